using Newtonsoft.Json;

namespace damanegar
{
    /// <summary>
    /// Shape of the settings file as Newtonsoft.Json reads and writes it. Property names must stay
    /// the same as the JSON keys, except where JsonProperty names a key with a space.
    /// </summary>
    public class settingJson
    {
        public string name { get; set; }
        /// <summary>
        /// This value is used as an index into the two-entry alarm combo box, so it must be 0 or 1.
        /// </summary>
        public int BuzAct { get; set; }
        public int Max { get; set; }
        public int Min { get; set; }
        public double Calib { get; set; }
        /// <summary>
        /// Index into the fifteen sampling-period choices, where 0 is five seconds and 14 is one
        /// day.
        /// </summary>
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
        [JsonProperty("Time Pattern")]
        public string Time_Pattern { get; set; }
        [JsonProperty("Registry checker")]
        public string Reg_check { get; set; }
    }

}
