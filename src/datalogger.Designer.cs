using System.Windows.Forms;

namespace damanegar
{
    partial class datalogger
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(datalogger));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_print = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_chart = new System.Windows.Forms.TabPage();
            this.zgc = new ZedGraph.ZedGraphControl();
            this.tabPage_table = new System.Windows.Forms.TabPage();
            this.label_Filename = new System.Windows.Forms.Label();
            this.groupbox_time = new System.Windows.Forms.GroupBox();
            this.groupBox_Voltage = new System.Windows.Forms.GroupBox();
            this.label_StopVol = new System.Windows.Forms.Label();
            this.label_StartVol = new System.Windows.Forms.Label();
            this.groupBox_calendar = new System.Windows.Forms.GroupBox();
            this.radioButton_solar = new System.Windows.Forms.RadioButton();
            this.radioButton_gregorian = new System.Windows.Forms.RadioButton();
            this.groupBox_language = new System.Windows.Forms.GroupBox();
            this.radioButton_english = new System.Windows.Forms.RadioButton();
            this.radioButton_persian = new System.Windows.Forms.RadioButton();
            this.groupBox_dev_para = new System.Windows.Forms.GroupBox();
            this.label_start_sampling = new System.Windows.Forms.Label();
            this.txt_period = new System.Windows.Forms.TextBox();
            this.label_period = new System.Windows.Forms.Label();
            this.label_stop_sampling = new System.Windows.Forms.Label();
            this.txt_stop_sampling = new System.Windows.Forms.TextBox();
            this.txt_start_sampling = new System.Windows.Forms.TextBox();
            this.groupBox_time_pattern = new System.Windows.Forms.GroupBox();
            this.radioButton_realtime = new System.Windows.Forms.RadioButton();
            this.radioButton_elapsed = new System.Windows.Forms.RadioButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPage_setting = new System.Windows.Forms.TabPage();
            this.checkBox_time = new System.Windows.Forms.CheckBox();
            this.txt_calib = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.CB1_period = new System.Windows.Forms.ComboBox();
            this.num_ud_min = new System.Windows.Forms.NumericUpDown();
            this.num_ud_max = new System.Windows.Forms.NumericUpDown();
            this.CB1_alarm = new System.Windows.Forms.ComboBox();
            this.TX_time = new System.Windows.Forms.TextBox();
            this.btn_register = new System.Windows.Forms.Button();
            this.label_dev_name = new System.Windows.Forms.Label();
            this.label_calib = new System.Windows.Forms.Label();
            this.label_min = new System.Windows.Forms.Label();
            this.label_time_now = new System.Windows.Forms.Label();
            this.label_max = new System.Windows.Forms.Label();
            this.label_alarm = new System.Windows.Forms.Label();
            this.label_sampling_setting = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_chart.SuspendLayout();
            this.tabPage_table.SuspendLayout();
            this.groupbox_time.SuspendLayout();
            this.groupBox_Voltage.SuspendLayout();
            this.groupBox_calendar.SuspendLayout();
            this.groupBox_language.SuspendLayout();
            this.groupBox_dev_para.SuspendLayout();
            this.groupBox_time_pattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_ud_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ud_max)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripMenuItem_save,
            this.toolStripMenuItem_print,
            this.deleteToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_save
            // 
            this.toolStripMenuItem_save.Name = "toolStripMenuItem_save";
            resources.ApplyResources(this.toolStripMenuItem_save, "toolStripMenuItem_save");
            this.toolStripMenuItem_save.Click += new System.EventHandler(this.toolStripMenuItem_save_Click);
            // 
            // toolStripMenuItem_print
            // 
            this.toolStripMenuItem_print.Name = "toolStripMenuItem_print";
            resources.ApplyResources(this.toolStripMenuItem_print, "toolStripMenuItem_print");
            this.toolStripMenuItem_print.Click += new System.EventHandler(this.toolStripMenuItem_print_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_chart);
            this.tabControl1.Controls.Add(this.tabPage_table);
            this.tabControl1.Controls.Add(this.tabPage_setting);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage_chart
            // 
            this.tabPage_chart.Controls.Add(this.zgc);
            resources.ApplyResources(this.tabPage_chart, "tabPage_chart");
            this.tabPage_chart.Name = "tabPage_chart";
            this.tabPage_chart.UseVisualStyleBackColor = true;
            // 
            // zgc
            // 
            this.zgc.IsAutoScrollRange = true;
            this.zgc.IsShowHScrollBar = true;
            this.zgc.IsShowVScrollBar = true;
            resources.ApplyResources(this.zgc, "zgc");
            this.zgc.Name = "zgc";
            this.zgc.ScrollGrace = 0D;
            this.zgc.ScrollMaxX = 0D;
            this.zgc.ScrollMaxY = 0D;
            this.zgc.ScrollMaxY2 = 0D;
            this.zgc.ScrollMinX = 0D;
            this.zgc.ScrollMinY = 0D;
            this.zgc.ScrollMinY2 = 0D;
            this.zgc.ContextMenuBuilder += new ZedGraph.ZedGraphControl.ContextMenuBuilderEventHandler(this.zgc_ContextMenuBuilder);
            // 
            // tabPage_table
            // 
            this.tabPage_table.Controls.Add(this.label_Filename);
            this.tabPage_table.Controls.Add(this.groupbox_time);
            this.tabPage_table.Controls.Add(this.dataGridView1);
            resources.ApplyResources(this.tabPage_table, "tabPage_table");
            this.tabPage_table.Name = "tabPage_table";
            this.tabPage_table.UseVisualStyleBackColor = true;
            // 
            // label_Filename
            // 
            resources.ApplyResources(this.label_Filename, "label_Filename");
            this.label_Filename.BackColor = System.Drawing.Color.Blue;
            this.label_Filename.ForeColor = System.Drawing.Color.White;
            this.label_Filename.Name = "label_Filename";
            // 
            // groupbox_time
            // 
            this.groupbox_time.Controls.Add(this.groupBox_Voltage);
            this.groupbox_time.Controls.Add(this.groupBox_calendar);
            this.groupbox_time.Controls.Add(this.groupBox_language);
            this.groupbox_time.Controls.Add(this.groupBox_dev_para);
            this.groupbox_time.Controls.Add(this.groupBox_time_pattern);
            resources.ApplyResources(this.groupbox_time, "groupbox_time");
            this.groupbox_time.Name = "groupbox_time";
            this.groupbox_time.TabStop = false;
            // 
            // groupBox_Voltage
            // 
            this.groupBox_Voltage.Controls.Add(this.label_StopVol);
            this.groupBox_Voltage.Controls.Add(this.label_StartVol);
            resources.ApplyResources(this.groupBox_Voltage, "groupBox_Voltage");
            this.groupBox_Voltage.Name = "groupBox_Voltage";
            this.groupBox_Voltage.TabStop = false;
            // 
            // label_StopVol
            // 
            resources.ApplyResources(this.label_StopVol, "label_StopVol");
            this.label_StopVol.BackColor = System.Drawing.Color.White;
            this.label_StopVol.ForeColor = System.Drawing.Color.Black;
            this.label_StopVol.Name = "label_StopVol";
            // 
            // label_StartVol
            // 
            resources.ApplyResources(this.label_StartVol, "label_StartVol");
            this.label_StartVol.BackColor = System.Drawing.Color.White;
            this.label_StartVol.ForeColor = System.Drawing.Color.Black;
            this.label_StartVol.Name = "label_StartVol";
            // 
            // groupBox_calendar
            // 
            this.groupBox_calendar.Controls.Add(this.radioButton_solar);
            this.groupBox_calendar.Controls.Add(this.radioButton_gregorian);
            resources.ApplyResources(this.groupBox_calendar, "groupBox_calendar");
            this.groupBox_calendar.Name = "groupBox_calendar";
            this.groupBox_calendar.TabStop = false;
            // 
            // radioButton_solar
            // 
            resources.ApplyResources(this.radioButton_solar, "radioButton_solar");
            this.radioButton_solar.Checked = true;
            this.radioButton_solar.Name = "radioButton_solar";
            this.radioButton_solar.TabStop = true;
            this.radioButton_solar.UseVisualStyleBackColor = true;
            this.radioButton_solar.CheckedChanged += new System.EventHandler(this.radioButton_solar_CheckedChanged);
            // 
            // radioButton_gregorian
            // 
            resources.ApplyResources(this.radioButton_gregorian, "radioButton_gregorian");
            this.radioButton_gregorian.Name = "radioButton_gregorian";
            this.radioButton_gregorian.UseVisualStyleBackColor = true;
            this.radioButton_gregorian.CheckedChanged += new System.EventHandler(this.radioButton_gregorian_CheckedChanged);
            // 
            // groupBox_language
            // 
            this.groupBox_language.Controls.Add(this.radioButton_english);
            this.groupBox_language.Controls.Add(this.radioButton_persian);
            resources.ApplyResources(this.groupBox_language, "groupBox_language");
            this.groupBox_language.Name = "groupBox_language";
            this.groupBox_language.TabStop = false;
            // 
            // radioButton_english
            // 
            resources.ApplyResources(this.radioButton_english, "radioButton_english");
            this.radioButton_english.Checked = true;
            this.radioButton_english.Name = "radioButton_english";
            this.radioButton_english.TabStop = true;
            this.radioButton_english.UseVisualStyleBackColor = true;
            this.radioButton_english.CheckedChanged += new System.EventHandler(this.radioButton_english_CheckedChanged);
            // 
            // radioButton_persian
            // 
            resources.ApplyResources(this.radioButton_persian, "radioButton_persian");
            this.radioButton_persian.Name = "radioButton_persian";
            this.radioButton_persian.UseVisualStyleBackColor = true;
            this.radioButton_persian.CheckedChanged += new System.EventHandler(this.radioButton_persian_CheckedChanged);
            // 
            // groupBox_dev_para
            // 
            this.groupBox_dev_para.Controls.Add(this.label_start_sampling);
            this.groupBox_dev_para.Controls.Add(this.txt_period);
            this.groupBox_dev_para.Controls.Add(this.label_period);
            this.groupBox_dev_para.Controls.Add(this.label_stop_sampling);
            this.groupBox_dev_para.Controls.Add(this.txt_stop_sampling);
            this.groupBox_dev_para.Controls.Add(this.txt_start_sampling);
            resources.ApplyResources(this.groupBox_dev_para, "groupBox_dev_para");
            this.groupBox_dev_para.Name = "groupBox_dev_para";
            this.groupBox_dev_para.TabStop = false;
            // 
            // label_start_sampling
            // 
            resources.ApplyResources(this.label_start_sampling, "label_start_sampling");
            this.label_start_sampling.Name = "label_start_sampling";
            // 
            // txt_period
            // 
            resources.ApplyResources(this.txt_period, "txt_period");
            this.txt_period.Name = "txt_period";
            this.txt_period.ReadOnly = true;
            // 
            // label_period
            // 
            resources.ApplyResources(this.label_period, "label_period");
            this.label_period.Name = "label_period";
            // 
            // label_stop_sampling
            // 
            resources.ApplyResources(this.label_stop_sampling, "label_stop_sampling");
            this.label_stop_sampling.Name = "label_stop_sampling";
            // 
            // txt_stop_sampling
            // 
            resources.ApplyResources(this.txt_stop_sampling, "txt_stop_sampling");
            this.txt_stop_sampling.Name = "txt_stop_sampling";
            this.txt_stop_sampling.ReadOnly = true;
            // 
            // txt_start_sampling
            // 
            resources.ApplyResources(this.txt_start_sampling, "txt_start_sampling");
            this.txt_start_sampling.Name = "txt_start_sampling";
            this.txt_start_sampling.ReadOnly = true;
            this.txt_start_sampling.TextChanged += new System.EventHandler(this.txt_start_sampling_TextChanged);
            // 
            // groupBox_time_pattern
            // 
            this.groupBox_time_pattern.Controls.Add(this.radioButton_realtime);
            this.groupBox_time_pattern.Controls.Add(this.radioButton_elapsed);
            resources.ApplyResources(this.groupBox_time_pattern, "groupBox_time_pattern");
            this.groupBox_time_pattern.Name = "groupBox_time_pattern";
            this.groupBox_time_pattern.TabStop = false;
            // 
            // radioButton_realtime
            // 
            resources.ApplyResources(this.radioButton_realtime, "radioButton_realtime");
            this.radioButton_realtime.Checked = true;
            this.radioButton_realtime.Name = "radioButton_realtime";
            this.radioButton_realtime.TabStop = true;
            this.radioButton_realtime.UseVisualStyleBackColor = true;
            this.radioButton_realtime.CheckedChanged += new System.EventHandler(this.radioButton_realtime_CheckedChanged);
            // 
            // radioButton_elapsed
            // 
            resources.ApplyResources(this.radioButton_elapsed, "radioButton_elapsed");
            this.radioButton_elapsed.Name = "radioButton_elapsed";
            this.radioButton_elapsed.UseVisualStyleBackColor = true;
            this.radioButton_elapsed.CheckedChanged += new System.EventHandler(this.radioButton_elapsed_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // tabPage_setting
            // 
            this.tabPage_setting.Controls.Add(this.checkBox_time);
            this.tabPage_setting.Controls.Add(this.txt_calib);
            this.tabPage_setting.Controls.Add(this.txt_name);
            this.tabPage_setting.Controls.Add(this.CB1_period);
            this.tabPage_setting.Controls.Add(this.num_ud_min);
            this.tabPage_setting.Controls.Add(this.num_ud_max);
            this.tabPage_setting.Controls.Add(this.CB1_alarm);
            this.tabPage_setting.Controls.Add(this.TX_time);
            this.tabPage_setting.Controls.Add(this.btn_register);
            this.tabPage_setting.Controls.Add(this.label_dev_name);
            this.tabPage_setting.Controls.Add(this.label_calib);
            this.tabPage_setting.Controls.Add(this.label_min);
            this.tabPage_setting.Controls.Add(this.label_time_now);
            this.tabPage_setting.Controls.Add(this.label_max);
            this.tabPage_setting.Controls.Add(this.label_alarm);
            this.tabPage_setting.Controls.Add(this.label_sampling_setting);
            resources.ApplyResources(this.tabPage_setting, "tabPage_setting");
            this.tabPage_setting.Name = "tabPage_setting";
            this.tabPage_setting.UseVisualStyleBackColor = true;
            // 
            // checkBox_time
            // 
            resources.ApplyResources(this.checkBox_time, "checkBox_time");
            this.checkBox_time.Checked = true;
            this.checkBox_time.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_time.Name = "checkBox_time";
            this.checkBox_time.UseVisualStyleBackColor = true;
            this.checkBox_time.CheckedChanged += new System.EventHandler(this.checkBox_time_CheckedChanged);
            // 
            // txt_calib
            // 
            resources.ApplyResources(this.txt_calib, "txt_calib");
            this.txt_calib.Name = "txt_calib";
            this.txt_calib.TextChanged += new System.EventHandler(this.txt_calib_TextChanged);
            // 
            // txt_name
            // 
            resources.ApplyResources(this.txt_name, "txt_name");
            this.txt_name.Name = "txt_name";
            this.txt_name.TextChanged += new System.EventHandler(this.txt_name_TextChanged);
            // 
            // CB1_period
            // 
            resources.ApplyResources(this.CB1_period, "CB1_period");
            this.CB1_period.FormattingEnabled = true;
            this.CB1_period.Items.AddRange(new object[] {
            resources.GetString("CB1_period.Items"),
            resources.GetString("CB1_period.Items1"),
            resources.GetString("CB1_period.Items2"),
            resources.GetString("CB1_period.Items3"),
            resources.GetString("CB1_period.Items4"),
            resources.GetString("CB1_period.Items5"),
            resources.GetString("CB1_period.Items6"),
            resources.GetString("CB1_period.Items7"),
            resources.GetString("CB1_period.Items8"),
            resources.GetString("CB1_period.Items9"),
            resources.GetString("CB1_period.Items10"),
            resources.GetString("CB1_period.Items11"),
            resources.GetString("CB1_period.Items12"),
            resources.GetString("CB1_period.Items13"),
            resources.GetString("CB1_period.Items14")});
            this.CB1_period.Name = "CB1_period";
            this.CB1_period.SelectedIndexChanged += new System.EventHandler(this.CB1_period_SelectedIndexChanged);
            // 
            // num_ud_min
            // 
            resources.ApplyResources(this.num_ud_min, "num_ud_min");
            this.num_ud_min.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.num_ud_min.Name = "num_ud_min";
            this.num_ud_min.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_ud_min.ValueChanged += new System.EventHandler(this.num_ud_min_ValueChanged);
            // 
            // num_ud_max
            // 
            resources.ApplyResources(this.num_ud_max, "num_ud_max");
            this.num_ud_max.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.num_ud_max.Name = "num_ud_max";
            this.num_ud_max.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.num_ud_max.ValueChanged += new System.EventHandler(this.num_ud_max_ValueChanged);
            // 
            // CB1_alarm
            // 
            resources.ApplyResources(this.CB1_alarm, "CB1_alarm");
            this.CB1_alarm.FormattingEnabled = true;
            this.CB1_alarm.Items.AddRange(new object[] {
            resources.GetString("CB1_alarm.Items"),
            resources.GetString("CB1_alarm.Items1")});
            this.CB1_alarm.Name = "CB1_alarm";
            this.CB1_alarm.SelectedIndexChanged += new System.EventHandler(this.CB1_alarm_SelectedIndexChanged);
            // 
            // TX_time
            // 
            resources.ApplyResources(this.TX_time, "TX_time");
            this.TX_time.Name = "TX_time";
            this.TX_time.TextChanged += new System.EventHandler(this.TX_time_TextChanged);
            // 
            // btn_register
            // 
            resources.ApplyResources(this.btn_register, "btn_register");
            this.btn_register.Name = "btn_register";
            this.btn_register.UseVisualStyleBackColor = true;
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // label_dev_name
            // 
            resources.ApplyResources(this.label_dev_name, "label_dev_name");
            this.label_dev_name.Name = "label_dev_name";
            // 
            // label_calib
            // 
            resources.ApplyResources(this.label_calib, "label_calib");
            this.label_calib.Name = "label_calib";
            // 
            // label_min
            // 
            resources.ApplyResources(this.label_min, "label_min");
            this.label_min.Name = "label_min";
            // 
            // label_time_now
            // 
            resources.ApplyResources(this.label_time_now, "label_time_now");
            this.label_time_now.Name = "label_time_now";
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.Name = "label_max";
            // 
            // label_alarm
            // 
            resources.ApplyResources(this.label_alarm, "label_alarm");
            this.label_alarm.Name = "label_alarm";
            // 
            // label_sampling_setting
            // 
            resources.ApplyResources(this.label_sampling_setting, "label_sampling_setting");
            this.label_sampling_setting.Name = "label_sampling_setting";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // datalogger
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "datalogger";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.datalogger_FormClosing);
            this.Load += new System.EventHandler(this.datalogger_Load);
            this.Shown += new System.EventHandler(this.datalogger_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_chart.ResumeLayout(false);
            this.tabPage_table.ResumeLayout(false);
            this.tabPage_table.PerformLayout();
            this.groupbox_time.ResumeLayout(false);
            this.groupBox_Voltage.ResumeLayout(false);
            this.groupBox_Voltage.PerformLayout();
            this.groupBox_calendar.ResumeLayout(false);
            this.groupBox_calendar.PerformLayout();
            this.groupBox_language.ResumeLayout(false);
            this.groupBox_language.PerformLayout();
            this.groupBox_dev_para.ResumeLayout(false);
            this.groupBox_dev_para.PerformLayout();
            this.groupBox_time_pattern.ResumeLayout(false);
            this.groupBox_time_pattern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage_setting.ResumeLayout(false);
            this.tabPage_setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_ud_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ud_max)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabPage_chart;
        private TabPage tabPage_setting;
        private TextBox txt_name;
        private ComboBox CB1_period;
        private NumericUpDown num_ud_min;
        private NumericUpDown num_ud_max;
        private ComboBox CB1_alarm;
        private TextBox TX_time;
        private Button btn_register;
        private Label label_dev_name;
        private Label label_calib;
        private Label label_min;
        private Label label_time_now;
        private Label label_max;
        private Label label_alarm;
        private Label label_sampling_setting;
        private TabPage tabPage_table;
        private GroupBox groupbox_time;
        private GroupBox groupBox_calendar;
        private RadioButton radioButton_solar;
        private RadioButton radioButton_gregorian;
        private GroupBox groupBox_language;
        private RadioButton radioButton_english;
        private RadioButton radioButton_persian;
        private GroupBox groupBox_dev_para;
        private TextBox txt_period;
        private Label label_period;
        private Label label_stop_sampling;
        private TextBox txt_stop_sampling;
        private TextBox txt_start_sampling;
        private GroupBox groupBox_time_pattern;
        private RadioButton radioButton_realtime;
        private RadioButton radioButton_elapsed;
        private DataGridView dataGridView1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private Label label_start_sampling;
        private TextBox txt_calib;
        private ZedGraph.ZedGraphControl zgc;
        private ToolStripMenuItem toolStripMenuItem_save;
        private ToolStripMenuItem toolStripMenuItem_print;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private CheckBox checkBox_time;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Label label_Filename;
        private Label label_StopVol;
        private Label label_StartVol;
        private GroupBox groupBox_Voltage;
    }
}
