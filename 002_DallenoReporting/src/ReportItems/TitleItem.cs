using iTextSharp.text;

namespace Dalleno.Reporting.ReportItems
{
    /// <summary>
    /// A title item with customizeable text styles.
    /// </summary>
    internal class TitleItem : IRenderable
    {
        private Font font;

        /// <summary>
        /// Gets or sets the font associated with the title.
        /// </summary>
        public Font Font
        {
            get { return font; }
            set { font = value; }
        }

        private bool pageBreak;
        private string title;

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.TitleItem class.
        /// </summary>
        /// <param name="pageBreak">Whether to go to the next page.</param>
        public TitleItem(string title, Font font, bool pageBreak = false)
        {
            this.title = title;
            this.font = font;
            this.pageBreak = pageBreak;
        }

        /// <summary>
        /// Render the specified item to a PDF document.
        /// </summary>
        /// <param name="document">An iTextSharp PDF document object.</param>
        public void Render(FontManager fontManager, Document document)
        {
            // The page break happens before the paragraph so the title starts the new page.
            if (pageBreak)
                document.NewPage();

            // A null font falls back to the big title font.
            document.Add(new Paragraph(title, font ?? FontManager.BIG_TITLE)
            {
                FirstLineIndent = 20,
                IndentationLeft = 20,
                SpacingBefore = font == FontManager.XSMALL_TITLE ? 5 : 20,
                SpacingAfter = 20
            });
        }
    }
}
