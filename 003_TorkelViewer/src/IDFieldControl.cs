/*
 * A key/value row made of two text boxes: the constructor fills them, and GetKeyValuePair reads
 * back whatever text they hold when it is called.
 */
using System;
using System.Windows.Forms;

namespace TorkelViewer
{
    public partial class IDFieldControl : UserControl
    {
        public IDFieldControl(string key, string value)
        {
            InitializeComponent();

            keyTextBox.Text = key;
            valueTextBox.Text = value;
        }

        public Tuple<string,string> GetKeyValuePair()
        {
            return new Tuple<string, string>(keyTextBox.Text,valueTextBox.Text);
        }
    }
}
