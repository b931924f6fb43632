/*
 * Holds a company's logo image and address fields as plain settable properties, with no
 * validation; each value stays null until something assigns it.
 */
using System.Drawing;

namespace TorkelViewer.Report
{
    internal class CompanyDetails
    {
        public Image Logo { get; set; }
        public string AddressRecipient { get; set; }
        public string AddressStreet { get; set; }
        public string AddressPostalCode { get; set; }
        public string City { get; set; }
        public string Owner { get; set; }
        public string Floor { get; set; }
        public string Building { get; set; }
    }
}
