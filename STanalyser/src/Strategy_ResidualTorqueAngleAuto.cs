/*
 * Lets the user edit one tightening strategy's torque, angle and coefficient values inside either
 * of two pset editor parents. It copies values from the parent's current pset row into
 * range-checked text boxes and exposes them back as parsed properties. A parent must be set
 * through ParentUserCtrlDelta or ParentUserCtrlDwta before Load, since Load and every handler
 * branch on its exact type. Load fills the unit list, shows stored or default values, then clears
 * the initialization flag so later edits enable the parent's action button. Unit changes rescale
 * values and limits through resource factors, and CheckSettings validates each field and their
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using BaseObjectsUIBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using SQLiteManager;

namespace STanalyser
{
    public partial class Strategy_ResidualTorqueAngleAuto : UserControl
    {
        #region INSTANCE MEMBERS

        /// <summary>
        /// True while Load is filling the controls for an existing pset, as passed to the
        /// constructor. The TextChanged and unit-change handlers do nothing while it is set, so
        /// values written in code do not mark the pset as edited. Load always sets it to false at
        /// its end. When the control is built with false, the guards are already open during load
        /// itself.
        /// </summary>
        private bool _intialize;
        /// <summary>
        /// Check if user control must be initialized
        /// </summary>
        internal bool Initialize
        {
            // Reads the raw field, so it reports true only until Load finishes for a control built
            // to show an existing pset.
            get { return _intialize; }
        }
        /// <summary>
        /// Index of the unit whose conversion factor the displayed values are currently in. The
        /// unit-change handler uses it as the old unit, updates it after a successful conversion,
        /// and restores the combo to it when validation fails.
        /// </summary>
        private int _currentUnitMeasure;
        /// <summary>
        /// Captured once from the UI culture; ManageCmCmkParameters uses it to turn the comma in
        /// the CM and CMK default tags into the separator this culture parses.
        /// </summary>
        private String _decimalSeparator;
        /// <summary>
        /// Holds either parent type as a plain UserControl. Every use compares GetType() exactly
        /// against PsetDetailsCtrl_Delta or PsetDetailsCtrl_Dwta and then casts, so a subclass of
        /// either would match no branch.
        /// </summary>
        private UserControl _parentUserCtrl;

         #endregion INSTANCE MEMBERS

        #region INTFUNC FUNCTIONS

        /// <summary>
        /// Delta parent user control
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            // The cast throws InvalidCastException for any other parent type. A null value passes
            // the cast, but Load calls GetType on the field, so a real parent has to be set before
            // the control loads.
            set { _parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }

        /// <summary>
        /// Dwta parent user control
        /// </summary>
        internal UserControl ParentUserCtrlDwta
        {
            // Same contract as the Delta setter; choosing this setter routes Load, validation and
            // every handler to the Dwta branches.
            set { _parentUserCtrl = (PsetDetailsCtrl_Dwta)value; }
        }

        /// <summary>
        /// Get Cycle Start
        /// </summary>
        internal Double CycleStart
        {
            // Parses the current text with the UI culture; an empty or unreadable text throws
            // FormatException, so callers normally run CheckSettings first. The Culture property
            // the designer sets on each box plays no part in this parse.
            get { return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get Angle Start Final
        /// </summary>
        internal Double StartFinalAngle
        {
            // CheckSettings requires this value to lie between CycleStart and MinTorque whenever
            // the box is enabled.
            get { return Convert.ToDouble(oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get Min Torque
        /// </summary>
        internal Double MinTorque
        {
            // Must not exceed MaxTorque; for Dwta parents with a utilization mode above zero its
            // allowed range comes from the parent's torque limits.
            get { return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get Max Torque
        /// </summary>
        internal Double MaxTorque
        {
            // Must not exceed ChangeScrew, the top of the ordering chain that CheckSettings
            // enforces.
            get { return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get Target Angle
        /// </summary>
        internal Double TargetAngle
        {
            // Only shown for Dwta parents; ManageAngleParameters hides and disables it for Delta,
            // yet this getter still parses whatever text the hidden box holds.
            get { return Convert.ToDouble(oTargetAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get Change Screw
        /// </summary>
        internal Double ChangeScrew
        {
            // Upper end of the chain cycle start ≤ angle start final ≤ min torque ≤ max torque ≤
            // change screw that CheckSettings checks.
            get { return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get TorqueCorrectionCoefficient
        /// </summary>
        internal Double TorqueCorrectionCoefficient
        {
            // Also feeds SetTorqueLimits(false) and the parent's GetNominalTorque calls, so its
            // text must parse before those run.
            get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get AngleCorrectionCoefficient
        /// </summary>
        internal Int16 AngleCorrectionCoefficient
        {
            // Convert.ToInt16(string) parses with the thread's current culture rather than the UI
            // culture the other getters use; the designer caps the box at four digits and the
            // range 0 to 9999, which fits in Int16.
            get { return Convert.ToInt16(oAngleCorrectionCoefficient.Text); }
         }

        /// <summary>
        /// Get UnitOfMeasure
        /// </summary>
        internal byte UnitOfMeasure
        {
            get
            {
                byte a_Value = 0;

                // SelectedIndex is -1 when nothing is selected; that case maps to 0, the same
                // value as the first list entry.
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    a_Value = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }

                return a_Value;
            }
        }

        /// <summary>
        /// Get Minimum CM
        /// </summary>
        internal Double MinCm
        {
            // Parsed like the torque values; for Dwta parents the box is hidden and CheckSettings
            // skips it, but this getter still parses its text.
            get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Get Minimum CMK
        /// </summary>
        internal Double MinCmk
        {
            // Same as MinCm; the designer default text 1,67 parses as 1.67 only under a culture
            // whose decimal separator is a comma.
            get { return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        #endregion INTFUNC FUNCTIONS

        #region CONSTRUCTORS

        /// <summary>
        /// The flag decides whether Load shows the parent's existing pset row or default values for
        /// a new pset.
        /// </summary>
        public Strategy_ResidualTorqueAngleAuto(Boolean intialize)
        {
            // Designer code assigns each box's Value before wiring its TextChanged handler, so
            // those handlers are not reached here while the parent field is still unset.
            InitializeComponent();

            _parentUserCtrl = null;
            _intialize = intialize;
            _currentUnitMeasure = 0;
            // Fixed at construction; a later change of the thread's UI culture does not reach this
            // copy.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #endregion CONSTRUCTORS

        #region PRIVATE METHODS

        /// <summary>
        /// Load User control 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Strategy_ResidualTorqueAngleAuto_Load(object sender, EventArgs e)
        {
            //
            //  Log event
            //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for RESIDUAL TORQUE ANGLE AUTOMATIC strategy ...");
            }

            // The unit list must exist before any pset value is shown, because the Show methods
            // select an entry by index; LoadUnitOfMeasures also resets the torque Tags to a
            // numeric zero.
            LoadUnitOfMeasures();
            // Hands each input box the shared status-strip label used for its messages.
            InitStatusBarMessages();

            // Delta parents get CM/CMK handling and lose the target angle; Dwta parents lose
            // CM/CMK and may get the pretightening panel.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (_intialize)
                {
                    ShowExistingPset_DELTA();
                }
                else
                {
                    ShowNewPset_DELTA();
                }

                // Runs after the values are shown, so the SPC fallback in ManageCmCmkParameters
                // only fills CM or CMK if the shown values left a box empty.
                ManageAngleParameters();
                ManageCmCmkParameters();
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // Hidden before the values are loaded; CheckSettings skips CM and CMK while they
                // are not visible.
                this.oMinCM.Visible = false;
                this.oLabelMinCM.Visible = false;
                this.oMinCMK.Visible = false;
                this.oLabelMinCMK.Visible = false;

                if (_intialize)
                {
                    ShowExistingPset_DWTA();
                }
                else
                {
                    ShowNewPset_DWTA();
                }

                // Needs the limits that SetTorqueLimits set in the Show methods, since the panel
                // is built from the cycle start lower limit and, in standard mode, the change
                // screw upper limit.
                SetPretighteningControl();
            }

            // From here on, text and unit changes count as user edits and notify the parent.
            _intialize = false;

            //
            //  Log event
            //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for RESIDUAL TORQUE ANGLE AUTOMATIC strategy loaded!");
            }
        }

        /// <summary>
        /// Handle Cycle Start input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            // Skipped while an existing pset is loading; otherwise every change, including text
            // set in code after load, enables the parent's action button.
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
        /// Handle Angle Start Final input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        /// <summary>
        /// Handle Min Torque input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        /// <summary>
        /// Handle Max Torque input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        /// <summary>
        /// Handle Target Angle input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        /// <summary>
        /// Handle Change Screw input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
        /// Handle TorqueCorrectionCoefficient input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            // For Dwta parents a change of this coefficient can also move the allowed torque
            // range.
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Limits are recomputed only when the text is non-empty and passes the input
                    // check, because SetTorqueLimits(false) reads the TorqueCorrectionCoefficient
                    // property, which throws on a half-typed or empty value.
                    if ((((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0) &&
                        (string.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim()) == false) && 
                        (Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false)) == true)
                    {
                        // Rescales the allowed range of the five torque boxes from the typed
                        // coefficient.
                        SetTorqueLimits(false);
                        // Pushes the recomputed lower limit and nominal torque into the
                        // pretightening panel, if one exists.
                        UpdatetPretighteningControl();
                    }
                    
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Handle AngleCorrectionCoefficient input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
        /// Handle unit of measure input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Conversion only applies where the unit combo is in use: Delta, or Dwta with
            // utilization mode 0. In other Dwta modes SetTorqueLimits hides the combo and selects
            // the stored unit, and this handler ignores that selection.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || 
               (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && 
                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // While an existing pset loads, the selection is taken as stored and nothing is
                // converted.
                if (!_intialize)
                {
                    // All current values must be valid before they are converted; on failure
                    // CheckSettings has already shown the error icon on the first bad field.
                    if (CheckSettings())
                    {
                        // The factors are read as resource strings and parsed with en-GB, whose
                        // decimal separator is a point, whatever the UI culture.
                        CultureInfo culturAct = new CultureInfo("en-GB");
                        // Key built from the new index, for example IDS_UNIT_MEASURE_3_CONV for
                        // the fourth list entry.
                        Double a_CoeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), culturAct);
                        // Factor of the unit the values are currently expressed in.
                        Double a_CoeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), culturAct);

                        // Each value v becomes v / old factor × new factor; with factors of 1 and
                        // 10, say, 2.5 becomes 25.
                        ApplyUnitOfMeasure(a_CoeffConvAct, a_CoeffConvOld);
                        // Updated only after the conversion, so the old unit stays the reference
                        // if anything above fails.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        {
                            ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                        }
                        else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        {
                            ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                        }
                    }
                    else
                    {
                        // Reverting the index raises this event again; on that second pass the
                        // settings are still invalid but the indexes now match, so the handler
                        // stops without another revert.
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                        {
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle MinCM input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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

        /// <summary>
        /// Handle MinCMK input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
        /// Load unit of measure list
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // Gives the five torque boxes a numeric Tag. ApplyUnitOfMeasure treats each Tag as the
            // unrounded value of its box, and a zero Tag only matches a text of 0, so until real
            // values are stored the typed text is converted.
            oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = (Double)0;

            // Clearing resets the selection to -1, so the assignment at the end of this method is
            // a real change that raises SelectedIndexChanged.
            oUnitOfMeasure.Items.Clear();
            // List position is the unit code: SelectedIndex is what UnitOfMeasure returns and what
            // builds the conversion resource key, so the order of these entries must not change.
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));

            // Units 9 and 10 are offered only to Delta parents, and only in RBU master mode or in
            // standard mode with the transducer managed by Delta.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                //
                //  Check if only RBU_Master connected
                //
                if ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_MASTER_MODE) ||
                    ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.STANDARD_MODE) && 
                    (Utilities.IsDSTxsTransducerManagedByDelta())))
                {
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
                }
            }

            // Dwta parents with a utilization mode above zero get no default selection here;
            // SetTorqueLimits selects their stored unit later.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
               (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) &&
                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // For a control built with false, the guard in oUnitOfMeasure_SelectedIndexChanged
                // is already open, so this selection runs CheckSettings and, if it passes, a unit
                // 0 to unit 0 conversion that also enables the parent's action button.
                oUnitOfMeasure.SelectedIndex = (int)0U;
            }
        }

        /// <summary>
        /// Init user control status bar messages
        /// </summary>
        private void InitStatusBarMessages()
        {
            // All ten input boxes share the one status label held by StartSTanalyserManagement.
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTargetAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Set limits
        /// </summary>
        private void SetTorqueLimits(bool loading)
        {
            // Used only for Dwta parents; the minimum and maximum torque come back from the
            // parent's GetTorqueLimits, which also returns the unit text to show.
            Double a_TorqueMin = 0;
            Double a_TorqueMax = 0;
            double a_TorqueCorrectionCoefficient = 0;
            string a_UnitOfMeasure = string.Empty;

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // With loading true the coefficient comes from the pset row, because the box may
                // not hold it yet; with false it is what the user typed.
                if (loading)
                {
                    // Rounded to two places, the same precision the coefficient box shows.
                    a_TorqueCorrectionCoefficient = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }
                else
                {
                    // Throws if the box text does not parse; the TextChanged caller validates the
                    // text before calling.
                    a_TorqueCorrectionCoefficient = TorqueCorrectionCoefficient;
                }

                // The returned unit text replaces any unit chosen from the combo for these five
                // boxes.
                a_UnitOfMeasure = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out a_TorqueMin, out a_TorqueMax, a_TorqueCorrectionCoefficient);
                // The same range goes to all five torque boxes, so CheckSettings checks each of
                // them against the parent's limits.
                oCycleStart.ValueMajorEqual = a_TorqueMin;
                oCycleStart.ValueMinorEqual = a_TorqueMax;
                oCycleStart.UnitOfMeasure = a_UnitOfMeasure;

                oStartFinalAngle.ValueMajorEqual = a_TorqueMin;
                oStartFinalAngle.ValueMinorEqual = a_TorqueMax;
                oStartFinalAngle.UnitOfMeasure = a_UnitOfMeasure;

                oMinTorque.ValueMajorEqual = a_TorqueMin;
                oMinTorque.ValueMinorEqual = a_TorqueMax;
                oMinTorque.UnitOfMeasure = a_UnitOfMeasure;

                oMaxTorque.ValueMajorEqual = a_TorqueMin;
                oMaxTorque.ValueMinorEqual = a_TorqueMax;
                oMaxTorque.UnitOfMeasure = a_UnitOfMeasure;

                oChangeScrew.ValueMajorEqual = a_TorqueMin;
                oChangeScrew.ValueMinorEqual = a_TorqueMax;
                oChangeScrew.UnitOfMeasure = a_UnitOfMeasure;

                // The unit is fixed by the pset in this mode, so the combo and its label are
                // hidden and disabled.
                oLabelUnitOfMeasure.Visible = false;
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;
            
                try
                {
                    // Keeps UnitOfMeasure in line with the row; the change handler ignores this
                    // selection because every caller runs with a utilization mode above zero. A
                    // failed conversion or an index outside the list lands in the catch.
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    //
                    //  For compatibility with old configurations - use CLASS field instead of UNIT OF MEASURE 
                    //
                    oUnitOfMeasure.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Set params valoes
        /// </summary>
        private void SetParamValues()
        {
            // Must follow SetTorqueLimits(true): the conversions below pass each box's current
            // limits, set by that call, to the parent.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // Two decimals, matching the places configured for this box.
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // The angle coefficient is an integer, so it is written without a format.
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                //
                //  Check if was changed class
                //
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    //
                    //  Change class
                    //
                    oCycleStart.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    // Like cycle start on the line above, the stored value is converted by the
                    // parent from the unit in DF_Class to the one in DF_UnitOfMeasure, written
                    // back into the row and shown with two decimals. After all five, DF_Class is
                    // set to the unit and the row's changes are accepted, so the next load takes
                    // the plain branch and the row is no longer marked as modified.
                    oStartFinalAngle.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    //
                    //  Set class
                    //
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((DataRow)((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow).AcceptChanges();
                }
                else
                {
                    //
                    //  NOT change class
                    //
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    // Class and unit already agree, so all five values, starting with cycle start
                    // above, are shown as stored with two decimals.
                    oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }

                // One decimal, matching the target angle box.
                oTargetAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle_Float.ToString("F1", Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Show existing pset for Delta application
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            // These texts use the culture's default number format rather than F2; only CM, CMK and
            // the torque coefficient are forced to two decimals.
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oTargetAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle_Float.ToString(Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            // Filling CM and CMK here means the SPC fallback in ManageCmCmkParameters normally
            // finds them non-empty.
            oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            
            //
            //  Set tags
            //
            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            // As with cycle start above, each Tag keeps the unrounded row value, which
            // ApplyUnitOfMeasure prefers over the text while the user leaves the shown value
            // unchanged.
            oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            try
            {
                // Any exception from the conversion, or an index outside the list, falls back to
                // the first unit.
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                //
                //  For compatibility with old configurations - use CLASS field instead of UNIT OF MEASURE 
                //
                oUnitOfMeasure.SelectedIndex = 0;
            }
            
            // The stored unit becomes the reference for the next change in the combo.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            //
            //  SET Cycle Start - Angle Start Final - Min Torque - Max Torque - Change Screw
            //
            CultureInfo culturAct = new CultureInfo("en-GB");
            // Factor of unit 0.
            Double a_CoeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), culturAct);
            // Factor of the unit just selected from the row.
            Double a_CoeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), culturAct);

            // The arguments are passed in the reverse order of the parameter names, so inside the
            // method coeffConvOld is unit 0's factor and coeffConvAct the stored unit's. Texts are
            // divided by unit 0's factor and rounded, while range limits are scaled by stored over
            // unit-0 factor: with factors 1 and 10, a limit of 99999.99 becomes 999999.9.
            ApplyUnitOfMeasureOnlyLabels(a_CoeffConvOld, a_CoeffConvAct);
        }

        /// <summary>
        /// Show new pset for Delta application
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            // The MinValue starts are always overwritten by the out arguments of
            // GetStrategyDefaultValues.
            double a_DefMinTorque = Double.MinValue;
            double a_DefSpindleSpeed = Double.MinValue;
            Double a_MaxTorque = Double.MinValue;
            Double a_DefPneumExponent = Double.MinValue;

            //
            //  Get default values
            //
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out a_DefMinTorque, out a_DefSpindleSpeed, out a_MaxTorque, out a_DefPneumExponent))
            {
                // The three lower fields of the chain all start at the default minimum torque;
                // equal values satisfy cycle start ≤ start final ≤ min torque.
                this.oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = a_DefMinTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                // Max torque and change screw share the default maximum, so max ≤ change screw
                // holds as well.
                this.oMaxTorque.Text = this.oChangeScrew.Text = a_MaxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                // Tags keep the unformatted defaults for later unit conversions.
                this.oCycleStart.Tag = this.oStartFinalAngle.Tag = this.oMinTorque.Tag = a_DefMinTorque;
                this.oMaxTorque.Tag = this.oChangeScrew.Tag = a_MaxTorque;
            }
            else
            {
                // Without defaults the texts keep what the designer put there and every Tag is a
                // numeric zero.
                this.oCycleStart.Tag = this.oStartFinalAngle.Tag = this.oMinTorque.Tag = this.oMaxTorque.Tag = this.oChangeScrew.Tag = (Double)0;
            }
        }

        /// <summary>
        /// Show existing pset for Dwta application
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            // A utilization mode above zero means limits and unit come from the parent; mode 0
            // uses the free unit combo as the Delta path does.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Limits first, because SetParamValues converts values against them.
                SetTorqueLimits(true);
                SetParamValues();
            }
            else
            {
                // Mode 0 shows values as stored, torque values with two decimals and the target
                // angle with one.
                oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oTargetAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle_Float.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                //
                //  Set tags
                //
                oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                // Tags again hold the unrounded row values, as in the Delta path.
                oStartFinalAngle.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
                oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
                
                // Unlike the Delta path there is no fallback here, so DF_UnitOfMeasure must be a
                // valid list index, 0 to 8 for this parent, since units 9 and 10 are only added
                // for Delta. The change handler skips this selection because an existing pset is
                // still loading.
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                //
                //  SET Cycle Start - Angle Start Final - Min Torque - Max Torque - Change Screw
                //
                CultureInfo culturAct = new CultureInfo("en-GB");
                Double a_CoeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), culturAct);
                Double a_CoeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), culturAct);
                // Same swapped argument order as in ShowExistingPset_DELTA: limits move from unit
                // 0 to the stored unit, and texts are divided by unit 0's factor.
                ApplyUnitOfMeasureOnlyLabels(a_CoeffConvOld, a_CoeffConvAct);
            }
        }

        /// <summary>
        /// Show new pset for Dwta application
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            double a_DefMinTorque = Double.MinValue;
            Double a_MaxTorque = Double.MinValue;
            Double a_DefPneumExponent = Double.MinValue;

            // With a utilization mode above zero, new values come from the parent's limits instead
            // of strategy defaults.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Sets the limits from the row's coefficient and selects the row's unit.
                SetTorqueLimits(true);
                // The three lower fields of the chain start at the lowest allowed torque.
                this.oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Max torque and change screw start at the parent's nominal torque for the
                // coefficient in the box; nothing in this path writes that box first, so it holds
                // whatever text it already has.
                this.oMaxTorque.Text = this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                //
                //  Get default values
                //
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out a_DefMinTorque, out a_DefPneumExponent, out a_MaxTorque))
                {
                    // The Dwta defaults come from a three-value overload and fill the fields as in
                    // ShowNewPset_DELTA.
                    this.oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = a_DefMinTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = this.oChangeScrew.Text = a_MaxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                    this.oCycleStart.Tag = this.oStartFinalAngle.Tag = this.oMinTorque.Tag = a_DefMinTorque;
                    this.oMaxTorque.Tag = this.oChangeScrew.Tag = a_MaxTorque;
                }
                else
                {
                    this.oCycleStart.Tag = this.oStartFinalAngle.Tag = this.oMinTorque.Tag = this.oMaxTorque.Tag = this.oChangeScrew.Tag = (Double)0;
                }
            }
        }

        /// <summary>
        /// Apply unit of measure
        /// </summary>
        /// <param name="coeffConvAct"></param>
        /// <param name="coeffConvOld"></param>
        private void ApplyUnitOfMeasure(Double coeffConvAct, Double coeffConvOld)
        {
            //
            //  Local variables
            //
            Double a_Value = 0;
            // Converts the five torque values and their range limits from the unit with factor
            // coeffConvOld to the one with factor coeffConvAct, each through value / old × new.
            Double a_NewValue = 0;
            // Both separators are read from the same culture, so the Replace calls below leave the
            // text as it is.
            string a_NumberDecimalSepOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string a_NumberDecimalSepAct = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
           
            //
            //  Log event
            //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            // Same condition as the calling handler; in other Dwta modes limits come from the
            // parent and are not rescaled here.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
               (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) &&
                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                //
                //  SET Cycle Start
                //
                if (!String.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    // The Tag holds the unrounded value from the last load or conversion; rounding
                    // it to two places tells whether the box still shows that value.
                    Double a_TmpPrevCycleStartValue = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    // Parsing throws on empty or unreadable text; the caller runs CheckSettings
                    // first, which rejects empty text.
                    Double a_TmpNewCycleStartValue = Convert.ToDouble(oCycleStart.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture);

                    // If the user has not retyped the value, the unrounded Tag is converted, so
                    // repeated unit switches do not add rounding error. Example with old factor 1
                    // and new factor 3: Tag 3.333333 shown as 3.33 converts to 9.999999, shown as
                    // 10, while the text alone would give 9.99.
                    if (a_TmpPrevCycleStartValue == a_TmpNewCycleStartValue)
                    {
                        a_Value = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // A retyped value is converted from the text instead.
                        a_Value = Convert.ToDouble(oCycleStart.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    // An empty Tag leaves only the text to convert.
                    a_Value = Convert.ToDouble(oCycleStart.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Stores the unrounded converted value for the next switch.
                oCycleStart.Tag = coeffConvAct * a_Value;

                // Only the displayed text is rounded to two places.
                a_NewValue = Math.Round(coeffConvAct * a_Value, 2);
                oCycleStart.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);

                // With no selection the box keeps its previous unit label.
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // Range limits are converted with the same factors and never rounded, so
                // CheckSettings compares against exactly rescaled bounds.
                a_Value = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oCycleStart.ValueMajorEqual = a_NewValue;

                a_Value = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oCycleStart.ValueMinorEqual = a_NewValue;

                //
                //  SET Angle Start Final
                //
                if (!String.IsNullOrEmpty(oStartFinalAngle.Tag.ToString()))
                {
                    // Same Tag-or-text choice as for cycle start.
                    Double a_TmpPrevStartFinalAngleValue = Math.Round(Convert.ToDouble(oStartFinalAngle.Tag), 2);
                    Double a_TmpNewStartFinalAngleValue = Convert.ToDouble(oStartFinalAngle.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture);

                    if (a_TmpPrevStartFinalAngleValue == a_TmpNewStartFinalAngleValue)
                    {
                        a_Value = Convert.ToDouble(oStartFinalAngle.Tag) / coeffConvOld;
                    }
                    else
                    {
                        a_Value = Convert.ToDouble(oStartFinalAngle.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    a_Value = Convert.ToDouble(oStartFinalAngle.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oStartFinalAngle.Tag = coeffConvAct * a_Value;

                a_NewValue = Math.Round(coeffConvAct * a_Value, 2);
                oStartFinalAngle.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);
                
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                a_Value = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oStartFinalAngle.ValueMajorEqual = a_NewValue;

                a_Value = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oStartFinalAngle.ValueMinorEqual = a_NewValue;

                //
                //  SET Min Torque
                //
                if (!String.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    Double a_TmpPrevMinTorqueValue = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    Double a_TmpNewMinTorqueValue = Convert.ToDouble(oMinTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture);

                    if (a_TmpPrevMinTorqueValue == a_TmpNewMinTorqueValue)
                    {
                        a_Value = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        a_Value = Convert.ToDouble(oMinTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    a_Value = Convert.ToDouble(oMinTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oMinTorque.Tag = coeffConvAct * a_Value;
                
                a_NewValue = Math.Round(coeffConvAct * a_Value, 2);
                oMinTorque.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                a_Value = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oMinTorque.ValueMajorEqual = a_NewValue;

                a_Value = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oMinTorque.ValueMinorEqual = a_NewValue;

                //
                //  SET Max Torque
                //
                if (!String.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    Double a_TmpPrevMaxTorqueValue = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    Double a_TmpNewMaxTorqueValue = Convert.ToDouble(oMaxTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture);

                    if (a_TmpPrevMaxTorqueValue == a_TmpNewMaxTorqueValue)
                    {
                        a_Value = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        a_Value = Convert.ToDouble(oMaxTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    a_Value = Convert.ToDouble(oMaxTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oMaxTorque.Tag = coeffConvAct * a_Value;

                a_NewValue = Math.Round(coeffConvAct * a_Value, 2);
                oMaxTorque.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);
                
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                a_Value = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oMaxTorque.ValueMajorEqual = a_NewValue;

                a_Value = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oMaxTorque.ValueMinorEqual = a_NewValue;

                if (!string.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    //
                    //  SET Change Screw
                    //
                    Double a_TmpPrevChangeScrewValue = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    Double a_TmpNewChangeScrewValue = Convert.ToDouble(oChangeScrew.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture);

                    if (a_TmpPrevChangeScrewValue == a_TmpNewChangeScrewValue)
                    {
                        a_Value = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        a_Value = Convert.ToDouble(oChangeScrew.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    a_Value = Convert.ToDouble(oChangeScrew.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Last of the five fields; after this step all five carry the new unit, values and
                // limits.
                oChangeScrew.Tag = coeffConvAct * a_Value;

                a_NewValue = Math.Round(coeffConvAct * a_Value, 2);
                oChangeScrew.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);
                
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                a_Value = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oChangeScrew.ValueMajorEqual = a_NewValue;

                a_Value = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                a_NewValue = coeffConvAct * a_Value;
                oChangeScrew.ValueMinorEqual = a_NewValue;
            }

            //
            //  Log event
            //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Apply unit of measure only labels
        /// </summary>
        /// <param name="coeffConvAct"></param>
        /// <param name="coeffConvOld"></param>
        private void ApplyUnitOfMeasureOnlyLabels(Double coeffConvAct, Double coeffConvOld)
        {
            //
            //  Local variables
            //
            Double a_Value = 0;
            // Unlike ApplyUnitOfMeasure, texts are only divided by coeffConvOld, never multiplied
            // by coeffConvAct, and Tags are left untouched; range limits are still scaled by
            // coeffConvAct / coeffConvOld. Both callers pass unit 0's factor as coeffConvOld.
            Double a_NewValue = 0;
            string a_NumberDecimalSepOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string a_NumberDecimalSepAct = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            //
            //  Log event
            //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            //
            //  SET Cycle Start - Angle Start Final - Min Torque - Max Torque - Change Screw
            //
            a_Value = Convert.ToDouble(oCycleStart.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Rounded to two places for display; the matching Tag keeps the row value the caller
            // stored.
            a_NewValue = Math.Round(a_Value, 2);
            oCycleStart.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // Limits are scaled without rounding, as in ApplyUnitOfMeasure.
            a_Value = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oCycleStart.ValueMajorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oCycleStart.ValueMinorEqual = a_NewValue;

            // The remaining four fields repeat the cycle start steps.
            a_Value = Convert.ToDouble(oStartFinalAngle.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = Math.Round(a_Value, 2);
            oStartFinalAngle.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            a_Value = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oStartFinalAngle.ValueMajorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oStartFinalAngle.ValueMinorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oMinTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = Math.Round(a_Value, 2);
            oMinTorque.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            a_Value = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oMinTorque.ValueMajorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oMinTorque.ValueMinorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oMaxTorque.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = Math.Round(a_Value, 2);
            oMaxTorque.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            a_Value = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oMaxTorque.ValueMajorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oMaxTorque.ValueMinorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oChangeScrew.Text.Replace(a_NumberDecimalSepOld, a_NumberDecimalSepAct), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = Math.Round(a_Value, 2);
            oChangeScrew.Text = a_NewValue.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            a_Value = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oChangeScrew.ValueMajorEqual = a_NewValue;

            a_Value = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            a_NewValue = coeffConvAct * a_Value;
            oChangeScrew.ValueMinorEqual = a_NewValue;

            //
            //  Log event
            //
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }


        /// <summary>
        /// Check if settings are ok
        /// </summary>
        /// <returns></returns>
        internal Boolean CheckSettings()
        {
            //  Local variables
            Boolean rv = true;

            //  Clear error provider
            this.oErrorProvider.Clear();

            //  Check for cycle start
            if (this.oCycleStart.Text.Trim().Equals(""))
            {
                // The else-if chain stops at the first failing rule, so each call reports at most
                // one rule, in a fixed order: emptiness and range of each field, then their
                // ordering. A non-empty text that does not parse in the UI culture throws
                // FormatException instead of returning false.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // Error icons sit left of the box, 4 pixels away, and show the box's own
                // ErrorMessage.
                this.oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oCycleStart, 4);
                this.oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual ||
                     Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
            {
                // ValueMajorEqual is the lowest and ValueMinorEqual the highest allowed value,
                // both inclusive because only strict comparisons fail: with the designer bounds
                // 0.01 and 99999.99, 0 fails and 0.01 passes.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oCycleStart, 4);
                this.oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            //  Check for angle start final
            else if (this.oStartFinalAngle.Enabled && this.oStartFinalAngle.Text.Trim().Equals(""))
            {
                // Angle start final is checked only while enabled; the ordering rules below switch
                // on the same flag.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                this.oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (this.oStartFinalAngle.Enabled &&
                     (Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oStartFinalAngle.ValueMajorEqual ||
                      Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oStartFinalAngle.ValueMinorEqual))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                this.oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            //  Check for min torque
            else if (this.oMinTorque.Text.Trim().Equals(""))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinTorque, 4);
                this.oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinTorque, 4);
                this.oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            //  Check for max torque
            else if (this.oMaxTorque.Text.Trim().Equals(""))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMaxTorque, 4);
                this.oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual ||
                     Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMaxTorque, 4);
                this.oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            //  Check for target angle
            else if (this.oTargetAngle.Enabled && this.oTargetAngle.Text.Trim().Equals(""))
            {
                // The target angle is skipped while disabled, which ManageAngleParameters makes
                // the case for Delta parents.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oTargetAngle, 4);
                this.oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            else if (this.oTargetAngle.Enabled &&
                     (Convert.ToDouble(this.oTargetAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTargetAngle.ValueMajorEqual ||
                      Convert.ToDouble(this.oTargetAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTargetAngle.ValueMinorEqual))
            {
                // Its designer range is 1 to 9999.9, so a target angle of 0.5 fails here.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oTargetAngle, 4);
                this.oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            //  Check for change screw
            else if (this.oChangeScrew.Text.Trim().Equals(""))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oChangeScrew, 4);
                this.oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual ||
                     Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual)
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oChangeScrew, 4);
                this.oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            //  Check for torque correction coefficient
            else if (this.oTorqueCorrectionCoefficient.Visible && this.oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // Checked only while visible; Visible reads false whenever this control or any
                // container around it is hidden, so validating a control that is not on screen
                // skips this field.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (this.oTorqueCorrectionCoefficient.Visible &&
                     (Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual ||
                      Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            //  Check for angle correction coefficient
            else if (this.oAngleCorrectionCoefficient.Visible && this.oAngleCorrectionCoefficient.Enabled && this.oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The angle coefficient must be both visible and enabled to be checked.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (this.oAngleCorrectionCoefficient.Visible && this.oAngleCorrectionCoefficient.Enabled &&
                     (Convert.ToInt32(this.oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual ||
                      Convert.ToInt32(this.oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual))
            {
                // Parsed as an integer, so a text with a decimal part throws FormatException here.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            //  Check for min CM
            else if (this.oMinCM.Visible && this.oMinCM.Enabled && this.oMinCM.Text.Trim().Equals(""))
            {
                // CM and CMK are hidden for Dwta parents and disabled for SPC tests on Delta, and
                // are skipped in both cases.
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinCM, 4);
                this.oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (this.oMinCM.Visible && this.oMinCM.Enabled &&
                     (Convert.ToDouble(this.oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual ||
                      Convert.ToDouble(this.oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinCM, 4);
                this.oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            //  Check for min CMK
            else if (this.oMinCMK.Visible && this.oMinCMK.Enabled && this.oMinCMK.Text.Trim().Equals(""))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinCMK, 4);
                this.oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (this.oMinCMK.Visible && this.oMinCMK.Enabled &&
                     (Convert.ToDouble(this.oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual ||
                      Convert.ToDouble(this.oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                rv = false;

                //  Set user error message
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinCMK, 4);
                this.oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            //  Check for cycle start greater than angle start final
            else if (this.oStartFinalAngle.Enabled && Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Ordering rules start here: cycle start must not exceed angle start final, and
                // both boxes get the error icon.
                rv = false;

                //  Set user error messages
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oCycleStart, 4);
                this.oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                this.oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            //  Check for angle start final greater than min torque
            else if (this.oStartFinalAngle.Enabled && Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Angle start final must not exceed min torque.
                rv = false;

                //  Set user error messages
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                this.oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinTorque, 4);
                this.oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            //  Check for cycle start greater than min torque, if angle start final not enabled
            else if (!this.oStartFinalAngle.Enabled && Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // With angle start final disabled, cycle start is compared to min torque directly.
                rv = false;

                //  Set user error messages
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oCycleStart, 4);
                this.oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinTorque, 4);
                this.oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            //  Check for min torque greater than max torque
            else if (Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Only a strict greater-than fails each ordering rule, so equal values pass: min 5
                // and max 5 are accepted.
                rv = false;

                //  Set user error messages
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMinTorque, 4);
                this.oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMaxTorque, 4);
                this.oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            //  Check for max torque greater than change screw
            else if (Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Last link of the chain: max torque must not exceed change screw.
                rv = false;

                //  Set user error messages
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oMaxTorque, 4);
                this.oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(oChangeScrew, 4);
                this.oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }

            // True only when no branch fired.
            return rv;
        }

        /// <summary>
        /// Manage angle parameters visibility, value and enabling
        /// </summary>
        internal void ManageAngleParameters()
        {
            // Delta parents have no target angle; Dwta parents have no CM/CMK.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                this.oLabelTargetAngle.Visible = false;
                // Disabling as well as hiding matters, because CheckSettings tests the target
                // angle's Enabled flag, not Visible.
                this.oTargetAngle.Enabled = false;
                this.oTargetAngle.Visible = false;
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // Same hiding as Load's Dwta branch; the boxes stay enabled, but CheckSettings
                // skips them while they are invisible.
                this.oMinCM.Visible = false;
                this.oLabelMinCM.Visible = false;
                this.oMinCMK.Visible = false;
                this.oLabelMinCMK.Visible = false;
            }
        }

        /// <summary>
        /// Manage Cm and Cmk visibility
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            // Only Delta parents use CM and CMK.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // For SPC test types the values are fixed: the boxes are disabled, which also
                // removes them from CheckSettings.
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
                {
                    this.oMinCM.Enabled = this.oMinCMK.Enabled = false;

                    if (String.IsNullOrEmpty(this.oMinCM.Text.Trim()))
                    {
                        // An empty box falls back to the designer Tag 1,67 with its comma replaced
                        // by the UI separator, giving 1.67 under en-GB.
                        this.oMinCM.Text = this.oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                    }

                    if (String.IsNullOrEmpty(this.oMinCMK.Text.Trim()))
                    {
                        this.oMinCMK.Text = this.oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    // Other test types let the user edit both values.
                    this.oMinCM.Enabled = this.oMinCMK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Set pretightening control
        /// </summary>
        private void SetPretighteningControl()
        {
            Double torqueMax = 0;
            Double nominalTorque = 0;

            // Casts without a type check, so this is for Dwta parents only; with utilization mode
            // 0 the panel is left unchanged.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // ResetText clears the group box caption.
                this.groupBoxPretightening.Visible = true;
                this.groupBoxPretightening.ResetText();

                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.STANDARD_MODE)
                {
                    // In standard mode the panel's upper bound is the change screw maximum set by
                    // SetTorqueLimits; in other modes it is the nominal torque.
                    torqueMax = this.oChangeScrew.ValueMinorEqual;
                }
                else
                {
                    torqueMax = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient);
                }
                // Nominal torque for the coefficient in its box, whose text must parse.
                nominalTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient);
                // The lower bound is the cycle start minimum, which SetTorqueLimits set to the
                // parent's minimum torque; the unit text comes from the same call.
                PreTighteningCtrl preTightening = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, torqueMax, nominalTorque, oCycleStart.UnitOfMeasure, true, false, 0);
                // Clearing first makes the new panel the only child, so Controls[0] here and in
                // the other methods refers to it.
                this.groupBoxPretightening.Controls.Clear();
                this.groupBoxPretightening.Controls.Add(preTightening);
                this.groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;

                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
        }

        /// <summary>
        /// Apply pretightening settings
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            // Runs when the panel raises ApplySettings and copies its threshold and torque window
            // into the strategy fields; those writes raise the fields' TextChanged handlers, which
            // enable the parent's action button.
            if ((this.groupBoxPretightening.Controls.Count > 0) && (this.groupBoxPretightening.Controls[0] is PreTighteningCtrl))
            {
                // All three values are written with two decimals, as the boxes show them.
                this.oStartFinalAngle.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMinTorque.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMaxTorque.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // An empty or unreadable cycle start or change screw is left for CheckSettings to
                // flag.
                double dCycleStart;
                // Keeps cycle start ≤ angle start final: a cycle start of 5.00 with a threshold of
                // 3.00 is lowered to 3.00.
                if (Double.TryParse(this.oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).AngleThreshold)
                {
                    this.oCycleStart.Text = this.oStartFinalAngle.Text;
                }

                double dChangeScrew;
                // Keeps max torque ≤ change screw by raising change screw to the new maximum when
                // it falls below it.
                if (Double.TryParse(this.oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMax)
                {
                    this.oChangeScrew.Text = this.oMaxTorque.Text;
                }
            }
        }

        /// <summary>
        /// Update pretightening Control
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            // Called after SetTorqueLimits(false), so the panel's lower limit follows the new
            // cycle start minimum. Its upper limit here is always the nominal torque, whatever the
            // application mode, unlike SetPretighteningControl in standard mode.
            if ((((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0) &&
                (this.groupBoxPretightening.Controls.Count > 0) && 
                (this.groupBoxPretightening.Controls[0] is PreTighteningCtrl))
            {
                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient);
            }
        }

        #endregion PRIVATE METHODS
    }
}
