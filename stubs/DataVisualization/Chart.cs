// Stands in for the Windows Forms chart control (System.Windows.Forms.DataVisualization.Charting.
// Chart): it draws its titles, its chart areas (axes with tick labels and titles, and the series
// of each area as lines, points or columns, with their labels) and its legend, in plain lines.
// It can be printed and saved as an image.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class PrintingManager
    {
        private readonly Chart _chart;

        internal PrintingManager(Chart chart)
        {
            _chart = chart;
        }

        /// <summary>Prints the chart on one page, fitted in the margins; the print dialog comes first when asked.</summary>
        public void Print(bool showPrintDialog)
        {
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = _chart.Name;
                document.PrintPage += (sender, e) =>
                {
                    Rectangle page = e.MarginBounds;
                    float scale = Math.Min((float)page.Width / Math.Max(_chart.Width, 1), (float)page.Height / Math.Max(_chart.Height, 1));
                    e.Graphics.TranslateTransform(page.Left, page.Top);
                    e.Graphics.ScaleTransform(scale, scale);
                    _chart.Draw(e.Graphics, new Rectangle(0, 0, Math.Max(_chart.Width, 1), Math.Max(_chart.Height, 1)));
                };
                if (showPrintDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                document.Print();
            }
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private const int LABEL_SPACE = 55;
        private const int DEFAULT_TICKS = 10;

        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new SeriesCollection(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            Printing = new PrintingManager(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }

        public ChartNamedElementCollection<Legend> Legends { get; private set; }

        public SeriesCollection Series { get; private set; }

        public ChartNamedElementCollection<Title> Titles { get; private set; }

        public PrintingManager Printing { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>Saves the chart, at the control's size, as an image file of the given format.</summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap image = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(BackColor);
                    Draw(graphics, new Rectangle(0, 0, image.Width, image.Height));
                }
                // Only Jpeg and Bmp keep their own format here; every other ChartImageFormat, Gif,
                // Tiff and Emf among them, is saved as PNG, while the library writes each format
                // as asked.
                ImageFormat imageFormat = (format == ChartImageFormat.Jpeg) ? ImageFormat.Jpeg : (format == ChartImageFormat.Bmp) ? ImageFormat.Bmp : ImageFormat.Png;
                image.Save(imageFileName, imageFormat);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        internal void Draw(Graphics graphics, Rectangle bounds)
        {
            int top = bounds.Top + 5;
            foreach (Title title in Titles)
            {
                Font font = title.Font ?? Font;
                Size size = TextRenderer.MeasureText(title.Text, font);
                TextRenderer.DrawText(graphics, title.Text, font, new Point(bounds.Left + (bounds.Width - size.Width) / 2, top), title.ForeColor);
                top += size.Height + 2;
            }

            int bottom = bounds.Bottom - 5;
            List<Series> legendSeries = new List<Series>(Series).FindAll(s => s.IsVisibleInLegend);
            // The legend is always laid out in rows under the chart areas, whatever the Legend's
            // settings, while the library docks a legend to the right of the chart by default.
            if (Legends.Count > 0 && legendSeries.Count > 0)
            {
                bottom -= DrawLegend(graphics, legendSeries, new Rectangle(bounds.Left + 5, bounds.Top, bounds.Width - 10, bottom - bounds.Top));
            }

            // The chart areas share the space left, one above the other.
            int areaHeight = (ChartAreas.Count > 0) ? (bottom - top) / ChartAreas.Count : 0;
            foreach (ChartArea area in ChartAreas)
            {
                DrawArea(graphics, area, new Rectangle(bounds.Left, top, bounds.Width, areaHeight));
                top += areaHeight;
            }
        }

        /// <summary>Draws the legend entries in rows at the foot of the area given; hands back the height used.</summary>
        private int DrawLegend(Graphics graphics, List<Series> legendSeries, Rectangle area)
        {
            int lineHeight = Font.Height + 4;
            List<KeyValuePair<Series, Point>> entries = new List<KeyValuePair<Series, Point>>();
            int x = area.Left;
            int row = 0;
            foreach (Series series in legendSeries)
            {
                int width = 24 + TextRenderer.MeasureText(LegendText(series), Font).Width;
                if (x + width > area.Right && x > area.Left)
                {
                    x = area.Left;
                    row++;
                }
                entries.Add(new KeyValuePair<Series, Point>(series, new Point(x, row)));
                x += width;
            }
            int height = (row + 1) * lineHeight;
            foreach (KeyValuePair<Series, Point> entry in entries)
            {
                int y = area.Bottom - height + entry.Value.Y * lineHeight;
                using (SolidBrush brush = new SolidBrush(SeriesColor(entry.Key)))
                {
                    graphics.FillRectangle(brush, entry.Value.X, y + 3, 12, lineHeight - 6);
                }
                TextRenderer.DrawText(graphics, LegendText(entry.Key), Font, new Point(entry.Value.X + 16, y + 2), ForeColor);
            }
            return height;
        }

        private void DrawArea(Graphics graphics, ChartArea area, Rectangle bounds)
        {
            int lineHeight = Font.Height + 2;
            List<Series> areaSeries = new List<Series>(Series).FindAll(s => s.ChartArea == area.Name || (s.ChartArea == null && area == ChartAreas[0]));
            Rectangle plot = new Rectangle(bounds.Left + LABEL_SPACE + lineHeight, bounds.Top + lineHeight / 2,
                Math.Max(bounds.Width - LABEL_SPACE - lineHeight - 15, 1), Math.Max(bounds.Height - 3 * lineHeight - lineHeight / 2, 1));

            double xMinimum, xMaximum, yMinimum, yMaximum;
            Range(area.AxisX, areaSeries, true, out xMinimum, out xMaximum);
            Range(area.AxisY, areaSeries, false, out yMinimum, out yMaximum);
            Func<double, double, PointF> toScreen = (x, y) => new PointF(
                (float)(plot.Left + (x - xMinimum) / (xMaximum - xMinimum) * plot.Width),
                (float)(plot.Bottom - (y - yMinimum) / (yMaximum - yMinimum) * plot.Height));

            DrawTicks(graphics, area.AxisX, plot, xMinimum, xMaximum, true, areaSeries);
            DrawTicks(graphics, area.AxisY, plot, yMinimum, yMaximum, false, areaSeries);
            graphics.DrawRectangle(Pens.Black, plot);
            Size xTitle = TextRenderer.MeasureText(area.AxisX.Title, Font);
            TextRenderer.DrawText(graphics, area.AxisX.Title, Font, new Point(plot.Left + (plot.Width - xTitle.Width) / 2, plot.Bottom + 2 * lineHeight), ForeColor);
            // The y title is written upwards along the axis.
            Size yTitle = TextRenderer.MeasureText(area.AxisY.Title, Font);
            GraphicsState state = graphics.Save();
            graphics.TranslateTransform(bounds.Left + 2, plot.Top + (plot.Height + yTitle.Width) / 2);
            graphics.RotateTransform(-90);
            TextRenderer.DrawText(graphics, area.AxisY.Title, Font, Point.Empty, ForeColor);
            graphics.Restore(state);

            Region clip = graphics.Clip;
            graphics.SetClip(plot);
            foreach (Series series in areaSeries)
            {
                DrawSeries(graphics, series, toScreen, yMinimum);
            }
            graphics.Clip = clip;
        }

        /// <summary>The axis range: its Minimum and Maximum where set, else that of the series' values.</summary>
        private static void Range(Axis axis, List<Series> series, bool xValues, out double minimum, out double maximum)
        {
            double low = double.MaxValue;
            double high = double.MinValue;
            foreach (Series item in series)
            {
                foreach (DataPoint point in item.Points)
                {
                    double value = xValues ? point.XValue : point.YValues[0];
                    low = Math.Min(low, value);
                    high = Math.Max(high, value);
                }
            }
            if (low > high)
            {
                low = 0;
                high = 1;
            }
            if (!xValues && HasColumns(series))
            {
                low = Math.Min(low, 0);
            }
            if (axis.IsMarginVisible)
            {
                double margin = (high > low) ? (high - low) / 10 : 1;
                low -= margin;
                high += margin;
            }
            minimum = double.IsNaN(axis.Minimum) ? low : axis.Minimum;
            maximum = double.IsNaN(axis.Maximum) ? high : axis.Maximum;
            if (maximum <= minimum)
            {
                maximum = minimum + 1;
            }
        }

        private static bool HasColumns(List<Series> series)
        {
            return series.Exists(s => s.ChartType == SeriesChartType.Column);
        }

        /// <summary>Tick labels (and grid lines) of an axis, every Interval, or at the points' own labels where they have them.</summary>
        private void DrawTicks(Graphics graphics, Axis axis, Rectangle plot, double minimum, double maximum, bool horizontal, List<Series> series)
        {
            List<KeyValuePair<double, string>> ticks = new List<KeyValuePair<double, string>>();
            if (horizontal)
            {
                foreach (Series item in series)
                {
                    foreach (DataPoint point in item.Points)
                    {
                        if (point.AxisLabel != null)
                        {
                            ticks.Add(new KeyValuePair<double, string>(point.XValue, point.AxisLabel));
                        }
                    }
                }
            }
            if (ticks.Count == 0)
            {
                double step = (axis.Interval > 0) ? axis.Interval : (maximum - minimum) / DEFAULT_TICKS;
                int count = (int)Math.Min(Math.Floor((maximum - minimum) / step + 1e-9), 100);
                for (int i = 0; i <= count; i++)
                {
                    double value = minimum + i * step;
                    ticks.Add(new KeyValuePair<double, string>(value, value.ToString(axis.LabelStyle.Format ?? "G4", CultureInfo.CurrentCulture)));
                }
            }

            using (Pen grid = new Pen(axis.MajorGrid.LineColor, Math.Max(axis.MajorGrid.LineWidth, 1)) { DashStyle = ToDashStyle(axis.MajorGrid.LineDashStyle) })
            using (SolidBrush text = new SolidBrush(ForeColor))
            {
                foreach (KeyValuePair<double, string> tick in ticks)
                {
                    Size size = TextRenderer.MeasureText(tick.Value, Font);
                    if (horizontal)
                    {
                        float x = (float)(plot.Left + (tick.Key - minimum) / (maximum - minimum) * plot.Width);
                        if (axis.MajorGrid.Enabled)
                        {
                            graphics.DrawLine(grid, x, plot.Top, x, plot.Bottom);
                        }
                        GraphicsState state = graphics.Save();
                        graphics.TranslateTransform(x, plot.Bottom + 3);
                        graphics.RotateTransform(axis.LabelStyle.Angle);
                        graphics.DrawString(tick.Value, Font, text, axis.LabelStyle.Angle < 0 ? -size.Width : -size.Width / 2, 0);
                        graphics.Restore(state);
                    }
                    else
                    {
                        float y = (float)(plot.Bottom - (tick.Key - minimum) / (maximum - minimum) * plot.Height);
                        if (axis.MajorGrid.Enabled)
                        {
                            graphics.DrawLine(grid, plot.Left, y, plot.Right, y);
                        }
                        graphics.DrawString(tick.Value, Font, text, plot.Left - 3 - size.Width, y - size.Height / 2);
                    }
                }
            }
        }

        private void DrawSeries(Graphics graphics, Series series, Func<double, double, PointF> toScreen, double yMinimum)
        {
            Color color = SeriesColor(series);
            int count = series.Points.Count;
            // Only Line, FastLine, Column and Point get their own shapes here; any other chart
            // type, such as Pie, Bar, Area or Spline, draws at most markers and labels, while the
            // library renders each of these types.
            if ((series.ChartType == SeriesChartType.Line || series.ChartType == SeriesChartType.FastLine) && count > 1)
            {
                PointF[] line = new PointF[count];
                for (int i = 0; i < count; i++)
                {
                    line[i] = toScreen(series.Points[i].XValue, series.Points[i].YValues[0]);
                }
                using (Pen pen = new Pen(color, Math.Max(series.BorderWidth, 1)) { DashStyle = ToDashStyle(series.BorderDashStyle) })
                {
                    graphics.DrawLines(pen, line);
                }
            }

            for (int i = 0; i < count; i++)
            {
                DataPoint point = series.Points[i];
                PointF at = toScreen(point.XValue, point.YValues[0]);
                Color pointColor = point.Color.IsEmpty ? color : point.Color;
                using (SolidBrush brush = new SolidBrush(pointColor))
                {
                    if (series.ChartType == SeriesChartType.Column)
                    {
                        PointF foot = toScreen(point.XValue, Math.Max(yMinimum, 0));
                        float half = Math.Max(4, series.MarkerSize);
                        graphics.FillRectangle(brush, at.X - half, Math.Min(at.Y, foot.Y), 2 * half, Math.Abs(foot.Y - at.Y));
                    }
                    else if (series.ChartType == SeriesChartType.Point || (series.MarkerStyle != MarkerStyle.None && i % Math.Max(series.MarkerStep, 1) == 0))
                    {
                        float half = series.MarkerSize / 2f;
                        graphics.FillEllipse(brush, at.X - half, at.Y - half, 2 * half, 2 * half);
                    }
                }

                // A point's own label comes first, then its value when the series shows values, then the series' label.
                string label = point.Label ?? (series.IsValueShownAsLabel ? point.YValues[0].ToString(series.LabelFormat ?? "G", CultureInfo.CurrentCulture) : series.Label);
                if (!string.IsNullOrEmpty(label))
                {
                    Color back = point.LabelBackColor.IsEmpty ? series.LabelBackColor : point.LabelBackColor;
                    Color fore = point.LabelForeColor.IsEmpty ? series.LabelForeColor : point.LabelForeColor;
                    Size size = TextRenderer.MeasureText(label, Font);
                    Rectangle box = new Rectangle((int)at.X - size.Width / 2, (int)at.Y - size.Height - 4, size.Width, size.Height);
                    if (!back.IsEmpty)
                    {
                        using (SolidBrush brush = new SolidBrush(back))
                        {
                            graphics.FillRectangle(brush, box);
                        }
                    }
                    TextRenderer.DrawText(graphics, label, Font, box.Location, fore.IsEmpty ? ForeColor : fore);
                }
            }
        }

        /// <summary>The legend text of a series; the series name when it has none.</summary>
        private static string LegendText(Series series)
        {
            return string.IsNullOrEmpty(series.LegendText) ? series.Name : series.LegendText;
        }

        private static Color SeriesColor(Series series)
        {
            // Every series without a color of its own gets SteelBlue here, so such series look
            // alike, while the library gives them successive colors from its palette.
            return series.Color.IsEmpty ? Color.SteelBlue : series.Color;
        }

        private static DashStyle ToDashStyle(ChartDashStyle style)
        {
            switch (style)
            {
                case ChartDashStyle.Dash:
                    return DashStyle.Dash;
                case ChartDashStyle.DashDot:
                    return DashStyle.DashDot;
                case ChartDashStyle.Dot:
                    return DashStyle.Dot;
                default:
                    return DashStyle.Solid;
            }
        }
    }
}
