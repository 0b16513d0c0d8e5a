/*
 * Loads the torque-and-angle strategy fields of this control from the parent pset editor, which is
 * either a PsetDetailsCtrl_Delta or a PsetDetailsCtrl_Dwta, for both existing and new psets. The
 * existing-pset paths copy CurrentPsetRow values into the text boxes using the current UI culture
 * and keep the raw numbers in each box's Tag. They then select the unit of measure and call
 * ApplyUnitOfMeasureOnlyLabels with conversion factors read from localized resources. For Dwta
 * rows with DF_UtilizationMode above zero, torque values stored in the DF_Class unit are converted
 * to DF_UnitOfMeasure and written back to the row. ShowVibrationSettings picks percentage or value
 * mode for the vibration start from a flag character, and the new-pset paths take their defaults
 * from the parent.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Management;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    public partial class Strategy_TorqueAndAngle : UserControl
    {
        /// <summary>
        /// Acts only when the parent's runtime type is exactly PsetDetailsCtrl_Dwta, because
        /// GetType() == typeof does not match subclasses; for any other parent nothing is shown.
        /// Every other method here casts _parentUserCtrl directly, so calling one with the wrong
        /// parent kind throws InvalidCastException.
        /// </summary>
        private void SetParamValues()
        {
            if ( _parentUserCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) )
            { 
                // The torque coefficient gets two decimals in the UI culture. The angle
                // coefficient and the angles use plain ToString, which formats with the thread's
                // CurrentCulture rather than CurrentUICulture.
                oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();

                // DF_Class acts as the unit the stored torque values are in. When it differs from
                // DF_UnitOfMeasure, each torque field is converted through
                // ApplyTorqueValueConversion using the box's ValueMajorEqual and ValueMinorEqual.
                // The converted value is stored back into the row and also displayed. Afterwards
                // DF_Class is set to DF_UnitOfMeasure and AcceptChanges is called, so a second
                // call does not convert the same values again.
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                {
                    // The inner assignment both updates the row field and yields the converted
                    // value for formatting. For example, a converted 12.5 is shown as "12.50", or
                    // as "12,50" under a comma-decimal UI culture.
                    oCycleStart.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oCycleStart.ValueMajorEqual, oCycleStart.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oStartFinalAngle.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oStartFinalAngle.ValueMajorEqual, oStartFinalAngle.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMinTorque.ValueMajorEqual, oMinTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oTargetTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oTargetTorque.ValueMajorEqual, oTargetTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oMaxTorque.ValueMajorEqual, oMaxTorque.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, oChangeScrew.ValueMajorEqual, oChangeScrew.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);

                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure;
                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.AcceptChanges();
                }
                else
                {   // Assume the values are correct and re-display 
                    // The row is neither modified nor committed on this path, and the Tags are not
                    // touched.
                    oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oTargetTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                }

                // Angles sit outside the unit branch because ApplyTorqueValueConversion is applied
                // only to torque fields, so the angles are shown unchanged in both cases.
                oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
                oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
            }

        }

        /// <summary>
        /// Unlike the Dwta path, the torque values are shown in the culture's general format
        /// without F2, so they are not padded to two decimals.
        /// </summary>
        private void ShowExistingPset_DELTA()
        {
            oCycleStart.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString(Thread.CurrentThread.CurrentUICulture);
            oStartFinalAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oTargetTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString(Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString(Thread.CurrentThread.CurrentUICulture);
            oMinAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
            oMaxAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            // The CM/CMK minimums for torque and angle are shown with two decimals.
            oMinCM.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMK.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CM_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinCMKAngle.Text = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_CMK_Angle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            

            // Each Tag keeps the row's numeric value next to the formatted text, so the number is
            // available without parsing the culture-formatted string back.
            oCycleStart.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            oStartFinalAngle.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oTargetTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            // DF_UnitOfMeasure is used directly as the list index, so the value must name an
            // existing entry in oUnitOfMeasure. There is no fallback here, unlike the Dwta path.
            oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Delta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            // Remembers the unit index that the displayed values are now expressed in.
            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;

            // Refresh the labels to correct the values
            CultureInfo ci = new CultureInfo("en-GB");
            // Both conversion factors are parsed with en-GB, so the resource strings must use '.'
            // as the decimal point whatever the UI culture is. The base factor always comes from
            // unit 0. The new factor's key is built from the selected index; for example, index 2
            // gives "IDS_UNIT_MEASURE_2_CONV".
            double currentConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), ci);

            double newConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
            // The selected unit's factor is passed first and the unit-0 factor second.
            ApplyUnitOfMeasureOnlyLabels(newConv, currentConv);
        }

        /// <summary>
        /// Fills a new Delta pset with the parent's strategy defaults. Cycle start, start final
        /// angle and min torque all share the single torque default, while max torque and change
        /// screw share the max default.
        /// </summary>
        private void ShowNewPset_DELTA()
        {
            double torque = 0.0;
            double target = 0.0;
            double max = 0.0;
            double coeff = 0.0;
            
            // The coeff out value is received here but is not shown in any field.
            if (((PsetDetailsCtrl_Delta)_parentUserCtrl).GetStrategyDefaultValues(out torque, out target, out max, out coeff))
            {
                // The "F" format uses the culture's NumberDecimalDigits for the number of
                // decimals, not a fixed two.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = torque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oTargetTorque.Text = target.ToString("F", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = max.ToString("F", Thread.CurrentThread.CurrentUICulture);

                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = torque;
                oTargetTorque.Tag = target;
                oMaxTorque.Tag = oChangeScrew.Tag = max;
            }
            else
            {
                // When no defaults are available, the texts are left as they were and the Tags
                // hold the boxed int 0 rather than a double.
                oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
            }

        }

        /// <summary>
        /// When DF_UtilizationMode is above zero, the method sets the torque limits, shows the
        /// vibration settings and runs SetParamValues, then returns. That branch sets no Tags, does
        /// not select a unit or relabel, and does not set _currentUnitMeasure. Otherwise, raw row
        /// values are shown with two decimals.
        /// </summary>
        private void ShowExistingPset_DWTA()
        { 
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                // ShowVibrationSettings must run before SetParamValues. It converts
                // DF_TransducerSN only while DF_Class still differs from DF_UnitOfMeasure, and
                // SetParamValues makes the two equal.
                SetTorqueLimits(true);
                ShowVibrationSettings();
                SetParamValues();
                return;
            }
            
            oCycleStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oStartFinalAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTargetTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMaxTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oMinAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Angle.ToString();
            oMaxAngle.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Angle.ToString();
            oTorqueCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TorqueCorrectionCoefficient.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oAngleCorrectionCoefficient.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_AngleCorrectionCoefficient.ToString();
            // This runs with DF_UtilizationMode at zero, so ShowVibrationSettings takes its
            // no-conversion branch for the value box.
            ShowVibrationSettings();            
            oCycleStart.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Cycle_Start;
            oStartFinalAngle.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_StartFinalAngle;
            oMinTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Min_Torque;
            oTargetTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Target_Torque;
            oMaxTorque.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Max_Torque;
            oChangeScrew.Tag = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_ChangeScrew;

            // Either Convert.ToInt32 or the SelectedIndex setter can throw, for example on a value
            // outside the list range; any such failure falls back to unit index 0.
            try
            {
                oUnitOfMeasure.SelectedIndex = Convert.ToInt32(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure);
            }
            catch 
            {
                oUnitOfMeasure.SelectedIndex = 0;
            }

            _currentUnitMeasure = oUnitOfMeasure.SelectedIndex;
            // The value label shows the display text of the selected unit.
            labelValue.Text = oUnitOfMeasure.Text;

            // Refresh the labels to correct the values
            CultureInfo ci = new CultureInfo("en-GB");
            double currentConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0_CONV"), ci);

            // Same factor lookup as the Delta path: the unit-0 base factor and the selected unit's
            // factor are both parsed with en-GB.
            double newConv = Convert.ToDouble(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + oUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), ci);
            ApplyUnitOfMeasureOnlyLabels(newConv, currentConv);
        }

        /// <summary>
        /// Shows the vibration-start group only for vibro feedback. The start mode is chosen from
        /// the eighth character of GeneralFlag: "0" selects percentage mode, and any other digit,
        /// such as "1" or "2", converts to true and selects value mode. A short or null flag, or a
        /// non-digit character, throws inside the try, and the code falls back to percentage mode.
        /// </summary>
        private void ShowVibrationSettings()
        {
            // en-GB is used both to parse DF_TransducerSN and to write the converted value back
            // into it, so the stored string always uses '.' as the decimal point.
            CultureInfo ci = new CultureInfo("en-GB");
            groupBoxVibrationStart.Visible = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).IsFeedbackTypeVibro;

            if (groupBoxVibrationStart.Visible)
            {
                try
                {
                    string val = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GeneralFlag.Substring(7, 1);
                    // Each radio button and its text box are set together, so exactly one of the
                    // two boxes is enabled.
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = !(Convert.ToBoolean(Convert.ToByte(val)));
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = !radioButtonPercentage.Checked;
                }
                catch
                {
                    textBoxVibrationStart.Enabled = radioButtonPercentage.Checked = true;
                    textBoxVibrationStartValue.Enabled = radioButtonValue.Checked = false;
                }

                // Set the textboxes values
                if (textBoxVibrationStart.Enabled)
                {
                    // A DF_FCut of zero is treated as unset and shows the box's Tag instead. That
                    // Tag must be non-null, because the ToString call here is outside any try.
                    if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_FCut == 0)
                    {
                        textBoxVibrationStart.Text = textBoxVibrationStart.Tag.ToString();
                    }
                    else
                    {
                        textBoxVibrationStart.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_FCut.ToString();
                    }
                }
                else
                {
                    textBoxVibrationStart.ResetText();
                }

                if (textBoxVibrationStartValue.Enabled)
                {
                    // DF_TransducerSN holds the absolute vibration start value as text. When it is
                    // blank, the box's Tag default is shown.
                    if (String.IsNullOrEmpty(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN.Trim()))
                    {
                        textBoxVibrationStartValue.Text = textBoxVibrationStartValue.Tag.ToString();
                    }
                    else
                    {
                        try
                        {
                            // A string that does not parse under en-GB lands in the catch below,
                            // which shows the Tag default instead.
                            double val = Convert.ToDouble(((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN.Trim(), ci);

                            // Torque units
                            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
                            {
                                // Uses the same DF_Class to DF_UnitOfMeasure conversion as
                                // SetParamValues and stores the result back into DF_TransducerSN.
                                // DF_Class is not updated here; SetParamValues updates it and
                                // commits the row with AcceptChanges, which also commits this
                                // change.
                                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class != ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure)
                                {
                                    textBoxVibrationStartValue.Text = (val = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).ApplyTorqueValueConversion(val, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_Class, ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UnitOfMeasure, textBoxVibrationStartValue.ValueMajorEqual, textBoxVibrationStartValue.ValueMinorEqual)).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                                    ((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_TransducerSN = val.ToString(ci);
                                }
                                else
                                {
                                    textBoxVibrationStartValue.Text = val.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                                }
                            }
                            else
                            {
                                // The Tag is refreshed only on the non-utilization path, so a
                                // later parse failure falls back to this last good value.
                                textBoxVibrationStartValue.Text = val.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                                textBoxVibrationStartValue.Tag = (object)val;
                            }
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
        /// Fills a new Dwta pset. When DF_UtilizationMode is above zero, values come from the
        /// torque limits and the parent's torque helpers; otherwise they come from the strategy
        /// defaults, as on the Delta path. In the first branch the Tags are not set.
        /// </summary>
        private void ShowNewPset_DWTA()
        {
            if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).CurrentPsetRow.DF_UtilizationMode > 0)
            {
                SetTorqueLimits(true);
                // This runs after SetTorqueLimits(true), so the three lower fields start at
                // whatever ValueMajorEqual that call leaves on oCycleStart.
                oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = oCycleStart.ValueMajorEqual.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                // Target and max are both derived from TorqueCorrectionCoefficient: target from
                // GetDefaultTargetTorue, and max and change screw from GetNominalTorque.
                oTargetTorque.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetDefaultTargetTorue(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                oMaxTorque.Text = oChangeScrew.Text = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetNominalTorque(TorqueCorrectionCoefficient).ToString("F2", Thread.CurrentThread.CurrentUICulture);
            }
            else
            {
                double torque = 0.0;
                double target = 0.0;
                double max = 0.0;
                if (((PsetDetailsCtrl_Dwta)_parentUserCtrl).GetStrategyDefaultValues(out torque, out target, out max))
                {
                    oCycleStart.Text = oStartFinalAngle.Text = oMinTorque.Text = torque.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oTargetTorque.Text = target.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oMaxTorque.Text = oChangeScrew.Text = max.ToString("F", Thread.CurrentThread.CurrentUICulture);
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = torque;
                    oTargetTorque.Tag = target;
                    oMaxTorque.Tag = oChangeScrew.Tag = max;
                }
                else
                {
                    // When no defaults are available, the texts are left unchanged and every Tag
                    // becomes the boxed int 0.
                    oCycleStart.Tag = oStartFinalAngle.Tag = oMinTorque.Tag = oTargetTorque.Tag = oMaxTorque.Tag = oChangeScrew.Tag = 0;
                }
            }

            // The enabled states are not read from GeneralFlag here; whichever box is currently
            // enabled keeps its text, and the other one is cleared. If neither box is enabled,
            // both texts are left as they are.
            groupBoxVibrationStart.Visible = ((PsetDetailsCtrl_Dwta)_parentUserCtrl).IsFeedbackTypeVibro;

            if (groupBoxVibrationStart.Visible)
            {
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

    }
}
