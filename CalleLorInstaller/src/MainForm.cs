using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalleLorInstaller
{
  /// <summary>
  /// The wizard host. It shows one page at a time with Back / Next / Cancel:
  /// - install: Welcome, License, Version, Folder, Files, Shortcuts
  /// - uninstall: Uninstall
  /// </summary>
  public partial class MainForm : Form
  {
    SetupType         _setupType  = SetupType.Undefined;
    List<UserControl> _pages      = new List<UserControl>();
    int               _pageIndex  = 0;
    FolderCtrl        _folderCtrl = null;
    bool              _installing = false;

    public MainForm()
    {
      InitializeComponent();

      _setupType = new CustomActions().GetSetupType();
      _folderCtrl = new FolderCtrl(this);
      if (_setupType == SetupType.Install)
        _pages.AddRange(new UserControl[] { new WelcomeCtrl(), new LicenseCtrl(), new VersionCtrl(this), _folderCtrl, new FilesCtrl(this), new ShortcutsCtrl(this) });
      else if (_setupType == SetupType.Uninstall)
        _pages.Add(new UninstallCtrl(this));
      else
        _pages.Add(new WelcomeCtrl());
    }

    internal SetupType SetupType
    {
      get { return _setupType; }
    }

    internal string InstallationFolder
    {
      get { return _folderCtrl.InstallationFolder; }
    }

    /// <summary>
    /// Set before the files are installed; a page clears it when a step fails.
    /// </summary>
    internal bool Installing
    {
      set { _installing = value; }
    }

    internal bool ShowBackButton
    {
      set { buttonBack.Visible = value; }
    }

    internal bool ShowNextButton
    {
      set { buttonNext.Visible = value; }
    }

    internal bool EnableNextButton
    {
      set { buttonNext.Enabled = value; }
    }

    /// <summary>
    /// Cancel becomes the button that closes the wizard.
    /// </summary>
    internal void SetCancelButton()
    {
      buttonCancel.Text = "Close";
      this.AcceptButton = buttonCancel;
      buttonCancel.Focus();
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
      ShowPage(0);

      // without a setup type on the command line there is nothing to do
      if (_setupType == SetupType.Undefined)
        EndWizard();
    }

    private void buttonBack_Click(object sender, EventArgs e)
    {
      ShowPage(_pageIndex - 1);
    }

    private void buttonNext_Click(object sender, EventArgs e)
    {
      if (_pages[_pageIndex] is ShortcutsCtrl)
      {
        if (((ShortcutsCtrl)_pages[_pageIndex]).FileSystemShortcuts())
          EndWizard();
      }
      else if (_pages[_pageIndex] is UninstallCtrl)
      {
        ((UninstallCtrl)_pages[_pageIndex]).Uninstall();
        EndWizard();
      }
      else
      {
        ShowPage(_pageIndex + 1);

        // the files are installed as soon as their page shows; there is no way back from here
        if (_pages[_pageIndex] is FilesCtrl)
        {
          _installing = true;
          ShowBackButton = false;
          this.Refresh();
          ((FilesCtrl)_pages[_pageIndex]).FilesAndFolders();
          if (!_installing)
            EndWizard();
        }
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Back and Next show by default, Back only until the files are installed; the page may
    /// change them when it loads.
    /// </summary>
    private void ShowPage(int pageIndex)
    {
      _pageIndex = pageIndex;
      ShowBackButton = _pageIndex > 0 && !_installing;
      ShowNextButton = true;
      EnableNextButton = true;

      panelPage.Controls.Clear();
      panelPage.Controls.Add(_pages[_pageIndex]);
    }

    private void EndWizard()
    {
      ShowBackButton = false;
      ShowNextButton = false;
      SetCancelButton();
    }
  }
}
