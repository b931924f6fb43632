namespace TorkelViewer.Document
{
    /// <summary>
    /// A user-defined identification field of the battery, e.g. "Site" = "Substation 4".
    /// </summary>
    class IDField
    {
        public IDField(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; private set; }

        public string Value { get; private set; }
    }
}
