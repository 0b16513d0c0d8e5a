/*
 * Validates the pset details form through a fixed chain of checks in which the first failure wins.
 * CheckSettings walks an if/else-if chain over name, identification, calibration, strategy,
 * timing, batch, pulse and check-angle fields. It then calls CheckTolerances, and finally calls
 * the CheckSettings of the strategy user control held in _strategyUserCtrl. A failing field check
 * sets the result to false, brings the tab holding the field to the front and attaches an
 * ErrorProvider icon and message to it, so at most one field error is shown per call. The method
 * reads state shared across the partial class: _psetNameList, _strategyUserCtrl,
 * _tabParameterLoaded, IsCheckTypeChanged and IsCheckTypeOnlyTorque.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        #region Private Methods

        /// <summary>
        /// Returns true only when every check passes. On false, the UI is already pointing at the
        /// first problem found. Because the branches are else-if, a field is examined only after
        /// every earlier field is valid. The branch order is therefore the order in which a user
        /// meets errors, and moving a branch changes which error appears first. Several numeric
        /// branches rely on an earlier branch having already rejected blank text for the same
        /// field.
        /// </summary>
        private bool CheckSettings()
        {
            // Starts true and is lowered only by a failing field branch, by CheckTolerances or by
            // a strategy control's own CheckSettings. With all fields valid and no strategy
            // control set, the method returns true.
            bool rc = true;

            // Removes every icon left by a previous call, so the single error set below is the
            // only one visible. It also means each SetError below replaces empty error text, so
            // with BlinkIfDifferentError the new icon counts as a different error and blinks.
            oErrorProvider.Clear();

            // Blank or whitespace-only names fail first. Both this check and the duplicate check
            // below trim the text, so a name of "  A " is handled as "A".
            if (oPSetName.Text.Trim().Equals(""))
            {
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                // Every failing field branch repeats the same steps: blink style, icon placement,
                // padding and then the message. Changing how errors look means changing each
                // branch.
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                // MiddleLeft with 4 pixels of padding puts the icon beside the control. Every
                // field branch uses this placement except the VIN combo box, which uses TopRight.
                oErrorProvider.SetIconAlignment(oPSetName, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oPSetName, 4);
                // The text comes from the control's own ErrorMessage property, so the wording for
                // an empty name is configured on that control rather than in this method.
                oErrorProvider.SetError(oPSetName, this.oPSetName.ErrorMessage);
            }
            else if (_psetNameList.Contains(oPSetName.Text.Trim()))
            {
                // Reached only with a non-blank name. The trimmed name is looked up in
                // _psetNameList with that collection's Contains, so a name that matches an entry
                // in the list is rejected even though its format is valid.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oPSetName, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oPSetName, 4);
                // This is the one field message taken from NotStandardResources by key rather than
                // from the control's ErrorMessage.
                oErrorProvider.SetError(oPSetName, NotStandardResources.GetNotStandardResource("ID_ERROR_PSET_NAME_ALREADY_USED"));
            }
            else if (oTransducerRequired.CheckState == CheckState.Checked && oTransducerSN.Text.Trim().Equals(""))
            {
                // The serial number is required only while oTransducerRequired is checked. When it
                // is unchecked, the serial text is not examined at all.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTransducerSN, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTransducerSN, 4);
                oErrorProvider.SetError(oTransducerSN, this.oTransducerSN.ErrorMessage);
            }
            else if (oBarCodeRequired.CheckState == CheckState.Checked && oBarCode.Text.TrimEnd().Equals(String.Empty))
            {
                // TrimEnd removes only trailing whitespace, but a value made only of spaces still
                // trims to String.Empty, so it counts as missing like an empty box.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oBarCode, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oBarCode, 4);
                oErrorProvider.SetError(oBarCode, this.oBarCode.ErrorMessage);
            }
            else if (checkBoxVinRequired.CheckState == CheckState.Checked 
                && this.comboBoxVinCondition.SelectedIndex == -1)
            {
                // SelectedIndex -1 means no VIN condition is chosen, and this only matters while
                // VIN is required. The message is a localized string fetched through Utilities
                // rather than the combo box's ErrorMessage.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(this.comboBoxVinCondition, ErrorIconAlignment.TopRight);
                oErrorProvider.SetIconPadding(this.comboBoxVinCondition, 4);
                oErrorProvider.SetError(this.comboBoxVinCondition, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else if (oCheckBoxCalibrationRequired.Visible && oTextBoxCalibrationDate.Visible
                && oCheckBoxCalibrationRequired.CheckState == CheckState.Checked &&
                oTextBoxCalibrationDate.Text.Trim().Equals(""))
            {
                // The calibration date is checked only when both the checkbox and the text box are
                // visible and the box is checked. If either control is hidden, neither calibration
                // branch can fail.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTextBoxCalibrationDate, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTextBoxCalibrationDate, 4);
                oErrorProvider.SetError(oTextBoxCalibrationDate, oTextBoxCalibrationDate.ErrorMessage);
            }
            else if (oCheckBoxCalibrationRequired.Visible && oTextBoxCalibrationDate.Visible
                && oCheckBoxCalibrationRequired.CheckState == CheckState.Checked &&
                oTextBoxCalibrationDate.Text.Length > 0
                && ((Convert.ToInt32(oTextBoxCalibrationDate.Text) < oTextBoxCalibrationDate.ValueMajorEqual)
                    || (Convert.ToInt32(oTextBoxCalibrationDate.Text) > oTextBoxCalibrationDate.ValueMinorEqual)))
            {
                // Valid dates lie in the inclusive range ValueMajorEqual to ValueMinorEqual. With
                // bounds 1 and 100, "0" and "101" fail while "1" and "100" pass. The text goes
                // through Convert.ToInt32, which raises FormatException on non-integer text; this
                // method does not catch it. The untrimmed Length > 0 test relies on the branch
                // above having rejected blank text.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oTextBoxCalibrationDate, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oTextBoxCalibrationDate, 4);
                oErrorProvider.SetError(oTextBoxCalibrationDate, oTextBoxCalibrationDate.ErrorMessage);
            }
            else if (oControlStrategy.SelectedIndex == -1)
            {
                // A strategy must be chosen. This branch comes before the free-angle batch check,
                // which reads oControlStrategy.SelectedValue, so that check is reached only with a
                // selection present.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oControlStrategy, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oControlStrategy, 4);
                oErrorProvider.SetError(oControlStrategy, this.oControlStrategy.ErrorMessage);
            }
            else if (oEndTime.Text.Trim().Equals(""))
            {
                rc = false;
                // From the end time onward, field failures select tabPagePsetOptions instead of
                // the control page.
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oEndTime, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oEndTime, 4);
                oErrorProvider.SetError(oEndTime, this.oEndTime.ErrorMessage);
            }
            else if ((Convert.ToDouble(oEndTime.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oEndTime.ValueMajorEqual)
                || (Convert.ToDouble(oEndTime.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oEndTime.ValueMinorEqual))
            {
                // The end time is parsed as a double using the current UI culture, so the decimal
                // separator follows the UI language: under a culture with a comma separator, "2,5"
                // reads as 2.5. Both bounds are inclusive, as for the integer fields.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oEndTime, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oEndTime, 4);
                oErrorProvider.SetError(oEndTime, this.oEndTime.ErrorMessage);
            }
            else if (oAbortTime.Enabled && oAbortTime.Text.Trim().Equals(""))
            {
                // The abort time is required only while its text box is enabled. When disabled,
                // both the empty check and the range check below are skipped.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAbortTime, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAbortTime, 4);
                oErrorProvider.SetError(oAbortTime, this.oEndTime.ErrorMessage);
            }
            else if (oAbortTime.Enabled
                && ((Convert.ToDouble(oAbortTime.Text.Trim(), Thread.CurrentThread.CurrentUICulture) < oAbortTime.ValueMajorEqual)
                    || (Convert.ToDouble(oAbortTime.Text.Trim(), Thread.CurrentThread.CurrentUICulture) > oAbortTime.ValueMinorEqual)))
            {
                // This is the same inclusive double range test as for the end time, using the
                // abort time's own bounds and the UI culture.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oAbortTime, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oAbortTime, 4);
                oErrorProvider.SetError(oAbortTime, this.oEndTime.ErrorMessage);
            }
            else if (oBatchCount.CheckState == CheckState.Checked && oBatchSize.Text.Trim().Equals(""))
            {
                // A batch size is required only while oBatchCount is checked. The three batch
                // range branches below are gated the same way.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oBatchSize, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oBatchSize, 4);
                oErrorProvider.SetError(oBatchSize, this.oBatchSize.ErrorMessage);
            }
            else if (oBatchCount.CheckState == CheckState.Checked
                && oBatchSize.Text.Length > 0
                && oTestType.SelectedIndex == Convert.ToInt32(TestTypes.SPC)
                && ((Convert.ToInt32(oBatchSize.Text) < 3) || (Convert.ToInt32(oBatchSize.Text) > 10)))
            {
                // For the SPC test type the batch must be 3 to 10 inclusive. The test type is
                // matched by combo index against the TestTypes value, so this relies on
                // oTestType's item order following that enum. A size that passes here still faces
                // the free-angle and general checks below, because a false else-if condition
                // simply moves on to the next branch.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oBatchSize, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oBatchSize, 4);
                oErrorProvider.SetError(oBatchSize, this.oBatchSize.ErrorMessage);
            }
            else if (oBatchCount.CheckState == CheckState.Checked
                && oBatchSize.Text.Length > 0
                && Convert.ToByte(oControlStrategy.SelectedValue) == Convert.ToByte(DataCollectorStrategies.FREE_ANGLE)
                && ((Convert.ToInt32(oBatchSize.Text) < 10) || (Convert.ToInt32(oBatchSize.Text) > FREE_ANGLE_MAX_BATCH_SIZE)))
            {
                // For the free-angle strategy the batch must run from 10 to
                // FREE_ANGLE_MAX_BATCH_SIZE inclusive. The strategy is compared by converting
                // SelectedValue and the enum member to byte. When SPC and free angle both apply,
                // the ranges 3..10 and 10..max overlap only at 10, so 10 is the only size that can
                // pass both.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oBatchSize, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oBatchSize, 4);
                oErrorProvider.SetError(oBatchSize, this.oBatchSize.ErrorMessage);
            }
            else if (oBatchCount.CheckState == CheckState.Checked
                && oBatchSize.Text.Length > 0
                && ((Convert.ToInt32(oBatchSize.Text) < oBatchSize.ValueMajorEqual) || (Convert.ToInt32(oBatchSize.Text) > oBatchSize.ValueMinorEqual)))
            {
                // The general range from the control's own bounds is applied last to every checked
                // batch size, after any SPC or free-angle limits.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oBatchSize, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oBatchSize, 4);
                oErrorProvider.SetError(oBatchSize, this.oBatchSize.ErrorMessage);
            }

            else if (oMinPulse.Text.Trim().Equals(""))
            {
                // Unlike the batch size, the minimum pulse is always required; no checkbox or
                // Enabled state gates it.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinPulse, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinPulse, 4);
                oErrorProvider.SetError(oMinPulse, oMinPulse.ErrorMessage);
            }
            else if ((oMinPulse.Text.Length > 0) && ((Convert.ToInt32(oMinPulse.Text) < oMinPulse.ValueMajorEqual) || (Convert.ToInt32(oMinPulse.Text) > oMinPulse.ValueMinorEqual)))
            {
                // Inclusive integer range check on the minimum pulse. For example, with bounds 1
                // and 50, "0" fails and "50" passes. Integer text is expected, as for the other
                // Convert.ToInt32 checks.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinPulse, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinPulse, 4);
                oErrorProvider.SetError(oMinPulse, oMinPulse.ErrorMessage);
            }
            else if (oMaxPulse.Text.Trim().Equals(""))
            {
                // The maximum pulse is checked only after the minimum is present and in range, so
                // a user fixes the minimum first.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxPulse, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxPulse, 4);
                oErrorProvider.SetError(oMaxPulse, oMaxPulse.ErrorMessage);
            }
            else if ((oMaxPulse.Text.Length > 0) && ((Convert.ToInt32(oMaxPulse.Text) < oMaxPulse.ValueMajorEqual) || (Convert.ToInt32(oMaxPulse.Text) > oMaxPulse.ValueMinorEqual)))
            {
                // Inclusive range check on the maximum pulse using that field's own bounds.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMaxPulse, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMaxPulse, 4);
                oErrorProvider.SetError(oMaxPulse, oMaxPulse.ErrorMessage);
            }
            else if (Convert.ToInt32(oMinPulse.Text) > Convert.ToInt32(oMaxPulse.Text))
            {
                // By this point both pulse fields hold non-blank, in-range integers. Equal values
                // pass. A minimum of 5 with a maximum of 3 fails, and the icon is placed on the
                // minimum field, not the maximum.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabPagePsetOptions;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oMinPulse, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oMinPulse, 4);
                oErrorProvider.SetError(oMinPulse, oMinPulse.ErrorMessage);
            }
            else if (oCheckAngle.Enabled && oCheckAngle.Checked && oCheckAngleValue.Text.Trim().Equals(""))
            {
                rc = false;
                // The check angle applies only when its checkbox is both enabled and checked. The
                // tab is picked by index from TabPages using TabPagesIndex.Options, not through
                // the tabPagePsetOptions field, so it depends on the page order in
                // tabControlPsetDetails.
                tabControlPsetDetails.SelectedTab = this.tabControlPsetDetails.TabPages[Convert.ToInt32(TabPagesIndex.Options)];
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCheckAngleValue, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCheckAngleValue, 4);
                oErrorProvider.SetError(oCheckAngleValue, this.oCheckAngleValue.ErrorMessage);
            }
            else if (oCheckAngle.Enabled && oCheckAngle.Checked
                && oCheckAngleValue.Text.Length > 0
                && ((Convert.ToInt32(oCheckAngleValue.Text) < oCheckAngleValue.ValueMajorEqual) || (Convert.ToInt32(oCheckAngleValue.Text) > oCheckAngleValue.ValueMinorEqual)))
            {
                // Inclusive integer range check on the check-angle value, reached only with
                // non-blank text because of the branch above.
                rc = false;
                tabControlPsetDetails.SelectedTab = this.tabControlPsetDetails.TabPages[Convert.ToInt32(TabPagesIndex.Options)];
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oCheckAngleValue, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oCheckAngleValue, 4);
                oErrorProvider.SetError(oCheckAngleValue, this.oCheckAngleValue.ErrorMessage);
            }
            else if (!CheckTolerances())
            {
                // CheckTolerances produces its own result. This branch only records the failure;
                // it selects no tab and sets no error here.
                rc = false;
            }
            else if (_strategyUserCtrl != null)
            {
                // The strategy control is dispatched by exact runtime type with ==, so a class
                // derived from one of these types matches no branch. A control of an unlisted type
                // leaves rc true. Each matched branch replaces rc, which is still true on arrival,
                // with the strategy control's own result.
                if (_strategyUserCtrl.GetType() == typeof(Strategy_TorqueTime))
                {
                    // Plain path: the strategy control decides. On failure the parameters tab is
                    // selected; on success the tab selection is left unchanged.
                    rc = ((Strategy_TorqueTime)_strategyUserCtrl).CheckSettings();
                    if (!rc)
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_TorqueAndAngle))
                {
                    // Deferred path, taken only when the control tab is selected,
                    // _tabParameterLoaded is false, the strategy reports Initialize,
                    // IsCheckTypeChanged() returns true and the check type is not torque-only.
                    // Because && short-circuits, IsCheckTypeChanged is called only when the first
                    // three conditions hold. If any condition fails, the plain path below runs
                    // instead.
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_TorqueAndAngle)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        // The parameters tab is selected before the strategy check and its page is
                        // hidden straight after, so the check runs with that tab selected but its
                        // page not visible.
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        rc = ((Strategy_TorqueAndAngle)_strategyUserCtrl).CheckSettings();
                        // On success the selection returns to the control tab the user started on.
                        // On failure the parameters tab stays selected.
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        // Show runs after either outcome, undoing the Hide above.
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        // Plain path for this strategy, the same as for the single-path
                        // strategies.
                        rc = ((Strategy_TorqueAndAngle)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_TorquePlusAngle))
                {
                    // Strategy_TorquePlusAngle uses the same deferred and plain pair as
                    // Strategy_TorqueAndAngle, with identical conditions and tab handling.
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_TorquePlusAngle)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        rc = ((Strategy_TorquePlusAngle)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        rc = ((Strategy_TorquePlusAngle)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_PrevailingTorque))
                {
                    // Strategy_PrevailingTorque also uses the deferred and plain pair, gated by
                    // its own Initialize.
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_PrevailingTorque)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        rc = ((Strategy_PrevailingTorque)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        rc = ((Strategy_PrevailingTorque)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_PeakTorque))
                {
                    // Strategy_PeakTorque has only the plain path, so it never hides or
                    // temporarily selects the parameters tab.
                    rc = ((Strategy_PeakTorque)_strategyUserCtrl).CheckSettings();
                    if (!rc)
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_YieldPoint))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_YieldPoint)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        ((Strategy_YieldPoint)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_YieldPoint)_strategyUserCtrl).ManageCmCmkParameters();
                        // ManageAngleParameters and ManageCmCmkParameters are called before
                        // CheckSettings on both paths for this strategy. CheckSettings therefore
                        // runs against whatever state those two calls leave behind, and dropping
                        // them would change what is validated.
                        rc = ((Strategy_YieldPoint)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        ((Strategy_YieldPoint)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_YieldPoint)_strategyUserCtrl).ManageCmCmkParameters();
                        // Same order as the deferred path: both Manage calls, then CheckSettings.
                        // Only the tab handling differs.
                        rc = ((Strategy_YieldPoint)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualTorqueAngleAuto))
                {
                    // Strategy_ResidualTorqueAngleAuto has only the plain path and no Manage
                    // calls. Strategy_ResidualTorqueAngle, below, has both.
                    rc = ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).CheckSettings();
                    if (!rc)
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualTorqueAngle))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ManageCmCmkParameters();
                        // Like Strategy_YieldPoint, this strategy runs both Manage calls ahead of
                        // CheckSettings inside the hidden-page sequence.
                        rc = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ManageCmCmkParameters();
                        rc = ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_LooseAndTighten))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_LooseAndTighten)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        ((Strategy_LooseAndTighten)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_LooseAndTighten)_strategyUserCtrl).ManageCmCmkParameters();
                        // Strategy_LooseAndTighten follows the Strategy_YieldPoint pattern:
                        // deferred or plain path, with both Manage calls before the check.
                        rc = ((Strategy_LooseAndTighten)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        ((Strategy_LooseAndTighten)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_LooseAndTighten)_strategyUserCtrl).ManageCmCmkParameters();
                        rc = ((Strategy_LooseAndTighten)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_MinimumAfterBreakaway))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        // Strategy_MinimumAfterBreakaway has the deferred path but no Manage
                        // calls, like Strategy_TorqueAndAngle.
                        rc = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        rc = ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_SlopeChange))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_SlopeChange)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        // Strategy_SlopeChange has the deferred path without Manage calls.
                        rc = ((Strategy_SlopeChange)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        rc = ((Strategy_SlopeChange)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_ResidualIntersection))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_ResidualIntersection)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        // Strategy_ResidualIntersection has the deferred path without Manage
                        // calls.
                        rc = ((Strategy_ResidualIntersection)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        rc = ((Strategy_ResidualIntersection)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_ClickWrench))
                {
                    // Strategy_ClickWrench has only the plain path.
                    rc = ((Strategy_ClickWrench)_strategyUserCtrl).CheckSettings();
                    if (!rc)
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_PowerTool))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_PowerTool)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        ((Strategy_PowerTool)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_PowerTool)_strategyUserCtrl).ManageCmCmkParameters();
                        // Strategy_PowerTool has the deferred path with both Manage calls ahead of
                        // CheckSettings.
                        rc = ((Strategy_PowerTool)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        ((Strategy_PowerTool)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_PowerTool)_strategyUserCtrl).ManageCmCmkParameters();
                        rc = ((Strategy_PowerTool)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_Peak))
                {
                    if ((this.tabControlPsetDetails.SelectedTab == this.tabPagePsetControl) && !_tabParameterLoaded
                        && ((Strategy_Peak)_strategyUserCtrl).Initialize && IsCheckTypeChanged() && !IsCheckTypeOnlyTorque)
                    {
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                        this.tabPagePsetParameters.Hide();
                        ((Strategy_Peak)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_Peak)_strategyUserCtrl).ManageCmCmkParameters();
                        // Strategy_Peak has the deferred path with both Manage calls ahead of
                        // CheckSettings. Do not confuse it with Strategy_PeakTorque, which has
                        // neither.
                        rc = ((Strategy_Peak)_strategyUserCtrl).CheckSettings();
                        if (rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetControl;
                        this.tabPagePsetParameters.Show();
                    }
                    else
                    {
                        ((Strategy_Peak)_strategyUserCtrl).ManageAngleParameters();
                        ((Strategy_Peak)_strategyUserCtrl).ManageCmCmkParameters();
                        rc = ((Strategy_Peak)_strategyUserCtrl).CheckSettings();
                        if (!rc)
                            tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                    }
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_PulseTool))
                {
                    // Strategy_PulseTool has only the plain path.
                    rc = ((Strategy_PulseTool)_strategyUserCtrl).CheckSettings();
                    if (!rc)
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                }
                else if (_strategyUserCtrl.GetType() == typeof(Strategy_FreeAngle))
                {
                    // Strategy_FreeAngle has only the plain path. Its batch size limits were
                    // already enforced by the free-angle branch above.
                    rc = ((Strategy_FreeAngle)_strategyUserCtrl).CheckSettings();
                    if (!rc)
                        tabControlPsetDetails.SelectedTab = this.tabPagePsetParameters;
                }
            }
            // Gives the outcome of the single branch that ran. If no branch failed and no strategy
            // control was set, this is the initial true.
            return rc;
        }

        #endregion
    }
}
