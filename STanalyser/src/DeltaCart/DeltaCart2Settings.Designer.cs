namespace STanalyser.DeltaCart{
    partial class DeltaCart2Settings{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing){
			if (disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeltaCart2Settings));
            this.panelClassType = new System.Windows.Forms.Panel();
            this.labelClassL = new System.Windows.Forms.Label();
            this.labelClassI = new System.Windows.Forms.Label();
            this.labelClassH = new System.Windows.Forms.Label();
            this.labelClassG = new System.Windows.Forms.Label();
            this.labelClassF = new System.Windows.Forms.Label();
            this.labelClassE = new System.Windows.Forms.Label();
            this.labelClassD = new System.Windows.Forms.Label();
            this.labelClassC = new System.Windows.Forms.Label();
            this.labelClassB = new System.Windows.Forms.Label();
            this.labelClassA = new System.Windows.Forms.Label();
            this.labelClassLValue = new System.Windows.Forms.Label();
            this.labelClassIValue = new System.Windows.Forms.Label();
            this.labelClassHValue = new System.Windows.Forms.Label();
            this.labelClassGValue = new System.Windows.Forms.Label();
            this.labelClassFValue = new System.Windows.Forms.Label();
            this.labelClassEValue = new System.Windows.Forms.Label();
            this.labelClassDValue = new System.Windows.Forms.Label();
            this.labelClassCValue = new System.Windows.Forms.Label();
            this.labelClassBValue = new System.Windows.Forms.Label();
            this.labelClassAValue = new System.Windows.Forms.Label();
            this.trackBarClassL = new System.Windows.Forms.TrackBar();
            this.trackBarClassI = new System.Windows.Forms.TrackBar();
            this.trackBarClassH = new System.Windows.Forms.TrackBar();
            this.trackBarClassG = new System.Windows.Forms.TrackBar();
            this.trackBarClassF = new System.Windows.Forms.TrackBar();
            this.trackBarClassE = new System.Windows.Forms.TrackBar();
            this.trackBarClassD = new System.Windows.Forms.TrackBar();
            this.trackBarClassC = new System.Windows.Forms.TrackBar();
            this.trackBarClassB = new System.Windows.Forms.TrackBar();
            this.trackBarClassA = new System.Windows.Forms.TrackBar();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageClassType = new System.Windows.Forms.TabPage();
            this.labelClassWarning = new System.Windows.Forms.Label();
            this.panelClassType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassA)).BeginInit();
            this.tabControlSettings.SuspendLayout();
            this.tabPageClassType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelClassType
            // 
            resources.ApplyResources(this.panelClassType, "panelClassType");
            this.panelClassType.BackColor = System.Drawing.Color.Gainsboro;
            this.panelClassType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelClassType.Controls.Add(this.labelClassL);
            this.panelClassType.Controls.Add(this.labelClassI);
            this.panelClassType.Controls.Add(this.labelClassH);
            this.panelClassType.Controls.Add(this.labelClassG);
            this.panelClassType.Controls.Add(this.labelClassF);
            this.panelClassType.Controls.Add(this.labelClassE);
            this.panelClassType.Controls.Add(this.labelClassD);
            this.panelClassType.Controls.Add(this.labelClassC);
            this.panelClassType.Controls.Add(this.labelClassB);
            this.panelClassType.Controls.Add(this.labelClassA);
            this.panelClassType.Controls.Add(this.labelClassLValue);
            this.panelClassType.Controls.Add(this.labelClassIValue);
            this.panelClassType.Controls.Add(this.labelClassHValue);
            this.panelClassType.Controls.Add(this.labelClassGValue);
            this.panelClassType.Controls.Add(this.labelClassFValue);
            this.panelClassType.Controls.Add(this.labelClassEValue);
            this.panelClassType.Controls.Add(this.labelClassDValue);
            this.panelClassType.Controls.Add(this.labelClassCValue);
            this.panelClassType.Controls.Add(this.labelClassBValue);
            this.panelClassType.Controls.Add(this.labelClassAValue);
            this.panelClassType.Controls.Add(this.trackBarClassL);
            this.panelClassType.Controls.Add(this.trackBarClassI);
            this.panelClassType.Controls.Add(this.trackBarClassH);
            this.panelClassType.Controls.Add(this.trackBarClassG);
            this.panelClassType.Controls.Add(this.trackBarClassF);
            this.panelClassType.Controls.Add(this.trackBarClassE);
            this.panelClassType.Controls.Add(this.trackBarClassD);
            this.panelClassType.Controls.Add(this.trackBarClassC);
            this.panelClassType.Controls.Add(this.trackBarClassB);
            this.panelClassType.Controls.Add(this.trackBarClassA);
            this.panelClassType.Name = "panelClassType";
            // 
            // labelClassL
            // 
            resources.ApplyResources(this.labelClassL, "labelClassL");
            this.labelClassL.BackColor = System.Drawing.Color.White;
            this.labelClassL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassL.Name = "labelClassL";
            // 
            // labelClassI
            // 
            resources.ApplyResources(this.labelClassI, "labelClassI");
            this.labelClassI.BackColor = System.Drawing.Color.White;
            this.labelClassI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassI.Name = "labelClassI";
            // 
            // labelClassH
            // 
            resources.ApplyResources(this.labelClassH, "labelClassH");
            this.labelClassH.BackColor = System.Drawing.Color.White;
            this.labelClassH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassH.Name = "labelClassH";
            // 
            // labelClassG
            // 
            resources.ApplyResources(this.labelClassG, "labelClassG");
            this.labelClassG.BackColor = System.Drawing.Color.White;
            this.labelClassG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassG.Name = "labelClassG";
            // 
            // labelClassF
            // 
            resources.ApplyResources(this.labelClassF, "labelClassF");
            this.labelClassF.BackColor = System.Drawing.Color.White;
            this.labelClassF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassF.Name = "labelClassF";
            // 
            // labelClassE
            // 
            resources.ApplyResources(this.labelClassE, "labelClassE");
            this.labelClassE.BackColor = System.Drawing.Color.White;
            this.labelClassE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassE.Name = "labelClassE";
            // 
            // labelClassD
            // 
            resources.ApplyResources(this.labelClassD, "labelClassD");
            this.labelClassD.BackColor = System.Drawing.Color.White;
            this.labelClassD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassD.Name = "labelClassD";
            // 
            // labelClassC
            // 
            resources.ApplyResources(this.labelClassC, "labelClassC");
            this.labelClassC.BackColor = System.Drawing.Color.White;
            this.labelClassC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassC.Name = "labelClassC";
            // 
            // labelClassB
            // 
            resources.ApplyResources(this.labelClassB, "labelClassB");
            this.labelClassB.BackColor = System.Drawing.Color.White;
            this.labelClassB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassB.Name = "labelClassB";
            // 
            // labelClassA
            // 
            resources.ApplyResources(this.labelClassA, "labelClassA");
            this.labelClassA.BackColor = System.Drawing.Color.White;
            this.labelClassA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassA.Name = "labelClassA";
            // 
            // labelClassLValue
            // 
            resources.ApplyResources(this.labelClassLValue, "labelClassLValue");
            this.labelClassLValue.BackColor = System.Drawing.Color.White;
            this.labelClassLValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassLValue.Name = "labelClassLValue";
            // 
            // labelClassIValue
            // 
            resources.ApplyResources(this.labelClassIValue, "labelClassIValue");
            this.labelClassIValue.BackColor = System.Drawing.Color.White;
            this.labelClassIValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassIValue.Name = "labelClassIValue";
            // 
            // labelClassHValue
            // 
            resources.ApplyResources(this.labelClassHValue, "labelClassHValue");
            this.labelClassHValue.BackColor = System.Drawing.Color.White;
            this.labelClassHValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassHValue.Name = "labelClassHValue";
            // 
            // labelClassGValue
            // 
            resources.ApplyResources(this.labelClassGValue, "labelClassGValue");
            this.labelClassGValue.BackColor = System.Drawing.Color.White;
            this.labelClassGValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassGValue.Name = "labelClassGValue";
            // 
            // labelClassFValue
            // 
            resources.ApplyResources(this.labelClassFValue, "labelClassFValue");
            this.labelClassFValue.BackColor = System.Drawing.Color.White;
            this.labelClassFValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassFValue.Name = "labelClassFValue";
            // 
            // labelClassEValue
            // 
            resources.ApplyResources(this.labelClassEValue, "labelClassEValue");
            this.labelClassEValue.BackColor = System.Drawing.Color.White;
            this.labelClassEValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassEValue.Name = "labelClassEValue";
            // 
            // labelClassDValue
            // 
            resources.ApplyResources(this.labelClassDValue, "labelClassDValue");
            this.labelClassDValue.BackColor = System.Drawing.Color.White;
            this.labelClassDValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassDValue.Name = "labelClassDValue";
            // 
            // labelClassCValue
            // 
            resources.ApplyResources(this.labelClassCValue, "labelClassCValue");
            this.labelClassCValue.BackColor = System.Drawing.Color.White;
            this.labelClassCValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassCValue.Name = "labelClassCValue";
            // 
            // labelClassBValue
            // 
            resources.ApplyResources(this.labelClassBValue, "labelClassBValue");
            this.labelClassBValue.BackColor = System.Drawing.Color.White;
            this.labelClassBValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassBValue.Name = "labelClassBValue";
            // 
            // labelClassAValue
            // 
            resources.ApplyResources(this.labelClassAValue, "labelClassAValue");
            this.labelClassAValue.BackColor = System.Drawing.Color.White;
            this.labelClassAValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelClassAValue.Name = "labelClassAValue";
            // 
            // trackBarClassL
            // 
            resources.ApplyResources(this.trackBarClassL, "trackBarClassL");
            this.trackBarClassL.BackColor = System.Drawing.Color.White;
            this.trackBarClassL.Maximum = 100;
            this.trackBarClassL.Minimum = 1;
            this.trackBarClassL.Name = "trackBarClassL";
            this.trackBarClassL.Value = 50;
            this.trackBarClassL.Scroll += new System.EventHandler(this.trackBarClassL_Scroll);
            // 
            // trackBarClassI
            // 
            resources.ApplyResources(this.trackBarClassI, "trackBarClassI");
            this.trackBarClassI.BackColor = System.Drawing.Color.White;
            this.trackBarClassI.Maximum = 100;
            this.trackBarClassI.Minimum = 1;
            this.trackBarClassI.Name = "trackBarClassI";
            this.trackBarClassI.Value = 45;
            this.trackBarClassI.Scroll += new System.EventHandler(this.trackBarClassI_Scroll);
            // 
            // trackBarClassH
            // 
            resources.ApplyResources(this.trackBarClassH, "trackBarClassH");
            this.trackBarClassH.BackColor = System.Drawing.Color.White;
            this.trackBarClassH.Maximum = 100;
            this.trackBarClassH.Minimum = 1;
            this.trackBarClassH.Name = "trackBarClassH";
            this.trackBarClassH.Value = 40;
            this.trackBarClassH.Scroll += new System.EventHandler(this.trackBarClassH_Scroll);
            // 
            // trackBarClassG
            // 
            resources.ApplyResources(this.trackBarClassG, "trackBarClassG");
            this.trackBarClassG.BackColor = System.Drawing.Color.White;
            this.trackBarClassG.Maximum = 100;
            this.trackBarClassG.Minimum = 1;
            this.trackBarClassG.Name = "trackBarClassG";
            this.trackBarClassG.Value = 35;
            this.trackBarClassG.Scroll += new System.EventHandler(this.trackBarClassG_Scroll);
            // 
            // trackBarClassF
            // 
            resources.ApplyResources(this.trackBarClassF, "trackBarClassF");
            this.trackBarClassF.BackColor = System.Drawing.Color.White;
            this.trackBarClassF.Maximum = 100;
            this.trackBarClassF.Minimum = 1;
            this.trackBarClassF.Name = "trackBarClassF";
            this.trackBarClassF.Value = 30;
            this.trackBarClassF.Scroll += new System.EventHandler(this.trackBarClassF_Scroll);
            // 
            // trackBarClassE
            // 
            resources.ApplyResources(this.trackBarClassE, "trackBarClassE");
            this.trackBarClassE.BackColor = System.Drawing.Color.White;
            this.trackBarClassE.Maximum = 100;
            this.trackBarClassE.Minimum = 1;
            this.trackBarClassE.Name = "trackBarClassE";
            this.trackBarClassE.Value = 25;
            this.trackBarClassE.Scroll += new System.EventHandler(this.trackBarClassE_Scroll);
            // 
            // trackBarClassD
            // 
            resources.ApplyResources(this.trackBarClassD, "trackBarClassD");
            this.trackBarClassD.BackColor = System.Drawing.Color.White;
            this.trackBarClassD.Maximum = 100;
            this.trackBarClassD.Minimum = 1;
            this.trackBarClassD.Name = "trackBarClassD";
            this.trackBarClassD.Value = 20;
            this.trackBarClassD.Scroll += new System.EventHandler(this.trackBarClassD_Scroll);
            // 
            // trackBarClassC
            // 
            resources.ApplyResources(this.trackBarClassC, "trackBarClassC");
            this.trackBarClassC.BackColor = System.Drawing.Color.White;
            this.trackBarClassC.Maximum = 100;
            this.trackBarClassC.Minimum = 1;
            this.trackBarClassC.Name = "trackBarClassC";
            this.trackBarClassC.Value = 15;
            this.trackBarClassC.Scroll += new System.EventHandler(this.trackBarClassC_Scroll);
            // 
            // trackBarClassB
            // 
            resources.ApplyResources(this.trackBarClassB, "trackBarClassB");
            this.trackBarClassB.BackColor = System.Drawing.Color.White;
            this.trackBarClassB.Maximum = 100;
            this.trackBarClassB.Minimum = 1;
            this.trackBarClassB.Name = "trackBarClassB";
            this.trackBarClassB.Value = 10;
            this.trackBarClassB.Scroll += new System.EventHandler(this.trackBarClassB_Scroll);
            // 
            // trackBarClassA
            // 
            resources.ApplyResources(this.trackBarClassA, "trackBarClassA");
            this.trackBarClassA.BackColor = System.Drawing.Color.White;
            this.trackBarClassA.Maximum = 100;
            this.trackBarClassA.Minimum = 1;
            this.trackBarClassA.Name = "trackBarClassA";
            this.trackBarClassA.Value = 5;
            this.trackBarClassA.Scroll += new System.EventHandler(this.trackBarClassA_Scroll);
            // 
            // tabControlSettings
            // 
            resources.ApplyResources(this.tabControlSettings, "tabControlSettings");
            this.tabControlSettings.Controls.Add(this.tabPageClassType);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            // 
            // tabPageClassType
            // 
            resources.ApplyResources(this.tabPageClassType, "tabPageClassType");
            this.tabPageClassType.Controls.Add(this.labelClassWarning);
            this.tabPageClassType.Controls.Add(this.panelClassType);
            this.tabPageClassType.Name = "tabPageClassType";
            this.tabPageClassType.UseVisualStyleBackColor = true;
            // 
            // labelClassWarning
            // 
            resources.ApplyResources(this.labelClassWarning, "labelClassWarning");
            this.labelClassWarning.BackColor = System.Drawing.Color.Firebrick;
            this.labelClassWarning.ForeColor = System.Drawing.Color.White;
            this.labelClassWarning.Name = "labelClassWarning";
            // 
            // DeltaCart2Settings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DeltaCart2Settings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.DeltaCart2Settings_Load);
            this.panelClassType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarClassA)).EndInit();
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageClassType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panelClassType;
        private System.Windows.Forms.Label labelClassL;
        private System.Windows.Forms.Label labelClassI;
        private System.Windows.Forms.Label labelClassH;
        private System.Windows.Forms.Label labelClassG;
        private System.Windows.Forms.Label labelClassF;
        private System.Windows.Forms.Label labelClassE;
        private System.Windows.Forms.Label labelClassD;
        private System.Windows.Forms.Label labelClassC;
        private System.Windows.Forms.Label labelClassB;
        private System.Windows.Forms.Label labelClassA;
        private System.Windows.Forms.Label labelClassLValue;
        private System.Windows.Forms.Label labelClassIValue;
        private System.Windows.Forms.Label labelClassHValue;
        private System.Windows.Forms.Label labelClassGValue;
        private System.Windows.Forms.Label labelClassFValue;
        private System.Windows.Forms.Label labelClassEValue;
        private System.Windows.Forms.Label labelClassDValue;
        private System.Windows.Forms.Label labelClassCValue;
        private System.Windows.Forms.Label labelClassBValue;
        private System.Windows.Forms.Label labelClassAValue;
        private System.Windows.Forms.TrackBar trackBarClassL;
        private System.Windows.Forms.TrackBar trackBarClassI;
        private System.Windows.Forms.TrackBar trackBarClassH;
        private System.Windows.Forms.TrackBar trackBarClassG;
        private System.Windows.Forms.TrackBar trackBarClassF;
        private System.Windows.Forms.TrackBar trackBarClassE;
        private System.Windows.Forms.TrackBar trackBarClassD;
        private System.Windows.Forms.TrackBar trackBarClassC;
        private System.Windows.Forms.TrackBar trackBarClassB;
        private System.Windows.Forms.TrackBar trackBarClassA;
        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPageClassType;
        private System.Windows.Forms.Label labelClassWarning;
    }
}
