using MetroFramework.Controls;
using System.Windows.Forms;
using PdfiumViewer;

namespace TorkelViewer
{
    public partial class TorkelViewer
    {
        private void InitializePreviewAndStandardCalcTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorkelViewer));
            this.plotReadingsLabel.AutoSize = true;
            this.plotReadingsLabel.Location = new System.Drawing.Point(239, 0);
            this.plotReadingsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.plotReadingsLabel.Name = "plotReadingsLabel";
            this.plotReadingsLabel.Size = new System.Drawing.Size(65, 20);
            this.plotReadingsLabel.TabIndex = 10;
            this.plotReadingsLabel.Text = "Readings";
            //
            // capacityWarningCheckBox
            //
            this.capacityWarningCheckBox.AutoSize = true;
            this.capacityWarningCheckBox.Location = new System.Drawing.Point(29, 65);
            this.capacityWarningCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.capacityWarningCheckBox.Name = "capacityWarningCheckBox";
            this.capacityWarningCheckBox.Size = new System.Drawing.Size(123, 17);
            this.capacityWarningCheckBox.TabIndex = 8;
            this.capacityWarningCheckBox.Text = "Capacity warning";
            this.capacityWarningCheckBox.UseSelectable = true;
            this.capacityWarningCheckBox.CheckedChanged += new System.EventHandler(this.capacityWarningCheckBox_CheckedChanged);
            //
            // capacityStopCheckBox
            //
            this.capacityStopCheckBox.AutoSize = true;
            
            this.capacityStopCheckBox.Location = new System.Drawing.Point(29, 86);
            this.capacityStopCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.capacityStopCheckBox.Name = "capacityStopCheckBox";
            this.capacityStopCheckBox.Size = new System.Drawing.Size(103, 17);
            this.capacityStopCheckBox.TabIndex = 9;
            this.capacityStopCheckBox.Text = "Capacity stop";
            this.capacityStopCheckBox.UseSelectable = true;
            this.capacityStopCheckBox.CheckedChanged += new System.EventHandler(this.capacityStopCheckBox_CheckedChanged);
            //
            // btnExportPlot
            //
            this.btnExportPlot.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.btnExportPlot.Location = new System.Drawing.Point(865, 38);
            this.btnExportPlot.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnExportPlot.Name = "btnExportPlot";
            this.btnExportPlot.Size = new System.Drawing.Size(139, 82);
            this.btnExportPlot.TabIndex = 21;
            this.btnExportPlot.Text = "Export Plot";
            this.btnExportPlot.UseCustomBackColor = true;
            this.btnExportPlot.UseSelectable = true;
            this.btnExportPlot.Click += new System.EventHandler(this.btnExportPlot_Click);
            // 
            // autoZoomAxesButton
            // 
            this.autoZoomAxesButton.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.autoZoomAxesButton.Location = new System.Drawing.Point(703, 38);
            this.autoZoomAxesButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.autoZoomAxesButton.Name = "autoZoomAxesButton";
            this.autoZoomAxesButton.Size = new System.Drawing.Size(139, 82);
            this.autoZoomAxesButton.TabIndex = 20;
            this.autoZoomAxesButton.Text = "Auto zoom";
            this.autoZoomAxesButton.UseCustomBackColor = true;
            this.autoZoomAxesButton.UseSelectable = true;
            this.autoZoomAxesButton.Click += new System.EventHandler(this.autoZoomAxesButton_Click);
            // 
            // axesLabel
            // 
            this.axesLabel.AutoSize = true;
            this.axesLabel.Location = new System.Drawing.Point(703, 6);
            this.axesLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.axesLabel.Name = "axesLabel";
            this.axesLabel.Size = new System.Drawing.Size(38, 20);
            this.axesLabel.TabIndex = 19;
            this.axesLabel.Text = "Axes";
            // 
            // choosePlotComboBox
            // 
            this.choosePlotComboBox.Enabled = false;
            this.choosePlotComboBox.FormattingEnabled = true;
            this.choosePlotComboBox.ItemHeight = 24;
            this.choosePlotComboBox.Location = new System.Drawing.Point(4, 36);
            this.choosePlotComboBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.choosePlotComboBox.Name = "choosePlotComboBox";
            this.choosePlotComboBox.Size = new System.Drawing.Size(323, 30);
            this.choosePlotComboBox.TabIndex = 3;
            this.choosePlotComboBox.UseSelectable = true;
            this.choosePlotComboBox.SelectedIndexChanged += new System.EventHandler(this.choosePlotComboBox_SelectedIndexChanged);
            // 
            // plotLabel
            // 
            this.plotLabel.AutoSize = true;
            this.plotLabel.Location = new System.Drawing.Point(4, 7);
            this.plotLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.plotLabel.Name = "plotLabel";
            this.plotLabel.Size = new System.Drawing.Size(145, 20);
            this.plotLabel.TabIndex = 4;
            this.plotLabel.Text = "Choose plot to display";
            //
            // plotPanel
            //
            this.plotPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plotPanel.HorizontalScrollbarBarColor = true;
            this.plotPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.plotPanel.HorizontalScrollbarSize = 10;
            this.plotPanel.Location = new System.Drawing.Point(0, 0);
            this.plotPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.plotPanel.Name = "plotPanel";
            this.plotPanel.Size = new System.Drawing.Size(1640, 690);
            this.plotPanel.TabIndex = 2;
            this.plotPanel.VerticalScrollbarBarColor = true;
            this.plotPanel.VerticalScrollbarHighlightOnWheel = false;
            this.plotPanel.VerticalScrollbarSize = 12;
            //
            // previewTab
            //
            this.previewTab.AutoScroll = true;
            this.previewTab.Controls.Add(this.pdfRenderer);
            this.previewTab.Controls.Add(this.previewSpinnerPanel);
            this.previewTab.HorizontalScrollbar = true;
            this.previewTab.HorizontalScrollbarBarColor = true;
            this.previewTab.HorizontalScrollbarHighlightOnWheel = false;
            this.previewTab.HorizontalScrollbarSize = 10;
            this.previewTab.Location = new System.Drawing.Point(4, 38);
            this.previewTab.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.previewTab.Name = "previewTab";
            this.previewTab.Padding = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.previewTab.Size = new System.Drawing.Size(1641, 842);
            this.previewTab.TabIndex = 3;
            this.previewTab.Text = "Preview";
            this.previewTab.VerticalScrollbar = true;
            this.previewTab.VerticalScrollbarBarColor = true;
            this.previewTab.VerticalScrollbarHighlightOnWheel = false;
            this.previewTab.VerticalScrollbarSize = 12;
            // 
            // previewSpinnerPanel
            // 
            this.previewSpinnerPanel.Controls.Add(spinnerLabel);
            this.previewSpinnerPanel.Controls.Add(this.previewSpinner);
            this.previewSpinnerPanel.HorizontalScrollbarBarColor = true;
            this.previewSpinnerPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.previewSpinnerPanel.HorizontalScrollbarSize = 10;
            this.previewSpinnerPanel.Location = new System.Drawing.Point(363, 329);
            this.previewSpinnerPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.previewSpinnerPanel.Name = "previewSpinnerPanel";
            this.previewSpinnerPanel.Size = new System.Drawing.Size(443, 96);
            this.previewSpinnerPanel.TabIndex = 4;
            this.previewSpinnerPanel.VerticalScrollbarBarColor = true;
            this.previewSpinnerPanel.VerticalScrollbarHighlightOnWheel = false;
            this.previewSpinnerPanel.VerticalScrollbarSize = 12;
            // 
            // spinnerLabel
            // 
            this.spinnerLabel.AutoSize = true;
            this.spinnerLabel.Location = new System.Drawing.Point(140, 39);
            this.spinnerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.spinnerLabel.Name = "spinnerLabel";
            this.spinnerLabel.Size = new System.Drawing.Size(152, 20);
            this.spinnerLabel.TabIndex = 4;
            this.spinnerLabel.Text = "Creating PDF preview...";
            // 
            // previewSpinner
            // 
            this.previewSpinner.Location = new System.Drawing.Point(11, 10);
            this.previewSpinner.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.previewSpinner.Maximum = 100;
            this.previewSpinner.Name = "previewSpinner";
            this.previewSpinner.Size = new System.Drawing.Size(85, 78);
            this.previewSpinner.Speed = 3F;
            this.previewSpinner.TabIndex = 3;
            this.previewSpinner.UseSelectable = true;
            this.previewSpinner.Value = -1;
            //
            // pdfRenderer
            //
            this.pdfRenderer.BackColor = System.Drawing.Color.White;
            this.pdfRenderer.BackgroundImageLayout = ImageLayout.Center;
            this.pdfRenderer.Cursor = System.Windows.Forms.Cursors.Default;
            this.pdfRenderer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfRenderer.Location = new System.Drawing.Point(1, 1);
            this.pdfRenderer.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pdfRenderer.Name = "pdfRenderer";
            this.pdfRenderer.Padding = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.pdfRenderer.Page = 0;
            this.pdfRenderer.Rotation = PdfRotation.Rotate0;
            this.pdfRenderer.Size = new System.Drawing.Size(1640, 841);
            this.pdfRenderer.TabIndex = 2;
            this.pdfRenderer.Text = "Preview Torkel report";
            this.pdfRenderer.Visible = false;
            this.pdfRenderer.ZoomMode = PdfViewerZoomMode.FitWidth;
            //
            // CalcTab
            //
            this.CalcTab.Controls.Add(this.CalcTabControl);
            this.CalcTab.HorizontalScrollbarBarColor = false;
            this.CalcTab.HorizontalScrollbarHighlightOnWheel = false;
            this.CalcTab.HorizontalScrollbarSize = 10;
            this.CalcTab.Location = new System.Drawing.Point(4, 38);
            this.CalcTab.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.CalcTab.Name = "CalcTab";
            this.CalcTab.Padding = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.CalcTab.Size = new System.Drawing.Size(1641, 842);
            this.CalcTab.TabIndex = 5;
            this.CalcTab.Text = "TorkelCalc";
            this.CalcTab.VerticalScrollbarBarColor = true;
            this.CalcTab.VerticalScrollbarHighlightOnWheel = false;
            this.CalcTab.VerticalScrollbarSize = 12;
            // 
            // CalcTabControl
            // 
            this.CalcTabControl.Controls.Add(this.StandardTab);
            this.CalcTabControl.Controls.Add(this.AdvancedTab);
            this.CalcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalcTabControl.Location = new System.Drawing.Point(1, 1);
            this.CalcTabControl.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.CalcTabControl.Name = "CalcTabControl";
            this.CalcTabControl.SelectedIndex = 1;
            this.CalcTabControl.Size = new System.Drawing.Size(1640, 841);
            this.CalcTabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.CalcTabControl.TabIndex = 2;
            this.CalcTabControl.TabStop = false;
            this.CalcTabControl.UseSelectable = true;
            this.CalcTabControl.SelectedIndexChanged += new System.EventHandler(this.CalcTabControl_SelectedIndexChanged);
            // 
            // StandardTab
            // 
            this.StandardTab.AutoScroll = true;
            this.StandardTab.BackColor = System.Drawing.SystemColors.Window;
            this.StandardTab.Controls.Add(this.StandardCalcCurrent);
            this.StandardTab.Controls.Add(this.stdCalcDescriptionLabel);
            this.StandardTab.Controls.Add(this.StandardCalcConfig);
            this.StandardTab.Controls.Add(this.metroPanel7);
            this.StandardTab.Controls.Add(this.metroPanel5);
            this.StandardTab.Controls.Add(this.metroPanel3);
            this.StandardTab.HorizontalScrollbar = true;
            this.StandardTab.HorizontalScrollbarBarColor = true;
            this.StandardTab.HorizontalScrollbarHighlightOnWheel = false;
            this.StandardTab.HorizontalScrollbarSize = 16;
            this.StandardTab.Location = new System.Drawing.Point(4, 38);
            this.StandardTab.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardTab.Name = "StandardTab";
            this.StandardTab.Size = new System.Drawing.Size(1632, 799);
            this.StandardTab.TabIndex = 0;
            this.StandardTab.Text = "Standard";
            this.StandardTab.VerticalScrollbar = true;
            this.StandardTab.VerticalScrollbarBarColor = true;
            this.StandardTab.VerticalScrollbarHighlightOnWheel = true;
            this.StandardTab.VerticalScrollbarSize = 16;
            // 
            // StandardCalcCurrent
            // 
            this.StandardCalcCurrent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StandardCalcCurrent.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.StandardCalcCurrent.Location = new System.Drawing.Point(239, 154);
            this.StandardCalcCurrent.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardCalcCurrent.Name = "StandardCalcCurrent";
            this.StandardCalcCurrent.Size = new System.Drawing.Size(199, 50);
            this.StandardCalcCurrent.TabIndex = 4;
            this.StandardCalcCurrent.Text = "Calculate Current";
            this.StandardCalcCurrent.UseCustomBackColor = true;
            this.StandardCalcCurrent.UseSelectable = true;
            this.StandardCalcCurrent.Click += new System.EventHandler(this.StandardCalcCurrent_Click);
            // 
            // stdCalcDescriptionLabel
            // 
            this.stdCalcDescriptionLabel.AutoSize = true;
            this.stdCalcDescriptionLabel.Location = new System.Drawing.Point(0, 393);
            this.stdCalcDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.stdCalcDescriptionLabel.Name = "stdCalcDescriptionLabel";
            this.stdCalcDescriptionLabel.Size = new System.Drawing.Size(753, 120);
            this.stdCalcDescriptionLabel.TabIndex = 33;
            this.stdCalcDescriptionLabel.Text = resources.GetString("stdCalcDescriptionLabel.Text");
            // 
            // StandardCalcConfig
            // 
            this.StandardCalcConfig.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.StandardCalcConfig.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.StandardCalcConfig.Location = new System.Drawing.Point(4, 154);
            this.StandardCalcConfig.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardCalcConfig.Name = "StandardCalcConfig";
            this.StandardCalcConfig.Size = new System.Drawing.Size(227, 50);
            this.StandardCalcConfig.TabIndex = 1;
            this.StandardCalcConfig.Text = "Calculate Configuration";
            this.StandardCalcConfig.UseCustomBackColor = true;
            this.StandardCalcConfig.UseSelectable = true;
            this.StandardCalcConfig.Click += new System.EventHandler(this.StandardCalcConfig_Click);
            // 
            // metroPanel7
            // 
            this.metroPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel7.Controls.Add(this.stdCalcInLabel);
            this.metroPanel7.Controls.Add(this.stdStartULabel);
            this.metroPanel7.Controls.Add(this.stdEndULabel);
            this.metroPanel7.Controls.Add(this.Uunit2);
            this.metroPanel7.Controls.Add(this.stdConstCurLabel);
            this.metroPanel7.Controls.Add(this.Uunit);
            this.metroPanel7.Controls.Add(this.StandardCurrent);
            this.metroPanel7.Controls.Add(this.StandardUend);
            this.metroPanel7.Controls.Add(this.StandardUstart);
            this.metroPanel7.Controls.Add(this.Iunit);
            this.metroPanel7.HorizontalScrollbarBarColor = true;
            this.metroPanel7.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel7.HorizontalScrollbarSize = 10;
            this.metroPanel7.Location = new System.Drawing.Point(4, 2);
            this.metroPanel7.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroPanel7.Name = "metroPanel7";
            this.metroPanel7.Size = new System.Drawing.Size(433, 146);
            this.metroPanel7.TabIndex = 0;
            this.metroPanel7.VerticalScrollbarBarColor = true;
            this.metroPanel7.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel7.VerticalScrollbarSize = 11;
            // 
            // stdCalcInLabel
            // 
            this.stdCalcInLabel.AutoSize = true;
            this.stdCalcInLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.stdCalcInLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.stdCalcInLabel.Location = new System.Drawing.Point(4, 2);
            this.stdCalcInLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.stdCalcInLabel.Name = "stdCalcInLabel";
            this.stdCalcInLabel.Size = new System.Drawing.Size(147, 25);
            this.stdCalcInLabel.TabIndex = 32;
            this.stdCalcInLabel.Text = "Calculator input";
            // 
            // stdStartULabel
            // 
            this.stdStartULabel.AutoSize = true;
            this.stdStartULabel.Location = new System.Drawing.Point(4, 66);
            this.stdStartULabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.stdStartULabel.Name = "stdStartULabel";
            this.stdStartULabel.Size = new System.Drawing.Size(90, 20);
            this.stdStartULabel.TabIndex = 6;
            this.stdStartULabel.Text = "Start Voltage:";
            // 
            // stdEndULabel
            // 
            this.stdEndULabel.AutoSize = true;
            this.stdEndULabel.Location = new System.Drawing.Point(4, 98);
            this.stdEndULabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.stdEndULabel.Name = "stdEndULabel";
            this.stdEndULabel.Size = new System.Drawing.Size(87, 20);
            this.stdEndULabel.TabIndex = 7;
            this.stdEndULabel.Text = "End Voltage:";
            // 
            // Uunit2
            // 
            this.Uunit2.AutoSize = true;
            this.Uunit2.Location = new System.Drawing.Point(365, 100);
            this.Uunit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uunit2.Name = "Uunit2";
            this.Uunit2.Size = new System.Drawing.Size(18, 20);
            this.Uunit2.TabIndex = 9;
            this.Uunit2.Text = "V";
            // 
            // stdConstCurLabel
            // 
            this.stdConstCurLabel.AutoSize = true;
            this.stdConstCurLabel.Location = new System.Drawing.Point(4, 34);
            this.stdConstCurLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.stdConstCurLabel.Name = "stdConstCurLabel";
            this.stdConstCurLabel.Size = new System.Drawing.Size(115, 20);
            this.stdConstCurLabel.TabIndex = 5;
            this.stdConstCurLabel.Text = "Constant current:";
            // 
            // Uunit
            // 
            this.Uunit.AutoSize = true;
            this.Uunit.Location = new System.Drawing.Point(365, 68);
            this.Uunit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Uunit.Name = "Uunit";
            this.Uunit.Size = new System.Drawing.Size(18, 20);
            this.Uunit.TabIndex = 9;
            this.Uunit.Text = "V";
            // 
            // StandardCurrent
            // 
            this.StandardCurrent.CustomButton.Image = null;
            this.StandardCurrent.CustomButton.Location = new System.Drawing.Point(57, 1);
            this.StandardCurrent.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardCurrent.CustomButton.Name = "";
            this.StandardCurrent.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.StandardCurrent.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.StandardCurrent.CustomButton.TabIndex = 1;
            this.StandardCurrent.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.StandardCurrent.CustomButton.UseSelectable = true;
            this.StandardCurrent.CustomButton.Visible = false;
            this.StandardCurrent.Lines = new string[0];
            this.StandardCurrent.Location = new System.Drawing.Point(277, 30);
            this.StandardCurrent.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardCurrent.MaxLength = 32767;
            this.StandardCurrent.Name = "StandardCurrent";
            this.StandardCurrent.PasswordChar = '\0';
            this.StandardCurrent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.StandardCurrent.SelectedText = "";
            this.StandardCurrent.SelectionLength = 0;
            this.StandardCurrent.SelectionStart = 0;
            this.StandardCurrent.ShortcutsEnabled = true;
            this.StandardCurrent.Size = new System.Drawing.Size(83, 27);
            this.StandardCurrent.TabIndex = 2;
            this.StandardCurrent.UseSelectable = true;
            this.StandardCurrent.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.StandardCurrent.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // StandardUend
            // 
            this.StandardUend.CustomButton.Image = null;
            this.StandardUend.CustomButton.Location = new System.Drawing.Point(57, 1);
            this.StandardUend.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardUend.CustomButton.Name = "";
            this.StandardUend.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.StandardUend.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.StandardUend.CustomButton.TabIndex = 1;
            this.StandardUend.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.StandardUend.CustomButton.UseSelectable = true;
            this.StandardUend.CustomButton.Visible = false;
            this.StandardUend.Lines = new string[0];
            this.StandardUend.Location = new System.Drawing.Point(277, 94);
            this.StandardUend.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardUend.MaxLength = 32767;
            this.StandardUend.Name = "StandardUend";
            this.StandardUend.PasswordChar = '\0';
            this.StandardUend.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.StandardUend.SelectedText = "";
            this.StandardUend.SelectionLength = 0;
            this.StandardUend.SelectionStart = 0;
            this.StandardUend.ShortcutsEnabled = true;
            this.StandardUend.Size = new System.Drawing.Size(83, 27);
            this.StandardUend.TabIndex = 4;
            this.StandardUend.UseSelectable = true;
            this.StandardUend.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.StandardUend.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // 
            // StandardUstart
            // 
            this.StandardUstart.CustomButton.Image = null;
            this.StandardUstart.CustomButton.Location = new System.Drawing.Point(57, 1);
            this.StandardUstart.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardUstart.CustomButton.Name = "";
            this.StandardUstart.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.StandardUstart.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.StandardUstart.CustomButton.TabIndex = 1;
            this.StandardUstart.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.StandardUstart.CustomButton.UseSelectable = true;
            this.StandardUstart.CustomButton.Visible = false;
            this.StandardUstart.Lines = new string[0];
            this.StandardUstart.Location = new System.Drawing.Point(277, 62);
            this.StandardUstart.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardUstart.MaxLength = 32767;
            this.StandardUstart.Name = "StandardUstart";
            this.StandardUstart.PasswordChar = '\0';
            this.StandardUstart.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.StandardUstart.SelectedText = "";
            this.StandardUstart.SelectionLength = 0;
            this.StandardUstart.SelectionStart = 0;
            this.StandardUstart.ShortcutsEnabled = true;
            this.StandardUstart.Size = new System.Drawing.Size(83, 27);
            this.StandardUstart.TabIndex = 3;
            this.StandardUstart.UseSelectable = true;
            this.StandardUstart.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.StandardUstart.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // Iunit
            // 
            this.Iunit.AutoSize = true;
            this.Iunit.Location = new System.Drawing.Point(365, 36);
            this.Iunit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Iunit.Name = "Iunit";
            this.Iunit.Size = new System.Drawing.Size(18, 20);
            this.Iunit.TabIndex = 8;
            this.Iunit.Text = "A";
            // 
            // metroPanel5
            // 
            this.metroPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel5.Controls.Add(this.stdNoTorkelLabel);
            this.metroPanel5.Controls.Add(this.StandardTorkels);
            this.metroPanel5.HorizontalScrollbarBarColor = true;
            this.metroPanel5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel5.HorizontalScrollbarSize = 10;
            this.metroPanel5.Location = new System.Drawing.Point(445, 2);
            this.metroPanel5.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroPanel5.Name = "metroPanel5";
            this.metroPanel5.Size = new System.Drawing.Size(245, 387);
            this.metroPanel5.TabIndex = 2;
            this.metroPanel5.VerticalScrollbarBarColor = true;
            this.metroPanel5.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel5.VerticalScrollbarSize = 11;
            // 
            // stdNoTorkelLabel
            // 
            this.stdNoTorkelLabel.AutoSize = true;
            this.stdNoTorkelLabel.Location = new System.Drawing.Point(11, -1);
            this.stdNoTorkelLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.stdNoTorkelLabel.Name = "stdNoTorkelLabel";
            this.stdNoTorkelLabel.Size = new System.Drawing.Size(134, 20);
            this.stdNoTorkelLabel.TabIndex = 2;
            this.stdNoTorkelLabel.Text = "No. of TORKEL units";
            // 
            // StandardTorkels
            // 
            this.StandardTorkels.Controls.Add(this.metroLabel3);
            this.StandardTorkels.Controls.Add(this.metroLabel5);
            this.StandardTorkels.Controls.Add(this.metroLabel4);
            this.StandardTorkels.Controls.Add(this.metroTextBox1);
            this.StandardTorkels.Controls.Add(this.metroTextBox10);
            this.StandardTorkels.Controls.Add(this.metroTextBox2);
            this.StandardTorkels.Controls.Add(this.metroLabel6);
            this.StandardTorkels.Controls.Add(this.metroTextBox3);
            this.StandardTorkels.Controls.Add(this.metroTextBox9);
            this.StandardTorkels.Controls.Add(this.metroLabel10);
            this.StandardTorkels.Controls.Add(this.metroLabel12);
            this.StandardTorkels.Controls.Add(this.metroTextBox4);
            this.StandardTorkels.Controls.Add(this.metroTextBox8);
            this.StandardTorkels.Controls.Add(this.metroLabel9);
            this.StandardTorkels.Controls.Add(this.metroLabel7);
            this.StandardTorkels.Controls.Add(this.metroTextBox5);
            this.StandardTorkels.Controls.Add(this.metroTextBox7);
            this.StandardTorkels.Controls.Add(this.metroLabel11);
            this.StandardTorkels.Controls.Add(this.metroLabel8);
            this.StandardTorkels.Controls.Add(this.metroTextBox6);
            this.StandardTorkels.HorizontalScrollbarBarColor = true;
            this.StandardTorkels.HorizontalScrollbarHighlightOnWheel = false;
            this.StandardTorkels.HorizontalScrollbarSize = 10;
            this.StandardTorkels.Location = new System.Drawing.Point(11, 26);
            this.StandardTorkels.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.StandardTorkels.Name = "StandardTorkels";
            this.StandardTorkels.Size = new System.Drawing.Size(209, 356);
            this.StandardTorkels.TabIndex = 39;
            this.StandardTorkels.VerticalScrollbarBarColor = true;
            this.StandardTorkels.VerticalScrollbarHighlightOnWheel = false;
            this.StandardTorkels.VerticalScrollbarSize = 11;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(8, 28);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(17, 20);
            this.metroLabel3.TabIndex = 5;
            this.metroLabel3.Text = "1";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(8, 94);
            this.metroLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(17, 20);
            this.metroLabel5.TabIndex = 5;
            this.metroLabel5.Text = "3";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(8, 62);
            this.metroLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(17, 20);
            this.metroLabel4.TabIndex = 5;
            this.metroLabel4.Text = "2";
            // 
            // metroTextBox1
            // 
            this.metroTextBox1.CustomButton.Image = null;
            this.metroTextBox1.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox1.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox1.CustomButton.Name = "";
            this.metroTextBox1.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox1.CustomButton.TabIndex = 1;
            this.metroTextBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox1.CustomButton.UseSelectable = true;
            this.metroTextBox1.CustomButton.Visible = false;
            this.metroTextBox1.Lines = new string[0];
            this.metroTextBox1.Location = new System.Drawing.Point(163, 25);
            this.metroTextBox1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox1.MaxLength = 32767;
            this.metroTextBox1.Name = "metroTextBox1";
            this.metroTextBox1.PasswordChar = '\0';
            this.metroTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox1.SelectedText = "";
            this.metroTextBox1.SelectionLength = 0;
            this.metroTextBox1.SelectionStart = 0;
            this.metroTextBox1.ShortcutsEnabled = true;
            this.metroTextBox1.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox1.TabIndex = 2;
            this.metroTextBox1.UseSelectable = true;
            this.metroTextBox1.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox10
            // 
            this.metroTextBox10.CustomButton.Image = null;
            this.metroTextBox10.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox10.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox10.CustomButton.Name = "";
            this.metroTextBox10.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox10.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox10.CustomButton.TabIndex = 1;
            this.metroTextBox10.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox10.CustomButton.UseSelectable = true;
            this.metroTextBox10.CustomButton.Visible = false;
            this.metroTextBox10.Lines = new string[0];
            this.metroTextBox10.Location = new System.Drawing.Point(163, 315);
            this.metroTextBox10.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox10.MaxLength = 32767;
            this.metroTextBox10.Name = "metroTextBox10";
            this.metroTextBox10.PasswordChar = '\0';
            this.metroTextBox10.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox10.SelectedText = "";
            this.metroTextBox10.SelectionLength = 0;
            this.metroTextBox10.SelectionStart = 0;
            this.metroTextBox10.ShortcutsEnabled = true;
            this.metroTextBox10.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox10.TabIndex = 2;
            this.metroTextBox10.UseSelectable = true;
            this.metroTextBox10.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox10.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox2
            // 
            this.metroTextBox2.CustomButton.Image = null;
            this.metroTextBox2.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox2.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox2.CustomButton.Name = "";
            this.metroTextBox2.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox2.CustomButton.TabIndex = 1;
            this.metroTextBox2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox2.CustomButton.UseSelectable = true;
            this.metroTextBox2.CustomButton.Visible = false;
            this.metroTextBox2.Lines = new string[0];
            this.metroTextBox2.Location = new System.Drawing.Point(163, 57);
            this.metroTextBox2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox2.MaxLength = 32767;
            this.metroTextBox2.Name = "metroTextBox2";
            this.metroTextBox2.PasswordChar = '\0';
            this.metroTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox2.SelectedText = "";
            this.metroTextBox2.SelectionLength = 0;
            this.metroTextBox2.SelectionStart = 0;
            this.metroTextBox2.ShortcutsEnabled = true;
            this.metroTextBox2.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox2.TabIndex = 2;
            this.metroTextBox2.UseSelectable = true;
            this.metroTextBox2.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(8, 126);
            this.metroLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(17, 20);
            this.metroLabel6.TabIndex = 5;
            this.metroLabel6.Text = "4";
            // 
            // metroTextBox3
            // 
            this.metroTextBox3.CustomButton.Image = null;
            this.metroTextBox3.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox3.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox3.CustomButton.Name = "";
            this.metroTextBox3.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox3.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox3.CustomButton.TabIndex = 1;
            this.metroTextBox3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox3.CustomButton.UseSelectable = true;
            this.metroTextBox3.CustomButton.Visible = false;
            this.metroTextBox3.Lines = new string[0];
            this.metroTextBox3.Location = new System.Drawing.Point(163, 89);
            this.metroTextBox3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox3.MaxLength = 32767;
            this.metroTextBox3.Name = "metroTextBox3";
            this.metroTextBox3.PasswordChar = '\0';
            this.metroTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox3.SelectedText = "";
            this.metroTextBox3.SelectionLength = 0;
            this.metroTextBox3.SelectionStart = 0;
            this.metroTextBox3.ShortcutsEnabled = true;
            this.metroTextBox3.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox3.TabIndex = 2;
            this.metroTextBox3.UseSelectable = true;
            this.metroTextBox3.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox9
            // 
            this.metroTextBox9.CustomButton.Image = null;
            this.metroTextBox9.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox9.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox9.CustomButton.Name = "";
            this.metroTextBox9.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox9.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox9.CustomButton.TabIndex = 1;
            this.metroTextBox9.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox9.CustomButton.UseSelectable = true;
            this.metroTextBox9.CustomButton.Visible = false;
            this.metroTextBox9.Lines = new string[0];
            this.metroTextBox9.Location = new System.Drawing.Point(163, 283);
            this.metroTextBox9.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox9.MaxLength = 32767;
            this.metroTextBox9.Name = "metroTextBox9";
            this.metroTextBox9.PasswordChar = '\0';
            this.metroTextBox9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox9.SelectedText = "";
            this.metroTextBox9.SelectionLength = 0;
            this.metroTextBox9.SelectionStart = 0;
            this.metroTextBox9.ShortcutsEnabled = true;
            this.metroTextBox9.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox9.TabIndex = 2;
            this.metroTextBox9.UseSelectable = true;
            this.metroTextBox9.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox9.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(8, 254);
            this.metroLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(17, 20);
            this.metroLabel10.TabIndex = 5;
            this.metroLabel10.Text = "8";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(8, 319);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(25, 20);
            this.metroLabel12.TabIndex = 5;
            this.metroLabel12.Text = "10";
            // 
            // metroTextBox4
            // 
            this.metroTextBox4.CustomButton.Image = null;
            this.metroTextBox4.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox4.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox4.CustomButton.Name = "";
            this.metroTextBox4.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox4.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox4.CustomButton.TabIndex = 1;
            this.metroTextBox4.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox4.CustomButton.UseSelectable = true;
            this.metroTextBox4.CustomButton.Visible = false;
            this.metroTextBox4.Lines = new string[0];
            this.metroTextBox4.Location = new System.Drawing.Point(163, 122);
            this.metroTextBox4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox4.MaxLength = 32767;
            this.metroTextBox4.Name = "metroTextBox4";
            this.metroTextBox4.PasswordChar = '\0';
            this.metroTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox4.SelectedText = "";
            this.metroTextBox4.SelectionLength = 0;
            this.metroTextBox4.SelectionStart = 0;
            this.metroTextBox4.ShortcutsEnabled = true;
            this.metroTextBox4.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox4.TabIndex = 2;
            this.metroTextBox4.UseSelectable = true;
            this.metroTextBox4.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox4.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox8
            // 
            this.metroTextBox8.CustomButton.Image = null;
            this.metroTextBox8.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox8.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox8.CustomButton.Name = "";
            this.metroTextBox8.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox8.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox8.CustomButton.TabIndex = 1;
            this.metroTextBox8.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox8.CustomButton.UseSelectable = true;
            this.metroTextBox8.CustomButton.Visible = false;
            this.metroTextBox8.Lines = new string[0];
            this.metroTextBox8.Location = new System.Drawing.Point(163, 250);
            this.metroTextBox8.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox8.MaxLength = 32767;
            this.metroTextBox8.Name = "metroTextBox8";
            this.metroTextBox8.PasswordChar = '\0';
            this.metroTextBox8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox8.SelectedText = "";
            this.metroTextBox8.SelectionLength = 0;
            this.metroTextBox8.SelectionStart = 0;
            this.metroTextBox8.ShortcutsEnabled = true;
            this.metroTextBox8.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox8.TabIndex = 2;
            this.metroTextBox8.UseSelectable = true;
            this.metroTextBox8.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox8.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(8, 222);
            this.metroLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(17, 20);
            this.metroLabel9.TabIndex = 5;
            this.metroLabel9.Text = "7";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(8, 158);
            this.metroLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(17, 20);
            this.metroLabel7.TabIndex = 5;
            this.metroLabel7.Text = "5";
            // 
            // metroTextBox5
            // 
            this.metroTextBox5.CustomButton.Image = null;
            this.metroTextBox5.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox5.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox5.CustomButton.Name = "";
            this.metroTextBox5.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox5.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox5.CustomButton.TabIndex = 1;
            this.metroTextBox5.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox5.CustomButton.UseSelectable = true;
            this.metroTextBox5.CustomButton.Visible = false;
            this.metroTextBox5.Lines = new string[0];
            this.metroTextBox5.Location = new System.Drawing.Point(163, 154);
            this.metroTextBox5.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox5.MaxLength = 32767;
            this.metroTextBox5.Name = "metroTextBox5";
            this.metroTextBox5.PasswordChar = '\0';
            this.metroTextBox5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox5.SelectedText = "";
            this.metroTextBox5.SelectionLength = 0;
            this.metroTextBox5.SelectionStart = 0;
            this.metroTextBox5.ShortcutsEnabled = true;
            this.metroTextBox5.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox5.TabIndex = 2;
            this.metroTextBox5.UseSelectable = true;
            this.metroTextBox5.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox5.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroTextBox7
            // 
            this.metroTextBox7.CustomButton.Image = null;
            this.metroTextBox7.CustomButton.Location = new System.Drawing.Point(17, 1);
            this.metroTextBox7.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox7.CustomButton.Name = "";
            this.metroTextBox7.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTextBox7.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox7.CustomButton.TabIndex = 1;
            this.metroTextBox7.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox7.CustomButton.UseSelectable = true;
            this.metroTextBox7.CustomButton.Visible = false;
            this.metroTextBox7.Lines = new string[0];
            this.metroTextBox7.Location = new System.Drawing.Point(163, 218);
            this.metroTextBox7.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroTextBox7.MaxLength = 32767;
            this.metroTextBox7.Name = "metroTextBox7";
            this.metroTextBox7.PasswordChar = '\0';
            this.metroTextBox7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox7.SelectedText = "";
            this.metroTextBox7.SelectionLength = 0;
            this.metroTextBox7.SelectionStart = 0;
            this.metroTextBox7.ShortcutsEnabled = true;
            this.metroTextBox7.Size = new System.Drawing.Size(43, 27);
            this.metroTextBox7.TabIndex = 2;
            this.metroTextBox7.UseSelectable = true;
            this.metroTextBox7.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroTextBox7.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(8, 287);
            this.metroLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(17, 20);
            this.metroLabel11.TabIndex = 5;
            this.metroLabel11.Text = "9";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(8, 190);
            this.metroLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(17, 20);
            this.metroLabel8.TabIndex = 5;
            this.metroLabel8.Text = "6";
        }
    }
}
