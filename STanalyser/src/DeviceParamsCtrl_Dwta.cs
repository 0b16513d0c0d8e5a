/*
 * Edits the general and wrench settings of one device row in the current data source and writes
 * them back on Save. The Load handler localizes the captions. LoadDeviceInfo then finds the row
 * and deserializes its parameter XML into _deviceParams, LoadDeviceNameList collects the names of
 * sibling devices, InitControls fills the combos, and ShowDeviceInfo maps the stored values onto
 * them; InitControls reads the row, so this order matters. The _uiLoaded flag stays false while
 * code sets controls, so only user edits enable Save and Undo here and on the main frame. Save
 * validates with CheckSettings, writes through UpdateDataSource and renames the device tree node;
 * Undo either removes an unsaved new device or reloads the stored values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using static CommonSignatureEventsBLM.DocumentDataCollector;
using SQLiteManager;
using LogManagementBLM;

namespace STanalyser
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class DeviceParamsCtrl_Dwta : UserControl
    {
        #region fields

        /// <summary>
        /// Value of DF_DeviceFamilyType that gets a third source-type entry, takes its tag-id count
        /// from MaxPSetCountDWTA, and has its wrench-lock combos shown, loaded and saved.
        /// </summary>
        private const int DeviceFamilyDeltaWrench = 1;
        /// <summary>
        /// Value of DF_DeviceFamilyType that takes its tag-id count from MaxPSetCountQSHIELD and
        /// has its wrench-lock labels and combos hidden.
        /// </summary>
        private const int DeviceFamilyQShield = 4;

        /// <summary>
        /// Key that LoadDeviceInfo looks up as DF_DeviceId in DT_Device; it does not change after
        /// construction.
        /// </summary>
        private short _deviceId;
        /// <summary>
        /// False while code fills or resets the controls, so the change handlers and
        /// SetActionButtonState ignore those programmatic changes; ShowDeviceInfo sets it back to
        /// true when it ends.
        /// </summary>
        private bool _uiLoaded;
        /// <summary>
        /// True for a row not yet saved. Save then inserts instead of updating, and Undo removes
        /// the row and its tree node instead of reloading. A successful Save clears it.
        /// </summary>
        private bool _newDevice;
        /// <summary>
        /// Names of the other devices of the same family and type, without this device's own stored
        /// name; CheckSettings uses it to reject duplicate names.
        /// </summary>
        private List<string> _deviceNameList;
        /// <summary>
        /// Row being edited. It stays null if LoadDeviceInfo finds no row with _deviceId.
        /// </summary>
        private DT_DeviceRow _currentDeviceRow;
        /// <summary>
        /// Owner frame whose Save and Undo toolbar buttons mirror this control's buttons and whose
        /// cursor shows the wait state during Save and Undo.
        /// </summary>
        private MainFrame _mainFrame;
        /// <summary>
        /// Window holding the document tree whose device node UpdateTreeView renames or removes.
        /// </summary>
        private DocumentLTAWnd _documentLTAWnd;
        /// <summary>
        /// Settings shown in the combos. They start as the defaults of a new DeviceParamsWrench and
        /// are replaced whenever the row holds a non-empty parameter XML.
        /// </summary>
        private DeviceParamsWrench _deviceParams;

        /// <summary>
        /// Insert = 0, Update = 1, Delete = 2, passed to UpdateTreeView as a byte. Only Update and
        /// Delete have a branch there.
        /// </summary>
        private enum TreeViewAction { Insert, Update, Delete }

        /// <summary>
        /// Index meaning shared by every two-item Disable/Enable combo: 0 is Disable and 1 is
        /// Enable.
        /// </summary>
        private enum ComboOptionEnableDisable { Disable, Enable }
        
        /// <summary>
        /// Indexes of the source-type combo: 0 is Keyboard and 1 is Tag. The third item, which
        /// InitControls adds for the DeltaWrench family, has index 2 and no member here.
        /// </summary>
        private enum ComboSourceType { Keyboard, Tag }

        #endregion

        #region properties

        /// <summary>
        /// Reports whether Save is enabled. That is true after a user edit, for a new device, or
        /// after a failed save, and false after a successful save or an undo.
        /// </summary>
        internal bool GetActionButtonState
        {
            get { return this.buttonSave.Enabled; }
        }

        /// <summary>
        /// Row found by LoadDeviceInfo. It is null before the Load event has run or when no row has
        /// the device id.
        /// </summary>
        internal DT_DeviceRow CurrentDeviceRow
        {
            get { return this._currentDeviceRow; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Stores the arguments only; no data is read until the Load event. The two forms are cast
        /// to MainFrame and DocumentLTAWnd, so passing any other form type throws
        /// InvalidCastException here.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        public DeviceParamsCtrl_Dwta(
            short deviceId,
            bool newDevice,
            Form mainFrame,
            Form documentLTAWnd
            ) 
        {
            // Builds the designer layout. InitControls later replaces the combo items that the
            // layout adds.
            this.InitializeComponent();
            this._deviceId = deviceId;
            this._newDevice = newDevice;
            this._mainFrame = (MainFrame)mainFrame;
            this._documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            this._uiLoaded = false;
            this._currentDeviceRow = null;
            this._deviceNameList = new List<string>();
            // Default parameters, kept when the device row has no stored parameter XML.
            this._deviceParams = new DeviceParamsWrench();
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Runs when the control is loaded. It sets every caption from the localized resources,
        /// then loads the device and displays it.
        /// </summary>
        private void DeviceParamsCtrl_Dwta_Load(object sender, EventArgs e)
        {
            this.labelGeneral.Text = Utilities.GetLocalizedStringResource("CURVES_CATEGORY_GENERAL");
            this.labelName.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME");
            this.labelLanguage.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE");
            this.checkBoxDateTime.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SET_DEVICE_DATETIME");
            this.labelSettings.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SETTINGS");
            this.labelResultOption.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION");
            this.labelCurveOption.Text = Utilities.GetLocalizedStringResource("IDS_CURVE_CONFIRMATION_OPTION");
            this.labelBatchCondition.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_INCREMENT_CONDITION");
            this.labelBatchMode.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_RUNNING_MODE");
            this.labelGyroscope.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_GYROSCOPE_OVERSPEED");
            this.labelSourceType.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SOURCE_TYPE");
            this.labelTagRequired.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_REQUIRED");
            this.labelTagId.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_IDENTIFIER");
            this.labelChangeScrew.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_SCREW_CHECK");
            this.labelAutoPowerOff.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_POWER_OFF");
            this.labelDisplaySwitchOff.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_DISPLAY_SWITCH_OFF");
            this.labelWrenchLock.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_CONNECTION_LOSS");
            this.labelWlanLock.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_NUMBER_RESULTS");
            this.buttonUndo.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_UNDO");
            this.buttonSave.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SAVE");
            // The change-screw warning joins two resources on two lines with CRLF.
            this.labelWarningChangeScrew.Text = Utilities.GetLocalizedStringResource("IDS_WARNING_2");
            this.labelWarningChangeScrew.Text += "\r\n";
            this.labelWarningChangeScrew.Text += Utilities.GetLocalizedStringResource("IDS_WARNING_CHANGE_SCREW");            

            // InitControls reads _currentDeviceRow.DF_DeviceFamilyType, so the row must be loaded
            // first. ShowDeviceInfo then selects indexes in the lists that InitControls has just
            // filled.
            this.LoadDeviceInfo();
            this.LoadDeviceNameList();
            this.InitControls();
            this.ShowDeviceInfo();
        }

        /// <summary>
        /// Marks the name as edited. When Utilities.IsValidXmlInputText rejects the text, it
        /// returns a replacement in newText, which then replaces the box content; AppendText also
        /// leaves the caret at the end. Replacing the text raises this handler again for the new
        /// content.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            string newText = String.Empty;

            if (this._uiLoaded)
            {
                if (!Utilities.IsValidXmlInputText(this.textBoxName.Text, out newText, false))
                {
                    this.textBoxName.ResetText();
                    this.textBoxName.AppendText(newText);
                    // Removes any error icon left by an earlier failed save, since the name has
                    // changed.
                    this.ErrorProvider.Clear();
                }
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Like the other plain change handlers below, it reacts only to user edits. During
        /// InitControls and ShowDeviceInfo _uiLoaded is false, so selecting defaults or stored
        /// values does not enable Save and Undo.
        /// </summary>
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// The check state is saved as _deviceParams.DateTime by UpdateDataSource.
        /// </summary>
        private void checkBoxDateTime_CheckedChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxResultOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxCurveOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxBatchCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxBatchMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxGyroscope_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Unlike the other handlers, the enable toggle runs even while _uiLoaded is false. This
        /// keeps the tag-required combo in step when InitControls or ShowDeviceInfo selects a
        /// source type.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        private void comboBoxSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 (Tag) disables the tag-required combo; index 0, index 2 and -1 enable it.
            // While the combo is disabled, CheckSettings skips the tag-id check, but
            // UpdateDataSource still saves its current selection.
            if (this.comboBoxSourceType.SelectedIndex == Convert.ToInt32(ComboSourceType.Tag))
            {
                this.comboBoxTagRequired.Enabled = false;
            }
            else
            {
                this.comboBoxTagRequired.Enabled = true;
            }

            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxTagRequired_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxTagId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Shows the warning label only when the user picks Disable. ShowDeviceInfo sets the same
        /// visibility itself, because this handler skips its body while _uiLoaded is false.
        /// </summary>
        private void comboBoxChangeScrew_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                this.labelWarningChangeScrew.Visible = (this.comboBoxChangeScrew.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Disable));
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxAutoSwitchOff_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxDisplaySwitchOff_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxWrenchLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        private void comboBoxWlanLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._uiLoaded)
            {
                // enables/disables action buttons 'save' and 'undo'
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Discards edits. It disables Save and Undo first, while _uiLoaded is still true so the
        /// call takes effect, and clears any error icons.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        internal void buttonUndo_Click(object sender, EventArgs e)
        {
            this._mainFrame.Cursor = Cursors.WaitCursor;
            this.SetActionButtonState(false);
            this.ErrorProvider.Clear();

            // A new device has no stored state to return to, so its row is dropped from DT_Device
            // and its tree node removed. An existing device reloads the row and shows the stored
            // values again.
            if (this._newDevice)
            {
                this.RollbackDataSource();
                this.UpdateTreeView(Convert.ToByte(TreeViewAction.Delete));
            }
            else
            {
                this.ReloadDataSource();
            }

            this._mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates, writes, then updates the tree. Both buttons are disabled at the start and
        /// re-enabled on any failure so the user can correct and retry. After a success they stay
        /// disabled until the next edit.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        internal void buttonSave_Click(object sender, EventArgs e)
        {
            this._mainFrame.Cursor = Cursors.WaitCursor;
            this.SetActionButtonState(false);

            if (this.CheckSettings())
            {
                if (this.UpdateDataSource())
                {
                    // The row is now in the database, so a later Undo must reload it rather than
                    // delete it, and a later Save updates it instead of inserting.
                    this._newDevice = false;
                    this.UpdateTreeView(Convert.ToByte(TreeViewAction.Update));
                    this.SetActionButtonState(false);
                }
                else
                {
                    // Also reached when the application is not in StandardNormalMode, because
                    // UpdateDataSource then returns false.
                    Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_SAVE"));
                    this.SetActionButtonState(true);
                }
            }
            else
            {
                // CheckSettings has already placed an error icon next to the failing control.
                this.SetActionButtonState(true);
            }

            this._mainFrame.Cursor = Cursors.Default;
        }

        #endregion

        #region methods
 
        /// <summary>
        /// Replaces the designer item lists with localized ones and selects a default in each
        /// combo. Defaults are index 0, except the change-screw check, which starts at 1 (Enable)
        /// so the warning label stays hidden for a new device. The selected indexes are what gets
        /// stored, so item order must not change: language index 3 is saved as Language 3.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        private void InitControls()
        {
            int i;
            int maxPSetCount = 0;

            this.comboBoxLanguage.Items.Clear();
            // Five languages; the selected index is stored directly as _deviceParams.Language.
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_0"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_1"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_2"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_3"));
            this.comboBoxLanguage.Items.Add(Utilities.GetLocalizedStringResource("IDS_WRENCH_LANGUAGE_4"));
            this.comboBoxLanguage.SelectedIndex = 0;

            this.comboBoxResultOption.Items.Clear();
            // Result and curve confirmation share the same three captions. Index 0 to 2 is saved
            // as ResultsConfirmationOption and CurvesConfirmationOption.
            this.comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_0"));
            this.comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_1"));
            this.comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_2"));
            this.comboBoxResultOption.SelectedIndex = 0;

            this.comboBoxCurveOption.Items.Clear();
            this.comboBoxCurveOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_0"));
            this.comboBoxCurveOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_1"));
            this.comboBoxCurveOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_2"));
            this.comboBoxCurveOption.SelectedIndex = 0;

            this.comboBoxBatchCondition.Items.Clear();
            // Index 0 or 1 of these two literal items is saved as BatchIncrementCondition.
            this.comboBoxBatchCondition.Items.Add("OK");               // do NOT translate
            this.comboBoxBatchCondition.Items.Add("OK / NOK");         // do NOT translate
            this.comboBoxBatchCondition.SelectedIndex = 0;

            this.comboBoxBatchMode.Items.Clear();
            this.comboBoxBatchMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_BATCH_RUNNING_MODE_0"));
            this.comboBoxBatchMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_BATCH_RUNNING_MODE_1"));
            this.comboBoxBatchMode.SelectedIndex = 0;

            this.comboBoxGyroscope.Items.Clear();
            // The generic Disable/Enable captions are reused by every two-item combo, and their
            // order matches ComboOptionEnableDisable.
            this.comboBoxGyroscope.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxGyroscope.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLE"));
            this.comboBoxGyroscope.SelectedIndex = 0;

            this.comboBoxSourceType.Items.Clear();
            this.comboBoxSourceType.Items.Add(Utilities.GetLocalizedStringResource("IDS_SOURCE_TYPE_0"));
            this.comboBoxSourceType.Items.Add(Utilities.GetLocalizedStringResource("IDS_SOURCE_TYPE_1"));
            // Only the DeltaWrench family gets the third source type, so other families offer
            // indexes 0 and 1. A stored SourceType of 2 on such a device cannot be selected, and
            // ShowDeviceInfo leaves the combo at -1.
            if (this._currentDeviceRow.DF_DeviceFamilyType == DeviceFamilyDeltaWrench)
            {
                this.comboBoxSourceType.Items.Add(Utilities.GetLocalizedStringResource("IDS_SOURCE_TYPE_2"));
            }
            this.comboBoxSourceType.SelectedIndex = 0;

            this.comboBoxTagRequired.Items.Clear();
            this.comboBoxTagRequired.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxTagRequired.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLE"));
            this.comboBoxTagRequired.SelectedIndex = 0;

            this.comboBoxTagId.Items.Clear();

            // The number of tag ids comes from application settings for each family. A limit of 3
            // gives the items 001, 002 and 003, and item index i stands for tag id i + 1.
            if (this._currentDeviceRow.DF_DeviceFamilyType == DeviceFamilyDeltaWrench)
            {
                maxPSetCount = Properties.Settings.Default.MaxPSetCountDWTA;
            }
            else if (this._currentDeviceRow.DF_DeviceFamilyType == DeviceFamilyQShield)
            {
                maxPSetCount = Properties.Settings.Default.MaxPSetCountQSHIELD;
            }
            
            for (i = 1; i <= maxPSetCount; i++)
            {
                // PadLeft pads to three digits: 7 becomes 007, and 120 stays 120. Longer numbers
                // are not cut.
                this.comboBoxTagId.Items.Add(i.ToString().PadLeft(3, '0'));
            }
            this.comboBoxTagId.SelectedIndex = 0;

            this.comboBoxChangeScrew.Items.Clear();
            this.comboBoxChangeScrew.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxChangeScrew.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLE"));
            this.comboBoxChangeScrew.SelectedIndex = 1;

            this.comboBoxAutoSwitchOff.Items.Clear();
            this.comboBoxAutoSwitchOff.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            // Minute values are plain numeric texts. UpdateDataSource turns the shown text back
            // into a number with Convert.ToInt32, and ShowDeviceInfo finds it with
            // FindStringExact; only index 0 stands for 0.
            this.comboBoxAutoSwitchOff.Items.Add("5");
            this.comboBoxAutoSwitchOff.Items.Add("10");
            this.comboBoxAutoSwitchOff.Items.Add("15");
            this.comboBoxAutoSwitchOff.Items.Add("30");
            this.comboBoxAutoSwitchOff.SelectedIndex = 0;

            this.comboBoxDisplaySwitchOff.Items.Clear();
            this.comboBoxDisplaySwitchOff.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxDisplaySwitchOff.Items.Add("5");
            this.comboBoxDisplaySwitchOff.Items.Add("10");
            this.comboBoxDisplaySwitchOff.Items.Add("15");
            this.comboBoxDisplaySwitchOff.Items.Add("30");
            this.comboBoxDisplaySwitchOff.SelectedIndex = 0;

            this.comboBoxWrenchLock.Items.Clear();
            this.comboBoxWrenchLock.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_DISABLE"));
            this.comboBoxWrenchLock.Items.Add(Utilities.GetLocalizedStringResource("IDS_WIFI_CONNECTION_STATUS_ENABLE"));
            this.comboBoxWrenchLock.SelectedIndex = 0;

            this.comboBoxWlanLock.Items.Clear();
            // Result counts are saved as the shown number, for example 250, not as the index.
            this.comboBoxWlanLock.Items.Add("0");      // do NOT translate
            this.comboBoxWlanLock.Items.Add("50");     // do NOT translate
            this.comboBoxWlanLock.Items.Add("100");    // do NOT translate
            this.comboBoxWlanLock.Items.Add("250");    // do NOT translate
            this.comboBoxWlanLock.Items.Add("500");    // do NOT translate
            this.comboBoxWlanLock.SelectedIndex = 0;
        }

        /// <summary>
        /// Finds the row whose DF_DeviceId equals _deviceId, using a filter such as DF_DeviceId =
        /// 12, and keeps the first match. When that row holds a non-empty parameter string, the
        /// deserialized result replaces _deviceParams; otherwise the previous _deviceParams stays.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void LoadDeviceInfo()
        {
            DataRow[] foundDevices;
            string filterExpression = String.Empty;

            filterExpression = "DF_DeviceId = " + this._deviceId.ToString();
            foundDevices = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filterExpression);

            // With no match, _currentDeviceRow keeps its previous value, which is null on the
            // first load.
            if (foundDevices.Length > 0)
            {
                this._currentDeviceRow = (DT_DeviceRow)foundDevices[0];

                if (!String.IsNullOrEmpty(this._currentDeviceRow.DF_DeviceParameters))
                {
                    this._deviceParams = this._deviceParams.DeserializeFromXmlString(this._currentDeviceRow.DF_DeviceParameters);
                }
            }
        }

        /// <summary>
        /// Rebuilds the names used by other devices of the same family and device type, with a
        /// filter such as DF_DeviceId &gt; 0 and DF_DeviceFamilyType = 1 and DF_DeviceType = 3.
        /// Rows with id 0 or less are left out. Does nothing when no row was found.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        private void LoadDeviceNameList()
        {
            string filterExpression = String.Empty;

            if (this._currentDeviceRow != null)
            {
                filterExpression = "DF_DeviceId > 0 and DF_DeviceFamilyType = " + _currentDeviceRow.DF_DeviceFamilyType.ToString() + " and DF_DeviceType = " + this._currentDeviceRow.DF_DeviceType.ToString();

                // Cleared first because Undo runs this again through ReloadDataSource.
                this._deviceNameList.Clear();
                foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_Device.Select(filterExpression))
                {
                    // Skips every row whose name equals the current stored name, compared
                    // case-sensitively. Keeping the unchanged name therefore passes the duplicate
                    // check in CheckSettings; a sibling with that same name is skipped too.
                    if (!row["DF_DeviceName"].ToString().Equals(this._currentDeviceRow.DF_DeviceName))
                    {
                        this._deviceNameList.Add(row["DF_DeviceName"].ToString());    
                    }
                }
            }
        }

        /// <summary>
        /// Copies the row and its parameters into the controls while _uiLoaded is false, so the
        /// handlers do not mark these changes as edits. For a new device it sets only the name and
        /// tab caption and enables Save and Undo. For an existing device each stored value becomes
        /// a combo index; a value with no matching item leaves the combo at -1.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        [SuppressMessage("Microsoft.Design", "CA1031:CatchNonClsCompliantExceptionsInGeneralHandlers")]
        private void ShowDeviceInfo()
        {
            this._uiLoaded = false;

            if (this._currentDeviceRow != null)
            {
                this.textBoxName.Text = this._currentDeviceRow.DF_DeviceName;
                // The tab caption is the localized type name followed by the capacity, such as the
                // text of IDS_KNOWN_DEVICE_3 followed by " - 50 [ Nm ]" for a capacity of 50.
                this.tabPageDwta.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + this._currentDeviceRow.DF_DeviceType.ToString());
                this.tabPageDwta.Text += " - " + _deviceParams.Capacity + " [ Nm ]";
                
                if (this._newDevice)
                {
                    // Set directly rather than through SetActionButtonState, which ignores calls
                    // while _uiLoaded is false. A new device counts as unsaved from the start.
                    this.buttonSave.Enabled = true;
                    this.buttonUndo.Enabled = true;
                    this._mainFrame.oSaveLTABtn.Enabled = true;
                    this._mainFrame.oUndoLTABtn.Enabled = true;

                    // Hides the wrench-lock rows for QShield. Their combos keep index 0 from
                    // InitControls, so CheckSettings still passes them.
                    if (this._currentDeviceRow.DF_DeviceFamilyType == DeviceFamilyQShield)
                    {
                        this.labelWrenchLock.Visible = false;
                        this.labelWlanLock.Visible = false;
                        this.comboBoxWrenchLock.Visible = false;
                        this.comboBoxWlanLock.Visible = false;
                    }
                }
                else
                {
                    // With an empty parameter string, only the name and caption are set, and the
                    // combos keep their current selection.
                    if (!String.IsNullOrEmpty(this._currentDeviceRow.DF_DeviceParameters))
                    {
                        this._deviceParams = this._deviceParams.DeserializeFromXmlString(this._currentDeviceRow.DF_DeviceParameters);
                        
                        // Setting SelectedIndex beyond the item list throws
                        // ArgumentOutOfRangeException, and each catch turns that into -1, an empty
                        // selection. A stored Language of 7 with five items leaves the language
                        // combo empty.
                        try { this.comboBoxLanguage.SelectedIndex = this._deviceParams.Language; }
                        catch { this.comboBoxLanguage.SelectedIndex = -1;}
                        
                        this.checkBoxDateTime.Checked = this._deviceParams.DateTime;
                        
                        try { this.comboBoxResultOption.SelectedIndex = this._deviceParams.ResultsConfirmationOption; }
                        catch { this.comboBoxResultOption.SelectedIndex = -1;}
                        
                        try { this.comboBoxCurveOption.SelectedIndex = this._deviceParams.CurvesConfirmationOption; }
                        catch { this.comboBoxCurveOption.SelectedIndex = -1;}
                        
                        try { this.comboBoxBatchCondition.SelectedIndex = this._deviceParams.BatchIncrementCondition; }
                        catch { this.comboBoxBatchCondition.SelectedIndex = -1;}
                        
                        try { this.comboBoxBatchMode.SelectedIndex = this._deviceParams.BatchRunningMode; }
                        catch { this.comboBoxBatchMode.SelectedIndex = -1;}

                        // Booleans map to index 1 for true and index 0 for false, following
                        // ComboOptionEnableDisable.
                        try { this.comboBoxGyroscope.SelectedIndex = this._deviceParams.GyroscopeOverspeed ? Convert.ToInt32(ComboOptionEnableDisable.Enable) : Convert.ToInt32(ComboOptionEnableDisable.Disable);}
                        catch { this.comboBoxGyroscope.SelectedIndex = -1;}

                        try { this.comboBoxSourceType.SelectedIndex = this._deviceParams.SourceType; }
                        catch { this.comboBoxSourceType.SelectedIndex = -1;}

                        try { this.comboBoxTagRequired.SelectedIndex = this._deviceParams.TagRequired ? Convert.ToInt32(ComboOptionEnableDisable.Enable) : Convert.ToInt32(ComboOptionEnableDisable.Disable);}
                        catch { this.comboBoxTagRequired.SelectedIndex = -1;}

                        // Tag ids are stored from 1 and items from index 0, so TagID 5 selects
                        // item 005 at index 4. TagID 0 gives index -1, which clears the selection
                        // without an exception.
                        try { this.comboBoxTagId.SelectedIndex = this._deviceParams.TagID - 1; }
                        catch { this.comboBoxTagId.SelectedIndex = -1;}

                        try { this.comboBoxChangeScrew.SelectedIndex = this._deviceParams.ChangeScrewCheck ? Convert.ToInt32(ComboOptionEnableDisable.Enable) : Convert.ToInt32(ComboOptionEnableDisable.Disable);}
                        catch { this.comboBoxChangeScrew.SelectedIndex = -1;}
                        // Set here because comboBoxChangeScrew_SelectedIndexChanged ignores
                        // changes while _uiLoaded is false.
                        this.labelWarningChangeScrew.Visible = (this.comboBoxChangeScrew.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Disable));

                        try 
                        {
                            // 0 means disabled and maps to index 0; any other value is looked up
                            // by its text, so 15 finds item 15 at index 3. A value not in the
                            // list, such as 20, makes FindStringExact return -1 and leaves the
                            // combo empty without reaching the catch.
                            if (this._deviceParams.WrenchPowerOff == 0)
                            {
                                this.comboBoxAutoSwitchOff.SelectedIndex = this._deviceParams.WrenchPowerOff;
                            }
                            else
                            {
                                this.comboBoxAutoSwitchOff.SelectedIndex = this.comboBoxAutoSwitchOff.FindStringExact(this._deviceParams.WrenchPowerOff.ToString());
                            }
                        }
                        catch 
                        { 
                            this.comboBoxAutoSwitchOff.SelectedIndex = -1;
                        }

                        try 
                        {
                            // Same mapping as the power-off combo: 0 goes to index 0, and any
                            // other value to the matching minute text.
                            if (this._deviceParams.DisplaySwitchOff == 0)
                            {
                                this.comboBoxDisplaySwitchOff.SelectedIndex = this._deviceParams.DisplaySwitchOff;
                            }
                            else
                            {
                                this.comboBoxDisplaySwitchOff.SelectedIndex = this.comboBoxDisplaySwitchOff.FindStringExact(this._deviceParams.DisplaySwitchOff.ToString());
                            } 
                        }
                        catch 
                        { 
                            this.comboBoxDisplaySwitchOff.SelectedIndex = -1;
                        }

                        if (this._currentDeviceRow.DF_DeviceFamilyType == DeviceFamilyDeltaWrench)
                        {
                            try { this.comboBoxWrenchLock.SelectedIndex = this._deviceParams.WrenchLockConnectionLost ? Convert.ToInt32(ComboOptionEnableDisable.Enable) : Convert.ToInt32(ComboOptionEnableDisable.Disable); }
                            catch { this.comboBoxWrenchLock.SelectedIndex = -1; }

                            // Looked up by text for every value, including 0, which is the item 0
                            // at index 0; 250 selects index 3.
                            try { this.comboBoxWlanLock.SelectedIndex = this.comboBoxWlanLock.FindStringExact(this._deviceParams.WrenchLockNumberOfResults.ToString()); }
                            catch { this.comboBoxWlanLock.SelectedIndex = -1; }
                        }
                        else
                        {
                            // For an existing device of any family other than DeltaWrench, the
                            // wrench-lock rows are hidden and not loaded.
                            this.labelWrenchLock.Visible = false;
                            this.labelWlanLock.Visible = false;
                            this.comboBoxWrenchLock.Visible = false;
                            this.comboBoxWlanLock.Visible = false;
                        }
                    }
                }
            }

            // From here on, user changes count as edits.
            this._uiLoaded = true;
        }

        /// <summary>
        /// Enables or disables Save and Undo here and on the main frame together, so all four stay
        /// in step. Does nothing while _uiLoaded is false, which is why ShowDeviceInfo sets the
        /// buttons itself for a new device.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        internal void SetActionButtonState(bool state)
        {
            if (this._uiLoaded)
            {
                this.buttonSave.Enabled = state;
                this.buttonUndo.Enabled = state;
                this._mainFrame.oSaveLTABtn.Enabled = state;
                this._mainFrame.oUndoLTABtn.Enabled = state;
            }
        }

        /// <summary>
        /// Changes the device node, taken as the parent of the selected tree node. Update renames
        /// it as id, localized type and name, such as 12 - &lt;type&gt; - Line A, attaches the
        /// device context menu and rebuilds the assembly-line detail text. Delete removes the node
        /// and selects its parent. Any other action does nothing.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", MessageId = "System.String.Replace(System.String,System.String)")]
        private void UpdateTreeView(byte action)
        {
            string nodeText;

            if (action == Convert.ToByte(TreeViewAction.Update))
            {
                nodeText = this._currentDeviceRow.DF_DeviceId.ToString();
                nodeText += " - ";
                nodeText += Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + this._currentDeviceRow.DF_DeviceType.ToString());
                nodeText += " - ";
                nodeText += this._currentDeviceRow.DF_DeviceName;
                this._documentLTAWnd.oDocTree.SelectedNode.Parent.Text = nodeText;
                this._documentLTAWnd.oDocTree.SelectedNode.Parent.ContextMenuStrip = this._documentLTAWnd.deviceMenuDwta;

                this._documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                // The detail text becomes the assembly-line caption, the node text and the
                // settings caption, separated by slashes.
                this._documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + nodeText + " / " + Utilities.GetLocalizedStringResource("IDS_LABEL_SETTINGS");
            }
            else if (action == Convert.ToByte(TreeViewAction.Delete))
            {
                TreeNode parentNode;

                // The grandparent is read before Remove, because a removed node can no longer be
                // walked up through Parent.
                parentNode = this._documentLTAWnd.oDocTree.SelectedNode.Parent.Parent;
                this._documentLTAWnd.oDocTree.SelectedNode.Parent.Remove();
                this._documentLTAWnd.oDocTree.SelectedNode = parentNode;
            }
        }

        /// <summary>
        /// Re-reads the row and the sibling names and shows them again, overwriting unsaved edits
        /// in the controls. InitControls is not called again, so the item lists stay as they are.
        /// Progress is logged only when logging is enabled.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", MessageId = "System.String.Replace(System.String,System.String)")]
        private void ReloadDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled)
            {    
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Reloading user interface for DEVICE OBJECT ...");
            }

            this._uiLoaded = false;
            this.LoadDeviceInfo();
            this.LoadDeviceNameList();
            this.ShowDeviceInfo();
            this._uiLoaded = true;

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for DEVICE OBJECT reloaded!");
            }
        }

        /// <summary>
        /// Removes the unsaved new device's row from the in-memory DT_Device table. While
        /// _newDevice is true, UpdateDataSource has not inserted the row, because a successful
        /// insert clears that flag.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", MessageId = "System.String.Replace(System.String,System.String)")]
        private void RollbackDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Rolling back user interface for DEVICE OBJECT ...");
            }

            DataSourceManager.GetCurrentDataSource.DT_Device.RemoveDT_DeviceRow(this._currentDeviceRow);

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for DEVICE OBJECT rolled back!");
            }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, so at most one error icon is
        /// shown. It checks for a name empty after trimming, a name too long, a name already used,
        /// then each combo left at -1. Returns true only when no check fails.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private bool CheckSettings()
        {
            bool checkOk = true;
            string errorMessage = String.Empty;

            // Clears icons from an earlier attempt so that only the current failure is flagged.
            this.ErrorProvider.Clear();

            if (String.IsNullOrEmpty(this.textBoxName.Text.Trim()))
            {
                checkOk = false;
                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.ErrorProvider.SetIconAlignment(this.textBoxName, ErrorIconAlignment.MiddleRight);
                this.ErrorProvider.SetIconPadding(this.textBoxName, 4);
                this.ErrorProvider.SetError(this.textBoxName, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else
            {
                // MaxLength limits typing only, so a longer name can still arrive when
                // ShowDeviceInfo sets Text. The message's #MAX_LENGTH# placeholder becomes the
                // designer limit of 25.
                if (this.textBoxName.Text.Length > this.textBoxName.MaxLength)
                {
                    checkOk = false;
                    errorMessage = Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_TOO_LONG");
                    errorMessage = errorMessage.Replace("#MAX_LENGTH#", this.textBoxName.MaxLength.ToString());
                    this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.ErrorProvider.SetIconAlignment(this.textBoxName, ErrorIconAlignment.MiddleRight);
                    this.ErrorProvider.SetIconPadding(this.textBoxName, 4);
                    this.ErrorProvider.SetError(this.textBoxName, errorMessage);
                }
                else
                {
                    // Compares the trimmed name case-sensitively with the other devices' names, so
                    // renaming Line A to line a passes.
                    if (this._deviceNameList.Contains(this.textBoxName.Text.Trim()))
                    {
                        checkOk = false;
                        this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                        this.ErrorProvider.SetIconAlignment(this.textBoxName, ErrorIconAlignment.MiddleRight);
                        this.ErrorProvider.SetIconPadding(this.textBoxName, 4);
                        this.ErrorProvider.SetError(this.textBoxName, Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_NAME_ALREADY_USED"));
                    }
                    else
                    {
                        if (this.comboBoxResultOption.SelectedIndex == -1)
                        {
                            checkOk = false;
                            this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                            this.ErrorProvider.SetIconAlignment(this.comboBoxResultOption, ErrorIconAlignment.MiddleRight);
                            this.ErrorProvider.SetIconPadding(this.comboBoxResultOption, 4);
                            this.ErrorProvider.SetError(this.comboBoxResultOption, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                        }
                        else
                        {
                            if (this.comboBoxCurveOption.SelectedIndex == -1)
                            {
                                checkOk = false;
                                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                this.ErrorProvider.SetIconAlignment(this.comboBoxCurveOption, ErrorIconAlignment.MiddleRight);
                                this.ErrorProvider.SetIconPadding(this.comboBoxCurveOption, 4);
                                this.ErrorProvider.SetError(this.comboBoxCurveOption, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                            }
                            else
                            {
                                if (this.comboBoxBatchCondition.SelectedIndex == -1)
                                {
                                    checkOk = false;
                                    this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                    this.ErrorProvider.SetIconAlignment(this.comboBoxBatchCondition, ErrorIconAlignment.MiddleRight);
                                    this.ErrorProvider.SetIconPadding(this.comboBoxBatchCondition, 4);
                                    this.ErrorProvider.SetError(this.comboBoxBatchCondition, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                }
                                else
                                {
                                    if (this.comboBoxBatchMode.SelectedIndex == -1)
                                    {
                                        checkOk = false;
                                        this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                        this.ErrorProvider.SetIconAlignment(this.comboBoxBatchMode, ErrorIconAlignment.MiddleRight);
                                        this.ErrorProvider.SetIconPadding(this.comboBoxBatchMode, 4);
                                        this.ErrorProvider.SetError(this.comboBoxBatchMode, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                    }
                                    else
                                    {
                                        if (this.comboBoxGyroscope.SelectedIndex == -1)
                                        {
                                            checkOk = false;
                                            this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                            this.ErrorProvider.SetIconAlignment(this.comboBoxGyroscope, ErrorIconAlignment.MiddleRight);
                                            this.ErrorProvider.SetIconPadding(this.comboBoxGyroscope, 4);
                                            this.ErrorProvider.SetError(this.comboBoxGyroscope, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                        }
                                        else
                                        {
                                            if (this.comboBoxSourceType.SelectedIndex == -1)
                                            {
                                                checkOk = false;
                                                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                this.ErrorProvider.SetIconAlignment(this.comboBoxSourceType, ErrorIconAlignment.MiddleRight);
                                                this.ErrorProvider.SetIconPadding(this.comboBoxSourceType, 4);
                                                this.ErrorProvider.SetError(this.comboBoxSourceType, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                            }
                                            else
                                            {
                                                if (this.comboBoxTagRequired.SelectedIndex == -1)
                                                {
                                                    checkOk = false;
                                                    this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                    this.ErrorProvider.SetIconAlignment(this.comboBoxTagRequired, ErrorIconAlignment.MiddleRight);
                                                    this.ErrorProvider.SetIconPadding(this.comboBoxTagRequired, 4);
                                                    this.ErrorProvider.SetError(this.comboBoxTagRequired, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                                }
                                                else
                                                {
                                                    // The tag id is required only when tag-required is
                                                    // enabled (the source type is not Tag) and set to
                                                    // Enable. Otherwise an empty tag id passes and is
                                                    // saved as TagID 0.
                                                    if (this.comboBoxTagRequired.Enabled && this.comboBoxTagRequired.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Enable) && this.comboBoxTagId.SelectedIndex == -1)
                                                    {
                                                        checkOk = false;
                                                        this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                        this.ErrorProvider.SetIconAlignment(this.comboBoxTagId, ErrorIconAlignment.MiddleRight);
                                                        this.ErrorProvider.SetIconPadding(this.comboBoxTagId, 4);
                                                        this.ErrorProvider.SetError(this.comboBoxTagId, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                                    }
                                                    else
                                                    {
                                                        if (this.comboBoxChangeScrew.SelectedIndex == -1)
                                                        {
                                                            checkOk = false;
                                                            this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                            this.ErrorProvider.SetIconAlignment(this.comboBoxChangeScrew, ErrorIconAlignment.MiddleRight);
                                                            this.ErrorProvider.SetIconPadding(this.comboBoxChangeScrew, 4);
                                                            this.ErrorProvider.SetError(this.comboBoxChangeScrew, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                                        }
                                                        else
                                                        {
                                                            if (this.comboBoxAutoSwitchOff.SelectedIndex == -1)
                                                            {
                                                                checkOk = false;
                                                                this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                                this.ErrorProvider.SetIconAlignment(this.comboBoxAutoSwitchOff, ErrorIconAlignment.MiddleRight);
                                                                this.ErrorProvider.SetIconPadding(this.comboBoxAutoSwitchOff, 4);
                                                                this.ErrorProvider.SetError(this.comboBoxAutoSwitchOff, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                                            }
                                                            else
                                                            {
                                                                if (this.comboBoxDisplaySwitchOff.SelectedIndex == -1)
                                                                {
                                                                    checkOk = false;
                                                                    this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                                    this.ErrorProvider.SetIconAlignment(this.comboBoxDisplaySwitchOff, ErrorIconAlignment.MiddleRight);
                                                                    this.ErrorProvider.SetIconPadding(this.comboBoxDisplaySwitchOff, 4);
                                                                    this.ErrorProvider.SetError(this.comboBoxDisplaySwitchOff, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                                                }
                                                                else
                                                                {
                                                                    // The wrench-lock combos are checked for every
                                                                    // family. When hidden, they keep their default index
                                                                    // 0 and pass.
                                                                    if (this.comboBoxWrenchLock.SelectedIndex == -1)
                                                                    {
                                                                        checkOk = false;
                                                                        this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                                        this.ErrorProvider.SetIconAlignment(this.comboBoxWrenchLock, ErrorIconAlignment.MiddleRight);
                                                                        this.ErrorProvider.SetIconPadding(this.comboBoxWrenchLock, 4);
                                                                        this.ErrorProvider.SetError(this.comboBoxWrenchLock, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.comboBoxWlanLock.SelectedIndex == -1)
                                                                        {
                                                                            checkOk = false;
                                                                            this.ErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                                                                            this.ErrorProvider.SetIconAlignment(this.comboBoxWlanLock, ErrorIconAlignment.MiddleRight);
                                                                            this.ErrorProvider.SetIconPadding(this.comboBoxWlanLock, 4);
                                                                            this.ErrorProvider.SetError(this.comboBoxWlanLock, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return checkOk;
        }

        /// <summary>
        /// Copies the controls into the row and _deviceParams, serializes the parameters into the
        /// row's XML column and, in StandardNormalMode, inserts or updates the row in the database.
        /// The name and parameter columns are read first through the row indexer, so the previous
        /// values, DBNull included, can be put back when nothing is written.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private bool UpdateDataSource()
        {
            bool saved = false;

            object savedDeviceName = this._currentDeviceRow["DF_DeviceName"];
            object savedDeviceParameters = this._currentDeviceRow["DF_DeviceParameters"];

            // The name is saved trimmed, matching the trimmed text that CheckSettings validated.
            this._currentDeviceRow.DF_DeviceName = this.textBoxName.Text.Trim();
            this._deviceParams.Language = this.comboBoxLanguage.SelectedIndex;
            this._deviceParams.DateTime = this.checkBoxDateTime.Checked;
            this._deviceParams.ResultsConfirmationOption = this.comboBoxResultOption.SelectedIndex;
            this._deviceParams.CurvesConfirmationOption = this.comboBoxCurveOption.SelectedIndex;
            this._deviceParams.BatchIncrementCondition = this.comboBoxBatchCondition.SelectedIndex;
            this._deviceParams.BatchRunningMode = this.comboBoxBatchMode.SelectedIndex;
            // Index 0 (Disable) gives false and any other index gives true; the same rule applies
            // to every Enable/Disable combo below.
            this._deviceParams.GyroscopeOverspeed = this.comboBoxGyroscope.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Disable) ? false : true;
            this._deviceParams.SourceType = this.comboBoxSourceType.SelectedIndex;
            this._deviceParams.TagRequired = this.comboBoxTagRequired.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Disable) ? false : true;
            // Index 4 saves TagID 5; an empty tag-id combo at -1 saves 0.
            this._deviceParams.TagID = this.comboBoxTagId.SelectedIndex + 1;
            this._deviceParams.ChangeScrewCheck = this.comboBoxChangeScrew.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Disable) ? false : true;
            // Index 0 saves 0; any other index parses the shown text, so item 15 saves 15 minutes.
            this._deviceParams.WrenchPowerOff = this.comboBoxAutoSwitchOff.SelectedIndex == 0 ? 0 : Convert.ToInt32(this.comboBoxAutoSwitchOff.Text);
            this._deviceParams.DisplaySwitchOff = this.comboBoxDisplaySwitchOff.SelectedIndex == 0 ? 0 : Convert.ToInt32(this.comboBoxDisplaySwitchOff.Text);

            // Only DeltaWrench devices take the wrench-lock values from the controls. For other
            // families the values already in _deviceParams are serialized unchanged.
            if (this._currentDeviceRow.DF_DeviceFamilyType == DeviceFamilyDeltaWrench)
            {
                this._deviceParams.WrenchLockConnectionLost = this.comboBoxWrenchLock.SelectedIndex == Convert.ToInt32(ComboOptionEnableDisable.Disable) ? false : true;
                // Parses the shown count, so item 250 saves 250.
                this._deviceParams.WrenchLockNumberOfResults = Convert.ToInt32(this.comboBoxWlanLock.Text);
            }

            // The new XML replaces the stored parameters before the mode check below decides
            // whether they are kept.
            this._currentDeviceRow.DF_DeviceParameters = this._deviceParams.SerializeToXmlString();

            // Only StandardNormalMode writes to the database and returns true; in every other mode
            // the parameters above are already changed in memory, the row gets its previous values
            // back, and the caller reports a save error.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.StandardNormalMode)
            {
                // _newDevice chooses an insert for a row that has never been saved and an update
                // otherwise.
                if (this._newDevice)
                {
                    DatabaseManager.Instance.DataSet.DT_Device_Insert(this._currentDeviceRow);
                }
                else
                {
                    DatabaseManager.Instance.DataSet.DT_Device_Update(this._currentDeviceRow);
                }
                saved = true;
            }
            else
            {
                this._currentDeviceRow["DF_DeviceName"] = savedDeviceName;
                this._currentDeviceRow["DF_DeviceParameters"] = savedDeviceParameters;
            }

            return saved;
        }

        #endregion

    }
}
