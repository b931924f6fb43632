using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using MetroFramework;
using MetroFramework.Forms;
using Dalleno.Licensing;
using Dalleno.Reporting;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using OxyPlot.WindowsForms;
using PdfiumViewer;
using TorkelCalc;
using MetroFramework.Controls;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {

        #region Layout

        /// <summary>
        /// Second part of the form layout: timestamp boxes, battery voltage monitor, battery readings, events and company details.
        /// </summary>
        private void InitializeReportPanels()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

            // txtBoxP7
            txtBoxP7.SelectionStart = 0;
            txtBoxP7.ShortcutsEnabled = true;
            txtBoxP7.Size = new System.Drawing.Size(38, 27);
            txtBoxP7.TabIndex = 13;
            txtBoxP7.Text = "100";
            txtBoxP7.UseSelectable = true;
            txtBoxP7.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtBoxP7.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // txtBoxP6
            txtBoxP6.CustomButton.Image = null;
            txtBoxP6.CustomButton.Location = new System.Drawing.Point(12, 1);
            txtBoxP6.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP6.CustomButton.Name = "";
            txtBoxP6.CustomButton.Size = new System.Drawing.Size(25, 25);
            txtBoxP6.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtBoxP6.CustomButton.TabIndex = 1;
            txtBoxP6.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtBoxP6.CustomButton.UseSelectable = true;
            txtBoxP6.CustomButton.Visible = false;
            txtBoxP6.Lines = new string[] { "90" };
            txtBoxP6.Location = new System.Drawing.Point(268, 343);
            txtBoxP6.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP6.MaxLength = 32767;
            txtBoxP6.Name = "txtBoxP6";
            txtBoxP6.PasswordChar = '\0';
            txtBoxP6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtBoxP6.SelectedText = "";
            txtBoxP6.SelectionLength = 0;
            txtBoxP6.SelectionStart = 0;
            txtBoxP6.ShortcutsEnabled = true;
            txtBoxP6.Size = new System.Drawing.Size(38, 27);
            txtBoxP6.TabIndex = 12;
            txtBoxP6.Text = "90";
            txtBoxP6.UseSelectable = true;
            txtBoxP6.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtBoxP6.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // txtBoxP5
            txtBoxP5.CustomButton.Image = null;
            txtBoxP5.CustomButton.Location = new System.Drawing.Point(12, 1);
            txtBoxP5.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP5.CustomButton.Name = "";
            txtBoxP5.CustomButton.Size = new System.Drawing.Size(25, 25);
            txtBoxP5.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtBoxP5.CustomButton.TabIndex = 1;
            txtBoxP5.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtBoxP5.CustomButton.UseSelectable = true;
            txtBoxP5.CustomButton.Visible = false;
            txtBoxP5.Lines = new string[] { "80" };
            txtBoxP5.Location = new System.Drawing.Point(222, 343);
            txtBoxP5.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP5.MaxLength = 32767;
            txtBoxP5.Name = "txtBoxP5";
            txtBoxP5.PasswordChar = '\0';
            txtBoxP5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtBoxP5.SelectedText = "";
            txtBoxP5.SelectionLength = 0;
            txtBoxP5.SelectionStart = 0;
            txtBoxP5.ShortcutsEnabled = true;
            txtBoxP5.Size = new System.Drawing.Size(38, 27);
            txtBoxP5.TabIndex = 11;
            txtBoxP5.Text = "80";
            txtBoxP5.UseSelectable = true;
            txtBoxP5.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtBoxP5.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // txtBoxP4
            txtBoxP4.CustomButton.Image = null;
            txtBoxP4.CustomButton.Location = new System.Drawing.Point(12, 1);
            txtBoxP4.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP4.CustomButton.Name = "";
            txtBoxP4.CustomButton.Size = new System.Drawing.Size(25, 25);
            txtBoxP4.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtBoxP4.CustomButton.TabIndex = 1;
            txtBoxP4.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtBoxP4.CustomButton.UseSelectable = true;
            txtBoxP4.CustomButton.Visible = false;
            txtBoxP4.Lines = new string[] { "70" };
            txtBoxP4.Location = new System.Drawing.Point(176, 343);
            txtBoxP4.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP4.MaxLength = 32767;
            txtBoxP4.Name = "txtBoxP4";
            txtBoxP4.PasswordChar = '\0';
            txtBoxP4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtBoxP4.SelectedText = "";
            txtBoxP4.SelectionLength = 0;
            txtBoxP4.SelectionStart = 0;
            txtBoxP4.ShortcutsEnabled = true;
            txtBoxP4.Size = new System.Drawing.Size(38, 27);
            txtBoxP4.TabIndex = 10;
            txtBoxP4.Text = "70";
            txtBoxP4.UseSelectable = true;
            txtBoxP4.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtBoxP4.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // txtBoxP3
            txtBoxP3.CustomButton.Image = null;
            txtBoxP3.CustomButton.Location = new System.Drawing.Point(12, 1);
            txtBoxP3.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP3.CustomButton.Name = "";
            txtBoxP3.CustomButton.Size = new System.Drawing.Size(25, 25);
            txtBoxP3.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtBoxP3.CustomButton.TabIndex = 1;
            txtBoxP3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtBoxP3.CustomButton.UseSelectable = true;
            txtBoxP3.CustomButton.Visible = false;
            txtBoxP3.Lines = new string[] { "50" };
            txtBoxP3.Location = new System.Drawing.Point(130, 343);
            txtBoxP3.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP3.MaxLength = 32767;
            txtBoxP3.Name = "txtBoxP3";
            txtBoxP3.PasswordChar = '\0';
            txtBoxP3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtBoxP3.SelectedText = "";
            txtBoxP3.SelectionLength = 0;
            txtBoxP3.SelectionStart = 0;
            txtBoxP3.ShortcutsEnabled = true;
            txtBoxP3.Size = new System.Drawing.Size(38, 27);
            txtBoxP3.TabIndex = 9;
            txtBoxP3.Text = "50";
            txtBoxP3.UseSelectable = true;
            txtBoxP3.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtBoxP3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // txtBoxP2
            txtBoxP2.CustomButton.Image = null;
            txtBoxP2.CustomButton.Location = new System.Drawing.Point(12, 1);
            txtBoxP2.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP2.CustomButton.Name = "";
            txtBoxP2.CustomButton.Size = new System.Drawing.Size(25, 25);
            txtBoxP2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtBoxP2.CustomButton.TabIndex = 1;
            txtBoxP2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtBoxP2.CustomButton.UseSelectable = true;
            txtBoxP2.CustomButton.Visible = false;
            txtBoxP2.Lines = new string[] { "30" };
            txtBoxP2.Location = new System.Drawing.Point(84, 343);
            txtBoxP2.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP2.MaxLength = 32767;
            txtBoxP2.Name = "txtBoxP2";
            txtBoxP2.PasswordChar = '\0';
            txtBoxP2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtBoxP2.SelectedText = "";
            txtBoxP2.SelectionLength = 0;
            txtBoxP2.SelectionStart = 0;
            txtBoxP2.ShortcutsEnabled = true;
            txtBoxP2.Size = new System.Drawing.Size(38, 27);
            txtBoxP2.TabIndex = 8;
            txtBoxP2.Text = "30";
            txtBoxP2.UseSelectable = true;
            txtBoxP2.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtBoxP2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // txtBoxP1
            txtBoxP1.CustomButton.Image = null;
            txtBoxP1.CustomButton.Location = new System.Drawing.Point(12, 1);
            txtBoxP1.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP1.CustomButton.Name = "";
            txtBoxP1.CustomButton.Size = new System.Drawing.Size(25, 25);
            txtBoxP1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtBoxP1.CustomButton.TabIndex = 1;
            txtBoxP1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtBoxP1.CustomButton.UseSelectable = true;
            txtBoxP1.CustomButton.Visible = false;
            txtBoxP1.Lines = new string[] { "10" };
            txtBoxP1.Location = new System.Drawing.Point(39, 343);
            txtBoxP1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            txtBoxP1.MaxLength = 32767;
            txtBoxP1.Name = "txtBoxP1";
            txtBoxP1.PasswordChar = '\0';
            txtBoxP1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtBoxP1.SelectedText = "";
            txtBoxP1.SelectionLength = 0;
            txtBoxP1.SelectionStart = 0;
            txtBoxP1.ShortcutsEnabled = true;
            txtBoxP1.Size = new System.Drawing.Size(38, 27);
            txtBoxP1.TabIndex = 7;
            txtBoxP1.Text = "10";
            txtBoxP1.UseSelectable = true;
            txtBoxP1.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            txtBoxP1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // bvmBarDiagramCellCountTextBox
            bvmBarDiagramCellCountTextBox.CustomButton.Image = null;
            bvmBarDiagramCellCountTextBox.CustomButton.Location = new System.Drawing.Point(118, 1);
            bvmBarDiagramCellCountTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            bvmBarDiagramCellCountTextBox.CustomButton.Name = "";
            bvmBarDiagramCellCountTextBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            bvmBarDiagramCellCountTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            bvmBarDiagramCellCountTextBox.CustomButton.TabIndex = 1;
            bvmBarDiagramCellCountTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            bvmBarDiagramCellCountTextBox.CustomButton.UseSelectable = true;
            bvmBarDiagramCellCountTextBox.CustomButton.Visible = false;
            bvmBarDiagramCellCountTextBox.Lines = new string[0];
            bvmBarDiagramCellCountTextBox.Location = new System.Drawing.Point(39, 256);
            bvmBarDiagramCellCountTextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            bvmBarDiagramCellCountTextBox.MaxLength = 32767;
            bvmBarDiagramCellCountTextBox.Name = "bvmBarDiagramCellCountTextBox";
            bvmBarDiagramCellCountTextBox.PasswordChar = '\0';
            bvmBarDiagramCellCountTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            bvmBarDiagramCellCountTextBox.SelectedText = "";
            bvmBarDiagramCellCountTextBox.SelectionLength = 0;
            bvmBarDiagramCellCountTextBox.SelectionStart = 0;
            bvmBarDiagramCellCountTextBox.ShortcutsEnabled = true;
            bvmBarDiagramCellCountTextBox.Size = new System.Drawing.Size(144, 27);
            bvmBarDiagramCellCountTextBox.TabIndex = 5;
            bvmBarDiagramCellCountTextBox.UseSelectable = true;
            bvmBarDiagramCellCountTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            bvmBarDiagramCellCountTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // TimeStampslbl
            TimeStampslbl.AutoSize = true;
            TimeStampslbl.FontSize = MetroFramework.MetroLabelSize.Small;
            TimeStampslbl.Location = new System.Drawing.Point(43, 317);
            TimeStampslbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            TimeStampslbl.Name = "TimeStampslbl";
            TimeStampslbl.Size = new System.Drawing.Size(102, 17);
            TimeStampslbl.TabIndex = 200;
            TimeStampslbl.Text = "Timestamps in %";

            // bvmNrOfCellsInBarDiagramLabel
            bvmNrOfCellsInBarDiagramLabel.AutoSize = true;
            bvmNrOfCellsInBarDiagramLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            bvmNrOfCellsInBarDiagramLabel.Location = new System.Drawing.Point(43, 224);
            bvmNrOfCellsInBarDiagramLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            bvmNrOfCellsInBarDiagramLabel.Name = "bvmNrOfCellsInBarDiagramLabel";
            bvmNrOfCellsInBarDiagramLabel.Size = new System.Drawing.Size(188, 17);
            bvmNrOfCellsInBarDiagramLabel.TabIndex = 200;
            bvmNrOfCellsInBarDiagramLabel.Text = "Number of cells in each diagram";

            // showBvmCellVoltagesCheckBox
            showBvmCellVoltagesCheckBox.AutoSize = true;
            showBvmCellVoltagesCheckBox.Location = new System.Drawing.Point(12, 94);
            showBvmCellVoltagesCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            showBvmCellVoltagesCheckBox.Name = "showBvmCellVoltagesCheckBox";
            showBvmCellVoltagesCheckBox.Size = new System.Drawing.Size(162, 17);
            showBvmCellVoltagesCheckBox.TabIndex = 2;
            showBvmCellVoltagesCheckBox.Text = "Show BVM cell voltages";
            showBvmCellVoltagesCheckBox.UseSelectable = true;

            // showUserDefinedTSCheckBox
            showUserDefinedTSCheckBox.AutoSize = true;
            showUserDefinedTSCheckBox.Location = new System.Drawing.Point(12, 298);
            showUserDefinedTSCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            showUserDefinedTSCheckBox.Name = "showUserDefinedTSCheckBox";
            showUserDefinedTSCheckBox.Size = new System.Drawing.Size(209, 17);
            showUserDefinedTSCheckBox.TabIndex = 6;
            showUserDefinedTSCheckBox.Text = "Show User Defined Timestamps";
            showUserDefinedTSCheckBox.UseSelectable = true;
            showUserDefinedTSCheckBox.CheckedChanged += new System.EventHandler(showUserDefinedTSCheckBox_CheckedChanged);

            // showBvmVoltageBarsCheckBox
            showBvmVoltageBarsCheckBox.AutoSize = true;
            showBvmVoltageBarsCheckBox.Checked = true;
            showBvmVoltageBarsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            showBvmVoltageBarsCheckBox.Location = new System.Drawing.Point(12, 187);
            showBvmVoltageBarsCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            showBvmVoltageBarsCheckBox.Name = "showBvmVoltageBarsCheckBox";
            showBvmVoltageBarsCheckBox.Size = new System.Drawing.Size(163, 17);
            showBvmVoltageBarsCheckBox.TabIndex = 4;
            showBvmVoltageBarsCheckBox.Text = "Show BVM voltage bars";
            showBvmVoltageBarsCheckBox.UseSelectable = true;

            // showBvmSummaryCheckBox
            showBvmSummaryCheckBox.AutoSize = true;
            showBvmSummaryCheckBox.Location = new System.Drawing.Point(12, 62);
            showBvmSummaryCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            showBvmSummaryCheckBox.Name = "showBvmSummaryCheckBox";
            showBvmSummaryCheckBox.Size = new System.Drawing.Size(143, 17);
            showBvmSummaryCheckBox.TabIndex = 1;
            showBvmSummaryCheckBox.Text = "Show BVM summary";
            showBvmSummaryCheckBox.UseSelectable = true;

            // bvmNrOfCellsInDiagramLabel
            bvmNrOfCellsInDiagramLabel.AutoSize = true;
            bvmNrOfCellsInDiagramLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            bvmNrOfCellsInDiagramLabel.Location = new System.Drawing.Point(43, 126);
            bvmNrOfCellsInDiagramLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            bvmNrOfCellsInDiagramLabel.Name = "bvmNrOfCellsInDiagramLabel";
            bvmNrOfCellsInDiagramLabel.Size = new System.Drawing.Size(188, 17);
            bvmNrOfCellsInDiagramLabel.TabIndex = 200;
            bvmNrOfCellsInDiagramLabel.Text = "Number of cells in each diagram";

            // bvmDiagramCellCountTextBox
            bvmDiagramCellCountTextBox.CustomButton.Image = null;
            bvmDiagramCellCountTextBox.CustomButton.Location = new System.Drawing.Point(118, 1);
            bvmDiagramCellCountTextBox.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            bvmDiagramCellCountTextBox.CustomButton.Name = "";
            bvmDiagramCellCountTextBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            bvmDiagramCellCountTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            bvmDiagramCellCountTextBox.CustomButton.TabIndex = 1;
            bvmDiagramCellCountTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            bvmDiagramCellCountTextBox.CustomButton.UseSelectable = true;
            bvmDiagramCellCountTextBox.CustomButton.Visible = false;
            bvmDiagramCellCountTextBox.Lines = new string[0];
            bvmDiagramCellCountTextBox.Location = new System.Drawing.Point(43, 153);
            bvmDiagramCellCountTextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            bvmDiagramCellCountTextBox.MaxLength = 32767;
            bvmDiagramCellCountTextBox.Name = "bvmDiagramCellCountTextBox";
            bvmDiagramCellCountTextBox.PasswordChar = '\0';
            bvmDiagramCellCountTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            bvmDiagramCellCountTextBox.SelectedText = "";
            bvmDiagramCellCountTextBox.SelectionLength = 0;
            bvmDiagramCellCountTextBox.SelectionStart = 0;
            bvmDiagramCellCountTextBox.ShortcutsEnabled = true;
            bvmDiagramCellCountTextBox.Size = new System.Drawing.Size(144, 27);
            bvmDiagramCellCountTextBox.TabIndex = 3;
            bvmDiagramCellCountTextBox.UseSelectable = true;
            bvmDiagramCellCountTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            bvmDiagramCellCountTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // bvmLabel
            bvmLabel.AutoSize = true;
            bvmLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            bvmLabel.Location = new System.Drawing.Point(12, 18);
            bvmLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            bvmLabel.Name = "bvmLabel";
            bvmLabel.Size = new System.Drawing.Size(202, 25);
            bvmLabel.TabIndex = 200;
            bvmLabel.Text = "Battery voltage monitor";

            // metroPanel1
            metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            metroPanel1.Controls.Add(useCustomizedPlotCheckBox);
            metroPanel1.Controls.Add(batteryReadingsLabel);
            metroPanel1.Controls.Add(renderVoltageLimits);
            metroPanel1.Controls.Add(renderVoltageCheckBox);
            metroPanel1.Controls.Add(renderCapacityLimits);
            metroPanel1.Controls.Add(renderCurrentCheckBox);
            metroPanel1.Controls.Add(renderResistanceCheckBox);
            metroPanel1.Controls.Add(renderLoadCheckBox);
            metroPanel1.Controls.Add(renderCapacityCheckBox);
            metroPanel1.HorizontalScrollbarBarColor = true;
            metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            metroPanel1.HorizontalScrollbarSize = 10;
            metroPanel1.Location = new System.Drawing.Point(17, 1415);
            metroPanel1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            metroPanel1.Name = "metroPanel1";
            metroPanel1.Size = new System.Drawing.Size(403, 384);
            metroPanel1.TabIndex = 9;
            metroPanel1.VerticalScrollbarBarColor = true;
            metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            metroPanel1.VerticalScrollbarSize = 12;

            // useCustomizedPlotCheckBox
            useCustomizedPlotCheckBox.AutoSize = true;
            useCustomizedPlotCheckBox.Location = new System.Drawing.Point(13, 348);
            useCustomizedPlotCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            useCustomizedPlotCheckBox.Name = "useCustomizedPlotCheckBox";
            useCustomizedPlotCheckBox.Size = new System.Drawing.Size(143, 17);
            useCustomizedPlotCheckBox.TabIndex = 7;
            useCustomizedPlotCheckBox.Text = "Use customized plot";
            useCustomizedPlotCheckBox.UseSelectable = true;
            useCustomizedPlotCheckBox.CheckedChanged += new System.EventHandler(useCustomizedPlotCheckBox_CheckedChanged);

            // batteryReadingsLabel
            batteryReadingsLabel.AutoSize = true;
            batteryReadingsLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            batteryReadingsLabel.Location = new System.Drawing.Point(13, 18);
            batteryReadingsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            batteryReadingsLabel.Name = "batteryReadingsLabel";
            batteryReadingsLabel.Size = new System.Drawing.Size(141, 25);
            batteryReadingsLabel.TabIndex = 200;
            batteryReadingsLabel.Text = "Battery readings";

            // renderVoltageLimits
            renderVoltageLimits.AutoSize = true;
            renderVoltageLimits.Checked = true;
            renderVoltageLimits.CheckState = System.Windows.Forms.CheckState.Checked;
            renderVoltageLimits.Location = new System.Drawing.Point(203, 94);
            renderVoltageLimits.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderVoltageLimits.Name = "renderVoltageLimits";
            renderVoltageLimits.Size = new System.Drawing.Size(103, 17);
            renderVoltageLimits.TabIndex = 7;
            renderVoltageLimits.Text = "Voltage limits";
            renderVoltageLimits.UseSelectable = true;

            // renderVoltageCheckBox
            renderVoltageCheckBox.AutoSize = true;
            renderVoltageCheckBox.Checked = true;
            renderVoltageCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            renderVoltageCheckBox.Location = new System.Drawing.Point(13, 62);
            renderVoltageCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderVoltageCheckBox.Name = "renderVoltageCheckBox";
            renderVoltageCheckBox.Size = new System.Drawing.Size(69, 17);
            renderVoltageCheckBox.TabIndex = 1;
            renderVoltageCheckBox.Text = "Voltage";
            renderVoltageCheckBox.UseSelectable = true;

            // renderCapacityLimits
            renderCapacityLimits.AutoSize = true;
            renderCapacityLimits.Checked = true;
            renderCapacityLimits.CheckState = System.Windows.Forms.CheckState.Checked;
            renderCapacityLimits.Location = new System.Drawing.Point(203, 62);
            renderCapacityLimits.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderCapacityLimits.Name = "renderCapacityLimits";
            renderCapacityLimits.Size = new System.Drawing.Size(107, 17);
            renderCapacityLimits.TabIndex = 6;
            renderCapacityLimits.Text = "Capacity limits";
            renderCapacityLimits.UseSelectable = true;

            // renderCurrentCheckBox
            renderCurrentCheckBox.AutoSize = true;
            renderCurrentCheckBox.Checked = true;
            renderCurrentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            renderCurrentCheckBox.Location = new System.Drawing.Point(13, 94);
            renderCurrentCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderCurrentCheckBox.Name = "renderCurrentCheckBox";
            renderCurrentCheckBox.Size = new System.Drawing.Size(67, 17);
            renderCurrentCheckBox.TabIndex = 2;
            renderCurrentCheckBox.Text = "Current";
            renderCurrentCheckBox.UseSelectable = true;

            // renderResistanceCheckBox
            renderResistanceCheckBox.AutoSize = true;
            renderResistanceCheckBox.Checked = true;
            renderResistanceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            renderResistanceCheckBox.Location = new System.Drawing.Point(13, 187);
            renderResistanceCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderResistanceCheckBox.Name = "renderResistanceCheckBox";
            renderResistanceCheckBox.Size = new System.Drawing.Size(85, 17);
            renderResistanceCheckBox.TabIndex = 5;
            renderResistanceCheckBox.Text = "Resistance";
            renderResistanceCheckBox.UseSelectable = true;

            // renderLoadCheckBox
            renderLoadCheckBox.AutoSize = true;
            renderLoadCheckBox.Checked = true;
            renderLoadCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            renderLoadCheckBox.Location = new System.Drawing.Point(13, 156);
            renderLoadCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderLoadCheckBox.Name = "renderLoadCheckBox";
            renderLoadCheckBox.Size = new System.Drawing.Size(53, 17);
            renderLoadCheckBox.TabIndex = 4;
            renderLoadCheckBox.Text = "Load";
            renderLoadCheckBox.UseSelectable = true;

            // renderCapacityCheckBox
            renderCapacityCheckBox.AutoSize = true;
            renderCapacityCheckBox.Checked = true;
            renderCapacityCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            renderCapacityCheckBox.Location = new System.Drawing.Point(13, 125);
            renderCapacityCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderCapacityCheckBox.Name = "renderCapacityCheckBox";
            renderCapacityCheckBox.Size = new System.Drawing.Size(73, 17);
            renderCapacityCheckBox.TabIndex = 3;
            renderCapacityCheckBox.Text = "Capacity";
            renderCapacityCheckBox.UseSelectable = true;

            // eventsPanel
            eventsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            eventsPanel.Controls.Add(renderEventsCheckBox);
            eventsPanel.Controls.Add(eventsGrid);
            eventsPanel.Controls.Add(eventsLabel);
            eventsPanel.HorizontalScrollbarBarColor = true;
            eventsPanel.HorizontalScrollbarHighlightOnWheel = false;
            eventsPanel.HorizontalScrollbarSize = 10;
            eventsPanel.Location = new System.Drawing.Point(17, 1066);
            eventsPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            eventsPanel.Name = "eventsPanel";
            eventsPanel.Size = new System.Drawing.Size(813, 329);
            eventsPanel.TabIndex = 8;
            eventsPanel.VerticalScrollbarBarColor = true;
            eventsPanel.VerticalScrollbarHighlightOnWheel = false;
            eventsPanel.VerticalScrollbarSize = 12;

            // renderEventsCheckBox
            renderEventsCheckBox.AutoSize = true;
            renderEventsCheckBox.Location = new System.Drawing.Point(548, 25);
            renderEventsCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            renderEventsCheckBox.Name = "renderEventsCheckBox";
            renderEventsCheckBox.Size = new System.Drawing.Size(120, 17);
            renderEventsCheckBox.TabIndex = 2;
            renderEventsCheckBox.Text = "Include in report";
            renderEventsCheckBox.UseSelectable = true;

            // eventsGrid
            eventsGrid.AllowUserToAddRows = false;
            eventsGrid.AllowUserToDeleteRows = false;
            eventsGrid.AllowUserToResizeRows = false;
            eventsGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            eventsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            eventsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            eventsGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            eventsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            eventsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            eventsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            eventsGrid.EnableHeadersVisualStyles = false;
            eventsGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            eventsGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            eventsGrid.Location = new System.Drawing.Point(13, 66);
            eventsGrid.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            eventsGrid.MultiSelect = false;
            eventsGrid.Name = "eventsGrid";
            eventsGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            eventsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            eventsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            eventsGrid.RowTemplate.Height = 24;
            eventsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            eventsGrid.Size = new System.Drawing.Size(773, 230);
            eventsGrid.TabIndex = 1;

            // eventsLabel
            eventsLabel.AutoSize = true;
            eventsLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            eventsLabel.Location = new System.Drawing.Point(12, 18);
            eventsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            eventsLabel.Name = "eventsLabel";
            eventsLabel.Size = new System.Drawing.Size(64, 25);
            eventsLabel.TabIndex = 200;
            eventsLabel.Text = "Events";

            // companyDetailsPanel
            companyDetailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            companyDetailsPanel.Controls.Add(importedFromMachineLabel);
            companyDetailsPanel.Controls.Add(id4TextBox);
            companyDetailsPanel.Controls.Add(id2TextBox);
            companyDetailsPanel.Controls.Add(showReportHeaderCheckBox);
            companyDetailsPanel.Controls.Add(id3TextBox);
            companyDetailsPanel.Controls.Add(id4Label);
            companyDetailsPanel.Controls.Add(id1TextBox);
            companyDetailsPanel.Controls.Add(id1Label);
            companyDetailsPanel.Controls.Add(selectImageButton);
            companyDetailsPanel.Controls.Add(logoPictureBox);
            companyDetailsPanel.Controls.Add(id2Label);
            companyDetailsPanel.Controls.Add(id3Label);
            companyDetailsPanel.Controls.Add(logoLabel);
            companyDetailsPanel.Controls.Add(reportHeaderLabel);
            companyDetailsPanel.HorizontalScrollbarBarColor = true;
            companyDetailsPanel.HorizontalScrollbarHighlightOnWheel = false;
            companyDetailsPanel.HorizontalScrollbarSize = 10;
            companyDetailsPanel.Location = new System.Drawing.Point(17, 18);
            companyDetailsPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            companyDetailsPanel.Name = "companyDetailsPanel";
            companyDetailsPanel.Size = new System.Drawing.Size(813, 276);
            companyDetailsPanel.TabIndex = 5;
            companyDetailsPanel.VerticalScrollbarBarColor = true;
            companyDetailsPanel.VerticalScrollbarHighlightOnWheel = false;
            companyDetailsPanel.VerticalScrollbarSize = 12;

            // importedFromMachineLabel
            importedFromMachineLabel.AutoSize = true;
            importedFromMachineLabel.BackColor = System.Drawing.Color.Transparent;
            importedFromMachineLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            importedFromMachineLabel.Location = new System.Drawing.Point(17, 210);
            importedFromMachineLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            importedFromMachineLabel.Name = "importedFromMachineLabel";
            importedFromMachineLabel.Size = new System.Drawing.Size(204, 17);
            importedFromMachineLabel.TabIndex = 200;
            importedFromMachineLabel.Text = "Values imported from the machine.";
            importedFromMachineLabel.UseCustomBackColor = true;
            importedFromMachineLabel.WrapToLine = true;

            // id4TextBox
            id4TextBox.CustomButton.Image = null;
            id4TextBox.CustomButton.Location = new System.Drawing.Point(118, 1);
            id4TextBox.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id4TextBox.CustomButton.Name = "";
            id4TextBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            id4TextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            id4TextBox.CustomButton.TabIndex = 1;
            id4TextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            id4TextBox.CustomButton.UseSelectable = true;
            id4TextBox.CustomButton.Visible = false;
            id4TextBox.Lines = new string[0];
            id4TextBox.Location = new System.Drawing.Point(123, 171);
            id4TextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id4TextBox.MaxLength = 32767;
            id4TextBox.Name = "id4TextBox";
            id4TextBox.PasswordChar = '\0';
            id4TextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            id4TextBox.SelectedText = "";
            id4TextBox.SelectionLength = 0;
            id4TextBox.SelectionStart = 0;
            id4TextBox.ShortcutsEnabled = true;
            id4TextBox.Size = new System.Drawing.Size(144, 27);
            id4TextBox.TabIndex = 4;
            id4TextBox.UseSelectable = true;
            id4TextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            id4TextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // id2TextBox
            id2TextBox.CustomButton.Image = null;
            id2TextBox.CustomButton.Location = new System.Drawing.Point(118, 1);
            id2TextBox.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id2TextBox.CustomButton.Name = "";
            id2TextBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            id2TextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            id2TextBox.CustomButton.TabIndex = 1;
            id2TextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            id2TextBox.CustomButton.UseSelectable = true;
            id2TextBox.CustomButton.Visible = false;
            id2TextBox.Lines = new string[0];
            id2TextBox.Location = new System.Drawing.Point(123, 110);
            id2TextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id2TextBox.MaxLength = 32767;
            id2TextBox.Name = "id2TextBox";
            id2TextBox.PasswordChar = '\0';
            id2TextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            id2TextBox.SelectedText = "";
            id2TextBox.SelectionLength = 0;
            id2TextBox.SelectionStart = 0;
            id2TextBox.ShortcutsEnabled = true;
            id2TextBox.Size = new System.Drawing.Size(144, 27);
            id2TextBox.TabIndex = 2;
            id2TextBox.UseSelectable = true;
            id2TextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            id2TextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // showReportHeaderCheckBox
            showReportHeaderCheckBox.AutoSize = true;
            showReportHeaderCheckBox.Checked = true;
            showReportHeaderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            showReportHeaderCheckBox.Location = new System.Drawing.Point(548, 21);
            showReportHeaderCheckBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            showReportHeaderCheckBox.Name = "showReportHeaderCheckBox";
            showReportHeaderCheckBox.Size = new System.Drawing.Size(120, 17);
            showReportHeaderCheckBox.TabIndex = 6;
            showReportHeaderCheckBox.Text = "Include in report";
            showReportHeaderCheckBox.UseSelectable = true;
            showReportHeaderCheckBox.Visible = false;

            // id3TextBox
            id3TextBox.CustomButton.Image = null;
            id3TextBox.CustomButton.Location = new System.Drawing.Point(118, 1);
            id3TextBox.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id3TextBox.CustomButton.Name = "";
            id3TextBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            id3TextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            id3TextBox.CustomButton.TabIndex = 1;
            id3TextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            id3TextBox.CustomButton.UseSelectable = true;
            id3TextBox.CustomButton.Visible = false;
            id3TextBox.Lines = new string[0];
            id3TextBox.Location = new System.Drawing.Point(123, 140);
            id3TextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id3TextBox.MaxLength = 32767;
            id3TextBox.Name = "id3TextBox";
            id3TextBox.PasswordChar = '\0';
            id3TextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            id3TextBox.SelectedText = "";
            id3TextBox.SelectionLength = 0;
            id3TextBox.SelectionStart = 0;
            id3TextBox.ShortcutsEnabled = true;
            id3TextBox.Size = new System.Drawing.Size(144, 27);
            id3TextBox.TabIndex = 3;
            id3TextBox.UseSelectable = true;
            id3TextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            id3TextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // id4Label
            id4Label.AutoSize = true;
            id4Label.BackColor = System.Drawing.Color.Transparent;
            id4Label.FontSize = MetroFramework.MetroLabelSize.Small;
            id4Label.Location = new System.Drawing.Point(17, 176);
            id4Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            id4Label.Name = "id4Label";
            id4Label.Size = new System.Drawing.Size(52, 17);
            id4Label.TabIndex = 200;
            id4Label.Text = "Building";
            id4Label.UseCustomBackColor = true;

            // id1TextBox
            id1TextBox.CustomButton.Image = null;
            id1TextBox.CustomButton.Location = new System.Drawing.Point(118, 1);
            id1TextBox.CustomButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id1TextBox.CustomButton.Name = "";
            id1TextBox.CustomButton.Size = new System.Drawing.Size(25, 25);
            id1TextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            id1TextBox.CustomButton.TabIndex = 1;
            id1TextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            id1TextBox.CustomButton.UseSelectable = true;
            id1TextBox.CustomButton.Visible = false;
            id1TextBox.Lines = new string[0];
            id1TextBox.Location = new System.Drawing.Point(123, 78);
            id1TextBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            id1TextBox.MaxLength = 32767;
            id1TextBox.Name = "id1TextBox";
            id1TextBox.PasswordChar = '\0';
            id1TextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            id1TextBox.SelectedText = "";
            id1TextBox.SelectionLength = 0;
            id1TextBox.SelectionStart = 0;
            id1TextBox.ShortcutsEnabled = true;
            id1TextBox.Size = new System.Drawing.Size(144, 27);
            id1TextBox.TabIndex = 1;
            id1TextBox.UseSelectable = true;
            id1TextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            id1TextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            // id1Label
            id1Label.AutoSize = true;
            id1Label.BackColor = System.Drawing.Color.Transparent;
            id1Label.FontSize = MetroFramework.MetroLabelSize.Small;
            id1Label.Location = new System.Drawing.Point(17, 82);
            id1Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            id1Label.Name = "id1Label";
            id1Label.Size = new System.Drawing.Size(61, 17);
            id1Label.TabIndex = 200;
            id1Label.Text = "Customer";
            id1Label.UseCustomBackColor = true;

            // selectImageButton
            selectImageButton.BackColor = System.Drawing.SystemColors.ScrollBar;
            selectImageButton.Location = new System.Drawing.Point(591, 50);
            selectImageButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            selectImageButton.Name = "selectImageButton";
            selectImageButton.Size = new System.Drawing.Size(185, 30);
            selectImageButton.TabIndex = 5;
            selectImageButton.Text = "Select image...";
            selectImageButton.UseCustomBackColor = true;
            selectImageButton.UseSelectable = true;
            selectImageButton.Click += new System.EventHandler(SelectImage);

            // logoPictureBox
            logoPictureBox.BackColor = System.Drawing.Color.Transparent;
            logoPictureBox.Location = new System.Drawing.Point(452, 97);
            logoPictureBox.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            logoPictureBox.Name = "logoPictureBox";
            logoPictureBox.Size = new System.Drawing.Size(327, 124);
            logoPictureBox.TabIndex = 33;
            logoPictureBox.TabStop = false;

            // id2Label
            id2Label.AutoSize = true;
            id2Label.BackColor = System.Drawing.Color.Transparent;
            id2Label.FontSize = MetroFramework.MetroLabelSize.Small;
            id2Label.Location = new System.Drawing.Point(17, 114);
            id2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            id2Label.Name = "id2Label";
            id2Label.Size = new System.Drawing.Size(35, 17);
            id2Label.TabIndex = 200;
            id2Label.Text = "Plant";
            id2Label.UseCustomBackColor = true;

            // id3Label
            id3Label.AutoSize = true;
            id3Label.BackColor = System.Drawing.Color.Transparent;
            id3Label.FontSize = MetroFramework.MetroLabelSize.Small;
            id3Label.Location = new System.Drawing.Point(17, 145);
            id3Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            id3Label.Name = "id3Label";
            id3Label.Size = new System.Drawing.Size(54, 17);
            id3Label.TabIndex = 200;
            id3Label.Text = "Location";
            id3Label.UseCustomBackColor = true;

            // logoLabel
            logoLabel.AutoSize = true;
            logoLabel.Location = new System.Drawing.Point(452, 57);
            logoLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            logoLabel.Name = "logoLabel";
            logoLabel.Size = new System.Drawing.Size(40, 20);
            logoLabel.TabIndex = 200;
            logoLabel.Text = "Logo";

            // reportHeaderLabel
            reportHeaderLabel.AutoSize = true;
            reportHeaderLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            reportHeaderLabel.Location = new System.Drawing.Point(17, 16);
            reportHeaderLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            reportHeaderLabel.Name = "reportHeaderLabel";
            reportHeaderLabel.Size = new System.Drawing.Size(146, 25);
            reportHeaderLabel.TabIndex = 200;
            reportHeaderLabel.Text = "Company details";

            // generalPanel
            generalPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            generalPanel.Controls.Add(tempUnitLabel);
            generalPanel.Controls.Add(cmbBoxTemp);
            generalPanel.Controls.Add(approvedByTextBox);
            generalPanel.Controls.Add(approvedByLabel);
        }

        #endregion Layout

    }
}
