/*
 * Opens test data files into the form and loads translated text into the user interface. The
 * open-file button and the charge-data button both show the same openFileDialog. The only
 * difference is the chargeDocLoad flag each sets first. The dialog's FileOk handler runs while
 * ShowDialog is still open and reads that flag to route the parsed .txt or .xml file. It goes
 * either into document, which drives metadata, the window title and the render options, or into
 * chargeDocument, which only refreshes the plot. LoadLanguage reassigns control texts, tab names
 * and dialog titles from languageManager, and can be called again after a language change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection;
using System.IO;
using PdfiumViewer;
using OxyPlot;
using OxyPlot.Series;
using Dalleno.Reporting;
using TorkelViewer.Plotting;
using TorkelViewer.Document;
using System.Linq;
using FtpTest;
using TorkelViewer.Localization;
using Dalleno.Licensing;
using MetroFramework.Forms;
using System.Text;
using MetroFramework;
using System.Drawing.Drawing2D;
using System.Collections.Concurrent;
using MetroFramework.Controls;
using OxyPlot.WindowsForms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters.Binary;
using MoreLinq;
using TorkelCalc;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        
        // Logic for Licensing
        private ProductKeyManager productKeyManager = new ProductKeyManager(@"SOFTWARE\Dalleno\Torkel Viewer");

        // Creation of Product key, to generate valid product keys
        private ProductKeyFactory productKeyFactory = new ProductKeyFactory("PRODUCT_KEY_SEED_PLACEHOLDER");

        // Generate documents (txt and xml)
        private FileDump fileDump = new FileDump();

        // Holds the user chosen strings for limits, results, etc.
        private PlotBuilderTags tags = new PlotBuilderTags();

        // Holds the customized plots for later use in renderer
        private PlotModel[] customPlotModels = new PlotModel[4];

        // Unit used for temperature conversion
        private string TempConversionUnit = "C";

        /// <summary>
        /// Designer container for components; it stays null until the designer-generated
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Empty Constructor for main windows form class
        /// </summary>
        public TorkelViewer()
        {
            // Creates every control the handlers below touch, so it must run before any event can
            // fire.
            InitializeComponent();
        }

        /// <summary>
        /// Handler for the click event of the open file button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileButton_Click(object sender, EventArgs e)
        {
            // Clearing the flag first makes the FileOk handler treat the chosen file as the main
            // document. LoadChargeData_Click leaves the flag set after accepting a charge file, so
            // this reset is what switches the shared dialog back.
            chargeDocLoad = false;
            // The FileOk handler runs inside this call when the user confirms a file, so loading
            // has finished by the time ShowDialog returns.
            openFileDialog.ShowDialog();
            reportPanelLeft.Focus();

            // This runs whether or not a file was opened, so the logo is reloaded from the
            // settings after every open attempt, including a cancelled one. The previous logo is
            // disposed once replaced, which releases its file.
            var previousLogo = selectedLogo;
            // The blank logo is the fallback used when LogoPath is null or when the file cannot be
            // loaded, since the catch below swallows the load error.
            selectedLogo = Properties.Resources.blank_logo;
            try
            {
                if (settings.LogoPath != null)
                    selectedLogo = Image.FromFile(settings.LogoPath, true);
            }
            catch (Exception) { }
            logoPictureBox.Image = selectedLogo;
            // Runs after the new logo is shown, so the picture box never points at an image that
            // has already been disposed.
            previousLogo.Dispose();
        }

        /// <summary>
        /// Opens a file as the charge data set, then keeps it only if its test method is V_LOGG.
        /// Setting chargeDocLoad before ShowDialog makes the FileOk handler store the parsed file
        /// in chargeDocument and return early. It skips the title, metadata and option updates, so
        /// the main document and its form data stay as they were.
        /// </summary>
        private void LoadChargeData_Click(object sender, EventArgs e)
        {
            chargeDocLoad = true;
            openFileDialog.ShowDialog();
            // A cancelled dialog leaves chargeDocument unchanged, so this check sees either the
            // file just loaded or an earlier one. Null means no charge file exists and the flag is
            // cleared.
            if (chargeDocument == null)
            {
                chargeDocLoad = false;
            } else
            if (chargeDocument.TestMethod != "V_LOGG") 
            {
                // The rejected document has already been plotted by the InitializePlot call inside
                // FileOk before this check runs. Nulling it here removes it from the charge slot,
                // and the message tells the user the test type was wrong.
                chargeDocLoad = false;
                chargeDocument = null;
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.wrong_test_type) + Environment.NewLine, languageManager.GetString(LanguageId.open_error), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Twelve lists of text boxes and labels, paired by name into standard, advanced and owned
        /// groups, each split into Torkel and Txl. All start empty.
        /// </summary>
        private List<MetroTextBox> standardTorkelBox = new List<MetroTextBox>();
        private List<MetroLabel> standardTorkelLabel = new List<MetroLabel>();
        private List<MetroTextBox> standardTxlBox = new List<MetroTextBox>();
        private List<MetroLabel> standardTxlLabel = new List<MetroLabel>();
        private List<MetroTextBox> advancedTorkelBox = new List<MetroTextBox>();
        private List<MetroLabel> advancedTorkelLabel = new List<MetroLabel>();
        private List<MetroTextBox> advancedTxlBox = new List<MetroTextBox>();
        private List<MetroLabel> advancedTxlLabel = new List<MetroLabel>();
        private List<MetroTextBox> ownedTorkelBox = new List<MetroTextBox>();
        private List<MetroLabel> ownedTorkelLabel = new List<MetroLabel>();
        private List<MetroTextBox> ownedTxlBox = new List<MetroTextBox>();
        private List<MetroLabel> ownedTxlLabel = new List<MetroLabel>();

        /// <summary>
        /// Handles the FileOk event of the openFileDialog.
        /// Opens the selected data file (txt with optional BVM file, or xml) and shows its metadata.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void openFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The whole body is inside one try, so a failure while reading, parsing,
                // validating or updating the form lands in the catch below. That includes a
                // failure after document has already been replaced.
                var filePath = openFileDialog.FileName;
                // Lower-casing makes ".TXT" and ".Txt" follow the same branch as ".txt".
                var extension = Path.GetExtension(filePath).ToLower();
                if (extension == ".txt")
                {
                    string txtContent;
                    // Text exports are decoded as ISO-8859-15. Bytes from a file in another
                    // single-byte encoding still read without error but may map to different
                    // characters.
                    using (var sr = new StreamReader(filePath, Encoding.GetEncoding("iso-8859-15")))
                    {
                        txtContent = sr.ReadToEnd();
                    }

                    string bvmContent = null;
                    // The companion file name appends ".BVM" to the full name, extension included,
                    // so "run.txt" looks for "run.txt.BVM" in the same folder.
                    var bvmFilePath = filePath + ".BVM";
                    if (System.IO.File.Exists(bvmFilePath))
                    {
                        using (var sr = new StreamReader(bvmFilePath, Encoding.GetEncoding("iso-8859-15")))
                        {
                            bvmContent = sr.ReadToEnd();
                        }
                    }
                    else
                    {
                        // A missing BVM file only shows this message; loading continues and the
                        // document is built with bvmContent left null.
                        MetroMessageBox.Show(this, languageManager.GetString(LanguageId.error_bvm_desc), languageManager.GetString(LanguageId.error_bvm_title), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    if (chargeDocLoad) {
                        // The charge branch returns before the title, metadata, save button and
                        // V_LOGG option block below, so a charge file changes none of them.
                        chargeDocument = new TorkelTXTDocument(txtContent, bvmContent);
                        InitializePlot();
                        return;
                    } else {
                        document = new TorkelTXTDocument(txtContent, bvmContent);
                        // Disabled for .txt sources and enabled for .xml in the branch below. The
                        // button state follows the type of the last main file opened.
                        saveConfigurationButton.Enabled = false;
                        // Shows the file name without folder or extension, so "run.txt" gives the
                        // title "Torkel Viewer (run)".
                        this.Text = String.Format("Torkel Viewer ({0})", Path.GetFileNameWithoutExtension(filePath));
                        ShowMetadata(document, extension);
                        InitializePlot();
                    }
                } else if (extension == ".xml")
                {
                    // This clears the form before the file is read, unless the file is a charge
                    // set, which leaves the form to the main document.
                    if (!chargeDocLoad)
                        ResetFormData();
                    // No encoding is given here, unlike the .txt branch, so the reader uses the
                    // StreamReader default and detects a byte order mark if present.
                    using (var sr = new StreamReader(filePath))
                    {
                        var content = sr.ReadToEnd();
                        var xmlDocument = new TorkelXMLDocument(content);
                        // Validate returns null when the content matches the embedded schema. Any
                        // other value is treated as a readable error text and shown to the user.
                        var xmlValidationResult = xmlDocument.Validate(global::TorkelViewer.Properties.Resources.Schema);
                        if (xmlValidationResult != null)
                        {
                            DialogResult dialogResult =
                                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.validation_failed_message) + Environment.NewLine + xmlValidationResult
                                    , languageManager.GetString(LanguageId.validation_failed)
                                    , MessageBoxButtons.YesNo
                                    , MessageBoxIcon.Exclamation);

                            // Yes continues the import despite the schema errors. No returns right
                            // away, and for a main file the form has already been cleared by
                            // ResetFormData while document still holds the previous file.
                            if (dialogResult == DialogResult.No)
                            {
                                // Abort import
                                return;
                            }
                        }

                        if (chargeDocLoad) {
                            // The XML charge document replaces any earlier one. Only the plot is
                            // refreshed before returning, matching the .txt charge branch.
                            chargeDocument = xmlDocument;
                            InitializePlot();
                            return;
                        }
                        document = xmlDocument;
                    }
                    // Unlike the .txt branch, the metadata and plot are refreshed before the title
                    // is set. The save button is enabled for XML sources.
                    saveConfigurationButton.Enabled = true;

                    ShowMetadata(document, extension);
                    InitializePlot();

                    this.Text = String.Format("Torkel Viewer ({0})", Path.GetFileNameWithoutExtension(filePath));
                }
                else
                {
                    // Any other extension loads nothing and only enables the save button. The
                    // test-method check below then runs on whichever main document is already
                    // loaded.
                    saveConfigurationButton.Enabled = true;
                }
                // Reached only for main-document loads, because both charge branches return
                // earlier. V_LOGG documents uncheck and lock the charge-report option, the
                // current, capacity, load and resistance series, and the capacity limits; voltage
                // rendering stays available.
                if (document.TestMethod == "V_LOGG") {
                    includeChargeReport.Checked = false;
                    includeChargeReport.Enabled = false;
                    renderCurrentCheckBox.Checked = false;
                    renderCurrentCheckBox.Enabled = false;
                    renderCapacityCheckBox.Checked = false;
                    renderCapacityCheckBox.Enabled = false;
                    renderLoadCheckBox.Checked = false;
                    renderLoadCheckBox.Enabled = false;
                    renderResistanceCheckBox.Checked = false;
                    renderResistanceCheckBox.Enabled = false;
                    renderCapacityLimits.Checked = false;
                    renderCapacityLimits.Enabled = false;
                } else {
                    // Only Enabled is restored for other test methods. Boxes unchecked by an
                    // earlier V_LOGG file stay unchecked until the user checks them again.
                    includeChargeReport.Enabled = true;
                    renderCurrentCheckBox.Enabled = true;
                    renderCapacityCheckBox.Enabled = true;
                    renderLoadCheckBox.Enabled = true;
                    renderResistanceCheckBox.Enabled = true;
                    renderCapacityLimits.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Resets the title to the bare program name. The message adds the exception's own
                // text to the translated description. The dialog still closes, because Cancel on
                // the event arguments is never set.
                this.Text = "Torkel Viewer";
                MetroMessageBox.Show(this, languageManager.GetString(LanguageId.open_error_desc) + Environment.NewLine + ex.Message, languageManager.GetString(LanguageId.open_error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads the currently selected language to all visible elements of the UI
        /// </summary>
        private void LoadLanguage(bool programIsStarting = false)
        {
            // Main Tabs (Top row)
            reportTab.Text = languageManager.GetString(LanguageId.tab_report);
            // Each text is looked up by LanguageId at call time, so a later call after the
            // language changes replaces these strings. Controls not assigned here keep their
            // previous text.
            plotTab.Text = languageManager.GetString(LanguageId.tab_plot);
            previewTab.Text = languageManager.GetString(LanguageId.tab_preview);
            settingsTab.Text = languageManager.GetString(LanguageId.tab_settings);
            aboutTab.Text = languageManager.GetString(LanguageId.tab_about);

            // System settings tab
            SystemSettingsTab.Text = languageManager.GetString(LanguageId.tab_SysSettings);

            // Libraries and license info tabs
            librariesTab.Text = languageManager.GetString(LanguageId.tab_libraries);
            // Only the tab captions change here; their contents are set elsewhere.
            licenseTab.Text = languageManager.GetString(LanguageId.tab_license);

            // Report tab
            openFileButton.Text = languageManager.GetString(LanguageId.open_data_set_tile);
            exportToPdfViewerButton.Text = languageManager.GetString(LanguageId.export_to_pdf_viewer);
            saveAsPdfButton.Text = languageManager.GetString(LanguageId.save_as_pdf);
            saveConfigurationButton.Text = languageManager.GetString(LanguageId.save_configuration);
            openFTPButton.Text = languageManager.GetString(LanguageId.open_ftp_connection);
            reportHeaderLabel.Text = languageManager.GetString(LanguageId.header);
            showReportHeaderCheckBox.Text = languageManager.GetString(LanguageId.include_in_report);
            logoLabel.Text = languageManager.GetString(LanguageId.logo);
            selectImageButton.Text = languageManager.GetString(LanguageId.select_image);
            generalLabel.Text = languageManager.GetString(LanguageId.general);
            
            // General tab
            // Only update these fields when program starts
            if (programIsStarting)
            {
                // These four labels are filled only on the first call, so later language changes
                // leave whatever text they hold.
                id1Label.Text = languageManager.GetString(LanguageId.report_customer);
                id2Label.Text = languageManager.GetString(LanguageId.plant);
                id3Label.Text = languageManager.GetString(LanguageId.location);
                id4Label.Text = languageManager.GetString(LanguageId.building);
            }
            // Everything from here on is reassigned on every call, whether or not the program is
            // starting.
            dateLabel.Text =						languageManager.GetString(LanguageId.test_date);
            tempLabel.Text =						languageManager.GetString(LanguageId.temperature);
            batteryInfoLabel.Text =			    	languageManager.GetString(LanguageId.battery_information);
            manufacturerLabel.Text =				languageManager.GetString(LanguageId.manufacturer);
            batteryIdLabel.Text =					languageManager.GetString(LanguageId.battery_id);
            cellVoltageLabel.Text =					languageManager.GetString(LanguageId.cell_voltage);
            voltageLabel.Text =						languageManager.GetString(LanguageId.unit_voltage);
            // Both voltage unit labels use the same unit string.
            voltageLabel2.Text =					languageManager.GetString(LanguageId.unit_voltage);
            // This label is set from the Celsius unit string on every call, independent of
            // TempConversionUnit.
            tempUnitLabel.Text =					languageManager.GetString(LanguageId.unit_celsius);
            numberOfCellsLabel.Text =				languageManager.GetString(LanguageId.number_of_cells);
            totalVoltageLabel.Text =				languageManager.GetString(LanguageId.total_voltage);
            commentsLabel.Text =					languageManager.GetString(LanguageId.comments);

            // About tab
            aboutTorkelViewerLabel.Text =			languageManager.GetString(LanguageId.about_torkel_title);
            developedByLabel.Text =					languageManager.GetString(LanguageId.about_developed_by);

            // Different settings
            chooseLanguageLabel.Text =				languageManager.GetString(LanguageId.choose_language);
            bvmLabel.Text =							languageManager.GetString(LanguageId.cell_result_settings);
            showBvmSummaryCheckBox.Text =			languageManager.GetString(LanguageId.show_bvm_summary);
            showBvmCellVoltagesCheckBox.Text =		languageManager.GetString(LanguageId.show_bvm_cell_voltages);
            showBvmVoltageBarsCheckBox.Text =		languageManager.GetString(LanguageId.show_bvm_voltage_bars);
            addFieldButton.Text =					languageManager.GetString(LanguageId.add_field);

            // Language tools
            languageToolsLabel.Text =				languageManager.GetString(LanguageId.tools_for_translators);
            importLanguageDescriptionLabel.Text =	languageManager.GetString(LanguageId.import_language_file_desc);
            importLanguageFileButton.Text =			languageManager.GetString(LanguageId.import_language_file);
            exportLanguageDescriptionLabel.Text =	languageManager.GetString(LanguageId.export_language_file_desc);
            exportLanguageFileButton.Text =			languageManager.GetString(LanguageId.export_language_file);
            compareLanguageDescriptionLabel.Text =	languageManager.GetString(LanguageId.compare_language_files_desc);
            compareLanguageFilesButton.Text =		languageManager.GetString(LanguageId.compare_language_files);

            // Plotting tab
            plotLabel.Text =						languageManager.GetString(LanguageId.choose_plot_to_display);
            // These checkbox texts only change captions; their checked state and any plot drawn
            // from them are untouched.
            plotLimitsLabel.Text =					languageManager.GetString(LanguageId.limits);
            plotReadingsLabel.Text =				languageManager.GetString(LanguageId.readings);
            voltageWarningCheckBox.Text =			languageManager.GetString(LanguageId.voltage_warning);
            voltageStopCheckBox.Text =				languageManager.GetString(LanguageId.voltage_stop);
            capacityWarningCheckBox.Text =			languageManager.GetString(LanguageId.capacity_warning);
            capacityStopCheckBox.Text =				languageManager.GetString(LanguageId.capacity_stop);
            voltageReadingsCheckBox.Text =			languageManager.GetString(LanguageId.voltage);
            capacityReadingsCheckBox.Text =			languageManager.GetString(LanguageId.capacity);
            currentReadingsCheckBox.Text =			languageManager.GetString(LanguageId.current);
            loadReadingsCheckBox.Text =				languageManager.GetString(LanguageId.load);
            resistanceReadingsCheckBox.Text =		languageManager.GetString(LanguageId.resistance);
            batteryReadingsLabel.Text =				languageManager.GetString(LanguageId.battery_readings);

            // Preview tab
            renderVoltageCheckBox.Text =			languageManager.GetString(LanguageId.voltage);
            // Only Text is set. The Enabled and Checked states that the FileOk handler sets for
            // V_LOGG documents are left as they are.
            renderCurrentCheckBox.Text =			languageManager.GetString(LanguageId.current);
            renderCapacityCheckBox.Text =			languageManager.GetString(LanguageId.capacity);
            renderLoadCheckBox.Text =				languageManager.GetString(LanguageId.load);
            renderResistanceCheckBox.Text =			languageManager.GetString(LanguageId.resistance);
            renderCapacityLimits.Text =				languageManager.GetString(LanguageId.capacity_limits);
            renderVoltageLimits.Text =				languageManager.GetString(LanguageId.voltage_limits);

            // Various dialogs
            openFileDialog.Title =					languageManager.GetString(LanguageId.open_file_dialog);
            // Dialog titles are set here because the dialogs are reused for every open and save. A
            // title set now shows the next time each dialog opens.
            selectLogoDialog.Title =				languageManager.GetString(LanguageId.select_logo_dialog);
            saveXmlFileDialog.Title =				languageManager.GetString(LanguageId.save_xml_file_dialog);
            savePdfFileDialog.Title =				languageManager.GetString(LanguageId.save_pdf_file_dialog);
            openLanguageFileDialog.Title =			languageManager.GetString(LanguageId.open_language_file_dialog);
            compareLanguageFilesDialog.Title =		languageManager.GetString(LanguageId.compare_language_files_dialog);

            // Event list box
            eventsLabel.Text =						languageManager.GetString(LanguageId.events);

            // Version and license
            versionLabel.Text = string.Format(TorkelStrings.Version + " " + languageManager.GetString(LanguageId.version_string), String.Empty, Assembly.GetExecutingAssembly().GetName().Version);
            // Button caption only; product key handling is done by productKeyManager and
            // productKeyFactory elsewhere.
            enterProductKeyButton.Text =            languageManager.GetString(LanguageId.enter_product_key);

            // Plot Builder GUI LanguageId
            useCustomizedPlotCheckBox.Text =        languageManager.GetString(LanguageId.use_customized_plot);

            // Various checkboxes
            renderEventsCheckBox.Text =				languageManager.GetString(LanguageId.include_in_report);
            // The events, comments and report header checkboxes all reuse the include_in_report
            // text.
            renderCommentsCheckBox.Text =			languageManager.GetString(LanguageId.include_in_report);
            // This call always fills the license type label with TorkelStrings.NoLicense. Any
            // other license type must be written to the label after this.
            typeOfLicenseLabel.Text =               String.Format(languageManager.GetString(LanguageId.license_type), TorkelStrings.NoLicense);
            spinnerLabel.Text =                     languageManager.GetString(LanguageId.creating_pdf_preview);
            bvmNrOfCellsInDiagramLabel.Text =	    languageManager.GetString(LanguageId.number_of_cells_in_diagram);
            // Both BVM diagram count labels share one string, so translating
            // number_of_cells_in_diagram changes both.
            bvmNrOfCellsInBarDiagramLabel.Text =    languageManager.GetString(LanguageId.number_of_cells_in_diagram);
            includePlotDescriptionLabel.Text =      languageManager.GetString(LanguageId.include_plot_description);
            axesLabel.Text =                        languageManager.GetString(LanguageId.axes);
            autoZoomAxesButton.Text =               languageManager.GetString(LanguageId.auto_zoom);
            // Refill the plot combobox with the translated plot names
            if (!programIsStarting)
                FillPlotComboBox();

            // Values from machine
            barSelectionPanel.Visible =             false;
            // These labels name the fields whose values come from the test machine rather than
            // from user entry.
            importedFromMachineLabel.Text =         languageManager.GetString(LanguageId.values_from_machine);
            testedByLabel.Text =                    languageManager.GetString(LanguageId.tested_by);
            approvedByLabel.Text =                  languageManager.GetString(LanguageId.approved_by);
            batteryTypeLabel.Text =                 languageManager.GetString(LanguageId.battery_type);

            // Charge report
            ChargeReportLabel.Text =               languageManager.GetString(LanguageId.report_charge_test_title);
            includeChargeReport.Text =             languageManager.GetString(LanguageId.report_include_charge);
            // Caption of the button handled by LoadChargeData_Click, which loads the separate
            // charge data set.
            LoadChargeData.Text =          languageManager.GetString(LanguageId.report_load_charge);

            // The charge report's BVM checkboxes reuse the main report's strings, so each pair
            // reads the same in every language.
            showChargeBvmSummaryCheckBox.Text =         languageManager.GetString(LanguageId.show_bvm_summary);
            showChargeBvmCellVoltagesCheckBox.Text =    languageManager.GetString(LanguageId.show_bvm_cell_voltages);
            showChargeBvmVoltageBarsCheckBox.Text =     languageManager.GetString(LanguageId.show_bvm_voltage_bars);

            showUserDefinedTSCheckBox.Text =            languageManager.GetString(LanguageId.show_user_defined_timestamps);
            // Label and checkbox for user-defined timestamps are translated as a pair.
            TimeStampslbl.Text =                        languageManager.GetString(LanguageId.timestamps);

            // SysSettings Translations

            SysSettingsTempDefaultsLbl.Text		=	    languageManager.GetString(LanguageId.temperature_defaults);
            // Only the label captions change; the chosen unit itself is kept in
            // TempConversionUnit.
            SysSettingsTempUnitLbl.Text			=	    languageManager.GetString(LanguageId.temperature_unit);

            // Standard Calc Tab Translations
            StandardTab.Text				 =			languageManager.GetString(LanguageId.stdTabName);
            // The standard calculation tab texts follow, including the messages for the cases with
            // no Torkel or no TXL units.
            stdCalcInLabel.Text				 =			languageManager.GetString(LanguageId.stdCalcInput);
            stdConstCurLabel.Text			 =			languageManager.GetString(LanguageId.stdConstCur);
            stdStartULabel.Text				 =			languageManager.GetString(LanguageId.stdStartU);
            stdEndULabel.Text				 =			languageManager.GetString(LanguageId.stdEndU);
            stdCalcDescriptionLabel.Text	 =			languageManager.GetString(LanguageId.stdDescription);
            StandardCalcConfig.Text			 =			languageManager.GetString(LanguageId.stdConfButton);
            StandardCalcCurrent.Text		 =			languageManager.GetString(LanguageId.stdCurrentButton);
            stdNoTorkelLabel.Text			 =			languageManager.GetString(LanguageId.stdNoTorkel);
            stdNoTXLLabel.Text				 =			languageManager.GetString(LanguageId.stdNoTXL);

            // Advanced Calc Tab Translations
            AdvancedTab.Text				 =			languageManager.GetString(LanguageId.advTabName);
            advTestConfLabel.Text			 =			languageManager.GetString(LanguageId.advTestConf);
            advBatLabel.Text				 =			languageManager.GetString(LanguageId.advBatteryProp);
            advTestTypeLabel.Text			 =			languageManager.GetString(LanguageId.advTestType);
            advStartULabel.Text				 =			languageManager.GetString(LanguageId.advStartU);
            advEndULabel.Text				 =			languageManager.GetString(LanguageId.advEndU);
            // The test type checkboxes share their strings with the matching value labels below,
            // so ITestCheck and advConstCurLabel always read the same, as do the power and
            // resistance pairs.
            ITestCheck.Text					 =			languageManager.GetString(LanguageId.advConstCur);
            PTestCheck.Text					 =			languageManager.GetString(LanguageId.advConstPow);
            RTestCheck.Text					 =			languageManager.GetString(LanguageId.advContRes);
            advConstCurLabel.Text			 =			languageManager.GetString(LanguageId.advConstCur);
            advConstPowLabel.Text			 =			languageManager.GetString(LanguageId.advConstPow);
            advConstResLabel.Text			 =			languageManager.GetString(LanguageId.advContRes);
            advOwnedTorkelLabel.Text		 =			languageManager.GetString(LanguageId.advOwnedTorkels);
            advOwnedTXLLabel.Text			 =			languageManager.GetString(LanguageId.advOwnedTXLs);
            advNoTorkelLabel.Text			 =			languageManager.GetString(LanguageId.advNoTorkel);
            advNoTXLLabel.Text				 =			languageManager.GetString(LanguageId.advNoTXL);
            advPosTestLabel.Text			 =			languageManager.GetString(LanguageId.advPosTests);
            FindCeapestConfig.Text			 =			languageManager.GetString(LanguageId.advConfButton);
            // Captions for the two advanced calculation buttons; their click handlers are separate
            // from this method.
            CalcLoadArea.Text				 =			languageManager.GetString(LanguageId.advTestsButton);
            advCalcDescription.Text			 =			languageManager.GetString(LanguageId.advCalcDescription);
            advChartDescriptionLabel.Text	 =			languageManager.GetString(LanguageId.advPlotDescription);
            advCalcInLabel.Text				 =			languageManager.GetString(LanguageId.advCalcInput);
            // Last assignment of the method. A control added to the form needs its own line here,
            // or it keeps its designer text after a language change.
            advCalcResLabel.Text			 =			languageManager.GetString(LanguageId.advCalcResults);

        }
    }
}
