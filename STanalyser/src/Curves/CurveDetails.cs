/*
 * Shows one curve from a CurveInfo in a TeeChart user control and lets the user pick among four
 * plot kinds, show or hide limit lines and result points, and toggle a cursor. On Load it sets the
 * localized texts and processes the curve through CurveProcessing. It then loads the parameters
 * and appends extra chart series that depend on the strategy and device ids. Each plot-kind radio
 * button reloads parameters, refreshes the point check boxes, redraws and updates the cursor, in
 * that order. The check boxes and cursor tools each forward to one plotting or cursor method,
 * passing their new state or event data.
 */
#region Using directives ---------------------------------------------0

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ResourcesToolsTalkTELLENOR;
using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;

//References TeeChart 
using Steema.TeeChart;
using Steema.TeeChart.Styles;

#endregion -----------------------------------------------------------0

namespace STanalyser.Curves
{
    #region Class --------------------------------------------------0

    /// <summary>
    /// Curve user control
    /// </summary>   

    public partial class CurveDetails : UserControl
    {
        #region Variables ------------------------------------------1

        /// <summary>
        /// Each *_POSITION constant pairs with the *_LENGTH constant after it, as a start and a
        /// count. The drag torque field spans two units while the breakaway and compensation fields
        /// span one each.
        /// </summary>
        private  const int BREAKAWAY_POSITION = 4;
        private  const int BREAKAWAY_LENGTH = 1;
        private  const int COMPENSATION_POSITION = 5;
        private  const int COMPENSATION_LENGTH = 1;
        private  const int DRAG_TORQUE_POSITION = 6;
        private  const int DRAG_TORQUE_LENGTH = 2;

        /// <summary>
        /// Set true at the start of CurveDetails_Load and back to false at its end, so it marks the
        /// span in which the control is being filled.
        /// </summary>
        private bool _loading = false;
        /// <summary>
        /// Starts at 0 in the constructor. CurveDetails_Load compares it against four KnownDevices
        /// values to decide whether breakaway points can be added.
        /// </summary>
        private System.Byte _deviceId;
        /// <summary>
        /// Declared Int16 but cast to Byte wherever it is tested in Load. In the default unchecked
        /// context only the low 8 bits survive, so a value of 300 would be tested as 44.
        /// </summary>
        private System.Int16 _strategyId;
        private System.String _generalFlags;
        /// <summary>
        /// Constructor argument, shared with _curveProcessing, which is built from the same
        /// instance.
        /// </summary>
        private CurveInfo _curveInfo;
        /// <summary>
        /// Created in the constructor but not processed until LoadCurveData runs during Load. Code
        /// reading CurvePoints before Load sees unprocessed data.
        /// </summary>
        private CurveProcessing _curveProcessing;
        #endregion ---------------------------------------------------1

        #region Controls -------------------------------------------1

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerParameters;
        private System.Windows.Forms.PropertyGrid propertyGridParameters;
        private System.Windows.Forms.GroupBox groupBoxResults;
        private System.Windows.Forms.GroupBox groupBoxLimits;
        private System.Windows.Forms.GroupBox groupBoxCurveType;
        private System.Windows.Forms.PictureBox pictureBoxTorqeAngleTime;
        private System.Windows.Forms.PictureBox pictureBoxTorqueAngle;
        private System.Windows.Forms.PictureBox pictureBoxAngleTime;
        private System.Windows.Forms.PictureBox pictureBoxTorqueTime;
        private System.Windows.Forms.RadioButton radioButtonTorqueTime;
        private System.Windows.Forms.RadioButton radioButtonTorqueAngle;
        private System.Windows.Forms.RadioButton radioButtonAngleTime;
        private System.Windows.Forms.RadioButton radioButtonTorqueAngleTime;
        private System.Windows.Forms.PictureBox pictureBoxAngleMin;
        private System.Windows.Forms.PictureBox pictureBoxAngleTarget;
        private System.Windows.Forms.PictureBox pictureBoxAngleMax;
        private System.Windows.Forms.PictureBox pictureBoxTorqueMin;
        private System.Windows.Forms.PictureBox pictureBoxTorqueTarget;
        private System.Windows.Forms.PictureBox pictureBoxTorqueMax;
        private System.Windows.Forms.PictureBox pictureBoxAngleResult;
        private System.Windows.Forms.PictureBox pictureBoxTorqueResult;
        private System.Windows.Forms.CheckBox checkBoxTorqueTarget;
        private System.Windows.Forms.CheckBox checkBoxTorqueMax;
        private System.Windows.Forms.CheckBox checkBoxTorqueMin;
        private System.Windows.Forms.CheckBox checkBoxAngleMin;
        private System.Windows.Forms.CheckBox checkBoxAngleTarget;
        private System.Windows.Forms.CheckBox checkBoxAngleMax;
        private System.Windows.Forms.CheckBox checkBoxAngleResult;
        private System.Windows.Forms.CheckBox checkBoxTorqueResult;
        private Steema.TeeChart.TChart teeChartCurve;
        private System.Windows.Forms.SplitContainer splitContainerChart;
        private Steema.TeeChart.Styles.Line lineTorqueTime;
        private Steema.TeeChart.Styles.Line lineAngleTime;
        private Steema.TeeChart.Styles.FastLine fastLineTorqueMax;
        private Steema.TeeChart.Styles.FastLine fastLineTorqueTarget;
        private Steema.TeeChart.Styles.FastLine fastLineTorqueMin;
        private Steema.TeeChart.Styles.FastLine fastLineAngleMax;
        private Steema.TeeChart.Styles.FastLine fastLineAngleTarget;
        private Steema.TeeChart.Styles.FastLine fastLineAngleMin;
        private Steema.TeeChart.Styles.Points pointsTorqueResult;
        private Steema.TeeChart.Styles.Points pointsAngleResult;
        private System.Windows.Forms.CheckBox checkBoxAnglePeak;
        private System.Windows.Forms.CheckBox checkBoxTorquePeak;
        private System.Windows.Forms.PictureBox pictureBoxAnglePeak;
        private System.Windows.Forms.PictureBox pictureBoxTorquePeak;
        private Steema.TeeChart.Styles.Points pointsTorquePeak;
        private Steema.TeeChart.Styles.Points pointsAnglePeak;
        private System.Windows.Forms.Button buttonCursor;
        private Steema.TeeChart.Tools.CursorTool cursorTorqueTime;
        private Steema.TeeChart.Tools.CursorTool cursorAngleTime;
        private Steema.TeeChart.Tools.CursorTool cursorTorqueAngle;
        private System.Windows.Forms.Label labelCursor;
        private System.Windows.Forms.SplitContainer splitContainerCursor;
        private Steema.TeeChart.Tools.CursorTool cursorToolTorqueAngleTime;
        private Steema.TeeChart.Styles.Line lineTorqueAngle;
        private System.Windows.Forms.CheckBox checkBoxBreakawayAngle;
        private System.Windows.Forms.PictureBox pictureBoxBreakawayAngle;
        private System.Windows.Forms.CheckBox checkBoxBreakawayTorque;
        private System.Windows.Forms.PictureBox pictureBoxBreakawayTorque;
        private Steema.TeeChart.Styles.Points pointsBreakawayTorque;
        private Steema.TeeChart.Styles.Points pointsBreakawayAngle;
        #endregion ---------------------------------------------------1

        #region Properties ---------------------------------------------------1

        /// <summary>
        /// Exposes the live chart instance itself, so callers can modify the same chart this
        /// control draws on.
        /// </summary>
        public Steema.TeeChart.TChart CurveChart
        {
            get { return teeChartCurve; }
        }
        public CurveProcessing CurvePoints
        {
            get { return _curveProcessing; }
        }

        /// <summary>
        /// Reads through to _curveInfo on every access rather than caching a copy.
        /// </summary>
        public CurveParametersDisplayed CurveParametersDisplayed
        {
            get { return _curveInfo.CurveParametersDisplayed; }
        }
        #endregion Properties ------------------------------------------------1

        #region Constructor  -------------------------------------------1

        /// <summary>
        /// Curve detail plot user control
        /// </summary>
        public CurveDetails(CurveInfo curveInfo)
        {
            // Must run before any field is touched, because it creates every designer control and
            // series that the rest of the class uses.
            InitializeComponent();

            _deviceId = 0;
            _strategyId = 0;
            _loading = false;
            _curveInfo = curveInfo;
            _generalFlags = String.Empty;
            // Only constructs the processor; ProcessCurveData is deferred to LoadCurveData in
            // CurveDetails_Load.
            _curveProcessing = new CurveProcessing(curveInfo);
        }


        #endregion -----------------------------------------------------1

        #region Event management ---------------------------------------1

        private void CurveDetails_Load(object sender, EventArgs e)
         {
            String unitMeasuredText = String.Empty;

            Color pointColor = Color.Transparent;            

            // Raised for the whole body and cleared only at the last line.
            _loading = true;

            // Builds a resource key from the numeric unit; for example a MeasuredUnit that
            // converts to 3 yields the key "IDS_UNIT_MEASURE_3". Any exception is swallowed. If
            // the conversion fails, the text stays empty; if only the lookup fails, the text keeps
            // the bare number, such as "3".
            try
            {
                unitMeasuredText = Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit).ToString();
                unitMeasuredText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + unitMeasuredText);
            }
            catch { }

            // The "#UNIT#" placeholder is replaced for every label that shows torque, while the
            // angle-time label at the next line has no replacement applied.
            this.radioButtonTorqueTime.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_TYPE_0").Replace("#UNIT#", unitMeasuredText);
            this.radioButtonAngleTime.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_TYPE_1");
            this.radioButtonTorqueAngle.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_TYPE_2").Replace("#UNIT#", unitMeasuredText);
            this.radioButtonTorqueAngleTime.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_TYPE_3").Replace("#UNIT#", unitMeasuredText);
            this.groupBoxCurveType.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TYPE");
            this.groupBoxLimits.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_LIMITS");
            this.groupBoxResults.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_RESULTS");
            this.checkBoxAngleMin.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_MIN"); 
            this.checkBoxAngleTarget.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_TARGET");
            this.checkBoxAngleMax.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_MAX");
            this.checkBoxAnglePeak.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_PEAK");
            this.checkBoxAngleResult.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_RESULT");
            this.checkBoxBreakawayAngle.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_BREAKAWAY_ANGLE");
            this.checkBoxTorqueMin.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_MIN");
            this.checkBoxTorqueTarget.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_TARGET");
            this.checkBoxTorqueMax.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_MAX");
            this.checkBoxTorquePeak.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_PEAK");
            this.checkBoxTorqueResult.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_RESULT");
            this.checkBoxBreakawayTorque.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_BREAKAWAY_TORQUE");
            // The cursor label and button text are set here and again after the two loads below.
            this.labelCursor.ResetText();
            this.buttonCursor.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_CURSOR_SHOW");
            
            // Order matters: the curve points are processed before the parameters are loaded.
            LoadCurveData();
            LoadCurveParameters();
 
            labelCursor.ResetText();
            // Starts the cursor in the hidden state; buttonCursor_Click flips this Tag and
            // ManageCursorStatus reads it. Setting it after the loads means the cursor starts
            // hidden whatever those calls left.
            buttonCursor.Tag = false;
            buttonCursor.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_CURSOR_SHOW");
            
            #region Prevailing Torque/Angle management
            // Matches either of two strategy families and adds four limit series, each created by
            // CreateSeriesLimit with the pen colour of the existing limit line it mirrors. Each
            // existing series is cast to FastLine, so the series at those SeriesIndex positions
            // must be FastLine instances or the cast throws.
            if ((BaseObjectsUIBLM.Utilities.IsPrevailingTorqueStrategyAC((Byte)_strategyId)) ||
                (BaseObjectsUIBLM.Utilities.IsResidualIntersectionStrategy((Byte)_strategyId)))
            {
                pointColor = ((FastLine)teeChartCurve.Series[(Int32)SeriesIndex.TorqueMax]).LinePen.Color;
                // Series.Add appends, so these four series come after all designer series. Their
                // indices depend on the series count already present.
                teeChartCurve.Series.Add(CreateSeriesLimit("PrevailingTorqueMax", pointColor));
                pointColor = ((FastLine)teeChartCurve.Series[(Int32)SeriesIndex.TorqueMin]).LinePen.Color;
                teeChartCurve.Series.Add(CreateSeriesLimit("PrevailingTorqueMin", pointColor));
                pointColor = ((FastLine)teeChartCurve.Series[(Int32)SeriesIndex.AngleMax]).LinePen.Color;
                teeChartCurve.Series.Add(CreateSeriesLimit("PrevailingAngleMax", pointColor));
                pointColor = ((FastLine)teeChartCurve.Series[(Int32)SeriesIndex.AngleMin]).LinePen.Color;
                teeChartCurve.Series.Add(CreateSeriesLimit("PrevailingAngleMin", pointColor));
            }
            #endregion 
            #region Residual Torque/Angle management

            // Two nested conditions: the device must be one of the four listed and the strategy
            // must be a residual torque/angle automatic one. Otherwise the two breakaway Points
            // series stay outside the chart's Series collection.
            if ((_deviceId == (Byte)KnownDevices.ADD64) ||
                (_deviceId == (Byte)KnownDevices.ADD128) ||
                (_deviceId == (Byte)KnownDevices.XDL129) ||
                (_deviceId == (Byte)KnownDevices.XDL000))
            {
                if (BaseObjectsUIBLM.Utilities.IsResidualTorqueAngleAutomaticStrategy((Byte)_strategyId))
                {
                    // When the prevailing block above also matched, these two are appended after
                    // its four series, so their positions shift by four.
                    teeChartCurve.Series.Add(pointsBreakawayTorque);
                    teeChartCurve.Series.Add(pointsBreakawayAngle);
                }
            }
            #endregion

            _loading = false;
        }

        #region Curve points selection -------------------------------1

        /// <summary>
        /// CheckedChanged fires whenever Checked changes in either direction. This handler
        /// therefore runs both when the button is cleared and when it is set, and it does not test
        /// its own Checked value. Parameters are reloaded first so the status and plot calls use
        /// current values, and the cursor is handled last, after the curve is drawn. Torque-time
        /// disables the angle selections before plotting.
        /// </summary>
        private void radioButtonTorqueTime_CheckedChanged(object sender, EventArgs e)
        {
            LoadCurveParameters();
            ManagePeakPointsStatus();
            ManageTorqueResultPointStatus();
            ManageAngleResultPointStatus();
            ManageBreakawayTorquePointStatus();
            ManageBreakawayAnglePointStatus();
            DisableAngleSelections();
            PlotTorqueTimeCurve();

            ManageCursorStatus();
        }

        /// <summary>
        /// Same sequence as the torque-time handler, except it disables the torque selections
        /// instead, since this view plots only angle against time.
        /// </summary>
        private void radioButtonAngleTime_CheckedChanged(object sender, EventArgs e)
        {
            LoadCurveParameters();
            ManagePeakPointsStatus();
            ManageTorqueResultPointStatus();
            ManageAngleResultPointStatus();
            ManageBreakawayTorquePointStatus();
            ManageBreakawayAnglePointStatus();
            DisableTorqueSelections();
            PlotAngleTimeCurve();

            ManageCursorStatus();
        }

        /// <summary>
        /// Same sequence, but no selection group is disabled, because this view uses both torque
        /// and angle.
        /// </summary>
        private void radioButtonTorqueAngle_CheckedChanged(object sender, EventArgs e)
        {
            LoadCurveParameters();
            ManagePeakPointsStatus();
            ManageTorqueResultPointStatus();
            ManageAngleResultPointStatus();
            ManageBreakawayTorquePointStatus();
            ManageBreakawayAnglePointStatus();
            
            PlotTorqueAngleCurve();

            ManageCursorStatus();
        }

        /// <summary>
        /// Same sequence as torque-angle, with neither selection group disabled before plotting the
        /// combined curve.
        /// </summary>
        private void radioButtonTorqueAngleTime_CheckedChanged(object sender, EventArgs e)
        {
            LoadCurveParameters();
            ManagePeakPointsStatus();
            ManageTorqueResultPointStatus();
            ManageAngleResultPointStatus();
            ManageBreakawayTorquePointStatus();
            ManageBreakawayAnglePointStatus();

            PlotTorqueAngleTimeCurve();

            ManageCursorStatus();
        }
        #endregion ---------------------------------------------------1

        #region Limit management -------------------------------------1

        /// <summary>
        /// Each limit check box maps one-to-one to its Plot...Limit method and passes its new
        /// Checked value, so checking and unchecking go through the same call.
        /// </summary>
        private void checkBoxTorqueMax_CheckedChanged(object sender, EventArgs e)
        {
            PlotTorqueMaxLimit(checkBoxTorqueMax.Checked);
        }

        private void checkBoxTorqueTarget_CheckedChanged(object sender, EventArgs e)
        {
            PlotTorqueTargetLimit(checkBoxTorqueTarget.Checked);
        }

        private void checkBoxTorqueMin_CheckedChanged(object sender, EventArgs e)
        {
            PlotTorqueMinLimit(checkBoxTorqueMin.Checked);
        }

        private void checkBoxAngleMax_CheckedChanged(object sender, EventArgs e)
        {
            PlotAngleMaxLimit(checkBoxAngleMax.Checked);
        }

        private void checkBoxAngleTarget_CheckedChanged(object sender, EventArgs e)
        {
            PlotAngleTargetLimit(checkBoxAngleTarget.Checked);
        }
                
        private void checkBoxAngleMin_CheckedChanged(object sender, EventArgs e)
        {
            PlotAngleMinLimit(checkBoxAngleMin.Checked);
        }
        #endregion ---------------------------------------------------1

        #region Result management ------------------------------------1

        /// <summary>
        /// Result, peak and breakaway check boxes follow the same pattern: each forwards its
        /// Checked value to the matching Plot...Point method.
        /// </summary>
        private void checkBoxTorqueResult_CheckedChanged(object sender, EventArgs e)
        {
            PlotTorqueResultPoint(checkBoxTorqueResult.Checked);
        }

        private void checkBoxTorquePeak_CheckedChanged(object sender, EventArgs e)
        {
            PlotTorquePeakPoint(checkBoxTorquePeak.Checked);
        }

        private void checkBoxAngleResult_CheckedChanged(object sender, EventArgs e)
        {
            PlotAngleResultPoint(checkBoxAngleResult.Checked);
        }

        private void checkBoxAnglePeak_CheckedChanged(object sender, EventArgs e)
        {
            PlotAnglePeakPoint(checkBoxAnglePeak.Checked);
        }
        /// <summary>
        /// The breakaway torque points join the chart only for the device and strategy combinations
        /// tested in CurveDetails_Load.
        /// </summary>
        private void checkBoxBreakawayTorque_CheckedChanged(object sender, EventArgs e)
        {
            PlotBreakawayTorquePoint(checkBoxBreakawayTorque.Checked);
        }
        private void checkBoxBreakawayAngle_CheckedChanged(object sender, EventArgs e)
        {
            PlotBreakawayAnglePoint(checkBoxBreakawayAngle.Checked);
        }
        #endregion ---------------------------------------------------1

        #region Cursor selection events-------------------------------1


        /// <summary>
        /// Flips the boolean kept in the button's Tag. Convert.ToBoolean returns false for a null
        /// Tag, so a first click before Load would still switch to true. ManageCursorStatus then
        /// applies the new state.
        /// </summary>
        private void buttonCursor_Click(object sender, EventArgs e)
        {
            if (System.Convert.ToBoolean(buttonCursor.Tag))
            {
                buttonCursor.Tag = false;
            }
            else
            {
                buttonCursor.Tag = true;
            }

            ManageCursorStatus();
        }

        /// <summary>
        /// All four cursor tools share ManageCursorValues and pass only the event arguments, so
        /// that method receives no sender to tell which tool moved.
        /// </summary>
        private void cursorTorqueTime_Change(object sender, Steema.TeeChart.Tools.CursorChangeEventArgs e)
        {
            ManageCursorValues(e);
        }

        private void cursorAngleTime_Change(object sender, Steema.TeeChart.Tools.CursorChangeEventArgs e)
        {
            ManageCursorValues(e);
        }

        private void cursorTorqueAngle_Change(object sender, Steema.TeeChart.Tools.CursorChangeEventArgs e)
        {
            ManageCursorValues(e);
        }

        private void cursorToolTorqueAngleTime_Change(object sender, Steema.TeeChart.Tools.CursorChangeEventArgs e)
        {
            ManageCursorValues(e);
        }
        #endregion ---------------------------------------------------1
       
        #region Load curve data ---------------------------------------------1

        /// <summary>
        /// Runs ProcessCurveData on the shared CurveProcessing instance. It is called once from
        /// CurveDetails_Load, before LoadCurveParameters.
        /// </summary>
        private void LoadCurveData()
        {
            _curveProcessing.ProcessCurveData();
        }
        #endregion Load curve data ------------------------------------------1

        #endregion -----------------------------------------------------1
    }
    #endregion -----------------------------------------------------0
}
