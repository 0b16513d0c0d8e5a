/*
 * Validates the final target torque of this prevailing-torque strategy control against limits that
 * depend on the parent's current parameter-set utilization mode, and shows or clears a torque
 * warning on the form. CheckTargetTorque returns a pass/fail result without touching the UI, while
 * SetTargetTorqueWarning only changes colours and the warning label. Both read the limits from the
 * parent control and from the textFinalTargetTorque field.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;

namespace STanalyser
{
    public partial class Strategy_PrevailingTorque_AC : UserControl
    {
        #region ------------ Private Methods ------------

        /// <summary>
        /// Check target torque value
        /// </summary>
        private bool CheckTargetTorque()
        {
            // Stays true unless a bound is broken; any exception while reading the values counts
            // as a failure.
            bool torqueOk = true;

            // With a positive mode the upper bound is the parent's nominal torque for the
            // correction coefficient; otherwise it is the field's ValueMinorEqual. In both cases
            // ValueMajorEqual is the lower bound.
            try
            {
                // Check only in ristretore mode
                if (this._parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
                {
                    // Check Limit
                    if (this.FinalTargetTorque < this.textFinalTargetTorque.ValueMajorEqual || this.FinalTargetTorque > this._parentUserCtrl.GetNominalTorque(this.TorqueCorrectionCoefficient))
                    {
                        torqueOk = false;
                    }
                }
                else if (this.FinalTargetTorque < this.textFinalTargetTorque.ValueMajorEqual || this.FinalTargetTorque > this.textFinalTargetTorque.ValueMinorEqual)
                {
                    torqueOk = false;
                }
            }
            catch
            {
                torqueOk = false;
            }

            return torqueOk;
        }

        //  Check and Set Color of Target Torque
        private void SetTargetTorqueWarning()
        {
            // Errors are swallowed, so the colour and label keep their previous state; with mode 0
            // nothing here changes either.
            try
            {
                // Check only in ristretore mode
                if (this._parentUserCtrl.CurrentPsetRow.DF_UtilizationMode > 0)
                {
                    // Prevailing torque
                    double prevailingTorqueTarget = 0;
                    try
                    {
                        // If reading the target throws, it stays 0, which falls under the
                        // threshold whenever ValueMinorEqual is positive and so shows the warning.
                        prevailingTorqueTarget = this.FinalTargetTorque;
                    }
                    catch { }

                    double maxTorque = this._parentUserCtrl.GetNominalTorque(this.TorqueCorrectionCoefficient);

                    // Minimum torque
                    if (prevailingTorqueTarget < Math.Round(this.textFinalTargetTorque.ValueMinorEqual * 0.1, 2))
                    {
                        // Example: with ValueMinorEqual 50 the threshold is 5.00, so a target of 4
                        // turns the field yellow.
                        this.textFinalTargetTorque.BackColor = Color.Yellow;
                        this.labelWarningMessage.Text = Utilities.GetLocalizedStringResource("MSG_TARGET_TORQUE_TOO_LOW");
                        this.labelWarningMessage.Text = this.labelWarningMessage.Text.Replace("#UPPER_LIMIT#", maxTorque.ToString("F2", Thread.CurrentThread.CurrentUICulture));
                        // The message's lower limit is 10% of maxTorque, rounded like the
                        // threshold.
                        this.labelWarningMessage.Text = this.labelWarningMessage.Text.Replace("#LOW_LIMIT#", Math.Round(maxTorque * 0.1, 2).ToString("F2", Thread.CurrentThread.CurrentUICulture));
                        this.labelWarningMessage.Text = this.labelWarningMessage.Text.Replace("#UNIT#", this.textFinalTargetTorque.UnitOfMeasure);
                        this.labelWarningMessage.Visible = true;
                    }
                    else
                    {
                        this.textFinalTargetTorque.BackColor = Color.White;
                        this.labelWarningMessage.ResetText();
                        this.labelWarningMessage.Visible = false;
                    }
                }
            }
            catch { }
        }

        #endregion

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and may be null when none were added.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
