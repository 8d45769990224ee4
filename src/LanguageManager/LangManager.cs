using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaneRio.LanguageManager
{
    /// <summary>
    /// Singleton holding the texts of the language files in the lang folder beside the
    /// executable. The first file by name is the language used.
    /// </summary>
    public class LangManager
    {
        private static LangManager instance = new LangManager();
        private string[] languageNames = new string[0];
        private Dictionary<string, string> translations = new Dictionary<string, string>();

        private LangManager()
        {
        }

        public static LangManager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Folder of the language files
        /// </summary>
        public string LanguageFolder
        {
            get { return Path.Combine(Application.StartupPath, "lang"); }
        }

        /// <summary>
        /// Names of the language files found (without extension), empty when none
        /// </summary>
        public string[] LanguageNames
        {
            get { return languageNames; }
        }

        /// <summary>
        /// Reads the names of all language files and the texts of the first one
        /// </summary>
        public void LoadTranslations()
        {
            languageNames = new string[0];
            translations.Clear();

            if (!Directory.Exists(LanguageFolder))
                return;

            string[] files = Directory.GetFiles(LanguageFolder, "*.xml");
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);

            List<string> names = new List<string>();
            foreach (string file in files)
                names.Add(Path.GetFileNameWithoutExtension(file));
            languageNames = names.ToArray();

            if (files.Length == 0)
                return;

            // <Language><Text key="...">translation</Text>...</Language>
            XmlDocument doc = new XmlDocument();
            doc.Load(files[0]);
            foreach (XmlNode node in doc.SelectNodes("/Language/Text"))
                translations[node.Attributes["key"].Value] = node.InnerText;
        }

        /// <summary>
        /// The text of key in the loaded language, or defaultText when it has none
        /// </summary>
        public string GetTranslation(string key, string defaultText)
        {
            string text;
            if (translations.TryGetValue(key, out text))
                return text;
            return defaultText;
        }
    }
}
