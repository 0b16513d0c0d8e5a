/*
 * Hosts the torque-time parameter editor inside a parent pset details control, which is either
 * PsetDetailsCtrl_Delta or PsetDetailsCtrl_Dwta, and branches on the parent's runtime type
 * throughout. A parent must be assigned through one of the internal setters before Load. Load
 * fills the unit list, shows stored or default values and, for a Dwta pset in a nonzero
 * utilization mode, takes torque limits and a pre-tightening sub-control from the parent. Edits
 * mark the parent as changed unless _intialize is still set. A unit change is validated by
 * CheckSettings first, then rescales every torque and its limits through resource conversion
 * coefficients, with each box's Tag holding the unrounded value.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser
{
    public partial class Strategy_TorqueTime : UserControl
    {
        #region Class members
        /// <summary>
        /// True only while an existing pset is being loaded: the constructor copies its argument
        /// here and Load clears it at the end. While it is set, the TextChanged handlers do not
        /// mark the parent as changed and the unit handler skips conversion, so filling boxes from
        /// the row is not reported as a user edit.
        /// </summary>
        private bool _intialize;
        /// <summary>
        /// Combo index of the unit the displayed torques are currently in. The unit handler reads
        /// it as the old unit before overwriting it, and puts it back into the combo when
        /// validation fails.
        /// </summary>
        private int _currentUnitMeasure;
        /// <summary>
        /// UI decimal separator captured at construction; ManageCmCmkParameters substitutes it for
        /// the comma in the designer default Tag strings such as "1,67".
        /// </summary>
        private String _decimalSeparator;
        /// <summary>
        /// Owning details control, held as UserControl and cast to PsetDetailsCtrl_Delta or
        /// PsetDetailsCtrl_Dwta after a runtime type check. It is null until a setter runs, and
        /// Load dereferences it, so a setter must be called before the control is shown.
        /// </summary>
        private UserControl _parentUserCtrl;
        #endregion

        #region Public read only properties

        /// <summary>
        /// Write-only. The cast throws InvalidCastException for any object that is not a
        /// PsetDetailsCtrl_Delta, so a wrong parent fails at assignment rather than at Load. A null
        /// value passes the cast and leaves the control without a parent.
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            set { _parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }

        /// <summary>
        /// Counterpart of ParentUserCtrlDelta for the Dwta parent, with the same cast rule.
        /// </summary>
        internal UserControl ParentUserCtrlDwta
        {
            set { _parentUserCtrl = (PsetDetailsCtrl_Dwta)value; }
        }

        /// <summary>
        /// Reads true only between construction with true and the end of Load.
        /// </summary>
        internal Boolean Initialize
        {
            get { return _intialize; }
        }

        internal Double CycleStart
        {
            get { return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MinTorque
        {
            get { return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// CheckTargetTorque and SetTargetTorqueWarning read this inside try blocks, so a parse
        /// failure there becomes an invalid or zero target rather than an exception.
        /// </summary>
        internal Double TargetTorque
        {
            get { return Convert.ToDouble(oTargetTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MaxTorque
        {
            get { return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Used to recompute Dwta limits. oTorqueCorrectionCoefficient_TextChanged checks the text
        /// with Utilities.IsValidInputValue before it takes the path that reads this getter.
        /// </summary>
        internal Double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double ChangeScrew
        {
            get { return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Parsed without an explicit culture into a 16-bit value. The box's designer range of 0 to
        /// 9999 fits inside Int16, and text containing a decimal separator throws FormatException.
        /// </summary>
        internal Int16 AngleCorrectionCoefficient
        {
            get { return Convert.ToInt16(oAngleCorrectionCoefficient.Text); }
        }

        internal byte UnitOfMeasure
        {
            get
            {
                byte unitMeasure = 0;

                // SelectedIndex is -1 when nothing is selected. That case is reported as 0, the
                // same as the first unit, so callers cannot tell the two apart.
                if (oUnitOfMeasure.SelectedIndex != -1)
                    unitMeasure = Convert.ToByte(oUnitOfMeasure.SelectedIndex);

                return unitMeasure;
            }
        }

        /// <summary>
        /// Only used for the Delta parent, because Load hides both CM boxes for the Dwta parent.
        /// </summary>
        internal Double MinCm
        {
            get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MinCmk
        {
            get { return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Parsed as a byte. The box's 1 to 100 range and three-digit input keep valid text inside
        /// 0 to 255, but the empty text left by ResetText when the value option is chosen throws
        /// FormatException.
        /// </summary>
        internal Byte VibrationStartPercentage
        {
            get { return Convert.ToByte(textBoxVibrationStart.Text); }
        }

        /// <summary>
        /// Empty while the percentage option is active, because the radio handlers and
        /// ShowVibrationSettings reset whichever box is unused.
        /// </summary>
        internal Double VibrationStartValue
        {
            get { return Convert.ToDouble(textBoxVibrationStartValue.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal int VibrationStartOption
        {
            // Reads only the radio button and never GeneralFlag; LoadGeneralFlagsParams and
            // ShowVibrationSettings are what set the radio from the flag.
            get { return radioButtonPercentage.Checked ? 0 : 1; }  // 0=percentage 1=value
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Pass true to show the parent's current row as an existing pset, or false to show
        /// defaults for a new one. InitializeComponent runs first, so the designer ranges, default
        /// Tags such as "95" and "1,67", and the event wiring are in place before the fields are
        /// set.
        /// </summary>
        public Strategy_TorqueTime(Boolean intialize)
        {
            InitializeComponent();

            _parentUserCtrl = null;
            _intialize = intialize;
            _currentUnitMeasure = 0;
            // Captured once. A later change to the thread's UI culture is not reflected here,
            // although the numeric getters read the culture on every call.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }
        #endregion

        #region Private events

        private void Strategy_TorqueTime_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for TORQUE TIME strategy ...");

            // Runs before the Show methods because they select a unit index taken from the row,
            // and that needs the combo items to exist.
            LoadUnitOfMeasures();
            InitStatusBarMessages();

            // Delta parent: show the stored row or the defaults, then lock or unlock the CM/CMK
            // boxes according to the parent's SPC test type. ManageCmCmkParameters runs after the
            // values, so it only fills boxes that are still empty.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (_intialize)
                    ShowExistingPset_DELTA();
                else
                    ShowNewPset_DELTA();

                ManageCmCmkParameters();
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // The Dwta parent has no CM/CMK settings. Hiding the boxes also makes
                // CheckSettings skip them, because its CM and CMK branches test Visible.
                oMinCM.Visible = false;
                oMinCMK.Visible = false;
                oLabelMinCM.Visible = false;
                oLabelMinCMK.Visible = false;

                if (_intialize)
                    ShowExistingPset_DWTA();
                else
                    ShowNewPset_DWTA();

                // Runs after the values and limits are in place, because the pre-tightening
                // control is built from oCycleStart's lower limit, its unit text and the current
                // target torque.
                SetPretighteningControl();
            }

            // From here on, every edit marks the parent as changed.
            _intialize = false;

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for TORQUE TIME strategy loaded!");
        }

        /// <summary>
        /// Every TextChanged handler follows this pattern: outside loading, enable the action
        /// button on whichever parent type owns this control. A parent of neither type is ignored.
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                // The test is exact GetType equality, so a subclass of either parent would match
                // neither branch.
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oTargetTorque_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }

            // Runs even while loading, so the low-target warning matches the value just loaded.
            // SetTargetTorqueWarning only acts for a Dwta pset in a utilization mode above zero.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                SetTargetTorqueWarning();
        }

        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // In a utilization mode above zero, the limits depend on the coefficient, so a
                    // valid new coefficient recomputes them. SetTorqueLimits runs first because
                    // the warning compares against oTargetTorque's new upper limit and the
                    // pre-tightening refresh reads oCycleStart's new lower limit. Empty text, or
                    // text rejected by Utilities.IsValidInputValue, leaves the old limits in
                    // place, but the parent is still marked changed.
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0 &&
                        !String.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim()) &&
                        Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                    {
                        // Passing false makes the coefficient come from the box text rather than
                        // from the row.
                        SetTorqueLimits(false);
                        SetTargetTorqueWarning();
                        UpdatetPretighteningControl();
                    }
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Change Unit Of Measure

            // Conversion applies only to the Delta parent or to a Dwta pset in utilization mode 0.
            // In other Dwta modes, SetTorqueLimits hides the combo and sets its index from the
            // row; that assignment reaches this handler and is ignored here.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // Skipped while loading, so selecting the stored unit in the Show methods converts
                // nothing.
                if (!this._intialize)
                {
                    // Every value must parse and lie in range before conversion, because
                    // ApplyUnitOfMeasure parses each torque box and would throw on bad text. On
                    // failure, the else branch puts the old index back. That assignment re-enters
                    // this handler, where validation fails again on the same values and the two
                    // indexes now match, so the recursion stops after one level.
                    if (CheckSettings())
                    {
                        // Apply the new unit measure depending from the previous unit measure
                        System.Globalization.CultureInfo adapt = new System.Globalization.CultureInfo("en-GB");

                        // Coefficients come from resource strings keyed by the combo index, so the
                        // item order in LoadUnitOfMeasures must match the resource numbering.
                        // Parsing with en-GB fixes the decimal point as '.', whatever the UI
                        // culture.
                        Double coefficientConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), adapt);

                        // Read before _currentUnitMeasure is updated below, so it still names the
                        // unit the displayed values are in.
                        Double coefficientConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), adapt);
                        ApplyUnitOfMeasure(coefficientConvAct, coefficientConvOld);
                        // Recorded only after conversion has run, so the next change converts from
                        // this unit.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        // Keeps the vibration-value label showing the same unit as the torques.
                        labelValue.Text = oUnitOfMeasure.Text;

                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                            ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                        else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                            ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                    }
                    else
                    {
                        // Do not apply the new selected unit of measure and restore the previous one
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                    }
                }
            }

            #endregion
        }

        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        /// <summary>
        /// The vibration boxes are only used with the Dwta parent, so only that parent is notified.
        /// </summary>
        private void textBoxVibrationStart_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void textBoxVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        /// <summary>
        /// CheckedChanged fires for the radio being checked and for the one being unchecked. Only
        /// the checked one enables its box and empties the other, but both mark the parent as
        /// changed. Errors are cleared first because an icon left on a box that is now disabled
        /// would never be rechecked: CheckSettings skips disabled vibration boxes.
        /// </summary>
        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    this.oErrorProvider.Clear();

                    if (radioButtonPercentage.Checked)
                    {
                        textBoxVibrationStart.Enabled = true;
                        textBoxVibrationStartValue.Enabled = false;
                        // Once this box is empty, VibrationStartValue would throw if it were read;
                        // SetParamValues only reads it when the value box is enabled.
                        textBoxVibrationStartValue.ResetText();
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Mirror of radioButtonPercentage_CheckedChanged for the absolute-value option.
        /// </summary>
        private void radioButtonValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!this._intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    this.oErrorProvider.Clear();

                    if (radioButtonValue.Checked)
                    {
                        textBoxVibrationStart.Enabled = false;
                        textBoxVibrationStartValue.Enabled = true;
                        textBoxVibrationStart.ResetText();
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        #endregion

        #region Private methods

        #region GUI

        private void LoadUnitOfMeasures()
        {
            // Sets the five torque Tags to 0 so ApplyUnitOfMeasure always finds a Tag to read. The
            // Show methods then overwrite them with stored or default values.
            oCycleStart.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            // Items are added in index order because the selected index is both the stored
            // DF_UnitOfMeasure value and the suffix of the conversion resource key.
            oUnitOfMeasure.Items.Clear();
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));
            // Indexes 9 and 10 are offered only to the Delta parent, in RBU_Delta mode, or in DSTx
            // mode when Utilities.IsDSTxsTransducerManagedByDelta returns true. Elsewhere, a
            // stored index above 8 has no item to select.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_Delta ||
                   (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DSTx && 
                    Utilities.IsDSTxsTransducerManagedByDelta()))
                {
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
                }
            }
            // For a Dwta pset in a utilization mode above zero, SetTorqueLimits picks the index
            // later from the row. For a new pset _intialize is already false, so this assignment
            // runs the unit handler, which converts from index 0 to index 0, a factor of 1.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                oUnitOfMeasure.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gives every editable box the same status-bar label, taken from
        /// StartSTanalyserManagement.
        /// </summary>
        private void InitStatusBarMessages()
        {
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTargetTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStartValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Determine the torque min, nominal / min cc, nominal
        /// </summary>
        /// <param name="loading">Determine if the function is called by the load of the object</param>
        private void SetTorqueLimits(bool loading)
        {
            double torqueMin = 0, torqueNominalMinCC = 0;
            double cc = 0;
            string uom = string.Empty;

            // Only the Dwta parent supplies computed limits; for the Delta parent this method
            // leaves the designer ranges as they are.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // During load, the coefficient comes from the row rounded to two decimals,
                // matching the F2 text SetParamValues writes, because the box may not hold the
                // stored value yet. After load, the coefficient the user typed is used.
                if (loading)
                    cc = Math.Round((((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient), 2);
                else
                    cc = TorqueCorrectionCoefficient;

                // GetTorqueLimits returns the unit text and fills in the lower limit and
                // torqueNominalMinCC for this coefficient.
                uom = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out torqueMin, out torqueNominalMinCC, cc);

                // Cycle start, min and target are capped at the nominal torque for the
                // coefficient, while max torque and change screw are capped at torqueNominalMinCC,
                // so the two groups have different upper bounds.
                this.oCycleStart.ValueMajorEqual = torqueMin;
                this.oCycleStart.ValueMinorEqual = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(cc);
                this.oCycleStart.UnitOfMeasure = uom;

                this.oMinTorque.ValueMajorEqual = torqueMin;
                this.oMinTorque.ValueMinorEqual = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(cc);
                this.oMinTorque.UnitOfMeasure = uom;

                this.oTargetTorque.ValueMajorEqual = torqueMin;
                this.oTargetTorque.ValueMinorEqual = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(cc);
                this.oTargetTorque.UnitOfMeasure = uom;

                this.oMaxTorque.ValueMajorEqual = torqueMin;
                this.oMaxTorque.ValueMinorEqual = torqueNominalMinCC;
                this.oMaxTorque.UnitOfMeasure = uom;

                this.oChangeScrew.ValueMajorEqual = torqueMin;
                this.oChangeScrew.ValueMinorEqual = torqueNominalMinCC;
                this.oChangeScrew.UnitOfMeasure = uom;

                // torque unit of measure in case of place in use strategies
                oLabelUnitOfMeasure.Visible = false;
                // In this mode the unit is fixed by the row, so the selector is disabled and
                // hidden.
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;

                try
                {
                    // If the stored index has no item, the assignment throws and the first unit is
                    // selected instead. The unit handler ignores this mode, so neither selection
                    // converts anything.
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }

                // vibration start value
                this.textBoxVibrationStartValue.ValueMajorEqual = torqueMin;
                // The absolute vibration start shares the max-torque range and the same unit
                // label.
                this.textBoxVibrationStartValue.ValueMinorEqual = torqueNominalMinCC;
                labelValue.Text = uom;
            }
        }

        private void SetParamValues()
        {
            // Fills the coefficients and torques for a Dwta pset in a utilization mode above zero.
            // ShowExistingPset_DWTA calls it after SetTorqueLimits and ShowVibrationSettings,
            // because the conversions below receive the limits set there, and the vibration value
            // written back must already be displayed.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                this.oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // The angle coefficient is an integer, so it is shown without a format string.
                this.oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // When the row's DF_Class and DF_UnitOfMeasure differ, each stored torque goes
                // through ApplyTorqueValueConversion together with both fields and that box's
                // current limits.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    // Afterwards DF_Class is set to DF_UnitOfMeasure, so the next load does not
                    // convert again. The converted torques and vibration value are written back
                    // with it, and AcceptChanges commits every pending change on the row and
                    // leaves it Unchanged.
                    this.oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start,
                                                                                                               ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class,
                                                                                                               ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                               oCycleStart.ValueMajorEqual,
                                                                                                               oCycleStart.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    this.oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque,
                                                                                                           ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class,
                                                                                                           ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                           oMinTorque.ValueMajorEqual,
                                                                                                           oMinTorque.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    this.oTargetTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque,
                                                                                                                 ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class,
                                                                                                                 ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                                 oTargetTorque.ValueMajorEqual,
                                                                                                                 oTargetTorque.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque,
                                                                                                              ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class,
                                                                                                              ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                              oMaxTorque.ValueMajorEqual,
                                                                                                              oMaxTorque.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    // After this last conversion, all five values are written back through the
                    // getters, so the row receives the F2-rounded text: a converted 12.3456 is
                    // saved as 12.35.
                    this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew,
                                                                                                                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class,
                                                                                                                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                                oChangeScrew.ValueMajorEqual,
                                                                                                                oChangeScrew.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = CycleStart;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = MinTorque;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque = TargetTorque;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = MaxTorque;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ChangeScrew;
                    // The vibration value is stored in DF_TransducerSN as en-GB text, the same
                    // culture ShowVibrationSettings parses it with. It is skipped when the group
                    // is hidden, when the percentage option is active, or when the field was
                    // empty.
                    if (groupBoxVibrationStart.Visible && textBoxVibrationStartValue.Enabled && !String.IsNullOrEmpty(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN.Trim()))
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN = VibrationStartValue.ToString(new System.Globalization.CultureInfo("en-GB"));
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    // Units already match, so the stored torques are shown as they are, to two
                    // decimals.
                    this.oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oTargetTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }
            }
        }

        #endregion

        #region data management

        private void ShowExistingPset_DELTA()
        {
            // Torques use the default numeric format rather than F2, so every stored decimal
            // appears; the coefficients and CM values use F2.
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oTargetTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);

            // Tags keep the unrounded row values. ApplyUnitOfMeasure uses a Tag instead of the
            // text while the text still equals that Tag rounded to two decimals.
            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oTargetTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            // _intialize is true here, so this selection triggers no conversion. A stored index
            // with no item makes the assignment throw ArgumentOutOfRangeException.
            oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            // Apply the current selected unit of measure
            System.Globalization.CultureInfo adapt = new System.Globalization.CultureInfo("en-GB");

            // The old coefficient is always unit 0's, so the displayed torques are divided by unit
            // 0's coefficient and the range limits are scaled by the selected unit's coefficient
            // over it.
            Double coefficientConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), adapt);

            Double coefficientConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), adapt);

            // With illustrative coefficients of 1 for unit 0 and 2 for the selected unit, a stored
            // 10 stays 10 while a limit of 99999.99 becomes 199999.98.
            ApplyUnitOfMeasureOnlyLabels(coefficientConvAct, coefficientConvOld);
        }

        private void ShowNewPset_DELTA()
        {
            Double cycleStart = 0;
            Double targetTorque = 0;
            Double maxTorque = 0;
            // The parent fills this value, but this strategy never reads it.
            Double fallback = 0;

            // On success, min torque starts equal to cycle start and change screw equal to max
            // torque. That meets the ordering CheckSettings requires as long as the parent's
            // defaults satisfy cycle start ≤ target ≤ max.
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out cycleStart, out targetTorque, out maxTorque, out fallback))
            {
                oCycleStart.Text = oMinTorque.Text = cycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oTargetTorque.Text = targetTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = maxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                // Tags hold the unrounded defaults, so a unit change before any edit converts the
                // exact values rather than the two-decimal text.
                oCycleStart.Tag = oMinTorque.Tag = cycleStart;
                oTargetTorque.Tag = targetTorque;
                oMaxTorque.Tag = oChangeScrew.Tag = maxTorque;
            }
            else
            {
                // Without defaults, the designer text stays and only the Tags are zeroed. A Tag of
                // 0 differs from a displayed 1, so ApplyUnitOfMeasure then converts the text.
                oCycleStart.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            }
        }

        private void ShowExistingPset_DWTA()
        {
            // A utilization mode above zero takes its limits from the parent and may convert the
            // stored torques. Mode 0 behaves like the Delta path, with a user-selectable unit and
            // the designer ranges.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Limits come first, then vibration, then values, because SetParamValues converts
                // with the limits and writes back the vibration value that ShowVibrationSettings
                // displayed.
                SetTorqueLimits(true);
                ShowVibrationSettings();
                SetParamValues();
            }
            else
            {
                oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oTargetTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // Mode 0 never converts the vibration value, but ShowVibrationSettings copies it
                // into the Tag so a later unit change can start from it.
                ShowVibrationSettings();

                oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                oTargetTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque;
                oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

                // torque unit of measure in case of place in use strategies
                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
                // Recorded while _intialize is still true, so the first unit change made by the
                // user converts from the loaded unit.
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
                labelValue.Text = oUnitOfMeasure.Text;

                // Apply the current selected unit of measure
                System.Globalization.CultureInfo adapt = new System.Globalization.CultureInfo("en-GB");

                // As in ShowExistingPset_DELTA, unit 0's coefficient serves as the old one, so
                // only the limits and unit labels follow the selected unit.
                Double coefficientConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), adapt);

                Double coefficientConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), adapt);

                ApplyUnitOfMeasureOnlyLabels(coefficientConvAct, coefficientConvOld);
            }
        }

        /// <summary>
        /// Casts _parentUserCtrl to PsetDetailsCtrl_Dwta without a check, so only the Dwta paths
        /// call it.
        /// </summary>
        private void ShowVibrationSettings()
        {
            // Used to parse the vibration value stored as text in DF_TransducerSN, the culture
            // SetParamValues writes it with.
            System.Globalization.CultureInfo adapt = new System.Globalization.CultureInfo("en-GB");

            // The group shows only when the parent reports a vibration feedback type. A hidden
            // group also hides both boxes from CheckSettings, because its vibration branches test
            // Visible.
            groupBoxVibrationStart.Visible = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).IsFeedbackTypeVibro;

            if (groupBoxVibrationStart.Visible)
            {
                #region percentage / value

                try
                {
                    // Character 7 of GeneralFlag selects the mode. "0" gives percentage; any
                    // nonzero digit gives absolute value, because Convert.ToBoolean of a nonzero
                    // byte is true. A flag shorter than eight characters, or a non-digit in that
                    // position, throws and falls back to percentage.
                    string reqPreTotalAngleMethod = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(7, 1);
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(reqPreTotalAngleMethod));
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
                catch
                {
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = true;
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = false;
                }

                #endregion

                #region percentage

                // A DF_FCut of zero is treated as unset, and the Tag default, "95" from the
                // designer, is shown instead.
                if (textBoxVibrationStart.Enabled)
                {
                    // fcut
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_FCut == 0)
                        textBoxVibrationStart.Text = textBoxVibrationStart.Tag.ToString();
                    else
                        textBoxVibrationStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_FCut.ToString();
                }
                else
                {
                    textBoxVibrationStart.ResetText();
                }

                #endregion

                #region value

                if (textBoxVibrationStartValue.Enabled)
                {
                    // An empty DF_TransducerSN means no absolute start was stored, so the Tag
                    // default is used; for a fresh control that is the designer's "1".
                    if (string.IsNullOrEmpty(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN.Trim()))
                    {
                        textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
                    }
                    else
                    {
                        try
                        {
                            // Parsed as en-GB, so "12.5" reads as 12.5 whatever the UI culture.
                            // Text that does not parse falls to the catch and shows the Tag
                            // default.
                            Double vibroMin = Convert.ToDouble(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN.Trim(), adapt);

                            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                            {
                                // Converted with the value box's limits from SetTorqueLimits when
                                // DF_Class and DF_UnitOfMeasure differ, the same rule
                                // SetParamValues applies to the torques.
                                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                                {
                                    textBoxVibrationStartValue.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(vibroMin,
                                                                                                                                         ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class,
                                                                                                                                         ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                                                         textBoxVibrationStartValue.ValueMajorEqual,
                                                                                                                                         textBoxVibrationStartValue.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                                }
                                else
                                {
                                    textBoxVibrationStartValue.Text = vibroMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                                }
                            }
                            else
                            {
                                textBoxVibrationStartValue.Text = vibroMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                                // Only mode 0 records the value in the Tag, where
                                // ApplyUnitOfMeasure uses it as the unrounded source.
                                textBoxVibrationStartValue.Tag = vibroMin;
                            }

                        }
                        catch
                        {
                            textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
                        }
                    }
                }
                else
                {
                    // The box for the unused option is emptied, so only one of the two carries a
                    // value.
                    textBoxVibrationStartValue.ResetText();
                }

                #endregion
            }
        }

        private void ShowNewPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // With loading true, the coefficient comes from the row. Cycle start and min
                // torque then start at the lower limit, target at the parent's default, and max
                // and change screw at the nominal torque.
                SetTorqueLimits(true);

                oMinTorque.Text = oCycleStart.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // GetDefaultTargetTorue and GetNominalTorque take the coefficient parsed from
                // oTorqueCorrectionCoefficient, so that text must parse at this point.
                oTargetTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetDefaultTargetTorue(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                Double cycleStart = 0;
                Double targetTorque = 0;
                Double maxTorque = 0;

                // Mode 0 uses the parent's strategy defaults, as the Delta path does; this
                // overload has no fallback output.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out cycleStart, out targetTorque, out maxTorque))
                {
                    oCycleStart.Text = oMinTorque.Text = cycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oTargetTorque.Text = targetTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = oChangeScrew.Text = maxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                    oCycleStart.Tag = oMinTorque.Tag = cycleStart;
                    oTargetTorque.Tag = targetTorque;
                    oMaxTorque.Tag = oChangeScrew.Tag = maxTorque;
                }
                else
                {
                    oCycleStart.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
                }
            }

            // vibration start
            groupBoxVibrationStart.Visible = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).IsFeedbackTypeVibro;
            // The radios are not decoded from GeneralFlag here. Whichever box is enabled keeps its
            // text and the other is emptied. The designer leaves both enabled, so unless one has
            // been disabled earlier, the value box is the one cleared.
            if (groupBoxVibrationStart.Visible)
            {
                if (textBoxVibrationStart.Enabled)
                    textBoxVibrationStartValue.ResetText();
                else if (textBoxVibrationStartValue.Enabled)
                    textBoxVibrationStart.ResetText();
            }
        }
        /// <summary>
        /// Rescales the five torque boxes, and the vibration value box when it is shown and
        /// enabled, by dividing by coeffConvOld and multiplying by coeffConvAct. The unit handler
        /// calls CheckSettings first because every box's text is parsed here and bad text would
        /// throw.
        /// </summary>
        private void ApplyUnitOfMeasure(Double coeffConvAct, Double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            // Same guard as the unit handler: a Dwta pset in a utilization mode above zero gets
            // its limits from the parent and is not converted.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
               (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                String oldDecSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                String newDecSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                Double currValue;

                #region Cycle_Start

                // The Tag holds the full-precision value from the last load or conversion. If the
                // text still equals the Tag rounded to two decimals, the Tag is converted, so
                // repeated unit changes do not compound rounding; otherwise the typed text is
                // converted. For example, Tag 12.3456 with text 12.35 converts 12.3456, but text
                // 13 converts 13.
                if (!String.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    Double tag = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    Double value = Convert.ToDouble(oCycleStart.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (tag == value)
                        currValue = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    else
                        currValue = Convert.ToDouble(oCycleStart.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    currValue = Convert.ToDouble(oCycleStart.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

                // The Tag receives the unrounded result and the text the two-decimal one. With an
                // old coefficient of 1 and a new one of 10, a value of 12.3456 becomes Tag 123.456
                // and text 123.46.
                oCycleStart.Tag = coeffConvAct * currValue;
                Double newValueActV = Math.Round(coeffConvAct * currValue, 2);
                oCycleStart.Text = newValueActV.ToString(Thread.CurrentThread.CurrentUICulture);

                // The box's unit text follows the combo only while an item is selected.
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;

                // Range limits are rescaled the same way but left unrounded; with coefficients 1
                // and 10, an upper limit of 99999.99 becomes 999999.9.
                currValue = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueActV = coeffConvAct * currValue;
                oCycleStart.ValueMajorEqual = newValueActV;

                currValue = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueActV = coeffConvAct * currValue;
                oCycleStart.ValueMinorEqual = newValueActV;

                #endregion

                #region Min_Torque

                // Min torque, target, max torque and change screw repeat the cycle-start steps
                // unchanged.
                if (!String.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    Double tag = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    Double value = Convert.ToDouble(oMinTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (tag == value)
                        currValue = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    else
                        currValue = Convert.ToDouble(oMinTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    currValue = Convert.ToDouble(oMinTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

                oMinTorque.Tag = coeffConvAct * currValue;
                Double newValueMinT = Math.Round(coeffConvAct * currValue, 2);
                oMinTorque.Text = newValueMinT.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;

                currValue = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueMinT = coeffConvAct * currValue;
                oMinTorque.ValueMajorEqual = newValueMinT;

                currValue = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueMinT = coeffConvAct * currValue;
                oMinTorque.ValueMinorEqual = newValueMinT;

                #endregion

                #region Target_Torque

                if (!String.IsNullOrEmpty(oTargetTorque.Tag.ToString()))
                {
                    Double tag = Math.Round(Convert.ToDouble(oTargetTorque.Tag), 2);
                    Double value = Convert.ToDouble(oTargetTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (tag == value)
                        currValue = Convert.ToDouble(oTargetTorque.Tag) / coeffConvOld;
                    else
                        currValue = Convert.ToDouble(oTargetTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    currValue = Convert.ToDouble(oTargetTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

                oTargetTorque.Tag = coeffConvAct * currValue;
                Double newValueTargetT = Math.Round(coeffConvAct * currValue, 2);
                oTargetTorque.Text = newValueTargetT.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                    oTargetTorque.UnitOfMeasure = oUnitOfMeasure.Text;

                currValue = Convert.ToDouble(oTargetTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueTargetT = coeffConvAct * currValue;
                oTargetTorque.ValueMajorEqual = newValueTargetT;

                currValue = Convert.ToDouble(oTargetTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueTargetT = coeffConvAct * currValue;
                oTargetTorque.ValueMinorEqual = newValueTargetT;

                #endregion

                #region Max_Torque

                if (!String.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    Double tag = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    Double value = Convert.ToDouble(oMaxTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (tag == value)
                        currValue = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    else
                        currValue = Convert.ToDouble(oMaxTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    currValue = Convert.ToDouble(oMaxTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

                oMaxTorque.Tag = coeffConvAct * currValue;
                Double newValueMaxT = Math.Round(coeffConvAct * currValue, 2);
                oMaxTorque.Text = newValueMaxT.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;

                currValue = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueMaxT = coeffConvAct * currValue;
                oMaxTorque.ValueMajorEqual = newValueMaxT;

                currValue = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueMaxT = coeffConvAct * currValue;
                oMaxTorque.ValueMinorEqual = newValueMaxT;

                #endregion

                #region Change_Screw

                if (!String.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    Double tag = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    Double value = Convert.ToDouble(oChangeScrew.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (tag == value)
                        currValue = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    else
                        currValue = Convert.ToDouble(oChangeScrew.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    currValue = Convert.ToDouble(oChangeScrew.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

                oChangeScrew.Tag = coeffConvAct * currValue;
                Double newValueChS = Math.Round(coeffConvAct * currValue, 2);
                oChangeScrew.Text = newValueChS.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;

                currValue = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueChS = coeffConvAct * currValue;
                oChangeScrew.ValueMajorEqual = newValueChS;

                currValue = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueChS = coeffConvAct * currValue;
                oChangeScrew.ValueMinorEqual = newValueChS;

                #endregion

                #region Vibro

                // Only converted when the box is visible and enabled, that is, with vibration
                // feedback in value mode; in percentage mode its empty text would not parse.
                if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled)
                {
                    if (!String.IsNullOrEmpty(textBoxVibrationStartValue.Tag.ToString()))
                    {
                        Double tag = Math.Round(Convert.ToDouble(textBoxVibrationStartValue.Tag), 2);
                        Double value = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture);

                        if (tag == value)
                            currValue = Convert.ToDouble(textBoxVibrationStartValue.Tag) / coeffConvOld;
                        else
                            currValue = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                    else
                        currValue = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

                    textBoxVibrationStartValue.Tag = coeffConvAct * currValue;
                    Double newValueVSV = Math.Round(coeffConvAct * currValue, 2);
                    textBoxVibrationStartValue.Text = newValueVSV.ToString(Thread.CurrentThread.CurrentUICulture);

                    if (oUnitOfMeasure.SelectedIndex != -1)
                        textBoxVibrationStartValue.UnitOfMeasure = oUnitOfMeasure.Text;

                    currValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    newValueVSV = coeffConvAct * currValue;
                    textBoxVibrationStartValue.ValueMajorEqual = newValueVSV;

                    currValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    newValueVSV = coeffConvAct * currValue;
                    textBoxVibrationStartValue.ValueMinorEqual = newValueVSV;
                }

                #endregion
            }

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }
        /// <summary>
        /// Runs right after loading a stored pset, with unit 0's coefficient passed as
        /// coeffConvOld. The displayed numbers are only divided by coeffConvOld and rounded, while
        /// the limits are rescaled by coeffConvAct / coeffConvOld and the unit labels follow the
        /// combo. Tags are not touched, so they keep the raw row values set just before.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(Double coeffConvAct, Double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            String oldDecSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            String newDecSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            #region Cycle_Start

            // Rounding changes only the text: a stored 12.3456 shows as 12.35, while the Tag still
            // holds 12.3456 for the next unit change.
            Double currValue = Convert.ToDouble(oCycleStart.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            Double newValueActV = Math.Round(currValue, 2);
            oCycleStart.Text = newValueActV.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;

            // Limits start from the designer range, so a selected unit with twice unit 0's
            // coefficient turns 0.01 to 99999.99 into 0.02 to 199999.98.
            currValue = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueActV = coeffConvAct * currValue;
            oCycleStart.ValueMajorEqual = newValueActV;

            currValue = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueActV = coeffConvAct * currValue;
            oCycleStart.ValueMinorEqual = newValueActV;

            #endregion

            #region Min_Torque

            currValue = Convert.ToDouble(oMinTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            Double newValueMinT = Math.Round(currValue, 2);
            oMinTorque.Text = newValueMinT.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;

            currValue = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueMinT = coeffConvAct * currValue;
            oMinTorque.ValueMajorEqual = newValueMinT;

            currValue = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueMinT = coeffConvAct * currValue;
            oMinTorque.ValueMinorEqual = newValueMinT;

            #endregion

            #region Target_Torque

            currValue = Convert.ToDouble(oTargetTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            Double newValueTargetT = Math.Round(currValue, 2);
            oTargetTorque.Text = newValueTargetT.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
                oTargetTorque.UnitOfMeasure = oUnitOfMeasure.Text;

            currValue = Convert.ToDouble(oTargetTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueTargetT = coeffConvAct * currValue;
            oTargetTorque.ValueMajorEqual = newValueTargetT;

            currValue = Convert.ToDouble(oTargetTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueTargetT = coeffConvAct * currValue;
            oTargetTorque.ValueMinorEqual = newValueTargetT;

            #endregion

            #region Max_Torque

            currValue = Convert.ToDouble(oMaxTorque.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            Double newValueMaxT = Math.Round(currValue, 2);
            oMaxTorque.Text = newValueMaxT.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;

            currValue = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueMaxT = coeffConvAct * currValue;
            oMaxTorque.ValueMajorEqual = newValueMaxT;

            currValue = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueMaxT = coeffConvAct * currValue;
            oMaxTorque.ValueMinorEqual = newValueMaxT;

            #endregion

            #region Change_Screw

            currValue = Convert.ToDouble(oChangeScrew.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            Double newValueChS = Math.Round(currValue, 2);
            oChangeScrew.Text = newValueChS.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;

            currValue = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueChS = coeffConvAct * currValue;
            oChangeScrew.ValueMajorEqual = newValueChS;

            currValue = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValueChS = coeffConvAct * currValue;
            oChangeScrew.ValueMinorEqual = newValueChS;

            #endregion

            #region Vibro

            // As in ApplyUnitOfMeasure, only a shown and enabled value box is rescaled.
            if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled)
            {
                currValue = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(oldDecSeparator, newDecSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                Double newValueVSV = Math.Round(currValue, 2);
                textBoxVibrationStartValue.Text = newValueVSV.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                    textBoxVibrationStartValue.UnitOfMeasure = oUnitOfMeasure.Text;

                currValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueVSV = coeffConvAct * currValue;
                textBoxVibrationStartValue.ValueMajorEqual = newValueVSV;

                currValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValueVSV = coeffConvAct * currValue;
                textBoxVibrationStartValue.ValueMinorEqual = newValueVSV;
            }

            #endregion

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        #region check values

        /// <summary>
        /// Check the values of the controls
        /// </summary>
        /// <returns>True = values OK, otherwise false</returns>
        internal Boolean CheckSettings()
        {
            // Clears every error icon, then walks an else-if chain that stops at the first
            // failure, so at most one field, or one ordered pair, is flagged per call. Each field
            // is tested for empty text and then for its ValueMajorEqual to ValueMinorEqual range.
            // Text that cannot be parsed makes Convert throw out of this method.
            Boolean exit = true;
            this.oErrorProvider.Clear();

            #region Cycle Start

            // Empty means blank after trimming; the error text is the box's own ErrorMessage.
            if (oCycleStart.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }
            else if ((Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oCycleStart.ValueMajorEqual) ||
                     (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oCycleStart.ValueMinorEqual))
            {
                // Reached when the value lies below the lower limit or above the upper one; both
                // limits themselves are accepted.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }

            #endregion

            #region Min Torque

            else if (oMinTorque.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if ((Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinTorque.ValueMajorEqual) ||
                     (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinTorque.ValueMinorEqual))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }

            #endregion

            #region Target Torque

            else if (oTargetTorque.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTargetTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetTorque, 4);
                this.oErrorProvider.SetError(this.oTargetTorque, this.oTargetTorque.ErrorMessage);
            }
            else if (!CheckTargetTorque())
            {
                // The target range is delegated to CheckTargetTorque, whose upper limit depends on
                // the parent and the utilization mode.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTargetTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetTorque, 4);
                this.oErrorProvider.SetError(this.oTargetTorque, this.oTargetTorque.ErrorMessage);
            }

            #endregion

            #region MaxTorque

            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if ((Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMaxTorque.ValueMajorEqual) ||
                     (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMaxTorque.ValueMinorEqual))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }

            #endregion

            #region Change screw

            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if ((Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oChangeScrew.ValueMajorEqual) ||
                     (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oChangeScrew.ValueMinorEqual))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }

            #endregion

            #region Torque Correction Coefficient

            else if (oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The coefficient is checked after the torques, so an invalid coefficient that
                // also fails CheckTargetTorque is reported on the target box first.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if ((Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oTorqueCorrectionCoefficient.ValueMajorEqual) ||
                     (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oTorqueCorrectionCoefficient.ValueMinorEqual))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }

            #endregion

            #region Angle Correction Coefficient

            else if (oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, this.oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if ((Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < this.oAngleCorrectionCoefficient.ValueMajorEqual) ||
                     (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > this.oAngleCorrectionCoefficient.ValueMinorEqual))
            {
                // Parsed as Int32, so text with a decimal separator throws instead of failing the
                // range test.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, this.oAngleCorrectionCoefficient.ErrorMessage);
            }

            #endregion

            #region CM

            else if (oMinCM.Visible && oMinCM.Text.Trim().Equals(""))
            {
                // CM and CMK are only checked while visible, which excludes the Dwta parent, where
                // Load hides them.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCM, 4);
                this.oErrorProvider.SetError(this.oMinCM, this.oMinCM.ErrorMessage);
            }
            else if (oMinCM.Visible &&
                     ((Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCM.ValueMajorEqual) ||
                      (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCM.ValueMinorEqual)))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCM, 4);
                this.oErrorProvider.SetError(this.oMinCM, this.oMinCM.ErrorMessage);
            }

            #endregion

            #region CMK

            else if (oMinCMK.Visible && oMinCMK.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMK, 4);
                this.oErrorProvider.SetError(this.oMinCMK, this.oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Visible &&
                     ((Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCMK.ValueMajorEqual) ||
                      (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCMK.ValueMinorEqual)))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMK, 4);
                this.oErrorProvider.SetError(this.oMinCMK, this.oMinCMK.ErrorMessage);
            }

            #endregion

            #region Vibro %

            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && textBoxVibrationStart.Text.Trim().Equals(""))
            {
                // Vibration errors are placed on the unit labels beside the boxes, to their right,
                // rather than on the boxes themselves.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.labelPercentage, ErrorIconAlignment.MiddleRight);
                this.oErrorProvider.SetIconPadding(this.labelPercentage, 4);
                this.oErrorProvider.SetError(this.labelPercentage, this.textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled &&
                     ((Convert.ToInt32(textBoxVibrationStart.Text.Trim()) < this.textBoxVibrationStart.ValueMajorEqual) ||
                      (Convert.ToInt32(textBoxVibrationStart.Text.Trim()) > this.textBoxVibrationStart.ValueMinorEqual)))
            {
                // The percentage is parsed as an integer and checked against the designer range of
                // 1 to 100.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.labelPercentage, ErrorIconAlignment.MiddleRight);
                this.oErrorProvider.SetIconPadding(this.labelPercentage, 4);
                this.oErrorProvider.SetError(this.labelPercentage, this.textBoxVibrationStart.ErrorMessage);
            }

            #endregion

            #region Vibro value

            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && textBoxVibrationStartValue.Text.Trim().Equals(""))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.labelValue, ErrorIconAlignment.MiddleRight);
                this.oErrorProvider.SetIconPadding(this.labelValue, 4);
                this.oErrorProvider.SetError(this.labelValue, this.textBoxVibrationStartValue.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled &&
                     ((Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textBoxVibrationStartValue.ValueMajorEqual) ||
                      (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textBoxVibrationStartValue.ValueMinorEqual)))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.labelValue, ErrorIconAlignment.MiddleRight);
                this.oErrorProvider.SetIconPadding(this.labelValue, 4);
                this.oErrorProvider.SetError(this.labelValue, this.textBoxVibrationStartValue.ErrorMessage);
            }

            #endregion

            #region Check torques range
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Once every field passes alone, the torques must not decrease in the order cycle
                // start, min, target, max, change screw; equal neighbours pass. For example, cycle
                // start 5 with min 4 flags both boxes.
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oTargetTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetTorque, 4);
                this.oErrorProvider.SetError(this.oTargetTorque, this.oTargetTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTargetTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetTorque, 4);
                this.oErrorProvider.SetError(this.oTargetTorque, this.oTargetTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                exit = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled)
            {
                // The absolute vibration start must lie between cycle start and target torque
                // inclusive; with cycle start 2 and target 10, a value of 1 or 11 is rejected.
                if (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) ||
                    Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    exit = false;
                    this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.oErrorProvider.SetIconAlignment(this.labelValue, ErrorIconAlignment.MiddleRight);
                    this.oErrorProvider.SetIconPadding(this.labelValue, 4);
                    this.oErrorProvider.SetError(this.labelValue, this.textBoxVibrationStartValue.ErrorMessage);
                }
            }

            #endregion

            // On false, the unit handler puts the previous unit back in the combo.
            return exit;
        }
        /// <summary>
        /// Check the target torque depending from the utilization mode
        /// </summary>
        /// <returns>True = values OK, otherwise false</returns>
        private Boolean CheckTargetTorque()
        {
            // A parse failure of the target, or, for a Dwta pset in a mode above zero, of the
            // coefficient, lands in the catch and marks the target invalid.
            Boolean exit = true;

            try
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    // Delta uses the box's own range, which unit changes rescale.
                    if (TargetTorque < oTargetTorque.ValueMajorEqual ||
                        TargetTorque > oTargetTorque.ValueMinorEqual)
                        exit = false;
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        // In a mode above zero, the upper bound is the nominal torque for the
                        // typed coefficient, recomputed here rather than read from
                        // ValueMinorEqual.
                        if (TargetTorque < oTargetTorque.ValueMajorEqual ||
                            TargetTorque > ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient))
                            exit = false;
                    }
                    else
                    {
                        // Mode 0 uses the box range, like Delta.
                        if (TargetTorque < oTargetTorque.ValueMajorEqual ||
                        TargetTorque > oTargetTorque.ValueMinorEqual)
                            exit = false;
                    }
                }
            }
            catch
            {
                exit = false;
            }

            return exit;
        }

        #endregion

        internal void ManageCmCmkParameters()
        {
            // Only the Delta parent has CM/CMK. Under the SPC test type both boxes are read-only,
            // and blank ones receive their Tag default.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
                {
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;

                    // The designer Tag "1,67" contains a comma, which is replaced with the
                    // separator captured at construction, so a culture using '.' shows 1.67.
                    if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
                        oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);

                    if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
                        oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }
                else
                {
                    // Other test types make both boxes editable again without changing their text.
                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
            }
        }

        internal void LoadGeneralFlagsParams()
        {
            try
            {
                // Uses an is test rather than the exact type equality used elsewhere in this
                // control.
                if (this._parentUserCtrl is PsetDetailsCtrl_Dwta)
                {
                    // Decodes character 7 of GeneralFlag as ShowVibrationSettings does, but only
                    // sets the radios; any exception, including a flag that is too short, falls
                    // back to percentage. After Load, a change of radio state runs the
                    // CheckedChanged handlers, which enable the matching box, empty the other and
                    // mark the parent as changed.
                    string reqPreTotalAngleMethod = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(7, 1);
                    radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(reqPreTotalAngleMethod));
                    radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
            }
            catch
            {
                radioButtonPercentage.Checked = true;
                radioButtonValue.Checked = false;
            }
        }

        #region pre-tightening

        private void SetPretighteningControl()
        {
            double torqueTarget = 0;
            double changeScrewUL = 0;

            // Builds the sub-control only for a Dwta pset in a utilization mode above zero. In
            // mode 0, the vibration group is moved to the pre-tightening group's position instead.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                groupBoxPretightening.Visible = true;
                // ResetText clears the group's caption.
                groupBoxPretightening.ResetText();

                // In DSTx mode the target ceiling is change screw's upper limit,
                // torqueNominalMinCC from SetTorqueLimits. Otherwise it is the nominal torque,
                // which is also the ceiling passed for change screw.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DSTx)
                    torqueTarget = oChangeScrew.ValueMinorEqual;
                else
                    torqueTarget = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                changeScrewUL = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                // Receives the cycle-start lower limit, the two ceilings, the unit text and the
                // current target torque; TargetTorque throws if the target text does not parse.
                PreTighteningCtrl preTighteningCtrl = new PreTighteningCtrl(oCycleStart.ValueMajorEqual,
                                                                            torqueTarget,
                                                                            changeScrewUL,
                                                                            oCycleStart.UnitOfMeasure,
                                                                            false,
                                                                            true,
                                                                            TargetTorque);

                // Any earlier sub-control is removed so that Controls[0] is the new one, which
                // ApplyPretighteningSettings and UpdatetPretighteningControl rely on.
                groupBoxPretightening.Controls.Clear();
                groupBoxPretightening.Controls.Add(preTighteningCtrl);
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
            else
            {
                groupBoxVibrationStart.Location = groupBoxPretightening.Location;
            }
        }

        private void ApplyPretighteningSettings()
        {
            // Handles the sub-control's ApplySettings event. It copies its min, target and max
            // torques into the boxes as F2 text, then moves the outer values so the order
            // CheckSettings requires still holds.
            if (this.groupBoxPretightening.Controls.Count > 0 && this.groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                this.oMinTorque.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oTargetTorque.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueTarget.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMaxTorque.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                double dCycleStart;
                // A cycle start above the new min is pulled down to it; for example, cycle start 6
                // with TorqueMin 5 becomes 5.00 in the UI culture's format. Text that does not
                // parse is left as it is.
                if (Double.TryParse(this.oCycleStart.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMin)
                    this.oCycleStart.Text = this.oMinTorque.Text;

                double dChangeScrew;
                // Likewise, a change screw below the new max is raised to it.
                if (Double.TryParse(this.oChangeScrew.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMax)
                    this.oChangeScrew.Text = this.oMaxTorque.Text;
            }
        }

        private void SetTargetTorqueWarning()
        {
            // Everything runs inside try, so a coefficient that does not parse leaves the warning
            // and the colour as they were.
            try
            {
                // Shows a yellow warning when the target is under 10 % of oTargetTorque's upper
                // limit, rounded to two decimals. For example, an upper limit of 50 gives a
                // threshold of 5, so 4.99 warns and 5 does not.
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                {

                    double TargetTorqueVal = 0;

                    try
                    {
                        // An unparsable target stays 0 and therefore shows the warning.
                        TargetTorqueVal = TargetTorque;
                    }
                    catch
                    { }

                    // The message placeholders are filled from the nominal torque for the typed
                    // coefficient and 10 % of it. These match the threshold when SetTorqueLimits
                    // set the upper limit from the same coefficient.
                    double nominalTorque = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                    if (TargetTorqueVal < Math.Round(oTargetTorque.ValueMinorEqual * 0.1, 2))
                    {
                        oTargetTorque.BackColor = System.Drawing.Color.Yellow;

                        this.labelWarningMessage.Text = Utilities.GetLocalizedStringResource("MSG_TARGET_TORQUE_TOO_LOW");
                        this.labelWarningMessage.Text = this.labelWarningMessage.Text.Replace("#UPPER_LIMIT#", nominalTorque.ToString("F2", Thread.CurrentThread.CurrentUICulture));
                        this.labelWarningMessage.Text = this.labelWarningMessage.Text.Replace("#LOW_LIMIT#", Math.Round(nominalTorque * 0.1, 2).ToString("F2", Thread.CurrentThread.CurrentUICulture));
                        this.labelWarningMessage.Text = this.labelWarningMessage.Text.Replace("#UNIT#", oTargetTorque.UnitOfMeasure);

                        this.labelWarningMessage.Visible = true;
                    }
                    else
                    {
                        oTargetTorque.BackColor = System.Drawing.Color.White;
                        this.labelWarningMessage.ResetText();
                        this.labelWarningMessage.Visible = false;
                    }
                }
            }
            catch { }
        }

        private void UpdatetPretighteningControl()
        {
            // Pushes the limits just recomputed by SetTorqueLimits into the existing sub-control
            // instead of rebuilding it. Does nothing in mode 0 or when no sub-control is present.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0 &&
                this.groupBoxPretightening.Controls.Count > 0 && this.groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).LowerLimit = this.oCycleStart.ValueMajorEqual;
                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
