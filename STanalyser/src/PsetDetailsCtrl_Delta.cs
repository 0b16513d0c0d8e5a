/*
 * Shows and edits the settings of one Pset in a WinForms user control: name, transducer, barcode
 * and VIN checks, calibration, strategy, test and check types, batch, pulse, angle and tolerance
 * options. The Load handler reads the device type and Pset data and checks the control strategy.
 * If that check passes, it fills the selection lists, shows the values and only then sets
 * _uiLoaded; if the name is blank or the check fails, it disables the control and flags the field
 * with the error provider. After load, the change handlers keep dependent controls consistent by
 * enabling, clearing or clamping fields and reloading strategy, test-type and tolerance data. They
 * also call SetActionButtonState(true) so the save button reflects pending edits, while
 * _currentStrategyId and _currentTestType cache the last applied selections so reloads run only on
 * a real change.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using System.ComponentModel;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using LogManagementBLM;

namespace STanalyser
{
    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        #region Constants

        private const String VIN_CONDITION_0 = "00";  // VIN Condition 0 - no condition
        private const String VIN_CONDITION_1 = "11";  // VIN Condition 1 - always same VIN required
        private const String VIN_CONDITION_2 = "01";  // VIN Condition 2 - checks only the date and year and month

        // SPC batch size
        private const int SPC_MIN_BATCH_SIZE = 3;
        /// <summary>
        /// The SPC bounds are applied in oTestType_SelectedIndexChanged, which clamps the batch
        /// size text into the range 3 to 10 when SPC is selected.
        /// </summary>
        private const int SPC_MAX_BATCH_SIZE = 10;

        // Free angle batch size
        private const int FREE_ANGLE_MIN_BATCH_SIZE = 10;
        private const int FREE_ANGLE_MAX_BATCH_SIZE = 30;

        // Statistic Type Offset
        private const byte STATISTIC_TYPE_OFFSET = 2;

        // PTP DEFAULT DATA
        private const int PTP_DEFAULT_BATCH_SIZE = 25;
        private const int PTP_MAX_END_TIME = 2;
        private const double PTP_TORQUE_COEFFICIENT_DEF_VALUE = 0.18;

        // Double Barcode
        private const int DOUBLE_BARCODE_START_ORDER_POSITION = 2;
        private const int DOUBLE_BARCODE_VIN_REQUIRED_POSITION = 4;

        // Peak Detection Strategy
        private const int PEAK_DETECTION_POSITION = 7;
        /// <summary>
        /// These are the defaults written to the power-tool strategy's SecondThreshold by
        /// comboBoxPeakDetection_SelectedIndexChanged: selection index 1 gives the LAST_PEAK value
        /// of 50, and any other index gives the FIRST_PEAK value of 90.
        /// </summary>
        private const int SECOND_THRESHOLD_DEFAULT_FIRST_PEAK = 90;
        private const int SECOND_THRESHOLD_DEFAULT_LAST_PEAK = 50;

        // Angle check strategy
        private const int CHECK_ANAGLE_POSITION = 9;

        // Tolerance Angle
        private const int TOLERANCE_ANGLE_VALUE_MIN = 1;
        private const int TOLERANCE_ANGLE_VALUE_MAX = 360;

        // Tolerance Torque
        private const double TOLERANCE_TORQUE_VALUE_MIN = 0.01;
        private const double TOLERANCE_TORQUE_VALUE_MAX = 1000;

        // Tolerance Percentage
        private const int TOLERANCE_PERCENTAGE_DEFAULT_INDEX = 0;
        private const int TOLERANCE_PERCENTAGE_VALUE_MIN = 1;
        private const int TOLERANCE_PERCENTAGE_VALUE_MAX = 100;

        // Tolerance Value
        private const int TOLERANCE_VALUE_DEFAULT_VALUE = 1;

        // Firmware Major and Minor Version Required By Strategy
        private const int MAJOR_VERSION_REQUIRED_PEAK_DETECTION = 2;
        private const int MINOR_VERSION_REQUIRED_PEAK_DETECTION = 6;

        private const int MAJOR_VERSION_REQUIRED_FREE_ANGLE = 2;
        private const int MINOR_VERSION_REQUIRED_FREE_ANGLE = 7;

        private const int MAJOR_VERSION_REQUIRED_DOUBLE_BARCODE = 2;
        private const int MINOR_VERSION_REQUIRED_DOUBLE_BARCODE = 9;

        private const int MAJOR_VERSION_REQUIRED_VDI = 2;
        private const int MINOR_VERSION_REQUIRED_VDI = 10;

        #endregion

        #region Members

        /// <summary>
        /// Stays false until PsetDetailsCtrl_Load has finished filling and showing all data. The
        /// handlers test it so that events raised while controls are populated programmatically
        /// skip their dependent logic, such as enabling fields or reloading strategy data.
        /// </summary>
        private bool _uiLoaded;
        private bool _newPset;
        private bool _copiedPset;
        private bool _tabParameterLoaded;
        private bool _vinRequired;
        byte _deviceType;
        private short _deviceId;
        /// <summary>
        /// Starts at -1 and holds the strategy id last applied by
        /// oControlStrategy_SelectedIndexChanged, so re-selecting the same strategy does not reload
        /// test types and strategy info.
        /// </summary>
        private short _currentStrategyId;
        private byte _currentUnitOfMeasureId;
        /// <summary>
        /// Starts at -1 and holds the test type index last applied by
        /// oTestType_SelectedIndexChanged, so the SPC and non-SPC adjustments run only when the
        /// index actually changes.
        /// </summary>
        private int _currentTestType;
        private string _generalFlags;
        private string _psetName;
        private string _deviceRepsonse;
        private string _vinCondition;
        /// <summary>
        /// Typed as object, so callers must test its runtime type before use; the peak detection
        /// handler acts only when it is a Strategy_PowerTool.
        /// </summary>
        private object _strategyUserCtrl;
        private List<string> _psetNameList;

        /// <summary>
        /// Null after construction. The transducer checkbox handler reads DF_DeviceFamilyType from
        /// it once _uiLoaded is true, so it must be set by then.
        /// </summary>
        private DocumentDataCollector.DT_PsetRow _currentPsetRow;

        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;

        #endregion

        #region Controls

        private IContainer components;
        private TabControl tabControlPsetDetails;
        private TabPage tabPagePsetControl;
        private TabPage tabPagePsetParameters;
        private SplitContainer splitContainerPsetDetails;
        private SplitContainer splitContainerPsetButtons;
        private Button buttonPsetSave;
        private Panel panelPsetButtonUndo;
        private Button buttonPsetUndo;
        private GroupBox groupBoxPsetGeneral;
        private TabPage tabPagePsetOptions;
        private Label olabelTestType;
        private Label oLabelBarCodeRequired;
        private Label oLabeBarCode;
        private Label oLabelCheckType;
        private Label oLabeTransducerRequired;
        private Label oLabelTransducer;
        private Label oLabelName;
        private Label oLabelControlStrategy;
        private ToolsTalkTellenorCheckBox oTransducerRequired;
        private ToolsTalkTellenorTextBox oTransducerSN;
        private ToolsTalkTellenorTextBox oPSetName;
        private ToolsTalkTellenorCheckBox oBarCodeRequired;
        private Label oImagePsetAlredyLinked;
        private Button oButtonSelectionTransducer;
        private ImageList oImageListLarge;
        private ErrorProvider oErrorProvider;
        private ImageList oImageList;
        private GroupBox groupBoxPsetParameters;
        private Label oLabelRotationDirection;
        private Label oLabelPeakMin;
        private Label oLabelBatchCount;
        private Label oLabelBatchSize;
        private Label oLabelEndTime;
        private Label oLabelCuttingFrequency;
        private Label oLabelMaxPulse;
        private Label oLabelMinPulse;
        private GroupBox oGroupBoxPsetOptionsTime;
        private Label oLabelEndTimeUnit;
        private ToolsTalkTellenorTextBox oEndTime;
        private GroupBox oGroupBoxPsetOptionsBatch;
        private ToolsTalkTellenorCheckBox oBatchCount;
        private ToolsTalkTellenorTextBox oBatchSize;
        private GroupBox oGroupBoxPsetOptionsPulse;
        private ToolsTalkTellenorTextBox oMaxPulse;
        private ToolsTalkTellenorTextBox oMinPulse;
        private GroupBox oGroupBoxPsetOptionsFilter;
        private GroupBox oGroupBoxPsetOptionsRotation;
        private GroupBox oGroupBoxPsetOptionsMonitor;
        private Label oImageRotationDirection;
        private ComboBox oCheckType;
        private ComboBox oTestType;
        private ComboBox oCuttingFrequency;
        private ComboBox oPeakMin;
        private ComboBox oRotationDirection;
        private Label oImageRotationDirectionReverse;
        private ToolsTalkTellenorCombo oControlStrategy;
        private ToolsTalkTellenorTextBox oBarCode;
        private Label oLabelCalibrationRequired;
        private CheckBox oCheckBoxCalibrationRequired;
        private Label oLabelCalibrationDate;
        private ToolsTalkTellenorTextBox oTextBoxCalibrationDate;
        private GroupBox oGroupBoxPsetOptionsAngleResult;
        private Label oLabelAnglePeak;
        private ComboBox oAngleResultAt;
        private Label oLabelAbortTimeUM;
        private ToolsTalkTellenorTextBox oAbortTime;
        private Label oLabelAbortTime;
        private GroupBox oGroupBoxPsetOptionsMonitorTightening;
        private Label oLabeCheckAlreadyTighteningAngleUM;
        private ToolsTalkTellenorTextBox oCheckAngleValue;
        private ToolsTalkTellenorCheckBox oCheckAngle;
        private Label oLabelCheckAngle;
        private Label labelStatisticType;
        private ComboBox comboBoxStatisticType;
        private ToolsTalkTellenorTextBox textBoxNotes;
        private Label labelNotes;
        private TabPage tabPageExtendedOptions;
        private GroupBox groupBoxToleranceAngle;
        private RadioButton radioButtonAngleValue;
        private RadioButton radioButtonAnglePercentage;
        private GroupBox groupBoxToleranceTorque;
        private RadioButton radioButtonTorqueValue;
        private RadioButton radioButtonTorquePercentage;
        private ComboBox comboBoxToleranceAngle;
        private ComboBox comboBoxToleranceTorque;
        private ComboBox comboBoxPeakDetection;
        private ToolsTalkTellenorCheckBox checkBoxVinRequired;
        private Label labelVinRequired;
        private Label labelCalibrationIntervalWarning;
        private ComboBox comboBoxTransducerType;
        private Label labelTransducerType;
        private Label labelVinCondition;
        private ComboBox comboBoxVinCondition;
        private Label labelVinWarning;

        #endregion

        #region Enumerations

        /// <summary>
        /// The members have explicit values 0 and 1, so their integer values stay fixed if the
        /// members are reordered.
        /// </summary>
        public enum LatestsPsetPage
        {
            NAME_CHECK = 0,
            VIN_VALIDATION = 1
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reports whether the save button is enabled. The change handlers enable it through
        /// SetActionButtonState(true) whenever the user edits a field.
        /// </summary>
        internal bool GetActionButtonState
        {
            get { return buttonPsetSave.Enabled; }
        }

        internal DocumentDataCollector.DT_PsetRow CurrentPsetRow
        {
            get { return _currentPsetRow; }
        }

        internal bool IsCheckTypeOnlyTorque
        {
            get
            {
                // Compares the combo's selected index with the enum value, so the items in
                // oCheckType must be in the same order as the CheckTypes values; no selection
                // (index -1) yields false.
                if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.OnlyTorque))
                    return true;
                else
                    return false;
            }
        }

        internal bool IsCheckTypeOnlyAngle
        {
            get
            {
                if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.OnlyAngle))
                    return true;
                else
                    return false;
            }
        }

        internal bool IsCheckTypeTorqueAndAngle
        {
            get
            {
                if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.TorqueAndAngle))
                    return true;
                else
                    return false;
            }
        }

        internal bool IsTestTypeCmCmk
        {
            get
            {
                // Like the check-type properties, this relies on the oTestType items being ordered
                // as the TestTypes values.
                if (oTestType.SelectedIndex == Convert.ToInt32(TestTypes.CmCmk))
                    return true;
                else
                    return false;
            }
        }

        internal bool IsTestTypeSPC
        {
            get
            {
                if (oTestType.SelectedIndex == Convert.ToInt32(TestTypes.SPC))
                    return true;
                else
                    return false;
            }
        }

        internal byte GetSelectedStrategyId
        {
            // Unboxes SelectedValue directly, so it must hold a boxed byte; a boxed value of any
            // other type, or null, makes this cast throw, unlike the Convert calls used elsewhere.
            get { return (byte)oControlStrategy.SelectedValue; }
        }

        internal string GeneralFlag
        {
            // Empty after construction; this property only returns whatever value _generalFlags
            // holds at the time.
            get { return _generalFlags; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The forms are cast directly, so a non-null argument of another type throws
        /// InvalidCastException, while null passes through. The deviceId parameter defaults to -1
        /// and is later passed to the transducer selection window.
        /// </summary>
        public PsetDetailsCtrl_Delta(string psetName, bool newPset, bool copiedPset, Form mainFrame, Form documentLTAWnd, short deviceId = -1)
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();

            // Set initial values
            _uiLoaded = false;
            _newPset = newPset;
            _copiedPset = copiedPset;
            _tabParameterLoaded = false;
            _vinRequired = false;
            _psetName = psetName;
            _deviceId = deviceId;
            _deviceType = 0;
            _currentPsetRow = null;
            _currentTestType = -1;
            _currentStrategyId = -1;
            _currentUnitOfMeasureId = 0;
            _strategyUserCtrl = null;
            _generalFlags = String.Empty;
            _deviceRepsonse = String.Empty;
            _vinCondition = String.Empty;
            _psetNameList = new List<string>();

            // The control keeps these typed references to the owning main frame and document
            // window.
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        #endregion

        #region Events

        /// <summary>
        /// On Load Event
        /// Load User Interface
        /// </summary>
        private void PsetDetailsCtrl_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user interface for PSET OBJECT ...");

            // Trim is called on _psetName, so the name passed to the constructor must not be null;
            // an empty or whitespace-only name takes the error branch below.
            if (!String.IsNullOrEmpty(_psetName.Trim()))
            {
                // Every custom input box is handed the same shared status-bar label so its
                // messages appear in one place.
                labelVinWarning.Text = Utilities.GetLocalizedStringResource("LABEL_VIN_WARNING");

                oPSetName.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oTransducerRequired.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oTransducerSN.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oBarCodeRequired.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oBarCode.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oControlStrategy.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oTextBoxCalibrationDate.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxNotes.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oEndTime.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oAbortTime.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oBatchCount.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oBatchSize.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oMinPulse.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oMaxPulse.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oCheckAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oCheckAngleValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;

                // The device type and Pset data are loaded first because CheckControlStrategy, and
                // the list loaders after it, depend on what they read.
                GetDeviceType();
                LoadPsetInfo();

                if (CheckControlStrategy())
                {
                    // The lists are filled before ShowPsetInfo so that the stored values can be
                    // selected in populated controls. _uiLoaded is set only after the last step,
                    // so selection events raised during filling skip their dependent logic.
                    ManageStrategyList();
                    LoadStatisticTypeList();
                    LoadPercentageList(true);
                    LoadPercentageList(false);
                    LoadPsetNameList();
                    LoadPeakDetections();
                    LoadVinOptions();
                    ShowPsetInfo();
                    LoadTransducerTypeList();
                    _uiLoaded = true;
                }
                else
                {
                    // If the strategy is rejected, the whole control is disabled and the error
                    // icon is placed left of the strategy combo with 4 pixels of padding, showing
                    // the combo's own ErrorMessage text.
                    DisableAll();
                    oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    oErrorProvider.SetIconAlignment(oControlStrategy, ErrorIconAlignment.MiddleLeft);
                    oErrorProvider.SetIconPadding(oControlStrategy, 4);
                    oErrorProvider.SetError(oControlStrategy, oControlStrategy.ErrorMessage);
                }
            }
            else
            {
                // A blank name disables the control and flags the name box in the same way.
                DisableAll();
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

            // If the text fails the XML input check, the box content is replaced by the string
            // returned in the out parameter; the save button is enabled in either case.
            if ((!Utilities.IsValidXmlInputText(this.oPSetName.Text, out invalidCharacters)))
            {
                this.oPSetName.ResetText();
                this.oPSetName.AppendText(invalidCharacters);
            }

            SetActionButtonState(true);
        }
        private void oBarCodeRequired_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // Unchecking the barcode requirement also clears the barcode text, which raises
                // oBarCode_TextChanged.
                if (oBarCodeRequired.CheckState == CheckState.Checked)
                {
                    oBarCode.Enabled = true;
                }
                else
                {
                    oBarCode.Enabled = false;
                    oBarCode.Text = string.Empty;
                }
            }

            SetActionButtonState(true);
        }

        private void checkBoxVinRequired_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // Checking the box selects the first VIN condition, which raises
                // comboBoxVinCondition_SelectedIndexChanged and runs VinConditionCheck from there.
                // VinConditionCheck is then called again here, so it runs twice.
                if (checkBoxVinRequired.CheckState == CheckState.Checked)
                {
                    comboBoxVinCondition.Enabled = true;
                    comboBoxVinCondition.SelectedIndex = 0;

                    VinConditionCheck();
                }
                else
                {
                    // Index -1 clears the condition selection before the combo is disabled, and
                    // the VIN warning is hidden because no condition applies.
                    comboBoxVinCondition.SelectedIndex = -1;
                    comboBoxVinCondition.Enabled = false;
                    labelVinWarning.Visible = false;
                }
            }

            SetActionButtonState(true);
        }

        private void comboBoxVinCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check and the dirty flag are skipped during load, so showing a stored condition
            // does not enable the save button.
            if (_uiLoaded)
            {
                VinConditionCheck();
                SetActionButtonState(true);
            }
        }

        private void oBarCode_TextChanged(object sender, EventArgs e)
        {
            string invalidCharacters = string.Empty;

            // Same XML input check as the Pset name: invalid text is replaced by the returned
            // string.
            if ((!Utilities.IsValidXmlInputText(this.oBarCode.Text, out invalidCharacters)))
            {
                this.oBarCode.ResetText();
                this.oBarCode.AppendText(invalidCharacters);
            }
            SetActionButtonState(true);
        }

        private void oTransducerRequired_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // When a transducer is required, its serial number can always be typed, but the
                // selection dialog button is enabled only for device families other than Cart.
                // Reading _currentPsetRow here requires it to be non-null.
                if (oTransducerRequired.CheckState == CheckState.Checked)
                {
                    oTransducerSN.Enabled = true;
                    
                    if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                    {
                        oButtonSelectionTransducer.Enabled = false;
                    }
                    else
                    {
                        oButtonSelectionTransducer.Enabled = true;
                    }
                }
                else
                {
                    // Turning the requirement off clears the serial number and disables both ways
                    // of entering it.
                    oTransducerSN.Enabled = false;
                    oTransducerSN.Text = string.Empty;
                    oButtonSelectionTransducer.Enabled = false;
                }
            }

            SetActionButtonState(true);
        }

        private void oTransducerSN_TextChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oButtonSelectionTransducer_Click(object sender, EventArgs e)
        {
            TransducerSelectWnd ctrTransducerSelectionWnd             = null;
            List<short> listTransducerExcludedTransducerGroupIdToShow = new List<short>();

            // The dialog is opened for the current device id. Only the first selected transducer
            // is used, and cancelling or selecting nothing leaves the serial number unchanged.
            // This handler does not call SetActionButtonState directly, but setting the text
            // raises oTransducerSN_TextChanged, which does.
            ctrTransducerSelectionWnd = new TransducerSelectWnd(null, 1, _deviceId);

            if (ctrTransducerSelectionWnd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TransducerSelectWnd.SelectedTransducer[] arr_selectedTransducers = ctrTransducerSelectionWnd.GetSelectedTtransducers;

                if ((arr_selectedTransducers != null) && (arr_selectedTransducers.Length > 0))
                {
                    oTransducerSN.Text = arr_selectedTransducers[0].TransducerSerialNumber;                    
                }
            }
        }

        private void oCheckBoxCalibrationRequired_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // Unchecking also clears the calibration date. CalibrationIntervalCheck runs after
                // either change so it sees the updated date box state.
                if (oCheckBoxCalibrationRequired.CheckState == CheckState.Checked)
                {
                    oTextBoxCalibrationDate.Enabled = true;
                }
                else
                {
                    oTextBoxCalibrationDate.Enabled = false;
                    oTextBoxCalibrationDate.Text = string.Empty;
                }

                CalibrationIntervalCheck();
            }

            SetActionButtonState(true);
        }

        private void oTextBoxCalibrationDate_TextChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void textBoxNotes_TextChanged(object sender, EventArgs e)
        {
            string invalidCharacters = string.Empty;

            // The notes box uses the same XML input check and replacement as the name and barcode
            // boxes.
            if ((!Utilities.IsValidXmlInputText(this.textBoxNotes.Text, out invalidCharacters)))
            {
                this.textBoxNotes.ResetText();
                this.textBoxNotes.AppendText(invalidCharacters);
            }

            SetActionButtonState(true);
        }

        private void comboBoxStatisticType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // Tolerance controls depend on the statistic type, so they are recomputed after
                // load whenever it changes.
                ManageTolerances();
            }

            SetActionButtonState(true);
        }

        private void oControlStrategy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Work runs only after load and only when the numeric strategy id differs from the
            // cached one. The order matters: test types are reloaded for the new strategy before
            // its strategy info and tolerances are loaded.
            if (_uiLoaded && Convert.ToInt16(oControlStrategy.SelectedValue) != _currentStrategyId)
            {
                _currentStrategyId = Convert.ToInt16(oControlStrategy.SelectedValue);
                LoadTestTypes();
                LoadStrategyInfo(false);
                ManageTolerances();
                SetActionButtonState(true);
            }
        }

        private void comboBoxTransducerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // A transducer type change only filters the strategy list and does not mark the
                // Pset as changed.
                FilterStrategyList();
            }
        }

        private void oCheckType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                ManageTolerances();
            }

            SetActionButtonState(true);
        }

        private void oTestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when the test type index really changes; the cached index is updated
            // first.
            if (_uiLoaded && oTestType.SelectedIndex != _currentTestType)
            {
                _currentTestType = oTestType.SelectedIndex;
                // SPC forces batch counting on and fixes the statistic type at index 0, with both
                // controls locked. Forcing the checkbox on raises oBatchCount_CheckedChanged,
                // which enables the batch size box.
                if (oTestType.SelectedIndex == Convert.ToInt32(TestTypes.SPC))
                {
                    LoadCheckTypes(false);
                    if (oBatchCount.CheckState != CheckState.Checked)
                        oBatchCount.CheckState = CheckState.Checked;
                    // A batch size text that is empty or not a number is treated as below the minimum.
                    int batchSize;
                    // Worked cases: "abc" or "2" become "3", "12" becomes "10", and "7" is kept.
                    if (!int.TryParse(oBatchSize.Text, out batchSize) || batchSize < SPC_MIN_BATCH_SIZE)
                        oBatchSize.Text = SPC_MIN_BATCH_SIZE.ToString();
                    else if (batchSize > SPC_MAX_BATCH_SIZE)
                        oBatchSize.Text = SPC_MAX_BATCH_SIZE.ToString();
                    oBatchCount.Enabled = false;
                    comboBoxStatisticType.Enabled = false;
                    comboBoxStatisticType.SelectedIndex = 0;
                }
                else
                {
                    // Any other test type reloads the check types with true and unlocks batch
                    // counting and statistic type selection.
                    LoadCheckTypes(true);
                    oBatchCount.Enabled = true;
                    comboBoxStatisticType.Enabled = true;
                }

                // Every strategy except FreeAngle is reset to OnlyTorque. The PTP, AnglePtp and
                // PulseToBreakaway test repeats this, so setting SelectedIndex may raise
                // oCheckType_SelectedIndexChanged before ManageTolerances is called again below.
                if (Convert.ToByte(oControlStrategy.SelectedValue) != Convert.ToByte(DataCollectorStrategies.FreeAngle))
                {
                    oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                }

                if (Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.PTP) ||
                    Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.AnglePtp) ||
                    Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.PulseToBreakaway))
                {
                    oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                }

                ManageTolerances();
                SetActionButtonState(true);
            }
        }

        private void oEndTime_TextChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oBatchCount_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // Unchecking resets the batch size text to the box's ValueMajorEqual value and
                // locks it.
                if (oBatchCount.CheckState == CheckState.Checked)
                {
                    oBatchSize.Enabled = true;
                }
                else
                {
                    oBatchSize.Enabled = false;
                    // Setting the text raises oBatchSize_TextChanged, so the save button is
                    // enabled by that handler as well.
                    oBatchSize.Text = oBatchSize.ValueMajorEqual.ToString();
                }
            }

            SetActionButtonState(true);
        }

        private void oBatchSize_TextChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oMinPulse_TextChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oMaxPulse_TextChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oCuttingFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oPeakMin_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void comboBoxPeakDetection_SelectedIndexChanged(object sender, EventArgs e)
        {
            string toolTipText = string.Empty;
            // A new ToolTip is created on each change and is only used when the strategy control
            // is Strategy_PowerTool; for other strategies the selection is only marked as changed.
            ToolTip toolTip = new System.Windows.Forms.ToolTip();

            if ((_strategyUserCtrl != null) && (_strategyUserCtrl.GetType() == typeof(Strategy_PowerTool))) // TorqueOnlyInspection - PeakOnlyInspection - PowerTool
            {
                toolTip.IsBalloon = true;
                toolTip.ToolTipTitle = Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_INFORMATION");
                toolTip.ToolTipIcon = ToolTipIcon.Info;

                // Index 1 sets SecondThreshold to 50 (LAST_PEAK) and any other index, including
                // -1, sets it to 90 (FIRST_PEAK).
                if (comboBoxPeakDetection.SelectedIndex == 1)
                {
                    ((Strategy_PowerTool)_strategyUserCtrl).SecondThreshold = SECOND_THRESHOLD_DEFAULT_LAST_PEAK;
                }
                else
                {
                    ((Strategy_PowerTool)_strategyUserCtrl).SecondThreshold = SECOND_THRESHOLD_DEFAULT_FIRST_PEAK;
                }

                // The balloon text joins the strategy's second-threshold label text and the new
                // value, for example "<label> = 50".
                toolTipText = ((Strategy_PowerTool)_strategyUserCtrl).oLabelIIThr.Text + " = " + ((Strategy_PowerTool)_strategyUserCtrl).SecondThreshold.ToString();

                // Setting an empty hover text first keeps the persistent tooltip blank. The
                // balloon is then shown 60 pixels above the combo's top-left corner for 5000
                // milliseconds.
                toolTip.SetToolTip(comboBoxPeakDetection, string.Empty);
                toolTip.Show(toolTipText, comboBoxPeakDetection, new System.Drawing.Point(0, -60), 5000);
            }

            SetActionButtonState(true);            
        }

        private void oAngleResultAt_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oAbortTime_TextChanged(object sender, EventArgs e)
        {
            SetActionButtonState(true);
        }

        private void oCheckAngleValue_TextChanged(object sender, EventArgs e)
        {
            // Unlike most text boxes here, changes made while loading do not enable the save
            // button.
            if (_uiLoaded)
                SetActionButtonState(true);
        }

        private void oCheckAngle_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded)
            {
                // Unchecking resets the angle value text to the box's ValueMajorEqual value and
                // locks it. The dirty flag is set only after load, so loading the stored state
                // does not enable save.
                if (oCheckAngle.CheckState == CheckState.Checked)
                {
                    oCheckAngleValue.Enabled = true;
                }
                else
                {
                    oCheckAngleValue.Enabled = false;
                    oCheckAngleValue.Text = oCheckAngleValue.ValueMajorEqual.ToString();
                }

                SetActionButtonState(true);
            }
        }

        private void oRotationDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CW and CCW each show one image in the primary label and hide the reverse label;
            // CWCCW shows the CW image and the CCW image side by side. Any other index, such as
            // -1, leaves the images as they were.
            if (oRotationDirection.SelectedIndex == Convert.ToInt32(RotationDirections.CW))
            {
                oImageRotationDirection.Image = oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CW)];
                oImageRotationDirection.Visible = true;

                oImageRotationDirectionReverse.Visible = false;
            }
            else if (oRotationDirection.SelectedIndex == Convert.ToInt32(RotationDirections.CCW))
            {
                oImageRotationDirection.Image = oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CCW)];
                oImageRotationDirection.Visible = true;

                oImageRotationDirectionReverse.Visible = false;
            }
            else if (oRotationDirection.SelectedIndex == Convert.ToInt32(RotationDirections.CWCCW))
            {
                oImageRotationDirection.Image = oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CW)];
                oImageRotationDirectionReverse.Image = oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CCW)];

                oImageRotationDirection.Visible = true;
                oImageRotationDirectionReverse.Visible = true;
            }

            // The save button is enabled here even when the direction is set during load, because
            // this call is outside any _uiLoaded check.
            SetActionButtonState(true);
        }

        #endregion
    }
}
