namespace STanalyser
{
   partial class Strategy_ClickWrench
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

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

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_ClickWrench));
         this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
         this.oLabelMinTorque = new System.Windows.Forms.Label();
         this.oLabelMaxTorque = new System.Windows.Forms.Label();
         this.oLabelCycleStart = new System.Windows.Forms.Label();
         this.oMinTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oMaxTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oCycleStart = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oLabelUnitOfMeasure = new System.Windows.Forms.Label();
         this.oIIThr = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oIThr = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oLabelIIThr = new System.Windows.Forms.Label();
         this.oLabelIThr = new System.Windows.Forms.Label();
         this.oMinCMK = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oMinCM = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oLabelMinCMK = new System.Windows.Forms.Label();
         this.oLabelMinCM = new System.Windows.Forms.Label();
         this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
         this.oUnitOfMeasure = new System.Windows.Forms.ComboBox();
         this.oTargetTorque = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
         this.oLabelTargetTorque = new System.Windows.Forms.Label();
         this.labelClassType = new System.Windows.Forms.Label();
         this.comboBoxClassType = new System.Windows.Forms.ComboBox();
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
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
         resources.ApplyResources(this.oMinTorque, "oMinTorque");
         this.oMinTorque.AsciiOnly = false;
         this.oMinTorque.CheckValue = true;
         this.oMinTorque.Culture = new System.Globalization.CultureInfo("it-IT");
         this.oMinTorque.DecimalPlaces = ((short)(2));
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
         this.oCycleStart.ToInitialize = true;
         this.oCycleStart.Value = "1";
         this.oCycleStart.ValueMajorEqual = 0.01D;
         this.oCycleStart.ValueMinorEqual = 99999.99D;
         this.oCycleStart.ViewValueNotRounded = true;
         this.oCycleStart.TextChanged += new System.EventHandler(this.oCycleStart_TextChanged);
         // 
         // oLabelUnitOfMeasure
         // 
         this.oLabelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
         resources.ApplyResources(this.oLabelUnitOfMeasure, "oLabelUnitOfMeasure");
         this.oLabelUnitOfMeasure.Name = "oLabelUnitOfMeasure";
         // 
         // oIIThr
         // 
         resources.ApplyResources(this.oIIThr, "oIIThr");
         this.oIIThr.AsciiOnly = false;
         this.oIIThr.CheckValue = true;
         this.oIIThr.Culture = new System.Globalization.CultureInfo("it-IT");
         this.oIIThr.DecimalPlaces = ((short)(0));
         this.oIIThr.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
         this.oIIThr.ForeColor = System.Drawing.SystemColors.WindowText;
         this.oIIThr.HidePromptOnLeave = true;
         this.oIIThr.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
         this.oIIThr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
         this.oIIThr.InvalidValueForeColor = System.Drawing.Color.Red;
         this.oIIThr.IsValueValid = true;
         this.oIIThr.MaxLengthInput = ((short)(2));
         this.oIIThr.Name = "oIIThr";
         this.oIIThr.ObjCheckValues = null;
         this.oIIThr.StandardForeColor = System.Drawing.SystemColors.WindowText;
         this.oIIThr.ToInitialize = true;
         this.oIIThr.Value = "30";
         this.oIIThr.ValueMajorEqual = 1D;
         this.oIIThr.ValueMinorEqual = 99D;
         this.oIIThr.TextChanged += new System.EventHandler(this.oIIThr_TextChanged);
         // 
         // oIThr
         // 
         resources.ApplyResources(this.oIThr, "oIThr");
         this.oIThr.AsciiOnly = false;
         this.oIThr.CheckValue = true;
         this.oIThr.Culture = new System.Globalization.CultureInfo("it-IT");
         this.oIThr.DecimalPlaces = ((short)(0));
         this.oIThr.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
         this.oIThr.ForeColor = System.Drawing.SystemColors.WindowText;
         this.oIThr.HidePromptOnLeave = true;
         this.oIThr.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Integer;
         this.oIThr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
         this.oIThr.InvalidValueForeColor = System.Drawing.Color.Red;
         this.oIThr.IsValueValid = true;
         this.oIThr.MaxLengthInput = ((short)(2));
         this.oIThr.Name = "oIThr";
         this.oIThr.ObjCheckValues = null;
         this.oIThr.StandardForeColor = System.Drawing.SystemColors.WindowText;
         this.oIThr.ToInitialize = true;
         this.oIThr.Value = "2";
         this.oIThr.ValueMajorEqual = 1D;
         this.oIThr.ValueMinorEqual = 99D;
         this.oIThr.TextChanged += new System.EventHandler(this.oIThr_TextChanged);
         // 
         // oLabelIIThr
         // 
         resources.ApplyResources(this.oLabelIIThr, "oLabelIIThr");
         this.oLabelIIThr.Name = "oLabelIIThr";
         // 
         // oLabelIThr
         // 
         resources.ApplyResources(this.oLabelIThr, "oLabelIThr");
         this.oLabelIThr.Name = "oLabelIThr";
         // 
         // oMinCMK
         // 
         resources.ApplyResources(this.oMinCMK, "oMinCMK");
         this.oMinCMK.AsciiOnly = false;
         this.oMinCMK.CheckValue = true;
         this.oMinCMK.Culture = new System.Globalization.CultureInfo("it-IT");
         this.oMinCMK.DecimalPlaces = ((short)(2));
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
         resources.ApplyResources(this.oMinCM, "oMinCM");
         this.oMinCM.AsciiOnly = false;
         this.oMinCM.CheckValue = true;
         this.oMinCM.Culture = new System.Globalization.CultureInfo("it-IT");
         this.oMinCM.DecimalPlaces = ((short)(2));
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
         // oTargetTorque
         // 
         resources.ApplyResources(this.oTargetTorque, "oTargetTorque");
         this.oTargetTorque.AsciiOnly = false;
         this.oTargetTorque.CheckValue = true;
         this.oTargetTorque.Culture = new System.Globalization.CultureInfo("it-IT");
         this.oTargetTorque.DecimalPlaces = ((short)(2));
         this.oTargetTorque.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.Range;
         this.oTargetTorque.ForeColor = System.Drawing.SystemColors.WindowText;
         this.oTargetTorque.HidePromptOnLeave = true;
         this.oTargetTorque.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Decimal;
         this.oTargetTorque.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
         this.oTargetTorque.InvalidValueForeColor = System.Drawing.Color.Red;
         this.oTargetTorque.IsValueValid = true;
         this.oTargetTorque.MaxLengthInput = ((short)(8));
         this.oTargetTorque.Name = "oTargetTorque";
         this.oTargetTorque.ObjCheckValues = null;
         this.oTargetTorque.StandardForeColor = System.Drawing.SystemColors.WindowText;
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
         this.oLabelTargetTorque.Name = "oLabelTargetTorque";
         // 
         // labelClassType
         // 
         resources.ApplyResources(this.labelClassType, "labelClassType");
         this.labelClassType.Name = "labelClassType";
         // 
         // comboBoxClassType
         // 
         this.comboBoxClassType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxClassType.FormattingEnabled = true;
         resources.ApplyResources(this.comboBoxClassType, "comboBoxClassType");
         this.comboBoxClassType.Name = "comboBoxClassType";
         this.comboBoxClassType.SelectedIndexChanged += new System.EventHandler(this.comboBoxClassType_SelectedIndexChanged);
         // 
         // Strategy_ClickWrench
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.WhiteSmoke;
         this.Controls.Add(this.comboBoxClassType);
         this.Controls.Add(this.labelClassType);
         this.Controls.Add(this.oTargetTorque);
         this.Controls.Add(this.oLabelTargetTorque);
         this.Controls.Add(this.oUnitOfMeasure);
         this.Controls.Add(this.oMinCMK);
         this.Controls.Add(this.oMinCM);
         this.Controls.Add(this.oLabelMinCMK);
         this.Controls.Add(this.oLabelMinCM);
         this.Controls.Add(this.oIIThr);
         this.Controls.Add(this.oIThr);
         this.Controls.Add(this.oLabelIIThr);
         this.Controls.Add(this.oLabelIThr);
         this.Controls.Add(this.oCycleStart);
         this.Controls.Add(this.oMinTorque);
         this.Controls.Add(this.oMaxTorque);
         this.Controls.Add(this.oLabelUnitOfMeasure);
         this.Controls.Add(this.oLabelCycleStart);
         this.Controls.Add(this.oLabelMaxTorque);
         this.Controls.Add(this.oLabelMinTorque);
         this.Controls.Add(this.pictureBoxStrategy);
         this.Name = "Strategy_ClickWrench";
         this.Load += new System.EventHandler(this.Strategy_ClickWrench_Load);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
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
      private System.Windows.Forms.Label oLabelUnitOfMeasure;
      private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oIIThr;
      private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oIThr;
      private System.Windows.Forms.Label oLabelIIThr;
      private System.Windows.Forms.Label oLabelIThr;
      private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCMK;
      private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oMinCM;
      private System.Windows.Forms.Label oLabelMinCMK;
      private System.Windows.Forms.Label oLabelMinCM;
      private System.Windows.Forms.ErrorProvider oErrorProvider;
      private System.Windows.Forms.ComboBox oUnitOfMeasure;
      private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oTargetTorque;
      private System.Windows.Forms.Label oLabelTargetTorque;
      private System.Windows.Forms.Label labelClassType;
      private System.Windows.Forms.ComboBox comboBoxClassType;
      private System.Windows.Forms.ToolTip toolTip1;
   }
}
