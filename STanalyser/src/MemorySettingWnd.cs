/*
 * Lets the operator erase whole categories of objects from the connected instrument's memory:
 * psets, tools, transducers, results, diagnostics and curves. InitWnd must run before any delete
 * button is clicked, because it stores the protocol object that five of the six delete handlers
 * cast and call. The diagnostic handler uses StartSTanalyserManagement.STAProtocol instead. When
 * the window loads, the device type decides which delete groups stay enabled. Every handler takes
 * the same path: if the application is offline it closes the window; otherwise it asks for two
 * confirmations and calls the instrument, and only on an OK result clears matching local tables,
 * disables its own button and raises ResetMemoryTerminated.
 */
using System;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using System.Linq;
using LogManagementBLM;


namespace STanalyser
{
    /// <summary>
    /// Class that displays the window allowing the operator to select some device objects in the memory to delete only these objects.
    /// </summary>
    internal class MemorySettingWnd : BaseWnd
    {
        // Define the event handlers.
        public delegate void OnResetMemoryTerminated(Object sender, ResetEventArgs e);
        /// <summary>
        /// Raised after a successful delete of psets, tools, transducers, results or curves, and
        /// carries the category that was erased. It is never raised for diagnostics, since
        /// ResetTarget has no member for them. Subscribers run synchronously inside the click
        /// handler, before the success line is logged, so a slow subscriber holds the window until
        /// it returns.
        /// </summary>
        public event OnResetMemoryTerminated ResetMemoryTerminated;

        ///<summary>
        /// Class constructor. Create the user interface object for the MemorySettingWnd class
        /// </summary>
        ///
        public MemorySettingWnd()
        {
            // Builds the designer controls and hooks OnLoadWnd to Load. The protocol field is not
            // set here, so InitWnd has to be called before the window is used.
            InitializeComponent();
        }

        #region MEMORY SETTING DECLARATIONS

        /// <summary>
        /// Method to close this window
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void OnClose(object sender, EventArgs e)
        {
            // Also reached by pressing Escape, because InitializeComponent makes oCloseBtn the
            // form's CancelButton.
            this.Close();
        }

        /// <summary>
        /// Handling of the Load event for this window. It determines, from the device instrument type, the operations and controls allowed.
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void OnLoadWnd(object sender, EventArgs e)
        {
            // no changes data
            AreChangedData = false;

            // STanalyzer research device
            if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.sTAnalyserResearch) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.STAnalyserDeepCR))
            {
                // Research and DeepCR instruments: the transducer group is switched on, and the
                // pset and tool groups are switched off. Results, diagnostics and curves keep the
                // state the designer gave them. Each chained assignment sets the picture, label
                // and button of one group to the same value.
                bool parBoolStatus = pictureBoxTransducer.Enabled = oLabelTransducer.Enabled = this.oBtnDelTransducer.Enabled = true;
                parBoolStatus = pictureBoxPset.Enabled = oLabelPset.Enabled = this.oBtnDelPset.Enabled = false;
                parBoolStatus = pictureBoxTool.Enabled = oLabelTool.Enabled = this.oBtnDelTool.Enabled = false;
            }
            // STanalyzer GP, BCF-HP, HP 2MHz and Diameter 2MHz devices
            else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.sTAnalyserGP) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.STAnalyserBCFHP) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.STAnalyserHP2MHZ_25MM) ||
                RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.stAnalyserDiameter_2mhz))
            {
                // GP, BCF-HP, HP 2 MHz and Diameter 2 MHz instruments: the transducer and tool
                // groups are disabled. The pset group is not touched, so psets can still be
                // deleted on these devices.
                bool parBoolStatus = pictureBoxTransducer.Enabled = oLabelTransducer.Enabled = this.oBtnDelTransducer.Enabled = false;
                parBoolStatus = pictureBoxTool.Enabled = oLabelTool.Enabled = this.oBtnDelTool.Enabled = false;
            }
            // STAnalyser HP-CR
            else if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(CommunicationManagerBLM.Common.KnownDevices.STAnalyserHPCR))
            {
                // HP-CR instruments lose four groups (transducer, pset, tool and diagnostic),
                // which leaves only results and curves. A device type that matches none of the
                // three branches keeps every group in its designer state.
                bool parBoolStatus = pictureBoxTransducer.Enabled = oLabelTransducer.Enabled = this.oBtnDelTransducer.Enabled = false;
                parBoolStatus = pictureBoxPset.Enabled = oLabelPset.Enabled = this.oBtnDelPset.Enabled = false;
                parBoolStatus = pictureBoxTool.Enabled = oLabelTool.Enabled = this.oBtnDelTool.Enabled = false;
                parBoolStatus = pictureBoxDiagnostic.Enabled = oLabelDiagnostic.Enabled = this.oBtnDelDiagnostic.Enabled = false;
            }
        }

        /// <summary>
        /// Handling of the oBtnDelPset button click event. This button allows the operator to delete the psets in memory
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void oBtnDelPset_Click(System.Object sender, System.EventArgs e)
        {
            // check app mode
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OfflineMode)
            {
                // no changed data
                AreChangedData = false;

                // Message feedback
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                // Nothing else runs for this click after Close. The same offline guard opens every
                // delete handler, so none of them calls the instrument while the application is in
                // offline mode.
                this.Close();
            }
            else
            {
                // Both prompts must be answered Yes. Any other answer at either step ends the
                // click without sending anything to the instrument.
                if (Utilities.ConfirmationBox(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_PSET_1")) == DialogResult.Yes)
                {
                    if (Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_PSET_2")) == DialogResult.Yes)
                    {
                        // The start line is logged only after both confirmations, so a cancelled
                        // delete leaves nothing in the log. Every log call is gated on LogEnabled,
                        // so nothing is written while logging is off.
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting psets operation started");
                        }

                        // Delete all psets
                        if (((STanalyserCommonCalls)oMWAsyncProtocol).DeleteAllObjects(CommunicationManagerBLM.Common.DataCollectorMemoryResetAction.Psets) == CommunicationManagerBLM.Common.CallResult.OK)
                        {
                            // Clear dataset
                            DataSourceManager.GetCurrentDataSource.DT_Pset.Clear();
                            // The local pset and pset-tool tables are cleared only once the
                            // instrument has erased; on failure they keep what it still holds.
                            DataSourceManager.GetCurrentDataSource.DT_PsetTool.Clear();

                            // Memory reset
                            Utilities.InfoMessage(NotStandardResources.GetNotStandardResource("ID_OK_RESET_PSET"));
                            // Disabling the button prevents a second delete of the now-empty
                            // category. Nothing in this window enables it again, so it stays off
                            // until the window is reopened.
                            oBtnDelPset.Enabled = false;

                            // update memory data
                            if (ResetMemoryTerminated != null)
                            {
                                // The null check skips the raise when nobody has subscribed. The
                                // Psets argument tells the listener which category was erased.
                                ResetMemoryTerminated(this, new ResetEventArgs(ResetEventArgs.ResetTarget.Psets));
                            }

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting psets operation terminated");
                            }
                        }
                        else
                        {
                            // On a result other than OK, the local tables are left as they were
                            // and the button stays enabled, so the operator can try again. No
                            // event is raised.
                            Utilities.Trace(NotStandardResources.GetNotStandardResource("ID_ERROR_RESET_PSET"));

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the deleting psets operation!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handling of the oBtnDelTool button click event. This button allows the operator to delete the tools in memory
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void oBtnDelTool_Click(System.Object sender, System.EventArgs e)
        {
            // check app mode
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OfflineMode)
            {
                // no changed data
                AreChangedData = false;

                // Message feedback
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                // Closing here also discards the changed-data flag, which was just set to false.
                this.Close();
            }
            else
            {

                // Same two-step confirmation as the pset handler, with tool-specific prompt texts.
                if (Utilities.ConfirmationBox(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_TOOL_1")) == DialogResult.Yes)
                {
                    if (Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_TOOL_2")) == DialogResult.Yes)
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting tools operation started");
                        }

                        // The cast relies on InitWnd having stored an object compatible with
                        // STanalyserCommonCalls. The Tools action asks the instrument to erase
                        // every tool at once; there is no per-object selection.
                        if (((STanalyserCommonCalls)oMWAsyncProtocol).DeleteAllObjects(CommunicationManagerBLM.Common.DataCollectorMemoryResetAction.Tools) == CommunicationManagerBLM.Common.CallResult.OK)
                        {
                            // Clear dataset
                            DataSourceManager.GetCurrentDataSource.DT_PsetTool.Clear();
                            // The pset-tool table is emptied together with the tool table, so
                            // neither local copy keeps rows tied to the erased tools. Note that
                            // the pset handler also clears the pset-tool table.
                            DataSourceManager.GetCurrentDataSource.DT_Tool.Clear();

                            Utilities.InfoMessage(NotStandardResources.GetNotStandardResource("ID_OK_RESET_TOOL"));
                            // Same one-shot disabling as the pset button, applied to the tool
                            // group only.
                            oBtnDelTool.Enabled = false;

                            // update memory data
                            if (ResetMemoryTerminated != null)
                            {
                                // The argument is Tools. A listener that also shows pset-tool
                                // links must handle them itself, because the event names only one
                                // category.
                                ResetMemoryTerminated(this, new ResetEventArgs(ResetEventArgs.ResetTarget.Tools));
                            }

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting tools operation terminated");
                            }
                        }
                        else
                        {
                            // Failure leaves both local tables intact and the button enabled, and
                            // raises no event.
                            Utilities.Trace(NotStandardResources.GetNotStandardResource("ID_ERROR_RESET_TOOL"));

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the deleting tools operation!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handling of the oBtnDelTransducer button click event. This button allows the operator to delete the transducers in memory
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void oBtnDelTransducer_Click(System.Object sender, System.EventArgs e)
        {
            // check app mode
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OfflineMode)
            {
                // no changed data
                AreChangedData = false;

                // Message feedback
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                this.Close();
            }
            else
            {

                // Transducer deletion uses its own pair of prompts. Only devices for which
                // OnLoadWnd left this button enabled can reach this point by clicking.
                if (Utilities.ConfirmationBox(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_TRANSDUCER_1")) == DialogResult.Yes)
                {
                    if (Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_TRANSDUCER_2")) == DialogResult.Yes)
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting memory transducers operation started");
                        }

                        // The transducer table is cleared only when the instrument reports OK.
                        if (((STanalyserCommonCalls)oMWAsyncProtocol).DeleteAllObjects(CommunicationManagerBLM.Common.DataCollectorMemoryResetAction.Transducers) == CommunicationManagerBLM.Common.CallResult.OK)
                        {
                            // Clear dataset
                            DataSourceManager.GetCurrentDataSource.DT_Transducer.Clear();

                            Utilities.InfoMessage(NotStandardResources.GetNotStandardResource("ID_OK_RESET_TRANSDUCER"));
                            // Disabled after success, like the other delete buttons. This is the
                            // only group that OnLoadWnd explicitly switches on, and only for
                            // Research and DeepCR devices.
                            oBtnDelTransducer.Enabled = false;

                            // update memory data
                            if (ResetMemoryTerminated != null)
                            {
                                // The argument is Transducers, raised only after the local
                                // transducer table has been emptied, so listeners see it already
                                // cleared.
                                ResetMemoryTerminated(this, new ResetEventArgs(ResetEventArgs.ResetTarget.Transducers));
                            }

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting transducers operation terminated");
                            }
                        }
                        else
                        {
                            // Failure keeps the transducer table and the button as they were, so a
                            // retry is possible.
                            Utilities.Trace(NotStandardResources.GetNotStandardResource("ID_ERROR_RESET_TRANSDUCER"));

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the deleting transducers operation!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handling of the oBtnDelResult button click event. This button allows the operator to delete the results in memory
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void oBtnDelResult_Click(System.Object sender, System.EventArgs e)
        {
            // check app mode
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OfflineMode)
            {
                // no changed data
                AreChangedData = false;

                // Message feedback
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                this.Close();
            }
            else
            {

                // Results deletion has no device-type restriction in OnLoadWnd, so this path is
                // open on every instrument type.
                if (Utilities.ConfirmationBox(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_RESULT_1")) == DialogResult.Yes)
                {
                    if (Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_RESULT_2")) == DialogResult.Yes)
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting results operation started");
                        }

                        // On OK, no local table is cleared in this handler. The only local effects
                        // are the message, the disabled button and the Results event.
                        if (((STanalyserCommonCalls)oMWAsyncProtocol).DeleteAllObjects(CommunicationManagerBLM.Common.DataCollectorMemoryResetAction.Results) == CommunicationManagerBLM.Common.CallResult.OK)
                        {
                            Utilities.InfoMessage(NotStandardResources.GetNotStandardResource("ID_OK_RESET_RESULT"));
                            oBtnDelResult.Enabled = false;

                            // update memory data
                            if (ResetMemoryTerminated != null)
                            {
                                // The argument is Results (enum value 0).
                                ResetMemoryTerminated(this, new ResetEventArgs(ResetEventArgs.ResetTarget.Results));
                            }

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting results operation terminated");
                            }
                        }
                        else
                        {
                            // Failure leaves the button enabled and raises no event.
                            Utilities.Trace(NotStandardResources.GetNotStandardResource("ID_ERROR_RESET_RESULT"));

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the deleting results operation!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handling of the oBtnDelDiagnostic button click event. This button allows the operator to delete the diagnostics in memory
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void oBtnDelDiagnostic_Click(System.Object sender, System.EventArgs e)
        {
            // Receives the status strings that ResetAllDiagnostics returns through its out
            // parameter. It starts as null, and the offline and cancelled paths leave it that way.
            string[] parDiaStatus = null;

            // check app mode
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OfflineMode)
            {
                // no changed data
                AreChangedData = false;

                // Message feedback
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                // Same offline exit as the other handlers, even though this handler does not use
                // the protocol stored by InitWnd.
                this.Close();
            }
            else
            {

                // Diagnostic deletion has its own pair of prompts. OnLoadWnd disables this group
                // only for HP-CR instruments.
                if (Utilities.ConfirmationBox(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_DIAGNOSTIC_1")) == DialogResult.Yes)
                {
                    if (Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_DIAGNOSTIC_2")) == DialogResult.Yes)
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Diagnostic deletion started");
                        }

                        // Calls the shared StartSTanalyserManagement.STAProtocol object rather
                        // than oMWAsyncProtocol, so this handler does not depend on InitWnd. On
                        // success no local table is cleared and no event is raised, because
                        // ResetTarget has no diagnostic member.
                        if (StartSTanalyserManagement.STAProtocol.ResetAllDiagnostics(out parDiaStatus) == CommunicationManagerBLM.Common.CallResult.OK)
                        {
                            Utilities.InfoMessage(NotStandardResources.GetNotStandardResource("ID_OK_RESET_DIAGNOSTIC"));
                            // The button is disabled after success, like the others. Unlike the
                            // others, no listener is notified.
                            oBtnDelDiagnostic.Enabled = false;

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Diagnostic deletion terminated");
                            }

                        }
                        else
                        {
                            // On failure the button stays enabled for another attempt.
                            Utilities.Trace(NotStandardResources.GetNotStandardResource("ID_ERROR_RESET_DIAGNOSTIC"));

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the diagnostic deletion!");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handling of the oBtnDelCurves button click event. This button allows the operator to delete the curves in memory
        /// </summary>
        /// <param name="sender"> Object that invoked the handling of the corresponding event </param>
        /// <param name="e"> Event parameters </param>
        private void oBtnDelCurves_Click(System.Object sender, System.EventArgs e)
        {
            // check app mode
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.OfflineMode)
            {
                // no changed data
                AreChangedData = false;

                // Message feedback
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"),
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

                this.Close();
            }
            else
            {

                // Curves deletion, like results, is never restricted by OnLoadWnd.
                if (Utilities.ConfirmationBox(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_CURVES_1")) == DialogResult.Yes)
                {
                    if (Utilities.ConfirmationWithWarning(NotStandardResources.GetNotStandardResource("ID_CONFIRM_RESET_CURVES_2")) == DialogResult.Yes)
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting curves operation started");
                        }

                        // Curves map to the Traces memory action on the instrument. As with
                        // results, no local table is cleared when the call returns OK.
                        if (((STanalyserCommonCalls)oMWAsyncProtocol).DeleteAllObjects(CommunicationManagerBLM.Common.DataCollectorMemoryResetAction.Traces) == CommunicationManagerBLM.Common.CallResult.OK)
                        {
                            Utilities.InfoMessage(NotStandardResources.GetNotStandardResource("ID_OK_RESET_CURVES"));
                            oBtnDelCurves.Enabled = false;

                            // update memory data
                            if (ResetMemoryTerminated != null)
                            {
                                // The argument is Traces (enum value 4), the curves category.
                                ResetMemoryTerminated(this, new ResetEventArgs(ResetEventArgs.ResetTarget.Traces));
                            }

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Deleting curves operation terminated");
                            }
                        }
                        else
                        {
                            // Failure leaves the button enabled and raises no event.
                            Utilities.Trace(NotStandardResources.GetNotStandardResource("ID_ERROR_RESET_CURVE"));

                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred during the deleting curves operation!");
                            }
                        }
                    }
                }
            }
        }

        #endregion MEMORY SETTING DECLARATIONS

        #region METHODS

        /// <summary>
        /// Set the MemorySetting window parameters
        /// </summary>
        /// <param name="parSTanalyserAsyncProtocol"> STA protocol object in asynchronous mode </param>
        internal void InitWnd(STanalyserAPI parSTanalyserAsyncProtocol)
        {
            // Set the asynchronous protocol object
            oMWAsyncProtocol = parSTanalyserAsyncProtocol;

            // App status bar
            oCloseBtn.ToolStripStatusLabelMessage = ((MainFrame)((DocumentLTAWnd)base.ObjOpener).MdiParent).StatusBarLabel;
            // The protocol object is stored first; then each button's ToolStripStatusLabelMessage
            // is pointed at the main frame's status bar label. That label is reached by casting
            // the opener to DocumentLTAWnd and its MdiParent to MainFrame, so the window must be
            // opened from a DocumentLTAWnd hosted in a MainFrame. Only the close, results, pset,
            // tool and transducer buttons get the label here.
            oBtnDelResult.ToolStripStatusLabelMessage = ((MainFrame)((DocumentLTAWnd)base.ObjOpener).MdiParent).StatusBarLabel;
            oBtnDelPset.ToolStripStatusLabelMessage = ((MainFrame)((DocumentLTAWnd)base.ObjOpener).MdiParent).StatusBarLabel;
            oBtnDelTool.ToolStripStatusLabelMessage = ((MainFrame)((DocumentLTAWnd)base.ObjOpener).MdiParent).StatusBarLabel;
            oBtnDelTransducer.ToolStripStatusLabelMessage = ((MainFrame)((DocumentLTAWnd)base.ObjOpener).MdiParent).StatusBarLabel;
        }

        /// <summary>
        /// Definition of the class that represents reset event arguments
        /// </summary>
        internal class ResetEventArgs : EventArgs
        {
            // Initializes a new instance of the class 
            public ResetEventArgs(ResetTarget parResetTarget)
            {
                // The target is fixed at construction and exposed only through a read-only
                // property, so a handler cannot change it while the event is being dispatched.
                this._resetTarget = parResetTarget;
            }

            // Define members
            public enum ResetTarget
            {
                /// <summary>
                /// The numbers run from 0 to 4: Results 0, Psets 1, Tools 2, Transducers 3, Traces
                /// 4. Diagnostics have no member, which is why the diagnostic handler raises no
                /// event.
                /// </summary>
                Results = 0,
                Psets = 1,
                Tools = 2,
                Transducers = 3,
                Traces = 4
            }

            /// <summary>
            /// Backing field for resetTarget, written only by the constructor.
            /// </summary>
            private ResetTarget _resetTarget;

            /// <summary>
            /// Getter only; subscribers read which category the instrument erased, for example
            /// Tools after oBtnDelTool succeeds.
            /// </summary>
            public ResetTarget resetTarget
            {
                get { return _resetTarget; }
            }
        }

        #endregion	METHODS

        #region Windows Form Designer generated code

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel oPanelFooter;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oCloseBtn;
        private System.Windows.Forms.Panel oPanelBackgroundMemorySetting;
        private System.Windows.Forms.Label oTitle0;
        private System.Windows.Forms.GroupBox oGroupBoxResults;
        private System.Windows.Forms.Label oLabelResult;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oBtnDelResult;
        private System.Windows.Forms.GroupBox oGroupBoxTools;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oBtnDelTool;
        private System.Windows.Forms.Label oLabelTool;
        private System.Windows.Forms.GroupBox oGroupBoxPsets;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oBtnDelPset;
        private System.Windows.Forms.Label oLabelPset;
        private System.Windows.Forms.GroupBox oGroupBoxTransducers;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oBtnDelTransducer;
        private System.Windows.Forms.Label oLabelTransducer;
        private System.Windows.Forms.GroupBox oGroupBoxDiagnostic;
        private System.Windows.Forms.Label oLabelDiagnostic;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oBtnDelDiagnostic;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton toolsTalkTellenorButton1;
        private System.Windows.Forms.GroupBox oGroupBoxCurves;
        private System.Windows.Forms.Label oLabelCurves;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oBtnDelCurves;
        /// <summary>
        /// Each group pairs a picture box with its label and delete button. OnLoadWnd enables or
        /// disables the three together, so the icon greys out with its button.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxTransducer;
        private System.Windows.Forms.PictureBox pictureBoxDiagnostic;
        private System.Windows.Forms.PictureBox pictureBoxTool;
        private System.Windows.Forms.PictureBox pictureBoxPset;
        private System.Windows.Forms.PictureBox pictureBoxResults;
        private System.Windows.Forms.PictureBox pictureBoxCurves;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed </param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose, which is the only case where managed
            // members such as the container may safely be released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, whether or not the container was released, so the form's
            // own cleanup is never skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It creates every control and suspends layout while each group
        /// is filled. It then applies localized text, sizes and positions from the form's
        /// resources, and wires the six delete handlers, the close handler and Load. The string
        /// keys given to ApplyResources match the control names, so a renamed control must keep its
        /// resource key in step. Each picture box's BeginInit is paired with an EndInit at the end,
        /// after the groups resume layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemorySettingWnd));
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.oCloseBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oTitle0 = new System.Windows.Forms.Label();
            this.oBtnDelResult = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oPanelBackgroundMemorySetting = new System.Windows.Forms.Panel();
            this.oGroupBoxCurves = new System.Windows.Forms.GroupBox();
            this.pictureBoxCurves = new System.Windows.Forms.PictureBox();
            this.oBtnDelCurves = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.toolsTalkTellenorButton1 = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oLabelCurves = new System.Windows.Forms.Label();
            this.oGroupBoxDiagnostic = new System.Windows.Forms.GroupBox();
            this.pictureBoxDiagnostic = new System.Windows.Forms.PictureBox();
            this.oBtnDelDiagnostic = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oLabelDiagnostic = new System.Windows.Forms.Label();
            this.oGroupBoxTools = new System.Windows.Forms.GroupBox();
            this.pictureBoxTool = new System.Windows.Forms.PictureBox();
            this.oBtnDelTool = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oLabelTool = new System.Windows.Forms.Label();
            this.oGroupBoxPsets = new System.Windows.Forms.GroupBox();
            this.pictureBoxPset = new System.Windows.Forms.PictureBox();
            this.oBtnDelPset = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oLabelPset = new System.Windows.Forms.Label();
            this.oGroupBoxTransducers = new System.Windows.Forms.GroupBox();
            this.pictureBoxTransducer = new System.Windows.Forms.PictureBox();
            this.oBtnDelTransducer = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oLabelTransducer = new System.Windows.Forms.Label();
            this.oGroupBoxResults = new System.Windows.Forms.GroupBox();
            this.pictureBoxResults = new System.Windows.Forms.PictureBox();
            this.oLabelResult = new System.Windows.Forms.Label();
            this.oPanelFooter.SuspendLayout();
            this.oPanelBackgroundMemorySetting.SuspendLayout();
            this.oGroupBoxCurves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurves)).BeginInit();
            this.oGroupBoxDiagnostic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiagnostic)).BeginInit();
            this.oGroupBoxTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTool)).BeginInit();
            this.oGroupBoxPsets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPset)).BeginInit();
            this.oGroupBoxTransducers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransducer)).BeginInit();
            this.oGroupBoxResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResults)).BeginInit();
            this.SuspendLayout();
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.oPanelFooter.Controls.Add(this.oCloseBtn);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            // 
            // oCloseBtn
            // 
            resources.ApplyResources(this.oCloseBtn, "oCloseBtn");
            this.oCloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.oCloseBtn.Name = "oCloseBtn";
            this.oCloseBtn.UseVisualStyleBackColor = true;
            this.oCloseBtn.Click += new System.EventHandler(this.OnClose);
            // 
            // oTitle0
            // 
            this.oTitle0.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.oTitle0, "oTitle0");
            this.oTitle0.ForeColor = System.Drawing.Color.White;
            this.oTitle0.Name = "oTitle0";
            // 
            // oBtnDelResult
            // 
            resources.ApplyResources(this.oBtnDelResult, "oBtnDelResult");
            this.oBtnDelResult.Name = "oBtnDelResult";
            this.oBtnDelResult.UseVisualStyleBackColor = true;
            this.oBtnDelResult.Click += new System.EventHandler(this.oBtnDelResult_Click);
            // 
            // oPanelBackgroundMemorySetting
            // 
            this.oPanelBackgroundMemorySetting.Controls.Add(this.oGroupBoxCurves);
            this.oPanelBackgroundMemorySetting.Controls.Add(this.oGroupBoxDiagnostic);
            this.oPanelBackgroundMemorySetting.Controls.Add(this.oGroupBoxTools);
            this.oPanelBackgroundMemorySetting.Controls.Add(this.oGroupBoxPsets);
            this.oPanelBackgroundMemorySetting.Controls.Add(this.oGroupBoxTransducers);
            this.oPanelBackgroundMemorySetting.Controls.Add(this.oGroupBoxResults);
            this.oPanelBackgroundMemorySetting.Controls.Add(this.oTitle0);
            resources.ApplyResources(this.oPanelBackgroundMemorySetting, "oPanelBackgroundMemorySetting");
            this.oPanelBackgroundMemorySetting.Name = "oPanelBackgroundMemorySetting";
            // 
            // oGroupBoxCurves
            // 
            this.oGroupBoxCurves.Controls.Add(this.pictureBoxCurves);
            this.oGroupBoxCurves.Controls.Add(this.oBtnDelCurves);
            this.oGroupBoxCurves.Controls.Add(this.toolsTalkTellenorButton1);
            this.oGroupBoxCurves.Controls.Add(this.oLabelCurves);
            resources.ApplyResources(this.oGroupBoxCurves, "oGroupBoxCurves");
            this.oGroupBoxCurves.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oGroupBoxCurves.Name = "oGroupBoxCurves";
            this.oGroupBoxCurves.TabStop = false;
            this.oGroupBoxCurves.UseCompatibleTextRendering = true;
            // 
            // pictureBoxCurves
            // 
            this.pictureBoxCurves.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxCurves.Image = global::STanalyser.Properties.Resources.Curves_22;
            resources.ApplyResources(this.pictureBoxCurves, "pictureBoxCurves");
            this.pictureBoxCurves.Name = "pictureBoxCurves";
            this.pictureBoxCurves.TabStop = false;
            // 
            // oBtnDelCurves
            // 
            resources.ApplyResources(this.oBtnDelCurves, "oBtnDelCurves");
            this.oBtnDelCurves.Name = "oBtnDelCurves";
            this.oBtnDelCurves.UseVisualStyleBackColor = true;
            this.oBtnDelCurves.Click += new System.EventHandler(this.oBtnDelCurves_Click);
            // 
            // toolsTalkTellenorButton1
            // 
            resources.ApplyResources(this.toolsTalkTellenorButton1, "toolsTalkTellenorButton1");
            this.toolsTalkTellenorButton1.Name = "toolsTalkTellenorButton1";
            this.toolsTalkTellenorButton1.UseVisualStyleBackColor = true;
            // 
            // oLabelCurves
            // 
            resources.ApplyResources(this.oLabelCurves, "oLabelCurves");
            this.oLabelCurves.Name = "oLabelCurves";
            // 
            // oGroupBoxDiagnostic
            // 
            this.oGroupBoxDiagnostic.Controls.Add(this.pictureBoxDiagnostic);
            this.oGroupBoxDiagnostic.Controls.Add(this.oBtnDelDiagnostic);
            this.oGroupBoxDiagnostic.Controls.Add(this.oLabelDiagnostic);
            resources.ApplyResources(this.oGroupBoxDiagnostic, "oGroupBoxDiagnostic");
            this.oGroupBoxDiagnostic.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oGroupBoxDiagnostic.Name = "oGroupBoxDiagnostic";
            this.oGroupBoxDiagnostic.TabStop = false;
            // 
            // pictureBoxDiagnostic
            // 
            this.pictureBoxDiagnostic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDiagnostic.Image = global::STanalyser.Properties.Resources.Diagnostic_22;
            resources.ApplyResources(this.pictureBoxDiagnostic, "pictureBoxDiagnostic");
            this.pictureBoxDiagnostic.Name = "pictureBoxDiagnostic";
            this.pictureBoxDiagnostic.TabStop = false;
            // 
            // oBtnDelDiagnostic
            // 
            resources.ApplyResources(this.oBtnDelDiagnostic, "oBtnDelDiagnostic");
            this.oBtnDelDiagnostic.Name = "oBtnDelDiagnostic";
            this.oBtnDelDiagnostic.UseVisualStyleBackColor = true;
            this.oBtnDelDiagnostic.Click += new System.EventHandler(this.oBtnDelDiagnostic_Click);
            // 
            // oLabelDiagnostic
            // 
            resources.ApplyResources(this.oLabelDiagnostic, "oLabelDiagnostic");
            this.oLabelDiagnostic.Name = "oLabelDiagnostic";
            // 
            // oGroupBoxTools
            // 
            this.oGroupBoxTools.Controls.Add(this.pictureBoxTool);
            this.oGroupBoxTools.Controls.Add(this.oBtnDelTool);
            this.oGroupBoxTools.Controls.Add(this.oLabelTool);
            resources.ApplyResources(this.oGroupBoxTools, "oGroupBoxTools");
            this.oGroupBoxTools.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oGroupBoxTools.Name = "oGroupBoxTools";
            this.oGroupBoxTools.TabStop = false;
            // 
            // pictureBoxTool
            // 
            this.pictureBoxTool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxTool.Image = global::STanalyser.Properties.Resources.Tool_22;
            resources.ApplyResources(this.pictureBoxTool, "pictureBoxTool");
            this.pictureBoxTool.Name = "pictureBoxTool";
            this.pictureBoxTool.TabStop = false;
            // 
            // oBtnDelTool
            // 
            resources.ApplyResources(this.oBtnDelTool, "oBtnDelTool");
            this.oBtnDelTool.Name = "oBtnDelTool";
            this.oBtnDelTool.UseVisualStyleBackColor = true;
            this.oBtnDelTool.Click += new System.EventHandler(this.oBtnDelTool_Click);
            // 
            // oLabelTool
            // 
            resources.ApplyResources(this.oLabelTool, "oLabelTool");
            this.oLabelTool.Name = "oLabelTool";
            // 
            // oGroupBoxPsets
            // 
            this.oGroupBoxPsets.Controls.Add(this.pictureBoxPset);
            this.oGroupBoxPsets.Controls.Add(this.oBtnDelPset);
            this.oGroupBoxPsets.Controls.Add(this.oLabelPset);
            resources.ApplyResources(this.oGroupBoxPsets, "oGroupBoxPsets");
            this.oGroupBoxPsets.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oGroupBoxPsets.Name = "oGroupBoxPsets";
            this.oGroupBoxPsets.TabStop = false;
            // 
            // pictureBoxPset
            // 
            this.pictureBoxPset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPset.Image = global::STanalyser.Properties.Resources.Pset_22;
            resources.ApplyResources(this.pictureBoxPset, "pictureBoxPset");
            this.pictureBoxPset.Name = "pictureBoxPset";
            this.pictureBoxPset.TabStop = false;
            // 
            // oBtnDelPset
            // 
            resources.ApplyResources(this.oBtnDelPset, "oBtnDelPset");
            this.oBtnDelPset.Name = "oBtnDelPset";
            this.oBtnDelPset.UseVisualStyleBackColor = true;
            this.oBtnDelPset.Click += new System.EventHandler(this.oBtnDelPset_Click);
            // 
            // oLabelPset
            // 
            resources.ApplyResources(this.oLabelPset, "oLabelPset");
            this.oLabelPset.Name = "oLabelPset";
            // 
            // oGroupBoxTransducers
            // 
            this.oGroupBoxTransducers.Controls.Add(this.pictureBoxTransducer);
            this.oGroupBoxTransducers.Controls.Add(this.oBtnDelTransducer);
            this.oGroupBoxTransducers.Controls.Add(this.oLabelTransducer);
            resources.ApplyResources(this.oGroupBoxTransducers, "oGroupBoxTransducers");
            this.oGroupBoxTransducers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oGroupBoxTransducers.Name = "oGroupBoxTransducers";
            this.oGroupBoxTransducers.TabStop = false;
            // 
            // pictureBoxTransducer
            // 
            this.pictureBoxTransducer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxTransducer.Image = global::STanalyser.Properties.Resources.Transducer_22;
            resources.ApplyResources(this.pictureBoxTransducer, "pictureBoxTransducer");
            this.pictureBoxTransducer.Name = "pictureBoxTransducer";
            this.pictureBoxTransducer.TabStop = false;
            // 
            // oBtnDelTransducer
            // 
            resources.ApplyResources(this.oBtnDelTransducer, "oBtnDelTransducer");
            this.oBtnDelTransducer.Name = "oBtnDelTransducer";
            this.oBtnDelTransducer.UseVisualStyleBackColor = true;
            this.oBtnDelTransducer.Click += new System.EventHandler(this.oBtnDelTransducer_Click);
            // 
            // oLabelTransducer
            // 
            resources.ApplyResources(this.oLabelTransducer, "oLabelTransducer");
            this.oLabelTransducer.Name = "oLabelTransducer";
            // 
            // oGroupBoxResults
            // 
            this.oGroupBoxResults.Controls.Add(this.pictureBoxResults);
            this.oGroupBoxResults.Controls.Add(this.oBtnDelResult);
            this.oGroupBoxResults.Controls.Add(this.oLabelResult);
            resources.ApplyResources(this.oGroupBoxResults, "oGroupBoxResults");
            this.oGroupBoxResults.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oGroupBoxResults.Name = "oGroupBoxResults";
            this.oGroupBoxResults.TabStop = false;
            // 
            // pictureBoxResults
            // 
            this.pictureBoxResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxResults.Image = global::STanalyser.Properties.Resources.Results_22;
            resources.ApplyResources(this.pictureBoxResults, "pictureBoxResults");
            this.pictureBoxResults.Name = "pictureBoxResults";
            this.pictureBoxResults.TabStop = false;
            // 
            // oLabelResult
            // 
            resources.ApplyResources(this.oLabelResult, "oLabelResult");
            this.oLabelResult.Name = "oLabelResult";
            // 
            // MemorySettingWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.oCloseBtn;
            this.Controls.Add(this.oPanelBackgroundMemorySetting);
            this.Controls.Add(this.oPanelFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemorySettingWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoadWnd);
            this.oPanelFooter.ResumeLayout(false);
            this.oPanelBackgroundMemorySetting.ResumeLayout(false);
            this.oGroupBoxCurves.ResumeLayout(false);
            this.oGroupBoxCurves.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurves)).EndInit();
            this.oGroupBoxDiagnostic.ResumeLayout(false);
            this.oGroupBoxDiagnostic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDiagnostic)).EndInit();
            this.oGroupBoxTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTool)).EndInit();
            this.oGroupBoxPsets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPset)).EndInit();
            this.oGroupBoxTransducers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTransducer)).EndInit();
            this.oGroupBoxResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResults)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
