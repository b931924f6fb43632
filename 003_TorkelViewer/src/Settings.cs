using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TorkelViewer
{
    /// <summary>
    /// The user's settings, kept as Settings.xml in the folder given to Load.
    /// </summary>
    public class Settings
    {
        private const string FileName = "Settings.xml";

        private string path;

        public string LogoPath { get; set; }

        public string TemperatureUnit { get; set; } = "C";

        public string Language { get; set; }

        public Size WindowSize { get; set; } = new Size(1720, 1030);

        public Point WindowLocation { get; set; }

        public FormWindowState WindowState { get; set; } = FormWindowState.Normal;

        /// <summary>
        /// Reads the settings of the folder, or gives the defaults when it holds none.
        /// </summary>
        public static Settings Load(string folder)
        {
            var path = Path.Combine(folder, FileName);
            Settings settings = new Settings();
            if (File.Exists(path))
            {
                using (var stream = File.OpenRead(path))
                    settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            }
            settings.path = path;
            return settings;
        }

        public void Serialize()
        {
            using (var stream = File.Create(path))
                new XmlSerializer(typeof(Settings)).Serialize(stream, this);
        }
    }
}
