using System.Windows.Forms;

namespace STanalyser.Curves
{
    public partial class CurveDetails : UserControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Designer-generated; edit in the designer, since manual edits here get overwritten.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurveDetails));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerParameters = new System.Windows.Forms.SplitContainer();
            this.propertyGridParameters = new System.Windows.Forms.PropertyGrid();
            this.groupBoxResults = new System.Windows.Forms.GroupBox();
            this.checkBoxBreakawayAngle = new System.Windows.Forms.CheckBox();
            this.pictureBoxBreakawayAngle = new System.Windows.Forms.PictureBox();
            this.checkBoxBreakawayTorque = new System.Windows.Forms.CheckBox();
            this.pictureBoxBreakawayTorque = new System.Windows.Forms.PictureBox();
            this.checkBoxAnglePeak = new System.Windows.Forms.CheckBox();
            this.checkBoxTorquePeak = new System.Windows.Forms.CheckBox();
            this.pictureBoxAnglePeak = new System.Windows.Forms.PictureBox();
            this.pictureBoxTorquePeak = new System.Windows.Forms.PictureBox();
            this.checkBoxAngleResult = new System.Windows.Forms.CheckBox();
            this.checkBoxTorqueResult = new System.Windows.Forms.CheckBox();
            this.pictureBoxAngleResult = new System.Windows.Forms.PictureBox();
            this.pictureBoxTorqueResult = new System.Windows.Forms.PictureBox();
            this.groupBoxLimits = new System.Windows.Forms.GroupBox();
            this.checkBoxAngleMin = new System.Windows.Forms.CheckBox();
            this.checkBoxAngleTarget = new System.Windows.Forms.CheckBox();
            this.checkBoxAngleMax = new System.Windows.Forms.CheckBox();
            this.checkBoxTorqueMin = new System.Windows.Forms.CheckBox();
            this.checkBoxTorqueTarget = new System.Windows.Forms.CheckBox();
            this.checkBoxTorqueMax = new System.Windows.Forms.CheckBox();
            this.pictureBoxAngleMin = new System.Windows.Forms.PictureBox();
            this.pictureBoxAngleTarget = new System.Windows.Forms.PictureBox();
            this.pictureBoxAngleMax = new System.Windows.Forms.PictureBox();
            this.pictureBoxTorqueMin = new System.Windows.Forms.PictureBox();
            this.pictureBoxTorqueTarget = new System.Windows.Forms.PictureBox();
            this.pictureBoxTorqueMax = new System.Windows.Forms.PictureBox();
            this.groupBoxCurveType = new System.Windows.Forms.GroupBox();
            this.radioButtonTorqueAngleTime = new System.Windows.Forms.RadioButton();
            this.radioButtonTorqueAngle = new System.Windows.Forms.RadioButton();
            this.radioButtonAngleTime = new System.Windows.Forms.RadioButton();
            this.radioButtonTorqueTime = new System.Windows.Forms.RadioButton();
            this.pictureBoxTorqeAngleTime = new System.Windows.Forms.PictureBox();
            this.pictureBoxTorqueAngle = new System.Windows.Forms.PictureBox();
            this.pictureBoxAngleTime = new System.Windows.Forms.PictureBox();
            this.pictureBoxTorqueTime = new System.Windows.Forms.PictureBox();
            this.splitContainerChart = new System.Windows.Forms.SplitContainer();
            this.splitContainerCursor = new System.Windows.Forms.SplitContainer();
            this.buttonCursor = new System.Windows.Forms.Button();
            this.labelCursor = new System.Windows.Forms.Label();
            this.teeChartCurve = new Steema.TeeChart.TChart();
            this.lineTorqueTime = new Steema.TeeChart.Styles.Line();
            this.lineAngleTime = new Steema.TeeChart.Styles.Line();
            this.lineTorqueAngle = new Steema.TeeChart.Styles.Line();
            this.fastLineTorqueMax = new Steema.TeeChart.Styles.FastLine();
            this.fastLineTorqueTarget = new Steema.TeeChart.Styles.FastLine();
            this.fastLineTorqueMin = new Steema.TeeChart.Styles.FastLine();
            this.fastLineAngleMax = new Steema.TeeChart.Styles.FastLine();
            this.fastLineAngleTarget = new Steema.TeeChart.Styles.FastLine();
            this.fastLineAngleMin = new Steema.TeeChart.Styles.FastLine();
            this.pointsTorqueResult = new Steema.TeeChart.Styles.Points();
            this.pointsAngleResult = new Steema.TeeChart.Styles.Points();
            this.pointsTorquePeak = new Steema.TeeChart.Styles.Points();
            this.pointsAnglePeak = new Steema.TeeChart.Styles.Points();
            this.cursorTorqueTime = new Steema.TeeChart.Tools.CursorTool();
            this.cursorAngleTime = new Steema.TeeChart.Tools.CursorTool();
            this.cursorTorqueAngle = new Steema.TeeChart.Tools.CursorTool();
            this.cursorToolTorqueAngleTime = new Steema.TeeChart.Tools.CursorTool();
            this.pointsBreakawayTorque = new Steema.TeeChart.Styles.Points();
            this.pointsBreakawayAngle = new Steema.TeeChart.Styles.Points();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerParameters)).BeginInit();
            this.splitContainerParameters.Panel1.SuspendLayout();
            this.splitContainerParameters.Panel2.SuspendLayout();
            this.splitContainerParameters.SuspendLayout();
            this.groupBoxResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBreakawayAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBreakawayTorque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAnglePeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorquePeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueResult)).BeginInit();
            this.groupBoxLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueMax)).BeginInit();
            this.groupBoxCurveType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqeAngleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart)).BeginInit();
            this.splitContainerChart.Panel1.SuspendLayout();
            this.splitContainerChart.Panel2.SuspendLayout();
            this.splitContainerChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCursor)).BeginInit();
            this.splitContainerCursor.Panel1.SuspendLayout();
            this.splitContainerCursor.Panel2.SuspendLayout();
            this.splitContainerCursor.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.AutoScroll = true;
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerParameters);
            this.splitContainerMain.Panel2.AutoScroll = true;
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerChart);
            this.splitContainerMain.Size = new System.Drawing.Size(945, 550);
            this.splitContainerMain.SplitterDistance = 508;
            this.splitContainerMain.TabIndex = 0;
            // 
            // splitContainerParameters
            // 
            this.splitContainerParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerParameters.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerParameters.IsSplitterFixed = true;
            this.splitContainerParameters.Location = new System.Drawing.Point(0, 0);
            this.splitContainerParameters.Name = "splitContainerParameters";
            this.splitContainerParameters.Panel1.AutoScroll = true;
            this.splitContainerParameters.Panel1.Controls.Add(this.propertyGridParameters);
            this.splitContainerParameters.Panel2.AutoScroll = true;
            this.splitContainerParameters.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainerParameters.Panel2.Controls.Add(this.groupBoxResults);
            this.splitContainerParameters.Panel2.Controls.Add(this.groupBoxLimits);
            this.splitContainerParameters.Panel2.Controls.Add(this.groupBoxCurveType);
            this.splitContainerParameters.Size = new System.Drawing.Size(508, 550);
            this.splitContainerParameters.SplitterDistance = 255;
            this.splitContainerParameters.TabIndex = 0;
            // 
            // propertyGridParameters
            // 
            this.propertyGridParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridParameters.HelpVisible = false;
            this.propertyGridParameters.LineColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.propertyGridParameters.Location = new System.Drawing.Point(0, 0);
            this.propertyGridParameters.Name = "propertyGridParameters";
            this.propertyGridParameters.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGridParameters.Size = new System.Drawing.Size(253, 548);
            this.propertyGridParameters.TabIndex = 0;
            this.propertyGridParameters.ToolbarVisible = false;
            this.propertyGridParameters.ViewForeColor = System.Drawing.Color.DimGray;
            // 
            // groupBoxResults
            // 
            this.groupBoxResults.Controls.Add(this.checkBoxBreakawayAngle);
            this.groupBoxResults.Controls.Add(this.pictureBoxBreakawayAngle);
            this.groupBoxResults.Controls.Add(this.checkBoxBreakawayTorque);
            this.groupBoxResults.Controls.Add(this.pictureBoxBreakawayTorque);
            this.groupBoxResults.Controls.Add(this.checkBoxAnglePeak);
            this.groupBoxResults.Controls.Add(this.checkBoxTorquePeak);
            this.groupBoxResults.Controls.Add(this.pictureBoxAnglePeak);
            this.groupBoxResults.Controls.Add(this.pictureBoxTorquePeak);
            this.groupBoxResults.Controls.Add(this.checkBoxAngleResult);
            this.groupBoxResults.Controls.Add(this.checkBoxTorqueResult);
            this.groupBoxResults.Controls.Add(this.pictureBoxAngleResult);
            this.groupBoxResults.Controls.Add(this.pictureBoxTorqueResult);
            this.groupBoxResults.Location = new System.Drawing.Point(4, 335);
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.Size = new System.Drawing.Size(240, 210);
            this.groupBoxResults.TabIndex = 2;
            this.groupBoxResults.TabStop = false;
            this.groupBoxResults.Text = "Results";
            // 
            // checkBoxBreakawayAngle
            // 
            this.checkBoxBreakawayAngle.AutoSize = true;
            this.checkBoxBreakawayAngle.Location = new System.Drawing.Point(34, 152);
            this.checkBoxBreakawayAngle.Name = "checkBoxBreakawayAngle";
            this.checkBoxBreakawayAngle.Size = new System.Drawing.Size(108, 17);
            this.checkBoxBreakawayAngle.TabIndex = 23;
            this.checkBoxBreakawayAngle.Text = "Breakaway angle";
            this.checkBoxBreakawayAngle.UseVisualStyleBackColor = true;
            this.checkBoxBreakawayAngle.CheckedChanged += new System.EventHandler(this.checkBoxBreakawayAngle_CheckedChanged);
            // 
            // pictureBoxBreakawayAngle
            // 
            this.pictureBoxBreakawayAngle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBreakawayAngle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBreakawayAngle.Image")));
            this.pictureBoxBreakawayAngle.Location = new System.Drawing.Point(7, 152);
            this.pictureBoxBreakawayAngle.Name = "pictureBoxBreakawayAngle";
            this.pictureBoxBreakawayAngle.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxBreakawayAngle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBreakawayAngle.TabIndex = 22;
            this.pictureBoxBreakawayAngle.TabStop = false;
            // 
            // checkBoxBreakawayTorque
            // 
            this.checkBoxBreakawayTorque.AutoSize = true;
            this.checkBoxBreakawayTorque.Location = new System.Drawing.Point(34, 75);
            this.checkBoxBreakawayTorque.Name = "checkBoxBreakawayTorque";
            this.checkBoxBreakawayTorque.Size = new System.Drawing.Size(112, 17);
            this.checkBoxBreakawayTorque.TabIndex = 21;
            this.checkBoxBreakawayTorque.Text = "Breakaway torque";
            this.checkBoxBreakawayTorque.UseVisualStyleBackColor = true;
            this.checkBoxBreakawayTorque.CheckedChanged += new System.EventHandler(this.checkBoxBreakawayTorque_CheckedChanged);
            // 
            // pictureBoxBreakawayTorque
            // 
            this.pictureBoxBreakawayTorque.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBreakawayTorque.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBreakawayTorque.Image")));
            this.pictureBoxBreakawayTorque.Location = new System.Drawing.Point(7, 75);
            this.pictureBoxBreakawayTorque.Name = "pictureBoxBreakawayTorque";
            this.pictureBoxBreakawayTorque.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxBreakawayTorque.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBreakawayTorque.TabIndex = 20;
            this.pictureBoxBreakawayTorque.TabStop = false;
            // 
            // checkBoxAnglePeak
            // 
            this.checkBoxAnglePeak.AutoSize = true;
            this.checkBoxAnglePeak.Location = new System.Drawing.Point(34, 126);
            this.checkBoxAnglePeak.Name = "checkBoxAnglePeak";
            this.checkBoxAnglePeak.Size = new System.Drawing.Size(80, 17);
            this.checkBoxAnglePeak.TabIndex = 19;
            this.checkBoxAnglePeak.Text = "Angle peak";
            this.checkBoxAnglePeak.UseVisualStyleBackColor = true;
            this.checkBoxAnglePeak.CheckedChanged += new System.EventHandler(this.checkBoxAnglePeak_CheckedChanged);
            // 
            // checkBoxTorquePeak
            // 
            this.checkBoxTorquePeak.AutoSize = true;
            this.checkBoxTorquePeak.Location = new System.Drawing.Point(34, 49);
            this.checkBoxTorquePeak.Name = "checkBoxTorquePeak";
            this.checkBoxTorquePeak.Size = new System.Drawing.Size(87, 17);
            this.checkBoxTorquePeak.TabIndex = 18;
            this.checkBoxTorquePeak.Text = "Torque peak";
            this.checkBoxTorquePeak.UseVisualStyleBackColor = true;
            this.checkBoxTorquePeak.CheckedChanged += new System.EventHandler(this.checkBoxTorquePeak_CheckedChanged);
            // 
            // pictureBoxAnglePeak
            // 
            this.pictureBoxAnglePeak.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAnglePeak.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAnglePeak.Image")));
            this.pictureBoxAnglePeak.Location = new System.Drawing.Point(7, 125);
            this.pictureBoxAnglePeak.Name = "pictureBoxAnglePeak";
            this.pictureBoxAnglePeak.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxAnglePeak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAnglePeak.TabIndex = 17;
            this.pictureBoxAnglePeak.TabStop = false;
            // 
            // pictureBoxTorquePeak
            // 
            this.pictureBoxTorquePeak.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTorquePeak.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTorquePeak.Image")));
            this.pictureBoxTorquePeak.Location = new System.Drawing.Point(7, 99);
            this.pictureBoxTorquePeak.Name = "pictureBoxTorquePeak";
            this.pictureBoxTorquePeak.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxTorquePeak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTorquePeak.TabIndex = 16;
            this.pictureBoxTorquePeak.TabStop = false;
            // 
            // checkBoxAngleResult
            // 
            this.checkBoxAngleResult.AutoSize = true;
            this.checkBoxAngleResult.Location = new System.Drawing.Point(34, 100);
            this.checkBoxAngleResult.Name = "checkBoxAngleResult";
            this.checkBoxAngleResult.Size = new System.Drawing.Size(81, 17);
            this.checkBoxAngleResult.TabIndex = 15;
            this.checkBoxAngleResult.Text = "Angle result";
            this.checkBoxAngleResult.UseVisualStyleBackColor = true;
            this.checkBoxAngleResult.CheckedChanged += new System.EventHandler(this.checkBoxAngleResult_CheckedChanged);
            // 
            // checkBoxTorqueResult
            // 
            this.checkBoxTorqueResult.AutoSize = true;
            this.checkBoxTorqueResult.Location = new System.Drawing.Point(34, 23);
            this.checkBoxTorqueResult.Name = "checkBoxTorqueResult";
            this.checkBoxTorqueResult.Size = new System.Drawing.Size(88, 17);
            this.checkBoxTorqueResult.TabIndex = 14;
            this.checkBoxTorqueResult.Text = "Torque result";
            this.checkBoxTorqueResult.UseVisualStyleBackColor = true;
            this.checkBoxTorqueResult.CheckedChanged += new System.EventHandler(this.checkBoxTorqueResult_CheckedChanged);
            // 
            // pictureBoxAngleResult
            // 
            this.pictureBoxAngleResult.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAngleResult.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAngleResult.Image")));
            this.pictureBoxAngleResult.Location = new System.Drawing.Point(7, 49);
            this.pictureBoxAngleResult.Name = "pictureBoxAngleResult";
            this.pictureBoxAngleResult.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxAngleResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAngleResult.TabIndex = 7;
            this.pictureBoxAngleResult.TabStop = false;
            // 
            // pictureBoxTorqueResult
            // 
            this.pictureBoxTorqueResult.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTorqueResult.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTorqueResult.Image")));
            this.pictureBoxTorqueResult.Location = new System.Drawing.Point(7, 23);
            this.pictureBoxTorqueResult.Name = "pictureBoxTorqueResult";
            this.pictureBoxTorqueResult.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxTorqueResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTorqueResult.TabIndex = 6;
            this.pictureBoxTorqueResult.TabStop = false;
            // 
            // groupBoxLimits
            // 
            this.groupBoxLimits.Controls.Add(this.checkBoxAngleMin);
            this.groupBoxLimits.Controls.Add(this.checkBoxAngleTarget);
            this.groupBoxLimits.Controls.Add(this.checkBoxAngleMax);
            this.groupBoxLimits.Controls.Add(this.checkBoxTorqueMin);
            this.groupBoxLimits.Controls.Add(this.checkBoxTorqueTarget);
            this.groupBoxLimits.Controls.Add(this.checkBoxTorqueMax);
            this.groupBoxLimits.Controls.Add(this.pictureBoxAngleMin);
            this.groupBoxLimits.Controls.Add(this.pictureBoxAngleTarget);
            this.groupBoxLimits.Controls.Add(this.pictureBoxAngleMax);
            this.groupBoxLimits.Controls.Add(this.pictureBoxTorqueMin);
            this.groupBoxLimits.Controls.Add(this.pictureBoxTorqueTarget);
            this.groupBoxLimits.Controls.Add(this.pictureBoxTorqueMax);
            this.groupBoxLimits.Location = new System.Drawing.Point(4, 150);
            this.groupBoxLimits.Name = "groupBoxLimits";
            this.groupBoxLimits.Size = new System.Drawing.Size(240, 179);
            this.groupBoxLimits.TabIndex = 1;
            this.groupBoxLimits.TabStop = false;
            this.groupBoxLimits.Text = "Limits";
            // 
            // checkBoxAngleMin
            // 
            this.checkBoxAngleMin.AutoSize = true;
            this.checkBoxAngleMin.Location = new System.Drawing.Point(34, 151);
            this.checkBoxAngleMin.Name = "checkBoxAngleMin";
            this.checkBoxAngleMin.Size = new System.Drawing.Size(72, 17);
            this.checkBoxAngleMin.TabIndex = 15;
            this.checkBoxAngleMin.Text = "Angle min";
            this.checkBoxAngleMin.UseVisualStyleBackColor = true;
            this.checkBoxAngleMin.CheckedChanged += new System.EventHandler(this.checkBoxAngleMin_CheckedChanged);
            // 
            // checkBoxAngleTarget
            // 
            this.checkBoxAngleTarget.AutoSize = true;
            this.checkBoxAngleTarget.Location = new System.Drawing.Point(34, 125);
            this.checkBoxAngleTarget.Name = "checkBoxAngleTarget";
            this.checkBoxAngleTarget.Size = new System.Drawing.Size(83, 17);
            this.checkBoxAngleTarget.TabIndex = 14;
            this.checkBoxAngleTarget.Text = "Angle target";
            this.checkBoxAngleTarget.UseVisualStyleBackColor = true;
            this.checkBoxAngleTarget.CheckedChanged += new System.EventHandler(this.checkBoxAngleTarget_CheckedChanged);
            // 
            // checkBoxAngleMax
            // 
            this.checkBoxAngleMax.AutoSize = true;
            this.checkBoxAngleMax.Location = new System.Drawing.Point(34, 100);
            this.checkBoxAngleMax.Name = "checkBoxAngleMax";
            this.checkBoxAngleMax.Size = new System.Drawing.Size(75, 17);
            this.checkBoxAngleMax.TabIndex = 13;
            this.checkBoxAngleMax.Text = "Angle max";
            this.checkBoxAngleMax.UseVisualStyleBackColor = true;
            this.checkBoxAngleMax.CheckedChanged += new System.EventHandler(this.checkBoxAngleMax_CheckedChanged);
            // 
            // checkBoxTorqueMin
            // 
            this.checkBoxTorqueMin.AutoSize = true;
            this.checkBoxTorqueMin.Location = new System.Drawing.Point(34, 74);
            this.checkBoxTorqueMin.Name = "checkBoxTorqueMin";
            this.checkBoxTorqueMin.Size = new System.Drawing.Size(79, 17);
            this.checkBoxTorqueMin.TabIndex = 12;
            this.checkBoxTorqueMin.Text = "Torque min";
            this.checkBoxTorqueMin.UseVisualStyleBackColor = true;
            this.checkBoxTorqueMin.CheckedChanged += new System.EventHandler(this.checkBoxTorqueMin_CheckedChanged);
            // 
            // checkBoxTorqueTarget
            // 
            this.checkBoxTorqueTarget.AutoSize = true;
            this.checkBoxTorqueTarget.Location = new System.Drawing.Point(34, 48);
            this.checkBoxTorqueTarget.Name = "checkBoxTorqueTarget";
            this.checkBoxTorqueTarget.Size = new System.Drawing.Size(90, 17);
            this.checkBoxTorqueTarget.TabIndex = 11;
            this.checkBoxTorqueTarget.Text = "Torque target";
            this.checkBoxTorqueTarget.UseVisualStyleBackColor = true;
            this.checkBoxTorqueTarget.CheckedChanged += new System.EventHandler(this.checkBoxTorqueTarget_CheckedChanged);
            // 
            // checkBoxTorqueMax
            // 
            this.checkBoxTorqueMax.AutoSize = true;
            this.checkBoxTorqueMax.Location = new System.Drawing.Point(34, 21);
            this.checkBoxTorqueMax.Name = "checkBoxTorqueMax";
            this.checkBoxTorqueMax.Size = new System.Drawing.Size(82, 17);
            this.checkBoxTorqueMax.TabIndex = 10;
            this.checkBoxTorqueMax.Text = "Torque max";
            this.checkBoxTorqueMax.UseVisualStyleBackColor = true;
            this.checkBoxTorqueMax.CheckedChanged += new System.EventHandler(this.checkBoxTorqueMax_CheckedChanged);
            // 
            // pictureBoxAngleMin
            // 
            this.pictureBoxAngleMin.BackColor = System.Drawing.Color.Sienna;
            this.pictureBoxAngleMin.Location = new System.Drawing.Point(7, 155);
            this.pictureBoxAngleMin.Name = "pictureBoxAngleMin";
            this.pictureBoxAngleMin.Size = new System.Drawing.Size(20, 5);
            this.pictureBoxAngleMin.TabIndex = 9;
            this.pictureBoxAngleMin.TabStop = false;
            // 
            // pictureBoxAngleTarget
            // 
            this.pictureBoxAngleTarget.BackColor = System.Drawing.Color.Yellow;
            this.pictureBoxAngleTarget.Location = new System.Drawing.Point(7, 129);
            this.pictureBoxAngleTarget.Name = "pictureBoxAngleTarget";
            this.pictureBoxAngleTarget.Size = new System.Drawing.Size(20, 5);
            this.pictureBoxAngleTarget.TabIndex = 8;
            this.pictureBoxAngleTarget.TabStop = false;
            // 
            // pictureBoxAngleMax
            // 
            this.pictureBoxAngleMax.BackColor = System.Drawing.Color.Sienna;
            this.pictureBoxAngleMax.Location = new System.Drawing.Point(7, 104);
            this.pictureBoxAngleMax.Name = "pictureBoxAngleMax";
            this.pictureBoxAngleMax.Size = new System.Drawing.Size(20, 5);
            this.pictureBoxAngleMax.TabIndex = 7;
            this.pictureBoxAngleMax.TabStop = false;
            // 
            // pictureBoxTorqueMin
            // 
            this.pictureBoxTorqueMin.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBoxTorqueMin.Location = new System.Drawing.Point(7, 77);
            this.pictureBoxTorqueMin.Name = "pictureBoxTorqueMin";
            this.pictureBoxTorqueMin.Size = new System.Drawing.Size(20, 5);
            this.pictureBoxTorqueMin.TabIndex = 6;
            this.pictureBoxTorqueMin.TabStop = false;
            // 
            // pictureBoxTorqueTarget
            // 
            this.pictureBoxTorqueTarget.BackColor = System.Drawing.Color.Aqua;
            this.pictureBoxTorqueTarget.Location = new System.Drawing.Point(7, 52);
            this.pictureBoxTorqueTarget.Name = "pictureBoxTorqueTarget";
            this.pictureBoxTorqueTarget.Size = new System.Drawing.Size(20, 5);
            this.pictureBoxTorqueTarget.TabIndex = 5;
            this.pictureBoxTorqueTarget.TabStop = false;
            // 
            // pictureBoxTorqueMax
            // 
            this.pictureBoxTorqueMax.BackColor = System.Drawing.Color.DodgerBlue;
            this.pictureBoxTorqueMax.Location = new System.Drawing.Point(7, 25);
            this.pictureBoxTorqueMax.Name = "pictureBoxTorqueMax";
            this.pictureBoxTorqueMax.Size = new System.Drawing.Size(20, 5);
            this.pictureBoxTorqueMax.TabIndex = 4;
            this.pictureBoxTorqueMax.TabStop = false;
            // 
            // groupBoxCurveType
            // 
            this.groupBoxCurveType.Controls.Add(this.radioButtonTorqueAngleTime);
            this.groupBoxCurveType.Controls.Add(this.radioButtonTorqueAngle);
            this.groupBoxCurveType.Controls.Add(this.radioButtonAngleTime);
            this.groupBoxCurveType.Controls.Add(this.radioButtonTorqueTime);
            this.groupBoxCurveType.Controls.Add(this.pictureBoxTorqeAngleTime);
            this.groupBoxCurveType.Controls.Add(this.pictureBoxTorqueAngle);
            this.groupBoxCurveType.Controls.Add(this.pictureBoxAngleTime);
            this.groupBoxCurveType.Controls.Add(this.pictureBoxTorqueTime);
            this.groupBoxCurveType.Location = new System.Drawing.Point(4, 5);
            this.groupBoxCurveType.Name = "groupBoxCurveType";
            this.groupBoxCurveType.Size = new System.Drawing.Size(240, 139);
            this.groupBoxCurveType.TabIndex = 0;
            this.groupBoxCurveType.TabStop = false;
            this.groupBoxCurveType.Text = "Curve type";
            // 
            // radioButtonTorqueAngleTime
            // 
            this.radioButtonTorqueAngleTime.Location = new System.Drawing.Point(34, 95);
            this.radioButtonTorqueAngleTime.Name = "radioButtonTorqueAngleTime";
            this.radioButtonTorqueAngleTime.Size = new System.Drawing.Size(198, 40);
            this.radioButtonTorqueAngleTime.TabIndex = 7;
            this.radioButtonTorqueAngleTime.TabStop = true;
            this.radioButtonTorqueAngleTime.Text = "Torque/Angle && Time (Nm/Deg°/ms)";
            this.radioButtonTorqueAngleTime.UseVisualStyleBackColor = true;
            this.radioButtonTorqueAngleTime.CheckedChanged += new System.EventHandler(this.radioButtonTorqueAngleTime_CheckedChanged);
            // 
            // radioButtonTorqueAngle
            // 
            this.radioButtonTorqueAngle.AutoSize = true;
            this.radioButtonTorqueAngle.Location = new System.Drawing.Point(34, 73);
            this.radioButtonTorqueAngle.Name = "radioButtonTorqueAngle";
            this.radioButtonTorqueAngle.Size = new System.Drawing.Size(152, 17);
            this.radioButtonTorqueAngle.TabIndex = 6;
            this.radioButtonTorqueAngle.TabStop = true;
            this.radioButtonTorqueAngle.Text = "Torque && Angle (Nm/Deg°)";
            this.radioButtonTorqueAngle.UseVisualStyleBackColor = true;
            this.radioButtonTorqueAngle.CheckedChanged += new System.EventHandler(this.radioButtonTorqueAngle_CheckedChanged);
            // 
            // radioButtonAngleTime
            // 
            this.radioButtonAngleTime.AutoSize = true;
            this.radioButtonAngleTime.Location = new System.Drawing.Point(34, 47);
            this.radioButtonAngleTime.Name = "radioButtonAngleTime";
            this.radioButtonAngleTime.Size = new System.Drawing.Size(103, 17);
            this.radioButtonAngleTime.TabIndex = 5;
            this.radioButtonAngleTime.TabStop = true;
            this.radioButtonAngleTime.Text = "Angle (Deg°/ms)";
            this.radioButtonAngleTime.UseVisualStyleBackColor = true;
            this.radioButtonAngleTime.CheckedChanged += new System.EventHandler(this.radioButtonAngleTime_CheckedChanged);
            // 
            // radioButtonTorqueTime
            // 
            this.radioButtonTorqueTime.AutoSize = true;
            this.radioButtonTorqueTime.Location = new System.Drawing.Point(34, 20);
            this.radioButtonTorqueTime.Name = "radioButtonTorqueTime";
            this.radioButtonTorqueTime.Size = new System.Drawing.Size(102, 17);
            this.radioButtonTorqueTime.TabIndex = 4;
            this.radioButtonTorqueTime.TabStop = true;
            this.radioButtonTorqueTime.Text = "Torque (Nm/ms)";
            this.radioButtonTorqueTime.UseVisualStyleBackColor = true;
            this.radioButtonTorqueTime.CheckedChanged += new System.EventHandler(this.radioButtonTorqueTime_CheckedChanged);
            // 
            // pictureBoxTorqeAngleTime
            // 
            this.pictureBoxTorqeAngleTime.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTorqeAngleTime.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTorqeAngleTime.Image")));
            this.pictureBoxTorqeAngleTime.Location = new System.Drawing.Point(7, 105);
            this.pictureBoxTorqeAngleTime.Name = "pictureBoxTorqeAngleTime";
            this.pictureBoxTorqeAngleTime.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxTorqeAngleTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTorqeAngleTime.TabIndex = 3;
            this.pictureBoxTorqeAngleTime.TabStop = false;
            // 
            // pictureBoxTorqueAngle
            // 
            this.pictureBoxTorqueAngle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTorqueAngle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTorqueAngle.Image")));
            this.pictureBoxTorqueAngle.Location = new System.Drawing.Point(7, 72);
            this.pictureBoxTorqueAngle.Name = "pictureBoxTorqueAngle";
            this.pictureBoxTorqueAngle.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxTorqueAngle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTorqueAngle.TabIndex = 2;
            this.pictureBoxTorqueAngle.TabStop = false;
            // 
            // pictureBoxAngleTime
            // 
            this.pictureBoxAngleTime.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAngleTime.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAngleTime.Image")));
            this.pictureBoxAngleTime.Location = new System.Drawing.Point(7, 46);
            this.pictureBoxAngleTime.Name = "pictureBoxAngleTime";
            this.pictureBoxAngleTime.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxAngleTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxAngleTime.TabIndex = 1;
            this.pictureBoxAngleTime.TabStop = false;
            // 
            // pictureBoxTorqueTime
            // 
            this.pictureBoxTorqueTime.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTorqueTime.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxTorqueTime.Image")));
            this.pictureBoxTorqueTime.Location = new System.Drawing.Point(7, 19);
            this.pictureBoxTorqueTime.Name = "pictureBoxTorqueTime";
            this.pictureBoxTorqueTime.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxTorqueTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxTorqueTime.TabIndex = 0;
            this.pictureBoxTorqueTime.TabStop = false;
            // 
            // splitContainerChart
            // 
            this.splitContainerChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerChart.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerChart.IsSplitterFixed = true;
            this.splitContainerChart.Location = new System.Drawing.Point(0, 0);
            this.splitContainerChart.Name = "splitContainerChart";
            this.splitContainerChart.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerChart.Panel1.AutoScroll = true;
            this.splitContainerChart.Panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainerChart.Panel1.Controls.Add(this.splitContainerCursor);
            this.splitContainerChart.Panel2.AutoScroll = true;
            this.splitContainerChart.Panel2.Controls.Add(this.teeChartCurve);
            this.splitContainerChart.Size = new System.Drawing.Size(433, 550);
            this.splitContainerChart.SplitterDistance = 29;
            this.splitContainerChart.TabIndex = 2;
            // 
            // splitContainerCursor
            // 
            this.splitContainerCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCursor.IsSplitterFixed = true;
            this.splitContainerCursor.Location = new System.Drawing.Point(0, 0);
            this.splitContainerCursor.Name = "splitContainerCursor";
            this.splitContainerCursor.Panel1.Controls.Add(this.buttonCursor);
            this.splitContainerCursor.Panel2.Controls.Add(this.labelCursor);
            this.splitContainerCursor.Size = new System.Drawing.Size(431, 27);
            this.splitContainerCursor.SplitterDistance = 142;
            this.splitContainerCursor.TabIndex = 0;
            // 
            // buttonCursor
            // 
            this.buttonCursor.AutoSize = true;
            this.buttonCursor.BackColor = System.Drawing.Color.White;
            this.buttonCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCursor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCursor.Location = new System.Drawing.Point(0, 0);
            this.buttonCursor.Name = "buttonCursor";
            this.buttonCursor.Size = new System.Drawing.Size(142, 27);
            this.buttonCursor.TabIndex = 0;
            this.buttonCursor.Text = "Show cursor";
            this.buttonCursor.UseVisualStyleBackColor = false;
            this.buttonCursor.Click += new System.EventHandler(this.buttonCursor_Click);
            // 
            // labelCursor
            // 
            this.labelCursor.BackColor = System.Drawing.Color.Transparent;
            this.labelCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCursor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCursor.ForeColor = System.Drawing.Color.Black;
            this.labelCursor.Location = new System.Drawing.Point(0, 0);
            this.labelCursor.Name = "labelCursor";
            this.labelCursor.Size = new System.Drawing.Size(285, 27);
            this.labelCursor.TabIndex = 1;
            this.labelCursor.Text = "Cursor values ...";
            this.labelCursor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // teeChartCurve
            // 
            this.teeChartCurve.Aspect.ColorPaletteIndex = 4;
            this.teeChartCurve.Aspect.View3D = false;
            this.teeChartCurve.Aspect.ZOffset = 0D;
            this.teeChartCurve.Axes.Bottom.MaximumOffset = 5;
            this.teeChartCurve.Axes.Bottom.MinimumOffset = 5;
            this.teeChartCurve.Axes.Bottom.Title.Caption = "Numbers";
            this.teeChartCurve.Axes.Bottom.Title.Lines = new string[] { "Numbers" };
            this.teeChartCurve.Axes.Left.MaximumOffset = 5;
            this.teeChartCurve.Axes.Left.MinimumOffset = 5;
            this.teeChartCurve.Axes.Left.Title.Caption = "Values";
            this.teeChartCurve.Axes.Left.Title.Lines = new string[] { "Values" };
            this.teeChartCurve.Axes.Right.Visible = false;
            this.teeChartCurve.Cursor = System.Windows.Forms.Cursors.Default;
            this.teeChartCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teeChartCurve.Header.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.Lowered;
            this.teeChartCurve.Header.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.teeChartCurve.Header.Lines = new string[0];
            this.teeChartCurve.Header.Transparent = false;
            this.teeChartCurve.Legend.Alignment = Steema.TeeChart.LegendAlignments.Bottom;
            this.teeChartCurve.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.teeChartCurve.Legend.TextStyle = Steema.TeeChart.LegendTextStyles.Plain;
            this.teeChartCurve.Legend.Visible = false;
            this.teeChartCurve.Location = new System.Drawing.Point(0, 0);
            this.teeChartCurve.Name = "teeChartCurve";
            this.teeChartCurve.Series.Add(this.lineTorqueTime);
            this.teeChartCurve.Series.Add(this.lineAngleTime);
            this.teeChartCurve.Series.Add(this.lineTorqueAngle);
            this.teeChartCurve.Series.Add(this.fastLineTorqueMax);
            this.teeChartCurve.Series.Add(this.fastLineTorqueTarget);
            this.teeChartCurve.Series.Add(this.fastLineTorqueMin);
            this.teeChartCurve.Series.Add(this.fastLineAngleMax);
            this.teeChartCurve.Series.Add(this.fastLineAngleTarget);
            this.teeChartCurve.Series.Add(this.fastLineAngleMin);
            this.teeChartCurve.Series.Add(this.pointsTorqueResult);
            this.teeChartCurve.Series.Add(this.pointsAngleResult);
            this.teeChartCurve.Series.Add(this.pointsTorquePeak);
            this.teeChartCurve.Series.Add(this.pointsAnglePeak);
            this.teeChartCurve.Size = new System.Drawing.Size(431, 515);
            this.teeChartCurve.TabIndex = 1;
            this.teeChartCurve.Tools.Add(this.cursorTorqueTime);
            this.teeChartCurve.Tools.Add(this.cursorAngleTime);
            this.teeChartCurve.Tools.Add(this.cursorTorqueAngle);
            this.teeChartCurve.Tools.Add(this.cursorToolTorqueAngleTime);
            // 
            // lineTorqueTime
            // 
            this.lineTorqueTime.Brush.Color = System.Drawing.Color.RoyalBlue;
            this.lineTorqueTime.Color = System.Drawing.Color.RoyalBlue;
            this.lineTorqueTime.ColorEach = false;
            this.lineTorqueTime.LinePen.Color = System.Drawing.Color.RoyalBlue;
            this.lineTorqueTime.LinePen.Width = 2;
            this.lineTorqueTime.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.lineTorqueTime.Marks.Callout.ArrowHeadSize = 8;
            this.lineTorqueTime.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.lineTorqueTime.Marks.Callout.Distance = 0;
            this.lineTorqueTime.Marks.Callout.Draw3D = false;
            this.lineTorqueTime.Marks.Callout.Length = 10;
            this.lineTorqueTime.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.lineTorqueTime.Marks.Callout.Visible = false;
            this.lineTorqueTime.Pointer.Brush.Gradient.Transparency = 100;
            this.lineTorqueTime.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.lineTorqueTime.Title = "TorqueTime";
            this.lineTorqueTime.XValues.DataMember = "X";
            this.lineTorqueTime.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.lineTorqueTime.YValues.DataMember = "Y";
            // 
            // lineAngleTime
            // 
            this.lineAngleTime.Brush.Color = System.Drawing.Color.Goldenrod;
            this.lineAngleTime.Color = System.Drawing.Color.Goldenrod;
            this.lineAngleTime.ColorEach = false;
            this.lineAngleTime.LinePen.Color = System.Drawing.Color.Goldenrod;
            this.lineAngleTime.LinePen.Width = 2;
            this.lineAngleTime.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.lineAngleTime.Marks.Callout.ArrowHeadSize = 8;
            this.lineAngleTime.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.lineAngleTime.Marks.Callout.Distance = 0;
            this.lineAngleTime.Marks.Callout.Draw3D = false;
            this.lineAngleTime.Marks.Callout.Length = 10;
            this.lineAngleTime.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.lineAngleTime.Marks.Callout.Visible = false;
            this.lineAngleTime.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.lineAngleTime.Title = "AngleTime";
            this.lineAngleTime.XValues.DataMember = "X";
            this.lineAngleTime.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.lineAngleTime.YValues.DataMember = "Y";
            // 
            // lineTorqueAngle
            // 
            this.lineTorqueAngle.Brush.Color = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lineTorqueAngle.Color = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lineTorqueAngle.ColorEach = false;
            this.lineTorqueAngle.LinePen.Color = System.Drawing.Color.FromArgb(0, 192, 0);
            this.lineTorqueAngle.LinePen.Width = 2;
            this.lineTorqueAngle.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.lineTorqueAngle.Marks.Callout.ArrowHeadSize = 8;
            this.lineTorqueAngle.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.lineTorqueAngle.Marks.Callout.Distance = 0;
            this.lineTorqueAngle.Marks.Callout.Draw3D = false;
            this.lineTorqueAngle.Marks.Callout.Length = 10;
            this.lineTorqueAngle.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.lineTorqueAngle.Marks.Callout.Visible = false;
            this.lineTorqueAngle.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.lineTorqueAngle.Title = "TorqueAngle";
            this.lineTorqueAngle.XValues.DataMember = "X";
            this.lineTorqueAngle.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.lineTorqueAngle.YValues.DataMember = "Y";
            // 
            // fastLineTorqueMax
            // 
            this.fastLineTorqueMax.Color = System.Drawing.Color.DodgerBlue;
            this.fastLineTorqueMax.ColorEach = false;
            this.fastLineTorqueMax.LinePen.Color = System.Drawing.Color.DodgerBlue;
            this.fastLineTorqueMax.LinePen.Width = 2;
            this.fastLineTorqueMax.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.fastLineTorqueMax.Marks.Callout.ArrowHeadSize = 8;
            this.fastLineTorqueMax.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.fastLineTorqueMax.Marks.Callout.Distance = 0;
            this.fastLineTorqueMax.Marks.Callout.Draw3D = false;
            this.fastLineTorqueMax.Marks.Callout.Length = 10;
            this.fastLineTorqueMax.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.fastLineTorqueMax.Marks.Callout.Visible = false;
            this.fastLineTorqueMax.Marks.Clip = true;
            this.fastLineTorqueMax.Marks.Font.Brush.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            this.fastLineTorqueMax.Marks.Style = Steema.TeeChart.Styles.MarksStyles.SeriesTitle;
            this.fastLineTorqueMax.Title = "TorqueMax";
            this.fastLineTorqueMax.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Ignore;
            this.fastLineTorqueMax.XValues.DataMember = "X";
            this.fastLineTorqueMax.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.fastLineTorqueMax.YValues.DataMember = "Y";
            // 
            // fastLineTorqueTarget
            // 
            this.fastLineTorqueTarget.Color = System.Drawing.Color.Aqua;
            this.fastLineTorqueTarget.ColorEach = false;
            this.fastLineTorqueTarget.LinePen.Color = System.Drawing.Color.Aqua;
            this.fastLineTorqueTarget.LinePen.Width = 2;
            this.fastLineTorqueTarget.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.fastLineTorqueTarget.Marks.Callout.ArrowHeadSize = 8;
            this.fastLineTorqueTarget.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.fastLineTorqueTarget.Marks.Callout.Distance = 0;
            this.fastLineTorqueTarget.Marks.Callout.Draw3D = false;
            this.fastLineTorqueTarget.Marks.Callout.Length = 10;
            this.fastLineTorqueTarget.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.fastLineTorqueTarget.Marks.Callout.Visible = false;
            this.fastLineTorqueTarget.Title = "TorqueTarget";
            this.fastLineTorqueTarget.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Ignore;
            this.fastLineTorqueTarget.XValues.DataMember = "X";
            this.fastLineTorqueTarget.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.fastLineTorqueTarget.YValues.DataMember = "Y";
            // 
            // fastLineTorqueMin
            // 
            this.fastLineTorqueMin.Color = System.Drawing.Color.DodgerBlue;
            this.fastLineTorqueMin.ColorEach = false;
            this.fastLineTorqueMin.LinePen.Color = System.Drawing.Color.DodgerBlue;
            this.fastLineTorqueMin.LinePen.Width = 2;
            this.fastLineTorqueMin.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.fastLineTorqueMin.Marks.Callout.ArrowHeadSize = 8;
            this.fastLineTorqueMin.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.fastLineTorqueMin.Marks.Callout.Distance = 0;
            this.fastLineTorqueMin.Marks.Callout.Draw3D = false;
            this.fastLineTorqueMin.Marks.Callout.Length = 10;
            this.fastLineTorqueMin.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.fastLineTorqueMin.Marks.Callout.Visible = false;
            this.fastLineTorqueMin.Title = "TorqueMin";
            this.fastLineTorqueMin.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Ignore;
            this.fastLineTorqueMin.XValues.DataMember = "X";
            this.fastLineTorqueMin.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.fastLineTorqueMin.YValues.DataMember = "Y";
            // 
            // fastLineAngleMax
            // 
            this.fastLineAngleMax.Color = System.Drawing.Color.Sienna;
            this.fastLineAngleMax.ColorEach = false;
            this.fastLineAngleMax.LinePen.Color = System.Drawing.Color.Sienna;
            this.fastLineAngleMax.LinePen.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            this.fastLineAngleMax.LinePen.Width = 3;
            this.fastLineAngleMax.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.fastLineAngleMax.Marks.Callout.ArrowHeadSize = 8;
            this.fastLineAngleMax.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.fastLineAngleMax.Marks.Callout.Distance = 0;
            this.fastLineAngleMax.Marks.Callout.Draw3D = false;
            this.fastLineAngleMax.Marks.Callout.Length = 10;
            this.fastLineAngleMax.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.fastLineAngleMax.Marks.Callout.Visible = false;
            this.fastLineAngleMax.Title = "AngleMax";
            this.fastLineAngleMax.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Ignore;
            this.fastLineAngleMax.XValues.DataMember = "X";
            this.fastLineAngleMax.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.fastLineAngleMax.YValues.DataMember = "Y";
            // 
            // fastLineAngleTarget
            // 
            this.fastLineAngleTarget.Color = System.Drawing.Color.Yellow;
            this.fastLineAngleTarget.ColorEach = false;
            this.fastLineAngleTarget.LinePen.Color = System.Drawing.Color.Yellow;
            this.fastLineAngleTarget.LinePen.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            this.fastLineAngleTarget.LinePen.Width = 3;
            this.fastLineAngleTarget.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.fastLineAngleTarget.Marks.Callout.ArrowHeadSize = 8;
            this.fastLineAngleTarget.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.fastLineAngleTarget.Marks.Callout.Distance = 0;
            this.fastLineAngleTarget.Marks.Callout.Draw3D = false;
            this.fastLineAngleTarget.Marks.Callout.Length = 10;
            this.fastLineAngleTarget.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.fastLineAngleTarget.Marks.Callout.Visible = false;
            this.fastLineAngleTarget.Title = "AngleTarget";
            this.fastLineAngleTarget.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Ignore;
            this.fastLineAngleTarget.XValues.DataMember = "X";
            this.fastLineAngleTarget.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.fastLineAngleTarget.YValues.DataMember = "Y";
            // 
            // fastLineAngleMin
            // 
            this.fastLineAngleMin.Color = System.Drawing.Color.Sienna;
            this.fastLineAngleMin.ColorEach = false;
            this.fastLineAngleMin.LinePen.Color = System.Drawing.Color.Sienna;
            this.fastLineAngleMin.LinePen.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            this.fastLineAngleMin.LinePen.Width = 3;
            this.fastLineAngleMin.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.fastLineAngleMin.Marks.Callout.ArrowHeadSize = 8;
            this.fastLineAngleMin.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.fastLineAngleMin.Marks.Callout.Distance = 0;
            this.fastLineAngleMin.Marks.Callout.Draw3D = false;
            this.fastLineAngleMin.Marks.Callout.Length = 10;
            this.fastLineAngleMin.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.fastLineAngleMin.Marks.Callout.Visible = false;
            this.fastLineAngleMin.Title = "AngleMin";
            this.fastLineAngleMin.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Ignore;
            this.fastLineAngleMin.XValues.DataMember = "X";
            this.fastLineAngleMin.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.fastLineAngleMin.YValues.DataMember = "Y";
            // 
            // pointsTorqueResult
            // 
            this.pointsTorqueResult.Color = System.Drawing.Color.SkyBlue;
            this.pointsTorqueResult.ColorEach = false;
            this.pointsTorqueResult.LinePen.Color = System.Drawing.Color.FromArgb(0, 0, 153);
            this.pointsTorqueResult.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.pointsTorqueResult.Marks.Callout.ArrowHeadSize = 8;
            this.pointsTorqueResult.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.pointsTorqueResult.Marks.Callout.Distance = 0;
            this.pointsTorqueResult.Marks.Callout.Draw3D = false;
            this.pointsTorqueResult.Marks.Callout.Length = 0;
            this.pointsTorqueResult.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.pointsTorqueResult.Marks.Callout.Visible = false;
            this.pointsTorqueResult.Pointer.Brush.Color = System.Drawing.Color.SkyBlue;
            this.pointsTorqueResult.Pointer.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pointsTorqueResult.Pointer.HorizSize = 6;
            this.pointsTorqueResult.Pointer.Pen.Color = System.Drawing.Color.MidnightBlue;
            this.pointsTorqueResult.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
            this.pointsTorqueResult.Pointer.VertSize = 6;
            this.pointsTorqueResult.Title = "TorqueResult";
            this.pointsTorqueResult.XValues.DataMember = "X";
            this.pointsTorqueResult.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.pointsTorqueResult.YValues.DataMember = "Y";
            // 
            // pointsAngleResult
            // 
            this.pointsAngleResult.Color = System.Drawing.Color.Gold;
            this.pointsAngleResult.ColorEach = false;
            this.pointsAngleResult.LinePen.Color = System.Drawing.Color.FromArgb(0, 0, 153);
            this.pointsAngleResult.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.pointsAngleResult.Marks.Callout.ArrowHeadSize = 8;
            this.pointsAngleResult.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.pointsAngleResult.Marks.Callout.Distance = 0;
            this.pointsAngleResult.Marks.Callout.Draw3D = false;
            this.pointsAngleResult.Marks.Callout.Length = 0;
            this.pointsAngleResult.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.pointsAngleResult.Marks.Callout.Visible = false;
            this.pointsAngleResult.Pointer.Brush.Color = System.Drawing.Color.Gold;
            this.pointsAngleResult.Pointer.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pointsAngleResult.Pointer.HorizSize = 6;
            this.pointsAngleResult.Pointer.Pen.Color = System.Drawing.Color.DarkGoldenrod;
            this.pointsAngleResult.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
            this.pointsAngleResult.Pointer.VertSize = 6;
            this.pointsAngleResult.Title = "AngleResult";
            this.pointsAngleResult.XValues.DataMember = "X";
            this.pointsAngleResult.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.pointsAngleResult.YValues.DataMember = "Y";
            // 
            // pointsTorquePeak
            // 
            this.pointsTorquePeak.Color = System.Drawing.Color.Blue;
            this.pointsTorquePeak.ColorEach = false;
            this.pointsTorquePeak.LinePen.Color = System.Drawing.Color.FromArgb(0, 0, 153);
            this.pointsTorquePeak.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.pointsTorquePeak.Marks.Callout.ArrowHeadSize = 8;
            this.pointsTorquePeak.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.pointsTorquePeak.Marks.Callout.Distance = 0;
            this.pointsTorquePeak.Marks.Callout.Draw3D = false;
            this.pointsTorquePeak.Marks.Callout.Length = 0;
            this.pointsTorquePeak.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.pointsTorquePeak.Marks.Callout.Visible = false;
            this.pointsTorquePeak.Pointer.Brush.Color = System.Drawing.Color.Blue;
            this.pointsTorquePeak.Pointer.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pointsTorquePeak.Pointer.HorizSize = 6;
            this.pointsTorquePeak.Pointer.Pen.Color = System.Drawing.Color.Blue;
            this.pointsTorquePeak.Pointer.Pen.Visible = false;
            this.pointsTorquePeak.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
            this.pointsTorquePeak.Pointer.VertSize = 6;
            this.pointsTorquePeak.Title = "TorquePeak";
            this.pointsTorquePeak.XValues.DataMember = "X";
            this.pointsTorquePeak.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.pointsTorquePeak.YValues.DataMember = "Y";
            // 
            // pointsAnglePeak
            // 
            this.pointsAnglePeak.Color = System.Drawing.Color.DarkGoldenrod;
            this.pointsAnglePeak.ColorEach = false;
            this.pointsAnglePeak.LinePen.Color = System.Drawing.Color.FromArgb(0, 0, 153);
            this.pointsAnglePeak.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.pointsAnglePeak.Marks.Callout.ArrowHeadSize = 8;
            this.pointsAnglePeak.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.pointsAnglePeak.Marks.Callout.Distance = 0;
            this.pointsAnglePeak.Marks.Callout.Draw3D = false;
            this.pointsAnglePeak.Marks.Callout.Length = 0;
            this.pointsAnglePeak.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.pointsAnglePeak.Marks.Callout.Visible = false;
            this.pointsAnglePeak.Pointer.Brush.Color = System.Drawing.Color.DarkGoldenrod;
            this.pointsAnglePeak.Pointer.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pointsAnglePeak.Pointer.HorizSize = 6;
            this.pointsAnglePeak.Pointer.Pen.Color = System.Drawing.Color.Gold;
            this.pointsAnglePeak.Pointer.Pen.Visible = false;
            this.pointsAnglePeak.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
            this.pointsAnglePeak.Pointer.VertSize = 6;
            this.pointsAnglePeak.Title = "AnglePeak";
            this.pointsAnglePeak.XValues.DataMember = "X";
            this.pointsAnglePeak.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.pointsAnglePeak.YValues.DataMember = "Y";
            // 
            // cursorTorqueTime
            // 
            this.cursorTorqueTime.Active = false;
            this.cursorTorqueTime.CursorClickTolerance = 0;
            this.cursorTorqueTime.FollowMouse = true;
            this.cursorTorqueTime.Pen.Color = System.Drawing.Color.Blue;
            this.cursorTorqueTime.Series = this.lineTorqueTime;
            this.cursorTorqueTime.Snap = true;
            this.cursorTorqueTime.Change += new Steema.TeeChart.Tools.CursorChangeEventHandler(this.cursorTorqueTime_Change);
            // 
            // cursorAngleTime
            // 
            this.cursorAngleTime.Active = false;
            this.cursorAngleTime.CursorClickTolerance = 0;
            this.cursorAngleTime.FollowMouse = true;
            this.cursorAngleTime.Pen.Color = System.Drawing.Color.Sienna;
            this.cursorAngleTime.Series = this.lineAngleTime;
            this.cursorAngleTime.Snap = true;
            this.cursorAngleTime.Change += new Steema.TeeChart.Tools.CursorChangeEventHandler(this.cursorAngleTime_Change);
            // 
            // cursorTorqueAngle
            // 
            this.cursorTorqueAngle.Active = false;
            this.cursorTorqueAngle.CursorClickTolerance = 0;
            this.cursorTorqueAngle.FollowMouse = true;
            this.cursorTorqueAngle.Pen.Color = System.Drawing.Color.SeaGreen;
            this.cursorTorqueAngle.Series = this.lineTorqueAngle;
            this.cursorTorqueAngle.Snap = true;
            this.cursorTorqueAngle.Change += new Steema.TeeChart.Tools.CursorChangeEventHandler(this.cursorTorqueAngle_Change);
            // 
            // cursorToolTorqueAngleTime
            // 
            this.cursorToolTorqueAngleTime.CursorClickTolerance = 0;
            this.cursorToolTorqueAngleTime.FollowMouse = true;
            this.cursorToolTorqueAngleTime.Pen.Color = System.Drawing.Color.Blue;
            this.cursorToolTorqueAngleTime.Series = this.lineTorqueTime;
            this.cursorToolTorqueAngleTime.Snap = true;
            this.cursorToolTorqueAngleTime.Change += new Steema.TeeChart.Tools.CursorChangeEventHandler(this.cursorToolTorqueAngleTime_Change);
            // 
            // pointsBreakawayTorque
            // 
            this.pointsBreakawayTorque.Color = System.Drawing.Color.CadetBlue;
            this.pointsBreakawayTorque.ColorEach = false;
            this.pointsBreakawayTorque.DataSource = null;
            this.pointsBreakawayTorque.LinePen.Color = System.Drawing.Color.FromArgb(0, 0, 153);
            this.pointsBreakawayTorque.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.pointsBreakawayTorque.Marks.Callout.ArrowHeadSize = 8;
            this.pointsBreakawayTorque.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.pointsBreakawayTorque.Marks.Callout.Distance = 0;
            this.pointsBreakawayTorque.Marks.Callout.Draw3D = false;
            this.pointsBreakawayTorque.Marks.Callout.Length = 0;
            this.pointsBreakawayTorque.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.pointsBreakawayTorque.Marks.Callout.Visible = false;
            this.pointsBreakawayTorque.Pointer.Brush.Color = System.Drawing.Color.CadetBlue;
            this.pointsBreakawayTorque.Pointer.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pointsBreakawayTorque.Pointer.HorizSize = 6;
            this.pointsBreakawayTorque.Pointer.Pen.Color = System.Drawing.Color.MidnightBlue;
            this.pointsBreakawayTorque.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
            this.pointsBreakawayTorque.Pointer.VertSize = 6;
            this.pointsBreakawayTorque.Title = "BreakawayAngle";
            this.pointsBreakawayTorque.XValues.DataMember = "X";
            this.pointsBreakawayTorque.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.pointsBreakawayTorque.YValues.DataMember = "Y";
            // 
            // pointsBreakawayAngle
            // 
            this.pointsBreakawayAngle.Color = System.Drawing.Color.DarkOrange;
            this.pointsBreakawayAngle.ColorEach = false;
            this.pointsBreakawayAngle.DataSource = null;
            this.pointsBreakawayAngle.LinePen.Color = System.Drawing.Color.FromArgb(0, 0, 153);
            this.pointsBreakawayAngle.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.pointsBreakawayAngle.Marks.Callout.ArrowHeadSize = 8;
            this.pointsBreakawayAngle.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.pointsBreakawayAngle.Marks.Callout.Distance = 0;
            this.pointsBreakawayAngle.Marks.Callout.Draw3D = false;
            this.pointsBreakawayAngle.Marks.Callout.Length = 0;
            this.pointsBreakawayAngle.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.pointsBreakawayAngle.Marks.Callout.Visible = false;
            this.pointsBreakawayAngle.Pointer.Brush.Color = System.Drawing.Color.DarkOrange;
            this.pointsBreakawayAngle.Pointer.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.pointsBreakawayAngle.Pointer.HorizSize = 6;
            this.pointsBreakawayAngle.Pointer.Pen.Color = System.Drawing.Color.DarkGoldenrod;
            this.pointsBreakawayAngle.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Circle;
            this.pointsBreakawayAngle.Pointer.VertSize = 6;
            this.pointsBreakawayAngle.Title = "BreakawayAngle";
            this.pointsBreakawayAngle.XValues.DataMember = "X";
            this.pointsBreakawayAngle.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.pointsBreakawayAngle.YValues.DataMember = "Y";
            // 
            // CurveDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainerMain);
            this.Name = "CurveDetails";
            this.Size = new System.Drawing.Size(945, 550);
            this.Load += new System.EventHandler(this.CurveDetails_Load);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerParameters.Panel1.ResumeLayout(false);
            this.splitContainerParameters.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerParameters)).EndInit();
            this.splitContainerParameters.ResumeLayout(false);
            this.groupBoxResults.ResumeLayout(false);
            this.groupBoxResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBreakawayAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBreakawayTorque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAnglePeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorquePeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueResult)).EndInit();
            this.groupBoxLimits.ResumeLayout(false);
            this.groupBoxLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueMax)).EndInit();
            this.groupBoxCurveType.ResumeLayout(false);
            this.groupBoxCurveType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqeAngleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTorqueTime)).EndInit();
            this.splitContainerChart.Panel1.ResumeLayout(false);
            this.splitContainerChart.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerChart)).EndInit();
            this.splitContainerChart.ResumeLayout(false);
            this.splitContainerCursor.Panel1.ResumeLayout(false);
            this.splitContainerCursor.Panel1.PerformLayout();
            this.splitContainerCursor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCursor)).EndInit();
            this.splitContainerCursor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
