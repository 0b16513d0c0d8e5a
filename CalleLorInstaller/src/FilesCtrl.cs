/*
 * Runs the file phase of the installation from the wizard. It removes the earlier installation's
 * files and directories, creates the new directories, copies the files, and then records the
 * application path and a setup date, all through CustomActions. Every step reads the install
 * folder and setup type from the shared MainForm, and each is followed by an arrow animation pass.
 * FilesAndFolders is the only entry point and runs the steps in that fixed order. The first step
 * to throw skips all later ones, clears MainForm.Installing and shows the exception text in red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalleLorInstaller.Properties;
using System.Threading;

namespace CalleLorInstaller
{
    public partial class FilesCtrl : UserControl
    {
        #region Members

            /// <summary>
            /// Shared wizard form: it supplies InstallationFolder and SetupType, and receives the
            /// cursor state and the Installing flag.
            /// </summary>
            MainForm _mainForm;

        #endregion

        #region Constructor

            public FilesCtrl(MainForm mainForm)
            {
                InitializeComponent();

                // keep a global refernece for the main form
                _mainForm = mainForm;
            }

        #endregion

        #region Event Handlers

            private void FilesCtrl_Load(object sender, EventArgs e)
            {
            }

        #endregion

        #region Methods

            internal void FilesAndFolders()
            {
                // prepare interface
                try
                {
                    // Both the form's UseWaitCursor and its Cursor are switched here, and the
                    // finally block switches both back.
                    _mainForm.UseWaitCursor = true;
                    _mainForm.Cursor = Cursors.WaitCursor;

                    // start uninstall process
                    this.UninstallPreviousVersion();
                    
                    // start install process
                    this.InstallNewVersion();

                    // Reached only after both file phases returned without throwing.
                    this.SystemRegistryKeys();

                    // completing
                    this.labelMessage.Text = Resources.MESSAGE_COPY_FILES_COMPLETED;
                }
                catch (Exception ex)
                {
                    // The failure is reported to the form through Installing; the completed
                    // message is never set in this path.
                    _mainForm.Installing = false;
                    
                    this.labelMessage.BackColor = Color.Red;
                    this.labelMessage.ForeColor = Color.White;
                    
                    // The raw exception message replaces the waiting text in the red label.
                    this.labelMessage.Text = ex.Message;
                }
                finally
                {
                    // Runs on success and on failure, so the wait cursor never stays on after this
                    // call.
                    _mainForm.Cursor = Cursors.Arrow;
                    _mainForm.UseWaitCursor = false;
                }
            }

            /// <summary>
            /// used for visual effect, to prevent freezing of UI
            /// </summary>
            private void UpdateUserInterface()
            {
                // All four arrows are reset to the designer background first, so every call
                // restarts the sweep from blank.
                this.pictureBoxArrow1.BackColor = SystemColors.GradientActiveCaption;
                this.pictureBoxArrow2.BackColor = SystemColors.GradientActiveCaption;
                this.pictureBoxArrow3.BackColor = SystemColors.GradientActiveCaption;
                this.pictureBoxArrow4.BackColor = SystemColors.GradientActiveCaption;

                // Refresh paints synchronously, which matters because Thread.Sleep blocks the UI
                // thread and a queued repaint would not run until the whole sweep ends; one call
                // takes about 5 × 250 = 1250 ms.
                this.Refresh();
                Thread.Sleep(250);

                // The arrows turn blue left to right (x = 107, 152, 197, 242), moving from the CD
                // picture toward the folder picture.
                this.pictureBoxArrow1.BackColor = Color.Blue;
                this.Refresh();
                Thread.Sleep(250);

                this.pictureBoxArrow2.BackColor = Color.Blue;
                this.Refresh();
                Thread.Sleep(250);

                this.pictureBoxArrow3.BackColor = Color.Blue;
                this.Refresh();
                Thread.Sleep(250);

                this.pictureBoxArrow4.BackColor = Color.Blue;
                this.Refresh();
                Thread.Sleep(250);
            }

            private void UninstallPreviousVersion()
            {
                try
                {
                    // The folder and setup type passed to both delete calls come from MainForm at
                    // the moment this runs.
                    CustomActions setup = new CustomActions();

                    // deleting files
                    setup.DeleteFiles(_mainForm.InstallationFolder, _mainForm.SetupType);
                    this.UpdateUserInterface();

                    // deleting directories
                    setup.DeleteDirectories(_mainForm.InstallationFolder, _mainForm.SetupType);
                    this.UpdateUserInterface();
                }
                catch
                {
                    throw;
                }
            }

            /// <summary>
            /// create files directories
            /// copy files
            /// </summary>
            private void InstallNewVersion()
            {
                // Directories are created before CopyFiles runs, and both calls use the same
                // MainForm folder.
                CustomActions setup = new CustomActions();

                // creating new directories
                setup.CreateDirectories(_mainForm.InstallationFolder);
                this.UpdateUserInterface();

                // copying new files
                setup.CopyFiles(_mainForm.InstallationFolder);
                this.UpdateUserInterface();
            }

            private void SystemRegistryKeys()
            {
                // The setup date is written only when GetSetupDate returns null or empty, so a
                // later run keeps the value that was stored first.
                string setupDate = string.Empty;

                CustomActions setup = new CustomActions();
                setup.SetApplicationPath(_mainForm.InstallationFolder);

                setupDate = setup.GetSetupDate();
                if (string.IsNullOrEmpty(setupDate))
                {
                    // The current time passes through EncryptDate before it is stored; the plain
                    // value is never written here.
                    setupDate = setup.EncryptDate(DateTime.Now);
                    setup.SetSetupDate(setupDate);
                }

                this.UpdateUserInterface();
            }

        #endregion
    }
}
