using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dalleno.Reporting.ReportItems
{
    /// <summary>
    /// A note style object containing spooled text and positioning.
    /// </summary>
    internal class NotesItem : IRenderable
    {
        private string text;
        private string title;
        
        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.NotesItem class.
        /// </summary>
        /// <param name="title"></param>
        /// <param name="text"></param>
        public NotesItem(string title, string text)
        {
            // Nulls become empty strings so Phrase always receives text and the title band is
            // always drawn.
            this.text = text ?? string.Empty;
            this.title = title ?? string.Empty;
        }

        /// <summary>
        /// Render the specified item to a PDF document.
        /// </summary>
        /// <param name="document">An iTextSharp PDF document object.</param>
        public void Render(FontManager fontManager, Document document)
        {
            // KeepTogether moves the note to the next page rather than splitting the title from
            // its text.
            PdfPTable table = new PdfPTable(1)
            {
                KeepTogether = true
            };
            table.AddCell(new PdfPCell(new Phrase(title, FontManager.SMALL_TITLE))
            {
                Padding = 3f,
                HorizontalAlignment = PdfPCell.ALIGN_LEFT,
                BackgroundColor = BaseColor.White
            });

            table.AddCell(new PdfPCell(new Phrase(text, FontManager.TEXT))
            {
                Padding = 7f
            });
            document.Add(table);
        }
    }
}
