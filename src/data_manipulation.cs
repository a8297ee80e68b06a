/*
 * Loads, repairs and interprets device settings, and decodes recorded data for display.
 * setting_parser gets the settings text from setting_string, which looks for a removable FAT drive
 * labelled DAMANEGAR before falling back to the given path, and writes a default JSON block if
 * reading fails. Json.NET then turns that text into settingJson, and setting_structure copies it
 * into the static Global_data. header_extractor decodes a recording's 100-byte header and stores
 * its start time and period in Global_data; chart_info summarises a TEMP column; real_time and
 * elapsed_time turn second counts into solar or Gregorian dates or durations.
 * get_time_date_from_PC and ExportToExcel read the calendar and language indexes that
 * setting_structure writes, so they follow the settings only after it has run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Newtonsoft.Json;
using System.Linq;

namespace damanegar
{
    /// <summary>
    /// Has no fields, so any instance can be used, and setting_structure creates its own to call
    /// get_time_date_from_PC.
    /// </summary>
    public class data_manipulation
    {
        /// <summary>
        /// Registers the .dsm extension under HKEY_CLASSES_ROOT so the shell opens such files with
        /// this executable, gives them its icon and offers them in the New menu. Writing under
        /// ClassesRoot can throw UnauthorizedAccessException or SecurityException without enough
        /// rights, and nothing here catches it.
        /// </summary>
        public void file_association_setting()
        {
            string applicationName = new System.IO.FileInfo(Application.ExecutablePath).Name;
            string AppPathName = System.Windows.Forms.Application.StartupPath;
            // Builds the open command with both the program path and the file placeholder quoted,
            // so paths with spaces survive; for example "C:\Tools\tool.exe" "%1".
            string fileOpenCmd = "\"" + AppPathName + "\\" + applicationName + "\"" + " " + "\"%1\"";

            Microsoft.Win32.RegistryKey root = Microsoft.Win32.Registry.ClassesRoot;
            // A single snapshot of the subkey names serves both existence checks below; the checks
            // run only against top-level keys.
            string[] keyNames = root.GetSubKeyNames();
            // Dropping the whole tree first removes subkeys left by an earlier registration, so
            // only the values written below remain.
            if (Array.IndexOf(keyNames, ".dsm") >= 0)
                root.DeleteSubKeyTree(".dsm");
            // Each key is created, closed and then reopened writable before its values are set;
            // the same pattern repeats for every key below.
            root.CreateSubKey(".dsm").Close();
            Microsoft.Win32.RegistryKey subkey = root.OpenSubKey(".dsm", true);
            // The default value of the extension key names the dsm_file class key, which holds the
            // description, icon and open command.
            subkey.SetValue("", "dsm_file");
            subkey.Close();
            root.CreateSubKey(".dsm" + "\\ShellNew").Close();
            Microsoft.Win32.RegistryKey subkey1 = root.OpenSubKey(".dsm" + "\\ShellNew", true);
            // An empty NullFile value tells the shell's New menu to create an empty .dsm file.
            subkey1.SetValue("NullFile", "");
            subkey1.Close();
            if (Array.IndexOf(keyNames, "dsm_file") >= 0)
                root.DeleteSubKeyTree("dsm_file");
            root.CreateSubKey("dsm_file").Close();
            Microsoft.Win32.RegistryKey subkey2 = root.OpenSubKey("dsm_file", true);
            subkey2.SetValue("", "My dsm Document");
            // Stored explicitly as a DWORD rather than letting SetValue infer the kind.
            subkey2.SetValue("BrowserFlags", 8, Microsoft.Win32.RegistryValueKind.DWord);
            subkey2.Close();
            root.CreateSubKey("dsm_file" + "\\DefaultIcon").Close();
            Microsoft.Win32.RegistryKey subkey3 = root.OpenSubKey("dsm_file" + "\\DefaultIcon", true);
            // The icon is taken from the executable itself, with no icon index given.
            subkey3.SetValue("", AppPathName + "\\" + applicationName);
            subkey3.Close();
            root.CreateSubKey("dsm_file" + "\\shell\\open\\command").Close();
            Microsoft.Win32.RegistryKey subkey4 = root.OpenSubKey("dsm_file" + "\\shell\\open\\command", true);
            subkey4.SetValue("", fileOpenCmd);
            subkey4.Close();
            // This key is not deleted first; CreateSubKey opens it if it already exists, and only
            // its command value is overwritten.
            root.CreateSubKey("Applications" + "\\" + applicationName + "\\shell\\open\\command").Close();
            Microsoft.Win32.RegistryKey sbkey5 = root.OpenSubKey("Applications" + "\\" + applicationName + "\\shell\\open\\command", true);
            sbkey5.SetValue("", fileOpenCmd);
            sbkey5.Close();
        }
        /// <summary>
        /// برای خواندن اطلاعات مقورد نظر فایل تنظیمات به کار می رود
        /// </summary>
        /// <param name="input">هر آنچه که از فایل تنظیمات وارد می شود</param>
        /// <param name="language">انتخاب زبان برنامه 1 برای انگلیسی و 2 برای فارسی</param>
        /// <returns>ساختار حاصل از داده های وارده</returns>
        public json_struct setting_structure(settingJson input, int language)
        {
            // This instance exists only to call get_time_date_from_PC when a default settings file
            // is written.
            data_manipulation manipulation = new data_manipulation();
            json_struct output;

            output = new json_struct();

            // The counter gains one per copied field, eleven in all, and the two reset branches
            // below compare against that count.
            int check = 0;
            output.name = input.name;
            // Each field goes both into the returned struct and into the shared Global_data; a
            // null input throws a NullReferenceException here, before anything is set.
            Global_data.name = output.name;
            check++;
            output.BuzAct = input.BuzAct;
            Global_data.BuzAct = output.BuzAct;
            check++;
            output.Period = input.Period;
            Global_data.Period = output.Period;
            check++;
            output.Calib = input.Calib;
            Global_data.Calib = output.Calib;
            check++;
            output.Change = input.Change;
            Global_data.Change = output.Change;
            check++;
            output.Min = input.Min;
            Global_data.Min = output.Min;
            check++;
            output.Max = input.Max;
            Global_data.Max = output.Max;
            check++;
            output.Language = input.Language;
            Global_data.Language = output.Language;
            // Only the exact text "English" selects English; "Persian", null and any other text
            // all give the Persian index.
            if (Global_data.Language == "English")
                Global_data.Language_index = Constants.ENGLISH;
            else if (Global_data.Language == "Persian")
                Global_data.Language_index = Constants.PERSIAN;
            else 
                Global_data.Language_index = Constants.PERSIAN;
            check++;
            output.Calendar = input.Calendar;
            Global_data.Calendar = output.Calendar;
            // Only "Gregorian" selects the Gregorian index; any other value, including null, falls
            // back to the solar calendar.
            if (Global_data.Calendar == "Gregorian")
                Global_data.Calendar_index = Constants.GREGORIAN;
            else if (Global_data.Calendar == "Solar")
                Global_data.Calendar_index = Constants.SOLAR;
            else 
                Global_data.Calendar_index = Constants.SOLAR;
            check++;
            output.Time_Pattern = input.Time_Pattern;
            Global_data.Time_Pattern = output.Time_Pattern;
            // Only "Elapsed" selects the elapsed pattern; everything else, including null, means
            // real time.
            if (Global_data.Time_Pattern == "Real")
                Global_data.Time_Pattern_index = Constants.REAL;
            else if (Global_data.Time_Pattern == "Elapsed")
                Global_data.Time_Pattern_index = Constants.ELAPSED;
            else 
                Global_data.Time_Pattern_index = Constants.REAL;
            check++;
            output.Reg_check = input.Reg_check;
            // The registry flag is kept under a different name in Global_data and is not reset by
            // the default branches below.
            Global_data.registry_checker = output.Reg_check;
            check++;

            // setting_hard is 1 when setting_string found no matching removable drive and 0 after
            // it wrote defaults to one. The two branches differ only in the message box icon. The
            // language parameter only chooses the message language.
            if (check != 11 && Global_data.setting_hard == 0)
            {
                if (language == Constants.ENGLISH)
                    MessageBox.Show("setting file is not valid or not found " + "\r\n" + "Application creates a setting file automatically", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                else
                    MessageBox.Show("فایل تنظیمات معتبر نیست یا پیدا نمی شود " + "\r\n" + "برنامه به طور خودکار یک فایل تنظیمات ایجاد می کند", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning) ;
                // The default settings text is built from pieces; phase3 carries the current PC
                // date and time as setting fields, as returned by get_time_date_from_PC with
                // Constants.FILE.
                string phase1 = "{\r\n  \"Name\": \"Device1\",\r\n  \"BuzAct\": 1,\r\n  \"Period\": 6,\r\n";
                string phase2 = "  \"Calib\": 0,\r\n";
                string phase3 = manipulation.get_time_date_from_PC(Constants.FILE);
                // A fixed date block is used when get_time_date_from_PC returns an empty string,
                // which happens when Global_data.Calendar_index matches a known calendar but
                // Sender1 is neither SHOW nor FILE.
                if (phase3 == "")
                {
                    phase3 = "\r\n" + "  \"Year\": 1394" + "\r\n" + "  \"Month\": 5" + "\r\n" + "  \"Day\": 27" + "\r\n" + "  \"Hour\": 16" + "\r\n" + "  \"Minute\": 46" + "\r\n" + "  \"Sec\": 31";
                }
                // Change is the only field taken from the current Global_data instead of a fixed
                // default.
                string phase4 = "  \"Change\":" + Global_data.Change + "," + "\r\n" + "  \"Min\": 0," + "\r\n" + "  \"Max\": 10," + "\r\n" + "  \"Language\": \"Persian\"," + "\r\n" + "  \"Calendar\": \"Solar\"," + "\r\n" + "  \"Time Pattern\": \"Real\"," + "\r\n" + "  \"Registry checker\": \"Checked\"" + "\r\n" + "}";
                // The defaults are mirrored into Global_data, but the struct returned below still
                // holds the values copied from input.
                Global_data.BuzAct = 1;
                Global_data.Calendar = "Solar";
                Global_data.Calendar_index = Constants.SOLAR;
                Global_data.Calib = 0;
                Global_data.Language = "Persian";
                Global_data.Language_index = Constants.PERSIAN;
                Global_data.Max = 10;
                Global_data.Min = 0;
                Global_data.name = "Device1";
                Global_data.Period = 6;
                Global_data.Time_Pattern = "Real";
                Global_data.Time_Pattern_index = Constants.REAL;

                // The relative file name resolves against the process's current directory; the
                // StreamWriter truncates any existing content, so the file is fully replaced.
                if (!File.Exists("setting.dss"))
                {
                    File.Create("setting.dss").Dispose();
                }

                using (StreamWriter outputFile = new StreamWriter("setting.dss"))
                {
                    outputFile.WriteLine(phase1 + phase2 + phase3 + phase4);
                }
            }
            // Same reset as the branch above, with an information icon instead of a warning; it
            // also rewrites setting.dss in the current directory.
            if (check != 11 && Global_data.setting_hard == 1)
            {
                if (language == Constants.ENGLISH)
                    MessageBox.Show("setting file is not valid or not found " + "\r\n" + "Application creates a setting file automatically", "Alarm", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("فایل تنظیمات معتبر نیست یا پیدا نمی شود " + "\r\n" + "برنامه به طور خودکار یک فایل تنظیمات ایجاد می کند", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Information);
                string phase1 = "{\r\n  \"Name\": \"Device1\",\r\n  \"BuzAct\": 1,\r\n  \"Period\": 6,\r\n";
                string phase2 = "  \"Calib\": 0,\r\n";
                string phase3 = manipulation.get_time_date_from_PC(Constants.FILE);
                if (phase3 == "")
                {
                    phase3 = "\r\n" + "  \"Year\": 1394" + "\r\n" + "  \"Month\": 5" + "\r\n" + "  \"Day\": 27" + "\r\n" + "  \"Hour\": 16" + "\r\n" + "  \"Minute\": 46" + "\r\n" + "  \"Sec\": 31";
                }
                string phase4 = "  \"Change\":" + Global_data.Change + "," + "\r\n" + "  \"Min\": 0," + "\r\n" + "  \"Max\": 10," + "\r\n" + "  \"Language\": \"Persian\"," + "\r\n" + "  \"Calendar\": \"Solar\"," + "\r\n" + "  \"Time Pattern\": \"Real\"," + "\r\n" + "  \"Registry checker\": \"Checked\"" + "\r\n" + "}";
                Global_data.BuzAct = 1;
                Global_data.Calendar = "Solar";
                Global_data.Calendar_index = Constants.SOLAR;
                Global_data.Calib = 0;
                Global_data.Language = "Persian";
                Global_data.Language_index = Constants.PERSIAN;
                Global_data.Max = 10;
                Global_data.Min = 0;
                Global_data.name = "Device1";
                Global_data.Period = 6;
                Global_data.Time_Pattern = "Real";
                Global_data.Time_Pattern_index = Constants.REAL;


            if (!File.Exists("setting.dss"))
            {
                File.Create("setting.dss").Dispose();
            }

                using (StreamWriter outputFile = new StreamWriter("setting.dss"))
                {
                    outputFile.WriteLine(phase1 + phase2 + phase3 + phase4);
                }
            }
            // The returned struct carries the input values; Sec, Minute, Hour, Day, Mon and Year
            // are never assigned and stay 0.
            return output;
        }
        /// <summary>
        /// Takes the header array from header_extractor and a table with a TEMP column, and returns
        /// display strings: mean at 1, SD at 2, min at 3, max at 4, an empty string at 5 and a
        /// two-line summary at 6. Index 0 is not assigned and stays null.
        /// </summary>
        public string[] chart_info(int[] input, DataTable datatable)
        {
            string[] output = new string[7];
            float temp2 = 0;
            // The buffer has room for every row of the table.
            double[] tempnum = new double[datatable.Rows.Count];
            int count = 0;
            foreach (DataRow row in datatable.Rows)
            {
                // This is an unboxing cast, so the TEMP column must hold float values; any other
                // stored type, or DBNull, throws InvalidCastException.
                temp2 = (float)row["TEMP"];
                // Keeps only readings that differ from Constants.INVALID_DATA and lie strictly
                // between -100 and 100; a reading of exactly 100 is dropped.
                if (temp2 != Constants.INVALID_DATA && temp2 < 100 && temp2 > -100)
                {
                    tempnum[count] = temp2;
                    count++;
                }
            }
            // Copies the accepted readings into an array of exactly that length, so the statistics
            // do not see the unused zero slots of the first buffer.
            double[] tempnum1 = new double[count];
            for (int i = 0; i < count; i++)
            {
                tempnum1[i] = tempnum[i];
            }


            // Descriptive is given only the filtered readings, and its Result supplies the mean,
            // standard deviation, variance, minimum and maximum used below.
            Descriptive descsc = new Descriptive(tempnum1);
            descsc.Analyze();
            var SD_temp = Math.Round(descsc.Result.StdDev, 2);
            var Mean_temp = Math.Round(descsc.Result.Mean, 2);
            // CV is computed from the already-rounded values; for example SD 1.23 and mean 24.57
            // give 0.0500…, which rounds to 0.05. A mean of 0 yields infinity or NaN rather than
            // an exception, because these are doubles.
            var CV = Math.Round(SD_temp / Mean_temp, 2);
            var max = Math.Round(descsc.Result.Max, 2);
            var min = Math.Round(descsc.Result.Min, 2);
            var allowed_min = input[Constants.FILE_ALLOWED_MIN];
            // Values above 128 are treated as negative single-byte values; for example 250 becomes
            // -6. Values that header_extractor already made negative pass through unchanged.
            if (allowed_min > 128)
                allowed_min -= 256;
            var allowed_max = input[Constants.FILE_ALLOWED_MAX];
            if (allowed_max > 128)
                allowed_max -= 256;

            var Variance = Math.Round(descsc.Result.Variance, 2);
            // Builds the two-line summary shown with the chart; the numbers use ToString, so they
            // follow the current culture's decimal separator.
            string info_chart = Environment.NewLine + "    Mean : " + Math.Round(Mean_temp, 2).ToString() + "   Variance :" + Math.Round(Variance, 2) + "    SD :" + SD_temp.ToString() + "     CV : " + Math.Round(CV, 2).ToString() + Environment.NewLine +
                "    Minimum : " + min.ToString() + "    Maximum : " + max.ToString() + "    Allowed Minimum : " + allowed_min.ToString() + "    Allowed Maximum : " + allowed_max.ToString();
            output[1] = Math.Round(Mean_temp, 2).ToString();
            output[2] = Math.Round(SD_temp, 2).ToString();
            output[3] = min.ToString();
            output[4] = max.ToString();
            output[5] = "";
            output[6] = info_chart;
            return output;
        }
        /// <summary>
        /// Decodes a recording header from the first 100 bytes of input into an 11-slot int array,
        /// indexed by the Constants FILE_ and _VOL names. It also stores the start time and period
        /// in Global_data.
        /// </summary>
        public int[] header_extractor(byte[] input)
        {
            byte[] header_start_time = new byte[4];
            byte[] header_period = new byte[4];
            byte[] header_stop_time = new byte[4];
            byte[] header_minimum = new byte[2];
            byte[] header_maximum = new byte[2];
            byte[] header_serial = new byte[4];
            byte[] header_start_voltage = new byte[4];
            byte[] header_stop_voltage = new byte[4];
            byte[] temp_information = new byte[100];
            int[] header_information = new int[11];
            int allowed_min;
            int allowed_max;
            // The input must hold at least 100 bytes; a shorter array throws
            // IndexOutOfRangeException here.
            for (int i = 0; i < 100; i++)
            {
                temp_information[i] = input[i];
            }
            // Slots 0 and 1 hold raw single bytes, copied without combining.
            header_information[0] = temp_information[0];
            header_information[1] = temp_information[1];
            for (int i = Constants.FILE_CONFIG_TIME_START_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_START_ADDRESS_STOP; i++)
            {
                header_start_time[i - Constants.FILE_CONFIG_TIME_START_ADDRESS_START] = temp_information[i];
            }
            header_information[2] = temp_information[6];//time shift
            for (int i = Constants.FILE_CONFIG_TIME_PERIOD_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_PERIOD_ADDRESS_STOP; i++)
            {
                header_period[i - Constants.FILE_CONFIG_TIME_PERIOD_ADDRESS_START] = temp_information[i];
            }
            for (int i = Constants.FILE_CONFIG_TIME_STOP_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_STOP_ADDRESS_STOP; i++)
            {
                header_stop_time[i - Constants.FILE_CONFIG_TIME_STOP_ADDRESS_START] = temp_information[i];
            }
            for (int i = Constants.FILE_CONFIG_TIME_MIN_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_MIN_ADDRESS_STOP; i++)
            {
                header_minimum[i - Constants.FILE_CONFIG_TIME_MIN_ADDRESS_START] = temp_information[i];
            }
            for (int i = Constants.FILE_CONFIG_TIME_MAX_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_MAX_ADDRESS_STOP; i++)
            {
                header_maximum[i - Constants.FILE_CONFIG_TIME_MAX_ADDRESS_START] = temp_information[i];
            }
            for (int i = Constants.FILE_CONFIG_TIME_SERIAL_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_SERIAL_ADDRESS_STOP; i++)
            {
                header_serial[i - Constants.FILE_CONFIG_TIME_SERIAL_ADDRESS_START] = temp_information[i];
            }
            // Byte 23, the buzzer flag, is skipped. The start voltage starts at offset 24, not
            // directly after the serial number.
            for (int i = Constants.FILE_CONFIG_TIME_START_VOLTAGE_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_START_VOLTAGE_ADDRESS_STOP; i++)
            {
                header_start_voltage[i - Constants.FILE_CONFIG_TIME_START_VOLTAGE_ADDRESS_START] = temp_information[i];
            }
            for (int i = Constants.FILE_CONFIG_TIME_STOP_VOLTAGE_ADDRESS_START; i < Constants.FILE_CONFIG_TIME_STOP_VOLTAGE_ADDRESS_STOP; i++)
            {
                header_stop_voltage[i - Constants.FILE_CONFIG_TIME_STOP_VOLTAGE_ADDRESS_START] = temp_information[i];
            }
            // Each four-byte field is combined as a weighted sum: the first byte has weight 1 and
            // the next three are multiplied by Constants.BYTE_TWO, BYTE_THREE and BYTE_FOUR.
            header_information[Constants.FILE_PERIOD] = header_period[0] + header_period[1] * Constants.BYTE_TWO + header_period[2] * Constants.BYTE_THREE + header_period[3] * Constants.BYTE_FOUR;
            header_information[Constants.FILE_START_TIME] = header_start_time[0] + header_start_time[1] * Constants.BYTE_TWO + header_start_time[2] * Constants.BYTE_THREE + header_start_time[3] * Constants.BYTE_FOUR;
            header_information[Constants.FILE_STOP_TIME] = header_stop_time[0] + header_stop_time[1] * Constants.BYTE_TWO + header_stop_time[2] * Constants.BYTE_THREE + header_stop_time[3] * Constants.BYTE_FOUR;

            // These shared values are written as a side effect on every call, so the most recently
            // decoded header wins.
            Global_data.start_time = header_information[Constants.FILE_START_TIME];
            Global_data.data_period = header_information[Constants.FILE_PERIOD];



            // The two-byte limits are read as signed when their combined value exceeds 32000; for
            // example 65526 becomes -10, while 32000 itself stays positive.
            allowed_min = header_minimum[0] + header_minimum[1] * Constants.BYTE_TWO;
            if (allowed_min > 32000)
                allowed_min = allowed_min - 65536;
            header_information[Constants.FILE_ALLOWED_MIN] = allowed_min;
            allowed_max = header_maximum[0] + header_maximum[1] * Constants.BYTE_TWO;
            if (allowed_max > 32000)
                allowed_max = allowed_max - 65536;
            header_information[Constants.FILE_ALLOWED_MAX] = allowed_max;
            // The serial number and both voltages use the same four-byte weighted sum as the time
            // fields.
            header_information[Constants.FILE_SERIAL] = header_serial[0] + header_serial[1] * Constants.BYTE_TWO + header_serial[2] * Constants.BYTE_THREE + header_serial[3] * Constants.BYTE_FOUR;
            header_information[Constants.START_VOL] = header_start_voltage[0] + header_start_voltage[1] * Constants.BYTE_TWO + header_start_voltage[2] * Constants.BYTE_THREE + header_start_voltage[3] * Constants.BYTE_FOUR;
            header_information[Constants.STOP_VOL] = header_stop_voltage[0] + header_stop_voltage[1] * Constants.BYTE_TWO + header_stop_voltage[2] * Constants.BYTE_THREE + header_stop_voltage[3] * Constants.BYTE_FOUR;


            return header_information;
        }
        /// <summary>
        /// Reads from the stream's current position to its end in 20480-byte chunks and returns
        /// everything read as one array; the stream is neither rewound nor closed.
        /// </summary>
        public byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[20480];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Turns a period in seconds into words in Persian or English. Values outside the fifteen
        /// listed periods, and any language other than those two, return "unknown".
        /// </summary>
        public string period_determiner(int value, int language)
        {
            string output = "unknown";
            if (language == Constants.PERSIAN)
            {
                switch (value)
                {
                    case 5:
                        output = "پنج ثانیه";
                        break;
                    case 10:
                        output = "ده ثانیه";
                        break;
                    case 15:
                        output = "پانزده ثانیه";
                        break;
                    case 30:
                        output = "سی ثانیه";
                        break;
                    case 60:
                        output = "یک دقیقه";
                        break;
                    case 120:
                        output = "دو دقیقه";
                        break;
                    case 300:
                        output = "پنج دقیقه";
                        break;
                    case 600:
                        output = "ده دقیقه";
                        break;
                    case 900:
                        output = "پانزده دقیقه";
                        break;
                    case 1800:
                        output = "سی دقیقه";
                        break;
                    case 3600:
                        output = "یک ساعت";
                        break;
                    case 10800:
                        output = "سه ساعت";
                        break;
                    case 21600:
                        output = "شش ساعت";
                        break;
                    case 43200:
                        output = "دوازده ساعت";
                        break;
                    case 86400:
                        output = "یک روز";
                        break;

                }
            }
            else if (language == Constants.ENGLISH)
            
            {
                switch (value)
                {
                    case 5:
                        output = "five seconds";
                        break;
                    case 10:
                        output = "ten seconds";
                        break;
                    case 15:
                        output = "fifteen seconds";
                        break;
                    case 30:
                        output = "thirty seconds";
                        break;
                    case 60:
                        output = "one minute";
                        break;
                    case 120:
                        output = "two minutes";
                        break;
                    case 300:
                        output = "five minutes";
                        break;
                    case 600:
                        output = "ten minutes";
                        break;
                    case 900:
                        output = "fifteen minutes";
                        break;
                    case 1800:
                        output = "thirty minutes";
                        break;
                    case 3600:
                        output = "one hour";
                        break;
                    case 10800:
                        output = "three hours";
                        break;
                    case 21600:
                        output = "six hours";
                        break;
                    case 43200:
                        output = "twelve hours";
                        break;
                    case 86400:
                        output = "one day";
                        break;

                }
            }
            return output;
        }
        /// <summary>
        /// Writes the table to the given Excel path through ExcelUtility, passing the current
        /// calendar index. It then reports success, or reports any exception in full.
        /// </summary>
        public void ExportToExcel(DataTable dt, String ExcelFilePath)
        {
            ExcelUtility objExcelUtility = new ExcelUtility();
            try
            {
                objExcelUtility.WriteDataTableToExcel(dt, "Person Details", ExcelFilePath, "Details", Global_data.Calendar_index);
                string mess0 = "";
                string mess1 = "";
                string mess2 = "";
                string mess3 = "";
                // The message text depends on Global_data.Language_index. If that index is neither
                // Persian nor English, the success box shows empty text and a failure shows no
                // message at all.
                if (Global_data.Language_index == Constants.PERSIAN)
                {
                    mess0 = "فایل گزارش با فرمت";
                    mess1 = "اکسل ";
                    mess2 = "  ایجاد شد  ";
                    mess3 = "اطلاعات";
                }
                else if (Global_data.Language_index == Constants.ENGLISH)
                {
                    mess0 = "Excel File has ";
                    mess1 = "been ";
                    mess2 = "created!";
                    mess3 = "information";
                }
                MessageBox.Show(mess0 + mess1 + mess2, mess3, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                if (Global_data.Language_index == Constants.PERSIAN)
                    MessageBox.Show(" آیا نرم افزار اکسل روی سیستم شما نصب است یا نه؟ " + ex.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Global_data.Language_index == Constants.ENGLISH)
                    MessageBox.Show("is EXCEL installed on your PC or not?" + ex.ToString(), "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Turns a count of seconds into a date and time string pair, indexed by
        /// Constants.CALENDAR_CHART_SHOW and CALENDAR_TABLE_SHOW, in either the solar or the
        /// Gregorian calendar.
        /// </summary>
        public string[] real_time(int calendar, int Time_Var)
        {
            // The time of day comes from the remainder after whole days, split into hours, minutes
            // and seconds by repeated division and remainder.
            int sec = Time_Var % Constants.DAY_SECONDS;
            int year, day, month;
            int hour = sec / Constants.HOUR_SECONDS; //Hours 
            sec = sec % Constants.HOUR_SECONDS;
            int min = sec / Constants.MINUTE_SECONDS; //Minutes 
            int dsec = sec % Constants.MINUTE_SECONDS; //Seconds
            int i;

            // year 1392              
            day = (Time_Var / Constants.DAY_SECONDS) + 1;
            // Subtracts whole year lengths, each YEAR_DAYS plus one day when YearIsLeap says so,
            // until the remaining day fits in the current year; the search stops after 132 years.
            for (i = 0; i < 132; i++)
            {
                if (day <= (Constants.YEAR_DAYS + YearIsLeap(Constants.REFERENCE_YEAR + i)))
                    break;
                day = day - (Constants.YEAR_DAYS + YearIsLeap(Constants.REFERENCE_YEAR + i));
            }
            year = Constants.REFERENCE_YEAR + i;

            // The first 186 days fall in six 31-day months and the rest in 30-day months. For
            // example, day 40 gives month (39/31)+1 = 2 and day 39%31+1 = 9, while day 200 becomes
            // 14, giving month 7 and day 14.
            if (day <= 186)
            {
                month = (day - 1) / 31 + 1;
                day = (day - 1) % 31 + 1;
            }
            else
            {
                day = day - 186;
                month = (day - 1) / 30 + 7;
                day = (day - 1) % 30 + 1;
            }
            string[] output = new string[2];


            // Any calendar value other than SOLAR or GREGORIAN leaves both output entries null.
            if (calendar == Constants.SOLAR)
            {
                // The "##" format pads nothing, so month 5 prints as "5", while the time parts
                // always use two digits. The chart form breaks the line between date and time; the
                // table form uses spaces.
                output[Constants.CALENDAR_CHART_SHOW] = year.ToString("##") + "/" + month.ToString("##") + "/" + day.ToString("##") + "\r\n" + hour.ToString("00") + ":" + min.ToString("00") + ":" + dsec.ToString("00");
                output[Constants.CALENDAR_TABLE_SHOW] = year.ToString("##") + "/" + month.ToString("##") + "/" + day.ToString("##") + "    " + hour.ToString("00") + ":" + min.ToString("00") + ":" + dsec.ToString("00");
            }
            else if (calendar == Constants.GREGORIAN)
            {
                DateTime CalMyDate = new DateTime(2013, 3, 21, 0, 0, 0, 0); //Year is 1392 and month is Farvardin
                // In the Gregorian form, the seconds are added to the fixed DateTime and its parts
                // are printed without padding; the chart form leaves out the seconds.
                output[Constants.CALENDAR_CHART_SHOW] = CalMyDate.AddSeconds(Time_Var).Year.ToString() + "/" + CalMyDate.AddSeconds(Time_Var).Month.ToString() + "/" + CalMyDate.AddSeconds(Time_Var).Day.ToString() + "\r\n" + CalMyDate.AddSeconds(Time_Var).Hour.ToString() + ":" + CalMyDate.AddSeconds(Time_Var).Minute.ToString();
                output[Constants.CALENDAR_TABLE_SHOW] = CalMyDate.AddSeconds(Time_Var).Year.ToString() + "/" + CalMyDate.AddSeconds(Time_Var).Month.ToString() + "/" + CalMyDate.AddSeconds(Time_Var).Day.ToString() + "   " + CalMyDate.AddSeconds(Time_Var).Hour.ToString() + ":" + CalMyDate.AddSeconds(Time_Var).Minute.ToString() + ":" + CalMyDate.AddSeconds(Time_Var).Second.ToString();

            }
            return output;
        }
        /// <summary>
        /// Formats a second count as whole days plus the remaining hours and minutes, dropping
        /// seconds; for example 90061 gives "day 1  hour 1 minute 1". Both languages use the same
        /// English text, and any other language returns an empty string.
        /// </summary>
        public string elapsed_time(int Time_Var, int language)
        {
            TimeSpan time = TimeSpan.FromSeconds(Time_Var);
            string output = "";
            if (language == Constants.PERSIAN)
            {
                output = string.Format("day {0}  hour {1} minute {2}", time.Days, time.Hours, time.Minutes);
            }
            else if (language == Constants.ENGLISH)
            {
                output = string.Format("day {0}  hour {1} minute {2}", time.Days, time.Hours, time.Minutes);
            }
            return output;
        }
        /// <summary>
        /// Returns 1 or 0 rather than a bool so the result can be added straight to a year length.
        /// A year counts as leap when its remainder modulo 33 is one of the eight listed values;
        /// for example 1395 % 33 = 9 gives 1, and 1392 % 33 = 6 gives 0. Negative inputs leave
        /// negative remainders and always give 0.
        /// </summary>
        public int YearIsLeap(int d)
        {
            d %= 33;
            if (d == 1 || d == 5 || d == 9 || d == 13 || d == 17 || d == 22 || d == 26 || d == 30)
                return 1;
            return 0;
        }
        /// <summary>
        /// Returns the settings text, preferring the given relative path on a removable FAT drive
        /// labelled DAMANEGAR over the same path elsewhere. If any read fails, it writes and
        /// returns a default JSON block. It also sets Global_data.setting_hard to record which
        /// location was used.
        /// </summary>
        public string setting_string(string path)
        {
            string setting_str = "INACCESSIBLE";
            DriveInfo[] s = DriveInfo.GetDrives();
            int pp = 0;
            try
            {
                foreach (DriveInfo drive in s)
                {
                    // IsReady is tested before VolumeLabel and DriveFormat, so the short-circuit
                    // avoids querying a drive with no media.
                    if (drive.DriveType == DriveType.Removable && drive.IsReady == true && drive.VolumeLabel.ToString() == "DAMANEGAR" && drive.DriveFormat.ToString() == "FAT")
                    {
                        // DriveInfo.ToString returns the drive's root name, so the relative path
                        // becomes an absolute path on that drive.
                        path = drive.ToString() + path;
                        pp = 1;
                        setting_str = File.ReadAllText(path);
                        break;
                    }
                }
                // If no matching drive was found, the path is read as given, relative to the
                // current directory.
                if (pp == 0)
                {
                    Global_data.setting_hard = 1;
                    setting_str = File.ReadAllText(path);
                }
            }
            catch
            {
                // Any exception from either read lands here. path keeps whatever value it had when
                // the exception was thrown, so a failed drive read writes the defaults back to the
                // same drive file.
                pp = 0;
                foreach (DriveInfo drive in s)
                {
                    if (drive.DriveType == DriveType.Removable && drive.IsReady == true && drive.VolumeLabel.ToString() == "DAMANEGAR" && drive.DriveFormat.ToString() == "FAT")
                    {
                        Global_data.setting_hard = 0;
                        string phase1 = "{\r\n  \"Name\": \"Device1\",\r\n  \"BuzAct\": 0,\r\n  \"Period\": 6,\r\n";
                        string phase2 = "  \"Calib\": 0,\r\n";
                        string phase3 = get_time_date_from_PC(Constants.FILE);
                        if (phase3 == "")
                        {
                            phase3 = "\r\n" + "  \"Year\": 1394" + "\r\n" + "  \"Month\": 5" + "\r\n" + "  \"Day\": 27" + "\r\n" + "  \"Hour\": 16" + "\r\n" + "  \"Minute\": 46" + "\r\n" + "  \"Sec\": 31";
                        }
                        string phase4 = "  \"Change\":" + Global_data.Change + "," + "\r\n" + "  \"Min\": 0," + "\r\n" + "  \"Max\": 10," + "\r\n" + "  \"Language\": \"Persian\"," + "\r\n" + "  \"Calendar\": \"Solar\"," + "\r\n" + "  \"Time Pattern\": \"Real\"," + "\r\n" + "  \"Registry check\": \"Checked\"" + "\r\n" + "}";


                        setting_str = phase1 + phase2 + phase3 + phase4;

                        // File.Create makes sure the file exists; the StreamWriter then truncates
                        // and writes the default text.
                        if (!File.Exists(path))
                        {
                            File.Create(path).Dispose();
                        }

                        using (StreamWriter outputFile = new StreamWriter(path))
                        {
                            outputFile.WriteLine(setting_str);
                        }
                        pp = 1;
                        break;
                    }
                }
                // When no matching drive is present, the defaults are written to the path as
                // given. setting_hard is left as the try block set it.
                if (pp != 1)
                {
                    string phase1 = "{\r\n  \"Name\": \"Device1\",\r\n  \"BuzAct\": 0,\r\n  \"Period\": 6,\r\n";
                    string phase2 = "  \"Calib\": 0,\r\n";
                    string phase3 = get_time_date_from_PC(Constants.FILE);
                    if (phase3 == "")
                    {
                        phase3 = "\r\n" + "  \"Year\": 1394" + "\r\n" + "  \"Month\": 5" + "\r\n" + "  \"Day\": 27" + "\r\n" + "  \"Hour\": 16" + "\r\n" + "  \"Minute\": 46" + "\r\n" + "  \"Sec\": 31";
                    }
                    string phase4 = "  \"Change\":" + Global_data.Change + "," + "\r\n" + "  \"Min\": 0," + "\r\n" + "  \"Max\": 10," + "\r\n" + "  \"Language\": \"Persian\"," + "\r\n" + "  \"Calendar\": \"Solar\"," + "\r\n" + "  \"Time Pattern\": \"Real\"," + "\r\n" + "  \"Registry check\": \"Checked\"" + "\r\n" + "}";


                    setting_str = phase1 + phase2 + phase3 + phase4;
                    if (!File.Exists(path))
                    {
                        File.Create(path).Dispose();
                    }

                    using (StreamWriter outputFile = new StreamWriter(path))
                    {
                        outputFile.WriteLine(setting_str);
                    }
                }
            }
            return setting_str;
        }
        /// <summary>
        /// Even when s1 is "INVALID" and the terminate flag is set, the settings are still read and
        /// parsed. The text comes from setting_string, which may first write defaults, and Json.NET
        /// maps it onto settingJson.
        /// </summary>
        public settingJson setting_parser(string s1, string path)
        {
            if (s1 == "INVALID")
            {
                Global_data.terminate = 1;
            }
            return JsonConvert.DeserializeObject<settingJson>(setting_string(@path));
        }

        /// <summary>
        /// Returns the current local date and time as six strings: year, month, day, hour, minute
        /// and second, all from the Persian calendar.
        /// </summary>
        public string[] pc_time_extractor()
        {
            PersianCalendar persiancalendar1 = new PersianCalendar();
            DateTime mydate = DateTime.Now;
            string[] t = new string[6];
            t[0] = persiancalendar1.GetYear(mydate).ToString();
            t[1] = persiancalendar1.GetMonth(mydate).ToString();
            t[2] = persiancalendar1.GetDayOfMonth(mydate).ToString();
            t[3] = persiancalendar1.GetHour(mydate).ToString();
            t[4] = persiancalendar1.GetMinute(mydate).ToString();
            t[5] = persiancalendar1.GetSecond(mydate).ToString();
            return t;
        }

        /// <summary>
        /// Returns the current local time either as display text (Constants.SHOW) or as JSON-style
        /// Year…Sec field lines (Constants.FILE) for the settings text. Any other Sender1 under a
        /// known calendar returns an empty string.
        /// </summary>
        public string get_time_date_from_PC(int Sender1)
        {
            PersianCalendar persiancalendar1 = new PersianCalendar();
            DateTime mydate = DateTime.Now;
            string t1 = ""; 
            if (Global_data.Calendar_index == Constants.SOLAR)
            {
                if (Sender1 == Constants.SHOW)//show date plus time
                {
                    t1 = persiancalendar1.GetYear(mydate).ToString() + "/" + persiancalendar1.GetMonth(mydate).ToString() + "/" + persiancalendar1.GetDayOfMonth(mydate).ToString() + " " + persiancalendar1.GetHour(mydate).ToString() + ":" + persiancalendar1.GetMinute(mydate).ToString() + ":" + persiancalendar1.GetSecond(mydate);
                }
                if (Sender1 == Constants.FILE)//date and time as setting fields
                {
                    // Each field line ends with a comma and a line break, so the block can sit
                    // between the Calib and Change lines of the settings text.
                    t1 = "  \"Year\":" + persiancalendar1.GetYear(mydate).ToString() + "," + "\r\n" + "  \"Month\":" + persiancalendar1.GetMonth(mydate).ToString() + "," + "\r\n" + "  \"Day\":" + persiancalendar1.GetDayOfMonth(mydate).ToString() + "," + "\r\n" + "  \"Hour\":" + persiancalendar1.GetHour(mydate).ToString() + "," + "\r\n" + "  \"Minute\":" + persiancalendar1.GetMinute(mydate).ToString() + "," + "\r\n" + "  \"Sec\":" + persiancalendar1.GetSecond(mydate).ToString() + "," + "\r\n";
                }
            }
            else if (Global_data.Calendar_index == Constants.GREGORIAN)
            {
                if (Sender1 == Constants.SHOW)//show date plus time
                {
                    // In this format string, "/" and ":" are replaced by the current culture's
                    // date and time separators.
                    t1 = System.DateTime.Now.ToString("yyyy/MM/dd  HH:mm:ss");
                }
                if (Sender1 == Constants.FILE)//date and time as setting fields
                {
                    // The settings fields are written with Persian calendar values even when the
                    // Gregorian calendar is selected.
                    t1 = "  \"Year\":" + persiancalendar1.GetYear(mydate).ToString() + "," + "\r\n" + "  \"Month\":" + persiancalendar1.GetMonth(mydate).ToString() + "," + "\r\n" + "  \"Day\":" + persiancalendar1.GetDayOfMonth(mydate).ToString() + "," + "\r\n" + "  \"Hour\":" + persiancalendar1.GetHour(mydate).ToString() + "," + "\r\n" + "  \"Minute\":" + persiancalendar1.GetMinute(mydate).ToString() + "," + "\r\n" + "  \"Sec\":" + persiancalendar1.GetSecond(mydate).ToString() + "," + "\r\n";

                }
            }
            else 
            {
                  // With an unrecognised calendar index, the settings field block is returned
                  // whatever Sender1 asks for.
                  t1 = "  \"Year\":" + persiancalendar1.GetYear(mydate).ToString() + "," + "\r\n" + "  \"Month\":" + persiancalendar1.GetMonth(mydate).ToString() + "," + "\r\n" + "  \"Day\":" + persiancalendar1.GetDayOfMonth(mydate).ToString() + "," + "\r\n" + "  \"Hour\":" + persiancalendar1.GetHour(mydate).ToString() + "," + "\r\n" + "  \"Minute\":" + persiancalendar1.GetMinute(mydate).ToString() + "," + "\r\n" + "  \"Sec\":" + persiancalendar1.GetSecond(mydate).ToString() + "," + "\r\n";

            }
            return t1;
        }
        /// <summary>
        /// Holds the parsed setting values; being a struct, it is returned and assigned by value,
        /// so changes to a copy do not reach Global_data.
        /// </summary>
        public struct json_struct
        {
            public string name { get; set; }
            public int BuzAct { get; set; }
            public int Max { get; set; }
            public int Min { get; set; }
            public double Calib { get; set; }
            public int Period { get; set; }
            public int Sec { get; set; }
            public int Minute { get; set; }
            public int Hour { get; set; }
            public int Day { get; set; }
            public int Mon { get; set; }
            public int Year { get; set; }
            public int Change { get; set; }
            public string Calendar { get; set; }
            public string Language { get; set; }
            public string Time_Pattern { get; set; }
            public string Reg_check { get; set; }
        }
    }
}
