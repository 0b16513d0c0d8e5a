/*
 * Opens the main window through StartSTanalyserManagement with the en-GB culture, once per test
 * because xUnit builds a new instance for each test. The tests check the document tree roots, the
 * menu and toolbar state after a refused licence, and the action-bar layout toggle. The
 * constructor copies a blank database into the runner's folder only when none is there, and
 * Dispose deletes only that copy, so a database that was already present stays. Private fields of
 * MainFrame are reached by reflection.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using STanalyser;
using Xunit;

namespace CalleLor.Tests
{
    // The main window as the start (StartSTanalyserManagement) opens it, behind the licence check the stand-in refuses.
    public class StartTests : IDisposable
    {
        // CalleLor.db is opened from the program's folder: here the test runner's.
        private readonly string _db = Path.Combine(Application.StartupPath, "CalleLor.db");
        /// <summary>
        /// Set only when the constructor made the copy, so Dispose never removes a database it did
        /// not create.
        /// </summary>
        private readonly bool _dbAdded;
        private readonly MainFrame _frame;

        public StartTests()
        {
            if (!File.Exists(_db))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "CalleLor.db.new"), _db);
                _dbAdded = true;
            }
            _frame = (MainFrame)new StartSTanalyserManagement("CalleLor", "4.5.18").OpenDeviceManagement(CultureInfo.GetCultureInfo("en-GB"));
            _frame.Show();
            // Handles the messages queued by Show before any test looks at the window.
            Application.DoEvents();
        }

        public void Dispose()
        {
            _frame.Close();
            _frame.Dispose();
            if (_dbAdded)
            {
                File.Delete(_db);
            }
        }

        private T Field<T>(string name)
        {
            return (T)typeof(MainFrame).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_frame);
        }

        private TreeView Tree()
        {
            // The tree belongs to the document window, which must be a DocumentLTAWnd or the cast
            // throws.
            return ((DocumentLTAWnd)_frame._documentWnd).oDocTree;
        }

        [Fact]
        public void MainWindowShowsTheTreeRoots()
        {
            Assert.True(Tree().Visible);
            Assert.Equal(new[] { "DATABASE", "USB" }, Tree().Nodes.Cast<TreeNode>().Select(node => node.Name));
        }

        [Fact]
        public void RefusedLicenceLeavesRegistrationOnAndLicensedFeaturesOff()
        {
            // Clicking registration runs the licence check; the assertions below check the state a
            // refusal leaves.
            Field<ToolStripMenuItem>("registrationToolStripMenuItem").PerformClick();
            Assert.False(MainFrame.IsRegistered);
            Assert.True(Field<ToolStripMenuItem>("registrationToolStripMenuItem").Enabled);
            Assert.False(Field<ToolStripMenuItem>("changeLicenceToolStripMenuItem").Enabled);
            Assert.All(new[] { "toolStripButtonPset", "toolStripButtonTool", "oResultLTABtn", "oStatisticsLTABtn", "oTracesLTABtn", "oDeltaCartLTABtn" },
                name => Assert.False(Field<ToolStripItem>(name).Enabled, name));
            // Nothing of the database is listed without a licence.
            Assert.All(Tree().Nodes.Cast<TreeNode>(), root => Assert.Empty(root.Nodes));
        }

        [Fact]
        public void LayoutToggleHidesAndRestoresItsArea()
        {
            ToolStripMenuItem buildArea = Field<ToolStripMenuItem>("buildAreaToolStripMenuItem");
            Panel panel = Field<Panel>("panelActionBar");
            buildArea.PerformClick();
            Assert.False(panel.Visible);
            buildArea.PerformClick();
            Assert.True(panel.Visible);
        }
    }
}
