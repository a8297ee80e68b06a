using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace damanegar.Tests
{
    /// <summary>
    /// Files as the logger and the program write them, each test in a fresh working folder, since
    /// the program reads setting.dss from the working folder, as a new start would find it.
    /// </summary>
    static class TestFiles
    {
        public const int Start = 86400 * 10 + 3600;
        public const int Period = 300;

        public static string NewFolder(string setting = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "datalogger-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            Global_data.registry_checker = null;
            if (setting != null)
                File.WriteAllText(Path.Combine(folder, "setting.dss"), setting);
            return folder;
        }

        /// <summary>
        /// The setting.dss text in the form that the program saves it, trailing comma included.
        /// </summary>
        public static string Setting(string language = "English", string calendar = "Solar", string pattern = "Real", int change = 1, string registry = "Checked")
        {
            return "{\r\n  \"Name\": \"Freezer7\",\r\n  \"BuzAct\": 1,\r\n  \"Period\": 10,\r\n  \"Calib\": 1.5,\r\n  \"Year\":1405,\r\n  \"Month\":9,\r\n  \"Day\":22,\r\n  \"Hour\":16,\r\n  \"Minute\":48,\r\n  \"Sec\":15,\r\n"
                + "  \"Change\":" + change + ",\r\n  \"Min\": 3,\r\n  \"Max\": 12,\r\n  \"Language\": \"" + language + "\",\r\n  \"Calendar\": \"" + calendar + "\",\r\n  \"Time Pattern\": \"" + pattern + "\",\r\n"
                + (registry == null ? "" : "  \"Registry checker\": \"" + registry + "\",\r\n") + "}\r\n";
        }

        /// <summary>
        /// The 100-byte header: 0xA5, start time, period, stop time, allowed min -10 and max 30,
        /// serial 0x12AB34 and voltages 3600 and 3400; then each reading as (t + 100) * 10 in 16
        /// bits, little-endian, and unwritten slots of 0xFFFF.
        /// </summary>
        public static byte[] Dsm(params double[] readings)
        {
            byte[] bytes = new byte[100 + readings.Length * 2 + 8];
            bytes[0] = 0xA5;
            Put(bytes, 2, Start, 4);
            Put(bytes, 7, Period, 4);
            Put(bytes, 11, Start + Period * readings.Length, 4);
            Put(bytes, 15, 65536 - 10, 2);
            Put(bytes, 17, 30, 2);
            Put(bytes, 19, 0x12AB34, 4);
            Put(bytes, 24, 3600, 4);
            Put(bytes, 28, 3400, 4);
            for (int i = 0; i < readings.Length; i++)
                Put(bytes, 100 + 2 * i, (int)Math.Round((readings[i] + 100) * 10), 2);
            for (int i = 100 + readings.Length * 2; i < bytes.Length; i++)
                bytes[i] = 0xFF;
            return bytes;
        }

        public static string WriteDsm(string folder, params double[] readings)
        {
            string path = Path.Combine(folder, "log.dsm");
            File.WriteAllBytes(path, Dsm(readings));
            return path;
        }

        static void Put(byte[] bytes, int at, int value, int length)
        {
            for (int i = 0; i < length; i++)
                bytes[at + i] = (byte)(value >> (8 * i));
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }

    /// <summary>
    /// Answers the message boxes that the code shows, in turn, as a user would, and keeps their
    /// texts. Mono shows each as a modal form that keeps its text in msgbox_text.
    /// </summary>
    sealed class MessageBoxAnswers : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();

        public MessageBoxAnswers(params DialogResult[] answers)
        {
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.DialogResult == DialogResult.None && form.GetType().Name == "MessageBoxForm").ToArray())
                {
                    Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answers[Math.Min(Texts.Count, answers.Length) - 1];
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
