/*
 * Presents the campaigns of the current data source as a checkable list and returns the ones the
 * user ticks, with a per-dialog cap on how many may be chosen. The constructor picks one of two
 * loaders. The generic one lists every campaign that has psets or tools. The filtered one, used
 * when the caller passes the pset or tool flag, narrows by device family, drops campaigns already
 * chosen and hides campaigns whose pset or tool count is full. The find and clear-filter buttons
 * rerun the same loader and then refresh the remaining-selections label. The check handler reads
 * that label back as its cap test, so the label text is shared state between the two.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using CommunicationManagerBLM;
using CommonSignatureEventsBLM;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    /// <summary>
    /// Select multiple campaign objects
    /// </summary>
    internal partial class CampaignSelectWnd : Form
    {
        /// <summary>
        /// Immutable pair of campaign id and name, built by GetSelectedCampaigns from a checked
        /// list row.
        /// </summary>
        internal class SelectedCampaign
        {
            private short _campaignId;
            public short CampaignId
            {
                get { return _campaignId; }
            }

            private string _campaignName;
            public string CampaignName
            {
                get { return _campaignName; }
            }

            public SelectedCampaign(short campaignId, string campaignName)
            {
                _campaignId = campaignId;
                _campaignName = campaignName;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CampaignSelectWnd(short[] alreadySelectedCampaigns, bool psetObject, bool toolObject, Dictionary<short, short> newItemsLinked, byte deviceType)
        {
            InitializeComponent();

            // The default cap is 2. It is lowered to 1 below when the dialog runs in pset or tool
            // mode.
            _maxAllowedSelections = MAX_ALLOWED_SELECTION_DB_TO_DEVICE;

            _psetObject = psetObject;
            _toolObject = toolObject;
            _newItemsLinked = newItemsLinked;
            _deviceType = deviceType;

            //remove context menu on filter textboxes
            oToolStripTextBoxDescription.TextBox.ContextMenu = new ContextMenu();
            oToolStripTextBoxNumber.TextBox.ContextMenu = new ContextMenu();

            //remember already selected campaigns
            if (alreadySelectedCampaigns != null && alreadySelectedCampaigns.Length > 0)
            {
                // An empty array is stored as null, so "nothing already selected" looks the same
                // to the counter and to the exclusion filter.
                _alreadySelectedCampaigns = alreadySelectedCampaigns;
            }
            else
            {
                _alreadySelectedCampaigns = null;
            }

            // The cap must be set before the loader and counter run, because
            // UpdateAllowedSelectionCounter subtracts from it.
            if (_psetObject || _toolObject)
            {
                _maxAllowedSelections = MAX_ALLOWED_SELECTION_DEVICE_TO_DB;
                LoadCampaignObjectsFiltered();
                UpdateAllowedSelectionCounter();
            }
            else
            {
                LoadCampaignObjects();
                UpdateAllowedSelectionCounter();
            }

            // When the earlier selections alone already reach the cap, the whole list is disabled
            // and nothing more can be ticked. For example, in pset mode with one campaign passed
            // in, 1 >= 1.
            if (alreadySelectedCampaigns != null && alreadySelectedCampaigns.Length >= _maxAllowedSelections)
            {
                oListViewCampaigns.Enabled = false;
            }
        }

        /// <summary>
        /// Update the counter of how many more campaigns may be selected
        /// </summary>
        private void UpdateAllowedSelectionCounter()
        {
            // Remaining = cap minus (campaigns passed in + rows ticked now). The ItemChecked
            // handler parses this label back with Convert.ToInt16, so the label must always hold a
            // plain integer.
            short numChecked = 0;
            short numCheckedList = 0;

            if (_alreadySelectedCampaigns != null && _alreadySelectedCampaigns.Length != 0)
            {
                numChecked = Convert.ToInt16(_alreadySelectedCampaigns.Length);
            }
            if (oListViewCampaigns.CheckedItems != null)
            {
                numCheckedList = Convert.ToInt16(oListViewCampaigns.CheckedItems.Count);
            }
            // Example: cap 2, one campaign passed in, one row ticked gives 2 - (1 + 1) = "0". The
            // next tick is then refused by the check handler.
            oToolStriplMaximumAllowed.Text = Convert.ToString(_maxAllowedSelections - (numChecked + numCheckedList));
            // Confirm is usable only while at least one row in this list is ticked. Campaigns
            // passed in do not count toward enabling it.
            oToolStripButtonConfirm.Enabled = (oListViewCampaigns.CheckedItems != null && oListViewCampaigns.CheckedItems.Count > 0);
        }
        #region "Properties"

        /// <summary>
        /// Get selected campaigns (empty if none)
        /// </summary>
        public SelectedCampaign[] GetSelectedCampaigns
        {
            get
            {
                // Built fresh on each read from the ticked rows, in list order. Rows are loaded
                // sorted by DF_CampaignId, so the result is ascending by id unless the user
                // reordered nothing else.
                List<SelectedCampaign> selected = new List<SelectedCampaign>();
                if (oListViewCampaigns.CheckedItems != null && oListViewCampaigns.CheckedItems.Count > 0)
                {
                    for (short i = 0; i < oListViewCampaigns.CheckedItems.Count; i++)
                    {
                        // The id comes from the row text and the name from the second column, both
                        // set when the row is created by the loaders.
                        selected.Add(new SelectedCampaign(Convert.ToInt16(oListViewCampaigns.CheckedItems[i].Text), oListViewCampaigns.CheckedItems[i].SubItems[1].Text));
                    }
                }
                return selected.ToArray();
            }
        }

        #endregion

        #region "Attributes"

        /// <summary>
        /// Current cap, either MAX_ALLOWED_SELECTION_DB_TO_DEVICE (2) or
        /// MAX_ALLOWED_SELECTION_DEVICE_TO_DB (1), chosen in the constructor.
        /// </summary>
        private short _maxAllowedSelections;             //max number of campaigns allowed
        private readonly short MAX_ALLOWED_SELECTION_DB_TO_DEVICE = 2;   //max number of allowed objects when transfer from DB to device
        private readonly short MAX_ALLOWED_SELECTION_DEVICE_TO_DB = 1;   //max number of allowed objects when trasnfer from device to DB

        /// <summary>
        /// Ids chosen before this dialog opened. They reduce the remaining count, and in filtered
        /// mode they are excluded from the list. Null when there are none.
        /// </summary>
        private short[] _alreadySelectedCampaigns;
        private bool _psetObject;                                        //true if filter is needed
        private bool _toolObject;
        /// <summary>
        /// Maps a campaign id to a count of extra items that the filtered loader adds to that
        /// campaign's existing pset or tool rows before comparing with the configured maximum.
        /// </summary>
        private Dictionary<short, short> _newItemsLinked;                //additional items per campaign
        /// <summary>
        /// Compared against KnownDevices values to choose the device-family filter and the pset
        /// limit setting.
        /// </summary>
        byte _deviceType;

        #endregion

        #region "Methods"

        /// <summary>
        /// Fill campaign list. (generic)
        /// </summary>
        public void LoadCampaignObjects()
        {
            // Rebuilds the list from DT_Campaign. An optional id filter and name filter are
            // combined into a DataTable.Select expression. Campaigns with no row in either
            // DT_PsetCampaign or DT_ToolCampaign are skipped.
            this.Cursor = Cursors.WaitCursor;
            //reset images
            oListViewCampaigns.Columns[0].ImageIndex = -1;
            oListViewCampaigns.Columns[1].ImageIndex = -1;

            //clear list
            oListViewCampaigns.Items.Clear();

            //necessary for waitcursor
            System.Windows.Forms.Application.DoEvents();

            // The data source is read on every load, so a reload reflects whatever the current
            // data source holds at that moment.
            DocumentDataCollector.DT_CampaignDataTable dtCampaign = DataSourceManager.GetCurrentDataSource.DT_Campaign;

            //only if we have rows
            if (dtCampaign.Rows != null && dtCampaign.Rows.Count > 0)
            {
                string searchString = string.Empty;
                // A number of 0, or text that IsValidNumber rejects, means no id filter is
                // applied.
                short number = 0;

                //check if we have a valid number
                if (Utilities.IsValidNumber(oToolStripTextBoxNumber.Text))
                {
                    number = Convert.ToInt16(oToolStripTextBoxNumber.Text);
                }
                //check if we have a valid search
                if (number > 0 || !oToolStripTextBoxDescription.Text.Trim().Equals(""))
                {
                    // Each active filter puts the filter icon (image 1) on its column header.
                    // Example: id 12 and name "ab" yield the expression "DF_CampaignId = 12AND
                    // DF_Name LIKE '%ab%'".
                    if (number > 0)
                    {
                        oListViewCampaigns.Columns[0].ImageIndex = 1;
                        if (searchString.Length > 0)
                        {
                            searchString += " AND DF_CampaignId = " + number.ToString();
                        }
                        else
                        {
                            searchString += "DF_CampaignId = " + number.ToString();
                        }
                    }
                    if (!oToolStripTextBoxDescription.Text.Trim().Equals(""))
                    {
                        oListViewCampaigns.Columns[1].ImageIndex = 1;
                        if (searchString.Length > 0)
                        {
                            // LIKE wildcards are bracketed first, and single quotes are doubled
                            // afterwards for the string literal. For example, a'b% becomes
                            // a''b[%].
                            searchString += "AND DF_Name LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()).Replace("'","''") + "%'";
                        }
                        else
                        {
                            searchString += "DF_Name LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()).Replace("'", "''") + "%'";
                        }
                    }
                }

                DataRow[] dataRow;
                // An empty expression selects every row. The second argument sorts the result by
                // campaign id.
                dataRow = dtCampaign.Select(searchString.Trim(), "DF_CampaignId");

                for (int i = 0; i < dataRow.Length; i++)
                {
                    // load only campaigns that have psets or tools assigned
                    DataRow[] toolRow = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select("DF_CampaignId = " + dataRow[i]["DF_CampaignId"].ToString(), "DF_CampaignId");

                    // A campaign is kept when it has at least one pset link or one tool link.
                    if (DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select("DF_CampaignId = " + dataRow[i]["DF_CampaignId"].ToString(), "DF_CampaignId").Length <= 0 && toolRow.Length <= 0)
                    {
                        continue;
                    }

                    // Image 3 is the campaign icon. Name lets rows be found by id string. Tag
                    // holds the raw id object that the check handler compares. The sub-item holds
                    // the name that GetSelectedCampaigns reads back.
                    ListViewItem item = new ListViewItem(dataRow[i]["DF_CampaignId"].ToString(), 3);
                    item.Name = dataRow[i]["DF_CampaignId"].ToString();
                    item.Tag = dataRow[i]["DF_CampaignId"];
                    item.SubItems.Add(dataRow[i]["DF_Name"].ToString());
                    oListViewCampaigns.Items.Add(item);
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wrap LIKE wildcard and bracket characters in brackets so they match literally.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Wraps '[', ']', '*' and '%' in brackets so DataColumn expression LIKE treats them as
            // literal characters. An empty input returns an empty string.
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    // Example: "5*[x]" becomes "5[*][[]x[]]".
                    sb.Append('[').Append(c).Append(']');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Fill campaign list filtered. (specific handling)
        /// </summary>
        public void LoadCampaignObjectsFiltered()
        {
            // Same list build as LoadCampaignObjects, with extra narrowing: device family,
            // exclusion of campaigns already chosen, the pset-only or tool-only split, and hiding
            // campaigns whose item count plus pending new items equals the configured maximum.
            this.Cursor = Cursors.WaitCursor;
            //reset images
            oListViewCampaigns.Columns[0].ImageIndex = -1;
            oListViewCampaigns.Columns[1].ImageIndex = -1;

            //clear list
            oListViewCampaigns.Items.Clear();
            
            //necessary for waitcursor
            System.Windows.Forms.Application.DoEvents();

            DocumentDataCollector.DT_CampaignDataTable dtCampaign = DataSourceManager.GetCurrentDataSource.DT_Campaign;

            //only if we have rows
            if (dtCampaign.Rows != null && dtCampaign.Rows.Count > 0)
            {
                string searchString = string.Empty;

                // Device types map to family values in pairs or singly. A device type not listed
                // here adds no family condition, so all families are listed.
                if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DWT) ||
                   _deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DELTA))
                {
                    searchString = "DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.Delta).ToString();
                }
                else if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.ANGLE_DU) ||
                         _deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DensoDA))
                {
                    searchString = "DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.DeltaWrench).ToString();
                }
                else if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CART))
                {
                    searchString = "DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.Cart).ToString();
                }
                else if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CART2))
                {
                    searchString = "DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.Cart2).ToString();
                }
                else if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CVI3) ||
                         _deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.QShield))
                {
                    searchString = "DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.QShield).ToString();
                }

                string SelectedString = string.Empty;
                if (_alreadySelectedCampaigns != null && _alreadySelectedCampaigns.Length > 0)
                {
                    // Example: already selected {3, 7} produces " AND DF_CampaignId not in (3,7)".
                    SelectedString = " AND DF_CampaignId not in (";
                    foreach (short oneItm in _alreadySelectedCampaigns)
                    {
                        SelectedString += oneItm.ToString() + ",";
                    }
                    SelectedString = SelectedString.TrimEnd(',') + ")";
                    // With no family condition, the leading " AND " is cut off so the expression
                    // starts with the column name.
                    searchString += (searchString.Length > 0) ? SelectedString : SelectedString.Substring(" AND ".Length);
                }

                short number = 0;
                //check if we have a valid number
                if (Utilities.IsValidNumber(oToolStripTextBoxNumber.Text))
                {
                    number = Convert.ToInt16(oToolStripTextBoxNumber.Text);
                }

                //check if we have a valid search
                if (number > 0 || !oToolStripTextBoxDescription.Text.Trim().Equals(""))
                {
                    if (number > 0)
                    {
                        oListViewCampaigns.Columns[0].ImageIndex = 1;
                        if (searchString.Length > 0)
                        {
                            searchString += " AND DF_CampaignId = " + number.ToString();
                        }
                        else
                        {
                            searchString += "DF_CampaignId = " + number.ToString();
                        }
                    }
                    if (!oToolStripTextBoxDescription.Text.Trim().Equals(""))
                    {
                        oListViewCampaigns.Columns[1].ImageIndex = 1;
                        if (searchString.Length > 0)
                        {
                            searchString += "AND DF_Name LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()).Replace("'", "''") + "%'";
                        }
                        else
                        {
                            searchString += "DF_Name LIKE '%" + EscapeLikeValue(oToolStripTextBoxDescription.Text.Trim()).Replace("'", "''") + "%'";
                        }
                    }
                }

                DataRow[] dataRow;
                dataRow = dtCampaign.Select(searchString.Trim(), "DF_CampaignId");

                for (int i = 0; i < dataRow.Length; i++)
                {
                    short AdditionalObjects = 0;

                    // load only campaigns that have psets or tools assigned
                    DataRow[] toolRow = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select("DF_CampaignId = " + dataRow[i]["DF_CampaignId"].ToString(), "DF_CampaignId");
                    DataRow[] psetRow = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select("DF_CampaignId = " + dataRow[i]["DF_CampaignId"].ToString(), "DF_CampaignId"); 

                    // A campaign with neither psets nor tools is never listed, in either mode.
                    if (psetRow.Length <= 0 && toolRow.Length <= 0)
                    {
                        continue;
                    }

                    // In pset mode only campaigns without tool links are kept. The pset count plus
                    // pending new items must not equal the limit setting for this device.
                    if (_psetObject)
                    {
                        // skip campaigns linked to tools
                        if (toolRow.Length > 0)
                        {
                            continue;
                        }

                        //check if new items exists on new campaigns
                        if (_newItemsLinked.ContainsKey(Convert.ToInt16(dataRow[i]["DF_CampaignId"])))
                        {
                            // AdditionalObjects stays 0 when the campaign has no entry in the map.
                            _newItemsLinked.TryGetValue(Convert.ToInt16(dataRow[i]["DF_CampaignId"]), out AdditionalObjects);
                        }

                        //check limit
                        if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DWT) ||
                            _deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DELTA))
                        {
                            // Example: 3 linked psets plus 2 pending with MaxPSetCount 5 gives 5
                            // == 5, so the campaign is hidden as full. CART2 and unlisted devices
                            // have no limit check here.
                            if ((psetRow.Length + AdditionalObjects) == Properties.Settings.Default.MaxPSetCount)
                                continue;
                        }
                        else if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.ANGLE_DU) ||
                                 _deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DensoDA))
                        {
                            if ((psetRow.Length + AdditionalObjects) == Properties.Settings.Default.MaxPSetCountDWTA)
                                continue;
                        }
                        else if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CART))
                        {
                            if ((psetRow.Length + AdditionalObjects) == Properties.Settings.Default.MaxPSetCountCART)
                                continue;
                        }
                        else if (_deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CVI3) ||
                                 _deviceType == Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.QShield))
                        {
                            if ((psetRow.Length + AdditionalObjects) == Properties.Settings.Default.MaxPSetCountQSHIELD)
                                continue;
                        }

                    }
                    else if (_toolObject)
                    {
                        // skip campaigns linked to psets
                        if (psetRow.Length > 0)
                        {
                            continue;
                        }

                        //check if new items exists on new campaigns
                        if (_newItemsLinked.ContainsKey(Convert.ToInt16(dataRow[i]["DF_CampaignId"])))
                        {
                            _newItemsLinked.TryGetValue(Convert.ToInt16(dataRow[i]["DF_CampaignId"]), out AdditionalObjects);
                        }

                        // Tool mode mirrors pset mode: campaigns with pset links are dropped, and
                        // a tool count plus pending items equal to MaxToolCount hides the
                        // campaign.
                        if ((toolRow.Length + AdditionalObjects) == Properties.Settings.Default.MaxToolCount)
                            continue;
                    }

                    ListViewItem item = new ListViewItem(dataRow[i]["DF_CampaignId"].ToString(), 3);
                    item.Name = dataRow[i]["DF_CampaignId"].ToString();
                    item.Tag = dataRow[i]["DF_CampaignId"];
                    item.SubItems.Add(dataRow[i]["DF_Name"].ToString());
                    oListViewCampaigns.Items.Add(item);
                }
            }

            this.Cursor = Cursors.Default;
        }

        #endregion

        #region "Handling"

        /// <summary>
        /// Filter list
        /// </summary>
        private void oToolStripButtonFind_Click(object sender, EventArgs e)
        {
            // Filters are read from the text boxes inside the loaders, so this reload applies
            // whatever they currently contain.
            if (_psetObject || _toolObject)
            {
                LoadCampaignObjectsFiltered();
            }
            else
            {
                LoadCampaignObjects();
            }
            // Reloading clears the list, which removes ticked rows, so the counter is recomputed
            // afterwards.
            UpdateAllowedSelectionCounter();
        }

        /// <summary>
        /// Cancel all filters
        /// </summary>
        private void oToolStripButtonCancelFilters_Click(object sender, EventArgs e)
        {
            // Both boxes are emptied before reloading, so the loader sees no id and no name
            // filter.
            oToolStripTextBoxNumber.Text = oToolStripTextBoxDescription.Text = "";

            if (_psetObject || _toolObject)
            {
                LoadCampaignObjectsFiltered();
            }
            else
            {
                LoadCampaignObjects();
            }
            UpdateAllowedSelectionCounter();
        }

        /// <summary>
        /// Allow only letters, digits, punctuation, backspace and space in the description textbox
        /// </summary>
        private void oToolStripTextBoxDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Setting Handled suppresses the character. Letters, digits, punctuation, backspace
            // and space pass, and all other characters, symbols such as '+' among them, are
            // dropped.
            if ((!char.IsLetterOrDigit(ch)) && (!char.IsPunctuation(ch)))
            {
                if (!ch.Equals((char)Keys.Back))
                {
                    if (!ch.Equals((char)Keys.Space))
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Make the number textbox only digits
        /// </summary>
        private void oToolStripTextBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Only digits and backspace reach the number box, which keeps it parseable by the
            // loaders.
            if (!char.IsDigit(ch))
            {
                if (!ch.Equals((char)Keys.Back))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Button cancel pressed
        /// </summary>
        private void oToolStripButtonCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Handle state of button selected 
        /// </summary>
        private void oListViewCampaigns_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

            // Runs after a row's check state changes. It first enforces the cap using the label
            // value computed before this change. In generic mode it then enforces three rules
            // across all ticked rows: at most one campaign with psets, at most one with tools, and
            // a distinct pset-number total within MaxPSetCount.
            int i = 0;
            int j = 0;
            int x = 0;
            short toolId = 0;
            short campaignId = 0;
            bool foundPset = false;
            bool foundTool = false;
            bool foundSamePset = false;
            bool foundSameTool = false;
            List<short> countPset = new List<short>();

            //special check
            if (Convert.ToInt16(oToolStriplMaximumAllowed.Text) == 0 && e.Item.Checked)
            {
                // Unticking here raises ItemChecked again with Checked false. That second pass
                // skips this test and recomputes the counter. Example: cap 2 with two ticked gives
                // a label of "0", so a third tick is reverted.
                e.Item.Checked = false;
                Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_OF_CAMPAIGN_SELECTED"));
                return;
            }

            // Pset and tool mode need only the counter, because their cap is 1 and the filtered
            // loader already narrowed the rows.
            if (!_psetObject && !_toolObject)
            {
                DocumentDataCollector dtCollector = DataSourceManager.GetCurrentDataSource;
                for (i=0; i < oListViewCampaigns.CheckedItems.Count; i++)
                {
                    campaignId = Convert.ToInt16(oListViewCampaigns.CheckedItems[i].Tag);
                    DataRow[] psetRow = dtCollector.DT_PsetCampaign.Select("DF_CampaignId = " + campaignId.ToString(), "DF_CampaignId");
                    DataRow[] toolRow = dtCollector.DT_ToolCampaign.Select("DF_CampaignId = " + campaignId.ToString(), "DF_CampaignId");

                    if (psetRow.Length > 0)
                    {
                        // Tags are compared as object references, which singles out the row that
                        // was just toggled. foundSamePset means that row is itself a pset
                        // campaign, and foundPset means another ticked row is one too.
                        if (e.Item.Tag != oListViewCampaigns.CheckedItems[i].Tag)
                        {
                            foundPset = true;
                        }
                        else
                        {
                            foundSamePset = true;
                        }

                        for (j = 0; j < psetRow.Length; j++)
                        {
                            if (!countPset.Contains(Convert.ToInt16(psetRow[j]["DF_Number"])))
                            {
                                countPset.Add(Convert.ToInt16(psetRow[j]["DF_Number"]));
                            }
                        }
                    }
                    else if (toolRow.Length > 0)
                    {
                        if (e.Item.Tag != oListViewCampaigns.CheckedItems[i].Tag)
                        {
                            foundTool = true;
                        }
                        else
                        {
                            foundSameTool = true;
                        }

                        for (j = 0; j < toolRow.Length; j++)
                        {
                            // For tool campaigns, the psets reachable through each linked tool in
                            // DT_PsetTool are added to the same distinct pset-number list.
                            toolId = Convert.ToInt16(toolRow[j]["DF_ToolId"]);
                            DataRow[] wToolRow = dtCollector.DT_PsetTool.Select("DF_ToolId = " + toolId.ToString(), "DF_ToolId");
                            for (x = 0; x < wToolRow.Length; x++)
                            {
                                if (!countPset.Contains(Convert.ToInt16(wToolRow[x]["DF_Number"])))
                                {
                                    countPset.Add(Convert.ToInt16(wToolRow[x]["DF_Number"]));
                                }
                            }
                        }
                    }
                }
                // Rejects the new tick when it is a pset campaign and another ticked campaign also
                // has psets. Unticking never reaches this, because the unticked row is no longer
                // in CheckedItems.
                if (foundPset)
                {
                    if (foundSamePset)
                    {
                        e.Item.Checked = false;
                        Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_OF_CAMPAIGN_TYPE_SELECTED"));
                        return;
                    }
                }

                if (foundTool)
                {
                    if (foundSameTool)
                    {
                        e.Item.Checked = false;
                        Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_OF_CAMPAIGN_TYPE_SELECTED"));
                        return;
                    }
                }

                // Example: two ticked campaigns sharing no pset numbers, with 4 and 3 each, give
                // 7. That is rejected when MaxPSetCount is below 7.
                if (countPset.Count > Properties.Settings.Default.MaxPSetCount)
                {
                    e.Item.Checked = false;
                    Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_OF_PSETS_OUT_OF_RANGE"));
                    return;
                }
                UpdateAllowedSelectionCounter();
            }
            else
            {
                UpdateAllowedSelectionCounter();
            }
            
        }

        /// <summary>
        /// Button confirm pressed
        /// </summary>
        private void oToolStripButtonConfirm_Click(object sender, EventArgs e)
        {
            // The OK result is set only when rows are ticked. Otherwise the click does nothing and
            // the dialog stays open.
            if (oListViewCampaigns.CheckedItems != null && oListViewCampaigns.CheckedItems.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion


    }
}
