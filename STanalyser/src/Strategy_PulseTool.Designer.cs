using System.Windows.Forms;

namespace STanalyser
{
    public partial class Strategy_PulseTool : UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(STanalyser.Strategy_PulseTool));
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            this.oLabelMinTorque = new System.Windows.Forms.Label();
            this.oLabelMaxTorque = new System.Windows.Forms.Label();
            this.oLabelCycleStart = new System.Windows.Forms.Label();
            this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
            this.oIIThr = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelIIThr = new System.Windows.Forms.Label();
            this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMK = new System.Windows.Forms.Label();
            this.oLabelMinCM = new System.Windows.Forms.Label();
            this.oTorqueCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTorqueCoefficient = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oTorqueCorrectionCoefficient = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTorqueCorrectionCoefficient = new System.Windows.Forms.Label();
            this.oTargetTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTargetTorque = new System.Windows.Forms.Label();
            this.checkBoxUseFirstPeak = new System.Windows.Forms.CheckBox();
            this.textFirstPeakPercDesc = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelFirstPeakPercDesc = new System.Windows.Forms.Label();
            this.textFirstPeakPerc = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelFirstPeakPerc = new System.Windows.Forms.Label();
            this.comboBoxClassType = new System.Windows.Forms.ComboBox();
            this.labelClassType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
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
            // oMinTorque
            // 
            resources.ApplyResources(this.oMinTorque, "oMinTorque");
            this.oMinTorque.AsciiOnly = false;
            this.oMinTorque.CheckValue = true;
            this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinTorque.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oMinTorque, resources.GetString("oMinTorque.Error"));
            this.oMinTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oMinTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinTorque, ((int)(resources.GetObject("oMinTorque.IconPadding"))));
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
            resources.ApplyResources(this.oMaxTorque, "oMaxTorque");
            this.oMaxTorque.AsciiOnly = false;
            this.oMaxTorque.CheckValue = true;
            this.oMaxTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxTorque.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oMaxTorque, resources.GetString("oMaxTorque.Error"));
            this.oMaxTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oMaxTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMaxTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMaxTorque, ((int)(resources.GetObject("oMaxTorque.IconPadding"))));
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
            resources.ApplyResources(this.oCycleStart, "oCycleStart");
            this.oCycleStart.AsciiOnly = false;
            this.oCycleStart.CheckValue = true;
            this.oCycleStart.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oCycleStart.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oCycleStart, resources.GetString("oCycleStart.Error"));
            this.oCycleStart.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oCycleStart.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oCycleStart.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oCycleStart, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oCycleStart.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oCycleStart, ((int)(resources.GetObject("oCycleStart.IconPadding"))));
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
            // oLabelUnitOfMeasure
            // 
            resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
            this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oErrorProvider.SetError(this.oLabelUnitOfMeasure, resources.GetString("oLabelUnitOfMeasure.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelUnitOfMeasure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelUnitOfMeasure.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelUnitOfMeasure, ((int)(resources.GetObject("oLabelUnitOfMeasure.IconPadding"))));
            this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
            // 
            // oIIThr
            // 
            resources.ApplyResources(this.oIIThr, "oIIThr");
            this.oIIThr.AsciiOnly = false;
            this.oIIThr.CheckValue = true;
            this.oIIThr.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oIIThr.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError(this.oIIThr, resources.GetString("oIIThr.Error"));
            this.oIIThr.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oIIThr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oIIThr.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oIIThr, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oIIThr.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oIIThr, ((int)(resources.GetObject("oIIThr.IconPadding"))));
            this.oIIThr.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric;
            this.oIIThr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oIIThr.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oIIThr.IsValueValid = true;
            this.oIIThr.MaxLengthInput = ((short)(2));
            this.oIIThr.Name = "oIIThr";
            this.oIIThr.ObjCheckValues = null;
            this.oIIThr.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oIIThr.Tag = "";
            this.oIIThr.ToInitialize = true;
            this.oIIThr.Value = "80";
            this.oIIThr.ValueMajorEqual = 1D;
            this.oIIThr.ValueMinorEqual = 99D;
            this.oIIThr.TextChanged += new System.EventHandler(this.oIIThr_TextChanged);
            // 
            // oLabelIIThr
            // 
            resources.ApplyResources(this.oLabelIIThr, "oLabelIIThr");
            this.oErrorProvider.SetError(this.oLabelIIThr, resources.GetString("oLabelIIThr.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelIIThr, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelIIThr.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelIIThr, ((int)(resources.GetObject("oLabelIIThr.IconPadding"))));
            this.oLabelIIThr.Name = "oLabelIIThr";
            // 
            // oMinCMK
            // 
            resources.ApplyResources(this.oMinCMK, "oMinCMK");
            this.oMinCMK.AsciiOnly = false;
            this.oMinCMK.CheckValue = true;
            this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMK.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oMinCMK, resources.GetString("oMinCMK.Error"));
            this.oMinCMK.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oMinCMK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMK.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCMK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMK.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCMK, ((int)(resources.GetObject("oMinCMK.IconPadding"))));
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
            resources.ApplyResources(this.oMinCM, "oMinCM");
            this.oMinCM.AsciiOnly = false;
            this.oMinCM.CheckValue = true;
            this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCM.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oMinCM, resources.GetString("oMinCM.Error"));
            this.oMinCM.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oMinCM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCM.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCM.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCM, ((int)(resources.GetObject("oMinCM.IconPadding"))));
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
            // oTorqueCoefficient
            // 
            resources.ApplyResources(this.oTorqueCoefficient, "oTorqueCoefficient");
            this.oTorqueCoefficient.AsciiOnly = false;
            this.oTorqueCoefficient.CheckValue = true;
            this.oTorqueCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCoefficient.DecimalPlaces = ((short)(3));
            this.oErrorProvider.SetError(this.oTorqueCoefficient, resources.GetString("oTorqueCoefficient.Error"));
            this.oTorqueCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oTorqueCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTorqueCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTorqueCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTorqueCoefficient, ((int)(resources.GetObject("oTorqueCoefficient.IconPadding"))));
            this.oTorqueCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oTorqueCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTorqueCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTorqueCoefficient.IsValueValid = true;
            this.oTorqueCoefficient.MaxLengthInput = ((short)(5));
            this.oTorqueCoefficient.Name = "oTorqueCoefficient";
            this.oTorqueCoefficient.ObjCheckValues = null;
            this.oTorqueCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCoefficient.Tag = "";
            this.oTorqueCoefficient.ToInitialize = true;
            this.oTorqueCoefficient.Value = "1";
            this.oTorqueCoefficient.ValueMajorEqual = 0.1D;
            this.oTorqueCoefficient.ValueMinorEqual = 10D;
            this.oTorqueCoefficient.ViewValueNotRounded = true;
            this.oTorqueCoefficient.TextChanged += new System.EventHandler(this.oTorqueCoefficient_TextChanged);
            // 
            // oLabelTorqueCoefficient
            // 
            resources.ApplyResources(this.oLabelTorqueCoefficient, "oLabelTorqueCoefficient");
            this.oErrorProvider.SetError(this.oLabelTorqueCoefficient, resources.GetString("oLabelTorqueCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTorqueCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTorqueCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTorqueCoefficient, ((int)(resources.GetObject("oLabelTorqueCoefficient.IconPadding"))));
            this.oLabelTorqueCoefficient.Name = "oLabelTorqueCoefficient";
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
            // oTorqueCorrectionCoefficient
            // 
            resources.ApplyResources(this.oTorqueCorrectionCoefficient, "oTorqueCorrectionCoefficient");
            this.oTorqueCorrectionCoefficient.AsciiOnly = false;
            this.oTorqueCorrectionCoefficient.CheckValue = true;
            this.oTorqueCorrectionCoefficient.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTorqueCorrectionCoefficient.DecimalPlaces = ((short)(3));
            this.oErrorProvider.SetError(this.oTorqueCorrectionCoefficient, resources.GetString("oTorqueCorrectionCoefficient.Error"));
            this.oTorqueCorrectionCoefficient.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oTorqueCorrectionCoefficient.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTorqueCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTorqueCorrectionCoefficient, ((int)(resources.GetObject("oTorqueCorrectionCoefficient.IconPadding"))));
            this.oTorqueCorrectionCoefficient.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
            this.oTorqueCorrectionCoefficient.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTorqueCorrectionCoefficient.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTorqueCorrectionCoefficient.IsValueValid = true;
            this.oTorqueCorrectionCoefficient.MaxLengthInput = ((short)(5));
            this.oTorqueCorrectionCoefficient.Name = "oTorqueCorrectionCoefficient";
            this.oTorqueCorrectionCoefficient.ObjCheckValues = null;
            this.oTorqueCorrectionCoefficient.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTorqueCorrectionCoefficient.Tag = "";
            this.oTorqueCorrectionCoefficient.ToInitialize = true;
            this.oTorqueCorrectionCoefficient.Value = "1";
            this.oTorqueCorrectionCoefficient.ValueMajorEqual = 0.1D;
            this.oTorqueCorrectionCoefficient.ValueMinorEqual = 10D;
            this.oTorqueCorrectionCoefficient.ViewValueNotRounded = true;
            this.oTorqueCorrectionCoefficient.TextChanged += new System.EventHandler(this.oTorqueCorrectionCoefficient_TextChanged);
            // 
            // oLabelTorqueCorrectionCoefficient
            // 
            resources.ApplyResources(this.oLabelTorqueCorrectionCoefficient, "oLabelTorqueCorrectionCoefficient");
            this.oErrorProvider.SetError(this.oLabelTorqueCorrectionCoefficient, resources.GetString("oLabelTorqueCorrectionCoefficient.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTorqueCorrectionCoefficient, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTorqueCorrectionCoefficient.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTorqueCorrectionCoefficient, ((int)(resources.GetObject("oLabelTorqueCorrectionCoefficient.IconPadding"))));
            this.oLabelTorqueCorrectionCoefficient.Name = "oLabelTorqueCorrectionCoefficient";
            // 
            // oTargetTorque
            // 
            resources.ApplyResources(this.oTargetTorque, "oTargetTorque");
            this.oTargetTorque.AsciiOnly = false;
            this.oTargetTorque.CheckValue = true;
            this.oTargetTorque.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTargetTorque.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oTargetTorque, resources.GetString("oTargetTorque.Error"));
            this.oTargetTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.oTargetTorque.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetTorque.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTargetTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTargetTorque, ((int)(resources.GetObject("oTargetTorque.IconPadding"))));
            this.oTargetTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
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
            this.oTargetTorque.ValueMajorEqual = 0.01D;
            this.oTargetTorque.ValueMinorEqual = 99999.99D;
            this.oTargetTorque.ViewValueNotRounded = true;
            this.oTargetTorque.TextChanged += new System.EventHandler(this.oTargetTorque_TextChanged);
            // 
            // oLabelTargetTorque
            // 
            resources.ApplyResources(this.oLabelTargetTorque, "oLabelTargetTorque");
            this.oErrorProvider.SetError(this.oLabelTargetTorque, resources.GetString("oLabelTargetTorque.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTargetTorque, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTargetTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTargetTorque, ((int)(resources.GetObject("oLabelTargetTorque.IconPadding"))));
            this.oLabelTargetTorque.Name = "oLabelTargetTorque";
            // 
            // checkBoxUseFirstPeak
            // 
            resources.ApplyResources(this.checkBoxUseFirstPeak, "checkBoxUseFirstPeak");
            this.oErrorProvider.SetError(this.checkBoxUseFirstPeak, resources.GetString("checkBoxUseFirstPeak.Error"));
            this.oErrorProvider.SetIconAlignment(this.checkBoxUseFirstPeak, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxUseFirstPeak.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.checkBoxUseFirstPeak, ((int)(resources.GetObject("checkBoxUseFirstPeak.IconPadding"))));
            this.checkBoxUseFirstPeak.Name = "checkBoxUseFirstPeak";
            this.checkBoxUseFirstPeak.UseVisualStyleBackColor = true;
            this.checkBoxUseFirstPeak.CheckedChanged += new System.EventHandler(this.checkBoxUseFirstPeak_CheckedChanged);
            // 
            // textFirstPeakPercDesc
            // 
            resources.ApplyResources(this.textFirstPeakPercDesc, "textFirstPeakPercDesc");
            this.textFirstPeakPercDesc.AsciiOnly = false;
            this.textFirstPeakPercDesc.CheckValue = true;
            this.textFirstPeakPercDesc.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textFirstPeakPercDesc.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.textFirstPeakPercDesc, resources.GetString("textFirstPeakPercDesc.Error"));
            this.textFirstPeakPercDesc.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.textFirstPeakPercDesc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textFirstPeakPercDesc.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.textFirstPeakPercDesc, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textFirstPeakPercDesc.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textFirstPeakPercDesc, ((int)(resources.GetObject("textFirstPeakPercDesc.IconPadding"))));
            this.textFirstPeakPercDesc.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric;
            this.textFirstPeakPercDesc.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textFirstPeakPercDesc.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textFirstPeakPercDesc.IsValueValid = true;
            this.textFirstPeakPercDesc.MaxLengthInput = ((short)(3));
            this.textFirstPeakPercDesc.Name = "textFirstPeakPercDesc";
            this.textFirstPeakPercDesc.ObjCheckValues = null;
            this.textFirstPeakPercDesc.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textFirstPeakPercDesc.Tag = "";
            this.textFirstPeakPercDesc.ToInitialize = true;
            this.textFirstPeakPercDesc.Value = "1";
            this.textFirstPeakPercDesc.ValueMajorEqual = 1D;
            this.textFirstPeakPercDesc.ValueMinorEqual = 100D;
            this.textFirstPeakPercDesc.ViewValueNotRounded = true;
            this.textFirstPeakPercDesc.TextChanged += new System.EventHandler(this.textFirstPeakPercDesc_TextChanged);
            // 
            // labelFirstPeakPercDesc
            // 
            resources.ApplyResources(this.labelFirstPeakPercDesc, "labelFirstPeakPercDesc");
            this.oErrorProvider.SetError(this.labelFirstPeakPercDesc, resources.GetString("labelFirstPeakPercDesc.Error"));
            this.oErrorProvider.SetIconAlignment(this.labelFirstPeakPercDesc, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFirstPeakPercDesc.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelFirstPeakPercDesc, ((int)(resources.GetObject("labelFirstPeakPercDesc.IconPadding"))));
            this.labelFirstPeakPercDesc.Name = "labelFirstPeakPercDesc";
            // 
            // textFirstPeakPerc
            // 
            resources.ApplyResources(this.textFirstPeakPerc, "textFirstPeakPerc");
            this.textFirstPeakPerc.AsciiOnly = false;
            this.textFirstPeakPerc.CheckValue = true;
            this.textFirstPeakPerc.Culture = new System.Globalization.CultureInfo("it-IT");
            this.textFirstPeakPerc.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.textFirstPeakPerc, resources.GetString("textFirstPeakPerc.Error"));
            this.textFirstPeakPerc.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.NotEmptyString;
            this.textFirstPeakPerc.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textFirstPeakPerc.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.textFirstPeakPerc, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textFirstPeakPerc.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textFirstPeakPerc, ((int)(resources.GetObject("textFirstPeakPerc.IconPadding"))));
            this.textFirstPeakPerc.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric;
            this.textFirstPeakPerc.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.textFirstPeakPerc.InvalidValueForeColor = System.Drawing.Color.Red;
            this.textFirstPeakPerc.IsValueValid = true;
            this.textFirstPeakPerc.MaxLengthInput = ((short)(3));
            this.textFirstPeakPerc.Name = "textFirstPeakPerc";
            this.textFirstPeakPerc.ObjCheckValues = null;
            this.textFirstPeakPerc.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.textFirstPeakPerc.Tag = "";
            this.textFirstPeakPerc.ToInitialize = true;
            this.textFirstPeakPerc.Value = "1";
            this.textFirstPeakPerc.ValueMajorEqual = 1D;
            this.textFirstPeakPerc.ValueMinorEqual = 100D;
            this.textFirstPeakPerc.ViewValueNotRounded = true;
            this.textFirstPeakPerc.TextChanged += new System.EventHandler(this.textFirstPeakPerc_TextChanged);
            // 
            // labelFirstPeakPerc
            // 
            resources.ApplyResources(this.labelFirstPeakPerc, "labelFirstPeakPerc");
            this.oErrorProvider.SetError(this.labelFirstPeakPerc, resources.GetString("labelFirstPeakPerc.Error"));
            this.oErrorProvider.SetIconAlignment(this.labelFirstPeakPerc, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelFirstPeakPerc.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelFirstPeakPerc, ((int)(resources.GetObject("labelFirstPeakPerc.IconPadding"))));
            this.labelFirstPeakPerc.Name = "labelFirstPeakPerc";
            // 
            // comboBoxClassType
            // 
            resources.ApplyResources(this.comboBoxClassType, "comboBoxClassType");
            this.comboBoxClassType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oErrorProvider.SetError(this.comboBoxClassType, resources.GetString("comboBoxClassType.Error"));
            this.comboBoxClassType.FormattingEnabled = true;
            this.oErrorProvider.SetIconAlignment(this.comboBoxClassType, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxClassType.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.comboBoxClassType, ((int)(resources.GetObject("comboBoxClassType.IconPadding"))));
            this.comboBoxClassType.Name = "comboBoxClassType";
            this.comboBoxClassType.SelectedIndexChanged += new System.EventHandler(this.comboBoxClassType_SelectedIndexChanged);
            // 
            // labelClassType
            // 
            resources.ApplyResources(this.labelClassType, "labelClassType");
            this.oErrorProvider.SetError(this.labelClassType, resources.GetString("labelClassType.Error"));
            this.oErrorProvider.SetIconAlignment(this.labelClassType, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelClassType.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelClassType, ((int)(resources.GetObject("labelClassType.IconPadding"))));
            this.labelClassType.Name = "labelClassType";
            // 
            // Strategy_PulseTool
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.comboBoxClassType);
            this.Controls.Add(this.labelClassType);
            this.Controls.Add(this.checkBoxUseFirstPeak);
            this.Controls.Add(this.textFirstPeakPercDesc);
            this.Controls.Add(this.labelFirstPeakPercDesc);
            this.Controls.Add(this.textFirstPeakPerc);
            this.Controls.Add(this.labelFirstPeakPerc);
            this.Controls.Add(this.oTargetTorque);
            this.Controls.Add(this.oLabelTargetTorque);
            this.Controls.Add(this.oTorqueCorrectionCoefficient);
            this.Controls.Add(this.oLabelTorqueCorrectionCoefficient);
            this.Controls.Add(this.oUnitOfMeasure);
            this.Controls.Add(this.oTorqueCoefficient);
            this.Controls.Add(this.oLabelTorqueCoefficient);
            this.Controls.Add(this.oMinCMK);
            this.Controls.Add(this.oMinCM);
            this.Controls.Add(this.oLabelMinCMK);
            this.Controls.Add(this.oLabelMinCM);
            this.Controls.Add(this.oIIThr);
            this.Controls.Add(this.oLabelIIThr);
            this.Controls.Add(this.oCycleStart);
            this.Controls.Add(this.oMinTorque);
            this.Controls.Add(this.oMaxTorque);
            this.Controls.Add(this.oLabelUnitOfMeasure);
            this.Controls.Add(this.oLabelCycleStart);
            this.Controls.Add(this.oLabelMaxTorque);
            this.Controls.Add(this.oLabelMinTorque);
            this.Controls.Add(this.pictureBoxStrategy);
            this.oErrorProvider.SetError(this, resources.GetString("$this.Error"));
            this.oErrorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "Strategy_PulseTool";
            this.Load += new System.EventHandler(this.Strategy_PulseTool_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBoxStrategy;
        private System.Windows.Forms.Label oLabelMinTorque;
        private System.Windows.Forms.Label oLabelMaxTorque;
        private System.Windows.Forms.Label oLabelCycleStart;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMaxTorque;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oCycleStart;
        private System.Windows.Forms.Label oLabelUnitOfMeasure;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oIIThr;
        private System.Windows.Forms.Label oLabelIIThr;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMK;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCM;
        private System.Windows.Forms.Label oLabelMinCMK;
        private System.Windows.Forms.Label oLabelMinCM;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCoefficient;
        private System.Windows.Forms.Label oLabelTorqueCoefficient;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private ComboBox oUnitOfMeasure;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTorqueCorrectionCoefficient;
        private System.Windows.Forms.Label oLabelTorqueCorrectionCoefficient;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTargetTorque;
        private System.Windows.Forms.Label oLabelTargetTorque;
        private CheckBox checkBoxUseFirstPeak;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textFirstPeakPercDesc;
        private System.Windows.Forms.Label labelFirstPeakPercDesc;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox textFirstPeakPerc;
        private System.Windows.Forms.Label labelFirstPeakPerc;
        private ComboBox comboBoxClassType;
        private Label labelClassType;
    }
}
