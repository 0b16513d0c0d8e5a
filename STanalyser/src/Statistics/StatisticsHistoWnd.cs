/*
 * Draws a histogram of measurement classes in a Windows Forms chart, with vertical lines for the
 * lower limit, target and upper limit and an optional fitted normal curve, and lets the user
 * print, save or report it. PlotHistogram fills the chart from a sorted dictionary of class values
 * to counts, setting axis ranges, legend text and points; when asked, it adds a line series that
 * GaussFunction fills. The print, save and report buttons act on whatever the chart currently
 * shows, so PlotHistogram is expected to run first. The report button writes the chart to a PNG
 * under the startup folder and hands its URI, with the statistics window passed to the constructor
 * and that window's ValueList, to StatisticsReportWnd.
 */
using BaseObjectsUIBLM;
using MathNet.Numerics.Distributions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace STanalyser.Statistics
{
    /// <summary>
    /// The statistics window reference kept here is read only by the report button handler.
    /// </summary>
    public class StatisticsHistoWnd : Form
    {
        #region === private members ===============================================================
        
        /// <summary>
        /// Reference of the statistics window
        /// </summary>
        private StatisticsWnd _statWnd;

        #endregion ================================================================================

        /// <summary>
        /// Constructor
        /// </summary>
        public StatisticsHistoWnd(Form statWnd)
        {
            // InitializeComponent runs first because it applies the form's resources, which can
            // set Text; assigning Text afterwards makes the localized title the one shown.
            InitializeComponent();

            // The cast throws InvalidCastException unless the caller passes a StatisticsWnd, so a
            // wrong owner fails here rather than when the report is opened.
            _statWnd = (StatisticsWnd)statWnd;

            this.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_HISTOGRAM");
        }

        /// <summary>
        /// Keys of classes are the x positions of the bars and values their counts. For example,
        /// {10: 2, 12: 5, 14: 0} gives three bars labelled "2", "5" and nothing, with a Y axis of
        /// 0..6. average, sigma and maxBinValue are used only when showGauss is true.
        /// </summary>
        internal void PlotHistogram(SortedDictionary<double, uint> classes, double interval, string unitOfMeasure, double minTolerance, double maxTolerance, double targetValue, bool showGauss = false, double average = 0, double sigma = 0, double maxBinValue = 0)
        {
            int i = 0;
            uint yValue = 0;
            double xValueDouble = 0;
            double xValueStr = 0;

            //Get X values to let start values and the end value of AxisX scale
            SortedDictionary<double, uint>.KeyCollection XValue = classes.Keys;

            // Titles are reloaded from localized resources on every call, replacing the designer
            // text.
            charHistograms.Titles["titleChart"].Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_HISTOGRAM");
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.Title = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_CLASSES");
            // The unit is appended in brackets, for example a unit of "Nm" gives a title ending in
            // " [Nm]".
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.Title += " [" + unitOfMeasure + "]";
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Title = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_MEASUREMENTS");
            // The Number interval type makes Interval a plain numeric step rather than a date
            // step.
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.IntervalType = DateTimeIntervalType.Number;

            // Intervals below 1 are shifted up by one rather than clamped. For example, 0.4
            // becomes 1.4 and 0 becomes 1.
            if (interval < 1)
                interval++;

            // The degree case is detected by comparing unitOfMeasure to a localized resource
            // string, so it applies only when the caller passes exactly that string. An interval
            // of 2.46 becomes a step of 2.5 here and stays 2.46 otherwise.
            if (unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))
            {
                charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.Interval = Math.Round(interval,1);
                charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.LabelStyle.Format = "0.0";
            }
            else
            {
                charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.Interval = interval;
                charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.LabelStyle.Format = "0.00";
            }
            
            // Both axes are padded by one unit beyond the data and the tolerances, so the limit
            // lines are never drawn on the axis edge. For example, keys 10..20 with tolerances 12
            // and 18 give an axis of 9..21. Min() and Max() throw on an empty classes dictionary.
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.Minimum = Math.Min(XValue.Min()-1, minTolerance -1);
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisX.Maximum = Math.Max(XValue.Max()+1, maxTolerance +1);
            // The Y axis starts at zero so every bar rises from the base line.
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Minimum = 0;
            // The extra 1 leaves headroom above the tallest bar. The limit and target lines below
            // run from this minimum to this maximum, so the axis must be set first.
            charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Maximum = classes.Values.Max() + 1;

            //Add values to legend to display on chart
            charHistograms.Series["seriesLowerLimit"].LegendText += " = " + minTolerance.ToString();
            charHistograms.Series["seriesTarget"].LegendText += " = " + targetValue.ToString();
            charHistograms.Series["seriesUpperLimit"].LegendText += " = " + maxTolerance.ToString();

            //Clear points
            charHistograms.Series["seriesHistogram"].Points.Clear();
            // Clearing also drops the placeholder points set in InitializeComponent, so each limit
            // series ends up with exactly the two points added below and Points[0] and Points[1]
            // refer to them.
            charHistograms.Series["seriesUpperLimit"].Points.Clear();
            charHistograms.Series["seriesLowerLimit"].Points.Clear();
            charHistograms.Series["seriesTarget"].Points.Clear();

            // The histogram legend text is reset to the localized title on every call.
            charHistograms.Series["seriesHistogram"].LegendText = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_HISTOGRAM");
            // The legend text is reassigned before appending, so repeated calls do not stack
            // values onto the legend.
            charHistograms.Series["seriesLowerLimit"].LegendText = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_MIN_TOLERANCE"); ;
            // Degree units show one decimal in the legend and other units two, so a tolerance of
            // 12.34 appears as "12.3" or "12.34".
            if (unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))
                charHistograms.Series["seriesLowerLimit"].LegendText += " = " + minTolerance.ToString("F1") +" [" + unitOfMeasure + "]";
            else
                charHistograms.Series["seriesLowerLimit"].LegendText += " = " + minTolerance.ToString("F2") + " [" + unitOfMeasure + "]";

            charHistograms.Series["seriesTarget"].LegendText = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_TARGET"); ;
            if (unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))
                charHistograms.Series["seriesTarget"].LegendText += " = " + targetValue.ToString("F1") + " [" + unitOfMeasure + "]";
            else
                charHistograms.Series["seriesTarget"].LegendText += " = " + targetValue.ToString("F2") + " [" + unitOfMeasure + "]";

            charHistograms.Series["seriesUpperLimit"].LegendText = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_MAX_TOLERANCE");
            if (unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))
                charHistograms.Series["seriesUpperLimit"].LegendText += " = " + maxTolerance.ToString("F1") + " [" + unitOfMeasure + "]";
            else
                charHistograms.Series["seriesUpperLimit"].LegendText += " = " + maxTolerance.ToString("F2") + " [" + unitOfMeasure + "]";

            //Add LowerLimit points
            charHistograms.Series["seriesLowerLimit"].Points.AddXY(minTolerance, charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Minimum);
            // Two points with the same x, one at the Y axis minimum and one at its maximum, make a
            // vertical line. For example, a minTolerance of 12 with a Y maximum of 6 gives a line
            // from (12, 0) to (12, 6).
            charHistograms.Series["seriesLowerLimit"].Points.AddXY(minTolerance, charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Maximum);
            // Only the bottom point carries a label so the text appears once per line. The label
            // uses the default number format, not the F1 or F2 used in the legend.
            charHistograms.Series["seriesLowerLimit"].Points[0].Label = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_MIN_TOLERANCE") + " = " + minTolerance.ToString();
            charHistograms.Series["seriesLowerLimit"].Points[1].Label = string.Empty;

            //Add Target points
            charHistograms.Series["seriesTarget"].Points.AddXY(targetValue, charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Minimum);
            // The target line is built the same way as the lower limit line, at x = targetValue.
            charHistograms.Series["seriesTarget"].Points.AddXY(targetValue, charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Maximum);
            charHistograms.Series["seriesTarget"].Points[0].Label = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_TARGET") + " = " + targetValue.ToString();
            charHistograms.Series["seriesTarget"].Points[1].Label = string.Empty;

            //Add UpperLimit points
            charHistograms.Series["seriesUpperLimit"].Points.AddXY(maxTolerance, charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Minimum);
            // The upper limit line is built the same way, at x = maxTolerance.
            charHistograms.Series["seriesUpperLimit"].Points.AddXY(maxTolerance, charHistograms.ChartAreas["ChartAreaHistogram"].AxisY.Maximum);
            charHistograms.Series["seriesUpperLimit"].Points[0].Label = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_MAX_TOLERANCE") + " = " + maxTolerance.ToString();
            charHistograms.Series["seriesUpperLimit"].Points[1].Label = string.Empty;

            //Add values of Histogram
            for (i = 0; i < XValue.Count; i++)
            {
                //Values to draw histogram
                classes.TryGetValue(XValue.ElementAt(i), out yValue);

                // Degree values are rounded to one decimal to match the "0.0" axis format. Other
                // units keep their full key.
                if (unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))
                {
                    // For example, a degree key of 12.34 is plotted at 12.3; two keys that round
                    // to the same value give two bars at the same x.
                    xValueDouble = Math.Round(XValue.ElementAt(i), 1);
                    charHistograms.Series["seriesHistogram"].Points.AddXY(xValueDouble, yValue);
                }
                else
                {
                    // The key is plotted unchanged for units other than degrees.
                    xValueStr = XValue.ElementAt(i);
                    charHistograms.Series["seriesHistogram"].Points.AddXY(xValueStr, yValue);
                }

                // Points[i] lines up with the key index only because the series was cleared above.
                // Zero-count classes get no label.
                if (yValue > 0)
                    charHistograms.Series["seriesHistogram"].Points[i].Label = yValue.ToString();
                else
                    charHistograms.Series["seriesHistogram"].Points[i].Label = string.Empty;
            }

            // The series must exist before GaussFunction runs, because GaussFunction looks it up
            // by name to add its points.
            if (showGauss)
            {
                // Series names must be unique, so adding "seriesGauss" a second time on the same
                // window throws.
                charHistograms.Series.Add("seriesGauss");
                charHistograms.Series["seriesGauss"].ChartType = SeriesChartType.Line;
                charHistograms.Series["seriesGauss"].BorderWidth = 3;
                charHistograms.Series["seriesGauss"].Points.Clear();
                charHistograms.Series["seriesGauss"].LegendText = string.Empty;
                charHistograms.Series["seriesGauss"].IsVisibleInLegend = false;
                // The curve spans only the first and last class keys, not the padded axis range.
                GaussFunction(XValue.ElementAt(0), XValue.ElementAt(XValue.Count-1), average, sigma, maxBinValue);
            }
        }

        /// <summary>
        /// Draws a normal curve scaled so that its highest sampled point equals normalizationValue,
        /// which lines it up with the tallest bar rather than with a probability density. For
        /// example, a peak density of 0.04 and a normalizationValue of 12 multiply every density by
        /// 300. Any exception, such as one raised for invalid distribution parameters, is swallowed
        /// and leaves the series with the points added so far.
        /// </summary>
        private void GaussFunction(double xMin, double xMax, double average, double sigma, double normalizationValue, int n = 1000)
        {
            //génération des points
            Normal gaussCurve;

            try
            {
                // The distribution is built from the caller's average and sigma; any exception
                // from this constructor lands in the empty catch below, leaving the curve empty.
                gaussCurve = new Normal(average, sigma);
                double maxY = 0;

                // A first pass is needed to find the peak, because the second pass divides by it.
                for (int i = 0; i < n; i++)
                {
                    // Samples are spread evenly from xMin to xMax with both ends included. For
                    // example, n = 1000 over 10..20 gives a step of 10/999. An n of 1 gives 0/0
                    // here.
                    double xValue = xMin + (xMax - xMin) * i / (n - 1);
                    // maxY starts at 0 and only grows, so it ends as the largest density among the
                    // n samples.
                    double yValue = gaussCurve.Density(xValue);
                    if (maxY < yValue)
                        maxY = yValue;
                }

                for (int i = 0; i < n; i++)
                {
                    double xValue = xMin + (xMax - xMin) * i / (n - 1);
                    // Each density is scaled by normalizationValue / maxY, so the highest sample
                    // equals normalizationValue. If every sampled density is 0, maxY stays 0 and
                    // each y becomes 0/0, which is NaN.
                    double yValue = gaussCurve.Density(xValue) * normalizationValue / maxY;
                    // Points are appended to the series, which PlotHistogram clears just before
                    // calling here.
                    charHistograms.Series["seriesGauss"].Points.AddXY(xValue, yValue);
                }
            }
            catch
            {
            }
        }

        #region === Events =========================================================================

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Passing true shows the print dialog before printing.
            charHistograms.Printing.Print(true);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            // DefaultExt is the enum name "Png", so a chart Text of "Histo" suggests "Histo.Png".
            saveFile.DefaultExt = ChartImageFormat.Png.ToString();
            // The suggested file name comes from the chart's Text property.
            saveFile.FileName = charHistograms.Text + "." + saveFile.DefaultExt;
            // Each filter entry pairs a description with a pattern built from the enum names, such
            // as "(*.Jpeg)| *.Jpeg". A name like "chart.jpg" does not end with "JPEG" and so
            // matches none of the checks below.
            saveFile.Filter = "(*." + ChartImageFormat.Jpeg.ToString() + ")| *." + ChartImageFormat.Jpeg.ToString();
            saveFile.Filter += "| (*." + ChartImageFormat.Bmp.ToString() + ")| *." + ChartImageFormat.Bmp.ToString();
            saveFile.Filter += "| (*." + ChartImageFormat.Png.ToString() + ")| *." + ChartImageFormat.Png.ToString();
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // The format is chosen by a case-insensitive match on the file extension. A name
                // matching none of the three extensions saves nothing.
                if (saveFile.FileName.ToUpper().EndsWith(ChartImageFormat.Jpeg.ToString().ToUpper()))
                    charHistograms.SaveImage(saveFile.FileName, ChartImageFormat.Jpeg);
                else if (saveFile.FileName.ToUpper().EndsWith(ChartImageFormat.Bmp.ToString().ToUpper()))
                    charHistograms.SaveImage(saveFile.FileName, ChartImageFormat.Bmp);
                else if (saveFile.FileName.ToUpper().EndsWith(ChartImageFormat.Png.ToString().ToUpper()))
                    charHistograms.SaveImage(saveFile.FileName, ChartImageFormat.Png);
            }
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            string curveImage = string.Empty;
            string path = string.Empty;
            string fileName = string.Empty;

            //Set temp path of image file
            path = Path.Combine(Application.StartupPath, "Statistics");

            // The folder is created on first use so SaveImage has a directory to write into.
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            //Get file name
            fileName = "_temp_" + charHistograms.Text + "." + ChartImageFormat.Png.ToString();

            fileName = Path.Combine(path, fileName);

            // Any earlier temporary image with the same name is removed before the current chart
            // is written.
            if (File.Exists(fileName))
                File.Delete(fileName);

            // The image reflects the chart as last plotted, including any Gauss curve.
            charHistograms.SaveImage(fileName, ChartImageFormat.Png);

            // The report window receives the image as a file URI.
            curveImage = new Uri(fileName).AbsoluteUri;

            // The second argument is passed as null; the report window is shown modally, so this
            // handler returns only after it closes.
            StatisticsReportWnd reportWnd = new StatisticsReportWnd(_statWnd, null, curveImage, _statWnd.ValueList);
            reportWnd.ShowDialog();
        }

        #endregion ================================================================================

        #region === Designer =======================================================================

        private IContainer components;
        private Panel oPanelFooter;
        private Button buttonPrint;
        private Button buttonSave;
        private Button buttonReport;
        /// <summary>
        /// All plotting code looks up chart areas, series and titles by name, so names here must
        /// match the strings used in PlotHistogram and GaussFunction.
        /// </summary>
        private Chart charHistograms;

        /// <summary>
        /// Only the components container is disposed here; controls added to the form are handled
        /// by the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the footer panel with its three buttons and the chart with one area, one legend,
        /// four series and a title. The placeholder points and English texts set here are replaced
        /// by PlotHistogram. The cursor settings let the user pick ranges with the mouse on both
        /// axes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatisticsHistoWnd));
            ChartArea chartAreaHistogram = new ChartArea();
            Legend legendHistogram = new Legend();
            Series seriesHistogram = new Series();
            Series seriesUpperLimit = new Series();
            DataPoint upperLimitPoint1 = new DataPoint(15d, 15d);
            DataPoint upperLimitPoint2 = new DataPoint(15d, 20d);
            Series seriesLowerLimit = new Series();
            DataPoint lowerLimitPoint = new DataPoint(5d, 5d);
            Series seriesTarget = new Series();
            DataPoint targetPoint = new DataPoint(10d, 10d);
            Title titleChart = new Title();
            this.oPanelFooter = new Panel();
            this.buttonReport = new Button();
            this.buttonSave = new Button();
            this.buttonPrint = new Button();
            this.charHistograms = new Chart();
            this.oPanelFooter.SuspendLayout();
            ((ISupportInitialize)this.charHistograms).BeginInit();
            this.SuspendLayout();
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = Color.Gainsboro;
            this.oPanelFooter.Controls.Add(this.buttonReport);
            this.oPanelFooter.Controls.Add(this.buttonSave);
            this.oPanelFooter.Controls.Add(this.buttonPrint);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            // 
            // buttonReport
            // 
            resources.ApplyResources(this.buttonReport, "buttonReport");
            this.buttonReport.Name = "buttonReport";
            this.buttonReport.UseVisualStyleBackColor = true;
            this.buttonReport.Click += new EventHandler(this.buttonReport_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
            // 
            // charHistograms
            // 
            chartAreaHistogram.AxisX.ArrowStyle = AxisArrowStyle.Triangle;
            chartAreaHistogram.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartAreaHistogram.AxisX.MajorGrid.LineColor = Color.White;
            chartAreaHistogram.AxisX.ScrollBar.IsPositionedInside = false;
            chartAreaHistogram.AxisX.ScrollBar.LineColor = Color.Firebrick;
            chartAreaHistogram.AxisX.ScrollBar.Size = 20d;
            chartAreaHistogram.AxisX.Title = "Torque [Nm] / Angle [Degree]";
            chartAreaHistogram.AxisY.ArrowStyle = AxisArrowStyle.Triangle;
            chartAreaHistogram.AxisY.IsLabelAutoFit = false;
            chartAreaHistogram.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartAreaHistogram.AxisY.ScrollBar.IsPositionedInside = false;
            chartAreaHistogram.AxisY.ScrollBar.LineColor = Color.Firebrick;
            chartAreaHistogram.AxisY.ScrollBar.Size = 20d;
            chartAreaHistogram.AxisY.Title = "Numbers";
            chartAreaHistogram.CursorX.IsUserEnabled = true;
            chartAreaHistogram.CursorX.IsUserSelectionEnabled = true;
            chartAreaHistogram.CursorY.IsUserEnabled = true;
            chartAreaHistogram.CursorY.IsUserSelectionEnabled = true;
            chartAreaHistogram.Name = "ChartAreaHistogram";
            this.charHistograms.ChartAreas.Add(chartAreaHistogram);
            resources.ApplyResources(this.charHistograms, "charHistograms");
            legendHistogram.Name = "Historgram";
            this.charHistograms.Legends.Add(legendHistogram);
            this.charHistograms.Name = "charHistograms";
            seriesHistogram.ChartArea = "ChartAreaHistogram";
            seriesHistogram.Legend = "Historgram";
            seriesHistogram.LegendText = "Historgram";
            seriesHistogram.Name = "seriesHistogram";
            seriesHistogram.XValueType = ChartValueType.Single;
            seriesHistogram.YValueType = ChartValueType.Int32;
            seriesUpperLimit.BorderDashStyle = ChartDashStyle.DashDot;
            seriesUpperLimit.BorderWidth = 3;
            seriesUpperLimit.ChartArea = "ChartAreaHistogram";
            seriesUpperLimit.ChartType = SeriesChartType.Line;
            seriesUpperLimit.Color = Color.Red;
            seriesUpperLimit.Label = "UL";
            seriesUpperLimit.LabelBackColor = Color.Red;
            seriesUpperLimit.LabelForeColor = Color.White;
            seriesUpperLimit.Legend = "Historgram";
            seriesUpperLimit.LegendText = "[UL] Upper Limit";
            seriesUpperLimit.Name = "seriesUpperLimit";
            upperLimitPoint1.LabelAngle = 0;
            seriesUpperLimit.Points.Add(upperLimitPoint1);
            seriesUpperLimit.Points.Add(upperLimitPoint2);
            seriesUpperLimit.XValueType = ChartValueType.Double;
            seriesUpperLimit.YValueType = ChartValueType.UInt32;
            seriesLowerLimit.BorderDashStyle = ChartDashStyle.DashDot;
            seriesLowerLimit.BorderWidth = 3;
            seriesLowerLimit.ChartArea = "ChartAreaHistogram";
            seriesLowerLimit.ChartType = SeriesChartType.Line;
            seriesLowerLimit.Color = Color.Red;
            seriesLowerLimit.Label = "LL";
            seriesLowerLimit.LabelBackColor = Color.Red;
            seriesLowerLimit.LabelForeColor = Color.White;
            seriesLowerLimit.Legend = "Historgram";
            seriesLowerLimit.LegendText = "[LL] Lower Limit";
            seriesLowerLimit.Name = "seriesLowerLimit";
            lowerLimitPoint.LabelAngle = 0;
            seriesLowerLimit.Points.Add(lowerLimitPoint);
            seriesLowerLimit.XValueType = ChartValueType.Double;
            seriesLowerLimit.YValueType = ChartValueType.UInt32;
            seriesTarget.BorderDashStyle = ChartDashStyle.DashDot;
            seriesTarget.BorderWidth = 3;
            seriesTarget.ChartArea = "ChartAreaHistogram";
            seriesTarget.ChartType = SeriesChartType.Line;
            seriesTarget.Color = Color.FromArgb(0, 192, 0);
            seriesTarget.Label = "Target";
            seriesTarget.LabelBackColor = Color.FromArgb(0, 192, 0);
            seriesTarget.LabelForeColor = Color.White;
            seriesTarget.Legend = "Historgram";
            seriesTarget.LegendText = "[Target] Target Value";
            seriesTarget.Name = "seriesTarget";
            targetPoint.LabelAngle = 0;
            seriesTarget.Points.Add(targetPoint);
            seriesTarget.XValueType = ChartValueType.Double;
            seriesTarget.YValueType = ChartValueType.UInt32;
            this.charHistograms.Series.Add(seriesHistogram);
            this.charHistograms.Series.Add(seriesUpperLimit);
            this.charHistograms.Series.Add(seriesLowerLimit);
            this.charHistograms.Series.Add(seriesTarget);
            titleChart.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            titleChart.ForeColor = Color.Blue;
            titleChart.Name = "titleChart";
            titleChart.Text = "Distribution Histogram";
            this.charHistograms.Titles.Add(titleChart);
            // 
            // StatisticsHistoWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.charHistograms);
            this.Controls.Add(this.oPanelFooter);
            this.Name = "StatisticsHistoWnd";
            this.ShowIcon = false;
            this.oPanelFooter.ResumeLayout(false);
            ((ISupportInitialize)this.charHistograms).EndInit();
            this.ResumeLayout(false);
        }

        #endregion ================================================================================
    }
}
