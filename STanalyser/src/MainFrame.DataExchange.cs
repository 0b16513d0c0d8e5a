/*
 * Main-window toolbar and menu handlers for moving data in and out of the program. The select,
 * export and import buttons read the node chosen in the document tree and work out a device family
 * and device id from it. They then open one shared selection dialog, and two boolean flags pick
 * the mode. Other handlers open modal windows for the two cart generations, FTP settings and
 * transfer, measurement and database import/export, and they enable or disable menu items. Almost
 * every action first calls AlertForUnsavedChanges(false) and stops when it returns true. The FTP
 * server executable is started, found and stopped by matching the processes' program paths, with
 * separate process lookups for Windows and Mono.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.IO.Ports;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using CommunicationManagerBLM;
using LogManagementBLM;
using LicenceManagement;
using STanalyser.DeltaCart;
using STanalyser.General;
using STanalyser.RealTime;
using STanalyser.Properties;

namespace STanalyser
{
    internal partial class MainFrame : Form
    {

        /// <summary>
        /// Opens the selection dialog in plain selection mode, with both trailing flags false. Only
        /// a tree node whose Tag unboxes to the int 0 and which has a parent is handled; any other
        /// selection returns without showing anything. The family and id computed here are passed
        /// unchanged into the dialog constructor.
        /// </summary>
        void toolStripButtonSelect_Click(object sender, EventArgs e)
        {
            // Stays -1 unless the parent node is a device whose Tag converts to a positive Int16,
            // so the dialog receives -1 for every non-device selection.
            Int16 iDeviceId = -1;            
            string sCondition = string.Empty;
            string sDeviceFamily = string.Empty;
            ObjectsSelectionWnd oSelectWnd = null;

            // A true result from AlertForUnsavedChanges(false) aborts before the tree is read, so
            // no dialog opens while changes are pending.
            if (AlertForUnsavedChanges(false))
            {
                return;
            }

            //Special procedures for some objects
            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                (int)((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag == 0 &&
                ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null)
            {
                // Default family is the parent node's Name; the branches below overwrite it only
                // when they find something more specific.
                sDeviceFamily = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name;
                // Example: the parent is the device node with Tag 5, so iDeviceId becomes 5, the
                // filter is "DF_DeviceId = 5", and a single Delta row turns the family into the
                // Delta setting string.
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT) &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null &&
                    Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                {
                    iDeviceId = Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag);
                    sCondition = "DF_DeviceId = " + iDeviceId.ToString();
                    // DataTable.Select filter expression; zero or several matching rows skip the
                    // mapping and leave the family as the parent's name.
                    DataRow[] rowsDevice = DataSourceManager.GetCurrentDataSource.DT_Device.Select(sCondition);
                    if (rowsDevice.Length == 1)
                    {
                        // Maps the stored family byte to the settings string for that family; any
                        // byte other than these three leaves the parent's name in place.
                        if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.Delta)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeDelta;
                        }
                        else if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.DeltaWrench)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeDwta;
                        }
                        else if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.QShield)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeQShield;
                        }
                    }
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT) &&
                         ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS")))
                {
                    // A group node counts as the data collectors group only when its text equals
                    // the localized resource, so this depends on the tree text and the resource
                    // string matching exactly.
                    sDeviceFamily = Settings.Default.DeviceFamilyTypeDelta;
                }
                //Show the selection dialog
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                {
                    // The dialog receives the owner form, the document window, the object kind,
                    // the resolved family and device id, and the two mode flags.
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.PSET_OBJECT, sDeviceFamily, iDeviceId, 
                                                         false, false);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.TOOL_OBJECT, sDeviceFamily, iDeviceId, 
                                                         false, false);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.CAMPAIGN_OBJECT, sDeviceFamily, iDeviceId, 
                                                         false, false);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                {
                    // Transducer selection passes an empty family string rather than the resolved
                    // one; this branch exists only in the select handler.
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.TRANSDUCER_NO_ACTA, string.Empty, iDeviceId, 
                                                         false, false);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.DEVICE_GROUP_OBJECT, sDeviceFamily, iDeviceId, 
                                                         false, false);
                }
                // Stays null when the node name matches none of the listed object kinds, and then
                // nothing is shown.
                if (oSelectWnd != null)
                {
                    oSelectWnd.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same node resolution as the select handler, but the dialog is opened with the first flag
        /// true and the second false. Unlike selection, there is no transducer branch, so a
        /// transducer node shows nothing here.
        /// </summary>
        internal void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            Int16 iDeviceId = -1;
            string sCondition = string.Empty;
            string sDeviceFamily = string.Empty;
            ObjectsSelectionWnd oSelectWnd = null;
            
            if (AlertForUnsavedChanges(false))
            {
                return;
            }

            //Special procedures for some objects
            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                (int)((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag == 0 &&
                ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null)
            {
                // Parent name is the fallback family, as in the other two handlers.
                sDeviceFamily = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name;
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT) &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null &&
                    Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                {
                    // Convert.ToInt16 throws OverflowException for a Tag outside the Int16 range;
                    // such an exception is not caught in this handler.
                    iDeviceId = Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag);
                    sCondition = "DF_DeviceId = " + iDeviceId.ToString();
                    DataRow[] rowsDevice = DataSourceManager.GetCurrentDataSource.DT_Device.Select(sCondition);
                    if (rowsDevice.Length == 1)
                    {
                        if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.Delta)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeDelta;
                        }
                        else if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.DeltaWrench)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeDwta;
                        }
                        else if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.QShield)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeQShield;
                        }
                    }
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT) &&
                         ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS")))
                {
                    // Data collectors group resolves to the Delta family, the same as in
                    // selection.
                    sDeviceFamily = Settings.Default.DeviceFamilyTypeDelta;
                }
                //Show the selection dialog
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                {
                    // First flag true is the only difference from the selection handler's call for
                    // this kind.
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.PSET_OBJECT, sDeviceFamily, iDeviceId, true, 
                                                         false);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.TOOL_OBJECT, sDeviceFamily, iDeviceId, true, 
                                                         false);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.CAMPAIGN_OBJECT, sDeviceFamily, iDeviceId, 
                                                         true, false);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.DEVICE_GROUP_OBJECT, sDeviceFamily, iDeviceId,
                                                         true, false);
                }
                // Null when the selected node is not one of the four exportable kinds.
                if (oSelectWnd != null)
                {
                    oSelectWnd.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same resolution again, with the flags reversed to false, true. It adds one branch that
        /// the other two lack: the wrenches group maps to the wrench family.
        /// </summary>
        internal void toolStripButtonImport_Click(object sender, EventArgs e)
        {
            Int16 iDeviceId = -1;
            string sCondition = string.Empty;
            string sDeviceFamily = string.Empty;
            ObjectsSelectionWnd oSelectWnd = null;

            if (AlertForUnsavedChanges(false))
            {
                return;
            }

            //Special procedures for some objects
            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                (int)((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag == 0 &&
                ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null)
            {
                sDeviceFamily = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name;
                // The outer condition already guarantees a non-null Parent, so this test begins
                // directly with the name check.
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT) &&
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null &&
                    Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                {
                    iDeviceId = Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag);
                    sCondition = "DF_DeviceId = " + iDeviceId.ToString();
                    DataRow[] rowsDevice = DataSourceManager.GetCurrentDataSource.DT_Device.Select(sCondition);
                    if (rowsDevice.Length == 1)
                    {
                        if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.Delta)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeDelta;
                        }
                        else if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.DeltaWrench)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeDwta;
                        }
                        else if (Convert.ToByte(rowsDevice[0]["DF_DeviceFamilyType"]) == (byte)DeviceFamilyType.QShield)
                        {
                            sDeviceFamily = Settings.Default.DeviceFamilyTypeQShield;
                        }
                    }
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT) &&
                         ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS")))
                {
                    sDeviceFamily = Settings.Default.DeviceFamilyTypeDelta;
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT) &&
                         ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_WRENCHES")))
                {
                    // Only reached when the node is a device group whose text equals the localized
                    // wrenches label; it sets the wrench family setting string.
                    sDeviceFamily = Settings.Default.DeviceFamilyTypeDwta;
                }
                //Show the selection dialog
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                {
                    // Second flag true selects the import mode of the shared dialog.
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.PSET_OBJECT, sDeviceFamily, iDeviceId, false, 
                                                         true);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.TOOL_OBJECT, sDeviceFamily, iDeviceId, false, 
                                                         true);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.CAMPAIGN_OBJECT, sDeviceFamily, iDeviceId, 
                                                         false, true);
                }
                else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT))
                {
                    oSelectWnd = new ObjectsSelectionWnd(this, _documentWnd, Utilities.DEVICE_GROUP_OBJECT, sDeviceFamily, iDeviceId, 
                                                         false, true);
                }
                // Null for any node kind outside the four listed, so nothing opens.
                if (oSelectWnd != null)
                {
                    oSelectWnd.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds a fresh context menu on every right click so the enabled states reflect the
        /// current list and selection. It runs on mouse down: Mono shows a control's context menu
        /// before it raises MouseClick, so a menu attached then would only open on the next click.
        /// </summary>
        private void listViewLog_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button builds a menu; other buttons leave the previously attached
            // menu untouched.
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu oContextMenu = new ContextMenu();
                
                //Copy all to clipboard
                MenuItem oCopyAll = new MenuItem(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_COPY_ALL"));
                oCopyAll.Click += LogCopyAllToClipboard;
                oContextMenu.MenuItems.Add(oCopyAll);
                
                //Copy lines to clipboard
                MenuItem oCopyLines = new MenuItem(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_COPY_LINES"));
                oCopyLines.Click += LogCopyLinesToClipboard;
                oContextMenu.MenuItems.Add(oCopyLines);

                //Delete lines
                MenuItem oDeleteLines = new MenuItem(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_DELETE_LINES"));
                oDeleteLines.Click += LogDeleteLines;
                oContextMenu.MenuItems.Add(oDeleteLines);

                //Clear list
                MenuItem oClearList = new MenuItem(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_CLEAR_LIST"));
                oClearList.Click += LogClearList;
                oContextMenu.MenuItems.Add(oClearList);

                // Menu items are reached by casting LogViewerContextMenu values to indexes, so
                // those values must equal the order of the Add calls above. Whole-list actions
                // depend only on whether the list has any items.
                if (listViewLog.Items.Count > 0)
                {
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.CopyAll].Enabled = true;
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.ClearList].Enabled = true;
                }
                else
                {
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.CopyAll].Enabled = false;
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.ClearList].Enabled = false;
                }
                // Line-level actions need at least one selected row.
                if (listViewLog.SelectedIndices != null && 
                    listViewLog.SelectedIndices.Count > 0)
                {
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.CopyLines].Enabled = true;
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.DeleteLines].Enabled = true;
                }
                else
                {
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.CopyLines].Enabled = false;
                    oContextMenu.MenuItems[(int)LogViewerContextMenu.DeleteLines].Enabled = false;
                }
                // Each right click replaces the attached menu, and the previous instance with its
                // handlers is dropped.
                listViewLog.ContextMenu = oContextMenu;
            }
        }

        private void enableLogFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckState here is read after the click has toggled it, so a checked item means
            // logging was just turned on.
            if (enableLogFileToolStripMenuItem.CheckState == CheckState.Checked)
            {
                StartSTanalyserManagement.LogEnabled = true;
                // Persists the choice as the integer value of the LogTypes member, written as a
                // string under "ManageLog", alongside the in-memory flag.
                StartSTanalyserManagement.RegistryManagement.SetRegistryValue("ManageLog", ((int)Utilities.LogTypes.Full).ToString());
            }
            else
            {
                StartSTanalyserManagement.LogEnabled = false;
                StartSTanalyserManagement.RegistryManagement.SetRegistryValue("ManageLog", ((int)Utilities.LogTypes.None).ToString());
            }
        }

        private void oDeltaCartMenuExport_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                // First-generation cart window opened modally in export mode with this form and
                // the document window.
                DeltaCartMamagement oDeltaCartManagementWnd = new DeltaCartMamagement(ActionIndex.Export, this, _documentWnd);
                oDeltaCartManagementWnd.ShowDialog();
            }
        }

        private void oDeltaCartMenuImport_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                // Same window in import mode.
                DeltaCartMamagement oDeltaCartManagementWnd = new DeltaCartMamagement(ActionIndex.Import, this, _documentWnd);
                oDeltaCartManagementWnd.ShowDialog();
            }
        }

        private void deltaCart2ToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The right panel of the assembly line split container decides whether the cart 2
            // settings item is usable.
            Control.ControlCollection oControls = ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Panel2.Controls;

            if (oControls.Count == 1)
            {
                // Disabled only when the panel holds exactly one control, that control is the
                // Delta parameter-set detail control, and the document has a Delta parameter-set
                // detail object; every other case enables it.
                if (oControls[0].GetType() == typeof(PsetDetailsCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta != null)
                {
                    toolStripMenuItemDeltaCart2Settings.Enabled = false;
                }
                else
                {
                    toolStripMenuItemDeltaCart2Settings.Enabled = true;
                }
            }
            else
            {
                toolStripMenuItemDeltaCart2Settings.Enabled = true;
            }
        }

        private void toolStripMenuItemDeltaCart2FTPSettings_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                // FTP settings and transfer windows take no arguments and are modal.
                FTPSettings oFTPSettingsWnd = new FTPSettings();
                oFTPSettingsWnd.ShowDialog();
            }
        }

        internal void toolStripMenuItemDeltaCart2FTPTransfer_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                FTPTransfer oFTPTransferWnd = new FTPTransfer();
                oFTPTransferWnd.ShowDialog();
            }

        }

        private void toolStripMenuItemDeltaCart2Settings_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                // Cart 2 settings window is modal and, like the other cart windows, opens only
                // when no unsaved changes block it.
                DeltaCart2Settings oDeltaCartManagementWnd = new DeltaCart2Settings();
                oDeltaCartManagementWnd.ShowDialog();
            }

        }
        
        private void oDeltaCart2MenuExport_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                // Second-generation cart management window in export mode.
                DeltaCart2Mamagement oDeltaCartManagementWnd = new DeltaCart2Mamagement(ActionIndex.Export, this, _documentWnd);
                oDeltaCartManagementWnd.ShowDialog();
            }
        }

        private void oDeltaCart2MenuImport_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                // Import mode of the same window.
                DeltaCart2Mamagement oDeltaCartManagementWnd = new DeltaCart2Mamagement(ActionIndex.Import, this, _documentWnd);
                oDeltaCartManagementWnd.ShowDialog();
            }
        }

        private void oDeltaCartLTABtn_ButtonClick(object sender, EventArgs e)
        {
            // Populated on the first click only; once items exist, later clicks just open the
            // drop-down. A ToolStripItem belongs to one owner, so adding these items here moves
            // them out of the menus that held them.
            if (!oDeltaCartLTABtn.HasDropDownItems)
            {
                // The collection is empty at this point, so clearing changes nothing before the
                // fixed order of items is added.
                oDeltaCartLTABtn.DropDownItems.Clear();
                oDeltaCartLTABtn.DropDownItems.Add(deltaCartToolStripMenuItem);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripSeparatorDeltaCart12);
                oDeltaCartLTABtn.DropDownItems.Add(deltaCart2ToolStripMenuItem);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemDeltaCartExport);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemDeltaCartImport);
                oDeltaCartLTABtn.DropDownItems.Add(oDeltaCartSeparator);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemFTPServerStart);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemStopFTPServer);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemAutoStart);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemDeltaCart2FTPTransfer);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripSeparatorDeltaCart2);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemDeltaCart2Export);
                oDeltaCartLTABtn.DropDownItems.Add(toolStripMenuItemDeltaCart2Import);
                // Called after the items are in place, so the registry-driven state is applied to
                // the items now held by this button.
                GetCurrentUserRegistrySettings();
            }
            // Opens the list whether it was just built or already present.
            oDeltaCartLTABtn.ShowDropDown();
        }

        /// <summary>
        /// Starts the FTP server executable from the application folder unless a process running
        /// that same path already exists. A HandledEventArgs argument marks a call made by code
        /// rather than the user, and it suppresses the confirmation and every result message.
        /// </summary>
        internal void oFTPServerStart_Click(object sender, EventArgs e)
        {
            bool bResult = false;
            string sProcessPath = string.Empty;
            string sAppName = Application.StartupPath;
            string sExeName = "Dorsania_FTPServer.exe";
            string sProcessToRun = "Dorsania_FTPServer";
            DialogResult dlgContinue = DialogResult.None;

            try
            {
                //Only show the message when the operation is initiated by the user.
                if (e is HandledEventArgs)
                {
                    // Programmatic starts skip the privileges confirmation and proceed as if the
                    // user had answered Yes.
                    dlgContinue = DialogResult.Yes;
                }
                else
                {
                    // The user must confirm the privileges warning; any answer other than Yes ends
                    // the handler without doing anything.
                    dlgContinue = Utilities.ConfirmationWithWarning(Utilities.GetLocalizedStringResource("FTP_SERVER_ADMIN_PRIVILEGES"));
                }

                if (dlgContinue == DialogResult.Yes)
                {
                    // Full path used both to match running processes and to start the new one.
                    sAppName = Path.Combine(sAppName, sExeName);
                    // Matches on program path and not just name, so a same-named executable from
                    // another folder does not count as running.
                    foreach (Process prs in GetProgramProcesses(sProcessToRun))
                    {
                        if (GetProgramPath(prs).Equals(sAppName))
                        {
                            bResult = true;
                            break;
                        }
                    }
                    if (bResult)
                    {
                        // A running process has been found.
                        //a)If the operation is initiated by the user, a message is sent informing about it. 
                        //b)Otherwise nothing is shown.
                        if (e.GetType() != typeof(HandledEventArgs))
                        {
                            // Exact type comparison here, while the earlier test used "is"; both
                            // treat a plain HandledEventArgs as a programmatic call.
                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_DELTA_CART_FTP_SERVER_START_WARNING_MESSAGE"),
                                            Application.ProductName + " - " + Application.ProductVersion,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // No running process found, so create a new one.
                        Process prcAppToRun = new Process();
                        // Only the file name is set, so the process starts with default StartInfo
                        // settings.
                        prcAppToRun.StartInfo.FileName = sAppName;
                        // Process.Start returns false when no new process resource was started; a
                        // failure to launch usually arrives as an exception instead, and the catch
                        // below handles it.
                        bResult = prcAppToRun.Start();
                        //a)If the operation is initiated by the user, a message is sent informing about the 
                        //execution result.
                        //b)Otherwise nothing is shown.
                        if (e.GetType() != typeof(HandledEventArgs))
                        {
                            //Error, the app hasn't executed
                            if (!bResult)
                            {
                                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_DELTA_CART_FTP_SERVER_START_ERROR_MESSAGE"),
                                                Application.ProductName + " - " + Application.ProductVersion,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_DELTA_CART_FTP_SERVER_START_MESSAGE"),
                                                Application.ProductName + " - " + Application.ProductVersion,
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is logged as fatal when logging is on and is always shown to the
                // user; the handler then simply returns.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Kills the first running process whose program path is the FTP server in the application
        /// folder, then checks after a delay that it is gone. FormClosingEventArgs marks shutdown,
        /// which skips the delay, the check and the messages. The wait cursor is reset at the end,
        /// including after an exception.
        /// </summary>
        internal void oFTPServerStop_Click(object sender, EventArgs e) 
        {
            // Starts true and becomes false only when the re-scan still finds the process.
            bool bResult = true;
            string sProcessPath = string.Empty;
            string sAppName = Application.StartupPath;
            string sExeName = "Dorsania_FTPServer.exe";
            string sProcessToRun = "Dorsania_FTPServer";

            try
            {
                // Path compared against each candidate process to identify the server.
                sAppName = Path.Combine(sAppName, sExeName);
                //Mouse shape changed
                Cursor = Cursors.WaitCursor;

                // GetProgramProcesses supplies candidates per runtime; the loop stops after the
                // first matching process is killed.
                foreach (Process prs in GetProgramProcesses(sProcessToRun))
                {
                    if (GetProgramPath(prs).Equals(sAppName))
                    {
                        prs.Kill();
                        // Only the Windows shell has a notification area to sweep.
                        if (Type.GetType("Mono.Runtime") == null)
                        {
                        // Hidden so the sweep below is not visible; it is shown again after the
                        // original position is restored.
                        System.Windows.Forms.Cursor.Hide();
                        #region "To refresh the systray icon"
                        //Obtain the systray window
                        IntPtr systrayWnd = FindWindowEx(FindWindow("Shell_TrayWnd", null), IntPtr.Zero, "TrayNotifyWnd", null);
                        ///Obtain the left limit of the systray, where the clock is
                        IntPtr clockWnd = FindWindowEx(systrayWnd, IntPtr.Zero, "TrayClockWClass", null);
                        ///Backup mouse position
                        Point backupPosition = System.Windows.Forms.Cursor.Position;
                        //Systray icon-cells dimensions
                        Point position = new System.Drawing.Point();
                        System.Drawing.Rectangle systrayPosition = new System.Drawing.Rectangle();
                        System.Drawing.Rectangle clockPosition = new System.Drawing.Rectangle();

                        // The tray notification window and its clock child give the horizontal
                        // range to sweep, from the tray's left edge to the clock's left edge.
                        GetWindowRect(systrayWnd, out systrayPosition);
                        GetWindowRect(clockWnd, out clockPosition);

                        //Move the mouse over the all row all the way to the right to finally remove all icon
                        for (int i = systrayPosition.X; i < clockPosition.X; i++)
                        {
                            // Example: tray at X 1200, Y 1040 and clock at X 1400 give 200 cursor
                            // positions at Y 1050, one pixel apart, passing over every icon cell.
                            // Hovering lets the shell drop the icon of the killed process.
                            position.Y = systrayPosition.Y + 10;
                            position.X = i;
                            System.Windows.Forms.Cursor.Position = position;
                        }
                        //Restore mouse position
                        System.Windows.Forms.Cursor.Position = backupPosition;
                        // Balances the Hide call above; the sweep runs only on Windows, since Mono
                        // has no such tray windows.
                        System.Windows.Forms.Cursor.Show();
                        #endregion
                        }
                        // Only one matching process is killed, even if several share the path.
                        break;
                    }
                }

                //a)If the operation is initiated by the user, a message is sent informing about the 
                //execution result.
                if (e.GetType() != typeof(FormClosingEventArgs))
                {
                    //Timeout for process killing
                    System.Threading.Thread.Sleep(3000);

                    //Check that the process has really been closed
                    foreach (Process prs in GetProgramProcesses(sProcessToRun))
                    {
                        // Any process still matching the path means the stop is reported as
                        // failed.
                        if (GetProgramPath(prs).Equals(sAppName))
                        {
                            bResult = false; 
                            break;
                        }
                    }
                    // Cursor is reset before each message box so the dialog does not show the wait
                    // cursor.
                    if (bResult)
                    {
                        //Mouse shape normalized
                        Cursor = Cursors.Default;
                        MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_DELTA_CART_FTP_SERVER_STOP_MESSAGE"),
                                        Application.ProductName + " - " + Application.ProductVersion,
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_DELTA_CART_FTP_SERVER_STOP_ERROR_MESSAGE"),
                                        Application.ProductName + " - " + Application.ProductVersion,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, for example from Kill or from reading a process's main module, are
                // logged when logging is on and are shown in a message box.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //Mouse shape normalized
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The processes that may run a program of the given name. Under Mono a started .exe runs
        /// in a process of the runtime (mono-sgen), so those are the ones looked at there.
        /// </summary>
        private static Process[] GetProgramProcesses(string sProcessToRun)
        {
            // A null Mono.Runtime type means the .NET runtime on Windows, where processes are
            // named after their executable. Under Mono the name of this program's own runtime
            // executable is used instead.
            return Type.GetType("Mono.Runtime") == null ? Process.GetProcessesByName(sProcessToRun)
                : Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName));
        }

        /// <summary>
        /// The full path of the program a process runs: its main module, or under Mono the first
        /// argument of the runtime's command line.
        /// </summary>
        private static string GetProgramPath(Process prs)
        {
            // Under Mono the cmdline file holds NUL-separated arguments, and the extra NUL
            // guarantees at least two parts. Example: "/usr/bin/mono-sgen\0/opt/app/srv.exe\0"
            // splits to the runtime, "/opt/app/srv.exe" and empty strings, so index 1 is the
            // program. A cmdline with no NUL yields "" instead of an index exception.
            return Type.GetType("Mono.Runtime") == null ? prs.MainModule.FileName
                : (File.ReadAllText("/proc/" + prs.Id + "/cmdline") + "\0").Split('\0')[1];
        }

        /// <summary>
        /// Toggles automatic start of the FTP server and stores it in the registry as 1 or 0.
        /// Confirmation is asked only when turning it on; turning it off needs no answer because
        /// dlgContinue starts as Yes.
        /// </summary>
        private void toolStripMenuItemAutoStart_Click(object sender, EventArgs e)
        {
            DialogResult dlgContinue = DialogResult.Yes;
            string strMessage = Utilities.GetLocalizedStringResource("FTP_SERVER_ADMIN_PRIVILEGES");

            if (!_ftpServerAutoStart)
            {
                dlgContinue = Utilities.ConfirmationWithWarning(strMessage);
            }

            if (dlgContinue == DialogResult.Yes)
            {
                // The flag flips only after a Yes, so cancelling the warning leaves both the field
                // and the registry unchanged.
                _ftpServerAutoStart = !(_ftpServerAutoStart);
                if (_ftpServerAutoStart)
                {
                    RegistryInfo.SetFTPServerAutoStart(1);
                }
                else
                {
                    RegistryInfo.SetFTPServerAutoStart(0);
                }
                // Refreshes the menu state from the registry after the write, then reopens the
                // cart drop-down and reselects this item.
                GetCurrentUserRegistrySettings();
                deltaCartToolStripMenuItem.ShowDropDown();
                toolStripMenuItemAutoStart.Select();
            }
        }

        private void toolStripStatusLabelMessage_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the text into the tooltip, so the full message can be read on hover if the
            // label cuts it off.
            toolStripStatusLabelMessage.ToolTipText = toolStripStatusLabelMessage.Text;
        }

        private void curvesMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AlertForUnsavedChanges(false))
            {
                return;
            }
            // Called before the real-time container opens; unlike the other windows here, it is
            // shown as a non-modal MDI child of this form.
            SetShowModalBehaviour();

            RealTimeContainer cRealTimeContainer = new RealTimeContainer();
            cRealTimeContainer.MdiParent = this;
            cRealTimeContainer.Show();
        }

        private void wrtMeasureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AlertForUnsavedChanges(false))
            {
                // Measurement window opened modally when no unsaved changes block it.
                WRT_Measure oMeasure_Container = new WRT_Measure();
                oMeasure_Container.ShowDialog();
            }
        }

        private void databaseExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            // Export window receives only this form, while the import window below also receives
            // the document window.
            DatabaseExport oWnd = new DatabaseExport(this);
            oWnd.ShowDialog();
        }

        private void databaseImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
            {
                return;
            }
            // Modal import window with this form and the document window; like export, it is
            // skipped when AlertForUnsavedChanges(false) returns true.
            DatabaseImport oWnd = new DatabaseImport(this, _documentWnd);
            oWnd.ShowDialog();
        }
    }
}
