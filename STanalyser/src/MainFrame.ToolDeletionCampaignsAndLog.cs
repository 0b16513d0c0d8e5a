/*
 * Part of the main form that deletes tools, creates, pastes and deletes routes, manages the log
 * list view, and opens the diagnostic and Wi-Fi dialogs. The tree and log methods act on the
 * currently selected node of the document window's tree, whose Tag holds the tool or route id.
 * They edit the in-memory tables of DataSourceManager.GetCurrentDataSource first. In RBUSTA mode
 * the same rows are then deleted through DatabaseManager, while in STA mode a tool deletion is
 * also sent to the connected analyser through STAProtocol. Each tree operation logs its steps only
 * when LogEnabled is set, and turns any exception into a Critical message box showing the
 * exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM.STanalyser.NET;
using ResourcesToolsTalkTELLENOR;
using static CommunicationManagerBLM.Common;
using System.Data;
using static CommonSignatureEventsBLM.DocumentDataCollector;
using System.Diagnostics;
using SQLiteManager;

namespace STanalyser
{
    /// <summary>
    /// Main Form of the Application
    /// </summary>
    internal partial class MainFrame : System.Windows.Forms.Form
    {
        #region Private Methods
        /// <summary>
        /// Deletes the selected tool after checking it is not used by any route and after user
        /// confirmation, then removes its rows from memory and from the database or device
        /// depending on the application mode.
        /// </summary>
        private void DeleteTool()
        {
            short toolId = 0;
            // familyType stays 0 and serialNumber stays empty when no single local tool row
            // matches; the database branch below still reads these values when it decides whether
            // to delete tool status rows.
            byte familyType = 0;
            string serialNumber = string.Empty;
            string selectString = string.Empty;
            string appo = string.Empty;
            // Collects the numbers of the parameter sets removed from memory; the database
            // deletion loop and the choice between a full tree refresh and a single node removal
            // both read it.
            List<Int16> psetNumberList = new List<Int16>();

            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Deleting TOOL OBJECT ...");
                }

                // The selected tree node's Tag holds the tool id; a Tag that does not convert to a
                // short throws and ends in the catch below.
                toolId = Convert.ToInt16((((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag));

                // toolId is a short, so the filter is a bare number such as "DF_ToolId = 5" and
                // needs no quoting.
                selectString = "DF_ToolId = " + toolId.ToString();
                // DT_ToolCampaign links tools to routes, so any row here means the tool is still
                // in use.
                DataRow[] foundRows = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(selectString);
                // A tool still linked to any route is never deleted; the message lists each linked
                // route as "id - name" on its own line, for example "12 - Line A".
                if (foundRows.Length > 0)
                {
                    appo = ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_TOOL_ALREADY_LINKED_TO_CAMPAIGN");
                    foreach (DataRow dr in foundRows)
                    {
                        selectString = "DF_CampaignId = " + dr["DF_CampaignId"].ToString();
                        // A link whose route id has no DT_Campaign row adds nothing to the
                        // message, so the text can list fewer routes than there are links.
                        DataRow[] assignedCampaign = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(selectString);
                        if (assignedCampaign.Length > 0)
                        {
                            appo += "\r\n" + assignedCampaign[0]["DF_CampaignId"].ToString() + " - " + assignedCampaign[0]["DF_Name"].ToString();
                        }
                    }
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT deletion aborted!");
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + appo);
                    }
                    // The abort path asks for no confirmation and leaves both the tables and the
                    // tree untouched.
                    BaseObjectsUIBLM.Utilities.Trace(appo);
                }
                else if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_Q_DELETEITEM")) == DialogResult.Yes)
                {
                    //Ricerco il tool che vogliono cancellare
                    selectString = "DF_ToolId = " + toolId.ToString();
                    DataRow[] toolToDel = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(selectString);
                    // All local table edits run only when exactly one tool row matches and the
                    // device accepted the deletion; with zero or several matches nothing is removed
                    // locally, yet the database or device deletion still runs for toolId.
                    bool deviceDeleteFailed = RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.STA && StartSTanalyserManagement.STAProtocol.DeleteTool(toolId) != CallResult.OK;
                    // deviceDeleteFailed is built with short-circuit &&, so the analyser is asked
                    // to delete the tool only in STA mode and before any local change; in every
                    // other mode it is false and no device call is made.
                    if (toolToDel.Length == 1 && !deviceDeleteFailed)
                    {
                        //Cancello dalla tabella dei Tool ..............................................
                        serialNumber = ((DT_ToolRow)toolToDel[0]).DF_SerialNumber;
                        familyType = ((DT_ToolRow)toolToDel[0]).DF_DeviceFamilyType;
                        // Parameter sets are removed only for tools whose statistic type is not
                        // "No"; otherwise psetNumberList stays empty and the tree node is simply
                        // removed instead of refreshing the whole tree.
                        if (((DT_ToolRow)toolToDel[0]).DF_StatisticType != Convert.ToByte(BaseObjectsUIBLM.Utilities.ToolStatisticTypeId.No))
                        {
                            // selectString still holds the "DF_ToolId = n" filter here; it is
                            // reassigned inside the loop, but Select has already been evaluated
                            // once, so every DT_PsetTool row of this tool is visited.
                            foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(selectString))
                            {
                                //Ricerco se c'è il pset da cancellare
                                selectString = "DF_Number = " + row["DF_Number"].ToString();
                                // Parameter sets are matched by their DF_Number, which the
                                // DT_PsetTool link row carries.
                                DataRow[] psetToDel = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(selectString);
                                // A parameter set is removed only when exactly one DT_Pset row
                                // carries that number; zero or duplicate matches leave the table
                                // untouched and the number is not queued for database deletion.
                                if (psetToDel.Length == 1)
                                {
                                    // The number is queued only after exactly one match is found,
                                    // so the database later deletes only parameter sets that were
                                    // also removed from memory.
                                    psetNumberList.Add(Convert.ToInt16(psetToDel[0]["DF_Number"]));
                                    DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow((DT_PsetRow)psetToDel[0]);
                                    ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Pset).AcceptChanges();
                                }
                            }
                        }
                        // The tool row goes only after its parameter sets have been collected,
                        // because psetNumberList feeds both the tree refresh choice and the
                        // database deletes that follow.
                        DataSourceManager.GetCurrentDataSource.DT_Tool.RemoveDT_ToolRow((DT_ToolRow)toolToDel[0]);
                        ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Tool).AcceptChanges();
                        // Only Cart2 tools have status rows to clean up, and those rows are keyed
                        // by serial number rather than by tool id.
                        if (familyType == Convert.ToByte(DeviceFamilyType.Cart2))
                        {
                            //se è un Cart2 cancello anche tutte le eventuali righe nella DT_ToolStatus....................................................
                            selectString = "DF_SerialNumber ='" + (serialNumber ?? string.Empty).Replace("'", "''") + "'";
                            // The serial number is quoted as filter text with single quotes
                            // doubled and null treated as empty; for example AB'1 becomes 'AB''1'.
                            foreach (DataRow toolStatus in DataSourceManager.GetCurrentDataSource.DT_ToolStatus.Select(selectString))
                            {
                                // Select returns a separate array, so removing rows inside the
                                // loop does not disturb the iteration; AcceptChanges runs once
                                // after all removals.
                                DataSourceManager.GetCurrentDataSource.DT_ToolStatus.RemoveDT_ToolStatusRow((DT_ToolStatusRow)toolStatus);
                            }
                            ((DataTable)DataSourceManager.GetCurrentDataSource.DT_ToolStatus).AcceptChanges();
                        }
                        //Cancello anche l'eventuale riferimento nella tabella devices ....................................................
                        selectString = "DF_ToolId = " + toolId.ToString();
                        // The tool's pset links go from memory too, or they would still block
                        // deleting those psets.
                        foreach (DataRow link in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(selectString))
                            link.Table.Rows.Remove(link);
                        // The tool to device link is removed in memory only when exactly one row
                        // matches, while the database call below deletes every link for the tool.
                        DataRow[] toolDeviceToDel = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(selectString);
                        if (toolDeviceToDel.Length == 1)
                        {
                            DataSourceManager.GetCurrentDataSource.DT_ToolDevice.RemoveDT_ToolDeviceRow((DT_ToolDeviceRow)toolDeviceToDel[0]);
                            ((DataTable)DataSourceManager.GetCurrentDataSource.DT_ToolDevice).AcceptChanges();
                        }
                    }
                    //EDIT GESTIONE DATABASE ---------------------------------------------------------------------
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUSTA)
                    {
                        // In RBUSTA mode these deletes run for toolId even when the local tool row
                        // was not found. They run in this order: pset links, tool, each queued
                        // parameter set, Cart2 status rows, then device links.
                        DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(toolId);
                        DatabaseManager.Instance.DataSet.DT_Tool_Delete(toolId);
                        // The list is empty when the tool's statistic type is "No" or no parameter
                        // set matched exactly once, so no parameter set is deleted from the
                        // database.
                        foreach (Int16 psetNumber in psetNumberList)
                        {
                            DatabaseManager.Instance.DataSet.DT_Pset_Delete(psetNumber);
                        }
                        if (familyType == Convert.ToByte(DeviceFamilyType.Cart2))
                        {
                            // serialNumber is empty here if the local row was not found, and the
                            // call then receives an empty serial number.
                            DatabaseManager.Instance.DataSet.DT_ToolStatus_Delete(serialNumber);
                        }
                        DatabaseManager.Instance.DataSet.DT_ToolDevice_DeleteByTool(toolId);
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT deleted!");
                        }
                    }
                    else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.STA)
                    {
                        // STA mode has no database step; the device deletion already ran when
                        // deviceDeleteFailed was computed.
                        if (!deviceDeleteFailed)
                        {
                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT deleted!");
                            }
                        }
                        else
                        {
                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT deletion ERROR!");
                            }
                            // On a device failure the local tables were never touched, because the
                            // removal block is skipped when deviceDeleteFailed is true.
                            BaseObjectsUIBLM.Utilities.Critical(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_TOOL_SAVE"));
                            // Returning here skips the tree update, so the tool node stays visible
                            // after a failed device deletion.
                            return;
                        }

                    }
                    //FINE EDIT GESTIONE DATABASE ---------------------------------------------------------------------

                    if (psetNumberList.Count > 0)
                    {
                        // When parameter sets were removed, the tool part of the tree is rebuilt
                        // from the tables instead of only dropping the selected node.
                        RefreshTree(Utilities.TOOL_OBJECT, 0);
                    }
                    else
                    {
                        // The parent is captured before Remove, because a removed node no longer
                        // has a parent; the parent then becomes the selection.
                        TreeNode prevNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent;
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Remove();
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = prevNode;
                    }
                }
                else
                {
                    // Reached when the user does not answer Yes to the confirmation.
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT deletion cancelled!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends up here, for example a Tag that is not a number or a failing
                // database call; steps already done before it are not undone.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT deletion ERROR!");
                }
                BaseObjectsUIBLM.Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Creates a new route under the selected tree node; deviceId of -1 or any value not above
        /// zero keeps the family name passed by the caller.
        /// </summary>
        private void NewCampaign(string treeNodeParentName, short deviceId = -1)
        {
            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Creating ROUTE OBJECT ...");
                }

                string selectString = string.Empty;
                // The family name defaults to the caller's parent node name and is replaced only
                // by the device lookup below.
                string deviceFamilyType = treeNodeParentName;

                if (deviceId > 0)
                {
                    selectString = "DF_DeviceId = " + deviceId.ToString();
                    // deviceId is a short, so the filter is a bare number such as "DF_DeviceId =
                    // 3".
                    DataRow[] foundRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(selectString);
                    // Only Delta, DeltaWrench and QShield devices replace the family name; any
                    // other family type, or a device id with no single match, leaves
                    // treeNodeParentName unchanged.
                    if (foundRows.Length == 1)
                    {
                        // The stored family type is converted to byte so it can be compared with
                        // the DeviceFamilyType values.
                        if (Convert.ToByte(foundRows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.Delta)
                        { deviceFamilyType = Properties.Settings.Default.DeviceFamilyTypeDelta; }
                        else if (Convert.ToByte(foundRows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.DeltaWrench)
                        { deviceFamilyType = Properties.Settings.Default.DeviceFamilyTypeDwta; }
                        else if (Convert.ToByte(foundRows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.QShield)
                        { deviceFamilyType = Properties.Settings.Default.DeviceFamilyTypeQShield; }
                    }
                }

                // The dialog gets an empty string, -1 and the chosen family name; CampaignId,
                // CampaignName, CampaignDescription and DeviceType are read from it only after OK.
                CampaignNewWnd frm = new CampaignNewWnd(string.Empty, -1, deviceFamilyType);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The new route row is filled from the dialog and added to memory.
                    // AcceptChanges then marks it Unchanged, so it does not appear as a pending
                    // addition.
                    DT_CampaignRow newCampaign = DataSourceManager.GetCurrentDataSource.DT_Campaign.NewDT_CampaignRow();
                    newCampaign.DF_CampaignId = frm.CampaignId;
                    newCampaign.DF_Name = frm.CampaignName;
                    newCampaign.DF_Description = frm.CampaignDescription;
                    // DeviceType is stored as a byte and also selects the family label in the node
                    // text.
                    newCampaign.DF_DeviceFamilyType = Convert.ToByte(frm.DeviceType);
                    DataSourceManager.GetCurrentDataSource.DT_Campaign.AddDT_CampaignRow(newCampaign);
                    ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Campaign).AcceptChanges();


                    // Node text has the form "id - name  [family]", for example "7 - Morning
                    // [Delta]"; an unknown family type yields empty brackets.
                    string nodeText = "" + frm.CampaignId;
                    nodeText += " - ";
                    nodeText += frm.CampaignName;
                    nodeText += "  [";
                    if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.Delta))
                    { nodeText += Properties.Settings.Default.DeviceFamilyTypeDelta; }
                    else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                    { nodeText += Properties.Settings.Default.DeviceFamilyTypeDwta; }
                    else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.QShield))
                    { nodeText += Properties.Settings.Default.DeviceFamilyTypeQShield; }
                    else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.Cart))
                    { nodeText += Properties.Settings.Default.DeviceFamilyTypeCart; }
                    else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.Cart2))
                    { nodeText += Properties.Settings.Default.DeviceFamilyTypeCart2; }

                    nodeText += "]";
                    // The same route image is used for both the normal and the selected state of
                    // the node.
                    TreeNode nodeChild = new TreeNode(nodeText, Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign), Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign));
                    // The node name is the route name, which PasteCampaign later uses to look up
                    // the copied route.
                    nodeChild.Name = frm.CampaignName;
                    // The node Tag is the route id, which DeleteCampaign reads back with
                    // Convert.ToInt16.
                    nodeChild.Tag = frm.CampaignId;
                    // The "NEW" tooltip marks the node as created in this session.
                    nodeChild.ToolTipText = "NEW";

                    // The details area is shown before the node is added, so selecting the new
                    // node can display its details.
                    if (detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                    {
                        detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                        // The menu item is checked first and then its click handler is called
                        // directly with a placeholder sender and empty arguments.
                        detailsAreaToolStripMenuItem_Click(new object(), new EventArgs());
                    }
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(nodeChild);
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode;
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT created!");
                    }
                }
                else
                {
                    // Reached when the dialog closes with any result other than OK; nothing is
                    // added.
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT creation cancelled!");
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT creation ERROR!");
                }
                BaseObjectsUIBLM.Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Pastes a copy of the copied route, found by its node name; if no route has that name
        /// nothing happens and nothing is logged as cancelled.
        /// </summary>
        private void PasteCampaign()
        {
            // currentCampaign holds the source route row once it has been found by name.
            string selectString = string.Empty;
            string nodeText = string.Empty;
            DT_CampaignRow currentCampaign = null;

            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Pasting ROUTE OBJECT ...");
                }

                // The name is quoted text in the filter, so single quotes are doubled; when
                // several routes share the name, only the first is copied.
                selectString = "DF_Name = '" + _copiedNode.Name.Replace("'", "''") + "'";
                // The lookup uses _copiedNode, the node saved by the copy step, so pasting needs a
                // copy to have been made first.
                DataRow[] foundRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(selectString);
                // With no route of that name the whole paste is skipped silently.
                if (foundRows.Length > 0)
                {
                    currentCampaign = ((DT_CampaignRow)foundRows[0]);


                    // The dialog starts from the source route's description and family type and an
                    // empty name, so the user chooses the new id and name.
                    CampaignNewWnd frm = new CampaignNewWnd(currentCampaign.DF_Description, Convert.ToInt32(currentCampaign.DF_DeviceFamilyType), "");
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    {
                        DT_CampaignRow newCampaign = DataSourceManager.GetCurrentDataSource.DT_Campaign.NewDT_CampaignRow();
                        newCampaign.DF_CampaignId = frm.CampaignId;
                        newCampaign.DF_Name = frm.CampaignName;
                        newCampaign.DF_Description = frm.CampaignDescription;
                        newCampaign.DF_DeviceFamilyType = Convert.ToByte(frm.DeviceType);
                        // The row is added now, but AcceptChanges for the route table runs only
                        // after the link rows have been copied.
                        DataSourceManager.GetCurrentDataSource.DT_Campaign.AddDT_CampaignRow(newCampaign);

                        // Cart routes are copied without their parameter set and tool links; for
                        // every other family both link lists are copied with their sequence order
                        // kept.
                        if (currentCampaign.DF_DeviceFamilyType != Convert.ToByte(DeviceFamilyType.Cart))
                        {
                            // The filter uses the source route's id, so both loops read the links
                            // of the route being copied.
                            selectString = "DF_CampaignId = " + currentCampaign.DF_CampaignId.ToString();
                            foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(selectString))
                            {
                                DT_PsetCampaignRow newPsetCampaign = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.NewDT_PsetCampaignRow();
                                // The copied links point to the id chosen in the dialog, while
                                // tool and parameter set numbers stay those of the source route.
                                newPsetCampaign.DF_CampaignId = newCampaign.DF_CampaignId;
                                // The parameter set number and its sequence order are copied
                                // unchanged, for example number 4 at order 2 stays number 4 at
                                // order 2 in the new route.
                                newPsetCampaign.DF_Number = Convert.ToInt16(row["DF_Number"]);
                                newPsetCampaign.DF_SequenceOrder = Convert.ToInt16(row["DF_SequenceOrder"]);
                                DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.AddDT_PsetCampaignRow(newPsetCampaign);
                            }

                            // The same source route filter is reused for the tool links.
                            foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(selectString))
                            {
                                DT_ToolCampaignRow newToolCampaign = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.NewDT_ToolCampaignRow();
                                newToolCampaign.DF_CampaignId = newCampaign.DF_CampaignId;
                                newToolCampaign.DF_ToolId = Convert.ToInt16(row["DF_ToolId"]);
                                newToolCampaign.DF_SequenceOrder = Convert.ToInt16(row["DF_SequenceOrder"]);
                                // Each copied tool link keeps its tool id and sequence order but
                                // points to the new route id.
                                DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.AddDT_ToolCampaignRow(newToolCampaign);
                            }

                            ((DataTable)DataSourceManager.GetCurrentDataSource.DT_PsetCampaign).AcceptChanges();
                            ((DataTable)DataSourceManager.GetCurrentDataSource.DT_ToolCampaign).AcceptChanges();
                        }
                        ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Campaign).AcceptChanges();

                        // The node text is built the same way as in NewCampaign, for example "8 -
                        // Copy  [Delta]".
                        nodeText = "" + frm.CampaignId;
                        nodeText += " - ";
                        nodeText += frm.CampaignName;
                        nodeText += "  [";
                        if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.Delta))
                        { nodeText += Properties.Settings.Default.DeviceFamilyTypeDelta; }
                        else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                        { nodeText += Properties.Settings.Default.DeviceFamilyTypeDwta; }
                        else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.QShield))
                        { nodeText += Properties.Settings.Default.DeviceFamilyTypeQShield; }
                        else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.Cart))
                        { nodeText += Properties.Settings.Default.DeviceFamilyTypeCart; }
                        else if (Convert.ToByte(frm.DeviceType) == Convert.ToByte(DeviceFamilyType.Cart2))
                        { nodeText += Properties.Settings.Default.DeviceFamilyTypeCart2; }
                        nodeText += "]";
                        TreeNode nodeChild = new TreeNode(nodeText, Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign), Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Campaign));
                        nodeChild.Name = frm.CampaignName;
                        nodeChild.Tag = frm.CampaignId;
                        // Unlike NewCampaign, pasting does not force the details area visible
                        // before the node is added.
                        nodeChild.ToolTipText = "NEW";
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(nodeChild);
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode;
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT pasted!");
                        }
                    }
                    else
                    {
                        // Cancelling the dialog leaves both tables unchanged, because the new row
                        // is created only after OK.
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT pasting cancelled!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT pasting ERROR!");
                }
                BaseObjectsUIBLM.Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the selected route after confirmation; the tree node is removed even when no
        /// matching route row exists in memory.
        /// </summary>
        private void DeleteCampaign()
        {
            short campaignId = 0;
            string selectString = string.Empty;
            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Deleting ROUTE OBJECT ...");
                }
                // Confirmation comes before the Tag is read, so a cancelled deletion never
                // converts the node's Tag.
                if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_Q_DELETEITEM")) == DialogResult.Yes)
                {
                    // The Tag holds the route id set when the node was created or pasted.
                    campaignId = Convert.ToInt16((((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag));

                    selectString = "DF_CampaignId = " + campaignId.ToString();
                    DataRow[] foundRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(selectString);
                    // Only the first matching route row is removed, together with a single device
                    // link when exactly one exists.
                    if (foundRows.Length > 0)
                    {
                        DataSourceManager.GetCurrentDataSource.DT_Campaign.RemoveDT_CampaignRow((DT_CampaignRow)foundRows[0]);
                        ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Campaign).AcceptChanges();
                        // The same "DF_CampaignId = n" filter selects the device links of this
                        // route.
                        DataRow[] devRows = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select(selectString);
                        // Only a single device link is removed in memory; with several links none
                        // are removed here, although the database call below deletes all of them
                        // for this route.
                        if (devRows.Length == 1)
                        {
                            DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.RemoveDT_CampaignDeviceRow((DT_CampaignDeviceRow)devRows[0]);
                            ((DataTable)DataSourceManager.GetCurrentDataSource.DT_CampaignDevice).AcceptChanges();
                        }
                    }
                    // The route's pset and tool links go from memory too, or they would still block
                    // deleting those psets.
                    foreach (DataRow link in DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(selectString).Concat(DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(selectString)))
                        link.Table.Rows.Remove(link);

                    //EDIT GESTIONE DATABASE ---------------------------------------------------------------------
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUSTA)
                    {
                        // In RBUSTA mode the database deletes run in this order: pset links, tool
                        // links, route, device links. In other modes only memory and the tree
                        // change.
                        DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(campaignId);
                        DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(campaignId);
                        DatabaseManager.Instance.DataSet.DT_Campaign_Delete(campaignId);
                        DatabaseManager.Instance.DataSet.DT_CampaignDevice_DeleteByCampaign(campaignId);
                    }

                    // The parent is saved before the node is removed and then selected, as in
                    // DeleteTool.
                    TreeNode prevNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent;
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Remove();
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = prevNode;
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT deleted!");
                    }
                }
                else
                {
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT deletion cancelled!");
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ROUTE OBJECT deletion ERROR!");
                }
                BaseObjectsUIBLM.Utilities.Critical(ex.Message);
            }
        }

        //####### GESTIONE LOG ####################################################################################
        private void LogCopyAllToClipboard(object sender, System.EventArgs e)
        {
            // Builds a semicolon-separated text of the whole log view and puts it on the clipboard
            // under a wait cursor.
            int i = 0;
            string appo = string.Empty;
            this.Cursor = Cursors.WaitCursor;

            // Each line pads its columns to 20, 70 and 50 characters and puts ";" after each, so
            // "Date" becomes "Date" plus 16 spaces then ";". PadRight never shortens longer text,
            // so long values push the later columns right.
            appo += listViewLog.Columns[Convert.ToInt32(LogViewerColumnIndex.DateTime)].Text.PadRight(20, ' ');
            appo += ";";
            appo += listViewLog.Columns[Convert.ToInt32(LogViewerColumnIndex.OperationCode)].Text.PadRight(70, ' ');
            appo += ";";
            appo += listViewLog.Columns[Convert.ToInt32(LogViewerColumnIndex.OperationDesc)].Text.PadRight(50, ' ');
            appo += ";";
            // Every line, header included, ends with a carriage return and line feed.
            appo += "\r\n";

            // One line per list item, in the order the list view holds them.
            for (i = 0; i < listViewLog.Items.Count; i++)
            {
                appo += listViewLog.Items[i].SubItems[Convert.ToInt32(LogViewerColumnIndex.DateTime)].Text.PadRight(20, ' ');
                appo += ";";
                appo += listViewLog.Items[i].SubItems[Convert.ToInt32(LogViewerColumnIndex.OperationCode)].Text.PadRight(70, ' ');
                appo += ";";
                appo += listViewLog.Items[i].SubItems[Convert.ToInt32(LogViewerColumnIndex.OperationDesc)].Text.PadRight(50, ' ');
                appo += ";";
                appo += "\r\n";
            }

            // With an empty list only the header line reaches the clipboard.
            Clipboard.SetDataObject(appo);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same format as the full copy, but only for selected lines; with no selection only the
        /// header line is copied.
        /// </summary>
        private void LogCopyLinesToClipboard(object sender, System.EventArgs e)
        {
            // Builds the text with the same header, widths and separators as
            // LogCopyAllToClipboard.
            string appo = string.Empty;
            this.Cursor = Cursors.WaitCursor;

            appo += listViewLog.Columns[Convert.ToInt32(LogViewerColumnIndex.DateTime)].Text.PadRight(20, ' ');
            appo += ";";
            appo += listViewLog.Columns[Convert.ToInt32(LogViewerColumnIndex.OperationCode)].Text.PadRight(70, ' ');
            appo += ";";
            appo += listViewLog.Columns[Convert.ToInt32(LogViewerColumnIndex.OperationDesc)].Text.PadRight(50, ' ');
            appo += ";";
            appo += "\r\n";

            if (listViewLog.SelectedItems != null)
            {
                // Selected items are written in the order of the SelectedItems collection.
                foreach (ListViewItem item in listViewLog.SelectedItems)
                {
                    appo += item.SubItems[Convert.ToInt32(LogViewerColumnIndex.DateTime)].Text.PadRight(20, ' ');
                    appo += ";";
                    appo += item.SubItems[Convert.ToInt32(LogViewerColumnIndex.OperationCode)].Text.PadRight(70, ' ');
                    appo += ";";
                    appo += item.SubItems[Convert.ToInt32(LogViewerColumnIndex.OperationDesc)].Text.PadRight(50, ' ');
                    appo += ";";
                    appo += "\r\n";
                }
            }

            Clipboard.SetDataObject(appo);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Removes the selected rows from the log list view under a wait cursor; the rows are not
        /// written anywhere else.
        /// </summary>
        private void LogDeleteLines(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Items are removed while iterating SelectedItems, whose contents shrink as each item
            // goes.
            if (listViewLog.SelectedItems != null)
            {
                foreach (ListViewItem item in listViewLog.SelectedItems)
                {
                    listViewLog.Items.Remove(item);
                }
            }

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Removes every row from the log list view; the column headers remain.
        /// </summary>
        private void LogClearList(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            listViewLog.Items.Clear();
            this.Cursor = Cursors.Default;
        }

        //####################################################################################
        /// <summary>
        /// Open Diagnostic Viewer Form
        /// </summary>
        private void OpenDiagnosticViewer()
        {
            // The diagnostic dialog opens modally without an owner window, and its result is not
            // read.
            DiagnosticWnd frm = new DiagnosticWnd();
            frm.ShowDialog();
        }

        private void OpenWiFiConfig(Utilities.WirelessConnectionType communicationType)
        {
            // The Wi-Fi dialog receives this form, the document window and the connection type
            // converted to int, and opens modally.
            WiFiSettingWnd frm = new WiFiSettingWnd(this, _documentWnd, Convert.ToInt32(communicationType));
            frm.ShowDialog();
        }


        /// <summary>
        /// Verify that the connected analyser has the correct firmware (new STA-EU, not STA-US)
        /// </summary>
        private bool IsFirmwareTypeForEurope()
        {
            // res starts false and becomes true only when every condition below holds.
            bool res = false;
            string[] ver = null;

            try
            {
                // The conditions are checked left to right with short-circuit &&, so the firmware
                // type is requested only in STA mode with an existing, connected link. The result
                // is true only when the call succeeds and returns at least two parts whose second
                // part is "0"; for example {"a", "0"} gives true and {"a", "1"} gives false.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.STA &&
                    (StartSTanalyserManagement.STAConn != null)
                    && StartSTanalyserManagement.STAConn.IsConnected()
                    && StartSTanalyserManagement.STAProtocol.GetFirmwareType(out ver) == CallResult.OK
                    && ver.Length >= 2
                    && ver[1].Equals("0"))
                {
                    res = true;
                }
            }
            catch
            {
                // Any exception during the check, including from the connection or protocol calls,
                // makes the method return false.
                res = false;
            }

            return res;
        }
        #endregion
    }
}
