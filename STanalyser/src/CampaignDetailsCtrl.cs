/*
 * Edits one route row held in the current data source. Load finds the row by name, then fills the
 * fields and two ordered ListViews. After that, any text edit or link add, delete or move enables
 * Save and Undo both here and on the main frame. Save validates, rewrites the route row and its
 * pset and tool link rows from the lists, writes them to the database in Offline mode, and renames
 * the tree node. Undo either reloads from memory or removes a never-saved route and its node.
 * _uiLoaded keeps programmatic filling from counting as an edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using LogManagementBLM;
using SQLiteManager;
using static CommonSignatureEventsBLM.DocumentDataCollector;

namespace STanalyser
{
    /// <summary>
    /// Edits one route (campaign): its name, description and the ordered lists of linked psets
    /// and tools. Links are picked through PsetSelectWnd and ToolSelectWnd. Save writes the
    /// in-memory tables and, without a device (database mode), the local database; Undo reloads
    /// the stored route, or drops a route that was never saved.
    /// </summary>
    public partial class CampaignDetailsCtrl : UserControl
    {
        #region Private types

        /// <summary>
        /// Tells the tree refresh whether the route node is changed in place or removed.
        /// </summary>
        private enum TreeViewAction
        {
            Update,
            Delete
        }

        #endregion

        #region Members

        /// <summary>
        /// While false, SetActionButtonState does nothing, so the text and list changes made by
        /// Load and by the Undo reload do not count as edits.
        /// </summary>
        private bool _uiLoaded;
        /// <summary>
        /// Chooses Undo's path (drop versus reload) and, in Offline mode, whether Save inserts or
        /// updates the route row. Save clears it after its first success.
        /// </summary>
        private bool _newCampaign;
        /// <summary>
        /// Defaults to -1. Only a value above 0 makes Save add a route-device link row. It is also
        /// passed to both selection windows.
        /// </summary>
        private short _deviceId;
        /// <summary>
        /// The lookup key for LoadCampaignInfo. Save refreshes it from the saved name, so after a
        /// rename Undo still finds the row.
        /// </summary>
        private string _campaignName;
        /// <summary>
        /// The row every edit writes into, found by name in LoadCampaignInfo. The same DataRow
        /// object is used to keep this route out of the name list.
        /// </summary>
        private DT_CampaignRow _currentCampaignRow;
        /// <summary>
        /// Names of every other route with a positive id, checked by CheckSettings. List.Contains
        /// is case-sensitive, so "Line A" and "line a" count as different names.
        /// </summary>
        private List<string> _campaignNameList;
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;

        #endregion

        #region Constructor

        /// <summary>
        /// campaignName is the route node's Name, which holds DF_Name. The two forms are cast to
        /// MainFrame and DocumentLTAWnd; a deviceId above 0 ties a new route to that device.
        /// </summary>
        public CampaignDetailsCtrl(string campaignName, bool newCampaign, Form mainFrame, Form documentLTAWnd, short deviceId = -1)
        {
            InitializeComponent();

            _uiLoaded = false;
            _newCampaign = newCampaign;
            _deviceId = deviceId;
            _campaignName = campaignName;
            _currentCampaignRow = null;
            _campaignNameList = new List<string>();

            // If a caller passes any other Form type, these casts make the constructor throw
            // InvalidCastException.
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        #endregion

        #region Properties

        /// <summary>
        /// True while Save is enabled, that is while there are unsaved edits.
        /// </summary>
        internal bool GetActionButtonState { get { return this.buttonCampaignSave.Enabled; } }

        #endregion

        #region Events

        private void CampaignDetailsCtrl_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user interface for ROUTE OBJECT ...");
            }

            labelCampaignId.Text = Utilities.GetLocalizedStringResource("LABEL_ID");
            labelCampaignName.Text = Utilities.GetLocalizedStringResource("LABEL_NAME");
            labelCampaignDescription.Text = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
            labelDeviceFamily.Text = Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE");
            labelPsetLinked.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_PSETS");
            labelToolLinked.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_TOOLS");
            columnHeaderPsetNumber.Text = Utilities.GetLocalizedStringResource("LABEL_ID");
            columnHeaderPsetName.Text = Utilities.GetLocalizedStringResource("LABEL_NAME");
            columnHeaderToolId.Text = Utilities.GetLocalizedStringResource("LABEL_ID");
            columnHeaderToolDescription.Text = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
            buttonCampaignSave.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SAVE");
            buttonCampaignUndo.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_UNDO");

            LoadCampaignInfo();
            if (_currentCampaignRow != null)
            {
                ShowCampaignInfo();
            }
            else
            {
                // A node whose name matches no route leaves the pane read-only.
                groupBoxCampaignGeneral.Enabled = false;
                groupBoxCampaignLinks.Enabled = false;
            }
            // Set only after ShowCampaignInfo has filled the text boxes. Otherwise their
            // TextChanged handlers would enable Save on an untouched route.
            _uiLoaded = true;

            // A new route, not yet stored, can be saved or discarded before any edit.
            if (_newCampaign && _currentCampaignRow != null)
            {
                SetActionButtonState(true);
            }

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for ROUTE OBJECT loaded!");
            }
        }

        /// <summary>
        /// The buttons are disabled first and re-enabled on any failure, so a failed check or write
        /// leaves the edits pending and savable again. The tree node is renamed only after the data
        /// write succeeds.
        /// </summary>
        internal void buttonCampaignSave_Click(object sender, EventArgs e)
        {
            _mainFrame.Cursor = Cursors.WaitCursor;
            SetActionButtonState(false);

            if (CheckSettings())
            {
                if (UpdateDataSource())
                {
                    UpdateTreeView(TreeViewAction.Update);
                    // Once saved, a later Undo reloads the route instead of dropping it.
                    _newCampaign = false;
                }
                else
                {
                    Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_CAMPAIGN_SAVE"));
                    SetActionButtonState(true);
                }
            }
            else
            {
                SetActionButtonState(true);
            }

            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Both paths leave Save and Undo disabled. The drop path removes the route, and the reload
        /// path refills the fields while _uiLoaded is false, so nothing re-enables them.
        /// </summary>
        internal void buttonCampaignUndo_Click(object sender, EventArgs e)
        {
            _mainFrame.Cursor = Cursors.WaitCursor;
            SetActionButtonState(false);
            oErrorProvider.Clear();

            // A route never saved has nothing to go back to: its rows and its node go.
            if (_newCampaign)
            {
                RollbackDataSource();
                UpdateTreeView(TreeViewAction.Delete);
            }
            else
            {
                // Cleared around the reload so that the TextChanged events raised while the boxes
                // are refilled do not re-enable Save.
                _uiLoaded = false;
                LoadCampaignInfo();
                ShowCampaignInfo();
                _uiLoaded = true;
            }

            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Text that fails the XML check is replaced by the text the check returns. Because
        /// replacing it changes Text, this handler runs again on the replaced text.
        /// </summary>
        private void textBoxCampaign_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;
            TextBox textBox = (TextBox)sender;

            //Clean the string from unvalid XML char
            if (!Utilities.IsValidXmlInputText(textBox.Text, out xmlInputTextErrorText, false))
            {
                textBox.ResetText();
                textBox.AppendText(xmlInputTextErrorText);
            }

            // Every text change reaches this line, but the buttons only change once _uiLoaded is
            // true.
            SetActionButtonState(true);
        }

        private void oListViewPsets_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManageLinkButtons(oListViewPsets, oButtonDeletePset, oButtonUpPset, oButtonDownPset);
        }

        private void oListViewTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManageLinkButtons(oListViewTools, oButtonDeleteTool, oButtonUpTool, oButtonDownTool);
        }

        /// <summary>
        /// Appends the psets picked in PsetSelectWnd, which offers only the route's family, hides
        /// the psets already linked and applies the route limit of that family.
        /// </summary>
        private void oButtonSelectionPset_Click(object sender, EventArgs e)
        {
            // The current list, including links added but not yet saved, is passed so those ids
            // are hidden too. Picked psets are appended after the existing items, so they end the
            // sequence.
            PsetSelectWnd psetSelectWnd = new PsetSelectWnd(new List<short>(), GetLinkedIds(oListViewPsets),
                                                            _currentCampaignRow.DF_DeviceFamilyType, true, _deviceId);
            if (psetSelectWnd.ShowDialog() == DialogResult.OK)
            {
                foreach (PsetSelectWnd.SelectedPset selectedPset in psetSelectWnd.GetSelectedPsets)
                {
                    AddLinkItem(oListViewPsets, selectedPset.PsetNumber, selectedPset.PsetName);
                    SetActionButtonState(true);
                }
            }
        }

        private void oButtonSelectionTool_Click(object sender, EventArgs e)
        {
            // As for psets: the current tool ids, saved or not, go to the window, and picked tools
            // are appended in the order the window returns them.
            ToolSelectWnd toolSelectWnd = new ToolSelectWnd(GetLinkedIds(oListViewTools), _currentCampaignRow.DF_DeviceFamilyType, _deviceId);
            if (toolSelectWnd.ShowDialog() == DialogResult.OK)
            {
                foreach (ToolSelectWnd.SelectedTool selectedTool in toolSelectWnd.GetSelectedTools)
                {
                    AddLinkItem(oListViewTools, selectedTool.ToolId, selectedTool.ToolDescription);
                    SetActionButtonState(true);
                }
            }
        }

        private void oButtonDeletePset_Click(object sender, EventArgs e)
        {
            DeleteSelectedLinks(oListViewPsets, "IDS_DELETE_PSET_FROM_CAMPAIGN");
        }

        private void oButtonDeleteTool_Click(object sender, EventArgs e)
        {
            DeleteSelectedLinks(oListViewTools, "IDS_DELETE_TOOL_FROM_CAMPAIGN");
        }

        /// <summary>
        /// Up is -1 and down is +1 in list index. MoveSelectedLink ignores a step that would leave
        /// the list.
        /// </summary>
        private void oButtonUpPset_Click(object sender, EventArgs e)
        {
            MoveSelectedLink(oListViewPsets, -1);
        }

        private void oButtonDownPset_Click(object sender, EventArgs e)
        {
            MoveSelectedLink(oListViewPsets, 1);
        }

        private void oButtonUpTool_Click(object sender, EventArgs e)
        {
            MoveSelectedLink(oListViewTools, -1);
        }

        private void oButtonDownTool_Click(object sender, EventArgs e)
        {
            MoveSelectedLink(oListViewTools, 1);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Only the first matching row is taken. If no row matches, _currentCampaignRow keeps its
        /// previous value, which is null on the first load.
        /// </summary>
        private void LoadCampaignInfo()
        {
            // Quotes are doubled so a name with a quote stays a valid Select literal.
            DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select("DF_Name = '" + _campaignName.Replace("'", "''") + "'");
            if (rows.Length != 0)
            {
                _currentCampaignRow = (DT_CampaignRow)rows[0];
            }

            // The other routes' names, for the duplicate check on save.
            _campaignNameList.Clear();
            // Ids of 0 or less are left out of the duplicate check. The reference comparison with
            // the current row keeps the route's own stored name from counting as a duplicate when
            // it is saved unchanged.
            foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_Campaign.Select("DF_CampaignId > 0"))
            {
                if (row != _currentCampaignRow)
                {
                    _campaignNameList.Add(row["DF_Name"].ToString());
                }
            }
        }

        /// <summary>
        /// Fills the fields and both link lists, each in DF_SequenceOrder. A link whose pset or
        /// tool has no row is left out.
        /// </summary>
        private void ShowCampaignInfo()
        {
            // The same filter selects the pset and tool links below. Select's second argument
            // sorts them by DF_SequenceOrder ascending.
            string filter = "DF_CampaignId = " + _currentCampaignRow.DF_CampaignId.ToString();

            textBoxCampaignId.Text = _currentCampaignRow.DF_CampaignId.ToString();
            textBoxCampaignName.Text = _currentCampaignRow.DF_Name;
            textBoxCampaignDescription.Text = _currentCampaignRow.DF_Description;
            textBoxDeviceFamily.Text = GetDeviceFamilyName(_currentCampaignRow.DF_DeviceFamilyType);

            oListViewPsets.Items.Clear();
            foreach (DataRow link in DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filter, "DF_SequenceOrder"))
            {
                // A link is matched to its pset by DF_Number, and only the first matching row's
                // name is shown.
                DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select("DF_Number = " + link["DF_Number"].ToString());
                if (psetRows.Length != 0)
                {
                    AddLinkItem(oListViewPsets, Convert.ToInt16(link["DF_Number"]), psetRows[0]["DF_Name"].ToString());
                }
            }

            oListViewTools.Items.Clear();
            foreach (DataRow link in DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(filter, "DF_SequenceOrder"))
            {
                DataRow[] toolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select("DF_ToolId = " + link["DF_ToolId"].ToString());
                if (toolRows.Length != 0)
                {
                    AddLinkItem(oListViewTools, Convert.ToInt16(link["DF_ToolId"]), toolRows[0]["DF_Description"].ToString());
                }
            }

            // Called directly so the delete and move buttons match the refilled lists, which have
            // no selection, so all three start disabled.
            oListViewPsets_SelectedIndexChanged(oListViewPsets, EventArgs.Empty);
            oListViewTools_SelectedIndexChanged(oListViewTools, EventArgs.Empty);
        }

        /// <summary>
        /// Maps the stored byte family code to its display name in the application settings. A code
        /// matching none of the five gives an empty name, which shows as [] in the tree node.
        /// </summary>
        private static string GetDeviceFamilyName(byte deviceFamilyType)
        {
            if (deviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                return Properties.Settings.Default.DeviceFamilyTypeDelta;
            else if (deviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                return Properties.Settings.Default.DeviceFamilyTypeDwta;
            else if (deviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                return Properties.Settings.Default.DeviceFamilyTypeQShield;
            else if (deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                return Properties.Settings.Default.DeviceFamilyTypeCart;
            else if (deviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                return Properties.Settings.Default.DeviceFamilyTypeCart2;
            return string.Empty;
        }

        /// <summary>
        /// Each item's text and Tag carry the pset number or tool id; list order is the sequence.
        /// </summary>
        private static void AddLinkItem(ListView listView, short id, string description)
        {
            // Tag keeps the id as a short. GetLinkedIds converts it back for the selection windows
            // and for Save.
            ListViewItem item = new ListViewItem(id.ToString());
            item.Name = id.ToString();
            item.Tag = id;
            item.SubItems.Add(description);
            listView.Items.Add(item);
        }

        /// <summary>
        /// Returns the ids in display order. An empty list gives an empty result, which
        /// CheckSettings rejects for psets but not for tools.
        /// </summary>
        private static List<short> GetLinkedIds(ListView listView)
        {
            List<short> ids = new List<short>();
            foreach (ListViewItem item in listView.Items)
            {
                ids.Add(Convert.ToInt16(item.Tag));
            }
            return ids;
        }

        /// <summary>
        /// Delete needs a selection; moving needs exactly one selected item with a neighbour on
        /// that side.
        /// </summary>
        private static void ManageLinkButtons(ListView listView, Button deleteButton, Button upButton, Button downButton)
        {
            // Example: with three items and only index 0 selected, up is disabled and down enabled
            // (0 < 2). With two items selected, index is -1, so only delete is enabled.
            int index = listView.SelectedItems.Count == 1 ? listView.SelectedItems[0].Index : -1;

            deleteButton.Enabled = listView.SelectedItems.Count > 0;
            upButton.Enabled = index > 0;
            downButton.Enabled = index >= 0 && index < listView.Items.Count - 1;
        }

        /// <summary>
        /// Nothing happens unless something is selected and the user answers Yes. The removal stays
        /// in the list until Save rewrites the link rows.
        /// </summary>
        private void DeleteSelectedLinks(ListView listView, string confirmationKey)
        {
            if (listView.SelectedItems.Count > 0 &&
                Utilities.ConfirmationWithWarning(Utilities.GetLocalizedStringResource(confirmationKey)) == DialogResult.Yes)
            {
                // The selection is copied first, since removing items changes SelectedItems.
                ListViewItem[] selectedItems = new ListViewItem[listView.SelectedItems.Count];
                listView.SelectedItems.CopyTo(selectedItems, 0);
                foreach (ListViewItem item in selectedItems)
                {
                    listView.Items.Remove(item);
                }
                SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Example: with A, B, C and C selected, step -1 gives index 1, so C is removed and
        /// reinserted there, giving A, C, B. Step +1 on C gives 3, which is outside the list, so
        /// nothing changes. Re-selecting keeps the moved item selected, so repeated clicks keep
        /// moving it.
        /// </summary>
        private void MoveSelectedLink(ListView listView, int step)
        {
            if (listView.SelectedItems.Count == 1)
            {
                ListViewItem item = listView.SelectedItems[0];
                int index = item.Index + step;

                if (index >= 0 && index < listView.Items.Count)
                {
                    listView.Items.Remove(item);
                    listView.Items.Insert(index, item);
                    item.Selected = true;
                    SetActionButtonState(true);
                }
            }
        }

        /// <summary>
        /// Only the first failing rule is flagged: name given, name not used by another route,
        /// description given, at least one linked pset.
        /// </summary>
        private bool CheckSettings()
        {
            Control errorControl = null;
            string errorText = string.Empty;

            oErrorProvider.Clear();

            // Both text checks trim first, so a name of only spaces counts as empty and " A "
            // clashes with an existing "A".
            if (textBoxCampaignName.Text.Trim().Equals(""))
            {
                errorControl = textBoxCampaignName;
                errorText = Utilities.GetLocalizedStringResource("LABEL_MANDATORY");
            }
            else if (_campaignNameList.Contains(textBoxCampaignName.Text.Trim()))
            {
                errorControl = textBoxCampaignName;
                errorText = Utilities.GetLocalizedStringResource("ID_ERROR_CAMPAIGN_NAME_ALREADY_USED");
            }
            else if (textBoxCampaignDescription.Text.Trim().Equals(""))
            {
                errorControl = textBoxCampaignDescription;
                errorText = Utilities.GetLocalizedStringResource("LABEL_MANDATORY");
            }
            else if (oListViewPsets.Items.Count == 0)
            {
                errorControl = oListViewPsets;
                errorText = Utilities.GetLocalizedStringResource("ID_ERROR_CAMPAIGN_NO_LINKS");
            }

            // The icon sits left of the failing control with a 4-pixel gap. The provider was
            // cleared above, so no icon from an earlier attempt remains.
            if (errorControl != null)
            {
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(errorControl, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(errorControl, 4);
                oErrorProvider.SetError(errorControl, errorText);
            }

            return errorControl == null;
        }

        /// <summary>
        /// The route row and its links are rewritten in memory from the fields and the lists (list
        /// order becomes DF_SequenceOrder, from 1). In database mode the same rows are stored;
        /// the device protocol has no route, so with a device the route stays on the PC side.
        /// </summary>
        private bool UpdateDataSource()
        {
            // Any exception in the block makes this false. Save then reports the error and
            // re-enables the buttons.
            bool result = true;
            // Pre-incremented for each link, so sequences start at 1: linked psets 5, 2, 9 get
            // orders 1, 2, 3. It is reset to 0 before the tools.
            short sequenceOrder = 0;
            short campaignId = _currentCampaignRow.DF_CampaignId;
            string filter = "DF_CampaignId = " + campaignId.ToString();
            DocumentDataCollector dataSource = DataSourceManager.GetCurrentDataSource;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Updating data source (ROUTE OBJECT) ...");
            }

            try
            {
                // The name and description are stored trimmed, matching what CheckSettings
                // validated.
                _currentCampaignRow.DF_Name = textBoxCampaignName.Text.Trim();
                _currentCampaignRow.DF_Description = textBoxCampaignDescription.Text.Trim();

                // All of the route's existing link rows are removed and then re-added from the
                // list, so deletions and reorderings need no row-by-row comparison.
                foreach (DataRow row in dataSource.DT_PsetCampaign.Select(filter))
                {
                    dataSource.DT_PsetCampaign.RemoveDT_PsetCampaignRow((DT_PsetCampaignRow)row);
                }
                foreach (short psetNumber in GetLinkedIds(oListViewPsets))
                {
                    DT_PsetCampaignRow psetCampaignRow = dataSource.DT_PsetCampaign.NewDT_PsetCampaignRow();
                    psetCampaignRow.DF_CampaignId = campaignId;
                    psetCampaignRow.DF_Number = psetNumber;
                    psetCampaignRow.DF_SequenceOrder = ++sequenceOrder;
                    dataSource.DT_PsetCampaign.AddDT_PsetCampaignRow(psetCampaignRow);
                }

                sequenceOrder = 0;
                foreach (DataRow row in dataSource.DT_ToolCampaign.Select(filter))
                {
                    dataSource.DT_ToolCampaign.RemoveDT_ToolCampaignRow((DT_ToolCampaignRow)row);
                }
                foreach (short toolId in GetLinkedIds(oListViewTools))
                {
                    DT_ToolCampaignRow toolCampaignRow = dataSource.DT_ToolCampaign.NewDT_ToolCampaignRow();
                    toolCampaignRow.DF_CampaignId = campaignId;
                    toolCampaignRow.DF_ToolId = toolId;
                    toolCampaignRow.DF_SequenceOrder = ++sequenceOrder;
                    dataSource.DT_ToolCampaign.AddDT_ToolCampaignRow(toolCampaignRow);
                }

                // A new route made under a device is tied to it, as the route list of that device
                // shows only its linked routes.
                DT_CampaignDeviceRow campaignDeviceRow = null;
                // The Select check skips the link when the route already has one for any device.
                if (_newCampaign && _deviceId > 0 && dataSource.DT_CampaignDevice.Select(filter).Length == 0)
                {
                    campaignDeviceRow = dataSource.DT_CampaignDevice.NewDT_CampaignDeviceRow();
                    campaignDeviceRow.DF_DeviceId = _deviceId;
                    campaignDeviceRow.DF_CampaignId = campaignId;
                    dataSource.DT_CampaignDevice.AddDT_CampaignDeviceRow(campaignDeviceRow);
                }

                // AcceptChanges marks the edited rows Unchanged in memory. The database calls
                // below are chosen by _newCampaign, not by row state.
                _currentCampaignRow.AcceptChanges();
                dataSource.DT_PsetCampaign.AcceptChanges();
                dataSource.DT_ToolCampaign.AcceptChanges();
                dataSource.DT_CampaignDevice.AcceptChanges();
                // Keeps the lookup key in step with a rename, so a later Undo reloads this row.
                _campaignName = _currentCampaignRow.DF_Name;

                // In Offline mode the database gets the same rewrite: the route is inserted or
                // updated, its stored links are deleted by route id, and the in-memory links are
                // inserted in sequence order.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Offline)
                {
                    if (_newCampaign)
                    {
                        DatabaseManager.Instance.DataSet.DT_Campaign_Insert(_currentCampaignRow);
                        if (campaignDeviceRow != null)
                        {
                            DatabaseManager.Instance.DataSet.DT_CampaignDevice_Insert(campaignDeviceRow);
                        }
                    }
                    else
                    {
                        DatabaseManager.Instance.DataSet.DT_Campaign_Update(_currentCampaignRow);
                    }

                    DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(campaignId);
                    foreach (DataRow row in dataSource.DT_PsetCampaign.Select(filter, "DF_SequenceOrder"))
                    {
                        DatabaseManager.Instance.DataSet.DT_PsetCampaign_Insert(row);
                    }
                    DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(campaignId);
                    foreach (DataRow row in dataSource.DT_ToolCampaign.Select(filter, "DF_SequenceOrder"))
                    {
                        DatabaseManager.Instance.DataSet.DT_ToolCampaign_Insert(row);
                    }
                }

                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Data source (ROUTE OBJECT) updated!");
                }
            }
            catch (Exception ex)
            {
                result = false;
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (ROUTE OBJECT)!", ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Drops an unsaved route from memory, with the links a paste gave it. No database call.
        /// </summary>
        private void RollbackDataSource()
        {
            // Returning here skips only the data removal; Undo still removes the tree node
            // afterwards.
            if (_currentCampaignRow == null)
            {
                return;
            }

            DocumentDataCollector dataSource = DataSourceManager.GetCurrentDataSource;
            string filter = "DF_CampaignId = " + _currentCampaignRow.DF_CampaignId.ToString();

            // The typed Remove calls take rows out of their tables entirely rather than marking
            // them deleted, so nothing of the route stays in memory.
            foreach (DataRow row in dataSource.DT_PsetCampaign.Select(filter))
            {
                dataSource.DT_PsetCampaign.RemoveDT_PsetCampaignRow((DT_PsetCampaignRow)row);
            }
            foreach (DataRow row in dataSource.DT_ToolCampaign.Select(filter))
            {
                dataSource.DT_ToolCampaign.RemoveDT_ToolCampaignRow((DT_ToolCampaignRow)row);
            }
            dataSource.DT_Campaign.RemoveDT_CampaignRow(_currentCampaignRow);

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for ROUTE OBJECT rolled back!");
            }
        }

        /// <summary>
        /// The node keeps Name = DF_Name and the text "id - name  [family]" that NewCampaign gives it.
        /// </summary>
        private void UpdateTreeView(TreeViewAction action)
        {
            // Both actions work on the document tree's selected node.
            TreeNode node = _documentLTAWnd.oDocTree.SelectedNode;

            if (action == TreeViewAction.Update)
            {
                // Example: id 12, name "Line A" and the Delta family give "12 - Line A  [" + the
                // Delta setting + "]", with two spaces before the bracket.
                string nodeText = _currentCampaignRow.DF_CampaignId.ToString() + " - " + _currentCampaignRow.DF_Name +
                                  "  [" + GetDeviceFamilyName(_currentCampaignRow.DF_DeviceFamilyType) + "]";

                node.Name = _currentCampaignRow.DF_Name;
                node.Text = nodeText;

                // The breadcrumb is rebuilt from the localized title plus up to two ancestor
                // texts. With grandparent G and parent P it reads "title / G / P / node"; a root
                // node gives "title / node".
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                if (node.Parent != null && node.Parent.Parent != null)
                {
                    _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + node.Parent.Parent.Text;
                }
                if (node.Parent != null)
                {
                    _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + node.Parent.Text;
                }
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + nodeText;
            }
            else if (action == TreeViewAction.Delete)
            {
                // The parent becomes the selection. For a root node it is null, which leaves
                // nothing selected.
                TreeNode parentNode = node.Parent;
                node.Remove();
                _documentLTAWnd.oDocTree.SelectedNode = parentNode;
            }
        }

        /// <summary>
        /// Save and Undo here and on the main frame follow one state, once the pane has loaded.
        /// </summary>
        private void SetActionButtonState(bool state)
        {
            // Until load finishes, the call does nothing, so neither this pane's nor the main
            // frame's Save and Undo change.
            if (_uiLoaded)
            {
                buttonCampaignSave.Enabled = state;
                buttonCampaignUndo.Enabled = state;
                _mainFrame.oSaveLTABtn.Enabled = state;
                _mainFrame.oUndoLTABtn.Enabled = state;
            }
        }

        #endregion
    }
}
