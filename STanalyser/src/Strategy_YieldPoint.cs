/*
 * A WinForms user control edits one yield-point tightening programme for one of two parent detail
 * controls, which must be supplied through ParentUserCtrlDelta or ParentUserCtrlDwta before Load
 * runs. On Load it fills the unit list and shows either the parent's stored programme row or its
 * default values. It then hides the angle fields and, for the Dwta parent, builds a pretightening
 * slider whose settings are copied back into the torque boxes. Changing the unit rescales the
 * torque boxes and keeps each box's full-precision number in its Tag. CheckSettings validates the
 * ranges and the ordering between fields, and the internal getters parse the box texts for the
 * parent.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using LogManagementBLM;


namespace STanalyser
{
    public partial class Strategy_YieldPoint : UserControl
    {
        /// <summary>
        /// True from construction until the end of Load when an existing programme is being shown.
        /// While it is true, every change handler ignores edits, so filling the boxes from stored
        /// values does not mark the programme as modified.
        /// </summary>
        private Boolean _intialize;
        /// <summary>
        /// Index of the unit the boxes currently display. The unit-change handler converts from
        /// this index's factor and restores this index when validation fails.
        /// </summary>
        private int _currentUnitMeasure;
        /// <summary>
        /// Local decimal separator, used to turn the comma in designer defaults into the separator
        /// the current UI culture parses.
        /// </summary>
        private String _decimalSeparator;
        /// <summary>
        /// The owning details control. Methods branch on its exact runtime type and cast it back to
        /// reach CurrentPsetRow, SetActionButtonState and the torque helpers, so it must be set
        /// before Load dereferences it.
        /// </summary>
        private UserControl _parentUserCtrl;

        /// <summary>
        /// Write-only. The cast throws InvalidCastException for any non-null value that is not a
        /// PsetDetailsCtrl_Delta, so the field only ever holds one of the two parent types.
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            set { _parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }

        /// <summary>
        /// Same as ParentUserCtrlDelta but for the Dwta parent. Whichever setter runs last decides
        /// which branch every method takes.
        /// </summary>
        internal UserControl ParentUserCtrlDwta
        {
            set { _parentUserCtrl = (PsetDetailsCtrl_Dwta)value; }
        }

        /// <summary>
        /// Returns the constructor's flag only until Load finishes. After that it is always false.
        /// </summary>
        internal Boolean Initialize
        {
            get { return _intialize; }
        }

        internal Double CycleStart
        {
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

        internal Double MaxTorque
        {
            get { return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Parsed with Convert.ToInt16 and no culture argument, so only whole numbers in the Int16
        /// range are read. ManageAngleParameters forces both angle boxes to "0" during Load, so for
        /// this strategy the angle getters return 0.
        /// </summary>
        internal Int16 MinAngle
        {
            get { return Convert.ToInt16(oMinAngle.Text); }
        }

        internal Int16 MaxAngle
        {
            get { return Convert.ToInt16(oMaxAngle.Text); }
        }

        internal Double ChangeScrew
        {
            get { return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Returns the combo's selected index as a byte; the same index n picks the
        /// IDS_UNIT_MEASURE_n_CONV factor. With no selection (-1) it falls back to 0. The list
        /// never holds more than eleven entries, so the byte conversion stays in range.
        /// </summary>
        internal byte UnitOfMeasure
        {
            get 
            {
                byte iRetVal = 0;

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    iRetVal = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }

                return iRetVal;
            }
        }

        internal Double MinCm
        {
            get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal Double MinCmk
        {
            get { return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// SetTorqueLimits(false), ShowNewPset_DWTA, SetPretighteningControl and
        /// UpdatetPretighteningControl read this getter to pass the coefficient to the Dwta parent.
        /// The box must therefore hold parseable text whenever those run.
        /// </summary>
        internal Double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Integer parse without culture, like the angle getters. The designer range for this box
        /// is 0 to 9999.
        /// </summary>
        internal Int16 AngleCorrectionCoefficient
        {
            get { return Convert.ToInt16(oAngleCorrectionCoefficient.Text); }
        }

        /// <summary>
        /// The box behind this getter holds the row's DF_Target_Torque when that is above zero, and
        /// otherwise its Tag default. It is rescaled together with the torque boxes when the unit
        /// changes.
        /// </summary>
        internal Double LinearSlopeCoefficient
        {
            get { return Convert.ToDouble(oLinearSlopeCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Parsed as a byte without culture. The designer limits this box to three digits and the
        /// range 1 to 100. Text above 255 would make Convert.ToByte throw OverflowException.
        /// </summary>
        internal byte VibrationStartPercentage
        {
            get { return Convert.ToByte(textBoxVibrationStart.Text); }
        }

        /// <summary>
        /// When percentage mode is picked, this box is disabled and its text reset with ResetText.
        /// In that mode its text is whatever ResetText leaves.
        /// </summary>
        internal Double VibrationStartValue
        {
            get { return Convert.ToDouble(textBoxVibrationStartValue.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// 0 means the percentage box is the active one, and 1 means the absolute value box is. The
        /// designer starts with the percentage button checked.
        /// </summary>
        internal int VibrationStartOption
        {
            get 
            {
                if (radioButtonPercentage.Checked == true)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// InitializeComponent creates every child control before any field is set. The parent is
        /// left null here and must be supplied through one of the two setter properties before the
        /// control loads.
        /// </summary>
        public Strategy_YieldPoint(Boolean intialize)
        {
            InitializeComponent();

            _parentUserCtrl = null;
            // Load chooses between the ShowExisting and ShowNew methods from this flag, and the
            // change handlers use it to stay silent while loading.
            _intialize = intialize;
            _currentUnitMeasure = 0;            
            // Captured once at construction. A later change of the thread's UI culture does not
            // update it.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        /// <summary>
        /// Runs when the control is first shown, and the order of steps matters. Units must be
        /// listed before the Show methods set SelectedIndex. The Dwta slider reads the limits the
        /// Show methods set. _intialize is cleared only at the end, so for an existing programme
        /// the text assignments made while loading do not flag it as changed.
        /// </summary>
        private void Strategy_YieldPoint_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for YIELD POINT strategy ...");
            }

            //-- load units of measures
            LoadUnitOfMeasures();

            //-- create messages for status bar
            InitStatusBarMessages();

            // GetType() is compared for equality, so only these exact classes match. A parent of
            // any other type would skip both branches, though the label, angle and Cm steps below
            // would still run.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (_intialize == true)
                {
                    ShowExistingPset_DELTA(); //-- Load settings for existing programme
                }
                else
                {
                    ShowNewPset_DELTA(); //-- Load settings for new programme
                }                
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // For the Dwta parent the Cm and Cmk fields are hidden but stay Enabled.
                // CheckSettings gates them on Enabled rather than Visible, so their values still
                // take part in validation.
                oMinCM.Visible = false;
                oMinCMK.Visible = false;
                oLabelMinCM.Visible = false;
                oLabelMinCMK.Visible = false;

                if (_intialize == true)
                {
                    ShowExistingPset_DWTA(); //-- Load settings for existing programme
                }
                else
                {
                    ShowNewPset_DWTA(); //-- Load settings for new programme
                }

                // Placed after the Show methods because the slider is built from the lower limit
                // and unit text that SetTorqueLimits wrote into oCycleStart.
                SetPretighteningControl(); //-- create pretightening slider
            }            

            // The localized label carries a #UNIT# placeholder, which is replaced by the unit name
            // shown in the combo. The unit-change handler repeats these two lines so the label
            // follows the selection.
            oLabelLinearSlopeCoefficient.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_LINEAR_SLOPE_COEFFICIENT");
            oLabelLinearSlopeCoefficient.Text = oLabelLinearSlopeCoefficient.Text.Replace("#UNIT#", oUnitOfMeasure.Text);

            //-- no values for angle are managed for current strategy
            ManageAngleParameters();

            //-- Cm and Cmk are automatically calculated, so user can't insert them
            ManageCmCmkParameters();

            // From here on, every edit calls SetActionButtonState(true) on the parent, and
            // Initialize reports false whatever the constructor received.
            _intialize = false;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - User control for YIELD POINT strategy loaded!");
            }
        }

        /// <summary>
        /// Like the other text handlers below, it only tells the attached parent to enable its
        /// action button. It neither validates nor converts the value; CheckSettings does that.
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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
        /// Same forwarding as the cycle-start handler. Text written by ApplyPretighteningSettings
        /// also arrives here and is flagged.
        /// </summary>
        private void oStartFinalAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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
            if (_intialize == false)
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
            if (_intialize == false)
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
        /// The angle boxes are hidden and disabled by ManageAngleParameters, so after Load this
        /// handler is reached only if code changes their text.
        /// </summary>
        private void oMinAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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

        private void oMaxAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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
        /// Only flags the edit. The comparison of change screw with max torque happens later in
        /// CheckSettings.
        /// </summary>
        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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
        /// Converts the torque fields when a new unit is picked. This happens only for a Delta
        /// parent, or for a Dwta parent whose row has DF_UtilizationMode 0. In Dwta mode above 0
        /// the combo is hidden and set by code, and this condition keeps that assignment from
        /// converting anything.
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) || ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) && (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)))
            {
                if (_intialize == false)
                {
                    // Conversion is attempted only when all current values pass CheckSettings.
                    // ApplyUnitOfMeasure parses each box's text, and an empty box would make that
                    // parse throw.
                    if (CheckSettings() == true)
                    {
                        double dBaseActUM;
                        double dBaseOldUM;

                        // The _CONV resource strings are parsed with en-GB, so their dot decimal
                        // point reads the same whatever the UI culture is.
                        CultureInfo oCulture = new CultureInfo("en-GB");

                        // The new factor comes from the selected index and the old factor from
                        // _currentUnitMeasure, which still holds the previous index at this point.
                        // ApplyUnitOfMeasure divides by the old factor and multiplies by the new
                        // one.
                        dBaseActUM = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), oCulture);
                        dBaseOldUM = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), oCulture);

                        ApplyUnitOfMeasure(dBaseActUM, dBaseOldUM);

                        // Updated only after the conversion, so the next change starts from the
                        // unit the boxes now display.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        // The label text is reloaded from the resource before the replacement,
                        // because the previous text no longer contains the #UNIT# placeholder.
                        oLabelLinearSlopeCoefficient.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_LINEAR_SLOPE_COEFFICIENT");
                        oLabelLinearSlopeCoefficient.Text = oLabelLinearSlopeCoefficient.Text.Replace("#UNIT#", oUnitOfMeasure.Text);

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
                        //-- re-enable current UM
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                        {
                            // Putting the old index back re-enters this handler. CheckSettings
                            // fails again because no value changed, and now the index equals
                            // _currentUnitMeasure, so the re-entry ends after one level without
                            // converting anything.
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cm and Cmk edits are flagged like the torque boxes. These values are not unit dependent
        /// and are never converted.
        /// </summary>
        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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
            if (_intialize == false)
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
        /// For a Dwta parent in utilization mode above 0, the torque limits depend on this
        /// coefficient. A readable new value therefore recomputes the limits and the slider bounds
        /// before the change is flagged. Text that fails IsValidInputValue leaves the old limits in
        /// place.
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        if (oTorqueCorrectionCoefficient.Text.Trim().Length > 0)
                        {
                            // Only text accepted by IsValidInputValue with the arguments shown
                            // gets through. That way SetTorqueLimits(false), which parses the box
                            // through TorqueCorrectionCoefficient, receives a readable value.
                            if (BaseObjectsUIBLM.Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false) == true)
                            {
                                // Passing false makes SetTorqueLimits read the coefficient from
                                // this box rather than from the row.
                                SetTorqueLimits(false);
                                // Runs after SetTorqueLimits because it reads the lower limit of
                                // cycle start that SetTorqueLimits has just set.
                                UpdatetPretighteningControl();
                            }
                        }
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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
        /// Flags edits of the box that shows the target torque; its value is checked against the
        /// torque range in CheckSettings.
        /// </summary>
        private void oLinearSlopeCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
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
        /// The vibration-start boxes only report changes to a Dwta parent. For a Delta parent,
        /// edits here are not flagged.
        /// </summary>
        private void textBoxVibrationStart_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void textBoxVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both buttons, one unchecking and one
        /// checking. Each handler reconfigures the boxes only for the button that became checked,
        /// but both flag the change.
        /// </summary>
        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Existing error icons are cleared because an icon on labelPercentage or
                    // labelValue may refer to a box that is about to be disabled.
                    oErrorProvider.Clear();

                    if (radioButtonPercentage.Checked == true)
                    {
                        textBoxVibrationStart.Enabled = true;
                        textBoxVibrationStartValue.Enabled = false;
                        // The absolute value box is reset so an old value is not kept while
                        // percentage mode is active. Being disabled, it is also skipped by
                        // CheckSettings and by the unit conversions.
                        textBoxVibrationStartValue.ResetText();
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        private void radioButtonValue_CheckedChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    oErrorProvider.Clear();

                    if (radioButtonValue.Checked == true)
                    {
                        textBoxVibrationStart.Enabled = false;
                        textBoxVibrationStartValue.Enabled = true;
                        // Mirror of the percentage case: the percentage box is disabled and reset,
                        // and only the absolute value box remains checked by CheckSettings and
                        // converted on unit changes.
                        textBoxVibrationStart.ResetText();
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
           
        #region private methods
        /// <summary>
        /// Fills the unit combo so that an entry's position is its unit code, then preselects index
        /// 0 for the parents where the combo is used. Entries 9 and 10 are added only for a Delta
        /// parent, either in RBU mode or in standalone mode with a DS transducer managed by the
        /// Delta unit. The two modes exclude each other, so those entries are never added twice.
        /// </summary>
        private void LoadUnitOfMeasures()
        {            
            // Resets the five torque Tags to 0 before any values are loaded. In
            // ApplyUnitOfMeasure, a 0 Tag against non-zero text makes the text the source. The
            // Show methods overwrite these Tags with row or default values.
            oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;

            //-- InitLanguage combo box unit of measure
            oUnitOfMeasure.Items.Clear();
            // The order of these additions must match the unit codes, because the same index n is
            // used for the IDS_UNIT_MEASURE_n_CONV factor and for the DF_UnitOfMeasure value
            // stored in a row.
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));

            // The extra units exist only for a Delta parent. When fewer entries are listed, a
            // stored code of 9 or 10 makes the SelectedIndex setter in ShowExistingPset_DELTA
            // throw, and its catch then selects the first unit.
            if(_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                //-- if application mode is RBU
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.RBU)
                {
                    oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
                }

                //-- if application mode is STANDALONE and a DS transducer is connected to DELTA
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.STANDALONE && BaseObjectsUIBLM.Utilities.IsDSTxsTransducerManagedByDelta() == true)
                {
                    oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    oUnitOfMeasure.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
                }
            }

            //-- set unit of measure
            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) || ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) && (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)))
            {
                // Setting SelectedIndex raises SelectedIndexChanged. For an existing programme
                // _intialize is still true and the handler does nothing. For a new one, the
                // handler converts between two identical factors if CheckSettings passes, which
                // changes values only by two-decimal rounding. For a Dwta parent in mode above 0,
                // SetTorqueLimits selects the index instead.
                oUnitOfMeasure.SelectedIndex = 0;
            }         
        }

        /// <summary>
        /// Every numeric parameter box is given the application's single status-bar label for its
        /// messages. The two vibration-start boxes are not given it here.
        /// </summary>
        private void InitStatusBarMessages()
        {
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oLinearSlopeCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Applies only to a Dwta parent and is called only in utilization mode above 0. It asks
        /// the parent for the torque range and unit that match the torque correction coefficient,
        /// applies them to every torque box, hides the unit combo and selects the row's unit in it.
        /// </summary>
        private void SetTorqueLimits(Boolean loading)
        {
            Double dMaxValue = 0;
            Double dMinValue = 0;
            Double dTorqueCorrectionCoefficient = 0;
            String szUnitOfMeasure = String.Empty;

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // While loading, the box may not yet show the stored coefficient, so the row value
                // rounded to 2 decimals is used; a row value of 1.234 is passed as 1.23.
                // Afterwards the typed value is read.
                if (loading == false)
                {
                    dTorqueCorrectionCoefficient = TorqueCorrectionCoefficient;
                }
                else
                {
                    dTorqueCorrectionCoefficient = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }

                // The parent returns the unit text, plus two limits through out parameters. The
                // first becomes each box's ValueMajorEqual, which CheckSettings treats as the
                // smallest accepted value, and the second its ValueMinorEqual, the largest.
                szUnitOfMeasure = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out dMaxValue, out dMinValue, dTorqueCorrectionCoefficient);

                // Each box gets the same range and unit text, replacing designer limits such as
                // 0.01 to 99999.99.
                oCycleStart.ValueMajorEqual = dMaxValue;
                oCycleStart.ValueMinorEqual = dMinValue;
                oCycleStart.UnitOfMeasure = szUnitOfMeasure;

                oStartFinalAngle.ValueMajorEqual = dMaxValue;
                oStartFinalAngle.ValueMinorEqual = dMinValue;
                oStartFinalAngle.UnitOfMeasure = szUnitOfMeasure;

                oMinTorque.ValueMajorEqual = dMaxValue;
                oMinTorque.ValueMinorEqual = dMinValue;
                oMinTorque.UnitOfMeasure = szUnitOfMeasure;

                oMaxTorque.ValueMajorEqual = dMaxValue;
                oMaxTorque.ValueMinorEqual = dMinValue;
                oMaxTorque.UnitOfMeasure = szUnitOfMeasure;

                oChangeScrew.ValueMajorEqual = dMaxValue;
                oChangeScrew.ValueMinorEqual = dMinValue;
                oChangeScrew.UnitOfMeasure = szUnitOfMeasure;

                // oStartFinalAngle and oLinearSlopeCoefficient receive the same torque range as
                // the torque boxes, so all six boxes are checked against one range.
                oLinearSlopeCoefficient.ValueMajorEqual = dMaxValue;
                oLinearSlopeCoefficient.ValueMinorEqual = dMinValue;
                oLinearSlopeCoefficient.UnitOfMeasure = szUnitOfMeasure;

                // In this mode the combo and its label are hidden and disabled, and the row
                // decides the unit. The SelectedIndex assignment below raises
                // SelectedIndexChanged, but that handler does nothing for a Dwta parent in mode
                // above 0.
                oLabelUnitOfMeasure.Visible = false;
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;

                try
                {
                    // A code with no matching entry makes the setter throw, and the catch falls
                    // back to the first unit.
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Fills the boxes from the Dwta row in utilization mode above 0, after SetTorqueLimits has
        /// set the limits. When DF_Class and DF_UnitOfMeasure differ, the parent converts each
        /// torque from the DF_Class unit into DF_UnitOfMeasure and receives each box's limits along
        /// with it. The converted numbers are then written back to the row, so the next load shows
        /// them directly.
        /// </summary>
        private void SetParamValues()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // The coefficients are shown first. SetTorqueLimits(true) has already used the
                // row's torque coefficient, so the box and the limits agree.
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // Every conversion below reads DF_Class as its source unit, which is why DF_Class
                // is overwritten only after all of them.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    // The display values are computed from the row before the row is rewritten
                    // further down, so text and row both come from the same unconverted numbers.
                    // Each conversion therefore runs twice, once for the text and once for the
                    // row.
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    // A target torque of zero or less counts as unset. The box then shows its Tag
                    // default with the comma swapped for the local separator, and the row value is
                    // not converted below.
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque > 0)
                    {
                        oLinearSlopeCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oLinearSlopeCoefficient.ValueMajorEqual, oLinearSlopeCoefficient.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    }
                    else
                    {
                        // The Tag still holds the designer text "0,5" here. The Replace makes it
                        // parse under the current UI culture, for example "0.5" where the
                        // separator is a dot.
                        oLinearSlopeCoefficient.Text = oLinearSlopeCoefficient.Tag.ToString().Replace(",", Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual);
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual);
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual);
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual);
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual);
                    // The target torque is converted only when it is above zero, matching the text
                    // branch above. After this, DF_Class is aligned with the unit, and
                    // AcceptChanges marks the rewritten row as unchanged, so the conversion by
                    // itself is not left as a pending edit.
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque > 0)
                    {
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oLinearSlopeCoefficient.ValueMajorEqual, oLinearSlopeCoefficient.ValueMinorEqual);
                    }

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    // The units already match, so the row values are shown directly with two
                    // decimals and the row is left alone.
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque > 0)
                    {
                        oLinearSlopeCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    }
                    else
                    {
                        oLinearSlopeCoefficient.Text = oLinearSlopeCoefficient.Tag.ToString().Replace(",", Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                    }
                }

                // Angles are plain integers shown without culture formatting.
                // ManageAngleParameters later sets both to 0 during Load.
                oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
                oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
            }
        }

        /// <summary>
        /// Shows a stored Delta programme. The torque values go into the boxes and, unrounded, into
        /// their Tags; then the row's unit is selected and ApplyUnitOfMeasureOnlyLabels rescales
        /// texts and limits using the selected unit's factor and the factor of index 0. This runs
        /// while _intialize is true, so none of these assignments flags a change or triggers the
        /// unit-change conversion.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            // Torques use the default double format rather than F2. ApplyUnitOfMeasureOnlyLabels,
            // at the end of this method, rounds them to two decimals.
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
            oMaxAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            // Cm and Cmk are always shown with two decimals and are not touched by the unit
            // conversions.
            oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque > 0)
            {
                oLinearSlopeCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                oLinearSlopeCoefficient.Text = oLinearSlopeCoefficient.Tag.ToString().Replace(",", Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
            }

            // The Tags keep the row's full-precision values, so a later unit change can convert
            // from them instead of from the rounded text.
            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
            oLinearSlopeCoefficient.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque;

            try
            {
                // A code with no matching entry makes the setter throw, and the first unit is
                // selected instead.
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                oUnitOfMeasure.SelectedIndex = 0;
            }

            // Recorded as the unit the boxes are in, so the first unit change made by the user
            // divides by this index's factor.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            // The factor strings are parsed with en-GB, so their dot decimal point does not depend
            // on the UI culture.
            CultureInfo oCulture = new CultureInfo("en-GB");

            double dBaseDEFUM = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), oCulture);
            double dBaseActUM = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), oCulture);

            // The selected unit's factor is passed first and the factor of index 0 second. With
            // index 0 selected the two are equal, and only the two-decimal rounding changes the
            // text.
            ApplyUnitOfMeasureOnlyLabels(dBaseActUM, dBaseDEFUM);
        }

        /// <summary>
        /// Fills a new Delta programme from the parent's strategy defaults. The cycle-start default
        /// goes into cycle start, start-final angle and min torque, the nominal yield value into
        /// max torque and change screw, and the same numbers into the Tags. If the parent reports
        /// no defaults, the Tags are zeroed and the designer texts stay.
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            Double dCycleStart = 0;
            Double dFinalYieldValue = 0;
            Double dNominalYieldValue = 0;
            Double dIniYieldValue = 0;
            String szValue;
            Object oTagValue;

            //-- Gets default values from strategy
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out dCycleStart, out dFinalYieldValue, out dNominalYieldValue, out dIniYieldValue) == true)
            {
                // Chained assignment: every target on the line, szValue included, receives the
                // same formatted string.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = szValue = dCycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                // Max torque and change screw start equal, which satisfies the CheckSettings rule
                // that max torque must not exceed change screw.
                oMaxTorque.Text = oChangeScrew.Text = szValue = dNominalYieldValue.ToString("F", Thread.CurrentThread.CurrentUICulture);
                // The Tags get the unrounded doubles, so a later unit change converts from them
                // rather than from the formatted text.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oTagValue = dCycleStart;
                oMaxTorque.Tag = oChangeScrew.Tag = oTagValue = dNominalYieldValue;
            }
            else
            {
                // Without defaults the designer texts remain, and a zeroed Tag makes a later unit
                // change convert from the text.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = oTagValue = 0;
            }
        }

        /// <summary>
        /// For utilization mode above 0, the limits are set first and SetParamValues fills the
        /// boxes, converting stored units where needed. Otherwise the steps mirror
        /// ShowExistingPset_DELTA with two-decimal formatting, except that Cm and Cmk are not
        /// loaded, since Load hides them for this parent.
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            // DF_UtilizationMode above 0 selects the mode where the parent supplies the torque
            // limits and the combo is hidden. Mode 0 keeps the free unit choice shared with the
            // Delta path.
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // SetTorqueLimits must run before SetParamValues, because the conversions there
                // receive each box's limits.
                SetTorqueLimits(true);
                SetParamValues();                
            }
            else
            {
                // Mode 0: values are shown as stored, with two decimals, and the Tags receive the
                // unrounded row values below.
                oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
                oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque > 0)
                {
                    oLinearSlopeCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }
                else
                {
                    oLinearSlopeCoefficient.Text = oLinearSlopeCoefficient.Tag.ToString().Replace(",", Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                }

                oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                oStartFinalAngle.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
                oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
                oLinearSlopeCoefficient.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque;

                try
                {
                    // As in the Delta path, a code with no matching entry falls back to the first
                    // unit.
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
       
                // Recorded so the first unit change made by the user converts from this unit's
                // factor.
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                CultureInfo oCulture = new CultureInfo("en-GB");

                double dBaseDEFUM = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), oCulture);
                double dBaseActUM = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), oCulture);

                // Rescales texts and limits using the selected unit's factor and the factor of
                // index 0, as in the Delta path.
                ApplyUnitOfMeasureOnlyLabels(dBaseActUM, dBaseDEFUM);
            }
        }

        /// <summary>
        /// For utilization mode above 0, a new programme starts at the lower torque limit for the
        /// first three boxes and at the parent's nominal torque for max torque and change screw.
        /// Otherwise the parent's strategy defaults are used as in ShowNewPset_DELTA.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            String szValue;
            Object oTagValue;

            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Sets the limits from the row's coefficient before the lines below read
                // ValueMajorEqual.
                SetTorqueLimits(true);

                // ValueMajorEqual is the lower limit that SetTorqueLimits has just set, so cycle
                // start, start-final angle and min torque all start at the smallest accepted
                // torque. The Tags are not set in this branch and keep the 0 from
                // LoadUnitOfMeasures.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = szValue = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // TorqueCorrectionCoefficient parses the box text, which for a new programme still
                // holds the designer default at this point.
                oMaxTorque.Text = oChangeScrew.Text = szValue = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                Double dCycleStart = 0;
                Double dFinalYieldValue = 0;
                Double dMaxTorque = 0;

                //-- Gets default values from strategy
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out dCycleStart, out dFinalYieldValue, out dMaxTorque) == true)
                {
                    // The Dwta variant of GetStrategyDefaultValues returns three values, and the
                    // third one fills max torque and change screw.
                    oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = szValue = dCycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = oChangeScrew.Text = szValue = dMaxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oTagValue = dCycleStart;
                    oMaxTorque.Tag = oChangeScrew.Tag = oTagValue = dMaxTorque;
                }
                else
                {
                    // Without defaults the designer texts remain and all five Tags are zeroed, so
                    // a later unit change converts from the texts.
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = oTagValue = 0;
                }
            }
        }

        /// <summary>
        /// Rescales each torque-like box from the old unit to the new one as value / coeffConvOld *
        /// coeffConvAct, applying this to the value and to both of its limits. The full-precision
        /// result is stored in the Tag and the text shows it rounded to two decimals, so repeated
        /// unit changes do not compound the rounding. It converts only for a Delta parent or a Dwta
        /// parent in mode 0; otherwise it just logs.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) || ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) && (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)))
            {
                double dBaseValue;
                double dBaseValueRound;
                double dBaseValueNoRound;

                // Both strings read the current UI culture's separator, so the Replace calls below
                // leave the text unchanged and parsing depends only on the current UI culture.
                string szDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string szDecimalSeparatorInvariant = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                //--cycle start
                if (!String.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    // The Tag is rounded to two decimals before comparing, because the text was
                    // written from the same number rounded that way. For example, Tag 12.3456 and
                    // text 12.35 match, so the precise Tag is used. If the user typed 13, then
                    // 12.35 differs from 13 and the typed text is used.
                    double oTagValue = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    dBaseValueNoRound = Convert.ToDouble(oCycleStart.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture);

                    if (oTagValue == dBaseValueNoRound)
                    {
                        dBaseValue = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dBaseValue = Convert.ToDouble(oCycleStart.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    // An empty Tag string leaves no precise value to reuse, so the text is the
                    // source.
                    dBaseValue = Convert.ToDouble(oCycleStart.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // With coeffConvOld 1 and coeffConvAct 2, a Tag of 12.3456 gives a base value of
                // 12.3456. The new Tag is 24.6912 and the text shows 24.69.
                oCycleStart.Tag = coeffConvAct * dBaseValue;
                dBaseValueRound = Math.Round(coeffConvAct * dBaseValue, 2);
                oCycleStart.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                // The unit name follows the combo text only when an entry is selected. With no
                // selection, the box keeps its previous unit text.
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                // Limits are rescaled by the same ratio but not rounded. With factors 1 and 2, a
                // lower limit of 0.01 becomes 0.02 and an upper limit of 99999.99 becomes
                // 199999.98.
                dBaseValue = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oCycleStart.ValueMajorEqual = dBaseValueRound;

                dBaseValue = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oCycleStart.ValueMinorEqual = dBaseValueRound;

                //--start-final angle
                if (!String.IsNullOrEmpty(oStartFinalAngle.Tag.ToString()))
                {
                    // Start-final angle, min torque, max torque, change screw and the linear slope
                    // box repeat the cycle-start steps. Each chooses Tag or text as the source,
                    // converts through the old factor, stores the precise value in the Tag, shows
                    // it rounded and rescales both limits.
                    double oTagValue = Math.Round(Convert.ToDouble(oStartFinalAngle.Tag), 2);
                    dBaseValueNoRound = Convert.ToDouble(oStartFinalAngle.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture);

                    if (oTagValue == dBaseValueNoRound)
                    {
                        dBaseValue = Convert.ToDouble(oStartFinalAngle.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dBaseValue = Convert.ToDouble(oStartFinalAngle.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dBaseValue = Convert.ToDouble(oStartFinalAngle.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oStartFinalAngle.Tag = coeffConvAct * dBaseValue;
                dBaseValueRound = Math.Round((coeffConvAct * dBaseValue), 2);
                oStartFinalAngle.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                dBaseValue = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oStartFinalAngle.ValueMajorEqual = dBaseValueRound;

                dBaseValue = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oStartFinalAngle.ValueMinorEqual = dBaseValueRound;

                //--min torque
                if (!String.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    // Min torque: same Tag-or-text choice as above, so an untouched value keeps
                    // its unrounded precision across several unit changes.
                    double oTagValue = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    dBaseValueNoRound = Convert.ToDouble(oMinTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture);

                    if (oTagValue == dBaseValueNoRound)
                    {
                        dBaseValue = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dBaseValue = Convert.ToDouble(oMinTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dBaseValue = Convert.ToDouble(oMinTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oMinTorque.Tag = coeffConvAct * dBaseValue;
                dBaseValueRound = Math.Round((coeffConvAct * dBaseValue), 2);
                oMinTorque.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                dBaseValue = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oMinTorque.ValueMajorEqual = dBaseValueRound;

                dBaseValue = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oMinTorque.ValueMinorEqual = dBaseValueRound;

                //--max torque
                if (!String.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    double oTagValue = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    dBaseValueNoRound = Convert.ToDouble(oMaxTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture);

                    if (oTagValue == dBaseValueNoRound)
                    {
                        dBaseValue = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dBaseValue = Convert.ToDouble(oMaxTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dBaseValue = Convert.ToDouble(oMaxTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oMaxTorque.Tag = coeffConvAct * dBaseValue;
                dBaseValueRound = Math.Round((coeffConvAct * dBaseValue), 2);
                oMaxTorque.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                dBaseValue = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oMaxTorque.ValueMajorEqual = dBaseValueRound;

                dBaseValue = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oMaxTorque.ValueMinorEqual = dBaseValueRound;

                //--change screw
                if (!String.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    // Change screw: same steps, so it stays in step with max torque for the
                    // ordering rule in CheckSettings.
                    double oTagValue = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    dBaseValueNoRound = Convert.ToDouble(oChangeScrew.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture);

                    if (oTagValue == dBaseValueNoRound)
                    {
                        dBaseValue = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dBaseValue = Convert.ToDouble(oChangeScrew.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dBaseValue = Convert.ToDouble(oChangeScrew.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oChangeScrew.Tag = coeffConvAct * dBaseValue;
                dBaseValueRound = Math.Round((coeffConvAct * dBaseValue), 2);
                oChangeScrew.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                dBaseValue = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oChangeScrew.ValueMajorEqual = dBaseValueRound;

                dBaseValue = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oChangeScrew.ValueMinorEqual = dBaseValueRound;

                //--linear slope coefficient
                if (!String.IsNullOrEmpty(oLinearSlopeCoefficient.Tag.ToString()))
                {
                    double oTagValue = Math.Round(Convert.ToDouble(oLinearSlopeCoefficient.Tag), 2);
                    dBaseValueNoRound = Convert.ToDouble(oLinearSlopeCoefficient.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture);

                    if (oTagValue == dBaseValueNoRound)
                    {
                        dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oLinearSlopeCoefficient.Tag = coeffConvAct * dBaseValue;
                dBaseValueRound = Math.Round((coeffConvAct * dBaseValue), 2);
                oLinearSlopeCoefficient.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oLinearSlopeCoefficient.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oLinearSlopeCoefficient.ValueMajorEqual = dBaseValueRound;

                dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                oLinearSlopeCoefficient.ValueMinorEqual = dBaseValueRound;

                //--vibration start value
                if ((textBoxVibrationStartValue.Visible == true) && (textBoxVibrationStartValue.Enabled == true))
                {                   
                    // The absolute vibration-start value is converted only while its box is
                    // visible and enabled, which is not the case after percentage mode has
                    // disabled it.
                    if (!String.IsNullOrEmpty(textBoxVibrationStartValue.Tag.ToString()))
                    {
                        double oTagValue = Math.Round(Convert.ToDouble(textBoxVibrationStartValue.Tag), 2);
                        dBaseValueNoRound = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture);

                        if (oTagValue == dBaseValueNoRound)
                        {
                            dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.Tag) / coeffConvOld;
                        }
                        else
                        {
                            dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                        }
                    }
                    else
                    {
                        dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }

                    // As for the other boxes, the precise converted value is kept in the Tag and
                    // the text shows it rounded to two decimals.
                    textBoxVibrationStartValue.Tag = coeffConvAct * dBaseValue;
                    dBaseValueRound = Math.Round((coeffConvAct * dBaseValue), 2);
                    textBoxVibrationStartValue.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                    if (oUnitOfMeasure.SelectedIndex != -1)
                    {
                        textBoxVibrationStartValue.UnitOfMeasure = oUnitOfMeasure.Text;
                    }

                    dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    dBaseValueRound = coeffConvAct * dBaseValue;
                    textBoxVibrationStartValue.ValueMajorEqual = dBaseValueRound;

                    dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    dBaseValueRound = coeffConvAct * dBaseValue;
                    textBoxVibrationStartValue.ValueMinorEqual = dBaseValueRound;
                }
            }

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Called by both ShowExistingPset methods, with coeffConvAct for the selected unit and
        /// coeffConvOld for unit index 0. Each text is divided by coeffConvOld and rounded to two
        /// decimals, without being multiplied by coeffConvAct. Each lower and upper limit is scaled
        /// by coeffConvAct / coeffConvOld. The Tags are left as they are.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            double dBaseValue;
            double dBaseValueRound;

            // As in ApplyUnitOfMeasure, both separators come from the current UI culture, so
            // parsing follows that culture.
            string szDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string szDecimalSeparatorInvariant = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            //--cycle start
            dBaseValue = Convert.ToDouble(oCycleStart.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // With coeffConvOld 1 and coeffConvAct 2, the text 12.3456 becomes 12.35, while the
            // limits 0.01 and 99999.99 become 0.02 and 199999.98.
            dBaseValueRound = Math.Round(dBaseValue, 2);
            oCycleStart.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            // Limits take the full ratio and are not rounded.
            dBaseValue = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oCycleStart.ValueMajorEqual = dBaseValueRound;

            dBaseValue = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oCycleStart.ValueMinorEqual = dBaseValueRound;

            //--start-final angle
            dBaseValue = Convert.ToDouble(oStartFinalAngle.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = Math.Round(dBaseValue, 2);
            oStartFinalAngle.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            dBaseValue = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oStartFinalAngle.ValueMajorEqual = dBaseValueRound;

            dBaseValue = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oStartFinalAngle.ValueMinorEqual = dBaseValueRound;

            //--min torque
            dBaseValue = Convert.ToDouble(oMinTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = Math.Round(dBaseValue, 2);
            oMinTorque.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            dBaseValue = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oMinTorque.ValueMajorEqual = dBaseValueRound;

            dBaseValue = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oMinTorque.ValueMinorEqual = dBaseValueRound;

            //--max torque
            dBaseValue = Convert.ToDouble(oMaxTorque.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = Math.Round(dBaseValue, 2);
            oMaxTorque.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            dBaseValue = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oMaxTorque.ValueMajorEqual = dBaseValueRound;

            dBaseValue = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oMaxTorque.ValueMinorEqual = dBaseValueRound;

            //--change screw
            dBaseValue = Convert.ToDouble(oChangeScrew.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = Math.Round(dBaseValue, 2);
            oChangeScrew.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            dBaseValue = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oChangeScrew.ValueMajorEqual = dBaseValueRound;

            dBaseValue = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oChangeScrew.ValueMinorEqual = dBaseValueRound;

            //--linear slope coefficient
            dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = Math.Round(dBaseValue, 2);
            oLinearSlopeCoefficient.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oLinearSlopeCoefficient.UnitOfMeasure = oUnitOfMeasure.Text;
            }

            dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oLinearSlopeCoefficient.ValueMajorEqual = dBaseValueRound;

            dBaseValue = Convert.ToDouble(oLinearSlopeCoefficient.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dBaseValueRound = coeffConvAct * dBaseValue;
            oLinearSlopeCoefficient.ValueMinorEqual = dBaseValueRound;

            //--vibration start value
            if ((textBoxVibrationStartValue.Visible == true) && (textBoxVibrationStartValue.Enabled == true))
            {
                // As in ApplyUnitOfMeasure, the vibration value is handled only while its box is
                // visible and enabled.
                dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(szDecimalSeparator, szDecimalSeparatorInvariant), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = Math.Round(dBaseValue, 2);
                textBoxVibrationStartValue.Text = dBaseValueRound.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    textBoxVibrationStartValue.UnitOfMeasure = oUnitOfMeasure.Text;
                }

                dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                textBoxVibrationStartValue.ValueMajorEqual = dBaseValueRound;

                dBaseValue = Convert.ToDouble(textBoxVibrationStartValue.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dBaseValueRound = coeffConvAct * dBaseValue;
                textBoxVibrationStartValue.ValueMinorEqual = dBaseValueRound;
            }

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Validates the enabled or visible parameter boxes and then the ordering between them. It
        /// shows an error icon on the first failing box, or on both boxes of a failing ordering
        /// rule, and returns false; it returns true when nothing fails. The else-if chain stops at
        /// the first failure, so only one problem is marked per call. Range tests treat
        /// ValueMajorEqual as the smallest accepted value and ValueMinorEqual as the largest.
        /// </summary>
        internal Boolean CheckSettings()
        {
            Boolean Result = true;

            // Clearing first removes icons from an earlier call, so any icon still visible belongs
            // to the latest check.
            oErrorProvider.Clear();

            //-- verify values            
            //-- Cycle start value
            if (oCycleStart.Text.Trim().Equals(""))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual || Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
            {
                // With limits 0.01 and 99999.99, a cycle start of 0 fails here and 0.01 passes.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (oStartFinalAngle.Enabled && oStartFinalAngle.Text.Trim().Equals(""))
            {
                // The start-final angle is checked only while enabled. The Enabled test comes
                // first, so a disabled box's text is never parsed.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }

            //-- Start-Final angle torque value
            else if (oStartFinalAngle.Enabled && (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oStartFinalAngle.ValueMajorEqual || Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oStartFinalAngle.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }

            //-- Min torque value
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                // Min torque, max torque and change screw are always checked, whatever their
                // Enabled state.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual || Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }

            //-- Max torque value
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual || Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }

            //-- Min angle value
            else if (oMinAngle.Enabled && oMinAngle.Text.Trim().Equals(""))
            {
                // Angle checks run only while the boxes are enabled, and ManageAngleParameters
                // disables them during Load, so they are skipped. They parse with Convert.ToInt32
                // and no culture.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
            }
            else if (oMinAngle.Enabled && (Convert.ToInt32(oMinAngle.Text.Trim()) < oMinAngle.ValueMajorEqual || Convert.ToInt32(oMinAngle.Text.Trim()) > oMinAngle.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
            }

            //-- Max angle value
            else if (oMaxAngle.Enabled && oMaxAngle.Text.Trim().Equals(""))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }
            else if (oMaxAngle.Enabled && (Convert.ToInt32(oMaxAngle.Text.Trim()) < oMaxAngle.ValueMajorEqual || Convert.ToInt32(oMaxAngle.Text.Trim()) > oMaxAngle.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }

            //-- Change screw value
            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual || Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual)
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }

            //-- Min Cm value
            else if (oMinCM.Enabled && oMinCM.Text.Trim().Equals(""))
            {
                // Cm and Cmk are gated on Enabled only. ManageCmCmkParameters disables them for an
                // SPC test on a Delta parent, and then these checks are skipped.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCM.Enabled && (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual || Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }

            //-- Min Cmk value
            else if (oMinCMK.Enabled && oMinCMK.Text.Trim().Equals(""))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Enabled && (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual || Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }

            //-- Torque correction coefficient value
            else if (oTorqueCorrectionCoefficient.Visible && oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The coefficient boxes are gated on Visible, and the angle coefficient also on
                // Enabled. This control never hides or disables them itself.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (oTorqueCorrectionCoefficient.Visible && (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual || Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }

            //-- Angle correction coefficient value
            else if (oAngleCorrectionCoefficient.Visible && oAngleCorrectionCoefficient.Enabled && oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (oAngleCorrectionCoefficient.Visible && oAngleCorrectionCoefficient.Enabled && (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual || Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }

            //-- Linear correction coefficient value
            else if (oLinearSlopeCoefficient.Visible && oLinearSlopeCoefficient.Text.Trim().Equals(""))
            {
                // The linear slope box is gated on Visible and checked against the range
                // SetTorqueLimits gave it in Dwta mode above 0.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oLinearSlopeCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oLinearSlopeCoefficient, 4);
                oErrorProvider.SetError(oLinearSlopeCoefficient, oLinearSlopeCoefficient.ErrorMessage);
            }
            else if (oLinearSlopeCoefficient.Visible && (Convert.ToDouble(oLinearSlopeCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oLinearSlopeCoefficient.ValueMajorEqual || Convert.ToDouble(oLinearSlopeCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oLinearSlopeCoefficient.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oLinearSlopeCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oLinearSlopeCoefficient, 4);
                oErrorProvider.SetError(oLinearSlopeCoefficient, oLinearSlopeCoefficient.ErrorMessage);
            }

            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && textBoxVibrationStart.Text.Trim().Equals(""))
            {
                // Vibration errors are attached to labelPercentage and labelValue, placed to their
                // right, rather than to the boxes. Only the box that is visible and enabled,
                // matching the checked radio button, is tested.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && (Convert.ToInt32(textBoxVibrationStart.Text.Trim()) < textBoxVibrationStart.ValueMajorEqual || Convert.ToInt32(textBoxVibrationStart.Text.Trim()) > textBoxVibrationStart.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }

            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && textBoxVibrationStartValue.Text.Trim().Equals(""))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxVibrationStartValue.ValueMajorEqual || Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxVibrationStartValue.ValueMinorEqual))
            {
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }

            //-- Minimum and maximum Cycle start must be lower than Final-start angle
            else if (oStartFinalAngle.Enabled && Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // The ordering rules require that cycle start is not above the start-final angle,
                // the start-final angle not above min torque, min torque not above max torque, and
                // max torque not above change screw. Each failing pair marks both boxes. For
                // example, a cycle start of 5 with a start-final angle of 4 fails here.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }

            //-- Minimum and maximum torque must be lower than Final-start angle (Yield point)
            else if (oStartFinalAngle.Enabled && Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Fails when the start-final angle is above min torque, for example 6 against 5,
                // so the angle threshold may equal but not exceed the minimum torque.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (!oStartFinalAngle.Enabled && Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // When the start-final angle is disabled, cycle start is compared with min torque
                // directly instead.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }

            //-- Minimum torque must be lower than Maximum torque (Yield point)
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Min torque 20 with max torque 18 fails here and marks both boxes.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }

            //-- Minimum and maximum torques must be lower than change screw torque (Yield point)
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Only max torque is compared with change screw. Min torque is already bounded by
                // max torque through the previous rule.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }

            //-- Minimum angle error value must be lower than maximum angle
            else if (oMinAngle.Enabled && oMaxAngle.Enabled && (Convert.ToInt16(oMinAngle.Text.Trim()) > Convert.ToInt16(oMaxAngle.Text.Trim())))
            {
                // Parsed as Int16. The designer angle range of 0 to 9999 keeps accepted values
                // within Int16.
                Result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }

            return Result;
        }

        /// <summary>
        /// Yield point uses no angle limits, so both angle boxes are set to "0", disabled and
        /// hidden together with their labels. Being disabled, they are skipped by CheckSettings.
        /// </summary>
        internal void ManageAngleParameters()
        {
            // The text is set before the boxes are disabled, so MinAngle and MaxAngle always
            // return a parseable 0.
            oMinAngle.Text = "0";
            oMaxAngle.Text = "0";
            oMinAngle.Enabled = false;
            oMaxAngle.Enabled = false;
            oMinAngle.Visible = false;
            oMaxAngle.Visible = false;
            oLabelMinAngle.Visible = false;
            oLabelMaxAngle.Visible = false;
        }

        /// <summary>
        /// Acts only for a Delta parent. For an SPC test type, the Cm and Cmk boxes are disabled
        /// and refilled from their Tags if empty; otherwise they are editable. A Dwta parent leaves
        /// them untouched, hidden by Load.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC == true)
                {
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;

                    if (String.IsNullOrEmpty(oMinCM.Text.Trim()))
                    {
                        // The Tag holds the designer default "1,67". Replacing the comma with
                        // _decimalSeparator makes it parse under the current UI culture, for
                        // example "1.67" where the separator is a dot.
                        oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                    }

                    if (String.IsNullOrEmpty(oMinCMK.Text.Trim()))
                    {
                        oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
            }
        }

        internal void LoadGeneralFlagsParams()
        {
            
        }

        /// <summary>
        /// Builds the pretightening slider for a Dwta parent in utilization mode above 0 and hooks
        /// its ApplySettings event. It casts the parent to the Dwta type directly, and it is called
        /// only from the Dwta branch of Load. The slider starts at cycle start's lower limit, and
        /// the nominal torque for the current coefficient is passed as the warning level.
        /// </summary>
        private void SetPretighteningControl()
        {
            Double dMaxTorque = 0;
            Double dWarningTorque = 0;

            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                groupBoxPretightening.Visible = true;
                // ResetText clears the group box caption before the slider is docked inside it.
                groupBoxPretightening.ResetText();

                // In standalone mode the slider's upper value is change screw's largest accepted
                // torque, which SetTorqueLimits took from the parent. Otherwise it is the nominal
                // torque.
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.STANDALONE)
                {
                    dMaxTorque = oChangeScrew.ValueMinorEqual;
                }
                else
                {
                    dMaxTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
                }

                dWarningTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                PreTighteningCtrl Ctrl = new PreTighteningCtrl(oCycleStart.ValueMajorEqual,
                                                               dMaxTorque,
                                                               dWarningTorque,
                                                               oCycleStart.UnitOfMeasure,
                                                               false,
                                                               false,
                                                               0);

                // Any earlier child is removed first, so Controls[0] is the slider just created.
                // ApplyPretighteningSettings and UpdatetPretighteningControl both look for it at
                // index 0.
                groupBoxPretightening.Controls.Clear();
                groupBoxPretightening.Controls.Add(Ctrl);
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
        }

        /// <summary>
        /// Copies the slider's angle threshold, minimum torque and maximum torque into the
        /// start-final angle, min torque and max torque boxes with two decimals. It then adjusts
        /// cycle start and change screw so the ordering rules of CheckSettings can still hold. Each
        /// text assignment raises the box's TextChanged handler, which flags the change to the
        /// parent once Load has finished.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            // The type check skips the copy when the group box holds no slider at index 0.
            if ((groupBoxPretightening.Controls.Count > 0) && (groupBoxPretightening.Controls[0] is PreTighteningCtrl))
            {
                // Written with two decimals in the current UI culture, the format the getters
                // parse back.
                oStartFinalAngle.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // If the cycle start lies above the new threshold, it is lowered to the threshold
                // text. For example, a cycle start of 8 with a threshold of 6 becomes 6.00.
                // An empty or unreadable cycle start is left for CheckSettings to flag.
                double dCycleStart;
                if (Double.TryParse(oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold)
                {
                   oCycleStart.Text = oStartFinalAngle.Text;
                }

                // Mirrors the cycle-start rule upwards: a change screw below the new maximum
                // torque is raised to the max torque text, so 20 with a maximum of 25 becomes
                // 25.00. Unreadable text is left for CheckSettings to flag.
                double dChangeScrew;
                if (Double.TryParse(oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                { 
                    oChangeScrew.Text = oMaxTorque.Text;
                }
            }
        }

        /// <summary>
        /// Moves the slider's bounds after the torque limits have been recomputed. The lower bound
        /// follows cycle start's lower limit, and the upper bound follows the nominal torque for
        /// the current coefficient. It is called from the torque-coefficient handler right after
        /// SetTorqueLimits(false), whose new limits it reads.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            // Skipped when no slider exists, as in utilization mode 0, where
            // SetPretighteningControl builds none.
            if ((((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0) && (groupBoxPretightening.Controls.Count > 0) && (groupBoxPretightening.Controls[0] is PreTighteningCtrl))
            {
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
            }
        }
        #endregion
    }
}
