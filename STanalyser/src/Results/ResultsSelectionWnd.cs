/*
 * Modal dialog for picking stored measurement results by Pset and strategy. On load it lists the
 * device types found in the results (or the single current device type outside Signature Studio
 * mode). Choosing a device type fills the Pset list with one row per distinct Pset name and
 * strategy pair and rebuilds the strategy filter. Apply narrows the list with the name, serial
 * number, strategy and date filters. OK then gathers every matching result row of the checked
 * Psets into ResultList for the caller. The filters are DataTable.Select expressions over the
 * current results data source, and _filterApplied tells OK and Clear whether the filtered view is
 * the one on screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using DataCollectorStrategySource;
using SQLiteManager;

namespace STanalyser.Results
{
    public class ResultsSelectionWnd : Form
    {
        #region 01 Private members

        /// <summary>
        /// True after ApplyFilters completes and until the next ClearFilters; GetSelectedResults
        /// re-applies the serial number and date filters only while it is set, and Clear reloads
        /// the list only when it is set.
        /// </summary>
        private bool _filterApplied;
        /// <summary>
        /// Localized label of the device type whose Psets are loaded, so re-selecting the same
        /// label does not reload the list.
        /// </summary>
        private string _currentDeviceType;
        /// <summary>
        /// Strategy id to name map built by LoadPsetList; it fills the strategy combo in ascending
        /// id order and lets GetStrategyIdByStrategyName map the chosen name back to an id.
        /// </summary>
        private SortedDictionary<int, string> _strategyList;
        /// <summary>
        /// Output of the dialog, rebuilt by GetSelectedResults on each OK click.
        /// </summary>
        private List<DS_ResultDataCollector.SingleResultDataCollectorRow> _resultList;

        private IContainer components = null;
        private SplitContainer splitContainerTopBottom;
        private SplitContainer splitContainerListFilter;
        private SplitContainer splitContainerDeviceList;
        private ToolStrip toolStripDeviceType;
        private ToolStripLabel toolStripLabelDeviceType;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox toolStripComboBoxDeviceType;
        private ListView listViewPsets;
        private ColumnHeader columnHeaderPsetName;
        private ColumnHeader columnHeaderStrategy;
        private ColumnHeader columnHeaderTimestamp;
        private GroupBox groupBoxFind;
        private DateTimePicker dateTimePickerDateTo;
        private DateTimePicker dateTimePickerDateFrom;
        private Label labelDateTo;
        private Label labelDateFrom;
        private ComboBox comboBoxFindStrategy;
        private CheckBox checkBoxFindWholeWord;
        private TextBox textBoxFindName;
        private Label labelFindStrategy;
        private Label labelFindName;
        private Button buttonClear;
        private Button buttonApply;
        private Button buttonCancel;
        private Button buttonOK;
        private TextBox textBoxFindSN;
        private Label labelFindSN;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton toolStripDropDownButton;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem unselectAllToolStripMenuItem;

        #endregion

        #region 02 Public members

        /// <summary>
        /// The same list instance is returned every time; it is cleared and refilled by each OK
        /// click, so a caller holding it sees the latest selection.
        /// </summary>
        public List<DS_ResultDataCollector.SingleResultDataCollectorRow> ResultList { get { return _resultList; } }

        #endregion

        #region 03 Constructor and initialization methods

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the Load handler and the
        /// other members use them.
        /// </summary>
        public ResultsSelectionWnd()
        {
            this.InitializeComponent();
            _filterApplied = false;
            _currentDeviceType = String.Empty;
            _strategyList = new SortedDictionary<int, string>();
            _resultList = new List<DS_ResultDataCollector.SingleResultDataCollectorRow>();
        }

        /// <summary>
        /// Form load. Initial settings.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void ResultsSelectionWnd_Load(object sender, EventArgs e)
        {
            // Every action starts disabled; LoadPsetList enables Clear, Apply and the filter group
            // once at least one Pset is listed, and checking an item enables OK.
            this.buttonOK.Enabled = false;
            this.buttonClear.Enabled = false;
            this.buttonApply.Enabled = false;
            this.groupBoxFind.Enabled = false;
            this.ClearFilters();
            // Outside Signature Studio mode this selects index 0, which raises
            // SelectedIndexChanged and loads the Pset list straight away.
            this.LoadDeviceTypeList();
        }

        #endregion

        #region 04 Device list events

        /// <summary>
        /// Device type combo value changes event handler.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void toolStripComboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the same label again does nothing, so any applied filter stays in place.
            if (!this.toolStripComboBoxDeviceType.Text.Equals(_currentDeviceType))
            {
                _currentDeviceType = this.toolStripComboBoxDeviceType.Text;

                // Filter by name is disabled for device type 6.
                if (this.GetDeviceIdByDeviceName() == 6)
                {
                    this.textBoxFindName.Enabled = false;
                }
                else
                {
                    this.textBoxFindName.Enabled = true;
                }
                // Reloading also clears the filters and the strategy combo, since both depend on
                // the device type.
                this.LoadPsetList();
            }
        }

        #endregion

        #region 05 Pset list events

        /// <summary>
        /// Events handler to know when an item checked has changed.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void listViewPsets_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // OK stays enabled exactly while at least one Pset is checked, because
            // GetSelectedResults only reads checked items.
            if (this.listViewPsets.CheckedItems.Count > 0)
            {
                this.buttonOK.Enabled = true;
            }
            else
            {
                this.buttonOK.Enabled = false;
            }
        }

        /// <summary>
        /// Event handler to manage drop down button opening.
        /// Checks if "unselect all" and "select all" options must be enabled/disabled.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void toolStripDropDownButton_DropDownOpening(object sender, EventArgs e)
        {
            // Menu state is computed on each opening from the current checks rather than kept in
            // sync on every ItemChecked event.
            if (this.listViewPsets.Items.Count > 0)
            {
                if (this.listViewPsets.CheckedItems.Count > 0)
                {
                    this.unselectAllToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.unselectAllToolStripMenuItem.Enabled = false;
                }

                // Select all is offered only when some item is still unchecked; with 3 items and 3
                // checked it is disabled.
                if (this.listViewPsets.CheckedItems.Count < this.listViewPsets.Items.Count)
                {
                    this.selectAllToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.selectAllToolStripMenuItem.Enabled = false;
                }
            }
            else
            {
                // With an empty list neither action has anything to change.
                this.selectAllToolStripMenuItem.Enabled = false;
                this.unselectAllToolStripMenuItem.Enabled = false;
            }
        }

        #endregion

        #region 06 Button events

        /// <summary>
        /// Clear button event.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Without an applied filter the list already shows the unfiltered view, so no reload
            // is needed; LoadPsetList resets the filter controls and _filterApplied.
            if (_filterApplied)
            {
                this.LoadPsetList();
            }
        }

        /// <summary>
        /// Selects all Psets in the list.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listViewPsets.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Unselects all the checked Psets in the list.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listViewPsets.CheckedItems)
            {
                item.Checked = false;
            }
        }

        /// <summary>
        /// Apply button event.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // ApplyFilters leaves _strategyList and the strategy combo unchanged, so the strategy
            // choices stay those of the last full load.
            this.ApplyFilters();
        }

        /// <summary>
        /// OK button event.
        /// </summary>
        /// <param name="sender">Reference to the object that is raising the event.</param>
        /// <param name="e">Arguments associated to the event.</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Because buttonOK has DialogResult.OK, a modally shown form closes after this handler
            // returns and the caller reads ResultList.
            this.GetSelectedResults();
        }

        #endregion

        #region 07 Load lists

        /// <summary>
        /// Loads devices of the results list.
        /// </summary>
        private void LoadDeviceTypeList()
        {
            // Only the Signature Studio branch queries the database; the other branch builds the
            // single entry from the application's current device type.
            string deviceQuery = string.Empty;
            string deviceType = string.Empty;

            try
            {
                //Load Device Type List:
                this.toolStripComboBoxDeviceType.Items.Clear();
                // In Signature Studio mode no item is selected here, so the Pset list stays empty
                // until the user picks a device type.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.SIGNATURESTUDIO)
                {
                    // DISTINCT with ascending order yields each stored device type once, in the
                    // order shown in the combo.
                    deviceQuery = "select distinct DF_DeviceType from DT_Results order by DF_DeviceType asc";

                    List<List<string>> deviceResult = DatabaseManager.Instance.ExecuteQuery(deviceQuery);
                    foreach (List<string> deviceDataOut in deviceResult)
                    {
                        // Rows are expected to hold exactly the one selected column; a row of any
                        // other width is skipped.
                        if (deviceDataOut.Count == 1)
                        {
                            // Null or empty device types get the label for 0, matching the
                            // null-or-empty clause GetFilterString builds for id 0.
                            if (String.IsNullOrEmpty(deviceDataOut[0])) // Null or empty is converted to known device 0.
                            {
                                deviceType = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0");
                            }
                            else
                            {
                                // The stored value is appended to the resource key, so a value of
                                // 3 looks up IDS_KNOWN_DEVICE_3; GetDeviceIdByDeviceName later
                                // maps that label back to an id by text comparison.
                                deviceType = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + deviceDataOut[0]);
                            }

                            this.toolStripComboBoxDeviceType.Items.Add(deviceType);
                        }
                    }
                }
                else
                {
                    deviceType = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + RBUSTanalyzerManagement.DeviceType.ToString());
                    this.toolStripComboBoxDeviceType.Items.Add(deviceType);
                    this.toolStripComboBoxDeviceType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as a warning and the combo keeps whatever items were added
                // before the failure.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads Psets of the results list.
        /// </summary>
        private void LoadPsetList()
        {
            string psetQuery = string.Empty;
            // Newest results come first, so the first row kept for a Pset name and strategy pair
            // is its latest result.
            string orderString = "DateTimeResult desc";
            ListViewItem listItem = null;
            // The UI culture is passed to GetStrategyDetail for the strategy names shown in the
            // list and combo.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // Holds the name and strategy pairs already listed; KeyValuePair compares both key and
            // value, so the same name under two strategies gives two items.
            List<KeyValuePair<string, short>> duplicateFilter = new List<KeyValuePair<string, short>>();
            ManageStrategy.StrategyDetail strategyDetail = null;

            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            try
            {
                // Filters are reset before reading, and GetFilterString(false) ignores them
                // anyway, so this load shows every Pset of the device type.
                this.ClearFilters();
                
                this.buttonClear.Enabled = false;
                this.buttonApply.Enabled = false;
                this.groupBoxFind.Enabled = false;

                _strategyList.Clear();

                this.listViewPsets.Items.Clear();
                this.comboBoxFindStrategy.Items.Clear();

                // Only the device type clause is used here, with no date range; for id 3 the
                // expression is DeviceType = '3'.
                psetQuery = this.GetFilterString(false);
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow resultDataRow in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(psetQuery, orderString))
                {
                    KeyValuePair<string, short> readPair = new KeyValuePair<string, short>(resultDataRow.PSetMSName, (short)resultDataRow.StrategyID);
                    // Example: rows A/1 at 10:00, A/1 at 09:00 and A/2 at 08:00 produce two items,
                    // A/1 stamped 10:00 and A/2 stamped 08:00.
                    if (!duplicateFilter.Contains(readPair))
                    {
                        duplicateFilter.Add(readPair);

                        strategyDetail = ManageStrategy.GetStrategyDetail((short)resultDataRow.StrategyID, culture);

                        listItem = new ListViewItem(resultDataRow.PSetMSName);
                        // For these four device labels the strategy column text comes from
                        // DWTA_GetStrategyDescription using the row's DeviceType, while
                        // _strategyList and the strategy combo still use StrategyDetail names.
                        if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_4")) ||
                           this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_5")) ||
                           this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_9")) ||
                           this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_10")))
                        {
                            listItem.SubItems.Add(Utilities.DWTA_GetStrategyDescription(Convert.ToByte(resultDataRow.DeviceType), resultDataRow.StrategyID));
                        }
                        else
                        {
                            listItem.SubItems.Add(strategyDetail.StrategyName);
                        }

                        // Date and time are formatted with the current culture's short date and
                        // long time patterns.
                        listItem.SubItems.Add(resultDataRow.DateTimeResult.ToShortDateString() + " " + resultDataRow.DateTimeResult.ToLongTimeString());
                        // The row is kept on the item so GetSelectedResults can read its Pset name
                        // and strategy back.
                        listItem.Tag = resultDataRow;
                        this.listViewPsets.Items.Add(listItem);

                        if (!_strategyList.ContainsKey(resultDataRow.StrategyID))
                        {
                            _strategyList.Add(strategyDetail.StrategyId, strategyDetail.StrategyName);
                        }
                    }
                }
                
                // The leading empty entry lets the user pick no strategy; GetFilterString adds no
                // strategy clause when the combo text is empty.
                this.comboBoxFindStrategy.Items.Add(String.Empty);
                foreach (string strategyName in _strategyList.Values)
                {
                    this.comboBoxFindStrategy.Items.Add(strategyName);
                }

                // Filter controls are enabled only when there is something to filter.
                if (this.listViewPsets.Items.Count > 0)
                {
                    this.buttonClear.Enabled = true;
                    this.buttonApply.Enabled = true;
                    this.groupBoxFind.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The catch handles exceptions, so these resets run after both the normal path and an
            // error.
            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 08 Filters actions

        /// <summary>
        /// Clears all filters to its default values.
        /// </summary>
        private void ClearFilters()
        {           
            _filterApplied = false;
            this.textBoxFindSN.ResetText();
            this.textBoxFindName.ResetText();
            // Index -1 leaves the strategy combo with empty text, which GetFilterString treats as
            // no strategy filter.
            this.comboBoxFindStrategy.SelectedIndex = -1;
            this.checkBoxFindWholeWord.Checked = false;
            // Defaults cover today from 00:00:00 to 23:59:59, since DateTime.Today carries a zero
            // time.
            this.dateTimePickerDateFrom.Value = DateTime.Today;
            this.dateTimePickerDateTo.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
        }

        /// <summary>
        /// Applies filters to the Pset list.
        /// </summary>
        private void ApplyFilters()
        {
            string psetQuery = String.Empty;
            string orderString = "DateTimeResult desc";
            ListViewItem listItem = null;
            List<KeyValuePair<string, short>> duplicateFilter = new List<KeyValuePair<string, short>>();
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            ManageStrategy.StrategyDetail strategyDetail = null;

            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            try
            {
                // The list is rebuilt below with nothing checked, so OK is disabled until the user
                // checks an item again.
                this.buttonOK.Enabled = false;               
                this.listViewPsets.Items.Clear();

                // Device type, name, serial number and strategy go into the Select expression; the
                // date range is checked in code below.
                psetQuery = this.GetFilterString(true);
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow resultDataRow in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(psetQuery, orderString))
                {
                    // Both bounds are inclusive to the tick: with the default range a result at
                    // 23:59:59 today is kept, one at 23:59:59.5 is not.
                    if (resultDataRow.DateTimeResult.CompareTo(dateTimePickerDateFrom.Value) >= 0 &&
                        resultDataRow.DateTimeResult.CompareTo(dateTimePickerDateTo.Value) <= 0)
                    {
                        // Same name and strategy de-duplication as LoadPsetList; with newest-first
                        // order each item shows the latest result inside the date range.
                        KeyValuePair<string, short> readPair = new KeyValuePair<string, short>(resultDataRow.PSetMSName, (short)resultDataRow.StrategyID);
                        if (!duplicateFilter.Contains(readPair))
                        {
                            duplicateFilter.Add(readPair);

                            strategyDetail = ManageStrategy.GetStrategyDetail((short)resultDataRow.StrategyID, culture);

                            listItem = new ListViewItem(resultDataRow.PSetMSName);
                            // Unlike LoadPsetList, the strategy column here always uses the
                            // StrategyDetail name, whatever the device type.
                            listItem.SubItems.Add(strategyDetail.StrategyName);
                            listItem.SubItems.Add(resultDataRow.DateTimeResult.ToShortDateString() + " " + resultDataRow.DateTimeResult.ToLongTimeString());
                            listItem.Tag = resultDataRow;
                            this.listViewPsets.Items.Add(listItem);
                        }
                    }
                }
                // Set only when the rebuild finishes without an exception, since the catch skips
                // this line.
                _filterApplied = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gets the Strategy ID from the combo strategy selected.
        /// </summary>
        /// <returns>Strategy ID as integer. -1 if no Strategy selected.</returns>
        private int GetStrategyIdByStrategyName()
        {
            // -1 is returned when the combo text matches no stored name, for example the empty
            // entry.
            int strategyId = -1;
            string strategyName = string.Empty;
            // Every key is checked without stopping at a match, so if two ids share a name the
            // last one in ascending key order wins.
            foreach (int key in _strategyList.Keys)
            {
                _strategyList.TryGetValue(key, out strategyName);
                if (strategyName.Equals(this.comboBoxFindStrategy.Text))
                {
                    strategyId = key;
                }
            }
            return strategyId;
        }

        /// <summary>
        /// Gets the Device type ID from the device combo selected.
        /// </summary>
        /// <returns>Device ID as integer.</returns>
        private int GetDeviceIdByDeviceName()
        {
            // Text matching none of the labels below falls through to 0, which GetFilterString
            // turns into the null-or-empty device type clause.
            int deviceType = 0;

            if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0")))
            {
                deviceType = 0;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_1")))
            {
                deviceType = 1;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_2")))
            {
                deviceType = 2;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_3")))
            {
                deviceType = 3;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_4")))
            {
                deviceType = 4;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_5")))
            {
                deviceType = 5;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_6")))
            {
                deviceType = 6;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_7")))
            {
                deviceType = 7;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_8")))
            {
                deviceType = 8;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_9")))
            {
                deviceType = 9;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_10")))
            {
                deviceType = 10;
            }
            else if (this.toolStripComboBoxDeviceType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_14")))
            {
                deviceType = 14;
            }
            return deviceType;
        }

        /// <summary>
        /// Gets the selected filters from the form controls.
        /// </summary>
        /// <param name="allFilters">Value to specifies if get all filters selected or only Device Type and Pset Name.</param>
        /// <returns>Filters appended to a string value.</returns>
        private string GetFilterString(bool allFilters)
        {
            // The filter string uses DataTable.Select expression syntax, where text literals sit
            // in single quotes.
            int deviceTypeId = 0;
            string filter = string.Empty;

            try
            {            
                deviceTypeId = this.GetDeviceIdByDeviceName();
                // Id 0 stands for rows whose DeviceType is null or empty, the same rows
                // LoadDeviceTypeList lists under the 0 label.
                if (deviceTypeId == 0)
                {
                    filter = "(DeviceType is null or DeviceType = '')";
                }
                else
                {
                    // DeviceType is compared as quoted text, so id 3 gives DeviceType = '3'.
                    filter = "DeviceType = '" + deviceTypeId.ToString() + "'";
                }

                if (allFilters)
                {
                    // The name clause is added only while the name box is enabled, so it is left
                    // out for device type 6.
                    if (this.textBoxFindName.Enabled && !String.IsNullOrEmpty(this.textBoxFindName.Text.Trim()))
                    {
                        // The whole word check box governs both the name and the serial number
                        // clauses.
                        if (this.checkBoxFindWholeWord.Checked)
                        {
                            filter = filter + " and PSetMSName = '" + EscapeFilterValue(this.textBoxFindName.Text.Trim()) + "'";
                        }
                        else
                        {
                            // Example: name text ab without whole word gives DeviceType = '3' and
                            // PSetMSName like '%ab%'.
                            filter = filter + " and PSetMSName like '%" + EscapeLikeValue(this.textBoxFindName.Text.Trim()) + "%'";
                        }
                    }

                    if (!String.IsNullOrEmpty(this.textBoxFindSN.Text.Trim()))
                    {
                        if (this.checkBoxFindWholeWord.Checked)
                        {
                            filter = filter + " and TrasducerSerialNumber = '" + EscapeFilterValue(this.textBoxFindSN.Text.Trim()) + "'";
                        }
                        else
                        {
                            filter = filter + " and TrasducerSerialNumber like '%" + EscapeLikeValue(this.textBoxFindSN.Text.Trim()) + "%'";
                        }
                    }

                    if (!String.IsNullOrEmpty(this.comboBoxFindStrategy.Text))
                    {
                        // The id comes from the name selected in the combo; if that name is not in
                        // _strategyList the clause becomes StrategyID = -1.
                        filter = filter + " and StrategyID = " + this.GetStrategyIdByStrategyName().ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the clauses built so far are still returned.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return filter;
        }

        /// <summary>
        /// Escapes a value to be used inside a quoted filter expression literal.
        /// </summary>
        /// <param name="value">Value to escape.</param>
        /// <returns>Escaped value.</returns>
        private static string EscapeFilterValue(string value)
        {
            // Null is returned unchanged so callers can pass it through.
            if (value == null)
            {
                return value;
            }
            // Doubling a single quote keeps it inside the literal: O'Brien becomes O''Brien.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value to be used inside a quoted like filter expression pattern.
        /// </summary>
        /// <param name="value">Value to escape.</param>
        /// <returns>Escaped value.</returns>
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
            {
                return value;
            }

            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char character in value)
            {
                // In a DataTable LIKE pattern these characters have special meaning, so each is
                // wrapped in brackets to match literally; a%b' becomes a[%]b''.
                if (character == '*' || character == '%' || character == '[' || character == ']')
                {
                    builder.Append('[').Append(character).Append(']');
                }
                else if (character == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(character);
                }
            }
            return builder.ToString();
        }

        #endregion

        #region 09 Get Results

        /// <summary>
        /// Gets all the results of the checked psets.
        /// </summary>
        private void GetSelectedResults()
        {
            int deviceTypeId = 0;            
            string psetQuery = String.Empty;
            // ResultID descending breaks ties between results with the same timestamp.
            string orderString = "DateTimeResult desc, ResultID desc";
            DS_ResultDataCollector.SingleResultDataCollectorRow currentDataRow = null;
            
            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;
            try
            {
                // The list is cleared first, so an error part way through leaves only the rows
                // gathered before it.
                _resultList.Clear();

                // The device type is read once, since it is the same for every checked item.
                deviceTypeId = this.GetDeviceIdByDeviceName();
                foreach (ListViewItem item in this.listViewPsets.CheckedItems)
                {
                    // The Tag row is only the representative item; the query below fetches every
                    // result of that Pset name and strategy.
                    currentDataRow = (DS_ResultDataCollector.SingleResultDataCollectorRow)item.Tag;
                    if (deviceTypeId == 0)
                    {
                        psetQuery = "(DeviceType is null or DeviceType = '')";
                    }
                    else
                    {
                        psetQuery = "DeviceType = '" + deviceTypeId.ToString() + "'";
                    }
                    // The name and strategy are matched exactly, which already covers the name and
                    // strategy filters used to build the list.
                    psetQuery = psetQuery + " and PSetMSName = '" + EscapeFilterValue(currentDataRow.PSetMSName) + "'";
                    psetQuery = psetQuery + " and StrategyID = " + currentDataRow.StrategyID.ToString();

                    // The serial number filter is re-applied using the text box's current contents
                    // when OK is clicked, and only while a filter is applied.
                    if (_filterApplied && !String.IsNullOrEmpty(this.textBoxFindSN.Text.Trim()))
                    {
                        if (this.checkBoxFindWholeWord.Checked)
                        {
                            psetQuery = psetQuery + " and TrasducerSerialNumber = '" + EscapeFilterValue(this.textBoxFindSN.Text.Trim()) + "'";
                        }
                        else
                        {
                            psetQuery = psetQuery + " and TrasducerSerialNumber like '%" + EscapeLikeValue(this.textBoxFindSN.Text.Trim()) + "%'";
                        }
                    }

                    foreach (DataRow resultRow in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(psetQuery, orderString))
                    {
                        currentDataRow = (DS_ResultDataCollector.SingleResultDataCollectorRow)resultRow;
                        // Without an applied filter all results of the Pset are returned,
                        // regardless of the date pickers.
                        if (_filterApplied)
                        {
                            // Same inclusive date range as ApplyFilters, so the results match the
                            // items that were listed.
                            if (currentDataRow.DateTimeResult.CompareTo(this.dateTimePickerDateFrom.Value) >= 0 &&
                                currentDataRow.DateTimeResult.CompareTo(this.dateTimePickerDateTo.Value) <= 0)
                            {
                                // Results are appended in checked-item order, and each item's
                                // results are newest first.
                                _resultList.Add(currentDataRow);
                            }
                        }
                        else
                        {
                            _resultList.Add(currentDataRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 10 Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed resources held by the components container are released here; the base
            // class disposes the form and its controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the form controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResultsSelectionWnd));
            this.splitContainerTopBottom = new SplitContainer();
            this.splitContainerListFilter = new SplitContainer();
            this.splitContainerDeviceList = new SplitContainer();
            this.toolStripDeviceType = new ToolStrip();
            this.toolStripLabelDeviceType = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripComboBoxDeviceType = new ToolStripComboBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripDropDownButton = new ToolStripDropDownButton();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.unselectAllToolStripMenuItem = new ToolStripMenuItem();
            this.listViewPsets = new ListView();
            this.columnHeaderPsetName = new ColumnHeader();
            this.columnHeaderStrategy = new ColumnHeader();
            this.columnHeaderTimestamp = new ColumnHeader();
            this.groupBoxFind = new GroupBox();
            this.textBoxFindSN = new TextBox();
            this.labelFindSN = new Label();
            this.dateTimePickerDateTo = new DateTimePicker();
            this.dateTimePickerDateFrom = new DateTimePicker();
            this.labelDateTo = new Label();
            this.labelDateFrom = new Label();
            this.comboBoxFindStrategy = new ComboBox();
            this.checkBoxFindWholeWord = new CheckBox();
            this.textBoxFindName = new TextBox();
            this.labelFindStrategy = new Label();
            this.labelFindName = new Label();
            this.buttonClear = new Button();
            this.buttonApply = new Button();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            ((ISupportInitialize)(this.splitContainerTopBottom)).BeginInit();
            this.splitContainerTopBottom.Panel1.SuspendLayout();
            this.splitContainerTopBottom.Panel2.SuspendLayout();
            this.splitContainerTopBottom.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerListFilter)).BeginInit();
            this.splitContainerListFilter.Panel1.SuspendLayout();
            this.splitContainerListFilter.Panel2.SuspendLayout();
            this.splitContainerListFilter.SuspendLayout();
            ((ISupportInitialize)(this.splitContainerDeviceList)).BeginInit();
            this.splitContainerDeviceList.Panel1.SuspendLayout();
            this.splitContainerDeviceList.Panel2.SuspendLayout();
            this.splitContainerDeviceList.SuspendLayout();
            this.toolStripDeviceType.SuspendLayout();
            this.groupBoxFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerTopBottom
            // 
            resources.ApplyResources(this.splitContainerTopBottom, "splitContainerTopBottom");
            this.splitContainerTopBottom.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainerTopBottom.FixedPanel = FixedPanel.Panel2;
            this.splitContainerTopBottom.Name = "splitContainerTopBottom";
            resources.ApplyResources(this.splitContainerTopBottom.Panel1, "splitContainerTopBottom.Panel1");
            this.splitContainerTopBottom.Panel1.Controls.Add(this.splitContainerListFilter);
            resources.ApplyResources(this.splitContainerTopBottom.Panel2, "splitContainerTopBottom.Panel2");
            this.splitContainerTopBottom.Panel2.BackColor = Color.Gainsboro;
            this.splitContainerTopBottom.Panel2.Controls.Add(this.buttonClear);
            this.splitContainerTopBottom.Panel2.Controls.Add(this.buttonApply);
            this.splitContainerTopBottom.Panel2.Controls.Add(this.buttonCancel);
            this.splitContainerTopBottom.Panel2.Controls.Add(this.buttonOK);
            // 
            // splitContainerListFilter
            // 
            resources.ApplyResources(this.splitContainerListFilter, "splitContainerListFilter");
            this.splitContainerListFilter.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainerListFilter.Name = "splitContainerListFilter";
            resources.ApplyResources(this.splitContainerListFilter.Panel1, "splitContainerListFilter.Panel1");
            this.splitContainerListFilter.Panel1.Controls.Add(this.splitContainerDeviceList);
            resources.ApplyResources(this.splitContainerListFilter.Panel2, "splitContainerListFilter.Panel2");
            this.splitContainerListFilter.Panel2.Controls.Add(this.groupBoxFind);
            // 
            // splitContainerDeviceList
            // 
            resources.ApplyResources(this.splitContainerDeviceList, "splitContainerDeviceList");
            this.splitContainerDeviceList.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainerDeviceList.FixedPanel = FixedPanel.Panel1;
            this.splitContainerDeviceList.Name = "splitContainerDeviceList";
            resources.ApplyResources(this.splitContainerDeviceList.Panel1, "splitContainerDeviceList.Panel1");
            this.splitContainerDeviceList.Panel1.BackColor = Color.Gainsboro;
            this.splitContainerDeviceList.Panel1.Controls.Add(this.toolStripDeviceType);
            resources.ApplyResources(this.splitContainerDeviceList.Panel2, "splitContainerDeviceList.Panel2");
            this.splitContainerDeviceList.Panel2.Controls.Add(this.listViewPsets);
            // 
            // toolStripDeviceType
            // 
            resources.ApplyResources(this.toolStripDeviceType, "toolStripDeviceType");
            this.toolStripDeviceType.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripDeviceType.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabelDeviceType,
                this.toolStripSeparator1,
                this.toolStripComboBoxDeviceType,
                this.toolStripSeparator2,
                this.toolStripDropDownButton});
            this.toolStripDeviceType.Name = "toolStripDeviceType";
            // 
            // toolStripLabelDeviceType
            // 
            resources.ApplyResources(this.toolStripLabelDeviceType, "toolStripLabelDeviceType");
            this.toolStripLabelDeviceType.Name = "toolStripLabelDeviceType";
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripComboBoxDeviceType
            // 
            resources.ApplyResources(this.toolStripComboBoxDeviceType, "toolStripComboBoxDeviceType");
            this.toolStripComboBoxDeviceType.BackColor = SystemColors.GradientInactiveCaption;
            this.toolStripComboBoxDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripComboBoxDeviceType.Name = "toolStripComboBoxDeviceType";
            this.toolStripComboBoxDeviceType.SelectedIndexChanged += new EventHandler(this.toolStripComboBoxDeviceType_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripDropDownButton
            // 
            resources.ApplyResources(this.toolStripDropDownButton, "toolStripDropDownButton");
            this.toolStripDropDownButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton.DropDownItems.AddRange(new ToolStripItem[] {
                this.selectAllToolStripMenuItem,
                this.unselectAllToolStripMenuItem});
            this.toolStripDropDownButton.Name = "toolStripDropDownButton";
            this.toolStripDropDownButton.DropDownOpening += new EventHandler(this.toolStripDropDownButton_DropDownOpening);
            // 
            // selectAllToolStripMenuItem
            // 
            resources.ApplyResources(this.selectAllToolStripMenuItem, "selectAllToolStripMenuItem");
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // unselectAllToolStripMenuItem
            // 
            resources.ApplyResources(this.unselectAllToolStripMenuItem, "unselectAllToolStripMenuItem");
            this.unselectAllToolStripMenuItem.Name = "unselectAllToolStripMenuItem";
            this.unselectAllToolStripMenuItem.Click += new EventHandler(this.unselectAllToolStripMenuItem_Click);
            // 
            // listViewPsets
            // 
            resources.ApplyResources(this.listViewPsets, "listViewPsets");
            this.listViewPsets.CheckBoxes = true;
            this.listViewPsets.Columns.AddRange(new ColumnHeader[] {
                this.columnHeaderPsetName,
                this.columnHeaderStrategy,
                this.columnHeaderTimestamp});
            this.listViewPsets.GridLines = true;
            this.listViewPsets.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewPsets.HideSelection = false;
            this.listViewPsets.Name = "listViewPsets";
            this.listViewPsets.ShowItemToolTips = true;
            this.listViewPsets.UseCompatibleStateImageBehavior = false;
            this.listViewPsets.View = View.Details;
            this.listViewPsets.ItemChecked += new ItemCheckedEventHandler(this.listViewPsets_ItemChecked);
            // 
            // columnHeaderPsetName
            // 
            resources.ApplyResources(this.columnHeaderPsetName, "columnHeaderPsetName");
            // 
            // columnHeaderStrategy
            // 
            resources.ApplyResources(this.columnHeaderStrategy, "columnHeaderStrategy");
            // 
            // columnHeaderTimestamp
            // 
            resources.ApplyResources(this.columnHeaderTimestamp, "columnHeaderTimestamp");
            // 
            // groupBoxFind
            // 
            resources.ApplyResources(this.groupBoxFind, "groupBoxFind");
            this.groupBoxFind.Controls.Add(this.textBoxFindSN);
            this.groupBoxFind.Controls.Add(this.labelFindSN);
            this.groupBoxFind.Controls.Add(this.dateTimePickerDateTo);
            this.groupBoxFind.Controls.Add(this.dateTimePickerDateFrom);
            this.groupBoxFind.Controls.Add(this.labelDateTo);
            this.groupBoxFind.Controls.Add(this.labelDateFrom);
            this.groupBoxFind.Controls.Add(this.comboBoxFindStrategy);
            this.groupBoxFind.Controls.Add(this.checkBoxFindWholeWord);
            this.groupBoxFind.Controls.Add(this.textBoxFindName);
            this.groupBoxFind.Controls.Add(this.labelFindStrategy);
            this.groupBoxFind.Controls.Add(this.labelFindName);
            this.groupBoxFind.ForeColor = Color.Black;
            this.groupBoxFind.Name = "groupBoxFind";
            this.groupBoxFind.TabStop = false;
            // 
            // textBoxFindSN
            // 
            resources.ApplyResources(this.textBoxFindSN, "textBoxFindSN");
            this.textBoxFindSN.Name = "textBoxFindSN";
            // 
            // labelFindSN
            // 
            resources.ApplyResources(this.labelFindSN, "labelFindSN");
            this.labelFindSN.Name = "labelFindSN";
            // 
            // dateTimePickerDateTo
            // 
            resources.ApplyResources(this.dateTimePickerDateTo, "dateTimePickerDateTo");
            this.dateTimePickerDateTo.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDateTo.Name = "dateTimePickerDateTo";
            // 
            // dateTimePickerDateFrom
            // 
            resources.ApplyResources(this.dateTimePickerDateFrom, "dateTimePickerDateFrom");
            this.dateTimePickerDateFrom.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDateFrom.Name = "dateTimePickerDateFrom";
            // 
            // labelDateTo
            // 
            resources.ApplyResources(this.labelDateTo, "labelDateTo");
            this.labelDateTo.Name = "labelDateTo";
            // 
            // labelDateFrom
            // 
            resources.ApplyResources(this.labelDateFrom, "labelDateFrom");
            this.labelDateFrom.Name = "labelDateFrom";
            // 
            // comboBoxFindStrategy
            // 
            resources.ApplyResources(this.comboBoxFindStrategy, "comboBoxFindStrategy");
            this.comboBoxFindStrategy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFindStrategy.DropDownWidth = 300;
            this.comboBoxFindStrategy.FormattingEnabled = true;
            this.comboBoxFindStrategy.Name = "comboBoxFindStrategy";
            // 
            // checkBoxFindWholeWord
            // 
            resources.ApplyResources(this.checkBoxFindWholeWord, "checkBoxFindWholeWord");
            this.checkBoxFindWholeWord.Name = "checkBoxFindWholeWord";
            this.checkBoxFindWholeWord.UseVisualStyleBackColor = true;
            // 
            // textBoxFindName
            // 
            resources.ApplyResources(this.textBoxFindName, "textBoxFindName");
            this.textBoxFindName.Name = "textBoxFindName";
            // 
            // labelFindStrategy
            // 
            resources.ApplyResources(this.labelFindStrategy, "labelFindStrategy");
            this.labelFindStrategy.Name = "labelFindStrategy";
            // 
            // labelFindName
            // 
            resources.ApplyResources(this.labelFindName, "labelFindName");
            this.labelFindName.Name = "labelFindName";
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            // 
            // buttonApply
            // 
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // ResultsSelectionWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerTopBottom);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ResultsSelectionWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Load += new EventHandler(this.ResultsSelectionWnd_Load);
            this.splitContainerTopBottom.Panel1.ResumeLayout(false);
            this.splitContainerTopBottom.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerTopBottom)).EndInit();
            this.splitContainerTopBottom.ResumeLayout(false);
            this.splitContainerListFilter.Panel1.ResumeLayout(false);
            this.splitContainerListFilter.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerListFilter)).EndInit();
            this.splitContainerListFilter.ResumeLayout(false);
            this.splitContainerDeviceList.Panel1.ResumeLayout(false);
            this.splitContainerDeviceList.Panel1.PerformLayout();
            this.splitContainerDeviceList.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainerDeviceList)).EndInit();
            this.splitContainerDeviceList.ResumeLayout(false);
            this.toolStripDeviceType.ResumeLayout(false);
            this.toolStripDeviceType.PerformLayout();
            this.groupBoxFind.ResumeLayout(false);
            this.groupBoxFind.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
