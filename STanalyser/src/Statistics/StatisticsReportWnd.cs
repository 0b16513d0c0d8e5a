/*
 * Builds one of three printable reports in a ReportViewer. It loads a localized RDLC template from
 * the application's startup folder, swaps its #NAME# placeholders for values, writes the filled
 * text to a fixed file in the same folder and points the viewer at that file. The constructor
 * stores the statistics window, the optional SPC chart window, a chart image path, the
 * timestamp-keyed measurements and the current UI culture. The Load handler picks the free-angle
 * report when the statistics window's StrategyId is 17, the SPC report when a chart window was
 * given, and the capability report otherwise. Free-angle header fields come from write-only
 * properties that must be set before the form loads. Any exception while building a report is
 * logged when logging is on and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.Reporting.WinForms;
using LogManagementBLM;
using BaseObjectsUIBLM;
using System.Globalization;
using System.Threading;

namespace STanalyser.Statistics
{
    public partial class StatisticsReportWnd : Form
    {
        /// <summary>
        /// Limits how many measurements the SPC and capability reports list. Indices 0 to 59 go to
        /// the first column pair and 59 more go to the second. The slot at index 119 prints "..."
        /// in both second-column lists instead of a value. For example, 150 measurements give 60
        /// rows, then 59 rows, then one "..." row, and the last 30 are not listed. With 40
        /// measurements, only the first column is filled.
        /// </summary>
        const int MEASUREMENT_MAX_NUM = 120;

        /// <summary>
        /// The statistics window supplies every value these reports read from it: device and
        /// transducer details, target value, tolerances, the torque/force/angle flags, the chosen
        /// statistic standard with its computed results, and the StrategyId that selects the
        /// free-angle report.
        /// </summary>
        private StatisticsWnd _statWnd;
        /// <summary>
        /// A null value here is what sends the Load handler to the capability report instead of the
        /// SPC report. When set, it supplies the SPC limits, the range/value/average series and the
        /// rule results.
        /// </summary>
        private StatisticsControlWnd _chartSPC;
        /// <summary>
        /// Passed to the RDLC report as the ImagePath parameter by the SPC and capability reports
        /// only. External images are enabled for those reports so the template can show the picture
        /// from this path.
        /// </summary>
        private string _chartImageFileName;
        /// <summary>
        /// Taken once in the constructor. Later changes to the thread's UI culture do not change
        /// which template this window loads or how the SPC limits and series are formatted.
        /// </summary>
        private CultureInfo _currentCultureInfo;
        /// <summary>
        /// Sorted by timestamp, so every loop over its keys runs from the earliest to the latest
        /// measurement. The form keeps the caller's dictionary and reads it only when a report is
        /// built.
        /// </summary>
        private SortedDictionary<DateTime, double> _measurements;

        /// <summary>
        /// Free-angle header fields, used only by LoadFreeAngleReport. Each starts as an empty
        /// string in the constructor and can be replaced through its write-only property. Each is
        /// XML-escaped before it goes into the template text, so an unset field simply removes its
        /// placeholder.
        /// </summary>
        private string _freeAngleCardNumber;
        private string _freeAngleToolManufacturer;
        private string _freeAngleToolModel;
        private string _freeAngleToolSN;
        private string _freeAngleTransducerCertificate;
        private string _freeAngleTransducerValidity;
        private string _freeAngleTransducerManufacturer;
        private string _freeAngleTransducerModel;
        private string _freeAngleTransducerSN;
        private string _freeAngleStationLine;
        private string _freeAngleStationNotes;
        private string _freeAngleSignature;

        /// <summary>
        /// All of these write-only properties only store a value. The values are read when the Load
        /// handler builds the report, so callers must set them after construction and before the
        /// form is shown.
        /// </summary>
        public string FreeAngleCardNumber
        {
            set
            {
                _freeAngleCardNumber = value;
            }
        }

        public string FreeAngleToolManufacturer
        {
            set
            {
                _freeAngleToolManufacturer = value;
            }
        }

        public string FreeAngleToolModel
        {
            set
            {
                _freeAngleToolModel = value;
            }
        }

        public string FreeAngleToolSN
        {
            set
            {
                _freeAngleToolSN = value;
            }
        }

        public string FreeAngleTransducerCertificate
        {
            set
            {
                _freeAngleTransducerCertificate = value;
            }
        }

        public string FreeAngleTransducerValidity
        {
            set
            {
                _freeAngleTransducerValidity = value;
            }
        }

        public string FreeAngleTransducerManufacturer
        {
            set
            {
                _freeAngleTransducerManufacturer = value;
            }
        }

        public string FreeAngleTransducerModel
        {
            set
            {
                _freeAngleTransducerModel = value;
            }
        }

        public string FreeAngleTransducerSN
        {
            set
            {
                _freeAngleTransducerSN = value;
            }
        }

        public string FreeAngleStationLine
        {
            set
            {
                _freeAngleStationLine = value;
            }
        }

        public string FreeAngleStationNotes
        {
            set
            {
                _freeAngleStationNotes = value;
            }
        }

        /// <summary>
        /// The signature goes into the template after the OK/KO box has been marked. Like the other
        /// header fields, it is escaped before substitution.
        /// </summary>
        public string FreeAngleSignature
        {
            set
            {
                _freeAngleSignature = value;
            }
        }

        /// <summary>
        /// statWnd must be a non-null StatisticsWnd. The cast throws InvalidCastException for any
        /// other form type, and the Load handler reads StrategyId outside any try block. chartSPC
        /// may be null. measurements is used by every report path and must not be null.
        /// </summary>
        public StatisticsReportWnd(Form statWnd, Form chartSPC, string chartImageFileName, SortedDictionary<DateTime, double> measurements)
        {
            // Creates the viewer and wires the Load handler. Everything the handler reads is
            // assigned below, before the form can be shown.
            InitializeComponent();
            // The empty defaults mean an unset free-angle field clears its placeholder. Escaping
            // an empty string gives an empty string, so no placeholder text is left visible.
            _freeAngleCardNumber = string.Empty;
            _freeAngleToolManufacturer = string.Empty;
            _freeAngleToolModel = string.Empty;
            _freeAngleToolSN = string.Empty;
            _freeAngleTransducerCertificate = string.Empty;
            _freeAngleTransducerValidity = string.Empty;
            _freeAngleTransducerManufacturer = string.Empty;
            _freeAngleTransducerModel = string.Empty;
            _freeAngleTransducerSN = string.Empty;
            _freeAngleStationLine = string.Empty;
            _freeAngleStationNotes = string.Empty;
            _freeAngleSignature = string.Empty;
            // Throws InvalidCastException right here if the form passed in is some other type.
            _statWnd = (StatisticsWnd)statWnd;
            // A non-null chart window must be a StatisticsControlWnd. Keeping it null is what
            // later selects the capability report.
            if (chartSPC != null)
            {
                _chartSPC = (StatisticsControlWnd)chartSPC;
            }
            else
            {
                _chartSPC = null;
            }
            // Stored only, not read here. The SPC and capability reports pass it to the viewer as
            // a report parameter.
            _chartImageFileName = chartImageFileName;
            _measurements = measurements;

            // Captured now so the whole report uses one culture for choosing its template and for
            // formatting the SPC numbers.
            _currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
        }

        /// <summary>
        /// The StrategyId check comes first, so a free-angle strategy gets the free-angle report
        /// even when a chart window was given. Otherwise the presence of the chart window decides
        /// between the SPC report and the capability report.
        /// </summary>
        private void StatisticsReportWnd_Load(object sender, EventArgs e)
        {
            if (_statWnd.StrategyId == 17)
            {
                LoadFreeAngleReport();
                return;
            }
            if (_chartSPC != null)
            {
                LoadSpcReport();
            }
            else
            {
                LoadCmkReport();
            }
        }

        private void reportViewer_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Fills the free-angle results template. It writes the header fields, then one row per
        /// measurement with the target, the actual value and the absolute deviation. It then marks
        /// pass or fail by comparing the largest deviation with a fixed tolerance and blanks every
        /// placeholder still left. The filled text is saved and loaded into the viewer. Errors are
        /// caught below, logged and shown to the user.
        /// </summary>
        private void LoadFreeAngleReport()
        {
            int i;
            double measurement;
            double value;
            double maxValue;
            double tolerance;
            string currentPath;
            string fileName;
            string filePath;
            string reportRDLC;

            i = 0;
            measurement = 0.0;
            value = 0.0;
            maxValue = 0.0;
            // Fixed tolerance in the measurement's own unit. A largest deviation of exactly 5.0
            // still passes, because the test below uses a strict greater-than.
            tolerance = 5.0;
            currentPath=string.Empty;
            fileName=string.Empty;
            filePath=string.Empty;
            reportRDLC=string.Empty;

            try
            {
                currentPath = Application.StartupPath;
                // Matches the whole culture name exactly, so only these five specific cultures get
                // their own template. Cultures such as "it-CH", neutral "it" or "en-US" fall
                // through to the English template.
                if (_currentCultureInfo.Name.Equals("it-IT"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "ResultsReport_FreeAngle_IT.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("fr-FR"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "ResultsReport_FreeAngle_FR.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("de-DE"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "ResultsReport_FreeAngle_DE.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("es-ES"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "ResultsReport_FreeAngle_ES.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("zh-CN"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "ResultsReport_FreeAngle_CN.rdlc");
                }
                else
                {
                    fileName = System.IO.Path.Combine(currentPath, "ResultsReport_FreeAngle_EN.rdlc");
                }
                // Throws if the template file is missing or unreadable. The catch block then logs
                // and shows the message, and the viewer is never given a report.
                reportRDLC = File.ReadAllText(fileName);

                // The template is XML text, so user-entered values are escaped first. For example,
                // a card number "A<B&C" is inserted as "A&lt;B&amp;C", which keeps the RDLC
                // well-formed.
                reportRDLC = reportRDLC.Replace("#CARD#", System.Security.SecurityElement.Escape(_freeAngleCardNumber));
                // Date and time share one placeholder. Both are formatted with the thread's
                // current culture at the moment the report is built.
                reportRDLC = reportRDLC.Replace("#DATE#", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
                reportRDLC = reportRDLC.Replace("#TOOL_MANUF#", System.Security.SecurityElement.Escape(_freeAngleToolManufacturer));
                reportRDLC = reportRDLC.Replace("#TOOL_MODEL#", System.Security.SecurityElement.Escape(_freeAngleToolModel));
                reportRDLC = reportRDLC.Replace("#TOOL_SN#", System.Security.SecurityElement.Escape(_freeAngleToolSN));
                reportRDLC = reportRDLC.Replace("#CALIB_CERTIF#", System.Security.SecurityElement.Escape(_freeAngleTransducerCertificate));
                reportRDLC = reportRDLC.Replace("#CALIB_VALID#", System.Security.SecurityElement.Escape(_freeAngleTransducerValidity));
                reportRDLC = reportRDLC.Replace("#TRANS_MANUF#", System.Security.SecurityElement.Escape(_freeAngleTransducerManufacturer));
                reportRDLC = reportRDLC.Replace("#TRANS_MODEL#", System.Security.SecurityElement.Escape(_freeAngleTransducerModel));
                reportRDLC = reportRDLC.Replace("#TRANS_SN#", System.Security.SecurityElement.Escape(_freeAngleTransducerSN));
                reportRDLC = reportRDLC.Replace("#LINE#", System.Security.SecurityElement.Escape(_freeAngleStationLine));
                reportRDLC = reportRDLC.Replace("#NOTE#", System.Security.SecurityElement.Escape(_freeAngleStationNotes));
                
                // Each measurement takes the next numbered row slot. Slot numbers are i+1 padded
                // to two digits, so the first measurement fills slot "01" and the tenth fills slot
                // "10". Rows follow ascending timestamp order.
                i = 0;
                foreach (DateTime key in _measurements.Keys)
                {
                    // Always succeeds, because the key was just taken from this same dictionary's
                    // key collection.
                    _measurements.TryGetValue(key, out measurement);

                    // The same target value text fills every row's target slot. It is inserted as
                    // given by the statistics window, without escaping.
                    reportRDLC = reportRDLC.Replace("#TG" + (i+1).ToString().PadLeft(2, '0') + "#", _statWnd.TargetValue);
                    // Actual value with one decimal place in the current culture's number format.
                    // For example, 87.46 becomes "87.5", or "87,5" under a comma-decimal culture.
                    reportRDLC = reportRDLC.Replace("#AR" + (i + 1).ToString().PadLeft(2, '0') + "#", measurement.ToString("F1"));

                    // The absolute deviation from the numeric target. For example, a target of 90
                    // and a measurement of 87.46 give 2.54, shown as "2.5". A measurement of 95.3
                    // gives 5.3.
                    value = Math.Abs(_statWnd.TargetValueNumber - measurement);
                    // A bare numbered slot such as "#03#" holds the row's deviation. It does not
                    // match inside "#TG03#" or "#AR03#", because there letters sit between the '#'
                    // and the digits.
                    reportRDLC = reportRDLC.Replace("#" + (i + 1).ToString().PadLeft(2, '0') + "#",value.ToString("F1"));

                    // Keeps the largest deviation seen. Because it starts at 0.0, an empty
                    // measurement set reports a maximum of "0.0" and is marked OK.
                    if (value > maxValue)
                    {
                        maxValue = value;
                    }
                    
                    i += 1;
                }

                reportRDLC = reportRDLC.Replace("#MAX#", maxValue.ToString("F1"));

                // Exactly one of the two boxes gets an "X". For example, deviations 2.5, 1.1 and
                // 6.1 give a maximum of 6.1, which is over 5.0, so KO is marked. Deviations 2.5
                // and 4.9 mark OK. The unmarked box is blanked by the cleanup below.
                if (maxValue > tolerance)
                {
                    reportRDLC = reportRDLC.Replace("#KO#", "X");
                }
                else
                {
                    reportRDLC = reportRDLC.Replace("#OK#", "X");
                }

                // Replaced after the pass/fail mark. It must come before the cleanup below, which
                // would otherwise erase the placeholder first.
                reportRDLC = reportRDLC.Replace("#SIGNATURE#", System.Security.SecurityElement.Escape(_freeAngleSignature));

                // Clears every placeholder still in the text, turning unused ones into empty
                // cells. Header placeholders that were already filled no longer appear, so those
                // lines change nothing. This cleanup must stay after all real substitutions.
                reportRDLC = reportRDLC.Replace("#DATE#", string.Empty);
                reportRDLC = reportRDLC.Replace("#CARD#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TOOL_MANUF#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TOOL_MODEL#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TOOL_SN#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TRANS_MANUF#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TRANS_MODEL#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TRANS_SN#", string.Empty);
                reportRDLC = reportRDLC.Replace("#CALIB_CERTIF#", string.Empty);
                reportRDLC = reportRDLC.Replace("#CALIB_VALID#", string.Empty);
                reportRDLC = reportRDLC.Replace("#LINE#", string.Empty);
                reportRDLC = reportRDLC.Replace("#NOTE#", string.Empty);
                reportRDLC = reportRDLC.Replace("#SIGNATURE#", string.Empty);
                reportRDLC = reportRDLC.Replace("#OK#", string.Empty);
                reportRDLC = reportRDLC.Replace("#KO#", string.Empty);
                reportRDLC = reportRDLC.Replace("#MAX#", string.Empty);
                // Blanks the target slots of rows with no measurement. For example, with 12
                // measurements, rows 13 to 30 end up empty. The cleanup covers slot numbers 01 to
                // 30.
                reportRDLC = reportRDLC.Replace("#TG01#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG02#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG03#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG04#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG05#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG06#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG07#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG08#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG09#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG10#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG11#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG12#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG13#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG14#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG15#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG16#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG17#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG18#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG19#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG20#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG21#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG22#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG23#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG24#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG25#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG26#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG27#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG28#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG29#", string.Empty);
                reportRDLC = reportRDLC.Replace("#TG30#", string.Empty);
                // Same cleanup for the actual-value slots of unused rows.
                reportRDLC = reportRDLC.Replace("#AR01#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR02#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR03#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR04#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR05#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR06#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR07#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR08#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR09#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR10#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR11#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR12#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR13#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR14#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR15#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR16#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR17#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR18#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR19#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR20#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR21#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR22#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR23#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR24#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR25#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR26#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR27#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR28#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR29#", string.Empty);
                reportRDLC = reportRDLC.Replace("#AR30#", string.Empty);
                // Same cleanup for the deviation slots of unused rows. These plain numbered
                // placeholders are cleared only after every row has been written.
                reportRDLC = reportRDLC.Replace("#01#", string.Empty);
                reportRDLC = reportRDLC.Replace("#02#", string.Empty);
                reportRDLC = reportRDLC.Replace("#03#", string.Empty);
                reportRDLC = reportRDLC.Replace("#04#", string.Empty);
                reportRDLC = reportRDLC.Replace("#05#", string.Empty);
                reportRDLC = reportRDLC.Replace("#06#", string.Empty);
                reportRDLC = reportRDLC.Replace("#07#", string.Empty);
                reportRDLC = reportRDLC.Replace("#08#", string.Empty);
                reportRDLC = reportRDLC.Replace("#09#", string.Empty);
                reportRDLC = reportRDLC.Replace("#10#", string.Empty);
                reportRDLC = reportRDLC.Replace("#11#", string.Empty);
                reportRDLC = reportRDLC.Replace("#12#", string.Empty);
                reportRDLC = reportRDLC.Replace("#13#", string.Empty);
                reportRDLC = reportRDLC.Replace("#14#", string.Empty);
                reportRDLC = reportRDLC.Replace("#15#", string.Empty);
                reportRDLC = reportRDLC.Replace("#16#", string.Empty);
                reportRDLC = reportRDLC.Replace("#17#", string.Empty);
                reportRDLC = reportRDLC.Replace("#18#", string.Empty);
                reportRDLC = reportRDLC.Replace("#19#", string.Empty);
                reportRDLC = reportRDLC.Replace("#20#", string.Empty);
                reportRDLC = reportRDLC.Replace("#21#", string.Empty);
                reportRDLC = reportRDLC.Replace("#22#", string.Empty);
                reportRDLC = reportRDLC.Replace("#23#", string.Empty);
                reportRDLC = reportRDLC.Replace("#24#", string.Empty);
                reportRDLC = reportRDLC.Replace("#25#", string.Empty);
                reportRDLC = reportRDLC.Replace("#26#", string.Empty);
                reportRDLC = reportRDLC.Replace("#27#", string.Empty);
                reportRDLC = reportRDLC.Replace("#28#", string.Empty);
                reportRDLC = reportRDLC.Replace("#29#", string.Empty);
                reportRDLC = reportRDLC.Replace("#30#", string.Empty);

                // Every free-angle report is saved to this one file name, replacing the previous
                // one. This needs write access to the startup folder, and a write failure is
                // handled by the catch block.
                filePath = System.IO.Path.Combine(currentPath, "ResultsReport_FreeAngle.rdlc");
                File.WriteAllText(filePath, reportRDLC);

                // Reset clears the viewer's previous report before the new definition path is set.
                // Without it, a report loaded earlier could keep its state.
                reportViewer.Reset();
                reportViewer.LocalReport.ReportPath = filePath;

                // Processes the newly written definition and shows it in the viewer.
                reportViewer.RefreshReport();
            }
            catch (Exception Ex)
            {
                // Logging depends on the application-wide flag, but the user always sees the
                // message box with the product name and version in its title.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + Ex.Message);
                }
                MessageBox.Show(Ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the localized SPC template. It writes header and test details, lists the
        /// measurements in two column pairs, then adds the chart window's control limits, the
        /// range/value/average series, the rule results and a marker for the rule shown on the
        /// chart. The filled text is saved as the shared statistic report file and loaded with the
        /// chart image as a parameter. Errors are caught, logged and shown.
        /// </summary>
        private void LoadSpcReport()
        {
            int i;
            double measurement;
            string currentPath;
            string fileName;
            string filePath;
            string reportRDLC;
            string listValue1;
            string listDate1;
            string listValue2;
            string listDate2;
            string listRanges;
            string listValues;
            string listAverages;
            List<DateTime> listDeques;
            SortedDictionary<DateTime, double>.KeyCollection measuresKeys;

            i = 0;
            measurement = 0.0;
            currentPath = string.Empty;
            fileName = string.Empty;
            filePath = string.Empty;
            reportRDLC = string.Empty;
            listValue1 = string.Empty;
            listDate1 = string.Empty;
            listValue2 = string.Empty;
            listDate2 = string.Empty;
            listRanges = string.Empty;
            listValues = string.Empty;
            listAverages = string.Empty;
            // Positional copy of the sorted keys. A SortedDictionary key collection cannot be
            // indexed by position, but the listing loop needs the i-th key.
            listDeques = new List<DateTime>();
            // This reads _measurements before the try block, so a null dictionary throws outside
            // the error handling below.
            measuresKeys = _measurements.Keys;

            try
            {
                currentPath = Application.StartupPath;

                // Exact culture-name match, as in the free-angle report. Any other culture gets
                // the English SPC template.
                if (_currentCultureInfo.Name.Equals("it-IT"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_SPC_IT.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("fr-FR"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_SPC_FR.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("de-DE"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_SPC_DE.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("es-ES"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_SPC_ES.rdlc");
                }
                else if (_currentCultureInfo.Name.Equals("zh-CN"))
                {
                    fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_SPC_CN.rdlc");
                }
                else
                {
                    fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_SPC_EN.rdlc");
                }

                // A missing template throws, and the catch block reports it.
                reportRDLC = File.ReadAllText(fileName);

                // Date and time go into separate placeholders. The time uses the long format, so
                // it includes seconds.
                reportRDLC = reportRDLC.Replace("#DATE#", DateTime.Now.ToShortDateString());
                reportRDLC = reportRDLC.Replace("#TIME#", DateTime.Now.ToLongTimeString());

                // Both manufacturer placeholders get the same fixed literal. The model and serial
                // values come from the statistics window and are inserted without escaping.
                reportRDLC = reportRDLC.Replace("#DEVICE_MANUFACTURER#", "Dorsania");
                reportRDLC = reportRDLC.Replace("#DEVICE_MODEL#", _statWnd.DeviceTypeDescription);
                reportRDLC = reportRDLC.Replace("#DEVICE_SERIALNUMBER#", _statWnd.DeviceSerialNumber);
                reportRDLC = reportRDLC.Replace("#TRANSDUCER_MANUFACTURER#", "Dorsania");
                reportRDLC = reportRDLC.Replace("#TRANSDUCER_MODEL#", _statWnd.TransducerModel);
                reportRDLC = reportRDLC.Replace("#TRANSDUCER_SERIALNUMBER#", _statWnd.TransducerSerialNumber);
                reportRDLC = reportRDLC.Replace("#TOOL_SERIALNUMBER#", _statWnd.ToolSerialNumber);
                reportRDLC = reportRDLC.Replace("#STANDARD#", _statWnd.StatisticStandardText);

                // Only the first true flag counts, in the order torque, force, angle. So if torque
                // and force were both set, the torque text would be used.
                if (_statWnd.MeasureTorque)
                {
                    reportRDLC = reportRDLC.Replace("#MEASURE_TYPE#", _statWnd.MeasureTorqueText);
                }
                else if (_statWnd.MeasureForce)
                {
                    reportRDLC = reportRDLC.Replace("#MEASURE_TYPE#", _statWnd.MeasureForceText);
                }
                else if (_statWnd.MeasureAngle)
                {
                    reportRDLC = reportRDLC.Replace("#MEASURE_TYPE#", _statWnd.MeasureAngleText);
                }

                // A tool test uses the tool test label and any other test uses the quality label.
                // Either one is followed by " - " and the SPC check text.
                if (_statWnd.TestTool)
                {
                    reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestToolText + " - " + _statWnd.CheckSPCText);
                }
                else
                {
                    reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestQualityText + " - " + _statWnd.CheckSPCText);
                }

                // The tolerances are already strings in the statistics window and are inserted
                // unchanged.
                reportRDLC = reportRDLC.Replace("#MIN_TOLERANCE#", _statWnd.MinTolerance);
                reportRDLC = reportRDLC.Replace("#MAX_TOLERANCE#", _statWnd.MaxTolerance);

                // Torque and force use the configured unit of measure. Angle uses the localized
                // degree unit from the resources.
                if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                {
                    reportRDLC = reportRDLC.Replace("#UNIT#", _statWnd.UnitOfMeasure);
                }
                else if (_statWnd.MeasureAngle)
                {
                    reportRDLC = reportRDLC.Replace("#UNIT#", Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG"));
                }

                // Copied in ascending timestamp order, so index 0 is the earliest measurement.
                foreach (DateTime key in measuresKeys)
                {
                    listDeques.Add(key);
                }

                // Stops at the smaller of the measurement count and 120. Index 0 to 59 fill the
                // first value/date columns and index 60 to 118 fill the second. Torque and force
                // values use three decimals and angles use one, each in the thread's current
                // culture. For example, 12.3456 Nm becomes "12.346".
                for (i = 0; (i < _measurements.Count) && (i < MEASUREMENT_MAX_NUM); i++)
                {
                    _measurements.TryGetValue(listDeques[i], out measurement);

                    if (i < 60)
                    {
                        if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                        {
                            listValue1 = listValue1 + measurement.ToString("F3") + "\n";
                        }
                        else if (_statWnd.MeasureAngle)
                        {
                            listValue1 = listValue1 + measurement.ToString("F1") + "\n";
                        }

                        // Uses DateTime's default ToString in the current culture, so the date and
                        // time format follows the user's regional settings. Each entry ends with
                        // "\n", so each column is one multi-line string.
                        listDate1 = listDate1 + listDeques[i].ToString() + "\n";
                    }
                    else if (i < 119)
                    {
                        if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                        {
                            listValue2 = listValue2 + measurement.ToString("F3") + "\n";
                        }
                        else if (_statWnd.MeasureAngle)
                        {
                            listValue2 = listValue2 + measurement.ToString("F1") + "\n";
                        }

                        listDate2 = listDate2 + listDeques[i].ToString() + "\n";
                    }
                    else
                    {
                        // Reached only at index 119, when 120 or more measurements exist. Both
                        // second-column lists get a "..." line instead of that measurement, which
                        // shows the listing is cut short.
                        listValue2 += "...\n";
                        listDate2 += "...\n";
                    }
                }

                // An empty string replaces a list placeholder that got no entries, for example the
                // second column pair when there are 60 measurements or fewer.
                reportRDLC = reportRDLC.Replace("#LIST_VALUE1#", listValue1);
                reportRDLC = reportRDLC.Replace("#LIST_DATE1#", listDate1);
                reportRDLC = reportRDLC.Replace("#LIST_VALUE2#", listValue2);
                reportRDLC = reportRDLC.Replace("#LIST_DATE2#", listDate2);

                // Limits use two decimals for torque/force and one for angle, formatted with the
                // captured UI culture. For example, an upper limit of 12.3456 becomes "12.35"
                // under en-US and "12,35" under it-IT.
                if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                {
                    reportRDLC = reportRDLC.Replace("#UL#", _chartSPC.UpperLimit.ToString("F2", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#UCL#", _chartSPC.UpperControlLimit.ToString("F2", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#UWL#", _chartSPC.UpperWarningLimit.ToString("F2", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#TARGET#", (_chartSPC.TargetValue).ToString("F2", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#LWL#", _chartSPC.LowerWarningLimit.ToString("F2", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#LCL#", _chartSPC.LowerControlLimit.ToString("F2", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#LL#", _chartSPC.LowerLimit.ToString("F2", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#RANGE#", _chartSPC.RangeLimit.ToString("F2", _currentCultureInfo));
                }
                else
                {
                    reportRDLC = reportRDLC.Replace("#UL#", _chartSPC.UpperLimit.ToString("F1", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#UCL#", _chartSPC.UpperControlLimit.ToString("F1", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#UWL#", _chartSPC.UpperWarningLimit.ToString("F1", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#TARGET#", (_chartSPC.TargetValue).ToString("F1", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#LWL#", _chartSPC.LowerWarningLimit.ToString("F1", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#LCL#", _chartSPC.LowerControlLimit.ToString("F1", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#LL#", _chartSPC.LowerLimit.ToString("F1", _currentCultureInfo));
                    reportRDLC = reportRDLC.Replace("#RANGE#", _chartSPC.RangeLimit.ToString("F1", _currentCultureInfo));
                }
                // Walks the series from its last element to its first and joins the values with ";
                // ", leaving a trailing separator. For example, ranges [1.2, 1.5] for torque give
                // "1.500; 1.200; ". An empty series replaces the placeholder with an empty string.
                if (_chartSPC.Ranges.Count > 0)
                {
                    for (i = (_chartSPC.Ranges.Count - 1); i >= 0; i--)
                    {
                        if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                        {
                            listRanges = listRanges + _chartSPC.Ranges[i].ToString("F3", _currentCultureInfo) + "; ";
                        }
                        else
                        {
                            listRanges = listRanges + _chartSPC.Ranges[i].ToString("F1", _currentCultureInfo) + "; ";
                        }
                    }
                }

                reportRDLC = reportRDLC.Replace("#LIST_RANGES#", listRanges);

                // Same last-to-first join as the ranges, for the chart window's plotted values. It
                // uses three decimals for torque/force and one otherwise.
                if (_chartSPC.Values.Count > 0)
                {
                    for (i = (_chartSPC.Values.Count - 1); i >= 0; i--)
                    {
                        if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                        {
                            listValues = listValues + _chartSPC.Values[i].ToString("F3", _currentCultureInfo) + "; ";
                        }
                        else
                        {
                            listValues = listValues + _chartSPC.Values[i].ToString("F1", _currentCultureInfo) + "; ";
                        }
                    }
                }

                reportRDLC = reportRDLC.Replace("#LIST_VALUES#", listValues);

                // Same last-to-first join for the chart window's averages.
                if (_chartSPC.Averages.Count > 0)
                {
                    for (i = (_chartSPC.Averages.Count - 1); i >= 0; i--)
                    {
                        if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                        {
                            listAverages = listAverages + _chartSPC.Averages[i].ToString("F3", _currentCultureInfo) + "; ";
                        }
                        else
                        {
                            listAverages = listAverages + _chartSPC.Averages[i].ToString("F1", _currentCultureInfo) + "; ";
                        }
                    }
                }

                reportRDLC = reportRDLC.Replace("#LIST_AVERAGES#", listAverages);

                // Each of the seven rule placeholders gets the chart window's result text for that
                // rule, inserted unchanged.
                reportRDLC = reportRDLC.Replace("#RULE_1#", _chartSPC.DispersionRuleResult);
                reportRDLC = reportRDLC.Replace("#RULE_2#", _chartSPC.ValueRuleResult);
                reportRDLC = reportRDLC.Replace("#RULE_3#", _chartSPC.LastAverageRuleResult);
                reportRDLC = reportRDLC.Replace("#RULE_4#", _chartSPC.LastTwoAveragesRuleResult);
                reportRDLC = reportRDLC.Replace("#RULE_5#", _chartSPC.LastFourAveragesRuleResult);
                reportRDLC = reportRDLC.Replace("#RULE_6#", _chartSPC.LastSevenAveragesValueResult);
                reportRDLC = reportRDLC.Replace("#RULE_7#", _chartSPC.LastSevenAveragesTrendRuleResult);

                // Only the rule whose RuleList value equals the displayed index gets the localized
                // "displayed" marker. If the index matches none of the seven, no rule is marked.
                i = _chartSPC.DisplayedRuleIndex;
                if (i == Convert.ToInt32(RuleList.Dispersion))
                {
                    reportRDLC = reportRDLC.Replace("#R1_DISPLAYED#", Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_DISPLAYED"));
                }
                else if (i == Convert.ToInt32(RuleList.Values))
                {
                    reportRDLC = reportRDLC.Replace("#R2_DISPLAYED#", Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_DISPLAYED"));
                }
                else if (i == Convert.ToInt32(RuleList.LastAverage))
                {
                    reportRDLC = reportRDLC.Replace("#R3_DISPLAYED#", Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_DISPLAYED"));
                }
                else if (i == Convert.ToInt32(RuleList.LastTwoAverages))
                {
                    reportRDLC = reportRDLC.Replace("#R4_DISPLAYED#", Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_DISPLAYED"));
                }
                else if (i == Convert.ToInt32(RuleList.LastFourAverages))
                {
                    reportRDLC = reportRDLC.Replace("#R5_DISPLAYED#", Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_DISPLAYED"));
                }
                else if (i == Convert.ToInt32(RuleList.LastSevenAveragesValue))
                {
                    reportRDLC = reportRDLC.Replace("#R6_DISPLAYED#", Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_DISPLAYED"));
                }
                else if (i == Convert.ToInt32(RuleList.LastSevenAveragesTrend))
                {
                    reportRDLC = reportRDLC.Replace("#R7_DISPLAYED#", Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_DISPLAYED"));
                }

                // Clears the six markers that were not filled, or all seven when no rule matched.
                // This must run after the marker step, or it would erase the placeholder the
                // marker needs.
                reportRDLC = reportRDLC.Replace("#R1_DISPLAYED#", "");
                reportRDLC = reportRDLC.Replace("#R2_DISPLAYED#", "");
                reportRDLC = reportRDLC.Replace("#R3_DISPLAYED#", "");
                reportRDLC = reportRDLC.Replace("#R4_DISPLAYED#", "");
                reportRDLC = reportRDLC.Replace("#R5_DISPLAYED#", "");
                reportRDLC = reportRDLC.Replace("#R6_DISPLAYED#", "");
                reportRDLC = reportRDLC.Replace("#R7_DISPLAYED#", "");

                // The SPC and capability reports both write this same file name. Each load
                // overwrites it, and a failed write is handled by the catch block.
                filePath = System.IO.Path.Combine(currentPath, "StatisticReport.rdlc");
                File.WriteAllText(filePath, reportRDLC);

                reportViewer.Reset();
                reportViewer.LocalReport.ReportPath = filePath;
                // Needed so the report can show the chart picture from a file path outside the
                // report definition.
                reportViewer.LocalReport.EnableExternalImages = true;

                ReportParameter reportParameter;
                List<ReportParameter> reportParameters;

                // Set after ReportPath, because parameters belong to the loaded definition. The
                // template must declare a parameter named "ImagePath" to accept the chart image
                // path.
                reportParameter = new ReportParameter("ImagePath", _chartImageFileName);
                reportParameters = new List<ReportParameter>();
                reportParameters.Add(reportParameter);
                reportViewer.LocalReport.SetParameters(reportParameters);

                // Renders the report with the new definition and the image parameter.
                reportViewer.RefreshReport();
            }
            catch (Exception Ex)
            {
                // Same handling as the other reports: log when the application's logging flag is
                // on, and always show the exception message.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + Ex.Message);
                }
                MessageBox.Show(Ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the capability-study template chosen by both culture and statistic standard. It
        /// writes header and test details, the culture-specific capability labels, the expected
        /// indices, the two-column measurement listing, and the results of the selected standard
        /// from the statistics window. It also adds an XML-escaped summary text. The result is
        /// saved as the shared statistic report file and loaded with the chart image parameter.
        /// </summary>
        private void LoadCmkReport()
        {
            int i;
            double measurement;
            string currentPath;
            string fileName;
            string filePath;
            string reportRDLC;
            string listValue1;
            string listDate1;
            string listValue2;
            string listDate2;
            string standardSummary;
            List<DateTime> listDeques;
            SortedDictionary<DateTime, double>.KeyCollection measuresKeys;

            i = 0;
            measurement = 0.0;
            currentPath = string.Empty;
            fileName = string.Empty;
            filePath = string.Empty;
            reportRDLC = string.Empty;
            listValue1 = string.Empty;
            listDate1 = string.Empty;
            listValue2 = string.Empty;
            listDate2 = string.Empty;
            standardSummary = string.Empty;
            listDeques = new List<DateTime>();
            measuresKeys = _measurements.Keys;

            try
            {
                currentPath = Application.StartupPath;

                // The template is chosen by culture first and then by standard. ISO, CNOMO and NF
                // each have their own template. If the standard matches none of the listed values,
                // fileName stays empty and File.ReadAllText below throws, which the catch block
                // reports.
                if (_currentCultureInfo.Name.Equals("it-IT"))
                {
                    if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Iso))
                    {                   
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_IT.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Cnomo))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_CNOMO_IT.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Nf))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_NF_IT.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk))
                    {
                        // Shapiro-Wilk and chi-squared share one template. The results section
                        // below fills one test's verdict and marks the other "N.A.".
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_IT.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ChiSquared))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_IT.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_1990))
                    {
                        // Both Q544000 variants load the same template, named as shown. Their
                        // results are also filled by one shared branch below.
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_IT.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_2004))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_IT.rdlc");
                    }
                }
                else if (_currentCultureInfo.Name.Equals("fr-FR"))
                {
                    if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Iso))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_FR.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Cnomo))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_CNOMO_FR.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Nf))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_NF_FR.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_FR.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ChiSquared))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_FR.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_1990))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_FR.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_2004))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_FR.rdlc");
                    }
                }
                else if (_currentCultureInfo.Name.Equals("de-DE"))
                {
                    if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Iso))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_DE.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Cnomo))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_CNOMO_DE.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Nf))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_NF_DE.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_DE.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ChiSquared))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_DE.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_1990))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_DE.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_2004))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_DE.rdlc");
                    }
                }
                else if (_currentCultureInfo.Name.Equals("es-ES"))
                {
                    if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Iso))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_ES.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Cnomo))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_CNOMO_ES.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Nf))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_NF_ES.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_ES.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ChiSquared))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_ES.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_1990))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_ES.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_2004))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_ES.rdlc");
                    }
                }
                else if (_currentCultureInfo.Name.Equals("zh-CN"))
                {
                    if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Iso))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_CN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Cnomo))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_CNOMO_CN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Nf))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_NF_CN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_CN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ChiSquared))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_CN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_1990))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_CN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_2004))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_CN.rdlc");
                    }
                }
                else
                {
                    if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Iso))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ISO_EN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Cnomo))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_CNOMO_EN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Nf))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_NF_EN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_EN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ChiSquared))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_ND_EN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_1990))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_EN.rdlc");
                    }
                    else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_2004))
                    {
                        fileName = System.IO.Path.Combine(currentPath, "StatisticReport_Q554000_EN.rdlc");
                    }
                }

                // Throws for a missing file or an empty path, and the error goes to the catch
                // block.
                reportRDLC = File.ReadAllText(fileName);

                // Same header filling as the SPC report: separate date and long-format time, a
                // fixed manufacturer literal, and unescaped device, transducer and tool details.
                reportRDLC = reportRDLC.Replace("#DATE#", DateTime.Now.ToShortDateString());
                reportRDLC = reportRDLC.Replace("#TIME#", DateTime.Now.ToLongTimeString());

                reportRDLC = reportRDLC.Replace("#DEVICE_MANUFACTURER#", "Dorsania");
                reportRDLC = reportRDLC.Replace("#DEVICE_MODEL#", _statWnd.DeviceTypeDescription);
                reportRDLC = reportRDLC.Replace("#DEVICE_SERIALNUMBER#", _statWnd.DeviceSerialNumber);
                reportRDLC = reportRDLC.Replace("#TRANSDUCER_MANUFACTURER#", "Dorsania");
                reportRDLC = reportRDLC.Replace("#TRANSDUCER_MODEL#", _statWnd.TransducerModel);
                reportRDLC = reportRDLC.Replace("#TRANSDUCER_SERIALNUMBER#", _statWnd.TransducerSerialNumber);
                reportRDLC = reportRDLC.Replace("#TOOL_SERIALNUMBER#", _statWnd.ToolSerialNumber);
                reportRDLC = reportRDLC.Replace("#STANDARD#", _statWnd.StatisticStandardText);

                // First true flag wins, in the order torque, force, angle.
                if (_statWnd.MeasureTorque)
                {
                    reportRDLC = reportRDLC.Replace("#MEASURE_TYPE#", _statWnd.MeasureTorqueText);
                }
                else if (_statWnd.MeasureForce)
                {
                    reportRDLC = reportRDLC.Replace("#MEASURE_TYPE#", _statWnd.MeasureForceText);
                }
                else if (_statWnd.MeasureAngle)
                {
                    reportRDLC = reportRDLC.Replace("#MEASURE_TYPE#", _statWnd.MeasureAngleText);
                }

                // The suffix depends on culture. German uses lowercase "cm/cmk" or "cp/cpk",
                // French uses "Cam/Cmk" or "Cap/Cpk", and all other cultures use "Cm/Cmk" or
                // "Cp/Cpk". The first pair is for tool tests and the second for quality tests.
                if (_statWnd.TestTool)
                {
                    if (_currentCultureInfo.Name.Equals("de-DE"))
                    {
                        reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestToolText + " - cm/cmk");
                    }
                    else if (_currentCultureInfo.Name.Equals("fr-FR"))
                    {
                        reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestToolText + " - Cam/Cmk");
                    }
                    else
                    {
                        reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestToolText + " - Cm/Cmk");
                    }
                }
                else
                {
                    if (_currentCultureInfo.Name.Equals("de-DE"))
                    {
                        reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestQualityText + " - cp/cpk");
                    }
                    else if (_currentCultureInfo.Name.Equals("fr-FR"))
                    {
                        reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestQualityText + " - Cap/Cpk");
                    }
                    else
                    {
                        reportRDLC = reportRDLC.Replace("#TEST_TYPE#", _statWnd.TestQualityText + " - Cp/Cpk");
                    }
                }

                // The column labels follow the same culture rules as the test-type suffix, so the
                // heading matches the index names in the summary text.
                if (_currentCultureInfo.Name.Equals("de-DE"))
                {
                    if (_statWnd.TestTool)
                    {
                        reportRDLC = reportRDLC.Replace("#LABEL_CM#", "cm");
                        reportRDLC = reportRDLC.Replace("#LABEL_CMK#", "cmk");
                    }
                    else
                    {
                        reportRDLC = reportRDLC.Replace("#LABEL_CM#", "cp");
                        reportRDLC = reportRDLC.Replace("#LABEL_CMK#", "cpk");
                    }
                }
                else if (_currentCultureInfo.Name.Equals("fr-FR"))
                {
                    if (_statWnd.TestTool)
                    {
                        reportRDLC = reportRDLC.Replace("#LABEL_CM#", "Cam");
                        reportRDLC = reportRDLC.Replace("#LABEL_CMK#", "Cmk");
                    }
                    else
                    {
                        reportRDLC = reportRDLC.Replace("#LABEL_CM#", "Cap");
                        reportRDLC = reportRDLC.Replace("#LABEL_CMK#", "Cpk");
                    }
                }
                else
                {
                    if (_statWnd.TestTool)
                    {
                        reportRDLC = reportRDLC.Replace("#LABEL_CM#", "Cm");
                        reportRDLC = reportRDLC.Replace("#LABEL_CMK#", "Cmk");
                    }
                    else
                    {
                        reportRDLC = reportRDLC.Replace("#LABEL_CM#", "Cp");
                        reportRDLC = reportRDLC.Replace("#LABEL_CMK#", "Cpk");
                    }
                }

                // An enabled Cam value takes precedence over Cap. When neither is enabled, the
                // cell shows "N.A.". Both choices fill the same placeholder.
                if (_statWnd.ExpectedCamEnabled)
                {
                    reportRDLC = reportRDLC.Replace("#EXPECTED_CM#", _statWnd.ExpectedCam);
                }
                else if (_statWnd.ExpectedCapEnabled)
                {
                    reportRDLC = reportRDLC.Replace("#EXPECTED_CM#", _statWnd.ExpectedCap);
                }
                else
                {
                    reportRDLC = reportRDLC.Replace("#EXPECTED_CM#", "N.A.");
                }

                // Same precedence for the second index: Cmk before Cpk, otherwise "N.A.".
                if (_statWnd.ExpectedCmkEnabled)
                {
                    reportRDLC = reportRDLC.Replace("#EXPECTED_CMK#", _statWnd.ExpectedCmk);
                }
                else if (_statWnd.ExpectedCpkEnabled)
                {
                    reportRDLC = reportRDLC.Replace("#EXPECTED_CMK#", _statWnd.ExpectedCpk);
                }
                else
                {
                    reportRDLC = reportRDLC.Replace("#EXPECTED_CMK#", "N.A.");
                }

                // Tolerances are inserted as the strings shown in the statistics window.
                reportRDLC = reportRDLC.Replace("#MIN_TOLERANCE#", _statWnd.MinTolerance);
                reportRDLC = reportRDLC.Replace("#MAX_TOLERANCE#", _statWnd.MaxTolerance);

                // Unit choice matches the SPC report: the configured unit for torque and force,
                // and the localized degree unit for angle.
                if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                {
                    reportRDLC = reportRDLC.Replace("#UNIT#", _statWnd.UnitOfMeasure);
                }
                else if (_statWnd.MeasureAngle)
                {
                    reportRDLC = reportRDLC.Replace("#UNIT#", Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG"));
                }

                // Positional copy of the sorted keys, so the loop below can take the i-th
                // timestamp.
                foreach (DateTime key in measuresKeys)
                {
                    listDeques.Add(key);
                }

                // Same two-column listing as the SPC report. Index 0 to 59 go to the first pair
                // and 60 to 118 to the second, and index 119 becomes "...". Nothing past 120 is
                // listed.
                for (i = 0; (i < _measurements.Count) && (i < MEASUREMENT_MAX_NUM); i++)
                {
                    _measurements.TryGetValue(listDeques[i], out measurement);

                    if (i < 60)
                    {
                        if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                        {
                            listValue1 = listValue1 + measurement.ToString("F3") + "\n";
                        }
                        else if (_statWnd.MeasureAngle)
                        {
                            listValue1 = listValue1 + measurement.ToString("F1") + "\n";
                        }

                        listDate1 = listDate1 + listDeques[i].ToString() + "\n";
                    }
                    else if (i < 119)
                    {
                        if (_statWnd.MeasureTorque || _statWnd.MeasureForce)
                        {
                            listValue2 = listValue2 + measurement.ToString("F3") + "\n";
                        }
                        else if (_statWnd.MeasureAngle)
                        {
                            listValue2 = listValue2 + measurement.ToString("F1") + "\n";
                        }

                        listDate2 = listDate2 + listDeques[i].ToString() + "\n";
                    }
                    else
                    {
                        listValue2 += "...\n";
                        listDate2 += "...\n";
                    }
                }

                reportRDLC = reportRDLC.Replace("#LIST_VALUE1#", listValue1);
                reportRDLC = reportRDLC.Replace("#LIST_DATE1#", listDate1);
                reportRDLC = reportRDLC.Replace("#LIST_VALUE2#", listValue2);
                reportRDLC = reportRDLC.Replace("#LIST_DATE2#", listDate2);

                // ISO supplies only the selected count, mean, sigma, tolerance interval and the
                // two capability indices. Placeholders belonging to other standards are not filled
                // in this branch.
                if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Iso))
                {
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_SEL#", _statWnd.IsoNumMeasurements);
                    reportRDLC = reportRDLC.Replace("#MEAN#", _statWnd.IsoMean);
                    reportRDLC = reportRDLC.Replace("#SIGMA#", _statWnd.IsoStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#IT#", _statWnd.IsoToleranceInterval);
                    reportRDLC = reportRDLC.Replace("#CM#", _statWnd.IsoProcessCapability);
                    reportRDLC = reportRDLC.Replace("#CMK#", _statWnd.IsoCoefficientOfDispersion);
                }
                else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Cnomo))
                {
                    // CNOMO adds the computed count, the sample count, and the instantaneous and
                    // corrected deviations with the instantaneous dispersion, on top of the common
                    // fields.
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_SEL#", _statWnd.CnomoNumMeasurementsSelected);
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_COMP#", _statWnd.CnomoNumMeasurementsComputed);
                    reportRDLC = reportRDLC.Replace("#NUM_SAMPLES#", _statWnd.CnomoNumSamples);
                    reportRDLC = reportRDLC.Replace("#MEAN#", _statWnd.CnomoMean);
                    reportRDLC = reportRDLC.Replace("#SIGMA#", _statWnd.CnomoStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#IT#", _statWnd.CnomoToleranceInterval);
                    reportRDLC = reportRDLC.Replace("#SIGMA_INSTANT#", _statWnd.CnomoInstantaneousStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#SIGMA_CORRECTED#", _statWnd.CnomoCorrectedOverallStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#DISP_INSTANT#", _statWnd.CnomoInstantaneousDispersion);
                    reportRDLC = reportRDLC.Replace("#CM#", _statWnd.CnomoProcessCapability);
                    reportRDLC = reportRDLC.Replace("#CMK#", _statWnd.CnomoCoefficientOfDispersion);
                }
                else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Nf))
                {
                    // For NF, the first index cell takes the value of the statistics window's
                    // NfCap property. NF also adds the intrinsic deviation and dispersion.
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_SEL#", _statWnd.NfNumMeasurementsSelected);
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_COMP#", _statWnd.NfNumMeasurementsComputed);
                    reportRDLC = reportRDLC.Replace("#NUM_SAMPLES#", _statWnd.NfNumSamples);
                    reportRDLC = reportRDLC.Replace("#MEAN#", _statWnd.NfMean);
                    reportRDLC = reportRDLC.Replace("#SIGMA#", _statWnd.NfStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#IT#", _statWnd.NfToleranceInterval);
                    reportRDLC = reportRDLC.Replace("#SIGMA_INTRINSIC#", _statWnd.NfIntrinsicStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#DISP_INTRINSIC#", _statWnd.NfIntrinsicDispersion);
                    reportRDLC = reportRDLC.Replace("#CM#", _statWnd.NfCap);
                    reportRDLC = reportRDLC.Replace("#CMK#", _statWnd.NfCoefficientOfDispersion);
                }
                else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk) || _statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ChiSquared))
                {
                    // Both normality standards share these fields, including the W coefficient.
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_SEL#", _statWnd.NdNumMeasurementsSelected);
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_COMP#", _statWnd.NdNumMeasurementsComputed);
                    reportRDLC = reportRDLC.Replace("#NUM_SAMPLES#", _statWnd.NdNumSamples);
                    reportRDLC = reportRDLC.Replace("#MEAN#", _statWnd.NdMean);
                    reportRDLC = reportRDLC.Replace("#SIGMA#", _statWnd.NdStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#W_COEFFICIENT#", _statWnd.NdWCoefficient);
                    // Only the test matching the chosen standard gets an "OK" or "KO" verdict from
                    // its boolean result. The other test's cell reads "N.A.".
                    if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.ShapiroWilk))
                    {
                        if (_statWnd.NdShapiroWilk)
                        {
                            reportRDLC = reportRDLC.Replace("#SHAPIRO#", "OK");
                        }
                        else
                        {
                            reportRDLC = reportRDLC.Replace("#SHAPIRO#", "KO");
                        }
                        reportRDLC = reportRDLC.Replace("#CHI_SQUARED#", "N.A.");
                    }
                    else
                    {
                        reportRDLC = reportRDLC.Replace("#SHAPIRO#", "N.A.");
                        if (_statWnd.NdChiSquared)
                        {
                            reportRDLC = reportRDLC.Replace("#CHI_SQUARED#", "OK");
                        }
                        else
                        {
                            reportRDLC = reportRDLC.Replace("#CHI_SQUARED#", "KO");
                        }
                    }
                }
                else if (_statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_1990) || _statWnd.StatisticStandard == Convert.ToInt32(StatisticsWnd.StatisticsStandard.Q544000_2004))
                {
                    // Both Q544000 variants fill the same fields from the statistics window's Q544
                    // properties, including the group count and the corrected deviation.
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_SEL#", _statWnd.Q544NumMeasurementsSelected);
                    reportRDLC = reportRDLC.Replace("#NUM_MEASURES_COMP#", _statWnd.Q544NumMeasurementsComputed);
                    reportRDLC = reportRDLC.Replace("#NUM_SAMPLES#", _statWnd.Q544NumSamples);
                    reportRDLC = reportRDLC.Replace("#NUM_GROUPS#", _statWnd.Q544NumGroups);
                    reportRDLC = reportRDLC.Replace("#IT#", _statWnd.Q544ToleranceInterval);
                    reportRDLC = reportRDLC.Replace("#MEAN#", _statWnd.Q544Mean);
                    reportRDLC = reportRDLC.Replace("#SIGMA#", _statWnd.Q544StandardDeviation);
                    reportRDLC = reportRDLC.Replace("#SIGMA_CORRECTED#", _statWnd.Q544CorrectedStandardDeviation);
                    reportRDLC = reportRDLC.Replace("#CM#", _statWnd.Q544ProcessCapability);
                    reportRDLC = reportRDLC.Replace("#CMK#", _statWnd.Q544CoefficientOfDispersion);
                }

                // A null or empty details text becomes "N.A.". Otherwise, the comparison signs
                // after the index labels are escaped before insertion, because the text goes into
                // XML.
                standardSummary = _statWnd.StatisticDetails;
                if (string.IsNullOrEmpty(standardSummary))
                {
                    standardSummary = "N.A.";
                }
                else
                {
                    // Replace matches case, so each spelling of a label needs its own pair of
                    // lines. Escaping "cm >" does not touch "cmk >", because there a 'k' sits
                    // between "cm" and the space. For example, "cmk > 1.67" becomes "cmk &gt;
                    // 1.67".
                    standardSummary = standardSummary.Replace("cm >", "cm &gt;");
                    standardSummary = standardSummary.Replace("cm <=", "cm &lt;=");
                    standardSummary = standardSummary.Replace("cmk >", "cmk &gt;");
                    standardSummary = standardSummary.Replace("cmk <=", "cmk &lt;=");
                    standardSummary = standardSummary.Replace("cp >", "cp &gt;");
                    standardSummary = standardSummary.Replace("cp <=", "cp &lt;=");
                    standardSummary = standardSummary.Replace("cpk >", "cpk &gt;");
                    standardSummary = standardSummary.Replace("cpk <=", "cpk &lt;=");
                    standardSummary = standardSummary.Replace("Cam >", "Cam &gt;");
                    standardSummary = standardSummary.Replace("Cam <=", "Cam &lt;=");
                    standardSummary = standardSummary.Replace("Cap >", "Cap &gt;");
                    standardSummary = standardSummary.Replace("Cap <=", "Cap &lt;=");
                    // A ">=" comparison is handled as well, because its first two characters match
                    // the ">" pattern. For example, "Cm >= 1.33" becomes "Cm &gt;= 1.33".
                    standardSummary = standardSummary.Replace("Cm >", "Cm &gt;");
                    standardSummary = standardSummary.Replace("Cm <=", "Cm &lt;=");
                    standardSummary = standardSummary.Replace("Cmk >", "Cmk &gt;");
                    standardSummary = standardSummary.Replace("Cmk <=", "Cmk &lt;=");
                    standardSummary = standardSummary.Replace("Cp >", "Cp &gt;");
                    standardSummary = standardSummary.Replace("Cp <=", "Cp &lt;=");
                    standardSummary = standardSummary.Replace("Cpk >", "Cpk &gt;");
                    standardSummary = standardSummary.Replace("Cpk <=", "Cpk &lt;=");
                }
                // Inserted after escaping, so the listed label comparisons cannot break the
                // template's XML.
                reportRDLC = reportRDLC.Replace("#STANDARD_SUMMARY#", standardSummary);

                // Overwrites the same shared file the SPC report writes. Only the report loaded
                // most recently remains on disk.
                filePath = System.IO.Path.Combine(currentPath, "StatisticReport.rdlc");
                File.WriteAllText(filePath, reportRDLC);

                reportViewer.Reset();
                reportViewer.LocalReport.ReportPath = filePath;
                // External images must be allowed for the ImagePath parameter to load the chart
                // picture from disk.
                reportViewer.LocalReport.EnableExternalImages = true;

                ReportParameter reportParameter;
                List<ReportParameter> reportParameters;

                // Parameters are set after the report path, on the definition just loaded. The
                // template must declare "ImagePath".
                reportParameter = new ReportParameter("ImagePath", _chartImageFileName);
                reportParameters = new List<ReportParameter>();
                reportParameters.Add(reportParameter);
                reportViewer.LocalReport.SetParameters(reportParameters);

                // Renders the capability report with its definition and image parameter.
                reportViewer.RefreshReport();
            }
            catch (Exception Ex)
            {
                // Logging depends on the application-wide flag, and the message box always shows
                // the exception text.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + Ex.Message);
                }
                MessageBox.Show(Ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
