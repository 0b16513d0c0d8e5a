/*
 * Wizard page where the installation folder is chosen. On load it fills the read-only text box
 * with the folder CustomActions reports, or with its default folder when that value is empty.
 * Clicking the folder picture opens a folder browser and puts Manufacturer\ProductName under the
 * chosen path. The text box is the only place the choice is kept, and InstallationFolder reads it
 * back. If loading throws, the form hides Back and Next, switches to its cancel button, and the
 * error is shown in red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalleLorInstaller.Properties;
using System.IO;

namespace CalleLorInstaller
{
    public partial class FolderCtrl : UserControl
    {
        #region Members

            MainForm _mainForm;

        #endregion

        #region Properties

            /// <summary>
            /// Returns whatever the box shows, which stays empty if the load step failed before
            /// setting it.
            /// </summary>
            internal string InstallationFolder
            {
                get { return this.textBoxFolder.Text; }
            }

        #endregion

        #region Constructor

            public FolderCtrl(MainForm mainForm)
            {
                InitializeComponent();

                // keep a global refernece for the main form
                _mainForm = mainForm;
            }

        #endregion
        #region Event Handlers

            /// <summary>
            /// call the functions to suggest a default installation folder
            /// </summary>
            private void FolderCtrl_Load(object sender, EventArgs e)
            {
                this.GetInstallationFolder();
            }

            /// <summary>
            /// open folder selection dialog
            /// </summary>
            private void buttonFolder_Click(object sender, EventArgs e)
            {
                this.GetSelectedFolder();
            }

        #endregion

        #region Methods

            private void GetInstallationFolder()
            {
                string installationFolder = string.Empty;
                CustomActions setup = new CustomActions();

                try
                {
                    // get setup version folder or suggest custom folder ...
                    installationFolder = setup.GetInstallationFolder();
                    // Both null and "" fall back to the default; for example, a first install with
                    // no earlier folder gets GetDefualtFolder's value.
                    if (string.IsNullOrEmpty(installationFolder))
                        installationFolder = setup.GetDefualtFolder();

                    this.textBoxFolder.Text = installationFolder;
                    this.labelMessage.Text = Resources.MESSAGE_FOLDER;
                }

                catch (Exception ex)
                {
                    // Hiding both navigation buttons leaves cancel as the only way out of the
                    // wizard.
                    _mainForm.ShowBackButton = false;
                    _mainForm.ShowNextButton = false;
                    _mainForm.SetCancelButton();

                    this.labelMessage.BackColor = Color.Red;
                    this.labelMessage.ForeColor = Color.White;
                    this.labelMessage.Text = ex.Message;
                }
            }

            private void GetSelectedFolder()
            {
                CustomActions setup = new CustomActions();
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                // Rooting at Desktop lets the user browse the whole shell namespace.
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;

                folderBrowserDialog.ShowNewFolderButton = true;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // Each OK rebuilds the path from scratch: choosing D:\Apps with Manufacturer
                    // "Maker" and ProductName "Tool" gives D:\Apps\Maker\Tool, not an append to
                    // the earlier value. Cancel leaves the text unchanged.
                    this.textBoxFolder.Text = Path.Combine(setup.Manufacturer, setup.ProductName); 
                    this.textBoxFolder.Text = Path.Combine(folderBrowserDialog.SelectedPath, this.textBoxFolder.Text);
                }
            }

        #endregion
    }
}
