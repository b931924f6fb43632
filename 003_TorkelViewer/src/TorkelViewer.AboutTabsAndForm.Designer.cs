using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using MetroFramework.Forms;
using MetroFramework.Controls;
using System.Reflection.Emit;
using System.Security.Principal;
using Dalleno.Reporting;
using Dalleno.Licensing;
using OxyPlot.WindowsForms;
using MoreLinq;

namespace TorkelViewer {
    public partial class TorkelViewer : MetroForm {

        /// <summary>
        /// Runs last: it resumes layout and ends initialisation for every panel, so all controls it
        /// touches must already exist.
        /// </summary>
        private void InitializeAboutTabsAndForm() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TorkelViewer));
            // 
            // typeOfLicenseLabel
            this.typeOfLicenseLabel.Name = "typeOfLicenseLabel";
            this.typeOfLicenseLabel.Size = new System.Drawing.Size(141, 20);
            this.typeOfLicenseLabel.TabIndex = 5;
            this.typeOfLicenseLabel.Text = "Type of license: Basic";
            // 
            // enterProductKeyButton
            this.enterProductKeyButton.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.enterProductKeyButton.Enabled = false;
            this.enterProductKeyButton.Location = new System.Drawing.Point(19, 194);
            this.enterProductKeyButton.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.enterProductKeyButton.Name = "enterProductKeyButton";
            this.enterProductKeyButton.Size = new System.Drawing.Size(188, 30);
            this.enterProductKeyButton.TabIndex = 4;
            this.enterProductKeyButton.Text = "Enter product key...";
            this.enterProductKeyButton.UseCustomBackColor = true;
            this.enterProductKeyButton.UseSelectable = true;
            this.enterProductKeyButton.Click += new System.EventHandler(this.enterProductKeyButton_Click);
            // 
            // productKeyLabel
            this.productKeyLabel.AutoSize = true;
            this.productKeyLabel.Location = new System.Drawing.Point(19, 126);
            this.productKeyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.productKeyLabel.Name = "productKeyLabel";
            this.productKeyLabel.Size = new System.Drawing.Size(312, 20);
            this.productKeyLabel.TabIndex = 3;
            this.productKeyLabel.Text = "Product key: 0000-0000-0000-0000-0000-0000";
            // 
            // licenseWarningLabel
            this.licenseWarningLabel.AutoSize = true;
            this.licenseWarningLabel.Location = new System.Drawing.Point(19, 25);
            this.licenseWarningLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.licenseWarningLabel.Name = "licenseWarningLabel";
            this.licenseWarningLabel.Size = new System.Drawing.Size(572, 80);
            this.licenseWarningLabel.TabIndex = 2;
            this.licenseWarningLabel.Text = resources.GetString("licenseWarningLabel.Text");
            // 
            // librariesTab
            this.librariesTab.AutoScroll = true;
            this.librariesTab.Controls.Add(this.creditsPanel);
            this.librariesTab.HorizontalScrollbar = true;
            this.librariesTab.HorizontalScrollbarBarColor = true;
            this.librariesTab.HorizontalScrollbarHighlightOnWheel = false;
            this.librariesTab.HorizontalScrollbarSize = 16;
            this.librariesTab.Location = new System.Drawing.Point(4, 38);
            this.librariesTab.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.librariesTab.Name = "librariesTab";
            this.librariesTab.Size = new System.Drawing.Size(1632, 799);
            this.librariesTab.TabIndex = 3;
            this.librariesTab.Text = "Libraries";
            this.librariesTab.VerticalScrollbar = true;
            this.librariesTab.VerticalScrollbarBarColor = true;
            this.librariesTab.VerticalScrollbarHighlightOnWheel = true;
            this.librariesTab.VerticalScrollbarSize = 16;
            // 
            // creditsPanel
            this.creditsPanel.BackColor = System.Drawing.Color.Transparent;
            this.creditsPanel.Controls.Add(this.moreLinqLicense);
            this.creditsPanel.Controls.Add(this.moreLinqNotice);
            this.creditsPanel.Controls.Add(this.metroLabel1);
            this.creditsPanel.Controls.Add(this.metroFrameworkNotice);
            this.creditsPanel.Controls.Add(this.metroFrameworkLabel);
            this.creditsPanel.Controls.Add(this.oxyPlotNotice);
            this.creditsPanel.Controls.Add(this.oxyPlotLabel);
            this.creditsPanel.Controls.Add(this.iTextLicense);
            this.creditsPanel.Controls.Add(this.iTextNotice);
            this.creditsPanel.Controls.Add(this.iTextLabel);
            this.creditsPanel.Controls.Add(this.pdfiumLicense);
            this.creditsPanel.Controls.Add(this.pdfiumLabel);
            this.creditsPanel.Controls.Add(this.pdfiumViewerLicense);
            this.creditsPanel.Controls.Add(this.pdfiumViewerNotice);
            this.creditsPanel.Controls.Add(this.pdfiumViewerLabel);
            this.creditsPanel.HorizontalScrollbarBarColor = true;
            this.creditsPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.creditsPanel.HorizontalScrollbarSize = 10;
            this.creditsPanel.Location = new System.Drawing.Point(4, 2);
            this.creditsPanel.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.creditsPanel.Name = "creditsPanel";
            this.creditsPanel.Padding = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.creditsPanel.Size = new System.Drawing.Size(1000, 635);
            this.creditsPanel.TabIndex = 3;
            this.creditsPanel.VerticalScrollbarBarColor = true;
            this.creditsPanel.VerticalScrollbarHighlightOnWheel = true;
            this.creditsPanel.VerticalScrollbarSize = 12;
            // 
            // moreLinqLicense
            this.moreLinqLicense.Location = new System.Drawing.Point(144, 578);
            this.moreLinqLicense.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.moreLinqLicense.Name = "moreLinqLicense";
            this.moreLinqLicense.Size = new System.Drawing.Size(100, 30);
            this.moreLinqLicense.TabIndex = 16;
            this.moreLinqLicense.Text = "License";
            this.moreLinqLicense.UseSelectable = true;
            this.moreLinqLicense.Click += new System.EventHandler(this.moreLinqLicense_Click);
            // 
            // moreLinqNotice
            this.moreLinqNotice.Location = new System.Drawing.Point(21, 578);
            this.moreLinqNotice.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.moreLinqNotice.Name = "moreLinqNotice";
            this.moreLinqNotice.Size = new System.Drawing.Size(100, 30);
            this.moreLinqNotice.TabIndex = 15;
            this.moreLinqNotice.Text = "Notice";
            this.moreLinqNotice.UseSelectable = true;
            this.moreLinqNotice.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroLabel1
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(21, 530);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(298, 40);
            this.metroLabel1.TabIndex = 13;
            this.metroLabel1.Text = "MoreLinq\r\nWebsite:  https://code.google.com/p/morelinq/";
            // 
            // metroFrameworkNotice
            this.metroFrameworkNotice.Location = new System.Drawing.Point(21, 486);
            this.metroFrameworkNotice.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.metroFrameworkNotice.Name = "metroFrameworkNotice";
            this.metroFrameworkNotice.Size = new System.Drawing.Size(100, 30);
            this.metroFrameworkNotice.TabIndex = 12;
            this.metroFrameworkNotice.Text = "Notice";
            this.metroFrameworkNotice.UseSelectable = true;
            this.metroFrameworkNotice.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroFrameworkLabel
            this.metroFrameworkLabel.AutoSize = true;
            this.metroFrameworkLabel.Location = new System.Drawing.Point(21, 418);
            this.metroFrameworkLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroFrameworkLabel.Name = "metroFrameworkLabel";
            this.metroFrameworkLabel.Size = new System.Drawing.Size(365, 80);
            this.metroFrameworkLabel.TabIndex = 11;
            this.metroFrameworkLabel.Text = "Metro Framework brings Metro UI from Windows 8 \r\nto .NET Windows Forms application" +
    "s.\r\nWebsite: https://github.com/viperneo/winforms-modernui\r\n";
            // 
            // oxyPlotNotice
            this.oxyPlotNotice.Location = new System.Drawing.Point(21, 374);
            this.oxyPlotNotice.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.oxyPlotNotice.Name = "oxyPlotNotice";
            this.oxyPlotNotice.Size = new System.Drawing.Size(100, 30);
            this.oxyPlotNotice.TabIndex = 10;
            this.oxyPlotNotice.Text = "Notice";
            this.oxyPlotNotice.UseSelectable = true;
            this.oxyPlotNotice.Click += new System.EventHandler(this.oxyPlotNotice_Click);
            // 
            // oxyPlotLabel
            this.oxyPlotLabel.AutoSize = true;
            this.oxyPlotLabel.Location = new System.Drawing.Point(21, 322);
            this.oxyPlotLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.oxyPlotLabel.Name = "oxyPlotLabel";
            this.oxyPlotLabel.Size = new System.Drawing.Size(323, 40);
            this.oxyPlotLabel.TabIndex = 9;
            this.oxyPlotLabel.Text = "OxyPlot is a cross-platform plotting library for .NET.\r\nWebsite: http://oxyplot.org" +
    "/";
            // 
            // iTextLicense
            this.iTextLicense.Location = new System.Drawing.Point(144, 274);
            this.iTextLicense.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.iTextLicense.Name = "iTextLicense";
            this.iTextLicense.Size = new System.Drawing.Size(100, 30);
            this.iTextLicense.TabIndex = 8;
            this.iTextLicense.Text = "License";
            this.iTextLicense.UseSelectable = true;
            this.iTextLicense.Click += new System.EventHandler(this.iTextLicense_Click);
            // 
            // iTextNotice
            this.iTextNotice.Location = new System.Drawing.Point(21, 274);
            this.iTextNotice.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.iTextNotice.Name = "iTextNotice";
            this.iTextNotice.Size = new System.Drawing.Size(100, 30);
            this.iTextNotice.TabIndex = 7;
            this.iTextNotice.Text = "Notice";
            this.iTextNotice.UseSelectable = true;
            this.iTextNotice.Click += new System.EventHandler(this.iTextNotice_Click);
            // 
            // iTextLabel
            this.iTextLabel.AutoSize = true;
            this.iTextLabel.Location = new System.Drawing.Point(21, 204);
            this.iTextLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.iTextLabel.Name = "iTextLabel";
            this.iTextLabel.Size = new System.Drawing.Size(418, 60);
            this.iTextLabel.TabIndex = 6;
            this.iTextLabel.Text = "iTextSharp is a PDF library that allows you to create, adapt, inspect \r\nand maintai" +
    "n documents in the Portable Document Format.\r\nWebsite: http://itextpdf.com/";
            // 
            // pdfiumLicense
            this.pdfiumLicense.Location = new System.Drawing.Point(21, 158);
            this.pdfiumLicense.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pdfiumLicense.Name = "pdfiumLicense";
            this.pdfiumLicense.Size = new System.Drawing.Size(100, 30);
            this.pdfiumLicense.TabIndex = 5;
            this.pdfiumLicense.Text = "License";
            this.pdfiumLicense.UseSelectable = true;
            this.pdfiumLicense.Click += new System.EventHandler(this.pdfiumLicense_Click);
            // 
            // pdfiumLabel
            this.pdfiumLabel.AutoSize = true;
            this.pdfiumLabel.Location = new System.Drawing.Point(21, 126);
            this.pdfiumLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pdfiumLabel.Name = "pdfiumLabel";
            this.pdfiumLabel.Size = new System.Drawing.Size(262, 20);
            this.pdfiumLabel.TabIndex = 3;
            this.pdfiumLabel.Text = "PDFium is an open source PDF renderer.";
            // 
            // pdfiumViewerLicense
            this.pdfiumViewerLicense.Location = new System.Drawing.Point(144, 78);
            this.pdfiumViewerLicense.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pdfiumViewerLicense.Name = "pdfiumViewerLicense";
            this.pdfiumViewerLicense.Size = new System.Drawing.Size(100, 30);
            this.pdfiumViewerLicense.TabIndex = 2;
            this.pdfiumViewerLicense.Text = "License";
            this.pdfiumViewerLicense.UseSelectable = true;
            this.pdfiumViewerLicense.Click += new System.EventHandler(this.pdfiumViewerLicense_Click);
            // 
            // pdfiumViewerNotice
            this.pdfiumViewerNotice.Location = new System.Drawing.Point(21, 78);
            this.pdfiumViewerNotice.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pdfiumViewerNotice.Name = "pdfiumViewerNotice";
            this.pdfiumViewerNotice.Size = new System.Drawing.Size(100, 30);
            this.pdfiumViewerNotice.TabIndex = 1;
            this.pdfiumViewerNotice.Text = "Notice";
            this.pdfiumViewerNotice.UseSelectable = true;
            this.pdfiumViewerNotice.Click += new System.EventHandler(this.pdfiumNotice_Click);
            // 
            // pdfiumViewerLabel
            this.pdfiumViewerLabel.AutoSize = true;
            this.pdfiumViewerLabel.Location = new System.Drawing.Point(21, 27);
            this.pdfiumViewerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pdfiumViewerLabel.Name = "pdfiumViewerLabel";
            this.pdfiumViewerLabel.Size = new System.Drawing.Size(380, 40);
            this.pdfiumViewerLabel.TabIndex = 0;
            this.pdfiumViewerLabel.Text = "PdfiumViewer is a PDF viewer based on the PDFium project.\r\nWebsite: https://github" +
    ".com/pvginkel/PdfiumViewer";
            // 
            // aboutTab
            this.aboutTab.AutoScroll = true;
            this.aboutTab.Controls.Add(this.versionLabel);
            this.aboutTab.Controls.Add(this.agreementLabel);
            this.aboutTab.Controls.Add(this.dallenoLink);
            this.aboutTab.Controls.Add(this.developedByLabel);
            this.aboutTab.Controls.Add(this.aboutTorkelViewerLabel);
            this.aboutTab.Controls.Add(this.pictureBox1);
            this.aboutTab.HorizontalScrollbar = true;
            this.aboutTab.HorizontalScrollbarBarColor = true;
            this.aboutTab.HorizontalScrollbarHighlightOnWheel = false;
            this.aboutTab.HorizontalScrollbarSize = 16;
            this.aboutTab.Location = new System.Drawing.Point(4, 38);
            this.aboutTab.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.aboutTab.Name = "aboutTab";
            this.aboutTab.Size = new System.Drawing.Size(1632, 799);
            this.aboutTab.TabIndex = 0;
            this.aboutTab.Text = "About";
            this.aboutTab.VerticalScrollbar = true;
            this.aboutTab.VerticalScrollbarBarColor = true;
            this.aboutTab.VerticalScrollbarHighlightOnWheel = true;
            this.aboutTab.VerticalScrollbarSize = 16;
            // 
            // versionLabel
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new System.Drawing.Point(25, 342);
            this.versionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(79, 20);
            this.versionLabel.TabIndex = 7;
            this.versionLabel.Text = "Version 1.0";
            // 
            // agreementLabel
            this.agreementLabel.AutoSize = true;
            this.agreementLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.agreementLabel.Location = new System.Drawing.Point(25, 470);
            this.agreementLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.agreementLabel.Name = "agreementLabel";
            this.agreementLabel.Size = new System.Drawing.Size(497, 119);
            this.agreementLabel.TabIndex = 6;
            this.agreementLabel.Text = resources.GetString("agreementLabel.Text");
            // 
            // dallenoLink
            this.dallenoLink.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.dallenoLink.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.dallenoLink.Location = new System.Drawing.Point(25, 418);
            this.dallenoLink.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.dallenoLink.Name = "dallenoLink";
            this.dallenoLink.Size = new System.Drawing.Size(395, 26);
            this.dallenoLink.TabIndex = 5;
            this.dallenoLink.Text = "www.vendor.example";
            this.dallenoLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dallenoLink.UseSelectable = true;
            this.dallenoLink.Click += new System.EventHandler(this.dallenoLink_Click);
            // 
            // developedByLabel
            this.developedByLabel.AutoSize = true;
            this.developedByLabel.Location = new System.Drawing.Point(25, 398);
            this.developedByLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.developedByLabel.Name = "developedByLabel";
            this.developedByLabel.Size = new System.Drawing.Size(369, 20);
            this.developedByLabel.TabIndex = 4;
            this.developedByLabel.Text = "Developed by Alex Sample for Dalleno Sweden AB.";
            // 
            // aboutTorkelViewerLabel
            this.aboutTorkelViewerLabel.AutoSize = true;
            this.aboutTorkelViewerLabel.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.aboutTorkelViewerLabel.Location = new System.Drawing.Point(25, 314);
            this.aboutTorkelViewerLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.aboutTorkelViewerLabel.Name = "aboutTorkelViewerLabel";
            this.aboutTorkelViewerLabel.Size = new System.Drawing.Size(217, 25);
            this.aboutTorkelViewerLabel.TabIndex = 3;
            this.aboutTorkelViewerLabel.Text = "TorkelCalcBeta integrated";
            // 
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::TorkelViewer.Properties.Resources.TORKEL_robot2;
            this.pictureBox1.Location = new System.Drawing.Point(76, 39);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(268, 244);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // openFileDialog
            this.openFileDialog.Filter = "All Torkel documents|*.txt;*.xml|Torkel Win file|*.txt|Torkel XML data|*.xml";
            this.openFileDialog.Title = "Open data set";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // selectLogoDialog
            this.selectLogoDialog.FileName = "logo";
            this.selectLogoDialog.Filter = "All image files|*.jpg;*.gif;*.jpeg;*.png";
            this.selectLogoDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.selectLogoDialog_FileOk);
            // 
            // saveXmlFileDialog
            this.saveXmlFileDialog.Filter = "Torkel XML file|*.xml";
            this.saveXmlFileDialog.Title = "Save XML configuration";
            this.saveXmlFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveXmlFileDialog_FileOk);
            // 
            // savePdfFileDialog
            this.savePdfFileDialog.Filter = "Portable Document Format|*.pdf";
            this.savePdfFileDialog.Title = "Save Torkel report";
            this.savePdfFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.savePdfFileDialog_FileOk);
            // 
            // openLanguageFileDialog
            this.openLanguageFileDialog.Filter = "Language files|*.xml";
            this.openLanguageFileDialog.Title = "Choose a language file";
            this.openLanguageFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openLanguageFileDialog_FileOk);
            // 
            // compareLanguageFilesDialog
            this.compareLanguageFilesDialog.Filter = "Language files|*.xml";
            this.compareLanguageFilesDialog.Title = "Select an old language file";
            this.compareLanguageFilesDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.compareLanguageFilesDialog_FileOk);
            // 
            // savePngFileDialog
            this.savePngFileDialog.Filter = "Torkel PNG Plot file|*.PNG";
            this.savePngFileDialog.Title = "Save PNG configuration";
            this.savePngFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.savePngFileDialog_FileOk);
            // 
            // TorkelViewer
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1691, 976);
            this.Controls.Add(this.tabs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.MinimumSize = new System.Drawing.Size(851, 17);
            this.Name = "TorkelViewer";
            this.Padding = new System.Windows.Forms.Padding(21, 74, 21, 18);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Torkel Viewer";
            this.TransparencyKey = System.Drawing.Color.Empty;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TorkelViewer_FormClosed);
            this.Load += new System.EventHandler(this.TorkelViewer_Load);
            this.Shown += new System.EventHandler(this.TorkelViewer_Shown);
            this.tabs.ResumeLayout(false);
            this.reportTab.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.reportPanelLeft.ResumeLayout(false);
            this.metroPanel14.ResumeLayout(false);
            this.metroPanel14.PerformLayout();
            this.commentsPanel.ResumeLayout(false);
            this.commentsPanel.PerformLayout();
            this.bvmPanel.ResumeLayout(false);
            this.bvmPanel.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.eventsPanel.ResumeLayout(false);
            this.eventsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsGrid)).EndInit();
            this.companyDetailsPanel.ResumeLayout(false);
            this.companyDetailsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.generalPanel.ResumeLayout(false);
            this.generalPanel.PerformLayout();
            this.batteryInformationPanel.ResumeLayout(false);
            this.batteryInformationPanel.PerformLayout();
            this.plotTab.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.metroPanel8.ResumeLayout(false);
            this.metroPanel8.PerformLayout();
            this.limitsAndReadingsPanelTop.ResumeLayout(false);
            this.limitsAndReadingsPanelTop.PerformLayout();
            this.barSelectionPanel.ResumeLayout(false);
            this.barSelectionPanel.PerformLayout();
            this.limitsAndReadingsPanel.ResumeLayout(false);
            this.limitsAndReadingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.div3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.div1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.div2)).EndInit();
            this.previewTab.ResumeLayout(false);
            this.previewSpinnerPanel.ResumeLayout(false);
            this.previewSpinnerPanel.PerformLayout();
            this.CalcTab.ResumeLayout(false);
            this.CalcTabControl.ResumeLayout(false);
            this.StandardTab.ResumeLayout(false);
            this.StandardTab.PerformLayout();
            this.metroPanel7.ResumeLayout(false);
            this.metroPanel7.PerformLayout();
            this.metroPanel5.ResumeLayout(false);
            this.metroPanel5.PerformLayout();
            this.StandardTorkels.ResumeLayout(false);
            this.StandardTorkels.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            this.metroPanel3.PerformLayout();
            this.StandardTXLs.ResumeLayout(false);
            this.StandardTXLs.PerformLayout();
            this.AdvancedTab.ResumeLayout(false);
            this.AdvancedTab.PerformLayout();
            this.metroPanel4.ResumeLayout(false);
            this.metroPanel4.PerformLayout();
            this.AdvancedTXLs.ResumeLayout(false);
            this.AdvancedTXLs.PerformLayout();
            this.metroPanel11.ResumeLayout(false);
            this.metroPanel11.PerformLayout();
            this.OwnedTorkel.ResumeLayout(false);
            this.OwnedTorkel.PerformLayout();
            this.metroPanel13.ResumeLayout(false);
            this.metroPanel13.PerformLayout();
            this.metroPanel10.ResumeLayout(false);
            this.metroPanel10.PerformLayout();
            this.AdvancedTorkels.ResumeLayout(false);
            this.AdvancedTorkels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CalcChart)).EndInit();
            this.metroPanel12.ResumeLayout(false);
            this.metroPanel12.PerformLayout();
            this.metroPanel9.ResumeLayout(false);
            this.metroPanel9.PerformLayout();
            this.OwnedTXLs.ResumeLayout(false);
            this.OwnedTXLs.PerformLayout();
            this.metroPanel6.ResumeLayout(false);
            this.metroPanel6.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.settingsTab.ResumeLayout(false);
            this.settingsTabControl.ResumeLayout(false);
            this.SystemSettingsTab.ResumeLayout(false);
            this.metroPanel17.ResumeLayout(false);
            this.metroPanel17.PerformLayout();
            this.metroPanel18.ResumeLayout(false);
            this.metroPanel18.PerformLayout();
            this.metroPanel15.ResumeLayout(false);
            this.metroPanel15.PerformLayout();
            this.metroPanel16.ResumeLayout(false);
            this.metroPanel16.PerformLayout();
            this.languageToolsPanel.ResumeLayout(false);
            this.languageToolsPanel.PerformLayout();
            this.licenseTab.ResumeLayout(false);
            this.licenseTab.PerformLayout();
            this.librariesTab.ResumeLayout(false);
            this.creditsPanel.ResumeLayout(false);
            this.creditsPanel.PerformLayout();
            this.aboutTab.ResumeLayout(false);
            this.aboutTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
