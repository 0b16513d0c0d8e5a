namespace STanalyser
{
    partial class Strategy_ResidualTorqueAngle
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_ResidualTorqueAngle));
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelChangeScrew = new System.Windows.Forms.Label();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oTargetAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTargetAngle = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oStartFinalAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelStartFinalAngle = new System.Windows.Forms.Label();
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            this.groupBoxVibrationStart = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.radioButtonValue = new System.Windows.Forms.RadioButton();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.textBoxVibrationStartValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textBoxVibrationStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.groupBoxVibrationStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxStrategy
            // 
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // oLabelMinTorque
            // 
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // oLabelMaxTorque
            // 
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oLabelCycleStart
            // 
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oMinTorque
            // 
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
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
            this.oMinTorque.Value = "1";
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
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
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
            this.oMaxTorque.Value = "1";
            this.oMaxTorque.ValueMajorEqual = 0.01D;
            this.oMaxTorque.ValueMinorEqual = 99999.99D;
            this.oMaxTorque.ViewValueNotRounded = true;
            this.oMaxTorque.TextChanged += new System.EventHandler(this.oMaxTorque_TextChanged);
            // 
            // oCycleStart
            // 
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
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
            // oChangeScrew
            // 
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oChangeScrew.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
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
            // oLabelChangeScrew
            // 
            this.oLabelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.oLabelChangeScrew, "oLabelChangeScrew");
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oTargetAngle
            // 
            this.oTargetAngle.AsciiOnly = false;
            this.oTargetAngle.CheckValue = true;
            this.oTargetAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTargetAngle.DecimalPlaces = ((short)(1));
            resources.ApplyResources(this.oTargetAngle, "oTargetAngle");
            this.oTargetAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oTargetAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.HidePromptOnLeave = true;
            this.oTargetAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oTargetAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTargetAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTargetAngle.IsValueValid = true;
            this.oTargetAngle.MaxLengthInput = ((short)(6));
            this.oTargetAngle.Name = "oTargetAngle";
            this.oTargetAngle.ObjCheckValues = null;
            this.oTargetAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.Tag = "";
            this.oTargetAngle.ToInitialize = true;
            this.oTargetAngle.Value = "1";
            this.oTargetAngle.ValueMajorEqual = 1D;
            this.oTargetAngle.ValueMinorEqual = 9999.9D;
            this.oTargetAngle.ViewValueNotRounded = true;
            this.oTargetAngle.TextChanged += new System.EventHandler(this.oTargetAngle_TextChanged);
            // 
            // oLabelTargetAngle
            // 
            resources.ApplyResources(this.oLabelTargetAngle, "oLabelTargetAngle");
            this.oLabelTargetAngle.Name = "oLabelTargetAngle";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            // 
            // oUnitOfMeasure
            // 
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oUnitOfMeasure.FormattingEnabled = true;
            resources.ApplyResources(this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.oUnitOfMeasure_SelectedIndexChanged);
            // 
            // oStartFinalAngle
            // 
            this.oStartFinalAngle.AsciiOnly = false;
            this.oStartFinalAngle.CheckValue = true;
            this.oStartFinalAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oStartFinalAngle.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oStartFinalAngle, "oStartFinalAngle");
            this.oStartFinalAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oStartFinalAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.HidePromptOnLeave = true;
            this.oStartFinalAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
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
            // oLabelStartFinalAngle
            // 
            resources.ApplyResources(this.oLabelStartFinalAngle, "oLabelStartFinalAngle");
            this.oLabelStartFinalAngle.Name = "oLabelStartFinalAngle";
            // 
            // oLabelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
            this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
            // 
            // oAngleCorrectionCoefficient
            // 
            this.oAngleCorrectionCoefficient.AsciiOnly = false;
            this.oAngleCorrectionCoefficient.CheckValue = true;
            this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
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
            // olabelAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.olabelAngleCorrectionCoefficient, "olabelAngleCorrectionCoefficient");
            this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
            // 
            // oTorqueCorrectionCoefficient
            // 
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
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
            // oLabelTorqueCoefficient
            // 
            resources.ApplyResources(this.oLabelTorqueCoefficient, "oLabelTorqueCoefficient");
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
            // 
            // oMinCMK
            // 
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMK.DecimalPlaces = ((short)(2));
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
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
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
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
            // groupBoxVibrationStart
            // 
            this.groupBoxVibrationStart.Controls.Add(this.labelValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.labelPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStartValue);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStart);
            resources.ApplyResources(this.groupBoxVibrationStart, "groupBoxVibrationStart");
            this.groupBoxVibrationStart.Name = "groupBoxVibrationStart";
            this.groupBoxVibrationStart.TabStop = false;
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.Name = "labelValue";
            // 
            // radioButtonValue
            // 
            resources.ApplyResources(this.radioButtonValue, "radioButtonValue");
            this.radioButtonValue.Name = "radioButtonValue";
            this.radioButtonValue.UseVisualStyleBackColor = true;
            this.radioButtonValue.CheckedChanged += new System.EventHandler(this.radioButtonValue_CheckedChanged);
            // 
            // radioButtonPercentage
            // 
            resources.ApplyResources(this.radioButtonPercentage, "radioButtonPercentage");
            this.radioButtonPercentage.Checked = true;
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.radioButtonPercentage_CheckedChanged);
            // 
            // labelPercentage
            // 
            resources.ApplyResources(this.labelPercentage, "labelPercentage");
            this.labelPercentage.Name = "labelPercentage";
            // 
            // textBoxVibrationStartValue
            // 
            this.textBoxVibrationStartValue.AsciiOnly = false;
            this.textBoxVibrationStartValue.CheckValue = true;
            this.textBoxVibrationStartValue.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStartValue.DecimalPlaces = ((short)(1));
            resources.ApplyResources(this.textBoxVibrationStartValue, "textBoxVibrationStartValue");
            this.textBoxVibrationStartValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.textBoxVibrationStartValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.HidePromptOnLeave = true;
            this.textBoxVibrationStartValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.textBoxVibrationStartValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStartValue.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStartValue.IsValueValid = true;
            this.textBoxVibrationStartValue.MaxLengthInput = ((short)(8));
            this.textBoxVibrationStartValue.Name = "textBoxVibrationStartValue";
            this.textBoxVibrationStartValue.ObjCheckValues = null;
            this.textBoxVibrationStartValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.Tag = "0";
            this.textBoxVibrationStartValue.ToInitialize = true;
            this.textBoxVibrationStartValue.Value = "0";
            this.textBoxVibrationStartValue.ValueMajorEqual = 0D;
            this.textBoxVibrationStartValue.ValueMinorEqual = 9999.9D;
            this.textBoxVibrationStartValue.ViewValueNotRounded = true;
            this.textBoxVibrationStartValue.TextChanged += new System.EventHandler(this.textBoxVibrationStartValue_TextChanged);
            // 
            // textBoxVibrationStart
            // 
            this.textBoxVibrationStart.AsciiOnly = false;
            this.textBoxVibrationStart.BackColor = System.Drawing.Color.White;
            this.textBoxVibrationStart.CheckValue = true;
            this.textBoxVibrationStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStart.DecimalPlaces = ((short)(0));
            resources.ApplyResources(this.textBoxVibrationStart, "textBoxVibrationStart");
            this.textBoxVibrationStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.textBoxVibrationStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.HidePromptOnLeave = true;
            this.textBoxVibrationStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
            this.textBoxVibrationStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStart.IsValueValid = true;
            this.textBoxVibrationStart.MaxLengthInput = ((short)(3));
            this.textBoxVibrationStart.Name = "textBoxVibrationStart";
            this.textBoxVibrationStart.ObjCheckValues = null;
            this.textBoxVibrationStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.Tag = "95";
            this.textBoxVibrationStart.ToInitialize = true;
            this.textBoxVibrationStart.Value = "95";
            this.textBoxVibrationStart.ValueMajorEqual = 1D;
            this.textBoxVibrationStart.ValueMinorEqual = 100D;
            this.textBoxVibrationStart.ViewValueNotRounded = true;
            this.textBoxVibrationStart.TextChanged += new System.EventHandler(this.textBoxVibrationStart_TextChanged);
            // 
            // groupBoxPretightening
            // 
            resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // Strategy_ResidualTorqueAngle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBoxPretightening);
            this.Controls.Add(this.groupBoxVibrationStart);
            this.Controls.Add(this.oMinCMK);
            this.Controls.Add(this.oMinCM);
            this.Controls.Add(this.oLabelMinCMK);
            this.Controls.Add(this.oLabelMinCM);
            this.Controls.Add(this.oLabelAngleCorrectionCoefficientUM);
            this.Controls.Add(this.oAngleCorrectionCoefficient);
            this.Controls.Add(this.olabelAngleCorrectionCoefficient);
            this.Controls.Add(this.oTorqueCorrectionCoefficient);
            this.Controls.Add(this.oLabelTorqueCoefficient);
            this.Controls.Add(this.oStartFinalAngle);
            this.Controls.Add(this.oLabelStartFinalAngle);
            this.Controls.Add(this.oUnitOfMeasure);
            this.Controls.Add(this.oTargetAngle);
            this.Controls.Add(this.oLabelTargetAngle);
            this.Controls.Add(this.oCycleStart);
            this.Controls.Add(this.oMinTorque);
            this.Controls.Add(this.oMaxTorque);
            this.Controls.Add(this.oLabelUnitOfMeasure);
            this.Controls.Add(this.oChangeScrew);
            this.Controls.Add(this.oLabelChangeScrew);
            this.Controls.Add(this.oLabelCycleStart);
            this.Controls.Add(this.oLabelMaxTorque);
            this.Controls.Add(this.oLabelMinTorque);
            this.Controls.Add(this.pictureBoxStrategy);
            this.Name = "Strategy_ResidualTorqueAngle";
            this.Load += new System.EventHandler(this.Strategy_ResidualTorqueAngle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.groupBoxVibrationStart.ResumeLayout(false);
            this.groupBoxVibrationStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxStrategy;
        private System.Windows.Forms.Label oLabelMinTorque;
        private System.Windows.Forms.Label oLabelMaxTorque;
        private System.Windows.Forms.Label oLabelCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oChangeScrew;
        private System.Windows.Forms.Label oLabelChangeScrew;
        private System.Windows.Forms.Label oLabelUnitOfMeasure;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTargetAngle;
        private System.Windows.Forms.Label oLabelTargetAngle;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.ComboBox oUnitOfMeasure;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oStartFinalAngle;
        private System.Windows.Forms.Label oLabelStartFinalAngle;
        private System.Windows.Forms.Label oLabelAngleCorrectionCoefficientUM;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private System.Windows.Forms.Label olabelAngleCorrectionCoefficient;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label oLabelTorqueCoefficient;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMK;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCM;
        private System.Windows.Forms.Label oLabelMinCMK;
        private System.Windows.Forms.Label oLabelMinCM;
        private System.Windows.Forms.GroupBox groupBoxVibrationStart;
        private System.Windows.Forms.RadioButton radioButtonValue;
        private System.Windows.Forms.RadioButton radioButtonPercentage;
        private System.Windows.Forms.Label labelPercentage;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textBoxVibrationStartValue;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textBoxVibrationStart;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.GroupBox groupBoxPretightening;
    }
}
