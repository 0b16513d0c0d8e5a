/*
 * Edits the drag-torque strategy parameters of one pset that belongs to a parent
 * PsetDetailsCtrl_Dwta: five torque thresholds, two angle limits, two correction coefficients, a
 * drag-torque option, a torque unit and the vibration-start settings. Load fills the boxes from
 * the parent's CurrentPsetRow or from defaults. Nearly every step branches on DF_UtilizationMode:
 * mode 0 uses a user-selectable unit combo with Tag-based conversion, while higher modes take
 * limits and nominal torque from the parent and add a pretightening sub-control. The _intialize
 * flag silences the change handlers while an existing pset is shown; after that, most edits call
 * SetActionButtonState(true) and clear the error icons. CheckSettings checks ranges and ordering,
 * and the internal getters parse the texts for the caller.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Globalization;
using LogManagementBLM;
using BaseObjectsUIBLM;

namespace STanalyser
{
    /// <summary>
    /// This class represents the user control used to set the parameters related to the DRAG TORQUE strategy.
    /// </summary>
    public partial class Strategy_DragTorque : UserControl
    {
        #region CLASS ATTRIBUTES

        /// <summary>
        /// Flag used to inidicate if the user control must be initialized now.
        /// </summary>
        private bool _intialize;

        /// <summary>
        /// Keeps track of the current selected unit measure for the torque values.
        /// </summary>
        private int _currentUnitMeasure;

        /// <summary>
        /// Reference to its parent user control.
        /// </summary>
        private PsetDetailsCtrl_Dwta _parentUserCtrl;
        #endregion

        /// <summary>
        /// The setter for the <see cref="_parentUserCtrl"/> attribute.
        /// You must call it before showing the user control, in order to set the reference to 
        /// its parent, otherwise you will get a exception.
        /// </summary>
        internal PsetDetailsCtrl_Dwta ParentUserCtrl
        {
            // Stored as-is. Load, every change handler and most helpers dereference it, so a
            // missing assignment shows up as a NullReferenceException as soon as Load runs.
            set { _parentUserCtrl = value; }
        }

        /// <summary>
        /// Getter for the attribute <see cref="_intialize"/>.
        /// Indicates if the user control was initialized.
        /// </summary>
        internal bool Initialize
        {
            // Equals the constructor argument until the end of Strategy_DragTorque_Load sets it to
            // false. It therefore reads true only while an existing pset is being shown.
            get { return _intialize; }
        }

        /// <summary>
        /// Getter for the "textCycleStart" control in the user control.
        /// </summary>
        internal double CycleStart
        {
            get { return Convert.ToDouble(textCycleStart.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Getter for the "textAngleThreshold" control in the user control.
        /// </summary>
        internal double StartFinalAngle
        {
            // The angle-threshold box maps to the row's DF_StartFinalAngle field. It is parsed the
            // same way as CycleStart.
            get { return Convert.ToDouble(textAngleThreshold.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Getter for the "textMinTorque" control in the user control.
        /// </summary>
        internal double MinTorque
        {
            // Parsed with the UI culture. The bounds checked by CheckSettings are the shared
            // torque limits set by SetTorqueLimits or ApplyUnitOfMeasure.
            get { return Convert.ToDouble(textMinTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Getter for the "textMaxTorque" control in the user control.
        /// </summary>
        internal double MaxTorque
        {
            // Parsed with the UI culture, like the other four torque values.
            get { return Convert.ToDouble(textMaxTorque.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Getter for the "textChangeScrew" control in the user control.
        /// </summary>
        internal double ChangeScrew
        {
            // Change-screw torque, the top of the torque chain that CheckSettings enforces: max
            // torque must not exceed it.
            get { return Convert.ToDouble(textChangeScrew.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Getter for the "textMinAngle" control in the user control.
        /// </summary>
        internal short MinAngle
        {
            // Convert.ToInt16 without a provider uses the thread's current culture. The box
            // accepts at most 4 digits within 0..9999, which fits in a short (maximum 32767).
            get { return Convert.ToInt16(textMinAngle.Text); }
        }

        /// <summary>
        /// Getter for the "textMaxAngle" control in the user control.
        /// </summary>
        internal short MaxAngle
        {
            // Same integer parse as MinAngle. CheckSettings requires MinAngle ≤ MaxAngle.
            get { return Convert.ToInt16(textMaxAngle.Text); }
        }

        /// <summary>
        /// Getter for the "textTorqueCorrectionCoefficient" control in the user control.
        /// </summary>
        internal double TorqueCorrectionCoefficient
        {
            // The box allows 0.1..999.99 with two decimals. In modes above zero this text also
            // feeds GetTorqueLimits and GetNominalTorque on the parent.
            get { return Convert.ToDouble(textTorqueCorrectionCoefficient.Text, Thread.CurrentThread.CurrentUICulture); }
        }

        /// <summary>
        /// Getter for the "textAngleCorrectionCoefficient" control in the user control.
        /// </summary>
        internal short AngleCorrectionCoefficient
        {
            // Integer parse. The box is limited to 4 digits and 0..9999.
            get { return Convert.ToInt16(textAngleCorrectionCoefficient.Text); }
        }

        /// <summary>
        /// Getter for the "comboBoxDragTorqueOption" combobox control in the user control.
        /// </summary>
        internal byte DragTorqueOption
        {
            get
            {
                // Byte.MaxValue (255) marks "nothing selected" and cannot collide with the real
                // indexes 0..2.
                byte option = Byte.MaxValue;

                if (comboBoxDragTorqueOption.SelectedIndex != -1)
                {
                    // The option is simply the selected index, using the same numbering that is
                    // decoded from characters 9 and 10 of GeneralFlag when loading.
                    option = Convert.ToByte(comboBoxDragTorqueOption.SelectedIndex);
                }

                // Returns 255 only if no item is selected. LoadDragTorqueOptions always selects
                // index 0.
                return option;
            }
        }

        /// <summary>
        /// Getter for the "comboUnitOfMeasure" combobox control in the user control.
        /// </summary>
        internal byte UnitOfMeasure
        {
            get
            {
                // Unlike DragTorqueOption, "nothing selected" maps to 0, the first unit, so a
                // caller cannot tell no selection apart from unit 0.
                byte uom = 0;

                if (comboUnitOfMeasure.SelectedIndex != -1)
                {
                    // Indexes 0..8 follow the order LoadUnitOfMeasures adds the units.
                    uom = Convert.ToByte(comboUnitOfMeasure.SelectedIndex);
                }

                // Returns the combo index even in modes above zero, where the combo is hidden and
                // SetTorqueLimits selects the row's DF_UnitOfMeasure.
                return uom;
            }
        }

        /// <summary>
        /// Getter for the "textVibrationStart" percentage control in the user control.
        /// </summary>
        internal byte VibrationStartPercentage
        {
            // Convert.ToByte throws OverflowException above 255. The box's 3-digit limit and
            // 1..100 range keep valid input inside a byte. Empty text, as left by ResetText in
            // value mode, throws FormatException.
            get { return Convert.ToByte(textVibrationStart.Text); }
        }

        /// <summary>
        /// Getter for the "textVibrationStartValue" control in the user control.
        /// </summary>
        internal double VibrationStartValue
        {
            // Shown with one decimal ("F1") by ShowVibrationSettings. The box range is 0..9999.9,
            // and CheckSettings also requires it to lie between the min and max angle.
            get { return Convert.ToDouble(textVibrationStartValue.Text, Thread.CurrentThread.CurrentUICulture); }
        }
      
        /// <summary>
        /// Getter for the "radioButtonPercentage" control in the user control.
        /// </summary>
        internal int VibrationStartOption
        {
            // 0 means percentage and 1 means absolute value. This matches character 7 of
            // GeneralFlag, where "0" selects percentage when loading.
            get { return (radioButtonPercentage.Checked) ? 0 : 1; }
        }
      
        #region CLASS CONSTRUCTOR, METHODS AND EVENTS

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="intialize">Indicates if the user control must be initialized.</param>
        public Strategy_DragTorque(bool intialize)
        {
            // Must run first, because it creates every control that the following fields,
            // properties and Load touch.
            InitializeComponent();

            // Stays null until ParentUserCtrl is assigned.
            _parentUserCtrl = null;
            // True makes Load show the parent's existing pset with the handlers quiet; false makes
            // Load build a new pset from defaults.
            _intialize = intialize;
            // Index of the unit the torque boxes currently display. 0 matches the default
            // selection LoadUnitOfMeasures makes in mode 0.
            _currentUnitMeasure = 0;
        }

        /// <summary>
        /// Called when user control is loading.
        /// </summary>
        private void Strategy_DragTorque_Load(object sender, EventArgs e)
        {
            // Logging runs only when the application-wide log switch is on; the same check guards
            // every log call here.
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user control for DRAG TORQUE strategy ...");
            // Must come before the Show methods. It creates the nine unit entries they select from
            // and seeds the torque Tags with 0 before any real value is stored. In mode 0 it also
            // selects unit 0, which raises comboUnitOfMeasure_SelectedIndexChanged.
            LoadUnitOfMeasures();
            // The three options must exist before ShowExistingPset or SetParamValues selects one
            // from GeneralFlag.
            LoadDragTorqueOptions();
            // Assigns the shared status-bar label before any box gets focus.
            InitStatusBarMessages();
            // The constructor flag decides the source: the parent's stored row, or defaults for a
            // new pset.
            if (_intialize)
                ShowExistingPset();
            else
                ShowNewPset();
            // Runs after values and limits are in place, because the pretightening panel is built
            // from textCycleStart's lower limit, textChangeScrew's upper limit and the coefficient
            // text.
            SetPretighteningControl();
            // From here on, every change handler reports edits to the parent. When the constructor
            // received false, the flag was already false during the fill above, so the handlers
            // were active then too.
            _intialize = false;
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User control for DRAG TORQUE strategy loaded!");
        }

        /// <summary>
        /// Called when "textCycleStart" value changed.
        /// </summary>
        private void textCycleStart_TextChanged(object sender, EventArgs e)
        {
            // Skipped during an existing-pset load so that filling the box does not count as an
            // edit. Otherwise the parent's action buttons are enabled.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            // ErrorProvider.Clear removes every icon, not only this box's, so the whole result of
            // the last CheckSettings disappears on the first keystroke anywhere.
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textAngleThreshold" value changed.
        /// </summary>
        private void textAngleThreshold_TextChanged(object sender, EventArgs e)
        {
            // Angle-threshold edits follow the same pattern: report the change to the parent
            // unless loading, then drop all error icons.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            // Icons are cleared unconditionally, including during loading.
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textMinTorque" value changed.
        /// </summary>
        private void textMinTorque_TextChanged(object sender, EventArgs e)
        {
            // Min-torque edit: CheckSettings later requires threshold ≤ min torque ≤ max torque.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textMaxTorque" value changed.
        /// </summary>
        private void textMaxTorque_TextChanged(object sender, EventArgs e)
        {
            // Max-torque edit. ApplyPretighteningSettings may also write this box, which lands
            // here and marks the pset changed.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textChangeScrew" value changed.
        /// </summary>
        private void textChangeScrew_TextChanged(object sender, EventArgs e)
        {
            // Change-screw edit. ApplyPretighteningSettings may raise it to the max torque, which
            // also triggers this handler.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textMinAngle" value changed.
        /// </summary>
        private void textMinAngle_TextChanged(object sender, EventArgs e)
        {
            // Min-angle edit. Angles never take part in unit conversion.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textMaxAngle" value changed.
        /// </summary>
        private void textMaxAngle_TextChanged(object sender, EventArgs e)
        {
            // Max-angle edit. It bounds both MinAngle and the absolute vibration-start value in
            // CheckSettings.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textTorqueCorrectionCoefficient" value changed.
        /// </summary>
        private void textTorqueCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other boxes, this handler also recomputes limits, because in modes above
            // zero the torque limits depend on this coefficient.
            if (!_intialize)
            {
                // Only in modes above zero do the limits come from the parent's GetTorqueLimits
                // with this coefficient. Mode 0 keeps the limits managed by the unit combo.
                if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
                {
                    // Empty text or text that Utilities.IsValidInputValue rejects skips the
                    // recomputation, so TorqueCorrectionCoefficient is never parsed from a
                    // half-typed value. The parent is still notified below.
                    if (!String.IsNullOrEmpty(textTorqueCorrectionCoefficient.Text.Trim()) &&
                        Utilities.IsValidInputValue(textTorqueCorrectionCoefficient.Text.Trim(), 3, 2, false) == true)
                    {
                        // false makes SetTorqueLimits read the coefficient from this box instead
                        // of the stored row value.
                        SetTorqueLimits(false);
                        // Must follow SetTorqueLimits, because it copies the freshly set
                        // textCycleStart lower limit and the new nominal torque into the existing
                        // pretightening panel.
                        UpdatetPretighteningControl();
                    }
                }

                // Runs whether or not the limits were recomputed.
                _parentUserCtrl.SetActionButtonState(true);
            }
            // Clears every error icon, including during loading.
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textAngleCorrectionCoefficient" value changed.
        /// </summary>
        private void textAngleCorrectionCoefficient_TextChanged(object sender, EventArgs e)
        {
            // The angle coefficient has no side effects beyond marking the pset changed.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            // Same global clearing of icons as the other boxes.
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "comboBoxDragTorqueOption" selection changed.
        /// </summary>
        private void comboBoxDragTorqueOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the text handlers, this does not clear the error icons.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
        }

        /// <summary>
        /// Called when "comboUnitOfMeasure" selection changed.
        /// </summary>
        private void comboUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit combo acts only in mode 0. In other modes SetTorqueLimits hides it, and its
            // index changes do nothing here.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode == 0)
            {
                // During an existing-pset load, ShowExistingPset sets the index itself and adjusts
                // the boxes through ApplyUnitOfMeasureOnlyLabels.
                if (!_intialize)
                {
                    // Conversion parses every torque text as a number, so it runs only when all
                    // fields pass validation. Otherwise CheckSettings leaves its error icon
                    // showing.
                    if (CheckSettings())
                    {
                        // The conversion factors are resource strings parsed with en-GB, so a dot
                        // decimal separator is read correctly whatever the UI culture is.
                        CultureInfo culture = new CultureInfo("en-GB");
                        // Factor of the newly chosen unit, looked up under
                        // IDS_UNIT_MEASURE_<index>_CONV.
                        double coeffConvAct = Convert.ToDouble
                                                (
                                                    Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + comboUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), 
                                                    culture
                                                );
                        // Factor of the unit the boxes show now, identified by
                        // _currentUnitMeasure.
                        double coeffConvOld = Convert.ToDouble
                                                (
                                                    Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitMeasure.ToString().Trim() + "_CONV"), 
                                                    culture
                                                );
                        // Values and limits become value / old × new. With factors 1 (old) and 2
                        // (new), a box showing 10.00 becomes 20.
                        ApplyUnitOfMeasure(coeffConvAct, coeffConvOld);
                        // Updated only after a successful conversion, so the next change converts
                        // from this unit.
                        _currentUnitMeasure = comboUnitOfMeasure.SelectedIndex;
                        // The unit change itself counts as an edit of the pset.
                        _parentUserCtrl.SetActionButtonState(true);
                    }
                    else
                    {
                        // Setting the index back raises this handler again. CheckSettings fails
                        // again, but the index now equals _currentUnitMeasure, so the re-entry
                        // stops after one level.
                        if (_currentUnitMeasure != comboUnitOfMeasure.SelectedIndex)
                        {
                            // Restores the previous unit so the combo never disagrees with the
                            // displayed values.
                            comboUnitOfMeasure.SelectedIndex = _currentUnitMeasure;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called when "textVibrationStart" value changed.
        /// </summary>
        private void textVibrationStart_TextChanged(object sender, EventArgs e)
        {
            // Percentage box, 1..100, integer.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            // Clears all icons, including the one CheckSettings placed on labelPercentage.
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "textVibrationStartValue" value changed.
        /// </summary>
        private void textVibrationStartValue_TextChanged(object sender, EventArgs e)
        {
            // Absolute-value box, one decimal.
            if (!_intialize)
                _parentUserCtrl.SetActionButtonState(true);
            // Also clears the icon CheckSettings places on labelValue.
            errorProvider.Clear();
        }

        /// <summary>
        /// Called when "radioButtonPercentage" checked state changed.
        /// </summary>
        private void radioButtonPercentage_CheckedChanged(object sender, EventArgs e)
        {
            // Switching modes raises this event for both radio buttons, the one being unchecked
            // and the one being checked. The body therefore acts only on its own checked state,
            // while the parent notification runs for both.
            if (!_intialize)
            {
                // Drops any error icon left on the vibration labels.
                errorProvider.Clear();

                // Only the button that became checked switches the boxes.
                if (radioButtonPercentage.Checked)
                {
                    // Percentage mode: the absolute box is disabled and emptied. CheckSettings
                    // tests only visible, enabled vibration boxes, so the emptied box is ignored.
                    textVibrationStart.Enabled = true;
                    textVibrationStartValue.Enabled = false;
                    textVibrationStartValue.ResetText();
                }

                // Also runs for the button that was unchecked.
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Called when "radioButtonValue" checked state changed.
        /// </summary>
        private void radioButtonValue_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of radioButtonPercentage_CheckedChanged for absolute-value mode.
            if (!_intialize)
            {
                errorProvider.Clear();

                // Acts only when this button became checked.
                if (radioButtonValue.Checked)
                {
                    // Value mode: the percentage box is disabled and emptied, so
                    // VibrationStartPercentage would fail to parse until percentage is chosen
                    // again.
                    textVibrationStart.Enabled = false;
                    textVibrationStartValue.Enabled = true;
                    textVibrationStart.ResetText();
                }

                // Marks the pset changed in either direction.
                _parentUserCtrl.SetActionButtonState(true);
            }
        }

        #region USER METHODS

        /// <summary>
        /// Loads the available units of measure in the "comboUnitOfMeasure" combobox on the user control.
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // The chained assignment stores boxed int 0 in all five torque Tags.
            // ApplyUnitOfMeasure treats any Tag with non-empty text as a stored full-precision
            // value, so 0 wins only when the displayed text also equals 0.
            textCycleStart.Tag = textAngleThreshold.Tag =
            textMinTorque.Tag = textMaxTorque.Tag = textChangeScrew.Tag = 0;
            // Cleared first so a repeated call does not duplicate the nine entries.
            comboUnitOfMeasure.Items.Clear();
            // Indexes 0..8 line up with the IDS_UNIT_MEASURE_<n>_CONV keys read in the handlers
            // and with the row's DF_UnitOfMeasure.
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            comboUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));
            // Mode 0 starts at unit 0, matching the initial _currentUnitMeasure. In other modes
            // the index stays unset until SetTorqueLimits picks the row's unit.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode == 0)
                comboUnitOfMeasure.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the available drag torque options in the "comboBoxDragTorqueOption" combobox on the user control.
        /// </summary>
        private void LoadDragTorqueOptions()
        {
            // Cleared first because LoadGeneralFlagsParams calls this again after Load.
            comboBoxDragTorqueOption.Items.Clear();
            comboBoxDragTorqueOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_0"));
            comboBoxDragTorqueOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_1"));
            comboBoxDragTorqueOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_2"));
            // Index 0 is the default. SetParamValues, ShowExistingPset and LoadGeneralFlagsParams
            // may replace it with the value decoded from GeneralFlag.
            comboBoxDragTorqueOption.SelectedIndex = 0;
        }

        /// <summary>
        /// Initializes all the text controls tool strip messages.
        /// </summary>
        private void InitStatusBarMessages()
        {
            // All eleven numeric boxes share the one status-bar label held by
            // StartSTanalyserManagement.
            textCycleStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textAngleThreshold.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textChangeScrew.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textMinAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textMaxAngle.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textTorqueCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textAngleCorrectionCoefficient.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textVibrationStart.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textVibrationStartValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
        }

        /// <summary>
        /// Sets the minimum and maximum torque limits in the proper controls.
        /// </summary>
        /// <param name="loading">Indicates if the pset details file is loading of new creation.</param>
        private void SetTorqueLimits(bool loading)
        {
            // Filled by the parent through out parameters below.
            double min = 0.0;
            double max = 0.0;
            double torqueCorrectionCoefficient = 0.0;
            string uom = String.Empty;

            // When loading, the coefficient is the row's stored value rounded to two decimals,
            // matching the "F2" text shown for it. Otherwise it is parsed from the box, which the
            // text-changed handler validates first.
            if (loading)
                torqueCorrectionCoefficient = Math.Round(_parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient, 2);
            else
                torqueCorrectionCoefficient = TorqueCorrectionCoefficient;
        
            // The parent derives min and max from the coefficient and returns the unit label to
            // show beside the boxes.
            uom = _parentUserCtrl.GetTorqueLimits(out min, out max, torqueCorrectionCoefficient);

            // The same range and label go to all five torque boxes, so CheckSettings tests each
            // against identical bounds.
            textCycleStart.ValueMajorEqual = min;
            textCycleStart.ValueMinorEqual = max;
            textCycleStart.UnitOfMeasure = uom;

            textAngleThreshold.ValueMajorEqual = min;
            textAngleThreshold.ValueMinorEqual = max;
            textAngleThreshold.UnitOfMeasure = uom;

            textMinTorque.ValueMajorEqual = min;
            textMinTorque.ValueMinorEqual = max;
            textMinTorque.UnitOfMeasure = uom;

            textMaxTorque.ValueMajorEqual = min;
            textMaxTorque.ValueMinorEqual = max;
            textMaxTorque.UnitOfMeasure = uom;

            textChangeScrew.ValueMajorEqual = min;
            textChangeScrew.ValueMinorEqual = max;
            textChangeScrew.UnitOfMeasure = uom;

            // In these modes the unit comes from the row and cannot be changed here, so the combo
            // and its label are hidden and disabled.
            labelUnitOfMeasure.Visible = false;
            comboUnitOfMeasure.Enabled = false;
            comboUnitOfMeasure.Visible = false;

            try
            {
                // A stored unit outside 0..8 makes the SelectedIndex setter throw
                // ArgumentOutOfRangeException. Conversion errors are caught the same way.
                comboUnitOfMeasure.SelectedIndex = Convert.ToInt32(_parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch
            {
                // Falls back to the first unit. The combo is hidden, and its handler ignores modes
                // above zero.
                comboUnitOfMeasure.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Set the current CVI3 params values in the controls.
        /// </summary>
        private void SetParamValues()
        {
            // Shows the coefficients with two decimals for the torque one and as an integer for
            // the angle one. Both come straight from the row.
            textTorqueCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            textAngleCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

            // A DF_Class different from DF_UnitOfMeasure triggers a conversion of the five torque
            // values through the parent. Each call passes that box's limits, so SetTorqueLimits
            // must have run first.
            if (_parentUserCtrl.CurrentPsetRow.DF_Class != _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure)
            {
                // Each assignment expression writes the converted value back into the row and
                // formats the same value as "F2" for the box.
                textCycleStart.Text = (_parentUserCtrl.CurrentPsetRow.DF_Cycle_Start = _parentUserCtrl.ApplyTorqueValueConversion
                                                (
                                                    _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textCycleStart.ValueMajorEqual,
                                                    textCycleStart.ValueMinorEqual
                                                )).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // Angle threshold gets the same conversion and write-back.
                textAngleThreshold.Text = (_parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle = _parentUserCtrl.ApplyTorqueValueConversion
                                                (
                                                    _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textAngleThreshold.ValueMajorEqual,
                                                    textAngleThreshold.ValueMinorEqual
                                                )).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // Min torque: converted, stored, displayed.
                textMinTorque.Text = (_parentUserCtrl.CurrentPsetRow.DF_Min_Torque = _parentUserCtrl.ApplyTorqueValueConversion
                                                (
                                                    _parentUserCtrl.CurrentPsetRow.DF_Min_Torque,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textMinTorque.ValueMajorEqual,
                                                    textMinTorque.ValueMinorEqual
                                                )).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // Max torque: converted, stored, displayed.
                textMaxTorque.Text = (_parentUserCtrl.CurrentPsetRow.DF_Max_Torque = _parentUserCtrl.ApplyTorqueValueConversion
                                                (
                                                    _parentUserCtrl.CurrentPsetRow.DF_Max_Torque,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textMaxTorque.ValueMajorEqual,
                                                    textMaxTorque.ValueMinorEqual
                                                )).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // Change screw: converted, stored, displayed.
                textChangeScrew.Text = (_parentUserCtrl.CurrentPsetRow.DF_ChangeScrew = _parentUserCtrl.ApplyTorqueValueConversion
                                                (
                                                    _parentUserCtrl.CurrentPsetRow.DF_ChangeScrew,
                                                    _parentUserCtrl.CurrentPsetRow.DF_Class,
                                                    _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure,
                                                    textChangeScrew.ValueMajorEqual,
                                                    textChangeScrew.ValueMinorEqual
                                                )).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                // Making DF_Class equal DF_UnitOfMeasure means a later call takes the else branch
                // instead of converting again.
                _parentUserCtrl.CurrentPsetRow.DF_Class = _parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure;
                // Commits the written values so the row no longer reports them as pending changes.
                _parentUserCtrl.CurrentPsetRow.AcceptChanges();
            }
            else
            {
                // Units already agree, so the stored values are shown as they are.
                textCycleStart.Text = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textAngleThreshold.Text = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textChangeScrew.Text = _parentUserCtrl.CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }

            // Angles are integers and are never converted.
            textMinAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
            textMaxAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();

            try
            {
                // Characters 9 and 10 of GeneralFlag are read as a base-2 number: "00"→0, "01"→1,
                // "10"→2. "11" gives 3, which is not a valid index among the three options, so the
                // setter throws and the catch selects 0. A short flag or a non-binary character
                // ends in the catch too.
                comboBoxDragTorqueOption.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(9, 2), 2);
            }
            catch
            {
                // Default option when the flag cannot be decoded.
                comboBoxDragTorqueOption.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows an existing pset in all the controls in the user control.
        /// </summary>
        private void ShowExistingPset()
        {
            // Modes above zero: limits first, then the vibration settings, then the values,
            // because SetParamValues needs the limits for its conversion.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);
                ShowVibrationSettings();
                SetParamValues();
            }
            else
            {
                // Mode 0: the stored values are shown first and then re-expressed by
                // ApplyUnitOfMeasureOnlyLabels below.
                textCycleStart.Text = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textAngleThreshold.Text = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textMinTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textMaxTorque.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textChangeScrew.Text = _parentUserCtrl.CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Angle limits are shown as integers.
                textMinAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Min_Angle.ToString();
                textMaxAngle.Text = _parentUserCtrl.CurrentPsetRow.DF_Max_Angle.ToString();
                // Torque coefficient is shown with two decimals in the UI culture.
                textTorqueCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                textAngleCorrectionCoefficient.Text = _parentUserCtrl.CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                try
                {
                    // Same two-bit decoding of GeneralFlag characters 9 and 10 as in
                    // SetParamValues.
                    comboBoxDragTorqueOption.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(9, 2), 2);
                }
                catch
                {
                    // Falls back to option 0 on a bad or short flag.
                    comboBoxDragTorqueOption.SelectedIndex = 0;
                }

                // Sets the vibration group and radios before the unit handling below.
                ShowVibrationSettings();

                // Tags keep the unrounded row values. ApplyUnitOfMeasure converts from them
                // instead of the two-decimal text while the text still equals the rounded Tag, so
                // repeated unit changes do not accumulate rounding.
                textCycleStart.Tag = _parentUserCtrl.CurrentPsetRow.DF_Cycle_Start;
                textAngleThreshold.Tag = _parentUserCtrl.CurrentPsetRow.DF_StartFinalAngle;
                textMinTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Min_Torque;
                textMaxTorque.Tag = _parentUserCtrl.CurrentPsetRow.DF_Max_Torque;
                textChangeScrew.Tag = _parentUserCtrl.CurrentPsetRow.DF_ChangeScrew;

                try
                {
                    // _intialize is true here, so the SelectedIndexChanged event this raises
                    // performs no conversion.
                    comboUnitOfMeasure.SelectedIndex = Convert.ToInt32(_parentUserCtrl.CurrentPsetRow.DF_UnitOfMeasure);
                }
                catch
                {
                    // Unit 0 when the stored unit is not a valid index.
                    comboUnitOfMeasure.SelectedIndex = 0;
                }

                // Synchronised so the first unit change the user makes converts from the unit
                // actually selected.
                _currentUnitMeasure = comboUnitOfMeasure.SelectedIndex;

                // Factors are parsed with en-GB, as in the unit handler.
                CultureInfo culture = new CultureInfo("en-GB");
                double coeffConvAct = Convert.ToDouble
                                        (
                                            Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + comboUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"),
                                            culture
                                        );
                // The old factor here is always the one of unit 0, whatever unit the row stores.
                double coeffConvOld = Convert.ToDouble
                                        (
                                            Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"),
                                            culture
                                        );
                // Texts are divided by unit 0's factor, while the limits are scaled by new/old.
                // The Tags set above are not touched.
                ApplyUnitOfMeasureOnlyLabels(coeffConvAct, coeffConvOld);
            }
        }

        /// <summary>
        /// Shows the vibration start settings, depending on the current feedback type and current general flags.
        /// </summary>
        private void ShowVibrationSettings()
        {
            // The vibration group is shown only when the parent reports a vibration feedback type.
            // When it is hidden, its boxes report Visible false and CheckSettings skips them.
            groupBoxVibrationStart.Visible = _parentUserCtrl.IsFeedbackTypeVibro;

            if (groupBoxVibrationStart.Visible)
            {
                try
                {
                    // Character 7 of GeneralFlag selects the vibration-start mode.
                    string generalFlagVibrationStartType = _parentUserCtrl.GeneralFlag.Substring(7, 1);
                    // The chained assignments set radio and box enablement together.
                    // Convert.ToBoolean(byte) is true for any nonzero byte, so digits 1..9 select
                    // value mode, "0" selects percentage, and a non-digit throws into the catch.
                    textVibrationStart.Enabled = radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(generalFlagVibrationStartType));
                    // The value box and its radio take the opposite state of the percentage ones.
                    textVibrationStartValue.Enabled = radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
                catch
                {
                    // Percentage mode when the flag is too short or not a digit.
                    textVibrationStart.Enabled = radioButtonPercentage.Checked = true;
                    textVibrationStartValue.Enabled = radioButtonValue.Checked = false;
                }

                // Only the active mode's box receives a value. The other is emptied.
                if (textVibrationStart.Enabled)
                {
                    // DF_FCut 0 means no stored percentage, so the box's Tag default ("95") is
                    // shown.
                    if (_parentUserCtrl.CurrentPsetRow.DF_FCut == 0)
                    {
                        textVibrationStart.Text = textVibrationStart.Tag.ToString();
                    }
                    else
                    {
                        // A nonzero DF_FCut is shown as the stored percentage.
                        textVibrationStart.Text = _parentUserCtrl.CurrentPsetRow.DF_FCut.ToString();
                    }
                }
                else
                {
                    // Empties the inactive box so no stale value remains.
                    textVibrationStart.ResetText();
                }

                if (textVibrationStartValue.Enabled)
                {
                    // The absolute vibration-start value is read from the row's DF_TransducerSN
                    // text. When that is blank, the Tag default is shown.
                    if (String.IsNullOrEmpty(_parentUserCtrl.CurrentPsetRow.DF_TransducerSN.Trim()))
                    {
                        textVibrationStartValue.Text = textVibrationStartValue.Tag.ToString();
                    }
                    else
                    {
                        try
                        {
                            // The stored text uses a dot decimal separator, hence en-GB. Display
                            // uses the UI culture with one decimal.
                            CultureInfo culture = new CultureInfo("en-GB");
                            double vibStartVal = Convert.ToDouble(_parentUserCtrl.CurrentPsetRow.DF_TransducerSN.Trim(), culture);
                            textVibrationStartValue.Text = vibStartVal.ToString("F1", Thread.CurrentThread.CurrentUICulture);
                            // Tag becomes the parsed double, replacing the default as the
                            // fallback.
                            textVibrationStartValue.Tag = vibStartVal;
                        }
                        catch 
                        {
                            // Unparsable stored text falls back to the Tag.
                            textVibrationStartValue.Text = textVibrationStartValue.Tag.ToString();
                        }
                    }
               }
                else
                {
                    // Value mode is inactive, so the box is emptied.
                    textVibrationStartValue.ResetText();
                }
            }
        }

        /// <summary>
        /// Shows a new pset in all the controls in the user control.
        /// </summary>
        private void ShowNewPset()
        {
            // Modes above zero derive every default from the parent's limits and nominal torque.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // Limits must be set first, because the next lines read them.
                SetTorqueLimits(true);
                // Cycle start and threshold both start at the lower limit, which satisfies
                // CheckSettings' rule cycle start ≤ threshold.
                textCycleStart.Text = textAngleThreshold.Text = textCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Min torque starts at the midpoint of the limits, rounded with Math.Round's
                // default to-even rule: limits 2 and 11 give 6.5, which becomes 6.00.
                textMinTorque.Text = Math.Round((textCycleStart.ValueMajorEqual + textCycleStart.ValueMinorEqual) / 2.0).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Max torque and change screw both start at the parent's nominal torque for the
                // current coefficient text, so max ≤ change screw holds.
                textMaxTorque.Text = textChangeScrew.Text = _parentUserCtrl.GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                double angleThreshold = 0.0;
                double minTorque = 0.0;
                double maxTorque = 0.0;

                // Mode 0 uses defaults from the parent when it has them. "F" formats with the UI
                // culture's default number of decimals.
                if (_parentUserCtrl.GetStrategyDefaultValues(out angleThreshold, out minTorque, out maxTorque))
                {
                    // The threshold default seeds both cycle start and threshold.
                    textCycleStart.Text = textAngleThreshold.Text = angleThreshold.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    textMinTorque.Text = minTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    textMaxTorque.Text = textChangeScrew.Text = maxTorque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    // Tags hold the unrounded defaults for ApplyUnitOfMeasure's precision path.
                    textCycleStart.Tag = textAngleThreshold.Tag = angleThreshold;
                    textMinTorque.Tag = minTorque;
                    textMaxTorque.Tag = textChangeScrew.Tag = maxTorque;
                }
                else
                {
                    // Without defaults, Tags come from the boxes' current text: cycle start seeds
                    // the first two, and change screw seeds the three torque Tags.
                    textCycleStart.Tag = textAngleThreshold.Tag = 
                        Convert.ToDouble(textCycleStart.Text, Thread.CurrentThread.CurrentUICulture);
                
                    textMinTorque.Tag = textMaxTorque.Tag = textChangeScrew.Tag = 
                        Convert.ToDouble(textChangeScrew.Text, Thread.CurrentThread.CurrentUICulture);
                }
            }

            // A new pset always starts with option 0.
            comboBoxDragTorqueOption.SelectedIndex = 0;

            // Unlike ShowVibrationSettings, this does not read GeneralFlag. Whichever box is
            // enabled keeps its content, and the other is emptied.
            groupBoxVibrationStart.Visible = _parentUserCtrl.IsFeedbackTypeVibro;
            if (groupBoxVibrationStart.Visible)
            {
                // If the percentage box is enabled, the value box is emptied.
                if (textVibrationStart.Enabled)
                {
                    // Percentage active: the absolute value is cleared.
                    textVibrationStartValue.ResetText();
                }
                else if (textVibrationStartValue.Enabled)
                {
                    // Value active: the percentage is cleared.
                    textVibrationStart.ResetText();
                }
            }
        }
      
        /// <summary>
        /// Loads the specific drag torque general flags params.
        /// </summary>
        internal void LoadGeneralFlagsParams()
        {
            // Reloads the three options so the index set below is valid even when called again
            // after Load.
            LoadDragTorqueOptions();

            try
            {
                // Same two-bit decoding of characters 9 and 10 of GeneralFlag.
                comboBoxDragTorqueOption.SelectedIndex = Convert.ToInt32(_parentUserCtrl.GeneralFlag.Substring(9, 2), 2);
            }
            catch 
            {
                // Option 0 when the flag cannot be decoded.
                comboBoxDragTorqueOption.SelectedIndex = 0;
            }

            try
            {
                // Character 7 again selects percentage ("0") or value (nonzero digit).
                string generalFlagVibrationStartType = _parentUserCtrl.GeneralFlag.Substring(7, 1);
                // Setting Checked raises the radio handlers. Once Load has finished, they toggle
                // the boxes and mark the pset changed.
                radioButtonPercentage.Checked = !Convert.ToBoolean(Convert.ToByte(generalFlagVibrationStartType));
                // Value mode is the complement of percentage mode.
                radioButtonValue.Checked = !radioButtonPercentage.Checked;
            }
            catch
            {
                // Percentage is the fallback for a short or non-digit flag.
                radioButtonPercentage.Checked = true;
                radioButtonValue.Checked = false;
            }
        }

        /// <summary>
        /// Transforms the value of the current torque measure.
        /// </summary>
        /// <param name="coeffConvAct">Conversion coefficient for the actual unit measure.</param>
        /// <param name="coeffConvOld">Conversion coefficient for the old unit measure.</param>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            // Only mode 0 converts. In other modes only the log lines run.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode == 0)
            {
                double value = 0.0;
                double m = 0.0;
                double nd = 0.0;
                string currentDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string invariantDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

                // A Tag whose text is non-empty is taken as a stored value to compare with the
                // box.
                if (!String.IsNullOrEmpty(textCycleStart.Tag.ToString()))
                {
                    // If the Tag rounded to two decimals matches the displayed number, the box was
                    // not edited, so the full-precision Tag is converted. For example, Tag 10.126
                    // shown as 10.13 converts 10.126, while an edited 11 converts 11.
                    double oldTag = Math.Round(Convert.ToDouble(textCycleStart.Tag), 2);
                    nd = Convert.ToDouble(textCycleStart.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture);
                    if (oldTag == nd)
                        value = Convert.ToDouble(textCycleStart.Tag) / coeffConvOld;
                    else
                        value = Convert.ToDouble(textCycleStart.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    value = Convert.ToDouble(textCycleStart.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // The new Tag keeps the unrounded result and the box shows it to two decimals.
                // With factors 1→2, a Tag of 10.126 stores 20.252 and shows 20.25.
                textCycleStart.Tag = coeffConvAct * value;
                m = Math.Round(coeffConvAct * value, 2);
                textCycleStart.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

                // The unit label follows the combo text. An index of -1 would mean no selection.
                if (comboUnitOfMeasure.SelectedIndex != -1)
                    textCycleStart.UnitOfMeasure = comboUnitOfMeasure.Text;

                // Limits are scaled by the same new/old ratio without rounding, so the valid range
                // moves with the unit.
                value = Convert.ToDouble(textCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textCycleStart.ValueMajorEqual = m;
            
                // Upper limit is scaled the same way.
                value = Convert.ToDouble(textCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textCycleStart.ValueMinorEqual = m;

                // Angle threshold: same Tag-or-text choice as cycle start.
                if (!String.IsNullOrEmpty(textAngleThreshold.Tag.ToString()))
                {
                    double oldTag = Math.Round(Convert.ToDouble(textAngleThreshold.Tag), 2);
                    nd = Convert.ToDouble(textAngleThreshold.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture);
                    if (oldTag == nd)
                        value = Convert.ToDouble(textAngleThreshold.Tag) / coeffConvOld;
                    else
                        value = Convert.ToDouble(textAngleThreshold.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    value = Convert.ToDouble(textAngleThreshold.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Full-precision result kept in the Tag.
                textAngleThreshold.Tag = coeffConvAct * value;
                m = Math.Round(coeffConvAct * value, 2);
                textAngleThreshold.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

                if (comboUnitOfMeasure.SelectedIndex != -1)
                    textAngleThreshold.UnitOfMeasure = comboUnitOfMeasure.Text;

                // Threshold limits move with the unit.
                value = Convert.ToDouble(textAngleThreshold.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textAngleThreshold.ValueMajorEqual = m;
            
                value = Convert.ToDouble(textAngleThreshold.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textAngleThreshold.ValueMinorEqual = m;

                // Min torque: same Tag-or-text choice.
                if (!String.IsNullOrEmpty(textMinTorque.Tag.ToString()))
                {
                    double oldTag = Math.Round(Convert.ToDouble(textMinTorque.Tag), 2);
                    nd = Convert.ToDouble(textMinTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture);
                    if (oldTag == nd)
                        value = Convert.ToDouble(textMinTorque.Tag) / coeffConvOld;
                    else
                        value = Convert.ToDouble(textMinTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    value = Convert.ToDouble(textMinTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Stores the unrounded min torque.
                textMinTorque.Tag = coeffConvAct * value;
                m = Math.Round(coeffConvAct * value, 2);
                textMinTorque.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

                if (comboUnitOfMeasure.SelectedIndex != -1)
                    textMinTorque.UnitOfMeasure = comboUnitOfMeasure.Text;

                // Min-torque limits are rescaled.
                value = Convert.ToDouble(textMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textMinTorque.ValueMajorEqual = m;
            
                value = Convert.ToDouble(textMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textMinTorque.ValueMinorEqual = m;

                // Max torque: same Tag-or-text choice.
                if (!String.IsNullOrEmpty(textMaxTorque.Tag.ToString()))
                {
                    double oldTag = Math.Round(Convert.ToDouble(textMaxTorque.Tag), 2);
                    nd = Convert.ToDouble(textMaxTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture);
                    if (oldTag == nd)
                        value = Convert.ToDouble(textMaxTorque.Tag) / coeffConvOld;
                    else
                        value = Convert.ToDouble(textMaxTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    value = Convert.ToDouble(textMaxTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Stores the unrounded max torque.
                textMaxTorque.Tag = coeffConvAct * value;
                m = Math.Round(coeffConvAct * value, 2);
                textMaxTorque.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

                if (comboUnitOfMeasure.SelectedIndex != -1)
                    textMaxTorque.UnitOfMeasure = comboUnitOfMeasure.Text;

                // Max-torque limits are rescaled.
                value = Convert.ToDouble(textMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textMaxTorque.ValueMajorEqual = m;
            
                value = Convert.ToDouble(textMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textMaxTorque.ValueMinorEqual = m;

                // Change screw: same Tag-or-text choice.
                if (!String.IsNullOrEmpty(textChangeScrew.Tag.ToString()))
                {
                    double oldTag = Math.Round(Convert.ToDouble(textChangeScrew.Tag), 2);
                    nd = Convert.ToDouble(textChangeScrew.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture);
                    if (oldTag == nd)
                        value = Convert.ToDouble(textChangeScrew.Tag) / coeffConvOld;
                    else
                        value = Convert.ToDouble(textChangeScrew.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    value = Convert.ToDouble(textChangeScrew.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                // Stores the unrounded change-screw value.
                textChangeScrew.Tag = coeffConvAct * value;
                m = Math.Round(coeffConvAct * value, 2);
                textChangeScrew.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

                if (comboUnitOfMeasure.SelectedIndex != -1)
                    textChangeScrew.UnitOfMeasure = comboUnitOfMeasure.Text;

                // Change-screw limits are rescaled, keeping all five boxes on one range.
                value = Convert.ToDouble(textChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textChangeScrew.ValueMajorEqual = m;
            
                value = Convert.ToDouble(textChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                m = coeffConvAct * value;
                textChangeScrew.ValueMinorEqual = m;
            }

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }

        /// <summary>
        /// Transforms the value of the current torque measure.
        /// </summary>
        /// <param name="coeffConvAct">Conversion coefficient for the actual unit measure.</param>
        /// <param name="coeffConvOld">Conversion coefficient for the old unit measure.</param>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");

            double value = 0.0;
            double m = 0.0;
            string currentDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string invariantDecimalSeparator = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // Each value is divided by coeffConvOld and rounded to two decimals. With
            // ShowExistingPset's arguments, that divisor is unit 0's factor.
            value = Convert.ToDouble(textCycleStart.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = Math.Round(value, 2);
            textCycleStart.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

            // Unit label taken from the selected combo entry.
            if (comboUnitOfMeasure.SelectedIndex != -1)
                textCycleStart.UnitOfMeasure = comboUnitOfMeasure.Text;

            // Limits are scaled by coeffConvAct/coeffConvOld: a limit of 10 with factors 2 (new)
            // and 1 (old) becomes 20.
            value = Convert.ToDouble(textCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textCycleStart.ValueMajorEqual = m;
            
            value = Convert.ToDouble(textCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textCycleStart.ValueMinorEqual = m;

            // Threshold text gets the same divide-and-round.
            value = Convert.ToDouble(textAngleThreshold.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = Math.Round(value, 2);
            textAngleThreshold.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

            if (comboUnitOfMeasure.SelectedIndex != -1)
                textAngleThreshold.UnitOfMeasure = comboUnitOfMeasure.Text;

            // Threshold limits are rescaled.
            value = Convert.ToDouble(textAngleThreshold.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textAngleThreshold.ValueMajorEqual = m;
            
            value = Convert.ToDouble(textAngleThreshold.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textAngleThreshold.ValueMinorEqual = m;

            // Min torque text gets the same divide-and-round.
            value = Convert.ToDouble(textMinTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = Math.Round(value, 2);
            textMinTorque.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

            if (comboUnitOfMeasure.SelectedIndex != -1)
                textMinTorque.UnitOfMeasure = comboUnitOfMeasure.Text;

            // Min-torque limits are rescaled.
            value = Convert.ToDouble(textMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textMinTorque.ValueMajorEqual = m;
            
            value = Convert.ToDouble(textMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textMinTorque.ValueMinorEqual = m;

            // Max torque text gets the same divide-and-round.
            value = Convert.ToDouble(textMaxTorque.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = Math.Round(value, 2);
            textMaxTorque.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

            if (comboUnitOfMeasure.SelectedIndex != -1)
                textMaxTorque.UnitOfMeasure = comboUnitOfMeasure.Text;

            // Max-torque limits are rescaled.
            value = Convert.ToDouble(textMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textMaxTorque.ValueMajorEqual = m;
            
            value = Convert.ToDouble(textMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textMaxTorque.ValueMinorEqual = m;

            // Change screw text gets the same divide-and-round.
            value = Convert.ToDouble(textChangeScrew.Text.Replace(currentDecimalSeparator, invariantDecimalSeparator), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = Math.Round(value, 2);
            textChangeScrew.Text = m.ToString(Thread.CurrentThread.CurrentUICulture);

            if (comboUnitOfMeasure.SelectedIndex != -1)
                textChangeScrew.UnitOfMeasure = comboUnitOfMeasure.Text;

            // Change-screw limits are rescaled.
            value = Convert.ToDouble(textChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textChangeScrew.ValueMajorEqual = m;
            
            value = Convert.ToDouble(textChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            m = coeffConvAct * value;
            textChangeScrew.ValueMinorEqual = m;

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
        }
        
        /// <summary>
        /// Checks all the controls in the user control to verify the inserted parameters.
        /// </summary>
        /// <returns>True if succeeded, false otherwise.</returns>
        internal bool CheckSettings()
        {
            // Stays true only if no branch of the chain below matches.
            bool retValue = true;

            // Clearing first means only icons from this run remain.
            errorProvider.Clear();

            // One if/else-if chain: checking stops at the first failure, so each call flags one
            // box, or one pair for the ordering rules.
            if (textCycleStart.Text.Trim().Equals(""))
            {
                retValue = false;
                // BlinkIfDifferentError makes the icon blink only when its message differs from
                // the one already set.
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textCycleStart, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textCycleStart, 4);
                // The message is the box's own ErrorMessage.
                errorProvider.SetError(textCycleStart, textCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(textCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textCycleStart.ValueMajorEqual ||
                     Convert.ToDouble(textCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textCycleStart.ValueMinorEqual)
            {
                // The range test uses ValueMajorEqual/ValueMinorEqual, which SetTorqueLimits or
                // ApplyUnitOfMeasure may have replaced since InitializeComponent set them.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textCycleStart, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textCycleStart, 4);
                errorProvider.SetError(textCycleStart, textCycleStart.ErrorMessage);
            }
            else if (textAngleThreshold.Text.Trim().Equals(""))
            {
                // Threshold empty.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textAngleThreshold, 4);
                errorProvider.SetError(textAngleThreshold, textAngleThreshold.ErrorMessage);
            }
            else if (Convert.ToDouble(textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textAngleThreshold.ValueMajorEqual ||
                     Convert.ToDouble(textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textAngleThreshold.ValueMinorEqual)
            {
                // Threshold out of range.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textAngleThreshold, 4);
                errorProvider.SetError(textAngleThreshold, textAngleThreshold.ErrorMessage);
            }
            else if (textMinTorque.Text.Trim().Equals(""))
            {
                // Min torque empty.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMinTorque, 4);
                errorProvider.SetError(textMinTorque, textMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(textMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textMinTorque.ValueMajorEqual ||
                     Convert.ToDouble(textMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textMinTorque.ValueMinorEqual)
            {
                // Min torque out of range.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMinTorque, 4);
                errorProvider.SetError(textMinTorque, textMinTorque.ErrorMessage);
            }
            else if (textMaxTorque.Text.Trim().Equals(""))
            {
                // Max torque empty.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMaxTorque, 4);
                errorProvider.SetError(textMaxTorque, textMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(textMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textMaxTorque.ValueMajorEqual ||
                     Convert.ToDouble(textMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textMaxTorque.ValueMinorEqual)
            {
                // Max torque out of range.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMaxTorque, 4);
                errorProvider.SetError(textMaxTorque, textMaxTorque.ErrorMessage);
            }
            else if (textChangeScrew.Text.Trim().Equals(""))
            {
                // Change screw empty.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textChangeScrew, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textChangeScrew, 4);
                errorProvider.SetError(textChangeScrew, textChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(textChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textChangeScrew.ValueMajorEqual ||
                     Convert.ToDouble(textChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textChangeScrew.ValueMinorEqual)
            {
                // Change screw out of range.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textChangeScrew, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textChangeScrew, 4);
                errorProvider.SetError(textChangeScrew, textChangeScrew.ErrorMessage);
            }
            else if (textMinAngle.Text.Trim().Equals(""))
            {
                // Angles are checked as integers against 0..9999.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMinAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMinAngle, 4);
                errorProvider.SetError(textMinAngle, textMinAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(textMinAngle.Text.Trim()) < textMinAngle.ValueMajorEqual ||
                     Convert.ToInt32(textMinAngle.Text.Trim()) > textMinAngle.ValueMinorEqual)
            {
                // Min angle out of range.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMinAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMinAngle, 4);
                errorProvider.SetError(textMinAngle, textMinAngle.ErrorMessage);
            }
            else if (textMaxAngle.Text.Trim().Equals(""))
            {
                // Max angle empty.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMaxAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMaxAngle, 4);
                errorProvider.SetError(textMaxAngle, textMaxAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(textMaxAngle.Text.Trim()) < textMaxAngle.ValueMajorEqual ||
                     Convert.ToInt32(textMaxAngle.Text.Trim()) > textMaxAngle.ValueMinorEqual)
            {
                // Max angle out of range.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMaxAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMaxAngle, 4);
                errorProvider.SetError(textMaxAngle, textMaxAngle.ErrorMessage);
            }
            else if (textTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // Torque coefficient must be present and within 0.1..999.99.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textTorqueCorrectionCoefficient, 4);
                errorProvider.SetError(textTorqueCorrectionCoefficient, textTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToDouble(textTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textTorqueCorrectionCoefficient.ValueMajorEqual ||
                     Convert.ToDouble(textTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textTorqueCorrectionCoefficient.ValueMinorEqual)
            {
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textTorqueCorrectionCoefficient, 4);
                errorProvider.SetError(textTorqueCorrectionCoefficient, textTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (textAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // Angle coefficient must be present and within 0..9999.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textAngleCorrectionCoefficient, 4);
                errorProvider.SetError(textAngleCorrectionCoefficient, textAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToInt32(textAngleCorrectionCoefficient.Text.Trim()) < textAngleCorrectionCoefficient.ValueMajorEqual ||
                     Convert.ToInt32(textAngleCorrectionCoefficient.Text.Trim()) > textAngleCorrectionCoefficient.ValueMinorEqual)
            {
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textAngleCorrectionCoefficient, 4);
                errorProvider.SetError(textAngleCorrectionCoefficient, textAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (textVibrationStart.Visible && textVibrationStart.Enabled &&
                     textVibrationStart.Text.Trim().Equals(""))
            {
                // Vibration boxes count only when visible (vibration feedback) and enabled (the
                // active radio mode). Their icon goes on the neighbouring label, aligned
                // MiddleRight.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(labelPercentage, 4);
                errorProvider.SetError(labelPercentage, textVibrationStart.ErrorMessage);
            }
            else if (textVibrationStart.Visible && textVibrationStart.Enabled &&
                    (Convert.ToInt32(textVibrationStart.Text.Trim()) < textVibrationStart.ValueMajorEqual ||
                     Convert.ToInt32(textVibrationStart.Text.Trim()) > textVibrationStart.ValueMinorEqual))
            {
                // Percentage outside 1..100.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(labelPercentage, 4);
                errorProvider.SetError(labelPercentage, textVibrationStart.ErrorMessage);
            }
            else if (textVibrationStartValue.Visible && textVibrationStartValue.Enabled &&
                     textVibrationStartValue.Text.Trim().Equals(""))
            {
                // Absolute value empty.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(labelValue, 4);
                errorProvider.SetError(labelValue, textVibrationStartValue.ErrorMessage);
            }
            else if (textVibrationStartValue.Visible && textVibrationStartValue.Enabled &&
                    (Convert.ToDouble(textVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textVibrationStartValue.ValueMajorEqual ||
                     Convert.ToDouble(textVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textVibrationStartValue.ValueMinorEqual))
            {
                // Absolute value outside 0..9999.9.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(labelValue, 4);
                errorProvider.SetError(labelValue, textVibrationStartValue.ErrorMessage);
            }
            else if (Convert.ToDouble(textCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Ordering rules start here: cycle start ≤ threshold ≤ min torque ≤ max torque ≤
                // change screw, and min angle ≤ max angle. Each failure flags both boxes of the
                // pair. Cycle start 5 with threshold 3 fails here.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textCycleStart, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textCycleStart, 4);
                errorProvider.SetError(textCycleStart, textCycleStart.ErrorMessage);
                errorProvider.SetIconAlignment(textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textAngleThreshold, 4);
                errorProvider.SetError(textAngleThreshold, textCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(textMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Threshold above min torque.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textAngleThreshold, 4);
                errorProvider.SetError(textAngleThreshold, textAngleThreshold.ErrorMessage);
                errorProvider.SetIconAlignment(textMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMinTorque, 4);
                errorProvider.SetError(textMinTorque, textAngleThreshold.ErrorMessage);
            }
            else if (Convert.ToDouble(textMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(textMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Min torque above max torque.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMinTorque, 4);
                errorProvider.SetError(textMinTorque, textMinTorque.ErrorMessage);
                errorProvider.SetIconAlignment(textMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMaxTorque, 4);
                errorProvider.SetError(textMaxTorque, textMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(textMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(textChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Max torque above change screw.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMaxTorque, 4);
                errorProvider.SetError(textMaxTorque, textMaxTorque.ErrorMessage);
                errorProvider.SetIconAlignment(textChangeScrew, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textChangeScrew, 4);
                errorProvider.SetError(textChangeScrew, textChangeScrew.ErrorMessage);
            }
            else if (Convert.ToInt16(textMinAngle.Text.Trim()) > Convert.ToInt16(textMaxAngle.Text.Trim()))
            {
                // Angles are compared as Int16. A min of 90 with a max of 45 fails.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(textMinAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMinAngle, 4);
                errorProvider.SetError(textMinAngle, textMinAngle.ErrorMessage);
                errorProvider.SetIconAlignment(textMaxAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(textMaxAngle, 4);
                errorProvider.SetError(textMaxAngle, textMaxAngle.ErrorMessage);
            }
            else if (textVibrationStartValue.Visible && textVibrationStartValue.Enabled &&
                    (Convert.ToDouble(textVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(textMinAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) ||
                     Convert.ToDouble(textVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(textMaxAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))
            {
                // The absolute vibration start must lie between the min and max angle. 150 with
                // angles 0..120 fails.
                retValue = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(labelValue, 4);
                errorProvider.SetError(labelValue, textVibrationStartValue.ErrorMessage);
            }

            // False whenever any branch above matched.
            return retValue;
        }

        /// <summary>
        /// Sets the pretightening control.
        /// </summary>
        private void SetPretighteningControl()
        {
            double nominalScrewTorque = 0.0;
            double upperLimit = 0.0;

            // Only modes above zero get the pretightening panel. Mode 0 leaves the group
            // untouched.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                groupBoxPretightening.Visible = true;
                // ResetText clears the group box caption.
                groupBoxPretightening.ResetText();

                // In Tool application mode, the nominal torque passed is the change-screw upper
                // limit from SetTorqueLimits. In other modes it is the parent's nominal torque for
                // the current coefficient.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Tool)
                {
                    nominalScrewTorque = textChangeScrew.ValueMinorEqual;
                }
                else
                {
                    nominalScrewTorque = _parentUserCtrl.GetNominalTorque(TorqueCorrectionCoefficient);
                }
                // The upper limit is always the parent's nominal torque.
                upperLimit = _parentUserCtrl.GetNominalTorque(TorqueCorrectionCoefficient);

                // The lower bound is the shared torque lower limit, and the unit label comes from
                // textCycleStart. The last three arguments are fixed.
                PreTighteningCtrl ucPreTightening = new PreTighteningCtrl
                                                        (
                                                            textCycleStart.ValueMajorEqual, 
                                                            nominalScrewTorque, 
                                                            upperLimit,
                                                            textCycleStart.UnitOfMeasure,
                                                            false,
                                                            false,
                                                            0.0
                                                        );
                // Any earlier panel is removed, so Controls[0] is always the one just built, which
                // ApplyPretighteningSettings and UpdatetPretighteningControl rely on.
                groupBoxPretightening.Controls.Clear();
                groupBoxPretightening.Controls.Add(ucPreTightening);
                // Docking fills the group. The following statement subscribes ApplySettings so the
                // panel's apply action writes its values back here.
                groupBoxPretightening.Controls[0].Dock = DockStyle.Fill;
                ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).ApplySettings += new PreTighteningCtrl.SetButtonEventHandler(this.ApplyPretighteningSettings);
            }
        }

        /// <summary>
        /// Applies the pretightening settings.
        /// </summary>
        private void ApplyPretighteningSettings()
        {
            // Guards against an empty group, as in mode 0.
            if (groupBoxPretightening.Controls.Count > 0)
            {
                // Acts only when the first child is the pretightening panel.
                if (groupBoxPretightening.Controls[0] is PreTighteningCtrl)
                {
                    // Threshold, min and max torque are copied as "F2". Each assignment raises its
                    // TextChanged handler and marks the pset changed.
                    textAngleThreshold.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    textMinTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMin.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    textMaxTorque.Text = ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax.ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    double dCycleStart;
                    // Keeps cycle start ≤ threshold: cycle start 5.00 with threshold 3.2 becomes
                    // "3.20". TryParse leaves an unparsable cycle start unchanged.
                    if (Double.TryParse(textCycleStart.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dCycleStart) && dCycleStart > ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).AngleThreshold)
                    {
                        textCycleStart.Text = textAngleThreshold.Text;
                    }

                    double dChangeScrew;
                    // Keeps change screw ≥ max torque: change screw 8 with max 9.5 becomes "9.50".
                    if (Double.TryParse(textChangeScrew.Text, NumberStyles.Float | NumberStyles.AllowThousands, Thread.CurrentThread.CurrentUICulture, out dChangeScrew) && dChangeScrew < ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).TorqueMax)
                    {
                        textChangeScrew.Text = textMaxTorque.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the pretightening settings.
        /// </summary>
        private void UpdatetPretighteningControl()
        {
            // Refreshes the existing panel's bounds after a coefficient change without rebuilding
            // it.
            if (_parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
            {
                if (groupBoxPretightening.Controls.Count > 0)
                {
                    // Only a PreTighteningCtrl at index 0 is updated. Its lower limit follows the
                    // new textCycleStart limit, and its upper limit follows the new nominal
                    // torque.
                    if (groupBoxPretightening.Controls[0] is PreTighteningCtrl)
                    {
                        ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).LowerLimit = textCycleStart.ValueMajorEqual;
                        ((PreTighteningCtrl)groupBoxPretightening.Controls[0]).UpperLimit = _parentUserCtrl.GetNominalTorque(TorqueCorrectionCoefficient);
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
