using System.Drawing;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using SymeDor.Controls;

namespace STanalyser
{
    /// <summary>
    /// Help > user guide: the device user manuals listed in Documentation\Documents.xml beside
    /// the program, one button each, shown by the same control the Autorun launcher uses.
    /// </summary>
    internal class UserGuideWnd : Form
    {
        private UserManuals userManuals;

        public UserGuideWnd()
        {
            InitializeComponent();

            this.Text = Application.ProductName + " - " + Utilities.GetLocalizedStringResource("LABEL_HELP");
        }

        private void InitializeComponent()
        {
            this.userManuals = new UserManuals();
            this.SuspendLayout();
            // 
            // userManuals
            // 
            this.userManuals.Dock = DockStyle.Fill;
            this.userManuals.Name = "userManuals";
            // 
            // UserGuideWnd
            // 
            this.ClientSize = new Size(500, 100);
            this.Controls.Add(this.userManuals);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserGuideWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
