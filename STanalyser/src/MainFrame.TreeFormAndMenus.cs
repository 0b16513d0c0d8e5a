/*
 * Main window logic for the document tree, the menus, the toolbar, the status bar and closing the
 * application. RefreshTree rebuilds the document tree through the document window and keeps each
 * group's expand state and the caller's selection. IsCopyAllowed and IsDeleteAllowed look up the
 * selected node's row in the current data source. The menu and toolbar handlers check
 * AlertForUnsavedChanges first and mostly open modal windows. Shared state sits in _documentWnd
 * (always cast to DocumentLTAWnd), the language fields, StartSTanalyserManagement and registry
 * values such as STALastConnMode, which are written by one handler and read by another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using static CommunicationManagerBLM.CommonExchangingClasses;
using STanalyser.Fenrivio;


namespace STanalyser
{
    internal partial class MainFrame : Form
    {
        /// <summary>
        /// Rebuilds the document tree and keeps what the user saw, in three passes. The first pass
        /// records IsExpanded for the PSET, TOOL, CAMPAIGN and TRANSDUCER group nodes. Then the
        /// tree is rebuilt from the current data source. The last pass finds the new group nodes,
        /// re-expands them and picks the selection. For example, mainObject PSET_OBJECT with
        /// selectedObjectId 3 selects the PSET child whose Tag converts to 3. An id of 0 selects
        /// the PSET group node itself, and if no child matches, the selection is left unchanged.
        /// </summary>
        internal void RefreshTree(string mainObject, short selectedObjectId)
        {
                        
            // These hold the group nodes found after the rebuild; a group missing from the new
            // tree stays null, and the selection step then skips that group.
            TreeNode PsetNode = null, ToolNode = null, CampaignNode = null, TransducerNode = null;
            // The flags default to false, so a group that was absent before the rebuild comes back
            // collapsed.
            bool psetExpand = false, toolExpand = false, campaignExpand = false, transducerExpand = false;

            // Only children of top-level nodes are inspected; group nodes deeper in the tree are
            // not seen. The cast throws InvalidCastException if _documentWnd is not a
            // DocumentLTAWnd.
            foreach (TreeNode NodeLevel0 in ((DocumentLTAWnd)_documentWnd).oDocTree.Nodes)
            {
                foreach (TreeNode docNode in NodeLevel0.Nodes)
                {
                    // string.Equals is an ordinal, case-sensitive comparison, so node names must
                    // match the Utilities constants exactly.
                    if (docNode.Name.Equals(Utilities.PSET_OBJECT))
                    {
                        psetExpand = docNode.IsExpanded;
                    }
                    else if (docNode.Name.Equals(Utilities.TOOL_OBJECT))
                    {
                        toolExpand = docNode.IsExpanded;
                    }
                    else if (docNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                    {
                        campaignExpand = docNode.IsExpanded;
                    }
                    else if (docNode.Name.Equals(Utilities.TRANSDUCER_OBJECT))
                    {
                        transducerExpand = docNode.IsExpanded;
                    }
                }
            }
            // The rebuild runs only in LTA and File modes; in any other mode the tree is untouched
            // and the second pass just re-finds the same nodes.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.LTA)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_UpdateDocTree(Utilities.USB_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);
            }
            else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_UpdateDocTree(Utilities.FILE_OBJECT, "", DataSourceManager.GetCurrentDataSource, true);
            }
            
            // This second pass walks the rebuilt tree, so the node references captured here belong
            // to the new nodes.
            foreach (TreeNode NodeLevel0 in ((DocumentLTAWnd)_documentWnd).oDocTree.Nodes)
            {
                foreach (TreeNode docNode in NodeLevel0.Nodes)
                {
                    if (docNode.Name.Equals(Utilities.PSET_OBJECT))
                    {
                        PsetNode = docNode;
                        // ExpandAll opens the whole subtree, so a group that was expanded with
                        // some children collapsed comes back fully expanded.
                        if (psetExpand) PsetNode.ExpandAll();
                    }
                    else if (docNode.Name.Equals(Utilities.TOOL_OBJECT))
                    {
                        ToolNode = docNode;
                        if (toolExpand) ToolNode.ExpandAll();
                    }
                    else if (docNode.Name.Equals(Utilities.CAMPAIGN_OBJECT))
                    {
                        CampaignNode = docNode;
                        if (campaignExpand) CampaignNode.ExpandAll();
                    }
                    else if (docNode.Name.Equals(Utilities.TRANSDUCER_OBJECT))
                    {
                        TransducerNode = docNode;
                        if (transducerExpand) TransducerNode.ExpandAll();
                    }
                }
            }
            // mainObject must not be null because Equals is called on it. A name matching no
            // group, or a group with no node, leaves the selection as the rebuild set it.
            if (mainObject.Equals(Utilities.PSET_OBJECT) && PsetNode != null)
            {
                // Ids of zero or below mean "select the group itself" rather than one of its
                // items.
                if (selectedObjectId > 0)
                {
                    foreach (TreeNode psetNode in PsetNode.Nodes)
                    {
                        // Nodes with a null Tag are skipped. Convert.ToInt16 throws if a Tag
                        // cannot be parsed or falls outside the short range.
                        if (psetNode.Tag != null && System.Convert.ToInt16(psetNode.Tag) == selectedObjectId)
                        {
                            ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = psetNode;
                            // The first child with a matching id wins; later duplicates are never
                            // selected.
                            break;
                        }
                    }
                }
                else
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = PsetNode;
            }
            else if (mainObject.Equals(Utilities.TOOL_OBJECT) && ToolNode != null)
            {
                // The tool group follows the same rule: a positive id selects the matching child,
                // otherwise the group node.
                if (selectedObjectId > 0)
                {
                    foreach (TreeNode toolNode in ToolNode.Nodes)
                    {
                        if (toolNode.Tag != null && System.Convert.ToInt16(toolNode.Tag) == selectedObjectId)
                        {
                            ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = toolNode;
                            break;
                        }
                    }
                }
                else
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = ToolNode;
            }
            else if (mainObject.Equals(Utilities.CAMPAIGN_OBJECT) && CampaignNode != null)
            {
                // The campaign group uses the same id-or-group rule as PSETs and tools.
                if (selectedObjectId > 0)
                {
                    foreach (TreeNode campaignNode in CampaignNode.Nodes)
                    {
                        if (campaignNode.Tag != null && System.Convert.ToInt16(campaignNode.Tag) == selectedObjectId)
                        {
                            ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = campaignNode;
                            break;
                        }
                    }
                }
                else
                    ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = CampaignNode;
            }
            else if (mainObject.Equals(Utilities.TRANSDUCER_OBJECT) && TransducerNode != null)
            {
                ((DocumentLTAWnd)_documentWnd).oDocTree.SelectedNode = TransducerNode;
            }
        }

        /// <summary>
        /// Returns false in two cases. The first is a PSET child whose DT_Pset row has statistic
        /// type Custom or Manual. The second is a tool child whose DT_Tool row has any statistic
        /// type other than Unknown. Root and group nodes, and children of other groups, are always
        /// allowed. If the lookup finds zero rows or more than one, copying is also allowed.
        /// </summary>
        internal bool IsCopyAllowed(TreeNode selectedNode)
        {
            // Copying is allowed by default; only a matched row can turn it off.
            bool allowedCopy = true;
            string strFilter = string.Empty;
            if (selectedNode.Parent != null && selectedNode.Parent.Name.Equals(Utilities.PSET_OBJECT))
            {
                // The filter is built by concatenation, so the Tag's text becomes the right-hand
                // side of the DataTable expression; a Tag of 5 gives "DF_Number = 5". Tag must not
                // be null here.
                strFilter = string.Format(CultureInfo.InvariantCulture, "DF_Number = " + selectedNode.Tag.ToString());
                DataRow[] drRow = ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Pset).Select(strFilter);
                // DF_StatisticType is converted to a byte and compared with the enum values. With
                // Tag 5 and a row whose type is ManualStatistic, copy is refused.
                if (drRow.Length == 1 && (Convert.ToByte(drRow[0]["DF_StatisticType"]) == (byte)BaseObjectsUIBLM.Utilities.PsetStatisticTypeId.CustomStatistic
                    || (Convert.ToByte(drRow[0]["DF_StatisticType"])) == (byte)BaseObjectsUIBLM.Utilities.PsetStatisticTypeId.ManualStatistic))
                {
                    allowedCopy = false;
                }
            }
            else if (selectedNode.Parent != null && selectedNode.Parent.Name.Equals(Utilities.TOOL_OBJECT))
            {
                // Tool rows are keyed by DF_ToolId instead of DF_Number.
                strFilter = string.Format(CultureInfo.InvariantCulture, "DF_ToolId = " + selectedNode.Tag.ToString());
                DataRow[] drRow = ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Tool).Select(strFilter);
                // For tools the rule is inverted compared with PSETs: any known statistic type
                // blocks the copy, and only Unknown allows it.
                if (drRow.Length == 1 && (Convert.ToByte(drRow[0]["DF_StatisticType"])) != (byte)BaseObjectsUIBLM.Utilities.ToolStatisticTypeId.UnknownStatisticType)
                {
                    allowedCopy = false;
                }
            }
            return allowedCopy;
        }

        /// <summary>
        /// Applies the same PSET rule as IsCopyAllowed: PSETs with Custom or Manual statistics
        /// cannot be deleted. It has no tool check, so tools and every other node return true.
        /// </summary>
        internal bool IsDeleteAllowed(TreeNode selectedNode)
        {
            bool allowedDelete = true;
            string strFilter = string.Empty;
            if (selectedNode.Parent != null && selectedNode.Parent.Name.Equals(Utilities.PSET_OBJECT))
            {
                // The filter is built the same way as in IsCopyAllowed, from the node's Tag text.
                strFilter = string.Format(CultureInfo.InvariantCulture, "DF_Number = " + selectedNode.Tag.ToString());
                DataRow[] drRow = ((DataTable)DataSourceManager.GetCurrentDataSource.DT_Pset).Select(strFilter);
                if (drRow.Length == 1
                    && ((Convert.ToByte(drRow[0]["DF_StatisticType"]) == (byte)BaseObjectsUIBLM.Utilities.PsetStatisticTypeId.CustomStatistic)
                    || (Convert.ToByte(drRow[0]["DF_StatisticType"]) == (byte)BaseObjectsUIBLM.Utilities.PsetStatisticTypeId.ManualStatistic)))
                {
                    allowedDelete = false;
                }
            }
            return allowedDelete;
        }
        /// <summary>
        /// Opens HKLM\SOFTWARE for writing and creates, or opens if present, the FTPServer\Setup
        /// key chain. CommMethod is seeded with 1 only when it is missing or negative. Any
        /// exception is swallowed, for example when write access to HKLM is denied, and the method
        /// then returns without changes.
        /// </summary>
        internal void FTPServerSettings()
        {
            Microsoft.Win32.RegistryKey keyServerSetup = null;
            try
            {
                // Store key and its subtree in the registry.
                Microsoft.Win32.RegistryKey keySoftware = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE", true);
                Microsoft.Win32.RegistryKey keyDorsania = keySoftware.CreateSubKey("Dorsania");
                Microsoft.Win32.RegistryKey keyServer = keyDorsania.CreateSubKey("FTPServer");
                keyServerSetup = keyServer.CreateSubKey("Setup");

                // Optionally, set values.
                if ((int)keyServerSetup.GetValue("CommMethod", -1) < 0)
                {
                    keyServerSetup.SetValue("CommMethod", 1);
                }
                // The keys are closed in the reverse of the order they were opened.
                keyServerSetup.Close();
                keyServer.Close();
                keyDorsania.Close();
                keySoftware.Close();
            }
            catch { }
        }

        /// <summary>
        /// Reads the FTP auto-start flag through RegistryInfo into _ftpServerAutoStart. It then
        /// sets the auto-start menu item's image and localized text to match the on or off state.
        /// </summary>
        private void GetCurrentUserRegistrySettings()
        {
            _ftpServerAutoStart = Convert.ToBoolean(RegistryInfo.GetFTPServerAutoStart());
            if (_ftpServerAutoStart)
            {
                toolStripMenuItemAutoStart.Image = STanalyser.Properties.Resources.AutoStart_32;
                toolStripMenuItemAutoStart.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("FTP_SERVER_AUTO_START_ON");
            }
            else
            {
                toolStripMenuItemAutoStart.Image = STanalyser.Properties.Resources.AutoStart_Off_32;
                toolStripMenuItemAutoStart.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("FTP_SERVER_AUTO_START_OFF");
            }
        }
        /// <summary>
        /// Refresh repaints the status bar at once, so the message appears even if the UI thread
        /// stays busy right after this call.
        /// </summary>
        internal void SetStatusBarMessage(string message, Color backColor, Color foreColor)
        {
            this.toolStripStatusLabelMessage.BackColor = backColor;
            this.toolStripStatusLabelMessage.ForeColor = foreColor;
            this.toolStripStatusLabelMessage.Text = message;
            oStatusBar.Refresh();
        }
        /// <summary>
        /// The initializer is overwritten in the constructor with another empty dictionary, so the
        /// map always starts empty.
        /// </summary>
        private Dictionary<int, CurveParametersStructure> _curveParamsListWRT = new Dictionary<int, CurveParametersStructure>();

        /// <summary>
        /// InitializeComponent must run first, because the later steps touch menu controls it
        /// creates. The constructor then resets licence, language and FTP state and marks the
        /// default language in the menu. Last, it creates and shows the document window.
        /// </summary>
        public MainFrame()
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + "Initializing main frame...");
            } 

            InitializeComponent();
            _isRegistered = false;
            _evaluationDays = 0;
            // The licence type is kept as a short, converted from the NotDefined enum value.
            _licenceType = Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.NotDefined);
            _copiedNode = null;
            _newLanguage = string.Empty;
            _currentLanguage = string.Empty;
            _fenrivioAdminLogin = false;
            _ftpServerAutoStart = false;
            _curveParamsListWRT = new Dictionary<int, CurveParametersStructure>();

            Utilities oUtility = new Utilities();
            // The language menu is marked again in MainFrame_Load after LoadAvailableLanguages
            // fills it.
            oUtility.SelectDefaultLanguageIntoMenu(this);

            // On create new document:
            CreateNewProjectLTAWnd();
            // _documentWnd must have been assigned by the preceding call, or Show throws
            // NullReferenceException.
            _documentWnd.Show();

            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " Initialized main frame");
            } 
        } 

        /// <summary>
        /// Sets New, Open and Save from two values: the source type of the selected tree node and
        /// DataSourceManager.LastSourceType. Open is enabled in every handled case. Save needs the
        /// current and last types to be the same, either File or USB. New is enabled only when the
        /// current type is File. For example, current USB with last File gives New off, Open on and
        /// Save off.
        /// </summary>
        private void fileMenu_DropDownOpening(object sender, EventArgs e)
        {
            // Without an LTA document window the type stays NotDefined, which falls into the first
            // branch.
            DataSourceManager.SourceTypes currentDocSourceType = DataSourceManager.SourceTypes.NotDefined;
            if (_documentWnd != null && _documentWnd is DocumentLTAWnd)
            {
                currentDocSourceType = ((DocumentLTAWnd)_documentWnd).GetTypeCurrentNodeTreeView();
            }            

            // If either type is unknown, Save is always disabled; New still follows whether the
            // current node is a file source.
            if (currentDocSourceType == DataSourceManager.SourceTypes.NotDefined || DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.NotDefined)
            {
                if (currentDocSourceType == DataSourceManager.SourceTypes.File)
                {
                    newToolStripMenuItem.Enabled = true;
                }
                else
                {
                    newToolStripMenuItem.Enabled = false;
                }
                openToolStripMenuItem.Enabled = true;
                saveToolStripMenuItem.Enabled = false;
                return;
            }
            else
            {
                // With a file source, New and Open stay available; Save needs the last loaded
                // source to also be File.
                if (currentDocSourceType == DataSourceManager.SourceTypes.File)
                {
                    if (DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.File)
                    {
                        newToolStripMenuItem.Enabled = true;
                        openToolStripMenuItem.Enabled = true;
                        saveToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        newToolStripMenuItem.Enabled = true;
                        openToolStripMenuItem.Enabled = true;
                        saveToolStripMenuItem.Enabled = false;
                    }
                    return;
                }
                else if (currentDocSourceType == DataSourceManager.SourceTypes.USB)
                {
                    if (DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.USB)
                    {
                        newToolStripMenuItem.Enabled = false;
                        openToolStripMenuItem.Enabled = true;
                        saveToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        newToolStripMenuItem.Enabled = false;
                        openToolStripMenuItem.Enabled = true;
                        saveToolStripMenuItem.Enabled = false;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// The dialog is owned by this form and receives the document window, so it is modal over
        /// the main frame.
        /// </summary>
        private void OnSetupComm(object sender, EventArgs e)
        {
            CommPortsWnd oCommPortsWnd = new CommPortsWnd(_documentWnd);
            oCommPortsWnd.ShowDialog(this);
        }

        /// <summary>
        /// The result of CloseForms is ignored here; any form that refuses to close simply stays
        /// open.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Utilities.CloseForms(this);
        }

        /// <summary>
        /// Handles CheckedChanged for the language items, which keep their language code in Tag. It
        /// acts only while the language menu is enabled. The new language is only stored in
        /// _newLanguage and shown as a message; MainFrame_FormClosing applies it later.
        /// </summary>
        internal void ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {             
            if (changeLanguageToolStripMenuItem.Enabled)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changing application language...");
                }

                ToolStripMenuItem mnuItem = (ToolStripMenuItem)sender;
                // Setting Checked inside this handler raises the event again for each item.
                // Because _currentLanguage is updated first, the re-entered calls for other items
                // do nothing.
                if (mnuItem.Checked && !mnuItem.Tag.ToString().Trim().Equals(_currentLanguage))
                {
                    _currentLanguage = _newLanguage = mnuItem.Tag.ToString().Trim();
                    // Every drop-down item must be a ToolStripMenuItem; a separator in this list
                    // would throw InvalidCastException in the foreach.
                    foreach (ToolStripMenuItem item in changeLanguageToolStripMenuItem.DropDown.Items)
                    {
                        // Clearing the clicked item too makes the re-entered handler see the
                        // current language unchecked, so it re-checks the item before the line
                        // below does the same.
                        item.Checked = false;
                    }                    

                    mnuItem.Checked = true;
                    MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_CHANGE_LANGUAGE"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (!mnuItem.Checked && mnuItem.Tag.ToString().Equals(_currentLanguage))
                {
                    mnuItem.Checked = true;
                }

                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Changed application language (" + mnuItem.Tag.ToString() + ")");
                }                
            }
        }

        /// <summary>
        /// The order matters. The unsaved-changes prompt can cancel the close first, and the
        /// language change is applied next. After that, child forms are closed, the device is
        /// disconnected, the database is closed and the FTP server is stopped. The language change
        /// is written even if CloseForms later cancels the close.
        /// </summary>
        private void MainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A true result means the user chose to keep the unsaved work, so closing stops here.
            if (AlertForUnsavedChanges(true))
            {
                e.Cancel = true;
                return;
            }

            e.Cancel = false;

            // If culture has changed update the database
            if (!string.IsNullOrEmpty(_newLanguage))
            {
                Utilities oUtility = new Utilities();
                oUtility.ChangeApplicationLanguage(this, _newLanguage);
            }            

            // On Task Manager or Windows shutdown, child forms, the device connection, the
            // database and the FTP server are left as they are and the close goes ahead.
            if (e.CloseReason!=CloseReason.TaskManagerClosing && e.CloseReason!=CloseReason.WindowsShutDown)
            {
                if (Utilities.CloseForms(this))
                {
                    // The device link is only torn down when a connection object exists and
                    // reports itself connected; data collector communication is destroyed right
                    // after it.
                    if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected())
                    {
                        StartSTanalyserManagement.STAConn.Disconnect();
                        ((DocumentLTAWnd)_documentWnd).DestroyDataCollectorCommunication();
                    }

                     // The SQLite connection is closed before the FTP server stop handler runs.
                     SQLiteManager.DatabaseManager.Instance.CloseConnection();
                    // e is passed on as the event args, so the log below reports whatever e.Cancel
                    // holds after this call.
                    oFTPServerStop_Click(sender, e);

                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        if (e.Cancel)
                        {
                            LogManagementBLM.Log.WarningMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Cancelled close main frame operation!");
                        }
                        else
                        {
                            LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Application closed");
                        }
                    }
                }
                else
                {
                    // A child form refused to close, so the main frame stays open too.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The CloseForms result is only logged, and Application.Exit is called either way.
        /// Application.Exit raises FormClosing on open forms, so MainFrame_FormClosing still runs
        /// and can keep the application open.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            System.ComponentModel.CancelEventArgs f = new System.ComponentModel.CancelEventArgs(false);
            f.Cancel = !Utilities.CloseForms(this);
            if (StartSTanalyserManagement.LogEnabled)
            {
                if (f.Cancel)
                {
                    LogManagementBLM.Log.WarningMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Cancelled exit from application operation!");
                }
            }
            Application.Exit();
        }

        private void MainFrame_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Main frame loading...");
            }            

            Utilities oUtility = new Utilities();
            // Languages must be loaded into the menu before the default one can be marked.
            oUtility.LoadAvailableLanguages(this);
            oUtility.SelectDefaultLanguageIntoMenu(this);            
            Text = StartSTanalyserManagement.GetAppNameAndVersion();

            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Main frame loaded");
            }                        
        }         

        /// <summary>
        /// Dispatches on the clicked item's Name. Each known button first runs the unsaved-changes
        /// prompt and stops if the user keeps editing. Names not listed are ignored. return and
        /// break have the same effect here because nothing follows the switch.
        /// </summary>
        private void oToolBarLTA_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                LogManagementBLM.Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Toolbar item clicked: " + e.ClickedItem.Name);
            }            

            switch (e.ClickedItem.Name)
            {
                case "oResultLTABtn":
                    if (AlertForUnsavedChanges(false)) return;
                    ResultViewerManagement(false);
                    return;

                case "oStatisticsLTABtn":
                    if (AlertForUnsavedChanges(false)) return;
                    OpenStatisticsWnd();
                    break;

                case "oTracesLTABtn":
                    if (AlertForUnsavedChanges(false)) return;
                    OpenCurvesWnd();
                    break;
                case "oHelpLTABtn":
                    if (AlertForUnsavedChanges(false)) return;
                    UserGuideWnd myUserGuideWnd = new UserGuideWnd();
                    myUserGuideWnd.ShowDialog();
                    break;

            }
        }

        /// <summary>
        /// The battery label's Tag holds the detail text shown in the message area while the mouse
        /// is over it.
        /// </summary>
        private void toolStripStatusLabelBatteryLevel_MouseHover(object sender, EventArgs e)
        {
            if (this.toolStripStatusLabelBatteryLevel.Tag != null)
            {
                this.toolStripStatusLabelMessage.Text = this.toolStripStatusLabelBatteryLevel.Tag.ToString();
            }
        }

        private void toolStripStatusLabelBatteryLevel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving clears the whole message label, including any text set by
            // SetStatusBarMessage.
            this.toolStripStatusLabelMessage.Text = "";
        }        

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutWnd about = new AboutWnd();
            about.ShowDialog();
        }

        /// <summary>
        /// Switches logging to light mode by copying the warning config over the default config. It
        /// does nothing if the warning file is missing, though the item stays checked. Unchecking
        /// writes None to the ManageLog registry value and disables logging.
        /// </summary>
        private void oLightToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (oLightToolStripMenuItem.Enabled)
            {
                if (oLightToolStripMenuItem.Checked)
                {
                    if (File.Exists(Path.Combine(Application.StartupPath, Utilities.CONGIF_LOG_WARNING)))
                    {
                        File.Copy(Path.Combine(Application.StartupPath, Utilities.CONGIF_LOG_WARNING)
                            , Path.Combine(Application.StartupPath, Utilities.CONFIG_LOG_DEFAULT), true);
                        // Unchecking Full raises its CheckedChanged, which writes None and turns
                        // logging off. That is why the Light value and LogEnabled are written
                        // after this line.
                        oFullToolStripMenuItem.Checked = false;
                        StartSTanalyserManagement.RegistryManagement.SetRegistryValue("ManageLog",
                            Convert.ToInt32(Utilities.LogTypes.Light).ToString());
                        StartSTanalyserManagement.LogEnabled = true;
                    }
                }
                else
                {
                    StartSTanalyserManagement.RegistryManagement.SetRegistryValue("ManageLog",
                        Convert.ToInt32(Utilities.LogTypes.None).ToString());
                    StartSTanalyserManagement.LogEnabled = false;
                }
            }
        }

        /// <summary>
        /// Mirrors the light handler with the info config and the Full log type.
        /// </summary>
        private void oFullToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (oFullToolStripMenuItem.Enabled)
            {
                if (oFullToolStripMenuItem.Checked)
                {
                    if (File.Exists(Path.Combine(Application.StartupPath, Utilities.CONFIG_LOG_INFO)))
                    {
                        File.Copy(Path.Combine(Application.StartupPath, Utilities.CONFIG_LOG_INFO)
                            , Path.Combine(Application.StartupPath, Utilities.CONFIG_LOG_DEFAULT), true);
                        // Unchecking Light triggers its handler, which writes None; the Full value
                        // written next overrides it.
                        oLightToolStripMenuItem.Checked = false;
                        StartSTanalyserManagement.RegistryManagement.SetRegistryValue("ManageLog",
                            Convert.ToInt32(Utilities.LogTypes.Full).ToString());
                        StartSTanalyserManagement.LogEnabled = true;
                    }
                }
                else
                {
                    StartSTanalyserManagement.RegistryManagement.SetRegistryValue("ManageLog",
                        Convert.ToInt32(Utilities.LogTypes.None).ToString());
                    StartSTanalyserManagement.LogEnabled = false;
                }
            }
        }       

        /// <summary>
        /// Runs licence management, then clears the tree for the current mode so it must be loaded
        /// again. Last, it updates the toolbar for the new licence state.
        /// </summary>
        private void toolStripSplitButtonRegister_Click(object sender, EventArgs e)
        {
            LicenceManagement(false);
            if(RBUSTanalyzerManagement.RBUAppMode== RBUSTanalyzerManagement.RBUApplicationModes.LTA)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_ClearUSBTree();
            }
            else if(RBUSTanalyzerManagement.RBUAppMode== RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_ClearFileTree(false);
            }
            UpdateToolbarInterfaceLTA();
        }

        private void oListDevicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The window gets the stored device list value, or an empty string when none is
            // stored.
            ListFavoriteWnd oFavWnd = new ListFavoriteWnd(StartSTanalyserManagement.RegistryManagement.GetRegistryValue(Utilities.AVAILABLE_DEVICES_LIST, "").ToString());
            oFavWnd.LoadedSettingsFile += new ListFavoriteWnd.OnLoadedSettingsFile(ListFavWnd_LoadedSettingsFile);
            oFavWnd.ShowDialog(this);
        }

        private void ListFavWnd_LoadedSettingsFile(object sender, EventArgs e)
        {
            // The event's sender is stored as text in the registry, so the next favorites window
            // opens with it.
            StartSTanalyserManagement.RegistryManagement.SetRegistryValue(Utilities.AVAILABLE_DEVICES_LIST, sender.ToString());
        }

        /// <summary>
        /// Rebuilds the connection drop-down each time it opens. A USB item appears only when a
        /// real COM port is stored. Each favorite from the external list gets an Ethernet item. The
        /// entry used last time is shown in bold.
        /// </summary>
        private void oConnectMultipleBtn_DropDownOpening(object sender, EventArgs e)
        {
            bool bLastCommPortConnMode = false;
            ToolStripMenuItem DeviceGroupMenuItem = null;

            ToolStripSplitButton oToolBarBtn = null;
            if (_documentWnd != null && _documentWnd is DocumentLTAWnd)
            {
                oToolBarBtn = oConnectMultipleLTABtn;
            }

            if (oToolBarBtn != null)
            {
                oToolBarBtn.DropDown.Items.Clear();

                // Convert.ToChar needs a one-character value; the 'S' default makes USB the mode
                // when nothing is stored.
                char currentConnMode = Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S'));
                string currentCommPort = StartSTanalyserManagement.RegistryManagement.GetRegistryValue("CommPort", "COM0").ToString();
                #region *** USB ***

                // "COM0" is the default used when no port is stored, so no USB item is offered.
                if (!currentCommPort.Equals("COM0"))
                {
                    DeviceGroupMenuItem = new ToolStripMenuItem();
                    DeviceGroupMenuItem.Text = Utilities.USB_OBJECT + " (" + currentCommPort + ")";
                    // The Tag format is "<mode>|<target>", which MenuGroupItem_Click splits at
                    // '|'.
                    DeviceGroupMenuItem.Tag = "S|" + currentCommPort;
                    if (currentConnMode == 'S')
                        DeviceGroupMenuItem.Font = new System.Drawing.Font(DeviceGroupMenuItem.Font, FontStyle.Bold);
                    DeviceGroupMenuItem.Image = oImageList.Images["oCommPort"];
                    DeviceGroupMenuItem.ImageScaling = ToolStripItemImageScaling.None;
                    DeviceGroupMenuItem.Click += new EventHandler(MenuGroupItem_Click);
                    oToolBarBtn.DropDown.Items.Add(DeviceGroupMenuItem);

                    // This records that a USB item exists, so a separator goes between it and the
                    // Ethernet items.
                    bLastCommPortConnMode = true;
                }

                #endregion

                #region *** ETHERNET **

                DataSet oDS = ManageExternalFavorite.GetListFavourite();
                // This requires a dataset with at least one table; rows from its first table only
                // are listed.
                if (oDS != null && oDS.Tables != null && oDS.Tables[0].Rows != null)
                {
                    // Add separator if required
                    if (bLastCommPortConnMode)
                    {
                        oToolBarBtn.DropDown.Items.Add(new ToolStripSeparator());
                    }
                    
                    // The last Ethernet config is only read in Ethernet mode; in USB mode the
                    // empty string matches no row, so no favorite is bolded.
                    string currentEthernetConfig = "";
                    if (currentConnMode == 'E')
                        currentEthernetConfig = StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastEthernetConfig", "").ToString().Trim();

                    foreach (DataRow dr in oDS.Tables[0].Rows)
                    {
                        DeviceGroupMenuItem = new ToolStripMenuItem();
                        DeviceGroupMenuItem.Text = dr["DeviceName"].ToString().Trim() + " (" + dr["IPAddress"].ToString().Trim() + ":" + dr["Port"].ToString().Trim() + ")";
                        // The Tag carries "E|" plus the trimmed address and port, in the same form
                        // as STALastEthernetConfig, so the bold check below can compare them
                        // directly.
                        DeviceGroupMenuItem.Tag = "E|" + dr["IPAddress"].ToString().Trim() + ":" + dr["Port"].ToString().Trim();
                        DeviceGroupMenuItem.Click += new EventHandler(MenuGroupItem_Click);
                        if (currentEthernetConfig.Equals(dr["IPAddress"].ToString().Trim() + ":" + dr["Port"].ToString().Trim()))
                            DeviceGroupMenuItem.Font = new System.Drawing.Font(DeviceGroupMenuItem.Font, FontStyle.Bold);
                        DeviceGroupMenuItem.Image = oImageList.Images["oSTanalyser"];
                        DeviceGroupMenuItem.ImageScaling = ToolStripItemImageScaling.None;
                        oToolBarBtn.DropDown.Items.Add(DeviceGroupMenuItem);
                    }
                }

                #endregion
            }            
        }

        /// <summary>
        /// Stores the chosen connection mode in the registry, and the Ethernet target too when the
        /// mode is "E". It then clears the protocol object, destroys open statistics windows and
        /// reopens the device through OpenUSB(true) for either mode. A Tag such as "S|COM3" stores
        /// only "S", because the port is already in the registry.
        /// </summary>
        private void MenuGroupItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;

            if (_documentWnd != null)
            {
                object oTag = ((ToolStripMenuItem)sender).Tag;
                if (oTag != null)
                {
                    string[] serialData = oTag.ToString().Split('|');

                    StartSTanalyserManagement.RegistryManagement.SetRegistryValue("STALastConnMode", serialData[0]);
                    if (serialData[0].Equals("E"))
                    {
                        StartSTanalyserManagement.RegistryManagement.SetRegistryValue("STALastEthernetConfig", serialData[1]);                        
                    }
                    // Clearing the protocol means the next open has no protocol object left from
                    // the previous connection.
                    StartSTanalyserManagement.STAProtocol =null;
                    if (_documentWnd is DocumentLTAWnd)
                    {
                        Utilities.DestroyForms((DocumentLTAWnd)_documentWnd, typeof(STanalyser.Statistics.StatisticsWnd));
                        ((DocumentLTAWnd)_documentWnd).OpenUSB(true);
                    }
                }
            }
        }

        private void oControllerLTABtn_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Same sequence as the register split button: licence, clear the tree for the current
        /// mode, refresh the toolbar.
        /// </summary>
        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LicenceManagement(false);
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.LTA)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_ClearUSBTree();
            }
            else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                ((DocumentLTAWnd)_documentWnd).ManDocUI.LTA_ClearFileTree(false);
            }
            UpdateToolbarInterfaceLTA();
        }

        private void transferPCDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;

            // This window is only offered in File mode; in other modes the click does nothing
            // after the unsaved-changes check.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                STanalyser.General.SynchronizationPcDeviceWnd oPcDeviceWnd = new STanalyser.General.SynchronizationPcDeviceWnd(this, _documentWnd);
                oPcDeviceWnd.ShowDialog();
            }
        }

        private void transferDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void oTransferDeviceLTABtn_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;

            // Sending to the device only happens in LTA mode.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.LTA)
            {
                ((DocumentLTAWnd)_documentWnd).SaveUSB(false);
            }
        }

        private void xLSDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                // The window gets this form and the document window. It is disposed after
                // ShowDialog, because a modal form is not disposed when it closes.
                STanalyser.Fenrivio.SynchronizationFenrivioDeviceWnd oXLSDeviceWnd = new STanalyser.Fenrivio.SynchronizationFenrivioDeviceWnd(this, _documentWnd);
                oXLSDeviceWnd.ShowDialog();
                oXLSDeviceWnd.Dispose();
            }
        }

        private void deviceXLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;
            // As with the other synchronization windows, this one opens only in File mode.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                STanalyser.Fenrivio.SynchronizationDeviceFenrivioWnd oXLSDeviceWnd = new STanalyser.Fenrivio.SynchronizationDeviceFenrivioWnd(this, _documentWnd);
                oXLSDeviceWnd.ShowDialog();
            }
        }

        private void userManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;

            // User management opens only in File mode, after any unsaved changes are dealt with.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                FenrivioUserManagement userMgmtWnd = new FenrivioUserManagement(this);
                userMgmtWnd.ShowDialog();
            }
        }

        private void deviceModetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;

            // The device mode window gets the document window and opens only in File mode.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                FenrivioDeviceModeWnd deviceModeWnd = new FenrivioDeviceModeWnd(this, _documentWnd);
                deviceModeWnd.ShowDialog();
            }
        }

        private void databaseManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AlertForUnsavedChanges(false)) return;

            // Database management is offered only in File mode, after the unsaved-changes prompt.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.File)
            {
                FenrivioDatabaseManagementWnd databaseMgtWnd = new FenrivioDatabaseManagementWnd(this, _documentWnd);
                databaseMgtWnd.ShowDialog();
            }
        }
    }
}
