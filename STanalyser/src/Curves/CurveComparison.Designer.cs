namespace STanalyser.Curves
{
    partial class CurveComparison
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerTreeChart = new System.Windows.Forms.SplitContainer();
            this.splitContainerTrees = new System.Windows.Forms.SplitContainer();
            this.treeViewCurves = new System.Windows.Forms.TreeView();
            this.treeViewParameters = new System.Windows.Forms.TreeView();
            this.splitContainerTypeCurves = new System.Windows.Forms.SplitContainer();
            this.toolStripCurveType = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelCurveType = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxCurveType = new System.Windows.Forms.ToolStripComboBox();
            this.teeChartCurve = new Steema.TeeChart.TChart();
            this.splitContainerTreeChart.Panel1.SuspendLayout();
            this.splitContainerTreeChart.Panel2.SuspendLayout();
            this.splitContainerTreeChart.SuspendLayout();
            this.splitContainerTrees.Panel1.SuspendLayout();
            this.splitContainerTrees.Panel2.SuspendLayout();
            this.splitContainerTrees.SuspendLayout();
            this.splitContainerTypeCurves.Panel1.SuspendLayout();
            this.splitContainerTypeCurves.Panel2.SuspendLayout();
            this.splitContainerTypeCurves.SuspendLayout();
            this.toolStripCurveType.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerTreeChart
            // 
            this.splitContainerTreeChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerTreeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTreeChart.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerTreeChart.IsSplitterFixed = true;
            this.splitContainerTreeChart.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTreeChart.Name = "splitContainerTreeChart";
            // 
            // splitContainerTreeChart.Panel1
            // 
            this.splitContainerTreeChart.Panel1.AutoScroll = true;
            this.splitContainerTreeChart.Panel1.Controls.Add(this.splitContainerTrees);
            // 
            // splitContainerTreeChart.Panel2
            // 
            this.splitContainerTreeChart.Panel2.AutoScroll = true;
            this.splitContainerTreeChart.Panel2.Controls.Add(this.splitContainerTypeCurves);
            this.splitContainerTreeChart.Size = new System.Drawing.Size(945, 470);
            this.splitContainerTreeChart.SplitterDistance = 330;
            this.splitContainerTreeChart.SplitterWidth = 1;
            this.splitContainerTreeChart.TabIndex = 0;
            // 
            // splitContainerTrees
            // 
            this.splitContainerTrees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerTrees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTrees.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerTrees.IsSplitterFixed = true;
            this.splitContainerTrees.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTrees.Name = "splitContainerTrees";
            this.splitContainerTrees.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTrees.Panel1
            // 
            this.splitContainerTrees.Panel1.AutoScroll = true;
            this.splitContainerTrees.Panel1.Controls.Add(this.treeViewCurves);
            // 
            // splitContainerTrees.Panel2
            // 
            this.splitContainerTrees.Panel2.AutoScroll = true;
            this.splitContainerTrees.Panel2.Controls.Add(this.treeViewParameters);
            this.splitContainerTrees.Size = new System.Drawing.Size(330, 470);
            this.splitContainerTrees.SplitterDistance = 200;
            this.splitContainerTrees.SplitterWidth = 1;
            this.splitContainerTrees.TabIndex = 0;
            // 
            // treeViewCurves
            // 
            this.treeViewCurves.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewCurves.CheckBoxes = true;
            this.treeViewCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCurves.Location = new System.Drawing.Point(0, 0);
            this.treeViewCurves.Name = "treeViewCurves";
            this.treeViewCurves.Size = new System.Drawing.Size(328, 198);
            this.treeViewCurves.TabIndex = 0;
            this.treeViewCurves.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCurves_AfterCheck);
            // 
            // treeViewParameters
            // 
            this.treeViewParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewParameters.Location = new System.Drawing.Point(0, 0);
            this.treeViewParameters.Name = "treeViewParameters";
            this.treeViewParameters.Size = new System.Drawing.Size(328, 267);
            this.treeViewParameters.TabIndex = 0;
            // 
            // splitContainerTypeCurves
            // 
            this.splitContainerTypeCurves.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerTypeCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTypeCurves.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerTypeCurves.IsSplitterFixed = true;
            this.splitContainerTypeCurves.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTypeCurves.Name = "splitContainerTypeCurves";
            this.splitContainerTypeCurves.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerTypeCurves.Panel1
            // 
            this.splitContainerTypeCurves.Panel1.AutoScroll = true;
            this.splitContainerTypeCurves.Panel1.Controls.Add(this.toolStripCurveType);
            // 
            // splitContainerTypeCurves.Panel2
            // 
            this.splitContainerTypeCurves.Panel2.AutoScroll = true;
            this.splitContainerTypeCurves.Panel2.Controls.Add(this.teeChartCurve);
            this.splitContainerTypeCurves.Size = new System.Drawing.Size(614, 470);
            this.splitContainerTypeCurves.SplitterDistance = 30;
            this.splitContainerTypeCurves.SplitterWidth = 1;
            this.splitContainerTypeCurves.TabIndex = 0;
            // 
            // toolStripCurveType
            // 
            this.toolStripCurveType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripCurveType.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCurveType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelCurveType,
            this.toolStripSeparator1,
            this.toolStripComboBoxCurveType});
            this.toolStripCurveType.Location = new System.Drawing.Point(0, 0);
            this.toolStripCurveType.Name = "toolStripCurveType";
            this.toolStripCurveType.Size = new System.Drawing.Size(612, 28);
            this.toolStripCurveType.TabIndex = 0;
            this.toolStripCurveType.Text = "toolStrip1";
            // 
            // toolStripLabelCurveType
            // 
            this.toolStripLabelCurveType.AutoSize = false;
            this.toolStripLabelCurveType.Name = "toolStripLabelCurveType";
            this.toolStripLabelCurveType.Size = new System.Drawing.Size(150, 22);
            this.toolStripLabelCurveType.Text = "Curve type:";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripComboBoxCurveType
            // 
            this.toolStripComboBoxCurveType.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStripComboBoxCurveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxCurveType.Name = "toolStripComboBoxCurveType";
            this.toolStripComboBoxCurveType.Size = new System.Drawing.Size(400, 28);
            this.toolStripComboBoxCurveType.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxCurveType_SelectedIndexChanged);
            // 
            // teeChartCurve
            // 
            this.teeChartCurve.Aspect.ColorPaletteIndex = 4;
            this.teeChartCurve.Aspect.View3D = false;
            this.teeChartCurve.Aspect.ZOffset = 0D;
            this.teeChartCurve.Axes.Bottom.MaximumOffset = 5;
            this.teeChartCurve.Axes.Bottom.MinimumOffset = 5;
            this.teeChartCurve.Axes.Bottom.Title.Caption = "Numbers";
            this.teeChartCurve.Axes.Bottom.Title.Lines = new string[] {
        "Numbers"};
            this.teeChartCurve.Axes.Left.MaximumOffset = 5;
            this.teeChartCurve.Axes.Left.MinimumOffset = 5;
            this.teeChartCurve.Axes.Left.Title.Caption = "Values";
            this.teeChartCurve.Axes.Left.Title.Lines = new string[] {
        "Values"};
            this.teeChartCurve.Axes.Right.Visible = false;
            this.teeChartCurve.Cursor = System.Windows.Forms.Cursors.Default;
            this.teeChartCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teeChartCurve.Header.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.Raised;
            this.teeChartCurve.Header.Brush.Color = System.Drawing.Color.White;
            this.teeChartCurve.Header.Lines = new string[0];
            this.teeChartCurve.Header.Transparent = false;
            this.teeChartCurve.Legend.Alignment = Steema.TeeChart.LegendAlignments.Bottom;
            this.teeChartCurve.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.teeChartCurve.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.Plain;
            this.teeChartCurve.Location = new System.Drawing.Point(0, 0);
            this.teeChartCurve.Name = "teeChartCurve";
            this.teeChartCurve.Size = new System.Drawing.Size(612, 437);
            this.teeChartCurve.TabIndex = 2;
            // 
            // CurveComparison
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainerTreeChart);
            this.Name = "CurveComparison";
            this.Size = new System.Drawing.Size(945, 470);
            this.Load += new System.EventHandler(this.CurveComparison_Load);
            this.splitContainerTreeChart.Panel1.ResumeLayout(false);
            this.splitContainerTreeChart.Panel2.ResumeLayout(false);
            this.splitContainerTreeChart.ResumeLayout(false);
            this.splitContainerTrees.Panel1.ResumeLayout(false);
            this.splitContainerTrees.Panel2.ResumeLayout(false);
            this.splitContainerTrees.ResumeLayout(false);
            this.splitContainerTypeCurves.Panel1.ResumeLayout(false);
            this.splitContainerTypeCurves.Panel1.PerformLayout();
            this.splitContainerTypeCurves.Panel2.ResumeLayout(false);
            this.splitContainerTypeCurves.ResumeLayout(false);
            this.toolStripCurveType.ResumeLayout(false);
            this.toolStripCurveType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerTreeChart;
        private System.Windows.Forms.SplitContainer splitContainerTypeCurves;
        private System.Windows.Forms.TreeView treeViewCurves;
        private System.Windows.Forms.ToolStrip toolStripCurveType;
        private System.Windows.Forms.ToolStripLabel toolStripLabelCurveType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxCurveType;
        private Steema.TeeChart.TChart teeChartCurve;
        private System.Windows.Forms.SplitContainer splitContainerTrees;
        private System.Windows.Forms.TreeView treeViewParameters;
    }
}
