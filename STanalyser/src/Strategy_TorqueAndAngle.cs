/*
 * Implements a WinForms panel for the torque-and-angle tightening strategy that is hosted by
 * either a PsetDetailsCtrl_Delta or a PsetDetailsCtrl_Dwta parent, and the parent's exact type
 * selects which fields are shown and which rules apply. The host sets the parent through one of
 * the two setter properties before the control loads. The Load handler then fills the unit list,
 * shows an existing or new pset, and clears the initializing flag. After that, every edit tells
 * the parent to enable its action button. The parent reads the entered values back through the
 * typed getters, which parse the text boxes on every read.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser
{
    public partial class Strategy_TorqueAndAngle : UserControl
    {
        /// <summary>
        /// True from construction until the end of Load when an existing pset is being shown. While
        /// it is true, the change handlers do not tell the parent that the pset was edited, so
        /// filling the fields programmatically does not count as a user change.
        /// </summary>
        private bool _intialize;
        /// <summary>
        /// Index of the unit the torque values are currently expressed in. It starts at 0 to match
        /// the index that LoadUnitOfMeasures selects. The unit change handler uses it as the "from"
        /// unit of a conversion and as the index to revert to when CheckSettings refuses the
        /// change.
        /// </summary>
        private int _currentUnitMeasure;
        private String _decimalSeparator;
        /// <summary>
        /// Host control. Its runtime type is compared with GetType, so only an exact
        /// PsetDetailsCtrl_Delta or PsetDetailsCtrl_Dwta matches a branch. Load and every handler
        /// dereference it, so it must be set before the control is loaded.
        /// </summary>
        private UserControl _parentUserCtrl;

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBoxStrategy;
        private Label oLabelMinTorque;
        private Label oLabelMaxTorque;
        private Label oLabelCycleStart;
        private ToolsTalkTellenorTextBox oMinTorque;
        private ToolsTalkTellenorTextBox oMaxTorque;
        private ToolsTalkTellenorTextBox oCycleStart;
        private ToolsTalkTellenorTextBox oChangeScrew;
        private Label oLabelChangeScrew;
        private Label oLabelUnitOfMeasure;
        private ErrorProvider oErrorProvider;
        private ComboBox oUnitOfMeasure;
        private ToolsTalkTellenorTextBox oTargetTorque;
        private Label oLabelTargetTorque;
        private Label oLabelAngleCorrectionCoefficientUM;
        private ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private Label olabelAngleCorrectionCoefficient;
        private ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private Label oLabelTorqueCoefficient;
        private ToolsTalkTellenorTextBox oStartFinalAngle;
        private Label oLabelStartFinalAngle;
        private ToolsTalkTellenorTextBox oMinAngle;
        private Label oLabelMinAngle;
        private ToolsTalkTellenorTextBox oMaxAngle;
        private Label oLabelMaxAngle;
        private ToolsTalkTellenorTextBox oMinCMK;
        private ToolsTalkTellenorTextBox oMinCM;
        private Label oLabelMinCMK;
        private Label oLabelMinCM;
        private ToolsTalkTellenorTextBox oMinCMKAngle;
        private ToolsTalkTellenorTextBox oMinCMAngle;
        private Label oLabelMinCMKAngle;
        private Label oLabelMinCMAngle;
        private GroupBox groupBoxVibrationStart;
        private RadioButton radioButtonValue;
        private RadioButton radioButtonPercentage;
        private Label labelPercentage;
        private ToolsTalkTellenorTextBox textBoxVibrationStartValue;
        private ToolsTalkTellenorTextBox textBoxVibrationStart;
        private Label labelValue;
        private GroupBox groupBoxPretightening;
        private Label labelWarningMessage;

        internal UserControl ParentUserCtrlDelta
        {
            // The cast throws InvalidCastException unless the value is a PsetDetailsCtrl_Delta.
            // Assigning a null value passes the cast and leaves the parent null.
            set { _parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }

        internal UserControl ParentUserCtrlDwta
        {
            // Same as the Delta setter, but the value must be a PsetDetailsCtrl_Dwta. Whichever
            // setter runs last decides the parent.
            set { _parentUserCtrl = (PsetDetailsCtrl_Dwta)value; }
        }

        internal bool Initialize
        {
            // Reports whether the control is still in its initial fill. It turns false once Load
            // has finished.
            get { return _intialize; }
        }

        internal Double CycleStart
        {
            // The text is parsed on every read with the current UI culture, so a decimal separator
            // like the one captured in the constructor is expected. Empty or non-numeric text
            // throws a FormatException, so callers should validate the field before reading it.
            get { return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double StartFinalAngle
        {
            get { return Convert.ToDouble(oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MinTorque
        {
            get { return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double TargetTorque
        {
            get { return Convert.ToDouble(oTargetTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MaxTorque
        {
            get { return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Int16 MinAngle
        {
            // Convert.ToInt16 without a provider parses with the thread's current culture rather
            // than the UI culture. It throws on fractional text and on values outside
            // −32768..32767.
            get { return Convert.ToInt16(oMinAngle.Text); }
        }

        internal Int16 MaxAngle
        {
            get { return Convert.ToInt16(oMaxAngle.Text); }
        }

        internal Double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double ChangeScrew
        {
            get { return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Int16 AngleCorrectionCoefficient
        {
            // Parsed as a 16-bit integer like the angle limits, so a value with decimals is
            // rejected with an exception rather than rounded.
            get { return Convert.ToInt16(oAngleCorrectionCoefficient.Text); }
        }

        internal Double MinCm
        {
            get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MinCmk
        {
            get { return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MinCmAngle
        {
            get { return Convert.ToDouble(oMinCMAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MinCmkAngle
        {
            get { return Convert.ToDouble(oMinCMKAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Byte UnitOfMeasure
        {
            get
            {
                // The selected index maps directly to the IDS_UNIT_MEASURE_<n> order built in
                // LoadUnitOfMeasures. No selection (-1) is reported as 0, the same value as the
                // first entry.
                Byte oUM = 0;
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oUM = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }
                return oUM;
            }
        }

        internal Byte VibrationStartPercentage
        {
            // Convert.ToByte accepts only whole numbers from 0 to 255. Empty text or any other
            // input throws.
            get { return Convert.ToByte(textBoxVibrationStart.Text); }
        }

        internal Double VibrationStartValue
        {
            get { return Convert.ToDouble(textBoxVibrationStartValue.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Int32 VibrationStartOption
        {
            get
            {
                // Returns 0 when the percentage option is checked and 1 in every other case,
                // including when neither radio button is checked.
                if (radioButtonPercentage.Checked)
                {
                    return 0;
                }
                return 1;
            }
        }

        public Strategy_TorqueAndAngle(bool intialize)
        {
            // InitializeComponent creates the child controls, so it must run before any of them
            // are touched.
            InitializeComponent();
            _parentUserCtrl = null;
            _intialize = intialize;
            _currentUnitMeasure = 0;
            // Captures the separator of the same UI culture that the Double getters use to parse.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        /// <summary>
        /// Manage Load event of TorqueAndAngle user control
        /// </summary>
        ///
        private void Strategy_TorqueAndAngle_Load(object sender, EventArgs e)
        {
            //Write Log
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + @" - Loading user control for TORQUE AND ANGLE strategy ...");
            }

            // The unit list is built first because the show methods that follow run against a
            // populated combo box.
            LoadUnitOfMeasures();
            InitStatusBarMessages();

            // Delta hosts show every field and then adjust the angle and Cm/Cmk fields through
            // ManageAngleParameters and ManageCmCmkParameters. Dwta hosts hide all the Cm/Cmk
            // boxes and labels before filling the pset and finish with SetPretighteningControl.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (_intialize)
                {
                    // Which show method runs depends only on the constructor's flag: true shows an
                    // existing pset, and false prepares a new one.
                    ShowExistingPset_DELTA();
                }
                else
                {
                    ShowNewPset_DELTA();
                }
                ManageAngleParameters();
                ManageCmCmkParameters();
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                //Always hide the Min Cm and Min Cmk Fields because do not is used in the Torque and Angle strategy
                oMinCM.Visible = false;
                oMinCMK.Visible = false;
                oLabelMinCM.Visible = false;
                oLabelMinCMK.Visible = false;

                oMinCMAngle.Visible = false;
                oMinCMKAngle.Visible = false;
                oLabelMinCMAngle.Visible = false;
                oLabelMinCMKAngle.Visible = false;

                if (_intialize)
                {
                    ShowExistingPset_DWTA();
                }
                else
                {
                    ShowNewPset_DWTA();
                }
                SetPretighteningControl();
            }

            // Cleared only after all the fields are filled. From here on, any text change is
            // treated as an edit and enables the parent's action button.
            _intialize = false;
            
            //Write Log
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + @" - User control for TORQUE AND ANGLE strategy loaded!");
            }
        }

        /// <summary>
        /// Manage Tightening Start (torque) textBox Change event
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            // Every field's change handler follows this pattern. During the initial fill nothing
            // happens. Afterwards, the matching parent type is told that there are unsaved
            // changes, and any other parent type is ignored.
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Final Angle of Tightening Start (angle) textBox Change event
        /// </summary>
        private void oStartFinalAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Min Torque textBox Change event
        /// </summary>
        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Target Torque textBox Change event
        /// </summary>
        private void oTargetTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {                
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }

            // The warning runs even during the initial fill, outside the initializing check, so a
            // loaded target torque is evaluated as soon as it appears.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                SetTargetTorqueWarning();
            }
        }

        /// <summary>
        /// Manage Max Torque textBox Change event
        /// </summary>
        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Min Angle textBox Change event
        /// </summary>
        private void oMinAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Max Angle textBox Change event
        /// </summary>
        private void oMaxAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Torque correction coefficient textBox Change event
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // The currently selected Pset is NOT a dynamic Pset
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        // The coefficient is checked for being non-empty and valid before
                        // SetTorqueLimits(false) runs. That call reads the
                        // TorqueCorrectionCoefficient getter, which would throw on blank or
                        // malformed text. If the check fails, the limits, the warning and the
                        // pretightening control keep their previous state, but the action button
                        // is still enabled below.
                        if (!String.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim()) && Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                        {
                            // Torque bounds depend on the correction coefficient, so they are
                            // recomputed from the edited value first. The target torque warning
                            // and the pretightening control are then refreshed against the new
                            // bounds.
                            SetTorqueLimits(false);
                            SetTargetTorqueWarning();
                            UpdatetPretighteningControl();
                        }
                    }
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Angle correction coefficient textBox Change event
        /// </summary>
        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage Change Screw textBox Change event
        /// </summary>
        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }
        
        /// <summary>
        /// Manage oUnitOfMeasures textBox Change event
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit can be changed only for a Delta host, or for a Dwta host whose pset row has
            // utilization mode 0. For other Dwta psets, SetTorqueLimits takes the unit from the
            // pset row instead.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                if (!_intialize)
                {
                    // CheckSettings acts as a guard. The values are converted to the new unit only
                    // when it passes. Otherwise the selection is put back.
                    if (CheckSettings())
                    {
                        // The conversion factor resources are parsed with a fixed culture that
                        // uses '.' as the decimal separator, so the same resource text works under
                        // any UI culture.
                        CultureInfo culture = new CultureInfo("en-GB"); // Use constant value '1.00'
                        // Both factors come from resource keys built from combo box indices. For
                        // example, with _currentUnitMeasure 1 and a new selection of 3, the keys
                        // IDS_UNIT_MEASURE_3_CONV and IDS_UNIT_MEASURE_1_CONV are read, and the
                        // new factor is passed first.
                        Double newConvUnitOfMeasure = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), culture);
                        Double oldConvUnitOfMeasure = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), culture);
                        ApplyUnitOfMeasure(newConvUnitOfMeasure, oldConvUnitOfMeasure);
                        // Recorded only after the conversion, so the next change converts from the
                        // unit the values are now in.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        //Update vibration start control label
                        labelValue.Text = oUnitOfMeasure.Text;

                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        {
                            (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                        }
                        else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        {
                            (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                        }
                    }
                    else
                    {
                        // Putting the old index back raises this event again. On that second pass,
                        // if CheckSettings still fails, the indices are now equal and no further
                        // reset happens, which ends the re-entry.
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                        {
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Manage min. CM textBox Change event
        /// </summary>
        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage min. CMK textBox Change event
        /// </summary>
        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage min. CM before Final Angle textBox Change event
        /// </summary>
        private void oMinCMAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Manage min. CMK before Final Angle textBox Change event
        /// </summary>
        private void oMinCMKAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Delta).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        private void textBoxVibrationStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                // The vibration start fields only mark changes for a Dwta host. A Delta parent is
                // never notified from here.
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        private void textBoxVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                //Clear all errors icons
                oErrorProvider.Clear();

                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Switching options raises this handler and radioButtonValue_CheckedChanged.
                    // The Checked test lets only the newly checked side change which text box is
                    // enabled. Clearing the value box leaves nothing behind for the inactive
                    // option.
                    if (radioButtonPercentage.Checked)
                    {
                        //Enable Percentage textBox
                        textBoxVibrationStart.Enabled = true;
                        //Disable Value textBox
                        textBoxVibrationStartValue.Enabled = false;
                        //Clear Value textBox
                        textBoxVibrationStartValue.ResetText();
                    }
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }
        
        private void radioButtonValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                //Clear all errors icons
                oErrorProvider.Clear();

                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Mirror of the percentage handler: the percentage box is disabled and
                    // cleared, and the value box becomes editable.
                    if (radioButtonValue.Checked)
                    {
                        //Disable Percentage textBox
                        textBoxVibrationStart.Enabled = false;
                        //Enable Value textBox
                        textBoxVibrationStartValue.Enabled = true;
                        //Clear Percentage textBox
                        textBoxVibrationStart.ResetText();
                    }
                    (_parentUserCtrl as PsetDetailsCtrl_Dwta).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Load Unit Of Measures
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // The Tag of the six torque-valued boxes is reset to 0 each time the list is rebuilt.
            oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;

            // Clearing first keeps repeated loads from adding a second copy of each entry.
            oUnitOfMeasure.Items.Clear();

            // The order of these Add calls defines the indices. Entry n is resource
            // IDS_UNIT_MEASURE_n, which the unit change handler relies on to build
            // IDS_UNIT_MEASURE_n_CONV from SelectedIndex.
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0")); // LBS.FT
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1")); // N.m
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2")); // I.Ft
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3")); // kg.cm
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4")); // oz.in
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5")); // kp.cm
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6")); // kg.m
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7")); // oz.ft
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8")); // lbF.in

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Entries 9 and 10 are added only for a Delta host. The mode must be
                // SingleBoltTechnology, or JointTechnology with a DSTxs transducer managed by the
                // Delta. A Dwta host gets entries 0 to 8 only.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.SingleBoltTechnology ||
                    (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.JointTechnology &&
                     Utilities.IsDSTxsTransducerManagedByDelta()))
                {
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9")); // dN.m
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10")); // dkp.cm
                }
            }

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || 
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // Starts at the first unit, which matches _currentUnitMeasure set in the
                // constructor. Dwta psets in other utilization modes get their selection later
                // from the pset row in SetTorqueLimits.
                oUnitOfMeasure.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Init StatusBar Message
        /// </summary>
        private void InitStatusBarMessages()
        {
            // Every input box is handed the same status bar label from StartSTanalyserManagement.
            // The list covers all sixteen text boxes, including the vibration start ones.
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTargetTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMKAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStartValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Set the opportune limits to the TACtrl Torque fields
        /// </summary>
        private void SetTorqueLimits(Boolean loading)
        {
            // Has an effect only for a Dwta host and does nothing for a Delta parent. With loading
            // true, the correction coefficient comes from the pset row rounded to two decimals,
            // for example 1.237 becomes 1.24. Otherwise it is parsed from the text box, so that
            // text must already be valid.
            Double maxTorque = 0;
            Double hdsMaxTorque = 0;
            Double pretightTM = 0;
            String unitOfMeasure = String.Empty;

            //Analyzers DWTA
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                //Pset loading
                if (loading)
                {
                    pretightTM = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }
                    //Check Pset settings change
                else
                {
                    pretightTM = TorqueCorrectionCoefficient;
                }
                // The parent returns the unit text and fills maxTorque and hdsMaxTorque for the
                // given coefficient. These three results set the bounds and unit of every torque
                // box below.
                unitOfMeasure = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out maxTorque, out hdsMaxTorque, pretightTM);

                //Tightening Start
                oCycleStart.ValueMajorEqual = maxTorque;
                // The four start, minimum and target torque fields take maxTorque and the parent's
                // nominal torque for the same coefficient. The nominal torque is requested anew
                // for each field.
                oCycleStart.ValueMinorEqual = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(pretightTM);
                oCycleStart.UnitOfMeasure = unitOfMeasure;

                //Final Angle of Tightening Start
                oStartFinalAngle.ValueMajorEqual = maxTorque;
                oStartFinalAngle.ValueMinorEqual = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(pretightTM);
                oStartFinalAngle.UnitOfMeasure = unitOfMeasure;

                //Min Torque
                oMinTorque.ValueMajorEqual = maxTorque;
                oMinTorque.ValueMinorEqual = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(pretightTM);
                oMinTorque.UnitOfMeasure = unitOfMeasure;

                //Target Torque
                oTargetTorque.ValueMajorEqual = maxTorque;
                oTargetTorque.ValueMinorEqual = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(pretightTM);
                oTargetTorque.UnitOfMeasure = unitOfMeasure;

                //Max Torque
                oMaxTorque.ValueMajorEqual = maxTorque;
                // Max torque and change screw are bounded by maxTorque and hdsMaxTorque rather
                // than by the nominal torque.
                oMaxTorque.ValueMinorEqual = hdsMaxTorque;
                oMaxTorque.UnitOfMeasure = unitOfMeasure;

                //Change Screw
                oChangeScrew.ValueMajorEqual = maxTorque;
                oChangeScrew.ValueMinorEqual = hdsMaxTorque;
                oChangeScrew.UnitOfMeasure = unitOfMeasure;

                // For a Dwta host the unit is fixed by the pset, so the selector and its label are
                // hidden and disabled rather than left for the user to change.
                oLabelUnitOfMeasure.Visible = false;
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;
                try
                {
                    // The stored unit is used as the combo box index. If converting it fails, or
                    // the index is outside the 0–8 entries a Dwta host has, the exception is
                    // caught and the first unit is selected instead.
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }

                //Vibration Start
                textBoxVibrationStartValue.ValueMajorEqual = maxTorque;
                // The vibration start value uses the same bounds as max torque, and its caption
                // shows the unit text returned by the parent.
                textBoxVibrationStartValue.ValueMinorEqual = hdsMaxTorque;
                labelValue.Text = unitOfMeasure;
            }
        }
    }
}
