using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace TorkelViewer
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            InstallLogo();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TorkelViewer());
        }

        /// <summary>
        /// The report reads its company logo from the user's Torkel Viewer folder; the blank one
        /// shipped beside the program is put there when none is present.
        /// </summary>
        internal static void InstallLogo()
        {
            string dataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Torkel Viewer");
            string logo = Path.Combine(dataDir, "Dalleno.jpg");
            if (!File.Exists(logo))
            {
                Directory.CreateDirectory(dataDir);
                File.Copy(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Dalleno.jpg"), logo);
            }
        }
    }
}
