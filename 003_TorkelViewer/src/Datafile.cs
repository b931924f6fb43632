/*
 * Pairs a data file name with a flag telling whether to import it.
 */
namespace TorkelViewer
{
    public class Datafile
    {
        public bool Import
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
