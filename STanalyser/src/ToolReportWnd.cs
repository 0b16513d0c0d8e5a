using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace STanalyser
{
    /// <summary>
    /// Report window of a tool test: the readings of the tool's test psets (TestInfo) on a report
    /// viewer, as in the other report windows. GetDifference gives a reading's deviation from the
    /// target in percent, the unit of the pset tolerance it is checked against.
    /// </summary>
    public class ToolReportWnd : Form
    {
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;
        private TestInfo _testInfo;
        private ReportViewer reportViewer;

        /// <summary>
        /// The two forms are cast to MainFrame and DocumentLTAWnd; testInfo may be null when the
        /// window only serves GetDifference.
        /// </summary>
        public ToolReportWnd(Form mainFrame, Form documentLTAWnd, TestInfo testInfo)
        {
            InitializeComponent();

            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _testInfo = testInfo;
        }

        /// <summary>
        /// Signed deviation of value from target, in percent of the target: 10.5 against 10 gives
        /// 5, 9 against 10 gives -10.
        /// </summary>
        internal double GetDifference(double value, double target)
        {
            return (value - target) * 100.0 / target;
        }

        private void InitializeComponent()
        {
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Name = "reportViewer";
            // 
            // ToolReportWnd
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.reportViewer);
            this.Name = "ToolReportWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
