/*
 * Checks each scanning plugin against a Bad entry that points at a missing file or folder and a
 * Good one that points at an existing one, both written into the real registry or onto the
 * desktop. The constructor creates only the Good folder and its empty file, so every Bad path is
 * missing; Write queues a cleanup for each entry, and Dispose runs them and deletes the Good
 * folder. Scan runs ScanNow and checks its progress reports, FindsBadOnly checks that exactly one
 * item names the Bad entry and none the Good, and FindsBadEntryOnly also checks hive, key and
 * cleaning type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using QuaneRio.Controls;
using QuaneRio.Framework;
using QuaneRio.Plugins;
using Xunit;

namespace QuaneRio.Tests
{
    /// <summary>
    /// Each plugin gets a made problem ("Bad") and a sound entry ("Good") beside it, and must find
    /// only the problem. Keys, values and files are named QuaneRioTest... and removed afterwards.
    /// </summary>
    public class PluginTests : IDisposable
    {
        private const string CurrentVersion = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion";
        private static readonly string[] Variants = { "Bad", "Good" };
        /// <summary>
        /// Filled by Write and by the links test, and run in order by Dispose.
        /// </summary>
        private readonly List<Action> cleanups = new List<Action>();

        public PluginTests()
        {
            // Only the Good folder and file are made; Dir("Bad") is left missing for every Bad
            // entry.
            Directory.CreateDirectory(Dir("Good"));
            File.WriteAllText(Fill("<file>", "Good"), "");
        }

        public void Dispose()
        {
            foreach (Action cleanup in cleanups)
                cleanup();
            Directory.Delete(Dir("Good"), true);
        }

        [Theory]
        [InlineData(typeof(COMActiveXPlugin), RegistryHive.ClassesRoot, "CLSID\\{QuaneRioTest*}\\InprocServer32", "", "<file>")]
        [InlineData(typeof(COMActiveXPlugin), RegistryHive.ClassesRoot, "CLSID\\{QuaneRioTest*}\\LocalServer32", "", "\"<file>\" -Embedding")]
        [InlineData(typeof(UninstallEntriesPlugin), RegistryHive.LocalMachine, CurrentVersion + "\\Uninstall\\QuaneRioTest*", "InstallLocation", "<dir>")]
        [InlineData(typeof(UninstallEntriesPlugin), RegistryHive.LocalMachine, CurrentVersion + "\\Uninstall\\QuaneRioTest*", "UninstallString", "<file> /x")]
        [InlineData(typeof(FontEntriesPlugin), RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\Fonts", "QuaneRioTest*", "<file>")]
        [InlineData(typeof(SharedDllsPlugin), RegistryHive.LocalMachine, CurrentVersion + "\\SharedDLLs", "<file>", "1")]
        [InlineData(typeof(AppPathsPlugin), RegistryHive.LocalMachine, CurrentVersion + "\\App Paths\\QuaneRioTest*.exe", "", "<file>")]
        [InlineData(typeof(VXDSectionPlugin), RegistryHive.LocalMachine, "SYSTEM\\CurrentControlSet\\Services\\VxD\\QuaneRioTest*", "StaticVxD", "<file>")]
        [InlineData(typeof(HelpEntriesPlugin), RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\Help", "QuaneRioTest*.dll", "<dir>")]
        [InlineData(typeof(HelpEntriesPlugin), RegistryHive.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\HTML Help", "QuaneRioTest*.dll", "<dir>")]
        [InlineData(typeof(StartupItemsPlugin), RegistryHive.CurrentUser, "Software\\Microsoft\\Windows\\CurrentVersion\\Run", "QuaneRioTest*", "\"<file>\" -x")]
        [InlineData(typeof(StartupItemsPlugin), RegistryHive.LocalMachine, "Software\\Microsoft\\Windows\\CurrentVersion\\RunOnce", "QuaneRioTest*", "<file>")]
        [InlineData(typeof(FilePathReferencesPlugin), RegistryHive.LocalMachine, CurrentVersion + "\\Installer\\Folders", "<dir>", "")]
        public void PluginFindsMissingFileOnly(Type pluginType, RegistryHive hive, string path, string name, string data)
        {
            // Example: for InprocServer32 and Bad, the key CLSID\{QuaneRioTestBad}\InprocServer32
            // gets its default value set to QuaneRioTestBad.dll inside the Bad temp folder, which
            // nothing here creates.
            foreach (string variant in Variants)
                Write(hive, Fill(path, variant), Fill(name, variant), Fill(data, variant));
            // The expected error names the Bad folder, which every Bad file or folder path starts
            // with.
            FindsBadEntryOnly((PluginBase)Activator.CreateInstance(pluginType), hive, Fill(path, "Bad"), Fill(name, "Bad"), Dir("Bad"));
        }

        [Fact]
        public void EmptyRegistryKeysPluginFindsKeyWithNothingInIt()
        {
            // The Bad key gets no values at all, the Good one gets one.
            Write(RegistryHive.CurrentUser, "Software\\QuaneRioTestBad", null, null);
            Write(RegistryHive.CurrentUser, "Software\\QuaneRioTestGood", "QuaneRioTest", "x");
            FindsBadEntryOnly(new EmptyRegistryKeysPlugin(), RegistryHive.CurrentUser, "Software\\QuaneRioTestBad", null, "no values");
        }

        [Fact]
        public void FileAssociationsPluginFindsExtensionOfMissingFileType()
        {
            foreach (string variant in Variants)
                Write(RegistryHive.ClassesRoot, ".QuaneRioTest" + variant, "", "QuaneRioTest" + variant + ".Type");
            // Only the Good extension's type key exists, so only the Bad extension points at a
            // missing type.
            Write(RegistryHive.ClassesRoot, "QuaneRioTestGood.Type", null, null);
            FindsBadEntryOnly(new FileAssociationsPlugin(), RegistryHive.ClassesRoot, ".QuaneRioTestBad", "", "QuaneRioTestBad.Type");
        }

        [Fact]
        public void LinksPluginFindsShortcutWithMissingTarget()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(desktop);
            foreach (string variant in Variants)
            {
                string lnk = Path.Combine(desktop, "QuaneRioTest" + variant + ".lnk");
                // Flags 0x2 and 0x1 give a link with LinkInfo and a local base path but no ID
                // list, pointing at the variant's file.
                File.WriteAllBytes(lnk, Link(Fill("<file>", variant), 0x2, 0x1));
                cleanups.Add(() => File.Delete(lnk));
            }
            CleaningInfo item = FindsBadOnly(new LinksPlugin(), Dir("Bad"));
            Assert.Equal(CleaningType.File, item.CleaningType);
            // A link is reported as a file item naming the .lnk itself, not its target.
            Assert.Equal(Path.Combine(desktop, "QuaneRioTestBad.lnk"), item.FilePath);
        }

        [Fact]
        public void GetLinkTargetReadsLocalBasePathOfLinkInfo()
        {
            string lnk = Path.Combine(Dir("Good"), "QuaneRioTest.lnk");
            string app = "C:\\QuaneRioTest\\app.exe";
            Func<byte[], string> target = delegate(byte[] bytes)
            {
                File.WriteAllBytes(lnk, bytes);
                return LinksPlugin.GetLinkTarget(lnk);
            };
            // Flags: 0x1 HasLinkTargetIDList, 0x2 HasLinkInfo; LinkInfo flag 0x1 VolumeIDAndLocalBasePath
            Assert.Equal(app, target(Link(app, 0x3, 0x1)));
            // The target is read both with and without an ID list in front of LinkInfo.
            Assert.Equal(app, target(Link(app, 0x2, 0x1)));
            // A missing LinkInfo flag, a missing local base path flag and a file too short for a
            // header each give null.
            Assert.Null(target(Link(app, 0x1, 0x1)));
            Assert.Null(target(Link(app, 0x2, 0x0)));
            Assert.Null(target(new byte[10]));
        }

        [Fact]
        public void ScanStopsWhenCancelled()
        {
            Write(RegistryHive.CurrentUser, "Software\\QuaneRioTestBad", null, null);
            List<CleaningInfo> items = new List<CleaningInfo>();
            ManualResetEvent done = new ManualResetEvent(false);
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += delegate
            {
                // Cancelling before ScanNow starts means CancellationPending is already true;
                // since WorkerReportsProgress is off, any ReportProgress call would throw and done
                // would never be set, so the scan must stop before reporting.
                worker.CancelAsync();
                new EmptyRegistryKeysPlugin().ScanNow(worker, items);
                done.Set();
            };
            worker.RunWorkerAsync();
            // The wait is bounded at 30 seconds so a stuck scan fails the test instead of hanging
            // it.
            Assert.True(done.WaitOne(30000));
            // A Bad empty key exists, so an empty list shows the scan stopped before collecting
            // anything.
            Assert.Empty(items);
        }

        private static string Dir(string variant)
        {
            return Path.Combine(Path.GetTempPath(), "QuaneRioTest" + variant);
        }

        /// <summary>
        /// Puts the variant for *, its folder for &lt;dir&gt;, its file for &lt;file&gt;
        /// </summary>
        private static string Fill(string text, string variant)
        {
            // For Bad the file is QuaneRioTestBad.dll inside the temp folder QuaneRioTestBad.
            string file = Path.Combine(Dir(variant), "QuaneRioTest" + variant + ".dll");
            return text == null ? null : text.Replace("<file>", file).Replace("<dir>", Dir(variant)).Replace("*", variant);
        }

        /// <summary>
        /// The test's own key in a path (up to the name with QuaneRioTest), or null
        /// </summary>
        private static string OwnKey(string path)
        {
            // Example: for CLSID\{QuaneRioTestBad}\InprocServer32 the next backslash after the
            // mark ends the key, giving CLSID\{QuaneRioTestBad}; a path with no later backslash is
            // returned whole, and one without QuaneRioTest, such as the Fonts key, gives null.
            int mark = path.IndexOf("QuaneRioTest", StringComparison.Ordinal);
            int end = mark < 0 ? -1 : path.IndexOf('\\', mark);
            return mark < 0 ? null : end < 0 ? path : path.Substring(0, end);
        }

        /// <summary>
        /// Creates a key and value, removed afterwards: the test's own key, else the value
        /// </summary>
        private void Write(RegistryHive hive, string path, string name, string data)
        {
            RegistryKey root = RegistryHelper.GetRootKey(hive);
            // CreateSubKey also opens a key that already exists, such as the shared Fonts or Run
            // key, which then only gets the test value.
            using (RegistryKey key = root.CreateSubKey(path))
            {
                if (name != null)
                    key.SetValue(name, data);
            }
            string own = OwnKey(path);
            // A key of the test's own is deleted with its whole tree; in a shared key only the
            // value is deleted and the key itself stays.
            if (own != null)
                cleanups.Add(() => root.DeleteSubKeyTree(own, false));
            else
                cleanups.Add(() => { using (RegistryKey key = root.OpenSubKey(path, true)) key.DeleteValue(name, false); });
        }

        /// <summary>
        /// Scans, checking the Scanning, progress and Scanned reports
        /// </summary>
        private static List<CleaningInfo> Scan(PluginBase plugin)
        {
            List<CleaningInfo> items = new List<CleaningInfo>();
            List<ScanResult> reports = new List<ScanResult>();
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            // Not running, the worker raises ProgressChanged at once
            worker.ProgressChanged += (sender, e) => reports.Add((ScanResult)e.UserState);
            // ScanNow runs on this thread, so every report is in the list when it returns.
            plugin.ScanNow(worker, items);
            Assert.Equal(ScanItemStatus.Scanning, reports[0].Status);
            Assert.Contains(reports, r => r.InfoText.Length > 0);
            Assert.Equal(ScanItemStatus.Scanned, reports[reports.Count - 1].Status);
            // The final report's error count must equal the number of items found.
            Assert.Equal(items.Count, reports[reports.Count - 1].ErrorCount);
            return items;
        }

        private static bool Mentions(CleaningInfo item, string variant)
        {
            // Value names and file paths are searched too, since in a shared key only the value or
            // file names the test entry.
            return (item.KeyPath + "|" + item.ValueName + "|" + item.FilePath).IndexOf("QuaneRioTest" + variant, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The one item for the Bad entry, which names what is missing; none for the Good one
        /// </summary>
        private static CleaningInfo FindsBadOnly(PluginBase plugin, string missing)
        {
            List<CleaningInfo> items = Scan(plugin);
            // Other items from the machine may be found too; only those mentioning the test
            // entries are checked.
            Assert.DoesNotContain(items, i => Mentions(i, "Good"));
            CleaningInfo item = Assert.Single(items, i => Mentions(i, "Bad"));
            Assert.Equal(plugin.PluginName, item.PluginName);
            Assert.True(item.Selected);
            // What is missing must appear in the error message, compared without case.
            Assert.Contains(missing, item.ErrorMessage, StringComparison.OrdinalIgnoreCase);
            return item;
        }

        /// <summary>
        /// As FindsBadOnly; the repair removes the test's own key, else the Bad value
        /// </summary>
        private static void FindsBadEntryOnly(PluginBase plugin, RegistryHive hive, string path, string name, string missing)
        {
            CleaningInfo item = FindsBadOnly(plugin, missing);
            string own = OwnKey(path);
            Assert.Equal(hive, item.Hive);
            // Expected is the test's own key with RegistryKey cleaning, or for a shared key the
            // key path with RegistryValue cleaning and the Bad value name; key paths compare
            // without case.
            Assert.Equal(own ?? path, item.KeyPath, true);
            Assert.Equal(own != null ? CleaningType.RegistryKey : CleaningType.RegistryValue, item.CleaningType);
            if (own == null)
                Assert.Equal(name, item.ValueName);
        }

        /// <summary>
        /// A shell link (MS-SHLLINK): header, IDList when flagged, LinkInfo with target
        /// </summary>
        private static byte[] Link(string target, int linkFlags, int linkInfoFlags)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // The target as ASCII bytes with a closing NUL.
            byte[] path = Encoding.ASCII.GetBytes(target + "\0");
            // The first int, 0x4C, equals the header's length: 4 + 16 + 4 + 52 bytes, with the
            // link flags at offset 0x14.
            writer.Write(0x4C);
            writer.Write(new byte[0x10]);
            writer.Write(linkFlags);
            writer.Write(new byte[0x4C - 0x18]);
            if ((linkFlags & 0x1) != 0)
            {
                // The ID list is a size of 4 followed by four zero bytes, which a reader has to
                // skip to reach LinkInfo.
                writer.Write((ushort)4);
                writer.Write(new byte[4]);
            }
            // LinkInfoSize, LinkInfoHeaderSize, LinkInfoFlags, VolumeIDOffset, LocalBasePathOffset,
            // CommonNetworkRelativeLinkOffset, CommonPathSuffixOffset, then the two paths
            foreach (int field in new int[] { 0x1C + path.Length + 1, 0x1C, linkInfoFlags, 0, 0x1C, 0, 0x1C + path.Length })
                writer.Write(field);
            writer.Write(path);
            // The one extra zero byte is the empty common path suffix.
            writer.Write((byte)0);
            return stream.ToArray();
        }
    }
}
