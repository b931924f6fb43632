/*
 * Holds one shared set of Arial fonts for report text, created once when the class is first used,
 * and maps a heading level to one of them. Callers either read the static fields directly or go
 * through GetFont, which returns only the four bold heading fonts.
 */
using iTextSharp.text;

namespace Dalleno.Reporting
{
    public class FontManager
    {
        /// <summary>
        /// Every font below is requested from FontFactory under this one name, so changing it
        /// restyles all of them together.
        /// </summary>
        private static readonly string FONT_NAME = "Arial";

        public static Font BIG_TITLE = FontFactory.GetFont(FONT_NAME, 18f,
            Font.BOLD, BaseColor.Black);

        public static Font SMALL_TITLE = FontFactory.GetFont(FONT_NAME, 12f,
            Font.BOLD, BaseColor.Black);

        public static Font XSMALL_TITLE = FontFactory.GetFont(FONT_NAME, 10f,
            Font.BOLD, BaseColor.Black);

        public static Font BOLD_TEXT = FontFactory.GetFont(FONT_NAME, 8f,
            Font.BOLD, BaseColor.Black);

        public static Font TEXT = FontFactory.GetFont(FONT_NAME, 8f,
            Font.NORMAL, BaseColor.Black);

        public static Font SMALL_TEXT = FontFactory.GetFont(FONT_NAME, 6f,
            Font.ITALIC, BaseColor.Black);

        public static Font WARNING = FontFactory.GetFont(FONT_NAME, 8f,
            Font.BOLD, BaseColor.Red);

        /// <summary>
        /// Marker text is underlined rather than bold and drawn in yellow, unlike the other 8 point
        /// styles.
        /// </summary>
        public static Font MARKER = FontFactory.GetFont(FONT_NAME, 8f,
            Font.UNDERLINE, BaseColor.Yellow);

        public static Font APPROVED = FontFactory.GetFont(FONT_NAME, 8f,
            Font.BOLD, BaseColor.Green);

        /// <summary>
        /// TITLE, SUB, SUBSUB and Smaller map to their own sizes (18, 12, 10 and 8 point bold); any
        /// other value falls through to the 18 point title font.
        /// </summary>
        public Font GetFont(FontSize fontSize)
        {
            if(fontSize == FontSize.TITLE)
                return BIG_TITLE;
            else if (fontSize == FontSize.SUB)
                return SMALL_TITLE;
            else if (fontSize == FontSize.SUBSUB)
                return XSMALL_TITLE;
            else if (fontSize == FontSize.Smaller)
                return BOLD_TEXT;

            return BIG_TITLE;
        }
    }
}
