namespace damanegar
{
    partial class AboutBox1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelVersionDate = new System.Windows.Forms.Label();
            this.labelCompanyName = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelWebsite = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.labelProductName.Location = new System.Drawing.Point(20, 20);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Text = Constants.SOFTWARE_NAME;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(20, 60);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Text = Constants.SOFTWARE_VERSION;
            // 
            // labelVersionDate
            // 
            this.labelVersionDate.AutoSize = true;
            this.labelVersionDate.Location = new System.Drawing.Point(20, 85);
            this.labelVersionDate.Name = "labelVersionDate";
            this.labelVersionDate.Text = Constants.VERSION_DATE;
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.AutoSize = true;
            this.labelCompanyName.Location = new System.Drawing.Point(20, 110);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Text = Constants.COMPANY_NAME;
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(20, 135);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(440, 40);
            this.labelDescription.Text = Constants.ABOUT_DESCRIPTION;
            // 
            // labelWebsite
            // 
            this.labelWebsite.AutoSize = true;
            this.labelWebsite.Location = new System.Drawing.Point(20, 180);
            this.labelWebsite.Name = "labelWebsite";
            this.labelWebsite.Text = Constants.WEBSITE_ADDRESS;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(385, 215);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 27);
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(480, 255);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelVersionDate);
            this.Controls.Add(this.labelCompanyName);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelWebsite);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Constants.ABOUT_TITLE;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelVersionDate;
        private System.Windows.Forms.Label labelCompanyName;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelWebsite;
        private System.Windows.Forms.Button okButton;
    }
}
