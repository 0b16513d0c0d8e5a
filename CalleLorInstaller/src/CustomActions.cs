/*
 * Drives install and uninstall of the product for the current user, steering by command-line
 * arguments, the per-user local data folder and the HKCU registry. Argument 1 picks the mode and
 * argument 2 names the version being installed; that version also picks the archive to unpack.
 * GetInstalledVersion and GetInstallingVersion fill the two version lists that ChekcVersionStatus
 * compares, so both must run before it. The deletion methods clear the files and folders that
 * CopyFiles then refills from the extracted archive. The database and the backup folders are left
 * in place. CreateShortcuts and DeleteShortcuts write and remove the same link paths and the
 * Uninstall registry entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO.Compression;

namespace CalleLorInstaller
{
    /// <summary>
    /// Install and uninstall steps for CalleLor. Files live under the per-user local data folder,
    /// settings under HKCU\SOFTWARE\Dorsania\CalleLor, and the Control Panel entry under the
    /// per-user Uninstall key.
    /// </summary>
    internal class CustomActions
    {
        #region CONSTANTS

        // ---------------------------------------------------------------------
        // Version splitting constants
        // ---------------------------------------------------------------------
        private const int VERSION_TOKEN_COUNT = 3;
        /// <summary>
        /// Positions in a three-entry version list: for "3.2.1", index 0 holds 3, index 1 holds 2
        /// and index 2 holds 1. ChekcVersionStatus compares two lists only when both hold exactly
        /// VERSION_TOKEN_COUNT entries.
        /// </summary>
        private const int VERSION_TOKEN_MAJOR = 0;
        private const int VERSION_TOKEN_MINOR = 1;
        private const int VERSION_TOKEN_REVISION = 2;
        
        // ---------------------------------------------------------------------
        // Encryption option
        // ---------------------------------------------------------------------
        private const string ENCRYPTION_SUFFIX = " 0";
        /// <summary>
        /// EncryptDate puts its eight shifted characters between ENCRYPTION_PREFIX and
        /// ENCRYPTION_SUFFIX, so every result is this prefix, eight characters, then the suffix.
        /// </summary>
        private const string ENCRYPTION_PREFIX = "615 918 ";

        // ---------------------------------------------------------------------
        // Registry Keys
        // ---------------------------------------------------------------------
        private const string REGISTRY_KEY_SOFTWARE = "SOFTWARE";
        /// <summary>
        /// Pieces of the settings key path HKCU\SOFTWARE\&lt;manufacturer&gt;\&lt;product&gt;.
        /// </summary>
        private const string REGISTRY_KEY_MANUFACTURER = "Dorsania";
        private const string REGISTRY_KEY_APPLICATION = "CalleLor";
        /// <summary>
        /// Value names inside the settings key. REGISTRY_KEY_PATH holds the text given to
        /// SetApplicationPath and REGISTRY_KEY_DATE holds the text given to SetSetupDate. Both
        /// getters return an empty string when the value is absent.
        /// </summary>
        private const string REGISTRY_KEY_PATH = "applicationpath";
        private const string REGISTRY_KEY_DATE = "colorlayout";

        // ---------------------------------------------------------------------
        // Windows Control Panel
        // ---------------------------------------------------------------------
        private const string REGISTRY_KEY_CONTROLPANEL_PUBLISHER = "Publisher";
        /// <summary>
        /// Value names that SetControlPanelEntries writes into the product's subkey of the
        /// Uninstall key. Windows reads these to list the product among the installed programs.
        /// </summary>
        private const string REGISTRY_KEY_CONTROLPANEL_COMMENTS = "Comments";
        private const string REGISTRY_KEY_CONTROLPANEL_DISPLAYICON = "DisplayIcon";
        private const string REGISTRY_KEY_CONTROLPANEL_DISPLAYNAME = "DisplayName";
        private const string REGISTRY_KEY_CONTROLPANEL_DISPLAYVERSION = "DisplayVersion";
        private const string REGISTRY_KEY_CONTROLPANEL_INSTALLSOURCE = "InstallSource";
        private const string REGISTRY_KEY_CONTROLPANEL_INSTALLOCATION = "InstallLocation";
        private const string REGISTRY_KEY_CONTROLPANEL_UNINSTALLSTRING = "UninstallString";
        /// <summary>
        /// Subkey name of the product's entry under the Uninstall key. SetControlPanelEntries
        /// creates it and ResetControlPanelEntries deletes it, so both must use this same value.
        /// </summary>
        private const string REGISTRY_KEY_CONTROLPANEL_GUID = "{ec97ebbb-2402-4335-8cad-ef53cd32e4ff}";
        /// <summary>
        /// This path is relative to HKCU\SOFTWARE, because both control-panel methods open it from
        /// the SOFTWARE key, not from the hive root.
        /// </summary>
        private const string REGISTRY_KEY_CONTROLPANEL = @"Microsoft\Windows\CurrentVersion\Uninstall";

        // ---------------------------------------------------------------------
        // Product Settings
        // ---------------------------------------------------------------------
        private const string MANUFACTURER = "Dorsania";
        private const string PRODUCT_NAME = "CalleLor";
        private const string PROCESS_NAME = "CalleLor";
        /// <summary>
        /// DeleteFiles never deletes DATABASE_NAME, and CopyFiles copies it only when it is absent,
        /// so an existing database survives both install and uninstall. GetInstallationFolder
        /// treats its presence as the sign of an existing installation.
        /// </summary>
        private const string DATABASE_NAME = "CalleLor.db";
        private const string DATABASE_NAME_FENRIVIO = "Fenrivio_3_3.mdb";
        private const string EXECUTABLE_NAME = "CalleLor.exe";
        /// <summary>
        /// CopyFiles replaces #VERSION# with the third command-line argument, so version 3.2.1
        /// gives "MediaSource_3.2.1.zip" inside the setup's MediaSource folder.
        /// </summary>
        private const string MEDIA_SOURCE_NAME = "MediaSource_#VERSION#.zip";
        /// <summary>
        /// On uninstall DeleteFiles keeps SETUP_NAME and SETUP_CONFIG. The removal shortcut and the
        /// UninstallString both point at this file inside the installation folder.
        /// </summary>
        private const string SETUP_NAME = "CalleLorInstaller.exe";
        private const string SETUP_CONFIG = "CalleLorInstaller.exe.config";
        /// <summary>
        /// Combined with the installation folder to form the UninstallString. The "2" is the same
        /// id that GetSetupType maps to Uninstall.
        /// </summary>
        private const string SETUP_UNINSTALL_CDMLINE = "CalleLorInstaller.exe 2";
        private const string COPYRIGHT = "Copyright© 2018 Dorsania";

        // ---------------------------------------------------------------------
        // Folders Names
        // ---------------------------------------------------------------------
        private const string DIR_LOCALIZATION_DE = "de-DE";
        private const string DIR_LOCALIZATION_ES = "es-ES";
        private const string DIR_LOCALIZATION_FR = "fr-FR";
        private const string DIR_LOCALIZATION_IT = "it-IT";
        private const string DIR_LOCALIZATION_CN = "zh-CN";
        /// <summary>
        /// DIR_LOG, DIR_CURVES and DIR_STATISTICS are deleted only on uninstall. DIR_HELP is
        /// deleted on every run.
        /// </summary>
        private const string DIR_LOG = "Log";
        private const string DIR_HELP = "Help";
        private const string DIR_CURVES = "Curves";
        private const string DIR_STATISTICS = "Statistics";
        /// <summary>
        /// DeleteDirectories never deletes DIR_DATABASE_BACKUP or DIR_FENRIVIO_BACKUP, but it
        /// deletes DIR_FENRIVIO_SCHEMA on every run. Names with a backslash are paths relative to
        /// the installation folder.
        /// </summary>
        private const string DIR_DATABASE_BACKUP = "DatabaseBackup";
        private const string DIR_FENRIVIO_BACKUP = @"Fenrivio\Backup";
        private const string DIR_FENRIVIO_SCHEMA = @"Fenrivio\Schema";
        private const string DIR_MEDIA_SOURCE = @"MediaSource";
        /// <summary>
        /// Scratch folder inside the installation folder where CopyFiles extracts the archive.
        /// CopyFiles deletes it in its finally block, and DeleteDirectories deletes it again.
        /// </summary>
        private const string DIR_TEMP_UNZIP = @"TEMP_UNZIP";




        // ---------------------------------------------------------------------
        // Commnad Line
        // ---------------------------------------------------------------------
        private const string CMD_LINE_INSTALL = "\"1\" \"#PATH#\"";
        private const string CMD_LINE_UNINSTALL = "\"2\"";

        #endregion 

        #region Member Variable

        /// <summary>
        /// Numeric version parts, filled by GetInstalledVersion and GetInstallingVersion and read
        /// by ChekcVersionStatus. Each getter clears its own list first, so the lists reflect the
        /// last call only.
        /// </summary>
        private List<int> _installedVersion    = null;
        private List<int> _installingVersion   = null;

        #endregion

        #region Public Properties

        public string ProductName
        {
            get { return PRODUCT_NAME; }
        }

        public string Manufacturer
        {
            get { return MANUFACTURER; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Both lists start empty, so calling ChekcVersionStatus before either getter gives
        /// Undefined instead of failing.
        /// </summary>
        public CustomActions()
        {
            _installedVersion      = new List<int>();
            _installingVersion     = new List<int>();
        }

        #endregion

        #region Internal Methodes

        /// <summary>
        /// Checking Setup type Install or Uninstall
        /// </summary>
        /// <returns></returns>
        internal SetupType GetSetupType()
        {
            // Argument index 1 is the mode id: "1" gives Install and "2" gives Uninstall. A
            // non-numeric value makes Convert throw; the exception is swallowed, the id stays 0
            // and the result is Undefined. Any other number, or a list shorter than two, also
            // gives Undefined.
            int       commandLineId = 0;
            SetupType setupType = SetupType.Undefined;

            if (Program.CmdLineArguments.Count >=2)
            {
                try
                {
                    commandLineId = Convert.ToInt32(Program.CmdLineArguments[1]);
                }
                catch
                {
                }

                if (commandLineId == 1) setupType = SetupType.Install;
                else if (commandLineId == 2) setupType = SetupType.Uninstall;
            }

            return setupType;
        }

        /// <summary>
        /// Geting Setup folder
        /// </summary>
        /// <returns></returns>
        internal string GetSetupFolder()
        {
            // The result is empty when fewer than two arguments are present, even though only
            // index 0 is read. CopyFiles appends the MediaSource folder name to this result to
            // locate the archive.
            string setupFolder = string.Empty;

            if (Program.CmdLineArguments.Count >= 2)
            {
                try
                {
                    // Index 0 is treated as the installer's own path. Every occurrence of
                    // SETUP_NAME is removed and trailing backslashes are trimmed. For example,
                    // "C:\Setup\CalleLorInstaller.exe" becomes "C:\Setup".
                    setupFolder = Program.CmdLineArguments[0];

                    setupFolder = setupFolder.Replace(SETUP_NAME, string.Empty);

                    setupFolder = setupFolder.TrimEnd(new char[] { '\\' });

                }
                catch
                {
                }
            }

            return setupFolder;
        }

        /// <summary>
        /// Geting CalleLor new version number
        /// </summary>
        /// <returns></returns>
        internal string GetCalleLorNewVersion()
        {
            // The third argument is the version being installed, for example "3.2.1". With fewer
            // than three arguments the result is empty; CopyFiles would then look for
            // "MediaSource_.zip" and the Control Panel entry would get an empty DisplayVersion.
            string newVersion = string.Empty;

            if (Program.CmdLineArguments.Count >= 3)
            {
                try
                {
                    newVersion = Program.CmdLineArguments[2];
                }
                catch
                {

                }
            }


            return newVersion;
        }

        /// <summary>
        /// Reading Application Path from Registry
        /// </summary>
        /// <returns></returns>
        internal string GetApplicationPath()
        {
            // Opens the SOFTWARE, manufacturer and product keys read-only, one level at a time. A
            // missing level skips the rest and leaves the result empty. Each opened key is closed
            // before its parent.
            string     applicationPath  = string.Empty;
            RegistryKey softwareKey       = null;
            RegistryKey manufacturerKey   = null;
            RegistryKey applicationKey    = null;

            // ---------------------------------------------------------------------
            // Reading Application Path from SOFTWARE\Dorsania\CalleLor
            // ---------------------------------------------------------------------
            softwareKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_SOFTWARE, false);
            if (softwareKey != null)
            {
                manufacturerKey = softwareKey.OpenSubKey(MANUFACTURER, false);
                if (manufacturerKey != null)
                {
                    applicationKey = manufacturerKey.OpenSubKey(PRODUCT_NAME, false);
                    if (applicationKey != null)
                    {
                        // The empty-string default keeps ToString from being called on null when
                        // the value is missing. A value of another type comes back as its ToString
                        // text.
                        applicationPath = applicationKey.GetValue(REGISTRY_KEY_PATH, string.Empty).ToString();

                        applicationKey.Close();
                    }

                    manufacturerKey.Close();
                }

                softwareKey.Close();
            }

            return applicationPath;
        }

        /// <summary>
        /// Reading Setup Date from Registry
        /// </summary>
        /// <returns></returns>
        internal string GetSetupDate()
        {
            // Follows the same walk as GetApplicationPath, reading a different value name.
            string     setupDate        = string.Empty;
            RegistryKey softwareKey       = null;
            RegistryKey manufacturerKey   = null;
            RegistryKey applicationKey    = null;

            // ---------------------------------------------------------------------
            // Reading Setup Date from SOFTWARE\Dorsania\CalleLor
            // ---------------------------------------------------------------------
            softwareKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_SOFTWARE, false);
            if (softwareKey != null)
            {
                manufacturerKey = softwareKey.OpenSubKey(MANUFACTURER, false);
                if (manufacturerKey != null)
                {
                    applicationKey = manufacturerKey.OpenSubKey(PRODUCT_NAME, false);
                    if (applicationKey != null)
                    {
                        // Reads the value named by REGISTRY_KEY_DATE under
                        // HKCU\SOFTWARE\Dorsania\CalleLor. The result is empty when the value or
                        // any key level is missing.
                        setupDate = applicationKey.GetValue(REGISTRY_KEY_DATE, string.Empty).ToString();

                        applicationKey.Close();
                    }

                    manufacturerKey.Close();
                }

                softwareKey.Close();
            }

            return setupDate;
        }

        /// <summary>
        /// Saving Application Path on Registry
        /// </summary>
        /// <param name="applicationPath">Application Path</param>
        internal void SetApplicationPath(string applicationPath)
        {
            // SOFTWARE is opened for writing. CreateSubKey opens each lower key when it exists and
            // creates it otherwise.
            RegistryKey softwareKey     = null;
            RegistryKey manufacturerKey = null;
            RegistryKey applicationKey  = null;

            softwareKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_SOFTWARE, true);

            if (softwareKey != null)
            {
                // The Dorsania and CalleLor subkeys are created when missing. If SOFTWARE cannot be
                // opened for writing, nothing is stored and no error is raised.
                manufacturerKey = softwareKey.CreateSubKey(MANUFACTURER);
                
                if (manufacturerKey != null)
                {
                    applicationKey = manufacturerKey.CreateSubKey(PRODUCT_NAME);
                    
                    if (applicationKey != null)
                    {
                        // SetValue replaces any path stored earlier, so the last call wins.
                        applicationKey.SetValue(REGISTRY_KEY_PATH, applicationPath);

                        applicationKey.Close();
                    }

                    manufacturerKey.Close();
                }

                softwareKey.Close();
            }
        }

        /// <summary>
        /// Saving Setup Date on Registry
        /// </summary>
        /// <param name="setupDate">Setup Date</param>
        internal void SetSetupDate(string setupDate)
        {
            // Follows the same steps as SetApplicationPath but stores under REGISTRY_KEY_DATE. A
            // later call replaces the earlier text.
            RegistryKey softwareKey = null;
            RegistryKey manufacturerKey = null;
            RegistryKey applicationKey = null;

            softwareKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_SOFTWARE, true);

            if (softwareKey != null)
            {
                manufacturerKey = softwareKey.CreateSubKey(MANUFACTURER);

                if (manufacturerKey != null)
                {
                    applicationKey = manufacturerKey.CreateSubKey(PRODUCT_NAME);

                    if (applicationKey != null)
                    {
                        applicationKey.SetValue(REGISTRY_KEY_DATE, setupDate);

                        applicationKey.Close();
                    }

                    manufacturerKey.Close();
                }

                softwareKey.Close();
            }
        }

        /// <summary>
        /// Geting the installed CalleLor version 
        /// </summary>
        /// <returns></returns>
        internal string GetInstalledVersion()
        {
            // Returns the executable's ProductVersion text, or "-  -  -" when the executable is
            // missing. As a side effect it fills _installedVersion, which ChekcVersionStatus
            // depends on.
            FileVersionInfo fileVersionInfo = null;
            string          installedFile   = string.Empty;
            string          installedVersion= null;

            string[] sVersionTokens = null;

            // Cleared first so that repeated calls do not append to an earlier result.
            _installedVersion.Clear();

            // Only the per-user default folder is checked, never the path stored in the registry.
            installedFile = Path.Combine(GetDefualtFolder(), EXECUTABLE_NAME);
            if (File.Exists(installedFile))
            {
                fileVersionInfo    = FileVersionInfo.GetVersionInfo(installedFile);

                // The text is kept as read, before parsing, so a version that the parse rejects is
                // still returned for display.
                installedVersion  = fileVersionInfo.ProductVersion;

                // -------------------------------------------------------------
                // try to convert the installed version to a 
                // 1. list of character
                // 2. list of ints
                // if it fails set the installed version to an error status
                // -------------------------------------------------------------
                sVersionTokens = fileVersionInfo.ProductVersion.Split(new char[] { '.' });
                try
                {
                    foreach (string sVersion in sVersionTokens)
                        _installedVersion.Add(Convert.ToInt32(sVersion));
                }
                catch
                {
                    // A non-numeric part, such as "1-beta", makes Convert throw. Three entries
                    // holding the numeric value of VersionStatus.NotPresent are then appended.
                    _installedVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));
                    _installedVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));
                    _installedVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));
                }

            }
            else
            {
                // When no executable is found, three NotPresent entries keep the count at three.
                // ChekcVersionStatus therefore still compares, using NotPresent's numeric value
                // for every part.
                installedVersion = "-  -  -";
                _installedVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));
                _installedVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));
                _installedVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));

            }

            return installedVersion;
        }

        /// <summary>
        /// Geting the version of the one that is being installed
        /// </summary>
        /// <returns></returns>
        internal string GetInstallingVersion()
        {
            // Reads the same third argument as GetCalleLorNewVersion and parses it into
            // _installingVersion in the same way GetInstalledVersion does.
            string installingVersion  = string.Empty;
            string[] sVersionTokens   = null;

            _installingVersion.Clear();

            if (Program.CmdLineArguments.Count >= 3)
            {
                installingVersion = Program.CmdLineArguments[2];

                sVersionTokens = installingVersion.Split(new char[] { '.' });
                // -------------------------------------------------------------
                // try to convert the installed version to a 
                // 1. list of character
                // 2. list of ints
                // if it fails set the installed version to an error status
                // -------------------------------------------------------------
                try
                {
                    foreach (string sVersion in sVersionTokens)
                        _installingVersion.Add(Convert.ToInt32(sVersion));
                }
                catch
                {
                    // Same fallback as in GetInstalledVersion: a part such as "2a" makes Convert
                    // throw and leads here.
                    _installingVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));
                    _installingVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));
                    _installingVersion.Add(Convert.ToInt32(VersionStatus.NotPresent));

                }

            }
            else
            {
                // With fewer than three arguments the list stays empty, which makes
                // ChekcVersionStatus return Undefined.
                installingVersion = "-  -  -";
            }

            return installingVersion;
        }

        /// <summary>
        /// Verify the status of the CalleLor Version
        /// </summary>
        /// <returns></returns>
        internal VersionStatus ChekcVersionStatus()
        {
            // Compares part by part, major first, and stops at the first difference. Older means
            // the installed version is lower than the one being installed. For example, installed
            // 3.1.9 against 3.2.0 ties on major, then 1 < 2 on minor gives Older. Equal on all
            // three parts gives Current.
            VersionStatus versionStatus = VersionStatus.NotPresent;

            if( _installedVersion.Count == VERSION_TOKEN_COUNT &&
                _installingVersion.Count == VERSION_TOKEN_COUNT)
            {
                // Major decides unless it is equal; only then do minor and, after that, revision
                // count. So 4.0.0 installed against 3.9.9 gives Newer.
                if (_installedVersion[VERSION_TOKEN_MAJOR] < _installingVersion[VERSION_TOKEN_MAJOR])
                {
                    versionStatus = VersionStatus.Older;
                }
                else if (_installedVersion[VERSION_TOKEN_MAJOR] > _installingVersion[VERSION_TOKEN_MAJOR])
                {
                    versionStatus = VersionStatus.Newer;
                }
                else
                {
                    if (_installedVersion[VERSION_TOKEN_MINOR] < _installingVersion[VERSION_TOKEN_MINOR])
                    {
                        versionStatus = VersionStatus.Older;
                    }
                    else if (_installedVersion[VERSION_TOKEN_MINOR] > _installingVersion[VERSION_TOKEN_MINOR])
                    {
                        versionStatus = VersionStatus.Newer;
                    }
                    else
                    {
                        if (_installedVersion[VERSION_TOKEN_REVISION] < _installingVersion[VERSION_TOKEN_REVISION])
                        {
                            versionStatus = VersionStatus.Older;
                        }
                        else if (_installedVersion[VERSION_TOKEN_REVISION] > _installingVersion[VERSION_TOKEN_REVISION])
                        {
                            versionStatus = VersionStatus.Newer;
                        }
                        else
                        {
                            versionStatus = VersionStatus.Current;
                        }
                    }
                }
            }
            else
            {
                // Reached when either list lacks exactly three entries, for example when a getter
                // was not called or a version had four parts.
                versionStatus = VersionStatus.Undefined;
            }

            return versionStatus;
        }

        /// <summary>
        /// Checking if CalleLor is running
        /// </summary>
        /// <returns></returns>
        internal ProcessStatus CheckProcessStatus()
        {
            // A process is a candidate when its name equals PROCESS_NAME, or when it is another
            // instance of this setup's runtime and has a /proc maps file. A candidate counts only
            // if it runs the executable from GetDefualtFolder. The first match ends the search.
            ProcessStatus processStatus = ProcessStatus.NotRunning;

            // Under Mono CalleLor runs in a process of the runtime, as this setup does; such a
            // process counts when it has the program's file mapped.
            Process currentProcess = Process.GetCurrentProcess();
            // The runtime name comes from this setup's own main module. When the setup runs
            // directly as a Windows executable, this is the setup's own name, so only other
            // running copies of the setup match by runtime name.
            string sRuntime = Path.GetFileNameWithoutExtension(currentProcess.MainModule.FileName);

            foreach (Process p in System.Diagnostics.Process.GetProcesses())
            {
                // /proc exists only on Linux-like systems. Where the maps file is missing, the
                // candidate's main module path is compared instead.
                string sMaps = "/proc/" + p.Id + "/maps";
                try
                {
                    // The setup's own process id is excluded from the runtime match, so the setup
                    // never counts itself as a running program.
                    if (p.ProcessName.Equals(PROCESS_NAME) || (p.ProcessName.Equals(sRuntime) && p.Id != currentProcess.Id && File.Exists(sMaps)))
                    {
                        // Only a CalleLor process started from the default folder counts as running; a
                        // copy running from any other path is ignored. The path comparison is
                        // case-sensitive.
                        if (File.Exists(sMaps) ? File.ReadAllText(sMaps).Contains(Path.Combine(GetDefualtFolder(), EXECUTABLE_NAME))
                                               : p.MainModule.FileName.Equals(Path.Combine(GetDefualtFolder(), EXECUTABLE_NAME)))
                        {
                            processStatus = ProcessStatus.Running;

                            break;
                        }
                    }
                }
                // A process that has ended runs no CalleLor: the check goes on with the next one.
                catch (Exception) when (p.HasExited)
                {
                }
            }

            return processStatus;
        }

        /// <summary>
        /// Geting Real CalleLor Installation Folder
        /// </summary>
        /// <returns></returns>
        internal string GetInstallationFolder()
        {
            // Returns the default folder only when the database file is there, and an empty string
            // otherwise. A folder that holds the executable but no database therefore counts as no
            // installation.
            string installationFolder = string.Empty;
            string sFile = string.Empty;

            // ---------------------------------------------------------------------
            // Checking for the database file to be available or not
            // ---------------------------------------------------------------------
            sFile = Path.Combine(GetDefualtFolder(), DATABASE_NAME);

            if (File.Exists(sFile))
                installationFolder = GetDefualtFolder();

            return installationFolder;
        }

        /// <summary>
        /// Geting Windows Special Folder for CalleLor
        /// </summary>
        /// <returns></returns>
        internal string GetDefualtFolder()
        {
            string folder = string.Empty;

            // A per-user location, for example "%LOCALAPPDATA%\Dorsania\CalleLor", so the install
            // needs no machine-wide rights.
            folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            folder = Path.Combine(folder, MANUFACTURER);
            folder = Path.Combine(folder, PRODUCT_NAME);

            return folder; 
        }

        /// <summary>
        /// Geting the Start Menu programs folder; Mono has none, so the per-user applications folder stands for it
        /// </summary>
        /// <returns></returns>
        internal string GetProgramsFolder()
        {
            // An empty result selects the fallback folder. CreateShortcuts and DeleteShortcuts
            // both build their link paths from this method, so they resolve to the same folder.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Programs);

            return folder.Length > 0 ? folder : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "applications");
        }

        /// <summary>
        /// Deleting Files from CalleLor Folder
        /// </summary>
        /// <param name="installationFolder">Installation Folder</param>
        /// <param name="setupType">Install or Uninstall</param>
        internal void DeleteFiles(string installationFolder,SetupType setupType)
        {
            // Only files directly in the folder are considered; subfolders are left to
            // DeleteDirectories. On Install every file except the database is deleted. On
            // Uninstall the setup executable and its config are kept as well. Undefined deletes
            // nothing, and a missing folder is not an error.
            string[] files   = null;
            string   sRelativeFile = string.Empty;

            try
            {
                if (Directory.Exists(installationFolder))
                {
                    files = Directory.GetFiles(installationFolder,"*.*",SearchOption.TopDirectoryOnly);
                    if (files != null)
                    {
                        foreach (string file in files)
                        {
                            // Strips the folder prefix and any leading separators to get the bare
                            // name, so "<folder>\x.dll" becomes "x.dll". The name comparisons
                            // below are case-sensitive.
                            sRelativeFile = file.Replace(installationFolder, string.Empty).TrimStart(new char[] { '\\', '/' });

                            if (!sRelativeFile.Equals(DATABASE_NAME))
                            {
                                if (setupType == SetupType.Install)
                                {
                                    File.Delete(file);
                                }
                                else if (setupType == SetupType.Uninstall)
                                {
                                    if (!sRelativeFile.Equals(SETUP_NAME) &&
                                        !sRelativeFile.Equals(SETUP_CONFIG))
                                    {
                                        File.Delete(file);
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failure stops the loop, and files already deleted stay deleted. The
                // error surfaces as a plain Exception whose message is the resource text with
                // #EXCEPTION# replaced by the original message.
                throw new Exception(Properties.Resources.MESSAGE_DELETE_FILES_ERROR.Replace("#EXCEPTION#", ex.Message));
            }


        }

        /// <summary>
        /// Delete the Directories Before Copy New Files
        /// </summary>
        /// <param name="installationFolder">Installation Folder</param>
        /// <param name="setupType">Install or Uninstall</param>
        internal void DeleteDirectories(string installationFolder,SetupType setupType)
        {
            // Each folder is checked and, if present, deleted with all its contents. The first
            // failure stops the remaining deletions and is rethrown with the delete-files message.
            try
            {
                // Log, Curves and Statistics are removed only on uninstall. DatabaseBackup and
                // Fenrivio\Backup are never removed here, on install or uninstall.
                if (setupType == SetupType.Uninstall)
                {
                    if (Directory.Exists(Path.Combine(installationFolder, DIR_LOG)))
                        Directory.Delete(Path.Combine(installationFolder, DIR_LOG), true);

                    if (Directory.Exists(Path.Combine(installationFolder, DIR_CURVES)))
                        Directory.Delete(Path.Combine(installationFolder, DIR_CURVES), true);

                    if (Directory.Exists(Path.Combine(installationFolder, DIR_STATISTICS)))
                        Directory.Delete(Path.Combine(installationFolder, DIR_STATISTICS), true);
                }

                // Removed on every run: a leftover extraction folder, plus the folders the archive
                // supplies anew. CopyFiles moves a subfolder only when its destination is absent,
                // so these must be gone for fresh copies to land.
                if (Directory.Exists(Path.Combine(installationFolder, DIR_TEMP_UNZIP)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_TEMP_UNZIP), true);

                if (Directory.Exists(Path.Combine(installationFolder, DIR_FENRIVIO_SCHEMA)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_FENRIVIO_SCHEMA), true);

                if (Directory.Exists(Path.Combine(installationFolder, DIR_LOCALIZATION_DE)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_LOCALIZATION_DE), true);

                if (Directory.Exists(Path.Combine(installationFolder, DIR_LOCALIZATION_ES)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_LOCALIZATION_ES), true);

                if (Directory.Exists(Path.Combine(installationFolder, DIR_LOCALIZATION_FR)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_LOCALIZATION_FR), true);

                if (Directory.Exists(Path.Combine(installationFolder, DIR_LOCALIZATION_IT)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_LOCALIZATION_IT), true);

                if (Directory.Exists(Path.Combine(installationFolder, DIR_LOCALIZATION_CN)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_LOCALIZATION_CN), true);

                if (Directory.Exists(Path.Combine(installationFolder, DIR_HELP)))
                    Directory.Delete(Path.Combine(installationFolder, DIR_HELP), true);
            }
            catch (Exception ex)
            {
                throw new Exception(Properties.Resources.MESSAGE_DELETE_FILES_ERROR.Replace("#EXCEPTION#", ex.Message));
            }
        }

        /// <summary>
        /// Creating the Installation Directories
        /// </summary>
        /// <param name="installationFolder">Installation Folder</param>
        internal void CreateDirectories(string installationFolder)
        {
            // Creates only the installation folder itself, along with any missing parents. Its
            // subfolders come from the archive in CopyFiles.
            try
            {
                if (!Directory.Exists(installationFolder))
                    Directory.CreateDirectory(installationFolder);
            }
            catch (Exception ex)
            {
                throw new Exception(Properties.Resources.MESSAGE_COPY_FILES_ERROR.Replace("#EXCEPTION#", ex.Message));
            }

        }

        /// <summary>
        /// Copying Files into CalleLor folder
        /// </summary>
        /// <param name="installationFolder">Installation Folder</param>
        internal void CopyFiles(string installationFolder)
        {
            string[] files            = null;
            string[] directories      = null;

            string   rootFile         = string.Empty;
            string   subDirectory     = string.Empty;
            string   tempFolder       = string.Empty;

            string   setupFolder      = string.Empty;
            string   mediaSource      = string.Empty;
            string   zipFile          = string.Empty;

            try
            {
                // ---------------------------------------------------------
                // Unziping MediaSource.zip 
                // ---------------------------------------------------------
                setupFolder = Path.Combine(GetSetupFolder(), DIR_MEDIA_SOURCE);
                // With version "3.2.1" this gives <setup
                // folder>\MediaSource\MediaSource_3.2.1.zip.
                mediaSource = MEDIA_SOURCE_NAME.Replace("#VERSION#", GetCalleLorNewVersion());
                mediaSource = Path.Combine(setupFolder, mediaSource);

                // Because the extraction folder is inside the installation folder, the
                // Directory.Move calls below stay on one volume, which Directory.Move requires.
                tempFolder = Path.Combine(installationFolder, DIR_TEMP_UNZIP);

                if (!Directory.Exists(tempFolder))
                    Directory.CreateDirectory(tempFolder);

                // ExtractToDirectory fails when the archive is missing or a file it would write
                // already exists. A leftover TEMP_UNZIP holding files would therefore fail here;
                // DeleteDirectories removes that folder.
                System.IO.Compression.ZipFile.ExtractToDirectory(mediaSource, tempFolder);
                // ---------------------------------------------------------
                // Copying Sub Directories
                // ---------------------------------------------------------
                directories = Directory.GetDirectories(tempFolder,"*",SearchOption.AllDirectories);
                // The listing includes nested folders, and each one is moved only when its own
                // destination is missing. If DIR_FENRIVIO_BACKUP survived while
                // DIR_FENRIVIO_SCHEMA was deleted, the Schema subfolder is moved in. The existing
                // parent and its Backup stay untouched.
                if (directories != null)
                {
                    foreach(string subFolder in directories)
                    {
                        // Relative path of the subfolder, for example "Fenrivio\Schema", used as
                        // the destination below the installation folder.
                        subDirectory = subFolder.Replace(tempFolder, string.Empty).TrimStart(new char[] { '\\', '/' });

                        {
                            if (!Directory.Exists(Path.Combine(installationFolder, subDirectory)))
                                Directory.Move(subFolder, Path.Combine(installationFolder, subDirectory));
                        }

                    }
                }

                // ---------------------------------------------------------
                // Copying Files
                // ---------------------------------------------------------
                files = Directory.GetFiles(tempFolder,"*.*",SearchOption.TopDirectoryOnly);
                // Only top-level files are copied. Files inside subfolders that were not moved
                // stay in the extraction folder and are deleted along with it.
                if (files != null)
                {
                    foreach(string file in files)
                    {
                        rootFile = file.Replace(tempFolder, string.Empty).TrimStart(new char[] { '\\', '/' });

                        // -------------------------------------------------------
                        // Copy CALLELOR.DB only if not present
                        // ------------------------------------------------------
                        if (rootFile.Equals(DATABASE_NAME))
                        {
                            // An existing database is never replaced by the archive's copy.
                            if (File.Exists(Path.Combine(installationFolder, rootFile)))
                            {
                                continue;
                            }
                        }

                        // Overwrite is allowed, so a file still present in the installation folder
                        // is replaced instead of causing an error.
                        File.Copy(file, Path.Combine(installationFolder, rootFile), true);
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure, including a missing archive, is wrapped in the copy-files message.
                // The finally block still removes the extraction folder.
                throw new Exception(Properties.Resources.MESSAGE_COPY_FILES_ERROR.Replace("#EXCEPTION#",ex.Message));
            }
            finally
            {
                // -------------------------------------------------------------
                // Deleting temporaly unzip folder
                // -------------------------------------------------------------
                if (Directory.Exists(tempFolder))
                    Directory.Delete(tempFolder, true);
            }

        }

        /// <summary>
        /// Formats the date as eight digits, ddMMyyyy, and shifts each character code by 19 plus
        /// its one-based position. The result is ENCRYPTION_PREFIX, the eight shifted characters,
        /// then ENCRYPTION_SUFFIX.
        /// </summary>
        internal string EncryptDate(DateTime date)
        {
            int    i = 0;
            string sDate   = string.Empty;
            string sCipher = string.Empty;

            // ----------------------------
            // Geting the date string
            // ----------------------------
            sDate = date.ToString("ddMMyyyy");

            // ----------------------------
            // Esncrypting the date
            // ----------------------------
            for (i = 0; i < sDate.Length; i++)
            {
                // A '0' in the first place becomes 48 + 19 + 1 = 68, 'D'. A '9' in the last place
                // becomes 57 + 19 + 8 = 84, 'T'. So every shifted character lies between 'D' and
                // 'T'.
                sCipher = sCipher + ((char)(sDate[i] + 19 + (i+1))).ToString();
            }

            sCipher = ENCRYPTION_PREFIX + sCipher + ENCRYPTION_SUFFIX;

            return sCipher;
        }

        /// <summary>
        /// Creating Shortcuts after Install
        /// </summary>
        /// <param name="installationFolder">Installation Folder</param>
        /// <param name="controlPanel">Set Input Wizard on Control Panel</param>
        /// <param name="desktop">Create Shortcut on Desktop</param>
        /// <param name="startMenu">Create Shortcut on Start Menu</param>
        internal void CreateShortcuts(string installationFolder, bool controlPanel, bool desktop, bool startMenu)
        {
            // Control Panel registration failures are ignored, while any failure creating or
            // saving a shortcut goes to the caller. A desktop link saved before a later menu link
            // fails stays on disk.
            String sProgramFolder = string.Empty;
            String sDesktopLink   = string.Empty;
            String sProgramLink   = string.Empty;
            String sUninstallLink = string.Empty;

            try
            {
                if (controlPanel)
                    SetControlPanelEntries(installationFolder);
            }
            catch { }

            try
            {
                // WshShell comes from the Windows Script Host COM library. CreateShortcut only
                // prepares a shortcut object; nothing is written to disk until Save.
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShell();

                // These three paths must match those in DeleteShortcuts, which removes the same
                // files.
                sProgramFolder = Path.Combine(GetProgramsFolder(), MANUFACTURER);
                sDesktopLink   = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "CalleLor.lnk");
                // Menu links go into a manufacturer subfolder of the programs folder. Only the
                // startMenu branch creates that subfolder, and DeleteShortcuts removes the links
                // but not the folder.
                sProgramLink   = Path.Combine(GetProgramsFolder(), "Dorsania\\CalleLor.lnk");
                sUninstallLink = Path.Combine(GetProgramsFolder(), "Dorsania\\CalleLor - Removal.lnk");

                if (desktop)
                {
                    var deskLink = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(sDesktopLink);
                    deskLink.TargetPath = Path.Combine(installationFolder, EXECUTABLE_NAME);
                    deskLink.Description = "CalleLor" + " - " + COPYRIGHT;
                    deskLink.RelativePath = installationFolder;
                    deskLink.WorkingDirectory  = installationFolder;
                    deskLink.WindowStyle = 3;
                    deskLink.Save();
                    
                }

                if (startMenu)
                {
                    // The Dorsania Start Menu folder must exist before the links inside it can be
                    // saved.
                    if (!System.IO.Directory.Exists(sProgramFolder))
                        System.IO.Directory.CreateDirectory(sProgramFolder);


                    var programLink = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(sProgramLink);
                    programLink.TargetPath = Path.Combine(installationFolder, EXECUTABLE_NAME);
                    programLink.Description = "CalleLor" + " - " + COPYRIGHT;
                    programLink.RelativePath = installationFolder;
                    programLink.WorkingDirectory = installationFolder;
                    programLink.WindowStyle = 0;
                    programLink.Save();


                    var uninstallLink = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(sUninstallLink);
                    // Points at the setup copy inside the installation folder, which DeleteFiles
                    // keeps on uninstall.
                    uninstallLink.TargetPath = Path.Combine(installationFolder, SETUP_NAME);
                    // "2" is the same id that GetSetupType maps to Uninstall, matching the
                    // UninstallString.
                    uninstallLink.Arguments = "2";
                    uninstallLink.Description = "CalleLor Removal - " + COPYRIGHT;
                    uninstallLink.RelativePath = installationFolder;
                    uninstallLink.WorkingDirectory = installationFolder;
                    uninstallLink.WindowStyle = 0;
                    uninstallLink.Save();

                }
            }
            catch
            {
                throw;
            }


        }

        /// <summary>
        /// Registring Application on Control Panel
        /// </summary>
        /// <param name="installationFolder">Installation Folder</param>
        private void SetControlPanelEntries(string installationFolder)
        {
            // Opens HKCU\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall for writing without
            // creating it, so nothing is written when that key is missing. Every value is set
            // again on each call, so a later install updates the version and paths. All errors are
            // swallowed.
            RegistryKey applicationKey    = null;
            RegistryKey softwareKey       = null;
            RegistryKey controlPanelKey   = null;

            try
            {
                softwareKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_SOFTWARE, true);
                if (softwareKey != null)
                {
                    controlPanelKey = softwareKey.OpenSubKey(REGISTRY_KEY_CONTROLPANEL, true);
                    if(controlPanelKey != null)
                    {
                        // CreateSubKey opens the entry when it already exists, so repeated
                        // installs keep a single entry.
                        applicationKey = controlPanelKey.CreateSubKey(REGISTRY_KEY_CONTROLPANEL_GUID);
                        if (applicationKey != null)
                        {
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_COMMENTS, COPYRIGHT);
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_PUBLISHER, MANUFACTURER);
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_DISPLAYNAME, PRODUCT_NAME);
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_DISPLAYICON, Path.Combine(installationFolder, EXECUTABLE_NAME));
                            // The third command-line argument; empty when that argument is
                            // missing.
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_DISPLAYVERSION, GetCalleLorNewVersion());
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_INSTALLSOURCE, installationFolder);
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_INSTALLOCATION, installationFolder);
                            // Gives "<folder>\CalleLorInstaller.exe 2". The trailing "2" is the
                            // command-line id that GetSetupType maps to Uninstall.
                            applicationKey.SetValue(REGISTRY_KEY_CONTROLPANEL_UNINSTALLSTRING, Path.Combine(installationFolder, SETUP_UNINSTALL_CDMLINE));

                            applicationKey.Close();
                        }

                        controlPanelKey.Close();
                    }

                    softwareKey.Close();
                }

                
            }
            catch
            {

            }
        }

        /// <summary>
        /// deleting Shortcuts before Uninstall
        /// </summary>
        /// <param name="setupType">Install or Uninstall</param>
        internal void DeleteShortcuts(SetupType setupType)
        {
            // Removes each of the three links if present. A failure on one skips the remaining
            // link deletions but not the Control Panel step below.
            String sDesktopLink   = string.Empty;
            String sProgramLink   = string.Empty;
            String sUninstallLink = string.Empty;

            try
            {
                sDesktopLink   = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "CalleLor.lnk");
                sProgramLink   = Path.Combine(GetProgramsFolder(), "Dorsania\\CalleLor.lnk");
                sUninstallLink = Path.Combine(GetProgramsFolder(), "Dorsania\\CalleLor - Removal.lnk");

                if (File.Exists(sDesktopLink))
                    File.Delete(sDesktopLink);

                if (File.Exists(sProgramLink))
                    File.Delete(sProgramLink);

                if (File.Exists(sUninstallLink))
                    File.Delete(sUninstallLink);
            }
            catch { }

            try
            {
                // On install the Control Panel entry stays, and SetControlPanelEntries later
                // overwrites its values.
                if (setupType == SetupType.Uninstall)
                    ResetControlPanelEntries();
            }
            catch { }
        }

        /// <summary>
        /// Reseting Control Panel Entries
        /// </summary>
        private void ResetControlPanelEntries()
        {
            // Deletes the product's subkey from the per-user Uninstall key, with all errors
            // swallowed.
            RegistryKey softwareKey = null;
            RegistryKey controlPanelKey = null;

            try
            {
                softwareKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_SOFTWARE, true);
                if (softwareKey != null)
                {
                    controlPanelKey = softwareKey.OpenSubKey(REGISTRY_KEY_CONTROLPANEL, true);
                    if (controlPanelKey != null)
                    {
                        // Passing false means a subkey that is already gone is not an error, so
                        // uninstalling twice is harmless.
                        controlPanelKey.DeleteSubKey(REGISTRY_KEY_CONTROLPANEL_GUID, false);

                        controlPanelKey.Close();
                    }

                    softwareKey.Close();
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
