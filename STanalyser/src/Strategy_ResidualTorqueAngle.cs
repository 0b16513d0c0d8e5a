/*
 * Edits the residual torque angle strategy parameters of the pset row held by a parent
 * PsetDetailsCtrl_Delta or PsetDetailsCtrl_Dwta, and hands the typed values back through
 * properties that parse the box texts. The parent is registered through ParentUserCtrlDelta or
 * ParentUserCtrlDwta. The Load handler then fills the boxes from the parent's CurrentPsetRow or
 * from defaults along a Delta or a Dwta path, and _intialize keeps the change handlers quiet while
 * an existing pset is shown. After loading, each edit calls the parent's
 * SetActionButtonState(true), and a unit change rescales the five torque boxes and their range
 * bounds by factors read from string resources, keeping unrounded values in each box's Tag; that
 * change runs only when CheckSettings, which validates ranges and the ordering of the torque
 * values, passes. For a Dwta parent whose row has DF_UtilizationMode above zero, torque limits
 * come from the parent and an embedded PreTighteningCtrl writes its results back into the torque
 * boxes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using LogManagementBLM;
using BaseObjectsUIBLM;

namespace STanalyser
{
    public partial class Strategy_ResidualTorqueAngle : UserControl
    {
        // Private members //
        private bool _intialize;
        /// <summary>
        /// Index of the unit the torque boxes currently show. A unit change converts from this
        /// index to the newly selected one and updates it only after a successful conversion, so a
        /// rejected selection can be rolled back to it.
        /// </summary>
        private Int32 _currentUnitMeasure;
        /// <summary>
        /// Decimal separator of the UI culture captured at construction; ManageCmCmkParameters uses
        /// it to turn the comma-written Cm/Cmk defaults stored in Tag into text that the UI culture
        /// parses.
        /// </summary>
        private String _decimalSeparator;

        // Object reference //
        private UserControl _parentUserCtrl;
        #region Internal properties //

        /// <summary>
        /// Registers a Delta parent. The cast throws InvalidCastException for any other control
        /// type, and one of the two setters must run before Load, because Load and every handler
        /// call GetType on the stored reference, which the constructor leaves null.
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            set
            {
                _parentUserCtrl = (PsetDetailsCtrl_Delta)value;
            }
        }

        /// <summary>
        /// Registers a Dwta parent, with the same cast rule as ParentUserCtrlDelta. Most later code
        /// tells the two parents apart by exact type comparison, so a subclass of either parent
        /// type would pass this cast but match neither branch.
        /// </summary>
        internal UserControl ParentUserCtrlDwta
        {
            set
            {
                _parentUserCtrl = (PsetDetailsCtrl_Dwta)value;
            }
        }

        /// <summary>
        /// True from construction with true until the end of Load, where it is cleared; while it is
        /// true the change handlers neither enable the parent's action button nor convert units.
        /// </summary>
        internal bool Initialize
        {
            get
            {
                return _intialize;
            }
        }

        /// <summary>
        /// Each torque and angle property parses its box text with the UI culture on every read, so
        /// empty or non-numeric text throws FormatException; CheckSettings rejects empty and
        /// out-of-range values before that can happen.
        /// </summary>
        internal Double CycleStart
        {
            get
            {
                return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Double StartFinalAngle
        {
            get
            {
                return Convert.ToDouble(oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Double MinTorque
        {
            get
            {
                return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Double MaxTorque
        {
            get
            {
                return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Double TargetAngle
        {
            get
            {
                return Convert.ToDouble(oTargetAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Double ChangeScrew
        {
            get
            {
                return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Double TorqueCorrectionCoefficient
        {
            get
            {
                return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Parsed as Int16 with the current culture and no explicit provider; the box accepts
        /// integers from 0 to 9999, which always fit the type.
        /// </summary>
        internal Int16 AngleCorrectionCoefficient
        {
            get
            {
                return Convert.ToInt16(oAngleCorrectionCoefficient.Text);
            }
        }

        /// <summary>
        /// Returns the selected index of the unit list as the unit code, which works because the
        /// list items are added in resource order 0, 1, 2 and so on; with nothing selected the
        /// index is -1 and 0 is returned instead.
        /// </summary>
        internal Byte UnitOfMeasure
        {
            get
            {
                Byte retValue = 0;

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    retValue = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }

                return retValue;
            }
        }

        internal Double MinCm
        {
            get
            {
                return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Double MinCmk
        {
            get
            {
                return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Meaningful only in percentage mode: in value mode this box is cleared with ResetText,
        /// and Convert.ToByte on empty text throws FormatException. The accepted range 1 to 100
        /// fits a byte.
        /// </summary>
        internal Byte VibrationStartPercentage
        {
            get
            {
                return Convert.ToByte(textBoxVibrationStart.Text);
            }
        }

        /// <summary>
        /// Meaningful only in value mode, when the box holds a number between 0 and 9999.9 that
        /// CheckSettings also keeps at or below the target angle.
        /// </summary>
        internal Double VibrationStartValue
        {
            get
            {
                return Convert.ToDouble(textBoxVibrationStartValue.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal Int32 VibrationStartOption
        {
            get
            {
                // 0 means the vibration start is given as a percentage and 1 that it is given as a
                // value; LoadGeneralFlagsParams and ShowVibrationSettings set the radio buttons
                // from one digit of the parent's GeneralFlag.
                return radioButtonPercentage.Checked ? 0 : 1;
            }
        }
        #endregion

        #region Contructor //

        /// <summary>
        /// The flag chooses between showing the parent's existing row (true) and preparing a new
        /// pset (false) when the control loads; it also seeds _intialize, so for true the handlers
        /// stay silent for the whole of Load.
        /// </summary>
        public Strategy_ResidualTorqueAngle(Boolean intialize)
        {
            InitializeComponent();

            _parentUserCtrl = null;
            _intialize = intialize;
            _currentUnitMeasure = 0;
            // Captured once; a later change of the thread's UI culture is not reflected in this
            // field, while the parsing properties read the culture again on each call.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #endregion

        #region Events //

        /// <summary>
        /// Fills the control when it is first shown. The unit list and status-bar wiring come
        /// first, the parent's exact type then picks the Delta or Dwta path, and _intialize is
        /// cleared at the end. With a false constructor flag the handlers are already live, so the
        /// default values written by the ShowNewPset methods enable the parent's action button.
        /// </summary>
        private void Strategy_ResidualTorqueAngle_Load(object sender, EventArgs e)
        {
            // Log event //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for RESIDUAL TORQUE ANGLE strategy ...");
            }

            // Must run before the show methods: they set SelectedIndex from the row's unit, which
            // needs the items to exist, and it resets the Tags that the unit conversions read.
            LoadUnitOfMeasures();
            InitStatusBarMessages();

            // Delta application //
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Existing rows are shown as stored; new psets get the parent's strategy defaults.
                if (_intialize)
                {
                    ShowExistingPset_DELTA();
                }
                else
                {
                    ShowNewPset_DELTA();
                }

                // Manage angle parameters //
                ManageAngleParameters();

                // Manage cm/cmk parameters //
                ManageCmCmkParameters();
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))// Dwta application //
            {
                // Cm and Cmk belong to the Delta path only; hiding them also exempts them from
                // CheckSettings, whose checks on these boxes require Visible and Enabled.
                oMinCM.Visible = false;
                oLabelMinCM.Visible = false;
                oMinCMK.Visible = false;
                oLabelMinCMK.Visible = false;

                // Same choice as for Delta, using the Dwta show methods, which also deal with
                // utilization mode, torque limits and vibration settings.
                if (_intialize)
                {
                    ShowExistingPset_DWTA();
                }
                else
                {
                    ShowNewPset_DWTA();
                }

                // Pretightening settings //
                SetPretighteningControl();
            }

            // From here on every text, radio or selection change is treated as a user edit.
            _intialize = false;

            // Log event //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for RESIDUAL TORQUE ANGLE strategy loaded!");
            }
        }

        /// <summary>
        /// Marks the pset as modified: once loading is over, any edit enables the parent's action
        /// button, with the parent's exact type deciding which cast applies. The other plain
        /// TextChanged handlers below follow the same pattern.
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oStartFinalAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oTargetAngle_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Besides marking the pset as modified, a Dwta parent with utilization mode above zero
        /// recomputes the torque limits from the coefficient being typed. The recomputation runs
        /// only when the trimmed text passes Utilities.IsValidInputValue, so partial input such as
        /// an empty box leaves the previous limits in place.
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                // Delta application //
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) // Dwta application //
                {
                    // Utilization mode 0 has no parent-derived torque limits, so there is nothing
                    // to refresh.
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        if (!string.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim()) &&
                             Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                        {
                            // Passing false makes SetTorqueLimits read the coefficient from the
                            // box rather than from the row; the pretightening control then
                            // receives the new lower and upper limits.
                            SetTorqueLimits(false);
                            UpdatetPretighteningControl();
                        }
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Marks the pset as modified; unlike the torque coefficient, the integer angle coefficient
        /// triggers no limit recomputation.
        /// </summary>
        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Converts the torque boxes from the previously applied unit to the newly selected one. It
        /// acts only for a Delta parent or a Dwta parent in utilization mode 0; in other modes the
        /// list is hidden and its index is set from the row without any conversion.
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ||
                 (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) &&
                  ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                if (!_intialize)
                {
                    // The conversion parses every torque box, so it runs only when all settings
                    // validate; otherwise the selection is undone below.
                    if (CheckSettings())
                    {
                        // The conversion factors are parsed with a fixed en-GB culture, so the
                        // result does not depend on the user's UI culture.
                        CultureInfo cultureEn = new CultureInfo("en-GB");
                        // Resource keys follow the pattern IDS_UNIT_MEASURE_<index>_CONV, which
                        // relies on list index n holding unit n.
                        Double coefConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), cultureEn);
                        Double coefConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), cultureEn);

                        // New factor first, old factor second, matching ApplyUnitOfMeasure's
                        // parameter order.
                        ApplyUnitOfMeasure(coefConvAct, coefConvOld);

                        // Recorded only after the conversion succeeded, so the next change
                        // converts from the unit actually shown.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        // Delta application //
                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        {
                            ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                        }
                        else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) // Dwta application //
                        {
                            ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                        }
                    }
                    else
                    {
                        // Setting SelectedIndex back raises this handler again; CheckSettings
                        // still fails there, but the indices now match, so the recursion stops
                        // after one extra round.
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                        {
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                        }
                    }
                }
            }
        }

        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// The vibration boxes are used on the Dwta path only, so only a Dwta parent is notified
        /// here.
        /// </summary>
        private void textBoxVibrationStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                // Dwta application //
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void textBoxVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                // Dwta application //
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Both radio handlers fire on a switch, once for the button losing its check and once for
        /// the one gaining it; the Checked test lets only the latter change the boxes, while each
        /// call enables the action button. Error icons are cleared first because one may point at a
        /// box about to be disabled.
        /// </summary>
        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
			{
                oErrorProvider.Clear();

                // Dwta application //
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
				{
                    if (radioButtonPercentage.Checked)
                    {
                        textBoxVibrationStart.Enabled = true;
                        textBoxVibrationStartValue.Enabled = false;
                        // The value box is cleared so it carries no value while percentage mode is
                        // active.
                        textBoxVibrationStartValue.ResetText();
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Mirror of the percentage handler: value mode enables the value box and disables and
        /// clears the percentage box.
        /// </summary>
        private void radioButtonValue_CheckedChanged(object sender, EventArgs e)
        {
            if (!_intialize)
			{
                oErrorProvider.Clear();

                // Dwta application //
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
				{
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

        #region Private methods //

        /// <summary>
        /// Builds the unit list with item index equal to resource number, which every conversion
        /// relies on when it builds resource keys from SelectedIndex. The five torque Tags are set
        /// to 0 first, so later conversions find a number instead of the empty string set in
        /// InitializeComponent.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            // Cleared first so a repeated call does not duplicate the entries.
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

            // Manage mode with extra in Delta program //
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Units 9 and 10 are offered only to a Delta parent in DSTX_MODE, or in
                // TELLENOR_MODE when Utilities.IsDSTxsTransducerManagedByDelta() returns true; a
                // stored index above 8 without them makes the show methods fall back to 0 in their
                // catch.
                if ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DSTX_MODE) ||
                    (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.TELLENOR_MODE && Utilities.IsDSTxsTransducerManagedByDelta()))
                {
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
                }
            }

            // Only parents whose list is used get a default selection; for a Dwta parent in
            // utilization mode above zero, SetTorqueLimits selects the row's unit later.
            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ||
                 (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) &&
                  ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // Changing the index from -1 to 0 raises SelectedIndexChanged. With _intialize
                // true the handler returns at once; with it false, a conversion from unit 0 to
                // unit 0 runs if the settings validate, which leaves the values unchanged apart
                // from rounding to two decimals.
                oUnitOfMeasure.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Gives every input box the same status-bar label held by StartSTanalyserManagement.
        /// </summary>
        private void InitStatusBarMessages()
        {
            this.oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oTargetAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.textBoxVibrationStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.textBoxVibrationStartValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Sets the range bounds and unit text of the five torque boxes from limits the Dwta parent
        /// computes around a nominal torque, and hides the unit list because the boxes then follow
        /// the parent's unit. Does nothing for a Delta parent.
        /// </summary>
        private void SetTorqueLimits(bool loading)
        {
            double torqueMaxRange = 0;
            double torqueMinRange = 0;
            double nominalTorque = 0;
            string unitOfMeasure = string.Empty;

            // Dwta application //
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                if (loading)
                {
                    // While loading, the coefficient comes from the row, rounded to two decimals
                    // as the box shows it.
                    nominalTorque = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }
                else
                {
                    // After loading, the coefficient being typed is used; this property throws
                    // FormatException on non-numeric text, which the caller's validity check keeps
                    // from happening.
                    nominalTorque = TorqueCorrectionCoefficient;
                }

                // The returned string is the unit label; the first out value becomes every box's
                // lower bound (ValueMajorEqual) and the second its upper bound (ValueMinorEqual).
                unitOfMeasure = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out torqueMaxRange, out torqueMinRange, nominalTorque);

                // All five torque boxes share the same bounds and unit label.
                oCycleStart.ValueMajorEqual = torqueMaxRange;
                oCycleStart.ValueMinorEqual = torqueMinRange;
                oCycleStart.UnitOfMeasure = unitOfMeasure;

                oStartFinalAngle.ValueMajorEqual = torqueMaxRange;
                oStartFinalAngle.ValueMinorEqual = torqueMinRange;
                oStartFinalAngle.UnitOfMeasure = unitOfMeasure;

                oMinTorque.ValueMajorEqual = torqueMaxRange;
                oMinTorque.ValueMinorEqual = torqueMinRange;
                oMinTorque.UnitOfMeasure = unitOfMeasure;

                oMaxTorque.ValueMajorEqual = torqueMaxRange;
                oMaxTorque.ValueMinorEqual = torqueMinRange;
                oMaxTorque.UnitOfMeasure = unitOfMeasure;

                oChangeScrew.ValueMajorEqual = torqueMaxRange;
                oChangeScrew.ValueMinorEqual = torqueMinRange;
                oChangeScrew.UnitOfMeasure = unitOfMeasure;

                // The list is hidden and disabled, but its index is still set below, so
                // UnitOfMeasure reports the row's unit to the parent.
                oLabelUnitOfMeasure.Visible = false;
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;

                try
                {
                    // Convert.ToInt32 and an index outside the list both throw; the catch falls
                    // back to unit 0.
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Shows a Dwta row in utilization mode above zero. It must run after SetTorqueLimits,
        /// because the conversion below is handed the boxes' current bounds.
        /// </summary>
        private void SetParamValues()
        {
            // Dwta application //
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // The coefficients are shown first: the torque correction one with two decimals,
                // the integer angle one unformatted.
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // DF_Class is the unit the torque values were saved in. When it differs from the
                // pset unit, the values are converted once, in the row and for display. DF_Class
                // is then set to the pset unit and the row is accepted, so the conversion does not
                // leave the row reported as modified.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    // Each chain converts the stored value, writes the result back into the row
                    // and shows it with two decimals, so row and box agree afterwards.
                    oCycleStart.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start,
                                                                                                          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                          oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oStartFinalAngle.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle,
                                                                                                                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                                oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque,
                                                                                                          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                          oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque,
                                                                                                           ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                           oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew,
                                                                                                               ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                               oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    // The units already match, so the stored values are shown as they are, with
                    // two decimals in the UI culture.
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }

                // The target angle is not a torque and is never converted; it is shown with one
                // decimal, matching its box's DecimalPlaces of 1.
                oTargetAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle_Float.ToString("F1", Thread.CurrentThread.CurrentUICulture);
            }
        }

        // Delta application //
        private void ShowExistingPset_DELTA()
        {
            // Delta values are shown with the default double format, so a stored 12.345 keeps all
            // its digits instead of being cut to two decimals.
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oTargetAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle_Float.ToString(Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            // Cm and Cmk, by contrast, are shown with two decimals.
            oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

            // The Tags keep the unrounded stored values; ApplyUnitOfMeasure starts from them while
            // the text still matches them rounded, so repeated unit changes do not pile up
            // rounding error.
            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            try
            {
                // A stored unit outside the list, including 9 or 10 when those items were not
                // added, throws and falls back to 0.
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                oUnitOfMeasure.SelectedIndex = 0;
            }
            // Records the shown unit so the first user change converts from it.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            // Apply unit change only to labels and not to values //
            CultureInfo cultureEn = new CultureInfo("en-GB");
            // The stored values are taken as already being in the selected unit; only the labels
            // and range bounds move from unit 0's scale to the selected unit's scale.
            Double coefConvNm = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), cultureEn);
            Double coefConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), cultureEn);
            // Arguments are the selected factor and then the unit 0 factor, the same new-then-old
            // order that ApplyUnitOfMeasure takes.
            ApplyUnitOfMeasureOnlyLabels(coefConvAct, coefConvNm);
        }

        // Delta application //
        private void ShowNewPset_DELTA()
        {
            // These stay 0 unless the parent supplies strategy defaults.
            Double cycleStart = 0;
            Double startFinalAngle = 0;
            Double minTorque = 0;
            Double maxTorque = 0;

            // When the call returns false the boxes keep the text set in InitializeComponent and
            // only the Tags are reset.
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out cycleStart, out startFinalAngle, out maxTorque, out minTorque))
            {
                // Cycle start, start final angle and min torque share the cycleStart default,
                // while max torque and change screw share maxTorque, so the ordering rules in
                // CheckSettings pass as long as cycleStart does not exceed maxTorque. Format "F"
                // uses the culture's default number of decimals.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = cycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = maxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                // The Tags take the unformatted defaults so a later unit change starts from the
                // exact values.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = cycleStart;
                oMaxTorque.Tag = oChangeScrew.Tag = maxTorque;
            }
            else
            {
                // With Tags at 0 and the shown text different (for example "1"), a first unit
                // change converts the text rather than the Tag.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            }
        }

        // Dwta application //
        private void ShowExistingPset_DWTA()
        {
            // Utilization mode above zero takes limits and unit from the parent and may convert
            // the stored torque values; mode 0 shows the row as stored, like the Delta path, but
            // with fixed decimal formats.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Order matters: limits first, then the vibration options, then the values, which
                // are handed the new bounds.
                SetTorqueLimits(true);
                ShowVibrationSettings();
                SetParamValues();
            }
            else
            {
                // Mode 0 shows fixed decimals: two for torques and coefficients, one for the
                // target angle.
                oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oTargetAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle_Float.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // Reads the vibration option and values; this touches only the vibration controls,
                // so its position among these steps does not affect the torque boxes.
                ShowVibrationSettings();

                // The Tags keep the exact stored values for later unit changes, as in the Delta
                // path.
                oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                oStartFinalAngle.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
                oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                // Apply unit change only to labels and not to values //
                CultureInfo cultureEn = new CultureInfo("en-GB");
                Double coefConvNm = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), cultureEn);
                Double coefConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), cultureEn);
                // As for Delta, the stored values are kept and only labels and bounds follow the
                // selected unit.
                ApplyUnitOfMeasureOnlyLabels(coefConvAct, coefConvNm);
            }
        }

        // Dwta application //
        private void ShowVibrationSettings()
        {
            // Enable vibration fields only if it's a vibro transducer //
            CultureInfo cultureEn = new CultureInfo("en-GB");
            // The vibration group is shown only when the parent reports a vibro feedback type;
            // while it is hidden nothing below runs, and its boxes report Visible as false, so
            // CheckSettings skips them.
            groupBoxVibrationStart.Visible = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).IsFeedbackTypeVibro;
            
            if (groupBoxVibrationStart.Visible)
            {
                try
                {
                    // The character at index 7 of the parent's GeneralFlag selects the option: "0"
                    // selects percentage, any other digit selects value.
                    String generalFlags = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(7, 1);
                    // Each chained assignment sets a radio button and a box's Enabled state
                    // together; this runs only while showing an existing pset, when _intialize is
                    // true and the radio handlers do nothing.
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(generalFlags));
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
                catch
                {
                    // A null or short flag string, or a non-digit character, throws; percentage
                    // mode is then assumed.
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = true;
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = false;
                }

                if (textBoxVibrationStart.Enabled)
                {
                    // DF_FCut 0 counts as unset and shows the Tag default 95; any other stored
                    // value is shown as it is.
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_FCut == 0)
                    {
                        textBoxVibrationStart.Text = textBoxVibrationStart.Tag.ToString();
                    }
                    else
                    {
                        textBoxVibrationStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_FCut.ToString();
                    }
                }
                else
                {
                    textBoxVibrationStart.ResetText();
                }

                if (textBoxVibrationStartValue.Enabled)
                {
                    // The value option is read from the row's DF_TransducerSN text, parsed as an
                    // en-GB number; blank or unparseable text falls back to the Tag default 0.
                    if (string.IsNullOrEmpty(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN.Trim()))
                    {
                        textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
                    }
                    else
                    {
                        try
                        {
                            Double fCutControl = Convert.ToDouble(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN.Trim(), cultureEn);
                            // Shown with one decimal in the UI culture, so stored "12.5" appears
                            // as "12,5" under an it-IT UI culture.
                            textBoxVibrationStartValue.Text = fCutControl.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                        }
                        catch
                        {
                            textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
                        }
                    }
                }
                else
                {
                    textBoxVibrationStartValue.ResetText();
                }
            }
        }

        // Dwta application //
        private void ShowNewPset_DWTA()
        {
            // New Dwta psets in utilization mode above zero start at the parent's limits: the
            // three lower torque boxes at the lower bound and the two upper ones at the nominal
            // torque.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);
                // The lower bound is formatted with two decimals, e.g. 1.5 shows as "1,50" under
                // an it-IT UI culture.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // The nominal torque is computed from the coefficient box's current text, not from
                // the row.
                oMaxTorque.Text = oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                double minTorque = 0;
                double maxTorque = 0;
                double changeScrewTorque = 0;

                // This overload hands back min, change screw and max defaults; the three lower
                // boxes get the min value and the two upper ones the max value.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out minTorque, out changeScrewTorque, out maxTorque))
                {
                    oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = minTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = oChangeScrew.Text = maxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = minTorque;
                    oMaxTorque.Tag = oChangeScrew.Tag = maxTorque;
                }
                else
                {
                    // Same fallback as in ShowNewPset_DELTA: Tags at 0 and the texts left as they
                    // are.
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
                }
            }

            // Enable vibration fields only if it's a vibro transducer //
            groupBoxVibrationStart.Visible = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).IsFeedbackTypeVibro;
            
            // For a new pset only the box of the active vibration option keeps a value; the other
            // one is cleared.
            if (groupBoxVibrationStart.Visible)
            {
                if (textBoxVibrationStart.Enabled)
                {
                    textBoxVibrationStartValue.ResetText();
                }
                else if (textBoxVibrationStartValue.Enabled)
                {
                    textBoxVibrationStart.ResetText();
                }
            }
        }

        /// <summary>
        /// Converts the five torque boxes from the unit with factor coeffConvOld to the unit with
        /// factor coeffConvAct: each value is divided by the old factor and multiplied by the new
        /// one, the unrounded result goes to Tag, the text shows it rounded to two decimals, and
        /// both range bounds are scaled the same way. Example with old factor 1 and new factor 2:
        /// text "10" becomes "20" and bounds 0.01 to 99999.99 become 0.02 to 199999.98. A Dwta
        /// parent in utilization mode above zero is left untouched.
        /// </summary>
        private void ApplyUnitOfMeasure(Double coeffConvAct, Double coeffConvOld)
        {
            // Log event //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            // Dwta application: must not be normalized //
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                 (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) &&
                  ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // actValueDouble carries each box's value in turn, first divided back to the
                // reference scale and then multiplied into the new unit.
                Double actValueDouble;
                Double oldValueDouble;
                Double newValueDouble;

                String actDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                String oldDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                // Cycle start //
                if (!String.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    // If the text still equals the Tag rounded to two decimals, it has not been
                    // edited since the last load or conversion, so the exact Tag is converted
                    // instead of the rounded text. Example: Tag 1.234 shown as 1.23 with a factor
                    // ratio of 10 gives 12.34 rather than 12.3.
                    Double valueDoubleRound = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    newValueDouble = Convert.ToDouble(oCycleStart.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (valueDoubleRound == newValueDouble)
                    {
                        // The Tag is divided by the old factor to return to the reference scale.
                        actValueDouble = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        actValueDouble = Convert.ToDouble(oCycleStart.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    // A Tag that prints as empty, such as the empty string set in
                    // InitializeComponent, leaves only the text to convert.
                    actValueDouble = Convert.ToDouble(oCycleStart.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // The Tag receives the unrounded value in the new unit, ready for the next
                // conversion.
                oCycleStart.Tag = actValueDouble * coeffConvAct;

                // Math.Round with two digits rounds midpoints to even, and the default ToString
                // drops trailing zeros, so 20.00 shows as "20".
                actValueDouble = Math.Round(actValueDouble * coeffConvAct, 2);
                oCycleStart.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

                // The list's text becomes the box's unit label only when a unit is selected.
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // The bounds are scaled by the same ratio as the value but are not rounded.
                actValueDouble = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oCycleStart.ValueMajorEqual = actValueDouble;

                actValueDouble = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oCycleStart.ValueMinorEqual = actValueDouble;

                // Start final angle //
                if (!String.IsNullOrEmpty(oStartFinalAngle.Tag.ToString()))
                {
                    // Start final angle, min torque, max torque and change screw repeat the cycle
                    // start steps on their own box, Tag and bounds.
                    Double valueDoubleRound = Math.Round(Convert.ToDouble(oStartFinalAngle.Tag), 2);
                    newValueDouble = Convert.ToDouble(oStartFinalAngle.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (valueDoubleRound == newValueDouble)
                    {
                        actValueDouble = Convert.ToDouble(oStartFinalAngle.Tag) / coeffConvOld;
                    }
                    else
                    {
                        actValueDouble = Convert.ToDouble(oStartFinalAngle.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    actValueDouble = Convert.ToDouble(oStartFinalAngle.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oStartFinalAngle.Tag = actValueDouble * coeffConvAct;

                actValueDouble = Math.Round(actValueDouble * coeffConvAct, 2);
                oStartFinalAngle.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                actValueDouble = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oStartFinalAngle.ValueMajorEqual = actValueDouble;

                actValueDouble = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oStartFinalAngle.ValueMinorEqual = actValueDouble;

                // Min torque //
                if (!String.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    Double valueDoubleRound = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    newValueDouble = Convert.ToDouble(oMinTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (valueDoubleRound == newValueDouble)
                    {
                        actValueDouble = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        actValueDouble = Convert.ToDouble(oMinTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    actValueDouble = Convert.ToDouble(oMinTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Every torque box is scaled by the same ratio, so with a positive ratio their
                // order is kept, though rounding to two decimals can make two close values equal,
                // which CheckSettings still accepts.
                oMinTorque.Tag = actValueDouble * coeffConvAct;

                actValueDouble = Math.Round(actValueDouble * coeffConvAct, 2);
                oMinTorque.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                actValueDouble = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oMinTorque.ValueMajorEqual = actValueDouble;

                actValueDouble = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oMinTorque.ValueMinorEqual = actValueDouble;

                // Max torque //
                if (!String.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    Double valueDoubleRound = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    newValueDouble = Convert.ToDouble(oMaxTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (valueDoubleRound == newValueDouble)
                    {
                        actValueDouble = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        actValueDouble = Convert.ToDouble(oMaxTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    actValueDouble = Convert.ToDouble(oMaxTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oMaxTorque.Tag = actValueDouble * coeffConvAct;

                actValueDouble = Math.Round(actValueDouble * coeffConvAct, 2);
                oMaxTorque.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                actValueDouble = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oMaxTorque.ValueMajorEqual = actValueDouble;

                actValueDouble = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oMaxTorque.ValueMinorEqual = actValueDouble;

                // Change screw torque //
                if (!String.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    Double valueDoubleRound = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    newValueDouble = Convert.ToDouble(oChangeScrew.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture);

                    if (valueDoubleRound == newValueDouble)
                    {
                        actValueDouble = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        actValueDouble = Convert.ToDouble(oChangeScrew.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    actValueDouble = Convert.ToDouble(oChangeScrew.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oChangeScrew.Tag = actValueDouble * coeffConvAct;

                actValueDouble = Math.Round(actValueDouble * coeffConvAct, 2);
                oChangeScrew.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                actValueDouble = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oChangeScrew.ValueMajorEqual = actValueDouble;

                actValueDouble = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                actValueDouble *= coeffConvAct;
                oChangeScrew.ValueMinorEqual = actValueDouble;
            }

            // Log event //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Used while showing an existing pset, where the stored values are taken as already being
        /// in the selected unit. Each text is divided by coeffConvOld and rounded to two decimals
        /// but never multiplied by coeffConvAct, while the bounds are scaled from old to new as in
        /// ApplyUnitOfMeasure; with a reference factor of 1, text 12.3456 simply becomes 12.35. The
        /// Tags are not touched.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(Double coeffConvAct, Double coeffConvOld)
        {
            // Log event //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            Double actValueDouble;
            String actDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            String oldDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // Cycle start //
            actValueDouble = Convert.ToDouble(oCycleStart.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble = Math.Round(actValueDouble, 2);
            oCycleStart.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // At this point the bounds still hold the values set in InitializeComponent, so they
            // are scaled from the reference unit; calling this after a conversion would scale the
            // already converted bounds again.
            actValueDouble = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oCycleStart.ValueMajorEqual = actValueDouble;

            actValueDouble = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oCycleStart.ValueMinorEqual = actValueDouble;

            // Start final angle //
            actValueDouble = Convert.ToDouble(oStartFinalAngle.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble = Math.Round(actValueDouble, 2);
            oStartFinalAngle.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            actValueDouble = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oStartFinalAngle.ValueMajorEqual = actValueDouble;

            actValueDouble = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oStartFinalAngle.ValueMinorEqual = actValueDouble;

            // Min torque //
            actValueDouble = Convert.ToDouble(oMinTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble = Math.Round(actValueDouble, 2);
            oMinTorque.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            actValueDouble = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oMinTorque.ValueMajorEqual = actValueDouble;

            actValueDouble = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oMinTorque.ValueMinorEqual = actValueDouble;

            // Max torque //
            actValueDouble = Convert.ToDouble(oMaxTorque.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble = Math.Round(actValueDouble, 2);
            oMaxTorque.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            actValueDouble = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oMaxTorque.ValueMajorEqual = actValueDouble;

            actValueDouble = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oMaxTorque.ValueMinorEqual = actValueDouble;

            // Change screw torque //
            actValueDouble = Convert.ToDouble(oChangeScrew.Text.Replace(actDecimalSeparator, oldDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble = Math.Round(actValueDouble, 2);
            oChangeScrew.Text = actValueDouble.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            actValueDouble = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oChangeScrew.ValueMajorEqual = actValueDouble;

            actValueDouble = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            actValueDouble *= coeffConvAct;
            oChangeScrew.ValueMinorEqual = actValueDouble;

            // Log event //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }
        #endregion

        /// <summary>
        /// Validates the inputs in a fixed order and stops at the first failure, marking only that
        /// box, or pair of boxes, with the error provider and returning false. Each numeric box is
        /// checked for empty text first and then against its inclusive range, where ValueMajorEqual
        /// is the lower and ValueMinorEqual the upper bound; cross-field rules come last. Non-empty
        /// text that does not parse throws FormatException instead of returning false.
        /// </summary>
        internal Boolean CheckSettings()
        {
            Boolean retValue = true;

            // Clear //
            oErrorProvider.Clear();

            if (oCycleStart.Text.Trim().Equals(""))
            {
                retValue = false;
                // BlinkIfDifferentError makes the icon blink only when a new, different message is
                // set on a control already showing one.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                // ErrorMessage is the box's own message; the same text is used for empty and for
                // out-of-range input.
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if ((Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual) ||
                      (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (oStartFinalAngle.Enabled && oStartFinalAngle.Text.Trim().Equals(""))
            {
                // Start final angle and target angle are checked only while their boxes are
                // enabled.
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (oStartFinalAngle.Enabled &&
                     ((Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oStartFinalAngle.ValueMajorEqual) ||
                      (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oStartFinalAngle.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if ((Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual) ||
                      (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if ((Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual) ||
                      (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (oTargetAngle.Enabled && oTargetAngle.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            else if (oTargetAngle.Enabled &&
                    ((Convert.ToDouble(oTargetAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTargetAngle.ValueMajorEqual) ||
                     (Convert.ToDouble(oTargetAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTargetAngle.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if ((Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual) ||
                      (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (oTorqueCorrectionCoefficient.Visible &&
                     oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The coefficients, Cm, Cmk and the vibration boxes are checked only when visible;
                // all but the torque coefficient also need to be enabled, so the Cm and Cmk boxes
                // disabled in SPC mode are never rejected.
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (oTorqueCorrectionCoefficient.Visible &&
                    ((Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual) ||
                     (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (oAngleCorrectionCoefficient.Visible &&
                     oAngleCorrectionCoefficient.Enabled &&
                     oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The angle coefficient is parsed with Convert.ToInt32 because its box takes
                // integers only.
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (oAngleCorrectionCoefficient.Visible &&
                     oAngleCorrectionCoefficient.Enabled &&
                    ((Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual) ||
                     (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (oMinCM.Visible &&
                     oMinCM.Enabled &&
                     oMinCM.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCM.Visible &&
                     oMinCM.Enabled &&
                    ((Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual) ||
                     (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCMK.Visible &&
                     oMinCMK.Enabled &&
                     oMinCMK.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Visible &&
                     oMinCMK.Enabled &&
                    ((Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual) ||
                     (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible &&
                     textBoxVibrationStart.Enabled &&
                     textBoxVibrationStart.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // Vibration errors are placed on the right of the group's labels rather than on
                // the boxes themselves.
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible &&
                     textBoxVibrationStart.Enabled &&
                    ((Convert.ToInt32(textBoxVibrationStart.Text.Trim()) < textBoxVibrationStart.ValueMajorEqual) ||
                     (Convert.ToInt32(textBoxVibrationStart.Text.Trim()) > textBoxVibrationStart.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible &&
                     textBoxVibrationStartValue.Enabled &&
                     textBoxVibrationStartValue.Text.Trim().Equals(""))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible &&
                     textBoxVibrationStartValue.Enabled &&
                    ((Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxVibrationStartValue.ValueMajorEqual) ||
                     (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxVibrationStartValue.ValueMinorEqual)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (oStartFinalAngle.Enabled &&
                     (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) >
                      Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))
            {
                // The cross-field rules enforce CycleStart ≤ StartFinalAngle ≤ MinTorque ≤
                // MaxTorque ≤ ChangeScrew, leaving out the start final angle when it is disabled;
                // equal values pass. A violation marks both boxes of the pair, e.g. cycle start 5
                // with start final angle 4 flags both.
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (oStartFinalAngle.Enabled &&
                     (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) >
                      Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (!oStartFinalAngle.Enabled &&
                     (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) >
                      Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))
            {
                // With the start final angle disabled, cycle start is compared directly with min
                // torque.
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) >
                     Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Example: min torque 10 and max torque 8 mark both boxes and return false.
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) >
                     Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible &&
                     textBoxVibrationStartValue.Enabled &&
                    (((Convert.ToDouble(textBoxVibrationStartValue.Text.Trim()) < 0) ||
                      (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oTargetAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))))
            {
                // Last rule: the vibration start value must lie between 0 and the target angle,
                // e.g. 30 with a target angle of 25 is rejected.
                retValue = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }

            // True only if no branch matched; the provider was cleared at the start, so no icon
            // from an earlier call remains.
            return retValue;
        }

        /// <summary>
        /// Hides the Cm and Cmk fields for a Dwta parent and does nothing for a Delta one.
        /// </summary>
        internal void ManageAngleParameters()
        {
            // Dwta application //
            if (_parentUserCtrl.GetType() != typeof(PsetDetailsCtrl_Delta) &&
                _parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                oMinCM.Visible = false;
                oLabelMinCM.Visible = false;
                oMinCMK.Visible = false;
                oLabelMinCMK.Visible = false;
            }
        }

        /// <summary>
        /// For a Delta parent whose test type is SPC, Cm and Cmk are locked and, if empty, refilled
        /// from their Tag defaults; otherwise both are editable. Disabling them also removes them
        /// from CheckSettings.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            // Delta application //
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
                {
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;

                    if (String.IsNullOrEmpty(oMinCM.Text.Trim()))
                    {
                        // The Tag default "1,67" is written with a comma; replacing it with the
                        // captured UI separator gives "1.67" under a dot-decimal culture, which
                        // MinCm then parses.
                        oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                    }

                    if (String.IsNullOrEmpty(oMinCMK.Text.Trim()))
                    {
                        oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    // Outside SPC mode the current values stay as they are and become editable.
                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets only the radio buttons from GeneralFlag, unlike ShowVibrationSettings, which also
        /// enables boxes and fills values. After loading, these changes raise the radio handlers,
        /// which then enable and clear the boxes for a Dwta parent.
        /// </summary>
        internal void LoadGeneralFlagsParams()
        {
            try
            {
                // Uses is rather than an exact type comparison, so a type derived from
                // PsetDetailsCtrl_Dwta also qualifies here.
                if (_parentUserCtrl is PsetDetailsCtrl_Dwta)
                {
                    // Index 7 holds a single digit: "0" checks percentage, any other digit checks
                    // value.
                    String generalFlags = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(7, 1);
                    radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(generalFlags));
                    radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
            }
            catch
            {
                // Any failure, such as a short string, a non-digit or a null flag, falls back to
                // percentage mode.
                radioButtonPercentage.Checked = true;
                radioButtonValue.Checked = false;
            }
        }

        /// <summary>
        /// Called only for a Dwta parent, since the cast is unconditional. In utilization mode
        /// above zero it rebuilds the pretightening group with a new PreTighteningCtrl seeded from
        /// the current torque limits and wires its ApplySettings event; otherwise the vibration
        /// group takes the pretightening group's location.
        /// </summary>
        private void SetPretighteningControl()
        {
            double upperLimit = 0;
            double ChangeScrewTorque = 0;

            // Set only when utilization mode is greater than 0 //
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Visible only with utilization mode greater than 0 // 
                groupBoxPretightening.Visible = true;
                // ResetText clears the group caption.
                groupBoxPretightening.ResetText();

                // The change screw limit handed to the pretightening control depends on the
                // application mode. In TELLENOR mode it is the upper bound of the change screw
                // box, otherwise the nominal torque.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.TELLENOR_MODE)
                {
                    // In TELLENOR_MODE the change screw limit is the upper bound that
                    // SetTorqueLimits gave the change screw box; in other modes it is the nominal
                    // torque, the same value used as upper limit below.
                    ChangeScrewTorque = oChangeScrew.ValueMinorEqual;
                }
                else
                {
                    ChangeScrewTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient); ;
                }

                upperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                // Arguments are the cycle start lower bound, the change screw limit, the nominal
                // torque and the torque unit label, followed by three constant settings.
                PreTighteningCtrl oPretighteningCtrl = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, ChangeScrewTorque, upperLimit, oCycleStart.UnitOfMeasure, true, false, 0);
                // Clearing first keeps at most one control in the group, which
                // ApplyPretighteningSettings and UpdatetPretighteningControl reach as Controls[0].
                groupBoxPretightening.Controls.Clear();
                groupBoxPretightening.Controls.Add(oPretighteningCtrl);
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
            else
            {
                groupBoxVibrationStart.Location = groupBoxPretightening.Location;
            }
        }

        /// <summary>
        /// Handler for the embedded control's ApplySettings event. Copies its angle threshold into
        /// start final angle and its torque bounds into min and max torque, then lowers cycle start
        /// and raises change screw where needed, so the CheckSettings ordering still holds; each
        /// text change also enables the parent's action button once loading is over.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            // Skips a group that was never filled or holds a control of another type.
            if (groupBoxPretightening.Controls.Count > 0 &&
                groupBoxPretightening.Controls[0] as PreTighteningCtrl != null)
            {
                oStartFinalAngle.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // Check cycle start and change screw max values //
                double dCycleStart;
                // Example: cycle start 5 with an angle threshold of 3 is replaced by the start
                // final angle text, "3,00" under an it-IT UI culture. Text that does not parse is
                // left alone.
                if (Double.TryParse(oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold)
                {
                    oCycleStart.Text = oStartFinalAngle.Text;
                }

                double dChangeScrew;
                // Likewise a change screw of 20 below a TorqueMax of 25 takes the max torque text,
                // keeping MaxTorque ≤ ChangeScrew.
                if (Double.TryParse(oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                {
                    oChangeScrew.Text = oMaxTorque.Text;
                }
            }
        }

        /// <summary>
        /// Pushes the current lower torque bound and a nominal torque recomputed from the
        /// coefficient box into the embedded control after the coefficient changes; it does nothing
        /// without that control or outside utilization mode above zero.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0 &&
                 groupBoxPretightening.Controls.Count > 0 &&
                 groupBoxPretightening.Controls[0] as PreTighteningCtrl != null)
            {
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
            }
        }
    }
}
