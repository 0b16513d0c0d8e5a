/*
 * Reads a connected device's general settings into one dialog, shows them on a tab chosen by
 * device family, and writes each setting back through its own apply button. InitWnd must run
 * before the form loads. It removes the unused tabs and disables controls, and the load routines
 * request only the settings whose controls are still enabled. The Load handler calls
 * LoadGeneralSetting, which fills the common fields and then calls LoadDeltaSettings or
 * LoadDwtaSettings. _loading stays true until Shown, so the change handlers ignore values set by
 * code. After that, each edit enables one apply button, its Set method sends that single value and
 * disables the button on success, and ChangesPending treats any enabled apply button as an unsent
 * edit when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;

namespace STanalyser
{
  /// <summary>
  /// Most of the form's state lives in its controls: a setting counts as edited while its apply
  /// button is enabled. The few fields below hold the loading flag and the tag data that is sent
  /// back on save.
  /// </summary>
  internal class GeneralSettingWnd : BaseWnd
  {
    /// <summary>
    /// Index positions for the Ethernet, lock batch and fenrivio combos. Index 0 is Enable and
    /// index 1 is Disable, the reverse of ComboActionDwta, so each combo must be mapped through its
    /// own enum.
    /// </summary>
    enum ComboActionDelta
    {
      Enable,
      Disable,
    }

    /// <summary>
    /// Index positions for the gyroscope combo, where 0 is Disable and 1 is Enable.
    /// LoadDwtaSettings and SetGyroOverspeed both convert through this enum, so reading and writing
    /// agree.
    /// </summary>
    enum ComboActionDwta
    {
      Disable,
      Enable,
    }

    /// <summary>
    /// Source type combo positions. Selecting Tag (index 1) disables the tag-required combo in the
    /// source type handler.
    /// </summary>
    enum ComboSourceType
    {
      Keyboard,
      Tag,
    }

    /// <summary>
    /// Results view mode positions. The config word bit is 0 for LastResults and 1 for Statistics,
    /// both in LoadDeltaSettings and in SetDeviceConfiguration.
    /// </summary>
    enum ComboResultsViewModeType
    {
      Statistics,
      LastResults
    }

    /// <summary>
    /// Scan order positions. The config bit is 0 for VIN and 1 for Barcode, and
    /// SetDeviceConfiguration writes 1 whenever VIN is not selected, including when nothing is
    /// selected.
    /// </summary>
    enum ComboScanOrder
    {
      Barcode,
      VIN
    }

    enum TabPageIndex
    {
      Delta,
      Dwta,
      Alpha
    }

    enum TreeNodeIndex
    {
      General,
      Settings
    }

    enum ComboWlanLock
    {
      Disabled,
      Fifty,
      OneHundred,
      TwoHundredAndHalf,
      FiveHundred,
    }

    /// <summary>
    /// Counter selector passed as the first argument to the threshold get and set calls. The int
    /// casts give ScrewLubricant 0, Screw 1 and LeadScrew 2.
    /// </summary>
    enum TighteningCounterThreshold
    {
      ScrewLubricant,
      Screw,
      LeadScrew,
    }

    /// <summary>
    /// On Dwta5 and Dwta8 devices GetTagId writes this id as a probe. If the device accepts 11, one
    /// more than the legacy count, the longer list is offered.
    /// </summary>
    private const int TAG_ID_TEST=11;
    /// <summary>
    /// Number of two-digit tag ids listed when the probe write is refused.
    /// </summary>
    private const int TAG_ID_MAX_LEGACY=10;
    /// <summary>
    /// Read from application settings when the form is built. This is the list length for the
    /// extended Dwta case, and the next field is the length for QShield devices; both lists pad ids
    /// to three digits.
    /// </summary>
    private int TAG_ID_MAX=Properties.Settings.Default.MaxPSetCountDWTA;
    private int TAG_ID_MAX_QSHIELD=Properties.Settings.Default.MaxPSetCountQSHIELD;
    /// <summary>
    /// Length of the array that SetStatisticOptions sends. It matches the seven items the
    /// constructor adds, and the save loop indexes by list position, so the constant and the list
    /// must change together.
    /// </summary>
    private const int SPC_RULES_COUNT=7;
    /// <summary>
    /// Lowest firmware version, 2.9, at which IsDoubleBarcodeManaged enables the scan-order choice.
    /// The major number is compared first, so 3.0 passes and 2.8 does not.
    /// </summary>
    private const int MAJOR_VERSION_REQUIRED_DOUBLE_BARCODE = 2;
    private const int MINOR_VERSION_REQUIRED_DOUBLE_BARCODE = 9;

    /// <summary>
    /// True from construction until the Shown event, and again while a tag-id refresh runs. Every
    /// change handler checks it, so values set by code neither enable apply buttons nor trigger the
    /// close prompt.
    /// </summary>
    bool _loading;
    /// <summary>
    /// Tag type from the extended tag-id reply. It is stored only so SetTagId can send it back
    /// unchanged.
    /// </summary>
    int _tagType;
    /// <summary>
    /// Set to true by GetTagId when the reply has more than three fields. SetTagId then sends the
    /// stored type and description with the extended flag.
    /// </summary>
    bool _tagExtendedInfo;
    /// <summary>
    /// Tag description from field 3 of the extended reply, sent back unchanged by SetTagId.
    /// </summary>
    string _tagDescription;

    /// <summary>
    /// Starts in loading mode and fills the statistics list in a fixed order that maps list
    /// positions to device rules. Item i is read from rules[i] on load and written at position i on
    /// save, so reordering these Add calls changes which device rule each box controls.
    /// </summary>
    public GeneralSettingWnd ()
    {
        InitializeComponent();
        _loading=true;
        _tagType = 0;
        _tagExtendedInfo = false;
        _tagDescription = string.Empty;
        checkedListBoxStatistics.Items.Clear();
        checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_3"));
        checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_5"));
        checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_6"));
        checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_7"));
        checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_4"));
        checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_1"));
        checkedListBoxStatistics.Items.Add(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_2"));
    }

    /// <summary>
    /// Closing goes through FormClosing, so unsent edits still ask for confirmation.
    /// </summary>
    private void OnClose (object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Runs on Load, after InitWnd has shaped the tabs. Both outcomes clear AreChangedData, but
    /// only a fully successful read also disables the store button. A partial failure is reported
    /// once through Utilities.Trace, and whatever was read stays on screen.
    /// </summary>
    private void OnLoadWnd (object sender, EventArgs e)
    {
      if (LoadGeneralSetting ())
      {
        AreChangedData=false;
        oStoreBtn.Enabled=false;
      }
      else
      {
        AreChangedData=false;
        Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_CONFIGURATION_READ"));
      }
    }

    /// <summary>
    /// Shown fires after Load, so every value placed by LoadGeneralSetting is in place before the
    /// handlers start treating changes as user edits.
    /// </summary>
    private void GeneralSettingWnd_Shown(object sender, EventArgs e)
    {
      _loading=false;
    }

    /// <summary>
    /// Handler for the base form's ChangedData event; the store button follows AreChangedData.
    /// </summary>
    private void OnSettingChangedData (object sender, EventArgs e)
    {
      oStoreBtn.Enabled=AreChangedData;
    }

    /// <summary>
    /// Asks only when an apply button is still enabled. Answering No cancels the close, and any
    /// other answer lets it continue. Task-manager and shutdown closes skip the question entirely.
    /// </summary>
    private void GeneralSettingWnd_FormClosing(object sender, FormClosingEventArgs e)
    {
      String message=Utilities.GetLocalizedStringResource("IDS_MSG_CONFIRM_CLOSE_FORM");
      if (e.CloseReason!=CloseReason.TaskManagerClosing && e.CloseReason!=CloseReason.WindowsShutDown    // Necessario per gestire correttamente l'evento di spegnimento del sistema
        && ChangesPending() && Utilities.ConfirmationBox (message)==DialogResult.No)
        e.Cancel=true;
    }

    /// <summary>
    /// When the validator rejects the text, the box is emptied and refilled with the string it
    /// returns in msg. Both edits re-enter this handler, so that string is checked again. The name
    /// apply button follows whether the trimmed text is non-empty, so a blank name cannot be sent.
    /// </summary>
    private void oDataCollectorName_TextChanged (object sender, EventArgs e)
    {
      String msg=String.Empty;

      if (Utilities.IsValidXmlInputText (textBoxName.Text, out msg, false)==false)
      {
        textBoxName.ResetText();
        textBoxName.AppendText(msg);
      }

      if (!_loading)
        buttonDeviceName.Enabled=!String.IsNullOrEmpty(textBoxName.Text.Trim());
    }

    private void buttonDeviceName_Click(object sender, EventArgs e)
    {
      SetDeviceName();
    }

    /// <summary>
    /// Clears the error icon that LoadGeneralSetting sets when the device date could not be read.
    /// </summary>
    private void dateTimePickerDate_ValueChanged(object sender, EventArgs e)
    {
      if (!_loading)
      {
        oErrorProvider.Clear();
        buttonDeviceDate.Enabled=true;
      }
    }

    /// <summary>
    /// Copies the PC clock into the picker. Its ValueChanged handler also clears any read-error
    /// icon.
    /// </summary>
    private void buttonRefresh_Click(object sender, EventArgs e)
    {
      dateTimePickerDate.Value=DateTime.Now;
      if (!_loading)
        buttonDeviceDate.Enabled=true;
    }

    /// <summary>
    /// WRT devices take the date as formatted text and the others take a DateTime, so the device
    /// type picks the sender. Both senders disable the date button on success.
    /// </summary>
    private void buttonDeviceDate_Click(object sender, EventArgs e)
    {
      if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.WRT))
        SetDeviceDateWRT();
      else
        SetDeviceDate();
    }

    private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDeviceLanguage.Enabled=true;
    }

    private void buttonDeviceLanguage_Click(object sender, EventArgs e)
    {
      SetDeviceLanguage ();
    }

    /// <summary>
    /// Result confirmation has its own apply button, on whichever tab InitWnd placed the combo.
    /// </summary>
    private void comboBoxResultOption_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonResultConfirmation.Enabled=true;
    }

    private void buttonResultConfirmation_Click(object sender, EventArgs e)
    {
      SetResultConfirmationOption ();
    }

    /// <summary>
    /// Results view mode, scan order, lock batch, Ethernet and fenrivio share buttonDeviceConfig,
    /// because SetDeviceConfiguration sends all five in one config word.
    /// </summary>
    private void comboBoxResultsViewMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDeviceConfig.Enabled=true;
    }

    private void comboBoxFenrivio_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Fenrivio and Ethernet are exclusive: enabling one forces the other to Disable. This handler
      // also runs while loading, so a device reply with both enabled ends up showing only one of
      // them.
      if (comboBoxFenrivio.SelectedIndex==(int)ComboActionDelta.Enable)
        comboBoxEthernet.SelectedIndex=(int)ComboActionDelta.Disable;
      if (!_loading)
        buttonDeviceConfig.Enabled=true;
    }

    /// <summary>
    /// Mirror of the fenrivio handler. Setting the other combo to Disable raises that combo's
    /// handler, but Disable never forces a further change, so the two handlers cannot loop.
    /// </summary>
    private void comboBoxEthernet_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (comboBoxEthernet.SelectedIndex==(int)ComboActionDelta.Enable)
        comboBoxFenrivio.SelectedIndex=(int)ComboActionDelta.Disable;
      if (!_loading)
        buttonDeviceConfig.Enabled=true;
    }

    private void comboBoxScanOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDeviceConfig.Enabled=true;
    }

    private void comboBoxLockBatch_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDeviceConfig.Enabled=true;
    }

    private void buttonDeviceConfig_Click(object sender, EventArgs e)
    {
      SetDeviceConfiguration ();
    }

    /// <summary>
    /// The check box enables its numeric field even while loading, so a threshold read as zero
    /// leaves the field greyed. Unchecking makes the setter send 0.
    /// </summary>
    private void checkBoxScrewLubricantCounter_CheckedChanged(object sender, EventArgs e)
    {
      numericUpDownScrewLubricantCounter.Enabled=checkBoxScrewLubricantCounter.Checked;
      if (!_loading)
        buttonDLTLubricant.Enabled=true;
    }

    private void checkBoxScrewCounter_CheckedChanged(object sender, EventArgs e)
    {
      numericUpDownScrewCounter.Enabled=checkBoxScrewCounter.Checked;
      if (!_loading)
        buttonDLTScrew.Enabled=true;
    }

    private void checkBoxLeadScrewCounter_CheckedChanged(object sender, EventArgs e)
    {
      numericUpDownLeadScrewCounter.Enabled=checkBoxLeadScrewCounter.Checked;
      if (!_loading)
        buttonDLTLeadScrew.Enabled=true;
    }

    private void numericUpDownScrewLubricantCounter_ValueChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDLTLubricant.Enabled=true;
    }

    private void numericUpDownScrewCounter_ValueChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDLTScrew.Enabled=true;
    }

    private void numericUpDownLeadScrewCounter_ValueChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDLTLeadScrew.Enabled=true;
    }

    private void buttonDLTLubricant_Click(object sender, EventArgs e)
    {
      SetDLTScrewLubricantThreshold();
    }

    private void buttonDLTScrew_Click(object sender, EventArgs e)
    {
      SetDLTScrewThreshold();
    }

    private void buttonDLTLeadScrew_Click(object sender, EventArgs e)
    {
      SetDLTLeadScrewThreshold();
    }

    /// <summary>
    /// ItemCheck fires before the checked state changes. That does not matter here, because the
    /// handler only enables the apply button.
    /// </summary>
    private void oCheckedListBoxSO_ItemCheck(object sender, ItemCheckEventArgs e)
    {
      if (!_loading)
        buttonSPCRules.Enabled=true;
    }

    private void buttonSPCRules_Click(object sender, EventArgs e)
    {
      SetStatisticOptions ();
    }

    private void comboBoxCurveOption_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonCurveConfirmation.Enabled=true;
    }

    private void comboBoxBatchCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonBatchIncrement.Enabled=true;
    }

    private void comboBoxBatchMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonBatchRunningMode.Enabled=true;
    }

    private void comboBoxGyroscope_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonGyroOverspeed.Enabled=true;
    }

    /// <summary>
    /// Also runs during loading. A device that reports Tag therefore disables the tag-required
    /// combo before LoadDwtaSettings reaches it, which is why that read also runs when only the
    /// source type combo is enabled.
    /// </summary>
    private void comboBoxSourceType_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (comboBoxSourceType.SelectedIndex==(int)ComboSourceType.Tag)
        comboBoxTagRequired.Enabled=false;
      else
        comboBoxTagRequired.Enabled=true;
      if (!_loading)
        buttonSourceType.Enabled=true;
    }

    private void comboBoxTagRequired_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonTagRequird.Enabled=true;
    }

    private void comboBoxTagId_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonTagId.Enabled=true;
    }

    /// <summary>
    /// Raises _loading around the reload so that refilling the tag list does not enable
    /// buttonTagId. The list is rebuilt from the device, which discards any unsent selection.
    /// </summary>
    private void buttonRefreshTagId_Click(object sender, EventArgs e)
    {
      _loading=true;
      GetTagId ();
      _loading=false;
    }

    /// <summary>
    /// Choosing the first item shows a warning balloon for ten seconds, including when the device
    /// value selects it during loading. The hover tooltip is cleared first, so only the timed
    /// balloon appears.
    /// </summary>
    private void comboBoxChangeScrew_SelectedIndexChanged(object sender, EventArgs e)
    {
      String strWarn=String.Empty;
      if (comboBoxChangeScrew.SelectedIndex==0)
      {
        toolTipInfo.ToolTipTitle=Utilities.GetLocalizedStringResource("IDS_WARNING_2");
        strWarn=Utilities.GetLocalizedStringResource("IDS_WARNING_CHANGE_SCREW");
        toolTipInfo.SetToolTip(comboBoxChangeScrew, String.Empty);
        toolTipInfo.Show(strWarn, comboBoxChangeScrew, 10000);
      }
      if (!_loading)
        buttonChangeScrew.Enabled=true;
    }

    /// <summary>
    /// The two switch-off combos are matched to device values by item text on load, and their text
    /// is sent on apply.
    /// </summary>
    private void comboBoxAutoSwitchOff_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonPowerOff.Enabled=true;
    }

    private void comboBoxDisplaySwitchOff_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonDisplaySwitchOff.Enabled=true;
    }

    private void comboBoxWlanLock_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonWLAN.Enabled=true;
    }

    private void comboBoxWrenchLock_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!_loading)
        buttonWrenchLock.Enabled=true;
    }

    private void buttonCurveConfirmation_Click(object sender, EventArgs e)
    {
      SetCurveConfirmationOption ();
    }

    private void buttonBatchIncrement_Click(object sender, EventArgs e)
    {
      SetBatchIncrementCondition ();
    }

    private void buttonBatchRunningMode_Click(object sender, EventArgs e)
    {
      SetBatchRunningMode ();
    }

    private void buttonGyroOverspeed_Click(object sender, EventArgs e)
    {
      SetGyroOverspeed ();
    }

    private void buttonSourceType_Click(object sender, EventArgs e)
    {
      SetSourceType ();
    }

    private void buttonTagRequird_Click(object sender, EventArgs e)
    {
      SetTagRequired ();
    }

    private void buttonTagId_Click(object sender, EventArgs e)
    {
      SetTagId ();
    }

    private void buttonChangeScrew_Click(object sender, EventArgs e)
    {
      SetChangeScrewCheck ();
    }

    private void buttonPowerOff_Click(object sender, EventArgs e)
    {
      SetPowerOffOption ();
    }

    private void buttonDisplaySwitchOff_Click(object sender, EventArgs e)
    {
      SetDisplaySwitchOffOption ();
    }

    private void buttonWLAN_Click(object sender, EventArgs e)
    {
      SetWlanWrenchLock ();
    }

    private void buttonWrenchLock_Click(object sender, EventArgs e)
    {
      SetWrenchLockCheck ();
    }

    /// <summary>
    /// Must be called before the form loads: the Enabled flags it sets decide which settings the
    /// load routines request. The status-label line casts the opener to DocumentLTAWnd and its
    /// MdiParent to MainFrame, so any other opener throws. Each known family keeps one tab and
    /// removes the others, while an unknown device type keeps all three tabs.
    /// </summary>
    internal void InitWnd(STanalyserAPI parSTAsyncProtocol)
    {
      oMWAsyncProtocol=parSTAsyncProtocol;
      textBoxName.ToolStripStatusLabelMessage= ((MainFrame)((DocumentLTAWnd)ObjOpener).MdiParent).StatusBarLabel;

      // For the Delta family, the shared result-confirmation controls move from the Alpha tab onto
      // the Delta tab at the hidden placeholder positions, because the Alpha tab is removed below.
      if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.Delta2) || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.Delta3) || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.Delta5))
      {
        // Delta2 has no lock batch, Ethernet or SPC rule controls enabled. LoadDeltaSettings
        // therefore leaves those combos unset and skips the SPC read.
        if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.Delta2))
        {
          labelLockBatch.Enabled=comboBoxLockBatch.Enabled=false;
          labelEthernet.Enabled=comboBoxEthernet.Enabled=false;
          labelStatistics.Enabled=checkedListBoxStatistics.Enabled=false;
        }
        tabPageAlpha.Controls.Remove(labelResultOption);
        tabPageAlpha.Controls.Remove(comboBoxResultOption);
        tabPageAlpha.Controls.Remove(buttonResultConfirmation);
        tabPageDelta.Controls.Add(labelResultOption);
        tabPageDelta.Controls.Add(comboBoxResultOption);
        tabPageDelta.Controls.Add(buttonResultConfirmation);
        labelResultOption.Location=labelDeltaPlaceholder1.Location;
        comboBoxResultOption.Location=labelDeltaPlaceholder2.Location;
        buttonResultConfirmation.Location=labelDeltaPlaceholder3.Location;
        labelDeltaPlaceholder1.Visible=false;
        labelDeltaPlaceholder2.Visible=false;
        labelDeltaPlaceholder3.Visible=false;
        // Tabs are removed by their Name key. Only the Delta page remains, and it takes the
        // device's display name as its caption.
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageDwta");
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageAlpha");
        tabPageDelta.Text=ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_KNOWN_DEVICE_"+RBUSTanalyzerManagement.DeviceType.ToString());
        tabPageDelta.Select();
      }
      else if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Dwta5) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Dwta8) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.QShieldWrench) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.QShield))
      {
        // Dwta5 has no gyroscope setting. With the combo disabled, LoadDwtaSettings skips the
        // overspeed read.
        if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Dwta5))
          labelGyroscope.Enabled=comboBoxGyroscope.Enabled=false;
        tabPageAlpha.Controls.Remove(labelResultOption);
        tabPageAlpha.Controls.Remove(comboBoxResultOption);
        tabPageAlpha.Controls.Remove(buttonResultConfirmation);
        tabPageDwta.Controls.Add(labelResultOption);
        tabPageDwta.Controls.Add(comboBoxResultOption);
        tabPageDwta.Controls.Add(buttonResultConfirmation);
        labelResultOption.Location=labelDwtaPlaceholder1.Location;
        comboBoxResultOption.Location=labelDwtaPlaceholder2.Location;
        buttonResultConfirmation.Location=labelDwtaPlaceholder3.Location;
        // On the Dwta tab the moved result combo also takes the curve combo's size.
        comboBoxResultOption.Size=comboBoxCurveOption.Size;
        labelDwtaPlaceholder1.Visible=false;
        labelDwtaPlaceholder2.Visible=false;
        labelDwtaPlaceholder3.Visible=false;
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageDelta");
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageAlpha");
        tabPageDwta.Text=ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_KNOWN_DEVICE_"+RBUSTanalyzerManagement.DeviceType.ToString());
        tabPageDwta.Select();
      }
      else if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Alpha))
      {
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageDelta");
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageDwta");
        tabPageAlpha.Text=ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_KNOWN_DEVICE_"+RBUSTanalyzerManagement.DeviceType.ToString());
        tabPageAlpha.Select();
      }
      else if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.WRT))
      {
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageDelta");
        tabControlDeviceSettings.TabPages.RemoveByKey("tabPageDwta");
        tabPageAlpha.Text=ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_KNOWN_DEVICE_"+RBUSTanalyzerManagement.DeviceType.ToString());
        tabPageAlpha.Select();
      }
    }

    /// <summary>
    /// Reads the settings every family shares (name, date and time, language and result
    /// confirmation), then hands off to the family loader. Each failed read logs an error and
    /// clears result, but the remaining reads still run, so the form shows as much as it could
    /// fetch.
    /// </summary>
    private bool LoadGeneralSetting ()
    {
      bool result=true;
      string name=string.Empty;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading controller general settings operation started");

      textBoxName.Text=string.Empty;
      // The name box is blanked first, so a failed read leaves it empty. Assigning it fires the
      // text handler, whose button update is held back by _loading.
      if (StartSTanalyserManagement.STAProtocol.GetDataCollectorName(out name)==CallResult.STA_OK)
        textBoxName.Text=name;
      else
      {
        result=false;
        if (StartSTanalyserManagement.LogEnabled)
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device name");
      }

      try
      {
        // WRT devices report the date as text, which GetDeviceDateWRT parses. Other devices return
        // a DateTime directly.
        if(RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.WRT))
        {
          string tmpDate=String.Empty;
          DateTime deviceDateTime = DateTime.Now;
          // The custom format joins the UI culture's short date pattern and long time pattern, so
          // the picker shows seconds in the user's locale.
          CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
          dateTimePickerDate.CustomFormat = ci.DateTimeFormat.ShortDatePattern + ", " + ci.DateTimeFormat.LongTimePattern;
          if (StartSTanalyserManagement.STAProtocol.GetDataCollectorDateTime(out tmpDate) ==CallResult.STA_OK)
          {
            if (GetDeviceDateWRT(tmpDate, out deviceDateTime))
              dateTimePickerDate.Value=deviceDateTime;
            else
            {
              result=false;
              if (StartSTanalyserManagement.LogEnabled)
                LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device date");
              // When parsing fails, the picker drops to its MinDate and an error icon marks it.
              // Changing the value clears the icon.
              dateTimePickerDate.Value=dateTimePickerDate.MinDate;
              oErrorProvider.SetIconAlignment(dateTimePickerDate, ErrorIconAlignment.MiddleLeft);
              oErrorProvider.SetIconPadding(dateTimePickerDate, 3);
              oErrorProvider.SetError(dateTimePickerDate, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
          }
          else
          {
            result=false;
            if (StartSTanalyserManagement.LogEnabled)
              LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device date");
            dateTimePickerDate.Value=dateTimePickerDate.MinDate;
            oErrorProvider.SetIconAlignment(dateTimePickerDate, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(dateTimePickerDate, 3);
            oErrorProvider.SetError(dateTimePickerDate, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
          }
        }
        else
        {
          DateTime deviceDateTime = DateTime.Now;
          CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
          dateTimePickerDate.CustomFormat = ci.DateTimeFormat.ShortDatePattern + ", " + ci.DateTimeFormat.LongTimePattern;
          // The picker gets the PC time first, so it holds a valid value even if the device call
          // throws.
          dateTimePickerDate.Value=DateTime.Now;
          if (StartSTanalyserManagement.STAProtocol.GetDataCollectorDateTime(out deviceDateTime) ==CallResult.STA_OK)
            dateTimePickerDate.Value=deviceDateTime;
          else
          {
            result=false;
            if (StartSTanalyserManagement.LogEnabled)
              LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device date");
            // On failure the picker shows its minimum day plus the PC's current hour, minute and
            // second. At 14:05:30, for example, it shows 14:05:30 on that day, marked with an
            // error icon.
            dateTimePickerDate.Value=dateTimePickerDate.MinDate.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute).AddSeconds(DateTime.Now.Second);
            oErrorProvider.SetIconAlignment(dateTimePickerDate, ErrorIconAlignment.MiddleLeft);
            oErrorProvider.SetIconPadding(dateTimePickerDate, 3);
            oErrorProvider.SetError(dateTimePickerDate, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
          }
        }
      }
      catch
      {
        // Reached when a call throws, or when a device date outside the picker's MinDate to
        // MaxDate range is assigned, because DateTimePicker rejects such values with an exception.
        result=false;
        if (StartSTanalyserManagement.LogEnabled)
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device date");        
        dateTimePickerDate.Value=dateTimePickerDate.MinDate.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute).AddSeconds(DateTime.Now.Second);
        oErrorProvider.SetIconAlignment(dateTimePickerDate, ErrorIconAlignment.MiddleLeft);
        oErrorProvider.SetIconPadding(dateTimePickerDate, 3);
        oErrorProvider.SetError(dateTimePickerDate, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
      }

      DeviceLanguage language=DeviceLanguage.English;
      // Preselects the default language so the combo is not empty if the read fails. A successful
      // read replaces it with the device enum's integer value, which must match the combo's value
      // member.
      comboBoxLanguage.SelectedValue=Utilities.DEFAULT_DATA_COLLECTOR_LANGUAGE;
      if (StartSTanalyserManagement.STAProtocol.GetDeviceLanguage(out language)==CallResult.STA_OK)
        comboBoxLanguage.SelectedValue=Convert.ToInt32(language);
      else
      {
        result=false;
        if (StartSTanalyserManagement.LogEnabled)
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device language");
      }

      // WRT has no result-confirmation setting. Disabling the combo skips both filling and reading
      // it, and the user cannot change it.
      if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.WRT))
        comboBoxResultOption.Enabled=false;

      if (comboBoxResultOption.Enabled)
      {
        // The items are rebuilt on each load, and the device enum is used directly as the item
        // index, so the three resource strings must stay in enum order.
        comboBoxResultOption.Items.Clear();
        comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_0"));
        comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_1"));
        comboBoxResultOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_2"));
        ResultConfirmationOptions resultConfirmation=ResultConfirmationOptions.OnlyUnderThreshold;
        if (StartSTanalyserManagement.STAProtocol.GetResultConfirmationSetting(out resultConfirmation)==CallResult.STA_OK)
          comboBoxResultOption.SelectedIndex=Convert.ToByte(resultConfirmation);
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the results confirmation option");
        }
      }

      if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Delta2) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Delta3) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Delta5))
        //\ Delta
        result=LoadDeltaSettings ();
      else if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Dwta5) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.Dwta8) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.QShieldWrench) || RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.QShield))
      {
        //\ DWTA 
        result=LoadDwtaSettings ();
        // QShield hides the wrench-lock and WLAN controls after LoadDwtaSettings has read them,
        // and drops the third source type item. The count check means the removal happens only
        // while three items are present.
        if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.QShield)) 
        {
          labelWrenchLock.Visible = false;
          comboBoxWrenchLock.Visible = false;
          buttonWrenchLock.Visible = false;
          labelWlanLock.Visible = false;
          comboBoxWlanLock.Visible = false;
          buttonWLAN.Visible =false;
          if (comboBoxSourceType.Items.Count == 3)
            comboBoxSourceType.Items.RemoveAt(2);
        }
      }

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading controller general settings operation terminated");

      return result;
    }

    /// <summary>
    /// Fills the Delta tab from three sources: the device config word (Ethernet, lock batch,
    /// fenrivio, results view mode and scan order), the SPC rule flags, and three tightening
    /// counter thresholds. Each part runs only when its controls are enabled, so the choices made
    /// in InitWnd decide which device calls are made.
    /// </summary>
    private bool LoadDeltaSettings ()
    {
      int index=0;
      bool result=true;
      string ethernetStatus=string.Empty;
      string displayViewMode=string.Empty;
      string scanOrder=string.Empty;
      string lockBatch=string.Empty;
      string fenrivio=string.Empty;
      string[] tmpConfig=null;
      string[] tagCounter=null;
      CallResult csResult=CallResult.STA_USAGE_ERROR;

      #region Delta
      // Fenrivio is left enabled on every Delta model, so the config word is requested for Delta2
      // too, even though its Ethernet and lock batch combos are left alone.
      if (comboBoxLockBatch.Enabled || comboBoxFenrivio.Enabled || comboBoxEthernet.Enabled)
      {
        try        
        {
          if (StartSTanalyserManagement.STAProtocol.GetDeviceConfig(out tmpConfig)==CallResult.STA_OK)
          {
            if (tmpConfig.Length >=2 )
            {
              // The second config word is read as an unsigned 16-bit value and padded to 16 binary
              // digits, so Substring indexes count from the most significant bit. Example: 5
              // becomes "0000000000000101", so position 15 (fenrivio) is "1" and position 13
              // (Ethernet) is "1". Only positions 10, 11, 13, 14 and 15 are read here.
              string binary = Convert.ToString(Convert.ToUInt16(tmpConfig[1]), 2).PadLeft(16, '0');
              scanOrder = binary.Substring(10, 1);
              displayViewMode = binary.Substring(11, 1);
              ethernetStatus = binary.Substring(13, 1);
              lockBatch = binary.Substring(14, 1);
              fenrivio = binary.Substring(15, 1);

              // A 0 bit means enabled for Ethernet, lock batch and fenrivio. Ethernet is assigned
              // before fenrivio, so if both bits are 0, the fenrivio handler runs last, forces
              // Ethernet to Disable and leaves fenrivio enabled.
              if (comboBoxEthernet.Enabled)
              {
                if (ethernetStatus.Equals("0"))
                  comboBoxEthernet.SelectedIndex=(int)ComboActionDelta.Enable;
                else
                  comboBoxEthernet.SelectedIndex=(int)ComboActionDelta.Disable;
              }
              if (comboBoxLockBatch.Enabled)
              {
                if (lockBatch.Equals("0"))
                  comboBoxLockBatch.SelectedIndex=(int)ComboActionDelta.Enable;
                else
                  comboBoxLockBatch.SelectedIndex=(int)ComboActionDelta.Disable;
              }
              if (comboBoxFenrivio.Enabled)
              {
                if (fenrivio.Equals("0"))
                  comboBoxFenrivio.SelectedIndex=(int)ComboActionDelta.Enable;
                else
                  comboBoxFenrivio.SelectedIndex=(int)ComboActionDelta.Disable;
              }
              // The view mode and scan order combos are refilled from resources before a value is
              // selected, replacing the designer items. A 0 bit selects LastResults or VIN, and a
              // 1 bit selects Statistics or Barcode.
              if (comboBoxResultsViewMode.Enabled)
              {
                comboBoxResultsViewMode.Items.Clear();
                comboBoxResultsViewMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULTS_VIEW_MODE_0"));
                comboBoxResultsViewMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULTS_VIEW_MODE_1"));
                if (displayViewMode.Equals("0"))
                  comboBoxResultsViewMode.SelectedIndex=(int)ComboResultsViewModeType.LastResults;
                else
                  comboBoxResultsViewMode.SelectedIndex=(int)ComboResultsViewModeType.Statistics;
              }
              if (comboBoxScanOrder.Enabled)
              {
                comboBoxScanOrder.Items.Clear();
                comboBoxScanOrder.Items.Add(Utilities.GetLocalizedStringResource("LABEL_OPERATION_BARCODE"));
                comboBoxScanOrder.Items.Add(Utilities.GetLocalizedStringResource("LABEL_VIN"));
                if (scanOrder.Equals("0"))
                  comboBoxScanOrder.SelectedIndex=(int)ComboScanOrder.VIN;
                else
                  comboBoxScanOrder.SelectedIndex=(int)ComboScanOrder.Barcode;
              }
            }
            else
            {
              // A reply with fewer than two words falls back to everything disabled, Statistics
              // and Barcode.
              if (comboBoxEthernet.Enabled)
                comboBoxEthernet.SelectedIndex=(int)ComboActionDelta.Disable;
              if (comboBoxLockBatch.Enabled)
                comboBoxLockBatch.SelectedIndex=(int)ComboActionDelta.Disable;
              if (comboBoxFenrivio.Enabled)
                comboBoxFenrivio.SelectedIndex=(int)ComboActionDelta.Disable;
              if (comboBoxResultsViewMode.Enabled)
              {
                comboBoxResultsViewMode.Items.Clear();
                comboBoxResultsViewMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULTS_VIEW_MODE_0"));
                comboBoxResultsViewMode.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULTS_VIEW_MODE_1"));
                comboBoxResultsViewMode.SelectedIndex= (int)ComboResultsViewModeType.Statistics;
              }
              if (comboBoxScanOrder.Enabled)
              {
                comboBoxScanOrder.Items.Clear();
                comboBoxScanOrder.Items.Add(Utilities.GetLocalizedStringResource("LABEL_OPERATION_BARCODE"));
                comboBoxScanOrder.Items.Add(Utilities.GetLocalizedStringResource("LABEL_VIN"));
                comboBoxScanOrder.SelectedIndex= (int)ComboScanOrder.Barcode;
              }
            }
            // Whether scan order can be chosen depends on the firmware version, not on the config
            // word. When it cannot, the selection is cleared, and SetDeviceConfiguration then
            // writes the Barcode bit.
            labelScanOrder.Enabled=comboBoxScanOrder.Enabled = IsDoubleBarcodeManaged();
            if (!comboBoxScanOrder.Enabled)
              comboBoxScanOrder.SelectedIndex = -1;
          }
          else
          {
            result=false;
            if (StartSTanalyserManagement.LogEnabled)
              LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device configuarion (lock-batch and fenrivio-box)");
          }
        }
        catch
        {
          // A non-numeric config word, or one above 65535, makes Convert.ToUInt16 throw. Lock
          // batch and fenrivio then show index 1, which is Disable.
          comboBoxLockBatch.SelectedIndex=1;
          comboBoxFenrivio.SelectedIndex=1;
        }
      }
      #endregion 

      #region SPC rules //
      // The device rule array is indexed by list position, so it must hold at least as many
      // entries as the seven list items. The array allocated here is replaced by the out
      // parameter.
      if (checkedListBoxStatistics.Enabled)
      {
        SPCRuleSetting [] rules=new SPCRuleSetting [SPC_RULES_COUNT + 1];
        if (StartSTanalyserManagement.STAProtocol.GetSPCRules(out rules)==CallResult.STA_OK)
        {
          for (index=0; index<checkedListBoxStatistics.Items.Count; index++)
          {
            if (rules [index].IsActive)
              checkedListBoxStatistics.SetItemChecked (index, true);
            else
              checkedListBoxStatistics.SetItemChecked (index, false);
          }
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the seven SPC rules");
        }
      }
      #endregion

      #region DLT //    
      // The three threshold reads follow one pattern. A zero threshold unchecks the box and shows
      // the minimum, a multiple of the counter's step is shown as is, and any other value shows
      // the minimum. A device that does not manage a counter greys out that row without counting
      // it as a failure.
      if(groupBoxDLT.Enabled)
      {
        csResult = StartSTanalyserManagement.STAProtocol.GetTransducerTighteningCounterThreshold((int)TighteningCounterThreshold.ScrewLubricant, out tagCounter);
        if (csResult == CallResult.STA_OK)
        {
          //Scredw lubricant threshold
          try
          {
            // Field 1 holds the threshold. Checking the box first enables the numeric field
            // through its handler, and a zero then unchecks it again.
            if (tagCounter.Length > 1)
            {
              checkBoxScrewLubricantCounter.Checked = true;

              // For example, 30000 is a multiple of 5 within 50 to 120000 and is shown. 30 is a
              // multiple of 5 but below the minimum, so the assignment throws, and the catch greys
              // the row and marks the load as failed. 31 is not a multiple and shows 50.
              if (Convert.ToInt32(tagCounter[1]) == 0)
              {
                checkBoxScrewLubricantCounter.Checked = false;
                numericUpDownScrewLubricantCounter.Value = numericUpDownScrewLubricantCounter.Minimum;
              }
              else if ((Convert.ToInt32(tagCounter[1]) % 5) == 0)
                numericUpDownScrewLubricantCounter.Value = Convert.ToInt32(tagCounter[1]);
              else
                numericUpDownScrewLubricantCounter.Value = numericUpDownScrewLubricantCounter.Minimum;
            }
          }
          catch 
          {
            // Reached when field 1 is not a number, or when the value falls outside the numeric
            // field's range.
            result = false;
            panelScrewLubricantCounter.Enabled = labelScrewLubricantCounter.Enabled = false;
          }
        }
        else if(csResult==CallResult.STA_DEVICE_NOT_MANAGED)
          panelScrewLubricantCounter.Enabled = labelScrewLubricantCounter.Enabled = false;
        else
        {
          // Any other failure also unchecks the box, so no old threshold appears as enabled.
          result=false;
          checkBoxScrewLubricantCounter.Checked = false;
          panelScrewLubricantCounter.Enabled = labelScrewLubricantCounter.Enabled = false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the screw lubricant tightening counter threshold");
        }

        // Screw counter: step check 500, numeric range 2000 to 50000. For example, 2500 is shown,
        // while 1500 passes the step check but is below 2000, so the assignment throws and the row
        // is greyed.
        csResult = StartSTanalyserManagement.STAProtocol.GetTransducerTighteningCounterThreshold((int)TighteningCounterThreshold.Screw, out tagCounter);
        if (csResult == CallResult.STA_OK)
        {
          //Scredw threshold counter
          try
          {
            if (tagCounter.Length > 1)
            {
              checkBoxScrewCounter.Checked = true;

              if (Convert.ToInt32(tagCounter[1]) == 0)
              {
                checkBoxScrewCounter.Checked = false;
                numericUpDownScrewCounter.Value = numericUpDownScrewCounter.Minimum;
              }
              else if ((Convert.ToInt32(tagCounter[1]) % 500) == 0)
                numericUpDownScrewCounter.Value = Convert.ToInt32(tagCounter[1]);
              else
                numericUpDownScrewCounter.Value = numericUpDownScrewCounter.Minimum;
            }
          }
          catch 
          {
            result = false;
            panelScrewCounter.Enabled = labelScrewCounter.Enabled = false;
          }
        }
        else if(csResult==CallResult.STA_DEVICE_NOT_MANAGED)
          panelScrewCounter.Enabled = labelScrewCounter.Enabled = false;
        else
        {
          result=false;
          checkBoxScrewCounter.Checked = false;
          panelScrewCounter.Enabled = labelScrewCounter.Enabled = false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the screw tightening counter threshold");
        }

        // Lead screw counter: step check 1000, range 5000 to 100000. For example, 7000 is shown,
        // 4000 lands in the catch, and 7500 shows the minimum 5000.
        csResult = StartSTanalyserManagement.STAProtocol.GetTransducerTighteningCounterThreshold((int)TighteningCounterThreshold.LeadScrew, out tagCounter);
        if (csResult == CallResult.STA_OK)
        {
          //Lead screw threshold counter
          try
          {
            if (tagCounter.Length > 1)
            {
              checkBoxLeadScrewCounter.Checked = true;

              if (Convert.ToInt32(tagCounter[1]) == 0)
              {
                checkBoxLeadScrewCounter.Checked = false;
                numericUpDownLeadScrewCounter.Value = numericUpDownLeadScrewCounter.Minimum;
              }
              else if ((Convert.ToInt32(tagCounter[1]) % 1000) == 0)
                numericUpDownLeadScrewCounter.Value = Convert.ToInt32(tagCounter[1]);
              else
                numericUpDownLeadScrewCounter.Value = numericUpDownLeadScrewCounter.Minimum;
            }
          }
          catch 
          {
            result = false;
            panelLeadScrewCounter.Enabled = labelLeadScrewCounter.Enabled = false;
          }
        }
        else if(csResult==CallResult.STA_DEVICE_NOT_MANAGED)
          panelLeadScrewCounter.Enabled = labelLeadScrewCounter.Enabled = false;
        else
        {
          result=false;
          checkBoxLeadScrewCounter.Checked = false;
          panelLeadScrewCounter.Enabled = labelLeadScrewCounter.Enabled = false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the lead screw tightening counter threshold");
        }

      }
      #endregion

      return result;
    }

    /// <summary>
    /// Reads each Dwta-tab setting in turn, handling the result the same way each time. STA_OK
    /// selects the reported value, STA_DEVICE_NOT_MANAGED clears and disables the combo, and any
    /// other code clears result and logs. Disabled combos are skipped, so settings turned off by
    /// InitWnd are never requested.
    /// </summary>
    private bool LoadDwtaSettings()
    {
      int iWlanStatus=0;
      int iChangeScrew=0;
      int iAutoSwitchOff=0;
      int iWrenchLock=0;
      bool result=true;
      string[] values=null;
      CallResult csResult=CallResult.STA_USAGE_ERROR;
      OverSpeedMode overSpeed=OverSpeedMode.Disabled;
      ResultConfirmationOptions curveConfirmationMode=ResultConfirmationOptions.OnlyUnderThreshold;
      BatchIncrementCondition batchIncrementCondition=default(BatchIncrementCondition);
      BatchRunningMode runningMode=default(BatchRunningMode);

      #region DWTA
      // Uses the same three confirmation strings as result confirmation, and the device enum value
      // is used as the item index.
      if (comboBoxCurveOption.Enabled)
      {
        comboBoxCurveOption.Items.Clear();
        comboBoxCurveOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_0"));
        comboBoxCurveOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_1"));
        comboBoxCurveOption.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONF_2"));
        csResult=StartSTanalyserManagement.STAProtocol.GetCurveConfirmationSetting(out curveConfirmationMode);
        if (csResult==CallResult.STA_OK)
          comboBoxCurveOption.SelectedIndex=Convert.ToByte(curveConfirmationMode);
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxCurveOption.SelectedIndex=-1;
          comboBoxCurveOption.Enabled=false;
          labelCurveOption.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the curves confirmation option");
        }
      }

      if (comboBoxBatchCondition.Enabled)
      {
        // Batch condition and running mode use the enum values directly as indexes into the two
        // designer items, so the item order must match the enum.
        csResult=StartSTanalyserManagement.STAProtocol.GetBatchIncrementCondition (out batchIncrementCondition);
        if (csResult==CallResult.STA_OK)
          comboBoxBatchCondition.SelectedIndex=Convert.ToInt32(batchIncrementCondition);
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxBatchCondition.SelectedIndex=-1;
          comboBoxBatchCondition.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the batches increment condition");
        }
      }

      if (comboBoxBatchMode.Enabled)
      {
        csResult=StartSTanalyserManagement.STAProtocol.GetBatchRunningMode(out runningMode);
        if (csResult==CallResult.STA_OK)
          comboBoxBatchMode.SelectedIndex=Convert.ToInt32(runningMode);
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxBatchMode.SelectedIndex=-1;
          comboBoxBatchMode.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the batches running mode");
        }
      }

      if (comboBoxGyroscope.Enabled)
      {
        // Only OverSpeedMode.Enabled maps to the Enable item; every other reported mode shows
        // Disable.
        csResult=StartSTanalyserManagement.STAProtocol.GetOverSpeed(out overSpeed);
        if (csResult==CallResult.STA_OK)
        {
          if (overSpeed==OverSpeedMode.Enabled)
            comboBoxGyroscope.SelectedIndex=Convert.ToInt32(ComboActionDwta.Enable);
          else
            comboBoxGyroscope.SelectedIndex=Convert.ToInt32(ComboActionDwta.Disable);
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxGyroscope.SelectedIndex=-1;
          comboBoxGyroscope.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the overspeed (gyro error) flag");
        }
      }

      if (comboBoxSourceType.Enabled)
      {
        csResult=StartSTanalyserManagement.STAProtocol.GetSourceType(out values);
        if (csResult==CallResult.STA_OK)
        {
          // Field 1 of the reply is the source type index. A non-numeric or out-of-range value is
          // caught and leaves no selection, and a reply without field 1 leaves the combo as it
          // was.
          if (values.Length > 1)
          {
            try
            {
              comboBoxSourceType.SelectedIndex=Convert.ToInt32(values[1]);
            }
            catch
            {
              comboBoxSourceType.SelectedIndex=-1;
            }
          }
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxSourceType.SelectedIndex=-1;
          comboBoxSourceType.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the source type");
        }
      }

      // The condition comes down to either combo being enabled, so the tag-required value is still
      // read when a Tag source type has just disabled its combo.
      if (comboBoxTagRequired.Enabled || (!comboBoxTagRequired.Enabled && comboBoxSourceType.Enabled))
      {
        csResult=StartSTanalyserManagement.STAProtocol.GetTagRequired(out values);
        if (csResult==CallResult.STA_OK)
        {
          if (values.Length > 1)
          {
            try
            {
              comboBoxTagRequired.SelectedIndex=Convert.ToInt32(values[1]);
            }
            catch
            {
              comboBoxTagRequired.SelectedIndex=-1;
            }
          }
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxTagRequired.SelectedIndex=-1;
          comboBoxTagRequired.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the tag required flag");
        }
      }

      // GetTagId handles the tag id read. It also fills the list and handles its own errors
      // without changing result.
      if (comboBoxTagId.Enabled)
        GetTagId ();

      if (comboBoxWlanLock.Enabled)
      {
        csResult=StartSTanalyserManagement.STAProtocol.GetWiFiWrenchLock (out iWlanStatus);
        if (csResult==CallResult.STA_OK)
        {
          try
          {
            // The device value is matched against the item text. When nothing matches, IndexOf
            // returns -1, which clears the selection without an exception.
            comboBoxWlanLock.SelectedIndex=comboBoxWlanLock.Items.IndexOf(iWlanStatus.ToString());
          }
          catch
          {
            comboBoxWlanLock.SelectedIndex=-1;
          }
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxWlanLock.SelectedIndex=-1;
          labelWlanLock.Enabled=comboBoxWlanLock.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the wlan wrench lock");
        }
      }

      if (comboBoxChangeScrew.Enabled)
      {
        csResult=StartSTanalyserManagement.STAProtocol.GetChangeScrewCheck (out iChangeScrew);
        if (csResult==CallResult.STA_OK)
        {
          try
          {
            // The reported value is used as the item index. An out-of-range value throws, and the
            // catch clears the selection.
            comboBoxChangeScrew.SelectedIndex=iChangeScrew;
          }
          catch
          {
            comboBoxChangeScrew.SelectedIndex=-1;
          }
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxChangeScrew.SelectedIndex=-1;
          labelChangeScrew.Enabled=comboBoxChangeScrew.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the change screw check");
        }
      }

      if (comboBoxAutoSwitchOff.Enabled)
      {
        csResult=StartSTanalyserManagement.STAProtocol.GetDevicePowerOffMode (out iAutoSwitchOff);
        if (csResult==CallResult.STA_OK)
        {
          try
          {
            // Matched by item text like the WLAN lock, but an unknown value falls back to the
            // first item instead of leaving no selection.
            if (comboBoxAutoSwitchOff.Items.IndexOf(iAutoSwitchOff.ToString()) !=-1)
              comboBoxAutoSwitchOff.SelectedIndex=comboBoxAutoSwitchOff.Items.IndexOf(iAutoSwitchOff.ToString());
            else
              comboBoxAutoSwitchOff.SelectedIndex = 0;
          }
          catch
          {
            comboBoxAutoSwitchOff.SelectedIndex=-1;
          }
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxAutoSwitchOff.SelectedIndex=-1;
          labelAutoPowerOff.Enabled=comboBoxAutoSwitchOff.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device power-off mode");
        }
      }

      if (comboBoxDisplaySwitchOff.Enabled)
      {
        // Reuses the auto-switch-off variable for the display reply; the two reads do not depend
        // on each other.
        csResult=StartSTanalyserManagement.STAProtocol.GetDisplaySwitchOffMode (out iAutoSwitchOff); 
        if (csResult==CallResult.STA_OK)
        {
          try
          {
            if (comboBoxDisplaySwitchOff.Items.IndexOf(iAutoSwitchOff.ToString()) !=-1)
              comboBoxDisplaySwitchOff.SelectedIndex=comboBoxDisplaySwitchOff.Items.IndexOf(iAutoSwitchOff.ToString());
            else
              comboBoxDisplaySwitchOff.SelectedIndex = 0;
          }
          catch
          {
            comboBoxDisplaySwitchOff.SelectedIndex=-1;
          }
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxDisplaySwitchOff.SelectedIndex=-1;
          labelDisplaySwitchOff.Enabled=comboBoxDisplaySwitchOff.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the display switch-off mode");
        }
      }

      if (comboBoxWrenchLock.Enabled)
      {
        csResult=StartSTanalyserManagement.STAProtocol.GetWrenchLock (out iWrenchLock);
        if (csResult==CallResult.STA_OK)
        {
          try
          {
            // The wrench-lock value is an index into the two designer items. Any other value
            // throws, and the catch clears the selection.
            comboBoxWrenchLock.SelectedIndex=iWrenchLock;
          }
          catch
          {
            comboBoxWrenchLock.SelectedIndex=-1;
          }
        }
        else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
        {
          comboBoxWrenchLock.SelectedIndex=-1;
          labelWrenchLock.Enabled=comboBoxWrenchLock.Enabled=false;
        }
        else
        {
          result=false;
          if (StartSTanalyserManagement.LogEnabled)
            LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the wrenck lock for connection lost");
        }
      }
      #endregion

      return result;
    }

    /// <summary>
    /// Each Set method disables its button once the device accepts the value, so an enabled apply
    /// button marks an edit that has not been sent. The close prompt relies on this.
    /// </summary>
    private bool ChangesPending()
    {
      bool result=false;
      if (buttonBatchIncrement.Enabled || buttonBatchRunningMode.Enabled || buttonChangeScrew.Enabled ||
          buttonCurveConfirmation.Enabled || buttonDeviceConfig.Enabled || buttonDeviceDate.Enabled ||
          buttonDeviceLanguage.Enabled || buttonDeviceName.Enabled || buttonDLTLeadScrew.Enabled ||
          buttonDLTLubricant.Enabled || buttonDLTScrew.Enabled || buttonGyroOverspeed.Enabled ||
          buttonPowerOff.Enabled || buttonResultConfirmation.Enabled || buttonSourceType.Enabled ||
          buttonSPCRules.Enabled || buttonTagId.Enabled || buttonTagRequird.Enabled ||
          buttonWLAN.Enabled || buttonWrenchLock.Enabled)
        result=true;
      return result;
    }

    /// <summary>
    /// Parses WRT date text of the form hh:mm:ss-dd/mm/yy into a Gregorian DateTime, adding 2000 to
    /// the two-digit year. Returns false when the text does not split into two parts, with three
    /// time fields and three date fields, or when a field is not numeric or the fields form an
    /// invalid date. On false the out value is left at today's date.
    /// </summary>
    private bool GetDeviceDateWRT(string dateToConvert, out DateTime dateConverted)
    {
      string deviceHour = string.Empty;
      string deviceMinute = string.Empty;
      string deviceSecond = string.Empty;

      string deviceDay = string.Empty;
      string deviceMonth = string.Empty;
      string deviceYear = string.Empty;

      string[] tmpHours=null;
      string[] tmpDate=null;
      string[] tmpDateTime=null;

      bool result = false;
      dateConverted=DateTime.Today;

      try
      {
        // For example, text beginning 14:05:30- splits at the dash into a time part, which gives
        // hour 14, minute 5 and second 30, and the date part that follows.
        tmpDateTime = dateToConvert.Split('-');

        if (tmpDateTime.Length == 2)
        {
          tmpHours = tmpDateTime[0].Split(':');
          if( tmpHours.Length ==3)
          {
            deviceHour = tmpHours[0];
            deviceMinute = tmpHours[1];
            deviceSecond = tmpHours[2];

            tmpDate = tmpDateTime[1].Split('/');
            if (tmpDate.Length == 3)
            {
              deviceDay = tmpDate[0];
              deviceMonth = tmpDate[1];
              deviceYear = tmpDate[2];

              // Convert.ToInt32 and the DateTime constructor throw on text or out-of-range fields
              // such as month 13, and the catch turns that into false.
              dateConverted=new DateTime(Convert.ToInt32(deviceYear) + 2000, Convert.ToInt32(deviceMonth), Convert.ToInt32(deviceDay), Convert.ToInt32(deviceHour), Convert.ToInt32(deviceMinute), Convert.ToInt32(deviceSecond), 0, new GregorianCalendar());

              DateTimePicker tmpDateTimePicker = new DateTimePicker();
              tmpDateTimePicker.Value = dateConverted; 

              result=true;
            }
          }
        }
      }
      catch
      {
        result=false;
      }

      return result;
    }

    /// <summary>
    /// Sends the trimmed name. Every Set method below follows the same steps. It logs the start and
    /// calls the device. On STA_OK it disables the apply button and reports success. On failure it
    /// shows a busy or setting-specific message through Trace, and exceptions go through Critical.
    /// It then logs the outcome based on csResult. csResult starts as STA_ERR_CANT_MANAGE, so a
    /// call that throws is logged as an error.
    /// </summary>
    private void SetDeviceName()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting device name ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetDataCollectorName (textBoxName.Text.Trim());
        if (csResult==CallResult.STA_OK)
        {
          buttonDeviceName.Enabled=false;
          // On success the opener's tree root caption is renamed too, so the document tree matches
          // the device name.
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
          ((DocumentLTAWnd)ObjOpener).UpdateRootNodeCaption(Utilities.USB_OBJECT, textBoxName.Text.Trim());
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_DEVICE_NAME");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Sends the picker value as a DateTime; used for every device type except WRT.
    /// </summary>
    private void SetDeviceDate()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting device date ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetDataCollectorDateTime (dateTimePickerDate.Value);
        if (csResult==CallResult.STA_OK)
        {
          buttonDeviceDate.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_DEVICE_DATE");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Builds the text format that GetDeviceDateWRT parses. The time of day comes from the PC clock
    /// at send time, and only the day, month and year come from the picker.
    /// </summary>
    private void SetDeviceDateWRT()
    {
      string message=string.Empty;
      string dateWRT = string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting device date ...");

      try
      {
        // Each field is padded to two digits; at 9:07:03 the time part becomes 09:07:03-.
        dateWRT+= DateTime.Now.Hour.ToString().PadLeft(2, '0')+":";
        dateWRT+= DateTime.Now.Minute.ToString().PadLeft(2, '0')+":";
        dateWRT+= DateTime.Now.Second.ToString().PadLeft(2, '0') + "-";

        // Day 5 and month 3 give 05/03/. The year is written as its offset from 2000, padded to
        // two digits; the picker's MinDate keeps that offset from going negative.
        dateWRT += dateTimePickerDate.Value.Day.ToString().PadLeft(2, '0') + "/";
        dateWRT += dateTimePickerDate.Value.Month.ToString().PadLeft(2, '0') + "/";
        dateWRT += (dateTimePickerDate.Value.Year-2000).ToString().PadLeft(2, '0');

        csResult=StartSTanalyserManagement.STAProtocol.SetDataCollectorDateTime (dateWRT);
        if (csResult==CallResult.STA_OK)
        {
          buttonDeviceDate.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_DEVICE_DATE");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// SelectedValue comes from the combo's language source and is converted to int and cast to
    /// DeviceLanguage, the reverse of how LoadGeneralSetting sets it.
    /// </summary>
    private void SetDeviceLanguage()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting device language ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetDeviceLanguage ((DeviceLanguage)Convert.ToInt32 (comboBoxLanguage.SelectedValue));
        if (csResult==CallResult.STA_OK)
        {
          buttonDeviceLanguage.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_DEVICE_LANGUAGE");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The selected index is sent as the enum value, the reverse of the load. With no selection,
    /// the index -1 becomes 255 through the unchecked byte cast.
    /// </summary>
    private void SetResultConfirmationOption()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting result confirmation option ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetResultConfirmationSetting ((ResultConfirmationOptions)(byte)comboBoxResultOption.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonResultConfirmation.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_RESULTS_CONFIRMATION_OPTION");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Rebuilds the 16-bit config word from the five combos, using the bit layout LoadDeltaSettings
    /// reads. Positions 0 to 9 are always 1, followed by scan order, view mode, a fixed 1 at
    /// position 12, Ethernet, lock batch and fenrivio. The bits the load ignores are therefore
    /// always written as 1, whatever the device reported.
    /// </summary>
    private void SetDeviceConfiguration()
    {
      ushort config=0;
      // The ten leading 1s fill positions 0 to 9, so after the six appends the string has exactly
      // 16 digits.
      string strConfig="1111111111";
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting device configuration ...");

      try
      {
        // Each combo adds one digit: 0 for VIN, LastResults or Enable, and 1 otherwise, including
        // when nothing is selected.
        if (comboBoxScanOrder.SelectedIndex==(int)ComboScanOrder.VIN)
          strConfig+="0";
        else 
          strConfig+="1";
        if (comboBoxResultsViewMode.SelectedIndex==(int)ComboResultsViewModeType.LastResults)
          strConfig+="0";
        else
          strConfig+="1";
        strConfig+="1";/*envelopeViewMode*/
        if (comboBoxEthernet.SelectedIndex==(int)ComboActionDelta.Enable)
          strConfig+="0";
        else
          strConfig+="1";
        if (comboBoxLockBatch.SelectedIndex==(int)ComboActionDelta.Enable)
          strConfig+="0";
        else
          strConfig+="1";
        if (comboBoxFenrivio.SelectedIndex==(int)ComboActionDelta.Enable)
          strConfig+="0";
        else
          strConfig+="1";

        // Worked example: VIN, LastResults and everything enabled give 1111111111001000, which is
        // 65480. Everything disabled with Statistics and Barcode gives all ones, which is 65535.
        config=Convert.ToUInt16(strConfig, 2);

        csResult=StartSTanalyserManagement.STAProtocol.SetDeviceConfig(config);

        if (csResult==CallResult.STA_OK)
        {
          buttonDeviceConfig.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_DEVICE_CONFIG");
          Utilities.Trace(message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Sends the numeric value when the box is checked and 0 when it is not; LoadDeltaSettings
    /// reads 0 back as an unchecked counter. The screw and lead-screw setters below repeat this
    /// with their own counter selectors.
    /// </summary>
    private void SetDLTScrewLubricantThreshold()
    {
      int value = 0;
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting DLT screw lubricant threshold ...");

      try
      {
        if (checkBoxScrewLubricantCounter.Checked)
          value = (int)numericUpDownScrewLubricantCounter.Value;
        else
          value = 0;

        // The numeric field is read-only, so the value changes only through the spinner, in steps
        // of 50 within 50 to 120000.
        csResult = StartSTanalyserManagement.STAProtocol.SetTransducerTighteningCounterThreshold((int)TighteningCounterThreshold.ScrewLubricant, value);

        if (csResult==CallResult.STA_OK)
        {
          buttonDLTLubricant.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_SCREW_LUBRICANT_THRESHOLD");
          Utilities.Trace(message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical(message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult == CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Same as the lubricant setter, but for the screw counter; its spinner steps by 500 within
    /// 2000 to 50000.
    /// </summary>
    private void SetDLTScrewThreshold()
    {
      int value = 0;
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting DLT screw threshold ...");

      try
      {
        if(checkBoxScrewCounter.Checked)
          value = (int)numericUpDownScrewCounter.Value;
        else
          value = 0;

        csResult=StartSTanalyserManagement.STAProtocol.SetTransducerTighteningCounterThreshold((int)TighteningCounterThreshold.Screw, value);

        if (csResult==CallResult.STA_OK)
        {
          buttonDLTScrew.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if(csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_SCREW_THRESHOLD");
          Utilities.Trace(message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical(message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult == CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Same as the lubricant setter, but for the lead screw counter; its spinner steps by 1000
    /// within 5000 to 100000.
    /// </summary>
    private void SetDLTLeadScrewThreshold()
    {
      int value = 0;
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting DLT lead screw threshold ...");

      try
      {
        if(checkBoxLeadScrewCounter.Checked)
          value = (int)numericUpDownLeadScrewCounter.Value;
        else
          value = 0;

        csResult=StartSTanalyserManagement.STAProtocol.SetTransducerTighteningCounterThreshold((int)TighteningCounterThreshold.LeadScrew, value);

        if (csResult==CallResult.STA_OK)
        {
          buttonDLTLeadScrew.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_LEAD_SCREW_THRESHOLD");
          Utilities.Trace(message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical(message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult == CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Sends all seven rules every time, each marked active only if its list item is checked, so
    /// the device receives the full set rather than a single change.
    /// </summary>
    private void SetStatisticOptions()
    {
      int index=0;
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;
      // CheckedIndices is a live view of the list, so it reflects the check marks at the moment
      // the loop below reads it.
      CheckedListBox.CheckedIndexCollection checkedIndex=checkedListBoxStatistics.CheckedIndices;
      SPCRuleSetting [] rules=new SPCRuleSetting [SPC_RULES_COUNT];

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting statistic options ...");

      try
      {
        // The loop runs to the list count, while the array length is SPC_RULES_COUNT, so adding a
        // list item without raising the constant overruns the array.
        for (index=0; index < checkedListBoxStatistics.Items.Count; index++)
        {
          rules [index]=new SPCRuleSetting ();
          rules [index].IsActive=false;
          // Each identifier is list position + 1, so the first item (labelled rule 3) is sent with
          // identifier 1.
          rules [index].SPCRuleIdentifier=(SPCRulesIdentifiers)(byte)(index + 1);
        }

        foreach (int val in checkedIndex)
          rules [val].IsActive=true;

        csResult=StartSTanalyserManagement.STAProtocol.SetSPCRules (rules);
        if (csResult==CallResult.STA_OK)
        {
          buttonSPCRules.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_STATISTIC_OPTIONS");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// True only for a Delta-family device in application mode whose firmware major.minor is at
    /// least 2.9. Only the digits of the second dotted field count, so 2.10b reads as 2.10 and
    /// passes, 2.8 fails, and 3.0 passes on its major number alone. A non-numeric major, or a minor
    /// with no digits, gives false.
    /// </summary>
    private bool IsDoubleBarcodeManaged ()
    {
      int major = 0;
      int minor = 0;
      bool isManaged = false;
      string[] versionBoard = null;
      string readingMinor = string.Empty;

      if(Utilities.IsDeltaFamily((byte)RBUSTanalyzerManagement.DeviceType))
      {
        if(RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ApplicationMode)
        {
          // A version string without a dot splits into one field, so the result stays false.
          versionBoard = RBUSTanalyzerManagement.FirmwareVersion.Split('.');
          if (versionBoard != null && versionBoard.Length > 1)
          {
            string toTest = versionBoard[1];
            foreach (char c in toTest)
            {
              if (char.IsDigit(c))
                readingMinor += c;
            }

            if (int.TryParse(versionBoard[0], out major)
                && int.TryParse(readingMinor, out minor))
            {
              if (major > MAJOR_VERSION_REQUIRED_DOUBLE_BARCODE
                  || (major == MAJOR_VERSION_REQUIRED_DOUBLE_BARCODE && minor >= MINOR_VERSION_REQUIRED_DOUBLE_BARCODE))
                isManaged = true;
            }
          }
        }
      } 

      return isManaged;
    }

    /// <summary>
    /// Rebuilds the tag id list from the device and selects the current id, which is the list item
    /// at index id minus one. The list length depends on the device: Dwta5 and Dwta8 are probed for
    /// extended ids, QShield models use their configured maximum, and any other type leaves the
    /// list empty. It also refreshes the extended tag fields that SetTagId sends back.
    /// </summary>
    private void GetTagId ()
    {
      int counter=0;
      int tagId=0;
      string[] values=null;
      CallResult csResult=CallResult.STA_USAGE_ERROR;

      // Clearing first drops the designer's ten items, so a failed read leaves the list empty.
      comboBoxTagId.Items.Clear();
      csResult=StartSTanalyserManagement.STAProtocol.GetTagId(out values);
      if (csResult==CallResult.STA_OK)
      {
        if (values.Length > 1)
        {
          comboBoxTagId.Enabled=true;
          try
          {
            // A non-numeric id is ignored and tagId stays 0, which the probe below would then
            // write back as the id to restore.
            tagId=Convert.ToInt32(values [1]);
          }
          catch
          {
          }

          // Fields 2 and 3 carry the tag type and description, and they are stored only when both
          // are present.
          if (values.Length > 3)
          {
            _tagExtendedInfo = true;
            try
            {
              _tagType = Convert.ToInt32(values[2]);
            }
            catch
            {
            }
            try
            {
              _tagDescription = values[3];
            }
            catch
            {
            }
          }
        }

        // The probe changes the device's id: it writes tag 11, and if the device accepts it,
        // writes the previously read id back and reads it again, so values reflects the restored
        // state before the selection. If the device refuses the probe, the legacy two-digit list
        // is used.
        if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16 (KnownDevices.Dwta5) || 
            RBUSTanalyzerManagement.DeviceType==Convert.ToInt16 (KnownDevices.Dwta8))
        {
          // Conta tag abilitati
          if (StartSTanalyserManagement.STAProtocol.SetTagId(TAG_ID_TEST, 0, string.Empty, false) == CallResult.STA_OK)
          {
            StartSTanalyserManagement.STAProtocol.SetTagId(tagId, 0, string.Empty, false);
            StartSTanalyserManagement.STAProtocol.GetTagId(out values);
            // Extended ids are listed with three digits, so 7 shows as 007; the legacy list below
            // uses two, so 7 shows as 07.
            for (counter=1; counter <= TAG_ID_MAX; counter ++)
              comboBoxTagId.Items.Add(counter.ToString().PadLeft(3, '0'));
          }
          else
          {
            for (counter=1; counter <= TAG_ID_MAX_LEGACY; counter ++)
              comboBoxTagId.Items.Add(counter.ToString().PadLeft(2, '0'));
          }
          if (values.Length > 1)
          {
            try
            {
              // Id 7 selects index 6. Id 0 gives index -1 and no selection, and an id beyond the
              // list or non-numeric text is caught and clears the selection.
              comboBoxTagId.SelectedIndex=Convert.ToInt32(values[1]) - 1;
            }
            catch
            {
              comboBoxTagId.SelectedIndex=-1;
            }
          }
        }
        else if (RBUSTanalyzerManagement.DeviceType==Convert.ToInt16(KnownDevices.QShieldWrench) ||
          RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.QShield))
        {
          // QShield models skip the probe and always list TAG_ID_MAX_QSHIELD three-digit ids.
          for (counter=1; counter <= TAG_ID_MAX_QSHIELD; counter ++)
            comboBoxTagId.Items.Add(counter.ToString().PadLeft(3, '0'));
          if (values.Length > 1)
          {
            try
            {
              comboBoxTagId.SelectedIndex=Convert.ToInt32(values [1]) - 1;
            }
            catch
            {
              comboBoxTagId.SelectedIndex=-1;
            }
          }
        }
      }
      else if (csResult==CallResult.STA_DEVICE_NOT_MANAGED)
      {
        // Unlike the error branch below, an unmanaged tag id also disables the refresh button, so
        // the user cannot repeat the read.
        comboBoxTagId.SelectedIndex=-1;
        comboBoxTagId.Enabled=false;
        buttonRefreshTagId.Enabled=false;
      }
      else
      {
        comboBoxTagId.SelectedIndex=-1;
        comboBoxTagId.Enabled=false;
        if (StartSTanalyserManagement.LogEnabled)
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the tag id");
      }
    }

    /// <summary>
    /// Sends the curve confirmation index cast to the shared ResultConfirmationOptions enum, the
    /// reverse of the load.
    /// </summary>
    private void SetCurveConfirmationOption()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting curve confirmation option ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetCurveConfirmationSetting ((ResultConfirmationOptions)(byte)comboBoxCurveOption.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonCurveConfirmation.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_CURVES_CONFIRMATION_OPTION");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The combo index is cast to the enum, the reverse of LoadDwtaSettings.
    /// </summary>
    private void SetBatchIncrementCondition()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting batch increment condition ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetBatchIncrementCondition ((BatchIncrementCondition)comboBoxBatchCondition.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonBatchIncrement.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_BATCH_INCREMENT_CONDITION");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    private void SetBatchRunningMode()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting batch running mode ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetBatchRunningMode ((BatchRunningMode)comboBoxBatchMode.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonBatchRunningMode.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_BATCH_RUNNING_MODE");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Starts from Disabled and switches to Enabled only for the Enable item, so no selection also
    /// sends Disabled.
    /// </summary>
    private void SetGyroOverspeed ()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;
      OverSpeedMode overSpeed=OverSpeedMode.Disabled;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting gyroscope overspeed ...");

      try
      {
        if (comboBoxGyroscope.SelectedIndex==Convert.ToInt32(ComboActionDwta.Enable))
          overSpeed=OverSpeedMode.Enabled;
        csResult=StartSTanalyserManagement.STAProtocol.SetOverSpeed (overSpeed);
        if (csResult==CallResult.STA_OK)
        {
          buttonGyroOverspeed.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_OVERSPEED_GYRO");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The combo index is sent as the source type number. On QShield the third item has been
    /// removed, so only 0 or 1 can be chosen there.
    /// </summary>
    private void SetSourceType()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting source type ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetSourceType (comboBoxSourceType.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonSourceType.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_SOURCE_TYPE");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Sends the selected index of the tag-required combo as its numeric value, the same index the
    /// load selects.
    /// </summary>
    private void SetTagRequired()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting tag required option ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetTagRequired (
            comboBoxTagRequired.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonTagRequird.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_TAG_REQUIRED");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The device id is the list index plus one, so index 6 sends 7. After an extended reply, the
    /// stored tag type and description go back unchanged with the extended flag set; otherwise it
    /// sends 0, an empty description and false.
    /// </summary>
    private void SetTagId()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting tag id ...");

      try
      {
        if (_tagExtendedInfo)
          csResult = StartSTanalyserManagement.STAProtocol.SetTagId(comboBoxTagId.SelectedIndex+1, _tagType, _tagDescription, true);
        else
          csResult = StartSTanalyserManagement.STAProtocol.SetTagId(comboBoxTagId.SelectedIndex+1, 0, string.Empty, false);
        if (csResult==CallResult.STA_OK)
        {
          buttonTagId.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_TAG_ID");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The change-screw index is sent as the value, matching the load, which selects by the same
    /// index.
    /// </summary>
    private void SetChangeScrewCheck()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting change screw check ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetChangeScrewCheck (comboBoxChangeScrew.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonChangeScrew.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_CHANGE_SCREW_CHECK");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The first item sends 0 without parsing its text. Any other item's text must parse as an
    /// integer; it is the same text LoadDwtaSettings matches the device value against.
    /// </summary>
    private void SetPowerOffOption()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting device power off option ...");

      try
      {
        if (comboBoxAutoSwitchOff.SelectedIndex==0)
          csResult=StartSTanalyserManagement.STAProtocol.SetDevicePowerOffMode (0);
        else
          csResult=StartSTanalyserManagement.STAProtocol.SetDevicePowerOffMode (Convert.ToInt32(comboBoxAutoSwitchOff.Text));

        if (csResult==CallResult.STA_OK)
        {
          buttonPowerOff.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_DEVICE_POWER_OFF");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The WLAN lock is written directly only when the device's WiFi connection status reads 255.
    /// For any other status the user must first confirm a temporary change. The code then writes
    /// status 255 and waits 250 ms, sends the lock, restores the previous status and waits 100 ms.
    /// If the user declines, the device's lock value is reloaded into the combo and nothing is
    /// sent.
    /// </summary>
    private void SetWlanWrenchLock ()
    {
      int wlanLock=0;
      int wlanStatus=0;
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting wlan wrench lock ...");

      try
      {
        // If this status read fails, its code goes to the error branch below and nothing is
        // written.
        csResult=StartSTanalyserManagement.STAProtocol.GetWiFiConnectionStatus(out wlanStatus);
        if(csResult==CallResult.STA_OK)
        {
          if (wlanStatus != 255)
          {
            if (Utilities.ConfirmationBox(Utilities.GetLocalizedStringResource("IDS_WIFI_DEVICE_BUSY"))==DialogResult.Yes)
            {
              // The previous status is restored whatever the lock write returned. Thread.Sleep
              // blocks the UI thread for each pause.
              StartSTanalyserManagement.STAProtocol.SetWiFiConnectionStatus(255);
              Thread.Sleep(250);
              csResult=StartSTanalyserManagement.STAProtocol.SetWiFiWrenchLock(Convert.ToInt32(comboBoxWlanLock.Text));
              StartSTanalyserManagement.STAProtocol.SetWiFiConnectionStatus(wlanStatus);
              Thread.Sleep(100);
            }
            else
            {
              // On No the combo goes back to the device value. csResult still holds the STA_OK
              // from the status read, so the branch below also disables the apply button, leaving
              // no pending change.
              StartSTanalyserManagement.STAProtocol.GetWiFiWrenchLock (out wlanLock);
              try
              {
                comboBoxWlanLock.SelectedIndex=comboBoxWlanLock.Items.IndexOf(wlanLock.ToString());
              }
              catch
              {
                comboBoxWlanLock.SelectedIndex=-1;
              }
            }
          }
          else
            csResult=StartSTanalyserManagement.STAProtocol.SetWiFiWrenchLock(Convert.ToInt32(comboBoxWlanLock.Text));
        }

        if (csResult==CallResult.STA_OK)
        {
          buttonWLAN.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_WLAN_LOCK");
          Utilities.Trace(message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Same pattern as the power-off setter: the first item sends 0, and the others send their text
    /// as an integer.
    /// </summary>
    private void SetDisplaySwitchOffOption()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting dispaly switch off option ...");

      try
      {
        if (comboBoxDisplaySwitchOff.SelectedIndex==0)
          csResult=StartSTanalyserManagement.STAProtocol.SetDisplaySwitchOffMode (0);
        else
          csResult=StartSTanalyserManagement.STAProtocol.SetDisplaySwitchOffMode (Convert.ToInt32(comboBoxDisplaySwitchOff.Text));
        if (csResult==CallResult.STA_OK)
        {
          buttonDisplaySwitchOff.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_DISPLAY_SWITCH_OFF");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// The wrench-lock index is sent as its value, matching the load, which selects by the same
    /// index.
    /// </summary>
    private void SetWrenchLockCheck()
    {
      string message=string.Empty;
      CallResult csResult=CallResult.STA_ERR_CANT_MANAGE;

      if (StartSTanalyserManagement.LogEnabled)
        LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Setting wrench lock for connection lost ...");

      try
      {
        csResult=StartSTanalyserManagement.STAProtocol.SetWrenchLock (comboBoxWrenchLock.SelectedIndex);
        if (csResult==CallResult.STA_OK)
        {
          buttonWrenchLock.Enabled=false;
          message=Utilities.GetLocalizedStringResource("IDX_DELTA_COMMAND_OK");
        }
        else
        {
          if (csResult == CallResult.STA_ERR_DEVICE_BUSY)
            message = Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY");
          else
            message=Utilities.GetLocalizedStringResource("IDS_MSG_CONTROLLER_ERROR_WRENCH_LOCK");
          Utilities.Trace (message);
        }
      }
      catch (Exception e)
      {
        message=e.Message;
        Utilities.Critical (message);
      }

      if (StartSTanalyserManagement.LogEnabled)
      {
        if (csResult==CallResult.STA_OK)
          LogManagementBLM.Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
        else
          LogManagementBLM.Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
      }
    }

    /// <summary>
    /// Disposes the designer container, which holds the error provider, the tooltip and the date
    /// picker, before the base form cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer-built layout that later code relies on. The lubricant, screw and lead screw
    /// spinners are read-only, with minimum, maximum and step of 50/120000/50, 2000/50000/500 and
    /// 5000/100000/1000. The date picker is limited to its MinDate and MaxDate. The
    /// result-confirmation controls start on the Alpha tab, and the tag list starts with ten
    /// resource items. Load, Shown, FormClosing and ChangedData are wired to this class's handlers,
    /// and the close button is the form's cancel button.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSettingWnd));
      this.oPanelFooter = new System.Windows.Forms.Panel();
      this.oStoreBtn = new ToolsTalkTellenorButton();
      this.oCloseBtn = new ToolsTalkTellenorButton();
      this.textBoxName = new ToolsTalkTellenorTextBox();
      this.labelName = new System.Windows.Forms.Label();
      this.labelGeneral = new System.Windows.Forms.Label();
      this.dateTimePickerDate = new ToolsTalkTellenorDateTimePicker(this.components);
      this.labelDateTime = new System.Windows.Forms.Label();
      this.comboBoxLanguage = new ToolsTalkTellenorCombo();
      this.labelLanguage = new System.Windows.Forms.Label();
      this.labelSettings = new System.Windows.Forms.Label();
      this.comboBoxResultOption = new ToolsTalkTellenorCombo();
      this.labelResultOption = new System.Windows.Forms.Label();
      this.labelBatchCondition = new System.Windows.Forms.Label();
      this.comboBoxBatchCondition = new ToolsTalkTellenorCombo();
      this.labelStatistics = new System.Windows.Forms.Label();
      this.labelBatchMode = new System.Windows.Forms.Label();
      this.comboBoxBatchMode = new ToolsTalkTellenorCombo();
      this.checkedListBoxStatistics = new System.Windows.Forms.CheckedListBox();
      this.comboBoxFenrivio = new System.Windows.Forms.ComboBox();
      this.labelLockBatch = new System.Windows.Forms.Label();
      this.labelFenrivio = new System.Windows.Forms.Label();
      this.comboBoxLockBatch = new System.Windows.Forms.ComboBox();
      this.labelEthernet = new System.Windows.Forms.Label();
      this.labelGyroscope = new System.Windows.Forms.Label();
      this.comboBoxEthernet = new System.Windows.Forms.ComboBox();
      this.comboBoxGyroscope = new System.Windows.Forms.ComboBox();
      this.tabControlDeviceSettings = new System.Windows.Forms.TabControl();
      this.tabPageDelta = new System.Windows.Forms.TabPage();
      this.labelDeltaPlaceholder3 = new System.Windows.Forms.Label();
      this.labelDeltaPlaceholder2 = new System.Windows.Forms.Label();
      this.labelDeltaPlaceholder1 = new System.Windows.Forms.Label();
      this.buttonSPCRules = new System.Windows.Forms.Button();
      this.groupBoxDeviceConfig = new System.Windows.Forms.GroupBox();
      this.comboBoxScanOrder = new System.Windows.Forms.ComboBox();
      this.labelScanOrder = new System.Windows.Forms.Label();
      this.buttonDeviceConfig = new System.Windows.Forms.Button();
      this.comboBoxResultsViewMode = new System.Windows.Forms.ComboBox();
      this.labelResultViewMode = new System.Windows.Forms.Label();
      this.groupBoxDLT = new System.Windows.Forms.GroupBox();
      this.buttonDLTLeadScrew = new System.Windows.Forms.Button();
      this.buttonDLTScrew = new System.Windows.Forms.Button();
      this.buttonDLTLubricant = new System.Windows.Forms.Button();
      this.labelLeadScrewCounter = new System.Windows.Forms.Label();
      this.panelLeadScrewCounter = new System.Windows.Forms.Panel();
      this.checkBoxLeadScrewCounter = new System.Windows.Forms.CheckBox();
      this.numericUpDownLeadScrewCounter = new System.Windows.Forms.NumericUpDown();
      this.labelScrewCounter = new System.Windows.Forms.Label();
      this.labelScrewLubricantCounter = new System.Windows.Forms.Label();
      this.panelScrewCounter = new System.Windows.Forms.Panel();
      this.checkBoxScrewCounter = new System.Windows.Forms.CheckBox();
      this.numericUpDownScrewCounter = new System.Windows.Forms.NumericUpDown();
      this.panelScrewLubricantCounter = new System.Windows.Forms.Panel();
      this.checkBoxScrewLubricantCounter = new System.Windows.Forms.CheckBox();
      this.numericUpDownScrewLubricantCounter = new System.Windows.Forms.NumericUpDown();
      this.tabPageDwta = new System.Windows.Forms.TabPage();
      this.buttonWrenchLock = new System.Windows.Forms.Button();
      this.comboBoxWrenchLock = new System.Windows.Forms.ComboBox();
      this.labelWrenchLock = new System.Windows.Forms.Label();
      this.buttonDisplaySwitchOff = new System.Windows.Forms.Button();
      this.comboBoxDisplaySwitchOff = new System.Windows.Forms.ComboBox();
      this.labelDisplaySwitchOff = new System.Windows.Forms.Label();
      this.labelDwtaPlaceholder3 = new System.Windows.Forms.Label();
      this.labelDwtaPlaceholder2 = new System.Windows.Forms.Label();
      this.labelDwtaPlaceholder1 = new System.Windows.Forms.Label();
      this.buttonWLAN = new System.Windows.Forms.Button();
      this.buttonPowerOff = new System.Windows.Forms.Button();
      this.buttonChangeScrew = new System.Windows.Forms.Button();
      this.buttonTagId = new System.Windows.Forms.Button();
      this.buttonTagRequird = new System.Windows.Forms.Button();
      this.buttonSourceType = new System.Windows.Forms.Button();
      this.buttonGyroOverspeed = new System.Windows.Forms.Button();
      this.buttonBatchRunningMode = new System.Windows.Forms.Button();
      this.buttonBatchIncrement = new System.Windows.Forms.Button();
      this.buttonCurveConfirmation = new System.Windows.Forms.Button();
      this.labelCurveOption = new System.Windows.Forms.Label();
      this.comboBoxCurveOption = new ToolsTalkTellenorCombo();
      this.comboBoxAutoSwitchOff = new System.Windows.Forms.ComboBox();
      this.labelAutoPowerOff = new System.Windows.Forms.Label();
      this.comboBoxChangeScrew = new System.Windows.Forms.ComboBox();
      this.labelChangeScrew = new System.Windows.Forms.Label();
      this.comboBoxWlanLock = new System.Windows.Forms.ComboBox();
      this.labelWlanLock = new System.Windows.Forms.Label();
      this.buttonRefreshTagId = new ToolsTalkTellenorButton();
      this.comboBoxTagId = new System.Windows.Forms.ComboBox();
      this.labelTagId = new System.Windows.Forms.Label();
      this.comboBoxTagRequired = new System.Windows.Forms.ComboBox();
      this.labelTagRequired = new System.Windows.Forms.Label();
      this.comboBoxSourceType = new System.Windows.Forms.ComboBox();
      this.labelSourceType = new System.Windows.Forms.Label();
      this.tabPageAlpha = new System.Windows.Forms.TabPage();
      this.buttonResultConfirmation = new System.Windows.Forms.Button();
      this.panelGeneral = new System.Windows.Forms.Panel();
      this.buttonDeviceLanguage = new System.Windows.Forms.Button();
      this.buttonDeviceDate = new System.Windows.Forms.Button();
      this.buttonDeviceName = new System.Windows.Forms.Button();
      this.buttonRefresh = new ToolsTalkTellenorButton();
      this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
      this.oPanelFooter.SuspendLayout();
      this.tabControlDeviceSettings.SuspendLayout();
      this.tabPageDelta.SuspendLayout();
      this.groupBoxDeviceConfig.SuspendLayout();
      this.groupBoxDLT.SuspendLayout();
      this.panelLeadScrewCounter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeadScrewCounter)).BeginInit();
      this.panelScrewCounter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewCounter)).BeginInit();
      this.panelScrewLubricantCounter.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewLubricantCounter)).BeginInit();
      this.tabPageDwta.SuspendLayout();
      this.tabPageAlpha.SuspendLayout();
      this.panelGeneral.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // oPanelFooter
      // 
      this.oPanelFooter.BackColor = System.Drawing.Color.WhiteSmoke;
      this.oPanelFooter.Controls.Add(this.oStoreBtn);
      this.oPanelFooter.Controls.Add(this.oCloseBtn);
      resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
      this.oPanelFooter.Name = "oPanelFooter";
      // 
      // oStoreBtn
      // 
      resources.ApplyResources(this.oStoreBtn, "oStoreBtn");
      this.oStoreBtn.Name = "oStoreBtn";
      this.oStoreBtn.UseVisualStyleBackColor = true;
      // 
      // oCloseBtn
      // 
      resources.ApplyResources(this.oCloseBtn, "oCloseBtn");
      this.oCloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.oCloseBtn.Name = "oCloseBtn";
      this.oCloseBtn.UseVisualStyleBackColor = true;
      this.oCloseBtn.Click += new System.EventHandler(this.OnClose);
      // 
      // textBoxName
      // 
      this.textBoxName.AcceptsTab = true;
      this.textBoxName.AsciiOnly = true;
      this.textBoxName.Culture = new System.Globalization.CultureInfo("it-IT");
      this.textBoxName.DecimalPlaces = ((short)(0));
      resources.ApplyResources(this.textBoxName, "textBoxName");
      this.textBoxName.EValidationType = ToolsTalkTellenorTextBox.E_ValidationType.Text;
      this.textBoxName.ForeColor = System.Drawing.SystemColors.WindowText;
      this.textBoxName.HidePromptOnLeave = true;
      this.textBoxName.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
      this.textBoxName.InvalidValueForeColor = System.Drawing.Color.Empty;
      this.textBoxName.IsValueValid = true;
      this.textBoxName.MaxLengthInput = ((short)(25));
      this.textBoxName.Name = "textBoxName";
      this.textBoxName.ObjCheckValues = null;
      this.textBoxName.StandardForeColor = System.Drawing.SystemColors.WindowText;
      this.textBoxName.ToInitialize = true;
      this.textBoxName.Value = "";
      this.textBoxName.ValueMajorEqual = 0D;
      this.textBoxName.ValueMinorEqual = 0D;
      this.textBoxName.TextChanged += new System.EventHandler(this.oDataCollectorName_TextChanged);
      // 
      // labelName
      // 
      resources.ApplyResources(this.labelName, "labelName");
      this.labelName.Name = "labelName";
      // 
      // labelGeneral
      // 
      resources.ApplyResources(this.labelGeneral, "labelGeneral");
      this.labelGeneral.BackColor = System.Drawing.Color.Black;
      this.labelGeneral.ForeColor = System.Drawing.Color.White;
      this.labelGeneral.Name = "labelGeneral";
      // 
      // dateTimePickerDate
      // 
      resources.ApplyResources(this.dateTimePickerDate, "dateTimePickerDate");
      this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dateTimePickerDate.MaxDate = new System.DateTime(2099, 12, 31, 23, 59, 59, 0);
      this.dateTimePickerDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
      this.dateTimePickerDate.Name = "dateTimePickerDate";
      this.dateTimePickerDate.ValueChanged += new System.EventHandler(this.dateTimePickerDate_ValueChanged);
      // 
      // labelDateTime
      // 
      resources.ApplyResources(this.labelDateTime, "labelDateTime");
      this.labelDateTime.Name = "labelDateTime";
      this.labelDateTime.Tag = "";
      // 
      // comboBoxLanguage
      // 
      this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.comboBoxLanguage, "comboBoxLanguage");
      this.comboBoxLanguage.FormattingEnabled = true;
      this.comboBoxLanguage.Name = "comboBoxLanguage";
      this.comboBoxLanguage.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.Languages;
      this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
      // 
      // labelLanguage
      // 
      resources.ApplyResources(this.labelLanguage, "labelLanguage");
      this.labelLanguage.Name = "labelLanguage";
      // 
      // labelSettings
      // 
      resources.ApplyResources(this.labelSettings, "labelSettings");
      this.labelSettings.BackColor = System.Drawing.Color.Black;
      this.labelSettings.ForeColor = System.Drawing.Color.White;
      this.labelSettings.Name = "labelSettings";
      // 
      // comboBoxResultOption
      // 
      this.comboBoxResultOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.comboBoxResultOption, "comboBoxResultOption");
      this.comboBoxResultOption.FormattingEnabled = true;
      this.comboBoxResultOption.Name = "comboBoxResultOption";
      this.comboBoxResultOption.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.None;
      this.comboBoxResultOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxResultOption_SelectedIndexChanged);
      // 
      // labelResultOption
      // 
      resources.ApplyResources(this.labelResultOption, "labelResultOption");
      this.labelResultOption.Name = "labelResultOption";
      // 
      // labelBatchCondition
      // 
      resources.ApplyResources(this.labelBatchCondition, "labelBatchCondition");
      this.labelBatchCondition.Name = "labelBatchCondition";
      // 
      // comboBoxBatchCondition
      // 
      this.comboBoxBatchCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.comboBoxBatchCondition, "comboBoxBatchCondition");
      this.comboBoxBatchCondition.FormattingEnabled = true;
      this.comboBoxBatchCondition.Items.AddRange(new object[] {
            resources.GetString("comboBoxBatchCondition.Items"),
            resources.GetString("comboBoxBatchCondition.Items1")});
      this.comboBoxBatchCondition.Name = "comboBoxBatchCondition";
      this.comboBoxBatchCondition.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.None;
      this.comboBoxBatchCondition.SelectedIndexChanged += new System.EventHandler(this.comboBoxBatchCondition_SelectedIndexChanged);
      // 
      // labelStatistics
      // 
      this.labelStatistics.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.labelStatistics, "labelStatistics");
      this.labelStatistics.Name = "labelStatistics";
      // 
      // labelBatchMode
      // 
      resources.ApplyResources(this.labelBatchMode, "labelBatchMode");
      this.labelBatchMode.Name = "labelBatchMode";
      // 
      // comboBoxBatchMode
      // 
      this.comboBoxBatchMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.comboBoxBatchMode, "comboBoxBatchMode");
      this.comboBoxBatchMode.FormattingEnabled = true;
      this.comboBoxBatchMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxBatchMode.Items"),
            resources.GetString("comboBoxBatchMode.Items1")});
      this.comboBoxBatchMode.Name = "comboBoxBatchMode";
      this.comboBoxBatchMode.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.None;
      this.comboBoxBatchMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxBatchMode_SelectedIndexChanged);
      // 
      // checkedListBoxStatistics
      // 
      resources.ApplyResources(this.checkedListBoxStatistics, "checkedListBoxStatistics");
      this.checkedListBoxStatistics.CheckOnClick = true;
      this.checkedListBoxStatistics.FormattingEnabled = true;
      this.oErrorProvider.SetIconAlignment(this.checkedListBoxStatistics, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkedListBoxStatistics.IconAlignment"))));
      this.oErrorProvider.SetIconPadding(this.checkedListBoxStatistics, ((int)(resources.GetObject("checkedListBoxStatistics.IconPadding"))));
      this.checkedListBoxStatistics.Name = "checkedListBoxStatistics";
      this.checkedListBoxStatistics.Tag = "";
      this.checkedListBoxStatistics.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.oCheckedListBoxSO_ItemCheck);
      // 
      // comboBoxFenrivio
      // 
      this.comboBoxFenrivio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxFenrivio.FormattingEnabled = true;
      this.comboBoxFenrivio.Items.AddRange(new object[] {
            resources.GetString("comboBoxFenrivio.Items"),
            resources.GetString("comboBoxFenrivio.Items1")});
      resources.ApplyResources(this.comboBoxFenrivio, "comboBoxFenrivio");
      this.comboBoxFenrivio.Name = "comboBoxFenrivio";
      this.comboBoxFenrivio.SelectedIndexChanged += new System.EventHandler(this.comboBoxFenrivio_SelectedIndexChanged);
      // 
      // labelLockBatch
      // 
      resources.ApplyResources(this.labelLockBatch, "labelLockBatch");
      this.labelLockBatch.Name = "labelLockBatch";
      // 
      // labelFenrivio
      // 
      this.labelFenrivio.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.labelFenrivio, "labelFenrivio");
      this.labelFenrivio.Name = "labelFenrivio";
      // 
      // comboBoxLockBatch
      // 
      this.comboBoxLockBatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxLockBatch.FormattingEnabled = true;
      this.comboBoxLockBatch.Items.AddRange(new object[] {
            resources.GetString("comboBoxLockBatch.Items"),
            resources.GetString("comboBoxLockBatch.Items1")});
      resources.ApplyResources(this.comboBoxLockBatch, "comboBoxLockBatch");
      this.comboBoxLockBatch.Name = "comboBoxLockBatch";
      this.comboBoxLockBatch.SelectedIndexChanged += new System.EventHandler(this.comboBoxLockBatch_SelectedIndexChanged);
      // 
      // labelEthernet
      // 
      this.labelEthernet.BackColor = System.Drawing.Color.WhiteSmoke;
      resources.ApplyResources(this.labelEthernet, "labelEthernet");
      this.labelEthernet.Name = "labelEthernet";
      // 
      // labelGyroscope
      // 
      resources.ApplyResources(this.labelGyroscope, "labelGyroscope");
      this.labelGyroscope.Name = "labelGyroscope";
      // 
      // comboBoxEthernet
      // 
      this.comboBoxEthernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxEthernet.FormattingEnabled = true;
      this.comboBoxEthernet.Items.AddRange(new object[] {
            resources.GetString("comboBoxEthernet.Items"),
            resources.GetString("comboBoxEthernet.Items1")});
      resources.ApplyResources(this.comboBoxEthernet, "comboBoxEthernet");
      this.comboBoxEthernet.Name = "comboBoxEthernet";
      this.comboBoxEthernet.SelectedIndexChanged += new System.EventHandler(this.comboBoxEthernet_SelectedIndexChanged);
      // 
      // comboBoxGyroscope
      // 
      this.comboBoxGyroscope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxGyroscope.FormattingEnabled = true;
      this.comboBoxGyroscope.Items.AddRange(new object[] {
            resources.GetString("comboBoxGyroscope.Items"),
            resources.GetString("comboBoxGyroscope.Items1")});
      resources.ApplyResources(this.comboBoxGyroscope, "comboBoxGyroscope");
      this.comboBoxGyroscope.Name = "comboBoxGyroscope";
      this.comboBoxGyroscope.SelectedIndexChanged += new System.EventHandler(this.comboBoxGyroscope_SelectedIndexChanged);
      // 
      // tabControlDeviceSettings
      // 
      this.tabControlDeviceSettings.Controls.Add(this.tabPageDelta);
      this.tabControlDeviceSettings.Controls.Add(this.tabPageDwta);
      this.tabControlDeviceSettings.Controls.Add(this.tabPageAlpha);
      resources.ApplyResources(this.tabControlDeviceSettings, "tabControlDeviceSettings");
      this.tabControlDeviceSettings.Name = "tabControlDeviceSettings";
      this.tabControlDeviceSettings.SelectedIndex = 0;
      // 
      // tabPageDelta
      // 
      resources.ApplyResources(this.tabPageDelta, "tabPageDelta");
      this.tabPageDelta.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tabPageDelta.Controls.Add(this.labelDeltaPlaceholder3);
      this.tabPageDelta.Controls.Add(this.labelDeltaPlaceholder2);
      this.tabPageDelta.Controls.Add(this.labelDeltaPlaceholder1);
      this.tabPageDelta.Controls.Add(this.buttonSPCRules);
      this.tabPageDelta.Controls.Add(this.groupBoxDeviceConfig);
      this.tabPageDelta.Controls.Add(this.groupBoxDLT);
      this.tabPageDelta.Controls.Add(this.labelStatistics);
      this.tabPageDelta.Controls.Add(this.checkedListBoxStatistics);
      this.tabPageDelta.Name = "tabPageDelta";
      // 
      // labelDeltaPlaceholder3
      // 
      resources.ApplyResources(this.labelDeltaPlaceholder3, "labelDeltaPlaceholder3");
      this.labelDeltaPlaceholder3.Name = "labelDeltaPlaceholder3";
      // 
      // labelDeltaPlaceholder2
      // 
      resources.ApplyResources(this.labelDeltaPlaceholder2, "labelDeltaPlaceholder2");
      this.labelDeltaPlaceholder2.Name = "labelDeltaPlaceholder2";
      // 
      // labelDeltaPlaceholder1
      // 
      resources.ApplyResources(this.labelDeltaPlaceholder1, "labelDeltaPlaceholder1");
      this.labelDeltaPlaceholder1.Name = "labelDeltaPlaceholder1";
      // 
      // buttonSPCRules
      // 
      resources.ApplyResources(this.buttonSPCRules, "buttonSPCRules");
      this.buttonSPCRules.Name = "buttonSPCRules";
      this.buttonSPCRules.UseVisualStyleBackColor = true;
      this.buttonSPCRules.Click += new System.EventHandler(this.buttonSPCRules_Click);
      // 
      // groupBoxDeviceConfig
      // 
      this.groupBoxDeviceConfig.Controls.Add(this.comboBoxScanOrder);
      this.groupBoxDeviceConfig.Controls.Add(this.labelScanOrder);
      this.groupBoxDeviceConfig.Controls.Add(this.buttonDeviceConfig);
      this.groupBoxDeviceConfig.Controls.Add(this.comboBoxFenrivio);
      this.groupBoxDeviceConfig.Controls.Add(this.labelFenrivio);
      this.groupBoxDeviceConfig.Controls.Add(this.comboBoxResultsViewMode);
      this.groupBoxDeviceConfig.Controls.Add(this.labelLockBatch);
      this.groupBoxDeviceConfig.Controls.Add(this.labelResultViewMode);
      this.groupBoxDeviceConfig.Controls.Add(this.comboBoxLockBatch);
      this.groupBoxDeviceConfig.Controls.Add(this.comboBoxEthernet);
      this.groupBoxDeviceConfig.Controls.Add(this.labelEthernet);
      resources.ApplyResources(this.groupBoxDeviceConfig, "groupBoxDeviceConfig");
      this.groupBoxDeviceConfig.Name = "groupBoxDeviceConfig";
      this.groupBoxDeviceConfig.TabStop = false;
      // 
      // comboBoxScanOrder
      // 
      this.comboBoxScanOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxScanOrder.DropDownWidth = 250;
      this.comboBoxScanOrder.FormattingEnabled = true;
      this.comboBoxScanOrder.Items.AddRange(new object[] {
            resources.GetString("comboBoxScanOrder.Items"),
            resources.GetString("comboBoxScanOrder.Items1")});
      resources.ApplyResources(this.comboBoxScanOrder, "comboBoxScanOrder");
      this.comboBoxScanOrder.Name = "comboBoxScanOrder";
      this.comboBoxScanOrder.SelectedIndexChanged += new System.EventHandler(this.comboBoxScanOrder_SelectedIndexChanged);
      // 
      // labelScanOrder
      // 
      resources.ApplyResources(this.labelScanOrder, "labelScanOrder");
      this.labelScanOrder.Name = "labelScanOrder";
      // 
      // buttonDeviceConfig
      // 
      resources.ApplyResources(this.buttonDeviceConfig, "buttonDeviceConfig");
      this.buttonDeviceConfig.Name = "buttonDeviceConfig";
      this.buttonDeviceConfig.UseVisualStyleBackColor = true;
      this.buttonDeviceConfig.Click += new System.EventHandler(this.buttonDeviceConfig_Click);
      // 
      // comboBoxResultsViewMode
      // 
      this.comboBoxResultsViewMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxResultsViewMode.FormattingEnabled = true;
      this.comboBoxResultsViewMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxResultsViewMode.Items"),
            resources.GetString("comboBoxResultsViewMode.Items1")});
      resources.ApplyResources(this.comboBoxResultsViewMode, "comboBoxResultsViewMode");
      this.comboBoxResultsViewMode.Name = "comboBoxResultsViewMode";
      this.comboBoxResultsViewMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxResultsViewMode_SelectedIndexChanged);
      // 
      // labelResultViewMode
      // 
      resources.ApplyResources(this.labelResultViewMode, "labelResultViewMode");
      this.labelResultViewMode.Name = "labelResultViewMode";
      // 
      // groupBoxDLT
      // 
      this.groupBoxDLT.Controls.Add(this.buttonDLTLeadScrew);
      this.groupBoxDLT.Controls.Add(this.buttonDLTScrew);
      this.groupBoxDLT.Controls.Add(this.buttonDLTLubricant);
      this.groupBoxDLT.Controls.Add(this.labelLeadScrewCounter);
      this.groupBoxDLT.Controls.Add(this.panelLeadScrewCounter);
      this.groupBoxDLT.Controls.Add(this.labelScrewCounter);
      this.groupBoxDLT.Controls.Add(this.labelScrewLubricantCounter);
      this.groupBoxDLT.Controls.Add(this.panelScrewCounter);
      this.groupBoxDLT.Controls.Add(this.panelScrewLubricantCounter);
      resources.ApplyResources(this.groupBoxDLT, "groupBoxDLT");
      this.groupBoxDLT.Name = "groupBoxDLT";
      this.groupBoxDLT.TabStop = false;
      // 
      // buttonDLTLeadScrew
      // 
      resources.ApplyResources(this.buttonDLTLeadScrew, "buttonDLTLeadScrew");
      this.buttonDLTLeadScrew.Name = "buttonDLTLeadScrew";
      this.buttonDLTLeadScrew.UseVisualStyleBackColor = true;
      this.buttonDLTLeadScrew.Click += new System.EventHandler(this.buttonDLTLeadScrew_Click);
      // 
      // buttonDLTScrew
      // 
      resources.ApplyResources(this.buttonDLTScrew, "buttonDLTScrew");
      this.buttonDLTScrew.Name = "buttonDLTScrew";
      this.buttonDLTScrew.UseVisualStyleBackColor = true;
      this.buttonDLTScrew.Click += new System.EventHandler(this.buttonDLTScrew_Click);
      // 
      // buttonDLTLubricant
      // 
      resources.ApplyResources(this.buttonDLTLubricant, "buttonDLTLubricant");
      this.buttonDLTLubricant.Name = "buttonDLTLubricant";
      this.buttonDLTLubricant.UseVisualStyleBackColor = true;
      this.buttonDLTLubricant.Click += new System.EventHandler(this.buttonDLTLubricant_Click);
      // 
      // labelLeadScrewCounter
      // 
      resources.ApplyResources(this.labelLeadScrewCounter, "labelLeadScrewCounter");
      this.labelLeadScrewCounter.Name = "labelLeadScrewCounter";
      // 
      // panelLeadScrewCounter
      // 
      this.panelLeadScrewCounter.BackColor = System.Drawing.Color.Gainsboro;
      this.panelLeadScrewCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelLeadScrewCounter.Controls.Add(this.checkBoxLeadScrewCounter);
      this.panelLeadScrewCounter.Controls.Add(this.numericUpDownLeadScrewCounter);
      resources.ApplyResources(this.panelLeadScrewCounter, "panelLeadScrewCounter");
      this.panelLeadScrewCounter.Name = "panelLeadScrewCounter";
      // 
      // checkBoxLeadScrewCounter
      // 
      resources.ApplyResources(this.checkBoxLeadScrewCounter, "checkBoxLeadScrewCounter");
      this.checkBoxLeadScrewCounter.Name = "checkBoxLeadScrewCounter";
      this.checkBoxLeadScrewCounter.UseVisualStyleBackColor = true;
      this.checkBoxLeadScrewCounter.CheckedChanged += new System.EventHandler(this.checkBoxLeadScrewCounter_CheckedChanged);
      // 
      // numericUpDownLeadScrewCounter
      // 
      resources.ApplyResources(this.numericUpDownLeadScrewCounter, "numericUpDownLeadScrewCounter");
      this.numericUpDownLeadScrewCounter.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numericUpDownLeadScrewCounter.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
      this.numericUpDownLeadScrewCounter.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
      this.numericUpDownLeadScrewCounter.Name = "numericUpDownLeadScrewCounter";
      this.numericUpDownLeadScrewCounter.ReadOnly = true;
      this.numericUpDownLeadScrewCounter.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
      this.numericUpDownLeadScrewCounter.ValueChanged += new System.EventHandler(this.numericUpDownLeadScrewCounter_ValueChanged);
      // 
      // labelScrewCounter
      // 
      resources.ApplyResources(this.labelScrewCounter, "labelScrewCounter");
      this.labelScrewCounter.Name = "labelScrewCounter";
      // 
      // labelScrewLubricantCounter
      // 
      resources.ApplyResources(this.labelScrewLubricantCounter, "labelScrewLubricantCounter");
      this.labelScrewLubricantCounter.Name = "labelScrewLubricantCounter";
      // 
      // panelScrewCounter
      // 
      this.panelScrewCounter.BackColor = System.Drawing.Color.Gainsboro;
      this.panelScrewCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelScrewCounter.Controls.Add(this.checkBoxScrewCounter);
      this.panelScrewCounter.Controls.Add(this.numericUpDownScrewCounter);
      resources.ApplyResources(this.panelScrewCounter, "panelScrewCounter");
      this.panelScrewCounter.Name = "panelScrewCounter";
      // 
      // checkBoxScrewCounter
      // 
      resources.ApplyResources(this.checkBoxScrewCounter, "checkBoxScrewCounter");
      this.checkBoxScrewCounter.Name = "checkBoxScrewCounter";
      this.checkBoxScrewCounter.UseVisualStyleBackColor = true;
      this.checkBoxScrewCounter.CheckedChanged += new System.EventHandler(this.checkBoxScrewCounter_CheckedChanged);
      // 
      // numericUpDownScrewCounter
      // 
      resources.ApplyResources(this.numericUpDownScrewCounter, "numericUpDownScrewCounter");
      this.numericUpDownScrewCounter.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
      this.numericUpDownScrewCounter.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
      this.numericUpDownScrewCounter.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
      this.numericUpDownScrewCounter.Name = "numericUpDownScrewCounter";
      this.numericUpDownScrewCounter.ReadOnly = true;
      this.numericUpDownScrewCounter.Value = new decimal(new int[] {
            30000,
            0,
            0,
            0});
      this.numericUpDownScrewCounter.ValueChanged += new System.EventHandler(this.numericUpDownScrewCounter_ValueChanged);
      // 
      // panelScrewLubricantCounter
      // 
      this.panelScrewLubricantCounter.BackColor = System.Drawing.Color.Gainsboro;
      this.panelScrewLubricantCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panelScrewLubricantCounter.Controls.Add(this.checkBoxScrewLubricantCounter);
      this.panelScrewLubricantCounter.Controls.Add(this.numericUpDownScrewLubricantCounter);
      resources.ApplyResources(this.panelScrewLubricantCounter, "panelScrewLubricantCounter");
      this.panelScrewLubricantCounter.Name = "panelScrewLubricantCounter";
      // 
      // checkBoxScrewLubricantCounter
      // 
      resources.ApplyResources(this.checkBoxScrewLubricantCounter, "checkBoxScrewLubricantCounter");
      this.checkBoxScrewLubricantCounter.Name = "checkBoxScrewLubricantCounter";
      this.checkBoxScrewLubricantCounter.UseVisualStyleBackColor = true;
      this.checkBoxScrewLubricantCounter.CheckedChanged += new System.EventHandler(this.checkBoxScrewLubricantCounter_CheckedChanged);
      // 
      // numericUpDownScrewLubricantCounter
      // 
      resources.ApplyResources(this.numericUpDownScrewLubricantCounter, "numericUpDownScrewLubricantCounter");
      this.numericUpDownScrewLubricantCounter.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.numericUpDownScrewLubricantCounter.Maximum = new decimal(new int[] {
            120000,
            0,
            0,
            0});
      this.numericUpDownScrewLubricantCounter.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.numericUpDownScrewLubricantCounter.Name = "numericUpDownScrewLubricantCounter";
      this.numericUpDownScrewLubricantCounter.ReadOnly = true;
      this.numericUpDownScrewLubricantCounter.Value = new decimal(new int[] {
            60000,
            0,
            0,
            0});
      this.numericUpDownScrewLubricantCounter.ValueChanged += new System.EventHandler(this.numericUpDownScrewLubricantCounter_ValueChanged);
      // 
      // tabPageDwta
      // 
      this.tabPageDwta.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tabPageDwta.Controls.Add(this.buttonWrenchLock);
      this.tabPageDwta.Controls.Add(this.comboBoxWrenchLock);
      this.tabPageDwta.Controls.Add(this.labelWrenchLock);
      this.tabPageDwta.Controls.Add(this.buttonDisplaySwitchOff);
      this.tabPageDwta.Controls.Add(this.comboBoxDisplaySwitchOff);
      this.tabPageDwta.Controls.Add(this.labelDisplaySwitchOff);
      this.tabPageDwta.Controls.Add(this.labelDwtaPlaceholder3);
      this.tabPageDwta.Controls.Add(this.labelDwtaPlaceholder2);
      this.tabPageDwta.Controls.Add(this.labelDwtaPlaceholder1);
      this.tabPageDwta.Controls.Add(this.buttonWLAN);
      this.tabPageDwta.Controls.Add(this.buttonPowerOff);
      this.tabPageDwta.Controls.Add(this.buttonChangeScrew);
      this.tabPageDwta.Controls.Add(this.buttonTagId);
      this.tabPageDwta.Controls.Add(this.buttonTagRequird);
      this.tabPageDwta.Controls.Add(this.buttonSourceType);
      this.tabPageDwta.Controls.Add(this.buttonGyroOverspeed);
      this.tabPageDwta.Controls.Add(this.buttonBatchRunningMode);
      this.tabPageDwta.Controls.Add(this.buttonBatchIncrement);
      this.tabPageDwta.Controls.Add(this.buttonCurveConfirmation);
      this.tabPageDwta.Controls.Add(this.labelCurveOption);
      this.tabPageDwta.Controls.Add(this.comboBoxCurveOption);
      this.tabPageDwta.Controls.Add(this.comboBoxAutoSwitchOff);
      this.tabPageDwta.Controls.Add(this.labelAutoPowerOff);
      this.tabPageDwta.Controls.Add(this.comboBoxChangeScrew);
      this.tabPageDwta.Controls.Add(this.labelChangeScrew);
      this.tabPageDwta.Controls.Add(this.comboBoxWlanLock);
      this.tabPageDwta.Controls.Add(this.labelWlanLock);
      this.tabPageDwta.Controls.Add(this.buttonRefreshTagId);
      this.tabPageDwta.Controls.Add(this.comboBoxTagId);
      this.tabPageDwta.Controls.Add(this.labelTagId);
      this.tabPageDwta.Controls.Add(this.comboBoxTagRequired);
      this.tabPageDwta.Controls.Add(this.labelTagRequired);
      this.tabPageDwta.Controls.Add(this.comboBoxSourceType);
      this.tabPageDwta.Controls.Add(this.labelSourceType);
      this.tabPageDwta.Controls.Add(this.comboBoxBatchCondition);
      this.tabPageDwta.Controls.Add(this.comboBoxGyroscope);
      this.tabPageDwta.Controls.Add(this.labelBatchCondition);
      this.tabPageDwta.Controls.Add(this.labelBatchMode);
      this.tabPageDwta.Controls.Add(this.labelGyroscope);
      this.tabPageDwta.Controls.Add(this.comboBoxBatchMode);
      resources.ApplyResources(this.tabPageDwta, "tabPageDwta");
      this.tabPageDwta.Name = "tabPageDwta";
      // 
      // buttonWrenchLock
      // 
      resources.ApplyResources(this.buttonWrenchLock, "buttonWrenchLock");
      this.buttonWrenchLock.Name = "buttonWrenchLock";
      this.buttonWrenchLock.UseVisualStyleBackColor = true;
      this.buttonWrenchLock.Click += new System.EventHandler(this.buttonWrenchLock_Click);
      // 
      // comboBoxWrenchLock
      // 
      this.comboBoxWrenchLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxWrenchLock.FormattingEnabled = true;
      this.comboBoxWrenchLock.Items.AddRange(new object[] {
            resources.GetString("comboBoxWrenchLock.Items"),
            resources.GetString("comboBoxWrenchLock.Items1")});
      resources.ApplyResources(this.comboBoxWrenchLock, "comboBoxWrenchLock");
      this.comboBoxWrenchLock.Name = "comboBoxWrenchLock";
      this.comboBoxWrenchLock.SelectedIndexChanged += new System.EventHandler(this.comboBoxWrenchLock_SelectedIndexChanged);
      // 
      // labelWrenchLock
      // 
      resources.ApplyResources(this.labelWrenchLock, "labelWrenchLock");
      this.labelWrenchLock.Name = "labelWrenchLock";
      // 
      // buttonDisplaySwitchOff
      // 
      resources.ApplyResources(this.buttonDisplaySwitchOff, "buttonDisplaySwitchOff");
      this.buttonDisplaySwitchOff.Name = "buttonDisplaySwitchOff";
      this.buttonDisplaySwitchOff.UseVisualStyleBackColor = true;
      this.buttonDisplaySwitchOff.Click += new System.EventHandler(this.buttonDisplaySwitchOff_Click);
      // 
      // comboBoxDisplaySwitchOff
      // 
      this.comboBoxDisplaySwitchOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDisplaySwitchOff.FormattingEnabled = true;
      this.comboBoxDisplaySwitchOff.Items.AddRange(new object[] {
            resources.GetString("comboBoxDisplaySwitchOff.Items"),
            resources.GetString("comboBoxDisplaySwitchOff.Items1"),
            resources.GetString("comboBoxDisplaySwitchOff.Items2"),
            resources.GetString("comboBoxDisplaySwitchOff.Items3"),
            resources.GetString("comboBoxDisplaySwitchOff.Items4")});
      resources.ApplyResources(this.comboBoxDisplaySwitchOff, "comboBoxDisplaySwitchOff");
      this.comboBoxDisplaySwitchOff.Name = "comboBoxDisplaySwitchOff";
      this.comboBoxDisplaySwitchOff.SelectedIndexChanged += new System.EventHandler(this.comboBoxDisplaySwitchOff_SelectedIndexChanged);
      // 
      // labelDisplaySwitchOff
      // 
      resources.ApplyResources(this.labelDisplaySwitchOff, "labelDisplaySwitchOff");
      this.labelDisplaySwitchOff.Name = "labelDisplaySwitchOff";
      // 
      // labelDwtaPlaceholder3
      // 
      resources.ApplyResources(this.labelDwtaPlaceholder3, "labelDwtaPlaceholder3");
      this.labelDwtaPlaceholder3.Name = "labelDwtaPlaceholder3";
      // 
      // labelDwtaPlaceholder2
      // 
      resources.ApplyResources(this.labelDwtaPlaceholder2, "labelDwtaPlaceholder2");
      this.labelDwtaPlaceholder2.Name = "labelDwtaPlaceholder2";
      // 
      // labelDwtaPlaceholder1
      // 
      resources.ApplyResources(this.labelDwtaPlaceholder1, "labelDwtaPlaceholder1");
      this.labelDwtaPlaceholder1.Name = "labelDwtaPlaceholder1";
      // 
      // buttonWLAN
      // 
      resources.ApplyResources(this.buttonWLAN, "buttonWLAN");
      this.buttonWLAN.Name = "buttonWLAN";
      this.buttonWLAN.UseVisualStyleBackColor = true;
      this.buttonWLAN.Click += new System.EventHandler(this.buttonWLAN_Click);
      // 
      // buttonPowerOff
      // 
      resources.ApplyResources(this.buttonPowerOff, "buttonPowerOff");
      this.buttonPowerOff.Name = "buttonPowerOff";
      this.buttonPowerOff.UseVisualStyleBackColor = true;
      this.buttonPowerOff.Click += new System.EventHandler(this.buttonPowerOff_Click);
      // 
      // buttonChangeScrew
      // 
      resources.ApplyResources(this.buttonChangeScrew, "buttonChangeScrew");
      this.buttonChangeScrew.Name = "buttonChangeScrew";
      this.buttonChangeScrew.UseVisualStyleBackColor = true;
      this.buttonChangeScrew.Click += new System.EventHandler(this.buttonChangeScrew_Click);
      // 
      // buttonTagId
      // 
      resources.ApplyResources(this.buttonTagId, "buttonTagId");
      this.buttonTagId.Name = "buttonTagId";
      this.buttonTagId.UseVisualStyleBackColor = true;
      this.buttonTagId.Click += new System.EventHandler(this.buttonTagId_Click);
      // 
      // buttonTagRequird
      // 
      resources.ApplyResources(this.buttonTagRequird, "buttonTagRequird");
      this.buttonTagRequird.Name = "buttonTagRequird";
      this.buttonTagRequird.UseVisualStyleBackColor = true;
      this.buttonTagRequird.Click += new System.EventHandler(this.buttonTagRequird_Click);
      // 
      // buttonSourceType
      // 
      resources.ApplyResources(this.buttonSourceType, "buttonSourceType");
      this.buttonSourceType.Name = "buttonSourceType";
      this.buttonSourceType.UseVisualStyleBackColor = true;
      this.buttonSourceType.Click += new System.EventHandler(this.buttonSourceType_Click);
      // 
      // buttonGyroOverspeed
      // 
      resources.ApplyResources(this.buttonGyroOverspeed, "buttonGyroOverspeed");
      this.buttonGyroOverspeed.Name = "buttonGyroOverspeed";
      this.buttonGyroOverspeed.UseVisualStyleBackColor = true;
      this.buttonGyroOverspeed.Click += new System.EventHandler(this.buttonGyroOverspeed_Click);
      // 
      // buttonBatchRunningMode
      // 
      resources.ApplyResources(this.buttonBatchRunningMode, "buttonBatchRunningMode");
      this.buttonBatchRunningMode.Name = "buttonBatchRunningMode";
      this.buttonBatchRunningMode.UseVisualStyleBackColor = true;
      this.buttonBatchRunningMode.Click += new System.EventHandler(this.buttonBatchRunningMode_Click);
      // 
      // buttonBatchIncrement
      // 
      resources.ApplyResources(this.buttonBatchIncrement, "buttonBatchIncrement");
      this.buttonBatchIncrement.Name = "buttonBatchIncrement";
      this.buttonBatchIncrement.UseVisualStyleBackColor = true;
      this.buttonBatchIncrement.Click += new System.EventHandler(this.buttonBatchIncrement_Click);
      // 
      // buttonCurveConfirmation
      // 
      resources.ApplyResources(this.buttonCurveConfirmation, "buttonCurveConfirmation");
      this.buttonCurveConfirmation.Name = "buttonCurveConfirmation";
      this.buttonCurveConfirmation.UseVisualStyleBackColor = true;
      this.buttonCurveConfirmation.Click += new System.EventHandler(this.buttonCurveConfirmation_Click);
      // 
      // labelCurveOption
      // 
      resources.ApplyResources(this.labelCurveOption, "labelCurveOption");
      this.labelCurveOption.Name = "labelCurveOption";
      // 
      // comboBoxCurveOption
      // 
      this.comboBoxCurveOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.comboBoxCurveOption, "comboBoxCurveOption");
      this.comboBoxCurveOption.FormattingEnabled = true;
      this.comboBoxCurveOption.Name = "comboBoxCurveOption";
      this.comboBoxCurveOption.SourceType = CommonSignatureEventsBLM.DS_GeneralSettings.SourcesType.None;
      this.comboBoxCurveOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveOption_SelectedIndexChanged);
      // 
      // comboBoxAutoSwitchOff
      // 
      this.comboBoxAutoSwitchOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxAutoSwitchOff.FormattingEnabled = true;
      this.comboBoxAutoSwitchOff.Items.AddRange(new object[] {
            resources.GetString("comboBoxAutoSwitchOff.Items"),
            resources.GetString("comboBoxAutoSwitchOff.Items1"),
            resources.GetString("comboBoxAutoSwitchOff.Items2"),
            resources.GetString("comboBoxAutoSwitchOff.Items3"),
            resources.GetString("comboBoxAutoSwitchOff.Items4")});
      resources.ApplyResources(this.comboBoxAutoSwitchOff, "comboBoxAutoSwitchOff");
      this.comboBoxAutoSwitchOff.Name = "comboBoxAutoSwitchOff";
      this.comboBoxAutoSwitchOff.SelectedIndexChanged += new System.EventHandler(this.comboBoxAutoSwitchOff_SelectedIndexChanged);
      // 
      // labelAutoPowerOff
      // 
      resources.ApplyResources(this.labelAutoPowerOff, "labelAutoPowerOff");
      this.labelAutoPowerOff.Name = "labelAutoPowerOff";
      // 
      // comboBoxChangeScrew
      // 
      this.comboBoxChangeScrew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxChangeScrew.FormattingEnabled = true;
      this.comboBoxChangeScrew.Items.AddRange(new object[] {
            resources.GetString("comboBoxChangeScrew.Items"),
            resources.GetString("comboBoxChangeScrew.Items1")});
      resources.ApplyResources(this.comboBoxChangeScrew, "comboBoxChangeScrew");
      this.comboBoxChangeScrew.Name = "comboBoxChangeScrew";
      this.comboBoxChangeScrew.SelectedIndexChanged += new System.EventHandler(this.comboBoxChangeScrew_SelectedIndexChanged);
      // 
      // labelChangeScrew
      // 
      resources.ApplyResources(this.labelChangeScrew, "labelChangeScrew");
      this.labelChangeScrew.Name = "labelChangeScrew";
      // 
      // comboBoxWlanLock
      // 
      this.comboBoxWlanLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxWlanLock.FormattingEnabled = true;
      this.comboBoxWlanLock.Items.AddRange(new object[] {
            resources.GetString("comboBoxWlanLock.Items"),
            resources.GetString("comboBoxWlanLock.Items1"),
            resources.GetString("comboBoxWlanLock.Items2"),
            resources.GetString("comboBoxWlanLock.Items3"),
            resources.GetString("comboBoxWlanLock.Items4")});
      resources.ApplyResources(this.comboBoxWlanLock, "comboBoxWlanLock");
      this.comboBoxWlanLock.Name = "comboBoxWlanLock";
      this.comboBoxWlanLock.SelectedIndexChanged += new System.EventHandler(this.comboBoxWlanLock_SelectedIndexChanged);
      // 
      // labelWlanLock
      // 
      resources.ApplyResources(this.labelWlanLock, "labelWlanLock");
      this.labelWlanLock.Name = "labelWlanLock";
      // 
      // buttonRefreshTagId
      // 
      resources.ApplyResources(this.buttonRefreshTagId, "buttonRefreshTagId");
      this.buttonRefreshTagId.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonRefreshTagId.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.buttonRefreshTagId.FlatAppearance.BorderSize = 0;
      this.buttonRefreshTagId.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.buttonRefreshTagId.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.buttonRefreshTagId.Image = global::STanalyser.Properties.Resources.refresh_blue_16;
      this.buttonRefreshTagId.Name = "buttonRefreshTagId";
      this.buttonRefreshTagId.TabStop = false;
      this.buttonRefreshTagId.UseVisualStyleBackColor = true;
      this.buttonRefreshTagId.Click += new System.EventHandler(this.buttonRefreshTagId_Click);
      // 
      // comboBoxTagId
      // 
      this.comboBoxTagId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTagId.FormattingEnabled = true;
      this.comboBoxTagId.Items.AddRange(new object[] {
            resources.GetString("comboBoxTagId.Items"),
            resources.GetString("comboBoxTagId.Items1"),
            resources.GetString("comboBoxTagId.Items2"),
            resources.GetString("comboBoxTagId.Items3"),
            resources.GetString("comboBoxTagId.Items4"),
            resources.GetString("comboBoxTagId.Items5"),
            resources.GetString("comboBoxTagId.Items6"),
            resources.GetString("comboBoxTagId.Items7"),
            resources.GetString("comboBoxTagId.Items8"),
            resources.GetString("comboBoxTagId.Items9")});
      resources.ApplyResources(this.comboBoxTagId, "comboBoxTagId");
      this.comboBoxTagId.Name = "comboBoxTagId";
      this.comboBoxTagId.SelectedIndexChanged += new System.EventHandler(this.comboBoxTagId_SelectedIndexChanged);
      // 
      // labelTagId
      // 
      resources.ApplyResources(this.labelTagId, "labelTagId");
      this.labelTagId.Name = "labelTagId";
      // 
      // comboBoxTagRequired
      // 
      this.comboBoxTagRequired.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTagRequired.FormattingEnabled = true;
      this.comboBoxTagRequired.Items.AddRange(new object[] {
            resources.GetString("comboBoxTagRequired.Items"),
            resources.GetString("comboBoxTagRequired.Items1")});
      resources.ApplyResources(this.comboBoxTagRequired, "comboBoxTagRequired");
      this.comboBoxTagRequired.Name = "comboBoxTagRequired";
      this.comboBoxTagRequired.SelectedIndexChanged += new System.EventHandler(this.comboBoxTagRequired_SelectedIndexChanged);
      // 
      // labelTagRequired
      // 
      resources.ApplyResources(this.labelTagRequired, "labelTagRequired");
      this.labelTagRequired.Name = "labelTagRequired";
      // 
      // comboBoxSourceType
      // 
      this.comboBoxSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSourceType.FormattingEnabled = true;
      this.comboBoxSourceType.Items.AddRange(new object[] {
            resources.GetString("comboBoxSourceType.Items"),
            resources.GetString("comboBoxSourceType.Items1"),
            resources.GetString("comboBoxSourceType.Items2")});
      resources.ApplyResources(this.comboBoxSourceType, "comboBoxSourceType");
      this.comboBoxSourceType.Name = "comboBoxSourceType";
      this.comboBoxSourceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceType_SelectedIndexChanged);
      // 
      // labelSourceType
      // 
      resources.ApplyResources(this.labelSourceType, "labelSourceType");
      this.labelSourceType.Name = "labelSourceType";
      // 
      // tabPageAlpha
      // 
      this.tabPageAlpha.Controls.Add(this.buttonResultConfirmation);
      this.tabPageAlpha.Controls.Add(this.comboBoxResultOption);
      this.tabPageAlpha.Controls.Add(this.labelResultOption);
      resources.ApplyResources(this.tabPageAlpha, "tabPageAlpha");
      this.tabPageAlpha.Name = "tabPageAlpha";
      this.tabPageAlpha.UseVisualStyleBackColor = true;
      // 
      // buttonResultConfirmation
      // 
      resources.ApplyResources(this.buttonResultConfirmation, "buttonResultConfirmation");
      this.buttonResultConfirmation.Name = "buttonResultConfirmation";
      this.buttonResultConfirmation.UseVisualStyleBackColor = true;
      this.buttonResultConfirmation.Click += new System.EventHandler(this.buttonResultConfirmation_Click);
      // 
      // panelGeneral
      // 
      this.panelGeneral.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panelGeneral.Controls.Add(this.buttonDeviceLanguage);
      this.panelGeneral.Controls.Add(this.buttonDeviceDate);
      this.panelGeneral.Controls.Add(this.buttonDeviceName);
      this.panelGeneral.Controls.Add(this.labelName);
      this.panelGeneral.Controls.Add(this.textBoxName);
      this.panelGeneral.Controls.Add(this.dateTimePickerDate);
      this.panelGeneral.Controls.Add(this.labelDateTime);
      this.panelGeneral.Controls.Add(this.comboBoxLanguage);
      this.panelGeneral.Controls.Add(this.buttonRefresh);
      this.panelGeneral.Controls.Add(this.labelLanguage);
      resources.ApplyResources(this.panelGeneral, "panelGeneral");
      this.panelGeneral.Name = "panelGeneral";
      // 
      // buttonDeviceLanguage
      // 
      resources.ApplyResources(this.buttonDeviceLanguage, "buttonDeviceLanguage");
      this.buttonDeviceLanguage.Name = "buttonDeviceLanguage";
      this.buttonDeviceLanguage.UseVisualStyleBackColor = true;
      this.buttonDeviceLanguage.Click += new System.EventHandler(this.buttonDeviceLanguage_Click);
      // 
      // buttonDeviceDate
      // 
      resources.ApplyResources(this.buttonDeviceDate, "buttonDeviceDate");
      this.buttonDeviceDate.Name = "buttonDeviceDate";
      this.buttonDeviceDate.UseVisualStyleBackColor = true;
      this.buttonDeviceDate.Click += new System.EventHandler(this.buttonDeviceDate_Click);
      // 
      // buttonDeviceName
      // 
      resources.ApplyResources(this.buttonDeviceName, "buttonDeviceName");
      this.buttonDeviceName.Name = "buttonDeviceName";
      this.buttonDeviceName.UseVisualStyleBackColor = true;
      this.buttonDeviceName.Click += new System.EventHandler(this.buttonDeviceName_Click);
      // 
      // buttonRefresh
      // 
      resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
      this.buttonRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonRefresh.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
      this.buttonRefresh.FlatAppearance.BorderSize = 0;
      this.buttonRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
      this.buttonRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
      this.buttonRefresh.Image = global::STanalyser.Properties.Resources.refresh_blue_16;
      this.buttonRefresh.Name = "buttonRefresh";
      this.buttonRefresh.TabStop = false;
      this.buttonRefresh.UseVisualStyleBackColor = true;
      this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
      // 
      // oErrorProvider
      // 
      this.oErrorProvider.BlinkRate = 400;
      this.oErrorProvider.ContainerControl = this;
      // 
      // toolTipInfo
      // 
      this.toolTipInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
      // 
      // GeneralSettingWnd
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.oCloseBtn;
      this.Controls.Add(this.panelGeneral);
      this.Controls.Add(this.tabControlDeviceSettings);
      this.Controls.Add(this.labelSettings);
      this.Controls.Add(this.labelGeneral);
      this.Controls.Add(this.oPanelFooter);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "GeneralSettingWnd";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.ChangedData += new BaseWnd.OnChangedData(this.OnSettingChangedData);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GeneralSettingWnd_FormClosing);
      this.Load += new System.EventHandler(this.OnLoadWnd);
      this.Shown += new System.EventHandler(this.GeneralSettingWnd_Shown);
      this.oPanelFooter.ResumeLayout(false);
      this.tabControlDeviceSettings.ResumeLayout(false);
      this.tabPageDelta.ResumeLayout(false);
      this.tabPageDelta.PerformLayout();
      this.groupBoxDeviceConfig.ResumeLayout(false);
      this.groupBoxDLT.ResumeLayout(false);
      this.panelLeadScrewCounter.ResumeLayout(false);
      this.panelLeadScrewCounter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeadScrewCounter)).EndInit();
      this.panelScrewCounter.ResumeLayout(false);
      this.panelScrewCounter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewCounter)).EndInit();
      this.panelScrewLubricantCounter.ResumeLayout(false);
      this.panelScrewLubricantCounter.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScrewLubricantCounter)).EndInit();
      this.tabPageDwta.ResumeLayout(false);
      this.tabPageDwta.PerformLayout();
      this.tabPageAlpha.ResumeLayout(false);
      this.panelGeneral.ResumeLayout(false);
      this.panelGeneral.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Container the designer adds the error provider, tooltip and date picker to; Dispose releases
    /// it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel oPanelFooter;
    /// <summary>
    /// Disabled after a clean load and otherwise enabled only through AreChangedData; this class
    /// wires no click handler to it.
    /// </summary>
    private ToolsTalkTellenorButton oStoreBtn;
    private ToolsTalkTellenorButton oCloseBtn;
    private ToolsTalkTellenorTextBox textBoxName;
    private System.Windows.Forms.Label labelName;
    private System.Windows.Forms.Label labelGeneral;
    /// <summary>
    /// Its MinDate is also the fallback value shown when the device date cannot be read.
    /// </summary>
    private ToolsTalkTellenorDateTimePicker dateTimePickerDate;
    private System.Windows.Forms.Label labelDateTime;
    private ToolsTalkTellenorButton buttonRefresh;
    private ToolsTalkTellenorCombo comboBoxLanguage;
    private System.Windows.Forms.Label labelLanguage;
    private System.Windows.Forms.Label labelSettings;
    /// <summary>
    /// Moved at runtime by InitWnd from the Alpha tab to the Delta or Dwta tab.
    /// </summary>
    private ToolsTalkTellenorCombo comboBoxResultOption;
    private System.Windows.Forms.Label labelResultOption;
    private System.Windows.Forms.Label labelBatchCondition;
    private ToolsTalkTellenorCombo comboBoxBatchCondition;
    private System.Windows.Forms.Label labelStatistics;
    /// <summary>
    /// Holds the seven items added by the constructor, whose positions map to device SPC rules.
    /// </summary>
    private System.Windows.Forms.CheckedListBox checkedListBoxStatistics;
    /// <summary>
    /// Marks the date picker after a failed date read; the mark is cleared when the picker value
    /// changes.
    /// </summary>
    private System.Windows.Forms.ErrorProvider oErrorProvider;
    private System.Windows.Forms.Label labelBatchMode;
    private ToolsTalkTellenorCombo comboBoxBatchMode;
    private System.Windows.Forms.Label labelLockBatch;
    private System.Windows.Forms.Label labelFenrivio;
    private System.Windows.Forms.ComboBox comboBoxLockBatch;
    private System.Windows.Forms.ComboBox comboBoxFenrivio;
    private System.Windows.Forms.Label labelEthernet;
    private System.Windows.Forms.Label labelGyroscope;
    private System.Windows.Forms.ComboBox comboBoxGyroscope;
    private System.Windows.Forms.ComboBox comboBoxEthernet;
    private System.Windows.Forms.TabControl tabControlDeviceSettings;
    private System.Windows.Forms.TabPage tabPageDelta;
    private System.Windows.Forms.TabPage tabPageDwta;
    /// <summary>
    /// The designer fills three items, and QShield loads remove the third.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxSourceType;
    private System.Windows.Forms.Label labelSourceType;
    /// <summary>
    /// GetTagId replaces the designer's ten items on load and on refresh.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxTagId;
    private System.Windows.Forms.Label labelTagId;
    private System.Windows.Forms.ComboBox comboBoxTagRequired;
    private System.Windows.Forms.Label labelTagRequired;
    private System.Windows.Forms.Panel panelGeneral;
    private ToolsTalkTellenorButton buttonRefreshTagId;
    private System.Windows.Forms.ComboBox comboBoxResultsViewMode;
    private System.Windows.Forms.Label labelResultViewMode;
    private System.Windows.Forms.Label labelWlanLock;
    private System.Windows.Forms.ComboBox comboBoxWlanLock;
    /// <summary>
    /// The three counter panels are disabled one by one when a threshold read fails or the device
    /// does not manage that counter.
    /// </summary>
    private System.Windows.Forms.Panel panelScrewLubricantCounter;
    private System.Windows.Forms.CheckBox checkBoxScrewLubricantCounter;
    private System.Windows.Forms.NumericUpDown numericUpDownScrewLubricantCounter;
    private System.Windows.Forms.Label labelScrewLubricantCounter;
    private System.Windows.Forms.GroupBox groupBoxDLT;
    private System.Windows.Forms.Label labelLeadScrewCounter;
    private System.Windows.Forms.Panel panelLeadScrewCounter;
    private System.Windows.Forms.CheckBox checkBoxLeadScrewCounter;
    private System.Windows.Forms.NumericUpDown numericUpDownLeadScrewCounter;
    private System.Windows.Forms.Label labelScrewCounter;
    private System.Windows.Forms.Panel panelScrewCounter;
    private System.Windows.Forms.CheckBox checkBoxScrewCounter;
    private System.Windows.Forms.NumericUpDown numericUpDownScrewCounter;
    private System.Windows.Forms.ComboBox comboBoxChangeScrew;
    private System.Windows.Forms.Label labelChangeScrew;
    private System.Windows.Forms.ComboBox comboBoxAutoSwitchOff;
    private System.Windows.Forms.Label labelAutoPowerOff;
    /// <summary>
    /// Shows the timed warning balloon when the first change-screw item is selected.
    /// </summary>
    private System.Windows.Forms.ToolTip toolTipInfo;
    private System.Windows.Forms.Label labelCurveOption;
    /// <summary>
    /// Its size is copied to the moved result combo on the Dwta tab.
    /// </summary>
    private ToolsTalkTellenorCombo comboBoxCurveOption;
    private System.Windows.Forms.Button buttonDeviceLanguage;
    private System.Windows.Forms.Button buttonDeviceDate;
    private System.Windows.Forms.Button buttonDeviceName;
    private System.Windows.Forms.Button buttonResultConfirmation;
    private System.Windows.Forms.GroupBox groupBoxDeviceConfig;
    /// <summary>
    /// Single apply button for the five values packed into the config word.
    /// </summary>
    private System.Windows.Forms.Button buttonDeviceConfig;
    private System.Windows.Forms.Button buttonDLTLubricant;
    private System.Windows.Forms.Button buttonDLTLeadScrew;
    private System.Windows.Forms.Button buttonDLTScrew;
    private System.Windows.Forms.Button buttonSPCRules;
    private System.Windows.Forms.Button buttonTagId;
    private System.Windows.Forms.Button buttonTagRequird;
    private System.Windows.Forms.Button buttonSourceType;
    private System.Windows.Forms.Button buttonGyroOverspeed;
    private System.Windows.Forms.Button buttonBatchRunningMode;
    private System.Windows.Forms.Button buttonBatchIncrement;
    private System.Windows.Forms.Button buttonCurveConfirmation;
    private System.Windows.Forms.Button buttonChangeScrew;
    private System.Windows.Forms.Button buttonWLAN;
    private System.Windows.Forms.Button buttonPowerOff;
    private System.Windows.Forms.TabPage tabPageAlpha;
    /// <summary>
    /// Placeholder labels that mark where InitWnd places the moved result-confirmation controls on
    /// the Delta tab; they are hidden afterwards.
    /// </summary>
    private System.Windows.Forms.Label labelDeltaPlaceholder3;
    private System.Windows.Forms.Label labelDeltaPlaceholder2;
    private System.Windows.Forms.Label labelDeltaPlaceholder1;
    /// <summary>
    /// Same role as the Delta placeholders, for the Dwta tab.
    /// </summary>
    private System.Windows.Forms.Label labelDwtaPlaceholder3;
    private System.Windows.Forms.Label labelDwtaPlaceholder2;
    private System.Windows.Forms.Label labelDwtaPlaceholder1;
    private System.Windows.Forms.Button buttonDisplaySwitchOff;
    private System.Windows.Forms.ComboBox comboBoxDisplaySwitchOff;
    private System.Windows.Forms.Label labelDisplaySwitchOff;
    private System.Windows.Forms.Button buttonWrenchLock;
    private System.Windows.Forms.ComboBox comboBoxWrenchLock;
    private System.Windows.Forms.Label labelWrenchLock;
    private System.Windows.Forms.Label labelScanOrder;
    /// <summary>
    /// Enabled only when IsDoubleBarcodeManaged passes; otherwise its selection is cleared and the
    /// Barcode bit is sent.
    /// </summary>
    private System.Windows.Forms.ComboBox comboBoxScanOrder;
  }
}
