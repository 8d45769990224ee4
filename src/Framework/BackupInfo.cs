using System;
using System.Globalization;
using System.Text;
using Microsoft.Win32;

namespace QuaneRio.Framework
{
    /// <summary>
    /// What a backed-up item is
    /// </summary>
    public enum BackupKind
    {
        Key,
        Value,
        File
    }

    /// <summary>
    /// One registry key, registry value or file saved before the repair removed it
    /// </summary>
    public class BackupInfo
    {
        private BackupKind kind = BackupKind.Key;
        private RegistryHive hive = RegistryHive.LocalMachine;
        private string keyPath = "";
        private string valueName = "";
        private RegistryValueKind valueKind = RegistryValueKind.String;
        private string data = "";
        private string filePath = "";

        public BackupKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        public RegistryHive Hive
        {
            get { return hive; }
            set { hive = value; }
        }

        /// <summary>
        /// The key, or the key that holds the value, relative to the hive root
        /// </summary>
        public string KeyPath
        {
            get { return keyPath; }
            set { keyPath = value; }
        }

        public string ValueName
        {
            get { return valueName; }
            set { valueName = value; }
        }

        public RegistryValueKind ValueKind
        {
            get { return valueKind; }
            set { valueKind = value; }
        }

        /// <summary>
        /// DWord and QWord as invariant numbers; text as base64 of its UTF-8 bytes, a multi-string
        /// with every string ended by a NUL; binary data and file contents as base64
        /// </summary>
        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// Stores a registry value read with RegistryValueOptions.DoNotExpandEnvironmentNames
        /// </summary>
        public void SetValueData(object value)
        {
            string text;
            switch (valueKind)
            {
                case RegistryValueKind.DWord:
                case RegistryValueKind.QWord:
                    data = Convert.ToString(value, CultureInfo.InvariantCulture);
                    return;
                case RegistryValueKind.String:
                case RegistryValueKind.ExpandString:
                    text = (string)value;
                    break;
                case RegistryValueKind.MultiString:
                    text = string.Concat(Array.ConvertAll((string[])value, delegate(string s) { return s + "\0"; }));
                    break;
                default:
                    data = Convert.ToBase64String((byte[])value);
                    return;
            }
            data = Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// The registry value to write back, of the type RegistryKey.SetValue expects for ValueKind
        /// </summary>
        public object GetValueData()
        {
            switch (valueKind)
            {
                case RegistryValueKind.DWord:
                    return int.Parse(data, CultureInfo.InvariantCulture);
                case RegistryValueKind.QWord:
                    return long.Parse(data, CultureInfo.InvariantCulture);
                case RegistryValueKind.String:
                case RegistryValueKind.ExpandString:
                    return Encoding.UTF8.GetString(Convert.FromBase64String(data));
                case RegistryValueKind.MultiString:
                    string[] lines = Encoding.UTF8.GetString(Convert.FromBase64String(data)).Split('\0');
                    Array.Resize(ref lines, lines.Length - 1);
                    return lines;
                default:
                    return Convert.FromBase64String(data);
            }
        }
    }
}
