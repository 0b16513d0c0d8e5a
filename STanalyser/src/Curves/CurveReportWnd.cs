/*
 * Shows a localized report, either for one tightening curve or for a comparison of curves, in a
 * ReportViewer. The Load handler picks the mode: curve parameters given means the single-curve
 * report, null means the comparison report. Both paths work the same way. They choose an RDLC
 * template in the curve folder by the UI culture, fill its #...# placeholders, write the result to
 * a fixed file in the same folder, and load that file with the chart image path as the ImagePath
 * parameter. Failures are only traced, leaving the viewer empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using Microsoft.Reporting.WinForms;
using BaseObjectsUIBLM;

namespace STanalyser.Curves
{
    public partial class CurveReportWnd : Form
    {
        #region VARIABLES

        /// <summary>
        /// Folder that holds the language templates and also receives the filled-in report file, so
        /// it must be both readable and writable.
        /// </summary>
        private string _curvePath;
        /// <summary>
        /// Path of the chart image file shown by the report; it is passed as the ImagePath report
        /// parameter, which is why external images are enabled.
        /// </summary>
        private string _chartImageFileName;
        /// <summary>
        /// Values for the single-curve report; null here switches the window to the comparison
        /// report.
        /// </summary>
        private CurveParametersDisplayed _curveParameters;

        #endregion

        #region INIT

        /// <summary>
        /// Only stores the arguments; nothing is read from disk until the Load event, so a bad path
        /// surfaces only when the form is shown.
        /// </summary>
        public CurveReportWnd(CurveParametersDisplayed curveParameters, string curvePath, string chartImageFileName)
        {
            InitializeComponent();
            _curveParameters = curveParameters;
            _curvePath = curvePath;
            _chartImageFileName = chartImageFileName;
        }

        private void CurveReportWnd_Load(object sender, EventArgs e)
        {
            // The report is built on Load rather than in the constructor, so the viewer control
            // already exists when Reset and RefreshReport run.
            if (_curveParameters != null) { LoadCurveReport(); }
            else { LoadCompareReport(); }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the single-curve report by text substitution on the template, then hands the
        /// filled file to the viewer.
        /// </summary>
        private void LoadCurveReport()
        {
            string curveReportTemplatePath = string.Empty;
            string curveReportString = string.Empty;
            string curveReportFinalPath = string.Empty;

            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Matches the exact culture name, so only these five full names get their own
                // template; for example "it-CH" or "en-US" both fall to the English template.
                switch (culture.Name)
                {
                    case "it-IT":
                        curveReportTemplatePath = Path.Combine(_curvePath, "CurveReport_IT.rdlc");
                        break;
                    case "fr-FR":
                        curveReportTemplatePath = Path.Combine(_curvePath, "CurveReport_FR.rdlc");
                        break;
                    case "de-DE":
                        curveReportTemplatePath = Path.Combine(_curvePath, "CurveReport_DE.rdlc");
                        break;
                    case "es-ES":
                        curveReportTemplatePath = Path.Combine(_curvePath, "CurveReport_ES.rdlc");
                        break;
                    case "zh-CN":
                        curveReportTemplatePath = Path.Combine(_curvePath, "CurveReport_CN.rdlc");
                        break;
                    default:
                        curveReportTemplatePath = Path.Combine(_curvePath, "CurveReport_EN.rdlc");
                        break;
                }

                // A missing template throws here and is caught below, so no report appears and
                // only the message is traced.
                curveReportString = File.ReadAllText(curveReportTemplatePath);

                // Date and time of printing come from DateTime.Now in the thread's current
                // culture, which can differ from the UI culture that chose the template.
                curveReportString = curveReportString.Replace("#DATE#", DateTime.Now.ToShortDateString());
                curveReportString = curveReportString.Replace("#TIME#", DateTime.Now.ToLongTimeString());
                // String.Replace treats a null replacement as empty, so a null parameter property
                // simply erases its placeholder instead of failing.
                curveReportString = curveReportString.Replace("#DEVICE_TYPE#", _curveParameters.DeviceType);
                curveReportString = curveReportString.Replace("#PSET#", _curveParameters.PsetName);
                curveReportString = curveReportString.Replace("#STRATEGY#", _curveParameters.StrategyType);
                curveReportString = curveReportString.Replace("#UNIT#", _curveParameters.UnitOfMeasure);
                curveReportString = curveReportString.Replace("#TRANSDUCER_TYPE#", _curveParameters.TransducerType);
                curveReportString = curveReportString.Replace("#TRANSDUCER_SN#", _curveParameters.TransducerSN);
                curveReportString = curveReportString.Replace("#MEASURE_DATE#", _curveParameters.Date);
                curveReportString = curveReportString.Replace("#MEASURE_TIME#", _curveParameters.Time);
                curveReportString = curveReportString.Replace("#RESULT_ID#", _curveParameters.ResultId);
                curveReportString = curveReportString.Replace("#STATUS_ALL#", _curveParameters.AllStatus);
                curveReportString = curveReportString.Replace("#TORQUE_STATUS#", _curveParameters.TorqueStatus);
                curveReportString = curveReportString.Replace("#TORQUE_RESULT_TIME#", _curveParameters.TorqueResultTime);
                curveReportString = curveReportString.Replace("#TORQUE_RESULT#", _curveParameters.TorqueResult);
                curveReportString = curveReportString.Replace("#TORQUE_PEAK#", _curveParameters.TorquePeak);
                curveReportString = curveReportString.Replace("#TORQUE_PEAK_DETECT#", _curveParameters.TorquePeakDetection);
                curveReportString = curveReportString.Replace("#CYCLE_START#", _curveParameters.CycleStart);
                curveReportString = curveReportString.Replace("#TORQUE_MIN#", _curveParameters.TorqueMin);
                curveReportString = curveReportString.Replace("#TORQUE_TARGET#", _curveParameters.TorqueTarget);
                curveReportString = curveReportString.Replace("#TORQUE_MAX#", _curveParameters.TorqueMax);
                curveReportString = curveReportString.Replace("#PREV_TORQUE_MIN#", _curveParameters.PrevailingTorqueMin);
                curveReportString = curveReportString.Replace("#PREV_TORQUE_MAX#", _curveParameters.PrevailingTorqueMax);
                curveReportString = curveReportString.Replace("#DRAG_TORQUE_RESULT#", _curveParameters.DragTorqueResult);
                curveReportString = curveReportString.Replace("#DRAG_TORQUE_TYPE#", _curveParameters.DragTorqueType);
                curveReportString = curveReportString.Replace("#DRAG_TORQUE_COMP#", _curveParameters.DragTorqueCompensation);
                curveReportString = curveReportString.Replace("#TORQUE_COEFFICIENT#", _curveParameters.LoadKCoefficient);
                curveReportString = curveReportString.Replace("#LOAD_RESULT#", _curveParameters.LoadResult);
                curveReportString = curveReportString.Replace("#BREAKAWAY_TORQUE#", _curveParameters.BreakawayTorque);
                curveReportString = curveReportString.Replace("#ANGLE_STATUS#", _curveParameters.AngleStatus);
                curveReportString = curveReportString.Replace("#ANGLE_RESULT_TIME#", _curveParameters.AngleResultTime);
                curveReportString = curveReportString.Replace("#ANGLE_RESULT_AT#", _curveParameters.AngleResultAt);
                curveReportString = curveReportString.Replace("#ANGLE_RESULT#", _curveParameters.AngleResult);
                curveReportString = curveReportString.Replace("#ANGLE_PEAK#", _curveParameters.AnglePeak);
                curveReportString = curveReportString.Replace("#ANGLE_THRESHOLD#", _curveParameters.AngleThreshold);
                curveReportString = curveReportString.Replace("#ANGLE_MIN#", _curveParameters.AngleMin);
                curveReportString = curveReportString.Replace("#ANGLE_TARGET#", _curveParameters.AngleTarget);
                curveReportString = curveReportString.Replace("#ANGLE_MAX#", _curveParameters.AngleMax);
                curveReportString = curveReportString.Replace("#PREV_ANGLE_MIN#", _curveParameters.PrevailingAngleMin);
                curveReportString = curveReportString.Replace("#PREV_ANGLE_MAX#", _curveParameters.PrevailingAngleMax);
                curveReportString = curveReportString.Replace("#BREAKAWAY_ANGLE#", _curveParameters.BreakawayAngle);
                // Runs after all substitutions so ampersands in device values are escaped for the
                // XML report definition. It also escapes every & already in the template, so a
                // template must not contain entity references: &lt; would become &amp;lt;.
                curveReportString = curveReportString.Replace( "&", "&amp;");

                // Same output name on every call, so each report overwrites the previous filled-in
                // file in the curve folder.
                curveReportFinalPath = Path.Combine(_curvePath, "CurveReport.rdlc");

                File.WriteAllText(curveReportFinalPath, curveReportString);

                // Reset drops any previously loaded definition so the viewer reads the new file
                // instead of a cached report.
                reportViewerCurve.Reset();
                reportViewerCurve.LocalReport.ReportPath = curveReportFinalPath;
                // Needed for the report to load the chart from a local file path given by
                // ImagePath.
                reportViewerCurve.LocalReport.EnableExternalImages = true;

                List<ReportParameter> listReportParameter = new List<ReportParameter>();
                // The name must match a parameter declared in the template; otherwise
                // SetParameters throws and the catch below only traces it.
                listReportParameter.Add(new ReportParameter("ImagePath", _chartImageFileName));
                reportViewerCurve.LocalReport.SetParameters(listReportParameter);

                // Renders the report with the definition and parameter set above.
                reportViewerCurve.RefreshReport();
            }
            catch (Exception ex)
            {
                // Errors are swallowed after tracing; the window stays open with an empty viewer
                // and the caller is not told.
                Utilities.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Comparison counterpart of LoadCurveReport: same template lookup, write and load steps,
        /// but only the print date and time are filled in.
        /// </summary>
        private void LoadCompareReport()
        {
            string compareReportTemplatePath = string.Empty;
            string compareReportString = string.Empty;
            string compareReportFinalPath = string.Empty;

            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // Same exact-name culture match as the curve report, with English as the fallback.
                switch (culture.Name)
                {
                    case "it-IT":
                        compareReportTemplatePath = Path.Combine(_curvePath, "CompareReport_IT.rdlc");
                        break;
                    case "fr-FR":
                        compareReportTemplatePath = Path.Combine(_curvePath, "CompareReport_FR.rdlc");
                        break;
                    case "de-DE":
                        compareReportTemplatePath = Path.Combine(_curvePath, "CompareReport_DE.rdlc");
                        break;
                    case "es-ES":
                        compareReportTemplatePath = Path.Combine(_curvePath, "CompareReport_ES.rdlc");
                        break;
                    case "zh-CN":
                        compareReportTemplatePath = Path.Combine(_curvePath, "CompareReport_CN.rdlc");
                        break;
                    default:
                        compareReportTemplatePath = Path.Combine(_curvePath, "CompareReport_EN.rdlc");
                        break;
                }

                compareReportString = File.ReadAllText(compareReportTemplatePath);

                compareReportString = compareReportString.Replace("#DATE#", DateTime.Now.ToShortDateString());
                compareReportString = compareReportString.Replace("#TIME#", DateTime.Now.ToLongTimeString());
                // Escaping follows the date and time substitution here too, so any ampersand in
                // the template text is escaped as well.
                compareReportString = compareReportString.Replace("&", "&amp;");

                // Written next to the templates under a fixed name, overwritten on each
                // comparison.
                compareReportFinalPath = Path.Combine(_curvePath, "CompareReport.rdlc");

                File.WriteAllText(compareReportFinalPath, compareReportString);

                reportViewerCurve.Reset();
                reportViewerCurve.LocalReport.ReportPath = compareReportFinalPath;
                reportViewerCurve.LocalReport.EnableExternalImages = true;

                List<ReportParameter> listReportParameter = new List<ReportParameter>();
                listReportParameter.Add(new ReportParameter("ImagePath", _chartImageFileName));
                reportViewerCurve.LocalReport.SetParameters(listReportParameter);

                reportViewerCurve.RefreshReport();
            }
            catch (Exception ex)
            {
                Utilities.Trace(ex.Message);
            }
        }

        #endregion
    }
}
