namespace STanalyser
{
    partial class Strategy_DragTorque
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // STANDARD CONTROLS
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textMaxAngle;
        private System.Windows.Forms.Label labelMaxAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textMinAngle;
        private System.Windows.Forms.Label labelMinAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textAngleThreshold;
        private System.Windows.Forms.Label labelStartFinalAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textMaxTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textChangeScrew;
        private System.Windows.Forms.Label labelChangeScrew;
        private System.Windows.Forms.Label labelCycleStart;
        private System.Windows.Forms.Label labelMaxTorque;
        private System.Windows.Forms.Label labelMinTorque;
        private System.Windows.Forms.PictureBox pictureBoxStrategy;
        private System.Windows.Forms.Label labelDragTorque;

        // VIBRATION START CONTROLS
        private System.Windows.Forms.GroupBox groupBoxVibrationStart;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.RadioButton radioButtonValue;
        private System.Windows.Forms.RadioButton radioButtonPercentage;
        private System.Windows.Forms.Label labelPercentage;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textVibrationStartValue;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textVibrationStart;
        
        // GENERAL FLAGS CONTROLS
        private System.Windows.Forms.ComboBox comboBoxDragTorqueOption;
        private System.Windows.Forms.Label labelDragTorqueOption;

        // END OF GENERAL FLAGS CONTROLS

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_DragTorque));
            this.textMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelMaxAngle = new System.Windows.Forms.Label();
            this.textMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelMinAngle = new System.Windows.Forms.Label();
            this.textAngleThreshold = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelStartFinalAngle = new System.Windows.Forms.Label();
            this.textCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textChangeScrew = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelChangeScrew = new System.Windows.Forms.Label();
            this.labelCycleStart = new System.Windows.Forms.Label();
            this.labelMaxTorque = new System.Windows.Forms.Label();
            this.labelMinTorque = new System.Windows.Forms.Label();
            this.labelDragTorque = new System.Windows.Forms.Label();
            this.groupBoxVibrationStart = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.radioButtonValue = new System.Windows.Forms.RadioButton();
            this.radioButtonPercentage = new System.Windows.Forms.RadioButton();
            this.labelPercentage = new System.Windows.Forms.Label();
            this.textVibrationStartValue = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.textVibrationStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.comboBoxDragTorqueOption = new System.Windows.Forms.ComboBox();
            this.labelDragTorqueOption = new System.Windows.Forms.Label();
            this.comboUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.labelUnitOfMeasure = new System.Windows.Forms.Label();
            this.labelAngleCorrectionCoefficientUM = new System.Windows.Forms.Label();
            this.textAngleCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelAngleCorrectionCoefficient = new System.Windows.Forms.Label();
            this.textTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelTorqueCoefficient = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.groupBoxPretightening = new System.Windows.Forms.GroupBox();
            this.groupBoxVibrationStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxAngle
            // 
            resources.ApplyResources(this.textMaxAngle, "textMaxAngle");
            this.textMaxAngle.AsciiOnly = false;
            this.textMaxAngle.CheckValue = true;
            this.textMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textMaxAngle.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textMaxAngle, resources.GetString("textMaxAngle.Error"));
            this.textMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textMaxAngle.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textMaxAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textMaxAngle, ((int)(resources.GetObject("textMaxAngle.IconPadding"))));
            this.textMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numbers;
            this.textMaxAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textMaxAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textMaxAngle.IsValueValid = true;
            this.textMaxAngle.MaxLengthInput = ((short)(4));
            this.textMaxAngle.Name = "textMaxAngle";
            this.textMaxAngle.ObjCheckValues = null;
            this.textMaxAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textMaxAngle.Tag = "1";
            this.textMaxAngle.ToInitialize = true;
            this.textMaxAngle.Value = "1";
            this.textMaxAngle.ValueMajorEqual = 0D;
            this.textMaxAngle.ValueMinorEqual = 9999D;
            this.textMaxAngle.TextChanged += new System.EventHandler(this.textMaxAngle_TextChanged);
            // 
            // labelMaxAngle
            // 
            resources.ApplyResources(this.labelMaxAngle, "labelMaxAngle");
            this.errorProvider.SetError(this.labelMaxAngle, resources.GetString("labelMaxAngle.Error"));
            this.errorProvider.SetIconAlignment(this.labelMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMaxAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelMaxAngle, ((int)(resources.GetObject("labelMaxAngle.IconPadding"))));
            this.labelMaxAngle.Name = "labelMaxAngle";
            // 
            // textMinAngle
            // 
            resources.ApplyResources(this.textMinAngle, "textMinAngle");
            this.textMinAngle.AsciiOnly = false;
            this.textMinAngle.CheckValue = true;
            this.textMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textMinAngle.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textMinAngle, resources.GetString("textMinAngle.Error"));
            this.textMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textMinAngle.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textMinAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textMinAngle, ((int)(resources.GetObject("textMinAngle.IconPadding"))));
            this.textMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numbers;
            this.textMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textMinAngle.IsValueValid = true;
            this.textMinAngle.MaxLengthInput = ((short)(4));
            this.textMinAngle.Name = "textMinAngle";
            this.textMinAngle.ObjCheckValues = null;
            this.textMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textMinAngle.Tag = "";
            this.textMinAngle.ToInitialize = true;
            this.textMinAngle.Value = "0";
            this.textMinAngle.ValueMajorEqual = 0D;
            this.textMinAngle.ValueMinorEqual = 9999D;
            this.textMinAngle.TextChanged += new System.EventHandler(this.textMinAngle_TextChanged);
            // 
            // labelMinAngle
            // 
            resources.ApplyResources(this.labelMinAngle, "labelMinAngle");
            this.errorProvider.SetError(this.labelMinAngle, resources.GetString("labelMinAngle.Error"));
            this.errorProvider.SetIconAlignment(this.labelMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMinAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelMinAngle, ((int)(resources.GetObject("labelMinAngle.IconPadding"))));
            this.labelMinAngle.Name = "labelMinAngle";
            // 
            // textAngleThreshold
            // 
            resources.ApplyResources(this.textAngleThreshold, "textAngleThreshold");
            this.textAngleThreshold.AsciiOnly = false;
            this.textAngleThreshold.CheckValue = true;
            this.textAngleThreshold.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textAngleThreshold.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textAngleThreshold, resources.GetString("textAngleThreshold.Error"));
            this.textAngleThreshold.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textAngleThreshold.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleThreshold.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textAngleThreshold, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textAngleThreshold.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textAngleThreshold, ((int)(resources.GetObject("textAngleThreshold.IconPadding"))));
            this.textAngleThreshold.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.NumbersAndSep;
            this.textAngleThreshold.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textAngleThreshold.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textAngleThreshold.IsValueValid = true;
            this.textAngleThreshold.MaxLengthInput = ((short)(8));
            this.textAngleThreshold.Name = "textAngleThreshold";
            this.textAngleThreshold.ObjCheckValues = null;
            this.textAngleThreshold.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleThreshold.Tag = "";
            this.textAngleThreshold.ToInitialize = true;
            this.textAngleThreshold.Value = "1";
            this.textAngleThreshold.ValueMajorEqual = 0.01D;
            this.textAngleThreshold.ValueMinorEqual = 99999.99D;
            this.textAngleThreshold.ViewValueNotRounded = true;
            this.textAngleThreshold.TextChanged += new System.EventHandler(this.textAngleThreshold_TextChanged);
            // 
            // labelStartFinalAngle
            // 
            resources.ApplyResources(this.labelStartFinalAngle, "labelStartFinalAngle");
            this.errorProvider.SetError(this.labelStartFinalAngle, resources.GetString("labelStartFinalAngle.Error"));
            this.errorProvider.SetIconAlignment(this.labelStartFinalAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelStartFinalAngle.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelStartFinalAngle, ((int)(resources.GetObject("labelStartFinalAngle.IconPadding"))));
            this.labelStartFinalAngle.Name = "labelStartFinalAngle";
            // 
            // textCycleStart
            // 
            resources.ApplyResources(this.textCycleStart, "textCycleStart");
            this.textCycleStart.AsciiOnly = false;
            this.textCycleStart.CheckValue = true;
            this.textCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textCycleStart.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textCycleStart, resources.GetString("textCycleStart.Error"));
            this.textCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textCycleStart.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textCycleStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textCycleStart, ((int)(resources.GetObject("textCycleStart.IconPadding"))));
            this.textCycleStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.NumbersAndSep;
            this.textCycleStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textCycleStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textCycleStart.IsValueValid = true;
            this.textCycleStart.MaxLengthInput = ((short)(8));
            this.textCycleStart.Name = "textCycleStart";
            this.textCycleStart.ObjCheckValues = null;
            this.textCycleStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textCycleStart.Tag = "";
            this.textCycleStart.ToInitialize = true;
            this.textCycleStart.Value = "1";
            this.textCycleStart.ValueMajorEqual = 0.01D;
            this.textCycleStart.ValueMinorEqual = 99999.99D;
            this.textCycleStart.ViewValueNotRounded = true;
            this.textCycleStart.TextChanged += new System.EventHandler(this.textCycleStart_TextChanged);
            // 
            // textMinTorque
            // 
            resources.ApplyResources(this.textMinTorque, "textMinTorque");
            this.textMinTorque.AsciiOnly = false;
            this.textMinTorque.CheckValue = true;
            this.textMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textMinTorque.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textMinTorque, resources.GetString("textMinTorque.Error"));
            this.textMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textMinTorque.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textMinTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textMinTorque, ((int)(resources.GetObject("textMinTorque.IconPadding"))));
            this.textMinTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.NumbersAndSep;
            this.textMinTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textMinTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textMinTorque.IsValueValid = true;
            this.textMinTorque.MaxLengthInput = ((short)(8));
            this.textMinTorque.Name = "textMinTorque";
            this.textMinTorque.ObjCheckValues = null;
            this.textMinTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textMinTorque.Tag = "";
            this.textMinTorque.ToInitialize = true;
            this.textMinTorque.Value = "1";
            this.textMinTorque.ValueMajorEqual = 0.01D;
            this.textMinTorque.ValueMinorEqual = 99999.99D;
            this.textMinTorque.ViewValueNotRounded = true;
            this.textMinTorque.TextChanged += new System.EventHandler(this.textMinTorque_TextChanged);
            // 
            // textMaxTorque
            // 
            resources.ApplyResources(this.textMaxTorque, "textMaxTorque");
            this.textMaxTorque.AsciiOnly = false;
            this.textMaxTorque.CheckValue = true;
            this.textMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textMaxTorque.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textMaxTorque, resources.GetString("textMaxTorque.Error"));
            this.textMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textMaxTorque.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textMaxTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textMaxTorque, ((int)(resources.GetObject("textMaxTorque.IconPadding"))));
            this.textMaxTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.NumbersAndSep;
            this.textMaxTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textMaxTorque.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textMaxTorque.IsValueValid = true;
            this.textMaxTorque.MaxLengthInput = ((short)(8));
            this.textMaxTorque.Name = "textMaxTorque";
            this.textMaxTorque.ObjCheckValues = null;
            this.textMaxTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textMaxTorque.Tag = "";
            this.textMaxTorque.ToInitialize = true;
            this.textMaxTorque.Value = "1";
            this.textMaxTorque.ValueMajorEqual = 0.01D;
            this.textMaxTorque.ValueMinorEqual = 99999.99D;
            this.textMaxTorque.ViewValueNotRounded = true;
            this.textMaxTorque.TextChanged += new System.EventHandler(this.textMaxTorque_TextChanged);
            // 
            // textChangeScrew
            // 
            resources.ApplyResources(this.textChangeScrew, "textChangeScrew");
            this.textChangeScrew.AsciiOnly = false;
            this.textChangeScrew.CheckValue = true;
            this.textChangeScrew.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textChangeScrew.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textChangeScrew, resources.GetString("textChangeScrew.Error"));
            this.textChangeScrew.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textChangeScrew.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textChangeScrew.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textChangeScrew.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textChangeScrew, ((int)(resources.GetObject("textChangeScrew.IconPadding"))));
            this.textChangeScrew.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.NumbersAndSep;
            this.textChangeScrew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textChangeScrew.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textChangeScrew.IsValueValid = true;
            this.textChangeScrew.MaxLengthInput = ((short)(8));
            this.textChangeScrew.Name = "textChangeScrew";
            this.textChangeScrew.ObjCheckValues = null;
            this.textChangeScrew.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textChangeScrew.Tag = "";
            this.textChangeScrew.ToInitialize = true;
            this.textChangeScrew.Value = "1";
            this.textChangeScrew.ValueMajorEqual = 0.01D;
            this.textChangeScrew.ValueMinorEqual = 99999.99D;
            this.textChangeScrew.ViewValueNotRounded = true;
            this.textChangeScrew.TextChanged += new System.EventHandler(this.textChangeScrew_TextChanged);
            // 
            // labelChangeScrew
            // 
            resources.ApplyResources(this.labelChangeScrew, "labelChangeScrew");
            this.labelChangeScrew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelChangeScrew, resources.GetString("labelChangeScrew.Error"));
            this.errorProvider.SetIconAlignment(this.labelChangeScrew, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelChangeScrew.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelChangeScrew, ((int)(resources.GetObject("labelChangeScrew.IconPadding"))));
            this.labelChangeScrew.Name = "labelChangeScrew";
            // 
            // labelCycleStart
            // 
            resources.ApplyResources(this.labelCycleStart, "labelCycleStart");
            this.labelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelCycleStart, resources.GetString("labelCycleStart.Error"));
            this.errorProvider.SetIconAlignment(this.labelCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCycleStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelCycleStart, ((int)(resources.GetObject("labelCycleStart.IconPadding"))));
            this.labelCycleStart.Name = "labelCycleStart";
            // 
            // labelMaxTorque
            // 
            resources.ApplyResources(this.labelMaxTorque, "labelMaxTorque");
            this.labelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelMaxTorque, resources.GetString("labelMaxTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMaxTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelMaxTorque, ((int)(resources.GetObject("labelMaxTorque.IconPadding"))));
            this.labelMaxTorque.Name = "labelMaxTorque";
            // 
            // labelMinTorque
            // 
            resources.ApplyResources(this.labelMinTorque, "labelMinTorque");
            this.labelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelMinTorque, resources.GetString("labelMinTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMinTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelMinTorque, ((int)(resources.GetObject("labelMinTorque.IconPadding"))));
            this.labelMinTorque.Name = "labelMinTorque";
            // 
            // labelDragTorque
            // 
            resources.ApplyResources(this.labelDragTorque, "labelDragTorque");
            this.labelDragTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.labelDragTorque, resources.GetString("labelDragTorque.Error"));
            this.errorProvider.SetIconAlignment(this.labelDragTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDragTorque.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelDragTorque, ((int)(resources.GetObject("labelDragTorque.IconPadding"))));
            this.labelDragTorque.Name = "labelDragTorque";
            // 
            // groupBoxVibrationStart
            // 
            resources.ApplyResources(this.groupBoxVibrationStart, "groupBoxVibrationStart");
            this.groupBoxVibrationStart.Controls.Add(this.labelValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonValue);
            this.groupBoxVibrationStart.Controls.Add(this.radioButtonPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.labelPercentage);
            this.groupBoxVibrationStart.Controls.Add(this.textVibrationStartValue);
            this.groupBoxVibrationStart.Controls.Add(this.textVibrationStart);
            this.errorProvider.SetError(this.groupBoxVibrationStart, resources.GetString("groupBoxVibrationStart.Error"));
            this.errorProvider.SetIconAlignment(this.groupBoxVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxVibrationStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.groupBoxVibrationStart, ((int)(resources.GetObject("groupBoxVibrationStart.IconPadding"))));
            this.groupBoxVibrationStart.Name = "groupBoxVibrationStart";
            this.groupBoxVibrationStart.TabStop = false;
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.errorProvider.SetError(this.labelValue, resources.GetString("labelValue.Error"));
            this.errorProvider.SetIconAlignment(this.labelValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelValue.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelValue, ((int)(resources.GetObject("labelValue.IconPadding"))));
            this.labelValue.Name = "labelValue";
            // 
            // radioButtonValue
            // 
            resources.ApplyResources(this.radioButtonValue, "radioButtonValue");
            this.errorProvider.SetError(this.radioButtonValue, resources.GetString("radioButtonValue.Error"));
            this.errorProvider.SetIconAlignment(this.radioButtonValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonValue.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.radioButtonValue, ((int)(resources.GetObject("radioButtonValue.IconPadding"))));
            this.radioButtonValue.Name = "radioButtonValue";
            this.radioButtonValue.UseVisualStyleBackColor = true;
            this.radioButtonValue.CheckedChanged += new System.EventHandler(this.radioButtonValue_CheckedChanged);
            // 
            // radioButtonPercentage
            // 
            resources.ApplyResources(this.radioButtonPercentage, "radioButtonPercentage");
            this.radioButtonPercentage.Checked = true;
            this.errorProvider.SetError(this.radioButtonPercentage, resources.GetString("radioButtonPercentage.Error"));
            this.errorProvider.SetIconAlignment(this.radioButtonPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonPercentage.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.radioButtonPercentage, ((int)(resources.GetObject("radioButtonPercentage.IconPadding"))));
            this.radioButtonPercentage.Name = "radioButtonPercentage";
            this.radioButtonPercentage.TabStop = true;
            this.radioButtonPercentage.UseVisualStyleBackColor = true;
            this.radioButtonPercentage.CheckedChanged += new System.EventHandler(this.radioButtonPercentage_CheckedChanged);
            // 
            // labelPercentage
            // 
            resources.ApplyResources(this.labelPercentage, "labelPercentage");
            this.errorProvider.SetError(this.labelPercentage, resources.GetString("labelPercentage.Error"));
            this.errorProvider.SetIconAlignment(this.labelPercentage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPercentage.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelPercentage, ((int)(resources.GetObject("labelPercentage.IconPadding"))));
            this.labelPercentage.Name = "labelPercentage";
            // 
            // textVibrationStartValue
            // 
            resources.ApplyResources(this.textVibrationStartValue, "textVibrationStartValue");
            this.textVibrationStartValue.AsciiOnly = false;
            this.textVibrationStartValue.CheckValue = true;
            this.textVibrationStartValue.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textVibrationStartValue.DecimalPlaces = ((short)(1));
            this.errorProvider.SetError(this.textVibrationStartValue, resources.GetString("textVibrationStartValue.Error"));
            this.textVibrationStartValue.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textVibrationStartValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textVibrationStartValue.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textVibrationStartValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textVibrationStartValue.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textVibrationStartValue, ((int)(resources.GetObject("textVibrationStartValue.IconPadding"))));
            this.textVibrationStartValue.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.NumbersAndSep;
            this.textVibrationStartValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textVibrationStartValue.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textVibrationStartValue.IsValueValid = true;
            this.textVibrationStartValue.MaxLengthInput = ((short)(8));
            this.textVibrationStartValue.Name = "textVibrationStartValue";
            this.textVibrationStartValue.ObjCheckValues = null;
            this.textVibrationStartValue.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textVibrationStartValue.Tag = "0";
            this.textVibrationStartValue.ToInitialize = true;
            this.textVibrationStartValue.Value = "0";
            this.textVibrationStartValue.ValueMajorEqual = 0D;
            this.textVibrationStartValue.ValueMinorEqual = 9999.9D;
            this.textVibrationStartValue.ViewValueNotRounded = true;
            this.textVibrationStartValue.TextChanged += new System.EventHandler(this.textVibrationStartValue_TextChanged);
            // 
            // textVibrationStart
            // 
            resources.ApplyResources(this.textVibrationStart, "textVibrationStart");
            this.textVibrationStart.AsciiOnly = false;
            this.textVibrationStart.BackColor = System.Drawing.Color.White;
            this.textVibrationStart.CheckValue = true;
            this.textVibrationStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textVibrationStart.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textVibrationStart, resources.GetString("textVibrationStart.Error"));
            this.textVibrationStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textVibrationStart.ForeColor = System.Drawing.Color.Black;
            this.textVibrationStart.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textVibrationStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textVibrationStart.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textVibrationStart, ((int)(resources.GetObject("textVibrationStart.IconPadding"))));
            this.textVibrationStart.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numbers;
            this.textVibrationStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textVibrationStart.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textVibrationStart.IsValueValid = true;
            this.textVibrationStart.MaxLengthInput = ((short)(3));
            this.textVibrationStart.Name = "textVibrationStart";
            this.textVibrationStart.ObjCheckValues = null;
            this.textVibrationStart.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textVibrationStart.Tag = "95";
            this.textVibrationStart.ToInitialize = true;
            this.textVibrationStart.Value = "95";
            this.textVibrationStart.ValueMajorEqual = 1D;
            this.textVibrationStart.ValueMinorEqual = 100D;
            this.textVibrationStart.ViewValueNotRounded = true;
            this.textVibrationStart.TextChanged += new System.EventHandler(this.textVibrationStart_TextChanged);
            // 
            // comboBoxDragTorqueOption
            // 
            resources.ApplyResources(this.comboBoxDragTorqueOption, "comboBoxDragTorqueOption");
            this.comboBoxDragTorqueOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDragTorqueOption.DropDownWidth = 120;
            this.errorProvider.SetError(this.comboBoxDragTorqueOption, resources.GetString("comboBoxDragTorqueOption.Error"));
            this.comboBoxDragTorqueOption.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.comboBoxDragTorqueOption, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxDragTorqueOption.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.comboBoxDragTorqueOption, ((int)(resources.GetObject("comboBoxDragTorqueOption.IconPadding"))));
            this.comboBoxDragTorqueOption.Items.AddRange(new object[] {
            resources.GetString("comboBoxDragTorqueOption.Items"),
            resources.GetString("comboBoxDragTorqueOption.Items1"),
            resources.GetString("comboBoxDragTorqueOption.Items2")});
            this.comboBoxDragTorqueOption.Name = "comboBoxDragTorqueOption";
            this.comboBoxDragTorqueOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxDragTorqueOption_SelectedIndexChanged);
            // 
            // labelDragTorqueOption
            // 
            resources.ApplyResources(this.labelDragTorqueOption, "labelDragTorqueOption");
            this.labelDragTorqueOption.BackColor = System.Drawing.SystemColors.Control;
            this.errorProvider.SetError(this.labelDragTorqueOption, resources.GetString("labelDragTorqueOption.Error"));
            this.errorProvider.SetIconAlignment(this.labelDragTorqueOption, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDragTorqueOption.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelDragTorqueOption, ((int)(resources.GetObject("labelDragTorqueOption.IconPadding"))));
            this.labelDragTorqueOption.Name = "labelDragTorqueOption";
            // 
            // comboUnitOfMeasure
            // 
            resources.ApplyResources(this.comboUnitOfMeasure, "comboUnitOfMeasure");
            this.comboUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider.SetError(this.comboUnitOfMeasure, resources.GetString("comboUnitOfMeasure.Error"));
            this.comboUnitOfMeasure.FormattingEnabled = true;
            this.errorProvider.SetIconAlignment(this.comboUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboUnitOfMeasure.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.comboUnitOfMeasure, ((int)(resources.GetObject("comboUnitOfMeasure.IconPadding"))));
            this.comboUnitOfMeasure.Name = "comboUnitOfMeasure";
            this.comboUnitOfMeasure.SelectedIndexChanged += new System.EventHandler(this.comboUnitOfMeasure_SelectedIndexChanged);
            // 
            // labelUnitOfMeasure
            // 
            resources.ApplyResources(this.labelUnitOfMeasure, "labelUnitOfMeasure");
            this.labelUnitOfMeasure.BackColor = System.Drawing.SystemColors.Control;
            this.errorProvider.SetError(this.labelUnitOfMeasure, resources.GetString("labelUnitOfMeasure.Error"));
            this.errorProvider.SetIconAlignment(this.labelUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelUnitOfMeasure.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelUnitOfMeasure, ((int)(resources.GetObject("labelUnitOfMeasure.IconPadding"))));
            this.labelUnitOfMeasure.Name = "labelUnitOfMeasure";
            // 
            // labelAngleCorrectionCoefficientUM
            // 
            resources.ApplyResources(this.labelAngleCorrectionCoefficientUM, "labelAngleCorrectionCoefficientUM");
            this.errorProvider.SetError(this.labelAngleCorrectionCoefficientUM, resources.GetString("labelAngleCorrectionCoefficientUM.Error"));
            this.errorProvider.SetIconAlignment(this.labelAngleCorrectionCoefficientUM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAngleCorrectionCoefficientUM.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelAngleCorrectionCoefficientUM, ((int)(resources.GetObject("labelAngleCorrectionCoefficientUM.IconPadding"))));
            this.labelAngleCorrectionCoefficientUM.Name = "labelAngleCorrectionCoefficientUM";
            // 
            // textAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.textAngleCorrectionCoefficient, "textAngleCorrectionCoefficient");
            this.textAngleCorrectionCoefficient.AsciiOnly = false;
            this.textAngleCorrectionCoefficient.CheckValue = true;
            this.textAngleCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textAngleCorrectionCoefficient.DecimalPlaces = ((short)(0));
            this.errorProvider.SetError(this.textAngleCorrectionCoefficient, resources.GetString("textAngleCorrectionCoefficient.Error"));
            this.textAngleCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textAngleCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleCorrectionCoefficient.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textAngleCorrectionCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textAngleCorrectionCoefficient, ((int)(resources.GetObject("textAngleCorrectionCoefficient.IconPadding"))));
            this.textAngleCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numbers;
            this.textAngleCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textAngleCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textAngleCorrectionCoefficient.IsValueValid = true;
            this.textAngleCorrectionCoefficient.MaxLengthInput = ((short)(4));
            this.textAngleCorrectionCoefficient.Name = "textAngleCorrectionCoefficient";
            this.textAngleCorrectionCoefficient.ObjCheckValues = null;
            this.textAngleCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textAngleCorrectionCoefficient.Tag = "";
            this.textAngleCorrectionCoefficient.ToInitialize = true;
            this.textAngleCorrectionCoefficient.Value = "0";
            this.textAngleCorrectionCoefficient.ValueMajorEqual = 0D;
            this.textAngleCorrectionCoefficient.ValueMinorEqual = 9999D;
            this.textAngleCorrectionCoefficient.TextChanged += new System.EventHandler(this.textAngleCorrectionCoefficient_TextChanged);
            // 
            // labelAngleCorrectionCoefficient
            // 
            resources.ApplyResources(this.labelAngleCorrectionCoefficient, "labelAngleCorrectionCoefficient");
            this.errorProvider.SetError(this.labelAngleCorrectionCoefficient, resources.GetString("labelAngleCorrectionCoefficient.Error"));
            this.errorProvider.SetIconAlignment(this.labelAngleCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAngleCorrectionCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelAngleCorrectionCoefficient, ((int)(resources.GetObject("labelAngleCorrectionCoefficient.IconPadding"))));
            this.labelAngleCorrectionCoefficient.Name = "labelAngleCorrectionCoefficient";
            // 
            // textTorqueCorrectionCoefficient
            // 
            resources.ApplyResources(this.textTorqueCorrectionCoefficient, "textTorqueCorrectionCoefficient");
            this.textTorqueCorrectionCoefficient.AsciiOnly = false;
            this.textTorqueCorrectionCoefficient.CheckValue = true;
            this.textTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textTorqueCorrectionCoefficient.DecimalPlaces = ((short)(2));
            this.errorProvider.SetError(this.textTorqueCorrectionCoefficient, resources.GetString("textTorqueCorrectionCoefficient.Error"));
            this.textTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.RangeVariable;
            this.textTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.errorProvider.SetIconAlignment(this.textTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textTorqueCorrectionCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.textTorqueCorrectionCoefficient, ((int)(resources.GetObject("textTorqueCorrectionCoefficient.IconPadding"))));
            this.textTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.NumbersAndSep;
            this.textTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textTorqueCorrectionCoefficient.IsValueValid = true;
            this.textTorqueCorrectionCoefficient.MaxLengthInput = ((short)(6));
            this.textTorqueCorrectionCoefficient.Name = "textTorqueCorrectionCoefficient";
            this.textTorqueCorrectionCoefficient.ObjCheckValues = null;
            this.textTorqueCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textTorqueCorrectionCoefficient.Tag = "";
            this.textTorqueCorrectionCoefficient.ToInitialize = true;
            this.textTorqueCorrectionCoefficient.Value = "1";
            this.textTorqueCorrectionCoefficient.ValueMajorEqual = 0.1D;
            this.textTorqueCorrectionCoefficient.ValueMinorEqual = 999.99D;
            this.textTorqueCorrectionCoefficient.ViewValueNotRounded = true;
            this.textTorqueCorrectionCoefficient.TextChanged += new System.EventHandler(this.textTorqueCorrectionCoefficient_TextChanged);
            // 
            // labelTorqueCoefficient
            // 
            resources.ApplyResources(this.labelTorqueCoefficient, "labelTorqueCoefficient");
            this.errorProvider.SetError(this.labelTorqueCoefficient, resources.GetString("labelTorqueCoefficient.Error"));
            this.errorProvider.SetIconAlignment(this.labelTorqueCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelTorqueCoefficient.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.labelTorqueCoefficient, ((int)(resources.GetObject("labelTorqueCoefficient.IconPadding"))));
            this.labelTorqueCoefficient.Name = "labelTorqueCoefficient";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 400;
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.errorProvider, "errorProvider");
            // 
            // pictureBoxStrategy
            // 
            resources.ApplyResources(this.pictureBoxStrategy, "pictureBoxStrategy");
            this.pictureBoxStrategy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.errorProvider.SetError(this.pictureBoxStrategy, resources.GetString("pictureBoxStrategy.Error"));
            this.errorProvider.SetIconAlignment(this.pictureBoxStrategy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxStrategy.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.pictureBoxStrategy, ((int)(resources.GetObject("pictureBoxStrategy.IconPadding"))));
            this.pictureBoxStrategy.Name = "pictureBoxStrategy";
            this.pictureBoxStrategy.TabStop = false;
            // 
            // groupBoxPretightening
            // 
            resources.ApplyResources(this.groupBoxPretightening, "groupBoxPretightening");
            this.errorProvider.SetError(this.groupBoxPretightening, resources.GetString("groupBoxPretightening.Error"));
            this.errorProvider.SetIconAlignment(this.groupBoxPretightening, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxPretightening.IconAlignment"))));
            this.errorProvider.SetIconPadding(this.groupBoxPretightening, ((int)(resources.GetObject("groupBoxPretightening.IconPadding"))));
            this.groupBoxPretightening.Name = "groupBoxPretightening";
            this.groupBoxPretightening.TabStop = false;
            // 
            // Strategy_DragTorque
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPretightening);
            this.Controls.Add(this.groupBoxVibrationStart);
            this.Controls.Add(this.comboBoxDragTorqueOption);
            this.Controls.Add(this.labelDragTorqueOption);
            this.Controls.Add(this.comboUnitOfMeasure);
            this.Controls.Add(this.labelUnitOfMeasure);
            this.Controls.Add(this.labelAngleCorrectionCoefficientUM);
            this.Controls.Add(this.textAngleCorrectionCoefficient);
            this.Controls.Add(this.labelAngleCorrectionCoefficient);
            this.Controls.Add(this.textTorqueCorrectionCoefficient);
            this.Controls.Add(this.labelTorqueCoefficient);
            this.Controls.Add(this.labelDragTorque);
            this.Controls.Add(this.textMaxAngle);
            this.Controls.Add(this.labelMaxAngle);
            this.Controls.Add(this.textMinAngle);
            this.Controls.Add(this.labelMinAngle);
            this.Controls.Add(this.textAngleThreshold);
            this.Controls.Add(this.labelStartFinalAngle);
            this.Controls.Add(this.textCycleStart);
            this.Controls.Add(this.textMinTorque);
            this.Controls.Add(this.textMaxTorque);
            this.Controls.Add(this.textChangeScrew);
            this.Controls.Add(this.labelChangeScrew);
            this.Controls.Add(this.labelCycleStart);
            this.Controls.Add(this.labelMaxTorque);
            this.Controls.Add(this.labelMinTorque);
            this.Controls.Add(this.pictureBoxStrategy);
            this.errorProvider.SetError(this, resources.GetString("$this.Error"));
            this.errorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.errorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "Strategy_DragTorque";
            this.Load += new System.EventHandler(this.Strategy_DragTorque_Load);
            this.groupBoxVibrationStart.ResumeLayout(false);
            this.groupBoxVibrationStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // UNIT OF MEASURE CONTROLS
        private System.Windows.Forms.ComboBox comboUnitOfMeasure;
        private System.Windows.Forms.Label labelUnitOfMeasure;

        private System.Windows.Forms.Label labelAngleCorrectionCoefficientUM;

        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textAngleCorrectionCoefficient;
        private System.Windows.Forms.Label labelAngleCorrectionCoefficient;

        // TORQUE CORRECTION COEFFICIENT CONTROLS
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label labelTorqueCoefficient;

        // OTHER STANDARD CONTROLS
        private System.Windows.Forms.ErrorProvider errorProvider;

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPretightening;
    }
}
