/*
 * Edits one strategy's parameters inside a parent control that is either a PsetDetailsCtrl_Delta
 * or a PsetDetailsCtrl_Dwta, which must be assigned before Load. Load fills the unit list, copies
 * the parent's CurrentPsetRow or the strategy defaults into the text boxes, and only then clears
 * _intialize, so the change handlers start reporting edits through SetActionButtonState(true).
 * Five torque-unit fields are rescaled, together with their limits, when the unit changes, and
 * each keeps an unrounded copy in its Tag. DWTA rows with DF_UtilizationMode above zero take their
 * limits and unit from the parent and add a PreTighteningCtrl.
 */
using System;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;
using System.Globalization;
using System.Threading;


namespace STanalyser
{
    public partial class Strategy_MinimumAfterBreakaway : UserControl
    {

        #region Properties

        /// <summary>
        /// Casts the value to PsetDetailsCtrl_Delta, so passing any other control type throws
        /// InvalidCastException. It writes the same field as ParentUserCtrlDwta, and whichever
        /// setter ran last decides which branch every handler takes. It must be set before Load,
        /// because Load and LoadUnitOfMeasures call GetType on the field and a null parent throws
        /// NullReferenceException.
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            set
            {
                _parentUserCtrl = (PsetDetailsCtrl_Delta)value;
            }
        }

        /// <summary>
        /// The DWTA counterpart of ParentUserCtrlDelta. It casts to PsetDetailsCtrl_Dwta and
        /// overwrites the same shared parent field.
        /// </summary>
        internal UserControl ParentUserCtrlDwta
        {
            set
            {
                _parentUserCtrl = (PsetDetailsCtrl_Dwta)value;
            }
        }

        /// <summary>
        /// Holds the constructor argument until the end of Load, where it is forced to false.
        /// Callers reading it after Load therefore always see false, whatever was passed in.
        /// </summary>
        internal bool Initialize
        {
            get
            {
                return _intialize;
            }
        }

        /// <summary>
        /// Parses the box text with CurrentUICulture, the same culture the Show methods format
        /// with, so the value round-trips. For example, "12,50" reads as 12.5 under a comma-decimal
        /// culture. Empty or non-numeric text throws FormatException, so read these properties
        /// after CheckSettings has passed.
        /// </summary>
        internal double CycleStart
        {
            get
            {
                return Convert.ToDouble(this.oCycleStart.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Parsed with the same culture and failure rules as CycleStart. The value is in the
        /// currently selected unit, because ApplyUnitOfMeasure rewrites the text when the unit
        /// changes.
        /// </summary>
        internal double StartFinalAngle
        {
            get
            {
                return Convert.ToDouble(this.oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinTorque
        {
            get
            {
                return Convert.ToDouble(this.oMinTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MaxTorque
        {
            get
            {
                return Convert.ToDouble(this.oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double ChangeScrew
        {
            get
            {
                return Convert.ToDouble(this.oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Reads the angle box as typed. In the DELTA path, ShowExistingPset_DELTA filled it from
        /// DF_Min_Angle divided by 10, so a caller storing it back has to undo that scaling.
        /// </summary>
        internal double MinAngle
        {
            get
            {
                return Convert.ToDouble(this.oMinAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MaxAngle
        {
            get
            {
                return Convert.ToDouble(this.oMaxAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Used by SetTorqueLimits_DWTA and by the nominal-torque calls whenever they are not
        /// loading from the row. A half-typed coefficient therefore throws here, which is why the
        /// change handler checks the text with IsValidInputValue first.
        /// </summary>
        internal double TorqueCorrectionCoefficient
        {
            get
            {
                return Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Parsed with Convert.ToInt16 and the current culture, with no UI-culture provider. The
        /// designer limits the box to integers from 0 to 9999, which fit in a short. Text holding a
        /// decimal part would throw FormatException.
        /// </summary>
        internal short AngleCorrectionCoefficient
        {
            get
            {
                return Convert.ToInt16(this.oAngleCorrectionCoefficient.Text);
            }
        }

        /// <summary>
        /// Returns the combo index (0 to 8, one per IDS_UNIT_MEASURE item) as a byte. When nothing
        /// is selected (index -1) it returns 0, so callers cannot tell "no selection" from the
        /// first unit.
        /// </summary>
        internal byte UnitOfMeasure
        {
            get
            {
                byte uom = 0;
                // SelectedIndex is -1 for DWTA rows with DF_UtilizationMode above zero until
                // SetTorqueLimits_DWTA selects an entry, since LoadUnitOfMeasures only preselects
                // for the other cases.
                if (this.oUnitOfMeasure.SelectedIndex != -1)
                {
                    uom = Convert.ToByte(this.oUnitOfMeasure.SelectedIndex);
                }
                return uom;
            }
        }

        /// <summary>
        /// For DWTA parents the CM and CMK boxes are hidden but still hold their designer text, so
        /// these getters still return a number there.
        /// </summary>
        internal double MinCm
        {
            get
            {
                return Convert.ToDouble(this.oMinCM.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinCmk
        {
            get
            {
                return Convert.ToDouble(this.oMinCMK.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinCmAngle
        {
            get
            {
                return Convert.ToDouble(this.oMinCMAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        internal double MinCmkAngle
        {
            get
            {
                return Convert.ToDouble(this.oMinCMKAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Suppresses every change handler while it is true. It is set only from the constructor
        /// argument, so a control built with false reacts to the text and selection changes that
        /// Load itself makes.
        /// </summary>
        private bool _intialize;
        /// <summary>
        /// Index of the unit that the five torque-unit texts and their limits are currently
        /// expressed in. The unit handler converts from it, and when validation fails the combo is
        /// put back to this index.
        /// </summary>
        private int _currentUnitMeasure;
        /// <summary>
        /// Captured once in the constructor. ManageCmCmkParameters uses it to turn the comma in the
        /// designer's default Tag strings into the running culture's separator.
        /// </summary>
        private string _decimalSeparator;
        /// <summary>
        /// Holds the parent as a plain UserControl. Every use compares GetType exactly against the
        /// two parent types, so a subclass of either type matches neither branch.
        /// </summary>
        private UserControl _parentUserCtrl;

        #endregion

        #region Initializations

        /// <summary>
        /// InitializeComponent must run first, because it creates the boxes that the rest of the
        /// class reads. The parent stays null here and has to be supplied through one of the two
        /// setters before the control is loaded.
        /// </summary>
        public Strategy_MinimumAfterBreakaway(bool intialize)
        {
            InitializeComponent();
            _parentUserCtrl = null;
            _intialize = intialize;
            _currentUnitMeasure = 0;
            // Taken from CurrentUICulture, the same culture the parsing properties use, so the
            // default texts written with it parse back correctly.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs the whole fill sequence once, when the control is first loaded. It first loads the
        /// unit list and status-bar hooks, then branches on the parent type to show an existing or
        /// a new pset, and finally clears _intialize.
        /// </summary>
        private void Strategy_MinimumAfterBreakaway_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for MINIMUM AFTER BREAKAWAY strategy ...");
            }
            // Must come before the Show methods, which set oUnitOfMeasure.SelectedIndex and so
            // need the nine items in place. It also resets the five torque-unit Tags to 0, and the
            // Show methods then overwrite them with row or default values.
            LoadUnitOfMeasures();
            InitStatusBarMessages();
            // If the parent is neither type, nothing is loaded and the boxes keep their designer
            // values.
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
                // Runs after the values are shown, so only CM or CMK boxes that are still empty
                // receive the default from their Tag.
                ManageCmCmkParameters();
            } else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // Hiding the CM and CMK boxes also switches off their checks in CheckSettings,
                // since those checks test Visible first.
                this.oLabelMinCM.Visible = false;
                this.oLabelMinCMK.Visible = false;
                this.oLabelMinCMAngle.Visible = false;
                this.oLabelMinCMKAngle.Visible = false;
                this.oMinCM.Visible = false;
                this.oMinCMK.Visible = false;
                this.oMinCMAngle.Visible = false;
                this.oMinCMKAngle.Visible = false;
                if (_intialize)
                {
                    ShowExistingPset_DWTA();
                }
                else
                {
                    ShowNewPset_DWTA();
                }
                // Has to follow ShowExistingPset_DWTA or ShowNewPset_DWTA, because it builds the
                // pretightening control from the limits that SetTorqueLimits_DWTA set on
                // oCycleStart and from the correction coefficient text.
                SetPretighteningControl();
            }
            // From here on, every text or unit change counts as a user edit and enables the
            // parent's action button.
            _intialize = false;
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for MINIMUM AFTER BREAKAWAY strategy loaded!");
            }
        }

        /// <summary>
        /// Each TextChanged handler follows the same pattern: outside initialization, it tells
        /// whichever parent type is present to enable its action button. No validation happens
        /// here; that is left to CheckSettings.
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

        /// <summary>
        /// Same edit notification as oCycleStart_TextChanged, for the start-final-angle box.
        /// </summary>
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
        /// Same edit notification, for the minimum torque box.
        /// </summary>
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
        /// Same edit notification, for the maximum torque box. ApplyPretighteningSettings also
        /// writes this text, so a pretightening apply fires it too.
        /// </summary>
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
        /// Same edit notification, for the minimum angle box.
        /// </summary>
        private void oMinAngle_TextChanged(object sender, EventArgs e)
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
        /// Same edit notification, for the maximum angle box.
        /// </summary>
        private void oMaxAngle_TextChanged(object sender, EventArgs e)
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
        /// Besides the edit notification, a DWTA row with DF_UtilizationMode above zero makes the
        /// torque limits depend on this coefficient, so a usable new value recomputes them and the
        /// pretightening range.
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // In DF_UtilizationMode 0 the limits come from the designer and the unit
                    // conversion, not from the coefficient, so nothing is recomputed.
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        // The text is checked for emptiness and then with
                        // Utilities.IsValidInputValue before anything parses it. A partly typed
                        // value such as "" therefore leaves the old limits in place instead of
                        // throwing inside TorqueCorrectionCoefficient.
                        if (!string.IsNullOrEmpty((this.oTorqueCorrectionCoefficient.Text.Trim())))
                        {
                            if (Utilities.IsValidInputValue(this.oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                            {
                                // Passing false makes SetTorqueLimits_DWTA take the coefficient
                                // from this box rather than from the stored row.
                                SetTorqueLimits_DWTA(false);
                                // Runs after the limits are reset, because it copies
                                // oCycleStart.ValueMajorEqual into the pretightening control's
                                // lower limit.
                                UpdatetPretighteningControl();
                            }
                        }
                    }
                }

                // The button is enabled even when the text was rejected above, so a half-typed
                // coefficient still marks the pset as edited.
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
        /// Same edit notification, for the angle correction coefficient box.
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
        /// Same edit notification, for the change-screw box.
        /// </summary>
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
        /// Converts the five torque-unit values from the unit in _currentUnitMeasure to the newly
        /// selected one. If the current values do not validate, it puts the selection back instead.
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                // DWTA rows with DF_UtilizationMode above zero get their unit from the parent (the
                // combo is hidden there), so selection changes for them are ignored.
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
                {
                    // Validation runs first because ApplyUnitOfMeasure parses every torque-unit
                    // text, and an empty or out-of-range value would then be converted or throw.
                    if (CheckSettings())
                    {
                        // The conversion factors in the resources are parsed with en-GB rules, so
                        // they read the same whatever the UI culture's decimal separator is.
                        CultureInfo provider = new CultureInfo("en-GB");
                        double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), provider);
                        double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), provider);
                        // Each value is divided by the old factor and multiplied by the new one.
                        // With factors 1 (old) and 3 (new), a minimum torque of 10 becomes 30 and
                        // its limit 0.01 becomes 0.03.
                        ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);
                        // Updated only after a successful conversion, so the next change converts
                        // from the unit the texts are now really in.
                        this._currentUnitMeasure = this.oUnitOfMeasure.SelectedIndex;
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
                        // Setting SelectedIndex here raises this handler again. On that second
                        // pass validation still fails, but the index now equals
                        // _currentUnitMeasure, so no further assignment happens and the recursion
                        // stops.
                        if (_currentUnitMeasure != this.oUnitOfMeasure.SelectedIndex)
                        {
                            this.oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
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

        private void oMinCMAngle_TextChanged(object sender, EventArgs e)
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

        private void oMinCMKAngle_TextChanged(object sender, EventArgs e)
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

        #endregion

        #region Methods

        /// <summary>
        /// Fills the unit combo with nine localized names. A name's position is the index used in
        /// the "_CONV" resource keys and in DF_UnitOfMeasure.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            this.oMaxTorque.Tag = this.oChangeScrew.Tag = this.oMinTorque.Tag = this.oStartFinalAngle.Tag = this.oCycleStart.Tag = 0;
            // Clearing first keeps the list at exactly nine entries if this method is ever run
            // again.
            this.oUnitOfMeasure.Items.Clear();
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));

            // Preselecting index 0 raises SelectedIndexChanged, which does nothing while
            // _intialize is true. DWTA rows with DF_UtilizationMode above zero are left unselected
            // here, because SetTorqueLimits_DWTA picks their unit.
            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                this.oUnitOfMeasure.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Hands every editable box the shared status-bar label from StartSTanalyserManagement, so
        /// that each box's messages appear in the application's status bar.
        /// </summary>
        private void InitStatusBarMessages()
        {
            this.oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCMAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCMKAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// For DWTA parents only, asks the parent for one torque range and unit text and applies
        /// them to all five torque-unit boxes, then hides the unit combo and selects the row's
        /// stored unit. The loading flag chooses whether the correction factor comes from the
        /// stored row or from the box text.
        /// </summary>
        private void SetTorqueLimits_DWTA(bool loading)
        {
            double limit1 = 0;
            double limit2 = 0;

            double correctionFactor = 0;
            string uot = string.Empty;

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                if (loading)
                {
                    // The stored factor is rounded to two decimals, the precision the coefficient
                    // box shows, so a limit computed at load matches one recomputed later from the
                    // displayed text.
                    correctionFactor = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }
                else
                {
                    // Reads the box through TorqueCorrectionCoefficient, which throws on
                    // unparsable text. The change handler checks the text before calling here.
                    correctionFactor = this.TorqueCorrectionCoefficient;
                }

                // GetTorqueLimits writes the lower and upper range into limit1 and limit2 and
                // returns the unit string shown next to each box. ValueMajorEqual is the inclusive
                // lower bound and ValueMinorEqual the inclusive upper bound, as CheckSettings
                // compares them.
                uot = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out limit1, out limit2, correctionFactor);

                // All five torque-unit boxes share the same range here, replacing the separate
                // designer ranges.
                this.oCycleStart.ValueMajorEqual = limit1;
                this.oCycleStart.ValueMinorEqual = limit2;
                this.oCycleStart.UnitOfMeasure = uot;
                this.oStartFinalAngle.ValueMajorEqual = limit1;
                this.oStartFinalAngle.ValueMinorEqual = limit2;
                this.oStartFinalAngle.UnitOfMeasure = uot;
                this.oMinTorque.ValueMajorEqual = limit1;
                this.oMinTorque.ValueMinorEqual = limit2;
                this.oMinTorque.UnitOfMeasure = uot;
                this.oMaxTorque.ValueMajorEqual = limit1;
                this.oMaxTorque.ValueMinorEqual = limit2;
                this.oMaxTorque.UnitOfMeasure = uot;
                this.oChangeScrew.ValueMajorEqual = limit1;
                this.oChangeScrew.ValueMinorEqual = limit2;
                this.oChangeScrew.UnitOfMeasure = uot;

                // The unit is fixed by the parent in this mode, so the combo is hidden and
                // disabled. The unit handler also skips these rows.
                oLabelUnitOfMeasure.Visible = false;
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;
                // Selecting the stored unit keeps UnitOfMeasure returning the row's value, even
                // though the combo is hidden.
                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    // Any failure, such as a stored value outside the nine items, falls back to
                    // the first unit rather than leaving the combo unselected.
                    oUnitOfMeasure.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Copies a DWTA row into the boxes. When the row's DF_Class differs from its
        /// DF_UnitOfMeasure, the five torque-unit values are first converted by the parent and
        /// written back to the row.
        /// </summary>
        private void SetParamValues_DWTA()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                this.oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
                // DF_Class is then set equal to DF_UnitOfMeasure, so a later load of the same row
                // takes the else branch and does not convert the values a second time.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    // The chained assignment stores the converted value into the row and also
                    // shows it. The box's current limits, set just before by SetTorqueLimits_DWTA,
                    // are passed to the conversion along with the two unit codes.
                    this.oCycleStart.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oCycleStart.ValueMajorEqual, this.oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oStartFinalAngle.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oStartFinalAngle.ValueMajorEqual, this.oStartFinalAngle.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oMinTorque.ValueMajorEqual, this.oMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oMaxTorque.ValueMajorEqual, this.oMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oChangeScrew.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oChangeScrew.ValueMajorEqual, this.oChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    // Values already in the row's unit are shown as stored, formatted with two
                    // decimals.
                    this.oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }
                // The angle boxes are filled from DF_Min_CM_Angle and DF_Min_CMK_Angle with one
                // decimal, matching the one decimal place set on the angle boxes.
                this.oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                this.oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Shows an existing DWTA pset. With DF_UtilizationMode above zero it uses the parent's
        /// limits and conversion; otherwise it follows the same steps as the DELTA path, without
        /// the CM and CMK fields.
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Limits are set before values, because SetParamValues_DWTA passes each box's new
                // limits into the parent's conversion.
                SetTorqueLimits_DWTA(true);
                SetParamValues_DWTA();
            }
            else
            {
                // In DF_UtilizationMode 0 the texts are shown in the unit stored with the row, and
                // the combo below is set to that unit.
                this.oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                this.oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                this.oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
                // The Tags keep the unrounded row values. When the unit first changes,
                // ApplyUnitOfMeasure converts these instead of the two-decimal texts, provided the
                // user has not edited the text.
                this.oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                this.oStartFinalAngle.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
                this.oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                this.oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                this.oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
                // While _intialize is true this selection does not fire a conversion, so the texts
                // stay in the stored unit.
                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
                // Records the stored unit as the starting point for later conversions in the unit
                // handler.
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
                // Builds the factors for unit 0 and the stored unit, then passes them in swapped
                // order. ApplyUnitOfMeasureOnlyLabels therefore rescales the designer limits from
                // unit 0 into the stored unit.
                CultureInfo provider = new CultureInfo("en-GB");
                double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), provider);
                double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), provider);
                ApplyUnitOfMeasureOnlyLabels(coeffConvOld, coeffConvAct);
            }
        }

        /// <summary>
        /// Fills the boxes for a new DWTA pset, using either the parent's torque range or the
        /// parent's strategy defaults.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits_DWTA(true);
                // The chained assignment runs right to left, so all three boxes receive the
                // range's lower bound with two decimals.
                this.oMinTorque.Text = this.oStartFinalAngle.Text = this.oCycleStart.Text = this.oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // The maximum torque and change-screw boxes both start at the parent's nominal
                // torque, computed with the coefficient currently in its box.
                this.oMaxTorque.Text = this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                double _defaultCycleStart = 0;
                double _defaultChangeScrew = 0;
                double _defaultFinalSet = 0;

                // GetStrategyDefaultValues returns false when no defaults are available. Its
                // second output is read but not shown in any box.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out _defaultCycleStart, out _defaultFinalSet, out _defaultChangeScrew))
                {
                    // The "F" format uses the culture's default number of decimals. The Tags below
                    // keep the exact defaults for the first unit conversion.
                    this.oMinTorque.Text = this.oStartFinalAngle.Text = this.oCycleStart.Text = _defaultCycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = this.oChangeScrew.Text = _defaultChangeScrew.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Tag = this.oStartFinalAngle.Tag = this.oCycleStart.Tag = _defaultCycleStart;
                    this.oMaxTorque.Tag = this.oChangeScrew.Tag = _defaultChangeScrew;
                }
                else
                {
                    // Without defaults, the texts keep their designer values and the Tags are
                    // zeroed.
                    this.oMaxTorque.Tag = this.oChangeScrew.Tag = this.oMinTorque.Tag = this.oStartFinalAngle.Tag = this.oCycleStart.Tag = 0;
                }
            }
        }

        /// <summary>
        /// Converts the five torque-unit texts and their ranges from the unit with factor
        /// coeffConvOld to the unit with factor coeffConvAct. It only acts for DELTA parents and
        /// for DWTA rows in DF_UtilizationMode 0.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                double value = 0;
                double newValue = 0;

                string expectedDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string decimalSeparatorDB = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                // Each field follows the same steps: pick the unrounded source value, convert it,
                // store it unrounded in the Tag, show it rounded to two decimals, relabel the
                // unit, then convert both bounds.
                if (!string.IsNullOrEmpty(this.oCycleStart.Tag.ToString()))
                {
                    // If the rounded Tag equals the text, the user has not edited the value, and
                    // the Tag's full precision is used. With Tag 1.234, text "1,23", and factors 1
                    // then 3, the Tag becomes 3.702 and the text 3.7. Converting back gives 1.234
                    // again rather than 3.7/3.
                    double previousValue = Math.Round(Convert.ToDouble(this.oCycleStart.Tag), 2);
                    double currValue = Convert.ToDouble(this.oCycleStart.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture);
                    if (previousValue == currValue)
                    {
                        value = Convert.ToDouble(this.oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // An edited text differs from the rounded Tag, so the typed value becomes
                        // the new source.
                        value = Convert.ToDouble(this.oCycleStart.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oCycleStart.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // The Tag keeps the unrounded product, so repeated unit changes do not pile up
                // rounding error.
                this.oCycleStart.Tag = coeffConvAct * value;
                // Only the displayed text is rounded to two decimals.
                newValue = Math.Round(coeffConvAct * value, 2);
                this.oCycleStart.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                // The unit label shown by the box is taken from the combo's selected text. With no
                // selection, the previous label stays.
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                // The bounds are converted with the same ratio but not rounded, so a value at a
                // bound before the change is still at that bound after it, apart from
                // floating-point error.
                value = Convert.ToDouble(this.oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oCycleStart.ValueMajorEqual = newValue;
                value = Convert.ToDouble(this.oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oCycleStart.ValueMinorEqual = newValue;

                // Same steps as for oCycleStart, applied to the start-final-angle box, which is
                // handled as a torque-unit value.
                if (!string.IsNullOrEmpty(this.oStartFinalAngle.Tag.ToString()))
                {
                    double previousValue = Math.Round(Convert.ToDouble(this.oStartFinalAngle.Tag), 2);
                    double currValue = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture);
                    if (previousValue == currValue)
                    {
                        value = Convert.ToDouble(this.oStartFinalAngle.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                this.oStartFinalAngle.Tag = coeffConvAct * value;
                newValue = Math.Round(coeffConvAct * value, 2);
                this.oStartFinalAngle.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                value = Convert.ToDouble(this.oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oStartFinalAngle.ValueMajorEqual = newValue;
                value = Convert.ToDouble(this.oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oStartFinalAngle.ValueMinorEqual = newValue;

                // Same steps, for the minimum torque box.
                if (!string.IsNullOrEmpty(this.oMinTorque.Tag.ToString()))
                {
                    double previousValue = Math.Round(Convert.ToDouble(this.oMinTorque.Tag), 2);
                    double currValue = Convert.ToDouble(this.oMinTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture);
                    if (previousValue == currValue)
                    {
                        value = Convert.ToDouble(this.oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(this.oMinTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oMinTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                this.oMinTorque.Tag = coeffConvAct * value;
                newValue = Math.Round(coeffConvAct * value, 2);
                this.oMinTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                value = Convert.ToDouble(this.oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMinTorque.ValueMajorEqual = newValue;
                value = Convert.ToDouble(this.oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMinTorque.ValueMinorEqual = newValue;

                // Same steps, for the maximum torque box.
                if (!string.IsNullOrEmpty(this.oMaxTorque.Tag.ToString()))
                {
                    double previousValue = Math.Round(Convert.ToDouble(this.oMaxTorque.Tag), 2);
                    double currValue = Convert.ToDouble(this.oMaxTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture);
                    if (previousValue == currValue)
                    {
                        value = Convert.ToDouble(this.oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(this.oMaxTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oMaxTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                this.oMaxTorque.Tag = coeffConvAct * value;
                newValue = Math.Round(coeffConvAct * value, 2);
                this.oMaxTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                value = Convert.ToDouble(this.oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMaxTorque.ValueMajorEqual = newValue;
                value = Convert.ToDouble(this.oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMaxTorque.ValueMinorEqual = newValue;

                // Same steps, for the change-screw box.
                if (!string.IsNullOrEmpty(this.oChangeScrew.Tag.ToString()))
                {
                    double previousValue = Math.Round(Convert.ToDouble(this.oChangeScrew.Tag), 2);
                    double currValue = Convert.ToDouble(this.oChangeScrew.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture);
                    if (previousValue == currValue)
                    {
                        value = Convert.ToDouble(this.oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        value = Convert.ToDouble(this.oChangeScrew.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oChangeScrew.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                this.oChangeScrew.Tag = coeffConvAct * value;
                newValue = Math.Round(coeffConvAct * value, 2);
                this.oChangeScrew.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                value = Convert.ToDouble(this.oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oChangeScrew.ValueMajorEqual = newValue;
                value = Convert.ToDouble(this.oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oChangeScrew.ValueMinorEqual = newValue;
            }
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Used when an existing pset is shown. Each text is divided only by coeffConvOld and
        /// rounded to two decimals, while each range gets the full coeffConvOld-to-coeffConvAct
        /// ratio. The Tags are left unchanged.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }
            double value = 0;
            double newValue = 0;

            string expectedDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string decimalSeparatorDB = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // If the unit-0 factor passed as coeffConvOld were 1 and the stored unit's factor 3, a
            // stored 10 would stay "10". The maximum torque range 0.01 to 99999.99 would become
            // 0.03 to 299999.97.
            value = Convert.ToDouble(this.oCycleStart.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            this.oCycleStart.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            // Only the bounds are multiplied by coeffConvAct, which moves the designer ranges into
            // the unit the row was shown in.
            value = Convert.ToDouble(this.oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oCycleStart.ValueMajorEqual = newValue;
            value = Convert.ToDouble(this.oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oCycleStart.ValueMinorEqual = newValue;

            // Same text and range handling, for the start-final-angle box.
            value = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            this.oStartFinalAngle.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            value = Convert.ToDouble(this.oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oStartFinalAngle.ValueMajorEqual = newValue;
            value = Convert.ToDouble(this.oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oStartFinalAngle.ValueMinorEqual = newValue;

            // Same handling, for the minimum torque box.
            value = Convert.ToDouble(this.oMinTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            this.oMinTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            value = Convert.ToDouble(this.oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMinTorque.ValueMajorEqual = newValue;
            value = Convert.ToDouble(this.oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMinTorque.ValueMinorEqual = newValue;

            // Same handling, for the maximum torque box.
            value = Convert.ToDouble(this.oMaxTorque.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            this.oMaxTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            value = Convert.ToDouble(this.oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMaxTorque.ValueMajorEqual = newValue;
            value = Convert.ToDouble(this.oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMaxTorque.ValueMinorEqual = newValue;

            // Same handling, for the change-screw box.
            value = Convert.ToDouble(this.oChangeScrew.Text.Replace(expectedDecimalSeparator, decimalSeparatorDB), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            this.oChangeScrew.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            value = Convert.ToDouble(this.oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oChangeScrew.ValueMajorEqual = newValue;
            value = Convert.ToDouble(this.oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oChangeScrew.ValueMinorEqual = newValue;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Validates the boxes in a fixed order and stops at the first failure, so each call flags
        /// at most one rule. A range rule flags one box; an ordering rule flags two. It returns
        /// true only when every check passes.
        /// </summary>
        internal bool CheckSettings()
        {
            bool result = true;

            // Clearing first removes icons left by an earlier call, so only the current failure is
            // shown.
            this.oErrorProvider.Clear();
            if (this.oCycleStart.Text.Trim().Equals(""))
            {
                result = false;
                // Each failure sets the same blink style and places the icon to the left of the
                // box with 4 pixels of padding. The message comes from the box's own ErrorMessage.
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oCycleStart.ValueMajorEqual ||
                     Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oCycleStart.ValueMinorEqual)
            {
                // Both bounds are inclusive: the value fails only when it is below ValueMajorEqual
                // or above ValueMinorEqual. After a unit change or a DWTA limit update, those
                // bounds are the converted or parent-supplied ones, not the designer's.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }
            else if (this.oStartFinalAngle.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, 4);
                this.oErrorProvider.SetError(this.oStartFinalAngle, this.oStartFinalAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oStartFinalAngle.ValueMajorEqual ||
                     Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oStartFinalAngle.ValueMinorEqual)
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, 4);
                this.oErrorProvider.SetError(this.oStartFinalAngle, this.oStartFinalAngle.ErrorMessage);
            }
            else if (this.oMinTorque.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinTorque.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinTorque.ValueMinorEqual)
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (this.oMaxTorque.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMaxTorque.ValueMajorEqual ||
                     Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMaxTorque.ValueMinorEqual)
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (this.oChangeScrew.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oChangeScrew.ValueMajorEqual ||
                     Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oChangeScrew.ValueMinorEqual)
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (this.oMinAngle.Text.Trim().Equals(""))
            {
                // The angle boxes keep their designer range of 0.1 to 45 with one decimal, so for
                // example "50" fails the next check.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinAngle, 4);
                this.oErrorProvider.SetError(this.oMinAngle, this.oMinAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMinAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinAngle.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinAngle.ValueMinorEqual)
            {
                // Out-of-range angle, for example 0.05 or 45.1.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinAngle, 4);
                this.oErrorProvider.SetError(this.oMinAngle, this.oMinAngle.ErrorMessage);
            }
            else if (this.oMaxAngle.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxAngle, 4);
                this.oErrorProvider.SetError(this.oMaxAngle, this.oMaxAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMaxAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMaxAngle.ValueMajorEqual ||
                     Convert.ToDouble(this.oMaxAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMaxAngle.ValueMinorEqual)
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxAngle, 4);
                this.oErrorProvider.SetError(this.oMaxAngle, this.oMaxAngle.ErrorMessage);
            }
            else if (this.oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oTorqueCorrectionCoefficient.ValueMajorEqual ||
                     Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oTorqueCorrectionCoefficient.ValueMinorEqual)
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (this.oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The angle coefficient is checked as an integer with Convert.ToInt32 against 0 to
                // 9999. Text with a decimal part throws FormatException.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, this.oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToInt32(this.oAngleCorrectionCoefficient.Text.Trim()) < this.oAngleCorrectionCoefficient.ValueMajorEqual ||
                     Convert.ToInt32(this.oAngleCorrectionCoefficient.Text.Trim()) > this.oAngleCorrectionCoefficient.ValueMinorEqual)
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, this.oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (this.oMinCM.Visible && this.oMinCM.Text.Trim().Equals(""))
            {
                // The CM and CMK checks only apply to visible boxes. Load hides them for DWTA
                // parents, and WinForms also reports Visible as false while any parent is hidden.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCM, 4);
                this.oErrorProvider.SetError(this.oMinCM, this.oMinCM.ErrorMessage);
            }
            else if (this.oMinCM.Visible && (Convert.ToDouble(this.oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCM.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCM.ValueMinorEqual))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCM, 4);
                this.oErrorProvider.SetError(this.oMinCM, this.oMinCM.ErrorMessage);
            }
            else if (this.oMinCMK.Visible && this.oMinCMK.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMK, 4);
                this.oErrorProvider.SetError(this.oMinCMK, this.oMinCMK.ErrorMessage);
            }
            else if (this.oMinCMK.Visible && (Convert.ToDouble(this.oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCMK.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCMK.ValueMinorEqual))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMK, 4);
                this.oErrorProvider.SetError(this.oMinCMK, this.oMinCMK.ErrorMessage);
            }
            else if (this.oMinCMAngle.Visible && this.oMinCMAngle.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMAngle, this.oMinCMAngle.ErrorMessage);
            }
            else if (this.oMinCMAngle.Visible && (Convert.ToDouble(this.oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCMAngle.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCMAngle.ValueMinorEqual))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMAngle, this.oMinCMAngle.ErrorMessage);
            }
            else if (this.oMinCMKAngle.Visible && this.oMinCMKAngle.Text.Trim().Equals(""))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMKAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMKAngle, this.oMinCMKAngle.ErrorMessage);
            }
            else if (this.oMinCMKAngle.Visible && (Convert.ToDouble(this.oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCMKAngle.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCMKAngle.ValueMinorEqual))
            {
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMKAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMKAngle, this.oMinCMKAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Ordering rules start here. Cycle start must not exceed start-final-angle, which
                // must not exceed minimum torque, which must not exceed maximum torque, which must
                // not exceed change screw; equal values pass. For example, cycle start 5 with
                // start-final-angle 4 flags both boxes.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, 4);
                this.oErrorProvider.SetError(this.oStartFinalAngle, this.oStartFinalAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Start-final-angle above minimum torque breaks the chain, and both boxes are
                // flagged.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, 4);
                this.oErrorProvider.SetError(this.oStartFinalAngle, this.oStartFinalAngle.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Minimum torque above maximum torque; both boxes are flagged.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Maximum torque above change screw; both boxes are flagged.
                // ApplyPretighteningSettings raises change screw to avoid exactly this case.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMinAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMaxAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // The angle window must not be inverted: minimum angle 10 with maximum angle 5
                // fails. Equal values pass.
                result = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinAngle, 4);
                this.oErrorProvider.SetError(this.oMinAngle, this.oMinAngle.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxAngle, 4);
                this.oErrorProvider.SetError(this.oMaxAngle, this.oMaxAngle.ErrorMessage);
            }

            // The result is false exactly when one branch above has set an error icon.
            return result;
        }

        /// <summary>
        /// For DWTA rows with DF_UtilizationMode above zero, shows a PreTighteningCtrl built from
        /// the current torque range and nominal torque, and wires its ApplySettings event back into
        /// the boxes.
        /// </summary>
        private void SetPretighteningControl()
        {
            double lowerLimit = 0;
            double upperLimit = 0;

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                this.groupBoxPretightening.Visible = true;
                this.groupBoxPretightening.ResetText();
                // In Basic application mode, the lower value handed to the pretightening control
                // is change screw's upper bound. In other modes it is the nominal torque, the same
                // as the upper value.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Basic)
                {
                    lowerLimit = this.oChangeScrew.ValueMinorEqual;
                }
                else
                {
                    lowerLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient);
                }
                upperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient);

                // The first argument is the torque range's lower bound and the unit text comes
                // from oCycleStart. Both must already have been set by SetTorqueLimits_DWTA.
                PreTighteningCtrl pretighteningCtrl = new PreTighteningCtrl(this.oCycleStart.ValueMajorEqual, lowerLimit, upperLimit, this.oCycleStart.UnitOfMeasure, true, false, 0);
                // Clearing keeps a single child, which ApplyPretighteningSettings and
                // UpdatetPretighteningControl locate as Controls[0].
                this.groupBoxPretightening.Controls.Clear();
                this.groupBoxPretightening.Controls.Add(pretighteningCtrl);
                // After the Clear, index 0 is the control just added. Docking fills the group box,
                // and the next statement subscribes ApplyPretighteningSettings to its
                // ApplySettings event.
                this.groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
        }

        /// <summary>
        /// Copies the pretightening control's angle threshold and torque bounds into the boxes. It
        /// then adjusts cycle start and change screw so that the ordering rules in CheckSettings
        /// still hold.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            if (this.groupBoxPretightening.Controls.Count > 0 && this.groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                // Writing these texts fires their TextChanged handlers, which enable the parent's
                // action button once loading is over.
                this.oStartFinalAngle.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMinTorque.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMaxTorque.Text = ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                double dCycleStart;
                // If cycle start is above the new threshold (say 5 against 3), it is lowered to
                // the same text ("3,00" or "3.00"), keeping cycle start no higher than
                // start-final-angle. Unparsable text is left alone.
                if (Double.TryParse(this.oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).AngleThreshold)
                {
                    this.oCycleStart.Text = this.oStartFinalAngle.Text;
                }
                double dChangeScrew;
                // If change screw is below the new maximum torque, it is raised to that value,
                // keeping maximum torque no higher than change screw.
                if (Double.TryParse(this.oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).TorqueMax)
                {
                    this.oChangeScrew.Text = this.oMaxTorque.Text;
                }
            }
        }

        /// <summary>
        /// Called after the correction coefficient changes. It moves the existing pretightening
        /// control's range to the recomputed cycle-start lower bound and the new nominal torque,
        /// without rebuilding the control.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0 && this.groupBoxPretightening.Controls.Count > 0 && this.groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).LowerLimit = this.oCycleStart.ValueMajorEqual;
                ((PreTighteningCtrl)this.groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient);
            }
        }

        /// <summary>
        /// Shows an existing DELTA pset in the unit stored with the row, including the CM and CMK
        /// thresholds.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            this.oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            // Angles are stored as tenths, so a stored 25 shows as 2.5 with one decimal.
            this.oMinAngle.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle / 10d).ToString("F1", Thread.CurrentThread.CurrentUICulture);
            this.oMaxAngle.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle / 10d).ToString("F1", Thread.CurrentThread.CurrentUICulture);
            this.oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            this.oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oMinCMAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
            this.oMinCMKAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
            // Unrounded row values go into the Tags so that the first unit change converts
            // full-precision numbers.
            this.oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            this.oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            this.oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            this.oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            this.oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
            // Setting the stored unit while _intialize is true does not trigger a conversion. An
            // index that cannot be converted, or lies outside the nine items, falls back to 0.
            try
            {
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                oUnitOfMeasure.SelectedIndex = 0;
            }
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
            // As in the DWTA path, the unit-0 and stored-unit factors are passed swapped, so the
            // designer ranges are rescaled into the stored unit while the texts keep their stored
            // numbers.
            CultureInfo provider = new CultureInfo("en-GB");
            double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), provider);
            double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), provider);
            ApplyUnitOfMeasureOnlyLabels(coeffConvOld, coeffConvAct);
        }

        /// <summary>
        /// Fills a new DELTA pset from the parent's strategy defaults. Only the cycle-start and
        /// change-screw defaults are shown; the other two outputs are read but not used.
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            double defCycleStart = 0;
            double defCycleEnd = 0;
            double defChangeScrew = 0;
            double defMaxAngle = 0;

            // With defaults, cycle start, start-final-angle and minimum torque start equal, as do
            // maximum torque and change screw, so the ordering rules in CheckSettings hold from
            // the start.
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out defCycleStart, out defCycleEnd, out defChangeScrew, out defMaxAngle))
            {
                this.oMinTorque.Text = this.oStartFinalAngle.Text = this.oCycleStart.Text = defCycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                this.oMaxTorque.Text = this.oChangeScrew.Text = defChangeScrew.ToString("F", Thread.CurrentThread.CurrentUICulture);
                this.oMinTorque.Tag = this.oStartFinalAngle.Tag = this.oCycleStart.Tag = defCycleStart;
                this.oMaxTorque.Tag = this.oChangeScrew.Tag = defChangeScrew;
            }
            else
            {
                // Without defaults, the designer texts remain and the Tags are zeroed.
                this.oMaxTorque.Tag = this.oChangeScrew.Tag = this.oMinTorque.Tag = this.oStartFinalAngle.Tag = this.oCycleStart.Tag = 0;
            }
        }

        /// <summary>
        /// Enables the CM and CMK boxes according to the DELTA parent's test and check type, then
        /// refills any that are empty. It is internal, so it can also be called after Load.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // The SPC test type disables all four boxes, whatever the check type.
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
                {
                    this.oMinCM.Enabled = false;
                    this.oMinCMK.Enabled = false;
                    this.oMinCMAngle.Enabled = false;
                    this.oMinCMKAngle.Enabled = false;
                }
                else
                {
                    // For a Cm/Cmk test, the torque pair, the angle pair or both are enabled by
                    // check type. If neither test type matches, the enabled states are left
                    // unchanged.
                    if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeCmCmk)
                    {
                        if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyTorque)
                        {
                            this.oMinCM.Enabled = true;
                            this.oMinCMK.Enabled = true;
                            this.oMinCMAngle.Enabled = false;
                            this.oMinCMKAngle.Enabled = false;
                        }
                        else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyAngle)
                        {
                            this.oMinCM.Enabled = false;
                            this.oMinCMK.Enabled = false;
                            this.oMinCMAngle.Enabled = true;
                            this.oMinCMKAngle.Enabled = true;
                        }
                        else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeTorqueAndAngle)
                        {
                            this.oMinCM.Enabled = true;
                            this.oMinCMK.Enabled = true;
                            this.oMinCMAngle.Enabled = true;
                            this.oMinCMKAngle.Enabled = true;
                        }
                    }
                }

                // An empty box gets the designer default kept in its Tag, with the comma replaced
                // by the captured separator. For example, Tag "1,67" becomes "1.67" under a
                // point-decimal culture.
                if (string.IsNullOrEmpty(this.oMinCM.Text.Trim()))
                {
                    this.oMinCM.Text = this.oMinCM.Tag.ToString().Replace(",", this._decimalSeparator);
                }
                if (string.IsNullOrEmpty(this.oMinCMK.Text.Trim()))
                {
                    this.oMinCMK.Text = this.oMinCMK.Tag.ToString().Replace(",", this._decimalSeparator);
                }
                if (string.IsNullOrEmpty(this.oMinCMAngle.Text.Trim()))
                {
                    this.oMinCMAngle.Text = this.oMinCMAngle.Tag.ToString().Replace(",", this._decimalSeparator);
                }
                if (string.IsNullOrEmpty(this.oMinCMKAngle.Text.Trim()))
                {
                    this.oMinCMKAngle.Text = this.oMinCMKAngle.Tag.ToString().Replace(",", this._decimalSeparator);
                }
            }
        }

        #endregion
    }
}
