using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using BaseObjectsUIBLM;

namespace STanalyser
{
    /// <summary>
    /// Help > About: the program's name, version and copyright, and the licence state the main
    /// frame read from the licence library (registration, licence type, evaluation days left).
    /// </summary>
    internal class AboutWnd : Form
    {
        private Label labelProduct;
        private Label labelCopyright;
        private Label labelLicence;
        private Button buttonOK;

        public AboutWnd()
        {
            InitializeComponent();
        }

        private void AboutWnd_Load(object sender, EventArgs e)
        {
            Assembly entryAssembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(entryAssembly, typeof(AssemblyCopyrightAttribute));

            // One chained assignment sets both the window title and the product label.
            this.Text = labelProduct.Text = Application.ProductName + " - " + Application.ProductVersion;
            labelCopyright.Text = (copyright != null ? copyright.Copyright + Environment.NewLine : string.Empty) + Application.CompanyName;
            labelLicence.Text = GetLicenceText();
        }

        /// <summary>
        /// Registered or not, then the licence type. An unregistered copy that still has evaluation
        /// days left shows them, as the status bar does.
        /// </summary>
        private string GetLicenceText()
        {
            string licenceText = Utilities.GetLocalizedStringResource(MainFrame.IsRegistered ? "IDS_LICENSE_REGISTERED" : "IDS_LICENSE_UNREGISTERED");

            // The stored short code is compared with each enum value converted to short. A code
            // that matches none of the three adds no licence-type line.
            if (MainFrame.LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.Free))
            {
                licenceText += Environment.NewLine + Utilities.GetLocalizedStringResource("IDS_LICENSE_FREE");
            }
            else if (MainFrame.LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.Licensed))
            {
                licenceText += Environment.NewLine + Utilities.GetLocalizedStringResource("IDS_LICENSE_LICENSED");
            }
            else if (MainFrame.LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.Advanced))
            {
                licenceText += Environment.NewLine + Utilities.GetLocalizedStringResource("IDS_LICENSE_ADVANCED");
            }

            // Example: an unregistered Free copy with 10 days left shows three lines: the
            // unregistered text, the free text, then the evaluation text followed by " 10". A
            // registered copy never shows days.
            if (!MainFrame.IsRegistered && MainFrame.EvaluationDays > 0)
            {
                licenceText += Environment.NewLine + Utilities.GetLocalizedStringResource("IDS_LICENSE_EVALUATION") + " " + MainFrame.EvaluationDays.ToString();
            }

            return licenceText;
        }

        /// <summary>
        /// Builds the controls in code. buttonOK's DialogResult closes the dialog with OK when it
        /// is shown modally, and as AcceptButton it also answers Enter.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelProduct = new Label();
            this.labelCopyright = new Label();
            this.labelLicence = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.labelProduct.Location = new Point(12, 12);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new Size(376, 30);
            // 
            // labelCopyright
            // 
            this.labelCopyright.Location = new Point(12, 50);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new Size(376, 40);
            // 
            // labelLicence
            // 
            this.labelLicence.Location = new Point(12, 95);
            this.labelLicence.Name = "labelLicence";
            this.labelLicence.Size = new Size(376, 60);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(313, 165);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            // 
            // AboutWnd
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new Size(400, 200);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelLicence);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.AboutWnd_Load);
            this.ResumeLayout(false);
        }
    }
}
