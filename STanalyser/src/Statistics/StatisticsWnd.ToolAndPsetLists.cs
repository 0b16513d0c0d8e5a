/*
 * Fills the statistics window's tool and pset list views from the rows of the current result data
 * source, and sets which expected-capability boxes the user may edit. Each loader enables its list
 * view and fills it only while it is empty, filtering rows by device type, strategy and, in some
 * variants, the selected test type. The pset loaders pass each candidate row to ComparePsets,
 * which reports a pset already listed and also returns the tolerance texts and the numeric tag
 * stored on a new item. The batch helpers check the user's batch selection.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using DataCollectorStrategySource;
using Microsoft.Reporting.WinForms;
using ResourcesToolsTalkTELLENOR;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;

namespace STanalyser.Statistics
{
    public partial class StatisticsWnd : Form
    {
        #region Methods

        /// <summary>
        /// Disables all four expected-value boxes and shows _resetValue in them, then enables one
        /// pair for the current selection. Cam/Cmk are enabled for a Cmk test on tools, and Cap/Cpk
        /// for a Cmk test on quality, in both cases only under one of the five listed standards.
        /// Any other standard, an SPC test, or neither target radio button leaves all four disabled
        /// at the reset value. Nothing else in this file touches these boxes, so this method has to
        /// run again after the standard, test type or target selection changes.
        /// </summary>
        private void SetExpectedValues()
        {
            oTextBoxExpectedCam.Enabled = false;
            oTextBoxExpectedCmk.Enabled = false;
            oTextBoxExpectedCap.Enabled = false;
            oTextBoxExpectedCpk.Enabled = false;

            // Values use two decimals in the UI culture, so under a comma-decimal culture a value
            // of 1.33 is shown as "1,33".
            oTextBoxExpectedCam.Text = _resetValue.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTextBoxExpectedCmk.Text = _resetValue.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTextBoxExpectedCap.Text = _resetValue.ToString("F2", Thread.CurrentThread.CurrentUICulture);
            oTextBoxExpectedCpk.Text = _resetValue.ToString("F2", Thread.CurrentThread.CurrentUICulture);

            // The combo box's selected index is compared with each standard's enum value converted
            // to int, so the combo items must stay in the same order as StatisticsStandard.
            if ((oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Iso)) ||
                (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Cnomo)) || 
                (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Nf)) ||
                (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_1990)) ||
                (oComboBoxStandard.SelectedIndex == Convert.ToInt32(StatisticsStandard.Q544000_2004)))
            {
                // Expected values are editable only for the Cmk test type. With SPC checked, the
                // boxes keep the disabled reset state set above.
                if (oRadioButtonCmk.Checked)
                {
                    if (oRadioButtonTool.Checked)
                    {
                        oTextBoxExpectedCam.Enabled = true;
                        oTextBoxExpectedCmk.Enabled = true;

                        // The stored _expectedCam and _expectedCmk replace the reset text only
                        // once their boxes are enabled.
                        oTextBoxExpectedCam.Text = _expectedCam.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                        oTextBoxExpectedCmk.Text = _expectedCmk.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    }
                    else
                    {
                        // Otherwise the Cap/Cpk pair is used. If neither the tool nor the quality
                        // radio button is checked, every box stays disabled.
                        if (oRadioButtonQuality.Checked)
                        {
                            oTextBoxExpectedCap.Enabled = true;
                            oTextBoxExpectedCpk.Enabled = true;
                            oTextBoxExpectedCap.Text = _expectedCap.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                            oTextBoxExpectedCpk.Text = _expectedCpk.ToString("F2", Thread.CurrentThread.CurrentUICulture);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when resultList already holds a row for the same pset as result. It also
        /// fills all five out values from result whether or not a match is found, so callers can
        /// build a new list item from them. A match needs the same PSet name, final torque and
        /// angle limits and targets, strategy, measured unit and transducer type, compared with
        /// exact equality. The strategy then decides which extra fields must also agree. An empty
        /// resultList gives false.
        /// </summary>
        private bool ComparePsets(List<DS_ResultDataCollector.SingleResultDataCollectorRow> resultList,
            DS_ResultDataCollector.SingleResultDataCollectorRow result,
            out string torqueTolerance, out string angleTolerance,
            out string prevailingTorqueTolerance, out string prevailingAngleTolerance, out List<double> itemTag)
        {
            bool found = false;

            // Prepare the tolerance strings
            torqueTolerance = ("(" + result.FinalTorqueMin.ToString("F2") + " - " + result.FinalTorqueMax.ToString("F2") + ")");
            // Angles use one decimal and torques two. Formatting uses the current culture, so
            // FinalAngleMin 30 and FinalAngleMax 60 give "(30.0 - 60.0)".
            angleTolerance = ("(" + result.FinalAngleMin.ToString("F1") + " - " + result.FinalAngleMax.ToString("F1") + ")");
            // The prevailing ranges are built for every row, even when the strategy does not use
            // them. Callers decide whether to show them.
            prevailingTorqueTolerance = ("(" + result.PrevailingTorqueMin.ToString("F2") + " - " + result.PrevailingTorqueMax.ToString("F2") + ")");
            prevailingAngleTolerance = ("(" + result.PrevailingAngleMin.ToString("F1") + " - " + result.PrevailingAngleMax.ToString("F1") + ")");

            // Prepare the tag to expose
            itemTag = new List<double>();
            // The tag holds 17 doubles at fixed positions: 0-2 final torque min, target, max; 3-4
            // prevailing torque min, max; 5-7 final angle min, target, max; 8-9 prevailing angle
            // min, max; 10 drag option; 11 drag mode; 12 load K coefficient; 13-16 strategy,
            // statistical ID, measured unit, transducer type. Code that reads the tag by index
            // depends on this order.
            itemTag.Add(result.FinalTorqueMin);
            itemTag.Add(result.FinalTorqueTarget);
            itemTag.Add(result.FinalTorqueMax);
            itemTag.Add(result.PrevailingTorqueMin);
            itemTag.Add(result.PrevailingTorqueMax);
            itemTag.Add(result.FinalAngleMin);
            itemTag.Add(result.FinalTargetAngle);
            itemTag.Add(result.FinalAngleMax);
            itemTag.Add(result.PrevailingAngleMin);
            itemTag.Add(result.PrevailingAngleMax);
            itemTag.Add(result.DragTorqueOption);
            itemTag.Add(result.DragTorqueMode);
            itemTag.Add(result.LoadKCoefficient);
            // Identifier fields are converted to double so the whole parameter set fits in one
            // list of doubles.
            itemTag.Add(Convert.ToDouble(result.StrategyID));
            itemTag.Add(Convert.ToDouble(result.StatisticalID));
            itemTag.Add(Convert.ToDouble(result.MeasuredUnit));
            itemTag.Add(Convert.ToDouble(result.TransducerType));
            // Check the parameters to identify test pset already exported in the list
            for (int iii = 0; iii < resultList.Count; iii++)
            {
                // Check standard parameters
                if ((resultList[iii].PSetMSName == result.PSetMSName) &&
                    (resultList[iii].FinalTorqueMin == result.FinalTorqueMin) &&
                    (resultList[iii].FinalTorqueTarget == result.FinalTorqueTarget) &&
                    (resultList[iii].FinalTorqueMax == result.FinalTorqueMax) &&
                    (resultList[iii].FinalAngleMin == result.FinalAngleMin) &&
                    (resultList[iii].FinalTargetAngle == result.FinalTargetAngle) &&
                    (resultList[iii].FinalAngleMax == result.FinalAngleMax) &&
                    (resultList[iii].StrategyID == result.StrategyID) &&
                    (resultList[iii].MeasuredUnit == result.MeasuredUnit) &&
                    (resultList[iii].TransducerType == result.TransducerType))
                {
                    // Check the strategy specific parameters
                    if (Utilities.IsPulseToolPreloadedStrategy(result.StrategyID))
                    {
                        // Pulse-tool preloaded strategies also compare the load K coefficient. A
                        // different coefficient moves on to the next row instead of ending the
                        // search, because a later row may still match.
                        if (resultList[iii].LoadKCoefficient != result.LoadKCoefficient)
                        {
                            continue;
                        }

                        // The prevailing-torque checks below are skipped on this branch, because
                        // the else-if is not reached once this strategy test succeeds.
                        found = true;
                        break;
                    }
			        else if(Utilities.IsPrevailingTorqueStrategyAC(result.StrategyID)) 
				    {
                        // Prevailing-torque AC strategies must also agree on the prevailing torque
                        // and angle ranges and on both drag-torque settings. For example, two rows
                        // identical except for PrevailingTorqueMax 2.0 and 2.5 are listed as
                        // separate psets.
                        if (resultList[iii].PrevailingTorqueMin != result.PrevailingTorqueMin ||
                            resultList[iii].PrevailingTorqueMax != result.PrevailingTorqueMax ||
                            resultList[iii].PrevailingAngleMin != result.PrevailingAngleMin ||
                            resultList[iii].PrevailingAngleMax != result.PrevailingAngleMax ||
                            resultList[iii].DragTorqueOption != result.DragTorqueOption ||
                            resultList[iii].DragTorqueMode != result.DragTorqueMode)
                        {
                            continue;
                        }
                        else
                        {
                            found = true;
                            break;
                        }
    			    }
                    else
                    {
                        // Any other strategy matches on the common fields alone, so its load
                        // coefficient, prevailing values and drag settings are ignored.
                        found = true;
                        break;
                    }
                }
            }

            // StatisticalID is not among the compared fields, so two rows that differ only in
            // StatisticalID count as the same pset.
            return found;
        }

        /// <summary>
        /// Checks that every checked row of the batches list view has the same value in its Size
        /// column, using the first checked row as the reference. If any row differs, it unchecks
        /// and deselects e.Item and returns false. With zero or one checked row it returns true.
        /// Sizes are parsed with Convert.ToInt32, which throws on text that is not an integer.
        /// </summary>
        private bool IsSameBatchSize(ItemCheckedEventArgs e)
        {
            int iii = 0;
            int batchSize = 0;
            bool check = true;

            foreach (int ind in oListViewBatches.CheckedIndices)
            {
                // Only the first checked index sets the reference. That row then compares equal to
                // itself in the test below.
                if (iii == 0)
                {
                    batchSize = Convert.ToInt32(oListViewBatches.Items[ind].SubItems[Convert.ToInt32(BatchesColumnIndex.Size)].Text);
                }
                iii++;

                // For checked sizes 10, 10 and 20, the reference is 10 and the third row ends the
                // loop with check set to false.
                if (Convert.ToInt32(oListViewBatches.Items[ind].SubItems[Convert.ToInt32(BatchesColumnIndex.Size)].Text) != batchSize)
                {
                    check = false;
                    break;
                }
            }

            if (!check)
            {
                // Only the event's item is unchecked and deselected. Other checked batches keep
                // their state, even when the mismatching row found above is a different one.
                e.Item.Checked = false;
                e.Item.Selected = false;
            }

            return check;
        }

        /// <summary>
        /// Returns true when batchList already contains an entry whose BatchId and DeviceSN strings
        /// both equal those of batchInfo. The same BatchId on two different devices therefore
        /// counts as two batches. Strings are compared with case-sensitive ordinal equality, and an
        /// empty list gives false. Every entry, and batchInfo, must hold at least as many strings
        /// as the BatchTagIndex positions used, or indexing throws.
        /// </summary>
        private bool IsSameBatch(List<List<string>> batchList, List<string> batchInfo)
        {
            bool check = false;

            if (batchList.Count > 0)
            {
                for (int iii = 0; iii < batchList.Count; iii++)
                {
                    if (batchList[iii][Convert.ToInt32(BatchTagIndex.BatchId)].Equals(batchInfo[Convert.ToInt32(BatchTagIndex.BatchId)]))
                    {
                        // The device serial is compared only after the batch IDs match. For
                        // example, BatchId "7" on devices "A" and "B" is not a match.
                        if (batchList[iii][Convert.ToInt32(BatchTagIndex.DeviceSN)].Equals(batchInfo[Convert.ToInt32(BatchTagIndex.DeviceSN)]))
                        {
                            check = true;
                            break;
                        }
                    }
                }
            }

            return check;
        }

        /// <summary>
        /// Lists each distinct tool serial number found on rows with a tool-checking strategy,
        /// skipping the seven device types named in the filter. The list is filled only while it is
        /// empty, so reloading after the data changes needs its items cleared first. A filled list
        /// is only re-enabled.
        /// </summary>
        private void LoadToolsList()
        {
            // tools holds the serials already added in this call, so each tool appears once and
            // takes its description from the first matching row.
            List<string> tools = new List<string>();
            // Enabled is set on every call, even when the list is already filled and nothing is
            // loaded.
            oListViewTools.Enabled = true;
            if (oListViewTools.Items.Count == 0)
            {
                tools.Clear();
                // BeginUpdate stops redrawing while items are added. EndUpdate comes after Sort,
                // so the list repaints once, in sorted order.
                oListViewTools.BeginUpdate();
                ListView.ListViewItemCollection items = oListViewTools.Items;
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow row in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    // The null test comes first because reading ToolSerialNumber on a typed row
                    // whose column is DBNull throws.
                    if (!row.IsToolSerialNumberNull() && !String.IsNullOrEmpty(row.ToolSerialNumber))
                    {
                        // Device type is compared as a byte against each excluded KnownDevices
                        // value. Because && stops at the first failing test, the serial lookup in
                        // tools runs only for rows that pass every other test.
                        if (Utilities.IsToolCheckingStrategy(row.StrategyID)
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VT400))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VT500))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VA_TELLENOR000))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VA_TELLENOR002))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VA_TELLENOR004))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.MC_TELLENOR000))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.MC_TELLENOR002))
                            && !tools.Contains(row.ToolSerialNumber))
                        {
                            tools.Add(row.ToolSerialNumber);
                            // The first column is blank and shows the tool image. The serial
                            // number goes in the second column.
                            ListViewItem item = new ListViewItem("", Convert.ToInt32(StatisticsImageList.Tool));
                            item.SubItems.Add(row.ToolSerialNumber);
                            // Tag is the serial, then ';', then the description. When the
                            // description is null, only the serial and ';' remain, for example
                            // "S100;".
                            item.Tag = row.ToolSerialNumber + ";";
                            if (!row.IsToolDescriptionNull())
                            {
                                item.Tag += row.ToolDescription;
                            }
                            items.Add(item);
                        }
                    }
                }
                // Sort applies the list view's own sort settings to the items just added.
                oListViewTools.Sort();
                oListViewTools.EndUpdate();
            }
        }

        /// <summary>
        /// This is the variant for the MC_TELLENOR002 device only. Unlike LoadToolsList, it also
        /// accepts free-angle strategies. It follows the same load-once rule and the same tag
        /// format.
        /// </summary>
        private void LoadToolsListCart2()
        {
            // tools holds only the serials added in this call, so repeated rows for one tool add a
            // single item, and the first row's description is kept.
            List<string> tools = new List<string>();
            oListViewTools.Enabled = true;
            if (oListViewTools.Items.Count == 0)
            {
                tools.Clear();
                oListViewTools.BeginUpdate();
                ListView.ListViewItemCollection items = oListViewTools.Items;
                // Rows come from the same current results data source as the other loaders, so the
                // list reflects the data loaded at the moment it is first filled.
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow row in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    // Filter with tool serial number
                    if (!row.IsToolSerialNumberNull() && !String.IsNullOrEmpty(row.ToolSerialNumber))
                    {
                        // Filter on strategy applied
                        if (Utilities.IsToolCheckingStrategy(row.StrategyID) || Utilities.IsFreeAngleStrategy(row.StrategyID))
                        {
                            // Filter on device used
                            if ( (Convert.ToByte(row.DeviceType) == Convert.ToByte(KnownDevices.MC_TELLENOR002)) &&
                                !tools.Contains(row.ToolSerialNumber))
                            {
                                tools.Add(row.ToolSerialNumber);
                                ListViewItem item = new ListViewItem("", Convert.ToInt32(StatisticsImageList.Tool));
                                item.SubItems.Add(row.ToolSerialNumber);
                                // The tag format matches LoadToolsList, so code that splits a tool
                                // tag works for items from either loader.
                                item.Tag = row.ToolSerialNumber + ";";
                                if (!row.IsToolDescriptionNull())
                                {
                                    item.Tag += row.ToolDescription;
                                }
                                items.Add(item);
                            }
                        }
                    }
                }
                // Sorting happens before EndUpdate, so the list repaints once with the final
                // order.
                oListViewTools.Sort();
                oListViewTools.EndUpdate();
            }
        }

        /// <summary>
        /// Lists the distinct psets with no tool serial number, a strategy that is not
        /// tool-checking, a device outside the seven excluded types, and a StatisticalID matching
        /// the selected test type (CmCmk for the Cmk radio button, SPC for the SPC one). Strategy
        /// names and target requirements come from ManageStrategy. When a target is not required,
        /// the midpoint of its limits is shown. Like the other pset loaders, it fills the list only
        /// while it is empty.
        /// </summary>
        private void LoadPsetsList()
        {
            // searchParameters receives the 17-value tag from ComparePsets and becomes the new
            // item's Tag.
            List<double> searchParameters;
            double finalTarget = 0;
            double angleTarget = 0;
            string torqueTolerance = string.Empty;
            string angleTolerance = string.Empty;
            string prevailingTorqueTolerance = string.Empty;
            string prevailingAngleTolerance = string.Empty;
            ManageStrategy.StrategyDetail strategy = null;

            // resultList holds the rows already turned into items in this call, and ComparePsets
            // searches it for duplicates.
            List<DS_ResultDataCollector.SingleResultDataCollectorRow> resultList = new List<DS_ResultDataCollector.SingleResultDataCollectorRow>();
            oListViewPsets.Enabled = true;
            if (oListViewPsets.Items.Count == 0)
            {
                resultList.Clear();
                oListViewPsets.BeginUpdate();
                ListView.ListViewItemCollection items = oListViewPsets.Items;
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow row in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    // This is the reverse of the LoadToolsList filter: rows with a non-empty tool
                    // serial are left out. The null test comes first because reading a null typed
                    // column throws.
                    if ((row.IsToolSerialNumberNull() || row.ToolSerialNumber.Length == 0))
                    {
                        // IsStatisticalIDNull is tested here so that the StatisticalID comparison
                        // below never reads a null column.
                        if (!Utilities.IsToolCheckingStrategy(row.StrategyID)
                            && !row.IsStatisticalIDNull()
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VT400))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VT500))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VA_TELLENOR000))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VA_TELLENOR002))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.VA_TELLENOR004))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.MC_TELLENOR000))
                            && (Convert.ToByte(row.DeviceType) != Convert.ToByte(KnownDevices.MC_TELLENOR002)))
                        {
                            // If neither radio button is checked, or the row has the other test
                            // type, the row is skipped. Because the list loads only while empty,
                            // changing the test type takes effect only after the list is cleared
                            // and loaded again.
                            if ((oRadioButtonCmk.Checked && (row.StatisticalID == Convert.ToUInt32(TestTypes.CmCmk))) ||
                                (oRadioButtonSPC.Checked && (row.StatisticalID == Convert.ToUInt32(TestTypes.SPC))))
                            {
                                // angleTolerance and torqueTolerance are passed in swapped order
                                // relative to ComparePsets' parameters. angleTolerance here
                                // receives the final torque range and torqueTolerance the final
                                // angle range, which places the torque range before the torque
                                // target and the angle range before the angle target.
                                if (!ComparePsets(resultList, row,
                                    out angleTolerance, out torqueTolerance,
                                    out prevailingTorqueTolerance, out prevailingAngleTolerance, out searchParameters))
                                {
                                    // Retrive the strategy details
                                    strategy = ManageStrategy.GetStrategyDetail((short)row.StrategyID, Thread.CurrentThread.CurrentUICulture);

                                    // Adding the row before the next iteration lets ComparePsets
                                    // reject later rows with the same parameters.
                                    resultList.Add(row);
                                    // Column 0 is the pset ID with the pset image. The subitems
                                    // after it fill the same columns of oListViewPsets as the
                                    // other pset loaders, so their order has to match.
                                    ListViewItem item = new ListViewItem(row.PSetMSID.ToString(), Convert.ToInt32(StatisticsImageList.Pset));
                                    item.Tag = searchParameters;
                                    item.SubItems.Add(row.PSetMSName);
                                    item.SubItems.Add(strategy.StrategyName);
                                    item.SubItems.Add(angleTolerance);
                                    // Check for Target Torque
                                    if (strategy.GetParameterDetail("targettorque").Required)
                                    {
                                        // The stored target torque is used only when the strategy
                                        // requires a target torque parameter.
                                        finalTarget = row.FinalTorqueTarget;
                                    }
                                    else
                                    {
                                        // Otherwise the target is the midpoint of the limits:
                                        // FinalTorqueMin 10 and FinalTorqueMax 14 give "12.00".
                                        finalTarget = (row.FinalTorqueMin + row.FinalTorqueMax) / 2;
                                    }
                                    item.SubItems.Add(finalTarget.ToString("F2"));
                                    // This column and the four after the target angle show the
                                    // undefined label here. The VT400 and VT500 loader fills them
                                    // with prevailing and drag-torque values.
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(torqueTolerance);

                                    // Check for Target Angle
                                    if (strategy.GetParameterDetail("targetangle").Required)
                                    {
                                        angleTarget = row.FinalTargetAngle;
                                    }
                                    else
                                    {
                                        // Angle midpoint: limits 30 and 60 give "45.0".
                                        angleTarget = (row.FinalAngleMin + row.FinalAngleMax) / 2;
                                    }
                                    item.SubItems.Add(angleTarget.ToString("F1"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    // The last two columns show the unit and transducer as text,
                                    // while the tag carries their numeric codes.
                                    item.SubItems.Add(row.UnitMeasureDescr);
                                    item.SubItems.Add(row.TransducerTypeDescr);

                                    items.Add(item);
                                }
                            }
                        }
                    }
                }
                // Sorting happens before EndUpdate, so the list repaints once in sorted order.
                oListViewPsets.Sort();
                oListViewPsets.EndUpdate();
            }
        }

        /// <summary>
        /// This is the variant for the MC_TELLENOR000 device. It keeps tool-checking strategies and
        /// has no serial-number filter. The targets are always taken as stored in the row, with no
        /// midpoint fallback, and the strategy text comes from the row's own description.
        /// </summary>
        private void LoadPsetsListCart()
        {
            // searchParameters becomes the item Tag. The prevailing strings are filled by
            // ComparePsets but never shown by this loader.
            List<double> searchParameters;
            string prevailingTorqueTolerance = string.Empty;
            string prevailingAngleTolerance = string.Empty;
            string torqueTolerance = string.Empty;
            string angleTolerance = string.Empty;

            // resultList collects the rows listed in this call and is searched by ComparePsets to
            // skip repeats.
            List<DS_ResultDataCollector.SingleResultDataCollectorRow> resultList = new List<DS_ResultDataCollector.SingleResultDataCollectorRow>();
            oListViewPsets.Enabled = true;
            if (oListViewPsets.Items.Count == 0)
            {
                resultList.Clear();
                oListViewPsets.BeginUpdate();
                ListView.ListViewItemCollection items = oListViewPsets.Items;
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow row in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    // Filter on strategy applied
                    if (Utilities.IsToolCheckingStrategy(row.StrategyID) && !row.IsStatisticalIDNull())
                    {
                        // Filter on device used
                        if (Convert.ToByte(row.DeviceType) == Convert.ToByte(KnownDevices.MC_TELLENOR000))
                        {
                            // As in LoadPsetsList, only rows whose StatisticalID matches the
                            // checked test-type radio button are listed. With neither button
                            // checked, nothing is added.
                            if ((oRadioButtonCmk.Checked && (row.StatisticalID == Convert.ToUInt32(TestTypes.CmCmk))) ||
                                (oRadioButtonSPC.Checked && (row.StatisticalID == Convert.ToUInt32(TestTypes.SPC))))
                            {
                                // angleTolerance and torqueTolerance are swapped in the call
                                // again, so the third subitem is the final torque range and the
                                // sixth the final angle range.
                                if (!ComparePsets(resultList, row,
                                    out angleTolerance, out torqueTolerance,
                                    out prevailingTorqueTolerance, out prevailingAngleTolerance, out searchParameters))
                                {
                                    resultList.Add(row);
                                    ListViewItem item = new ListViewItem(row.PSetMSID.ToString(), Convert.ToInt32(StatisticsImageList.Pset));
                                    item.Tag = searchParameters;
                                    item.SubItems.Add(row.PSetMSName);
                                    item.SubItems.Add(row.StrategyDescr);
                                    item.SubItems.Add(angleTolerance);
                                    item.SubItems.Add(row.FinalTorqueTarget.ToString("F2"));
                                    // The prevailing torque, prevailing angle and drag-torque
                                    // columns show the undefined label for this device, keeping
                                    // the same column count as the other loaders.
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(torqueTolerance);
                                    item.SubItems.Add(row.FinalTargetAngle.ToString("F1"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    // The unit and transducer descriptions close the row, matching
                                    // the last two columns of the other pset loaders.
                                    item.SubItems.Add(row.UnitMeasureDescr);
                                    item.SubItems.Add(row.TransducerTypeDescr);
                                    items.Add(item);
                                }
                            }
                        }
                    }
                }
                oListViewPsets.Sort();
                oListViewPsets.EndUpdate();
            }
        }

        /// <summary>
        /// Lists the distinct psets recorded by VT400 and VT500 devices. Strategy text and target
        /// requirements come from the DWTA helpers in Utilities rather than from ManageStrategy.
        /// Unlike LoadPsetsList, it has no tool-serial, strategy or test-type filter, only a batch
        /// check. Prevailing-torque AC strategies also fill the prevailing ranges and the
        /// drag-torque columns.
        /// </summary>
        private void LoadPsetsListDwta()
        {
            List<double> searchParameters;
            double finalTarget = 0;
            double angleTarget = 0;
            string torqueTolerance = string.Empty;
            string angleTolerance = string.Empty;
            string prevailingTorqueTolerance = string.Empty;
            string prevailingAngleTolerance = string.Empty;

            List<DS_ResultDataCollector.SingleResultDataCollectorRow> resultList = new List<DS_ResultDataCollector.SingleResultDataCollectorRow>();
            // This loader shares oListViewPsets with the others. If any of them has already filled
            // the list, this call only re-enables it.
            oListViewPsets.Enabled = true;
            if (oListViewPsets.Items.Count == 0)
            {
                resultList.Clear();
                oListViewPsets.BeginUpdate();
                ListView.ListViewItemCollection items = oListViewPsets.Items;
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow row in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    // Filter on device used
                    if ((Convert.ToByte(row.DeviceType) == Convert.ToByte(KnownDevices.VT400)) ||
                        (Convert.ToByte(row.DeviceType) == Convert.ToByte(KnownDevices.VT500)))
                    {
                        // A row passes when its batch size is zero, or when both the batch size
                        // and BatchID are positive. For example, BatchSize 5 with BatchID 0 is
                        // skipped.
                        if ((row.BatchSize == 0) //Cycle analyzed from META MODE
                            || ((row.BatchSize > 0) && (row.BatchID > 0))) //Cycle analyzed from BATCH MODE
                        {
                            {
                                // The tolerance outputs are swapped as in LoadPsetsList, so
                                // angleTolerance holds the final torque range shown next.
                                if (!ComparePsets(resultList, row,
                                    out angleTolerance, out torqueTolerance,
                                    out prevailingTorqueTolerance, out prevailingAngleTolerance, out searchParameters))
                                {
                                    resultList.Add(row);
                                    ListViewItem item = new ListViewItem(row.PSetMSID.ToString(), Convert.ToInt32(StatisticsImageList.Pset));
                                    item.Tag = searchParameters;
                                    item.SubItems.Add(row.PSetMSName);
                                    // The strategy text depends on both the device type and the
                                    // strategy ID.
                                    item.SubItems.Add(Utilities.DWTA_GetStrategyDescription(Convert.ToByte(row.DeviceType),
                                                                                      row.StrategyID));
                                    item.SubItems.Add(angleTolerance);
                                    // Check for Target Torque
                                    if (Utilities.DWTA_GetParameterDetail("targettorque",
                                        row.StrategyID))
                                    {
                                        // DWTA_GetParameterDetail returns true when the strategy
                                        // uses a target torque, and then the stored target is
                                        // shown.
                                        finalTarget = row.FinalTorqueTarget;
                                    }
                                    else
                                    {
                                        // Without a target torque the midpoint is shown: limits 8
                                        // and 12 give "10.00".
                                        finalTarget = (row.FinalTorqueMin + row.FinalTorqueMax) / 2;
                                    }
                                    item.SubItems.Add(finalTarget.ToString("F2"));
                                    // For prevailing-torque AC strategies this column shows the
                                    // prevailing torque range from ComparePsets. For other
                                    // strategies it shows the undefined label.
                                    if (Utilities.IsPrevailingTorqueStrategyAC(row.StrategyID))
                                    {
                                        item.SubItems.Add(prevailingTorqueTolerance);
                                    }
                                    else
                                    {
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    }
                                    item.SubItems.Add(torqueTolerance);

                                    // Check for Target Angle
                                    if (Utilities.DWTA_GetParameterDetail("targetangle",
                                        row.StrategyID))
                                    {
                                        // The stored target angle is used only when
                                        // DWTA_GetParameterDetail reports that the strategy has
                                        // one.
                                        angleTarget = row.FinalTargetAngle;
                                    }
                                    else
                                    {
                                        angleTarget = (row.FinalAngleMin + row.FinalAngleMax) / 2;
                                    }
                                    item.SubItems.Add(angleTarget.ToString("F1"));
                                    // The prevailing angle range and the localized drag-torque
                                    // option and mode follow. The resource key ends in the raw
                                    // value, so DragTorqueOption 1 looks up
                                    // "IDS_DRAG_TORQUE_OPTION_1".
                                    if (Utilities.IsPrevailingTorqueStrategyAC(row.StrategyID))
                                    {
                                        item.SubItems.Add(prevailingAngleTolerance);
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_" + row.DragTorqueOption));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_MODE_" + row.DragTorqueMode));
                                    }
                                    else
                                    {
                                        // Three undefined labels keep the column count equal to
                                        // the prevailing branch.
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    }
                                    // This column is undefined in both branches.
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(row.UnitMeasureDescr);
                                    item.SubItems.Add(row.TransducerTypeDescr);
                                    items.Add(item);
                                }
                            }
                        }
                    }
                }
                // The list is sorted before EndUpdate, so it repaints once in sorted order.
                oListViewPsets.Sort();
                oListViewPsets.EndUpdate();
            }
        }

        /// <summary>
        /// This is the variant for the VA_TELLENOR000 and VA_TELLENOR002 devices. Apart from the
        /// device filter, it builds items the same way as LoadPsetsListDwta, so changes to the
        /// column layout should be applied to both.
        /// </summary>
        private void LoadPsetsListQShield()
        {
            List<double> searchParameters;
            double finalTarget = 0;
            double angleTarget = 0;
            string torqueTolerance = string.Empty;
            string angleTolerance = string.Empty;
            string prevailingTorqueTolerance = string.Empty;
            string prevailingAngleTolerance = string.Empty;

            List<DS_ResultDataCollector.SingleResultDataCollectorRow> resultList = new List<DS_ResultDataCollector.SingleResultDataCollectorRow>();
            // The list view is shared with the other pset loaders. If another loader filled it
            // first, the VA devices' psets are not added by this call.
            oListViewPsets.Enabled = true;
            if (oListViewPsets.Items.Count == 0)
            {
                resultList.Clear();
                oListViewPsets.BeginUpdate();
                ListView.ListViewItemCollection items = oListViewPsets.Items;
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow row in DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Rows)
                {
                    // Filter on device used
                    if ((Convert.ToByte(row.DeviceType) == Convert.ToByte(KnownDevices.VA_TELLENOR000)) ||
                        (Convert.ToByte(row.DeviceType) == Convert.ToByte(KnownDevices.VA_TELLENOR002)))
                    {
                        // The same batch rule as for VT400 and VT500 applies: zero batch size, or
                        // positive batch size with positive BatchID.
                        if ((row.BatchSize == 0) //Cycle analyzed from META MODE
                            || ((row.BatchSize > 0) && (row.BatchID > 0))) //Cycle analyzed from BATCH MODE
                        {
                            {
                                // The swapped tolerance outputs put the final torque range in
                                // angleTolerance, and that range is shown before the target
                                // torque.
                                if (!ComparePsets(resultList, row,
                                    out angleTolerance, out torqueTolerance,
                                    out prevailingTorqueTolerance, out prevailingAngleTolerance, out searchParameters))
                                {
                                    resultList.Add(row);
                                    ListViewItem item = new ListViewItem(row.PSetMSID.ToString(), Convert.ToInt32(StatisticsImageList.Pset));
                                    item.Tag = searchParameters;
                                    item.SubItems.Add(row.PSetMSName);
                                    item.SubItems.Add(Utilities.DWTA_GetStrategyDescription(Convert.ToByte(row.DeviceType),
                                                                                      row.StrategyID));
                                    item.SubItems.Add(angleTolerance);
                                    // Check for Target Torque
                                    if (Utilities.DWTA_GetParameterDetail("targettorque",
                                        row.StrategyID))
                                    {
                                        finalTarget = row.FinalTorqueTarget;
                                    }
                                    else
                                    {
                                        // Midpoint fallback: limits 20 and 30 give "25.00".
                                        finalTarget = (row.FinalTorqueMin + row.FinalTorqueMax) / 2;
                                    }
                                    item.SubItems.Add(finalTarget.ToString("F2"));
                                    // Only prevailing-torque AC strategies show their prevailing
                                    // torque range here. Others show the undefined label.
                                    if (Utilities.IsPrevailingTorqueStrategyAC(row.StrategyID))
                                    {
                                        item.SubItems.Add(prevailingTorqueTolerance);
                                    }
                                    else
                                    {
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    }
                                    item.SubItems.Add(torqueTolerance);

                                    // Check for Target Angle
                                    if (Utilities.DWTA_GetParameterDetail("targetangle",
                                        row.StrategyID))
                                    {
                                        angleTarget = row.FinalTargetAngle;
                                    }
                                    else
                                    {
                                        // Midpoint fallback for angles: limits 90 and 120 give
                                        // "105.0".
                                        angleTarget = (row.FinalAngleMin + row.FinalAngleMax) / 2;
                                    }
                                    item.SubItems.Add(angleTarget.ToString("F1"));
                                    // Drag-torque option and mode are looked up as localized
                                    // resources keyed by their raw values, alongside the
                                    // prevailing angle range.
                                    if (Utilities.IsPrevailingTorqueStrategyAC(row.StrategyID))
                                    {
                                        item.SubItems.Add(prevailingAngleTolerance);
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_" + row.DragTorqueOption));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_MODE_" + row.DragTorqueMode));
                                    }
                                    else
                                    {
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                        item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    }
                                    // This column stays undefined for every row of these devices.
                                    item.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                                    item.SubItems.Add(row.UnitMeasureDescr);
                                    item.SubItems.Add(row.TransducerTypeDescr);
                                    items.Add(item);
                                }
                            }
                        }
                    }
                }
                // Sorting happens before EndUpdate, so the list repaints once in sorted order.
                oListViewPsets.Sort();
                oListViewPsets.EndUpdate();
            }
        }
        #endregion
    }
}
