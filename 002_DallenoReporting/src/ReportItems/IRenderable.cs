using iTextSharp.text;

namespace Dalleno.Reporting.ReportItems
{
    /// <summary>
    /// An interface for any object which can be added to a PDF document.
    /// </summary>
    internal interface IRenderable
    {
        /// <summary>
        /// Render the specified item to a PDF document.
        /// </summary>
        /// <param name="document">An iTextSharp PDF document object.</param>
        void Render(FontManager fontManager, Document document);
    }
}
