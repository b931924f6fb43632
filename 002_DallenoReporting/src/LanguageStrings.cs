namespace Dalleno.Reporting
{
    /// <summary>
    /// Localized strings used in the report.
    /// </summary>
    public class LanguageStrings
    {
        /// <summary>
        /// Label of the ambient temperature in the general header.
        /// </summary>
        public string AmbientTemperature { get; set; }

        /// <summary>
        /// Label of the approver column in the box of approval.
        /// </summary>
        public string ApprovedBy { get; set; }

        public string Country { get; set; }

        /// <summary>
        /// Label of the approval date in the box of approval.
        /// </summary>
        public string DateOfApproval { get; set; }

        public string Location { get; set; }

        public string Owner { get; set; }

        /// <summary>
        /// Page footer format: {0} is the page number and {1} the page total.
        /// </summary>
        public string PageFooter { get; set; }

        public string Plant { get; set; }

        /// <summary>
        /// Label of the signature rows in the box of approval.
        /// </summary>
        public string Signature { get; set; }

        /// <summary>
        /// Label of the test date in the general header and the box of approval.
        /// </summary>
        public string TestDate { get; set; }

        /// <summary>
        /// Label of the tester column in the box of approval.
        /// </summary>
        public string TestedBy { get; set; }

        public string Floor { get; set; }

        public string Building { get; set; }

        /// <summary>
        /// Culture name (e.g. "sv-SE") whose short date pattern formats the dates.
        /// </summary>
        public string LocalizedCulture { get; set; }
    }
}
