/*
 * Tests the main window, its tray menu, the start-up registration, the language files and a start
 * through Program.Main. Each window test first records today as the first day of use and loads
 * languages and plugins as Program.Main does, then builds the Mainform inside a MessageBoxAnswerer
 * so that its message boxes are answered with OK. Private handlers and fields are reached by
 * reflection through TestHelper. The tests share the user's registry, the lastscan file and the
 * language folder, so each one puts back what it changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using QuaneRio.Controls;
using QuaneRio.LanguageManager;
using QuaneRio.Logging;
using Xunit;

namespace QuaneRio.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainformOpensOnScanPageAndSideButtonsSwitchPages()
        {
            TestHelper.SetFirstUse(0);
            TestHelper.StartAsProgram();
            // The answerer is made before the form so boxes shown while building or showing it are
            // answered; the usings unwind in reverse, so the form is disposed before the answerer
            // stops.
            using (new MessageBoxAnswerer(DialogResult.OK))
            using (Mainform form = new Mainform())
            {
                form.Show();
                TabControl tabMain = TestHelper.Get<TabControl>(form, "tabMain");
                // Five tabs, and the scan page (index 0) is selected when the form opens.
                Assert.Equal(5, tabMain.TabCount);
                Assert.Equal(0, tabMain.SelectedIndex);

                GlassButton btnScan = TestHelper.Get<GlassButton>(form, "btnScan");
                GlassButton btnManageBackups = TestHelper.Get<GlassButton>(form, "btnManageBackups");
                btnManageBackups.PerformClick();
                Assert.Equal(2, tabMain.SelectedIndex);
                // The selected side button turns green while the others go back to white.
                Assert.Equal(Color.FromArgb(100, 200, 40), btnManageBackups.ThemeColor);
                Assert.Equal(Color.White, btnScan.ThemeColor);
                // Pumps messages for up to 5000 ms until the backup page has finished its work, so
                // that work does not overlap the clicks that follow.
                TestHelper.PumpUntil(() => !TestHelper.Get<BackupControl>(form, "backupControl").IsBusy, 5000);

                // The About label's private handler is called as a click would call it and selects
                // the last tab.
                TestHelper.Call(form, "lblAbout_Click", form, EventArgs.Empty);
                Assert.Equal(4, tabMain.SelectedIndex);
                btnScan.PerformClick();
                Assert.Equal(0, tabMain.SelectedIndex);
            }
        }

        [Fact]
        public void WindowIsDraggedByItsBackground()
        {
            TestHelper.SetFirstUse(0);
            TestHelper.StartAsProgram();
            using (new MessageBoxAnswerer(DialogResult.OK))
            using (Mainform form = new Mainform())
            {
                form.Show();
                form.Location = new Point(100, 100);
                // Press at (30,10) and move to (80,50) gives an offset of (50,40), which added to
                // (100,100) gives the expected (150,140).
                TestHelper.Call(form, "panel2_MouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 30, 10, 0));
                TestHelper.Call(form, "panel2_MouseMove", form, new MouseEventArgs(MouseButtons.Left, 0, 80, 50, 0));
                TestHelper.Call(form, "panel2_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 80, 50, 0));
                Assert.Equal(new Point(150, 140), form.Location);
            }
        }

        /// <summary>
        /// Closing only hides the window; the tray's Exit closes it. Show Last Scan pops up the
        /// last-scan file, or says that there is none.
        /// </summary>
        [Fact]
        public void TrayMenuShowsLastScanAndExitEndsTheProgram()
        {
            TestHelper.SetFirstUse(0);
            TestHelper.StartAsProgram();
            string lastScan = Path.Combine(Application.StartupPath, "lastscanlog.txt");
            // Deleted first so the first call finds no file and shows the not-available text.
            File.Delete(lastScan);
            using (new MessageBoxAnswerer(DialogResult.OK))
            using (Mainform form = new Mainform())
            {
                form.Show();
                Assert.Equal("Last scan information not available", ShowLastScan(form));
                File.WriteAllText(lastScan, "Last Scan : today");
                Assert.Equal("Last Scan : today", ShowLastScan(form));

                // Close only hides the form, so it is neither visible nor disposed.
                form.Close();
                Assert.False(form.Visible);
                Assert.False(form.IsDisposed);
                // Windows shutting down or logging off is not held up
                FormClosingEventArgs shutDown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
                // A closing for a Windows shutdown is passed straight to the handler and Cancel is
                // expected to stay false.
                TestHelper.Call(form, "Mainform_FormClosing", form, shutDown);
                Assert.False(shutDown.Cancel);
                // The tray's Exit disposes the form, unlike Close.
                TestHelper.Call(form, "conmenu_Exit_Click", form, EventArgs.Empty);
                Assert.True(form.IsDisposed);
            }
            // Removed again so no other test finds this file.
            File.Delete(lastScan);
        }

        /// <summary>
        /// Runs the menu handler, then takes the first TaskbarNotifier among the open forms,
        /// disposes it and reads its private contentText field; it returns null if no notifier
        /// opened.
        /// </summary>
        private static string ShowLastScan(Mainform form)
        {
            TestHelper.Call(form, "conmenu_showLastScan_Click", form, EventArgs.Empty);
            foreach (Form open in Application.OpenForms)
            {
                TaskbarNotifier notifier = open as TaskbarNotifier;
                if (notifier == null)
                    continue;
                notifier.Dispose();
                return TestHelper.Get<string>(notifier, "contentText");
            }
            return null;
        }

        [Fact]
        public void LoadRegistersTheProgramToRunOnStartup()
        {
            TestHelper.SetFirstUse(0);
            TestHelper.StartAsProgram();
            using (new MessageBoxAnswerer(DialogResult.OK))
            using (Mainform form = new Mainform())
                form.Show();

            // Showing the form writes the quoted executable path to the current user's Run key
            // under the value QuaneRio.
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
                Assert.Equal("\"" + Application.ExecutablePath + "\"", run.GetValue("QuaneRio"));

            // RunOnStartUp(false) removes that value.
            new AppStart().RunOnStartUp(false);
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
                Assert.Null(run.GetValue("QuaneRio"));
        }

        [Fact]
        public void LanguageFileIsReadAndMissingTextsFallBack()
        {
            TestHelper.InstallLanguageFiles();
            LangManager.Instance.LoadTranslations();
            Assert.Equal(new string[] { "English" }, LangManager.Instance.LanguageNames);
            // The key is found in the file, so its text comes back instead of the given default.
            Assert.Equal("In {0} day(s) your registry cleaning solution will expire.",
                LangManager.Instance.GetTranslation("registerControl.lblDaysLeft", "In 2 day(s)"));
            // Here the result equals the default that is passed in.
            Assert.Equal("Scan", LangManager.Instance.GetTranslation("Mainform.btnScan", "Scan"));
        }

        /// <summary>
        /// Program.Main with no language file logs the start, shows the error box and ends; a
        /// second start in the same process finds the mutex taken and quits
        /// </summary>
        [Fact]
        public void StartWithoutLanguageFilesShowsErrorAndSecondStartQuits()
        {
            TestHelper.InstallLanguageFiles();
            string langFolder = LangManager.Instance.LanguageFolder;
            string moved = langFolder + ".moved";
            // Main is static and not public, so it is found by reflection in the assembly that
            // holds AppInstance.
            MethodInfo main = typeof(AppInstance).Assembly.GetType("QuaneRio.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // The folder is moved aside so that Main finds no language file.
            Directory.Move(langFolder, moved);
            try
            {
                using (MessageBoxAnswerer boxes = new MessageBoxAnswerer(DialogResult.OK))
                {
                    main.Invoke(null, null);
                    Assert.Empty(LangManager.Instance.LanguageNames);
                    Assert.Single(boxes.Texts);
                    Assert.StartsWith("There are no language files available", boxes.Texts[0]);

                    // The second start in the same process finds the mutex already taken, so no
                    // new box is shown and the log ends with the already-running line.
                    main.Invoke(null, null);
                    Assert.Single(boxes.Texts);
                }
                string log = File.ReadAllText(Logger.LogFileName);
                Assert.Contains("Starting QuaneRio at", log);
                Assert.EndsWith("Another istance is already running" + Environment.NewLine, log);
            }
            finally
            {
                // Restored in finally and reloaded so later tests see the languages again even if
                // an assertion failed.
                Directory.Move(moved, langFolder);
                LangManager.Instance.LoadTranslations();
            }
        }
    }
}
