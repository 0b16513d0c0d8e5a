/*
 * Removes devices and everything linked to them, and loads psets from an XML file into the
 * selection grid for import. DeleteDevices works through the checked grid rows. For each device it
 * deletes the linked campaigns, tools and psets and their link rows in both the in-memory data
 * source and the database, then removes the device and its tree node. After the loop it refreshes
 * the tree and reloads the grid. DeleteImportDevice repeats the same database deletes but leaves
 * the in-memory tables as they are. DeleteISOPsetTreeNodes prunes matching pset nodes from the
 * document tree. ReadPsets reads a chosen XML file into _importDataSetObjects and, when the file
 * holds only psets, lists them with a coloured status that shows whether each one can be selected.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using BaseObjectsUIBLM;
using LogManagementBLM;
using SQLiteManager;
using System.Collections.Generic;
using CommonSignatureEventsBLM;

namespace STanalyser.General
{
    public partial class ObjectsSelectionWnd : Form
    {
        /// <summary>
        /// Deletes the selected devices
        /// </summary>
        private void DeleteDevices()
        {
            // deviceId and filter are shared by all rows and inner loops; filter is reassigned
            // before every Select, so a value left over from an inner loop never reaches the next
            // query.
            Int16 deviceId = 0;
            string filter = string.Empty;
            try
            {
                // A row is deleted only if its checkbox cell is not read-only and is checked.
                // EditedFormattedValue reads the checkbox as currently displayed, including a
                // click that has not yet been committed to Value.
                foreach (DataGridViewRow row in dataGridViewObjects.Rows)
                {
                    if (!row.Cells[0].ReadOnly && Convert.ToBoolean(row.Cells[0].EditedFormattedValue))
                    {
                        // The row's Tag must hold a DT_DeviceRow; any other type throws
                        // InvalidCastException, which is caught at the end and stops the loop.
                        deviceId = ((DocumentDataCollector.DT_DeviceRow)row.Tag).DF_DeviceId;

                        //Delete DT_CampaignDevice rows
                        filter = "DF_DeviceId = " + deviceId.ToString();
                        // Select returns an array of rows, so removing link rows from the table
                        // inside this loop does not disturb the iteration.
                        foreach (DataRow campaignDeviceRow in DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(filter))
                        {
                            //Delete campaign
                            filter = "DF_CampaignId = " + campaignDeviceRow["DF_CampaignId"].ToString();
                            // For example, a link row with campaign id 7 builds the filter
                            // "DF_CampaignId = 7" here.
                            DataRow[] campaignRow = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(filter);
                            // The campaign is deleted only when exactly one row matches; with zero
                            // or several matches the campaign is left alone, but the link row
                            // below is still removed.
                            if (campaignRow.Length == 1)
                            {
                                // The campaign's pset and tool link records are deleted in the
                                // database before the campaign record itself.
                                DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(((DocumentDataCollector.DT_CampaignRow)campaignRow[0]).DF_CampaignId);
                                DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(((DocumentDataCollector.DT_CampaignRow)campaignRow[0]).DF_CampaignId);
                                DatabaseManager.Instance.DataSet.DT_Campaign_Delete(((DocumentDataCollector.DT_CampaignRow)campaignRow[0]).DF_CampaignId);

                                // The campaign is removed from the in-memory table only after its
                                // database deletes have returned without throwing.
                                DataSourceManager.GetCurrentDataSource.DT_Campaign.RemoveDT_CampaignRow((DocumentDataCollector.DT_CampaignRow)campaignRow[0]);
                                DataSourceManager.GetCurrentDataSource.DT_Campaign.AcceptChanges();
                            }

                            // The link row leaves memory whether or not its campaign was found.
                            DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.RemoveDT_CampaignDeviceRow((DocumentDataCollector.DT_CampaignDeviceRow)campaignDeviceRow);
                            DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.AcceptChanges();
                        }

                        //Delete DT_ToolDevice rows
                        filter = "DF_DeviceId = " + deviceId.ToString();
                        // Tool links are handled the same way as campaign links, keyed by
                        // DF_ToolId.
                        foreach (DataRow toolDeviceRow in DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filter))
                        {
                            //Delete tool
                            filter = "DF_ToolId = " + toolDeviceRow["DF_ToolId"].ToString();
                            DataRow[] toolRow = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter);
                            // A tool is deleted only on a single match, with its pset-tool links
                            // deleted before the tool record.
                            if (toolRow.Length == 1)
                            {
                                DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(((DocumentDataCollector.DT_ToolRow)toolRow[0]).DF_ToolId);
                                DatabaseManager.Instance.DataSet.DT_Tool_Delete(((DocumentDataCollector.DT_ToolRow)toolRow[0]).DF_ToolId);

                                DataSourceManager.GetCurrentDataSource.DT_Tool.RemoveDT_ToolRow((DocumentDataCollector.DT_ToolRow)toolRow[0]);
                                DataSourceManager.GetCurrentDataSource.DT_Tool.AcceptChanges();
                            }

                            DataSourceManager.GetCurrentDataSource.DT_ToolDevice.RemoveDT_ToolDeviceRow((DocumentDataCollector.DT_ToolDeviceRow)toolDeviceRow);
                            DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AcceptChanges();
                        }

                        //Delete DT_PsetDevice rows
                        filter = "DF_DeviceId = " + deviceId.ToString();
                        // Pset links follow the same pattern, but psets are matched by DF_Number
                        // rather than by an id column.
                        foreach (DataRow psetDeviceRow in DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter))
                        {
                            //Deleta Pset
                            filter = "DF_Number = " + psetDeviceRow["DF_Number"].ToString();
                            DataRow[] psetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);
                            // Only a single matching pset is deleted from the database and from
                            // memory.
                            if (psetRow.Length == 1)
                            {
                                DatabaseManager.Instance.DataSet.DT_Pset_Delete(((DocumentDataCollector.DT_PsetRow)psetRow[0]).DF_Number);

                                DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow((DocumentDataCollector.DT_PsetRow)psetRow[0]);
                                DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                            }

                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.RemoveDT_PsetDeviceRow((DocumentDataCollector.DT_PsetDeviceRow)psetDeviceRow);
                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();
                        }

                        //Delete DT_Device
                        filter = "DF_DeviceId = " + deviceId.ToString();
                        DataRow[] deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filter);
                        // The device row is removed from memory only if exactly one row has this
                        // id.
                        if (deviceRows.Length == 1)
                        {
                            DataSourceManager.GetCurrentDataSource.DT_Device.RemoveDT_DeviceRow((DocumentDataCollector.DT_DeviceRow)deviceRows[0]);
                            DataSourceManager.GetCurrentDataSource.DT_Device.AcceptChanges();
                        }

                        // In the database the link records are removed by device id after their
                        // objects, and the device record goes last. If any call in this block
                        // throws, the loop ends at once: earlier devices stay deleted, later
                        // checked devices are untouched, and the refresh below is skipped.
                        DatabaseManager.Instance.DataSet.DT_CampaignDevice_DeleteByDevice(deviceId);
                        DatabaseManager.Instance.DataSet.DT_ToolDevice_DeleteByDevice(deviceId);
                        DatabaseManager.Instance.DataSet.DT_PsetDevice_DeleteByDevice(deviceId);
                        DatabaseManager.Instance.DataSet.DT_Device_Delete(deviceId);

                        //Remove TreeNode
                        DeleteTreeNode(deviceId);
                    }
                }

                //Update Selected Node
                UpdateTreeNode();
                //Update Grid
                LoadDevices();
                // After the grid reload, the Delete and Unselect All buttons are disabled.
                buttonDelete.Enabled = false;
                buttonUnselectAll.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box titled with the product name and version.
                // Nothing already deleted is restored.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Deletes all objects associated to the device
        /// </summary>
        /// <param name="deviceId"></param>
        private void DeleteImportDevice(Int16 deviceId)
        {
            // Only database records are deleted here. The current data source is used only to find
            // the campaigns, tools and psets linked to deviceId, so those rows must already be
            // present in it.
            string filter = string.Empty;
            try
            {
                //Delete DT_CampaignDevice rows
                filter = "DF_DeviceId = " + deviceId.ToString();
                foreach (DataRow campaignDeviceRow in DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(filter))
                {
                    //Delete campaign
                    filter = "DF_CampaignId = " + campaignDeviceRow["DF_CampaignId"].ToString();
                    DataRow[] campaignRow = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(filter);
                    // As in DeleteDevices, the campaign's links and record are deleted only on a
                    // single match.
                    if (campaignRow.Length == 1)
                    {
                        DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(((DocumentDataCollector.DT_CampaignRow)campaignRow[0]).DF_CampaignId);
                        DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(((DocumentDataCollector.DT_CampaignRow)campaignRow[0]).DF_CampaignId);
                        DatabaseManager.Instance.DataSet.DT_Campaign_Delete(((DocumentDataCollector.DT_CampaignRow)campaignRow[0]).DF_CampaignId);
                    }
                }

                //Delete DT_ToolDevice rows
                filter = "DF_DeviceId = " + deviceId.ToString();
                foreach (DataRow toolDeviceRow in DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filter))
                {
                    //Delete tool
                    filter = "DF_ToolId = " + toolDeviceRow["DF_ToolId"].ToString();
                    DataRow[] toolRow = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter);
                    // The tool's pset links are deleted before the tool record, only on a single
                    // match.
                    if (toolRow.Length == 1)
                    {
                        DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(((DocumentDataCollector.DT_ToolRow)toolRow[0]).DF_ToolId);
                        DatabaseManager.Instance.DataSet.DT_Tool_Delete(((DocumentDataCollector.DT_ToolRow)toolRow[0]).DF_ToolId);
                    }
                }

                //Delete DT_PsetDevice rows
                filter = "DF_DeviceId = " + deviceId.ToString();
                foreach (DataRow psetDeviceRow in DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter))
                {
                    //Deleta Pset
                    filter = "DF_Number = " + psetDeviceRow["DF_Number"].ToString();
                    DataRow[] psetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);
                    // A pset is deleted only when exactly one DT_Pset row has that DF_Number.
                    if (psetRow.Length == 1)
                    {
                        DatabaseManager.Instance.DataSet.DT_Pset_Delete(((DocumentDataCollector.DT_PsetRow)psetRow[0]).DF_Number);
                    }
                }

                // The device's link records and then the device record are deleted last, after the
                // linked objects.
                DatabaseManager.Instance.DataSet.DT_CampaignDevice_DeleteByDevice(deviceId);
                DatabaseManager.Instance.DataSet.DT_ToolDevice_DeleteByDevice(deviceId);
                DatabaseManager.Instance.DataSet.DT_PsetDevice_DeleteByDevice(deviceId);
                DatabaseManager.Instance.DataSet.DT_Device_Delete(deviceId);
            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed, so the caller continues as if the deletion
                // had succeeded.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes a tree node according to the object identifier
        /// </summary>
        /// <param name="objectId">The object identifier</param>
        private void DeleteTreeNode(Int16 objectId)
        {
            // Only the direct children of the currently selected tree node are searched, so a node
            // must be selected; this method does not catch the error thrown when SelectedNode is
            // null.
            foreach (System.Windows.Forms.TreeNode node in _documentLTAWnd.oDocTree.SelectedNode.Nodes)
            {
                // Unboxing with (Int16) requires each child Tag to be a boxed Int16; any other
                // boxed type throws.
                if (node.Tag != null && (Int16)node.Tag == objectId)
                {
                    node.Remove();
                    // Only the first matching child is removed, and the loop stops at once instead
                    // of continuing over the collection it has just changed.
                    break;
                }
            }
        }

        /// <summary>
        /// Update Tree node
        /// </summary>
        private void UpdateTreeNode()
        {
            // The tree's AfterSelect handler is run again for the selected node so that the
            // document window rebuilds its view after the deletions.
            TreeViewEventArgs e = new TreeViewEventArgs(_documentLTAWnd.oDocTree.SelectedNode);
            // ClickedNode is set to the parent before the handler runs, so the value is already in
            // place when the handler reads it.
            _documentLTAWnd.ClickedNode = _documentLTAWnd.oDocTree.SelectedNode.Parent;
            _documentLTAWnd.oDocTree_AfterSelect(new object(), e);
        }

        /// <summary>
        /// Deletes all nodes of the tree associated to the collection of ISO Pset identifiers
        /// </summary>
        /// <param name="isoPsetList">Collection of ISO Pset identifiers</param>
        private void DeleteISOPsetTreeNodes(List<Int16> isoPsetList)
        {
            // Matches are collected first and removed only after the search, so the node
            // collection is not changed while it is being enumerated. There are four slots, so at
            // most four matching nodes are removed and any further matches stay in the tree.
            TreeNode nodeToDelete1 = null;
            TreeNode nodeToDelete2 = null;
            TreeNode nodeToDelete3 = null;
            TreeNode nodeToDelete4 = null;
            TreeNode currentPsetSpecificNode = null;

            //Searching the Pset specific node
            foreach (TreeNode fileObjectNode in _documentLTAWnd.oDocTree.Nodes)
            {
                // Only the first top-level node whose Name equals the upper-cased FILE_OBJECT and
                // whose Tag is null is examined; the break below ends the search even when no pset
                // node is found under it.
                if (fileObjectNode.Name.Equals(Utilities.FILE_OBJECT.ToUpper()) && fileObjectNode.Tag == null)
                {
                    foreach (TreeNode psetObjectNode in fileObjectNode.Nodes)
                    {
                        // The pset node's Tag is unboxed as int and must equal 0; a Tag boxed as
                        // another type throws.
                        if (psetObjectNode.Name.Equals(Utilities.PSET_OBJECT) && psetObjectNode.Tag != null && (int)psetObjectNode.Tag == 0)
                        {
                            currentPsetSpecificNode = psetObjectNode;
                            break;
                        }
                    }
                    break;
                }
            }

            //Searching the Psets nodes
            if (currentPsetSpecificNode != null)
            {
                foreach (TreeNode protocolObjectNode in currentPsetSpecificNode.Nodes)
                {
                    // Child Tags are unboxed as Int16 here, so the children must carry Int16 ids
                    // that can be compared with isoPsetList.
                    if (protocolObjectNode.Tag != null && isoPsetList.Contains((Int16)protocolObjectNode.Tag))
                    {
                        if (nodeToDelete1 == null)
                            nodeToDelete1 = protocolObjectNode;
                        else if (nodeToDelete2 == null)
                            nodeToDelete2 = protocolObjectNode;
                        else if (nodeToDelete3 == null)
                            nodeToDelete3 = protocolObjectNode;
                        else if (nodeToDelete4 == null)
                            nodeToDelete4 = protocolObjectNode;
                    }
                }

                //Removing Pset nodes
                if (nodeToDelete1 != null)
                    nodeToDelete1.Remove();
                // Each collected node is removed independently, so fewer than four matches simply
                // leave the remaining slots null.
                if (nodeToDelete2 != null)
                    nodeToDelete2.Remove();
                if (nodeToDelete3 != null)
                    nodeToDelete3.Remove();
                if (nodeToDelete4 != null)
                    nodeToDelete4.Remove();
            }
        }

        /// <summary>
        /// Reads the psets from the xml file
        /// </summary>
        private void ReadPsets()
        {
            // row is the index of the next grid row. It rises by one for each added pset, so it
            // stays aligned with Rows.Add on a grid that starts empty.
            int row = 0;
            // The colours, statusCell and deviceFamilyTypeCell are not reset for each pset. A
            // status that matches none of the branches below, or an unlisted family type, keeps
            // the values set for the previous row.
            Color foreColorCell = Color.Black;
            Color backColorCell = Color.White;
            // This default filter lists psets of every family with a positive number. It stays in
            // effect when _deviceFamilyType matches none of the configured family names.
            string filter = "DF_Number > 0";
            // Psets are listed in ascending DF_Number order.
            string sort = "DF_Number";
            string deviceFamilyTypeCell = string.Empty;
            string statusCell = string.Empty;
            ObjectStatus status = ObjectStatus.New;
            OpenFileDialog fileDialog = new OpenFileDialog();

            try
            {
                //Clear Grid
                this.dataGridViewObjects.Rows.Clear();

                //Update Grid Headers localized strings resource
                statusCell = Utilities.GetLocalizedStringResource("LABEL_ID");
                // statusCell serves here only as a temporary for the localized headers of columns
                // 1 to 5; column 0 holds the selection checkbox.
                this.dataGridViewObjects.Columns[1].HeaderText = statusCell;
                statusCell = Utilities.GetLocalizedStringResource("LABEL_NAME");
                this.dataGridViewObjects.Columns[2].HeaderText = statusCell;
                statusCell = Utilities.GetLocalizedStringResource("LABEL_TEST_TYPE");
                this.dataGridViewObjects.Columns[3].HeaderText = statusCell;
                statusCell = Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                this.dataGridViewObjects.Columns[4].HeaderText = statusCell;
                statusCell = Utilities.GetLocalizedStringResource("LABEL_NOTES");
                this.dataGridViewObjects.Columns[5].HeaderText = statusCell;

                //Select File
                fileDialog.DefaultExt = ".xml";
                // The dialog's file-type filter string comes from the localized resources.
                fileDialog.Filter = Utilities.GetLocalizedStringResource("LABEL_EXPORT_XML");
                fileDialog.Multiselect = false;
                fileDialog.CheckFileExists = true;
                fileDialog.CheckPathExists = true;
                fileDialog.RestoreDirectory = true;
                // If the dialog is cancelled, the form closes (see the else branch).
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The main frame shows a wait cursor while the file is read and the grid is
                    // filled.
                    _mainFrame.UseWaitCursor = true;
                    _importDataSetObjects.ReadXml(fileDialog.FileName);
                    // The file is treated as a pset import only when it has no device, campaign or
                    // tool rows. Otherwise the grid stays empty after the earlier Clear and the
                    // form stays open.
                    if (_importDataSetObjects.DT_Device.Rows.Count == 0 && _importDataSetObjects.DT_Campaign.Rows.Count == 0 && _importDataSetObjects.DT_Tool.Rows.Count == 0)
                    {
                        // The configured family name is mapped to its numeric family code; for
                        // example, the Dwta setting gives the filter "DF_Number > 0 and
                        // DF_DeviceFamilyType = 1".
                        if (_deviceFamilyType.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta))
                        {
                            filter = "DF_Number > 0 and DF_DeviceFamilyType = 0";
                        }
                        else if (_deviceFamilyType.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta))
                        {
                            filter = "DF_Number > 0 and DF_DeviceFamilyType = 1";
                        }
                        else if (_deviceFamilyType.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield))
                        {
                            filter = "DF_Number > 0 and DF_DeviceFamilyType = 4";
                        }
                        else if (_deviceFamilyType.Equals(Properties.Settings.Default.DeviceFamilyTypeCart))
                        {
                            filter = "DF_Number > 0 and DF_DeviceFamilyType = 2";
                        }
                        else if (_deviceFamilyType.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
                        {
                            filter = "DF_Number > 0 and DF_DeviceFamilyType = 3";
                        }

                        // With filter and sort applied, a file holding pset numbers 3, 1 and 2
                        // fills grid rows 0, 1 and 2 with psets 1, 2 and 3.
                        foreach (DocumentDataCollector.DT_PsetRow psetRow in _importDataSetObjects.DT_Pset.Select(filter, sort))
                        {
                            dataGridViewObjects.Rows.Add();
                            // The Tag keeps the typed pset row so that later code can reach the
                            // imported data from the grid row.
                            dataGridViewObjects.Rows[row].Tag = psetRow;
                            dataGridViewObjects.Rows[row].Cells[0].Value = false;
                            dataGridViewObjects.Rows[row].Cells[1].Value = psetRow.DF_Number;
                            dataGridViewObjects.Rows[row].Cells[2].Value = psetRow.DF_Name;

                            // For Delta psets, test type 1 takes priority. After that the strategy
                            // decides between tool checking and quality, and anything else is
                            // shown as undefined.
                            if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                            {
                                if (psetRow.DF_TestType == 1)
                                {
                                    statusCell = Utilities.GetLocalizedStringResource("TEST_TYPE_1");
                                    dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                }
                                else if (Utilities.IsToolCheckingStrategy(psetRow.DF_StrategyId))
                                {
                                    statusCell = Utilities.GetLocalizedStringResource("TEST_TYPE_0");
                                    dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                }
                                else if (Utilities.IsDeltaQualityStrategy(psetRow.DF_StrategyId))
                                {
                                    statusCell = Utilities.GetLocalizedStringResource("TEST_TYPE_2");
                                    dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                }
                                else
                                {
                                    statusCell = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                                    dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                }
                                // deviceFamilyTypeCell records the family name shown in column 4
                                // for the mismatch check further down.
                                deviceFamilyTypeCell = Properties.Settings.Default.DeviceFamilyTypeDelta;
                                dataGridViewObjects.Rows[row].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeDelta;
                            }
                            else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                            {
                                // For DeltaWrench psets the test type is always shown as
                                // undefined.
                                statusCell = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                                dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                deviceFamilyTypeCell = Properties.Settings.Default.DeviceFamilyTypeDwta;
                                dataGridViewObjects.Rows[row].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeDwta;
                            }
                            else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                            {
                                // QShield psets also always show an undefined test type.
                                statusCell = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                                dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                deviceFamilyTypeCell = Properties.Settings.Default.DeviceFamilyTypeQShield;
                                dataGridViewObjects.Rows[row].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeQShield;
                            }
                            else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                            {
                                // Cart families build the resource key from the test type; for
                                // example, DF_TestType 2 looks up "TEST_TYPE_2".
                                statusCell = Utilities.GetLocalizedStringResource("TEST_TYPE_" + psetRow.DF_TestType.ToString());
                                dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                deviceFamilyTypeCell = Properties.Settings.Default.DeviceFamilyTypeCart;
                                dataGridViewObjects.Rows[row].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeCart;
                            }
                            else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                            {
                                // Cart2 uses the same key scheme as Cart, differing only in the
                                // family name shown.
                                statusCell = Utilities.GetLocalizedStringResource("TEST_TYPE_" + psetRow.DF_TestType.ToString());
                                dataGridViewObjects.Rows[row].Cells[3].Value = statusCell;
                                deviceFamilyTypeCell = Properties.Settings.Default.DeviceFamilyTypeCart2;
                                dataGridViewObjects.Rows[row].Cells[4].Value = Properties.Settings.Default.DeviceFamilyTypeCart2;
                            }

                            //Check import psets status
                            status = GetImportPsetStatus(psetRow.DF_Name, psetRow.DF_DeviceFamilyType, psetRow.DF_StatisticType, psetRow.DF_StrategyId);

                            //Setup color & status according to the import status
                            if (status == ObjectStatus.New)
                            {
                                // New and Existent psets get green backgrounds and leave the
                                // checkbox editable, so they can be selected.
                                foreColorCell = Color.White;
                                backColorCell = Color.DarkGreen;
                                statusCell = Utilities.GetLocalizedStringResource("LABEL_NEW");
                            }
                            else if (status == ObjectStatus.Existent)
                            {
                                foreColorCell = Color.White;
                                backColorCell = Color.Green;
                                statusCell = Utilities.GetLocalizedStringResource("LABEL_EXISTEN");
                            }
                            else if (status == ObjectStatus.StrategyChanged)
                            {
                                foreColorCell = Color.White;
                                backColorCell = Color.Red;
                                statusCell = Utilities.GetLocalizedStringResource("LABEL_EXISTEN_STRATEGY_CHANGED");
                                // The red statuses make the checkbox read-only, so the user cannot
                                // select the pset.
                                dataGridViewObjects.Rows[row].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.Duplicated)
                            {
                                foreColorCell = Color.White;
                                backColorCell = Color.Red;
                                statusCell = Utilities.GetLocalizedStringResource("LABEL_DUPLICATED");
                                dataGridViewObjects.Rows[row].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.ISO5393)
                            {
                                foreColorCell = Color.White;
                                backColorCell = Color.Red;
                                // ISO statuses show the enum member name rather than a localized
                                // string.
                                statusCell = Utilities.PsetStatisticTypeId.ISO5393Stadistic.ToString();
                                dataGridViewObjects.Rows[row].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.ISO6789)
                            {
                                foreColorCell = Color.White;
                                backColorCell = Color.Red;
                                statusCell = Utilities.PsetStatisticTypeId.ISO6789Stadistic.ToString();
                                dataGridViewObjects.Rows[row].Cells[0].ReadOnly = true;
                            }
                            else if (status == ObjectStatus.DeviceMismatch)
                            {
                                foreColorCell = Color.White;
                                backColorCell = Color.Red;
                                statusCell = Utilities.GetLocalizedStringResource("LABEL_SPECIFIC_DEVIVE_MISMATCH");
                                dataGridViewObjects.Rows[row].Cells[0].ReadOnly = true;
                            }

                            //Checking Pset device type mismatch
                            if (!_deviceFamilyType.Equals(deviceFamilyTypeCell))
                            {
                                foreColorCell = Color.Black;
                                backColorCell = Color.Yellow;
                                statusCell = Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE_MISMATCH");
                                dataGridViewObjects.Rows[row].ReadOnly = true;
                            }

                            //Set colors and status description
                            dataGridViewObjects.Rows[row].Cells[5].Style.ForeColor = foreColorCell;
                            dataGridViewObjects.Rows[row].Cells[5].Style.BackColor = backColorCell;
                            dataGridViewObjects.Rows[row].Cells[5].Value = statusCell;

                            // row advances only after a grid row has been added and filled.
                            row++;
                        }
                    }
                    // The wait cursor is cleared whether or not the file produced any grid rows.
                    _mainFrame.UseWaitCursor = false;
                }
                else
                {
                    // Cancelling the file dialog closes the selection window.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // On any error the cursor is reset, a fatal message is logged when logging is
                // enabled, the error is shown, and the window is closed.
                _mainFrame.UseWaitCursor = false;
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
        }
   }
}
