namespace TorkelViewer
{
    using System;
    using System.Drawing;
    using MetroFramework.Controls;
    using MetroFramework.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using OxyPlot.Series;
    using OxyPlot;
    using OxyPlot.Axes;
    using OxyPlot.WindowsForms;
    using MetroFramework;
    using System.Runtime.CompilerServices;

    public partial class TorkelViewer : MetroForm
    {
        private void InitializeOwnedTorkelAndResultPanels()
        {
            metroLabel57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel57.Name = "metroLabel57";
            metroLabel57.Size = new System.Drawing.Size(32, 20);
            metroLabel57.TabIndex = 5;
            metroLabel57.Text = "TXL";
            // 
            // metroTextBox72
            // 
            this.metroTextBox72.CustomButton.Image = null;
            this.metroTextBox72.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox72.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox72.CustomButton.Name = "";
            this.metroTextBox72.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox72.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox72.CustomButton.TabIndex = 1;
            this.metroTextBox72.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox72.CustomButton.UseSelectable = true;
            this.metroTextBox72.CustomButton.Visible = false;
            this.metroTextBox72.Lines = new string[0];
            this.metroTextBox72.Location = new System.Drawing.Point(211, 98);
            this.metroTextBox72.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox72.MaxLength = 32767;
            this.metroTextBox72.Name = "metroTextBox72";
            this.metroTextBox72.PasswordChar = '\0';
            this.metroTextBox72.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox72.SelectedText = "";
            this.metroTextBox72.SelectionLength = 0;
            this.metroTextBox72.SelectionStart = 0;
            this.metroTextBox72.ShortcutsEnabled = true;
            this.metroTextBox72.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox72.TabIndex = 2;
            this.metroTextBox72.UseSelectable = true;
            this.metroTextBox72.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox72.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox83
            // 
            this.metroTextBox83.CustomButton.Image = null;
            this.metroTextBox83.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox83.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox83.CustomButton.Name = "";
            this.metroTextBox83.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox83.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox83.CustomButton.TabIndex = 1;
            this.metroTextBox83.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox83.CustomButton.UseSelectable = true;
            this.metroTextBox83.CustomButton.Visible = false;
            this.metroTextBox83.Lines = new string[0];
            this.metroTextBox83.Location = new System.Drawing.Point(155, 130);
            this.metroTextBox83.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox83.MaxLength = 32767;
            this.metroTextBox83.Name = "metroTextBox83";
            this.metroTextBox83.PasswordChar = '\0';
            this.metroTextBox83.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox83.SelectedText = "";
            this.metroTextBox83.SelectionLength = 0;
            this.metroTextBox83.SelectionStart = 0;
            this.metroTextBox83.ShortcutsEnabled = true;
            this.metroTextBox83.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox83.TabIndex = 2;
            this.metroTextBox83.UseSelectable = true;
            this.metroTextBox83.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox83.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox78
            // 
            this.metroTextBox78.CustomButton.Image = null;
            this.metroTextBox78.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox78.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox78.CustomButton.Name = "";
            this.metroTextBox78.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox78.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox78.CustomButton.TabIndex = 1;
            this.metroTextBox78.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox78.CustomButton.UseSelectable = true;
            this.metroTextBox78.CustomButton.Visible = false;
            this.metroTextBox78.Lines = new string[0];
            this.metroTextBox78.Location = new System.Drawing.Point(211, 130);
            this.metroTextBox78.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox78.MaxLength = 32767;
            this.metroTextBox78.Name = "metroTextBox78";
            this.metroTextBox78.PasswordChar = '\0';
            this.metroTextBox78.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox78.SelectedText = "";
            this.metroTextBox78.SelectionLength = 0;
            this.metroTextBox78.SelectionStart = 0;
            this.metroTextBox78.ShortcutsEnabled = true;
            this.metroTextBox78.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox78.TabIndex = 2;
            this.metroTextBox78.UseSelectable = true;
            this.metroTextBox78.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox78.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel58
            // 
            metroLabel58.AutoSize = true;
            metroLabel58.Location = new System.Drawing.Point(4, 106);
            metroLabel58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel58.Name = "metroLabel58";
            metroLabel58.Size = new System.Drawing.Size(32, 20);
            metroLabel58.TabIndex = 5;
            metroLabel58.Text = "TXL";
            // 
            // metroTextBox81
            // 
            this.metroTextBox81.CustomButton.Image = null;
            this.metroTextBox81.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox81.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox81.CustomButton.Name = "";
            this.metroTextBox81.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox81.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox81.CustomButton.TabIndex = 1;
            this.metroTextBox81.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox81.CustomButton.UseSelectable = true;
            this.metroTextBox81.CustomButton.Visible = false;
            this.metroTextBox81.Lines = new string[0];
            this.metroTextBox81.Location = new System.Drawing.Point(211, 160);
            this.metroTextBox81.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox81.MaxLength = 32767;
            this.metroTextBox81.Name = "metroTextBox81";
            this.metroTextBox81.PasswordChar = '\0';
            this.metroTextBox81.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox81.SelectedText = "";
            this.metroTextBox81.SelectionLength = 0;
            this.metroTextBox81.SelectionStart = 0;
            this.metroTextBox81.ShortcutsEnabled = true;
            this.metroTextBox81.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox81.TabIndex = 2;
            this.metroTextBox81.UseSelectable = true;
            this.metroTextBox81.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox81.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox77
            // 
            this.metroTextBox77.CustomButton.Image = null;
            this.metroTextBox77.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox77.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox77.CustomButton.Name = "";
            this.metroTextBox77.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox77.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox77.CustomButton.TabIndex = 1;
            this.metroTextBox77.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox77.CustomButton.UseSelectable = true;
            this.metroTextBox77.CustomButton.Visible = false;
            this.metroTextBox77.Lines = new string[0];
            this.metroTextBox77.Location = new System.Drawing.Point(155, 98);
            this.metroTextBox77.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox77.MaxLength = 32767;
            this.metroTextBox77.Name = "metroTextBox77";
            this.metroTextBox77.PasswordChar = '\0';
            this.metroTextBox77.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox77.SelectedText = "";
            this.metroTextBox77.SelectionLength = 0;
            this.metroTextBox77.SelectionStart = 0;
            this.metroTextBox77.ShortcutsEnabled = true;
            this.metroTextBox77.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox77.TabIndex = 2;
            this.metroTextBox77.UseSelectable = true;
            this.metroTextBox77.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox77.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox84
            // 
            this.metroTextBox84.CustomButton.Image = null;
            this.metroTextBox84.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox84.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox84.CustomButton.Name = "";
            this.metroTextBox84.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox84.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox84.CustomButton.TabIndex = 1;
            this.metroTextBox84.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox84.CustomButton.UseSelectable = true;
            this.metroTextBox84.CustomButton.Visible = false;
            this.metroTextBox84.Lines = new string[0];
            this.metroTextBox84.Location = new System.Drawing.Point(211, 190);
            this.metroTextBox84.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox84.MaxLength = 32767;
            this.metroTextBox84.Name = "metroTextBox84";
            this.metroTextBox84.PasswordChar = '\0';
            this.metroTextBox84.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox84.SelectedText = "";
            this.metroTextBox84.SelectionLength = 0;
            this.metroTextBox84.SelectionStart = 0;
            this.metroTextBox84.ShortcutsEnabled = true;
            this.metroTextBox84.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox84.TabIndex = 2;
            this.metroTextBox84.UseSelectable = true;
            this.metroTextBox84.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox84.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel59
            // 
            metroLabel59.AutoSize = true;
            metroLabel59.Location = new System.Drawing.Point(4, 75);
            metroLabel59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel59.Name = "metroLabel59";
            metroLabel59.Size = new System.Drawing.Size(32, 20);
            metroLabel59.TabIndex = 5;
            metroLabel59.Text = "TXL";
            // 
            // metroTextBox75
            // 
            this.metroTextBox75.CustomButton.Image = null;
            this.metroTextBox75.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox75.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox75.CustomButton.Name = "";
            this.metroTextBox75.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox75.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox75.CustomButton.TabIndex = 1;
            this.metroTextBox75.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox75.CustomButton.UseSelectable = true;
            this.metroTextBox75.CustomButton.Visible = false;
            this.metroTextBox75.Lines = new string[0];
            this.metroTextBox75.Location = new System.Drawing.Point(211, 222);
            this.metroTextBox75.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox75.MaxLength = 32767;
            this.metroTextBox75.Name = "metroTextBox75";
            this.metroTextBox75.PasswordChar = '\0';
            this.metroTextBox75.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox75.SelectedText = "";
            this.metroTextBox75.SelectionLength = 0;
            this.metroTextBox75.SelectionStart = 0;
            this.metroTextBox75.ShortcutsEnabled = true;
            this.metroTextBox75.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox75.TabIndex = 2;
            this.metroTextBox75.UseSelectable = true;
            this.metroTextBox75.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox75.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox74
            // 
            this.metroTextBox74.CustomButton.Image = null;
            this.metroTextBox74.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox74.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox74.CustomButton.Name = "";
            this.metroTextBox74.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox74.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox74.CustomButton.TabIndex = 1;
            this.metroTextBox74.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox74.CustomButton.UseSelectable = true;
            this.metroTextBox74.CustomButton.Visible = false;
            this.metroTextBox74.Lines = new string[0];
            this.metroTextBox74.Location = new System.Drawing.Point(155, 69);
            this.metroTextBox74.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox74.MaxLength = 32767;
            this.metroTextBox74.Name = "metroTextBox74";
            this.metroTextBox74.PasswordChar = '\0';
            this.metroTextBox74.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox74.SelectedText = "";
            this.metroTextBox74.SelectionLength = 0;
            this.metroTextBox74.SelectionStart = 0;
            this.metroTextBox74.ShortcutsEnabled = true;
            this.metroTextBox74.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox74.TabIndex = 2;
            this.metroTextBox74.UseSelectable = true;
            this.metroTextBox74.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox74.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox66
            // 
            this.metroTextBox66.CustomButton.Image = null;
            this.metroTextBox66.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox66.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox66.CustomButton.Name = "";
            this.metroTextBox66.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox66.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox66.CustomButton.TabIndex = 1;
            this.metroTextBox66.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox66.CustomButton.UseSelectable = true;
            this.metroTextBox66.CustomButton.Visible = false;
            this.metroTextBox66.Lines = new string[0];
            this.metroTextBox66.Location = new System.Drawing.Point(211, 251);
            this.metroTextBox66.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox66.MaxLength = 32767;
            this.metroTextBox66.Name = "metroTextBox66";
            this.metroTextBox66.PasswordChar = '\0';
            this.metroTextBox66.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox66.SelectedText = "";
            this.metroTextBox66.SelectionLength = 0;
            this.metroTextBox66.SelectionStart = 0;
            this.metroTextBox66.ShortcutsEnabled = true;
            this.metroTextBox66.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox66.TabIndex = 2;
            this.metroTextBox66.UseSelectable = true;
            this.metroTextBox66.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox66.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel63
            // 
            metroLabel63.AutoSize = true;
            metroLabel63.Location = new System.Drawing.Point(4, 46);
            metroLabel63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel63.Name = "metroLabel63";
            metroLabel63.Size = new System.Drawing.Size(32, 20);
            metroLabel63.TabIndex = 5;
            metroLabel63.Text = "TXL";
            // 
            // metroTextBox68
            // 
            this.metroTextBox68.CustomButton.Image = null;
            this.metroTextBox68.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox68.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox68.CustomButton.Name = "";
            this.metroTextBox68.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox68.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox68.CustomButton.TabIndex = 1;
            this.metroTextBox68.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox68.CustomButton.UseSelectable = true;
            this.metroTextBox68.CustomButton.Visible = false;
            this.metroTextBox68.Lines = new string[0];
            this.metroTextBox68.Location = new System.Drawing.Point(155, 38);
            this.metroTextBox68.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox68.MaxLength = 32767;
            this.metroTextBox68.Name = "metroTextBox68";
            this.metroTextBox68.PasswordChar = '\0';
            this.metroTextBox68.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox68.SelectedText = "";
            this.metroTextBox68.SelectionLength = 0;
            this.metroTextBox68.SelectionStart = 0;
            this.metroTextBox68.ShortcutsEnabled = true;
            this.metroTextBox68.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox68.TabIndex = 2;
            this.metroTextBox68.UseSelectable = true;
            this.metroTextBox68.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox68.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CalcLoadArea
            // 
            CalcLoadArea.AutoSize = true;
            CalcLoadArea.BackColor = System.Drawing.SystemColors.ScrollBar;
            CalcLoadArea.Location = new System.Drawing.Point(307, 257);
            CalcLoadArea.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            CalcLoadArea.Name = "CalcLoadArea";
            CalcLoadArea.Size = new System.Drawing.Size(237, 33);
            CalcLoadArea.TabIndex = 7;
            CalcLoadArea.Text = "Calculate possible tests";
            CalcLoadArea.UseCustomBackColor = true;
            CalcLoadArea.UseSelectable = true;
            CalcLoadArea.Click += new System.EventHandler(CalcLoadArea_Click);
            // 
            // metroPanel11
            // 
            metroPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel11.Controls.Add(advOwnedTorkelLabel);
            metroPanel11.Controls.Add(OwnedTorkel);
            metroPanel11.HorizontalScrollbarBarColor = true;
            metroPanel11.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel11.HorizontalScrollbarSize = 10;
            metroPanel11.Location = new System.Drawing.Point(549, 2);
            metroPanel11.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            metroPanel11.Name = "metroPanel11";
            metroPanel11.Size = new System.Drawing.Size(237, 288);
            metroPanel11.TabIndex = 2;
            metroPanel11.VerticalScrollbarBarColor = true;
            metroPanel11.VerticalScrollbarHighlightOnWheel = false;
            metroPanel11.VerticalScrollbarSize = 11;
            // 
            // advOwnedTorkelLabel
            // 
            advOwnedTorkelLabel.AutoSize = true;
            advOwnedTorkelLabel.FontSize = global::MetroFramework.MetroLabelSize.Tall;
            advOwnedTorkelLabel.Location = new System.Drawing.Point(4, 0);
            advOwnedTorkelLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            advOwnedTorkelLabel.Name = "advOwnedTorkelLabel";
            advOwnedTorkelLabel.Size = new System.Drawing.Size(131, 25);
            advOwnedTorkelLabel.TabIndex = 4;
            advOwnedTorkelLabel.Text = "Owned Torkels";
            // 
            // OwnedTorkel
            // 
            OwnedTorkel.Controls.Add(metroTextBox44);
            OwnedTorkel.Controls.Add(metroLabel35);
            OwnedTorkel.Controls.Add(metroLabel34);
            OwnedTorkel.Controls.Add(metroLabel33);
            OwnedTorkel.Controls.Add(metroLabel36);
            OwnedTorkel.Controls.Add(metroTextBox45);
            OwnedTorkel.Controls.Add(metroLabel37);
            OwnedTorkel.Controls.Add(metroTextBox51);
            OwnedTorkel.Controls.Add(metroLabel38);
            OwnedTorkel.Controls.Add(metroTextBox50);
            OwnedTorkel.Controls.Add(metroLabel39);
            OwnedTorkel.Controls.Add(metroTextBox49);
            OwnedTorkel.Controls.Add(metroLabel40);
            OwnedTorkel.Controls.Add(metroTextBox48);
            OwnedTorkel.Controls.Add(metroTextBox46);
            OwnedTorkel.Controls.Add(metroTextBox47);
            OwnedTorkel.HorizontalScrollbarBarColor = true;
            OwnedTorkel.HorizontalScrollbarHighlightOnWheel = false;
            OwnedTorkel.HorizontalScrollbarSize = 10;
            OwnedTorkel.Location = new System.Drawing.Point(-1, 30);
            OwnedTorkel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            OwnedTorkel.Name = "OwnedTorkel";
            OwnedTorkel.Size = new System.Drawing.Size(233, 251);
            OwnedTorkel.TabIndex = 5;
            OwnedTorkel.VerticalScrollbarBarColor = true;
            OwnedTorkel.VerticalScrollbarHighlightOnWheel = false;
            OwnedTorkel.VerticalScrollbarSize = 11;
            // 
            // metroTextBox44
            // 
            this.metroTextBox44.CustomButton.Image = null;
            this.metroTextBox44.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox44.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox44.CustomButton.Name = "";
            this.metroTextBox44.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox44.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox44.CustomButton.TabIndex = 1;
            this.metroTextBox44.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox44.CustomButton.UseSelectable = true;
            this.metroTextBox44.CustomButton.Visible = false;
            this.metroTextBox44.Lines = new string[0];
            this.metroTextBox44.Location = new System.Drawing.Point(176, 1);
            this.metroTextBox44.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox44.MaxLength = 32767;
            this.metroTextBox44.Name = "metroTextBox44";
            this.metroTextBox44.PasswordChar = '\0';
            this.metroTextBox44.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox44.SelectedText = "";
            this.metroTextBox44.SelectionLength = 0;
            this.metroTextBox44.SelectionStart = 0;
            this.metroTextBox44.ShortcutsEnabled = true;
            this.metroTextBox44.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox44.TabIndex = 2;
            this.metroTextBox44.UseSelectable = true;
            this.metroTextBox44.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox44.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel35
            // 
            metroLabel35.AutoSize = true;
            metroLabel35.Location = new System.Drawing.Point(5, 66);
            metroLabel35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel35.Name = "metroLabel35";
            metroLabel35.Size = new System.Drawing.Size(17, 20);
            metroLabel35.TabIndex = 3;
            metroLabel35.Text = "3";
            // 
            // metroLabel34
            // 
            metroLabel34.AutoSize = true;
            metroLabel34.Location = new System.Drawing.Point(5, 34);
            metroLabel34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel34.Name = "metroLabel34";
            metroLabel34.Size = new System.Drawing.Size(17, 20);
            metroLabel34.TabIndex = 3;
            metroLabel34.Text = "2";
            // 
            // metroLabel33
            // 
            metroLabel33.AutoSize = true;
            metroLabel33.Location = new System.Drawing.Point(5, 5);
            metroLabel33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel33.Name = "metroLabel33";
            metroLabel33.Size = new System.Drawing.Size(17, 20);
            metroLabel33.TabIndex = 3;
            metroLabel33.Text = "1";
            // 
            // metroLabel36
            // 
            metroLabel36.AutoSize = true;
            metroLabel36.Location = new System.Drawing.Point(5, 97);
            metroLabel36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel36.Name = "metroLabel36";
            metroLabel36.Size = new System.Drawing.Size(17, 20);
            metroLabel36.TabIndex = 3;
            metroLabel36.Text = "4";
            // 
            // metroTextBox45
            // 
            this.metroTextBox45.CustomButton.Image = null;
            this.metroTextBox45.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox45.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox45.CustomButton.Name = "";
            this.metroTextBox45.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox45.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox45.CustomButton.TabIndex = 1;
            this.metroTextBox45.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox45.CustomButton.UseSelectable = true;
            this.metroTextBox45.CustomButton.Visible = false;
            this.metroTextBox45.Lines = new string[0];
            this.metroTextBox45.Location = new System.Drawing.Point(176, 32);
            this.metroTextBox45.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox45.MaxLength = 32767;
            this.metroTextBox45.Name = "metroTextBox45";
            this.metroTextBox45.PasswordChar = '\0';
            this.metroTextBox45.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox45.SelectedText = "";
            this.metroTextBox45.SelectionLength = 0;
            this.metroTextBox45.SelectionStart = 0;
            this.metroTextBox45.ShortcutsEnabled = true;
            this.metroTextBox45.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox45.TabIndex = 2;
            this.metroTextBox45.UseSelectable = true;
            this.metroTextBox45.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox45.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel37
            // 
            metroLabel37.AutoSize = true;
            metroLabel37.Location = new System.Drawing.Point(5, 128);
            metroLabel37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel37.Name = "metroLabel37";
            metroLabel37.Size = new System.Drawing.Size(17, 20);
            metroLabel37.TabIndex = 3;
            metroLabel37.Text = "5";
            // 
            // metroTextBox51
            // 
            this.metroTextBox51.CustomButton.Image = null;
            this.metroTextBox51.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox51.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox51.CustomButton.Name = "";
            this.metroTextBox51.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox51.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox51.CustomButton.TabIndex = 1;
            this.metroTextBox51.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox51.CustomButton.UseSelectable = true;
            this.metroTextBox51.CustomButton.Visible = false;
            this.metroTextBox51.Lines = new string[0];
            this.metroTextBox51.Location = new System.Drawing.Point(176, 217);
            this.metroTextBox51.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox51.MaxLength = 32767;
            this.metroTextBox51.Name = "metroTextBox51";
            this.metroTextBox51.PasswordChar = '\0';
            this.metroTextBox51.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox51.SelectedText = "";
            this.metroTextBox51.SelectionLength = 0;
            this.metroTextBox51.SelectionStart = 0;
            this.metroTextBox51.ShortcutsEnabled = true;
            this.metroTextBox51.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox51.TabIndex = 2;
            this.metroTextBox51.UseSelectable = true;
            this.metroTextBox51.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox51.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel38
            // 
            metroLabel38.AutoSize = true;
            metroLabel38.Location = new System.Drawing.Point(5, 158);
            metroLabel38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel38.Name = "metroLabel38";
            metroLabel38.Size = new System.Drawing.Size(17, 20);
            metroLabel38.TabIndex = 3;
            metroLabel38.Text = "6";
            // 
            // metroTextBox50
            // 
            this.metroTextBox50.CustomButton.Image = null;
            this.metroTextBox50.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox50.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox50.CustomButton.Name = "";
            this.metroTextBox50.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox50.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox50.CustomButton.TabIndex = 1;
            this.metroTextBox50.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox50.CustomButton.UseSelectable = true;
            this.metroTextBox50.CustomButton.Visible = false;
            this.metroTextBox50.Lines = new string[0];
            this.metroTextBox50.Location = new System.Drawing.Point(176, 186);
            this.metroTextBox50.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox50.MaxLength = 32767;
            this.metroTextBox50.Name = "metroTextBox50";
            this.metroTextBox50.PasswordChar = '\0';
            this.metroTextBox50.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox50.SelectedText = "";
            this.metroTextBox50.SelectionLength = 0;
            this.metroTextBox50.SelectionStart = 0;
            this.metroTextBox50.ShortcutsEnabled = true;
            this.metroTextBox50.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox50.TabIndex = 2;
            this.metroTextBox50.UseSelectable = true;
            this.metroTextBox50.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox50.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel39
            // 
            metroLabel39.AutoSize = true;
            metroLabel39.Location = new System.Drawing.Point(5, 190);
            metroLabel39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel39.Name = "metroLabel39";
            metroLabel39.Size = new System.Drawing.Size(17, 20);
            metroLabel39.TabIndex = 3;
            metroLabel39.Text = "7";
            // 
            // metroTextBox49
            // 
            this.metroTextBox49.CustomButton.Image = null;
            this.metroTextBox49.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox49.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox49.CustomButton.Name = "";
            this.metroTextBox49.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox49.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox49.CustomButton.TabIndex = 1;
            this.metroTextBox49.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox49.CustomButton.UseSelectable = true;
            this.metroTextBox49.CustomButton.Visible = false;
            this.metroTextBox49.Lines = new string[0];
            this.metroTextBox49.Location = new System.Drawing.Point(176, 154);
            this.metroTextBox49.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox49.MaxLength = 32767;
            this.metroTextBox49.Name = "metroTextBox49";
            this.metroTextBox49.PasswordChar = '\0';
            this.metroTextBox49.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox49.SelectedText = "";
            this.metroTextBox49.SelectionLength = 0;
            this.metroTextBox49.SelectionStart = 0;
            this.metroTextBox49.ShortcutsEnabled = true;
            this.metroTextBox49.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox49.TabIndex = 2;
            this.metroTextBox49.UseSelectable = true;
            this.metroTextBox49.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox49.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel40
            // 
            metroLabel40.AutoSize = true;
            metroLabel40.Location = new System.Drawing.Point(5, 220);
            metroLabel40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel40.Name = "metroLabel40";
            metroLabel40.Size = new System.Drawing.Size(17, 20);
            metroLabel40.TabIndex = 3;
            metroLabel40.Text = "8";
            // 
            // metroTextBox48
            // 
            this.metroTextBox48.CustomButton.Image = null;
            this.metroTextBox48.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox48.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox48.CustomButton.Name = "";
            this.metroTextBox48.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox48.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox48.CustomButton.TabIndex = 1;
            this.metroTextBox48.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox48.CustomButton.UseSelectable = true;
            this.metroTextBox48.CustomButton.Visible = false;
            this.metroTextBox48.Lines = new string[0];
            this.metroTextBox48.Location = new System.Drawing.Point(176, 124);
            this.metroTextBox48.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox48.MaxLength = 32767;
            this.metroTextBox48.Name = "metroTextBox48";
            this.metroTextBox48.PasswordChar = '\0';
            this.metroTextBox48.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox48.SelectedText = "";
            this.metroTextBox48.SelectionLength = 0;
            this.metroTextBox48.SelectionStart = 0;
            this.metroTextBox48.ShortcutsEnabled = true;
            this.metroTextBox48.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox48.TabIndex = 2;
            this.metroTextBox48.UseSelectable = true;
            this.metroTextBox48.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox48.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox46
            // 
            this.metroTextBox46.CustomButton.Image = null;
            this.metroTextBox46.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox46.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox46.CustomButton.Name = "";
            this.metroTextBox46.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox46.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox46.CustomButton.TabIndex = 1;
            this.metroTextBox46.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox46.CustomButton.UseSelectable = true;
            this.metroTextBox46.CustomButton.Visible = false;
            this.metroTextBox46.Lines = new string[0];
            this.metroTextBox46.Location = new System.Drawing.Point(176, 62);
            this.metroTextBox46.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox46.MaxLength = 32767;
            this.metroTextBox46.Name = "metroTextBox46";
            this.metroTextBox46.PasswordChar = '\0';
            this.metroTextBox46.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox46.SelectedText = "";
            this.metroTextBox46.SelectionLength = 0;
            this.metroTextBox46.SelectionStart = 0;
            this.metroTextBox46.ShortcutsEnabled = true;
            this.metroTextBox46.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox46.TabIndex = 2;
            this.metroTextBox46.UseSelectable = true;
            this.metroTextBox46.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox46.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox47
            // 
            this.metroTextBox47.CustomButton.Image = null;
            this.metroTextBox47.CustomButton.Location = new System.Drawing.Point(29, 1);
            this.metroTextBox47.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox47.CustomButton.Name = "";
            this.metroTextBox47.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox47.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox47.CustomButton.TabIndex = 1;
            this.metroTextBox47.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox47.CustomButton.UseSelectable = true;
            this.metroTextBox47.CustomButton.Visible = false;
            this.metroTextBox47.Lines = new string[0];
            this.metroTextBox47.Location = new System.Drawing.Point(176, 94);
            this.metroTextBox47.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox47.MaxLength = 32767;
            this.metroTextBox47.Name = "metroTextBox47";
            this.metroTextBox47.PasswordChar = '\0';
            this.metroTextBox47.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox47.SelectedText = "";
            this.metroTextBox47.SelectionLength = 0;
            this.metroTextBox47.SelectionStart = 0;
            this.metroTextBox47.ShortcutsEnabled = true;
            this.metroTextBox47.Size = new System.Drawing.Size(55, 27);
            this.metroTextBox47.TabIndex = 2;
            this.metroTextBox47.UseSelectable = true;
            this.metroTextBox47.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox47.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // FindCeapestConfig
            // 
            FindCeapestConfig.AutoSize = true;
            FindCeapestConfig.BackColor = System.Drawing.SystemColors.ScrollBar;
            FindCeapestConfig.Location = new System.Drawing.Point(4, 257);
            FindCeapestConfig.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            FindCeapestConfig.Name = "FindCeapestConfig";
            FindCeapestConfig.Size = new System.Drawing.Size(295, 33);
            FindCeapestConfig.TabIndex = 4;
            FindCeapestConfig.Text = "Find cheapest configuration";
            FindCeapestConfig.UseCustomBackColor = true;
            FindCeapestConfig.UseSelectable = true;
            FindCeapestConfig.Click += new System.EventHandler(FindCeapestConfig_Click);
            // 
            // metroPanel13
            // 
            metroPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel13.Controls.Add(advCalcResLabel);
            metroPanel13.Controls.Add(advPosTestLabel);
            metroPanel13.Controls.Add(posRmax);
            metroPanel13.Controls.Add(metroLabel79);
            metroPanel13.Controls.Add(posImin);
            metroPanel13.Controls.Add(metroLabel80);
            metroPanel13.Controls.Add(metroLabel82);
            metroPanel13.Controls.Add(metroLabel83);
            metroPanel13.Controls.Add(posPmin);
            metroPanel13.Controls.Add(metroLabel81);
            metroPanel13.Controls.Add(advConstResLabel);
            metroPanel13.Controls.Add(posPmax);
            metroPanel13.Controls.Add(posRmin);
            metroPanel13.Controls.Add(advConstCurLabel);
            metroPanel13.Controls.Add(advConstPowLabel);
            metroPanel13.Controls.Add(posImax);
            metroPanel13.HorizontalScrollbarBarColor = true;
            metroPanel13.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel13.HorizontalScrollbarSize = 10;
            metroPanel13.Location = new System.Drawing.Point(4, 524);
            metroPanel13.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            metroPanel13.Name = "metroPanel13";
            metroPanel13.Size = new System.Drawing.Size(401, 164);
            metroPanel13.TabIndex = 3;
            metroPanel13.VerticalScrollbarBarColor = true;
            metroPanel13.VerticalScrollbarHighlightOnWheel = false;
            metroPanel13.VerticalScrollbarSize = 11;
            // 
            // advCalcResLabel
            // 
            advCalcResLabel.AutoSize = true;
            advCalcResLabel.FontSize = global::MetroFramework.MetroLabelSize.Tall;
            advCalcResLabel.FontWeight = global::MetroFramework.MetroLabelWeight.Regular;
            advCalcResLabel.Location = new System.Drawing.Point(4, 4);
            advCalcResLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            advCalcResLabel.Name = "advCalcResLabel";
            advCalcResLabel.Size = new System.Drawing.Size(250, 25);
            advCalcResLabel.TabIndex = 32;
            advCalcResLabel.Text = "Advanced Calculator Results";
            // 
            // advPosTestLabel
            // 
            advPosTestLabel.AutoSize = true;
            advPosTestLabel.FontWeight = global::MetroFramework.MetroLabelWeight.Regular;
            advPosTestLabel.Location = new System.Drawing.Point(4, 28);
            advPosTestLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            advPosTestLabel.Name = "advPosTestLabel";
            advPosTestLabel.Size = new System.Drawing.Size(97, 20);
            advPosTestLabel.TabIndex = 25;
            advPosTestLabel.Text = "Possible tests";
            // 
            // posRmax
            // 
            this.posRmax.CustomButton.Image = null;
            this.posRmax.CustomButton.Location = new System.Drawing.Point(31, 1);
            this.posRmax.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posRmax.CustomButton.Name = "";
            this.posRmax.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.posRmax.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.posRmax.CustomButton.TabIndex = 1;
            this.posRmax.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.posRmax.CustomButton.UseSelectable = true;
            this.posRmax.CustomButton.Visible = false;
            this.posRmax.Enabled = false;
            this.posRmax.Lines = new string[0];
            this.posRmax.Location = new System.Drawing.Point(240, 124);
            this.posRmax.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posRmax.MaxLength = 32767;
            this.posRmax.Name = "posRmax";
            this.posRmax.PasswordChar = '\0';
            this.posRmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posRmax.SelectedText = "";
            this.posRmax.SelectionLength = 0;
            this.posRmax.SelectionStart = 0;
            this.posRmax.ShortcutsEnabled = true;
            this.posRmax.Size = new System.Drawing.Size(57, 27);
            this.posRmax.TabIndex = 7;
            this.posRmax.UseSelectable = true;
            this.posRmax.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.posRmax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel79
            // 
            metroLabel79.AutoSize = true;
            metroLabel79.BackColor = System.Drawing.Color.Transparent;
            metroLabel79.FontSize = global::MetroFramework.MetroLabelSize.Small;
            metroLabel79.Location = new System.Drawing.Point(304, 132);
            metroLabel79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel79.Name = "metroLabel79";
            metroLabel79.Size = new System.Drawing.Size(18, 17);
            metroLabel79.TabIndex = 26;
            metroLabel79.Text = "Ω";
            metroLabel79.UseCustomBackColor = true;
            // 
            // posImin
            // 
            this.posImin.CustomButton.Image = null;
            this.posImin.CustomButton.Location = new System.Drawing.Point(31, 1);
            this.posImin.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posImin.CustomButton.Name = "";
            this.posImin.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.posImin.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            this.posImin.CustomButton.TabIndex = 1;
            this.posImin.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.posImin.CustomButton.UseSelectable = true;
            this.posImin.CustomButton.Visible = false;
            this.posImin.Enabled = false;
            this.posImin.Lines = new string[0];
            this.posImin.Location = new System.Drawing.Point(179, 63);
            this.posImin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posImin.MaxLength = 32767;
            this.posImin.Name = "posImin";
            this.posImin.PasswordChar = '\0';
            this.posImin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posImin.SelectedText = "";
            this.posImin.SelectionLength = 0;
            this.posImin.SelectionStart = 0;
            this.posImin.ShortcutsEnabled = true;
            this.posImin.Size = new System.Drawing.Size(57, 27);
            this.posImin.TabIndex = 7;
            this.posImin.UseSelectable = true;
            this.posImin.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.posImin.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel80
            // 
            metroLabel80.AutoSize = true;
            metroLabel80.BackColor = System.Drawing.Color.Transparent;
            metroLabel80.FontSize = global::MetroFramework.MetroLabelSize.Small;
            metroLabel80.Location = new System.Drawing.Point(304, 102);
            metroLabel80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            metroLabel80.Name = "metroLabel80";
            metroLabel80.Size = new System.Drawing.Size(20, 17);
            metroLabel80.TabIndex = 26;
            metroLabel80.Text = "W";
            metroLabel80.UseCustomBackColor = true;
            // 
            // metroLabel82
            // 
            metroLabel82.AutoSize = true;
            metroLabel82.BackColor = System.Drawing.Color.Transparent;
            metroLabel82.FontSize = global::MetroFramework.MetroLabelSize.Small;
            metroLabel82.Location = new System.Drawing.Point(240, 42);
            metroLabel82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        }
    }
}
