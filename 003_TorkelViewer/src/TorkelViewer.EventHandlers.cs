/*
 * Runs the main form's startup and shutdown and handles its UI events. On load it builds the
 * language manager, loads settings, logo, window geometry and culture, hooks plot focus, reads the
 * embedded assortment and builds both calculator tabs. On close it saves window geometry and
 * settings. The language import, export and compare handlers write files into the file dump and
 * open them with the shell. The plot check boxes toggle series and axes by tag and share the
 * lockEventHandlers guard; other handlers convert temperatures, export PNGs and keep the standard
 * and advanced calculator fields in step.
 */
namespace TorkelViewer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using MetroFramework.Forms;
    using PdfiumViewer;
    using Dalleno.Licensing;
    using Dalleno.Reporting;
    using MetroFramework;
    using OxyPlot;
    using OxyPlot.Axes;
    using OxyPlot.Series;
    using OxyPlot.WindowsForms;
    using TorkelCalc;
    using global::TorkelViewer.Localization;
    using global::TorkelViewer.Plotting;
    using global::TorkelViewer.Report;
    using global::TorkelViewer.UI;
    using System.Xml;
    using System.Xml.Linq;
    using GuiXmlDocument;
    public partial class TorkelViewer : MetroForm
    {
        /// <summary>
        /// The language manager is built first because a missing default language must close the
        /// form before settings or any localized UI is touched.
        /// </summary>
        private void TorkelViewer_Load(object sender, EventArgs e)
        {
            // Roaming application data folder; settings are loaded from it and the user's language
            // folder sits under it.
            string user_data_dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Torkel Viewer");
            string app_lang_dir = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), LANG_FOLDER);
            string local_lang_dir = Path.Combine(user_data_dir, LANG_FOLDER);

            // Created before the manager is constructed, so it always exists when the manager
            // scans it.
            if (!Directory.Exists(local_lang_dir))
            {
                Directory.CreateDirectory(local_lang_dir);
            }

            this.languageManager = new LanguageManager(app_lang_dir, local_lang_dir);

            // Return after Close so nothing below runs on a form that has no language to show.
            if (!this.languageManager.HasDefaultLanguage)
            {
                MetroMessageBox.Show(this, "Torkel Viewer could not start because no language files are available. Reinstall the program to fix the problem.", "No default language available", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            // Only the first duplicate is named in the message, even when several files clash.
            List<LanguageFile> duplicateLanguages = this.languageManager.GetDuplicateLanguages();
            if (duplicateLanguages.Count > 0)
            {
                MetroMessageBox.Show(this, "The file " + duplicateLanguages[0].getPath() + " has the same language name as some other language file and will not be loaded at this time. To resolve this change the language name in the file or remove it.", "Duplicate language names", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.settings = Settings.Load(user_data_dir);
            // The blank logo is the fallback: with no LogoPath, or when FromFile throws (file
            // missing or not an image), the exception is swallowed and the blank image stays.
            this.selectedLogo = global::TorkelViewer.Properties.Resources.blank_logo;
            try
            {
                if (this.settings.LogoPath != null)
                {
                    this.selectedLogo = Image.FromFile(this.settings.LogoPath, true);
                }
            }
            catch (Exception) { }
            this.logoPictureBox.Image = this.selectedLogo;
            this.logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;

            // The saved language name picks the language file that LoadLanguage below will apply.
            this.languageManager.Language = this.languageManager.GetLanguageFile(this.settings.Language);

            this.Size = this.settings.WindowSize;
            this.Location = this.settings.WindowLocation;

            this.fileDump.ClearFileDump();
            tabs.SelectedTab = this.reportTab;
            // WindowState is applied after Size and Location, so a saved Maximized state takes
            // over from the restored bounds just set.
            this.WindowState = this.settings.WindowState;
            this.LoadLanguage(true);

            // The combo box is filled only after a language is set, so SelectedItem can point at
            // the active LanguageFile.
            this.chooseLanguageComboBox.Items.AddRange(this.languageManager.LanguageFiles.ToArray());
            this.chooseLanguageComboBox.SelectedItem = this.languageManager.Language;

            // The culture comes from the active language's code; later number formatting, such as
            // the temperature text, follows it.
            this.cultureInfo = new CultureInfo(this.languageManager.GetLanguageCode(this.languageManager.Language.ToString()));
            Application.CurrentCulture = this.cultureInfo;

            // BeginInvoke defers the check until the focus event has finished; the plot view then
            // takes focus only when the plot tab is showing and the cursor is over it, so keyboard
            // and wheel input reach the plot.
            this.plotTab.GotFocus += new EventHandler((_, __) => this.BeginInvoke((MethodInvoker)(() =>
            {
                if (this.tabs.SelectedTab == this.plotTab &&
                   this.currentPlotView != null &&
                   this.currentPlotView.ClientRectangle.Contains(this.currentPlotView.PointToClient(Cursor.Position)))
                {
                    this.currentPlotView.Focus();
                }
            })));

            // The assortment is read from an embedded resource before either calculator tab is
            // built.
            this.assortment = this.loadAssortment();

            this.loadStandardTabCalc();
            this.loadAdvancedTabCalc();

            // The standard tab is selected after both tabs are loaded, so
            // CalcTabControl_SelectedIndexChanged copies fields between complete sets of boxes.
            this.CalcTabControl.SelectedTab = this.StandardTab;

            this.reportPanelLeft.Focus();

            // The saved name is parsed case-insensitively and the enum's integer value is used as
            // the combo index, so the TemperatureUnit order must match the combo's item order; an
            // unknown name makes Enum.Parse throw.
            if (this.settings.TemperatureUnit != null)
            {
                this.SysSettingsTempUnitCmb.SelectedIndex = (int)Enum.Parse(typeof(TemperatureUnit), this.settings.TemperatureUnit, true);
            }
        }
        /// <summary>
        /// Settings are written only here, so changes such as the chosen language are saved only
        /// when the form closes in a normal or maximized state.
        /// </summary>
        private void TorkelViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.fileDump.ClearFileDump();

            if (this.WindowState == FormWindowState.Normal)
            {
                this.settings.WindowSize = this.Size;
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                // RestoreBounds gives the un-maximized size, so the next start restores a usable
                // size under the saved Maximized state.
                this.settings.WindowSize = this.RestoreBounds.Size;
            }
            else
            {
                // A minimized window returns early, so no geometry is stored and Serialize is
                // never reached on that path.
                return;
            }

            this.settings.WindowState = this.WindowState;
            this.settings.WindowLocation = this.Location;

            this.settings.Serialize();
        }

        private void dallenoLink_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL hands it to the shell, which opens the default browser.
            Process.Start("http://www.vendor.example/");
        }

        /// <summary>
        /// Changes the active language, then relocalizes and resets the culture; the new name is
        /// kept in settings and written to disk on close.
        /// </summary>
        private void chooseLanguageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.languageManager.Language = this.chooseLanguageComboBox.SelectedItem as LanguageFile;
            this.settings.Language = this.languageManager.Language.ToString();

            this.LoadLanguage(false);

            this.cultureInfo = new CultureInfo(this.languageManager.GetLanguageCode(this.languageManager.Language.ToString()));
            Application.CurrentCulture = this.cultureInfo;
        }

        /// <summary>
        /// The new empty field's Top is the height IDFieldsPanelHeight reports, so it stacks below
        /// the existing fields.
        /// </summary>
        private void addFieldButton_Click(object sender, EventArgs e)
        {
            IDFieldControl newField = new IDFieldControl(string.Empty, string.Empty);

            newField.Top = this.IDFieldsPanelHeight();
            newField.Anchor = AnchorStyles.Top | AnchorStyles.Left;

            this.idFieldsPanel.Controls.Add(newField);
        }

        private void importLanguageFileButton_Click(object sender, EventArgs e)
        {
            this.openLanguageFileDialog.ShowDialog();
        }

        /// <summary>
        /// The chosen file is copied into the local language folder, overwriting any file with the
        /// same name, and the manager is reloaded; Reload returns the files whose language names
        /// clash.
        /// </summary>
        private void openLanguageFileDialog_FileOk(object sender, CancelEventArgs e)
        {

            try
            {
                string langPath = this.openLanguageFileDialog.FileName;

                File.Copy(langPath, Path.Combine(this.languageManager.LocalDirectory, Path.GetFileName(langPath)), true);
                List<LanguageFile> dups = this.languageManager.Reload();

                // The combo box is rebuilt from the reloaded list so an imported language can be
                // picked at once.
                this.chooseLanguageComboBox.Items.Clear();
                this.chooseLanguageComboBox.Items.AddRange(this.languageManager.LanguageFiles.ToArray());

                if (dups.Count > 0)
                {
                    MetroMessageBox.Show(this, "The file " + dups[0].getPath() + " has the same language name as some other language file and will not be loaded at this time. To resolve this change the language name in the file.", this.languageManager.GetString(LanguageId.import_error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MetroMessageBox.Show(this, this.languageManager.GetString(LanguageId.language_imported), this.languageManager.GetString(LanguageId.import_ok), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the copy or reload lands here, with the exception text added to
                // the localized message.
                MetroMessageBox.Show(this, this.languageManager.GetString(LanguageId.cannot_import_language) + Environment.NewLine + ex.Message, this.languageManager.GetString(LanguageId.import_error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the active language as XML to a new dump file and opens it with the shell's
        /// handler for .xml.
        /// </summary>
        private void exportLanguageFileButton_Click(object sender, EventArgs e)
        {
            string filepath = this.fileDump.GetFileName("xml");
            try
            {
                using (StreamWriter writer = new StreamWriter(filepath))
                {
                    writer.Write(this.languageManager.Language.AsXML().ToString());
                }
                Process.Start(filepath);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, this.languageManager.GetString(LanguageId.export_language_failed_desc) + Environment.NewLine + ex.Message, this.languageManager.GetString(LanguageId.export_language_failed_title), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void compareLanguageFilesButton_Click(object sender, EventArgs e)
        {
            this.compareLanguageFilesDialog.ShowDialog();
        }

        /// <summary>
        /// Builds a translation template: the chosen file's content followed by every string the
        /// default language has and the chosen file lacks. Example: default keys a, b, c and chosen
        /// file key a give a, then the marker comment, then the default texts for b and c.
        /// </summary>
        private void compareLanguageFilesDialog_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                XDocument langXML = this.languageManager.DefaultLanguage.AsXML();
                XDocument otherLang = null;

                using (StreamReader reader = new StreamReader(this.compareLanguageFilesDialog.FileName))
                {
                    otherLang = XDocument.Parse(reader.ReadToEnd());
                }

                // The marker comment is added even when no strings are missing; the chosen file's
                // root must be "strings", or Element returns null and the exception is reported
                // below.
                otherLang.Element("strings").Add(new XComment("Translate all strings below this line"));

                foreach (XElement translationNode in langXML.Descendants("string"))
                {
                    string currentKey = translationNode.Attribute("name").Value;
                    // Keys are matched on the name attribute only; a string element without one
                    // throws and falls through to the error message.
                    int nodeCount = otherLang.Descendants("string").Where(x => x.Attribute("name").Value == currentKey).Count();

                    if (nodeCount == 0)
                    {
                        // In LINQ to XML, adding an element that already has a parent adds a copy,
                        // so the default language document is left unchanged.
                        otherLang.Element("strings").Add(translationNode);
                    }
                }

                string path = this.fileDump.GetFileName("xml");
                using (StreamWriter writer = new StreamWriter(path))
                {
                    writer.Write(otherLang.ToString());
                }
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, this.languageManager.GetString(LanguageId.diff_failed_desc) + Environment.NewLine + ex.Message, this.languageManager.GetString(LanguageId.diff_failed_title), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of these notice and license buttons opens a modal TextForm that shows one embedded
        /// resource text.
        /// </summary>
        private void pdfiumNotice_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.pdfiumViewerNotice).ShowDialog();
        }

        private void pdfiumViewerLicense_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.apacheLicense).ShowDialog();
        }

        private void pdfiumLicense_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.pdfiumLicense).ShowDialog();
        }

        private void iTextNotice_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.iTextNotice).ShowDialog();
        }

        private void iTextLicense_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.lgplLicense).ShowDialog();
        }

        private void oxyPlotNotice_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.oxyPlotNotice).ShowDialog();
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.metroFrameworkNotice).ShowDialog();
        }

        private void metroButton3_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.moreLinqNotice).ShowDialog();
        }

        private void moreLinqLicense_Click(object sender, EventArgs e)
        {
            new TextForm(global::TorkelViewer.Properties.Resources.apacheLicense).ShowDialog();
        }

        /// <summary>
        /// Sets visibility on every series whose Tag equals the given string; a series whose Tag is
        /// not a string compares as null. With no plot view it does nothing.
        /// </summary>
        private void ToggleSeriesByTag(bool state, string tag)
        {
            if (this.currentPlotView != null)
            {
                // ToList at end forces it to be eagerly evaluated
                this.currentPlotView.Model.Series.Where(s => s.Tag as string == tag).ToList().ForEach(s => s.IsVisible = state);
                // Update the plot view
                this.currentPlotView.Invalidate();
            }
        }

        /// <summary>
        /// Same tag matching as ToggleSeriesByTag, but for axes and their IsAxisVisible flag.
        /// </summary>
        private void ToggleAxisByTag(bool state, string tag)
        {
            if (this.currentPlotView != null)
            {
                // ToList at end forces it to be eagerly evaluated
                this.currentPlotView.Model.Axes.Where(a => a.Tag as string == tag).ToList().ForEach(a => a.IsAxisVisible = state);
                // Update the plot view
                this.currentPlotView.Invalidate();
            }
        }

        /// <summary>
        /// lockEventHandlers lets code set the check boxes without changing the plot. The shared
        /// voltage axis stays visible while any of the three voltage boxes is checked: with warning
        /// cleared and stop checked, the warning series hides but the axis remains.
        /// </summary>
        private void voltageWarningCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.voltageWarningCheckBox.Checked, tags.VoltageWarningTag);
            this.ToggleAxisByTag(this.voltageWarningCheckBox.Checked || this.voltageStopCheckBox.Checked || this.voltageReadingsCheckBox.Checked,
                tags.VoltageAxisTag);
        }

        private void voltageStopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.voltageStopCheckBox.Checked, tags.VoltageStopTag);
            this.ToggleAxisByTag(this.voltageWarningCheckBox.Checked || this.voltageStopCheckBox.Checked || this.voltageReadingsCheckBox.Checked,
                tags.VoltageAxisTag);
        }

        /// <summary>
        /// The capacity boxes share the capacity axis the same way: it hides only when warning,
        /// stop and readings are all cleared.
        /// </summary>
        private void capacityWarningCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.capacityWarningCheckBox.Checked, tags.CapacityWarningTag);
            this.ToggleAxisByTag(this.capacityWarningCheckBox.Checked || this.capacityStopCheckBox.Checked || this.capacityReadingsCheckBox.Checked,
                tags.CapacityAxisTag);
        }

        private void capacityStopCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.capacityStopCheckBox.Checked, tags.CapacityStopTag);
            this.ToggleAxisByTag(this.capacityWarningCheckBox.Checked || this.capacityStopCheckBox.Checked || this.capacityReadingsCheckBox.Checked,
                tags.CapacityAxisTag);
        }

        private void voltageReadingsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.voltageReadingsCheckBox.Checked, tags.VoltageReadingsTag);
            this.ToggleAxisByTag(this.voltageWarningCheckBox.Checked || this.voltageStopCheckBox.Checked || this.voltageReadingsCheckBox.Checked,
                tags.VoltageAxisTag);
        }

        private void capacityReadingsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.capacityReadingsCheckBox.Checked, tags.CapacityReadingsTag);
            this.ToggleAxisByTag(this.capacityWarningCheckBox.Checked || this.capacityStopCheckBox.Checked || this.capacityReadingsCheckBox.Checked,
                tags.CapacityAxisTag);
        }

        /// <summary>
        /// Current, load and resistance each have one series per axis, so the axis follows its
        /// single box directly.
        /// </summary>
        private void currentReadingsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.currentReadingsCheckBox.Checked, tags.CurrentReadingsTag);
            this.ToggleAxisByTag(this.currentReadingsCheckBox.Checked, tags.CurrentAxisTag);
        }

        private void loadReadingsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.loadReadingsCheckBox.Checked, tags.LoadReadingsTag);
            this.ToggleAxisByTag(this.loadReadingsCheckBox.Checked, tags.LoadAxisTag);
        }

        private void resistanceReadingsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lockEventHandlers)
            {
                return;
            }

            this.ToggleSeriesByTag(this.resistanceReadingsCheckBox.Checked, tags.ResistanceReadingsTag);
            this.ToggleAxisByTag(this.resistanceReadingsCheckBox.Checked, tags.ResistanceAxisTag);
        }

        private void TorkelViewer_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ShowDialog blocks until the license form closes, so the labels below read the key as it
        /// is after any entry.
        /// </summary>
        private void enterProductKeyButton_Click(object sender, EventArgs e)
        {
            new LicenseForm(this.languageManager.GetString(LanguageId.post_license_enter_license),
                            this.languageManager.GetString(LanguageId.post_license_unlock_functionality),
                            this.languageManager.GetString(LanguageId.post_license_description),
                            this.languageManager, this.productKeyManager, this.productKeyFactory).ShowDialog();

            // With no key, a fixed placeholder is shown and the license type falls back to
            // NoLicense.
            this.productKeyLabel.Text = string.Format(this.languageManager.GetString(LanguageId.license_string), (this.productKeyManager.GetKey() != null ? this.productKeyManager.GetKey().ToString() : "0000-0000-0000-0000-0000-0000"));
            this.typeOfLicenseLabel.Text = string.Format(this.languageManager.GetString(LanguageId.license_type), (this.productKeyManager.GetKey() != null ? TorkelStrings.BasicLicense : TorkelStrings.NoLicense));
        }

        /// <summary>
        /// While the customized plot is used, the individual render options are disabled. The state
        /// is mirrored into includeCustomPlotToggle, whose handler mirrors it back; the loop stops
        /// because setting Checked to its current value raises no CheckedChanged.
        /// </summary>
        private void useCustomizedPlotCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.renderLoadCheckBox.Enabled = !this.useCustomizedPlotCheckBox.Checked;
            this.renderCurrentCheckBox.Enabled = !this.useCustomizedPlotCheckBox.Checked;

            this.renderCapacityCheckBox.Enabled = !this.useCustomizedPlotCheckBox.Checked;
            this.renderVoltageCheckBox.Enabled = !this.useCustomizedPlotCheckBox.Checked;

            this.renderVoltageLimits.Enabled = !this.useCustomizedPlotCheckBox.Checked;
            this.renderCapacityLimits.Enabled = !this.useCustomizedPlotCheckBox.Checked;

            this.renderResistanceCheckBox.Enabled = !this.useCustomizedPlotCheckBox.Checked;

            this.includeCustomPlotToggle.Checked = this.useCustomizedPlotCheckBox.Checked;
        }

        /// <summary>
        /// Index 0 shows the limits and readings panel, indexes 1 and 3 show bar selection, and any
        /// other index shows neither. The same index selects from customPlotModels, so that list
        /// must follow the combo's item order.
        /// </summary>
        private void choosePlotComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.choosePlotComboBox.SelectedIndex == 0)
            {
                this.limitsAndReadingsPanelTop.Visible = true;
                this.limitsAndReadingsPanel.Visible = true;
                this.barSelectionPanel.Visible = false;
            }
            else if (this.choosePlotComboBox.SelectedIndex == 1 || this.choosePlotComboBox.SelectedIndex == 3)
            {
                this.limitsAndReadingsPanelTop.Visible = true;
                this.limitsAndReadingsPanel.Visible = false;
                this.barSelectionPanel.Visible = true;
            }
            else
            {
                this.limitsAndReadingsPanelTop.Visible = true;
                this.limitsAndReadingsPanel.Visible = false;
                this.barSelectionPanel.Visible = false;
            }

            this.currentPlotView.Model = this.customPlotModels[this.choosePlotComboBox.SelectedIndex];
        }

        /// <summary>
        /// Reset drops any zoom or pan so each axis returns to its automatic range; Invalidate
        /// redraws with the new ranges.
        /// </summary>
        private void autoZoomAxesButton_Click(object sender, EventArgs e)
        {
            if (this.currentPlotView != null && this.currentPlotView.Model != null)
            {
                foreach (Axis axis in this.currentPlotView.Model.Axes)
                {
                    axis.Reset();
                }

                this.currentPlotView.Invalidate();
            }
        }

        private void includeCustomPlot_CheckedChanged(object sender, EventArgs e)
        {
            this.useCustomizedPlotCheckBox.Checked = this.includeCustomPlotToggle.Checked;
        }

        /// <summary>
        /// The value is always converted from the document's original text and unit, never from the
        /// text box, so switching units back and forth adds no rounding. Example: a document value
        /// of 20 in C shown in F gives 68; the same unit shows the value unchanged.
        /// </summary>
        private void cmbBoxTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.TempConversionUnit = this.cmbBoxTemp.Text;
            this.tempUnitLabel.Text = this.cmbBoxTemp.Text;

            // Convert the temperature if the temperature-value exists in document.
            if (this.document != null && !string.IsNullOrEmpty(this.document.Temperature))
            {
                // XmlConvert reads the value with '.' as the decimal separator, whatever the UI
                // culture.
                double tempValue = XmlConvert.ToDouble(this.document.Temperature);

                if (this.cmbBoxTemp.Text == "F" && OrigConversionUnit == "C")
                    tempValue = Calculator.ConvertCelsiusToFahrenheit(tempValue);
                else if (this.cmbBoxTemp.Text == "C" && OrigConversionUnit == "F")
                    tempValue = Calculator.ConvertFahrenheitToCelsius(tempValue);

                // F0 rounds the display to whole degrees in the current culture.
                this.tempTextBox.Text = tempValue.ToString("F0", CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Converts the value typed in the text box instead of the document value.
        /// TempConversionUnit records the unit of that text, so choosing the unit it is already in
        /// does nothing.
        /// </summary>
        private void cmbBoxTemp_SelectedIndexChanged1(object sender, EventArgs e)
        {
            switch (this.cmbBoxTemp.Text)
            {
                case "F":
                    this.tempUnitLabel.Text = "F";
                    if (this.tempTextBox.Text != null && this.tempTextBox.Text != string.Empty)
                    {
                        if (TempConversionUnit != "F")
                        {
                            this.tempTextBox.Text = Convert.ToString(Calculator.ConvertCelsiusToFahrenheit(Math.Round(Convert.ToDouble(this.tempTextBox.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)), 0)));
                            TempConversionUnit = "F";
                        }
                    }
                    break;
                case "C":
                    this.tempUnitLabel.Text = "C";
                    if (this.tempTextBox.Text != null && this.tempTextBox.Text != string.Empty)
                    {
                        if (TempConversionUnit != "C")
                        {
                            // The result is not rounded after conversion, so 70 F shows as 21.111…
                            // C.
                            this.tempTextBox.Text = Convert.ToString(Calculator.ConvertFahrenheitToCelsius(Math.Round(Convert.ToDouble(this.tempTextBox.Text.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)), 0)));
                            TempConversionUnit = "C";
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only opens the dialog; the export runs in savePngFileDialog_FileOk once a file is
        /// accepted.
        /// </summary>
        private void btnExportPlot_Click(object sender, EventArgs e)
        {
            this.savePngFileDialog.ShowDialog();
        }

        /// <summary>
        /// File.Create overwrites any existing file; the using block closes the stream even when
        /// Export throws.
        /// </summary>
        private void SavePlot(string path, int height, int width, PlotModel plotModel)
        {
            using (FileStream stream = File.Create(path))
            {
                PngExporter pngExporter = new PngExporter
                {
                    Height = height,
                    Width = width,
                };

                pngExporter.Export(plotModel, stream);
            }
        }

        private void savePngFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // Arguments are height then width, so the image is 1200 pixels wide and 800 high.
                SavePlot(this.savePngFileDialog.FileName, 800, 1200, this.currentPlotView.Model);

                MetroMessageBox.Show(this, this.languageManager.GetString(LanguageId.save_ok),
                    this.languageManager.GetString(LanguageId.save_ok),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, this.languageManager.GetString(LanguageId.save_error) + Environment.NewLine + ex.Message,
                    this.languageManager.GetString(LanguageId.save_error),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The resource is looked up in TorkelSet's assembly under TorkelSet's namespace; the XML
        /// must deserialize into a TorkelSet.
        /// </summary>
        private TorkelSet loadAssortment()
        {
            Type SetType = typeof(TorkelSet);
            XmlSerializer setSerializer = new XmlSerializer(SetType);
            XmlReader setReader = XmlReader.Create(SetType.Assembly.GetManifestResourceStream(SetType, "assortment.xml"));

            TorkelSet set = (TorkelSet)setSerializer.Deserialize(setReader);

            setReader.Close();

            return set;
        }

        /// <summary>
        /// On entering a tab, its fields are filled from the other tab, so values typed on one tab
        /// carry over. Both copy loops use the advanced list counts, so each standard list must
        /// have at least as many boxes as its advanced one.
        /// </summary>
        private void CalcTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i;

            if (this.CalcTabControl.SelectedTab == this.StandardTab)
            {
                this.StandardUstart.Text = this.AdvancedUstart.Text;
                this.StandardUend.Text = this.AdvancedUend.Text;
                this.StandardCurrent.Text = this.AdvancedImax.Text;

                for (i = 0; i < this.advancedTorkelBox.Count; i++)
                {
                    this.standardTorkelBox[i].Text = this.advancedTorkelBox[i].Text;
                }

                for (i = 0; i < this.advancedTxlBox.Count; i++)
                {
                    this.standardTxlBox[i].Text = this.advancedTxlBox[i].Text;
                }
            }

            if (this.CalcTabControl.SelectedTab == this.AdvancedTab)
            {
                this.AdvancedUstart.Text = this.StandardUstart.Text;
                this.AdvancedUend.Text = this.StandardUend.Text;
                this.AdvancedImax.Text = this.StandardCurrent.Text;

                // Focus goes to the first advanced field after the values are copied.
                this.AdvancedUstart.Select();

                for (i = 0; i < this.advancedTorkelBox.Count; i++)
                {
                    this.advancedTorkelBox[i].Text = this.standardTorkelBox[i].Text;
                }

                for (i = 0; i < this.advancedTxlBox.Count; i++)
                {
                    this.advancedTxlBox[i].Text = this.standardTxlBox[i].Text;
                }
            }
        }
    }
}
