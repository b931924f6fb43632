namespace TorkelViewer.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("TorkelViewer.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap blank_logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("blank_logo"); }
        }

        internal static global::System.Drawing.Bitmap TORKEL_robot2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TORKEL_robot2"); }
        }

        internal static string Schema
        {
            get { return ResourceManager.GetString("Schema"); }
        }

        internal static string EmptyTorkelXMLDocument
        {
            get { return ResourceManager.GetString("EmptyTorkelXMLDocument"); }
        }

        internal static string pdfiumViewerNotice
        {
            get { return ResourceManager.GetString("pdfiumViewerNotice"); }
        }

        internal static string apacheLicense
        {
            get { return ResourceManager.GetString("apacheLicense"); }
        }

        internal static string pdfiumLicense
        {
            get { return ResourceManager.GetString("pdfiumLicense"); }
        }

        internal static string iTextNotice
        {
            get { return ResourceManager.GetString("iTextNotice"); }
        }

        internal static string lgplLicense
        {
            get { return ResourceManager.GetString("lgplLicense"); }
        }

        internal static string oxyPlotNotice
        {
            get { return ResourceManager.GetString("oxyPlotNotice"); }
        }

        internal static string metroFrameworkNotice
        {
            get { return ResourceManager.GetString("metroFrameworkNotice"); }
        }

        internal static string moreLinqNotice
        {
            get { return ResourceManager.GetString("moreLinqNotice"); }
        }
    }
}
