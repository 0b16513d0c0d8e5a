/*
 * Edits the click-wrench strategy values (cycle start, min, target and max torque, two thresholds,
 * minimum CM and CMK, unit of measure, class type) for the PSET row held by a
 * PsetDetailsCtrl_Delta parent. The parent must be set through ParentUserCtrl before Load, because
 * Load fills the fields from the parent's CurrentPsetRow or from its strategy defaults. After
 * Load, any edit calls back into the parent through SetActionButtonState(true). Changing the unit
 * converts the four torque fields and their range bounds by the ratio of two coefficients read
 * from resources. Picking a class type turns the target torque into a percentage band that
 * rewrites min and max torque. CheckSettings validates the fields, and the getters read them back
 * as numbers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using CommunicationManagerBLM;

namespace STanalyser
{
   public partial class Strategy_ClickWrench : UserControl
   {
      #region Attributes

      /// <summary>
      /// True while Load fills in an existing PSET. In that state the change handlers ignore the
      /// events that the filling raises, so loading alone neither flags the PSET as changed nor
      /// converts or restricts values. Load sets it to false at its end. When the control is built
      /// with false, the handlers already react during Load.
      /// </summary>
      private bool _intialize;
      /// <summary>
      /// Index of the unit that the four torque fields are currently expressed in. The unit handler
      /// converts from this index to the new selection and only then updates it.
      /// ApplyClassTypeRestrictions runs only while this still equals the combo's selection.
      /// </summary>
      private int _currentUnitMeasure;
      /// <summary>
      /// Class-type percentages, kept in step with the class combo. Index 0 holds a placeholder 0
      /// next to the combo's first, undefined entry, and entries 1 onward come from the registry in
      /// the order it returns them.
      /// </summary>
      private List<double> _classTypeList;
      /// <summary>
      /// Owner of the edited PSET row. It is dereferenced without a null check in Load, in
      /// AdjustViewForDeltaCart2, and in every change handler once _intialize is false.
      /// </summary>
      private PsetDetailsCtrl_Delta _parentUserCtrl;
      /// <summary>
      /// Decimal separator of the UI culture, captured once when the control is created and used
      /// when ManageCmCmkParameters turns the comma-based Tag defaults of the CM fields into
      /// display text.
      /// </summary>
      private string decimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

      #endregion
      #region Constructor

      /// <summary>
      /// Passing true means an existing PSET is shown and the load-time change events are ignored.
      /// Passing false means a new PSET is filled from defaults. The unit starts at index 0 and the
      /// class list stays empty until LoadClassTypes runs.
      /// </summary>
      public Strategy_ClickWrench(bool intialize)
      {
         InitializeComponent();

         _parentUserCtrl = null;
         _intialize = intialize;
         _currentUnitMeasure = 0;
         _classTypeList = new List<double>();
      }

      /// <summary>
      /// Write-only. It has to be assigned before the control loads.
      /// </summary>
      internal PsetDetailsCtrl_Delta ParentUserCtrl
      {
         set { _parentUserCtrl = value; }
      }

      /// <summary>
      /// Reads the live flag, so it is true only between construction with true and the end of
      /// Load.
      /// </summary>
      internal bool Initialize
      {
         get { return _intialize; }
      }

      #endregion

      #region Public Properties

      internal double CycleStart
      {
         get
         {
            return Convert.ToDouble(
               oCycleStart.Text,
               Thread.CurrentThread.CurrentUICulture
               );
         }
      }

      internal double MinTorque
      {
         get
         {
            return Convert.ToDouble(
               oMinTorque.Text,
               Thread.CurrentThread.CurrentUICulture
               );
         }
      }

      internal double TargetTorque
      {
         get
         {
            return Convert.ToDouble(
               oTargetTorque.Text,
               Thread.CurrentThread.CurrentUICulture
               );
         }
      }

      internal double MaxTorque
      {
         get
         {
            return Convert.ToDouble(
               oMaxTorque.Text,
               Thread.CurrentThread.CurrentUICulture
               );
         }
      }

      /// <summary>
      /// Parses without a culture argument. The 1–99 range that CheckSettings enforces fits in a
      /// byte, but empty text throws.
      /// </summary>
      internal byte FirstThreshold
      {
         get
         {
            return Convert.ToByte(oIThr.Text);
         }
      }

      internal byte SecondThreshold
      {
         get { return Convert.ToByte(oIIThr.Text); }
      }

      internal double MinCm
      {
         get
         {
            return Convert.ToDouble(
               oMinCM.Text,
               Thread.CurrentThread.CurrentUICulture
               );
         }
      }

      internal double MinCmk
      {
         get
         {
            return Convert.ToDouble(
               oMinCMK.Text,
               Thread.CurrentThread.CurrentUICulture
               );
         }
      }

      /// <summary>
      /// Returns the combo's selected index as the unit code, or 0 when nothing is selected (index
      /// -1).
      /// </summary>
      internal byte UnitOfMeasure
      {
         get
         {
            byte unitOfMeasure = 0;

            if (oUnitOfMeasure.SelectedIndex != -1)
            {
               unitOfMeasure = Convert.ToByte(oUnitOfMeasure.SelectedIndex);
            }

            return unitOfMeasure;
         }
      }

      /// <summary>
      /// Returns the selected class index, where 0 is the undefined entry, or 0 when nothing is
      /// selected.
      /// </summary>
      internal byte ClassType
      {
         get
         {
            byte classType = 0;

            if (comboBoxClassType.SelectedIndex != -1)
            {
               classType = Convert.ToByte(comboBoxClassType.SelectedIndex);
            }

            return classType;
         }
      }

      #endregion

      #region Public Methods

      #endregion


      #region Event Handler

      /// <summary>
      /// Load order matters. The combos are filled before ShowExistingPset sets their indexes,
      /// CM/CMK defaults are filled after the values are shown, and the Cart2 view is adjusted
      /// last. Clearing _intialize at the end lets later user edits reach the parent.
      /// </summary>
      private void Strategy_ClickWrench_Load(object sender, EventArgs e)
      {
         if (StartSTanalyserManagement.LogEnabled)
         {
            Log.InfoMsg(
               Utilities.GetAssemblyNameAndVersion(this) +
               " - Loading user control for CLICK WRENCH strategy ..."
               );
         }

         LoadClassTypes();
         LoadUnitOfMeasures();
         InitStatusBarMessages();

         // New or Existing Pset ...
         if (_intialize)
         {
            // Runs while _intialize is still true, so its own SelectedIndex and Text assignments
            // do not trigger conversion or class restrictions.
            ShowExistingPset();
         }
         else
         {
            ShowNewPset();
         }

         // Called after the values are shown so that only CM/CMK fields left empty get the Tag
         // defaults.
         ManageCmCmkParameters();

         // Only Cart2 devices get the target torque and class type controls. This is why
         // CheckSettings and ApplyClassTypeRestrictions test oTargetTorque.Visible.
         if (_parentUserCtrl.CurrentPsetRow.DF_DeviceFamilyType ==
            Convert.ToByte(DeviceFamilyType.Cart2)
            )
         {
            AdjustViewForDeltaCart2();
         }

         // From here on, every change handler marks the PSET as modified in the parent.
         _intialize = false;
         
         if (StartSTanalyserManagement.LogEnabled)
         {
            Log.InfoMsg(
               Utilities.GetAssemblyNameAndVersion(this) +
               " - User control for CLICK WRENCH strategy loaded!"
               );
         }
      }

      /// <summary>
      /// Each TextChanged handler below only enables the parent's action button, and does so only
      /// outside loading. The text of the field itself is checked later by CheckSettings.
      /// </summary>
      private void oCycleStart_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      private void oMinTorque_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      private void oMaxTorque_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      private void oIThr_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      private void oIIThr_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      private void oMinCM_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      private void oMinCMK_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      /// <summary>
      /// Changing the unit is refused unless every field currently validates, because the
      /// conversion parses each torque text.
      /// </summary>
      private void oUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            if (CheckSettings())
            {
               // The coefficients are read from resources named IDS_UNIT_MEASURE_<index>_CONV and
               // parsed with en-GB, so the resource text uses a dot as the decimal separator
               // whatever the UI culture is.
               System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-GB");
               double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
               double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), ci);

               // Runs before _currentUnitMeasure is updated. Target texts that the conversion
               // writes therefore do not trigger class restrictions, whose unit check still sees a
               // mismatch.
               ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);

               // Only after a successful conversion does the stored index follow the combo.
               _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
               _parentUserCtrl.SetActionButtonState(true);
            }
            else
            {
               // Restores the previous unit when validation fails. The restore raises this event
               // again, CheckSettings fails again, and the index now equals _currentUnitMeasure,
               // so the recursion stops there.
               if (_currentUnitMeasure != oUnitOfMeasure.SelectedIndex)
               {
                  oUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
               }
            }
         }
      }

      /// <summary>
      /// Every edit of the target torque re-derives min and max torque while a class is selected.
      /// Those writes raise their own TextChanged handlers as well.
      /// </summary>
      private void oTargetTorque_TextChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            if (comboBoxClassType.SelectedIndex != Convert.ToInt32(RegistryInfo.ClassIndex.Undefined))
            {
               ApplyClassTypeRestrictions();
            }

            _parentUserCtrl.SetActionButtonState(true);
         }
      }

      /// <summary>
      /// Picking a class, including the undefined entry, re-runs the restriction.
      /// ApplyClassTypeRestrictions leaves min and max alone when the undefined entry is selected.
      /// </summary>
      private void comboBoxClassType_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (!_intialize)
         {
            ApplyClassTypeRestrictions();
            _parentUserCtrl.SetActionButtonState(true);
         }
      }
      #endregion

      #region Private Methods

      /// <summary>
      /// Load to class types.
      /// </summary>
      private void LoadClassTypes()
      {
         // Rebuilt on every load, so the percentages reflect the registry at load time.
         _classTypeList.Clear();
         // Placeholder at index 0 so that list indexes line up with combo indexes.
         _classTypeList.Add(0);

         // Each registry string is parsed with the current culture. ApplyClassTypeRestrictions
         // only works when this yields exactly 10 values, giving 11 list entries.
         List<string> classes = RegistryInfo.GetPsetClassTypes();

         foreach (string stringValue in classes)
         {
            _classTypeList.Add(Convert.ToDouble(stringValue));
         }

         // Clear the combo box list.
         comboBoxClassType.Items.Clear();

         // Load the values.
         comboBoxClassType.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNDEFINED"));
         // The ten class letters follow the undefined entry, giving 11 items. ShowExistingPset
         // relies on this when it assigns DF_Class as an index.
         comboBoxClassType.Items.Add("A");
         comboBoxClassType.Items.Add("B");
         comboBoxClassType.Items.Add("C");
         comboBoxClassType.Items.Add("D");
         comboBoxClassType.Items.Add("E");
         comboBoxClassType.Items.Add("F");
         comboBoxClassType.Items.Add("G");
         comboBoxClassType.Items.Add("H");
         comboBoxClassType.Items.Add("I");
         comboBoxClassType.Items.Add("L");
         // Set unit start index.
         comboBoxClassType.SelectedIndex = 0;
      }

      /// <summary>
      /// Adds the elements to the unit of measure combo box.
      /// </summary>
      private void LoadUnitOfMeasures()
      {
         // Gives every torque Tag a non-null value so that the Tag.ToString() calls in
         // ApplyUnitOfMeasure never run on null. ShowExistingPset or ShowNewPset may then
         // overwrite them.
         oCycleStart.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = 0;

         // Clear the combo box list.
         oUnitOfMeasure.Items.Clear();

         // Entries are added in index order because the selected index itself is the unit code and
         // the key of the conversion coefficient. Selecting index 0 at the end raises the unit
         // handler, which acts only for a new PSET. If validation passes there, both coefficients
         // are unit 0's, so the values are only re-parsed and rounded.
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
         oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));

         if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.PowerGun ||
             (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.STanalyzer &&
              Utilities.IsDSTxsTransducerManagedByDelta())
             )
         {
            // Indexes 9 and 10 exist only in PowerGun mode, or in STanalyzer mode when
            // Utilities.IsDSTxsTransducerManagedByDelta() is true. A stored unit of 9 or 10
            // outside these modes falls back to 0 in ShowExistingPset.
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_9"));
            oUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_10"));
         }

         // Set unit start index.
         oUnitOfMeasure.SelectedIndex = 0;
      }

      /// <summary>
      /// This method initializes the status bar messages 
      /// for available controls with validators.
      /// </summary>
      private void InitStatusBarMessages()
      {
         // Every validated field shares the application's status-bar label to show its messages.
         oCycleStart.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
         oMinTorque.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
         oTargetTorque.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
         oMaxTorque.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
         oIThr.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
         oIIThr.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
         oMinCM.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
         oMinCMK.ToolStripStatusLabelMessage =
            StartSTanalyserManagement.ToolStripStatusLabelMessage;
      }

      /// <summary>
      /// Show a PSET exists.
      /// </summary>
      private void ShowExistingPset()
      {
         // An existing PSET with no target but a positive minimum gets the midpoint of min and
         // max, rounded to two decimals. For example, min 10 and max 20 give target 15. The row
         // itself is changed, not just the display.
         if (_parentUserCtrl.CurrentPsetRow.DF_Target_Torque == 0 &&
             _parentUserCtrl.CurrentPsetRow.DF_Min_Torque > _parentUserCtrl.CurrentPsetRow.DF_Target_Torque
             )
         {
            _parentUserCtrl.CurrentPsetRow.DF_Target_Torque = Math.Round(
               (_parentUserCtrl.CurrentPsetRow.DF_Min_Torque + _parentUserCtrl.CurrentPsetRow.DF_Max_Torque) / 2,
               2
               );
         }

         // Values are formatted with the UI culture so that the getters and CheckSettings, which
         // parse with the same culture, read them back.
         oCycleStart.Text = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString(
            Thread.CurrentThread.CurrentUICulture    
            );
         oMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString(
            Thread.CurrentThread.CurrentUICulture
            );
         oTargetTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque.ToString(
            Thread.CurrentThread.CurrentUICulture
            );
         oMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString(
            Thread.CurrentThread.CurrentUICulture
            );
         // The thresholds are whole numbers, so they use plain ToString.
         oIThr.Text = _parentUserCtrl.CurrentPsetRow.DF_IThr.ToString();
         oIIThr.Text = _parentUserCtrl.CurrentPsetRow.DF_IIThr.ToString();
         // "F2" always shows two decimals. For example, 1.6 becomes "1,60" under a comma culture.
         oMinCM.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CM.ToString(
            "F2", Thread.CurrentThread.CurrentUICulture
            );
         oMinCMK.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_CMK.ToString(
            "F2", Thread.CurrentThread.CurrentUICulture
            );
         
         // The Tags keep the unrounded row values. ApplyUnitOfMeasure prefers a Tag over the
         // displayed text while the text still equals the Tag rounded to two decimals.
         oCycleStart.Tag = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start;
         oMinTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque;
         oTargetTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Target_Torque;
         oMaxTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque;

         try
         {
            // A stored unit that is not a valid combo index makes the SelectedIndex setter throw,
            // and the catch then falls back to unit 0.
            oUnitOfMeasure.SelectedIndex = Convert.ToInt32(_parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
         }
         catch
         {
            oUnitOfMeasure.SelectedIndex = 0;
         }
         // Records the unit that the shown values belong to. The unit handler was suppressed by
         // _intialize, so nothing was converted.
         _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
         
         System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-GB");

         // Old coefficient is unit 0's and the new one is the selected unit's, both parsed with
         // en-GB.
         double coeffConvOld = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), ci);
         double coeffConvAct = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);

         // Divides the shown values by the unit 0 coefficient and converts the range bounds from
         // unit 0 to the selected unit. The Tags set above are not touched.
         ApplyUnitOfMeasureOnlyLabels(coeffConvAct, coeffConvOld);

         // Needs DF_Class between 0 and 10 to match the 11 combo items. Any other value makes the
         // setter throw, and nothing here catches it.
         comboBoxClassType.SelectedIndex = (int)_parentUserCtrl.CurrentPsetRow.DF_Class;
      }

      /// <summary>
      /// Use default value if exists or show empty PSET.
      /// </summary>
      private void ShowNewPset()
      {
         // Without defaults, the fields keep the designer values ("1" for the torques, 2 and 30
         // for the thresholds, "1,67" for CM/CMK).
         double minTorDef = 0;
         double cycStartDef = 0;
         double maxTorDef = 0;
         double targetTorDef = 0;

         // The parent decides whether defaults exist. When it returns false, the out values are
         // not used.
         if (_parentUserCtrl.GetStrategyDefaultValues(out minTorDef, out cycStartDef, out maxTorDef, out targetTorDef))
         {
            // Cycle start shows the same default as min torque, and target torque the same as max
            // torque. "F" uses the culture's default number of decimals, so 12.5 becomes "12,50"
            // in a two-decimal comma culture.
            oCycleStart.Text = oMinTorque.Text = minTorDef.ToString("F", Thread.CurrentThread.CurrentUICulture);
            oTargetTorque.Text = oMaxTorque.Text = maxTorDef.ToString("F", Thread.CurrentThread.CurrentUICulture);
            
            oCycleStart.Tag = oMinTorque.Tag = minTorDef;
            oTargetTorque.Tag = oMaxTorque.Tag = maxTorDef;
         }
         else
         {
            // With no defaults, Tag 0 never equals a rounded displayed value of "1", so a later
            // unit change converts the typed text.
            oCycleStart.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = 0;
         }
      }

      /// <summary>
      /// Enhances the unit of measure changes.
      /// </summary>
      /// <param name="coeffConvAct">The coeff conv act.</param>
      /// <param name="coeffConvOld">The coeff conv old.</param>
      private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
      {
         if (StartSTanalyserManagement.LogEnabled)
         {
            Log.InfoMsg(
               Utilities.GetAssemblyNameAndVersion(this) +
               " - Changing unit of measure ..."
               );
         }

         // Converts each torque field from the unit of coeffConvOld to the unit of coeffConvAct by
         // dividing by the old coefficient and multiplying by the new one. Text is rounded to two
         // decimals, while the Tag keeps the unrounded result so that repeated unit changes do not
         // pile up rounding error.
         double sourceValue;
         double convertedValue;
         double oldConvertedValue;
         string decimalSep = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
         string decimalSepInt =
            Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

         // Cycle Start.
         if (!string.IsNullOrEmpty(oCycleStart.Tag.ToString()))
         {
            // If the text still equals the rounded Tag, the user has not edited it, so the precise
            // Tag is converted. Otherwise the typed text wins. For example, with coefficients 2
            // (old) and 3 (new), Tag 10.004 and text "10", 10.004/2*3 gives Tag 15.006 and text
            // "15,01". A typed "12" gives Tag 18 and text "18".
            double cycleStartTagRounded = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
            oldConvertedValue = Convert.ToDouble(
                  oCycleStart.Text.Replace(decimalSep, decimalSepInt),
                  Thread.CurrentThread.CurrentUICulture);

            if (cycleStartTagRounded == oldConvertedValue)
            {
               sourceValue = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
            }
            else
            {
               sourceValue = Convert.ToDouble(
                  oCycleStart.Text.Replace(decimalSep, decimalSepInt),
                  Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }

            
         }
         else
         {
            sourceValue = Convert.ToDouble(
               oCycleStart.Text.Replace(decimalSep, decimalSepInt),
               Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         }

         // Writing Text raises oCycleStart_TextChanged, which marks the PSET as changed. The same
         // happens for each field below.
         oCycleStart.Tag = coeffConvAct * sourceValue;
         convertedValue = Math.Round((coeffConvAct * sourceValue), 2);
         oCycleStart.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            // Passes the unit's display name to the box. This happens only when a unit is
            // selected.
            oCycleStart.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         // The lower (ValueMajorEqual) and upper (ValueMinorEqual) bounds get the same ratio but
         // are not rounded, so the valid range follows the unit. For example, 0.01–99999.99 with
         // coefficients 2 and 3 becomes 0.015–149999.985.
         sourceValue = Convert.ToDouble(
            oCycleStart.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oCycleStart.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oCycleStart.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oCycleStart.ValueMinorEqual = convertedValue;


         // Min Torque.
         if (!string.IsNullOrEmpty(oMinTorque.Tag.ToString()))
         {
            double minTorqueTagRounded = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
            oldConvertedValue = Convert.ToDouble(
                  oMinTorque.Text.Replace(decimalSep, decimalSepInt),
                  Thread.CurrentThread.CurrentUICulture);

            if (minTorqueTagRounded == oldConvertedValue)
            {
               sourceValue = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
            }
            else
            {
               sourceValue = Convert.ToDouble(
                  oMinTorque.Text.Replace(decimalSep, decimalSepInt),
                  Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
         }
         else
         {
            sourceValue = Convert.ToDouble(
               oMinTorque.Text.Replace(decimalSep, decimalSepInt),
               Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         }

         oMinTorque.Tag = coeffConvAct * sourceValue;
         convertedValue = Math.Round((coeffConvAct * sourceValue), 2);
         oMinTorque.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            oMinTorque.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         sourceValue = Convert.ToDouble(
            oMinTorque.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMinTorque.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oMinTorque.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMinTorque.ValueMinorEqual = convertedValue;


         // Target Torque
         if (!string.IsNullOrEmpty(oTargetTorque.Tag.ToString()))
         {
            double targetTorqueTagRounded = Math.Round(Convert.ToDouble(oTargetTorque.Tag), 2);
            oldConvertedValue = Convert.ToDouble(
               oTargetTorque.Text.Replace(decimalSep, decimalSepInt),
               Thread.CurrentThread.CurrentUICulture);

            if (targetTorqueTagRounded == oldConvertedValue)
            {
               sourceValue = Convert.ToDouble(oTargetTorque.Tag) / coeffConvOld;
            }
            else
            {
               sourceValue = Convert.ToDouble(
                  oTargetTorque.Text.Replace(decimalSep, decimalSepInt),
                  Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
         }
         else
         {
            sourceValue = Convert.ToDouble(
               oTargetTorque.Text.Replace(decimalSep, decimalSepInt),
               Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         }

         oTargetTorque.Tag = coeffConvAct * sourceValue;
         convertedValue = Math.Round((coeffConvAct * sourceValue), 2);
         oTargetTorque.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            oTargetTorque.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         sourceValue = Convert.ToDouble(
            oTargetTorque.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oTargetTorque.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oTargetTorque.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oTargetTorque.ValueMinorEqual = convertedValue;


         // Max Torque
         if (!string.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
         {
            double maxTorqueTagRounded = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
            oldConvertedValue = Convert.ToDouble(
               oMaxTorque.Text.Replace(decimalSep, decimalSepInt),
               Thread.CurrentThread.CurrentUICulture);

            if (maxTorqueTagRounded == oldConvertedValue)
            {
               sourceValue = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
            }
            else
            {
               sourceValue = Convert.ToDouble(
                  oMaxTorque.Text.Replace(decimalSep, decimalSepInt),
                  Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            }
         }
         else
         {
            sourceValue = Convert.ToDouble(
               oMaxTorque.Text.Replace(decimalSep, decimalSepInt),
               Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         }

         oMaxTorque.Tag = coeffConvAct * sourceValue;
         convertedValue = Math.Round((coeffConvAct * sourceValue), 2);
         oMaxTorque.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            oMaxTorque.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         sourceValue = Convert.ToDouble(
            oMaxTorque.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMaxTorque.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oMaxTorque.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMaxTorque.ValueMinorEqual = convertedValue;

         if (StartSTanalyserManagement.LogEnabled)
         {
            Log.InfoMsg(
               Utilities.GetAssemblyNameAndVersion(this) +
               " - Unit of measure changed!"
               );
         }
      }

      /// <summary>
      /// Enhances the unit of measure changes.
      /// </summary>
      /// <param name="coeffConvAct">The coeff conv act.</param>
      /// <param name="coeffConvOld">The coeff conv old.</param>
      private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
      {
         if (StartSTanalyserManagement.LogEnabled)
         {
            Log.InfoMsg(
               Utilities.GetAssemblyNameAndVersion(this) +
               " - Changing unit of measure ..."
               );
         }

         // Unlike ApplyUnitOfMeasure, displayed values are only divided by coeffConvOld and never
         // multiplied by coeffConvAct, while the range bounds get the full old-to-new ratio. With
         // coefficients 1 (old) and 2 (new), text 5 stays 5 and a range of 0.01–99999.99 becomes
         // 0.02–199999.98.
         double sourceValue;
         double convertedValue;
         string decimalSep = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
         string decimalSepInt = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

         // Cycle Start.
         sourceValue = Convert.ToDouble(
            oCycleStart.Text.Replace(decimalSep, decimalSepInt),
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         // The result is rounded to two decimals for display. No Tag is written here.
         convertedValue = Math.Round(sourceValue, 2);
         oCycleStart.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            oCycleStart.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         // The bounds start from the designer values when this runs during load, so they move from
         // unit 0 to the selected unit.
         sourceValue = Convert.ToDouble(
            oCycleStart.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oCycleStart.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oCycleStart.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oCycleStart.ValueMinorEqual = convertedValue;


         // Min Torque.
         sourceValue = Convert.ToDouble(
            oMinTorque.Text.Replace(decimalSep, decimalSepInt),
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = Math.Round(sourceValue, 2);
         oMinTorque.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            oMinTorque.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         sourceValue = Convert.ToDouble(
            oMinTorque.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMinTorque.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oMinTorque.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMinTorque.ValueMinorEqual = convertedValue;


         // Target Torque
         sourceValue = Convert.ToDouble(
            oTargetTorque.Text.Replace(decimalSep, decimalSepInt),
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = Math.Round(sourceValue, 2);
         oTargetTorque.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            oTargetTorque.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         sourceValue = Convert.ToDouble(
            oTargetTorque.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oTargetTorque.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oTargetTorque.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oTargetTorque.ValueMinorEqual = convertedValue;


         // Max Torque
         sourceValue = Convert.ToDouble(
            oMaxTorque.Text.Replace(decimalSep, decimalSepInt),
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = Math.Round(sourceValue, 2);
         oMaxTorque.Text = convertedValue.ToString(Thread.CurrentThread.CurrentUICulture);
         if (oUnitOfMeasure.SelectedIndex != -1)
         {
            oMaxTorque.UnitOfMeasure =
               oUnitOfMeasure.Text;
         }

         sourceValue = Convert.ToDouble(
            oMaxTorque.ValueMajorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMaxTorque.ValueMajorEqual = convertedValue;

         sourceValue = Convert.ToDouble(
            oMaxTorque.ValueMinorEqual,
            Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
         convertedValue = coeffConvAct * sourceValue;
         oMaxTorque.ValueMinorEqual = convertedValue;

         if (StartSTanalyserManagement.LogEnabled)
         {
            Log.InfoMsg(
               Utilities.GetAssemblyNameAndVersion(this) +
               " - Unit of measure changed!"
               );
         }
      }

      /// <summary>
      /// Validates the screen data before saving.
      /// </summary>
      /// <returns>
      /// True if settings are successfully validated; otherwise false.
      /// </returns>
      internal bool CheckSettings()
      {
         // Checks the fields in a fixed order and stops at the first failure because of the
         // else-if chain, so at most one error, or one pair of fields for an ordering error, is
         // marked at a time.
         bool stateToReturn = true;

         // Removes earlier markers, so a passing check leaves no stale icons.
         oErrorProvider.Clear();

         // Each field is first tested for empty text and then for the inclusive range
         // [ValueMajorEqual, ValueMinorEqual], using the box's own error message. Text that is not
         // a number makes Convert throw, and this method does not catch it.
         if (oCycleStart.Text.Trim().Equals(""))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oCycleStart, 4);
            oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
         }
         else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual
            || Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oCycleStart, 4);
            oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
         }
         else if (oMinTorque.Text.Trim().Equals(""))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinTorque, 4);
            oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
         }
         else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual
            || Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinTorque, 4);
            oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
         }
         else if (oTargetTorque.Visible && oTargetTorque.Text.Trim().Equals(""))
         {
            // The target torque is checked only when it is visible, which happens on Cart2
            // devices.
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oTargetTorque, 4);
            oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
         }
         // Check high limit
         else if (oTargetTorque.Visible
            && (Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTargetTorque.ValueMajorEqual
            || Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTargetTorque.ValueMinorEqual))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oTargetTorque, 4);
            oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
         }
         else if (oMaxTorque.Text.Trim().Equals(""))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMaxTorque, 4);
            oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
         }
         // Check high limit
         else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual
            || Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMaxTorque, 4);
            oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
         }
         else if (oIThr.Text.Trim().Equals(""))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oIThr, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oIThr, 4);
            oErrorProvider.SetError(oIThr, oIThr.ErrorMessage);
         }
         // Check high limit
         else if (Convert.ToInt32(oIThr.Text.Trim()) < oIThr.ValueMajorEqual
            || Convert.ToInt32(oIThr.Text.Trim()) > oIThr.ValueMinorEqual)
         {
            // Thresholds are parsed as integers without a culture. For example, 0 or 100 fails the
            // 1–99 range.
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oIThr, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oIThr, 4);
            oErrorProvider.SetError(oIThr, oIThr.ErrorMessage);
         }
         else if (oIIThr.Text.Trim().Equals(""))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oIIThr, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oIIThr, 4);
            oErrorProvider.SetError(oIIThr, oIIThr.ErrorMessage);
         }
         // Check high limit
         else if (Convert.ToInt32(oIIThr.Text.Trim()) < oIIThr.ValueMajorEqual
            || Convert.ToInt32(oIIThr.Text.Trim()) > oIIThr.ValueMinorEqual)
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oIIThr, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oIIThr, 4);
            oErrorProvider.SetError(oIIThr, oIIThr.ErrorMessage);
         }
         else if (oMinCM.Enabled && oMinCM.Text.Trim().Equals(""))
         {
            // Disabled CM/CMK fields, as in an SPC test, are skipped.
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinCM, 4);
            oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
         }
         // Check high limit
         else if (oMinCM.Enabled && (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual
            || Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinCM, 4);
            oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
         }
         else if (oMinCMK.Enabled && oMinCMK.Text.Trim().Equals(""))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinCMK, 4);
            oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
         }
         // Check high limit
         else if (oMinCMK.Enabled && (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual
            || Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinCMK, 4);
            oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
         }
         else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture)
            > Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
         {
            // The ordering rules are cycle start ≤ min ≤ target ≤ max, with the target checks only
            // when the target is visible, and min ≤ max always. For example, cycle start 5 and min
            // 4 mark both boxes.
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oCycleStart, 4);
            oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);

            oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinTorque, 4);
            oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
         }
         else if (oTargetTorque.Visible && Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture)
            > Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
         {
            // Min above a visible target marks min and target.
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinTorque, 4);
            oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);

            oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oTargetTorque, 4);
            oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
         }
         else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture)
            > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
         {
            // Min above max is checked whether or not the target is shown.
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMinTorque, 4);
            oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);

            oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMaxTorque, 4);
            oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
         }
         else if (oTargetTorque.Visible && Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture)
            > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
         {
            stateToReturn = false;
            oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oTargetTorque, 4);
            oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);

            oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(oMaxTorque, 4);
            oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
         }

         // True only when no branch above matched.
         return stateToReturn;
      }

      /// <summary>
      /// Manage the visibility and state of CM CMK controls.
      /// </summary>
      internal void ManageCmCmkParameters()
      {
         // SPC tests lock both CM fields and refill any empty one from its Tag default. Other
         // tests unlock them so the user can edit them, and CheckSettings then validates them.
         if (_parentUserCtrl.IsTestTypeSPC) // SPC controlled test -> Cm and Cmk allowed  
         {
            oMinCM.Enabled = false;
            oMinCMK.Enabled = false;
            if (string.IsNullOrEmpty(oMinCM.Text.Trim()))
            {
               // The Tag holds "1,67" with a comma, which is swapped for the UI separator. For
               // example, it becomes "1.67" under a dot culture, so the getters can parse it.
               oMinCM.Text = oMinCM.Tag.ToString().Replace(",", decimalSeparator);
            }
            if (string.IsNullOrEmpty(oMinCMK.Text.Trim()))
            {
               oMinCMK.Text = oMinCMK.Tag.ToString().Replace(",", decimalSeparator);
            }
         }
         else // NON-SPC controlled test
         {
            // Existing text is kept when the fields are re-enabled.
            oMinCM.Enabled = true;
            oMinCMK.Enabled = true;
         }
      }

      private void ApplyClassTypeRestrictions()
      {
         // Stay 0 when the selected class matches none of the branches below.
         double minValueVariation = 0;
         double maxValueVariation = 0;
         double targetValue = 0;

         try
         {
            // Works only when the registry gave exactly ten percentages, when no unit change is in
            // progress (the stored unit equals the selection), and when a target is shown and
            // filled in. Otherwise min and max are left as they are.
            if (_classTypeList.Count == 11 &&
               _currentUnitMeasure == oUnitOfMeasure.SelectedIndex &&
               oTargetTorque.Visible &&
               !string.IsNullOrEmpty(oTargetTorque.Text.Trim())
               )
            {
               // Parsed with the UI culture. Text that does not parse lands in the catch below.
               targetValue =
                  Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture);

               // The combo index and the _classTypeList index are both taken from the same
               // ClassIndex value, so the combo items and the list must stay in the same order.
               // Each class gives a band of target ± target × percentage / 100, rounded to two
               // decimals. For example, target 50 with a 4% class gives min 48 and max 52.
               if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.A))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.A)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.A)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.B))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.B)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.B)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.C))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.C)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.C)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.D))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.D)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.D)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.E))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.E)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.E)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.F))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.F)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.F)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.G))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.G)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.G)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.H))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.H)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.H)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.I))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.I)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.I)] / 100), 2);
               }
               else if (comboBoxClassType.SelectedIndex == Convert.ToInt32(RegistryInfo.ClassIndex.L))
               {
                  minValueVariation =
                     Math.Round(targetValue - targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.L)] / 100), 2);
                  maxValueVariation =
                     Math.Round(targetValue + targetValue * (_classTypeList[Convert.ToInt32(RegistryInfo.ClassIndex.L)] / 100), 2);
               }

               // The undefined class leaves min and max untouched.
               if (comboBoxClassType.SelectedIndex != Convert.ToInt32(RegistryInfo.ClassIndex.Undefined))
               {
                  // These writes raise the min and max TextChanged handlers, which mark the PSET
                  // as changed.
                  oMinTorque.Text = minValueVariation.ToString(Thread.CurrentThread.CurrentUICulture);
                  oMaxTorque.Text = maxValueVariation.ToString(Thread.CurrentThread.CurrentUICulture);

                  // Cycle start is pulled down to the new minimum when it is empty or above it, so
                  // it keeps the rule cycle start ≤ min that CheckSettings checks. For example,
                  // cycle start 49 with a new min of 48 becomes 48.
                  if (string.IsNullOrEmpty(oCycleStart.Text.Trim()))
                  {
                     oCycleStart.Text = oMinTorque.Text;
                  }
                  else if(Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > minValueVariation)
                  {
                     oCycleStart.Text = oMinTorque.Text;
                  }
               }
            }
         }
         catch (Exception e)
         {
            // Any failure is traced and logged, and the fields keep whatever was already written.
            Utilities.Trace(e.Message);
            if (StartSTanalyserManagement.LogEnabled)
            {
               Log.ErrorMsg(
                  Utilities.GetAssemblyNameAndVersion(this) +
                  " - ERROR updating data source (PSET OBJECT)!", e
                  );
            }
         }
      }

      /// <summary>
      /// Adjust the view requirements when PSET belongs to CART 2 device.
      /// </summary>
      private void AdjustViewForDeltaCart2()
      {
         // In the code shown, this is the only place the target torque and class type controls are
         // made visible.
         oLabelTargetTorque.Visible = true;
         oTargetTorque.Visible = true;
         oTargetTorque.Enabled = true;

         labelClassType.Visible = true;
         comboBoxClassType.Visible = true;

         // For statistic types EP and AP, the torque values, class and unit are locked, and only
         // cycle start, thresholds and CM/CMK stay editable.
         if (_parentUserCtrl.CurrentPsetRow.DF_StatisticType ==
               Convert.ToByte(Utilities.PsetStatisticTypeId.EP) ||
             _parentUserCtrl.CurrentPsetRow.DF_StatisticType ==
               Convert.ToByte(Utilities.PsetStatisticTypeId.AP)
             )
         {
            oMinTorque.Enabled = false;
            oTargetTorque.Enabled = false;
            oMaxTorque.Enabled = false;

            comboBoxClassType.Enabled = false;
            oUnitOfMeasure.Enabled = false;
         }
      }

      #endregion
   }
}
