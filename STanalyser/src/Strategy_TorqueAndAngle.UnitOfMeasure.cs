/*
 * Rescales a set of numeric setpoint fields when the selected unit of measure changes, by dividing
 * each value by the old coefficient and multiplying by the new one. Both private methods work on
 * the same controls and read and write numbers through the current UI culture. The first method
 * runs only for certain parent panels, and it keeps each field's unrounded value in its Tag so
 * that repeated unit switches do not add up rounding error. The second method runs for any parent,
 * works only from the displayed text and leaves Tag as it is. Both methods scale the upper and
 * lower limits with the full ratio, and they log a start and an end message when logging is on.
 */
using System;

using System.Threading;
using System.Windows.Forms;

// BLM
using BaseObjectsUIBLM;

namespace STanalyser
{
    public partial class Strategy_TorqueAndAngle : UserControl
    {
        /// <summary>
        /// Converts every torque field and its allowed range from the previous unit to the one now
        /// selected. Both coefficients are taken against one common base: dividing by coeffConvOld
        /// gives the base value and multiplying by coeffConvAct gives the new unit. For example, 10
        /// with coeffConvOld 1 and coeffConvAct 8.85 becomes 88.5. A zero coeffConvOld does not
        /// throw, because this is double division; it gives Infinity or NaN, which is then written
        /// into the fields.
        /// </summary>
        private void ApplyUnitOfMeasure(double coeffConvAct, double coeffConvOld)
        {
            // When LogEnabled is false, neither the start nor the end message is written, and
            // GetAssemblyNameAndVersion is not called.
            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }
            //Torque
            if (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Delta)
                || (_parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode == (byte)Dwta_UtilizationMode.DataColletionTightAnalysis))
            {
                // This block runs only when the parent's runtime type is exactly
                // PsetDetailsCtrl_Delta, or exactly PsetDetailsCtrl_Dwta with its current row in
                // DataColletionTightAnalysis mode. GetType() == typeof does not match derived
                // types. For any other parent, no text, Tag, limit or label is changed, but both
                // log messages are still written. tempCtrlVal holds the value in the common base
                // unit and is reused for each field and each limit.
                double tempCtrlVal;
                // Holds the field's text as parsed, and is used only to compare it with the
                // rounded Tag.
                double pars_textbox;
                // Both separators come from the same UI culture, and that same culture is used for
                // parsing and formatting. The text round-trips as long as the culture does not
                // change between writing and reading it.
                string tempSep1 = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string tempSep2 = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                // Cycle start
                if (!string.IsNullOrEmpty(oCycleStart.Tag.ToString()))
                {
                    // Once this method has run for the field, Tag holds the boxed double written
                    // below. Tag.ToString() is then non-empty, so this comparison branch is taken
                    // on every later switch.
                    double rounded = Math.Round(Convert.ToDouble(oCycleStart.Tag), 2);
                    // The text must parse as a number in the current UI culture. An empty or
                    // non-numeric text throws FormatException here, and any fields converted
                    // earlier in this call keep their new values.
                    pars_textbox = Convert.ToDouble(oCycleStart.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture);

                    // If the text still shows exactly the rounded Tag, the user has not edited it,
                    // so the unrounded Tag is converted. This stops rounding error from building
                    // up over repeated unit switches. For example, Tag 12.3456 shown as 12.35
                    // converts from 12.3456. If the user typed 13, the text differs from the Tag
                    // and 13 is used.
                    if (rounded == pars_textbox)
                        tempCtrlVal = Convert.ToDouble(oCycleStart.Tag) / coeffConvOld;
                    else
                        tempCtrlVal = Convert.ToDouble(oCycleStart.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    // Taken when Tag's string form is empty, for example a Tag set to an empty
                    // string before any switch. The typed text is then the only source. Tag must
                    // not be null here, because ToString is called on it directly.
                    tempCtrlVal = Convert.ToDouble(oCycleStart.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // The unrounded result goes into Tag first, so the next switch can compare it with
                // the rounded text written just below.
                oCycleStart.Tag = coeffConvAct * tempCtrlVal;
                // Only the displayed value is rounded to two decimals. Tag and the limits keep
                // full precision.
                double tempCyclevalcontrol = Math.Round(coeffConvAct * tempCtrlVal, 2);
                // Trace with coeffConvOld 1 and coeffConvAct 2: a Tag of 3.14159 becomes 6.28318
                // and the text shows 6.28. Switching back with coeffConvOld 2 and coeffConvAct 1,
                // the text 6.28 equals the rounded Tag, so 6.28318 / 2 restores 3.14159 rather
                // than 3.14.
                oCycleStart.Text = tempCyclevalcontrol.ToString(Thread.CurrentThread.CurrentUICulture);
                // The unit label is updated only when a unit is actually selected. Otherwise the
                // previous label stays.
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
                // The upper and lower limits are converted with the same coefficients as the
                // value. This keeps the value inside its range in the new unit. The limits are not
                // rounded.
                tempCtrlVal = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                // Example: limits of 0 and 50 with coeffConvOld 1 and coeffConvAct 2 become 0 and
                // 100, so a value of 25 still sits at the midpoint of its range after the switch.
                double temp_cyclestartMajorActUnit = coeffConvAct * tempCtrlVal;
                oCycleStart.ValueMajorEqual = temp_cyclestartMajorActUnit;

                // Each limit is scaled on its own with the same ratio coeffConvAct / coeffConvOld.
                // Their order is kept when that ratio is positive, and a negative ratio would swap
                // which limit is the larger.
                tempCtrlVal = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_cyclestartMinorActUnit = coeffConvAct * tempCtrlVal;
                oCycleStart.ValueMinorEqual = temp_cyclestartMinorActUnit;

                // Start final angle
                if (!string.IsNullOrEmpty(oStartFinalAngle.Tag.ToString()))
                {
                    // Same Tag-versus-text rule as cycle start: the unrounded Tag is used only
                    // while the text still matches its two-decimal rounding.
                    double rounded = Math.Round(Convert.ToDouble(oStartFinalAngle.Tag), 2);
                    pars_textbox = Convert.ToDouble(oStartFinalAngle.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture);

                    // This is an exact double comparison of parsed numbers, not of strings. Typing
                    // 12.350 where 12.35 is shown still counts as unedited, because both parse to
                    // the same double.
                    if (rounded == pars_textbox)
                        tempCtrlVal = Convert.ToDouble(oStartFinalAngle.Tag) / coeffConvOld;
                    else
                        tempCtrlVal = Convert.ToDouble(oStartFinalAngle.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    tempCtrlVal = Convert.ToDouble(oStartFinalAngle.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // Although named for an angle, this field is scaled by the same coefficients as
                // the torque fields.
                oStartFinalAngle.Tag = coeffConvAct * tempCtrlVal;
                // Math.Round with two digits rounds midpoints to even by default, so an exact
                // 2.125 is shown as 2.12 rather than 2.13.
                double tempTorquevalcontrol = Math.Round(coeffConvAct * tempCtrlVal, 2);
                oStartFinalAngle.Text = tempTorquevalcontrol.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
                // Because the text is rounded and the limits are not, a value at a limit can be
                // shown just outside it. For example, with a lower limit of 10.004 and a Tag of
                // 10.004, the text shows 10.
                tempCtrlVal = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_torqueMajorActUnit = coeffConvAct * tempCtrlVal;
                oStartFinalAngle.ValueMajorEqual = temp_torqueMajorActUnit;

                tempCtrlVal = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_torqueMinorActUnit = coeffConvAct * tempCtrlVal;
                oStartFinalAngle.ValueMinorEqual = temp_torqueMinorActUnit;

                // MinTorque
                if (!string.IsNullOrEmpty(oMinTorque.Tag.ToString()))
                {
                    // Same Tag-versus-text rule as cycle start.
                    double rounded = Math.Round(Convert.ToDouble(oMinTorque.Tag), 2);
                    pars_textbox = Convert.ToDouble(oMinTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture);

                    if (rounded == pars_textbox)
                        tempCtrlVal = Convert.ToDouble(oMinTorque.Tag) / coeffConvOld;
                    else
                        tempCtrlVal = Convert.ToDouble(oMinTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    tempCtrlVal = Convert.ToDouble(oMinTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // Tag is written even when the text was the source, so a user's edit becomes the
                // new full-precision value for the next switch.
                oMinTorque.Tag = coeffConvAct * tempCtrlVal;

                double tempMintorquevalcontrol = Math.Round(coeffConvAct * tempCtrlVal, 2);
                oMinTorque.Text = tempMintorquevalcontrol.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                tempCtrlVal = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_mintorqueMajorActUnit = coeffConvAct * tempCtrlVal;
                oMinTorque.ValueMajorEqual = temp_mintorqueMajorActUnit;

                tempCtrlVal = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_mintorqueMinorActUnit = coeffConvAct * tempCtrlVal;
                oMinTorque.ValueMinorEqual = temp_mintorqueMinorActUnit;

                // TargetTorque
                if (!string.IsNullOrEmpty(oTargetTorque.Tag.ToString()))
                {
                    // Same Tag-versus-text rule as cycle start.
                    double rounded = Math.Round(Convert.ToDouble(oTargetTorque.Tag), 2);
                    pars_textbox = Convert.ToDouble(oTargetTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture);

                    // A user edit that happens to equal the rounded Tag cannot be told apart from
                    // no edit. For example, typing 6.28 over a Tag of 6.28318 converts 6.28318.
                    if (rounded == pars_textbox)
                        tempCtrlVal = Convert.ToDouble(oTargetTorque.Tag) / coeffConvOld;
                    else
                        tempCtrlVal = Convert.ToDouble(oTargetTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    tempCtrlVal = Convert.ToDouble(oTargetTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }

                oTargetTorque.Tag = coeffConvAct * tempCtrlVal;

                double temp_targettorquevalcontrol = Math.Round(coeffConvAct * tempCtrlVal, 2);
                // ToString with the UI culture writes that culture's decimal separator. Under a
                // comma culture, 12.5 appears as 12,5 and parses back with the same culture on the
                // next switch.
                oTargetTorque.Text = temp_targettorquevalcontrol.ToString(Thread.CurrentThread.CurrentUICulture);
                // With SelectedIndex -1, the numbers above are already in the new scale while the
                // label keeps the old unit text.
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oTargetTorque.UnitOfMeasure = oUnitOfMeasure.Text;
                tempCtrlVal = Convert.ToDouble(oTargetTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_targettorqueMajorActUnit = coeffConvAct * tempCtrlVal;
                oTargetTorque.ValueMajorEqual = temp_targettorqueMajorActUnit;

                tempCtrlVal = Convert.ToDouble(oTargetTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_targettorqueMinorActUnit = coeffConvAct * tempCtrlVal;
                oTargetTorque.ValueMinorEqual = temp_targettorqueMinorActUnit;

                // MaxTorque
                if (!string.IsNullOrEmpty(oMaxTorque.Tag.ToString()))
                {
                    // Same Tag-versus-text rule as cycle start.
                    double rounded = Math.Round(Convert.ToDouble(oMaxTorque.Tag), 2);
                    pars_textbox = Convert.ToDouble(oMaxTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture);

                    if (rounded == pars_textbox)
                        tempCtrlVal = Convert.ToDouble(oMaxTorque.Tag) / coeffConvOld;
                    else
                        tempCtrlVal = Convert.ToDouble(oMaxTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    tempCtrlVal = Convert.ToDouble(oMaxTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // Min, target and max torque are scaled by the same ratio, so their relative order
                // holds for a positive ratio. For example, 5, 10 and 15 become 10, 20 and 30 with
                // a ratio of 2.
                oMaxTorque.Tag = coeffConvAct * tempCtrlVal;
                double temp_maxtorquevalcontrol = Math.Round(coeffConvAct * tempCtrlVal, 2);
                oMaxTorque.Text = temp_maxtorquevalcontrol.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;

                tempCtrlVal = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_maxtorqueMajorActUnit = coeffConvAct * tempCtrlVal;
                oMaxTorque.ValueMajorEqual = temp_maxtorqueMajorActUnit;

                tempCtrlVal = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_maxtorqueMinorActUnit = coeffConvAct * tempCtrlVal;
                oMaxTorque.ValueMinorEqual = temp_maxtorqueMinorActUnit;

                // change screw
                if (!string.IsNullOrEmpty(oChangeScrew.Tag.ToString()))
                {
                    // Same Tag-versus-text rule as cycle start.
                    double rounded = Math.Round(Convert.ToDouble(oChangeScrew.Tag), 2);
                    pars_textbox = Convert.ToDouble(oChangeScrew.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture);

                    if (rounded == pars_textbox)
                        tempCtrlVal = Convert.ToDouble(oChangeScrew.Tag) / coeffConvOld;
                    else
                        tempCtrlVal = Convert.ToDouble(oChangeScrew.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                else
                {
                    tempCtrlVal = Convert.ToDouble(oChangeScrew.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                }
                // Like every field above, change screw is converted whenever the parent check
                // passes, with no visibility or enabled check, unlike the vibration value below.
                oChangeScrew.Tag = coeffConvAct * tempCtrlVal;

                double temp_changescrewvalcontrol = Math.Round(coeffConvAct * tempCtrlVal, 2);
                oChangeScrew.Text = temp_changescrewvalcontrol.ToString(Thread.CurrentThread.CurrentUICulture);
                if (oUnitOfMeasure.SelectedIndex != -1)
                    oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
                tempCtrlVal = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_chasechangescrewMajorActUnit = coeffConvAct * tempCtrlVal;
                oChangeScrew.ValueMajorEqual = temp_chasechangescrewMajorActUnit;

                tempCtrlVal = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                double temp_changechangescrewMinorActUnit = coeffConvAct * tempCtrlVal;
                oChangeScrew.ValueMinorEqual = temp_changechangescrewMinorActUnit;

                // vibration start value
                if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled)
                {
                    // While the vibration field is hidden or disabled, its text, Tag, limits and
                    // label are left unconverted. They keep the numbers they had, even though the
                    // other fields move to the new unit.
                    if (!string.IsNullOrEmpty(textBoxVibrationStartValue.Tag.ToString()))
                    {
                        double rounded = Math.Round(Convert.ToDouble(textBoxVibrationStartValue.Tag), 2);
                        pars_textbox = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture);

                        // Same Tag-versus-text rule as cycle start.
                        if (rounded == pars_textbox)
                            tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.Tag) / coeffConvOld;
                        else
                            tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    }
                    else
                    {
                        tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;

                    }
                    // Tag is written only inside the visibility check, so the vibration Tag is
                    // refreshed only on switches made while the field is visible and enabled.
                    textBoxVibrationStartValue.Tag = coeffConvAct * tempCtrlVal;

                    double temp_vibrationstartvaluecontrol = Math.Round(coeffConvAct * tempCtrlVal, 2);
                    textBoxVibrationStartValue.Text = temp_vibrationstartvaluecontrol.ToString(Thread.CurrentThread.CurrentUICulture);
                    if (oUnitOfMeasure.SelectedIndex != -1)
                        textBoxVibrationStartValue.UnitOfMeasure = oUnitOfMeasure.Text;
                    tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    double temp_vibrationstartvalueMajorActUnit = coeffConvAct * tempCtrlVal;
                    textBoxVibrationStartValue.ValueMajorEqual = temp_vibrationstartvalueMajorActUnit;

                    tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                    double temp_vibrationstartvalueMinorActUnit = coeffConvAct * tempCtrlVal;
                    textBoxVibrationStartValue.ValueMinorEqual = temp_vibrationstartvalueMinorActUnit;
                }
            }
            // This is logged whether or not any field was converted.
            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

        /// <summary>
        /// A variant used without a parent-type check: every field is processed for any parent. It
        /// reads only the displayed text and never the Tag, and it does not write Tag. So any
        /// full-precision value stored there stays as it was.
        /// </summary>
        private void ApplyUnitOfMeasureOnlyLabels(double coeffConvAct, double coeffConvOld)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Changing unit of measure ...");
            }
            // Both locals are reused for every field and limit. Each use recomputes them from the
            // control first, so no value carries over from one field to the next.
            double tempCtrlVal;
            double temp_act_unit;
            // Same culture handling as the first method: the text is parsed and written back with
            // the current UI culture.
            string tempSep1 = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string tempSep2 = Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;

            // Cycle start
            tempCtrlVal = Convert.ToDouble(oCycleStart.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // The displayed value is the text divided by coeffConvOld and rounded to two decimals;
            // coeffConvAct is not applied to it. For example, "20" with coeffConvOld 2 shows 10.
            temp_act_unit = Math.Round(tempCtrlVal, 2);
            // Example: with coeffConvOld 3, the text 10 becomes 3.333… and is shown as 3.33. The
            // dropped digits are gone, because no Tag keeps them in this method.
            oCycleStart.Text = temp_act_unit.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
                oCycleStart.UnitOfMeasure = oUnitOfMeasure.Text;
            // Unlike the displayed value, the limits are divided by coeffConvOld and then
            // multiplied by coeffConvAct. For example, a limit of 100 with coeffConvOld 2 and
            // coeffConvAct 3 becomes 150.
            tempCtrlVal = Convert.ToDouble(oCycleStart.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oCycleStart.ValueMajorEqual = temp_act_unit;

            tempCtrlVal = Convert.ToDouble(oCycleStart.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oCycleStart.ValueMinorEqual = temp_act_unit;

            // Start final angle
		    tempCtrlVal = Convert.ToDouble(oStartFinalAngle.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Same handling as cycle start: the displayed text is divided by coeffConvOld and
            // rounded, while the limits also get coeffConvAct.
            temp_act_unit = Math.Round(tempCtrlVal,2);
            // Because Tag is not written here, a later call to ApplyUnitOfMeasure compares this
            // rescaled text with an older Tag. When the two differ after rounding, that call
            // converts from the text instead of from the Tag.
            oStartFinalAngle.Text = temp_act_unit.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
                oStartFinalAngle.UnitOfMeasure = oUnitOfMeasure.Text;
            tempCtrlVal = Convert.ToDouble(oStartFinalAngle.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oStartFinalAngle.ValueMajorEqual = temp_act_unit;

            tempCtrlVal = Convert.ToDouble(oStartFinalAngle.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oStartFinalAngle.ValueMinorEqual = temp_act_unit;

            // MinTorque
            tempCtrlVal = Convert.ToDouble(oMinTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Same handling as cycle start.
            temp_act_unit = Math.Round(tempCtrlVal, 2);
            oMinTorque.Text = temp_act_unit.ToString(Thread.CurrentThread.CurrentUICulture);

            if (oUnitOfMeasure.SelectedIndex != -1)
                oMinTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            tempCtrlVal = Convert.ToDouble(oMinTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oMinTorque.ValueMajorEqual = temp_act_unit;

            tempCtrlVal = Convert.ToDouble(oMinTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oMinTorque.ValueMinorEqual = temp_act_unit;

            // TargetTorque
            tempCtrlVal = Convert.ToDouble(oTargetTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Same handling as cycle start.
            temp_act_unit = Math.Round(tempCtrlVal, 2);
            // The fields are processed in a fixed order with no guard around the parsing. A text
            // that fails to parse throws FormatException, which leaves the fields above already
            // rewritten and those below untouched.
            oTargetTorque.Text = temp_act_unit.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
                oTargetTorque.UnitOfMeasure = oUnitOfMeasure.Text;
            tempCtrlVal = Convert.ToDouble(oTargetTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oTargetTorque.ValueMajorEqual = temp_act_unit;

            tempCtrlVal = Convert.ToDouble(oTargetTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oTargetTorque.ValueMinorEqual = temp_act_unit;

            // MaxTorque
            tempCtrlVal = Convert.ToDouble(oMaxTorque.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Same handling as cycle start.
            temp_act_unit = Math.Round(tempCtrlVal, 2);
            oMaxTorque.Text = temp_act_unit.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
                oMaxTorque.UnitOfMeasure = oUnitOfMeasure.Text;

            tempCtrlVal = Convert.ToDouble(oMaxTorque.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oMaxTorque.ValueMajorEqual = temp_act_unit;

            tempCtrlVal = Convert.ToDouble(oMaxTorque.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oMaxTorque.ValueMinorEqual = temp_act_unit;

            // change screw
            tempCtrlVal = Convert.ToDouble(oChangeScrew.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            // Same handling as cycle start.
            temp_act_unit = Math.Round(tempCtrlVal, 2);
            oChangeScrew.Text = temp_act_unit.ToString(Thread.CurrentThread.CurrentUICulture);
            if (oUnitOfMeasure.SelectedIndex != -1)
                oChangeScrew.UnitOfMeasure = oUnitOfMeasure.Text;
            tempCtrlVal = Convert.ToDouble(oChangeScrew.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oChangeScrew.ValueMajorEqual = temp_act_unit;

            tempCtrlVal = Convert.ToDouble(oChangeScrew.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
            temp_act_unit = coeffConvAct * tempCtrlVal;
            oChangeScrew.ValueMinorEqual = temp_act_unit;

            // vibration start value
            if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled)
            {
                // Only while the vibration field is visible and enabled, the same rule as in the
                // first method. Otherwise its text, limits and label stay as they were.
                tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.Text.Replace(tempSep1, tempSep2), Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp_act_unit = Math.Round(tempCtrlVal, 2);
                textBoxVibrationStartValue.Text = temp_act_unit.ToString(Thread.CurrentThread.CurrentUICulture);

                if (oUnitOfMeasure.SelectedIndex != -1)
                    textBoxVibrationStartValue.UnitOfMeasure = oUnitOfMeasure.Text;
                tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.ValueMajorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp_act_unit = coeffConvAct * tempCtrlVal;
                textBoxVibrationStartValue.ValueMajorEqual = temp_act_unit;

                tempCtrlVal = Convert.ToDouble(textBoxVibrationStartValue.ValueMinorEqual, Thread.CurrentThread.CurrentUICulture) / coeffConvOld;
                temp_act_unit = coeffConvAct * tempCtrlVal;
                textBoxVibrationStartValue.ValueMinorEqual = temp_act_unit;
            }

            // Written after all fields are done, whether or not the vibration field was converted.
            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Unit of measure changed!");
            }
        }

    }
}
