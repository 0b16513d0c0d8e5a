/*
 * Drives the Pset details control's editing workflow. Save and undo push changes to, or pull them
 * back from, the current data source and tree view. The torque and angle tolerance combos switch
 * between a fixed percentage list and a typed value, with validation and status-bar hints.
 * Changing tabs lazily sets up the strategy control's parameters and converts values when the unit
 * of measure changes. The loader helpers query tables of DataSourceManager.GetCurrentDataSource
 * with DataTable.Select filter strings and fill lists according to the device family of
 * _currentPsetRow. _currentPsetRow must be loaded (LoadPsetInfo) before any code that reads it,
 * and GetDeviceType should run before LoadTransducerTypeList, which reads _deviceType.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using Utilities = BaseObjectsUIBLM.Utilities;
using DataCollectorStrategies = CommunicationManagerBLM.Common.DataCollectorStrategies;

namespace STanalyser
{
  public partial class PsetDetailsCtrl_Delta : UserControl
  {
    /// <summary>
    /// Keeps the action buttons disabled while the save runs. On success it clears _newPset and
    /// refreshes the tree node. On failure the out flag from UpdateDataSource picks the message,
    /// and the buttons are re-enabled so the user can correct the data and retry.
    /// </summary>
    internal void buttonPsetSave_Click(object sender, EventArgs e)
    {
      // Set by UpdateDataSource; when true, a failed save is reported with the device-busy message
      // instead of the generic save error.
      var oTmp = false;

      _mainFrame.Cursor = Cursors.WaitCursor;

      SetActionButtonState(false);


      // Selecting the tab raises tabControlPsetDetails_SelectedIndexChanged, which sets
      // _tabParameterLoaded and runs the strategy control's parameter setup, so a new pset has
      // those parameters prepared before CheckSettings inspects them.
      if (_newPset && !_tabParameterLoaded)
      {
        tabControlPsetDetails.SelectedTab = tabPagePsetParameters;
      }


      if (CheckSettings())
      {
        if (UpdateDataSource(out oTmp))
        {
          _newPset = false;
          UpdateTreeView((byte)TreeViewAction.Update);
          // Nothing is left pending after a successful save, so the buttons stay disabled.
          SetActionButtonState(false);
        }
        else
        {
          if (oTmp)
            Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY"));
          else
            Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_PSET_SAVE"));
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
    /// A new pset was never stored, so its row is rolled back and its tree node deleted; an
    /// existing pset is reloaded from the data source instead. Errors are cleared first so
    /// validation icons from the discarded edit do not remain.
    /// </summary>
    internal void buttonPsetUndo_Click(object sender, EventArgs e)
    {
      _mainFrame.Cursor = Cursors.WaitCursor;

      SetActionButtonState(false);
      oErrorProvider.Clear();

      if (_newPset)
      {
        RollbackDataSource();
        UpdateTreeView((byte)TreeViewAction.Delete);
      }
      else
      {
        ReloadDataSource();
      }

      _mainFrame.Cursor = Cursors.Default;
    }

    /// <summary>
    /// _uiLoaded suppresses this while the control is being populated. Both radio buttons of a pair
    /// raise CheckedChanged (one unchecking), so only the newly checked one reconfigures the combo;
    /// either way the buttons are enabled because the mode changed.
    /// </summary>
    private void radioButtonTorquePercentage_CheckedChanged(object sender, EventArgs e)
    {
      if (_uiLoaded)
      {
        if (radioButtonTorquePercentage.Checked)
        {
          comboBoxToleranceTorque.DropDownStyle = ComboBoxStyle.DropDownList;
          // DropDownList restricts input to the loaded percentage entries; true loads the torque
          // list, false is used for the angle combo, and the first entry becomes the default.
          LoadPercentageList(true);
          comboBoxToleranceTorque.SelectedIndex = 0;
        }

        SetActionButtonState(true);
      }
    }
    /// <summary>
    /// Value mode turns the combo into a free-text box with a default of 1; the torque combo also
    /// stores 1 in Tag, which the angle counterpart does not.
    /// </summary>
    private void radioButtonTorqueValue_CheckedChanged(object sender, EventArgs e)
    {
      if (_uiLoaded)
      {
        if (radioButtonTorqueValue.Checked)
        {
          comboBoxToleranceTorque.DropDownStyle = ComboBoxStyle.Simple;
          comboBoxToleranceTorque.Text = 1.ToString();
          comboBoxToleranceTorque.Tag = 1;
        }

        SetActionButtonState(true);
      }
    }
    private void comboBoxToleranceTorque_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetActionButtonState(true);
    }
    /// <summary>
    /// Value mode needs the trimmed text to pass IsValidInputValue with the decimal count returned
    /// by GetTorqueToleranceValueMax, to parse as a float in the current UI culture, and to lie
    /// inclusively between the min and max. For example, with min 1 and max 50, "50" is accepted
    /// and "50.5" rejected. The parsed number lands in dMaxValuePercent. Percentage mode only needs
    /// a selected entry. Setting e.Cancel keeps focus in the combo until the value is fixed.
    /// </summary>
    private void comboBoxToleranceTorque_Validating(object sender, CancelEventArgs e)
    {
      double dMinValue = 0;
      double dMaxValue = 0;
      double dMaxValuePercent = 0;

      var iDecimal = 0;


      if (radioButtonTorqueValue.Checked)
      {
        dMinValue = GetTorqueToleranceValueMin();
        dMaxValue = GetTorqueToleranceValueMax(out iDecimal);

        // Parsing uses CurrentUICulture, so the decimal separator follows the UI language; a comma
        // culture expects "1,5" rather than "1.5".
        if (Utilities.IsValidInputValue(comboBoxToleranceTorque.Text.Trim(), iDecimal, 2, false) && Double.TryParse(comboBoxToleranceTorque.Text.Trim(), NumberStyles.Float, Thread.CurrentThread.CurrentUICulture, out dMaxValuePercent) && dMaxValuePercent >= dMinValue && dMaxValuePercent <= dMaxValue)
        {
          comboBoxToleranceTorque.ForeColor = Color.Black;
          oErrorProvider.Clear();
        }
        else
        {
          e.Cancel = true;

          // Red text plus an error icon at the left with 4 pixels padding marks the combo; the
          // error is cleared only when a later validation passes.
          comboBoxToleranceTorque.ForeColor = Color.Red;
          oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
          oErrorProvider.SetIconAlignment(comboBoxToleranceTorque, ErrorIconAlignment.MiddleLeft);
          oErrorProvider.SetIconPadding(comboBoxToleranceTorque, 4);
          oErrorProvider.SetError(comboBoxToleranceTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
        }
      }
      else if (radioButtonTorquePercentage.Checked)
      {
        if (comboBoxToleranceTorque.SelectedIndex < 0)
        {
          e.Cancel = true;

          comboBoxToleranceTorque.ForeColor = Color.Red;
          oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
          oErrorProvider.SetIconAlignment(comboBoxToleranceTorque, ErrorIconAlignment.MiddleLeft);
          oErrorProvider.SetIconPadding(comboBoxToleranceTorque, 4);
          oErrorProvider.SetError(comboBoxToleranceTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
        }
        else
        {
          comboBoxToleranceTorque.ForeColor = Color.Black;
          oErrorProvider.Clear();
        }
      }
    }
    private void comboBoxToleranceTorque_TextChanged(object sender, EventArgs e)
    {
      SetActionButtonState(true);
    }
    /// <summary>
    /// Shows the allowed range in the status bar on focus: 1 to 100 percent in percentage mode,
    /// otherwise the same min and max used by validation, with the unit name looked up from
    /// _currentUnitOfMeasureId.
    /// </summary>
    private void comboBoxToleranceTorque_Enter(object sender, EventArgs e)
    {
      var dMinValue = (double)0;
      var dMaxValue = (double)0;

      var iDecimal = 0;


      if (radioButtonTorquePercentage.Checked)
      {
        UpdateStatusBar(groupBoxToleranceTorque.Text, "%", 1d, 100d);
      }
      else
      {
        dMinValue = GetTorqueToleranceValueMin();
        dMaxValue = dMaxValue = GetTorqueToleranceValueMax(out iDecimal);

        UpdateStatusBar(groupBoxToleranceTorque.Text, Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitOfMeasureId), dMinValue, dMaxValue);
      }
    }
    /// <summary>
    /// Leaving the combo removes the range hint shown on Enter.
    /// </summary>
    private void comboBoxToleranceTorque_Leave(object sender, EventArgs e)
    {
      ClearStatusBar();
    }

    /// <summary>
    /// Same switching as the torque pair, but LoadPercentageList(false) fills the angle list.
    /// </summary>
    private void radioButtonAnglePercentage_CheckedChanged(object sender, EventArgs e)
    {
      if (_uiLoaded)
      {
        if (radioButtonAnglePercentage.Checked)
        {
          comboBoxToleranceAngle.DropDownStyle = ComboBoxStyle.DropDownList;
          LoadPercentageList(false);
          comboBoxToleranceAngle.SelectedIndex = 0;
        }

        SetActionButtonState(true);
      }
    }
    /// <summary>
    /// Angle value mode defaults the text to 1 without touching Tag.
    /// </summary>
    private void radioButtonAngleValue_CheckedChanged(object sender, EventArgs e)
    {
      if (_uiLoaded)
      {
        if (radioButtonAngleValue.Checked)
        {
          comboBoxToleranceAngle.DropDownStyle = ComboBoxStyle.Simple;
          comboBoxToleranceAngle.Text = 1.ToString();
        }

        SetActionButtonState(true);
      }
    }
    private void comboBoxToleranceAngle_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetActionButtonState(true);
    }
    /// <summary>
    /// The angle value must be a whole number from 1 to TOLERANCE_ANGLE_VALUE_MAX; the &amp;&amp;
    /// chain runs Convert.ToInt32 only after IsValidInputNumber has accepted the text. Percentage
    /// mode only requires a selected entry, as for torque.
    /// </summary>
    private void comboBoxToleranceAngle_Validating(object sender, CancelEventArgs e)
    {
      if (radioButtonAngleValue.Checked)
      {
        if (Utilities.IsValidInputNumber(comboBoxToleranceAngle.Text.Trim()) && Convert.ToInt32(comboBoxToleranceAngle.Text.Trim()) >= 1 && Convert.ToInt32(comboBoxToleranceAngle.Text.Trim()) <= TOLERANCE_ANGLE_VALUE_MAX)
        {
          comboBoxToleranceAngle.ForeColor = Color.Black;
          oErrorProvider.Clear();
        }
        else
        {
          e.Cancel = true;

          comboBoxToleranceAngle.ForeColor = Color.Red;
          oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
          oErrorProvider.SetIconAlignment(comboBoxToleranceAngle, ErrorIconAlignment.MiddleLeft);
          oErrorProvider.SetIconPadding(comboBoxToleranceAngle, 4);
          oErrorProvider.SetError(comboBoxToleranceAngle, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
        }
      }
      else if (radioButtonAnglePercentage.Checked)
      {
        if (comboBoxToleranceAngle.SelectedIndex < 0)
        {
          e.Cancel = true;

          comboBoxToleranceAngle.ForeColor = Color.Red;
          oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
          oErrorProvider.SetIconAlignment(comboBoxToleranceAngle, ErrorIconAlignment.MiddleLeft);
          oErrorProvider.SetIconPadding(comboBoxToleranceAngle, 4);
          oErrorProvider.SetError(comboBoxToleranceAngle, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
        }
        else
        {
          comboBoxToleranceAngle.ForeColor = Color.Black;
          oErrorProvider.Clear();
        }
      }
    }
    private void comboBoxToleranceAngle_TextChanged(object sender, EventArgs e)
    {
      SetActionButtonState(true);
    }
    /// <summary>
    /// The hint ranges are fixed literals: 1 to 100 percent, or 1 to 360 degrees in value mode.
    /// </summary>
    private void comboBoxToleranceAngle_Enter(object sender, EventArgs e)
    {
      if (radioButtonAnglePercentage.Checked)
      {
        UpdateStatusBar(groupBoxToleranceAngle.Text, "%", 1d, 100d);
      }
      else
      {
        UpdateStatusBar(groupBoxToleranceAngle.Text, Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG"), 1d, 360d);
      }
    }
    private void comboBoxToleranceAngle_Leave(object sender, EventArgs e)
    {
      ClearStatusBar();
    }

    /// <summary>
    /// Parameters marks the tab as loaded and, for a strategy control whose Initialize is false,
    /// runs its parameter setup. Options disables timing, pulse, angle and rotation fields for the
    /// Cart family. Extended options converts values when the unit of measure has changed.
    /// </summary>
    private void tabControlPsetDetails_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (tabControlPsetDetails.SelectedIndex)
      {
        case (int)TabPagesIndex.Parameters:

          _tabParameterLoaded = true;

          if (_strategyUserCtrl != null)
          {
            // Dispatch compares exact runtime types, so a subclass of these strategy controls
            // would match none of the branches. Strategies with angle settings run
            // ManageAngleParameters before ManageCmCmkParameters; the others only run the Cm/Cmk
            // step.
            if (_strategyUserCtrl.GetType() == typeof(Strategy_TorqueTime))
            {
              if (!((Strategy_TorqueTime)_strategyUserCtrl).Initialize)
              {
                ((Strategy_TorqueTime)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_TorqueAndAngle))
            {
              if (!((Strategy_TorqueAndAngle)_strategyUserCtrl).Initialize)
              {
                ((Strategy_TorqueAndAngle)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_TorqueAndAngle)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_TorquePlusAngle))
            {
              if (!((Strategy_TorquePlusAngle)_strategyUserCtrl).Initialize)
              {
                ((Strategy_TorquePlusAngle)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_TorquePlusAngle)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_PrevailingTorque))
            {
              if (!((Strategy_PrevailingTorque)_strategyUserCtrl).Initialize)
              {
                ((Strategy_PrevailingTorque)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_PrevailingTorque)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_PeakTorque))
            {
              if (!((Strategy_PeakTorque)_strategyUserCtrl).Initialize)
              {
                ((Strategy_PeakTorque)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_YieldPoint))
            {
              if (!((Strategy_YieldPoint)_strategyUserCtrl).Initialize)
              {
                ((Strategy_YieldPoint)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_YieldPoint)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualTorqueAngleAuto))
            {
              if (!((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).Initialize)
              {
                ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualTorqueAngle))
            {
              if (!((Strategy_ResidualTorqueAngle)_strategyUserCtrl).Initialize)
              {
                ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_LooseAndTighten))
            {
              if (!((Strategy_LooseAndTighten)_strategyUserCtrl).Initialize)
              {
                ((Strategy_LooseAndTighten)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_LooseAndTighten)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_MinimumAfterBreakaway))
            {
              if (!((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).Initialize)
              {
                ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_SlopeChange))
            {
              if (!((Strategy_SlopeChange)_strategyUserCtrl).Initialize)
              {
                ((Strategy_SlopeChange)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualIntersection))
            {
              if (!((Strategy_ResidualIntersection)_strategyUserCtrl).Initialize)
              {
                ((Strategy_ResidualIntersection)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_ClickWrench))
            {
              if (!((Strategy_ClickWrench)_strategyUserCtrl).Initialize)
              {
                ((Strategy_ClickWrench)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_PowerTool))
            {
              if (!((Strategy_PowerTool)_strategyUserCtrl).Initialize)
              {
                ((Strategy_PowerTool)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_PowerTool)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_Peak))
            {
              if (!((Strategy_Peak)_strategyUserCtrl).Initialize)
              {
                ((Strategy_Peak)_strategyUserCtrl).ManageAngleParameters();
                ((Strategy_Peak)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
            else if (_strategyUserCtrl.GetType() == typeof(Strategy_PulseTool))
            {
              if (!((Strategy_PulseTool)_strategyUserCtrl).Initialize)
              {
                ((Strategy_PulseTool)_strategyUserCtrl).ManageCmCmkParameters();
              }
            }
          }
          break;

        case (int)TabPagesIndex.Options:
          if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
          {
            oEndTime.Enabled = false;
            oAbortTime.Enabled = false;
            oMinPulse.Enabled = false;
            oMaxPulse.Enabled = false;
            oCuttingFrequency.Enabled = false;
            oPeakMin.Enabled = false;
            oCheckAngle.Enabled = false;
            oCheckAngleValue.Enabled = false;
            oRotationDirection.Enabled = false;
          }
          break;

        case (int)TabPagesIndex.ExtendedOptions:
          double dMyNewUOME = 0;
          double dMyUOMEW = 0;
          byte bUOM = GetUnitOfMeasureId();

          // Conversion runs only when the selected unit differs from the last applied one. The new
          // unit's coefficient is passed first and the old one second, and storing bUOM afterwards
          // keeps a later visit to the tab from converting again.
          if (_currentUnitOfMeasureId != bUOM)
          {
            dMyNewUOME = Utilities.GetUnitOfMeasureCoefficient(bUOM);
            dMyUOMEW = Utilities.GetUnitOfMeasureCoefficient(_currentUnitOfMeasureId);

            ApplyUnitOfMeasure(dMyNewUOME, dMyUOMEW);
            _currentUnitOfMeasureId = bUOM;
          }
          break;
      }
    }

    /// <summary>
    /// Locks every editing control. Calibration fields are only disabled in Datalog mode and hidden
    /// in the other modes. For the Kappa family the statistic, notes and tolerance controls are
    /// disabled too. Every other family instead loses the extended options tab entirely.
    /// </summary>
    private void DisableAll()
    {
      oPSetName.Enabled = false;
      oTransducerRequired.Enabled = false;
      oTransducerSN.Enabled = false;
      oBarCodeRequired.Enabled = false;
      oBarCode.Enabled = false;
      oControlStrategy.Enabled = false;

      oTestType.Enabled = false;
      oCheckType.Enabled = false;
      oEndTime.Enabled = false;
      oAbortTime.Enabled = false;
      oBatchCount.Enabled = false;
      oBatchSize.Enabled = false;
      oMinPulse.Enabled = false;
      oMaxPulse.Enabled = false;
      oCuttingFrequency.Enabled = false;
      oPeakMin.Enabled = false;
      oAngleResultAt.Enabled = false;
      oCheckAngle.Enabled = false;
      oCheckAngleValue.Enabled = false;
      oRotationDirection.Enabled = false;

      comboBoxTransducerType.Enabled = false;

      checkBoxVinRequired.Enabled = false;
      comboBoxVinCondition.Enabled = false;

      if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Datalog)
      {
        oCheckBoxCalibrationRequired.Enabled = false;
        oTextBoxCalibrationDate.Enabled = false;
      }
      else
      {
        oLabelCalibrationRequired.Visible = false;
        oCheckBoxCalibrationRequired.Visible = false;
        oLabelCalibrationDate.Visible = false;
        oTextBoxCalibrationDate.Visible = false;
      }

      if (_currentPsetRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Kappa)
      {
        comboBoxStatisticType.Enabled = false;
        textBoxNotes.Enabled = false;

        groupBoxToleranceAngle.Enabled = false;
        groupBoxToleranceTorque.Enabled = false;
      }
      else
      {
        tabControlPsetDetails.TabPages.Remove(tabPageExtendedOptions);
      }
    }
    /// <summary>
    /// Reads the device type only for a positive _deviceId and exactly one matching DT_Device row;
    /// otherwise _deviceType keeps its previous value.
    /// </summary>
    private void GetDeviceType()
    {
      if (_deviceId > 0)
      {
        DataRow[] oRowResult = DataSourceManager.GetCurrentDataSource.DT_Device.Select("DF_DeviceId = " + _deviceId);

        if (oRowResult.Length == 1)
        {
          _deviceType = Convert.ToByte(oRowResult[0]["DF_DeviceType"]);
        }
      }
    }
    /// <summary>
    /// Single quotes are doubled so the name stays a valid DataTable filter literal, e.g. A'B
    /// becomes 'A''B'. The first match is taken; with no match _currentPsetRow is left unchanged.
    /// </summary>
    private void LoadPsetInfo()
    {
      var sFilterExpr = "DF_Name = '" + _psetName.Replace("'", "''") + "'";
      var oRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(sFilterExpr);

      if (oRow.Length > 0)
      {
        _currentPsetRow = (DocumentDataCollector.DT_PsetRow)oRow[0];
      }
    }
    /// <summary>
    /// Collects the names of psets numbered above zero, sorted by name, except the one whose name
    /// equals _psetName (ordinal, case-sensitive). The list is cleared first so repeated calls do
    /// not accumulate entries.
    /// </summary>
    private void LoadPsetNameList()
    {
      var sFilterExpr = "DF_Number > 0";
      var sSortOrder = "DF_Name";
      var oRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(sFilterExpr, sSortOrder);

      _psetNameList.Clear();
      foreach (var oRow1 in oRow)
      {
        if (!oRow1["DF_Name"].ToString().Equals(_psetName))
        {
          _psetNameList.Add(oRow1["DF_Name"].ToString());
        }
      }
    }
    /// <summary>
    /// True when any DT_PsetTool row carries the current pset's number.
    /// </summary>
    private bool IsLinkedToTool()
    {
      var sFilterExpr = "DF_Number = " + _currentPsetRow.DF_Number;
      var oRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(sFilterExpr);

      if (oRow.Length > 0)
        return true;
      else
        return false;
    }
    /// <summary>
    /// True when any DT_PsetCampaign row carries the current pset's number.
    /// </summary>
    private bool IsLinkedToCampaign()
    {

      var sFilterExpr = "DF_Number = " + _currentPsetRow.DF_Number;
      var oRow = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(sFilterExpr);

      if (oRow.Length > 0)
        return true;
      else
        return false;
    }
    /// <summary>
    /// The list always starts with the "all" entry followed by four fixed types, and index 0
    /// ("all") is selected.
    /// </summary>
    private void LoadTransducerTypeList()
    {
      comboBoxTransducerType.Items.Clear();
      comboBoxTransducerType.Items.Add(Utilities.GetLocalizedStringResource("LABEL_ALL"));
      comboBoxTransducerType.Items.Add("DRT");
      comboBoxTransducerType.Items.Add("PST/DST");
      comboBoxTransducerType.Items.Add("DSTxs");
      comboBoxTransducerType.Items.Add("FCT");

      // DWTA and QAUDIT are added in Datalog mode when _deviceId is negative, in Datalog mode when
      // it is positive and the device is Cart3, or in OEM mode when the global device type is
      // Cart3. A zero _deviceId in Datalog mode does not add them.
      if ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Datalog && _deviceId < 0) || (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Datalog && _deviceId > 0 && _deviceType == (byte)Kappa.DataCollectorManager.TransducerFamilyLabel.Cart3) || (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OEM && RBUSTanalyzerManagement.DeviceType == (byte)Kappa.DataCollectorManager.TransducerFamilyLabel.Cart3))
      {
        comboBoxTransducerType.Items.Add("DWTA");
        comboBoxTransducerType.Items.Add("QAUDIT");
      }

      comboBoxTransducerType.SelectedIndex = 0;
      // Enabled only for the Delta family and only when the strategy combo is currently enabled,
      // so the result depends on whether the strategy combo has already been enabled or disabled.
      comboBoxTransducerType.Enabled = (_currentPsetRow.DF_DeviceFamilyType == (byte)DeviceFamilyType.Delta && oControlStrategy.Enabled);
    }

    /// <summary>
    /// Builds the check-type list from the pset's device family and the strategy currently selected
    /// in oControlStrategy, so a strategy must be selected first. allTypes adds the combined
    /// torque-and-angle entry for Delta and Cart2.
    /// </summary>
    private void LoadCheckTypes(bool allTypes)
    {
      oCheckType.Items.Clear();

      //Delta
      if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
      {
        oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_TORQUE"));
        oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_ANGLE"));

        if (allTypes)
        {
          oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_TORQUE_ANGLE"));
        }

        // The residual angle strategy forces the Angle entry (index 1) and locks the combo. Other
        // strategies start on Torque, and the combo is editable unless the strategy is a VDI one.
        if ((byte)oControlStrategy.SelectedValue == (byte)AnalyserManagement.Strategies.STANALYSER_ID_ASSEMBLY_RESIDUAL_ANGLE)
        {
          oCheckType.SelectedIndex = 1;
          oCheckType.Enabled = false;
        }
        else
        {
          oCheckType.SelectedIndex = 0;
          oCheckType.Enabled = !Utilities.IsVDIStrategy((byte)oControlStrategy.SelectedValue);
        }
      }
      //Cart
      else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
      {
        // For CART_PEAK, CART_PRELOAD and CART_MISALIGNMENT the only entry is Torque, and the
        // combo is always locked for Cart.
        if (Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.CART_PEAK) || Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.CART_PRELOAD))
        {
          oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_TORQUE"));
        }
        else if (Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.CART_MISALIGNMENT))
        {
          oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_TORQUE"));
        }

        oCheckType.SelectedIndex = 0;
        oCheckType.Enabled = false;
      }
      //Cart2
      else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
      {
        oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_TORQUE"));
        oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_ANGLE"));

        if (allTypes)
        {
          oCheckType.Items.Add(Utilities.GetLocalizedStringResource("IDS_PSET_CHECK_TYPE_TORQUE_ANGLE"));
        }

        // Corkscrew forces Angle and locks the combo. The else branch does not set Enabled, so the
        // combo keeps whatever enabled state it already had.
        if (Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.CART2_CORKSCREW_SIMULZR))
        {
          oCheckType.SelectedIndex = 1;
          oCheckType.Enabled = false;
        }
        else
        {
          oCheckType.SelectedIndex = 0;
        }
      }
    }
    /// <summary>
    /// Fills rotation directions by family: Delta offers directions 0 and 1 (plus 2 when
    /// allDirections), Cart only 0, and Cart2 0 and 1. Any other family gets an empty list unless a
    /// strategy override below applies.
    /// </summary>
    private void LoadRotationDirections(bool allDirections)
    {
      oRotationDirection.Items.Clear();

      //Delta
      if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
      {
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_0"));
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_1"));

        if (allDirections)
        {
          oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_2"));
        }

        oRotationDirection.SelectedIndex = 0;
      }
      //Cart
      else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
      {
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_0"));
        oRotationDirection.SelectedIndex = 0;
      }
      //Cart2
      else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
      {
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_0"));
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_1"));
        oRotationDirection.SelectedIndex = 0;
      }

      // These overrides replace the family list whatever the family is: the angle strategy allows
      // only direction 0, and the residual angle strategy allows directions 0 and 1, with the
      // first selected.
      if ((byte)oControlStrategy.SelectedValue == (byte)AnalyserManagement.Strategies.STANALYSER_ID_ANGLE)
      {
        oRotationDirection.Items.Clear();
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_0"));
        oRotationDirection.SelectedIndex = 0;
      }
      else if ((byte)oControlStrategy.SelectedValue == (byte)AnalyserManagement.Strategies.STANALYSER_ID_ASSEMBLY_RESIDUAL_ANGLE)
      {
        oRotationDirection.Items.Clear();
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_0"));
        oRotationDirection.Items.Add(Utilities.GetLocalizedStringResource("IDS_TIGHTDIRECTION_1"));
        oRotationDirection.SelectedIndex = 0;
      }
    }
  }
}
