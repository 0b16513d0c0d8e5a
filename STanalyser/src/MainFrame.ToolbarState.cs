/*
 * Recomputes the enabled and visible state of the main window's toolbar buttons, menu items and
 * status labels from four inputs: the application mode, the licence type, the connected device
 * type and the node selected in the document tree. UpdateToolbarInterfaceLTA first settles
 * software registration and then branches on offline or online mode. Offline, the licence type
 * decides which groups of tools open up. Online, the device type decides, and the controller split
 * button's drop-down is rebuilt for that device whenever it is empty. In both modes Copy, Delete
 * and Paste follow the selected node's Tag and the node held in _copiedNode, and the online path
 * ends by asking the device whether it has a battery.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;
using BaseObjectsUIBLM;
using STanalyser;

namespace STanalyser
{
    #region MainFrame
    partial class MainFrame : Form
    {
        /// <summary>
        /// Holds no state of its own apart from the drop-down lists it fills. It reads the mode,
        /// licence, device type and tree selection fresh on each call, so it can be run again
        /// whenever any of them changes. Each branch sets its controls outright rather than
        /// toggling them, so the outcome does not depend on how many times it has been called.
        /// </summary>
        internal void UpdateToolbarInterfaceLTA()
        {
            // Registration is handled before any control state and never stops the update. An
            // unregistered copy passes true together with EvaluationDays, and a registered one
            // passes false and 0. After this, the toolbar logic below runs the same way in both
            // cases.
            if (!IsRegistered)
                ManageSoftwareRegistration(true, EvaluationDays);
            else
                ManageSoftwareRegistration(false, 0);

            // These five view and device-list entries are enabled before the mode branch, so they
            // are on in every mode, licence and device case, and neither branch needs to repeat
            // them.
            this.treeViewToolStripMenuItem.Enabled = true;
            this.detailsAreaToolStripMenuItem.Enabled = true;
            this.allViewsToolStripMenuItem.Enabled = true;
            this.restoreLayoutToolStripMenuItem.Enabled = true;
            this.oListDevicesToolStripMenuItem.Enabled = true;
            // Only OfflineMode and OnLineMode are handled. In any other mode the method changes
            // nothing beyond registration and the five view entries above.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OfflineMode)
            {
                // Emptying _curveParamsListWRT here means that each pass through offline mode
                // starts with an empty curve parameter list.
                this._curveParamsListWRT.Clear();

                // The title becomes "Offline" only when a document window exists. The null check
                // guards this assignment alone.
                if (this._documentWnd != null)
                    ((DocumentLTAWnd)this._documentWnd).Text = "Offline";
                // DeviceType is reset to KnownDevices.Undefined, converted to Int16 like every
                // other device comparison in this method. Code that reads DeviceType while offline
                // therefore sees Undefined rather than the last connected device.
                RBUSTanalyzerManagement.DeviceType = Convert.ToInt16(KnownDevices.Undefined);
                // The connection controls swap relative to online mode: Disconnect is off and
                // Connect Multiple is on. The online branch sets the reverse.
                this.oDisconnectLTABtn.Enabled = false;
                this.oConnectMultipleLTABtn.Enabled = true;
                // The controller drop-down is emptied while offline. The online branch rebuilds it
                // only when HasDropDownItems is false, so this clear is what lets the next online
                // update add the entries that fit the device type connected at that time.
                this.oControllerLTABtn.DropDownItems.Clear();
                this.oControllerLTABtn.Enabled = false;
                // Scan is available only offline; the online branch turns it off again.
                this.toolStripButtonScan.Enabled = true;
                // Device-to-PC transfer, through both the menu entry and the toolbar button, is
                // off in every offline case. Only online device branches can enable it.
                this.transferDeviceToolStripMenuItem.Enabled = false;
                this.toolStripButtonDevicePC.Enabled = false;
                this.menuFenrivio.Enabled = false;
                this.databaseToolStripMenuItem.Enabled = true;
                // The status text, connection status and battery level labels are hidden offline.
                // The top of the online branch shows them again, and the battery check at its end
                // may hide the battery label once more.
                this.toolStripStatusLabel.Visible = false;
                this.oConnectionStatus.Visible = false;
                this.toolStripStatusLabelBatteryLevel.Visible = false;

                // LicenceType is compared as an Int16 with each enum member converted by
                // Convert.ToInt16. A licence value that matches none of PSET, CAMPAIGNS or ALL
                // enters no branch, so the tree and result buttons keep whatever state an earlier
                // call left them in.
                if (LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LICENCE_PSET))
                {
                    // Under the PSET licence offline, every tree-editing, result, transfer and
                    // curve tool is disabled. The selected node is never read in this branch.
                    this.toolStripButtonTransducer.Enabled = false;
                    this.toolStripButtonPset.Enabled = false;
                    this.toolStripButtonTool.Enabled = false;
                    this.toolStripButtonCampaign.Enabled = false;
                    this.toolStripButtonCopy.Enabled = false;
                    this.toolStripButtonDelete.Enabled = false;
                    this.toolStripButtonPaste.Enabled = false;
                    this.toolStripButtonSelect.Enabled = false;
                    this.toolStripButtonExport.Enabled = false;
                    this.toolStripButtonImport.Enabled = false;
                    this.toolStripButtonMove.Enabled = false;
                    this.oResultLTABtn.Enabled = false;
                    this.oStatisticsLTABtn.Enabled = false;
                    this.oTracesLTABtn.Enabled = false;
                    this.oDeltaCartLTABtn.Enabled = false;
                    // Under this licence even the PC-to-device transfer is off offline, unlike
                    // under the other two licences.
                    this.transferPCToolStripMenuItem.Enabled = false;
                    this.toolStripButtonPCDevice.Enabled = false;
                    this.curvesMonitorToolStripMenuItem.Enabled = false;
                    this.wrtMeasureToolStripMenuItem.Enabled = false;
                }
                else if (LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LICENCE_CAMPAIGNS))
                {
                    // Under the Campaigns licence, the four type buttons and Select, Export and
                    // Import start disabled. The selection check below then re-enables only the
                    // ones that fit the selected node. Starting from disabled means that a node
                    // matching no case leaves them all off.
                    this.toolStripButtonTransducer.Enabled = false;
                    this.toolStripButtonPset.Enabled = false;
                    this.toolStripButtonTool.Enabled = false;
                    this.toolStripButtonCampaign.Enabled = false;
                    this.toolStripButtonSelect.Enabled = false;
                    this.toolStripButtonExport.Enabled = false;
                    this.toolStripButtonImport.Enabled = false;
                    // Move is on under this licence whatever is selected.
                    this.toolStripButtonMove.Enabled = true;
                    // A node whose Tag converts to 0 is treated as a category node, and its Name
                    // says which kind of object it holds. The chain of Name comparisons below
                    // picks the type button and the subset of Select, Export and Import to enable.
                    // The Tag must be convertible by Convert.ToInt32 for this test to work.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        // A transducer category enables its type button and Select only. Export
                        // and Import stay off.
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                        {
                            this.toolStripButtonTransducer.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = false;
                            this.toolStripButtonImport.Enabled = false;
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                        {
                            this.toolStripButtonPset.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            this.toolStripButtonImport.Enabled = true;
                            // A pset category loses Export and Import again when its parent is
                            // named DEVICE_OBJECT and that parent's Tag converts to more than 0.
                            // For example, a pset category under a device node tagged 3 ends with
                            // only Pset and Select on. The same category under a device node
                            // tagged 0 keeps Export and Import.
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            {
                                this.toolStripButtonExport.Enabled = false;
                                this.toolStripButtonImport.Enabled = false;
                            }
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                        {
                            // Tool categories follow exactly the pset rule, including the check on
                            // the device parent.
                            this.toolStripButtonTool.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            this.toolStripButtonImport.Enabled = true;
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            {
                                this.toolStripButtonExport.Enabled = false;
                                this.toolStripButtonImport.Enabled = false;
                            }
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                        {
                            // Campaign categories behave like transducer categories: the type
                            // button and Select are on, and there is no Export or Import.
                            this.toolStripButtonCampaign.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = false;
                            this.toolStripButtonImport.Enabled = false;
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT))
                        {
                            // A device group category enables Select, Export and Import but no
                            // type button.
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            this.toolStripButtonImport.Enabled = true;
                        }
                    }
                    // Copy, Delete and Paste are decided in three cases. A Tag above 0 marks an
                    // item, and a Tag of 0 marks a category. Anything else, including no
                    // selection, a null Tag or a negative Tag, falls to the last case, which
                    // disables all three.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                    {
                        // For an item, Copy and Delete each follow their own check, IsCopyAllowed
                        // and IsDeleteAllowed, applied to the same selected node, so one can be on
                        // while the other is off.
                        if (this.IsCopyAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonCopy.Enabled = true;
                        else
                            this.toolStripButtonCopy.Enabled = false;

                        if (this.IsDeleteAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonDelete.Enabled = true;
                        else
                            this.toolStripButtonDelete.Enabled = false;

                        // Paste is never offered on an item; only category nodes can enable it.
                        this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        // On a category, Copy and Delete are always off.
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        // Paste is enabled only when a node has been copied, that node still has a
                        // parent, and the parent's Name equals the Name of the selected category.
                        // For example, a node copied from under a category named PSET_OBJECT
                        // enables Paste on any category with that Name, even one under a different
                        // device. A copied node without a parent never enables Paste.
                        if (_copiedNode != null &&
                            _copiedNode.Parent != null &&
                            _copiedNode.Parent.Name.Equals(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name))
                            this.toolStripButtonPaste.Enabled = true;
                        else
                            this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        this.toolStripButtonPaste.Enabled = false;
                    }
                    // Under Campaigns the result, statistics, traces and delta-cart tools stay
                    // off, as do curves monitor and measure.
                    this.oResultLTABtn.Enabled = false;
                    this.oStatisticsLTABtn.Enabled = false;
                    this.oTracesLTABtn.Enabled = false;
                    this.oDeltaCartLTABtn.Enabled = false;
                    // PC-to-device transfer is on under Campaigns whatever is selected.
                    this.transferPCToolStripMenuItem.Enabled = true;
                    this.toolStripButtonPCDevice.Enabled = true;
                    this.curvesMonitorToolStripMenuItem.Enabled = false;
                    this.wrtMeasureToolStripMenuItem.Enabled = false;
                }
                else if (LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LICENCE_ALL))
                {
                    // The All licence is the only offline case that enables menuFenrivio. Apart from
                    // the result tools below, its selection rules are the same as for the
                    // Campaigns licence.
                    this.menuFenrivio.Enabled = true;
                    this.toolStripButtonTransducer.Enabled = false;
                    this.toolStripButtonPset.Enabled = false;
                    this.toolStripButtonTool.Enabled = false;
                    this.toolStripButtonCampaign.Enabled = false;
                    this.toolStripButtonSelect.Enabled = false;
                    this.toolStripButtonExport.Enabled = false;
                    this.toolStripButtonImport.Enabled = false;
                    this.toolStripButtonMove.Enabled = true;
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                        {
                            this.toolStripButtonTransducer.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = false;
                            this.toolStripButtonImport.Enabled = false;
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                        {
                            this.toolStripButtonPset.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            this.toolStripButtonImport.Enabled = true;
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            {
                                this.toolStripButtonExport.Enabled = false;
                                this.toolStripButtonImport.Enabled = false;
                            }
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                        {
                            this.toolStripButtonTool.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            this.toolStripButtonImport.Enabled = true;
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            {
                                this.toolStripButtonExport.Enabled = false;
                                this.toolStripButtonImport.Enabled = false;
                            }
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                        {
                            this.toolStripButtonCampaign.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = false;
                            this.toolStripButtonImport.Enabled = false;
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_GROUP_OBJECT))
                        {
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            this.toolStripButtonImport.Enabled = true;
                        }
                    }
                    // The same three-case Copy, Delete and Paste rule as under Campaigns, so copy
                    // and paste permissions do not depend on which of these two licences is
                    // active.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                    {
                        if (this.IsCopyAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonCopy.Enabled = true;
                        else
                            this.toolStripButtonCopy.Enabled = false;

                        if (this.IsDeleteAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonDelete.Enabled = true;
                        else
                            this.toolStripButtonDelete.Enabled = false;

                        this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        if (_copiedNode != null &&
                            _copiedNode.Parent != null &&
                            _copiedNode.Parent.Name.Equals(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name))
                            this.toolStripButtonPaste.Enabled = true;
                        else
                            this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        this.toolStripButtonPaste.Enabled = false;
                    }
                    // This is where the All licence differs from Campaigns: the result,
                    // statistics, traces and delta-cart tools are all turned on.
                    this.oResultLTABtn.Enabled = true;
                    this.oStatisticsLTABtn.Enabled = true;
                    this.oTracesLTABtn.Enabled = true;
                    this.oDeltaCartLTABtn.Enabled = true;
                    // The delta-cart drop-down is filled only when it is empty, so repeated calls
                    // do not add the two entries and the separator a second time. The three items
                    // are existing form members that are reused, not created here.
                    if (!this.oDeltaCartLTABtn.HasDropDownItems)
                    {
                        this.oDeltaCartLTABtn.DropDownItems.Clear();
                        this.oDeltaCartLTABtn.DropDownItems.Add(this.deltaCartToolStripMenuItem);
                        this.oDeltaCartLTABtn.DropDownItems.Add(this.toolStripSeparatorDeltaCart12);
                        this.oDeltaCartLTABtn.DropDownItems.Add(this.deltaCart2ToolStripMenuItem);
                    }
                    // Both PC-to-device transfer controls are on under the All licence, as under
                    // Campaigns.
                    this.transferPCToolStripMenuItem.Enabled = true;
                    this.toolStripButtonPCDevice.Enabled = true;
                    // Curves monitor is enabled only in this branch, the All licence offline.
                    // Every other offline and online path turns it off.
                    this.curvesMonitorToolStripMenuItem.Enabled = true;
                    // The measure entry needs the All licence and also the document window's
                    // team-user check to return true. It is re-evaluated on each call.
                    this.wrtMeasureToolStripMenuItem.Enabled = ((DocumentLTAWnd)_documentWnd).IsTELLENORTeamUser();
                }
            }
            else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OnLineMode)
            {
                // The online title is built from a localized resource whose key ends with
                // DeviceType. For example, a device type of 7 looks up "IDS_KNOWN_DEVICE_7". As in
                // the offline branch, the title is set only when a document window exists.
                if (this._documentWnd != null)
                    ((DocumentLTAWnd)this._documentWnd).Text = "Online - " + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + RBUSTanalyzerManagement.DeviceType.ToString());
                // The connection controls are the reverse of offline: Disconnect and the
                // controller button are on, and Connect Multiple and Scan are off.
                this.oDisconnectLTABtn.Enabled = true;
                this.oConnectMultipleLTABtn.Enabled = false;
                this.oControllerLTABtn.Enabled = true;
                this.toolStripButtonScan.Enabled = false;
                // PC-to-device transfer, delta cart, menuFenrivio, database, curves monitor,
                // measure and Move are disabled for every online device type. None of the device
                // branches below enable them again.
                this.transferPCToolStripMenuItem.Enabled = false;
                this.toolStripButtonPCDevice.Enabled = false;
                this.oDeltaCartLTABtn.Enabled = false;
                this.menuFenrivio.Enabled = false;
                this.databaseToolStripMenuItem.Enabled = false;
                this.toolStripStatusLabel.Visible = true;
                this.oConnectionStatus.Visible = true;
                this.toolStripStatusLabelBatteryLevel.Visible = true;
                this.curvesMonitorToolStripMenuItem.Enabled = false;
                this.wrtMeasureToolStripMenuItem.Enabled = false;
                this.toolStripButtonMove.Enabled = false;

                // The controller button is found by scanning the toolbar for an item named
                // oControllerLTABtn and casting it to ToolStripSplitButton. If no item has that
                // name, oControllerSubMenu stays null and no entries are added.
                ToolStripSplitButton oControllerSubMenu = null;
                foreach (ToolStripItem oTSItem in this.oToolBarLTA.Items)
                {
                    if (oTSItem.Name.Equals("oControllerLTABtn"))
                    {
                        oControllerSubMenu = (ToolStripSplitButton)oTSItem;
                        // Entries are added only when the drop-down is empty. Repeated online
                        // calls keep the list that was already built, and the list is rebuilt only
                        // after the offline branch has cleared it.
                        if (!oControllerSubMenu.HasDropDownItems)
                        {
                            oControllerSubMenu.DropDownItems.Clear();
                            // Each entry takes the image keyed by the button name with "LTA"
                            // removed, which gives "oControllerBtn", and turns off image scaling.
                            // All entries share OpenObjectFromToolbar as their click handler, so
                            // the Tag set on the newly added last item is the only value set here
                            // that tells the entries apart.
                            oControllerSubMenu.DropDownItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_CONFIGURATION"), this.oImageList.Images[oControllerSubMenu.Name.Replace("LTA", "")], this.OpenObjectFromToolbar);
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].ImageScaling = ToolStripItemImageScaling.None;
                            // Addressing the item as DropDownItems[Count - 1] right after each Add
                            // works because Add appends, so the index always points at the entry
                            // just created.
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].Tag = Utilities.GENERAL_SETTING_OBJECT;
                            oControllerSubMenu.DropDownItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_INFORMATION"), this.oImageList.Images[oControllerSubMenu.Name.Replace("LTA", "")], this.OpenObjectFromToolbar);
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].ImageScaling = ToolStripItemImageScaling.None;
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].Tag = Utilities.RBU_SETTING_OBJECT;
                            oControllerSubMenu.DropDownItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_MEMORY"), this.oImageList.Images[oControllerSubMenu.Name.Replace("LTA", "")], this.OpenObjectFromToolbar);
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].ImageScaling = ToolStripItemImageScaling.None;
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].Tag = Utilities.MEMORY_MANAGEMENT_OBJECT;
                            oControllerSubMenu.DropDownItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_DIAGNOSTIC"), this.oImageList.Images[oControllerSubMenu.Name.Replace("LTA", "")], this.OpenObjectFromToolbar);
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].ImageScaling = ToolStripItemImageScaling.None;
                            oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].Tag = Utilities.DIAGNOSTIC_OBJECT;
                            // Every device gets four common entries: configuration, information,
                            // memory and diagnostics. Generator and analyser devices may add a
                            // fifth.
                            if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_GENERATOR)
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_ANALYSER))
                            {
                                // IP configuration is added for generator and analyser devices
                                // only when a document window and a connection exist and the
                                // connection modality is CM_ETH. Over any other modality these
                                // devices keep four entries.
                                if (_documentWnd != null && StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.ConnectionModality == CommunicationManagerBLM.Common.ConnectionModalities.CM_ETH)
                                {
                                    oControllerSubMenu.DropDownItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_IPCONFIG"), this.oImageList.Images[oControllerSubMenu.Name.Replace("LTA", "")], this.OpenObjectFromToolbar);
                                    oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].ImageScaling = ToolStripItemImageScaling.None;
                                    oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].Tag = Utilities.IP_CONFIG;
                                }
                            }
                            else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU)
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL)
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_COEX)
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_BURST)
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_GPK))
                            {
                                // The BLU family, including COEX, BURST and GPK, adds Wi-Fi
                                // configuration whenever a document window and a connection object
                                // exist, whatever the modality. Any device type outside both lists
                                // keeps the four common entries.
                                if (_documentWnd != null && StartSTanalyserManagement.STAConn != null)
                                {
                                    oControllerSubMenu.DropDownItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_WIFICONFIG"), this.oImageList.Images[oControllerSubMenu.Name.Replace("LTA", "")], this.OpenObjectFromToolbar);
                                    oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].ImageScaling = ToolStripItemImageScaling.None;
                                    oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].Tag = Utilities.WIFI_CONFIG;
                                    // Every BLU family member except KD_BLU_GPK also gets OP
                                    // configuration. That gives six entries for BLU, BL, COEX and
                                    // BURST, and five for GPK.
                                    if (RBUSTanalyzerManagement.DeviceType != Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_GPK))
                                    {
                                        oControllerSubMenu.DropDownItems.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_OPCONFIG"), this.oImageList.Images[oControllerSubMenu.Name.Replace("LTA", "")], this.OpenObjectFromToolbar);
                                        oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].ImageScaling = ToolStripItemImageScaling.None;
                                        oControllerSubMenu.DropDownItems[oControllerSubMenu.DropDownItems.Count - 1].Tag = Utilities.OP_CONFIG;
                                    }
                                }
                            }
                        }
                    }
                }
                // The device rules form an if/else chain checked in order. STA_U and BLU_GPK come
                // first. Next is TCE_TUC, together with generator or analyser under the PSET
                // licence. Then come generator or analyser under any other licence, and finally
                // BLU, BL, BURST and COEX. Because GPK is caught here, the later BLU branch never
                // sees it. A device type matching none of these leaves the tree and result buttons
                // as an earlier call set them.
                if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_STA_U)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_GPK))
                {
                    this.toolStripButtonTransducer.Enabled = false;
                    this.toolStripButtonPset.Enabled = false;
                    this.toolStripButtonTool.Enabled = false;
                    this.toolStripButtonCampaign.Enabled = false;
                    this.toolStripButtonSelect.Enabled = false;
                    this.toolStripButtonExport.Enabled = false;
                    this.toolStripButtonImport.Enabled = false;
                    // For these two devices, only a transducer category can enable a type button.
                    // Pset, tool, campaign and device group categories leave every type button and
                    // Select off.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0 &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                    {
                        this.toolStripButtonTransducer.Enabled = true;
                        this.toolStripButtonSelect.Enabled = true;
                        this.toolStripButtonExport.Enabled = false;
                        this.toolStripButtonImport.Enabled = false;
                    }
                    // The same three-case Copy, Delete and Paste rule as offline, so these
                    // permissions follow the tree selection and not the device.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                    {
                        if (this.IsCopyAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonCopy.Enabled = true;
                        else
                            this.toolStripButtonCopy.Enabled = false;

                        if (this.IsDeleteAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonDelete.Enabled = true;
                        else
                            this.toolStripButtonDelete.Enabled = false;

                        this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        if (_copiedNode != null &&
                            _copiedNode.Parent != null &&
                            _copiedNode.Parent.Name.Equals(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name))
                            this.toolStripButtonPaste.Enabled = true;
                        else
                            this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        this.toolStripButtonPaste.Enabled = false;
                    }

                    // Results are always on here. Statistics are on only for KD_BLU_GPK, so a
                    // KD_STA_U gets results without statistics.
                    this.oResultLTABtn.Enabled = true;
                    if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_GPK))
                        this.oStatisticsLTABtn.Enabled = true;
                    else
                        this.oStatisticsLTABtn.Enabled = false;
                    // Traces are on for every licence except PSET, for both devices in this
                    // branch.
                    if (LicenceType != Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LICENCE_PSET))
                        this.oTracesLTABtn.Enabled = true;
                    else
                        this.oTracesLTABtn.Enabled = false;
                    // The device-to-PC menu entry is off for both devices. The toolbar button uses
                    // the same GPK test as statistics, so only GPK gets that button.
                    this.transferDeviceToolStripMenuItem.Enabled = false;
                    this.toolStripButtonDevicePC.Enabled = RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_GPK);
                }
                else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_TCE_TUC)
                    || (LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LICENCE_PSET) &&
                        (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_GENERATOR) ||
                         RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_ANALYSER))))
                {
                    // This branch starts with every tree button disabled, including Copy, Delete
                    // and Paste.
                    this.toolStripButtonTransducer.Enabled = false;
                    this.toolStripButtonPset.Enabled = false;
                    this.toolStripButtonTool.Enabled = false;
                    this.toolStripButtonCampaign.Enabled = false;
                    this.toolStripButtonCopy.Enabled = false;
                    this.toolStripButtonDelete.Enabled = false;
                    this.toolStripButtonPaste.Enabled = false;
                    this.toolStripButtonSelect.Enabled = false;
                    this.toolStripButtonExport.Enabled = false;
                    this.toolStripButtonImport.Enabled = false;
                    // KD_TCE_TUC never passes this inner device test, so for that device the tree
                    // buttons all stay off whatever is selected. Only a generator or analyser
                    // under the PSET licence reaches the selection checks.
                    if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_GENERATOR) ||
                        RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_ANALYSER))
                    {
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                            ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                            Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                        {
                            // Online categories for generator and analyser devices differ from the
                            // offline rules. Only transducer, pset and tool categories are
                            // handled, with no campaign or device group case.
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                            {
                                this.toolStripButtonTransducer.Enabled = true;
                                this.toolStripButtonSelect.Enabled = true;
                                this.toolStripButtonExport.Enabled = false;
                                this.toolStripButtonImport.Enabled = false;
                            }
                            else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                            {
                                this.toolStripButtonPset.Enabled = true;
                                this.toolStripButtonSelect.Enabled = true;
                                this.toolStripButtonExport.Enabled = true;
                                // Import is always off online for psets and tools. Export is on
                                // unless the parent is a device node tagged above 0, which turns
                                // it off as offline.
                                this.toolStripButtonImport.Enabled = false;
                                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                    && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                    && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                                {
                                    this.toolStripButtonExport.Enabled = false;
                                    this.toolStripButtonImport.Enabled = false;
                                }
                            }
                            else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                            {
                                this.toolStripButtonTool.Enabled = true;
                                this.toolStripButtonSelect.Enabled = true;
                                this.toolStripButtonExport.Enabled = true;
                                this.toolStripButtonImport.Enabled = false;
                                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                    && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                    && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                                {
                                    this.toolStripButtonExport.Enabled = false;
                                    this.toolStripButtonImport.Enabled = false;
                                }
                            }
                        }
                        // The same three-case Copy, Delete and Paste rule as the other branches.
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                            ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                            Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                        {
                            if (this.IsCopyAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                                this.toolStripButtonCopy.Enabled = true;
                            else
                                this.toolStripButtonCopy.Enabled = false;

                            if (this.IsDeleteAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                                this.toolStripButtonDelete.Enabled = true;
                            else
                                this.toolStripButtonDelete.Enabled = false;

                            this.toolStripButtonPaste.Enabled = false;
                        }
                        else
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                            ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                            Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                        {
                            this.toolStripButtonCopy.Enabled = false;
                            this.toolStripButtonDelete.Enabled = false;
                            if (_copiedNode != null &&
                                _copiedNode.Parent != null &&
                                _copiedNode.Parent.Name.Equals(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name))
                                this.toolStripButtonPaste.Enabled = true;
                            else
                                this.toolStripButtonPaste.Enabled = false;
                        }
                        else
                        {
                            this.toolStripButtonCopy.Enabled = false;
                            this.toolStripButtonDelete.Enabled = false;
                            this.toolStripButtonPaste.Enabled = false;
                        }
                    }

                    // Statistics stay off in this branch. Traces follow the licence, so a
                    // generator or analyser, which reaches this branch only under PSET, always
                    // ends with traces off. A TCE_TUC gets traces under any other licence.
                    this.oResultLTABtn.Enabled = true;
                    this.oStatisticsLTABtn.Enabled = false;
                    if (LicenceType != Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LICENCE_PSET))
                        this.oTracesLTABtn.Enabled = true;
                    else
                        this.oTracesLTABtn.Enabled = false;
                    // KD_TCE_TUC gets device-to-PC transfer, but all four device-copy and generic
                    // transfer items are hidden. Later connections to other devices only make the
                    // generic items visible again.
                    if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_TCE_TUC))
                    {
                        this.transferDeviceToolStripMenuItem.Enabled = true;
                        this.transferMenuItemDeviceCopy.Visible = false;
                        this.transferMenuItemGeneric.Visible = false;
                        this.toolStripButtonDevicePC.Enabled = true;
                        this.toolStripMenuItemGenericTransfer.Visible = false;
                        this.toolStripMenuItemDeviceCopy.Visible = false;
                    }
                    else
                    {
                        // A generator or analyser under the PSET licence gets no device-to-PC
                        // transfer.
                        this.transferDeviceToolStripMenuItem.Enabled = false;
                        this.toolStripButtonDevicePC.Enabled = false;
                    }
                }
                else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_GENERATOR)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_ANALYSER))
                {
                    // Generator and analyser under any licence other than PSET use the same
                    // category rules as the PSET case above. The difference is in the result and
                    // transfer tools that are opened at the end.
                    this.toolStripButtonTransducer.Enabled = false;
                    this.toolStripButtonPset.Enabled = false;
                    this.toolStripButtonTool.Enabled = false;
                    this.toolStripButtonCampaign.Enabled = false;
                    this.toolStripButtonSelect.Enabled = false;
                    this.toolStripButtonExport.Enabled = false;
                    this.toolStripButtonImport.Enabled = false;
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                        {
                            this.toolStripButtonTransducer.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = false;
                            this.toolStripButtonImport.Enabled = false;
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                        {
                            this.toolStripButtonPset.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            // As in the PSET case, Import is always off online, and Export is also
                            // cleared under a device node tagged above 0.
                            this.toolStripButtonImport.Enabled = false;
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            {
                                this.toolStripButtonExport.Enabled = false;
                                this.toolStripButtonImport.Enabled = false;
                            }
                        }
                        else if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                        {
                            this.toolStripButtonTool.Enabled = true;
                            this.toolStripButtonSelect.Enabled = true;
                            this.toolStripButtonExport.Enabled = true;
                            this.toolStripButtonImport.Enabled = false;
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT)
                                && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null
                                && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            {
                                this.toolStripButtonExport.Enabled = false;
                                this.toolStripButtonImport.Enabled = false;
                            }
                        }
                    }
                    // The same three-case Copy, Delete and Paste rule again.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                    {
                        if (this.IsCopyAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonCopy.Enabled = true;
                        else
                            this.toolStripButtonCopy.Enabled = false;

                        if (this.IsDeleteAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonDelete.Enabled = true;
                        else
                            this.toolStripButtonDelete.Enabled = false;

                        this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        if (_copiedNode != null &&
                            _copiedNode.Parent != null &&
                            _copiedNode.Parent.Name.Equals(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name))
                            this.toolStripButtonPaste.Enabled = true;
                        else
                            this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        this.toolStripButtonPaste.Enabled = false;
                    }

                    // With a licence other than PSET, these devices get results, statistics,
                    // traces and device-to-PC transfer.
                    this.oResultLTABtn.Enabled = true;
                    this.oStatisticsLTABtn.Enabled = true;
                    this.oTracesLTABtn.Enabled = true;
                    this.transferDeviceToolStripMenuItem.Enabled = true;
                    // The generic transfer items are made visible again, which undoes any hiding
                    // done by an earlier TCE_TUC connection. The device-copy items are not touched
                    // here, so they keep whatever visibility they last had.
                    this.transferMenuItemGeneric.Visible = true; 
                    this.toolStripButtonDevicePC.Enabled = true;
                    this.toolStripMenuItemGenericTransfer.Visible = true;
                }
                else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU)
                         || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL)
                         || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_BURST)
                         || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_COEX))
                {
                    // BLU, BL, BURST and COEX: the type buttons, Select, Export and Import start
                    // off, and the single selection case below re-enables some of them.
                    this.toolStripButtonTransducer.Enabled = false;
                    this.toolStripButtonPset.Enabled = false;
                    this.toolStripButtonTool.Enabled = false;
                    this.toolStripButtonCampaign.Enabled = false;
                    this.toolStripButtonSelect.Enabled = false;
                    this.toolStripButtonExport.Enabled = false;
                    this.toolStripButtonImport.Enabled = false;
                    // Only a pset category enables anything here: Pset, Select and Export, but
                    // never Import. Unlike the generator branch, there is no device-parent check,
                    // so Export stays on under any parent.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0 &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                    {
                        this.toolStripButtonPset.Enabled = true;
                        this.toolStripButtonSelect.Enabled = true;
                        this.toolStripButtonExport.Enabled = true;
                        this.toolStripButtonImport.Enabled = false;
                    }
                    // The same three-case Copy, Delete and Paste rule as the other branches.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                    {
                        if (this.IsCopyAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonCopy.Enabled = true;
                        else
                            this.toolStripButtonCopy.Enabled = false;

                        if (this.IsDeleteAllowed(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode))
                            this.toolStripButtonDelete.Enabled = true;
                        else
                            this.toolStripButtonDelete.Enabled = false;

                        this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null &&
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null &&
                        Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        if (_copiedNode != null &&
                            _copiedNode.Parent != null &&
                            _copiedNode.Parent.Name.Equals(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name))
                            this.toolStripButtonPaste.Enabled = true;
                        else
                            this.toolStripButtonPaste.Enabled = false;
                    }
                    else
                    {
                        this.toolStripButtonCopy.Enabled = false;
                        this.toolStripButtonDelete.Enabled = false;
                        this.toolStripButtonPaste.Enabled = false;
                    }

                    // Results and statistics are on under every licence for this family. Traces
                    // and device-to-PC transfer depend on the licence below.
                    this.oResultLTABtn.Enabled = true;
                    this.oStatisticsLTABtn.Enabled = true;
                    if (LicenceType != Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.LICENCE_PSET))
                    {
                        this.oTracesLTABtn.Enabled = true;
                        this.transferDeviceToolStripMenuItem.Enabled = true;
                        // The device-copy items are visible for every member of this family except
                        // KD_BLU_COEX. The generic items are always visible when the licence
                        // allows transfer.
                        this.transferMenuItemDeviceCopy.Visible = (RBUSTanalyzerManagement.DeviceType != Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_COEX));
                        this.transferMenuItemGeneric.Visible = true;
                        this.toolStripButtonDevicePC.Enabled = true;
                        this.toolStripMenuItemGenericTransfer.Visible = true;
                        this.toolStripMenuItemDeviceCopy.Visible = (RBUSTanalyzerManagement.DeviceType != Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_COEX));
                    }
                    else
                    {
                        // Under the PSET licence, traces and both transfer controls are disabled,
                        // but the visibility of the transfer items is left as it was.
                        this.oTracesLTABtn.Enabled = false;
                        this.transferDeviceToolStripMenuItem.Enabled = false;
                        this.toolStripButtonDevicePC.Enabled = false;
                    }
                }
                // Battery check for TCE_TUC and the BLU family except GPK. The battery label,
                // shown at the top of the online branch, is hidden only when GetBatteryInfo
                // returns E_DELTA_NO_BATTERY. The info array it fills is not read here. Without a
                // connection object, or when IsConnected is false, no query is made and the label
                // stays visible.
                if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_TCE_TUC)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_BURST)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BLU_COEX))
                {
                    if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected() == true)
                    {
                        string[] oBatteryInfo = null;
                        // STAProtocol is cast to STanalyserCommonCalls for this call. Any result
                        // code other than E_DELTA_NO_BATTERY, including a failed call, leaves the
                        // label visible.
                        if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetBatteryInfo(out oBatteryInfo) == CallResult.E_DELTA_NO_BATTERY)
                        {
                            this.toolStripStatusLabelBatteryLevel.Visible = false;
                            // The return ends the method early. It skips nothing at present, since
                            // the battery check is the last step, but any step added after it
                            // would be skipped for devices without a battery.
                            return;
                        }
                    }
                }
                else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_STA_U)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_GENERATOR)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.KD_BL_ANALYSER))
                {
                    // STA_U, generator and analyser devices report their battery through
                    // SendOnLineRequest instead. KD_BLU_GPK appears in neither battery list, so
                    // its label is never queried and stays visible.
                    if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected() == true)
                    {
                        RBUStructure oRBUStruct = new RBUStructure();
                        // Both results hide the label here: a call that does not return E_DELTA_OK
                        // hides it just as a no-battery reading does. This differs from the
                        // GetBatteryInfo path, where a failed call leaves the label shown.
                        if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SendOnLineRequest(out oRBUStruct) == CallResult.E_DELTA_OK)
                        {
                            // The reported BatteryCharge must equal DELTA_NO_BATTERY, converted to
                            // float, exactly for the label to be hidden. Any other charge value
                            // leaves it visible.
                            if (oRBUStruct.BatteryCharge == (float)DELTA_NO_BATTERY)
                            {
                                this.toolStripStatusLabelBatteryLevel.Visible = false;
                                return;
                            }
                        }
                        else
                            this.toolStripStatusLabelBatteryLevel.Visible = false;
                    }
                }
            }
        }
    }
    #endregion
}
