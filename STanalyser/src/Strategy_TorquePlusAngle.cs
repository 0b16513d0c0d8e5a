/*
 * Lets a user view and edit the settings of a torque-plus-angle tightening step inside a pset
 * editor, and branches on the exact runtime type of the hosting editor and, for DWTA editors, on
 * the row's utilization mode. Load fills the boxes from the editor's CurrentPsetRow or from
 * defaults while the _intialize flag keeps the TextChanged handlers quiet. It then clears the
 * flag, so later edits call the editor's SetActionButtonState. The five torque boxes share one
 * unit: changing the combo rescales their texts, Tag values and limits through coefficients read
 * from resources. CheckSettings validates every field against its limits and orderings, and the
 * internal properties then parse the texts back for the editor; in DWTA utilization mode above 0
 * an embedded pretightening control writes its result back into the torque boxes.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using LogManagementBLM;
using BaseObjectsUIBLM;

using LicenceManagement;
using CommunicationManagerBLM;

namespace STanalyser
{
    /// <summary>
    /// Settings panel for the torque-plus-angle strategy, hosted by either a PsetDetailsCtrl_Delta
    /// or a PsetDetailsCtrl_Dwta editor. Values are edited as text in the UI culture, validated by
    /// CheckSettings and read back through the internal properties.
    /// </summary>
    public class Strategy_TorquePlusAngle : System.Windows.Forms.UserControl
    {
        #region Members

        /// <summary>
        /// Container that owns the ErrorProvider created in InitializeComponent; Dispose releases
        /// the provider through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBoxStrategy;
        private Label oLabelMinTorque;
        private Label oLabelMaxTorque;
        private Label oLabelCycleStart;
        /// <summary>
        /// The five torque boxes (cycle start, start final angle, min torque, max torque and change
        /// screw) share one unit. Each box's Tag carries the unrounded value in that unit, and the
        /// unit conversion prefers it over the two-decimal text while the text is unedited.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oChangeScrew;
        private Label oLabelChangeScrew;
        private Label oLabelUnitOfMeasure;
        /// <summary>
        /// One provider serves every field. CheckSettings clears it at each call, and the vibration
        /// radio handlers clear it when the mode switches.
        /// </summary>
        private ErrorProvider oErrorProvider;
        /// <summary>
        /// A drop-down list, so only listed units can be picked. Its index doubles as the unit
        /// code, and its SelectedIndexChanged handler drives the torque conversion.
        /// </summary>
        private ComboBox oUnitOfMeasure;
        private Label oLabelAngleCorrectionCoefficientUM;
        /// <summary>
        /// Integer box with designer limits 0..9999, read through the Int16
        /// AngleCorrectionCoefficient property. Unit changes never convert it.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private Label olabelAngleCorrectionCoefficient;
        /// <summary>
        /// Two-decimal box with designer limits 0.1..999.99. In DWTA utilization mode above 0 it
        /// also selects the torque range through SetTorqueLimits and the nominal torque that the
        /// pretightening control uses.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private Label oLabelTorqueCoefficient;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oStartFinalAngle;
        private Label oLabelStartFinalAngle;
        /// <summary>
        /// The three angle boxes hold integers and keep their values across unit changes;
        /// CheckSettings requires min angle ≤ target angle ≤ max angle.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinAngle;
        private Label oLabelMinAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxAngle;
        private Label oLabelMaxAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTargetAngle;
        private Label oLabelTargetAngle;
        /// <summary>
        /// The four capability boxes are used by Delta editors only. DWTA editors hide them in
        /// Load, which also takes them out of CheckSettings. Each Tag holds the designer default
        /// text used to refill its box.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMKAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMAngle;
        private Label oLabelMinCMKAngle;
        private Label oLabelMinCMAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMK;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCM;
        private Label oLabelMinCMK;
        private Label oLabelMinCM;
        /// <summary>
        /// Shown only when the DWTA editor reports vibration feedback. In utilization mode 0 it is
        /// moved to the pretightening group's position.
        /// </summary>
        private GroupBox groupBoxVibrationStart;
        private RadioButton radioButtonValue;
        private RadioButton radioButtonPercentage;
        private Label labelPercentage;
        /// <summary>
        /// Integer vibration start value with designer limits 0..9999; CheckSettings also keeps it
        /// at or below the target angle.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textBoxVibrationStartValue;
        /// <summary>
        /// Integer vibration start percentage with designer limits 1..100 and at most three
        /// characters, read back as a Byte.
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textBoxVibrationStart;
        private Label labelValue;
        /// <summary>
        /// Holds at most one child, the PreTighteningCtrl built by SetPretighteningControl, which
        /// the other pretightening methods look up at Controls[0].
        /// </summary>
        private GroupBox groupBoxPretightening;

        /// <summary>
        /// True while an existing pset is being loaded; set by the constructor and cleared at the
        /// end of Load. While true, text and selection changes made by the loading code neither
        /// mark the parent as changed nor convert units. For a new pset it is false from the start,
        /// so those handlers already react during Load.
        /// </summary>
        bool _intialize;

        /// <summary>
        /// Index of the unit the torque values are currently expressed in. The unit handler
        /// converts from it and reverts to it.
        /// </summary>
        private int _currentUnitMeasure;
        /// <summary>
        /// Captured once from the UI culture. Used to turn the comma in designer Tag defaults such
        /// as "1,67" into the separator that the parsers expect.
        /// </summary>
        private string _decimalSeparator;
        /// <summary>
        /// The hosting editor, null until a ParentUserCtrl setter runs. Load and every handler call
        /// GetType on it without a null check, so it must be set before the control is shown.
        /// </summary>
        UserControl _parentUserCtrl;
        #endregion

        #region Constructor

        /// <summary>
        /// Pass true to show an existing pset and false for a new one. One of the ParentUserCtrl
        /// setters must be called before the control loads, because Load calls GetType on the
        /// parent.
        /// </summary>
        public Strategy_TorquePlusAngle(bool intialize)
            : base()
        {
            // The designer attaches each event handler only after it has set that control's
            // initial values, so no handler runs here while the parent is still null.
            InitializeComponent();
            _parentUserCtrl = null;
            this._intialize = intialize;
            // Matches index 0, the first selection LoadUnitOfMeasures makes, so the first
            // conversion starts from unit 0.
            _currentUnitMeasure = 0;
            // Captured once. A later change of the thread's UI culture does not update the
            // separator used when Tag defaults are written back into the boxes.
            _decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToString();
        }
        #endregion

        #region Properties

        /// <summary>
        /// The cast rejects any other editor type with InvalidCastException. Every branch in this
        /// class compares the parent's exact type, so a subclass of either editor matches neither
        /// branch.
        /// </summary>
        internal UserControl ParentUserCtrlDelta
        {
            set { this._parentUserCtrl = (PsetDetailsCtrl_Delta)value; }
        }
        internal UserControl ParentUserCtrlDwta
        {
            // Same cast rule for the DWTA editor. Both setters write the same field, so the last
            // one called decides the branch taken everywhere in the class.
            set { this._parentUserCtrl = (PsetDetailsCtrl_Dwta)value; }
        }

        /// <summary>
        /// Also false once Load has run, whatever the constructor received.
        /// </summary>
        internal bool Initialize
        {
            get { return this._intialize; }
        }
        /// <summary>
        /// These properties parse the current text. Doubles use the UI culture, which is also the
        /// culture the values are written with. Empty text throws, so read them only after
        /// CheckSettings has passed.
        /// </summary>
        internal double CycleStart
        {
            get { return Convert.ToDouble(oCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        internal double StartFinalAngle
        {
            get { return Convert.ToDouble(oStartFinalAngle.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        internal double MinTorque
        {
            get { return Convert.ToDouble(oMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        internal double MaxTorque
        {
            get { return Convert.ToDouble(oMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        /// <summary>
        /// Angle fields are integers of at most 4 digits with designer limits 0..9999, so Int16
        /// holds them.
        /// </summary>
        internal Int16 MinAngle
        {
            // Convert.ToInt16 without a provider parses with the current culture rather than the
            // UI culture; for plain digit text both give the same number.
            get { return Convert.ToInt16(oMinAngle.Text); }
        }
        internal Int16 TargetAngle
        {
            get { return Convert.ToInt16(oTargetAngle.Text); }
        }
        internal Int16 MaxAngle
        {
            get { return Convert.ToInt16(oMaxAngle.Text); }
        }
        internal double TorqueCorrectionCoefficient
        {
            get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        internal double ChangeScrew
        {
            get { return Convert.ToDouble(oChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }
        internal Int16 AngleCorrectionCoefficient
        {
            // The angle correction coefficient has the same 0..9999 integer limits as the angle
            // boxes, so Int16 holds it too.
            get { return Convert.ToInt16(oAngleCorrectionCoefficient.Text); }
        }
        /// <summary>
        /// Returns 0 when nothing is selected, which cannot be told apart from the first unit.
        /// </summary>
        internal Byte UnitOfMeasure
        {
            get
            {
                Byte byUnitOfMeasure = 0;
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // At most 11 items are ever added, so the index always fits in a Byte.
                    byUnitOfMeasure = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
                }
                return byUnitOfMeasure;
            }
        }

        /// <summary>
        /// For DWTA editors these four boxes are hidden and skipped by CheckSettings, so their text
        /// has not been validated when read there.
        /// </summary>
        internal double MinCm
        {
            get { return Convert.ToDouble(oMinCM.Text, Thread.CurrentThread.CurrentUICulture); }
        }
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
        /// <summary>
        /// Read only the property that matches VibrationStartOption. The other box is emptied on
        /// switching, and parsing empty text throws.
        /// </summary>
        internal Byte VibrationStartPercentage
        {
            // The designer limits 1..100 keep a validated percentage within Byte range.
            get { return Convert.ToByte(textBoxVibrationStart.Text); }
        }
        internal int VibrationStartValue
        {
            // The designer limits 0..9999 apply, and CheckSettings also rejects a value above the
            // target angle.
            get { return Convert.ToInt32(textBoxVibrationStartValue.Text); }
        }
        /// <summary>
        /// 0 means percentage and 1 means value.
        /// </summary>
        internal Int32 VibrationStartOption
        {
            get { return radioButtonPercentage.Checked == true ? 0 : 1; }
        }

        #endregion

        #region Events Handler

        /// <summary>
        /// The order matters: the unit list must exist before any step selects an index, and
        /// _intialize is cleared only at the end.
        /// </summary>
        private void Strategy_TorquePlusAngle_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for TORQUE PLUS ANGLE strategy ...");
            }
            LoadUnitOfMeasures();
            InitStatusBarMessages();
            // Compares the exact runtime type. A parent of any other type gets only the unit list
            // and the status bar messages.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                if (_intialize == true)
                {
                    // Runs while _intialize is still true, so the texts it writes do not mark the
                    // editor as changed.
                    ShowExistingPset_DELTA();
                }
                else
                {
                    // For a new pset _intialize is already false, so each default text written
                    // here marks the editor as changed, as a typed edit would.
                    ShowNewPset_DELTA();
                }
                // Runs after ManageAngleParameters, so its enabled states win for the four Cm/Cmk
                // fields.
                ManageAngleParameters();
                ManageCmCmkParameters();
            }
            else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                // Hidden so that CheckSettings, which tests Visible, skips the Cm/Cmk fields for
                // DWTA.
                oMinCM.Visible = false;
                oMinCMK.Visible = false;
                oLabelMinCM.Visible = false;
                oLabelMinCMK.Visible = false;
                oMinCMAngle.Visible = false;
                oMinCMKAngle.Visible = false;
                oLabelMinCMAngle.Visible = false;
                oLabelMinCMKAngle.Visible = false;
                if (_intialize == true)
                {
                    // In utilization mode above 0 this also takes the torque range and unit from
                    // the editor before it fills the values.
                    ShowExistingPset_DWTA();
                }
                else
                {
                    // Texts written here mark the editor as changed, because _intialize is false
                    // for a new pset.
                    ShowNewPset_DWTA();
                }
                // Needs the torque limits and the correction coefficient text already filled by
                // the show methods above.
                SetPretighteningControl();
            }
            // From here on, text edits mark the parent as changed and unit selections convert
            // values.
            _intialize = false;
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for TORQUE PLUS ANGLE strategy loaded!");
            }
        }
        /// <summary>
        /// The TextChanged handlers below follow the same pattern: any edit after loading enables
        /// the parent's action button, while edits made during loading are ignored.
        /// </summary>
        private void oCycleStart_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                // A parent of neither exact type gets no notification. The same two-branch
                // dispatch recurs in the handlers below.
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oStartFinalAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        /// <summary>
        /// Angle boxes are also rewritten by ManageAngleParameters. When the editor calls it after
        /// Load, those text changes reach this handler and mark the editor as changed.
        /// </summary>
        private void oMinAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oTargetAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oMaxAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        /// <summary>
        /// For Delta editors the coefficient only marks the editor as changed; the torque limits
        /// stay as they are.
        /// </summary>
        private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    PsetDetailsCtrl_Dwta parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
                    // Only in utilization mode above 0 do the torque limits depend on this
                    // coefficient.
                    if (parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
                    {
                        // Stops empty or invalid text typed into the box from reaching
                        // SetTorqueLimits(false), which parses this text and would throw on it.
                        if (!string.IsNullOrEmpty(this.oTorqueCorrectionCoefficient.Text.Trim()) && Utilities.IsValidInputValue(this.oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false))
                        {
                            // The limits are set first, because the pretightening refresh reads
                            // the new lower limit.
                            this.SetTorqueLimits(false);
                            this.UpdatetPretighteningControl();
                        }
                    }
                    // The parent is marked as changed even while the text is not valid yet.
                    parentUserCtrl.SetActionButtonState(true);
                }
            }
        }
        private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oChangeScrew_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        /// <summary>
        /// Runs on every selection change, including changes made in code. It converts the torque
        /// values from the previous unit to the new one, or undoes the selection when the fields do
        /// not validate.
        /// </summary>
        private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In DWTA editors with utilization mode above 0, the unit comes from the pset row
            // through SetTorqueLimits. Selections made there must not convert anything.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // While an existing pset is loading, selecting the stored unit only shows it; the
                // values are already in that unit.
                if (_intialize == false)
                {
                    // The conversion parses every torque text and would throw on an empty field,
                    // so all fields must pass validation first.
                    if (CheckSettings())
                    {
                        // The conversion coefficients in the resources are parsed with en-GB
                        // formatting, so '.' is their decimal separator whatever the UI culture.
                        CultureInfo enUS = new CultureInfo("en-GB");
                        // The key is built from the new index, so selecting index 3 reads
                        // IDS_UNIT_MEASURE_3_CONV. A resource text that is not a number throws
                        // FormatException out of the handler before any value or
                        // _currentUnitMeasure has changed.
                        double dCoeffConvAct = Convert.ToDouble((Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV")), enUS);
                        // Coefficient of the unit the values are in now. Example: with an old
                        // coefficient of 2 and a new one of 1, a torque of 10 becomes 10 / 2 * 1 =
                        // 5.
                        double dCoeffConvOld = Convert.ToDouble((Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV")), enUS);

                        // Must run before _currentUnitMeasure is updated, because coeffConvOld was
                        // taken from it.
                        ApplyUnitOfMeasure(dCoeffConvAct, dCoeffConvOld);

                        // Updated only after a successful conversion, so it always names the unit
                        // the shown values are in.
                        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
                        // Reached only after a successful conversion, so a rejected selection does
                        // not mark the editor as changed.
                        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                        {
                            ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                        }
                        else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                        {
                            ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                        }
                    }
                    else
                    {
                        // Puts the previous unit back. That assignment raises this handler again.
                        // CheckSettings fails again, but the indices now match, so the second pass
                        // stops there.
                        if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
                        {
                            oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Also reached when ManageAngleParameters or ManageCmCmkParameters refill the capability
        /// boxes after Load, and those refills then count as edits.
        /// </summary>
        private void oMinCM_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oMinCMK_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oMinCMAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true);
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void oMinCMKAngle_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
                {
                    ((PsetDetailsCtrl_Delta)this._parentUserCtrl).SetActionButtonState(true); 
                }
                else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        /// <summary>
        /// Vibration settings exist only for DWTA editors.
        /// </summary>
        private void textBoxVibrationStart_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        private void textBoxVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }
        /// <summary>
        /// Switching modes raises this handler and radioButtonValue_CheckedChanged once each. Only
        /// the handler whose button becomes checked swaps the enabled box, but both mark the parent
        /// as changed.
        /// </summary>
        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            if (_intialize == false)
            {
                if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
                {
                    // Removes icons left by an earlier CheckSettings, which may point at a
                    // vibration label whose box is about to change state.
                    oErrorProvider.Clear();
                    if (radioButtonPercentage.Checked == true)
                    {
                        textBoxVibrationStart.Enabled = true;
                        textBoxVibrationStartValue.Enabled = false;
                        // Empties the box of the mode not in use, so only one vibration value is
                        // ever filled.
                        textBoxVibrationStartValue.ResetText();
                    }
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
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
                        // Value mode mirrors the percentage handler: its own box is enabled, and
                        // the percentage box is disabled and emptied.
                        textBoxVibrationStart.Enabled = false;
                        textBoxVibrationStartValue.Enabled = true;
                        textBoxVibrationStart.ResetText();
                    }
                    ((PsetDetailsCtrl_Dwta)this._parentUserCtrl).SetActionButtonState(true);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each item's index is the unit code stored in DF_UnitOfMeasure and the number in the
        /// "IDS_UNIT_MEASURE_n_CONV" key, so the items must be added in this order.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            string sStr;
            // Gives ApplyUnitOfMeasure a numeric Tag to start from. The show methods overwrite it
            // with row or default values.
            oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            // Starting from an empty list puts the first added unit at index 0, so each index
            // equals its unit code.
            oUnitOfMeasure.Items.Clear();
            // Units 0 to 8 are added for every editor, giving 9 items, or 11 when the two
            // Delta-only units follow.
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8");
            oUnitOfMeasure.Items.Add(sStr.ToString());
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                // Units 9 and 10 are offered only to Delta editors, in direct mode or in by-Delta
                // mode when the transducer is managed by Delta.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_DIRECT || (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_BYDELTA && Utilities.IsDSTxsTransducerManagedByDelta()))
                {
                    // Without these two items a stored unit code of 9 or 10 lies outside the list,
                    // and the existing-pset paths then pass an out-of-range index to
                    // SelectedIndex.
                    sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9");
                    oUnitOfMeasure.Items.Add(sStr.ToString());
                    sStr = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10");
                    oUnitOfMeasure.Items.Add(sStr.ToString());
                }
            }
            // For DWTA in utilization mode above 0, the selection comes from the row in
            // SetTorqueLimits instead.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                // For a new pset _intialize is already false, so this raises the unit handler
                // while _currentUnitMeasure is also 0. The old and new coefficients are then equal
                // and the values keep their scale, but a passing CheckSettings marks the parent as
                // changed.
                oUnitOfMeasure.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// All editable fields post their messages to the one shared status bar label.
        /// </summary>
        private void InitStatusBarMessages()
        {
            oCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oStartFinalAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTargetAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCM.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMK.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oMinCMKAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxVibrationStartValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }
        /// <summary>
        /// DWTA only. Gets the torque range for the given correction coefficient from the parent.
        /// It applies the same limits and unit label to all five torque fields. The unit combo is
        /// hidden because the unit is taken from the row.
        /// </summary>
        private void SetTorqueLimits(bool loading)
        {
            double dMin = 0;
            double dMax = 0;
            double dAngleCC = 0;
            string sMUM = string.Empty;
            // Any other parent leaves the limits, labels and unit combo untouched.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                PsetDetailsCtrl_Dwta parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
                if (loading)
                {
                    // During loading the coefficient box may not be filled yet, so the row value
                    // is used. It is rounded to 2 decimals to match the "F2" text the box will
                    // show.
                    dAngleCC = Math.Round(parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
                }
                else
                {
                    // Parses the box text with the UI culture. On this path the TextChanged
                    // handler has already checked that the text is present and valid.
                    dAngleCC = this.TorqueCorrectionCoefficient;
                }
                // The editor fills dMin and dMax for the given coefficient and returns the unit
                // label. Example: if it yields 2 and 50, every torque box accepts 2 to 50
                // inclusive and shows that label.
                sMUM = parentUserCtrl.GetTorqueLimits(out dMin, out dMax, dAngleCC);
                this.oCycleStart.ValueMajorEqual = dMin;
                this.oCycleStart.ValueMinorEqual = dMax;
                this.oCycleStart.UnitOfMeasure = sMUM;
                this.oStartFinalAngle.ValueMajorEqual = dMin;
                this.oStartFinalAngle.ValueMinorEqual = dMax;
                this.oStartFinalAngle.UnitOfMeasure = sMUM;
                this.oMinTorque.ValueMajorEqual = dMin;
                this.oMinTorque.ValueMinorEqual = dMax;
                this.oMinTorque.UnitOfMeasure = sMUM;
                this.oMaxTorque.ValueMajorEqual = dMin;
                this.oMaxTorque.ValueMinorEqual = dMax;
                this.oMaxTorque.UnitOfMeasure = sMUM;
                this.oChangeScrew.ValueMajorEqual = dMin;
                this.oChangeScrew.ValueMinorEqual = dMax;
                this.oChangeScrew.UnitOfMeasure = sMUM;
                this.oLabelUnitOfMeasure.Visible = false;
                // Disabled and hidden together, so the selection can change only from code.
                this.oUnitOfMeasure.Enabled = false;
                this.oUnitOfMeasure.Visible = false;
                try
                {
                    // The unit handler ignores this change because the editor is DWTA in
                    // utilization mode above 0, but the UnitOfMeasure property still reads it. A
                    // unit code outside the item range makes the setter throw, hence the fallback
                    // to the first unit.
                    this.oUnitOfMeasure.SelectedIndex = Convert.ToInt32(parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    // Index 0 exists, because LoadUnitOfMeasures has added its nine base items
                    // before any caller of this method can run.
                    this.oUnitOfMeasure.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// DWTA only. Fills the fields from the row. It must run after SetTorqueLimits, whose
        /// limits are passed to the conversion.
        /// </summary>
        private void SetParamValues()
        {
            // Any other parent leaves the boxes as they are.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
            {
                PsetDetailsCtrl_Dwta parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
                // F2 with the UI culture gives two decimals in the separator that the
                // TorqueCorrectionCoefficient property parses; 1.5 becomes "1.50" in a culture
                // using '.'.
                this.oTorqueCorrectionCoefficient.Text = parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                this.oAngleCorrectionCoefficient.Text = parentUserCtrl.CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
                // When DF_Class differs from DF_UnitOfMeasure, the stored torques go through the
                // parent's conversion from the one to the other, bounded by each field's limits.
                if (parentUserCtrl.CurrentPsetRow.DF_Class != parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure)
                {
                    // The assignment in parentheses stores the converted number back into the row
                    // before it is formatted, so the row and the box agree. The bounds passed are
                    // the limits that SetTorqueLimits has just set.
                    this.oCycleStart.Text = (parentUserCtrl.CurrentPsetRow.DF_Cycle_Start = parentUserCtrl.ApplyTorqueValueConversion(parentUserCtrl.CurrentPsetRow.DF_Cycle_Start, parentUserCtrl.CurrentPsetRow.DF_Class, parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    // The same convert, store and format steps repeat for the other four torque
                    // values.
                    this.oStartFinalAngle.Text = (parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle = parentUserCtrl.ApplyTorqueValueConversion(parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle, parentUserCtrl.CurrentPsetRow.DF_Class, parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure, oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Text = (parentUserCtrl.CurrentPsetRow.DF_Min_Torque = parentUserCtrl.ApplyTorqueValueConversion(parentUserCtrl.CurrentPsetRow.DF_Min_Torque, parentUserCtrl.CurrentPsetRow.DF_Class, parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = (parentUserCtrl.CurrentPsetRow.DF_Max_Torque = parentUserCtrl.ApplyTorqueValueConversion(parentUserCtrl.CurrentPsetRow.DF_Max_Torque, parentUserCtrl.CurrentPsetRow.DF_Class, parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oChangeScrew.Text = (parentUserCtrl.CurrentPsetRow.DF_ChangeScrew = parentUserCtrl.ApplyTorqueValueConversion(parentUserCtrl.CurrentPsetRow.DF_ChangeScrew, parentUserCtrl.CurrentPsetRow.DF_Class, parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    // Afterwards DF_Class equals DF_UnitOfMeasure, so the next load shows the
                    // values without converting them a second time. The row is then committed.
                    parentUserCtrl.CurrentPsetRow.DF_Class = parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure;
                    parentUserCtrl.CurrentPsetRow.AcceptChanges();
                }
                else
                {
                    // Class and unit already agree, so the stored values are shown unchanged with
                    // two decimals.
                    this.oCycleStart.Text = parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oStartFinalAngle.Text = parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMinTorque.Text = parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oMaxTorque.Text = parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    this.oChangeScrew.Text = parentUserCtrl.CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }
                // Angles are stored and shown as integers, with no unit conversion.
                this.oMinAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
                this.oTargetAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Target_Angle.ToString();
                this.oMaxAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();
            }
        }
        /// <summary>
        /// Delta, existing pset. Fills the fields from the row and keeps the exact row values in
        /// Tag. It then selects the stored unit and rescales the texts and limits.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            // The caller has already matched the exact type, so this cast succeeds.
            PsetDetailsCtrl_Delta parentUserCtrl = (PsetDetailsCtrl_Delta)this._parentUserCtrl;
            // Written unformatted; ApplyUnitOfMeasureOnlyLabels below rounds the text to 2
            // decimals.
            oCycleStart.Text = parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oStartFinalAngle.Text = parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = parentUserCtrl.CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
            oTargetAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Target_Angle.ToString();
            oMaxAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();
            // Coefficients and capability values use F2, while the torque texts above keep every
            // digit until ApplyUnitOfMeasureOnlyLabels rounds them.
            oTorqueCorrectionCoefficient.Text = parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = parentUserCtrl.CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            oMinCM.Text = parentUserCtrl.CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = parentUserCtrl.CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Min_CM_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMKAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Min_CMK_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            // Tags hold the unrounded row values for later unit conversions.
            oCycleStart.Tag = parentUserCtrl.CurrentPsetRow.DF_Cycle_Start;
            oStartFinalAngle.Tag = parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = parentUserCtrl.CurrentPsetRow.DF_Min_Torque;
            oMaxTorque.Tag = parentUserCtrl.CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = parentUserCtrl.CurrentPsetRow.DF_ChangeScrew;
            // Set while _intialize is true, so the unit handler does not convert. There is no
            // fallback on this path, so a unit code outside the list throws out of Load.
            oUnitOfMeasure.SelectedIndex = Convert.ToInt32(parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
            // Keeps the handler's starting unit in step with the selection just made.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
            CultureInfo uifrasual = new CultureInfo("en-GB");
            double dCoeffConvAct0 = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), uifrasual);
            double dCoeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), uifrasual);
            // Example with unit 0's coefficient 1 and the selected one 0.01: a stored 1234.567
            // shows as 1234.57, while the upper limit 99999.99 becomes 999.9999.
            ApplyUnitOfMeasureOnlyLabels(dCoeffConvAct, dCoeffConvAct0);
        }
        /// <summary>
        /// Delta, new pset. Cycle start, start final angle and min torque all get the default cycle
        /// start. Max torque and change screw get the default change screw. This way the order
        /// CheckSettings requires holds through equal values. Without defaults the texts stay as
        /// they are and every Tag falls back to 0.
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            PsetDetailsCtrl_Delta parentUserCtrl = (PsetDetailsCtrl_Delta)this._parentUserCtrl;
            double defaultCycleStart = 0;
            double defaultMinTorque = 0;
            double defaultChangeScrew = 0;
            double defaultMaxTorque = 0;

            if (parentUserCtrl.GetStrategyDefaultValues(out defaultCycleStart, out defaultMinTorque, out defaultChangeScrew, out defaultMaxTorque))
            {
                // "F" uses the UI culture's default number of decimals. With two, a default of 5
                // becomes "5.00" in a culture using '.'.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = defaultCycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);

                oMaxTorque.Text = oChangeScrew.Text = defaultChangeScrew.ToString("F", Thread.CurrentThread.CurrentUICulture);

                // Tag keeps the exact default, so a unit change made before any edit converts from
                // it rather than from the rounded text.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = defaultCycleStart;

                oMaxTorque.Tag = oChangeScrew.Tag = defaultChangeScrew;
            }
            else
            {
                // A Tag of 0 matches only a text that reads 0, so otherwise the next conversion
                // starts from the displayed text.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            }
        }
        /// <summary>
        /// DWTA, existing pset. In utilization mode above 0 the limits must be set before
        /// SetParamValues, which converts within them.
        /// </summary>
        private void ShowExistingPset_DWTA()
        {
            PsetDetailsCtrl_Dwta parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
            if (parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);
                // The vibration boxes do not read the limits just set; they depend only on
                // GeneralFlag, the row and their own Tag defaults.
                ShowVibrationSettings();
                SetParamValues();
            }
            else
            {
                // Mode 0 follows the Delta pattern: text from the row in F2, exact values in Tag,
                // then the stored unit and the rescaled limits.
                oCycleStart.Text = parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oStartFinalAngle.Text = parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oChangeScrew.Text = parentUserCtrl.CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
                oTargetAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Target_Angle.ToString();
                oMaxAngle.Text = parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();
                oTorqueCorrectionCoefficient.Text = parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = parentUserCtrl.CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
                ShowVibrationSettings();
                oCycleStart.Tag = parentUserCtrl.CurrentPsetRow.DF_Cycle_Start;
                oStartFinalAngle.Tag = parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle;
                oMinTorque.Tag = parentUserCtrl.CurrentPsetRow.DF_Min_Torque;
                oMaxTorque.Tag = parentUserCtrl.CurrentPsetRow.DF_Max_Torque;
                oChangeScrew.Tag = parentUserCtrl.CurrentPsetRow.DF_ChangeScrew;
                // A unit code outside the combo's items makes the setter throw, so the first unit
                // is used instead.
                try
                {
                    oUnitOfMeasure.SelectedIndex = Convert.ToInt32(parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    oUnitOfMeasure.SelectedIndex = 0;
                }
                // Taken after the fallback, so it names the unit that is actually selected.
                _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
                CultureInfo uifrasual = new CultureInfo("en-GB");
                double dCoeffConvAct0 = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), uifrasual);
                double dCoeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), uifrasual);
                ApplyUnitOfMeasureOnlyLabels(dCoeffConvAct, dCoeffConvAct0);
            }
        }
        /// <summary>
        /// DWTA only. Shows the vibration group only for vibration feedback. It fills the box of
        /// the selected mode and empties the other one.
        /// </summary>
        private void ShowVibrationSettings()
        {
            CultureInfo uifrasual = new CultureInfo("en-GB");
            // This local hides the field of the same name for the rest of the method. The cast
            // throws for any other parent type, so only the DWTA paths may call this method.
            PsetDetailsCtrl_Dwta _parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
            groupBoxVibrationStart.Visible = _parentUserCtrl.IsFeedbackTypeVibro;
            if (groupBoxVibrationStart.Visible)
            {
                try
                {
                    // Character 7 of GeneralFlag selects the mode: 0 for percentage, any other
                    // digit for value. A string shorter than 8 characters or a non-digit throws
                    // and falls back to percentage.
                    string sValue = _parentUserCtrl.GeneralFlag.Substring(7, 1);
                    // Setting Checked raises CheckedChanged; while loading, those handlers return
                    // at once.
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(sValue));
                    // Example: character '1' gives byte 1, then true, then false, so percentage is
                    // unchecked and its box disabled, while the value radio and box are checked
                    // and enabled. Character '0' gives the reverse.
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
                catch
                {
                    // Matches the designer state, in which percentage is checked.
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = true;
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = false;
                }
                // Enabled, set just above, serves as the mode flag from here on.
                if (textBoxVibrationStart.Enabled)
                {
                    // A stored 0 means no percentage was saved, so the designer default held in
                    // Tag is shown.
                    if (_parentUserCtrl.CurrentPsetRow.DF_FCut == 0)
                    {
                        textBoxVibrationStart.Text = textBoxVibrationStart.Tag.ToString();
                    }
                    else
                    {
                        // A stored percentage such as 80 is shown as "80".
                        textBoxVibrationStart.Text = _parentUserCtrl.CurrentPsetRow.DF_FCut.ToString();
                    }
                }
                else
                {
                    // The box of the mode not in use is emptied, so its property must not be read.
                    textBoxVibrationStart.ResetText();
                }
                if (textBoxVibrationStartValue.Enabled)
                {
                    // The value is stored as text in DF_TransducerSN. Empty or unparseable text
                    // shows the default held in Tag.
                    if (string.IsNullOrEmpty(_parentUserCtrl.CurrentPsetRow.DF_TransducerSN.Trim()))
                    {
                        // Tag holds the designer default "0".
                        textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
                    }
                    else
                    {
                        try
                        {
                            // Parsed with '.' as the decimal separator and shown without decimals,
                            // so 12.6 is shown as 13.
                            double dbNumber = Convert.ToDouble(_parentUserCtrl.CurrentPsetRow.DF_TransducerSN.Trim(), uifrasual);
                            textBoxVibrationStartValue.Text = dbNumber.ToString("F0", Thread.CurrentThread.CurrentUICulture);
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
        /// <summary>
        /// DWTA, new pset. In utilization mode above 0, SetTorqueLimits sets the range first. The
        /// three lower fields then start at the lower torque limit, and max torque and change screw
        /// at the nominal torque.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            PsetDetailsCtrl_Dwta _parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);
                // ValueMajorEqual now holds the editor's lower limit, so with a range of 2 to 50
                // all three boxes start at "2.00".
                oMinTorque.Text = oCycleStart.Text = oStartFinalAngle.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Reads the correction coefficient text, so that text must parse at this point.
                oChangeScrew.Text = oMaxTorque.Text = (_parentUserCtrl.GetNominalTorque(this.TorqueCorrectionCoefficient)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                double defaultCycleStart = 0;
                double defaultMinTorque = 0;
                double defaultChangeScrew = 0;
                // In mode 0 the defaults follow the same rule as ShowNewPset_DELTA.
                if (_parentUserCtrl.GetStrategyDefaultValues(out defaultCycleStart, out defaultMinTorque, out defaultChangeScrew))
                {
                    oMinTorque.Text = oCycleStart.Text = oStartFinalAngle.Text = defaultCycleStart.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    // The call above has no max torque output. As in the Delta path, max torque
                    // takes the change screw default, so max torque ≤ change screw holds through
                    // equal values.
                    oChangeScrew.Text = oMaxTorque.Text = defaultChangeScrew.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = defaultCycleStart;
                    oMaxTorque.Tag = oChangeScrew.Tag = defaultChangeScrew;
                }
                else
                {
                    // A Tag of 0 makes the next conversion start from the displayed text unless
                    // that text reads 0.
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
                }
            }
            // Only the box of the enabled mode keeps its text; the designer starts in percentage
            // mode.
            groupBoxVibrationStart.Visible = _parentUserCtrl.IsFeedbackTypeVibro;
            if (groupBoxVibrationStart.Visible)
            {
                // Only one branch runs. If both boxes are enabled, only the value box is emptied;
                // if neither is, both keep their text.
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
        /// Converts the five torque fields and their limits from the old unit to the new one as
        /// value / coeffConvOld * coeffConvAct. With coeffConvOld 1 and coeffConvAct 0.01, a value
        /// of 1234.56 becomes 12.3456 and is shown as 12.35. Only Delta editors and DWTA editors in
        /// utilization mode 0 are converted. For any other editor only the log lines run.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) ||
                (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0))
            {
                double dbNumber;
                double dNewNumber;
                double dVal;

                string comma = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string point = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                // CYCLE START
                if (!string.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    // Tag holds the unrounded result of the previous conversion. If the text still
                    // equals that value rounded to 2 decimals, the field has not been edited, so
                    // the conversion starts from Tag rather than from the rounded text. Continuing
                    // the example, switching back from Tag gives 12.3456 / 0.01 = 1234.56.
                    // Starting from the text would give 12.35 / 0.01 = 1235.
                    double dTmp = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    // Parsing needs non-empty text. The unit handler calls this method only after
                    // CheckSettings has passed, which ensures that.
                    dVal = Convert.ToDouble(oCycleStart.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture);
                    // For text written by this method from the same Tag, parsing it back gives an
                    // equal double unless the user has typed a different number.
                    if (dTmp == dVal)
                    {
                        dbNumber = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    }
                    else
                    {
                        // For an edited field the typed number is the source. A typed 20 with an
                        // old coefficient of 2 gives 10 before scaling.
                        dbNumber = Convert.ToDouble(oCycleStart.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    // An empty Tag, such as the designer's "" default, means there is no earlier
                    // converted value, so the displayed text is the only source.
                    dbNumber = Convert.ToDouble(oCycleStart.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Tag gets the unrounded result so the next switch can start from it. Only the
                // text is rounded.
                oCycleStart.Tag = coeffConvAct * dbNumber;

                dNewNumber = Math.Round(coeffConvAct * dbNumber, 2);

                // The default ToString drops trailing zeros, so 12.50 shows as "12.5" and 3.00 as
                // "3", unlike the F2 texts written during loading.
                oCycleStart.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

                // With no selection the unit label keeps its previous text.
                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    // The Text of a drop-down list is the selected item's caption, and it becomes
                    // the box's unit label.
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                // The limits are scaled by the same ratio without rounding. CheckSettings uses
                // ValueMajorEqual as the inclusive lower bound and ValueMinorEqual as the
                // inclusive upper bound.
                dbNumber = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                // Example with an old coefficient of 1 and a new one of 0.01: the designer lower
                // limit 0.01 becomes 0.0001, and the upper limit 99999.99 becomes 999.9999.
                oCycleStart.ValueMajorEqual = dNewNumber;

                dbNumber = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oCycleStart.ValueMinorEqual = dNewNumber;

                // START FINAL ANGLE
                if (!string.IsNullOrEmpty(oStartFinalAngle.Tag.ToString()))
                {
                    // Start final angle, min torque, max torque and change screw repeat the cycle
                    // start steps. Each picks Tag or text as the source, stores the unrounded
                    // result in Tag, shows it rounded, relabels the box and rescales both limits.
                    double dTmp = Math.Round(Convert.ToDouble(oStartFinalAngle.Tag), 2);
                    dVal = Convert.ToDouble(oStartFinalAngle.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture);
                    if (dTmp == dVal)
                    {
                        dbNumber = Convert.ToDouble(oStartFinalAngle.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dbNumber = Convert.ToDouble(oStartFinalAngle.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dbNumber = Convert.ToDouble(oStartFinalAngle.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oStartFinalAngle.Tag = coeffConvAct * dbNumber;

                dNewNumber = Math.Round(coeffConvAct * dbNumber, 2);

                oStartFinalAngle.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                dbNumber = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oStartFinalAngle.ValueMajorEqual = dNewNumber;

                dbNumber = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oStartFinalAngle.ValueMinorEqual = dNewNumber;

                // MIN TORQUE
                if (!string.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    double dTmp = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    dVal = Convert.ToDouble(oMinTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture);
                    if (dTmp == dVal)
                    {
                        dbNumber = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dbNumber = Convert.ToDouble(oMinTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dbNumber = Convert.ToDouble(oMinTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oMinTorque.Tag = coeffConvAct * dbNumber;

                dNewNumber = Math.Round(coeffConvAct * dbNumber, 2);

                oMinTorque.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                dbNumber = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oMinTorque.ValueMajorEqual = dNewNumber;

                dbNumber = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oMinTorque.ValueMinorEqual = dNewNumber;

                // MAX TORQUE
                if (!string.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    double dTmp = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    dVal = Convert.ToDouble(oMaxTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture);
                    if (dTmp == dVal)
                    {
                        dbNumber = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dbNumber = Convert.ToDouble(oMaxTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dbNumber = Convert.ToDouble(oMaxTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Every box is scaled by the same ratio. With a positive ratio, an order such as
                // min torque ≤ max torque holds in the Tag values, and rounding keeps it in the
                // texts.
                oMaxTorque.Tag = coeffConvAct * dbNumber;

                dNewNumber = Math.Round(coeffConvAct * dbNumber, 2);

                oMaxTorque.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                dbNumber = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oMaxTorque.ValueMajorEqual = dNewNumber;

                dbNumber = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oMaxTorque.ValueMinorEqual = dNewNumber;

                // CHANGE SCREW
                if (!string.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    double dTmp = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    dVal = Convert.ToDouble(oChangeScrew.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture);
                    if (dTmp == dVal)
                    {
                        dbNumber = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    }
                    else
                    {
                        dbNumber = Convert.ToDouble(oChangeScrew.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                }
                else
                {
                    dbNumber = Convert.ToDouble(oChangeScrew.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Change screw is the last box. Once it is done, every torque text and limit is in
                // the new unit.
                oChangeScrew.Tag = coeffConvAct * dbNumber;

                dNewNumber = Math.Round(coeffConvAct * dbNumber, 2);

                oChangeScrew.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                {
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                }
                dbNumber = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oChangeScrew.ValueMajorEqual = dNewNumber;

                dbNumber = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                dNewNumber = coeffConvAct * dbNumber;
                oChangeScrew.ValueMinorEqual = dNewNumber;
            }

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }
        /// <summary>
        /// Used when an existing pset is shown. Callers pass the selected unit's coefficient as
        /// coeffConvAct and unit 0's coefficient as coeffConvOld. Each text is only divided by
        /// coeffConvOld and rounded to 2 decimals. Its limits get the full coeffConvAct /
        /// coeffConvOld ratio, so they are treated as being in unit 0's scale. Tag is not touched
        /// here.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }

            double dbNumber;
            double dNewNumber;

            string comma = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string point = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // CYCLE START
            dbNumber = Convert.ToDouble(oCycleStart.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            // There is no coeffConvAct factor on the text, unlike on the limits below.
            dNewNumber = Math.Round(dbNumber, 2);

            // Tag keeps the value the caller set. When coeffConvOld is 1, the text is Math.Round
            // of the row value held in Tag, so a later unit change finds the two equal and starts
            // from Tag.
            oCycleStart.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                // Each box's unit label follows the combo caption, which here is the stored unit
                // just selected.
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            dbNumber = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oCycleStart.ValueMajorEqual = dNewNumber;

            dbNumber = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oCycleStart.ValueMinorEqual = dNewNumber;

            // START FINAL ANGLE
            dbNumber = Convert.ToDouble(oStartFinalAngle.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            // Start final angle, min torque, max torque and change screw follow the same three
            // steps: text divided and rounded, label set, limits scaled.
            dNewNumber = Math.Round(dbNumber, 2);

            oStartFinalAngle.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            dbNumber = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oStartFinalAngle.ValueMajorEqual = dNewNumber;

            dbNumber = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oStartFinalAngle.ValueMinorEqual = dNewNumber;

            // MIN TORQUE          
            dbNumber = Convert.ToDouble(oMinTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dNewNumber = Math.Round(dbNumber, 2);

            oMinTorque.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            dbNumber = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oMinTorque.ValueMajorEqual = dNewNumber;

            dbNumber = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oMinTorque.ValueMinorEqual = dNewNumber;

            // MAX TORQUE
            dbNumber = Convert.ToDouble(oMaxTorque.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dNewNumber = Math.Round(dbNumber, 2);

            oMaxTorque.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            dbNumber = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oMaxTorque.ValueMajorEqual = dNewNumber;

            dbNumber = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oMaxTorque.ValueMinorEqual = dNewNumber;

            // CHANGE SCREW
            dbNumber = Convert.ToDouble(oChangeScrew.Text.Replace(comma, point), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

            dNewNumber = Math.Round(dbNumber, 2);

            oChangeScrew.Text = (dNewNumber).ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            }
            dbNumber = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oChangeScrew.ValueMajorEqual = dNewNumber;

            dbNumber = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            dNewNumber = coeffConvAct * dbNumber;
            oChangeScrew.ValueMinorEqual = dNewNumber;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }
        /// <summary>
        /// Checks one field at a time in a fixed order and stops at the first failure, so each call
        /// flags only one field or one pair. Each field is first checked for empty text, then for
        /// the inclusive range ValueMajorEqual..ValueMinorEqual. After that come the orderings:
        /// cycle start ≤ start final angle ≤ min torque ≤ max torque ≤ change screw, min angle ≤
        /// target angle ≤ max angle, and a vibration value no higher than the target angle. Equal
        /// values pass.
        /// </summary>
        internal bool CheckSettings()
        {
            // Stays true only if none of the branches below is taken.
            bool bCorrectSettingsFound = true;

            // Removes the icons left by the previous call.
            oErrorProvider.Clear();
            //CYCLE START
            if (oCycleStart.Text.Trim().Equals(""))
            {
                // Each field's empty test comes before its range test, because the range test
                // parses the text.
                bCorrectSettingsFound = false;
                // BlinkIfDifferentError makes the icon blink only when the message differs from
                // the one already shown on that control.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // The icon sits at the left of the box, 4 pixels from it.
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                // The message is the box's own ErrorMessage, so one text serves its empty, range
                // and ordering failures.
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual || Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
            {
                // Both bounds are inclusive, so a value equal to either bound passes.
                bCorrectSettingsFound = false;
                // Example: a cycle start of 0 fails here against the designer limits
                // 0.01..99999.99.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            //START FINAL ANGLE
            else if (oStartFinalAngle.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oStartFinalAngle.ValueMajorEqual || Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oStartFinalAngle.ValueMinorEqual)
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }

            //MIN TORQUE
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual || Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            //MAX TORQUE
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual || Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            // CHANGE SCREW
            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual || Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual)
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            // MIN ANGLE
            else if (oMinAngle.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(oMinAngle.Text.Trim()) < oMinAngle.ValueMajorEqual || Convert.ToInt32(oMinAngle.Text.Trim()) > oMinAngle.ValueMinorEqual)
            {
                // Angle texts are parsed as Int32 and compared with limits held as doubles.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
            }
            // TARGET ANGLE
            else if (oTargetAngle.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(oTargetAngle.Text.Trim()) < oTargetAngle.ValueMajorEqual || Convert.ToInt32(oTargetAngle.Text.Trim()) > oTargetAngle.ValueMinorEqual)
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }
            //MAX ANGLE
            else if (oMaxAngle.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(oMaxAngle.Text.Trim()) < oMaxAngle.ValueMajorEqual || Convert.ToInt32(oMaxAngle.Text.Trim()) > oMaxAngle.ValueMinorEqual)
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }
            //TORQUE CORRECTION COEFFICIENT
            else if (oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual || Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual)
            {
                // Example: "0.05" fails against the designer coefficient limits 0.1..999.99.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            //ANGLE CORRECTION COEFFICIENT
            else if (oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual || Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual)
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            //MIN CM
            else if (oMinCM.Visible && oMinCM.Text.Trim().Equals(""))
            {
                // Cm/Cmk fields are checked only while Visible. Visible is false when the field or
                // any of its parents is hidden, and DWTA editors hide these fields in Load.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCM.Visible && (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual || Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            //MIN CMK
            else if (oMinCMK.Visible && oMinCMK.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Visible && (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual || Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            //MIN CM ANGLE
            else if (oMinCMAngle.Visible && oMinCMAngle.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
            }
            else if (oMinCMAngle.Visible && (Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMAngle.ValueMajorEqual || Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMAngle.ValueMinorEqual))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
            }
            //MIN CMK ANGLE
            else if (oMinCMKAngle.Visible && oMinCMKAngle.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
            }
            else if (oMinCMKAngle.Visible && (Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMKAngle.ValueMajorEqual || Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMKAngle.ValueMinorEqual))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && textBoxVibrationStart.Text.Trim().Equals(""))
            {
                // Vibration errors are flagged on the label beside the box, with the icon on the
                // right. These boxes are checked only while both visible and enabled.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && (Convert.ToInt32(textBoxVibrationStart.Text.Trim()) < textBoxVibrationStart.ValueMajorEqual || Convert.ToInt32(textBoxVibrationStart.Text.Trim()) > textBoxVibrationStart.ValueMinorEqual))
            {
                // Example: a percentage of 0 or 101 fails against the designer range 1..100.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && textBoxVibrationStartValue.Text.Trim().Equals(""))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && (Convert.ToInt32(textBoxVibrationStartValue.Text.Trim()) < textBoxVibrationStartValue.ValueMajorEqual || Convert.ToInt32(textBoxVibrationStartValue.Text.Trim()) > textBoxVibrationStartValue.ValueMinorEqual))
            {
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (oStartFinalAngle.Enabled && Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // The ordering checks parse without testing for empty text. They are reached only
                // after every torque and angle field has passed its empty and range checks.
                bCorrectSettingsFound = false;
                // Example: a cycle start of 5 and a start final angle of 3 flag both boxes. This
                // first ordering test is skipped while start final angle is disabled.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Not gated on Enabled, unlike the test above, so a disabled start final angle
                // must still stay at or below min torque.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Equal values pass: a min of 10 with a max of 10 is accepted, and a min of 10.01
                // with a max of 10 is not.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Max torque ≤ change screw closes the torque chain.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }

            //MIN ANGLE > TARGET ANGLE
            else if (Convert.ToInt16(oMinAngle.Text.Trim()) > Convert.ToInt16(oTargetAngle.Text.Trim()))
            {
                // Int16 is enough here, because the range tests above have kept each angle within
                // its 0..9999 designer limits.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
            }

            //TARGET ANGLE > MAX ANGLE
            else if (Convert.ToInt16(oTargetAngle.Text.Trim()) > Convert.ToInt16(oMaxAngle.Text.Trim()))
            {
                // Example: a target of 90 with a max of 80 flags both boxes.
                bCorrectSettingsFound = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetAngle, 4);
                oErrorProvider.SetError(oTargetAngle, oTargetAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }

            //VALUE
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && (Convert.ToInt32(textBoxVibrationStartValue.Text.Trim()) < 0 || Convert.ToInt32(textBoxVibrationStartValue.Text.Trim()) > Convert.ToInt32(oTargetAngle.Text.Trim())))
            {
                // The vibration value may not be negative or exceed the target angle.
                bCorrectSettingsFound = false;
                // Example: a target angle of 90 with a vibration value of 120 fails, and a value
                // of 90 passes.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }

            return bCorrectSettingsFound;
        }
        /// <summary>
        /// Delta only. Enables the angle and Cm/Cmk fields according to the check type. It then
        /// fills empty fields with defaults and resets disabled ones to those defaults. If none of
        /// the three check types is set, the enabled states stay as they were.
        /// </summary>
        internal void ManageAngleParameters()
        {
            // Any other parent leaves every box unchanged.
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                PsetDetailsCtrl_Delta parentUserCtrl = (PsetDetailsCtrl_Delta)this._parentUserCtrl;
                //Cambiamento dei valori in funzione del tipo di CHECK
                if (parentUserCtrl.IsCheckTypeOnlyTorque)
                {
                    //solo Torque
                    oStartFinalAngle.Enabled = false;
                    // Torque-only checks switch off every angle input and leave only the torque
                    // capability boxes enabled.
                    oMinAngle.Enabled = false;
                    oTargetAngle.Enabled = false;
                    oMaxAngle.Enabled = false;
                    oMinCMAngle.Enabled = false;
                    oMinCMKAngle.Enabled = false;
                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
                else if (parentUserCtrl.IsCheckTypeOnlyAngle)
                {
                    //solo Angle
                    oStartFinalAngle.Enabled = true;
                    // Angle-only is the mirror image: angle inputs on, torque capability boxes
                    // off.
                    oMinAngle.Enabled = true;
                    oMaxAngle.Enabled = true;
                    oTargetAngle.Enabled = true;
                    oMinCMAngle.Enabled = true;
                    oMinCMKAngle.Enabled = true;
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;
                }
                else if (parentUserCtrl.IsCheckTypeTorqueAndAngle)
                {
                    //Torque + Angle
                    oStartFinalAngle.Enabled = true;
                    // Torque plus angle enables all eight boxes.
                    oMinAngle.Enabled = true;
                    oTargetAngle.Enabled = true;
                    oMaxAngle.Enabled = true;
                    oMinCMAngle.Enabled = true;
                    oMinCMKAngle.Enabled = true;
                    oMinCM.Enabled = true;
                    oMinCMK.Enabled = true;
                }
                //Start Final Angle
                if (oStartFinalAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oStartFinalAngle.Text.Trim()))
                    {
                        // An empty start final angle takes the cycle start text when there is one,
                        // otherwise its own lower limit.
                        if (!string.IsNullOrEmpty(oCycleStart.Text.Trim()))
                        {
                            // Defaults to the cycle start, which satisfies cycle start ≤ start
                            // final angle.
                            oStartFinalAngle.Text = oCycleStart.Text;
                        }
                        else
                        {
                            // ToString uses the current culture. Replacing "," turns a comma
                            // separator into the UI culture's separator, which the parsers use.
                            oStartFinalAngle.Text = oStartFinalAngle.ValueMajorEqual.ToString().Replace(",", _decimalSeparator);
                        }
                    }
                    else
                    {
                        //CONTROLLO SE LO START FINAL ANGLE E' MINORE DEL CYCLE START
                        if (!string.IsNullOrEmpty(oCycleStart.Text.Trim()) && Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                        {
                            // Raised to the cycle start so that cycle start ≤ start final angle
                            // holds.
                            oStartFinalAngle.Text = oCycleStart.Text;
                        }
                    }
                }
                else
                {
                    // A disabled box is reset to its lower limit. Example: a limit of 0.01 printed
                    // as "0,01" in a comma culture becomes "0.01" when the UI separator is '.'.
                    oStartFinalAngle.Text = oStartFinalAngle.ValueMajorEqual.ToString().Replace(",", _decimalSeparator);
                }
                //Min Angle
                if (oMinAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinAngle.Text.Trim()))
                    {
                        // An empty enabled min angle starts at 0, its designer lower limit.
                        oMinAngle.Text = "0";
                    }
                }
                else
                {
                    // Disabled angle boxes are forced to 0 for min and target and to the Tag
                    // default for max, which keeps min ≤ target ≤ max.
                    oMinAngle.Text = "0";
                }
                //Target Angle
                if (oTargetAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oTargetAngle.Text.Trim()))
                    {
                        if (!string.IsNullOrEmpty(oMinAngle.Text.Trim()))
                        {
                            // Starts at the min angle, so min angle ≤ target angle holds.
                            oTargetAngle.Text = oMinAngle.Text;
                        }
                        else
                        {
                            // With no min angle text either, the target starts at 0.
                            oTargetAngle.Text = "0";
                        }
                    }
                }
                else
                {
                    oTargetAngle.Text = "0";
                }
                //Max Angle
                if (oMaxAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMaxAngle.Text.Trim()))
                    {
                        if (!string.IsNullOrEmpty(oTargetAngle.Text.Trim()))
                        {
                            // Tag holds the default max angle (designer "1000"). The larger of it
                            // and the target angle is used, so target angle ≤ max angle holds.
                            if (Convert.ToInt32(oTargetAngle.Text) > Convert.ToInt32(oMaxAngle.Tag))
                            {
                                // Example: a target of 1200 against Tag 1000 gives a max of 1200,
                                // and a target of 500 gives 1000.
                                oMaxAngle.Text = oTargetAngle.Text;
                            }
                            else
                            {
                                oMaxAngle.Text = oMaxAngle.Tag.ToString();
                            }
                        }
                        else
                        {
                            oMaxAngle.Text = oMaxAngle.Tag.ToString();
                        }
                    }
                }
                else
                {
                    oMaxAngle.Text = oMaxAngle.Tag.ToString();
                }
                //Min CM Angle
                if (oMinCMAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCMAngle.Text.Trim()))
                    {
                        // Designer Tag defaults are written with a comma; with a '.' separator,
                        // "1,67" becomes "1.67".
                        oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    // Disabled capability boxes are reset to their Tag default, so any text typed
                    // earlier is discarded.
                    oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }
                //Min CMK Angle
                if (oMinCMKAngle.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCMKAngle.Text.Trim()))
                    {
                        oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }
                //Min CM
                if (oMinCM.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
                    {
                        oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                }
                //Min CMK
                if (oMinCMK.Enabled)
                {
                    if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
                    {
                        oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                    }
                }
                else
                {
                    oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }
            }
        }
        /// <summary>
        /// Delta only. The SPC test type disables all four capability fields, and the Cm/Cmk type
        /// enables them according to the check type. Empty fields then get their Tag default,
        /// whether enabled or not.
        /// </summary>
        internal void ManageCmCmkParameters()
        {
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
            {
                PsetDetailsCtrl_Delta parentUserCtrl = (PsetDetailsCtrl_Delta)this._parentUserCtrl;
                //Cambiamento dei valori in funzione del tipo di TEST
                if (parentUserCtrl.IsTestTypeSPC)
                {
                    //SPC
                    oMinCM.Enabled = false;
                    oMinCMK.Enabled = false;
                    oMinCMAngle.Enabled = false;
                    oMinCMKAngle.Enabled = false;
                }
                else if (parentUserCtrl.IsTestTypeCmCmk)
                {
                    //CM_CMK
                    if (parentUserCtrl.IsCheckTypeOnlyTorque)
                    {
                        //solo Torque
                        oMinCM.Enabled = true;
                        // Within the Cm/Cmk test type the split follows the check type, as in
                        // ManageAngleParameters. With no matching type, the enabled states stay as
                        // they were.
                        oMinCMK.Enabled = true;
                        oMinCMAngle.Enabled = false;
                        oMinCMKAngle.Enabled = false;
                    }
                    else if (parentUserCtrl.IsCheckTypeOnlyAngle)
                    {
                        //solo Angle
                        oMinCM.Enabled = false;
                        oMinCMK.Enabled = false;
                        oMinCMAngle.Enabled = true;
                        oMinCMKAngle.Enabled = true;
                    }
                    else if (parentUserCtrl.IsCheckTypeTorqueAndAngle)
                    {
                        //Torque + Angle
                        oMinCM.Enabled = true;
                        oMinCMK.Enabled = true;
                        oMinCMAngle.Enabled = true;
                        oMinCMKAngle.Enabled = true;
                    }
                }
                // Unlike ManageAngleParameters, disabled boxes that already hold text keep it;
                // only empty boxes get their Tag default.
                if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
                {
                    oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
                }
                if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
                {
                    oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
                }
                if (string.IsNullOrEmpty(oMinCMAngle.Text.Trim()))
                {
                    oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }
                if (string.IsNullOrEmpty(oMinCMKAngle.Text.Trim()))
                {
                    oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
                }
            }
        }
        /// <summary>
        /// Sets the vibration mode radios from character 7 of GeneralFlag, where 0 means
        /// percentage. Any failure selects percentage, and any parent other than DWTA is left
        /// alone. Setting Checked raises the radio handlers, which after loading also mark the
        /// parent as changed.
        /// </summary>
        internal void LoadGeneralFlagsParams()
        {
            try
            {
                // Uses is, so unlike the exact type tests elsewhere, a subclass of the DWTA editor
                // also passes. A null parent fails the test and nothing changes.
                if (_parentUserCtrl is PsetDetailsCtrl_Dwta)
                {
                    // This local hides the field of the same name inside the block.
                    PsetDetailsCtrl_Dwta _parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
                    string sValue = _parentUserCtrl.GeneralFlag.Substring(7, 1);
                    // Example: a '0' at character 7 checks percentage and unchecks value.
                    radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(sValue));
                    radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
            }
            catch
            {
                // Reached when GeneralFlag is null, shorter than 8 characters or holds a non-digit
                // at character 7.
                radioButtonPercentage.Checked = true;
                radioButtonValue.Checked = false;
            }
        }
        /// <summary>
        /// DWTA. In utilization mode above 0 it builds a new pretightening control inside its group
        /// box. Otherwise it moves the vibration group to the pretightening group's position.
        /// </summary>
        private void SetPretighteningControl()
        {
            double maxTorque = 0;
            double minTorque = 0;
            // The cast throws for any other parent, and Load calls this method only in the DWTA
            // branch.
            PsetDetailsCtrl_Dwta _parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                groupBoxPretightening.Visible = true;
                // Clears the group's caption text.
                groupBoxPretightening.ResetText();
                // In by-Delta mode the upper limit is the change screw's upper torque limit;
                // otherwise it is the nominal torque for the current coefficient.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU_BYDELTA)
                {
                    maxTorque = oChangeScrew.ValueMinorEqual;
                }
                else
                {
                    maxTorque = _parentUserCtrl.GetNominalTorque(this.TorqueCorrectionCoefficient);
                }
                // The third constructor argument is the nominal torque in both modes, so outside
                // by-Delta mode the second and third arguments are equal.
                minTorque = _parentUserCtrl.GetNominalTorque(this.TorqueCorrectionCoefficient);
                // The lower limit is the cycle start's lower torque limit.
                PreTighteningCtrl controlPreTight = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, maxTorque, minTorque, this.oCycleStart.UnitOfMeasure, false, false, 0);
                // Removes any previous child so that Controls[0] is always this control, which is
                // where ApplyPretighteningSettings and UpdatetPretighteningControl look for it.
                groupBoxPretightening.Controls.Clear();
                groupBoxPretightening.Controls.Add(controlPreTight);
                // The control fills the group box. Its ApplySettings event is then wired to
                // ApplyPretighteningSettings, which copies the result into the torque boxes.
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
            }
            else
            {
                groupBoxVibrationStart.Location = groupBoxPretightening.Location;
            }
        }
        /// <summary>
        /// Copies the pretightening result into the fields. It then lowers the cycle start and
        /// raises the change screw where needed, so that cycle start ≤ start final angle and max
        /// torque ≤ change screw. After loading, these text assignments mark the parent as changed.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            // Returns without changes when the group has no pretightening control, as in
            // utilization mode 0.
            if (groupBoxPretightening.Controls.Count > 0 && groupBoxPretightening.Controls[0] is PreTighteningCtrl)
            {
                // F2 in the UI culture, so these texts parse back through the same properties.
                oStartFinalAngle.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // An empty or unreadable cycle start is left for CheckSettings to flag.
                double dCycleStart;
                // Example: a cycle start of 10 with an angle threshold of 8 takes the start final
                // angle text "8.00", and a cycle start of 6 stays.
                if (Double.TryParse(oCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold)
                {
                    oCycleStart.Text = oStartFinalAngle.Text;
                }
                double dChangeScrew;
                // Example: a change screw of 40 with a maximum of 45 becomes "45.00", and a change
                // screw of 50 stays.
                if (Double.TryParse(oChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                {
                    oChangeScrew.Text = oMaxTorque.Text;
                }
            }
        }
        /// <summary>
        /// Refreshes the pretightening limits after the correction coefficient has changed. Here
        /// the upper limit is always the nominal torque.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            PsetDetailsCtrl_Dwta _parentUserCtrl = (PsetDetailsCtrl_Dwta)this._parentUserCtrl;
            // Mode 0 builds no pretightening control, so nothing is refreshed there.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                if (groupBoxPretightening.Controls.Count > 0 && groupBoxPretightening.Controls[0] is PreTighteningCtrl)
                {
                    ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
                    ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = _parentUserCtrl.GetNominalTorque(this.TorqueCorrectionCoefficient);
                }
            }
        }
        #endregion

        #region Designer Initialize things

        protected override void Dispose(bool disposing)
        {
            // components is the container the ErrorProvider was created with, so disposing it
            // disposes that provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including any pretightening control in
            // its group box.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Some designer values are read at run time. Tag holds fallback values: "1,67" for Cm/Cmk,
        /// "1000" for max angle, and "95" and "0" for the vibration boxes. ValueMajorEqual and
        /// ValueMinorEqual are the inclusive limits that CheckSettings enforces and unit changes
        /// rescale.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_TorquePlusAngle));
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelChangeScrew = new System.Windows.Forms.Label();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.oStartFinalAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelStartFinalAngle = new System.Windows.Forms.Label();
            this.oMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinAngle = new System.Windows.Forms.Label();
            this.oMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMaxAngle = new System.Windows.Forms.Label();
            this.oTargetAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTargetAngle = new System.Windows.Forms.Label();
            this.oMinCMKAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCMAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMKAngle = new System.Windows.Forms.Label();
            this.oLabelMinCMAngle = new System.Windows.Forms.Label();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            this.groupBoxVibrationStart = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.radioButtonValue = new System.Windows.Forms.RadioButton();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.textBoxVibrationStartValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textBoxVibrationStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.groupBoxVibrationStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxStrategy
            // 
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // oLabelMinTorque
            // 
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // oLabelMaxTorque
            // 
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oLabelCycleStart
            // 
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oMinTorque
            // 
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinTorque.IsValueValid = true;
            this.oMinTorque.MaxLengthInput = ((short)(8));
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
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxTorque.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxTorque.IsValueValid = true;
            this.oMaxTorque.MaxLengthInput = ((short)(8));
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
            // oCycleStart
            // 
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oCycleStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oCycleStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oCycleStart.IsValueValid = true;
            this.oCycleStart.MaxLengthInput = ((short)(8));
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
            // oChangeScrew
            // 
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oChangeScrew.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oChangeScrew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oChangeScrew.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oChangeScrew.IsValueValid = true;
            this.oChangeScrew.MaxLengthInput = ((short)(8));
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
            this.oLabelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelChangeScrew, "oLabelChangeScrew");
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            // 
            // oUnitOfMeasure
            // 
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oUnitOfMeasure.FormattingEnabled = true;
            resources.ApplyResources(this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.oUnitOfMeasure_SelectedIndexChanged);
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
            this.oAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.INTEGER_NUMBER;
            this.oAngleCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oAngleCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oAngleCorrectionCoefficient.IsValueValid = true;
            this.oAngleCorrectionCoefficient.MaxLengthInput = ((short)(4));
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
            this.oTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTorqueCorrectionCoefficient.IsValueValid = true;
            this.oTorqueCorrectionCoefficient.MaxLengthInput = ((short)(6));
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
            // oStartFinalAngle
            // 
            this.oStartFinalAngle.AsciiOnly = false;
            this.oStartFinalAngle.CheckValue = true;
            this.oStartFinalAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oStartFinalAngle.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oStartFinalAngle, "oStartFinalAngle");
            this.oStartFinalAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oStartFinalAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.HidePromptOnLeave = true;
            this.oStartFinalAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oStartFinalAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oStartFinalAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oStartFinalAngle.IsValueValid = true;
            this.oStartFinalAngle.MaxLengthInput = ((short)(8));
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
            // oMinAngle
            // 
            this.oMinAngle.AsciiOnly = false;
            this.oMinAngle.CheckValue = true;
            this.oMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinAngle.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oMinAngle, "oMinAngle");
            this.oMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.HidePromptOnLeave = true;
            this.oMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.INTEGER_NUMBER;
            this.oMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinAngle.IsValueValid = true;
            this.oMinAngle.MaxLengthInput = ((short)(4));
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
            this.oLabelMinAngle.Name = "oLabelMinAngle";
            // 
            // oMaxAngle
            // 
            this.oMaxAngle.AsciiOnly = false;
            this.oMaxAngle.CheckValue = true;
            this.oMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxAngle.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oMaxAngle, "oMaxAngle");
            this.oMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.HidePromptOnLeave = true;
            this.oMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.INTEGER_NUMBER;
            this.oMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxAngle.IsValueValid = true;
            this.oMaxAngle.MaxLengthInput = ((short)(4));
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
            this.oLabelMaxAngle.Name = "oLabelMaxAngle";
            // 
            // oTargetAngle
            // 
            this.oTargetAngle.AsciiOnly = false;
            this.oTargetAngle.CheckValue = true;
            this.oTargetAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTargetAngle.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oTargetAngle, "oTargetAngle");
            this.oTargetAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oTargetAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.HidePromptOnLeave = true;
            this.oTargetAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.INTEGER_NUMBER;
            this.oTargetAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTargetAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTargetAngle.IsValueValid = true;
            this.oTargetAngle.MaxLengthInput = ((short)(4));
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
            this.oLabelTargetAngle.Name = "oLabelTargetAngle";
            // 
            // oMinCMKAngle
            // 
            this.oMinCMKAngle.AsciiOnly = false;
            this.oMinCMKAngle.CheckValue = true;
            this.oMinCMKAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMKAngle.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCMKAngle, "oMinCMKAngle");
            this.oMinCMKAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMinCMKAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.HidePromptOnLeave = true;
            this.oMinCMKAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oMinCMKAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMKAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMKAngle.IsValueValid = true;
            this.oMinCMKAngle.MaxLengthInput = ((short)(8));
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
            this.oMinCMAngle.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCMAngle, "oMinCMAngle");
            this.oMinCMAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMinCMAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.HidePromptOnLeave = true;
            this.oMinCMAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oMinCMAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMAngle.IsValueValid = true;
            this.oMinCMAngle.MaxLengthInput = ((short)(8));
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
            this.oMinCMK.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oMinCMK.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMK.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMK.IsValueValid = true;
            this.oMinCMK.MaxLengthInput = ((short)(8));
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
            this.oMinCM.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCM, "oMinCM");
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DOUBLE_NUMBER;
            this.oMinCM.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCM.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCM.IsValueValid = true;
            this.oMinCM.MaxLengthInput = ((short)(8));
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
            // groupBoxVibrationStart
            // 
            this.groupBoxVibrationStart.Controls.Add(this.labelValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.labelPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStartValue);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStart);
            resources.ApplyResources(this.groupBoxVibrationStart, "groupBoxVibrationStart");
            this.groupBoxVibrationStart.Name = "groupBoxVibrationStart";
            this.groupBoxVibrationStart.TabStop = false;
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.Name = "labelValue";
            // 
            // radioButtonValue
            // 
            resources.ApplyResources(this.radioButtonValue, "radioButtonValue");
            this.radioButtonValue.Name = "radioButtonValue";
            this.radioButtonValue.UseVisualStyleBackColor = true;
            this.radioButtonValue.CheckedChanged += new System.EventHandler(this.radioButtonValue_CheckedChanged);
            // 
            // radioButtonPercentage
            // 
            resources.ApplyResources(this.radioButtonPercentage, "radioButtonPercentage");
            this.radioButtonPercentage.Checked = true;
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.radioButtonPercentage_CheckedChanged);
            // 
            // labelPercentage
            // 
            resources.ApplyResources(this.labelPercentage, "labelPercentage");
            this.labelPercentage.Name = "labelPercentage";
            // 
            // textBoxVibrationStartValue
            // 
            this.textBoxVibrationStartValue.AsciiOnly = false;
            this.textBoxVibrationStartValue.CheckValue = true;
            this.textBoxVibrationStartValue.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStartValue.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.textBoxVibrationStartValue, "textBoxVibrationStartValue");
            this.textBoxVibrationStartValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.textBoxVibrationStartValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.HidePromptOnLeave = true;
            this.textBoxVibrationStartValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.INTEGER_NUMBER;
            this.textBoxVibrationStartValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStartValue.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStartValue.IsValueValid = true;
            this.textBoxVibrationStartValue.MaxLengthInput = ((short)(8));
            this.textBoxVibrationStartValue.Name = "textBoxVibrationStartValue";
            this.textBoxVibrationStartValue.ObjCheckValues = null;
            this.textBoxVibrationStartValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.Tag = "0";
            this.textBoxVibrationStartValue.ToInitialize = true;
            this.textBoxVibrationStartValue.Value = "0";
            this.textBoxVibrationStartValue.ValueMajorEqual = 0D;
            this.textBoxVibrationStartValue.ValueMinorEqual = 9999D;
            this.textBoxVibrationStartValue.ViewValueNotRounded = true;
            this.textBoxVibrationStartValue.TextChanged += new System.EventHandler(this.textBoxVibrationStartValue_TextChanged);
            // 
            // textBoxVibrationStart
            // 
            this.textBoxVibrationStart.AsciiOnly = false;
            this.textBoxVibrationStart.BackColor = System.Drawing.Color.White;
            this.textBoxVibrationStart.CheckValue = true;
            this.textBoxVibrationStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStart.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.textBoxVibrationStart, "textBoxVibrationStart");
            this.textBoxVibrationStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NOT_EMPTY;
            this.textBoxVibrationStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.HidePromptOnLeave = true;
            this.textBoxVibrationStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.INTEGER_NUMBER;
            this.textBoxVibrationStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStart.IsValueValid = true;
            this.textBoxVibrationStart.MaxLengthInput = ((short)(3));
            this.textBoxVibrationStart.Name = "textBoxVibrationStart";
            this.textBoxVibrationStart.ObjCheckValues = null;
            this.textBoxVibrationStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.Tag = "95";
            this.textBoxVibrationStart.ToInitialize = true;
            this.textBoxVibrationStart.Value = "95";
            this.textBoxVibrationStart.ValueMajorEqual = 1D;
            this.textBoxVibrationStart.ValueMinorEqual = 100D;
            this.textBoxVibrationStart.ViewValueNotRounded = true;
            this.textBoxVibrationStart.TextChanged += new System.EventHandler(this.textBoxVibrationStart_TextChanged);
            // 
            // groupBoxPretightening
            // 
            resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // Strategy_TorquePlusAngle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBoxPretightening);
            this.Controls.Add(this.groupBoxVibrationStart);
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
            this.Name = "Strategy_TorquePlusAngle";
            this.Load += new System.EventHandler(this.Strategy_TorquePlusAngle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.groupBoxVibrationStart.ResumeLayout(false);
            this.groupBoxVibrationStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
