namespace TorkelViewer
{
    partial class IDFieldControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.keyTextBox = new MetroFramework.Controls.MetroTextBox();
            this.valueTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // keyTextBox
            // 
            this.keyTextBox.Lines = new string[0];
            this.keyTextBox.Location = new System.Drawing.Point(16, 4);
            this.keyTextBox.MaxLength = 32767;
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.PasswordChar = '\0';
            this.keyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.keyTextBox.SelectedText = "";
            this.keyTextBox.Size = new System.Drawing.Size(310, 25);
            this.keyTextBox.TabIndex = 0;
            this.keyTextBox.UseSelectable = true;
            // 
            // valueTextBox
            // 
            this.valueTextBox.Lines = new string[0];
            this.valueTextBox.Location = new System.Drawing.Point(332, 4);
            this.valueTextBox.MaxLength = 32767;
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.PasswordChar = '\0';
            this.valueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.valueTextBox.SelectedText = "";
            this.valueTextBox.Size = new System.Drawing.Size(310, 25);
            this.valueTextBox.TabIndex = 1;
            this.valueTextBox.UseSelectable = true;
            // 
            // IDFieldControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.valueTextBox);
            this.Controls.Add(this.keyTextBox);
            this.Name = "IDField";
            this.Size = new System.Drawing.Size(655, 32);
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroTextBox keyTextBox;
        private MetroFramework.Controls.MetroTextBox valueTextBox;
    }
}
