// Stand-in for the MetroFramework (MetroModernUI) library, written for this project.
// Each control is the Windows Forms control it extends; the Metro-specific
// properties are plain properties that only keep their value.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }
        public MetroLabelWeight FontWeight { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool WrapToLine { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        /// <summary>
        /// This button is created but never added to the text box's Controls, so it is never shown
        /// in this stub, unlike MetroFramework, whose text box can display its custom button inside
        /// the box.
        /// </summary>
        private readonly MetroTextButton customButton = new MetroTextButton();

        public MetroTextButton CustomButton { get { return customButton; } }
        public bool UseSelectable { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
        public MetroTextBoxSize FontSize { get; set; }

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; }
            public MetroThemeStyle Theme { get; set; }
            public bool UseSelectable { get; set; }
        }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
        public bool UseCustomBackColor { get; set; }
    }

    public class MetroLink : Button
    {
        public MetroLinkSize FontSize { get; set; }
        public MetroLinkWeight FontWeight { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroToggle : CheckBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbar { get; set; }
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbar { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbar { get; set; }
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbar { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroGrid : DataGridView
    {
    }

    public class MetroDateTime : DateTimePicker
    {
    }

    /// <summary>
    /// This spinner paints nothing in this stub, since it is a bare Control. MetroFramework's
    /// spinner draws an animated arc from Value, Speed and Maximum.
    /// </summary>
    public class MetroProgressSpinner : Control
    {
        public int Maximum { get; set; }
        public float Speed { get; set; }
        public int Value { get; set; }
        public bool UseSelectable { get; set; }
    }
}
