using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using LicenceManagement;
using LogManagementBLM;
using STanalyser.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Represents user interface to compute statistics.
    /// </summary>
    public partial class StatisticsWnd : Form
    {
        #region "Private methods"

        /// <summary>
        /// Occurs when the <see cref="StatisticsWnd" /> is loaded.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void StatisticsWnd_Load(object sender, EventArgs e)
        {
            // disable tools, psets & batches list by default
            this.oListViewTools.Enabled = false;
            this.oListViewPsets.Enabled = false;
            this.oListViewBatches.Enabled = false;

            // disable results & values list all the time
            this.oListViewResults.Enabled = false;
            this.oListViewValues.Enabled = false;

            // disable expected values by default
            this.oTextBoxExpectedCmk.Enabled = false;
            this.oTextBoxExpectedCpk.Enabled = false;
            this.oTextBoxExpectedCam.Enabled = false;
            this.oTextBoxExpectedCap.Enabled = false;

            // disable buttons by default
            this.oButtonGraphicalDisplay.Enabled = false;
            this.oButtonControlChart.Enabled = false;
            this.oButtonHistogram.Enabled = false;
            this.oButtonCapabilityChart.Enabled = false;
            this.buttonReportFreeAngle.Enabled = false;

            // handle context menu in values list
            ContextMenu lContextMenuValues = new ContextMenu();
            MenuItem lContextMenuItem = null;

            lContextMenuItem = new MenuItem(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_COPY_LINES"));
            lContextMenuItem.Click += new EventHandler(CopyToClipboard);
            lContextMenuValues.MenuItems.Add(lContextMenuItem);

            this.oListViewValues.ContextMenu = lContextMenuValues;

            // handle context menu in results list
            ContextMenu lContextMenuResults = new ContextMenu();

            lContextMenuItem = new MenuItem(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL"));
            lContextMenuItem.Click += new EventHandler(SelectAllResults);
            lContextMenuResults.MenuItems.Add(lContextMenuItem);

            lContextMenuItem = new MenuItem(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL"));
            lContextMenuItem.Click += new EventHandler(UnselectAllResults);
            lContextMenuResults.MenuItems.Add(lContextMenuItem);

            this.oListViewResults.ContextMenu = lContextMenuResults;

            // device type list
            this.oComboBoxDeviceType.Items.Clear();
            // The combo text is compared with these same Settings values everywhere else, so the
            // strings must stay identical for the family dispatch to work.
            this.oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeDelta);
            this.oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeDwta);
            this.oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeQShield);
            this.oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeCart);
            this.oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeCart2);

            // add WRT only for TELLENOR team
            if (((DocumentLTAWnd)_mainFrame._documentWnd).IsTELLENORTeamUser())
            { 
                this.oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeWRT);
            }

            // In Debug mode the family is fixed from the connected device and the combo is locked,
            // so the user cannot analyse another family's data.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Debug)
            {
                this.oComboBoxDeviceType.Enabled = false;

                switch (RBUSTanalyzerManagement.DeviceType)
                {
                    case (int)KnownDevices.TorqueAngle_1832395201:
                    case (int)KnownDevices.TorqueAngle_1832395204:
                        this.oComboBoxDeviceType.SelectedIndex = 0;
                        break;
                    case (int)KnownDevices.TorqueAngle_1891811100:
                    case (int)KnownDevices.TorqueAngle_1891811101:
                        this.oComboBoxDeviceType.SelectedIndex = 1;
                        break;
                    case (int)KnownDevices.TorqueAngle_1892811100:
                    case (int)KnownDevices.TorqueAngle_1892811101:
                        this.oComboBoxDeviceType.SelectedIndex = 2;
                        break;
                    case (int)KnownDevices.PowerFocus_8:
                        // The WRT entry exists only when it was added above; without it nothing
                        // is selected, as for an unknown device.
                        this.oComboBoxDeviceType.SelectedIndex = this.oComboBoxDeviceType.Items.IndexOf(Settings.Default.DeviceFamilyTypeWRT);
                        break;
                    default:
                        // -1 leaves no family selected, so none of the family-specific loaders
                        // below will match.
                        this.oComboBoxDeviceType.SelectedIndex = -1;
                        break;
                }
            }
            else
            {
                // Outside Debug mode the first family is preselected. Setting SelectedIndex raises
                // SelectedIndexChanged, which configures the radio buttons before the window is
                // shown.
                this.oComboBoxDeviceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Occurs before the <see cref="StatisticsWnd" /> is closed.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
        private void StatisticsWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The wait cursor is set application-wide while the lists and the form are being
            // disposed.
            Application.UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            this.oListViewTools.Dispose();
            this.oListViewPsets.Dispose();
            this.oListViewBatches.Dispose();
            this.oListViewResults.Dispose();
            this.oListViewValues.Dispose();

            // Dispose runs inside FormClosing, after the list views have been disposed one by one.
            Dispose();

            Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Occurs when the selected <see cref="TabPage" /> in <see cref="TabControl" /> is changing.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TabControlCancelEventArgs" /> instance containing the event data.</param>
        private void oTabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            // The tab name strings below must match the designer names of the tab pages, or no
            // branch runs.
            TabPage lTabPage = oTabControl.SelectedTab;

            if (lTabPage.Name.Equals("oTabPageResults"))
            {
                // Loading is skipped unless CheckNecessaryFilters passes, so the tools and psets
                // lists stay as they were.
                if (CheckNecessaryFilters())
                {
                    if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDelta))
                    {
                        // For Delta the entry list depends on the radio choice: by tool, or by
                        // pset for quality.
                        if (this.oRadioButtonTool.Checked)
                        {
                            LoadToolsList();
                        }
                        else if (this.oRadioButtonQuality.Checked)
                        {
                            LoadPsetsList();
                        }
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart))
                    {
                        LoadPsetsListCart();
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart2))
                    {
                        LoadToolsListCart2();
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDwta))
                    {
                        LoadPsetsListDwta();
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeQShield))
                    {
                        LoadPsetsListQShield();
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeWRT))
                    {
                        // Each family fills the list through its own loader. A family with no
                        // branch here loads nothing.
                        LoadPsetsListWRT();
                    }
                }
            }
            else if (lTabPage.Name.Equals("oTabPageValues"))
            {
                LoadValuesList();
            }
            else if (lTabPage.Name.Equals("oTabPageStatistics"))
            {
                // With no checked result there is nothing to compute, and the Statistics tab stays
                // empty and disabled.
                if (this.oListViewResults.CheckedIndices.Count > 0)
                {
                    // Values are loaded only if the list is still empty, so values already loaded
                    // from the Values tab are reused.
                    if (this.oListViewValues.Items.Count == 0)
                    {
                        LoadValuesList();
                    }

                    // Strategy 17 (free angle) computes no statistics here; only the free-angle
                    // report button is enabled on this tab.
                    if (this.StrategyId == 17) // Free Angle case
                    {
                        // report is printed on user request (free angle report button)

                        this.buttonReportFreeAngle.Enabled = true;
                    }
                    else
                    {
                        LoadStatistics();
                    }
                }
            }

            // The wait cursor is reset at the end; an exception in a loader would leave it
            // showing.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Handles the Click event of the "oRadioButtonTool" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oRadioButtonTool_Click(object sender, EventArgs e)
        {
            SetExpectedValues();
            ResetDataLists();
            ResetAllStatistics();
        }

        /// <summary>
        /// Handles the Click event of the "oRadioButtonQuality" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oRadioButtonQuality_Click(object sender, EventArgs e)
        {
            SetExpectedValues();
            ResetDataLists();
            ResetAllStatistics();
        }

        /// <summary>
        /// Handles the Click event of the "oRadioButtonSPC" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oRadioButtonSPC_Click(object sender, EventArgs e)
        {
            // SPC is tied to the ISO standard. Setting SelectedIndex raises
            // oComboBoxStandard_SelectedIndexChanged, which runs the same reset sequence before
            // this method does it again.
            oComboBoxStandard.SelectedIndex = Convert.ToInt32(StatisticsStandard.Iso);

            SetExpectedValues();
            ResetDataLists();
            ResetAllStatistics();
        }

        /// <summary>
        /// Handles the Click event of the "oRadioButtonCmk" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oRadioButtonCmk_Click(object sender, EventArgs e)
        {
            SetExpectedValues();
            ResetDataLists();
            ResetAllStatistics();
        }

        /// <summary>
        /// Handles the Click event of the "oRadioButtonTorque" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oRadioButtonTorque_Click(object sender, EventArgs e)
        {
            // Only the force choice passes true; torque and angle pass false.
            ManageMeasureTypeSelection(false);

            ResetAllStatistics();
            // Switching the measured quantity changes which values are used, so the values list is
            // reloaded and old statistics are cleared.
            LoadValuesList();
        }

        /// <summary>
        /// Handles the Click event of the "oRadioButtonAngle" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oRadioButtonAngle_Click(object sender, EventArgs e)
        {
            ManageMeasureTypeSelection(false);

            ResetAllStatistics();
            LoadValuesList();
        }

        /// <summary>
        /// Handles the Click event of the "radioButtonForce" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void radioButtonForce_Click(object sender, EventArgs e)
        {
            ManageMeasureTypeSelection(true);
            ResetAllStatistics();
            LoadValuesList();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the "oComboBoxStandard" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oComboBoxStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every standard other than ISO works with Cmk, so SPC is cleared and Cmk checked.
            // This relies on the combo items being in the same order as the StatisticsStandard
            // values.
            if (this.oComboBoxStandard.SelectedIndex != Convert.ToInt32(StatisticsStandard.Iso))
            {
                this.oRadioButtonSPC.Checked = false;
                this.oRadioButtonCmk.Checked = true;
            }

            // Expected values are set before the lists are reset, because which expected boxes
            // apply depends on the current standard and radio choice.
            SetExpectedValues();
            ResetDataLists();
            ResetAllStatistics();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the "oListViewTools" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oListViewTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new tool selection invalidates the values and statistics, which are cleared before
            // the linked psets are loaded.
            ResetAllStatistics();
            this.oListViewValues.Items.Clear();
            this.oListViewValues.Enabled = false;

            if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDelta))
            {
                // Only Delta and Cart2 pick psets by tool; the other families show no tool list.
                LoadLinkedPsetsList();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart2))
            {
                LoadLinkedPsetsListCart2();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the "oListViewPsets" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oListViewPsets_SelectedIndexChanged(object sender, EventArgs e)
        {
            ResetAllStatistics();
            this.oListViewValues.Items.Clear();
            this.oListViewValues.Enabled = false;

            // Each family has its own batch loader; a family with no branch leaves the batch list
            // untouched.
            if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDelta))
            {
                LoadLinkedBatchesList();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart))
            {
                LoadLinkedBatchesListCart();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart2))
            {
                LoadLinkedBatchesListCart2();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDwta))
            {
                LoadLinkedBatchesDwta();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeQShield))
            {
                LoadLinkedBatchesQShield();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeWRT))
            {
                LoadLinkedBatchesWRT();
            }
        }

        /// <summary>
        /// Handles the ItemChecked event of the "oListViewBatches" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ItemCheckedEventArgs" /> instance containing the event data.</param>
        private void oListViewBatches_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Any batch change invalidates computed statistics and the values list, so both are
            // cleared before results are reloaded.
            ResetAllStatistics();
            this.oListViewValues.Items.Clear();
            this.oListViewValues.Enabled = false;

            // Free-angle strategy (17) allows only one checked batch. Unchecking the others raises
            // ItemChecked again, but the checked count has then dropped to one, so those nested
            // calls take the normal branch.
            if (this.StrategyId == 17 && this.oListViewBatches.CheckedIndices.Count > 1) // free angle
            {
                foreach (int index in this.oListViewBatches.CheckedIndices)
                {
                    if (index != e.Item.Index)
                    {
                        this.oListViewBatches.Items[index].Checked = false;
                        this.oListViewBatches.Items[index].Selected = false;
                    }
                }

                // The item that was just checked stays selected, so SelectedIndexChanged loads the
                // results linked to it.
                e.Item.Selected = true;
            }
            else
            {
                // Results are loaded only when the checked batches pass IsSameBatchSize; otherwise
                // the results list keeps its previous contents.
                if (this.IsSameBatchSize(e))
                {
                    if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDelta))
                    {
                        LoadLinkedResultsList(e);
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart))
                    {
                        LoadLinkedResultsListCart(e);
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart2))
                    {
                        LoadLinkedResultsListCart2(e);
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDwta))
                    {
                        LoadLinkedResultsListDwta(e);
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeQShield))
                    {
                        LoadLinkedResultsListQShield(e);
                    }
                    else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeWRT))
                    {
                        LoadLinkedResultsListWRT(e);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the "oListViewBatches" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oListViewBatches_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting (rather than checking) a batch highlights its linked results through the
            // family-specific routine.
            if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDelta))
            {
                SelectLinkedResults();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart))
            {
                SelectLinkedResultsCart();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart2))
            {
                SelectLinkedResultsCart2();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDwta))
            {
                SelectLinkedResultsDwta();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeQShield))
            {
                SelectLinkedResultsQShield();
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeWRT))
            {
                SelectLinkedResultsWRT();
            }
        }

        /// <summary>
        /// Handles the ItemChecked event of the "oListViewResults" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ItemCheckedEventArgs" /> instance containing the event data.</param>
        private void oListViewResults_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // compute detail not possible for pset type computed result

            if (((List<string>)this.oListViewResults.Items[e.Item.Index].Tag)[Convert.ToInt32(ResultTagIndex.ToCompute)].Equals(true.ToString()))
            {
                // reset statistics tab since new result is selected
                ResetAllStatistics();
                this.oListViewValues.Items.Clear();
                this.oListViewValues.Enabled = false;
            }
            else
            {
                if (this.oListViewResults.Items[e.Item.Index].Checked)
                {
                    // A result that cannot be computed is unchecked again straight away. This
                    // re-raises ItemChecked, but Checked is then false, so the nested call does
                    // nothing.
                    this.oListViewResults.Items[e.Item.Index].Checked = false;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the "oButtonGraphicalDisplay" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oButtonGraphicalDisplay_Click(object sender, EventArgs e)
        {
            // display statistics graphically which depends currently selected standard

            if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
            {
                GraphicalDisplay(_statISO);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo))
            {
                GraphicalDisplay(_statCNOMO);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf))
            {
                GraphicalDisplay(_statNF);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ShapiroWilk) || oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ChiSquared))
            {
                // Shapiro-Wilk and chi-squared share the same normal-distribution statistics
                // object.
                GraphicalDisplay(_statNd);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990))
            {
                GraphicalDisplay(_statQ1990);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004))
            {
                GraphicalDisplay(_statQ2004);
            }
        }

        /// <summary>
        /// Handles the Click event of the "oButtonControlChart" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oButtonControlChart_Click(object sender, EventArgs e)
        {
            // display control charts only for ISO statistics

            if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
            {
                // Control charts exist only for ISO; for other standards the click does nothing.
                ControlCharts();
            }
        }

        /// <summary>
        /// Handles the Click event of the "oButtonHistogram" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oButtonHistogram_Click(object sender, EventArgs e)
        {
            // display histogram & probability charts which depends currently selected standard

            if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
            {
                // The histogram uses the statistics object of the current standard, which must
                // already have been computed by LoadStatistics.
                DitributionHistrogram(_statISO);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo))
            {
                DitributionHistrogram(_statCNOMO);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf))
            {
                DitributionHistrogram(_statNF);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ShapiroWilk) || oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ChiSquared))
            {
                DitributionHistrogram(_statNd);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990))
            {
                DitributionHistrogram(_statQ1990);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004))
            {
                DitributionHistrogram(_statQ2004);
            }
        }

        /// <summary>
        /// Handles the Click event of the "oButtonCapabilityChart" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oButtonCapabilityChart_Click(object sender, EventArgs e)
        {
            // display capability chart which depends currently selected standard

            if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
            {
                // Each branch must stay in step with the standard-to-field mapping used by the
                // graphical display and histogram handlers.
                CapabilityChart(_statISO);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo))
            {
                CapabilityChart(_statCNOMO);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf))
            {
                CapabilityChart(_statNF);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ShapiroWilk) || oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ChiSquared))
            {
                CapabilityChart(_statNd);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990))
            {
                CapabilityChart(_statQ1990);
            }
            else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004))
            {
                CapabilityChart(_statQ2004);
            }
        }

        /// <summary>
        /// Handles the Click event of the "buttonReportFreeAngle" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonReportFreeAngle_Click(object sender, EventArgs e)
        {
            StatisticsReportParametersWnd resultTreatmentWnd = new StatisticsReportParametersWnd();

            resultTreatmentWnd.ToolSN = this._selectedToolSN;
            // This fixed manufacturer string is only the initial value; the report uses whatever
            // the dialog returns.
            resultTreatmentWnd.TransducerManufacturer = "Dorsania";
            resultTreatmentWnd.TransducerModel = this.TransducerModel;
            resultTreatmentWnd.TransducerSN = this.TransducerSerialNumber;

            // The report is built only when the parameters dialog is confirmed with OK.
            if (resultTreatmentWnd.ShowDialog() == DialogResult.OK)
            {
                // The free-angle report gets only the value list; both statistics arguments are
                // passed as null.
                new StatisticsReportWnd(this, null, null, this.ValueList)
                {
                    FreeAngleCardNumber = resultTreatmentWnd.CardNumber,
                    FreeAngleToolManufacturer = resultTreatmentWnd.ToolManufacturer,
                    FreeAngleToolModel = resultTreatmentWnd.ToolModel,
                    FreeAngleToolSN = resultTreatmentWnd.ToolSN,
                    FreeAngleTransducerCertificate = resultTreatmentWnd.TransducerCertificate,
                    FreeAngleTransducerValidity = resultTreatmentWnd.TransducerValidity,
                    FreeAngleTransducerManufacturer = resultTreatmentWnd.TransducerManufacturer,
                    FreeAngleTransducerModel = resultTreatmentWnd.TransducerModel,
                    FreeAngleTransducerSN = resultTreatmentWnd.TransducerSN,
                    FreeAngleStationLine = resultTreatmentWnd.StationLine,
                    FreeAngleStationNotes = resultTreatmentWnd.StationNotes,
                    FreeAngleSignature = resultTreatmentWnd.Signature
                }.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the Click event of the "buttonClose" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // refresh "Analyzer Tool Management" UI
            ((MainFrame)this.MdiParent).ShowLTADocument();
            ((MainFrame)this.MdiParent).UpdateToolbarInterfaceLTA();

            // Close raises FormClosing, which disposes the lists and the form.
            Close();
        }

        /// <summary>
        /// Handles the Validating event of the "oTextBoxExpectedCmk" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCmk_Validating(object sender, CancelEventArgs e)
        {
            if (this.oTextBoxExpectedCmk.Enabled)
            {
                // Validation runs only while the box is enabled. An invalid value turns red and
                // cancels validation, which keeps the focus in the box until the value is
                // corrected.
                if (Utilities.IsValidInputValue(this.oTextBoxExpectedCmk.Text, 5, 3, false))
                {
                    this.oTextBoxExpectedCmk.ForeColor = Color.Black;
                }
                else
                {
                    this.oTextBoxExpectedCmk.ForeColor = Color.Red;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the "oTextBoxExpectedCmk" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCmk_TextChanged(object sender, EventArgs e)
        {
            // Changes made while the box is disabled trigger no reload. Each edit while it is
            // enabled clears the statistics and reloads the values.
            if (this.oTextBoxExpectedCmk.Enabled)
            {
                ResetAllStatistics();
                LoadValuesList();
            }
        }

        /// <summary>
        /// Handles the Validating event of the "oTextBoxExpectedCpk" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCpk_Validating(object sender, CancelEventArgs e)
        {
            if (this.oTextBoxExpectedCpk.Enabled)
            {
                // The same validation rule and arguments are used for all four expected-value
                // boxes.
                if (Utilities.IsValidInputValue(this.oTextBoxExpectedCpk.Text, 5, 3, false))
                {
                    this.oTextBoxExpectedCpk.ForeColor = Color.Black;
                }
                else
                {
                    this.oTextBoxExpectedCpk.ForeColor = Color.Red;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the "oTextBoxExpectedCpk" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCpk_TextChanged(object sender, EventArgs e)
        {
            // As with Cmk, an enabled Cpk box reloads the values on every text change.
            if (this.oTextBoxExpectedCpk.Enabled)
            {
                ResetAllStatistics();
                LoadValuesList();
            }
        }

        /// <summary>
        /// Handles the Validating event of the "oTextBoxExpectedCam" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCam_Validating(object sender, CancelEventArgs e)
        {
            if (this.oTextBoxExpectedCam.Enabled)
            {
                if (Utilities.IsValidInputValue(this.oTextBoxExpectedCam.Text, 5, 3, false))
                {
                    this.oTextBoxExpectedCam.ForeColor = Color.Black;
                }
                else
                {
                    this.oTextBoxExpectedCam.ForeColor = Color.Red;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the "oTextBoxExpectedCam" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCam_TextChanged(object sender, EventArgs e)
        {
            // The Cam box follows the same rule: it reloads only while enabled.
            if (this.oTextBoxExpectedCam.Enabled)
            {
                ResetAllStatistics();
                LoadValuesList();
            }
        }

        /// <summary>
        /// Handles the Validating event of the "oTextBoxExpectedCap" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCap_Validating(object sender, CancelEventArgs e)
        {
            if (this.oTextBoxExpectedCap.Enabled)
            {
                if (Utilities.IsValidInputValue(this.oTextBoxExpectedCap.Text, 5, 3, false))
                {
                    this.oTextBoxExpectedCap.ForeColor = Color.Black;
                }
                else
                {
                    this.oTextBoxExpectedCap.ForeColor = Color.Red;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the "oTextBoxExpectedCap" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oTextBoxExpectedCap_TextChanged(object sender, EventArgs e)
        {
            // The Cap box follows the same rule: it reloads only while enabled.
            if (this.oTextBoxExpectedCap.Enabled)
            {
                ResetAllStatistics();
                LoadValuesList();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the "oComboBoxDeviceType" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void oComboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delta enables every option but leaves the current checks as they are. WRT has no
            // branch, so its radios keep the state left by the previous family.
            if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDelta))
            {
                this.oRadioButtonTorque.Enabled = true;
                this.oRadioButtonAngle.Enabled = true;
                this.radioButtonForce.Enabled = true;
                this.oRadioButtonTool.Enabled = true;
                this.oRadioButtonQuality.Enabled = true;
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart))
            {
                // Cart supports only torque values grouped by tool, so angle, force and quality
                // are cleared and disabled, and torque and tool are forced on.
                this.oRadioButtonAngle.Checked = false;
                this.oRadioButtonAngle.Enabled = false;
                this.oRadioButtonTorque.Enabled = true;
                this.oRadioButtonTorque.Checked = true;

                this.radioButtonForce.Checked = false;
                this.radioButtonForce.Enabled = false;
                this.oRadioButtonTool.Enabled = true;
                this.oRadioButtonTool.Checked = true;
                this.oRadioButtonQuality.Checked = false;
                this.oRadioButtonQuality.Enabled = false;
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeCart2))
            {
                // Cart2 allows every measured quantity but only tool grouping.
                this.oRadioButtonTorque.Enabled = true;
                this.oRadioButtonAngle.Enabled = true;
                this.radioButtonForce.Enabled = true;
                this.oRadioButtonTool.Enabled = true;
                this.oRadioButtonTool.Checked = true;
                this.oRadioButtonQuality.Checked = false;
                this.oRadioButtonQuality.Enabled = false;
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeDwta))
            {
                // Dwta and QShield support torque and angle with quality grouping only; force and
                // tool are cleared and disabled.
                this.oRadioButtonTorque.Enabled = true;
                this.oRadioButtonAngle.Enabled = true;

                this.radioButtonForce.Checked = false;
                this.radioButtonForce.Enabled = false;
                this.oRadioButtonTool.Checked = false;
                this.oRadioButtonTool.Enabled = false;
                this.oRadioButtonQuality.Enabled = true;
                this.oRadioButtonQuality.Checked = true;
            }
            else if (this.oComboBoxDeviceType.Text.Equals(Settings.Default.DeviceFamilyTypeQShield))
            {
                this.oRadioButtonTorque.Enabled = true;
                this.oRadioButtonAngle.Enabled = true;

                this.radioButtonForce.Checked = false;
                this.radioButtonForce.Enabled = false;
                this.oRadioButtonTool.Checked = false;
                this.oRadioButtonTool.Enabled = false;
                this.oRadioButtonQuality.Enabled = true;
                this.oRadioButtonQuality.Checked = true;
            }

            // A family change invalidates every loaded list and result, so everything is reset
            // after the radio state is fixed.
            SetExpectedValues();
            ResetDataLists();
            ResetAllStatistics();
        }

        /// <summary>
        /// Handles the Click event of the "buttonFilterTool" control.
        /// </summary>
        /// <param name="sender">The event source.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonFilterTool_Click(object sender, EventArgs e)
        {
            List<string> lSerialNumbers = new List<string>();

            for (int index = 0; index < oListViewTools.Items.Count; index++)
            {
                if (oListViewTools.Items[index].Tag != null)
                {
                    // The filter dialog is given the tools' Tag values; tools without a Tag are
                    // left out.
                    lSerialNumbers.Add(oListViewTools.Items[index].Tag.ToString());
                }
            }

            if (lSerialNumbers.Count > 0)
            {
                ToolFilterWnd lToolFilterWnd = new ToolFilterWnd(lSerialNumbers);

                lToolFilterWnd.ShowDialog();

                // An empty SelectedToolSN means the dialog was closed without choosing a tool, so
                // the selection is kept.
                if (!string.IsNullOrEmpty(lToolFilterWnd.SelectedToolSN))
                {
                    for (int index = 0; index < this.oListViewTools.Items.Count; index++)
                    {
                        // The match is made against the second column text. The first match is
                        // scrolled into view and selected, which raises SelectedIndexChanged and
                        // loads its psets.
                        if (this.oListViewTools.Items[index].SubItems[1].Text.Equals(lToolFilterWnd.SelectedToolSN))
                        {
                            this.oListViewTools.Items[index].EnsureVisible();
                            this.oListViewTools.Items[index].Selected = true;

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the data lists. It contains tools, psets, batches and results data.
        /// </summary>
        private void ResetDataLists()
        {
            this.oListViewTools.Items.Clear();
            this.oListViewPsets.Items.Clear();
            this.oListViewBatches.Items.Clear();
            this.oListViewResults.Items.Clear();
            this.oListViewValues.Items.Clear();
            this.oListViewTools.Enabled = false;
            this.oListViewPsets.Enabled = false;
            this.oListViewBatches.Enabled = false;
            this.oListViewResults.Enabled = false;
            this.oListViewValues.Enabled = false;
            // The remembered tool and pset are cleared together with the lists, so nothing refers
            // to an entry that has gone.
            this._selectedToolSN = string.Empty;
            this._selectedPsetName = string.Empty;
        }

        /// <summary>
        /// Resets ISO statistics.
        /// </summary>
        private void ResetIsoStatistics()
        {
            this.oTextBoxIsoCp.Clear();
            this.oTextBoxIsoCpk.Clear();
            this.oTextBoxIsoIT.Clear();
            this.oTextBoxIsoMean.Clear();
            this.oTextBoxIsoMeasurements.Clear();
            this.oTextBoxIsoSigma.Clear();
        }

        /// <summary>
        /// Resets CNOMO statistics.
        /// </summary>
        private void ResetCnomoStatistics()
        {
            // general
            this.oTextBoxCnomoCam.Clear();
            this.oTextBoxCnomoCpk.Clear();
            this.oTextBoxCnomoIT.Clear();
            this.oTextBoxCnomoMean.Clear();
            this.oTextBoxCnomoMeasurementsComputed.Clear();
            this.oTextBoxCnomoMeasurementsSelected.Clear();
            this.oTextBoxCnomoSigma.Clear();

            // instantaneous dispersion
            this.oTextBoxCnomoDispInstantaneous.Clear();
            this.oTextBoxCnomoSamples.Clear();
            this.oTextBoxCnomoSigmaCorrected.Clear();
            this.oTextBoxCnomoSigmaInstantaneous.Clear();
        }

        /// <summary>
        /// Resets NF statistics.
        /// </summary>
        private void ResetNfStatistics()
        {
            // general
            this.oTextBoxNfCap.Clear();
            this.oTextBoxNfCpk.Clear();
            this.oTextBoxNfIT.Clear();
            this.oTextBoxNfMean.Clear();
            this.oTextBoxNfMeasurementsComputed.Clear();
            this.oTextBoxNfMeasurementsSelected.Clear();
            this.oTextBoxNfSigma.Clear();

            // local dispersion intrinsic
            this.oTextBoxNfDispIntrinsic.Clear();
            this.oTextBoxNfSamples.Clear();
            this.oTextBoxNfSigmaIntrinsic.Clear();
        }

        /// <summary>
        /// Resets ND statistics.
        /// </summary>
        private void ResetNdStatistics()
        {
            this.oTextBoxNdMean.Clear();
            this.oTextBoxNdMeasurementsComputed.Clear();
            this.oTextBoxNdMeasurementsSelected.Clear();
            this.oTextBoxNdSamples.Clear();
            this.oTextBoxNdSigma.Clear();
            this.oTextBoxNdWCoefficient.Clear();
            // The normality check boxes are results, not inputs, so they are cleared along with
            // the figures.
            this.oCheckBoxNdChiSquared.Checked = false;
            this.oCheckBoxNdShapiroWilk.Checked = false;
        }

        /// <summary>
        /// Resets Q544000 statistics.
        /// </summary>
        private void ResetQ544000Statistics()
        {
            this.oTextBoxQ544Cam.Clear();
            this.oTextBoxQ544Cmk.Clear();
            this.oTextBoxQ544Groups.Clear();
            this.oTextBoxQ544IT.Clear();
            this.oTextBoxQ544Mean.Clear();
            this.oTextBoxQ544MeasurementComputed.Clear();
            this.oTextBoxQ544MeasurementSelected.Clear();
            this.oTextBoxQ544Samples.Clear();
            this.oTextBoxQ544Sigma.Clear();
            this.oTextBoxQ544SigmaCorrected.Clear();
        }

        /// <summary>
        /// Resets all statistics.
        /// </summary>
        private void ResetAllStatistics()
        {
            this.ResetIsoStatistics();
            this.ResetCnomoStatistics();
            this.ResetNfStatistics();
            this.ResetNdStatistics();
            this.ResetQ544000Statistics();

            this.oLabelStatisticDetails.Text = string.Empty;
            // Resetting disables the statistics sub-tab and every chart and report button. They
            // come back only when statistics are loaded again or the free-angle path enables its
            // report button.
            this.oSubTabStatistics.Enabled = false;
            this.oButtonGraphicalDisplay.Enabled = false;
            this.oButtonControlChart.Enabled = false;
            this.oButtonHistogram.Enabled = false;
            this.oButtonCapabilityChart.Enabled = false;
            this.buttonReportFreeAngle.Enabled = false;
        }

        #endregion "Private methods"
    }
}
