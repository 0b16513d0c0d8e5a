/*
 * Validates every setting on this prevailing-torque strategy control before the values are used,
 * and marks the first problem it finds with an errorProvider icon. All checks sit in one
 * if/else-if chain. The first phase checks each field in turn: an empty field fails, and so does a
 * value outside the field's inclusive ValueMajorEqual..ValueMinorEqual limits. The second phase
 * runs only when every field passed. It checks the ordering between pairs of fields: torque
 * thresholds must rise, angle windows must rise, and an optional vibration value must fall inside
 * the torque range. The only state involved is errorProvider, which is cleared at the start of
 * each call.
 */
using System;
using System.Windows.Forms;

using System.Threading;

namespace STanalyser
{
    #region Classes

    public partial class Strategy_PrevailingTorque_AC : UserControl
    {
        /// <summary>
        /// Returns true only when no branch of the chain fires. Evaluation stops at the first
        /// failure, so one call flags a single field, or a single pair of fields for an ordering
        /// rule. Later fields are not examined at all. After the user fixes the flagged value,
        /// calling again brings the next problem, if any, to light. CheckTargetTorque is the only
        /// other method this one depends on.
        /// </summary>
        internal bool CheckSettings()
        {
            // Starts true and can only be set to false. Any icons left from an earlier call are
            // removed just below, so a field the user has since corrected no longer shows an
            // error.
            bool correct = true;

            //	Checking "Start Cycle".
            errorProvider.Clear();

            if (this.textCycleStart.Text.Trim().Equals(""))
            {
                // An empty or whitespace-only entry fails here, before any conversion is tried.
                // That order keeps the range check on the next branch from ever converting an
                // empty string. The icon sits 4 pixels left of the textbox and shows the textbox's
                // own ErrorMessage. Every single-field failure below uses the same pattern.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textCycleStart, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textCycleStart, 4);
                errorProvider.SetError(this.textCycleStart, this.textCycleStart.ErrorMessage);
            }
            else if (System.Convert.ToDouble(textCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textCycleStart.ValueMajorEqual || System.Convert.ToDouble(textCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textCycleStart.ValueMinorEqual)
            {
                // Range rule: a value fails when it is below ValueMajorEqual or above
                // ValueMinorEqual, so both limits are inclusive. With limits 0 and 100, an entry
                // of 100 passes and 100.5 fails. Parsing uses the UI thread's CurrentUICulture, so
                // the decimal separator follows the UI language; "2,5" is read as 2.5 under a
                // culture that uses a comma.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textCycleStart, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textCycleStart, 4);
                errorProvider.SetError(this.textCycleStart, this.textCycleStart.ErrorMessage);
            }

            //	Checking "Angle Threshold".
            else if (this.textAngleThreshold.Text.Trim().Equals(""))
            {
                // Reached only when Start Cycle was non-empty and within its limits. Every later
                // branch likewise implies that all earlier fields passed.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textAngleThreshold, 4);
                errorProvider.SetError(this.textAngleThreshold, this.textAngleThreshold.ErrorMessage);
            }
            else if (System.Convert.ToDouble(textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textAngleThreshold.ValueMajorEqual || System.Convert.ToDouble(textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textAngleThreshold.ValueMinorEqual)
            {
                // Uses the same inclusive rule as Start Cycle, with this field's own limits. Its
                // ordering against Start Cycle and the prevailing minimum torque is checked only
                // in the second phase.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textAngleThreshold, 4);
                errorProvider.SetError(this.textAngleThreshold, this.textAngleThreshold.ErrorMessage);
            }
            //	Checking "MinTorque Prevailing".
            else if (this.textPrevailingMinTorque.Text.Trim().Equals(""))
            {
                // The prevailing torque window begins here. Its minimum and maximum are first
                // checked one at a time and compared with each other only after every field has
                // passed.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMinTorque, 4);
                errorProvider.SetError(this.textPrevailingMinTorque, this.textPrevailingMinTorque.ErrorMessage);
            }
            else if ( System.Convert.ToDouble(textPrevailingMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textPrevailingMinTorque.ValueMajorEqual || System.Convert.ToDouble(textPrevailingMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textPrevailingMinTorque.ValueMinorEqual)
            {
                // The value is parsed as a double in the UI culture, so fractional torques are
                // accepted as long as they lie within this field's limits.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMinTorque, 4);
                errorProvider.SetError(this.textPrevailingMinTorque, this.textPrevailingMinTorque.ErrorMessage);
            }
            //	Checking "MaxTorque Prevailing".
            else if (this.textPrevailingMaxTorque.Text.Trim().Equals(""))
            {
                // Blocks the later comparison with the prevailing minimum torque from seeing an
                // empty value.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMaxTorque, 4);
                errorProvider.SetError(this.textPrevailingMaxTorque, this.textPrevailingMaxTorque.ErrorMessage);
            }
            else if (System.Convert.ToDouble(textPrevailingMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textPrevailingMaxTorque.ValueMajorEqual || System.Convert.ToDouble(textPrevailingMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textPrevailingMaxTorque.ValueMinorEqual)
            {
                // A value inside its own limits can still fail later if it is below the prevailing
                // minimum torque or not strictly below the final minimum torque.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMaxTorque, 4);
                errorProvider.SetError(this.textPrevailingMaxTorque, this.textPrevailingMaxTorque.ErrorMessage);
            }
            //	Checking "MinTorque Final".
            else if (this.textFinalMinTorque.Text.Trim().Equals(""))
            {
                // The final torque window is checked next. Its minimum has to exceed the
                // prevailing maximum, which is enforced in the ordering phase.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMinTorque, 4);
                errorProvider.SetError(this.textFinalMinTorque, this.textFinalMinTorque.ErrorMessage);
            }
            else if (System.Convert.ToDouble(textFinalMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textFinalMinTorque.ValueMajorEqual || System.Convert.ToDouble(textFinalMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textFinalMinTorque.ValueMinorEqual)
            {
                // Uses the same inclusive double range check as the other torque fields.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMinTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMinTorque, 4);
                errorProvider.SetError(this.textFinalMinTorque, this.textFinalMinTorque.ErrorMessage);
            }
            //	Checking "Final Target Torque".
            else if (this.textFinalTargetTorque.Text.Trim().Equals(""))
            {
                // The final target torque has an emptiness check but no
                // ValueMajorEqual/ValueMinorEqual check of its own. Its validity beyond being
                // non-empty is decided by CheckTargetTorque on the next branch.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalTargetTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalTargetTorque, 4);
                errorProvider.SetError(this.textFinalTargetTorque, this.textFinalTargetTorque.ErrorMessage);
            }
            //	Checking Target Torque.
            else if (!CheckTargetTorque())
            {
                // A false result from CheckTargetTorque puts the icon on the target textbox with
                // that textbox's ErrorMessage. That one message therefore covers whatever
                // CheckTargetTorque rejects. CheckTargetTorque runs only after the target text is
                // known to be non-empty.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalTargetTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalTargetTorque, 4);
                errorProvider.SetError(this.textFinalTargetTorque, this.textFinalTargetTorque.ErrorMessage);
            }
            //	Checking "Final Max Torque".
            else if (this.textFinalMaxTorque.Text.Trim().Equals(""))
            {
                // The final maximum torque must later be at least the target and at most the
                // Change Screw value.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMaxTorque, 4);
                errorProvider.SetError(this.textFinalMaxTorque, this.textFinalMaxTorque.ErrorMessage);
            }
            else if (System.Convert.ToDouble(this.textFinalMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textFinalMaxTorque.ValueMajorEqual || System.Convert.ToDouble(this.textFinalMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textFinalMaxTorque.ValueMinorEqual)
            {
                // Uses the same inclusive double range check as the other torque fields.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMaxTorque, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMaxTorque, 4);
                errorProvider.SetError(this.textFinalMaxTorque, this.textFinalMaxTorque.ErrorMessage);
            }
            //	Checking "Change Screw".
            else if (this.textChangeScrew.Text.Trim().Equals(""))
            {
                // Change Screw is the last torque-like field. In the ordering phase it caps the
                // final maximum torque.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textChangeScrew, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textChangeScrew, 4);
                errorProvider.SetError(this.textChangeScrew, this.textChangeScrew.ErrorMessage);
            }
            else if (System.Convert.ToDouble(textChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textChangeScrew.ValueMajorEqual || System.Convert.ToDouble(textChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textChangeScrew.ValueMinorEqual)
            {
                // Parsed as a double in the UI culture and checked against this field's own
                // inclusive limits.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textChangeScrew, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textChangeScrew, 4);
                errorProvider.SetError(this.textChangeScrew, this.textChangeScrew.ErrorMessage);
            }
            //	Checking "Min Angle Prevailing".
            else if (this.textPrevailingMinAngle.Text.Trim().Equals(""))
            {
                // The angle fields start here. Unlike the torque fields, they are converted with
                // Convert.ToInt32 and no format provider, so an angle must be entered as a whole
                // number; text such as "12.5" does not convert to Int32.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMinAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMinAngle, 4);
                errorProvider.SetError(this.textPrevailingMinAngle, this.textPrevailingMinAngle.ErrorMessage);
            }
            else if (System.Convert.ToInt32(textPrevailingMinAngle.Text.Trim()) < this.textPrevailingMinAngle.ValueMajorEqual || System.Convert.ToInt32(textPrevailingMinAngle.Text.Trim()) > this.textPrevailingMinAngle.ValueMinorEqual)
            {
                // Integer range rule: with limits 0 and 360, 360 passes and 361 fails. The limits
                // are compared with the converted integer.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMinAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMinAngle, 4);
                errorProvider.SetError(this.textPrevailingMinAngle, this.textPrevailingMinAngle.ErrorMessage);
            }
            //	Checking "Max Angle Prevailing".
            else if (this.textPrevailingMaxAngle.Text.Trim().Equals(""))
            {
                // The prevailing maximum angle is checked the same way as the prevailing minimum.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMaxAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMaxAngle, 4);
                errorProvider.SetError(this.textPrevailingMaxAngle, this.textPrevailingMaxAngle.ErrorMessage);
            }
            else if (System.Convert.ToInt32(textPrevailingMaxAngle.Text.Trim()) < this.textPrevailingMaxAngle.ValueMajorEqual || System.Convert.ToInt32(textPrevailingMaxAngle.Text.Trim()) > this.textPrevailingMaxAngle.ValueMinorEqual)
            {
                // Uses the same integer inclusive range check as the other angle fields.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textPrevailingMaxAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textPrevailingMaxAngle, 4);
                errorProvider.SetError(this.textPrevailingMaxAngle, this.textPrevailingMaxAngle.ErrorMessage);
            }
            //	Checking "Min Angle Final".
            else if (this.textFinalMinAngle.Text.Trim().Equals(""))
            {
                // The final angle window must begin after the prevailing one ends, which is
                // checked in the ordering phase.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMinAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMinAngle, 4);
                errorProvider.SetError(this.textFinalMinAngle, this.textFinalMinAngle.ErrorMessage);
            }
             else if (System.Convert.ToInt32(textFinalMinAngle.Text.Trim()) < this.textFinalMinAngle.ValueMajorEqual  || System.Convert.ToInt32(textFinalMinAngle.Text.Trim()) > this.textFinalMinAngle.ValueMinorEqual)
            { 
                // Uses the same integer inclusive range check as the other angle fields.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMinAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMinAngle, 4);
                errorProvider.SetError(this.textFinalMinAngle, this.textFinalMinAngle.ErrorMessage);
            }
            //	Checking "Max Angle Final".
            else if (this.textFinalMaxAngle.Text.Trim().Equals(""))
            {
                // The last angle field; it must later be at least the final minimum angle.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMaxAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMaxAngle, 4);
                errorProvider.SetError(this.textFinalMaxAngle, this.textFinalMaxAngle.ErrorMessage);
            }
            else if (System.Convert.ToInt32(textFinalMaxAngle.Text.Trim()) < this.textFinalMaxAngle.ValueMajorEqual ||  System.Convert.ToInt32(textFinalMaxAngle.Text.Trim()) > this.textFinalMaxAngle.ValueMinorEqual)
            {
                // Uses the same integer inclusive range check as the other angle fields.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textFinalMaxAngle, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textFinalMaxAngle, 4);
                errorProvider.SetError(this.textFinalMaxAngle, this.textFinalMaxAngle.ErrorMessage);
            }
            //	Checking "Torque Correction Coefficient".
            else if (this.textTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The torque coefficient is parsed as a double in the UI culture, like the torque
                // values, and takes part in no ordering rule.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textTorqueCorrectionCoefficient, 4);
                errorProvider.SetError(this.textTorqueCorrectionCoefficient, this.textTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (System.Convert.ToDouble(textTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textTorqueCorrectionCoefficient.ValueMajorEqual || System.Convert.ToDouble(textTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textTorqueCorrectionCoefficient.ValueMinorEqual)
            {
                // Only this field's own inclusive limits apply.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textTorqueCorrectionCoefficient, 4);
                errorProvider.SetError(this.textTorqueCorrectionCoefficient, this.textTorqueCorrectionCoefficient.ErrorMessage);
            }
            //	Checking "Angle Correction Coefficient".
            else if (this.textAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The angle coefficient takes part in no ordering rule.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textAngleCorrectionCoefficient, 4);
                errorProvider.SetError(this.textAngleCorrectionCoefficient, this.textAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (System.Convert.ToInt32(this.textAngleCorrectionCoefficient.Text.Trim()) < this.textAngleCorrectionCoefficient.ValueMajorEqual || System.Convert.ToInt32(this.textAngleCorrectionCoefficient.Text.Trim()) > this.textAngleCorrectionCoefficient.ValueMinorEqual)
            {
                // Unlike the torque coefficient, this one is converted as an Int32, so fractional
                // entries are not accepted.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.textAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                errorProvider.SetIconPadding(this.textAngleCorrectionCoefficient, 4);
                errorProvider.SetError(this.textAngleCorrectionCoefficient, this.textAngleCorrectionCoefficient.ErrorMessage);
            }
            else if ((this.textBoxVibrationStart.Visible && this.textBoxVibrationStart.Enabled) && (this.textBoxVibrationStart.Text.Trim().Equals("")))
            {
                // The vibration fields are checked only when their textbox is both visible and
                // enabled; otherwise the chain passes over them. The icon is attached to
                // labelPercentage at its right side rather than to the textbox, but it carries the
                // textbox's ErrorMessage.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.labelPercentage, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(this.labelPercentage, 4);
                errorProvider.SetError(this.labelPercentage, this.textBoxVibrationStart.ErrorMessage);
            }
            //	Checking "Final percent".
            else if (this.textBoxVibrationStart.Visible && this.textBoxVibrationStart.Enabled && (System.Convert.ToInt32(this.textBoxVibrationStart.Text.Trim()) < this.textBoxVibrationStart.ValueMajorEqual || System.Convert.ToInt32(this.textBoxVibrationStart.Text.Trim()) > this.textBoxVibrationStart.ValueMinorEqual))
            {
                // The percentage is converted as an Int32 and must lie within its own inclusive
                // limits. It has no ordering rule in the second phase.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.labelPercentage, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(this.labelPercentage, 4);
                errorProvider.SetError(this.labelPercentage, this.textBoxVibrationStart.ErrorMessage);
            }
            else if ((this.textBoxVibrationStartValue.Visible && this.textBoxVibrationStartValue.Enabled) && (this.textBoxVibrationStartValue.Text.Trim().Equals("")))
            {
                // Same visibility and enabled gate as the percentage field. The icon goes to the
                // right of labelValue.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.labelValue, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(this.labelValue, 4);
                errorProvider.SetError(this.labelValue, this.textBoxVibrationStartValue.ErrorMessage);
            }
            //	Checking "Final Value".
            else if (this.textBoxVibrationStartValue.Visible && this.textBoxVibrationStartValue.Enabled && (System.Convert.ToDouble(this.textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < this.textBoxVibrationStartValue.ValueMajorEqual || System.Convert.ToDouble(this.textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > this.textBoxVibrationStartValue.ValueMinorEqual))
            {
                // The value is parsed as a double in the UI culture. Passing here, it is later
                // also required to lie between Start Cycle and the final target torque.
                correct = false;
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconAlignment(this.labelValue, ErrorIconAlignment.MiddleRight);
                errorProvider.SetIconPadding(this.labelValue, 4);
                errorProvider.SetError(this.labelValue, this.textBoxVibrationStartValue.ErrorMessage);
            }
            else
            {
                //	Checking "Cycle Start" relation with "Angle Threshold".
                if (Convert.ToDouble(this.textCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    // The ordering phase is reached only when every field passed, so each text
                    // converted below is non-empty and within its limits. For torque the required
                    // order is: Start Cycle ≤ Angle Threshold ≤ prevailing min ≤ prevailing max <
                    // final min ≤ final target ≤ final max ≤ Change Screw. Equal values pass each
                    // rule except the strict one. Both fields of a broken pair get an icon.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textCycleStart, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textCycleStart, 4);
                    errorProvider.SetError(this.textCycleStart, this.textCycleStart.ErrorMessage);

                    // The second icon repeats textCycleStart's ErrorMessage, so both fields show
                    // the same text.
                    errorProvider.SetIconAlignment(this.textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textAngleThreshold, 4);
                    errorProvider.SetError(this.textAngleThreshold, this.textCycleStart.ErrorMessage);
                }

                //	Checking "Angle Threshold" relation with "Min Torque Prevailing".
                else if (Convert.ToDouble(this.textAngleThreshold.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.textPrevailingMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    // Example: an Angle Threshold of 3.0 with a prevailing minimum torque of 2.5
                    // fails, while equal values pass. Both icons show the Angle Threshold message.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textAngleThreshold, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textAngleThreshold, 4);
                    errorProvider.SetError(this.textAngleThreshold, this.textAngleThreshold.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textPrevailingMinTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textPrevailingMinTorque, 4);
                    errorProvider.SetError(this.textPrevailingMinTorque, this.textAngleThreshold.ErrorMessage);
                }

                //	Checking "Min Torque Prevailing" relation with "Max Torque Prevailing".
                else if (Convert.ToDouble(this.textPrevailingMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.textPrevailingMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    // Prevailing minimum greater than prevailing maximum fails, and equal values
                    // pass. Example: min 4.0 with max 3.5 flags both fields using the minimum's
                    // message.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textPrevailingMinTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textPrevailingMinTorque, 4);
                    errorProvider.SetError(this.textPrevailingMinTorque, this.textPrevailingMinTorque.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textPrevailingMaxTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textPrevailingMaxTorque, 4);
                    errorProvider.SetError(this.textPrevailingMaxTorque, this.textPrevailingMinTorque.ErrorMessage);
                }

                //	Checking "Max Torque Prevailing" relation with "Min Torque Final".
                else if (Convert.ToDouble(this.textPrevailingMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) >= Convert.ToDouble(this.textFinalMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    // This is the one strict torque rule. Because the test is >=, equal values
                    // also fail, so with a prevailing maximum of 5.0 the final minimum must be
                    // above 5.0. A final minimum of exactly 5.0 flags both fields with the
                    // prevailing maximum's message.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textPrevailingMaxTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textPrevailingMaxTorque, 4);
                    errorProvider.SetError(this.textPrevailingMaxTorque, this.textPrevailingMaxTorque.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textFinalMinTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalMinTorque, 4);
                    errorProvider.SetError(this.textFinalMinTorque, this.textPrevailingMaxTorque.ErrorMessage);
                }

                //	Checking "Min Torque Final" relation with "Min Target Torque Final".
                else if (Convert.ToDouble(this.textFinalMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.textFinalTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    // The final minimum may equal the target. Example: min 8.0 with target 7.5
                    // fails, and min 8.0 with target 8.0 passes.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textFinalMinTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalMinTorque, 4);
                    errorProvider.SetError(this.textFinalMinTorque, this.textFinalMinTorque.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textFinalTargetTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalTargetTorque, 4);
                    errorProvider.SetError(this.textFinalTargetTorque, this.textFinalMinTorque.ErrorMessage);
                }

                //	Checking "Target Final" relation with "Max Torque Final".
                else if (Convert.ToDouble(this.textFinalTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(this.textFinalMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    // The target may equal the final maximum. A target above it flags both fields
                    // with the target's message.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textFinalTargetTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalTargetTorque, 4);
                    errorProvider.SetError(this.textFinalTargetTorque, this.textFinalTargetTorque.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textFinalMaxTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalMaxTorque, 4);
                    errorProvider.SetError(this.textFinalMaxTorque, this.textFinalTargetTorque.ErrorMessage);
                }
                //	Checking "Max Torque Final" relation with "Change Screw".
                else if (Convert.ToDouble(this.textFinalMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(textChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
                {
                    // The final maximum may equal Change Screw. In this pair each field shows its
                    // own ErrorMessage instead of sharing one.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textFinalMaxTorque, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalMaxTorque, 4);
                    errorProvider.SetError(this.textFinalMaxTorque, this.textFinalMaxTorque.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textChangeScrew, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textChangeScrew, 4);
                    errorProvider.SetError(this.textChangeScrew, this.textChangeScrew.ErrorMessage);
                }
                //	Checking "Min Angle Prevailing"  relation with "Max Angle Prevailing".
                else if ((System.Convert.ToInt16(textPrevailingMinAngle.Text.Trim()) > System.Convert.ToInt16(textPrevailingMaxAngle.Text.Trim())))
                { 
                    // The angle order is: prevailing min ≤ prevailing max < final min ≤ final max.
                    // Here the texts are converted with Convert.ToInt16, while the range checks
                    // above used Int32. Both prevailing fields show the prevailing minimum's
                    // message.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(textPrevailingMinAngle, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textPrevailingMinAngle, 4);
                    errorProvider.SetError(this.textPrevailingMinAngle, this.textPrevailingMinAngle.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textPrevailingMaxAngle, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textPrevailingMaxAngle, 4);
                    errorProvider.SetError(this.textPrevailingMaxAngle, this.textPrevailingMinAngle.ErrorMessage);
                }

                //	Checking "Max Angle Prevailing" relation with "Min Angle Final".
                else if ((System.Convert.ToInt16(textPrevailingMaxAngle.Text.Trim())>=System.Convert.ToInt16(textFinalMinAngle.Text.Trim())))
                {
                    // Strict rule, like the torque one: because the test is >=, a prevailing
                    // maximum of 30 with a final minimum of 30 fails. The final window must start
                    // at 31 or higher.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(textPrevailingMaxAngle, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textPrevailingMaxAngle, 4);
                    errorProvider.SetError(this.textPrevailingMaxAngle, this.textPrevailingMaxAngle.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textFinalMinAngle, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalMinAngle, 4);
                    errorProvider.SetError(this.textFinalMinAngle, this.textPrevailingMaxAngle.ErrorMessage);
                }
                //	Checking "Min Angle Final" relation with "Max Angle Final".
                else if ((System.Convert.ToInt16(textFinalMinAngle.Text.Trim())>System.Convert.ToInt16(textFinalMaxAngle.Text.Trim())))
                { 
                    // A final minimum angle above the final maximum fails. As with the Change
                    // Screw pair, each field shows its own message.
                    correct = false;
                    errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    errorProvider.SetIconAlignment(this.textFinalMinAngle, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalMinAngle, 4);
                    errorProvider.SetError(this.textFinalMinAngle, this.textFinalMinAngle.ErrorMessage);

                    errorProvider.SetIconAlignment(this.textFinalMaxAngle, ErrorIconAlignment.MiddleLeft);
                    errorProvider.SetIconPadding(this.textFinalMaxAngle, 4);
                    errorProvider.SetError(this.textFinalMaxAngle, this.textFinalMaxAngle.ErrorMessage);
                }

                else if (this.textBoxVibrationStartValue.Visible && this.textBoxVibrationStartValue.Enabled)
                {
                    if ((System.Convert.ToDouble(this.textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < System.Convert.ToDouble(this.textCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture)) ||
                        (System.Convert.ToDouble(this.textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > System.Convert.ToDouble(this.textFinalTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))
                    {
                        // Applies only when the vibration value textbox is visible and enabled.
                        // The value must lie between Start Cycle and the final target torque,
                        // inclusive. With Start Cycle 1.0 and target 10.0, entries of 0.8 and 12.0
                        // fail and 10.0 passes. Being last in the chain, it runs only after every
                        // ordering rule above held.
                        correct = false;
                        errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                        errorProvider.SetIconAlignment(this.labelValue, ErrorIconAlignment.MiddleRight);
                        errorProvider.SetIconPadding(this.labelValue, 4);
                        errorProvider.SetError(this.labelValue, this.textBoxVibrationStartValue.ErrorMessage);
                    }
                }
            }
            // True means no branch fired and no icon is set. False means exactly one field, or one
            // pair of fields, now shows an icon from errorProvider.
            return correct;
        }
    }
}
#endregion Classes
