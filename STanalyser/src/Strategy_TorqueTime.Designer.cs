namespace STanalyser
{
    partial class Strategy_TorqueTime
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_TorqueTime));
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oLabelChangeScrew = new System.Windows.Forms.Label();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oLabelTargetTorque = new System.Windows.Forms.Label();
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            this.groupBoxVibrationStart = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.radioButtonValue = new System.Windows.Forms.RadioButton();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.textBoxVibrationStartValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textBoxVibrationStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oTargetTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox();
            this.labelWarningMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.groupBoxVibrationStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxStrategy
            // 
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.pictureBoxStrategy, resources.GetString("pictureBoxStrategy.Error"));
            this.oErrorProvider.SetIconAlignment(this.pictureBoxStrategy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxStrategy.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.pictureBoxStrategy, ((int)(resources.GetObject("pictureBoxStrategy.IconPadding"))));
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // oLabelMinTorque
            // 
            resources.ApplyResources(this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelMinTorque, resources.GetString("oLabelMinTorque.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinTorque, ((int)(resources.GetObject("oLabelMinTorque.IconPadding"))));
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // oLabelMaxTorque
            // 
            resources.ApplyResources(this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelMaxTorque, resources.GetString("oLabelMaxTorque.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMaxTorque, ((int)(resources.GetObject("oLabelMaxTorque.IconPadding"))));
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oLabelCycleStart
            // 
            resources.ApplyResources(this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelCycleStart, resources.GetString("oLabelCycleStart.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelCycleStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelCycleStart, ((int)(resources.GetObject("oLabelCycleStart.IconPadding"))));
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oLabelChangeScrew
            // 
            resources.ApplyResources(this.oLabelChangeScrew, "oLabelChangeScrew");
            this.oLabelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelChangeScrew, resources.GetString("oLabelChangeScrew.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelChangeScrew.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelChangeScrew, ((int)(resources.GetObject("oLabelChangeScrew.IconPadding"))));
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelUnitOfMeasure, resources.GetString("oLabelUnitOfMeasure.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelUnitOfMeasure.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelUnitOfMeasure, ((int)(resources.GetObject("oLabelUnitOfMeasure.IconPadding"))));
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            resources.ApplyResources(this.oErrorProvider, "oErrorProvider");
            // 
            // oUnitOfMeasure
            // 
            resources.ApplyResources(this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oErrorProvider.SetError(this.oUnitOfMeasure, resources.GetString("oUnitOfMeasure.Error"));
            this.oUnitOfMeasure.FormattingEnabled = true;
            this.oErrorProvider.SetIconAlignment(this.oUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oUnitOfMeasure.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oUnitOfMeasure, ((int)(resources.GetObject("oUnitOfMeasure.IconPadding"))));
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.oUnitOfMeasure_SelectedIndexChanged);
            // 
            // oLabelTargetTorque
            // 
            resources.ApplyResources(this.oLabelTargetTorque, "oLabelTargetTorque");
            this.oErrorProvider.SetError(this.oLabelTargetTorque, resources.GetString("oLabelTargetTorque.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTargetTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTargetTorque, ((int)(resources.GetObject("oLabelTargetTorque.IconPadding"))));
            this.oLabelTargetTorque.Name = "oLabelTargetTorque";
            // 
            // oLabelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
            this.oErrorProvider.SetError(this.oLabelAngleCorrectionCoefficientUM, resources.GetString("oLabelAngleCorrectionCoefficientUM.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelAngleCorrectionCoefficientUM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelAngleCorrectionCoefficientUM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelAngleCorrectionCoefficientUM, ((int)(resources.GetObject("oLabelAngleCorrectionCoefficientUM.IconPadding"))));
            this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
            // 
            // olabelAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.olabelAngleCorrectionCoefficient, "olabelAngleCorrectionCoefficient");
            this.oErrorProvider.SetError(this.olabelAngleCorrectionCoefficient, resources.GetString("olabelAngleCorrectionCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment(this.olabelAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("olabelAngleCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.olabelAngleCorrectionCoefficient, ((int)(resources.GetObject("olabelAngleCorrectionCoefficient.IconPadding"))));
            this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
            // 
            // oLabelTorqueCoefficient
            // 
            resources.ApplyResources(this.oLabelTorqueCoefficient, "oLabelTorqueCoefficient");
            this.oErrorProvider.SetError(this.oLabelTorqueCoefficient, resources.GetString("oLabelTorqueCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTorqueCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTorqueCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTorqueCoefficient, ((int)(resources.GetObject("oLabelTorqueCoefficient.IconPadding"))));
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
            // 
            // oLabelMinCMK
            // 
            resources.ApplyResources(this.oLabelMinCMK, "oLabelMinCMK");
            this.oErrorProvider.SetError(this.oLabelMinCMK, resources.GetString("oLabelMinCMK.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCMK.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCMK, ((int)(resources.GetObject("oLabelMinCMK.IconPadding"))));
            this.oLabelMinCMK.Name = "oLabelMinCMK";
            // 
            // oLabelMinCM
            // 
            resources.ApplyResources(this.oLabelMinCM, "oLabelMinCM");
            this.oErrorProvider.SetError(this.oLabelMinCM, resources.GetString("oLabelMinCM.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCM, ((int)(resources.GetObject("oLabelMinCM.IconPadding"))));
            this.oLabelMinCM.Name = "oLabelMinCM";
            // 
            // groupBoxVibrationStart
            // 
            resources.ApplyResources(this.groupBoxVibrationStart, "groupBoxVibrationStart");
            this.groupBoxVibrationStart.Controls.Add(this.labelValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.labelPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStartValue);
            this.groupBoxVibrationStart.Controls.Add(this.textBoxVibrationStart);
            this.oErrorProvider.SetError(this.groupBoxVibrationStart, resources.GetString("groupBoxVibrationStart.Error"));
            this.oErrorProvider.SetIconAlignment(this.groupBoxVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxVibrationStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.groupBoxVibrationStart, ((int)(resources.GetObject("groupBoxVibrationStart.IconPadding"))));
            this.groupBoxVibrationStart.Name = "groupBoxVibrationStart";
            this.groupBoxVibrationStart.TabStop = false;
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.oErrorProvider.SetError(this.labelValue, resources.GetString("labelValue.Error"));
            this.oErrorProvider.SetIconAlignment(this.labelValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelValue.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelValue, ((int)(resources.GetObject("labelValue.IconPadding"))));
            this.labelValue.Name = "labelValue";
            // 
            // radioButtonValue
            // 
            resources.ApplyResources(this.radioButtonValue, "radioButtonValue");
            this.oErrorProvider.SetError(this.radioButtonValue, resources.GetString("radioButtonValue.Error"));
            this.oErrorProvider.SetIconAlignment(this.radioButtonValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonValue.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.radioButtonValue, ((int)(resources.GetObject("radioButtonValue.IconPadding"))));
            this.radioButtonValue.Name = "radioButtonValue";
            this.radioButtonValue.UseVisualStyleBackColor = true;
            this.radioButtonValue.CheckedChanged += new System.EventHandler(this.radioButtonValue_CheckedChanged);
            // 
            // radioButtonPercentage
            // 
            resources.ApplyResources(this.radioButtonPercentage, "radioButtonPercentage");
            this.radioButtonPercentage.Checked = true;
            this.oErrorProvider.SetError(this.radioButtonPercentage, resources.GetString("radioButtonPercentage.Error"));
            this.oErrorProvider.SetIconAlignment(this.radioButtonPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonPercentage.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.radioButtonPercentage, ((int)(resources.GetObject("radioButtonPercentage.IconPadding"))));
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.radioButtonPercentage_CheckedChanged);
            // 
            // labelPercentage
            // 
            resources.ApplyResources(this.labelPercentage, "labelPercentage");
            this.oErrorProvider.SetError(this.labelPercentage, resources.GetString("labelPercentage.Error"));
            this.oErrorProvider.SetIconAlignment(this.labelPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPercentage.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelPercentage, ((int)(resources.GetObject("labelPercentage.IconPadding"))));
            this.labelPercentage.Name = "labelPercentage";
            // 
            // textBoxVibrationStartValue
            // 
            resources.ApplyResources(this.textBoxVibrationStartValue, "textBoxVibrationStartValue");
            this.textBoxVibrationStartValue.AsciiOnly = false;
            this.textBoxVibrationStartValue.CheckValue = true;
            this.textBoxVibrationStartValue.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStartValue.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.textBoxVibrationStartValue, resources.GetString("textBoxVibrationStartValue.Error"));
            this.textBoxVibrationStartValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.textBoxVibrationStartValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.textBoxVibrationStartValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxVibrationStartValue.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textBoxVibrationStartValue, ((int)(resources.GetObject("textBoxVibrationStartValue.IconPadding"))));
            this.textBoxVibrationStartValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.textBoxVibrationStartValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStartValue.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStartValue.IsValueValid = true;
            this.textBoxVibrationStartValue.MaxLengthInput = 8;
            this.textBoxVibrationStartValue.Name = "textBoxVibrationStartValue";
            this.textBoxVibrationStartValue.ObjCheckValues = null;
            this.textBoxVibrationStartValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.Tag = "1";
            this.textBoxVibrationStartValue.ToInitialize = true;
            this.textBoxVibrationStartValue.Value = "1";
            this.textBoxVibrationStartValue.ValueMajorEqual = 0.01D;
            this.textBoxVibrationStartValue.ValueMinorEqual = 99999.99D;
            this.textBoxVibrationStartValue.ViewValueNotRounded = true;
            this.textBoxVibrationStartValue.TextChanged += new System.EventHandler(this.textBoxVibrationStartValue_TextChanged);
            // 
            // textBoxVibrationStart
            // 
            resources.ApplyResources(this.textBoxVibrationStart, "textBoxVibrationStart");
            this.textBoxVibrationStart.AsciiOnly = false;
            this.textBoxVibrationStart.BackColor = System.Drawing.Color.White;
            this.textBoxVibrationStart.CheckValue = true;
            this.textBoxVibrationStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textBoxVibrationStart.DecimalPlaces = 0;
            this.oErrorProvider.SetError(this.textBoxVibrationStart, resources.GetString("textBoxVibrationStart.Error"));
            this.textBoxVibrationStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.textBoxVibrationStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.textBoxVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxVibrationStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textBoxVibrationStart, ((int)(resources.GetObject("textBoxVibrationStart.IconPadding"))));
            this.textBoxVibrationStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
            this.textBoxVibrationStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStart.IsValueValid = true;
            this.textBoxVibrationStart.MaxLengthInput = 3;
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
            // oMinCMK
            // 
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMK.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinCMK, resources.GetString("oMinCMK.Error"));
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMK.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCMK, ((int)(resources.GetObject("oMinCMK.IconPadding"))));
            this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinCMK.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCMK.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCMK.IsValueValid = true;
            this.oMinCMK.MaxLengthInput = 8;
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
            resources.ApplyResources(this.oMinCM, "oMinCM");
            this.oMinCM.AsciiOnly = false;
            this.oMinCM.CheckValue = true;
            this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCM.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinCM, resources.GetString("oMinCM.Error"));
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCM, ((int)(resources.GetObject("oMinCM.IconPadding"))));
            this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinCM.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinCM.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinCM.IsValueValid = true;
            this.oMinCM.MaxLengthInput = 8;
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
            // oAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.AsciiOnly = false;
            this.oAngleCorrectionCoefficient.CheckValue = true;
            this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oAngleCorrectionCoefficient.DecimalPlaces = 0;
            this.oErrorProvider.SetError(this.oAngleCorrectionCoefficient, resources.GetString("oAngleCorrectionCoefficient.Error"));
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oAngleCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oAngleCorrectionCoefficient, ((int)(resources.GetObject("oAngleCorrectionCoefficient.IconPadding"))));
            this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
            this.oAngleCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oAngleCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oAngleCorrectionCoefficient.IsValueValid = true;
            this.oAngleCorrectionCoefficient.MaxLengthInput = 4;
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
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, resources.GetString("oTorqueCorrectionCoefficient.Error"));
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTorqueCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, ((int)(resources.GetObject("oTorqueCorrectionCoefficient.IconPadding"))));
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTorqueCorrectionCoefficient.IsValueValid = true;
            this.oTorqueCorrectionCoefficient.MaxLengthInput = 6;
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
            // oTargetTorque
            // 
            resources.ApplyResources(this.oTargetTorque, "oTargetTorque");
            this.oTargetTorque.AsciiOnly = false;
            this.oTargetTorque.CheckValue = true;
            this.oTargetTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTargetTorque.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oTargetTorque, resources.GetString("oTargetTorque.Error"));
            this.oTargetTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oTargetTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTargetTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTargetTorque, ((int)(resources.GetObject("oTargetTorque.IconPadding"))));
            this.oTargetTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oTargetTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTargetTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTargetTorque.IsValueValid = true;
            this.oTargetTorque.MaxLengthInput = 8;
            this.oTargetTorque.Name = "oTargetTorque";
            this.oTargetTorque.ObjCheckValues = null;
            this.oTargetTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetTorque.Tag = "";
            this.oTargetTorque.ToInitialize = true;
            this.oTargetTorque.Value = "1";
            this.oTargetTorque.ValueMajorEqual = 0.01D;
            this.oTargetTorque.ValueMinorEqual = 99999.99D;
            this.oTargetTorque.ViewValueNotRounded = true;
            this.oTargetTorque.TextChanged += new System.EventHandler(this.oTargetTorque_TextChanged);
            // 
            // oCycleStart
            // 
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oCycleStart, resources.GetString("oCycleStart.Error"));
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oCycleStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oCycleStart, ((int)(resources.GetObject("oCycleStart.IconPadding"))));
            this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oCycleStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oCycleStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oCycleStart.IsValueValid = true;
            this.oCycleStart.MaxLengthInput = 8;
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
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMinTorque, resources.GetString("oMinTorque.Error"));
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinTorque, ((int)(resources.GetObject("oMinTorque.IconPadding"))));
            this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinTorque.IsValueValid = true;
            this.oMinTorque.MaxLengthInput = 8;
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
            resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxTorque.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oMaxTorque, resources.GetString("oMaxTorque.Error"));
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMaxTorque, ((int)(resources.GetObject("oMaxTorque.IconPadding"))));
            this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxTorque.IsValueValid = true;
            this.oMaxTorque.MaxLengthInput = 8;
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
            // oChangeScrew
            // 
            resources.ApplyResources(this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oChangeScrew.DecimalPlaces = 2;
            this.oErrorProvider.SetError(this.oChangeScrew, resources.GetString("oChangeScrew.Error"));
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oChangeScrew.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oChangeScrew, ((int)(resources.GetObject("oChangeScrew.IconPadding"))));
            this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oChangeScrew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oChangeScrew.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oChangeScrew.IsValueValid = true;
            this.oChangeScrew.MaxLengthInput = 8;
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
            // groupBoxPretightening
            // 
            resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
            this.oErrorProvider.SetError(this.groupBoxPretightening, resources.GetString("groupBoxPretightening.Error"));
            this.oErrorProvider.SetIconAlignment(this.groupBoxPretightening, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxPretightening.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.groupBoxPretightening, ((int)(resources.GetObject("groupBoxPretightening.IconPadding"))));
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // labelWarningMessage
            // 
            resources.ApplyResources(this.labelWarningMessage, "labelWarningMessage");
            this.labelWarningMessage.BackColor = System.Drawing.Color.Yellow;
            this.oErrorProvider.SetError(this.labelWarningMessage, resources.GetString("labelWarningMessage.Error"));
            this.oErrorProvider.SetIconAlignment(this.labelWarningMessage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelWarningMessage.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelWarningMessage, ((int)(resources.GetObject("labelWarningMessage.IconPadding"))));
            this.labelWarningMessage.Name = "labelWarningMessage";
            // 
            // Strategy_TorqueTime
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.labelWarningMessage);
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
            this.Controls.Add(this.oTargetTorque);
            this.Controls.Add(this.oLabelTargetTorque);
            this.Controls.Add(this.oUnitOfMeasure);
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
            this.oErrorProvider.SetError(this, resources.GetString("$this.Error"));
            this.oErrorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "Strategy_TorqueTime";
            this.Load += new System.EventHandler(this.Strategy_TorqueTime_Load);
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
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.ComboBox oUnitOfMeasure;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTargetTorque;
        private System.Windows.Forms.Label oLabelTargetTorque;
        private System.Windows.Forms.Label oLabelAngleCorrectionCoefficientUM;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oAngleCorrectionCoefficient;
        private System.Windows.Forms.Label olabelAngleCorrectionCoefficient;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label oLabelTorqueCoefficient;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMK;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCM;
        private System.Windows.Forms.Label oLabelMinCMK;
        private System.Windows.Forms.Label oLabelMinCM;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textBoxVibrationStart;
        private System.Windows.Forms.GroupBox groupBoxVibrationStart;
        private System.Windows.Forms.Label labelPercentage;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textBoxVibrationStartValue;
        private System.Windows.Forms.RadioButton radioButtonValue;
        private System.Windows.Forms.RadioButton radioButtonPercentage;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.GroupBox groupBoxPretightening;
        private System.Windows.Forms.Label labelWarningMessage;
    }
}
