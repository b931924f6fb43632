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
        private void InitializeComponentPart7()
        {
            ((System.Windows.Forms.Control)metroLabel57).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel57).Name = "metroLabel57";
            ((System.Windows.Forms.Control)metroLabel57).Size = new System.Drawing.Size(32, 20);
            ((System.Windows.Forms.Control)metroLabel57).TabIndex = 5;
            ((System.Windows.Forms.Control)metroLabel57).Text = "TXL";
            // 
            // metroTextBox72
            // 
            this.metroTextBox72.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox72.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox72.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox72.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox72.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox72.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox72.CustomButton).TabIndex = 1;
            this.metroTextBox72.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox72.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox72.CustomButton).Visible = false;
            this.metroTextBox72.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox72).Location = new System.Drawing.Point(211, 98);
            ((System.Windows.Forms.Control)this.metroTextBox72).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox72.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox72).Name = "metroTextBox72";
            this.metroTextBox72.PasswordChar = '\0';
            this.metroTextBox72.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox72.SelectedText = "";
            this.metroTextBox72.SelectionLength = 0;
            this.metroTextBox72.SelectionStart = 0;
            this.metroTextBox72.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox72).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox72).TabIndex = 2;
            this.metroTextBox72.UseSelectable = true;
            this.metroTextBox72.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox72.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox83
            // 
            this.metroTextBox83.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox83.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox83.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox83.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox83.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox83.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox83.CustomButton).TabIndex = 1;
            this.metroTextBox83.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox83.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox83.CustomButton).Visible = false;
            this.metroTextBox83.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox83).Location = new System.Drawing.Point(155, 130);
            ((System.Windows.Forms.Control)this.metroTextBox83).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox83.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox83).Name = "metroTextBox83";
            this.metroTextBox83.PasswordChar = '\0';
            this.metroTextBox83.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox83.SelectedText = "";
            this.metroTextBox83.SelectionLength = 0;
            this.metroTextBox83.SelectionStart = 0;
            this.metroTextBox83.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox83).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox83).TabIndex = 2;
            this.metroTextBox83.UseSelectable = true;
            this.metroTextBox83.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox83.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox78
            // 
            this.metroTextBox78.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox78.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox78.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox78.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox78.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox78.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox78.CustomButton).TabIndex = 1;
            this.metroTextBox78.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox78.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox78.CustomButton).Visible = false;
            this.metroTextBox78.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox78).Location = new System.Drawing.Point(211, 130);
            ((System.Windows.Forms.Control)this.metroTextBox78).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox78.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox78).Name = "metroTextBox78";
            this.metroTextBox78.PasswordChar = '\0';
            this.metroTextBox78.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox78.SelectedText = "";
            this.metroTextBox78.SelectionLength = 0;
            this.metroTextBox78.SelectionStart = 0;
            this.metroTextBox78.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox78).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox78).TabIndex = 2;
            this.metroTextBox78.UseSelectable = true;
            this.metroTextBox78.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox78.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel58
            // 
            ((System.Windows.Forms.Control)metroLabel58).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel58).Location = new System.Drawing.Point(4, 106);
            ((System.Windows.Forms.Control)metroLabel58).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel58).Name = "metroLabel58";
            ((System.Windows.Forms.Control)metroLabel58).Size = new System.Drawing.Size(32, 20);
            ((System.Windows.Forms.Control)metroLabel58).TabIndex = 5;
            ((System.Windows.Forms.Control)metroLabel58).Text = "TXL";
            // 
            // metroTextBox81
            // 
            this.metroTextBox81.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox81.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox81.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox81.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox81.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox81.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox81.CustomButton).TabIndex = 1;
            this.metroTextBox81.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox81.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox81.CustomButton).Visible = false;
            this.metroTextBox81.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox81).Location = new System.Drawing.Point(211, 160);
            ((System.Windows.Forms.Control)this.metroTextBox81).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox81.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox81).Name = "metroTextBox81";
            this.metroTextBox81.PasswordChar = '\0';
            this.metroTextBox81.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox81.SelectedText = "";
            this.metroTextBox81.SelectionLength = 0;
            this.metroTextBox81.SelectionStart = 0;
            this.metroTextBox81.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox81).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox81).TabIndex = 2;
            this.metroTextBox81.UseSelectable = true;
            this.metroTextBox81.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox81.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox77
            // 
            this.metroTextBox77.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox77.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox77.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox77.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox77.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox77.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox77.CustomButton).TabIndex = 1;
            this.metroTextBox77.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox77.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox77.CustomButton).Visible = false;
            this.metroTextBox77.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox77).Location = new System.Drawing.Point(155, 98);
            ((System.Windows.Forms.Control)this.metroTextBox77).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox77.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox77).Name = "metroTextBox77";
            this.metroTextBox77.PasswordChar = '\0';
            this.metroTextBox77.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox77.SelectedText = "";
            this.metroTextBox77.SelectionLength = 0;
            this.metroTextBox77.SelectionStart = 0;
            this.metroTextBox77.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox77).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox77).TabIndex = 2;
            this.metroTextBox77.UseSelectable = true;
            this.metroTextBox77.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox77.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox84
            // 
            this.metroTextBox84.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox84.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox84.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox84.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox84.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox84.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox84.CustomButton).TabIndex = 1;
            this.metroTextBox84.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox84.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox84.CustomButton).Visible = false;
            this.metroTextBox84.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox84).Location = new System.Drawing.Point(211, 190);
            ((System.Windows.Forms.Control)this.metroTextBox84).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox84.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox84).Name = "metroTextBox84";
            this.metroTextBox84.PasswordChar = '\0';
            this.metroTextBox84.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox84.SelectedText = "";
            this.metroTextBox84.SelectionLength = 0;
            this.metroTextBox84.SelectionStart = 0;
            this.metroTextBox84.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox84).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox84).TabIndex = 2;
            this.metroTextBox84.UseSelectable = true;
            this.metroTextBox84.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox84.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel59
            // 
            ((System.Windows.Forms.Control)metroLabel59).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel59).Location = new System.Drawing.Point(4, 75);
            ((System.Windows.Forms.Control)metroLabel59).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel59).Name = "metroLabel59";
            ((System.Windows.Forms.Control)metroLabel59).Size = new System.Drawing.Size(32, 20);
            ((System.Windows.Forms.Control)metroLabel59).TabIndex = 5;
            ((System.Windows.Forms.Control)metroLabel59).Text = "TXL";
            // 
            // metroTextBox75
            // 
            this.metroTextBox75.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox75.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox75.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox75.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox75.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox75.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox75.CustomButton).TabIndex = 1;
            this.metroTextBox75.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox75.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox75.CustomButton).Visible = false;
            this.metroTextBox75.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox75).Location = new System.Drawing.Point(211, 222);
            ((System.Windows.Forms.Control)this.metroTextBox75).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox75.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox75).Name = "metroTextBox75";
            this.metroTextBox75.PasswordChar = '\0';
            this.metroTextBox75.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox75.SelectedText = "";
            this.metroTextBox75.SelectionLength = 0;
            this.metroTextBox75.SelectionStart = 0;
            this.metroTextBox75.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox75).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox75).TabIndex = 2;
            this.metroTextBox75.UseSelectable = true;
            this.metroTextBox75.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox75.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox74
            // 
            this.metroTextBox74.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox74.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox74.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox74.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox74.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox74.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox74.CustomButton).TabIndex = 1;
            this.metroTextBox74.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox74.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox74.CustomButton).Visible = false;
            this.metroTextBox74.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox74).Location = new System.Drawing.Point(155, 69);
            ((System.Windows.Forms.Control)this.metroTextBox74).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox74.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox74).Name = "metroTextBox74";
            this.metroTextBox74.PasswordChar = '\0';
            this.metroTextBox74.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox74.SelectedText = "";
            this.metroTextBox74.SelectionLength = 0;
            this.metroTextBox74.SelectionStart = 0;
            this.metroTextBox74.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox74).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox74).TabIndex = 2;
            this.metroTextBox74.UseSelectable = true;
            this.metroTextBox74.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox74.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox66
            // 
            this.metroTextBox66.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox66.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox66.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox66.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox66.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox66.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox66.CustomButton).TabIndex = 1;
            this.metroTextBox66.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox66.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox66.CustomButton).Visible = false;
            this.metroTextBox66.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox66).Location = new System.Drawing.Point(211, 251);
            ((System.Windows.Forms.Control)this.metroTextBox66).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox66.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox66).Name = "metroTextBox66";
            this.metroTextBox66.PasswordChar = '\0';
            this.metroTextBox66.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox66.SelectedText = "";
            this.metroTextBox66.SelectionLength = 0;
            this.metroTextBox66.SelectionStart = 0;
            this.metroTextBox66.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox66).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox66).TabIndex = 2;
            this.metroTextBox66.UseSelectable = true;
            this.metroTextBox66.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox66.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel63
            // 
            ((System.Windows.Forms.Control)metroLabel63).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel63).Location = new System.Drawing.Point(4, 46);
            ((System.Windows.Forms.Control)metroLabel63).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel63).Name = "metroLabel63";
            ((System.Windows.Forms.Control)metroLabel63).Size = new System.Drawing.Size(32, 20);
            ((System.Windows.Forms.Control)metroLabel63).TabIndex = 5;
            ((System.Windows.Forms.Control)metroLabel63).Text = "TXL";
            // 
            // metroTextBox68
            // 
            this.metroTextBox68.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox68.CustomButton).Location = new System.Drawing.Point(17, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox68.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox68.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox68.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox68.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox68.CustomButton).TabIndex = 1;
            this.metroTextBox68.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox68.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox68.CustomButton).Visible = false;
            this.metroTextBox68.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox68).Location = new System.Drawing.Point(155, 38);
            ((System.Windows.Forms.Control)this.metroTextBox68).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox68.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox68).Name = "metroTextBox68";
            this.metroTextBox68.PasswordChar = '\0';
            this.metroTextBox68.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox68.SelectedText = "";
            this.metroTextBox68.SelectionLength = 0;
            this.metroTextBox68.SelectionStart = 0;
            this.metroTextBox68.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox68).Size = new System.Drawing.Size(43, 27);
            ((System.Windows.Forms.Control)this.metroTextBox68).TabIndex = 2;
            this.metroTextBox68.UseSelectable = true;
            this.metroTextBox68.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox68.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CalcLoadArea
            // 
            ((System.Windows.Forms.Control)CalcLoadArea).AutoSize = true;
            ((System.Windows.Forms.Control)CalcLoadArea).BackColor = System.Drawing.SystemColors.ScrollBar;
            ((System.Windows.Forms.Control)CalcLoadArea).Location = new System.Drawing.Point(307, 257);
            ((System.Windows.Forms.Control)CalcLoadArea).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)CalcLoadArea).Name = "CalcLoadArea";
            ((System.Windows.Forms.Control)CalcLoadArea).Size = new System.Drawing.Size(237, 33);
            ((System.Windows.Forms.Control)CalcLoadArea).TabIndex = 7;
            ((System.Windows.Forms.Control)CalcLoadArea).Text = "Calculate possible tests";
            CalcLoadArea.UseCustomBackColor = true;
            CalcLoadArea.UseSelectable = true;
            ((System.Windows.Forms.Control)CalcLoadArea).Click += new System.EventHandler(CalcLoadArea_Click);
            // 
            // metroPanel11
            // 
            ((System.Windows.Forms.Panel)metroPanel11).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((System.Windows.Forms.Control)metroPanel11).Controls.Add((System.Windows.Forms.Control)(object)advOwnedTorkelLabel);
            ((System.Windows.Forms.Control)metroPanel11).Controls.Add((System.Windows.Forms.Control)(object)OwnedTorkel);
            metroPanel11.HorizontalScrollbarBarColor = true;
            metroPanel11.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel11.HorizontalScrollbarSize = 10;
            ((System.Windows.Forms.Control)metroPanel11).Location = new System.Drawing.Point(549, 2);
            ((System.Windows.Forms.Control)metroPanel11).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)metroPanel11).Name = "metroPanel11";
            ((System.Windows.Forms.Control)metroPanel11).Size = new System.Drawing.Size(237, 288);
            ((System.Windows.Forms.Control)metroPanel11).TabIndex = 2;
            metroPanel11.VerticalScrollbarBarColor = true;
            metroPanel11.VerticalScrollbarHighlightOnWheel = false;
            metroPanel11.VerticalScrollbarSize = 11;
            // 
            // advOwnedTorkelLabel
            // 
            ((System.Windows.Forms.Control)advOwnedTorkelLabel).AutoSize = true;
            advOwnedTorkelLabel.FontSize = global::MetroFramework.MetroLabelSize.Tall;
            ((System.Windows.Forms.Control)advOwnedTorkelLabel).Location = new System.Drawing.Point(4, 0);
            ((System.Windows.Forms.Control)advOwnedTorkelLabel).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)advOwnedTorkelLabel).Name = "advOwnedTorkelLabel";
            ((System.Windows.Forms.Control)advOwnedTorkelLabel).Size = new System.Drawing.Size(131, 25);
            ((System.Windows.Forms.Control)advOwnedTorkelLabel).TabIndex = 4;
            ((System.Windows.Forms.Control)advOwnedTorkelLabel).Text = "Owned Torkels";
            // 
            // OwnedTorkel
            // 
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox44);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel35);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel34);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel33);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel36);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox45);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel37);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox51);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel38);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox50);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel39);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox49);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroLabel40);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox48);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox46);
            ((System.Windows.Forms.Control)OwnedTorkel).Controls.Add((System.Windows.Forms.Control)metroTextBox47);
            OwnedTorkel.HorizontalScrollbarBarColor = true;
            OwnedTorkel.HorizontalScrollbarHighlightOnWheel = false;
            OwnedTorkel.HorizontalScrollbarSize = 10;
            ((System.Windows.Forms.Control)OwnedTorkel).Location = new System.Drawing.Point(-1, 30);
            ((System.Windows.Forms.Control)OwnedTorkel).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)OwnedTorkel).Name = "OwnedTorkel";
            ((System.Windows.Forms.Control)OwnedTorkel).Size = new System.Drawing.Size(233, 251);
            ((System.Windows.Forms.Control)OwnedTorkel).TabIndex = 5;
            OwnedTorkel.VerticalScrollbarBarColor = true;
            OwnedTorkel.VerticalScrollbarHighlightOnWheel = false;
            OwnedTorkel.VerticalScrollbarSize = 11;
            // 
            // metroTextBox44
            // 
            this.metroTextBox44.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox44.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox44.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox44.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox44.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox44.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox44.CustomButton).TabIndex = 1;
            this.metroTextBox44.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox44.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox44.CustomButton).Visible = false;
            this.metroTextBox44.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox44).Location = new System.Drawing.Point(176, 1);
            ((System.Windows.Forms.Control)this.metroTextBox44).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox44.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox44).Name = "metroTextBox44";
            this.metroTextBox44.PasswordChar = '\0';
            this.metroTextBox44.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox44.SelectedText = "";
            this.metroTextBox44.SelectionLength = 0;
            this.metroTextBox44.SelectionStart = 0;
            this.metroTextBox44.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox44).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox44).TabIndex = 2;
            this.metroTextBox44.UseSelectable = true;
            this.metroTextBox44.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox44.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel35
            // 
            ((System.Windows.Forms.Control)metroLabel35).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel35).Location = new System.Drawing.Point(5, 66);
            ((System.Windows.Forms.Control)metroLabel35).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel35).Name = "metroLabel35";
            ((System.Windows.Forms.Control)metroLabel35).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel35).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel35).Text = "3";
            // 
            // metroLabel34
            // 
            ((System.Windows.Forms.Control)metroLabel34).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel34).Location = new System.Drawing.Point(5, 34);
            ((System.Windows.Forms.Control)metroLabel34).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel34).Name = "metroLabel34";
            ((System.Windows.Forms.Control)metroLabel34).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel34).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel34).Text = "2";
            // 
            // metroLabel33
            // 
            ((System.Windows.Forms.Control)metroLabel33).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel33).Location = new System.Drawing.Point(5, 5);
            ((System.Windows.Forms.Control)metroLabel33).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel33).Name = "metroLabel33";
            ((System.Windows.Forms.Control)metroLabel33).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel33).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel33).Text = "1";
            // 
            // metroLabel36
            // 
            ((System.Windows.Forms.Control)metroLabel36).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel36).Location = new System.Drawing.Point(5, 97);
            ((System.Windows.Forms.Control)metroLabel36).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel36).Name = "metroLabel36";
            ((System.Windows.Forms.Control)metroLabel36).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel36).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel36).Text = "4";
            // 
            // metroTextBox45
            // 
            this.metroTextBox45.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox45.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox45.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox45.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox45.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox45.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox45.CustomButton).TabIndex = 1;
            this.metroTextBox45.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox45.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox45.CustomButton).Visible = false;
            this.metroTextBox45.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox45).Location = new System.Drawing.Point(176, 32);
            ((System.Windows.Forms.Control)this.metroTextBox45).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox45.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox45).Name = "metroTextBox45";
            this.metroTextBox45.PasswordChar = '\0';
            this.metroTextBox45.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox45.SelectedText = "";
            this.metroTextBox45.SelectionLength = 0;
            this.metroTextBox45.SelectionStart = 0;
            this.metroTextBox45.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox45).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox45).TabIndex = 2;
            this.metroTextBox45.UseSelectable = true;
            this.metroTextBox45.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox45.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel37
            // 
            ((System.Windows.Forms.Control)metroLabel37).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel37).Location = new System.Drawing.Point(5, 128);
            ((System.Windows.Forms.Control)metroLabel37).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel37).Name = "metroLabel37";
            ((System.Windows.Forms.Control)metroLabel37).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel37).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel37).Text = "5";
            // 
            // metroTextBox51
            // 
            this.metroTextBox51.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox51.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox51.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox51.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox51.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox51.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox51.CustomButton).TabIndex = 1;
            this.metroTextBox51.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox51.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox51.CustomButton).Visible = false;
            this.metroTextBox51.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox51).Location = new System.Drawing.Point(176, 217);
            ((System.Windows.Forms.Control)this.metroTextBox51).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox51.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox51).Name = "metroTextBox51";
            this.metroTextBox51.PasswordChar = '\0';
            this.metroTextBox51.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox51.SelectedText = "";
            this.metroTextBox51.SelectionLength = 0;
            this.metroTextBox51.SelectionStart = 0;
            this.metroTextBox51.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox51).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox51).TabIndex = 2;
            this.metroTextBox51.UseSelectable = true;
            this.metroTextBox51.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox51.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel38
            // 
            ((System.Windows.Forms.Control)metroLabel38).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel38).Location = new System.Drawing.Point(5, 158);
            ((System.Windows.Forms.Control)metroLabel38).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel38).Name = "metroLabel38";
            ((System.Windows.Forms.Control)metroLabel38).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel38).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel38).Text = "6";
            // 
            // metroTextBox50
            // 
            this.metroTextBox50.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox50.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox50.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox50.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox50.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox50.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox50.CustomButton).TabIndex = 1;
            this.metroTextBox50.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox50.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox50.CustomButton).Visible = false;
            this.metroTextBox50.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox50).Location = new System.Drawing.Point(176, 186);
            ((System.Windows.Forms.Control)this.metroTextBox50).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox50.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox50).Name = "metroTextBox50";
            this.metroTextBox50.PasswordChar = '\0';
            this.metroTextBox50.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox50.SelectedText = "";
            this.metroTextBox50.SelectionLength = 0;
            this.metroTextBox50.SelectionStart = 0;
            this.metroTextBox50.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox50).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox50).TabIndex = 2;
            this.metroTextBox50.UseSelectable = true;
            this.metroTextBox50.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox50.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel39
            // 
            ((System.Windows.Forms.Control)metroLabel39).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel39).Location = new System.Drawing.Point(5, 190);
            ((System.Windows.Forms.Control)metroLabel39).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel39).Name = "metroLabel39";
            ((System.Windows.Forms.Control)metroLabel39).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel39).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel39).Text = "7";
            // 
            // metroTextBox49
            // 
            this.metroTextBox49.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox49.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox49.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox49.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox49.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox49.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox49.CustomButton).TabIndex = 1;
            this.metroTextBox49.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox49.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox49.CustomButton).Visible = false;
            this.metroTextBox49.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox49).Location = new System.Drawing.Point(176, 154);
            ((System.Windows.Forms.Control)this.metroTextBox49).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox49.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox49).Name = "metroTextBox49";
            this.metroTextBox49.PasswordChar = '\0';
            this.metroTextBox49.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox49.SelectedText = "";
            this.metroTextBox49.SelectionLength = 0;
            this.metroTextBox49.SelectionStart = 0;
            this.metroTextBox49.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox49).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox49).TabIndex = 2;
            this.metroTextBox49.UseSelectable = true;
            this.metroTextBox49.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox49.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel40
            // 
            ((System.Windows.Forms.Control)metroLabel40).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel40).Location = new System.Drawing.Point(5, 220);
            ((System.Windows.Forms.Control)metroLabel40).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel40).Name = "metroLabel40";
            ((System.Windows.Forms.Control)metroLabel40).Size = new System.Drawing.Size(17, 20);
            ((System.Windows.Forms.Control)metroLabel40).TabIndex = 3;
            ((System.Windows.Forms.Control)metroLabel40).Text = "8";
            // 
            // metroTextBox48
            // 
            this.metroTextBox48.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox48.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox48.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox48.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox48.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox48.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox48.CustomButton).TabIndex = 1;
            this.metroTextBox48.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox48.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox48.CustomButton).Visible = false;
            this.metroTextBox48.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox48).Location = new System.Drawing.Point(176, 124);
            ((System.Windows.Forms.Control)this.metroTextBox48).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox48.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox48).Name = "metroTextBox48";
            this.metroTextBox48.PasswordChar = '\0';
            this.metroTextBox48.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox48.SelectedText = "";
            this.metroTextBox48.SelectionLength = 0;
            this.metroTextBox48.SelectionStart = 0;
            this.metroTextBox48.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox48).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox48).TabIndex = 2;
            this.metroTextBox48.UseSelectable = true;
            this.metroTextBox48.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox48.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox46
            // 
            this.metroTextBox46.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox46.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox46.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox46.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox46.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox46.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox46.CustomButton).TabIndex = 1;
            this.metroTextBox46.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox46.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox46.CustomButton).Visible = false;
            this.metroTextBox46.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox46).Location = new System.Drawing.Point(176, 62);
            ((System.Windows.Forms.Control)this.metroTextBox46).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox46.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox46).Name = "metroTextBox46";
            this.metroTextBox46.PasswordChar = '\0';
            this.metroTextBox46.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox46.SelectedText = "";
            this.metroTextBox46.SelectionLength = 0;
            this.metroTextBox46.SelectionStart = 0;
            this.metroTextBox46.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox46).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox46).TabIndex = 2;
            this.metroTextBox46.UseSelectable = true;
            this.metroTextBox46.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox46.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox47
            // 
            this.metroTextBox47.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.metroTextBox47.CustomButton).Location = new System.Drawing.Point(29, 1);
            ((System.Windows.Forms.Control)(object)this.metroTextBox47.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.metroTextBox47.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.metroTextBox47.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.metroTextBox47.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.metroTextBox47.CustomButton).TabIndex = 1;
            this.metroTextBox47.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox47.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.metroTextBox47.CustomButton).Visible = false;
            this.metroTextBox47.Lines = new string[0];
            ((System.Windows.Forms.Control)this.metroTextBox47).Location = new System.Drawing.Point(176, 94);
            ((System.Windows.Forms.Control)this.metroTextBox47).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox47.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.metroTextBox47).Name = "metroTextBox47";
            this.metroTextBox47.PasswordChar = '\0';
            this.metroTextBox47.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox47.SelectedText = "";
            this.metroTextBox47.SelectionLength = 0;
            this.metroTextBox47.SelectionStart = 0;
            this.metroTextBox47.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.metroTextBox47).Size = new System.Drawing.Size(55, 27);
            ((System.Windows.Forms.Control)this.metroTextBox47).TabIndex = 2;
            this.metroTextBox47.UseSelectable = true;
            this.metroTextBox47.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox47.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // FindCeapestConfig
            // 
            ((System.Windows.Forms.Control)FindCeapestConfig).AutoSize = true;
            ((System.Windows.Forms.Control)FindCeapestConfig).BackColor = System.Drawing.SystemColors.ScrollBar;
            ((System.Windows.Forms.Control)FindCeapestConfig).Location = new System.Drawing.Point(4, 257);
            ((System.Windows.Forms.Control)FindCeapestConfig).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)FindCeapestConfig).Name = "FindCeapestConfig";
            ((System.Windows.Forms.Control)FindCeapestConfig).Size = new System.Drawing.Size(295, 33);
            ((System.Windows.Forms.Control)FindCeapestConfig).TabIndex = 4;
            ((System.Windows.Forms.Control)FindCeapestConfig).Text = "Find cheapest configuration";
            FindCeapestConfig.UseCustomBackColor = true;
            FindCeapestConfig.UseSelectable = true;
            ((System.Windows.Forms.Control)FindCeapestConfig).Click += new System.EventHandler(FindCeapestConfig_Click);
            // 
            // metroPanel13
            // 
            ((System.Windows.Forms.Panel)metroPanel13).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)(object)advCalcResLabel);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)(object)advPosTestLabel);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)posRmax);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)metroLabel79);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)posImin);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)metroLabel80);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)metroLabel82);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)metroLabel83);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)posPmin);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)metroLabel81);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)advConstResLabel);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)posPmax);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)posRmin);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)advConstCurLabel);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)advConstPowLabel);
            ((System.Windows.Forms.Control)metroPanel13).Controls.Add((System.Windows.Forms.Control)posImax);
            metroPanel13.HorizontalScrollbarBarColor = true;
            metroPanel13.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel13.HorizontalScrollbarSize = 10;
            ((System.Windows.Forms.Control)metroPanel13).Location = new System.Drawing.Point(4, 524);
            ((System.Windows.Forms.Control)metroPanel13).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)metroPanel13).Name = "metroPanel13";
            ((System.Windows.Forms.Control)metroPanel13).Size = new System.Drawing.Size(401, 164);
            ((System.Windows.Forms.Control)metroPanel13).TabIndex = 3;
            metroPanel13.VerticalScrollbarBarColor = true;
            metroPanel13.VerticalScrollbarHighlightOnWheel = false;
            metroPanel13.VerticalScrollbarSize = 11;
            // 
            // advCalcResLabel
            // 
            ((System.Windows.Forms.Control)advCalcResLabel).AutoSize = true;
            advCalcResLabel.FontSize = global::MetroFramework.MetroLabelSize.Tall;
            advCalcResLabel.FontWeight = global::MetroFramework.MetroLabelWeight.Regular;
            ((System.Windows.Forms.Control)advCalcResLabel).Location = new System.Drawing.Point(4, 4);
            ((System.Windows.Forms.Control)advCalcResLabel).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)advCalcResLabel).Name = "advCalcResLabel";
            ((System.Windows.Forms.Control)advCalcResLabel).Size = new System.Drawing.Size(250, 25);
            ((System.Windows.Forms.Control)advCalcResLabel).TabIndex = 32;
            ((System.Windows.Forms.Control)advCalcResLabel).Text = "Advanced Calculator Results";
            // 
            // advPosTestLabel
            // 
            ((System.Windows.Forms.Control)advPosTestLabel).AutoSize = true;
            advPosTestLabel.FontWeight = global::MetroFramework.MetroLabelWeight.Regular;
            ((System.Windows.Forms.Control)advPosTestLabel).Location = new System.Drawing.Point(4, 28);
            ((System.Windows.Forms.Control)advPosTestLabel).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)advPosTestLabel).Name = "advPosTestLabel";
            ((System.Windows.Forms.Control)advPosTestLabel).Size = new System.Drawing.Size(97, 20);
            ((System.Windows.Forms.Control)advPosTestLabel).TabIndex = 25;
            ((System.Windows.Forms.Control)advPosTestLabel).Text = "Possible tests";
            // 
            // posRmax
            // 
            this.posRmax.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.posRmax.CustomButton).Location = new System.Drawing.Point(31, 1);
            ((System.Windows.Forms.Control)(object)this.posRmax.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.posRmax.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.posRmax.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.posRmax.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.posRmax.CustomButton).TabIndex = 1;
            this.posRmax.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.posRmax.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.posRmax.CustomButton).Visible = false;
            ((System.Windows.Forms.Control)this.posRmax).Enabled = false;
            this.posRmax.Lines = new string[0];
            ((System.Windows.Forms.Control)this.posRmax).Location = new System.Drawing.Point(240, 124);
            ((System.Windows.Forms.Control)this.posRmax).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posRmax.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.posRmax).Name = "posRmax";
            this.posRmax.PasswordChar = '\0';
            this.posRmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posRmax.SelectedText = "";
            this.posRmax.SelectionLength = 0;
            this.posRmax.SelectionStart = 0;
            this.posRmax.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.posRmax).Size = new System.Drawing.Size(57, 27);
            ((System.Windows.Forms.Control)this.posRmax).TabIndex = 7;
            this.posRmax.UseSelectable = true;
            this.posRmax.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.posRmax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel79
            // 
            ((System.Windows.Forms.Control)metroLabel79).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel79).BackColor = System.Drawing.Color.Transparent;
            metroLabel79.FontSize = global::MetroFramework.MetroLabelSize.Small;
            ((System.Windows.Forms.Control)metroLabel79).Location = new System.Drawing.Point(304, 132);
            ((System.Windows.Forms.Control)metroLabel79).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel79).Name = "metroLabel79";
            ((System.Windows.Forms.Control)metroLabel79).Size = new System.Drawing.Size(18, 17);
            ((System.Windows.Forms.Control)metroLabel79).TabIndex = 26;
            ((System.Windows.Forms.Control)metroLabel79).Text = "Ω";
            metroLabel79.UseCustomBackColor = true;
            // 
            // posImin
            // 
            this.posImin.CustomButton.Image = null;
            ((System.Windows.Forms.Control)(object)this.posImin.CustomButton).Location = new System.Drawing.Point(31, 1);
            ((System.Windows.Forms.Control)(object)this.posImin.CustomButton).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            ((System.Windows.Forms.Control)(object)this.posImin.CustomButton).Name = "";
            ((System.Windows.Forms.Control)(object)this.posImin.CustomButton).Size = new System.Drawing.Size(25, 25);
            this.posImin.CustomButton.Style = global::MetroFramework.MetroColorStyle.Blue;
            ((System.Windows.Forms.Control)(object)this.posImin.CustomButton).TabIndex = 1;
            this.posImin.CustomButton.Theme = global::MetroFramework.MetroThemeStyle.Light;
            this.posImin.CustomButton.UseSelectable = true;
            ((System.Windows.Forms.Control)(object)this.posImin.CustomButton).Visible = false;
            ((System.Windows.Forms.Control)this.posImin).Enabled = false;
            this.posImin.Lines = new string[0];
            ((System.Windows.Forms.Control)this.posImin).Location = new System.Drawing.Point(179, 63);
            ((System.Windows.Forms.Control)this.posImin).Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posImin.MaxLength = 32767;
            ((System.Windows.Forms.Control)this.posImin).Name = "posImin";
            this.posImin.PasswordChar = '\0';
            this.posImin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posImin.SelectedText = "";
            this.posImin.SelectionLength = 0;
            this.posImin.SelectionStart = 0;
            this.posImin.ShortcutsEnabled = true;
            ((System.Windows.Forms.Control)this.posImin).Size = new System.Drawing.Size(57, 27);
            ((System.Windows.Forms.Control)this.posImin).TabIndex = 7;
            this.posImin.UseSelectable = true;
            this.posImin.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.posImin.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel80
            // 
            ((System.Windows.Forms.Control)metroLabel80).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel80).BackColor = System.Drawing.Color.Transparent;
            metroLabel80.FontSize = global::MetroFramework.MetroLabelSize.Small;
            ((System.Windows.Forms.Control)metroLabel80).Location = new System.Drawing.Point(304, 102);
            ((System.Windows.Forms.Control)metroLabel80).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            ((System.Windows.Forms.Control)metroLabel80).Name = "metroLabel80";
            ((System.Windows.Forms.Control)metroLabel80).Size = new System.Drawing.Size(20, 17);
            ((System.Windows.Forms.Control)metroLabel80).TabIndex = 26;
            ((System.Windows.Forms.Control)metroLabel80).Text = "W";
            metroLabel80.UseCustomBackColor = true;
            // 
            // metroLabel82
            // 
            ((System.Windows.Forms.Control)metroLabel82).AutoSize = true;
            ((System.Windows.Forms.Control)metroLabel82).BackColor = System.Drawing.Color.Transparent;
            metroLabel82.FontSize = global::MetroFramework.MetroLabelSize.Small;
            ((System.Windows.Forms.Control)metroLabel82).Location = new System.Drawing.Point(240, 42);
            ((System.Windows.Forms.Control)metroLabel82).Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        }
    }
}
