// Stands in for part of the Windows Forms chart control (System.Windows.Forms.DataVisualization.
// Charting): the chart's parts (areas and their axes, series of data points, legends, titles),
// each held by name in a collection of the chart.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point,
        FastLine,
        Line,
        Column
    }

    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        DashDot,
        Dot,
        Solid
    }

    public enum MarkerStyle
    {
        None,
        Circle
    }

    public enum ChartValueType
    {
        Auto,
        Double,
        Single,
        Int32,
        UInt32,
        String
    }

    public enum AxisArrowStyle
    {
        None,
        Triangle
    }

    public enum Docking
    {
        Top,
        Bottom
    }

    public enum LegendStyle
    {
        Table,
        Row
    }

    public enum LegendItemOrder
    {
        Auto,
        SameAsSeriesOrder
    }

    public enum DateTimeIntervalType
    {
        Auto,
        Number
    }

    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount
    }

    public enum ChartImageFormat
    {
        Jpeg,
        Png,
        Bmp
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>The chart's parts of one kind, found by position or by name.</summary>
    public class ChartNamedElementCollection<T> : IEnumerable<T> where T : ChartNamedElement
    {
        private readonly List<T> _items = new List<T>();
        private readonly Control _chart;

        internal ChartNamedElementCollection(Control chart)
        {
            _chart = chart;
        }

        public T this[int index]
        {
            get { return _items[index]; }
        }

        public T this[string name]
        {
            get
            {
                T item = _items.Find(i => i.Name == name);
                if (item == null)
                {
                    throw new ArgumentException("No chart element named '" + name + "'.");
                }
                return item;
            }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>Adds an element; names are unique within the collection.</summary>
        public void Add(T item)
        {
            if (item.Name != null && _items.Exists(i => i.Name == item.Name))
            {
                throw new ArgumentException("A chart element named '" + item.Name + "' already exists.");
            }
            _items.Add(item);
            Added(item);
            _chart.Invalidate();
        }

        internal virtual void Added(T item)
        {
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Control chart) : base(chart)
        {
            Chart = chart;
        }

        internal override void Added(Series item)
        {
            item.Chart = Chart;
        }

        private Control Chart { get; set; }

        /// <summary>Adds a new series of that name and hands it back.</summary>
        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }
    }

    public class Grid
    {
        public Grid()
        {
            Enabled = true;
            LineColor = Color.LightGray;
            LineWidth = 1;
            LineDashStyle = ChartDashStyle.Solid;
        }

        public bool Enabled { get; set; }

        public Color LineColor { get; set; }

        public ChartDashStyle LineDashStyle { get; set; }

        public int LineWidth { get; set; }
    }

    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }

        public Color LineColor { get; set; }

        public double Size { get; set; }
    }

    public class LabelStyle
    {
        public int Angle { get; set; }

        /// <summary>The numeric format of the tick labels, as for double.ToString.</summary>
        public string Format { get; set; }
    }

    /// <summary>The visible part of an axis; the stand-in does not zoom, so the whole axis shows.</summary>
    public class AxisScaleView
    {
        public void ZoomReset()
        {
        }
    }

    public class Axis
    {
        public Axis()
        {
            MajorGrid = new Grid();
            MinorGrid = new Grid { Enabled = false };
            ScrollBar = new AxisScrollBar();
            LabelStyle = new LabelStyle();
            ScaleView = new AxisScaleView();
            Title = string.Empty;
            Minimum = double.NaN;
            Maximum = double.NaN;
            IsMarginVisible = true;
            IsLabelAutoFit = true;
        }

        public AxisArrowStyle ArrowStyle { get; set; }

        public Grid MajorGrid { get; private set; }

        public Grid MinorGrid { get; private set; }

        public AxisScrollBar ScrollBar { get; private set; }

        public LabelStyle LabelStyle { get; private set; }

        public AxisScaleView ScaleView { get; private set; }

        public string Title { get; set; }

        /// <summary>The lowest value shown; NaN (the default) takes it from the data.</summary>
        public double Minimum { get; set; }

        /// <summary>The highest value shown; NaN (the default) takes it from the data.</summary>
        public double Maximum { get; set; }

        /// <summary>The step between tick labels; 0 (the default) divides the axis in ten.</summary>
        public double Interval { get; set; }

        public DateTimeIntervalType IntervalType { get; set; }

        public IntervalAutoMode IntervalAutoMode { get; set; }

        public bool IsLabelAutoFit { get; set; }

        /// <summary>With a margin, a range taken from the data is widened by a tenth at each end.</summary>
        public bool IsMarginVisible { get; set; }
    }

    /// <summary>The cursor and range selection the user may draw on an area (kept, not drawn).</summary>
    public class Cursor
    {
        public bool IsUserEnabled { get; set; }

        public bool IsUserSelectionEnabled { get; set; }

        public double Interval { get; set; }

        public Color LineColor { get; set; }

        public ChartDashStyle LineDashStyle { get; set; }

        public int LineWidth { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            CursorX = new Cursor();
            CursorY = new Cursor();
        }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        public Cursor CursorX { get; private set; }

        public Cursor CursorY { get; private set; }
    }

    public class Legend : ChartNamedElement
    {
        public Docking Docking { get; set; }

        public StringAlignment Alignment { get; set; }

        public LegendItemOrder LegendItemOrder { get; set; }

        public LegendStyle LegendStyle { get; set; }
    }

    public class Title : ChartNamedElement
    {
        public Title()
        {
            Text = string.Empty;
            ForeColor = Color.Black;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }
    }

    public class DataPoint
    {
        public DataPoint()
        {
            YValues = new double[] { 0 };
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }

        /// <summary>The label text on the axis for a point whose x was given as text.</summary>
        public string AxisLabel { get; set; }

        /// <summary>The label drawn by the point; null takes the series' label.</summary>
        public string Label { get; set; }

        public Color Color { get; set; }

        public int LabelAngle { get; set; }

        public Color LabelBackColor { get; set; }

        public Color LabelForeColor { get; set; }

        public int BorderWidth { get; set; }
    }

    public class DataPointCollection : IEnumerable<DataPoint>
    {
        private readonly List<DataPoint> _items = new List<DataPoint>();
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        public DataPoint this[int index]
        {
            get { return _items[index]; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public void Add(DataPoint point)
        {
            _items.Add(point);
            _series.Changed();
        }

        /// <summary>
        /// Adds a point and hands back its index. An x given as text labels the point on the axis,
        /// and the point then stands at its position in the series (1, 2, ...).
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            if (xValue is string)
            {
                point.AxisLabel = (string)xValue;
                point.XValue = _items.Count + 1;
            }
            else
            {
                point.XValue = Convert.ToDouble(xValue);
            }
            point.YValues = Array.ConvertAll(yValue, y => Convert.ToDouble(y));
            Add(point);
            return _items.Count - 1;
        }

        public void Clear()
        {
            _items.Clear();
            _series.Changed();
        }

        public IEnumerator<DataPoint> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
            ChartType = SeriesChartType.Column;
            BorderWidth = 1;
            BorderDashStyle = ChartDashStyle.Solid;
            MarkerSize = 5;
            MarkerStep = 1;
            IsVisibleInLegend = true;
            LegendText = string.Empty;
        }

        public DataPointCollection Points { get; private set; }

        /// <summary>The name of the area the series is drawn in.</summary>
        public string ChartArea { get; set; }

        public SeriesChartType ChartType { get; set; }

        public Color Color { get; set; }

        public Color BorderColor { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        public int BorderWidth { get; set; }

        public Font Font { get; set; }

        /// <summary>Each point shows its y value as its label, in LabelFormat.</summary>
        public bool IsValueShownAsLabel { get; set; }

        public string Label { get; set; }

        public Color LabelBackColor { get; set; }

        public Color LabelBorderColor { get; set; }

        public Color LabelForeColor { get; set; }

        public string LabelFormat { get; set; }

        public string Legend { get; set; }

        public string LegendText { get; set; }

        public bool IsVisibleInLegend { get; set; }

        public int MarkerSize { get; set; }

        /// <summary>A marker is drawn on every MarkerStep-th point.</summary>
        public int MarkerStep { get; set; }

        public MarkerStyle MarkerStyle { get; set; }

        public ChartValueType XValueType { get; set; }

        public ChartValueType YValueType { get; set; }

        internal Control Chart { get; set; }

        internal void Changed()
        {
            if (Chart != null)
            {
                Chart.Invalidate();
            }
        }
    }
}
