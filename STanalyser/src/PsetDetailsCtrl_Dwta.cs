using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using static CommunicationManagerBLM.Common;
using LogManagementBLM;

namespace STanalyser
{
    /// <summary>
    /// DF_UtilizationMode of a wrench-family pset. In data collection for tightening analysis the
    /// strategy control lets the user pick the unit and the whole range; every other mode takes the
    /// range from the wrench the pset is written for (PsetDetailsCtrl_Dwta.GetTorqueLimits).
    /// </summary>
    public enum Dwta_UtilizationMode
    {
        DataColletionTightAnalysis = 0
    }

    /// <summary>
    /// Pset editor of the wrench family (DeltaWrench and QShield psets): name and strategy on the
    /// control tab, the strategy's own control on the parameters tab. It is the sibling of
    /// PsetDetailsCtrl_Delta and saves the same way: to the database without a device, to the
    /// connected device otherwise.
    /// </summary>
    public partial class PsetDetailsCtrl_Dwta : UserControl
    {
        #region Constants

        /// <summary>
        /// Lowest torque of a pset whose range follows the wrench, as a part of the nominal torque.
        /// It stays below the tenth of the nominal torque under which the strategy controls warn
        /// that the target torque is too low.
        /// </summary>
        private const double TORQUE_LOWER_LIMIT_RATIO = 0.05;

        /// <summary>
        /// Target torque proposed for a new pset, as a part of the nominal torque: the quarter of
        /// the capacity that the pretightening window proposes as well.
        /// </summary>
        private const double DEFAULT_TARGET_TORQUE_RATIO = 0.25;

        /// <summary>
        /// Second field of the GetFeedbackType reply of a wrench that vibrates (DiagnosticWnd reads
        /// the same field).
        /// </summary>
        private const string FEEDBACK_TYPE_VIBRO = "1";

        // Characters of GeneralFlag (16 binary digits, counted from the left) that the strategy
        // controls read.
        private const int SLOPE_VARIANT_POSITION = 6;
        private const int VIBRATION_START_TYPE_POSITION = 7;
        private const int DRAG_TORQUE_MODE_POSITION = 8;
        private const int DRAG_TORQUE_OPTION_POSITION = 9;

        #endregion

        #region Members

        private bool _uiLoaded;
        private bool _newPset;
        private bool _copiedPset;
        private bool _feedbackTypeVibro;
        private short _deviceId;
        private short _currentStrategyId;
        private string _generalFlags;
        private string _psetName;
        private string _deviceRepsonse;
        private UserControl _strategyUserCtrl;
        private List<string> _psetNameList;

        private DocumentDataCollector.DT_PsetRow _currentPsetRow;

        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;

        #endregion

        #region Enumerations

        /// <summary>
        /// The order follows the tab page positions, so the values serve as tab indexes.
        /// </summary>
        enum TabPagesIndex
        {
            Control,
            Parameters
        }

        enum TreeViewAction
        {
            Insert,
            Update,
            Delete
        }

        #endregion

        #region Properties

        /// <summary>
        /// This reports whether there are unsaved changes, based on whether the save button is
        /// enabled.
        /// </summary>
        internal bool GetActionButtonState
        {
            get { return buttonPsetSave.Enabled; }
        }

        internal DocumentDataCollector.DT_PsetRow CurrentPsetRow
        {
            get { return _currentPsetRow; }
        }

        /// <summary>
        /// DF_General_Flag as 16 binary digits, the most significant first.
        /// </summary>
        internal string GeneralFlag
        {
            get { return _generalFlags; }
        }

        /// <summary>
        /// True when the connected wrench gives its feedback by vibration; the strategy controls then
        /// show the vibration start settings. Read from the device when the editor loads.
        /// </summary>
        internal bool IsFeedbackTypeVibro
        {
            get { return _feedbackTypeVibro; }
        }

        #endregion

        #region Constructor

        public PsetDetailsCtrl_Dwta(string psetName, bool newPset, bool copiedPset, Form mainFrame, Form documentLTAWnd, short deviceId = -1)
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            // Set initial values
            _uiLoaded = false;
            _newPset = newPset;
            _copiedPset = copiedPset;
            _feedbackTypeVibro = false;
            _psetName = psetName;
            _deviceId = deviceId;
            _currentPsetRow = null;
            _currentStrategyId = -1;
            _strategyUserCtrl = null;
            _generalFlags = String.Empty;
            _deviceRepsonse = String.Empty;
            _psetNameList = new List<string>();

            // The casts throw InvalidCastException unless the callers pass a MainFrame and a
            // DocumentLTAWnd.
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        #endregion

        #region Events

        private void PsetDetailsCtrl_Dwta_Load(object sender, EventArgs e)
        {
            string[] feedbackType = null;

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user interface for PSET OBJECT ...");

            if (!String.IsNullOrEmpty(_psetName.Trim()))
            {
                oPSetName.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oControlStrategy.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;

                // The feedback type is asked once, before the strategy control reads it.
                if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected() &&
                    StartSTanalyserManagement.STAProtocol.GetFeedbackType(out feedbackType) == CallResult.Success &&
                    feedbackType != null && feedbackType.Length >= 2)
                {
                    _feedbackTypeVibro = feedbackType[1].Equals(FEEDBACK_TYPE_VIBRO);
                }

                LoadPsetInfo();
                ManageStrategyList();
                LoadPsetNameList();
                ShowPsetInfo();
                // Until here SetActionButtonState ignores the change handlers, so filling the
                // controls marks nothing as changed.
                _uiLoaded = true;
            }
            else
            {
                oPSetName.Enabled = false;
                oControlStrategy.Enabled = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oPSetName, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oPSetName, 4);
                oErrorProvider.SetError(oPSetName, oPSetName.ErrorMessage);
            }

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for PSET OBJECT loaded!");
        }

        private void oPSetName_TextChanged(object sender, EventArgs e)
        {
            string invalidCharacters = string.Empty;

            if ((!Utilities.IsValidXmlInputText(this.oPSetName.Text, out invalidCharacters)))
            {
                this.oPSetName.ResetText();
                this.oPSetName.AppendText(invalidCharacters);
            }

            SetActionButtonState(true);
        }

        private void oControlStrategy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the strategy already shown does not rebuild its control, which would
            // overwrite the values in it with the defaults.
            if (_uiLoaded && Convert.ToInt16(oControlStrategy.SelectedValue) != _currentStrategyId)
            {
                _currentStrategyId = Convert.ToInt16(oControlStrategy.SelectedValue);
                LoadStrategyUserCtrl(false);
                SetActionButtonState(true);
            }
        }

        #endregion

        #region Methods

        private void LoadPsetInfo()
        {
            // Single quotes in the name are doubled so that the DataTable filter expression stays a
            // valid string literal.
            var oRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select("DF_Name = '" + _psetName.Replace("'", "''") + "'");

            if (oRow.Length > 0)
            {
                _currentPsetRow = (DocumentDataCollector.DT_PsetRow)oRow[0];
            }
        }

        private void LoadPsetNameList()
        {
            // The names of the other psets, which the name of this one must not repeat.
            var oRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select("DF_Number > 0", "DF_Name");

            _psetNameList.Clear();
            foreach (var oRow1 in oRow)
            {
                if (!oRow1["DF_Name"].ToString().Equals(_psetName))
                {
                    _psetNameList.Add(oRow1["DF_Name"].ToString());
                }
            }
        }

        /// <summary>
        /// The wrench family offers the strategies that have a wrench description; the others stay
        /// in the list, greyed out.
        /// </summary>
        private void ManageStrategyList()
        {
            List<ToolsTalkTellenorCombo.CustomComboItem> _customcomboitem = new List<ToolsTalkTellenorCombo.CustomComboItem>();

            _customcomboitem.AddRange((IEnumerable<ToolsTalkTellenorCombo.CustomComboItem>)oControlStrategy.DataSource);
            foreach (ToolsTalkTellenorCombo.CustomComboItem _obj in _customcomboitem)
            {
                _obj.ItemEnabled = !String.IsNullOrEmpty(Utilities.DWTA_GetStrategyDescription(Convert.ToByte(KnownDevices.DeltaWrenchTA), _obj.ItemValue));
            }

            oControlStrategy.DataSource = _customcomboitem;
        }

        private void ShowPsetInfo()
        {
            oPSetName.Text = _currentPsetRow.DF_Name;

            // Left padding to 16 digits keeps the positions the strategy controls read fixed.
            _generalFlags = Convert.ToString(_currentPsetRow.DF_General_Flag, 2).PadLeft(16, '0');

            if (_newPset && !_copiedPset)
            {
                // A new pset starts with the first wrench strategy and without torque correction,
                // the coefficient the strategy controls show by default.
                _currentPsetRow.DF_TorqueCorrectionCoefficient = 1;
                oControlStrategy.SelectedValue = Convert.ToByte(DataCollectorStrategies.Torque);
                LoadStrategyUserCtrl(false);
            }
            else
            {
                oControlStrategy.SelectedValue = _currentPsetRow.DF_StrategyId;
                LoadStrategyUserCtrl(true);
            }

            // A pset already linked to a tool or a campaign keeps its strategy.
            oControlStrategy.Enabled = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select("DF_Number = " + _currentPsetRow.DF_Number).Length == 0 &&
                                       DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select("DF_Number = " + _currentPsetRow.DF_Number).Length == 0;

            // New and copied psets start out changed, so save and undo are enabled on both this
            // panel and the main frame.
            if (_newPset)
            {
                buttonPsetSave.Enabled = true;
                buttonPsetUndo.Enabled = true;
                _mainFrame.oSaveLTABtn.Enabled = true;
                _mainFrame.oUndoLTABtn.Enabled = true;
            }

            _currentStrategyId = Convert.ToInt16(oControlStrategy.SelectedValue);
        }

        /// <summary>
        /// Swaps the parameter control for the strategy selected in oControlStrategy. True shows the
        /// stored pset, false the defaults of a new one.
        /// </summary>
        private void LoadStrategyUserCtrl(bool intializeStrategyUserCtrl)
        {
            UserControl strategyUserCtrl = null;

            groupBoxPsetParameters.Controls.Clear();

            switch ((DataCollectorStrategies)Convert.ToByte(oControlStrategy.SelectedValue))
            {
                case DataCollectorStrategies.Torque:
                    strategyUserCtrl = new Strategy_TorqueTime(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.TorqueAndAngle:
                    strategyUserCtrl = new Strategy_TorqueAndAngle(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.TorquePlusAngle:
                    strategyUserCtrl = new Strategy_TorquePlusAngle(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.PrevailingTorqueAC:
                    strategyUserCtrl = new Strategy_PrevailingTorque_AC(intializeStrategyUserCtrl) { ParentUserCtrl = this };
                    break;
                case DataCollectorStrategies.YieldPoint:
                    strategyUserCtrl = new Strategy_YieldPoint(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.ResidualTorqueAngleAutomatic:
                    strategyUserCtrl = new Strategy_ResidualTorqueAngleAuto(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.ResidualTorqueAngle:
                    strategyUserCtrl = new Strategy_ResidualTorqueAngle(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.PeakTorque:
                    strategyUserCtrl = new Strategy_PeakTorque(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.LooseAndTightening:
                    strategyUserCtrl = new Strategy_LooseAndTighten(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.DragTorque:
                    strategyUserCtrl = new Strategy_DragTorque(intializeStrategyUserCtrl) { ParentUserCtrl = this };
                    break;
                case DataCollectorStrategies.MinimumAfterBreakaway:
                    strategyUserCtrl = new Strategy_MinimumAfterBreakaway(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.ResidualIntersection:
                    strategyUserCtrl = new Strategy_ResidualIntersection(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
                case DataCollectorStrategies.SlopeChange:
                    strategyUserCtrl = new Strategy_SlopeChange(intializeStrategyUserCtrl) { ParentUserCtrlDwta = this };
                    break;
            }

            // A strategy without a wrench control leaves the group box empty and keeps the control
            // held before, as the Delta editor does.
            if (strategyUserCtrl != null)
            {
                _strategyUserCtrl = strategyUserCtrl;
                groupBoxPsetParameters.Controls.Add(strategyUserCtrl);
                strategyUserCtrl.Dock = DockStyle.Left;

                // As in the Delta editor, the slope change variant is read from GeneralFlag once the
                // control has its parent.
                if (strategyUserCtrl is Strategy_SlopeChange)
                {
                    ((Strategy_SlopeChange)strategyUserCtrl).LoadGeneralFlagsParams();
                }
            }
        }

        /// <summary>
        /// Enables or disables save and undo together, on this control and on the main window.
        /// Calls made before the screen has loaded are ignored.
        /// </summary>
        internal void SetActionButtonState(bool state)
        {
            if (_uiLoaded)
            {
                buttonPsetSave.Enabled = state;
                buttonPsetUndo.Enabled = state;
                _mainFrame.oSaveLTABtn.Enabled = state;
                _mainFrame.oUndoLTABtn.Enabled = state;
            }
        }

        #endregion

        #region Wrench torque range

        /// <summary>
        /// Nominal torque of the wrench the pset is written for (DF_Identifier, in Nm) times the
        /// torque correction coefficient, in the unit of the pset, rounded to two decimals.
        /// </summary>
        internal double GetNominalTorque(double torqueCorrectionCoefficient)
        {
            return Math.Round(GetWrenchNominalTorqueNm() * torqueCorrectionCoefficient * Utilities.GetUnitOfMeasureCoefficient(_currentPsetRow.DF_UnitOfMeasure), 2);
        }

        internal double GetDefaultTargetTorue(double torqueCorrectionCoefficient)
        {
            return Math.Round(GetNominalTorque(torqueCorrectionCoefficient) * DEFAULT_TARGET_TORQUE_RATIO, 2);
        }

        /// <summary>
        /// The torque range of the pset for the given correction coefficient, in the unit of the
        /// pset, and the label of that unit. The upper limit is the wrench's own (read from the
        /// device into DF_ToleranceTorqueValue, in Nm); without it the range stops at the nominal
        /// torque.
        /// </summary>
        internal string GetTorqueLimits(out double lowerLimit, out double upperLimit, double torqueCorrectionCoefficient)
        {
            double nominalTorque = GetNominalTorque(torqueCorrectionCoefficient);

            lowerLimit = Math.Round(nominalTorque * TORQUE_LOWER_LIMIT_RATIO, 2);
            upperLimit = nominalTorque;

            if (_currentPsetRow.DF_ToleranceTorqueValue > GetWrenchNominalTorqueNm())
            {
                upperLimit = Math.Round(_currentPsetRow.DF_ToleranceTorqueValue * torqueCorrectionCoefficient * Utilities.GetUnitOfMeasureCoefficient(_currentPsetRow.DF_UnitOfMeasure), 2);
            }

            return Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentPsetRow.DF_UnitOfMeasure.ToString());
        }

        /// <summary>
        /// Converts a torque from one unit (IDS_UNIT_MEASURE_n index) to another and keeps it within
        /// the given range, so a value stored in another unit still fits the text box showing it.
        /// </summary>
        internal double ApplyTorqueValueConversion(double value, byte fromUnitOfMeasure, byte toUnitOfMeasure, double lowerLimit, double upperLimit)
        {
            double convertedValue = Math.Round(value / Utilities.GetUnitOfMeasureCoefficient(fromUnitOfMeasure) * Utilities.GetUnitOfMeasureCoefficient(toUnitOfMeasure), 2);

            return Math.Min(Math.Max(convertedValue, lowerLimit), upperLimit);
        }

        /// <summary>
        /// Defaults of a new pset in data collection mode: the connected transducer's minimum,
        /// nominal and maximum torque, kept 0.05 inside its range, as the Delta editor does. Only in
        /// lab program mode; otherwise it returns false and the outs are 0.
        /// </summary>
        internal bool GetStrategyDefaultValues(out double lowTorque, out double nominalTorque, out double highTorque)
        {
            bool result = false;
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

            lowTorque = nominalTorque = highTorque = 0;

            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.LabProgram)
            {
                TransducerDigitalCtrl transducerDigitalCtrl = new TransducerDigitalCtrl(_mainFrame, _documentLTAWnd);

                if (transducerDigitalCtrl.LoadTransducerInfo() == CallResult.Success &&
                    !String.IsNullOrEmpty(transducerDigitalCtrl.TransducerInfo.MinTorque) &&
                    !String.IsNullOrEmpty(transducerDigitalCtrl.TransducerInfo.NominalTorque) &&
                    !String.IsNullOrEmpty(transducerDigitalCtrl.TransducerInfo.MaxTorque))
                {
                    lowTorque = Convert.ToDouble(transducerDigitalCtrl.TransducerInfo.MinTorque, culture) + 0.05;
                    nominalTorque = Math.Max(Convert.ToDouble(transducerDigitalCtrl.TransducerInfo.NominalTorque, culture) - 0.05, 0);
                    highTorque = Math.Max(Convert.ToDouble(transducerDigitalCtrl.TransducerInfo.MaxTorque, culture) - 0.05, 0);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// True when the connected wrench reports its nominal torque with its transducer data. Older
        /// wrenches do not; their psets keep the capacity already stored in the database.
        /// </summary>
        internal bool IsNominalTorqueManaged()
        {
            TransducerDigitalCtrl transducerDigitalCtrl = new TransducerDigitalCtrl(_mainFrame, _documentLTAWnd);

            return transducerDigitalCtrl.LoadTransducerInfo() == CallResult.Success && !String.IsNullOrEmpty(transducerDigitalCtrl.TransducerInfo.NominalTorque);
        }

        /// <summary>
        /// The capacity (Nm) stored with the wrench psets of the database, or an empty string when
        /// none has one.
        /// </summary>
        internal string GetNominalTorqueNmLegacy()
        {
            string nominalTorque = String.Empty;
            DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select("DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.DeltaWrench) + " AND DF_Identifier <> ''", "DF_Number");

            if (rows.Length > 0)
            {
                nominalTorque = rows[0]["DF_Identifier"].ToString();
            }

            return nominalTorque;
        }

        /// <summary>
        /// DF_Identifier holds the capacity of the wrench as written by the pset dialog or read from
        /// the device; text that is not a number counts as 0.
        /// </summary>
        private double GetWrenchNominalTorqueNm()
        {
            double nominalTorqueNm = 0;

            Double.TryParse(_currentPsetRow.DF_Identifier, NumberStyles.Float, CultureInfo.CurrentCulture, out nominalTorqueNm);

            return nominalTorqueNm;
        }

        #endregion
    }
}
