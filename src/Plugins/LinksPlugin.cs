using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using QuaneRio.Framework;

namespace QuaneRio.Plugins
{
    /// <summary>
    /// Finds shortcuts on the desktops and in the Start menu programs whose target is missing
    /// </summary>
    public class LinksPlugin : PluginBase
    {
        // Shell link file layout (MS-SHLLINK)
        private const int HeaderSize = 0x4C;
        private const int LinkFlagsOffset = 0x14;
        private const int HasLinkTargetIDList = 0x1;
        private const int HasLinkInfo = 0x2;
        private const int LinkInfoFlagsOffset = 8;
        private const int LocalBasePathOffsetOffset = 16;
        private const int VolumeIDAndLocalBasePath = 0x1;

        public override string PluginName
        {
            get { return "Program Shortcuts"; }
        }

        public override void ScanNow(BackgroundWorker worker, List<CleaningInfo> items)
        {
            BeginScan(worker, items);
            Environment.SpecialFolder[] folders = new Environment.SpecialFolder[]
            {
                Environment.SpecialFolder.DesktopDirectory,
                Environment.SpecialFolder.CommonDesktopDirectory,
                Environment.SpecialFolder.Programs,
                Environment.SpecialFolder.CommonPrograms
            };
            foreach (Environment.SpecialFolder folder in folders)
            {
                string path = Environment.GetFolderPath(folder);
                if (path.Length > 0 && Directory.Exists(path) && !ScanFolder(worker, items, path))
                    break;
            }
            EndScan(worker, items);
        }

        /// <summary>
        /// Adds the shortcuts of a folder and its subfolders whose target is missing; false when
        /// the scan is cancelled
        /// </summary>
        private bool ScanFolder(BackgroundWorker worker, List<CleaningInfo> items, string folder)
        {
            if (!ReportReading(worker, items, folder))
                return false;
            string[] files;
            string[] subFolders;
            try
            {
                files = Directory.GetFiles(folder, "*.lnk");
                subFolders = Directory.GetDirectories(folder);
            }
            catch (Exception)
            {
                // A folder that cannot be read is passed over
                return true;
            }

            foreach (string file in files)
            {
                string problem = CheckPath(GetLinkTarget(file));
                if (problem == null)
                    continue;
                CleaningInfo info = new CleaningInfo();
                info.PluginName = this.PluginName;
                info.ErrorMessage = file + ": " + problem;
                info.CleaningType = CleaningType.File;
                info.FilePath = file;
                items.Add(info);
            }
            foreach (string subFolder in subFolders)
            {
                if (!ScanFolder(worker, items, subFolder))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The local base path of a shell link file's LinkInfo, or null when the link has none or
        /// the file cannot be read as a link
        /// </summary>
        public static string GetLinkTarget(string lnkPath)
        {
            try
            {
                byte[] data = File.ReadAllBytes(lnkPath);
                if (BitConverter.ToInt32(data, 0) != HeaderSize)
                    return null;
                int flags = BitConverter.ToInt32(data, LinkFlagsOffset);
                int linkInfo = HeaderSize;
                // The IDList is preceded by its 2-byte size
                if ((flags & HasLinkTargetIDList) != 0)
                    linkInfo += 2 + BitConverter.ToUInt16(data, HeaderSize);
                if ((flags & HasLinkInfo) == 0 || (BitConverter.ToInt32(data, linkInfo + LinkInfoFlagsOffset) & VolumeIDAndLocalBasePath) == 0)
                    return null;
                // The path is ANSI text ending at a zero byte
                int start = linkInfo + BitConverter.ToInt32(data, linkInfo + LocalBasePathOffsetOffset);
                return Encoding.Default.GetString(data, start, Array.IndexOf(data, (byte)0, start) - start);
            }
            catch (Exception)
            {
                // Unreadable or cut short: not a link to judge
                return null;
            }
        }
    }
}
