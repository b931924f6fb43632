namespace TorkelViewer
{
    /// <summary>
    /// Texts that are the same in every language.
    /// </summary>
    static class TorkelStrings
    {
        public const string Version = "Torkel Viewer";
        public const string NoLicense = "None";
        public const string BasicLicense = "Basic";
    }
}
