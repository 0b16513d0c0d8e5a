/*
 * Fills in the Pset detail editor from the control strategy chosen in oControlStrategy, and from
 * the stored Pset row when the form is first populated. LoadStrategyInfo reads the strategy
 * description, then enables or disables editors per strategy group and per device family. It then
 * either writes default values, when _uiLoaded is true, or copies the values of _currentPsetRow
 * and the character codes in _generalFlags into the controls, when it is false. Later steps read
 * the Enabled flags set by earlier steps, so the order of the regions matters. The strategy user
 * control is loaded partway through. The peak detection combo is reapplied from _generalFlags at
 * the end on both paths.
 */
namespace STanalyser
{
    using BaseObjectsUIBLM;
    using CommonSignatureEventsBLM;
    using CommunicationManagerBLM;
    using static CommunicationManagerBLM.Common;
    using DataCollectorStrategySource;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        #region Methods

        /// <summary>
        /// Rebuilds the editor state for the currently selected strategy. intializeStrategyUserCtrl
        /// is passed straight to LoadStrategyUserCtrl, and it also decides whether a
        /// fractional-thread pulse tool gets its default torque coefficient. Reading
        /// _currentPsetRow and _generalFlags on the restore path assumes both are already set.
        /// </summary>
        private void LoadStrategyInfo(bool intializeStrategyUserCtrl)
        {
            // Holds the cutting-frequency list position found on the restore path; -1 means
            // nothing was found.
            Int32 index = -1;
            // The strategy id comes from the combo's SelectedValue converted to Int16, and the
            // description is requested in the current UI culture. Every later parameter lookup and
            // strategy test uses this strategyInfo.
            ManageStrategy.StrategyDetail strategyInfo = ManageStrategy.GetStrategyDetail(Convert.ToInt16(oControlStrategy.SelectedValue), Thread.CurrentThread.CurrentUICulture);

            #region  Strategy Enable Conditions

            // A Pset linked to a tool or a campaign cannot change strategy, so the combo is locked
            // and the linked marker is shown. Otherwise the combo is editable again and the marker
            // is hidden.
            if (IsLinkedToTool() || IsLinkedToCampaign())
            {
                oControlStrategy.Enabled = false;
                oImagePsetAlredyLinked.Visible = true;
            }
            else
            {
                oControlStrategy.Enabled = true;
                oImagePsetAlredyLinked.Visible = false;
            }
            #endregion

            #region Control Visibility and comboBox loading by selected control strategy

            // Resets the end-time limit to the value kept in the control's Tag on every call.
            // Without this, the 2.0 limit set for the fractional-thread strategy further down
            // would stay in force after switching to another strategy.
            oEndTime.ValueMinorEqual = Convert.ToDouble(this.oEndTime.Tag);

            // The VDI group covers the four percentage variants. Calibration is cleared and
            // locked, the test type is locked, and the angle check is the only optional check left
            // open.
            if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_10Percent) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_15Percent) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_30Percent) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_20Percent))
            {
                #region VDI

                oCheckBoxCalibrationRequired.Checked = false;
                oCheckBoxCalibrationRequired.Enabled = false;
                oTextBoxCalibrationDate.Text = string.Empty;
                oTextBoxCalibrationDate.Enabled = false;
                oTestType.Enabled = false;
                // The check-type list is loaded with true here, the same argument the restore path
                // uses for a non-SPC test type. Rotation directions are loaded with false.
                LoadCheckTypes(true);
                LoadRotationDirections(false);

                oCheckAngle.Enabled = true;
                // The angle value box follows its checkbox: it is editable when checked, and
                // emptied and locked when unchecked.
                if (oCheckAngle.Checked)
                {
                    oCheckAngleValue.Enabled = true;
                }
                else
                {
                    oCheckAngleValue.Text = string.Empty;
                    oCheckAngleValue.Enabled = false;
                }

                ManagePeakDetectionOption(false);

                // Defaults are written only when _uiLoaded is true. On the restore path the
                // selections come from the stored row instead. VDI_10Percent defaults to torque
                // only, and the other three VDI variants default to torque and angle.
                if (_uiLoaded)
                {
                    oTestType.SelectedIndex = Convert.ToInt32(TestTypes.CmCmk);

                    if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_10Percent))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    }
                    else
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.TorqueAndAngle);
                    }

                    oRotationDirection.SelectedIndex = Convert.ToInt32(RotationDirections.CW);
                }

                #endregion
            }
            else if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Pwct) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Pt) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Ft_MTID) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Ft_Countdown) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.BulkPt) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.CVI3) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.TrafoStarter) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Ft_CurveIntegral))
            {
                oCheckBoxCalibrationRequired.Checked = false;
                oCheckBoxCalibrationRequired.Enabled = false;
                oTextBoxCalibrationDate.Text = string.Empty;
                oTextBoxCalibrationDate.Enabled = false;

                oTestType.Enabled = true;

                oCheckAngle.Enabled = false;
                oCheckAngleValue.Enabled = false;
                oCheckAngleValue.Text = string.Empty;
                LoadRotationDirections(false);

                ManagePeakDetectionOption(false);


                if (_uiLoaded)
                {
                    oTestType.SelectedIndex = Convert.ToInt32(TestTypes.SPC);
                    // The check-type list is reloaded with false, the argument used for SPC,
                    // before OnlyTorque is selected. This keeps the index applied to the SPC list.
                    LoadCheckTypes(false);
                    oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    oRotationDirection.SelectedIndex = Convert.ToInt32(RotationDirections.CW);
                }
            }
            else if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess2) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess3)
                || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess4) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_FractionalThread) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_HandAngleDefinedByVin))
            {
                oCheckBoxCalibrationRequired.Enabled = true;
                if (oCheckBoxCalibrationRequired.Checked)
                {
                    oTextBoxCalibrationDate.Enabled = true;
                }
                else
                {
                    oTextBoxCalibrationDate.Text = string.Empty;
                    oTextBoxCalibrationDate.Enabled = false;
                }

                oTestType.Enabled = true;
                LoadCheckTypes(true);

                oCheckAngle.Enabled = false;
                oCheckAngleValue.Enabled = false;
                oCheckAngleValue.Text = string.Empty;

                // Only this group loads rotation directions with true. Only Cmcm_RightHandAccess2
                // turns the peak detection option on.
                LoadRotationDirections(true);

                if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess2))
                {
                    ManagePeakDetectionOption(true);
                }
                else
                {
                    ManagePeakDetectionOption(false);
                }

                if (_uiLoaded)
                {
                    oTestType.SelectedIndex = Convert.ToInt32(TestTypes.CmCmk);
                    oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    oRotationDirection.SelectedIndex = Convert.ToInt32(RotationDirections.CW);
                }

                // The hand-angle-by-VIN variant overrides the defaults above even on the restore
                // path. The test type is fixed to CmCmk, the check type is fixed to index 1, and
                // both combos are locked.
                if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_HandAngleDefinedByVin))
                {
                    oTestType.SelectedIndex = Convert.ToInt32(TestTypes.CmCmk);
                    oTestType.Enabled = false;

                    oCheckType.SelectedIndex = 1;
                    oCheckType.Enabled = false;
                    
                    // The state is compared first, so a box that is already checked is left as it
                    // is before it is forced on.
                    if (oBatchCount.CheckState != CheckState.Checked)
                    {
                        oBatchCount.CheckState = CheckState.Checked;
                    }

                    // The hand-angle-by-VIN strategy forces batch counting on and clamps the batch
                    // size to the range 10..FREE_ANGLE_MAX_BATCH_SIZE. Empty or non-numeric box
                    // text is treated as below the range.
                    int batchSize;
                    if (!int.TryParse(oBatchSize.Text, out batchSize) || batchSize < 10)
                    {
                        this.oBatchSize.Text = 10.ToString();
                    }
                    else if (batchSize > FREE_ANGLE_MAX_BATCH_SIZE)
                    {
                        this.oBatchSize.Text = FREE_ANGLE_MAX_BATCH_SIZE.ToString();
                    }

                    // The batch checkbox is locked only after it has been forced on and the size
                    // clamped. For example, "5" or "abc" becomes "10", and anything above
                    // FREE_ANGLE_MAX_BATCH_SIZE becomes that maximum.
                    oBatchCount.Enabled = false;
                }
                else
                {
                    // Every other Cmcm strategy gives batch counting back to the user.
                    oBatchCount.Enabled = true;
                }

                // The fractional-thread variant turns batch counting on and writes
                // PTP_DEFAULT_BATCH_SIZE, but only if it was off. A size the user already entered
                // with batching on is kept. The end-time limit is tightened to 2.0 until the next
                // call resets it from the Tag.
                if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_FractionalThread))
                {
                    if (oBatchCount.CheckState != CheckState.Checked)
                    {
                        oBatchCount.CheckState = CheckState.Checked;
                        this.oBatchSize.Text = PTP_DEFAULT_BATCH_SIZE.ToString();
                    }

                    oEndTime.ValueMinorEqual = 2.0;
                }

            }

            #endregion

            #region SetPSet selected

            // This is the restore path. The test type comes from the row, and the matching
            // check-type list is loaded before any check-type index is chosen. SPC loads with
            // false; every other type loads with true.
            if (!_uiLoaded)
            {
                //Test Type selection according to SetPset value
                oTestType.SelectedIndex = Convert.ToInt32(_currentPsetRow.DF_TestType);

                if (Convert.ToInt32(_currentPsetRow.DF_TestType) == Convert.ToInt32(TestTypes.SPC))
                {
                    LoadCheckTypes(false);
                }
                else
                {
                    LoadCheckTypes(true);
                }

                // The check type is decoded from two characters of _generalFlags starting five
                // from the end. For a 12-character string that is Substring(7, 2), meaning the
                // characters at indices 7 and 8. A string shorter than five characters makes
                // Substring throw. Codes that do not match leave no selection (-1).
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_2))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    }
                    else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals("10"))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyAngle);
                    }
                    else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_1))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.TorqueAndAngle);
                    }
                    else
                    {
                        oCheckType.SelectedIndex = -1;
                    }
                }
                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_2))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    }
                    else
                    {
                        oCheckType.SelectedIndex = -1;
                    }
                }
                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_2))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyTorque);
                    }
                    else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals("10"))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.OnlyAngle);
                    }
                    else if (_generalFlags.Substring(_generalFlags.Length - 5, 2).Equals(VIN_CONDITION_1))
                    {
                        oCheckType.SelectedIndex = Convert.ToInt32(CheckTypes.TorqueAndAngle);
                    }
                    else
                    {
                        oCheckType.SelectedIndex = -1;
                    }
                }

                // Calibration is restored only when the strategy branch above left the checkbox
                // enabled. The VDI and second groups disable it, so their stored flags are ignored
                // and the box stays cleared.
                if (oCheckBoxCalibrationRequired.Enabled)
                {
                    oCheckBoxCalibrationRequired.Checked = Convert.ToBoolean(_currentPsetRow.DF_NextCalibrationRequired);
                    if (oCheckBoxCalibrationRequired.Checked)
                    {
                        oTextBoxCalibrationDate.Enabled = true;
                        oTextBoxCalibrationDate.Text = _currentPsetRow.DF_NextCalibrationDate.ToString();
                    }
                    else
                    {
                        oTextBoxCalibrationDate.Enabled = false;
                        oTextBoxCalibrationDate.Text = string.Empty;
                    }
                }
            }
            // The test type in effect after defaults or restore is remembered in _currentTestType.
            _currentTestType = oTestType.SelectedIndex;
            #endregion

            #region Checks type control load

            // The check-type combo is usable only if the strategy requires a "minangle" parameter.
            // It also requires a Delta or Cart2 device and a strategy that is not on the fixed
            // list below. This overrides any enabling done in the strategy branches.
            ManageStrategy.SingleStrategyParameter strategyParameterDetail = strategyInfo.GetParameterDetail("minangle");
            if (!strategyParameterDetail.Required)
            {
                oCheckType.Enabled = false;
            }
            else
            {
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) || _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_15Percent) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_30Percent) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.VDI_20Percent) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_HandAngleDefinedByVin) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.CVI3) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.TrafoStarter) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Ft_CurveIntegral))
                    {
                        oCheckType.Enabled = false;
                    }
                    else
                    {
                        oCheckType.Enabled = true;
                    }
                }
                else
                {
                    oCheckType.Enabled = false;
                }
            }

            #endregion

            #region Load strategy user control

            // The strategy user control is loaded after the common editors are set up. The pulse
            // tool then gets PTP_TORQUE_COEFFICIENT_DEF_VALUE only for the fractional-thread
            // strategy when the control is not being initialized.
            LoadStrategyUserCtrl(intializeStrategyUserCtrl);

            if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_FractionalThread) && _strategyUserCtrl != null && _strategyUserCtrl is Strategy_PulseTool && !intializeStrategyUserCtrl)
            {
                ((Strategy_PulseTool)_strategyUserCtrl).TorqueCoefficient = PTP_TORQUE_COEFFICIENT_DEF_VALUE;
            }
            #endregion

            #region  Enable Requested Parameter control

            // Each optional editor is enabled from the strategy's "Required" flag for its
            // parameter name. The abort time is also disabled for any VDI strategy, whatever its
            // flag says.
            strategyParameterDetail = strategyInfo.GetParameterDetail("aborttime");
            if (!strategyParameterDetail.Required || Utilities.IsVDIStrategy((byte)oControlStrategy.SelectedValue))
            {
                oAbortTime.Enabled = false;
            }
            else
            {
                oAbortTime.Enabled = true;
            }

            strategyParameterDetail = strategyInfo.GetParameterDetail("minpulse");
            // Cart devices never edit pulse limits. Min and max are always enabled or disabled
            // together.
            if (!strategyParameterDetail.Required || _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                oMinPulse.Enabled = false;
                oMaxPulse.Enabled = false;
            }
            else
            {
                oMinPulse.Enabled = true;
                oMaxPulse.Enabled = true;
            }

            strategyParameterDetail = strategyInfo.GetParameterDetail("cuttingfrequency");
            // When cutting frequency does not apply, the list is emptied, so later lookups find
            // nothing. Otherwise the list is rebuilt from the strategy's available frequencies,
            // using localized IDS_CUTTING_FREQUENCY_<id> resources. If the strategy lists none,
            // the existing items are kept.
            if (!strategyParameterDetail.Required || _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
            {
                oCuttingFrequency.Items.Clear();
                oCuttingFrequency.Enabled = false;
            }
            else
            {
                oCuttingFrequency.Enabled = true;

                if (strategyInfo.AvailableFrequencies != null && strategyInfo.AvailableFrequencies.Length > 0)
                {
                    oCuttingFrequency.Items.Clear();
                    foreach (ManageStrategy.AvailableFrequency availableFred in strategyInfo.AvailableFrequencies)
                    {
                        oCuttingFrequency.Items.Add(Utilities.GetLocalizedStringResource("IDS_CUTTING_FREQUENCY_" + availableFred.FrequencyId.ToString()));
                    }
                }
            }

            strategyParameterDetail = strategyInfo.GetParameterDetail("peakmin");
            if (!strategyParameterDetail.Required)
            {
                oPeakMin.Enabled = false;
            }
            else
            {
                oPeakMin.Enabled = true;
            }
            // Angle-result selection is offered only on Delta or Cart2 devices, and only with the
            // RightHandAccess2 or RightHandAccess3 strategies.
            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) || _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
            {
                if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess3) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess2))
                {
                    oAngleResultAt.Enabled = true;
                }
                else
                {
                    oAngleResultAt.Enabled = false;
                }
            }
            else
            {
                oAngleResultAt.Enabled = false;
            }

            #endregion

            #region Load Default values or Set PSet

            // This is the defaults path. The end time is "5" for Pt. Otherwise it is 0.1 written
            // with the UI culture's decimal separator, for example "0.1" under en-US or "0,1"
            // under de-DE, so parsing in that culture gives back the same value.
            if (_uiLoaded)
            {
                if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Pt))
                {
                    this.oEndTime.Text = "5";
                }
                else
                {
                    this.oEndTime.Text = "0" + Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator + "1";
                }
                // The default cutting frequency is found by its exact item text. When that text is
                // not in the localized list, the first item is used instead. Fractional thread on
                // other device families leaves the selection unchanged, and RightHandAccess4 on
                // them clears and disables it.
                if (oCuttingFrequency.Items.Count > 0)
                {
                    if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess3))
                    {
                        if (oCuttingFrequency.Items.IndexOf("100 Hz") >= 0)
                        {
                            oCuttingFrequency.SelectedIndex = oCuttingFrequency.Items.IndexOf("100 Hz");
                        }
                        else
                        {
                            oCuttingFrequency.SelectedIndex = 0;
                        }
                    }
                    else if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess2))
                    {
                        if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                        {
                            oCuttingFrequency.SelectedIndex = 0;
                        }
                        else
                        {
                            if (oCuttingFrequency.Items.IndexOf("500 Hz") >= 0)
                            {
                                oCuttingFrequency.SelectedIndex = oCuttingFrequency.Items.IndexOf("500 Hz");
                            }
                            else
                            {
                                oCuttingFrequency.SelectedIndex = 0;
                            }
                        }
                    }
                    else if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess4))
                    {
                        if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) || _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                        {
                            if (oCuttingFrequency.Items.IndexOf("2000 Hz") >= 0)
                                oCuttingFrequency.SelectedIndex = oCuttingFrequency.Items.IndexOf("2000 Hz");
                            else
                                oCuttingFrequency.SelectedIndex = 0;
                        }
                        else
                        {
                            oCuttingFrequency.SelectedIndex = -1;
                            oCuttingFrequency.Enabled = false;
                        }
                    }
                    else if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_FractionalThread))
                    {
                        if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta) || _currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                        {
                            if (oCuttingFrequency.Items.IndexOf("2000 Hz") >= 0)
                                oCuttingFrequency.SelectedIndex = oCuttingFrequency.Items.IndexOf("2000 Hz");
                            else
                                oCuttingFrequency.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        oCuttingFrequency.SelectedIndex = 0;
                    }
                }
                // Peak and result monitors are reloaded after the frequency default. Result
                // monitors are loaded with true only for RightHandAccess2 and RightHandAccess3,
                // matching where oAngleResultAt was enabled.
                LoadPeakMonitors();

                if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess2) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess3))
                {
                    LoadResultMonitors(true);
                }
                else
                {
                    LoadResultMonitors(false);
                }
            }
            else
            {
                //End Time and Abort Time
                this.oEndTime.Text = Convert.ToDouble(Convert.ToDouble(_currentPsetRow.DF_EndTime)
                                        / TOLERANCE_TORQUE_VALUE_MAX).ToString(Thread.CurrentThread.CurrentUICulture);

                this.oAbortTime.Text = Convert.ToDouble(Convert.ToDouble(_currentPsetRow.DF_CycleAbortTime)
                                                     / TOLERANCE_TORQUE_VALUE_MAX).ToString(Thread.CurrentThread.CurrentUICulture);

                // The batch size box is editable only while batch counting is checked. Batch
                // counting itself is locked under the SPC test type. This runs after the strategy
                // branch, so it can re-enable the checkbox that the hand-angle-by-VIN branch
                // locked.
                this.oBatchCount.Checked = Convert.ToBoolean(_currentPsetRow.DF_BatchStep);
                if (oBatchCount.Checked == true)
                {
                    oBatchSize.Enabled = true;
                }
                else
                {
                    oBatchSize.Enabled = false;
                }
                oBatchSize.Text = _currentPsetRow.DF_BatchSize.ToString();
                if (oTestType.SelectedIndex == Convert.ToInt32(TestTypes.SPC))
                {
                    this.oBatchCount.Enabled = false;
                }
                else
                {
                    this.oBatchCount.Enabled = true;
                }

                // A disabled pulse box shows the control's own ValueMajorEqual instead of the
                // stored value, so the text always holds a value. oMinPulse.Enabled was set in the
                // parameter region above.
                if (oMinPulse.Enabled)
                {
                    oMinPulse.Text = _currentPsetRow.DF_Min_Pulse.ToString();
                }
                else
                {
                    oMinPulse.Text = oMinPulse.ValueMajorEqual.ToString();
                }
                if (oMaxPulse.Enabled)
                {
                    oMaxPulse.Text = _currentPsetRow.DF_Max_Pulse.ToString();
                }
                else
                {
                    oMaxPulse.Text = oMaxPulse.ValueMajorEqual.ToString();
                }

                // The stored DF_FCut id is turned into the same localized text used to fill the
                // list, then matched exactly. When it is not found, for example because the list
                // was cleared for Cart, nothing is selected.
                index = oCuttingFrequency.FindStringExact(Utilities.GetLocalizedStringResource("IDS_CUTTING_FREQUENCY_" + _currentPsetRow.DF_FCut.ToString()));
                if (index >= 0)
                {
                    oCuttingFrequency.SelectedIndex = index;
                }
                else
                {
                    oCuttingFrequency.SelectedIndex = -1;
                }


                // The peak monitors are loaded before oPeakMin gets its index, so the stored index
                // applies to the list as it stands after this call.
                LoadPeakMonitors();

                // The peak-wrench, power-tool and prevailing-torque strategies restore the index
                // from DF_PeakMin, and all other strategies use DF_MeasureTorqueAt. Any exception
                // from the cast or from an index outside the list leaves no selection. A disabled
                // combo is set to its first item.
                if (oPeakMin.Enabled)
                {
                    if (Utilities.IsPeakWrenchStrategy(_currentPsetRow.DF_StrategyId) || Utilities.IsPowerToolStrategy(_currentPsetRow.DF_StrategyId))
                    {
                        try
                        {
                            oPeakMin.SelectedIndex = (int)_currentPsetRow.DF_PeakMin;
                        }
                        catch
                        {
                            oPeakMin.SelectedIndex = -1;
                        }
                    }
                    else if (Utilities.IsPrevailingTorqueStrategy(_currentPsetRow.DF_StrategyId))
                    {
                        try
                        {
                            oPeakMin.SelectedIndex = (int)_currentPsetRow.DF_PeakMin;
                        }
                        catch
                        {
                            oPeakMin.SelectedIndex = -1;
                        }
                    }
                    else
                    {
                        try
                        {
                            oPeakMin.SelectedIndex = (int)_currentPsetRow.DF_MeasureTorqueAt;
                        }
                        catch
                        {
                            oPeakMin.SelectedIndex = -1;
                        }
                    }
                }
                else
                {
                    oPeakMin.SelectedIndex = 0;
                }

                if (strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess2) || strategyInfo.StrategyId == Convert.ToInt16(DataCollectorStrategies.Cmcm_RightHandAccess3))
                {
                    LoadResultMonitors(true);
                }
                else
                {
                    LoadResultMonitors(false);
                }

                // Angle-result-at also reads DF_PeakMin. It falls back to no selection on any
                // exception, and is set to the first item when the combo is disabled.
                if (oAngleResultAt.Enabled)
                {
                    try
                    {
                        this.oAngleResultAt.SelectedIndex = (int)_currentPsetRow.DF_PeakMin;
                    }
                    catch
                    {
                        this.oAngleResultAt.SelectedIndex = -1;
                    }
                }
                else
                {
                    this.oAngleResultAt.SelectedIndex = 0;
                }

                // The angle check is restored from the character at index 9 of _generalFlags. When
                // that character is '1', the checkbox is set and the stored angle is shown;
                // otherwise the value box is cleared and locked. The step is skipped when the
                // strategy disabled the angle check.
                if (oCheckAngle.Enabled)
                {
                    if (Convert.ToChar(_generalFlags.ToCharArray().GetValue(9)) == '1')
                    {
                        this.oCheckAngle.Checked = true;
                        oCheckAngleValue.Enabled = true;
                        oCheckAngleValue.Text = this._currentPsetRow.DF_CheckAlreadyTighteningAngle.ToString();
                    }
                    else
                    {
                        this.oCheckAngle.Checked = false;
                        oCheckAngleValue.Enabled = false;
                        oCheckAngleValue.Text = string.Empty;
                    }
                }

                // The rotation direction comes from the last two characters of _generalFlags. Each
                // case first checks that the list holds that enum position, because
                // LoadRotationDirections may have loaded fewer entries. When it does not, or when
                // the code is unknown, nothing is selected and both direction images are hidden.
                if (_generalFlags.Substring(_generalFlags.Length - 2, 2).Equals(VIN_CONDITION_0))
                {
                    if (Convert.ToInt32(RotationDirections.CW) < oRotationDirection.Items.Count)
                    {
                        oRotationDirection.SelectedIndex = Convert.ToInt32(RotationDirections.CW);
                        oImageRotationDirection.Image = this.oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CW)];
                        oImageRotationDirection.Visible = true;
                        oImageRotationDirectionReverse.Visible = false;
                    }
                    else
                    {
                        oRotationDirection.SelectedIndex = -1;
                        oImageRotationDirection.Visible = false;
                        oImageRotationDirectionReverse.Visible = false;
                    }
                }
                else if (_generalFlags.Substring(_generalFlags.Length - 2, 2).Equals(VIN_CONDITION_2))
                {
                    if (Convert.ToInt32(RotationDirections.CCW) < oRotationDirection.Items.Count)
                    {
                        oRotationDirection.SelectedIndex = Convert.ToInt32(RotationDirections.CCW);
                        oImageRotationDirection.Image = this.oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CCW)];
                        oImageRotationDirection.Visible = true;
                        oImageRotationDirectionReverse.Visible = false;
                    }
                    else
                    {
                        oRotationDirection.SelectedIndex = -1;
                        oImageRotationDirection.Visible = false;
                        oImageRotationDirectionReverse.Visible = false;
                    }
                }
                else if (_generalFlags.Substring(_generalFlags.Length - 2, 2).Equals("10"))
                {
                    // The "10" code selects the both-directions entry. It shows the clockwise
                    // image and the counter-clockwise image side by side.
                    if (Convert.ToInt32(RotationDirections.CWCCW) < oRotationDirection.Items.Count)
                    {
                        oRotationDirection.SelectedIndex = Convert.ToInt32(RotationDirections.CWCCW);
                        oImageRotationDirection.Image = this.oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CW)];
                        oImageRotationDirectionReverse.Image = this.oImageListLarge.Images[Convert.ToInt32(RotationImageIndex.CCW)];
                        oImageRotationDirection.Visible = true;
                        oImageRotationDirectionReverse.Visible = true;
                    }
                    else
                    {
                        oRotationDirection.SelectedIndex = -1;
                        oImageRotationDirection.Visible = false;
                        oImageRotationDirectionReverse.Visible = false;
                    }
                }
                else
                {
                    oRotationDirection.SelectedIndex = -1;
                    oImageRotationDirection.Visible = false;
                    oImageRotationDirectionReverse.Visible = false;
                }

            }
            //Reapply PeakDetectionType
            try
            {
                this.comboBoxPeakDetection.SelectedIndex = Convert.ToInt32(_generalFlags[7].ToString());
            }
            catch
            {
                this.comboBoxPeakDetection.SelectedIndex = -1;
            }
            #endregion
        }


        #endregion
    }
}
