using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuaneRio.Controls;
using QuaneRio.LanguageManager;

namespace QuaneRio
{
    public partial class AboutControl : UserControl
    {

        #region Component Desinger generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAboutTitle = new QuaneRio.Controls.MultiFontLabel();
            this.tabRegister = new QuaneRio.Controls.CustomTabControl();
            this.tpRegister = new System.Windows.Forms.TabPage();
            this.btnGetLicenseKey = new QuaneRio.Controls.GlassButton();
            this.btnRegister2 = new QuaneRio.Controls.GlassButton();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblDaysLeft = new System.Windows.Forms.Label();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.tpAbout = new System.Windows.Forms.TabPage();
            this.btnRenewLicense = new System.Windows.Forms.Button();
            this.lblLicenseRegistered = new System.Windows.Forms.Label();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.tabRegister.SuspendLayout();
            this.tpRegister.SuspendLayout();
            this.tpAbout.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAboutTitle
            // 
            this.lblAboutTitle.AutoSize = true;
            this.lblAboutTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAboutTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAboutTitle.Location = new System.Drawing.Point(38, 51);
            this.lblAboutTitle.Name = "lblAboutTitle";
            this.lblAboutTitle.Size = new System.Drawing.Size(209, 16);
            this.lblAboutTitle.TabIndex = 41;
            this.lblAboutTitle.Text = "IimpiadorDeRegistro|Version";
            // 
            // tabRegister
            // 
            this.tabRegister.Controls.Add(this.tpRegister);
            this.tabRegister.Controls.Add(this.tpAbout);
            this.tabRegister.ItemSize = new System.Drawing.Size(1, 1);
            this.tabRegister.Location = new System.Drawing.Point(18, 89);
            this.tabRegister.Name = "tabRegister";
            this.tabRegister.Padding = new System.Drawing.Point(0, 0);
            this.tabRegister.SelectedIndex = 0;
            this.tabRegister.Size = new System.Drawing.Size(628, 240);
            this.tabRegister.TabIndex = 48;
            // 
            // tpRegister
            // 
            this.tpRegister.BackColor = System.Drawing.Color.White;
            this.tpRegister.Controls.Add(this.btnGetLicenseKey);
            this.tpRegister.Controls.Add(this.btnRegister2);
            this.tpRegister.Controls.Add(this.txtLicenseKey);
            this.tpRegister.Controls.Add(this.lblMessage);
            this.tpRegister.Controls.Add(this.lblDaysLeft);
            this.tpRegister.Controls.Add(this.lblMessage1);
            this.tpRegister.Location = new System.Drawing.Point(4, 5);
            this.tpRegister.Name = "tpRegister";
            this.tpRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tpRegister.Size = new System.Drawing.Size(620, 231);
            this.tpRegister.TabIndex = 0;
            this.tpRegister.Text = "tabPage1";
            // 
            // btnGetLicenseKey
            // 
            this.btnGetLicenseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGetLicenseKey.Location = new System.Drawing.Point(396, 141);
            this.btnGetLicenseKey.Name = "btnGetLicenseKey";
            this.btnGetLicenseKey.Size = new System.Drawing.Size(136, 29);
            this.btnGetLicenseKey.TabIndex = 55;
            this.btnGetLicenseKey.Text = "Get License Key";
            this.btnGetLicenseKey.ThemeColor = System.Drawing.Color.Orange;
            this.btnGetLicenseKey.UseVisualStyleBackColor = true;
            this.btnGetLicenseKey.Click += new System.EventHandler(this.btnGetLicenseKey_Click);
            // 
            // btnRegister2
            // 
            this.btnRegister2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegister2.Location = new System.Drawing.Point(254, 141);
            this.btnRegister2.Name = "btnRegister2";
            this.btnRegister2.Size = new System.Drawing.Size(136, 29);
            this.btnRegister2.TabIndex = 54;
            this.btnRegister2.Text = "Register";
            this.btnRegister2.ThemeColor = System.Drawing.Color.Orange;
            this.btnRegister2.UseVisualStyleBackColor = true;
            this.btnRegister2.Click += new System.EventHandler(this.btnRegister2_Click);
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenseKey.Location = new System.Drawing.Point(18, 146);
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(230, 20);
            this.txtLicenseKey.TabIndex = 52;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(16, 103);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(589, 19);
            this.lblMessage.TabIndex = 51;
            this.lblMessage.Text = "Please take a moment to Register your copy to continue future use of our product..";
            // 
            // lblDaysLeft
            // 
            this.lblDaysLeft.Location = new System.Drawing.Point(16, 66);
            this.lblDaysLeft.Name = "lblDaysLeft";
            this.lblDaysLeft.Size = new System.Drawing.Size(589, 22);
            this.lblDaysLeft.TabIndex = 50;
            this.lblDaysLeft.Text = "In {0} day(s) your registry cleaning solution will expire.";
            // 
            // lblMessage1
            // 
            this.lblMessage1.Location = new System.Drawing.Point(16, 16);
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.Size = new System.Drawing.Size(488, 40);
            this.lblMessage1.TabIndex = 49;
            this.lblMessage1.Text = "We are confident that you have enjoyed our product\'s ability to clean your compute" +
                "r registry. We know that peace of mind comes from knowing your computer is runni" +
                "ng more efficiently.";
            // 
            // tpAbout
            // 
            this.tpAbout.BackColor = System.Drawing.Color.White;
            this.tpAbout.Controls.Add(this.btnRenewLicense);
            this.tpAbout.Controls.Add(this.lblLicenseRegistered);
            this.tpAbout.Location = new System.Drawing.Point(4, 5);
            this.tpAbout.Name = "tpAbout";
            this.tpAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tpAbout.Size = new System.Drawing.Size(620, 231);
            this.tpAbout.TabIndex = 1;
            this.tpAbout.Text = "tpAbout";
            // 
            // btnRenewLicense
            // 
            this.btnRenewLicense.BackColor = System.Drawing.Color.OliveDrab;
            this.btnRenewLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRenewLicense.ForeColor = System.Drawing.Color.White;
            this.btnRenewLicense.Location = new System.Drawing.Point(31, 91);
            this.btnRenewLicense.Name = "btnRenewLicense";
            this.btnRenewLicense.Size = new System.Drawing.Size(136, 29);
            this.btnRenewLicense.TabIndex = 8;
            this.btnRenewLicense.Text = "Renew License";
            this.btnRenewLicense.UseVisualStyleBackColor = false;
            this.btnRenewLicense.Click += new System.EventHandler(this.btnRenewLicense_Click);
            // 
            // lblLicenseRegistered
            // 
            this.lblLicenseRegistered.AutoSize = true;
            this.lblLicenseRegistered.Location = new System.Drawing.Point(28, 36);
            this.lblLicenseRegistered.Name = "lblLicenseRegistered";
            this.lblLicenseRegistered.Size = new System.Drawing.Size(213, 13);
            this.lblLicenseRegistered.TabIndex = 0;
            this.lblLicenseRegistered.Text = "Your QuaneRio License has been registered.";
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.Location = new System.Drawing.Point(38, 74);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.Size = new System.Drawing.Size(459, 22);
            this.lblCopyRight.TabIndex = 51;
            this.lblCopyRight.Text = "(c) Copyrights Reserved";
            // 
            // AboutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabRegister);
            this.Controls.Add(this.lblAboutTitle);
            this.Controls.Add(this.lblCopyRight);
            this.DoubleBuffered = true;
            this.Name = "AboutControl";
            this.Size = new System.Drawing.Size(712, 332);
            this.tabRegister.ResumeLayout(false);
            this.tpRegister.ResumeLayout(false);
            this.tpRegister.PerformLayout();
            this.tpAbout.ResumeLayout(false);
            this.tpAbout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        MultiFontLabel lblAboutTitle;
        private CustomTabControl tabRegister;
        private TabPage tpRegister;
        private TextBox txtLicenseKey;
        private Label lblMessage;
        private Label lblDaysLeft;
        private Label lblMessage1;
        private TabPage tpAbout;
        private Label lblLicenseRegistered;
        private Label lblCopyRight;
        private Button btnRenewLicense;
        private GlassButton btnGetLicenseKey;
        private GlassButton btnRegister2;

    }
}
