/*
 * Edits the peak-torque strategy parameters of a pset inside a host that is either a
 * PsetDetailsCtrl_Delta or a PsetDetailsCtrl_Dwta. The parameters are cycle start, min and max
 * torque, change screw, torque correction coefficient, unit of measure and minimum Cm and Cmk. The
 * host must be assigned through one of the two write-only properties before Load runs. Load builds
 * the unit list, fills the boxes from the host's current row or from host defaults depending on
 * the constructor flag, then clears that flag so every later edit calls the host's
 * SetActionButtonState(true). Changing the unit converts the four torque values and their allowed
 * ranges with factors read from localized resources, keeping unrounded values in each box's Tag;
 * for a Dwta host whose row has a utilization mode above zero, ranges come from the host instead,
 * the unit list is hidden and an embedded PreTighteningCtrl can push limits back into the boxes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;


namespace STanalyser
{
    public partial class Strategy_PeakTorque : UserControl
    {
        #region VARIABLES

        /// <summary>
        /// True while Load fills the boxes for an existing pset; the TextChanged handlers and the
        /// unit handler do nothing while it is set, so loading neither marks the host as changed
        /// nor converts values. Load sets it to false at its end. When the control is built with
        /// false, the values Load writes already count as edits.
        /// </summary>
        private Boolean _intialize;

        /// <summary>
        /// Index of the unit the torque boxes are currently expressed in. The unit handler uses it
        /// as the source factor of a conversion and as the index to restore when validation rejects
        /// a change, so it is updated only after a successful conversion.
        /// </summary>
        private Int32 _currentUnitMeasure;

        /// <summary>
        /// Decimal separator of the UI culture at construction time, used to turn the comma-written
        /// Cm/Cmk defaults kept in Tag into text the boxes parse in that culture.
        /// </summary>
        private String _decimalSeparator;

        /// <summary>
        /// Host control, null until one of the two properties below sets it. Load, every handler
        /// and most methods call GetType() on it, so it must be set before the control loads.
        /// Behaviour is chosen by exact type comparison, so a subclass of either host type matches
        /// neither branch.
        /// </summary>
        private UserControl _parentUserCtrl;
        
        #endregion

        #region INIT PROPERTIES

        /// <summary>
        /// Write-only; the cast throws InvalidCastException for anything other than a
        /// PsetDetailsCtrl_Delta, while a null passes the cast and leaves the host unset.
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            set { _parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }

        /// <summary>
        /// Same as ParentUserCtrlDelta for a PsetDetailsCtrl_Dwta host; whichever property is set
        /// last decides the host.
        /// </summary>
        internal UserControl ParentUserCtrlDwta
        {
            set { _parentUserCtrl = (PsetDetailsCtrl_Dwta)value; }
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Reflects the constructor flag until Load finishes and is false from then on.
        /// </summary>
        internal Boolean Initialize
        {
            get { return _intialize; }
        }

        internal Double CycleStart
        {
            get { return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Same parsing rule as CycleStart.
        /// </summary>
        internal Double MinTorque
        {
            get { return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Same parsing rule as CycleStart.
        /// </summary>
        internal Double MaxTorque
        {
            get { return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Same parsing rule as CycleStart.
        /// </summary>
        internal Double ChangeScrew
        {
            get { return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Read by SetTorqueLimits, SetPretighteningControl, ShowNewPset_DWTA and
        /// UpdatetPretighteningControl, so the coefficient box must hold a parsable value whenever
        /// those run.
        /// </summary>
        internal Double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Returns the selected list index as a byte, falling back to 0 when nothing is selected,
        /// so no selection and the first unit read the same. The index matches the
        /// IDS_UNIT_MEASURE_n resource suffix, at most 10 in this list.
        /// </summary>
        internal Byte UnitOfMeasure
        {
            get 
            {
                Byte currUnitMeasure = 0;
                
                if (oUnitOfMeasure.SelectedIndex != -1)
                    currUnitMeasure = Convert.ToByte(oUnitOfMeasure.SelectedIndex);

                return (currUnitMeasure); 
            }
        }

        /// <summary>
        /// Parsed like the torque getters, even when ManageCmCmkParameters has disabled or hidden
        /// the box.
        /// </summary>
        internal Double MinCm
        {
            get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Parsed like MinCm.
        /// </summary>
        internal Double MinCmk
        {
            get { return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        #endregion
        
        #region INITIALIZE

        /// <summary>
        /// The flag says whether Load shows an existing pset (true) or a new one (false). The host
        /// stays null here and must be supplied through a property before the control is loaded.
        /// </summary>
        public Strategy_PeakTorque(Boolean intialize)
        {
            InitializeComponent();

            _parentUserCtrl = null;

            _intialize = intialize;

            _currentUnitMeasure = 0;

            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #endregion
        
        #region EVENTS
        
        /// <summary>
        /// Runs the setup in a fixed order: the unit list first, because the Show methods select an
        /// index in it; then the values, per host type and flag; for Dwta the pretightening
        /// control, which reads the ranges and unit set by SetTorqueLimits; then the Cm/Cmk state.
        /// Clearing the flag last means that, for an existing pset, none of this marks the host as
        /// changed.
        /// </summary>
        private void Strategy_PeakTorque_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for PEAK TORQUE strategy ...");
            
            LoadUnitOfMeasures();
            
            InitStatusBarMessages();

            // A host of any other type gets the unit list and status messages but no values.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (_intialize)
                    ShowExistingPset_DELTA();
                else
                    ShowNewPset_DELTA();
            }
            else
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    if (_intialize)
                        ShowExistingPset_DWTA();
                    else
                        ShowNewPset_DWTA();

                    // Does nothing unless the row's utilization mode is above zero.
                    SetPretighteningControl();
                }

            ManageCmCmkParameters();
            
            // From here on every edit in a box notifies the host.
            _intialize = false;

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for PEAK TORQUE strategy loaded!");
        }

        /// <summary>
        /// Enables the host's action button after any edit made once loading is over. The min
        /// torque, max torque, change screw, Cm and Cmk handlers below do the same.
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else
                    if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else
                    if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else
                    if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else
                    if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        /// <summary>
        /// For a Dwta host in a utilization mode above zero the allowed torque range depends on the
        /// coefficient, so a new value that is non-empty and passes Utilities.IsValidInputValue
        /// recomputes the ranges and the pretightening limits before the host is marked changed;
        /// any other value only marks it.
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else
                    if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                    {
                        if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0 && !String.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim()) &&
                             Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                        {
                            // Limits first, because the update below reads the cycle start lower
                            // bound set here. SetTorqueLimits also reselects the unit, which the
                            // unit handler ignores in this mode.
                            SetTorqueLimits(false);
                            UpdatetPretighteningControl();
                        }

                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                    }
            }
        }

        /// <summary>
        /// Only Delta hosts and Dwta hosts in utilization mode 0 let the user change units.
        /// CheckSettings must first pass on the values in the old unit; then both factors are read
        /// from the IDS_UNIT_MEASURE_n_CONV resources and each torque value v becomes v / old ×
        /// new, e.g. 3 with old factor 2 and new factor 5 becomes 7.5. For a new pset this already
        /// runs inside LoadUnitOfMeasures, with old and new index both 0, so the factor is 1.
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                if (!_intialize)
                {
                    if (CheckSettings())
                    {
                        Double actualCoeffConv = 1;
                        
                        Double oldCoeffConv = 1;

                        CultureInfo applicationCultureInfo = new CultureInfo("en-GB");  //razionalizzazione per use "." come separatore decimale

                        // The resource key suffix is the list index, so the list order must match
                        // the resource numbering.
                        actualCoeffConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), 
                                                                                                applicationCultureInfo);
                        oldCoeffConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), 
                                                                                                applicationCultureInfo);

                        // New factor first, old factor second, matching ApplyUnitOfMeasure's
                        // parameters.
                        ApplyUnitOfMeasure(actualCoeffConv, oldCoeffConv);
                        
                        // Recorded only after converting; the next change uses it as the source
                        // unit.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                            ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                        else
                            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
                    }
                    else
                    {
                        // Restoring the old index fires this handler again; validation fails again
                        // but the indices now match, so it stops there.
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                    }
                }
            }
        }

        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else
                    if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }

        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (!_intialize)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)_parentUserCtrl).SetActionButtonState(true);
                else
                    if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        ((PsetDetailsCtrl_Dwta)_parentUserCtrl).SetActionButtonState(true);
            }
        }
        
        #endregion

        #region METHODS

        /// <summary>
        /// Rebuilds the unit list so that list index n is unit n of the IDS_UNIT_MEASURE_n
        /// resources, which the conversion lookups depend on. Units 9 and 10 are added only for a
        /// Delta host when the application runs in Delta mode, or in Dwta mode with
        /// Utilities.IsDSTxsTransducerManagedByDelta() true; a Dwta host therefore has indices 0 to
        /// 8.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // Tag starts empty from the designer; an int 0 gives ApplyUnitOfMeasure a number to
            // compare with the text until a Show method or a conversion stores the real value.
            oCycleStart.Tag = oMinTorque.Tag = oChangeScrew.Tag = oMaxTorque.Tag = 0;
     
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
            
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ST_ANALYZER_DELTA ||
                   (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ST_ANALYZER_DWTA && Utilities.IsDSTxsTransducerManagedByDelta()))
                {
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
                }
            }
            
            // Index 0 is preselected only where the user can pick the unit; for a Dwta host in
            // utilization mode above zero SetTorqueLimits selects the row's unit instead. Setting
            // the index here fires the unit handler, since the cleared list had no selection.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)) 
                oUnitOfMeasure.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Gives each editable box the application's shared status bar label through its
        /// ToolStripStatusLabelMessage property.
        /// </summary>
        private void InitStatusBarMessages()
        {
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Dwta only: asks the host for the torque range allowed with a given correction
        /// coefficient and applies it as lower (ValueMajorEqual) and upper (ValueMinorEqual) bound
        /// of all four torque boxes, the bounds CheckSettings tests against. The unit text comes
        /// from the host, so the unit list is hidden and disabled; its index is still set to the
        /// row's unit, falling back to 0 when that throws.
        /// </summary>
        private void SetTorqueLimits(Boolean loading)
        {
            Double _torquemin_NM = 0;
            Double _torquemax_NM = 0;
            Double _tcc = 0;
            String _measureUnit = String.Empty;

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // While loading, the coefficient box has not yet been filled from the row, so the
                // row value rounded to 2 decimals is used; afterwards the typed value is.
                if (loading)
                    _tcc = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                else
                    _tcc = TorqueCorrectionCoefficient;

                // Returns the unit text; the two out values are the lower and upper torque bound.
                _measureUnit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out _torquemin_NM, out _torquemax_NM, _tcc);

                oCycleStart.ValueMajorEqual = _torquemin_NM;
                oCycleStart.ValueMinorEqual = _torquemax_NM;
                oCycleStart.UnitOfMeasure = _measureUnit;

                oMinTorque.ValueMajorEqual = _torquemin_NM;
                oMinTorque.ValueMinorEqual = _torquemax_NM;
                oMinTorque.UnitOfMeasure = _measureUnit;

                oMaxTorque.ValueMajorEqual = _torquemin_NM;
                oMaxTorque.ValueMinorEqual = _torquemax_NM;
                oMaxTorque.UnitOfMeasure = _measureUnit;
                
                oChangeScrew.ValueMajorEqual = _torquemin_NM;
                oChangeScrew.ValueMinorEqual = _torquemax_NM;
                oChangeScrew.UnitOfMeasure = _measureUnit;

                oLabelUnitOfMeasure.Visible = false;
                oUnitOfMeasure.Enabled = false;
                oUnitOfMeasure.Visible = false;

                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Dwta only, and after SetTorqueLimits, because each conversion is passed the box's
        /// current bounds. When the row's torques are stored in a unit (DF_Class) different from
        /// DF_UnitOfMeasure, each is converted by the host, written back to the row and shown with
        /// 2 decimals; DF_Class is then set to the target unit and the row's changes are accepted,
        /// so a later load takes the plain branch and does not convert twice. Otherwise the row
        /// values are shown as they are.
        /// </summary>
        private void SetParamValues()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    oCycleStart.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start,
                                                                                                                ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure,
                                                                                                                oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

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
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }
            }
        }

        /// <summary>
        /// Fills the boxes from the Delta host's row; torques use the culture's default formatting,
        /// the other values two decimals. Tag keeps each torque at full precision for later
        /// conversions. Because the flag is set, selecting the row's unit here does not trigger a
        /// conversion; ApplyUnitOfMeasureOnlyLabels then adjusts texts and ranges with unit 0 as
        /// the source.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);

            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            try
            {
                // An index the list does not contain throws, and the first unit is used instead.
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                oUnitOfMeasure.SelectedIndex = 0;
            }

            // Recorded so the first user change converts from the unit actually selected.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            Double actualCoeffConv = 1;

            CultureInfo applicationCultureInfo = new CultureInfo("en-GB");  //razionalizzazione per use "." come separatore decimale

            // Unit 0's factor is passed as the source and the selected unit's as the target, so
            // the designer ranges are treated as unit-0 values.
            actualCoeffConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), applicationCultureInfo);
            
            Double targetCoeffConv = 1;

            targetCoeffConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), applicationCultureInfo);

            ApplyUnitOfMeasureOnlyLabels(targetCoeffConv, actualCoeffConv);
        }

        /// <summary>
        /// Fills the boxes for a new pset from the host's defaults, two boxes per value, in F
        /// format (the culture's default number of decimals) with full precision in Tag. The flag
        /// is false here, so each text set already marks the host as changed. When the host has no
        /// defaults, the designer texts stay and every Tag becomes 0.
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            Double minTorque = 0;

            Double maxTorque = 0;

            Double cycleStart = 0;

            Double changeScrew = 0;

            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out minTorque, out maxTorque, out cycleStart, out changeScrew))
            {
                oCycleStart.Text = oMinTorque.Text = minTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = cycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                
                oCycleStart.Tag = oMinTorque.Tag = minTorque;
                oMaxTorque.Tag = oChangeScrew.Tag = cycleStart;
            }
            else
                oCycleStart.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
        }

        /// <summary>
        /// Utilization mode above zero: ranges and unit come from the host and SetParamValues fills
        /// the boxes. Mode 0 follows the Delta path, including Tag and unit handling.
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);

                SetParamValues();
            }
            else
            {
                oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

                // An index outside the list, 0 to 8 for a Dwta parent, falls back to the first
                // unit.
                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }

                // Recorded so the first user change converts from the unit actually selected.
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

                Double actualCoeffConv = 1;

                CultureInfo applicationCultureInfo = new CultureInfo("en-GB");   //razionalizzazione per use "." come separatore decimale

                actualCoeffConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), applicationCultureInfo);

                Double targetCoeffConv = 1;

                targetCoeffConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), applicationCultureInfo);

                ApplyUnitOfMeasureOnlyLabels(targetCoeffConv, actualCoeffConv);
            }
        }

        /// <summary>
        /// Mode above zero: after the host ranges are set, cycle start and min torque start at the
        /// lower bound, max torque and change screw at the host's nominal torque for the
        /// coefficient now in its box. Mode 0 uses the host's defaults like the Delta path.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);

                oCycleStart.Text = oMinTorque.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                Double minTorque = 0;

                Double maxTorque = 0;

                Double changeScrew = 0;

                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out minTorque, out maxTorque, out changeScrew))
                {
                    oCycleStart.Text = oMinTorque.Text = minTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = oChangeScrew.Text = changeScrew.ToString("F", Thread.CurrentThread.CurrentUICulture);

                    oCycleStart.Tag = oMinTorque.Tag = minTorque;
                    oMaxTorque.Tag = oChangeScrew.Tag = changeScrew;
                }
                else
                    oCycleStart.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            }
        }

        /// <summary>
        /// Converts the four torque boxes from factor coeffConvOld to coeffConvAct, only for Delta
        /// hosts and Dwta hosts in mode 0; other hosts just log. For each box the unrounded Tag is
        /// preferred when, rounded to 2 decimals, it still equals the text, meaning the user has
        /// not retyped it; this keeps repeated unit changes from drifting. The result is stored
        /// unrounded in Tag and shown rounded, and the box's lower and upper bounds are scaled the
        /// same way.
        /// </summary>
        private void ApplyUnitOfMeasure(Double coeffConvAct, Double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                Double torqueConv;

                Double torqueConvRound;

                Double torqueValue;

                String Ndec = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                String NdecOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                #region CYCLE START
                
                //rnd torque value with 2 decimal
                if (!String.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    // Example: Tag 10.004, text 10, old factor 1, new 2: the Tag is used, giving
                    // Tag 20.008 and text 20.01; switching back, 20.008 rounds to the shown 20.01,
                    // so 10.004 is restored rather than 10.005.
                    Double oldValue = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    // Empty or non-numeric text would throw here; the only caller runs
                    // CheckSettings first.
                    Double actualValue = Convert.ToDouble(oCycleStart.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture);

                    if (oldValue == actualValue)
                        torqueValue = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    else
                        torqueValue = Convert.ToDouble(oCycleStart.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    torqueValue = Convert.ToDouble(oCycleStart.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                
                // Unrounded result kept for the next conversion.
                oCycleStart.Tag = coeffConvAct * torqueValue;

                torqueConvRound = Math.Round(coeffConvAct * torqueValue, 2);

                oCycleStart.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);
                
                //measure unit
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;

                //min torque
                torqueValue = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                // The bounds are scaled like the value, so the range describes the same limits in
                // the new unit and CheckSettings tests the converted text against them.
                torqueConv = coeffConvAct * torqueValue;
                oCycleStart.ValueMajorEqual = torqueConv;

                //max torque
                torqueValue = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                torqueConv = coeffConvAct * torqueValue;
                oCycleStart.ValueMinorEqual = torqueConv;                   

                #endregion

                #region MIN TORQUE

                //rnd torque value with 2 decimal
                if (!String.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    // Same steps as for cycle start.
                    Double oldValue = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    Double actualValue = Convert.ToDouble(oMinTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture);

                    if (oldValue == actualValue)
                        torqueValue = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    else
                        torqueValue = Convert.ToDouble(oMinTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    torqueValue = Convert.ToDouble(oMinTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                
                oMinTorque.Tag = coeffConvAct * torqueValue;

                torqueConvRound = Math.Round(coeffConvAct * torqueValue, 2);

                oMinTorque.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);

                //measure unit
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;

                //min torque
                torqueValue = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                torqueConv = coeffConvAct * torqueValue;
                oMinTorque.ValueMajorEqual = torqueConv;

                //max torque
                torqueValue = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                torqueConv = coeffConvAct * torqueValue;
                oMinTorque.ValueMinorEqual = torqueConv;

                #endregion

                #region MAX TORQUE

                //rnd torque value with 2 decimal
                if (!String.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    // Same steps as for cycle start.
                    Double oldValue = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    Double actualValue = Convert.ToDouble(oMaxTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture);

                    if (oldValue == actualValue)
                        torqueValue = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    else
                        torqueValue = Convert.ToDouble(oMaxTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    torqueValue = Convert.ToDouble(oMaxTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                
                oMaxTorque.Tag = coeffConvAct * torqueValue;

                torqueConvRound = Math.Round(coeffConvAct * torqueValue, 2);

                oMaxTorque.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);
                
                //measure unit
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;

                //min torque
                torqueValue = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                torqueConv = coeffConvAct * torqueValue;
                oMaxTorque.ValueMajorEqual = torqueConv;

                //max torque
                torqueValue = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                torqueConv = coeffConvAct * torqueValue;
                oMaxTorque.ValueMinorEqual = torqueConv;              

                #endregion

                #region CHANGE SCREW

                //rnd torque value with 2 decimal
                if (!String.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    // Same steps as for cycle start.
                    Double oldValue = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    Double actualValue = Convert.ToDouble(oChangeScrew.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture);

                    if (oldValue == actualValue)
                        torqueValue = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    else
                        torqueValue = Convert.ToDouble(oChangeScrew.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                    torqueValue = Convert.ToDouble(oChangeScrew.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                
                oChangeScrew.Tag = coeffConvAct * torqueValue;

                torqueConvRound = Math.Round(coeffConvAct * torqueValue, 2);

                oChangeScrew.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);
                
                //measure unit
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;

                //min torque
                torqueValue = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                torqueConv = coeffConvAct * torqueValue;
                oChangeScrew.ValueMajorEqual = torqueConv;

                //max torque
                torqueValue = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                torqueConv = coeffConvAct * torqueValue;
                oChangeScrew.ValueMinorEqual = torqueConv;

                #endregion
            }

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        /// <summary>
        /// Load-time variant: each torque text is only divided by coeffConvOld and rounded to 2
        /// decimals, not multiplied by coeffConvAct, while the bounds are scaled by coeffConvAct /
        /// coeffConvOld. Tags are left alone, so they keep full precision for the first real
        /// conversion. Example: with old factor 1 and new 10 a text of 12.3456 becomes 12.35 and a
        /// range of 0.01 to 99999.99 becomes 0.1 to 999999.9.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(Double coeffConvAct, Double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            Double torqueConv;

            Double torqueConvRound;

            Double torqueValue;

            String Ndec = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            String NdecOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            #region CYCLE START
            
            torqueValue = Convert.ToDouble(oCycleStart.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            // Rounding here also trims the full-precision text the Show methods wrote.
            torqueConvRound = Math.Round(torqueValue, 2);

            oCycleStart.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);
                
            //measure unit
            if (oUnitOfMeasure.SelectedIndex != -1)
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            
            //min torque
            torqueValue = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oCycleStart.ValueMajorEqual = torqueConv;

            //max torque
            torqueValue = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oCycleStart.ValueMinorEqual = torqueConv;

            #endregion

            #region MIN TORQUE

            // Same steps as for cycle start.
            torqueValue = Convert.ToDouble(oMinTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            torqueConvRound = Math.Round(torqueValue, 2);

            oMinTorque.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);

            //measure unit
            if (oUnitOfMeasure.SelectedIndex != -1)
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;

            //min torque
            torqueValue = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oMinTorque.ValueMajorEqual = torqueConv;

            //max torque
            torqueValue = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oMinTorque.ValueMinorEqual = torqueConv;

            #endregion

            #region MAX TORQUE

            torqueValue = Convert.ToDouble(oMaxTorque.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            
            torqueConvRound = Math.Round(torqueValue, 2);

            oMaxTorque.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);

            //measure unit
            if (oUnitOfMeasure.SelectedIndex != -1)
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;

            //min torque
            torqueValue = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oMaxTorque.ValueMajorEqual = torqueConv;

            //max torque
            torqueValue = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oMaxTorque.ValueMinorEqual = torqueConv;

            #endregion

            #region CHANGE SCREW

            torqueValue = Convert.ToDouble(oChangeScrew.Text.Replace(Ndec, NdecOld), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            torqueConvRound = Math.Round(torqueValue, 2);

            oChangeScrew.Text = torqueConvRound.ToString(Thread.CurrentThread.CurrentUICulture);

            //measure unit
            if (oUnitOfMeasure.SelectedIndex != -1)
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;

            //min torque
            torqueValue = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oChangeScrew.ValueMajorEqual = torqueConv;

            //max torque
            torqueValue = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            torqueConv = coeffConvAct * torqueValue;
            oChangeScrew.ValueMinorEqual = torqueConv;

            #endregion

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        #region CHECK PSET PARAMETERS

        internal Boolean CheckSettings()
        {
            Boolean settingOK = true;

            oErrorProvider.Clear();

            #region CYCLE START VALUE

            if (oCycleStart.Text.Trim().Equals(""))
            {
                settingOK = false;
                // Each failure sets the same blink style and shows the box's own ErrorMessage at
                // its left, 4 pixels away.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual ||
                        Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }

            #endregion

            #region MIN TORQUE VALUE

            else if (oMinTorque.Text.Trim().Equals(""))
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual ||
                        Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }

            #endregion

            #region MAX TORQUE

            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual ||
                        Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }

            #endregion

            #region CHANGE SCREW

            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual ||
                        Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual)
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }

            #endregion

            #region TORQUE CORRECTION COEFFICIENT

            else if (oTorqueCorrectionCoefficient.Visible && oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // Reached only when the box is visible; Control.Visible is also false while this
                // control or a parent is hidden, which skips the check.
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (oTorqueCorrectionCoefficient.Visible && (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual ||
                        Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual))
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }

            #endregion

            #region MIN CM

            else if (oMinCM.Visible && oMinCM.Enabled && oMinCM.Text.Trim().Equals(""))
            {
                // Cm and Cmk are skipped when ManageCmCmkParameters disabled them for an SPC test
                // on a Delta host or hid them for a Dwta host.
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCM.Visible && oMinCM.Enabled && (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual ||
                        Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }

            #endregion

            #region MIN CMK

            else if (oMinCMK.Visible && oMinCMK.Enabled && oMinCMK.Text.Trim().Equals(""))
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Visible && oMinCMK.Enabled && (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual ||
                        Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }

            #endregion

            #region CYCLE START > MIN TORQUE

            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Example: cycle start 5 and min torque 4 fails here and marks both boxes.
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }

            #endregion

            #region MIN TORQUE > MAX TORQUE

            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Example: min torque 12 and max torque 10 fails here and marks both boxes.
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);

                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }

            #endregion
            
            #region MAX TORQUE > CHANGE SCREW VALUE

            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Example: max torque 20 and change screw 18 fails here and marks both boxes.
                settingOK = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);

                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }

            #endregion
            
            // True only when no branch above ran.
            return settingOK;
        }

        #endregion

        /// <summary>
        /// Delta host: for an SPC test type Cm and Cmk are locked and, if empty, refilled from the
        /// default kept in Tag with its comma turned into the UI decimal separator, e.g. 1,67
        /// becomes 1.67 in a culture using a point; otherwise they are editable. Dwta host: both
        /// boxes and their labels are hidden. Either way CheckSettings then skips the disabled or
        /// hidden boxes.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
                {
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;

                    if (String.IsNullOrEmpty(oMinCM.Text.Trim()))
                        oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);

                    if (String.IsNullOrEmpty(oMinCMK.Text.Trim()))
                        oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }
                else
                {
                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
            }
            else
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    oMinCM.Visible = false;
                    oLabelMinCM.Visible = false;
                    oMinCMK.Visible = false;
                    oLabelMinCMK.Visible = false;
                }
        }

        /// <summary>
        /// Dwta only, called after the values are loaded because it reads the bounds and unit
        /// SetTorqueLimits set. For utilization mode above zero it shows the group and puts a new
        /// PreTighteningCtrl in it, built from the cycle start lower bound, a limit that is the
        /// change screw upper bound in Dwta application mode or the nominal torque otherwise, the
        /// nominal torque for the current coefficient and the unit text. In mode 0 nothing changes.
        /// </summary>
        private void SetPretighteningControl()
        {
            Double nomCorrTorque = 0;
            
            Double minLimit = 0;

            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                groupBoxPretightening.Visible = true;
                groupBoxPretightening.ResetText();

                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ST_ANALYZER_DWTA)
                    minLimit = oChangeScrew.ValueMinorEqual;
                else
                    minLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                nomCorrTorque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);

                PreTighteningCtrl _pretTightCtrl = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, minLimit, nomCorrTorque, oCycleStart.UnitOfMeasure, true, true, 0);

                // Clearing first leaves the new control at index 0, where
                // ApplyPretighteningSettings and UpdatetPretighteningControl look for it; its
                // ApplySettings event is then wired to ApplyPretighteningSettings.
                groupBoxPretightening.Controls.Clear();
                groupBoxPretightening.Controls.Add(_pretTightCtrl);
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;

                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(this.ApplyPretighteningSettings);
            }
        }

        /// <summary>
        /// Handles the embedded control's ApplySettings event: copies its TorqueMin and TorqueMax
        /// into min and max torque with 2 decimals, then pulls cycle start down to the new minimum
        /// and change screw up to the new maximum when needed, so the ordering rules of
        /// CheckSettings still hold. Texts that do not parse are left as they are. Once loading is
        /// over, each text set also marks the host changed.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            if (groupBoxPretightening.Controls.Count > 0 && groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                double dCycleStart;
                // Example: cycle start 8 with TorqueMin 5 becomes 5.00; cycle start 3 is kept.
                if (Double.TryParse(oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin)
                    oCycleStart.Text = oMinTorque.Text;

                double dChangeScrew;
                // Example: change screw 20 with TorqueMax 25 becomes 25.00; 30 is kept.
                if (Double.TryParse(oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                    oChangeScrew.Text = oMaxTorque.Text;
            }
        }

        /// <summary>
        /// Called after a coefficient change: moves the existing pretightening control's lower
        /// limit to the new cycle start lower bound and its upper limit to the nominal torque for
        /// the new coefficient. Does nothing in mode 0 or when no such control is in the group.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0 && 
                groupBoxPretightening.Controls.Count > 0 && groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
            }
        }

        #endregion
    }
}
