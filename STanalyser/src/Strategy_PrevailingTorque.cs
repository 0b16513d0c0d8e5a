/*
 * Shows, checks and converts the settings of the prevailing-torque strategy inside a panel hosted
 * by a PsetDetailsCtrl_Delta. Load fills the unit combo, then writes either the stored pset row or
 * the parent's defaults into the boxes, then enables and fills the angle and CM/CMK fields from
 * the parent's check type and test type. A flag set in the constructor keeps change notifications
 * quiet until Load ends; after that every edit asks the parent to enable its action button.
 * Changing the unit rescales the five torque-valued boxes and their bounds. Each box keeps a
 * full-precision copy in its Tag while its text shows two decimals. CheckSettings must pass before
 * a unit switch, and the typed getters assume it has passed, since they parse the texts and throw
 * on empty ones.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using BaseObjectsUIBLM;

namespace STanalyser
{
    /// <summary>
    /// Settings panel for the prevailing-torque strategy. The parent is set through
    /// ParentUserCtrlDelta and must be there before Load, because loading, validation and every
    /// change handler cast it or test its type. Five fields carry torque values and follow the
    /// selected unit: cycle start, start final angle, min torque, max torque and change screw.
    /// Start final angle counts as one of them here: it is unit-converted and ordered between cycle
    /// start and min torque.
    /// </summary>
    public class Strategy_PrevailingTorque : UserControl
    {
        #region DECLARATIONS

        /// <summary>
        /// True while an existing pset is being loaded. TextChanged and SelectedIndexChanged do
        /// nothing during that time. Load clears it at the end.
        /// </summary>
        bool _intialize;
        /// <summary>
        /// Combo index of the unit the torque texts are currently written in. The unit handler
        /// reads it as the "old" unit before updating it. When validation fails, the handler puts
        /// the combo back to this index.
        /// </summary>
        int _currentUnitMeasure;
        /// <summary>
        /// Declared as UserControl, but only ParentUserCtrlDelta assigns it a value (after a cast
        /// to PsetDetailsCtrl_Delta) and the constructor sets it to null. Every member that uses it
        /// either casts it back or tests its exact type, so it must be set before the control
        /// loads.
        /// </summary>
        System.Windows.Forms.UserControl _parentUserCtrl;
        /// <summary>
        /// The UI culture's decimal separator, captured once in the constructor. The Manage methods
        /// use it to turn comma-written designer defaults and formatted bounds into text that the
        /// UI-culture parsers in CheckSettings and the getters accept.
        /// </summary>
        string _decimalSeparator;

        /// <summary>
        /// Container for designer components. The ErrorProvider is created into it, so Dispose
        /// releases the provider through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four CM/CMK boxes declared here and below share the same designer setup: Tag and
        /// Value "1,67", bounds 0.01..99999.99 and two decimals. CheckSettings tests them only
        /// while they are Visible. The Manage methods decide their Enabled state and fill them when
        /// empty.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMKAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMAngle;
        private System.Windows.Forms.Label oLabelMinCMKAngle;
        private System.Windows.Forms.Label oLabelMinCMAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMK;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCM;
        private System.Windows.Forms.Label oLabelMinCMK;
        private System.Windows.Forms.Label oLabelMinCM;
        /// <summary>
        /// Integer box limited to 0..9999. ManageAngleParameters fills it from min angle when it is
        /// empty, and CheckSettings requires min angle ≤ target angle ≤ max angle.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTargetAngle;
        private System.Windows.Forms.Label oLabelTargetAngle;
        /// <summary>
        /// Its designer Tag is the string "1000". ManageAngleParameters uses it as the default for
        /// an empty or disabled box and parses it with Convert.ToInt32 when comparing it with the
        /// target angle.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxAngle;
        private System.Windows.Forms.Label oLabelMaxAngle;
        /// <summary>
        /// Integer box. ManageAngleParameters forces it to "0" whenever it is disabled.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinAngle;
        private System.Windows.Forms.Label oLabelMinAngle;
        /// <summary>
        /// When disabled, ManageAngleParameters writes its lower bound into it and CheckSettings
        /// skips the cycle-start ordering test. Its range test and its comparison with min torque
        /// still run.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oStartFinalAngle;
        private System.Windows.Forms.Label oLabelStartFinalAngle;
        private System.Windows.Forms.Label oLabelAngleCorrectionCoefficientUM;
        /// <summary>
        /// Integer box limited to 0..9999 and read as Int16. A unit switch leaves it untouched.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private System.Windows.Forms.Label olabelAngleCorrectionCoefficient;
        /// <summary>
        /// Decimal box with two decimals and bounds 0.1..999.99. A unit switch never rescales its
        /// value or its bounds.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label oLabelTorqueCoefficient;
        /// <summary>
        /// DropDownList style, so the selection can only be one of the items LoadUnitOfMeasures
        /// adds. The selected index is the unit number used in resource keys and in the saved pset.
        /// </summary>
        private System.Windows.Forms.ComboBox oUnitOfMeasure;
        /// <summary>
        /// First link of the torque ordering chain. ManageAngleParameters copies its text into
        /// start final angle when that box is empty or holds a smaller value.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxTorque;
        private System.Windows.Forms.Label oLabelUnitOfMeasure;
        /// <summary>
        /// One provider serves every box. CheckSettings clears it on each call and then puts an
        /// icon on the failing box, or on both boxes of a failing pair.
        /// </summary>
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        /// <summary>
        /// Last link of the torque ordering chain: CheckSettings requires it to be at least max
        /// torque.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oChangeScrew;
        private System.Windows.Forms.Label oLabelChangeScrew;
        private System.Windows.Forms.Label oLabelCycleStart;
        private System.Windows.Forms.Label oLabelMaxTorque;
        private System.Windows.Forms.Label oLabelMinTorque;
        private System.Windows.Forms.PictureBox pictureBoxStrategy;

        /// <summary>
        /// The cast throws InvalidCastException for any control type other than
        /// PsetDetailsCtrl_Delta. A null passes the cast, but Load then fails on it.
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            set { this._parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }

        /// <summary>
        /// True from construction with an existing pset until Load ends. It is false afterwards,
        /// and always false for a new pset.
        /// </summary>
        internal bool Initialize
        {
            get { return _intialize; }
        }

        /// <summary>
        /// Parsed with the UI culture, which is also the culture the texts are written in. Empty or
        /// non-numeric text throws, so CheckSettings should pass first. The value is in the unit
        /// selected in the combo, not converted back.
        /// </summary>
        internal double CycleStart
        {
            get { return Convert.ToDouble(this.oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Parsed the same way as CycleStart and returned in the unit selected in the combo. The
        /// getter does not call CheckSettings itself.
        /// </summary>
        internal double StartFinalAngle
        {
            get { return Convert.ToDouble(this.oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Together with MaxTorque, it is held to min ≤ max by CheckSettings. Both values are
        /// returned in the displayed unit.
        /// </summary>
        internal double MinTorque
        {
            get { return Convert.ToDouble(this.oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        internal double MaxTorque
        {
            get { return Convert.ToDouble(this.oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Parsed with the thread's current culture, since no provider is given. The designer
        /// bounds of 0..9999, checked in CheckSettings, keep a validated value inside Int16.
        /// </summary>
        internal Int16 MinAngle
        {
            get { return Convert.ToInt16(this.oMinAngle.Text); }
        }

        /// <summary>
        /// Same Int16 parse as MinAngle. A text with a fractional part, such as "12.5", makes the
        /// parse throw, because integer parsing accepts no decimals.
        /// </summary>
        internal Int16 TargetAngle
        {
            get { return Convert.ToInt16(this.oTargetAngle.Text); }
        }

        internal Int16 MaxAngle
        {
            get { return Convert.ToInt16(this.oMaxAngle.Text); }
        }

        /// <summary>
        /// Not part of the unit conversion, so this value means the same thing whichever unit is
        /// selected.
        /// </summary>
        internal double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// One of the five rescaled fields, so the value follows the combo. CheckSettings requires
        /// it to be at least max torque.
        /// </summary>
        internal double ChangeScrew
        {
            get { return Convert.ToDouble(this.oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Integer-only box with bounds 0..9999, so a text that passed CheckSettings fits Int16.
        /// </summary>
        internal Int16 AngleCorrectionCoefficient
        {
            get { return Convert.ToInt16(this.oAngleCorrectionCoefficient.Text); }
        }

        /// <summary>
        /// The selected index doubles as the n in the IDS_UNIT_MEASURE_n resource keys. It reads 0
        /// when nothing is selected. Indexes run 0..8, or 0..10 when the two extra units are
        /// listed, so the byte conversion cannot overflow.
        /// </summary>
        internal byte UnitOfMeasure
        {
            get
            {
                byte val = 0; // "N·m"
                // The index is -1 before LoadUnitOfMeasures has selected an item, so a read made
                // before Load reports unit 0.
                if (this.oUnitOfMeasure.SelectedIndex != -1)
                    val = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                return val;
            }
        }

        /// <summary>
        /// CM/CMK minima are parsed like the torque values but are never unit-converted.
        /// </summary>
        internal double MinCm
        {
            get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        /// <summary>
        /// Like MinCm, an empty text throws here. ManageCmCmkParameters fills every empty CM/CMK
        /// box from its Tag during Load, so afterwards a box can only be empty if the user clears
        /// it.
        /// </summary>
        internal double MinCmk
        {
            get { return Convert.ToDouble(oMinCMK.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        internal double MinCmAngle
        {
            get { return Convert.ToDouble(oMinCMAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        internal double MinCmkAngle
        {
            get { return Convert.ToDouble(oMinCMKAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        #endregion



        #region CONSTRUCTORS

        /// <summary>
        /// Pass intialize = true to show an existing pset; edits are then not reported until Load
        /// completes. Pass false for a new pset. In that case the values written during loading
        /// already notify the parent.
        /// </summary>
        public Strategy_PrevailingTorque(bool intialize)
        {
            // Builds the controls with the designer bounds, Tags and event hookups that the fields
            // below and the Load sequence depend on.
            InitializeComponent();
            // Must be replaced through ParentUserCtrlDelta before the control loads. Load, the
            // change handlers and both Manage methods dereference it.
            this._parentUserCtrl = null;
            this._intialize = intialize;
            // Index 0 matches the item that LoadUnitOfMeasures selects first, so the first
            // conversion starts from unit 0 unless ShowExistingPset records a saved unit instead.
            this._currentUnitMeasure = 0;
            // Read once. The default strings written with a comma ("1,67") are turned into this
            // separator before they are parsed in the UI culture.
            this._decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        }

        #endregion



        #region METHODS

        /// <summary>
        /// The order matters. The combo must hold its items and index 0 before a saved unit can be
        /// selected. Values must be shown before ManageAngleParameters, which reads cycle start and
        /// min angle. ManageCmCmkParameters runs last, so its Enabled states override the CM/CMK
        /// ones set just before.
        /// </summary>
        private void Strategy_PrevailingTorque_Load(object sender, EventArgs e)
        {
            // Logging is optional here and in the conversion methods: a message is written only
            // when StartSTanalyserManagement.LogEnabled is set.
            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for PREVAILING TORQUE strategy ...");

            // Fill in combo of unit of measures
            LoadUnitOfMeasures();
            // Init status bar of all norvorio user controls of this page
            InitStatusBarMessages();

            // Show a pset configuration
            if (this._intialize)
                ShowExistingPset();
            else
                ShowNewPset();

            // Manage angle parameters
            ManageAngleParameters();
            // Manage CM/CMK parameters
            ManageCmCmkParameters();

            // Cleared last so that the text and combo changes made while loading are not reported
            // as user edits. From here on, every edit enables the parent's action button.
            this._intialize = false;
            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this)+ " - User control for PREVAILING TORQUE strategy loaded!");
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            // An edit is reported only after loading, and the handlers below share this rule. The
            // exact-type test does not match a subclass of PsetDetailsCtrl_Delta.
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oStartFinalAngle_TextChanged(object sender, EventArgs e)
        {
            // A call to ManageAngleParameters made after Load also reaches this handler, because
            // that method rewrites start final angle. Since TextChanged fires only when the text
            // actually differs, an unchanged value does not mark the pset as changed.
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            // ApplyUnitOfMeasure also writes this box during a unit switch, so after Load a switch
            // is reported here as well as by the combo handler itself.
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMinAngle_TextChanged(object sender, EventArgs e)
        {
            // ManageAngleParameters writes "0" here when the box is disabled or empty. During Load
            // that write stays silent because the flag is still set.
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oTargetAngle_TextChanged(object sender, EventArgs e)
        {
            // Target angle can be filled from min angle by ManageAngleParameters. Such a write
            // counts as an edit only if it happens after Load.
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMaxAngle_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            // Both Manage methods write the CM/CMK boxes. During Load nothing is reported, since
            // Load clears the flag only after those methods have run.
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMinCMAngle_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = TextChanged
        /// </summary>
        private void oMinCMKAngle_TextChanged(object sender, EventArgs e)
        {
            if (this._intialize == false)
                if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
        }

        /// <summary>
        /// Event = SelectedIndexChanged
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Ignored while an existing pset loads. ShowExistingPset selects the saved unit and
            // rescales only the bounds itself.
            if (this._intialize == false)
            {
                // Converting parses every torque text, so a unit switch is allowed only when all
                // fields validate. Otherwise the previous unit is selected again.
                if (CheckSettings())
                {
                    // Conversion factors are resource strings parsed with en-GB, independent of
                    // the UI culture, so they must use '.' as the decimal point.
                    CultureInfo ci = new CultureInfo("en-GB");
                    // Builds the key IDS_UNIT_MEASURE_<index>_CONV, for example
                    // IDS_UNIT_MEASURE_3_CONV for index 3. Combo order must therefore follow the
                    // resource numbering.
                    double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
                    // The old coefficient comes from the index recorded before this event.
                    // Example: moving from index 0 to index 2 divides each torque value by the
                    // index-0 coefficient and multiplies it by the index-2 one.
                    double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this._currentUnitMeasure.ToString().Trim() + "_CONV"), ci);
                    // Rewrites the five torque texts, Tags, bounds and unit labels. The text
                    // writes raise TextChanged, whose handlers also report the edit.
                    this.ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);

                    // Updated only after the conversion, which needs the old index.
                    this._currentUnitMeasure = this.oUnitOfMeasure.SelectedIndex;
                    // Same exact-type test as in the text handlers. The button is enabled even
                    // when the conversion left every digit as it was.
                    if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else
                {
                    // Setting SelectedIndex re-enters this handler. There CheckSettings fails
                    // again on the same texts, but the old and new index are now equal, so the
                    // re-entry stops after one level.
                    if(this._currentUnitMeasure != this.oUnitOfMeasure.SelectedIndex)
                        this.oUnitOfMeasure.SelectedIndex = this._currentUnitMeasure;
                }
            }
        }

        /// <summary>
        /// Item positions are the unit indexes used in resource keys, in the saved pset and by
        /// UnitOfMeasure, so a new unit can only be appended. The torque Tags are reset to numeric
        /// 0, replacing the designer's empty string, so ApplyUnitOfMeasure takes its Tag branch.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // Reset value of tag property
            this.oCycleStart.Tag = this.oStartFinalAngle.Tag = this.oMinTorque.Tag = this.oMaxTorque.Tag =
            this.oChangeScrew.Tag = 0;

            // Clearing first keeps each item's position equal to its unit number if Load runs
            // again on the same control.
            this.oUnitOfMeasure.Items.Clear();
            // Each item text comes from IDS_UNIT_MEASURE_n, and the conversion code looks up
            // IDS_UNIT_MEASURE_n_CONV for the same n. The two resource sets must therefore stay
            // aligned item by item.
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0")); // "N·m"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1")); // "mN·m"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2")); // "cN·m"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3")); // "lbf·in"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4")); // "kg·m"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5")); // "kgf·m"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6")); // "gf·m"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7")); // "gf·cm"
            this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8")); // "mdaN·m"
            // The last two units are listed only in transducer-table mode, or in application mode
            // when IsDSTxsTransducerManagedByDelta holds. A pset saved with index 9 or 10 falls
            // back to 0 in ShowExistingPset when they are missing.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.TransducerTable ||
                (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Application && Utilities.IsDSTxsTransducerManagedByDelta()))
            {
                // Appended after index 8, so these two units take indexes 9 and 10, which a pset
                // saved in another mode may already contain.
                this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9")); // "lbf·ft"
                this.oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10")); // "kN·m"

            }
            // This raises SelectedIndexChanged, because the index moves from -1 to 0. For an
            // existing pset the handler does nothing yet. For a new pset it runs with old and new
            // unit both 0, which leaves the values unchanged.
            this.oUnitOfMeasure.SelectedIndex = 0;
        }

        /// <summary>
        /// Init status bar messages
        /// </summary>
        private void InitStatusBarMessages()
        {
            // All fourteen text boxes share the single status label held by
            // StartSTanalyserManagement. The combo and the plain labels are not given one.
            this.oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oTargetAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCMAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            this.oMinCMKAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Runs while _intialize is true, so none of the assignments below mark the pset as changed
        /// or trigger a unit conversion.
        /// </summary>
        private void ShowExistingPset()
        {
            // Torque and coefficient texts are written with the UI culture, which the getters and
            // CheckSettings parse with.
            this.oCycleStart.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            this.oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString(Thread.CurrentThread.CurrentUICulture);
            this.oMinTorque.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            this.oMaxTorque.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            this.oChangeScrew.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            // Angles and the angle coefficient are integers, so they are written without decimals.
            this.oMinAngle.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
            this.oTargetAngle.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Target_Angle.ToString();
            this.oMaxAngle.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
            // Two decimals, matching the DecimalPlaces = 2 of these boxes.
            this.oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            // The CM/CMK minima are also written with "F2" to match their two-decimal boxes. No
            // unit switch ever rescales them.
            this.oMinCM.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oMinCMK.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oMinCMAngle.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            this.oMinCMKAngle.Text = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);

            // The Tags get the raw stored torque figures, not the rounded text, so the first unit
            // switch converts from full precision.
            this.oCycleStart.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            this.oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            this.oMinTorque.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            this.oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            this.oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            // A stored index outside the current item list (9 or 10 without the extra units) makes
            // the SelectedIndex setter throw. So does a value Convert.ToInt32 cannot handle. Both
            // cases fall back to index 0.
            try { this.oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)this._parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure); }
            catch { this.oUnitOfMeasure.SelectedIndex = 0; }
            // Must match the unit shown, so that the first user switch converts from the right
            // unit.
            this._currentUnitMeasure = this.oUnitOfMeasure.SelectedIndex;
            // The coefficients are parsed with en-GB, as in the unit handler, whatever the UI
            // culture is.
            CultureInfo ci = new CultureInfo("en-GB");
            // Unit 0 is the reference here: stored figures are divided by its coefficient, and the
            // selected unit's coefficient only rescales the bounds.
            double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), ci); // "N·m" by default in DB
            // The try/catch above guarantees this is an index LoadUnitOfMeasures listed, so the
            // key refers to a unit present in the combo.
            double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + this.oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
            // This call leaves the Tags as set above.
            this.ApplyUnitOfMeasureOnlyLabels(coeffConvAct, coeffConvOld);
        }

        /// <summary>
        /// Fills a new pset from the parent's strategy defaults. This runs with _intialize false,
        /// so the texts written here already notify the parent.
        /// </summary>
        private void ShowNewPset()
        {
            // Starting values only. If GetStrategyDefaultValues returns false, they are not
            // written anywhere.
            double minTorque = 0;
            double maxTorque = 0;
            double cycleStart = 0;
            double startFinalAngle = 0;
            // The parent fills all four values through out arguments, in the order min torque,
            // cycle start, max torque, start final angle, and its return value tells whether
            // defaults exist.
            if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).GetStrategyDefaultValues(out minTorque, out cycleStart, out maxTorque, out startFinalAngle))
            {
                // Cycle start, start final angle and min torque all take the min-torque default;
                // change screw and max torque take the max-torque one. Equal neighbours pass
                // CheckSettings, which rejects only strictly greater values in the ordering
                // checks.
                this.oCycleStart.Text = this.oStartFinalAngle.Text = this.oMinTorque.Text = minTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                this.oChangeScrew.Text = this.oMaxTorque.Text = maxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                // Tags hold the unrounded defaults, while the "F" text shows the culture's default
                // number of decimals.
                this.oCycleStart.Tag = this.oStartFinalAngle.Tag = this.oMinTorque.Tag = minTorque;
                this.oChangeScrew.Tag = this.oMaxTorque.Tag = maxTorque;
            }
            else
            {
                // Without defaults the texts are left as they are, and the Tags stay numeric 0 as
                // set in LoadUnitOfMeasures.
                this.oCycleStart.Tag = this.oStartFinalAngle.Tag = this.oMinTorque.Tag = this.oMaxTorque.Tag =
                this.oChangeScrew.Tag = 0;
            }
        }

        /// <summary>
        /// Convert between units of measure
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            // Rescales the five torque fields and their bounds as value / coeffConvOld *
            // coeffConvAct. Example: 2.5 with old coefficient 1 and new coefficient 100 becomes
            // 250; switching back gives 250 / 100 * 1 = 2.5. Angle, coefficient and CM/CMK fields
            // are not touched. Every text is parsed, so CheckSettings must have passed.
            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            // in "N·m" by default in DB
            double value;
            // Reused for each field in turn: first the parsed text, then the rounded display
            // value, then each scaled bound.
            double valueConverted;

            // Both separators come from the same UI culture, so every Replace below returns the
            // text unchanged. Parsing therefore relies on the text already being written in that
            // culture.
            string stringDecimalSeparatorOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string stringDecimalSeparatorNew = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            #region **** Control "Cycle Start" ****

            // The Tag is "" only while the designer value is still in place. LoadUnitOfMeasures
            // replaces it with numeric 0 before any conversion, so after Load this branch is the
            // one taken.
            if (this.oCycleStart.Tag.ToString() != "") // in this case the type is Double
            {
                // The Tag keeps the value at full precision while Text shows it rounded to 2
                // decimals. A text still equal to the rounded Tag counts as unedited, so the Tag
                // is converted and rounding does not build up over repeated switches. An edited
                // text is converted as typed. Example: Tag 12.3456 shown as 12.35, old coefficient
                // 1, new 10: the Tag becomes 123.456 and the text 123.46, where converting the
                // text would give 123.5.
                double valueTagROU = Math.Round(Convert.ToDouble(this.oCycleStart.Tag), 2);
                // Parses the box text so it can be compared with the rounded Tag. A text last
                // written by this method comes from the same Math.Round result, so an untouched
                // text normally matches it.
                valueConverted = Convert.ToDouble(this.oCycleStart.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture);
                if (valueTagROU == valueConverted)
                    value = Convert.ToDouble(this.oCycleStart.Tag) / coeffConvOld;
                else
                    value = Convert.ToDouble(this.oCycleStart.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
            else
                value = Convert.ToDouble(this.oCycleStart.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Stored before rounding so that the next switch can reuse it.
            this.oCycleStart.Tag = coeffConvAct * value;
            // Rounded for display only. ToString without a format drops trailing zeros, so 2.50
            // shows as "2.5" and 3.00 shows as "3".
            valueConverted = Math.Round(coeffConvAct * value, 2);
            // Setting Text raises TextChanged, so after Load this write alone already marks the
            // pset as changed.
            this.oCycleStart.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oCycleStart.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // The bounds scale by the same factor and are not rounded, so CheckSettings keeps
            // comparing in the unit shown.
            valueConverted = coeffConvAct * value;
            // Lower bound after scaling. Example: 0.01 with an old coefficient of 1 and a new one
            // of 100 becomes 1, so 1 is the smallest text CheckSettings then accepts.
            this.oCycleStart.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            // Upper bound under the same factor: 99999.99 × 100 / 1 gives 9999999. The bounds keep
            // full precision, so a round trip through two units restores them up to floating-point
            // error.
            this.oCycleStart.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Start Final Angle" ****

            // Same Tag-or-Text rule and bound scaling as for cycle start, here and in the three
            // blocks below.
            if (this.oStartFinalAngle.Tag.ToString() != "") // in this case the type is Double
            {
                double valueTagROU = Math.Round(Convert.ToDouble(this.oStartFinalAngle.Tag), 2);
                valueConverted = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture);
                if (valueTagROU == valueConverted)
                    value = Convert.ToDouble(this.oStartFinalAngle.Tag) / coeffConvOld;
                else
                    value = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
            else
                value = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            this.oStartFinalAngle.Tag = coeffConvAct * value;
            valueConverted = Math.Round(coeffConvAct * value, 2);
            this.oStartFinalAngle.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oStartFinalAngle.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oStartFinalAngle.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oStartFinalAngle.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Min. Torque" ****

            // Each block works only on its own field, so the order of the five blocks does not
            // matter. With a positive conversion ratio, the ordering that CheckSettings enforced
            // before the switch still holds afterwards, within the two-decimal rounding of the
            // texts.
            if (this.oMinTorque.Tag.ToString() != "") // in this case the type is Double
            {
                double valueTagROU = Math.Round(Convert.ToDouble(this.oMinTorque.Tag), 2);
                valueConverted = Convert.ToDouble(this.oMinTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture);
                if (valueTagROU == valueConverted)
                    value = Convert.ToDouble(this.oMinTorque.Tag) / coeffConvOld;
                else
                    value = Convert.ToDouble(this.oMinTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
            else
                value = Convert.ToDouble(this.oMinTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            this.oMinTorque.Tag = coeffConvAct * value;
            valueConverted = Math.Round(coeffConvAct * value, 2);
            this.oMinTorque.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oMinTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMinTorque.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMinTorque.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Max. Torque" ****

            // If the text no longer matches its rounded Tag, the typed value is converted and the
            // old Tag is discarded and replaced by the new result.
            if (this.oMaxTorque.Tag.ToString() != "") // in this case the type is Double
            {
                double valueTagROU = Math.Round(Convert.ToDouble(this.oMaxTorque.Tag), 2);
                valueConverted = Convert.ToDouble(this.oMaxTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture);
                if (valueTagROU == valueConverted)
                    value = Convert.ToDouble(this.oMaxTorque.Tag) / coeffConvOld;
                else
                    value = Convert.ToDouble(this.oMaxTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
            else
                value = Convert.ToDouble(this.oMaxTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            this.oMaxTorque.Tag = coeffConvAct * value;
            valueConverted = Math.Round(coeffConvAct * value, 2);
            this.oMaxTorque.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oMaxTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMaxTorque.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMaxTorque.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Change Screw" ****

            // Example: a numeric Tag of 0 with a text of "0" takes the Tag path and stays 0 in
            // every unit.
            if (this.oChangeScrew.Tag.ToString() != "") // in this case the type is Double
            {
                double valueTagROU = Math.Round(Convert.ToDouble(this.oChangeScrew.Tag), 2);
                valueConverted = Convert.ToDouble(this.oChangeScrew.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture);
                if (valueTagROU == valueConverted)
                    value = Convert.ToDouble(this.oChangeScrew.Tag) / coeffConvOld;
                else
                    value = Convert.ToDouble(this.oChangeScrew.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
            else
                value = Convert.ToDouble(this.oChangeScrew.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            this.oChangeScrew.Tag = coeffConvAct * value;
            valueConverted = Math.Round(coeffConvAct * value, 2);
            this.oChangeScrew.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oChangeScrew.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oChangeScrew.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oChangeScrew.ValueMinorEqual = valueConverted;

            #endregion

            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        /// <summary>
        /// Sets the conversion only for the labels of current controls (to be used only when a standard Pset is shown).
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            // Used when an existing pset is shown. The texts are only divided by coeffConvOld and
            // rounded to 2 decimals, not multiplied by coeffConvAct, and the Tags are left alone.
            // The bounds and unit labels move to the coeffConvAct unit.
            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            // in "N·m" by default in DB
            double value;
            double valueConverted;

            // Same-culture separators as in ApplyUnitOfMeasure, so these Replace calls also return
            // the texts unchanged.
            string stringDecimalSeparatorOld = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string stringDecimalSeparatorNew = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            #region **** Control "Cycle Start" ****

            // Example, assuming a unit-0 coefficient of 1: a stored 12.345 shows as 12.35 while
            // the Tag keeps 12.345. ApplyUnitOfMeasure later sees the text as untouched and
            // converts from 12.345.
            value = Convert.ToDouble(this.oCycleStart.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Rounding applies to the text only; the Tag set in ShowExistingPset keeps the raw
            // stored figure.
            valueConverted = Math.Round(value, 2);
            this.oCycleStart.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oCycleStart.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // The designer bounds are taken as unit 0 values and scaled to the selected unit.
            valueConverted = coeffConvAct * value;
            this.oCycleStart.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oCycleStart.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Start Final Angle" ****

            // Start final angle, min torque, max torque and change screw repeat the cycle start
            // steps exactly: the text is divided and rounded, the label is set and the bounds are
            // scaled.
            value = Convert.ToDouble(this.oStartFinalAngle.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = Math.Round(value, 2);
            this.oStartFinalAngle.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oStartFinalAngle.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oStartFinalAngle.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oStartFinalAngle.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Min. Torque" ****

            value = Convert.ToDouble(this.oMinTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = Math.Round(value, 2);
            this.oMinTorque.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oMinTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMinTorque.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMinTorque.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Max. Torque" ****

            value = Convert.ToDouble(this.oMaxTorque.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = Math.Round(value, 2);
            this.oMaxTorque.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oMaxTorque.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMaxTorque.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oMaxTorque.ValueMinorEqual = valueConverted;

            #endregion

            #region **** Control "Change Screw" ****

            value = Convert.ToDouble(this.oChangeScrew.Text.Replace(stringDecimalSeparatorOld, stringDecimalSeparatorNew), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = Math.Round(value, 2);
            this.oChangeScrew.Text = valueConverted.ToString(Thread.CurrentThread.CurrentUICulture);

            // Set current unit of measure
            if (this.oUnitOfMeasure.SelectedIndex != -1)
                this.oChangeScrew.UnitOfMeasure = this.oUnitOfMeasure.Text;

            // Set min/max
            value = Convert.ToDouble(this.oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oChangeScrew.ValueMajorEqual = valueConverted;
            value = Convert.ToDouble(this.oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            valueConverted = coeffConvAct * value;
            this.oChangeScrew.ValueMinorEqual = valueConverted;

            #endregion

            if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        /// <summary>
        /// Check the value inserted by User for each parameter.
        /// </summary>
        internal bool CheckSettings()
        {
            // Tests run in a fixed order inside one else-if chain and stop at the first failure.
            // Only that field, or both fields of a failing pair, get an error icon. Each empty
            // test comes before the parse of the same field, so Convert never sees an empty
            // string. Texts are expected to be numbers in the UI culture; other text makes Convert
            // throw.
            bool ok = true;
            // Removes icons left by an earlier call so that only the current failure shows.
            this.oErrorProvider.Clear();

            // Trim makes a text that holds only whitespace count as empty.
            if (this.oCycleStart.Text.Trim().Equals(""))
            {
                ok = false;
                // The icon blinks only when the error text of a control changes.
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // Every failing branch repeats these icon settings; only the control passed in
                // changes. BlinkStyle applies to the whole provider, so setting it again has no
                // effect on other boxes.
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                // The text shown is the box's own ErrorMessage, so an empty, out-of-range or
                // out-of-order value on the same box shows the same message.
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oCycleStart.ValueMajorEqual ||
                    Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oCycleStart.ValueMinorEqual)
            {
                // ValueMajorEqual is the lowest allowed value and ValueMinorEqual the highest,
                // both inclusive. For the torque fields they are in the selected unit because the
                // unit conversion rescales them.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oCycleStart, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oCycleStart, 4);
                this.oErrorProvider.SetError(this.oCycleStart, this.oCycleStart.ErrorMessage);
            }
            else if (this.oStartFinalAngle.Text.Trim().Equals(""))
            {
                // Start final angle goes through the empty and range tests even while disabled.
                // ManageAngleParameters keeps a disabled box at its lower bound, which passes
                // both.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, 4);
                this.oErrorProvider.SetError(this.oStartFinalAngle, this.oStartFinalAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oStartFinalAngle.ValueMajorEqual ||
                    Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oStartFinalAngle.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, 4);
                this.oErrorProvider.SetError(this.oStartFinalAngle, this.oStartFinalAngle.ErrorMessage);
            }
            else if (this.oMinTorque.Text.Trim().Equals(""))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinTorque.ValueMajorEqual ||
                    Convert.ToDouble(this.oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinTorque.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinTorque, 4);
                this.oErrorProvider.SetError(this.oMinTorque, this.oMinTorque.ErrorMessage);
            }
            else if (this.oMaxTorque.Text.Trim().Equals(""))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMaxTorque.ValueMajorEqual ||
                    Convert.ToDouble(this.oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMaxTorque.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
            }
            else if (this.oChangeScrew.Text.Trim().Equals(""))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oChangeScrew.ValueMajorEqual ||
                    Convert.ToDouble(this.oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oChangeScrew.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (this.oMinAngle.Text.Trim().Equals(""))
            {
                // The angle texts are parsed with Convert.ToInt32 in the current culture. A text
                // with a fractional part, such as "12.5", throws a FormatException instead of
                // failing the test.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinAngle, 4);
                this.oErrorProvider.SetError(this.oMinAngle, this.oMinAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(this.oMinAngle.Text.Trim()) < this.oMinAngle.ValueMajorEqual ||
                    Convert.ToInt32(this.oMinAngle.Text.Trim()) > this.oMinAngle.ValueMinorEqual)
            {
                // The angles and the angle coefficient are parsed as Int32 for the range test.
                // Holding them to 0..9999 is what lets the Int16 comparisons further down parse
                // without overflow.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinAngle, 4);
                this.oErrorProvider.SetError(this.oMinAngle, this.oMinAngle.ErrorMessage);
            }
            else if (this.oTargetAngle.Text.Trim().Equals(""))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTargetAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetAngle, 4);
                this.oErrorProvider.SetError(this.oTargetAngle, this.oTargetAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(this.oTargetAngle.Text.Trim()) < this.oTargetAngle.ValueMajorEqual ||
                    Convert.ToInt32(this.oTargetAngle.Text.Trim()) > this.oTargetAngle.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTargetAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetAngle, 4);
                this.oErrorProvider.SetError(this.oTargetAngle, this.oTargetAngle.ErrorMessage);
            }
            else if (this.oMaxAngle.Text.Trim().Equals(""))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxAngle, 4);
                this.oErrorProvider.SetError(this.oMaxAngle, this.oMaxAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(this.oMaxAngle.Text.Trim()) < this.oMaxAngle.ValueMajorEqual ||
                    Convert.ToInt32(this.oMaxAngle.Text.Trim()) > this.oMaxAngle.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxAngle, 4);
                this.oErrorProvider.SetError(this.oMaxAngle, this.oMaxAngle.ErrorMessage);
            }
            else if (this.oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The torque correction coefficient is a decimal value parsed in the UI culture.
                // Its 0.1..999.99 bounds are never rescaled by a unit switch.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oTorqueCorrectionCoefficient.ValueMajorEqual ||
                    Convert.ToDouble(this.oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oTorqueCorrectionCoefficient.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, this.oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (this.oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The angle correction coefficient is tested like the angles, as an integer within
                // 0..9999, but takes part in no ordering rule.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, this.oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToInt32(this.oAngleCorrectionCoefficient.Text.Trim()) < this.oAngleCorrectionCoefficient.ValueMajorEqual ||
                    Convert.ToInt32(this.oAngleCorrectionCoefficient.Text.Trim()) > this.oAngleCorrectionCoefficient.ValueMinorEqual)
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, 4);
                this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, this.oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (this.oMinCM.Visible && this.oMinCM.Text.Trim().Equals(""))
            {
                // The CM/CMK tests apply only while the field is Visible; the Enabled state set by
                // the Manage methods plays no part here.
                ok = false;
                // Visible reads false when the box or any of its parents is hidden, including
                // before the panel is shown. In that case the box's tests are skipped and its text
                // may stay unchecked.
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCM, 4);
                this.oErrorProvider.SetError(this.oMinCM, this.oMinCM.ErrorMessage);
            }
            else if (this.oMinCM.Visible && (Convert.ToDouble(this.oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCM.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCM.ValueMinorEqual))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCM, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCM, 4);
                this.oErrorProvider.SetError(this.oMinCM, this.oMinCM.ErrorMessage);
            }
            else if (this.oMinCMK.Visible && this.oMinCMK.Text.Trim().Equals(""))
            {
                // Each of the four CM/CMK boxes is tested first for emptiness and then for range.
                // No ordering is required between them.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMK, 4);
                this.oErrorProvider.SetError(this.oMinCMK, this.oMinCMK.ErrorMessage);
            }
            else if (this.oMinCMK.Visible && (Convert.ToDouble(this.oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCMK.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCMK.ValueMinorEqual))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMK, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMK, 4);
                this.oErrorProvider.SetError(this.oMinCMK, this.oMinCMK.ErrorMessage);
            }
            else if (this.oMinCMAngle.Visible && this.oMinCMAngle.Text.Trim().Equals(""))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMAngle, this.oMinCMAngle.ErrorMessage);
            }
            else if (this.oMinCMAngle.Visible && (Convert.ToDouble(this.oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCMAngle.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCMAngle.ValueMinorEqual))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMAngle, this.oMinCMAngle.ErrorMessage);
            }
            else if (this.oMinCMKAngle.Visible && this.oMinCMKAngle.Text.Trim().Equals(""))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMKAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMKAngle, this.oMinCMKAngle.ErrorMessage);
            }
            else if (this.oMinCMKAngle.Visible && (Convert.ToDouble(this.oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.oMinCMKAngle.ValueMajorEqual ||
                     Convert.ToDouble(this.oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.oMinCMKAngle.ValueMinorEqual))
            {
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinCMKAngle, 4);
                this.oErrorProvider.SetError(this.oMinCMKAngle, this.oMinCMKAngle.ErrorMessage);
            }
            else if (this.oStartFinalAngle.Enabled && Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // The ordering rules are reached only when every field passed its own tests: cycle
                // start ≤ start final angle (only while start final angle is enabled) ≤ min torque
                // ≤ max torque ≤ change screw, then min angle ≤ target angle ≤ max angle. Equal
                // values pass, and both fields of a failing pair get the icon.
                ok = false;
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
                // This pair is tested even while start final angle is disabled. Example: a
                // disabled box at 0.01 with min torque 5 passes, and min torque 0.01 also passes
                // because equal values are allowed.
                ok = false;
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
                // Example: min torque 10 with max torque 8 fails and puts icons on both boxes; 8
                // and 8 passes.
                ok = false;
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
                // A new pset gets max torque and change screw from the same default, so this pair
                // starts out equal and passes.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxTorque, 4);
                this.oErrorProvider.SetError(this.oMaxTorque, this.oMaxTorque.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oChangeScrew, 4);
                this.oErrorProvider.SetError(this.oChangeScrew, this.oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToInt16(this.oMinAngle.Text.Trim()) > Convert.ToInt16(this.oTargetAngle.Text.Trim()))
            {
                // The Int16 parse fits because the range tests above held these values to 0..9999.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oMinAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMinAngle, 4);
                this.oErrorProvider.SetError(this.oMinAngle, this.oMinAngle.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oTargetAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetAngle, 4);
                this.oErrorProvider.SetError(this.oTargetAngle, this.oTargetAngle.ErrorMessage);
            }
            else if (Convert.ToInt16(this.oTargetAngle.Text.Trim()) > Convert.ToInt16(this.oMaxAngle.Text.Trim()))
            {
                // Example: target 1200 with max 1000 fails. ManageAngleParameters avoids this for
                // an empty max angle by raising it to the target angle.
                ok = false;
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oTargetAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oTargetAngle, 4);
                this.oErrorProvider.SetError(this.oTargetAngle, this.oTargetAngle.ErrorMessage);
                this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oMaxAngle, 4);
                this.oErrorProvider.SetError(this.oMaxAngle, this.oMaxAngle.ErrorMessage);
            }

            // True only when no test failed.
            return ok;
        }

        /// <summary>
        /// Enables fields by the parent's check type, then gives each field a value. Disabled
        /// fields are reset to their defaults and enabled empty ones are filled. If none of the
        /// three check-type flags is set, Enabled stays as it was and only the filling runs. The
        /// fields are handled in dependency order, because target reads min angle and max angle
        /// reads target.
        /// </summary>
        internal void ManageAngleParameters()
        {
            // The exact-type test does nothing for a subclass of PsetDetailsCtrl_Delta.
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Enable/Disable
                if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsCheckTypeOnlyTorque)
                {
                    // In torque-only mode the angle fields are disabled here and then reset in the
                    // Initialize part below: min and target angle to 0, max angle to its Tag, and
                    // start final angle to its lower bound.
                    this.oStartFinalAngle.Enabled = false; 
                    this.oMinAngle.Enabled = false; 
                    this.oTargetAngle.Enabled = false; 
                    this.oMaxAngle.Enabled =  false;
                    // The CM/CMK states set in these branches hold only until
                    // ManageCmCmkParameters runs, which Load calls next.
                    this.oMinCMAngle.Enabled = false;
                    this.oMinCMKAngle.Enabled = false;
                    this.oMinCM.Enabled = true;
                    this.oMinCMK.Enabled = true;
                }
                else if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsCheckTypeOnlyAngle)
                {
                    // No branch touches cycle start, min torque, max torque or change screw. Only
                    // start final angle, the three angles and the four CM/CMK boxes change state.
                    this.oStartFinalAngle.Enabled = true; 
                    this.oMinAngle.Enabled = true; 
                    this.oMaxAngle.Enabled = true; 
                    this.oTargetAngle.Enabled = true;
                    this.oMinCMAngle.Enabled = true;
                    this.oMinCMKAngle.Enabled = true;
                    this.oMinCM.Enabled = false;
                    this.oMinCMK.Enabled = false;
                }
                else if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsCheckTypeTorqueAndAngle)
                {
                    this.oStartFinalAngle.Enabled = true; 
                    this.oMinAngle.Enabled = true; 
                    this.oTargetAngle.Enabled = true; 
                    this.oMaxAngle.Enabled = true;
                    this.oMinCMAngle.Enabled = true;
                    this.oMinCMKAngle.Enabled = true;
                    this.oMinCM.Enabled = true;
                    this.oMinCMK.Enabled = true;
                }

                // Initialize
                if (this.oStartFinalAngle.Enabled)
                {
                    // Start final angle must not be below cycle start. An empty field copies cycle
                    // start, and a smaller value is raised to it. With cycle start empty too, or
                    // with the field disabled, it takes its lower bound. The bound is formatted
                    // with the thread culture and any comma is swapped for the UI separator: 0.01
                    // may format as "0,01" and becomes "0.01" when the UI separator is a dot.
                    if (string.IsNullOrEmpty(this.oStartFinalAngle.Text.Trim()))
                    {
                        // The text is copied as is, so start final angle starts equal to cycle
                        // start, which the ordering check accepts.
                        if (! string.IsNullOrEmpty(this.oCycleStart.Text.Trim()))
                            this.oStartFinalAngle.Text = this.oCycleStart.Text;
                        else
                            this.oStartFinalAngle.Text = this.oStartFinalAngle.ValueMajorEqual.ToString().Replace(",",this._decimalSeparator);
                    }
                    else if (! string.IsNullOrEmpty(this.oCycleStart.Text.Trim()) &&
                        Convert.ToDouble(this.oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(this.oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                        this.oStartFinalAngle.Text = this.oCycleStart.Text;
                }
                else
                    this.oStartFinalAngle.Text = this.oStartFinalAngle.ValueMajorEqual.ToString().Replace(",", this._decimalSeparator);
                // A disabled min angle is forced to 0; an enabled empty one defaults to 0.
                if (this.oMinAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(this.oMinAngle.Text.Trim()))
                        this.oMinAngle.Text = "0";
                }
                else
                    this.oMinAngle.Text = "0";
                // An empty target angle copies min angle, which keeps min ≤ target; min angle has
                // just been filled above.
                if (this.oTargetAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(this.oTargetAngle.Text.Trim()))
                    {
                        if (! string.IsNullOrEmpty(this.oMinAngle.Text.Trim()))
                            this.oTargetAngle.Text = this.oMinAngle.Text;
                        else
                            this.oTargetAngle.Text = "0";
                    }
                }
                else
                    this.oTargetAngle.Text = "0";
                // An empty max angle takes the default in its Tag (designer value "1000"), or the
                // target angle when that is larger, which keeps target ≤ max. Example: target 1200
                // gives max 1200, target 90 gives 1000. A disabled max angle always gets the Tag
                // value.
                if (this.oMaxAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(this.oMaxAngle.Text.Trim()))
                    {
                        if (! string.IsNullOrEmpty(this.oTargetAngle.Text.Trim()))
                        {
                            // The Tag is the string "1000", and Convert.ToInt32 parses it for the
                            // comparison. Target angle is already non-empty here because of the
                            // check just above.
                            if (Convert.ToInt32(this.oTargetAngle.Text)>Convert.ToInt32(this.oMaxAngle.Tag))
                                this.oMaxAngle.Text = this.oTargetAngle.Text;
                            else
                                this.oMaxAngle.Text = this.oMaxAngle.Tag.ToString();
                        }
                        else
                            this.oMaxAngle.Text = this.oMaxAngle.Tag.ToString();
                    }
                }
                else
                    this.oMaxAngle.Text = this.oMaxAngle.Tag.ToString();
                // The CM/CMK defaults come from designer Tags written with a comma ("1,67"). The
                // comma is swapped for the UI separator so the text parses in CheckSettings; with
                // a dot separator this gives "1.67".
                if (this.oMinCMAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(this.oMinCMAngle.Text.Trim()))
                        this.oMinCMAngle.Text = this.oMinCMAngle.Tag.ToString().Replace(",", this._decimalSeparator);
                }
                else
                    this.oMinCMAngle.Text = this.oMinCMAngle.Tag.ToString().Replace(",", this._decimalSeparator);
                // Same pattern for each remaining CM/CMK box: a disabled box is reset to its Tag
                // default, and an enabled one is filled only when empty.
                if (this.oMinCMKAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(this.oMinCMKAngle.Text.Trim()))
                        this.oMinCMKAngle.Text = this.oMinCMKAngle.Tag.ToString().Replace(",", this._decimalSeparator);
                }
                else
                    this.oMinCMKAngle.Text = this.oMinCMKAngle.Tag.ToString().Replace(",", this._decimalSeparator);
                if (this.oMinCM.Enabled)
                {
                    if (string.IsNullOrEmpty(this.oMinCM.Text.Trim()))
                        this.oMinCM.Text = this.oMinCM.Tag.ToString().Replace(",", this._decimalSeparator);
                }
                else
                    this.oMinCM.Text = this.oMinCM.Tag.ToString().Replace(",", this._decimalSeparator);
                if (this.oMinCMK.Enabled)
                {
                    if (string.IsNullOrEmpty(this.oMinCMK.Text.Trim()))
                        this.oMinCMK.Text = this.oMinCMK.Tag.ToString().Replace(",", this._decimalSeparator);
                }
                else
                    this.oMinCMK.Text = this.oMinCMK.Tag.ToString().Replace(",", this._decimalSeparator);
            }
        }

        /// <summary>
        /// Enables the CM/CMK fields by test type. SPC disables all four. CmCmk enables the torque
        /// pair, the angle pair or both, by check type. With neither test type, the states from
        /// ManageAngleParameters stay. Afterwards only empty fields are filled from their Tags,
        /// enabled or not; a disabled field keeps any text it already has.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            // Same exact-type test as in ManageAngleParameters.
            if (this._parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Enable/Disable
                if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsTestTypeSPC)
                {
                    // SPC is tested first, so a parent that reports both test types gets all four
                    // boxes disabled.
                    this.oMinCM.Enabled = false;
                    this.oMinCMK.Enabled = false;
                    this.oMinCMAngle.Enabled = false;
                    this.oMinCMKAngle.Enabled = false;
                }
                else if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsTestTypeCmCmk)
                {
                    if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsCheckTypeOnlyTorque)
                    {
                        this.oMinCM.Enabled = true;
                        this.oMinCMK.Enabled = true;
                        this.oMinCMAngle.Enabled = false;
                        this.oMinCMKAngle.Enabled = false;
                    }
                    else if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsCheckTypeOnlyAngle)
                    {
                        this.oMinCM.Enabled = false;
                        this.oMinCMK.Enabled = false;
                        this.oMinCMAngle.Enabled = true;
                        this.oMinCMKAngle.Enabled = true;
                    }
                    else if (((PsetDetailsCtrl_Delta)this._parentUserCtrl).IsCheckTypeTorqueAndAngle)
                    {
                        this.oMinCM.Enabled = true;
                        this.oMinCMK.Enabled = true;
                        this.oMinCMAngle.Enabled = true;
                        this.oMinCMKAngle.Enabled = true;
                    }
                }

                // Initialize
                if (string.IsNullOrEmpty(this.oMinCM.Text.Trim()))
                    this.oMinCM.Text = this.oMinCM.Tag.ToString().Replace(",", this._decimalSeparator);
                if (string.IsNullOrEmpty(this.oMinCMK.Text.Trim()))
                    this.oMinCMK.Text = this.oMinCMK.Tag.ToString().Replace(",", this._decimalSeparator);
                if (string.IsNullOrEmpty(this.oMinCMAngle.Text.Trim()))
                    this.oMinCMAngle.Text = this.oMinCMAngle.Tag.ToString().Replace(",", this._decimalSeparator);
                if (string.IsNullOrEmpty(this.oMinCMKAngle.Text.Trim()))
                    this.oMinCMKAngle.Text = this.oMinCMKAngle.Tag.ToString().Replace(",", this._decimalSeparator);
            }
        }
        #endregion



        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the ErrorProvider, which InitializeComponent
            // created inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls that InitializeComponent added to this
            // panel.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Values the code relies on: torque fields are bounded 0.01..99999.99; angles and the
        /// angle coefficient 0..9999 with no decimals; the torque coefficient 0.1..999.99. The
        /// oMaxAngle Tag "1000" and the CM/CMK Tags "1,67" are read as defaults by the Manage
        /// methods. The empty torque Tags are replaced in LoadUnitOfMeasures.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_PrevailingTorque));
            this.oMinCMKAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCMAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMKAngle = new System.Windows.Forms.Label();
            this.oLabelMinCMAngle = new System.Windows.Forms.Label();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            this.oTargetAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTargetAngle = new System.Windows.Forms.Label();
            this.oMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMaxAngle = new System.Windows.Forms.Label();
            this.oMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinAngle = new System.Windows.Forms.Label();
            this.oStartFinalAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelStartFinalAngle = new System.Windows.Forms.Label();
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelChangeScrew = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            this.SuspendLayout();
            // 
            // oMinCMKAngle
            // 
            resources.ApplyResources(this.oMinCMKAngle, "oMinCMKAngle");
            this.oMinCMKAngle.AsciiOnly = false;
            this.oMinCMKAngle.CheckValue = true;
            this.oMinCMKAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMKAngle.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinCMKAngle, resources.GetString("oMinCMKAngle.Error"));
            this.oMinCMKAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCMKAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCMKAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMKAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCMKAngle, ((int)(resources.GetObject("oMinCMKAngle.IconPadding"))));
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
            resources.ApplyResources(this.oMinCMAngle, "oMinCMAngle");
            this.oMinCMAngle.AsciiOnly = false;
            this.oMinCMAngle.CheckValue = true;
            this.oMinCMAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMAngle.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinCMAngle, resources.GetString("oMinCMAngle.Error"));
            this.oMinCMAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCMAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCMAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCMAngle, ((int)(resources.GetObject("oMinCMAngle.IconPadding"))));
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
            this.oErrorProvider.SetError(this.oLabelMinCMKAngle, resources.GetString("oLabelMinCMKAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCMKAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCMKAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCMKAngle, ((int)(resources.GetObject("oLabelMinCMKAngle.IconPadding"))));
            this.oLabelMinCMKAngle.Name = "oLabelMinCMKAngle";
            // 
            // oLabelMinCMAngle
            // 
            resources.ApplyResources(this.oLabelMinCMAngle, "oLabelMinCMAngle");
            this.oErrorProvider.SetError(this.oLabelMinCMAngle, resources.GetString("oLabelMinCMAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCMAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCMAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCMAngle, ((int)(resources.GetObject("oLabelMinCMAngle.IconPadding"))));
            this.oLabelMinCMAngle.Name = "oLabelMinCMAngle";
            // 
            // oMinCMK
            // 
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMK.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinCMK, resources.GetString("oMinCMK.Error"));
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMK.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCMK, ((int)(resources.GetObject("oMinCMK.IconPadding"))));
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
            resources.ApplyResources(this.oMinCM, "oMinCM");
            this.oMinCM.AsciiOnly = false;
            this.oMinCM.CheckValue = true;
            this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCM.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinCM, resources.GetString("oMinCM.Error"));
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCM, ((int)(resources.GetObject("oMinCM.IconPadding"))));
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
            this.oErrorProvider.SetError(this.oLabelMinCMK, resources.GetString("oLabelMinCMK.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCMK.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCMK, ((int)(resources.GetObject("oLabelMinCMK.IconPadding"))));
            this.oLabelMinCMK.Name = "oLabelMinCMK";
            // 
            // oLabelMinCM
            // 
            resources.ApplyResources(this.oLabelMinCM, "oLabelMinCM");
            this.oErrorProvider.SetError(this.oLabelMinCM, resources.GetString("oLabelMinCM.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCM, ((int)(resources.GetObject("oLabelMinCM.IconPadding"))));
            this.oLabelMinCM.Name = "oLabelMinCM";
            // 
            // oTargetAngle
            // 
            resources.ApplyResources(this.oTargetAngle, "oTargetAngle");
            this.oTargetAngle.AsciiOnly = false;
            this.oTargetAngle.CheckValue = true;
            this.oTargetAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTargetAngle.DecimalPlaces = 0;
            this.oErrorProvider.SetError(this.oTargetAngle, resources.GetString("oTargetAngle.Error"));
            this.oTargetAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oTargetAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTargetAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTargetAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTargetAngle, ((int)(resources.GetObject("oTargetAngle.IconPadding"))));
            this.oTargetAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
            this.oTargetAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTargetAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTargetAngle.IsValueValid = true;
            this.oTargetAngle.MaxLengthInput = 4;
            this.oTargetAngle.Name = "oTargetAngle";
            this.oTargetAngle.ObjCheckValues = null;
            this.oTargetAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.Tag = "";
            this.oTargetAngle.ToInitialize = true;
            this.oTargetAngle.Value = "0";
            this.oTargetAngle.ValueMajorEqual = 0D;
            this.oTargetAngle.ValueMinorEqual = 9999D;
            this.oTargetAngle.TextChanged += new System.EventHandler(this.oTargetAngle_TextChanged);
            // 
            // oLabelTargetAngle
            // 
            resources.ApplyResources(this.oLabelTargetAngle, "oLabelTargetAngle");
            this.oErrorProvider.SetError(this.oLabelTargetAngle, resources.GetString("oLabelTargetAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTargetAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTargetAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTargetAngle, ((int)(resources.GetObject("oLabelTargetAngle.IconPadding"))));
            this.oLabelTargetAngle.Name = "oLabelTargetAngle";
            // 
            // oMaxAngle
            // 
            resources.ApplyResources(this.oMaxAngle, "oMaxAngle");
            this.oMaxAngle.AsciiOnly = false;
            this.oMaxAngle.CheckValue = true;
            this.oMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxAngle.DecimalPlaces = 0;
            this.oErrorProvider.SetError(this.oMaxAngle, resources.GetString("oMaxAngle.Error"));
            this.oMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMaxAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMaxAngle, ((int)(resources.GetObject("oMaxAngle.IconPadding"))));
            this.oMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
            this.oMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxAngle.IsValueValid = true;
            this.oMaxAngle.MaxLengthInput = 4;
            this.oMaxAngle.Name = "oMaxAngle";
            this.oMaxAngle.ObjCheckValues = null;
            this.oMaxAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.Tag = "1000";
            this.oMaxAngle.ToInitialize = true;
            this.oMaxAngle.Value = "1000";
            this.oMaxAngle.ValueMajorEqual = 0D;
            this.oMaxAngle.ValueMinorEqual = 9999D;
            this.oMaxAngle.TextChanged += new System.EventHandler(this.oMaxAngle_TextChanged);
            // 
            // oLabelMaxAngle
            // 
            resources.ApplyResources(this.oLabelMaxAngle, "oLabelMaxAngle");
            this.oErrorProvider.SetError(this.oLabelMaxAngle, resources.GetString("oLabelMaxAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMaxAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMaxAngle, ((int)(resources.GetObject("oLabelMaxAngle.IconPadding"))));
            this.oLabelMaxAngle.Name = "oLabelMaxAngle";
            // 
            // oMinAngle
            // 
            resources.ApplyResources(this.oMinAngle, "oMinAngle");
            this.oMinAngle.AsciiOnly = false;
            this.oMinAngle.CheckValue = true;
            this.oMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinAngle.DecimalPlaces = 0;
            this.oErrorProvider.SetError(this.oMinAngle, resources.GetString("oMinAngle.Error"));
            this.oMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinAngle, ((int)(resources.GetObject("oMinAngle.IconPadding"))));
            this.oMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
            this.oMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinAngle.IsValueValid = true;
            this.oMinAngle.MaxLengthInput = 4;
            this.oMinAngle.Name = "oMinAngle";
            this.oMinAngle.ObjCheckValues = null;
            this.oMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.Tag = "";
            this.oMinAngle.ToInitialize = true;
            this.oMinAngle.Value = "0";
            this.oMinAngle.ValueMajorEqual = 0D;
            this.oMinAngle.ValueMinorEqual = 9999D;
            this.oMinAngle.TextChanged += new System.EventHandler(this.oMinAngle_TextChanged);
            // 
            // oLabelMinAngle
            // 
            resources.ApplyResources(this.oLabelMinAngle, "oLabelMinAngle");
            this.oErrorProvider.SetError(this.oLabelMinAngle, resources.GetString("oLabelMinAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinAngle, ((int)(resources.GetObject("oLabelMinAngle.IconPadding"))));
            this.oLabelMinAngle.Name = "oLabelMinAngle";
            // 
            // oStartFinalAngle
            // 
            resources.ApplyResources(this.oStartFinalAngle, "oStartFinalAngle");
            this.oStartFinalAngle.AsciiOnly = false;
            this.oStartFinalAngle.CheckValue = true;
            this.oStartFinalAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oStartFinalAngle.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oStartFinalAngle, resources.GetString("oStartFinalAngle.Error"));
            this.oStartFinalAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oStartFinalAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oStartFinalAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, ((int)(resources.GetObject("oStartFinalAngle.IconPadding"))));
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
            this.oErrorProvider.SetError(this.oLabelStartFinalAngle, resources.GetString("oLabelStartFinalAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelStartFinalAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelStartFinalAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelStartFinalAngle, ((int)(resources.GetObject("oLabelStartFinalAngle.IconPadding"))));
            this.oLabelStartFinalAngle.Name = "oLabelStartFinalAngle";
            // 
            // oLabelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
            this.oErrorProvider.SetError(this.oLabelAngleCorrectionCoefficientUM, resources.GetString("oLabelAngleCorrectionCoefficientUM.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelAngleCorrectionCoefficientUM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelAngleCorrectionCoefficientUM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelAngleCorrectionCoefficientUM, ((int)(resources.GetObject("oLabelAngleCorrectionCoefficientUM.IconPadding"))));
            this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
            // 
            // oAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.AsciiOnly = false;
            this.oAngleCorrectionCoefficient.CheckValue = true;
            this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oAngleCorrectionCoefficient.DecimalPlaces = 0;
            this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, resources.GetString("oAngleCorrectionCoefficient.Error"));
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oAngleCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, ((int)(resources.GetObject("oAngleCorrectionCoefficient.IconPadding"))));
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
            this.oErrorProvider.SetError(this.olabelAngleCorrectionCoefficient, resources.GetString("olabelAngleCorrectionCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment(this.olabelAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("olabelAngleCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.olabelAngleCorrectionCoefficient, ((int)(resources.GetObject("olabelAngleCorrectionCoefficient.IconPadding"))));
            this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
            // 
            // oTorqueCorrectionCoefficient
            // 
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, resources.GetString("oTorqueCorrectionCoefficient.Error"));
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTorqueCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, ((int)(resources.GetObject("oTorqueCorrectionCoefficient.IconPadding"))));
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
            this.oErrorProvider.SetError(this.oLabelTorqueCoefficient, resources.GetString("oLabelTorqueCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTorqueCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTorqueCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTorqueCoefficient, ((int)(resources.GetObject("oLabelTorqueCoefficient.IconPadding"))));
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
            // 
            // oUnitOfMeasure
            // 
            resources.ApplyResources(this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oErrorProvider.SetError(this.oUnitOfMeasure, resources.GetString("oUnitOfMeasure.Error"));
            this.oUnitOfMeasure.FormattingEnabled = true;
            this.oErrorProvider.SetIconAlignment(this.oUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oUnitOfMeasure.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oUnitOfMeasure, ((int)(resources.GetObject("oUnitOfMeasure.IconPadding"))));
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.oUnitOfMeasure_SelectedIndexChanged);
            // 
            // oCycleStart
            // 
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oCycleStart, resources.GetString("oCycleStart.Error"));
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oCycleStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oCycleStart, ((int)(resources.GetObject("oCycleStart.IconPadding"))));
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
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinTorque, resources.GetString("oMinTorque.Error"));
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinTorque, ((int)(resources.GetObject("oMinTorque.IconPadding"))));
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
            // oMaxTorque
            // 
            resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxTorque.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMaxTorque, resources.GetString("oMaxTorque.Error"));
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMaxTorque, ((int)(resources.GetObject("oMaxTorque.IconPadding"))));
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
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelUnitOfMeasure, resources.GetString("oLabelUnitOfMeasure.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelUnitOfMeasure.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelUnitOfMeasure, ((int)(resources.GetObject("oLabelUnitOfMeasure.IconPadding"))));
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            resources.ApplyResources(this.oErrorProvider, "oErrorProvider");
            // 
            // oChangeScrew
            // 
            resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oChangeScrew.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oChangeScrew, resources.GetString("oChangeScrew.Error"));
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oChangeScrew.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oChangeScrew, ((int)(resources.GetObject("oChangeScrew.IconPadding"))));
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
            this.oErrorProvider.SetError(this.oLabelChangeScrew, resources.GetString("oLabelChangeScrew.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelChangeScrew.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelChangeScrew, ((int)(resources.GetObject("oLabelChangeScrew.IconPadding"))));
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelCycleStart
            // 
            resources.ApplyResources(this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelCycleStart, resources.GetString("oLabelCycleStart.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelCycleStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelCycleStart, ((int)(resources.GetObject("oLabelCycleStart.IconPadding"))));
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oLabelMaxTorque
            // 
            resources.ApplyResources(this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelMaxTorque, resources.GetString("oLabelMaxTorque.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMaxTorque, ((int)(resources.GetObject("oLabelMaxTorque.IconPadding"))));
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oLabelMinTorque
            // 
            resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelMinTorque, resources.GetString("oLabelMinTorque.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinTorque, ((int)(resources.GetObject("oLabelMinTorque.IconPadding"))));
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // pictureBoxStrategy
            // 
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.pictureBoxStrategy, resources.GetString("pictureBoxStrategy.Error"));
            this.oErrorProvider.SetIconAlignment(this.pictureBoxStrategy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxStrategy.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.pictureBoxStrategy, ((int)(resources.GetObject("pictureBoxStrategy.IconPadding"))));
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // Strategy_PrevailingTorque
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.oMinCMKAngle);
            this.Controls.Add(this.oMinCMAngle);
            this.Controls.Add(this.oLabelMinCMKAngle);
            this.Controls.Add(this.oLabelMinCMAngle);
            this.Controls.Add(this.oMinCMK);
            this.Controls.Add(this.oMinCM);
            this.Controls.Add(this.oLabelMinCMK);
            this.Controls.Add(this.oLabelMinCM);
            this.Controls.Add(this.oTargetAngle);
            this.Controls.Add(this.oLabelTargetAngle);
            this.Controls.Add(this.oMaxAngle);
            this.Controls.Add(this.oLabelMaxAngle);
            this.Controls.Add(this.oMinAngle);
            this.Controls.Add(this.oLabelMinAngle);
            this.Controls.Add(this.oStartFinalAngle);
            this.Controls.Add(this.oLabelStartFinalAngle);
            this.Controls.Add(this.oLabelAngleCorrectionCoefficientUM);
            this.Controls.Add(this.oAngleCorrectionCoefficient);
            this.Controls.Add(this.olabelAngleCorrectionCoefficient);
            this.Controls.Add(this.oTorqueCorrectionCoefficient);
            this.Controls.Add(this.oLabelTorqueCoefficient);
            this.Controls.Add(this.oUnitOfMeasure);
            this.Controls.Add(this.oCycleStart);
            this.Controls.Add(this.oMinTorque);
            this.Controls.Add(this.oMaxTorque);
            this.Controls.Add(this.oLabelUnitOfMeasure);
            this.Controls.Add(this.oChangeScrew);
            this.Controls.Add(this.oLabelChangeScrew);
            this.Controls.Add(this.oLabelCycleStart);
            this.Controls.Add(this.oLabelMaxTorque);
            this.Controls.Add(this.oLabelMinTorque);
            this.Controls.Add(this.pictureBoxStrategy);
            this.oErrorProvider.SetError(this, resources.GetString("$this.Error"));
            this.oErrorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "Strategy_PrevailingTorque";
            this.Load += new System.EventHandler(this.Strategy_PrevailingTorque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
