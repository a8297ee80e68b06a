/*
 * Starts the Windows Forms application with a single datalogger form, passing the first
 * command-line argument as its path with the number 2, or an empty path with the number 1 when no
 * argument is given.
 */
using System;
using System.Windows.Forms;

namespace damanegar
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Stays empty when the program is started without arguments.
            string path = "";
            if (args.Length > 0)
            {
                path = args[0];
                // Any exception from the form's constructor or its message loop is caught here and
                // shown only as a generic error box, after which Main returns and the process
                // ends.
                try
                {
                    Application.Run(new datalogger(path, 2));
                }
                catch
                {
                    MessageBox.Show("there is some problem in run this program , please run this program as administrator or check availability of file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    Application.Run(new datalogger(path, 1));
                }
                catch
                {
                    MessageBox.Show("there is some problem in run this program , please run this program as administrator or check availability of file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
    }


}
