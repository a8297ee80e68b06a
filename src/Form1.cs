/*
 * Runs the main window for a logger's recordings and settings: it reads a data file made of a
 * 100-byte header followed by two-byte readings, lists the readings in a grid, plots them with
 * ZedGraph, and edits the device settings that are saved as setting.dss. Data takes this path:
 * file_opener, then table_chart_show to decode the bytes into datatable and fill the grid, then
 * chart_task and Menu_textbox_manager to draw the curve and fill the sampling boxes. Settings live
 * in the shared Global_data fields. The control handlers write into them and set change_data, and
 * setting_logger turns them into text for removable FAT drives labelled DAMANEGAR or for a chosen
 * path. Global_data.init_factor and print_allower, set as a file loads, gate the image, Excel and
 * print commands. FormClosing offers to save while change_data is CHANGED.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using ZedGraph;
using System.Security.Cryptography;

namespace damanegar
{

    public partial class datalogger : Form
    {
        /// <summary>
        /// Created by SetupThePrinting for dataGridView1 and used by printDocument1_PrintPage for
        /// each page, so a table print only starts after SetupThePrinting has returned true and set
        /// it.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        /// <summary>
        /// Holds one row per decoded reading, with columns ID, TIME and TEMP. table_chart_show
        /// refills it on each load, chart_task plots it and the Excel export writes it.
        /// </summary>
        private System.Data.DataTable datatable = new System.Data.DataTable();
        /// <summary>
        /// Receives the first 100 bytes of the loaded data file, the header that header_extractor
        /// turns into the values read through Constants indices such as FILE_PERIOD and
        /// FILE_START_TIME.
        /// </summary>
        public byte[] setting = new byte[100];
        /// <summary>
        /// Static, so every instance of the form shares it. file_opener sets it to true on each
        /// open, and no code in this form sets it back to false.
        /// </summary>
        static public bool isFileOpen;
        /// <summary>
        /// Holds the last backslash-separated segment of the opened path, shown in the window
        /// title, the table label and the chart title.
        /// </summary>
        private string filename = "";

        public int radio_button_changed_time_pattern;
        public int radio_button_changed_calendar;
        public int radio_button_changed_language;

        /// <summary>
        /// open_index 2 treats file_path as a data file and loads it right away; any other value
        /// leaves the form empty until the user opens a file. Errors from that load are caught here
        /// and shown as a message instead of stopping the form.
        /// </summary>
        public datalogger(string file_path, int open_index)
        {
            InitializeComponent();
            // The shared Global_data flags start from known values here. init_factor INIT keeps
            // image and Excel exports refused until a data file has been read.
            Global_data.Change = 0;
            Global_data.setting_hard = 0;
            Global_data.terminate = 0;
            damanegar.data_manipulation manipulation = new damanegar.data_manipulation();
            Global_data.opened_file_name = "";
            Global_data.init_factor = Constants.INIT;

            damanegar.form_elements elements = new damanegar.form_elements();

            // The settings file next to the program is parsed first. If parsing sets terminate,
            // the form closes and the controls are not configured.
            manipulation.setting_structure(manipulation.setting_parser(manipulation.setting_string("setting.dss"), "setting.dss"), Constants.ENGLISH);
            if (Global_data.terminate == 1)
            {
                
                this.Close();
                return;
            }
            // .dsm files are registered to open with this program once. The flag is kept in
            // setting.dss when the settings are next saved.
            if (Global_data.registry_checker != Constants.REG_CHECKED)
            {
                manipulation.file_association_setting();
                Global_data.registry_checker = Constants.REG_CHECKED;
            }
            // The chart stays hidden until chart_task draws a file and shows it again.
            zgc.Visible = false;

            elements.overall_task(btn_register, checkBox_time, CB1_period, CB1_alarm, tabPage_chart, tabPage_setting, tabPage_table, num_ud_min, num_ud_max, txt_name, txt_start_sampling, txt_stop_sampling, txt_period, TX_time, txt_calib, radioButton_elapsed, radioButton_realtime, radioButton_solar, radioButton_gregorian, radioButton_english, radioButton_persian, groupbox_time, groupBox_Voltage, groupBox_calendar, groupBox_dev_para, groupBox_language, groupBox_time_pattern, label_sampling_setting, label_start_sampling, label_stop_sampling, label_dev_name, label_calib, label_alarm, label_time_now, label_min, label_period, label_max, dataGridView1);
            // table_chart_show and chart_task cast these cells straight back with (int) and
            // (float), so changing a column type here makes those unboxing casts throw
            // InvalidCastException.
            datatable.Columns.Add("ID", typeof(int));
            datatable.Columns.Add("TIME", typeof(int));
            datatable.Columns.Add("TEMP", typeof(float));
            
            // file_index 1 selects the data path in file_opener, the same one the Open dialog uses
            // for .DSM files.
            if(open_index == 2)
            {
                try
                {
                    file_opener(file_path, 2, 1);                    
                    zgc.Visible = true;
                }
                catch
                {
                    // Any exception from reading, decoding or drawing ends up here. The message is
                    // in Persian only when that radio button is checked, and the chart is hidden
                    // again after OK.
                    if (radioButton_persian.Checked)
                    {
                        if (MessageBox.Show("فایل قابل دسترس نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            zgc.Visible = false;
                    }
                    else if (!radioButton_persian.Checked)
                    {
                        if (MessageBox.Show("File is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            zgc.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// file_index decides what the bytes are: 1 reads them as logger data and renders table and
        /// chart, 2 parses them as a settings file into the setting controls. The name, title and
        /// isFileOpen are updated before the file is opened, so they change even when File.OpenRead
        /// or the parse then throws; exceptions are left to the caller.
        /// </summary>
        public void file_opener(string file_path, int file_condition, int file_index)
        {
            if (file_path.Contains("\\"))
            {
                try
                {
                    isFileOpen = true;
                    // Takes the part after the last backslash, so "C:\logs\run.dsm" gives
                    // "run.dsm".
                    filename = file_path.Split('\\')[file_path.Split('\\').Length - 1];
                    this.Text = "DAMANEGAR          filename: \"" + filename + "\"";
                    label_Filename.Text = "Filename = " + filename;
                }
                catch (Exception)
                {
                    isFileOpen = true;
                    filename = file_path;
                    label_Filename.Text = "Filename = " + filename;
                    this.Text = "DAMANEGAR          filename: \"" + filename + "\"";
                }
            }
            else
            {
                // A path without a backslash is used whole as the name, and the window title is
                // left as it was.
                isFileOpen = true;
                filename = file_path;
                label_Filename.Text = "Filename = " + filename;
            }

            damanegar.data_manipulation manipulation = new damanegar.data_manipulation();
            // The stream is disposed when the switch ends, so everything needed from the file must
            // be read inside this block.
            using (Stream source = File.OpenRead(file_path))
            {
                switch (file_index)
                {
                    case 1:
                        // The whole file is kept in Global_data.bytes_input; table_chart_show
                        // reads the header and the readings from that array.
                        Global_data.bytes_input = manipulation.ReadFully(source);

                        toolStripMenuItem_save.Visible = true;
                        toolStripMenuItem_print.Visible = true;
                        
                        // The current display choices in Global_data, kept up to date by the radio
                        // handlers, decide how times and messages are shown.
                        table_chart_show(Global_data.Time_Pattern_index, Global_data.Language_index, Global_data.Calendar_index, datatable, Global_data.bytes_input);
                        // Marks that a file was read, so the save handler allows image and Excel
                        // exports.
                        Global_data.init_factor = Constants.FILE_OPENED;
                        break;

                    case 2:
                        // Settings files are parsed with language 0 and fill Global_data; the
                        // controls below copy from there.
                        manipulation.setting_structure(manipulation.setting_parser(manipulation.setting_string(file_path), file_path), 0);
                        txt_name.Text = Global_data.name;
                        // Setting these controls can raise their change handlers, which write the
                        // same values back into Global_data and set change_data. A Value outside a
                        // NumericUpDown's range or an index outside a ComboBox's items throws,
                        // which the callers report as an invalid file.
                        num_ud_min.Value = Global_data.Min;
                        num_ud_max.Value = Global_data.Max;
                        txt_calib.Text = Global_data.Calib.ToString();
                        CB1_period.SelectedIndex = Global_data.Period;
                        CB1_alarm.SelectedIndex = Global_data.BuzAct;

                        break;
                }
            }
        }

        /// <summary>
        /// Decodes bytes_input into datatable, then drives the chart, the sampling text boxes and
        /// the grid from it. Input whose first byte is not 165 is refused with a warning and
        /// disables printing; the previous table, chart and grid are then left as they were.
        /// </summary>
        private void table_chart_show(int RBC_time_pattern, int RBC_language, int RBC_calendar, System.Data.DataTable dt, byte[] bytes_input)
        {

            damanegar.data_manipulation manipulation = new damanegar.data_manipulation();
            damanegar.form_elements elements = new damanegar.form_elements();

            // Needs at least 100 bytes; a shorter array throws IndexOutOfRangeException here.
            for (int i = 0; i < 100; i++)
            {
                setting[i] = bytes_input[i];
            }
            // Only input whose first byte equals 165 is decoded.
            if (bytes_input[0] == 165)
            {
                // The returned array is indexed with Constants values such as FILE_PERIOD,
                // FILE_START_TIME and START_VOL.
                int[] data_setting = manipulation.header_extractor(setting);
                elements.combobox_task(RBC_language, CB1_period, CB1_alarm, data_setting[Constants.FILE_PERIOD]);
                TX_time.Text = manipulation.get_time_date_from_PC(Constants.SHOW);
                // Clearing first keeps rows from a previous file out of the new table.
                datatable.Clear();
                int tempo;

                int j = 1;
                // Readings are stored from index 1, so each index equals the row ID. Half the
                // input length always leaves room, because the 100-byte header alone takes up 50
                // of those slots.
                float[] dest = new float[bytes_input.Length/2];
                for (tempo = 0; tempo < 100; tempo++)
                {
                    setting[tempo] = bytes_input[tempo];
                }
                // Each reading is two bytes, low byte first, in tenths and offset by 100: bytes
                // 232 and 4 give 232 + 4 * 256 = 1256, so 125.6 - 100 = 25.6, while bytes 0 and 0
                // give -100.
                for (; tempo < bytes_input.Length;tempo+=2)
                {
                    dest[j] = (float)((bytes_input[tempo]) + (bytes_input[tempo + 1] * 256)) / 10 - 100;
                    j++;
                }

                // After the loop j is one past the last reading. Stepping back drops trailing
                // marker values, so the table ends at the last reading that is none of the three
                // markers; markers in the middle of the record stay as rows.
                j -= 1;
                while ((dest[j] == Constants.INVALID_DATA)||(dest[j] == Constants.BLANK_TEMP)||(dest[j] == Constants.DC_DATA))
                {
                    j-=1;
                }
                // ID and TIME both get the reading's 1-based index; TIME is later multiplied by
                // the header period to place each row in time.
                for (tempo = 1; tempo <= j; tempo++)
                {
                    datatable.Rows.Add(tempo, tempo, System.Math.Round(dest[tempo],2));
                }
                datatable.AcceptChanges();

                // chart_task receives the limits as the plain header values and folds those above
                // 128 itself.
                chart_task(RBC_time_pattern,RBC_calendar,RBC_language,data_setting[Constants.FILE_PERIOD],data_setting[Constants.FILE_START_TIME],data_setting[Constants.FILE_ALLOWED_MIN],data_setting[Constants.FILE_ALLOWED_MAX],data_setting[Constants.FILE_SERIAL], data_setting, txt_name.Text, datatable);
                // Fills the period, start and stop text boxes from the same header.
                Menu_textbox_manager(RBC_calendar,RBC_time_pattern,RBC_language,data_setting[Constants.FILE_PERIOD],data_setting[Constants.FILE_START_TIME], data_setting[Constants.FILE_STOP_TIME]);
                
                elements.datagridview_task(dataGridView1);

                int ID = 0;
                string[] datagridview_elements = new string[3];
                int time_int = 0;
                float temp_float = 0.0f;
                // k1 counts table rows, so k1 - 1 is the grid row added in the current pass as
                // long as the grid holds no rows before this loop.
                int k1 = 0;
                bool blank_cell = false;
                bool dc_cell = false;

                foreach (DataRow row in datatable.Rows)
                {
                    k1++;
                    temp_float = (float)row["TEMP"];
                    // Missing readings show a blank cell on dark blue and D.C readings show red
                    // with white text; both languages use the same cell text.
                    if (temp_float == Constants.INVALID_DATA || temp_float == Constants.BLANK_TEMP)
                    {
                        if (RBC_language == Constants.ENGLISH)
                        {
                            datagridview_elements[2] = " ";
                        }
                        else if (RBC_language == Constants.PERSIAN)
                        {
                            datagridview_elements[2] = " ";
                        }
                        blank_cell = true;
                    }
                    else if (temp_float == Constants.DC_DATA)
                    {
                        if (RBC_language == Constants.ENGLISH)
                        {
                            datagridview_elements[2] = "D.C";
                        }
                        else if (RBC_language == Constants.PERSIAN)
                        {
                            datagridview_elements[2] = "D.C";
                        }
                        dc_cell = true;
                    }
                    else
                    {
                        datagridview_elements[2] = temp_float.ToString();
                    }
                    time_int = (int)row["TIME"];
                    ID = (int)row["ID"];
                    datagridview_elements[0] = ID.ToString();
                    // The time column is the row index times the header period: with period 60,
                    // row 3 gives 180, shown as elapsed time, or in real mode 180 plus the start
                    // time, converted to a date in the chosen calendar. With any other pattern the
                    // cell keeps the previous row's time text.
                    if (RBC_time_pattern == Constants.ELAPSED)
                    {

                        datagridview_elements[1] = manipulation.elapsed_time(time_int * data_setting[Constants.FILE_PERIOD], RBC_language);
                    }
                    else if (RBC_time_pattern == Constants.REAL)
                    {
                        datagridview_elements[1] = manipulation.real_time(RBC_calendar, time_int * data_setting[Constants.FILE_PERIOD] + data_setting[Constants.FILE_START_TIME])[Constants.CALENDAR_TABLE_SHOW];
                    }

                    // Adding a string array makes one row holding the ID, time and reading in
                    // column order.
                    dataGridView1.Rows.Add(datagridview_elements);
                    if (dc_cell)
                    {
                        dataGridView1.Rows[k1 - 1].Cells[2].Style.BackColor = System.Drawing.Color.Red;
                        dataGridView1.Rows[k1 - 1].Cells[2].Style.ForeColor = System.Drawing.Color.White;
                        // Both flags are reset right after use so a marker style does not spill
                        // onto the next row.
                        dc_cell = false;

                    }

                    if (blank_cell)
                    {
                        dataGridView1.Rows[k1 - 1].Cells[2].Style.BackColor = System.Drawing.Color.DarkBlue;
                        blank_cell = false;

                    }
                }

                //printer permission allowed
                Global_data.print_allower = 1;

                // A START_VOL of -1 makes both labels read unavailable; otherwise the start and
                // stop voltages are shown in millivolts.
                if (data_setting[Constants.START_VOL] != -1)
                {
                    label_StartVol.Text = "Start Volt: " + data_setting[Constants.START_VOL].ToString() + " mv";
                    label_StopVol.Text = "Stop Volt: " + data_setting[Constants.STOP_VOL].ToString() + " mv";
                }
                else
                {
                    label_StartVol.Text = "Start Volt: unavailable";
                    label_StopVol.Text = "Stop Volt: unavailable";
                }
            }
            else
            {
                //printer permission disallowed
                Global_data.print_allower = 0;
                // The warning appears only for the English or Persian index; with any other value
                // nothing is shown, though printing is still disabled.
                if (RBC_language == Constants.ENGLISH)
                {

                    MessageBox.Show("Please choose a file", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (RBC_language == Constants.PERSIAN)
                {
                    MessageBox.Show("لطفا یک فایل انتخاب کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Rebuilds the chart from datatable: one text label and one Y value per row, a Y range
        /// covering both the data and the alarm limits, and dashed red and blue lines at those
        /// limits. min and max arrive as header values and are folded here before use.
        /// </summary>
        public void chart_task(int RBC_time_pattern, int RBC_calendar, int RBC_language, int chart_period, int start_time, int min, int max, int serial, int[] data_setting, string device_name, System.Data.DataTable datatable)
        {
            // Mono keeps the window that zgc made before it was put on the page under its hidden
            // parking window until the form shows it; putting zgc back on the page moves it there.
            zgc.Parent = null;
            zgc.Parent = tabPage_chart;
            zgc.Visible = true;
            // Clearing curves and objects first keeps an earlier file's curve and limit lines off
            // the new chart.
            zgc.GraphPane.CurveList.Clear();
            zgc.GraphPane.GraphObjList.Clear();
            double num = 0f;
            int cnt = 0;
            int temp = 0;
            damanegar.data_manipulation manipulation = new damanegar.data_manipulation();
            damanegar.form_elements elements = new damanegar.form_elements();

            zgc.Dock = DockStyle.Fill;
            zgc.Location = new System.Drawing.Point(0, 0);
            zgc.Name = "zgc";
            zgc.Size = new System.Drawing.Size(297, 285);
            zgc.TabIndex = 0;
            zgc.MasterPane.AxisChange();
            // Elements 3 and 4 serve as the data's lowest and highest values for the scale, and
            // element 6 is appended to the X axis title. Double.Parse throws if either of the
            // first two is not a number.
            string[] chart_info = manipulation.chart_info(data_setting, datatable);
            double temp_min = Double.Parse(chart_info[3]);
            double temp_max = Double.Parse(chart_info[4]);
            // Limits above 128 are folded back as signed bytes. For example, 246 becomes -10. The Y
            // scale and the alarm lines both use the folded values.
            if (min > 128)
            {
                min = min - 256;
            }
            if (max > 128)
            {
                max = max - 256;
            }

            // The Y range takes the lower of limit and data minimum and the higher of limit and
            // data maximum, each widened by 2: min -10 with data down to 3.5 gives -12, and max 30
            // with data up to 41.2 gives 43.2.
            if (min < temp_min)
            {
                zgc.GraphPane.YAxis.Scale.Min = min - 2;
            }
            else
            {
                zgc.GraphPane.YAxis.Scale.Min = temp_min - 2;

            }

            if (max > temp_max)
            {
                zgc.GraphPane.YAxis.Scale.Max = max + 2;
            }
            else
            {
                zgc.GraphPane.YAxis.Scale.Max = temp_max + 2;
            }


            zgc.GraphPane.XAxis.Scale.IsVisible = true;
            zgc.GraphPane.YAxis.Scale.IsVisible = true;
            zgc.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zgc.GraphPane.YAxis.MajorGrid.IsVisible = true;
            PointPairList list = new PointPairList();
            // These buffers have room for every row of the table. They are then trimmed to cnt
            // entries for the text axis.
            string[] timein = new string[datatable.Rows.Count];
            double[] tempout = new double[datatable.Rows.Count];

            foreach (DataRow row in datatable.Rows)
            {
                temp = (int)row["TIME"];
                num = (float)row["TEMP"];
                num = Math.Round(num, 2);

                // Each label follows the same index-times-period rule as the grid. Solar and
                // gregorian make the same call and differ only by the calendar passed; with any
                // other pattern or calendar the label stays null.
                if (RBC_time_pattern == Constants.ELAPSED)
                {
                    timein[cnt] = manipulation.elapsed_time(temp * chart_period, RBC_language);
                }
                else if (RBC_time_pattern == Constants.REAL)
                {
                    if (RBC_calendar == Constants.SOLAR)
                    {
                        timein[cnt] = manipulation.real_time(RBC_calendar, temp * chart_period + start_time)[Constants.CALENDAR_CHART_SHOW];
                    }
                    else if (RBC_calendar == Constants.GREGORIAN)
                    {
                        timein[cnt] = manipulation.real_time(RBC_calendar, temp * chart_period + start_time)[Constants.CALENDAR_CHART_SHOW];
                    }
                }



                // Markers (-100 among them) and readings outside -100..100 are plotted as NaN,
                // which ZedGraph leaves as a gap in the line instead of a spike.
                if (num == Constants.INVALID_DATA || num <= -100 || num > 100)
                {
                    tempout[cnt] = Double.NaN;
                }
                else
                {
                    tempout[cnt] = num;
                }
                // cnt ends equal to the number of rows in datatable.
                cnt++;
            }

            string[] chart_times = new string[cnt];
            double[] chart_temps = new double[cnt];
            for (int i = 0; i < cnt; i++)
            {
                chart_times[i] = timein[i];
            }
            for (int i = 0; i < cnt; i++)
            {
                chart_temps[i] = tempout[i];
            }


            // With a Text axis ZedGraph places points at ordinal positions and labels them from
            // this array, so label i belongs to chart_temps[i].
            zgc.GraphPane.XAxis.Scale.TextLabels = chart_times;
            zgc.GraphPane.XAxis.Type = AxisType.Text;

            // The curve gets only Y values; with a null X array ZedGraph numbers the points by
            // position, which lines them up with the text labels.
            LineItem myCurve = zgc.GraphPane.AddCurve("", null, chart_temps, System.Drawing.Color.Black);
            myCurve.Line.IsVisible = true;
            myCurve.Line.Width = 3;
            myCurve.Symbol.Border.IsVisible = false;
            // AxisChange has to run before the limit lines below, since they read the X scale's
            // Min and Max, which it computes.
            zgc.AxisChange();
            zgc.Refresh();
            zgc.Invalidate();

            // The serial number is shown as six lowercase hex digits, so 255 appears as 0000ff.
            zgc.GraphPane.Title.Text = "Device : \"" + device_name + "\"              Filename : \"" + filename + "\"              ...(WWW.JALTEVEX.EXAMPLE)...              S/N : \"" + serial.ToString("x6") + "\"";
            zgc.GraphPane.Title.FontSpec.Size = 10;

            // Add a tooltip for the points
            PointPair pt = new PointPair();
            // Only the English and Persian indices set the axis titles, and both use the same Y
            // title.
            if (RBC_language == Constants.ENGLISH)
            {
                pt.Tag = "This is a custom tooltip";
                zgc.GraphPane.YAxis.Title.Text = "TEMPERATURE";
                zgc.GraphPane.XAxis.Title.Text = "Time" + chart_info[6];

            }
            else if (RBC_language == Constants.PERSIAN)
            {
                pt.Tag = "این یک نمودار نما است";
                zgc.GraphPane.YAxis.Title.Text = "TEMPERATURE";
                zgc.GraphPane.XAxis.Title.Text = "TIME" + chart_info[6];
            }
            // The limit lines use the folded values, so they agree with the Y range set above;
            // they span the whole X scale and are clipped to the chart area.
            double y = max;

            LineObj topLine;
            topLine = new LineObj(Color.Red, zgc.GraphPane.XAxis.Scale.Min, y, zgc.GraphPane.XAxis.Scale.Max, y);
            topLine.Line.Width = 3;
            topLine.Line.Style = DashStyle.Dash;
            topLine.Line.DashOn = 0.001f;
            topLine.IsClippedToChartRect = true; // Clip it
            zgc.GraphPane.GraphObjList.Add(topLine);

            y = min;

            LineObj bottomLine;
            bottomLine = new LineObj(Color.Blue, zgc.GraphPane.XAxis.Scale.Min, y, zgc.GraphPane.XAxis.Scale.Max, y);
            bottomLine.Line.Width = 3;
            bottomLine.Line.Style = DashStyle.Dash;
            bottomLine.Line.DashOn = 0.001f;
            bottomLine.IsClippedToChartRect = true; // Clip it
            zgc.GraphPane.GraphObjList.Add(bottomLine);


            this.tabPage_chart.Controls.Add(zgc);
            
        }

        /// <summary>
        /// This writes the current settings as a JSON-like text file and copies it to the root of
        /// every ready removable FAT drive labelled DAMANEGAR. path_index 1 uses the device path.
        /// path_index 2 makes the same copy and also writes path itself, the save dialog's choice.
        /// Element 0 of the returned array is 1 once the user confirmed valid settings, else 0.
        /// </summary>
        private int[] setting_logger(string path, int path_index)
        {
            // Stays all zeros when calibration fails, the user declines, or the minimum exceeds
            // the maximum; only element 0 is ever set.
            int[] factor_index = new int[3];
            int factor = 0;
            string time_string = "";
            // A calibration text that does not parse is reported before any confirmation is
            // shown, and nothing is saved.
            double calib;
            if (!Double.TryParse(txt_calib.Text, out calib))
            {
                MessageBox.Show("Calibration is not a number!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return factor_index;
            }
            // Calib is stored only after it parses, so a rejected text leaves the previous value
            // in place.
            Global_data.Calib = calib;

            // change_data is set before the confirmation and stays CHANGED unless the caller
            // resets it after a result whose element 0 is 1.
            Global_data.change_data = Constants.CHANGED;
            damanegar.data_manipulation manipulation = new damanegar.data_manipulation();

            // The drive list is taken once, before the dialog, so a drive attached while the
            // question is open is not seen.
            DriveInfo[] allDrives = DriveInfo.GetDrives();


            // Every write below happens only after Yes; No returns the zero array.
            if (MessageBox.Show("If device is not ready for update,please do it.\r\nDo you sure about this save?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                time_string = manipulation.get_time_date_from_PC(Constants.FILE);
                // An empty time text from the PC is replaced by a fixed block, so the saved text
                // always has the time fields.
                if (time_string == "")
                {
                    time_string = "\r\n  \"Year\": 1394\r\n  \"Month\": 5\r\n  \"Day\": 27\r\n  \"Hour\": 16\r\n  \"Minute\": 46\r\n  \"Sec\": 31";
                }

                int max_index = 0;
                // Equal limits pass. Only a minimum strictly above the maximum sets max_index 1,
                // which skips every write and leads to the error at the end: Min 40 with Max 30
                // saves nothing.
                if (Global_data.Min > Global_data.Max)
                {
                    max_index = 1;
                }
                else
                {
                    max_index = 2;
                    factor_index[0] = 1;
                }
                string name_string = "";
                string setting_string = "";
                // The text is built by hand, one key per line, from the Global_data fields.
                // Language, calendar and time pattern are written as words, and Registry checker
                // keeps the association flag set in the constructor.
                if (path_index == Constants.SETTING_IN_DEVICE && max_index == 2)
                {
                    name_string = "{\r\n  \"Name\": \"" + Global_data.name + "\",\r\n  \"BuzAct\": " + Global_data.BuzAct + ",\r\n  \"Period\": " + Global_data.Period + ",\r\n";
                    setting_string = "  \"Calib\": " + Global_data.Calib + ",\r\n" + time_string + "  \"Change\":" + Global_data.Change + "," + Environment.NewLine + "  \"Min\": " + Global_data.Min + "," + Environment.NewLine + "  \"Max\": " + Global_data.Max + "," + Environment.NewLine + "  \"Language\": \"" + Global_data.Language + "\"," + Environment.NewLine + "  \"Calendar\": \"" + Global_data.Calendar + "\"," + Environment.NewLine + "  \"Time Pattern\": \"" + Global_data.Time_Pattern + "\"," + Environment.NewLine + "  \"Registry checker\": \"" + Global_data.registry_checker + "\"," + Environment.NewLine + "}";



                    foreach (DriveInfo drive in allDrives)
                    {
                        // The while body always ends in break, so it acts as an if for each drive.
                        // A drive qualifies only when it is removable, ready, labelled DAMANEGAR
                        // and formatted FAT.
                        while (drive.DriveType == DriveType.Removable && drive.IsReady && drive.VolumeLabel.ToString() == "DAMANEGAR" && drive.DriveFormat.ToString() == "FAT")
                        {
                            // path becomes the drive root plus the given name, and the existence
                            // check looks at that full path; the copy target is built separately
                            // from the root.
                            path = drive.RootDirectory.ToString() + path;
                            // The text is first written to setting.dss in the current directory
                            // and then copied, so that local file also holds the latest settings.
                            using (StreamWriter outputFile = new StreamWriter(Environment.CurrentDirectory + @"\setting.dss"))
                            {
                                outputFile.WriteLine(name_string + setting_string);
                            }

                            // File.Copy without overwrite throws if the target exists, so an
                            // existing file is deleted first and the thread waits 200 ms before
                            // copying.
                            if (!File.Exists(path))
                            {
                                File.Copy(Environment.CurrentDirectory + @"\setting.dss", drive.RootDirectory + @"\setting.dss");
                            }
                            else
                            {
                                // If file found, delete it    
                                File.Delete(path);
                                System.Threading.Thread.Sleep(200);
                                File.Copy(Environment.CurrentDirectory + @"\setting.dss", drive.RootDirectory + @"\setting.dss");
                            }

                            // factor 1 records that a drive took the file, which skips the second
                            // search below.
                            factor = 1;
                            if (radioButton_english.Checked)
                            {
                                MessageBox.Show("Information saved in setting file", "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            if (radioButton_persian.Checked)
                            {
                                MessageBox.Show("اطلاعات در فایل تنظیمات ذخیره شد", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }

                            break;
                        }
                    }

                    // The second search runs only when the first found no matching drive. It
                    // checks and replaces setting.dss at the drive root directly rather than
                    // through the prefixed path.
                    if (factor == 0)
                    {

                        foreach (DriveInfo drive in allDrives)
                        {
                            while (drive.DriveType == DriveType.Removable && drive.IsReady && drive.VolumeLabel.ToString() == "DAMANEGAR" && drive.DriveFormat.ToString() == "FAT")
                            {
                                using (StreamWriter outputFile = new StreamWriter(Environment.CurrentDirectory + @"\setting.dss"))
                                {
                                    outputFile.WriteLine(name_string + setting_string);
                                }
                                if (!File.Exists(drive.RootDirectory + @"\setting.dss"))
                                {
                                    File.Copy(Environment.CurrentDirectory + @"\setting.dss", drive.RootDirectory + @"\setting.dss");
                                    if (radioButton_english.Checked)
                                    {
                                        MessageBox.Show("Information saved in setting file", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    if (radioButton_persian.Checked)
                                    {
                                        MessageBox.Show("اطلاعات در فایل تنظیمات ذخیره شد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }

                                }
                                else
                                {
                                    // If file found, delete it    
                                    File.Delete(drive.RootDirectory + @"\setting.dss");
                                    System.Threading.Thread.Sleep(200);
                                    File.Copy(Environment.CurrentDirectory + @"\setting.dss", drive.RootDirectory + @"\setting.dss");

                                    if (radioButton_english.Checked)
                                    {
                                        MessageBox.Show("Information saved in setting file", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    if (radioButton_persian.Checked)
                                    {
                                        MessageBox.Show("اطلاعات در فایل تنظیمات ذخیره شد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                break;
                            }

                        }
                    }
                }
                // With SETTING_OUT_DEVICE the same text is first copied as setting.dss to matching
                // drives, and the block after this one writes it to path as well.
                if (path_index == Constants.SETTING_OUT_DEVICE && max_index == 2)
                {
                    name_string = "{\r\n  \"Name\": \"" + Global_data.name + "\",\r\n  \"BuzAct\": " + Global_data.BuzAct + ",\r\n  \"Period\": " + Global_data.Period + ",\r\n";
                    setting_string = "  \"Calib\": " + Global_data.Calib + ",\r\n" + time_string + "  \"Change\":" + Global_data.Change + "," + Environment.NewLine + "  \"Min\": " + Global_data.Min + "," + Environment.NewLine + "  \"Max\": " + Global_data.Max + "," + Environment.NewLine + "  \"Language\": \"" + Global_data.Language + "\"," + Environment.NewLine + "  \"Calendar\": \"" + Global_data.Calendar + "\"," + Environment.NewLine + "  \"Time Pattern\": \"" + Global_data.Time_Pattern + "\"," + Environment.NewLine + "  \"Registry checker\": \"" + Global_data.registry_checker + "\"," + Environment.NewLine + "}";



                    foreach (DriveInfo drive in allDrives)
                    {
                        // As above, break leaves only the while, so every matching drive in the
                        // list gets a copy.
                        while (drive.DriveType == DriveType.Removable && drive.IsReady && drive.VolumeLabel.ToString() == "DAMANEGAR" && drive.DriveFormat.ToString() == "FAT")
                        {
                            using (StreamWriter outputFile = new StreamWriter(Environment.CurrentDirectory + @"\setting.dss"))
                            {
                                outputFile.WriteLine(name_string + setting_string);
                            }

                            if (!File.Exists(drive.RootDirectory + @"\setting.dss"))
                            {
                                File.Copy(Environment.CurrentDirectory + @"\setting.dss", drive.RootDirectory + @"\setting.dss");
                            }
                            else
                            {
                                // If file found, delete it    
                                File.Delete(drive.RootDirectory + @"\setting.dss");
                                System.Threading.Thread.Sleep(200);
                                File.Copy(Environment.CurrentDirectory + @"\setting.dss", drive.RootDirectory + @"\setting.dss");
                            }

                            if (radioButton_english.Checked)
                            {
                                MessageBox.Show("Information saved in setting file", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            if (radioButton_persian.Checked)
                            {
                                MessageBox.Show("اطلاعات در فایل تنظیمات ذخیره شد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }

                            break;
                        }


                    }
                }


                // Without the logger, or with a path from the save dialog, the settings go straight
                // to the given path.
                if ((Global_data.setting_hard == 1 || path_index == Constants.SETTING_OUT_DEVICE) && max_index == 2)
                {
                    // A relative path such as "setting.dss" resolves against the current
                    // directory, and this StreamWriter replaces any existing file.
                    using (StreamWriter outputFile = new StreamWriter(path))
                    {
                        outputFile.WriteLine(name_string + setting_string);
                    }
                    if (radioButton_english.Checked)
                    {
                        MessageBox.Show("Information saved in setting file", "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (radioButton_persian.Checked)
                    {
                        MessageBox.Show("اطلاعات در فایل تنظیمات ذخیره شد", "اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // The error comes only after Yes, because the confirmation is asked before the
                // limits are compared.
                if (max_index == 1)
                {
                    MessageBox.Show("Minimum is larger than maximum!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return factor_index;
        }

        /// <summary>
        /// Both time patterns show start and stop as dates in the chosen calendar. A stop time of 0
        /// shows a prompt to choose a file instead, and with any other pattern the two boxes keep
        /// their text.
        /// </summary>
        private void Menu_textbox_manager(int RBC_calendar, int RBC_time_pattern, int RBC_language, int text_box_period, int start_time, int stop_time)
        {
            damanegar.data_manipulation manipulation = new damanegar.data_manipulation();
            txt_period.Text = manipulation.period_determiner(text_box_period,RBC_language);

            if (RBC_time_pattern == Constants.REAL)
            {
                txt_start_sampling.Text = manipulation.real_time(RBC_calendar, start_time)[Constants.CALENDAR_TABLE_SHOW];
                if (stop_time != 0)
                {
                    txt_stop_sampling.Text = manipulation.real_time(RBC_calendar, stop_time)[Constants.CALENDAR_TABLE_SHOW];
                }
                else
                {
                    if (RBC_language == Constants.ENGLISH)
                    {
                        txt_stop_sampling.Text = "Please choose a file";
                    }
                    else if (RBC_language == Constants.PERSIAN)
                    {
                        txt_stop_sampling.Text = "لطفا یک فایل انتخاب کنید";
                    }
                }
            }
            else if (RBC_time_pattern == Constants.ELAPSED)
            {
                txt_start_sampling.Text = manipulation.real_time(RBC_calendar, start_time)[Constants.CALENDAR_TABLE_SHOW];
                if (stop_time != 0)
                {

                    txt_stop_sampling.Text = manipulation.real_time(RBC_calendar, stop_time)[Constants.CALENDAR_TABLE_SHOW];
                }
                else
                {
                    if (RBC_language == Constants.ENGLISH)
                    {
                        txt_stop_sampling.Text = "Please choose a file";
                    }
                    else if (RBC_language == Constants.PERSIAN)
                    {
                        txt_stop_sampling.Text = "لطفا یک فایل انتخاب کنید";
                    }
                }
            }
        }

        /// <summary>
        /// Filter index 1 opens .DSM data and index 2 opens .DSS settings; the chosen index reaches
        /// file_opener as file_index. On failure a localized message is shown, then the exception's
        /// own message.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Data files (*.DSM)|*.DSM|Setting files (*.DSS)|*.DSS";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    file_opener(ofd.FileName, 1, ofd.FilterIndex);
                }
                catch (Exception error)
                {
                    if (radioButton_persian.Checked)
                    {
                        MessageBox.Show("فایل قابل دسترس نیست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!radioButton_persian.Checked)
                    {
                        MessageBox.Show("File is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    MessageBox.Show(error.Message);
                }
            }
        }

        /// <summary>
        /// The about box opens without blocking this form.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 fr = new AboutBox1();
            fr.Show();
        }

        /// <summary>
        /// setting_hard 0 writes to the device path. Otherwise the user is told that the file is
        /// kept beside the program, and mode 2 is used. change_data 2 marks the settings as saved
        /// once the user confirmed them, so closing the form does not ask again.
        /// </summary>
        private void btn_register_Click(object sender, EventArgs e)
        {

            int[] factor_index = new int[3];
            if (Global_data.setting_hard == 0)
            {
                factor_index = setting_logger("setting.dss", Constants.SETTING_IN_DEVICE);
                
                // The eject reminder follows the saved Language word and appears whether or not
                // anything was written.
                if (Global_data.Language == "English")
                {
                    MessageBox.Show("Please do right click on DAMANEGAR drive on your PC and eject it before you remove it!", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                else if (Global_data.Language == "Persian")
                {
                    MessageBox.Show("نماییدejectلطفا قبل از بیرون کشیدن دستگاه آن را ", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (factor_index[0] == 1)
                    Global_data.change_data = Constants.UNCHANGED;
            }
            else
            {
                if (radioButton_english.Checked)
                {
                    MessageBox.Show("DAMANEGAR is not attached to your PC ,or the name of the device is not DAMANEGAR , Setting file issaved beside your DAMANEGAR software , if you want to save it in another place in your PC , Do it by File menu and Save it by setting file format", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (radioButton_persian.Checked)
                {
                    MessageBox.Show(" دمانگار به کامپیوتر شما وصل نیست  ، یا نام آن متفاوت است  ،  فایل تنظیمات در کنار نرم افزار در کامپیوتر شما ذخیره می شود ، برای ذخیره فایل تنظیمات در جای دیگری در کامپیوتر خود از طریق منوی فایل و گزینه ذخیره و انتخاب فرمت فایل تنظیمات ، این کار را انجام دهید ", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Even on this branch, matching drives still get a copy and setting.dss is written
                // in the current directory.
                factor_index = setting_logger("setting.dss", Constants.SETTING_OUT_DEVICE);
                if (factor_index[0] == 1)
                    Global_data.change_data = Constants.UNCHANGED;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the language word that is saved and checked by the close and save messages, plus
        /// the index used the next time a file is displayed.
        /// </summary>
        private void radioButton_english_CheckedChanged(object sender, EventArgs e)
        {
            Global_data.Language = "English";
            Global_data.Language_index = Constants.ENGLISH;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// Sets the calendar word that is saved and the index used the next time a file is
        /// displayed.
        /// </summary>
        private void radioButton_gregorian_CheckedChanged(object sender, EventArgs e)
        {
            Global_data.Calendar = "Gregorian";
            Global_data.Calendar_index = Constants.GREGORIAN;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// Sets the time pattern word that is saved and the index used the next time a file is
        /// displayed.
        /// </summary>
        private void radioButton_elapsed_CheckedChanged(object sender, EventArgs e)
        {
            Global_data.Time_Pattern = "Elapsed";
            Global_data.Time_Pattern_index = Constants.ELAPSED;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// The name goes into the Name key of the next save.
        /// </summary>
        private void txt_name_TextChanged(object sender, EventArgs e)
        {
            Global_data.name = txt_name.Text;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// Copies the shown time into Global_data without marking a change.
        /// </summary>
        private void TX_time_TextChanged(object sender, EventArgs e)
        {
            Global_data.time_now = TX_time.Text;
        }

        /// <summary>
        /// The (int) cast drops any fraction; setting_logger compares these shared limits before
        /// saving.
        /// </summary>
        private void num_ud_min_ValueChanged(object sender, EventArgs e)
        {
            Global_data.Min = (int)num_ud_min.Value;
            Global_data.change_data = Constants.CHANGED;
        }

        private void num_ud_max_ValueChanged(object sender, EventArgs e)
        {
            Global_data.Max = (int)num_ud_max.Value;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// Asks only while change_data is CHANGED. Yes saves with SETTING_IN_DEVICE and shows the
        /// eject reminder, Cancel keeps the form open, and No only shows the reminder; declining
        /// setting_logger's own confirmation still lets the form close. If the Language word is
        /// neither English nor Persian, result stays None and the form closes with no message.
        /// </summary>
        private void datalogger_FormClosing(object sender, FormClosingEventArgs e)
        {

            DialogResult result = DialogResult.None;
            if (Global_data.change_data == Constants.CHANGED)
            {
                if (Global_data.Language == "English")
                {
                    result = MessageBox.Show("Would you like to save your changes", "question?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);
                }
                else if (Global_data.Language == "Persian")
                {
                    result = MessageBox.Show("آیا می خواهید تنظیمات در دمانگار ذخیره شوند؟", "پرسش", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);

                }
                if (result == DialogResult.Yes)
                {
                    setting_logger("setting.dss", Constants.SETTING_IN_DEVICE);


                    if (Global_data.Language == "English")
                    {
                        result = MessageBox.Show("Please do right click on DAMANEGAR drive on your PC and eject it before you remove it!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    else if (Global_data.Language == "Persian")
                    {
                        result = MessageBox.Show("نماییدejectلطفا قبل از بیرون کشیدن دستگاه آن را ", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (Global_data.Language == "English")
                    {
                        result = MessageBox.Show("Please do right click on DAMANEGAR drive on your PC and eject it before you remove it!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    else if (Global_data.Language == "Persian")
                    {
                        result = MessageBox.Show("نماییدejectلطفا قبل از بیرون کشیدن دستگاه آن را ", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
            }
        }

        /// <summary>
        /// Sets the time pattern word that is saved and the index used the next time a file is
        /// displayed.
        /// </summary>
        private void radioButton_realtime_CheckedChanged(object sender, EventArgs e)
        {
            Global_data.Time_Pattern = "Real";
            Global_data.Time_Pattern_index = Constants.REAL;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// Sets the language word that is saved and checked by the close and save messages, plus
        /// the index used the next time a file is displayed.
        /// </summary>
        private void radioButton_persian_CheckedChanged(object sender, EventArgs e)
        {
            Global_data.Language = "Persian";
            Global_data.Language_index = Constants.PERSIAN;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// Sets the calendar word that is saved and the index used the next time a file is
        /// displayed.
        /// </summary>
        private void radioButton_solar_CheckedChanged(object sender, EventArgs e)
        {
            Global_data.Calendar = "Solar";
            Global_data.Calendar_index = Constants.SOLAR;
            Global_data.change_data = Constants.CHANGED;
        }

        /// <summary>
        /// Runs after the constructor and any file opened at startup, so the flags they raised do
        /// not count as user changes and closing does not prompt right away.
        /// </summary>
        private void datalogger_Shown(object sender, EventArgs e)
        {
            Global_data.change_data = Constants.UNCHANGED;
        }

        private void txt_calib_TextChanged(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Picking the index already stored sets change_data to UNCHANGED, which also clears a
        /// change flagged by another control.
        /// </summary>
        private void CB1_period_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global_data.Period == CB1_period.SelectedIndex)
            {
                Global_data.change_data = Constants.UNCHANGED;
            }
            else
            {
                Global_data.Period = CB1_period.SelectedIndex;
                Global_data.change_data = Constants.CHANGED;
            }
        }

        /// <summary>
        /// Same rule as the period list, applied to the alarm selection.
        /// </summary>
        private void CB1_alarm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global_data.BuzAct == CB1_alarm.SelectedIndex)
            {
                Global_data.change_data = Constants.UNCHANGED;
            }
            else
            {
                Global_data.BuzAct = CB1_alarm.SelectedIndex;
                Global_data.change_data = Constants.CHANGED;
            }
        }

        /// <summary>
        /// A cancelled dialog leaves FileName empty, which skips every case below.
        /// </summary>
        private void toolStripMenuItem_save_Click(object sender, EventArgs e)
        {

            SaveFileDialog dlg = new SaveFileDialog();
            damanegar.data_manipulation manipulation = new damanegar.data_manipulation();
            dlg.Filter = "Png Image (.png)|*.png|jpeg File (.jpg)|*.jpg|GIF File (.gif)|*.gif|Excel File (.xlsx)|*.xlsx|Setting File (.dss)|*.dss";
            if (radioButton_persian.Checked)
            {
                dlg.Title = "ذخیره کردن";
            }
            else if (!radioButton_persian.Checked)
            {
                dlg.Title = "Save";

            }
            dlg.ShowDialog();
            string filepath = dlg.FileName;
                if (dlg.FileName != "")
                {
                    // Cases follow the filter order: 1 png, 2 jpg, 3 gif and 4 Excel are all
                    // refused while init_factor is still INIT, and 5 saves the settings to the
                    // chosen path at any time.
                    switch (dlg.FilterIndex)
                    {
                        case 1:
                            if (Global_data.init_factor != Constants.INIT)
                            {
                                // The encoder follows the chosen filter: png, jpg or gif.
                                zgc.MasterPane.GetImage().Save(filepath, System.Drawing.Imaging.ImageFormat.Png);
                            }
                            else
                            {
                                MessageBox.Show("Please Choose a file!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                        case 2:
                            if (Global_data.init_factor != Constants.INIT)
                            {
                                zgc.MasterPane.GetImage().Save(filepath, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            else
                            {
                                MessageBox.Show("Please Choose a file!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                        case 3:
                            if (Global_data.init_factor != Constants.INIT)
                            {
                                zgc.MasterPane.GetImage().Save(filepath, System.Drawing.Imaging.ImageFormat.Gif);
                            }
                            else
                            {
                                MessageBox.Show("Please Choose a file!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                        case 4:
                            if (Global_data.init_factor != Constants.INIT)
                            {
                                manipulation.ExportToExcel(datatable,filepath);
                            }
                            else
                            {
                                MessageBox.Show("Please Choose a file!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            break;
                        case 5:
                            // Before the chosen path is written, the same text is copied as
                            // setting.dss to any matching drive.
                            setting_logger(filepath, Constants.SETTING_OUT_DEVICE);
                            break;
                    }
                }
            
        }
            
        /// <summary>
        /// Printing needs print_allower 1, which only a decoded data file sets. The chart tab
        /// prints the ZedGraph document with the page setup copied onto it; the table tab runs the
        /// page setup and then SetupThePrinting, whose own print dialog supplies the page settings.
        /// With the settings tab selected nothing prints.
        /// </summary>
        private void toolStripMenuItem_print_Click(object sender, EventArgs e)
        {
            PageSetupDialog pageDlg = new PageSetupDialog();
            pageDlg.PageSettings = new PageSettings();
            pageDlg.PrinterSettings = new PrinterSettings();
            pageDlg.ShowNetwork = false;

            if (Global_data.print_allower == 1)
            {
                if (tabControl1.SelectedTab == tabPage_chart)
                {
                    // Setup for printing
                    if (pageDlg.ShowDialog() == DialogResult.OK)
                    {
                        // Copy the PageSetupDialog's PageSettings information into
                        // the PrintDocument.DefaultPageSettings.
                        zgc.PrintDocument.DefaultPageSettings.PaperSize = pageDlg.PageSettings.PaperSize;
                        zgc.PrintDocument.DefaultPageSettings.PrinterSettings.PrinterName = pageDlg.PrinterSettings.PrinterName;

                        zgc.PrintDocument.DefaultPageSettings.Landscape = pageDlg.PageSettings.Landscape;
                        // Setting Margins:
                        zgc.PrintDocument.DefaultPageSettings.Margins = pageDlg.PageSettings.Margins;
                        // Setting Print File:
                        zgc.PrintDocument.DefaultPageSettings.PrinterSettings.PrintRange = pageDlg.PrinterSettings.PrintRange;
                        zgc.PrintDocument.DefaultPageSettings.PrinterSettings.PrintFileName = pageDlg.PrinterSettings.PrintFileName;
                        // Actually print the document
                        zgc.IsPrintFillPage = true;
                        zgc.PrintDocument.Print();
                    }

                }
                if (tabControl1.SelectedTab == tabPage_table)
                {
                    if (pageDlg.ShowDialog() == DialogResult.OK)
                    {
                        if (SetupThePrinting())
                        {
                            printDocument1.Print();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Please select a valid file to print", "Print Alarm", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Takes four entries out of the chart's context menu by their Tag. Each loop stops right
        /// after Remove, because changing a collection during foreach makes its next step throw; a
        /// tag that is not found leaves the menu as it was.
        /// </summary>
        private void zgc_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {

            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "page_setup")
                {
                    menuStrip.Items.Remove(item);
                    item.Visible = false;
                    break;
                }
            }
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "copy")
                {
                    menuStrip.Items.Remove(item);
                    item.Visible = false;
                    break;
                }
            }
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "print")
                {
                    menuStrip.Items.Remove(item);
                    item.Visible = false;
                    break;
                }
            }
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if ((string)item.Tag == "save_as")
                {
                    menuStrip.Items.Remove(item);
                    item.Visible = false;
                    break;
                }
            }
        }

        /// <summary>
        /// The value lands in the Change key of the next saved settings: 1 when checked, 0 when
        /// not.
        /// </summary>
        private void checkBox_time_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_time.Checked)
            {
                Global_data.Change = 1;
            }
            else
            {
                Global_data.Change = 0;
            }
        }

        #region DataGridView Printing

        #region SetupThePrinting Method

        /// <summary>
        /// Displays the setup dialog
        /// </summary>
        /// <returns>True if printing was setup properly, False otherwise</returns>
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            // Page ranges, selection and print-to-file are switched off, so the whole grid goes to
            // a printer.
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                return false;

            printDocument1.DocumentName = "Customers Report";
            printDocument1.PrinterSettings = MyPrintDialog.PrinterSettings;
            printDocument1.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // Margins are in hundredths of an inch, so 40 on each side is 0.4 inch; they replace
            // the printer's default margins.
            printDocument1.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // Asking the user whether he wants to center contents around the page:
            if (MessageBox.Show("Do you want the report to be centered on the page", "InvoiceManager - Center on Page",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //    Creates a new instance of the DataGridViewPrinter class to handle printing:
                MyDataGridViewPrinter = new DataGridViewPrinter(dataGridView1, printDocument1,
                true, true, "Customers", new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point),
                Color.Black, true);
            }
            else
            {
                //    Creates a new instance of the DataGridViewPrinter class to handle printing:
                MyDataGridViewPrinter = new DataGridViewPrinter(dataGridView1, printDocument1,
                false, true, "Customers", new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point),
                Color.Black, true);
            }

            return true;
        }

        #endregion


        #region PrintDataGridView

        private void datalogger_Load(object sender, EventArgs e)
        {

        }

        // The PrintPage event is raised for each page to be printed.
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //    Call the DrawDataGridView method to handle printing the current page.
            if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics))
            {
                // If the print operation needs to continue to another page, set the
                //e.HasMorePages flag to true:
                e.HasMorePages = true;
            }
        }

        #endregion

        #endregion

        private void txt_start_sampling_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Overwrites the file with 512-byte blocks of random bytes timesToWrite times, truncates
        /// it to zero length, sets all six timestamps to one fixed value and deletes it. A missing
        /// file does nothing, and timesToWrite 0 only truncates and deletes.
        /// </summary>
        public void WipeFile(string filename, int timesToWrite)
        {
            if (File.Exists(filename))
            {
                // Clearing the attributes first lets a read-only file be opened for writing and
                // deleted later.
                File.SetAttributes(filename, FileAttributes.Normal);

                // Rounds up to whole blocks: a 1300-byte file gives 1300 / 512 = 2.54, so 3 blocks
                // and 1536 bytes per pass, which covers the last partial block.
                double sectors = Math.Ceiling(new FileInfo(filename).Length / 512.0);
                byte[] dummyBuffer = new byte[512];
                RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
                FileStream inputStream = new FileStream(filename, FileMode.Open);
                for (int currentPass = 0; currentPass < timesToWrite; currentPass++)
                {
                    try
                    {
                        // Each pass starts again at offset 0, so it writes over the same bytes as
                        // the one before.
                        inputStream.Position = 0;
                    }
                    catch (Exception)
                    {
                    }
                    for (int sectorsWritten = 0; sectorsWritten < sectors; sectorsWritten++)
                    {
                        // A fresh random block is drawn for every write.
                        rng.GetBytes(dummyBuffer);
                        inputStream.Write(dummyBuffer, 0, dummyBuffer.Length);
                    }
                }
                inputStream.SetLength(0);
                inputStream.Close();

                // The fixed time is applied as both local and UTC values before the delete.
                DateTime dt = new DateTime(2037, 1, 1, 0, 0, 0);
                File.SetCreationTime(filename, dt);
                File.SetLastAccessTime(filename, dt);
                File.SetLastWriteTime(filename, dt);
                File.SetCreationTimeUtc(filename, dt);
                File.SetLastAccessTimeUtc(filename, dt);
                File.SetLastWriteTimeUtc(filename, dt);

                File.Delete(filename);
            }
        }

        public event PassInfoEventHandler PassInfoEvent;

        public event SectorInfoEventHandler SectorInfoEvent;

        private void UpdateSectorInfo(int currentSector, int totalSectors)
        {
            SectorInfoEvent((new SectorInfoEventArgs(currentSector, totalSectors)));
        }

        public event WipeDoneEventHandler WipeDoneEvent;

        /// <summary>
        /// Deletes the chosen file with File.Delete alone, without the overwriting done in
        /// WipeFile.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            if(ofd.ShowDialog() == DialogResult.OK)
            {
                File.Delete(ofd.FileName);
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The drive list is read before the dialog opens, so a drive attached while choosing
            // the file is not seen.
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            OpenFileDialog ofd = new OpenFileDialog();

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The target is the root of the logger's drive; an existing setting.dss there is replaced.
                foreach (DriveInfo drive in allDrives)
                {
                    // Every drive that is removable, ready, labelled DAMANEGAR and formatted FAT
                    // gets the copy, and the chosen file's own name is not kept.
                    if (drive.DriveType == DriveType.Removable && drive.IsReady && drive.VolumeLabel.ToString() == "DAMANEGAR" && drive.DriveFormat.ToString() == "FAT")
                        File.Copy(ofd.FileName, drive.RootDirectory + @"\setting.dss", true);
                }
            }
        }

        public event WipeErrorEventHandler WipeErrorEvent;

        private void WipeError(Exception e)
        {
            WipeErrorEvent(new WipeErrorEventArgs(e));
        }

    }
}
