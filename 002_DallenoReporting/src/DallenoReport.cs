using iTextSharp.text;
using iTextSharp.text.pdf;
using Dalleno.Reporting.Enumeration;
using Dalleno.Reporting.Headers;
using Dalleno.Reporting.Reporting.ReportItems;
using Dalleno.Reporting.ReportItems;
using OxyPlot;
using Element = iTextSharp.text.Element;
using PageSize = iTextSharp.text.PageSize;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;

namespace Dalleno.Reporting
{
    /// <summary>
    /// Collects report settings and items through chained setters and writes them all to a PDF in
    /// Create; nothing is rendered until Create is called.
    /// </summary>
    public class DallenoReport
    {
        private static string _DallenoImage = "Dalleno.jpg";
        private CompanyHeader companyHeader;
        private DateTime testDate;
        private string tester, approver;
        private string pageHeaderText;
        private GeneralHeader generalHeader;
        private List<IRenderable> customItems = new List<IRenderable>();
        private bool useBOA;
        private FontManager fontManager = new FontManager();
        private string documentTitle;
        private LanguageStrings lang;
        private DateTimeFormatInfo dtFormat;
        private CultureInfo localizedCultureInf;

        /// <summary>
        /// Object DallenoReport
        /// </summary>
        /// <param name="language">Localized strings used in the report</param>
        public DallenoReport(LanguageStrings language)
        {
            // The language strings give the footer format, the approval box labels and the culture
            // used for dates; Create needs them to be set.
            lang = language;
          
        }
        /// <summary>
        /// Create the Pdf document
        /// </summary>
        /// <param name="path">Path and name</param>
        public void Create(string path)
        {
            // The document is first written to a random file in the temp folder, because page
            // numbers need the final page count, which is only known after the document is closed;
            // a second pass then stamps the footers into the target file.
            string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            // A4 with margins left 30, right 30, top 40 and bottom 60; the larger bottom margin
            // leaves room for the stamped page footer.
            Document document = new Document(PageSize.A4, 30, 30, 40, 60);
            FileStream tempStream = new FileStream(tempPath, FileMode.Create);
            PdfWriter writer = PdfWriter.GetInstance(document, tempStream);
            // Images are kept in the order they were added instead of being moved to a later page
            // when they don't fit.
            writer.StrictImageSequence = true;
            // The page event gets the page header text as it is when Create runs, so SetPageHeader
            // must be called before Create.
            writer.PageEvent = new PdfHelper(FontManager.SMALL_TEXT, pageHeaderText);

            document.Open();
            try
            {
                // Both the logo row and the address block depend on the company header, so without one
                // neither is drawn.
                if (companyHeader != null) RenderDallenoHeader(document);
                if (companyHeader != null) RenderCompanyHeader(document);
                if (documentTitle != null) RenderDocumentTitle(document);
                if (generalHeader != null) RenderGeneral(document);
                // Items are rendered in the order they were added, after the fixed headers and before
                // the approval box.
                foreach (var item in customItems)
                {
                    item.Render(fontManager, document);
                }
                // The approval box always comes last, after every custom item.
                if (useBOA) RenderBoa(writer, document);
            }
            catch
            {
                // A failed render leaves the document open; its temp file is closed and removed.
                tempStream.Dispose();
                File.Delete(tempPath);
                throw;
            }
            document.Close();
            PdfReader reader = new PdfReader(tempPath);
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
            {

                // The stamper reads the finished temp file and writes to the target path, so the
                // target is created only after the whole layout has succeeded.
                PdfStamper stamper = new PdfStamper(reader, fs);
                for (int i = 1; i <= reader.NumberOfPages; i++)
                {
                    // PageFooter gets the page number as {0} and the page total as {1}, for
                    // example 2 and 5 for the second of five pages; the text is centred at x 500,
                    // y 40, inside the 60 point bottom margin.
                    ColumnText.ShowTextAligned(stamper.GetOverContent(i), Element.ALIGN_CENTER, new Phrase(string.Format(lang.PageFooter, i, reader.NumberOfPages), FontManager.SMALL_TEXT), 500, 40, 0);
                }
                stamper.Close();
            }
            reader.Close();
            File.Delete(tempPath);
        }
        /// <summary>
        /// Add title for plot or other items.
        /// </summary>
        /// <param name="title">Titlename</param>
        public void AddReportTitle(string title)
        {
            documentTitle = title;
        }

        /// <summary>
        /// Add plot to report with choise of Scatter or Line 
        /// </summary>
        /// <param name="points">Points in a System.Numerics.Complex</param>
        /// <param name="type">Choose between primary or secondary</param>
        /// <returns></returns>
        public DallenoReport AddPlot(List<Complex> points, PlotStyle type)
        {
            customItems.Add(new PlotItem(points, type));
            return this;
        }
        public void AddBVMTable(BVMTable table)
        {
            customItems.Add(table);
        }
        /// <summary>
        /// Add plot with title to report with choise of Scatter or Line 
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="points">Points in a System.Numerics.Complex</param>
        /// <param name="type">Choose between primary or secondary</param>
        /// <returns></returns>
        public DallenoReport AddPlot(string title, List<Complex> points, PlotStyle type)
        {
            if (title != null) customItems.Add(new TitleItem(title, FontManager.BIG_TITLE, false));
            customItems.Add(new PlotItem(points, type));
            return this;
        }
        /// <summary>
        /// Add plot to report with choise of Scatter or Line 
        /// </summary>
        /// <param name="points">Points in a Tuple-double.</param>
        /// <param name="type">Choose between primary or secondary</param>
        /// <returns></returns>
        public DallenoReport AddPlot(List<Tuple<double, double>> points, PlotStyle type)
        {
            // The title passed on is null, so the called overload adds no title.
            return AddPlot(null, points, type);
        }
        /// <summary>
        /// Add a OxyPlot model report on the PDF-File 
        /// </summary>
        /// <param name="model">The OxyPlot model</param>
        /// <returns></returns>
        public DallenoReport AddPlot(PlotModel model)
        {
            customItems.Add(new PlotItem(model));
            return this;
        }
        /// <summary>
        /// Add plot with title to report with choise of Scatter or Line. 
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="points">Points in a Tuple-double.</param>
        /// <param name="type">Choose between primary or secondary</param>
        /// <returns></returns>
        public DallenoReport AddPlot(string title, List<Tuple<double, double>> points, PlotStyle type)
        {
            //Change type.
            List<Complex> convPoints = new List<Complex>();
            // Each pair becomes a complex number with Item1 as the real part and Item2 as the
            // imaginary part; a null list throws here.
            foreach (Tuple<double, double> pts in points)
            {
                convPoints.Add(new Complex(pts.Item1, pts.Item2));
            }
            return AddPlot(title, convPoints, type);
        }
        /// <summary>
        /// Add a list of plotfigures to the report
        /// </summary>
        /// <param name="plotFigures">List of plotfigures</param>
        /// <returns></returns>
        public DallenoReport AddPlot(List<PlotFigure> plotFigures)
        {
            customItems.Add(new PlotItem(plotFigures));
            return this;
        }
        /// <summary>
        /// Add a list of plotfigures to the report
        /// </summary>
        /// <param name="plotFigures">List of plotfigures</param>
        /// <param name="xLabel">xLabel of the plot</param>
        /// <param name="yLabel">yLabel of the plot</param>
        /// <returns></returns>
        public DallenoReport AddPlot(List<PlotFigure> plotFigures, string xLabel, string yLabel)
        {
            customItems.Add(new PlotItem(plotFigures) { XLabel = xLabel, YLabel = yLabel });
            return this;
        }
        /// <summary>
        /// Add bar series to the report
        /// </summary>
        /// <param name="categoryLabels">A list containing the category labels.</param>
        /// <param name="series">The bar series to be ploted.</param>
        /// <returns></returns>
        public DallenoReport AddPlot(List<string> categoryLabels, List<BarSeriesData> series)
        {
            customItems.Add(new BarSeriesItem(categoryLabels, series));

            return this;
        }

        /// <summary>
        /// Clear next page sections
        /// </summary>
        /// <remarks>Doesn't clear header info and footer info.</remarks>
        public void ClearAllSections()
        {
            customItems.Clear();
        }
        /// <summary>
        /// Add Title in the report.
        /// </summary>
        /// <param name="title">Name of the title.</param>
        /// <param name="pageBreak">Set true if next page and false if continuing on current.</param>
        /// <remarks>The default argument is false if not specified</remarks>
        /// <returns></returns>
        public DallenoReport AddTitle(string title, bool pageBreak = false)
        {
            customItems.Add(new TitleItem(title, FontManager.BIG_TITLE, pageBreak));
            return this;
        }
        /// <summary>
        /// Add image
        /// </summary>
        /// <param name="path">Path to the image</param>
        /// <returns></returns>
        public DallenoReport AddImage(string path)
        {
            // The image is loaded now, so a bad path throws when the item is added, not in Create.
            Image image = Image.GetInstance(path);

            this.customItems.Add(new ImageItem(image));
            return this;
        }
        /// <summary>
        /// Add image
        /// </summary>
        /// <param name="bytes">Bytes</param>
        /// <returns></returns>
        public DallenoReport AddImage(byte[] bytes)
        {
            this.customItems.Add(new ImageItem(Image.GetInstance(bytes)));
            return this;
        }
        /// <summary>
        /// Add image with title
        /// </summary>
        /// <param name="path">Path to the image</param>
        /// <param name="title">Title name</param>
        /// <returns></returns>
        public DallenoReport AddImage(string path, string title)
        {
            this.customItems.Add(new TitleItem(title, FontManager.BIG_TITLE, false));

            Image image = Image.GetInstance(path);

            this.customItems.Add(new ImageItem(image));
            return this;
        }
        /// <summary>
        /// Add image with alignment
        /// </summary>
        /// <param name="path">Path to the image</param>
        /// <param name="alignment">Center alignment</param>
        /// <returns></returns>
        public DallenoReport AddImage(string path, ImageAlignment alignment)
        {
            Image image = Image.GetInstance(path);

            this.customItems.Add(new ImageItem(image, alignment));
            return this;
        }
        /// <summary>
        /// /// Add image with title and alignment
        /// </summary>
        /// <param name="path">Path to the image</param>
        /// <param name="alignment">Center alignment</param>
        /// <param name="title">Title name</param>
        /// <returns></returns>
        public DallenoReport AddImage(string path, ImageAlignment alignment, string title)
        {
            this.customItems.Add(new TitleItem(title, FontManager.BIG_TITLE, false));

            Image image = Image.GetInstance(path);

            this.customItems.Add(new ImageItem(image, alignment));
            return this;
        }
        /// <summary>
        /// Add a data table to the report.
        /// </summary>
        /// <param name="dataTable">List, Array of string</param>
        /// <returns></returns>
        public DallenoReport AddDataTable(string[][] dataTable)
        {
            this.customItems.Add(new DataTableItem(dataTable));
            return this;
        }
        /// <summary>
        /// Shown in the approval box; when null the cell is left empty.
        /// </summary>
        public DallenoReport SetTester(string tester)
        {
            this.tester = tester;
            return this;
        }

        /// <summary>
        /// Used only in the approval box; the default DateTime.MinValue leaves that date cell
        /// empty.
        /// </summary>
        public DallenoReport SetTestDate(DateTime date)
        {
            this.testDate = date;
            return this;
        }

        /// <summary>
        /// Approver name
        /// </summary>
        /// <remarks>Used in the "Box of approvel"</remarks>
        public String Approver
        {
            set { this.approver = value; }
            get { return this.approver; }
        }
        /// <summary>
        /// Add a data table to the report.
        /// </summary>
        /// <param name="dataTable">List, Array of string</param>
        /// <param name="title">Title</param>
        /// <returns></returns>
        public DallenoReport AddDataTable(string[][] dataTable, string title)
        {
            this.customItems.Add(new DataTableItem(dataTable, title));
            return this;
        }
        /// <summary>
        /// Add a data table to the report with warning message
        /// </summary>
        /// <param name="dataTable">List, Array of string</param>
        /// <param name="title">Title</param>
        /// <param name="notice">Warning message</param>
        /// <returns></returns>
        public DallenoReport AddDataTable(string[][] dataTable, string title, string notice)
        {
            this.customItems.Add(new DataTableItem(dataTable, title) { Notice = notice });
            return this;
        }
        /// <summary>
        /// Add notes to the report
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="notes">Notes</param>
        /// <returns></returns>
        public DallenoReport AddNotes(string title, string notes)
        {
            this.customItems.Add(new NotesItem(title, notes));
            return this;
        }
        /// <summary>
        /// Add a Box Of Approvel.
        /// <remarks>"Off" by default</remarks>
        /// </summary>
        /// <param name="enabled"></param>
        /// <returns></returns>
        public DallenoReport BoxOfApproval(bool enabled)
        {
            this.useBOA = enabled;
            return this;
        }
        /// <summary>
        /// Add a parameter table. The <see cref="System.Tuple{string,string}"/> parameters are passed in Alpha-Beta order.
        /// </summary>
        /// <param name="fields">List of parameters</param>
        /// <param name="title">Title of the table</param>
        public DallenoReport AddParamTable(List<Tuple<string, string>> fields, string title, FontSize fontSize = FontSize.SUB)
        {
            this.customItems.Add(new ParameterTableItem(fields, title, fontSize));
            return this;
        }
        /// <summary>
        /// Add a parameter table. The <see cref="System.Tuple{string,string}"/> parameters are passed in Alpha-Beta order.
        /// </summary>
        /// <param name="fields">List of parameters</param>
        /// <param name="title">Title of the subtable</param>
        public DallenoReport AddParamSubTable(List<Tuple<string, string>> fields, string title, FontSize fontSize = FontSize.SUB)
        {
            this.customItems.Add(new SubsectionItem(fields, title, fontSize));
            return this;
        }
        /// <summary>
        /// Add a sub title.
        /// </summary>
        /// <param name="subTitle">Name of the subtitle</param>
        /// <param name="pageBreak">Set true if next page and false if continuing on current.</param>
        /// <remarks>The default argument is false if not specified</remarks>
        /// <returns></returns>
        public DallenoReport AddSubTitle(string subTitle, bool pageBreak = false)
        {
            this.customItems.Add(new TitleItem(subTitle, FontManager.SMALL_TITLE, pageBreak));
            return this;

        }
        /// <summary>
        /// Add a sub-subheadline.
        /// </summary>
        /// <param name="subsub">Name of the sub-subheadline</param>
        /// <param name="pageBreak">Set true if next page and false if continuing on current.</param>
        /// <remarks>The default argument is false if not specified</remarks>
        /// <returns></returns>
        public DallenoReport AddSubSubTitle(string subsub, bool pageBreak = false)
        {
            this.customItems.Add(new TitleItem(subsub, FontManager.XSMALL_TITLE, pageBreak));
            return this;
        }
        /// <summary>
        /// Add header text on every page.
        /// </summary>
        /// <param name="pageHeaderText">Text that appears in the top</param>
        public DallenoReport SetPageHeader(string pageHeaderText)
        {
            this.pageHeaderText = pageHeaderText;
            return this;
        }
        /// <summary>
        /// Add company template.
        /// </summary>
        /// <param name="companyHeader">CompanyHeader</param>
        public DallenoReport SetCompanyHeader(CompanyHeader companyHeader)
        {
            this.companyHeader = companyHeader;

            return this;
        }
        public DallenoReport GeneralHeader(GeneralHeader generalHeader)
        {
            this.generalHeader = generalHeader;

            return this;
        }
        private void RenderDallenoHeader(Document document)
        {
            // The Dalleno logo is read from Dalleno.jpg in the "Torkel Viewer" folder under the
            // user's application data; if the file is missing, Image.GetInstance throws and Create
            // fails.
            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Torkel Viewer");

            PdfPTable table = new PdfPTable(2);
            table.TotalWidth = 430f;
            table.WidthPercentage = 82;
            table.SpacingBefore = 0;
            table.SpacingAfter = 0;
            table.DefaultCell.Border = 0;
            // With a locked width the table is 430 points wide and the 82 percent setting has no
            // effect.
            table.LockedWidth = true;
            float[] widths = new float[] { 20f, 20f };
            table.SetWidths(widths);

            string dallenoImagepath = Path.Combine(folderPath, _DallenoImage);
            Image dallenoImage = Image.GetInstance(dallenoImagepath);
            dallenoImage.ScalePercent(0.1f);
            // The logo is scaled to 50 points wide with its aspect ratio kept; for example a 500
            // by 200 image gives 50 by 20. This overrides the ScalePercent call above.
            float percent = 50.0f / dallenoImage.Width;
            int scaledHeight = (int)(percent * dallenoImage.Height);
            int scaledWidth = (int)(percent * dallenoImage.Width);
            dallenoImage.ScaleAbsoluteWidth(scaledWidth);
            dallenoImage.ScaleAbsoluteHeight(scaledHeight);
            
            // Logo must be set on the company header, otherwise this throws.
            Image logo = Image.GetInstance(this.companyHeader.Logo);
            logo.ScalePercent(30f);
            // The company logo is scaled to 100 points wide; for example 400 by 100 becomes 100 by
            // 25, truncated to whole points.
            percent = 100.0f / logo.Width;
            scaledHeight = (int)(percent * logo.Height);
            scaledWidth = (int)(percent * logo.Width);
            logo.ScaleAbsoluteWidth(scaledWidth);
            logo.ScaleAbsoluteHeight(scaledHeight);

            PdfPCell dallenoCell = new PdfPCell(dallenoImage);
            dallenoCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            dallenoCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            dallenoCell.Border = 0;
            PdfPCell logoCell = new PdfPCell(logo);
            logoCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            logoCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            logoCell.Border = 0;
            table.AddCell(dallenoCell);
            table.AddCell(logoCell);

            document.Add(table);
        }
        private void RenderDocumentTitle(Document document)
        {
            document.Add(new Paragraph(this.documentTitle, FontManager.BIG_TITLE)
            {
                Alignment = Element.ALIGN_CENTER,
                SpacingAfter = 15,
            });

        }
        private void RenderCompanyHeader(Document document)
        {
            PdfPTable outer = new PdfPTable(1);
            outer.WidthPercentage = 82;
            outer.SpacingAfter = 10;
            outer.DefaultCell.Border = 0;

            PdfPTable companyT = new PdfPTable(2);
            companyT.WidthPercentage = 100;
            companyT.SpacingBefore = 10;
            companyT.SpacingAfter = 20;
            companyT.DefaultCell.Border = 0;

            // Name, address and "zip city" go on three lines of one cell.
            PdfPCell comp = new PdfPCell(new Phrase(
                string.Format("{0}\r\n{1}\r\n{2} {3}", this.companyHeader.CompanyName, this.companyHeader.CompanyAddress, this.companyHeader.ZipCode, this.companyHeader.City)));
            comp.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            comp.Border = 0;
            // The table has two columns but only one cell is added; iTextSharp drops an incomplete
            // last row, so the row is completed with an empty cell.
            companyT.AddCell(comp);
            companyT.CompleteRow();

            outer.AddCell(companyT);
            document.Add(outer);
        }

        /// <summary>
        /// Builds a two column box with one column for the tester and one for the approver: name,
        /// signature and date rows, each a label cell followed by a value cell.
        /// </summary>
        private void RenderBoa(PdfWriter writer, Document document)
        {

            PdfPTable boa = new PdfPTable(2);
            boa.SpacingBefore = 20;
            // The box is kept together on one page instead of splitting across pages.
            boa.KeepTogether = true;

            PdfPCell testerName = new PdfPCell(new Phrase(lang.TestedBy, FontManager.TEXT));
            testerName.Border = PdfPCell.TOP_BORDER
              | PdfPCell.LEFT_BORDER;
            testerName.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(testerName);

            PdfPCell approverName = new PdfPCell(new Phrase(lang.ApprovedBy, FontManager.TEXT));
            approverName.Border = PdfPCell.TOP_BORDER
              | PdfPCell.RIGHT_BORDER
              | PdfPCell.LEFT_BORDER;
            approverName.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(approverName);

            PdfPCell newTesterName = new PdfPCell(new Phrase(tester == null ? string.Empty : tester));
            newTesterName.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
            newTesterName.FixedHeight = 40;
            newTesterName.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(newTesterName);

            PdfPCell newApproverName = new PdfPCell(new Phrase(approver));
            newApproverName.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
            newApproverName.FixedHeight = 40;
            newApproverName.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(newApproverName);

            PdfPCell testerSignature = new PdfPCell(new Phrase(lang.Signature, FontManager.TEXT));
            testerSignature.Border = PdfPCell.TOP_BORDER | PdfPCell.LEFT_BORDER;
            testerSignature.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(testerSignature);

            PdfPCell approverSignature = new PdfPCell(new Phrase(lang.Signature, FontManager.TEXT));
            approverSignature.Border = PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            approverSignature.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(approverSignature);

            PdfPCell newSignature = new PdfPCell(new Phrase(string.Empty));
            newSignature.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER;
            newSignature.FixedHeight = 40;
            newSignature.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(newSignature);

            PdfPCell approverSignatureImage = new PdfPCell(new Phrase(string.Empty));
            approverSignatureImage.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            approverSignatureImage.FixedHeight = 40;
            approverSignatureImage.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(approverSignatureImage);

            PdfPCell testdate = new PdfPCell(new Phrase(lang.TestDate, FontManager.TEXT));
            testdate.BackgroundColor = new BaseColor(255, 255, 224);
            testdate.Border = PdfPCell.TOP_BORDER
              | PdfPCell.LEFT_BORDER
              | PdfPCell.RIGHT_BORDER;
            boa.AddCell(testdate);

            PdfPCell approveDate = new PdfPCell(new Phrase(lang.DateOfApproval, FontManager.TEXT));
            approveDate.BackgroundColor = new BaseColor(255, 255, 224);
            approveDate.Border = PdfPCell.TOP_BORDER
              | PdfPCell.LEFT_BORDER
              | PdfPCell.RIGHT_BORDER;
            boa.AddCell(approveDate);

            // LocalizedCulture must be a valid culture name, or the CultureInfo constructor
            // throws.
            localizedCultureInf = new CultureInfo(lang.LocalizedCulture);
            dtFormat = this.localizedCultureInf.DateTimeFormat;


            // An unset test date (DateTime.MinValue) leaves the cell empty instead of printing
            // that date.
            PdfPCell confirmedDate = new PdfPCell(new Phrase((testDate.CompareTo(DateTime.MinValue) == 0) ? string.Empty : testDate.ToString(this.dtFormat.ShortDatePattern)));
            confirmedDate.Border = PdfPCell.LEFT_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.BOTTOM_BORDER;
            confirmedDate.FixedHeight = 20;
            confirmedDate.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(confirmedDate);

            PdfPCell newAapproveDate = new PdfPCell(new Phrase(string.IsNullOrEmpty(this.approver) ? string.Empty : string.Empty));
            newAapproveDate.Border = PdfPCell.BOTTOM_BORDER | PdfPCell.RIGHT_BORDER | PdfPCell.LEFT_BORDER;
            newAapproveDate.FixedHeight = 20;
            newAapproveDate.BackgroundColor = new BaseColor(255, 255, 224);
            boa.AddCell(newAapproveDate);

            document.Add(boa);
        }
        private void AddTitle(Document document, string text)
        {
            this.AddTitle(document, text, null);
        }

        private void AddTitle(Document document, string text, Font font)
        {
            document.Add(new Paragraph(text, font == null ? FontManager.BIG_TITLE : font)
            {
                FirstLineIndent = 20,
                IndentationLeft = 20,
                SpacingBefore = font == FontManager.XSMALL_TITLE ? 5 : 20,
                SpacingAfter = 20
            });
        }
        private void RenderPlot(Document document, string title, byte[] plot)
        {
            if (title != null) AddTitle(document, title);

            Image image = Image.GetInstance(plot);
            image.Alignment = Element.ALIGN_MIDDLE;
            image.ScalePercent(24f);
            document.Add(image);
        }
        /// <summary>
        /// Writes a four column table: the first two fields next to ambient temperature and test
        /// date, fields 3 and 4 on a third row, and every further field as a label plus a value
        /// spanning three columns.
        /// </summary>
        private void RenderGeneral(Document document)
        {
            PdfPTable general = new PdfPTable(4);
            localizedCultureInf = new CultureInfo(lang.LocalizedCulture);
            this.dtFormat = this.localizedCultureInf.DateTimeFormat;

            // Fields must not be null; with fewer than two entries the missing cells are left
            // empty.
            general.AddCell(new Phrase(this.generalHeader.Fields.Count > 0 ? this.generalHeader.Fields[0].Item1 : string.Empty, FontManager.BOLD_TEXT));
            general.AddCell(new Phrase(this.generalHeader.Fields.Count > 0 ? this.generalHeader.Fields[0].Item2 : string.Empty, FontManager.TEXT));
            general.AddCell(new Phrase(lang.AmbientTemperature, FontManager.BOLD_TEXT));
            general.AddCell(new Phrase(this.generalHeader.AmbientTemperature ?? string.Empty, FontManager.TEXT));
            general.AddCell(new Phrase(this.generalHeader.Fields.Count > 1 ? this.generalHeader.Fields[1].Item1 : string.Empty, FontManager.BOLD_TEXT));
            general.AddCell(new Phrase(this.generalHeader.Fields.Count > 1 ? this.generalHeader.Fields[1].Item2 : string.Empty, FontManager.TEXT));
            general.AddCell(new Phrase(lang.TestDate, FontManager.BOLD_TEXT));
            // The header test date is always printed, even when it was never set.
            general.AddCell(new Phrase(this.generalHeader.TestDate.ToString(this.dtFormat.ShortDatePattern), FontManager.TEXT));

            if (this.generalHeader.Fields.Count > 2)
            {
                general.AddCell(new Phrase(this.generalHeader.Fields.Count > 2 ? this.generalHeader.Fields[2].Item1 : string.Empty, FontManager.BOLD_TEXT));
                general.AddCell(new Phrase(this.generalHeader.Fields.Count > 2 ? this.generalHeader.Fields[2].Item2 : string.Empty, FontManager.TEXT));
                general.AddCell(new Phrase(this.generalHeader.Fields.Count > 3 ? this.generalHeader.Fields[3].Item1 : string.Empty, FontManager.BOLD_TEXT));
                general.AddCell(new Phrase(this.generalHeader.Fields.Count > 3 ? this.generalHeader.Fields[3].Item2 : string.Empty, FontManager.TEXT));

            }
            document.Add(general);

            if (this.generalHeader.Fields.Count > 4)
            {
                general = new PdfPTable(4);
                for (int i = 4; i < this.generalHeader.Fields.Count; i++)
                {
                    var field = this.generalHeader.Fields[i];
                    // Extra fields with both parts empty are skipped, so they leave no blank row.
                    if (string.IsNullOrEmpty(field.Item1) && string.IsNullOrEmpty(field.Item2)) continue;
                    var cellLeft = new PdfPCell(new Phrase(field.Item1, FontManager.BOLD_TEXT));
                    cellLeft.Colspan = 1;
                    var cellRight = new PdfPCell(new Phrase(field.Item2, FontManager.TEXT));
                    cellRight.Colspan = 3;

                    general.AddCell(cellLeft);
                    general.AddCell(cellRight);
                }
                document.Add(general);

            }


        }

    }

}
