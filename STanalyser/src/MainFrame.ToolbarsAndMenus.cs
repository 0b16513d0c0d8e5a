/*
 * Handles the main window's menu and toolbar commands for the document window, which every handler
 * reaches by casting _documentWnd to DocumentLTAWnd. Most handlers that change data, the
 * connection or the selection first call AlertForUnsavedChanges and stop when it returns true. The
 * view items keep four area check states and a combined all-views state in step with the panels
 * and split containers they show or hide. Build-area buttons read the selected tree node's Tag and
 * Name to choose whether to create, copy, paste or delete, and _copiedNode holds the node chosen
 * by Copy. Save and Undo forward to the save or undo handler of whichever details control is
 * shown.
 */
using BaseObjectsUIBLM;
using System;
using System.Data.SqlClient;
using System.Management;
using System.Resources;
using System.Windows.Forms;

namespace STanalyser
{
    internal partial class MainFrame : Form
    {
        #region TOOLBARS & MENUS

        #region LTA toolbar and menu

        /// <summary>
        /// Opens the export parameters dialog modally, passing this window and a newly created
        /// FenrivioDataBaseTools instance; ShowDialog blocks until the dialog closes.
        /// </summary>
        private void parametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When AlertForUnsavedChanges returns true the command stops here; the same guard
            // opens most handlers in this file.
            if (AlertForUnsavedChanges(false))
                return;

            Fenrivio.FenrivioExportParametersWnd oFrm = new Fenrivio.FenrivioExportParametersWnd(this, new CommunicationManagerBLM.Fenrivio.FenrivioDataBaseTools());
            oFrm.ShowDialog();
        }

        /// <summary>
        /// Opens the USB connection for several devices. The document's statistics windows are
        /// closed first, and the button is disabled only when OpenUSB returns true, so a failed
        /// attempt leaves it clickable.
        /// </summary>
        private void oConnectMultipleBtn_ButtonClick(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            Utilities.DestroyForms((DocumentLTAWnd)_documentWnd, typeof(Statistics.StatisticsWnd));

            if (((DocumentLTAWnd)_documentWnd).OpenUSB(true))
                oConnectMultipleLTABtn.Enabled = false;
        }

        /// <summary>
        /// Closes the device connection, drops the node held by Copy and refreshes the toolbar. The
        /// status notification and toolbar update run even when there was no connection, so the
        /// window ends in the disconnected state either way.
        /// </summary>
        internal void oDisconnectLTABtn_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            _copiedNode = null;

            // STAConn can be null when no connection was made, and Disconnect and
            // DestroyDataCollectorCommunication run only while it reports being connected.
            if (StartSTanalyserManagement.STAConn != null)
            {
                if (StartSTanalyserManagement.STAConn.IsConnected())
                {
                    StartSTanalyserManagement.STAConn.Disconnect();

                    ((DocumentLTAWnd)_documentWnd).DestroyDataCollectorCommunication();
                }
            }

            ((DocumentLTAWnd)_documentWnd).OnNotifyConnectionStatus(false);

            UpdateToolbarInterfaceLTA();
        }

        #endregion

        #region LTA toolbar icons

        /// <summary>
        /// Shows or hides the action bar panel from the build area item's current check state.
        /// Assembly line headers are resized afterwards whatever the state, after the panel change.
        /// </summary>
        private void buildAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.buildAreaToolStripMenuItem.CheckState == CheckState.Checked)
            {
                this.panelActionBar.Show();

                // All-views becomes checked only when this area and the tree, details and log
                // items are all checked; any unchecked area clears it in the other branch.
                if (this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Checked && this.logAreaToolStripMenuItem.CheckState == CheckState.Checked)
                    this.allViewsToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else if (this.buildAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.panelActionBar.Hide();
                this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
            }

            ((DocumentLTAWnd)_documentWnd).ResizeAssemblyLineHeaders();
        }

        /// <summary>
        /// Applies the tree and details check states to the document's two areas, with one branch
        /// for each of the four combinations. When both are unchecked, the split containers are
        /// hidden directly rather than through SetTreeViewState or SetDetailsAreaState.
        /// detailsAreaToolStripMenuItem_Click has the same body, so clicking either item reapplies
        /// both areas.
        /// </summary>
        internal void treeViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Example: tree checked and details checked shows both areas, and all-views is checked
            // only if the build and log items are checked too.
            if (this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Checked)
            {
                ((DocumentLTAWnd)_documentWnd).SetTreeViewState(true);
                ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(true);

                if (this.buildAreaToolStripMenuItem.CheckState == CheckState.Checked && this.logAreaToolStripMenuItem.CheckState == CheckState.Checked)
                    this.allViewsToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
                if (this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    ((DocumentLTAWnd)_documentWnd).SetTreeViewState(true);
                    ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(false);
                    // With one area hidden, not every view is shown, so all-views is cleared.
                    this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
                }
                else
                    if (this.treeViewToolStripMenuItem.CheckState == CheckState.Unchecked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Checked)
                    {
                        ((DocumentLTAWnd)_documentWnd).SetTreeViewState(false);
                        ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(true);
                        this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        ((DocumentLTAWnd)_documentWnd).oSplitContainer.Hide();
                        ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Hide();
                        this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
                    }
        }

        /// <summary>
        /// Same four-way logic as treeViewToolStripMenuItem_Click, run when the details item is
        /// clicked. Save and Undo also call it directly after checking the details item in code.
        /// </summary>
        internal void detailsAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Checked)
            {
                ((DocumentLTAWnd)_documentWnd).SetTreeViewState(true);
                ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(true);

                if (this.buildAreaToolStripMenuItem.CheckState == CheckState.Checked && this.logAreaToolStripMenuItem.CheckState == CheckState.Checked)
                    this.allViewsToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
                if (this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    ((DocumentLTAWnd)_documentWnd).SetTreeViewState(true);
                    ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(false);
                    this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
                }
                else
                    if (this.treeViewToolStripMenuItem.CheckState == CheckState.Unchecked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Checked)
                    {
                        ((DocumentLTAWnd)_documentWnd).SetTreeViewState(false);
                        ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(true);
                        this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        ((DocumentLTAWnd)_documentWnd).oSplitContainer.Hide();
                        ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Hide();
                        this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
                    }
        }

        /// <summary>
        /// Shows or hides the log viewer panel from the log item's check state, using the same
        /// all-views rule as the build area: checked only when all four area items are checked.
        /// </summary>
        private void logAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.logAreaToolStripMenuItem.CheckState == CheckState.Checked)
            {
                this.panelLogViewer.Show();

                if (this.buildAreaToolStripMenuItem.CheckState == CheckState.Checked && this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Checked)
                    this.allViewsToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else if (this.logAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.panelLogViewer.Hide();
                this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Checks or unchecks all four area items together and applies the result to the panels and
        /// split containers. Setting CheckState in code does not raise the items' Click events, so
        /// each area is shown or hidden here directly instead of through their handlers.
        /// </summary>
        private void allViewsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An Indeterminate state matches neither branch and leaves items and panels unchanged.
            if (this.allViewsToolStripMenuItem.CheckState == CheckState.Checked)
            {
                this.buildAreaToolStripMenuItem.CheckState = CheckState.Checked;
                this.treeViewToolStripMenuItem.CheckState = CheckState.Checked;
                this.detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                this.logAreaToolStripMenuItem.CheckState = CheckState.Checked;

                this.panelActionBar.Show();
                this.panelLogViewer.Show();

                ((DocumentLTAWnd)_documentWnd).SetTreeViewState(true);
                ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(true);
            }
            else
                if (this.allViewsToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    this.buildAreaToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.treeViewToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.detailsAreaToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.logAreaToolStripMenuItem.CheckState = CheckState.Unchecked;

                    this.panelActionBar.Hide();
                    this.panelLogViewer.Hide();

                    ((DocumentLTAWnd)_documentWnd).oSplitContainer.Hide();
                    ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Hide();
                }
        }

        /// <summary>
        /// Returns to the default layout, with the build area, tree and details shown and the log
        /// hidden. All-views is unchecked because the log is hidden.
        /// </summary>
        private void restoreLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.buildAreaToolStripMenuItem.CheckState = CheckState.Checked;
            this.treeViewToolStripMenuItem.CheckState = CheckState.Checked;
            this.detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
            this.logAreaToolStripMenuItem.CheckState = CheckState.Unchecked;
            this.allViewsToolStripMenuItem.CheckState = CheckState.Unchecked;

            this.panelActionBar.Show();
            this.panelLogViewer.Hide();

            ((DocumentLTAWnd)_documentWnd).SetTreeViewState(true);
            ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(true);
        }

        /// <summary>
        /// Close button on the action bar. It hides the panel and unchecks the build area item so
        /// the menu matches, then resizes the headers as the menu handler does.
        /// </summary>
        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            this.buildAreaToolStripMenuItem.CheckState = CheckState.Unchecked;
            this.panelActionBar.Hide();

            ((DocumentLTAWnd)_documentWnd).ResizeAssemblyLineHeaders();
        }

        #endregion

        #region LTA action bar icons

        /// <summary>
        /// Starts the communication setup through OnSetupComm, passing a fresh sender and empty
        /// event arguments.
        /// </summary>
        private void toolStripButtonScan_Click(object sender, EventArgs e)
        {
            OnSetupComm(new object(), new EventArgs());
        }

        /// <summary>
        /// The null check skips the header resize for any Resize raised while no document window is
        /// set.
        /// </summary>
        private void MainFrame_Resize(object sender, EventArgs e)
        {
            if (_documentWnd != null)
                ((DocumentLTAWnd)_documentWnd).ResizeAssemblyLineHeaders();
        }

        /// <summary>
        /// Saves the edits of whichever details control is shown in the second panel of
        /// splitContainerAsseblyLineDetail by calling that control's own save button handler.
        /// Nothing is saved when no known control is found, when its document object is null or
        /// when its action button state is false.
        /// </summary>
        private void oSaveLTABtn_Click(object sender, EventArgs e)
        {
            // There is one flag per kind of details control, and the loop below sets at most one
            // of them.
            bool bDeltaButtonState = false, bDwtaButtonState = false, bToolButtonState = false, bCampaignButtonState = false, bTransducerButtonState = false, bDeviceParamsState_Delta = false, bDeviceTransducersState_Delta = false, bDeviceParamsState_Dwta = false;
            // Setting CheckState does not raise Click, so the details handler is called by hand to
            // make the details area visible before its panel is searched.
            if (this.detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                detailsAreaToolStripMenuItem_Click(new object(), new EventArgs());
            }

            // The first control whose exact runtime type matches a known details type and whose
            // document object is non-null ends the loop, whether its button state is true or
            // false. Example: a ToolDetailsCtrl whose ToolDetailsObject reports false breaks out
            // with every flag false, so no save runs.
            foreach (Control oControl in ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Panel2.Controls)
            {
                // GetType equality matches only that exact type, not subclasses of it.
                if (oControl.GetType() == typeof(ToolDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).ToolDetailsObject != null)
                {
                    bToolButtonState = ((DocumentLTAWnd)_documentWnd).ToolDetailsObject.GetActionButtonState;
                    break;
                }
                else
                    if (oControl.GetType() == typeof(CampaignDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject != null)
                    {
                        bCampaignButtonState = ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject.GetActionButtonState;
                        break;
                    }
                    else
                        if (oControl.GetType() == typeof(PsetDetailsCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta != null)
                        {
                            bDeltaButtonState = ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta.GetActionButtonState;
                            break;
                        }
                        else
                            if (oControl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta != null)
                            {
                                bDwtaButtonState = ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta.GetActionButtonState;
                                break;
                            }
                            else
                                if (oControl.GetType() == typeof(TransducerDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject != null)
                                {
                                    bTransducerButtonState = ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject.GetActionButtonState;
                                    break;
                                }
                                else
                                    if (oControl.GetType() == typeof(DeviceParamsCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta != null)
                                    {
                                        bDeviceParamsState_Delta = ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta.GetActionButtonState;
                                        break;
                                    }
                                    else
                                        if (oControl.GetType() == typeof(DeviceTransducersCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta != null)
                                        {
                                            bDeviceTransducersState_Delta = ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta.GetActionButtonState;
                                            break;
                                        }
                                        else
                                            if (oControl.GetType() == typeof(DeviceParamsCtrl_Dwta) && ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta != null)
                                            {
                                                bDeviceParamsState_Dwta = ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta.GetActionButtonState;
                                                break;
                                            }
            }

            // The loop sets at most one flag, so at most one save handler runs, and the order of
            // this chain does not change which one.
            if (bDeltaButtonState)
                ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta.buttonPsetSave_Click(new object(), new EventArgs());
            else if (bDwtaButtonState)
                ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta.buttonPsetSave_Click(new object(), new EventArgs());
            else if (bToolButtonState)
                ((DocumentLTAWnd)_documentWnd).ToolDetailsObject.buttonToolSave_Click(new object(), new EventArgs());
            else if (bCampaignButtonState)
                ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject.buttonCampaignSave_Click(new object(), new EventArgs());
            else if (bTransducerButtonState)
                ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject.buttonTransducerSave_Click(new object(), new EventArgs());
            else if (bDeviceParamsState_Delta)
                ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta.buttonSave_Click(new object(), new EventArgs());
            else if (bDeviceTransducersState_Delta)
                ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta.buttonSave_Click(new object(), new EventArgs());
            else if (bDeviceParamsState_Dwta)
                ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta.buttonSave_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Undoes pending edits in the shown details control. It finds the control the same way as
        /// oSaveLTABtn_Click but calls the control's undo handler instead of its save handler.
        /// </summary>
        private void oUndoLTABtn_Click(object sender, EventArgs e)
        {
            bool bDeltaButtonState = false, bDwtaButtonState = false, bToolButtonState = false, bCampaignButtonState = false, bTransducerButtonState = false, bDeviceParamsState_Delta = false, bDeviceTransducersState_Delta = false, bDeviceParamsState_Dwta = false;
            // Makes the details area visible first, as Save does, because setting CheckState alone
            // does not run the click handler.
            if (this.detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                detailsAreaToolStripMenuItem_Click(new object(), new EventArgs());
            }

            // This is the same exact-type search as in Save: the first matching control with a
            // non-null object decides the only flag that can be set.
            foreach (Control oControl in ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Panel2.Controls)
            {
                if (oControl.GetType() == typeof(ToolDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).ToolDetailsObject != null)
                {
                    bToolButtonState = ((DocumentLTAWnd)_documentWnd).ToolDetailsObject.GetActionButtonState;
                    break;
                }
                else
                    if (oControl.GetType() == typeof(CampaignDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject != null)
                    {
                        bCampaignButtonState = ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject.GetActionButtonState;
                        break;
                    }
                    else
                        if (oControl.GetType() == typeof(PsetDetailsCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta != null)
                        {
                            bDeltaButtonState = ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta.GetActionButtonState;
                            break;
                        }
                        else
                            if (oControl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta != null)
                            {
                                bDwtaButtonState = ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta.GetActionButtonState;
                                break;
                            }
                            else
                                if (oControl.GetType() == typeof(TransducerDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject != null)
                                {
                                    bTransducerButtonState = ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject.GetActionButtonState;
                                    break;
                                }
                                else
                                    if (oControl.GetType() == typeof(DeviceParamsCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta != null)
                                    {
                                        bDeviceParamsState_Delta = ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta.GetActionButtonState;
                                        break;
                                    }
                                    else
                                        if (oControl.GetType() == typeof(DeviceTransducersCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta != null)
                                        {
                                            bDeviceTransducersState_Delta = ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta.GetActionButtonState;
                                            break;
                                        }
                                        else
                                            if (oControl.GetType() == typeof(DeviceParamsCtrl_Dwta) && ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta != null)
                                            {
                                                bDeviceParamsState_Dwta = ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta.GetActionButtonState;
                                                break;
                                            }
            }

            // Only the flag set by the loop can be true, so at most one undo handler runs.
            if (bDeltaButtonState)
                ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta.buttonPsetUndo_Click(new object(), new EventArgs());
            else if (bDwtaButtonState)
                ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta.buttonPsetUndo_Click(new object(), new EventArgs());
            else if (bToolButtonState)
                ((DocumentLTAWnd)_documentWnd).ToolDetailsObject.buttonToolUndo_Click(new object(), new EventArgs());
            else if (bCampaignButtonState)
                ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject.buttonCampaignUndo_Click(new object(), new EventArgs());
            else if (bTransducerButtonState)
                ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject.buttonTransducerUndo_Click(new object(), new EventArgs());
            else if (bDeviceParamsState_Delta)
                ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta.buttonUndo_Click(new object(), new EventArgs());
            else if (bDeviceTransducersState_Delta)
                ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta.buttonUndo_Click(new object(), new EventArgs());
            else if (bDeviceParamsState_Dwta)
                ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta.buttonUndo_Click(new object(), new EventArgs());
        }

        #endregion

        #region LTA build area icons
        /// <summary>
        /// Creates a transducer only when the selected node has Tag 0 and is named
        /// TRANSDUCER_NO_ACTA; any other selection does nothing.
        /// </summary>
        internal void toolStripButtonTransducer_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            // Tag 0 marks a group node whose Name gives the kind of item it holds, while item
            // nodes carry a positive Tag, which Copy and Delete check below. Tag is read through
            // Convert.ToInt32.
            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                        NewTransducer();
        }

        /// <summary>
        /// Creates a campaign for the device that owns the selected CAMPAIGN_OBJECT group node. The
        /// parent's Tag is passed as the device number when the parent is a DEVICE_OBJECT node with
        /// a positive Tag; otherwise the parent's name is passed with -1.
        /// </summary>
        internal void toolStripButtonCampaign_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            // Example: a parent named DEVICE_OBJECT with Tag 3 calls NewCampaign with that name
            // and 3, while a parent Tag of 0 or null gives -1.
            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            NewCampaign(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name, Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag));
                        else
                            NewCampaign(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name, -1);
        }

        /// <summary>
        /// Uses the same selection rules as the campaign button for a TOOL_OBJECT group node,
        /// passing the parent device's name and its positive Tag as Int16, or -1.
        /// </summary>
        internal void toolStripButtonTool_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            NewTool(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name, Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag));
                        else
                            NewTool(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name, -1);
        }

        /// <summary>
        /// Uses the same selection rules as the campaign button for a PSET_OBJECT group node,
        /// calling NewPset with the parent's name and its positive Tag as Int16, or -1.
        /// </summary>
        internal void toolStripButtonPset_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent != null && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag != null && Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag) > 0)
                            NewPset(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name, Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Tag));
                        else
                            NewPset(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name, -1);
        }

        /// <summary>
        /// Remembers the selected item node for a later paste. Selecting a group node or a node
        /// without a Tag clears the held node, while having no selection leaves it as it was.
        /// </summary>
        private void toolStripButtonCopy_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                    _copiedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode;
                else
                    _copiedNode = null;
        }

        /// <summary>
        /// Pastes into the selected group node, choosing the paste routine from the group's Name.
        /// Item nodes, nodes without a Tag and groups of any other kind are ignored.
        /// </summary>
        private void toolStripButtonPaste_Click(object sender, EventArgs e)
        {
            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
            {
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) == 0)
                {
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.PSET_OBJECT))
                        PastePset();
                    else
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TOOL_OBJECT))
                            PasteTool();
                        else
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                                PasteCampaign();
                            else
                                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                                    PasteTransducer();
                }
            }
        }

        /// <summary>
        /// Deletes the selected item node, choosing the routine from the Name of its parent group.
        /// A node whose parent is none of the four groups is deleted as a device only when its own
        /// Name is DEVICE_OBJECT.
        /// </summary>
        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false))
                return;

            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode != null)
                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag != null && Convert.ToInt32(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag) > 0)
                {
                    // Item nodes sit under their group node, so the parent's Name gives the kind
                    // of item. The device check comes last and tests the node's own Name.
                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.PSET_OBJECT))
                        DeletePset();
                    else
                        if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.TOOL_OBJECT))
                            DeleteTool();
                        else
                            if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                                DeleteCampaign();
                            else
                                if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                                    DeleteTransducer();
                                else
                                    if (((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name.Equals(Utilities.DEVICE_OBJECT))
                                        DeleteDevice();
                }
        }
        #endregion

        #endregion
    }
}
