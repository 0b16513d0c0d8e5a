namespace STanalyser.Results
{
    partial class ResultsViewerWnd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsViewerWnd));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.toolStripButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonSelect = new System.Windows.Forms.ToolStripDropDownButton();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxFilter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonColumns = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPsets = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelInfo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.columnSelection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnResultID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPsetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPsetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStrategy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTestType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUnitOfMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTorqueStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTorqueResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTorquePeak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPeakDetection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBreakawayTorque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDragTorqueResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDragTorqueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDragTorqueCompensation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCycleStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTorqueMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTorqueTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTorqueMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrevailingTorqueMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrevailingTorqueMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAngleStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAngleResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAngleResultAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBreakawayAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAngleThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAngleMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAngleTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAngleMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrevailingAngleMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrevailingAngleMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnResidualAngleThreshold1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnResidualAngleThreshold2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnResidualAngleThreshold3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnResidualAngleThreshold4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMinPulses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnFrequencyPulse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMaxPulses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTorqueCoefficient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLoadResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBatchStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBatchNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBatchSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnToolSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnToolDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnVinNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerMinLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerSensitivity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerSpan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerCalibration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnResultDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerResultsLoading = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.toolStripButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            resources.ApplyResources(this.splitContainerMain.Panel1, "splitContainerMain.Panel1");
            this.splitContainerMain.Panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainerMain.Panel1.Controls.Add(this.toolStripButtons);
            // 
            // splitContainerMain.Panel2
            // 
            resources.ApplyResources(this.splitContainerMain.Panel2, "splitContainerMain.Panel2");
            this.splitContainerMain.Panel2.Controls.Add(this.dataGridViewResults);
            // 
            // toolStripButtons
            // 
            resources.ApplyResources(this.toolStripButtons, "toolStripButtons");
            this.toolStripButtons.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripDropDownButtonSelect,
            this.toolStripSeparator2,
            this.toolStripComboBoxFilter,
            this.toolStripSeparator3,
            this.toolStripButtonColumns,
            this.toolStripSeparator4,
            this.toolStripButtonDelete,
            this.toolStripSeparator5,
            this.toolStripButtonExport,
            this.toolStripSeparator6,
            this.toolStripButtonPsets,
            this.toolStripSeparator7,
            this.toolStripProgressBar,
            this.toolStripSeparator8,
            this.toolStripLabelInfo,
            this.toolStripSeparator9,
            this.toolStripButtonClose,
            this.toolStripSeparator10,
            this.toolStripSeparator11});
            this.toolStripButtons.Name = "toolStripButtons";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripDropDownButtonSelect
            // 
            resources.ApplyResources(this.toolStripDropDownButtonSelect, "toolStripDropDownButtonSelect");
            this.toolStripDropDownButtonSelect.AutoToolTip = false;
            this.toolStripDropDownButtonSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButtonSelect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.unselectAllToolStripMenuItem});
            this.toolStripDropDownButtonSelect.Name = "toolStripDropDownButtonSelect";
            this.toolStripDropDownButtonSelect.DropDownOpening += new System.EventHandler(this.toolStripDropDownButtonSelect_DropDownOpening);
            // 
            // selectAllToolStripMenuItem
            // 
            resources.ApplyResources(this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // unselectAllToolStripMenuItem
            // 
            resources.ApplyResources(this.unselectAllToolStripMenuItem, "unselectAllToolStripMenuItem");
            this.unselectAllToolStripMenuItem.Name = "unselectAllToolStripMenuItem";
            this.unselectAllToolStripMenuItem.Click += new System.EventHandler(this.unselectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripComboBoxFilter
            // 
            resources.ApplyResources(this.toolStripComboBoxFilter, "toolStripComboBoxFilter");
            this.toolStripComboBoxFilter.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toolStripComboBoxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxFilter.Items.AddRange(new object[] {
            resources.GetString("toolStripComboBoxFilter.Items"),
            resources.GetString("toolStripComboBoxFilter.Items1")});
            this.toolStripComboBoxFilter.Name = "toolStripComboBoxFilter";
            this.toolStripComboBoxFilter.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxFilter_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButtonColumns
            // 
            resources.ApplyResources(this.toolStripButtonColumns, "toolStripButtonColumns");
            this.toolStripButtonColumns.Name = "toolStripButtonColumns";
            this.toolStripButtonColumns.Click += new System.EventHandler(this.toolStripButtonColumns_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButtonDelete
            // 
            resources.ApplyResources(this.toolStripButtonDelete, "toolStripButtonDelete");
            this.toolStripButtonDelete.AutoToolTip = false;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripButtonExport
            // 
            resources.ApplyResources(this.toolStripButtonExport, "toolStripButtonExport");
            this.toolStripButtonExport.AutoToolTip = false;
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripButtonPsets
            // 
            this.toolStripButtonPsets.AutoToolTip = false;
            resources.ApplyResources(this.toolStripButtonPsets, "toolStripButtonPsets");
            this.toolStripButtonPsets.Name = "toolStripButtonPsets";
            this.toolStripButtonPsets.Click += new System.EventHandler(this.toolStripButtonPsets_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripProgressBar
            // 
            resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
            this.toolStripProgressBar.BackColor = System.Drawing.Color.White;
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // toolStripLabelInfo
            // 
            this.toolStripLabelInfo.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolStripLabelInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabelInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripLabelInfo.Name = "toolStripLabelInfo";
            resources.ApplyResources(this.toolStripLabelInfo, "toolStripLabelInfo");
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonClose.AutoToolTip = false;
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButtonClose, "toolStripButtonClose");
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.AllowUserToAddRows = false;
            this.dataGridViewResults.AllowUserToDeleteRows = false;
            this.dataGridViewResults.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewResults.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            resources.ApplyResources(this.dataGridViewResults, "dataGridViewResults");
            this.dataGridViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnSelection,
            this.columnResultID,
            this.columnStatus,
            this.columnDateTime,
            this.columnPsetID,
            this.columnPsetName,
            this.columnStrategy,
            this.columnTestType,
            this.columnUnitOfMeasure,
            this.columnTorqueStatus,
            this.columnTorqueResult,
            this.columnTorquePeak,
            this.columnPeakDetection,
            this.columnBreakawayTorque,
            this.columnDragTorqueResult,
            this.columnDragTorqueType,
            this.columnDragTorqueCompensation,
            this.columnCycleStart,
            this.columnTorqueMin,
            this.columnTorqueTarget,
            this.columnTorqueMax,
            this.columnPrevailingTorqueMin,
            this.columnPrevailingTorqueMax,
            this.columnAngleStatus,
            this.columnAngleResult,
            this.columnAngleResultAt,
            this.columnBreakawayAngle,
            this.columnAngleThreshold,
            this.columnAngleMin,
            this.columnAngleTarget,
            this.columnAngleMax,
            this.columnPrevailingAngleMin,
            this.columnPrevailingAngleMax,
            this.columnResidualAngleThreshold1,
            this.columnResidualAngleThreshold2,
            this.columnResidualAngleThreshold3,
            this.columnResidualAngleThreshold4,
            this.columnMinPulses,
            this.columnFrequencyPulse,
            this.columnMaxPulses,
            this.columnTorqueCoefficient,
            this.columnLoadResult,
            this.columnBatchStatus,
            this.columnBatchNumber,
            this.columnBatchSize,
            this.columnToolSN,
            this.columnToolDescription,
            this.columnBarcode,
            this.columnVinNumber,
            this.columnTransducerType,
            this.columnTransducerSN,
            this.columnTransducerMinLoad,
            this.columnTransducerCapacity,
            this.columnTransducerSensitivity,
            this.columnTransducerSpan,
            this.columnTransducerCalibration,
            this.columnDeviceType,
            this.columnResultDetails,
            this.columnUser});
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.RowHeadersVisible = false;
            this.dataGridViewResults.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewResults_CellContentClick);
            // 
            // columnSelection
            // 
            this.columnSelection.Frozen = true;
            resources.ApplyResources(this.columnSelection, "columnSelection");
            this.columnSelection.Name = "columnSelection";
            // 
            // columnResultID
            // 
            this.columnResultID.Frozen = true;
            resources.ApplyResources(this.columnResultID, "columnResultID");
            this.columnResultID.Name = "columnResultID";
            this.columnResultID.ReadOnly = true;
            // 
            // columnStatus
            // 
            this.columnStatus.Frozen = true;
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.ReadOnly = true;
            // 
            // columnDateTime
            // 
            this.columnDateTime.Frozen = true;
            resources.ApplyResources(this.columnDateTime, "columnDateTime");
            this.columnDateTime.Name = "columnDateTime";
            this.columnDateTime.ReadOnly = true;
            // 
            // columnPsetID
            // 
            this.columnPsetID.Frozen = true;
            resources.ApplyResources(this.columnPsetID, "columnPsetID");
            this.columnPsetID.Name = "columnPsetID";
            this.columnPsetID.ReadOnly = true;
            // 
            // columnPsetName
            // 
            this.columnPsetName.Frozen = true;
            resources.ApplyResources(this.columnPsetName, "columnPsetName");
            this.columnPsetName.Name = "columnPsetName";
            this.columnPsetName.ReadOnly = true;
            // 
            // columnStrategy
            // 
            this.columnStrategy.Frozen = true;
            resources.ApplyResources(this.columnStrategy, "columnStrategy");
            this.columnStrategy.Name = "columnStrategy";
            this.columnStrategy.ReadOnly = true;
            // 
            // columnTestType
            // 
            resources.ApplyResources(this.columnTestType, "columnTestType");
            this.columnTestType.Name = "columnTestType";
            this.columnTestType.ReadOnly = true;
            // 
            // columnUnitOfMeasure
            // 
            resources.ApplyResources(this.columnUnitOfMeasure, "columnUnitOfMeasure");
            this.columnUnitOfMeasure.Name = "columnUnitOfMeasure";
            this.columnUnitOfMeasure.ReadOnly = true;
            // 
            // columnTorqueStatus
            // 
            resources.ApplyResources(this.columnTorqueStatus, "columnTorqueStatus");
            this.columnTorqueStatus.Name = "columnTorqueStatus";
            this.columnTorqueStatus.ReadOnly = true;
            // 
            // columnTorqueResult
            // 
            resources.ApplyResources(this.columnTorqueResult, "columnTorqueResult");
            this.columnTorqueResult.Name = "columnTorqueResult";
            this.columnTorqueResult.ReadOnly = true;
            // 
            // columnTorquePeak
            // 
            resources.ApplyResources(this.columnTorquePeak, "columnTorquePeak");
            this.columnTorquePeak.Name = "columnTorquePeak";
            this.columnTorquePeak.ReadOnly = true;
            // 
            // columnPeakDetection
            // 
            resources.ApplyResources(this.columnPeakDetection, "columnPeakDetection");
            this.columnPeakDetection.Name = "columnPeakDetection";
            this.columnPeakDetection.ReadOnly = true;
            // 
            // columnBreakawayTorque
            // 
            resources.ApplyResources(this.columnBreakawayTorque, "columnBreakawayTorque");
            this.columnBreakawayTorque.Name = "columnBreakawayTorque";
            this.columnBreakawayTorque.ReadOnly = true;
            // 
            // columnDragTorqueResult
            // 
            resources.ApplyResources(this.columnDragTorqueResult, "columnDragTorqueResult");
            this.columnDragTorqueResult.Name = "columnDragTorqueResult";
            this.columnDragTorqueResult.ReadOnly = true;
            // 
            // columnDragTorqueType
            // 
            resources.ApplyResources(this.columnDragTorqueType, "columnDragTorqueType");
            this.columnDragTorqueType.Name = "columnDragTorqueType";
            this.columnDragTorqueType.ReadOnly = true;
            // 
            // columnDragTorqueCompensation
            // 
            resources.ApplyResources(this.columnDragTorqueCompensation, "columnDragTorqueCompensation");
            this.columnDragTorqueCompensation.Name = "columnDragTorqueCompensation";
            this.columnDragTorqueCompensation.ReadOnly = true;
            // 
            // columnCycleStart
            // 
            resources.ApplyResources(this.columnCycleStart, "columnCycleStart");
            this.columnCycleStart.Name = "columnCycleStart";
            this.columnCycleStart.ReadOnly = true;
            // 
            // columnTorqueMin
            // 
            resources.ApplyResources(this.columnTorqueMin, "columnTorqueMin");
            this.columnTorqueMin.Name = "columnTorqueMin";
            this.columnTorqueMin.ReadOnly = true;
            // 
            // columnTorqueTarget
            // 
            resources.ApplyResources(this.columnTorqueTarget, "columnTorqueTarget");
            this.columnTorqueTarget.Name = "columnTorqueTarget";
            this.columnTorqueTarget.ReadOnly = true;
            // 
            // columnTorqueMax
            // 
            resources.ApplyResources(this.columnTorqueMax, "columnTorqueMax");
            this.columnTorqueMax.Name = "columnTorqueMax";
            this.columnTorqueMax.ReadOnly = true;
            // 
            // columnPrevailingTorqueMin
            // 
            resources.ApplyResources(this.columnPrevailingTorqueMin, "columnPrevailingTorqueMin");
            this.columnPrevailingTorqueMin.Name = "columnPrevailingTorqueMin";
            this.columnPrevailingTorqueMin.ReadOnly = true;
            // 
            // columnPrevailingTorqueMax
            // 
            resources.ApplyResources(this.columnPrevailingTorqueMax, "columnPrevailingTorqueMax");
            this.columnPrevailingTorqueMax.Name = "columnPrevailingTorqueMax";
            this.columnPrevailingTorqueMax.ReadOnly = true;
            // 
            // columnAngleStatus
            // 
            resources.ApplyResources(this.columnAngleStatus, "columnAngleStatus");
            this.columnAngleStatus.Name = "columnAngleStatus";
            this.columnAngleStatus.ReadOnly = true;
            // 
            // columnAngleResult
            // 
            resources.ApplyResources(this.columnAngleResult, "columnAngleResult");
            this.columnAngleResult.Name = "columnAngleResult";
            this.columnAngleResult.ReadOnly = true;
            // 
            // columnAngleResultAt
            // 
            resources.ApplyResources(this.columnAngleResultAt, "columnAngleResultAt");
            this.columnAngleResultAt.Name = "columnAngleResultAt";
            this.columnAngleResultAt.ReadOnly = true;
            // 
            // columnBreakawayAngle
            // 
            resources.ApplyResources(this.columnBreakawayAngle, "columnBreakawayAngle");
            this.columnBreakawayAngle.Name = "columnBreakawayAngle";
            this.columnBreakawayAngle.ReadOnly = true;
            // 
            // columnAngleThreshold
            // 
            resources.ApplyResources(this.columnAngleThreshold, "columnAngleThreshold");
            this.columnAngleThreshold.Name = "columnAngleThreshold";
            this.columnAngleThreshold.ReadOnly = true;
            // 
            // columnAngleMin
            // 
            resources.ApplyResources(this.columnAngleMin, "columnAngleMin");
            this.columnAngleMin.Name = "columnAngleMin";
            this.columnAngleMin.ReadOnly = true;
            // 
            // columnAngleTarget
            // 
            resources.ApplyResources(this.columnAngleTarget, "columnAngleTarget");
            this.columnAngleTarget.Name = "columnAngleTarget";
            this.columnAngleTarget.ReadOnly = true;
            // 
            // columnAngleMax
            // 
            resources.ApplyResources(this.columnAngleMax, "columnAngleMax");
            this.columnAngleMax.Name = "columnAngleMax";
            this.columnAngleMax.ReadOnly = true;
            // 
            // columnPrevailingAngleMin
            // 
            resources.ApplyResources(this.columnPrevailingAngleMin, "columnPrevailingAngleMin");
            this.columnPrevailingAngleMin.Name = "columnPrevailingAngleMin";
            this.columnPrevailingAngleMin.ReadOnly = true;
            // 
            // columnPrevailingAngleMax
            // 
            resources.ApplyResources(this.columnPrevailingAngleMax, "columnPrevailingAngleMax");
            this.columnPrevailingAngleMax.Name = "columnPrevailingAngleMax";
            this.columnPrevailingAngleMax.ReadOnly = true;
            // 
            // columnResidualAngleThreshold1
            // 
            resources.ApplyResources(this.columnResidualAngleThreshold1, "columnResidualAngleThreshold1");
            this.columnResidualAngleThreshold1.Name = "columnResidualAngleThreshold1";
            this.columnResidualAngleThreshold1.ReadOnly = true;
            // 
            // columnResidualAngleThreshold2
            // 
            resources.ApplyResources(this.columnResidualAngleThreshold2, "columnResidualAngleThreshold2");
            this.columnResidualAngleThreshold2.Name = "columnResidualAngleThreshold2";
            this.columnResidualAngleThreshold2.ReadOnly = true;
            // 
            // columnResidualAngleThreshold3
            // 
            resources.ApplyResources(this.columnResidualAngleThreshold3, "columnResidualAngleThreshold3");
            this.columnResidualAngleThreshold3.Name = "columnResidualAngleThreshold3";
            this.columnResidualAngleThreshold3.ReadOnly = true;
            // 
            // columnResidualAngleThreshold4
            // 
            resources.ApplyResources(this.columnResidualAngleThreshold4, "columnResidualAngleThreshold4");
            this.columnResidualAngleThreshold4.Name = "columnResidualAngleThreshold4";
            this.columnResidualAngleThreshold4.ReadOnly = true;
            // 
            // columnMinPulses
            // 
            resources.ApplyResources(this.columnMinPulses, "columnMinPulses");
            this.columnMinPulses.Name = "columnMinPulses";
            this.columnMinPulses.ReadOnly = true;
            // 
            // columnFrequencyPulse
            // 
            resources.ApplyResources(this.columnFrequencyPulse, "columnFrequencyPulse");
            this.columnFrequencyPulse.Name = "columnFrequencyPulse";
            this.columnFrequencyPulse.ReadOnly = true;
            // 
            // columnMaxPulses
            // 
            resources.ApplyResources(this.columnMaxPulses, "columnMaxPulses");
            this.columnMaxPulses.Name = "columnMaxPulses";
            this.columnMaxPulses.ReadOnly = true;
            // 
            // columnTorqueCoefficient
            // 
            resources.ApplyResources(this.columnTorqueCoefficient, "columnTorqueCoefficient");
            this.columnTorqueCoefficient.Name = "columnTorqueCoefficient";
            this.columnTorqueCoefficient.ReadOnly = true;
            // 
            // columnLoadResult
            // 
            resources.ApplyResources(this.columnLoadResult, "columnLoadResult");
            this.columnLoadResult.Name = "columnLoadResult";
            this.columnLoadResult.ReadOnly = true;
            // 
            // columnBatchStatus
            // 
            resources.ApplyResources(this.columnBatchStatus, "columnBatchStatus");
            this.columnBatchStatus.Name = "columnBatchStatus";
            this.columnBatchStatus.ReadOnly = true;
            // 
            // columnBatchNumber
            // 
            resources.ApplyResources(this.columnBatchNumber, "columnBatchNumber");
            this.columnBatchNumber.Name = "columnBatchNumber";
            this.columnBatchNumber.ReadOnly = true;
            // 
            // columnBatchSize
            // 
            resources.ApplyResources(this.columnBatchSize, "columnBatchSize");
            this.columnBatchSize.Name = "columnBatchSize";
            this.columnBatchSize.ReadOnly = true;
            // 
            // columnToolSN
            // 
            resources.ApplyResources(this.columnToolSN, "columnToolSN");
            this.columnToolSN.Name = "columnToolSN";
            this.columnToolSN.ReadOnly = true;
            // 
            // columnToolDescription
            // 
            resources.ApplyResources(this.columnToolDescription, "columnToolDescription");
            this.columnToolDescription.Name = "columnToolDescription";
            this.columnToolDescription.ReadOnly = true;
            // 
            // columnBarcode
            // 
            resources.ApplyResources(this.columnBarcode, "columnBarcode");
            this.columnBarcode.Name = "columnBarcode";
            this.columnBarcode.ReadOnly = true;
            // 
            // columnVinNumber
            // 
            resources.ApplyResources(this.columnVinNumber, "columnVinNumber");
            this.columnVinNumber.Name = "columnVinNumber";
            this.columnVinNumber.ReadOnly = true;
            // 
            // columnTransducerType
            // 
            resources.ApplyResources(this.columnTransducerType, "columnTransducerType");
            this.columnTransducerType.Name = "columnTransducerType";
            this.columnTransducerType.ReadOnly = true;
            // 
            // columnTransducerSN
            // 
            resources.ApplyResources(this.columnTransducerSN, "columnTransducerSN");
            this.columnTransducerSN.Name = "columnTransducerSN";
            this.columnTransducerSN.ReadOnly = true;
            // 
            // columnTransducerMinLoad
            // 
            resources.ApplyResources(this.columnTransducerMinLoad, "columnTransducerMinLoad");
            this.columnTransducerMinLoad.Name = "columnTransducerMinLoad";
            this.columnTransducerMinLoad.ReadOnly = true;
            // 
            // columnTransducerCapacity
            // 
            resources.ApplyResources(this.columnTransducerCapacity, "columnTransducerCapacity");
            this.columnTransducerCapacity.Name = "columnTransducerCapacity";
            this.columnTransducerCapacity.ReadOnly = true;
            // 
            // columnTransducerSensitivity
            // 
            resources.ApplyResources(this.columnTransducerSensitivity, "columnTransducerSensitivity");
            this.columnTransducerSensitivity.Name = "columnTransducerSensitivity";
            this.columnTransducerSensitivity.ReadOnly = true;
            // 
            // columnTransducerSpan
            // 
            resources.ApplyResources(this.columnTransducerSpan, "columnTransducerSpan");
            this.columnTransducerSpan.Name = "columnTransducerSpan";
            this.columnTransducerSpan.ReadOnly = true;
            // 
            // columnTransducerCalibration
            // 
            resources.ApplyResources(this.columnTransducerCalibration, "columnTransducerCalibration");
            this.columnTransducerCalibration.Name = "columnTransducerCalibration";
            this.columnTransducerCalibration.ReadOnly = true;
            // 
            // columnDeviceType
            // 
            resources.ApplyResources(this.columnDeviceType, "columnDeviceType");
            this.columnDeviceType.Name = "columnDeviceType";
            this.columnDeviceType.ReadOnly = true;
            // 
            // columnResultDetails
            // 
            resources.ApplyResources(this.columnResultDetails, "columnResultDetails");
            this.columnResultDetails.Name = "columnResultDetails";
            this.columnResultDetails.ReadOnly = true;
            // 
            // columnUser
            // 
            resources.ApplyResources(this.columnUser, "columnUser");
            this.columnUser.Name = "columnUser";
            this.columnUser.ReadOnly = true;
            // 
            // timerResultsLoading
            // 
            this.timerResultsLoading.Interval = 500;
            this.timerResultsLoading.Tick += new System.EventHandler(this.timerResultsLoading_Tick);
            // 
            // ResultsViewerWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.splitContainerMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ResultsViewerWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ResultsViewerWnd_FormClosing);
            this.Load += new System.EventHandler(this.ResultsViewerWnd_Load);
            this.Shown += new System.EventHandler(this.ResultsViewerWnd_Shown);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.toolStripButtons.ResumeLayout(false);
            this.toolStripButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.ToolStrip toolStripButtons;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonSelect;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unselectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonPsets;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFilter;
        private System.Windows.Forms.Timer timerResultsLoading;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.DataGridViewCheckBoxColumn columnSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnResultID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPsetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPsetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStrategy;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTestType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUnitOfMeasure;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTorqueStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTorqueResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTorquePeak;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPeakDetection;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBreakawayTorque;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDragTorqueResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDragTorqueType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDragTorqueCompensation;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCycleStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTorqueMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTorqueTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTorqueMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrevailingTorqueMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrevailingTorqueMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAngleStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAngleResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAngleResultAt;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBreakawayAngle;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAngleThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAngleMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAngleTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAngleMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrevailingAngleMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrevailingAngleMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnResidualAngleThreshold1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnResidualAngleThreshold2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnResidualAngleThreshold3;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnResidualAngleThreshold4;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMinPulses;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnFrequencyPulse;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMaxPulses;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTorqueCoefficient;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLoadResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBatchStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBatchNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBatchSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnToolSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnToolDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnVinNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerMinLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerSensitivity;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerSpan;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerCalibration;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnResultDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUser;
        private System.Windows.Forms.ToolStripButton toolStripButtonColumns;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    }
}
