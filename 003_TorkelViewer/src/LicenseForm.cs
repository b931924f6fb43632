/*
 * Shows a dialog that collects a product key split across six four-character boxes, checks it and
 * installs it. Keystrokes pass through ProductKey_KeyDown, which filters characters and moves
 * focus once a box holds four. They also pass through ProductKey_TextChanged, which uppercases
 * text and spreads a full dashed key pasted into any box across all six. The two handlers share
 * latestKey so that TextChanged can tell when Backspace was pressed. RegisterButton_Click joins
 * the boxes with dashes and verifies the key through the key factory; on success it installs the
 * key with the key manager and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using TorkelViewer.Localization;
using Dalleno.Licensing;

namespace TorkelViewer {
    internal class LicenseForm : MetroForm {
        private LanguageManager languageManager;
        private ProductKeyManager productKeyManager;
        private ProductKeyFactory productKeyFactory;
        /// <summary>
        /// Key code of the last KeyDown in any box; ProductKey_TextChanged reads it to leave the
        /// caret alone after Backspace.
        /// </summary>
        private Keys latestKey;

        private MetroFramework.Controls.MetroTextBox ProductKey1;
        private MetroFramework.Controls.MetroLabel Separator1;
        private MetroFramework.Controls.MetroTextBox ProductKey2;
        private MetroFramework.Controls.MetroLabel Separator2;
        private MetroFramework.Controls.MetroTextBox ProductKey3;
        private MetroFramework.Controls.MetroLabel Separator3;
        private MetroFramework.Controls.MetroTextBox ProductKey4;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox ProductKey5;
        private MetroFramework.Controls.MetroLabel WelcomeLabel;
        private MetroFramework.Controls.MetroLabel FirstUseDescription;
        private MetroFramework.Controls.MetroButton RegisterButton;
        private MetroFramework.Controls.MetroButton CancelLicenseFormButton;
        private MetroFramework.Controls.MetroTextBox ProductKey6;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private IContainer components = null;

        /// <summary>
        /// Shows caller-supplied texts in place of the localized ones. InitializeComponent must run
        /// first, because it creates the labels written below and sets Text to its designer
        /// default.
        /// </summary>
        public LicenseForm(string formTitle, string title, string description, LanguageManager languageManager, ProductKeyManager productKeyManager, ProductKeyFactory productKeyFactory) {
            this.languageManager = languageManager;
            this.InitializeComponent();
            this.productKeyFactory = productKeyFactory;
            this.productKeyManager = productKeyManager;
            this.Text = formTitle;
            this.WelcomeLabel.Text = title;
            this.FirstUseDescription.Text = description;
        }

        /// <summary>
        /// Takes every caption from the language manager; InitializeLanguage must follow
        /// InitializeComponent, since the controls are null until then. DialogResult starts as
        /// Cancel, and only RegisterButton_Click sets it to OK.
        /// </summary>
        public LicenseForm(LanguageManager languageManager, ProductKeyManager productKeyManager, ProductKeyFactory productKeyFactory) {
            this.languageManager = languageManager;
            this.productKeyFactory = productKeyFactory;
            this.productKeyManager = productKeyManager;
            this.InitializeComponent();
            this.InitializeLanguage();
            this.DialogResult = DialogResult.Cancel;
        }

        public void InitializeLanguage() {
            this.RegisterButton.Text = languageManager.GetString(LanguageId.ok);
            this.CancelLicenseFormButton.Text = languageManager.GetString(LanguageId.close);

            this.Text = languageManager.GetString(LanguageId.license_first_use);
            this.WelcomeLabel.Text = languageManager.GetString(LanguageId.license_welcome);
            this.FirstUseDescription.Text = languageManager.GetString(LanguageId.license_description);
        }

        /// <summary>
        /// Backspace returns at once, so deleting is never blocked. A key rejected by
        /// IsValidProductKeyChar is swallowed. When the sending box already holds four characters,
        /// the key is also swallowed and focus moves to the next box, or from the sixth box to the
        /// register button. The keystroke that triggers the move is not entered anywhere.
        /// </summary>
        private void ProductKey_KeyDown(object sender, KeyEventArgs e) {
            latestKey = e.KeyCode;

            if (e.KeyCode == Keys.Back) {
                return;
            }

            if (!IsValidProductKeyChar(e.KeyCode)) {
                e.SuppressKeyPress = true;
            }

            if ((sender == this.ProductKey1) && (this.ProductKey1.Text.Length >= 4)) {
                e.SuppressKeyPress = true;
                this.ProductKey2.Focus();
            }
            else if ((sender == this.ProductKey2) && (this.ProductKey2.Text.Length >= 4)) {
                e.SuppressKeyPress = true;
                this.ProductKey3.Focus();
            }
            else if ((sender == this.ProductKey3) && (this.ProductKey3.Text.Length >= 4)) {
                e.SuppressKeyPress = true;
                this.ProductKey4.Focus();
            }
            else if ((sender == this.ProductKey4) && (this.ProductKey4.Text.Length >= 4)) {
                e.SuppressKeyPress = true;
                this.ProductKey5.Focus();
            }
            else if ((sender == this.ProductKey5) && (this.ProductKey5.Text.Length >= 4)) {
                e.SuppressKeyPress = true;
                this.ProductKey6.Focus();
            }
            else if ((sender == this.ProductKey6) && (this.ProductKey6.Text.Length >= 4)) {
                e.SuppressKeyPress = true;
                this.RegisterButton.Focus();
            }
        }

        /// <summary>
        /// Accepts top-row digits and the letters A–Y except I, O and V; numeric-keypad digits are
        /// not listed. Only KeyCode is compared, so Shift or Ctrl do not change the result.
        /// </summary>
        private bool IsValidProductKeyChar(Keys key) {
            switch (key) {
            case Keys.A:
            case Keys.B:
            case Keys.C:
            case Keys.D:
            case Keys.E:
            case Keys.F:
            case Keys.G:
            case Keys.H:
            case Keys.J:
            case Keys.K:
            case Keys.L:
            case Keys.M:
            case Keys.N:
            case Keys.P:
            case Keys.Q:
            case Keys.R:
            case Keys.S:
            case Keys.T:
            case Keys.U:
            case Keys.W:
            case Keys.X:
            case Keys.Y:
            case Keys.D0:
            case Keys.D1:
            case Keys.D2:
            case Keys.D3:
            case Keys.D4:
            case Keys.D5:
            case Keys.D6:
            case Keys.D7:
            case Keys.D8:
            case Keys.D9:
                return true;
            default:
                return false;
            }
        }

        /// <summary>
        /// Pasting text with five dashes, e.g. 'ab12-cd34-ef56-gh78-jk90-lm12', into any box writes
        /// its parts into the six boxes in order. Each of those writes fires this handler again,
        /// and because a single part has no dash it takes the uppercase branch.
        /// </summary>
        private void ProductKey_TextChanged(object sender, EventArgs e) {
            var control = (MetroFramework.Controls.MetroTextBox) sender;

            if (control.Text == null) control.Text = string.Empty;
            string[] keyParts = control.Text.Trim().Split('-');
            if (keyParts.Length == 6) {
                this.ProductKey1.Text = keyParts[0];
                this.ProductKey2.Text = keyParts[1];
                this.ProductKey3.Text = keyParts[2];
                this.ProductKey4.Text = keyParts[3];
                this.ProductKey5.Text = keyParts[4];
                this.ProductKey6.Text = keyParts[5];

                this.RegisterButton.Focus();
            }
            else {
                // Assigning Text resets the caret, so it is put back at the end unless the change
                // came from Backspace.
                control.Text = control.Text.ToUpper();
                if (latestKey != Keys.Back) control.Select(control.Text.Length, 0);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Each part must be exactly four characters before verification is tried. For example, a
        /// box holding 'AB1' shows the error box even if the other five are full. On success the
        /// key is parsed again, installed, and the form closes with OK.
        /// </summary>
        private void RegisterButton_Click(object sender, EventArgs e) {
            var productKey = this.ProductKey1.Text + "-" +
                             this.ProductKey2.Text + "-" +
                             this.ProductKey3.Text + "-" +
                             this.ProductKey4.Text + "-" +
                             this.ProductKey5.Text + "-" +
                             this.ProductKey6.Text;

            if ((this.ProductKey1.Text == null) ||
                (this.ProductKey2.Text == null) ||
                (this.ProductKey3.Text == null) ||
                (this.ProductKey4.Text == null) ||
                (this.ProductKey5.Text == null) ||
                (this.ProductKey6.Text == null) ||
                (this.ProductKey1.Text.Length != 4) ||
                (this.ProductKey2.Text.Length != 4) ||
                (this.ProductKey3.Text.Length != 4) ||
                (this.ProductKey4.Text.Length != 4) ||
                (this.ProductKey5.Text.Length != 4) ||
                (this.ProductKey6.Text.Length != 4) ||
                !VerifyProductKey(productKey)) {
                    MetroFramework.MetroMessageBox.Show(this, languageManager.GetString(LanguageId.product_key_error), languageManager.GetString(LanguageId.invalid_product_key), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                this.productKeyManager.InstallKey(ProductKey.Parse(productKey));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// An exception from parsing or verifying counts as an invalid key instead of reaching the
        /// click handler.
        /// </summary>
        private bool VerifyProductKey(string productKey) {
            try {
                return this.productKeyFactory.Verify(ProductKey.Parse(productKey));
            }
            catch {
                return false;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places six 80-pixel boxes in one row at y 215, 120 pixels apart, with a dash label
        /// between each pair, and wires every box to the same two handlers. Tab order runs through
        /// the boxes 0–5, then register 6, then close 7.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LicenseForm));
            this.ProductKey1 = new MetroFramework.Controls.MetroTextBox();
            this.Separator1 = new MetroFramework.Controls.MetroLabel();
            this.ProductKey2 = new MetroFramework.Controls.MetroTextBox();
            this.Separator2 = new MetroFramework.Controls.MetroLabel();
            this.ProductKey3 = new MetroFramework.Controls.MetroTextBox();
            this.Separator3 = new MetroFramework.Controls.MetroLabel();
            this.ProductKey4 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.ProductKey5 = new MetroFramework.Controls.MetroTextBox();
            this.WelcomeLabel = new MetroFramework.Controls.MetroLabel();
            this.FirstUseDescription = new MetroFramework.Controls.MetroLabel();
            this.RegisterButton = new MetroFramework.Controls.MetroButton();
            this.CancelLicenseFormButton = new MetroFramework.Controls.MetroButton();
            this.ProductKey6 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // ProductKey1
            // 
            this.ProductKey1.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.ProductKey1.Lines = new string[0];
            this.ProductKey1.Location = new Point(31, 215);
            this.ProductKey1.Margin = new Padding(4);
            this.ProductKey1.MaxLength = 32767;
            this.ProductKey1.Name = "ProductKey1";
            this.ProductKey1.PasswordChar = '\0';
            this.ProductKey1.ScrollBars = ScrollBars.None;
            this.ProductKey1.SelectedText = "";
            this.ProductKey1.Size = new Size(80, 28);
            this.ProductKey1.TabIndex = 0;
            this.ProductKey1.UseSelectable = true;
            this.ProductKey1.TextChanged += new EventHandler(this.ProductKey_TextChanged);
            this.ProductKey1.KeyDown += new KeyEventHandler(this.ProductKey_KeyDown);
            // 
            // Separator1
            // 
            this.Separator1.AutoSize = true;
            this.Separator1.Location = new Point(119, 218);
            this.Separator1.Margin = new Padding(4, 0, 4, 0);
            this.Separator1.Name = "Separator1";
            this.Separator1.Size = new Size(24, 20);
            this.Separator1.TabIndex = 1;
            this.Separator1.Text = "―";
            // 
            // ProductKey2
            // 
            this.ProductKey2.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.ProductKey2.Lines = new string[0];
            this.ProductKey2.Location = new Point(151, 215);
            this.ProductKey2.Margin = new Padding(4);
            this.ProductKey2.MaxLength = 32767;
            this.ProductKey2.Name = "ProductKey2";
            this.ProductKey2.PasswordChar = '\0';
            this.ProductKey2.ScrollBars = ScrollBars.None;
            this.ProductKey2.SelectedText = "";
            this.ProductKey2.Size = new Size(80, 28);
            this.ProductKey2.TabIndex = 1;
            this.ProductKey2.UseSelectable = true;
            this.ProductKey2.TextChanged += new EventHandler(this.ProductKey_TextChanged);
            this.ProductKey2.KeyDown += new KeyEventHandler(this.ProductKey_KeyDown);
            // 
            // Separator2
            // 
            this.Separator2.AutoSize = true;
            this.Separator2.Location = new Point(239, 218);
            this.Separator2.Margin = new Padding(4, 0, 4, 0);
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new Size(24, 20);
            this.Separator2.TabIndex = 3;
            this.Separator2.Text = "―";
            // 
            // ProductKey3
            // 
            this.ProductKey3.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.ProductKey3.Lines = new string[0];
            this.ProductKey3.Location = new Point(271, 215);
            this.ProductKey3.Margin = new Padding(4);
            this.ProductKey3.MaxLength = 32767;
            this.ProductKey3.Name = "ProductKey3";
            this.ProductKey3.PasswordChar = '\0';
            this.ProductKey3.ScrollBars = ScrollBars.None;
            this.ProductKey3.SelectedText = "";
            this.ProductKey3.Size = new Size(80, 28);
            this.ProductKey3.TabIndex = 2;
            this.ProductKey3.UseSelectable = true;
            this.ProductKey3.TextChanged += new EventHandler(this.ProductKey_TextChanged);
            this.ProductKey3.KeyDown += new KeyEventHandler(this.ProductKey_KeyDown);
            // 
            // Separator3
            // 
            this.Separator3.AutoSize = true;
            this.Separator3.Location = new Point(359, 218);
            this.Separator3.Margin = new Padding(4, 0, 4, 0);
            this.Separator3.Name = "Separator3";
            this.Separator3.Size = new Size(24, 20);
            this.Separator3.TabIndex = 5;
            this.Separator3.Text = "―";
            // 
            // ProductKey4
            // 
            this.ProductKey4.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.ProductKey4.Lines = new string[0];
            this.ProductKey4.Location = new Point(391, 215);
            this.ProductKey4.Margin = new Padding(4);
            this.ProductKey4.MaxLength = 32767;
            this.ProductKey4.Name = "ProductKey4";
            this.ProductKey4.PasswordChar = '\0';
            this.ProductKey4.ScrollBars = ScrollBars.None;
            this.ProductKey4.SelectedText = "";
            this.ProductKey4.Size = new Size(80, 28);
            this.ProductKey4.TabIndex = 3;
            this.ProductKey4.UseSelectable = true;
            this.ProductKey4.TextChanged += new EventHandler(this.ProductKey_TextChanged);
            this.ProductKey4.KeyDown += new KeyEventHandler(this.ProductKey_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new Point(479, 218);
            this.metroLabel1.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(24, 20);
            this.metroLabel1.TabIndex = 7;
            this.metroLabel1.Text = "―";
            // 
            // ProductKey5
            // 
            this.ProductKey5.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.ProductKey5.Lines = new string[0];
            this.ProductKey5.Location = new Point(511, 215);
            this.ProductKey5.Margin = new Padding(4);
            this.ProductKey5.MaxLength = 32767;
            this.ProductKey5.Name = "ProductKey5";
            this.ProductKey5.PasswordChar = '\0';
            this.ProductKey5.ScrollBars = ScrollBars.None;
            this.ProductKey5.SelectedText = "";
            this.ProductKey5.Size = new Size(80, 28);
            this.ProductKey5.TabIndex = 4;
            this.ProductKey5.UseSelectable = true;
            this.ProductKey5.TextChanged += new EventHandler(this.ProductKey_TextChanged);
            this.ProductKey5.KeyDown += new KeyEventHandler(this.ProductKey_KeyDown);
            // 
            // WelcomeLabel
            // 
            this.WelcomeLabel.Location = new Point(31, 87);
            this.WelcomeLabel.Margin = new Padding(4, 0, 4, 0);
            this.WelcomeLabel.Name = "WelcomeLabel";
            this.WelcomeLabel.Size = new Size(713, 47);
            this.WelcomeLabel.TabIndex = 9;
            this.WelcomeLabel.Text = "Welcome to Torkel Viewer report tool.";
            this.WelcomeLabel.WrapToLine = true;
            // 
            // FirstUseDescription
            // 
            this.FirstUseDescription.Location = new Point(31, 134);
            this.FirstUseDescription.Margin = new Padding(4, 0, 4, 0);
            this.FirstUseDescription.Name = "FirstUseDescription";
            this.FirstUseDescription.Size = new Size(711, 66);
            this.FirstUseDescription.TabIndex = 10;
            this.FirstUseDescription.Text = "You need to enter your product key before you can use this software for the first time.";
            this.FirstUseDescription.WrapToLine = true;
            // 
            // RegisterButton
            // 
            this.RegisterButton.Location = new Point(578, 286);
            this.RegisterButton.Margin = new Padding(4);
            this.RegisterButton.Name = "RegisterButton";
            this.RegisterButton.Size = new Size(133, 50);
            this.RegisterButton.TabIndex = 6;
            this.RegisterButton.Text = "OK";
            this.RegisterButton.UseSelectable = true;
            this.RegisterButton.Click += new EventHandler(this.RegisterButton_Click);
            // 
            // CancelLicenseFormButton
            // 
            this.CancelLicenseFormButton.Location = new Point(31, 286);
            this.CancelLicenseFormButton.Margin = new Padding(4);
            this.CancelLicenseFormButton.Name = "CancelLicenseFormButton";
            this.CancelLicenseFormButton.Size = new Size(133, 50);
            this.CancelLicenseFormButton.TabIndex = 7;
            this.CancelLicenseFormButton.Text = "Close";
            this.CancelLicenseFormButton.UseSelectable = true;
            this.CancelLicenseFormButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // ProductKey6
            // 
            this.ProductKey6.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.ProductKey6.Lines = new string[0];
            this.ProductKey6.Location = new Point(631, 215);
            this.ProductKey6.Margin = new Padding(4);
            this.ProductKey6.MaxLength = 32767;
            this.ProductKey6.Name = "ProductKey6";
            this.ProductKey6.PasswordChar = '\0';
            this.ProductKey6.ScrollBars = ScrollBars.None;
            this.ProductKey6.SelectedText = "";
            this.ProductKey6.Size = new Size(80, 28);
            this.ProductKey6.TabIndex = 5;
            this.ProductKey6.UseSelectable = true;
            this.ProductKey6.TextChanged += new EventHandler(this.ProductKey_TextChanged);
            this.ProductKey6.KeyDown += new KeyEventHandler(this.ProductKey_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new Point(599, 218);
            this.metroLabel2.Margin = new Padding(4, 0, 4, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(24, 20);
            this.metroLabel2.TabIndex = 14;
            this.metroLabel2.Text = "―";
            // 
            // LicenseForm
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(744, 362);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.ProductKey6);
            this.Controls.Add(this.CancelLicenseFormButton);
            this.Controls.Add(this.RegisterButton);
            this.Controls.Add(this.FirstUseDescription);
            this.Controls.Add(this.WelcomeLabel);
            this.Controls.Add(this.ProductKey5);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.ProductKey4);
            this.Controls.Add(this.Separator3);
            this.Controls.Add(this.ProductKey3);
            this.Controls.Add(this.Separator2);
            this.Controls.Add(this.ProductKey2);
            this.Controls.Add(this.Separator1);
            this.Controls.Add(this.ProductKey1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "LicenseForm";
            this.Padding = new Padding(27, 74, 27, 25);
            this.Resizable = false;
            this.ShadowType = MetroFormShadowType.DropShadow;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Text = "First use";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
