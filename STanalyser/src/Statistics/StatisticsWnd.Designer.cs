namespace STanalyser.Statistics
{
    partial class StatisticsWnd
    {
        /// <summary>
        /// Gets or sets the components.
        /// </summary>
        /// <value>The components.
        /// </value>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsWnd));
            this.oTabControl = new System.Windows.Forms.TabControl();
            this.oTabPageGeneral = new System.Windows.Forms.TabPage();
            this.oGroupBoxDeviceType = new System.Windows.Forms.GroupBox();
            this.oComboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.oGroupBoxCheckType = new System.Windows.Forms.GroupBox();
            this.oRadioButtonSPC = new System.Windows.Forms.RadioButton();
            this.oRadioButtonCmk = new System.Windows.Forms.RadioButton();
            this.oGroupBoxParameters = new System.Windows.Forms.GroupBox();
            this.oTextBoxExpectedCap = new System.Windows.Forms.TextBox();
            this.oTextBoxExpectedCam = new System.Windows.Forms.TextBox();
            this.oTextBoxExpectedCpk = new System.Windows.Forms.TextBox();
            this.oTextBoxExpectedCmk = new System.Windows.Forms.TextBox();
            this.oLabelExpectedCap = new System.Windows.Forms.Label();
            this.oLabelExpectedCam = new System.Windows.Forms.Label();
            this.oLabelExpectedCpk = new System.Windows.Forms.Label();
            this.oLabelExpectedCmk = new System.Windows.Forms.Label();
            this.oGroupBoxStandardType = new System.Windows.Forms.GroupBox();
            this.oComboBoxStandard = new System.Windows.Forms.ComboBox();
            this.oGroupBoxTestType = new System.Windows.Forms.GroupBox();
            this.oRadioButtonQuality = new System.Windows.Forms.RadioButton();
            this.oRadioButtonTool = new System.Windows.Forms.RadioButton();
            this.oGroupBoxMeasureType = new System.Windows.Forms.GroupBox();
            this.radioButtonForce = new System.Windows.Forms.RadioButton();
            this.oRadioButtonAngle = new System.Windows.Forms.RadioButton();
            this.oRadioButtonTorque = new System.Windows.Forms.RadioButton();
            this.oTabPageResults = new System.Windows.Forms.TabPage();
            this.buttonFilterTool = new System.Windows.Forms.Button();
            this.oLabelResults = new System.Windows.Forms.Label();
            this.oLabelBatches = new System.Windows.Forms.Label();
            this.oLabelPsets = new System.Windows.Forms.Label();
            this.oLabelTools = new System.Windows.Forms.Label();
            this.oListViewTools = new System.Windows.Forms.ListView();
            this.oColumnToolId = new System.Windows.Forms.ColumnHeader();
            this.oColumnToolSN = new System.Windows.Forms.ColumnHeader();
            this.oImageListStatistics = new System.Windows.Forms.ImageList(this.components);
            this.oListViewResults = new System.Windows.Forms.ListView();
            this.oColumnResultDateTime = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultDevice = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultStrategy = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultUnit = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultTorqueMin = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultTorqueTarget = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultTorque = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultTorqueMax = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultPrevailingTorqueMin = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultPrevailingTorqueMax = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultAngleMin = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultAngleTarget = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultAngle = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultAngleMax = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultPrevailingAngleMin = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultPrevailingAngleMax = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultDragTorqueType = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultDragTorqueCompensation = new System.Windows.Forms.ColumnHeader();
            this.columnLoadKCoefficient = new System.Windows.Forms.ColumnHeader();
            this.columnLoadResult = new System.Windows.Forms.ColumnHeader();
            this.columnTransducerType = new System.Windows.Forms.ColumnHeader();
            this.oColumnResultStatus = new System.Windows.Forms.ColumnHeader();
            this.oListViewBatches = new System.Windows.Forms.ListView();
            this.oColumnBatchSize = new System.Windows.Forms.ColumnHeader();
            this.oColumnBatchDate = new System.Windows.Forms.ColumnHeader();
            this.oListViewPsets = new System.Windows.Forms.ListView();
            this.oColumnPsetNumber = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetName = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetStrategy = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetTorqueTolerance = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetTorqueTarget = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetPrevailingTorqueTolerance = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetAngleTolerance = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetAngleTarget = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetPrevailingAngleTolerance = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetDragTorqueType = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetDragTorqueCompensation = new System.Windows.Forms.ColumnHeader();
            this.columnTorqueCoefficient = new System.Windows.Forms.ColumnHeader();
            this.oColumnPsetUnit = new System.Windows.Forms.ColumnHeader();
            this.columnTransdcuerType = new System.Windows.Forms.ColumnHeader();
            this.oTabPageValues = new System.Windows.Forms.TabPage();
            this.oListViewValues = new System.Windows.Forms.ListView();
            this.oColumnValuesIdx = new System.Windows.Forms.ColumnHeader();
            this.oColumnValuesMinVal = new System.Windows.Forms.ColumnHeader();
            this.oColumnValuesTargetVal = new System.Windows.Forms.ColumnHeader();
            this.oColumnValuesTorque = new System.Windows.Forms.ColumnHeader();
            this.oColumnValuesAngle = new System.Windows.Forms.ColumnHeader();
            this.columnValuesForce = new System.Windows.Forms.ColumnHeader();
            this.oColumnValuesMaxVal = new System.Windows.Forms.ColumnHeader();
            this.oColumnValuesDateTime = new System.Windows.Forms.ColumnHeader();
            this.oTabPageStatistics = new System.Windows.Forms.TabPage();
            this.buttonReportFreeAngle = new System.Windows.Forms.Button();
            this.oButtonCapabilityChart = new System.Windows.Forms.Button();
            this.oButtonHistogram = new System.Windows.Forms.Button();
            this.oButtonControlChart = new System.Windows.Forms.Button();
            this.oButtonGraphicalDisplay = new System.Windows.Forms.Button();
            this.oLabelStatisticDetails = new System.Windows.Forms.Label();
            this.oSubTabStatistics = new System.Windows.Forms.TabControl();
            this.oTabPageISO = new System.Windows.Forms.TabPage();
            this.oTextBoxIsoMeasurements = new System.Windows.Forms.TextBox();
            this.oLabelIsoMeasurements = new System.Windows.Forms.Label();
            this.oTextBoxIsoIT = new System.Windows.Forms.TextBox();
            this.oLabelIsoIT = new System.Windows.Forms.Label();
            this.oTextBoxIsoCpk = new System.Windows.Forms.TextBox();
            this.olabelIsoCpk = new System.Windows.Forms.Label();
            this.oTextBoxIsoCp = new System.Windows.Forms.TextBox();
            this.oLabelIsoCp = new System.Windows.Forms.Label();
            this.oTextBoxIsoMean = new System.Windows.Forms.TextBox();
            this.oLabelIsoMean = new System.Windows.Forms.Label();
            this.oTextBoxIsoSigma = new System.Windows.Forms.TextBox();
            this.oLabelIsoSigma = new System.Windows.Forms.Label();
            this.oTabPageCNOMO = new System.Windows.Forms.TabPage();
            this.oTextBoxCnomoCpk = new System.Windows.Forms.TextBox();
            this.oLabelCnomoCpk = new System.Windows.Forms.Label();
            this.oTextBoxCnomoCam = new System.Windows.Forms.TextBox();
            this.oLabelCnomoCam = new System.Windows.Forms.Label();
            this.oTextBoxCnomoDispInstantaneous = new System.Windows.Forms.TextBox();
            this.oLabelCnomoDispInstantaneous = new System.Windows.Forms.Label();
            this.oTextBoxCnomoSigmaCorrected = new System.Windows.Forms.TextBox();
            this.olabelCnomoSigmaCorrected = new System.Windows.Forms.Label();
            this.oTextBoxCnomoSigmaInstantaneous = new System.Windows.Forms.TextBox();
            this.oLabelCnomoSigmaInstantaneous = new System.Windows.Forms.Label();
            this.oTextBoxCnomoIT = new System.Windows.Forms.TextBox();
            this.oLabelCnomoIT = new System.Windows.Forms.Label();
            this.oTextBoxCnomoMean = new System.Windows.Forms.TextBox();
            this.oLabelCnomoMean = new System.Windows.Forms.Label();
            this.oTextBoxCnomoSigma = new System.Windows.Forms.TextBox();
            this.oLabelCnomoSigma = new System.Windows.Forms.Label();
            this.oTextBoxCnomoSamples = new System.Windows.Forms.TextBox();
            this.oLabelCnomoSamples = new System.Windows.Forms.Label();
            this.oTextBoxCnomoMeasurementsComputed = new System.Windows.Forms.TextBox();
            this.oLabelCnomoMeasurementsComputed = new System.Windows.Forms.Label();
            this.oTextBoxCnomoMeasurementsSelected = new System.Windows.Forms.TextBox();
            this.oLabelCnomoMeasurementSelected = new System.Windows.Forms.Label();
            this.oTabPageNF = new System.Windows.Forms.TabPage();
            this.oTextBoxNfCpk = new System.Windows.Forms.TextBox();
            this.oLabelNfCpk = new System.Windows.Forms.Label();
            this.oTextBoxNfDispIntrinsic = new System.Windows.Forms.TextBox();
            this.oLabelNfDispIntrinsic = new System.Windows.Forms.Label();
            this.oTextBoxNfCap = new System.Windows.Forms.TextBox();
            this.oLabelNfCap = new System.Windows.Forms.Label();
            this.oTextBoxNfSigmaIntrinsic = new System.Windows.Forms.TextBox();
            this.oLabelNfSigmaIntrinsic = new System.Windows.Forms.Label();
            this.oTextBoxNfIT = new System.Windows.Forms.TextBox();
            this.oLabelNfIT = new System.Windows.Forms.Label();
            this.oTextBoxNfMean = new System.Windows.Forms.TextBox();
            this.oLabelNfMean = new System.Windows.Forms.Label();
            this.oTextBoxNfSigma = new System.Windows.Forms.TextBox();
            this.oLabelNfSigma = new System.Windows.Forms.Label();
            this.oTextBoxNfSamples = new System.Windows.Forms.TextBox();
            this.oLabelNfSamples = new System.Windows.Forms.Label();
            this.oTextBoxNfMeasurementsComputed = new System.Windows.Forms.TextBox();
            this.oLabelNfMeasurementsComputed = new System.Windows.Forms.Label();
            this.oTextBoxNfMeasurementsSelected = new System.Windows.Forms.TextBox();
            this.oLabelNfMeasurementsSelected = new System.Windows.Forms.Label();
            this.oTabPageND = new System.Windows.Forms.TabPage();
            this.oGroupBoxNdChiSquared = new System.Windows.Forms.GroupBox();
            this.oCheckBoxNdChiSquared = new System.Windows.Forms.CheckBox();
            this.oGroupBoxNdTestShapiroWilk = new System.Windows.Forms.GroupBox();
            this.oCheckBoxNdShapiroWilk = new System.Windows.Forms.CheckBox();
            this.oTextBoxNdWCoefficient = new System.Windows.Forms.TextBox();
            this.oLabelNdWCoefficient = new System.Windows.Forms.Label();
            this.oTextBoxNdMean = new System.Windows.Forms.TextBox();
            this.oLabelNdMean = new System.Windows.Forms.Label();
            this.oTextBoxNdSigma = new System.Windows.Forms.TextBox();
            this.oLabelNdSigma = new System.Windows.Forms.Label();
            this.oTextBoxNdSamples = new System.Windows.Forms.TextBox();
            this.oLabelNdSamples = new System.Windows.Forms.Label();
            this.oTextBoxNdMeasurementsComputed = new System.Windows.Forms.TextBox();
            this.oLabelNdMeasurementsComputed = new System.Windows.Forms.Label();
            this.oTextBoxNdMeasurementsSelected = new System.Windows.Forms.TextBox();
            this.oLabelNdMeasurementsSelected = new System.Windows.Forms.Label();
            this.oTabPageQ544000 = new System.Windows.Forms.TabPage();
            this.oTextBoxQ544Groups = new System.Windows.Forms.TextBox();
            this.oLabelQ544Groups = new System.Windows.Forms.Label();
            this.oTextBoxQ544Cmk = new System.Windows.Forms.TextBox();
            this.olabelQ544Cmk = new System.Windows.Forms.Label();
            this.oTextBoxQ544Cam = new System.Windows.Forms.TextBox();
            this.oLabelQ544Cam = new System.Windows.Forms.Label();
            this.oTextBoxQ544SigmaCorrected = new System.Windows.Forms.TextBox();
            this.oLabelQ544SigmaCorrected = new System.Windows.Forms.Label();
            this.oTextBoxQ544IT = new System.Windows.Forms.TextBox();
            this.oLabelQ544IT = new System.Windows.Forms.Label();
            this.oTextBoxQ544Mean = new System.Windows.Forms.TextBox();
            this.oLabelQ544Mean = new System.Windows.Forms.Label();
            this.oTextBoxQ544Sigma = new System.Windows.Forms.TextBox();
            this.oLabelQ544Sigma = new System.Windows.Forms.Label();
            this.oTextBoxQ544Samples = new System.Windows.Forms.TextBox();
            this.oLabelQ544Samples = new System.Windows.Forms.Label();
            this.oTextBoxQ544MeasurementComputed = new System.Windows.Forms.TextBox();
            this.oLabelQ544MeasurementComputed = new System.Windows.Forms.Label();
            this.oTextBoxQ544MeasurementSelected = new System.Windows.Forms.TextBox();
            this.oLabelQ544MeasurementSelected = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.oTabControl.SuspendLayout();
            this.oTabPageGeneral.SuspendLayout();
            this.oGroupBoxDeviceType.SuspendLayout();
            this.oGroupBoxCheckType.SuspendLayout();
            this.oGroupBoxParameters.SuspendLayout();
            this.oGroupBoxStandardType.SuspendLayout();
            this.oGroupBoxTestType.SuspendLayout();
            this.oGroupBoxMeasureType.SuspendLayout();
            this.oTabPageResults.SuspendLayout();
            this.oTabPageValues.SuspendLayout();
            this.oTabPageStatistics.SuspendLayout();
            this.oSubTabStatistics.SuspendLayout();
            this.oTabPageISO.SuspendLayout();
            this.oTabPageCNOMO.SuspendLayout();
            this.oTabPageNF.SuspendLayout();
            this.oTabPageND.SuspendLayout();
            this.oGroupBoxNdChiSquared.SuspendLayout();
            this.oGroupBoxNdTestShapiroWilk.SuspendLayout();
            this.oTabPageQ544000.SuspendLayout();
            this.SuspendLayout();
            // 
            // oTabControl
            // 
            resources.ApplyResources(this.oTabControl, "oTabControl");
            this.oTabControl.Controls.Add(this.oTabPageGeneral);
            this.oTabControl.Controls.Add(this.oTabPageResults);
            this.oTabControl.Controls.Add(this.oTabPageValues);
            this.oTabControl.Controls.Add(this.oTabPageStatistics);
            this.oTabControl.Name = "oTabControl";
            this.oTabControl.SelectedIndex = 0;
            this.oTabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.oTabControl_Selecting);
            // 
            // oTabPageGeneral
            // 
            resources.ApplyResources(this.oTabPageGeneral, "oTabPageGeneral");
            this.oTabPageGeneral.Controls.Add(this.oGroupBoxDeviceType);
            this.oTabPageGeneral.Controls.Add(this.oGroupBoxCheckType);
            this.oTabPageGeneral.Controls.Add(this.oGroupBoxParameters);
            this.oTabPageGeneral.Controls.Add(this.oGroupBoxStandardType);
            this.oTabPageGeneral.Controls.Add(this.oGroupBoxTestType);
            this.oTabPageGeneral.Controls.Add(this.oGroupBoxMeasureType);
            this.oTabPageGeneral.Name = "oTabPageGeneral";
            this.oTabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // oGroupBoxDeviceType
            // 
            this.oGroupBoxDeviceType.Controls.Add(this.oComboBoxDeviceType);
            resources.ApplyResources(this.oGroupBoxDeviceType, "oGroupBoxDeviceType");
            this.oGroupBoxDeviceType.Name = "oGroupBoxDeviceType";
            this.oGroupBoxDeviceType.TabStop = false;
            // 
            // oComboBoxDeviceType
            // 
            resources.ApplyResources(this.oComboBoxDeviceType, "oComboBoxDeviceType");
            this.oComboBoxDeviceType.DropDownHeight = 150;
            this.oComboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oComboBoxDeviceType.DropDownWidth = 180;
            this.oComboBoxDeviceType.FormattingEnabled = true;
            this.oComboBoxDeviceType.Name = "oComboBoxDeviceType";
            this.oComboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.oComboBoxDeviceType_SelectedIndexChanged);
            // 
            // oGroupBoxCheckType
            // 
            this.oGroupBoxCheckType.Controls.Add(this.oRadioButtonSPC);
            this.oGroupBoxCheckType.Controls.Add(this.oRadioButtonCmk);
            resources.ApplyResources(this.oGroupBoxCheckType, "oGroupBoxCheckType");
            this.oGroupBoxCheckType.Name = "oGroupBoxCheckType";
            this.oGroupBoxCheckType.TabStop = false;
            // 
            // oRadioButtonSPC
            // 
            resources.ApplyResources(this.oRadioButtonSPC, "oRadioButtonSPC");
            this.oRadioButtonSPC.Name = "oRadioButtonSPC";
            this.oRadioButtonSPC.TabStop = true;
            this.oRadioButtonSPC.UseVisualStyleBackColor = true;
            this.oRadioButtonSPC.Click += new System.EventHandler(this.oRadioButtonSPC_Click);
            // 
            // oRadioButtonCmk
            // 
            resources.ApplyResources(this.oRadioButtonCmk, "oRadioButtonCmk");
            this.oRadioButtonCmk.Name = "oRadioButtonCmk";
            this.oRadioButtonCmk.TabStop = true;
            this.oRadioButtonCmk.UseVisualStyleBackColor = true;
            this.oRadioButtonCmk.Click += new System.EventHandler(this.oRadioButtonCmk_Click);
            // 
            // oGroupBoxParameters
            // 
            this.oGroupBoxParameters.Controls.Add(this.oTextBoxExpectedCap);
            this.oGroupBoxParameters.Controls.Add(this.oTextBoxExpectedCam);
            this.oGroupBoxParameters.Controls.Add(this.oTextBoxExpectedCpk);
            this.oGroupBoxParameters.Controls.Add(this.oTextBoxExpectedCmk);
            this.oGroupBoxParameters.Controls.Add(this.oLabelExpectedCap);
            this.oGroupBoxParameters.Controls.Add(this.oLabelExpectedCam);
            this.oGroupBoxParameters.Controls.Add(this.oLabelExpectedCpk);
            this.oGroupBoxParameters.Controls.Add(this.oLabelExpectedCmk);
            resources.ApplyResources(this.oGroupBoxParameters, "oGroupBoxParameters");
            this.oGroupBoxParameters.Name = "oGroupBoxParameters";
            this.oGroupBoxParameters.TabStop = false;
            // 
            // oTextBoxExpectedCap
            // 
            resources.ApplyResources(this.oTextBoxExpectedCap, "oTextBoxExpectedCap");
            this.oTextBoxExpectedCap.Name = "oTextBoxExpectedCap";
            this.oTextBoxExpectedCap.TextChanged += new System.EventHandler(this.oTextBoxExpectedCap_TextChanged);
            this.oTextBoxExpectedCap.Validating += new System.ComponentModel.CancelEventHandler(this.oTextBoxExpectedCap_Validating);
            // 
            // oTextBoxExpectedCam
            // 
            resources.ApplyResources(this.oTextBoxExpectedCam, "oTextBoxExpectedCam");
            this.oTextBoxExpectedCam.Name = "oTextBoxExpectedCam";
            this.oTextBoxExpectedCam.TextChanged += new System.EventHandler(this.oTextBoxExpectedCam_TextChanged);
            this.oTextBoxExpectedCam.Validating += new System.ComponentModel.CancelEventHandler(this.oTextBoxExpectedCam_Validating);
            // 
            // oTextBoxExpectedCpk
            // 
            resources.ApplyResources(this.oTextBoxExpectedCpk, "oTextBoxExpectedCpk");
            this.oTextBoxExpectedCpk.Name = "oTextBoxExpectedCpk";
            this.oTextBoxExpectedCpk.TextChanged += new System.EventHandler(this.oTextBoxExpectedCpk_TextChanged);
            this.oTextBoxExpectedCpk.Validating += new System.ComponentModel.CancelEventHandler(this.oTextBoxExpectedCpk_Validating);
            // 
            // oTextBoxExpectedCmk
            // 
            resources.ApplyResources(this.oTextBoxExpectedCmk, "oTextBoxExpectedCmk");
            this.oTextBoxExpectedCmk.Name = "oTextBoxExpectedCmk";
            this.oTextBoxExpectedCmk.TextChanged += new System.EventHandler(this.oTextBoxExpectedCmk_TextChanged);
            this.oTextBoxExpectedCmk.Validating += new System.ComponentModel.CancelEventHandler(this.oTextBoxExpectedCmk_Validating);
            // 
            // oLabelExpectedCap
            // 
            resources.ApplyResources(this.oLabelExpectedCap, "oLabelExpectedCap");
            this.oLabelExpectedCap.Name = "oLabelExpectedCap";
            // 
            // oLabelExpectedCam
            // 
            resources.ApplyResources(this.oLabelExpectedCam, "oLabelExpectedCam");
            this.oLabelExpectedCam.Name = "oLabelExpectedCam";
            // 
            // oLabelExpectedCpk
            // 
            resources.ApplyResources(this.oLabelExpectedCpk, "oLabelExpectedCpk");
            this.oLabelExpectedCpk.Name = "oLabelExpectedCpk";
            // 
            // oLabelExpectedCmk
            // 
            resources.ApplyResources(this.oLabelExpectedCmk, "oLabelExpectedCmk");
            this.oLabelExpectedCmk.Name = "oLabelExpectedCmk";
            // 
            // oGroupBoxStandardType
            // 
            this.oGroupBoxStandardType.Controls.Add(this.oComboBoxStandard);
            resources.ApplyResources(this.oGroupBoxStandardType, "oGroupBoxStandardType");
            this.oGroupBoxStandardType.Name = "oGroupBoxStandardType";
            this.oGroupBoxStandardType.TabStop = false;
            // 
            // oComboBoxStandard
            // 
            this.oComboBoxStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oComboBoxStandard.FormattingEnabled = true;
            this.oComboBoxStandard.Items.AddRange(new object[] {
            resources.GetString("oComboBoxStandard.Items"),
            resources.GetString("oComboBoxStandard.Items1"),
            resources.GetString("oComboBoxStandard.Items2"),
            resources.GetString("oComboBoxStandard.Items3"),
            resources.GetString("oComboBoxStandard.Items4"),
            resources.GetString("oComboBoxStandard.Items5"),
            resources.GetString("oComboBoxStandard.Items6")});
            resources.ApplyResources(this.oComboBoxStandard, "oComboBoxStandard");
            this.oComboBoxStandard.Name = "oComboBoxStandard";
            this.oComboBoxStandard.SelectedIndexChanged += new System.EventHandler(this.oComboBoxStandard_SelectedIndexChanged);
            // 
            // oGroupBoxTestType
            // 
            this.oGroupBoxTestType.Controls.Add(this.oRadioButtonQuality);
            this.oGroupBoxTestType.Controls.Add(this.oRadioButtonTool);
            resources.ApplyResources(this.oGroupBoxTestType, "oGroupBoxTestType");
            this.oGroupBoxTestType.Name = "oGroupBoxTestType";
            this.oGroupBoxTestType.TabStop = false;
            // 
            // oRadioButtonQuality
            // 
            resources.ApplyResources(this.oRadioButtonQuality, "oRadioButtonQuality");
            this.oRadioButtonQuality.Name = "oRadioButtonQuality";
            this.oRadioButtonQuality.TabStop = true;
            this.oRadioButtonQuality.UseVisualStyleBackColor = true;
            this.oRadioButtonQuality.Click += new System.EventHandler(this.oRadioButtonQuality_Click);
            // 
            // oRadioButtonTool
            // 
            resources.ApplyResources(this.oRadioButtonTool, "oRadioButtonTool");
            this.oRadioButtonTool.Name = "oRadioButtonTool";
            this.oRadioButtonTool.TabStop = true;
            this.oRadioButtonTool.UseVisualStyleBackColor = true;
            this.oRadioButtonTool.Click += new System.EventHandler(this.oRadioButtonTool_Click);
            // 
            // oGroupBoxMeasureType
            // 
            this.oGroupBoxMeasureType.Controls.Add(this.radioButtonForce);
            this.oGroupBoxMeasureType.Controls.Add(this.oRadioButtonAngle);
            this.oGroupBoxMeasureType.Controls.Add(this.oRadioButtonTorque);
            resources.ApplyResources(this.oGroupBoxMeasureType, "oGroupBoxMeasureType");
            this.oGroupBoxMeasureType.Name = "oGroupBoxMeasureType";
            this.oGroupBoxMeasureType.TabStop = false;
            // 
            // radioButtonForce
            // 
            resources.ApplyResources(this.radioButtonForce, "radioButtonForce");
            this.radioButtonForce.Name = "radioButtonForce";
            this.radioButtonForce.TabStop = true;
            this.radioButtonForce.UseVisualStyleBackColor = true;
            this.radioButtonForce.Click += new System.EventHandler(this.radioButtonForce_Click);
            // 
            // oRadioButtonAngle
            // 
            resources.ApplyResources(this.oRadioButtonAngle, "oRadioButtonAngle");
            this.oRadioButtonAngle.Name = "oRadioButtonAngle";
            this.oRadioButtonAngle.TabStop = true;
            this.oRadioButtonAngle.UseVisualStyleBackColor = true;
            this.oRadioButtonAngle.Click += new System.EventHandler(this.oRadioButtonAngle_Click);
            // 
            // oRadioButtonTorque
            // 
            resources.ApplyResources(this.oRadioButtonTorque, "oRadioButtonTorque");
            this.oRadioButtonTorque.Name = "oRadioButtonTorque";
            this.oRadioButtonTorque.TabStop = true;
            this.oRadioButtonTorque.UseVisualStyleBackColor = true;
            this.oRadioButtonTorque.Click += new System.EventHandler(this.oRadioButtonTorque_Click);
            // 
            // oTabPageResults
            // 
            resources.ApplyResources(this.oTabPageResults, "oTabPageResults");
            this.oTabPageResults.Controls.Add(this.buttonFilterTool);
            this.oTabPageResults.Controls.Add(this.oLabelResults);
            this.oTabPageResults.Controls.Add(this.oLabelBatches);
            this.oTabPageResults.Controls.Add(this.oLabelPsets);
            this.oTabPageResults.Controls.Add(this.oLabelTools);
            this.oTabPageResults.Controls.Add(this.oListViewTools);
            this.oTabPageResults.Controls.Add(this.oListViewResults);
            this.oTabPageResults.Controls.Add(this.oListViewBatches);
            this.oTabPageResults.Controls.Add(this.oListViewPsets);
            this.oTabPageResults.Name = "oTabPageResults";
            this.oTabPageResults.UseVisualStyleBackColor = true;
            // 
            // buttonFilterTool
            // 
            resources.ApplyResources(this.buttonFilterTool, "buttonFilterTool");
            this.buttonFilterTool.Name = "buttonFilterTool";
            this.buttonFilterTool.UseVisualStyleBackColor = true;
            this.buttonFilterTool.Click += new System.EventHandler(this.buttonFilterTool_Click);
            // 
            // oLabelResults
            // 
            resources.ApplyResources(this.oLabelResults, "oLabelResults");
            this.oLabelResults.Name = "oLabelResults";
            // 
            // oLabelBatches
            // 
            resources.ApplyResources(this.oLabelBatches, "oLabelBatches");
            this.oLabelBatches.Name = "oLabelBatches";
            // 
            // oLabelPsets
            // 
            resources.ApplyResources(this.oLabelPsets, "oLabelPsets");
            this.oLabelPsets.Name = "oLabelPsets";
            // 
            // oLabelTools
            // 
            resources.ApplyResources(this.oLabelTools, "oLabelTools");
            this.oLabelTools.BackColor = System.Drawing.Color.Transparent;
            this.oLabelTools.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabelTools.Name = "oLabelTools";
            // 
            // oListViewTools
            // 
            this.oListViewTools.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnToolId,
            this.oColumnToolSN});
            resources.ApplyResources(this.oListViewTools, "oListViewTools");
            this.oListViewTools.FullRowSelect = true;
            this.oListViewTools.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewTools.HideSelection = false;
            this.oListViewTools.MultiSelect = false;
            this.oListViewTools.Name = "oListViewTools";
            this.oListViewTools.SmallImageList = this.oImageListStatistics;
            this.oListViewTools.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.oListViewTools.UseCompatibleStateImageBehavior = false;
            this.oListViewTools.View = System.Windows.Forms.View.Details;
            this.oListViewTools.SelectedIndexChanged += new System.EventHandler(this.oListViewTools_SelectedIndexChanged);
            // 
            // oColumnToolId
            // 
            resources.ApplyResources(this.oColumnToolId, "oColumnToolId");
            // 
            // oColumnToolSN
            // 
            resources.ApplyResources(this.oColumnToolSN, "oColumnToolSN");
            // 
            // oImageListStatistics
            // 
            this.oImageListStatistics.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListStatistics.ImageStream")));
            this.oImageListStatistics.TransparentColor = System.Drawing.Color.Transparent;
            this.oImageListStatistics.Images.SetKeyName(0, "spindleSmall.png");
            this.oImageListStatistics.Images.SetKeyName(1, "parameterSetSmall.png");
            this.oImageListStatistics.Images.SetKeyName(2, "displayResultsSmall.png");
            // 
            // oListViewResults
            // 
            this.oListViewResults.CheckBoxes = true;
            this.oListViewResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnResultDateTime,
            this.oColumnResultDevice,
            this.oColumnResultStrategy,
            this.oColumnResultUnit,
            this.oColumnResultTorqueMin,
            this.oColumnResultTorqueTarget,
            this.oColumnResultTorque,
            this.oColumnResultTorqueMax,
            this.oColumnResultPrevailingTorqueMin,
            this.oColumnResultPrevailingTorqueMax,
            this.oColumnResultAngleMin,
            this.oColumnResultAngleTarget,
            this.oColumnResultAngle,
            this.oColumnResultAngleMax,
            this.oColumnResultPrevailingAngleMin,
            this.oColumnResultPrevailingAngleMax,
            this.oColumnResultDragTorqueType,
            this.oColumnResultDragTorqueCompensation,
            this.columnLoadKCoefficient,
            this.columnLoadResult,
            this.columnTransducerType,
            this.oColumnResultStatus});
            resources.ApplyResources(this.oListViewResults, "oListViewResults");
            this.oListViewResults.FullRowSelect = true;
            this.oListViewResults.GridLines = true;
            this.oListViewResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewResults.HideSelection = false;
            this.oListViewResults.Name = "oListViewResults";
            this.oListViewResults.SmallImageList = this.oImageListStatistics;
            this.oListViewResults.UseCompatibleStateImageBehavior = false;
            this.oListViewResults.View = System.Windows.Forms.View.Details;
            this.oListViewResults.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.oListViewResults_ItemChecked);
            // 
            // oColumnResultDateTime
            // 
            resources.ApplyResources(this.oColumnResultDateTime, "oColumnResultDateTime");
            // 
            // oColumnResultDevice
            // 
            resources.ApplyResources(this.oColumnResultDevice, "oColumnResultDevice");
            // 
            // oColumnResultStrategy
            // 
            resources.ApplyResources(this.oColumnResultStrategy, "oColumnResultStrategy");
            // 
            // oColumnResultUnit
            // 
            resources.ApplyResources(this.oColumnResultUnit, "oColumnResultUnit");
            // 
            // oColumnResultTorqueMin
            // 
            resources.ApplyResources(this.oColumnResultTorqueMin, "oColumnResultTorqueMin");
            // 
            // oColumnResultTorqueTarget
            // 
            resources.ApplyResources(this.oColumnResultTorqueTarget, "oColumnResultTorqueTarget");
            // 
            // oColumnResultTorque
            // 
            resources.ApplyResources(this.oColumnResultTorque, "oColumnResultTorque");
            // 
            // oColumnResultTorqueMax
            // 
            resources.ApplyResources(this.oColumnResultTorqueMax, "oColumnResultTorqueMax");
            // 
            // oColumnResultPrevailingTorqueMin
            // 
            resources.ApplyResources(this.oColumnResultPrevailingTorqueMin, "oColumnResultPrevailingTorqueMin");
            // 
            // oColumnResultPrevailingTorqueMax
            // 
            resources.ApplyResources(this.oColumnResultPrevailingTorqueMax, "oColumnResultPrevailingTorqueMax");
            // 
            // oColumnResultAngleMin
            // 
            resources.ApplyResources(this.oColumnResultAngleMin, "oColumnResultAngleMin");
            // 
            // oColumnResultAngleTarget
            // 
            resources.ApplyResources(this.oColumnResultAngleTarget, "oColumnResultAngleTarget");
            // 
            // oColumnResultAngle
            // 
            resources.ApplyResources(this.oColumnResultAngle, "oColumnResultAngle");
            // 
            // oColumnResultAngleMax
            // 
            resources.ApplyResources(this.oColumnResultAngleMax, "oColumnResultAngleMax");
            // 
            // oColumnResultPrevailingAngleMin
            // 
            resources.ApplyResources(this.oColumnResultPrevailingAngleMin, "oColumnResultPrevailingAngleMin");
            // 
            // oColumnResultPrevailingAngleMax
            // 
            resources.ApplyResources(this.oColumnResultPrevailingAngleMax, "oColumnResultPrevailingAngleMax");
            // 
            // oColumnResultDragTorqueType
            // 
            resources.ApplyResources(this.oColumnResultDragTorqueType, "oColumnResultDragTorqueType");
            // 
            // oColumnResultDragTorqueCompensation
            // 
            resources.ApplyResources(this.oColumnResultDragTorqueCompensation, "oColumnResultDragTorqueCompensation");
            // 
            // columnLoadKCoefficient
            // 
            resources.ApplyResources(this.columnLoadKCoefficient, "columnLoadKCoefficient");
            // 
            // columnLoadResult
            // 
            resources.ApplyResources(this.columnLoadResult, "columnLoadResult");
            // 
            // columnTransducerType
            // 
            resources.ApplyResources(this.columnTransducerType, "columnTransducerType");
            // 
            // oColumnResultStatus
            // 
            resources.ApplyResources(this.oColumnResultStatus, "oColumnResultStatus");
            // 
            // oListViewBatches
            // 
            this.oListViewBatches.CheckBoxes = true;
            this.oListViewBatches.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnBatchSize,
            this.oColumnBatchDate});
            resources.ApplyResources(this.oListViewBatches, "oListViewBatches");
            this.oListViewBatches.FullRowSelect = true;
            this.oListViewBatches.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewBatches.HideSelection = false;
            this.oListViewBatches.MultiSelect = false;
            this.oListViewBatches.Name = "oListViewBatches";
            this.oListViewBatches.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.oListViewBatches.UseCompatibleStateImageBehavior = false;
            this.oListViewBatches.View = System.Windows.Forms.View.Details;
            this.oListViewBatches.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.oListViewBatches_ItemChecked);
            this.oListViewBatches.SelectedIndexChanged += new System.EventHandler(this.oListViewBatches_SelectedIndexChanged);
            // 
            // oColumnBatchSize
            // 
            resources.ApplyResources(this.oColumnBatchSize, "oColumnBatchSize");
            // 
            // oColumnBatchDate
            // 
            resources.ApplyResources(this.oColumnBatchDate, "oColumnBatchDate");
            // 
            // oListViewPsets
            // 
            this.oListViewPsets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnPsetNumber,
            this.oColumnPsetName,
            this.oColumnPsetStrategy,
            this.oColumnPsetTorqueTolerance,
            this.oColumnPsetTorqueTarget,
            this.oColumnPsetPrevailingTorqueTolerance,
            this.oColumnPsetAngleTolerance,
            this.oColumnPsetAngleTarget,
            this.oColumnPsetPrevailingAngleTolerance,
            this.oColumnPsetDragTorqueType,
            this.oColumnPsetDragTorqueCompensation,
            this.columnTorqueCoefficient,
            this.oColumnPsetUnit,
            this.columnTransdcuerType});
            resources.ApplyResources(this.oListViewPsets, "oListViewPsets");
            this.oListViewPsets.FullRowSelect = true;
            this.oListViewPsets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewPsets.HideSelection = false;
            this.oListViewPsets.MultiSelect = false;
            this.oListViewPsets.Name = "oListViewPsets";
            this.oListViewPsets.SmallImageList = this.oImageListStatistics;
            this.oListViewPsets.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.oListViewPsets.UseCompatibleStateImageBehavior = false;
            this.oListViewPsets.View = System.Windows.Forms.View.Details;
            this.oListViewPsets.SelectedIndexChanged += new System.EventHandler(this.oListViewPsets_SelectedIndexChanged);
            // 
            // oColumnPsetNumber
            // 
            resources.ApplyResources(this.oColumnPsetNumber, "oColumnPsetNumber");
            // 
            // oColumnPsetName
            // 
            resources.ApplyResources(this.oColumnPsetName, "oColumnPsetName");
            // 
            // oColumnPsetStrategy
            // 
            resources.ApplyResources(this.oColumnPsetStrategy, "oColumnPsetStrategy");
            // 
            // oColumnPsetTorqueTolerance
            // 
            resources.ApplyResources(this.oColumnPsetTorqueTolerance, "oColumnPsetTorqueTolerance");
            // 
            // oColumnPsetTorqueTarget
            // 
            resources.ApplyResources(this.oColumnPsetTorqueTarget, "oColumnPsetTorqueTarget");
            // 
            // oColumnPsetPrevailingTorqueTolerance
            // 
            resources.ApplyResources(this.oColumnPsetPrevailingTorqueTolerance, "oColumnPsetPrevailingTorqueTolerance");
            // 
            // oColumnPsetAngleTolerance
            // 
            resources.ApplyResources(this.oColumnPsetAngleTolerance, "oColumnPsetAngleTolerance");
            // 
            // oColumnPsetAngleTarget
            // 
            resources.ApplyResources(this.oColumnPsetAngleTarget, "oColumnPsetAngleTarget");
            // 
            // oColumnPsetPrevailingAngleTolerance
            // 
            this.oColumnPsetPrevailingAngleTolerance.Tag = "";
            resources.ApplyResources(this.oColumnPsetPrevailingAngleTolerance, "oColumnPsetPrevailingAngleTolerance");
            // 
            // oColumnPsetDragTorqueType
            // 
            resources.ApplyResources(this.oColumnPsetDragTorqueType, "oColumnPsetDragTorqueType");
            // 
            // oColumnPsetDragTorqueCompensation
            // 
            resources.ApplyResources(this.oColumnPsetDragTorqueCompensation, "oColumnPsetDragTorqueCompensation");
            // 
            // columnTorqueCoefficient
            // 
            resources.ApplyResources(this.columnTorqueCoefficient, "columnTorqueCoefficient");
            // 
            // oColumnPsetUnit
            // 
            resources.ApplyResources(this.oColumnPsetUnit, "oColumnPsetUnit");
            // 
            // columnTransdcuerType
            // 
            resources.ApplyResources(this.columnTransdcuerType, "columnTransdcuerType");
            // 
            // oTabPageValues
            // 
            resources.ApplyResources(this.oTabPageValues, "oTabPageValues");
            this.oTabPageValues.Controls.Add(this.oListViewValues);
            this.oTabPageValues.Name = "oTabPageValues";
            this.oTabPageValues.UseVisualStyleBackColor = true;
            // 
            // oListViewValues
            // 
            this.oListViewValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.oColumnValuesIdx,
            this.oColumnValuesMinVal,
            this.oColumnValuesTargetVal,
            this.oColumnValuesTorque,
            this.oColumnValuesAngle,
            this.columnValuesForce,
            this.oColumnValuesMaxVal,
            this.oColumnValuesDateTime});
            resources.ApplyResources(this.oListViewValues, "oListViewValues");
            this.oListViewValues.FullRowSelect = true;
            this.oListViewValues.GridLines = true;
            this.oListViewValues.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.oListViewValues.HideSelection = false;
            this.oListViewValues.Name = "oListViewValues";
            this.oListViewValues.SmallImageList = this.oImageListStatistics;
            this.oListViewValues.UseCompatibleStateImageBehavior = false;
            this.oListViewValues.View = System.Windows.Forms.View.Details;
            // 
            // oColumnValuesIdx
            // 
            resources.ApplyResources(this.oColumnValuesIdx, "oColumnValuesIdx");
            // 
            // oColumnValuesMinVal
            // 
            resources.ApplyResources(this.oColumnValuesMinVal, "oColumnValuesMinVal");
            // 
            // oColumnValuesTargetVal
            // 
            resources.ApplyResources(this.oColumnValuesTargetVal, "oColumnValuesTargetVal");
            // 
            // oColumnValuesTorque
            // 
            resources.ApplyResources(this.oColumnValuesTorque, "oColumnValuesTorque");
            // 
            // oColumnValuesAngle
            // 
            resources.ApplyResources(this.oColumnValuesAngle, "oColumnValuesAngle");
            // 
            // columnValuesForce
            // 
            resources.ApplyResources(this.columnValuesForce, "columnValuesForce");
            // 
            // oColumnValuesMaxVal
            // 
            resources.ApplyResources(this.oColumnValuesMaxVal, "oColumnValuesMaxVal");
            // 
            // oColumnValuesDateTime
            // 
            resources.ApplyResources(this.oColumnValuesDateTime, "oColumnValuesDateTime");
            // 
            // oTabPageStatistics
            // 
            resources.ApplyResources(this.oTabPageStatistics, "oTabPageStatistics");
            this.oTabPageStatistics.Controls.Add(this.buttonReportFreeAngle);
            this.oTabPageStatistics.Controls.Add(this.oButtonCapabilityChart);
            this.oTabPageStatistics.Controls.Add(this.oButtonHistogram);
            this.oTabPageStatistics.Controls.Add(this.oButtonControlChart);
            this.oTabPageStatistics.Controls.Add(this.oButtonGraphicalDisplay);
            this.oTabPageStatistics.Controls.Add(this.oLabelStatisticDetails);
            this.oTabPageStatistics.Controls.Add(this.oSubTabStatistics);
            this.oTabPageStatistics.Name = "oTabPageStatistics";
            this.oTabPageStatistics.UseVisualStyleBackColor = true;
            // 
            // buttonReportFreeAngle
            // 
            resources.ApplyResources(this.buttonReportFreeAngle, "buttonReportFreeAngle");
            this.buttonReportFreeAngle.Name = "buttonReportFreeAngle";
            this.buttonReportFreeAngle.UseVisualStyleBackColor = true;
            this.buttonReportFreeAngle.Click += new System.EventHandler(this.buttonReportFreeAngle_Click);
            // 
            // oButtonCapabilityChart
            // 
            resources.ApplyResources(this.oButtonCapabilityChart, "oButtonCapabilityChart");
            this.oButtonCapabilityChart.Name = "oButtonCapabilityChart";
            this.oButtonCapabilityChart.UseVisualStyleBackColor = true;
            this.oButtonCapabilityChart.Click += new System.EventHandler(this.oButtonCapabilityChart_Click);
            // 
            // oButtonHistogram
            // 
            resources.ApplyResources(this.oButtonHistogram, "oButtonHistogram");
            this.oButtonHistogram.Name = "oButtonHistogram";
            this.oButtonHistogram.UseVisualStyleBackColor = true;
            this.oButtonHistogram.Click += new System.EventHandler(this.oButtonHistogram_Click);
            // 
            // oButtonControlChart
            // 
            resources.ApplyResources(this.oButtonControlChart, "oButtonControlChart");
            this.oButtonControlChart.Name = "oButtonControlChart";
            this.oButtonControlChart.UseVisualStyleBackColor = true;
            this.oButtonControlChart.Click += new System.EventHandler(this.oButtonControlChart_Click);
            // 
            // oButtonGraphicalDisplay
            // 
            resources.ApplyResources(this.oButtonGraphicalDisplay, "oButtonGraphicalDisplay");
            this.oButtonGraphicalDisplay.Name = "oButtonGraphicalDisplay";
            this.oButtonGraphicalDisplay.UseVisualStyleBackColor = true;
            this.oButtonGraphicalDisplay.Click += new System.EventHandler(this.oButtonGraphicalDisplay_Click);
            // 
            // oLabelStatisticDetails
            // 
            resources.ApplyResources(this.oLabelStatisticDetails, "oLabelStatisticDetails");
            this.oLabelStatisticDetails.BackColor = System.Drawing.Color.DarkGray;
            this.oLabelStatisticDetails.ForeColor = System.Drawing.Color.White;
            this.oLabelStatisticDetails.Name = "oLabelStatisticDetails";
            // 
            // oSubTabStatistics
            // 
            this.oSubTabStatistics.Controls.Add(this.oTabPageISO);
            this.oSubTabStatistics.Controls.Add(this.oTabPageCNOMO);
            this.oSubTabStatistics.Controls.Add(this.oTabPageNF);
            this.oSubTabStatistics.Controls.Add(this.oTabPageND);
            this.oSubTabStatistics.Controls.Add(this.oTabPageQ544000);
            resources.ApplyResources(this.oSubTabStatistics, "oSubTabStatistics");
            this.oSubTabStatistics.Name = "oSubTabStatistics";
            this.oSubTabStatistics.SelectedIndex = 0;
            // 
            // oTabPageISO
            // 
            this.oTabPageISO.Controls.Add(this.oTextBoxIsoMeasurements);
            this.oTabPageISO.Controls.Add(this.oLabelIsoMeasurements);
            this.oTabPageISO.Controls.Add(this.oTextBoxIsoIT);
            this.oTabPageISO.Controls.Add(this.oLabelIsoIT);
            this.oTabPageISO.Controls.Add(this.oTextBoxIsoCpk);
            this.oTabPageISO.Controls.Add(this.olabelIsoCpk);
            this.oTabPageISO.Controls.Add(this.oTextBoxIsoCp);
            this.oTabPageISO.Controls.Add(this.oLabelIsoCp);
            this.oTabPageISO.Controls.Add(this.oTextBoxIsoMean);
            this.oTabPageISO.Controls.Add(this.oLabelIsoMean);
            this.oTabPageISO.Controls.Add(this.oTextBoxIsoSigma);
            this.oTabPageISO.Controls.Add(this.oLabelIsoSigma);
            resources.ApplyResources(this.oTabPageISO, "oTabPageISO");
            this.oTabPageISO.Name = "oTabPageISO";
            this.oTabPageISO.UseVisualStyleBackColor = true;
            // 
            // oTextBoxIsoMeasurements
            // 
            resources.ApplyResources(this.oTextBoxIsoMeasurements, "oTextBoxIsoMeasurements");
            this.oTextBoxIsoMeasurements.Name = "oTextBoxIsoMeasurements";
            this.oTextBoxIsoMeasurements.ReadOnly = true;
            // 
            // oLabelIsoMeasurements
            // 
            resources.ApplyResources(this.oLabelIsoMeasurements, "oLabelIsoMeasurements");
            this.oLabelIsoMeasurements.Name = "oLabelIsoMeasurements";
            // 
            // oTextBoxIsoIT
            // 
            resources.ApplyResources(this.oTextBoxIsoIT, "oTextBoxIsoIT");
            this.oTextBoxIsoIT.Name = "oTextBoxIsoIT";
            this.oTextBoxIsoIT.ReadOnly = true;
            // 
            // oLabelIsoIT
            // 
            resources.ApplyResources(this.oLabelIsoIT, "oLabelIsoIT");
            this.oLabelIsoIT.Name = "oLabelIsoIT";
            // 
            // oTextBoxIsoCpk
            // 
            resources.ApplyResources(this.oTextBoxIsoCpk, "oTextBoxIsoCpk");
            this.oTextBoxIsoCpk.Name = "oTextBoxIsoCpk";
            this.oTextBoxIsoCpk.ReadOnly = true;
            // 
            // olabelIsoCpk
            // 
            resources.ApplyResources(this.olabelIsoCpk, "olabelIsoCpk");
            this.olabelIsoCpk.Name = "olabelIsoCpk";
            // 
            // oTextBoxIsoCp
            // 
            resources.ApplyResources(this.oTextBoxIsoCp, "oTextBoxIsoCp");
            this.oTextBoxIsoCp.Name = "oTextBoxIsoCp";
            this.oTextBoxIsoCp.ReadOnly = true;
            // 
            // oLabelIsoCp
            // 
            resources.ApplyResources(this.oLabelIsoCp, "oLabelIsoCp");
            this.oLabelIsoCp.Name = "oLabelIsoCp";
            // 
            // oTextBoxIsoMean
            // 
            resources.ApplyResources(this.oTextBoxIsoMean, "oTextBoxIsoMean");
            this.oTextBoxIsoMean.Name = "oTextBoxIsoMean";
            this.oTextBoxIsoMean.ReadOnly = true;
            // 
            // oLabelIsoMean
            // 
            resources.ApplyResources(this.oLabelIsoMean, "oLabelIsoMean");
            this.oLabelIsoMean.Name = "oLabelIsoMean";
            // 
            // oTextBoxIsoSigma
            // 
            resources.ApplyResources(this.oTextBoxIsoSigma, "oTextBoxIsoSigma");
            this.oTextBoxIsoSigma.Name = "oTextBoxIsoSigma";
            this.oTextBoxIsoSigma.ReadOnly = true;
            // 
            // oLabelIsoSigma
            // 
            resources.ApplyResources(this.oLabelIsoSigma, "oLabelIsoSigma");
            this.oLabelIsoSigma.Name = "oLabelIsoSigma";
            // 
            // oTabPageCNOMO
            // 
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoCpk);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoCpk);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoCam);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoCam);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoDispInstantaneous);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoDispInstantaneous);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoSigmaCorrected);
            this.oTabPageCNOMO.Controls.Add(this.olabelCnomoSigmaCorrected);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoSigmaInstantaneous);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoSigmaInstantaneous);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoIT);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoIT);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoMean);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoMean);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoSigma);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoSigma);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoSamples);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoSamples);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoMeasurementsComputed);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoMeasurementsComputed);
            this.oTabPageCNOMO.Controls.Add(this.oTextBoxCnomoMeasurementsSelected);
            this.oTabPageCNOMO.Controls.Add(this.oLabelCnomoMeasurementSelected);
            resources.ApplyResources(this.oTabPageCNOMO, "oTabPageCNOMO");
            this.oTabPageCNOMO.Name = "oTabPageCNOMO";
            this.oTabPageCNOMO.UseVisualStyleBackColor = true;
            // 
            // oTextBoxCnomoCpk
            // 
            resources.ApplyResources(this.oTextBoxCnomoCpk, "oTextBoxCnomoCpk");
            this.oTextBoxCnomoCpk.Name = "oTextBoxCnomoCpk";
            this.oTextBoxCnomoCpk.ReadOnly = true;
            // 
            // oLabelCnomoCpk
            // 
            resources.ApplyResources(this.oLabelCnomoCpk, "oLabelCnomoCpk");
            this.oLabelCnomoCpk.Name = "oLabelCnomoCpk";
            // 
            // oTextBoxCnomoCam
            // 
            resources.ApplyResources(this.oTextBoxCnomoCam, "oTextBoxCnomoCam");
            this.oTextBoxCnomoCam.Name = "oTextBoxCnomoCam";
            this.oTextBoxCnomoCam.ReadOnly = true;
            // 
            // oLabelCnomoCam
            // 
            resources.ApplyResources(this.oLabelCnomoCam, "oLabelCnomoCam");
            this.oLabelCnomoCam.Name = "oLabelCnomoCam";
            // 
            // oTextBoxCnomoDispInstantaneous
            // 
            resources.ApplyResources(this.oTextBoxCnomoDispInstantaneous, "oTextBoxCnomoDispInstantaneous");
            this.oTextBoxCnomoDispInstantaneous.Name = "oTextBoxCnomoDispInstantaneous";
            this.oTextBoxCnomoDispInstantaneous.ReadOnly = true;
            // 
            // oLabelCnomoDispInstantaneous
            // 
            resources.ApplyResources(this.oLabelCnomoDispInstantaneous, "oLabelCnomoDispInstantaneous");
            this.oLabelCnomoDispInstantaneous.Name = "oLabelCnomoDispInstantaneous";
            // 
            // oTextBoxCnomoSigmaCorrected
            // 
            resources.ApplyResources(this.oTextBoxCnomoSigmaCorrected, "oTextBoxCnomoSigmaCorrected");
            this.oTextBoxCnomoSigmaCorrected.Name = "oTextBoxCnomoSigmaCorrected";
            this.oTextBoxCnomoSigmaCorrected.ReadOnly = true;
            // 
            // olabelCnomoSigmaCorrected
            // 
            resources.ApplyResources(this.olabelCnomoSigmaCorrected, "olabelCnomoSigmaCorrected");
            this.olabelCnomoSigmaCorrected.Name = "olabelCnomoSigmaCorrected";
            // 
            // oTextBoxCnomoSigmaInstantaneous
            // 
            resources.ApplyResources(this.oTextBoxCnomoSigmaInstantaneous, "oTextBoxCnomoSigmaInstantaneous");
            this.oTextBoxCnomoSigmaInstantaneous.Name = "oTextBoxCnomoSigmaInstantaneous";
            this.oTextBoxCnomoSigmaInstantaneous.ReadOnly = true;
            // 
            // oLabelCnomoSigmaInstantaneous
            // 
            resources.ApplyResources(this.oLabelCnomoSigmaInstantaneous, "oLabelCnomoSigmaInstantaneous");
            this.oLabelCnomoSigmaInstantaneous.Name = "oLabelCnomoSigmaInstantaneous";
            // 
            // oTextBoxCnomoIT
            // 
            resources.ApplyResources(this.oTextBoxCnomoIT, "oTextBoxCnomoIT");
            this.oTextBoxCnomoIT.Name = "oTextBoxCnomoIT";
            this.oTextBoxCnomoIT.ReadOnly = true;
            // 
            // oLabelCnomoIT
            // 
            resources.ApplyResources(this.oLabelCnomoIT, "oLabelCnomoIT");
            this.oLabelCnomoIT.Name = "oLabelCnomoIT";
            // 
            // oTextBoxCnomoMean
            // 
            resources.ApplyResources(this.oTextBoxCnomoMean, "oTextBoxCnomoMean");
            this.oTextBoxCnomoMean.Name = "oTextBoxCnomoMean";
            this.oTextBoxCnomoMean.ReadOnly = true;
            // 
            // oLabelCnomoMean
            // 
            resources.ApplyResources(this.oLabelCnomoMean, "oLabelCnomoMean");
            this.oLabelCnomoMean.Name = "oLabelCnomoMean";
            // 
            // oTextBoxCnomoSigma
            // 
            resources.ApplyResources(this.oTextBoxCnomoSigma, "oTextBoxCnomoSigma");
            this.oTextBoxCnomoSigma.Name = "oTextBoxCnomoSigma";
            this.oTextBoxCnomoSigma.ReadOnly = true;
            // 
            // oLabelCnomoSigma
            // 
            resources.ApplyResources(this.oLabelCnomoSigma, "oLabelCnomoSigma");
            this.oLabelCnomoSigma.Name = "oLabelCnomoSigma";
            // 
            // oTextBoxCnomoSamples
            // 
            resources.ApplyResources(this.oTextBoxCnomoSamples, "oTextBoxCnomoSamples");
            this.oTextBoxCnomoSamples.Name = "oTextBoxCnomoSamples";
            this.oTextBoxCnomoSamples.ReadOnly = true;
            // 
            // oLabelCnomoSamples
            // 
            resources.ApplyResources(this.oLabelCnomoSamples, "oLabelCnomoSamples");
            this.oLabelCnomoSamples.Name = "oLabelCnomoSamples";
            // 
            // oTextBoxCnomoMeasurementsComputed
            // 
            resources.ApplyResources(this.oTextBoxCnomoMeasurementsComputed, "oTextBoxCnomoMeasurementsComputed");
            this.oTextBoxCnomoMeasurementsComputed.Name = "oTextBoxCnomoMeasurementsComputed";
            this.oTextBoxCnomoMeasurementsComputed.ReadOnly = true;
            // 
            // oLabelCnomoMeasurementsComputed
            // 
            resources.ApplyResources(this.oLabelCnomoMeasurementsComputed, "oLabelCnomoMeasurementsComputed");
            this.oLabelCnomoMeasurementsComputed.Name = "oLabelCnomoMeasurementsComputed";
            // 
            // oTextBoxCnomoMeasurementsSelected
            // 
            resources.ApplyResources(this.oTextBoxCnomoMeasurementsSelected, "oTextBoxCnomoMeasurementsSelected");
            this.oTextBoxCnomoMeasurementsSelected.Name = "oTextBoxCnomoMeasurementsSelected";
            this.oTextBoxCnomoMeasurementsSelected.ReadOnly = true;
            // 
            // oLabelCnomoMeasurementSelected
            // 
            resources.ApplyResources(this.oLabelCnomoMeasurementSelected, "oLabelCnomoMeasurementSelected");
            this.oLabelCnomoMeasurementSelected.Name = "oLabelCnomoMeasurementSelected";
            // 
            // oTabPageNF
            // 
            this.oTabPageNF.Controls.Add(this.oTextBoxNfCpk);
            this.oTabPageNF.Controls.Add(this.oLabelNfCpk);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfDispIntrinsic);
            this.oTabPageNF.Controls.Add(this.oLabelNfDispIntrinsic);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfCap);
            this.oTabPageNF.Controls.Add(this.oLabelNfCap);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfSigmaIntrinsic);
            this.oTabPageNF.Controls.Add(this.oLabelNfSigmaIntrinsic);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfIT);
            this.oTabPageNF.Controls.Add(this.oLabelNfIT);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfMean);
            this.oTabPageNF.Controls.Add(this.oLabelNfMean);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfSigma);
            this.oTabPageNF.Controls.Add(this.oLabelNfSigma);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfSamples);
            this.oTabPageNF.Controls.Add(this.oLabelNfSamples);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfMeasurementsComputed);
            this.oTabPageNF.Controls.Add(this.oLabelNfMeasurementsComputed);
            this.oTabPageNF.Controls.Add(this.oTextBoxNfMeasurementsSelected);
            this.oTabPageNF.Controls.Add(this.oLabelNfMeasurementsSelected);
            resources.ApplyResources(this.oTabPageNF, "oTabPageNF");
            this.oTabPageNF.Name = "oTabPageNF";
            this.oTabPageNF.UseVisualStyleBackColor = true;
            // 
            // oTextBoxNfCpk
            // 
            resources.ApplyResources(this.oTextBoxNfCpk, "oTextBoxNfCpk");
            this.oTextBoxNfCpk.Name = "oTextBoxNfCpk";
            this.oTextBoxNfCpk.ReadOnly = true;
            // 
            // oLabelNfCpk
            // 
            resources.ApplyResources(this.oLabelNfCpk, "oLabelNfCpk");
            this.oLabelNfCpk.Name = "oLabelNfCpk";
            // 
            // oTextBoxNfDispIntrinsic
            // 
            resources.ApplyResources(this.oTextBoxNfDispIntrinsic, "oTextBoxNfDispIntrinsic");
            this.oTextBoxNfDispIntrinsic.Name = "oTextBoxNfDispIntrinsic";
            this.oTextBoxNfDispIntrinsic.ReadOnly = true;
            // 
            // oLabelNfDispIntrinsic
            // 
            resources.ApplyResources(this.oLabelNfDispIntrinsic, "oLabelNfDispIntrinsic");
            this.oLabelNfDispIntrinsic.Name = "oLabelNfDispIntrinsic";
            // 
            // oTextBoxNfCap
            // 
            resources.ApplyResources(this.oTextBoxNfCap, "oTextBoxNfCap");
            this.oTextBoxNfCap.Name = "oTextBoxNfCap";
            this.oTextBoxNfCap.ReadOnly = true;
            // 
            // oLabelNfCap
            // 
            resources.ApplyResources(this.oLabelNfCap, "oLabelNfCap");
            this.oLabelNfCap.Name = "oLabelNfCap";
            // 
            // oTextBoxNfSigmaIntrinsic
            // 
            resources.ApplyResources(this.oTextBoxNfSigmaIntrinsic, "oTextBoxNfSigmaIntrinsic");
            this.oTextBoxNfSigmaIntrinsic.Name = "oTextBoxNfSigmaIntrinsic";
            this.oTextBoxNfSigmaIntrinsic.ReadOnly = true;
            // 
            // oLabelNfSigmaIntrinsic
            // 
            resources.ApplyResources(this.oLabelNfSigmaIntrinsic, "oLabelNfSigmaIntrinsic");
            this.oLabelNfSigmaIntrinsic.Name = "oLabelNfSigmaIntrinsic";
            // 
            // oTextBoxNfIT
            // 
            resources.ApplyResources(this.oTextBoxNfIT, "oTextBoxNfIT");
            this.oTextBoxNfIT.Name = "oTextBoxNfIT";
            this.oTextBoxNfIT.ReadOnly = true;
            // 
            // oLabelNfIT
            // 
            resources.ApplyResources(this.oLabelNfIT, "oLabelNfIT");
            this.oLabelNfIT.Name = "oLabelNfIT";
            // 
            // oTextBoxNfMean
            // 
            resources.ApplyResources(this.oTextBoxNfMean, "oTextBoxNfMean");
            this.oTextBoxNfMean.Name = "oTextBoxNfMean";
            this.oTextBoxNfMean.ReadOnly = true;
            // 
            // oLabelNfMean
            // 
            resources.ApplyResources(this.oLabelNfMean, "oLabelNfMean");
            this.oLabelNfMean.Name = "oLabelNfMean";
            // 
            // oTextBoxNfSigma
            // 
            resources.ApplyResources(this.oTextBoxNfSigma, "oTextBoxNfSigma");
            this.oTextBoxNfSigma.Name = "oTextBoxNfSigma";
            this.oTextBoxNfSigma.ReadOnly = true;
            // 
            // oLabelNfSigma
            // 
            resources.ApplyResources(this.oLabelNfSigma, "oLabelNfSigma");
            this.oLabelNfSigma.Name = "oLabelNfSigma";
            // 
            // oTextBoxNfSamples
            // 
            resources.ApplyResources(this.oTextBoxNfSamples, "oTextBoxNfSamples");
            this.oTextBoxNfSamples.Name = "oTextBoxNfSamples";
            this.oTextBoxNfSamples.ReadOnly = true;
            // 
            // oLabelNfSamples
            // 
            resources.ApplyResources(this.oLabelNfSamples, "oLabelNfSamples");
            this.oLabelNfSamples.Name = "oLabelNfSamples";
            // 
            // oTextBoxNfMeasurementsComputed
            // 
            resources.ApplyResources(this.oTextBoxNfMeasurementsComputed, "oTextBoxNfMeasurementsComputed");
            this.oTextBoxNfMeasurementsComputed.Name = "oTextBoxNfMeasurementsComputed";
            this.oTextBoxNfMeasurementsComputed.ReadOnly = true;
            // 
            // oLabelNfMeasurementsComputed
            // 
            resources.ApplyResources(this.oLabelNfMeasurementsComputed, "oLabelNfMeasurementsComputed");
            this.oLabelNfMeasurementsComputed.Name = "oLabelNfMeasurementsComputed";
            // 
            // oTextBoxNfMeasurementsSelected
            // 
            resources.ApplyResources(this.oTextBoxNfMeasurementsSelected, "oTextBoxNfMeasurementsSelected");
            this.oTextBoxNfMeasurementsSelected.Name = "oTextBoxNfMeasurementsSelected";
            this.oTextBoxNfMeasurementsSelected.ReadOnly = true;
            // 
            // oLabelNfMeasurementsSelected
            // 
            resources.ApplyResources(this.oLabelNfMeasurementsSelected, "oLabelNfMeasurementsSelected");
            this.oLabelNfMeasurementsSelected.Name = "oLabelNfMeasurementsSelected";
            // 
            // oTabPageND
            // 
            this.oTabPageND.Controls.Add(this.oGroupBoxNdChiSquared);
            this.oTabPageND.Controls.Add(this.oGroupBoxNdTestShapiroWilk);
            this.oTabPageND.Controls.Add(this.oTextBoxNdWCoefficient);
            this.oTabPageND.Controls.Add(this.oLabelNdWCoefficient);
            this.oTabPageND.Controls.Add(this.oTextBoxNdMean);
            this.oTabPageND.Controls.Add(this.oLabelNdMean);
            this.oTabPageND.Controls.Add(this.oTextBoxNdSigma);
            this.oTabPageND.Controls.Add(this.oLabelNdSigma);
            this.oTabPageND.Controls.Add(this.oTextBoxNdSamples);
            this.oTabPageND.Controls.Add(this.oLabelNdSamples);
            this.oTabPageND.Controls.Add(this.oTextBoxNdMeasurementsComputed);
            this.oTabPageND.Controls.Add(this.oLabelNdMeasurementsComputed);
            this.oTabPageND.Controls.Add(this.oTextBoxNdMeasurementsSelected);
            this.oTabPageND.Controls.Add(this.oLabelNdMeasurementsSelected);
            resources.ApplyResources(this.oTabPageND, "oTabPageND");
            this.oTabPageND.Name = "oTabPageND";
            this.oTabPageND.UseVisualStyleBackColor = true;
            // 
            // oGroupBoxNdChiSquared
            // 
            this.oGroupBoxNdChiSquared.Controls.Add(this.oCheckBoxNdChiSquared);
            this.oGroupBoxNdChiSquared.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.oGroupBoxNdChiSquared, "oGroupBoxNdChiSquared");
            this.oGroupBoxNdChiSquared.Name = "oGroupBoxNdChiSquared";
            this.oGroupBoxNdChiSquared.TabStop = false;
            // 
            // oCheckBoxNdChiSquared
            // 
            resources.ApplyResources(this.oCheckBoxNdChiSquared, "oCheckBoxNdChiSquared");
            this.oCheckBoxNdChiSquared.Name = "oCheckBoxNdChiSquared";
            this.oCheckBoxNdChiSquared.UseVisualStyleBackColor = true;
            // 
            // oGroupBoxNdTestShapiroWilk
            // 
            this.oGroupBoxNdTestShapiroWilk.Controls.Add(this.oCheckBoxNdShapiroWilk);
            this.oGroupBoxNdTestShapiroWilk.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.oGroupBoxNdTestShapiroWilk, "oGroupBoxNdTestShapiroWilk");
            this.oGroupBoxNdTestShapiroWilk.Name = "oGroupBoxNdTestShapiroWilk";
            this.oGroupBoxNdTestShapiroWilk.TabStop = false;
            // 
            // oCheckBoxNdShapiroWilk
            // 
            resources.ApplyResources(this.oCheckBoxNdShapiroWilk, "oCheckBoxNdShapiroWilk");
            this.oCheckBoxNdShapiroWilk.Name = "oCheckBoxNdShapiroWilk";
            this.oCheckBoxNdShapiroWilk.UseVisualStyleBackColor = true;
            // 
            // oTextBoxNdWCoefficient
            // 
            resources.ApplyResources(this.oTextBoxNdWCoefficient, "oTextBoxNdWCoefficient");
            this.oTextBoxNdWCoefficient.Name = "oTextBoxNdWCoefficient";
            this.oTextBoxNdWCoefficient.ReadOnly = true;
            // 
            // oLabelNdWCoefficient
            // 
            resources.ApplyResources(this.oLabelNdWCoefficient, "oLabelNdWCoefficient");
            this.oLabelNdWCoefficient.Name = "oLabelNdWCoefficient";
            // 
            // oTextBoxNdMean
            // 
            resources.ApplyResources(this.oTextBoxNdMean, "oTextBoxNdMean");
            this.oTextBoxNdMean.Name = "oTextBoxNdMean";
            this.oTextBoxNdMean.ReadOnly = true;
            // 
            // oLabelNdMean
            // 
            resources.ApplyResources(this.oLabelNdMean, "oLabelNdMean");
            this.oLabelNdMean.Name = "oLabelNdMean";
            // 
            // oTextBoxNdSigma
            // 
            resources.ApplyResources(this.oTextBoxNdSigma, "oTextBoxNdSigma");
            this.oTextBoxNdSigma.Name = "oTextBoxNdSigma";
            this.oTextBoxNdSigma.ReadOnly = true;
            // 
            // oLabelNdSigma
            // 
            resources.ApplyResources(this.oLabelNdSigma, "oLabelNdSigma");
            this.oLabelNdSigma.Name = "oLabelNdSigma";
            // 
            // oTextBoxNdSamples
            // 
            resources.ApplyResources(this.oTextBoxNdSamples, "oTextBoxNdSamples");
            this.oTextBoxNdSamples.Name = "oTextBoxNdSamples";
            this.oTextBoxNdSamples.ReadOnly = true;
            // 
            // oLabelNdSamples
            // 
            resources.ApplyResources(this.oLabelNdSamples, "oLabelNdSamples");
            this.oLabelNdSamples.Name = "oLabelNdSamples";
            // 
            // oTextBoxNdMeasurementsComputed
            // 
            resources.ApplyResources(this.oTextBoxNdMeasurementsComputed, "oTextBoxNdMeasurementsComputed");
            this.oTextBoxNdMeasurementsComputed.Name = "oTextBoxNdMeasurementsComputed";
            this.oTextBoxNdMeasurementsComputed.ReadOnly = true;
            // 
            // oLabelNdMeasurementsComputed
            // 
            resources.ApplyResources(this.oLabelNdMeasurementsComputed, "oLabelNdMeasurementsComputed");
            this.oLabelNdMeasurementsComputed.Name = "oLabelNdMeasurementsComputed";
            // 
            // oTextBoxNdMeasurementsSelected
            // 
            resources.ApplyResources(this.oTextBoxNdMeasurementsSelected, "oTextBoxNdMeasurementsSelected");
            this.oTextBoxNdMeasurementsSelected.Name = "oTextBoxNdMeasurementsSelected";
            this.oTextBoxNdMeasurementsSelected.ReadOnly = true;
            // 
            // oLabelNdMeasurementsSelected
            // 
            resources.ApplyResources(this.oLabelNdMeasurementsSelected, "oLabelNdMeasurementsSelected");
            this.oLabelNdMeasurementsSelected.Name = "oLabelNdMeasurementsSelected";
            // 
            // oTabPageQ544000
            // 
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544Groups);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544Groups);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544Cmk);
            this.oTabPageQ544000.Controls.Add(this.olabelQ544Cmk);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544Cam);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544Cam);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544SigmaCorrected);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544SigmaCorrected);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544IT);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544IT);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544Mean);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544Mean);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544Sigma);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544Sigma);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544Samples);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544Samples);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544MeasurementComputed);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544MeasurementComputed);
            this.oTabPageQ544000.Controls.Add(this.oTextBoxQ544MeasurementSelected);
            this.oTabPageQ544000.Controls.Add(this.oLabelQ544MeasurementSelected);
            resources.ApplyResources(this.oTabPageQ544000, "oTabPageQ544000");
            this.oTabPageQ544000.Name = "oTabPageQ544000";
            this.oTabPageQ544000.UseVisualStyleBackColor = true;
            // 
            // oTextBoxQ544Groups
            // 
            resources.ApplyResources(this.oTextBoxQ544Groups, "oTextBoxQ544Groups");
            this.oTextBoxQ544Groups.Name = "oTextBoxQ544Groups";
            this.oTextBoxQ544Groups.ReadOnly = true;
            // 
            // oLabelQ544Groups
            // 
            resources.ApplyResources(this.oLabelQ544Groups, "oLabelQ544Groups");
            this.oLabelQ544Groups.Name = "oLabelQ544Groups";
            // 
            // oTextBoxQ544Cmk
            // 
            resources.ApplyResources(this.oTextBoxQ544Cmk, "oTextBoxQ544Cmk");
            this.oTextBoxQ544Cmk.Name = "oTextBoxQ544Cmk";
            this.oTextBoxQ544Cmk.ReadOnly = true;
            // 
            // olabelQ544Cmk
            // 
            resources.ApplyResources(this.olabelQ544Cmk, "olabelQ544Cmk");
            this.olabelQ544Cmk.Name = "olabelQ544Cmk";
            // 
            // oTextBoxQ544Cam
            // 
            resources.ApplyResources(this.oTextBoxQ544Cam, "oTextBoxQ544Cam");
            this.oTextBoxQ544Cam.Name = "oTextBoxQ544Cam";
            this.oTextBoxQ544Cam.ReadOnly = true;
            // 
            // oLabelQ544Cam
            // 
            resources.ApplyResources(this.oLabelQ544Cam, "oLabelQ544Cam");
            this.oLabelQ544Cam.Name = "oLabelQ544Cam";
            // 
            // oTextBoxQ544SigmaCorrected
            // 
            resources.ApplyResources(this.oTextBoxQ544SigmaCorrected, "oTextBoxQ544SigmaCorrected");
            this.oTextBoxQ544SigmaCorrected.Name = "oTextBoxQ544SigmaCorrected";
            this.oTextBoxQ544SigmaCorrected.ReadOnly = true;
            // 
            // oLabelQ544SigmaCorrected
            // 
            resources.ApplyResources(this.oLabelQ544SigmaCorrected, "oLabelQ544SigmaCorrected");
            this.oLabelQ544SigmaCorrected.Name = "oLabelQ544SigmaCorrected";
            // 
            // oTextBoxQ544IT
            // 
            resources.ApplyResources(this.oTextBoxQ544IT, "oTextBoxQ544IT");
            this.oTextBoxQ544IT.Name = "oTextBoxQ544IT";
            this.oTextBoxQ544IT.ReadOnly = true;
            // 
            // oLabelQ544IT
            // 
            resources.ApplyResources(this.oLabelQ544IT, "oLabelQ544IT");
            this.oLabelQ544IT.Name = "oLabelQ544IT";
            // 
            // oTextBoxQ544Mean
            // 
            resources.ApplyResources(this.oTextBoxQ544Mean, "oTextBoxQ544Mean");
            this.oTextBoxQ544Mean.Name = "oTextBoxQ544Mean";
            this.oTextBoxQ544Mean.ReadOnly = true;
            // 
            // oLabelQ544Mean
            // 
            resources.ApplyResources(this.oLabelQ544Mean, "oLabelQ544Mean");
            this.oLabelQ544Mean.Name = "oLabelQ544Mean";
            // 
            // oTextBoxQ544Sigma
            // 
            resources.ApplyResources(this.oTextBoxQ544Sigma, "oTextBoxQ544Sigma");
            this.oTextBoxQ544Sigma.Name = "oTextBoxQ544Sigma";
            this.oTextBoxQ544Sigma.ReadOnly = true;
            // 
            // oLabelQ544Sigma
            // 
            resources.ApplyResources(this.oLabelQ544Sigma, "oLabelQ544Sigma");
            this.oLabelQ544Sigma.Name = "oLabelQ544Sigma";
            // 
            // oTextBoxQ544Samples
            // 
            resources.ApplyResources(this.oTextBoxQ544Samples, "oTextBoxQ544Samples");
            this.oTextBoxQ544Samples.Name = "oTextBoxQ544Samples";
            this.oTextBoxQ544Samples.ReadOnly = true;
            // 
            // oLabelQ544Samples
            // 
            resources.ApplyResources(this.oLabelQ544Samples, "oLabelQ544Samples");
            this.oLabelQ544Samples.Name = "oLabelQ544Samples";
            // 
            // oTextBoxQ544MeasurementComputed
            // 
            resources.ApplyResources(this.oTextBoxQ544MeasurementComputed, "oTextBoxQ544MeasurementComputed");
            this.oTextBoxQ544MeasurementComputed.Name = "oTextBoxQ544MeasurementComputed";
            this.oTextBoxQ544MeasurementComputed.ReadOnly = true;
            // 
            // oLabelQ544MeasurementComputed
            // 
            resources.ApplyResources(this.oLabelQ544MeasurementComputed, "oLabelQ544MeasurementComputed");
            this.oLabelQ544MeasurementComputed.Name = "oLabelQ544MeasurementComputed";
            // 
            // oTextBoxQ544MeasurementSelected
            // 
            resources.ApplyResources(this.oTextBoxQ544MeasurementSelected, "oTextBoxQ544MeasurementSelected");
            this.oTextBoxQ544MeasurementSelected.Name = "oTextBoxQ544MeasurementSelected";
            this.oTextBoxQ544MeasurementSelected.ReadOnly = true;
            // 
            // oLabelQ544MeasurementSelected
            // 
            resources.ApplyResources(this.oLabelQ544MeasurementSelected, "oLabelQ544MeasurementSelected");
            this.oLabelQ544MeasurementSelected.Name = "oLabelQ544MeasurementSelected";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // StatisticsWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.oTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatisticsWnd";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatisticsWnd_FormClosing);
            this.Load += new System.EventHandler(this.StatisticsWnd_Load);
            this.oTabControl.ResumeLayout(false);
            this.oTabPageGeneral.ResumeLayout(false);
            this.oGroupBoxDeviceType.ResumeLayout(false);
            this.oGroupBoxCheckType.ResumeLayout(false);
            this.oGroupBoxCheckType.PerformLayout();
            this.oGroupBoxParameters.ResumeLayout(false);
            this.oGroupBoxParameters.PerformLayout();
            this.oGroupBoxStandardType.ResumeLayout(false);
            this.oGroupBoxTestType.ResumeLayout(false);
            this.oGroupBoxTestType.PerformLayout();
            this.oGroupBoxMeasureType.ResumeLayout(false);
            this.oGroupBoxMeasureType.PerformLayout();
            this.oTabPageResults.ResumeLayout(false);
            this.oTabPageResults.PerformLayout();
            this.oTabPageValues.ResumeLayout(false);
            this.oTabPageStatistics.ResumeLayout(false);
            this.oSubTabStatistics.ResumeLayout(false);
            this.oTabPageISO.ResumeLayout(false);
            this.oTabPageISO.PerformLayout();
            this.oTabPageCNOMO.ResumeLayout(false);
            this.oTabPageCNOMO.PerformLayout();
            this.oTabPageNF.ResumeLayout(false);
            this.oTabPageNF.PerformLayout();
            this.oTabPageND.ResumeLayout(false);
            this.oTabPageND.PerformLayout();
            this.oGroupBoxNdChiSquared.ResumeLayout(false);
            this.oGroupBoxNdChiSquared.PerformLayout();
            this.oGroupBoxNdTestShapiroWilk.ResumeLayout(false);
            this.oGroupBoxNdTestShapiroWilk.PerformLayout();
            this.oTabPageQ544000.ResumeLayout(false);
            this.oTabPageQ544000.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
