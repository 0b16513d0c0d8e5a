/*
 * Shows measurements as a numbered line between two horizontal tolerance lines in a chart window.
 * The constructor builds the chart and sets the localized window title. PlotCapabiliyChart, called
 * afterwards, reuses that title for the chart and refills by name the three series that
 * InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Capability chart: each measurement against its number, between the lines of the min and max
    /// tolerance, so the spread can be seen against the tolerance interval.
    /// </summary>
    public class StatisticsCapabilityWnd : Form
    {
        private Chart capabilityChart;

        /// <summary>
        /// statWnd is the statistics window the chart is opened from.
        /// </summary>
        public StatisticsCapabilityWnd(Form statWnd)
        {
            this.InitializeComponent();
            this.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_CAPABILITY_CHART");
        }

        /// <summary>
        /// Replaces the chart's points with the measurements, numbered from 1 in list order.
        /// </summary>
        public void PlotCapabiliyChart(List<double> measurements, string unitOfMeasure, double minTolerance, double maxTolerance)
        {
            // Each limit is a two-point line from x=1 to the last measurement number: 5
            // measurements give points at x=1 and x=5, and with no measurements both points sit at
            // x=1.
            int last = Math.Max(measurements.Count, 1);

            this.capabilityChart.Titles[0].Text = this.Text;
            this.capabilityChart.ChartAreas[0].AxisX.Title = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_NUMBER");
            this.capabilityChart.ChartAreas[0].AxisY.Title = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_VALUES") + " [" + unitOfMeasure + "]";

            // Clearing first lets repeated calls replace the plot instead of appending to it.
            this.capabilityChart.Series["seriesValues"].Points.Clear();
            for (int i = 0; i < measurements.Count; i++)
            {
                this.capabilityChart.Series["seriesValues"].Points.AddXY(i + 1, measurements[i]);
            }
            this.capabilityChart.Series["seriesLowerLimit"].Points.Clear();
            this.capabilityChart.Series["seriesLowerLimit"].Points.AddXY(1, minTolerance);
            this.capabilityChart.Series["seriesLowerLimit"].Points.AddXY(last, minTolerance);
            this.capabilityChart.Series["seriesUpperLimit"].Points.Clear();
            this.capabilityChart.Series["seriesUpperLimit"].Points.AddXY(1, maxTolerance);
            this.capabilityChart.Series["seriesUpperLimit"].Points.AddXY(last, maxTolerance);
        }

        /// <summary>
        /// The series names set here are the keys PlotCapabiliyChart looks them up by.
        /// </summary>
        private void InitializeComponent()
        {
            this.capabilityChart = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.capabilityChart)).BeginInit();
            this.SuspendLayout();
            this.capabilityChart.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            this.capabilityChart.Legends.Add(new Legend { Name = "Legend1", Docking = Docking.Bottom });
            this.capabilityChart.Titles.Add(new Title { Name = "ChartTitle", ForeColor = Color.Blue });
            this.capabilityChart.Series.Add(new Series { Name = "seriesValues", ChartType = SeriesChartType.Line, MarkerStyle = MarkerStyle.Circle, MarkerSize = 8, Color = Color.Blue,
                LegendText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_VALUES") });
            this.capabilityChart.Series.Add(new Series { Name = "seriesLowerLimit", ChartType = SeriesChartType.Line, BorderWidth = 2, Color = Color.Red,
                LegendText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_MIN_TOLERANCE") });
            this.capabilityChart.Series.Add(new Series { Name = "seriesUpperLimit", ChartType = SeriesChartType.Line, BorderWidth = 2, Color = Color.Red,
                LegendText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_STAT_LABEL_MAX_TOLERANCE") });
            this.capabilityChart.Dock = DockStyle.Fill;
            this.capabilityChart.Name = "capabilityChart";
            this.ClientSize = new Size(800, 550);
            this.Controls.Add(this.capabilityChart);
            this.Name = "StatisticsCapabilityWnd";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.capabilityChart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
