using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser
{
    /// <summary>
    /// Parameters of the POWER TOOL strategy of the Delta family: torque window with target, the
    /// two thresholds, the angle window, the capability indexes and the class tolerance. On Cart
    /// psets the first-peak percentages take the place of the thresholds and indexes.
    /// </summary>
    public partial class Strategy_PowerTool : UserControl
    {
        #region Attributes

        private bool _intialize;
        private int _currentUnitMeasure;
        private List<double> _classTypeList;
        private PsetDetailsCtrl_Delta _parentUserCtrl;
        /// <summary>
        /// False for the peak strategy (Strategy_Peak), which has no thresholds.
        /// </summary>
        private bool _thresholdsUsed;

        #endregion

        #region Constructor

        public Strategy_PowerTool(bool intialize) : this(intialize, true)
        {
        }

        protected Strategy_PowerTool(bool intialize, bool thresholdsUsed)
        {
            InitializeComponent();

            _parentUserCtrl = null;
            // With false, the change handlers are live from the start, including while Load fills
            // the fields.
            _intialize = intialize;
            _thresholdsUsed = thresholdsUsed;
            _currentUnitMeasure = 0;
            _classTypeList = new List<double>();
        }

        /// <summary>
        /// Must be set before Load, since Load and every change handler dereference it.
        /// </summary>
        internal PsetDetailsCtrl_Delta ParentUserCtrl
        {
            set { _parentUserCtrl = value; }
        }

        /// <summary>
        /// True only until Load finishes.
        /// </summary>
        internal bool Initialize
        {
            get { return _intialize; }
        }

        #endregion

        #region Properties

        // The values parse the texts with the UI culture and throw on empty or unparsable text, so
        // they are read after CheckSettings passes.
        internal double CycleStart { get { return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double StartFinalAngle { get { return Convert.ToDouble(oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double MinTorque { get { return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double TargetTorque { get { return Convert.ToDouble(oTargetTorque.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double MaxTorque { get { return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double MinCm { get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double MinCmk { get { return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double MinCmAngle { get { return Convert.ToDouble(oMinCMAngle.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double MinCmkAngle { get { return Convert.ToDouble(oMinCMKAngle.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal double TorqueCorrectionCoefficient { get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); } }
        internal short MinAngle { get { return Convert.ToInt16(oMinAngle.Text); } }
        internal short MaxAngle { get { return Convert.ToInt16(oMaxAngle.Text); } }
        internal byte FirstThreshold { get { return Convert.ToByte(oIThr.Text); } }
        internal byte FirstPeakPerc { get { return Convert.ToByte(textFirstPeakPerc.Text); } }
        internal byte FirstPeakPercDesc { get { return Convert.ToByte(textFirstPeakPercDesc.Text); } }

        /// <summary>
        /// The pset editor sets it from the peak detection choice (first or last peak).
        /// </summary>
        internal byte SecondThreshold
        {
            get { return Convert.ToByte(oIIThr.Text); }
            set { oIIThr.Text = value.ToString(); }
        }

        internal byte UseFirstPeak
        {
            get { return (byte)(checkBoxUseFirstPeak.Checked ? 1 : 0); }
        }

        /// <summary>
        /// Returns 0 when nothing is selected; otherwise the index is the unit code.
        /// </summary>
        internal byte UnitOfMeasure
        {
            get { return (byte)(oUnitOfMeasure.SelectedIndex != -1 ? oUnitOfMeasure.SelectedIndex : 0); }
        }

        /// <summary>
        /// Returns 0 when nothing is selected, the same value as Undefined.
        /// </summary>
        internal byte ClassType
        {
            get { return (byte)(comboBoxClassType.SelectedIndex != -1 ? comboBoxClassType.SelectedIndex : 0); }
        }

        #endregion

        #region Event Handler

        private void Strategy_PowerTool_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for POWER TOOL strategy ...");

            // The combo boxes are filled before the pset is shown, because showing it selects
            // indexes in them.
            LoadUnitOfMeasures();
            LoadClassTypes();
            foreach (ToolsTalkTellenorTextBox textBox in GetTextBoxes())
            {
                textBox.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            }

            if (_intialize)
                ShowExistingPset();
            else
                ShowNewPset();

            ManageAngleParameters();
            ManageCmCmkParameters();
            AdjustView();

            // Cleared last so every programmatic fill above runs without flagging changes.
            _intialize = false;

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for POWER TOOL strategy loaded!");
        }

        private void oValue_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
        }

        private void oTargetTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                // Each target edit recomputes min and max from the class percentage.
                ApplyClassTypeRestrictions();
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        private void comboBoxClassType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                ApplyClassTypeRestrictions();
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the unit already in use (as loading does) converts nothing.
            if (!_intialize && oUnitOfMeasure.SelectedIndex != _currentUnitMeasure)
            {
                // Converting needs every field to parse and lie in range, so the unit only changes
                // when the current values pass the check; otherwise the previous unit comes back.
                if (CheckSettings())
                {
                    ApplyUnitOfMeasure(Utilities.GetUnitOfMeasureCoefficient(oUnitOfMeasure.SelectedIndex), Utilities.GetUnitOfMeasureCoefficient(_currentUnitMeasure));

                    _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
                    _parentUserCtrl.SetActionButtonState(true);
                }
                else
                {
                    oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                }
            }
        }

        /// <summary>
        /// Unchecking resets both percentages to their lower bound and disables them.
        /// </summary>
        private void checkBoxUseFirstPeak_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                textFirstPeakPerc.Enabled = textFirstPeakPercDesc.Enabled = checkBoxUseFirstPeak.Checked;

                if (!checkBoxUseFirstPeak.Checked)
                {
                    textFirstPeakPerc.Text = textFirstPeakPerc.ValueMajorEqual.ToString();
                    textFirstPeakPercDesc.Text = textFirstPeakPercDesc.ValueMajorEqual.ToString();
                }

                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Enables the angle window only when the pset checks the angle, and the torque capability
        /// indexes only when it checks the torque.
        /// </summary>
        internal void ManageAngleParameters()
        {
            oStartFinalAngle.Enabled = oMinAngle.Enabled = oMaxAngle.Enabled = oMinCMAngle.Enabled = oMinCMKAngle.Enabled = !_parentUserCtrl.IsCheckTypeOnlyTorque;
            oMinCM.Enabled = oMinCMK.Enabled = !_parentUserCtrl.IsCheckTypeOnlyAngle;
        }

        /// <summary>
        /// An SPC test has no capability indexes, and neither has a Cart pset: their fields are
        /// locked and excluded from CheckSettings.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            if (_parentUserCtrl.IsTestTypeSPC || _parentUserCtrl.CurrentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                oMinCM.Enabled = oMinCMK.Enabled = oMinCMAngle.Enabled = oMinCMKAngle.Enabled = false;
            }
        }

        /// <summary>
        /// Each enabled field must hold a value within its range, then cycle start ≤ min ≤ target ≤
        /// max and min angle ≤ max angle. Only the first failure gets an error icon.
        /// </summary>
        internal bool CheckSettings()
        {
            oErrorProvider.Clear();

            foreach (ToolsTalkTellenorTextBox textBox in GetTextBoxes())
            {
                if (textBox.Enabled && !IsInRange(textBox))
                {
                    return SetError(textBox, null);
                }
            }

            if (oCycleStart.Enabled && CycleStart > MinTorque)
                return SetError(oCycleStart, oMinTorque);
            if (MinTorque > TargetTorque)
                return SetError(oMinTorque, oTargetTorque);
            if (TargetTorque > MaxTorque)
                return SetError(oTargetTorque, oMaxTorque);
            if (oMinAngle.Enabled && MinAngle > MaxAngle)
                return SetError(oMinAngle, oMaxAngle);

            return true;
        }

        private void LoadUnitOfMeasures()
        {
            oUnitOfMeasure.Items.Clear();

            // Each entry's position is its unit code, the n of IDS_UNIT_MEASURE_n.
            for (int i = 0; i <= 8; i++)
            {
                oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + i.ToString()));
            }

            oUnitOfMeasure.SelectedIndex = 0;
        }

        private void LoadClassTypes()
        {
            _classTypeList.Clear();
            // Placeholder 0 at index 0 stands for Undefined, so list positions match combo
            // positions and ClassIndex values.
            _classTypeList.Add(0);
            foreach (string stringValue in RegistryInfo.GetPsetClassTypes())
            {
                _classTypeList.Add(Convert.ToDouble(stringValue));
            }

            comboBoxClassType.Items.Clear();
            comboBoxClassType.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNDEFINED"));
            comboBoxClassType.Items.AddRange(new object[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "L" });
            comboBoxClassType.SelectedIndex = 0;
        }

        private void ShowExistingPset()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

            oCycleStart.Text = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString(culture);
            oStartFinalAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString(culture);
            oMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString(culture);
            oTargetTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque.ToString(culture);
            oMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString(culture);
            oIThr.Text = _parentUserCtrl.CurrentPsetRow.DF_IThr.ToString();
            oIIThr.Text = _parentUserCtrl.CurrentPsetRow.DF_IIThr.ToString();
            oMinAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
            oMaxAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();
            oMinCM.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM.ToString("F2", culture);
            oMinCMK.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK.ToString("F2", culture);
            oMinCMAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM_Angle.ToString("F2", culture);
            oMinCMKAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK_Angle.ToString("F2", culture);
            // A stored coefficient of 0, below the 0.1 lower limit, is shown as 1.
            oTorqueCorrectionCoefficient.Text = (_parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient == 0 ? 1 : _parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient).ToString(culture);

            // A Cart pset keeps the first-peak percentages in the threshold columns, with DF_FCut
            // above zero when the first peak is used.
            checkBoxUseFirstPeak.Checked = _parentUserCtrl.CurrentPsetRow.DF_FCut > 0;
            textFirstPeakPerc.Enabled = textFirstPeakPercDesc.Enabled = checkBoxUseFirstPeak.Checked;
            textFirstPeakPerc.Text = checkBoxUseFirstPeak.Checked ? _parentUserCtrl.CurrentPsetRow.DF_IThr.ToString() : textFirstPeakPerc.ValueMajorEqual.ToString();
            textFirstPeakPercDesc.Text = checkBoxUseFirstPeak.Checked ? _parentUserCtrl.CurrentPsetRow.DF_IIThr.ToString() : textFirstPeakPercDesc.ValueMajorEqual.ToString();

            // Tags hold the stored values unrounded for later unit conversion.
            oCycleStart.Tag = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start;
            oStartFinalAngle.Tag = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque;
            oTargetTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque;
            oMaxTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque;

            // The stored values are in the pset's unit; only the ranges, given in unit 0, move to
            // it.
            if (_parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure < oUnitOfMeasure.Items.Count)
            {
                oUnitOfMeasure.SelectedIndex = _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure;
            }
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
            foreach (ToolsTalkTellenorTextBox textBox in GetTorqueTextBoxes())
            {
                textBox.ValueMajorEqual = textBox.ValueMajorEqual / Utilities.GetUnitOfMeasureCoefficient(0) * Utilities.GetUnitOfMeasureCoefficient(_currentUnitMeasure);
                textBox.ValueMinorEqual = textBox.ValueMinorEqual / Utilities.GetUnitOfMeasureCoefficient(0) * Utilities.GetUnitOfMeasureCoefficient(_currentUnitMeasure);
                textBox.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            if (_parentUserCtrl.CurrentPsetRow.DF_Class < comboBoxClassType.Items.Count)
            {
                comboBoxClassType.SelectedIndex = _parentUserCtrl.CurrentPsetRow.DF_Class;
            }
        }

        /// <summary>
        /// Cycle start and min take the first default, target and max the second; without defaults
        /// the designer values stay.
        /// </summary>
        private void ShowNewPset()
        {
            double cycleStart = 0;
            double targetTorque = 0;
            double changeScrew = 0;
            double torqueCoefficient = 0;
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

            if (_parentUserCtrl.GetStrategyDefaultValues(out cycleStart, out targetTorque, out changeScrew, out torqueCoefficient))
            {
                oCycleStart.Text = oMinTorque.Text = cycleStart.ToString("F", culture);
                oTargetTorque.Text = oMaxTorque.Text = targetTorque.ToString("F", culture);
            }

            oMinCM.Text = oMinCMK.Text = oMinCMAngle.Text = oMinCMKAngle.Text = (1.67).ToString("F2", culture);
            foreach (ToolsTalkTellenorTextBox textBox in GetTorqueTextBoxes())
            {
                textBox.Tag = Convert.ToDouble(textBox.Text, culture);
            }

            checkBoxUseFirstPeak.Checked = false;
            textFirstPeakPerc.Enabled = textFirstPeakPercDesc.Enabled = false;
        }

        /// <summary>
        /// Cart psets detect the peak with the first-peak percentages, which take the place of the
        /// thresholds and the capability indexes, and have no cycle start. The thresholds show only
        /// where they are used.
        /// </summary>
        private void AdjustView()
        {
            bool cart = _parentUserCtrl.CurrentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart);

            oLabelCycleStart.Visible = oCycleStart.Visible = oCycleStart.Enabled = !cart;
            oLabelIThr.Visible = oIThr.Visible = oIThr.Enabled = _thresholdsUsed && !cart;
            oLabelIIThr.Visible = oIIThr.Visible = oIIThr.Enabled = _thresholdsUsed && !cart;
            oLabelMinCM.Visible = oMinCM.Visible = oLabelMinCMK.Visible = oMinCMK.Visible = !cart;
            oLabelMinCMAngle.Visible = oMinCMAngle.Visible = oLabelMinCMKAngle.Visible = oMinCMKAngle.Visible = !cart;
            checkBoxUseFirstPeak.Visible = labelFirstPeakPerc.Visible = textFirstPeakPerc.Visible = cart;
            labelFirstPeakPercDesc.Visible = textFirstPeakPercDesc.Visible = cart;
            if (!cart)
            {
                textFirstPeakPerc.Enabled = textFirstPeakPercDesc.Enabled = false;
            }
        }

        /// <summary>
        /// Converts the torque fields and their ranges from the old unit to the new one. While a
        /// field still shows its Tag rounded to two decimals, the unrounded Tag is converted.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            double value = 0;

            foreach (ToolsTalkTellenorTextBox textBox in GetTorqueTextBoxes())
            {
                value = Convert.ToDouble(textBox.Text, Thread.CurrentThread.CurrentUICulture);
                if (textBox.Tag != null && Math.Round(Convert.ToDouble(textBox.Tag), 2) == value)
                {
                    value = Convert.ToDouble(textBox.Tag);
                }

                textBox.Tag = value / coeffConvOld * coeffConvAct;
                textBox.Text = Math.Round(value / coeffConvOld * coeffConvAct, 2).ToString(Thread.CurrentThread.CurrentUICulture);
                textBox.UnitOfMeasure = oUnitOfMeasure.Text;
                textBox.ValueMajorEqual = textBox.ValueMajorEqual / coeffConvOld * coeffConvAct;
                textBox.ValueMinorEqual = textBox.ValueMinorEqual / coeffConvOld * coeffConvAct;
            }
        }

        /// <summary>
        /// Sets min and max to the target minus and plus the class percentage, rounded to two
        /// decimals, and pulls cycle start down to the new min. Nothing changes for Undefined,
        /// during a unit change or while the target is not a number.
        /// </summary>
        private void ApplyClassTypeRestrictions()
        {
            double targetValue = 0;
            double cycleStartValue = 0;
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

            if (comboBoxClassType.SelectedIndex > Convert.ToInt32(RegistryInfo.ClassIndex.Undefined) &&
                comboBoxClassType.SelectedIndex < _classTypeList.Count &&
                _currentUnitMeasure == oUnitOfMeasure.SelectedIndex &&
                Double.TryParse(oTargetTorque.Text.Trim(), NumberStyles.Float, culture, out targetValue))
            {
                double variation = targetValue * (_classTypeList[comboBoxClassType.SelectedIndex] / 100);

                oMinTorque.Text = Math.Round(targetValue - variation, 2).ToString(culture);
                oMaxTorque.Text = Math.Round(targetValue + variation, 2).ToString(culture);

                if (!Double.TryParse(oCycleStart.Text.Trim(), NumberStyles.Float, culture, out cycleStartValue) || cycleStartValue > Math.Round(targetValue - variation, 2))
                {
                    oCycleStart.Text = oMinTorque.Text;
                }
            }
        }

        private ToolsTalkTellenorTextBox[] GetTorqueTextBoxes()
        {
            return new ToolsTalkTellenorTextBox[] { oCycleStart, oStartFinalAngle, oMinTorque, oTargetTorque, oMaxTorque };
        }

        /// <summary>
        /// Every field, in the order CheckSettings reports them.
        /// </summary>
        private ToolsTalkTellenorTextBox[] GetTextBoxes()
        {
            return new ToolsTalkTellenorTextBox[] { oCycleStart, oStartFinalAngle, oMinTorque, oTargetTorque, oMaxTorque, oTorqueCorrectionCoefficient,
                                                    oIThr, oIIThr, oMinAngle, oMaxAngle, oMinCM, oMinCMK, oMinCMAngle, oMinCMKAngle, textFirstPeakPerc, textFirstPeakPercDesc };
        }

        private static bool IsInRange(ToolsTalkTellenorTextBox textBox)
        {
            double value = 0;

            return Double.TryParse(textBox.Text.Trim(), NumberStyles.Float, Thread.CurrentThread.CurrentUICulture, out value) &&
                   value >= textBox.ValueMajorEqual && value <= textBox.ValueMinorEqual;
        }

        /// <summary>
        /// Shows the error icon on textBox, and on other when given (the second field of a wrong
        /// order); always returns false.
        /// </summary>
        private bool SetError(ToolsTalkTellenorTextBox textBox, ToolsTalkTellenorTextBox other)
        {
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            foreach (ToolsTalkTellenorTextBox errorTextBox in new ToolsTalkTellenorTextBox[] { textBox, other })
            {
                if (errorTextBox != null)
                {
                    oErrorProvider.SetIconAlignment(errorTextBox, ErrorIconAlignment.MiddleLeft);
                    oErrorProvider.SetIconPadding(errorTextBox, 4);
                    oErrorProvider.SetError(errorTextBox, errorTextBox.ErrorMessage);
                }
            }

            return false;
        }

        #endregion
    }
}
