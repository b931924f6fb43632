using System;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.Linq;

namespace Dalleno.Reporting.Reporting.ReportItems
{
    /// <summary>
    /// A specialized BVM table, styled for BVM reports.
    /// </summary>
    public class BVMTable : Dalleno.Reporting.ReportItems.IRenderable
    {
        private Dictionary<string, string> values; 
        private Dictionary<string, string> language; 

        /// <summary>
        /// Returns a Dalleno.Reporting.Reporting.ReportItems.BVMTable.BVMBuilder class instance.
        /// </summary>
        public static BVMBuilder GetBuilder()
        {
            return new BVMBuilder();
        }
        
        /// <summary>
        /// Private so instances are only built through BVMBuilder, which checks the values
        /// first.
        /// </summary>
        private BVMTable(Dictionary<string, string> values, Dictionary<string, string> language)
        {
            this.values = values;
            this.language = language;
        }

        /// <summary>
        /// Render the specified item to a PDF document.
        /// </summary>
        /// <param name="document">An iTextSharp PDF document object.</param>
        public void Render(FontManager fontManager, Document document)
        {
            // Six columns: row label, min cell, min value, max cell, max value, average.
            PdfPTable table = new PdfPTable(6);
            table.AddCell(new PdfPCell(new Phrase(language["title"], FontManager.SMALL_TITLE))
            {
                Padding = 3f,
                Colspan = 6,
                BackgroundColor = BaseColor.White,
                HorizontalAlignment = PdfPCell.ALIGN_LEFT
            });

            // Empty corner cell spans the two header rows above the row labels.
            table.AddCell(new PdfPCell() { Rowspan = 2 });
            table.AddCell(new PdfPCell(new Phrase(language["min"], FontManager.BOLD_TEXT))
            {
                Colspan = 2,
                HorizontalAlignment = PdfPCell.ALIGN_LEFT
            });
            table.AddCell(new PdfPCell(new Phrase(language["max"], FontManager.BOLD_TEXT))
            {
                Colspan = 2,
                HorizontalAlignment = PdfPCell.ALIGN_LEFT
            });
            // Average spans both header rows because it has no cell and value split.
            table.AddCell(new PdfPCell(new Phrase(language["average"], FontManager.BOLD_TEXT))
            {
                Rowspan = 2,
                HorizontalAlignment = PdfPCell.ALIGN_LEFT
            });

            // Second header row fills only four columns, since the corner and average cells
            // already cover columns one and six from the row above.
            table.AddCell(new PdfPCell(new Phrase(language["cell"], FontManager.BOLD_TEXT)));
            table.AddCell(new PdfPCell(new Phrase(language["value"], FontManager.BOLD_TEXT)));
            table.AddCell(new PdfPCell(new Phrase(language["cell"], FontManager.BOLD_TEXT)));
            table.AddCell(new PdfPCell(new Phrase(language["value"], FontManager.BOLD_TEXT)));

            // Only float and end rows are drawn; the open circuit values set through the builder
            // are stored but not rendered.
            table.AddCell(new Phrase(language["float_voltage"], FontManager.BOLD_TEXT));
            table.AddCell(new Phrase(values["floatMinCell"], FontManager.TEXT));
            table.AddCell(new Phrase(values["floatMinValue"], FontManager.TEXT));
            table.AddCell(new Phrase(values["floatMaxCell"], FontManager.TEXT));
            table.AddCell(new Phrase(values["floatMaxValue"], FontManager.TEXT));
            table.AddCell(new Phrase(values["floatAverage"], FontManager.TEXT));

            table.AddCell(new Phrase(language["end_voltage"], FontManager.BOLD_TEXT));
            table.AddCell(new Phrase(values["endMinCell"], FontManager.TEXT));
            table.AddCell(new Phrase(values["endMinValue"], FontManager.TEXT));
            table.AddCell(new Phrase(values["endMaxCell"], FontManager.TEXT));
            table.AddCell(new Phrase(values["endMaxValue"], FontManager.TEXT));
            table.AddCell(new Phrase(values["endAverage"], FontManager.TEXT));

            document.Add(table);
        }

        /// <summary>
        /// A class used to build an instance of a Dalleno.Reporting.Reporting.ReportItems.BVMTable class.
        /// </summary>
        public class BVMBuilder
        {
            /// <summary>
            /// Each setter uses Add, so calling the same setter twice throws ArgumentException for
            /// the repeated key.
            /// </summary>
            private Dictionary<string, string> builderValues = new Dictionary<string, string>(); // Builder value container.
            private Dictionary<string, string> language;

            /// <summary>
            /// Sets the language strings used by the table.
            /// </summary>
            public BVMBuilder SetLanguageStrings(Dictionary<string, string> language)
            {
                this.language = language;
                return this;
            }

            /// <summary>
            /// Sets the minimum floating voltage values.
            /// </summary>
            public BVMBuilder SetMinFloatValues(int floatMinCell, string floatMinValue)
            {
                // The cell number is stored as text so all table values share one string
                // dictionary.
                builderValues.Add("floatMinCell", Convert.ToString(floatMinCell));
                builderValues.Add("floatMinValue", floatMinValue);
                return this;
            }

            /// <summary>
            /// Sets the maximum floating voltage values.
            /// </summary>
            public BVMBuilder SetMaxFloatValues(int floatMaxCell, string floatMaxValue)
            {
                builderValues.Add("floatMaxCell", Convert.ToString(floatMaxCell));
                builderValues.Add("floatMaxValue", floatMaxValue);
                return this;
            }

            /// <summary>
            /// Sets the floating voltage averages.
            /// </summary>
            public BVMBuilder SetFloatAverage(string floatAverage)
            {
                builderValues.Add("floatAverage", floatAverage);
                return this;
            }

            /// <summary>
            /// Sets the minimum open circuit voltage values.
            /// </summary>
            public BVMBuilder SetMinOpenValues(int openMinCell, string openMinValue)
            {
                builderValues.Add("openMinCell", Convert.ToString(openMinCell));
                builderValues.Add("openMinValue", openMinValue);
                return this;
            }

            /// <summary>
            /// Sets the maximum open circuit voltage values.
            /// </summary>
            public BVMBuilder SetMaxOpenValues(int openMaxCell, string openMaxValue)
            {
                builderValues.Add("openMaxCell", Convert.ToString(openMaxCell));
                builderValues.Add("openMaxValue", openMaxValue);
                return this;
            }

            /// <summary>
            /// Sets the open circuit voltage averages.
            /// </summary>
            public BVMBuilder SetOpenAverage(string openAverage)
            {
                builderValues.Add("openAverage", openAverage);
                return this;
            }

            /// <summary>
            /// Sets the minimum end voltage values.
            /// </summary>
            public BVMBuilder SetMinEndValues(int endMinCell, string endMinValue)
            {
                builderValues.Add("endMinCell", Convert.ToString(endMinCell));
                builderValues.Add("endMinValue", endMinValue);
                return this;
            }

            /// <summary>
            /// Sets the maximum end voltage values.
            /// </summary>
            public BVMBuilder SetMaxEndValues(int endMaxCell, string endMaxValue)
            {
                builderValues.Add("endMaxCell", Convert.ToString(endMaxCell));
                builderValues.Add("endMaxValue", endMaxValue);
                return this;
            }

            /// <summary>
            /// Sets the end voltage averages.
            /// </summary>
            public BVMBuilder SetEndAverage(string endAverage)
            {
                builderValues.Add("endAverage", endAverage);
                return this;
            }

            /// <summary>
            /// Initializes a BVM table using the values from the builder.
            /// </summary>
            public BVMTable Build()
            {
                // Verify that the float and end values, which Render draws, are all set.
                if (!new[] { "floatMinCell", "floatMinValue", "floatMaxCell", "floatMaxValue", "floatAverage",
                    "endMinCell", "endMinValue", "endMaxCell", "endMaxValue", "endAverage" }.All(builderValues.ContainsKey))
                {
                    throw new InvalidOperationException("Not all values in the BVM table has been set.");
                }

                // The language dictionary is not checked; a missing language or missing key fails
                // only at render time.
                return new BVMTable(builderValues, language);
            }
        }
    }
}
