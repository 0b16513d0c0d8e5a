/*
 * Declares a private enum nested in the partial CurveDetails user control that maps named torque
 * and angle quantities to fixed integer values. The Tool Bar region is empty, and nothing else is
 * added to the control here.
 */
using System.Windows.Forms;
using Steema.TeeChart.Styles;

using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using CommonSignatureEventsBLM;

namespace STanalyser.Curves
{
    public partial class CurveDetails : UserControl
    {
        #region Tool Bar

        #endregion

        #region Internal Fields

        /// <summary>
        /// Each member has an explicit value, so reordering or inserting members does not change
        /// the number a name maps to. BreakawayTorque and PrevailingTorqueMax share 13, and
        /// BreakawayAngle and PrevailingAngleMin share 14.
        /// </summary>
        enum SeriesIndex
        {
            TorqueTime = 0,
            AngleTime = 1,
            TorqueAngle = 2,
            TorqueMax = 3,
            TorqueTarget = 4,
            TorqueMin = 5,
            AngleMax = 6,
            AngleTarget = 7,
            AngleMin = 8,
            TorqueResult = 9,
            AngleResult = 10,
            TorquePeak = 11,
            AnglePeak = 12,
            BreakawayTorque = 13,
            BreakawayAngle = 14,
            PrevailingTorqueMax = 13,
            PrevailingTorqueMin = 14,
            PrevailingAngleMax = 15,
            PrevailingAngleMin = 16
        }

        #endregion
    }

}
