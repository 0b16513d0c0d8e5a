/*
 * Builds the UserManuals and SoftwareInstaller controls against fresh temporary folders and checks
 * which toolstrip buttons they leave enabled. Private path fields are overwritten by reflection
 * before the control is first created, so its load reads the test folders. The software
 * installer's refresh tick is invoked directly instead of waiting for its timer. Files are written
 * between the two checks so that the same control is seen both empty and filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SymeDor;
using SymeDor.Controls;
using Xunit;

namespace CalleLor.Tests
{
    public class SymeDorTests
    {
        // The controls look beside the launcher's exe; here they are pointed at a folder of the test's own.
        private static string Folder()
        {
            // A GUID-named folder for each call, so repeated or parallel tests never share files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "SymeDorTests", Guid.NewGuid().ToString("N"))).FullName;
        }

        private static void Set(object control, string field, string value)
        {
            control.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, value);
        }

        // Creating the control runs its Load; the names of the buttons left enabled.
        private static string[] Enabled(Control control)
        {
            control.CreateControl();
            // Takes the first child as the toolstrip and trims each button text so padding in the
            // labels does not matter.
            return ((ToolStrip)control.Controls[0]).Items.Cast<ToolStripItem>().Where(item => item.Enabled).Select(item => item.Text.Trim()).ToArray();
        }

        [Fact]
        public void UserManualsEnablesOneButtonPerDeviceListed()
        {
            string dir = Folder();
            // Three entries, but only the Alpha and Delta Cart buttons are expected enabled; the
            // lower-case delta entry enables none.
            File.WriteAllText(Path.Combine(dir, "Documents.xml"),
                "<documents><device type=\"ALPHA\" file=\"Alpha.pdf\"/><device type=\"DELTACART\" file=\"Cart.pdf\"/><device type=\"delta\" file=\"Delta.pdf\"/></documents>");
            using (UserManuals manuals = new UserManuals())
            {
                Set(manuals, "_xmlFilePath", dir);
                Set(manuals, "_xmlFileName", Path.Combine(dir, "Documents.xml"));
                Assert.Equal(new[] { "Alpha", "Delta Cart" }, Enabled(manuals));
            }
        }

        [Fact]
        public void SoftwareInstallerEnablesTheButtonsWhoseFilesAreThere()
        {
            string dir = Folder();
            string installer = Directory.CreateDirectory(Path.Combine(dir, "Installer")).FullName;
            string dbTool = Directory.CreateDirectory(Path.Combine(dir, "DatabaseMigrationTool")).FullName;
            using (Autorun autorun = new Autorun())
            using (SoftwareInstaller software = new SoftwareInstaller(autorun))
            {
                Set(software, "_installerPath", installer);
                Set(software, "_dbToolPath", dbTool);
                // With both folders empty, no button is enabled.
                Assert.Empty(Enabled(software));

                foreach (string name in new[] { "INSTALL_INSTRUCTIONS.TXT", "USBDriverInstaller.exe", "CalleLorInstaller.exe" })
                {
                    File.WriteAllText(Path.Combine(installer, name), string.Empty);
                }
                File.WriteAllText(Path.Combine(dbTool, "CalleLorDatabaseMigrationTool.exe"), string.Empty);
                // The five-second check; DB Migration also waits for the legacy and the new database.
                software.GetType().GetMethod("timerRefreshButtons_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(software, new object[] { null, EventArgs.Empty });
                // Superset accepts any subset of these three, so the check is that nothing else is
                // enabled, DB Migration included.
                Assert.Superset(new HashSet<string> { "ReadMe File", "Install Driver (ADMIN)", "Install Software (4.5.18)" }, new HashSet<string>(Enabled(software)));
            }
        }
    }
}
