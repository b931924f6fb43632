/*
 * Creates a "Torkel Viewer" folder under the user's temporary path, hands out random paths in it
 * with a given extension, and deletes files there on request.
 */
using System.IO;

namespace TorkelViewer
{
    class FileDump
    {
        private string basePath;
        public FileDump()
        {
            basePath = Path.Combine(Path.GetTempPath(), "Torkel Viewer");
            if (!Directory.Exists(basePath))
                Directory.CreateDirectory(basePath);
        }
        public string GetFileName(string extension)
        {
            // A random name, which creates no file, with the extension appended.
            return Path.Combine(basePath, Path.GetRandomFileName() + "." + extension);
        }

        public void ClearFileDump()
        {
            var files = Directory.GetFiles(basePath);
            foreach (var file in files)
            {
                // A file that cannot be deleted is skipped, so the remaining files are still
                // removed.
                try
                {
                    File.Delete(file);
                }
                catch { }
            }
        }
    }
}
