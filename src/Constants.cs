/*
 * Holds the application's fixed values in one static class: file extensions and dialog filters,
 * sampling periods, flag codes, byte offsets and key positions used in parsing, English and
 * Persian captions and messages, and date format strings. Every member is a const, so the C#
 * compiler copies its value into each assembly that uses it, and changing one takes effect there
 * only after that assembly is rebuilt. Several groups run in parallel, such as period index,
 * period length in seconds and the English and Persian period names, and must keep the same order.
 */
using System;
using System.Linq;

namespace damanegar
{
    /// <summary>
    /// Static and made only of consts, so there is never an instance and nothing here changes at
    /// run time; members are reached as Constants.NAME.
    /// </summary>
    public static class Constants
    {
        #region changing suffix from dasp/dasl to dsm on 2014.01.09
        /// <summary>
        /// The extension without its dot, the form a file dialog's DefaultExt property takes;
        /// DSUFFIX is the same extension with the dot, the form Path.GetExtension returns.
        /// </summary>
        public const string SUFFIX = "dsm";
        public const string SHORT_DESC = "dsm_file";
        public const string LONG_DESC = "My dsm Document";
        public const string DSUFFIX = ".dsm";
        #endregion
        #region EXCEL SHEET NUM OF RECORD PER PAGE
        /// <summary>
        /// Rows per page of an exported sheet, so for example 40 readings fill pages of 15, 15 and
        /// 10 rows.
        /// </summary>
        public const int NUM_ROWS_PER_PAGE = 15;
        #endregion EXCEL SHEET NUM OF RECORD PER PAGE
        #region flags
        /// <summary>
        /// Flag codes are unique only within their own group: FILE_EXT, DATA_FILE and CHANGED are
        /// all 1, and SETTING_OUT_DEVICE and SETTING_FILE are both 2, so a stored code should only
        /// be compared with members of the group it came from.
        /// </summary>
        public const int INIT = 0;
        public const int FILE_OPENED = 1;

        public const int FILE_EXT = 1;
        public const int FILE_INT = 2;

        public const int SETTING_IN_DEVICE = 1;
        public const int SETTING_OUT_DEVICE = 2;
        public const int SETTING_FILE = 2;
        public const int DATA_FILE = 1;
        public const int CHANGED = 1;
        public const int UNCHANGED = 2;
        /// <summary>
        /// ENGLISH through SHOW take the distinct codes 1 to 8, so one int can hold any of these
        /// options without two of them sharing a number.
        /// </summary>
        public const int ENGLISH = 1;
        public const int PERSIAN = 2;
        public const int SOLAR = 3;
        public const int GREGORIAN = 4;
        public const int REAL = 5;
        public const int ELAPSED = 6;
        public const int FILE = 7;
        public const int SHOW = 8;
        /// <summary>
        /// Positions 0, 1 and 2 for the time pattern, language and calendar option groups, kept
        /// apart from the option codes above.
        /// </summary>
        public const int TIME_PATTERN = 0;
        public const int LANGUAGE = 1;
        public const int CALENDAR = 2;
        //2013.08.24 ready for sampling period that minimum period is 5 seconds
        public const int FIVESEC = 0;
        /// <summary>
        /// Together with FIVESEC = 0 above, period indices run 0 to 14. Index i lines up with the
        /// i-th F_ length in seconds and the i-th English and Persian name below, so a list filled
        /// in this order maps a selected index straight to its length.
        /// </summary>
        public const int TENSEC = 1;
        public const int FIFTEENSEC = 2;
        public const int THIRTYSEC = 3;
        public const int ONEMIN = 4;
        public const int TWOMIN = 5;
        public const int FIVEMIN = 6;
        public const int TENMIN = 7;
        public const int FIFTEENMIN = 8;
        public const int THIRTYMIN = 9;
        public const int ONEHOUR = 10;
        public const int THREEHOUR = 11;
        public const int SIXHOUR = 12;
        public const int TWELVEHOUR = 13;
        public const int ONEDAY = 14;
        //2013.08.24 ready for sampling period that minimum period is 5 seconds

        //2013.08.24 ready for sampling period that minimum period is 5 seconds
        public const int F_FIVESEC = 5;
        /// <summary>
        /// Period lengths in seconds, with F_FIVESEC = 5 above, in the same order as the indices.
        /// Each is a multiple of MINUTE_SECONDS, HOUR_SECONDS or DAY_SECONDS; for example
        /// F_THREEHOUR = 3 × 3600 = 10800 and F_ONEDAY = 86400 = DAY_SECONDS.
        /// </summary>
        public const int F_TENSEC = 10;
        public const int F_FIFTEENSEC = 15;
        public const int F_THIRTYSEC = 30;
        public const int F_ONEMIN = 60;
        public const int F_TWOMIN = 120;
        public const int F_FIVEMIN = 300;
        public const int F_TENMIN = 600;
        public const int F_FIFTEENMIN = 900;
        public const int F_THIRTYMIN = 1800;
        public const int F_ONEHOUR = 3600;
        public const int F_THREEHOUR = 10800;
        public const int F_SIXHOUR = 21600;
        public const int F_TWELVEHOUR = 43200;
        public const int F_ONEDAY = 86400;
        //2013.08.24 ready for sampling period that minimum period is 5 seconds

        //2013.08.24 ready for sampling period that minimum period is 5 seconds
        public const string PERSIAN_FIVESEC = "پنج ثانیه";
        /// <summary>
        /// Persian period names, starting with PERSIAN_FIVESEC above, in the same order as the
        /// indices and lengths.
        /// </summary>
        public const string PERSIAN_TENSEC = "ده ثانیه";
        public const string PERSIAN_FIFTEENSEC = "پانزده ثانیه";
        public const string PERSIAN_THIRTYSEC = "سی ثانیه";
        public const string PERSIAN_ONEMIN = "یک دقیقه";
        public const string PERSIAN_TWOMIN = "دو دقیقه";
        public const string PERSIAN_FIVEMIN = "پنج دقیقه";
        public const string PERSIAN_TENMIN = "ده دقیقه";
        public const string PERSIAN_FIFTEENMIN = "پانزده دقیقه";
        public const string PERSIAN_THIRTYMIN = "سی دقیقه";
        public const string PERSIAN_ONEHOUR = "یک ساعت";
        public const string PERSIAN_THREEHOUR = "سه ساعت";
        public const string PERSIAN_SIXHOUR = "شش ساعت";
        public const string PERSIAN_TWELVEHOUR = "دوازده ساعت";
        public const string PERSIAN_ONEDAY = "یک روز";
        //2013.08.24 ready for sampling period that minimum period is 5 seconds

        //2013.08.24 ready for sampling period that minimum period is 5 seconds
        public const string ENGLISH_FIVESEC = "five seconds";
        /// <summary>
        /// English period names in the same order. Adding or removing a period means changing all
        /// four lists at the same position.
        /// </summary>
        public const string ENGLISH_TENSEC = "ten seconds";
        public const string ENGLISH_FIFTEENSEC = "fifteen seconds";
        public const string ENGLISH_THIRTYSEC = "thirty seconds";
        public const string ENGLISH_ONEMIN = "one minute";
        public const string ENGLISH_TWOMIN = "two minutes";
        public const string ENGLISH_FIVEMIN = "five minutes";
        public const string ENGLISH_TENMIN = "ten minutes";
        public const string ENGLISH_FIFTEENMIN = "fifteen minutes";
        public const string ENGLISH_THIRTYMIN = "thirty minutes";
        public const string ENGLISH_ONEHOUR = "one hour";
        public const string ENGLISH_THREEHOUR = "three hours";
        public const string ENGLISH_SIXHOUR = "six hours";
        public const string ENGLISH_TWELVEHOUR = "twelve hours";
        public const string ENGLISH_ONEDAY = "one day";
        //2013.08.24 ready for sampling period that minimum period is 5 seconds
        #endregion
        #region DC or INVALID DATA
        public const float INVALID_DATA = 6453.5f;
        /// <summary>
        /// These are float literals: 6453.5 is exact in binary but 6427.8 is not, so DC_DATA
        /// widened to double is not equal to the double literal 6427.8. A match against it has to
        /// compare float with float.
        /// </summary>
        public const float DC_DATA = 6427.8f;
        public const double BLANK_TEMP=-100;
        /// <summary>
        /// Column names for a readings table; renaming one changes every lookup that uses the
        /// constant, but not text already stored under the old name.
        /// </summary>
        public const String TABLE_ID="ID";
        public const String TABLE_TIME="TIME";
        public const String TABLE_TEMP="TEMP";
        public const String TABLE_STATUS="STATUS";
        public const String TABLE_VALIDITY = "VALIDITY";

        #endregion DC or INVALID DATA

        #region IMAGES

        /// <summary>
        /// The doubled backslash is a C# escape and gives config\pic.jpg. .NET file APIs resolve a
        /// relative path like this against the process's current directory, which need not be the
        /// executable's folder.
        /// </summary>
        public const string BACK_IMAGE = "config\\pic.jpg";

        /// <summary>
        /// A bare file name, which .NET file APIs also resolve against the current directory.
        /// </summary>
        public const string SETTING_ADDRESS = "setting.dss";


        #endregion

        #region FILE PASERS

        #region ADDRESS
        /// <summary>
        /// 20 × 1024 = 20480; the product is already an int, so the cast changes nothing.
        /// </summary>
        public const int FILE_MAX_CAPACITY = (int)(20 * 1024);
        #endregion ADDRESS

        #region ADDRESS PARSE
        #endregion ADDRESS PARSE
        #endregion FILE PASERS

        #region OPEN AND SAVE DIALOG FILE TYPES

        /// <summary>
        /// Dialog captions come in English and Persian pairs, one pair for open and one for save.
        /// </summary>
        public const string OPEN_ENGLISH = @"Open";
        public const string OPEN_PERSIAN = @"باز کردن";
        public const string SAVE_ENGLISH = @"Save";
        public const string SAVE_PERSIAN = @"ذخیره کردن";
        /// <summary>
        /// FileDialog filter syntax: description|pattern pairs joined by |, here two pairs, so
        /// FilterIndex 1 selects data files and 2 selects setting files.
        /// </summary>
        public const string OPEN_FILTER = @"Data files (*.DSM)|*.DSM|Setting files (*.DSS)|*.DSS";
        /// <summary>
        /// Five description|pattern pairs; FileDialog.FilterIndex counts from 1, so png is 1, jpg
        /// 2, gif 3, Excel 4 and setting files 5.
        /// </summary>
        public const string SAVE_FILTER = @"Png Image (.png)|*.png|jpeg File (.jpg)|*.jpg|GIF File (.gif)|*.gif|Excel File (.xlsx)|*.xlsx|Setting File (.dss)|*.dss";

        #endregion OPEN AND SAVE DIALOG FILE TYPES

        #region MESSAGES

        public const string FILE_OPEN_INVALID_PERSIAN = @"فایل قابل دسترس نیست";
        public const string FILE_OPEN_INVALID_ENGLISH = @"File is invalid";
        public const string ERROR_PERSIAN = "خطا";
        public const string ERROR_ENGLISH = "Error";
        public const string WARNING_PERSIAN = "هشدار";
        public const string WARNING_ENGLISH = "Warning";
        public const string ALARM_PERSIAN = "هشدار";
        public const string ALARM_ENGLISH = "Alarm";
        #endregion

        #region FILE START TIME PARSE
        /// <summary>
        /// Consecutive codes 3 to 10, one for each parsed file field, from period through stop
        /// voltage.
        /// </summary>
        public const int FILE_PERIOD = 3;
        public const int FILE_START_TIME = 4;
        public const int FILE_STOP_TIME = 5;
        public const int FILE_ALLOWED_MIN = 6;
        public const int FILE_ALLOWED_MAX = 7;
        public const int FILE_SERIAL = 8;
        public const int START_VOL = 9;
        public const int STOP_VOL = 10;
        public const string PERSIAN_ACTIVE = @"فعال";
        public const string PERSIAN_INACTIVE = @"غیر فعال";
        public const string ENGLISH_ACTIVE = @"Active";
        public const string ENGLISH_INACTIVE = @"Inactive";
        #endregion FILE START TIME PARSE

        #region MESSAGES
        public const string PERSIAN_CHOOSE_FILE = @"لطفا یک فایل انتخاب کنید";
        public const string ENGLISH_CHOOSE_FILE = @"Please choose a file";
        public const string PERSIAN_NO_NUMBER = @"لطفا یک فایل انتخاب کنید";
        public const string ENGLISH_NO_NUMBER = @"Please choose a file";
        public const string ENGLISH_SAVE_IN_SETTING = @"Information saved in setting file";
        public const string PERSIAN_SAVE_IN_SETTING = @"اطلاعات در فایل تنظیمات ذخیره شد";

        public const string PERSIAN_SETTING_NOT_FOUND = @"فایل تنظیمات معتبر نیست یا پیدا نمی شود ";
        public const string PERSIAN_SETTING_CREATION = @"برنامه به طور خودکار یک فایل تنظیمات ایجاد می کند";

        public const string ENGLISH_SETTING_NOT_FOUND = @"setting file is not valid or not found ";
        public const string ENGLISH_SETTING_CREATION = @"Application creates a setting file automatically";

        public const string PERSIAN_RUN_FROM_HARD = @" دمانگار به کامپیوتر شما وصل نیست  ، یا نام آن متفاوت است  ،  فایل تنظیمات در کنار نرم افزار در کامپیوتر شما ذخیره می شود ، برای ذخیره فایل تنظیمات در جای دیگری در کامپیوتر خود از طریق منوی فایل و گزینه ذخیره و انتخاب فرمت فایل تنظیمات ، این کار را انجام دهید ";
        public const string ENGLISH_RUN_FROM_HARD = @"DAMANEGAR is not attached to your PC ,or the name of the device is not DAMANEGAR , Setting file issaved beside your DAMANEGAR software , if you want to save it in another place in your PC , Do it by File menu and Save it by setting file format";

        #endregion MESSAGES

        #region TAB CATIONS
        /// <summary>
        /// Captions come in Persian and English sets with mostly parallel names, such as
        /// PERSIAN_TAB_PAGE_CHART and ENGLISH_TAB_PAGE_CHART; a caption added to one set needs its
        /// partner in the other.
        /// </summary>
        public const string PERSIAN_TAB_PAGE_CHART = @"نمودار";
        public const string PERSIAN_TAB_PAGE_TABLE = @"جدول";
        public const string PERSIAN_TAB_PAGE_SETTING = @"تنظیمات";
        public const string PERSIAN_GROUP_BOX_TIME = @"زمان";
        public const string PERSIAN_GROUP_BOX_TIME_AND_PATTERN = @"زمان";
        public const string PERSIAN_GROUP_BOX_CALENDAR = @"تقویم";
        public const string PERSIAN_GROUP_BOX_VOLTAGE = @"ولتاژ";
        public const string PERSIAN_GROUP_BOX_LANGUAGE = @"زبان";
        public const string PERSIAN_GROUP_BOX_DEVICE_PARAMETER = @"پارامتر های دستگاه";
        public const string PERSIAN_GROUP_BOX_TIME_PATTERN = @"الگوی زمانی";
        public const string PERSIAN_BUTTON_REGISTER_CAPTION = "اطلاعات را در فایل تنظیمات ذخیره کن";

        public const string PERSIAN_LABEL_DEVICE_NAME = @"نام دستگاه";
        public const string PERSIAN_LABEL_CALIBRATION = @"کالیبراسیون";
        public const string PERSIAN_LABEL_ALLOWED_MIN = @"کمینه مجاز";
        public const string PERSIAN_LABEL_ALLOWED_MAX = @"بیشینه مجاز";
        public const string PERSIAN_LABEL_TIME = @"زمان";
        public const string PERSIAN_LABEL_ALARM = @"هشدار";
        public const string PERSIAN_LABEL_PERIOD = @"دوره نمونه برداری";
        public const string PERSIAN_LABEL_START_SAMPLING = @"زمان شروع";
        public const string PERSIAN_LABEL_STOP_SAMPLING = @"زمان پایان";
        public const string PERSIAN_CAPTION_FORM = @"دمانگار";
        public const string PERSIAN_LABEL_SOLAR = @"خورشیدی";
        public const string PERSIAN_LABEL_GREGORIAN = @"میلادی";
        public const string PERSIAN_LABEL_ENGLISH = @"انگلیسی";
        public const string PERSIAN_LABEL_PERSIAN = @"فارسی";
        public const string PERSIAN_LABEL_REAL = @"زمان واقعی";
        public const string PERSIAN_LABEL_ELAPSED = @"زمان سپری شده";

        public const string ENGLISH_TAB_PAGE_CHART = @"Chart";
        public const string ENGLISH_TAB_PAGE_TABLE = @"Table";
        public const string ENGLISH_TAB_PAGE_SETTING = @"Setting";
        public const string ENGLISH_GROUP_BOX_TIME = @"Time";
        public const string ENGLISH_GROUP_BOX_VOLTAGE = @"Voltage";
        public const string ENGLISH_GROUP_BOX_LANGUAGE = @"Language";
        public const string ENGLISH_GROUP_BOX_CALENDER = @"Calender";
        public const string ENGLISH_GROUP_BOX_DEVICE_PARAMETER = @"Device Parameters";
        public const string ENGLISH_GROUP_BOX_TIME_PATTERN = @"Time Pattern";
        public const string ENGLISH_BUTTON_REGISTER_CAPTION = "Save settings on current setting file";

        public const string ENGLISH_LABEL_DEVICE_NAME = @"Device Name";
        public const string ENGLISH_LABEL_CALIBRATION = @"Calibration";
        public const string ENGLISH_LABEL_ALLOWED_MIN = @"Allowed Minimum";
        public const string ENGLISH_LABEL_ALLOWED_MAX = @"Allowed Maximum";
        public const string ENGLISH_LABEL_TIME = @"Time";
        public const string ENGLISH_LABEL_ALARM = @"Alarm";
        public const string ENGLISH_LABEL_PERIOD = @"Period";
        public const string ENGLISH_LABEL_START_SAMPLING = @"Start time";
        public const string ENGLISH_LABEL_STOP_SAMPLING = @"Stop time";
        /// <summary>
        /// The device name has a single entry shared by both languages, unlike the captions around
        /// it.
        /// </summary>
        public const string DEVICE_NAME = "DAMANEGAR";
        public const string ENGLISH_LABEL_SOLAR = @"Solar";
        public const string ENGLISH_LABEL_GREGORIAN = @"Gregorian";
        public const string ENGLISH_LABEL_ENGLISH = @"English";
        public const string ENGLISH_LABEL_PERSIAN = @"Persian";
        public const string ENGLISH_LABEL_REAL = @"Real Time";
        public const string ENGLISH_LABEL_ELAPSED = @"Elapsed Time";

        #endregion

        #region JSON PARSING

        /// <summary>
        /// Option names as they are written in JSON text; they name the same options as the integer
        /// codes ENGLISH, PERSIAN, REAL, ELAPSED, GREGORIAN and SOLAR.
        /// </summary>
        public const string JSON_ENGLISH = @"English";
        public const string JSON_PERSIAN = @"Persian";
        public const string JSON_REAL = @"Real";
        public const string JSON_ELAPSED = @"Elapsed";
        public const string JSON_GREGORIAN = @"Gregorian";
        public const string JSON_SOLAR = @"Solar";

        /// <summary>
        /// JSON key names; short forms such as BuzAct and Calib are the literal keys, so changing
        /// one breaks matching against text written with the old key.
        /// </summary>
        public const string JSON_NAME = @"Name";
        public const string JSON_CHANGE = @"Change";
        public const string JSON_BUZZER_ACTION = @"BuzAct";
        public const string JSON_PERIOD = @"Period";
        public const string JSON_CALIBRATION = @"Calib";
        public const string JSON_MIN = @"Min";
        public const string JSON_MAX = @"Max";
        public const string JSON_LANGUAGE = @"Language";
        public const string JSON_CALENDAR = @"Calendar";
        public const string JSON_TIME = @"Time";
        public const string JSON_PATTERN = @"Pattern";
        public const string JSON_REGISTRY1 = @"Registry";
        public const string JSON_REGISTRY2 = @"checker";

        public const string REG_CHECKED = @"Checked";
        public const string REG_UNCHECKED = @"Unchecked";
        public const string BACK_IMAGE_NONE = @"";
        #endregion

        #region FILE ADDRESSING
        #region PARSING CONSTANTS
        /// <summary>
        /// Positions of JSON keys and their values in one flat sequence. Most value positions are
        /// the key position plus one; for example Min is at 22 and its value at 23, and Name is at
        /// 0 with its value at 1.
        /// </summary>
        public const int ADDRESS_JSON_NAME = 0;
        public const int ADDRESS_JSON_CHANGE = 20;
        public const int ADDRESS_JSON_BUZZER_ACTION = 2;
        public const int ADDRESS_JSON_PERIOD = 4;
        public const int ADDRESS_JSON_CALIBRATION = 6;
        public const int ADDRESS_JSON_MIN = 22;
        public const int ADDRESS_JSON_MAX = 24;
        public const int ADDRESS_JSON_LANGUAGE = 26;
        public const int ADDRESS_JSON_CALENDAR = 28;
        public const int ADDRESS_JSON_TIME = 30;
        /// <summary>
        /// Pattern has no _CONTENT constant. Its position 31 lies between TIME at 30 and
        /// TIME_CONTENT at 32, so Time's value is two places after its key.
        /// </summary>
        public const int ADDRESS_JSON_PATTERN = 31;
        public const int ADDRESS_JSON_NAME_CONTENT = 1;
        public const int ADDRESS_JSON_CHANGE_CONTENT = 21;
        public const int ADDRESS_JSON_BUZZER_ACTION_CONTENT = 3;
        public const int ADDRESS_JSON_PERIOD_CONTENT = 5;
        public const int ADDRESS_JSON_CALIBRATION_CONTENT = 7;
        public const int ADDRESS_JSON_MIN_CONTENT = 23;
        public const int ADDRESS_JSON_MAX_CONTENT = 25;
        public const int ADDRESS_JSON_LANGUAGE_CONTENT = 27;
        public const int ADDRESS_JSON_CALENDAR_CONTENT = 29;
        public const int ADDRESS_JSON_TIME_CONTENT = 32;

        public const int FILE_CONFIG_MAX_CAPACITY = 100;
        public const int CALENDAR_CHART_SHOW = 0;
        public const int CALENDAR_TABLE_SHOW = 1;



        /// <summary>
        /// Expected tag byte values, 0xA5 = 165 and 0, paired by name with FILE_CONFIG_TAG1_ADDRESS
        /// and FILE_CONFIG_TAG2_ADDRESS, the offsets 0 and 1.
        /// </summary>
        public const int FILE_TAG1 = 0xA5;
        public const int FILE_TAG2 = 0x00;
        public const int FILE_CONFIG_TAG1_ADDRESS = 0;
        public const int FILE_CONFIG_TAG2_ADDRESS = 1;
        /// <summary>
        /// Fields of the config byte block as START/STOP pairs. Each STOP equals the next field's
        /// START, so a range reads as [START, STOP): start time takes 0x02–0x05 (4 bytes) and min
        /// takes 0x0F–0x10 (2 bytes). Byte 0x06 falls in no pair.
        /// </summary>
        public const int FILE_CONFIG_TIME_START_ADDRESS_START = 0x02;
        public const int FILE_CONFIG_TIME_START_ADDRESS_STOP = 0x06;
        public const int FILE_CONFIG_TIME_PERIOD_ADDRESS_START = 0x07;
        public const int FILE_CONFIG_TIME_PERIOD_ADDRESS_STOP = 0x0B;
        public const int FILE_CONFIG_TIME_STOP_ADDRESS_START = 0x0B;
        public const int FILE_CONFIG_TIME_STOP_ADDRESS_STOP = 0x0F;
        public const int FILE_CONFIG_TIME_MIN_ADDRESS_START = 0x0F;
        public const int FILE_CONFIG_TIME_MIN_ADDRESS_STOP = 0x11;
        public const int FILE_CONFIG_TIME_MAX_ADDRESS_START = 0x11;
        public const int FILE_CONFIG_TIME_MAX_ADDRESS_STOP = 0x13;
        public const int FILE_CONFIG_TIME_SERIAL_ADDRESS_START = 0x13;
        public const int FILE_CONFIG_TIME_SERIAL_ADDRESS_STOP = 0x17;
        /// <summary>
        /// A single byte at 0x17 with no STOP constant; the voltage fields begin right after it, at
        /// 0x18.
        /// </summary>
        public const int FILE_CONFIG_TIME_BUZZER_ACTIVE = 0x17;
        /// <summary>
        /// Two 4-byte fields; the last ends before 0x20 = 32, the first byte past every field here.
        /// </summary>
        public const int FILE_CONFIG_TIME_START_VOLTAGE_ADDRESS_START = 0x18;
        public const int FILE_CONFIG_TIME_START_VOLTAGE_ADDRESS_STOP = 0x1C;
        public const int FILE_CONFIG_TIME_STOP_VOLTAGE_ADDRESS_START = 0x1C;
        public const int FILE_CONFIG_TIME_STOP_VOLTAGE_ADDRESS_STOP = 0x20;

        #endregion

        #endregion FILE ADDRESSING

        #region calculation constants

        /// <summary>
        /// Place weights 1, 256, 65536 and 16777216 for combining up to four bytes into an int. For
        /// example, 0x10 weighted by BYTE_ONE plus 0x02 weighted by BYTE_TWO gives 16 + 512 = 528.
        /// A top byte of 0x80 or more, weighted by BYTE_FOUR, overflows into a negative int.
        /// </summary>
        public const int BYTE_ONE = 1;
        public const int BYTE_TWO = ((1 << 8));
        public const int BYTE_THREE = (1 << 16);
        public const int BYTE_FOUR = (1 << 24);
        /// <summary>
        /// 60 × 60 × 24 = 86400 and 60 × 60 = 3600, the same values as F_ONEDAY and F_ONEHOUR.
        /// </summary>
        public const int DAY_SECONDS = 60 * 60 * 24;
        public const int HOUR_SECONDS = 60 * 60;
        public const int MINUTE_SECONDS = 60;
        public const int YEAR_DAYS = 365;
        public const int REFERENCE_YEAR = 1392;
        #endregion calculation constants

        #region CALCULATION RESULT FORMATIING

        /// <summary>
        /// .NET custom date format: hh is the 12-hour hour, mm minutes and tt the AM/PM designator,
        /// and / and : are replaced by the culture's separators. The chart form breaks the line
        /// between date and time, and the table form uses two spaces. Neither shows seconds.
        /// </summary>
        public const string TIME_CHART_SHOW_STRING = "yyyy/MM/dd\r\nhh:mm:tt";
        public const string TIME_TABLE_SHOW_STRING = "yyyy/MM/dd  hh:mm:tt";

        /// <summary>
        /// Composite format placeholders for String.Format: {0} days, {1} hours, {2} minutes. Both
        /// languages currently share the same text.
        /// </summary>
        public const string PERSIAN_ELAPSED_TIME_PATTERN_STRING = "day {0}  hour {1} minute {2}";
        public const string ENGLISH_ELAPSED_TIME_PATTERN_STRING = "day {0}  hour {1} minute {2}";
        public const string ENGLISH_NO_SETTING_YES_NO_MESSAGE = @"There is no available setting file ,do you want to create a new instance of setting file?  ";

        public const string SOFTWARE_PROBLEM = @"Software has got a problem!";
        /// <summary>
        /// The Persian eject warning is stored as three pieces, in reading order, with the Latin
        /// word as the middle piece.
        /// </summary>
        public const string PERSIAN_EJECT_WARNING1 = @"لطفا قبل از بیرون کشیدن دستگاه آن را ";
        public const string PERSIAN_EJECT_WARNING2 = @"eject";
        public const string PERSIAN_EJECT_WARNING3 = @"نمایید";
        public const string ENGLISH_EJECT_WARNING = @"Please do right click on DAMANEGAR drive on your PC and eject it before you remove it!";

        #endregion CALCULATION RESULT FORMATIING

        #region ABOUT THE SOFTWARE CONSTANTS
        public const string WEBSITE_ADDRESS = "WWW.SAMPLE-VENDOR.EXAMPLE";
        public const string ABOUT_DESCRIPTION = "This software is designed for working with DAMANEGAR temperature datalogger";
        public const string COMPANY_NAME = "SAMPLE INSTRUMENTS COMPANY";
        public const string SOFTWARE_VERSION = "Version 2.0.6";
        public const string VERSION_DATE = "1399/2/27";
        public const string SOFTWARE_NAME = "DAMANEGAR";
        public const string ABOUT_TITLE = "About DAMANEGAR";
        #endregion ABOUT THE SOFTWARE CONSTANTS
    }
}
