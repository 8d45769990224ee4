/*
 * Shows the registration or about page for the program: the constructor replaces the designer
 * texts with localized ones, RefreshData switches between the two tab pages by the registered
 * state, and the Register button hands the entered key to whoever listens on RegisterKey. The
 * renew and get-key buttons open a localized registration page in the default handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using QuaneRio.Controls;
using QuaneRio.LanguageManager;
using QuaneRio.Properties;

namespace QuaneRio
{
    public partial class AboutControl : UserControl
    {
        #region Private members

        /// <summary>
        /// Disposed in Dispose only when not null.
        /// </summary>
        IContainer              components = null;


        #endregion

        #region Constructor

        public AboutControl()
        {           
            InitializeComponent();

            lblAboutTitle.Text += " 1.0";
            // Two entries go into each list: the first segment bold, the second regular, both
            // black.
            lblAboutTitle.FontIsBold.AddRange(new bool[] { true, false });
            lblAboutTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });

            // Each lookup takes a translation key plus the English text passed as the second
            // argument, and overwrites what InitializeComponent set.
            lblMessage.Text = LangManager.Instance.GetTranslation("registerControl.lblMessage", "Please take a moment to Register your copy to continue future use of our product..");
            lblDaysLeft.Text = LangManager.Instance.GetTranslation("registerControl.lblDaysLeft", "In 2 day(s) your registry cleaning solution will expire.");
            lblMessage1.Text = LangManager.Instance.GetTranslation("registerControl.lblMessage1", "We are confident that you have enjoyed our product's ability to clean your computer registry. We know that peace of mind comes from knowing your computer is running more efficiently.");            
            btnRegister2.Text = LangManager.Instance.GetTranslation("registerControl.btnRegister", "Register");
            btnRenewLicense.Text = LangManager.Instance.GetTranslation("registerControl.btnRenewLicense", "Renew License");            
            lblLicenseRegistered.Text = LangManager.Instance.GetTranslation("registerControl.lblLicenseRegistered", "Your RegCure License has been registered.");
            lblCopyRight.Text = LangManager.Instance.GetTranslation("registerControl.lblCopyRight", "(c) Copyrights Reserved");
            btnGetLicenseKey.Text = LangManager.Instance.GetTranslation("registerControl.btnGetLicenseKey", "Get License Key");            

        }
      

        #endregion

        #region Accessors

        public void RefreshData()
        {
            // Index 1 is tpAbout, shown once registered; index 0 is tpRegister with the key entry
            // box.
            if (AppInstance.Instance.IsRegistered)
                tabRegister.SelectedIndex = 1;
            else
                tabRegister.SelectedIndex = 0;
        }  

        public int DaysLeft
        {
            set
            {
                // Write-only; the value fills the {0} placeholder of the label's current text, so
                // "In {0} day(s)..." with 5 becomes "In 5 day(s)...".
                lblDaysLeft.Text = string.Format(lblDaysLeft.Text, value);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised by btnRegister2_Click with the raw text of txtLicenseKey; subscribers handle the
        /// registration itself.
        /// </summary>
        public event RegisterKeyInvoker RegisterKey;

        #endregion

        #region Event Handlers

        private void btnRegister_Click(object sender, EventArgs e)
        {
           
        }
               
        private void lnkVisitWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(LangManager.Instance.GetTranslation("RegisterPage", "http://www.registry-cleaner.example/registrar"));
        }

        private void btnRenewLicense_Click(object sender, EventArgs e)
        {
        // The URL is looked up under the "RegisterPage" key, so a translation can point to a
        // different page.
        Process.Start(LangManager.Instance.GetTranslation("RegisterPage", "http://www.registry-cleaner.example/registrar"));
        }

        private void lblGetLicenseKey_Click(object sender, EventArgs e)
        {
            
        }

        private void btnGetLicenseKey_Click(object sender, EventArgs e)
        {
            Process.Start(LangManager.Instance.GetTranslation("RegisterPage", "http://www.registry-cleaner.example/registrar"));     
        }

        private void btnRegister2_Click(object sender, EventArgs e)
        {
     
           // An empty box does nothing, with no message and no event.
           if (txtLicenseKey.Text.Length == 0)
            {
                return;
            }

           // With no subscriber, the click has no effect; the key is passed untrimmed.
           if (RegisterKey != null)
               RegisterKey(txtLicenseKey.Text);
                   
            
        }

        #endregion
    }
}
