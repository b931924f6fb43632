/*
 * Declares the state and controls of the main viewer window, a partial MetroForm. Two
 * ITorkelDocument references hold the active document and a separate charge document, next to a
 * charge-loading flag, the chosen logo image, a language manager, a culture, settings, the current
 * OxyPlot view, an event-handler lock flag and a TorkelCalc set. Constants give a relative
 * language folder name and a blank logo file name. The other fields are controls whose names group
 * them into report, settings, preview, plot and calculation tabs, plus file dialogs for opening
 * and saving. Apart from chargeDocLoad, no field has an initializer, so every reference starts
 * null and every bool false until assigned.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using OxyPlot.WindowsForms;
using TorkelViewer.Document;
using TorkelViewer.Localization;
using TorkelCalc;
using PdfiumViewer;

namespace TorkelViewer
{
    public partial class TorkelViewer : MetroForm
    {
        // Language will be sought for in this folder
        private const string LANG_FOLDER = @"Languages";

        // Logo from toolkit
        private const string BlankLogo = @"blank-logo.jpg";

        // Torkel-document that is active
        private ITorkelDocument document;
        /// <summary>
        /// C# bool fields already default to false, so this initializer gives the same starting
        /// value the field would have without it.
        /// </summary>
        private bool chargeDocLoad = false;
        /// <summary>
        /// A second document reference, separate from the active one, so a charge document can be
        /// held at the same time as the active document. Its type is the interface, so any
        /// ITorkelDocument implementation can be stored here. It is null until assigned.
        /// </summary>
        private ITorkelDocument chargeDocument;
        /// <summary>
        /// System.Drawing.Image implements IDisposable and holds GDI+ resources, so replacing this
        /// reference does not free the image it pointed to. It is null until assigned.
        /// </summary>
        private Image selectedLogo;
        private LanguageManager languageManager;
        /// <summary>
        /// A CultureInfo decides decimal separators and date formats for any parse or format call
        /// it is passed to. For example, with default number styles "1,5" parses as 1.5 under a
        /// culture that uses a comma as decimal separator, but as 15 under the invariant culture,
        /// where the comma is read as a thousands separator.
        /// </summary>
        private CultureInfo cultureInfo;
        private Settings settings;
        /// <summary>
        /// PlotView is the WinForms control from OxyPlot.WindowsForms that hosts a plot model. This
        /// single reference can point to at most one view at a time.
        /// </summary>
        private PlotView currentPlotView;
        /// <summary>
        /// Plain bool with no initializer, so it starts false; nothing in this declaration sets or
        /// reads it.
        /// </summary>
        private bool lockEventHandlers;
        /// <summary>
        /// TorkelSet comes from the TorkelCalc namespace, written here with its namespace prefix
        /// even though TorkelCalc is also imported by a using directive.
        /// </summary>
        private TorkelCalc.TorkelSet assortment;
        /// <summary>
        /// A string that is null until assigned, so any code reading it before assignment gets
        /// null, not an empty string.
        /// </summary>
        private string OrigConversionUnit;

        /// <summary>
        /// The top-level tab control; reportTab, settingsTab, previewTab, plotTab and CalcTab are
        /// the MetroTabPage fields whose names match its tabs.
        /// </summary>
        private MetroTabControl tabs;
        private MetroTabPage reportTab;
        private MetroTabPage settingsTab;
        private MetroTabPage previewTab;
        /// <summary>
        /// Each OpenFileDialog and SaveFileDialog here is its own instance, so each keeps its own
        /// Filter, InitialDirectory and last FileName between ShowDialog calls; reusing one dialog
        /// for another purpose would carry that state across.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private MetroPanel generalPanel;
        private MetroLabel tempUnitLabel;
        private MetroTextBox tempTextBox;
        private MetroLabel tempLabel;
        private MetroDateTime testDate;
        private MetroLabel dateLabel;
        private MetroLabel id3Label;
        private MetroTextBox id3TextBox;
        private MetroLabel id2Label;
        private MetroTextBox id2TextBox;
        private MetroLabel generalLabel;
        private MetroPanel batteryInformationPanel;
        private MetroLabel voltageLabel;
        private MetroTextBox cellVoltageTextBox;
        private MetroLabel cellVoltageLabel;
        private MetroTextBox batteryManufacturerTextBox;
        private MetroLabel manufacturerLabel;
        private MetroLabel batteryInfoLabel;
        private MetroLabel totalVoltageLabel;
        private MetroTextBox numberOfCellsTextBox;
        private MetroLabel numberOfCellsLabel;
        private MetroTextBox batteryIdTextBox;
        private MetroLabel batteryIdLabel;
        private MetroLabel voltageLabel2;
        private MetroTextBox totalVoltageTextBox;
        private MetroPanel companyDetailsPanel;
        /// <summary>
        /// A PictureBox does not dispose its previous Image when a new one is assigned to its Image
        /// property, so the old image stays alive for as long as another reference to it exists.
        /// </summary>
        private PictureBox logoPictureBox;
        private MetroLabel logoLabel;
        private MetroLabel reportHeaderLabel;
        private OpenFileDialog selectLogoDialog;
        private MetroButton selectImageButton;
        private MetroPanel commentsPanel;
        private MetroTextBox commentsTextBox;
        private MetroLabel commentsLabel;
        private MetroCheckBox showReportHeaderCheckBox;
        private MetroLabel id1Label;
        private MetroTextBox id1TextBox;
        /// <summary>
        /// SaveFileDialog has OverwritePrompt set to true by default, so choosing an existing file
        /// asks the user before returning, unless that property is changed.
        /// </summary>
        private SaveFileDialog saveXmlFileDialog;
        private SaveFileDialog savePdfFileDialog;
        private MetroTabControl settingsTabControl;
        private MetroTabPage aboutTab;
        private MetroTabPage SystemSettingsTab;
        private MetroTabPage librariesTab;
        private MetroLink dallenoLink;
        private MetroLabel developedByLabel;
        private MetroLabel aboutTorkelViewerLabel;
        private PictureBox pictureBox1;
        private MetroTabPage licenseTab;
        private MetroLabel agreementLabel;
        private MetroLabel chooseLanguageLabel;
        private MetroComboBox chooseLanguageComboBox;
        private MetroPanel bvmPanel;
        private MetroLabel bvmLabel;
        private MetroCheckBox showBvmSummaryCheckBox;
        private MetroLabel bvmNrOfCellsInDiagramLabel;
        /// <summary>
        /// A text box holds a string, so a cell count typed here is text until parsed; empty or
        /// non-numeric text yields no number, and a parse with the wrong culture can misread
        /// separators.
        /// </summary>
        private MetroTextBox bvmDiagramCellCountTextBox;
        private MetroCheckBox showBvmCellVoltagesCheckBox;
        private MetroCheckBox showBvmVoltageBarsCheckBox;
        private MetroPanel idFieldsPanel;
        private MetroButton addFieldButton;
        private MetroPanel languageToolsPanel;
        private MetroLabel languageToolsLabel;
        private MetroLabel compareLanguageDescriptionLabel;
        private MetroButton compareLanguageFilesButton;
        private MetroLabel exportLanguageDescriptionLabel;
        private MetroLabel importLanguageDescriptionLabel;
        private MetroButton exportLanguageFileButton;
        private MetroButton importLanguageFileButton;
        private OpenFileDialog openLanguageFileDialog;
        private OpenFileDialog compareLanguageFilesDialog;
        private MetroLabel pdfiumViewerLabel;
        private MetroButton pdfiumViewerLicense;
        private MetroButton pdfiumViewerNotice;
        private MetroLabel pdfiumLabel;
        private MetroButton pdfiumLicense;
        private MetroLabel iTextLabel;
        private MetroButton iTextLicense;
        private MetroButton iTextNotice;
        private MetroLabel oxyPlotLabel;
        private MetroButton oxyPlotNotice;
        private MetroLabel metroFrameworkLabel;
        private MetroButton moreLinqNotice;
        private MetroLabel metroLabel1;
        private MetroButton metroFrameworkNotice;
        private MetroButton moreLinqLicense;
        private MetroTabPage plotTab;
        private MetroPanel plotPanel;
        private MetroLabel plotLabel;
        private MetroComboBox choosePlotComboBox;
        private MetroLabel plotLimitsLabel;
        /// <summary>
        /// Two parallel sets of check boxes cover the same quantities: these *ReadingsCheckBox
        /// fields and the render*CheckBox fields declared further down, with
        /// resistanceReadingsCheckBox and renderResistanceCheckBox declared near the end.
        /// </summary>
        private MetroCheckBox loadReadingsCheckBox;
        private MetroCheckBox currentReadingsCheckBox;
        private MetroCheckBox capacityReadingsCheckBox;
        private MetroCheckBox voltageReadingsCheckBox;
        private MetroLabel plotReadingsLabel;
        /// <summary>
        /// Four check boxes cover each combination of capacity or voltage with warning or stop;
        /// renderVoltageLimits and renderCapacityLimits form a separate pair for the same two
        /// quantities.
        /// </summary>
        private MetroCheckBox capacityStopCheckBox;
        private MetroCheckBox capacityWarningCheckBox;
        private MetroCheckBox voltageStopCheckBox;
        private MetroCheckBox voltageWarningCheckBox;
        private MetroPanel limitsAndReadingsPanelTop;
        private MetroCheckBox renderVoltageLimits;
        private MetroCheckBox renderCapacityLimits;
        private MetroCheckBox renderLoadCheckBox;
        private MetroCheckBox renderCapacityCheckBox;
        private MetroCheckBox renderCurrentCheckBox;
        private MetroCheckBox renderVoltageCheckBox;
        private MetroLabel batteryReadingsLabel;
        private MetroPanel eventsPanel;
        private MetroLabel eventsLabel;
        private MetroGrid eventsGrid;
        private MetroLabel versionLabel;
        private MetroLabel productKeyLabel;
        private MetroLabel licenseWarningLabel;
        private MetroButton enterProductKeyButton;
        private MetroCheckBox renderEventsCheckBox;
        private MetroCheckBox renderCommentsCheckBox;
        private MetroCheckBox useCustomizedPlotCheckBox;
        private MetroLabel typeOfLicenseLabel;
        private MetroTextBox id4TextBox;
        private MetroLabel id4Label;
        private MetroPanel reportPanelLeft;
        private MetroPanel metroPanel1;
        private MetroPanel creditsPanel;
        /// <summary>
        /// A second, separate cell-count text box next to bvmDiagramCellCountTextBox, so the two
        /// counts can be set independently of each other.
        /// </summary>
        private MetroTextBox bvmBarDiagramCellCountTextBox;
        private MetroLabel bvmNrOfCellsInBarDiagramLabel;
        private PictureBox div1;
        private PictureBox div2;
        private MetroLabel includePlotDescriptionLabel;
        /// <summary>
        /// MetroToggle is a two-state switch control, separate from the MetroCheckBox fields used
        /// elsewhere.
        /// </summary>
        private MetroToggle includeCustomPlotToggle;
        private PictureBox div3;
        private MetroButton autoZoomAxesButton;
        private MetroLabel axesLabel;
        private MetroPanel barSelectionPanel;
        private MetroLabel selectedEndVoltageLabel;
        private MetroLabel selectedStartVoltageLabel;
        private MetroLabel selectedFloatVoltageLabel;
        private MetroLabel selectedCellNumberLabel;
        private MetroLabel importedFromMachineLabel;
        private MetroTextBox approvedByTextBox;
        private MetroLabel approvedByLabel;
        private MetroTextBox testedByTextBox;
        private MetroLabel testedByLabel;
        private MetroLabel batteryTypeLabel;
        private MetroTextBox batteryTypeTextBox;
        /// <summary>
        /// A plain WinForms ComboBox rather than a MetroComboBox, so it does not take its look from
        /// the Metro style settings the way the Metro controls do.
        /// </summary>
        private ComboBox cmbBoxTemp;
        private MetroButton btnExportPlot;
        private SaveFileDialog savePngFileDialog;
        /// <summary>
        /// The calculation tab holds its own inner tab control, CalcTabControl, with StandardTab
        /// and AdvancedTab pages named below.
        /// </summary>
        private MetroTabPage CalcTab;
        private MetroTabControl CalcTabControl;
        private MetroTabPage StandardTab;
        /// <summary>
        /// StandardCalcCurrent and StandardCalcConfig are two separate buttons on the standard
        /// calculation page.
        /// </summary>
        private MetroButton StandardCalcCurrent;
        private MetroButton StandardCalcConfig;
        private MetroTabPage AdvancedTab;
        private MetroLabel Uunit2;
        private MetroLabel Uunit;
        private MetroLabel Iunit;
        private MetroLabel stdEndULabel;
        private MetroLabel stdStartULabel;
        private MetroLabel stdConstCurLabel;
        /// <summary>
        /// The standard inputs are a start voltage, an end voltage and a constant current, each as
        /// text that has to be parsed before any calculation can use it.
        /// </summary>
        private MetroTextBox StandardUend;
        private MetroTextBox StandardUstart;
        private MetroTextBox StandardCurrent;
        private MetroLabel stdNoTXLLabel;
        private MetroLabel stdNoTorkelLabel;
        /// <summary>
        /// The metroTextBox and metroLabel fields that follow carry only numeric suffixes, and
        /// those suffixes are not in ascending order; for example metroTextBox40 is declared before
        /// metroTextBox19, so declaration order says nothing about the numbers.
        /// </summary>
        private MetroTextBox metroTextBox1;
        private MetroLabel metroLabel3;
        private MetroTextBox metroTextBox40;
        private MetroTextBox metroTextBox30;
        private MetroTextBox metroTextBox39;
        private MetroTextBox metroTextBox20;
        private MetroTextBox metroTextBox29;
        private MetroTextBox metroTextBox19;
        private MetroLabel metroLabel22;
        private MetroLabel metroLabel21;
        private MetroLabel metroLabel20;
        private MetroLabel metroLabel19;
        private MetroLabel metroLabel18;
        private MetroLabel metroLabel17;
        private MetroLabel metroLabel16;
        private MetroLabel metroLabel15;
        private MetroTextBox metroTextBox38;
        private MetroLabel metroLabel14;
        private MetroTextBox metroTextBox28;
        private MetroTextBox metroTextBox37;
        private MetroLabel metroLabel25;
        private MetroLabel metroLabel24;
        private MetroLabel metroLabel23;
        private MetroLabel metroLabel13;
        private MetroTextBox metroTextBox27;
        private MetroTextBox metroTextBox36;
        private MetroTextBox metroTextBox11;
        private MetroTextBox metroTextBox26;
        private MetroTextBox metroTextBox35;
        private MetroTextBox metroTextBox18;
        private MetroTextBox metroTextBox25;
        private MetroTextBox metroTextBox34;
        private MetroTextBox metroTextBox12;
        private MetroTextBox metroTextBox24;
        private MetroTextBox metroTextBox33;
        private MetroTextBox metroTextBox13;
        private MetroTextBox metroTextBox23;
        private MetroTextBox metroTextBox32;
        private MetroTextBox metroTextBox17;
        private MetroTextBox metroTextBox22;
        private MetroTextBox metroTextBox31;
        private MetroTextBox metroTextBox14;
        private MetroTextBox metroTextBox21;
        private MetroTextBox metroTextBox15;
        private MetroTextBox metroTextBox16;
        private MetroTextBox metroTextBox10;
        private MetroLabel metroLabel12;
        private MetroTextBox metroTextBox9;
        private MetroLabel metroLabel11;
        private MetroTextBox metroTextBox8;
        private MetroLabel metroLabel10;
        private MetroTextBox metroTextBox7;
        private MetroLabel metroLabel9;
        private MetroTextBox metroTextBox6;
        private MetroLabel metroLabel8;
        private MetroTextBox metroTextBox5;
        private MetroLabel metroLabel7;
        private MetroTextBox metroTextBox4;
        private MetroLabel metroLabel6;
        private MetroTextBox metroTextBox3;
        private MetroLabel metroLabel5;
        private MetroTextBox metroTextBox2;
        private MetroLabel metroLabel4;
        /// <summary>
        /// This field uses the fully qualified Chart type name because the
        /// System.Windows.Forms.DataVisualization.Charting namespace has no using directive in this
        /// file.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart CalcChart;
        /// <summary>
        /// The advanced inputs pair a start and end voltage with a minimum and maximum for each of
        /// current, power and resistance, plus one check box each for the I, P and R test types.
        /// </summary>
        private MetroTextBox AdvancedUstart;
        private MetroCheckBox RTestCheck;
        private MetroCheckBox PTestCheck;
        private MetroCheckBox ITestCheck;
        private MetroTextBox AdvancedUend;
        private MetroTextBox AdvancedRmax;
        private MetroTextBox AdvancedPmax;
        private MetroTextBox AdvancedRmin;
        private MetroTextBox AdvancedImax;
        private MetroTextBox AdvancedPmin;
        private MetroTextBox AdvancedImin;
        private MetroLabel metroLabel26;
        private MetroLabel advStartULabel;
        private MetroLabel advEndULabel;
        private MetroLabel advTestTypeLabel;
        private MetroLabel advBatLabel;
        private MetroLabel advTestConfLabel;
        private MetroLabel metroLabel48;
        private MetroLabel metroLabel47;
        private MetroLabel metroLabel46;
        private MetroLabel metroLabel45;
        private MetroLabel metroLabel44;
        private MetroLabel metroLabel43;
        private MetroLabel metroLabel42;
        private MetroLabel metroLabel41;
        private MetroLabel metroLabel40;
        private MetroLabel metroLabel39;
        private MetroLabel metroLabel38;
        private MetroLabel metroLabel37;
        private MetroLabel metroLabel36;
        private MetroLabel metroLabel35;
        private MetroLabel metroLabel34;
        private MetroLabel metroLabel33;
        private MetroTextBox metroTextBox59;
        private MetroTextBox metroTextBox58;
        private MetroTextBox metroTextBox57;
        private MetroTextBox metroTextBox56;
        private MetroTextBox metroTextBox55;
        private MetroTextBox metroTextBox54;
        private MetroTextBox metroTextBox53;
        private MetroTextBox metroTextBox52;
        private MetroTextBox metroTextBox51;
        private MetroTextBox metroTextBox50;
        private MetroTextBox metroTextBox49;
        private MetroTextBox metroTextBox48;
        private MetroTextBox metroTextBox47;
        private MetroTextBox metroTextBox46;
        private MetroTextBox metroTextBox45;
        private MetroTextBox metroTextBox44;
        private MetroLabel metroLabel32;
        private MetroLabel advNoTXLLabel;
        private MetroLabel metroLabel53;
        private MetroLabel metroLabel54;
        private MetroLabel metroLabel55;
        private MetroLabel metroLabel56;
        private MetroLabel metroLabel57;
        private MetroLabel metroLabel58;
        private MetroTextBox metroTextBox63;
        private MetroLabel metroLabel59;
        private MetroTextBox metroTextBox64;
        private MetroTextBox metroTextBox65;
        private MetroLabel metroLabel60;
        private MetroLabel metroLabel61;
        private MetroLabel metroLabel62;
        private MetroLabel metroLabel63;
        private MetroTextBox metroTextBox66;
        private MetroTextBox metroTextBox67;
        private MetroTextBox metroTextBox68;
        private MetroTextBox metroTextBox69;
        private MetroTextBox metroTextBox70;
        private MetroTextBox metroTextBox71;
        private MetroTextBox metroTextBox72;
        private MetroTextBox metroTextBox73;
        private MetroTextBox metroTextBox74;
        private MetroTextBox metroTextBox75;
        private MetroTextBox metroTextBox76;
        private MetroTextBox metroTextBox77;
        private MetroTextBox metroTextBox78;
        private MetroTextBox metroTextBox79;
        private MetroTextBox metroTextBox80;
        private MetroTextBox metroTextBox81;
        private MetroTextBox metroTextBox82;
        private MetroTextBox metroTextBox83;
        private MetroTextBox metroTextBox84;
        private MetroTextBox metroTextBox85;
        private MetroTextBox metroTextBox86;
        private MetroLabel advNoTorkelLabel;
        private MetroTextBox metroTextBox89;
        private MetroLabel metroLabel67;
        private MetroTextBox metroTextBox90;
        private MetroLabel metroLabel68;
        private MetroTextBox metroTextBox91;
        private MetroLabel metroLabel69;
        private MetroTextBox metroTextBox92;
        private MetroLabel metroLabel70;
        private MetroTextBox metroTextBox93;
        private MetroLabel metroLabel71;
        private MetroTextBox metroTextBox94;
        private MetroLabel metroLabel72;
        private MetroTextBox metroTextBox95;
        private MetroLabel metroLabel73;
        private MetroTextBox metroTextBox96;
        private MetroLabel metroLabel74;
        private MetroLabel advOwnedTorkelLabel;
        /// <summary>
        /// A second minimum and maximum text box for each of resistance, power and current,
        /// separate from the Advanced* set above.
        /// </summary>
        private MetroTextBox posRmax;
        private MetroTextBox posPmax;
        private MetroTextBox posImax;
        private MetroTextBox posRmin;
        private MetroLabel advConstCurLabel;
        private MetroTextBox posPmin;
        private MetroLabel advConstResLabel;
        private MetroLabel advConstPowLabel;
        private MetroTextBox posImin;
        private MetroLabel metroLabel79;
        private MetroLabel metroLabel80;
        private MetroLabel metroLabel81;
        private MetroLabel metroLabel82;
        private MetroLabel metroLabel83;
        private MetroLabel advPosTestLabel;
        private MetroLabel advOwnedTXLLabel;
        private MetroButton FindCeapestConfig;
        private MetroButton CalcLoadArea;
        private MetroLabel advCalcDescription;
        private MetroLabel advCalcResLabel;
        private MetroLabel advCalcInLabel;
        private MetroLabel stdCalcInLabel;
        private MetroLabel advChartDescriptionLabel;
        private MetroLabel stdCalcDescriptionLabel;
        private MetroPanel metroPanel6;
        private MetroPanel metroPanel11;
        private MetroPanel OwnedTorkel;
        private MetroPanel metroPanel9;
        private MetroPanel OwnedTXLs;
        private MetroPanel metroPanel7;
        private MetroPanel metroPanel5;
        private MetroPanel StandardTorkels;
        private MetroPanel metroPanel3;
        private MetroPanel StandardTXLs;
        private MetroPanel metroPanel12;
        private MetroPanel metroPanel13;
        private MetroPanel metroPanel10;
        private MetroPanel AdvancedTorkels;
        private MetroPanel metroPanel4;
        private MetroPanel AdvancedTXLs;
        private MetroPanel metroPanel2;
        /// <summary>
        /// Two SplitContainer fields, each a plain WinForms control with two resizable panels.
        /// </summary>
        private SplitContainer splitContainer1;
        private MetroButton exportToPdfViewerButton;
        private MetroButton saveConfigurationButton;
        private MetroButton saveAsPdfButton;
        private SplitContainer splitContainer2;
        private MetroPanel metroPanel8;
        /// <summary>
        /// A panel holding a MetroProgressSpinner and a label, kept in separate fields so each can
        /// be reached directly.
        /// </summary>
        private MetroPanel previewSpinnerPanel;
        private MetroLabel spinnerLabel;
        private MetroProgressSpinner previewSpinner;
        /// <summary>
        /// PdfRenderer is a type from the PdfiumViewer namespace; this single field can hold one
        /// renderer at a time.
        /// </summary>
        private PdfRenderer pdfRenderer;
        /// <summary>
        /// A button whose name pairs it with chargeDocument and chargeDocLoad declared at the top.
        /// </summary>
        private MetroButton LoadChargeData;
        private MetroPanel metroPanel14;
        private MetroLabel ChargeReportLabel;
        private MetroCheckBox includeChargeReport;
        /// <summary>
        /// These three charge check boxes mirror the names of showBvmSummaryCheckBox,
        /// showBvmCellVoltagesCheckBox and showBvmVoltageBarsCheckBox, giving the charge report its
        /// own independent set of the same three options.
        /// </summary>
        private MetroCheckBox showChargeBvmCellVoltagesCheckBox;
        private MetroCheckBox showChargeBvmVoltageBarsCheckBox;
        private MetroCheckBox showChargeBvmSummaryCheckBox;
        private MetroButton openFileButton;
        private MetroPanel limitsAndReadingsPanel;
        private MetroButton openFTPButton;
        private MetroCheckBox renderResistanceCheckBox;
        private MetroCheckBox resistanceReadingsCheckBox;
        private MetroPanel metroPanel15;
        private MetroLabel SysSettingsTempDefaultsLbl;
        private MetroPanel metroPanel16;
        private MetroLabel SysSettingsTempUnitLbl;
        /// <summary>
        /// Like cmbBoxTemp, a plain WinForms ComboBox, here for the system-settings temperature
        /// unit.
        /// </summary>
        private ComboBox SysSettingsTempUnitCmb;
        private MetroPanel metroPanel17;
        private MetroLabel metroLabel2;
        private MetroPanel metroPanel18;
        /// <summary>
        /// Seven text boxes, txtBoxP1 to txtBoxP7, declared from P7 down to P1.
        /// </summary>
        private MetroTextBox txtBoxP7;
        private MetroTextBox txtBoxP6;
        private MetroTextBox txtBoxP5;
        private MetroTextBox txtBoxP4;
        private MetroTextBox txtBoxP3;
        private MetroTextBox txtBoxP2;
        private MetroTextBox txtBoxP1;
        private MetroLabel TimeStampslbl;
        private MetroCheckBox showUserDefinedTSCheckBox;
    }
}
