/*
 * Runs the installer's custom actions against a temporary folder that is made fresh for each test
 * and deleted with its contents on dispose. Program.CmdLineArguments is filled as the installer
 * would receive it. Several tests point XDG_DATA_HOME at the temporary folder so that per-user
 * lookups land there, and they restore the old value in finally. The tests cover the install steps
 * followed by uninstall, shortcut creation and removal, detection of a running program, and the
 * version comparison.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using CalleLorInstaller;
using Xunit;

namespace CalleLor.Tests
{
    // CalleLorInstaller's install and uninstall steps, in the order FilesCtrl and UninstallCtrl run them, on temporary folders.
    public class InstallerTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own instance, so each test gets its own folder under a new GUID.
        /// Dispose then removes it recursively.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly CustomActions _setup = new CustomActions();

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        // [0] is the installer's path: its folder holds MediaSource\MediaSource_<version>.zip.
        private void CommandLine(params string[] args)
        {
            // The list is static, so it is cleared first. Otherwise, arguments from an earlier
            // test would stay ahead of these.
            Program.CmdLineArguments.Clear();
            Program.CmdLineArguments.Add(Path.Combine(_dir, "setup", "CalleLorInstaller.exe"));
            Program.CmdLineArguments.AddRange(args);
        }

        [Fact]
        public void InstallKeepsTheDatabaseAndUninstallRemovesTheFiles()
        {
            string media = Path.Combine(_dir, "media"), folder = Path.Combine(_dir, "CalleLor");
            Directory.CreateDirectory(Path.Combine(media, "Help"));
            Directory.CreateDirectory(Path.Combine(_dir, "setup", "MediaSource"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(media, "CalleLor.exe"), "new");
            File.WriteAllText(Path.Combine(media, "CalleLor.db"), "empty");
            File.WriteAllText(Path.Combine(media, "Help", "Manual.txt"), "new");
            ZipFile.CreateFromDirectory(media, Path.Combine(_dir, "setup", "MediaSource", "MediaSource_4.5.18.zip"));
            // The installed folder already has a database whose content differs from the media's
            // "empty" one. The check below therefore shows that install keeps the existing
            // database, and Old.dll shows that stale files go.
            File.WriteAllText(Path.Combine(folder, "CalleLor.db"), "results");
            File.WriteAllText(Path.Combine(folder, "Old.dll"), "old");
            // The version argument matches the 4.5.18 in the archive name made above.
            CommandLine("1", "4.5.18");

            _setup.DeleteFiles(folder, SetupType.Install);
            _setup.DeleteDirectories(folder, SetupType.Install);
            _setup.CreateDirectories(folder);
            _setup.CopyFiles(folder);

            Assert.Equal("results", File.ReadAllText(Path.Combine(folder, "CalleLor.db")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(folder, "CalleLor.exe")));
            Assert.True(File.Exists(Path.Combine(folder, "Help", "Manual.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "Old.dll")));
            Assert.False(Directory.Exists(Path.Combine(folder, "TEMP_UNZIP")));

            _setup.DeleteFiles(folder, SetupType.Uninstall);
            _setup.DeleteDirectories(folder, SetupType.Uninstall);

            // After uninstall only the database remains: the program, the Help folder and its file
            // are all gone.
            Assert.Equal(new[] { Path.Combine(folder, "CalleLor.db") }, Directory.GetFileSystemEntries(folder));
        }

        // Mono has no Start Menu folder: the links go to the per-user applications folder, not the current one, and are removed from there.
        [Fact]
        public void StartMenuLinksAreMadeAndRemovedInTheApplicationsFolder()
        {
            string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            // The saved value may be null. Setting a variable to null removes it, so the restore
            // in finally works either way.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dir);
            try
            {
                string link = Path.Combine(_dir, "applications", "Dorsania", "CalleLor - Removal.lnk");
                _setup.CreateShortcuts(_dir, false, false, true);
                // The removal link runs the installer with the argument 2.
                Assert.Contains("CalleLorInstaller.exe\" 2", File.ReadAllText(link));
                _setup.DeleteShortcuts(SetupType.Uninstall);
                Assert.False(File.Exists(link));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            }
        }

        // Under Mono a running CalleLor is a process of the runtime; it is found by the program file it has mapped.
        [Fact]
        public void ACalleLorRunningFromTheInstallationFolderIsFound()
        {
            string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            string exe = Path.Combine(_dir, "Dorsania", "CalleLor", "CalleLor.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(exe));
            // A program that keeps running (the analyser stand-in on a free port) stands for CalleLor.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AnalyserStandIn.exe"), exe);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dir);
            // The copy is started under Mono from inside the per-user folder that the check looks
            // in.
            Process calleLor = Process.Start("mono", "\"" + exe + "\" 0");
            try
            {
                // Polls at most 200 times at 100 ms, about 20 seconds, and stops as soon as the
                // program is seen, since the runtime needs time to start and map the file.
                for (int i = 0; i < 200 && _setup.CheckProcessStatus() == ProcessStatus.NotRunning; i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal(ProcessStatus.Running, _setup.CheckProcessStatus());
            }
            finally
            {
                // Waiting for exit makes sure the process has ended before Dispose deletes its
                // folder.
                calleLor.Kill();
                calleLor.WaitForExit();
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            }
        }

        /// <summary>
        /// With an installed major version of 4, a step of 1 gives "5.x.y" on the command line, so
        /// the installed copy is Older. A step of -1 gives "3.x.y", so it is Newer, and 0 is
        /// Current.
        /// </summary>
        [Theory]
        [InlineData(1, VersionStatus.Older)]
        [InlineData(0, VersionStatus.Current)]
        [InlineData(-1, VersionStatus.Newer)]
        public void VersionCheckComparesTheInstalledExeWithTheCommandLine(int majorStep, VersionStatus expected)
        {
            // The installed CalleLor.exe is looked up in %LOCALAPPDATA%\Dorsania\CalleLor; Mono takes that folder from XDG_DATA_HOME.
            string data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dir);
            try
            {
                // The installer's own assembly stands as the installed CalleLor.exe, so its
                // product version is known here and can be shifted.
                string exe = typeof(Program).Assembly.Location;
                Directory.CreateDirectory(Path.Combine(_dir, "Dorsania", "CalleLor"));
                File.Copy(exe, Path.Combine(_dir, "Dorsania", "CalleLor", "CalleLor.exe"));
                Version version = new Version(FileVersionInfo.GetVersionInfo(exe).ProductVersion);
                CommandLine("1", (version.Major + majorStep) + "." + version.Minor + "." + version.Build);

                // Both versions are read and kept before ChekcVersionStatus compares them.
                _setup.GetInstalledVersion();
                _setup.GetInstallingVersion();

                Assert.Equal(expected, _setup.ChekcVersionStatus());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            }
        }
    }
}
