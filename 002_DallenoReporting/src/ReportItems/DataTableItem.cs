using System;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Dalleno.Reporting.ReportItems
{
    /// <summary>
    /// A generic data table item, scalable to any length and width.
    /// </summary>
    internal class DataTableItem : IRenderable
    {
        private string[][] dataTable;
        private string title;
        private string notice;

        /// <summary>
        /// Gets or sets the notice to be associated with the data table.
        /// </summary>
        public string Notice
        {
            get { return notice; }
            set { notice = value; }
        }

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.DataTableItem class.
        /// </summary>
        public DataTableItem(string[][] dataTable) : this(dataTable, null) { }

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.DataTableItem class.
        /// </summary>
        public DataTableItem(string[][] dataTable, string title)
        {
            this.title = title;

            if (dataTable.Length < 1)
                throw new ArgumentException("A data table must have at least one row.");

            // The first row sets the column count that every other row must match; it is also
            // rendered in bold as the header row.
            int length = dataTable[0].Length;
            // Validation starts at row 1, so a null first row is not caught here and fails on its
            // Length read above.
            for (int i = 1; i < dataTable.Length; ++i)
            {
                if (dataTable[i] == null)
                    throw new ArgumentException("A row in a data table must be set to an instance of an object.");
                if (dataTable[i].Length != length)
                    throw new ArgumentException("All rows in a data column must have the same amount of columns.");
            }

            this.dataTable = dataTable;
        }

        /// <summary>
        /// Render the specified item to a PDF document.
        /// </summary>
        /// <param name="document">An iTextSharp PDF document object.</param>
        public void Render(FontManager fontManager, Document document)
        {
            // Column count comes from the header row; the constructor guarantees every row has
            // this width, so each row fills exactly one table row.
            PdfPTable table = new PdfPTable(dataTable[0].Length);
            // The title spans all columns so it sits as a single band above the header row.
            if (title != null)
            {
                table.AddCell(new PdfPCell(new Phrase(title, FontManager.SMALL_TITLE))
                {
                    Colspan = dataTable[0].Length,
                    BackgroundColor = BaseColor.White,
                    Padding = 3f,
                    HorizontalAlignment = PdfPCell.ALIGN_LEFT
                });
            }

            for (int i = 0; i < dataTable[0].Length; ++i)
            {
                table.AddCell(new Phrase(dataTable[0][i], FontManager.BOLD_TEXT));
            }
            for (int i = 1; i < dataTable.Length; ++i)
            {
                for (int j = 0; j < dataTable[i].Length; ++j)
                {
                    table.AddCell(new Phrase(dataTable[i][j], FontManager.TEXT));
                }
            }

            // The notice is appended as one full-width cell below the last data row.
            if (notice != null)
                table.AddCell(new PdfPCell(new Phrase(notice, FontManager.TEXT))
                {
                    Colspan = dataTable[0].Length
                });

            document.Add(table);
        }
    }
}
