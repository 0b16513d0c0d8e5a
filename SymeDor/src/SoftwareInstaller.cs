/*
 * A toolbar control that offers a readme, a driver installer, a software installer and a database
 * migration tool, all found in folders beside the running executable. The constructor builds the
 * two base folders, and GetFileNames, run on Load and again by a timer every five seconds,
 * rebuilds the file paths, checks the registry for a legacy install and sets each button's colour
 * and enabled state. It reports through the owning Autorun window's status bar. A button click
 * starts the matching program and keeps the Autorun window hidden and disabled until that program
 * exits.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

using SymeDor.Properties;

namespace SymeDor.Controls
{
    public partial class SoftwareInstaller : UserControl
    {
        #region definitions

        readonly string MANUFACTURER = "Dorsania";
        readonly string PRODUCT_NAME = "CalleLor";
        readonly string INSTALLER_PATH = "Installer";
        readonly string DBTOOL_PATH = "DatabaseMigrationTool";
        readonly string README_FILE_NAME = "INSTALL_INSTRUCTIONS.TXT";
        readonly string SETUP_FILE_NAME = "CalleLorInstaller.exe";
        readonly string DBTOOL_FILE_NAME = "CalleLorDatabaseMigrationTool.exe";
        readonly string DRIVERTOOL_FILE_NAME = "USBDriverInstaller.exe";
        readonly string SQLITE_DATABASE_FILE_NAME = "CalleLor.db";
        readonly string SQLSERVER_DATABASE_FILE_NAME = "CalleLor.mdf";
        /// <summary>
        /// Quoted arguments passed to the setup program; the second one is the same version string
        /// as NEW_SOFTWARE_VERSION, which only feeds the button label.
        /// </summary>
        readonly string CMD_LINE_INSTALL = "\"1\" \"4.5.18\"";
        readonly string NEW_SOFTWARE_VERSION = "4.5.18";

        /// <summary>
        /// Set by GetFileNames from CheckLegacyVersion; when true, every button but ReadMe is
        /// disabled.
        /// </summary>
        bool _legacyInstallation;
        string _dbToolPath;
        string _installerPath;
        string _readMeFileName;
        string _setupFileName;
        string _dbToolFileName;
        string _driverToolFileName;
        string _sqliteDatabaseFileName;
        string _sqlserverDatabaseFileName;

        /// <summary>
        /// Owning window, used for status-bar messages and to hide, disable and restore it while a
        /// launched tool runs.
        /// </summary>
        Autorun _parentWnd;

        #endregion

        #region constructor

        public SoftwareInstaller(Autorun parentWnd)
        {
            // Must run before the label change below, because it creates toolStripButtonSetup.
            InitializeComponent();

            _parentWnd = parentWnd;

            // Path fields start empty so File.Exists reports false for them until GetFileNames
            // fills them in.
            _legacyInstallation = false;
            _dbToolFileName = string.Empty;
            _driverToolFileName = string.Empty;
            _readMeFileName = string.Empty;
            _setupFileName = string.Empty;
            _sqliteDatabaseFileName = string.Empty;
            _sqlserverDatabaseFileName = string.Empty;
            // Both folders are relative to the executable's folder, so the tools are expected to
            // sit in subfolders next to it.
            _dbToolPath = Path.Combine(Application.StartupPath, DBTOOL_PATH);
            _installerPath = Path.Combine(Application.StartupPath, INSTALLER_PATH);

            // With the label "Install Software", this gives "Install Software (4.5.18)".
            toolStripButtonSetup.Text = toolStripButtonSetup.Text + " (" + NEW_SOFTWARE_VERSION + ")";
        }

        #endregion

        #region user control event handlers

        private void SoftwareInstaller_Load(object sender, EventArgs e)
        {
            // Buttons are set once right away rather than after the first five-second tick.
            GetFileNames();
            timerRefreshButtons.Start();
        }

        #endregion

        #region toolstrip buttons events

        private void toolStripButtonReadMe_Click(object sender, EventArgs e)
        {
            OpenReadMeFile();
        }

        private void toolStripButtonDrivers_Click(object sender, EventArgs e)
        {
            RunDriverInstallationTool();
        }

        private void toolStripButtonSetup_Click(object sender, EventArgs e)
        {
            RunCalleLorInstaller();
        }

        private void toolStripButtonMigration_Click(object sender, EventArgs e)
        {
            RunDatabaseMigrationTool();
        }

        #endregion

        private void timerRefreshButtons_Tick(object sender, EventArgs e)
        {
            // Stopping and restarting makes the five-second interval count from the end of the
            // refresh.
            timerRefreshButtons.Stop();
            GetFileNames();
            timerRefreshButtons.Start();
        }

        private string GetOperatingSystemInfo()
        {
            string operatingSystem = string.Empty;

            try
            {
                OperatingSystem osInfo = Environment.OSVersion;
                Version versionInfo = osInfo.Version;

                if (osInfo.Platform == PlatformID.Win32NT)
                {
                    // Maps Environment.OSVersion major and minor numbers to a label; for example,
                    // 6.1 gives "Windows 7 / Windows Server 2008 R2". Unlisted minors under majors
                    // 5, 6 and 10 give an empty string, and any other major gives "Windows 10".
                    switch (versionInfo.Major)
                    {
                        case 5:
                            if (versionInfo.Minor == 1)
                            {
                                operatingSystem = "Windows XP (32bit)";
                            }
                            else if (versionInfo.Minor == 2)
                            {
                                operatingSystem = "Windows XP (64bit) / Windows Server 2003/R2";
                            }
                            else
                            {
                                operatingSystem = string.Empty;
                            }
                            break;

                        case 6:
                            if (versionInfo.Minor == 0)
                            {
                                operatingSystem = "Windows Vista / Windows Server 2008";
                            }
                            else if (versionInfo.Minor == 1)
                            {
                                operatingSystem = "Windows 7 / Windows Server 2008 R2";
                            }
                            else if (versionInfo.Minor == 2)
                            {
                                operatingSystem = "Windows 8 / Windows 8.1 / Windows 10 / Windows Server 2012";
                            }
                            else if (versionInfo.Minor == 3)
                            {
                                operatingSystem = "Windows 8.1 / Windows Server 2012 R2";
                            }
                            else
                            {
                                operatingSystem = string.Empty;
                            }
                            break;

                        case 10:
                            if (versionInfo.Minor == 0)
                            {
                                operatingSystem = "Windows 10 /  Windows Server 2016";
                            }
                            else
                            {
                                operatingSystem = string.Empty;
                            }
                            break;

                        default:
                            operatingSystem = "Windows 10";
                            break;
                    }
                }
            }
            catch
            {
                operatingSystem = "Windows 10";
            }

            return operatingSystem;
        }

        /// <summary>
        /// Reports a legacy install when the registry's "applicationpath" folder under
        /// HKLM\SOFTWARE\Dorsania\CalleLor holds CalleLor.exe.
        /// </summary>
        private bool CheckLegacyVersion()
        {
            RegistryKey registryKey = null;
            string installationPath = string.Empty;

            // If the key is missing, installationPath stays empty and File.Exists returns false,
            // so no legacy install is reported.
            registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Dorsania\CalleLor");
            if (registryKey != null)
            {
                installationPath = registryKey.GetValue("applicationpath", string.Empty).ToString();
                // A present but empty value yields just "CalleLor.exe", which is then checked
                // relative to the current directory.
                installationPath = Path.Combine(installationPath, "CalleLor.exe");
                registryKey.Close();
            }

            return File.Exists(installationPath);
        }

        private string GetSQLServerDatabasePath()
        {
            string databasePath = string.Empty;
            // Reads the same registry value as CheckLegacyVersion and returns an empty path when
            // the key is absent, which GetFileNames then treats as no SQL Server database.
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Dorsania\CalleLor");

            if (registryKey != null)
            {
                databasePath = registryKey.GetValue("applicationpath", string.Empty).ToString();
                databasePath = Path.Combine(databasePath, SQLSERVER_DATABASE_FILE_NAME);
                registryKey.Close();
            }

            return databasePath;
        }

        /// <summary>
        /// Returns the per-user folder, e.g. %LOCALAPPDATA%\Dorsania\CalleLor, without a file name.
        /// </summary>
        private string GetSQLiteDatabasePath()
        {
            string databasePath = string.Empty;

            databasePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            databasePath = Path.Combine(databasePath, MANUFACTURER);
            databasePath = Path.Combine(databasePath, PRODUCT_NAME);

            return databasePath;
        }

        private void GetFileNames()
        {
            string[] fileNames = null;

            try
            {
                _readMeFileName = Path.Combine(_installerPath, README_FILE_NAME);
                _dbToolFileName = Path.Combine(_dbToolPath, DBTOOL_FILE_NAME);
                _driverToolFileName = Path.Combine(_installerPath, DRIVERTOOL_FILE_NAME);
                _sqlserverDatabaseFileName = GetSQLServerDatabasePath();
                _sqliteDatabaseFileName = Path.Combine(GetSQLiteDatabasePath(), SQLITE_DATABASE_FILE_NAME);
                // Throws if the Installer folder does not exist; the catch below then shows the
                // exception and the buttons keep their previous state.
                fileNames = Directory.GetFiles(_installerPath, SETUP_FILE_NAME, SearchOption.TopDirectoryOnly);
                // The pattern has no wildcards, so the result normally holds zero or one file. On
                // zero, _setupFileName keeps its last value, and File.Exists later decides the
                // button.
                if (fileNames.Length == 1)
                {
                    _setupFileName = fileNames[0];
                }

                toolStripButtonReadMe.Enabled = File.Exists(_readMeFileName);

                _legacyInstallation = CheckLegacyVersion();
                // In the legacy case, the driver, setup and migration buttons are disabled and
                // shown in yellow whether or not their files exist.
                if (_legacyInstallation)
                {
                    toolStripButtonDrivers.BackColor = Color.Yellow;
                    toolStripButtonDrivers.Enabled = false;

                    toolStripButtonSetup.BackColor = Color.Yellow;
                    toolStripButtonSetup.Enabled = false;

                    toolStripButtonMigration.BackColor = Color.Yellow;
                    toolStripButtonMigration.Enabled = false;

                    _parentWnd.SetStatusBarMessage("Please uninstall LEGACY version of CalleLor from Control Panel. Open ReadMe file for details!", Color.Yellow, Color.DarkBlue);
                }
                else
                {
                    // Clears any earlier legacy or exception message, so the status bar clears
                    // itself within one tick once the condition is gone.
                    _parentWnd.ResetStatusBarMessage();

                    toolStripButtonDrivers.BackColor = Color.White;
                    toolStripButtonDrivers.Enabled = File.Exists(_driverToolFileName);

                    toolStripButtonSetup.BackColor = Color.White;
                    toolStripButtonSetup.Enabled = File.Exists(_setupFileName);

                    toolStripButtonMigration.BackColor = Color.White;
                    toolStripButtonMigration.Enabled = File.Exists(_dbToolFileName);

                    // After the tool-exists check, the three branches below leave migration
                    // enabled only when both database files exist. For example, an .mdf with no
                    // per-user .db file falls into the second branch and disables it.
                    if ((File.Exists(_sqlserverDatabaseFileName) == false) && (File.Exists(_sqliteDatabaseFileName) == true))
                    {
                        toolStripButtonMigration.Enabled = false;
                    }
                    else if ((File.Exists(_sqlserverDatabaseFileName) == true) && (File.Exists(_sqliteDatabaseFileName) == false))
                    {
                        toolStripButtonMigration.Enabled = false;
                    }
                    else if ((File.Exists(_sqlserverDatabaseFileName) == false) && (File.Exists(_sqliteDatabaseFileName) == false))
                    {
                        toolStripButtonMigration.Enabled = false;
                    }
                }
            }
            catch (Exception exc)
            {
                // Shown in red on each failing tick until a refresh succeeds and the non-legacy
                // branch resets the message.
                _parentWnd.SetStatusBarMessage("EXCEPTION: " + exc.Message, Color.Red, Color.White);
            }
        }

        private void OpenReadMeFile()
        {
            // Checked again at click time because the file may have been removed since the last
            // refresh.
            if (File.Exists(_readMeFileName))
            {
                Autorun.OpenDocument(_readMeFileName);
            }
        }

        private void RunDriverInstallationTool()
        {
            // The parent is disabled and hidden first so the user cannot start a second tool while
            // this one runs.
            _parentWnd.Enabled = false;
            _parentWnd.HideAutorun();

            try
            {
                Process process = new Process();
                process.StartInfo.FileName = _driverToolFileName;
                // The "runas" verb works only with shell execution and asks Windows to start the
                // driver tool elevated.
                process.StartInfo.UseShellExecute = true;
                process.StartInfo.Verb = "runas";
                process.Start();

                // Blocks the UI thread, including the refresh timer, until the tool exits.
                process.WaitForExit();
            }
            catch
            {
            }

            _parentWnd.Enabled = true;
            _parentWnd.ShowAutorun();
        }

        private void RunCalleLorInstaller()
        {
            _parentWnd.Enabled = false;
            _parentWnd.HideAutorun();

            try
            {
                Process process = new Process();
                // This path is set only when GetFileNames found the installer; if it is empty,
                // Start throws and the empty catch handles it.
                process.StartInfo.FileName = _setupFileName;
                process.StartInfo.Arguments = CMD_LINE_INSTALL;
                process.Start();

                process.WaitForExit();
            }
            catch
            {
            }

            // Runs whether or not the installer started, so the Autorun window is always shown
            // again.
            _parentWnd.Enabled = true;
            _parentWnd.ShowAutorun();
        }

        private void RunDatabaseMigrationTool()
        {
            _parentWnd.Enabled = false;
            _parentWnd.HideAutorun();

            try
            {
                Process process = new Process();
                // Started without arguments, elevation or shell execution, unlike the driver tool.
                process.StartInfo.FileName = _dbToolFileName;
                process.Start();

                // The next timer refresh re-checks the database files after the migration tool has
                // finished.
                process.WaitForExit();
            }
            catch
            {
            }

            _parentWnd.Enabled = true;
            _parentWnd.ShowAutorun();
        }
    }
}
