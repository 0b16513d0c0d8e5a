/*
 * Saves or undoes the edit of one pset shown in the control. Save checks the name, the strategy
 * and the strategy control, copies the control's values into _currentPsetRow and then writes that
 * row to the local database in demo mode or sends it to the connected device. It finally relabels
 * the selected tree node. Undo either removes a never-saved row and its tree node or reloads the
 * stored pset into the UI. _newPset chooses between these paths and is cleared only by a
 * successful save. _generalFlags is a binary string that SetGeneralFlag edits and that is parsed
 * into DF_General_Flag only after every flag for the pset has been set.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using static CommunicationManagerBLM.Common;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using SQLiteManager;

namespace STanalyser
{
    public partial class PsetDetailsCtrl_Dwta : UserControl
    {
        #region Save and undo

        /// <summary>
        /// Both buttons stay disabled while the save runs. They are enabled again only after a
        /// failed check or save, so the user can correct the input and retry. After a success they
        /// stay disabled.
        /// </summary>
        internal void buttonPsetSave_Click(object sender, EventArgs e)
        {
            // Receives the busy flag from UpdateDataSource; it only matters when the save fails.
            var oTmp = false;

            _mainFrame.Cursor = Cursors.WaitCursor;

            // Disables both buttons so neither can start a second save or an undo while this one
            // runs.
            SetActionButtonState(false);

            // The strategy control fills its values when it is first shown. Showing the parameters
            // tab first makes sure a control never shown (a new pset, a changed strategy) is checked
            // and saved with its own values.
            if (_strategyUserCtrl != null && !_strategyUserCtrl.Created)
            {
                tabControlPsetDetails.SelectedTab = tabPagePsetParameters;
            }

            // A failed check leaves the values on screen and adds no database or device traffic.
            if (CheckSettings())
            {
                if (UpdateDataSource(out oTmp))
                {
                    // From here on an undo reloads this pset instead of deleting it, because it
                    // now exists in the store.
                    _newPset = false;
                    // Relabels the selected node with the saved name, which may have changed.
                    UpdateTreeView((byte)TreeViewAction.Update);
                    SetActionButtonState(false);
                }
                else
                {
                    // oTmp is true only when the device answered that it is busy.
                    if (oTmp)
                        Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY"));
                    else
                        Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_PSET_SAVE"));
                    // Re-enabled so the same values can be sent again, for example once the device
                    // is no longer busy.
                    SetActionButtonState(true);
                }
            }
            else
            {
                // CheckSettings has already selected the tab with the failing value, so the user
                // lands on it.
                SetActionButtonState(true);
            }

            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Undo has no confirmation and acts on the selected pset at once.
        /// </summary>
        internal void buttonPsetUndo_Click(object sender, EventArgs e)
        {
            _mainFrame.Cursor = Cursors.WaitCursor;

            SetActionButtonState(false);
            // Removes any error icon that an earlier failed save left on the name or strategy
            // field.
            oErrorProvider.Clear();

            // A new pset exists only in the data source and the tree view, so undoing it removes
            // both. An existing pset is shown again from the data source.
            if (_newPset)
            {
                // The row is removed before the tree node, and UpdateTreeView then selects the
                // node's parent. This relies on the selected node still being the pset's node.
                RollbackDataSource();
                UpdateTreeView((byte)TreeViewAction.Delete);
            }
            else
            {
                // Rebuilds the name list and the fields from the stored row, dropping every
                // unsaved edit.
                ReloadDataSource();
            }

            _mainFrame.Cursor = Cursors.Default;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Checks the name, the strategy and then the strategy control's own values. Only the first
        /// failure gets an error icon and its tab is brought to the front.
        /// </summary>
        private bool CheckSettings()
        {
            // Stays true when the strategy control's type is not one of those listed below, so
            // such a control passes without its own check.
            bool rc = true;

            // Clears icons from an earlier call, so only this call's first failure shows.
            oErrorProvider.Clear();

            // The name is compared after Trim. For example, " M8 " is checked as "M8" and refused
            // when "M8" is already in _psetNameList, and a name made only of spaces counts as
            // empty.
            if (oPSetName.Text.Trim().Equals("") || _psetNameList.Contains(oPSetName.Text.Trim()))
            {
                rc = false;
                tabControlPsetDetails.SelectedTab = tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oPSetName, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oPSetName, 4);
                // An empty name shows the text box's own ErrorMessage, and a duplicate name shows
                // the localized already-used message.
                oErrorProvider.SetError(oPSetName, oPSetName.Text.Trim().Equals("") ? oPSetName.ErrorMessage : NotStandardResources.GetNotStandardResource("ID_ERROR_PSET_NAME_ALREADY_USED"));
            }
            else if (oControlStrategy.SelectedIndex == -1 || _strategyUserCtrl == null)
            {
                // Fails when no strategy is selected or when no control was created for the
                // selected one. The values check below needs that control.
                rc = false;
                tabControlPsetDetails.SelectedTab = tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oControlStrategy, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oControlStrategy, 4);
                oErrorProvider.SetError(oControlStrategy, oControlStrategy.ErrorMessage);
            }
            else
            {
                // Each type is tested in turn and the first match runs that control's own
                // CheckSettings. Because ResidualTorqueAngleAuto is tested before
                // ResidualTorqueAngle, keep this order when adding types.
                if (_strategyUserCtrl is Strategy_TorqueTime) rc = ((Strategy_TorqueTime)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_TorqueAndAngle) rc = ((Strategy_TorqueAndAngle)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_TorquePlusAngle) rc = ((Strategy_TorquePlusAngle)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_PrevailingTorque_AC) rc = ((Strategy_PrevailingTorque_AC)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_YieldPoint) rc = ((Strategy_YieldPoint)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_ResidualTorqueAngleAuto) rc = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_ResidualTorqueAngle) rc = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_PeakTorque) rc = ((Strategy_PeakTorque)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_LooseAndTighten) rc = ((Strategy_LooseAndTighten)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_DragTorque) rc = ((Strategy_DragTorque)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_MinimumAfterBreakaway) rc = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_ResidualIntersection) rc = ((Strategy_ResidualIntersection)_strategyUserCtrl).CheckSettings();
                else if (_strategyUserCtrl is Strategy_SlopeChange) rc = ((Strategy_SlopeChange)_strategyUserCtrl).CheckSettings();

                // Only a failure inside the strategy control brings the parameters tab to the
                // front; name and strategy failures stay on the general tab.
                if (!rc)
                    tabControlPsetDetails.SelectedTab = tabPagePsetParameters;
            }

            // True only when every check reached has passed.
            return rc;
        }

        /// <summary>
        /// Copies the name, the strategy and the strategy control's values into _currentPsetRow,
        /// then stores it in the database without a device or sends it to the connected device.
        /// Returns true only when the store or send succeeded; deviceBusy is true only when the
        /// device answered DeviceBusy.
        /// </summary>
        private bool UpdateDataSource(out bool deviceBusy)
        {
            // en-GB formats decimals with a point, so 12.5 is stored as "12.5" whatever the user's
            // culture is.
            CultureInfo englishCulture = new CultureInfo("en-GB");
            // The vibration start (value, percentage) is read only where the control shows it.
            int vibrationStartOption = -1;
            // Only the figure that matches the chosen option is filled in. The other keeps its
            // zero and is not written below.
            byte vibrationStartPercentage = 0;
            double vibrationStartValue = 0;

            // Set before the try, so the catch path and a mode that is neither demo nor connected
            // both report not busy.
            deviceBusy = false;
            // Becomes true only after a database write in demo mode or a Success answer in
            // connected mode.
            bool updateDataSource = false;

            if (StartSTanalyserManagement.LogEnabled) Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Updating data source (PSET OBJECT) ...");

            try
            {
                // Trimmed the same way as in CheckSettings, so the stored name is the one that was
                // checked.
                _currentPsetRow.DF_Name = oPSetName.Text.Trim();
                // A value over 255 throws OverflowException. The catch then turns it into a false
                // result after the name has already been copied.
                _currentPsetRow.DF_StrategyId = Convert.ToByte(oControlStrategy.SelectedValue);

                // Each branch copies the values only once its control has loaded them. The columns
                // are the ones each control shows the stored pset from.
                if (_strategyUserCtrl is Strategy_TorqueTime)
                {
                    Strategy_TorqueTime strategy = (Strategy_TorqueTime)_strategyUserCtrl;
                    // While Initialize is true the control has not loaded its values yet, so the
                    // row keeps the stored values for all these columns.
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Target_Torque = strategy.TargetTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        // Vibration start is read only for vibro feedback. Otherwise
                        // vibrationStartOption stays -1 and the vibration columns and flag are
                        // left as stored.
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            // Option 0 selects the percentage; any other option selects the torque
                            // value, but only option 1 is written further down.
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_TorqueAndAngle)
                {
                    Strategy_TorqueAndAngle strategy = (Strategy_TorqueAndAngle)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        // Same as torque-time plus the start of the final angle and a min/max
                        // angle window.
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Target_Torque = strategy.TargetTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_Min_Angle = strategy.MinAngle;
                        _currentPsetRow.DF_Max_Angle = strategy.MaxAngle;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_TorquePlusAngle)
                {
                    Strategy_TorquePlusAngle strategy = (Strategy_TorquePlusAngle)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_Min_Angle = strategy.MinAngle;
                        // Here the target is an angle, so DF_Target_Torque is not written and
                        // keeps its stored value.
                        _currentPsetRow.DF_Target_Angle = strategy.TargetAngle;
                        _currentPsetRow.DF_Max_Angle = strategy.MaxAngle;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_PrevailingTorque_AC)
                {
                    Strategy_PrevailingTorque_AC strategy = (Strategy_PrevailingTorque_AC)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        // The prevailing window is kept in the Cm/Cmk columns, the final one in
                        // the torque and angle columns.
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_CM = strategy.PrevailingMinTorque;
                        _currentPsetRow.DF_Min_CMK = strategy.PrevailingMaxTorque;
                        _currentPsetRow.DF_Min_CM_Angle = strategy.PrevailingMinAngle;
                        _currentPsetRow.DF_Min_CMK_Angle = strategy.PrevailingMaxAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.FinalMinTorque;
                        _currentPsetRow.DF_Target_Torque = strategy.FinalTargetTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.FinalMaxTorque;
                        _currentPsetRow.DF_Min_Angle = strategy.FinalMinAngle;
                        _currentPsetRow.DF_Max_Angle = strategy.FinalMaxAngle;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        // The mode takes one bit, so only 0 or 1 is written. The option takes two
                        // bits, so 0 to 3 are written, for example 2 as "10". A negative value
                        // such as -1 leaves those bits unchanged.
                        SetGeneralFlag(DRAG_TORQUE_MODE_POSITION, strategy.DragTorqueMode, 1);
                        SetGeneralFlag(DRAG_TORQUE_OPTION_POSITION, strategy.DragTorqueOption, 2);
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_YieldPoint)
                {
                    Strategy_YieldPoint strategy = (Strategy_YieldPoint)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_Min_Angle = strategy.MinAngle;
                        _currentPsetRow.DF_Max_Angle = strategy.MaxAngle;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        // For YieldPoint, DF_Target_Torque carries the linear slope coefficient.
                        _currentPsetRow.DF_Target_Torque = strategy.LinearSlopeCoefficient;
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_ResidualTorqueAngleAuto)
                {
                    // This branch reads no vibration start, so the vibration columns and flag keep
                    // their stored values.
                    Strategy_ResidualTorqueAngleAuto strategy = (Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        // The residual strategies store their target angle in
                        // DF_Target_Angle_Float; torque-plus-angle and loose-and-tighten use
                        // DF_Target_Angle.
                        _currentPsetRow.DF_Target_Angle_Float = strategy.TargetAngle;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                    }
                }
                else if (_strategyUserCtrl is Strategy_ResidualTorqueAngle)
                {
                    Strategy_ResidualTorqueAngle strategy = (Strategy_ResidualTorqueAngle)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_Target_Angle_Float = strategy.TargetAngle;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_PeakTorque)
                {
                    // Only torque values are copied here. DF_AngleCorrectionCoefficient and the
                    // angle columns keep whatever the row already holds.
                    Strategy_PeakTorque strategy = (Strategy_PeakTorque)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                    }
                }
                else if (_strategyUserCtrl is Strategy_LooseAndTighten)
                {
                    Strategy_LooseAndTighten strategy = (Strategy_LooseAndTighten)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        // Loose-and-tighten stores its target angle in the DF_Target_Angle column,
                        // not the float one.
                        _currentPsetRow.DF_Target_Angle = strategy.TargetAngle;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_DragTorque)
                {
                    Strategy_DragTorque strategy = (Strategy_DragTorque)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_Min_Angle = strategy.MinAngle;
                        _currentPsetRow.DF_Max_Angle = strategy.MaxAngle;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        // Drag torque sets only the two-bit option; the drag torque mode bit keeps
                        // its earlier value.
                        SetGeneralFlag(DRAG_TORQUE_OPTION_POSITION, strategy.DragTorqueOption, 2);
                        if (_feedbackTypeVibro)
                        {
                            vibrationStartOption = strategy.VibrationStartOption;
                            if (vibrationStartOption == 0) vibrationStartPercentage = strategy.VibrationStartPercentage; else vibrationStartValue = strategy.VibrationStartValue;
                        }
                    }
                }
                else if (_strategyUserCtrl is Strategy_MinimumAfterBreakaway)
                {
                    Strategy_MinimumAfterBreakaway strategy = (Strategy_MinimumAfterBreakaway)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        // The wrench keeps the angle window in the Cm/Cmk angle columns, where the
                        // control reads it.
                        _currentPsetRow.DF_Min_CM_Angle = strategy.MinAngle;
                        // The same two columns hold the prevailing angle window for
                        // PrevailingTorque_AC, so their meaning depends on DF_StrategyId.
                        _currentPsetRow.DF_Min_CMK_Angle = strategy.MaxAngle;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_ResidualIntersection)
                {
                    Strategy_ResidualIntersection strategy = (Strategy_ResidualIntersection)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        // The wrench keeps the two angle windows in the Cm/Cmk columns, where the
                        // control reads them.
                        _currentPsetRow.DF_Min_CM_Angle = strategy.MinAngle1;
                        _currentPsetRow.DF_Min_CMK_Angle = strategy.MaxAngle1;
                        // DF_Min_CM and DF_Min_CMK hold torques for PrevailingTorque_AC but the
                        // second angle window here.
                        _currentPsetRow.DF_Min_CM = strategy.MinAngle2;
                        _currentPsetRow.DF_Min_CMK = strategy.MaxAngle2;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                    }
                }
                else if (_strategyUserCtrl is Strategy_SlopeChange)
                {
                    Strategy_SlopeChange strategy = (Strategy_SlopeChange)_strategyUserCtrl;
                    if (!strategy.Initialize)
                    {
                        _currentPsetRow.DF_Cycle_Start = strategy.CycleStart;
                        _currentPsetRow.DF_StartFinalAngle = strategy.StartFinalAngle;
                        _currentPsetRow.DF_Min_Torque = strategy.MinTorque;
                        _currentPsetRow.DF_Max_Torque = strategy.MaxTorque;
                        _currentPsetRow.DF_ChangeScrew = strategy.ChangeScrew;
                        _currentPsetRow.DF_Min_CM_Angle = strategy.MinAngle;
                        _currentPsetRow.DF_Min_CMK_Angle = strategy.MaxAngle;
                        // As with YieldPoint's slope coefficient, DF_Target_Torque here carries a
                        // value that is not a torque.
                        _currentPsetRow.DF_Target_Torque = strategy.SlopeChange;
                        _currentPsetRow.DF_TorqueCorrectionCoefficient = strategy.TorqueCorrectionCoefficient;
                        _currentPsetRow.DF_AngleCorrectionCoefficient = strategy.AngleCorrectionCoefficient;
                        _currentPsetRow.DF_UnitOfMeasure = strategy.UnitOfMeasure;
                        // One bit, so only 0 or 1 changes the flag; any other value leaves it as
                        // it was.
                        SetGeneralFlag(SLOPE_VARIANT_POSITION, strategy.VaraintOption, 1);
                    }
                }

                // The vibration start is kept as the controls read it back: its type in GeneralFlag,
                // the percentage in DF_FCut, the torque value as en-GB text in DF_TransducerSN.
                if (vibrationStartOption == 0)
                {
                    // Type 0 is written with the percentage. DF_TransducerSN is not touched, so a
                    // torque value stored earlier stays in that column.
                    SetGeneralFlag(VIBRATION_START_TYPE_POSITION, 0, 1);
                    _currentPsetRow.DF_FCut = vibrationStartPercentage;
                }
                else if (vibrationStartOption == 1)
                {
                    // Type 1 is written with the value as text. DF_FCut keeps its earlier
                    // percentage.
                    SetGeneralFlag(VIBRATION_START_TYPE_POSITION, 1, 1);
                    _currentPsetRow.DF_TransducerSN = vibrationStartValue.ToString(englishCulture);
                }

                // Parses the binary string after all SetGeneralFlag calls; for example "0101"
                // gives 5. More than 32 digits or a character other than 0 or 1 throws, and the
                // catch then returns false.
                _currentPsetRow.DF_General_Flag = Convert.ToUInt32(_generalFlags, 2);
                // The values are now in the unit of the pset, so no conversion is due when it is
                // shown again.
                _currentPsetRow.DF_Class = _currentPsetRow.DF_UnitOfMeasure;

                // Commits the edit in the in-memory table before the database write or device send
                // below, whatever their outcome.
                _currentPsetRow.AcceptChanges();
                // Keeps the saved name in _psetName.
                _psetName = _currentPsetRow.DF_Name;

                // In demo mode the pset is kept in the local database. The branch succeeds unless
                // an exception is thrown.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.DemoMode)
                {
                    if (_newPset)
                    {
                        // A new pset is inserted and an existing one is updated. _newPset is
                        // cleared by the caller only after this returns true.
                        DatabaseManager.Instance.DataSet.DT_Pset_Insert(_currentPsetRow);

                        // A new pset created under a device node is linked to that device.
                        if (_deviceId > 0)
                        {
                            // The link row is added to the in-memory table and accepted first,
                            // then written to the database with the same values.
                            DocumentDataCollector.DT_PsetDeviceRow NewRow = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.NewDT_PsetDeviceRow();
                            NewRow.DF_DeviceId = _deviceId;
                            NewRow.DF_Number = _currentPsetRow.DF_Number;

                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AddDT_PsetDeviceRow(NewRow);
                            DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();

                            DatabaseManager.Instance.DataSet.DT_PsetDevice_Insert(NewRow);
                        }
                    }
                    else DatabaseManager.Instance.DataSet.DT_Pset_Update(_currentPsetRow);

                    // Reached only when the database calls above returned without throwing.
                    updateDataSource = true;
                }
                else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Connected)
                {
                    // The row is converted to the device structure and sent. The device's reply is
                    // kept in _deviceRepsonse.
                    CallResult ret = StartSTanalyserManagement.STAProtocol.SetPset(_documentLTAWnd.CopyPsetToDataCollectorStructure(_currentPsetRow), true, out _deviceRepsonse);

                    // Any result other than Success or DeviceBusy returns false with deviceBusy
                    // false, so the caller shows the general save error.
                    if (ret == CallResult.Success)
                        updateDataSource = true;
                    else if (ret == CallResult.DeviceBusy)
                        deviceBusy = true;
                }

                if (StartSTanalyserManagement.LogEnabled) if (updateDataSource) Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Data source (PSET OBJECT) updated!"); else Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (PSET OBJECT)!");
            }
            catch (Exception ex)
            {
                // After an exception the method returns false and the caller shows the general
                // save error, even if part of the row was already changed.
                if (StartSTanalyserManagement.LogEnabled) Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (PSET OBJECT)!", ex);
            }

            return updateDataSource;
        }

        /// <summary>
        /// Writes value as a binary number of the given length into GeneralFlag at position. A
        /// value that does not fit (an option with no selection) leaves the flag as it was.
        /// </summary>
        private void SetGeneralFlag(int position, int value, int length)
        {
            // The value must fit in length bits: 0 to 1 for one bit, 0 to 3 for two. For example,
            // "00000000" with position 2, value 3 and length 2 becomes "00110000". Position counts
            // from the left of the string, and position plus length must not exceed its length, or
            // Remove throws.
            if (value >= 0 && value < (1 << length))
            {
                _generalFlags = _generalFlags.Remove(position, length).Insert(position, Convert.ToString(value, 2).PadLeft(length, '0'));
            }
        }

        /// <summary>
        /// Update relabels the selected node after a save, and Delete removes it after a new pset
        /// is undone. Both expect the selected node to be this pset's node, with a parent.
        /// </summary>
        private void UpdateTreeView(byte action)
        {
            if (action == Convert.ToByte(TreeViewAction.Update))
            {
                // For example, number 3 and name "M8" give "3 - M8  [" followed by the family text
                // and "]". QShield uses its own setting text, and any other family uses the Dwta
                // text.
                string sEntry = _currentPsetRow.DF_Number.ToString() + " - " + _currentPsetRow.DF_Name + "  [";

                if (_currentPsetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                    sEntry += Properties.Settings.Default.DeviceFamilyTypeQShield;
                else
                    sEntry += Properties.Settings.Default.DeviceFamilyTypeDwta;

                sEntry += "]";

                // The node's Name becomes the pset name, and its Text becomes the full label.
                _documentLTAWnd.oDocTree.SelectedNode.Name = _currentPsetRow.DF_Name;
                _documentLTAWnd.oDocTree.SelectedNode.Text = sEntry;

                // The breadcrumb is built from the parent node's text, so the parent must exist.
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS") + " / " +
                                                                          _documentLTAWnd.oDocTree.SelectedNode.Parent.Text + " / " + sEntry;
            }
            else if (action == Convert.ToByte(TreeViewAction.Delete))
            {
                // The parent is kept before the removal so that selection moves up to it instead
                // of being left empty.
                TreeNode oPsetEdited = _documentLTAWnd.oDocTree.SelectedNode.Parent;

                _documentLTAWnd.oDocTree.SelectedNode.Remove();
                _documentLTAWnd.oDocTree.SelectedNode = oPsetEdited;
            }
        }

        private void ReloadDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + "Reloading user interface for PSET OBJECT ...");

            _uiLoaded = false;

            // The row is loaded before the name list and before ShowPsetInfo fills the fields from
            // it.
            LoadPsetInfo();
            // Refreshing the name list keeps the duplicate check in CheckSettings in line with the
            // stored psets.
            LoadPsetNameList();
            ShowPsetInfo();

            _uiLoaded = true;

            if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + "User interface for PSET OBJECT reloaded!");
        }

        /// <summary>
        /// Undo reaches here only while _newPset is true, before any successful save, so only the
        /// in-memory row is removed and nothing is written to the database.
        /// </summary>
        private void RollbackDataSource()
        {
            // The row and the control's reference must not be used afterwards.
            DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow(_currentPsetRow);
        }

        #endregion
    }
}
