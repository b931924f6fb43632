namespace TorkelViewer
{
    /// <summary>
    /// Main form
    /// </summary>
    public partial class TorkelViewer : MetroFramework.Forms.MetroForm
    {
        private void InitializeAdvancedTorkelPanelAndChart()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            // 
            // metroLabel82
            // 
            this.metroLabel82.Name = "metroLabel82";
            this.metroLabel82.Size = new System.Drawing.Size(30, 17);
            this.metroLabel82.TabIndex = 26;
            this.metroLabel82.Text = "Max";
            this.metroLabel82.UseCustomBackColor = true;
            // 
            // metroLabel83
            // 
            this.metroLabel83.AutoSize = true;
            this.metroLabel83.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel83.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel83.Location = new System.Drawing.Point(179, 42);
            this.metroLabel83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel83.Name = "metroLabel83";
            this.metroLabel83.Size = new System.Drawing.Size(29, 17);
            this.metroLabel83.TabIndex = 26;
            this.metroLabel83.Text = "Min";
            this.metroLabel83.UseCustomBackColor = true;
            // 
            // posPmin
            // 
            // 
            // 
            // 
            this.posPmin.CustomButton.Image = null;
            this.posPmin.CustomButton.Location = new System.Drawing.Point(31, 1);
            this.posPmin.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posPmin.CustomButton.Name = "";
            this.posPmin.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.posPmin.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.posPmin.CustomButton.TabIndex = 1;
            this.posPmin.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.posPmin.CustomButton.UseSelectable = true;
            this.posPmin.CustomButton.Visible = false;
            this.posPmin.Enabled = false;
            this.posPmin.Lines = new string[0];
            this.posPmin.Location = new System.Drawing.Point(179, 94);
            this.posPmin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posPmin.MaxLength = 32767;
            this.posPmin.Name = "posPmin";
            this.posPmin.PasswordChar = '\0';
            this.posPmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posPmin.SelectedText = "";
            this.posPmin.SelectionLength = 0;
            this.posPmin.SelectionStart = 0;
            this.posPmin.ShortcutsEnabled = true;
            this.posPmin.Size = new System.Drawing.Size(57, 27);
            this.posPmin.TabIndex = 7;
            this.posPmin.UseSelectable = true;
            this.posPmin.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.posPmin.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel81
            // 
            this.metroLabel81.AutoSize = true;
            this.metroLabel81.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel81.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel81.Location = new System.Drawing.Point(304, 71);
            this.metroLabel81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel81.Name = "metroLabel81";
            this.metroLabel81.Size = new System.Drawing.Size(16, 17);
            this.metroLabel81.TabIndex = 26;
            this.metroLabel81.Text = "A";
            this.metroLabel81.UseCustomBackColor = true;
            // 
            // advConstResLabel
            // 
            this.advConstResLabel.AutoSize = true;
            this.advConstResLabel.BackColor = System.Drawing.Color.Transparent;
            this.advConstResLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.advConstResLabel.Location = new System.Drawing.Point(4, 132);
            this.advConstResLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advConstResLabel.Name = "advConstResLabel";
            this.advConstResLabel.Size = new System.Drawing.Size(117, 17);
            this.advConstResLabel.TabIndex = 8;
            this.advConstResLabel.Text = "Constant Resistance";
            this.advConstResLabel.UseCustomBackColor = true;
            // 
            // posPmax
            // 
            // 
            // 
            // 
            this.posPmax.CustomButton.Image = null;
            this.posPmax.CustomButton.Location = new System.Drawing.Point(31, 1);
            this.posPmax.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posPmax.CustomButton.Name = "";
            this.posPmax.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.posPmax.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.posPmax.CustomButton.TabIndex = 1;
            this.posPmax.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.posPmax.CustomButton.UseSelectable = true;
            this.posPmax.CustomButton.Visible = false;
            this.posPmax.Enabled = false;
            this.posPmax.Lines = new string[0];
            this.posPmax.Location = new System.Drawing.Point(241, 94);
            this.posPmax.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posPmax.MaxLength = 32767;
            this.posPmax.Name = "posPmax";
            this.posPmax.PasswordChar = '\0';
            this.posPmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posPmax.SelectedText = "";
            this.posPmax.SelectionLength = 0;
            this.posPmax.SelectionStart = 0;
            this.posPmax.ShortcutsEnabled = true;
            this.posPmax.Size = new System.Drawing.Size(57, 27);
            this.posPmax.TabIndex = 7;
            this.posPmax.UseSelectable = true;
            this.posPmax.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.posPmax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // posRmin
            // 
            // 
            // 
            // 
            this.posRmin.CustomButton.Image = null;
            this.posRmin.CustomButton.Location = new System.Drawing.Point(31, 1);
            this.posRmin.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posRmin.CustomButton.Name = "";
            this.posRmin.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.posRmin.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.posRmin.CustomButton.TabIndex = 1;
            this.posRmin.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.posRmin.CustomButton.UseSelectable = true;
            this.posRmin.CustomButton.Visible = false;
            this.posRmin.Enabled = false;
            this.posRmin.Lines = new string[0];
            this.posRmin.Location = new System.Drawing.Point(179, 124);
            this.posRmin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posRmin.MaxLength = 32767;
            this.posRmin.Name = "posRmin";
            this.posRmin.PasswordChar = '\0';
            this.posRmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posRmin.SelectedText = "";
            this.posRmin.SelectionLength = 0;
            this.posRmin.SelectionStart = 0;
            this.posRmin.ShortcutsEnabled = true;
            this.posRmin.Size = new System.Drawing.Size(57, 27);
            this.posRmin.TabIndex = 7;
            this.posRmin.UseSelectable = true;
            this.posRmin.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.posRmin.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // advConstCurLabel
            // 
            this.advConstCurLabel.AutoSize = true;
            this.advConstCurLabel.BackColor = System.Drawing.Color.Transparent;
            this.advConstCurLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.advConstCurLabel.Location = new System.Drawing.Point(4, 71);
            this.advConstCurLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advConstCurLabel.Name = "advConstCurLabel";
            this.advConstCurLabel.Size = new System.Drawing.Size(101, 17);
            this.advConstCurLabel.TabIndex = 6;
            this.advConstCurLabel.Text = "Constant Current";
            this.advConstCurLabel.UseCustomBackColor = true;
            // 
            // advConstPowLabel
            // 
            this.advConstPowLabel.AutoSize = true;
            this.advConstPowLabel.BackColor = System.Drawing.Color.Transparent;
            this.advConstPowLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.advConstPowLabel.Location = new System.Drawing.Point(4, 102);
            this.advConstPowLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advConstPowLabel.Name = "advConstPowLabel";
            this.advConstPowLabel.Size = new System.Drawing.Size(94, 17);
            this.advConstPowLabel.TabIndex = 8;
            this.advConstPowLabel.Text = "Constant Power";
            this.advConstPowLabel.UseCustomBackColor = true;
            // 
            // posImax
            // 
            // 
            // 
            // 
            this.posImax.CustomButton.Image = null;
            this.posImax.CustomButton.Location = new System.Drawing.Point(31, 1);
            this.posImax.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posImax.CustomButton.Name = "";
            this.posImax.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.posImax.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.posImax.CustomButton.TabIndex = 1;
            this.posImax.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.posImax.CustomButton.UseSelectable = true;
            this.posImax.CustomButton.Visible = false;
            this.posImax.Enabled = false;
            this.posImax.Lines = new string[0];
            this.posImax.Location = new System.Drawing.Point(241, 63);
            this.posImax.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.posImax.MaxLength = 32767;
            this.posImax.Name = "posImax";
            this.posImax.PasswordChar = '\0';
            this.posImax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.posImax.SelectedText = "";
            this.posImax.SelectionLength = 0;
            this.posImax.SelectionStart = 0;
            this.posImax.ShortcutsEnabled = true;
            this.posImax.Size = new System.Drawing.Size(57, 27);
            this.posImax.TabIndex = 7;
            this.posImax.UseSelectable = true;
            this.posImax.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.posImax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroPanel10
            // 
            this.metroPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel10.Controls.Add(this.advNoTorkelLabel);
            this.metroPanel10.Controls.Add(this.AdvancedTorkels);
            this.metroPanel10.HorizontalScrollbarBarColor = true;
            this.metroPanel10.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel10.HorizontalScrollbarSize = 10;
            this.metroPanel10.Location = new System.Drawing.Point(411, 524);
            this.metroPanel10.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroPanel10.Name = "metroPanel10";
            this.metroPanel10.Size = new System.Drawing.Size(285, 324);
            this.metroPanel10.TabIndex = 5;
            this.metroPanel10.VerticalScrollbarBarColor = true;
            this.metroPanel10.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel10.VerticalScrollbarSize = 11;
            // 
            // advNoTorkelLabel
            // 
            this.advNoTorkelLabel.AutoSize = true;
            this.advNoTorkelLabel.Location = new System.Drawing.Point(4, 7);
            this.advNoTorkelLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advNoTorkelLabel.Name = "advNoTorkelLabel";
            this.advNoTorkelLabel.Size = new System.Drawing.Size(134, 20);
            this.advNoTorkelLabel.TabIndex = 2;
            this.advNoTorkelLabel.Text = "No. of TORKEL units";
            // 
            // AdvancedTorkels
            // 
            this.AdvancedTorkels.Controls.Add(this.metroLabel74);
            this.AdvancedTorkels.Controls.Add(this.metroLabel73);
            this.AdvancedTorkels.Controls.Add(this.metroLabel72);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox95);
            this.AdvancedTorkels.Controls.Add(this.metroLabel71);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox96);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox94);
            this.AdvancedTorkels.Controls.Add(this.metroLabel67);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox89);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox93);
            this.AdvancedTorkels.Controls.Add(this.metroLabel70);
            this.AdvancedTorkels.Controls.Add(this.metroLabel68);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox90);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox92);
            this.AdvancedTorkels.Controls.Add(this.metroLabel69);
            this.AdvancedTorkels.Controls.Add(this.metroTextBox91);
            this.AdvancedTorkels.HorizontalScrollbarBarColor = true;
            this.AdvancedTorkels.HorizontalScrollbarHighlightOnWheel = false;
            this.AdvancedTorkels.HorizontalScrollbarSize = 10;
            this.AdvancedTorkels.Location = new System.Drawing.Point(0, 30);
            this.AdvancedTorkels.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedTorkels.Name = "AdvancedTorkels";
            this.AdvancedTorkels.Size = new System.Drawing.Size(273, 289);
            this.AdvancedTorkels.TabIndex = 3;
            this.AdvancedTorkels.VerticalScrollbarBarColor = true;
            this.AdvancedTorkels.VerticalScrollbarHighlightOnWheel = false;
            this.AdvancedTorkels.VerticalScrollbarSize = 11;
            // 
            // metroLabel74
            // 
            this.metroLabel74.AutoSize = true;
            this.metroLabel74.Location = new System.Drawing.Point(27, 18);
            this.metroLabel74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel74.Name = "metroLabel74";
            this.metroLabel74.Size = new System.Drawing.Size(17, 20);
            this.metroLabel74.TabIndex = 5;
            this.metroLabel74.Text = "1";
            // 
            // metroLabel73
            // 
            this.metroLabel73.AutoSize = true;
            this.metroLabel73.Location = new System.Drawing.Point(27, 49);
            this.metroLabel73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel73.Name = "metroLabel73";
            this.metroLabel73.Size = new System.Drawing.Size(17, 20);
            this.metroLabel73.TabIndex = 5;
            this.metroLabel73.Text = "2";
            // 
            // metroLabel72
            // 
            this.metroLabel72.AutoSize = true;
            this.metroLabel72.Location = new System.Drawing.Point(27, 79);
            this.metroLabel72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel72.Name = "metroLabel72";
            this.metroLabel72.Size = new System.Drawing.Size(17, 20);
            this.metroLabel72.TabIndex = 5;
            this.metroLabel72.Text = "3";
            // 
            // metroTextBox95
            // 
            // 
            // 
            // 
            this.metroTextBox95.CustomButton.Image = null;
            this.metroTextBox95.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox95.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox95.CustomButton.Name = "";
            this.metroTextBox95.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox95.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox95.CustomButton.TabIndex = 1;
            this.metroTextBox95.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox95.CustomButton.UseSelectable = true;
            this.metroTextBox95.CustomButton.Visible = false;
            this.metroTextBox95.Lines = new string[0];
            this.metroTextBox95.Location = new System.Drawing.Point(220, 42);
            this.metroTextBox95.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox95.MaxLength = 32767;
            this.metroTextBox95.Name = "metroTextBox95";
            this.metroTextBox95.PasswordChar = '\0';
            this.metroTextBox95.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox95.SelectedText = "";
            this.metroTextBox95.SelectionLength = 0;
            this.metroTextBox95.SelectionStart = 0;
            this.metroTextBox95.ShortcutsEnabled = true;
            this.metroTextBox95.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox95.TabIndex = 2;
            this.metroTextBox95.UseSelectable = true;
            this.metroTextBox95.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox95.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel71
            // 
            this.metroLabel71.AutoSize = true;
            this.metroLabel71.Location = new System.Drawing.Point(27, 110);
            this.metroLabel71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel71.Name = "metroLabel71";
            this.metroLabel71.Size = new System.Drawing.Size(17, 20);
            this.metroLabel71.TabIndex = 5;
            this.metroLabel71.Text = "4";
            // 
            // metroTextBox96
            // 
            // 
            // 
            // 
            this.metroTextBox96.CustomButton.Image = null;
            this.metroTextBox96.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox96.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox96.CustomButton.Name = "";
            this.metroTextBox96.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox96.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox96.CustomButton.TabIndex = 1;
            this.metroTextBox96.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox96.CustomButton.UseSelectable = true;
            this.metroTextBox96.CustomButton.Visible = false;
            this.metroTextBox96.Lines = new string[0];
            this.metroTextBox96.Location = new System.Drawing.Point(220, 12);
            this.metroTextBox96.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox96.MaxLength = 32767;
            this.metroTextBox96.Name = "metroTextBox96";
            this.metroTextBox96.PasswordChar = '\0';
            this.metroTextBox96.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox96.SelectedText = "";
            this.metroTextBox96.SelectionLength = 0;
            this.metroTextBox96.SelectionStart = 0;
            this.metroTextBox96.ShortcutsEnabled = true;
            this.metroTextBox96.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox96.TabIndex = 2;
            this.metroTextBox96.UseSelectable = true;
            this.metroTextBox96.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox96.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox94
            // 
            // 
            // 
            // 
            this.metroTextBox94.CustomButton.Image = null;
            this.metroTextBox94.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox94.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox94.CustomButton.Name = "";
            this.metroTextBox94.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox94.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox94.CustomButton.TabIndex = 1;
            this.metroTextBox94.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox94.CustomButton.UseSelectable = true;
            this.metroTextBox94.CustomButton.Visible = false;
            this.metroTextBox94.Lines = new string[0];
            this.metroTextBox94.Location = new System.Drawing.Point(220, 73);
            this.metroTextBox94.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox94.MaxLength = 32767;
            this.metroTextBox94.Name = "metroTextBox94";
            this.metroTextBox94.PasswordChar = '\0';
            this.metroTextBox94.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox94.SelectedText = "";
            this.metroTextBox94.SelectionLength = 0;
            this.metroTextBox94.SelectionStart = 0;
            this.metroTextBox94.ShortcutsEnabled = true;
            this.metroTextBox94.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox94.TabIndex = 2;
            this.metroTextBox94.UseSelectable = true;
            this.metroTextBox94.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox94.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel67
            // 
            this.metroLabel67.AutoSize = true;
            this.metroLabel67.Location = new System.Drawing.Point(27, 231);
            this.metroLabel67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel67.Name = "metroLabel67";
            this.metroLabel67.Size = new System.Drawing.Size(17, 20);
            this.metroLabel67.TabIndex = 5;
            this.metroLabel67.Text = "8";
            // 
            // metroTextBox89
            // 
            // 
            // 
            // 
            this.metroTextBox89.CustomButton.Image = null;
            this.metroTextBox89.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox89.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox89.CustomButton.Name = "";
            this.metroTextBox89.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox89.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox89.CustomButton.TabIndex = 1;
            this.metroTextBox89.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox89.CustomButton.UseSelectable = true;
            this.metroTextBox89.CustomButton.Visible = false;
            this.metroTextBox89.Lines = new string[0];
            this.metroTextBox89.Location = new System.Drawing.Point(220, 225);
            this.metroTextBox89.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox89.MaxLength = 32767;
            this.metroTextBox89.Name = "metroTextBox89";
            this.metroTextBox89.PasswordChar = '\0';
            this.metroTextBox89.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox89.SelectedText = "";
            this.metroTextBox89.SelectionLength = 0;
            this.metroTextBox89.SelectionStart = 0;
            this.metroTextBox89.ShortcutsEnabled = true;
            this.metroTextBox89.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox89.TabIndex = 2;
            this.metroTextBox89.UseSelectable = true;
            this.metroTextBox89.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox89.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox93
            // 
            // 
            // 
            // 
            this.metroTextBox93.CustomButton.Image = null;
            this.metroTextBox93.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox93.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox93.CustomButton.Name = "";
            this.metroTextBox93.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox93.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox93.CustomButton.TabIndex = 1;
            this.metroTextBox93.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox93.CustomButton.UseSelectable = true;
            this.metroTextBox93.CustomButton.Visible = false;
            this.metroTextBox93.Lines = new string[0];
            this.metroTextBox93.Location = new System.Drawing.Point(220, 103);
            this.metroTextBox93.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox93.MaxLength = 32767;
            this.metroTextBox93.Name = "metroTextBox93";
            this.metroTextBox93.PasswordChar = '\0';
            this.metroTextBox93.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox93.SelectedText = "";
            this.metroTextBox93.SelectionLength = 0;
            this.metroTextBox93.SelectionStart = 0;
            this.metroTextBox93.ShortcutsEnabled = true;
            this.metroTextBox93.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox93.TabIndex = 2;
            this.metroTextBox93.UseSelectable = true;
            this.metroTextBox93.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox93.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel70
            // 
            this.metroLabel70.AutoSize = true;
            this.metroLabel70.Location = new System.Drawing.Point(27, 140);
            this.metroLabel70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel70.Name = "metroLabel70";
            this.metroLabel70.Size = new System.Drawing.Size(17, 20);
            this.metroLabel70.TabIndex = 5;
            this.metroLabel70.Text = "5";
            // 
            // metroLabel68
            // 
            this.metroLabel68.AutoSize = true;
            this.metroLabel68.Location = new System.Drawing.Point(27, 201);
            this.metroLabel68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel68.Name = "metroLabel68";
            this.metroLabel68.Size = new System.Drawing.Size(17, 20);
            this.metroLabel68.TabIndex = 5;
            this.metroLabel68.Text = "7";
            // 
            // metroTextBox90
            // 
            // 
            // 
            // 
            this.metroTextBox90.CustomButton.Image = null;
            this.metroTextBox90.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox90.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox90.CustomButton.Name = "";
            this.metroTextBox90.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox90.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox90.CustomButton.TabIndex = 1;
            this.metroTextBox90.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox90.CustomButton.UseSelectable = true;
            this.metroTextBox90.CustomButton.Visible = false;
            this.metroTextBox90.Lines = new string[0];
            this.metroTextBox90.Location = new System.Drawing.Point(220, 194);
            this.metroTextBox90.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox90.MaxLength = 32767;
            this.metroTextBox90.Name = "metroTextBox90";
            this.metroTextBox90.PasswordChar = '\0';
            this.metroTextBox90.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox90.SelectedText = "";
            this.metroTextBox90.SelectionLength = 0;
            this.metroTextBox90.SelectionStart = 0;
            this.metroTextBox90.ShortcutsEnabled = true;
            this.metroTextBox90.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox90.TabIndex = 2;
            this.metroTextBox90.UseSelectable = true;
            this.metroTextBox90.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox90.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox92
            // 
            // 
            // 
            // 
            this.metroTextBox92.CustomButton.Image = null;
            this.metroTextBox92.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox92.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox92.CustomButton.Name = "";
            this.metroTextBox92.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox92.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox92.CustomButton.TabIndex = 1;
            this.metroTextBox92.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox92.CustomButton.UseSelectable = true;
            this.metroTextBox92.CustomButton.Visible = false;
            this.metroTextBox92.Lines = new string[0];
            this.metroTextBox92.Location = new System.Drawing.Point(220, 134);
            this.metroTextBox92.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox92.MaxLength = 32767;
            this.metroTextBox92.Name = "metroTextBox92";
            this.metroTextBox92.PasswordChar = '\0';
            this.metroTextBox92.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox92.SelectedText = "";
            this.metroTextBox92.SelectionLength = 0;
            this.metroTextBox92.SelectionStart = 0;
            this.metroTextBox92.ShortcutsEnabled = true;
            this.metroTextBox92.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox92.TabIndex = 2;
            this.metroTextBox92.UseSelectable = true;
            this.metroTextBox92.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox92.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel69
            // 
            this.metroLabel69.AutoSize = true;
            this.metroLabel69.Location = new System.Drawing.Point(27, 170);
            this.metroLabel69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel69.Name = "metroLabel69";
            this.metroLabel69.Size = new System.Drawing.Size(17, 20);
            this.metroLabel69.TabIndex = 5;
            this.metroLabel69.Text = "6";
            // 
            // metroTextBox91
            // 
            // 
            // 
            // 
            this.metroTextBox91.CustomButton.Image = null;
            this.metroTextBox91.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox91.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox91.CustomButton.Name = "";
            this.metroTextBox91.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox91.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox91.CustomButton.TabIndex = 1;
            this.metroTextBox91.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox91.CustomButton.UseSelectable = true;
            this.metroTextBox91.CustomButton.Visible = false;
            this.metroTextBox91.Lines = new string[0];
            this.metroTextBox91.Location = new System.Drawing.Point(220, 164);
            this.metroTextBox91.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox91.MaxLength = 32767;
            this.metroTextBox91.Name = "metroTextBox91";
            this.metroTextBox91.PasswordChar = '\0';
            this.metroTextBox91.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox91.SelectedText = "";
            this.metroTextBox91.SelectionLength = 0;
            this.metroTextBox91.SelectionStart = 0;
            this.metroTextBox91.ShortcutsEnabled = true;
            this.metroTextBox91.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox91.TabIndex = 2;
            this.metroTextBox91.UseSelectable = true;
            this.metroTextBox91.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox91.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CalcChart
            // 
            CalcChart.BorderlineColor = System.Drawing.Color.Black;
            CalcChart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Title = "V";
            chartArea1.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartArea1.AxisY.Title = "A";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            chartArea1.Name = "ChartArea1";
            CalcChart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            CalcChart.Legends.Add(legend1);
            CalcChart.Location = new System.Drawing.Point(4, 854);
            CalcChart.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            CalcChart.Name = "CalcChart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Load Area";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Test Area I";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Test Area P";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Test Area R";
            CalcChart.Series.Add(series1);
            CalcChart.Series.Add(series2);
            CalcChart.Series.Add(series3);
            CalcChart.Series.Add(series4);
            CalcChart.Size = new System.Drawing.Size(1028, 654);
            CalcChart.TabIndex = 9;
            CalcChart.TabStop = false;
            CalcChart.Text = "chart1";
            // 
            // metroPanel12
            // 
            this.metroPanel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel12.Controls.Add(this.advBatLabel);
            this.metroPanel12.Controls.Add(this.advCalcInLabel);
            this.metroPanel12.Controls.Add(this.advTestConfLabel);
            this.metroPanel12.Controls.Add(this.advStartULabel);
            this.metroPanel12.Controls.Add(this.AdvancedUstart);
            this.metroPanel12.Controls.Add(this.RTestCheck);
            this.metroPanel12.Controls.Add(this.AdvancedUend);
            this.metroPanel12.Controls.Add(this.PTestCheck);
            this.metroPanel12.Controls.Add(this.advEndULabel);
            this.metroPanel12.Controls.Add(this.ITestCheck);
            this.metroPanel12.Controls.Add(this.advTestTypeLabel);
            this.metroPanel12.Controls.Add(this.AdvancedRmin);
            this.metroPanel12.Controls.Add(this.metroLabel32);
            this.metroPanel12.Controls.Add(this.AdvancedRmax);
            this.metroPanel12.Controls.Add(this.AdvancedImax);
            this.metroPanel12.Controls.Add(this.AdvancedPmin);
            this.metroPanel12.Controls.Add(this.metroLabel26);
            this.metroPanel12.Controls.Add(this.AdvancedPmax);
            this.metroPanel12.Controls.Add(this.AdvancedImin);
            this.metroPanel12.HorizontalScrollbarBarColor = true;
            this.metroPanel12.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel12.HorizontalScrollbarSize = 10;
            this.metroPanel12.Location = new System.Drawing.Point(4, 2);
            this.metroPanel12.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroPanel12.Name = "metroPanel12";
            this.metroPanel12.Size = new System.Drawing.Size(541, 251);
            this.metroPanel12.TabIndex = 1;
            this.metroPanel12.VerticalScrollbarBarColor = true;
            this.metroPanel12.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel12.VerticalScrollbarSize = 11;
            // 
            // advBatLabel
            // 
            this.advBatLabel.AutoSize = true;
            this.advBatLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.advBatLabel.Location = new System.Drawing.Point(4, 55);
            this.advBatLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advBatLabel.Name = "advBatLabel";
            this.advBatLabel.Size = new System.Drawing.Size(128, 20);
            this.advBatLabel.TabIndex = 25;
            this.advBatLabel.Text = "Battery properties";
            // 
            // advCalcInLabel
            // 
            this.advCalcInLabel.AutoSize = true;
            this.advCalcInLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.advCalcInLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.advCalcInLabel.Location = new System.Drawing.Point(4, 0);
            this.advCalcInLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advCalcInLabel.Name = "advCalcInLabel";
            this.advCalcInLabel.Size = new System.Drawing.Size(235, 25);
            this.advCalcInLabel.TabIndex = 31;
            this.advCalcInLabel.Text = "Advanced Calculator input";
            // 
            // advTestConfLabel
            // 
            this.advTestConfLabel.AutoSize = true;
            this.advTestConfLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.advTestConfLabel.Location = new System.Drawing.Point(4, 25);
            this.advTestConfLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advTestConfLabel.Name = "advTestConfLabel";
            this.advTestConfLabel.Size = new System.Drawing.Size(155, 25);
            this.advTestConfLabel.TabIndex = 25;
            this.advTestConfLabel.Text = "Test configuration";
            // 
            // advStartULabel
            // 
            this.advStartULabel.AutoSize = true;
            this.advStartULabel.BackColor = System.Drawing.Color.Transparent;
            this.advStartULabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.advStartULabel.Location = new System.Drawing.Point(4, 96);
            this.advStartULabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advStartULabel.Name = "advStartULabel";
            this.advStartULabel.Size = new System.Drawing.Size(78, 17);
            this.advStartULabel.TabIndex = 6;
            this.advStartULabel.Text = "Start Voltage";
            this.advStartULabel.UseCustomBackColor = true;
            // 
            // AdvancedUstart
            // 
            // 
            // 
            // 
            this.AdvancedUstart.CustomButton.Image = null;
            this.AdvancedUstart.CustomButton.Location = new System.Drawing.Point(45, 1);
            this.AdvancedUstart.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedUstart.CustomButton.Name = "";
            this.AdvancedUstart.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.AdvancedUstart.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.AdvancedUstart.CustomButton.TabIndex = 1;
            this.AdvancedUstart.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.AdvancedUstart.CustomButton.UseSelectable = true;
            this.AdvancedUstart.CustomButton.Visible = false;
            this.AdvancedUstart.Lines = new string[0];
            this.AdvancedUstart.Location = new System.Drawing.Point(117, 91);
            this.AdvancedUstart.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedUstart.MaxLength = 32767;
            this.AdvancedUstart.Name = "AdvancedUstart";
            this.AdvancedUstart.PasswordChar = '\0';
            this.AdvancedUstart.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AdvancedUstart.SelectedText = "";
            this.AdvancedUstart.SelectionLength = 0;
            this.AdvancedUstart.SelectionStart = 0;
            this.AdvancedUstart.ShortcutsEnabled = true;
            this.AdvancedUstart.Size = new System.Drawing.Size(71, 27);
            this.AdvancedUstart.TabIndex = 1;
            this.AdvancedUstart.UseSelectable = true;
            this.AdvancedUstart.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.AdvancedUstart.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // RTestCheck
            // 
            this.RTestCheck.AutoSize = true;
            this.RTestCheck.Location = new System.Drawing.Point(224, 204);
            this.RTestCheck.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.RTestCheck.Name = "RTestCheck";
            this.RTestCheck.Size = new System.Drawing.Size(87, 17);
            this.RTestCheck.TabIndex = 9;
            this.RTestCheck.Text = "Constant R";
            this.RTestCheck.UseSelectable = true;
            this.RTestCheck.CheckedChanged += new System.EventHandler(this.RTestCheck_CheckedChanged);
            // 
            // AdvancedUend
            // 
            // 
            // 
            // 
            this.AdvancedUend.CustomButton.Image = null;
            this.AdvancedUend.CustomButton.Location = new System.Drawing.Point(45, 1);
            this.AdvancedUend.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedUend.CustomButton.Name = "";
            this.AdvancedUend.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.AdvancedUend.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.AdvancedUend.CustomButton.TabIndex = 1;
            this.AdvancedUend.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.AdvancedUend.CustomButton.UseSelectable = true;
            this.AdvancedUend.CustomButton.Visible = false;
            this.AdvancedUend.Lines = new string[0];
            this.AdvancedUend.Location = new System.Drawing.Point(117, 145);
            this.AdvancedUend.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedUend.MaxLength = 32767;
            this.AdvancedUend.Name = "AdvancedUend";
            this.AdvancedUend.PasswordChar = '\0';
            this.AdvancedUend.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AdvancedUend.SelectedText = "";
            this.AdvancedUend.SelectionLength = 0;
            this.AdvancedUend.SelectionStart = 0;
            this.AdvancedUend.ShortcutsEnabled = true;
            this.AdvancedUend.Size = new System.Drawing.Size(71, 27);
            this.AdvancedUend.TabIndex = 2;
            this.AdvancedUend.UseSelectable = true;
            this.AdvancedUend.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.AdvancedUend.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // PTestCheck
            // 
            this.PTestCheck.AutoSize = true;
            this.PTestCheck.Location = new System.Drawing.Point(224, 150);
            this.PTestCheck.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.PTestCheck.Name = "PTestCheck";
            this.PTestCheck.Size = new System.Drawing.Size(86, 17);
            this.PTestCheck.TabIndex = 6;
            this.PTestCheck.Text = "Constant P";
            this.PTestCheck.UseSelectable = true;
            this.PTestCheck.CheckedChanged += new System.EventHandler(this.PTestCheck_CheckedChanged);
            // 
            // advEndULabel
            // 
            this.advEndULabel.AutoSize = true;
            this.advEndULabel.BackColor = System.Drawing.Color.Transparent;
            this.advEndULabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.advEndULabel.Location = new System.Drawing.Point(4, 150);
            this.advEndULabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advEndULabel.Name = "advEndULabel";
            this.advEndULabel.Size = new System.Drawing.Size(75, 17);
            this.advEndULabel.TabIndex = 8;
            this.advEndULabel.Text = "End Voltage";
            this.advEndULabel.UseCustomBackColor = true;
            // 
            // ITestCheck
            // 
            this.ITestCheck.AutoSize = true;
            this.ITestCheck.Location = new System.Drawing.Point(224, 96);
            this.ITestCheck.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.ITestCheck.Name = "ITestCheck";
            this.ITestCheck.Size = new System.Drawing.Size(82, 17);
            this.ITestCheck.TabIndex = 3;
            this.ITestCheck.Text = "Constant I";
            this.ITestCheck.UseSelectable = true;
            this.ITestCheck.CheckedChanged += new System.EventHandler(this.ITestCheck_CheckedChanged);
            // 
            // advTestTypeLabel
            // 
            this.advTestTypeLabel.AutoSize = true;
            this.advTestTypeLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.advTestTypeLabel.Location = new System.Drawing.Point(224, 55);
            this.advTestTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.advTestTypeLabel.Name = "advTestTypeLabel";
            this.advTestTypeLabel.Size = new System.Drawing.Size(69, 20);
            this.advTestTypeLabel.TabIndex = 25;
            this.advTestTypeLabel.Text = "Test type";
            // 
            // AdvancedRmin
            // 
            // 
            // 
            // 
            this.AdvancedRmin.CustomButton.Image = null;
            this.AdvancedRmin.CustomButton.Location = new System.Drawing.Point(27, 1);
            this.AdvancedRmin.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedRmin.CustomButton.Name = "";
            this.AdvancedRmin.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.AdvancedRmin.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.AdvancedRmin.CustomButton.TabIndex = 1;
            this.AdvancedRmin.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.AdvancedRmin.CustomButton.UseSelectable = true;
            this.AdvancedRmin.CustomButton.Visible = false;
            this.AdvancedRmin.Enabled = false;
            this.AdvancedRmin.Lines = new string[0];
            this.AdvancedRmin.Location = new System.Drawing.Point(420, 199);
            this.AdvancedRmin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedRmin.MaxLength = 32767;
            this.AdvancedRmin.Name = "AdvancedRmin";
            this.AdvancedRmin.PasswordChar = '\0';
            this.AdvancedRmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AdvancedRmin.SelectedText = "";
            this.AdvancedRmin.SelectionLength = 0;
            this.AdvancedRmin.SelectionStart = 0;
            this.AdvancedRmin.ShortcutsEnabled = true;
            this.AdvancedRmin.Size = new System.Drawing.Size(53, 27);
            this.AdvancedRmin.TabIndex = 10;
            this.AdvancedRmin.UseSelectable = true;
            this.AdvancedRmin.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.AdvancedRmin.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel32
            // 
            this.metroLabel32.AutoSize = true;
            this.metroLabel32.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel32.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel32.Location = new System.Drawing.Point(481, 66);
            this.metroLabel32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel32.Name = "metroLabel32";
            this.metroLabel32.Size = new System.Drawing.Size(30, 17);
            this.metroLabel32.TabIndex = 26;
            this.metroLabel32.Text = "Max";
            this.metroLabel32.UseCustomBackColor = true;
            // 
            // AdvancedRmax
            // 
            // 
            // 
            // 
            this.AdvancedRmax.CustomButton.Image = null;
            this.AdvancedRmax.CustomButton.Location = new System.Drawing.Point(27, 1);
            this.AdvancedRmax.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedRmax.CustomButton.Name = "";
            this.AdvancedRmax.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.AdvancedRmax.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.AdvancedRmax.CustomButton.TabIndex = 1;
            this.AdvancedRmax.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.AdvancedRmax.CustomButton.UseSelectable = true;
            this.AdvancedRmax.CustomButton.Visible = false;
            this.AdvancedRmax.Enabled = false;
            this.AdvancedRmax.Lines = new string[0];
            this.AdvancedRmax.Location = new System.Drawing.Point(481, 199);
            this.AdvancedRmax.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedRmax.MaxLength = 32767;
            this.AdvancedRmax.Name = "AdvancedRmax";
            this.AdvancedRmax.PasswordChar = '\0';
            this.AdvancedRmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AdvancedRmax.SelectedText = "";
            this.AdvancedRmax.SelectionLength = 0;
            this.AdvancedRmax.SelectionStart = 0;
            this.AdvancedRmax.ShortcutsEnabled = true;
            this.AdvancedRmax.Size = new System.Drawing.Size(53, 27);
            this.AdvancedRmax.TabIndex = 11;
            this.AdvancedRmax.UseSelectable = true;
            this.AdvancedRmax.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.AdvancedRmax.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // AdvancedImax
            // 
            // 
            // 
            // 
            this.AdvancedImax.CustomButton.Image = null;
            this.AdvancedImax.CustomButton.Location = new System.Drawing.Point(27, 1);
            this.AdvancedImax.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.AdvancedImax.CustomButton.Name = "";
            this.AdvancedImax.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.AdvancedImax.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.AdvancedImax.CustomButton.TabIndex = 1;
        }
    }
}
