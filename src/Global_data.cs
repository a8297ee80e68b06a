/*
 * Holds shared program state as static members: integer and string settings, separate date and
 * time parts, file names and paths, status flags and one byte buffer. Any code can read or
 * overwrite any member at any time, with no locking or checks, so what a reader sees depends on
 * which caller wrote last. Ints start at 0, strings at null.
 */
using System.Windows.Forms;

static public class Global_data
{
    static public int print_allower { get; set; }
    static public string name { get; set; }
    static public int BuzAct { get; set; }
    static public int Max { get; set; }
    static public int Min { get; set; }
    static public double Calib { get; set; }
    static public int Period { get; set; }
    /// <summary>
    /// Each date and time part is a separate int with no range check, so a value such as Sec = 75
    /// is kept as given.
    /// </summary>
    static public int Sec { get; set; }
    static public int Minute { get; set; }
    static public int Hour { get; set; }
    static public int Day { get; set; }
    static public int Mon { get; set; }
    static public int Year { get; set; }
    static public int Change { get; set; }
    static public string Calendar { get; set; }
    static public string Language { get; set; }
    static public string Time_Pattern { get; set; }
    static public int init_factor { get; set; }
    static public int Calendar_index { get; set; }
    static public int Language_index { get; set; }
    static public int Time_Pattern_index{ get; set; }
    static public string time_now { get; set; }
    static public int change_data { get; set; }
    static public string opened_file_name { get; set; }
    static public string file_path { get; set; }
    static public int file_condition { get; set; }
    static public int setting_hard { get; set; }
    static public int terminate { get; set; }
    static public int start_time { get; set; }
    static public int data_period { get; set; }
    static public string registry_checker { get; set; }
    /// <summary>
    /// A public field rather than a property: the 20480-byte array is created once, when the class
    /// is first used. Callers can write into it or replace the reference, and every other user then
    /// sees that change.
    /// </summary>
    static public byte[] bytes_input = new byte[20480];
}
