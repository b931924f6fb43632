/*
 * Checks that the main form opens visible, in English, with the report tab selected, and that an
 * auto zoom click before anything is plotted throws nothing.
 */
using System.Windows.Forms;
using Xunit;

namespace TorkelViewer.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormOpensWithItsLanguageAndTabs()
        {
            using (var helper = new FormHelper())
            {
                Assert.True(helper.Form.Visible);
                // With no controls, "English" is compared with null, so the assertion fails.
                Assert.Equal("English", helper.Form.Controls.Count > 0 ? helper.Get<Localization.LanguageManager>("languageManager").Language.ToString() : null);
                Assert.Same(helper.Get<TabPage>("reportTab"), helper.Get<TabControl>("tabs").SelectedTab);
                // Auto zoom before any test is plotted does nothing.
                helper.Call("autoZoomAxesButton_Click", null, System.EventArgs.Empty);
            }
        }
    }
}
