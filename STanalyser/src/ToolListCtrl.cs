using System;
using System.Data;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using static CommonSignatureEventsBLM.DocumentDataCollector;

namespace STanalyser
{
    /// <summary>
    /// Lists the tools of a tool group node with a search on id, serial number and description; a
    /// double-click selects the tool's node in the tree. Works like CampaignListCtrl.
    /// </summary>
    public partial class ToolListCtrl : UserControl
    {
        /// <summary>
        /// Must follow the designer's column order.
        /// </summary>
        private enum ColumnIndex { Id = 0, SerialNumber, Description, DeviceType };

        /// <summary>
        /// A value of 0 or below means no device: only tools linked to no device are listed.
        /// </summary>
        private Int16 _deviceId;
        private String _treeNodeParentName;
        /// <summary>
        /// Set by Find and cleared by Clear; while set, the list keeps only the matching tools.
        /// </summary>
        private Boolean _findActive;
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;

        #region Constructor

        /// <summary>
        /// treeNodeParentName is the resolved family name of the group (Delta or Cart2 settings
        /// text); any other name lists every tool. The two forms are cast to MainFrame and
        /// DocumentLTAWnd.
        /// </summary>
        public ToolListCtrl(Form mainFrame, Form documentLTAWnd, String treeNodeParentName, Int16 deviceId = -1)
        {
            InitializeComponent();

            numericUpDownFindId.TextChanged += new EventHandler(FindCriteria_Changed);

            _findActive = false;
            _deviceId = deviceId;
            _treeNodeParentName = treeNodeParentName;
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        #endregion

        #region Private methods

        private void ToolListCtrl_Load(object sender, EventArgs e)
        {
            groupBoxFind.Text = Utilities.GetLocalizedStringResource("LABEL_FIND_TOOL");
            labelFindId.Text = Utilities.GetLocalizedStringResource("LABEL_ID");
            labelFindSN.Text = Utilities.GetLocalizedStringResource("LABEL_SN");
            labelFindDescription.Text = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
            checkBoxFindWholeWord.Text = Utilities.GetLocalizedStringResource("LABEL_MATCH_WHOLE_WORD");
            buttonFind.Text = Utilities.GetLocalizedStringResource("LABEL_FIND");
            buttonClear.Text = Utilities.GetLocalizedStringResource("LABEL_CLEAR");
            dataGridViewToolList.Columns[(int)ColumnIndex.Id].HeaderText = Utilities.GetLocalizedStringResource("LABEL_ID");
            dataGridViewToolList.Columns[(int)ColumnIndex.SerialNumber].HeaderText = Utilities.GetLocalizedStringResource("LABEL_SN");
            dataGridViewToolList.Columns[(int)ColumnIndex.Description].HeaderText = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
            dataGridViewToolList.Columns[(int)ColumnIndex.DeviceType].HeaderText = Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE");

            LoadToolList();

            // With no tool in scope there is nothing to search in.
            if (dataGridViewToolList.RowCount == 0)
            {
                groupBoxFind.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the grid with the tools of the group's family and device scope, sorted by id.
        /// </summary>
        private void LoadToolList()
        {
            _mainFrame.Cursor = Cursors.WaitCursor;

            String filter = "DF_ToolId > 0";
            if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta))
            {
                filter += " and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
            }
            else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
            {
                filter += " and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Cart2;
            }

            // Same device scope as ToolSelectWnd: the device's tools, or the tools of no device.
            DataRow[] toolDeviceRows = _deviceId > 0 ?
                DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_DeviceId = " + _deviceId.ToString()) :
                DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_ToolId > 0");
            if (_deviceId > 0 || toolDeviceRows.Length > 0)
            {
                filter += _deviceId > 0 ? " and DF_ToolId in (" : " and DF_ToolId not in (";
                foreach (DT_ToolDeviceRow toolDeviceRow in toolDeviceRows)
                {
                    filter += toolDeviceRow.DF_ToolId.ToString() + ",";
                }
                // "in (0)" matches nothing, as tool ids are above 0.
                filter = toolDeviceRows.Length > 0 ? filter.TrimEnd(',') + ")" : filter + "0)";
            }

            dataGridViewToolList.Rows.Clear();
            dataGridViewToolList.Columns[(int)ColumnIndex.Id].ValueType = typeof(Int32);
            foreach (DT_ToolRow toolRow in DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter, "DF_ToolId"))
            {
                if (!_findActive || IsMatching(toolRow))
                {
                    String deviceType = toolRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Cart2 ?
                        Properties.Settings.Default.DeviceFamilyTypeCart2 : Properties.Settings.Default.DeviceFamilyTypeDelta;
                    dataGridViewToolList.Rows.Add(new Object[] { toolRow.DF_ToolId, toolRow.DF_SerialNumber, toolRow.DF_Description, deviceType });
                    dataGridViewToolList.Rows[dataGridViewToolList.RowCount - 1].Tag = toolRow;
                }
            }

            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Every criterion set must match. Whole word asks the full text to be equal; otherwise
        /// the text may occur anywhere (case-sensitive, as in PsetListCtrl).
        /// </summary>
        private Boolean IsMatching(DT_ToolRow toolRow)
        {
            if (numericUpDownFindId.Value > 0 && toolRow.DF_ToolId != numericUpDownFindId.Value)
                return false;
            if (!IsTextMatching(toolRow.DF_SerialNumber, textBoxFindSN.Text))
                return false;
            return IsTextMatching(toolRow.DF_Description, textBoxFindDescription.Text);
        }

        private Boolean IsTextMatching(String value, String searched)
        {
            if (String.IsNullOrEmpty(searched))
                return true;
            return checkBoxFindWholeWord.Checked ? value.Equals(searched) : value.Contains(searched);
        }

        /// <summary>
        /// Find is enabled while any criterion is set; an empty id text counts as no id.
        /// </summary>
        private void FindCriteria_Changed(object sender, EventArgs e)
        {
            buttonFind.Enabled = (!String.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0) ||
                                 !String.IsNullOrEmpty(textBoxFindSN.Text) || !String.IsNullOrEmpty(textBoxFindDescription.Text);
        }

        private void buttonFind_Click(object sender, EventArgs e)
        {
            _findActive = true;
            LoadToolList();
            buttonClear.Enabled = true;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The search fields keep their contents.
            _findActive = false;
            buttonClear.Enabled = false;
            LoadToolList();
        }

        /// <summary>
        /// Selects the child of the tool group node whose Tag is the tool id.
        /// </summary>
        private void dataGridViewToolList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && dataGridViewToolList.Rows[e.RowIndex].Tag != null)
            {
                Int16 toolId = ((DT_ToolRow)dataGridViewToolList.Rows[e.RowIndex].Tag).DF_ToolId;
                foreach (TreeNode node in _documentLTAWnd.oDocTree.SelectedNode.Nodes)
                {
                    if (node.Tag != null && Convert.ToInt16(node.Tag) == toolId)
                    {
                        _documentLTAWnd.oDocTree.Focus();
                        _documentLTAWnd.oDocTree.SelectedNode = node;
                        node.EnsureVisible();
                        break;
                    }
                }
            }
        }

        #endregion
    }
}
