/*
 * Wizard page that shows the license agreement in a read-only rich text box. The designer
 * placeholder text is replaced with the resource text when the control loads.
 */
using System;
using System.Windows.Forms;
using CalleLorInstaller.Properties;

namespace CalleLorInstaller
{
    public partial class LicenseCtrl : UserControl
    {
        #region Constructor

            public LicenseCtrl()
            {
                InitializeComponent();
            }

        #endregion
        #region Event Handlers

            private void LicenseCtrl_Load(object sender, EventArgs e)
            {
                // fill license agreement page
                this.richTextBoxAgreement.Text = Resources.MESSAGAE_LICENSE;
            }

        #endregion
    }
}
