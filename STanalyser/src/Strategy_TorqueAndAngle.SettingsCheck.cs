/*
 * Validates the torque-and-angle strategy settings typed into the control's fields and reports the
 * outcome as a bool, marking the offending field with the shared oErrorProvider. CheckSettings
 * first clears every earlier error icon, then walks one long if/else-if chain. The chain runs
 * emptiness and per-field range checks in screen order, then ordering checks between the torque
 * thresholds and the angles, and last a check that the vibration start value lies between cycle
 * start and target torque. Only the first failing test is reported, so a user corrects one problem
 * per call. Field text is parsed afresh on every call.
 */
namespace STanalyser
{
    using System;
    using System.ComponentModel.Design;
    using System.Threading;
    using System.Windows.Forms;
    using BaseObjectsUIBLM;

    public partial class Strategy_TorqueAndAngle : UserControl
    {
        #region Methods

        /// <summary>
        /// Check the settings.
        /// </summary>
        internal bool CheckSettings()
        {
            // Starts as true and is set to false only inside a failing branch. Because the
            // branches form one else-if chain, at most one of them runs, so the result is false
            // exactly when some test below matched.
            bool settingsCorrect = true;

            // Removes every icon and message left by an earlier call, so after this method returns
            // the provider shows only the one problem found now, or nothing when all settings
            // pass.
            oErrorProvider.Clear();

            if (oCycleStart.Text.Trim().Equals(""))
            {
                settingsCorrect = false;
                // BlinkIfDifferentError is assigned in every failing branch before its first
                // SetError, so the provider uses this style whichever field is flagged.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // MiddleLeft places the icon to the left of the text box, vertically centred, and
                // the padding on the next line keeps 4 pixels between the icon and the control.
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                // The text shown comes from the control's own ErrorMessage, so an empty field and
                // an out-of-range field show the same message for that control.
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oCycleStart.ValueMajorEqual || Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oCycleStart.ValueMinorEqual)
            {
                // The range test accepts a value v only when ValueMajorEqual <= v <=
                // ValueMinorEqual, with both bounds inclusive: for bounds 0 and 100, an entry of
                // 100 passes and 100.5 fails. Text is parsed with the current UI culture as format
                // provider, so separators follow that culture; where '.' is the decimal point,
                // "2,5" is read as 25 because the comma counts as a group separator. Text that is
                // not a number throws FormatException out of this method.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCycleStart, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCycleStart, 4);
                oErrorProvider.SetError(oCycleStart, oCycleStart.ErrorMessage);
            }
            else if (oStartFinalAngle.Text.Trim().Equals(""))
            {
                // Start final angle is checked for emptiness and range whether or not the control
                // is enabled. Only the ordering test against cycle start further down looks at
                // Enabled.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oStartFinalAngle.ValueMajorEqual || Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oStartFinalAngle.ValueMinorEqual)
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
            }
            else if (oMinTorque.Text.Trim().Equals(""))
            {
                // Minimum torque follows the same empty-then-range pattern as the fields above.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinTorque.ValueMajorEqual || Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinTorque.ValueMinorEqual)
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (oTargetTorque.Text.Trim().Equals(""))
            {
                // Target torque gets an emptiness test here but no inline bounds test. Its further
                // validity is decided by CheckTargetTorque in the next branch.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
            }
            else if (!CheckTargetTorque())
            {
                // A false result from CheckTargetTorque marks the target torque box with its usual
                // ErrorMessage. This branch is reached only when the target torque text is
                // non-empty.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
            }
            else if (oMaxTorque.Text.Trim().Equals(""))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMaxTorque.ValueMajorEqual || Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMaxTorque.ValueMinorEqual)
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (oChangeScrew.Text.Trim().Equals(""))
            {
                // Change screw is the upper end of the torque ordering enforced further down, so
                // it must be present and in range before those comparisons run.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oChangeScrew.ValueMajorEqual || Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oChangeScrew.ValueMinorEqual)
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (oMinAngle.Text.Trim().Equals(""))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(oMinAngle.Text.Trim()) < oMinAngle.ValueMajorEqual || Convert.ToInt32(oMinAngle.Text.Trim()) > oMinAngle.ValueMinorEqual)
            {
                // Angle fields are parsed with Convert.ToInt32 and no format provider, so only
                // whole numbers are accepted. An entry such as "12.5" throws FormatException
                // instead of being flagged by the provider.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
            }
            else if (oMaxAngle.Text.Trim().Equals(""))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }
            else if (Convert.ToInt32(oMaxAngle.Text.Trim()) < oMaxAngle.ValueMajorEqual || Convert.ToInt32(oMaxAngle.Text.Trim()) > oMaxAngle.ValueMinorEqual)
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }

            else if (oTorqueCorrectionCoefficient.Text.Trim().Equals(""))
            {
                // The torque correction coefficient is parsed as a double with the UI culture,
                // like the torque fields. The angle correction coefficient below is parsed as an
                // Int32.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oTorqueCorrectionCoefficient.ValueMajorEqual || Convert.ToDouble(oTorqueCorrectionCoefficient.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oTorqueCorrectionCoefficient.ValueMinorEqual)
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTorqueCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTorqueCorrectionCoefficient, 4);
                oErrorProvider.SetError(oTorqueCorrectionCoefficient, oTorqueCorrectionCoefficient.ErrorMessage);
            }

            else if (oAngleCorrectionCoefficient.Text.Trim().Equals(""))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }
            else if (Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) < oAngleCorrectionCoefficient.ValueMajorEqual || Convert.ToInt32(oAngleCorrectionCoefficient.Text.Trim()) > oAngleCorrectionCoefficient.ValueMinorEqual)
            {
                // The angle correction coefficient must be a whole number inside its inclusive
                // bounds.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAngleCorrectionCoefficient, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAngleCorrectionCoefficient, 4);
                oErrorProvider.SetError(oAngleCorrectionCoefficient, oAngleCorrectionCoefficient.ErrorMessage);
            }


            else if (oMinCM.Visible && oMinCM.Text.Trim().Equals(""))
            {
                // The CM and CMK limits, for torque and for angle, are validated only while their
                // controls are visible. A hidden field is skipped entirely, empty or not, and none
                // of these four fields takes part in the ordering checks later.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCM.Visible && (Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCM.ValueMajorEqual || Convert.ToDouble(oMinCM.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCM.ValueMinorEqual))
            {
                // Visible is tested first in the condition, so for a hidden field the &&
                // short-circuits and its possibly empty text is never parsed.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCM, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCM, 4);
                oErrorProvider.SetError(oMinCM, oMinCM.ErrorMessage);
            }
            else if (oMinCMK.Visible && oMinCMK.Text.Trim().Equals(""))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }
            else if (oMinCMK.Visible && (Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMK.ValueMajorEqual || Convert.ToDouble(oMinCMK.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMK.ValueMinorEqual))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMK, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMK, 4);
                oErrorProvider.SetError(oMinCMK, oMinCMK.ErrorMessage);
            }

            else if (oMinCMAngle.Visible && oMinCMAngle.Text.Trim().Equals(""))
            {
                // The angle-based CM and CMK limits are parsed as doubles with the UI culture,
                // unlike the integer angle fields above.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
            }
            else if (oMinCMAngle.Visible && (Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMAngle.ValueMajorEqual || Convert.ToDouble(oMinCMAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMAngle.ValueMinorEqual))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMAngle, 4);
                oErrorProvider.SetError(oMinCMAngle, oMinCMAngle.ErrorMessage);
            }
            else if (oMinCMKAngle.Visible && oMinCMKAngle.Text.Trim().Equals(""))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
            }
            else if (oMinCMKAngle.Visible && (Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oMinCMKAngle.ValueMajorEqual || Convert.ToDouble(oMinCMKAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oMinCMKAngle.ValueMinorEqual))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinCMKAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinCMKAngle, 4);
                oErrorProvider.SetError(oMinCMKAngle, oMinCMKAngle.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && textBoxVibrationStart.Text.Trim().Equals(""))
            {
                // Vibration start checks run only when the box is both visible and enabled. The
                // icon is attached to labelPercentage instead of the text box and aligned
                // MiddleRight, so it sits to the right of that label. The message still comes from
                // textBoxVibrationStart.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStart.Visible && textBoxVibrationStart.Enabled && (Convert.ToInt32(textBoxVibrationStart.Text.Trim()) < textBoxVibrationStart.ValueMajorEqual || Convert.ToInt32(textBoxVibrationStart.Text.Trim()) > textBoxVibrationStart.ValueMinorEqual))
            {
                // Vibration start is parsed as an Int32, so only whole numbers within its own
                // inclusive bounds pass.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelPercentage, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelPercentage, 4);
                oErrorProvider.SetError(labelPercentage, textBoxVibrationStart.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && textBoxVibrationStartValue.Text.Trim().Equals(""))
            {
                // The icon placement is the same as for vibration start, but on labelValue, with
                // the text from textBoxVibrationStartValue.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < textBoxVibrationStartValue.ValueMajorEqual || Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > textBoxVibrationStartValue.ValueMinorEqual))
            {
                // Vibration start value is parsed as a double with the UI culture and must lie
                // within its own inclusive bounds.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }
            else if (oStartFinalAngle.Enabled && Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oStartFinalAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                settingsCorrect = false;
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
                // Start final angle may not exceed minimum torque. This test runs even when start
                // final angle is disabled, because only the previous branch looks at Enabled.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oStartFinalAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oStartFinalAngle, 4);
                oErrorProvider.SetError(oStartFinalAngle, oStartFinalAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMinTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Together with the neighbouring branches this enforces cycle start <= start final
                // angle <= min torque <= target torque <= max torque <= change screw, with ties
                // allowed. For example, 2, 3, 5, 8, 10, 12 passes. A target torque of 11 with max
                // torque 10 stops at the next branch and marks both boxes.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinTorque, 4);
                oErrorProvider.SetError(oMinTorque, oMinTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTargetTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTargetTorque, 4);
                oErrorProvider.SetError(oTargetTorque, oTargetTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
            }
            else if (Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oChangeScrew.Text.Trim(), Thread.CurrentThread.CurrentUICulture))
            {
                // Max torque may not exceed change screw. The test is a strict greater-than, so
                // equal values pass.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxTorque, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxTorque, 4);
                oErrorProvider.SetError(oMaxTorque, oMaxTorque.ErrorMessage);
                oErrorProvider.SetIconAlignment(oChangeScrew, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oChangeScrew, 4);
                oErrorProvider.SetError(oChangeScrew, oChangeScrew.ErrorMessage);
            }
            else if (Convert.ToInt16(oMinAngle.Text.Trim()) > Convert.ToInt16(oMaxAngle.Text.Trim()))
            {
                // Minimum and maximum angle are compared after conversion to Int16, so a value
                // outside -32768 to 32767 that got through the Int32 range checks above throws
                // OverflowException here. Equal angles pass.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinAngle, 4);
                oErrorProvider.SetError(oMinAngle, oMinAngle.ErrorMessage);
                oErrorProvider.SetIconAlignment(oMaxAngle, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxAngle, 4);
                oErrorProvider.SetError(oMaxAngle, oMaxAngle.ErrorMessage);
            }

            else if (textBoxVibrationStartValue.Visible && textBoxVibrationStartValue.Enabled && (Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < Convert.ToDouble(oCycleStart.Text.Trim(), Thread.CurrentThread.CurrentUICulture) || Convert.ToDouble(textBoxVibrationStartValue.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > Convert.ToDouble(oTargetTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture)))
            {
                // When the vibration start value box is visible and enabled, its value must lie
                // between cycle start and target torque, both inclusive. With cycle start 2 and
                // target 8, a value of 1.5 or 8.5 is flagged and 8 passes. The icon goes on
                // labelValue, as in its own checks.
                settingsCorrect = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(labelValue, ErrorIconAlignment.MiddleRight);
                oErrorProvider.SetIconPadding(labelValue, 4);
                oErrorProvider.SetError(labelValue, textBoxVibrationStartValue.ErrorMessage);
            }

            // Callers get only the bool. Which field failed reaches the user only through the
            // error provider icon and its message.
            return settingsCorrect;

        }

        #endregion

    } // Strategy_TorqueAndAngle()

}
