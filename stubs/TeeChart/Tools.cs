// Stands in for part of the TeeChart chart control (Steema.TeeChart.Tools): the cursor tool, a
// vertical and horizontal line that follows the mouse over the chart, snapping to the nearest
// point of its series, and tells where it stands.
using System;
using System.Drawing;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart.Tools
{
    public class CursorChangeEventArgs : EventArgs
    {
        public CursorChangeEventArgs(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public double XValue { get; private set; }

        public double YValue { get; private set; }
    }

    public delegate void CursorChangeEventHandler(object sender, CursorChangeEventArgs e);

    public class CursorTool
    {
        private bool _active;

        public CursorTool()
        {
            Active = true;
            Pen = new ChartPen(Color.Black);
        }

        public event CursorChangeEventHandler Change;

        /// <summary>Only an active cursor is drawn and follows the mouse.</summary>
        public bool Active
        {
            get { return _active; }
            set
            {
                _active = value;
                HasPosition = false;
                if (Chart != null)
                {
                    Chart.Invalidate();
                }
            }
        }

        /// <summary>How near (pixels) a click must be to take the cursor; kept for the mouse-driven mode.</summary>
        public int CursorClickTolerance { get; set; }

        public bool FollowMouse { get; set; }

        public ChartPen Pen { get; private set; }

        /// <summary>The series the cursor reads its values from, and snaps to.</summary>
        public Series Series { get; set; }

        public bool Snap { get; set; }

        internal TChart Chart { get; set; }

        internal double XValue { get; private set; }

        internal double YValue { get; private set; }

        internal bool HasPosition { get; private set; }

        /// <summary>Moves the cursor to the given values (to the series point nearest x when snapping) and tells of it.</summary>
        internal void MoveTo(double x, double y)
        {
            if (Snap && Series != null && Series.Count > 0)
            {
                int nearest = 0;
                for (int i = 1; i < Series.Count; i++)
                {
                    if (Math.Abs(Series.XValues[i] - x) < Math.Abs(Series.XValues[nearest] - x))
                    {
                        nearest = i;
                    }
                }
                x = Series.XValues[nearest];
                y = Series.YValues[nearest];
            }
            XValue = x;
            YValue = y;
            HasPosition = true;
            if (Change != null)
            {
                Change(this, new CursorChangeEventArgs(x, y));
            }
        }
    }
}
