using System;
using System.Drawing;
using System.Windows.Forms;

using BaseObjectsUIBLM;

namespace STanalyser
{
    /// <summary>
    /// Borderless window shown by StartSTanalyserManagement.OpenDeviceManagement while the main
    /// frame is being built, and closed before the frame is returned.
    /// </summary>
    internal class SplashScreenWnd : Form
    {
        private Label labelProduct;
        private Label labelMessage;

        public SplashScreenWnd()
        {
            InitializeComponent();

            labelProduct.Text = Application.ProductName + " - " + Application.ProductVersion;
            labelMessage.Text = Utilities.GetLocalizedStringResource("IDS_MSG_SPLASH_SCREEN");
        }

        /// <summary>
        /// The caller shows the window and builds the main frame on the same thread without
        /// pumping messages, so the window paints itself at once when it becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                Refresh();
            }
        }

        private void InitializeComponent()
        {
            this.labelProduct = new Label();
            this.labelMessage = new Label();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.Dock = DockStyle.Top;
            this.labelProduct.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new Size(400, 100);
            this.labelProduct.TextAlign = ContentAlignment.BottomCenter;
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SplashScreenWnd
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 180);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.labelProduct);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashScreenWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
