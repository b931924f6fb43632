/*
 * Page event handler that draws a one-line header in the given font on each finished page of a PDF
 * written with iTextSharp.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dalleno.Reporting
{
    class PdfHelper : PdfPageEventHelper
    {
        private Font smallFont;
        private string pageHeaderText;

        public PdfHelper(Font smallFont, string pageHeaderText)
        {
            this.smallFont = smallFont;
            this.pageHeaderText = pageHeaderText;
        }

        /// <summary>
        /// The text is placed at 80, 820 points from the bottom-left corner; a null header gets a
        /// default line.
        /// </summary>
        public override void OnEndPage(PdfWriter writer, Document document)
        {
            // set header on each page
            ColumnText.ShowTextAligned(writer.DirectContent, Element.ALIGN_LEFT,
                pageHeaderText == null ? new Phrase ("Created using Dalleno report tool", smallFont) : new Phrase(pageHeaderText, smallFont), 80, 820, 0);
        }
    }
}
