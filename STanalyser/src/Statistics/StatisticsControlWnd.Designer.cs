namespace STanalyser.Statistics
{
    partial class StatisticsControlWnd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsControlWnd));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(13D, 50D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 95D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 95D);
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 80D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 80D);
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 65D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 65D);
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 50D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 50D);
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(15D, 50D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(20D, 50D);
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 35D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 35D);
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 20D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 20D);
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(5D, 5D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint17 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(10D, 5D);
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.chartControlXR = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.oLabelRuleDescription = new System.Windows.Forms.Label();
            this.oPictureBoxRuleRemedy2 = new System.Windows.Forms.PictureBox();
            this.oListViewRules = new System.Windows.Forms.ListView();
            this.oColumnRules = new System.Windows.Forms.ColumnHeader();
            this.oPictureBoxRuleRemedy = new System.Windows.Forms.PictureBox();
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.buttonReport = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.oImageListRemedy = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlXR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxRuleRemedy2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxRuleRemedy)).BeginInit();
            this.oPanelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            this.splitContainer.Panel1.Controls.Add(this.chartControlXR);
            // 
            // splitContainer.Panel2
            // 
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.Panel2.Controls.Add(this.oLabelRuleDescription);
            this.splitContainer.Panel2.Controls.Add(this.oPictureBoxRuleRemedy2);
            this.splitContainer.Panel2.Controls.Add(this.oListViewRules);
            this.splitContainer.Panel2.Controls.Add(this.oPictureBoxRuleRemedy);
            // 
            // chartControlXR
            // 
            chartArea1.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Triangle;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisX.ScrollBar.LineColor = System.Drawing.Color.Firebrick;
            chartArea1.AxisX.ScrollBar.Size = 20D;
            chartArea1.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Triangle;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisY.ScrollBar.LineColor = System.Drawing.Color.Firebrick;
            chartArea1.AxisY.ScrollBar.Size = 20D;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.CursorY.IsUserEnabled = true;
            chartArea1.CursorY.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartAreaXR";
            this.chartControlXR.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.chartControlXR, "chartControlXR");
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "legendXR";
            this.chartControlXR.Legends.Add(legend1);
            this.chartControlXR.Name = "chartControlXR";
            series1.BorderColor = System.Drawing.Color.Black;
            series1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series1.BorderWidth = 20;
            series1.ChartArea = "ChartAreaXR";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series1.Color = System.Drawing.Color.White;
            series1.IsValueShownAsLabel = true;
            series1.Legend = "legendXR";
            series1.LegendText = "Measures";
            series1.MarkerSize = 10;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "seriesPoints";
            dataPoint1.BorderWidth = 20;
            series1.Points.Add(dataPoint1);
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartAreaXR";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Red;
            series2.Label = "UL";
            series2.LabelBackColor = System.Drawing.Color.Red;
            series2.LabelForeColor = System.Drawing.Color.White;
            series2.Legend = "legendXR";
            series2.LegendText = "[UL] Upper Limit";
            series2.Name = "seriesUpperLimit";
            series2.Points.Add(dataPoint2);
            series2.Points.Add(dataPoint3);
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series3.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartAreaXR";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.DarkOrange;
            series3.Label = "UCL";
            series3.LabelBackColor = System.Drawing.Color.DarkOrange;
            series3.LabelForeColor = System.Drawing.Color.White;
            series3.Legend = "legendXR";
            series3.LegendText = "[UCL] Upper Control Limit";
            series3.Name = "seriesUpperControlLimit";
            series3.Points.Add(dataPoint4);
            series3.Points.Add(dataPoint5);
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series4.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series4.BorderWidth = 3;
            series4.ChartArea = "ChartAreaXR";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Gold;
            series4.Label = "UWL";
            series4.LabelBackColor = System.Drawing.Color.Gold;
            series4.LabelForeColor = System.Drawing.Color.White;
            series4.Legend = "legendXR";
            series4.LegendText = "[UWL] Upper Warning Limit";
            series4.Name = "seriesUpperWarningLimit";
            series4.Points.Add(dataPoint6);
            series4.Points.Add(dataPoint7);
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series4.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series5.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartAreaXR";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            series5.Label = "Target";
            series5.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            series5.LabelForeColor = System.Drawing.Color.White;
            series5.Legend = "legendXR";
            series5.LegendText = "[Target] Target Value";
            series5.Name = "seriesTarget";
            dataPoint8.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            dataPoint9.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            series5.Points.Add(dataPoint8);
            series5.Points.Add(dataPoint9);
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series5.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series6.BorderWidth = 3;
            series6.ChartArea = "ChartAreaXR";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            series6.Label = "Range";
            series6.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            series6.LabelForeColor = System.Drawing.Color.White;
            series6.Legend = "legendXR";
            series6.LegendText = "[Range] Range Value";
            series6.Name = "seriesRange";
            dataPoint10.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            dataPoint11.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            series6.Points.Add(dataPoint10);
            series6.Points.Add(dataPoint11);
            series6.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series6.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series7.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series7.BorderWidth = 3;
            series7.ChartArea = "ChartAreaXR";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Gold;
            series7.Label = "LWL";
            series7.LabelBackColor = System.Drawing.Color.Gold;
            series7.LabelForeColor = System.Drawing.Color.White;
            series7.Legend = "legendXR";
            series7.LegendText = "[LWL] Lower Warning Limit";
            series7.Name = "seriesLowerWarningLimit";
            series7.Points.Add(dataPoint12);
            series7.Points.Add(dataPoint13);
            series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series7.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series8.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series8.BorderWidth = 3;
            series8.ChartArea = "ChartAreaXR";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.DarkOrange;
            series8.Label = "LCL";
            series8.LabelBackColor = System.Drawing.Color.DarkOrange;
            series8.LabelForeColor = System.Drawing.Color.White;
            series8.Legend = "legendXR";
            series8.LegendText = "[LCL] Lower Control Limit";
            series8.Name = "seriesLowerControlLimit";
            series8.Points.Add(dataPoint14);
            series8.Points.Add(dataPoint15);
            series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series8.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series9.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series9.BorderWidth = 3;
            series9.ChartArea = "ChartAreaXR";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Color = System.Drawing.Color.Red;
            series9.Label = "LL";
            series9.LabelBackColor = System.Drawing.Color.Red;
            series9.LabelForeColor = System.Drawing.Color.White;
            series9.Legend = "legendXR";
            series9.LegendText = "[LL] Lower Limit";
            series9.Name = "seriesLowerLimit";
            series9.Points.Add(dataPoint16);
            series9.Points.Add(dataPoint17);
            series9.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series9.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartControlXR.Series.Add(series1);
            this.chartControlXR.Series.Add(series2);
            this.chartControlXR.Series.Add(series3);
            this.chartControlXR.Series.Add(series4);
            this.chartControlXR.Series.Add(series5);
            this.chartControlXR.Series.Add(series6);
            this.chartControlXR.Series.Add(series7);
            this.chartControlXR.Series.Add(series8);
            this.chartControlXR.Series.Add(series9);
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = System.Drawing.Color.Blue;
            title1.Name = "titleChart";
            title1.Text = "Control Chart (X,R)";
            this.chartControlXR.Titles.Add(title1);
            // 
            // oLabelRuleDescription
            // 
            this.oLabelRuleDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.oLabelRuleDescription, "oLabelRuleDescription");
            this.oLabelRuleDescription.Name = "oLabelRuleDescription";
            // 
            // oPictureBoxRuleRemedy2
            // 
            this.oPictureBoxRuleRemedy2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.oPictureBoxRuleRemedy2, "oPictureBoxRuleRemedy2");
            this.oPictureBoxRuleRemedy2.Name = "oPictureBoxRuleRemedy2";
            this.oPictureBoxRuleRemedy2.TabStop = false;
            // 
            // oListViewRules
            // 
            this.oListViewRules.AutoArrange = false;
            this.oListViewRules.CheckBoxes = true;
            this.oListViewRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnRules});
            this.oListViewRules.FullRowSelect = true;
            this.oListViewRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewRules.HideSelection = false;
            resources.ApplyResources(this.oListViewRules, "oListViewRules");
            this.oListViewRules.MultiSelect = false;
            this.oListViewRules.Name = "oListViewRules";
            this.oListViewRules.UseCompatibleStateImageBehavior = false;
            this.oListViewRules.View = System.Windows.Forms.View.Details;
            this.oListViewRules.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.oListViewRules_ItemChecked);
            // 
            // oColumnRules
            // 
            resources.ApplyResources(this.oColumnRules, "oColumnRules");
            // 
            // oPictureBoxRuleRemedy
            // 
            this.oPictureBoxRuleRemedy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.oPictureBoxRuleRemedy, "oPictureBoxRuleRemedy");
            this.oPictureBoxRuleRemedy.Name = "oPictureBoxRuleRemedy";
            this.oPictureBoxRuleRemedy.TabStop = false;
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = System.Drawing.Color.Gainsboro;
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
            this.buttonReport.Click += new System.EventHandler(this.buttonReport_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // oImageListRemedy
            // 
            this.oImageListRemedy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListRemedy.ImageStream")));
            this.oImageListRemedy.TransparentColor = System.Drawing.Color.Transparent;
            this.oImageListRemedy.Images.SetKeyName(0, "DeltaPC_ToolOk.bmp");
            this.oImageListRemedy.Images.SetKeyName(1, "DeltaPC_CalibrationDecrease_2.bmp");
            this.oImageListRemedy.Images.SetKeyName(2, "DeltaPC_CalibrationIncrease_2.bmp");
            this.oImageListRemedy.Images.SetKeyName(3, "DeltaPC_RepairTool_2.bmp");
            this.oImageListRemedy.Images.SetKeyName(4, "DeltaPC_RemoveTool_2.bmp");
            // 
            // StatisticsControlWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.oPanelFooter);
            this.Name = "StatisticsControlWnd";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.StatisticsControlWnd_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartControlXR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxRuleRemedy2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oPictureBoxRuleRemedy)).EndInit();
            this.oPanelFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel oPanelFooter;
        private System.Windows.Forms.PictureBox oPictureBoxRuleRemedy;
        private System.Windows.Forms.Label oLabelRuleDescription;
        private System.Windows.Forms.ImageList oImageListRemedy;
        private System.Windows.Forms.ListView oListViewRules;
        private System.Windows.Forms.ColumnHeader oColumnRules;
        private System.Windows.Forms.PictureBox oPictureBoxRuleRemedy2;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonReport;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartControlXR;
    }
}
