/*
 * Hosts the form for editing the parameters of a prevailing-torque AC tightening strategy inside a
 * parent PsetDetailsCtrl_Dwta, and exposes each entered value to that parent as a parsed number or
 * a combo index. On Load it fills the unit and drag-torque combos, links every numeric text box to
 * the main window's status bar label, shows either an existing or a new pset, and then clears the
 * initialization flag. After that, each edit asks the parent to enable its action button, and most
 * edits also clear the error markers. Torque limits and unit text come from the parent, and for
 * new psets a unit change rescales the entered values through conversion factors read from
 * resources. ParentUserCtrl must be assigned before the control loads, because loading reads the
 * parent's current pset row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using System.Threading;
using System.Globalization;
using LogManagementBLM;

namespace STanalyser
{
    public partial class Strategy_PrevailingTorque_AC : System.Windows.Forms.UserControl
    {
        #region Private members

        /// <summary>
        /// True from construction with an existing pset until the end of Load. While it is set, the
        /// change handlers do not flag the parent, so values written during loading are not treated
        /// as user edits.
        /// </summary>
        private bool _intialize;
        /// <summary>
        /// Index of the unit the displayed values are currently expressed in. It starts at 0. A
        /// unit change uses it as the unit being converted from, and it is the index the combo
        /// reverts to when a change is refused.
        /// </summary>
        private int _currentUnitMeasure;
        /// <summary>
        /// Owner of this control. Every change handler and LoadUnitOfMeasures dereference it, so it
        /// must be set through ParentUserCtrl before Load runs.
        /// </summary>
        private PsetDetailsCtrl_Dwta _parentUserCtrl;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxStrategy;
        private ToolsTalkTellenorTextBox textFinalMinTorque;
        private ToolsTalkTellenorTextBox textFinalMaxTorque;
        private System.Windows.Forms.Label labelFinalMaxTorque;
        private System.Windows.Forms.Label labelFinalMinTorque;
        private ToolsTalkTellenorTextBox textFinalTargetTorque;
        private System.Windows.Forms.Label labelFinalTargetTorque;
        private ToolsTalkTellenorTextBox textPrevailingMaxTorque;
        private System.Windows.Forms.Label labelPrevailingMaxTorque;
        private ToolsTalkTellenorTextBox textPrevailingMinTorque;
        private System.Windows.Forms.Label labelPrevailingMinTorque;
        private ToolsTalkTellenorTextBox textChangeScrew;
        private System.Windows.Forms.Label labelChangeScrew;
        private ToolsTalkTellenorTextBox textAngleThreshold;
        private System.Windows.Forms.Label labelAngleThreshold;
        private ToolsTalkTellenorTextBox textCycleStart;
        private System.Windows.Forms.Label labelCycleStart;
        private ToolsTalkTellenorTextBox textFinalMinAngle;
        private System.Windows.Forms.Label labelFinalMinAngle;
        private ToolsTalkTellenorTextBox textFinalMaxAngle;
        private System.Windows.Forms.Label labelFinalMaxAngle;
        private ToolsTalkTellenorTextBox textPrevailingMaxAngle;
        private System.Windows.Forms.Label labelPrevailingMaxAngle;
        private ToolsTalkTellenorTextBox textPrevailingMinAngle;
        private System.Windows.Forms.Label labelPrevailingMinAngle;
        private System.Windows.Forms.Label labelDragTorque;
        private System.Windows.Forms.Label labelPeakTorque;
        private System.Windows.Forms.Label labelAngleCorrectionCoefficientUM;
        private ToolsTalkTellenorTextBox textAngleCorrectionCoefficient;
        private System.Windows.Forms.Label labelAngleCorrectionCoefficient;
        private ToolsTalkTellenorTextBox textTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label labelTorqueCoefficient;
        private System.Windows.Forms.Label labelUnitOfMeasure;
        private System.Windows.Forms.ComboBox comboUnitOfMeasure;
        /// <summary>
        /// Cleared by most text-change handlers, so any error marker vanishes as soon as the user
        /// edits a field.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ComboBox comboBoxDragTorqueOption;
        private System.Windows.Forms.Label labelDragTorqueOption;
        private System.Windows.Forms.ComboBox comboBoxDragTorqueMode;
        private System.Windows.Forms.Label labelDragTorqueMode;
        private System.Windows.Forms.GroupBox groupBoxVibrationStart;
        private System.Windows.Forms.RadioButton radioButtonValue;
        private System.Windows.Forms.RadioButton radioButtonPercentage;
        private System.Windows.Forms.Label labelPercentage;
        private ToolsTalkTellenorTextBox textBoxVibrationStartValue;
        private ToolsTalkTellenorTextBox textBoxVibrationStart;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label labelWarningMessage;
        #endregion

        #region Inherited UserCtrl

        /// <summary>
        /// Write-only, so the parent can attach itself after constructing this control.
        /// </summary>
        internal PsetDetailsCtrl_Dwta ParentUserCtrl 
        {
            set { _parentUserCtrl = value; } 
        }

        /// <summary>
        /// Read-only view of the initialization flag. It is true only between construction with
        /// true and the end of Load.
        /// </summary>
        internal bool Initialize 
        {
            get { return _intialize; }
        }
        #endregion

        #region Public methods

        internal double CycleStart
        {
            // Parses with the UI culture, so the decimal separator follows the user's language.
            // Empty text throws a FormatException.
            get { return Convert.ToDouble(textCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double StartFinalAngle
        {
            get { return Convert.ToDouble(textAngleThreshold.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double PrevailingMinTorque
        {
            get { return Convert.ToDouble(textPrevailingMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double PrevailingMaxTorque
        {
            get { return Convert.ToDouble(textPrevailingMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double FinalMinTorque
        {
            get { return Convert.ToDouble(textFinalMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double FinalTargetTorque
        {
            get { return Convert.ToDouble(textFinalTargetTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double FinalMaxTorque
        {
            get { return Convert.ToDouble(textFinalMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double ChangeScrew
        {
            get { return Convert.ToDouble(textChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal short PrevailingMinAngle
        {
            // The angle values use Convert.ToInt16 without a format provider, so they parse with
            // the current culture. They throw on non-integer text or on values outside
            // -32768..32767.
            get { return Convert.ToInt16(textPrevailingMinAngle.Text); }
        }

        internal short PrevailingMaxAngle
        {
            get { return Convert.ToInt16(textPrevailingMaxAngle.Text); }
        }

        internal short FinalMinAngle
        {
            get { return Convert.ToInt16(textFinalMinAngle.Text); }
        }

        internal short FinalMaxAngle
        {
            get { return Convert.ToInt16(textFinalMaxAngle.Text); }
        }

        internal double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(textTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Unlike the torque coefficient, the angle coefficient is an integer and goes through
        /// Int16 parsing.
        /// </summary>
        internal short AngleCorrectionCoefficient
        {
            get { return Convert.ToInt16(textAngleCorrectionCoefficient.Text); }
        }

        internal byte DragTorqueOption 
        {
            get 
            {
                // 0xFF marks "nothing selected". Otherwise the combo index (0..2 after
                // LoadDragTorqueOptions) is returned as a byte.
                Byte torqueOption = 0xFF;
                if (comboBoxDragTorqueOption.SelectedIndex != -1)
                {
                    torqueOption = Convert.ToByte(comboBoxDragTorqueOption.SelectedIndex);
                }
                return torqueOption;
            }
        }

        internal byte DragTorqueMode
        {
            get
            {
                // Same convention as DragTorqueOption: 0xFF when nothing is selected, otherwise
                // index 0 or 1.
                Byte torqueMode = 0xFF;
                if (comboBoxDragTorqueMode.SelectedIndex != -1)
                {
                    torqueMode = Convert.ToByte(comboBoxDragTorqueMode.SelectedIndex);
                }
                return torqueMode;
            }
        }

        internal byte UnitOfMeasure
        {
            get
            {
                // Unlike the drag-torque getters, "nothing selected" falls back to 0, the first
                // unit, rather than 0xFF.
                Byte unitMeasure = 0x00;
                if (comboUnitOfMeasure.SelectedIndex != -1)
                {
                    unitMeasure = Convert.ToByte(comboUnitOfMeasure.SelectedIndex);
                }
                return unitMeasure;
            }
        }

        internal byte VibrationStartPercentage
        {
            // Convert.ToByte throws for text outside 0..255, for example "300".
            get { return Convert.ToByte(textBoxVibrationStart.Text); }
        }

        internal double VibrationStartValue
        {
            get { return Convert.ToDouble(textBoxVibrationStartValue.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Int32 VibrationStartOption 
        {
            // 0 means the percentage radio button is checked. Any other state, including neither
            // button checked, yields 1.
            get { return (radioButtonPercentage.Checked)? 0 : 1; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize components
        /// </summary>
        public Strategy_PrevailingTorque_AC(
            bool intialize)
        {
            // Must run first, because it creates all the controls that the rest of this class
            // reads and writes.
            InitializeComponent();

            // Init properties if any
            _parentUserCtrl = null;
            // Keeps the caller's choice so Load can pick between showing an existing and a new
            // pset.
            _intialize = intialize;
            _currentUnitMeasure = 0;
        }
        #endregion

        #region Private methods

        private void Strategy_PrevailingTorque_AC_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                // The log call is guarded, so nothing is formatted when logging is off.
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for PREVAILING TORQUE AC strategy ...");
            }

            // Lists and status bar links are set up before the pset is shown.
            LoadUnitOfMeasures();
            LoadDragTorqueOptions();
            InitStatusBarMessages();

            // The flag chosen at construction decides which pset display path runs.
            if (_intialize)
            {
                ShowExistingPset();
            }
            else
            {
                ShowNewPset();
            }
            // Cleared only after the pset is shown, so only edits made from now on make the
            // handlers enable the parent's action button.
            _intialize = false;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for PREVAILING TORQUE AC strategy loaded!");
            }
        }

        /// <summary>
        /// Pattern shared by the text handlers below: after loading, any edit marks the pset as
        /// changed in the parent, and the error markers are dropped.
        /// </summary>
        private void textCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textAngleThreshold_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textPrevailingMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textPrevailingMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }
        
        private void textFinalMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        /// <summary>
        /// Besides the shared pattern, a new target torque also refreshes the target torque
        /// warning.
        /// </summary>
        private void textFinalTargetTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();

            SetTargetTorqueWarning();
        }

        private void textFinalMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textPrevailingMinAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textPrevailingMaxAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textFinalMinAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textFinalMaxAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        /// <summary>
        /// Changing the torque coefficient moves the allowed torque range, so the limits are
        /// recomputed from the typed value and the target warning is refreshed.
        /// </summary>
        private void textTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                // The text must be non-empty and pass Utilities.IsValidInputValue before
                // SetTorqueLimits(false) runs. That call reads TorqueCorrectionCoefficient, which
                // parses this same text.
                if (
                    (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0) && // This field is writable only with new pset. A new pset must be read from the database
                    (!String.IsNullOrEmpty(textTorqueCorrectionCoefficient.Text.Trim())) &&
                    Utilities.IsValidInputValue(textTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false)
                    )
                {
                    SetTorqueLimits(false);
                    SetTargetTorqueWarning();
                }
                // The parent is flagged even when the text fails the checks above, so partial
                // input still counts as an edit.
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        private void textAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
            errorProvider.Clear();
        }

        /// <summary>
        /// The combo handlers only flag the parent. They leave the error markers in place.
        /// </summary>
        private void comboBoxDragTorqueOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        private void comboBoxDragTorqueMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Valid for new Pset only.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for a pset whose DF_UtilizationMode is 0 and only after loading. It is
            // also reached when LoadUnitOfMeasures or SetTorqueLimits set SelectedIndex, and this
            // guard filters those calls.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode == 0 && !_intialize)
            {
                // Rescaling happens only if CheckSettings returns true. Otherwise the previous
                // unit is restored.
                if (CheckSettings())
                {
                    labelValue.Text = comboUnitOfMeasure.Text;

                    // The conversion factors in resources are parsed with a fixed en-GB culture,
                    // so they read the same whatever the user's language is.
                    CultureInfo cutlureSysetemUM = new CultureInfo("en-GB");
                    // The resource key is built from the combo index. For example, switching from
                    // unit 0 to unit 2 reads IDS_UNIT_MEASURE_2_CONV for the new unit and
                    // IDS_UNIT_MEASURE_0_CONV for the previous one.
                    double multiplierSystemUM = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + comboUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), cutlureSysetemUM);
                    double multiplierCustomUM = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), cutlureSysetemUM);
                    ApplyUnitOfMeasure(multiplierSystemUM, multiplierCustomUM);

                    // Recorded only after the values are converted, so the next change converts
                    // from the unit actually displayed.
                    _currentUnitMeasure = comboUnitOfMeasure.SelectedIndex;
                    _parentUserCtrl.SetActionButtonState(true);
                }
                else
                {
                    // Restoring the index raises this handler again. The second call finds the
                    // indexes equal and does not reassign, which stops the recursion.
                    if (_currentUnitMeasure != comboUnitOfMeasure.SelectedIndex)
                    {
                        comboUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                    }
                }
            }
        }

        private void textBoxVibrationStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        private void textBoxVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// CheckedChanged fires for the button being unchecked too, so the toggle below runs only
        /// for the button that became checked. The parent is still flagged in both cases.
        /// </summary>
        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                errorProvider.Clear();
                if (radioButtonPercentage.Checked)
                {
                    textBoxVibrationStart.Enabled = true;
                    textBoxVibrationStartValue.Enabled = false;
                    // The disabled value box is emptied, so only the active vibration start field
                    // carries input.
                    textBoxVibrationStartValue.ResetText();
                }
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        private void radioButtonValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                errorProvider.Clear();
                if (radioButtonValue.Checked)
                {
                    textBoxVibrationStart.Enabled = false;
                    textBoxVibrationStartValue.Enabled = true;
                    // Mirror of the percentage case: the percentage box is disabled and emptied
                    // while the value box is active.
                    textBoxVibrationStart.ResetText();
                }
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        private void LoadUnitOfMeasures()
        {
            // The chained assignment sets Tag to the boxed integer 0 on all eight torque text
            // boxes.
            textCycleStart.Tag =
                textAngleThreshold.Tag =
                textPrevailingMinTorque.Tag =
                textPrevailingMaxTorque.Tag = 0;
            textFinalMinTorque.Tag =
                textFinalTargetTorque.Tag =
                textFinalMaxTorque.Tag =
                textChangeScrew.Tag = 0;

            // Cleared first so a second load does not duplicate the entries. The nine items occupy
            // indexes 0..8, matching the resource suffixes that
            // comboUnitOfMeasure_SelectedIndexChanged uses to build the _CONV keys.
            comboUnitOfMeasure.Items.Clear();
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));

            // The first unit is preselected only for a pset whose DF_UtilizationMode is 0. For
            // other psets the index is set by SetTorqueLimits.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode == 0)
            {
                comboUnitOfMeasure.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills two drag-torque modes and three options and preselects index 0 in each. After this
        /// the drag-torque getters return 0xFF only if the selection is later cleared.
        /// </summary>
        private void LoadDragTorqueOptions()
        {
            comboBoxDragTorqueMode.Items.Clear();
            comboBoxDragTorqueMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_MODE_0"));
            comboBoxDragTorqueMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_MODE_1"));
            comboBoxDragTorqueMode.SelectedIndex = 0;

            comboBoxDragTorqueOption.Items.Clear();
            comboBoxDragTorqueOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_0"));
            comboBoxDragTorqueOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_1"));
            comboBoxDragTorqueOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_2"));
            comboBoxDragTorqueOption.SelectedIndex = 0;
        }

        /// <summary>
        /// Set tellenor text box events to the statu bar of main window
        /// </summary>
        private void InitStatusBarMessages()
        {
            // Every Tellenor text box in this control, including the vibration start boxes, is
            // given the main window's shared status label.
            textCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textAngleThreshold.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textPrevailingMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textPrevailingMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textFinalMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textFinalTargetTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textFinalMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textPrevailingMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textPrevailingMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textFinalMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textFinalMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStartValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Set limits on all tellenor text box controls
        /// </summary>
        /// <param name="loading">True if called during strategy load</param>
        private void SetTorqueLimits(Boolean loading)
        {
            Double minimumInputValue = 0.0;
            Double maximumInputValue = 0.0;
            Double nominalTorque = 0.0;
            String unitMeasureText = String.Empty;

            // During loading the coefficient comes from the stored pset row, rounded to two
            // decimals (for example 12.3456 becomes 12.35). Otherwise it comes from the text box,
            // whose empty text would throw.
            if (loading)
            {
                nominalTorque = Math.Round(_parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
            }
            else
            {
                nominalTorque = TorqueCorrectionCoefficient;
            }

            // The parent fills the lower and upper input bounds for this coefficient and returns
            // the unit text that is shown next to each field.
            unitMeasureText = _parentUserCtrl.GetTorqueLimits(out minimumInputValue, out maximumInputValue, nominalTorque);

            // Every field gets minimumInputValue as its ValueMajorEqual bound. The six fields up
            // to final target torque are capped by GetNominalTorque for the coefficient.
            textCycleStart.ValueMajorEqual = minimumInputValue;
            textCycleStart.ValueMinorEqual = _parentUserCtrl.GetNominalTorque(nominalTorque);
            textCycleStart.UnitOfMeasure = unitMeasureText;

            textAngleThreshold.ValueMajorEqual = minimumInputValue;
            textAngleThreshold.ValueMinorEqual = _parentUserCtrl.GetNominalTorque(nominalTorque);
            textAngleThreshold.UnitOfMeasure = unitMeasureText;

            textPrevailingMinTorque.ValueMajorEqual = minimumInputValue;
            textPrevailingMinTorque.ValueMinorEqual = _parentUserCtrl.GetNominalTorque(nominalTorque);
            textPrevailingMinTorque.UnitOfMeasure = unitMeasureText;

            textPrevailingMaxTorque.ValueMajorEqual = minimumInputValue;
            textPrevailingMaxTorque.ValueMinorEqual = _parentUserCtrl.GetNominalTorque(nominalTorque);
            textPrevailingMaxTorque.UnitOfMeasure = unitMeasureText;

            textFinalMinTorque.ValueMajorEqual = minimumInputValue;
            textFinalMinTorque.ValueMinorEqual = _parentUserCtrl.GetNominalTorque(nominalTorque);
            textFinalMinTorque.UnitOfMeasure = unitMeasureText;

            textFinalTargetTorque.ValueMajorEqual = minimumInputValue;
            textFinalTargetTorque.ValueMinorEqual = _parentUserCtrl.GetNominalTorque(nominalTorque);
            textFinalTargetTorque.UnitOfMeasure = unitMeasureText;

            // Final max torque and change screw are capped by maximumInputValue instead of the
            // nominal torque.
            textFinalMaxTorque.ValueMajorEqual = minimumInputValue;
            textFinalMaxTorque.ValueMinorEqual = maximumInputValue;
            textFinalMaxTorque.UnitOfMeasure = unitMeasureText;

            textChangeScrew.ValueMajorEqual = minimumInputValue;
            textChangeScrew.ValueMinorEqual = maximumInputValue;
            textChangeScrew.UnitOfMeasure = unitMeasureText;

            // Once limits come from the parent, the unit combo is hidden and disabled, so the unit
            // follows the stored pset.
            labelUnitOfMeasure.Visible = false;
            comboUnitOfMeasure.Enabled = false;
            comboUnitOfMeasure.Visible = false;

            try
            {
                // The stored unit becomes the selection. A failed conversion or an index outside
                // 0..8 falls into the catch and selects the first unit.
                comboUnitOfMeasure.SelectedIndex = Convert.ToInt32(_parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                comboUnitOfMeasure.SelectedIndex = 0;
            }

            // The vibration start value uses the same bounds as final max torque, and its label
            // shows the parent's unit text.
            textBoxVibrationStartValue.ValueMajorEqual = minimumInputValue;
            textBoxVibrationStartValue.ValueMinorEqual = maximumInputValue;

            labelValue.Text = unitMeasureText;
        }
        #endregion
    }
}
