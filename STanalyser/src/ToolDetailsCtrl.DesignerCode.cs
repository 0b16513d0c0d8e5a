#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using ResourcesToolsTalkTELLENOR;

#endregion


namespace STanalyser
{
	/// <summary>
	/// Tool detail object management
	/// </summary>
	public partial class ToolDetailsCtrl : UserControl
	{
		#region Windows designer code


		/// <summary>
		/// Initialize component.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolDetailsCtrl));
			this.splitContainerToolDetails = new System.Windows.Forms.SplitContainer();
			this.tabControlToolDetails = new System.Windows.Forms.TabControl();
			this.tabPageToolGeneral = new System.Windows.Forms.TabPage();
			this.groupBoxToolGeneral = new System.Windows.Forms.GroupBox();
			this.toolCompany = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelCompany = new System.Windows.Forms.Label();
			this.toolSector = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelSector = new System.Windows.Forms.Label();
			this.toolLine = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelLine = new System.Windows.Forms.Label();
			this.toolDepartment = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelDepartment = new System.Windows.Forms.Label();
			this.toolPurchasePrice = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelPurchasePrice = new System.Windows.Forms.Label();
			this.dateTimePickerPurchaseDate = new System.Windows.Forms.DateTimePicker();
			this.labelPurchaseDate = new System.Windows.Forms.Label();
			this.toolModel = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelModel = new System.Windows.Forms.Label();
			this.toolSupplier = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelSupplier = new System.Windows.Forms.Label();
			this.toolManufacturer = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelManufacturer = new System.Windows.Forms.Label();
			this.toolIdentifier = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelIdentifier = new System.Windows.Forms.Label();
			this.labelStatisticType = new System.Windows.Forms.Label();
			this.comboBoxStatisticType = new System.Windows.Forms.ComboBox();
			this.oToolType = new BaseObjectsUIBLM.ToolsTalkTellenorCombo();
			this.labelToolType = new System.Windows.Forms.Label();
			this.oToolDescription = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.oToolSerialNumber = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelToolDescription = new System.Windows.Forms.Label();
			this.labelToolSN = new System.Windows.Forms.Label();
			this.tabPageToolSettings = new System.Windows.Forms.TabPage();
			this.groupBoxToolSettings = new System.Windows.Forms.GroupBox();
			this.checkBoxSkipDoubleReading = new System.Windows.Forms.CheckBox();
			this.labelSkipDoubleReading = new System.Windows.Forms.Label();
			this.labelCalibrationIntervalWarning = new System.Windows.Forms.Label();
			this.textBoxCalibrationDate = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelCalibrationDate = new System.Windows.Forms.Label();
			this.checkBoxCalibrationRequired = new System.Windows.Forms.CheckBox();
			this.labelCalibrationRequired = new System.Windows.Forms.Label();
			this.labelGearRatio = new System.Windows.Forms.Label();
			this.textBoxGearRatio = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.comboBoxCalibrationByCycle = new System.Windows.Forms.ComboBox();
			this.labelCalibrationByCycle = new System.Windows.Forms.Label();
			this.labelCalibrationValue = new System.Windows.Forms.Label();
			this.textBoxCalibrationValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelSpeed = new System.Windows.Forms.Label();
			this.textBoxSpeed = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.comboBoxUnitOfMeasure = new System.Windows.Forms.ComboBox();
			this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
			this.labelBatchSize = new System.Windows.Forms.Label();
			this.textBoxBatchSize = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.toolNotes = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelNotes = new System.Windows.Forms.Label();
			this.comboBoxStatus = new System.Windows.Forms.ComboBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelToolMaxTorque = new System.Windows.Forms.Label();
			this.labelToolMinTorque = new System.Windows.Forms.Label();
			this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.tabPageToolController = new System.Windows.Forms.TabPage();
			this.groupBoxToolController = new System.Windows.Forms.GroupBox();
			this.controllerSN = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelControllerSN = new System.Windows.Forms.Label();
			this.controllerModel = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelControllerModel = new System.Windows.Forms.Label();
			this.controllerManufacturer = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.labelControllerManufacturer = new System.Windows.Forms.Label();
			this.tabPageToolTests = new System.Windows.Forms.TabPage();
			this.groupBoxIso5393 = new System.Windows.Forms.GroupBox();
			this.textBoxIso5393Test4 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.textBoxIso5393Test3 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.textBoxIso5393Test2 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.textBoxIso5393Test1 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.comboBoxIso5393Test4 = new System.Windows.Forms.ComboBox();
			this.comboBoxIso5393Test3 = new System.Windows.Forms.ComboBox();
			this.comboBoxIso5393Test2 = new System.Windows.Forms.ComboBox();
			this.comboBoxIso5393Test1 = new System.Windows.Forms.ComboBox();
			this.labelso5393Tolerance = new System.Windows.Forms.Label();
			this.labelIso5393Value = new System.Windows.Forms.Label();
			this.labelIso5393Test4 = new System.Windows.Forms.Label();
			this.labelIso5393Test2 = new System.Windows.Forms.Label();
			this.labelIso5393Test3 = new System.Windows.Forms.Label();
			this.labelIso5393Test1 = new System.Windows.Forms.Label();
			this.groupBoxIso6789 = new System.Windows.Forms.GroupBox();
			this.textBoxIso6789Test3 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.textBoxIso6789Test2 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.textBoxIso6789Test1 = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
			this.comboBoxIso6789Test3 = new System.Windows.Forms.ComboBox();
			this.comboBoxIso6789Test2 = new System.Windows.Forms.ComboBox();
			this.comboBoxIso6789Test1 = new System.Windows.Forms.ComboBox();
			this.labelIso6789Tolerance = new System.Windows.Forms.Label();
			this.labelIso6789Value = new System.Windows.Forms.Label();
			this.labelIso6789Test2 = new System.Windows.Forms.Label();
			this.labelIso6789Test3 = new System.Windows.Forms.Label();
			this.labelIso6789Test1 = new System.Windows.Forms.Label();
			this.tabPageToolLinks = new System.Windows.Forms.TabPage();
			this.groupBoxToolLinks = new System.Windows.Forms.GroupBox();
			this.groupBoxDeviceFamilyType = new System.Windows.Forms.GroupBox();
			this.radioButtonDeltaCart2 = new System.Windows.Forms.RadioButton();
			this.radioButtonDelta = new System.Windows.Forms.RadioButton();
			this.oButtonBottomLink = new System.Windows.Forms.Button();
			this.oImageListLarge = new System.Windows.Forms.ImageList(this.components);
			this.oButtonDownLink = new System.Windows.Forms.Button();
			this.oButtonUpLink = new System.Windows.Forms.Button();
			this.oButtonTopLink = new System.Windows.Forms.Button();
			this.oButtonDeletePset = new System.Windows.Forms.Button();
			this.oImageList = new System.Windows.Forms.ImageList(this.components);
			this.oButtonSelectionPset = new System.Windows.Forms.Button();
			this.oListViewPsets = new System.Windows.Forms.ListView();
			this.columnHeaderCode = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
			this.labelPsetLinked = new System.Windows.Forms.Label();
			this.splitContainerToolButtons = new System.Windows.Forms.SplitContainer();
			this.buttonToolSave = new System.Windows.Forms.Button();
			this.panelToolButtonUndo = new System.Windows.Forms.Panel();
			this.buttonToolUndo = new System.Windows.Forms.Button();
			this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerToolDetails)).BeginInit();
			this.splitContainerToolDetails.Panel1.SuspendLayout();
			this.splitContainerToolDetails.Panel2.SuspendLayout();
			this.splitContainerToolDetails.SuspendLayout();
			this.tabControlToolDetails.SuspendLayout();
			this.tabPageToolGeneral.SuspendLayout();
			this.groupBoxToolGeneral.SuspendLayout();
			this.tabPageToolSettings.SuspendLayout();
			this.groupBoxToolSettings.SuspendLayout();
			this.tabPageToolController.SuspendLayout();
			this.groupBoxToolController.SuspendLayout();
			this.tabPageToolTests.SuspendLayout();
			this.groupBoxIso5393.SuspendLayout();
			this.groupBoxIso6789.SuspendLayout();
			this.tabPageToolLinks.SuspendLayout();
			this.groupBoxToolLinks.SuspendLayout();
			this.groupBoxDeviceFamilyType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerToolButtons)).BeginInit();
			this.splitContainerToolButtons.Panel1.SuspendLayout();
			this.splitContainerToolButtons.Panel2.SuspendLayout();
			this.splitContainerToolButtons.SuspendLayout();
			this.panelToolButtonUndo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerToolDetails
			// 
			resources.ApplyResources(this.splitContainerToolDetails, "splitContainerToolDetails");
			this.splitContainerToolDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainerToolDetails.Name = "splitContainerToolDetails";
			// 
			// splitContainerToolDetails.Panel1
			// 
			resources.ApplyResources(this.splitContainerToolDetails.Panel1, "splitContainerToolDetails.Panel1");
			this.splitContainerToolDetails.Panel1.Controls.Add(this.tabControlToolDetails);
			// 
			// splitContainerToolDetails.Panel2
			// 
			resources.ApplyResources(this.splitContainerToolDetails.Panel2, "splitContainerToolDetails.Panel2");
			this.splitContainerToolDetails.Panel2.Controls.Add(this.splitContainerToolButtons);
			// 
			// tabControlToolDetails
			// 
			this.tabControlToolDetails.Controls.Add(this.tabPageToolGeneral);
			this.tabControlToolDetails.Controls.Add(this.tabPageToolSettings);
			this.tabControlToolDetails.Controls.Add(this.tabPageToolController);
			this.tabControlToolDetails.Controls.Add(this.tabPageToolTests);
			this.tabControlToolDetails.Controls.Add(this.tabPageToolLinks);
			resources.ApplyResources(this.tabControlToolDetails, "tabControlToolDetails");
			this.tabControlToolDetails.Name = "tabControlToolDetails";
			this.tabControlToolDetails.SelectedIndex = 0;
			// 
			// tabPageToolGeneral
			// 
			resources.ApplyResources(this.tabPageToolGeneral, "tabPageToolGeneral");
			this.tabPageToolGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageToolGeneral.Controls.Add(this.groupBoxToolGeneral);
			this.tabPageToolGeneral.Name = "tabPageToolGeneral";
			// 
			// groupBoxToolGeneral
			// 
			this.groupBoxToolGeneral.Controls.Add(this.toolCompany);
			this.groupBoxToolGeneral.Controls.Add(this.labelCompany);
			this.groupBoxToolGeneral.Controls.Add(this.toolSector);
			this.groupBoxToolGeneral.Controls.Add(this.labelSector);
			this.groupBoxToolGeneral.Controls.Add(this.toolLine);
			this.groupBoxToolGeneral.Controls.Add(this.labelLine);
			this.groupBoxToolGeneral.Controls.Add(this.toolDepartment);
			this.groupBoxToolGeneral.Controls.Add(this.labelDepartment);
			this.groupBoxToolGeneral.Controls.Add(this.toolPurchasePrice);
			this.groupBoxToolGeneral.Controls.Add(this.labelPurchasePrice);
			this.groupBoxToolGeneral.Controls.Add(this.dateTimePickerPurchaseDate);
			this.groupBoxToolGeneral.Controls.Add(this.labelPurchaseDate);
			this.groupBoxToolGeneral.Controls.Add(this.toolModel);
			this.groupBoxToolGeneral.Controls.Add(this.labelModel);
			this.groupBoxToolGeneral.Controls.Add(this.toolSupplier);
			this.groupBoxToolGeneral.Controls.Add(this.labelSupplier);
			this.groupBoxToolGeneral.Controls.Add(this.toolManufacturer);
			this.groupBoxToolGeneral.Controls.Add(this.labelManufacturer);
			this.groupBoxToolGeneral.Controls.Add(this.toolIdentifier);
			this.groupBoxToolGeneral.Controls.Add(this.labelIdentifier);
			this.groupBoxToolGeneral.Controls.Add(this.labelStatisticType);
			this.groupBoxToolGeneral.Controls.Add(this.comboBoxStatisticType);
			this.groupBoxToolGeneral.Controls.Add(this.oToolType);
			this.groupBoxToolGeneral.Controls.Add(this.labelToolType);
			this.groupBoxToolGeneral.Controls.Add(this.oToolDescription);
			this.groupBoxToolGeneral.Controls.Add(this.oToolSerialNumber);
			this.groupBoxToolGeneral.Controls.Add(this.labelToolDescription);
			this.groupBoxToolGeneral.Controls.Add(this.labelToolSN);
			resources.ApplyResources(this.groupBoxToolGeneral, "groupBoxToolGeneral");
			this.groupBoxToolGeneral.Name = "groupBoxToolGeneral";
			this.groupBoxToolGeneral.TabStop = false;
			// 
			// toolCompany
			// 
			this.toolCompany.AsciiOnly = true;
			this.toolCompany.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolCompany.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolCompany, "toolCompany");
			this.toolCompany.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolCompany.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolCompany.HidePromptOnLeave = true;
			this.toolCompany.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolCompany.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolCompany.IsValueValid = true;
			this.toolCompany.MaxLengthInput = ((short)(50));
			this.toolCompany.Name = "toolCompany";
			this.toolCompany.ObjCheckValues = null;
			this.toolCompany.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolCompany.ToInitialize = true;
			this.toolCompany.Value = "";
			this.toolCompany.ValueMajorEqual = 0D;
			this.toolCompany.ValueMinorEqual = 0D;
			this.toolCompany.TextChanged += new System.EventHandler(this.toolCompany_TextChanged);
			// 
			// labelCompany
			// 
			resources.ApplyResources(this.labelCompany, "labelCompany");
			this.labelCompany.Name = "labelCompany";
			// 
			// toolSector
			// 
			this.toolSector.AsciiOnly = true;
			this.toolSector.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolSector.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolSector, "toolSector");
			this.toolSector.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolSector.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolSector.HidePromptOnLeave = true;
			this.toolSector.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolSector.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolSector.IsValueValid = true;
			this.toolSector.MaxLengthInput = ((short)(50));
			this.toolSector.Name = "toolSector";
			this.toolSector.ObjCheckValues = null;
			this.toolSector.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolSector.ToInitialize = true;
			this.toolSector.Value = "";
			this.toolSector.ValueMajorEqual = 0D;
			this.toolSector.ValueMinorEqual = 0D;
			this.toolSector.TextChanged += new System.EventHandler(this.toolSector_TextChanged);
			// 
			// labelSector
			// 
			resources.ApplyResources(this.labelSector, "labelSector");
			this.labelSector.Name = "labelSector";
			// 
			// toolLine
			// 
			this.toolLine.AsciiOnly = true;
			this.toolLine.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolLine.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolLine, "toolLine");
			this.toolLine.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolLine.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolLine.HidePromptOnLeave = true;
			this.toolLine.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolLine.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolLine.IsValueValid = true;
			this.toolLine.MaxLengthInput = ((short)(50));
			this.toolLine.Name = "toolLine";
			this.toolLine.ObjCheckValues = null;
			this.toolLine.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolLine.ToInitialize = true;
			this.toolLine.Value = "";
			this.toolLine.ValueMajorEqual = 0D;
			this.toolLine.ValueMinorEqual = 0D;
			this.toolLine.TextChanged += new System.EventHandler(this.toolLine_TextChanged);
			// 
			// labelLine
			// 
			resources.ApplyResources(this.labelLine, "labelLine");
			this.labelLine.Name = "labelLine";
			// 
			// toolDepartment
			// 
			this.toolDepartment.AsciiOnly = true;
			this.toolDepartment.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolDepartment.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolDepartment, "toolDepartment");
			this.toolDepartment.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolDepartment.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolDepartment.HidePromptOnLeave = true;
			this.toolDepartment.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolDepartment.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolDepartment.IsValueValid = true;
			this.toolDepartment.MaxLengthInput = ((short)(50));
			this.toolDepartment.Name = "toolDepartment";
			this.toolDepartment.ObjCheckValues = null;
			this.toolDepartment.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolDepartment.ToInitialize = true;
			this.toolDepartment.Value = "";
			this.toolDepartment.ValueMajorEqual = 0D;
			this.toolDepartment.ValueMinorEqual = 0D;
			this.toolDepartment.TextChanged += new System.EventHandler(this.toolDepartment_TextChanged);
			// 
			// labelDepartment
			// 
			resources.ApplyResources(this.labelDepartment, "labelDepartment");
			this.labelDepartment.Name = "labelDepartment";
			// 
			// toolPurchasePrice
			// 
			this.toolPurchasePrice.AsciiOnly = true;
			this.toolPurchasePrice.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolPurchasePrice.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolPurchasePrice, "toolPurchasePrice");
			this.toolPurchasePrice.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolPurchasePrice.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolPurchasePrice.HidePromptOnLeave = true;
			this.toolPurchasePrice.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolPurchasePrice.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolPurchasePrice.IsValueValid = true;
			this.toolPurchasePrice.MaxLengthInput = ((short)(50));
			this.toolPurchasePrice.Name = "toolPurchasePrice";
			this.toolPurchasePrice.ObjCheckValues = null;
			this.toolPurchasePrice.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolPurchasePrice.ToInitialize = true;
			this.toolPurchasePrice.Value = "";
			this.toolPurchasePrice.ValueMajorEqual = 0D;
			this.toolPurchasePrice.ValueMinorEqual = 0D;
			this.toolPurchasePrice.TextChanged += new System.EventHandler(this.toolPurchasePrice_TextChanged);
			// 
			// labelPurchasePrice
			// 
			resources.ApplyResources(this.labelPurchasePrice, "labelPurchasePrice");
			this.labelPurchasePrice.Name = "labelPurchasePrice";
			// 
			// dateTimePickerPurchaseDate
			// 
			resources.ApplyResources(this.dateTimePickerPurchaseDate, "dateTimePickerPurchaseDate");
			this.dateTimePickerPurchaseDate.Name = "dateTimePickerPurchaseDate";
			this.dateTimePickerPurchaseDate.ValueChanged += new System.EventHandler(this.dateTimePickerPurchaseDate_ValueChanged);
			// 
			// labelPurchaseDate
			// 
			resources.ApplyResources(this.labelPurchaseDate, "labelPurchaseDate");
			this.labelPurchaseDate.Name = "labelPurchaseDate";
			// 
			// toolModel
			// 
			this.toolModel.AsciiOnly = true;
			this.toolModel.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolModel.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolModel, "toolModel");
			this.toolModel.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolModel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolModel.HidePromptOnLeave = true;
			this.toolModel.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolModel.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolModel.IsValueValid = true;
			this.toolModel.MaxLengthInput = ((short)(50));
			this.toolModel.Name = "toolModel";
			this.toolModel.ObjCheckValues = null;
			this.toolModel.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolModel.ToInitialize = true;
			this.toolModel.Value = "";
			this.toolModel.ValueMajorEqual = 0D;
			this.toolModel.ValueMinorEqual = 0D;
			this.toolModel.TextChanged += new System.EventHandler(this.toolModel_TextChanged);
			// 
			// labelModel
			// 
			resources.ApplyResources(this.labelModel, "labelModel");
			this.labelModel.Name = "labelModel";
			// 
			// toolSupplier
			// 
			this.toolSupplier.AsciiOnly = true;
			this.toolSupplier.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolSupplier.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolSupplier, "toolSupplier");
			this.toolSupplier.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolSupplier.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolSupplier.HidePromptOnLeave = true;
			this.toolSupplier.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolSupplier.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolSupplier.IsValueValid = true;
			this.toolSupplier.MaxLengthInput = ((short)(50));
			this.toolSupplier.Name = "toolSupplier";
			this.toolSupplier.ObjCheckValues = null;
			this.toolSupplier.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolSupplier.ToInitialize = true;
			this.toolSupplier.Value = "";
			this.toolSupplier.ValueMajorEqual = 0D;
			this.toolSupplier.ValueMinorEqual = 0D;
			this.toolSupplier.TextChanged += new System.EventHandler(this.toolSupplier_TextChanged);
			// 
			// labelSupplier
			// 
			resources.ApplyResources(this.labelSupplier, "labelSupplier");
			this.labelSupplier.Name = "labelSupplier";
			// 
			// toolManufacturer
			// 
			this.toolManufacturer.AsciiOnly = true;
			this.toolManufacturer.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolManufacturer.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolManufacturer, "toolManufacturer");
			this.toolManufacturer.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolManufacturer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolManufacturer.HidePromptOnLeave = true;
			this.toolManufacturer.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolManufacturer.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolManufacturer.IsValueValid = true;
			this.toolManufacturer.MaxLengthInput = ((short)(50));
			this.toolManufacturer.Name = "toolManufacturer";
			this.toolManufacturer.ObjCheckValues = null;
			this.toolManufacturer.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolManufacturer.ToInitialize = true;
			this.toolManufacturer.Value = "";
			this.toolManufacturer.ValueMajorEqual = 0D;
			this.toolManufacturer.ValueMinorEqual = 0D;
			this.toolManufacturer.TextChanged += new System.EventHandler(this.toolManufacturer_TextChanged);
			// 
			// labelManufacturer
			// 
			resources.ApplyResources(this.labelManufacturer, "labelManufacturer");
			this.labelManufacturer.Name = "labelManufacturer";
			// 
			// toolIdentifier
			// 
			this.toolIdentifier.AsciiOnly = true;
			this.toolIdentifier.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolIdentifier.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolIdentifier, "toolIdentifier");
			this.toolIdentifier.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolIdentifier.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolIdentifier.HidePromptOnLeave = true;
			this.toolIdentifier.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolIdentifier.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolIdentifier.IsValueValid = true;
			this.toolIdentifier.MaxLengthInput = ((short)(50));
			this.toolIdentifier.Name = "toolIdentifier";
			this.toolIdentifier.ObjCheckValues = null;
			this.toolIdentifier.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolIdentifier.ToInitialize = true;
			this.toolIdentifier.Value = "";
			this.toolIdentifier.ValueMajorEqual = 0D;
			this.toolIdentifier.ValueMinorEqual = 0D;
			this.toolIdentifier.TextChanged += new System.EventHandler(this.toolIdentifier_TextChanged);
			// 
			// labelIdentifier
			// 
			resources.ApplyResources(this.labelIdentifier, "labelIdentifier");
			this.labelIdentifier.Name = "labelIdentifier";
			// 
			// labelStatisticType
			// 
			resources.ApplyResources(this.labelStatisticType, "labelStatisticType");
			this.labelStatisticType.Name = "labelStatisticType";
			// 
			// comboBoxStatisticType
			// 
			this.comboBoxStatisticType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBoxStatisticType, "comboBoxStatisticType");
			this.comboBoxStatisticType.FormattingEnabled = true;
			this.comboBoxStatisticType.Name = "comboBoxStatisticType";
			// 
			// oToolType
			// 
			this.oToolType.DisplayMember = "DF_Id";
			this.oToolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.oToolType.DropDownWidth = 300;
			resources.ApplyResources(this.oToolType, "oToolType");
			this.oToolType.FormattingEnabled = true;
			this.oToolType.Name = "oToolType";
			this.oToolType.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.DeviceFamilyType;
			this.oToolType.ValueMember = "DF_Id";
			this.oToolType.SelectedIndexChanged += new System.EventHandler(this.oToolType_SelectedIndexChanged);
			// 
			// labelToolType
			// 
			resources.ApplyResources(this.labelToolType, "labelToolType");
			this.labelToolType.Name = "labelToolType";
			// 
			// oToolDescription
			// 
			this.oToolDescription.AsciiOnly = true;
			this.oToolDescription.Culture = new System.Globalization.CultureInfo("it-IT");
			this.oToolDescription.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.oToolDescription, "oToolDescription");
			this.oToolDescription.ForeColor = System.Drawing.SystemColors.WindowText;
			this.oToolDescription.HidePromptOnLeave = true;
			this.oToolDescription.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.oToolDescription.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.oToolDescription.IsValueValid = true;
			this.oToolDescription.MaxLengthInput = ((short)(25));
			this.oToolDescription.Name = "oToolDescription";
			this.oToolDescription.ObjCheckValues = null;
			this.oToolDescription.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.oToolDescription.ToInitialize = true;
			this.oToolDescription.Value = "";
			this.oToolDescription.ValueMajorEqual = 0D;
			this.oToolDescription.ValueMinorEqual = 0D;
			this.oToolDescription.TextChanged += new System.EventHandler(this.oToolDescription_TextChanged);
			// 
			// oToolSerialNumber
			// 
			this.oToolSerialNumber.AsciiOnly = true;
			this.oToolSerialNumber.Culture = new System.Globalization.CultureInfo("it-IT");
			this.oToolSerialNumber.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.oToolSerialNumber, "oToolSerialNumber");
			this.oToolSerialNumber.ForeColor = System.Drawing.SystemColors.WindowText;
			this.oToolSerialNumber.HidePromptOnLeave = true;
			this.oToolSerialNumber.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.oToolSerialNumber.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.oToolSerialNumber.IsValueValid = true;
			this.oToolSerialNumber.MaxLengthInput = ((short)(12));
			this.oToolSerialNumber.Name = "oToolSerialNumber";
			this.oToolSerialNumber.ObjCheckValues = null;
			this.oToolSerialNumber.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.oToolSerialNumber.ToInitialize = true;
			this.oToolSerialNumber.Value = "";
			this.oToolSerialNumber.ValueMajorEqual = 0D;
			this.oToolSerialNumber.ValueMinorEqual = 0D;
			this.oToolSerialNumber.TextChanged += new System.EventHandler(this.oToolSerialNumber_TextChanged);
			// 
			// labelToolDescription
			// 
			resources.ApplyResources(this.labelToolDescription, "labelToolDescription");
			this.labelToolDescription.Name = "labelToolDescription";
			// 
			// labelToolSN
			// 
			resources.ApplyResources(this.labelToolSN, "labelToolSN");
			this.labelToolSN.Name = "labelToolSN";
			// 
			// tabPageToolSettings
			// 
			resources.ApplyResources(this.tabPageToolSettings, "tabPageToolSettings");
			this.tabPageToolSettings.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageToolSettings.Controls.Add(this.groupBoxToolSettings);
			this.tabPageToolSettings.Name = "tabPageToolSettings";
			// 
			// groupBoxToolSettings
			// 
			this.groupBoxToolSettings.Controls.Add(this.checkBoxSkipDoubleReading);
			this.groupBoxToolSettings.Controls.Add(this.labelSkipDoubleReading);
			this.groupBoxToolSettings.Controls.Add(this.labelCalibrationIntervalWarning);
			this.groupBoxToolSettings.Controls.Add(this.textBoxCalibrationDate);
			this.groupBoxToolSettings.Controls.Add(this.labelCalibrationDate);
			this.groupBoxToolSettings.Controls.Add(this.checkBoxCalibrationRequired);
			this.groupBoxToolSettings.Controls.Add(this.labelCalibrationRequired);
			this.groupBoxToolSettings.Controls.Add(this.labelGearRatio);
			this.groupBoxToolSettings.Controls.Add(this.textBoxGearRatio);
			this.groupBoxToolSettings.Controls.Add(this.comboBoxCalibrationByCycle);
			this.groupBoxToolSettings.Controls.Add(this.labelCalibrationByCycle);
			this.groupBoxToolSettings.Controls.Add(this.labelCalibrationValue);
			this.groupBoxToolSettings.Controls.Add(this.textBoxCalibrationValue);
			this.groupBoxToolSettings.Controls.Add(this.labelSpeed);
			this.groupBoxToolSettings.Controls.Add(this.textBoxSpeed);
			this.groupBoxToolSettings.Controls.Add(this.comboBoxUnitOfMeasure);
			this.groupBoxToolSettings.Controls.Add(this.oLabelUnitOfMeasure);
			this.groupBoxToolSettings.Controls.Add(this.labelBatchSize);
			this.groupBoxToolSettings.Controls.Add(this.textBoxBatchSize);
			this.groupBoxToolSettings.Controls.Add(this.toolNotes);
			this.groupBoxToolSettings.Controls.Add(this.labelNotes);
			this.groupBoxToolSettings.Controls.Add(this.comboBoxStatus);
			this.groupBoxToolSettings.Controls.Add(this.labelStatus);
			this.groupBoxToolSettings.Controls.Add(this.labelToolMaxTorque);
			this.groupBoxToolSettings.Controls.Add(this.labelToolMinTorque);
			this.groupBoxToolSettings.Controls.Add(this.oMinTorque);
			this.groupBoxToolSettings.Controls.Add(this.oMaxTorque);
			resources.ApplyResources(this.groupBoxToolSettings, "groupBoxToolSettings");
			this.groupBoxToolSettings.Name = "groupBoxToolSettings";
			this.groupBoxToolSettings.TabStop = false;
			// 
			// checkBoxSkipDoubleReading
			// 
			resources.ApplyResources(this.checkBoxSkipDoubleReading, "checkBoxSkipDoubleReading");
			this.checkBoxSkipDoubleReading.Name = "checkBoxSkipDoubleReading";
			this.checkBoxSkipDoubleReading.UseVisualStyleBackColor = true;
			this.checkBoxSkipDoubleReading.CheckedChanged += new System.EventHandler(this.checkBoxSkipDoubleReading_CheckedChanged);
			// 
			// labelSkipDoubleReading
			// 
			resources.ApplyResources(this.labelSkipDoubleReading, "labelSkipDoubleReading");
			this.labelSkipDoubleReading.Name = "labelSkipDoubleReading";
			// 
			// labelCalibrationIntervalWarning
			// 
			this.labelCalibrationIntervalWarning.BackColor = System.Drawing.Color.Yellow;
			resources.ApplyResources(this.labelCalibrationIntervalWarning, "labelCalibrationIntervalWarning");
			this.labelCalibrationIntervalWarning.Name = "labelCalibrationIntervalWarning";
			// 
			// textBoxCalibrationDate
			// 
			this.textBoxCalibrationDate.AsciiOnly = false;
			this.textBoxCalibrationDate.CheckValue = true;
			this.textBoxCalibrationDate.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxCalibrationDate.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.textBoxCalibrationDate, "textBoxCalibrationDate");
			this.textBoxCalibrationDate.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxCalibrationDate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxCalibrationDate.HidePromptOnLeave = true;
			this.textBoxCalibrationDate.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
			this.textBoxCalibrationDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
			this.textBoxCalibrationDate.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxCalibrationDate.IsValueValid = true;
			this.textBoxCalibrationDate.MaxLengthInput = ((short)(3));
			this.textBoxCalibrationDate.Name = "textBoxCalibrationDate";
			this.textBoxCalibrationDate.ObjCheckValues = null;
			this.textBoxCalibrationDate.ShortcutsEnabled = false;
			this.textBoxCalibrationDate.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxCalibrationDate.ToInitialize = true;
			this.textBoxCalibrationDate.Value = "1";
			this.textBoxCalibrationDate.ValueMajorEqual = 1D;
			this.textBoxCalibrationDate.ValueMinorEqual = 730D;
			this.textBoxCalibrationDate.TextChanged += new System.EventHandler(this.textBoxCalibrationDate_TextChanged);
			// 
			// labelCalibrationDate
			// 
			resources.ApplyResources(this.labelCalibrationDate, "labelCalibrationDate");
			this.labelCalibrationDate.Name = "labelCalibrationDate";
			// 
			// checkBoxCalibrationRequired
			// 
			resources.ApplyResources(this.checkBoxCalibrationRequired, "checkBoxCalibrationRequired");
			this.checkBoxCalibrationRequired.Name = "checkBoxCalibrationRequired";
			this.checkBoxCalibrationRequired.UseVisualStyleBackColor = true;
			this.checkBoxCalibrationRequired.CheckedChanged += new System.EventHandler(this.checkBoxCalibrationRequired_CheckedChanged);
			// 
			// labelCalibrationRequired
			// 
			resources.ApplyResources(this.labelCalibrationRequired, "labelCalibrationRequired");
			this.labelCalibrationRequired.Name = "labelCalibrationRequired";
			// 
			// labelGearRatio
			// 
			resources.ApplyResources(this.labelGearRatio, "labelGearRatio");
			this.labelGearRatio.Name = "labelGearRatio";
			// 
			// textBoxGearRatio
			// 
			this.textBoxGearRatio.AsciiOnly = false;
			this.textBoxGearRatio.CheckValue = true;
			this.textBoxGearRatio.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxGearRatio.DecimalPlaces = ((short)(1));
			resources.ApplyResources(this.textBoxGearRatio, "textBoxGearRatio");
			this.textBoxGearRatio.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxGearRatio.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxGearRatio.HidePromptOnLeave = true;
			this.textBoxGearRatio.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxGearRatio.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxGearRatio.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxGearRatio.IsValueValid = true;
			this.textBoxGearRatio.MaxLengthInput = ((short)(5));
			this.textBoxGearRatio.Name = "textBoxGearRatio";
			this.textBoxGearRatio.ObjCheckValues = null;
			this.textBoxGearRatio.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxGearRatio.Tag = "";
			this.textBoxGearRatio.ToInitialize = true;
			this.textBoxGearRatio.Value = "0";
			this.textBoxGearRatio.ValueMajorEqual = 0D;
			this.textBoxGearRatio.ValueMinorEqual = 999.9D;
			this.textBoxGearRatio.ViewValueNotRounded = true;
			this.textBoxGearRatio.TextChanged += new System.EventHandler(this.textBoxGearRatio_TextChanged);
			this.textBoxGearRatio.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxGearRatio_Validating);
			// 
			// comboBoxCalibrationByCycle
			// 
			this.comboBoxCalibrationByCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCalibrationByCycle.FormattingEnabled = true;
			this.comboBoxCalibrationByCycle.Items.AddRange(new object[] {
            resources.GetString("comboBoxCalibrationByCycle.Items"),
            resources.GetString("comboBoxCalibrationByCycle.Items1")});
			resources.ApplyResources(this.comboBoxCalibrationByCycle, "comboBoxCalibrationByCycle");
			this.comboBoxCalibrationByCycle.Name = "comboBoxCalibrationByCycle";
			this.comboBoxCalibrationByCycle.SelectedIndexChanged += new System.EventHandler(this.comboBoxCalibrationByCycle_SelectedIndexChanged);
			// 
			// labelCalibrationByCycle
			// 
			resources.ApplyResources(this.labelCalibrationByCycle, "labelCalibrationByCycle");
			this.labelCalibrationByCycle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.labelCalibrationByCycle.Name = "labelCalibrationByCycle";
			// 
			// labelCalibrationValue
			// 
			resources.ApplyResources(this.labelCalibrationValue, "labelCalibrationValue");
			this.labelCalibrationValue.Name = "labelCalibrationValue";
			// 
			// textBoxCalibrationValue
			// 
			this.textBoxCalibrationValue.AsciiOnly = false;
			this.textBoxCalibrationValue.CheckValue = true;
			this.textBoxCalibrationValue.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxCalibrationValue.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxCalibrationValue, "textBoxCalibrationValue");
			this.textBoxCalibrationValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxCalibrationValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxCalibrationValue.HidePromptOnLeave = true;
			this.textBoxCalibrationValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxCalibrationValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxCalibrationValue.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxCalibrationValue.IsValueValid = true;
			this.textBoxCalibrationValue.MaxLengthInput = ((short)(8));
			this.textBoxCalibrationValue.Name = "textBoxCalibrationValue";
			this.textBoxCalibrationValue.ObjCheckValues = null;
			this.textBoxCalibrationValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxCalibrationValue.Tag = "";
			this.textBoxCalibrationValue.ToInitialize = true;
			this.textBoxCalibrationValue.Value = "0,01";
			this.textBoxCalibrationValue.ValueMajorEqual = 0.01D;
			this.textBoxCalibrationValue.ValueMinorEqual = 99999.99D;
			this.textBoxCalibrationValue.ViewValueNotRounded = true;
			this.textBoxCalibrationValue.TextChanged += new System.EventHandler(this.textBoxCalibrationValue_TextChanged);
			// 
			// labelSpeed
			// 
			resources.ApplyResources(this.labelSpeed, "labelSpeed");
			this.labelSpeed.Name = "labelSpeed";
			// 
			// textBoxSpeed
			// 
			this.textBoxSpeed.AsciiOnly = false;
			this.textBoxSpeed.CheckValue = true;
			this.textBoxSpeed.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxSpeed.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.textBoxSpeed, "textBoxSpeed");
			this.textBoxSpeed.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxSpeed.HidePromptOnLeave = true;
			this.textBoxSpeed.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
			this.textBoxSpeed.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxSpeed.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxSpeed.IsValueValid = true;
			this.textBoxSpeed.MaxLengthInput = ((short)(6));
			this.textBoxSpeed.Name = "textBoxSpeed";
			this.textBoxSpeed.ObjCheckValues = null;
			this.textBoxSpeed.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxSpeed.Tag = "";
			this.textBoxSpeed.ToInitialize = true;
			this.textBoxSpeed.Value = "0";
			this.textBoxSpeed.ValueMajorEqual = 0D;
			this.textBoxSpeed.ValueMinorEqual = 100000D;
			this.textBoxSpeed.ViewValueNotRounded = true;
			this.textBoxSpeed.TextChanged += new System.EventHandler(this.textBoxSpeed_TextChanged);
			this.textBoxSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSpeed_Validating);
			// 
			// comboBoxUnitOfMeasure
			// 
			this.comboBoxUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUnitOfMeasure.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUnitOfMeasure, "comboBoxUnitOfMeasure");
			this.comboBoxUnitOfMeasure.Name = "comboBoxUnitOfMeasure";
			this.comboBoxUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnitOfMeasure_SelectedIndexChanged);
			// 
			// oLabelUnitOfMeasure
			// 
			resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
			this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
			this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
			// 
			// labelBatchSize
			// 
			resources.ApplyResources(this.labelBatchSize, "labelBatchSize");
			this.labelBatchSize.Name = "labelBatchSize";
			// 
			// textBoxBatchSize
			// 
			this.textBoxBatchSize.AsciiOnly = false;
			this.textBoxBatchSize.CheckValue = true;
			this.textBoxBatchSize.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxBatchSize.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.textBoxBatchSize, "textBoxBatchSize");
			this.textBoxBatchSize.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxBatchSize.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxBatchSize.HidePromptOnLeave = true;
			this.textBoxBatchSize.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
			this.textBoxBatchSize.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxBatchSize.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxBatchSize.IsValueValid = true;
			this.textBoxBatchSize.MaxLengthInput = ((short)(2));
			this.textBoxBatchSize.Name = "textBoxBatchSize";
			this.textBoxBatchSize.ObjCheckValues = null;
			this.textBoxBatchSize.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxBatchSize.Tag = "";
			this.textBoxBatchSize.ToInitialize = true;
			this.textBoxBatchSize.Value = "1";
			this.textBoxBatchSize.ValueMajorEqual = 1D;
			this.textBoxBatchSize.ValueMinorEqual = 99D;
			this.textBoxBatchSize.ViewValueNotRounded = true;
			this.textBoxBatchSize.TextChanged += new System.EventHandler(this.textBoxBatchSize_TextChanged);
			// 
			// toolNotes
			// 
			this.toolNotes.AcceptsReturn = true;
			this.toolNotes.AsciiOnly = true;
			this.toolNotes.Culture = new System.Globalization.CultureInfo("it-IT");
			this.toolNotes.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.toolNotes, "toolNotes");
			this.toolNotes.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.toolNotes.ForeColor = System.Drawing.SystemColors.WindowText;
			this.toolNotes.HidePromptOnLeave = true;
			this.toolNotes.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.toolNotes.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.toolNotes.IsValueValid = true;
			this.toolNotes.MaxLengthInput = ((short)(100));
			this.toolNotes.Name = "toolNotes";
			this.toolNotes.ObjCheckValues = null;
			this.toolNotes.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.toolNotes.ToInitialize = true;
			this.toolNotes.Value = "";
			this.toolNotes.ValueMajorEqual = 0D;
			this.toolNotes.ValueMinorEqual = 0D;
			this.toolNotes.TextChanged += new System.EventHandler(this.toolNotes_TextChanged);
			// 
			// labelNotes
			// 
			resources.ApplyResources(this.labelNotes, "labelNotes");
			this.labelNotes.Name = "labelNotes";
			// 
			// comboBoxStatus
			// 
			this.comboBoxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStatus.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxStatus, "comboBoxStatus");
			this.comboBoxStatus.Name = "comboBoxStatus";
			this.comboBoxStatus.SelectedIndexChanged += new System.EventHandler(this.comboBoxStatus_SelectedIndexChanged);
			// 
			// labelStatus
			// 
			resources.ApplyResources(this.labelStatus, "labelStatus");
			this.labelStatus.Name = "labelStatus";
			// 
			// labelToolMaxTorque
			// 
			resources.ApplyResources(this.labelToolMaxTorque, "labelToolMaxTorque");
			this.labelToolMaxTorque.Name = "labelToolMaxTorque";
			// 
			// labelToolMinTorque
			// 
			resources.ApplyResources(this.labelToolMinTorque, "labelToolMinTorque");
			this.labelToolMinTorque.Name = "labelToolMinTorque";
			// 
			// oMinTorque
			// 
			this.oMinTorque.AsciiOnly = false;
			this.oMinTorque.CheckValue = true;
			this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
			this.oMinTorque.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.oMinTorque, "oMinTorque");
			this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
			this.oMinTorque.HidePromptOnLeave = true;
			this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.oMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.oMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
			this.oMinTorque.IsValueValid = true;
			this.oMinTorque.MaxLengthInput = ((short)(8));
			this.oMinTorque.Name = "oMinTorque";
			this.oMinTorque.ObjCheckValues = null;
			this.oMinTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.oMinTorque.Tag = "";
			this.oMinTorque.ToInitialize = true;
			this.oMinTorque.Value = "0,01";
			this.oMinTorque.ValueMajorEqual = 0.01D;
			this.oMinTorque.ValueMinorEqual = 99999.99D;
			this.oMinTorque.ViewValueNotRounded = true;
			this.oMinTorque.TextChanged += new System.EventHandler(this.oMinTorque_TextChanged);
			// 
			// oMaxTorque
			// 
			this.oMaxTorque.AsciiOnly = false;
			this.oMaxTorque.CheckValue = true;
			this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
			this.oMaxTorque.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
			this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
			this.oMaxTorque.HidePromptOnLeave = true;
			this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.oMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.oMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
			this.oMaxTorque.IsValueValid = true;
			this.oMaxTorque.MaxLengthInput = ((short)(8));
			this.oMaxTorque.Name = "oMaxTorque";
			this.oMaxTorque.ObjCheckValues = null;
			this.oMaxTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.oMaxTorque.Tag = "";
			this.oMaxTorque.ToInitialize = true;
			this.oMaxTorque.Value = "0,01";
			this.oMaxTorque.ValueMajorEqual = 0.01D;
			this.oMaxTorque.ValueMinorEqual = 99999.99D;
			this.oMaxTorque.ViewValueNotRounded = true;
			this.oMaxTorque.TextChanged += new System.EventHandler(this.oMaxTorque_TextChanged);
			// 
			// tabPageToolController
			// 
			this.tabPageToolController.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageToolController.Controls.Add(this.groupBoxToolController);
			resources.ApplyResources(this.tabPageToolController, "tabPageToolController");
			this.tabPageToolController.Name = "tabPageToolController";
			// 
			// groupBoxToolController
			// 
			this.groupBoxToolController.Controls.Add(this.controllerSN);
			this.groupBoxToolController.Controls.Add(this.labelControllerSN);
			this.groupBoxToolController.Controls.Add(this.controllerModel);
			this.groupBoxToolController.Controls.Add(this.labelControllerModel);
			this.groupBoxToolController.Controls.Add(this.controllerManufacturer);
			this.groupBoxToolController.Controls.Add(this.labelControllerManufacturer);
			resources.ApplyResources(this.groupBoxToolController, "groupBoxToolController");
			this.groupBoxToolController.Name = "groupBoxToolController";
			this.groupBoxToolController.TabStop = false;
			// 
			// controllerSN
			// 
			this.controllerSN.AsciiOnly = true;
			this.controllerSN.Culture = new System.Globalization.CultureInfo("it-IT");
			this.controllerSN.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.controllerSN, "controllerSN");
			this.controllerSN.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.controllerSN.ForeColor = System.Drawing.SystemColors.WindowText;
			this.controllerSN.HidePromptOnLeave = true;
			this.controllerSN.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.controllerSN.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.controllerSN.IsValueValid = true;
			this.controllerSN.MaxLengthInput = ((short)(50));
			this.controllerSN.Name = "controllerSN";
			this.controllerSN.ObjCheckValues = null;
			this.controllerSN.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.controllerSN.ToInitialize = true;
			this.controllerSN.Value = "";
			this.controllerSN.ValueMajorEqual = 0D;
			this.controllerSN.ValueMinorEqual = 0D;
			this.controllerSN.TextChanged += new System.EventHandler(this.controllerSN_TextChanged);
			// 
			// labelControllerSN
			// 
			resources.ApplyResources(this.labelControllerSN, "labelControllerSN");
			this.labelControllerSN.Name = "labelControllerSN";
			// 
			// controllerModel
			// 
			this.controllerModel.AsciiOnly = true;
			this.controllerModel.Culture = new System.Globalization.CultureInfo("it-IT");
			this.controllerModel.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.controllerModel, "controllerModel");
			this.controllerModel.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.controllerModel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.controllerModel.HidePromptOnLeave = true;
			this.controllerModel.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.controllerModel.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.controllerModel.IsValueValid = true;
			this.controllerModel.MaxLengthInput = ((short)(50));
			this.controllerModel.Name = "controllerModel";
			this.controllerModel.ObjCheckValues = null;
			this.controllerModel.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.controllerModel.ToInitialize = true;
			this.controllerModel.Value = "";
			this.controllerModel.ValueMajorEqual = 0D;
			this.controllerModel.ValueMinorEqual = 0D;
			this.controllerModel.TextChanged += new System.EventHandler(this.controllerModel_TextChanged);
			// 
			// labelControllerModel
			// 
			resources.ApplyResources(this.labelControllerModel, "labelControllerModel");
			this.labelControllerModel.Name = "labelControllerModel";
			// 
			// controllerManufacturer
			// 
			this.controllerManufacturer.AsciiOnly = true;
			this.controllerManufacturer.Culture = new System.Globalization.CultureInfo("it-IT");
			this.controllerManufacturer.DecimalPlaces = ((short)(0));
			resources.ApplyResources(this.controllerManufacturer, "controllerManufacturer");
			this.controllerManufacturer.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Ascii;
			this.controllerManufacturer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.controllerManufacturer.HidePromptOnLeave = true;
			this.controllerManufacturer.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.controllerManufacturer.InvalidValueForeColor = System.Drawing.Color.Empty;
			this.controllerManufacturer.IsValueValid = true;
			this.controllerManufacturer.MaxLengthInput = ((short)(50));
			this.controllerManufacturer.Name = "controllerManufacturer";
			this.controllerManufacturer.ObjCheckValues = null;
			this.controllerManufacturer.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.controllerManufacturer.ToInitialize = true;
			this.controllerManufacturer.Value = "";
			this.controllerManufacturer.ValueMajorEqual = 0D;
			this.controllerManufacturer.ValueMinorEqual = 0D;
			this.controllerManufacturer.TextChanged += new System.EventHandler(this.controllerManufacturer_TextChanged);
			// 
			// labelControllerManufacturer
			// 
			resources.ApplyResources(this.labelControllerManufacturer, "labelControllerManufacturer");
			this.labelControllerManufacturer.Name = "labelControllerManufacturer";
			// 
			// tabPageToolTests
			// 
			this.tabPageToolTests.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageToolTests.Controls.Add(this.groupBoxIso5393);
			this.tabPageToolTests.Controls.Add(this.groupBoxIso6789);
			resources.ApplyResources(this.tabPageToolTests, "tabPageToolTests");
			this.tabPageToolTests.Name = "tabPageToolTests";
			// 
			// groupBoxIso5393
			// 
			this.groupBoxIso5393.Controls.Add(this.textBoxIso5393Test4);
			this.groupBoxIso5393.Controls.Add(this.textBoxIso5393Test3);
			this.groupBoxIso5393.Controls.Add(this.textBoxIso5393Test2);
			this.groupBoxIso5393.Controls.Add(this.textBoxIso5393Test1);
			this.groupBoxIso5393.Controls.Add(this.comboBoxIso5393Test4);
			this.groupBoxIso5393.Controls.Add(this.comboBoxIso5393Test3);
			this.groupBoxIso5393.Controls.Add(this.comboBoxIso5393Test2);
			this.groupBoxIso5393.Controls.Add(this.comboBoxIso5393Test1);
			this.groupBoxIso5393.Controls.Add(this.labelso5393Tolerance);
			this.groupBoxIso5393.Controls.Add(this.labelIso5393Value);
			this.groupBoxIso5393.Controls.Add(this.labelIso5393Test4);
			this.groupBoxIso5393.Controls.Add(this.labelIso5393Test2);
			this.groupBoxIso5393.Controls.Add(this.labelIso5393Test3);
			this.groupBoxIso5393.Controls.Add(this.labelIso5393Test1);
			resources.ApplyResources(this.groupBoxIso5393, "groupBoxIso5393");
			this.groupBoxIso5393.Name = "groupBoxIso5393";
			this.groupBoxIso5393.TabStop = false;
			// 
			// textBoxIso5393Test4
			// 
			this.textBoxIso5393Test4.AsciiOnly = false;
			this.textBoxIso5393Test4.CheckValue = true;
			this.textBoxIso5393Test4.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxIso5393Test4.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxIso5393Test4, "textBoxIso5393Test4");
			this.textBoxIso5393Test4.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxIso5393Test4.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test4.HidePromptOnLeave = true;
			this.textBoxIso5393Test4.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxIso5393Test4.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxIso5393Test4.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxIso5393Test4.IsValueValid = true;
			this.textBoxIso5393Test4.MaxLengthInput = ((short)(8));
			this.textBoxIso5393Test4.Name = "textBoxIso5393Test4";
			this.textBoxIso5393Test4.ObjCheckValues = null;
			this.textBoxIso5393Test4.ReadOnly = true;
			this.textBoxIso5393Test4.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test4.Tag = "";
			this.textBoxIso5393Test4.ToInitialize = true;
			this.textBoxIso5393Test4.Value = "0,01";
			this.textBoxIso5393Test4.ValueMajorEqual = 0.01D;
			this.textBoxIso5393Test4.ValueMinorEqual = 99999.99D;
			this.textBoxIso5393Test4.ViewValueNotRounded = true;
			// 
			// textBoxIso5393Test3
			// 
			this.textBoxIso5393Test3.AsciiOnly = false;
			this.textBoxIso5393Test3.CheckValue = true;
			this.textBoxIso5393Test3.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxIso5393Test3.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxIso5393Test3, "textBoxIso5393Test3");
			this.textBoxIso5393Test3.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxIso5393Test3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test3.HidePromptOnLeave = true;
			this.textBoxIso5393Test3.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxIso5393Test3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxIso5393Test3.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxIso5393Test3.IsValueValid = true;
			this.textBoxIso5393Test3.MaxLengthInput = ((short)(8));
			this.textBoxIso5393Test3.Name = "textBoxIso5393Test3";
			this.textBoxIso5393Test3.ObjCheckValues = null;
			this.textBoxIso5393Test3.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test3.Tag = "";
			this.textBoxIso5393Test3.ToInitialize = true;
			this.textBoxIso5393Test3.Value = "0,01";
			this.textBoxIso5393Test3.ValueMajorEqual = 0.01D;
			this.textBoxIso5393Test3.ValueMinorEqual = 99999.99D;
			this.textBoxIso5393Test3.ViewValueNotRounded = true;
			this.textBoxIso5393Test3.TextChanged += new System.EventHandler(this.textBoxIso5393Test3_TextChanged);
			// 
			// textBoxIso5393Test2
			// 
			this.textBoxIso5393Test2.AsciiOnly = false;
			this.textBoxIso5393Test2.CheckValue = true;
			this.textBoxIso5393Test2.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxIso5393Test2.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxIso5393Test2, "textBoxIso5393Test2");
			this.textBoxIso5393Test2.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxIso5393Test2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test2.HidePromptOnLeave = true;
			this.textBoxIso5393Test2.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxIso5393Test2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxIso5393Test2.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxIso5393Test2.IsValueValid = true;
			this.textBoxIso5393Test2.MaxLengthInput = ((short)(8));
			this.textBoxIso5393Test2.Name = "textBoxIso5393Test2";
			this.textBoxIso5393Test2.ObjCheckValues = null;
			this.textBoxIso5393Test2.ReadOnly = true;
			this.textBoxIso5393Test2.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test2.Tag = "";
			this.textBoxIso5393Test2.ToInitialize = true;
			this.textBoxIso5393Test2.Value = "0,01";
			this.textBoxIso5393Test2.ValueMajorEqual = 0.01D;
			this.textBoxIso5393Test2.ValueMinorEqual = 99999.99D;
			this.textBoxIso5393Test2.ViewValueNotRounded = true;
			// 
			// textBoxIso5393Test1
			// 
			this.textBoxIso5393Test1.AsciiOnly = false;
			this.textBoxIso5393Test1.CheckValue = true;
			this.textBoxIso5393Test1.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxIso5393Test1.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxIso5393Test1, "textBoxIso5393Test1");
			this.textBoxIso5393Test1.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxIso5393Test1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test1.HidePromptOnLeave = true;
			this.textBoxIso5393Test1.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxIso5393Test1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxIso5393Test1.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxIso5393Test1.IsValueValid = true;
			this.textBoxIso5393Test1.MaxLengthInput = ((short)(8));
			this.textBoxIso5393Test1.Name = "textBoxIso5393Test1";
			this.textBoxIso5393Test1.ObjCheckValues = null;
			this.textBoxIso5393Test1.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso5393Test1.Tag = "";
			this.textBoxIso5393Test1.ToInitialize = true;
			this.textBoxIso5393Test1.Value = "0,01";
			this.textBoxIso5393Test1.ValueMajorEqual = 0.01D;
			this.textBoxIso5393Test1.ValueMinorEqual = 99999.99D;
			this.textBoxIso5393Test1.ViewValueNotRounded = true;
			this.textBoxIso5393Test1.TextChanged += new System.EventHandler(this.textBoxIso5393Test1_TextChanged);
			// 
			// comboBoxIso5393Test4
			// 
			this.comboBoxIso5393Test4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIso5393Test4.FormattingEnabled = true;
			this.comboBoxIso5393Test4.Items.AddRange(new object[] {
            resources.GetString("comboBoxIso5393Test4.Items"),
            resources.GetString("comboBoxIso5393Test4.Items1"),
            resources.GetString("comboBoxIso5393Test4.Items2"),
            resources.GetString("comboBoxIso5393Test4.Items3"),
            resources.GetString("comboBoxIso5393Test4.Items4"),
            resources.GetString("comboBoxIso5393Test4.Items5"),
            resources.GetString("comboBoxIso5393Test4.Items6"),
            resources.GetString("comboBoxIso5393Test4.Items7"),
            resources.GetString("comboBoxIso5393Test4.Items8"),
            resources.GetString("comboBoxIso5393Test4.Items9"),
            resources.GetString("comboBoxIso5393Test4.Items10"),
            resources.GetString("comboBoxIso5393Test4.Items11"),
            resources.GetString("comboBoxIso5393Test4.Items12"),
            resources.GetString("comboBoxIso5393Test4.Items13"),
            resources.GetString("comboBoxIso5393Test4.Items14"),
            resources.GetString("comboBoxIso5393Test4.Items15"),
            resources.GetString("comboBoxIso5393Test4.Items16"),
            resources.GetString("comboBoxIso5393Test4.Items17"),
            resources.GetString("comboBoxIso5393Test4.Items18"),
            resources.GetString("comboBoxIso5393Test4.Items19"),
            resources.GetString("comboBoxIso5393Test4.Items20"),
            resources.GetString("comboBoxIso5393Test4.Items21"),
            resources.GetString("comboBoxIso5393Test4.Items22"),
            resources.GetString("comboBoxIso5393Test4.Items23"),
            resources.GetString("comboBoxIso5393Test4.Items24")});
			resources.ApplyResources(this.comboBoxIso5393Test4, "comboBoxIso5393Test4");
			this.comboBoxIso5393Test4.Name = "comboBoxIso5393Test4";
			this.comboBoxIso5393Test4.SelectedIndexChanged += new System.EventHandler(this.comboBoxIso5393Test4_SelectedIndexChanged);
			// 
			// comboBoxIso5393Test3
			// 
			this.comboBoxIso5393Test3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIso5393Test3.FormattingEnabled = true;
			this.comboBoxIso5393Test3.Items.AddRange(new object[] {
            resources.GetString("comboBoxIso5393Test3.Items"),
            resources.GetString("comboBoxIso5393Test3.Items1"),
            resources.GetString("comboBoxIso5393Test3.Items2"),
            resources.GetString("comboBoxIso5393Test3.Items3"),
            resources.GetString("comboBoxIso5393Test3.Items4"),
            resources.GetString("comboBoxIso5393Test3.Items5"),
            resources.GetString("comboBoxIso5393Test3.Items6"),
            resources.GetString("comboBoxIso5393Test3.Items7"),
            resources.GetString("comboBoxIso5393Test3.Items8"),
            resources.GetString("comboBoxIso5393Test3.Items9"),
            resources.GetString("comboBoxIso5393Test3.Items10"),
            resources.GetString("comboBoxIso5393Test3.Items11"),
            resources.GetString("comboBoxIso5393Test3.Items12"),
            resources.GetString("comboBoxIso5393Test3.Items13"),
            resources.GetString("comboBoxIso5393Test3.Items14"),
            resources.GetString("comboBoxIso5393Test3.Items15"),
            resources.GetString("comboBoxIso5393Test3.Items16"),
            resources.GetString("comboBoxIso5393Test3.Items17"),
            resources.GetString("comboBoxIso5393Test3.Items18"),
            resources.GetString("comboBoxIso5393Test3.Items19"),
            resources.GetString("comboBoxIso5393Test3.Items20"),
            resources.GetString("comboBoxIso5393Test3.Items21"),
            resources.GetString("comboBoxIso5393Test3.Items22"),
            resources.GetString("comboBoxIso5393Test3.Items23"),
            resources.GetString("comboBoxIso5393Test3.Items24")});
			resources.ApplyResources(this.comboBoxIso5393Test3, "comboBoxIso5393Test3");
			this.comboBoxIso5393Test3.Name = "comboBoxIso5393Test3";
			this.comboBoxIso5393Test3.SelectedIndexChanged += new System.EventHandler(this.comboBoxIso5393Test3_SelectedIndexChanged);
			// 
			// comboBoxIso5393Test2
			// 
			this.comboBoxIso5393Test2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIso5393Test2.FormattingEnabled = true;
			this.comboBoxIso5393Test2.Items.AddRange(new object[] {
            resources.GetString("comboBoxIso5393Test2.Items"),
            resources.GetString("comboBoxIso5393Test2.Items1"),
            resources.GetString("comboBoxIso5393Test2.Items2"),
            resources.GetString("comboBoxIso5393Test2.Items3"),
            resources.GetString("comboBoxIso5393Test2.Items4"),
            resources.GetString("comboBoxIso5393Test2.Items5"),
            resources.GetString("comboBoxIso5393Test2.Items6"),
            resources.GetString("comboBoxIso5393Test2.Items7"),
            resources.GetString("comboBoxIso5393Test2.Items8"),
            resources.GetString("comboBoxIso5393Test2.Items9"),
            resources.GetString("comboBoxIso5393Test2.Items10"),
            resources.GetString("comboBoxIso5393Test2.Items11"),
            resources.GetString("comboBoxIso5393Test2.Items12"),
            resources.GetString("comboBoxIso5393Test2.Items13"),
            resources.GetString("comboBoxIso5393Test2.Items14"),
            resources.GetString("comboBoxIso5393Test2.Items15"),
            resources.GetString("comboBoxIso5393Test2.Items16"),
            resources.GetString("comboBoxIso5393Test2.Items17"),
            resources.GetString("comboBoxIso5393Test2.Items18"),
            resources.GetString("comboBoxIso5393Test2.Items19"),
            resources.GetString("comboBoxIso5393Test2.Items20"),
            resources.GetString("comboBoxIso5393Test2.Items21"),
            resources.GetString("comboBoxIso5393Test2.Items22"),
            resources.GetString("comboBoxIso5393Test2.Items23"),
            resources.GetString("comboBoxIso5393Test2.Items24")});
			resources.ApplyResources(this.comboBoxIso5393Test2, "comboBoxIso5393Test2");
			this.comboBoxIso5393Test2.Name = "comboBoxIso5393Test2";
			this.comboBoxIso5393Test2.SelectedIndexChanged += new System.EventHandler(this.comboBoxIso5393Test2_SelectedIndexChanged);
			// 
			// comboBoxIso5393Test1
			// 
			this.comboBoxIso5393Test1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIso5393Test1.FormattingEnabled = true;
			this.comboBoxIso5393Test1.Items.AddRange(new object[] {
            resources.GetString("comboBoxIso5393Test1.Items"),
            resources.GetString("comboBoxIso5393Test1.Items1"),
            resources.GetString("comboBoxIso5393Test1.Items2"),
            resources.GetString("comboBoxIso5393Test1.Items3"),
            resources.GetString("comboBoxIso5393Test1.Items4"),
            resources.GetString("comboBoxIso5393Test1.Items5"),
            resources.GetString("comboBoxIso5393Test1.Items6"),
            resources.GetString("comboBoxIso5393Test1.Items7"),
            resources.GetString("comboBoxIso5393Test1.Items8"),
            resources.GetString("comboBoxIso5393Test1.Items9"),
            resources.GetString("comboBoxIso5393Test1.Items10"),
            resources.GetString("comboBoxIso5393Test1.Items11"),
            resources.GetString("comboBoxIso5393Test1.Items12"),
            resources.GetString("comboBoxIso5393Test1.Items13"),
            resources.GetString("comboBoxIso5393Test1.Items14"),
            resources.GetString("comboBoxIso5393Test1.Items15"),
            resources.GetString("comboBoxIso5393Test1.Items16"),
            resources.GetString("comboBoxIso5393Test1.Items17"),
            resources.GetString("comboBoxIso5393Test1.Items18"),
            resources.GetString("comboBoxIso5393Test1.Items19"),
            resources.GetString("comboBoxIso5393Test1.Items20"),
            resources.GetString("comboBoxIso5393Test1.Items21"),
            resources.GetString("comboBoxIso5393Test1.Items22"),
            resources.GetString("comboBoxIso5393Test1.Items23"),
            resources.GetString("comboBoxIso5393Test1.Items24")});
			resources.ApplyResources(this.comboBoxIso5393Test1, "comboBoxIso5393Test1");
			this.comboBoxIso5393Test1.Name = "comboBoxIso5393Test1";
			this.comboBoxIso5393Test1.SelectedIndexChanged += new System.EventHandler(this.comboBoxIso5393Test1_SelectedIndexChanged);
			// 
			// labelso5393Tolerance
			// 
			this.labelso5393Tolerance.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.labelso5393Tolerance, "labelso5393Tolerance");
			this.labelso5393Tolerance.Name = "labelso5393Tolerance";
			// 
			// labelIso5393Value
			// 
			this.labelIso5393Value.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.labelIso5393Value, "labelIso5393Value");
			this.labelIso5393Value.Name = "labelIso5393Value";
			// 
			// labelIso5393Test4
			// 
			this.labelIso5393Test4.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.labelIso5393Test4.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelIso5393Test4, "labelIso5393Test4");
			this.labelIso5393Test4.Name = "labelIso5393Test4";
			// 
			// labelIso5393Test2
			// 
			this.labelIso5393Test2.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.labelIso5393Test2.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelIso5393Test2, "labelIso5393Test2");
			this.labelIso5393Test2.Name = "labelIso5393Test2";
			// 
			// labelIso5393Test3
			// 
			this.labelIso5393Test3.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.labelIso5393Test3.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelIso5393Test3, "labelIso5393Test3");
			this.labelIso5393Test3.Name = "labelIso5393Test3";
			// 
			// labelIso5393Test1
			// 
			this.labelIso5393Test1.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.labelIso5393Test1.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelIso5393Test1, "labelIso5393Test1");
			this.labelIso5393Test1.Name = "labelIso5393Test1";
			// 
			// groupBoxIso6789
			// 
			this.groupBoxIso6789.Controls.Add(this.textBoxIso6789Test3);
			this.groupBoxIso6789.Controls.Add(this.textBoxIso6789Test2);
			this.groupBoxIso6789.Controls.Add(this.textBoxIso6789Test1);
			this.groupBoxIso6789.Controls.Add(this.comboBoxIso6789Test3);
			this.groupBoxIso6789.Controls.Add(this.comboBoxIso6789Test2);
			this.groupBoxIso6789.Controls.Add(this.comboBoxIso6789Test1);
			this.groupBoxIso6789.Controls.Add(this.labelIso6789Tolerance);
			this.groupBoxIso6789.Controls.Add(this.labelIso6789Value);
			this.groupBoxIso6789.Controls.Add(this.labelIso6789Test2);
			this.groupBoxIso6789.Controls.Add(this.labelIso6789Test3);
			this.groupBoxIso6789.Controls.Add(this.labelIso6789Test1);
			resources.ApplyResources(this.groupBoxIso6789, "groupBoxIso6789");
			this.groupBoxIso6789.Name = "groupBoxIso6789";
			this.groupBoxIso6789.TabStop = false;
			// 
			// textBoxIso6789Test3
			// 
			this.textBoxIso6789Test3.AsciiOnly = false;
			this.textBoxIso6789Test3.CheckValue = true;
			this.textBoxIso6789Test3.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxIso6789Test3.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxIso6789Test3, "textBoxIso6789Test3");
			this.textBoxIso6789Test3.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxIso6789Test3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso6789Test3.HidePromptOnLeave = true;
			this.textBoxIso6789Test3.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxIso6789Test3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxIso6789Test3.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxIso6789Test3.IsValueValid = true;
			this.textBoxIso6789Test3.MaxLengthInput = ((short)(8));
			this.textBoxIso6789Test3.Name = "textBoxIso6789Test3";
			this.textBoxIso6789Test3.ObjCheckValues = null;
			this.textBoxIso6789Test3.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso6789Test3.Tag = "";
			this.textBoxIso6789Test3.ToInitialize = true;
			this.textBoxIso6789Test3.Value = "0,01";
			this.textBoxIso6789Test3.ValueMajorEqual = 0.01D;
			this.textBoxIso6789Test3.ValueMinorEqual = 99999.99D;
			this.textBoxIso6789Test3.ViewValueNotRounded = true;
			this.textBoxIso6789Test3.TextChanged += new System.EventHandler(this.textBoxIso6789Test3_TextChanged);
			// 
			// textBoxIso6789Test2
			// 
			this.textBoxIso6789Test2.AsciiOnly = false;
			this.textBoxIso6789Test2.CheckValue = true;
			this.textBoxIso6789Test2.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxIso6789Test2.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxIso6789Test2, "textBoxIso6789Test2");
			this.textBoxIso6789Test2.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxIso6789Test2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso6789Test2.HidePromptOnLeave = true;
			this.textBoxIso6789Test2.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxIso6789Test2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxIso6789Test2.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxIso6789Test2.IsValueValid = true;
			this.textBoxIso6789Test2.MaxLengthInput = ((short)(8));
			this.textBoxIso6789Test2.Name = "textBoxIso6789Test2";
			this.textBoxIso6789Test2.ObjCheckValues = null;
			this.textBoxIso6789Test2.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso6789Test2.Tag = "";
			this.textBoxIso6789Test2.ToInitialize = true;
			this.textBoxIso6789Test2.Value = "0,01";
			this.textBoxIso6789Test2.ValueMajorEqual = 0.01D;
			this.textBoxIso6789Test2.ValueMinorEqual = 99999.99D;
			this.textBoxIso6789Test2.ViewValueNotRounded = true;
			this.textBoxIso6789Test2.TextChanged += new System.EventHandler(this.textBoxIso6789Test2_TextChanged);
			// 
			// textBoxIso6789Test1
			// 
			this.textBoxIso6789Test1.AsciiOnly = false;
			this.textBoxIso6789Test1.CheckValue = true;
			this.textBoxIso6789Test1.Culture = new System.Globalization.CultureInfo("it-IT");
			this.textBoxIso6789Test1.DecimalPlaces = ((short)(2));
			resources.ApplyResources(this.textBoxIso6789Test1, "textBoxIso6789Test1");
			this.textBoxIso6789Test1.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Numeric;
			this.textBoxIso6789Test1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso6789Test1.HidePromptOnLeave = true;
			this.textBoxIso6789Test1.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
			this.textBoxIso6789Test1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.textBoxIso6789Test1.InvalidValueForeColor = System.Drawing.Color.Red;
			this.textBoxIso6789Test1.IsValueValid = true;
			this.textBoxIso6789Test1.MaxLengthInput = ((short)(8));
			this.textBoxIso6789Test1.Name = "textBoxIso6789Test1";
			this.textBoxIso6789Test1.ObjCheckValues = null;
			this.textBoxIso6789Test1.StandardForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxIso6789Test1.Tag = "";
			this.textBoxIso6789Test1.ToInitialize = true;
			this.textBoxIso6789Test1.Value = "0,01";
			this.textBoxIso6789Test1.ValueMajorEqual = 0.01D;
			this.textBoxIso6789Test1.ValueMinorEqual = 99999.99D;
			this.textBoxIso6789Test1.ViewValueNotRounded = true;
			this.textBoxIso6789Test1.TextChanged += new System.EventHandler(this.textBoxIso6789Test1_TextChanged);
			// 
			// comboBoxIso6789Test3
			// 
			this.comboBoxIso6789Test3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIso6789Test3.FormattingEnabled = true;
			this.comboBoxIso6789Test3.Items.AddRange(new object[] {
            resources.GetString("comboBoxIso6789Test3.Items"),
            resources.GetString("comboBoxIso6789Test3.Items1"),
            resources.GetString("comboBoxIso6789Test3.Items2"),
            resources.GetString("comboBoxIso6789Test3.Items3"),
            resources.GetString("comboBoxIso6789Test3.Items4"),
            resources.GetString("comboBoxIso6789Test3.Items5"),
            resources.GetString("comboBoxIso6789Test3.Items6"),
            resources.GetString("comboBoxIso6789Test3.Items7"),
            resources.GetString("comboBoxIso6789Test3.Items8"),
            resources.GetString("comboBoxIso6789Test3.Items9"),
            resources.GetString("comboBoxIso6789Test3.Items10"),
            resources.GetString("comboBoxIso6789Test3.Items11"),
            resources.GetString("comboBoxIso6789Test3.Items12"),
            resources.GetString("comboBoxIso6789Test3.Items13"),
            resources.GetString("comboBoxIso6789Test3.Items14"),
            resources.GetString("comboBoxIso6789Test3.Items15"),
            resources.GetString("comboBoxIso6789Test3.Items16"),
            resources.GetString("comboBoxIso6789Test3.Items17"),
            resources.GetString("comboBoxIso6789Test3.Items18"),
            resources.GetString("comboBoxIso6789Test3.Items19"),
            resources.GetString("comboBoxIso6789Test3.Items20"),
            resources.GetString("comboBoxIso6789Test3.Items21"),
            resources.GetString("comboBoxIso6789Test3.Items22"),
            resources.GetString("comboBoxIso6789Test3.Items23"),
            resources.GetString("comboBoxIso6789Test3.Items24")});
			resources.ApplyResources(this.comboBoxIso6789Test3, "comboBoxIso6789Test3");
			this.comboBoxIso6789Test3.Name = "comboBoxIso6789Test3";
			this.comboBoxIso6789Test3.SelectedIndexChanged += new System.EventHandler(this.comboBoxIso6789Test3_SelectedIndexChanged);
			// 
			// comboBoxIso6789Test2
			// 
			this.comboBoxIso6789Test2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIso6789Test2.FormattingEnabled = true;
			this.comboBoxIso6789Test2.Items.AddRange(new object[] {
            resources.GetString("comboBoxIso6789Test2.Items"),
            resources.GetString("comboBoxIso6789Test2.Items1"),
            resources.GetString("comboBoxIso6789Test2.Items2"),
            resources.GetString("comboBoxIso6789Test2.Items3"),
            resources.GetString("comboBoxIso6789Test2.Items4"),
            resources.GetString("comboBoxIso6789Test2.Items5"),
            resources.GetString("comboBoxIso6789Test2.Items6"),
            resources.GetString("comboBoxIso6789Test2.Items7"),
            resources.GetString("comboBoxIso6789Test2.Items8"),
            resources.GetString("comboBoxIso6789Test2.Items9"),
            resources.GetString("comboBoxIso6789Test2.Items10"),
            resources.GetString("comboBoxIso6789Test2.Items11"),
            resources.GetString("comboBoxIso6789Test2.Items12"),
            resources.GetString("comboBoxIso6789Test2.Items13"),
            resources.GetString("comboBoxIso6789Test2.Items14"),
            resources.GetString("comboBoxIso6789Test2.Items15"),
            resources.GetString("comboBoxIso6789Test2.Items16"),
            resources.GetString("comboBoxIso6789Test2.Items17"),
            resources.GetString("comboBoxIso6789Test2.Items18"),
            resources.GetString("comboBoxIso6789Test2.Items19"),
            resources.GetString("comboBoxIso6789Test2.Items20"),
            resources.GetString("comboBoxIso6789Test2.Items21"),
            resources.GetString("comboBoxIso6789Test2.Items22"),
            resources.GetString("comboBoxIso6789Test2.Items23"),
            resources.GetString("comboBoxIso6789Test2.Items24")});
			resources.ApplyResources(this.comboBoxIso6789Test2, "comboBoxIso6789Test2");
			this.comboBoxIso6789Test2.Name = "comboBoxIso6789Test2";
			this.comboBoxIso6789Test2.SelectedIndexChanged += new System.EventHandler(this.comboBoxIso6789Test2_SelectedIndexChanged);
			// 
			// comboBoxIso6789Test1
			// 
			this.comboBoxIso6789Test1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxIso6789Test1.FormattingEnabled = true;
			this.comboBoxIso6789Test1.Items.AddRange(new object[] {
            resources.GetString("comboBoxIso6789Test1.Items"),
            resources.GetString("comboBoxIso6789Test1.Items1"),
            resources.GetString("comboBoxIso6789Test1.Items2"),
            resources.GetString("comboBoxIso6789Test1.Items3"),
            resources.GetString("comboBoxIso6789Test1.Items4"),
            resources.GetString("comboBoxIso6789Test1.Items5"),
            resources.GetString("comboBoxIso6789Test1.Items6"),
            resources.GetString("comboBoxIso6789Test1.Items7"),
            resources.GetString("comboBoxIso6789Test1.Items8"),
            resources.GetString("comboBoxIso6789Test1.Items9"),
            resources.GetString("comboBoxIso6789Test1.Items10"),
            resources.GetString("comboBoxIso6789Test1.Items11"),
            resources.GetString("comboBoxIso6789Test1.Items12"),
            resources.GetString("comboBoxIso6789Test1.Items13"),
            resources.GetString("comboBoxIso6789Test1.Items14"),
            resources.GetString("comboBoxIso6789Test1.Items15"),
            resources.GetString("comboBoxIso6789Test1.Items16"),
            resources.GetString("comboBoxIso6789Test1.Items17"),
            resources.GetString("comboBoxIso6789Test1.Items18"),
            resources.GetString("comboBoxIso6789Test1.Items19"),
            resources.GetString("comboBoxIso6789Test1.Items20"),
            resources.GetString("comboBoxIso6789Test1.Items21"),
            resources.GetString("comboBoxIso6789Test1.Items22"),
            resources.GetString("comboBoxIso6789Test1.Items23"),
            resources.GetString("comboBoxIso6789Test1.Items24")});
			resources.ApplyResources(this.comboBoxIso6789Test1, "comboBoxIso6789Test1");
			this.comboBoxIso6789Test1.Name = "comboBoxIso6789Test1";
			this.comboBoxIso6789Test1.SelectedIndexChanged += new System.EventHandler(this.comboBoxIso6789Test1_SelectedIndexChanged);
			// 
			// labelIso6789Tolerance
			// 
			this.labelIso6789Tolerance.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.labelIso6789Tolerance, "labelIso6789Tolerance");
			this.labelIso6789Tolerance.Name = "labelIso6789Tolerance";
			// 
			// labelIso6789Value
			// 
			this.labelIso6789Value.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.labelIso6789Value, "labelIso6789Value");
			this.labelIso6789Value.Name = "labelIso6789Value";
			// 
			// labelIso6789Test2
			// 
			this.labelIso6789Test2.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.labelIso6789Test2.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelIso6789Test2, "labelIso6789Test2");
			this.labelIso6789Test2.Name = "labelIso6789Test2";
			// 
			// labelIso6789Test3
			// 
			this.labelIso6789Test3.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.labelIso6789Test3.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelIso6789Test3, "labelIso6789Test3");
			this.labelIso6789Test3.Name = "labelIso6789Test3";
			// 
			// labelIso6789Test1
			// 
			this.labelIso6789Test1.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.labelIso6789Test1.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.labelIso6789Test1, "labelIso6789Test1");
			this.labelIso6789Test1.Name = "labelIso6789Test1";
			// 
			// tabPageToolLinks
			// 
			resources.ApplyResources(this.tabPageToolLinks, "tabPageToolLinks");
			this.tabPageToolLinks.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageToolLinks.Controls.Add(this.groupBoxToolLinks);
			this.tabPageToolLinks.Name = "tabPageToolLinks";
			// 
			// groupBoxToolLinks
			// 
			this.groupBoxToolLinks.Controls.Add(this.groupBoxDeviceFamilyType);
			this.groupBoxToolLinks.Controls.Add(this.oButtonBottomLink);
			this.groupBoxToolLinks.Controls.Add(this.oButtonDownLink);
			this.groupBoxToolLinks.Controls.Add(this.oButtonUpLink);
			this.groupBoxToolLinks.Controls.Add(this.oButtonTopLink);
			this.groupBoxToolLinks.Controls.Add(this.oButtonDeletePset);
			this.groupBoxToolLinks.Controls.Add(this.oButtonSelectionPset);
			this.groupBoxToolLinks.Controls.Add(this.oListViewPsets);
			this.groupBoxToolLinks.Controls.Add(this.labelPsetLinked);
			resources.ApplyResources(this.groupBoxToolLinks, "groupBoxToolLinks");
			this.groupBoxToolLinks.Name = "groupBoxToolLinks";
			this.groupBoxToolLinks.TabStop = false;
			// 
			// groupBoxDeviceFamilyType
			// 
			this.groupBoxDeviceFamilyType.Controls.Add(this.radioButtonDeltaCart2);
			this.groupBoxDeviceFamilyType.Controls.Add(this.radioButtonDelta);
			resources.ApplyResources(this.groupBoxDeviceFamilyType, "groupBoxDeviceFamilyType");
			this.groupBoxDeviceFamilyType.Name = "groupBoxDeviceFamilyType";
			this.groupBoxDeviceFamilyType.TabStop = false;
			// 
			// radioButtonDeltaCart2
			// 
			resources.ApplyResources(this.radioButtonDeltaCart2, "radioButtonDeltaCart2");
			this.radioButtonDeltaCart2.Name = "radioButtonDeltaCart2";
			this.radioButtonDeltaCart2.TabStop = true;
			this.radioButtonDeltaCart2.UseVisualStyleBackColor = true;
			// 
			// radioButtonDelta
			// 
			resources.ApplyResources(this.radioButtonDelta, "radioButtonDelta");
			this.radioButtonDelta.Name = "radioButtonDelta";
			this.radioButtonDelta.TabStop = true;
			this.radioButtonDelta.UseVisualStyleBackColor = true;
			// 
			// oButtonBottomLink
			// 
			resources.ApplyResources(this.oButtonBottomLink, "oButtonBottomLink");
			this.oButtonBottomLink.ImageList = this.oImageListLarge;
			this.oButtonBottomLink.Name = "oButtonBottomLink";
			this.oButtonBottomLink.UseVisualStyleBackColor = true;
			this.oButtonBottomLink.Click += new System.EventHandler(this.oButtonBottomLink_Click);
			// 
			// oImageListLarge
			// 
			this.oImageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListLarge.ImageStream")));
			this.oImageListLarge.TransparentColor = System.Drawing.Color.Magenta;
			this.oImageListLarge.Images.SetKeyName(0, "psetSelect.bmp");
			this.oImageListLarge.Images.SetKeyName(1, "Bottom.png");
			this.oImageListLarge.Images.SetKeyName(2, "Top.png");
			this.oImageListLarge.Images.SetKeyName(3, "Up.png");
			this.oImageListLarge.Images.SetKeyName(4, "Down.png");
			// 
			// oButtonDownLink
			// 
			resources.ApplyResources(this.oButtonDownLink, "oButtonDownLink");
			this.oButtonDownLink.ImageList = this.oImageListLarge;
			this.oButtonDownLink.Name = "oButtonDownLink";
			this.oButtonDownLink.UseVisualStyleBackColor = true;
			this.oButtonDownLink.Click += new System.EventHandler(this.oButtonDownLink_Click);
			// 
			// oButtonUpLink
			// 
			resources.ApplyResources(this.oButtonUpLink, "oButtonUpLink");
			this.oButtonUpLink.ImageList = this.oImageListLarge;
			this.oButtonUpLink.Name = "oButtonUpLink";
			this.oButtonUpLink.UseVisualStyleBackColor = true;
			this.oButtonUpLink.Click += new System.EventHandler(this.oButtonUpLink_Click);
			// 
			// oButtonTopLink
			// 
			resources.ApplyResources(this.oButtonTopLink, "oButtonTopLink");
			this.oButtonTopLink.ImageList = this.oImageListLarge;
			this.oButtonTopLink.Name = "oButtonTopLink";
			this.oButtonTopLink.UseVisualStyleBackColor = true;
			this.oButtonTopLink.Click += new System.EventHandler(this.oButtonTopLink_Click);
			// 
			// oButtonDeletePset
			// 
			resources.ApplyResources(this.oButtonDeletePset, "oButtonDeletePset");
			this.oButtonDeletePset.ImageList = this.oImageList;
			this.oButtonDeletePset.Name = "oButtonDeletePset";
			this.oButtonDeletePset.UseVisualStyleBackColor = true;
			this.oButtonDeletePset.Click += new System.EventHandler(this.oButtonDeletePset_Click);
			// 
			// oImageList
			// 
			this.oImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
			this.oImageList.TransparentColor = System.Drawing.Color.Magenta;
			this.oImageList.Images.SetKeyName(0, "delete");
			this.oImageList.Images.SetKeyName(1, "pset");
			// 
			// oButtonSelectionPset
			// 
			resources.ApplyResources(this.oButtonSelectionPset, "oButtonSelectionPset");
			this.oButtonSelectionPset.ImageList = this.oImageListLarge;
			this.oButtonSelectionPset.Name = "oButtonSelectionPset";
			this.oButtonSelectionPset.UseVisualStyleBackColor = true;
			this.oButtonSelectionPset.Click += new System.EventHandler(this.oButtonSelectionPset_Click);
			// 
			// oListViewPsets
			// 
			this.oListViewPsets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCode,
            this.columnHeaderDescription});
			this.oListViewPsets.FullRowSelect = true;
			this.oListViewPsets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.oListViewPsets.HideSelection = false;
			resources.ApplyResources(this.oListViewPsets, "oListViewPsets");
			this.oListViewPsets.MultiSelect = false;
			this.oListViewPsets.Name = "oListViewPsets";
			this.oListViewPsets.ShowItemToolTips = true;
			this.oListViewPsets.UseCompatibleStateImageBehavior = false;
			this.oListViewPsets.View = System.Windows.Forms.View.Details;
			this.oListViewPsets.SelectedIndexChanged += new System.EventHandler(this.oListViewPsets_SelectedIndexChanged);
			// 
			// columnHeaderCode
			// 
			resources.ApplyResources(this.columnHeaderCode, "columnHeaderCode");
			// 
			// columnHeaderDescription
			// 
			resources.ApplyResources(this.columnHeaderDescription, "columnHeaderDescription");
			// 
			// labelPsetLinked
			// 
			resources.ApplyResources(this.labelPsetLinked, "labelPsetLinked");
			this.labelPsetLinked.Name = "labelPsetLinked";
			// 
			// splitContainerToolButtons
			// 
			resources.ApplyResources(this.splitContainerToolButtons, "splitContainerToolButtons");
			this.splitContainerToolButtons.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainerToolButtons.Name = "splitContainerToolButtons";
			// 
			// splitContainerToolButtons.Panel1
			// 
			this.splitContainerToolButtons.Panel1.Controls.Add(this.buttonToolSave);
			resources.ApplyResources(this.splitContainerToolButtons.Panel1, "splitContainerToolButtons.Panel1");
			// 
			// splitContainerToolButtons.Panel2
			// 
			this.splitContainerToolButtons.Panel2.Controls.Add(this.panelToolButtonUndo);
			resources.ApplyResources(this.splitContainerToolButtons.Panel2, "splitContainerToolButtons.Panel2");
			// 
			// buttonToolSave
			// 
			resources.ApplyResources(this.buttonToolSave, "buttonToolSave");
			this.buttonToolSave.Name = "buttonToolSave";
			this.buttonToolSave.UseVisualStyleBackColor = true;
			this.buttonToolSave.Click += new System.EventHandler(this.buttonToolSave_Click);
			// 
			// panelToolButtonUndo
			// 
			resources.ApplyResources(this.panelToolButtonUndo, "panelToolButtonUndo");
			this.panelToolButtonUndo.Controls.Add(this.buttonToolUndo);
			this.panelToolButtonUndo.Name = "panelToolButtonUndo";
			// 
			// buttonToolUndo
			// 
			resources.ApplyResources(this.buttonToolUndo, "buttonToolUndo");
			this.buttonToolUndo.Name = "buttonToolUndo";
			this.buttonToolUndo.UseVisualStyleBackColor = true;
			this.buttonToolUndo.Click += new System.EventHandler(this.buttonToolUndo_Click);
			// 
			// oErrorProvider
			// 
			this.oErrorProvider.BlinkRate = 400;
			this.oErrorProvider.ContainerControl = this;
			// 
			// ToolDetailsCtrl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.splitContainerToolDetails);
			this.Name = "ToolDetailsCtrl";
			this.Load += new System.EventHandler(this.ToolDetailsCtrl_Load);
			this.splitContainerToolDetails.Panel1.ResumeLayout(false);
			this.splitContainerToolDetails.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerToolDetails)).EndInit();
			this.splitContainerToolDetails.ResumeLayout(false);
			this.tabControlToolDetails.ResumeLayout(false);
			this.tabPageToolGeneral.ResumeLayout(false);
			this.groupBoxToolGeneral.ResumeLayout(false);
			this.groupBoxToolGeneral.PerformLayout();
			this.tabPageToolSettings.ResumeLayout(false);
			this.groupBoxToolSettings.ResumeLayout(false);
			this.groupBoxToolSettings.PerformLayout();
			this.tabPageToolController.ResumeLayout(false);
			this.groupBoxToolController.ResumeLayout(false);
			this.groupBoxToolController.PerformLayout();
			this.tabPageToolTests.ResumeLayout(false);
			this.groupBoxIso5393.ResumeLayout(false);
			this.groupBoxIso5393.PerformLayout();
			this.groupBoxIso6789.ResumeLayout(false);
			this.groupBoxIso6789.PerformLayout();
			this.tabPageToolLinks.ResumeLayout(false);
			this.groupBoxToolLinks.ResumeLayout(false);
			this.groupBoxDeviceFamilyType.ResumeLayout(false);
			this.groupBoxDeviceFamilyType.PerformLayout();
			this.splitContainerToolButtons.Panel1.ResumeLayout(false);
			this.splitContainerToolButtons.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerToolButtons)).EndInit();
			this.splitContainerToolButtons.ResumeLayout(false);
			this.panelToolButtonUndo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
			this.ResumeLayout(false);

		}


		#endregion
	}
}
