/*
 * Drives the datalogger main form the way a user and the shell would: opening data and setting
 * files, registering device settings, saving a setting file, drawing the chart, the first start
 * with its defaults and the .dsm file-type registration, the File menu and the About box. Controls
 * are found by name through TestFiles.Find, and private members are reached by reflection.
 * MessageBoxAnswers is given the DialogResults, in order, for the message boxes each step raises,
 * and it keeps their texts for the asserts.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZedGraph;

namespace damanegar.Tests
{
    /// <summary>
    /// The jobs as the program runs them: the main form built as Program.Main builds it.
    /// </summary>
    public class FormJobsTest
    {
        [Fact]
        public void Starting_with_a_dsm_fills_the_table_chart_and_device_parameters()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            // There are five readings: 20.5, then 6427.8, 6453.5 and -100, which the asserts below
            // expect to be marked by cell colour rather than shown plainly, then 21.
            string path = TestFiles.WriteDsm(folder, 20.5, 6427.8, 6453.5, -100, 21);
            data_manipulation manipulation = new data_manipulation();

            using (datalogger form = new datalogger(path, 2))
            {
                DataGridView grid = TestFiles.Find<DataGridView>(form, "dataGridView1");
                Assert.Equal(5, grid.Rows.Count);
                Assert.Equal("1", grid.Rows[0].Cells[0].Value);
                // TIME counts from 1, so the first row's time is one data period after the
                // sampling start, shown in calendar 3.
                Assert.Equal(manipulation.real_time(3, TestFiles.Period + TestFiles.Start)[1], grid.Rows[0].Cells[1].Value);
                Assert.Equal("20.5", grid.Rows[0].Cells[2].Value);
                // 6427.8 shows as the text D.C on red, while the next two readings, 6453.5 and
                // -100, are marked dark blue.
                Assert.Equal("D.C", grid.Rows[1].Cells[2].Value);
                Assert.Equal(Color.Red, grid.Rows[1].Cells[2].Style.BackColor);
                Assert.Equal(Color.DarkBlue, grid.Rows[2].Cells[2].Style.BackColor);
                Assert.Equal(Color.DarkBlue, grid.Rows[3].Cells[2].Style.BackColor);
                Assert.Equal(manipulation.real_time(3, 5 * TestFiles.Period + TestFiles.Start)[1], grid.Rows[4].Cells[1].Value);

                // The device panel shows the sampling start in the same calendar, the period in
                // words, and the start voltage and file path as labelled text.
                Assert.Equal(manipulation.real_time(3, TestFiles.Start)[1], TestFiles.Find<TextBox>(form, "txt_start_sampling").Text);
                Assert.Equal("five minutes", TestFiles.Find<TextBox>(form, "txt_period").Text);
                Assert.Equal("Start Volt: 3600 mv", TestFiles.Find<System.Windows.Forms.Label>(form, "label_StartVol").Text);
                Assert.Equal("Filename = " + path, TestFiles.Find<System.Windows.Forms.Label>(form, "label_Filename").Text);

                GraphPane pane = TestFiles.Find<ZedGraphControl>(form, "zgc").GraphPane;
                // The curve keeps one point for each reading, but the second and fourth readings,
                // 6427.8 and -100, are NaN there instead of their values.
                Assert.Equal(5, pane.CurveList[0].Points.Count);
                Assert.True(double.IsNaN(pane.CurveList[0].Points[1].Y));
                Assert.True(double.IsNaN(pane.CurveList[0].Points[3].Y));
                // The limits on the chart, 30 and -10, are not the setting file's 3 and 12; the
                // next test changes the lower one by editing the data file's bytes.
                Assert.Contains("S/N : \"12ab34\"", pane.Title.Text);
                Assert.Contains("Allowed Minimum : -10", pane.XAxis.Title.Text);
                LineObj[] alarms = pane.GraphObjList.OfType<LineObj>().ToArray();
                // There are two alarm lines, in order: the upper one at 30 in red and the lower
                // one at -10 in blue.
                Assert.Equal(new[] { Color.Red, Color.Blue }, alarms.Select(line => line.Line.Color));
                Assert.Equal(new[] { 30.0, -10.0 }, alarms.Select(line => line.Location.Y));
            }
        }

        [Fact]
        public void Limits_kept_as_signed_bytes_set_the_chart_scale_and_alarm_lines()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            // The file's bytes are built first so that two of them can be overwritten before the
            // file is written.
            byte[] bytes = TestFiles.Dsm(20.5, 21);
            // 246 taken as a signed byte is 246 - 256 = -10; read as unsigned it would be 246.
            bytes[15] = 246;
            bytes[16] = 0;
            string path = Path.Combine(folder, "log.dsm");
            File.WriteAllBytes(path, bytes);

            using (datalogger form = new datalogger(path, 2))
            {
                GraphPane pane = TestFiles.Find<ZedGraphControl>(form, "zgc").GraphPane;
                // The Y scale starts at -12, 2 below the -10 limit, and the last alarm line lies
                // on -10.
                Assert.Equal(-12, pane.YAxis.Scale.Min);
                Assert.Equal(-10.0, pane.GraphObjList.OfType<LineObj>().Last().Location.Y);
            }
        }

        [Fact]
        public void A_file_that_is_not_a_data_file_is_reported_and_the_window_stays()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            string path = Path.Combine(folder, "other.dsm");
            // Two hundred zero bytes under a .dsm name, so only the content shows that this is not
            // a data file.
            File.WriteAllBytes(path, new byte[200]);

            // The form starts with an empty path, so nothing is loaded until file_opener is
            // called; OK answers the single box expected.
            using (datalogger form = new datalogger("", 1))
            using (MessageBoxAnswers boxes = new MessageBoxAnswers(DialogResult.OK))
            {
                form.Show();
                form.file_opener(path, 1, 1);
                // DoEvents runs whatever the failed open queued before the window is checked, so a
                // deferred close would show up here.
                Application.DoEvents();
                Assert.Equal(new[] { "Please choose a file" }, boxes.Texts);
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void Register_without_the_logger_saves_beside_the_program_only_when_confirmed()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            string setting = Path.Combine(folder, "setting.dss");

            using (datalogger form = new datalogger("", 1))
            {
                form.Show();
                Application.DoEvents();
                // PerformClick does nothing unless the button can be selected, so the form is
                // shown and the setting tab, index 2, is brought to the front first.
                TestFiles.Find<TabControl>(form, "tabControl1").SelectedIndex = 2;
                Button register = TestFiles.Find<Button>(form, "btn_register");
                TestFiles.Find<TextBox>(form, "txt_name").Text = "Cold9";

                // A calibration that is not a number: the click raises two boxes and, as the file
                // check further down confirms, saves nothing.
                TestFiles.Find<TextBox>(form, "txt_calib").Text = "two";
                using (MessageBoxAnswers boxes = new MessageBoxAnswers(DialogResult.OK))
                {
                    register.PerformClick();
                    Assert.Equal(2, boxes.Texts.Count);
                }
                TestFiles.Find<TextBox>(form, "txt_calib").Text = "2.5";
                // With a valid entry the answers are OK, then No; declining leaves setting.dss
                // exactly as the test wrote it and leaves change_data at 1.
                using (new MessageBoxAnswers(DialogResult.OK, DialogResult.No))
                    register.PerformClick();
                Assert.Equal(TestFiles.Setting(), File.ReadAllText(setting));
                Assert.Equal(1, Global_data.change_data);

                // OK, Yes, OK: this time the save is accepted and the last box confirms it, after
                // which the file holds the new name and calibration and change_data is 2.
                using (MessageBoxAnswers boxes = new MessageBoxAnswers(DialogResult.OK, DialogResult.Yes, DialogResult.OK))
                {
                    register.PerformClick();
                    Assert.Equal("Information saved in setting file", boxes.Texts.Last());
                }
                Assert.Contains("\"Name\": \"Cold9\"", File.ReadAllText(setting));
                Assert.Contains("\"Calib\": 2.5", File.ReadAllText(setting));
                Assert.Equal(2, Global_data.change_data);
            }
        }

        [Fact]
        public void A_setting_file_saved_through_the_save_dialog_replaces_the_chosen_file()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            string chosen = Path.Combine(folder, "chosen.dss");
            // The chosen file starts as the word old, so the assert can tell that it was replaced
            // rather than left alone.
            File.WriteAllText(chosen, "old");

            using (datalogger form = new datalogger("", 1))
            using (new MessageBoxAnswers(DialogResult.Yes, DialogResult.OK))
            {
                form.Show();
                // As when the logger was attached at the start; File > Save with the setting file
                // format then hands the chosen path on.
                Global_data.setting_hard = 0;
                typeof(datalogger).GetMethod("setting_logger", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { chosen, 2 });
                // Freezer7 is the name in TestFiles.Setting(), which the form loaded when it
                // started, so the chosen file now holds the form's current settings.
                Assert.Contains("\"Name\": \"Freezer7\"", File.ReadAllText(chosen));
            }
        }

        [Fact]
        public void A_data_file_opened_from_the_menu_is_drawn_on_the_chart_page()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            string path = TestFiles.WriteDsm(folder, 20.5, 6427.8, 6453.5, -100, 21);

            using (datalogger form = new datalogger("", 1))
            {
                form.Show();
                Application.DoEvents();
                // As File > Open does once its dialog closes, on a form already shown.
                form.file_opener(path, 1, 1);
                // Twenty rounds of DoEvents with 50 ms sleeps give the form about a second to
                // handle the open and paint the chart.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                // The bare page is a light gradient; the drawn chart has black axes, text and curve.
                TabPage page = TestFiles.Find<TabPage>(form, "tabPage_chart");
                // Clipping to the primary screen keeps CopyFromScreen and the bitmap within real
                // screen pixels when the form lies partly off screen.
                Rectangle area = Rectangle.Intersect(page.RectangleToScreen(page.ClientRectangle), Screen.PrimaryScreen.Bounds);
                using (Bitmap shot = new Bitmap(area.Width, area.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(shot))
                        graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
                    // Each index i names the pixel (i % width, i / width), so every pixel of the
                    // clipped area is tested once, and a brightness under 0.25 counts as dark.
                    int dark = Enumerable.Range(0, area.Width * area.Height).Count(i => shot.GetPixel(i % area.Width, i / area.Width).GetBrightness() < 0.25);
                    Assert.True(dark > 1000, dark + " dark pixels on the chart page");
                }
            }
        }

        [Fact]
        public void Opening_a_setting_file_fills_the_setting_tab()
        {
            string folder = TestFiles.NewFolder(TestFiles.Setting());
            string other = Path.Combine(folder, "other.dss");
            // Only the name and the maximum differ from TestFiles.Setting(), so the minimum 3,
            // calibration 1.5, period index 10 and alarm index 1 asserted below are that setting's
            // own values.
            File.WriteAllText(other, TestFiles.Setting().Replace("Freezer7", "Fridge2").Replace("\"Max\": 12", "\"Max\": 25"));

            using (datalogger form = new datalogger("", 1))
            {
                // This is the same call that opens data files in the other tests, here with 2 as
                // its last argument.
                form.file_opener(other, 1, 2);
                Assert.Equal("Fridge2", TestFiles.Find<TextBox>(form, "txt_name").Text);
                Assert.Equal(3, TestFiles.Find<NumericUpDown>(form, "num_ud_min").Value);
                Assert.Equal(25, TestFiles.Find<NumericUpDown>(form, "num_ud_max").Value);
                Assert.Equal("1.5", TestFiles.Find<TextBox>(form, "txt_calib").Text);
                Assert.Equal(10, TestFiles.Find<ComboBox>(form, "CB1_period").SelectedIndex);
                Assert.Equal(1, TestFiles.Find<ComboBox>(form, "CB1_alarm").SelectedIndex);
            }
        }

        [Fact]
        public void A_saved_setting_file_comes_back_on_the_next_start()
        {
            // The setting file picks English, Gregorian and elapsed time, and the form is never
            // shown, so the constructor alone must read the file and set these controls.
            TestFiles.NewFolder(TestFiles.Setting("English", "Gregorian", "Elapsed", 0));

            using (datalogger form = new datalogger("", 1))
            {
                Assert.Equal("Setting", TestFiles.Find<TabControl>(form, "tabControl1").TabPages[2].Text);
                Assert.True(TestFiles.Find<RadioButton>(form, "radioButton_english").Checked);
                Assert.True(TestFiles.Find<RadioButton>(form, "radioButton_gregorian").Checked);
                Assert.True(TestFiles.Find<RadioButton>(form, "radioButton_elapsed").Checked);
                Assert.False(TestFiles.Find<CheckBox>(form, "checkBox_time").Checked);
                Assert.Equal("Freezer7", TestFiles.Find<TextBox>(form, "txt_name").Text);
                Assert.Equal(12, TestFiles.Find<NumericUpDown>(form, "num_ud_max").Value);
                Assert.Equal("one hour", TestFiles.Find<ComboBox>(form, "CB1_period").Text);
                Assert.Equal("Active", TestFiles.Find<ComboBox>(form, "CB1_alarm").Text);
                // Global_data is static, so this reads the value the constructor has just left
                // there.
                Assert.Equal(Constants.REG_CHECKED, Global_data.registry_checker);
            }
        }

        [Fact]
        public void The_first_start_in_an_empty_folder_writes_defaults_opens_in_persian_and_registers_dsm()
        {
            // NewFolder with no setting leaves no setting.dss, the first-start case, and the keys
            // are deleted so that any registration seen below must come from this start.
            string folder = TestFiles.NewFolder();
            DeleteRegistration();

            using (datalogger form = new datalogger("", 1))
            {
                // With no file to read, the form writes its defaults, Persian among them, and
                // shows its tab titles in Persian.
                Assert.Contains("\"Language\": \"Persian\"", File.ReadAllText(Path.Combine(folder, "setting.dss")));
                Assert.True(TestFiles.Find<RadioButton>(form, "radioButton_persian").Checked);
                Assert.Equal("تنظیمات", TestFiles.Find<TabControl>(form, "tabControl1").TabPages[2].Text);
                Assert.Equal("Device1", TestFiles.Find<TextBox>(form, "txt_name").Text);
            }
            using (RegistryKey dsm = Registry.ClassesRoot.OpenSubKey(".dsm"))
            using (RegistryKey command = Registry.ClassesRoot.OpenSubKey("dsm_file\\shell\\open\\command"))
            {
                Assert.Equal("dsm_file", dsm.GetValue(""));
                // The open command ends with the quoted program file name followed by a quoted %1,
                // where the shell puts the path of the file being opened.
                Assert.EndsWith(new FileInfo(Application.ExecutablePath).Name + "\" \"%1\"", (string)command.GetValue(""));
            }
            Assert.Equal(Constants.REG_CHECKED, Global_data.registry_checker);
        }

        [Fact]
        public void A_start_after_the_registration_was_recorded_does_not_register_again()
        {
            TestFiles.NewFolder(TestFiles.Setting());
            DeleteRegistration();

            // The form is only constructed and disposed: a start with TestFiles.Setting() present
            // must leave .dsm unregistered, unlike the first start above, which had no setting
            // file.
            using (new datalogger("", 1))
            {
            }
            Assert.Null(Registry.ClassesRoot.OpenSubKey(".dsm"));
        }

        [Fact]
        public void The_file_menu_offers_delete_and_copy()
        {
            TestFiles.NewFolder(TestFiles.Setting());
            using (datalogger form = new datalogger("", 1))
            {
                // Items[0] is the File menu, and its entries are compared by text, in order.
                ToolStripMenuItem file = (ToolStripMenuItem)TestFiles.Find<MenuStrip>(form, "menuStrip1").Items[0];
                Assert.Equal(new[] { "Open", "Save", "Print", "Delete", "Copy", "Exit" }, file.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text));
            }
        }

        [Fact]
        public void About_shows_the_software_constants_and_ok_closes_it()
        {
            // The form is shown without being modal, so Close on OK also disposes it, which the
            // last assert checks.
            AboutBox1 about = new AboutBox1();
            about.Show();
            // The controls come back in the order InitializeComponent adds them: six labels, then
            // the button.
            string[] texts = about.Controls.Cast<Control>().Select(control => control.Text).ToArray();
            Assert.Equal(Constants.ABOUT_TITLE, about.Text);
            Assert.Equal(new[] { Constants.SOFTWARE_NAME, Constants.SOFTWARE_VERSION, Constants.VERSION_DATE, Constants.COMPANY_NAME, Constants.ABOUT_DESCRIPTION, Constants.WEBSITE_ADDRESS, "OK" }, texts);

            ((Button)about.Controls["okButton"]).PerformClick();
            Assert.True(about.IsDisposed);
        }

        /// <summary>
        /// Removes the .dsm extension key and the dsm_file type key from HKEY_CLASSES_ROOT when
        /// present; DeleteSubKeyTree throws for a key that does not exist, hence the check.
        /// </summary>
        static void DeleteRegistration()
        {
            foreach (string key in new[] { ".dsm", "dsm_file" })
            {
                if (Registry.ClassesRoot.OpenSubKey(key) != null)
                    Registry.ClassesRoot.DeleteSubKeyTree(key);
            }
        }
    }
}
