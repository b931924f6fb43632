/*
 * Renders a titled two-column table of label/value pairs into an iTextSharp PDF document. The
 * title row uses a font chosen by the configured size, while each pair becomes a bold label cell
 * followed by a regular value cell.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;

namespace Dalleno.Reporting.ReportItems
{
    class ParameterTableItem : IRenderable
    {
        private FontSize fontSize;

        private List<Tuple<string, string>> fields;

        private string title;

        public ParameterTableItem(List<Tuple<string, string>> fields, string title, FontSize fontSize)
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
            // This size-specific font is used only for the title; the pair rows always use
            // FontManager's fixed static fonts.
            Font regularFont = fontManager.GetFont(fontSize);

            PdfPTable table = new PdfPTable(2);
            // The heading, in the requested font, spans both columns, so it takes a full row of
            // its own.
            table.AddCell(new PdfPCell(new Phrase(this.title, regularFont)) { BackgroundColor = BaseColor.White, HorizontalAlignment = Element.ALIGN_LEFT, Padding = 3.0f, Colspan = 2 });

            // Each tuple adds exactly two cells, so every pair fills one row; an empty list leaves
            // only the title row.
            foreach (Tuple<string, string> tuple in fields)
            {
                table.AddCell(new Phrase(tuple.Item1, FontManager.BOLD_TEXT));
                table.AddCell(new Phrase(tuple.Item2, FontManager.TEXT));
            }

            // Changing Title or the field list after this call does not alter the table already
            // added.
            document.Add(table);
        }
    }
}
