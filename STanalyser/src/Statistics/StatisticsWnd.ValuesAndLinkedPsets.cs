/*
 * Builds the statistics window's chain of lists from the current results data source, each
 * narrowing the one before: psets, then their batches, then the checked results copied into the
 * values list, which LoadStatistics needs before it can compute anything. A pset list comes either
 * from every matching result (LoadPsetsListWRT) or from the results of the selected tool serial
 * numbers, split between ST80/ST100/ST500 devices and Cart2 devices. The linked pset loaders store
 * the last selected tool serial number in _selectedToolSN, and LoadLinkedBatchesList reads it to
 * choose its filter. Each pset item carries a List<double> Tag indexed by PsetTagIndex, supplied
 * by ComparePsets. LoadValuesList reads that Tag to pick the force columns, and
 * LoadLinkedBatchesList reads it to match results exactly. The Cmk and SPC radio buttons decide
 * which StatisticalID the results must carry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using DataCollectorStrategySource;
using CommunicationManagerBLM;
using LicenceManagement;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.Statistics;
using ResultFilterContainer = System.Collections.Generic.List<string>;

namespace STanalyser.Statistics
{
    public partial class StatisticsWnd : Form
    {

        #region Source

        #region Pset management

        /// <summary>
        /// Loads statistical pset list with respect of Tool Serial Number selection
        /// </summary>
        /// <remarks>
        /// If a tool sn is selected in the ToolsList, the function will load all
        /// PSetMs that were passed by the device (step or if completed) that was 
        /// done by the selected toolsn.
        /// Because there is no direct link between pset and tool, we need to 
        /// consider all results that were done by the tool.
        /// </remarks>
        private void LoadPsetsListWRT()
        {
            // Receives the pset's Tag list from ComparePsets; it is stored unchanged on each new
            // item and is later read by PsetTagIndex.
            List<double> tempTag;
            string formatedFinalTorqueMin = string.Empty;
            string formatedFinalTorqueTarget = string.Empty;
            string formatedFinalAngleMin = string.Empty;
            string formatedFinalTargetAngle = string.Empty;
            // Rows already turned into list items; ComparePsets is given this list for every
            // result, and a row is only added when ComparePsets returns false.
            List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow> processedRows = new List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow>();

            // The list is enabled even when it already holds items and nothing is rebuilt below.
            oListViewPsets.Enabled = true;
            // If there are already psets in the listViewPsets we don't need to 
            // recompute everything
            if (oListViewPsets.Items.Count == 0)
            {
                // Suspends repainting while items are added; the matching EndUpdate is only
                // reached inside this branch, so the two stay paired.
                processedRows.Clear();
                oListViewPsets.BeginUpdate();
                ListView.ListViewItemCollection psetCollection = oListViewPsets.Items;

                // Through all results
                foreach (CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow dr in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    // Only strategies that Utilities reports as tool-checking are considered here,
                    // unlike the linked loaders, which filter on a fixed list of strategy IDs.
                    if (Utilities.IsToolCheckingStrategy(dr.StrategyID))
                    {
                        // A null StatisticalID would throw when read below, so the null check must
                        // come first; the device type must also equal the KnownDevices value cast
                        // from 14.
                        if (!dr.IsStatisticalIDNull()
                            && Convert.ToByte(dr.DeviceType) == Convert.ToByte((Common.KnownDevices)14))
                        {
                                // When neither Cmk nor SPC is checked, no row passes, so the list
                                // stays empty.
                                if ((oRadioButtonCmk.Checked == true && dr.StatisticalID == Convert.ToUInt32(TestTypes.CmCmk))
                                    || (oRadioButtonSPC.Checked == true && dr.StatisticalID == Convert.ToUInt32(TestTypes.SPC)))
                                {
                                    // The out strings fill the torque min and target columns, and
                                    // tempTag becomes the item's Tag; processedRows keeps one pset
                                    // from being listed twice.
                                    if (ComparePsets(processedRows, dr,
                                    out formatedFinalTorqueMin, out formatedFinalTorqueTarget, out formatedFinalAngleMin, out formatedFinalTargetAngle,
                                    out tempTag) == false)
                                    {
                                        // Add intro
                                        processedRows.Add(dr);

                                        // Add row to the list, with PSet ms info
                                        ListViewItem item = new ListViewItem(dr.PSetMSID.ToString(), Convert.ToInt32(StatisticsImageList.Pset));
                                        // Later code casts this Tag to List<double> and indexes it
                                        // by PsetTagIndex, so it must be the list from
                                        // ComparePsets and nothing else.
                                        item.Tag = tempTag;
                                        // Subitems are added in column order;
                                        // PsetsColumnIndex.Name is read back from this position in
                                        // LoadLinkedBatchesList, so no column may be inserted or
                                        // removed without updating that enum.
                                        item.SubItems.Add(dr.PSetMSName);
                                        item.SubItems.Add(dr.StrategyDescr);
                                        item.SubItems.Add(formatedFinalTorqueMin);
                                        // The target is the stored value with two decimals, e.g.
                                        // 12.5 shows as 12.50.
                                        item.SubItems.Add(dr.FinalTorqueTarget.ToString("F2"));
                                        // Columns not known at this point hold the localized
                                        // undefined label rather than an empty string.
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(formatedFinalTorqueTarget);
                                        // Angles use one decimal, e.g. 45 shows as 45.0.
                                        item.SubItems.Add(dr.FinalTargetAngle.ToString("F1"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(dr.UnitMeasureDescr);
                                        item.SubItems.Add(dr.TransducerTypeDescr);

                                        // Items go straight into the control's item collection, so
                                        // they appear once EndUpdate runs.
                                        psetCollection.Add(item);
                                    }
                                }
                            
                        }
                    }
                }
                // Sort by name
                oListViewPsets.Sort();
                // EndUpdate runs only after Sort, so the list repaints once and already in sorted
                // order.
                oListViewPsets.EndUpdate();
            }
        }

        /// <summary>
        /// Load result values list
        /// </summary>
        /// <remarks>
        /// Find the result value checked/unchecked in the result list
        /// and select the pset computed in the value list
        /// </remarks>
        private void LoadValuesList()
        {
            // Running number shown in the first column; it only counts results that are used for
            // computation, so the values list is numbered 1..n with no gaps.
            int valueIndex = 0;
            int psetIndex = 0;
            double forceMax = 0;
            double forceMin = 0;
            // Filled by GetForceLimits along with forceMin and forceMax, and shown in the last
            // limit column for pulse preloaded strategies.
            double forceLimit = 0; // Torque limit used for applied force (torque rate) calculation

            // Indices of results whose check box is ticked; the result items themselves supply
            // every value copied below.
            ListView.CheckedIndexCollection resultCollection = this.oListViewResults.CheckedIndices;

            // Only one element can be selected
            foreach (int index in oListViewPsets.SelectedIndices)
            {
                // The loop leaves psetIndex at the last selected index; when nothing is selected
                // it stays 0, so the force branch reads the first pset's Tag.
                psetIndex = index;                
            }
            // Without a torque, angle or force choice, or without checked results, control falls
            // through to the end, where the list is disabled and emptied.
            if (oRadioButtonTorque.Checked || oRadioButtonAngle.Checked || radioButtonForce.Checked)
            {
                if (resultCollection.Count > 0)
                {
                    oListViewValues.Enabled = true;
                    // Clearing first means each call rebuilds the list from scratch, so a result
                    // unchecked since the last call disappears.
                    oListViewValues.Items.Clear();
                    oListViewValues.BeginUpdate();
                    ListView.ListViewItemCollection valueCollection = oListViewValues.Items;
                    // Result Tags are List<string>; the ToCompute entry is compared with
                    // true.ToString(), so only the exact text "True" includes a result.
                    foreach (int index in resultCollection)
                    {
                        // If this result is used for computation
                        if (((List<string>)oListViewResults.Items[index].Tag)[Convert.ToInt32(ResultTagIndex.ToCompute)].Equals(true.ToString()))
                        {
                            // Incremented before use, so the first value shown is 1.
                            valueIndex++;
                            // Add intro
                            ListViewItem item = new ListViewItem(valueIndex.ToString(), Convert.ToInt32(StatisticsImageList.Result));
                            // Shares the result's Tag list object rather than a copy, so the value
                            // item and the result item refer to the same entries.
                            item.Tag = oListViewResults.Items[index].Tag;

                            // Fill rest of columns
                            if (oRadioButtonTorque.Checked)
                            {
                                // Every mode adds six subitems, padding with empty strings, so the
                                // date column always lands in the same position whatever is
                                // measured.
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.TorqueMin)].Text);
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.TorqueTarget)].Text);
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.Torque)].Text);
                                // Torque values sit in the fourth column, and angle values in the
                                // fifth with this one left empty.
                                item.SubItems.Add("");
                                item.SubItems.Add("");
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.TorqueMax)].Text);
                            }
                            else if (oRadioButtonAngle.Checked)
                            {
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.AngleMin)].Text);
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.AngleTarget)].Text);
                                item.SubItems.Add("");
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.Angle)].Text);
                                item.SubItems.Add("");
                                item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.AngleMax)].Text);
                            }
                            else if(radioButtonForce.Checked)
                            {
                                // The pset's strategy is read from its Tag; only pulse tool
                                // preloaded strategies have force data, and all others get zeros
                                // below.
                                if (Utilities.IsPulseToolPreloadedStrategy(Convert.ToByte(((List<double>)oListViewPsets.Items[psetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)])))
                                {
                                    // Limits come from GetForceLimits, not from the result row, so
                                    // every value line in this branch shows the same min, max and
                                    // limit.
                                    GetForceLimits(out forceMin, out forceMax, out forceLimit);
                                    item.SubItems.Add(forceMin.ToString("F2"));
                                    item.SubItems.Add(forceMax.ToString("F2"));
                                    item.SubItems.Add("");
                                    item.SubItems.Add("");
                                    // The measured force is the result's LoadResult column, placed
                                    // in the fifth position with the first four slots used for
                                    // limits and blanks.
                                    item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.LoadResult)].Text);
                                    item.SubItems.Add(forceLimit.ToString("F2"));
                                }
                                else
                                {
                                    // Zeros, not blanks, so a force column always holds a number
                                    // even for strategies without force data.
                                    item.SubItems.Add("0");
                                    item.SubItems.Add("0");
                                    item.SubItems.Add("");
                                    item.SubItems.Add("");
                                    item.SubItems.Add("0");
                                    item.SubItems.Add("0");
                                }
                            }
                            // Common col
                            item.SubItems.Add(oListViewResults.Items[index].SubItems[Convert.ToInt32(ResultsColumnIndex.DateTime)].Text);

                            // Add item to the table
                            valueCollection.Add(item);
                            
                        }

                    }
                    // Returns here so the disabling code below runs only when there was nothing to
                    // show.
                    oListViewValues.EndUpdate();
                    return;
                }
            }
            // Reached when no value type is chosen or no result is checked; emptying the list also
            // keeps LoadStatistics from computing, since it requires items.
            oListViewValues.Enabled = false;
            oListViewValues.Items.Clear();
        }

        /// <summary>
        /// Load statistics values
        /// </summary>
        private void LoadStatistics()
        {
            // All five result groups are reset first, so no stale figures stay visible when the
            // method disables the tab or computes nothing.
            ResetIsoStatistics();
            ResetCnomoStatistics();
            ResetNfStatistics();
            ResetNdStatistics();
            ResetQ544000Statistics();

            // Cleared before any computation; nothing in this method refills it.
            oLabelStatisticDetails.Text = string.Empty;

            // There must be elements
            if (oListViewValues.Items.Count > 0
                && oComboBoxStandard.SelectedIndex >= Convert.ToInt32(StatisticsStandard.Iso))
            {   
                // if SPC we cannot compute Cpk for ISO standard
                if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso) &&
                    oRadioButtonSPC.Checked)
                {                    
                    // The tab is disabled, yet the page is still selected and CalculateStatistics
                    // still runs below, since those steps sit outside this branch.
                    oSubTabStatistics.Enabled = false;

                }
                else
                {
                    // Labels depend on two choices: tool (machine) or quality (process)
                    // capability, and the UI culture; with neither radio checked they keep their
                    // previous text.
                    if (oRadioButtonTool.Checked)
                    {
                        // If German, just cm-cmk
                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                        {
                            // Culture names are matched exactly, so only "de-DE" gets these
                            // labels; "de-AT" or "de-CH" falls through to the last branch.
                            oLabelIsoCp.Text = "cm";
                            olabelIsoCpk.Text = "cmk";
                            oLabelCnomoCam.Text = "cm";
                            oLabelCnomoCpk.Text = "cmk";
                            oLabelNfCap.Text = "cm";
                            oLabelNfCpk.Text = "cmk";
                            oLabelQ544Cam.Text = "cm";
                            olabelQ544Cmk.Text = "cmk";
                        }
                        // If French, Cam-Cmk
                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                        {
                            // Only the exact "fr-FR" culture gets the Cam/Cmk pair; "fr-CA" falls
                            // through to the last branch.
                            oLabelIsoCp.Text = "Cam";
                            olabelIsoCpk.Text = "Cmk";
                            oLabelCnomoCam.Text = "Cam";
                            oLabelCnomoCpk.Text = "Cmk";
                            oLabelNfCap.Text = "Cam";
                            oLabelNfCpk.Text = "Cmk";
                            oLabelQ544Cam.Text = "Cam";
                            olabelQ544Cmk.Text = "Cmk";
                        }
                        // If En-US, Cm-Cmk
                        else
                        {
                            // Every culture other than exact "de-DE" and "fr-FR" gets these
                            // labels.
                            oLabelIsoCp.Text = "Cm";
                            olabelIsoCpk.Text = "Cmk";
                            oLabelCnomoCam.Text = "Cm";
                            oLabelCnomoCpk.Text = "Cmk";
                            oLabelNfCap.Text = "Cm";
                            oLabelNfCpk.Text = "Cmk";
                            oLabelQ544Cam.Text = "Cm";
                            olabelQ544Cmk.Text = "Cmk";
                        }
                    }
                    else if (oRadioButtonQuality.Checked)
                    {
                        // If German, cp-cpk
                        if (Thread.CurrentThread.CurrentUICulture.Name.Equals("de-DE"))
                        {
                            // Same culture rules as the tool branch, here with process capability
                            // names.
                            oLabelIsoCp.Text = "cp";
                            olabelIsoCpk.Text = "cpk";
                            oLabelCnomoCam.Text = "cp";
                            oLabelCnomoCpk.Text = "cpk";
                            oLabelNfCap.Text = "cp";
                            oLabelNfCpk.Text = "cpk";
                            oLabelQ544Cam.Text = "cp";
                            olabelQ544Cmk.Text = "cpk";
                        }
                        // If French, Cap-Cpk
                        else if (Thread.CurrentThread.CurrentUICulture.Name.Equals("fr-FR"))
                        {
                            // French quality labels, used only for the exact "fr-FR" culture.
                            oLabelIsoCp.Text = "Cap";
                            olabelIsoCpk.Text = "Cpk";
                            oLabelCnomoCam.Text = "Cap";
                            oLabelCnomoCpk.Text = "Cpk";
                            oLabelNfCap.Text = "Cap";
                            oLabelNfCpk.Text = "Cpk";
                            oLabelQ544Cam.Text = "Cap";
                            olabelQ544Cmk.Text = "Cpk";
                        }
                        // If En-US, Cp-Cpk
                        else
                        {
                            // Default quality labels for every other culture.
                            oLabelIsoCp.Text = "Cp";
                            olabelIsoCpk.Text = "Cpk";
                            oLabelCnomoCam.Text = "Cp";
                            oLabelCnomoCpk.Text = "Cpk";
                            oLabelNfCap.Text = "Cp";
                            oLabelNfCpk.Text = "Cpk";
                            oLabelQ544Cam.Text = "Cp";
                            olabelQ544Cmk.Text = "Cpk";
                        }
                    }

                    // Enabled for every combination except ISO with SPC, including when neither
                    // tool nor quality is checked.
                    oSubTabStatistics.Enabled = true;
                }

                // Select approriate standard page
                if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso))
                {
                    // Several standards share a page: both normality tests use the Nd page and
                    // both Q544000 editions use one page, so the test or edition is told apart
                    // elsewhere.
                    oSubTabStatistics.SelectTab(Convert.ToInt32(StatisticsPages.Iso));
                }
                else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo))
                {
                    oSubTabStatistics.SelectTab(Convert.ToInt32(StatisticsPages.Cnomo));
                }
                else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf))
                {
                    oSubTabStatistics.SelectTab(Convert.ToInt32(StatisticsPages.Nf));
                }
                else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ShapiroWilk) 
                    || oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.ChiSquared))
                {
                    // ShapiroWilk and ChiSquared both land on the Nd page.
                    oSubTabStatistics.SelectTab(Convert.ToInt32(StatisticsPages.Nd));
                }
                else if (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990)
                    || oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004))
                {
                    // Both Q544000 editions land on the same page.
                    oSubTabStatistics.SelectTab(Convert.ToInt32(StatisticsPages.Q544000));
                }

                // Launch computation
                CalculateStatistics();
            }
            else
            {
                // Showing the Iso page while disabled leaves the tab in one known state whenever
                // there is nothing to compute.
                oSubTabStatistics.SelectTab(Convert.ToInt32(StatisticsPages.Iso));
                oSubTabStatistics.Enabled = false;
            }
        }
        /// <summary>
        /// Load Psets linked to the selected Tool SN
        /// </summary>
        /// <remarks>
        /// The tool can be not selected mean that we want to display all
        /// minitorque Psets(excluding the ones linked to tool sn)
        /// 
        /// If the tool is selected, we want to extract all linked minitorque Psets.
        /// Because there is no direct link to Pset and ToolSN, we need to look for
        /// all results done with the selected tool and extract all linked minitorque
        /// Psets.
        /// </remarks>
        private void LoadLinkedPsetsList()
        {
            // Both the application-wide wait cursor and the tab control's cursor are set, and both
            // are restored at the end of the method.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            // Reused for each new item, and set on every branch before being shown, so no earlier
            // item's value can carry over.
            double tempTargetAngle = 0;
            double tempTargetTorque = 0;
            string filterExpression = string.Empty;
            string formatedFinalTorqueMin = string.Empty;
            string formatedFinalTorqueTarget = string.Empty;
            string formatedFinalAngleMin = string.Empty;
            string formatedFinalTargetAngle = string.Empty;
            // Filled by ComparePsets for each row and stored as the new item's Tag.
            List<double> tempTag;

            // Get current results collector
            CommonSignatureEventsBLM.DS_ResultDataCollector collection = DataSourceManager.GetCurrentResultsDataSource;
            // Fetched again for each new pset; its parameter details decide whether stored targets
            // or computed midpoints are shown.
            ManageStrategy.StrategyDetail strategy = null;
            // Shared across all selected tools, so a pset already listed for one tool is not added
            // again for another.
            List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow> processedRows = new List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow>();

            // Reloading psets invalidates everything below them, so batches and results are
            // cleared and disabled until a pset is chosen again.
            oListViewPsets.Enabled = true;
            // Empty other lists
            oListViewBatches.Enabled = false;
            oListViewResults.Enabled = false;

            // The pset list is cleared on each call, unlike LoadPsetsListWRT, which keeps existing
            // items.
            oListViewPsets.Items.Clear();
            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            // Activate graphic update
            oListViewPsets.BeginUpdate();
            // Items added here show once EndUpdate runs after the sort.
            ListView.ListViewItemCollection psetCollection = oListViewPsets.Items;

            // Though all tool selection
            foreach (int index in oListViewTools.SelectedIndices)
            {
                // Get Tool Sn
                _selectedToolSN = oListViewTools.Items[index].SubItems[Convert.ToInt32(ToolsColumnIndex.SerialNumber)].Text;

                // Filter search with sn and tool type

                filterExpression = "ToolSerialNumber = '" + _selectedToolSN.Replace("'", "''") + "'";
                // Restricts results to a fixed set of strategy IDs; LoadLinkedBatchesList uses the
                // same set, so the two lists must stay in step.
                filterExpression += " and StrategyID in (11, 12, 13, 14, 17, 18)";
                // When neither Cmk nor SPC is checked, no StatisticalID clause is added and
                // results of any statistical ID pass.
                if (oRadioButtonCmk.Checked == true)
                {
                    // The test type is converted to its byte value and written as a number, not
                    // quoted.
                    filterExpression += " and StatisticalID = " + Convert.ToByte(TestTypes.CmCmk).ToString();
                }                
                else if (oRadioButtonSPC.Checked == true)
                {
                    filterExpression += " and StatisticalID = " + Convert.ToByte(TestTypes.SPC).ToString();
                }

                // DeviceType is compared as quoted text, and only the ST80, ST100 and ST500
                // devices pass; the parentheses keep the ors from escaping the and chain.
                filterExpression += " and (DeviceType = '" + Convert.ToByte(Common.KnownDevices.ST80).ToString() + "'";
                filterExpression += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.ST100).ToString() + "'";
                filterExpression += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.ST500).ToString() + "')";


                // Through all results linked to the tool SN
                foreach (CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow dr in collection.SingleResultDataCollector.Select(filterExpression))
                {


                    // Same duplicate check as LoadPsetsListWRT; the out strings and tag are only
                    // used when the row is new.
                    if (ComparePsets(processedRows, dr,
                                out formatedFinalTorqueMin, out formatedFinalTorqueTarget, out formatedFinalAngleMin, out formatedFinalTargetAngle,
                                out tempTag) == false)
                    {
                        // Get strategy detail needed for file lists
                        strategy = ManageStrategy.GetStrategyDetail(
                            (short)dr.StrategyID, Thread.CurrentThread.CurrentUICulture);

                        // Add intro
                        processedRows.Add(dr);
                        // Add row to the list, with PSet ms info
                        ListViewItem item = new ListViewItem(dr.PSetMSID.ToString(), Convert.ToInt32(StatisticsImageList.Pset));
                        // Tag layout is set by ComparePsets and must match PsetTagIndex, which
                        // LoadValuesList and LoadLinkedBatchesList rely on.
                        item.Tag = tempTag;
                        item.SubItems.Add(dr.PSetMSName);
                        // The strategy name comes from ManageStrategy in the current UI culture
                        // rather than from the row's description.
                        item.SubItems.Add(strategy.StrategyName);
                        item.SubItems.Add(formatedFinalTorqueMin);

                        // If the strategy requires a target torque, the stored target is shown;
                        // otherwise the midpoint of the limits is shown.
                        if (strategy.GetParameterDetail("targettorque").Required)
                        {
                            tempTargetTorque = dr.FinalTorqueTarget;
                        }
                        else
                        {
                            // Example: min 10 and max 14 give 12, shown as 12.00.
                            tempTargetTorque = (dr.FinalTorqueMin + dr.FinalTorqueMax) / 2;
                        }

                        item.SubItems.Add(tempTargetTorque.ToString("F2"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        item.SubItems.Add(formatedFinalTorqueTarget);

                        // Same rule for angle: the stored target when the strategy requires one,
                        // otherwise the midpoint.
                        if (strategy.GetParameterDetail("targetangle").Required)
                        {
                            tempTargetAngle = dr.FinalTargetAngle;
                        }
                        else
                        {
                            // Example: min 30 and max 50 give 40, shown as 40.0.
                            tempTargetAngle = (dr.FinalAngleMin + dr.FinalAngleMax) / 2;
                        }

                        item.SubItems.Add(tempTargetAngle.ToString("F1"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        // Only pulse tool preloaded strategies show a load K coefficient; the
                        // others get the undefined label.
                        if (Utilities.IsPulseToolPreloadedStrategy((byte)strategy.StrategyId))
                        {
                            // The stored coefficient is divided by 10000 and shown with four
                            // decimals, e.g. 12345 shows as 1.2345.
                            item.SubItems.Add((dr.LoadKCoefficient / 10000d).ToString("F4"));
                        }
                        else
                        {
                            item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        }
                        item.SubItems.Add(dr.UnitMeasureDescr);
                        item.SubItems.Add(dr.TransducerTypeDescr);


                        // Added straight to the control's item collection, so it shows after
                        // EndUpdate.
                        psetCollection.Add(item);
                    }

                }
            }

            // Sort by name
            this.oListViewPsets.Sort();
            // Sorting before EndUpdate means the list repaints once, already in order.
            oListViewPsets.EndUpdate();

            // Restores both cursors set at the start; both must be reset or the wait cursor stays
            // on.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Builds the same pset list as LoadLinkedPsetsList, but only from Cart2 device results,
        /// and computes the target torque from the row values instead of from the strategy's
        /// required parameters.
        /// </summary>
        private void LoadLinkedPsetsListCart2()
        {
            // Same cursor handling as LoadLinkedPsetsList; both cursors are restored at the end.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            // Reused for each new item, and assigned on every branch before use.
            double tempTargetAngle = 0;
            double tempTargetTorque = 0;
            string filterExpression = string.Empty;
            string formatedFinalTorqueMin = string.Empty;
            string formatedFinalTorqueTarget = string.Empty;
            string formatedFinalAngleMin = string.Empty;
            string formatedFinalTargetAngle = string.Empty;
            // Filled by ComparePsets and stored as the item's Tag, read later by PsetTagIndex.
            List<double> tempTag;

            // Get current results collector
            CommonSignatureEventsBLM.DS_ResultDataCollector collection = DataSourceManager.GetCurrentResultsDataSource;
            // Fetched per new pset; here it is used for the angle rule, the strategy name and the
            // load K coefficient, but not for torque.
            ManageStrategy.StrategyDetail strategy = null;
            // Shared across all selected tools so a pset seen once is not listed again.
            List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow> processedRows = new List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow>();

            // Clearing the downstream lists keeps stale batches or results from showing for a new
            // pset list.
            oListViewPsets.Enabled = true;
            // Empty other lists
            oListViewBatches.Enabled = false;
            oListViewResults.Enabled = false;

            // Full rebuild on every call.
            oListViewPsets.Items.Clear();
            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            // Activate graphic update
            oListViewPsets.BeginUpdate();
            // Items added here show after EndUpdate.
            ListView.ListViewItemCollection psetCollection = oListViewPsets.Items;

            // Though all tool selection
            foreach (int index in oListViewTools.SelectedIndices)
            {
                // Get Tool Sn
                _selectedToolSN = oListViewTools.Items[index].SubItems[Convert.ToInt32(ToolsColumnIndex.SerialNumber)].Text;

                // Filter search with sn and tool type

                filterExpression = "ToolSerialNumber = '" + _selectedToolSN.Replace("'", "''") + "'";
                // Same strategy ID set as the other linked loaders and the batch filter.
                filterExpression += " and StrategyID in (11, 12, 13, 14, 17, 18)";
                // With neither radio checked, no StatisticalID condition is added.
                if (oRadioButtonCmk.Checked == true)
                {
                    filterExpression += " and StatisticalID = " + Convert.ToByte(TestTypes.CmCmk).ToString();
                }                
                else if (oRadioButtonSPC.Checked == true)
                {
                    filterExpression += " and StatisticalID = " + Convert.ToByte(TestTypes.SPC).ToString();
                }

                // Only Cart2 cc devices
                filterExpression += " and DeviceType = '" + Convert.ToByte(Common.KnownDevices.Cart2).ToString() + "'";

                // Through all results linked to the tool SN
                foreach (CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow dr in collection.SingleResultDataCollector.Select(filterExpression))
                {


                    // Only rows for which ComparePsets returns false become new items.
                    if (ComparePsets(processedRows, dr,
                                out formatedFinalTorqueMin, out formatedFinalTorqueTarget, out formatedFinalAngleMin, out formatedFinalTargetAngle,
                                out tempTag) == false)
                    {
                        // Get strategy detail needed for file lists
                        strategy = ManageStrategy.GetStrategyDetail(
                            (short)dr.StrategyID, Thread.CurrentThread.CurrentUICulture);

                        // Add intro
                        processedRows.Add(dr);
                        // Add row to the list, with PSet ms info
                        ListViewItem item = new ListViewItem(dr.PSetMSID.ToString(), Convert.ToInt32(StatisticsImageList.Pset));
                        // Tag from ComparePsets, laid out by PsetTagIndex.
                        item.Tag = tempTag;
                        item.SubItems.Add(dr.PSetMSName);
                        item.SubItems.Add(strategy.StrategyName);
                        // Columns follow the same order as in LoadLinkedPsetsList so
                        // PsetsColumnIndex applies to both.
                        item.SubItems.Add(formatedFinalTorqueMin);

                        // A zero target with a positive min is read as "no target", and the
                        // midpoint is shown; e.g. target 0, min 8, max 12 gives 10.00, while
                        // target 0 with min 0 shows 0.00.
                        if (dr.FinalTorqueTarget == 0 && dr.FinalTorqueMin > dr.FinalTorqueTarget)
                        {
                            tempTargetTorque = (dr.FinalTorqueMin + dr.FinalTorqueMax) / 2;
                        }
                        else
                        {
                            // Any nonzero target, or a zero target with min at or below zero, is
                            // shown as stored.
                            tempTargetTorque = dr.FinalTorqueTarget;
                        }

                        item.SubItems.Add(tempTargetTorque.ToString("F2"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        item.SubItems.Add(formatedFinalTorqueTarget);

                        // Angle still follows the strategy's requirement, as in
                        // LoadLinkedPsetsList.
                        if (strategy.GetParameterDetail("targetangle").Required)
                        {
                            tempTargetAngle = dr.FinalTargetAngle;
                        }
                        else
                        {
                            // Example: min 20 and max 40 give 30.0.
                            tempTargetAngle = (dr.FinalAngleMin + dr.FinalAngleMax) / 2;
                        }

                        item.SubItems.Add(tempTargetAngle.ToString("F1"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        // Only pulse tool preloaded strategies show the coefficient; others get
                        // the undefined label.
                        if (Utilities.IsPulseToolPreloadedStrategy((byte)strategy.StrategyId))
                        {
                            // Scaled by 1/10000 with four decimals, e.g. 5000 shows as 0.5000.
                            item.SubItems.Add((dr.LoadKCoefficient / 10000d).ToString("F4"));
                        }
                        else
                        {
                            item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        }
                        item.SubItems.Add(dr.UnitMeasureDescr);
                        item.SubItems.Add(dr.TransducerTypeDescr);


                        // Added to the control's item collection; shows after EndUpdate.
                        psetCollection.Add(item);
                    }

                }
            }

            // Sort by name
            this.oListViewPsets.Sort();
            // Sort then EndUpdate, so the list repaints once in order.
            oListViewPsets.EndUpdate();

            // Resets both cursors set at the start.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Load batches linked to Pset
        /// </summary>
        private void LoadLinkedBatchesList()
        {
            // Same cursor pattern as the pset loaders, restored at the end.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;

            string sortExpression = string.Empty;
            string filterExpression = string.Empty;
            // Batch keys already listed, kept across all selected psets so a batch shared by two
            // psets is listed once.
            List<ResultFilterContainer> doneBatches = new List<ResultFilterContainer>();

            // Get current results collector
            CommonSignatureEventsBLM.DS_ResultDataCollector collection = DataSourceManager.GetCurrentResultsDataSource;

            // New batches invalidate the result list, so it is cleared and disabled.
            oListViewBatches.Enabled = true;
            // Empty other lists
            oListViewResults.Enabled = false;

            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            // Activate graphic update
            oListViewBatches.BeginUpdate();
            // Items added here show after EndUpdate.
            ListView.ListViewItemCollection batchCollection = oListViewBatches.Items;

            // Though all pset selection
            foreach (int index in oListViewPsets.SelectedIndices)
            {
                // Extract strategy for load K coeff
                byte strategy = ((byte)((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);

                // Get PSet name
                _selectedPsetName = oListViewPsets.Items[index].SubItems[Convert.ToInt32(PsetsColumnIndex.Name)].Text;

                // Will use SN from tool list (if tool sn is selected)
                if (_selectedToolSN.Length > 0)
                {
                    // Make a filter out of Psets data
                    filterExpression = "ToolSerialNumber = '" + _selectedToolSN.Replace("'", "''") + "' and StrategyID in (11, 12, 13, 14, 17, 18)";
                }
                else
                {
                    // Without a tool serial number the filter takes the complement of the strategy
                    // set instead.
                    filterExpression = "StrategyID not in (11, 12, 13, 14, 17, 18)";
                }
                // Quotes in the pset name are doubled so the filter literal stays valid.
                filterExpression = filterExpression + " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
                // Each limit comes from the pset Tag; ToString uses the current culture, so commas
                // are turned into dots for the filter parser, e.g. 12,5 becomes 12.5; matching is
                // exact equality.
                filterExpression = filterExpression + " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                filterExpression = filterExpression + " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                filterExpression = filterExpression + " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                filterExpression = filterExpression + " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                filterExpression = filterExpression + " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                filterExpression = filterExpression + " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                // Integer fields are converted to byte before being written, so they appear as
                // whole numbers in the filter.
                filterExpression = filterExpression + " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]).ToString();
                filterExpression = filterExpression + " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]).ToString();
                // StatisticalID comes from the pset's own Tag, not from the Cmk/SPC radio buttons.
                filterExpression = filterExpression + " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]).ToString();
                filterExpression = filterExpression + " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]).ToString();
                

                // Filter Results
                filterExpression += " and (DeviceType = '" + Convert.ToByte(Common.KnownDevices.ST80).ToString() + "'";
                filterExpression += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.ST100).ToString() + "'";
                filterExpression += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.ST500).ToString() + "')";

                // Add kCoef for pulse tools 
                if (Utilities.IsPulseToolPreloadedStrategy(strategy))
                {
                    // Pulse preloaded psets must also match the load K coefficient stored in the
                    // Tag, written with a dot decimal separator.
                    filterExpression = filterExpression + " and LoadKCoefficient = " + ((List<double>)oListViewPsets.Items[index].Tag)[Convert.ToInt32(PsetTagIndex.LoadKCoefficient)].ToString().Replace(',', '.');
                }

                // Sort on serial number
                sortExpression = "DeviceSerialNumber, BatchID, DateTimeResult desc";

                // Query Data
                DataRow[] rows = collection.SingleResultDataCollector.Select(filterExpression, sortExpression);

                // Cycle to each "unique" line
                for (int i = 0; i < rows.Length; i++)
                {
                    // Test if fields are already present
                    // Batch container
                    ResultFilterContainer batchContainer = new ResultFilterContainer();
                    // The batch key holds BatchID then DeviceSerialNumber in that order, and
                    // becomes the item's Tag.
                    batchContainer.Add(rows[i]["BatchID"].ToString());
                    batchContainer.Add(rows[i]["DeviceSerialNumber"].ToString());

                    // Only rows for which IsSameBatch returns false add an item; the key is
                    // recorded so later rows with the same key are skipped.
                    if (IsSameBatch(doneBatches, batchContainer) == false)
                    {
                        // Add values
                        doneBatches.Add(batchContainer);
                        // The item text is the batch size and the second column is the row's date,
                        // which given the sort is the newest result of that batch.
                        ListViewItem item = new ListViewItem(rows[i]["BatchSize"].ToString(), Convert.ToInt32(StatisticsImageList.None));
                        item.Tag = batchContainer;
                        item.SubItems.Add(rows[i]["DateTimeResult"].ToString());
                        batchCollection.Add(item);
                    }

                }

            }
            // Sorting then EndUpdate, so the batch list repaints once in order.
            oListViewBatches.Sort();
            oListViewBatches.EndUpdate();
            // Restores the cursors set at the start of the method.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }
        #endregion
        #endregion
    }
}
