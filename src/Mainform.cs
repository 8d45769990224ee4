/*
 * Main window that hosts the tool pages on a tab control with hidden headers, switched by side
 * buttons and labels, and that also handles licensing, window dragging and a tray icon. The
 * constructor builds the controls and sets translated texts through LangManager. OnLoad calls
 * base.OnLoad, which raises Load, so Mainform_Load starts the timer, calls appstart.RunOnStartUp
 * and paints the background before the license check runs. The license check sets AppInstance's
 * IsRegistered and EvaluationExpired flags, and most navigation handlers read them. FormClosing
 * hides the form to the tray unless the tray Exit item has set CloseFlag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using KNOCKS.Licensing;
using System.IO;
using QuaneRio.Controls;

using QuaneRio.LanguageManager;
using QuaneRio.Logging;
using QuaneRio;

namespace QuaneRio
{
    public partial class Mainform : Form
    {
        /// <summary>
        /// The form, panel2 and pnlMain mouse handlers all share this flag and pointClicked:
        /// mouse-down sets it, mouse-move reads it, mouse-up clears it.
        /// </summary>
        private bool formDragging = false;
        /// <summary>
        /// Holds the press point in the client coordinates of the control that got the mouse-down.
        /// The move handlers subtract it from the cursor's screen position so the grabbed pixel
        /// stays under the cursor. For example, a press at (40,10) with the cursor now at screen
        /// (500,300) puts Location at (460,290).
        /// </summary>
        private Point pointClicked;

        /// <summary>
        /// Passed together with the license file path to KNOCKSLicenseProvider.GetLicense in
        /// OnLoad.
        /// </summary>
        private String LICENSE_PARAMETERS = "<LicenseParameters><RSAKeyValue><Modulus>sBrA9fXXinFo5SuyK4sL/TzDsSaeDSe9Xh5AQAK7RlkWeDgnbFb5+RixNiXFTTY/wqhjjis+3Df9yf8tXfMS9La4uuxcxrQcquDNTsDKQsp8osbSt0bCxRaoFPPpDw+E9joRO+Ji6cjKgl5CVwB7qMIdp9puD9BqWTy8H7llSoU=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue><DesignSignature>J9pDkdQh/vVzrK6AwsThj4SzA7mv/gQdeM+wqAvAeV70mM8xpH2yF5rkvgCPGD2FUTAO7645ZqJI0pBEibHSClCp+x2fxmR+GN9dK3GFYUpxVCAksT1QWaQp3D+7csHWXHk2VtIKpt2yrNdzrlQd/UFwyqKqMx/z0hkJGZB6okw=</DesignSignature><RuntimeSignature>BoINOpADSXjyMUCfIBU/mteg0S0NROf8p4FoBbXMJVJuNcvlSqp5lwI+2ZcKkiE92lsmvWv5uyl77hl5gcMix1rjphCZUQtz0mzVW0fZylUeLrMJ3PUfR07VVtbWC2ZQ0f5Z30meZS/up6yX02N5N9LT1rGHnQ1QrCz3G/34UuE=</RuntimeSignature><KeyStrength>7</KeyStrength><ChecksumProductInfo>True</ChecksumProductInfo></LicenseParameters>";

        // %ALLUSERSPROFILE%\Application Data
        private String _dataDir = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        // ..ApplicationData\QuaneRio.lic
        private String _licenseFile = "";

        /// <summary>
        /// Only conmenu_Exit_Click sets this to true; Mainform_FormClosing reads it to decide
        /// whether a close is allowed to go through.
        /// </summary>
        private bool CloseFlag = false;

        public Mainform()
        {
            // Has to run first, because every line below uses controls that it creates.
            InitializeComponent();

            // With the tab strip hidden, pages change only when code sets tabMain.SelectedIndex.
            this.tabMain.HeaderVisible = false;

            RefreshData();
            scanControl.RefreshData();

            // Each call passes a translation key followed by English text.
            this.btnManageStartups.Text = LangManager.Instance.GetTranslation("Mainform.btnManageStartups", "Manage Startups");
            this.btnManageBackups.Text = LangManager.Instance.GetTranslation("Mainform.btnManageBackups", "Manage Backups");
            this.btnSchedular.Text = LangManager.Instance.GetTranslation("Mainform.btnSchedular", "Schedular");
            this.btnScan.Text = LangManager.Instance.GetTranslation("Mainform.btnScan", "Scan");

            this.lblRegister.Text = LangManager.Instance.GetTranslation("Mainform.lblRegister", "Register");
            this.lblHelp.Text = LangManager.Instance.GetTranslation("Mainform.lblHelp", "Help");
            this.lblAbout.Text = LangManager.Instance.GetTranslation("Mainform.lblAbout", "About");

            // Replaces the trial-day text that the designer put in lblMessage.
            this.lblMessage.Text = LangManager.Instance.GetTranslation("Mainform.lblMessage", "Scan, Heal and Optimize your PC!");
        }

        /// <summary>
        /// Has an empty body, so the constructor's call to it has no effect.
        /// </summary>
        public void RefreshData()
        {
        }

        /// <summary>
        /// Resets all four side buttons to white, so each click handler can then tint only its own
        /// button green (100,200,40).
        /// </summary>
        private void refreshButtons()
        {
            btnScan.ThemeColor = Color.White;
            btnSchedular.ThemeColor = Color.White;
            btnManageBackups.ThemeColor = Color.White;
            btnManageStartups.ThemeColor = Color.White;
        }

        /// <summary>
        /// Does nothing while a scan or backup is running, or after the evaluation has expired.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            if (AppInstance.Instance.EvaluationExpired || scanControl.IsBusy || backupControl.IsBusy) return;

            refreshButtons();
            btnScan.ThemeColor = Color.FromArgb(100, 200, 40);

            // Page indices follow the order in which the designer added the pages: 0 Scan, 1
            // Schedular, 2 Backups, 3 Manage Startups, 4 Register.
            tabMain.SelectedIndex = 0;
            scanControl.RefreshData();
        }

        private void btnSchedular_Click(object sender, EventArgs e)
        {
            if (AppInstance.Instance.EvaluationExpired || scanControl.IsBusy || backupControl.IsBusy) return;

            refreshButtons();
            btnSchedular.ThemeColor = Color.FromArgb(100, 200, 40);

            tabMain.SelectedIndex = 1;
            schedularControl.RefreshData();
        }

        private void btnManageBackups_Click(object sender, EventArgs e)
        {
            // Checks only the two busy flags, so this page can still be opened after the
            // evaluation expires.
            if (scanControl.IsBusy || backupControl.IsBusy) return;

            refreshButtons();
            btnManageBackups.ThemeColor = Color.FromArgb(100, 200, 40);

            tabMain.SelectedIndex = 2;
            backupControl.RefreshData();
        }

        private void btnManageStartups_Click(object sender, EventArgs e)
        {
            if (AppInstance.Instance.EvaluationExpired || scanControl.IsBusy || backupControl.IsBusy) return;

            refreshButtons();
            btnManageStartups.ThemeColor = Color.FromArgb(100, 200, 40);

            tabMain.SelectedIndex = 3;
            manageStartupsControl.RefreshData();
        }

        /// <summary>
        /// Cancels the scan first. Close then reaches FormClosing with CloseFlag false, so the
        /// window is only hidden and the process keeps running.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            scanControl.CancelScan();
            this.Close();
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Opens the translated register page before the busy check, so the browser opens even when
        /// the page switch is skipped.
        /// </summary>
        private void lblRegister_Click(object sender, EventArgs e)
        {
            registerControl.RefreshData();
            System.Diagnostics.Process.Start(LangManager.Instance.GetTranslation("RegisterPage", "http://www.cleaner-shop.example/registrar"));
            if (scanControl.IsBusy || backupControl.IsBusy) return;

            tabMain.SelectedIndex = 4;
        }

        /// <summary>
        /// Calls registerControl.RefreshData both before and after the busy check. Like the
        /// Register label, it shows page 4.
        /// </summary>
        private void lblAbout_Click(object sender, EventArgs e)
        {
            registerControl.RefreshData();
            if (scanControl.IsBusy || backupControl.IsBusy) return;

            tabMain.SelectedIndex = 4;
            registerControl.RefreshData();

        }

        /// <summary>
        /// Starts the translated help address with Process.Start.
        /// </summary>
        private void lblHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(LangManager.Instance.GetTranslation("HelpPage", "www.cleaner-shop.example/soporte"));
        }

        #region Drag & Drop

        /// <summary>
        /// Dragging the form by its own surface. The base calls keep the matching mouse events
        /// raised.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            formDragging = true;
            pointClicked = new Point(e.X, e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (formDragging)
            {
                // Converts the point to screen coordinates through the form's client origin. This
                // fits panel2 as well, because panel2 sits at (0,0) and fills the form.
                Point draggedCoord = PointToScreen(new Point(e.X, e.Y));
                draggedCoord.Offset(-pointClicked.X, -pointClicked.Y);
                Location = draggedCoord;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            formDragging = false;
        }

        /// <summary>
        /// Same drag logic as the panel2 handlers, using the same shared state.
        /// </summary>
        private void pnlMain_MouseDown(object sender, MouseEventArgs e)
        {
            formDragging = true;
            pointClicked = new Point(e.X, e.Y);
        }


        private void pnlMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (formDragging)
            {
                Point draggedCoord = PointToScreen(new Point(e.X, e.Y));
                draggedCoord.Offset(-pointClicked.X, -pointClicked.Y);
                Location = draggedCoord;
            }
        }

        private void pnlMain_MouseUp(object sender, MouseEventArgs e)
        {
            formDragging = false;
        }
        #endregion

        #region Evaluation Mode
        /// <summary>
        /// base.OnLoad raises Load, so Mainform_Load has already run by the time the license code
        /// below executes.
        /// </summary>
        protected override void OnLoad(EventArgs e) // -> After constructor
        {
            base.OnLoad(e);
            // Check period of evaluation
            _licenseFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "QuaneRio");
            // InstallLicenseKey later installs to this same path, so it relies on OnLoad having
            // set it here.
            _licenseFile = Path.Combine(_licenseFile, "QuaneRio.lic");

            KNOCKSLicenseProvider provider = new KNOCKSLicenseProvider();
            // A null result is treated as having no license and leads to the evaluation check.
            KNOCKSLicense license = provider.GetLicense(LICENSE_PARAMETERS, _licenseFile);

            if (license == null)
            {
                // The monitor is constructed with a fixed identifier, and the code reads only its
                // DaysInUse and Invalid values.
                EvaluationMonitor monitor = new EvaluationMonitor("BE5B91A0-2AA9-4f83-985F-33AD30CCCA73");

                // Verify that the evaluation period has not expired
                if (monitor.DaysInUse > 30 || monitor.Invalid == true)
                {
                    // The evaluation counts as expired when DaysInUse is above 30 or the monitor
                    // reports Invalid. On day 30 itself it is still active, with 0 days left.
                    MessageBox.Show(LangManager.Instance.GetTranslation("Mainform.evalExpired", "Your evaluation has expired.\nTo continue using this software, please purchase a license from our website."), "Limpiador De Registro");

                    registerControl.DaysLeft = 0;
                    AppInstance.Instance.IsRegistered = false;
                    AppInstance.Instance.EvaluationExpired = true;

                    // Opens on the register page. From now on the side buttons, except Manage
                    // Backups, refuse to switch pages.
                    tabMain.SelectedIndex = 4;
                }
                else
                {
                    // For example, DaysInUse 12 gives DaysLeft 18.
                    registerControl.DaysLeft = 30 - monitor.DaysInUse;
                    AppInstance.Instance.IsRegistered = false;
                    AppInstance.Instance.EvaluationExpired = false;
                }
            }
            else
            {
                // A licensed start skips the evaluation monitor completely and hides the Register
                // label.
                AppInstance.Instance.IsRegistered = true;
                lblRegister.Visible = false;
            }

        }

        /// <summary>
        /// Returns true only when InstallLicense returns a non-null value. A null result shows an
        /// invalid-key message, an exception shows a privileges message, and both of these return
        /// false.
        /// </summary>
        private bool InstallLicenseKey(string key)
        {
            KNOCKSLicenseProvider provider = new KNOCKSLicenseProvider();
            try
            {
                // The Provider will return null if the license file could not be installed.
                if (provider.InstallLicense(_licenseFile, key) == null)
                {
                    MessageBox.Show("The key entered was not a valid license key for this product.", "Limpiador De Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // If the InstallLicense method completed without an exception,
                // return a true value to the caller to indicate that the license
                // file was installed successfully.
                else return true;
            }

            catch
            {
                MessageBox.Show("An error occurred while installing the license. \nPlease ensure you have sufficient privileges to install the license.", "Limpiador De Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the InstallLicense method threw an exception, return a
                // false value to the caller to indicate that the license file
                // was not installed.
                return false;
            }
        }


        /// <summary>
        /// Handles registerControl's RegisterKey event. On success it moves to the scan page and
        /// sets the same flags as a licensed start, which unlocks the gated buttons.
        /// </summary>
        private void registerControl_RegisterKey(string key)
        {
            if (InstallLicenseKey(key))
            {
                tabMain.SelectedIndex = 0;
                AppInstance.Instance.IsRegistered = true;
                AppInstance.Instance.EvaluationExpired = false;
                lblRegister.Visible = false;
            }
        }
        #endregion
        private void scanControl_RedirectToRegister()
        {
            // Reuses the Register label handler with a null EventArgs, so it opens the browser
            // and, when nothing is busy, shows page 4.
            lblRegister_Click(this, null);
        }

        #region Drag
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (formDragging)
            {
                Point draggedCoord = PointToScreen(new Point(e.X, e.Y));
                draggedCoord.Offset(-pointClicked.X, -pointClicked.Y);
                Location = draggedCoord;
            }
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            formDragging = false;
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            formDragging = true;
            pointClicked = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Paints panel2's background once into a bitmap: a vertical gradient from white to
        /// SteelBlue, a 6-pixel blue frame, and a solid blue 50x25 block at the top right behind
        /// the minimize and close buttons.
        /// </summary>
        private void drawBack()
        {
            Bitmap tmpImg = new Bitmap(panel2.Width, panel2.Height);

            Graphics g = Graphics.FromImage(tmpImg);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.Clear(Color.White);

            Rectangle rect = new Rectangle(0, 0, panel2.Width, panel2.Height);
            System.Drawing.Drawing2D.LinearGradientBrush brush2 = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.White, Color.SteelBlue, 90);
            // Start and end colors are the same, so this brush fills a solid color.
            System.Drawing.Drawing2D.LinearGradientBrush brush3 = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(0, 107, 176), Color.FromArgb(0, 107, 176), 90);

            // The pen is centred on the rectangle edge. With width 748, the left stroke at x=2
            // covers -1 to 5 and the right stroke at x=744 covers 741 to 747, so the frame sits
            // flush with the panel edges.
            Rectangle rect2 = new Rectangle(2, 2, panel2.Width - 6, panel2.Height - 6);
            Rectangle rect3 = new Rectangle(panel2.Width - 50, 0, 50, 25);

            g.FillRectangle(brush2, rect);
            using (Pen pen = new Pen(Color.FromArgb(0, 107, 176), 6))
                g.DrawRectangle(pen, rect2);
            g.FillRectangle(brush3, rect3);
            brush2.Dispose();
            brush3.Dispose();
            g.Dispose();

            // panel2 keeps this bitmap. It is drawn only on load, so it uses the panel size from
            // that moment.
            panel2.BackgroundImage = tmpImg;
        }
        #endregion

        private void Mainform_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            // Passes true to appstart.RunOnStartUp on every load of the form.
            appstart.RunOnStartUp(true);
            drawBack();
        }


        #region SystemTray code
        /// <summary>
        /// Disables itself on the first tick, so this runs once. The designer sets no Interval, so
        /// the default for Windows.Forms.Timer applies.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            notifyIcon1.Visible = true;
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.Visible = true;
            // Lets the form show and paint before Process.Start opens the register page.
            Application.DoEvents();
            System.Diagnostics.Process.Start(LangManager.Instance.GetTranslation("RegisterPage", "http://www.cleaner-shop.example/registrar"));

        }

        private void conmenu_Exit_Click(object sender, EventArgs e)
        {
            // Must be set before Close so that FormClosing lets this close go through.
            CloseFlag = true;
            scanControl.CancelScan();
            this.Close();
        }
        /// <summary>
        /// Every close is cancelled and the window is only hidden to the tray unless CloseFlag is
        /// set or Windows is shutting down or logging off. Only the tray Exit item sets CloseFlag,
        /// so btnClose and Alt+F4 both keep the process running.
        /// </summary>
        private void Mainform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only CloseReason.WindowsShutDown gets past this check, so closes from user actions,
            // Application.Exit or Task Manager are all cancelled.
            if (CloseFlag == false && e.CloseReason != CloseReason.WindowsShutDown)
            {
                e.Cancel = true;
                this.Visible = false;
                notifyIcon1.Visible = true;
            }
        }

        private void conmenu_Register_Click(object sender, EventArgs e)
        {
            // Unlike the side buttons, this skips both the busy check and the evaluation check.
            tabMain.SelectedIndex = 4;
            registerControl.RefreshData();

            this.Visible = true;
            Application.DoEvents();
            System.Diagnostics.Process.Start(LangManager.Instance.GetTranslation("RegisterPage", "http://www.cleaner-shop.example/registrar"));
        }

        private void conmenu_openQuaneRio_Click(object sender, EventArgs e)
        {
            this.Visible = true;
        }
        private void conmenu_startScan_Click(object sender, EventArgs e)
        {
            // Switches to the scan page only when the evaluation is active and nothing is busy,
            // but the window is shown in every case.
            if (AppInstance.Instance.EvaluationExpired == false && scanControl.IsBusy == false && backupControl.IsBusy == false)
            {
                tabMain.SelectedIndex = 0;
                scanControl.RefreshData();
            }
            this.Visible = true;
        }
        private void conmenu_showLastScan_Click(object sender, EventArgs e)
        {
            string msg = "";
            // Looks for the log next to the executable. If it is missing, a fixed message is shown
            // instead.
            if (File.Exists(Application.StartupPath + "\\lastscanlog.txt"))
            {
                msg = File.ReadAllText(Application.StartupPath + "\\lastscanlog.txt");
            }
            else
            {
                msg = "Last scan information not available";
            }

            TaskbarNotifier ntfr = new TaskbarNotifier();


            // Builds a 150x150 bitmap to use as the popup background: a vertical gradient over the
            // whole image and a horizontal one over a 30-pixel title strip.
            Bitmap img = new Bitmap(150, 150);
            Graphics g = Graphics.FromImage(img);
            Rectangle rect1 = new Rectangle(0, 0, 150, 30);
            Rectangle rect2 = new Rectangle(0, 0, 150, 150);
            // Uses 149 rather than 150 so the right and bottom edges of the 1-pixel outline stay
            // inside the 150-pixel image.
            Rectangle rect3 = new Rectangle(0, 0, 149, 149);


            System.Drawing.Drawing2D.LinearGradientBrush brush2 = new System.Drawing.Drawing2D.LinearGradientBrush(rect2, Color.CornflowerBlue, Color.White, 90);
            System.Drawing.Drawing2D.LinearGradientBrush brush3 = new System.Drawing.Drawing2D.LinearGradientBrush(rect1, Color.CornflowerBlue, Color.White, 180);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            g.FillRectangle(brush2, rect2);
            g.FillRectangle(brush3, rect1);

            g.DrawRectangle(Pens.Black, rect1);
            g.DrawRectangle(Pens.Black, rect3);
            brush2.Dispose();
            brush3.Dispose();
            g.Dispose();



            // TitleRectangle and ContentRectangle place the title and message text on this image:
            // the title inside the 30-pixel strip, the message below it.
            ntfr.SetBackgroundBitmap(img, Color.FromArgb(255, 0, 255));
            ntfr.TitleRectangle = new Rectangle(5, 0, 140, 30);
            ntfr.ContentRectangle = new Rectangle(8, 41, 133, 68);
            ntfr.Show("Last Scan Information", msg, 700, 3500, 700);

        }
        private void conmenu_getUpdates_Click(object sender, EventArgs e)
        {
            // Shows a fixed message; no version check or network request happens here.
            MessageBox.Show("You have the latest version of Limpiador De Registro");
        }
        #endregion
    }
}
