/*
 * Picks Compact labels for more than 15 cells and Full otherwise; NoLabel is never chosen here.
 */
namespace TorkelViewer.Plotting {
    internal class CellLabel {
        public enum Style { NoLabel = 0, Compact = 1, Full = 2 }

        public static Style SelectLabelStyle(int cellCount) {
            if (cellCount > 15) {
                return Style.Compact;
            }
            return Style.Full;
        }
    }
}
