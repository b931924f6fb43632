using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dalleno.Reporting
{
    /// <summary>
    /// Represents the font sizes used by the Dalleno.Reporting library.
    /// </summary>
    public enum FontSize
    {
        /// <summary>
        /// The primary font size for the Dalleno.Reporting library.
        /// </summary>
        TITLE = 0, 

        /// <summary>
        /// The secondary font size for the Dalleno.Reporting library.
        /// </summary>
        SUB = 1, 

        /// <summary>
        /// The tertiary font size for the Dalleno.Reporting library.
        /// </summary>
        SUBSUB = 2,

        /// <summary>
        /// A size below the tertiary one.
        /// </summary>
        Smaller = 3
    }
}
