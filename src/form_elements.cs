/*
 * Applies the settings held in Global_data and the chosen language to the controls of the settings
 * and table views, and separately decodes a raw byte buffer of readings into DataTable rows.
 * overall_task drives the control side: it first runs radiobutton_task, which turns the Language,
 * Calendar and Time_Pattern strings into index fields and refreshes Global_data.time_now, and then
 * passes Global_data.Language_index to each per-control method. Each of those methods sets text,
 * font and position for the Persian or the English layout and skips that language-specific part
 * for any other index. The class has no fields of its own; the only shared state is Global_data
 * and the datalogger.isFileOpen flag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace damanegar
{
    /// <summary>
    /// Having no fields, every instance behaves the same; each method works only on the controls or
    /// table it is given and on Global_data.
    /// </summary>
    class form_elements
    {
        /// <summary>
        /// Appends one row to dt for each reading, from the first up to the last one that is not
        /// Constants.INVALID_DATA, and returns the same table. Each row holds the reading index
        /// twice, the value rounded to two decimals, and 1 for a valid reading or 0 for an
        /// INVALID_DATA one. Rows already in dt are kept.
        /// </summary>
        public DataTable table_determiner(byte[] byte_input, DataTable dt)
        {

            // ii is overwritten by the first loop; the value 100 it holds when that loop ends is
            // what starts the second loop at the first reading byte.
            int ii = 100, k = 0;
            // Sized from the whole buffer including the 100 leading bytes, so slots after the last
            // decoded reading stay 0; they are never read, because k comes from the decode count
            // and not from this length.
            float[] temp_float = new float[(byte_input.Length) / 2];
            byte[] Reg = new byte[100];
            //resister

            for (ii = 0; ii < 100; ii++)
            {

                // Throws IndexOutOfRangeException if byte_input has fewer than 100 bytes. These
                // leading bytes go only into Reg and are not decoded as readings.
                Reg[ii] = byte_input[ii];

            }

            // Each reading is two bytes, low byte first. The bytes after the first 100 must come
            // in pairs: an odd count makes byte_input[ii + 1] run past the end and throw.
            for (; ii < byte_input.Length; ii += 2)
            {
                // The raw 16-bit value is divided by 10 and offset by -100: bytes 44 and 5 give 44
                // + 5 * 256 = 1324, then 132.4 - 100 = 32.4. The full range maps to -100 through
                // 6453.5.
                temp_float[k] = ((byte_input[ii] + (byte_input[ii + 1] * 256f)) / 10f) - 100f;
                // k counts decoded readings, so after the loop it is one past the last filled
                // slot.
                k++;
            }
            // k now indexes the last decoded reading; a buffer of exactly 100 bytes has no
            // readings, leaves k at -1, and the next loop throws.
            k--;

            // Walks back over trailing INVALID_DATA readings so they produce no rows. The match is
            // exact float equality; if every reading equals INVALID_DATA, k drops below 0 and
            // indexing throws, so at least one other value is required.
            for (; temp_float[k] == Constants.INVALID_DATA; k--) ;
            // INVALID_DATA readings that come before the last valid one still get a row, marked 0
            // in the fourth column.
            for (ii = 0; ii <= k; ii++)
            {
                if (temp_float[ii] != Constants.INVALID_DATA)
                {
                    // Math.Round widens the float to double and rounds to two decimals, which also
                    // trims float noise such as 32.4f widening to 32.400001525878906; dt must have
                    // four columns that accept these values in this order.
                    dt.Rows.Add(ii, ii, Math.Round(temp_float[ii], 2), 1);
                }
                else
                {
                    dt.Rows.Add(ii, ii, Math.Round(temp_float[ii], 2), 0);

                }

            }


            // Marks all rows Unchanged, so the rows just added are no longer reported as added
            // changes.
            dt.AcceptChanges();
            return dt;
        }
        /// <summary>
        /// Sets the check state from Global_data.Change for any language, checked only when it
        /// equals 1; text, position and font follow only for the Persian or English index.
        /// </summary>
        public void checkbox_task(int language, CheckBox checkbox1)
        {
            checkbox1.Checked = Global_data.Change == 1;
            if (language == Constants.PERSIAN)
            {
                checkbox1.Text = "تغییر زمان";
                // The Persian layout moves the box to x 450 and gives it 14-point Verdana; the
                // English branch moves it to x 399 without setting a font, so a box switched from
                // Persian keeps the 14-point font.
                checkbox1.Location = new Point(450, 220);
                checkbox1.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
            }
            else if (language == Constants.ENGLISH)
            {
                checkbox1.Text = "Time Change";
                checkbox1.Location = new Point(399, 220);
            }

        }
        /// <summary>
        /// Rebuilds the table grid as three columns ID, TIME and TEMP with navy bold headers,
        /// single full-row selection and no row headers. It does not depend on the language and is
        /// called last by overall_task.
        /// </summary>
        public void datagridview_task(DataGridView dataGridView1)
        {
            // Every existing row is removed on each call, so the grid starts empty whatever it
            // showed before.
            dataGridView1.Rows.Clear();
            dataGridView1.Refresh();
            // Columns[0] to Columns[2] below exist only once this count is set; a lower count
            // drops extra columns and a higher one adds blank ones.
            dataGridView1.ColumnCount = 3;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.Navy;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            // The header font is a bold copy of the grid's current font, so header size follows
            // whatever font the grid already has.
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font(dataGridView1.Font, FontStyle.Bold);
            dataGridView1.Location = new Point(8, 8);
            dataGridView1.Size = new Size(280, 250);
            // Row heights are recalculated from the cells on screen, not from every row in the
            // grid.
            dataGridView1.AutoSizeRowsMode =
                DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dataGridView1.GridColor = Color.Black;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.Columns[0].Name = "ID";
            // The three widths add up to 260 pixels, 20 less than the 280-pixel width set above.
            dataGridView1.Columns[0].Width = 40;
            dataGridView1.Columns[1].Name = "TIME";
            dataGridView1.Columns[1].Width = 150;
            dataGridView1.Columns[2].Name = "TEMP";
            dataGridView1.Columns[2].Width = 70;
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // Each column gets its own new 13-pixel Arial font for its cells.
                column.DefaultCellStyle.Font =
                    new Font("Arial", 13, GraphicsUnit.Pixel);
            }
            // A click selects one whole row, and only one row can be selected at a time.
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;
            // Dock is set last; with DockStyle.Left the layout pins the grid to the parent's left
            // edge and fills its height, so of the Location and Size above only the 280 width has
            // effect.
            dataGridView1.Dock = DockStyle.Left;
        }
        /// <summary>
        /// Sets the text, position and, for some labels, the font of the settings labels for the
        /// Persian or English layout; any other index changes nothing.
        /// </summary>
        public void label_task(int language, Label label_sampling_setting, Label label_start_sampling, Label label_stop_sampling, Label label_dev_name, Label label_calib, Label label_alarm, Label label_time_now, Label label_min, Label label_period, Label label_max)
        {
            // The Persian layout puts labels to the right of their inputs, for example label_min
            // at x 593 beside num_ud_min at x 450, while the English layout has label_min at x 395
            // and num_ud_min at x 595.
            if (language == Constants.PERSIAN)
            {
                label_sampling_setting.Text = "دوره نمونه برداری";
                label_dev_name.Text = "نام دستگاه";
                label_dev_name.Location = new Point(320, 24);
                label_calib.Text = "کالیبراسیون";
                label_calib.Location = new Point(305, 75);
                label_sampling_setting.Location = new Point(261, 119);
                label_alarm.Text = "هشدار";
                label_alarm.Location = new Point(338, 172);
                label_time_now.Text = "زمان";
                label_time_now.Location = new Point(346, 223);
                label_min.Text = "کمینه مجاز";
                label_min.Location = new Point(593, 19);
                label_start_sampling.Text = "زمان شروع";
                // Only the start, stop and period labels get a font here: 14-point Verdana in
                // Persian, 12-point in English; the other labels keep the font they already have.
                label_start_sampling.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                label_start_sampling.Location = new Point(337, 34);
                label_stop_sampling.Text = "زمان پایان";
                label_stop_sampling.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                label_period.Text = "دوره نمونه برداری";
                label_period.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                label_period.Location = new Point(301, 119);
                label_max.Text = "بیشینه مجاز";
                label_max.Location = new Point(587, 73);
                label_stop_sampling.Location = new Point(350, 77);


            }
            else if (language == Constants.ENGLISH)
            {
                label_sampling_setting.Text = "period";
                label_dev_name.Text = "Device Name";
                label_dev_name.Location = new Point(23, 20);
                label_period.Text = "Period";
                label_period.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                // English labels form a left column at x 23, with the min and max labels in a
                // second column at x 395.
                label_period.Location = new Point(23, 121);
                label_start_sampling.Text = "Start time";
                label_start_sampling.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                label_start_sampling.Location = new Point(23, 38);
                label_stop_sampling.Text = "Stop time";
                label_stop_sampling.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                label_stop_sampling.Location = new Point(23, 81);
                label_calib.Text = "Calibration";
                label_calib.Location = new Point(23, 70);
                label_max.Text = "Allowed Maximum";
                label_max.Location = new Point(395, 70);
                label_min.Text = "Allowed Minimum";
                label_min.Location = new Point(395, 20);
                label_time_now.Text = "Time";
                label_time_now.Location = new Point(23, 220);
                label_alarm.Text = "Alarm";
                label_alarm.Location = new Point(23, 170);
                label_period.Text = "Period";
                label_sampling_setting.Location = new Point(23, 120);
            }


        }
        /// <summary>
        /// Sets only the captions of the six group boxes; sizes and positions are left as they are,
        /// and any other index changes nothing.
        /// </summary>
        public void groupbox_task(int language, GroupBox groupbox_time, GroupBox groupBox_calendar, GroupBox groupBox_dev_para, GroupBox groupBox_language, GroupBox groupBox_time_pattern, GroupBox groupBox_Voltage1)
        {
            if (language == Constants.PERSIAN)
            {
                groupBox_time_pattern.Text = "زمان";
                groupbox_time.Text = "زمان";
                groupBox_calendar.Text = "تقویم";
                groupBox_Voltage1.Text = "ولتاژ";
                groupBox_language.Text = "زبان";
                groupBox_dev_para.Text = "پارامتر های دستگاه";
            }
            else if (language == Constants.ENGLISH)
            {
                groupbox_time.Text = "Time";
                groupBox_calendar.Text = "Calender";
                groupBox_Voltage1.Text = "Voltage";
                groupBox_language.Text = "Language";
                groupBox_dev_para.Text = "Device Parameters";
                groupBox_time_pattern.Text = "Start time";
            }

        }
        /// <summary>
        /// Turns the string settings in Global_data into index fields and radio-button states,
        /// reloads Global_data.time_now, and lays out the six buttons for the resulting language.
        /// Returns eight ints of which only [0], the language index, and [1], Global_data.Period,
        /// are filled; the rest stay 0.
        /// </summary>
        public int[] radiobutton_task(RadioButton radioButton_elapsed, RadioButton radioButton_realtime, RadioButton radioButton_solar, RadioButton radioButton_gregorian, RadioButton radioButton_english, RadioButton radioButton_persian)
        {
            // The string comparisons below are exact and case-sensitive; if Global_data.Language
            // matches neither "Persian" nor "English", [0] keeps its default 0 and
            // Global_data.Language_index keeps its previous value.
            int[] language_array = new int[8];
            // A new data_manipulation is created on each call, used only for the
            // get_time_date_from_PC calls below.
            data_manipulation manipulation = new data_manipulation();
            //set radiobutton status by global variables
            //
            if (Global_data.Language == "Persian")
            {
                language_array[0] = Constants.PERSIAN;
                radioButton_english.Checked = false;
                radioButton_persian.Checked = true;
                // The Language_index set here is what overall_task passes to every later task
                // method, so this method must run before them.
                Global_data.Language_index = Constants.PERSIAN;
            }
            else if (Global_data.Language == "English")
            {
                language_array[0] = Constants.ENGLISH;
                radioButton_english.Checked = true;
                radioButton_persian.Checked = false;
                Global_data.Language_index = Constants.ENGLISH;
            }
            if (Global_data.Calendar == "Gregorian")
            {
                radioButton_gregorian.Checked = true;
                radioButton_solar.Checked = false;
                // Both calendar branches make the same call; its result is the text textbox_task
                // later puts into TX_time. Any other Calendar string leaves time_now,
                // Calendar_index and both buttons unchanged.
                Global_data.time_now = manipulation.get_time_date_from_PC(Constants.SHOW);
                Global_data.Calendar_index = Constants.GREGORIAN;
            }
            else if (Global_data.Calendar == "Solar")
            {
                radioButton_gregorian.Checked = false;
                radioButton_solar.Checked = true;
                Global_data.time_now = manipulation.get_time_date_from_PC(Constants.SHOW);
                Global_data.Calendar_index = Constants.SOLAR;
            }
            // Copied without a range check; combobox_task selects an entry only for values 0 to
            // 14.
            language_array[1] = Global_data.Period;
            if (Global_data.Time_Pattern == "Real")
            {
                radioButton_realtime.Checked = true;
                radioButton_elapsed.Checked = false;
                // "Real" or "Elapsed" sets Time_Pattern_index; any other Time_Pattern string
                // leaves both buttons and the index as they were.
                Global_data.Time_Pattern_index = Constants.REAL;
            }
            else if (Global_data.Time_Pattern == "Elapsed")
            {
                radioButton_realtime.Checked = false;
                radioButton_elapsed.Checked = true;
                Global_data.Time_Pattern_index = Constants.ELAPSED;
            }
            //set radiobutton coordinate and text base on application language
            if (language_array[0] == Constants.PERSIAN)
            {
                // The layout follows the returned language value rather than reading Global_data
                // again, though both come from the same branch above; Persian text uses 14-point
                // Verdana and English 12-point.
                radioButton_elapsed.Text = "زمان سپری شده";
                radioButton_elapsed.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                radioButton_elapsed.Location = new Point(10, 32);
                radioButton_realtime.Text = "زمان واقعی";
                radioButton_realtime.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                radioButton_realtime.Location = new Point(315, 32);
                radioButton_solar.Text = "خورشیدی";
                radioButton_solar.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                radioButton_solar.Location = new Point(323, 32);
                radioButton_gregorian.Text = "میلادی";
                radioButton_gregorian.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                radioButton_gregorian.Location = new Point(62, 32);
                radioButton_english.Text = "انگلیسی";
                radioButton_english.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                radioButton_english.Location = new Point(60, 32);
                radioButton_persian.Text = "فارسی";
                radioButton_persian.Location = new Point(343, 32);
                radioButton_persian.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
            }
            else if (language_array[0] == Constants.ENGLISH)
            {
                radioButton_elapsed.Text = "Elapsed Time";
                radioButton_elapsed.Location = new Point(9, 32);
                radioButton_elapsed.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                radioButton_realtime.Text = "Real Time";
                radioButton_realtime.Location = new Point(289, 32);
                radioButton_realtime.Font = new Font(
                                "Verdana",
                                12.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                radioButton_solar.Text = "Solar";
                radioButton_solar.Location = new Point(330, 32);
                radioButton_solar.Font = new Font(
                                "Verdana",
                                12.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                radioButton_gregorian.Text = "Gregorian";
                radioButton_gregorian.Location = new Point(40, 32);
                radioButton_gregorian.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                radioButton_english.Text = "English";
                // The English button is at x 60 in both layouts; only its text and font change.
                radioButton_english.Location = new Point(60, 32);
                radioButton_english.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                radioButton_persian.Text = "Persian";
                radioButton_persian.Location = new Point(311, 32);
                radioButton_persian.Font = new Font(
                                "Verdana",
                                12.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
            }
            // overall_task reads only element [1] of this array.
            return language_array;
        }

        /// <summary>
        /// Fills the name, clock and calibration boxes from Global_data for every language, then
        /// sets fonts and positions for the Persian or English layout. The start, stop and period
        /// boxes get only layout here, no text.
        /// </summary>
        public void textbox_task(int language, TextBox txt_name, TextBox txt_start_sampling, TextBox txt_stop_sampling, TextBox txt_period, TextBox TX_time, TextBox txt_calib)
        {
            txt_name.Text = Global_data.name;
            // time_now is refreshed by radiobutton_task, which overall_task runs before this
            // method.
            TX_time.Text = Global_data.time_now;
            // double.ToString() uses the current culture, so the decimal separator can be a comma
            // on some systems.
            txt_calib.Text = Global_data.Calib.ToString();

            if (language == Constants.PERSIAN)
            {
                txt_name.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                // Persian puts the text boxes on the left, near x 20, with their labels to the
                // right; English moves them to x 125 through 216, right of labels at x 23.
                txt_name.Location = new Point(22, 21);
                txt_start_sampling.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                txt_start_sampling.Location = new Point(20, 30);
                txt_stop_sampling.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                txt_stop_sampling.Location = new Point(20, 73);
                txt_period.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                txt_period.Location = new Point(20, 115);
                TX_time.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                TX_time.Location = new Point(22, 215);
            }
            else if (language == Constants.ENGLISH)
            {
                // Only the English branch sets txt_calib's font and position; the Persian branch
                // leaves them as they are.
                txt_period.Font = new Font(
                                "Verdana",
                                12.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                txt_period.Location = new Point(156, 118);
                txt_calib.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                txt_calib.Location = new Point(216, 70);
                txt_stop_sampling.Font = new Font(
                                "Verdana",
                                12.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                txt_stop_sampling.Location = new Point(156, 81);
                txt_start_sampling.Font = new Font(
                                 "Verdana",
                                 12.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                txt_start_sampling.Location = new Point(156, 38);
                // txt_name and TX_time use 14-point Verdana in both layouts, unlike the other
                // English boxes at 12 point.
                txt_name.Font = new Font(
                                "Verdana",
                                14.0f, FontStyle.Regular,
                                GraphicsUnit.Point, ((byte)(0)));
                txt_name.Location = new Point(196, 20);
                TX_time.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                TX_time.Location = new Point(125, 217);
            }
        }
        /// <summary>
        /// Renames the chart, setting and table tabs; any other index leaves the captions
        /// unchanged.
        /// </summary>
        public void tabpage_task(int language, TabPage tabPage_chart, TabPage tabPage_setting, TabPage tabPage_table)
        {
            if (language == Constants.PERSIAN)
            {
                tabPage_chart.Text = "نمودار";
                tabPage_setting.Text = "تنظیمات";
                tabPage_table.Text = "جدول";
            }
            else if (language == Constants.ENGLISH)
            {
                tabPage_chart.Text = "Chart";
                tabPage_setting.Text = "Setting";
                tabPage_table.Text = "Table";
            }
        }
        /// <summary>
        /// Loads the allowed minimum and maximum from Global_data into the two spinners and moves
        /// them for the chosen layout.
        /// </summary>
        public void num_up_down_task(int language, NumericUpDown num_ud_min, NumericUpDown num_ud_max)
        {
            // Setting Value throws ArgumentOutOfRangeException when the number lies outside the
            // control's Minimum to Maximum, so both ranges must already cover the stored limits.
            num_ud_max.Value = Global_data.Max;
            num_ud_min.Value = Global_data.Min;


            if (language == Constants.PERSIAN)
            {
                //change position of control elements for persian language 
                num_ud_min.Location = new Point(450, 17);
                // Persian places both spinners at x 450; English moves them to x 595.
                num_ud_max.Location = new Point(450, 67);
            }
            else if (language == Constants.ENGLISH)
            {
                num_ud_min.Location = new Point(595, 20);
                num_ud_max.Location = new Point(595, 72);
            }
        }

        /// <summary>
        /// Rebuilds the 15 period entries and the two alarm entries in the chosen language, selects
        /// the period whose list position equals data_period, and shows the alarm entry at index
        /// Global_data.BuzAct.
        /// </summary>
        public void combobox_task(int language, ComboBox CB1_period, ComboBox CB1_alarm, int data_period)
        {
            if (language == Constants.PERSIAN)
            {
                CB1_period.Items.Clear();
                // List position equals the data_period value, so each case below picks the same
                // entry as Items[data_period].
                CB1_period.Items.AddRange(new object[] {
                          "پنج ثانیه",
                          "ده ثانیه",
                          "پانزده ثانیه",
                          "سی ثانیه",
                          "یک دقیقه",
                          "دو دقیقه",
                          "پنج دقیقه",
                          "ده دقیقه",
                          "پانزده دقیقه",
                          "سی دقیقه",
                          "یک ساعت",
                          "سه ساعت",
                          "شش ساعت",
                          "دوازده ساعت",
                          "یک روز"});
                // When datalogger.isFileOpen is true the selection is skipped once and the flag is
                // cleared, so the next call selects normally.
                if (datalogger.isFileOpen == false)
                {
                    switch (data_period)
                    {//period duration
                        case 0:
                            CB1_period.Text = "پنج ثانیه";
                            CB1_period.SelectedItem = "پنج ثانیه";
                            break;
                        case 1:
                            CB1_period.Text = "ده ثانیه";
                            CB1_period.SelectedItem = "ده ثانیه";
                            break;
                        case 2:
                            CB1_period.Text = "پانزده ثانیه";
                            CB1_period.SelectedItem = "پانزده ثانیه";
                            break;
                        case 3:
                            CB1_period.Text = "سی ثانیه";
                            CB1_period.SelectedItem = "سی ثانیه";
                            break;
                        case 4:
                            CB1_period.Text = "یک دقیقه";
                            CB1_period.SelectedItem = "یک دقیقه";
                            break;
                        case 5:
                            CB1_period.Text = "دو دقیقه";
                            CB1_period.SelectedItem = "دو دقیقه";
                            break;
                        case 6:
                            CB1_period.Text = "پنج دقیقه";
                            CB1_period.SelectedItem = "پنج دقیقه";
                            break;
                        case 7:
                            CB1_period.Text = "ده دقیقه";
                            CB1_period.SelectedItem = "ده دقیقه";
                            break;
                        case 8:
                            CB1_period.Text = "پانزده دقیقه";
                            CB1_period.SelectedItem = "پانزده دقیقه";
                            break;
                        case 9:
                            CB1_period.Text = "سی دقیقه";
                            CB1_period.SelectedItem = "سی دقیقه";
                            break;
                        case 10:
                            CB1_period.Text = "یک ساعت";
                            CB1_period.SelectedItem = "یک ساعت";
                            break;
                        case 11:
                            CB1_period.Text = "سه ساعت";
                            CB1_period.SelectedItem = "سه ساعت";
                            break;
                        case 12:
                            CB1_period.Text = "شش ساعت";
                            CB1_period.SelectedItem = "شش ساعت";
                            break;
                        case 13:
                            CB1_period.Text = "دوازده ساعت";
                            CB1_period.SelectedItem = "دوازده ساعت";
                            break;
                        case 14:
                            CB1_period.Text = "یک روز";
                            CB1_period.SelectedItem = "یک روز";
                            break;
                        // A data_period outside 0 to 14 selects nothing, and Items.Clear above has
                        // already dropped the previous selection.
                        default:
                            break;
                    }
                }
                else if (datalogger.isFileOpen == true)
                {
                    datalogger.isFileOpen = false;
                }
                // Persian puts both combo boxes at x 22, left of their labels; English places them
                // at x 110 and 195.
                CB1_period.Location = new Point(22, 129);
                CB1_alarm.Location = new Point(22, 177);

                CB1_alarm.Items.Clear();
                CB1_alarm.Items.AddRange(new object[] {
                          "غیر فعال",
                          "فعال"});
                // BuzAct indexes the two-item list: 0 shows the first entry, 1 the second, and any
                // other value throws ArgumentOutOfRangeException.
                CB1_alarm.Text = (string)CB1_alarm.Items[Global_data.BuzAct];
            }
            else if (language == Constants.ENGLISH)
            {
                CB1_period.Items.Clear();
                CB1_period.Items.AddRange(new object[] {
                          "five seconds",
                          "ten seconds",
                          "fifteen seconds",
                          "thirty seconds",
                          "one minute",
                          "two minutes",
                          "five minutes",
                          "ten minutes",
                          "fifteen minutes",
                          "thirty minutes",
                          "one hour",
                          "three hours",
                          "six hours",
                          "twelve hours",
                          "one day"});
                CB1_period.Location = new Point(110, 120);
                CB1_alarm.Location = new Point(195, 166);
                // The English branch does not read datalogger.isFileOpen, so the selection is
                // always applied and the flag stays as it was; for example data_period 4 selects
                // "one minute", the fifth entry.
                switch (data_period)
                {//period duration
                    case 0:
                        CB1_period.Text = "five seconds";
                        CB1_period.SelectedItem = "five seconds";
                        break;
                    case 1:
                        CB1_period.Text = "ten seconds";
                        CB1_period.SelectedItem = "ten seconds";
                        break;
                    case 2:
                        CB1_period.Text = "fifteen seconds";
                        CB1_period.SelectedItem = "fifteen seconds";
                        break;
                    case 3:
                        CB1_period.Text = "thirty seconds";
                        CB1_period.SelectedItem = "thirty seconds";
                        break;
                    case 4:
                        CB1_period.Text = "one minute";
                        CB1_period.SelectedItem = "one minute";
                        break;
                    case 5:
                        CB1_period.Text = "two minutes";
                        CB1_period.SelectedItem = "two minutes";
                        break;
                    case 6:
                        CB1_period.Text = "five minutes";
                        CB1_period.SelectedItem = "five minutes";
                        break;
                    case 7:
                        CB1_period.Text = "ten minutes";
                        CB1_period.SelectedItem = "ten minutes";
                        break;
                    case 8:
                        CB1_period.Text = "fifteen minutes";
                        CB1_period.SelectedItem = "fifteen minutes";
                        break;
                    case 9:
                        CB1_period.Text = "thirty minutes";
                        CB1_period.SelectedItem = "thirty minutes";
                        break;
                    case 10:
                        CB1_period.Text = "one hour";
                        CB1_period.SelectedItem = "one hour";
                        break;
                    case 11:
                        CB1_period.Text = "three hours";
                        CB1_period.SelectedItem = "three hours";
                        break;
                    case 12:
                        CB1_period.Text = "six hours";
                        CB1_period.SelectedItem = "six hours";
                        break;
                    case 13:
                        CB1_period.Text = "twelve hours";
                        CB1_period.SelectedItem = "twelve hours";
                        break;
                    case 14:
                        CB1_period.Text = "one day";
                        CB1_period.SelectedItem = "one day";
                        break;
                    default:
                        break;
                }
                CB1_alarm.Items.Clear();
                CB1_alarm.Items.AddRange(new object[] {
                          "Inactive",
                          "Active" });
                CB1_alarm.Text = (string)CB1_alarm.Items[Global_data.BuzAct];
            }

        }
        /// <summary>
        /// Sets the save button's caption; both layouts use the same 14-point Verdana font.
        /// </summary>
        public void button_task(int language, Button btn_register)
        {
            if (language == Constants.PERSIAN)
            {
                btn_register.Text = "اطلاعات را در فایل تنظیمات ذخیره کن";
                btn_register.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
            }
            else if (language == Constants.ENGLISH)
            {
                btn_register.Font = new Font(
                                 "Verdana",
                                 14.0f, FontStyle.Regular,
                                 GraphicsUnit.Point, ((byte)(0)));
                btn_register.Text = "Save settings on current setting file";
            }
        }
        /// <summary>
        /// Applies every stored setting to the given controls in one pass.
        /// </summary>
        public void overall_task(Button btn_register, CheckBox checkbox_time, ComboBox CB1_period, ComboBox CB1_alarm, TabPage tabPage_chart, TabPage tabPage_setting, TabPage tabPage_table, NumericUpDown num_ud_min, NumericUpDown num_ud_max, TextBox txt_name, TextBox txt_start_sampling, TextBox txt_stop_sampling, TextBox txt_period, TextBox TX_time, TextBox txt_calib, RadioButton radioButton_elapsed, RadioButton radioButton_realtime, RadioButton radioButton_solar, RadioButton radioButton_gregorian, RadioButton radioButton_english, RadioButton radioButton_persian, GroupBox groupbox_time, GroupBox groupBox_Voltage, GroupBox groupBox_calendar, GroupBox groupBox_dev_para, GroupBox groupBox_language, GroupBox groupBox_time_pattern, Label label_sampling_setting, Label label_start_sampling, Label label_stop_sampling, Label label_dev_name, Label label_calib, Label label_alarm, Label label_time_now, Label label_min, Label label_period, Label label_max, DataGridView dataGridView1)
        {
            // Only the Constants.FILE_PERIOD slot is written and read, so that constant must be
            // below 11.
            int[] data_setting = new int[11];

            // radiobutton_task must run first: it sets Global_data.Language_index and time_now,
            // which the calls below read, and its element [1] is Global_data.Period.
            data_setting[Constants.FILE_PERIOD] = radiobutton_task(radioButton_elapsed, radioButton_realtime, radioButton_solar, radioButton_gregorian, radioButton_english, radioButton_persian)[1];

            // Each task below receives the same language index, set by the call above.
            button_task(Global_data.Language_index, btn_register);
            checkbox_task(Global_data.Language_index, checkbox_time);
            tabpage_task(Global_data.Language_index, tabPage_chart, tabPage_setting, tabPage_table);
            // The period stored above picks the combo-box entry.
            combobox_task(Global_data.Language_index, CB1_period, CB1_alarm, data_setting[Constants.FILE_PERIOD]);
            num_up_down_task(Global_data.Language_index, num_ud_min, num_ud_max);
            textbox_task(Global_data.Language_index, txt_name, txt_start_sampling, txt_stop_sampling, txt_period, TX_time, txt_calib);
            groupbox_task(Global_data.Language_index, groupbox_time, groupBox_calendar, groupBox_dev_para, groupBox_language, groupBox_time_pattern, groupBox_Voltage);
            label_task(Global_data.Language_index, label_sampling_setting, label_start_sampling, label_stop_sampling, label_dev_name, label_calib, label_alarm, label_time_now, label_min, label_period, label_max);
            // The grid is reset last and loses its rows on every call.
            datagridview_task(dataGridView1);

        }
    }
}
