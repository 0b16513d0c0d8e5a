/*
 * Swaps the strategy-specific editor shown on the Parameters tab and keeps the save and undo
 * buttons in step. LoadStrategyUserCtrl reads the strategy selected in oControlStrategy and finds
 * the group box named "groupBoxPsetParameters" on the Parameters tab. It empties that group box
 * and creates the editor that matches the strategy. It stores the editor in the shared
 * _strategyUserCtrl field, links it back to this control, and docks it. SetActionButtonState
 * enables or disables the save and undo buttons on this control and on _mainFrame together, but
 * only once _uiLoaded is true.
 */
using System;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;

using LogManagementBLM;


namespace STanalyser
{
    public partial class PsetDetailsCtrl_Delta : UserControl
    {
        /// <summary>
        /// Each call throws away whatever editor the group box held and builds a new one, passing
        /// intializeStrategyUserCtrl straight to the editor's constructor. If the selected value
        /// matches none of the branches, the group box is left empty. In that case
        /// _strategyUserCtrl is not reassigned, so it still refers to the previously created editor
        /// even though that editor is no longer in the group box.
        /// </summary>
        private void LoadStrategyUserCtrl(bool intializeStrategyUserCtrl)
        {
            // Convert.ToInt16 turns a null SelectedValue into 0, which is then compared like any
            // other value. A value that is not numeric or does not fit in a short throws instead.
            short strategy = Convert.ToInt16(oControlStrategy.SelectedValue);
            // Only the direct children of the Parameters tab page are searched, so the group box
            // must sit directly on that page and not inside another container.
            foreach (Control ctrl in tabControlPsetDetails.TabPages[Convert.ToInt32(TabPagesIndex.Parameters)].Controls)
            {
                // The group box is found by its Name string, so renaming it in the designer would
                // make this method silently load nothing.
                if (ctrl.Name.Equals("groupBoxPsetParameters"))
                {
                    // remove strategy usercontrol
                    ctrl.Controls.Clear();

                    // add strategy usercontrol
                    if (strategy == Convert.ToInt16(DataCollectorStrategies.TorqueTime))
                    {
                        // The new editor is stored in _strategyUserCtrl so that other members of
                        // this control can reach the active editor. The back-reference is set
                        // before the editor is added to the group box.
                        _strategyUserCtrl = new Strategy_TorqueTime(intializeStrategyUserCtrl);
                        ((Strategy_TorqueTime)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_TorqueTime)_strategyUserCtrl);
                        // Because the group box was cleared just above, the newly added editor is
                        // its only child, so index 0 always refers to it.
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.TorqueAndAngle))
                    {
                        _strategyUserCtrl = new Strategy_TorqueAndAngle(intializeStrategyUserCtrl);
                        ((Strategy_TorqueAndAngle)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_TorqueAndAngle)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.TorquePlusAngle))
                    {
                        _strategyUserCtrl = new Strategy_TorquePlusAngle(intializeStrategyUserCtrl);
                        ((Strategy_TorquePlusAngle)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_TorquePlusAngle)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.PrevailingTorque))
                    {
                        _strategyUserCtrl = new Strategy_PrevailingTorque(intializeStrategyUserCtrl);
                        ((Strategy_PrevailingTorque)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_PrevailingTorque)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.PeakTorque))
                    {
                        _strategyUserCtrl = new Strategy_PeakTorque(intializeStrategyUserCtrl);
                        ((Strategy_PeakTorque)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_PeakTorque)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.YieldPoint))
                    {
                        _strategyUserCtrl = new Strategy_YieldPoint(intializeStrategyUserCtrl);
                        ((Strategy_YieldPoint)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_YieldPoint)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.TorqueAtResidual))
                    {
                        // TorqueAtResidual uses the "Auto" residual editor, while AngleAtResidual
                        // below uses the plain Strategy_ResidualTorqueAngle.
                        _strategyUserCtrl = new Strategy_ResidualTorqueAngleAuto(intializeStrategyUserCtrl);
                        ((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_ResidualTorqueAngleAuto)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.AngleAtResidual))
                    {
                        _strategyUserCtrl = new Strategy_ResidualTorqueAngle(intializeStrategyUserCtrl);
                        ((Strategy_ResidualTorqueAngle)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_ResidualTorqueAngle)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;                   
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.LooseTighten))
                    {
                        _strategyUserCtrl = new Strategy_LooseAndTighten(intializeStrategyUserCtrl);
                        ((Strategy_LooseAndTighten)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_LooseAndTighten)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.MinimumAfterBreakaway))
                    {
                        _strategyUserCtrl = new Strategy_MinimumAfterBreakaway(intializeStrategyUserCtrl);
                        ((Strategy_MinimumAfterBreakaway)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_MinimumAfterBreakaway)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.SlopeChangeTorque))
                    {
                        _strategyUserCtrl = new Strategy_SlopeChange(intializeStrategyUserCtrl);
                        ((Strategy_SlopeChange)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_SlopeChange)_strategyUserCtrl);
                        // Only the slope-change editor gets this extra call, and it is made after
                        // the editor is docked in the group box.
                        ctrl.Controls[0].Dock = DockStyle.Left;
                        ((Strategy_SlopeChange)_strategyUserCtrl).LoadGeneralFlagsParams();
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.ResidualIntersection))
                    {
                        _strategyUserCtrl = new Strategy_ResidualIntersection(intializeStrategyUserCtrl);
                        ((Strategy_ResidualIntersection)_strategyUserCtrl).ParentUserCtrlDelta = this;
                        ctrl.Controls.Add((Strategy_ResidualIntersection)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.ClickWrench))
                    {
                        // This branch and the four after it link back through ParentUserCtrl
                        // instead of ParentUserCtrlDelta.
                        _strategyUserCtrl = new Strategy_ClickWrench(intializeStrategyUserCtrl);
                        ((Strategy_ClickWrench)_strategyUserCtrl).ParentUserCtrl = this;
                        ctrl.Controls.Add((Strategy_ClickWrench)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.PowerTool))
                    {
                        _strategyUserCtrl = new Strategy_PowerTool(intializeStrategyUserCtrl);
                        ((Strategy_PowerTool)_strategyUserCtrl).ParentUserCtrl = this;
                        ctrl.Controls.Add((Strategy_PowerTool)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.PeakPower))
                    {
                        // PeakPower is served by Strategy_Peak, not by the Strategy_PeakTorque
                        // editor used for PeakTorque.
                        _strategyUserCtrl = new Strategy_Peak(intializeStrategyUserCtrl);
                        ((Strategy_Peak)_strategyUserCtrl).ParentUserCtrl = this;
                        ctrl.Controls.Add((Strategy_Peak)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.PulseTool) || strategy == Convert.ToInt16(DataCollectorStrategies.PT5))
                    {
                        // PulseTool and PT5 share the same editor type.
                        _strategyUserCtrl = new Strategy_PulseTool(intializeStrategyUserCtrl);
                        ((Strategy_PulseTool)_strategyUserCtrl).ParentUserCtrl = this;
                        ctrl.Controls.Add((Strategy_PulseTool)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    else if (strategy == Convert.ToInt16(DataCollectorStrategies.FreeAngleStrategy))
                    {
                        _strategyUserCtrl = new Strategy_FreeAngle(intializeStrategyUserCtrl);
                        ((Strategy_FreeAngle)_strategyUserCtrl).ParentUserCtrl = this;
                        ctrl.Controls.Add((Strategy_FreeAngle)_strategyUserCtrl);
                        ctrl.Controls[0].Dock = DockStyle.Left;
                    }
                    // Once the named group box has been handled, the loop stops, so at most one
                    // group box is ever rebuilt.
                    break;
                }
            }
        }

        /// <summary>
        /// Callers pass true to allow saving or undoing pending pset edits and false to block both.
        /// While _uiLoaded is false the call does nothing, so calls made while the UI is still
        /// loading leave every button in its current state.
        /// </summary>
        internal void SetActionButtonState(bool state)
        {
            if (_uiLoaded)
            {
                buttonPsetSave.Enabled = state;
                buttonPsetUndo.Enabled = state;
                // The main frame's save and undo buttons are set to the same state as this
                // control's own buttons, so the two sets never disagree.
                _mainFrame.oSaveLTABtn.Enabled = state;
                _mainFrame.oUndoLTABtn.Enabled = state;
            }
        }
    }
}
