/*
 * Drives the main window's menus, toolbar and status bar, and manages transducer objects in the
 * document tree. The window disables its commands for modal use and shows the single document
 * window maximized, with its tree and details panes set from two menu check states. Toolbar items
 * are routed to settings windows by their Tag text. The battery status comes from an online
 * request, and unsaved edits are looked for in the detail control hosted by the document window.
 * Transducers are created, pasted or deleted in both the current data source and the selected tree
 * node. Nearly every method casts the shared _documentWnd field to DocumentLTAWnd, so that field
 * must hold that window type or the cast throws.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using MathNet.Numerics.Statistics;


using LogManagementBLM;

using BaseObjectsUIBLM;

using ResourcesToolsTalkTELLENOR;

using static CommunicationManagerBLM.Common;

using CommonSignatureEventsBLM;
using static CommonSignatureEventsBLM.DocumentDataCollector;

using LicenceManagement;

using SQLiteManager;

using CommunicationManagerBLM.STanalyser.NET;
using static CommunicationManagerBLM.CommonExchangingClasses;

namespace STanalyser
{
    partial class MainFrame
    {
        /// <summary>
        /// Rend le main frame "show modal"
        /// </summary>
        internal void SetShowModalBehaviour()
        {
            // These calls only disable items, and nothing here turns them back on, except
            // registrationToolStripMenuItem. ManageSoftwareRegistration sets that item to true
            // when registration is required, so calling it afterwards undoes this step for that
            // one item.
            treeViewToolStripMenuItem.Enabled = false;
            detailsAreaToolStripMenuItem.Enabled = false;
            allViewsToolStripMenuItem.Enabled = false;
            restoreLayoutToolStripMenuItem.Enabled = false;
            oDisconnectLTABtn.Enabled = false;
            oConnectMultipleLTABtn.Enabled = false;
            oControllerLTABtn.Enabled = false;
            toolStripButtonScan.Enabled = false;
            transferPCToolStripMenuItem.Enabled = false;
            toolStripButtonPCDevice.Enabled = false;
            transferDeviceToolStripMenuItem.Enabled = false;
            toolStripButtonDevicePC.Enabled = false;
            oResultLTABtn.Enabled = false;
            oStatisticsLTABtn.Enabled = false;
            oTracesLTABtn.Enabled = false;
            toolStripButtonTransducer.Enabled = false;
            toolStripButtonPset.Enabled = false;
            toolStripButtonTool.Enabled = false;
            toolStripButtonCampaign.Enabled = false;
            registrationToolStripMenuItem.Enabled = false;
            toolStripButtonCopy.Enabled = false;
            toolStripButtonPaste.Enabled = false;
            toolStripButtonDelete.Enabled = false;
            toolStripButtonSelect.Enabled = false;
            toolStripButtonExport.Enabled = false;
            toolStripButtonImport.Enabled = false;
            toolStripButtonMove.Enabled = false;
            oListDevicesToolStripMenuItem.Enabled = false;
            oDeltaCartLTABtn.Enabled = false;
            curvesMonitorToolStripMenuItem.Enabled = false;
            wrtMeasureToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Affiche la fenêtre DocumentLTAWnd en plein écran
        /// </summary>
        public void ShowLTADocument()
        {
            // The four branches cover the combinations of the tree view and details area menu
            // checks. Only the both-checked branch leaves the panes as they are and resizes the
            // assembly line headers instead. Any other state, such as Indeterminate, falls to the
            // last branch and hides both panes.
            if (this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && detailsAreaToolStripMenuItem.CheckState == CheckState.Checked)
            {
                // Set the Window State.
                ((DocumentLTAWnd)_documentWnd).WindowState = FormWindowState.Maximized;
                ((DocumentLTAWnd)_documentWnd).Show();
                // Assembly Line Header Resizing
                ((DocumentLTAWnd)_documentWnd).ResizeAssemblyLineHeaders();
            }
            else if (this.treeViewToolStripMenuItem.CheckState == CheckState.Checked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                ((DocumentLTAWnd)_documentWnd).WindowState = FormWindowState.Maximized;
                ((DocumentLTAWnd)_documentWnd).Show();
                ((DocumentLTAWnd)_documentWnd).SetTreeViewState(true);
                ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(false);
            }
            else if (this.treeViewToolStripMenuItem.CheckState == CheckState.Unchecked && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Checked)
            {
                ((DocumentLTAWnd)_documentWnd).WindowState = FormWindowState.Maximized;
                ((DocumentLTAWnd)_documentWnd).Show();
                ((DocumentLTAWnd)_documentWnd).SetTreeViewState(false);
                ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(true);
            }
            else
            {
                ((DocumentLTAWnd)_documentWnd).WindowState = FormWindowState.Maximized;
                ((DocumentLTAWnd)_documentWnd).Show();
                ((DocumentLTAWnd)_documentWnd).SetTreeViewState(false);
                ((DocumentLTAWnd)_documentWnd).SetDetailsAreaState(false);
            }
        }

        /// <summary>
        /// Affiche l'objet sélectionné au niveau de la Toolstrip
        /// </summary>
        private void OpenObjectFromToolbar(object sender, EventArgs e)
        {
            // With no Tag, the name stays empty, so the test below fails and the click opens
            // nothing.
            string sObjName = "";

            // Get which menu item is calling the procedure
            ToolStripMenuItem theMenuItem = (ToolStripMenuItem)sender;

            // Retrieve the object name
            if (theMenuItem.Tag != null)
            {
                // The Tag text is the key matched against the Utilities object constants below.
                sObjName = theMenuItem.Tag.ToString();
            }

            // Show LTA wizard
            if ((!sObjName.Equals("")) && (_documentWnd is DocumentLTAWnd))
            {
                // Names that match no constant are ignored. The first four open windows through
                // the document window, while the diagnostic and wireless cases go through this
                // frame's own methods.
                if (sObjName.Equals(Utilities.GENERAL_SETTING_OBJECT))
                {
                    ((DocumentLTAWnd)_documentWnd).OpenGeneralSettingWnd();
                }
                else if (sObjName.Equals(Utilities.RBU_SETTING_OBJECT))
                {
                    ((DocumentLTAWnd)_documentWnd).OpenRBUSettingWnd();
                }
                else if (sObjName.Equals(Utilities.MEMORY_MANAGEMENT_OBJECT))
                {
                    ((DocumentLTAWnd)_documentWnd).OpenMemorySettingWnd();
                }
                else if (sObjName.Equals(Utilities.IP_CONFIG))
                {
                    ((DocumentLTAWnd)_documentWnd).OpenIPConfigurationWnd();
                }
                else if (sObjName.Equals(Utilities.DIAGNOSTIC_OBJECT))
                {
                    this.OpenDiagnosticViewer();
                }
                else if (sObjName.Equals(Utilities.WIFI_CONFIG))
                {
                    // WLAN and OP share one configuration window and differ only in the connection
                    // type passed.
                    this.OpenWiFiConfig(Utilities.WirelessConnectionType.WLAN);
                }
                else if (sObjName.Equals(Utilities.OP_CONFIG))
                {
                    // Same window as the WLAN case, opened for the OP connection type.
                    this.OpenWiFiConfig(Utilities.WirelessConnectionType.OP);
                }
            }
        }

        /// <summary>
        /// Active / désactive l'état de la batterie pour le contrôleur : màj de l'image à afficher
        /// </summary>
        /// <param name="parConnected">Etat connection</param>
        /// <param name="parBattery">Etat batterie</param>
        /// <param name="parDocWnd">Document window</param>
        private void ManageBatteryLevelImage(bool parConnected, bool parBattery, Form parDocWnd)
        {
            // The Tag is cleared first, so a disconnected state or a failed request leaves no
            // stale charge text from an earlier call.
            toolStripStatusLabelBatteryLevel.Tag = null;
            // Only if connected
            if ((parConnected) && (parDocWnd != null))
            {
                // A fresh online request is made on every call, and the icon and text change only
                // when it returns SUCCESS.
                RBUStructure oRBUStruct = null;
                if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SendOnLineRequest(out oRBUStruct) == CallResult.SUCCESS)
                {
                    // The level battery where SW has stopped
                    // 50% is the level at SW started
                    if (oRBUStruct.BatteryCharge > 50)
                    {
                        // The image is swapped only when none is set or its Tag letter differs, so
                        // repeated polls at the same level do not reload it. An image whose Tag is
                        // null is left in place. Charge above 50 gives green, above 30 up to 50
                        // gives yellow, and the rest gives red. For example, 42 gives yellow.
                        if ((toolStripStatusLabelBatteryLevel.Image == null) ||
                            ((toolStripStatusLabelBatteryLevel.Image.Tag != null) &&
                              !toolStripStatusLabelBatteryLevel.Image.Tag.ToString().Equals("G"))
                            )
                        {
                            toolStripStatusLabelBatteryLevel.Image = this.oImageListBattery.Images["Green"];
                            // The letter stored on the image is the state marker that the three
                            // comparisons above read on the next call.
                            toolStripStatusLabelBatteryLevel.Image.Tag = "G";
                        }
                    }
                    else if (oRBUStruct.BatteryCharge > 30)
                    {
                        // Reached for a charge above 30 and not above 50, for example 42.
                        if ((toolStripStatusLabelBatteryLevel.Image == null) ||
                            ((toolStripStatusLabelBatteryLevel.Image.Tag != null) &&
                             !toolStripStatusLabelBatteryLevel.Image.Tag.ToString().Equals("Y"))
                            )
                        {
                            // This image is marked "Y" so that later polls at the same level skip
                            // the swap.
                            toolStripStatusLabelBatteryLevel.Image = this.oImageListBattery.Images["Yellow"];
                            toolStripStatusLabelBatteryLevel.Image.Tag = "Y";
                        }
                    }
                    else
                    {
                        // Red is applied only when the device reports a battery. The low-battery
                        // message is raised just when the icon changes to red, not on every poll
                        // that stays red.
                        if (((toolStripStatusLabelBatteryLevel.Image == null) ||
                            ((toolStripStatusLabelBatteryLevel.Image.Tag != null) &&
                              !toolStripStatusLabelBatteryLevel.Image.Tag.ToString().Equals("R")))
                            && parBattery
                            )
                        {
                            // Tracing before the swap ties the message to the transition into red,
                            // so it appears once per change of level.
                            Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DATA_COLLECTOR_MSG_BATTERY_LEVEL_LOW"));
                            toolStripStatusLabelBatteryLevel.Image = this.oImageListBattery.Images["Red"];
                            toolStripStatusLabelBatteryLevel.Image.Tag = "R";
                        }
                    }

                    // The text is kept in the label's Tag, not its Text. For a charge of 42 it
                    // reads as the localized label followed by ": 42%".
                    toolStripStatusLabelBatteryLevel.Tag =
                        Utilities.GetLocalizedStringResource("LABEL_BATTERY_CHARGE") + ": " + oRBUStruct.BatteryCharge.ToString() + "%";

                    InformationSettingWnd frmInfoSetting;
                    // If an information settings window is already open, its RBU settings are
                    // reloaded after the fresh online read.
                    if ((frmInfoSetting = (InformationSettingWnd)Utilities.IsOpenForm(this, typeof(InformationSettingWnd))) != null)
                    {
                        frmInfoSetting.LoadRBUSetting();
                    }
                }
            }
            // The status label and connection indicator simply follow the connection flag.
            this.toolStripStatusLabel.Visible = parConnected;
            this.oConnectionStatus.Visible = parConnected;
            
            // The battery label is hidden with empty text when disconnected, or when connected
            // without a battery. It is shown only when both flags are true.
            if (!parConnected)
            {
                this.toolStripStatusLabelBatteryLevel.Text = "";
                toolStripStatusLabelBatteryLevel.Visible = parConnected;
            }
            else if (parConnected && !parBattery)
            {
                this.toolStripStatusLabelBatteryLevel.Text = "";
                toolStripStatusLabelBatteryLevel.Visible = parBattery;
            }
            else
            {
                toolStripStatusLabelBatteryLevel.Visible = parConnected;
            }
        }

        /// <summary>
        /// Shows or hides the registration prompt in the status bar and always refreshes the
        /// version text. The status items are looked up by name, and their Tag must hold a format
        /// string, because a null Tag throws here.
        /// </summary>
        internal void ManageSoftwareRegistration(bool registrationRequired, short evaluationDays)
        {
            if (registrationRequired)
            {
                oStatusBar.Items["toolStripSplitButtonRegister"].Visible = true;
                // The Tag format gets the remaining days in its first placeholder. For example, 12
                // days fills {0} with "12", and the text is shown in red.
                oStatusBar.Items["toolStripStatusLabelEnd"].Text = string.Format(oStatusBar.Items["toolStripStatusLabelEnd"].Tag.ToString(), 
                                                                                 evaluationDays.ToString()); 
                oStatusBar.Items["toolStripStatusLabelEnd"].ForeColor = Color.Red;
                registrationToolStripMenuItem.Enabled = true;
            }
            else
            {
                oStatusBar.Items["toolStripSplitButtonRegister"].Visible = false;
                oStatusBar.Items["toolStripStatusLabelEnd"].Text = "";
                oStatusBar.Items["toolStripStatusLabelEnd"].ForeColor = SystemColors.ControlText;
                registrationToolStripMenuItem.Enabled = false; 
            }
            // Runs in both branches, filling the version item's Tag format with
            // Application.ProductVersion.
            oStatusBar.Items["toolStripStatusLabelVersion"].Text = string.Format(oStatusBar.Items["toolStripStatusLabelVersion"].Tag.ToString(),
                                                                                 Application.ProductVersion);
        }

        /// <summary>
        /// Avertissement sur un changement non sauvegardé
        /// </summary>
        internal bool AlertForUnsavedChanges(bool applicationClosing)
        {
            // Only one of these flags can become true, because the scan below stops at the first
            // matching detail control. bReturn stays false unless a warning is produced.
            bool bPset = false, bTool = false, bCampaign = false, bTransducer = false, bDeviceGen = false, bDeviceMeasure = false, bReturn = false;
            string sTrace = string.Empty;
            TreeNode oClickedNode;

            // Check whether unsaved changes
            for (int i = 0; i < ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Panel2.Controls.Count; i++)
            {
                // Controls are matched by exact type through GetType, so a subclass of a detail
                // control is not recognized. Each type also needs its detail object on the
                // document window to be non-null.
                Control tempCtrl = ((DocumentLTAWnd)_documentWnd).splitContainerAsseblyLineDetail.Panel2.Controls[i];
                if (tempCtrl.GetType() == typeof(ToolDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).ToolDetailsObject != null)
                {
                    // Check in TOOL DETAIL OBJECT whether unsaved changes
                    bTool = ((DocumentLTAWnd)_documentWnd).ToolDetailsObject.GetActionButtonState;
                    // The first recognized control ends the scan, so a control later in the panel
                    // is never checked.
                    break;
                }
                else if (tempCtrl.GetType() == typeof(CampaignDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject != null)
                {
                    // Check in CAMPAIGN DETAIL OBJECT whether unsaved changes
                    bCampaign = ((DocumentLTAWnd)_documentWnd).CampaignDetailsObject.GetActionButtonState;
                    // Campaign state comes from the same button-state property used for the other
                    // detail types.
                    break;
                }
                else if (tempCtrl.GetType() == typeof(PsetDetailsCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta != null)
                {
                    // Check Pset (Delta) whether unsaved changes
                    bPset = ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Delta.GetActionButtonState;
                    // Both Pset variants, Delta and Dwta, feed the same Pset flag and so give the
                    // same message.
                    break;
                }
                else if (tempCtrl.GetType() == typeof(PsetDetailsCtrl_Dwta) && ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta != null)
                {
                    // Check Pset (DwtaOrAttributs) whether unsaved changes
                    bPset = ((DocumentLTAWnd)_documentWnd).PsetDetailsObject_Dwta.GetActionButtonState;
                    // The Dwta Pset variant is checked after the Delta one, but only one of them
                    // can match before the break.
                    break;
                }
                else if (tempCtrl.GetType() == typeof(TransducerDetailsCtrl) && ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject != null)
                {
                    // Transducer details set their own flag and get a transducer-specific message.
                    bTransducer = ((DocumentLTAWnd)_documentWnd).TransducerDetailsObject.GetActionButtonState;
                    break;
                }
                else if (tempCtrl.GetType() == typeof(DeviceParamsCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta != null)
                {
                    // Delta device parameters and Delta device transducers both set bDeviceGen.
                    bDeviceGen = ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Delta.GetActionButtonState;
                    break;
                }
                else if (tempCtrl.GetType() == typeof(DeviceTransducersCtrl_Delta) && ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta != null)
                {
                    // Shares bDeviceGen with the Delta device parameters case.
                    bDeviceGen = ((DocumentLTAWnd)_documentWnd).DeviceTransducersObject_Delta.GetActionButtonState;
                    break;
                }
                else if (tempCtrl.GetType() == typeof(DeviceParamsCtrl_Dwta) && ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta != null)
                {
                    // The Dwta device parameters set bDeviceMeasure, which is handled together
                    // with bDeviceGen below.
                    bDeviceMeasure = ((DocumentLTAWnd)_documentWnd).DeviceParamsObject_Dwta.GetActionButtonState;
                    break;
                }
            }

            // Set the Warning Message
            if (bPset)
            {
                // Each object kind has two messages, an _EXIT one for application closing and a
                // plain one otherwise.
                if (applicationClosing)
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_PSET_EXIT");
                }
                else
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_PSET");
                }
            }
            else if (bTool)
            {
                if (applicationClosing)
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_TOOL_EXIT");
                }
                else
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_TOOL");
                }
            }
            else if (bCampaign)
            {
                if (applicationClosing)
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_CAMPAIGN_EXIT");
                }
                else
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_CAMPAIGN");
                }
            }
            else if (bTransducer)
            {
                if (applicationClosing)
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_TRANSDUCER_EXIT");
                }
                else
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_TRANSDUCER");
                }
            }
            else if (bDeviceGen || bDeviceMeasure)
            {
                if (applicationClosing)
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_DEVICE_EXIT");
                }
                else
                {
                    sTrace = Utilities.GetLocalizedStringResource("IDS_MSG_UNSAVED_DEVICE");
                }
            }

            // An empty message means no unsaved change was found, so the method returns false
            // without any dialog.
            if (!string.IsNullOrEmpty(sTrace))
            {
                // Set sTraceCaption with the name of Tool or Pset
                oClickedNode = ((DocumentLTAWnd)_documentWnd).ClickedNode;
                // Device messages use the parent node's text, since the clicked node sits under
                // the device. Other kinds use the clicked node's own text. Both replace the #KEY#
                // placeholder in the localized message.
                if (bDeviceGen || bDeviceMeasure)
                {
                    // cas device (SN général ou mesure_) -> Full name of device
                    sTrace = sTrace.Replace("#KEY#", oClickedNode.Parent.Text);
                }
                else
                {
                    sTrace = sTrace.Replace("#KEY#", oClickedNode.Text);
                }

                // When closing, the user is asked to confirm, and only a No answer returns true.
                // Otherwise the warning is just shown and true is always returned.
                if (applicationClosing)
                {
                    // bReturn = true if "No" (= keep changes)
                    if (Utilities.ConfirmationBox(sTrace) == DialogResult.No)
                    {
                        bReturn = true;
                    }
                }
                else
                {
                    // Warning message
                    Utilities.Trace(sTrace);
                    bReturn = true;
                }

                // Ensure that details are visible
                if (bReturn && this.detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    // When true is returned and the details pane is hidden, the check is set and
                    // the click handler is run, so the pane with the unsaved control becomes
                    // visible.
                    this.detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                    this.detailsAreaToolStripMenuItem_Click(new Object(), new EventArgs());
                }
            }
            return bReturn;
        }
        
        /// <summary>
        /// Crée un nouveau transducteur à partir de l'entrée de menu
        /// </summary>
        private void NewTransducer()
        {
            // Any exception in the dialog, data source or tree steps ends in the catch. There it
            // is logged at info level and shown as a critical message.
            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Creating TRANSDUCER OBJECT ...");
                }

                // Opens the creation dialog with an empty description and type 0. The Paste path
                // reuses this same dialog with prefilled values.
                TransducerNewWnd frmTransducerNew = new TransducerNewWnd(string.Empty, 0);
                if (frmTransducerNew.ShowDialog(this) == DialogResult.OK)
                {
                    // Update DataSource
                    DT_TransducerRow rowTransducer = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();
                    rowTransducer.DF_TransducerId = frmTransducerNew.TransducerId;
                    rowTransducer.DF_Description = frmTransducerNew.TransducerDescription;
                    rowTransducer.DF_SerialNumber = frmTransducerNew.TransducerSerialNumber;
                    rowTransducer.DF_Type = frmTransducerNew.TransducerType;
                    DataSourceManager.GetCurrentDataSource.DT_Transducer.AddDT_TransducerRow(rowTransducer);
                    DataSourceManager.GetCurrentDataSource.DT_Transducer.AcceptChanges();

                    // Create the Transducer node
                    TreeNode newNode = new TreeNode(frmTransducerNew.TransducerId.ToString() + " - " + frmTransducerNew.TransducerSerialNumber + " - " +
                                                    frmTransducerNew.TransducerDescription,
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer),
                                                    Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer));
                    // The node's Name holds the serial number and its Tag holds the id.
                    // PasteTransducer finds rows by the Name, and DeleteTransducer reads the id
                    // from the Tag. For id 3, serial "A1" and description "Main", the node text is
                    // "3 - A1 - Main".
                    newNode.Name = frmTransducerNew.TransducerSerialNumber;
                    newNode.Tag = frmTransducerNew.TransducerId;
                    // "NEW" in the tooltip marks a node created in this session.
                    newNode.ToolTipText = "NEW";

                    // Ensure that the details are visible
                    if (detailsAreaToolStripMenuItem.CheckState == CheckState.Unchecked)
                    {
                        // The details area is shown before the node is added and selected, so the
                        // selection can fill a visible pane.
                        this.detailsAreaToolStripMenuItem.CheckState = CheckState.Checked;
                        this.detailsAreaToolStripMenuItem_Click(new Object(), new EventArgs());
                    }

                    // Add the new node in the Treeview
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(newNode);
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode;

                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT created!");
                    }
                }
                else
                {
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT creation cancelled!");
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT creation ERROR!");
                }
                Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Colle un nouveau transducteur à partir de l'entrée de menu
        /// </summary>
        private void PasteTransducer()
        {
            string sFilter = string.Empty;
            DT_TransducerRow rowTransducer = null;

            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Pasting TRANSDUCER OBJECT ...");
                }

                // Single quotes are doubled for the DataTable.Select expression. A copied serial
                // O'K becomes 'O''K' in the filter.
                sFilter = "DF_SerialNumber = '" + _copiedNode.Name.Replace("'", "''") + "'";
                // The source row is found by the serial number kept in the copied node's Name.
                DataRow[] aRows = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(sFilter);
                // If no row matches the serial, the method ends silently, with no dialog and no
                // log.
                if (aRows.Length != 0)
                {
                    // Get Transducer row
                    rowTransducer = (DT_TransducerRow)aRows[0];

                    // Show new transducer form
                    TransducerNewWnd frmTransducerNew = new TransducerNewWnd(rowTransducer.DF_Description, rowTransducer.DF_Type);
                    // The dialog is prefilled with the copied description and type, and a new id
                    // and serial come from the dialog. Unlike NewTransducer, this path does not
                    // force the details area visible.
                    if (frmTransducerNew.ShowDialog(this) == DialogResult.OK)
                    {
                        // Update DataSource
                        DT_TransducerRow rowNewTransducer = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();
                        // The new row is built the same way as in NewTransducer and accepted at
                        // once, so it is not left pending in the table.
                        rowNewTransducer.DF_TransducerId = frmTransducerNew.TransducerId;
                        rowNewTransducer.DF_Description = frmTransducerNew.TransducerDescription;
                        rowNewTransducer.DF_SerialNumber = frmTransducerNew.TransducerSerialNumber;
                        rowNewTransducer.DF_Type = frmTransducerNew.TransducerType;
                        DataSourceManager.GetCurrentDataSource.DT_Transducer.AddDT_TransducerRow(rowNewTransducer);
                        DataSourceManager.GetCurrentDataSource.DT_Transducer.AcceptChanges();

                        // Create the Transducer node
                        TreeNode newNode = new TreeNode(frmTransducerNew.TransducerId.ToString() + " - " + frmTransducerNew.TransducerSerialNumber +
                                                        " - " + frmTransducerNew.TransducerDescription,
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer),
                                                        Convert.ToInt32(DocumentLTAWnd.ImageIndexTreeView.Transducer));
                        // Name and Tag follow the same layout as in NewTransducer, serial in Name
                        // and id in Tag, so the delete and paste lookups work on pasted nodes too.
                        newNode.Name = frmTransducerNew.TransducerSerialNumber;
                        newNode.Tag = frmTransducerNew.TransducerId;
                        newNode.ToolTipText = "NEW";

                        // Add the new node in the Treeview
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Nodes.Add(newNode);
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.LastNode;

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT pasted!");
                        }
                    }
                    else
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT pasting cancelled!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT pasting ERROR!");
                }
                Utilities.Critical(ex.Message);
            }
        }

        /// <summary>
        /// Efface le transducteur sélectionné dans l'arborescence à partir de l'entrée de menu
        /// </summary>
        private void DeleteTransducer()
        {
            // The id comes from the selected node's Tag through Convert.ToInt16, so the Tag must
            // convert to a short. A failure lands in the catch.
            short shID = 0;
            string sFilter = string.Empty, sSort = string.Empty, sMessage = string.Empty, sSerialNumber = string.Empty;

            try
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting TRANSDUCER OBJECT ...");
                }

                // Get the Transducer id
                shID = Convert.ToInt16(((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Tag);

                // Get the serial number of the Transducer
                sSerialNumber = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Name;

                // Check whether the transducer is already linked to a Pset or not
                sFilter = "DF_TransducerSN = '" + sSerialNumber.Replace("'", "''") + "'";
                // Any Pset referencing this serial blocks deletion. Sorting by number lists them
                // in order, one per line, for example "12 - name".
                sSort = "DF_Number";
                DataRow[] aPsetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(sFilter, sSort);
                // The checks run in a fixed order: Pset links first, then device links, and the
                // confirmation dialog comes only when neither is found.
                if (aPsetRows.Length != 0)
                {
                    // Warning message -> transducer already linked to a Pset
                    sMessage = NotStandardResources.GetNotStandardResource("IDS_TRANSDUCER_ALREADY_LINKED_TO_PSET");
                    foreach (DataRow drPset in aPsetRows)
                    {
                        sMessage += "\r\n" + drPset["DF_Number"].ToString() + " - " + drPset["DF_Name"].ToString();
                    }

                    // Warning message -> transducer already linked to a Pset
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT deletion aborted!");
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + sMessage);
                    }

                    // Simple warning message
                    Utilities.Trace(sMessage);
                }
                else if (this.IsTransducerLinkedToDevice(shID, out sMessage))
                {
                    // Warning message -> transducer already linked to a device
                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT deletion aborted!");
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + sMessage);
                    }

                    // Simple warning message
                    Utilities.Trace(sMessage);
                }
                else
                {
                    // Message confirmation
                    if (Utilities.ConfirmationWithWarning(Utilities.GetLocalizedStringResource("IDS_Q_DELETEITEM")) == DialogResult.Yes)
                    {
                        // Remove the row in the datasource
                        sFilter = "DF_TransducerId = " + shID.ToString();
                        // The data-source row is removed by id. If no row matches, the backend
                        // delete and the node removal below still run.
                        DataRow[] aTransducerRows = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(sFilter);
                        if (aTransducerRows.Length != 0)
                        {
                            // Remove the transducer from the DataSource
                            DataSourceManager.GetCurrentDataSource.DT_Transducer.RemoveDT_TransducerRow((DT_TransducerRow)aTransducerRows[0]);
                            DataSourceManager.GetCurrentDataSource.DT_Transducer.AcceptChanges();
                        }

                        // Delete the transducer
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OFFLINE)
                        {
                            DatabaseManager.Instance.DataSet.DT_Transducer_Delete(shID);
                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT deleted!");
                            }
                        }
                        else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ONLINE)
                        {
                            // A failed online delete is logged and reported as critical. The row
                            // is already gone from the data source by then, and the tree node is
                            // still removed below.
                            if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).DeleteTransducer(shID) == CallResult.SUCCESS)
                            {
                                if (StartSTanalyserManagement.LogEnabled)
                                {
                                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT deleted!");
                                }
                            }
                            else
                            {
                                if (StartSTanalyserManagement.LogEnabled)
                                {
                                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT deletion ERROR!");
                                }
                                Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_TRANSDUCER_SAVE"));
                            }
                        }

                        // Delete the node of the transducer
                        TreeNode parent = ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Parent;
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode.Remove();
                        ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = parent;
                    }
                    else
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT deletion cancelled!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - TRANSDUCER OBJECT deletion ERROR!");
                }
                // Errors from any step, such as a null selected node or a bad Tag conversion, end
                // here after the info-level log entry.
                Utilities.Critical(ex.Message);
            }
        }
    }
}
