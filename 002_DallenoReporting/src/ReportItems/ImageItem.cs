using Dalleno.Reporting.Enumeration;
using iTextSharp.text;

namespace Dalleno.Reporting.ReportItems
{
    /// <summary>
    /// A scalable image report item with options for alignment.
    /// </summary>
    internal class ImageItem : IRenderable
    {
        private Image image;

        /// <summary>
        /// Gets or sets the iTextSharp image associated with the item.
        /// </summary>
        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        private ImageAlignment alignment = ImageAlignment.MIDDLE; 

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.ImageItem class.
        /// </summary>
        public ImageItem(Image image, ImageAlignment alignment)
        {
            this.image = image;
            this.alignment = alignment;
        }

        /// <summary>
        /// Initializes a new instance of the Dalleno.Reporting.ReportItems.ImageItem class.
        /// </summary>
        public ImageItem(Image image)
        {
            this.image = image;
        }

        /// <summary>
        /// Render the specified item to a PDF document.
        /// </summary>
        /// <param name="document">An iTextSharp PDF document object.</param>
        public void Render(FontManager fontManager, Document document)
        {
            // Scaling to 24 percent happens on every render, and it changes the shared Image
            // object that callers can also reach through the Image property.
            image.ScalePercent(24f);

            // Align the image in the page.
            if (alignment == ImageAlignment.LEFT)
                // Move 80 pixels inwards.
                image.SetAbsolutePosition(80, image.AbsoluteY);
            else if (alignment == ImageAlignment.MIDDLE)
                // Center the image.
                image.Alignment = Element.ALIGN_MIDDLE;
            else if (alignment == ImageAlignment.RIGHT)
                // Place the image at the far right of the page, but move 80 pixels inwards.
                image.SetAbsolutePosition(document.PageSize.Width - (int)(image.Width * 0.24) - 80, image.AbsoluteY);
            
            document.Add(image);
        }
    }
}
