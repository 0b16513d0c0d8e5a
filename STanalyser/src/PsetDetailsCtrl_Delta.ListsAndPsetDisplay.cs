/*
 * Fills the pset details screen's combo boxes with localized choices and loads the current pset
 * row into its controls. The Load* methods each clear a list and refill it from the selected
 * control strategy, the device family or the stored statistic type. They must run after those
 * values are set, and callers set SelectedIndex after the matching Load call. ShowPsetInfo reads
 * _currentPsetRow and decodes its general flags, then either applies defaults for a new pset or
 * restores the saved strategy. It finally records _currentStrategyId and _currentUnitOfMeasureId
 * and handles the controls used only by Cart2.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using DataCollectorStrategySource;

namespace STanalyser
{
    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        #region Private Methods

        #region ToolsTalk internal function
        /// <summary>
        /// Refills oPeakMin with two entries whose wording depends on the selected strategy:
        /// torque/angle for Shutoff, Snug and Soft, average/instantaneous for Motor, and a generic
        /// pair for every other strategy. Each branch selects the first entry, so the caller gets a
        /// default whatever the strategy.
        /// </summary>
        private void LoadPeakMonitors()
        {
            // Clearing first keeps repeated calls, such as after a strategy change, from stacking
            // duplicate entries.
            oPeakMin.Items.Clear();
            if (Convert.ToInt16(oControlStrategy.SelectedValue) == Convert.ToInt16(DataCollectorStrategies.Shutoff)
                || Convert.ToInt16(oControlStrategy.SelectedValue) == Convert.ToInt16(DataCollectorStrategies.Snug)
                || Convert.ToInt16(oControlStrategy.SelectedValue) == Convert.ToInt16(DataCollectorStrategies.Soft))
            {
                oPeakMin.Items.Add(Utilities.GetLocalizedStringResource("IDS_MEASURE_PEAK_AT_TORQUE"));
                oPeakMin.Items.Add(Utilities.GetLocalizedStringResource("IDS_MEASURE_PEAK_AT_ANGLE"));
                oPeakMin.SelectedIndex = 0;
            }
            else
             if (Convert.ToInt16(oControlStrategy.SelectedValue) == Convert.ToInt16(DataCollectorStrategies.Motor))
            {
                oPeakMin.Items.Add(Utilities.GetLocalizedStringResource("IDS_PEAK_MIN_AVERAGE"));
                oPeakMin.Items.Add(Utilities.GetLocalizedStringResource("IDS_PEAK_MIN_INSTANTANEOUS"));
                oPeakMin.SelectedIndex = 0;
            }
            else
            {
                oPeakMin.Items.Add(Utilities.GetLocalizedStringResource("IDS_PEAK_MIN_0"));
                oPeakMin.Items.Add(Utilities.GetLocalizedStringResource("IDS_PEAK_MIN_1"));
                oPeakMin.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Always builds exactly two entries, and callers index into them with TestTypes values.
        /// The first entry depends on the strategy group, and tool-checking is tested before delta
        /// quality. The second entry is always TEST_TYPE_1. No selection is made here, so callers
        /// set SelectedIndex after calling this.
        /// </summary>
        private void LoadTestTypes()
        {
            oTestType.Items.Clear();
            if (Utilities.IsToolCheckingStrategy(Convert.ToByte(oControlStrategy.SelectedValue)))
            {
                oTestType.Items.Add(Utilities.GetLocalizedStringResource("TEST_TYPE_0"));
            }
            else
                if (Utilities.IsDeltaQualityStrategy(Convert.ToByte(oControlStrategy.SelectedValue)))
                {
                    oTestType.Items.Add(Utilities.GetLocalizedStringResource("TEST_TYPE_2"));
                }
                else
                {
                    oTestType.Items.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                }
            oTestType.Items.Add(Utilities.GetLocalizedStringResource("TEST_TYPE_1"));
        }

        /// <summary>
        /// Three entries are always present. The fourth is added only when allTypes is true and the
        /// pset belongs to the Delta family. Every call in ShowPsetInfo uses the default false, so
        /// there it yields three entries. The selection is reset to the first entry.
        /// </summary>
        private void LoadResultMonitors(bool allTypes = false)
        {
            oAngleResultAt.Items.Clear();
            oAngleResultAt.Items.Add(Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_0"));
            oAngleResultAt.Items.Add(Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_1"));
            oAngleResultAt.Items.Add(Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_2"));
            if (allTypes && _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
            {
                oAngleResultAt.Items.Add(Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_3"));
            }

            oAngleResultAt.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies oPeakMin's width and location so this combo occupies the same spot on the form as
        /// the peak monitor list.
        /// </summary>
        private void LoadPeakDetections()
        {
            comboBoxPeakDetection.Items.Clear();
            comboBoxPeakDetection.Items.Add(Utilities.GetLocalizedStringResource("IDS_PEAK_DETECTION_0"));
            comboBoxPeakDetection.Items.Add(Utilities.GetLocalizedStringResource("IDS_PEAK_DETECTION_1"));
            comboBoxPeakDetection.SelectedIndex = 0;
            comboBoxPeakDetection.Width = oPeakMin.Width;
            comboBoxPeakDetection.Location = oPeakMin.Location;
        }

        /// <summary>
        /// The list shape depends on the stored statistic type. GroupsOnlyInelegible and
        /// GroupsOnlyLocked give [TYPE_0, TYPE_1, TYPE_2], and any other value gives [TYPE_0,
        /// TYPE_3 … TYPE_8]. ShowPsetInfo maps stored values onto these positions, so the order of
        /// the Add calls must stay in step with that mapping.
        /// </summary>
        private void LoadStatisticTypeList()
        {
            comboBoxStatisticType.Items.Clear();
            comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_0"));
            if (_currentPsetRow.DF_StatisticType != Convert.ToByte(Utilities.PsetStatisticTypeId.GroupsOnlyInelegible)
                && _currentPsetRow.DF_StatisticType != Convert.ToByte(Utilities.PsetStatisticTypeId.GroupsOnlyLocked))
            {
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_3"));
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_4"));
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_5"));
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_6"));
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_7"));
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_8"));
            }
            else
            {
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_1"));
                comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("PSET_STATISTIC_TYPE_2"));
            }
        }

        private void LoadVinOptions()
        {
            comboBoxVinCondition.Items.Clear();
            comboBoxVinCondition.Items.Add(Utilities.GetLocalizedStringResource("LABEL_VIN_CONDITION_0"));
            comboBoxVinCondition.Items.Add(Utilities.GetLocalizedStringResource("LABEL_VIN_CONDITION_1"));
            comboBoxVinCondition.Items.Add(Utilities.GetLocalizedStringResource("LABEL_VIN_CONDITION_2"));
            // An index of -1 leaves no VIN condition selected, so the box starts empty rather than
            // defaulting to the first option.
            comboBoxVinCondition.SelectedIndex = -1;
        }
        #endregion

        /// <summary>
        /// Populates every pset field from _currentPsetRow, then branches three ways. A new pset
        /// that is not a copy gets family-specific defaults. A saved or copied pset restores its
        /// stored strategy through LoadStrategyInfo. Cart2 rows additionally show the statistic and
        /// notes controls, and every other family loses the extended options tab.
        /// </summary>
        private void ShowPsetInfo()
        {
            oPSetName.Text = _currentPsetRow.DF_Name;
            // CART tool names support only up to 20 characters
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                // cut spare characters if data exists
                if (oPSetName.Text.Length > 20)
                {
                    // Truncates an existing longer name so it fits the 20-character Cart limit
                    // that is set just below.
                    oPSetName.Text = oPSetName.Text.Substring(0, 20);
                }

                // manage InputMask configurations for this screen
                oPSetName.MaxLengthInput = 20;
                // Keeps the status bar hint in step with the new limit. Replace leaves the text
                // unchanged if it does not contain "25".
                oPSetName.StatusBarMessage = oPSetName.StatusBarMessage.Replace("25", "20");
            }

            // decode the general flags word
            _generalFlags = Convert.ToString(_currentPsetRow.DF_General_Flag, 2);
            // Padding to 16 digits lets bits be read by position from the right. For example, a
            // flag value of 4 gives "100" and then "0000000000000100", so the character at Length
            // - 3 is '1'.
            _generalFlags = _generalFlags.PadLeft(16, '0');

            // manage InputMask configurations for this screen
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                oTransducerSN.InputMaskType = ToolsTalkTellenorTextBox.E_InputMaskType.Text;
                oTransducerSN.MaxLengthInput = 9;
                // Adjusts the hint text to the 9-character limit. As above, the text is unchanged
                // if it lacks "12".
                oTransducerSN.StatusBarMessage = oTransducerSN.StatusBarMessage.Replace("12", "9");
            }

            // The third character from the right is bit 2 of DF_General_Flag, which drives the
            // transducer-required state. Reading from the end stays correct even if the binary
            // string is longer than 16 digits.
            if (_generalFlags.Substring(_generalFlags.Length - 3, 1).Equals("1"))
            {
                oTransducerRequired.Checked = true;
                oTransducerSN.Enabled = true;
                oTransducerSN.Text = _currentPsetRow.DF_TransducerSN;

                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    // For Cart the transducer serial is typed into oTransducerSN, so the selection
                    // button stays disabled even when a transducer is required.
                    oButtonSelectionTransducer.Enabled = false;
                }
                else
                {
                    oButtonSelectionTransducer.Enabled = true;
                }
            }
            else
            {
                oTransducerRequired.Checked = false;
                oTransducerSN.Enabled = false;
                // Clearing the text means a disabled serial field carries no stale value from a
                // previous pset.
                oTransducerSN.Text = string.Empty;
                oButtonSelectionTransducer.Enabled = false;
            }

            // Convert.ToBoolean on a numeric field treats any non-zero value as true.
            oBarCodeRequired.Checked = Convert.ToBoolean(_currentPsetRow.DF_BarCodeRequired);
            if (oBarCodeRequired.Checked)
            {
                oBarCode.Enabled = true;
                oBarCode.Text = _currentPsetRow.DF_BarCode;
            }
            else
            {
                oBarCode.Enabled = false;
                oBarCode.Text = string.Empty;
            }

            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                oLabelBarCodeRequired.Text = Utilities.GetLocalizedStringResource("IDS_DELTA_CART_TOOL_REQUIRED_LABEL");
                oLabeBarCode.Text = Utilities.GetLocalizedStringResource("IDS_DELTA_CART_TOOL_LABEL");
                oBarCodeRequired.StatusBarMessage = Utilities.GetLocalizedStringResource("IDS_DELTA_CART_TOOL_REQUIRED_LABEL");
                oBarCode.StatusBarMessage = Utilities.GetLocalizedStringResource("IDS_DELTA_CART_TOOL_STATUS_MESSAGE");
                oBarCode.ErrorMessage = Utilities.GetLocalizedStringResource("IDS_DELTA_CART_TOOL_ERROR_MESSAGE");
                // Cart sets the batch size to 3 with bounds of 3 and 50. This runs before the
                // new-pset branches, so those branches may set oBatchSize again.
                oBatchSize.Value = "3";
                oBatchSize.ValueMajorEqual = 3;
                oBatchSize.ValueMinorEqual = 50;
                oAngleResultAt.Enabled = false;
            }

            // Runs after the bar code fields are filled, so it sees the state that was just
            // loaded.
            ManageDoubleBarcode();

            // manage the calibration features
            if ((CommunicationManagerBLM.Common.LicenceType)MainFrame.LicenceType == CommunicationManagerBLM.Common.LicenceType.RbuGuarPlus
                && BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.Demo)
            {
                // The calibration controls are shown only for an RbuGuarPlus licence running in
                // Demo mode. In every other case they are hidden, cleared and disabled, so hidden
                // controls hold no value.
                oLabelCalibrationRequired.Visible = true;
                oCheckBoxCalibrationRequired.Visible = true;
                oLabelCalibrationDate.Visible = true;
                oTextBoxCalibrationDate.Visible = true;
            }
            else
            {
                oLabelCalibrationRequired.Visible = false;
                oCheckBoxCalibrationRequired.Checked = false;
                oCheckBoxCalibrationRequired.Enabled = false;
                oCheckBoxCalibrationRequired.Visible = false;
                oLabelCalibrationDate.Visible = false;
                oTextBoxCalibrationDate.Text = string.Empty;
                oTextBoxCalibrationDate.Enabled = false;
                oTextBoxCalibrationDate.Visible = false;
            }

            // Applies defaults only to a pset that is new and not copied. If neither family branch
            // below matches, no defaults are applied, but the save and undo buttons are still
            // enabled.
            if (_newPset && !_copiedPset)
            {
                // The first branch covers a Delta pset on a non-Tensor device, either with a
                // negative _deviceId or with a positive id registered as Delta. A _deviceId of
                // exactly 0 satisfies neither part of the inner condition.
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) &&
                    RBUSTanalyzerManagement.DeviceType != (short)KnownDevices.Tensor &&
                    (_deviceId < 0 ||
                     (_deviceId > 0 && _deviceType == (byte)RegistrationType.Delta)))
                {
                    // default(DataCollectorStrategies) is the enum's zero value. The strategy must
                    // be set before LoadTestTypes and LoadPeakMonitors run, because both read
                    // oControlStrategy.SelectedValue.
                    oControlStrategy.SelectedValue =
                        Convert.ToByte(default(DataCollectorStrategies));
                    LoadTestTypes();
                    // Selecting by TestTypes index only works after LoadTestTypes has rebuilt its
                    // two entries.
                    oTestType.SelectedIndex = Convert.ToInt32(TestTypes.SPC);
                    LoadCheckTypes(false);
                    oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    oCheckType.Enabled = false;
                    oCheckBoxCalibrationRequired.Checked = false;
                    oCheckBoxCalibrationRequired.Enabled = false;
                    oTextBoxCalibrationDate.Text = string.Empty;
                    oTextBoxCalibrationDate.Enabled = false;
                    LoadStrategyUserCtrl(false);
                    oAbortTime.Enabled = false;
                    oBatchCount.CheckState = CheckState.Checked;
                    oBatchCount.Enabled = false;
                    // Batch counting is forced on with a size of 3, and only the size stays
                    // editable.
                    oBatchSize.Text = "3";
                    oBatchSize.Enabled = true;
                    oMinPulse.Enabled = false;
                    oMaxPulse.Enabled = false;
                    oCuttingFrequency.Enabled = false;
                    LoadPeakMonitors();
                    oPeakMin.Enabled = false;
                    ManagePeakDetectionOption(false);
                    LoadResultMonitors();
                    oAngleResultAt.Enabled = false;
                    oCheckAngle.CheckState = CheckState.Unchecked;
                    oCheckAngle.Enabled = false;
                    oCheckAngleValue.Enabled = false;
                    LoadRotationDirections(false);
                    oRotationDirection.SelectedIndex = (int)RotationDirections.CW;
                }
                else
                   if ((_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) && 
                       RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.Tensor)
                        || ((_deviceId > 0 && _deviceType == (byte)RegistrationType.Tensor) ||
                            _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart) ||
                            _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2)))
                {
                    oControlStrategy.SelectedValue =
                        Convert.ToByte(DataCollectorStrategies.Quality);
                    LoadCheckTypes(true);
                    oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    LoadTestTypes();
                    oTestType.SelectedIndex = Convert.ToInt32(TestTypes.CmCmk);
                    oCheckBoxCalibrationRequired.Checked = false;
                    oCheckBoxCalibrationRequired.Enabled = true;
                    oTextBoxCalibrationDate.Text = string.Empty;
                    oTextBoxCalibrationDate.Enabled = false;
                    LoadStrategyUserCtrl(false);
                    oAbortTime.Enabled = false;
                    oBatchSize.Enabled = false;
                    oMinPulse.Enabled = false;
                    oMaxPulse.Enabled = false;
                    // Fetches the strategy's details for the current UI culture. The cutting
                    // frequency list is rebuilt only if the details list some frequencies. Each
                    // entry's resource key is "IDS_CUTTING_FREQUENCY_" followed by the frequency
                    // id, so id 3 would look up IDS_CUTTING_FREQUENCY_3.
                    var strategyDetail = ManageStrategy.GetStrategyDetail(Convert.ToInt16(oControlStrategy.SelectedValue),
                        Thread.CurrentThread.CurrentUICulture);
                    if (strategyDetail.AvailableFrequencies != null && 
                        strategyDetail.AvailableFrequencies.Length > 0)
                    {
                        oCuttingFrequency.Items.Clear();
                        foreach (var frequency in strategyDetail.AvailableFrequencies)
                        {
                            oCuttingFrequency.Items.Add(Utilities.GetLocalizedStringResource(
                                String.Concat("IDS_CUTTING_FREQUENCY_",frequency.FrequencyId)));
                        }
                    }

                    // Cart takes the first frequency when the list has any and then locks the
                    // frequency and pulse controls.
                    if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                    {
                        if (oCuttingFrequency.Items.Count > 0)
                        {
                            oCuttingFrequency.SelectedIndex = 0;
                        }
                        oCuttingFrequency.Enabled = false;
                        oMinPulse.Enabled = false;
                        oMaxPulse.Enabled = false;
                    }
                    else
                    {
                        if (oCuttingFrequency.Items.IndexOf("500 Hz") > 0)
                        {
                            oCuttingFrequency.SelectedIndex = oCuttingFrequency.Items.IndexOf("500 Hz");
                        }
                    }

                    LoadPeakMonitors();
                    oPeakMin.Enabled = false;
                    // The peak detection option is managed with true here and with false in the
                    // first branch, matching the strategy chosen in each branch.
                    ManagePeakDetectionOption(true);
                    LoadResultMonitors();
                    oCheckAngle.CheckState = CheckState.Unchecked;
                    oCheckAngle.Enabled = false;
                    oCheckAngleValue.Enabled = false;
                    // Cart keeps the angle result setting locked, as it was when the
                    // family-specific fields were set earlier.
                    LoadRotationDirections(true);
                    if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                    {
                        oAngleResultAt.Enabled = false;
                    }
                }

                // A new pset starts unsaved, so save and undo are enabled both on the control and
                // on the main frame.
                buttonPsetSave.Enabled = true;
                buttonPsetUndo.Enabled = true;
                _mainFrame.oSaveLTABtn.Enabled = true;
                _mainFrame.oUndoLTABtn.Enabled = true;
            }
            else
            {
                // A saved or copied pset restores its stored strategy first, so that LoadTestTypes
                // and LoadStrategyInfo build their lists for that strategy.
                oControlStrategy.SelectedValue = _currentPsetRow.DF_StrategyId;
                LoadTestTypes();
                LoadStrategyInfo(true);
                // A copy is not yet stored, so save and undo are enabled right away, just as for a
                // new pset.
                if (_copiedPset)
                {
                    buttonPsetSave.Enabled = true;
                    buttonPsetUndo.Enabled = true;
                    _mainFrame.oSaveLTABtn.Enabled = true;
                    _mainFrame.oUndoLTABtn.Enabled = true;
                }
            }

            // Captured after whichever branch set the strategy, so this records the strategy and
            // unit of measure in effect once loading is done.
            _currentStrategyId = Convert.ToInt16(oControlStrategy.SelectedValue);
            _currentUnitOfMeasureId = _currentPsetRow.DF_UnitOfMeasure;
            //manage cart2 specific controls
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
            {
                // Statistic type and notes exist only for Cart2, and for other families the
                // extended options tab is removed instead.
                labelStatisticType.Visible = comboBoxStatisticType.Visible = true;
                labelNotes.Visible = textBoxNotes.Visible = true;
                textBoxNotes.Text = _currentPsetRow.DF_Notes;
                if (_currentPsetRow.DF_StatisticType == Convert.ToByte(Utilities.PsetStatisticTypeId.GroupsOnlyInelegible)
                    || _currentPsetRow.DF_StatisticType == Convert.ToByte(Utilities.PsetStatisticTypeId.GroupsOnlyLocked))
                {
                    //Special group statistic types can't be modified
                    comboBoxStatisticType.SelectedIndex = _currentPsetRow.DF_StatisticType;
                    // For the group-only statistic types the stored value is used directly as the
                    // list index. The key fields are then locked so these psets cannot be edited.
                    oPSetName.Enabled = false;
                    oControlStrategy.Enabled = false;
                    oCheckType.Enabled = false;
                    oTestType.Enabled = false;
                    oBatchCount.Enabled = false;
                    oBatchSize.Enabled = false;
                    oAngleResultAt.Enabled = false;
                }
                else
                {
                    if (_currentPsetRow.DF_StatisticType == Convert.ToByte(Utilities.PsetStatisticTypeId.None))
                    {
                        // None keeps its stored value as the index, matching the first entry,
                        // which is always TYPE_0.
                        comboBoxStatisticType.SelectedIndex = _currentPsetRow.DF_StatisticType;
                    }
                    else
                    {
                        // The other stored types are offset by 2 because TYPE_1 and TYPE_2 are
                        // absent from this list. For example, a stored 5 becomes index 3, which is
                        // PSET_STATISTIC_TYPE_5 in [TYPE_0, TYPE_3, TYPE_4, TYPE_5, …].
                        comboBoxStatisticType.SelectedIndex = _currentPsetRow.DF_StatisticType - 2;
                    }

                    comboBoxStatisticType.Enabled = true;
                }

                //manage statistics tolerances according to unit of measure
                ManageTolerances();

                // Like the tolerance update above, this runs only for Cart2 and only after the
                // statistic type selection has been applied.
                CalibrationIntervalCheck();
            }
            else
            {
                // Families other than Cart2 have no extended options, so that tab page is taken
                // off the tab control.
                tabControlPsetDetails.TabPages.Remove(tabPageExtendedOptions);
            }
        }
        #endregion
    }
}
