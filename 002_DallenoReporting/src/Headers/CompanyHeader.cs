namespace Dalleno.Reporting.Headers
{
    /// <summary>
    /// Object CompanyHeader: the address block and the logo at the top of the report.
    /// </summary>
    public class CompanyHeader
    {
        /// <summary>
        /// Company name
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Street address
        /// </summary>
        public string CompanyAddress { get; set; }

        /// <summary>
        /// Zip code
        /// </summary>
        public string ZipCode { get; set; }

        /// <summary>
        /// City
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Company logo as image file bytes; the report needs it whenever the header is set.
        /// </summary>
        public byte[] Logo { get; set; }
    }
}
