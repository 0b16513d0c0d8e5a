/*
 * Edits the torque, angle, correction-coefficient and capability limits of one p-set for a parent
 * panel whose runtime type, Delta or Dwta, is stored through one of two write-only properties
 * before Load. Load fills the unit list, fills the fields from the parent's current row or from
 * its defaults, and then clears the initialization flag so that later edits enable the parent's
 * action button. A change of unit first validates every field with CheckSettings and then rescales
 * the torque texts, their unrounded Tags and their ranges from the old unit factor to the new one.
 * In Dwta utilization mode above 0 the torque ranges come from the parent's wrench limits, the
 * unit combo is hidden, and a pretightening control is built whose ApplySettings event writes back
 * into the torque fields. The typed getters parse the box texts, so they are meant to be read
 * after CheckSettings has passed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;
using System.Globalization;
using System.Threading;

namespace STanalyser
{
    /// <summary>
    /// Panel that edits the limits of a residual-intersection p-set for a parent panel of type
    /// PsetDetailsCtrl_Delta or PsetDetailsCtrl_Dwta. The runtime type of that parent decides, in
    /// every method, which rows, fields and rules apply. Torque fields have a unit of measure,
    /// angle fields do not.
    /// </summary>
    public class Strategy_ResidualIntersection : UserControl 
    {


        /// <summary>
        /// This is the parent user control
        /// </summary>
        internal System.Windows.Forms.UserControl ParentUserCtrlDelta
        {
            // The property has no getter, so the panel keeps the parent only in _parentUserCtrl.
            // It must be set before Load, because Load and LoadUnitOfMeasures call GetType on the
            // stored parent and the casts in every handler depend on it.
            set
            {
                // Throws InvalidCastException unless value is a PsetDetailsCtrl_Delta. The runtime
                // type stored here selects Delta behaviour everywhere.
                _parentUserCtrl = (PsetDetailsCtrl_Delta)value;
            }
        }

        /// <summary>
        /// This is the parent user control
        /// </summary>
        internal System.Windows.Forms.UserControl ParentUserCtrlDwta
        {
            // Writes the same field as ParentUserCtrlDelta, so whichever setter runs last decides
            // whether the panel behaves as Delta or Dwta from then on.
            set
            {
                // Throws InvalidCastException unless value is a PsetDetailsCtrl_Dwta. The runtime
                // type stored here selects Dwta behaviour everywhere.
                _parentUserCtrl = (PsetDetailsCtrl_Dwta)value;
            }
        }

        /// <summary>
        /// True from construction until Load ends when an existing p-set is shown. While true, the
        /// TextChanged handlers do not mark the p-set as changed.
        /// </summary>
        internal bool Initialize
        {
            get
            {
                // Returns the live field, so a panel built with false for a new p-set reads false
                // from the start, and every panel reads false once Load has ended, including
                // during later unit conversions.
                return _intialize;
            }
        }

        /// <summary>
        /// The numeric getters parse the box text with the current UI culture, the same culture the
        /// texts are written with. Empty or non-numeric text throws FormatException, so callers
        /// should run CheckSettings first.
        /// </summary>
        internal double CycleStart
        {
            get
            {
                return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Second field of the torque chain; its text is rescaled on each unit switch like
        /// CycleStart, and CheckSettings requires it to lie between cycle start and min torque,
        /// both ends inclusive.
        /// </summary>
        internal double StartFinalAngle
        {
            get
            {
                return Convert.ToDouble(oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Third field of the non-decreasing torque chain checked by CheckSettings.
        /// ApplyPretighteningSettings overwrites it with the pretightening minimum, so after a
        /// pretightening update this getter returns that value.
        /// </summary>
        internal double MinTorque
        {
            get
            {
                return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// ApplyPretighteningSettings overwrites it with the pretightening maximum and then raises
        /// change screw if change screw is lower. A new Dwta p-set in utilization mode above 0
        /// starts here at the parent's nominal torque for the coefficient in the box.
        /// </summary>
        internal double MaxTorque
        {
            get
            {
                return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Top of the torque chain: CheckSettings requires max torque not to exceed it. In ProdMode
        /// the upper bound of this field's range also becomes the upper bound of the pretightening
        /// control.
        /// </summary>
        internal double ChangeScrew
        {
            get
            {
                return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// The angle getters return the degrees shown in the box, with no unit conversion. For a
        /// Delta row the stored angles are tenths, so a stored 125 appears here as 12.5.
        /// </summary>
        internal double MinAngle1
        {
            get
            {
                return Convert.ToDouble(oMinAngle1.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// CheckSettings requires this value to be at least MinAngle1 and at most MinAngle2, with
        /// equal values passing.
        /// </summary>
        internal double MaxAngle1
        {
            get
            {
                return Convert.ToDouble(oMaxAngle1.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Must lie between MaxAngle1 and MaxAngle2, each bound inclusive, for CheckSettings to
        /// pass.
        /// </summary>
        internal double MinAngle2
        {
            get
            {
                return Convert.ToDouble(oMinAngle2.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Last field of the angle chain; the designer range 0.1 to 45 applies to it unchanged for
        /// both parent types.
        /// </summary>
        internal double MaxAngle2
        {
            get
            {
                return Convert.ToDouble(oMaxAngle2.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// The box text is also parsed inside SetTorqueLimits_DWTA when not loading, in
        /// ShowNewPset_DWTA, SetPretighteningControl and UpdatetPretighteningControl, so each of
        /// those throws FormatException if the box does not hold a number at that moment.
        /// </summary>
        internal double TorqueCorrectionCoefficient
        {
            get
            {
                return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Parsed with no format provider. The integer mask allows only 4 characters and the range
        /// is 0 to 9999, so the value fits in a short.
        /// </summary>
        internal short AngleCorrectionCoefficient
        {
            get
            {
                // Convert.ToInt16 with no provider uses the current culture and throws
                // FormatException on text that holds a decimal separator, so the integer mask of
                // the box is what lets this parse.
                return Convert.ToInt16(oAngleCorrectionCoefficient.Text);
            }
        }

        /// <summary>
        /// The returned code is the combo index, the same index the conversion factor resources are
        /// keyed by. In Dwta mode above 0 the hidden combo holds the stored unit code selected by
        /// SetTorqueLimits_DWTA, so that code is returned there.
        /// </summary>
        internal byte UnitOfMeasure
        {
            get
            {
                byte bRetVal = 0;

                // With nothing selected the result is 0, the same as the first unit.
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // Convert.ToByte cannot overflow here: the combo holds nine entries, so the
                    // index is 0 to 8.
                    bRetVal = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }

                return bRetVal;
            }
        }

        /// <summary>
        /// Capability minimums are validated only while their box is visible; for a Dwta parent the
        /// boxes are hidden at Load, so their text is never range-checked and may not parse.
        /// </summary>
        internal double MinCm
        {
            get
            {
                return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// For a Delta parent, ManageCmCmkParameters fills this box from its Tag default at Load
        /// when it is empty, so the getter then reads that default.
        /// </summary>
        internal double MinCmk
        {
            get
            {
                return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// ManageCmCmkParameters enables this box for a CmCmk test whose check type covers the
        /// angle and disables it for an SPC test; the getter reads the text in either state.
        /// </summary>
        internal double MinCmAngle
        {
            get
            {
                return Convert.ToDouble(oMinCMAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Same rules as MinCmAngle. Disabling the box does not make CheckSettings skip it, because
        /// those checks test Visible, not Enabled.
        /// </summary>
        internal double MinCmkAngle
        {
            get
            {
                return Convert.ToDouble(oMinCMKAngle.Text, Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <param name="intialize"></param>
        public Strategy_ResidualIntersection(bool intialize)
        {
            // Builds the child controls with their designer ranges, Tags and event hookups before
            // the fields below receive their values.
            InitializeComponent();

            // Stays null until one of the ParentUserCtrl setters runs, and Load needs it set.
            _parentUserCtrl = null;

            // True when an existing p-set is shown and false for a new one. Besides choosing the
            // branch in Load, it keeps the TextChanged handlers from marking the p-set as changed
            // until Load ends.
            _intialize = intialize;

            // Imposto il primo elemento del combo box delle unità di misura come attuale
            _currentUnitMeasure = 0;

            // Captured once. ManageCmCmkParameters uses it to swap the comma in the designer
            // default Tags, so a later change of the UI culture is not picked up.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #region Event Handlers

        /// <summary>
        /// Fills the panel once the parent is known. _parentUserCtrl must first be set through
        /// ParentUserCtrlDelta or ParentUserCtrlDwta; while it is null, the GetType calls throw.
        /// The unit list must be loaded before the Show methods, because they select an index in
        /// it. A parent of another type gets only the unit list and the status bar hookup.
        /// </summary>
        private void Strategy_ResidualIntersection_Load(object sender, EventArgs e)
        {
            // Logging is controlled by a global flag; with the flag off, Load only does the work
            // below and writes nothing to the log.
            if (StartSTanalyserManagement.LogEnabled)
            {
                // Log
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for RESIDUAL INTERSECTION strategy ...");  
            }

            // Load unit of measure
            LoadUnitOfMeasures();

            // Hooks each field to the shared status label before any value is shown, so hints are
            // available as soon as the panel appears.
            InitStatusBarMessages();

            // Delta
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // For Delta the flag passed to the constructor chooses between showing the stored
                // row and the parent's strategy defaults.
                if (_intialize == true)
                {
                    // Load already existing p-set
                    ShowExistingPset_DELTA();
                }
                else
                {
                    // New p-set
                    ShowNewPset_DELTA();
                }

                // Capability minimums apply only to Delta parents.
                ManageCmCmkParameters();
            }

            // A separate if rather than an else, so a parent of neither type runs neither branch
            // and keeps only the unit list and the status hookup.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // Dwta has no capability minimums. Hiding the fields also makes CheckSettings skip
                // them, since those checks test Visible.
                oLabelMinCM.Visible = false;
                oLabelMinCMK.Visible = false;
                oLabelMinCMAngle.Visible = false;
                oLabelMinCMKAngle.Visible = false;
                oMinCM.Visible = false;
                oMinCMK.Visible = false;
                oMinCMAngle.Visible = false;
                oMinCMKAngle.Visible = false;

                // Same choice for Dwta, made after the capability fields are hidden, so
                // CheckSettings skips them for the whole life of the panel.
                if (_intialize == true)
                {
                    // Load already existing p-set
                    ShowExistingPset_DWTA();
                }
                else
                {
                    // New p-set
                    ShowNewPset_DWTA();
                }

                // Built after the values are shown, because the pretightening control takes its
                // bounds from limits the Show methods just set.
                SetPretighteningControl();
            }        

            // Cleared only after every field is filled, so the assignments above do not enable the
            // parent's action button. From here on, each edit does.
            _intialize = false;

            if (StartSTanalyserManagement.LogEnabled)
            {
                // Log
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for RESIDUAL INTERSECTION strategy loaded!");  
            }
        }

        /// <summary>
        /// A user edit enables the parent's action button so the change can be applied. During
        /// loading nothing is marked.
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires for code assignments as well as for typing, so this flag is what
            // separates loading from a user edit. The two type checks are independent ifs: a
            // parent of neither type gets no call.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true); 
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Marks the p-set as changed, as in oCycleStart_TextChanged.
        /// </summary>
        private void oStartFinalAngle_TextChanged(object sender, EventArgs e)
        {
            // After Load, ApplyUnitOfMeasure and ApplyPretighteningSettings also write this text,
            // so those rewrites enable the action button as well as user typing does.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Marks the p-set as changed, as in oCycleStart_TextChanged.
        /// </summary>
        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            // As for start final angle, unit conversions and pretightening results rewrite this
            // text after Load and therefore also pass here and enable the action button.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            // A pretightening update writes this text and may then raise change screw, each
            // assignment raising its own TextChanged; the action button is simply enabled again
            // each time.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMinAngle1_TextChanged(object sender, EventArgs e)
        {
            // Angle texts are written only by the Show methods, which run while the flag is still
            // true, so after Load only user edits reach the calls below.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMaxAngle1_TextChanged(object sender, EventArgs e)
        {
            // Same gating as the other angle handlers; no recomputation in this panel depends on
            // this value, only the range and ordering checks.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMinAngle2_TextChanged(object sender, EventArgs e)
        {
            // Same gating; min angle 2 is read only by CheckSettings and the MinAngle2 getter, so
            // an edit does nothing beyond marking the p-set.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oMaxAngle2_TextChanged(object sender, EventArgs e)
        {
            // Same gating as the other angle handlers; the value is checked against 0.1 to 45 and
            // against min angle 2 only when CheckSettings runs.
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// In Dwta with utilization mode above 0, the torque range depends on the correction
        /// coefficient. A coefficient change therefore recomputes the limits and the pretightening
        /// bounds, as well as marking the p-set as changed.
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Reads the row's utilization mode on each change; a Delta parent fails the type
                // test here and only enables the action button below.
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                {
                    // The limits are recomputed only once the text passes
                    // Utilities.IsValidInputValue, so partial input does not reach the parse
                    // inside SetTorqueLimits_DWTA.
                    if (!String.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim()) && Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                    {
                        // false makes SetTorqueLimits_DWTA read the coefficient from the box, the
                        // value the user is typing, rather than from the stored row, and it resets
                        // all five torque ranges and unit texts.
                        SetTorqueLimits_DWTA(false);

                        // Runs after the limits, because it reads the lower limit
                        // SetTorqueLimits_DWTA just stored on oCycleStart.
                        UpdatetPretighteningControl();
                    }
                }

                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// The integer coefficient feeds no recomputation in this panel; an edit only marks the
        /// p-set as changed.
        /// </summary>
        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// A pretightening update may raise this text after Load; that assignment also lands here
        /// and enables the action button.
        /// </summary>
        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Runs only where the combo is in use: a Delta parent, or a Dwta parent in utilization
        /// mode 0. The fields must pass CheckSettings before any conversion, because
        /// ApplyUnitOfMeasure parses every torque text. If they fail, the previous unit is selected
        /// again and nothing is converted.
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Same condition as in LoadUnitOfMeasures and ApplyUnitOfMeasure, so the three
                // methods agree on when the unit combo is live and its index means a user choice.
                if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
                {
                    // Controllo dati
                    if (CheckSettings() == true)
                    {
                        // Factor resources are parsed with en-GB, whose decimal separator is a
                        // dot, so they read the same under any UI culture.
                        CultureInfo infCI = new CultureInfo("en-GB");

                        // Each unit index has a factor resource named
                        // IDS_UNIT_MEASURE_<index>_CONV. The new factor comes from the selected
                        // index and the old one from _currentUnitMeasure.
                        double dNewUnitMeasureConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), infCI);
                        double dOldUnitMeasureConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), infCI);

                        // This must run before the index is cached below, since the conversion
                        // divides by the factor of the unit still held in _currentUnitMeasure.
                        ApplyUnitOfMeasure(dNewUnitMeasureConv, dOldUnitMeasureConv);

                        // Metto in cache l'indice selezionato
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        // Delta
                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        {
                            ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                        }

                        // Dwta
                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        {
                            ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                        }
                    }
                    else
                    {
                        // Ripristino la vecchia unità di misura
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                        {
                            // Setting SelectedIndex raises this handler again. On that pass
                            // CheckSettings still fails, but the indices now match, so no further
                            // assignment is made and the recursion stops.
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ManageCmCmkParameters is internal and may run after Load; refilling an empty box there
        /// raises this handler and enables the action button.
        /// </summary>
        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Same as oMinCM_TextChanged, including refills by ManageCmCmkParameters after Load, which
        /// also enable the action button.
        /// </summary>
        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Same gating as the other capability handlers; the value is range-checked by
        /// CheckSettings only while the box is visible.
        /// </summary>
        private void oMinCMAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Same gating as the other capability handlers; no recomputation depends on this minimum.
        /// </summary>
        private void oMinCMKAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // Delta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }

                // Dwta
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The list is cleared first, so running this again still leaves exactly nine entries. It
        /// reads _parentUserCtrl, so one of the parent setters must have run before Load.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // Every torque Tag starts at 0, so ApplyUnitOfMeasure never finds a designer empty
            // Tag. The Show methods overwrite these with stored or default values.
            oCycleStart.Tag = oStartFinalAngle.Tag  = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;

            // Carico le diverse possibilità di unità di misura
            oUnitOfMeasure.Items.Clear();
            // Nine units, and the item index is the unit code. It is returned by UnitOfMeasure,
            // selected from DF_UnitOfMeasure, and used to build the IDS_UNIT_MEASURE_<index>_CONV
            // key, so the order must not change.
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));

            // Default unit of measure
            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // In Dwta with utilization mode above 0 nothing is selected here;
                // SetTorqueLimits_DWTA selects the stored unit later.
                oUnitOfMeasure.SelectedIndex = 0;
            }            
        }

        /// <summary>
        /// Every field writes its hint to the shared status bar label.
        /// </summary>
        private void InitStatusBarMessages()
        {
            // Cycle Start
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            // Each of the fifteen boxes receives the same label reference; none of them is skipped
            // for Dwta, the hidden capability boxes included.
            oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinAngle1.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxAngle1.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinAngle2.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxAngle2.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMKAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <param name="loading"></param>
        private void SetTorqueLimits_DWTA(bool loading)
        {
            // Gets the wrench torque range for a correction coefficient from the Dwta parent and
            // applies it, with the unit text the parent returns, to all five torque fields.
            // loading true takes the coefficient from the stored row, false from the box, which
            // the coefficient handler has already checked with IsValidInputValue. A Delta parent
            // leaves every field unchanged.
            double dLowerTorque = 0;
            double dUpperTorque = 0;
            double dSelectedTorqueCorrCoeff = 0;
            string sUnitOfMeasure = string.Empty;

            // The guard keeps the Dwta casts below from throwing when the parent is Delta.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // While loading, SetParamValues_DWTA has not yet filled the coefficient box, so
                // the row is read directly.
                if (loading)
                {
                    // The row's coefficient is rounded to 2 decimals, the precision the box shows.
                    dSelectedTorqueCorrCoeff = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }
                else
                {                     
                    // Coefficiente di correzione richiesto
                    dSelectedTorqueCorrCoeff = TorqueCorrectionCoefficient; 
                }

                // Limiti di coppia della chiave selezioanta
                sUnitOfMeasure = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out dLowerTorque, out dUpperTorque, dSelectedTorqueCorrCoeff);

                // All five torque fields share one range and one unit text, so CheckSettings holds
                // each of them to the wrench limits.
                oCycleStart.ValueMajorEqual = dLowerTorque;
                // The wrench range replaces the designer bounds of 0.01 to 99999.99; CheckSettings
                // compares each torque text against these inclusive values.
                oCycleStart.ValueMinorEqual = dUpperTorque;
                oCycleStart.UnitOfMeasure = sUnitOfMeasure;                            

                oStartFinalAngle.ValueMajorEqual = dLowerTorque;
                // Same bounds and unit text as cycle start, so the ordering checks of
                // CheckSettings compare values in one unit.
                oStartFinalAngle.ValueMinorEqual = dUpperTorque;
                oStartFinalAngle.UnitOfMeasure = sUnitOfMeasure;

                oMinTorque.ValueMajorEqual = dLowerTorque;
                oMinTorque.ValueMinorEqual = dUpperTorque;
                oMinTorque.UnitOfMeasure = sUnitOfMeasure;

                oMaxTorque.ValueMajorEqual = dLowerTorque;
                oMaxTorque.ValueMinorEqual = dUpperTorque;
                oMaxTorque.UnitOfMeasure = sUnitOfMeasure;
    
                oChangeScrew.ValueMajorEqual = dLowerTorque;
                oChangeScrew.ValueMinorEqual = dUpperTorque;
                oChangeScrew.UnitOfMeasure = sUnitOfMeasure;

                // Unit of measure invisibile
                oLabelUnitOfMeasure.Visible = false;
                // The unit comes from the parent in this mode, so the combo is hidden and
                // disabled.
                oUnitOfMeasure.Enabled = false;
                // Hidden and disabled, the combo keeps only its role as holder of the unit code
                // that the UnitOfMeasure getter returns.
                oUnitOfMeasure.Visible = false;

                // Setting SelectedIndex raises SelectedIndexChanged, but that handler does nothing
                // in utilization mode above 0, so no conversion runs. A stored code that cannot be
                // converted, or that lies outside the nine list entries, throws and falls back to
                // 0.
                try
                {
                    // Unit of measure
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    // Se ci sono valori non ammessi nel campo in questione, allora "NOT_SET" non lo permette
                    oUnitOfMeasure.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Fills the fields from the Dwta row. It must run after SetTorqueLimits_DWTA, because the
        /// conversion below receives each field's current range.
        /// </summary>
        private void SetParamValues_DWTA()
        {            
            // Same type guard as SetTorqueLimits_DWTA; for another parent type nothing is written.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // Coefficients               
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Written without a format provider, matching the Int16 parse of the
                // AngleCorrectionCoefficient getter.
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // Parameters
                PsetDetailsCtrl_Dwta parentDwta = (PsetDetailsCtrl_Dwta)_parentUserCtrl;
                // DF_Class is compared with DF_UnitOfMeasure to decide whether the stored torques
                // must be converted before they are shown.
                if (parentDwta.CurrentPsetRow.DF_Class != parentDwta.CurrentPsetRow.DF_UnitOfMeasure)
                {
                    // Values stored in a different unit: convert them to the current one
                    oCycleStart.Text = (parentDwta.CurrentPsetRow.DF_Cycle_Start = parentDwta.ApplyTorqueValueConversion(parentDwta.CurrentPsetRow.DF_Cycle_Start, parentDwta.CurrentPsetRow.DF_Class, parentDwta.CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    // Each converted value is written back into the row before it is formatted, so
                    // row and text hold the same number. The field's current range, set by
                    // SetTorqueLimits_DWTA, is passed along with the two unit codes.
                    oStartFinalAngle.Text = (parentDwta.CurrentPsetRow.DF_StartFinalAngle = parentDwta.ApplyTorqueValueConversion(parentDwta.CurrentPsetRow.DF_StartFinalAngle, parentDwta.CurrentPsetRow.DF_Class, parentDwta.CurrentPsetRow.DF_UnitOfMeasure, oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = (parentDwta.CurrentPsetRow.DF_Min_Torque = parentDwta.ApplyTorqueValueConversion(parentDwta.CurrentPsetRow.DF_Min_Torque, parentDwta.CurrentPsetRow.DF_Class, parentDwta.CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = (parentDwta.CurrentPsetRow.DF_Max_Torque = parentDwta.ApplyTorqueValueConversion(parentDwta.CurrentPsetRow.DF_Max_Torque, parentDwta.CurrentPsetRow.DF_Class, parentDwta.CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = (parentDwta.CurrentPsetRow.DF_ChangeScrew = parentDwta.ApplyTorqueValueConversion(parentDwta.CurrentPsetRow.DF_ChangeScrew, parentDwta.CurrentPsetRow.DF_Class, parentDwta.CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    // Records that the stored values are now in the current unit, so the
                    // conversion is not repeated on the next load. AcceptChanges commits the row,
                    // including this update.
                    parentDwta.CurrentPsetRow.DF_Class = parentDwta.CurrentPsetRow.DF_UnitOfMeasure;
                    parentDwta.CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    // Same unit: values are shown as stored, with 2 decimals.
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture); ;
                    // Nothing is written back to the row on this path, so the row keeps its values
                    // and its changed state.
                    oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }
            
                // Angles are shown with one decimal, the precision of the angle boxes. Tags are
                // not set on this path; in this mode no unit switch reads them.
                oMinAngle1.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture); 
                oMaxAngle1.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture); 
                oMinAngle2.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F1", Thread.CurrentThread.CurrentUICulture); 
                oMaxAngle2.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F1", Thread.CurrentThread.CurrentUICulture);
            }
        }

        /// <summary>
        /// Called from Load for an existing Dwta p-set while the flag is still true; the branch
        /// follows the row's utilization mode, the same value that decides whether the unit combo
        /// is live.
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            // In utilization mode above 0 the limits depend on the selected wrench, so they are
            // set before the values that are converted against them.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Setting the torque limits range - and calculating the values
                SetTorqueLimits_DWTA(true);

                // Setting the parameters values
                SetParamValues_DWTA();
            }
            else
            {
                // Coefficients
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Mode 0 follows the Delta path: texts at fixed decimals, Tags unrounded, then the
                // stored unit is selected and the ranges are rescaled to it.
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // Parameters
                oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Torques use two decimals, the same precision ApplyUnitOfMeasure rounds to when
                // it rewrites these texts.
                oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Angle texts use one decimal and are never touched by a unit switch.
                oMinAngle1.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                oMaxAngle1.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                oMinAngle2.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                oMaxAngle2.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F1", Thread.CurrentThread.CurrentUICulture);

                // Min/Max
                oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                // Tags receive the stored doubles unrounded while the texts show them at two
                // decimals; ApplyUnitOfMeasure compares the rounded Tag with the text to tell
                // whether the user edited the field.
                oStartFinalAngle.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
                oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

                // _intialize is still true here, so the SelectedIndexChanged handler does not
                // convert. An invalid stored code falls back to 0.
                try
                {
                    // Unit of measure
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    // Se ci sono valori non ammessi nel campo in questione, allora "NOT_SET" non lo permette
                    oUnitOfMeasure.SelectedIndex = 0;
                }


                // Records the stored unit as current, so the user's first switch converts from it.
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;                              

                CultureInfo infCI = new CultureInfo("en-GB");

                // The designer ranges are treated as unit 0 values, so they are scaled from unit 0
                // to the stored unit.
                double dOldUnitMeasureConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), infCI);
                // The new factor is the stored unit's. Example with 1 for unit 0 and 2 for the
                // stored unit: the designer torque range 0.01 to 99999.99 becomes 0.02 to
                // 199999.98.
                double dNewUnitMeasureConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), infCI);

                // Unlike ApplyUnitOfMeasure, this has no mode guard and leaves the Tags alone, so
                // the unrounded stored values set above survive for the first unit switch.
                ApplyUnitOfMeasureOnlyLabels(dNewUnitMeasureConv, dOldUnitMeasureConv);
            }
        }

        /// <summary>
        /// For a new p-set the flag is already false, so each text assignment below raises a
        /// TextChanged handler that enables the parent's action button.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            // Mode above 0 derives the starting values from the wrench; mode 0 uses the strategy
            // defaults of the parent.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Setting the torque limits range - and calculating the values
                SetTorqueLimits_DWTA(true);

                // The lower three torque fields start at the wrench's lower limit, which keeps
                // them in the required order.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // The upper two start at the nominal torque for the coefficient in the box.
                // TorqueCorrectionCoefficient parses that text, so it must hold a number here.
                oMaxTorque.Text = oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                // Strategy default values
                double dSTartFinalAngle = 0, dMinimumTorque = 0, dMaximumTorque = 0;
                // When no defaults are available, the designer texts stay and every Tag is 0.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out dSTartFinalAngle, out dMinimumTorque, out dMaximumTorque))
                {
                    // Format "F" with no precision uses the culture's NumberDecimalDigits.
                    oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = dSTartFinalAngle.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    // The two upper fields start equal, which satisfies the max torque not above
                    // change screw rule of CheckSettings.
                    oMaxTorque.Text = oChangeScrew.Text = dMaximumTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                    // Tags equal to the shown values let the first unit switch convert them
                    // unrounded.
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = dSTartFinalAngle;
                    oMaxTorque.Tag = oChangeScrew.Tag = dMaximumTorque;
                }
                else
                {
                    // Min/Max
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
                }
            }  
        }

        /// <param name="coeffConvAct"></param>
        /// <param name="coeffConvOld"></param>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            // Converts the five torque fields from the unit whose factor is coeffConvOld to the
            // one whose factor is coeffConvAct: each value is divided by the old factor and
            // multiplied by the new one, and each inclusive range is scaled the same way. Every
            // text and Tag is parsed, so the caller runs CheckSettings first.
            if (StartSTanalyserManagement.LogEnabled)
            {
                // Log
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");  
            }

            // In Dwta mode above 0 the whole body is skipped and only the two log lines run.
            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // Scratch values reused field by field: dCoeffConv holds each value divided by the
                // old factor, before the new factor is applied.
                double dCoeffConv;
                double dRactTemp;
                double dRoundValue;

                string sThreadSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string sPoint = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                //* CONVERSIONI DEI VALORI IN BASE ALLA UNITA' DI MISURA SELEZIONATA *//

                // Cycle Start
                if (!String.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    // The Tag keeps the unrounded value and the text shows it rounded to 2
                    // decimals. If the rounded Tag still equals the text, the user has not edited
                    // the field, so the Tag is converted and repeated unit switches do not pile up
                    // rounding. Otherwise the typed text wins. Example with factors 1 and 2: Tag
                    // 10.004 and text 10 give Tag 20.008 and text 20.01. Switching back, 20.01
                    // matches the rounded Tag, which restores 10.004 rather than the 10.005 the
                    // text would give.
                    double dCycleStart = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    if (dCycleStart == Convert.ToDouble(oCycleStart.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture))
                    {
                        // Unedited field: the conversion starts from the Tag, which still carries
                        // every decimal of the previous result.
                        dCoeffConv = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // Edited field: the typed value replaces the Tag as the source, so the
                        // user's number is what gets converted.
                        dCoeffConv = Convert.ToDouble(oCycleStart.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    // Taken only when the Tag's text is empty; the displayed value is then the
                    // only source.
                    dCoeffConv = Convert.ToDouble(oCycleStart.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // The Tag receives the unrounded result, so the next switch can start from it.
                oCycleStart.Tag = coeffConvAct * dCoeffConv;

                // The same product feeds Tag and text, so right after a switch the text is the Tag
                // rounded to two decimals.
                dRactTemp = coeffConvAct * dCoeffConv;
                dRoundValue = Math.Round(dRactTemp, 2);
                // Shown rounded to 2 decimals with no fixed format, so trailing zeros are dropped:
                // 20.50 shows as 20,5 under it-IT.
                oCycleStart.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

                // UNIT OF MEASURE
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // Aggiorno il valore dell'unità di misura
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // MIN
                dCoeffConv = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                // The limits are scaled by the same ratio and are not rounded, so CheckSettings
                // compares value and range in one unit. Example with factors 1 and 2: an upper
                // limit of 99999.99 becomes 199999.98.
                oCycleStart.ValueMajorEqual = dRactTemp;

                // MAX
                dCoeffConv = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                // Both bounds scale by one ratio, so with positive factors the lower bound stays
                // below the upper one.
                oCycleStart.ValueMinorEqual = dRactTemp;

                // Start Final Angle
                double dStartFinalAngle;
                // Same rule as Cycle Start: the unrounded Tag is converted unless the user changed
                // the text.
                if (!String.IsNullOrEmpty(oStartFinalAngle.Tag.ToString()))
                {
                    dStartFinalAngle = Math.Round(Convert.ToDouble(oStartFinalAngle.Tag), 2);
                    if (dStartFinalAngle == Convert.ToDouble(oStartFinalAngle.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture))
                    {
                        dCoeffConv = Convert.ToDouble(oStartFinalAngle.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dCoeffConv = Convert.ToDouble(oStartFinalAngle.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dCoeffConv = Convert.ToDouble(oStartFinalAngle.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }


                // Tag first, then text, in the same order as for cycle start; the text assignment
                // raises TextChanged.
                oStartFinalAngle.Tag = coeffConvAct * dCoeffConv;

                dRactTemp = coeffConvAct * dCoeffConv;
                dRoundValue = Math.Round(dRactTemp, 2);
                // Setting Text raises oStartFinalAngle_TextChanged, which enables the action
                // button; the unit handler enables it again once all five fields are done.
                oStartFinalAngle.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

                // UNIT OF MEASURE
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // Aggiorno il valore dell'unità di misura
                    oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // MIN
                dCoeffConv = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                oStartFinalAngle.ValueMajorEqual = dRactTemp;

                // MAX
                dCoeffConv = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                oStartFinalAngle.ValueMinorEqual = dRactTemp;

                // Min Torque
                double dMinTorque;
                // Same Tag-or-text rule as Cycle Start.
                if (!String.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    dMinTorque = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    if (dMinTorque == Convert.ToDouble(oMinTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture))
                    {
                        dCoeffConv = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dCoeffConv = Convert.ToDouble(oMinTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dCoeffConv = Convert.ToDouble(oMinTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }


                // The Tag now holds the converted, unrounded min torque for the next switch.
                oMinTorque.Tag = coeffConvAct * dCoeffConv;

                dRactTemp = coeffConvAct * dCoeffConv;
                dRoundValue = Math.Round(dRactTemp, 2);
                // Example with factors 1 and 2: Tag 7.5 and text 7,5 under it-IT give Tag 15 and
                // text 15, shown without trailing decimals.
                oMinTorque.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

                // UNIT OF MEASURE
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // Aggiorno il valore dell'unità di misura
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // MIN
                dCoeffConv = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                // Example switching back with factors 2 and 1: a lower bound of 0.02 becomes 0.02
                // / 2 * 1 = 0.01, the designer value again.
                oMinTorque.ValueMajorEqual = dRactTemp;

                // MAX
                dCoeffConv = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                oMinTorque.ValueMinorEqual = dRactTemp;

                // Max Torque
                double dMaxTorque;
                // Same Tag-or-text rule as Cycle Start.
                if (!String.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    dMaxTorque = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    if (dMaxTorque == Convert.ToDouble(oMaxTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture))
                    {
                        dCoeffConv = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dCoeffConv = Convert.ToDouble(oMaxTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dCoeffConv = Convert.ToDouble(oMaxTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }


                // The Tag now holds the converted, unrounded max torque for the next switch.
                oMaxTorque.Tag = coeffConvAct * dCoeffConv;

                dRactTemp = coeffConvAct * dCoeffConv;
                dRoundValue = Math.Round(dRactTemp, 2);
                oMaxTorque.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

                // UNIT OF MEASURE
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // Aggiorno il valore dell'unità di misura
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // MIN
                dCoeffConv = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                // Same lower-bound scaling as the other torque fields, so max torque keeps sharing
                // its range with them.
                oMaxTorque.ValueMajorEqual = dRactTemp;

                // MAX
                dCoeffConv = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                oMaxTorque.ValueMinorEqual = dRactTemp;

                // Change Screw
                double dChangeScrew;
                // Same Tag-or-text rule as Cycle Start.
                if (!String.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    dChangeScrew = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    if (dChangeScrew == Convert.ToDouble(oChangeScrew.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture))
                    {
                        dCoeffConv = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dCoeffConv = Convert.ToDouble(oChangeScrew.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dCoeffConv = Convert.ToDouble(oChangeScrew.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }


                // Change screw is converted last; after it, all five torque fields carry the new
                // unit text when an entry is selected.
                oChangeScrew.Tag = coeffConvAct * dCoeffConv;

                dRactTemp = coeffConvAct * dCoeffConv;
                dRoundValue = Math.Round(dRactTemp, 2);
                oChangeScrew.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

                // UNIT OF MEASURE
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // Aggiorno il valore dell'unità di misura
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // MIN
                dCoeffConv = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                // Last range update; afterwards CheckSettings compares every torque text with
                // bounds expressed in the new unit.
                oChangeScrew.ValueMajorEqual = dRactTemp;

                // MAX
                dCoeffConv = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dRactTemp = coeffConvAct * dCoeffConv;
                oChangeScrew.ValueMinorEqual = dRactTemp;
            }

            if (StartSTanalyserManagement.LogEnabled)
            {
                // Log
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!"); 
            }            
        }

        /// <param name="coeffConvAct"></param>
        /// <param name="coeffConvOld"></param>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            // Used at Load for an existing p-set to bring the torque ranges and unit texts into
            // the stored unit. The ranges scale by coeffConvAct / coeffConvOld as in
            // ApplyUnitOfMeasure; the Tags are not touched and there is no utilization-mode guard.
            if (StartSTanalyserManagement.LogEnabled)
            {
                // Log
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            double dCoeffConv;
            double dRactTemp;
            double dRoundValue;

            string sThreadSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string sPoint = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            //* CONVERSIONI DEI VALORI IN BASE ALLA UNITA' DI MISURA SELEZIONATA *//

            // Cycle Start
            dCoeffConv = Convert.ToDouble(oCycleStart.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dRoundValue = Math.Round(dCoeffConv, 2);
            oCycleStart.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

            // UNIT OF MEASURE
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                // Aggiorno il valore dell'unità di misura
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // MIN
            dCoeffConv = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            // Same range scaling as ApplyUnitOfMeasure: divide by the old factor, then multiply by
            // the new one. With factors 1 and 2 the lower bound 0.01 becomes 0.02.
            oCycleStart.ValueMajorEqual = dRactTemp;

            // MAX
            dCoeffConv = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            oCycleStart.ValueMinorEqual = dRactTemp;

            // Second torque
            dCoeffConv = Convert.ToDouble(oStartFinalAngle.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dRoundValue = Math.Round(dCoeffConv, 2);
            oStartFinalAngle.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

            // UNIT OF MEASURE
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                // Aggiorno il valore dell'unità di misura
                oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // MIN
            dCoeffConv = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            // The start final angle range follows cycle start, so both keep equal bounds after
            // this call.
            oStartFinalAngle.ValueMajorEqual = dRactTemp;

            // MAX
            dCoeffConv = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            oStartFinalAngle.ValueMinorEqual = dRactTemp;

            // Min Torque
            dCoeffConv = Convert.ToDouble(oMinTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dRoundValue = Math.Round(dCoeffConv, 2);
            oMinTorque.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

            // UNIT OF MEASURE
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                // Aggiorno il valore dell'unità di misura
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // MIN
            dCoeffConv = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            // The min torque range is scaled the same way, so the three lower torque fields share
            // one range.
            oMinTorque.ValueMajorEqual = dRactTemp;

            // MAX
            dCoeffConv = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            oMinTorque.ValueMinorEqual = dRactTemp;

            // Max Torque           
            dCoeffConv = Convert.ToDouble(oMaxTorque.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dRoundValue = Math.Round(dCoeffConv, 2);
            oMaxTorque.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

            // UNIT OF MEASURE
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                // Aggiorno il valore dell'unità di misura
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // MIN
            dCoeffConv = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            // The max torque range is scaled the same way as the others.
            oMaxTorque.ValueMajorEqual = dRactTemp;

            // MAX
            dCoeffConv = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            oMaxTorque.ValueMinorEqual = dRactTemp;

            // Change Screw
            dCoeffConv = Convert.ToDouble(oChangeScrew.Text.Replace(sThreadSeparator, sPoint), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dRoundValue = Math.Round(dCoeffConv, 2);
            oChangeScrew.Text = dRoundValue.ToString(Thread.CurrentThread.CurrentUICulture);

            // UNIT OF MEASURE
            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                // Aggiorno il valore dell'unità di misura
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // MIN
            dCoeffConv = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            // The change screw range is scaled the same way; in ProdMode its upper bound would
            // later feed a pretightening control, but that control exists only in Dwta mode above
            // 0, where this method is not called.
            oChangeScrew.ValueMajorEqual = dRactTemp;

            // MAX
            dCoeffConv = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dRactTemp = coeffConvAct * dCoeffConv;
            oChangeScrew.ValueMinorEqual = dRactTemp;

            if (StartSTanalyserManagement.LogEnabled)
            {
                // Log
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Validates the fields in a fixed order and stops at the first failure, so at most one
        /// field or one ordered pair is flagged at a time. Earlier icons are cleared first. Returns
        /// true only if every check passed. Range checks come before ordering checks, so the
        /// ordering comparisons only parse non-empty texts that were already range-checked.
        /// </summary>
        internal bool CheckSettings()
        {
            // Starts true; the single branch of the chain that fires sets it false.
            bool bRetVal = true;
            oErrorProvider.Clear();

            // Cycle start
            if (oCycleStart.Text.Trim().Equals(""))
            {
                bRetVal = false;
                // BlinkIfDifferentError makes the icon blink only when the new message differs
                // from the one the control already shows.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                // Each field reports its own ErrorMessage, so a range failure and an order failure
                // on the same field show the same text.
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual ||
                    Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
            {
                // Both bounds are inclusive. With the torque defaults of 0.01 to 99999.99, both
                // ends pass and 0.009 fails.
                bRetVal = false;
                // A non-empty text that does not parse with the UI culture throws FormatException
                // out of CheckSettings instead of flagging the field.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }

            // Second torque
            else if (oStartFinalAngle.Text.Trim().Equals(""))
            {
                // Reached only after cycle start passed both its checks, because every test is an
                // else-if of one chain.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oStartFinalAngle.ValueMajorEqual ||
                Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oStartFinalAngle.ValueMinorEqual)
            {
                // In Dwta mode above 0 this range is the wrench range set by SetTorqueLimits_DWTA;
                // otherwise it is the designer range as scaled by unit switches.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }

            // Min torque
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                // Min torque is tested only after both earlier torque fields passed; an empty text
                // is caught here before any parse.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual ||
                Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }

            // Max torque
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual ||
                Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                // Example: with a range of 5 to 50, a max torque of 50 passes and 50,01 fails
                // under it-IT.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }

            // Change screw
            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual ||
                Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual)
            {
                // Change screw is the last torque range test; the angle fields are tested only
                // once all five torques are in range.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }

            // Min Angle 1
            else if (oMinAngle1.Text.Trim().Equals(""))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle1, 4);
                oErrorProvider.SetError(oMinAngle1, oMinAngle1.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinAngle1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinAngle1.ValueMajorEqual ||
                Convert.ToDouble(oMinAngle1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinAngle1.ValueMinorEqual)
            {
                // Angle ranges keep the designer 0.1 to 45, since no method rescales them: 45
                // passes and 45,1 fails under it-IT.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle1, 4);
                oErrorProvider.SetError(oMinAngle1, oMinAngle1.ErrorMessage);
            }

            // Max Angle 1
            else if (oMaxAngle1.Text.Trim().Equals(""))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle1, 4);
                oErrorProvider.SetError(oMaxAngle1, oMaxAngle1.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxAngle1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxAngle1.ValueMajorEqual ||
                Convert.ToDouble(oMaxAngle1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxAngle1.ValueMinorEqual)
            {
                // Max angle 1 is range-checked here; its order against min angle 1 and min angle 2
                // is tested only after every field passed its range.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle1, 4);
                oErrorProvider.SetError(oMaxAngle1, oMaxAngle1.ErrorMessage);
            }

            // Min Angle 2
            else if (oMinAngle2.Text.Trim().Equals(""))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle2, 4);
                oErrorProvider.SetError(oMinAngle2, oMinAngle2.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinAngle2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinAngle2.ValueMajorEqual ||
                Convert.ToDouble(oMinAngle2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinAngle2.ValueMinorEqual)
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle2, 4);
                oErrorProvider.SetError(oMinAngle2, oMinAngle2.ErrorMessage);
            }

            // Max Angle 2
            else if (oMaxAngle2.Text.Trim().Equals(""))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle2, 4);
                oErrorProvider.SetError(oMaxAngle2, oMaxAngle2.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxAngle2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxAngle2.ValueMajorEqual ||
                Convert.ToDouble(oMaxAngle2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxAngle2.ValueMinorEqual)
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle2, 4);
                oErrorProvider.SetError(oMaxAngle2, oMaxAngle2.ErrorMessage);
            }

            // TorqueCorrectionCoefficient
            else if (oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual ||
                Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual)
            {
                // Designer range 0.1 to 999.99: under it-IT 0,05 fails and 0,1 passes.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }

            // AngleCorrectionCoefficient
            else if (oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // An empty coefficient is caught here, before the Int32 parse below could throw on
                // it.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual ||
                Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual)
            {
                // Parsed as Int32 with no format provider, matching the integer mask of this box.
                // The designer range is 0 to 9999.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }

            // MinCM
            else if ((oMinCM.Visible) && (oMinCM.Text.Trim().Equals("")))
            {
                // The capability checks run only while the field is visible. Control.Visible also
                // reads false while this panel or any parent is hidden, which skips them as well.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if ((oMinCM.Visible) && (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual ||
                    Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                // The parse sits behind the Visible test, so a hidden box whose text would not
                // parse is never converted.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }

            // MinCMK
            else if ((oMinCMK.Visible) && (oMinCMK.Text.Trim().Equals("")))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if ((oMinCMK.Visible) && (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual ||
                    Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                // Same short-circuit: for a Dwta parent the hidden box is neither parsed nor
                // flagged.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }

            // MinCMAngle
            else if ((oMinCMAngle.Visible) && (oMinCMAngle.Text.Trim().Equals("")))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
            }
            else if ((oMinCMAngle.Visible) && (Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMAngle.ValueMajorEqual ||
                    Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMAngle.ValueMinorEqual))
            {
                // The angle capability minimum shares the range 0.01 to 99999.99 with the torque
                // capability minimums.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
            }

            // MinCMKAngle
            else if ((oMinCMKAngle.Visible) && (oMinCMKAngle.Text.Trim().Equals("")))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
            }
            else if ((oMinCMKAngle.Visible) && (Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMKAngle.ValueMajorEqual ||
                    Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMKAngle.ValueMinorEqual))
            {
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
            }

            // Congruenza cycle start/Second torque
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Torque fields must be non-decreasing: cycle start <= start final angle <= min
                // torque <= max torque <= change screw. Equal values pass. Both fields of the
                // broken pair get the icon.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);

                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            // Congruenza Second torque/Min torque
            else if (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Example: start final angle 15 and min torque 12 fail here; 12 and 12 pass.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            // Congruenza Min torque/Max torque
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Example: min torque 30 and max torque 25 fail here and both boxes get the icon.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            // Congruenza Max torque/Change screw
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Example: max torque 40 and change screw 35 fail here; ApplyPretighteningSettings
                // raises change screw to avoid this after a pretightening update.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);

                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            // Congruenza Min Angle - Max Angle 1
            else if (Convert.ToDouble(oMinAngle1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxAngle1.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Angle fields must be non-decreasing too: min angle 1 <= max angle 1 <= min angle
                // 2 <= max angle 2.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle1, 4);
                oErrorProvider.SetError(oMinAngle1, oMinAngle1.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMaxAngle1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle1, 4);
                oErrorProvider.SetError(oMaxAngle1, oMaxAngle1.ErrorMessage);
            }
            // Congruenza Max Angle 1 - Min Angle 2
            else if (Convert.ToDouble(oMaxAngle1.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinAngle2.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Both fields of the pair get the icon, min angle 2 first.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle2, 4);
                oErrorProvider.SetError(oMinAngle2, oMinAngle2.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMaxAngle1, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle1, 4);
                oErrorProvider.SetError(oMaxAngle1, oMaxAngle1.ErrorMessage);
            }
            // Congruenza Min Angle 2 - Max Angle 2
            else if (Convert.ToDouble(oMinAngle2.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxAngle2.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Last test of the chain; reaching the end with no branch taken leaves the result
                // true.
                bRetVal = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle2, 4);
                oErrorProvider.SetError(oMinAngle2, oMinAngle2.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMaxAngle2, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle2, 4);
                oErrorProvider.SetError(oMaxAngle2, oMaxAngle2.ErrorMessage);
            }            

            // False leaves the error icon on the field that failed.
            return bRetVal;
        }

        /// <summary>
        /// Only for Dwta in utilization mode above 0. Builds a new pretightening control whose
        /// range runs from the lower torque limit to an upper bound that depends on the application
        /// mode.
        /// </summary>
        private void SetPretighteningControl()
        {
            double nomTorque = 0;
            double selectedCompensation = 0;

            // Only Dwta parents qualify; for Delta the group keeps whatever visibility the
            // designer resources gave it.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                {
                    // Shown here; no method in this panel hides it again.
                    groupBoxPretightening.Visible = true;
                    // ResetText sets the group's text to an empty string, so the group shows no
                    // caption.
                    groupBoxPretightening.ResetText();

                    // In modalità ProdMode, di base il valore del cambio vite è il massimo valore possibile
                    if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.ProdMode)
                    {
                        // At this point the change screw upper bound is the wrench upper torque
                        // stored by SetTorqueLimits_DWTA.
                        nomTorque = oChangeScrew.ValueMinorEqual;
                    }
                    else
                    {
                        // Outside ProdMode the upper bound is the nominal torque for the current
                        // coefficient. The same value is passed as the compensation below.
                        nomTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                    }
                    
                    // In ProdMode the compensation and the upper bound differ: the bound is the
                    // wrench maximum and the compensation the nominal torque.
                    selectedCompensation = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                    // The lower bound is the cycle start lower limit, which SetTorqueLimits_DWTA
                    // set to the wrench's lower torque.
                    PreTighteningCtrl ptc = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, nomTorque, selectedCompensation, oCycleStart.UnitOfMeasure, true, false, 0);
                    // Any earlier instance is removed. The group then holds only this control at
                    // index 0, and only it raises ApplySettings to this panel.
                    groupBoxPretightening.Controls.Clear();
                    groupBoxPretightening.Controls.Add(ptc);
                    // Controls[0] is the instance just added, since the group was emptied above.
                    groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
                    ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
                }
            }
        }

        /// <summary>
        /// Copies the pretightening results into the fields, then moves cycle start and change
        /// screw so the ordering CheckSettings requires still holds. Each Text assignment raises
        /// TextChanged, which marks the p-set as changed. A cycle start or change screw text that
        /// does not parse is left for CheckSettings to flag.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            // The checks let this return without effect if the group holds no pretightening
            // control at index 0.
            if (groupBoxPretightening.Controls.Count > 0 && groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                // Written with F2 under the UI culture, the same culture the getters parse with.
                oStartFinalAngle.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // Keeps cycle start <= start final angle. Example: cycle start 12 with a threshold
                // of 10 becomes 10,00.
                double dCycleStart;
                if (Double.TryParse(oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold)
                {
                    // Copies the new text, not the number, so both boxes show the same two-decimal
                    // string.
                    oCycleStart.Text = oStartFinalAngle.Text;
                }

                // Keeps max torque <= change screw by raising change screw to the new maximum.
                double dChangeScrew;
                // Example: change screw 20 and a new maximum of 25 give change screw 25,00 under
                // it-IT; a change screw of 30 stays as it is.
                if (Double.TryParse(oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                {
                    oChangeScrew.Text = oMaxTorque.Text;
                }
            }
        }

        /// <summary>
        /// Pushes the new lower and upper bounds into an existing pretightening control after the
        /// coefficient changed. Nothing happens if none was built.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            // Same mode test as SetPretighteningControl, so it acts only where that method could
            // have built the control.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Only index 0 is checked, where SetPretighteningControl places its single
                // instance.
                if (groupBoxPretightening.Controls.Count > 0 && groupBoxPretightening.Controls[0] is PreTighteningCtrl)
                {
                    ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                    ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                }
            }
        }

        /// <summary>
        /// Called from Load for an existing Delta p-set while the flag is still true, so none of
        /// the assignments below enables the action button.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            // Shows an existing Delta p-set. Torques use 2 decimals, and the Tags keep the stored
            // values unrounded for later unit switches.
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            // Delta angles are stored in tenths: 125 shows as 12,5 under it-IT.
            oMinAngle1.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle / 10d).ToString("F1", Thread.CurrentThread.CurrentUICulture);
            oMaxAngle1.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle / 10d).ToString("F1", Thread.CurrentThread.CurrentUICulture);
            oMinAngle2.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_CheckAlreadyTighteningAngle / 10d).ToString("F1", Thread.CurrentThread.CurrentUICulture);
            oMaxAngle2.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Angle / 10d).ToString("F1", Thread.CurrentThread.CurrentUICulture);
            // The correction coefficient uses two decimals, the precision of its box.
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

            // Min/Max
            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            // Tags keep the row's unrounded torques while the texts above show them at two
            // decimals.
            oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;            

            // _intialize is still true here, so the SelectedIndexChanged handler does not convert.
            // An invalid stored code falls back to 0.
            try
            {
                // Unit of measure
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                // Se ci sono valori non ammessi nel campo in questione, allora "NOT_SET" non lo permette
                oUnitOfMeasure.SelectedIndex = 0;
            }

            // The stored unit becomes current, so the user's first switch converts from it.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            CultureInfo infCI = new CultureInfo("en-GB");

            // The designer ranges are treated as unit 0 values and scaled to the stored unit.
            double dOldUnitMeasureConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), infCI);
            // The old factor is unit 0's because at Load the ranges still hold the designer
            // values.
            double dNewUnitMeasureConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), infCI);

            // ApplyUnitOfMeasureOnlyLabels leaves the Tags alone, so the unrounded stored values
            // set above are still there for the first unit switch.
            ApplyUnitOfMeasureOnlyLabels(dNewUnitMeasureConv, dOldUnitMeasureConv);
        }

        /// <summary>
        /// For a new p-set the flag is already false, so each text assignment here raises a
        /// TextChanged handler that enables the parent's action button.
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            // New Delta p-set: fields start from the strategy defaults of the parent. Without
            // defaults, the designer texts stay and every Tag is 0.
            double dNewPsetCycleStart = 0, dNewPsetStartFinalAngle = 0, dNewPsetMinTorque = 0, dNewPsetMaxTorque = 0;
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out dNewPsetCycleStart, out dNewPsetStartFinalAngle, out dNewPsetMinTorque, out dNewPsetMaxTorque))
            {
                // F uses the culture's default number of decimals, so these texts can differ in
                // length from the F2 texts of an existing p-set.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = dNewPsetCycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = dNewPsetMinTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);

                // Tags equal to the shown values let the first unit switch convert them unrounded.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = dNewPsetCycleStart;
                oMaxTorque.Tag = oChangeScrew.Tag = dNewPsetMinTorque;
            }
            else
            {
                // Min/Max
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            }            
        }

        /// <summary>
        /// Enables the capability minimums according to the parent's test and check type: SPC
        /// disables all four, and CmCmk enables the torque pair, the angle pair, or both. With
        /// neither test type the enabled state is left as it was. Parents that are not Delta are
        /// ignored. Empty boxes get their default back each time this runs.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            // Only Delta parents are handled; for a Dwta parent the call returns at once, leaving
            // the boxes hidden by Load.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // SPC is tested first, so a parent reporting both test types is treated as SPC.
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
                {
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;
                    oMinCMAngle.Enabled = false;
                    oMinCMKAngle.Enabled = false;
                }
                else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeCmCmk)
                {
                    // The check types are tested in the order only torque, only angle, torque and
                    // angle; with none of them the four boxes keep their enabled state.
                    if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyTorque)
                    {
                        oMinCM.Enabled = true;
                        oMinCMK.Enabled = true;
                        oMinCMAngle.Enabled = false;
                        oMinCMKAngle.Enabled = false;
                    }
                    else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyAngle)
                    {
                        oMinCM.Enabled = false;
                        oMinCMK.Enabled = false;
                        oMinCMAngle.Enabled = true;
                        oMinCMKAngle.Enabled = true;
                    }
                    else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeTorqueAndAngle)
                    {
                        oMinCM.Enabled = true;
                        oMinCMK.Enabled = true;
                        oMinCMAngle.Enabled = true;
                        oMinCMKAngle.Enabled = true;
                    }
                }                

                if (String.IsNullOrEmpty(oMinCM.Text.Trim()))
                {
                    // The designer Tag holds the default with a comma; it is switched to the UI
                    // separator so the parse with the UI culture accepts it. Example: 1,67 becomes
                    // 1.67 under en-US.
                    oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                }

                // Same refill as for oMinCM, from the designer default held in the Tag.
                if (String.IsNullOrEmpty(oMinCMK.Text.Trim()))
                {
                    oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }

                // The angle capability boxes are refilled even when disabled, so every Delta box
                // holds a parseable default after this call.
                if (String.IsNullOrEmpty(oMinCMAngle.Text.Trim()))
                {
                    oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }

                if (String.IsNullOrEmpty(oMinCMKAngle.Text.Trim()))
                {
                    oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Standard designer disposal: components is released here, and base.Dispose disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns oErrorProvider, so disposing it also releases the error icons.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The ValueMajorEqual and ValueMinorEqual set here are the inclusive
        /// ranges CheckSettings uses until SetTorqueLimits_DWTA or a unit change replaces them for
        /// the torque fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_ResidualIntersection));
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oStartFinalAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelStartFinalAngle = new System.Windows.Forms.Label();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelChangeScrew = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.oMaxAngle1 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMaxAngle1 = new System.Windows.Forms.Label();
            this.oMinAngle1 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinAngle1 = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oMaxAngle2 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMaxAngle2 = new System.Windows.Forms.Label();
            this.oMinAngle2 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinAngle2 = new System.Windows.Forms.Label();
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox();
            this.oMinCMKAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCMAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMKAngle = new System.Windows.Forms.Label();
            this.oLabelMinCMAngle = new System.Windows.Forms.Label();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            this.SuspendLayout();
            // 
            // oLabelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
            this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
            // 
            // oAngleCorrectionCoefficient
            // 
            this.oAngleCorrectionCoefficient.AsciiOnly = false;
            this.oAngleCorrectionCoefficient.CheckValue = true;
            this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oAngleCorrectionCoefficient.DecimalPlaces = 0;
            resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
            this.oAngleCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oAngleCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oAngleCorrectionCoefficient.IsValueValid = true;
            this.oAngleCorrectionCoefficient.MaxLengthInput = 4;
            this.oAngleCorrectionCoefficient.Name = "oAngleCorrectionCoefficient";
            this.oAngleCorrectionCoefficient.ObjCheckValues = null;
            this.oAngleCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.Tag = "";
            this.oAngleCorrectionCoefficient.ToInitialize = true;
            this.oAngleCorrectionCoefficient.Value = "0";
            this.oAngleCorrectionCoefficient.ValueMajorEqual = 0D;
            this.oAngleCorrectionCoefficient.ValueMinorEqual = 9999D;
            this.oAngleCorrectionCoefficient.TextChanged += new System.EventHandler(this.oAngleCorrectionCoefficient_TextChanged);
            // 
            // olabelAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.olabelAngleCorrectionCoefficient, "olabelAngleCorrectionCoefficient");
            this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
            // 
            // oTorqueCorrectionCoefficient
            // 
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = 2;
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTorqueCorrectionCoefficient.IsValueValid = true;
            this.oTorqueCorrectionCoefficient.MaxLengthInput = 6;
            this.oTorqueCorrectionCoefficient.Name = "oTorqueCorrectionCoefficient";
            this.oTorqueCorrectionCoefficient.ObjCheckValues = null;
            this.oTorqueCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.Tag = "";
            this.oTorqueCorrectionCoefficient.ToInitialize = true;
            this.oTorqueCorrectionCoefficient.Value = "1";
            this.oTorqueCorrectionCoefficient.ValueMajorEqual = 0.1D;
            this.oTorqueCorrectionCoefficient.ValueMinorEqual = 999.99D;
            this.oTorqueCorrectionCoefficient.ViewValueNotRounded = true;
            this.oTorqueCorrectionCoefficient.TextChanged += new System.EventHandler(this.oTorqueCorrectionCoefficient_TextChanged);
            // 
            // oLabelTorqueCoefficient
            // 
            resources.ApplyResources(this.oLabelTorqueCoefficient, "oLabelTorqueCoefficient");
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
            // 
            // oUnitOfMeasure
            // 
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oUnitOfMeasure.FormattingEnabled = true;
            resources.ApplyResources(this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.oUnitOfMeasure_SelectedIndexChanged);
            // 
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oMaxTorque
            // 
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxTorque.DecimalPlaces = 2;
            resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxTorque.IsValueValid = true;
            this.oMaxTorque.MaxLengthInput = 8;
            this.oMaxTorque.Name = "oMaxTorque";
            this.oMaxTorque.ObjCheckValues = null;
            this.oMaxTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.Tag = "";
            this.oMaxTorque.ToInitialize = true;
            this.oMaxTorque.Value = "1";
            this.oMaxTorque.ValueMajorEqual = 0.01D;
            this.oMaxTorque.ValueMinorEqual = 99999.99D;
            this.oMaxTorque.ViewValueNotRounded = true;
            this.oMaxTorque.TextChanged += new System.EventHandler(this.oMaxTorque_TextChanged);
            // 
            // oLabelMaxTorque
            // 
            resources.ApplyResources(this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oStartFinalAngle
            // 
            this.oStartFinalAngle.AsciiOnly = false;
            this.oStartFinalAngle.CheckValue = true;
            this.oStartFinalAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oStartFinalAngle.DecimalPlaces = 2;
            resources.ApplyResources(this.oStartFinalAngle, "oStartFinalAngle");
            this.oStartFinalAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oStartFinalAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.HidePromptOnLeave = true;
            this.oStartFinalAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oStartFinalAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oStartFinalAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oStartFinalAngle.IsValueValid = true;
            this.oStartFinalAngle.MaxLengthInput = 8;
            this.oStartFinalAngle.Name = "oStartFinalAngle";
            this.oStartFinalAngle.ObjCheckValues = null;
            this.oStartFinalAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.Tag = "";
            this.oStartFinalAngle.ToInitialize = true;
            this.oStartFinalAngle.Value = "1";
            this.oStartFinalAngle.ValueMajorEqual = 0.01D;
            this.oStartFinalAngle.ValueMinorEqual = 99999.99D;
            this.oStartFinalAngle.ViewValueNotRounded = true;
            this.oStartFinalAngle.TextChanged += new System.EventHandler(this.oStartFinalAngle_TextChanged);
            // 
            // oLabelStartFinalAngle
            // 
            resources.ApplyResources(this.oLabelStartFinalAngle, "oLabelStartFinalAngle");
            this.oLabelStartFinalAngle.Name = "oLabelStartFinalAngle";
            // 
            // oCycleStart
            // 
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = 2;
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oCycleStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oCycleStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oCycleStart.IsValueValid = true;
            this.oCycleStart.MaxLengthInput = 8;
            this.oCycleStart.Name = "oCycleStart";
            this.oCycleStart.ObjCheckValues = null;
            this.oCycleStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.Tag = "";
            this.oCycleStart.ToInitialize = true;
            this.oCycleStart.Value = "1";
            this.oCycleStart.ValueMajorEqual = 0.01D;
            this.oCycleStart.ValueMinorEqual = 99999.99D;
            this.oCycleStart.ViewValueNotRounded = true;
            this.oCycleStart.TextChanged += new System.EventHandler(this.oCycleStart_TextChanged);
            // 
            // oMinTorque
            // 
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = 2;
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinTorque.IsValueValid = true;
            this.oMinTorque.MaxLengthInput = 8;
            this.oMinTorque.Name = "oMinTorque";
            this.oMinTorque.ObjCheckValues = null;
            this.oMinTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.Tag = "";
            this.oMinTorque.ToInitialize = true;
            this.oMinTorque.Value = "1";
            this.oMinTorque.ValueMajorEqual = 0.01D;
            this.oMinTorque.ValueMinorEqual = 99999.99D;
            this.oMinTorque.ViewValueNotRounded = true;
            this.oMinTorque.TextChanged += new System.EventHandler(this.oMinTorque_TextChanged);
            // 
            // oChangeScrew
            // 
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oChangeScrew.DecimalPlaces = 2;
            resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oChangeScrew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oChangeScrew.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oChangeScrew.IsValueValid = true;
            this.oChangeScrew.MaxLengthInput = 8;
            this.oChangeScrew.Name = "oChangeScrew";
            this.oChangeScrew.ObjCheckValues = null;
            this.oChangeScrew.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.Tag = "";
            this.oChangeScrew.ToInitialize = true;
            this.oChangeScrew.Value = "1";
            this.oChangeScrew.ValueMajorEqual = 0.01D;
            this.oChangeScrew.ValueMinorEqual = 99999.99D;
            this.oChangeScrew.ViewValueNotRounded = true;
            this.oChangeScrew.TextChanged += new System.EventHandler(this.oChangeScrew_TextChanged);
            // 
            // oLabelChangeScrew
            // 
            resources.ApplyResources(this.oLabelChangeScrew, "oLabelChangeScrew");
            this.oLabelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelCycleStart
            // 
            resources.ApplyResources(this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oLabelMinTorque
            // 
            resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // oMaxAngle1
            // 
            this.oMaxAngle1.AsciiOnly = false;
            this.oMaxAngle1.CheckValue = true;
            this.oMaxAngle1.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxAngle1.DecimalPlaces = 1;
            resources.ApplyResources(this.oMaxAngle1, "oMaxAngle1");
            this.oMaxAngle1.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMaxAngle1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle1.HidePromptOnLeave = true;
            this.oMaxAngle1.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMaxAngle1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxAngle1.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxAngle1.IsValueValid = true;
            this.oMaxAngle1.MaxLengthInput = 4;
            this.oMaxAngle1.Name = "oMaxAngle1";
            this.oMaxAngle1.ObjCheckValues = null;
            this.oMaxAngle1.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle1.Tag = "1000";
            this.oMaxAngle1.ToInitialize = true;
            this.oMaxAngle1.Value = "1";
            this.oMaxAngle1.ValueMajorEqual = 0.1D;
            this.oMaxAngle1.ValueMinorEqual = 45D;
            this.oMaxAngle1.TextChanged += new System.EventHandler(this.oMaxAngle1_TextChanged);
            // 
            // oLabelMaxAngle1
            // 
            resources.ApplyResources(this.oLabelMaxAngle1, "oLabelMaxAngle1");
            this.oLabelMaxAngle1.Name = "oLabelMaxAngle1";
            // 
            // oMinAngle1
            // 
            this.oMinAngle1.AsciiOnly = false;
            this.oMinAngle1.CheckValue = true;
            this.oMinAngle1.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinAngle1.DecimalPlaces = 1;
            resources.ApplyResources(this.oMinAngle1, "oMinAngle1");
            this.oMinAngle1.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinAngle1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle1.HidePromptOnLeave = true;
            this.oMinAngle1.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinAngle1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinAngle1.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinAngle1.IsValueValid = true;
            this.oMinAngle1.MaxLengthInput = 4;
            this.oMinAngle1.Name = "oMinAngle1";
            this.oMinAngle1.ObjCheckValues = null;
            this.oMinAngle1.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle1.Tag = "";
            this.oMinAngle1.ToInitialize = true;
            this.oMinAngle1.Value = "0,5";
            this.oMinAngle1.ValueMajorEqual = 0.1D;
            this.oMinAngle1.ValueMinorEqual = 45D;
            this.oMinAngle1.ViewValueNotRounded = true;
            this.oMinAngle1.TextChanged += new System.EventHandler(this.oMinAngle1_TextChanged);
            // 
            // oLabelMinAngle1
            // 
            resources.ApplyResources(this.oLabelMinAngle1, "oLabelMinAngle1");
            this.oLabelMinAngle1.Name = "oLabelMinAngle1";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            // 
            // oMaxAngle2
            // 
            this.oMaxAngle2.AsciiOnly = false;
            this.oMaxAngle2.CheckValue = true;
            this.oMaxAngle2.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxAngle2.DecimalPlaces = 1;
            resources.ApplyResources(this.oMaxAngle2, "oMaxAngle2");
            this.oMaxAngle2.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMaxAngle2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle2.HidePromptOnLeave = true;
            this.oMaxAngle2.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMaxAngle2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxAngle2.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxAngle2.IsValueValid = true;
            this.oMaxAngle2.MaxLengthInput = 4;
            this.oMaxAngle2.Name = "oMaxAngle2";
            this.oMaxAngle2.ObjCheckValues = null;
            this.oMaxAngle2.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle2.Tag = "1000";
            this.oMaxAngle2.ToInitialize = true;
            this.oMaxAngle2.Value = "4";
            this.oMaxAngle2.ValueMajorEqual = 0.1D;
            this.oMaxAngle2.ValueMinorEqual = 45D;
            this.oMaxAngle2.TextChanged += new System.EventHandler(this.oMaxAngle2_TextChanged);
            // 
            // oLabelMaxAngle2
            // 
            resources.ApplyResources(this.oLabelMaxAngle2, "oLabelMaxAngle2");
            this.oLabelMaxAngle2.Name = "oLabelMaxAngle2";
            // 
            // oMinAngle2
            // 
            this.oMinAngle2.AsciiOnly = false;
            this.oMinAngle2.CheckValue = true;
            this.oMinAngle2.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinAngle2.DecimalPlaces = 1;
            resources.ApplyResources(this.oMinAngle2, "oMinAngle2");
            this.oMinAngle2.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinAngle2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle2.HidePromptOnLeave = true;
            this.oMinAngle2.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinAngle2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinAngle2.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinAngle2.IsValueValid = true;
            this.oMinAngle2.MaxLengthInput = 4;
            this.oMinAngle2.Name = "oMinAngle2";
            this.oMinAngle2.ObjCheckValues = null;
            this.oMinAngle2.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle2.Tag = "";
            this.oMinAngle2.ToInitialize = true;
            this.oMinAngle2.Value = "3";
            this.oMinAngle2.ValueMajorEqual = 0.1D;
            this.oMinAngle2.ValueMinorEqual = 45D;
            this.oMinAngle2.ViewValueNotRounded = true;
            this.oMinAngle2.TextChanged += new System.EventHandler(this.oMinAngle2_TextChanged);
            // 
            // oLabelMinAngle2
            // 
            resources.ApplyResources(this.oLabelMinAngle2, "oLabelMinAngle2");
            this.oLabelMinAngle2.Name = "oLabelMinAngle2";
            // 
            // pictureBoxStrategy
            // 
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // groupBoxPretightening
            // 
            resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // oMinCMKAngle
            // 
            this.oMinCMKAngle.AsciiOnly = false;
            this.oMinCMKAngle.CheckValue = true;
            this.oMinCMKAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMKAngle.DecimalPlaces = 2;
            resources.ApplyResources(this.oMinCMKAngle, "oMinCMKAngle");
            this.oMinCMKAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCMKAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.HidePromptOnLeave = true;
            this.oMinCMKAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinCMKAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMKAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMKAngle.IsValueValid = true;
            this.oMinCMKAngle.MaxLengthInput = 8;
            this.oMinCMKAngle.Name = "oMinCMKAngle";
            this.oMinCMKAngle.ObjCheckValues = null;
            this.oMinCMKAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.Tag = "1,67";
            this.oMinCMKAngle.ToInitialize = true;
            this.oMinCMKAngle.Value = "1,67";
            this.oMinCMKAngle.ValueMajorEqual = 0.01D;
            this.oMinCMKAngle.ValueMinorEqual = 99999.99D;
            this.oMinCMKAngle.ViewValueNotRounded = true;
            this.oMinCMKAngle.TextChanged += new System.EventHandler(this.oMinCMKAngle_TextChanged);
            // 
            // oMinCMAngle
            // 
            this.oMinCMAngle.AsciiOnly = false;
            this.oMinCMAngle.CheckValue = true;
            this.oMinCMAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMAngle.DecimalPlaces = 2;
            resources.ApplyResources(this.oMinCMAngle, "oMinCMAngle");
            this.oMinCMAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCMAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.HidePromptOnLeave = true;
            this.oMinCMAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinCMAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMAngle.IsValueValid = true;
            this.oMinCMAngle.MaxLengthInput = 8;
            this.oMinCMAngle.Name = "oMinCMAngle";
            this.oMinCMAngle.ObjCheckValues = null;
            this.oMinCMAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.Tag = "1,67";
            this.oMinCMAngle.ToInitialize = true;
            this.oMinCMAngle.Value = "1,67";
            this.oMinCMAngle.ValueMajorEqual = 0.01D;
            this.oMinCMAngle.ValueMinorEqual = 99999.99D;
            this.oMinCMAngle.ViewValueNotRounded = true;
            this.oMinCMAngle.TextChanged += new System.EventHandler(this.oMinCMAngle_TextChanged);
            // 
            // oLabelMinCMKAngle
            // 
            resources.ApplyResources(this.oLabelMinCMKAngle, "oLabelMinCMKAngle");
            this.oLabelMinCMKAngle.Name = "oLabelMinCMKAngle";
            // 
            // oLabelMinCMAngle
            // 
            resources.ApplyResources(this.oLabelMinCMAngle, "oLabelMinCMAngle");
            this.oLabelMinCMAngle.Name = "oLabelMinCMAngle";
            // 
            // oMinCMK
            // 
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMK.DecimalPlaces = 2;
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinCMK.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMK.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMK.IsValueValid = true;
            this.oMinCMK.MaxLengthInput = 8;
            this.oMinCMK.Name = "oMinCMK";
            this.oMinCMK.ObjCheckValues = null;
            this.oMinCMK.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.Tag = "1,67";
            this.oMinCMK.ToInitialize = true;
            this.oMinCMK.Value = "1,67";
            this.oMinCMK.ValueMajorEqual = 0.01D;
            this.oMinCMK.ValueMinorEqual = 99999.99D;
            this.oMinCMK.ViewValueNotRounded = true;
            this.oMinCMK.TextChanged += new System.EventHandler(this.oMinCMK_TextChanged);
            // 
            // oMinCM
            // 
            this.oMinCM.AsciiOnly = false;
            this.oMinCM.CheckValue = true;
            this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCM.DecimalPlaces = 2;
            resources.ApplyResources(this.oMinCM, "oMinCM");
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinCM.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCM.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCM.IsValueValid = true;
            this.oMinCM.MaxLengthInput = 8;
            this.oMinCM.Name = "oMinCM";
            this.oMinCM.ObjCheckValues = null;
            this.oMinCM.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.Tag = "1,67";
            this.oMinCM.ToInitialize = true;
            this.oMinCM.Value = "1,67";
            this.oMinCM.ValueMajorEqual = 0.01D;
            this.oMinCM.ValueMinorEqual = 99999.99D;
            this.oMinCM.ViewValueNotRounded = true;
            this.oMinCM.TextChanged += new System.EventHandler(this.oMinCM_TextChanged);
            // 
            // oLabelMinCMK
            // 
            resources.ApplyResources(this.oLabelMinCMK, "oLabelMinCMK");
            this.oLabelMinCMK.Name = "oLabelMinCMK";
            // 
            // oLabelMinCM
            // 
            resources.ApplyResources(this.oLabelMinCM, "oLabelMinCM");
            this.oLabelMinCM.Name = "oLabelMinCM";
            // 
            // Strategy_ResidualIntersection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oMinCMKAngle);
            this.Controls.Add(this.oMinCMAngle);
            this.Controls.Add(this.oLabelMinCMKAngle);
            this.Controls.Add(this.oLabelMinCMAngle);
            this.Controls.Add(this.oMinCMK);
            this.Controls.Add(this.oMinCM);
            this.Controls.Add(this.oLabelMinCMK);
            this.Controls.Add(this.oLabelMinCM);
            this.Controls.Add(this.groupBoxPretightening);
            this.Controls.Add(this.oMaxAngle2);
            this.Controls.Add(this.oLabelMaxAngle2);
            this.Controls.Add(this.oMinAngle2);
            this.Controls.Add(this.oLabelMinAngle2);
            this.Controls.Add(this.oLabelAngleCorrectionCoefficientUM);
            this.Controls.Add(this.oAngleCorrectionCoefficient);
            this.Controls.Add(this.olabelAngleCorrectionCoefficient);
            this.Controls.Add(this.oTorqueCorrectionCoefficient);
            this.Controls.Add(this.oLabelTorqueCoefficient);
            this.Controls.Add(this.oUnitOfMeasure);
            this.Controls.Add(this.oLabelUnitOfMeasure);
            this.Controls.Add(this.oMaxTorque);
            this.Controls.Add(this.oLabelMaxTorque);
            this.Controls.Add(this.oStartFinalAngle);
            this.Controls.Add(this.oLabelStartFinalAngle);
            this.Controls.Add(this.oCycleStart);
            this.Controls.Add(this.oMinTorque);
            this.Controls.Add(this.oChangeScrew);
            this.Controls.Add(this.oLabelChangeScrew);
            this.Controls.Add(this.oLabelCycleStart);
            this.Controls.Add(this.oLabelMinTorque);
            this.Controls.Add(this.oMaxAngle1);
            this.Controls.Add(this.oLabelMaxAngle1);
            this.Controls.Add(this.oMinAngle1);
            this.Controls.Add(this.oLabelMinAngle1);
            this.Controls.Add(this.pictureBoxStrategy);
            this.Name = "Strategy_ResidualIntersection";
            this.Load += new System.EventHandler(this.Strategy_ResidualIntersection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        #region FIELDS

        /// <summary>
        /// Gates the TextChanged handlers; false after Load.
        /// </summary>
        private bool _intialize;

        /// <summary>
        /// Index of the unit the torque texts are expressed in, and the old factor for the next
        /// conversion.
        /// </summary>
        private int _currentUnitMeasure;

        /// <summary>
        /// Holds the components InitializeComponent creates with it, among them oErrorProvider;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set once in the constructor from the UI culture; ManageCmCmkParameters uses it to
        /// rewrite the comma in the capability defaults.
        /// </summary>
        private string _decimalSeparator;

        /// <summary>
        /// The parent panel. Its runtime type selects Delta or Dwta behaviour, and it is null until
        /// a setter runs.
        /// </summary>
        UserControl _parentUserCtrl;

        #region Data-Bounded Controls

        private System.Windows.Forms.Label oLabelAngleCorrectionCoefficientUM;
        /// <summary>
        /// Integer box of at most four characters with range 0 to 9999; its Tag is an empty string.
        /// </summary>
        private ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private System.Windows.Forms.Label olabelAngleCorrectionCoefficient;
        /// <summary>
        /// Decimal box with two places and six characters, range 0.1 to 999.99; in Dwta mode above
        /// 0 its edits recompute the torque limits.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label oLabelTorqueCoefficient;
        /// <summary>
        /// DropDownList style, so the user can only pick one of the nine entries; code sets the
        /// index in the Show methods and when a failed validation restores the previous unit.
        /// </summary>
        private System.Windows.Forms.ComboBox oUnitOfMeasure;
        private System.Windows.Forms.Label oLabelUnitOfMeasure;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxTorque;
        private System.Windows.Forms.Label oLabelMaxTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oStartFinalAngle;
        private System.Windows.Forms.Label oLabelStartFinalAngle;
        /// <summary>
        /// Torque boxes share two decimals, eight characters and a designer range of 0.01 to
        /// 99999.99; each Tag carries the unrounded value in the current unit.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oChangeScrew;
        private System.Windows.Forms.Label oLabelChangeScrew;
        private System.Windows.Forms.Label oLabelCycleStart;
        private System.Windows.Forms.Label oLabelMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxAngle1;
        private System.Windows.Forms.Label oLabelMaxAngle1;
        /// <summary>
        /// Angle boxes share one decimal, four characters and the range 0.1 to 45, which no method
        /// rescales.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinAngle1;
        private System.Windows.Forms.Label oLabelMinAngle1; 
        /// <summary>
        /// One provider serves every field; CheckSettings places its icons to the left of the
        /// control with four pixels of padding.
        /// </summary>
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.PictureBox pictureBoxStrategy;
        private ToolsTalkTellenorTextBox oMaxAngle2;
        private System.Windows.Forms.Label oLabelMaxAngle2;
        private ToolsTalkTellenorTextBox oMinAngle2;
        private System.Windows.Forms.Label oLabelMinAngle2;        
        /// <summary>
        /// Holds at most one PreTighteningCtrl, always at index 0.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPretightening;
        /// <summary>
        /// Capability boxes: two decimals, range 0.01 to 99999.99, and a Tag holding the default
        /// with a comma that ManageCmCmkParameters turns into the UI separator.
        /// </summary>
        private ToolsTalkTellenorTextBox oMinCMKAngle;
        private ToolsTalkTellenorTextBox oMinCMAngle;
        private Label oLabelMinCMKAngle;
        private Label oLabelMinCMAngle;
        private ToolsTalkTellenorTextBox oMinCMK;
        private ToolsTalkTellenorTextBox oMinCM;
        private Label oLabelMinCMK;
        private Label oLabelMinCM;

        #endregion

        #endregion
    }
}
