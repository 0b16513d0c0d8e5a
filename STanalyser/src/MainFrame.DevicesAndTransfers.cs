/*
 * Handles the main window's device and transfer commands: licence changes, adding and deleting
 * devices, and opening the transfer dialogs. Each handler reads the document window's tree
 * selection and the application mode first. NewDevice writes a new device row to the current data
 * source and builds a matching subtree under the selected group node. DeleteDevice removes the
 * selected device together with its campaign, tool and pset links, in memory and in the SQLite
 * database. The transfer handlers open DeviceTransferWnd or call SaveUSB on the document window,
 * and most of them return early when AlertForUnsavedChanges returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LicenceManagement;
using CommonSignatureEventsBLM;
using BaseObjectsUIBLM;
using LogManagementBLM;
using System.Collections.Generic;
using SQLiteManager;
using CommunicationManagerBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
	partial class MainFrame : System.Windows.Forms.Form
	{
		#region Construction/Destruction
		/// <summary>
		/// Follows the designer's dispose pattern: the components container is released only on an
		/// explicit dispose, never from the finalizer path, and the base form always gets the call.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			//Do not add your code to this method
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Events Handling
		/// <summary>
		/// Opens the registration form only when the application is already registered and the
		/// current licence type is LEVEL_1_PLUS or LEVEL_1_COMPLETE. After that it clears the tree
		/// that belongs to the current mode, whether or not the form was opened, and refreshes the
		/// toolbar.
		/// </summary>
		private void changeLicenceToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // The instance is created on every click, even when neither condition lets the
            // registration form open.
            LicenceInterface licenceInterface = new LicenceInterface();
            
            if (_isRegistered)
			{
                if (_licenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LEVEL_1_PLUS) || _licenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LEVEL_1_COMPLETE))
                {
                    // Both flags are passed by ref, so the form can change the registration state
                    // and licence type that the toolbar update reads afterwards.
                    licenceInterface.OpenRegistrationForm(ref _isRegistered, ref _licenceType, true);
                }
            }

			// In database manager mode the USB tree is cleared. In delta device mode the file tree
			// is cleared, with false passed on. Any other mode leaves both trees as they are.
			if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_ClearUSBTree();
            }
			else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DELTA_DEVICE)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_ClearFileTree(false);
            }

            // Runs last so the toolbar reflects any licence change made by the form above.
            UpdateToolbarInterfaceLTA();
        }
        #endregion
        #region Toolbar Bars
        /// <summary>
        /// Adds a device under the selected group node. A device can only be created when the
        /// selected node has a Tag of 0 and the group object name. Its localized text then picks
        /// the kind: data collectors give a delta-family device and wrenches give a wrench device.
        /// </summary>
        internal void toolStripButtonDevice_Click(object sender, EventArgs e)
        {
            // A true result aborts the command, so nothing is created while the check reports
            // pending changes.
            if (AlertForUnsavedChanges(false))
            {
                return;
            }

            // Both null checks must come first, because Convert.ToInt32 and the Name and Text
            // comparisons below dereference the node and its Tag.
            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null)
            {
                if (Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                {
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT))
                    {
                        // The text is compared against the localized resource strings, so the
                        // match follows the current UI language. A group node with any other text
                        // does nothing.
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS")))
                        {
                            NewDevice(true);
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_WRENCHES")))
                        {
                            NewDevice(false);
                        }
                    }
                }
            }
        }
        #endregion
        #region Methotds
        /// <summary>
        /// Shows DeviceNewWnd and, on OK, adds a DT_Device row built from the dialog's values. It
        /// then appends a device subtree to the currently selected node, which the caller has
        /// checked is a device group. Any exception is logged and passed to Utilities.Critical
        /// rather than rethrown.
        /// </summary>
        private void NewDevice(bool deltaFamilyType)
        {
            TreeNode nodeInf, nodeOperator;

            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Creating DEVICE OBJECT ...");
                }

                // The family flag is handed to the dialog as well, so the dialog and the row built
                // below agree on delta versus wrench.
                DeviceNewWnd checkWnd = new DeviceNewWnd(deltaFamilyType);

                if (checkWnd.ShowDialog(this) == DialogResult.OK)
                {
                    // NewDT_DeviceRow only creates a detached row with the table schema. The row
                    // joins the table at AddDT_DeviceRow further down.
                    DocumentDataCollector.DT_DeviceRow newDeviceRow = DataSourceManager.GetCurrentDataSource.DT_Device.NewDT_DeviceRow();

                    newDeviceRow.DF_DeviceId = checkWnd.Id;
                    newDeviceRow.DF_DeviceFamilyType = checkWnd.FamilyType;
                    newDeviceRow.DF_DeviceType = checkWnd.Type;
                    newDeviceRow.DF_DeviceName = checkWnd.Description;

                    // Delta devices start with empty parameters. Wrench devices store an
                    // XML-serialized DeviceParamsWrench that holds only the capacity entered in
                    // the dialog.
                    if (deltaFamilyType)
                    {
                        newDeviceRow.DF_DeviceParameters = String.Empty;
                    }
                    else
                    {
                        DeviceParamsWrench parameters = new DeviceParamsWrench();
                        parameters.Capacity = checkWnd.Capacity;
                        newDeviceRow.DF_DeviceParameters = parameters.SerializeToXmlString();
                    }

                    DataSourceManager.GetCurrentDataSource.DT_Device.AddDT_DeviceRow(newDeviceRow);
                    // AcceptChanges marks the new row Unchanged, so later change tracking on this
                    // table will not report it as Added.
                    DataSourceManager.GetCurrentDataSource.DT_Device.AcceptChanges();

                    // The label is "id - localized type name - description". For example, id 3,
                    // type 2 and name "Line A" give "3 - " + IDS_KNOWN_DEVICE_2 + " - Line A".
                    string deviceLabel = newDeviceRow.DF_DeviceId.ToString() + " - ";
                    deviceLabel = deviceLabel + Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + newDeviceRow.DF_DeviceType.ToString()) + " - ";
                    deviceLabel = deviceLabel + newDeviceRow.DF_DeviceName;

                    // The image index is 0 for delta devices and 17 for wrenches. It is used for
                    // both the normal and the selected image.
                    int idx = 0;
                    if (!deltaFamilyType)
                    {
                        idx = 17;
                    }

                    TreeNode nodeDevice = new TreeNode(deviceLabel, idx, idx);
                    nodeDevice.Name = Utilities.DEVICE_OBJECT;
                    // The device node's Tag holds the device id. DeleteDevice and the transfer
                    // handlers later unbox it with a (short) cast, so the boxed type has to stay
                    // short.
                    nodeDevice.Tag = newDeviceRow.DF_DeviceId;

                    nodeInf = new TreeNode(Utilities.GetLocalizedStringResource("IDS_LABEL_SETTINGS"), 7, 7);
                    nodeInf.Name = Utilities.PARAMETERS_OBJECT;
                    nodeInf.Tag = newDeviceRow.DF_DeviceId;
                    // The "NEW" tooltip marks the settings node of a device that was created in
                    // this session.
                    nodeInf.ToolTipText = "NEW";
                    nodeDevice.Nodes.Add(nodeInf);

                    // The transducer and tool group nodes are added only for delta devices, so a
                    // wrench subtree has just settings and pset children.
                    if (deltaFamilyType)
                    {
                        TreeNode nodeTransducer = new TreeNode(Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER"), 4, 4);
                        nodeTransducer.Name = Utilities.TRANSDUCER_OBJECT;
                        nodeTransducer.Tag = newDeviceRow.DF_DeviceId;
                        nodeDevice.Nodes.Add(nodeTransducer);
                    }

                    nodeOperator = new TreeNode(Utilities.GetLocalizedStringResource("IDS_DOCTREE_PSET"), 5, 5);
                    nodeOperator.Name = Utilities.PSET_OBJECT;
                    // Group nodes carry a Tag of 0, while item nodes carry an id. The tree
                    // handlers in this file use that distinction, for example the Tag == 0 check
                    // when adding a device.
                    nodeOperator.Tag = 0;
                    nodeOperator.ContextMenuStrip = ((DocumentLTAWnd)_documentWnd).oPSetGroupMenu;
                    nodeDevice.Nodes.Add(nodeOperator);

                    if (deltaFamilyType)
                    {
                        var nodeTool = new TreeNode(Utilities.GetLocalizedStringResource("IDS_DOCTREE_TOOL"), 6, 6);
                        nodeTool.Name = Utilities.TOOL_OBJECT;
                        nodeTool.Tag = 0;
                        nodeTool.ContextMenuStrip = ((DocumentLTAWnd)_documentWnd).oToolGroupMenu;
                        nodeDevice.Nodes.Add(nodeTool);
                    }

                    // The details area is forced visible through its own click handler before the
                    // settings node gets selected, presumably so the selection has somewhere to
                    // show.
                    if (detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                    {
                        detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                        detailsAreaToolStripMenuItem_Click(new object(), new EventArgs());
                    }

                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(nodeDevice);
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = nodeInf;

                    // The settings node is selected only after the device node is attached to the
                    // tree, because a node must belong to the TreeView before it can become its
                    // SelectedNode.
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - DEVICE OBJECT created!");
                    }
                }
                else if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - DEVICE OBJECT creation cancelled!");
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - DEVICE OBJECT creation ERROR!");
                }
                Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// After a warning confirmation, deletes the device behind the selected tree node. Its
        /// campaigns, tools and psets go first, then their link rows, then the device row, both in
        /// the current data source and through the SQLite DataSet. Finally the node is removed and
        /// its parent is selected.
        /// </summary>
        private void DeleteDevice()
        {
            short deviceId = 0;
            string selExpression = String.Empty;

            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting DEVICE OBJECT ...");
                }

                if (Utilities.ConfirmationWithWarning(Utilities.GetLocalizedStringResource("IDS_Q_DELETEITEM")) == DialogResult.Yes)
                {
                    // The Tag is unboxed directly to short. This only succeeds when the selected
                    // node is a device node whose Tag holds a boxed short.
                    deviceId = (short)((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag;
                    selExpression = "DF_DeviceId = " + deviceId.ToString();

                    DataRow[] rows;
                    rows = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(selExpression);

                    // For each campaign linked to this device, the campaign's pset and tool links
                    // and the campaign itself are deleted in the database. Then the in-memory
                    // campaign row and the link row are removed.
                    foreach (DocumentDataCollector.DT_CampaignDeviceRow deviceCampaignRow in rows)
                    {
                        selExpression = "DF_CampaignId = " + deviceCampaignRow["DF_CampaignId"].ToString();
                        DataRow[] rowsCampaigns = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(selExpression);
                        // The campaign is removed only when exactly one DT_Campaign row matches.
                        // The link row is removed either way.
                        if (rowsCampaigns.Length == 1)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(((DocumentDataCollector.DT_CampaignRow)rowsCampaigns[0]).DF_CampaignId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(((DocumentDataCollector.DT_CampaignRow)rowsCampaigns[0]).DF_CampaignId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_Delete(((DocumentDataCollector.DT_CampaignRow)rowsCampaigns[0]).DF_CampaignId);

                            DataSourceManager.GetCurrentDataSource.DT_Campaign.RemoveDT_CampaignRow(((DocumentDataCollector.DT_CampaignRow)rowsCampaigns[0]));
                            DataSourceManager.GetCurrentDataSource.DT_Campaign.AcceptChanges();
                        }

                        // Select returns an array, so removing rows from the table inside this
                        // loop does not disturb the enumeration.
                        DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.RemoveDT_CampaignDeviceRow(deviceCampaignRow);
                        DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.AcceptChanges();
                    }

                    // The filter is rebuilt here because selExpression was overwritten with
                    // campaign filters inside the loop above.
                    selExpression = "DF_DeviceId = " + deviceId.ToString();
                    // Each tool linked to the device is deleted together with its pset links, then
                    // the tool-device link row is removed.
                    foreach (DocumentDataCollector.DT_ToolDeviceRow toolRow in DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(selExpression))
                    {
                        selExpression = "DF_ToolId = " + toolRow["DF_ToolId"].ToString();
                        DataRow[] rowsTools = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(selExpression);
                        if (rowsTools.Length == 1)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(((DocumentDataCollector.DT_ToolRow)rowsTools[0]).DF_ToolId);

                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Delete(((DocumentDataCollector.DT_ToolRow)rowsTools[0]).DF_ToolId);

                            DataSourceManager.GetCurrentDataSource.DT_Tool.RemoveDT_ToolRow(((DocumentDataCollector.DT_ToolRow)rowsTools[0]));
                            DataSourceManager.GetCurrentDataSource.DT_Tool.AcceptChanges();
                        }

                        DataSourceManager.GetCurrentDataSource.DT_ToolDevice.RemoveDT_ToolDeviceRow(toolRow);
                        DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AcceptChanges();
                    }

                    selExpression = "DF_DeviceId = " + deviceId.ToString();
                    // Psets are matched by DF_Number. A pset is deleted from the database and the
                    // data source only when exactly one DT_Pset row has that number.
                    foreach (DocumentDataCollector.DT_PsetDeviceRow psetRow in DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(selExpression))
                    {
                        selExpression = "DF_Number = " + psetRow["DF_Number"].ToString();
                        DataRow[] rowsPSets = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(selExpression);
                        if (rowsPSets.Length == 1)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Delete(((DocumentDataCollector.DT_PsetRow)rowsPSets[0]).DF_Number);

                            DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow(((DocumentDataCollector.DT_PsetRow)rowsPSets[0]));
                            DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                        }

                        DataSourceManager.GetCurrentDataSource.DT_PsetDevice.RemoveDT_PsetDeviceRow(psetRow);
                        DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();
                    }

                    selExpression = "DF_DeviceId = " + deviceId.ToString();
                    // The device row is removed from memory only when exactly one row carries the
                    // id. The database deletes below run regardless.
                    DataRow[] rows1 = DataSourceManager.GetCurrentDataSource.DT_Device.Select(selExpression);
                    if (rows1.Length == 1)
                    {
                        DataSourceManager.GetCurrentDataSource.DT_Device.RemoveDT_DeviceRow((DocumentDataCollector.DT_DeviceRow)rows1[0]);
                        DataSourceManager.GetCurrentDataSource.DT_Device.AcceptChanges();
                    }

                    // The link tables are cleared in the database before DT_Device_Delete, so that
                    // no link row is left pointing at a removed device.
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_CampaignDevice_DeleteByDevice(deviceId);
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolDevice_DeleteByDevice(deviceId);
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetDevice_DeleteByDevice(deviceId);
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Device_Delete(deviceId);

                    // The parent is captured before Remove, because the removed node can no longer
                    // reach it.
                    TreeNode auxNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent;

                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Remove();

                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = auxNode;

                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - DEVICE OBJECT deleted!");
                    }
                }
                else if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - DEVICE OBJECT deletion cancelled!");
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - DEVICE OBJECT deletion ERROR!");
                }
                Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when any delta-family device with a positive id lists transducerId among
        /// its deserialized Transducers. The out message starts with the localized "already linked"
        /// text, and each matching device adds a line of the form "id - name". With no match the
        /// message still holds only that header text.
        /// </summary>
        private bool IsTransducerLinkedToDevice(short transducerId, out string message)
        {
            bool linked = false;
            string selExpression = String.Empty;
            DeviceParamsDelta deviceParameters = new DeviceParamsDelta();

            message = NotStandardResources.GetNotStandardResource("IDS_TRANSDUCER_ALREADY_LINKED_TO_DEVICE");

            // Appending the Delta family gives the filter "DF_DeviceId > 0 and DF_DeviceFamilyType = 0".
            selExpression = "DF_DeviceId > 0 and DF_DeviceFamilyType = " + (byte)DeviceFamilyType.Delta;
            foreach (DocumentDataCollector.DT_DeviceRow deviceRow in DataSourceManager.GetCurrentDataSource.DT_Device.Select(selExpression))
            {
                // DeserializeFromXmlString returns a new instance that replaces the working one.
                // Every device row's XML is parsed in turn, so a row with empty parameters depends
                // on how that method handles an empty string.
                deviceParameters = deviceParameters.DeserializeFromXmlString(deviceRow.DF_DeviceParameters);
                if (deviceParameters.Transducers.Contains(transducerId))
                {
                    linked = true;
                    message = message + "\r\n" + deviceRow.DF_DeviceId.ToString() + " - " + deviceRow.DF_DeviceName.ToString();
                }
            }
            return linked;
        }

        /// <summary>
        /// Only in delta device mode, looks up the selected device and opens DeviceTransferWnd
        /// modally with that device's id and type.
        /// </summary>
        internal void TransferToDeltaDevice()
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DELTA_DEVICE)
            {
                // The unboxing cast assumes the caller has already ensured the selection is a
                // device node. Unlike toolStripMenuItemPhysicalDevice_Click, no node or Tag checks
                // happen here.
                short deviceId = (short)((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag;
                string selExpression = "DF_DeviceId = " + deviceId.ToString();

                DataRow[] rows;
                rows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(selExpression);

                // The dialog opens only when exactly one device row matches. A missing id does
                // nothing.
                if (rows.Length == 1)
                {
                    DeviceTransferWnd transferWnd = new DeviceTransferWnd(Convert.ToInt16(rows[0]["DF_DeviceId"]), Convert.ToByte(rows[0]["DF_DeviceType"]), this, (DocumentLTAWnd)_documentWnd);
                    transferWnd.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released explicitly here.
                    transferWnd.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs the same delta-mode lookup as TransferToDeltaDevice and opens the same
        /// DeviceTransferWnd with the selected device's id and type.
        /// </summary>
        internal void TransferToDwtaDevice()
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DELTA_DEVICE)
            {
                short deviceId = (short)((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag;
                string selExpression = "DF_DeviceId = " + deviceId.ToString();

                DataRow[] rows;
                rows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(selExpression);

                if (rows.Length == 1)
                {
                    DeviceTransferWnd transferWnd = new DeviceTransferWnd(Convert.ToInt16(rows[0]["DF_DeviceId"]), Convert.ToByte(rows[0]["DF_DeviceType"]), this, (DocumentLTAWnd)_documentWnd);
                    transferWnd.ShowDialog();
                    transferWnd.Dispose();
                }
            }
        }

        /// <summary>
        /// In database manager mode, opens the transfer dialog with a device id of -1 and the
        /// device type from RBUSTanalyzerManagement, since no tree device is involved there.
        /// </summary>
        internal void TransferToDatabase()
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                DeviceTransferWnd transferWnd = new DeviceTransferWnd(-1, (byte)RBUSTanalyzerManagement.DeviceType, this, (DocumentLTAWnd)_documentWnd);
                transferWnd.ShowDialog();
                transferWnd.Dispose();
            }
        }

        /// <summary>
        /// After the unsaved-changes check, calls SaveUSB(false) in database manager mode only. The
        /// results-and-curves handlers pass true instead.
        /// </summary>
        private void toolStripMenuItemGenericTransfer_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                ((DocumentLTAWnd)_documentWnd).SaveUSB(false);
            }
        }

        /// <summary>
        /// Opens the same device-copy dialog as TransferToDatabase, with id -1 and the configured
        /// device type, but first runs the unsaved-changes check.
        /// </summary>
        private void toolStripMenuItemDeviceCopy_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                DeviceTransferWnd transferWnd = new DeviceTransferWnd(-1, (byte)RBUSTanalyzerManagement.DeviceType, this, (DocumentLTAWnd)_documentWnd);
                transferWnd.ShowDialog();
                transferWnd.Dispose();
            }
        }

        /// <summary>
        /// Calls SaveUSB(true) in database manager mode once the unsaved-changes check returns
        /// false.
        /// </summary>
        private void toolStripMenuItemResultsAndCurves_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                ((DocumentLTAWnd)_documentWnd).SaveUSB(true);
            }
        }

        /// <summary>
        /// Menu counterpart of toolStripMenuItemGenericTransfer_Click, with the same check and the
        /// same SaveUSB(false) call.
        /// </summary>
        private void transferMenuItemGeneric_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                ((DocumentLTAWnd)_documentWnd).SaveUSB(false);
            }
        }

        /// <summary>
        /// Menu counterpart of toolStripMenuItemDeviceCopy_Click, opening the transfer dialog with
        /// id -1 after the unsaved-changes check.
        /// </summary>
        private void transferMenuItemDeviceCopy_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                DeviceTransferWnd transferWnd = new DeviceTransferWnd(-1, (byte)RBUSTanalyzerManagement.DeviceType, this, (DocumentLTAWnd)_documentWnd);
                transferWnd.ShowDialog();
                transferWnd.Dispose();
            }
        }

        /// <summary>
        /// Calls SaveUSB(true) in database manager mode. This handler runs no unsaved-changes check
        /// before doing so.
        /// </summary>
        private void transferMenuItemResultsAndCurves_Click(object sender, EventArgs e)
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DATABASE_MANAGER)
            {
                ((DocumentLTAWnd)_documentWnd).SaveUSB(true);
            }
        }

        /// <summary>
        /// Opens GenericToDeviceWnd modally in any application mode, with this form and the
        /// document window, once the unsaved-changes check returns false.
        /// </summary>
        private void toolStripButtonMove_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            GenericToDeviceWnd transferWnd = new GenericToDeviceWnd(this, _documentWnd);
            transferWnd.ShowDialog();
        }

        /// <summary>
        /// Opens the transfer dialog for the selected device in delta device mode. The selection
        /// must be a device node with a positive Tag, and exactly one row must match it.
        /// </summary>
        private void toolStripMenuItemPhysicalDevice_Click(object sender, EventArgs e)
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DELTA_DEVICE)
            {
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
                {
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_OBJECT))
                    {
                        // Convert.ToInt32 accepts any numeric Tag, so the positive-id check runs
                        // before the strict (short) unboxing on the next line.
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                        {
                            short deviceId = (short)((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag;
                            string selExpression = "DF_DeviceId = " + deviceId.ToString();

                            DataRow[] rows;
                            rows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(selExpression);

                            if (rows.Length == 1)
                            {
                                DeviceTransferWnd transferWnd = new DeviceTransferWnd(Convert.ToInt16(rows[0]["DF_DeviceId"]), Convert.ToByte(rows[0]["DF_DeviceType"]), this, (DocumentLTAWnd)_documentWnd);
                                transferWnd.ShowDialog();
                                transferWnd.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables both physical-device transfer items when the menu opens, but only if a device
        /// node with a positive Tag is selected. Otherwise both are disabled. Outside delta device
        /// mode their Enabled state is left unchanged.
        /// </summary>
        private void transferPCToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DELTA_DEVICE)
            {
                // The && chain short-circuits, so Name and Tag are only read once the node is
                // known to be non-null.
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_OBJECT) &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                {
                    toolStripMenuItemPhysicalDevice.Enabled = true;
                    transferMenuItemPCDevice.Enabled = true;
                }
                else
                {
                    toolStripMenuItemPhysicalDevice.Enabled = false;
                    transferMenuItemPCDevice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs the same enabling rule as transferPCToolStripMenuItem_DropDownOpening, for the
        /// toolbar drop-down, so the menu and the toolbar agree on which items are available.
        /// </summary>
        private void toolStripButtonPCDevice_DropDownOpening(object sender, EventArgs e)
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DELTA_DEVICE)
            {
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_OBJECT) &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                {
                    toolStripMenuItemPhysicalDevice.Enabled = true;
                    transferMenuItemPCDevice.Enabled = true;
                }
                else
                {
                    toolStripMenuItemPhysicalDevice.Enabled = false;
                    transferMenuItemPCDevice.Enabled = false;
                }
            }
        }
        #endregion
    }
}
