/*
 * Holds one parsed language: its name, its string table, and the XML document and file path it
 * came from. Lookups by string key or by LanguageId return null on a miss, so a caller can fall
 * back to another language. Equality and hashing go by language name only, so two files naming the
 * same language count as one.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace TorkelViewer.Localization
{
    public class LanguageFile
    {
        /// <summary>
        /// False until it is set from outside, because the constructor leaves it alone.
        /// </summary>
        private bool isDefaultLanguage;
        private string languageName;
        private XDocument rawDocument;
        private Dictionary<string, string> content = new Dictionary<string, string>();
        private string path;

        public LanguageFile(XDocument rawDocument, string language, Dictionary<string, string> content,string filePath)
        {
            this.rawDocument = rawDocument;
            this.languageName = language;
            this.content = content;
            this.path = filePath;
        }

        public XDocument AsXML()
        {
            return this.rawDocument;
        }

        public bool IsDefaultLanguage
        {
            get { return this.isDefaultLanguage; }
            set { this.isDefaultLanguage = value; }
        }

        public string LanguageName
        {
            get { return this.languageName; }
        }

        public override string ToString()
        {
            return this.languageName;
        }

        /// <summary>
        /// Returns null rather than an empty string for an absent key, which lets LanguageManager
        /// tell a miss from an empty translation.
        /// </summary>
        public string GetString(string key)
        {
            string text;

            if (content.TryGetValue(key, out text))
            {
                return text;
            }

            return null;
        }

        public string GetString(LanguageId id)
        {
            return GetString(id.ToString());
        }

        /// <summary>
        /// Compares only the language names through ToString, so files from different paths that
        /// name the same language are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is LanguageFile)
            {
                LanguageFile lf = obj as LanguageFile;

                return lf.ToString() == this.ToString();
            }

            return false;
        }

        /// <summary>
        /// Hashes the language name, as Equals compares it.
        /// </summary>
        public override int GetHashCode()
        {

            return this.ToString().GetHashCode();
        }

        public string getPath()
        {
            return this.path;
        }

    }
}
