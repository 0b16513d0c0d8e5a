namespace STanalyser
{
    partial class Strategy_FreeAngle
    {
        #region Component member declarations

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Component member declarations



        #region Windows member declarations

        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox       oTargetAngle;
        private System.Windows.Forms.Label                 oLabelTargetAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox       oMaxAngle;
        private System.Windows.Forms.Label                 oLabelMaxAngle;                
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox       oMinAngle;
        private System.Windows.Forms.Label                 oLabelMinAngle;
        private System.Windows.Forms.PictureBox            pictureBoxStrategy;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox       oMinCMKAngle;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox       oMinCMAngle;
        private System.Windows.Forms.Label                 oLabelMinCMKAngle;
        private System.Windows.Forms.Label                 oLabelMinCMAngle;
        private System.Windows.Forms.ErrorProvider         oErrorProvider;
       

        #endregion Windows member declarations

        

        #region Dispose

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">il valore è true se le risorse gestite devono essere eliminate, altrimenti false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Component Designer generated code 

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Strategy_FreeAngle));
            this.oTargetAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelTargetAngle = new System.Windows.Forms.Label();
            this.oMaxAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMaxAngle = new System.Windows.Forms.Label();
            this.oMinAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinAngle = new System.Windows.Forms.Label();
            this.oMinCMKAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oMinCMAngle = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oLabelMinCMKAngle = new System.Windows.Forms.Label();
            this.oLabelMinCMAngle = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pictureBoxStrategy = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).BeginInit();
            this.SuspendLayout();
            // 
            // oTargetAngle
            // 
            resources.ApplyResources(this.oTargetAngle, "oTargetAngle");
            this.oTargetAngle.AsciiOnly = false;
            this.oTargetAngle.CheckValue = true;
            this.oTargetAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oTargetAngle.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError(this.oTargetAngle, resources.GetString("oTargetAngle.Error"));
            this.oTargetAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.DigitOnly;
            this.oTargetAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oTargetAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oTargetAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oTargetAngle, ((int)(resources.GetObject("oTargetAngle.IconPadding"))));
            this.oTargetAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric;
            this.oTargetAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oTargetAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oTargetAngle.IsValueValid = true;
            this.oTargetAngle.MaxLengthInput = ((short)(4));
            this.oTargetAngle.Name = "oTargetAngle";
            this.oTargetAngle.ObjCheckValues = null;
            this.oTargetAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oTargetAngle.ToInitialize = true;
            this.oTargetAngle.Value = "0";
            this.oTargetAngle.ValueMajorEqual = 0D;
            this.oTargetAngle.ValueMinorEqual = 9999D;
            this.oTargetAngle.TextChanged += new System.EventHandler(this.oTargetAngle_TextChanged);
            // 
            // oLabelTargetAngle
            // 
            resources.ApplyResources(this.oLabelTargetAngle, "oLabelTargetAngle");
            this.oErrorProvider.SetError(this.oLabelTargetAngle, resources.GetString("oLabelTargetAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelTargetAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelTargetAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelTargetAngle, ((int)(resources.GetObject("oLabelTargetAngle.IconPadding"))));
            this.oLabelTargetAngle.Name = "oLabelTargetAngle";
            // 
            // oMaxAngle
            // 
            resources.ApplyResources(this.oMaxAngle, "oMaxAngle");
            this.oMaxAngle.AsciiOnly = false;
            this.oMaxAngle.CheckValue = true;
            this.oMaxAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMaxAngle.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError(this.oMaxAngle, resources.GetString("oMaxAngle.Error"));
            this.oMaxAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.DigitOnly;
            this.oMaxAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMaxAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMaxAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMaxAngle, ((int)(resources.GetObject("oMaxAngle.IconPadding"))));
            this.oMaxAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric;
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
            this.oMaxAngle.TextChanged += new System.EventHandler(this.oMaxAngle_TextChanged);
            // 
            // oLabelMaxAngle
            // 
            resources.ApplyResources(this.oLabelMaxAngle, "oLabelMaxAngle");
            this.oErrorProvider.SetError(this.oLabelMaxAngle, resources.GetString("oLabelMaxAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMaxAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMaxAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMaxAngle, ((int)(resources.GetObject("oLabelMaxAngle.IconPadding"))));
            this.oLabelMaxAngle.Name = "oLabelMaxAngle";
            // 
            // oMinAngle
            // 
            resources.ApplyResources(this.oMinAngle, "oMinAngle");
            this.oMinAngle.AsciiOnly = false;
            this.oMinAngle.CheckValue = true;
            this.oMinAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinAngle.DecimalPlaces = ((short)(0));
            this.oErrorProvider.SetError(this.oMinAngle, resources.GetString("oMinAngle.Error"));
            this.oMinAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.DigitOnly;
            this.oMinAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinAngle, ((int)(resources.GetObject("oMinAngle.IconPadding"))));
            this.oMinAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric;
            this.oMinAngle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.oMinAngle.InvalidValueForeColor = System.Drawing.Color.Red;
            this.oMinAngle.IsValueValid = true;
            this.oMinAngle.MaxLengthInput = ((short)(4));
            this.oMinAngle.Name = "oMinAngle";
            this.oMinAngle.ObjCheckValues = null;
            this.oMinAngle.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinAngle.ToInitialize = true;
            this.oMinAngle.Value = "0";
            this.oMinAngle.ValueMajorEqual = 0D;
            this.oMinAngle.ValueMinorEqual = 9999D;
            this.oMinAngle.TextChanged += new System.EventHandler(this.oMinAngle_TextChanged);
            // 
            // oLabelMinAngle
            // 
            resources.ApplyResources(this.oLabelMinAngle, "oLabelMinAngle");
            this.oErrorProvider.SetError(this.oLabelMinAngle, resources.GetString("oLabelMinAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinAngle, ((int)(resources.GetObject("oLabelMinAngle.IconPadding"))));
            this.oLabelMinAngle.Name = "oLabelMinAngle";
            // 
            // oMinCMKAngle
            // 
            resources.ApplyResources(this.oMinCMKAngle, "oMinCMKAngle");
            this.oMinCMKAngle.AsciiOnly = false;
            this.oMinCMKAngle.CheckValue = true;
            this.oMinCMKAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMKAngle.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oMinCMKAngle, resources.GetString("oMinCMKAngle.Error"));
            this.oMinCMKAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.DigitOnly;
            this.oMinCMKAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMKAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCMKAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMKAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCMKAngle, ((int)(resources.GetObject("oMinCMKAngle.IconPadding"))));
            this.oMinCMKAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric_2Decimal;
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
            resources.ApplyResources(this.oMinCMAngle, "oMinCMAngle");
            this.oMinCMAngle.AsciiOnly = false;
            this.oMinCMAngle.CheckValue = true;
            this.oMinCMAngle.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oMinCMAngle.DecimalPlaces = ((short)(2));
            this.oErrorProvider.SetError(this.oMinCMAngle, resources.GetString("oMinCMAngle.Error"));
            this.oMinCMAngle.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.DigitOnly;
            this.oMinCMAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oMinCMAngle.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.oMinCMAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oMinCMAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oMinCMAngle, ((int)(resources.GetObject("oMinCMAngle.IconPadding"))));
            this.oMinCMAngle.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.Numeric_2Decimal;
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
            this.oErrorProvider.SetError(this.oLabelMinCMKAngle, resources.GetString("oLabelMinCMKAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCMKAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCMKAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCMKAngle, ((int)(resources.GetObject("oLabelMinCMKAngle.IconPadding"))));
            this.oLabelMinCMKAngle.Name = "oLabelMinCMKAngle";
            // 
            // oLabelMinCMAngle
            // 
            resources.ApplyResources(this.oLabelMinCMAngle, "oLabelMinCMAngle");
            this.oErrorProvider.SetError(this.oLabelMinCMAngle, resources.GetString("oLabelMinCMAngle.Error"));
            this.oErrorProvider.SetIconAlignment(this.oLabelMinCMAngle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("oLabelMinCMAngle.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.oLabelMinCMAngle, ((int)(resources.GetObject("oLabelMinCMAngle.IconPadding"))));
            this.oLabelMinCMAngle.Name = "oLabelMinCMAngle";
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            resources.ApplyResources(this.oErrorProvider, "oErrorProvider");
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
            // Strategy_FreeAngle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.oMinCMKAngle);
            this.Controls.Add(this.oMinCMAngle);
            this.Controls.Add(this.oLabelMinCMKAngle);
            this.Controls.Add(this.oLabelMinCMAngle);
            this.Controls.Add(this.oTargetAngle);
            this.Controls.Add(this.oLabelTargetAngle);
            this.Controls.Add(this.oMaxAngle);
            this.Controls.Add(this.oLabelMaxAngle);
            this.Controls.Add(this.oMinAngle);
            this.Controls.Add(this.oLabelMinAngle);
            this.Controls.Add(this.pictureBoxStrategy);
            this.oErrorProvider.SetError(this, resources.GetString("$this.Error"));
            this.oErrorProvider.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "Strategy_FreeAngle";
            this.Load += new System.EventHandler(this.Strategy_FreeAngle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStrategy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code 
    }
}
