/*
 * Collects a target torque and a tolerance percentage, then derives a minimum and maximum torque
 * (target minus and plus target times tolerance) and an angle threshold of half the target. The
 * user can confirm them only while they fit the limits. Every edit of either field re-parses the
 * text through the getters and calls SetOKButtonStatus, which enables or disables OK and shows one
 * warning in a strip that enlarges the form. The derived values are copied to the public
 * properties in the OK click handler, before the form closes with DialogResult.OK, so a caller
 * reads them after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseObjectsUIBLM;

namespace STanalyser
{
    public partial class PreTighteningWnd : Form
    {
        #region Properties
        private double LowerLimit { get; set; }
        private double UpperLimit { get; set; }
        private string UnitOfMeasure { get; set; }
        private double DeviceCapacity { get; set; }
        private bool OnlyTorque { get; set; }
        /// <summary>
        /// Set only by the OK click; until then they hold 0, or the constructor's target.
        /// </summary>
        internal double AngleThreshold { get; private set; }
        internal double TorqueMin { get; private set; }
        internal double TorqueTarget { get; private set; }
        internal double TorqueMax { get; private set; }
        private string WarningMessage { get; set; }
        #endregion

        #region Constructors
        public PreTighteningWnd(double lowerLimit, double upperLimit, double deviceCapacity, string unitOfMrasure, bool residualStrategy, bool onlyTorque, double torqueTarget = 0)
        {
            InitializeComponent();
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
            DeviceCapacity = deviceCapacity;
            AngleThreshold = 0;
            TorqueMin = 0;
            // A target of 0 or less falls back to a quarter of the upper limit, for example 40
            // gives 10.
            TorqueTarget = (torqueTarget > 0) ? torqueTarget : UpperLimit * 0.25;
            TorqueMax = 0;
            OnlyTorque = onlyTorque;

            textBoxTorqueTarget.StatusBarMessage = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIELD_RANGE");
            textBoxTorqueTarget.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            textBoxTorqueTarget.UnitOfMeasure = unitOfMrasure;
            // The text box accepts values from the lower limit up to the device capacity, while
            // the OK check below bounds the derived maximum by the upper limit instead.
            textBoxTorqueTarget.ValueMajorEqual = LowerLimit;
            textBoxTorqueTarget.ValueMinorEqual = DeviceCapacity;
            // Input length is capped at the width of the upper limit formatted with two decimals,
            // for example 40 gives five characters.
            textBoxTorqueTarget.MaxLength = UpperLimit.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture).Length;
            textBoxTorqueTarget.Text = TorqueTarget.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);

            UnitOfMeasure = unitOfMrasure;

            WarningMessage = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("MSG_TARGET_TORQUE_TOO_LOW");
            WarningMessage = WarningMessage.Replace("#UPPER_LIMIT#", UpperLimit.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture));
            // The low-limit placeholder is 10% of the upper limit rounded to two decimals, the
            // same threshold IsTargetTorqueLow compares against; an upper limit of 40 gives 4.00.
            WarningMessage = WarningMessage.Replace("#LOW_LIMIT#", Math.Round((UpperLimit * 0.10), 2).ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture));
            WarningMessage = WarningMessage.Replace("#UNIT#", UnitOfMeasure);
            labelWarning.Text = WarningMessage;

            if (residualStrategy)
            {
                this.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_PRE_TIGHTENING");  //"Pre-Tightening";
            }
            else
            {
                this.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_GUIDED_SETTINGS"); //"Guided Seetings";
            }
            // TextChanged is hooked besides the designer's ValueChanged so the OK state follows
            // digits while they are typed, not only once the control commits its value.
            numericUpDownTolerance.TextChanged += new EventHandler(numericUpDownTolerance_TextChanged);
        }
        #endregion

        #region Event handlers

        #region Load
        private void PreTighteningWnd_Load(object sender, EventArgs e)
        {
            labelTargetTorque.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_TARGET"); //"Target torque"
            labelTolerance.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_TOLERANCE"); ;             //"Tolerance"
            buttonOK.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");                  //"OK"
            toolStripStatusLabelInfo.Text = string.Empty;
            // Runs once with the constructor's text so OK and the warning match the initial values
            // before any edit.
            SetOKButtonStatus();
        }
        #endregion

        #region textBoxTorqueTarget
        private void textBoxTorqueTarget_Enter(object sender, EventArgs e)
        {
            toolStripStatusLabelInfo.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIELD_RANGE");
            toolStripStatusLabelInfo.Text += " (" + textBoxTorqueTarget.ValueMajorEqual.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
            toolStripStatusLabelInfo.Text += " " + UnitOfMeasure;
            toolStripStatusLabelInfo.Text += " - " + textBoxTorqueTarget.ValueMinorEqual.ToString("F2", System.Threading.Thread.CurrentThread.CurrentUICulture);
            toolStripStatusLabelInfo.Text += " " + UnitOfMeasure + ")";
        }

        private void textBoxTorqueTarget_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabelInfo.Text = string.Empty;
        }

        private void textBoxTorqueTarget_TextChanged(object sender, EventArgs e)
        {
            // SetOKButtonStatus then replaces this warning when parsing succeeds. When it fails,
            // this call's result stays, and an unparsable target reads as 0, which counts as low
            // whenever a tenth of the upper limit is above 0.
            ShowWarning(IsTargetTorqueLow(), WarningMessage);
            SetOKButtonStatus();
        }
        #endregion

        #region numericUpDownTolerance
        private void numericUpDownTolerance_Enter(object sender, EventArgs e)
        {
            toolStripStatusLabelInfo.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIELD_RANGE");
            toolStripStatusLabelInfo.Text += " (0% - 100%)";
        }

        private void numericUpDownTolerance_Leave(object sender, EventArgs e)
        {
            toolStripStatusLabelInfo.Text = string.Empty;
        }

        private void numericUpDownTolerance_ValueChanged(object sender, EventArgs e)
        {
            SetOKButtonStatus();
        }

        private void numericUpDownTolerance_TextChanged(object sender, EventArgs e)
        {
            SetOKButtonStatus();
        }
        #endregion

        #region buttonOK
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //calcolo
            AngleThreshold = GetAngleThreshold();
            // Each getter re-parses the fields, so these are the values shown at the moment of the
            // click; the button's DialogResult then closes the form.
            TorqueMin = GetTorqueMin();
            TorqueTarget = GetTorqueTarget();
            TorqueMax = GetTorqueMax();
        }
        #endregion

        private void SetOKButtonStatus()
        {
            double torqueThreshold = 0d;
            try
            {
                // Any parse failure in either field jumps to the catch and disables OK.
                double torqueTarget = Math.Round(Convert.ToDouble(textBoxTorqueTarget.Text, System.Threading.Thread.CurrentThread.CurrentUICulture), 2);
                double tolerance = Convert.ToDouble(numericUpDownTolerance.Text, System.Threading.Thread.CurrentThread.CurrentUICulture) / 100.0;
                torqueThreshold = Math.Round(torqueTarget * tolerance, 2); //viene calcolato per controllare eventuali errori di calcolo

                if (OnlyTorque)
                {
                    // With target 20 and 5%, the threshold is 1.00, giving minimum 19 and maximum
                    // 21; with limits 2 and 40 OK is enabled.
                    buttonOK.Enabled = ((GetTorqueMin() >= LowerLimit) && (GetTorqueMax() <= UpperLimit));
                    
                }
                else
                {
                    // The angle threshold is half the target, so it stays at or below the minimum
                    // only while the tolerance is at most 50%. Target 20 at 60% gives threshold 10
                    // against minimum 8 and disables OK.
                    buttonOK.Enabled = ((GetAngleThreshold() >= LowerLimit) && (GetAngleThreshold() <= GetTorqueMin()) && (GetTorqueMax() <= UpperLimit));
                }
                // The out-of-range message takes precedence over the low-target warning, and only
                // one is shown at a time.
                if (buttonOK.Enabled == false)
                {
                    ShowWarning(true, BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("MSG_VALUES_OUT_OF_RANGE"));
                }
                else if (IsTargetTorqueLow())
                {
                    ShowWarning(true, WarningMessage);
                }
                else
                {
                    ShowWarning(false, string.Empty);
                }
            }
            catch
            {
                // The warning strip is left as it was.
                buttonOK.Enabled = false;
            }
        }

        /// <summary>
        /// Returns 0 when the text does not parse; every getter below falls back to 0 the same way.
        /// </summary>
        private double GetTorqueTarget()
        {
            double torqueTarget = 0d;
            try
            {
                torqueTarget = Math.Round(Convert.ToDouble(textBoxTorqueTarget.Text, System.Threading.Thread.CurrentThread.CurrentUICulture), 2);
            }
            catch { }

            return torqueTarget;
        }

        private double GetAngleThreshold()
        {
            double angThresh = 0d;
            try
            {
                // The target is rounded to two decimals before halving and the half is rounded
                // again, for example 15.5 gives 7.75.
                angThresh = Math.Round(Math.Round(Convert.ToDouble(textBoxTorqueTarget.Text, System.Threading.Thread.CurrentThread.CurrentUICulture), 2) / 2, 2);
            }
            catch { }
            return angThresh;
        }

        private double GetTorqueMin()
        {
            double torqueThreshold = 0d;
            double tolerance = 0d;
            double torqueMin = 0d;
            try
            {
                double torqueTarget = Math.Round(Convert.ToDouble(textBoxTorqueTarget.Text, System.Threading.Thread.CurrentThread.CurrentUICulture), 2);
                // The tolerance is read from the control's text rather than its Value, so a typed
                // but uncommitted percentage is already used; 5 becomes 0.05.
                tolerance = Convert.ToDouble(numericUpDownTolerance.Text, System.Threading.Thread.CurrentThread.CurrentUICulture) / 100.0;
                torqueThreshold = Math.Round(torqueTarget * tolerance, 2);
                // Rounding the threshold first keeps the minimum and maximum symmetric around the
                // target, for example 15 at 5% gives threshold 0.75, minimum 14.25 and maximum
                // 15.75.
                torqueMin = Math.Round(torqueTarget - torqueThreshold, 2);
            }
            catch { }
            return torqueMin;
        }

        private double GetTorqueMax()
        {
            double torqueThreshold = 0d;
            double tolerance = 0d;
            double torqueMax = 0d;

            try
            {
                double torqueTarget = Math.Round(Convert.ToDouble(textBoxTorqueTarget.Text, System.Threading.Thread.CurrentThread.CurrentUICulture), 2);
                tolerance = Convert.ToDouble(numericUpDownTolerance.Text, System.Threading.Thread.CurrentThread.CurrentUICulture) / 100.0;
                torqueThreshold = Math.Round(torqueTarget * tolerance, 2);
                torqueMax = Math.Round(torqueTarget + torqueThreshold, 2);
            }
            catch { }

            return torqueMax;
        }

        private bool IsTargetTorqueLow()
        {
            // A target below a tenth of the upper limit, rounded to two decimals, counts as low;
            // with an upper limit of 40, 3.99 is low and 4.00 is not.
            return GetTorqueTarget() < Math.Round(UpperLimit * 0.1, 2);
        }

        /// <summary>
        /// Showing the warning grows the form to 220 and the label to 45 and tints the target box
        /// yellow; hiding restores 180, 10 and white.
        /// </summary>
        private void ShowWarning(bool visible, string text)
        {
            if (visible)
            {
                this.Height = 220;
                labelWarning.Height = 45;
                labelWarning.Text = text;
                labelWarning.Visible = true;
                textBoxTorqueTarget.BackColor = Color.Yellow;
            }
            else
            {
                this.Height = 180;
                labelWarning.Height = 10;
                labelWarning.Visible = false;
                textBoxTorqueTarget.BackColor = Color.White;
            }
        }
        #endregion
    }
}
