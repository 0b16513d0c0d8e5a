/*
 * Edits the four torque thresholds of a residual-torque-time pset (cycle start, minimum, maximum,
 * change screw) and, for Dwta parents, a torque correction coefficient, inside a parent control of
 * type PsetDetailsCtrl_Delta or PsetDetailsCtrl_Dwta. The parent must be assigned through
 * ParentUserCtrlDelta or ParentUserCtrlDwta before Load. Load fills the unit list, then shows
 * either the parent's CurrentPsetRow or the parent's defaults, branching on the parent's exact
 * type and, for Dwta, on DF_UtilizationMode. Once loading is over, each text edit calls the
 * parent's SetActionButtonState(true). A unit change rescales the four values and their limits by
 * ratios of resource-held conversion coefficients, keeping full-precision copies in each text
 * box's Tag. The typed properties parse the text as it stands, and CheckSettings reports blank,
 * out-of-range or out-of-order fields.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using BaseObjectsUIBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    public partial class Strategy_ResidualTorqueTime : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// True from the constructor when an existing pset is shown. It stays true through Load, so
        /// the TextChanged handlers and the unit handler ignore the values the Show methods write,
        /// and Load clears it at the end. For a new pset it is false from the start, so those
        /// handlers do run during that pset's Load.
        /// </summary>
        private bool _intialize;
        /// <summary>
        /// Index of the unit the current texts and limits are expressed in. Its coefficient is the
        /// divisor for the next conversion, and a failed CheckSettings snaps the combo back to this
        /// index.
        /// </summary>
        private int _currentUnitMeasure;
        /// <summary>
        /// Parent pset-details control; its exact runtime type, PsetDetailsCtrl_Delta or
        /// PsetDetailsCtrl_Dwta, selects the branches throughout this class. It is null after
        /// construction, and Load and the handlers call GetType on it, so one of the setters must
        /// run before the control is loaded.
        /// </summary>
        private UserControl _parentUserCtrl;

        //#############################################################
        // Membri Privati
        //#############################################################

        #region Campi

        #endregion Campi


        #region Proprietà

        internal UserControl ParentUserCtrlDelta
        {
            // The cast throws InvalidCastException for a value that is not a
            // PsetDetailsCtrl_Delta. An instance of a derived type passes the cast but matches
            // none of the later GetType() == checks. Both setters write the same field, so the
            // last call wins.
            set { this._parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }

        internal UserControl ParentUserCtrlDwta
        {
            // Same field as ParentUserCtrlDelta, cast to PsetDetailsCtrl_Dwta instead.
            set { this._parentUserCtrl = (PsetDetailsCtrl_Dwta)value; }
        }

        /// <summary>
        /// Reports the loading flag. Load resets it to false, so it can read true only before Load
        /// has finished.
        /// </summary>
        internal bool Initialize
        {
            get { return this._intialize; }
        }

        internal double CycleStart
        {
            get { return Convert.ToDouble(this.oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double MinTorque
        {
            get { return Convert.ToDouble(this.oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double MaxTorque
        {
            get { return Convert.ToDouble(this.oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double ChangeScrew
        {
            get { return Convert.ToDouble(this.oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Also read by SetTorqueLimits outside loading and by ShowNewPset_DWTA, so the coefficient
        /// text must parse at those points. The TextChanged handler checks it with
        /// Utilities.IsValidInputValue before it triggers SetTorqueLimits.
        /// </summary>
        internal double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Returns the combo index as a byte, and this index is also the numeric suffix of the
        /// IDS_UNIT_MEASURE_ resources. With nothing selected it returns 0, the same value as the
        /// first unit. The list never has more than eleven items, so the conversion to byte cannot
        /// overflow.
        /// </summary>
        internal Byte UnitOfMeasure
        {
            get
            {
                Byte retVal = 0;
                if (this.oUnitOfMeasure.SelectedIndex != -1)
                    retVal = Convert.ToByte(this.oUnitOfMeasure.SelectedIndex);
                return retVal;
            }
        }

        #endregion Proprietà

        //#########################################################
        // Funzioni Membro Pubbliche (Construtors and Destructor)
        //#########################################################

        #region Construttori/Distruttori

        public Strategy_ResidualTorqueTime(Boolean intialize)
        {
            InitializeComponent();
            // The parent starts unset; ParentUserCtrlDelta or ParentUserCtrlDwta must be called
            // before Load.
            this._parentUserCtrl = null;
            this._intialize = intialize;
            // Unit index 0 matches the selection LoadUnitOfMeasures makes for Delta parents and
            // for mode-0 Dwta parents.
            this._currentUnitMeasure = 0;
        }

        #endregion Construttori/Distruttori

        //#########################################################
        // Funzioni membro pubbliche
        //#########################################################

        #region Metodi

        #endregion Metodi

        //#########################################################
        // Eventi della form
        //#########################################################

        #region Eventi System.Windows.Forms.UserControl

        private void Strategy_ResidualTorqueTime_Load(object sender, EventArgs e)
        {
            // verbose log
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for RESIDUAL TORQUE TIME strategy ...");
            }

            // LoadUnitOfMeasures must run first. It resets the four torque Tags to 0.0 and builds
            // the combo the Show methods select from. For a new pset its SelectedIndex = 0 may
            // already reach oUnitOfMeasure_SelectedIndexChanged, which, with _currentUnitMeasure
            // still 0, divides and multiplies by the same coefficient.
            this.LoadUnitOfMeasures();
            this.InitStatusBarMessages();
            // Branches on the exact parent type and then on _intialize to choose between showing
            // the stored pset and filling defaults. A parent of any other type leaves the fields
            // at their designer values.
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Delta parents have no correction coefficient. CheckSettings skips the
                // coefficient checks while this field is not Visible.
                this.oLabelTorqueCoefficient.Visible = false;
                this.oTorqueCorrectionCoefficient.Visible = false;

                // caricamento settaggi
                if (this._intialize)
                    this.ShowExistingPset_DELTA();
                else
                    this.ShowNewPset_DELTA();
            }
            else if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // caricamento settaggi
                if (this._intialize)
                    this.ShowExistingPset_DWTA();
                else
                    this.ShowNewPset_DWTA();
            }

            // Cleared only after the values are shown, so from here on edits and unit changes
            // notify the parent.
            this._intialize = false;

            // verbose log
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for RESIDUAL TORQUE TIME strategy loaded!");
            }
        }

        #endregion Eventi System.Windows.Forms.UserControl

        //#########################################################
        // Eventi dei controlli
        //#########################################################

        #region Eventi DataGridView

        #endregion Eventi DataGridView

        #region Eventi TextBox

        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            // Values written during Load must not count as user edits, so the parent's action
            // button is left alone while loading. Any edit after that enables the button on
            // whichever parent type is set.
            if (this._intialize) // If the UserCtrl is loading
                return;
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
            else if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Same loading guard and parent notification as oCycleStart_TextChanged.
        /// </summary>
        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize) // If the UserCtrl is loading
                return;
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
            else if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
        }

        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize) // If the UserCtrl is loading
                return;
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
            else if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
        }

        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize) // If the UserCtrl is loading
                return;
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
            else if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
        }

        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize) // If the UserCtrl is loading
                return;
            // For Delta parents this field is hidden, so an edit here only enables the action
            // button.
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
            else if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // In utilization mode above 0 the limits come from GetTorqueLimits with the
                // coefficient as input. A nonblank value accepted by Utilities.IsValidInputValue
                // therefore recomputes them through SetTorqueLimits(false), which parses this text
                // via TorqueCorrectionCoefficient. The action button is enabled whether or not the
                // limits were recomputed.
                if ((((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                    && !string.IsNullOrEmpty(this.oTorqueCorrectionCoefficient.Text.Trim())
                    && Utilities.IsValidInputValue(this.oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                    this.SetTorqueLimits(false);
                ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
            }
        }

        #endregion Eventi TextBox

        #region Eventi ComboBox

        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unit conversion applies only to Delta parents and to Dwta parents in utilization
            // mode 0. In higher modes SetTorqueLimits hides the combo, and its SelectedIndex
            // assignment arrives here and does nothing.
            if ((this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                || (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)
                    && ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // The loading check sits inside the type check, so it matters only where a
                // conversion could happen.
                if (this._intialize) // If the UserCtrl is loading
                    return;
                // Values are converted only when every field passes CheckSettings, because
                // ApplyUnitOfMeasure parses each text.
                if (this.CheckSettings())
                {
                    // conversion coefficients:
                    // conv_act = unit of measure value (gpz)
                    // conv_old = unit of measure value before change
                    CultureInfo UsCultureInfo = new CultureInfo("en-GB");
                    // Coefficients are resources keyed by the combo index and are parsed with
                    // en-GB, so their decimal point does not depend on the UI culture. Example:
                    // with old coefficient 2 and new coefficient 5, a value of 10 becomes 10 / 2 *
                    // 5 = 25.
                    Double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), UsCultureInfo);
                    Double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this._currentUnitMeasure.ToString().Trim() + "_CONV"), UsCultureInfo);
                    this.ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);
                    // The new index becomes the divisor source for the next conversion and the
                    // revert target for the next failed CheckSettings.
                    this._currentUnitMeasure = this.oUnitOfMeasure.SelectedIndex;
                    if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                    else if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else
                {
                    // Reverting raises this event again. On that pass CheckSettings fails again
                    // with the same values, but the index already equals _currentUnitMeasure, so
                    // no further assignment happens and the recursion stops. The error icons set
                    // by CheckSettings stay shown.
                    if (this._currentUnitMeasure != this.oUnitOfMeasure.SelectedIndex)
                        this.oUnitOfMeasure.SelectedIndex = this._currentUnitMeasure;
                }
            }
        }

        #endregion Eventi ComboBox

        #region Metodi

        #region IHM PRIVATI

        /// <summary>
        /// Rebuilds the unit list. Item positions must match the IDS_UNIT_MEASURE_n resource
        /// suffixes, because the selected index is used as n for both the labels and the conversion
        /// coefficients.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            this.oCycleStart.Tag = this.oMinTorque.Tag = this.oMaxTorque.Tag = this.oChangeScrew.Tag = (Double)0;
            // Clearing drops the selection back to -1, so the later SelectedIndex = 0 is a real
            // change and raises SelectedIndexChanged.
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
            // Units 9 and 10 are offered only to Delta parents: in MEASURING_DEVICE mode, or in
            // MEASURING_STATION mode when Utilities.IsDSTxsTransducerManagedByDelta() holds. Dwta
            // lists stop at index 8.
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.MEASURING_DEVICE)
                {
                    this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));                    
                }
                else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.MEASURING_STATION && Utilities.IsDSTxsTransducerManagedByDelta())
                {
                    // add DS & TX
                    this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
                    this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
                }
            }

            // Dwta parents in utilization mode above 0 get no selection here. SetTorqueLimits
            // later selects the row's DF_UnitOfMeasure for them.
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)
                    || (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) 
                        && ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)
                )
                this.oUnitOfMeasure.SelectedIndex = 0;
        }

        /// <summary>
        /// Gives all five fields the same status-bar label object from StartSTanalyserManagement.
        /// How they use it is up to ToolsTalkTellenorTextBox.
        /// </summary>
        private void InitStatusBarMessages()
        {
            this.oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// For Dwta parents only. Asks the parent for the allowed torque range and unit under a
        /// given correction coefficient, and applies them to all four torque fields. With loading
        /// true the coefficient is the row value rounded to two decimals, because the Show methods
        /// call this before any row value is written to the coefficient text. Otherwise it is
        /// parsed from the text box.
        /// </summary>
        private void SetTorqueLimits(Boolean loading)
        {
            Double minValueMajorEqual = 0, minValueMinorEqual = 0, torqueCoeff = 0;
            string unitOfMeasureDefault = string.Empty;
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                if (loading)
                    torqueCoeff = Math.Round(((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                else
                    torqueCoeff = this.TorqueCorrectionCoefficient;

                // GetTorqueLimits returns the unit text and fills the lower bound
                // (ValueMajorEqual) and the upper bound (ValueMinorEqual). CheckSettings rejects
                // values below the first or above the second.
                unitOfMeasureDefault = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).GetTorqueLimits(out minValueMajorEqual, out minValueMinorEqual, torqueCoeff);

                this.oCycleStart.ValueMajorEqual = minValueMajorEqual;
                this.oCycleStart.ValueMinorEqual = minValueMinorEqual;
                this.oCycleStart.UnitOfMeasure = unitOfMeasureDefault;
                this.oMinTorque.ValueMajorEqual = minValueMajorEqual;
                this.oMinTorque.ValueMinorEqual = minValueMinorEqual;
                this.oMinTorque.UnitOfMeasure = unitOfMeasureDefault;
                this.oMaxTorque.ValueMajorEqual = minValueMajorEqual;
                this.oMaxTorque.ValueMinorEqual = minValueMinorEqual;
                this.oMaxTorque.UnitOfMeasure = unitOfMeasureDefault;
                this.oChangeScrew.ValueMajorEqual = minValueMajorEqual;
                this.oChangeScrew.ValueMinorEqual = minValueMinorEqual;
                this.oChangeScrew.UnitOfMeasure = unitOfMeasureDefault;
                // The parent fixes the unit here, so the combo and its caption are hidden and the
                // combo disabled. The fields show the unit text from GetTorqueLimits instead.
                this.oLabelUnitOfMeasure.Visible = false;
                this.oUnitOfMeasure.Enabled = false;
                this.oUnitOfMeasure.Visible = false;
                // An index outside the list, such as 9 or 10 on the nine-item Dwta list, or a
                // value Convert.ToInt32 rejects, throws, and index 0 is used instead. The
                // assignment also raises oUnitOfMeasure_SelectedIndexChanged.
                try { this.oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure); }
                catch { this.oUnitOfMeasure.SelectedIndex = 0; }
            }
        }

        /// <summary>
        /// Fills the Dwta fields from CurrentPsetRow with two decimals in the UI culture.
        /// SetTorqueLimits must have run first, because the conversion below receives each field's
        /// current bounds.
        /// </summary>
        private void SetParamValues()
        {
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                this.oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // When DF_Class and DF_UnitOfMeasure differ, each stored torque is converted by
                // the parent's ApplyTorqueValueConversion from DF_Class to DF_UnitOfMeasure. Only
                // the text boxes receive the converted numbers, not the row's torque columns.
                // Afterwards DF_Class is set to DF_UnitOfMeasure and AcceptChanges is called on
                // the row, so the two columns match.
                if (((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    this.oCycleStart.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oCycleStart.ValueMajorEqual, this.oCycleStart.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oMinTorque.ValueMajorEqual, this.oMinTorque.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oMaxTorque.ValueMajorEqual, this.oMaxTorque.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, this.oChangeScrew.ValueMajorEqual, this.oChangeScrew.ValueMinorEqual).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    // The units already agree, so the stored values are shown as they are.
                    this.oCycleStart.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }
            }
        }

        /// <summary>
        /// Shows an existing Delta pset. The general ("G") format keeps every stored digit in the
        /// texts. The Tags hold the same unrounded row values for ApplyUnitOfMeasure's comparison
        /// between Tag and text.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            this.oCycleStart.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("G", Thread.CurrentThread.CurrentUICulture);
            this.oMinTorque.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("G", Thread.CurrentThread.CurrentUICulture);
            this.oMaxTorque.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("G", Thread.CurrentThread.CurrentUICulture);
            this.oChangeScrew.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("G", Thread.CurrentThread.CurrentUICulture);

            // package old values
            this.oCycleStart.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            this.oMinTorque.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            this.oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            this.oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
            // An out-of-range or unconvertible DF_UnitOfMeasure falls back to unit 0. Because
            // _intialize is still true, the resulting SelectedIndexChanged returns without
            // converting.
            try { this.oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure); }
            catch { this.oUnitOfMeasure.SelectedIndex = 0; }
            // The selected unit becomes the base for later conversions.
            this._currentUnitMeasure = this.oUnitOfMeasure.SelectedIndex;

            CultureInfo UsCultureInfo = new CultureInfo("en-GB");
            // conv_0 is the coefficient of unit 0 and conv_1 that of the selected unit.
            // ApplyUnitOfMeasureOnlyLabels divides the texts by conv_0 and rescales the limits
            // from unit 0 to the selected unit.
            Double conv_0 = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), UsCultureInfo);
            Double conv_1 = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), UsCultureInfo);

            // set coefficient labels
            this.ApplyUnitOfMeasureOnlyLabels(conv_1, conv_0);
        }

        private void ShowNewPset_DELTA()
        {
            Double cycle_start = 0, min_torque = 0, max_torque = 0, change_screw_torque = 0;
            // Fills a new Delta pset from the parent's strategy defaults. Cycle start and minimum
            // torque both get cycle_start; maximum torque and change screw both get max_torque.
            // The "F" format uses the culture's default decimal digits, and the Tags hold the
            // unrounded defaults. When GetStrategyDefaultValues returns false, the texts keep
            // their designer values and all four Tags are 0.0.
            if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).GetStrategyDefaultValues(out cycle_start, out min_torque, out max_torque, out change_screw_torque))
            {
                this.oCycleStart.Text = this.oMinTorque.Text = cycle_start.ToString("F", Thread.CurrentThread.CurrentUICulture);
                this.oMaxTorque.Text = this.oChangeScrew.Text = max_torque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                // package old values
                this.oCycleStart.Tag = this.oMinTorque.Tag = cycle_start;
                this.oMaxTorque.Tag = this.oChangeScrew.Tag = max_torque;
            }
            else
                this.oCycleStart.Tag = this.oMinTorque.Tag = this.oMaxTorque.Tag = this.oChangeScrew.Tag = (Double)0;
        }

        /// <summary>
        /// Shows an existing Dwta pset. In utilization mode above 0 the parent fixes the limits and
        /// the unit, and SetTorqueLimits must come before SetParamValues so the conversion sees the
        /// new bounds.
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                this.SetTorqueLimits(true);
                this.SetParamValues();
            }
            else
            {
                // Mode 0 follows the Delta path with two-decimal texts, adds the correction
                // coefficient, and leaves the combo usable for unit changes.
                this.oCycleStart.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMinTorque.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // package old values
                this.oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
                this.oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
                this.oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
                this.oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
                this.oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
                this._currentUnitMeasure = this.oUnitOfMeasure.SelectedIndex;

                CultureInfo UsCultureInfo = new CultureInfo("en-GB");
                // Same label conversion as in ShowExistingPset_DELTA, from unit 0 to the selected
                // unit.
                Double conv_0 = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), UsCultureInfo);
                Double conv_1 = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), UsCultureInfo);
                // set coefficient labels
                this.ApplyUnitOfMeasureOnlyLabels(conv_1, conv_0);
            }
        }

        /// <summary>
        /// Sets limits first. Cycle start and minimum torque then take the new lower bound, and
        /// maximum torque and change screw take the parent's GetNominalTorque for the coefficient
        /// currently in the text box. It runs for every utilization mode, so the combo is hidden
        /// for any new Dwta pset.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            this.SetTorqueLimits(true);
            this.oMinTorque.Text = this.oCycleStart.Text = this.oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oChangeScrew.Text = this.oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).GetNominalTorque(this.TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// apply unit of measure from the combobox for the torque paramers
        /// conversion pattern: [new_value = value * coeffConvAct / coeffConvOld]
        /// </summary>
        /// <param name="coeffConvAct">gpz unit of measure coefficient (new)</param>
        /// <param name="coeffConvOld">gpz unit of measure coefficient (old)</param>
        private void ApplyUnitOfMeasure(Double coeffConvAct, Double coeffConvOld)
        {
            // verbose log
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            // Only Delta parents and Dwta parents in mode 0 are converted; in any other case only
            // the two log lines are written.
            if ((this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) 
                || (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) 
                    && ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                Double value, newValue, oldVal;
                string deGbCurrDecimalSep = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string currUICultureDecimsalSep = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                #region APPLY TO TORQUE CYCLE START CONTROL

                // A nonblank Tag holds the full-precision value from the last load or conversion.
                // If it rounds to the number shown, the user has not retyped the value, and the
                // Tag is converted instead of the rounded text, so repeated switches do not drift.
                // Example: Tag 10.126 shows 10.13; old coefficient 1 and new 2 give Tag 20.252 and
                // text 20.25, and switching back gives 10.126 again.
                if (!string.IsNullOrEmpty(this.oCycleStart.Tag.ToString()))
                {
                    Double oldVal1 = Math.Round(Convert.ToDouble(this.oCycleStart.Tag), 2);
                    // current value is different from the tag one?
                    oldVal = Convert.ToDouble(this.oCycleStart.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture);
                    if (oldVal1 == oldVal)
                    {
                        // take the max decimals for calculation
                        value = Convert.ToDouble(this.oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // use the current value
                        value = Convert.ToDouble(this.oCycleStart.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    // Reached only when the Tag's string form is blank, so the typed text is
                    // converted.
                    value = Convert.ToDouble(this.oCycleStart.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // save package values for further conversions
                this.oCycleStart.Tag = coeffConvAct * value;

                // The Tag keeps the unrounded converted value while the text gets two decimals.
                // The comparison above checks this pair on the next switch.
                newValue = Math.Round((coeffConvAct * value), 2);
                // set converted value
                this.oCycleStart.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                // With nothing selected, the field's unit text is left as it was.
                if (this.oUnitOfMeasure.SelectedIndex != -1)
                    this.oCycleStart.UnitOfMeasure = this.oUnitOfMeasure.Text;

                // conversion limits for the current value
                value = Convert.ToDouble(this.oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                // The limits are rescaled by the same ratio without rounding. Example: 0.01 and
                // 99999.99 with old 1 and new 2 become 0.02 and 199999.98, so CheckSettings keeps
                // checking the same range expressed in the new unit.
                newValue = coeffConvAct * value;
                this.oCycleStart.ValueMajorEqual = newValue;

                value = Convert.ToDouble(this.oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oCycleStart.ValueMinorEqual = newValue;

                #endregion APPLY TO TORQUE CYCLE START CONTROL
                #region APPLY TO TORQUE MIN TORQUE CONTROL

                // Same Tag-or-text choice, rounding and limit scaling as for the cycle start
                // field.
                if (!string.IsNullOrEmpty(this.oMinTorque.Tag.ToString()))
                {
                    Double oldVal1 = Math.Round(Convert.ToDouble(this.oMinTorque.Tag), 2);
                    // current value is different from the tag one?
                    oldVal = Convert.ToDouble(this.oMinTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture);
                    if (oldVal1 == oldVal)
                    {
                        // take the max decimals for calculation
                        value = Convert.ToDouble(this.oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // use the current value
                        value = Convert.ToDouble(this.oMinTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oMinTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // save package values for further conversions
                this.oMinTorque.Tag = coeffConvAct * value;

                newValue = Math.Round((coeffConvAct * value), 2);
                // set converted value
                this.oMinTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                if (this.oUnitOfMeasure.SelectedIndex != -1)
                    this.oMinTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;
                // conversion limits for the current value
                value = Convert.ToDouble(this.oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMinTorque.ValueMajorEqual = newValue;

                value = Convert.ToDouble(this.oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMinTorque.ValueMinorEqual = newValue;

                #endregion APPLY TO TORQUE MIN TORQUE CONTROL
                #region APPLY TO TORQUE MAX TORQUE CONTROL

                // Same steps for the maximum torque field.
                if (!string.IsNullOrEmpty(this.oMaxTorque.Tag.ToString()))
                {
                    Double oldVal1 = Math.Round(Convert.ToDouble(this.oMaxTorque.Tag), 2);
                    // current value is different from the tag one?
                    oldVal = Convert.ToDouble(this.oMaxTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture);
                    if (oldVal1 == oldVal)
                    {
                        // take the max decimals for calculation
                        value = Convert.ToDouble(this.oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // use the current value
                        value = Convert.ToDouble(this.oMaxTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oMaxTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // save package values for further conversions
                this.oMaxTorque.Tag = coeffConvAct * value;

                newValue = Math.Round((coeffConvAct * value), 2);
                // set converted value
                this.oMaxTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                if (this.oUnitOfMeasure.SelectedIndex != -1)
                    this.oMaxTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;
                // conversion limits for the current value
                value = Convert.ToDouble(this.oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMaxTorque.ValueMajorEqual = newValue;

                value = Convert.ToDouble(this.oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oMaxTorque.ValueMinorEqual = newValue;

                #endregion APPLY TO TORQUE MAX TORQUE CONTROL
                #region APPLY TO TORQUE CHANGE SCREW CONTROL

                // Same steps for the change screw field.
                if (!string.IsNullOrEmpty(this.oChangeScrew.Tag.ToString()))
                {
                    Double oldVal1 = Math.Round(Convert.ToDouble(this.oChangeScrew.Tag), 2);
                    // current value is different from the tag one?
                    oldVal = Convert.ToDouble(this.oChangeScrew.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture);
                    if (oldVal1 == oldVal)
                    {
                        // take the max decimals for calculation
                        value = Convert.ToDouble(this.oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // use the current value
                        value = Convert.ToDouble(this.oChangeScrew.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    value = Convert.ToDouble(this.oChangeScrew.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // save package values for further conversions
                this.oChangeScrew.Tag = coeffConvAct * value;

                newValue = Math.Round((coeffConvAct * value), 2);
                // set converted value
                this.oChangeScrew.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
                if (this.oUnitOfMeasure.SelectedIndex != -1)
                    this.oChangeScrew.UnitOfMeasure = this.oUnitOfMeasure.Text;
                // conversion limits for the current value
                value = Convert.ToDouble(this.oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oChangeScrew.ValueMajorEqual = newValue;

                value = Convert.ToDouble(this.oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                newValue = coeffConvAct * value;
                this.oChangeScrew.ValueMinorEqual = newValue;

                #endregion APPLY TO TORQUE CHANGE SCREW CONTROL
            }

            // write log message
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }


        /// <summary>
        /// apply unit of measure from the combobox to the torque paramers TO LABELS ONLY
        /// conversion pattern: [new_value = value * coeffConvAct / coeffConvOld]
        /// </summary>
        /// <param name="coeffConvAct">gpz unit of measure coefficient (new)</param>
        /// <param name="coeffConvOld">gpz unit of measure coefficient (old)</param>
        private void ApplyUnitOfMeasureOnlyLabels(Double coeffConvAct, Double coeffConvOld)
        {
            // verbose log
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }
            Double value, newValue;
            string deGbCurrDecimalSep = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string currUICultureDecimsalSep = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;


            #region APPLY TO TORQUE CYCLE START CONTROL

            // Here the text is only divided by coeffConvOld and rounded to two decimals.
            // coeffConvAct is not applied to the text, and the Tags are left untouched. Example:
            // text 12.345 with coeffConvOld 1 shows 12.35.
            value = Convert.ToDouble(this.oCycleStart.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            // set converted value
            this.oCycleStart.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oCycleStart.UnitOfMeasure = this.oUnitOfMeasure.Text;
            // conversion limits for the current value
            value = Convert.ToDouble(this.oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Unlike the text, the limits are scaled by coeffConvAct / coeffConvOld. The callers
            // pass the selected unit's coefficient as coeffConvAct and unit 0's as coeffConvOld.
            newValue = coeffConvAct * value;
            this.oCycleStart.ValueMajorEqual = newValue;

            value = Convert.ToDouble(this.oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oCycleStart.ValueMinorEqual = newValue;

            #endregion APPLY TO TORQUE CYCLE START CONTROL
            #region APPLY TO TORQUE MIN TORQUE CONTROL

            // Same text division and limit scaling as for cycle start.
            value = Convert.ToDouble(this.oMinTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            // set converted value
            this.oMinTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oMinTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;
            // conversion limits for the current value
            value = Convert.ToDouble(this.oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMinTorque.ValueMajorEqual = newValue;

            value = Convert.ToDouble(this.oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMinTorque.ValueMinorEqual = newValue;

            #endregion APPLY TO TORQUE MIN TORQUE CONTROL
            #region APPLY TO TORQUE MAX TORQUE CONTROL

            // Same steps for the maximum torque field.
            value = Convert.ToDouble(this.oMaxTorque.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            // set converted value
            this.oMaxTorque.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oMaxTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;
            // conversion limits for the current value
            value = Convert.ToDouble(this.oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMaxTorque.ValueMajorEqual = newValue;

            value = Convert.ToDouble(this.oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oMaxTorque.ValueMinorEqual = newValue;

            #endregion APPLY TO TORQUE MAX TORQUE CONTROL
            #region APPLY TO TORQUE CHANGE SCREW CONTROL

            // Same steps for the change screw field.
            value = Convert.ToDouble(this.oChangeScrew.Text.Replace(deGbCurrDecimalSep, currUICultureDecimsalSep), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = Math.Round(value, 2);
            // set converted value
            this.oChangeScrew.Text = newValue.ToString(Thread.CurrentThread.CurrentUICulture);
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oChangeScrew.UnitOfMeasure = this.oUnitOfMeasure.Text;
            // conversion limits for the current value
            value = Convert.ToDouble(this.oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oChangeScrew.ValueMajorEqual = newValue;

            value = Convert.ToDouble(this.oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            newValue = coeffConvAct * value;
            this.oChangeScrew.ValueMinorEqual = newValue;

            #endregion APPLY TO TORQUE CHANGE SCREW CONTROL

            // write log message
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first problem. It marks the
        /// offending field, or both fields of a broken ordering, through oErrorProvider with the
        /// field's own ErrorMessage. It returns true only when nothing was flagged.
        /// </summary>
        internal bool CheckSettings()
        {
            Boolean retVal = true;
            
            // Earlier icons are removed first, so only the current problem is shown.
            this.oErrorProvider.Clear();

            if (this.oCycleStart.Text.Trim().Equals(""))
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                // The same four ErrorProvider steps repeat for each failing check below.
                // BlinkIfDifferentError makes the icon blink only when the error text changes.
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oCycleStart.ValueMajorEqual ||
                    Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oCycleStart.ValueMinorEqual)
            {
                // ValueMajorEqual is the inclusive lower bound and ValueMinorEqual the inclusive
                // upper bound. With the designer range 0.01 to 99999.99, for example, 0.01 passes
                // and 0 fails.
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }
            else if (this.oMinTorque.Text.Trim().Equals(""))
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinTorque.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinTorque.ValueMinorEqual)
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (this.oMaxTorque.Text.Trim().Equals(""))
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMaxTorque.ValueMajorEqual ||
                     Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMaxTorque.ValueMinorEqual)
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (this.oChangeScrew.Text.Trim().Equals(""))
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oChangeScrew.ValueMajorEqual ||
                     Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oChangeScrew.ValueMinorEqual)
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (this.oTorqueCorrectionCoefficient.Visible && this.oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // Reached only while the coefficient field is Visible, so Delta parents, where
                // Load hides it, skip both coefficient checks.
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (this.oTorqueCorrectionCoefficient.Visible && (Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oTorqueCorrectionCoefficient.ValueMajorEqual
                    || Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oTorqueCorrectionCoefficient.ValueMinorEqual))
            {
                retVal = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else
            {
                // Once every field is in range, the four values must not decrease: cycle start ≤
                // minimum ≤ maximum ≤ change screw, with equal values allowed. Example: cycle
                // start 5 and minimum 3 flags both fields and returns false.
                if(Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    retVal = false;
                    this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                    this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
                    this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                    this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
                }
                else if (Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    retVal = false;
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
                    retVal = false;
                    this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                    this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
                    this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                    this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
                }
            }

            // In oUnitOfMeasure_SelectedIndexChanged this result also decides whether a unit
            // change is applied or reverted.
            return retVal;
        }



        #endregion IHM PRIVATI
        
        #region IHM PUBBLICI

        #endregion IHM PUBBLICI

        #endregion Metodi
    }
}
