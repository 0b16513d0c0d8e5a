/*
 * Fills the batch list of the statistics window with the distinct batches that the current results
 * data source holds for each pset selected in the pset list. Five variants do this, and they
 * differ only in the device types, strategy sets and extra pset parameters they filter on. Each
 * one shows a wait cursor, clears and disables the results list, and clears the batch list. Then,
 * for every selected pset, it builds a DataTable filter from the item's name and the List<double>
 * kept in its Tag, and selects the matching rows ordered by device serial number, batch ID and
 * newest result first. Rows are reduced to (BatchID, DeviceSerialNumber) pairs, and a pair becomes
 * a batch item only when IsSameBatch does not report it among the pairs already collected;
 * _selectedPsetName ends up holding the name of the last selected pset processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using ResourcesToolsTalkTELLENOR;
using LogManagementBLM;
using SQLiteManager;

namespace STanalyser.Statistics
{
    public partial class StatisticsWnd : Form
    {
        // Link tables by adding in the Results Database all the batches related (due to the rework) with the current pset
        private void LoadLinkedBatchesListCart()
        {
            // The wait cursor set here and on the tab control is put back only by the last two
            // lines, after the batch list has been sorted and redrawn.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var sort = string.Empty;
            var where = string.Empty;
            // Holds every (BatchID, DeviceSerialNumber) pair listed so far; it is created outside
            // the pset loop, so a batch matched by two selected psets is checked against the same
            // collection.
            var batches = new List<List<string>>();

            var resultDS = DataSourceManager.GetCurrentResultsDataSource;

            // Put controls by default as needed 
            oListViewBatches.Enabled = true;
            // The results list is emptied and disabled while the batch list is rebuilt, so nothing
            // stays shown from the previous batch list.
            oListViewResults.Enabled = false;
            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            // BeginUpdate holds back repainting while items are added one by one; the matching
            // EndUpdate comes after the final Sort.
            oListViewBatches.BeginUpdate();
            var lv = oListViewBatches.Items;

            // With no pset selected the loop body never runs and the batch list stays empty. For
            // each selected pset the filter is rebuilt from scratch. The name has its single
            // quotes doubled so it stays one string literal in the DataTable expression. Each
            // limit comes from the item's Tag list with any comma turned into a dot, because
            // DataTable expressions read a dot as the decimal separator: 12,5 under a comma
            // culture becomes 12.5.
            foreach (int selectedIndex in oListViewPsets.SelectedIndices)
            {
                // Values of 'select' are broken into alist, expressed as strings and added to the 'where'
                _selectedPsetName = oListViewPsets.Items[selectedIndex].SubItems[Convert.ToInt32(PsetsColumnIndex.Name)].Text;

                where = "StrategyID in (11, 12, 13, 14)";
                where += " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
                where += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                where += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                where += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                where += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                where += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                where += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                where += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                where += " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]);
                where += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]);
                where += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]);

                where += " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.CartDatalogger) + "'";

                // Within each device and batch the newest result comes first, so the first row met
                // for a pair is its latest result. If IsSameBatch matches the later rows of that
                // pair, that row's BatchSize and DateTimeResult are what the item shows. For
                // example, rows of batch 5 at 10:00 and 10:05 give an item dated 10:05.
                sort = "DeviceSerialNumber, BatchID, DateTimeResult desc";
                DataRow[] foundRows;

                // The filter both limits StrategyID to 11 through 14 and requires it to equal the
                // pset's strategy, so a pset with strategy 17 yields no rows here. Convert.ToByte
                // rounds the stored double and throws OverflowException for values outside 0 to
                // 255.
                foundRows = ((DataTable)resultDS.SingleResultDataCollector).Select(where, sort);
                for (var i = 0; i < foundRows.Length; i++)
                {
                    // BatchID goes first and the serial number second; every variant stores the
                    // pair in this order in the item Tag.
                    var batch = new List<string>();
                    batch.Add(foundRows[i]["BatchID"].ToString());
                    batch.Add(foundRows[i]["DeviceSerialNumber"].ToString());

                    // Only a pair that IsSameBatch does not report among those collected so far,
                    // from this or an earlier selected pset, becomes a new item.
                    if (IsSameBatch(batches, batch) == false)
                    {
                        batches.Add(batch);
                        // The item text is the row's batch size, shown with the no-icon image
                        // index, and the result time becomes the second column.
                        var lvi = new ListViewItem(foundRows[i]["BatchSize"].ToString(), Convert.ToInt32(StatisticsImageList.None));
                        // The Tag carries the pair itself, so the batch can be identified from the
                        // item without going back to the row.
                        lvi.Tag = batch;
                        lvi.SubItems.Add(foundRows[i]["DateTimeResult"].ToString());
                        lv.Add(lvi);
                    }

                }
            }

            // Sort reorders the whole list after all psets are processed, so the final order
            // follows the list view's own sort settings rather than the query order.
            oListViewBatches.Sort();
            oListViewBatches.EndUpdate();
            // Cursors return to default only after EndUpdate, so the wait cursor covers the whole
            // rebuild.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        // Link tables by adding in the Results Database all the batches related (due to the rework) with the current pset
        private void LoadLinkedBatchesListCart2()
        {
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var sort = string.Empty;
            var where = string.Empty;
            var batches = new List<List<string>>();

            var resultDS = DataSourceManager.GetCurrentResultsDataSource;

            // Put controls by default as needed 
            oListViewBatches.Enabled = true;
            // As in the cart variant, results are cleared so the user starts from the rebuilt
            // batch list.
            oListViewResults.Enabled = false;
            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            oListViewBatches.BeginUpdate();
            var lv = oListViewBatches.Items;

            // Rows must also come from the tool whose serial number is held in _selectedToolSN,
            // with its quotes doubled. StrategyID may also be 17 or 18, and only GS device rows
            // count.
            foreach (int selectedIndex in oListViewPsets.SelectedIndices)
            {
                // The strategy is read once with a byte cast, which drops any fraction of the
                // stored double, and is used only to decide whether load coefficient filtering
                // applies.
                var strategy = (byte)((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)];

                // Values of 'select' are broken into alist, expressed as strings and added to the 'where'
                _selectedPsetName = oListViewPsets.Items[selectedIndex].SubItems[Convert.ToInt32(PsetsColumnIndex.Name)].Text;
                where = "ToolSerialNumber = '" + _selectedToolSN.Replace("'", "''") + "'";
                where += " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
                where += " and StrategyID in (11, 12, 13, 14, 17, 18)";
                where += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                where += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                where += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                where += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                where += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                where += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                where += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                where += " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]);
                where += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]);
                where += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]);
                where += " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.GS) + "'";
                // For strategies that Utilities.IsPulseToolPreloadedStrategy accepts, rows must
                // also match the pset's load coefficient, written with a dot decimal like the
                // other limits.
                if (Utilities.IsPulseToolPreloadedStrategy(strategy))
                {
                    where += " and LoadKCoefficient = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.LoadKCoefficient)].ToString().Replace(',', '.');
                    where += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]);
                }

                // The same ordering as the other variants puts the newest result of each device
                // and batch first.
                sort = "DeviceSerialNumber, BatchID, DateTimeResult desc";
                DataRow[] foundRows;

                // If no row matches, this pset adds nothing and the loop moves to the next
                // selected pset.
                foundRows = ((DataTable)resultDS.SingleResultDataCollector).Select(where, sort);
                for (var i = 0; i < foundRows.Length; i++)
                {
                    var batch = new List<string>();
                    batch.Add(foundRows[i]["BatchID"].ToString());
                    batch.Add(foundRows[i]["DeviceSerialNumber"].ToString());

                    // Because the pair list spans the whole pset loop, a batch already added for
                    // an earlier pset is not added again if IsSameBatch reports it.
                    if (IsSameBatch(batches, batch) == false)
                    {
                        batches.Add(batch);
                        var lvi = new ListViewItem(foundRows[i]["BatchSize"].ToString(), Convert.ToInt32(StatisticsImageList.None));
                        lvi.Tag = batch;
                        lvi.SubItems.Add(foundRows[i]["DateTimeResult"].ToString());
                        lv.Add(lvi);
                    }

                }
            }

            // Sorting happens once, after every selected pset has contributed its batches.
            oListViewBatches.Sort();
            oListViewBatches.EndUpdate();
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        // Link tables by adding in the Results Database all the batches related (due to the rework) with the current pset
        private void LoadLinkedBatchesDwta()
        {
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var sort = string.Empty;
            var where = string.Empty;
            var batches = new List<List<string>>();

            var resultDS = DataSourceManager.GetCurrentResultsDataSource;

            // Put controls by default as needed 
            oListViewBatches.Enabled = true;
            // The results list is cleared and disabled here too before the batch list is refilled.
            oListViewResults.Enabled = false;
            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            oListViewBatches.BeginUpdate();
            var lv = oListViewBatches.Items;

            // This filter has no strategy-set restriction and no StatisticalID or TransducerType
            // condition. Rows from either GsDataLogger or RhoDataloggerGS devices qualify, and the
            // parenthesised or-clause keeps the device test from swallowing the and-conditions
            // before it.
            foreach (int selectedIndex in oListViewPsets.SelectedIndices)
            {
                // This byte-cast strategy decides below whether the prevailing torque conditions
                // are added to the filter.
                var strategy = (byte)((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)];

                // Values of 'select' are broken into alist, expressed as strings and added to the 'where'
                _selectedPsetName = oListViewPsets.Items[selectedIndex].SubItems[Convert.ToInt32(PsetsColumnIndex.Name)].Text;
                where = "PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
                where += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                where += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                where += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                where += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                where += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                where += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                where += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                where += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]);

                // If batchSize > 0, ensure that separatores are not filtered out to avoid to erase entire batchs due to a separator failure
                // Moreover, In PrePost Tasks, batch size and batchId are set to 0 when measuring in stop phase for the first thime => fix to filter them
                where += " and (BatchSize = 0 or (BatchSize > 0 and BatchID > 0))";

                where += " and (DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.GsDataLogger) + "'";
                where += " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.RhoDataloggerGS) + "')";

                // For strategies accepted by IsPrevailingTorqueStrategyAC, rows must also match
                // the prevailing torque and angle limits and the drag torque option and mode.
                // Those last two use the double's plain ToString without the comma swap; for a
                // whole number such as 1 that text is just 1, with no decimal separator.
                if (Utilities.IsPrevailingTorqueStrategyAC(strategy))
                {
                    where += " and PrevailingTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMin)].ToString().Replace(',', '.');
                    where += " and PrevailingTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMax)].ToString().Replace(',', '.');
                    where += " and PrevailingAngleMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMin)].ToString().Replace(',', '.');
                    where += " and PrevailingAngleMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMax)].ToString().Replace(',', '.');
                    where += " and DragTorqueOption = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueType)];
                    where += " and DragTorqueMode = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueCompensation)];
                }

                // The batch condition added above keeps unbatched rows and batched rows with a
                // positive ID. A row with BatchSize 10 and BatchID 0 is dropped, one with
                // BatchSize 10 and BatchID 3 is kept, and one with a negative BatchSize matches
                // neither branch.
                sort = "DeviceSerialNumber, BatchID, DateTimeResult desc";
                DataRow[] foundRows;

                // Select applies the filter and sort to the current results collector, read as a
                // DataTable.
                foundRows = ((DataTable)resultDS.SingleResultDataCollector).Select(where, sort);
                for (var i = 0; i < foundRows.Length; i++)
                {
                    var batch = new List<string>();
                    batch.Add(foundRows[i]["BatchID"].ToString());
                    batch.Add(foundRows[i]["DeviceSerialNumber"].ToString());

                    // Duplicates are judged by IsSameBatch against pairs gathered across every
                    // selected pset.
                    if (IsSameBatch(batches, batch) == false)
                    {
                        batches.Add(batch);
                        // The item shows the first matching row's batch size and result time for
                        // the pair.
                        var lvi = new ListViewItem(foundRows[i]["BatchSize"].ToString(), Convert.ToInt32(StatisticsImageList.None));
                        lvi.Tag = batch;
                        lvi.SubItems.Add(foundRows[i]["DateTimeResult"].ToString());
                        lv.Add(lvi);
                    }

                }
            }

            // The final Sort follows the list view's own settings, whatever order the rows were
            // added in.
            oListViewBatches.Sort();
            oListViewBatches.EndUpdate();
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        // Link tables by adding in the Results Database all the batches related (due to the rework) with the current pset
        private void LoadLinkedBatchesQShield()
        {
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var sort = string.Empty;
            var where = string.Empty;
            var batches = new List<List<string>>();

            var resultDS = DataSourceManager.GetCurrentResultsDataSource;

            // Put controls by default as needed 
            oListViewBatches.Enabled = true;
            // Clearing and disabling the results list here matches the other variants.
            oListViewResults.Enabled = false;
            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            oListViewBatches.BeginUpdate();
            var lv = oListViewBatches.Items;

            // The filter is the same as in the GS data logger variant, except that the device type
            // must be Qc10DataAcquisition or RhoDataloggerQx.
            foreach (int selectedIndex in oListViewPsets.SelectedIndices)
            {
                // The byte-cast strategy is used only for the prevailing torque check below.
                var strategy = (byte)((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)];
                // Values of 'select' are broken into alist, expressed as strings and added to the 'where'
                _selectedPsetName = oListViewPsets.Items[selectedIndex].SubItems[Convert.ToInt32(PsetsColumnIndex.Name)].Text;
                where = "PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
                where += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                where += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                where += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                where += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                where += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                where += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                where += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                where += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]);

                // If batchSize > 0, ensure that separatores are not filtered out to avoid to erase entire batchs due to a separator failure
                // Moreover, In PrePost Tasks, batch size and batchId are set to 0 when measuring in stop phase for the first thime => fix to filter them
                where += " and (BatchSize = 0 or (BatchSize > 0 and BatchID > 0))";

                where += " and (DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.Qc10DataAcquisition) + "'";
                where += " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.RhoDataloggerQx) + "')";

                // Prevailing torque and angle limits and the drag torque settings are required
                // only for strategies that IsPrevailingTorqueStrategyAC accepts; for other
                // strategies those columns are ignored.
                if (Utilities.IsPrevailingTorqueStrategyAC(strategy))
                {
                    where += " and PrevailingTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMin)].ToString().Replace(',', '.');
                    where += " and PrevailingTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMax)].ToString().Replace(',', '.');
                    where += " and PrevailingAngleMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMin)].ToString().Replace(',', '.');
                    where += " and PrevailingAngleMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMax)].ToString().Replace(',', '.');
                    where += " and DragTorqueOption = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueType)];
                    where += " and DragTorqueMode = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueCompensation)];
                }

                // Newest-first ordering within each device and batch decides which row gives the
                // item its batch size and time.
                sort = "DeviceSerialNumber, BatchID, DateTimeResult desc";
                DataRow[] foundRows;

                // The batch condition keeps rows with BatchSize 0 and drops a batched row whose
                // BatchID is 0 or below.
                foundRows = ((DataTable)resultDS.SingleResultDataCollector).Select(where, sort);
                for (var i = 0; i < foundRows.Length; i++)
                {
                    var batch = new List<string>();
                    batch.Add(foundRows[i]["BatchID"].ToString());
                    batch.Add(foundRows[i]["DeviceSerialNumber"].ToString());

                    // A pair already gathered for any earlier selected pset is skipped when
                    // IsSameBatch reports it.
                    if (IsSameBatch(batches, batch) == false)
                    {
                        batches.Add(batch);
                        var lvi = new ListViewItem(foundRows[i]["BatchSize"].ToString(), Convert.ToInt32(StatisticsImageList.None));
                        lvi.Tag = batch;
                        lvi.SubItems.Add(foundRows[i]["DateTimeResult"].ToString());
                        lv.Add(lvi);
                    }

                }
            }

            // The list view re-sorts everything at the end, so the row order from Select does not
            // fix the displayed order.
            oListViewBatches.Sort();
            oListViewBatches.EndUpdate();
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }
        // Link tables by adding in the Results Database all the batches related (due to the rework) with the current pset
        private void LoadLinkedBatchesWRT()
        {
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var sort = string.Empty;
            var where = string.Empty;
            var batches = new List<List<string>>();

            var resultDS = DataSourceManager.GetCurrentResultsDataSource;

            // Put controls by default as needed 
            oListViewBatches.Enabled = true;
            // The results list is emptied and disabled while the batch list is rebuilt from the
            // selected psets.
            oListViewResults.Enabled = false;
            oListViewBatches.Items.Clear();
            oListViewResults.Items.Clear();

            oListViewBatches.BeginUpdate();
            var lv = oListViewBatches.Items;

            // The filter is the same as in the cart variant, but StrategyID may also be 17 and
            // only RackDatalogger rows count. A pset with strategy 18 therefore finds no rows
            // here, although the GS tool variant accepts it.
            foreach (int selectedIndex in oListViewPsets.SelectedIndices)
            {
                // Values of 'select' are broken into alist, expressed as strings and added to the 'where'
                _selectedPsetName = oListViewPsets.Items[selectedIndex].SubItems[Convert.ToInt32(PsetsColumnIndex.Name)].Text;
                where = "StrategyID in (11, 12, 13, 14, 17)";
                where += " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
                where += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                where += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                where += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                where += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                where += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                where += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                where += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                where += " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]);
                where += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]);
                where += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]);

                where += " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.RackDatalogger) + "'";

                // As in the other variants, rows are grouped by device serial number and batch ID,
                // with the newest result first.
                sort = "DeviceSerialNumber, BatchID, DateTimeResult desc";
                DataRow[] foundRows;

                // Each selected pset queries the same results collector, cast to DataTable, with
                // its own filter.
                foundRows = ((DataTable)resultDS.SingleResultDataCollector).Select(where, sort);
                for (var i = 0; i < foundRows.Length; i++)
                {
                    var batch = new List<string>();
                    batch.Add(foundRows[i]["BatchID"].ToString());
                    batch.Add(foundRows[i]["DeviceSerialNumber"].ToString());

                    // New pairs are checked against all pairs gathered so far, so batch items stay
                    // distinct across the selected psets.
                    if (IsSameBatch(batches, batch) == false)
                    {
                        batches.Add(batch);
                        var lvi = new ListViewItem(foundRows[i]["BatchSize"].ToString(), Convert.ToInt32(StatisticsImageList.None));
                        lvi.Tag = batch;
                        lvi.SubItems.Add(foundRows[i]["DateTimeResult"].ToString());
                        lv.Add(lvi);
                    }

                }
            }

            // Sorting, EndUpdate and the cursor reset run once, after every selected pset has been
            // queried.
            oListViewBatches.Sort();
            oListViewBatches.EndUpdate();
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }
    }
}
