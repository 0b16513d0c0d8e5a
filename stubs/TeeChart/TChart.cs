// Stands in for the TeeChart chart control (Steema.TeeChart): a Windows Forms control holding
// series of points and drawing them against a bottom axis and a left and a right axis, with a
// header, a legend and cursor tools, in plain lines and points. It can be saved as a JPEG image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    /// <summary>
    /// Imitates part of the TeeChart chart control: a Windows Forms control whose series, axes,
    /// header, legend and cursor tools are kept as plain objects and drawn by TChart.Draw as flat
    /// lines and text, on screen in OnPaint and on a bitmap in DrawToImage. Each axis works out its
    /// range from the active series' values every time it is read. The plot rectangle stored during
    /// drawing is later used to turn mouse positions back into values that move the cursors.
    /// </summary>
    public enum LegendAlignments
    {
        Bottom
    }

    public enum LegendStyles
    {
        Series
    }

    public enum LegendTextStyles
    {
        Plain
    }

    /// <summary>
    /// View3D, ZOffset and ColorPaletteIndex are only stored and nothing reads them, so this stub
    /// always draws a flat chart, unlike TeeChart, which draws in 3D when View3D is true.
    /// </summary>
    public class Aspect
    {
        public int ColorPaletteIndex { get; set; }

        public bool View3D { get; set; }

        public double ZOffset { get; set; }
    }

    public class Header
    {
        public Header()
        {
            Bevel = new Bevel();
            Brush = new ChartBrush(Color.White);
            Lines = new string[0];
            Transparent = true;
        }

        public Bevel Bevel { get; private set; }

        public ChartBrush Brush { get; private set; }

        public string[] Lines { get; set; }

        public bool Transparent { get; set; }
    }

    /// <summary>
    /// Alignment, LegendStyle and TextStyle are stored but never read: this stub always draws the
    /// legend as one row of series titles at the foot of the chart, unlike TeeChart, which places
    /// the legend by its Alignment.
    /// </summary>
    public class Legend
    {
        public Legend()
        {
            Visible = true;
        }

        public LegendAlignments Alignment { get; set; }

        public LegendStyles LegendStyle { get; set; }

        public LegendTextStyles TextStyle { get; set; }

        public bool Visible { get; set; }
    }

    public class AxisTitle
    {
        public AxisTitle()
        {
            Text = string.Empty;
        }

        public string Text { get; set; }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public string[] Lines
        {
            get { return Text.Split('\n'); }
            set { Text = string.Join("\n", value); }
        }
    }

    /// <summary>
    /// An axis of the chart. Its range is that of the values of the active series drawn against
    /// it: every series for the bottom axis, the series of that side for a vertical one.
    /// </summary>
    public class Axis
    {
        private readonly TChart _chart;
        private readonly VerticalAxis? _side;

        internal Axis(TChart chart, VerticalAxis? side)
        {
            _chart = chart;
            _side = side;
            Title = new AxisTitle();
            Visible = true;
        }

        /// <summary>Space in pixels left between the axis end and the highest value.</summary>
        public int MaximumOffset { get; set; }

        /// <summary>Space in pixels left between the axis start and the lowest value.</summary>
        public int MinimumOffset { get; set; }

        public AxisTitle Title { get; private set; }

        public bool Visible { get; set; }

        public double MinXValue
        {
            get { return Extreme(true, false); }
        }

        public double MaxXValue
        {
            get { return Extreme(true, true); }
        }

        public double MinYValue
        {
            get { return Extreme(false, false); }
        }

        public double MaxYValue
        {
            get { return Extreme(false, true); }
        }

        internal bool Horizontal
        {
            get { return _side == null; }
        }

        internal bool Draws(Series series)
        {
            return series.Active && (_side == null || series.VertAxis == _side.Value);
        }

        private double Extreme(bool xValues, bool maximum)
        {
            double extreme = maximum ? double.MinValue : double.MaxValue;
            bool found = false;
            foreach (Series series in _chart.Series)
            {
                if (Draws(series))
                {
                    for (int i = 0; i < series.Count; i++)
                    {
                        double value = xValues ? series.XValues[i] : series.YValues[i];
                        extreme = maximum ? Math.Max(extreme, value) : Math.Min(extreme, value);
                        found = true;
                    }
                }
            }
            return found ? extreme : 0;
        }

        /// <summary>The range drawn: the values' range, widened when it is a single value.</summary>
        internal void Range(out double minimum, out double maximum)
        {
            minimum = Horizontal ? MinXValue : MinYValue;
            maximum = Horizontal ? MaxXValue : MaxYValue;
            if (maximum <= minimum)
            {
                minimum -= 1;
                maximum += 1;
            }
        }
    }

    public class Axes
    {
        internal Axes(TChart chart)
        {
            Bottom = new Axis(chart, null);
            Left = new Axis(chart, VerticalAxis.Left);
            Right = new Axis(chart, VerticalAxis.Right);
        }

        public Axis Bottom { get; private set; }

        public Axis Left { get; private set; }

        public Axis Right { get; private set; }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly TChart _chart;
        private readonly List<Series> _items = new List<Series>();

        internal SeriesCollection(TChart chart)
        {
            _chart = chart;
        }

        public Series this[int index]
        {
            get { return _items[index]; }
        }

        public Series Add(Series series)
        {
            series.Chart = _chart;
            _items.Add(series);
            _chart.Invalidate();
            return series;
        }

        public IEnumerator<Series> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class ToolsCollection : IEnumerable<CursorTool>
    {
        private readonly TChart _chart;
        private readonly List<CursorTool> _items = new List<CursorTool>();

        internal ToolsCollection(TChart chart)
        {
            _chart = chart;
        }

        public CursorTool Add(CursorTool tool)
        {
            tool.Chart = _chart;
            _items.Add(tool);
            return tool;
        }

        public IEnumerator<CursorTool> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class TChart : Control
    {
        private const int LABEL_SPACE = 60;
        private const int TICKS = 5;
        private Rectangle _plot;

        public TChart()
        {
            Aspect = new Aspect();
            Axes = new Axes(this);
            Header = new Header();
            Legend = new Legend();
            Series = new SeriesCollection(this);
            Tools = new ToolsCollection(this);
            Export = new Steema.TeeChart.Export.Exporter(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public Aspect Aspect { get; private set; }

        public Axes Axes { get; private set; }

        public Header Header { get; private set; }

        public Legend Legend { get; private set; }

        public SeriesCollection Series { get; private set; }

        public ToolsCollection Tools { get; private set; }

        public Steema.TeeChart.Export.Exporter Export { get; private set; }

        /// <summary>The chart title, shown in the header.</summary>
        public override string Text
        {
            get { return string.Join("\n", Header.Lines); }
            set
            {
                Header.Lines = string.IsNullOrEmpty(value) ? new string[0] : value.Split('\n');
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_plot.Contains(e.Location))
            {
                return;
            }
            foreach (CursorTool cursor in Tools)
            {
                if (cursor.Active && cursor.FollowMouse)
                {
                    Axis vertical = (cursor.Series != null && cursor.Series.VertAxis == VerticalAxis.Right) ? Axes.Right : Axes.Left;
                    cursor.MoveTo(ToValue(Axes.Bottom, e.X), ToValue(vertical, e.Y));
                    Invalidate();
                }
            }
        }

        /// <summary>The chart drawn on an image of the control's size.</summary>
        internal Bitmap DrawToImage()
        {
            Bitmap image = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(BackColor);
                Draw(graphics, new Rectangle(0, 0, image.Width, image.Height));
            }
            return image;
        }

        private void Draw(Graphics graphics, Rectangle bounds)
        {
            Font font = Font;
            int lineHeight = font.Height + 4;
            int top = bounds.Top + 5;

            string title = Text;
            if (title.Length > 0)
            {
                Rectangle header = new Rectangle(bounds.Left, top, bounds.Width, lineHeight * Header.Lines.Length);
                if (!Header.Transparent)
                {
                    using (SolidBrush brush = new SolidBrush(Header.Brush.Color))
                    {
                        graphics.FillRectangle(brush, header);
                    }
                }
                TextRenderer.DrawText(graphics, title, font, header, ForeColor, TextFormatFlags.HorizontalCenter);
                top = header.Bottom;
            }

            // Below the plot: the legend at the foot, above it the bottom axis' labels and title.
            int bottom = bounds.Bottom - 5;
            if (Legend.Visible)
            {
                bottom -= lineHeight;
                DrawLegend(graphics, font, new Rectangle(bounds.Left + 5, bottom, bounds.Width - 10, lineHeight));
            }
            bottom -= 2 * lineHeight;

            int right = bounds.Right - (Axes.Right.Visible ? LABEL_SPACE : 15);
            _plot = new Rectangle(bounds.Left + LABEL_SPACE, top + lineHeight / 2, Math.Max(right - bounds.Left - LABEL_SPACE, 1), Math.Max(bottom - top - lineHeight / 2, 1));
            graphics.DrawRectangle(Pens.Gray, _plot);

            DrawAxis(graphics, font, Axes.Bottom, _plot.Bottom);
            DrawAxis(graphics, font, Axes.Left, _plot.Left);
            if (Axes.Right.Visible)
            {
                DrawAxis(graphics, font, Axes.Right, _plot.Right);
            }

            Region clip = graphics.Clip;
            graphics.SetClip(_plot);
            foreach (Series series in Series)
            {
                if (series.Active && series.Visible)
                {
                    Axis vertical = (series.VertAxis == VerticalAxis.Right) ? Axes.Right : Axes.Left;
                    series.Draw(graphics, (x, y) => new PointF(ToPixel(Axes.Bottom, x), ToPixel(vertical, y)));
                }
            }
            foreach (CursorTool cursor in Tools)
            {
                if (cursor.Active && cursor.HasPosition)
                {
                    Axis vertical = (cursor.Series != null && cursor.Series.VertAxis == VerticalAxis.Right) ? Axes.Right : Axes.Left;
                    using (Pen pen = cursor.Pen.CreatePen())
                    {
                        float x = ToPixel(Axes.Bottom, cursor.XValue);
                        float y = ToPixel(vertical, cursor.YValue);
                        graphics.DrawLine(pen, x, _plot.Top, x, _plot.Bottom);
                        graphics.DrawLine(pen, _plot.Left, y, _plot.Right, y);
                    }
                }
            }
            graphics.Clip = clip;
        }

        /// <summary>Tick labels and title of an axis drawn along the plot side at the given position.</summary>
        private void DrawAxis(Graphics graphics, Font font, Axis axis, int position)
        {
            double minimum, maximum;
            axis.Range(out minimum, out maximum);
            Size titleSize = TextRenderer.MeasureText(axis.Title.Text, font);
            for (int i = 0; i <= TICKS; i++)
            {
                double value = minimum + (maximum - minimum) * i / TICKS;
                string label = value.ToString("G4", CultureInfo.CurrentCulture);
                Size size = TextRenderer.MeasureText(label, font);
                float pixel = ToPixel(axis, value);
                if (axis.Horizontal)
                {
                    graphics.DrawLine(Pens.Gray, pixel, position, pixel, position + 4);
                    TextRenderer.DrawText(graphics, label, font, new Point((int)pixel - size.Width / 2, position + 5), ForeColor);
                }
                else
                {
                    bool left = (axis == Axes.Left);
                    graphics.DrawLine(Pens.Gray, position, pixel, position + (left ? -4 : 4), pixel);
                    TextRenderer.DrawText(graphics, label, font, new Point(left ? position - 5 - size.Width : position + 5, (int)pixel - size.Height / 2), ForeColor);
                }
            }
            if (axis.Horizontal)
            {
                TextRenderer.DrawText(graphics, axis.Title.Text, font, new Point(_plot.Left + (_plot.Width - titleSize.Width) / 2, position + 5 + font.Height), ForeColor);
            }
            else
            {
                // Written upwards along the axis.
                GraphicsState state = graphics.Save();
                graphics.TranslateTransform((axis == Axes.Left) ? _plot.Left - LABEL_SPACE + 2 : _plot.Right + LABEL_SPACE - font.Height - 2, _plot.Top + (_plot.Height + titleSize.Width) / 2);
                graphics.RotateTransform(-90);
                TextRenderer.DrawText(graphics, axis.Title.Text, font, Point.Empty, ForeColor);
                graphics.Restore(state);
            }
        }

        private void DrawLegend(Graphics graphics, Font font, Rectangle area)
        {
            int x = area.Left;
            foreach (Series series in Series)
            {
                if (series.Active && series.ShowInLegend)
                {
                    using (SolidBrush brush = new SolidBrush(series.LinePen.Color))
                    {
                        graphics.FillRectangle(brush, x, area.Top + 3, 10, area.Height - 6);
                    }
                    TextRenderer.DrawText(graphics, series.Title, font, new Point(x + 14, area.Top + 2), ForeColor);
                    x += 24 + TextRenderer.MeasureText(series.Title, font).Width;
                }
            }
        }

        private float ToPixel(Axis axis, double value)
        {
            double minimum, maximum;
            axis.Range(out minimum, out maximum);
            double fraction = (value - minimum) / (maximum - minimum);
            if (axis.Horizontal)
            {
                return (float)(_plot.Left + axis.MinimumOffset + fraction * (_plot.Width - axis.MinimumOffset - axis.MaximumOffset));
            }
            return (float)(_plot.Bottom - axis.MinimumOffset - fraction * (_plot.Height - axis.MinimumOffset - axis.MaximumOffset));
        }

        private double ToValue(Axis axis, int pixel)
        {
            double minimum, maximum;
            axis.Range(out minimum, out maximum);
            double fraction = axis.Horizontal
                ? (pixel - _plot.Left - axis.MinimumOffset) / (double)(_plot.Width - axis.MinimumOffset - axis.MaximumOffset)
                : (_plot.Bottom - axis.MinimumOffset - pixel) / (double)(_plot.Height - axis.MinimumOffset - axis.MaximumOffset);
            return minimum + fraction * (maximum - minimum);
        }
    }
}
