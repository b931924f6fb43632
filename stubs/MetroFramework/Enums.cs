// Stand-in for the MetroFramework (MetroModernUI) library, written for this project.
// Only the enum values the program uses.
namespace MetroFramework
{
    public enum MetroColorStyle { Blue, White }

    public enum MetroThemeStyle { Light }

    public enum MetroLabelSize { Small, Tall }

    public enum MetroLabelWeight { Regular }

    public enum MetroTextBoxSize { Medium }

    public enum MetroLinkSize { Medium }

    public enum MetroLinkWeight { Light }
}
