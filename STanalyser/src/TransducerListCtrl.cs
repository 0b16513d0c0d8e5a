/*
 * Lists the transducers from the current data source's DT_Transducer table in a grid, filters them
 * by id, serial number and description, and on double-click selects the matching child of the LTA
 * document tree's selected node. Load and Clear fill the grid with every row whose id is above
 * zero. Find builds a DataTable.Select filter from the search fields and refills the grid the same
 * way. Each grid row keeps its source DataRow in Tag, which the double-click handler reads back.
 * The four change handlers keep the Find button enabled only while at least one search field holds
 * a value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace STanalyser
{
    public partial class TransducerListCtrl : UserControl
    {
        /// <summary>
        /// Positions of the three grid columns in the order the designer adds them.
        /// </summary>
        private enum ColumnIndex
        {
            Id = 0,
            SerialNumber = 1,
            Description = 2
        } ;

        /// <summary>
        /// Grid size taken right after InitializeComponent; every fill resets the grid to it before
        /// shrinking, so one short result list does not keep the grid small for the next, longer
        /// one.
        /// </summary>
        private Size _dataGridSize;
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;

        /// <summary>
        /// The two forms are cast to MainFrame and DocumentLTAWnd, so passing any other Form type
        /// throws InvalidCastException here.
        /// </summary>
        public TransducerListCtrl(System.Windows.Forms.Form mainFrame, System.Windows.Forms.Form documentLTAWnd)
        {
            this.InitializeComponent();
            // Hooked here rather than in the designer code so that erasing the typed digits, which
            // leaves Value unchanged until validation, still updates the Find button.
            this.numericUpDownFindId.TextChanged += new System.EventHandler(this.numericUpDownFindId_TextChanged);
            this._dataGridSize.Height = this.dataGridViewTransducerList.Size.Height;
            this._dataGridSize.Width = this.dataGridViewTransducerList.Size.Width;
            this._mainFrame = (MainFrame)mainFrame;
            this._documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        private void TransducerListCtrl_Load(object sender, EventArgs e)
        {
            this._mainFrame.Cursor = Cursors.WaitCursor;
            int i = 0;
            int intDataGridHeight = 0;
            // build datagridview with table rows with DF_TransducerId > 0
            String strFilter = "DF_TransducerId > 0";
            String strSortExpr = "DF_TransducerId";
            // Rows come back sorted by ascending id, and a row with id zero or below is never
            // listed.
            DataRow[] rows = ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Transducer).Select(strFilter, strSortExpr);
            this.dataGridViewTransducerList.Rows.Clear();
            this.dataGridViewTransducerList.Size = this._dataGridSize;
            // Each row is assumed to be as tall as the column header. For example, 3 rows with a
            // 22-pixel header give 88, so a 200-pixel grid shrinks to 88; 20 rows give 462, so the
            // grid keeps its stored size and scrolls.
            intDataGridHeight = (rows.Length + 1) * this.dataGridViewTransducerList.ColumnHeadersHeight;
            if (intDataGridHeight < this.dataGridViewTransducerList.Size.Height)
            {
                Size size = new Size(this.dataGridViewTransducerList.Size.Width, intDataGridHeight);
                this.dataGridViewTransducerList.Size = size;
            }
            // Types the id cells as integers rather than text.
            this.dataGridViewTransducerList.Columns[(int)ColumnIndex.Id].ValueType = typeof(int);
            for (i = 0; i < rows.Length; i++)
            {
                this.dataGridViewTransducerList.Rows.Add(new object[] { rows[i]["DF_TransducerId"], rows[i]["DF_SerialNumber"].ToString(), rows[i]["DF_Description"].ToString() });
                // Rows[i] lines up with rows[i] because Rows.Clear emptied the grid and
                // AllowUserToAddRows is false, so no placeholder row shifts the indexes.
                this.dataGridViewTransducerList.Rows[i].Tag = rows[i];
            }
            //if there is no transducer in database disable controls
            if (this.dataGridViewTransducerList.RowCount == 0)
            {
                // Without any listed transducer there is nothing to search, so the search inputs
                // are disabled.
                this.numericUpDownFindId.Enabled = false;
                this.textBoxFindSN.Enabled = false;
                this.textBoxFindDescription.Enabled = false;
                this.checkBoxFindWholeWord.Enabled = false;
            }
            this._mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Find stays enabled while any one of id, serial number or description is set.
        /// </summary>
        private void numericUpDownFindId_ValueChanged(object sender, EventArgs e)
        {
            if (this.numericUpDownFindId.Value > 0)
            {
                this.buttonFind.Enabled = true;
            }
            else if (!String.IsNullOrEmpty(this.textBoxFindSN.Text) || !String.IsNullOrEmpty(this.textBoxFindDescription.Text))
            {
                this.buttonFind.Enabled = true;
            }
            else
            {
                this.buttonFind.Enabled = false;
            }
        }

        /// <summary>
        /// Empty text means the user erased the id, so Value is reset to 0 to keep Find from
        /// filtering by a stale id; that reset raises ValueChanged, which works out the button
        /// state again.
        /// </summary>
        private void numericUpDownFindId_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.numericUpDownFindId.Text))
            {
                this.buttonFind.Enabled = true;
            }
            else if (!String.IsNullOrEmpty(this.textBoxFindSN.Text) || !String.IsNullOrEmpty(this.textBoxFindDescription.Text))
            {
                this.buttonFind.Enabled = true;
                this.numericUpDownFindId.Value = 0;
            }
            else
            {
                this.numericUpDownFindId.Value = 0;
                this.buttonFind.Enabled = false;
            }
        }

        private void textBoxFindSN_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.textBoxFindSN.Text))
            {
                this.buttonFind.Enabled = true;
            }
            else if (this.numericUpDownFindId.Value > 0 || !String.IsNullOrEmpty(this.textBoxFindDescription.Text))
            {
                this.buttonFind.Enabled = true;
            }
            else
            {
                this.buttonFind.Enabled = false;
            }
        }

        private void textBoxFindDescription_TextChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.textBoxFindDescription.Text))
            {
                this.buttonFind.Enabled = true;
            }
            else if (this.numericUpDownFindId.Value > 0 || !String.IsNullOrEmpty(this.textBoxFindSN.Text))
            {
                this.buttonFind.Enabled = true;
            }
            else
            {
                this.buttonFind.Enabled = false;
            }
        }

        /// <summary>
        /// Makes a value safe inside a quoted LIKE pattern: * % [ ] are wrapped in brackets to
        /// match literally and quotes are doubled, e.g. 50%'A becomes 50[%]''A.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder escaped = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    escaped.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            this._mainFrame.Cursor = Cursors.WaitCursor;
            int i = 0;
            int intDataGridHeight = 0;
            string strFilter = string.Empty;
            String strSortExpr = "DF_TransducerId";
            // Every clause except the description clause ends in " and "; the surplus joiner is
            // cut off after all fields are read.
            if (this.numericUpDownFindId.Value > 0)
            {
                strFilter = "DF_TransducerId = " + this.numericUpDownFindId.Value.ToString() + " and ";
            }
            // Whole-word mode tests exact equality and only doubles quotes. Otherwise each value
            // is escaped and wrapped in % wildcards, giving a substring match.
            if (this.checkBoxFindWholeWord.CheckState == CheckState.Checked)
            {
                if (!String.IsNullOrEmpty(this.textBoxFindSN.Text))
                {
                    strFilter += "DF_SerialNumber = '" + this.textBoxFindSN.Text.Replace("'", "''") + "' and ";
                }
                if (!String.IsNullOrEmpty(this.textBoxFindDescription.Text))
                {
                    strFilter += "DF_Description = '" + this.textBoxFindDescription.Text.Replace("'", "''") + "'";
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(this.textBoxFindSN.Text))
                {
                    strFilter += "DF_SerialNumber like '%" + EscapeLikeValue(this.textBoxFindSN.Text) + "%' and ";
                }
                if (!String.IsNullOrEmpty(this.textBoxFindDescription.Text))
                {
                    strFilter += "DF_Description like '%" + EscapeLikeValue(this.textBoxFindDescription.Text) + "%'";
                }
            }
            // Example: id 5 and serial AB with whole word off gives "DF_TransducerId = 5 and
            // DF_SerialNumber like '%AB%' and ", and removing the last 5 characters leaves a valid
            // expression.
            if (strFilter.EndsWith(" and "))
            {
                strFilter = strFilter.Substring(0, strFilter.Length - 5);
            }
            // An empty filter makes Select return every row, including ids of zero or below.
            DataRow[] rows = ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Transducer).Select(strFilter, strSortExpr);
            this.dataGridViewTransducerList.Rows.Clear();
            this.dataGridViewTransducerList.Size = this._dataGridSize;
            intDataGridHeight = (rows.Length + 1) * this.dataGridViewTransducerList.ColumnHeadersHeight;
            if (intDataGridHeight < this.dataGridViewTransducerList.Size.Height)
            {
                Size size = new Size(this.dataGridViewTransducerList.Size.Width, intDataGridHeight);
                this.dataGridViewTransducerList.Size = size;
            }
            this.dataGridViewTransducerList.Columns[(int)ColumnIndex.Id].ValueType = typeof(int);
            for (i = 0; i < rows.Length; i++)
            {
                this.dataGridViewTransducerList.Rows.Add(new object[] { rows[i]["DF_TransducerId"], rows[i]["DF_SerialNumber"].ToString(), rows[i]["DF_Description"].ToString() });
                this.dataGridViewTransducerList.Rows[i].Tag = rows[i];
            }
            // Clear is enabled only after a search, since it restores the unfiltered list.
            this.buttonClear.Enabled = true;
            this._mainFrame.Cursor = Cursors.Default;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.buttonClear.Enabled = false;
            // Refills the grid through the Load handler, so the full list, size and input states
            // are rebuilt in one place.
            TransducerListCtrl_Load(sender, e);
        }

        private void dataGridViewTransducerList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                int i = 0;
                Int16 intDataGridRowID = 0;
                TreeNode selectedNode = null;
                // select tree node in LTA treeview with transducers
                if (e.RowIndex >= 0 && this.dataGridViewTransducerList.Rows[e.RowIndex].Tag != null)
                {
                    // Convert.ToInt16 throws OverflowException for ids above 32767; the catch
                    // below absorbs it.
                    intDataGridRowID = Convert.ToInt16(((DataRow)(this.dataGridViewTransducerList.Rows[e.RowIndex].Tag))["DF_TransducerId"]);
                    // Scans the currently selected tree node, comparing each node's Tag with the
                    // clicked row's id, and stops at the first match.
                    for (i = 0; i < this._documentLTAWnd.oDocTree.SelectedNode.GetNodeCount(true); i++)
                    {
                        if (this._documentLTAWnd.oDocTree.SelectedNode.Nodes[i].Tag != null && Convert.ToInt16(this._documentLTAWnd.oDocTree.SelectedNode.Nodes[i].Tag) == intDataGridRowID)
                        {
                            selectedNode = this._documentLTAWnd.oDocTree.SelectedNode.Nodes[i];
                            selectedNode.EnsureVisible();
                            break;
                        }
                    }
                }
                // The tree selection changes only when a matching node was found; otherwise it
                // stays as it was.
                if (selectedNode != null)
                {
                    this._documentLTAWnd.oDocTree.SelectedNode = selectedNode;
                }
            }
            catch
            {
                // Any failure, such as the tree having no selected node, is swallowed, so the
                // double-click then does nothing.
                ;
            }
            return;
        }
    }
}
