/*
 * Shows a filterable grid of campaigns for a device-family tree node, optionally narrowed to one
 * device. The constructor records the context and fills the family combo, then the Load handler
 * builds a DataTable filter expression from that context, selects matching campaign rows and fills
 * the grid. The Find button rebuilds the filter from the search controls plus the same device
 * scoping, and Clear reruns the Load handler to restore the unfiltered list. Double-clicking a row
 * looks up the campaign id among the children of the selected node in the document tree and moves
 * the selection there.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using CommonSignatureEventsBLM;

namespace STanalyser
{
	public partial class CampaignListCtrl : UserControl
    {
        /// <summary>
        /// Positions of the three grid columns, in the order the designer adds them and the order
        /// each Rows.Add array is built.
        /// </summary>
        enum ColumnIndex { Id = 0, Name, DeviceType };
        /// <summary>
        /// Zero means no device scope, so only campaigns not linked to any device are listed; a
        /// positive value limits the list to campaigns linked to that device.
        /// </summary>
        short _deviceId = 0;
        string _treeNodeParentName;
        /// <summary>
        /// Designer size of the grid, restored before each refill so that shrinking for a short
        /// list does not carry over to the next, longer one.
        /// </summary>
        Size _dataGridSize;
        MainFrame _mainFrame;
        DocumentLTAWnd _documentLTAWnd;

        #region Constructor
        /// <summary>
        /// The two forms must really be a MainFrame and a DocumentLTAWnd, since the casts below
        /// throw otherwise; treeNodeParentName is matched against the family display names held in
        /// the settings.
        /// </summary>
        public CampaignListCtrl(Form mainFrame, Form documentLTAWnd,
                               string treeNodeParentName, short deviceId)
        {
            
            InitializeComponent();

            // Typing in the spinner changes its Text before Value is committed, so this extra hook
            // keeps the Find button state in step with each edit.
            this.numericUpDownFindId.TextChanged += new System.EventHandler(this.numericUpDownFindId_TextChanged);

            // Save controlsss sizes
            _dataGridSize.Height = dataGridViewCampaignList.Size.Height;
            _dataGridSize.Width = dataGridViewCampaignList.Size.Width;

            _deviceId = deviceId;
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _treeNodeParentName = treeNodeParentName;
            //-----------------------
            // Fill device types list
            //-----------------------
            comboBoxFindDeviceType.Items.Clear();
            // The empty first entry stands for "any family type", which the Find filter skips
            // because its text is empty.
            comboBoxFindDeviceType.Items.Add(string.Empty);
            comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDelta);
            comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDwta);
            comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeQShield);
            comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart);
            comboBoxFindDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart2);
            // If the parent node name is one of the five family names, that family is preselected;
            // otherwise FindStringExact returns -1 and nothing is selected.
            comboBoxFindDeviceType.SelectedIndex = comboBoxFindDeviceType.FindStringExact(_treeNodeParentName);
            // A matched family is locked so the search cannot leave the family of the tree node
            // this control was opened for.
            if (comboBoxFindDeviceType.SelectedIndex != -1) comboBoxFindDeviceType.Enabled = false;
        }
        #endregion 

        /// <summary>
        /// Builds the campaign filter from the node context, selects the rows sorted by family then
        /// id, resizes the grid and fills it; Clear also calls this to reset the view.
        /// </summary>
        private void CampaignListCtrl_Load(object sender, EventArgs e)
        {
            _mainFrame.Cursor = Cursors.WaitCursor;
            int iRow = 0;
            int iGridHeight = 0;

            DataRow[] oCmpRows;
            
            // Base filter used when the parent node is not a family name: every campaign with a
            // positive id, of any family.
            string sFilter = "DF_CampaignId > 0";
            string sSort = "DF_DeviceFamilyType, DF_CampaignId";

            // Each family display name maps to the byte value of its DeviceFamilyType stored in
            // DF_DeviceFamilyType, e.g. a Delta node gives "DF_CampaignId > 0 and
            // DF_DeviceFamilyType = " followed by that byte.
            if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta)) 
                            sFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
            else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta)) 
                            sFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.DeltaWrench;
            else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield)) 
                            sFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.QShield;
            else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeCart)) 
                            sFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Cart;
            else if (_treeNodeParentName.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2)) 
                            sFilter = "DF_CampaignId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Cart2;

            // Device scope: the ids of campaigns linked to the device are collected into an IN
            // list, e.g. links to campaigns 3 and 7 give " and DF_CampaignId in (3,7)"; with no
            // links the list becomes "(0)", which the DF_CampaignId > 0 condition can never match,
            // so the grid ends up empty.
            if (_deviceId > 0)
            {
                sFilter += " and DF_CampaignId in (";
                DataRow[] oDevRows = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select("DF_DeviceId = " + _deviceId.ToString());
                if (oDevRows.Length > 0)
                {
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow drow in oDevRows)
                    {
                        sFilter += drow.DF_CampaignId.ToString() + ",";
                    }
                    // Removes the comma left after the last id before the list is closed.
                    sFilter = sFilter.TrimEnd(',');
                    sFilter += ")";
                }
                else
                    sFilter += "0)";
            }
            else
            {
                // Without a device, every campaign that appears in any campaign-device link is
                // excluded, so only campaigns tied to no device remain; with no links at all no
                // NOT IN clause is added.
                DataRow[] oDevRows = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select("DF_CampaignId > 0 ");

                if (oDevRows.Length > 0)
                {
                    sFilter += " and DF_CampaignId not in (";
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow drow in oDevRows)
                    {
                        sFilter += drow.DF_CampaignId.ToString() + ",";
                    }
                    sFilter = sFilter.TrimEnd(',');
                    sFilter += ")";
                }
            }

            // DataTable.Select applies the filter expression and returns the rows in the sort
            // order.
            oCmpRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(sFilter, sSort);
            
            dataGridViewCampaignList.Rows.Clear();
            // Restore the saved size first so the height test below starts from the designer
            // height.
            dataGridViewCampaignList.Size = _dataGridSize;
            // Estimates the needed height as one header plus one line per row, using the header
            // height as the row height: 3 rows with a 20-pixel header give 80, so a 200-pixel grid
            // shrinks to 80, while 15 rows give 320 and the grid keeps its saved size.
            iGridHeight = (oCmpRows.Length +1) * dataGridViewCampaignList.ColumnHeadersHeight;
            if (iGridHeight < dataGridViewCampaignList.Size.Height)
            {
                Size newSize = new Size(dataGridViewCampaignList.Size.Width,
                                            iGridHeight);
                dataGridViewCampaignList.Size = newSize;
            }
            // Declares the Id column as integer-typed, matching the numeric campaign ids placed in
            // it.
            dataGridViewCampaignList.Columns[(int)ColumnIndex.Id].ValueType = typeof(int);
            for (iRow = 0; iRow < oCmpRows.Length; iRow++)
            {
                // Each branch turns the stored family byte into its display name from the
                // settings, so the Type column shows the same names used in the combo and tree.
                if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeDelta});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeDwta});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.QShield))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeQShield});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeCart});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeCart2});
                }
                // The source DataRow is kept on the grid row so the double-click handler can read
                // the campaign id from it.
                dataGridViewCampaignList.Rows[iRow].Tag = oCmpRows[iRow];
            }
            // With nothing listed, searching is pointless, so the search inputs are disabled.
            if (dataGridViewCampaignList.RowCount == 0)
            {
                numericUpDownFindId.Enabled = false;
                textBoxFindName.Enabled = false;
                comboBoxFindDeviceType.Enabled = false;
                checkBoxFindWholeWord.Enabled = false;
            }
            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Find is enabled when either criterion is set: an id above zero or a non-empty name; the
        /// family choice alone does not enable it.
        /// </summary>
        private void numericUpDownFindId_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownFindId.Value > 0) buttonFind.Enabled = true;
            else if (!string.IsNullOrEmpty(textBoxFindName.Text)) buttonFind.Enabled = true;
            else buttonFind.Enabled = false;
        }

        /// <summary>
        /// Checks that the text is non-empty before relying on Value, since the user may have
        /// erased the spinner text while editing.
        /// </summary>
        private void numericUpDownFindId_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0) buttonFind.Enabled = true;
            else if (!string.IsNullOrEmpty(textBoxFindName.Text)) buttonFind.Enabled = true;
            else buttonFind.Enabled = false;
        }
        /// <summary>
        /// Same rule as the two spinner handlers, checked name first, so all three leave Find in
        /// the same state for the same inputs.
        /// </summary>
        private void textBoxFindName_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxFindName.Text)) buttonFind.Enabled = true;
            else if (!string.IsNullOrEmpty(numericUpDownFindId.Text) && numericUpDownFindId.Value > 0) buttonFind.Enabled = true;
            else buttonFind.Enabled = false;
        }
        /// <summary>
        /// Prepares text for a LIKE pattern in a DataColumn expression: wildcard and bracket
        /// characters are wrapped in brackets so they match literally, and single quotes are
        /// doubled so the string literal stays closed, e.g. "a*b's" becomes "a[*]b''s".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        // A bracketed character is taken literally by the LIKE matcher, so "50%"
                        // becomes "50[%]".
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        // Doubling the quote keeps it inside the quoted literal instead of ending
                        // it.
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
        private void comboBoxFindDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the list from the search inputs: each set criterion adds a clause joined by "
        /// and ", the device scope is then appended as in the Load handler, and the grid is
        /// refilled the same way.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            _mainFrame.Cursor = Cursors.WaitCursor;
            int iRow = 0;
            int iGridHeight = 0;
            string sFilter = string.Empty;
            string sSort = "DF_DeviceFamilyType, DF_CampaignId";
            DataRow[] oCmpRows;

            // An id of zero means "no id criterion"; the spinner's range is 0 to 32000.
            if (numericUpDownFindId.Value > 0) sFilter = "DF_CampaignId = " +  numericUpDownFindId.Value.ToString() + " and ";
            
            // Checked means exact name equality; unchecked means the name only has to contain the
            // typed text.
            if (checkBoxFindWholeWord.CheckState == CheckState.Checked)
            {
                // For an exact match only quotes need doubling, because "=" treats wildcard
                // characters as plain text.
                if (!string.IsNullOrEmpty(textBoxFindName.Text)) 
                    sFilter += "DF_Name = '" + textBoxFindName.Text.Replace("'", "''") + "' and ";

                // The family clause is added last and without a trailing " and ", so when a family
                // is chosen nothing needs trimming.
                if (!string.IsNullOrEmpty(comboBoxFindDeviceType.Text)) 
                {
                    if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.DeltaWrench;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Cart;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Cart2;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.QShield;
                }
            }
            else
            {
                // The escaped text is wrapped in % so it matches anywhere in the name, e.g. "ab"
                // gives "DF_Name like '%ab%'".
                if (!string.IsNullOrEmpty(textBoxFindName.Text)) 
                    sFilter += "DF_Name like '%" + EscapeLikeValue(textBoxFindName.Text) + "%' and ";
            
                if (!string.IsNullOrEmpty(comboBoxFindDeviceType.Text)) 
                {
                    if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.DeltaWrench;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Cart;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Cart2;
                    else if (comboBoxFindDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield)) 
                        sFilter += "DF_DeviceFamilyType = " + (byte)DeviceFamilyType.QShield;
                }
            }
            // Drops the dangling " and " left by the id or name clause when no family clause
            // followed, e.g. "DF_CampaignId = 12 and " becomes "DF_CampaignId = 12".
            if (sFilter.EndsWith(" and ")) sFilter = sFilter.Substring(0,sFilter.Length - " and ".Length);

            // Same device scoping as in the Load handler, so a search never shows campaigns
            // outside the set the control was opened for.
            if (_deviceId > 0)
            {
                sFilter += " and DF_CampaignId in (";
                DataRow[] oDevRows = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select("DF_DeviceId = " + _deviceId.ToString());
                if (oDevRows.Length > 0)
                {
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow drow in oDevRows)
                    {
                        sFilter += drow.DF_CampaignId.ToString() + ",";
                    }
                    sFilter = sFilter.TrimEnd(',');
                    sFilter += ")";
                }
                else
                    sFilter += "0)";
            }
            else
            {
                DataRow[] oDevRows = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select("DF_CampaignId > 0 ");

                if (oDevRows.Length > 0)
                {
                    sFilter += " and DF_CampaignId not in (";
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow drow in oDevRows)
                    {
                        sFilter += drow.DF_CampaignId.ToString() + ",";
                    }
                    sFilter = sFilter.TrimEnd(',');
                    sFilter += ")";
                }
            }

            // Unlike the Load handler, this filter has no DF_CampaignId > 0 base clause; only the
            // search clauses and the device scope apply.
            oCmpRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(sFilter, sSort);
            
            dataGridViewCampaignList.Rows.Clear();
            dataGridViewCampaignList.Size = _dataGridSize;
            // Same height estimate as in the Load handler: one header line plus one line per found
            // row, capped at the saved size.
            iGridHeight = (oCmpRows.Length + 1) * dataGridViewCampaignList.ColumnHeadersHeight;
            if (iGridHeight < dataGridViewCampaignList.Size.Height)
            {
                Size newSize = new Size(dataGridViewCampaignList.Size.Width,
                                            iGridHeight);
                dataGridViewCampaignList.Size = newSize;
            }
            
            dataGridViewCampaignList.Columns[(int)ColumnIndex.Id].ValueType = typeof(int);
            for (iRow = 0; iRow < oCmpRows.Length; iRow++)
            {
                if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeDelta});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeDwta});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.QShield))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeQShield});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeCart});
                }
                else if (Convert.ToByte(oCmpRows[iRow]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    dataGridViewCampaignList.Rows.Add(new Object[] { oCmpRows[iRow]["DF_CampaignId"],
                                                                    oCmpRows[iRow]["DF_Name"].ToString(),
                                                                    Properties.Settings.Default.DeviceFamilyTypeCart2});
                }
                dataGridViewCampaignList.Rows[iRow].Tag = oCmpRows[iRow];
            }
            // Clear becomes available only after a search has narrowed the list.
            buttonClear.Enabled = true;
            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disables itself and reruns the Load handler, which rebuilds the list from the node
        /// context alone; the search inputs keep their values.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            buttonClear.Enabled = false;
            this.CampaignListCtrl_Load(sender, e);
        }

        /// <summary>
        /// Moves the document tree selection to the node of the double-clicked campaign; any
        /// exception in the lookup is caught and ignored, so a failed lookup leaves the tree
        /// unchanged.
        /// </summary>
        private void dataGridViewCampaignList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                int i = 0;
                short nCmpId = 0;
                TreeNode oNod = null;

                // RowIndex is -1 for the header row, and only rows carrying their DataRow in Tag
                // can be resolved to a campaign id.
                if (e.RowIndex >= 0 && dataGridViewCampaignList.Rows[e.RowIndex].Tag != null)
                {
                    // The campaign id is converted to Int16 so it compares directly with the Int16
                    // conversion of each tree node Tag.
                    nCmpId = Convert.ToInt16(((DataRow)dataGridViewCampaignList.Rows[e.RowIndex].Tag)["DF_CampaignId"]);
                    //Parcourir tous les noeuds de type ligne de la selection principale
                    for (i = 0; i < _documentLTAWnd.oDocTree.SelectedNode.GetNodeCount(true); i++)
                    {
                        // Nodes without a Tag are skipped; the first child whose Tag equals the
                        // campaign id is taken.
                        if (_documentLTAWnd.oDocTree.SelectedNode.Nodes[i].Tag != null &&
                            Convert.ToInt16(_documentLTAWnd.oDocTree.SelectedNode.Nodes[i].Tag) == nCmpId)
                        {
                            oNod = _documentLTAWnd.oDocTree.SelectedNode.Nodes[i];
                            break;
                        }
                    }
                }
                // Without a match the tree is left as it was; with one, the tree is focused, the
                // node selected and scrolled into view.
                if (oNod != null)
                {
                    _documentLTAWnd.oDocTree.Focus();
                    _documentLTAWnd.oDocTree.SelectedNode = oNod;
                    _documentLTAWnd.oDocTree.SelectedNode.EnsureVisible();
                }
            }
            catch { }
        }
	}
}
