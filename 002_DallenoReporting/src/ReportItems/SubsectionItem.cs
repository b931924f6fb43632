using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;

/* This is a helper class for printing parameter tables or whatever else in a formatted two-column table. */
namespace Dalleno.Reporting.ReportItems
{
    class SubsectionItem : IRenderable
    {
        private FontSize fontSize;

        private List<Tuple<string, string>> fields;

        private string title;

        /// <summary>
        /// The list is kept by reference, so pairs added to it before Render are printed.
        /// </summary>
        public SubsectionItem(List<Tuple<string, string>> fields, string title, FontSize fontSize)
        {
            this.fields = fields;
            this.title = title;
            this.fontSize = fontSize;
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public void Render(FontManager fontManager, Document document)
        {
            Font regularFont = fontManager.GetFont(fontSize);

            PdfPTable table = new PdfPTable(2);
            // The heading is centred; spanning both columns puts the heading
            // alone on the first row.
            table.AddCell(new PdfPCell(new Phrase(this.title, regularFont)) { Colspan = 2, HorizontalAlignment = Element.ALIGN_CENTER });

            foreach(Tuple<string, string> tuple in fields)
            {
                table.AddCell(new Phrase(tuple.Item1, FontManager.BOLD_TEXT));
                table.AddCell(new Phrase(tuple.Item2, FontManager.TEXT));
            }

            document.Add(table);
        }
    }
}
