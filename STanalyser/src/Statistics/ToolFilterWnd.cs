/*
 * Lets the user pick one tool from a list narrowed by typed text. The constructor keeps the
 * entries, builds the controls, sets localized captions and columns, then fills the list. Each
 * edit of the filter box refills it. A double-click or Enter on the selected row stores that row's
 * first column, sets DialogResult to OK and closes. Callers read SelectedToolSN after the dialog
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Finds a tool of the statistics window: the list shows the tools whose serial number or
    /// description holds the text typed; a double-click (or Enter) chooses one.
    /// </summary>
    public class ToolFilterWnd : Form
    {
        private List<string> _tools;
        private string _selectedToolSN = string.Empty;

        private Label oLabelFilter;
        private TextBox oTextBoxFilter;
        private ListView oListViewTools;

        /// <summary>
        /// Serial number of the chosen tool; empty when the window was closed without a choice.
        /// </summary>
        public string SelectedToolSN
        {
            get { return _selectedToolSN; }
        }

        /// <summary>
        /// tools holds one "serial number;description" entry per tool, as the tools list tags do.
        /// </summary>
        public ToolFilterWnd(List<string> tools)
        {
            _tools = tools;
            // Runs first because the lines after it and LoadTools use the controls it creates.
            this.InitializeComponent();
            this.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FILTERS");
            this.oLabelFilter.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TOOL_SN");
            this.oListViewTools.Columns.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TOOL_SN"), 150);
            this.oListViewTools.Columns.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION"), 250);
            LoadTools();
        }

        /// <summary>
        /// Lists the tools that match the filter text, ignoring case.
        /// </summary>
        private void LoadTools()
        {
            // Trimmed and upper-cased so the match ignores case and outer spaces. An empty filter
            // matches every entry, since Contains of an empty string is true.
            string filter = this.oTextBoxFilter.Text.Trim().ToUpperInvariant();

            // The refill is wrapped in BeginUpdate and EndUpdate so the list redraws once.
            this.oListViewTools.BeginUpdate();
            this.oListViewTools.Items.Clear();
            foreach (string tool in _tools)
            {
                // Splits into at most two parts, so a ';' inside the description stays. For
                // example "A12;Nut;runner" gives "A12" and "Nut;runner". An entry without ';' gets
                // an empty description.
                string[] fields = tool.Split(new char[] { ';' }, 2);
                // Tests the whole entry, so text spanning the separator, such as "2;N", also
                // matches.
                if (tool.ToUpperInvariant().Contains(filter))
                {
                    this.oListViewTools.Items.Add(new ListViewItem(new string[] { fields[0], (fields.Length > 1) ? fields[1] : string.Empty }));
                }
            }
            this.oListViewTools.EndUpdate();
        }

        private void SelectTool()
        {
            // MultiSelect is false, so this only skips the case where no row is selected.
            if (this.oListViewTools.SelectedItems.Count == 1)
            {
                _selectedToolSN = this.oListViewTools.SelectedItems[0].Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void oTextBoxFilter_TextChanged(object sender, EventArgs e)
        {
            LoadTools();
        }

        private void oListViewTools_DoubleClick(object sender, EventArgs e)
        {
            SelectTool();
        }

        private void oListViewTools_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectTool();
            }
        }

        private void InitializeComponent()
        {
            this.oLabelFilter = new Label();
            this.oTextBoxFilter = new TextBox();
            this.oListViewTools = new ListView();
            this.SuspendLayout();
            this.oLabelFilter.Dock = DockStyle.Top;
            this.oLabelFilter.Name = "oLabelFilter";
            this.oLabelFilter.Height = 20;
            this.oLabelFilter.TextAlign = ContentAlignment.BottomLeft;
            this.oTextBoxFilter.Dock = DockStyle.Top;
            this.oTextBoxFilter.Name = "oTextBoxFilter";
            this.oTextBoxFilter.TextChanged += new EventHandler(this.oTextBoxFilter_TextChanged);
            this.oListViewTools.Dock = DockStyle.Fill;
            this.oListViewTools.FullRowSelect = true;
            this.oListViewTools.HideSelection = false;
            this.oListViewTools.MultiSelect = false;
            this.oListViewTools.Name = "oListViewTools";
            this.oListViewTools.View = View.Details;
            this.oListViewTools.DoubleClick += new EventHandler(this.oListViewTools_DoubleClick);
            this.oListViewTools.KeyDown += new KeyEventHandler(this.oListViewTools_KeyDown);
            this.ClientSize = new Size(420, 360);
            // Added in reverse order of docking: the list fills what the label and box leave.
            this.Controls.Add(this.oListViewTools);
            this.Controls.Add(this.oTextBoxFilter);
            this.Controls.Add(this.oLabelFilter);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolFilterWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
