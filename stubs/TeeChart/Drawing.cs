// Stands in for part of the TeeChart chart control (Steema.TeeChart.Drawing): the pens, brushes
// and fonts the chart parts are drawn with.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Steema.TeeChart.Drawing
{
    public enum BevelStyles
    {
        None,
        Lowered,
        Raised
    }

    public class Bevel
    {
        public BevelStyles Outer { get; set; }
    }

    public class Gradient
    {
        public Color StartColor { get; set; }

        /// <summary>Percent, 0 (opaque) to 100 (invisible).</summary>
        public int Transparency { get; set; }
    }

    public class ChartBrush
    {
        public ChartBrush(Color color)
        {
            Color = color;
            Gradient = new Gradient();
        }

        public Color Color { get; set; }

        public Gradient Gradient { get; private set; }
    }

    public class ChartPen
    {
        public ChartPen(Color color)
        {
            Color = color;
            Width = 1;
            Style = DashStyle.Solid;
            Visible = true;
        }

        public Color Color { get; set; }

        public int Width { get; set; }

        public DashStyle Style { get; set; }

        public bool Visible { get; set; }

        internal Pen CreatePen()
        {
            return new Pen(Color, Width) { DashStyle = Style };
        }
    }

    public class ChartFont
    {
        public ChartFont()
        {
            Brush = new ChartBrush(Color.Black);
        }

        public ChartBrush Brush { get; private set; }
    }
}
