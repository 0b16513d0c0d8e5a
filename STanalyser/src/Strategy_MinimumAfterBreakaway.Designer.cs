namespace STanalyser
{
    partial class Strategy_MinimumAfterBreakaway
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_MinimumAfterBreakaway));
            this.oLabelMaxAngle = new System.Windows.Forms.Label();
            this.oLabelMinAngle = new System.Windows.Forms.Label();
            this.oLabelStartFinalAngle = new System.Windows.Forms.Label();
            this.oLabelChangeScrew = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oStartFinalAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            this.oMinCMKAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCMAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMKAngle = new System.Windows.Forms.Label();
            this.oLabelMinCMAngle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            this.SuspendLayout();
            // 
            // oLabelMaxAngle
            // 
            resources.ApplyResources(this.oLabelMaxAngle, "oLabelMaxAngle");
            this.oLabelMaxAngle.Name = "oLabelMaxAngle";
            // 
            // oLabelMinAngle
            // 
            resources.ApplyResources(this.oLabelMinAngle, "oLabelMinAngle");
            this.oLabelMinAngle.Name = "oLabelMinAngle";
            // 
            // oLabelStartFinalAngle
            // 
            resources.ApplyResources(this.oLabelStartFinalAngle, "oLabelStartFinalAngle");
            this.oLabelStartFinalAngle.Name = "oLabelStartFinalAngle";
            // 
            // oLabelChangeScrew
            // 
            resources.ApplyResources(this.oLabelChangeScrew, "oLabelChangeScrew");
            this.oLabelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelCycleStart
            // 
            resources.ApplyResources(this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oLabelMinTorque
            // 
            resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // oLabelMaxTorque
            // 
            resources.ApplyResources(this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oLabelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
            this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
            // 
            // olabelAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.olabelAngleCorrectionCoefficient, "olabelAngleCorrectionCoefficient");
            this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
            // 
            // oLabelTorqueCoefficient
            // 
            resources.ApplyResources(this.oLabelTorqueCoefficient, "oLabelTorqueCoefficient");
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
            // 
            // oUnitOfMeasure
            // 
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oUnitOfMeasure.FormattingEnabled = true;
            resources.ApplyResources(this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.oUnitOfMeasure_SelectedIndexChanged);
            // 
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            // 
            // pictureBoxStrategy
            // 
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // groupBoxPretightening
            // 
            resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // oAngleCorrectionCoefficient
            // 
            this.oAngleCorrectionCoefficient.AsciiOnly = false;
            this.oAngleCorrectionCoefficient.CheckValue = true;
            this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10Integers;
            this.oAngleCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oAngleCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oAngleCorrectionCoefficient.IsValueValid = true;
            this.oAngleCorrectionCoefficient.MaxLengthInput = ((short)(4));
            this.oAngleCorrectionCoefficient.Name = "oAngleCorrectionCoefficient";
            this.oAngleCorrectionCoefficient.ObjCheckValues = null;
            this.oAngleCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.Tag = "";
            this.oAngleCorrectionCoefficient.ToInitialize = true;
            this.oAngleCorrectionCoefficient.Value = "0";
            this.oAngleCorrectionCoefficient.ValueMajorEqual = 0D;
            this.oAngleCorrectionCoefficient.ValueMinorEqual = 9999D;
            this.oAngleCorrectionCoefficient.TextChanged += new System.EventHandler(this.oAngleCorrectionCoefficient_TextChanged);
            // 
            // oTorqueCorrectionCoefficient
            // 
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTorqueCorrectionCoefficient.IsValueValid = true;
            this.oTorqueCorrectionCoefficient.MaxLengthInput = ((short)(6));
            this.oTorqueCorrectionCoefficient.Name = "oTorqueCorrectionCoefficient";
            this.oTorqueCorrectionCoefficient.ObjCheckValues = null;
            this.oTorqueCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.Tag = "";
            this.oTorqueCorrectionCoefficient.ToInitialize = true;
            this.oTorqueCorrectionCoefficient.Value = "1";
            this.oTorqueCorrectionCoefficient.ValueMajorEqual = 0.1D;
            this.oTorqueCorrectionCoefficient.ValueMinorEqual = 999.99D;
            this.oTorqueCorrectionCoefficient.ViewValueNotRounded = true;
            this.oTorqueCorrectionCoefficient.TextChanged += new System.EventHandler(this.oTorqueCorrectionCoefficient_TextChanged);
            // 
            // oMaxTorque
            // 
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxTorque.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxTorque.IsValueValid = true;
            this.oMaxTorque.MaxLengthInput = ((short)(8));
            this.oMaxTorque.Name = "oMaxTorque";
            this.oMaxTorque.ObjCheckValues = null;
            this.oMaxTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.Tag = "";
            this.oMaxTorque.ToInitialize = true;
            this.oMaxTorque.Value = "1";
            this.oMaxTorque.ValueMajorEqual = 0.01D;
            this.oMaxTorque.ValueMinorEqual = 99999.99D;
            this.oMaxTorque.ViewValueNotRounded = true;
            this.oMaxTorque.TextChanged += new System.EventHandler(this.oMaxTorque_TextChanged);
            // 
            // oStartFinalAngle
            // 
            this.oStartFinalAngle.AsciiOnly = false;
            this.oStartFinalAngle.CheckValue = true;
            this.oStartFinalAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oStartFinalAngle.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oStartFinalAngle, "oStartFinalAngle");
            this.oStartFinalAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oStartFinalAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.HidePromptOnLeave = true;
            this.oStartFinalAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oStartFinalAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oStartFinalAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oStartFinalAngle.IsValueValid = true;
            this.oStartFinalAngle.MaxLengthInput = ((short)(8));
            this.oStartFinalAngle.Name = "oStartFinalAngle";
            this.oStartFinalAngle.ObjCheckValues = null;
            this.oStartFinalAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.Tag = "";
            this.oStartFinalAngle.ToInitialize = true;
            this.oStartFinalAngle.Value = "1";
            this.oStartFinalAngle.ValueMajorEqual = 0.01D;
            this.oStartFinalAngle.ValueMinorEqual = 99999.99D;
            this.oStartFinalAngle.ViewValueNotRounded = true;
            this.oStartFinalAngle.TextChanged += new System.EventHandler(this.oStartFinalAngle_TextChanged);
            // 
            // oCycleStart
            // 
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oCycleStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oCycleStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oCycleStart.IsValueValid = true;
            this.oCycleStart.MaxLengthInput = ((short)(8));
            this.oCycleStart.Name = "oCycleStart";
            this.oCycleStart.ObjCheckValues = null;
            this.oCycleStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.Tag = "";
            this.oCycleStart.ToInitialize = true;
            this.oCycleStart.Value = "1";
            this.oCycleStart.ValueMajorEqual = 0.01D;
            this.oCycleStart.ValueMinorEqual = 99999.99D;
            this.oCycleStart.ViewValueNotRounded = true;
            this.oCycleStart.TextChanged += new System.EventHandler(this.oCycleStart_TextChanged);
            // 
            // oMinTorque
            // 
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinTorque.IsValueValid = true;
            this.oMinTorque.MaxLengthInput = ((short)(8));
            this.oMinTorque.Name = "oMinTorque";
            this.oMinTorque.ObjCheckValues = null;
            this.oMinTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.Tag = "";
            this.oMinTorque.ToInitialize = true;
            this.oMinTorque.Value = "1";
            this.oMinTorque.ValueMajorEqual = 0.01D;
            this.oMinTorque.ValueMinorEqual = 99999.99D;
            this.oMinTorque.ViewValueNotRounded = true;
            this.oMinTorque.TextChanged += new System.EventHandler(this.oMinTorque_TextChanged);
            // 
            // oChangeScrew
            // 
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oChangeScrew.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oChangeScrew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oChangeScrew.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oChangeScrew.IsValueValid = true;
            this.oChangeScrew.MaxLengthInput = ((short)(8));
            this.oChangeScrew.Name = "oChangeScrew";
            this.oChangeScrew.ObjCheckValues = null;
            this.oChangeScrew.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.Tag = "";
            this.oChangeScrew.ToInitialize = true;
            this.oChangeScrew.Value = "1";
            this.oChangeScrew.ValueMajorEqual = 0.01D;
            this.oChangeScrew.ValueMinorEqual = 99999.99D;
            this.oChangeScrew.ViewValueNotRounded = true;
            this.oChangeScrew.TextChanged += new System.EventHandler(this.oChangeScrew_TextChanged);
            // 
            // oMaxAngle
            // 
            this.oMaxAngle.AsciiOnly = false;
            this.oMaxAngle.CheckValue = true;
            this.oMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxAngle.DecimalPlaces = ((short)(1));
            resources.ApplyResources(this.oMaxAngle, "oMaxAngle");
            this.oMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.HidePromptOnLeave = true;
            this.oMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxAngle.IsValueValid = true;
            this.oMaxAngle.MaxLengthInput = ((short)(4));
            this.oMaxAngle.Name = "oMaxAngle";
            this.oMaxAngle.ObjCheckValues = null;
            this.oMaxAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.Tag = "1000";
            this.oMaxAngle.ToInitialize = true;
            this.oMaxAngle.Value = "3";
            this.oMaxAngle.ValueMajorEqual = 0.1D;
            this.oMaxAngle.ValueMinorEqual = 45D;
            this.oMaxAngle.TextChanged += new System.EventHandler(this.oMaxAngle_TextChanged);
            // 
            // oMinAngle
            // 
            this.oMinAngle.AsciiOnly = false;
            this.oMinAngle.CheckValue = true;
            this.oMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinAngle.DecimalPlaces = ((short)(1));
            resources.ApplyResources(this.oMinAngle, "oMinAngle");
            this.oMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.HidePromptOnLeave = true;
            this.oMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinAngle.IsValueValid = true;
            this.oMinAngle.MaxLengthInput = ((short)(4));
            this.oMinAngle.Name = "oMinAngle";
            this.oMinAngle.ObjCheckValues = null;
            this.oMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.Tag = "";
            this.oMinAngle.ToInitialize = true;
            this.oMinAngle.Value = "0,5";
            this.oMinAngle.ValueMajorEqual = 0.1D;
            this.oMinAngle.ValueMinorEqual = 45D;
            this.oMinAngle.ViewValueNotRounded = true;
            this.oMinAngle.TextChanged += new System.EventHandler(this.oMinAngle_TextChanged);
            // 
            // oMinCMK
            // 
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMK.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMinCMK.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMK.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMK.IsValueValid = true;
            this.oMinCMK.MaxLengthInput = ((short)(8));
            this.oMinCMK.Name = "oMinCMK";
            this.oMinCMK.ObjCheckValues = null;
            this.oMinCMK.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.Tag = "1,67";
            this.oMinCMK.ToInitialize = true;
            this.oMinCMK.Value = "1,67";
            this.oMinCMK.ValueMajorEqual = 0.01D;
            this.oMinCMK.ValueMinorEqual = 99999.99D;
            this.oMinCMK.ViewValueNotRounded = true;
            this.oMinCMK.TextChanged += new System.EventHandler(this.oMinCMK_TextChanged);
            // 
            // oMinCM
            // 
            this.oMinCM.AsciiOnly = false;
            this.oMinCM.CheckValue = true;
            this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCM.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCM, "oMinCM");
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMinCM.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCM.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCM.IsValueValid = true;
            this.oMinCM.MaxLengthInput = ((short)(8));
            this.oMinCM.Name = "oMinCM";
            this.oMinCM.ObjCheckValues = null;
            this.oMinCM.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.Tag = "1,67";
            this.oMinCM.ToInitialize = true;
            this.oMinCM.Value = "1,67";
            this.oMinCM.ValueMajorEqual = 0.01D;
            this.oMinCM.ValueMinorEqual = 99999.99D;
            this.oMinCM.ViewValueNotRounded = true;
            this.oMinCM.TextChanged += new System.EventHandler(this.oMinCM_TextChanged);
            // 
            // oLabelMinCMK
            // 
            resources.ApplyResources(this.oLabelMinCMK, "oLabelMinCMK");
            this.oLabelMinCMK.Name = "oLabelMinCMK";
            // 
            // oLabelMinCM
            // 
            resources.ApplyResources(this.oLabelMinCM, "oLabelMinCM");
            this.oLabelMinCM.Name = "oLabelMinCM";
            // 
            // oMinCMKAngle
            // 
            this.oMinCMKAngle.AsciiOnly = false;
            this.oMinCMKAngle.CheckValue = true;
            this.oMinCMKAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMKAngle.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCMKAngle, "oMinCMKAngle");
            this.oMinCMKAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMinCMKAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.HidePromptOnLeave = true;
            this.oMinCMKAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMinCMKAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMKAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMKAngle.IsValueValid = true;
            this.oMinCMKAngle.MaxLengthInput = ((short)(8));
            this.oMinCMKAngle.Name = "oMinCMKAngle";
            this.oMinCMKAngle.ObjCheckValues = null;
            this.oMinCMKAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.Tag = "1,67";
            this.oMinCMKAngle.ToInitialize = true;
            this.oMinCMKAngle.Value = "1,67";
            this.oMinCMKAngle.ValueMajorEqual = 0.01D;
            this.oMinCMKAngle.ValueMinorEqual = 99999.99D;
            this.oMinCMKAngle.ViewValueNotRounded = true;
            this.oMinCMKAngle.TextChanged += new System.EventHandler(this.oMinCMKAngle_TextChanged);
            // 
            // oMinCMAngle
            // 
            this.oMinCMAngle.AsciiOnly = false;
            this.oMinCMAngle.CheckValue = true;
            this.oMinCMAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMAngle.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCMAngle, "oMinCMAngle");
            this.oMinCMAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Base10IntegersMajorEqualMinorEqual;
            this.oMinCMAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.HidePromptOnLeave = true;
            this.oMinCMAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Base10IntegersDecimal;
            this.oMinCMAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMAngle.IsValueValid = true;
            this.oMinCMAngle.MaxLengthInput = ((short)(8));
            this.oMinCMAngle.Name = "oMinCMAngle";
            this.oMinCMAngle.ObjCheckValues = null;
            this.oMinCMAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.Tag = "1,67";
            this.oMinCMAngle.ToInitialize = true;
            this.oMinCMAngle.Value = "1,67";
            this.oMinCMAngle.ValueMajorEqual = 0.01D;
            this.oMinCMAngle.ValueMinorEqual = 99999.99D;
            this.oMinCMAngle.ViewValueNotRounded = true;
            this.oMinCMAngle.TextChanged += new System.EventHandler(this.oMinCMAngle_TextChanged);
            // 
            // oLabelMinCMKAngle
            // 
            resources.ApplyResources(this.oLabelMinCMKAngle, "oLabelMinCMKAngle");
            this.oLabelMinCMKAngle.Name = "oLabelMinCMKAngle";
            // 
            // oLabelMinCMAngle
            // 
            resources.ApplyResources(this.oLabelMinCMAngle, "oLabelMinCMAngle");
            this.oLabelMinCMAngle.Name = "oLabelMinCMAngle";
            // 
            // Strategy_MinimumAfterBreakaway
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.oMinCMKAngle);
            this.Controls.Add(this.oMinCMAngle);
            this.Controls.Add(this.oLabelMinCMKAngle);
            this.Controls.Add(this.oLabelMinCMAngle);
            this.Controls.Add(this.oMinCMK);
            this.Controls.Add(this.oMinCM);
            this.Controls.Add(this.oLabelMinCMK);
            this.Controls.Add(this.oLabelMinCM);
            this.Controls.Add(this.groupBoxPretightening);
            this.Controls.Add(this.oLabelAngleCorrectionCoefficientUM);
            this.Controls.Add(this.oAngleCorrectionCoefficient);
            this.Controls.Add(this.olabelAngleCorrectionCoefficient);
            this.Controls.Add(this.oTorqueCorrectionCoefficient);
            this.Controls.Add(this.oLabelTorqueCoefficient);
            this.Controls.Add(this.oUnitOfMeasure);
            this.Controls.Add(this.oLabelUnitOfMeasure);
            this.Controls.Add(this.oMaxTorque);
            this.Controls.Add(this.oLabelMaxTorque);
            this.Controls.Add(this.oStartFinalAngle);
            this.Controls.Add(this.oLabelStartFinalAngle);
            this.Controls.Add(this.oCycleStart);
            this.Controls.Add(this.oMinTorque);
            this.Controls.Add(this.oChangeScrew);
            this.Controls.Add(this.oLabelChangeScrew);
            this.Controls.Add(this.oLabelCycleStart);
            this.Controls.Add(this.oLabelMinTorque);
            this.Controls.Add(this.oMaxAngle);
            this.Controls.Add(this.oLabelMaxAngle);
            this.Controls.Add(this.oMinAngle);
            this.Controls.Add(this.oLabelMinAngle);
            this.Controls.Add(this.pictureBoxStrategy);
            this.Name = "Strategy_MinimumAfterBreakaway";
            this.Load += new System.EventHandler(this.Strategy_MinimumAfterBreakaway_Load);
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBoxStrategy;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxAngle;
        private System.Windows.Forms.Label oLabelMaxAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinAngle;
        private System.Windows.Forms.Label oLabelMinAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oStartFinalAngle;
        private System.Windows.Forms.Label oLabelStartFinalAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oChangeScrew;
        private System.Windows.Forms.Label oLabelChangeScrew;
        private System.Windows.Forms.Label oLabelCycleStart;
        private System.Windows.Forms.Label oLabelMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxTorque;
        private System.Windows.Forms.Label oLabelMaxTorque;
        private System.Windows.Forms.Label oLabelAngleCorrectionCoefficientUM;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private System.Windows.Forms.Label olabelAngleCorrectionCoefficient;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label oLabelTorqueCoefficient;
        private System.Windows.Forms.ComboBox oUnitOfMeasure;
        private System.Windows.Forms.Label oLabelUnitOfMeasure;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.GroupBox groupBoxPretightening;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMK;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCM;
        private System.Windows.Forms.Label oLabelMinCMK;
        private System.Windows.Forms.Label oLabelMinCM;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMKAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMAngle;
        private System.Windows.Forms.Label oLabelMinCMKAngle;
        private System.Windows.Forms.Label oLabelMinCMAngle;
    }
}
