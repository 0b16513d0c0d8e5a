/*
 * Edits the settings of one slope-change tightening program inside a parent details panel of one
 * of two types, reading from that parent's current row and in one case writing converted values
 * back to it. A parent setter must run before Load. Load fills the unit list, shows stored or
 * default values and then clears the load flag, so that later edits enable the parent's action
 * buttons. The five torque fields keep an unrounded value in Tag, and a unit change converts their
 * Tags, texts and inclusive limits together using conversion factors read from resources.
 * CheckSettings checks ranges and ordering, and the typed getters rely on it because they parse
 * the live text. Under a DWTA parent in a utilization mode above 0, the parent supplies limits and
 * unit, and a pretightening helper control writes its results back into the torque fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;
using LogManagementBLM;
using BaseObjectsUIBLM;

namespace STanalyser
{
	/// <summary>
	/// Settings panel for one slope-change tightening program. It works under either a
	/// PsetDetailsCtrl_Delta or a PsetDetailsCtrl_Dwta parent. Every method branches on that
	/// parent's exact runtime type, and a parent of any other type is ignored.
	/// </summary>
	public class Strategy_SlopeChange : System.Windows.Forms.UserControl
	{
    /// <summary>
    /// True only while an existing program is being loaded. Edit handlers read it to avoid enabling
    /// the parent's action buttons for values the panel writes itself. Load clears it at the end.
    /// </summary>
    private bool _intialize;
    /// <summary>
    /// Index of the unit the five torque texts, Tags and limits are currently expressed in. The
    /// unit-change handler falls back to it when a change is refused.
    /// </summary>
    private int _currentUnitMeasure;
    /// <summary>
    /// Captured once at construction. ManageCmCmkParameters uses it to turn the comma in the
    /// InitializeComponent Tag defaults into the UI separator.
    /// </summary>
    private string _decimalSeparator;
    /// <summary>
    /// The single parent this panel reports to, stored under the base type. Every use casts it back
    /// to PsetDetailsCtrl_Delta or PsetDetailsCtrl_Dwta right after a GetType comparison. That
    /// comparison matches the exact type only, so a subclass of either parent would take neither
    /// branch.
    /// </summary>
    private UserControl _parentUserCtrl;
    /// <summary>
    /// Created by InitializeComponent and handed to the ErrorProvider, so Dispose releases the
    /// provider through this container.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Configured only by InitializeComponent from resources. No method in this class changes it
    /// afterwards.
    /// </summary>
    private System.Windows.Forms.PictureBox pictureBoxStrategy;
    /// <summary>
    /// Every ToolsTalkTellenorTextBox field carries an inclusive range, with ValueMajorEqual as the
    /// lower bound and ValueMinorEqual as the upper bound. It also carries an ErrorMessage that
    /// CheckSettings shows and a UnitOfMeasure label that the unit code writes.
    /// </summary>
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxAngle;
    private System.Windows.Forms.Label oLabelMaxAngle;
    /// <summary>
    /// oMinAngle and oMaxAngle use one decimal place and a range of 0.1 to 45 from
    /// InitializeComponent. Unit changes never touch them; only the torque group is rescaled.
    /// </summary>
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinAngle;
    private System.Windows.Forms.Label oLabelMinAngle;
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oStartFinalAngle;
    private System.Windows.Forms.Label oLabelStartFinalAngle;
    /// <summary>
    /// oCycleStart, oStartFinalAngle, oMinTorque, oMaxTorque and oChangeScrew form the torque
    /// group. They share one range under a DWTA parent, they are rescaled together on unit changes,
    /// and each keeps its unrounded value in Tag.
    /// </summary>
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oCycleStart;
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinTorque;
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oChangeScrew;
    private System.Windows.Forms.Label oLabelChangeScrew;
    private System.Windows.Forms.Label oLabelCycleStart;
    private System.Windows.Forms.Label oLabelMinTorque;
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxTorque;
    private System.Windows.Forms.Label oLabelMaxTorque;
    private System.Windows.Forms.Label oLabelAngleCorrectionCoefficientUM;
    /// <summary>
    /// Integer field with no decimals and a range of 0 to 9999. CheckSettings compares it as Int32,
    /// while the getter returns it as Int16.
    /// </summary>
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
    private System.Windows.Forms.Label olabelAngleCorrectionCoefficient;
    /// <summary>
    /// Two decimal places, range 0.1 to 999.99. Under a DWTA parent in a utilization mode above 0,
    /// its value feeds GetTorqueLimits and GetNominalTorque, so editing it moves the torque ranges.
    /// </summary>
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
    private System.Windows.Forms.Label oLabelTorqueCoefficient;
    /// <summary>
    /// Drop-down list of unit names. The position of the selected item is the unit code that is
    /// stored and used in the conversion resource keys.
    /// </summary>
    private System.Windows.Forms.ComboBox oUnitOfMeasure;
    private System.Windows.Forms.Label oLabelUnitOfMeasure;
    /// <summary>
    /// Shared by every check in CheckSettings. Each run starts with Clear, so only the fields that
    /// failed the latest run keep an icon.
    /// </summary>
    private System.Windows.Forms.ErrorProvider oErrorProvider;
    /// <summary>
    /// Two decimals, range 0.01 to 100. Both parents fill it from DF_Target_Torque.
    /// </summary>
    private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oSlopeChange;
    private System.Windows.Forms.Label olabelSlopeChange;
    /// <summary>
    /// Holds the two variant radio buttons. Because both sit in the same group box, checking one
    /// clears the other.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBoxVariant;
    private System.Windows.Forms.RadioButton radioButtonVariantB;
    private System.Windows.Forms.RadioButton radioButtonVariantA;
    /// <summary>
    /// Empty until SetPretighteningControl adds a PreTighteningCtrl. The pretightening methods only
    /// ever look at Controls[0].
    /// </summary>
    private System.Windows.Forms.GroupBox groupBoxPretightening;
    /// <summary>
    /// The four CM/CMK boxes are used only under a Delta parent. Each has the Tag default 1,67,
    /// which ManageCmCmkParameters copies back into the box when it is empty.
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
    /// The cast throws InvalidCastException for any other control type. One of the two setters must
    /// run before Load, because Load and LoadUnitOfMeasures call GetType on the parent without a
    /// null check.
    /// </summary>
    internal UserControl ParentUserCtrlDelta
    {
      set
      {
        _parentUserCtrl = (PsetDetailsCtrl_Delta)value;
      }
    }

    /// <summary>
    /// Same contract as ParentUserCtrlDelta, but for the DWTA parent type. Whichever of the two
    /// setters runs last decides the parent.
    /// </summary>
    internal UserControl ParentUserCtrlDwta
    {
      set
      {
        _parentUserCtrl = (PsetDetailsCtrl_Dwta)value;
      }
    }

    /// <summary>
    /// Lets the parent ask whether the panel is still in its load phase. It reads true only for a
    /// panel constructed with true, and only until Load finishes.
    /// </summary>
    internal bool Initialize
    {
      get { return _intialize; }
    }

    /// <summary>
    /// These getters parse the live text with the UI culture. Empty or non-numeric text makes them
    /// throw, so they are meaningful only once CheckSettings has passed.
    /// </summary>
    internal double CycleStart
    {
      // The Show* methods write this text with the same UI culture, so a value formatted with F2
      // parses back to the same number.
      get { return Convert.ToDouble(oCycleStart.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double StartFinalAngle
    {
      // ApplyPretighteningSettings overwrites this field with the helper's AngleThreshold,
      // formatted with F2.
      get { return Convert.ToDouble(oStartFinalAngle.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double MinTorque
    {
      // ApplyPretighteningSettings overwrites this field with the helper's TorqueMin, formatted
      // with F2.
      get { return Convert.ToDouble(oMinTorque.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double MaxTorque
    {
      // ApplyPretighteningSettings overwrites this field with the helper's TorqueMax, formatted
      // with F2.
      get { return Convert.ToDouble(oMaxTorque.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double ChangeScrew
    {
      // ApplyPretighteningSettings raises this field to the new maximum torque text whenever it is
      // lower, so the returned value is never below MaxTorque right after the helper applies.
      get { return Convert.ToDouble(oChangeScrew.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double MinAngle
    {
      // Returns the displayed value, not the stored one. Under a Delta parent the row keeps
      // tenths, so a displayed 2.5 stands for a stored 25.
      get { return Convert.ToDouble(oMinAngle.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double MaxAngle
    {
      // Under a DWTA parent the text comes from DF_Min_CMK_Angle with no scaling. Under a Delta
      // parent it comes from DF_Max_Angle divided by ten.
      get { return Convert.ToDouble(oMaxAngle.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double TorqueCorrectionCoefficient
    {
      // SetTorqueLimits_DWTA(false), ShowNewPset_DWTA, SetPretighteningControl and
      // UpdatetPretighteningControl also read this getter, so each of them needs coefficient text
      // that parses at the moment it runs.
      get { return Convert.ToDouble(oTorqueCorrectionCoefficient.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal short AngleCorrectionCoefficient
    {
      // Integer text, parsed with the thread's current culture. The field's range of 0 to 9999
      // keeps it inside a short.
      get { return Convert.ToInt16(oAngleCorrectionCoefficient.Text); }
    }

    internal double SlopeChange
    {
      // Parses the slope change text, which both parents load from DF_Target_Torque with two
      // decimals.
      get { return Convert.ToDouble(oSlopeChange.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    /// <summary>
    /// Returns the combo index as the unit code. When nothing is selected it returns 0, which
    /// cannot be told apart from the first unit.
    /// </summary>
    internal byte UnitOfMeasure
    {
      get
      {
        byte unitOfMeasure = 0;
        if (oUnitOfMeasure.SelectedIndex != -1)
        {
          // The list has nine items, so SelectedIndex is at most 8 here and always fits in a byte.
          unitOfMeasure = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
        }
        return unitOfMeasure;
      }
    }

    /// <summary>
    /// 0 for variant A, and 1 for everything else, including neither button checked.
    /// </summary>
    internal int VaraintOption
    {
      get
      {
        // LoadGeneralFlagsParams checks variant A only when the flag digit is 0, so this branch
        // mirrors that digit.
        if (radioButtonVariantA.Checked)
        {
          return 0;
        }
        else
        {
          return 1;
        }
      }
    }

    internal double MinCm
    {
      // ManageCmCmkParameters enables the torque CM/CMK pair for torque-only or torque-and-angle
      // checks. Under a DWTA parent these boxes are hidden, and CheckSettings skips hidden boxes,
      // so these getters then parse text that was never checked.
      get { return Convert.ToDouble(oMinCM.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double MinCmk
    {
      get { return Convert.ToDouble(oMinCMK.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double MinCmAngle
    {
      // ManageCmCmkParameters enables the angle CM/CMK pair for angle-only or torque-and-angle
      // checks. An SPC test locks it.
      get { return Convert.ToDouble(oMinCMAngle.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }

    internal double MinCmkAngle
    {
      get { return Convert.ToDouble(oMinCMKAngle.Text, System.Threading.Thread.CurrentThread.CurrentUICulture); }
    }


    /// <summary>
    /// intialize is true when an existing program is shown and false for a new one. With false, the
    /// values written during Load already enable the parent's action buttons.
    /// </summary>
    public Strategy_SlopeChange(bool intialize)
		{
		  // Builds the controls and attaches their event handlers. The handlers dereference the
		  // parent, so none of their events may be raised before a setter has supplied it.
		  InitializeComponent();

      _parentUserCtrl = null;
      // Copied into the flag that every edit handler tests before enabling the parent's buttons.
      _intialize      = intialize;
      // Starts at index 0, which is the selection LoadUnitOfMeasures makes for a Delta parent or
      // for a DWTA parent in mode 0.
      _currentUnitMeasure = 0;
      // Taken from the UI culture, the same culture every parse and format in this class uses.
      _decimalSeparator   = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
    }

    /// <summary>
    /// Runs when the control is first loaded. It fills the unit list, links the status label, shows
    /// values for the parent type and then ends the load phase. Each text written here raises
    /// TextChanged, and the handlers ignore these events only while _intialize is true.
    /// </summary>
    private void Strategy_SlopeChange_Load(object sender, EventArgs e)
    {
      // Logging is optional and controlled by a global flag. Both messages carry the assembly name
      // and version.
      if (StartSTanalyserManagement.LogEnabled)
      {
        // Performing log
        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for MINIMUM AFTER BREAKAWAY strategy ...");
      }

      // Must run before the Show* methods, because they set SelectedIndex and the combo needs its
      // items first. It also resets the five torque Tags that ApplyUnitOfMeasure reads.
      LoadUnitOfMeasures();

      // Connects every input box to the shared status label before any value is written into the
      // boxes.
      InitStatusBarMessages();

      // A parent of neither type skips both branches. The boxes then keep their
      // InitializeComponent values, and the flag below is cleared all the same.
      if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
      {
        if (_intialize)
        {
          // Existing program: values, Tags and the stored unit come from the Delta row.
          ShowExistingPset_DELTA();
        }
        else
        {
          // New program: values come from the Delta parent's strategy defaults, and the unit stays
          // at index 0.
          ShowNewPset_DELTA();
        }
        // Only the Delta parent has CM/CMK settings. Their enabled state depends on the parent's
        // test type.
        ManageCmCmkParameters();
      }
      else if(_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
      {
        // Hidden fields drop out of CheckSettings, whose CM/CMK checks require Visible.
        oLabelMinCM.Visible = false;
        oLabelMinCMK.Visible = false;
        oLabelMinCMAngle.Visible = false;
        oLabelMinCMKAngle.Visible = false;
        oMinCM.Visible = false;
        oMinCMK.Visible = false;
        oMinCMAngle.Visible = false;
        oMinCMKAngle.Visible = false;
        if (_intialize)
        {
          // Existing program under DWTA. The utilization mode decides whether the parent or the
          // row supplies limits and unit.
          ShowExistingPset_DWTA();
        }
        else
        {
          // New program under DWTA. The utilization mode decides whether defaults come from the
          // parent's torque range or from its strategy defaults.
          ShowNewPset_DWTA();
        }
        // Runs after the values are shown, so the pretightening helper gets the limits and
        // correction coefficient already in place.
        SetPretighteningControl();
      }
      // From here on every edit enables the parent's action buttons.
      _intialize = false;

      if (StartSTanalyserManagement.LogEnabled)
      {
        // Performing log
        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for MINIMUM AFTER BREAKAWAY strategy loaded!");
      }
    }

    /// <summary>
    /// Each edit handler below follows the same pattern. It does nothing while an existing program
    /// loads; otherwise it enables the action buttons of whichever parent type is attached.
    /// </summary>
    private void oCycleStart_TextChanged(object sender, EventArgs e)
    {
      // Also runs when ApplyPretighteningSettings lowers the cycle start to the helper's
      // threshold, and that too enables the buttons.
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
      // Also raised when the pretightening helper writes its angle threshold into this field.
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
      // Also raised when the pretightening helper writes its TorqueMin into this field.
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
      // Also raised when the pretightening helper writes its TorqueMax into this field.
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

    private void oMinAngle_TextChanged(object sender, EventArgs e)
    {
      // Angle edits change no other field. The rule that the minimum angle may not exceed the
      // maximum is enforced only by CheckSettings.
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

    private void oMaxAngle_TextChanged(object sender, EventArgs e)
    {
      // Same behaviour as the minimum angle handler: the buttons are enabled and nothing else is
      // recomputed.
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

    private void oTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
    {
      // This is the only edit handler that does more than enable the buttons, and it does so only
      // under a DWTA parent.
      if (!_intialize)
      {
        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
        {
          // With a utilization mode above 0, the DWTA parent derives the torque limits from this
          // coefficient. A new coefficient therefore moves every torque range and the
          // pretightening helper.
          if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
          {
            // SetTorqueLimits_DWTA(false) parses this text through TorqueCorrectionCoefficient.
            // The guard keeps empty or partly typed input from reaching that parse and throwing.
            if((!string.IsNullOrEmpty(oTorqueCorrectionCoefficient.Text.Trim())) &&
              (Utilities.IsValidInputValue(oTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false)))
            {
              // Must come before UpdatetPretighteningControl, which reads the refreshed lower
              // limit from oCycleStart.
              SetTorqueLimits_DWTA(false);
              UpdatetPretighteningControl();
            }
          }
        }

        // Runs whether or not the limits were refreshed.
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

    private void oAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
    {
      // Integer edits are checked against the range 0 to 9999 only when CheckSettings runs.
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
      // Also raised when ApplyPretighteningSettings lifts the change screw up to the new maximum
      // torque.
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
    /// Runs for selections the user makes and for SelectedIndex writes made in code. These include
    /// the revert below and the selections made during Load.
    /// </summary>
    private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
    {
      // While an existing program loads, the Show* methods set the index and _currentUnitMeasure
      // themselves, so no conversion may run here.
      if (!_intialize)
      {
        // With a DWTA parent in a utilization mode above 0, the unit is fixed by the parent and
        // the combo is hidden, so no conversion happens here.
        if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ||
          ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) && (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)))
        {
          // CheckSettings checks every visible field, so an invalid angle or coefficient also
          // blocks a unit change. The error icon it sets stays visible after the revert.
          if(CheckSettings())
          {
            // Retrieving conversion coefficients
            System.Globalization.CultureInfo uiCulture = new System.Globalization.CultureInfo("en-GB");
            // The conversion factors are stored as resource strings and parsed with en-GB, so they
            // must use '.' as separator whatever the UI culture is.
            double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), uiCulture);
            // Example: moving from unit 0 to unit 3 reads the factor of unit 3 into coeffConvAct
            // and the factor of unit 0 into coeffConvOld.
            double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), uiCulture);

            // Values move from the old unit to the new one as value / coeffConvOld * coeffConvAct.
            ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);
            // Updated only after a successful conversion, so the old index stays valid for the
            // revert below.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            // A completed unit change counts as an edit, so the parent's action buttons are
            // enabled.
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
            // Setting SelectedIndex re-enters this handler. CheckSettings still fails there, but
            // the index then equals _currentUnitMeasure, so nothing more is changed and the
            // recursion stops.
            if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
            {
              oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
            }
          }
        }
      }
    }

    private void oSlopeChange_TextChanged(object sender, EventArgs e)
    {
      // Slope change edits only enable the buttons; no other field depends on this value.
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

    private void radioButtonVariantA_CheckedChanged(object sender, EventArgs e)
    {
      // Checking one radio button clears the other in the same group box. A single click therefore
      // raises CheckedChanged on both buttons and enables the buttons twice.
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

    private void radioButtonVariantB_CheckedChanged(object sender, EventArgs e)
    {
      // Also raised when LoadGeneralFlagsParams sets Checked, which enables the buttons when that
      // call comes after Load.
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

    private void oMinCM_TextChanged(object sender, EventArgs e)
    {
      // Also raised when ManageCmCmkParameters refills an empty box from its Tag.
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
      // Same as the minimum CM handler, including the Tag refill case.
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
      // Same as the minimum CM handler, including the Tag refill case.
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
      // Same as the minimum CM handler, including the Tag refill case.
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
    /// Builds the unit list and prepares the torque Tags. Load calls it before anything else writes
    /// to the combo, so later index writes find their items.
    /// </summary>
    private void LoadUnitOfMeasures()
    {
      // Tags start as integer 0, not the empty string from InitializeComponent. ApplyUnitOfMeasure
      // therefore always takes its Tag branch, comparing the text with 0 until a Show* method
      // stores real values.
      oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
      // Clearing first keeps the list at nine items even if this method runs a second time.
      oUnitOfMeasure.Items.Clear();
      // The position of each item is the unit code. It is used in the IDS_UNIT_MEASURE_n_CONV keys
      // and stored as DF_UnitOfMeasure, so the order must match those codes.
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
      // Nine items in all, with codes 0 to 8.
      oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));
      // A DWTA parent in a utilization mode above 0 gets its selection later, in
      // SetTorqueLimits_DWTA.
      if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ||
        ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) && (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)))
      {
        // For a new program _intialize is already false, so this raises the full unit-change
        // handler with both old and new index at 0.
        oUnitOfMeasure.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Lets each input box report to the shared status bar label.
    /// </summary>
    private void InitStatusBarMessages()
    {
      // All fourteen text boxes receive the same status label reference.
      oCycleStart.ToolStripStatusLabelMessage                   = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oStartFinalAngle.ToolStripStatusLabelMessage              = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMinTorque.ToolStripStatusLabelMessage                    = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMaxTorque.ToolStripStatusLabelMessage                    = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oChangeScrew.ToolStripStatusLabelMessage                  = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMinAngle.ToolStripStatusLabelMessage                     = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMaxAngle.ToolStripStatusLabelMessage                     = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oTorqueCorrectionCoefficient.ToolStripStatusLabelMessage  = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oAngleCorrectionCoefficient.ToolStripStatusLabelMessage   = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oSlopeChange.ToolStripStatusLabelMessage                  = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMinCM.ToolStripStatusLabelMessage                        = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMinCMK.ToolStripStatusLabelMessage                       = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMinCMAngle.ToolStripStatusLabelMessage                   = StartSTanalyserManagement.ToolStripStatusLabelMessage;
      oMinCMKAngle.ToolStripStatusLabelMessage                  = StartSTanalyserManagement.ToolStripStatusLabelMessage;
    }

    /// <summary>
    /// Applies the parent's torque range and unit label to all five torque fields, then hides the
    /// unit combo. loading selects whether the coefficient comes from the stored row or from the
    /// text box.
    /// </summary>
    private void SetTorqueLimits_DWTA(bool loading)
    {
      // Overwritten by GetTorqueLimits, which as a method with out parameters must assign both
      // limits.
      double lowerLimit = 0;
      double upperLimit = 0;
      double torqueCorrectionCoefficient = 0;
      string unitOfMeasure = string.Empty;
      if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
      {
        // Loading reads the row, because at that point the coefficient box has not yet been filled
        // from it.
        if (loading)
        {
          // Rounded to 2 places to match the F2 text the box shows, so load time and later edits
          // use the same coefficient.
          torqueCorrectionCoefficient = Math.Round(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
        }
        else
        {
          // Edits use the typed value. The coefficient handler has already checked that this text
          // parses before it calls here.
          torqueCorrectionCoefficient = TorqueCorrectionCoefficient;
        }
        // The parent returns the unit label and fills both limits. All five fields share one
        // range.
        unitOfMeasure = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetTorqueLimits(out lowerLimit, out upperLimit, torqueCorrectionCoefficient);
        // The lower limit goes into ValueMajorEqual and the upper limit into ValueMinorEqual, the
        // inclusive pair that CheckSettings compares against.
        oCycleStart.ValueMajorEqual = lowerLimit;
        oCycleStart.ValueMinorEqual = upperLimit;
        oCycleStart.UnitOfMeasure = unitOfMeasure;
        oStartFinalAngle.ValueMajorEqual = lowerLimit;
        oStartFinalAngle.ValueMinorEqual = upperLimit;
        oStartFinalAngle.UnitOfMeasure = unitOfMeasure;
        oMinTorque.ValueMajorEqual = lowerLimit;
        oMinTorque.ValueMinorEqual = upperLimit;
        oMinTorque.UnitOfMeasure = unitOfMeasure;
        oMaxTorque.ValueMajorEqual = lowerLimit;
        oMaxTorque.ValueMinorEqual = upperLimit;
        oMaxTorque.UnitOfMeasure = unitOfMeasure;
        oChangeScrew.ValueMajorEqual = lowerLimit;
        oChangeScrew.ValueMinorEqual = upperLimit;
        oChangeScrew.UnitOfMeasure = unitOfMeasure;

        // The unit is fixed by the parent in this mode. The combo is hidden and disabled, but
        // still selected so the UnitOfMeasure property reports the stored unit.
        oLabelUnitOfMeasure.Visible = false;
        // The combo is disabled as well as hidden, so the user cannot start a conversion in this
        // mode.
        oUnitOfMeasure.Enabled = false;
        oUnitOfMeasure.Visible = false;
        // A stored unit code outside the eight combo items makes SelectedIndex throw, and then the
        // first unit is used.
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
    /// Precondition: SetTorqueLimits_DWTA has run, because the conversion below passes each field's
    /// current limits to the parent.
    /// </summary>
    private void SetParamValues_DWTA()
    {
      if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
      {
        // Formatted with F2 in the UI culture, the format the TorqueCorrectionCoefficient getter
        // parses.
        oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        // Default integer format, which Convert.ToInt16 reads back in the getter.
        oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

        // DF_Class records the unit the torque values were saved in. When it differs from
        // DF_UnitOfMeasure, the values are converted before display.
        if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
        {
          // The five converted values are written back to the row, DF_Class is set to the unit and
          // AcceptChanges is called. This makes the converted values and the aligned class the
          // row's committed values, and the next load skips this branch.
          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual);
          // Each pair of statements converts the row value from DF_Class to DF_UnitOfMeasure,
          // passing the field's new limits. It stores the result in the row and then shows it with
          // F2.
          oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual);
          oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual);
          oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual);
          oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual);
          oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
          ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.AcceptChanges();
        }
        else
        {
          // The units already match, so values are shown as stored and rounded only in the text.
          oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
          oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }
        // Angle fields show one decimal, matching their DecimalPlaces of 1.
        oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F1", System.Threading.Thread.CurrentThread.CurrentUICulture);
        // Unlike the Delta path, the row angles are shown here without division by ten.
        oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F1", System.Threading.Thread.CurrentThread.CurrentUICulture);
        // The slope change comes from DF_Target_Torque with two decimals.
        oSlopeChange.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      }
    }

    /// <summary>
    /// In a utilization mode above 0, limits and unit come from the parent. Otherwise the stored
    /// values are shown with the InitializeComponent limits rescaled to the stored unit.
    /// </summary>
    private void ShowExistingPset_DWTA()
    {
      // Mode above 0 never writes the five Tags, so they keep the integer 0 from
      // LoadUnitOfMeasures. ApplyUnitOfMeasure skips this mode, so those Tags are never read.
      if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
      {
        // Passing true makes the row's coefficient set the limits, because SetParamValues_DWTA
        // fills the coefficient box only afterwards.
        SetTorqueLimits_DWTA(true);
        SetParamValues_DWTA();
      }
      else
      {
        // Mode 0: values are shown as stored, and the unit combo stays available for the user.
        oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F1", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F1", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oSlopeChange.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        // Integer coefficient in the default format.
        oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
        // Tags keep the unrounded stored values. ApplyUnitOfMeasure converts from them while the
        // text still shows their rounded form, so switching units does not pile up rounding.
        oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
        oStartFinalAngle.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
        oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
        oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
        oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
        // An out-of-range stored unit code falls back to the first unit.
        try
        {
          oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
        }
        catch
        {
          oUnitOfMeasure.SelectedIndex = 0;
        }
        // Set directly, because the unit-change handler is skipped while _intialize is true.
        _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

        // Retrieving conversion coefficients
        System.Globalization.CultureInfo uiCulture = new System.Globalization.CultureInfo("en-GB");
        // The unit-0 factor is paired with the stored unit's factor, so the InitializeComponent
        // limits, taken as unit-0 values, end up in the stored unit.
        double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), uiCulture);
        // Example: if unit 0's factor were 1 and the stored unit's factor 0.5, a limit of 0.01
        // would become 0.005 while the texts would stay as stored.
        double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), uiCulture);

        // The arguments go in the reverse order of the parameter names. Inside, coeffConvAct holds
        // the stored unit's factor and coeffConvOld the unit-0 factor.
        ApplyUnitOfMeasureOnlyLabels(coeffConvOld, coeffConvAct);
      }
    }

    /// <summary>
    /// Fills a new program. In a utilization mode above 0 the parent's torque range sets the
    /// defaults; otherwise the parent's strategy defaults are used.
    /// </summary>
    private void ShowNewPset_DWTA()
    {
      // The utilization mode decides where the defaults for a new program come from.
      if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
      {
        // Passing true means no coefficient has been typed yet, so the stored coefficient sets the
        // limits.
        SetTorqueLimits_DWTA(true);
        // The three lower thresholds start at the range's lower limit. The two upper ones start at
        // the nominal torque for the current coefficient text.
        oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = oCycleStart.ValueMajorEqual.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        // GetNominalTorque receives the parsed coefficient text. Both upper fields get the same
        // nominal value, so MaxTorque equals ChangeScrew and passes the ordering check.
        oMaxTorque.Text = oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      }
      else
      {
        double minTorque = 0;
        double maxTorque = 0;
        double changeScrew = 0;
        // When the parent has no defaults, the texts keep their InitializeComponent values and the
        // Tags are reset to 0.
        if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out minTorque, out changeScrew, out maxTorque))
        {
          // "F" with no precision uses the culture's NumberDecimalDigits.
          oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = minTorque.ToString("F", System.Threading.Thread.CurrentThread.CurrentUICulture);
          oMaxTorque.Text = oChangeScrew.Text = maxTorque.ToString("F", System.Threading.Thread.CurrentThread.CurrentUICulture);
          // Tags keep the unrounded defaults, while the texts show them formatted.
          oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = minTorque;
          oMaxTorque.Tag = oChangeScrew.Tag = maxTorque;
        }
        else
        {
          oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
        }
      }
    }

    /// <summary>
    /// Converts the five torque fields, their Tags and their limits from the old unit to the new
    /// one. A DWTA parent in a utilization mode above 0 is left untouched. Precondition: every
    /// torque text parses, and every Tag is non-null.
    /// </summary>
    private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
    {
      // Start and end messages frame the conversion when logging is on.
      if (StartSTanalyserManagement.LogEnabled)
      {
        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
      }

      // Same condition as in the unit-change handler and in LoadUnitOfMeasures. In DWTA mode above
      // 0 the limits belong to the parent, so nothing is converted.
      if ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)) ||
          ((_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta)) && (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == 0)))
      {
        double value;
        double tmpActValue;

        string dotDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
        string decimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

        // Cycle start point
        if (!(String.IsNullOrEmpty(oCycleStart.Tag.ToString())))
        {
          // When the text still equals the Tag rounded to 2 places, the field is unedited and the
          // unrounded Tag is converted instead of the text. Example: Tag 1.234 and text 1.23 with
          // factors 1 to 10 give 12.34, not 12.3. Converting back yields 1.234 again.
          double originalDBValue = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
          // Parsed with the UI culture, as the getters do.
          double tmpOldValue = Convert.ToDouble(oCycleStart.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture);

          // For a new program without defaults the Tag is the integer 0, so any non-zero text
          // fails this match and the typed text is converted.
          if (originalDBValue == tmpOldValue)
          {
            // Dividing by the old factor gives a unit-neutral value. Multiplying by the new factor
            // below turns it into the new unit.
            value = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
          }
          else
          {
            // The user changed the text, so the typed value wins over the Tag.
            value = Convert.ToDouble(oCycleStart.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
          }
        }
        else
        {
          // An empty Tag, as set by InitializeComponent, means there is no stored value to prefer.
          value = Convert.ToDouble(oCycleStart.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        }
        // The Tag keeps the unrounded converted value in the new unit, ready for the next switch.
        oCycleStart.Tag = coeffConvAct * value;

        // Only the displayed text is rounded. ToString without a format drops trailing zeros, so
        // 12.30 shows as 12.3.
        tmpActValue = Math.Round(coeffConvAct * value, 2);
        oCycleStart.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
        // With no selection, the box keeps its previous unit label.
        if (oUnitOfMeasure.SelectedIndex != -1)
        {
          // The combo's display text becomes the box's unit label.
          oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
        }
        // Limits are converted without rounding, so validation ranges follow the unit exactly.
        // Example: 0.01 to 99999.99 with factors 1 to 10 becomes 0.1 to 999999.9.
        value = Convert.ToDouble(oCycleStart.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oCycleStart.ValueMajorEqual = tmpActValue;
        // The upper limit is converted in the same way, also without rounding.
        value = Convert.ToDouble(oCycleStart.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oCycleStart.ValueMinorEqual = tmpActValue;

        // Start-final pitch
        if (!(String.IsNullOrEmpty(oStartFinalAngle.Tag.ToString())))
        {
          // Same steps as for the cycle start: the Tag is preferred while the text still matches
          // it, and the text wins otherwise.
          double originalDBValue = Math.Round(Convert.ToDouble(oStartFinalAngle.Tag), 2);
          double tmpOldValue = Convert.ToDouble(oStartFinalAngle.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture);

          if (originalDBValue == tmpOldValue)
          {
            value = Convert.ToDouble(oStartFinalAngle.Tag) / coeffConvOld;
          }
          else
          {
            value = Convert.ToDouble(oStartFinalAngle.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
          }
        }
        else
        {
          value = Convert.ToDouble(oStartFinalAngle.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        }
        // The unrounded converted value is kept for the next switch.
        oStartFinalAngle.Tag = coeffConvAct * value;

        // Only the text is rounded to two places.
        tmpActValue = Math.Round(coeffConvAct * value, 2);
        oStartFinalAngle.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
        if (oUnitOfMeasure.SelectedIndex != -1)
        {
          oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
        }
        value = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oStartFinalAngle.ValueMajorEqual = tmpActValue;
        value = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oStartFinalAngle.ValueMinorEqual = tmpActValue;

        // Minimum torque
        if (!(String.IsNullOrEmpty(oMinTorque.Tag.ToString())))
        {
          // Same Tag-or-text choice for the minimum torque.
          double originalDBValue = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
          double tmpOldValue = Convert.ToDouble(oMinTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture);

          if (originalDBValue == tmpOldValue)
          {
            value = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
          }
          else
          {
            value = Convert.ToDouble(oMinTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
          }
        }
        else
        {
          value = Convert.ToDouble(oMinTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        }
        oMinTorque.Tag = coeffConvAct * value;

        tmpActValue = Math.Round(coeffConvAct * value, 2);
        oMinTorque.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
        if (oUnitOfMeasure.SelectedIndex != -1)
        {
          oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
        }
        value = Convert.ToDouble(oMinTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oMinTorque.ValueMajorEqual = tmpActValue;
        value = Convert.ToDouble(oMinTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oMinTorque.ValueMinorEqual = tmpActValue;

        // Maximum torque
        if (!(String.IsNullOrEmpty(oMaxTorque.Tag.ToString())))
        {
          // Same Tag-or-text choice for the maximum torque.
          double originalDBValue = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
          double tmpOldValue = Convert.ToDouble(oMaxTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture);

          if (originalDBValue == tmpOldValue)
          {
            value = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
          }
          else
          {
            value = Convert.ToDouble(oMaxTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
          }
        }
        else
        {
          value = Convert.ToDouble(oMaxTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        }
        oMaxTorque.Tag = coeffConvAct * value;

        tmpActValue = Math.Round(coeffConvAct * value, 2);
        oMaxTorque.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
        if (oUnitOfMeasure.SelectedIndex != -1)
        {
          oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
        }
        value = Convert.ToDouble(oMaxTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oMaxTorque.ValueMajorEqual = tmpActValue;
        value = Convert.ToDouble(oMaxTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oMaxTorque.ValueMinorEqual = tmpActValue;

        // Change screw
        if (!(String.IsNullOrEmpty(oChangeScrew.Tag.ToString())))
        {
          // Same Tag-or-text choice for the change screw.
          double originalDBValue = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
          double tmpOldValue = Convert.ToDouble(oChangeScrew.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture);

          if (originalDBValue == tmpOldValue)
          {
            value = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
          }
          else
          {
            value = Convert.ToDouble(oChangeScrew.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
          }
        }
        else
        {
          value = Convert.ToDouble(oChangeScrew.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        }
        oChangeScrew.Tag = coeffConvAct * value;

        tmpActValue = Math.Round(coeffConvAct * value, 2);
        oChangeScrew.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
        if (oUnitOfMeasure.SelectedIndex != -1)
        {
          oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
        }
        // The change screw limits follow the same unrounded conversion.
        value = Convert.ToDouble(oChangeScrew.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oChangeScrew.ValueMajorEqual = tmpActValue;
        value = Convert.ToDouble(oChangeScrew.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
        tmpActValue = coeffConvAct * value;
        oChangeScrew.ValueMinorEqual = tmpActValue;
      }
      if (StartSTanalyserManagement.LogEnabled)
      {
        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
      }
    }

    /// <summary>
    /// Rescales display text and limits when a stored program is shown. Text is only divided by
    /// coeffConvOld and rounded to 2 places. Limits are multiplied by coeffConvAct / coeffConvOld.
    /// Tags are not touched.
    /// </summary>
    private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
    {
      // No Tag logic here. The Show* methods set the Tags to the stored values before calling this
      // method.
      if (StartSTanalyserManagement.LogEnabled)
      {
        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
      }
      double value;
      double tmpActValue;

      string dotDecimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
      string decimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

      // Cycle start point
      value = Convert.ToDouble(oCycleStart.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

      // Example: text 5 with coeffConvOld 1 stays 5. Limit 99999.99 with coeffConvAct 2 becomes
      // 199999.98.
      tmpActValue = Math.Round(value, 2);
      // The text now carries at most two decimals.
      oCycleStart.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
      if (oUnitOfMeasure.SelectedIndex != -1)
      {
        // The stored unit's name becomes the box's label.
        oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
      }
      // Unrounded, as in ApplyUnitOfMeasure.
      value = Convert.ToDouble(oCycleStart.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oCycleStart.ValueMajorEqual = tmpActValue;
      value = Convert.ToDouble(oCycleStart.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oCycleStart.ValueMinorEqual = tmpActValue;

      // Start-final pitch
      value = Convert.ToDouble(oStartFinalAngle.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

      // Same steps for the start-final field.
      tmpActValue = Math.Round(value, 2);
      oStartFinalAngle.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
      if (oUnitOfMeasure.SelectedIndex != -1)
      {
        oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
      }
      value = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oStartFinalAngle.ValueMajorEqual = tmpActValue;
      value = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oStartFinalAngle.ValueMinorEqual = tmpActValue;

      // Minimum torque
      value = Convert.ToDouble(oMinTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

      // Same steps for the minimum torque.
      tmpActValue = Math.Round(value, 2);
      oMinTorque.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
      if (oUnitOfMeasure.SelectedIndex != -1)
      {
        oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
      }
      value = Convert.ToDouble(oMinTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oMinTorque.ValueMajorEqual = tmpActValue;
      value = Convert.ToDouble(oMinTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oMinTorque.ValueMinorEqual = tmpActValue;

      // Maximum torque
      value = Convert.ToDouble(oMaxTorque.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

      // Same steps for the maximum torque.
      tmpActValue = Math.Round(value, 2);
      oMaxTorque.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
      if (oUnitOfMeasure.SelectedIndex != -1)
      {
        oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;
      }
      value = Convert.ToDouble(oMaxTorque.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oMaxTorque.ValueMajorEqual = tmpActValue;
      value = Convert.ToDouble(oMaxTorque.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oMaxTorque.ValueMinorEqual = tmpActValue;

      // Change screw
      value = Convert.ToDouble(oChangeScrew.Text.Replace(dotDecimalSeparator, decimalSeparator), System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

      // Same steps for the change screw.
      tmpActValue = Math.Round(value, 2);
      oChangeScrew.Text = tmpActValue.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
      if (oUnitOfMeasure.SelectedIndex != -1)
      {
        oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
      }
      value = Convert.ToDouble(oChangeScrew.ValueMajorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oChangeScrew.ValueMajorEqual = tmpActValue;
      value = Convert.ToDouble(oChangeScrew.ValueMinorEqual, System.Threading.Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
      tmpActValue = coeffConvAct * value;
      oChangeScrew.ValueMinorEqual = tmpActValue;

      if (StartSTanalyserManagement.LogEnabled)
      {
        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
      }
    }

    /// <summary>
    /// Validates all fields in a fixed order and stops at the first failure, so at most one field,
    /// or one pair, carries an error icon. Returns false if any check failed.
    /// </summary>
    internal bool CheckSettings()
    {
      // Starts true and turns false in whichever single branch fires.
      bool bSettings = true;

      // Clears icons from the previous run. Otherwise a field corrected since then would keep its
      // icon.
      oErrorProvider.Clear();

      if (oCycleStart.Text.Trim().Equals(""))
      {
        bSettings = false;
        // Every failing branch sets the same blink style before it attaches the icon.
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        // The icon sits left of the box with 4 pixels of padding, and the message is the box's own
        // ErrorMessage.
        oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oCycleStart, 4);
        oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
      }
      else if ((Convert.ToDouble(oCycleStart.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual) ||
              (Convert.ToDouble(oCycleStart.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual))
      {
        // Ranges are inclusive. For torque fields they are the limits last set by
        // SetTorqueLimits_DWTA or rescaled by a unit change.
        bSettings = false;
        // An out-of-range cycle start gets the same icon setup as an empty one.
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oCycleStart, 4);
        oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
      }
      else if (oStartFinalAngle.Text.Trim().Equals(""))
      {
        // Checks continue in field order, and the first failing field ends the chain.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
        oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
      }
      else if ((Convert.ToDouble(oStartFinalAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oStartFinalAngle.ValueMajorEqual) ||
              (Convert.ToDouble(oStartFinalAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oStartFinalAngle.ValueMinorEqual))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
        oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
      }
      else if (oMinTorque.Text.Trim().Equals(""))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinTorque, 4);
        oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
      }
      else if ((Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual) ||
              (Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinTorque, 4);
        oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
      }
      else if (oMaxTorque.Text.Trim().Equals(""))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMaxTorque, 4);
        oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
      }
      else if ((Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual) ||
              (Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMaxTorque, 4);
        oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
      }
      else if (oChangeScrew.Text.Trim().Equals(""))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oChangeScrew, 4);
        oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
      }
      else if ((Convert.ToDouble(oChangeScrew.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual) ||
              (Convert.ToDouble(oChangeScrew.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oChangeScrew, 4);
        oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
      }
      else if (oMinAngle.Text.Trim().Equals(""))
      {
        // Angle fields are tested only for range here. Their relative order is checked at the end.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinAngle, 4);
        oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
      }
      else if ((Convert.ToDouble(oMinAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinAngle.ValueMajorEqual) ||
              (Convert.ToDouble(oMinAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinAngle.ValueMinorEqual))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinAngle, 4);
        oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
      }
      else if (oMaxAngle.Text.Trim().Equals(""))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMaxAngle, 4);
        oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
      }
      else if ((Convert.ToDouble(oMaxAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMaxAngle.ValueMajorEqual) ||
              (Convert.ToDouble(oMaxAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMaxAngle.ValueMinorEqual))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMaxAngle, 4);
        oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
      }
      else if (oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
      {
        // The coefficient range of 0.1 to 999.99 comes from InitializeComponent.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
        oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
      }
      else if ((Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual) ||
              (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
        oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
      }
      else if (oAngleCorrectionCoefficient.Text.Trim().Equals(""))
      {
        // An empty angle coefficient is flagged before its integer parse could throw.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
        oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
      }
      else if ((Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual) ||
              (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual))
      {
        // The angle correction coefficient is an integer field and is compared with
        // Convert.ToInt32.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
        oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
      }
      else if ((oMinCM.Visible) && (oMinCM.Text.Trim().Equals("")))
      {
        // The CM and CMK fields are checked only while visible. Load hides them under a DWTA
        // parent.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCM, 4);
        oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
      }
      else if ((oMinCM.Visible) && ((Convert.ToDouble(oMinCM.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual) ||
              (Convert.ToDouble(oMinCM.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual)))
      {
        // Visible is tested first, so a hidden box is never parsed.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCM, 4);
        oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
      }
      else if ((oMinCMK.Visible) && (oMinCMK.Text.Trim().Equals("")))
      {
        // Same pair of checks for the minimum CMK box.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCMK, 4);
        oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
      }
      else if ((oMinCMK.Visible) && ((Convert.ToDouble(oMinCMK.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual) ||
              (Convert.ToDouble(oMinCMK.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual)))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCMK, 4);
        oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
      }
      else if ((oMinCMAngle.Visible) && (oMinCMAngle.Text.Trim().Equals("")))
      {
        // Same pair of checks for the angle CM box.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCMAngle, 4);
        oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
      }
      else if ((oMinCMAngle.Visible) && ((Convert.ToDouble(oMinCMAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinCMAngle.ValueMajorEqual) ||
              (Convert.ToDouble(oMinCMAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinCMAngle.ValueMinorEqual)))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCMAngle, 4);
        oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
      }
      else if ((oMinCMKAngle.Visible) && (oMinCMKAngle.Text.Trim().Equals("")))
      {
        // Same pair of checks for the angle CMK box.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
        oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
      }
      else if ((oMinCMKAngle.Visible) && ((Convert.ToDouble(oMinCMKAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) < oMinCMKAngle.ValueMajorEqual) ||
              (Convert.ToDouble(oMinCMKAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > oMinCMKAngle.ValueMinorEqual)))
      {
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
        oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
      }
      else if (Convert.ToDouble(oCycleStart.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oStartFinalAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
      {
        // Ordering rules, checked only after every field is individually valid: CycleStart <=
        // StartFinalAngle <= MinTorque <= MaxTorque <= ChangeScrew, and MinAngle <= MaxAngle.
        // Equal values pass. Example: 1, 2, 5, 10, 12 passes. A cycle start of 3 against a
        // start-final value of 2 flags both fields.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oCycleStart, 4);
        oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
        oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
        oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
      }
      else if (Convert.ToDouble(oStartFinalAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
      {
        // Start-final above minimum torque: both fields are flagged.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
        oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
        oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinTorque, 4);
        oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
      }
      else if (Convert.ToDouble(oMinTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
      {
        // Minimum torque above maximum torque: both fields are flagged.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinTorque, 4);
        oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
        oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMaxTorque, 4);
        oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
      }
      else if (Convert.ToDouble(oMaxTorque.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
      {
        // Maximum torque above change screw: both fields are flagged.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMaxTorque, 4);
        oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
        oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oChangeScrew, 4);
        oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
      }
      else if (Convert.ToDouble(oMinAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxAngle.Text.Trim(), System.Threading.Thread.CurrentThread.CurrentUICulture))
      {
        // Minimum angle above maximum angle: both fields are flagged.
        bSettings = false;
        oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
        oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMinAngle, 4);
        oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
        oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(oMaxAngle, 4);
        oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
      }
      // True only if no branch fired.
      return bSettings;
    }

    /// <summary>
    /// Sets the variant from the parent's GeneralFlag string. Setting Checked raises
    /// CheckedChanged, which enables the action buttons unless a load is in progress.
    /// </summary>
    internal void LoadGeneralFlagsParams()
    {
      // Any exception in this block is caught below, whether it comes from a null or short flag
      // string or from a non-numeric character.
      try
      {
        // Stays empty for a parent of another type. Convert.ToByte then throws, and the catch
        // selects variant B.
        string iGeneralFlag = string.Empty;
        if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
        {
          // Only the seventh character, index 6, carries the variant.
          iGeneralFlag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).GeneralFlag.Substring(6, 1);
        }
        else if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
        {
          iGeneralFlag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(6, 1);
        }
        // Any non-zero digit selects variant B, and "0" selects A.
        if (Convert.ToBoolean(Convert.ToByte(iGeneralFlag)))
        {
          // Example: a flag string with 1 at index 6 lands here.
          this.radioButtonVariantA.Checked = false;
          this.radioButtonVariantB.Checked = true;
        }
        else
        {
          // Only the digit 0 lands here.
          this.radioButtonVariantA.Checked = true;
          this.radioButtonVariantB.Checked = false;
        }
      }
      catch
      {
        // A flag string that is null, too short or non-numeric falls back to variant B.
        this.radioButtonVariantA.Checked = false;
        this.radioButtonVariantB.Checked = true;
      }
    }

    /// <summary>
    /// Builds the pretightening helper for a DWTA parent in a utilization mode above 0. It replaces
    /// any earlier helper, so the group box always holds at most one control.
    /// </summary>
    private void SetPretighteningControl()
    {
      // Upper bound handed to the helper, chosen below by application mode.
      double chScrwVal;
      double nominalTorqueValue = 0;
      if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
      {
        if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
        {
          // The group box is shown only in this mode.
          groupBoxPretightening.Visible = true;
          // ResetText clears the group box caption so that only the helper shows.
          groupBoxPretightening.ResetText();
          // In two-device mode the helper's upper bound is the change screw field's upper limit.
          // Otherwise it is the nominal torque.
          if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.TwoDevices)
          {
            chScrwVal = oChangeScrew.ValueMinorEqual;
          }
          else
          {
            // The nominal torque for the current coefficient text.
            chScrwVal = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
          }
          // TorqueCorrectionCoefficient parses the text box, so the coefficient text must already
          // be filled.
          nominalTorqueValue = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
          // The lower bound and unit label are those SetTorqueLimits_DWTA put on oCycleStart.
          PreTighteningCtrl ctrlPreTightening = new PreTighteningCtrl(oCycleStart.ValueMajorEqual, chScrwVal, nominalTorqueValue, oCycleStart.UnitOfMeasure, true, false, 0);
          // Clearing before Add keeps the new helper at index 0.
          groupBoxPretightening.Controls.Clear();
          groupBoxPretightening.Controls.Add(ctrlPreTightening);
          // ApplyPretighteningSettings and UpdatetPretighteningControl reach the helper as
          // Controls[0]. It must stay the only child.
          groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
          ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(ApplyPretighteningSettings);
        }
      }
    }

    /// <summary>
    /// Copies the helper's result into the start-final, minimum and maximum torque fields. The
    /// outer fields are then pushed out so the CheckSettings ordering still holds. Each write
    /// raises TextChanged and enables the action buttons.
    /// </summary>
    private void ApplyPretighteningSettings()
    {
      // The guard makes the method do nothing when no helper is present.
      if ((groupBoxPretightening.Controls.Count > 0) && (groupBoxPretightening.Controls[0] is PreTighteningCtrl))
      {
        // Formatted with F2 in the UI culture, the format that CheckSettings and the getters
        // parse.
        oStartFinalAngle.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        // Keeps CycleStart <= StartFinalAngle. Example: a threshold of 4 with a cycle start of 5
        // sets the cycle start to 4.00. An empty or unreadable cycle start is left for
        // CheckSettings to flag.
        double dCycleStart;
        // TryParse with Float and AllowThousands, so this test never throws.
        if (Double.TryParse(oCycleStart.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold)
        {
          // Copies the already formatted threshold text instead of formatting a number a second
          // time.
          oCycleStart.Text = oStartFinalAngle.Text;
        }
        // Keeps MaxTorque <= ChangeScrew by raising the change screw to the new maximum.
        double dChangeScrew;
        // Example: a change screw of 8 with a new maximum of 10 becomes 10.00.
        if (Double.TryParse(oChangeScrew.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Threading.Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
        {
          oChangeScrew.Text = oMaxTorque.Text;
        }
      }
    }

    /// <summary>
    /// Pushes refreshed bounds into an existing helper after the correction coefficient changed. It
    /// never creates a helper.
    /// </summary>
    private void UpdatetPretighteningControl()
    {
      // Only a DWTA parent can have a helper.
      if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta))
      {
        if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
        {
          // SetTorqueLimits_DWTA has just run, so oCycleStart.ValueMajorEqual is already the new
          // lower limit.
          if((groupBoxPretightening.Controls.Count > 0) && (groupBoxPretightening.Controls[0] is PreTighteningCtrl))
          {
            ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = oCycleStart.ValueMajorEqual;
            ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient);
          }
        }
      }
    }

    /// <summary>
    /// Shows a stored program under a Delta parent. The unit is always user-selectable here.
    /// </summary>
    private void ShowExistingPset_DELTA()
    {
      // Values are shown with F2 in the UI culture, and the Tags below keep them unrounded.
      oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      // Angles are stored in tenths. Example: DF_Min_Angle 25 shows as 2.5.
      oMinAngle.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle / 10d).ToString("F1", System.Threading.Thread.CurrentThread.CurrentUICulture);
      // The maximum angle is also stored in tenths.
      oMaxAngle.Text = (((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle / 10d).ToString("F1", System.Threading.Thread.CurrentThread.CurrentUICulture);
      // The slope change comes from DF_Target_Torque.
      oSlopeChange.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
      // Integer coefficient in the default format.
      oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
      // Unrounded stored values, used by ApplyUnitOfMeasure to convert without piling up rounding.
      oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
      oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
      oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
      oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
      oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;
      try
      {
        // The stored unit code becomes the selected item. The handler skips this write because
        // _intialize is true.
        oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
      }
      catch
      {
        // An out-of-range stored unit code falls back to the first unit.
        oUnitOfMeasure.SelectedIndex = 0;
      }
      // Records the stored unit, so the first change the user makes converts from it.
      _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

      // Retrieving conversion coefficients
      System.Globalization.CultureInfo uiCulture = new System.Globalization.CultureInfo("en-GB");
      // Factors are parsed with en-GB, as in the unit-change handler.
      double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), uiCulture);
      double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), uiCulture);

      // Same reversed argument order as in ShowExistingPset_DWTA. Inside, coeffConvAct is the
      // stored unit's factor.
      ApplyUnitOfMeasureOnlyLabels(coeffConvOld, coeffConvAct);
    }

    /// <summary>
    /// Fills a new program under a Delta parent from the parent's strategy defaults.
    /// </summary>
    private void ShowNewPset_DELTA()
    {
      // Out parameters, overwritten by the call.
      double cycleStart = 0;
      double startFinalAngle = 0;
      double minTorque = 0;
      double maxTorque = 0;
      double changeScrew = 0;

      // The out parameters come in the order cycle start, start-final, change screw, min torque.
      // Only the cycle start value fills the three lower fields, and only the change screw value
      // fills the two upper ones.
      if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out cycleStart, out startFinalAngle, out changeScrew, out minTorque))
      {
        // F with no precision uses the culture's default number of digits.
        oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = cycleStart.ToString("F", System.Threading.Thread.CurrentThread.CurrentUICulture);
        oMaxTorque.Text = oChangeScrew.Text = changeScrew.ToString("F", System.Threading.Thread.CurrentThread.CurrentUICulture);
        // The Tags hold the same defaults without rounding.
        oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = cycleStart;
        oMaxTorque.Tag = oChangeScrew.Tag = changeScrew;
      }
      else
      {
        // When the parent has no defaults, the texts keep their InitializeComponent values and the
        // Tags become 0.
        oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
      }
    }

    /// <summary>
    /// Delta parents only. The parent's test and check type decide which CM/CMK fields are
    /// editable. A CmCmk test with none of the three check types leaves the enabled state as it
    /// was.
    /// </summary>
    internal void ManageCmCmkParameters()
    {
      // Does nothing under a DWTA parent, where the four boxes are hidden.
      if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta))
      {
        // An SPC test locks all four fields.
        if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeSPC)
        {
          // SPC test: all four boxes are locked.
          oMinCM.Enabled = false;
          oMinCMK.Enabled = false;
          oMinCMAngle.Enabled = false;
          oMinCMKAngle.Enabled = false;
        }
        else if(((PsetDetailsCtrl_Delta)_parentUserCtrl).IsTestTypeCmCmk)
        {
          if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyTorque)
          {
            // Torque only: the torque CM/CMK pair is editable and the angle pair is locked.
            oMinCM.Enabled = true;
            oMinCMK.Enabled = true;
            oMinCMAngle.Enabled = false;
            oMinCMKAngle.Enabled = false;
          }
          else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeOnlyAngle)
          {
            // Angle only: the reverse of the torque-only case.
            oMinCM.Enabled = false;
            oMinCMK.Enabled = false;
            oMinCMAngle.Enabled = true;
            oMinCMKAngle.Enabled = true;
          }
          else if (((PsetDetailsCtrl_Delta)_parentUserCtrl).IsCheckTypeTorqueAndAngle)
          {
            // Torque and angle: all four boxes are editable.
            oMinCM.Enabled = true;
            oMinCMK.Enabled = true;
            oMinCMAngle.Enabled = true;
            oMinCMKAngle.Enabled = true;
          }
        }

        // An emptied field is refilled from its Tag default. The comma is replaced by the UI
        // separator so the getters and CheckSettings can parse it. Example: "1,67" becomes "1.67"
        // when the separator is '.'.
        if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
        {
          oMinCM.Text = oMinCM.Tag.ToString().Replace(",", _decimalSeparator);
        }

        // Same refill for the CMK box.
        if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
        {
          oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", _decimalSeparator);
        }

        // Same refill for the angle CM box.
        if (string.IsNullOrEmpty(oMinCMAngle.Text.Trim()))
        {
          oMinCMAngle.Text = oMinCMAngle.Tag.ToString().Replace(",", _decimalSeparator);
        }

        // Same refill for the angle CMK box.
        if (string.IsNullOrEmpty(oMinCMKAngle.Text.Trim()))
        {
          oMinCMKAngle.Text = oMinCMKAngle.Tag.ToString().Replace(",", _decimalSeparator);
        }
      }
    }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the ErrorProvider. The child controls are disposed by the base
			// class.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_SlopeChange));
      this.oLabelMaxAngle = new System.Windows.Forms.Label();
      this.oLabelMinAngle = new System.Windows.Forms.Label();
      this.oLabelStartFinalAngle = new System.Windows.Forms.Label();
      this.oLabelChangeScrew = new System.Windows.Forms.Label();
      this.oLabelCycleStart = new System.Windows.Forms.Label();
      this.oLabelMinTorque = new System.Windows.Forms.Label();
      this.oLabelMaxTorque = new System.Windows.Forms.Label();
      this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
      this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
      this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
      this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
      this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
      this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
      this.olabelSlopeChange = new System.Windows.Forms.Label();
      this.oSlopeChange = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oStartFinalAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.oMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
      this.groupBoxVariant = new System.Windows.Forms.GroupBox();
      this.radioButtonVariantB = new System.Windows.Forms.RadioButton();
      this.radioButtonVariantA = new System.Windows.Forms.RadioButton();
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
      this.groupBoxVariant.SuspendLayout();
      this.SuspendLayout();
      // 
      // oLabelMaxAngle
      // 
      resources.ApplyResources(this.oLabelMaxAngle, "oLabelMaxAngle");
      this.oErrorProvider.SetError(this.oLabelMaxAngle, resources.GetString("oLabelMaxAngle.Error"));
      this.oErrorProvider.SetIconAlignment(this.oLabelMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMaxAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oLabelMaxAngle, ((int)(resources.GetObject("oLabelMaxAngle.IconPadding"))));
      this.oLabelMaxAngle.Name = "oLabelMaxAngle";
      // 
      // oLabelMinAngle
      // 
      resources.ApplyResources(this.oLabelMinAngle, "oLabelMinAngle");
      this.oErrorProvider.SetError(this.oLabelMinAngle, resources.GetString("oLabelMinAngle.Error"));
      this.oErrorProvider.SetIconAlignment(this.oLabelMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oLabelMinAngle, ((int)(resources.GetObject("oLabelMinAngle.IconPadding"))));
      this.oLabelMinAngle.Name = "oLabelMinAngle";
      // 
      // oLabelStartFinalAngle
      // 
      resources.ApplyResources(this.oLabelStartFinalAngle, "oLabelStartFinalAngle");
      this.oErrorProvider.SetError(this.oLabelStartFinalAngle, resources.GetString("oLabelStartFinalAngle.Error"));
      this.oErrorProvider.SetIconAlignment(this.oLabelStartFinalAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelStartFinalAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oLabelStartFinalAngle, ((int)(resources.GetObject("oLabelStartFinalAngle.IconPadding"))));
      this.oLabelStartFinalAngle.Name = "oLabelStartFinalAngle";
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
      // oLabelMinTorque
      // 
      resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
      this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
      this.oErrorProvider.SetError(this.oLabelMinTorque, resources.GetString("oLabelMinTorque.Error"));
      this.oErrorProvider.SetIconAlignment(this.oLabelMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinTorque.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oLabelMinTorque, ((int)(resources.GetObject("oLabelMinTorque.IconPadding"))));
      this.oLabelMinTorque.Name = "oLabelMinTorque";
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
      // oLabelAngleCorrectionCoefficientUM
      // 
      resources.ApplyResources(this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
      this.oErrorProvider.SetError(this.oLabelAngleCorrectionCoefficientUM, resources.GetString("oLabelAngleCorrectionCoefficientUM.Error"));
      this.oErrorProvider.SetIconAlignment(this.oLabelAngleCorrectionCoefficientUM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelAngleCorrectionCoefficientUM.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oLabelAngleCorrectionCoefficientUM, ((int)(resources.GetObject("oLabelAngleCorrectionCoefficientUM.IconPadding"))));
      this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
      // 
      // olabelAngleCorrectionCoefficient
      // 
      resources.ApplyResources(this.olabelAngleCorrectionCoefficient, "olabelAngleCorrectionCoefficient");
      this.oErrorProvider.SetError(this.olabelAngleCorrectionCoefficient, resources.GetString("olabelAngleCorrectionCoefficient.Error"));
      this.oErrorProvider.SetIconAlignment(this.olabelAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("olabelAngleCorrectionCoefficient.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.olabelAngleCorrectionCoefficient, ((int)(resources.GetObject("olabelAngleCorrectionCoefficient.IconPadding"))));
      this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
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
      // olabelSlopeChange
      // 
      resources.ApplyResources(this.olabelSlopeChange, "olabelSlopeChange");
      this.oErrorProvider.SetError(this.olabelSlopeChange, resources.GetString("olabelSlopeChange.Error"));
      this.oErrorProvider.SetIconAlignment(this.olabelSlopeChange, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("olabelSlopeChange.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.olabelSlopeChange, ((int)(resources.GetObject("olabelSlopeChange.IconPadding"))));
      this.olabelSlopeChange.Name = "olabelSlopeChange";
      // 
      // oSlopeChange
      // 
      resources.ApplyResources(this.oSlopeChange, "oSlopeChange");
      this.oSlopeChange.AsciiOnly = false;
      this.oSlopeChange.CheckValue = true;
      this.oSlopeChange.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oSlopeChange.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oSlopeChange, resources.GetString("oSlopeChange.Error"));
      this.oSlopeChange.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oSlopeChange.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oSlopeChange.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oSlopeChange, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oSlopeChange.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oSlopeChange, ((int)(resources.GetObject("oSlopeChange.IconPadding"))));
      this.oSlopeChange.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
      this.oSlopeChange.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
      this.oSlopeChange.InvalidValueForeColor = System.Drawing.Color.Red;
      this.oSlopeChange.IsValueValid = true;
      this.oSlopeChange.MaxLengthInput = ((short)(4));
      this.oSlopeChange.Name = "oSlopeChange";
      this.oSlopeChange.ObjCheckValues = null;
      this.oSlopeChange.StandardForeColor = System.Drawing.SystemColors.WindowText;
      this.oSlopeChange.Tag = "";
      this.oSlopeChange.ToInitialize = true;
      this.oSlopeChange.Value = "1";
      this.oSlopeChange.ValueMajorEqual = 0.01;
      this.oSlopeChange.ValueMinorEqual = 100D;
      this.oSlopeChange.ViewValueNotRounded = true;
      this.oSlopeChange.TextChanged += new System.EventHandler(this.oSlopeChange_TextChanged);
      // 
      // oAngleCorrectionCoefficient
      // 
      resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
      this.oAngleCorrectionCoefficient.AsciiOnly = false;
      this.oAngleCorrectionCoefficient.CheckValue = true;
      this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
      this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, resources.GetString("oAngleCorrectionCoefficient.Error"));
      this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oAngleCorrectionCoefficient.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, ((int)(resources.GetObject("oAngleCorrectionCoefficient.IconPadding"))));
      this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.PositiveInt;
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
      // oTorqueCorrectionCoefficient
      // 
      resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
      this.oTorqueCorrectionCoefficient.AsciiOnly = false;
      this.oTorqueCorrectionCoefficient.CheckValue = true;
      this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, resources.GetString("oTorqueCorrectionCoefficient.Error"));
      this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTorqueCorrectionCoefficient.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, ((int)(resources.GetObject("oTorqueCorrectionCoefficient.IconPadding"))));
      this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      // oMaxTorque
      // 
      resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
      this.oMaxTorque.AsciiOnly = false;
      this.oMaxTorque.CheckValue = true;
      this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oMaxTorque.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oMaxTorque, resources.GetString("oMaxTorque.Error"));
      this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMaxTorque.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMaxTorque.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMaxTorque, ((int)(resources.GetObject("oMaxTorque.IconPadding"))));
      this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      // oStartFinalAngle
      // 
      resources.ApplyResources(this.oStartFinalAngle, "oStartFinalAngle");
      this.oStartFinalAngle.AsciiOnly = false;
      this.oStartFinalAngle.CheckValue = true;
      this.oStartFinalAngle.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oStartFinalAngle.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oStartFinalAngle, resources.GetString("oStartFinalAngle.Error"));
      this.oStartFinalAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oStartFinalAngle.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oStartFinalAngle.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oStartFinalAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oStartFinalAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oStartFinalAngle, ((int)(resources.GetObject("oStartFinalAngle.IconPadding"))));
      this.oStartFinalAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      // oCycleStart
      // 
      resources.ApplyResources(this.oCycleStart, "oCycleStart");
      this.oCycleStart.AsciiOnly = false;
      this.oCycleStart.CheckValue = true;
      this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oCycleStart.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oCycleStart, resources.GetString("oCycleStart.Error"));
      this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oCycleStart.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oCycleStart.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oCycleStart, ((int)(resources.GetObject("oCycleStart.IconPadding"))));
      this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      // oMinTorque
      // 
      resources.ApplyResources(this.oMinTorque, "oMinTorque");
      this.oMinTorque.AsciiOnly = false;
      this.oMinTorque.CheckValue = true;
      this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oMinTorque.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oMinTorque, resources.GetString("oMinTorque.Error"));
      this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMinTorque.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinTorque.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMinTorque, ((int)(resources.GetObject("oMinTorque.IconPadding"))));
      this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      // oChangeScrew
      // 
      resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
      this.oChangeScrew.AsciiOnly = false;
      this.oChangeScrew.CheckValue = true;
      this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oChangeScrew.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oChangeScrew, resources.GetString("oChangeScrew.Error"));
      this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oChangeScrew.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oChangeScrew.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oChangeScrew, ((int)(resources.GetObject("oChangeScrew.IconPadding"))));
      this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      // oMaxAngle
      // 
      resources.ApplyResources(this.oMaxAngle, "oMaxAngle");
      this.oMaxAngle.AsciiOnly = false;
      this.oMaxAngle.CheckValue = true;
      this.oMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oMaxAngle.DecimalPlaces = ((short)(1));
      this.oErrorProvider.SetError(this.oMaxAngle, resources.GetString("oMaxAngle.Error"));
      this.oMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMaxAngle.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMaxAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMaxAngle, ((int)(resources.GetObject("oMaxAngle.IconPadding"))));
      this.oMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
      this.oMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
      this.oMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
      this.oMaxAngle.IsValueValid = true;
      this.oMaxAngle.MaxLengthInput = ((short)(4));
      this.oMaxAngle.Name = "oMaxAngle";
      this.oMaxAngle.ObjCheckValues = null;
      this.oMaxAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
      this.oMaxAngle.Tag = "1000";
      this.oMaxAngle.ToInitialize = true;
      this.oMaxAngle.Value = "3";
      this.oMaxAngle.ValueMajorEqual = 0.1D;
      this.oMaxAngle.ValueMinorEqual = 45D;
      this.oMaxAngle.TextChanged += new System.EventHandler(this.oMaxAngle_TextChanged);
      // 
      // oMinAngle
      // 
      resources.ApplyResources(this.oMinAngle, "oMinAngle");
      this.oMinAngle.AsciiOnly = false;
      this.oMinAngle.CheckValue = true;
      this.oMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oMinAngle.DecimalPlaces = ((short)(1));
      this.oErrorProvider.SetError(this.oMinAngle, resources.GetString("oMinAngle.Error"));
      this.oMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMinAngle.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMinAngle, ((int)(resources.GetObject("oMinAngle.IconPadding"))));
      this.oMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
      this.oMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
      this.oMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
      this.oMinAngle.IsValueValid = true;
      this.oMinAngle.MaxLengthInput = ((short)(4));
      this.oMinAngle.Name = "oMinAngle";
      this.oMinAngle.ObjCheckValues = null;
      this.oMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
      this.oMinAngle.Tag = "";
      this.oMinAngle.ToInitialize = true;
      this.oMinAngle.Value = "0,5";
      this.oMinAngle.ValueMajorEqual = 0.1D;
      this.oMinAngle.ValueMinorEqual = 45D;
      this.oMinAngle.ViewValueNotRounded = true;
      this.oMinAngle.TextChanged += new System.EventHandler(this.oMinAngle_TextChanged);
      // 
      // groupBoxVariant
      // 
      resources.ApplyResources(this.groupBoxVariant, "groupBoxVariant");
      this.groupBoxVariant.Controls.Add(this.radioButtonVariantB);
      this.groupBoxVariant.Controls.Add(this.radioButtonVariantA);
      this.oErrorProvider.SetError(this.groupBoxVariant, resources.GetString("groupBoxVariant.Error"));
      this.oErrorProvider.SetIconAlignment(this.groupBoxVariant, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxVariant.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.groupBoxVariant, ((int)(resources.GetObject("groupBoxVariant.IconPadding"))));
      this.groupBoxVariant.Name = "groupBoxVariant";
      this.groupBoxVariant.TabStop = false;
      // 
      // radioButtonVariantB
      // 
      resources.ApplyResources(this.radioButtonVariantB, "radioButtonVariantB");
      this.oErrorProvider.SetError(this.radioButtonVariantB, resources.GetString("radioButtonVariantB.Error"));
      this.oErrorProvider.SetIconAlignment(this.radioButtonVariantB, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonVariantB.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.radioButtonVariantB, ((int)(resources.GetObject("radioButtonVariantB.IconPadding"))));
      this.radioButtonVariantB.Name = "radioButtonVariantB";
      this.radioButtonVariantB.TabStop = true;
      this.radioButtonVariantB.UseVisualStyleBackColor = true;
      this.radioButtonVariantB.CheckedChanged += new System.EventHandler(this.radioButtonVariantB_CheckedChanged);
      // 
      // radioButtonVariantA
      // 
      resources.ApplyResources(this.radioButtonVariantA, "radioButtonVariantA");
      this.oErrorProvider.SetError(this.radioButtonVariantA, resources.GetString("radioButtonVariantA.Error"));
      this.oErrorProvider.SetIconAlignment(this.radioButtonVariantA, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonVariantA.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.radioButtonVariantA, ((int)(resources.GetObject("radioButtonVariantA.IconPadding"))));
      this.radioButtonVariantA.Name = "radioButtonVariantA";
      this.radioButtonVariantA.TabStop = true;
      this.radioButtonVariantA.UseVisualStyleBackColor = true;
      this.radioButtonVariantA.CheckedChanged += new System.EventHandler(this.radioButtonVariantA_CheckedChanged);
      // 
      // groupBoxPretightening
      // 
      resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
      this.oErrorProvider.SetError(this.groupBoxPretightening, resources.GetString("groupBoxPretightening.Error"));
      this.oErrorProvider.SetIconAlignment(this.groupBoxPretightening, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxPretightening.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.groupBoxPretightening, ((int)(resources.GetObject("groupBoxPretightening.IconPadding"))));
      this.groupBoxPretightening.Name = "groupBoxPretightening";
      this.groupBoxPretightening.TabStop = false;
      // 
      // oMinCMKAngle
      // 
      resources.ApplyResources(this.oMinCMKAngle, "oMinCMKAngle");
      this.oMinCMKAngle.AsciiOnly = false;
      this.oMinCMKAngle.CheckValue = true;
      this.oMinCMKAngle.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oMinCMKAngle.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oMinCMKAngle, resources.GetString("oMinCMKAngle.Error"));
      this.oMinCMKAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMinCMKAngle.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMinCMKAngle.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMinCMKAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMKAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMinCMKAngle, ((int)(resources.GetObject("oMinCMKAngle.IconPadding"))));
      this.oMinCMKAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      resources.ApplyResources(this.oMinCMAngle, "oMinCMAngle");
      this.oMinCMAngle.AsciiOnly = false;
      this.oMinCMAngle.CheckValue = true;
      this.oMinCMAngle.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oMinCMAngle.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oMinCMAngle, resources.GetString("oMinCMAngle.Error"));
      this.oMinCMAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMinCMAngle.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMinCMAngle.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMinCMAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMAngle.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMinCMAngle, ((int)(resources.GetObject("oMinCMAngle.IconPadding"))));
      this.oMinCMAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      this.oMinCMK.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oMinCMK, resources.GetString("oMinCMK.Error"));
      this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMinCMK.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMK.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMinCMK, ((int)(resources.GetObject("oMinCMK.IconPadding"))));
      this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      resources.ApplyResources(this.oMinCM, "oMinCM");
      this.oMinCM.AsciiOnly = false;
      this.oMinCM.CheckValue = true;
      this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
      this.oMinCM.DecimalPlaces = ((short)(2));
      this.oErrorProvider.SetError(this.oMinCM, resources.GetString("oMinCM.Error"));
      this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Decimal;
      this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
      this.oMinCM.HidePromptOnLeave = true;
      this.oErrorProvider.SetIconAlignment(this.oMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCM.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.oMinCM, ((int)(resources.GetObject("oMinCM.IconPadding"))));
      this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.TorquePositive;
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
      // $this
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
      this.Controls.Add(this.groupBoxVariant);
      this.Controls.Add(this.oSlopeChange);
      this.Controls.Add(this.olabelSlopeChange);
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
      this.Controls.Add(this.oMaxAngle);
      this.Controls.Add(this.oLabelMaxAngle);
      this.Controls.Add(this.oMinAngle);
      this.Controls.Add(this.oLabelMinAngle);
      this.Controls.Add(this.pictureBoxStrategy);
      this.oErrorProvider.SetError(this, resources.GetString("$this.Error"));
      this.oErrorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
      this.Name = "Strategy_SlopeChange";
      this.Load += new System.EventHandler(this.Strategy_SlopeChange_Load);
      ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
      this.groupBoxVariant.ResumeLayout(false);
      this.groupBoxVariant.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
	}
}
