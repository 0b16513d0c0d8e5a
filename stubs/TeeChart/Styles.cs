// Stands in for part of the TeeChart chart control (Steema.TeeChart.Styles): the series, each a
// list of (x, y) points drawn as a line (Line, FastLine) or as separate points (Points).
using System;
using System.Collections.Generic;
using System.Drawing;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Styles
{
    public enum ValueListOrder
    {
        None,
        Ascending
    }

    public enum VerticalAxis
    {
        Left,
        Right
    }

    public enum ArrowHeadStyles
    {
        None
    }

    public enum PointerStyles
    {
        Rectangle,
        Circle,
        DiagCross
    }

    public enum MarksStyles
    {
        Value,
        SeriesTitle
    }

    public enum TreatNullsStyle
    {
        Skip,
        Ignore
    }

    /// <summary>The x or y values of a series, in point order.</summary>
    public class ValueList
    {
        internal ValueList()
        {
            Values = new List<double>();
        }

        /// <summary>Ascending: each value added goes in after the last one not greater than it.</summary>
        public ValueListOrder Order { get; set; }

        public string DataMember { get; set; }

        internal List<double> Values { get; private set; }

        internal double this[int index]
        {
            get { return Values[index]; }
        }
    }

    public class Callout
    {
        public Callout()
        {
            Brush = new ChartBrush(Color.Black);
        }

        public ArrowHeadStyles ArrowHead { get; set; }

        public int ArrowHeadSize { get; set; }

        public ChartBrush Brush { get; private set; }

        public int Distance { get; set; }

        public bool Draw3D { get; set; }

        public int Length { get; set; }

        public PointerStyles Style { get; set; }

        public bool Visible { get; set; }
    }

    /// <summary>The text marks of a series' points (kept, not drawn).</summary>
    public class SeriesMarks
    {
        public SeriesMarks()
        {
            Callout = new Callout();
            Font = new ChartFont();
        }

        public Callout Callout { get; private set; }

        public bool Clip { get; set; }

        public ChartFont Font { get; private set; }

        public MarksStyles Style { get; set; }
    }

    /// <summary>The shape drawn at each point of a Points series.</summary>
    public class SeriesPointer
    {
        public SeriesPointer()
        {
            Brush = new ChartBrush(Color.Red);
            Pen = new ChartPen(Color.Black);
            HorizSize = 4;
            VertSize = 4;
        }

        public ChartBrush Brush { get; private set; }

        public ChartPen Pen { get; private set; }

        public int HorizSize { get; set; }

        public int VertSize { get; set; }

        public PointerStyles Style { get; set; }
    }

    public abstract class Series
    {
        private Color _color;

        protected Series()
        {
            XValues = new ValueList { Order = ValueListOrder.Ascending };
            YValues = new ValueList();
            Brush = new ChartBrush(Color.Red);
            LinePen = new ChartPen(Color.Red);
            Marks = new SeriesMarks();
            Pointer = new SeriesPointer();
            Active = true;
            Visible = true;
            ShowInLegend = true;
            Title = string.Empty;
        }

        public ValueList XValues { get; private set; }

        public ValueList YValues { get; private set; }

        internal int Count
        {
            get { return XValues.Values.Count; }
        }

        /// <summary>The series colour; setting it colours the line, brush and pointer too.</summary>
        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                LinePen.Color = value;
                Brush.Color = value;
                Pointer.Brush.Color = value;
            }
        }

        public bool ColorEach { get; set; }

        public ChartBrush Brush { get; private set; }

        public ChartPen LinePen { get; private set; }

        public SeriesMarks Marks { get; private set; }

        public SeriesPointer Pointer { get; private set; }

        public string Title { get; set; }

        public TreatNullsStyle TreatNulls { get; set; }

        public VerticalAxis VertAxis { get; set; }

        /// <summary>Only an active series is drawn and counts in the axes' ranges.</summary>
        public bool Active { get; set; }

        public bool Visible { get; set; }

        public bool ShowInLegend { get; set; }

        public object DataSource { get; set; }

        public object Tag { get; set; }

        internal TChart Chart { get; set; }

        public int Add(double x, double y)
        {
            int index = XValues.Values.Count;
            if (XValues.Order == ValueListOrder.Ascending)
            {
                while (index > 0 && XValues.Values[index - 1] > x)
                {
                    index--;
                }
            }
            XValues.Values.Insert(index, x);
            YValues.Values.Insert(index, y);
            Repaint();
            return index;
        }

        public void Clear()
        {
            XValues.Values.Clear();
            YValues.Values.Clear();
            Repaint();
        }

        private void Repaint()
        {
            if (Chart != null)
            {
                Chart.Invalidate();
            }
        }

        /// <summary>Draws the points, mapped to the plot area by the two functions.</summary>
        internal abstract void Draw(Graphics graphics, Func<double, double, PointF> toScreen);

        protected void DrawLine(Graphics graphics, Func<double, double, PointF> toScreen)
        {
            if (Count < 2)
            {
                return;
            }
            PointF[] points = new PointF[Count];
            for (int i = 0; i < Count; i++)
            {
                points[i] = toScreen(XValues[i], YValues[i]);
            }
            using (Pen pen = LinePen.CreatePen())
            {
                graphics.DrawLines(pen, points);
            }
        }
    }

    public class Line : Series
    {
        internal override void Draw(Graphics graphics, Func<double, double, PointF> toScreen)
        {
            DrawLine(graphics, toScreen);
        }
    }

    public class FastLine : Series
    {
        internal override void Draw(Graphics graphics, Func<double, double, PointF> toScreen)
        {
            DrawLine(graphics, toScreen);
        }
    }

    public class Points : Series
    {
        internal override void Draw(Graphics graphics, Func<double, double, PointF> toScreen)
        {
            using (SolidBrush brush = new SolidBrush(Pointer.Brush.Color))
            using (Pen pen = Pointer.Pen.CreatePen())
            {
                for (int i = 0; i < Count; i++)
                {
                    PointF centre = toScreen(XValues[i], YValues[i]);
                    RectangleF box = new RectangleF(centre.X - Pointer.HorizSize, centre.Y - Pointer.VertSize, 2 * Pointer.HorizSize, 2 * Pointer.VertSize);
                    if (Pointer.Style == PointerStyles.Circle)
                    {
                        graphics.FillEllipse(brush, box);
                        if (Pointer.Pen.Visible)
                        {
                            graphics.DrawEllipse(pen, box.X, box.Y, box.Width, box.Height);
                        }
                    }
                    else
                    {
                        graphics.FillRectangle(brush, box);
                        if (Pointer.Pen.Visible)
                        {
                            graphics.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                        }
                    }
                }
            }
        }
    }
}
