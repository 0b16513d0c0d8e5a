/*
 * Removes the installed files, directories and shortcuts for the main form's setup type through
 * CustomActions, then reports the result in the message label. Any exception clears the main
 * form's Installing flag and shows its text in white on red. The wait cursor is shown while the
 * work runs and is restored in every case.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalleLorInstaller.Properties;

namespace CalleLorInstaller
{
  public partial class UninstallCtrl : UserControl
  {
    MainForm _mainForm      = null;

    public UninstallCtrl(MainForm mainForm)
    {
      InitializeComponent();
      _mainForm = mainForm;
    }

    private void UninstallCtrl_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// delete installed items
    /// </summary>
    internal void Uninstall()
    {
      try
      {
        _mainForm.UseWaitCursor = true;
        _mainForm.Cursor = Cursors.WaitCursor;
        CustomActions custActs = new CustomActions();
        // Files are deleted before directories, and both calls use the folder that
        // GetInstallationFolder returns.
        custActs.DeleteFiles(custActs.GetInstallationFolder(), _mainForm.SetupType);
        custActs.DeleteDirectories(custActs.GetInstallationFolder(), _mainForm.SetupType);
        custActs.DeleteShortcuts(_mainForm.SetupType);
        labelMessage.Text = Properties.Resources.MESSAGE_UNINSTALL_COMPLETED;

      }
      catch (Exception e)
      {
        _mainForm.Installing = false;
        labelMessage.BackColor = Color.Red;
        labelMessage.ForeColor = Color.White;
        labelMessage.Text = e.Message;
      }
      finally
      {
        _mainForm.Cursor = Cursors.Arrow;
        _mainForm.UseWaitCursor = false;
      }
    }
  }
}
