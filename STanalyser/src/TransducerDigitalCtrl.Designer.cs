namespace STanalyser
{
    partial class TransducerDigitalCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransducerDigitalCtrl));
            this.splitContainerTransducerDetails = new System.Windows.Forms.SplitContainer();
            this.tabControlTransducerDetails = new System.Windows.Forms.TabControl();
            this.tabPageTransducerInformation = new System.Windows.Forms.TabPage();
            this.groupBoxTransducerSettings = new System.Windows.Forms.GroupBox();
            this.textCertificateNumber = new System.Windows.Forms.Label();
            this.labelCertificateNumber = new System.Windows.Forms.Label();
            this.textProgrammingDateNext = new System.Windows.Forms.Label();
            this.labelProgrammingDateNext = new System.Windows.Forms.Label();
            this.textProgrammingDate = new System.Windows.Forms.Label();
            this.labelProgrammingDate = new System.Windows.Forms.Label();
            this.textProductionDate = new System.Windows.Forms.Label();
            this.labelProductionDate = new System.Windows.Forms.Label();
            this.textOverloadDate = new System.Windows.Forms.Label();
            this.labelOverloadDate = new System.Windows.Forms.Label();
            this.textLeadScrewTighteningCounter = new System.Windows.Forms.Label();
            this.labelLeadScrewTighteningCounter = new System.Windows.Forms.Label();
            this.textScrewTighteningCounter = new System.Windows.Forms.Label();
            this.labelScrewTighteningCounter = new System.Windows.Forms.Label();
            this.textTighteningCounter = new System.Windows.Forms.Label();
            this.labelTighteningCounter = new System.Windows.Forms.Label();
            this.textSensitivityTorque = new System.Windows.Forms.Label();
            this.labelSensitivityTorque = new System.Windows.Forms.Label();
            this.textTransducerSN = new System.Windows.Forms.Label();
            this.textTransducerType = new System.Windows.Forms.Label();
            this.labelTransducerType = new System.Windows.Forms.Label();
            this.labelTransducerSN = new System.Windows.Forms.Label();
            this.textAngularResolution = new System.Windows.Forms.Label();
            this.labelAngularResolution = new System.Windows.Forms.Label();
            this.textOverloadTorque = new System.Windows.Forms.Label();
            this.labelOverloadTorque = new System.Windows.Forms.Label();
            this.textMaxTorque = new System.Windows.Forms.Label();
            this.labelMaxTorque = new System.Windows.Forms.Label();
            this.textSensitivity = new System.Windows.Forms.Label();
            this.labelSensitivity = new System.Windows.Forms.Label();
            this.textMinTorque = new System.Windows.Forms.Label();
            this.labelMinTorque = new System.Windows.Forms.Label();
            this.textNominalTorque = new System.Windows.Forms.Label();
            this.labelNominalTorque = new System.Windows.Forms.Label();
            this.tabPageTransducerReport = new System.Windows.Forms.TabPage();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panelButton = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTransducerDetails)).BeginInit();
            this.splitContainerTransducerDetails.Panel1.SuspendLayout();
            this.splitContainerTransducerDetails.Panel2.SuspendLayout();
            this.splitContainerTransducerDetails.SuspendLayout();
            this.tabControlTransducerDetails.SuspendLayout();
            this.tabPageTransducerInformation.SuspendLayout();
            this.groupBoxTransducerSettings.SuspendLayout();
            this.tabPageTransducerReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerTransducerDetails
            // 
            resources.ApplyResources(this.splitContainerTransducerDetails, "splitContainerTransducerDetails");
            this.splitContainerTransducerDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerTransducerDetails.Name = "splitContainerTransducerDetails";
            // 
            // splitContainerTransducerDetails.Panel1
            // 
            resources.ApplyResources(this.splitContainerTransducerDetails.Panel1, "splitContainerTransducerDetails.Panel1");
            this.splitContainerTransducerDetails.Panel1.Controls.Add(this.tabControlTransducerDetails);
            // 
            // splitContainerTransducerDetails.Panel2
            // 
            resources.ApplyResources(this.splitContainerTransducerDetails.Panel2, "splitContainerTransducerDetails.Panel2");
            this.splitContainerTransducerDetails.Panel2.Controls.Add(this.panelButton);
            // 
            // tabControlTransducerDetails
            // 
            this.tabControlTransducerDetails.Controls.Add(this.tabPageTransducerInformation);
            this.tabControlTransducerDetails.Controls.Add(this.tabPageTransducerReport);
            resources.ApplyResources(this.tabControlTransducerDetails, "tabControlTransducerDetails");
            this.tabControlTransducerDetails.Name = "tabControlTransducerDetails";
            this.tabControlTransducerDetails.SelectedIndex = 0;
            this.tabControlTransducerDetails.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlTransducerDetails_Selected);
            // 
            // tabPageTransducerInformation
            // 
            resources.ApplyResources(this.tabPageTransducerInformation, "tabPageTransducerInformation");
            this.tabPageTransducerInformation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageTransducerInformation.Controls.Add(this.groupBoxTransducerSettings);
            this.tabPageTransducerInformation.Name = "tabPageTransducerInformation";
            // 
            // groupBoxTransducerSettings
            // 
            this.groupBoxTransducerSettings.Controls.Add(this.textCertificateNumber);
            this.groupBoxTransducerSettings.Controls.Add(this.labelCertificateNumber);
            this.groupBoxTransducerSettings.Controls.Add(this.textProgrammingDateNext);
            this.groupBoxTransducerSettings.Controls.Add(this.labelProgrammingDateNext);
            this.groupBoxTransducerSettings.Controls.Add(this.textProgrammingDate);
            this.groupBoxTransducerSettings.Controls.Add(this.labelProgrammingDate);
            this.groupBoxTransducerSettings.Controls.Add(this.textProductionDate);
            this.groupBoxTransducerSettings.Controls.Add(this.labelProductionDate);
            this.groupBoxTransducerSettings.Controls.Add(this.textOverloadDate);
            this.groupBoxTransducerSettings.Controls.Add(this.labelOverloadDate);
            this.groupBoxTransducerSettings.Controls.Add(this.textLeadScrewTighteningCounter);
            this.groupBoxTransducerSettings.Controls.Add(this.labelLeadScrewTighteningCounter);
            this.groupBoxTransducerSettings.Controls.Add(this.textScrewTighteningCounter);
            this.groupBoxTransducerSettings.Controls.Add(this.labelScrewTighteningCounter);
            this.groupBoxTransducerSettings.Controls.Add(this.textTighteningCounter);
            this.groupBoxTransducerSettings.Controls.Add(this.labelTighteningCounter);
            this.groupBoxTransducerSettings.Controls.Add(this.textSensitivityTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelSensitivityTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.textTransducerSN);
            this.groupBoxTransducerSettings.Controls.Add(this.textTransducerType);
            this.groupBoxTransducerSettings.Controls.Add(this.labelTransducerType);
            this.groupBoxTransducerSettings.Controls.Add(this.labelTransducerSN);
            this.groupBoxTransducerSettings.Controls.Add(this.textAngularResolution);
            this.groupBoxTransducerSettings.Controls.Add(this.labelAngularResolution);
            this.groupBoxTransducerSettings.Controls.Add(this.textOverloadTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelOverloadTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.textMaxTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelMaxTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.textSensitivity);
            this.groupBoxTransducerSettings.Controls.Add(this.labelSensitivity);
            this.groupBoxTransducerSettings.Controls.Add(this.textMinTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelMinTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.textNominalTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelNominalTorque);
            resources.ApplyResources(this.groupBoxTransducerSettings, "groupBoxTransducerSettings");
            this.groupBoxTransducerSettings.Name = "groupBoxTransducerSettings";
            this.groupBoxTransducerSettings.TabStop = false;
            // 
            // textCertificateNumber
            // 
            this.textCertificateNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textCertificateNumber, "textCertificateNumber");
            this.textCertificateNumber.Name = "textCertificateNumber";
            // 
            // labelCertificateNumber
            // 
            resources.ApplyResources(this.labelCertificateNumber, "labelCertificateNumber");
            this.labelCertificateNumber.Name = "labelCertificateNumber";
            // 
            // textProgrammingDateNext
            // 
            this.textProgrammingDateNext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textProgrammingDateNext, "textProgrammingDateNext");
            this.textProgrammingDateNext.Name = "textProgrammingDateNext";
            // 
            // labelProgrammingDateNext
            // 
            resources.ApplyResources(this.labelProgrammingDateNext, "labelProgrammingDateNext");
            this.labelProgrammingDateNext.Name = "labelProgrammingDateNext";
            // 
            // textProgrammingDate
            // 
            this.textProgrammingDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textProgrammingDate, "textProgrammingDate");
            this.textProgrammingDate.Name = "textProgrammingDate";
            // 
            // labelProgrammingDate
            // 
            resources.ApplyResources(this.labelProgrammingDate, "labelProgrammingDate");
            this.labelProgrammingDate.Name = "labelProgrammingDate";
            // 
            // textProductionDate
            // 
            this.textProductionDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textProductionDate, "textProductionDate");
            this.textProductionDate.Name = "textProductionDate";
            // 
            // labelProductionDate
            // 
            resources.ApplyResources(this.labelProductionDate, "labelProductionDate");
            this.labelProductionDate.Name = "labelProductionDate";
            // 
            // textOverloadDate
            // 
            this.textOverloadDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textOverloadDate, "textOverloadDate");
            this.textOverloadDate.Name = "textOverloadDate";
            // 
            // labelOverloadDate
            // 
            resources.ApplyResources(this.labelOverloadDate, "labelOverloadDate");
            this.labelOverloadDate.Name = "labelOverloadDate";
            // 
            // textLeadScrewTighteningCounter
            // 
            this.textLeadScrewTighteningCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textLeadScrewTighteningCounter, "textLeadScrewTighteningCounter");
            this.textLeadScrewTighteningCounter.Name = "textLeadScrewTighteningCounter";
            // 
            // labelLeadScrewTighteningCounter
            // 
            resources.ApplyResources(this.labelLeadScrewTighteningCounter, "labelLeadScrewTighteningCounter");
            this.labelLeadScrewTighteningCounter.Name = "labelLeadScrewTighteningCounter";
            // 
            // textScrewTighteningCounter
            // 
            this.textScrewTighteningCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textScrewTighteningCounter, "textScrewTighteningCounter");
            this.textScrewTighteningCounter.Name = "textScrewTighteningCounter";
            // 
            // labelScrewTighteningCounter
            // 
            resources.ApplyResources(this.labelScrewTighteningCounter, "labelScrewTighteningCounter");
            this.labelScrewTighteningCounter.Name = "labelScrewTighteningCounter";
            // 
            // textTighteningCounter
            // 
            this.textTighteningCounter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textTighteningCounter, "textTighteningCounter");
            this.textTighteningCounter.Name = "textTighteningCounter";
            // 
            // labelTighteningCounter
            // 
            resources.ApplyResources(this.labelTighteningCounter, "labelTighteningCounter");
            this.labelTighteningCounter.Name = "labelTighteningCounter";
            // 
            // textSensitivityTorque
            // 
            this.textSensitivityTorque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textSensitivityTorque, "textSensitivityTorque");
            this.textSensitivityTorque.Name = "textSensitivityTorque";
            // 
            // labelSensitivityTorque
            // 
            resources.ApplyResources(this.labelSensitivityTorque, "labelSensitivityTorque");
            this.labelSensitivityTorque.Name = "labelSensitivityTorque";
            // 
            // textTransducerSN
            // 
            this.textTransducerSN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textTransducerSN, "textTransducerSN");
            this.textTransducerSN.Name = "textTransducerSN";
            // 
            // textTransducerType
            // 
            this.textTransducerType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textTransducerType, "textTransducerType");
            this.textTransducerType.Name = "textTransducerType";
            // 
            // labelTransducerType
            // 
            resources.ApplyResources(this.labelTransducerType, "labelTransducerType");
            this.labelTransducerType.Name = "labelTransducerType";
            // 
            // labelTransducerSN
            // 
            resources.ApplyResources(this.labelTransducerSN, "labelTransducerSN");
            this.labelTransducerSN.Name = "labelTransducerSN";
            // 
            // textAngularResolution
            // 
            this.textAngularResolution.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textAngularResolution, "textAngularResolution");
            this.textAngularResolution.Name = "textAngularResolution";
            // 
            // labelAngularResolution
            // 
            resources.ApplyResources(this.labelAngularResolution, "labelAngularResolution");
            this.labelAngularResolution.Name = "labelAngularResolution";
            // 
            // textOverloadTorque
            // 
            this.textOverloadTorque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textOverloadTorque, "textOverloadTorque");
            this.textOverloadTorque.Name = "textOverloadTorque";
            // 
            // labelOverloadTorque
            // 
            resources.ApplyResources(this.labelOverloadTorque, "labelOverloadTorque");
            this.labelOverloadTorque.Name = "labelOverloadTorque";
            // 
            // textMaxTorque
            // 
            this.textMaxTorque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textMaxTorque, "textMaxTorque");
            this.textMaxTorque.Name = "textMaxTorque";
            // 
            // labelMaxTorque
            // 
            resources.ApplyResources(this.labelMaxTorque, "labelMaxTorque");
            this.labelMaxTorque.Name = "labelMaxTorque";
            // 
            // textSensitivity
            // 
            this.textSensitivity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textSensitivity, "textSensitivity");
            this.textSensitivity.Name = "textSensitivity";
            // 
            // labelSensitivity
            // 
            resources.ApplyResources(this.labelSensitivity, "labelSensitivity");
            this.labelSensitivity.Name = "labelSensitivity";
            // 
            // textMinTorque
            // 
            this.textMinTorque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textMinTorque, "textMinTorque");
            this.textMinTorque.Name = "textMinTorque";
            // 
            // labelMinTorque
            // 
            resources.ApplyResources(this.labelMinTorque, "labelMinTorque");
            this.labelMinTorque.Name = "labelMinTorque";
            // 
            // textNominalTorque
            // 
            this.textNominalTorque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textNominalTorque, "textNominalTorque");
            this.textNominalTorque.Name = "textNominalTorque";
            // 
            // labelNominalTorque
            // 
            resources.ApplyResources(this.labelNominalTorque, "labelNominalTorque");
            this.labelNominalTorque.Name = "labelNominalTorque";
            // 
            // tabPageTransducerReport
            // 
            this.tabPageTransducerReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageTransducerReport.Controls.Add(this.reportViewer);
            resources.ApplyResources(this.tabPageTransducerReport, "tabPageTransducerReport");
            this.tabPageTransducerReport.Name = "tabPageTransducerReport";
            this.tabPageTransducerReport.UseVisualStyleBackColor = true;
            // 
            // reportViewer
            // 
            resources.ApplyResources(this.reportViewer, "reportViewer");
            this.reportViewer.Name = "reportViewer";
            // 
            // panelButton
            // 
            resources.ApplyResources(this.panelButton, "panelButton");
            this.panelButton.Name = "panelButton";
            // 
            // TransducerDigitalCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainerTransducerDetails);
            this.Name = "TransducerDigitalCtrl";
            this.Load += new System.EventHandler(this.TransducerDigitalCtrl_Load);
            this.splitContainerTransducerDetails.Panel1.ResumeLayout(false);
            this.splitContainerTransducerDetails.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTransducerDetails)).EndInit();
            this.splitContainerTransducerDetails.ResumeLayout(false);
            this.tabControlTransducerDetails.ResumeLayout(false);
            this.tabPageTransducerInformation.ResumeLayout(false);
            this.groupBoxTransducerSettings.ResumeLayout(false);
            this.groupBoxTransducerSettings.PerformLayout();
            this.tabPageTransducerReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerTransducerDetails;
        private System.Windows.Forms.TabControl tabControlTransducerDetails;
        private System.Windows.Forms.TabPage tabPageTransducerInformation;
        private System.Windows.Forms.GroupBox groupBoxTransducerSettings;
        private System.Windows.Forms.Label textTransducerType;
        private System.Windows.Forms.Label labelTransducerType;
        private System.Windows.Forms.Label labelTransducerSN;
        private System.Windows.Forms.Label textAngularResolution;
        private System.Windows.Forms.Label labelAngularResolution;
        private System.Windows.Forms.Label textOverloadTorque;
        private System.Windows.Forms.Label labelOverloadTorque;
        private System.Windows.Forms.Label textMaxTorque;
        private System.Windows.Forms.Label labelMaxTorque;
        private System.Windows.Forms.Label textSensitivity;
        private System.Windows.Forms.Label labelSensitivity;
        private System.Windows.Forms.Label textMinTorque;
        private System.Windows.Forms.Label labelMinTorque;
        private System.Windows.Forms.Label textNominalTorque;
        private System.Windows.Forms.Label labelNominalTorque;
        private System.Windows.Forms.Label textTransducerSN;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.TabPage tabPageTransducerReport;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private System.Windows.Forms.Label textSensitivityTorque;
        private System.Windows.Forms.Label labelSensitivityTorque;
        private System.Windows.Forms.Label textTighteningCounter;
        private System.Windows.Forms.Label labelTighteningCounter;
        private System.Windows.Forms.Label textLeadScrewTighteningCounter;
        private System.Windows.Forms.Label labelLeadScrewTighteningCounter;
        private System.Windows.Forms.Label textScrewTighteningCounter;
        private System.Windows.Forms.Label labelScrewTighteningCounter;
        private System.Windows.Forms.Label textOverloadDate;
        private System.Windows.Forms.Label labelOverloadDate;
        private System.Windows.Forms.Label textCertificateNumber;
        private System.Windows.Forms.Label labelCertificateNumber;
        private System.Windows.Forms.Label textProgrammingDateNext;
        private System.Windows.Forms.Label labelProgrammingDateNext;
        private System.Windows.Forms.Label textProgrammingDate;
        private System.Windows.Forms.Label labelProgrammingDate;
        private System.Windows.Forms.Label textProductionDate;
        private System.Windows.Forms.Label labelProductionDate;
    }
}
