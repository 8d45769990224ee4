/*
 * Starts the application along one of two paths. A "/u=" argument starts msiexec to uninstall the
 * given product, then returns without showing any UI. Otherwise a named mutex lets only the first
 * instance go on: it loads translations, registers the scan plugins in a fixed order, hooks the
 * UI-thread exception handler and runs the main form. Without any language file it shows an error
 * and stops.
 */
using System;
using System.Windows.Forms;
using QuaneRio.Plugins;
using QuaneRio.Logging;
using QuaneRio.LanguageManager;
using System.Threading;

namespace QuaneRio
{
    static class Program
    {
        /// <summary>
        /// Held in a static field so the reference stays alive, and the mutex stays owned, for the
        /// whole time Main runs the form.
        /// </summary>
        private static Mutex mutex = null;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string[] commandLine = System.Environment.GetCommandLineArgs();
            foreach (string arg in commandLine)
            {
                // A "/u=<product>" switch skips the whole UI and hands the product code to msiexec
                // for uninstall; an argument of just "/u" has no product code and is passed over.
                if (arg.Split('=')[0].ToLower() == "/u" && arg.Contains("="))
                {
                    // Takes the text after the first '=', e.g. "/U={ABC}" gives "{ABC}"; the
                    // ToLower above lets "/U" match as well.
                    string productCode = arg.Split('=')[1];

                    string systemFolder=System.Environment.GetFolderPath(Environment.SpecialFolder.System);

                    // Quotes are stripped from the code and it is then wrapped in one pair, so
                    // "/u={ABC}" runs msiexec with "/x \"{ABC}\"".
                    System.Diagnostics.ProcessStartInfo p = new
                     System.Diagnostics.ProcessStartInfo(systemFolder + "\\msiexec.exe",
                    "/x \"" + productCode.Replace("\"", "") + "\""); 
                    // Process.Start does not wait for msiexec; this process returns at once and
                    // leaves the uninstall running.
                    System.Diagnostics.Process.Start(p);
                    Application.Exit();
                    return;
                }
            }
                   
            bool createdNew = false;


            // Requests initial ownership; createdNew comes back false when another process already
            // holds a mutex of this name.
            mutex = new Mutex(true, "IimpiadorDeRegistro", out createdNew);
            if (!createdNew)
            {
                // The second instance releases its handle and falls out of Main without showing
                // any window.
                mutex.Close();

                Logger.LogDebug("Another istance is already running");
            }
            else
            {
                Logger.LogDebug("Starting QuaneRio at " + System.DateTime.Now.ToString());

                LangManager.Instance.LoadTranslations();
                // Translations must be loaded before this check; with none found the form is never
                // started.
                if (LangManager.Instance.LanguageNames.Length == 0)
                {
                    //No language file in .\lang
                    MessageBox.Show("There are no language files available for this application.\n Execution terminated", "Limpiador De Registro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {

                    // The add order fixes the list order that the default plugin selection string
                    // follows.
                    AppInstance.Instance.PluginsToScan.Add(new COMActiveXPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new UninstallEntriesPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new FontEntriesPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new SharedDllsPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new AppPathsPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new VXDSectionPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new HelpEntriesPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new StartupItemsPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new FilePathReferencesPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new LinksPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new EmptyRegistryKeysPlugin());
                    AppInstance.Instance.PluginsToScan.Add(new FileAssociationsPlugin());

                    // Attached before Application.Run so exceptions thrown on the UI thread while
                    // the form runs reach the handler below.
                    Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);


                    // These two calls come before the first window is made, because
                    // SetCompatibleTextRenderingDefault throws once any window exists.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Mainform());
                }
            }
        }

        /// <summary>
        /// Catch unhandled exceptions
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Logs the message and stack trace; the exception is not rethrown, and the application
            // then shuts down.
            Logger.LogError("Application thread Exception", e.Exception.Message, e.Exception.StackTrace);

            Application.Exit();
        }
    }
}
