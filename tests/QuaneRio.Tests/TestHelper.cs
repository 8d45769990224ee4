using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using QuaneRio.Framework;
using QuaneRio.Plugins;

namespace QuaneRio.Tests
{
    /// <summary>
    /// Shared steps of the tests: the start as Program.Main does it, private members, message boxes
    /// </summary>
    internal static class TestHelper
    {
        /// <summary>
        /// Loads the languages and registers the 12 plugins in Program.Main's order, once
        /// </summary>
        public static void StartAsProgram()
        {
            InstallLanguageFiles();
            QuaneRio.LanguageManager.LangManager.Instance.LoadTranslations();
            if (AppInstance.Instance.PluginsToScan.Count > 0)
                return;
            AppInstance.Instance.PluginsToScan.AddRange(new PluginBase[] {
                new COMActiveXPlugin(), new UninstallEntriesPlugin(), new FontEntriesPlugin(),
                new SharedDllsPlugin(), new AppPathsPlugin(), new VXDSectionPlugin(),
                new HelpEntriesPlugin(), new StartupItemsPlugin(), new FilePathReferencesPlugin(),
                new LinksPlugin(), new EmptyRegistryKeysPlugin(), new FileAssociationsPlugin() });
        }

        /// <summary>
        /// The test host's executable is not beside this assembly: its program folder gets the
        /// language files that the build copies here
        /// </summary>
        public static void InstallLanguageFiles()
        {
            string folder = QuaneRio.LanguageManager.LangManager.Instance.LanguageFolder;
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
        }

        /// <summary>
        /// Sets the evaluation's first day of use, days from today (the stand-in's record)
        /// </summary>
        public static void SetFirstUse(int days)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\KNOCKS\\BE5B91A0-2AA9-4f83-985F-33AD30CCCA73"))
                key.SetValue("FirstUse", DateTime.Today.AddDays(days).ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// A problem of the plugin, as a scan adds it, under HKEY_CURRENT_USER
        /// </summary>
        public static CleaningInfo Item(string pluginName, CleaningType type, string keyPath, string valueName, string filePath, bool selected)
        {
            CleaningInfo info = new CleaningInfo();
            info.PluginName = pluginName;
            info.CleaningType = type;
            info.Hive = RegistryHive.CurrentUser;
            info.KeyPath = keyPath;
            info.ValueName = valueName;
            info.FilePath = filePath;
            info.Selected = selected;
            return info;
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>
        /// Pumps the UI thread until the condition holds or the time is up
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }
    }

    /// <summary>
    /// Answers every message box shown on this thread while it lives and keeps their texts
    /// </summary>
    internal sealed class MessageBoxAnswerer : IDisposable
    {
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private DialogResult answer;
        public List<string> Texts = new List<string>();

        public MessageBoxAnswerer(DialogResult answer)
        {
            this.answer = answer;
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(GetOpenForms()))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null || !form.Visible)
                        continue;
                    Texts.Add((string)text.GetValue(form));
                    form.DialogResult = this.answer;
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> GetOpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
