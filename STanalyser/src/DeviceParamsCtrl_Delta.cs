/*
 * Edits one device row in the shared in-memory device table: its name, plus a parameter object
 * stored as an XML string in DF_DeviceParameters. On Load the combos and the statistics list are
 * filled with localized items. The row is then found by id, the names of sibling devices of the
 * same family and type are gathered, and the row's values are pushed into the controls while
 * _uiLoaded is false, so the change handlers stay quiet. After that, any edit enables Save and
 * Undo both here and on the main frame toolbar. Save validates the controls, writes them into the
 * row and the database, and renames the tree node; Undo either drops a new row and its tree node
 * or reloads the stored values.
 */
#region " Using "

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CommonSignatureEventsBLM;
using BaseObjectsUIBLM;
using LogManagementBLM;
using SQLiteManager;

#endregion

namespace STanalyser
{
    public partial class DeviceParamsCtrl_Delta : UserControl
    {
        #region " Private Definitions "

        /// <summary>
        /// Members are used as combo indexes: Enable converts to 0 and Disable to 1, which matches
        /// the item order set in InitControls.
        /// </summary>
        private enum ComboOptionEnableDisable { Enable, Disable }
        /// <summary>
        /// These are the values written to the stored ScanOrder: VIN is 0 and Barcode is 1. The
        /// scan order combo lists the barcode item first, so combo index 0 maps to 1 and index 1
        /// maps to 0, both on load and on save.
        /// </summary>
        private enum ScanOrderType { VIN, Barcode }
        /// <summary>
        /// Converted to a byte for UpdateTreeView, giving Insert 0, Update 1 and Delete 2.
        /// </summary>
        private enum TreeViewAction { Insert, Update, Delete }

        #endregion

        #region " Private Data "

        /// <summary>
        /// Key of the row to edit, matched against DF_DeviceId in LoadDeviceInfo.
        /// </summary>
        private short _deviceId;
        /// <summary>
        /// False while the controls are filled by code. The change handlers and
        /// SetActionButtonState ignore events until it is true, so loading never marks the form as
        /// changed.
        /// </summary>
        private bool _uiLoaded;
        /// <summary>
        /// True while the row has not been saved through this control. Save then inserts rather
        /// than updates, and Undo removes the row instead of reloading it. It is cleared after a
        /// successful save.
        /// </summary>
        private bool _newDevice;
        /// <summary>
        /// Names of the other devices with the same family and type; CheckSettings uses them to
        /// reject a duplicate name.
        /// </summary>
        private List<string> _deviceNameList;
        /// <summary>
        /// The row being edited. It stays null when no row matches _deviceId, and then
        /// ShowDeviceInfo leaves the InitControls defaults in place.
        /// </summary>
        private DocumentDataCollector.DT_DeviceRow _currentDeviceRow;

        /// <summary>
        /// Cast from the constructor argument. Its toolbar Save and Undo buttons are kept in step
        /// with this control's own buttons.
        /// </summary>
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;
        /// <summary>
        /// Parameter object that is deserialized from, and serialized back into, the row's
        /// DF_DeviceParameters string.
        /// </summary>
        private DeviceParamsDelta _deviceParams;

        #endregion

        #region " Constructors "

        /// <summary>
        /// The two Form arguments must be a MainFrame and a DocumentLTAWnd, or the casts throw
        /// InvalidCastException. No data is read here; loading waits for the Load event.
        /// </summary>
        public DeviceParamsCtrl_Delta(short deviceId, bool newDevice, Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();

            _deviceId = deviceId;
            _newDevice = newDevice;
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _uiLoaded = false;
            _currentDeviceRow = null;
            _deviceNameList = new List<string>();
            _deviceParams = new DeviceParamsDelta();
        }

        #endregion

        #region " Internal Properties "

        /// <summary>
        /// True while Save is enabled, that is, while edits exist that have been neither saved nor
        /// undone.
        /// </summary>
        internal bool GetActionButtonState
        {
            get { return this.buttonSave.Enabled; }
        }

        /// <summary>
        /// Null until Load, or a later reload, finds the row for _deviceId.
        /// </summary>
        internal DocumentDataCollector.DT_DeviceRow CurrentDeviceRow
        {
            get { return _currentDeviceRow; }
        }

        #endregion

        #region " Events "

        /// <summary>
        /// Localizes every caption, then runs four steps whose order matters. InitControls fills
        /// the item lists that ShowDeviceInfo indexes into, and LoadDeviceInfo finds the row that
        /// LoadDeviceNameList and ShowDeviceInfo read.
        /// </summary>
        private void DeviceParamsCtrl_Delta_Load(object sender, EventArgs e)
        {
            this.labelGeneral.Text = Utilities.GetLocalizedStringResource("CURVES_CATEGORY_GENERAL");
            this.labelName.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME");
            this.labelLanguage.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE");
            this.checkBoxDateTime.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SET_DEVICE_DATETIME");
            this.labelSettings.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SETTINGS");
            this.labelResultOption.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION");
            this.labelEthernet.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIA_ETHERNET");
            this.labelFenrivio.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_FENRIVIO_BOX");
            this.labelLockBatch.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_LOCK_AT_BATCH_DONE");
            this.labelResultViewMode.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIEW_MODE");
            this.labelScanOrder.Text = Utilities.GetLocalizedStringResource("LABEL_BARCODE_SCAN_ORDER");
            // The group title is two resource strings joined by one space.
            this.groupBoxFCT.Text = Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_253");
            this.groupBoxFCT.Text += " ";
            this.groupBoxFCT.Text += Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER");
            this.labelScrewLubricantCounter.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_OIL_THRESHOLD");
            this.labelScrewCounter.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SCREW_THRESHOLD");
            this.labelLeadScrewCounter.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_LEAD_SCREW_THRESHOLD");
            // The three counter check boxes share one "enabled" caption resource.
            this.checkBoxScrewLubricantCounter.Text = Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLED");
            this.checkBoxScrewCounter.Text = Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLED");
            this.checkBoxLeadScrewCounter.Text = Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLED");
            this.labelStatistics.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_STATISTIC_OPTIONS");

            this.buttonUndo.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_UNDO");
            this.buttonSave.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SAVE");

            this.InitControls();
            this.LoadDeviceInfo();
            this.LoadDeviceNameList();
            this.ShowDeviceInfo();
        }

        /// <summary>
        /// Once loaded, text that fails the XML input check is replaced with the cleaned asciiData
        /// returned by that check, and any error icon is cleared. Replacing the text raises
        /// TextChanged again, so the replacement runs through this same check.
        /// </summary>
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            string asciiData = string.Empty;

            if (_uiLoaded == true)
            {
                if (Utilities.IsValidXmlInputText(this.textBoxName.Text, out asciiData, false) == false)
                {
                    this.textBoxName.ResetText();
                    this.textBoxName.AppendText(asciiData);
                    this.ErrorProvider.Clear();
                }

                // Any name edit counts as a change, whether or not it had to be cleaned.
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Like the other plain change handlers below, this one only marks the form as changed once
        /// loading has finished.
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void checkBoxDateTime_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxResultOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxEthernet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler runs even while _uiLoaded is false, so Ethernet and FENRIVIO are never
            // both Enable, including during load. ShowDeviceInfo sets Ethernet before FENRIVIO, so if
            // both were stored true, FENRIVIO stays Enable and Ethernet ends up Disable.
            if (this.comboBoxEthernet.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Enable))
            {
                // Setting Disable raises the FENRIVIO handler. That handler acts only on Enable,
                // so it stops there and the two handlers cannot loop.
                this.comboBoxFenrivio.SelectedIndex = Convert.ToInt32(ComboOptionEnableDisable.Disable);
            }

            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true); 
            }
        }

        private void comboBoxFenrivio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the Ethernet handler: choosing Enable here forces Ethernet to Disable. The
            // Ethernet handler raised by that change does nothing further, because Ethernet is now
            // Disable.
            if (this.comboBoxFenrivio.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Enable))
            {
                this.comboBoxEthernet.SelectedIndex = Convert.ToInt32(ComboOptionEnableDisable.Disable);
            }

            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxLockBatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxResultsViewMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxScanOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Enables the threshold box only while its check box is ticked. During loading this
        /// handler skips that step, so ShowDeviceInfo sets Enabled itself; the same applies to the
        /// two handlers below.
        /// </summary>
        private void checkBoxScrewLubricantCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.numericUpDownScrewLubricantCounter.Enabled = this.checkBoxScrewLubricantCounter.Checked;
                this.SetActionButtonState(true);
            }
        }

        private void checkBoxScrewCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.numericUpDownScrewCounter.Enabled = this.checkBoxScrewCounter.Checked;
                this.SetActionButtonState(true);
            }
        }

        private void checkBoxLeadScrewCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.numericUpDownLeadScrewCounter.Enabled = this.checkBoxLeadScrewCounter.Checked;
                this.SetActionButtonState(true);
            }
        }

        private void numericUpDownScrewLubricantCounter_ValueChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void numericUpDownScrewCounter_ValueChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        private void numericUpDownLeadScrewCounter_ValueChanged(object sender, EventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// ItemCheck fires before the new check state is applied, but here only the fact that
        /// something changed matters.
        /// </summary>
        private void checkedListBoxStatistics_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_uiLoaded == true)
            {
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// For a new device, removes the unsaved row from the in-memory table and deletes its tree
        /// node. For an existing device, rereads the row and refills the controls, which discards
        /// the edits. The buttons are disabled first, so the form ends up marked as unchanged.
        /// </summary>
        internal void buttonUndo_Click(object sender, EventArgs e)
        {
            this._mainFrame.Cursor = Cursors.WaitCursor;

            this.SetActionButtonState(false);
            this.ErrorProvider.Clear();

            if (_newDevice == true)
            {
                this.RollbackDataSource();
                // The device node is removed, so the selected settings node goes with it.
                this.UpdateTreeView(Convert.ToByte(TreeViewAction.Delete));
            }
            else
            {
                this.ReloadDataSource();
            }

            this._mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates, then writes. Save and Undo are disabled for the attempt and turned back on
        /// whenever validation or the write fails, so the user can correct the input and retry
        /// without losing edits.
        /// </summary>
        internal void buttonSave_Click(object sender, EventArgs e)
        {
            this._mainFrame.Cursor = Cursors.WaitCursor;

            this.SetActionButtonState(false);

            if (this.CheckSettings() == true)
            {
                if (this.UpdateDataSource() == true)
                {
                    // From here on the row counts as stored: a later Undo reloads it instead of
                    // deleting it, and a later Save updates rather than inserts.
                    _newDevice = false;
                    // The name may have changed, so the tree node caption is rebuilt.
                    this.UpdateTreeView(Convert.ToByte(TreeViewAction.Update));
                    this.SetActionButtonState(false);
                }
                else
                {
                    // By this point the row's name and parameter string are back to their previous
                    // values, while the controls still hold the edits.
                    Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_SAVE"));
                    this.SetActionButtonState(true);
                }
            }
            else
            {
                // CheckSettings has already placed an error icon on the first failing control.
                this.SetActionButtonState(true);
            }

            this._mainFrame.Cursor = Cursors.Default;
        }

        #endregion

        #region " Private Methods "

        /// <summary>
        /// Items are added in the order the stored values index them: language 0 to 4, result
        /// option 0 to 2, view mode 0 to 1. The designer's fixed English items are cleared and
        /// replaced with localized ones. These SelectedIndex defaults are what a new device, or one
        /// without stored parameters, shows. Ethernet and FENRIVIO both start at Disable, so the
        /// exclusion handlers change nothing here.
        /// </summary>
        private void InitControls()
        {
            // Init drop down lists ...
            this.comboBoxLanguage.Items.Clear();
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_0"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_1"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_2"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_3"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_4"));
            this.comboBoxLanguage.SelectedIndex = 0;

            this.comboBoxResultOption.Items.Clear();
            this.comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_0"));
            this.comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_1"));
            this.comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_2"));
            this.comboBoxResultOption.SelectedIndex = 0;

            this.comboBoxEthernet.Items.Clear();
            this.comboBoxEthernet.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLE"));
            this.comboBoxEthernet.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxEthernet.SelectedIndex = 1;

            this.comboBoxFenrivio.Items.Clear();
            this.comboBoxFenrivio.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLE"));
            this.comboBoxFenrivio.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxFenrivio.SelectedIndex = 1;

            this.comboBoxLockBatch.Items.Clear();
            this.comboBoxLockBatch.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLE"));
            this.comboBoxLockBatch.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxLockBatch.SelectedIndex = 1;

            this.comboBoxResultsViewMode.Items.Clear();
            this.comboBoxResultsViewMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULTS_VIEW_MODE_0"));
            this.comboBoxResultsViewMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULTS_VIEW_MODE_1"));
            this.comboBoxResultsViewMode.SelectedIndex = 0;

            this.comboBoxScanOrder.Items.Clear();
            this.comboBoxScanOrder.Items.Add(Utilities.GetLocalizedStringResource("LABEL_OPERATION_BARCODE"));
            this.comboBoxScanOrder.Items.Add(Utilities.GetLocalizedStringResource("LABEL_VIN"));
            this.comboBoxScanOrder.SelectedIndex = 0;

            // Rules are listed in the order 3, 5, 6, 7, 4, 1, 2. SPCRules[i] is the check state of
            // the i-th item in this list, both on load and on save, so reordering these lines
            // changes what the stored flags mean.
            this.checkedListBoxStatistics.Items.Clear();
            this.checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_3"));
            this.checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_5"));
            this.checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_6"));
            this.checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_7"));
            this.checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_4"));
            this.checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_1"));
            this.checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_2"));
        }

        /// <summary>
        /// DataTable.Select with a filter on the id; the first match becomes the current row. If
        /// nothing matches, _currentDeviceRow keeps its previous value, which is null on first
        /// load.
        /// </summary>
        private void LoadDeviceInfo()
        {
            string filter = "DF_DeviceId = " + _deviceId.ToString();
            DataRow[] deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filter);
            if (deviceRows.Length > 0)
            {
                _currentDeviceRow = (DocumentDataCollector.DT_DeviceRow)deviceRows[0];
            }
        }

        /// <summary>
        /// Collects the names of devices with a positive id and the same family and type as the
        /// current row, skipping any whose name equals the current one. Example: siblings "A" and
        /// "B" with current "C" give ["A", "B"]. Renaming C to "A" then fails CheckSettings, but
        /// "a" passes because the comparisons are case-sensitive. Does nothing when no current row
        /// was found.
        /// </summary>
        private void LoadDeviceNameList()
        {
            string filter = string.Empty;

            if (_currentDeviceRow != null)
            {
                filter = "DF_DeviceId > 0 and DF_DeviceFamilyType = " + _currentDeviceRow.DF_DeviceFamilyType.ToString() + " and DF_DeviceType = " + _currentDeviceRow.DF_DeviceType.ToString(); ;

                _deviceNameList.Clear();

                foreach (DataRow deviceRow in DataSourceManager.GetCurrentDataSource.DT_Device.Select(filter))
                {
                    if (deviceRow["DF_DeviceName"].ToString().Equals(_currentDeviceRow.DF_DeviceName) == false)
                    {
                        _deviceNameList.Add(deviceRow["DF_DeviceName"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the row into the controls with _uiLoaded false, so no change handler marks the
        /// form as changed, then sets _uiLoaded true at the end.
        /// </summary>
        private void ShowDeviceInfo()
        {
            _uiLoaded = false;

            if (_currentDeviceRow != null)
            {
                this.textBoxName.Text = _currentDeviceRow.DF_DeviceName;
                // The tab caption is the localized device type name, looked up as
                // IDS_KNOWN_DEVICE_ plus the type number.
                this.tabPageDelta.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + _currentDeviceRow.DF_DeviceType.ToString());

                // A new device keeps the InitControls defaults and gets Save and Undo enabled
                // directly. SetActionButtonState would ignore the call while _uiLoaded is false.
                // This lets the user store or discard the new row straight away.
                if (_newDevice == true)
                {
                    this.buttonSave.Enabled = true;
                    this.buttonUndo.Enabled = true;
                    this._mainFrame.oSaveLTABtn.Enabled = true;
                    this._mainFrame.oUndoLTABtn.Enabled = true;
                }
                else
                {
                    // An existing device with an empty parameter string also keeps the
                    // InitControls defaults.
                    if (string.IsNullOrEmpty(_currentDeviceRow.DF_DeviceParameters) == false)
                    {
                        // Replaces the default parameter object with the one read from the row.
                        _deviceParams = _deviceParams.DeserializeFromXmlString(_currentDeviceRow.DF_DeviceParameters);

                        // Setting SelectedIndex outside the item range throws. The catch leaves
                        // the combo blank (-1), and CheckSettings then rejects -1 for the result
                        // option, FENRIVIO, lock, view mode and scan order combos.
                        try { this.comboBoxLanguage.SelectedIndex = _deviceParams.Language; } catch { this.comboBoxLanguage.SelectedIndex = -1; }
                        // A check box has no index range to break, so it is set without a try.
                        this.checkBoxDateTime.Checked = _deviceParams.DateTime;

                        try { this.comboBoxResultOption.SelectedIndex = _deviceParams.ResultsConfirmationOption; } catch { this.comboBoxResultOption.SelectedIndex = -1; }
                        // True selects index 0 (Enable) and false selects 1 (Disable). The same
                        // rule applies on the next two lines.
                        try { this.comboBoxEthernet.SelectedIndex = _deviceParams.ResultsViaEthernet == true ? 0 : 1; } catch { this.comboBoxEthernet.SelectedIndex = -1; }
                        try { this.comboBoxFenrivio.SelectedIndex = _deviceParams.FenrivioBox == true ? 0 : 1; } catch { this.comboBoxFenrivio.SelectedIndex = -1; }
                        try { this.comboBoxLockBatch.SelectedIndex = _deviceParams.LockAtBatchDone == true ? 0 : 1; } catch { this.comboBoxLockBatch.SelectedIndex = -1; }
                        try { this.comboBoxResultsViewMode.SelectedIndex = _deviceParams.ResultsViewMode; } catch { this.comboBoxResultsViewMode.SelectedIndex = -1; }
                        // A stored 1 selects the barcode item at index 0; any other value selects
                        // VIN at index 1.
                        try { this.comboBoxScanOrder.SelectedIndex = (_deviceParams.ScanOrder == 1 ? 0 : 1); } catch { this.comboBoxResultsViewMode.SelectedIndex = -1; }

                        this.checkBoxScrewLubricantCounter.Checked = _deviceParams.ChangeOilThresholdEnabled;
                        this.checkBoxScrewCounter.Checked = _deviceParams.ScrewThresholdEnabled;
                        this.checkBoxLeadScrewCounter.Checked = _deviceParams.LeadScrewThresholdEnabled;

                        // The check box handlers skip this step while _uiLoaded is false, so each
                        // threshold box is enabled here to match its check box.
                        this.numericUpDownScrewLubricantCounter.Enabled = this.checkBoxScrewLubricantCounter.Checked;
                        this.numericUpDownScrewCounter.Enabled = this.checkBoxScrewCounter.Checked;
                        this.numericUpDownLeadScrewCounter.Enabled = this.checkBoxLeadScrewCounter.Checked;

                        // NumericUpDown.Value throws outside Minimum..Maximum, so stored
                        // thresholds must lie in the designer ranges: 50 to 120000 for change oil,
                        // 2000 to 50000 for screw, and 5000 to 100000 for lead screw.
                        this.numericUpDownScrewLubricantCounter.Value = _deviceParams.ChangeOilThreshold;
                        this.numericUpDownScrewCounter.Value = _deviceParams.ScrewThreshold;
                        this.numericUpDownLeadScrewCounter.Value = _deviceParams.LeadScrewThreshold;

                        try
                        {
                            // SetItemChecked throws once i passes the seventh item, and the empty
                            // catch then ends the loop. Extra stored flags are therefore ignored,
                            // and a shorter list leaves the later items unchecked.
                            for (int i = 0; i < _deviceParams.SPCRules.Count; i++)
                            {
                                this.checkedListBoxStatistics.SetItemChecked(i, _deviceParams.SPCRules[i]);
                            }
                        }
                        catch 
                        { 

                        }
                    }
                }
            }

            _uiLoaded = true;
        }

        /// <summary>
        /// Drives this control's buttons and the main frame's toolbar buttons together, and is
        /// ignored while the controls are being loaded.
        /// </summary>
        internal void SetActionButtonState(bool state)
        {
            if (_uiLoaded == true)
            {
                this.buttonSave.Enabled = state;
                this.buttonUndo.Enabled = state;
                this._mainFrame.oSaveLTABtn.Enabled = state;
                this._mainFrame.oUndoLTABtn.Enabled = state;
            }
        }

        /// <summary>
        /// The selected tree node is a child of the device node, so the device node is its parent.
        /// Update rewrites that parent's caption as id, device type name and device name joined by
        /// " - ", for example "7 - &lt;type&gt; - Press 2". It also gives the node the Delta device
        /// menu and repeats the path in the toolbar text box. Delete removes the device node and
        /// selects the node above it. Any other action value does nothing.
        /// </summary>
        private void UpdateTreeView(byte action)
        {
            if (action == Convert.ToByte(TreeViewAction.Update))
            {
                string newNodeText = _currentDeviceRow.DF_DeviceId.ToString();
                newNodeText += " - ";
                newNodeText += Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + _currentDeviceRow.DF_DeviceType.ToString());
                newNodeText += " - ";
                newNodeText += _currentDeviceRow.DF_DeviceName;

                _documentLTAWnd.oDocTree.SelectedNode.Parent.Text = newNodeText;
                _documentLTAWnd.oDocTree.SelectedNode.Parent.ContextMenuStrip = _documentLTAWnd.deviceMenuDelta;

                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + newNodeText + " / " + Utilities.GetLocalizedStringResource("IDS_LABEL_SETTINGS");
            }
            else if (action == Convert.ToByte(TreeViewAction.Delete))
            {
                // Taken before Remove, so the selection can be moved to the node that held the
                // deleted device.
                TreeNode parentNode = _documentLTAWnd.oDocTree.SelectedNode.Parent.Parent;
                _documentLTAWnd.oDocTree.SelectedNode.Parent.Remove();
                _documentLTAWnd.oDocTree.SelectedNode = parentNode;
            }
        }

        /// <summary>
        /// Rereads the row and refills the controls. The sibling name list is rebuilt as well, so
        /// the duplicate check sees names saved since Load.
        /// </summary>
        private void ReloadDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Reloading user interface for DEVICE OBJECT ...");
            }

            _uiLoaded = false;

            this.LoadDeviceInfo();
            this.LoadDeviceNameList();
            this.ShowDeviceInfo();

            _uiLoaded = true;

            if (StartSTanalyserManagement.LogEnabled == true)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for DEVICE OBJECT reloaded!");
            }
        }

        /// <summary>
        /// Removes the current row from the in-memory device table only; no database call is made
        /// here. It is called only while _newDevice is true, that is, before any successful save
        /// from this control.
        /// </summary>
        private void RollbackDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled == true)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Rolling back user interface for DEVICE OBJECT ...");
            }

            // After removal, _currentDeviceRow still refers to the now detached row.
            DataSourceManager.GetCurrentDataSource.DT_Device.RemoveDT_DeviceRow(_currentDeviceRow);

            if (StartSTanalyserManagement.LogEnabled == true)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for DEVICE OBJECT rolled back!");
            }
        }

        #endregion

        #region " Check/Update Data "

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so only one error icon shows
        /// at a time: empty name, name too long, duplicate name, then each checked combo left blank
        /// (-1). Returns true only if none of them matched.
        /// </summary>
        private bool CheckSettings()
        {
            bool retVal = true;
            string errorMessage = string.Empty;

            this.ErrorProvider.Clear();

            // A name made only of spaces counts as empty because it is trimmed first.
            if (string.IsNullOrEmpty(this.textBoxName.Text.Trim()))
            {
                //return error ...
                retVal = false;
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.textBoxName, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.textBoxName, 4);
                this.ErrorProvider.SetError(this.textBoxName, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else if (this.textBoxName.Text.Length > this.textBoxName.MaxLength)
            {
                // Text set by code is not limited by MaxLength, so a stored name longer than 25
                // can reach this check. The #MAX_LENGTH# token in the message becomes 25.
                retVal = false;
                errorMessage = Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_TOO_LONG");
                errorMessage = errorMessage.Replace("#MAX_LENGTH#", this.textBoxName.MaxLength.ToString());
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.textBoxName, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.textBoxName, 4);
                this.ErrorProvider.SetError(this.textBoxName, errorMessage);
            }
            else if (_deviceNameList.Contains(this.textBoxName.Text.Trim()) == true)
            {
                //return error ...
                retVal = false;
                // The comparison uses the trimmed name, so " A" clashes with an existing "A".
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.textBoxName, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.textBoxName, 4);
                this.ErrorProvider.SetError(this.textBoxName, Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_NAME_ALREADY_USED"));
            }
            else if (this.comboBoxResultOption.SelectedIndex == -1)
            {
                //return error ...
                retVal = false;
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.comboBoxResultOption, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.comboBoxResultOption, 4);
                this.ErrorProvider.SetError(this.comboBoxResultOption, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else if (this.comboBoxFenrivio.SelectedIndex == -1)
            {
                //return error ...
                retVal = false;
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.comboBoxFenrivio, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.comboBoxFenrivio, 4);
                this.ErrorProvider.SetError(this.comboBoxFenrivio, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else if (this.comboBoxLockBatch.SelectedIndex == -1)
            {
                //return error ...
                retVal = false;
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.comboBoxLockBatch, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.comboBoxLockBatch, 4);
                this.ErrorProvider.SetError(this.comboBoxLockBatch, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else if (this.comboBoxResultsViewMode.SelectedIndex == -1)
            {
                //return error ...
                retVal = false;
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.comboBoxResultsViewMode, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.comboBoxResultsViewMode, 4);
                this.ErrorProvider.SetError(this.comboBoxResultsViewMode, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else if (this.comboBoxScanOrder.SelectedIndex == -1)
            {
                //return error ...
                retVal = false;
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.comboBoxScanOrder, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.comboBoxScanOrder, 4);
                this.ErrorProvider.SetError(this.comboBoxScanOrder, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }

            return retVal;
        }

        /// <summary>
        /// Copies every control into the row and the parameter object, then stores the row. The
        /// previous name and parameter values are read through the untyped indexer, which returns
        /// DBNull rather than throwing, so they can be written back exactly as they were.
        /// </summary>
        private bool UpdateDataSource()
        {
            bool retVal = false;

            object savedDeviceName = _currentDeviceRow["DF_DeviceName"];
            object savedDeviceParameters = _currentDeviceRow["DF_DeviceParameters"];

            // The trimmed name is stored, matching what CheckSettings validated.
            _currentDeviceRow.DF_DeviceName = this.textBoxName.Text.Trim();

            _deviceParams.Language = this.comboBoxLanguage.SelectedIndex;
            _deviceParams.DateTime = this.checkBoxDateTime.Checked;
            _deviceParams.ResultsConfirmationOption = this.comboBoxResultOption.SelectedIndex;
            // Index 0 is Enable, so it saves as true. The same rule applies to the FENRIVIO and lock
            // combos.
            _deviceParams.ResultsViaEthernet = (this.comboBoxEthernet.SelectedIndex == 0 ? true : false);
            _deviceParams.FenrivioBox = (this.comboBoxFenrivio.SelectedIndex == 0 ? true : false);
            _deviceParams.LockAtBatchDone = (this.comboBoxLockBatch.SelectedIndex == 0 ? true : false);
            _deviceParams.ResultsViewMode = this.comboBoxResultsViewMode.SelectedIndex;
            // Index 0 (barcode) stores 1 and index 1 (VIN) stores 0, the inverse of the load
            // mapping.
            _deviceParams.ScanOrder = (this.comboBoxScanOrder.SelectedIndex == 0 ? (int)ScanOrderType.Barcode : (int)ScanOrderType.VIN);

            _deviceParams.ChangeOilThresholdEnabled = this.checkBoxScrewLubricantCounter.Checked;
            _deviceParams.ScrewThresholdEnabled = this.checkBoxScrewCounter.Checked;
            _deviceParams.LeadScrewThresholdEnabled = this.checkBoxLeadScrewCounter.Checked;

            // The ranges and increments are whole numbers and the boxes are read-only, so the
            // decimal converts without rounding.
            _deviceParams.ChangeOilThreshold = Convert.ToInt32(this.numericUpDownScrewLubricantCounter.Value);
            _deviceParams.ScrewThreshold = Convert.ToInt32(this.numericUpDownScrewCounter.Value);
            _deviceParams.LeadScrewThreshold = Convert.ToInt32(this.numericUpDownLeadScrewCounter.Value);

            // Rebuilt from scratch with one flag per list item, seven in all, in list order.
            _deviceParams.SPCRules.Clear();
            for (int i = 0; i < this.checkedListBoxStatistics.Items.Count; i++)
            {
                _deviceParams.SPCRules.Add(this.checkedListBoxStatistics.GetItemChecked(i));
            }

            // The row's parameter string is replaced before the mode check; the else branch below
            // puts the old one back.
            _currentDeviceRow.DF_DeviceParameters = _deviceParams.SerializeToXmlString();


            // The database insert or update, and a true result, happen only in RBUAPP_DEVELOPMENT
            // mode. In any other mode _deviceParams has already been changed in memory, the row
            // gets its previous values back, and false is returned, so Save shows the error.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUAPP_DEVELOPMENT)
            {
                if (_newDevice == true)
                {
                    // Insert is used for a row not yet stored through this control, and update
                    // otherwise.
                    DatabaseManager.Instance.DataSet.DT_Device_Insert(_currentDeviceRow);
                }
                else
                {
                    DatabaseManager.Instance.DataSet.DT_Device_Update(_currentDeviceRow);
                }
                retVal = true;
            }
            else
            {
                _currentDeviceRow["DF_DeviceName"] = savedDeviceName;
                _currentDeviceRow["DF_DeviceParameters"] = savedDeviceParameters;
            }

            return retVal;
        }

        #endregion
    }
}
