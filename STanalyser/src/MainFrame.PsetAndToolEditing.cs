/*
 * Creates, pastes and deletes psets and tools in the current in-memory data source, and mirrors
 * each change in the document tree of the document window. Creating and pasting follow the same
 * path: log the start, open a modal dialog (PSetNewWnd or ToolNewWnd) to collect the identifying
 * values, add a typed row, call AcceptChanges, then build a labelled TreeNode, append it under the
 * selected node and select it. Pasting depends on _copiedNode, whose Name is the pset name or the
 * tool serial number that the create methods stored. Deletion depends on the selected node's Tag
 * holding the pset number, refuses while tools or campaigns link to the pset, and reaches the
 * database only in standalone or connected mode. Every method catches any exception, logs it when
 * logging is enabled, and reports the message through Utilities.Critical.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Xml.Linq;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using CommunicationManagerBLM.STanalyser.NET;
using LicenceManagement;
using LogManagementBLM;
using Microsoft.Reporting.WinForms;
using MSExcel = Microsoft.Office.Interop.Excel;
using ResourcesToolsTalkTELLENOR;
using SQLiteManager;
using STanalyser.Properties;

namespace STanalyser
{
    /// <summary>
    /// MainFrame class definition.
    /// </summary>
    internal partial class MainFrame : Form
    {
        /// <summary>
        /// Adds a pset as a child of the selected tree node. treeNodeParentName is the family label
        /// passed to the dialog. A positive deviceId can replace that label with one read from the
        /// device row. The default of -1 skips the device lookup.
        /// </summary>
        private void NewPset(String treeNodeParentName, Int16 deviceId = -1)
        {
            try
            {
                /* This part of code moved from PSetWnd */

                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    // Log lines are written only when logging is enabled; the method behaves the
                    // same either way.
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Creating PSET OBJECT ...");
                }

                // identifier stays empty unless a wrench or QShield device supplies a capacity
                // below.
                String deviceIdFilter = String.Empty;
                string identifier = String.Empty;
                string deviceFamilyType = treeNodeParentName;

                // A deviceId of zero or less skips the lookup and keeps the parent label.
                if (deviceId > 0)
                {
                    deviceIdFilter = "DF_DeviceId = " + deviceId.ToString();
                    // The device row is used only when exactly one row matches. Zero or several
                    // matches leave the parent label and an empty identifier.
                    DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceIdFilter);
                    if (rows.Length == 1)
                    {
                        // Maps the stored family byte to its label from settings. Families other
                        // than Delta, DeltaWrench and QShield keep treeNodeParentName.
                        if (System.Convert.ToByte(rows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.Delta)
                        {
                            deviceFamilyType = Settings.Default.DeviceFamilyTypeDelta;
                        }
                        else if (System.Convert.ToByte(rows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.DeltaWrench)
                        {
                            deviceFamilyType = Settings.Default.DeviceFamilyTypeDwta;
                        }
                        else if (System.Convert.ToByte(rows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.QShield)
                        {
                            deviceFamilyType = Settings.Default.DeviceFamilyTypeQShield;
                        }
                        // Only wrench and QShield devices carry the parameter XML read here. Its
                        // Capacity becomes the identifier that prefills the dialog.
                        if ((System.Convert.ToByte(rows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.DeltaWrench) ||
                            (System.Convert.ToByte(rows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.QShield))
                        {
                            // An empty DF_DeviceParameters leaves the identifier empty. A
                            // deserialization failure jumps to the catch block, and no dialog is
                            // shown.
                            if (!String.IsNullOrEmpty(rows[0]["DF_DeviceParameters"].ToString()))
                            {
                                DeviceParamsWrench parameter = new DeviceParamsWrench();
                                identifier = parameter.DeserializeFromXmlString(rows[0]["DF_DeviceParameters"].ToString()).Capacity;
                            }
                        }
                    }
                }

                // Prefills the dialog with the identifier and the family label chosen above.
                // ShowDialog(this) blocks until the user closes it.
                PSetNewWnd oPSetNewWnd = new PSetNewWnd(this, _documentWnd, -1, identifier, 0, deviceFamilyType);

                // Set PSET number and PSET name
                if (oPSetNewWnd.ShowDialog(this) == DialogResult.OK)
                {
                    // The row is built only after OK, so cancelling leaves the pset table
                    // untouched.
                    CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow row = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
                    row.DF_Number = oPSetNewWnd.PSetNumber;
                    row.DF_Name = oPSetNewWnd.PSetName;
                    // The dialog's DeviceType is stored as a byte, and the same value is compared
                    // against DeviceFamilyType below.
                    row.DF_DeviceFamilyType = System.Convert.ToByte(oPSetNewWnd.DeviceType);
                    // Only wrench and QShield psets get an identifier, a utilization mode, a unit
                    // and a class. Other families leave these columns as NewDT_PsetRow created
                    // them.
                    if ((row.DF_DeviceFamilyType == (byte)DeviceFamilyType.DeltaWrench) ||
                        (row.DF_DeviceFamilyType == (byte)DeviceFamilyType.QShield))
                    {
                        row.DF_Identifier = oPSetNewWnd.DeviceCapacity;
                        // Standalone mode stores the byte value of the Standalone enum member.
                        // Every other mode stores the literal 2.
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Standalone)
                        {
                            row.DF_UtilizationMode = (byte)RBUSTanalyzerManagement.RBUApplicationModes.Standalone;
                        }
                        else
                        {
                            row.DF_UtilizationMode = 2;
                        }
                        row.DF_UnitOfMeasure = oPSetNewWnd.UnitOfMeasure;
                        // DF_Class receives the same unit of measure value as DF_UnitOfMeasure.
                        row.DF_Class = oPSetNewWnd.UnitOfMeasure;
                    }

                    // AcceptChanges right after the add leaves the new row in the Unchanged state
                    // rather than Added.
                    DataSourceManager.GetCurrentDataSource.DT_Pset.AddDT_PsetRow(row);
                    DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                    /* end part moved from PSetWnd */
                    string nodeName = oPSetNewWnd.PSetNumber.ToString();
                    // Builds the label "number - name  [family]". For example, number 5 named
                    // Tighten with Delta gives "5 - Tighten  [" + the Delta label + "]". A family
                    // outside the five listed gives "5 - Tighten  []".
                    nodeName += " - ";
                    nodeName += oPSetNewWnd.PSetName;
                    nodeName += "  [";
                    if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.Delta)
                    {
                        nodeName += Settings.Default.DeviceFamilyTypeDelta;
                    }
                    else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.DeltaWrench)
                    {
                        nodeName += Settings.Default.DeviceFamilyTypeDwta;
                    }
                    else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.QShield)
                    {
                        nodeName += Settings.Default.DeviceFamilyTypeQShield;
                    }
                    else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.Cart)
                    {
                        nodeName += Settings.Default.DeviceFamilyTypeCart;
                    }
                    else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.Cart2)
                    {
                        nodeName += Settings.Default.DeviceFamilyTypeCart2;
                    }
                    nodeName += "]";
                    // The same image index serves as both the normal and the selected image.
                    TreeNode psetTreeNode = new TreeNode(nodeName, System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset), System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));

                    // Name holds the pset name, which PastePset uses to find the row by DF_Name.
                    // Tag holds the pset number, which DeletePset reads back.
                    psetTreeNode.Name = oPSetNewWnd.PSetName;
                    psetTreeNode.Tag = oPSetNewWnd.PSetNumber;
                    // Marks the node as newly created. Pasted psets get "COPY" instead.
                    psetTreeNode.ToolTipText = "NEW";

                    // Check and (eventually) display "Details Area Pane"
                    if (detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                    {
                        // Setting CheckState alone does not raise Click, so the handler is called
                        // directly to show the details pane before the new node is selected.
                        detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                        // Call right routine directly
                        detailsAreaToolStripMenuItem_Click(new Object(), new EventArgs());
                    }

                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(psetTreeNode);
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode; // Last inserted Node

                    // Log
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        // Logged only after the row is added and the node is appended and
                        // selected.
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT created!");
                    }
                }
                else
                {
                    // Log
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        // Cancelling the dialog changes nothing apart from this log entry.
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT creation cancelled!");
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    // Any failure in the device lookup, the dialog or the row insertion lands
                    // here. A row already added stays in the table.
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT creation ERROR!");
                }
                // Critical receives only the exception message.
                BaseObjectsUIBLM.Utilities.Critical(exc.Message);
            }
        }

        /// <summary>
        /// Duplicates the pset that _copiedNode refers to under a new number and name chosen in the
        /// dialog. The new node is appended under the currently selected node.
        /// </summary>
        private void PastePset()
        {
            // Declared before the try block so the same variables can be reused throughout the
            // method.
            String filter = String.Empty;
            string nodeName = String.Empty;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow found_DT_PsetRow = null;
            try
            {
                /* This part of code moved from PSetWnd */

                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Pasting PSET OBJECT ...");
                }

                // Doubles any single quote so the name stays a valid DataTable filter literal. For
                // example, Pset 'A' becomes DF_Name = 'Pset ''A'''.
                filter = "DF_Name = '" + this._copiedNode.Name.Replace("'", "''") + "'";
                DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);
                // With no matching row the method ends silently after the "Pasting" log entry. If
                // several psets share the name, the first one is used.
                if (rows.Length > 0)
                {
                    found_DT_PsetRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)rows[0];

                    // Reading a null typed column throws, so a null identifier is replaced with an
                    // empty string first. This writes to the source row itself.
                    if (found_DT_PsetRow.IsDF_IdentifierNull())
                    {
                        found_DT_PsetRow.DF_Identifier = String.Empty;
                    }
                    // Seeds the dialog with the source pset's family, identifier and unit of
                    // measure, and passes an empty family label.
                    PSetNewWnd oPSetNewWnd = new PSetNewWnd(this, _documentWnd,
                                                              System.Convert.ToInt32(found_DT_PsetRow.DF_DeviceFamilyType),
                                                              found_DT_PsetRow.DF_Identifier,
                                                              found_DT_PsetRow.DF_UnitOfMeasure,
                                                              String.Empty);
                    // Set PSET number and PSET name
                    if (oPSetNewWnd.ShowDialog(this) == DialogResult.OK)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow row = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
                        // Copies every column of the source row, including its number and name.
                        // The lines below then overwrite those with the dialog values.
                        row.ItemArray = found_DT_PsetRow.ItemArray;
                        row.DF_Number = oPSetNewWnd.PSetNumber;
                        row.DF_Name = oPSetNewWnd.PSetName;
                        // The family comes from the dialog, so a pasted pset can end up in a
                        // different family from its source.
                        row.DF_DeviceFamilyType = oPSetNewWnd.DeviceType;
                        if ((row.DF_DeviceFamilyType == (byte)DeviceFamilyType.DeltaWrench) ||
                            (row.DF_DeviceFamilyType == (byte)DeviceFamilyType.QShield))
                        {
                            // For wrench and QShield psets with a utilization mode above zero, the
                            // unit comes from the dialog and Class takes the source's unit of
                            // measure. With mode 0, all values stay as copied.
                            if (row.DF_UtilizationMode > 0)
                            {
                                row.DF_UnitOfMeasure = oPSetNewWnd.UnitOfMeasure;
                                row.DF_Class = found_DT_PsetRow.DF_UnitOfMeasure;
                            }
                        }

                        // The new row is committed the same way as in NewPset.
                        DataSourceManager.GetCurrentDataSource.DT_Pset.AddDT_PsetRow(row);
                        DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                        /* end part moved from PSetWnd */

                        nodeName = oPSetNewWnd.PSetNumber.ToString();
                        // The label uses the same "number - name  [family]" format and family
                        // mapping as NewPset.
                        nodeName += " - ";
                        nodeName += oPSetNewWnd.PSetName;
                        nodeName += "  [";
                        if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.Delta)
                        {
                            nodeName += Settings.Default.DeviceFamilyTypeDelta;
                        }
                        else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.DeltaWrench)
                        {
                            nodeName += Settings.Default.DeviceFamilyTypeDwta;
                        }
                        else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.QShield)
                        {
                            nodeName += Settings.Default.DeviceFamilyTypeQShield;
                        }
                        else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.Cart)
                        {
                            nodeName += Settings.Default.DeviceFamilyTypeCart;
                        }
                        else if (System.Convert.ToByte(oPSetNewWnd.DeviceType) == (byte)DeviceFamilyType.Cart2)
                        {
                            nodeName += Settings.Default.DeviceFamilyTypeCart2;
                        }
                        nodeName += "]";
                        // The pasted node uses the pset image, like a newly created one.
                        TreeNode psetTreeNode = new TreeNode(nodeName, System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset), System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Pset));

                        // Name and Tag carry the new name and number, so the pasted node can
                        // itself be pasted or deleted later.
                        psetTreeNode.Name = oPSetNewWnd.PSetName;
                        psetTreeNode.Tag = oPSetNewWnd.PSetNumber;
                        // Distinguishes pasted psets from newly created ones, which are marked
                        // "NEW".
                        psetTreeNode.ToolTipText = "COPY";
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(psetTreeNode);
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode; // Last inserted Node

                        // Log
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            // Logged only after the row is added and the node is appended and
                            // selected.
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT pasted!");
                        }
                    }
                    else
                    {
                        // Log
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            // Cancelling leaves the table and the tree as they were, except for
                            // the source identifier replaced above.
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT pasting cancelled!");
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    // Failures from the lookup, the dialog or the row insertion are reported here
                    // without undoing earlier steps.
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT pasting ERROR!");
                }
                // Critical receives only the exception message.
                BaseObjectsUIBLM.Utilities.Critical(exc.Message);
            }
        }

        /// <summary>
        /// Deletes the pset whose number is held in the selected node's Tag. Deletion goes ahead
        /// only when no tool or campaign links to it and the user confirms.
        /// </summary>
        private void DeletePset()
        {
            // Filled from the selected node before any table access and reused by every filter
            // below.
            Int16 selectedPsetNumber = 0;
            String filter = String.Empty;
            string message = String.Empty;

            try
            {
                /* This part of code moved from PSetWnd */

                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Deleting PSET OBJECT ...");
                }

                // Relies on the Tag being the pset number that NewPset and PastePset store.
                selectedPsetNumber = System.Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag);

                // Search data
                filter = "DF_Number = " + selectedPsetNumber.ToString();
                // Both link tables are queried up front with the same DF_Number filter. Tool links
                // are checked first, so campaign links are reported only when the pset has no tool
                // links.
                var psetToolRows = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(filter);
                var psetCampaignRows = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filter);

                // Any tool link blocks deletion. The pset row and its tree node stay in place.
                if (psetToolRows.Length > 0)
                {
                    message = ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_PSET_ALREADY_LINKED_TO_TOOL");
                    // Adds one line per linked tool in the form "id - serial". A link whose tool
                    // row is missing is skipped.
                    foreach (var item in psetToolRows)
                    {
                        filter = "DF_ToolId = " + item["DF_ToolId"].ToString();
                        var toolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter);
                        if (toolRows.Length > 0)
                        {
                            message += "\r\n" + toolRows[0]["DF_ToolId"].ToString() + " - " + toolRows[0]["DF_SerialNumber"].ToString();
                        }
                    }
                    // Log
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        // Both the abort notice and the full message are logged.
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT deletion aborted!");
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
                    }
                    // Shows the user the list of blocking tools. Nothing is removed.
                    BaseObjectsUIBLM.Utilities.Trace(message);
                }
                else if (psetCampaignRows.Length > 0)
                {
                    message = ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_PSET_ALREADY_LINKED_TO_CAMPAIGN");
                    foreach (var item in psetCampaignRows)
                    {
                        filter = "DF_CampaignId = " + item["DF_CampaignId"].ToString();
                        var campaignRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(filter);
                        if (campaignRows.Length > 0)
                        {
                            // Each linked campaign is listed as "id - name". A link whose campaign
                            // row is missing is skipped.
                            message += "\r\n" + campaignRows[0]["DF_CampaignId"].ToString() + " - " + campaignRows[0]["DF_Name"].ToString();
                        }
                    }
                    // Log
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT deletion aborted!");
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
                    }
                    // Shows the list of blocking campaigns. Nothing is removed.
                    BaseObjectsUIBLM.Utilities.Trace(message);
                }
                else if (BaseObjectsUIBLM.Utilities.ConfirmationWithWarning(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_Q_DELETEITEM")) == DialogResult.Yes)
                {
                    // The filter is rebuilt because the loops above may have overwritten it with a
                    // tool or campaign filter.
                    filter = "DF_Number = " + selectedPsetNumber.ToString();
                    DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);
                    if (rows.Length > 0)
                    {
                        // Only the first matching pset row is removed from memory.
                        DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)rows[0]);
                        DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();

                        // The pset-device link row is removed only when exactly one exists. With
                        // none, or with several, this table is left as it is.
                        DataRow[] rows2 = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter);
                        if (rows2.Length == 1)
                        {
                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.RemoveDT_PsetDeviceRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDeviceRow)rows2[0]);
                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();
                        }
                    }

                    // Standalone mode deletes the pset and its device links from the local
                    // database. Connected mode asks the protocol. Any other mode changes only
                    // memory and the tree.
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Standalone)
                    {
                        DatabaseManager.Instance.DataSet.DT_Pset_Delete(selectedPsetNumber);
                        DatabaseManager.Instance.DataSet.DT_PsetDevice_DeleteByPset(selectedPsetNumber);
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT deleted!");
                        }
                    }
                    else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Connected)
                    {
                        // The in-memory row is already gone at this point, so a failed protocol
                        // call shows an error but does not restore it.
                        if (((STanalyserCommonCalls)(StartSTanalyserManagement.STAProtocol)).DeletePset(selectedPsetNumber) == CallResult.NO_ERROR)
                        {
                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT deleted!");
                            }
                        }
                        else
                        {
                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT deletion ERROR!");
                            }
                            // After this error the code still continues to remove the tree node
                            // below.
                            BaseObjectsUIBLM.Utilities.Critical(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_PSET_SAVE"));
                        }
                    }

                    // The parent is captured before Remove so that selection can move to it
                    // afterwards.
                    TreeNode parentNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent;
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Remove();
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = parentNode;
                }
                else
                {
                    // Log
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        // Declining the confirmation leaves the data untouched.
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT deletion cancelled!");
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    // Failures from any step, including the database or protocol calls, end here.
                    // Changes already made are kept.
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - PSET OBJECT deletion ERROR!");
                }
                // Critical receives only the exception message.
                BaseObjectsUIBLM.Utilities.Critical(exc.Message);
            }
        }

        /// <summary>
        /// Adds a tool as a child of the selected tree node. A positive deviceId can replace the
        /// parent family label with the Delta label.
        /// </summary>
        private void NewTool(String treeNodeParentName, Int16 deviceId = -1)
        {
            try
            {
                /* This part of code moved from ToolWnd */

                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Creating TOOL OBJECT ...");
                }

                String deviceIdFilter = String.Empty;
                string deviceFamilyType = treeNodeParentName;
                // Only a single matching Delta device changes the label. Every other family, or a
                // missing device, keeps treeNodeParentName.
                if (deviceId > 0)
                {
                    deviceIdFilter = "DF_DeviceId = " + deviceId.ToString();
                    DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceIdFilter);
                    if (rows.Length == 1)
                    {
                        if (System.Convert.ToByte(rows[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.Delta)
                        {
                            deviceFamilyType = Settings.Default.DeviceFamilyTypeDelta;
                        }
                    }
                }
                // Seeds the dialog with an empty description, DELTA_NO_BATTERY, the ONLY_RUNTIME
                // statistic type, false, and the chosen family label. PasteTool passes true and
                // the source tool's values instead.
                ToolNewWnd oToolNewWnd = new ToolNewWnd(String.Empty, DELTA_NO_BATTERY, (byte)BaseObjectsUIBLM.Utilities.ToolStatisticTypeId.ONLY_RUNTIME, false, deviceFamilyType);

                if (oToolNewWnd.ShowDialog(this) == DialogResult.OK)
                {
                    // The row is created only after OK, so a cancelled dialog leaves the tool
                    // table untouched.
                    CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow row = DataSourceManager.GetCurrentDataSource.DT_Tool.NewDT_ToolRow();
                    row.DF_ToolId = oToolNewWnd.ToolId;
                    row.DF_Description = oToolNewWnd.ToolDescription;
                    row.DF_SerialNumber = oToolNewWnd.ToolSerialNumber;
                    row.DF_DeviceFamilyType = oToolNewWnd.DeviceType;
                    // Every new tool gets the fixed default type rather than a value from the
                    // dialog.
                    row.DF_Type = Utilities.DEFAULT_TOOL_TYPE;
                    row.DF_StatisticType = oToolNewWnd.StatisticType;
                    // Added and committed at once, like new pset rows.
                    DataSourceManager.GetCurrentDataSource.DT_Tool.AddDT_ToolRow(row);
                    DataSourceManager.GetCurrentDataSource.DT_Tool.AcceptChanges();
                    /* end piece of code moved from ToolWnd */

                    string nodeName = oToolNewWnd.ToolId.ToString();
                    // Builds the label "id - serial - description  [family]". For example, id 12,
                    // serial SN1, description Main with Delta gives "12 - SN1 - Main  [" + the
                    // Delta label + "]".
                    nodeName += " - ";
                    nodeName += oToolNewWnd.ToolSerialNumber;
                    nodeName += " - ";
                    nodeName += oToolNewWnd.ToolDescription;
                    nodeName += "  [";
                    // Only Delta and Cart2 map to a label, so a tool of any other family shows
                    // "[]".
                    if (row.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                    {
                        nodeName += Settings.Default.DeviceFamilyTypeDelta;
                    }
                    else if (row.DF_DeviceFamilyType == (byte)DeviceFamilyType.Cart2)
                    {
                        nodeName += Settings.Default.DeviceFamilyTypeCart2;
                    }
                    nodeName += "]";
                    TreeNode toolTreeNode = new TreeNode(nodeName, System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool), System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool));

                    // Name holds the serial number, which PasteTool matches against
                    // DF_SerialNumber. Tag holds the tool id.
                    toolTreeNode.Name = oToolNewWnd.ToolSerialNumber;
                    toolTreeNode.Tag = oToolNewWnd.ToolId;
                    toolTreeNode.ToolTipText = "NEW";

                    // Check and (eventually) display "Details Area Pane"
                    if (detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                    {
                        // CheckState changes do not raise Click, so the handler is called directly
                        // to open the details pane.
                        detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                        // Call right routine directly
                        detailsAreaToolStripMenuItem_Click(new Object(), new EventArgs());
                    }

                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(toolTreeNode);
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode; // Last inserted Node

                    // Log
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        // Logged only after the row is committed and the node is selected.
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT created!");
                    }
                }
                else
                {
                    // Log
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        // Cancelling changes nothing apart from this log entry.
                        Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT creation cancelled!");
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    // Any failure in the lookup, the dialog or the row insertion lands here.
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT creation ERROR!");
                }
                // Critical receives only the exception message.
                BaseObjectsUIBLM.Utilities.Critical(exc.Message);
            }
        }

        /// <summary>
        /// Duplicates the tool that _copiedNode refers to, together with its pset links, under a
        /// new id, serial and description.
        /// </summary>
        private void PasteTool()
        {
            String filter = String.Empty;
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow found_DT_ToolRow = null;
            try
            {
                /* This part of code moved from ToolWnd */

                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Pasting TOOL OBJECT ...");
                }

                // Quotes are doubled as in PastePset. The lookup is by serial number, because the
                // tool node's Name holds the serial.
                filter = "DF_SerialNumber = '" + this._copiedNode.Name.Replace("'", "''") + "'";
                DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter);
                // With no match the method ends silently after the "Pasting" log entry. If several
                // tools share the serial, the first one is used.
                if (rows.Length > 0)
                {
                    found_DT_ToolRow = (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)rows[0];
                    // The true flag and the source's description, family and statistic type seed
                    // the dialog.
                    ToolNewWnd oToolNewWnd = new ToolNewWnd(found_DT_ToolRow.DF_Description, found_DT_ToolRow.DF_DeviceFamilyType, found_DT_ToolRow.DF_StatisticType, true, String.Empty);
                    if (oToolNewWnd.ShowDialog(this) == DialogResult.OK)
                    {
                        CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow row = DataSourceManager.GetCurrentDataSource.DT_Tool.NewDT_ToolRow();
                        // Copies every source column, then overwrites id, description and serial.
                        // Family, type and statistic type carry over unchanged.
                        row.ItemArray = found_DT_ToolRow.ItemArray;
                        row.DF_ToolId = oToolNewWnd.ToolId;
                        row.DF_Description = oToolNewWnd.ToolDescription;
                        row.DF_SerialNumber = oToolNewWnd.ToolSerialNumber;
                        // The tool row is added but not committed until the links below are
                        // copied.
                        DataSourceManager.GetCurrentDataSource.DT_Tool.AddDT_ToolRow(row);

                        // PSet-Tool link part
                        filter = "DF_ToolId = " + found_DT_ToolRow.DF_ToolId.ToString();

                        // Selects links by the source tool id, so each copied link gets the new id
                        // with the same pset number and sequence order. For example, source tool 3
                        // linked to psets 1 and 4 gives new tool 9 the links (9,1) and (9,4).
                        DataRow[] copiedPsetToolRows = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(filter);
                        for (var i = 0; i < copiedPsetToolRows.Length; i++)
                        {
                            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow psetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                            psetToolRow.DF_ToolId = row.DF_ToolId;
                            psetToolRow.DF_Number = System.Convert.ToInt16(copiedPsetToolRows[i]["DF_Number"]);
                            psetToolRow.DF_SequenceOrder = System.Convert.ToInt16(copiedPsetToolRows[i]["DF_SequenceOrder"]);

                            DataSourceManager.GetCurrentDataSource.DT_PsetTool.AddDT_PsetToolRow(psetToolRow);
                        }
                        // The link rows are committed before the tool row.
                        DataSourceManager.GetCurrentDataSource.DT_PsetTool.AcceptChanges();

                        DataSourceManager.GetCurrentDataSource.DT_Tool.AcceptChanges();
                        /* end piece of code moved from ToolWnd */

                        string nodeName = oToolNewWnd.ToolId.ToString();
                        nodeName += " - ";
                        nodeName += oToolNewWnd.ToolSerialNumber;
                        nodeName += " - ";
                        nodeName += oToolNewWnd.ToolDescription;
                        nodeName += "  [";
                        if (row.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta)
                        {
                            nodeName += Settings.Default.DeviceFamilyTypeDelta;
                        }
                        else if (row.DF_DeviceFamilyType == (byte)DeviceFamilyType.Cart2)
                        {
                            nodeName += Settings.Default.DeviceFamilyTypeCart2;
                        }
                        nodeName += "]";
                        TreeNode toolTreeNode = new TreeNode(nodeName, System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool), System.Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Tool));

                        toolTreeNode.Name = oToolNewWnd.ToolSerialNumber;
                        toolTreeNode.Tag = oToolNewWnd.ToolId;
                        // Pasted tools keep the "NEW" tooltip, whereas pasted psets use "COPY".
                        toolTreeNode.ToolTipText = "NEW";
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(toolTreeNode);
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode; // Last inserted Node

                        // Log
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            // Logged only after the row and its links are committed and the node
                            // is selected.
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT pasted!");
                        }
                    }
                    else
                    {
                        // Log
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            // Cancelling leaves the tool and link tables unchanged.
                            Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT pasting cancelled!");
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Log
                if (StartSTanalyserManagement.LogEnabled)
                {
                    // Rows added before a failure remain in their tables, possibly uncommitted.
                    Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - TOOL OBJECT pasting ERROR!");
                }
                // Critical receives only the exception message.
                BaseObjectsUIBLM.Utilities.Critical(exc.Message);
            }
        }
    }
}
