namespace STanalyser.Curves
{
    partial class CurveReportWnd
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurveReportWnd));
            this.splitContainerReport = new System.Windows.Forms.SplitContainer();
            this.reportViewerCurve = new Microsoft.Reporting.WinForms.ReportViewer();
            this.buttonClose = new System.Windows.Forms.Button();
            this.splitContainerReport.Panel1.SuspendLayout();
            this.splitContainerReport.Panel2.SuspendLayout();
            this.splitContainerReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerReport
            // 
            resources.ApplyResources(this.splitContainerReport, "splitContainerReport");
            this.splitContainerReport.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerReport.Name = "splitContainerReport";
            // 
            // splitContainerReport.Panel1
            // 
            resources.ApplyResources(this.splitContainerReport.Panel1, "splitContainerReport.Panel1");
            this.splitContainerReport.Panel1.Controls.Add(this.reportViewerCurve);
            // 
            // splitContainerReport.Panel2
            // 
            resources.ApplyResources(this.splitContainerReport.Panel2, "splitContainerReport.Panel2");
            this.splitContainerReport.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainerReport.Panel2.Controls.Add(this.buttonClose);
            // 
            // reportViewerCurve
            // 
            resources.ApplyResources(this.reportViewerCurve, "reportViewerCurve");
            this.reportViewerCurve.LocalReport.EnableExternalImages = true;
            this.reportViewerCurve.Name = "reportViewerCurve";
            this.reportViewerCurve.ShowBackButton = false;
            this.reportViewerCurve.ShowContextMenu = false;
            this.reportViewerCurve.ShowCredentialPrompts = false;
            this.reportViewerCurve.ShowDocumentMapButton = false;
            this.reportViewerCurve.ShowFindControls = false;
            this.reportViewerCurve.ShowParameterPrompts = false;
            this.reportViewerCurve.ShowPromptAreaButton = false;
            this.reportViewerCurve.ShowRefreshButton = false;
            this.reportViewerCurve.ShowStopButton = false;
            this.reportViewerCurve.ShowZoomControl = false;
            this.reportViewerCurve.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // CurveReportWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerReport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "CurveReportWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.CurveReportWnd_Load);
            this.splitContainerReport.Panel1.ResumeLayout(false);
            this.splitContainerReport.Panel2.ResumeLayout(false);
            this.splitContainerReport.Panel2.PerformLayout();
            this.splitContainerReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerReport;
        internal System.Windows.Forms.Button buttonClose;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewerCurve;
    }
}
