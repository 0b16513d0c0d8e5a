/*
 * Final wizard page that creates the application shortcuts for the folder held by MainForm.
 * FileSystemShortcuts removes the shortcuts for the current setup type and then creates new ones
 * as the three check boxes ask. It reports the outcome as a bool instead of throwing, and shows
 * either the end message or a red error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalleLorInstaller.Properties;

namespace CalleLorInstaller
{
    public partial class ShortcutsCtrl : UserControl
    {
        #region Members

            MainForm _mainForm;

        #endregion

        #region Constructor

            public ShortcutsCtrl(MainForm mainForm)
            {
                InitializeComponent();

                // keep a global refernece for the main form
                _mainForm = mainForm;
            }

        #endregion

        #region Event Handlers

            private void ShortcutsCtrl_Load(object sender, EventArgs e)
            {
            }

        #endregion

        #region Methods

            internal bool FileSystemShortcuts()
            {
                bool creationResult = true;

                try
                {
                    CustomActions setup = new CustomActions();

                    // Existing shortcuts are removed before the new ones are created.
                    setup.DeleteShortcuts(_mainForm.SetupType);
                    // Only the desktop box is enabled in the designer, so the control panel and
                    // start menu boxes stay at their checked default.
                    setup.CreateShortcuts(_mainForm.InstallationFolder,
                        this.checkBoxControlPanel.Checked, this.checkBoxDesktop.Checked, this.checkBoxStartMenu.Checked);

                    // completing
                    this.labelMessage.Text = Resources.MESSAGE_END;

                    this.checkBoxControlPanel.Enabled = false;
                    this.checkBoxDesktop.Enabled = false;
                }
                catch (Exception ex)
                {
                    creationResult = false;
                    this.labelMessage.BackColor = Color.Red;
                    this.labelMessage.ForeColor = Color.White;
                    // The resource text carries an #EXCEPTION# token that is replaced with the
                    // message; if the token is absent, the message is not shown.
                    this.labelMessage.Text = Resources.MESSAGE_SHORTCUTS_ERROR.Replace("#EXCEPTION#", ex.Message);
                        
                }

                // True only when both shortcut calls returned without throwing.
                return creationResult;
            }

        #endregion
    }
}
