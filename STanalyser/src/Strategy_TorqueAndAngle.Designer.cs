namespace STanalyser {
    public partial class Strategy_TorqueAndAngle : System.Windows.Forms.UserControl {
        private void InitializeComponent () {
            this.components = new System.ComponentModel.Container ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (global::STanalyser.Strategy_TorqueAndAngle));
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox ();
            this.oLabelMinTorque = new System.Windows.Forms.Label ();
            this.oLabelMaxTorque = new System.Windows.Forms.Label ();
            this.oLabelCycleStart = new System.Windows.Forms.Label ();
            this.oLabelChangeScrew = new System.Windows.Forms.Label ();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label ();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider (this.components);
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox ();
            this.oLabelTargetTorque = new System.Windows.Forms.Label ();
            this.oLabelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label ();
            this.olabelAngleCorrectionCoefficient = new System.Windows.Forms.Label ();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label ();
            this.oLabelStartFinalAngle = new System.Windows.Forms.Label ();
            this.oLabelMinAngle = new System.Windows.Forms.Label ();
            this.oLabelMaxAngle = new System.Windows.Forms.Label ();
            this.oLabelMinCMK = new System.Windows.Forms.Label ();
            this.oLabelMinCM = new System.Windows.Forms.Label ();
            this.oLabelMinCMKAngle = new System.Windows.Forms.Label ();
            this.oLabelMinCMAngle = new System.Windows.Forms.Label ();
            this.groupBoxVibrationStart = new System.Windows.Forms.GroupBox ();
            this.labelValue = new System.Windows.Forms.Label ();
            this.radioButtonValue = new System.Windows.Forms.RadioButton ();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton ();
            this.labelPercentage = new System.Windows.Forms.Label ();
            this.textBoxVibrationStartValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.textBoxVibrationStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMinCMKAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMinCMAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oStartFinalAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oTargetTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.oChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox ();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox ();
            this.labelWarningMessage = new System.Windows.Forms.Label ();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit ();
            this.groupBoxVibrationStart.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // pictureBoxStrategy
            // 
            resources.ApplyResources (this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError (this.pictureBoxStrategy, resources.GetString ("pictureBoxStrategy.Error"));
            this.oErrorProvider.SetIconAlignment (this.pictureBoxStrategy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("pictureBoxStrategy.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.pictureBoxStrategy, ((int)(resources.GetObject ("pictureBoxStrategy.IconPadding"))));
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // oLabelMinTorque
            // 
            resources.ApplyResources (this.oLabelMinTorque, "oLabelMinTorque");
            this.oLabelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError (this.oLabelMinTorque, resources.GetString ("oLabelMinTorque.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMinTorque, ((int)(resources.GetObject ("oLabelMinTorque.IconPadding"))));
            this.oLabelMinTorque.Name = "oLabelMinTorque";
            // 
            // oLabelMaxTorque
            // 
            resources.ApplyResources (this.oLabelMaxTorque, "oLabelMaxTorque");
            this.oLabelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError (this.oLabelMaxTorque, resources.GetString ("oLabelMaxTorque.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMaxTorque, ((int)(resources.GetObject ("oLabelMaxTorque.IconPadding"))));
            this.oLabelMaxTorque.Name = "oLabelMaxTorque";
            // 
            // oLabelCycleStart
            // 
            resources.ApplyResources (this.oLabelCycleStart, "oLabelCycleStart");
            this.oLabelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError (this.oLabelCycleStart, resources.GetString ("oLabelCycleStart.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelCycleStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelCycleStart, ((int)(resources.GetObject ("oLabelCycleStart.IconPadding"))));
            this.oLabelCycleStart.Name = "oLabelCycleStart";
            // 
            // oLabelChangeScrew
            // 
            resources.ApplyResources (this.oLabelChangeScrew, "oLabelChangeScrew");
            this.oLabelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError (this.oLabelChangeScrew, resources.GetString ("oLabelChangeScrew.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelChangeScrew.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelChangeScrew, ((int)(resources.GetObject ("oLabelChangeScrew.IconPadding"))));
            this.oLabelChangeScrew.Name = "oLabelChangeScrew";
            // 
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources (this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError (this.oLabelUnitOfMeasure, resources.GetString ("oLabelUnitOfMeasure.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelUnitOfMeasure.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelUnitOfMeasure, ((int)(resources.GetObject ("oLabelUnitOfMeasure.IconPadding"))));
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            resources.ApplyResources (this.oErrorProvider, "oErrorProvider");
            // 
            // oUnitOfMeasure
            // 
            resources.ApplyResources (this.oUnitOfMeasure, "oUnitOfMeasure");
            this.oUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oErrorProvider.SetError (this.oUnitOfMeasure, resources.GetString ("oUnitOfMeasure.Error"));
            this.oUnitOfMeasure.FormattingEnabled = true;
            this.oErrorProvider.SetIconAlignment (this.oUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oUnitOfMeasure.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oUnitOfMeasure, ((int)(resources.GetObject ("oUnitOfMeasure.IconPadding"))));
            this.oUnitOfMeasure.Name = "oUnitOfMeasure";
            this.oUnitOfMeasure.SelectedIndexChanged += new System.EventHandler (this.oUnitOfMeasure_SelectedIndexChanged);
            // 
            // oLabelTargetTorque
            // 
            resources.ApplyResources (this.oLabelTargetTorque, "oLabelTargetTorque");
            this.oErrorProvider.SetError (this.oLabelTargetTorque, resources.GetString ("oLabelTargetTorque.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelTargetTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelTargetTorque, ((int)(resources.GetObject ("oLabelTargetTorque.IconPadding"))));
            this.oLabelTargetTorque.Name = "oLabelTargetTorque";
            // 
            // oLabelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources (this.oLabelAngleCorrectionCoefficientUM, "oLabelAngleCorrectionCoefficientUM");
            this.oErrorProvider.SetError (this.oLabelAngleCorrectionCoefficientUM, resources.GetString ("oLabelAngleCorrectionCoefficientUM.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelAngleCorrectionCoefficientUM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelAngleCorrectionCoefficientUM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelAngleCorrectionCoefficientUM, ((int)(resources.GetObject ("oLabelAngleCorrectionCoefficientUM.IconPadding"))));
            this.oLabelAngleCorrectionCoefficientUM.Name = "oLabelAngleCorrectionCoefficientUM";
            // 
            // olabelAngleCorrectionCoefficient
            // 
            resources.ApplyResources (this.olabelAngleCorrectionCoefficient, "olabelAngleCorrectionCoefficient");
            this.oErrorProvider.SetError (this.olabelAngleCorrectionCoefficient, resources.GetString ("olabelAngleCorrectionCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment (this.olabelAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("olabelAngleCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.olabelAngleCorrectionCoefficient, ((int)(resources.GetObject ("olabelAngleCorrectionCoefficient.IconPadding"))));
            this.olabelAngleCorrectionCoefficient.Name = "olabelAngleCorrectionCoefficient";
            // 
            // oLabelTorqueCoefficient
            // 
            resources.ApplyResources (this.oLabelTorqueCoefficient, "oLabelTorqueCoefficient");
            this.oErrorProvider.SetError (this.oLabelTorqueCoefficient, resources.GetString ("oLabelTorqueCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelTorqueCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelTorqueCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelTorqueCoefficient, ((int)(resources.GetObject ("oLabelTorqueCoefficient.IconPadding"))));
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
            // 
            // oLabelStartFinalAngle
            // 
            resources.ApplyResources (this.oLabelStartFinalAngle, "oLabelStartFinalAngle");
            this.oErrorProvider.SetError (this.oLabelStartFinalAngle, resources.GetString ("oLabelStartFinalAngle.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelStartFinalAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelStartFinalAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelStartFinalAngle, ((int)(resources.GetObject ("oLabelStartFinalAngle.IconPadding"))));
            this.oLabelStartFinalAngle.Name = "oLabelStartFinalAngle";
            // 
            // oLabelMinAngle
            // 
            resources.ApplyResources (this.oLabelMinAngle, "oLabelMinAngle");
            this.oErrorProvider.SetError (this.oLabelMinAngle, resources.GetString ("oLabelMinAngle.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMinAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMinAngle, ((int)(resources.GetObject ("oLabelMinAngle.IconPadding"))));
            this.oLabelMinAngle.Name = "oLabelMinAngle";
            // 
            // oLabelMaxAngle
            // 
            resources.ApplyResources (this.oLabelMaxAngle, "oLabelMaxAngle");
            this.oErrorProvider.SetError (this.oLabelMaxAngle, resources.GetString ("oLabelMaxAngle.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMaxAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMaxAngle, ((int)(resources.GetObject ("oLabelMaxAngle.IconPadding"))));
            this.oLabelMaxAngle.Name = "oLabelMaxAngle";
            // 
            // oLabelMinCMK
            // 
            resources.ApplyResources (this.oLabelMinCMK, "oLabelMinCMK");
            this.oErrorProvider.SetError (this.oLabelMinCMK, resources.GetString ("oLabelMinCMK.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMinCMK.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMinCMK, ((int)(resources.GetObject ("oLabelMinCMK.IconPadding"))));
            this.oLabelMinCMK.Name = "oLabelMinCMK";
            // 
            // oLabelMinCM
            // 
            resources.ApplyResources (this.oLabelMinCM, "oLabelMinCM");
            this.oErrorProvider.SetError (this.oLabelMinCM, resources.GetString ("oLabelMinCM.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMinCM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMinCM, ((int)(resources.GetObject ("oLabelMinCM.IconPadding"))));
            this.oLabelMinCM.Name = "oLabelMinCM";
            // 
            // oLabelMinCMKAngle
            // 
            resources.ApplyResources (this.oLabelMinCMKAngle, "oLabelMinCMKAngle");
            this.oErrorProvider.SetError (this.oLabelMinCMKAngle, resources.GetString ("oLabelMinCMKAngle.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMinCMKAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMinCMKAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMinCMKAngle, ((int)(resources.GetObject ("oLabelMinCMKAngle.IconPadding"))));
            this.oLabelMinCMKAngle.Name = "oLabelMinCMKAngle";
            // 
            // oLabelMinCMAngle
            // 
            resources.ApplyResources (this.oLabelMinCMAngle, "oLabelMinCMAngle");
            this.oErrorProvider.SetError (this.oLabelMinCMAngle, resources.GetString ("oLabelMinCMAngle.Error"));
            this.oErrorProvider.SetIconAlignment (this.oLabelMinCMAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oLabelMinCMAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oLabelMinCMAngle, ((int)(resources.GetObject ("oLabelMinCMAngle.IconPadding"))));
            this.oLabelMinCMAngle.Name = "oLabelMinCMAngle";
            // 
            // groupBoxVibrationStart
            // 
            resources.ApplyResources (this.groupBoxVibrationStart, "groupBoxVibrationStart");
            this.groupBoxVibrationStart.Controls.Add (this.labelValue);
            this.groupBoxVibrationStart.Controls.Add (this.radioButtonValue);
            this.groupBoxVibrationStart.Controls.Add (this.radioButtonPercentage);
            this.groupBoxVibrationStart.Controls.Add (this.labelPercentage);
            this.groupBoxVibrationStart.Controls.Add (this.textBoxVibrationStartValue);
            this.groupBoxVibrationStart.Controls.Add (this.textBoxVibrationStart);
            this.oErrorProvider.SetError (this.groupBoxVibrationStart, resources.GetString ("groupBoxVibrationStart.Error"));
            this.oErrorProvider.SetIconAlignment (this.groupBoxVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("groupBoxVibrationStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.groupBoxVibrationStart, ((int)(resources.GetObject ("groupBoxVibrationStart.IconPadding"))));
            this.groupBoxVibrationStart.Name = "groupBoxVibrationStart";
            this.groupBoxVibrationStart.TabStop = false;
            // 
            // labelValue
            // 
            resources.ApplyResources (this.labelValue, "labelValue");
            this.oErrorProvider.SetError (this.labelValue, resources.GetString ("labelValue.Error"));
            this.oErrorProvider.SetIconAlignment (this.labelValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("labelValue.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.labelValue, ((int)(resources.GetObject ("labelValue.IconPadding"))));
            this.labelValue.Name = "labelValue";
            // 
            // radioButtonValue
            // 
            resources.ApplyResources (this.radioButtonValue, "radioButtonValue");
            this.oErrorProvider.SetError (this.radioButtonValue, resources.GetString ("radioButtonValue.Error"));
            this.oErrorProvider.SetIconAlignment (this.radioButtonValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("radioButtonValue.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.radioButtonValue, ((int)(resources.GetObject ("radioButtonValue.IconPadding"))));
            this.radioButtonValue.Name = "radioButtonValue";
            this.radioButtonValue.UseVisualStyleBackColor = true;
            this.radioButtonValue.CheckedChanged += new System.EventHandler (this.radioButtonValue_CheckedChanged);
            // 
            // radioButtonPercentage
            // 
            resources.ApplyResources (this.radioButtonPercentage, "radioButtonPercentage");
            this.radioButtonPercentage.Checked = true;
            this.oErrorProvider.SetError (this.radioButtonPercentage, resources.GetString ("radioButtonPercentage.Error"));
            this.oErrorProvider.SetIconAlignment (this.radioButtonPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("radioButtonPercentage.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.radioButtonPercentage, ((int)(resources.GetObject ("radioButtonPercentage.IconPadding"))));
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler (this.radioButtonPercentage_CheckedChanged);
            // 
            // labelPercentage
            // 
            resources.ApplyResources (this.labelPercentage, "labelPercentage");
            this.oErrorProvider.SetError (this.labelPercentage, resources.GetString ("labelPercentage.Error"));
            this.oErrorProvider.SetIconAlignment (this.labelPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("labelPercentage.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.labelPercentage, ((int)(resources.GetObject ("labelPercentage.IconPadding"))));
            this.labelPercentage.Name = "labelPercentage";
            // 
            // textBoxVibrationStartValue
            // 
            resources.ApplyResources (this.textBoxVibrationStartValue, "textBoxVibrationStartValue");
            this.textBoxVibrationStartValue.AsciiOnly = false;
            this.textBoxVibrationStartValue.CheckValue = true;
            this.textBoxVibrationStartValue.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.textBoxVibrationStartValue.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.textBoxVibrationStartValue, resources.GetString ("textBoxVibrationStartValue.Error"));
            this.textBoxVibrationStartValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.textBoxVibrationStartValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.textBoxVibrationStartValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("textBoxVibrationStartValue.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.textBoxVibrationStartValue, ((int)(resources.GetObject ("textBoxVibrationStartValue.IconPadding"))));
            this.textBoxVibrationStartValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
            this.textBoxVibrationStartValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textBoxVibrationStartValue.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textBoxVibrationStartValue.IsValueValid = true;
            this.textBoxVibrationStartValue.MaxLengthInput = ((short)(8));
            this.textBoxVibrationStartValue.Name = "textBoxVibrationStartValue";
            this.textBoxVibrationStartValue.ObjCheckValues = null;
            this.textBoxVibrationStartValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStartValue.Tag = "1";
            this.textBoxVibrationStartValue.ToInitialize = true;
            this.textBoxVibrationStartValue.Value = "1";
            this.textBoxVibrationStartValue.ValueMajorEqual = 0.01;
            this.textBoxVibrationStartValue.ValueMinorEqual = 99999.99;
            this.textBoxVibrationStartValue.ViewValueNotRounded = true;
            this.textBoxVibrationStartValue.TextChanged += new System.EventHandler (this.textBoxVibrationStartValue_TextChanged);
            // 
            // textBoxVibrationStart
            // 
            resources.ApplyResources (this.textBoxVibrationStart, "textBoxVibrationStart");
            this.textBoxVibrationStart.AsciiOnly = false;
            this.textBoxVibrationStart.BackColor = System.Drawing.Color.White;
            this.textBoxVibrationStart.CheckValue = true;
            this.textBoxVibrationStart.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.textBoxVibrationStart.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError (this.textBoxVibrationStart, resources.GetString ("textBoxVibrationStart.Error"));
            this.textBoxVibrationStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.textBoxVibrationStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxVibrationStart.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.textBoxVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("textBoxVibrationStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.textBoxVibrationStart, ((int)(resources.GetObject ("textBoxVibrationStart.IconPadding"))));
            this.textBoxVibrationStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Int;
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
            this.textBoxVibrationStart.TextChanged += new System.EventHandler (this.textBoxVibrationStart_TextChanged);
            // 
            // oMinCMKAngle
            // 
            resources.ApplyResources (this.oMinCMKAngle, "oMinCMKAngle");
            this.oMinCMKAngle.AsciiOnly = false;
            this.oMinCMKAngle.CheckValue = true;
            this.oMinCMKAngle.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMinCMKAngle.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oMinCMKAngle, resources.GetString ("oMinCMKAngle.Error"));
            this.oMinCMKAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMinCMKAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMinCMKAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMinCMKAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMinCMKAngle, ((int)(resources.GetObject ("oMinCMKAngle.IconPadding"))));
            this.oMinCMKAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oMinCMKAngle.ValueMajorEqual = 0.01;
            this.oMinCMKAngle.ValueMinorEqual = 99999.99;
            this.oMinCMKAngle.ViewValueNotRounded = true;
            this.oMinCMKAngle.TextChanged += new System.EventHandler (this.oMinCMKAngle_TextChanged);
            // 
            // oMinCMAngle
            // 
            resources.ApplyResources (this.oMinCMAngle, "oMinCMAngle");
            this.oMinCMAngle.AsciiOnly = false;
            this.oMinCMAngle.CheckValue = true;
            this.oMinCMAngle.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMinCMAngle.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oMinCMAngle, resources.GetString ("oMinCMAngle.Error"));
            this.oMinCMAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMinCMAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMinCMAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMinCMAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMinCMAngle, ((int)(resources.GetObject ("oMinCMAngle.IconPadding"))));
            this.oMinCMAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oMinCMAngle.ValueMajorEqual = 0.01;
            this.oMinCMAngle.ValueMinorEqual = 99999.99;
            this.oMinCMAngle.ViewValueNotRounded = true;
            this.oMinCMAngle.TextChanged += new System.EventHandler (this.oMinCMAngle_TextChanged);
            // 
            // oMinCMK
            // 
            resources.ApplyResources (this.oMinCMK, "oMinCMK");
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMinCMK.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oMinCMK, resources.GetString ("oMinCMK.Error"));
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMinCMK.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMinCMK, ((int)(resources.GetObject ("oMinCMK.IconPadding"))));
            this.oMinCMK.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oMinCMK.ValueMajorEqual = 0.01;
            this.oMinCMK.ValueMinorEqual = 99999.99;
            this.oMinCMK.ViewValueNotRounded = true;
            this.oMinCMK.TextChanged += new System.EventHandler (this.oMinCMK_TextChanged);
            // 
            // oMinCM
            // 
            resources.ApplyResources (this.oMinCM, "oMinCM");
            this.oMinCM.AsciiOnly = false;
            this.oMinCM.CheckValue = true;
            this.oMinCM.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMinCM.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oMinCM, resources.GetString ("oMinCM.Error"));
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMinCM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMinCM, ((int)(resources.GetObject ("oMinCM.IconPadding"))));
            this.oMinCM.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oMinCM.ValueMajorEqual = 0.01;
            this.oMinCM.ValueMinorEqual = 99999.99;
            this.oMinCM.ViewValueNotRounded = true;
            this.oMinCM.TextChanged += new System.EventHandler (this.oMinCM_TextChanged);
            // 
            // oMaxAngle
            // 
            resources.ApplyResources (this.oMaxAngle, "oMaxAngle");
            this.oMaxAngle.AsciiOnly = false;
            this.oMaxAngle.CheckValue = true;
            this.oMaxAngle.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMaxAngle.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError (this.oMaxAngle, resources.GetString ("oMaxAngle.Error"));
            this.oMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMaxAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMaxAngle, ((int)(resources.GetObject ("oMaxAngle.IconPadding"))));
            this.oMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Int;
            this.oMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMaxAngle.IsValueValid = true;
            this.oMaxAngle.MaxLengthInput = ((short)(4));
            this.oMaxAngle.Name = "oMaxAngle";
            this.oMaxAngle.ObjCheckValues = null;
            this.oMaxAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.Tag = "1000";
            this.oMaxAngle.ToInitialize = true;
            this.oMaxAngle.Value = "1000";
            this.oMaxAngle.ValueMajorEqual = 0D;
            this.oMaxAngle.ValueMinorEqual = 9999D;
            this.oMaxAngle.TextChanged += new System.EventHandler (this.oMaxAngle_TextChanged);
            // 
            // oMinAngle
            // 
            resources.ApplyResources (this.oMinAngle, "oMinAngle");
            this.oMinAngle.AsciiOnly = false;
            this.oMinAngle.CheckValue = true;
            this.oMinAngle.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMinAngle.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError (this.oMinAngle, resources.GetString ("oMinAngle.Error"));
            this.oMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMinAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMinAngle, ((int)(resources.GetObject ("oMinAngle.IconPadding"))));
            this.oMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Int;
            this.oMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinAngle.IsValueValid = true;
            this.oMinAngle.MaxLengthInput = ((short)(4));
            this.oMinAngle.Name = "oMinAngle";
            this.oMinAngle.ObjCheckValues = null;
            this.oMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.Tag = "";
            this.oMinAngle.ToInitialize = true;
            this.oMinAngle.Value = "0";
            this.oMinAngle.ValueMajorEqual = 0D;
            this.oMinAngle.ValueMinorEqual = 9999D;
            this.oMinAngle.TextChanged += new System.EventHandler (this.oMinAngle_TextChanged);
            // 
            // oStartFinalAngle
            // 
            resources.ApplyResources (this.oStartFinalAngle, "oStartFinalAngle");
            this.oStartFinalAngle.AsciiOnly = false;
            this.oStartFinalAngle.CheckValue = true;
            this.oStartFinalAngle.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oStartFinalAngle.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oStartFinalAngle, resources.GetString ("oStartFinalAngle.Error"));
            this.oStartFinalAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oStartFinalAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oStartFinalAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oStartFinalAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oStartFinalAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oStartFinalAngle, ((int)(resources.GetObject ("oStartFinalAngle.IconPadding"))));
            this.oStartFinalAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oStartFinalAngle.ValueMajorEqual = 0.01;
            this.oStartFinalAngle.ValueMinorEqual = 99999.99;
            this.oStartFinalAngle.ViewValueNotRounded = true;
            this.oStartFinalAngle.TextChanged += new System.EventHandler (this.oStartFinalAngle_TextChanged);
            // 
            // oAngleCorrectionCoefficient
            // 
            resources.ApplyResources (this.oAngleCorrectionCoefficient, "oAngleCorrectionCoefficient");
            this.oAngleCorrectionCoefficient.AsciiOnly = false;
            this.oAngleCorrectionCoefficient.CheckValue = true;
            this.oAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError (this.oAngleCorrectionCoefficient, resources.GetString ("oAngleCorrectionCoefficient.Error"));
            this.oAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oAngleCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oAngleCorrectionCoefficient, ((int)(resources.GetObject ("oAngleCorrectionCoefficient.IconPadding"))));
            this.oAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Int;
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
            this.oAngleCorrectionCoefficient.TextChanged += new System.EventHandler (this.oAngleCorrectionCoefficient_TextChanged);
            // 
            // oTorqueCorrectionCoefficient
            // 
            resources.ApplyResources (this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oTorqueCorrectionCoefficient, resources.GetString ("oTorqueCorrectionCoefficient.Error"));
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oTorqueCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oTorqueCorrectionCoefficient, ((int)(resources.GetObject ("oTorqueCorrectionCoefficient.IconPadding"))));
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oTorqueCorrectionCoefficient.ValueMajorEqual = 0.1;
            this.oTorqueCorrectionCoefficient.ValueMinorEqual = 999.99;
            this.oTorqueCorrectionCoefficient.ViewValueNotRounded = true;
            this.oTorqueCorrectionCoefficient.TextChanged += new System.EventHandler (this.oTorqueCorrectionCoefficient_TextChanged);
            // 
            // oTargetTorque
            // 
            resources.ApplyResources (this.oTargetTorque, "oTargetTorque");
            this.oTargetTorque.AsciiOnly = false;
            this.oTargetTorque.CheckValue = true;
            this.oTargetTorque.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oTargetTorque.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oTargetTorque, resources.GetString ("oTargetTorque.Error"));
            this.oTargetTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oTargetTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oTargetTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oTargetTorque, ((int)(resources.GetObject ("oTargetTorque.IconPadding"))));
            this.oTargetTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
            this.oTargetTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTargetTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTargetTorque.IsValueValid = true;
            this.oTargetTorque.MaxLengthInput = ((short)(8));
            this.oTargetTorque.Name = "oTargetTorque";
            this.oTargetTorque.ObjCheckValues = null;
            this.oTargetTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetTorque.Tag = "";
            this.oTargetTorque.ToInitialize = true;
            this.oTargetTorque.Value = "1";
            this.oTargetTorque.ValueMajorEqual = 0.01;
            this.oTargetTorque.ValueMinorEqual = 99999.99;
            this.oTargetTorque.ViewValueNotRounded = true;
            this.oTargetTorque.TextChanged += new System.EventHandler (this.oTargetTorque_TextChanged);
            // 
            // oCycleStart
            // 
            resources.ApplyResources (this.oCycleStart, "oCycleStart");
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oCycleStart.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oCycleStart, resources.GetString ("oCycleStart.Error"));
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oCycleStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oCycleStart, ((int)(resources.GetObject ("oCycleStart.IconPadding"))));
            this.oCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oCycleStart.ValueMajorEqual = 0.01;
            this.oCycleStart.ValueMinorEqual = 99999.99;
            this.oCycleStart.ViewValueNotRounded = true;
            this.oCycleStart.TextChanged += new System.EventHandler (this.oCycleStart_TextChanged);
            // 
            // oMinTorque
            // 
            resources.ApplyResources (this.oMinTorque, "oMinTorque");
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMinTorque.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oMinTorque, resources.GetString ("oMinTorque.Error"));
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMinTorque, ((int)(resources.GetObject ("oMinTorque.IconPadding"))));
            this.oMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oMinTorque.ValueMajorEqual = 0.01;
            this.oMinTorque.ValueMinorEqual = 99999.99;
            this.oMinTorque.ViewValueNotRounded = true;
            this.oMinTorque.TextChanged += new System.EventHandler (this.oMinTorque_TextChanged);
            // 
            // oMaxTorque
            // 
            resources.ApplyResources (this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oMaxTorque.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oMaxTorque, resources.GetString ("oMaxTorque.Error"));
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oMaxTorque, ((int)(resources.GetObject ("oMaxTorque.IconPadding"))));
            this.oMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oMaxTorque.ValueMajorEqual = 0.01;
            this.oMaxTorque.ValueMinorEqual = 99999.99;
            this.oMaxTorque.ViewValueNotRounded = true;
            this.oMaxTorque.TextChanged += new System.EventHandler (this.oMaxTorque_TextChanged);
            // 
            // oChangeScrew
            // 
            resources.ApplyResources (this.oChangeScrew, "oChangeScrew");
            this.oChangeScrew.AsciiOnly = false;
            this.oChangeScrew.CheckValue = true;
            this.oChangeScrew.Culture = new System.Globalization.CultureInfo ("it-IT");
            this.oChangeScrew.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError (this.oChangeScrew, resources.GetString ("oChangeScrew.Error"));
            this.oChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Float;
            this.oChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oChangeScrew.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment (this.oChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("oChangeScrew.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.oChangeScrew, ((int)(resources.GetObject ("oChangeScrew.IconPadding"))));
            this.oChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Float;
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
            this.oChangeScrew.ValueMajorEqual = 0.01;
            this.oChangeScrew.ValueMinorEqual = 99999.99;
            this.oChangeScrew.ViewValueNotRounded = true;
            this.oChangeScrew.TextChanged += new System.EventHandler (this.oChangeScrew_TextChanged);
            // 
            // groupBoxPretightening
            // 
            resources.ApplyResources (this.groupBoxPretightening, "groupBoxPretightening");
            this.oErrorProvider.SetError (this.groupBoxPretightening, resources.GetString ("groupBoxPretightening.Error"));
            this.oErrorProvider.SetIconAlignment (this.groupBoxPretightening, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("groupBoxPretightening.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.groupBoxPretightening, ((int)(resources.GetObject ("groupBoxPretightening.IconPadding"))));
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // labelWarningMessage
            // 
            resources.ApplyResources (this.labelWarningMessage, "labelWarningMessage");
            this.labelWarningMessage.BackColor = System.Drawing.Color.Yellow;
            this.oErrorProvider.SetError (this.labelWarningMessage, resources.GetString ("labelWarningMessage.Error"));
            this.oErrorProvider.SetIconAlignment (this.labelWarningMessage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("labelWarningMessage.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this.labelWarningMessage, ((int)(resources.GetObject ("labelWarningMessage.IconPadding"))));
            this.labelWarningMessage.Name = "labelWarningMessage";
            // 
            // $this
            // 
            resources.ApplyResources (this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add (this.labelWarningMessage);
            this.Controls.Add (this.groupBoxPretightening);
            this.Controls.Add (this.groupBoxVibrationStart);
            this.Controls.Add (this.oMinCMKAngle);
            this.Controls.Add (this.oMinCMAngle);
            this.Controls.Add (this.oLabelMinCMKAngle);
            this.Controls.Add (this.oLabelMinCMAngle);
            this.Controls.Add (this.oMinCMK);
            this.Controls.Add (this.oMinCM);
            this.Controls.Add (this.oLabelMinCMK);
            this.Controls.Add (this.oLabelMinCM);
            this.Controls.Add (this.oMaxAngle);
            this.Controls.Add (this.oLabelMaxAngle);
            this.Controls.Add (this.oMinAngle);
            this.Controls.Add (this.oLabelMinAngle);
            this.Controls.Add (this.oStartFinalAngle);
            this.Controls.Add (this.oLabelStartFinalAngle);
            this.Controls.Add (this.oLabelAngleCorrectionCoefficientUM);
            this.Controls.Add (this.oAngleCorrectionCoefficient);
            this.Controls.Add (this.olabelAngleCorrectionCoefficient);
            this.Controls.Add (this.oTorqueCorrectionCoefficient);
            this.Controls.Add (this.oLabelTorqueCoefficient);
            this.Controls.Add (this.oTargetTorque);
            this.Controls.Add (this.oLabelTargetTorque);
            this.Controls.Add (this.oUnitOfMeasure);
            this.Controls.Add (this.oCycleStart);
            this.Controls.Add (this.oMinTorque);
            this.Controls.Add (this.oMaxTorque);
            this.Controls.Add (this.oLabelUnitOfMeasure);
            this.Controls.Add (this.oChangeScrew);
            this.Controls.Add (this.oLabelChangeScrew);
            this.Controls.Add (this.oLabelCycleStart);
            this.Controls.Add (this.oLabelMaxTorque);
            this.Controls.Add (this.oLabelMinTorque);
            this.Controls.Add (this.pictureBoxStrategy);
            this.oErrorProvider.SetError (this, resources.GetString ("$this.Error"));
            this.oErrorProvider.SetIconAlignment (this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject ("$this.IconAlignment"))));
            this.oErrorProvider.SetIconPadding (this, ((int)(resources.GetObject ("$this.IconPadding"))));
            this.Name = "Strategy_TorqueAndAngle";
            this.Load += new System.EventHandler (this.Strategy_TorqueAndAngle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit ();
            this.groupBoxVibrationStart.ResumeLayout (false);
            this.groupBoxVibrationStart.PerformLayout ();
            this.ResumeLayout (false);
            this.PerformLayout ();

        }
    }
}
