/*
 * Shows measurements handed in through PlotGraphicalDisplay as a point chart, with footer buttons
 * to print it, save it as an image, or open a report built from it. PlotGraphicalDisplay stores
 * the data and unit, resets titles and axis ranges, and replaces the series points. The button
 * handlers then act on whatever the chart last plotted. The report button saves the chart as a
 * temporary PNG in a Statistics folder beside the executable, then opens a modal report with that
 * image's URI and the owner's value list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Point chart of time-stamped values, one point per measurement, plotted left to right in
    /// ascending time order.
    /// </summary>
    public class StatisticsDisplayWnd : Form
    {
        /// <summary>
        /// Owner window; the report button passes it, and its ValueList, to the report dialog.
        /// </summary>
        private StatisticsWnd _statWnd;
        /// <summary>
        /// Holds the caller's own dictionary, not a copy, as set by PlotGraphicalDisplay.
        /// </summary>
        private SortedDictionary<DateTime, double> _measurements;
        private string _unitOfMeasure;

        private IContainer components;
        private Panel oPanelFooter;
        private Button buttonSave;
        private Button buttonPrint;
        private Button buttonReport;
        private Chart displayChart;
        private CheckBox checkBoxLabels;

        public StatisticsDisplayWnd(Form statWnd)
        {
            this.InitializeComponent();
            // Throws InvalidCastException unless statWnd is a StatisticsWnd.
            _statWnd = (StatisticsWnd)statWnd;

            // Localized texts replace the designer's fixed captions.
            this.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_GRAPHICAL_DISPLAY");
            this.checkBoxLabels.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_SHOW_VALUES");
        }

        /// <summary>
        /// Replaces all points with the given measurements. measurements must hold at least one
        /// entry, because the Y range is taken from its minimum and maximum.
        /// </summary>
        public void PlotGraphicalDisplay(SortedDictionary<DateTime, double> measurements, string unitOfMeasure)
        {
            double value = 0.0;
            string key = string.Empty; 

            SortedDictionary<DateTime, double>.KeyCollection keyCol = measurements.Keys;
            SortedDictionary<DateTime, double>.ValueCollection valueCol = measurements.Values;
            _measurements = measurements;
            _unitOfMeasure = unitOfMeasure;
            
            this.displayChart.Titles[0].Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_GRAPHICAL_DISPLAY");
            this.displayChart.ChartAreas[0].AxisX.Title = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_DATE");
            this.displayChart.ChartAreas[0].AxisY.Title = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_VALUES");
            // With unit "Nm" the title ends in " [Nm]"; the title is reassigned just above on each
            // call, so repeated calls never stack units.
            this.displayChart.ChartAreas[0].AxisY.Title += " [" + unitOfMeasure + "]";
           
            this.displayChart.ChartAreas[0].AxisX.Minimum = 0;
            // String X values are placed at indices 1 to Count, so this leaves one empty slot at
            // each end; 6 points give an axis from 0 to 7.
            this.displayChart.ChartAreas[0].AxisX.Maximum = measurements.Count + 1;
            // Min and Max throw on an empty collection. Adds one unit of padding each side, so
            // values 38 to 45 give an axis from 37 to 46.
            this.displayChart.ChartAreas[0].AxisY.Minimum = valueCol.Min() - 1;
            this.displayChart.ChartAreas[0].AxisY.Maximum = valueCol.Max() + 1;
            displayChart.ChartAreas[0].AxisY.IntervalType = DateTimeIntervalType.Number;
           
            // Drops the designer's sample points and any points from an earlier call.
            displayChart.Series["SeriesPoints"].Points.Clear();
            
            foreach (DateTime time in keyCol)
            {
                // Every key comes from this same dictionary, so the lookup always succeeds and
                // overwrites value each pass.
                measurements.TryGetValue(time, out value);
                // Date and time together keep same-day measurements apart; the format follows the
                // current culture.
                key = time.ToShortDateString() + " " + time.ToLongTimeString();
                // Because X is a string, points are spaced by order, not by elapsed time: gaps of
                // a minute and of a week look the same. Two times within the same second give
                // identical labels but still separate points.
                displayChart.Series["SeriesPoints"].Points.AddXY(key, value);
            }
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
           // true shows the print dialog first.
           this.displayChart.Printing.Print(true);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgFile = new SaveFileDialog();
            // The enum name gives "Png", so the suggested name is the chart's Text followed by
            // ".Png".
            dlgFile.DefaultExt = ChartImageFormat.Png.ToString();
            dlgFile.FileName = displayChart.Text + "." + dlgFile.DefaultExt;
            // Builds three description|pattern pairs, for Jpeg, Bmp and Png in that order.
            dlgFile.Filter = "(*." + ChartImageFormat.Jpeg.ToString() + ")| *." + ChartImageFormat.Jpeg.ToString();
            dlgFile.Filter = dlgFile.Filter + "| (*." + ChartImageFormat.Bmp.ToString() +")| *." + ChartImageFormat.Bmp.ToString();
            dlgFile.Filter = dlgFile.Filter + "| (*." + ChartImageFormat.Png.ToString() + ")| *." + ChartImageFormat.Png.ToString();
            
            if (dlgFile.ShowDialog() == DialogResult.OK)
            {
                // The format comes from the file name's ending, checked case-insensitively, not
                // from the chosen filter; any other ending saves nothing.
                if (dlgFile.FileName.ToUpper().EndsWith(ChartImageFormat.Jpeg.ToString().ToUpper()))
                {
                    displayChart.SaveImage(dlgFile.FileName, ChartImageFormat.Jpeg);
                }


                if (dlgFile.FileName.ToUpper().EndsWith(ChartImageFormat.Bmp.ToString().ToUpper()))
                {
                    displayChart.SaveImage(dlgFile.FileName, ChartImageFormat.Bmp);
                }

                if (dlgFile.FileName.ToUpper().EndsWith(ChartImageFormat.Png.ToString().ToUpper()))
                {
                    displayChart.SaveImage(dlgFile.FileName, ChartImageFormat.Png);
                }
            }
        }

        private void buttonReport_Click(object sender, EventArgs e)
        {
            string directory = string.Empty;
            string fName = string.Empty;

            // The folder is created on first use and reused afterwards.
            directory = Path.Combine(Application.StartupPath, "Statistics");
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // The name is fixed per chart Text, so each report overwrites the same file.
            fName = "_temp_" + displayChart.Text + "." + ChartImageFormat.Png.ToString();
            fName = Path.Combine(directory, fName);
            // Removes the previous temporary image so the report shows the current chart.
            if (File.Exists(fName))
            {
                File.Delete(fName);
            }

            displayChart.SaveImage(fName, ChartImageFormat.Png);
            // The report receives a file URI, not a plain path.
            fName = new Uri(fName).AbsoluteUri;
            // The dialog is modal, so this window waits until it closes. The temporary image stays
            // on disk until the next report deletes it.
            StatisticsReportWnd reportWnd = new StatisticsReportWnd(_statWnd, null, fName, _statWnd.ValueList);
            reportWnd.ShowDialog();
        }

        private void checkBoxLabels_CheckedChanged(object sender, EventArgs e)
        {
            // The box starts checked, matching the designer's IsValueShownAsLabel = true, so
            // labels show until the user unchecks it.
            this.displayChart.Series["SeriesPoints"].IsValueShownAsLabel = this.checkBoxLabels.Checked;
        }

        /// <summary>
        /// Releases the designer's component container only on explicit disposal, then lets the
        /// base form clean up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The series name "SeriesPoints" is what the other methods look up, so
        /// renaming it breaks plotting and label toggling. The six sample points appear only until
        /// the first plot. Cursor settings let the user drag-select ranges on both axes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatisticsDisplayWnd));
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            DataPoint dataPoint1 = new DataPoint(2D, 41D);
            DataPoint dataPoint2 = new DataPoint(6D, 43D);
            DataPoint dataPoint3 = new DataPoint(9D, 45D);
            DataPoint dataPoint4 = new DataPoint(11D, 38D);
            DataPoint dataPoint5 = new DataPoint(15D, 39D);
            DataPoint dataPoint6 = new DataPoint(20D, 45D);
            Title title1 = new Title();
            this.oPanelFooter = new Panel();
            this.buttonReport = new Button();
            this.buttonSave = new Button();
            this.buttonPrint = new Button();
            this.displayChart = new Chart();
            this.checkBoxLabels = new CheckBox();
            this.oPanelFooter.SuspendLayout();
            ((ISupportInitialize)(this.displayChart)).BeginInit();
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
            // displayChart
            // 
            chartArea1.AxisX.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Angle = -45;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MinorGrid.LineWidth = 0;
            chartArea1.AxisX.Title = "Date";
            chartArea1.AxisY.ArrowStyle = AxisArrowStyle.Triangle;
            chartArea1.AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY.MinorGrid.LineWidth = 0;
            chartArea1.AxisY.Title = "Torque [Nm] / Angle [Degree]";
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.CursorY.IsUserEnabled = true;
            chartArea1.CursorY.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.displayChart.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.displayChart, "displayChart");
            legend1.Alignment = StringAlignment.Far;
            legend1.Docking = Docking.Bottom;
            legend1.LegendItemOrder = LegendItemOrder.SameAsSeriesOrder;
            legend1.LegendStyle = LegendStyle.Row;
            legend1.Name = "Legend1";
            this.displayChart.Legends.Add(legend1);
            this.displayChart.Name = "displayChart";
            series1.BorderColor = Color.Aqua;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Point;
            series1.Color = Color.Blue;
            series1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series1.IsValueShownAsLabel = true;
            series1.LabelBackColor = Color.Aqua;
            series1.LabelForeColor = Color.Blue;
            series1.Legend = "Legend1";
            series1.LegendText = "Values";
            series1.MarkerSize = 10;
            series1.MarkerStyle = MarkerStyle.Circle;
            series1.Name = "SeriesPoints";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.XValueType = ChartValueType.String;
            series1.YValueType = ChartValueType.Double;
            this.displayChart.Series.Add(series1);
            title1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = Color.Blue;
            title1.Name = "ChartTitle";
            title1.Text = "Graphical display";
            this.displayChart.Titles.Add(title1);
            // 
            // checkBoxLabels
            // 
            resources.ApplyResources(this.checkBoxLabels, "checkBoxLabels");
            this.checkBoxLabels.Checked = true;
            this.checkBoxLabels.CheckState = CheckState.Checked;
            this.checkBoxLabels.Name = "checkBoxLabels";
            this.checkBoxLabels.UseVisualStyleBackColor = true;
            this.checkBoxLabels.CheckedChanged += new EventHandler(this.checkBoxLabels_CheckedChanged);
            // 
            // StatisticsDisplayWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxLabels);
            this.Controls.Add(this.displayChart);
            this.Controls.Add(this.oPanelFooter);
            this.Name = "StatisticsDisplayWnd";
            this.ShowIcon = false;
            this.oPanelFooter.ResumeLayout(false);
            ((ISupportInitialize)(this.displayChart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
