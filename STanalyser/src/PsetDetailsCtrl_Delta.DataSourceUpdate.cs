/*
 * Copies the pset editor's controls back into the current pset row and saves the result, either to
 * the local database in demo mode or to the connected device. Plain fields are read from text
 * boxes, check boxes and combos first. Several options are then packed into one binary digit
 * string, which is parsed into the general flag word. Cart2-only fields come next, then the values
 * of whichever strategy control is hosted, and only after that is the row accepted and persisted.
 * The Boolean result and the deviceBusy out parameter tell the caller how the save ended.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM.STanalyser.NET;
using static CommunicationManagerBLM.Common;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using SQLiteManager;


namespace STanalyser
{
    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        #region Private Methods

        /// <summary>
        /// Returns true only when the row was saved: inserted or updated in demo mode, or accepted
        /// with CallResult.OK by the device when connected. deviceBusy is true only when the device
        /// answered CallResult.DeviceBusy. Any conversion or cast failure along the way is caught
        /// and logged, and the method returns false. Fields already written to _currentPsetRow
        /// before the failing step keep their new values.
        /// </summary>
        private bool UpdateDataSource(out bool deviceBusy)
        {
            // An out parameter must be assigned on every path. Setting it first means the
            // exception path and the demo path both report not busy.
            deviceBusy = false;
            // Stays false unless one of the persistence branches below succeeds, so any other
            // application mode also ends with false.
            bool updateDataSource = false;

            if (StartSTanalyserManagement.LogEnabled) Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Updating data source (PSET OBJECT) ...");

            try
            {
                // The name and transducer serial are trimmed at both ends. The barcode below is
                // only trimmed at the end, so leading spaces stay part of it.
                _currentPsetRow.DF_Name = oPSetName.Text.Trim();
                _currentPsetRow.DF_TransducerSN = oTransducerSN.Text.Trim();
                // Convert.ToByte on a bool stores 1 for checked and 0 for unchecked. The same
                // pattern is used for the other check-box fields.
                _currentPsetRow.DF_BarCodeRequired = Convert.ToByte(oBarCodeRequired.Checked);
                _currentPsetRow.DF_BarCode = oBarCode.Text.TrimEnd();
                // DF_StrategyId must be assigned here, before the peak-min block below reads it to
                // choose its target column.
                _currentPsetRow.DF_StrategyId = Convert.ToByte(oControlStrategy.SelectedValue);
                // The combo's position is stored as the test type. With nothing selected the index
                // is -1, and Convert.ToByte throws OverflowException, which ends in the catch.
                _currentPsetRow.DF_TestType = Convert.ToByte(oTestType.SelectedIndex);
                _currentPsetRow.DF_NextCalibrationRequired = Convert.ToByte(oCheckBoxCalibrationRequired.Checked);

                // A blank calibration box leaves the row's previous date untouched. Non-numeric
                // text, or a number outside Int16, throws.
                if (!String.IsNullOrEmpty(oTextBoxCalibrationDate.Text)) _currentPsetRow.DF_NextCalibrationDate = Convert.ToInt16(oTextBoxCalibrationDate.Text);

                // The end time text is parsed with the UI culture, so the decimal separator
                // follows the user's language, and it is scaled by TOLERANCE_TORQUE_VALUE_MAX.
                // Convert.ToInt16 rounds to the nearest integer, with ties to even, and throws if
                // the scaled value leaves the Int16 range.
                _currentPsetRow.DF_EndTime = Convert.ToInt16(Convert.ToDouble(oEndTime.Text, Thread.CurrentThread.CurrentUICulture) * TOLERANCE_TORQUE_VALUE_MAX);
                // The abort time is scaled the same way but stored as Int32, so it can hold larger
                // values than the end time.
                _currentPsetRow.DF_CycleAbortTime = Convert.ToInt32(Convert.ToDouble(oAbortTime.Text, Thread.CurrentThread.CurrentUICulture) * TOLERANCE_TORQUE_VALUE_MAX);
                _currentPsetRow.DF_BatchStep = Convert.ToByte(oBatchCount.Checked);
                // Batch size and the pulse bounds must be whole numbers from 0 to 255. An empty
                // box or an out-of-range value throws.
                _currentPsetRow.DF_BatchSize = Convert.ToByte(oBatchSize.Text);
                _currentPsetRow.DF_Min_Pulse = Convert.ToByte(oMinPulse.Text);
                _currentPsetRow.DF_Max_Pulse = Convert.ToByte(oMaxPulse.Text);

                // With no cut frequency selected, the stored DF_FCut is kept. On Cart devices some
                // strategy branches further down overwrite DF_FCut anyway.
                if (oCuttingFrequency.SelectedIndex != -1)
                    _currentPsetRow.DF_FCut = GetFrequencyCutIndex();

                // One combo serves two columns. Peak-wrench, power-tool and prevailing-torque
                // strategies store its index in DF_PeakMin, and every other strategy stores it in
                // DF_MeasureTorqueAt. The angle-result combo is read only when the peak-min combo
                // is disabled or has nothing selected.
                if (oPeakMin.Enabled && oPeakMin.SelectedIndex != -1)
                {
                    if (BaseObjectsUIBLM.Utilities.IsPeakWrenchStrategy(_currentPsetRow.DF_StrategyId) || BaseObjectsUIBLM.Utilities.IsPowerToolStrategy(_currentPsetRow.DF_StrategyId))
                        _currentPsetRow.DF_PeakMin = Convert.ToByte(oPeakMin.SelectedIndex);
                    else if (BaseObjectsUIBLM.Utilities.IsPrevailingTorqueStrategy(_currentPsetRow.DF_StrategyId))
                        _currentPsetRow.DF_PeakMin = Convert.ToByte(oPeakMin.SelectedIndex);
                    else _currentPsetRow.DF_MeasureTorqueAt = Convert.ToByte(oPeakMin.SelectedIndex);
                }

                else if (oAngleResultAt.Enabled && oAngleResultAt.SelectedIndex != -1)
                    _currentPsetRow.DF_PeakMin = Convert.ToByte(oAngleResultAt.SelectedIndex);

                // The text is converted twice: once to test for a positive value and once to store
                // it. A blank, zero or negative entry stores 1 instead. The ResidualIntersection
                // branch later overwrites this column.
                if (oCheckAngleValue.Text.Trim().Length > 0 && Convert.ToInt16(oCheckAngleValue.Text) > 0)
                    _currentPsetRow.DF_CheckAlreadyTighteningAngle = Convert.ToInt16(oCheckAngleValue.Text);
                else _currentPsetRow.DF_CheckAlreadyTighteningAngle = 1;


                // The general flag word is built as a string of binary digits, most significant
                // first. The position of each option is fixed only by the order of the appends
                // below, so adding, removing or reordering a step shifts every later option in the
                // word.
                _generalFlags = VIN_CONDITION_0;

                // The no-VIN branch appends three digits. The VIN branch must add the same number
                // of digits, from the condition constant plus the required digit, for later
                // options to keep their positions.
                if (IsDoubleBarcodeManaged() && checkBoxVinRequired.Checked)
                {
                    // A selected index other than 0, 1 or 2 appends no condition digits, which
                    // shortens the string.
                    if (comboBoxVinCondition.SelectedIndex == 0)
                        _generalFlags += VIN_CONDITION_0;
                    else if (comboBoxVinCondition.SelectedIndex == 1)
                        _generalFlags += VIN_CONDITION_1;
                    else if (comboBoxVinCondition.SelectedIndex == 2)
                        _generalFlags += VIN_CONDITION_2;

                    // Inside this branch the check box is already checked, so the digit appended
                    // is always 1.
                    _generalFlags += checkBoxVinRequired.Checked ? "1" : "0";
                }

                else _generalFlags += "000";

                _generalFlags += "0"; // ISO unit request

                // The cast assumes the hosted strategy control is a Strategy_SlopeChange whenever
                // the current strategy id is SlopeChange. If it is not, an InvalidCastException
                // ends in the catch. The text of VaraintOption must consist only of binary digits.
                if (_currentStrategyId == Convert.ToInt16(DataCollectorStrategies.SlopeChange))
                    _generalFlags += ((Strategy_SlopeChange)_strategyUserCtrl).VaraintOption.ToString();

                else _generalFlags += "0";
                // The index text only parses as binary when it is 0 or 1. An empty selection gives
                // "-1", and any index of 2 or more gives a non-binary digit. Either makes the
                // base-2 conversion below throw.
                _generalFlags += this.comboBoxPeakDetection.SelectedIndex.ToString(); // PNA option
                _generalFlags += "0"; // spare

                if (oCheckAngle.Checked)
                    _generalFlags += "1";
                else _generalFlags += "0";

                // This bit repeats the barcode-required choice that is also stored in
                // DF_BarCodeRequired.
                if (oBarCodeRequired.Checked)
                    _generalFlags += "1";
                else _generalFlags += "0";

                // The check-type field depends on the device family. OnlyAngle appends the literal
                // "10", and the other choices append one of the condition constants. Families
                // other than Delta, Cart and Cart2 append nothing here, so for them the later
                // options move up by that width.
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                {
                    if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.OnlyTorque))
                        _generalFlags += VIN_CONDITION_2;

                    else if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.OnlyAngle))
                        _generalFlags += "10";

                    else if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.TorqueAndAngle))
                        _generalFlags += VIN_CONDITION_1;

                    else _generalFlags += VIN_CONDITION_0;
                }

                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                {
                    // For Cart, the combo index is compared with TorqueAndAngle minus one, and
                    // there is no only-angle case. Any other index, including -1, falls through to
                    // VIN_CONDITION_0.
                    if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.OnlyTorque))
                        _generalFlags += VIN_CONDITION_2;

                    else if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.TorqueAndAngle) - 1)
                        _generalFlags += VIN_CONDITION_1;

                    else _generalFlags += VIN_CONDITION_0;
                }

                else if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {                    
                    if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.OnlyTorque))
                        _generalFlags += VIN_CONDITION_2;

                    else if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.OnlyAngle))
                        _generalFlags += "10";

                    else if (oCheckType.SelectedIndex == Convert.ToInt32(CheckTypes.TorqueAndAngle))
                        _generalFlags += VIN_CONDITION_1;

                    else _generalFlags += VIN_CONDITION_0;
                }

                if (oTransducerRequired.Checked)
                    _generalFlags += "1";
                else _generalFlags += "0";

                // CCW and CW+CCW get their own codes. Any other index, including plain CW or no
                // selection, appends VIN_CONDITION_0.
                if (oRotationDirection.SelectedIndex == Convert.ToInt32(RotationDirections.CCW))
                    _generalFlags += VIN_CONDITION_2;

                else if (oRotationDirection.SelectedIndex == Convert.ToInt32(RotationDirections.CWCCW))
                    _generalFlags += "10";

                else _generalFlags += VIN_CONDITION_0;

                // Parses the digits as base 2; for example "1010" becomes 10. Any character other
                // than 0 or 1 throws FormatException. More than 32 digits throws
                // OverflowException. Both are caught below, and the method then returns false.
                _currentPsetRow.DF_General_Flag = Convert.ToUInt32(_generalFlags, 2);

                //
                // SEMPRE l'ultimo inserimento di campi specifici perchè altrimenti vengono sovrascritti
                //
                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    // Notes and the tolerance settings are saved only for Cart2 rows. For other
                    // families these columns keep their previous values.
                    _currentPsetRow.DF_Notes = textBoxNotes.Text;

                    // If the stored statistic type is Off or On, the combo index is stored
                    // directly. Otherwise the index is stored directly only when it equals None,
                    // and any other index is shifted by two. For example, an index of 1 that is
                    // not None is saved as 3.
                    if (_currentPsetRow.DF_StatisticType == Convert.ToByte(Utilities.PsetStatisticTypeId.Off) || _currentPsetRow.DF_StatisticType == Convert.ToByte(Utilities.PsetStatisticTypeId.On))
                        _currentPsetRow.DF_StatisticType = Convert.ToByte(comboBoxStatisticType.SelectedIndex);
                    else if (comboBoxStatisticType.SelectedIndex == Convert.ToByte(Utilities.PsetStatisticTypeId.None))
                        _currentPsetRow.DF_StatisticType = Convert.ToByte(comboBoxStatisticType.SelectedIndex);
                    else _currentPsetRow.DF_StatisticType = Convert.ToByte(comboBoxStatisticType.SelectedIndex + 2);

                    // Tolerances are written only while their group box is enabled. Type 0 means a
                    // percentage stored as a byte, and type 1 means an absolute value parsed with
                    // the UI culture. The column of the mode not chosen is left unchanged.
                    if (groupBoxToleranceTorque.Enabled)
                    {
                        if (radioButtonTorquePercentage.Checked)
                        {
                            _currentPsetRow.DF_ToleranceTorqueType = 0;
                            // The percentage is converted with Convert.ToByte, so the combo text
                            // must be a whole number from 0 to 255. A decimal or empty text
                            // throws.
                            _currentPsetRow.DF_ToleranceTorquePercentage = Convert.ToByte(comboBoxToleranceTorque.Text);
                        }

                        else
                        {
                            _currentPsetRow.DF_ToleranceTorqueType = 1;
                            _currentPsetRow.DF_ToleranceTorqueValue = Convert.ToDouble(comboBoxToleranceTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        }
                    }

                    if (groupBoxToleranceAngle.Enabled)
                    {
                        if (radioButtonAnglePercentage.Checked)
                        {
                            _currentPsetRow.DF_ToleranceAngleType = 0;
                            // This follows the torque tolerance rules: 0 is a whole-number
                            // percentage up to 255, and 1 is a culture-parsed absolute value.
                            _currentPsetRow.DF_ToleranceAnglePercentage = Convert.ToByte(comboBoxToleranceAngle.Text);
                        }

                        else
                        {
                            _currentPsetRow.DF_ToleranceAngleType = 1;
                            _currentPsetRow.DF_ToleranceAngleValue = Convert.ToDouble(comboBoxToleranceAngle.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        }
                    }
                }

                // With no strategy control hosted, no strategy-specific column is touched. Each
                // branch matches the exact runtime type with GetType(), so a subclass of one of
                // these controls matches none of them.
                if (_strategyUserCtrl != null)
                {
                    if (_strategyUserCtrl.GetType() == typeof(Strategy_TorqueTime))
                    {
                        // Values are copied only when the control's Initialize flag is false.
                        // While it is true, the row keeps its stored strategy values. Every branch
                        // below applies the same guard.
                        if (!((Strategy_TorqueTime)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_TorqueTime)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_TorqueTime)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Target_Torque = ((Strategy_TorqueTime)_strategyUserCtrl).TargetTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_TorqueTime)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_TorqueTime)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_TorqueTime)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_TorqueTime)_strategyUserCtrl).AngleCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_TorqueTime)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_TorqueTime)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_TorqueTime)_strategyUserCtrl).MinCmk;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_TorqueAndAngle))
                    {
                        // The angle-capable strategies also copy the start of the final angle
                        // phase, the angle limits and the angle capability minimums. Which of
                        // these exist varies from branch to branch.
                        if (!((Strategy_TorqueAndAngle)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_TorqueAndAngle)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_TorqueAndAngle)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Target_Torque = ((Strategy_TorqueAndAngle)_strategyUserCtrl).TargetTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_TorqueAndAngle)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_Min_Angle = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MinAngle;
                            _currentPsetRow.DF_Max_Angle = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MaxAngle;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_TorqueAndAngle)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_TorqueAndAngle)_strategyUserCtrl).AngleCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_TorqueAndAngle)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_TorqueAndAngle)_strategyUserCtrl).MinCmkAngle;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_TorquePlusAngle))
                    {
                        // TorquePlusAngle sets a target angle rather than a target torque.
                        // DF_Target_Torque keeps whatever value it already held.
                        if (!((Strategy_TorquePlusAngle)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_TorquePlusAngle)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_TorquePlusAngle)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_TorquePlusAngle)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_Min_Angle = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MinAngle;
                            _currentPsetRow.DF_Target_Angle = ((Strategy_TorquePlusAngle)_strategyUserCtrl).TargetAngle;
                            _currentPsetRow.DF_Max_Angle = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MaxAngle;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_TorquePlusAngle)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_TorquePlusAngle)_strategyUserCtrl).AngleCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_TorquePlusAngle)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_TorquePlusAngle)_strategyUserCtrl).MinCmkAngle;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_PrevailingTorque))
                    {
                        if (!((Strategy_PrevailingTorque)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_PrevailingTorque)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_PrevailingTorque)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_PrevailingTorque)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_PrevailingTorque)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_PrevailingTorque)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_Min_Angle = ((Strategy_PrevailingTorque)_strategyUserCtrl).MinAngle;
                            _currentPsetRow.DF_Target_Angle = ((Strategy_PrevailingTorque)_strategyUserCtrl).TargetAngle;
                            _currentPsetRow.DF_Max_Angle = ((Strategy_PrevailingTorque)_strategyUserCtrl).MaxAngle;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_PrevailingTorque)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_PrevailingTorque)_strategyUserCtrl).AngleCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_PrevailingTorque)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_PrevailingTorque)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_PrevailingTorque)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_PrevailingTorque)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_PrevailingTorque)_strategyUserCtrl).MinCmkAngle;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_PeakTorque))
                    {
                        // Peak torque copies only torque limits and torque capability values.
                        // Angle columns and the angle correction coefficient are not touched.
                        if (!((Strategy_PeakTorque)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_PeakTorque)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_PeakTorque)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_PeakTorque)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_PeakTorque)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_PeakTorque)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_PeakTorque)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_PeakTorque)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_PeakTorque)_strategyUserCtrl).TorqueCorrectionCoefficient;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_YieldPoint))
                    {
                        if (!((Strategy_YieldPoint)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_YieldPoint)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_YieldPoint)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_YieldPoint)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_YieldPoint)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_Min_Angle = ((Strategy_YieldPoint)_strategyUserCtrl).MinAngle;
                            _currentPsetRow.DF_Max_Angle = ((Strategy_YieldPoint)_strategyUserCtrl).MaxAngle;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_YieldPoint)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_YieldPoint)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_YieldPoint)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_YieldPoint)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_YieldPoint)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_YieldPoint)_strategyUserCtrl).AngleCorrectionCoefficient;
                            // For yield point, the DF_Target_Torque column carries the linear
                            // slope coefficient instead of a torque target.
                            _currentPsetRow.DF_Target_Torque = ((Strategy_YieldPoint)_strategyUserCtrl).LinearSlopeCoefficient;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualTorqueAngleAuto))
                    {
                        // The automatic residual variant sets no target angle. The manual variant
                        // below writes its target into DF_Target_Angle_Float instead of
                        // DF_Target_Angle.
                        if (!((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).AngleCorrectionCoefficient;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualTorqueAngle))
                    {
                        if (!((Strategy_ResidualTorqueAngle)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_Target_Angle_Float = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).TargetAngle;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).AngleCorrectionCoefficient;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_LooseAndTighten))
                    {
                        // Loose-and-tighten copies a target angle but no start-final-angle or
                        // angle limits.
                        if (!((Strategy_LooseAndTighten)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_LooseAndTighten)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_LooseAndTighten)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_LooseAndTighten)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_Target_Angle = ((Strategy_LooseAndTighten)_strategyUserCtrl).TargetAngle;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_LooseAndTighten)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_LooseAndTighten)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_LooseAndTighten)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_LooseAndTighten)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_LooseAndTighten)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_LooseAndTighten)_strategyUserCtrl).AngleCorrectionCoefficient;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_MinimumAfterBreakaway))
                    {
                        if (!((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).ChangeScrew;
                            // This strategy's angles are multiplied by 10 and truncated by the
                            // short cast, so they are stored in tenths; for example 12.5 is saved
                            // as 125. Values above 3276.7 do not fit in a short.
                            _currentPsetRow.DF_Min_Angle = (short)(((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MinAngle * 10);
                            _currentPsetRow.DF_Max_Angle = (short)(((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MaxAngle * 10);
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).AngleCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).MinCmkAngle;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_SlopeChange))
                    {
                        if (!((Strategy_SlopeChange)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_SlopeChange)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_SlopeChange)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_SlopeChange)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_SlopeChange)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_SlopeChange)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_Min_Angle = (short)(((Strategy_SlopeChange)_strategyUserCtrl).MinAngle * 10);
                            _currentPsetRow.DF_Max_Angle = (short)(((Strategy_SlopeChange)_strategyUserCtrl).MaxAngle * 10);
                            // DF_Target_Torque carries the slope change value for this strategy.
                            // The Min/Max angles are scaled to tenths, as in
                            // MinimumAfterBreakaway.
                            _currentPsetRow.DF_Target_Torque = ((Strategy_SlopeChange)_strategyUserCtrl).SlopeChange;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_SlopeChange)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_SlopeChange)_strategyUserCtrl).AngleCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_SlopeChange)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Min_CM = ((Strategy_SlopeChange)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_SlopeChange)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_SlopeChange)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_SlopeChange)_strategyUserCtrl).MinCmkAngle;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualIntersection))
                    {
                        // Residual intersection needs two angle windows. The first goes in the
                        // Min/Max angle columns. The second reuses DF_CheckAlreadyTighteningAngle
                        // and DF_Target_Angle, all in tenths. This replaces the check-angle value
                        // written earlier in this method.
                        if (!((Strategy_ResidualIntersection)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_ResidualIntersection)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_ResidualIntersection)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_ResidualIntersection)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_ResidualIntersection)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_ChangeScrew = ((Strategy_ResidualIntersection)_strategyUserCtrl).ChangeScrew;
                            _currentPsetRow.DF_Min_Angle = (short)(((Strategy_ResidualIntersection)_strategyUserCtrl).MinAngle1 * 10);
                            _currentPsetRow.DF_Max_Angle = (short)(((Strategy_ResidualIntersection)_strategyUserCtrl).MaxAngle1 * 10);
                            _currentPsetRow.DF_CheckAlreadyTighteningAngle = (short)(((Strategy_ResidualIntersection)_strategyUserCtrl).MinAngle2 * 10);
                            _currentPsetRow.DF_Target_Angle = (short)(((Strategy_ResidualIntersection)_strategyUserCtrl).MaxAngle2 * 10);
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_ResidualIntersection)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_AngleCorrectionCoefficient = ((Strategy_ResidualIntersection)_strategyUserCtrl).AngleCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_ResidualIntersection)_strategyUserCtrl).UnitOfMeasure;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_ClickWrench))
                    {
                        // Click wrench copies its two thresholds into DF_IThr and DF_IIThr, and
                        // copies its class type. It has no correction coefficients.
                        if (!((Strategy_ClickWrench)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_ClickWrench)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_ClickWrench)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Target_Torque = ((Strategy_ClickWrench)_strategyUserCtrl).TargetTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_ClickWrench)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_IThr = ((Strategy_ClickWrench)_strategyUserCtrl).FirstThreshold;
                            _currentPsetRow.DF_IIThr = ((Strategy_ClickWrench)_strategyUserCtrl).SecondThreshold;
                            _currentPsetRow.DF_Min_CM = ((Strategy_ClickWrench)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_ClickWrench)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_ClickWrench)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Class = ((Strategy_ClickWrench)_strategyUserCtrl).ClassType;
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_PowerTool))
                    {
                        if (!((Strategy_PowerTool)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_PowerTool)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_PowerTool)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_PowerTool)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Target_Torque = ((Strategy_PowerTool)_strategyUserCtrl).TargetTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_PowerTool)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_IThr = ((Strategy_PowerTool)_strategyUserCtrl).FirstThreshold;
                            _currentPsetRow.DF_IIThr = ((Strategy_PowerTool)_strategyUserCtrl).SecondThreshold;
                            _currentPsetRow.DF_Min_Angle = ((Strategy_PowerTool)_strategyUserCtrl).MinAngle;
                            _currentPsetRow.DF_Max_Angle = ((Strategy_PowerTool)_strategyUserCtrl).MaxAngle;
                            _currentPsetRow.DF_Min_CM = ((Strategy_PowerTool)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_PowerTool)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_PowerTool)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_PowerTool)_strategyUserCtrl).MinCmkAngle;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_PowerTool)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_PowerTool)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Class = ((Strategy_PowerTool)_strategyUserCtrl).ClassType;

                            // On Cart devices, DF_FCut, DF_IThr and DF_IIThr are reused for the
                            // first-peak settings. These lines come after the generic assignments
                            // so the first-peak values replace the thresholds and the cut
                            // frequency set above.
                            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                            {
                                _currentPsetRow.DF_FCut = ((Strategy_PowerTool)_strategyUserCtrl).UseFirstPeak;
                                _currentPsetRow.DF_IThr = ((Strategy_PowerTool)_strategyUserCtrl).FirstPeakPerc;
                                _currentPsetRow.DF_IIThr = ((Strategy_PowerTool)_strategyUserCtrl).FirstPeakPercDesc;
                            }
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_Peak))
                    {
                        // Same layout as the power tool branch, including the Cart first-peak
                        // overrides. Strategy_Peak has no change-screw value.
                        if (!((Strategy_Peak)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_Peak)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_StartFinalAngle = ((Strategy_Peak)_strategyUserCtrl).StartFinalAngle;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_Peak)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Target_Torque = ((Strategy_Peak)_strategyUserCtrl).TargetTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_Peak)_strategyUserCtrl).MaxTorque;
                            _currentPsetRow.DF_Min_Angle = ((Strategy_Peak)_strategyUserCtrl).MinAngle;
                            _currentPsetRow.DF_Max_Angle = ((Strategy_Peak)_strategyUserCtrl).MaxAngle;
                            _currentPsetRow.DF_Min_CM = ((Strategy_Peak)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_Peak)_strategyUserCtrl).MinCmk;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_Peak)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_Peak)_strategyUserCtrl).MinCmkAngle;
                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_Peak)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_Peak)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Class = ((Strategy_Peak)_strategyUserCtrl).ClassType;

                            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                            {
                                _currentPsetRow.DF_FCut = ((Strategy_Peak)_strategyUserCtrl).UseFirstPeak;
                                _currentPsetRow.DF_IThr = ((Strategy_Peak)_strategyUserCtrl).FirstPeakPerc;
                                _currentPsetRow.DF_IIThr = ((Strategy_Peak)_strategyUserCtrl).FirstPeakPercDesc;
                            }
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_PulseTool))
                    {
                        if (!((Strategy_PulseTool)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Cycle_Start = ((Strategy_PulseTool)_strategyUserCtrl).CycleStart;
                            _currentPsetRow.DF_Min_Torque = ((Strategy_PulseTool)_strategyUserCtrl).MinTorque;
                            _currentPsetRow.DF_Target_Torque = ((Strategy_PulseTool)_strategyUserCtrl).TargetTorque;
                            _currentPsetRow.DF_Max_Torque = ((Strategy_PulseTool)_strategyUserCtrl).MaxTorque;
                            // Only the second threshold is copied from the control. DF_IThr keeps
                            // its value unless the Cart block below sets it.
                            _currentPsetRow.DF_IIThr = ((Strategy_PulseTool)_strategyUserCtrl).SecondThreshold;
                            _currentPsetRow.DF_Min_CM = ((Strategy_PulseTool)_strategyUserCtrl).MinCm;
                            _currentPsetRow.DF_Min_CMK = ((Strategy_PulseTool)_strategyUserCtrl).MinCmk;

                            // The preloaded pulse variant keeps four decimal places: 0.75 becomes
                            // 7500. The other variant scales by TOLERANCE_TORQUE_VALUE_MAX. In
                            // both cases Convert.ToInt16 rounds, and it throws if the product
                            // leaves the Int16 range; with the ×10000 scale that happens above
                            // 3.2767.
                            if (Utilities.IsPulseToolPreloadedStrategy(_currentPsetRow.DF_StrategyId))
                                _currentPsetRow.DF_TorqueCoefficient = Convert.ToInt16(((Strategy_PulseTool)_strategyUserCtrl).TorqueCoefficient * 10000);
                            
                            else
                                _currentPsetRow.DF_TorqueCoefficient = Convert.ToInt16(((Strategy_PulseTool)_strategyUserCtrl).TorqueCoefficient * TOLERANCE_TORQUE_VALUE_MAX);

                            _currentPsetRow.DF_TorqueCorrectionCoefficient = ((Strategy_PulseTool)_strategyUserCtrl).TorqueCorrectionCoefficient;
                            _currentPsetRow.DF_UnitOfMeasure = ((Strategy_PulseTool)_strategyUserCtrl).UnitOfMeasure;
                            _currentPsetRow.DF_Class = ((Strategy_PulseTool)_strategyUserCtrl).ClassType;

                            if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                            {
                                _currentPsetRow.DF_FCut = ((Strategy_PulseTool)_strategyUserCtrl).UseFirstPeak;
                                _currentPsetRow.DF_IThr = ((Strategy_PulseTool)_strategyUserCtrl).FirstPeakPerc;
                                _currentPsetRow.DF_IIThr = ((Strategy_PulseTool)_strategyUserCtrl).FirstPeakPercDesc;
                            }
                        }
                    }

                    else if (_strategyUserCtrl.GetType() == typeof(Strategy_FreeAngle))
                    {
                        // Free angle copies only angle targets and angle capability minimums.
                        // Cycle start and all torque columns keep their previous values.
                        if (!((Strategy_FreeAngle)_strategyUserCtrl).Initialize)
                        {
                            _currentPsetRow.DF_Min_Angle = ((Strategy_FreeAngle)_strategyUserCtrl).MinAngle;
                            _currentPsetRow.DF_Target_Angle = ((Strategy_FreeAngle)_strategyUserCtrl).TargetAngle;
                            _currentPsetRow.DF_Max_Angle = ((Strategy_FreeAngle)_strategyUserCtrl).MaxAngle;
                            _currentPsetRow.DF_Min_CM_Angle = ((Strategy_FreeAngle)_strategyUserCtrl).MinCmAngle;
                            _currentPsetRow.DF_Min_CMK_Angle = ((Strategy_FreeAngle)_strategyUserCtrl).MinCmkAngle;
                        }
                    }
                }

                // The row is marked unchanged before it is persisted. The database calls below
                // take the row as a parameter rather than relying on the table's pending changes.
                _currentPsetRow.AcceptChanges();

                // The name cache is updated from the row only after every conversion above has
                // succeeded.
                _psetName = _currentPsetRow.DF_Name;

                // In demo mode the pset is written to the local database, and the outcome counts
                // as success once the write calls return. In connected mode it is sent to the
                // device. In any other mode nothing is saved and the method returns false.
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.DemoMode)
                {
                    if (_newPset)
                    {
                        DatabaseManager.Instance.DataSet.DT_Pset_Insert(_currentPsetRow);

                        // The device link row is created only for a new pset, only when the
                        // application-wide pset family is Delta, and only with a positive device
                        // id. The row is added to the in-memory DT_PsetDevice table and accepted
                        // first, then inserted into the database with the same pset number.
                        if (BaseObjectsUIBLM.Utilities.PsetFamilyType == Convert.ToByte(DeviceFamilyType.Delta) && _deviceId > 0)
                        {
                            DocumentDataCollector.DT_PsetDeviceRow NewRow = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.NewDT_PsetDeviceRow();
                            NewRow.DF_DeviceId = _deviceId;
                            NewRow.DF_Number = _currentPsetRow.DF_Number;

                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AddDT_PsetDeviceRow(NewRow);
                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();

                            DatabaseManager.Instance.DataSet.DT_PsetDevice_Insert(NewRow);
                        }
                    }

                    else DatabaseManager.Instance.DataSet.DT_Pset_Update(_currentPsetRow);

                    updateDataSource = true;
                }

                else if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.Connected)
                {
                    // This starting value is always replaced by the SetPset result on the next
                    // line.
                    CallResult ret = CallResult.ErrorParameters;

                    // The row is converted into the device structure and sent with SetPset. The
                    // device's reply is kept in _deviceRepsonse for the caller. OK sets success,
                    // and DeviceBusy sets only the out flag. Any other result leaves both false.
                    ret = StartSTanalyserManagement.STAProtocol.SetPset(_documentLTAWnd.CopyPsetToDataCollectorStructure(_currentPsetRow), false, out _deviceRepsonse);

                    if (ret == CallResult.OK)
                        updateDataSource = true;
                    else if (ret == CallResult.DeviceBusy)
                        deviceBusy = true;
                }

                // Logs success or failure according to updateDataSource, only when logging is
                // enabled. A busy device is logged as an error here as well.
                if (StartSTanalyserManagement.LogEnabled) if (updateDataSource) Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Data source (PSET OBJECT) updated!"); else Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (PSET OBJECT)!");
            }

            catch (Exception ex)
            {
                // Every exception ends here, including parse, overflow and cast failures.
                // updateDataSource remains false unless the exception came after it was set, for
                // example while writing this log.
                if (StartSTanalyserManagement.LogEnabled) Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (PSET OBJECT)!", ex);
            }

            return updateDataSource;
        }
        #endregion
    }
}
