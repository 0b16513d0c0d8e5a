namespace STanalyser
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using CommonSignatureEventsBLM;
	using BaseObjectsUIBLM;
	

    public partial class PsetDetailsCtrl_Delta : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Layout stays suspended until all controls exist; number boxes bound input, e.g. batch
        /// size 3 to 99.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PsetDetailsCtrl_Delta));
            splitContainerPsetDetails = new System.Windows.Forms.SplitContainer();
            tabControlPsetDetails = new System.Windows.Forms.TabControl();
            tabPagePsetControl = new System.Windows.Forms.TabPage();
            groupBoxPsetGeneral = new System.Windows.Forms.GroupBox();
            labelVinWarning = new System.Windows.Forms.Label();
            comboBoxVinCondition = new System.Windows.Forms.ComboBox();
            comboBoxTransducerType = new System.Windows.Forms.ComboBox();
            labelTransducerType = new System.Windows.Forms.Label();
            labelCalibrationIntervalWarning = new System.Windows.Forms.Label();
            checkBoxVinRequired = new BaseObjectsUIBLM.ToolsTalkTellenorCheckBox();
            labelVinRequired = new System.Windows.Forms.Label();
            labelVinCondition = new System.Windows.Forms.Label();
            textBoxNotes = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            labelNotes = new System.Windows.Forms.Label();
            labelStatisticType = new System.Windows.Forms.Label();
            comboBoxStatisticType = new System.Windows.Forms.ComboBox();
            oTextBoxCalibrationDate = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oLabelCalibrationDate = new System.Windows.Forms.Label();
            oCheckBoxCalibrationRequired = new System.Windows.Forms.CheckBox();
            oLabelCalibrationRequired = new System.Windows.Forms.Label();
            oTestType = new System.Windows.Forms.ComboBox();
            oCheckType = new System.Windows.Forms.ComboBox();
            oButtonSelectionTransducer = new System.Windows.Forms.Button();
            oImageListLarge = new System.Windows.Forms.ImageList(components);
            oImagePsetAlredyLinked = new System.Windows.Forms.Label();
            oImageList = new System.Windows.Forms.ImageList(components);
            oControlStrategy = new BaseObjectsUIBLM.ToolsTalkTellenorCombo();
            oBarCodeRequired = new BaseObjectsUIBLM.ToolsTalkTellenorCheckBox();
            oBarCode = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oTransducerRequired = new BaseObjectsUIBLM.ToolsTalkTellenorCheckBox();
            oTransducerSN = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oPSetName = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            olabelTestType = new System.Windows.Forms.Label();
            oLabelBarCodeRequired = new System.Windows.Forms.Label();
            oLabeBarCode = new System.Windows.Forms.Label();
            oLabelCheckType = new System.Windows.Forms.Label();
            oLabeTransducerRequired = new System.Windows.Forms.Label();
            oLabelTransducer = new System.Windows.Forms.Label();
            oLabelName = new System.Windows.Forms.Label();
            oLabelControlStrategy = new System.Windows.Forms.Label();
            tabPagePsetParameters = new System.Windows.Forms.TabPage();
            groupBoxPsetParameters = new System.Windows.Forms.GroupBox();
            tabPagePsetOptions = new System.Windows.Forms.TabPage();
            oGroupBoxPsetOptionsMonitorTightening = new System.Windows.Forms.GroupBox();
            oLabeCheckAlreadyTighteningAngleUM = new System.Windows.Forms.Label();
            oCheckAngleValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oCheckAngle = new BaseObjectsUIBLM.ToolsTalkTellenorCheckBox();
            oLabelCheckAngle = new System.Windows.Forms.Label();
            oGroupBoxPsetOptionsAngleResult = new System.Windows.Forms.GroupBox();
            oAngleResultAt = new System.Windows.Forms.ComboBox();
            oLabelAnglePeak = new System.Windows.Forms.Label();
            oGroupBoxPsetOptionsRotation = new System.Windows.Forms.GroupBox();
            oImageRotationDirectionReverse = new System.Windows.Forms.Label();
            oRotationDirection = new System.Windows.Forms.ComboBox();
            oImageRotationDirection = new System.Windows.Forms.Label();
            oLabelRotationDirection = new System.Windows.Forms.Label();
            oGroupBoxPsetOptionsMonitor = new System.Windows.Forms.GroupBox();
            comboBoxPeakDetection = new System.Windows.Forms.ComboBox();
            oPeakMin = new System.Windows.Forms.ComboBox();
            oLabelPeakMin = new System.Windows.Forms.Label();
            oGroupBoxPsetOptionsTime = new System.Windows.Forms.GroupBox();
            oLabelAbortTimeUM = new System.Windows.Forms.Label();
            oAbortTime = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oLabelAbortTime = new System.Windows.Forms.Label();
            oLabelEndTimeUnit = new System.Windows.Forms.Label();
            oEndTime = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oLabelEndTime = new System.Windows.Forms.Label();
            oGroupBoxPsetOptionsFilter = new System.Windows.Forms.GroupBox();
            oCuttingFrequency = new System.Windows.Forms.ComboBox();
            oLabelCuttingFrequency = new System.Windows.Forms.Label();
            oGroupBoxPsetOptionsBatch = new System.Windows.Forms.GroupBox();
            oBatchCount = new BaseObjectsUIBLM.ToolsTalkTellenorCheckBox();
            oBatchSize = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oLabelBatchCount = new System.Windows.Forms.Label();
            oLabelBatchSize = new System.Windows.Forms.Label();
            oGroupBoxPsetOptionsPulse = new System.Windows.Forms.GroupBox();
            oMaxPulse = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oMinPulse = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            oLabelMinPulse = new System.Windows.Forms.Label();
            oLabelMaxPulse = new System.Windows.Forms.Label();
            tabPageExtendedOptions = new System.Windows.Forms.TabPage();
            groupBoxToleranceAngle = new System.Windows.Forms.GroupBox();
            comboBoxToleranceAngle = new System.Windows.Forms.ComboBox();
            radioButtonAngleValue = new System.Windows.Forms.RadioButton();
            radioButtonAnglePercentage = new System.Windows.Forms.RadioButton();
            groupBoxToleranceTorque = new System.Windows.Forms.GroupBox();
            comboBoxToleranceTorque = new System.Windows.Forms.ComboBox();
            radioButtonTorqueValue = new System.Windows.Forms.RadioButton();
            radioButtonTorquePercentage = new System.Windows.Forms.RadioButton();
            splitContainerPsetButtons = new System.Windows.Forms.SplitContainer();
            buttonPsetSave = new System.Windows.Forms.Button();
            panelPsetButtonUndo = new System.Windows.Forms.Panel();
            buttonPsetUndo = new System.Windows.Forms.Button();
            oErrorProvider = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(splitContainerPsetDetails)).BeginInit();
            splitContainerPsetDetails.Panel1.SuspendLayout();
            splitContainerPsetDetails.Panel2.SuspendLayout();
            splitContainerPsetDetails.SuspendLayout();
            tabControlPsetDetails.SuspendLayout();
            tabPagePsetControl.SuspendLayout();
            groupBoxPsetGeneral.SuspendLayout();
            tabPagePsetParameters.SuspendLayout();
            tabPagePsetOptions.SuspendLayout();
            oGroupBoxPsetOptionsMonitorTightening.SuspendLayout();
            oGroupBoxPsetOptionsAngleResult.SuspendLayout();
            oGroupBoxPsetOptionsRotation.SuspendLayout();
            oGroupBoxPsetOptionsMonitor.SuspendLayout();
            oGroupBoxPsetOptionsTime.SuspendLayout();
            oGroupBoxPsetOptionsFilter.SuspendLayout();
            oGroupBoxPsetOptionsBatch.SuspendLayout();
            oGroupBoxPsetOptionsPulse.SuspendLayout();
            tabPageExtendedOptions.SuspendLayout();
            groupBoxToleranceAngle.SuspendLayout();
            groupBoxToleranceTorque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerPsetButtons)).BeginInit();
            splitContainerPsetButtons.Panel1.SuspendLayout();
            splitContainerPsetButtons.Panel2.SuspendLayout();
            splitContainerPsetButtons.SuspendLayout();
            panelPsetButtonUndo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(oErrorProvider)).BeginInit();
            SuspendLayout();
            // 
            // splitContainerPsetDetails
            // 
            resources.ApplyResources(splitContainerPsetDetails, "splitContainerPsetDetails");
            splitContainerPsetDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            splitContainerPsetDetails.Name = "splitContainerPsetDetails";
            // 
            // splitContainerPsetDetails.Panel1
            // 
            resources.ApplyResources(splitContainerPsetDetails.Panel1, "splitContainerPsetDetails.Panel1");
            splitContainerPsetDetails.Panel1.Controls.Add(tabControlPsetDetails);
            // 
            // splitContainerPsetDetails.Panel2
            // 
            resources.ApplyResources(splitContainerPsetDetails.Panel2, "splitContainerPsetDetails.Panel2");
            splitContainerPsetDetails.Panel2.Controls.Add(splitContainerPsetButtons);
            // 
            // tabControlPsetDetails
            // 
            tabControlPsetDetails.Controls.Add(tabPagePsetControl);
            tabControlPsetDetails.Controls.Add(tabPagePsetParameters);
            tabControlPsetDetails.Controls.Add(tabPagePsetOptions);
            tabControlPsetDetails.Controls.Add(tabPageExtendedOptions);
            resources.ApplyResources(tabControlPsetDetails, "tabControlPsetDetails");
            tabControlPsetDetails.Name = "tabControlPsetDetails";
            tabControlPsetDetails.SelectedIndex = 0;
            tabControlPsetDetails.SelectedIndexChanged += new System.EventHandler(tabControlPsetDetails_SelectedIndexChanged);
            // 
            // tabPagePsetControl
            // 
            resources.ApplyResources(tabPagePsetControl, "tabPagePsetControl");
            tabPagePsetControl.BackColor = Color.WhiteSmoke;
            tabPagePsetControl.Controls.Add(groupBoxPsetGeneral);
            tabPagePsetControl.Name = "tabPagePsetControl";
            // 
            // groupBoxPsetGeneral
            // 
            groupBoxPsetGeneral.Controls.Add(labelVinWarning);
            groupBoxPsetGeneral.Controls.Add(comboBoxVinCondition);
            groupBoxPsetGeneral.Controls.Add(comboBoxTransducerType);
            groupBoxPsetGeneral.Controls.Add(labelTransducerType);
            groupBoxPsetGeneral.Controls.Add(labelCalibrationIntervalWarning);
            groupBoxPsetGeneral.Controls.Add(checkBoxVinRequired);
            groupBoxPsetGeneral.Controls.Add(labelVinRequired);
            groupBoxPsetGeneral.Controls.Add(labelVinCondition);
            groupBoxPsetGeneral.Controls.Add(textBoxNotes);
            groupBoxPsetGeneral.Controls.Add(labelNotes);
            groupBoxPsetGeneral.Controls.Add(labelStatisticType);
            groupBoxPsetGeneral.Controls.Add(comboBoxStatisticType);
            groupBoxPsetGeneral.Controls.Add(oTextBoxCalibrationDate);
            groupBoxPsetGeneral.Controls.Add(oLabelCalibrationDate);
            groupBoxPsetGeneral.Controls.Add(oCheckBoxCalibrationRequired);
            groupBoxPsetGeneral.Controls.Add(oLabelCalibrationRequired);
            groupBoxPsetGeneral.Controls.Add(oTestType);
            groupBoxPsetGeneral.Controls.Add(oCheckType);
            groupBoxPsetGeneral.Controls.Add(oButtonSelectionTransducer);
            groupBoxPsetGeneral.Controls.Add(oImagePsetAlredyLinked);
            groupBoxPsetGeneral.Controls.Add(oControlStrategy);
            groupBoxPsetGeneral.Controls.Add(oBarCodeRequired);
            groupBoxPsetGeneral.Controls.Add(oBarCode);
            groupBoxPsetGeneral.Controls.Add(oTransducerRequired);
            groupBoxPsetGeneral.Controls.Add(oTransducerSN);
            groupBoxPsetGeneral.Controls.Add(oPSetName);
            groupBoxPsetGeneral.Controls.Add(olabelTestType);
            groupBoxPsetGeneral.Controls.Add(oLabelBarCodeRequired);
            groupBoxPsetGeneral.Controls.Add(oLabeBarCode);
            groupBoxPsetGeneral.Controls.Add(oLabelCheckType);
            groupBoxPsetGeneral.Controls.Add(oLabeTransducerRequired);
            groupBoxPsetGeneral.Controls.Add(oLabelTransducer);
            groupBoxPsetGeneral.Controls.Add(oLabelName);
            groupBoxPsetGeneral.Controls.Add(oLabelControlStrategy);
            resources.ApplyResources(groupBoxPsetGeneral, "groupBoxPsetGeneral");
            groupBoxPsetGeneral.Name = "groupBoxPsetGeneral";
            groupBoxPsetGeneral.TabStop = false;
            // 
            // labelVinWarning
            // 
            labelVinWarning.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(labelVinWarning, "labelVinWarning");
            labelVinWarning.Name = "labelVinWarning";
            // 
            // comboBoxVinCondition
            // 
            comboBoxVinCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(comboBoxVinCondition, "comboBoxVinCondition");
            comboBoxVinCondition.FormattingEnabled = true;
            comboBoxVinCondition.Name = "comboBoxVinCondition";
            comboBoxVinCondition.SelectedIndexChanged += new System.EventHandler(comboBoxVinCondition_SelectedIndexChanged);
            // 
            // comboBoxTransducerType
            // 
            comboBoxTransducerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTransducerType.FormattingEnabled = true;
            resources.ApplyResources(comboBoxTransducerType, "comboBoxTransducerType");
            comboBoxTransducerType.Name = "comboBoxTransducerType";
            comboBoxTransducerType.SelectedIndexChanged += new System.EventHandler(comboBoxTransducerType_SelectedIndexChanged);
            // 
            // labelTransducerType
            // 
            resources.ApplyResources(labelTransducerType, "labelTransducerType");
            labelTransducerType.Name = "labelTransducerType";
            // 
            // labelCalibrationIntervalWarning
            // 
            labelCalibrationIntervalWarning.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(labelCalibrationIntervalWarning, "labelCalibrationIntervalWarning");
            labelCalibrationIntervalWarning.Name = "labelCalibrationIntervalWarning";
            // 
            // checkBoxVinRequired
            // 
            resources.ApplyResources(checkBoxVinRequired, "checkBoxVinRequired");
            checkBoxVinRequired.Name = "checkBoxVinRequired";
            checkBoxVinRequired.UseVisualStyleBackColor = true;
            checkBoxVinRequired.CheckedChanged += new System.EventHandler(checkBoxVinRequired_CheckedChanged);
            // 
            // labelVinRequired
            // 
            resources.ApplyResources(labelVinRequired, "labelVinRequired");
            labelVinRequired.Name = "labelVinRequired";
            // 
            // labelVinCondition
            // 
            resources.ApplyResources(labelVinCondition, "labelVinCondition");
            labelVinCondition.Name = "labelVinCondition";
            // 
            // textBoxNotes
            // 
            textBoxNotes.AcceptsReturn = true;
            textBoxNotes.AsciiOnly = true;
            textBoxNotes.Culture = new System.Globalization.CultureInfo("it-IT");
            textBoxNotes.DecimalPlaces = ((short)(0));
            resources.ApplyResources(textBoxNotes, "textBoxNotes");
            textBoxNotes.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyAsciiCharacters;
            textBoxNotes.ForeColor = SystemColors.WindowText;
            textBoxNotes.HidePromptOnLeave = true;
            textBoxNotes.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            textBoxNotes.InvalidValueForeColor = Color.Empty;
            textBoxNotes.IsValueValid = true;
            textBoxNotes.MaxLengthInput = ((short)(TOLERANCE_PERCENTAGE_VALUE_MAX));
            textBoxNotes.Name = "textBoxNotes";
            textBoxNotes.ObjCheckValues = null;
            textBoxNotes.StandardForeColor = SystemColors.WindowText;
            textBoxNotes.ToInitialize = true;
            textBoxNotes.Value = "";
            textBoxNotes.ValueMajorEqual = 0D;
            textBoxNotes.ValueMinorEqual = 0D;
            textBoxNotes.TextChanged += new System.EventHandler(textBoxNotes_TextChanged);
            // 
            // labelNotes
            // 
            resources.ApplyResources(labelNotes, "labelNotes");
            labelNotes.Name = "labelNotes";
            // 
            // labelStatisticType
            // 
            resources.ApplyResources(labelStatisticType, "labelStatisticType");
            labelStatisticType.Name = "labelStatisticType";
            // 
            // comboBoxStatisticType
            // 
            comboBoxStatisticType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(comboBoxStatisticType, "comboBoxStatisticType");
            comboBoxStatisticType.FormattingEnabled = true;
            comboBoxStatisticType.Name = "comboBoxStatisticType";
            comboBoxStatisticType.SelectedIndexChanged += new System.EventHandler(comboBoxStatisticType_SelectedIndexChanged);
            // 
            // oTextBoxCalibrationDate
            // 
            oTextBoxCalibrationDate.AsciiOnly = false;
            oTextBoxCalibrationDate.CheckValue = true;
            oTextBoxCalibrationDate.Culture = new System.Globalization.CultureInfo("it-IT");
            oTextBoxCalibrationDate.DecimalPlaces = ((short)(0));
            resources.ApplyResources(oTextBoxCalibrationDate, "oTextBoxCalibrationDate");
            oTextBoxCalibrationDate.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyNumbers;
            oTextBoxCalibrationDate.ForeColor = SystemColors.WindowText;
            oTextBoxCalibrationDate.HidePromptOnLeave = true;
            oTextBoxCalibrationDate.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DecimalOnlyPositive;
            oTextBoxCalibrationDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            oTextBoxCalibrationDate.InvalidValueForeColor = Color.Red;
            oTextBoxCalibrationDate.IsValueValid = true;
            oTextBoxCalibrationDate.MaxLengthInput = ((short)(3));
            oTextBoxCalibrationDate.Name = "oTextBoxCalibrationDate";
            oTextBoxCalibrationDate.ObjCheckValues = null;
            oTextBoxCalibrationDate.ShortcutsEnabled = false;
            oTextBoxCalibrationDate.StandardForeColor = SystemColors.WindowText;
            oTextBoxCalibrationDate.ToInitialize = true;
            oTextBoxCalibrationDate.Value = "1";
            oTextBoxCalibrationDate.ValueMajorEqual = 1D;
            oTextBoxCalibrationDate.ValueMinorEqual = 365D;
            oTextBoxCalibrationDate.TextChanged += new System.EventHandler(oTextBoxCalibrationDate_TextChanged);
            // 
            // oLabelCalibrationDate
            // 
            resources.ApplyResources(oLabelCalibrationDate, "oLabelCalibrationDate");
            oLabelCalibrationDate.Name = "oLabelCalibrationDate";
            // 
            // oCheckBoxCalibrationRequired
            // 
            resources.ApplyResources(oCheckBoxCalibrationRequired, "oCheckBoxCalibrationRequired");
            oCheckBoxCalibrationRequired.Name = "oCheckBoxCalibrationRequired";
            oCheckBoxCalibrationRequired.UseVisualStyleBackColor = true;
            oCheckBoxCalibrationRequired.CheckedChanged += new System.EventHandler(oCheckBoxCalibrationRequired_CheckedChanged);
            // 
            // oLabelCalibrationRequired
            // 
            resources.ApplyResources(oLabelCalibrationRequired, "oLabelCalibrationRequired");
            oLabelCalibrationRequired.Name = "oLabelCalibrationRequired";
            // 
            // oTestType
            // 
            oTestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            oTestType.FormattingEnabled = true;
            resources.ApplyResources(oTestType, "oTestType");
            oTestType.Name = "oTestType";
            oTestType.SelectedIndexChanged += new System.EventHandler(oTestType_SelectedIndexChanged);
            // 
            // oCheckType
            // 
            oCheckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            oCheckType.FormattingEnabled = true;
            resources.ApplyResources(oCheckType, "oCheckType");
            oCheckType.Name = "oCheckType";
            oCheckType.SelectedIndexChanged += new System.EventHandler(oCheckType_SelectedIndexChanged);
            // 
            // oButtonSelectionTransducer
            // 
            resources.ApplyResources(oButtonSelectionTransducer, "oButtonSelectionTransducer");
            oButtonSelectionTransducer.ImageList = oImageListLarge;
            oButtonSelectionTransducer.Name = "oButtonSelectionTransducer";
            oButtonSelectionTransducer.UseVisualStyleBackColor = true;
            oButtonSelectionTransducer.Click += new System.EventHandler(oButtonSelectionTransducer_Click);
            // 
            // oImageListLarge
            // 
            oImageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListLarge.ImageStream")));
            oImageListLarge.TransparentColor = Color.Magenta;
            oImageListLarge.Images.SetKeyName(0, "oTransducerSelectStd.bmp");
            oImageListLarge.Images.SetKeyName(1, "Rotation_CW.bmp");
            oImageListLarge.Images.SetKeyName(2, "Rotation_CCW.bmp");
            // 
            // oImagePsetAlredyLinked
            // 
            oImagePsetAlredyLinked.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(oImagePsetAlredyLinked, "oImagePsetAlredyLinked");
            oImagePsetAlredyLinked.ImageList = oImageList;
            oImagePsetAlredyLinked.Name = "oImagePsetAlredyLinked";
            // 
            // oImageList
            // 
            oImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            oImageList.TransparentColor = Color.Magenta;
            oImageList.Images.SetKeyName(0, "alreadyLinked");
            // 
            // oControlStrategy
            // 
            oControlStrategy.DisplayMember = "DF_Id";
            oControlStrategy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            oControlStrategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            oControlStrategy.DropDownWidth = 400;
            resources.ApplyResources(oControlStrategy, "oControlStrategy");
            oControlStrategy.ImageListItems = oImageList;
            oControlStrategy.Name = "oControlStrategy";
            oControlStrategy.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.TEST_STRATEGIES;
            oControlStrategy.UsedCustomListItems = true;
            oControlStrategy.ValueMember = "DF_Id";
            oControlStrategy.SelectedIndexChanged += new System.EventHandler(oControlStrategy_SelectedIndexChanged);
            // 
            // oBarCodeRequired
            // 
            resources.ApplyResources(oBarCodeRequired, "oBarCodeRequired");
            oBarCodeRequired.Name = "oBarCodeRequired";
            oBarCodeRequired.UseVisualStyleBackColor = true;
            oBarCodeRequired.CheckedChanged += new System.EventHandler(oBarCodeRequired_CheckedChanged);
            // 
            // oBarCode
            // 
            oBarCode.AsciiOnly = false;
            oBarCode.Culture = new System.Globalization.CultureInfo("it-IT");
            oBarCode.DecimalPlaces = ((short)(0));
            resources.ApplyResources(oBarCode, "oBarCode");
            oBarCode.ForeColor = SystemColors.WindowText;
            oBarCode.HidePromptOnLeave = true;
            oBarCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            oBarCode.InvalidValueForeColor = Color.Empty;
            oBarCode.IsValueValid = true;
            oBarCode.MaxLengthInput = ((short)(SECOND_THRESHOLD_DEFAULT_LAST_PEAK));
            oBarCode.Name = "oBarCode";
            oBarCode.ObjCheckValues = null;
            oBarCode.ShortcutsEnabled = false;
            oBarCode.StandardForeColor = SystemColors.WindowText;
            oBarCode.ToInitialize = true;
            oBarCode.Value = "";
            oBarCode.ValueMajorEqual = 0D;
            oBarCode.ValueMinorEqual = 0D;
            oBarCode.TextChanged += new System.EventHandler(oBarCode_TextChanged);
            // 
            // oTransducerRequired
            // 
            resources.ApplyResources(oTransducerRequired, "oTransducerRequired");
            oTransducerRequired.Name = "oTransducerRequired";
            oTransducerRequired.UseVisualStyleBackColor = true;
            oTransducerRequired.CheckedChanged += new System.EventHandler(oTransducerRequired_CheckedChanged);
            // 
            // oTransducerSN
            // 
            oTransducerSN.AsciiOnly = true;
            oTransducerSN.Culture = new System.Globalization.CultureInfo("it-IT");
            oTransducerSN.DecimalPlaces = ((short)(0));
            resources.ApplyResources(oTransducerSN, "oTransducerSN");
            oTransducerSN.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyAsciiCharacters;
            oTransducerSN.ForeColor = SystemColors.WindowText;
            oTransducerSN.HidePromptOnLeave = true;
            oTransducerSN.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oTransducerSN.InvalidValueForeColor = Color.Empty;
            oTransducerSN.IsValueValid = true;
            oTransducerSN.MaxLengthInput = ((short)(12));
            oTransducerSN.Name = "oTransducerSN";
            oTransducerSN.ObjCheckValues = null;
            oTransducerSN.StandardForeColor = SystemColors.WindowText;
            oTransducerSN.ToInitialize = true;
            oTransducerSN.Value = "";
            oTransducerSN.ValueMajorEqual = 0D;
            oTransducerSN.ValueMinorEqual = 0D;
            oTransducerSN.TextChanged += new System.EventHandler(oTransducerSN_TextChanged);
            // 
            // oPSetName
            // 
            oPSetName.AsciiOnly = true;
            oPSetName.Culture = new System.Globalization.CultureInfo("it-IT");
            oPSetName.DecimalPlaces = ((short)(0));
            resources.ApplyResources(oPSetName, "oPSetName");
            oPSetName.ForeColor = SystemColors.WindowText;
            oPSetName.HidePromptOnLeave = true;
            oPSetName.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oPSetName.InvalidValueForeColor = Color.Empty;
            oPSetName.IsValueValid = true;
            oPSetName.MaxLengthInput = ((short)(PTP_DEFAULT_BATCH_SIZE));
            oPSetName.Name = "oPSetName";
            oPSetName.ObjCheckValues = null;
            oPSetName.StandardForeColor = SystemColors.WindowText;
            oPSetName.ToInitialize = true;
            oPSetName.Value = "";
            oPSetName.ValueMajorEqual = 0D;
            oPSetName.ValueMinorEqual = 0D;
            oPSetName.TextChanged += new System.EventHandler(oPSetName_TextChanged);
            // 
            // olabelTestType
            // 
            resources.ApplyResources(olabelTestType, "olabelTestType");
            olabelTestType.Name = "olabelTestType";
            // 
            // oLabelBarCodeRequired
            // 
            resources.ApplyResources(oLabelBarCodeRequired, "oLabelBarCodeRequired");
            oLabelBarCodeRequired.Name = "oLabelBarCodeRequired";
            // 
            // oLabeBarCode
            // 
            resources.ApplyResources(oLabeBarCode, "oLabeBarCode");
            oLabeBarCode.Name = "oLabeBarCode";
            // 
            // oLabelCheckType
            // 
            resources.ApplyResources(oLabelCheckType, "oLabelCheckType");
            oLabelCheckType.Name = "oLabelCheckType";
            // 
            // oLabeTransducerRequired
            // 
            resources.ApplyResources(oLabeTransducerRequired, "oLabeTransducerRequired");
            oLabeTransducerRequired.Name = "oLabeTransducerRequired";
            // 
            // oLabelTransducer
            // 
            resources.ApplyResources(oLabelTransducer, "oLabelTransducer");
            oLabelTransducer.Name = "oLabelTransducer";
            // 
            // oLabelName
            // 
            resources.ApplyResources(oLabelName, "oLabelName");
            oLabelName.Name = "oLabelName";
            // 
            // oLabelControlStrategy
            // 
            resources.ApplyResources(oLabelControlStrategy, "oLabelControlStrategy");
            oLabelControlStrategy.Name = "oLabelControlStrategy";
            // 
            // tabPagePsetParameters
            // 
            resources.ApplyResources(tabPagePsetParameters, "tabPagePsetParameters");
            tabPagePsetParameters.BackColor = Color.WhiteSmoke;
            tabPagePsetParameters.Controls.Add(groupBoxPsetParameters);
            tabPagePsetParameters.Name = "tabPagePsetParameters";
            // 
            // groupBoxPsetParameters
            // 
            groupBoxPsetParameters.BackColor = Color.WhiteSmoke;
            resources.ApplyResources(groupBoxPsetParameters, "groupBoxPsetParameters");
            groupBoxPsetParameters.Name = "groupBoxPsetParameters";
            groupBoxPsetParameters.TabStop = false;
            // 
            // tabPagePsetOptions
            // 
            resources.ApplyResources(tabPagePsetOptions, "tabPagePsetOptions");
            tabPagePsetOptions.BackColor = Color.WhiteSmoke;
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsMonitorTightening);
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsAngleResult);
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsRotation);
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsMonitor);
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsTime);
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsFilter);
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsBatch);
            tabPagePsetOptions.Controls.Add(oGroupBoxPsetOptionsPulse);
            tabPagePsetOptions.Name = "tabPagePsetOptions";
            // 
            // oGroupBoxPsetOptionsMonitorTightening
            // 
            oGroupBoxPsetOptionsMonitorTightening.Controls.Add(oLabeCheckAlreadyTighteningAngleUM);
            oGroupBoxPsetOptionsMonitorTightening.Controls.Add(oCheckAngleValue);
            oGroupBoxPsetOptionsMonitorTightening.Controls.Add(oCheckAngle);
            oGroupBoxPsetOptionsMonitorTightening.Controls.Add(oLabelCheckAngle);
            resources.ApplyResources(oGroupBoxPsetOptionsMonitorTightening, "oGroupBoxPsetOptionsMonitorTightening");
            oGroupBoxPsetOptionsMonitorTightening.Name = "oGroupBoxPsetOptionsMonitorTightening";
            oGroupBoxPsetOptionsMonitorTightening.TabStop = false;
            // 
            // oLabeCheckAlreadyTighteningAngleUM
            // 
            resources.ApplyResources(oLabeCheckAlreadyTighteningAngleUM, "oLabeCheckAlreadyTighteningAngleUM");
            oLabeCheckAlreadyTighteningAngleUM.Name = "oLabeCheckAlreadyTighteningAngleUM";
            // 
            // oCheckAngleValue
            // 
            resources.ApplyResources(oCheckAngleValue, "oCheckAngleValue");
            oCheckAngleValue.AsciiOnly = false;
            oCheckAngleValue.CheckValue = true;
            oCheckAngleValue.Culture = new System.Globalization.CultureInfo("it-IT");
            oCheckAngleValue.DecimalPlaces = ((short)(0));
            oCheckAngleValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyNumbers;
            oCheckAngleValue.ForeColor = SystemColors.WindowText;
            oCheckAngleValue.HidePromptOnLeave = true;
            oCheckAngleValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DecimalOnlyPositive;
            oCheckAngleValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oCheckAngleValue.InvalidValueForeColor = Color.Red;
            oCheckAngleValue.IsValueValid = true;
            oCheckAngleValue.MaxLengthInput = ((short)(4));
            oCheckAngleValue.Name = "oCheckAngleValue";
            oCheckAngleValue.ObjCheckValues = null;
            oCheckAngleValue.StandardForeColor = SystemColors.WindowText;
            oCheckAngleValue.ToInitialize = true;
            oCheckAngleValue.Value = "1";
            oCheckAngleValue.ValueMajorEqual = 1D;
            oCheckAngleValue.ValueMinorEqual = 9999D;
            oCheckAngleValue.TextChanged += new System.EventHandler(oCheckAngleValue_TextChanged);
            // 
            // oCheckAngle
            // 
            resources.ApplyResources(oCheckAngle, "oCheckAngle");
            oCheckAngle.Name = "oCheckAngle";
            oCheckAngle.UseVisualStyleBackColor = true;
            oCheckAngle.CheckedChanged += new System.EventHandler(oCheckAngle_CheckedChanged);
            // 
            // oLabelCheckAngle
            // 
            resources.ApplyResources(oLabelCheckAngle, "oLabelCheckAngle");
            oLabelCheckAngle.Name = "oLabelCheckAngle";
            // 
            // oGroupBoxPsetOptionsAngleResult
            // 
            oGroupBoxPsetOptionsAngleResult.Controls.Add(oAngleResultAt);
            oGroupBoxPsetOptionsAngleResult.Controls.Add(oLabelAnglePeak);
            resources.ApplyResources(oGroupBoxPsetOptionsAngleResult, "oGroupBoxPsetOptionsAngleResult");
            oGroupBoxPsetOptionsAngleResult.Name = "oGroupBoxPsetOptionsAngleResult";
            oGroupBoxPsetOptionsAngleResult.TabStop = false;
            // 
            // oAngleResultAt
            // 
            oAngleResultAt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            oAngleResultAt.FormattingEnabled = true;
            resources.ApplyResources(oAngleResultAt, "oAngleResultAt");
            oAngleResultAt.Name = "oAngleResultAt";
            oAngleResultAt.SelectedIndexChanged += new System.EventHandler(oAngleResultAt_SelectedIndexChanged);
            // 
            // oLabelAnglePeak
            // 
            resources.ApplyResources(oLabelAnglePeak, "oLabelAnglePeak");
            oLabelAnglePeak.Name = "oLabelAnglePeak";
            // 
            // oGroupBoxPsetOptionsRotation
            // 
            oGroupBoxPsetOptionsRotation.Controls.Add(oImageRotationDirectionReverse);
            oGroupBoxPsetOptionsRotation.Controls.Add(oRotationDirection);
            oGroupBoxPsetOptionsRotation.Controls.Add(oImageRotationDirection);
            oGroupBoxPsetOptionsRotation.Controls.Add(oLabelRotationDirection);
            resources.ApplyResources(oGroupBoxPsetOptionsRotation, "oGroupBoxPsetOptionsRotation");
            oGroupBoxPsetOptionsRotation.Name = "oGroupBoxPsetOptionsRotation";
            oGroupBoxPsetOptionsRotation.TabStop = false;
            // 
            // oImageRotationDirectionReverse
            // 
            oImageRotationDirectionReverse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(oImageRotationDirectionReverse, "oImageRotationDirectionReverse");
            oImageRotationDirectionReverse.ImageList = oImageListLarge;
            oImageRotationDirectionReverse.Name = "oImageRotationDirectionReverse";
            // 
            // oRotationDirection
            // 
            oRotationDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            oRotationDirection.FormattingEnabled = true;
            resources.ApplyResources(oRotationDirection, "oRotationDirection");
            oRotationDirection.Name = "oRotationDirection";
            oRotationDirection.SelectedIndexChanged += new System.EventHandler(oRotationDirection_SelectedIndexChanged);
            // 
            // oImageRotationDirection
            // 
            oImageRotationDirection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(oImageRotationDirection, "oImageRotationDirection");
            oImageRotationDirection.ImageList = oImageListLarge;
            oImageRotationDirection.Name = "oImageRotationDirection";
            // 
            // oLabelRotationDirection
            // 
            resources.ApplyResources(oLabelRotationDirection, "oLabelRotationDirection");
            oLabelRotationDirection.Name = "oLabelRotationDirection";
            // 
            // oGroupBoxPsetOptionsMonitor
            // 
            oGroupBoxPsetOptionsMonitor.Controls.Add(comboBoxPeakDetection);
            oGroupBoxPsetOptionsMonitor.Controls.Add(oPeakMin);
            oGroupBoxPsetOptionsMonitor.Controls.Add(oLabelPeakMin);
            resources.ApplyResources(oGroupBoxPsetOptionsMonitor, "oGroupBoxPsetOptionsMonitor");
            oGroupBoxPsetOptionsMonitor.Name = "oGroupBoxPsetOptionsMonitor";
            oGroupBoxPsetOptionsMonitor.TabStop = false;
            // 
            // comboBoxPeakDetection
            // 
            comboBoxPeakDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxPeakDetection.FormattingEnabled = true;
            resources.ApplyResources(comboBoxPeakDetection, "comboBoxPeakDetection");
            comboBoxPeakDetection.Name = "comboBoxPeakDetection";
            comboBoxPeakDetection.SelectedIndexChanged += new System.EventHandler(comboBoxPeakDetection_SelectedIndexChanged);
            // 
            // oPeakMin
            // 
            oPeakMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            oPeakMin.FormattingEnabled = true;
            resources.ApplyResources(oPeakMin, "oPeakMin");
            oPeakMin.Name = "oPeakMin";
            oPeakMin.SelectedIndexChanged += new System.EventHandler(oPeakMin_SelectedIndexChanged);
            // 
            // oLabelPeakMin
            // 
            resources.ApplyResources(oLabelPeakMin, "oLabelPeakMin");
            oLabelPeakMin.Name = "oLabelPeakMin";
            // 
            // oGroupBoxPsetOptionsTime
            // 
            oGroupBoxPsetOptionsTime.Controls.Add(oLabelAbortTimeUM);
            oGroupBoxPsetOptionsTime.Controls.Add(oAbortTime);
            oGroupBoxPsetOptionsTime.Controls.Add(oLabelAbortTime);
            oGroupBoxPsetOptionsTime.Controls.Add(oLabelEndTimeUnit);
            oGroupBoxPsetOptionsTime.Controls.Add(oEndTime);
            oGroupBoxPsetOptionsTime.Controls.Add(oLabelEndTime);
            resources.ApplyResources(oGroupBoxPsetOptionsTime, "oGroupBoxPsetOptionsTime");
            oGroupBoxPsetOptionsTime.Name = "oGroupBoxPsetOptionsTime";
            oGroupBoxPsetOptionsTime.TabStop = false;
            // 
            // oLabelAbortTimeUM
            // 
            resources.ApplyResources(oLabelAbortTimeUM, "oLabelAbortTimeUM");
            oLabelAbortTimeUM.Name = "oLabelAbortTimeUM";
            // 
            // oAbortTime
            // 
            resources.ApplyResources(oAbortTime, "oAbortTime");
            oAbortTime.AsciiOnly = false;
            oAbortTime.CheckValue = true;
            oAbortTime.Culture = new System.Globalization.CultureInfo("it-IT");
            oAbortTime.DecimalPlaces = ((short)(1));
            oAbortTime.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyNumbers;
            oAbortTime.ForeColor = SystemColors.WindowText;
            oAbortTime.HidePromptOnLeave = true;
            oAbortTime.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DecimalWithMaxTwoDecimalsPositiveAndNegative;
            oAbortTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oAbortTime.InvalidValueForeColor = Color.Red;
            oAbortTime.IsValueValid = true;
            oAbortTime.MaxLengthInput = ((short)(3));
            oAbortTime.Name = "oAbortTime";
            oAbortTime.ObjCheckValues = null;
            oAbortTime.StandardForeColor = SystemColors.WindowText;
            oAbortTime.Tag = "5";
            oAbortTime.ToInitialize = true;
            oAbortTime.Value = "5";
            oAbortTime.ValueMajorEqual = 0.1D;
            oAbortTime.ValueMinorEqual = 30D;
            oAbortTime.TextChanged += new System.EventHandler(oAbortTime_TextChanged);
            // 
            // oLabelAbortTime
            // 
            resources.ApplyResources(oLabelAbortTime, "oLabelAbortTime");
            oLabelAbortTime.Name = "oLabelAbortTime";
            // 
            // oLabelEndTimeUnit
            // 
            resources.ApplyResources(oLabelEndTimeUnit, "oLabelEndTimeUnit");
            oLabelEndTimeUnit.Name = "oLabelEndTimeUnit";
            // 
            // oEndTime
            // 
            resources.ApplyResources(oEndTime, "oEndTime");
            oEndTime.AsciiOnly = false;
            oEndTime.CheckValue = true;
            oEndTime.Culture = new System.Globalization.CultureInfo("it-IT");
            oEndTime.DecimalPlaces = ((short)(1));
            oEndTime.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyNumbers;
            oEndTime.ForeColor = SystemColors.WindowText;
            oEndTime.HidePromptOnLeave = true;
            oEndTime.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DecimalWithMaxTwoDecimalsPositiveAndNegative;
            oEndTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oEndTime.InvalidValueForeColor = Color.Red;
            oEndTime.IsValueValid = true;
            oEndTime.MaxLengthInput = ((short)(3));
            oEndTime.Name = "oEndTime";
            oEndTime.ObjCheckValues = null;
            oEndTime.StandardForeColor = SystemColors.WindowText;
            oEndTime.Tag = "5";
            oEndTime.ToInitialize = true;
            oEndTime.Value = "0,1";
            oEndTime.ValueMajorEqual = 0.1D;
            oEndTime.ValueMinorEqual = 5D;
            oEndTime.TextChanged += new System.EventHandler(oEndTime_TextChanged);
            // 
            // oLabelEndTime
            // 
            resources.ApplyResources(oLabelEndTime, "oLabelEndTime");
            oLabelEndTime.Name = "oLabelEndTime";
            // 
            // oGroupBoxPsetOptionsFilter
            // 
            oGroupBoxPsetOptionsFilter.Controls.Add(oCuttingFrequency);
            oGroupBoxPsetOptionsFilter.Controls.Add(oLabelCuttingFrequency);
            resources.ApplyResources(oGroupBoxPsetOptionsFilter, "oGroupBoxPsetOptionsFilter");
            oGroupBoxPsetOptionsFilter.Name = "oGroupBoxPsetOptionsFilter";
            oGroupBoxPsetOptionsFilter.TabStop = false;
            // 
            // oCuttingFrequency
            // 
            oCuttingFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            oCuttingFrequency.FormattingEnabled = true;
            resources.ApplyResources(oCuttingFrequency, "oCuttingFrequency");
            oCuttingFrequency.Name = "oCuttingFrequency";
            oCuttingFrequency.SelectedIndexChanged += new System.EventHandler(oCuttingFrequency_SelectedIndexChanged);
            // 
            // oLabelCuttingFrequency
            // 
            resources.ApplyResources(oLabelCuttingFrequency, "oLabelCuttingFrequency");
            oLabelCuttingFrequency.Name = "oLabelCuttingFrequency";
            // 
            // oGroupBoxPsetOptionsBatch
            // 
            oGroupBoxPsetOptionsBatch.Controls.Add(oBatchCount);
            oGroupBoxPsetOptionsBatch.Controls.Add(oBatchSize);
            oGroupBoxPsetOptionsBatch.Controls.Add(oLabelBatchCount);
            oGroupBoxPsetOptionsBatch.Controls.Add(oLabelBatchSize);
            resources.ApplyResources(oGroupBoxPsetOptionsBatch, "oGroupBoxPsetOptionsBatch");
            oGroupBoxPsetOptionsBatch.Name = "oGroupBoxPsetOptionsBatch";
            oGroupBoxPsetOptionsBatch.TabStop = false;
            // 
            // oBatchCount
            // 
            resources.ApplyResources(oBatchCount, "oBatchCount");
            oBatchCount.Name = "oBatchCount";
            oBatchCount.UseVisualStyleBackColor = true;
            oBatchCount.CheckedChanged += new System.EventHandler(oBatchCount_CheckedChanged);
            // 
            // oBatchSize
            // 
            resources.ApplyResources(oBatchSize, "oBatchSize");
            oBatchSize.AsciiOnly = false;
            oBatchSize.CheckValue = true;
            oBatchSize.Culture = new System.Globalization.CultureInfo("it-IT");
            oBatchSize.DecimalPlaces = ((short)(0));
            oBatchSize.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyNumbers;
            oBatchSize.ForeColor = SystemColors.WindowText;
            oBatchSize.HidePromptOnLeave = true;
            oBatchSize.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DecimalOnlyPositive;
            oBatchSize.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oBatchSize.InvalidValueForeColor = Color.Red;
            oBatchSize.IsValueValid = true;
            oBatchSize.MaxLengthInput = ((short)(2));
            oBatchSize.Name = "oBatchSize";
            oBatchSize.ObjCheckValues = null;
            oBatchSize.StandardForeColor = SystemColors.WindowText;
            oBatchSize.ToInitialize = true;
            oBatchSize.Value = "3";
            oBatchSize.ValueMajorEqual = 3D;
            oBatchSize.ValueMinorEqual = 99D;
            oBatchSize.TextChanged += new System.EventHandler(oBatchSize_TextChanged);
            // 
            // oLabelBatchCount
            // 
            resources.ApplyResources(oLabelBatchCount, "oLabelBatchCount");
            oLabelBatchCount.Name = "oLabelBatchCount";
            // 
            // oLabelBatchSize
            // 
            resources.ApplyResources(oLabelBatchSize, "oLabelBatchSize");
            oLabelBatchSize.Name = "oLabelBatchSize";
            // 
            // oGroupBoxPsetOptionsPulse
            // 
            oGroupBoxPsetOptionsPulse.Controls.Add(oMaxPulse);
            oGroupBoxPsetOptionsPulse.Controls.Add(oMinPulse);
            oGroupBoxPsetOptionsPulse.Controls.Add(oLabelMinPulse);
            oGroupBoxPsetOptionsPulse.Controls.Add(oLabelMaxPulse);
            resources.ApplyResources(oGroupBoxPsetOptionsPulse, "oGroupBoxPsetOptionsPulse");
            oGroupBoxPsetOptionsPulse.Name = "oGroupBoxPsetOptionsPulse";
            oGroupBoxPsetOptionsPulse.TabStop = false;
            // 
            // oMaxPulse
            // 
            resources.ApplyResources(oMaxPulse, "oMaxPulse");
            oMaxPulse.AsciiOnly = false;
            oMaxPulse.CheckValue = true;
            oMaxPulse.Culture = new System.Globalization.CultureInfo("it-IT");
            oMaxPulse.DecimalPlaces = ((short)(0));
            oMaxPulse.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyNumbers;
            oMaxPulse.ForeColor = SystemColors.WindowText;
            oMaxPulse.HidePromptOnLeave = true;
            oMaxPulse.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DecimalOnlyPositive;
            oMaxPulse.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oMaxPulse.InvalidValueForeColor = Color.Red;
            oMaxPulse.IsValueValid = true;
            oMaxPulse.MaxLengthInput = ((short)(3));
            oMaxPulse.Name = "oMaxPulse";
            oMaxPulse.ObjCheckValues = null;
            oMaxPulse.StandardForeColor = SystemColors.WindowText;
            oMaxPulse.Tag = "";
            oMaxPulse.ToInitialize = true;
            oMaxPulse.Value = "1";
            oMaxPulse.ValueMajorEqual = 1D;
            oMaxPulse.ValueMinorEqual = 255D;
            oMaxPulse.TextChanged += new System.EventHandler(oMaxPulse_TextChanged);
            // 
            // oMinPulse
            // 
            resources.ApplyResources(oMinPulse, "oMinPulse");
            oMinPulse.AsciiOnly = false;
            oMinPulse.CheckValue = true;
            oMinPulse.Culture = new System.Globalization.CultureInfo("it-IT");
            oMinPulse.DecimalPlaces = ((short)(0));
            oMinPulse.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.OnlyNumbers;
            oMinPulse.ForeColor = SystemColors.WindowText;
            oMinPulse.HidePromptOnLeave = true;
            oMinPulse.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.DecimalOnlyPositive;
            oMinPulse.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            oMinPulse.InvalidValueForeColor = Color.Red;
            oMinPulse.IsValueValid = true;
            oMinPulse.MaxLengthInput = ((short)(3));
            oMinPulse.Name = "oMinPulse";
            oMinPulse.ObjCheckValues = null;
            oMinPulse.StandardForeColor = SystemColors.WindowText;
            oMinPulse.Tag = "";
            oMinPulse.ToInitialize = true;
            oMinPulse.Value = "1";
            oMinPulse.ValueMajorEqual = 1D;
            oMinPulse.ValueMinorEqual = 255D;
            oMinPulse.TextChanged += new System.EventHandler(oMinPulse_TextChanged);
            // 
            // oLabelMinPulse
            // 
            resources.ApplyResources(oLabelMinPulse, "oLabelMinPulse");
            oLabelMinPulse.Name = "oLabelMinPulse";
            // 
            // oLabelMaxPulse
            // 
            resources.ApplyResources(oLabelMaxPulse, "oLabelMaxPulse");
            oLabelMaxPulse.Name = "oLabelMaxPulse";
            // 
            // tabPageExtendedOptions
            // 
            tabPageExtendedOptions.BackColor = Color.WhiteSmoke;
            tabPageExtendedOptions.Controls.Add(groupBoxToleranceAngle);
            tabPageExtendedOptions.Controls.Add(groupBoxToleranceTorque);
            resources.ApplyResources(tabPageExtendedOptions, "tabPageExtendedOptions");
            tabPageExtendedOptions.Name = "tabPageExtendedOptions";
            // 
            // groupBoxToleranceAngle
            // 
            groupBoxToleranceAngle.Controls.Add(comboBoxToleranceAngle);
            groupBoxToleranceAngle.Controls.Add(radioButtonAngleValue);
            groupBoxToleranceAngle.Controls.Add(radioButtonAnglePercentage);
            resources.ApplyResources(groupBoxToleranceAngle, "groupBoxToleranceAngle");
            groupBoxToleranceAngle.Name = "groupBoxToleranceAngle";
            groupBoxToleranceAngle.TabStop = false;
            // 
            // comboBoxToleranceAngle
            // 
            comboBoxToleranceAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxToleranceAngle.FormattingEnabled = true;
            resources.ApplyResources(comboBoxToleranceAngle, "comboBoxToleranceAngle");
            comboBoxToleranceAngle.Name = "comboBoxToleranceAngle";
            comboBoxToleranceAngle.SelectedIndexChanged += new System.EventHandler(comboBoxToleranceAngle_SelectedIndexChanged);
            comboBoxToleranceAngle.TextChanged += new System.EventHandler(comboBoxToleranceAngle_TextChanged);
            comboBoxToleranceAngle.Enter += new System.EventHandler(comboBoxToleranceAngle_Enter);
            comboBoxToleranceAngle.Leave += new System.EventHandler(comboBoxToleranceAngle_Leave);
            comboBoxToleranceAngle.Validating += new System.ComponentModel.CancelEventHandler(comboBoxToleranceAngle_Validating);
            // 
            // radioButtonAngleValue
            // 
            resources.ApplyResources(radioButtonAngleValue, "radioButtonAngleValue");
            radioButtonAngleValue.Name = "radioButtonAngleValue";
            radioButtonAngleValue.UseVisualStyleBackColor = true;
            radioButtonAngleValue.CheckedChanged += new System.EventHandler(radioButtonAngleValue_CheckedChanged);
            // 
            // radioButtonAnglePercentage
            // 
            resources.ApplyResources(radioButtonAnglePercentage, "radioButtonAnglePercentage");
            radioButtonAnglePercentage.Checked = true;
            radioButtonAnglePercentage.Name = "radioButtonAnglePercentage";
            radioButtonAnglePercentage.TabStop = true;
            radioButtonAnglePercentage.UseVisualStyleBackColor = true;
            radioButtonAnglePercentage.CheckedChanged += new System.EventHandler(radioButtonAnglePercentage_CheckedChanged);
            // 
            // groupBoxToleranceTorque
            // 
            groupBoxToleranceTorque.Controls.Add(comboBoxToleranceTorque);
            groupBoxToleranceTorque.Controls.Add(radioButtonTorqueValue);
            groupBoxToleranceTorque.Controls.Add(radioButtonTorquePercentage);
            resources.ApplyResources(groupBoxToleranceTorque, "groupBoxToleranceTorque");
            groupBoxToleranceTorque.Name = "groupBoxToleranceTorque";
            groupBoxToleranceTorque.TabStop = false;
            // 
            // comboBoxToleranceTorque
            // 
            comboBoxToleranceTorque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxToleranceTorque.FormattingEnabled = true;
            resources.ApplyResources(comboBoxToleranceTorque, "comboBoxToleranceTorque");
            comboBoxToleranceTorque.Name = "comboBoxToleranceTorque";
            comboBoxToleranceTorque.SelectedIndexChanged += new System.EventHandler(comboBoxToleranceTorque_SelectedIndexChanged);
            comboBoxToleranceTorque.TextChanged += new System.EventHandler(comboBoxToleranceTorque_TextChanged);
            comboBoxToleranceTorque.Enter += new System.EventHandler(comboBoxToleranceTorque_Enter);
            comboBoxToleranceTorque.Leave += new System.EventHandler(comboBoxToleranceTorque_Leave);
            comboBoxToleranceTorque.Validating += new System.ComponentModel.CancelEventHandler(comboBoxToleranceTorque_Validating);
            // 
            // radioButtonTorqueValue
            // 
            resources.ApplyResources(radioButtonTorqueValue, "radioButtonTorqueValue");
            radioButtonTorqueValue.Name = "radioButtonTorqueValue";
            radioButtonTorqueValue.UseVisualStyleBackColor = true;
            radioButtonTorqueValue.CheckedChanged += new System.EventHandler(radioButtonTorqueValue_CheckedChanged);
            // 
            // radioButtonTorquePercentage
            // 
            resources.ApplyResources(radioButtonTorquePercentage, "radioButtonTorquePercentage");
            radioButtonTorquePercentage.Checked = true;
            radioButtonTorquePercentage.Name = "radioButtonTorquePercentage";
            radioButtonTorquePercentage.TabStop = true;
            radioButtonTorquePercentage.UseVisualStyleBackColor = true;
            radioButtonTorquePercentage.CheckedChanged += new System.EventHandler(radioButtonTorquePercentage_CheckedChanged);
            // 
            // splitContainerPsetButtons
            // 
            resources.ApplyResources(splitContainerPsetButtons, "splitContainerPsetButtons");
            splitContainerPsetButtons.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainerPsetButtons.Name = "splitContainerPsetButtons";
            // 
            // splitContainerPsetButtons.Panel1
            // 
            splitContainerPsetButtons.Panel1.Controls.Add(buttonPsetSave);
            resources.ApplyResources(splitContainerPsetButtons.Panel1, "splitContainerPsetButtons.Panel1");
            // 
            // splitContainerPsetButtons.Panel2
            // 
            splitContainerPsetButtons.Panel2.Controls.Add(panelPsetButtonUndo);
            resources.ApplyResources(splitContainerPsetButtons.Panel2, "splitContainerPsetButtons.Panel2");
            // 
            // buttonPsetSave
            // 
            resources.ApplyResources(buttonPsetSave, "buttonPsetSave");
            buttonPsetSave.Name = "buttonPsetSave";
            buttonPsetSave.UseVisualStyleBackColor = true;
            buttonPsetSave.Click += new System.EventHandler(buttonPsetSave_Click);
            // 
            // panelPsetButtonUndo
            // 
            resources.ApplyResources(panelPsetButtonUndo, "panelPsetButtonUndo");
            panelPsetButtonUndo.Controls.Add(buttonPsetUndo);
            panelPsetButtonUndo.Name = "panelPsetButtonUndo";
            // 
            // buttonPsetUndo
            // 
            resources.ApplyResources(buttonPsetUndo, "buttonPsetUndo");
            buttonPsetUndo.Name = "buttonPsetUndo";
            buttonPsetUndo.UseVisualStyleBackColor = true;
            buttonPsetUndo.Click += new System.EventHandler(buttonPsetUndo_Click);
            // 
            // oErrorProvider
            // 
            oErrorProvider.BlinkRate = 400;
            oErrorProvider.ContainerControl = this;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(splitContainerPsetDetails);
            Name = "PsetDetailsCtrl_Delta";
            Load += new System.EventHandler(PsetDetailsCtrl_Load);
            splitContainerPsetDetails.Panel1.ResumeLayout(false);
            splitContainerPsetDetails.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerPsetDetails)).EndInit();
            splitContainerPsetDetails.ResumeLayout(false);
            tabControlPsetDetails.ResumeLayout(false);
            tabPagePsetControl.ResumeLayout(false);
            groupBoxPsetGeneral.ResumeLayout(false);
            groupBoxPsetGeneral.PerformLayout();
            tabPagePsetParameters.ResumeLayout(false);
            tabPagePsetOptions.ResumeLayout(false);
            oGroupBoxPsetOptionsMonitorTightening.ResumeLayout(false);
            oGroupBoxPsetOptionsMonitorTightening.PerformLayout();
            oGroupBoxPsetOptionsAngleResult.ResumeLayout(false);
            oGroupBoxPsetOptionsRotation.ResumeLayout(false);
            oGroupBoxPsetOptionsMonitor.ResumeLayout(false);
            oGroupBoxPsetOptionsTime.ResumeLayout(false);
            oGroupBoxPsetOptionsTime.PerformLayout();
            oGroupBoxPsetOptionsFilter.ResumeLayout(false);
            oGroupBoxPsetOptionsBatch.ResumeLayout(false);
            oGroupBoxPsetOptionsBatch.PerformLayout();
            oGroupBoxPsetOptionsPulse.ResumeLayout(false);
            oGroupBoxPsetOptionsPulse.PerformLayout();
            tabPageExtendedOptions.ResumeLayout(false);
            groupBoxToleranceAngle.ResumeLayout(false);
            groupBoxToleranceAngle.PerformLayout();
            groupBoxToleranceTorque.ResumeLayout(false);
            groupBoxToleranceTorque.PerformLayout();
            splitContainerPsetButtons.Panel1.ResumeLayout(false);
            splitContainerPsetButtons.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerPsetButtons)).EndInit();
            splitContainerPsetButtons.ResumeLayout(false);
            panelPsetButtonUndo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(oErrorProvider)).EndInit();
            ResumeLayout(false);
        }
    }
}
