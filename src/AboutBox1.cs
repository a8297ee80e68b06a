using System;
using System.Windows.Forms;

namespace damanegar
{
    /// <summary>
    /// Shows the name, version, company, description and website of the software from Constants.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
