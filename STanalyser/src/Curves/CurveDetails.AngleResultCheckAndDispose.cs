/*
 * Decides whether the angle result checkbox stays usable, and releases the control's designer
 * components on disposal. The checkbox can only be disabled here, never re-enabled, and only for
 * two device types running one of three MVAS strategies.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using static CommunicationManagerBLM.Common;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser.Curves
{
    public partial class CurveDetails : UserControl
    {
        /// <summary>
        /// Check if the checkbox angle result point have to be enabled or disabled
        /// Only for STB2740B-NG*** and STB2740
        /// </summary>
        private void CheckAngleResultPoint()
        {
            if (_deviceId == Convert.ToByte(KnownDevices.STB2740B_NG) || _deviceId == Convert.ToByte(KnownDevices.STB2740))
            {
                if (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.MVAS_Strategy) || Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.MVAS_THD_Strategy) || Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.MVAS_THD_FFT_Strategy))
                {
                    // An empty or "0" coefficient leaves the checkbox untouched, as does a
                    // checkbox that is already disabled.
                    if (!(string.IsNullOrEmpty(_curveInfo.CurveParameters.LoadKCoefficient)) && !_curveInfo.CurveParameters.LoadKCoefficient.Equals("0") && checkBoxAngleResult.Enabled)
                    {
                        // Curve duration in the coefficient's units: TimeIndex "500" over
                        // TimeSampling "1000" gives 0.5, parsed with invariant culture.
                        float time = Convert.ToSingle(_curveInfo.CurveParameters.TimeIndex, CultureInfo.InvariantCulture) / Convert.ToSingle(_curveInfo.CurveParameters.TimeSampling, CultureInfo.InvariantCulture);
                        // With a duration of 0.5, a coefficient of "0.3" keeps the box enabled and
                        // "0.8" disables it.
                        checkBoxAngleResult.Enabled = (time >= Convert.ToSingle(_curveInfo.CurveParameters.LoadKCoefficient, CultureInfo.InvariantCulture));
                    }
                }
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose call, and only if the
            // designer created them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base control is always disposed, even when there are no components.
            base.Dispose(disposing);
        }
    }
}
