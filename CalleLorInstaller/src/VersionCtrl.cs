/*
 * When the page loads, it appends the installed and to-be-installed versions to its read-only
 * boxes and asks CustomActions whether the process is running and how the versions compare. It
 * then sets the main form's buttons and message to match. A running process disables Next. An
 * equal or newer installed version hides Back and Next and sets the Cancel button. Any exception
 * does the same and shows its text in white on red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CalleLorInstaller
{
  /// <summary>
  /// This user control shows the
  /// - actually installed version
  /// - the version to become installed
  /// - and handles the setup types or rather button states
  /// </summary>
  public partial class VersionCtrl : UserControl
  {
    MainForm _mainForm      = null;

    public VersionCtrl(MainForm mainForm)
    {
      InitializeComponent();
      _mainForm = mainForm;
    }

    private void VersionCtrl_Load(object sender, EventArgs e)
    {
      CheckProcessAndVersion();
    }

    /// <summary>
    /// gets the installed and installing versions
    ///  and check the process(es) running and
    /// show respective instructions or messages
    /// </summary>
    private void CheckProcessAndVersion()
    {
      CustomActions custActs = new CustomActions();
      // These defaults are overwritten before they are read, and the catch block does not use
      // them.
      VersionStatus    versionStatus = VersionStatus.NotPresent;
      ProcessStatus    processStatus = ProcessStatus.NotRunning;

      try
      {
        // The versions are appended, so the designer's "Installed: " and "To Install: " prefixes
        // stay in front of them.
        textBoxIntalled.Text += custActs.GetInstalledVersion();
        textBoxInstalling.Text += custActs.GetInstallingVersion();

        processStatus = custActs.CheckProcessStatus();
        versionStatus = custActs.ChekcVersionStatus();

        if (processStatus == ProcessStatus.NotRunning)
        {
          _mainForm.EnableNextButton = true;
          // A missing or older installed version keeps Next enabled, so the install can go ahead.
          if (versionStatus == VersionStatus.NotPresent || versionStatus == VersionStatus.Older)
          {
            labelMessage.BackColor = Color.LightSkyBlue;
            labelMessage.Text = Properties.Resources.MESSAGE_VERSION_OLDER;
          }
          else if (versionStatus == VersionStatus.Current || versionStatus == VersionStatus.Newer)
          {
            _mainForm.ShowBackButton = false;
            _mainForm.ShowNextButton = false;
            _mainForm.SetCancelButton();
            labelMessage.BackColor = Color.Moccasin;
            if (versionStatus == VersionStatus.Current)
              labelMessage.Text = Properties.Resources.MESSAGE_VERSION_CURRENT;
            else if (versionStatus == VersionStatus.Newer)
              labelMessage.Text = Properties.Resources.MESSAGE_VERSION_NEWER;
          }
          else if (versionStatus == VersionStatus.Undefined)
          {
            // Undefined takes back the Next enabling done above.
            _mainForm.EnableNextButton = false;
            labelMessage.BackColor = Color.Moccasin;
            labelMessage.Text = Properties.Resources.MESSAGE_VERSION_UNDEFINED;
          }
        }
        else
        {
          _mainForm.EnableNextButton = false;
          labelMessage.BackColor = Color.Moccasin;
          labelMessage.Text = Properties.Resources.MESSAGE_PROCESS_RUNNING;
        }
      }
      catch (Exception ex)
      {
        // On error only the cancel path is left shown, as for a current or newer version.
        _mainForm.ShowBackButton = false;
        _mainForm.ShowNextButton = false;
        _mainForm.SetCancelButton();
        labelMessage.BackColor = Color.Red;
        labelMessage.ForeColor = Color.White;
        labelMessage.Text = ex.Message;
      }
    }



  }
}
