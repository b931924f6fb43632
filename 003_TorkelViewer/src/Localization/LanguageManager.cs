/*
 * Collects language files from a system directory and a local directory, picks a default and a
 * current language, and serves strings with fallback. The constructor loads system files before
 * local ones, so list order decides which file becomes the fallback default. Reload and
 * GetDuplicateLanguages both filter out repeated language names and hand the rejected files back:
 * Reload among newly loaded files, GetDuplicateLanguages within the held list. GetString tries the
 * current language, then the default, and ends with an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;

namespace TorkelViewer.Localization
{
    public class LanguageManager
    {
        /// <summary>
        /// Only a file with exactly this name, case included, is marked as the default.
        /// </summary>
        private const string DEFAULT_LANG = "English.xml";
        
        private string localDirectory;
        private string systemDirectory;
        private LanguageFile languageFile = null;
        private LanguageFile defaultLanguage = null;
        List<LanguageFile> languageFiles = new List<LanguageFile>();

        public LanguageManager(string systemDirectory, string localDirectory) 
        {
            this.localDirectory = localDirectory;
            this.systemDirectory = systemDirectory;

            languageFiles.AddRange(LoadLanguages(systemDirectory));
            languageFiles.AddRange(LoadLanguages(localDirectory));

            // Both start as the same file. Language can later be changed or set to null, but
            // defaultLanguage is set only here, and Reload does not change it.
            languageFile = GetDefaultLanguage();

            defaultLanguage = GetDefaultLanguage();
        }

        /// <summary>
        /// Adds the files whose language name is new, and returns the files that are left out
        /// because another file already has their language name. Equality is by name.
        /// </summary>
        public List<LanguageFile> Reload()
        {
            List<LanguageFile> newLanguageFiles = new List<LanguageFile>();

            newLanguageFiles.AddRange(LoadLanguages(systemDirectory));
            newLanguageFiles.AddRange(LoadLanguages(localDirectory));

            foreach (LanguageFile l in newLanguageFiles) {
                // Contains uses LanguageFile.Equals, so a file is left out when its name is
                // already held, even if its path or strings differ.
                if(!languageFiles.Contains(l)){
                    languageFiles.Add(l);
                }
            }

            // Each loaded file is removed once, so what is left are the further files with an
            // already loaded name: the duplicates the caller reports.
            foreach (LanguageFile l in languageFiles) {
                newLanguageFiles.Remove(l);
            }

            return newLanguageFiles;
        }

        public string LocalDirectory
        {
            get { return localDirectory; }
        }

        public string SystemDirectory
        {
            get { return systemDirectory; }
        }

        public LanguageFile GetLanguageFile(string languageName)
        {
            // Matches the name exactly and case-sensitively. An unknown name, or null, yields the
            // default, which may itself be null.
            foreach (LanguageFile lf in LanguageFiles) {
                if (lf.ToString().Equals(languageName)) return lf;
            }
            return defaultLanguage;
        }

        public bool HasDefaultLanguage{
            get{
                return !(defaultLanguage == null);
           }
        }

        public LanguageFile DefaultLanguage{
            get{
                return defaultLanguage;
            }
        }
                
        /// <summary>
        /// Prefers the file marked as default. Failing that it takes the first loaded file, which
        /// is a system file whenever the system directory gave any. It returns null only when
        /// nothing loaded.
        /// </summary>
        private LanguageFile GetDefaultLanguage()
        {
            foreach (LanguageFile lf in LanguageFiles)
            {
                if (lf.IsDefaultLanguage) return lf;
            }
            if (languageFiles.Count > 0) return languageFiles[0];
            else return null;
        }

        public List<LanguageFile> GetDuplicateLanguages()
        {
            List<LanguageFile> RemovedLanguages = new List<LanguageFile>();

            // For each pair of files with the same name, the file at o is removed, unless its path
            // is one of two fixed files in the system directory. Those two files are never removed
            // here.
            for (int i = 0; i < languageFiles.Count; i++)
            {
                for (int o = 0; o < languageFiles.Count; o++)
                {
                    if ((i != o) && (languageFiles[i].LanguageName == languageFiles[o].LanguageName))
                    {
                        if (!(languageFiles[o].getPath() == systemDirectory + @"\en-us.xml" || languageFiles[o].getPath() == systemDirectory + @"\sv-se.xml"))
                        {

                            RemovedLanguages.Add(languageFiles[o]);

                            // After removing index o, o steps back so the file that shifts into
                            // that slot is checked next. i steps back when it sat after o, so it
                            // keeps pointing at the same file. Example: with i=3, removing o=1
                            // moves that file to 2, so i becomes 2.
                            languageFiles.RemoveAt(o);
                            if (o < i) i--;
                            o--;
                        }
                    }
                }
            }

            return RemovedLanguages;
        }

        public List<LanguageFile> LanguageFiles
        {
            get { return languageFiles; }
        }

        /// <summary>
        /// Get or set the current language file. Set it to null in order to use
        /// the default language file.
        /// </summary>
        public LanguageFile Language
        {
            get { return languageFile; }
            set { languageFile = value; }
        }

        public string GetString(LanguageId id)
        {
            return GetString(id.ToString());
        }

        public string GetString(string key)
        {
            // Callers never get null. With no current language the default answers, and a miss or
            // a missing default gives an empty string.
            if (languageFile == null)
            {
                if (defaultLanguage == null)
                    return string.Empty;
                else
                    return defaultLanguage.GetString(key) ?? string.Empty;
            }
            else
            {
                string text = languageFile.GetString(key);

                // A key missing from the current language is looked up in the default, if any.
                if (text == null)
                    return (defaultLanguage == null ? null : defaultLanguage.GetString(key)) ?? string.Empty;
                else
                    return text;
            }
        }

        /// <summary>
        /// A missing directory gives no files. A file with bad XML, without a language element or
        /// with a repeated string name is skipped; the other files of the directory still load.
        /// </summary>
        private List<LanguageFile> LoadLanguages(string directory)
        {
            try
            {
                List<LanguageFile> languages = new List<LanguageFile>();
                // GetFiles throws for a missing or unreadable directory, and the outer catch turns
                // that into an empty list.
                DirectoryInfo dir = new DirectoryInfo(directory);

                // Get all files from the specified directory.
                foreach (FileInfo file in dir.GetFiles())
                {
                    // The extension check is case-sensitive, so a file ending in .XML is skipped.
                    if (!file.Extension.Equals(".xml")) continue;

                    try
                    {
                        using (StreamReader reader = new StreamReader(file.FullName))
                        {
                            string content = reader.ReadToEnd();
                            XDocument pkg = XDocument.Parse(content);
                            Dictionary<string, string> strings = new Dictionary<string, string>();

                            // First() throws when there is no language element, which sends the
                            // file to the empty catch below.
                            string languageName = pkg.Root.Descendants("language").First().Value;

                            foreach (XElement x in pkg.Root.Descendants("string"))
                            {
                                // Dictionary.Add throws on a repeated name attribute, and a string
                                // element without one throws on .Value, so in either case the
                                // whole file is dropped.
                                strings.Add(x.Attribute("name").Value, x.Value);
                            }

                            LanguageFile langFile = new LanguageFile(pkg, languageName, strings, file.FullName );
                            langFile.IsDefaultLanguage = file.Name.Equals(DEFAULT_LANG);

                            languages.Add(langFile);
                        }
                    }
                    catch { }
                }

                return languages;
            }
            catch
            {
                return new List<LanguageFile>();
            }
        }

        /// <summary>
        /// Maps a display name to a culture code by exact match. Any other name, including null,
        /// gives en-US.
        /// </summary>
        public string GetLanguageCode(string languageName)
        {
            switch(languageName) 
            {
                case "Svenska":
                    return "sv-SE";
                case "Español":
                    return "es-ES";
                case "Russian":
                    return "ru-RU";
                case "Français":
                    return "fr-FR";
                case "Deutsch":
                    return "de-DE";
                case "English":
                    return "en-US";
                case "English GB":
                    return "en-GB";
                default:
                    return "en-US";
            }
        }
    }
}
