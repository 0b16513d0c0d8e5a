/*
 * Hosts a small button that opens PreTighteningWnd with the limits, unit and strategy flags given
 * at construction, then keeps the dialog's four results and notifies subscribers. Before opening,
 * the click handler refreshes the stored target torque from an enclosing torque-time or
 * torque-and-angle strategy control, when this control sits inside a GroupBox owned by one of
 * them. Results change only when the dialog returns OK. ApplySettings is raised only after all
 * four values are copied, so handlers read a consistent set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace STanalyser
{
    public partial class PreTighteningCtrl : UserControl
    {
        #region Delegates
        public delegate void SetButtonEventHandler();
        #endregion

        #region Events
        public event SetButtonEventHandler ApplySettings;
        #endregion

        #region Properties
        internal double LowerLimit { get; set; }
        internal double UpperLimit { get; set; }
        private string UnitOfMeasure { get; set; }
        internal double DeviceCapacity { get; set; }
        private bool ResidualStrategy { get; set; }
        private bool OnlyTorque { get; set; }
        /// <summary>
        /// Results of the last confirmed dialog; they stay 0 from the constructor until the first
        /// OK.
        /// </summary>
        internal double AngleThreshold { get; private set; }
        internal double TorqueMin { get; private set; }
        /// <summary>
        /// Passed to the dialog as its starting target, so after one OK the next opening starts
        /// from the last confirmed value unless the parent strategy overrides it.
        /// </summary>
        internal double TorqueTarget { get; set; }
        internal double TorqueMax { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// If torqueTarget is 0 or less, the dialog falls back to a quarter of the upper limit.
        /// </summary>
        public PreTighteningCtrl(double lowerLimit, double upperLimit, double deviceCapacity, string unitOfMrasure, bool residualStrategy, bool onlyTorque, double torqueTarget = 0)
        {
            InitializeComponent();
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
            DeviceCapacity = deviceCapacity;
            UnitOfMeasure = unitOfMrasure;
            AngleThreshold = 0;
            TorqueMin = 0;
            TorqueTarget = torqueTarget;
            TorqueMax = 0;
            ResidualStrategy = residualStrategy;
            OnlyTorque = onlyTorque;
        }
        #endregion

        #region Event handlers

        #region PreTighteningCtrl_Load
        private void PreTighteningCtrl_Load(object sender, EventArgs e)
        {
            if (ResidualStrategy)
            {
                labelPretightening.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_PRE_TIGHTENING");  //"Pre-Tightening";
                // The button moves up from its designer position of 38 to 25 under the
                // pre-tightening heading.
                buttonSet.Location = new Point(28, 25);
            }
            else
            {
                labelPretightening.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_GUIDED_SETTINGS"); //"Guided Seetings";
            }
            buttonSet.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_SET"); //"Set";
        }
        #endregion

        #region buttonSet_Click
        private void buttonSet_Click(object sender, EventArgs e)
        {
            // Any failure while reading the parent strategy is swallowed, so the dialog still
            // opens with the stored target.
            try
            {
                if (this.Parent is GroupBox)
                {
                    if (this.Parent.Parent is Strategy_TorqueTime)
                    {
                        TorqueTarget = ((Strategy_TorqueTime)this.Parent.Parent).TargetTorque;
                    }
                    else if (this.Parent.Parent is Strategy_TorqueAndAngle)
                    {
                        TorqueTarget = ((Strategy_TorqueAndAngle)this.Parent.Parent).TargetTorque;
                    }
                }
            }
            catch { }

            PreTighteningWnd childForm = new PreTighteningWnd(LowerLimit, UpperLimit, DeviceCapacity, UnitOfMeasure, ResidualStrategy, OnlyTorque, TorqueTarget);
            // Cancelling or closing the dialog leaves every stored result unchanged and raises no
            // event.
            if (childForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AngleThreshold = childForm.AngleThreshold;
                TorqueMin = childForm.TorqueMin;
                TorqueTarget = childForm.TorqueTarget;
                TorqueMax = childForm.TorqueMax;

                if (ApplySettings != null)
                {
                    ApplySettings();
                }
            }
        }
        #endregion
        #endregion
    }
}
