/*
 * Fills the results list with single results from the current results data source and then
 * highlights the entries that belong to the chosen parameter set and batches.
 * LoadLinkedResultsListWRT rebuilds the list from every checked batch. It reads the limits from
 * the selected parameter set's Tag and the batch id and device serial number from each batch Tag,
 * then stores a per-row Tag that holds the ResultID. The four SelectLinked methods build a
 * DataTable filter per selected, checked batch for one group of device types. They then select
 * list items whose ResultID matches, so they only affect items an earlier load has put into the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using CommunicationManagerBLM;
using CommonSignatureEventsBLM;
using BaseObjectsUIBLM;
using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Excel = Microsoft.Office.Interop.Excel;
using Steema;

namespace STanalyser.Statistics
    {
    /// <summary>
    /// show statistics data
    /// </summary>
    public partial class StatisticsWnd : Form
        {
        #region methods

        #region result methods

        /// <summary>
        /// load data into results tab
        /// </summary>
        private void LoadLinkedResultsListWRT(ItemCheckedEventArgs e)
            {
            // Both wait-cursor flags are set here and cleared at the end of the method, so the
            // whole reload shows as busy.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var n = 0;
            var selectedPsetIndex = 0;

            var strSelect = string.Empty;
            var batchId = string.Empty;
            var deviceSn = string.Empty;
            var detailedStatus = string.Empty; 

            // Every filter below runs against the SingleResultDataCollector table of this data
            // source.
            var oDs = DataSourceManager.GetCurrentResultsDataSource;
           
            oListViewResults.Enabled = true;
            // The list is emptied first, so each call rebuilds it from scratch rather than
            // appending to earlier results.
            oListViewResults.Items.Clear();
                // The loop keeps the last index it sees, so with several selected parameter sets
                // the last one wins; with none selected the index stays 0 and item 0's Tag is
                // used.
                foreach (var selectedIndex in this.oListViewPsets.SelectedIndices)
                    {                  
                selectedPsetIndex = (int) selectedIndex;
                }

                // BeginUpdate stops the ListView from redrawing for each added row until EndUpdate
                // below.
                oListViewResults.BeginUpdate();
                var lvsic = oListViewResults.Items;
                // This pass uses the checked batches, while the SelectLinked methods iterate the
                // selected batches and skip any that are not checked.
                foreach (int selectedBatch in oListViewBatches.CheckedIndices)
                    {
                    // A batch Tag is a List<string>, and BatchTagIndex values are converted to int
                    // to pick the batch id and device serial number out of it.
                    batchId = ((List<string>)oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)].ToString();
                    deviceSn = ((List<string>) oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)].ToString();

                    // The filter string is rebuilt from the start for each batch, so clauses never
                    // carry over between batches.
                    strSelect = "StrategyID in (11, 12, 13, 14, 17)";

                    // Single quotes are doubled so that the name stays one string literal in the
                    // filter expression, e.g. A'B becomes 'A''B'.
                    strSelect += " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";

                    
                        // A parameter set Tag is a List<double>. double.ToString follows the
                        // current culture, so a comma decimal separator is swapped for the dot the
                        // DataTable expression parser expects: 12,5 becomes 12.5, giving " and
                        // FinalTorqueMin = 12.5". Each limit is compared for exact equality with
                        // the stored column.
                        strSelect += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                        strSelect += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                        strSelect += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                        strSelect += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                        strSelect += " and FinalTargetAngle = " + ((List<double>) oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                        strSelect += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');

                        // Convert.ToByte rounds the stored double and throws if it is outside
                        // 0–255. Combined with the IN list above, rows match only when the
                        // parameter set's strategy is one of those listed ids.
                        strSelect += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                        // Unit of measure and check type are matched too, so results recorded
                        // under a different unit or check type are left out.
                        strSelect += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]);
                        strSelect += " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]);

                    
                    // The batch id is inserted unquoted, so the Tag string must read as a numeric
                    // literal for the expression to parse.
                    strSelect += " and BatchID = " + batchId;
                    strSelect += " and DeviceSerialNumber = '" + deviceSn.Replace("'", "''") + "'";
                    // Only one device type is accepted here. Its enum value is converted to a byte
                    // and then compared as quoted text.
                    strSelect += " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DeviceAnalyserWithCapabilitiesBLM).ToString() + "'";
                    // The second argument sorts the matching rows by DateTimeResult in ascending
                    // order, so list items appear in time order within each batch.
                    DataRow[] rows = (oDs.SingleResultDataCollector).Select(strSelect, "DateTimeResult");

                    for (n = 0; n < rows.Length; n++)
                        {                        
                        // The raw DetailedStatus string is read once, both for the validity flag
                        // and for slot 9 of the Tag.
                        detailedStatus = rows[n]["DetailedStatus"].ToString();
                        // Each item's Tag is a positional list. The numbered comments mark the
                        // slots, and the SelectLinked methods read the ResultID back from it
                        // through ResultTagIndex.ResultId, so the slot order must not change.
                        List<string> rowInfromationList = new List<string>();
                        rowInfromationList.Add(rows[n]["ResultID"].ToString()); //0
                        rowInfromationList.Add(rows[n]["BatchID"].ToString()); //1
                        rowInfromationList.Add(rows[n]["BatchSize"].ToString()); //2
                        rowInfromationList.Add(rows[n]["BatchNumber"].ToString()); //3
                        rowInfromationList.Add(rows[n]["DeviceSerialNumber"].ToString()); //4
                        // Slot 5 holds the bool text that Utilities.IsValidResult returns for the
                        // detailed status, not the status itself.
                        rowInfromationList.Add(Utilities.IsValidResult(detailedStatus).ToString()); //5
                        rowInfromationList.Add(rows[n]["TrasducerSerialNumber"].ToString()); //6
                        rowInfromationList.Add(rows[n]["UnitMeasureDescr"].ToString()); //7
                        rowInfromationList.Add(rows[n]["DeviceType"].ToString()); //8
                        rowInfromationList.Add(rows[n]["DetailedStatus"].ToString()); //9
                        rowInfromationList.Add(rows[n]["TransducerTypeDescr"].ToString()); //10
                        rowInfromationList.Add(rows[n]["ToolSerialNumber"].ToString()); //11

                        // The item text is the result timestamp, and its image index is the None
                        // entry of StatisticsImageList.
                        var oSubItem = new ListViewItem(rows[n]["DateTimeResult"].ToString(), Convert.ToInt32(StatisticsImageList.None));
                        oSubItem.Tag = rowInfromationList;
                        // The order of the SubItems.Add calls decides which column each value
                        // lands in, so inserting or removing one shifts every later column.
                        oSubItem.SubItems.Add(rows[n]["DeviceTypeDescr"].ToString());//Device type
                        oSubItem.SubItems.Add(rows[n]["StrategyDescr"].ToString());//Fastening strategy
                        oSubItem.SubItems.Add(rows[n]["UnitMeasureDescr"].ToString());//Unit of measure
                        //param set torque
                        oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["FinalTorqueMin"]).ToString("F2"));//torque min					
                        // Parameter-set torque limits are shown with two decimals, while the
                        // measured torque result below uses three.
                        oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["FinalTorqueTarget"]).ToString("F2"));//torque target
                        //torque
                        oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["TorqueResult"]).ToString("F3"));//torque result					
                        oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["FinalTorqueMax"]).ToString("F2"));//torque max
                        // These columns get the localized undefined label because this query gives
                        // no value for them.
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        //param set angle
                        oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["FinalAngleMin"]).ToString("F1"));//final angle min
                        
                            // Angle limits and the angle result are shown with one decimal.
                            oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["FinalTargetAngle"]).ToString("F1"));
                        //angle                        
                        oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["AngleResult"]).ToString("F1"));//angle result
                        //param set angle
                        oSubItem.SubItems.Add(Convert.ToDouble(rows[n]["FinalAngleMax"]).ToString("F1"));//final angle max
                        // Six more columns after the angle limit get the undefined label before
                        // the transducer type and status columns.
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        oSubItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        // The last two columns show the transducer type description and the result
                        // status description.
                        oSubItem.SubItems.Add(rows[n]["TransducerTypeDescr"].ToString());//Transducer Type
                        oSubItem.SubItems.Add(rows[n]["DetailedStatusDescr"].ToString());//Result status
                        // lvsic is the results list's own Items collection, so each add goes
                        // straight into oListViewResults.
                        lvsic.Add(oSubItem);
                        }
                    }
                // Redrawing resumes only once every checked batch has been added.
                oListViewResults.EndUpdate();
            //check if the selected item is checked or not
            if (!e.Item.Checked)
                {
                // The item whose check state changed is deselected when it has just been unchecked
                // and selected below when checked, so its selection follows its check mark.
                e.Item.Selected = false;
                }
            else
                {
                e.Item.Selected = true;
                }
            // Restores both cursor flags that were set at the start of the method.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
            }

        /// <summary>
        /// select linked results
        /// </summary>
        private void SelectLinkedResults()
            {
            // Selects result list items linked to the chosen parameter set for tool-analyser and
            // embedded controller device types, while showing the wait cursor.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var x = 0;
            var y = 0;
            var strSQL = string.Empty;
            var batchId = string.Empty;
            var deviceSn = string.Empty;
            var selectedPsetIndex = 0;
            // uidResult is never cleared inside the batch loop, so ResultIDs from earlier batches
            // stay in it and each selection pass reflects all batches processed so far.
            List<String> uidResult = new List<string>();
            CommonSignatureEventsBLM.DS_ResultDataCollector oDs = DataSourceManager.GetCurrentResultsDataSource;

            // As in the load method, the last selected parameter set index wins and 0 is used when
            // none is selected.
            foreach (int item in oListViewPsets.SelectedIndices)
                {
                selectedPsetIndex = item;
                }
                // Batches are taken from the selection. A selected batch that is not checked is
                // deselected and skipped, so only batches that are both selected and checked
                // contribute.
                foreach (int selectedBatch in oListViewBatches.SelectedIndices)
                    {
                    if (oListViewBatches.Items[selectedBatch].Checked == false) { oListViewBatches.Items[selectedBatch].Selected = false; continue; }

                    // The strategy id is read once per batch for the pulse-tool test further down.
                    byte nStrategyID = Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                    batchId = ((List<string>)oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)];
                    deviceSn = ((List<string>)oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)];
                // With a tool serial number set, the filter keeps only that tool's rows among the
                // listed strategy ids.
                if (this._selectedToolSN.Length > 0)
                    {
                    strSQL = "ToolSerialNumber = '" + this._selectedToolSN.Replace("'", "''") + "' and StrategyID in (11, 12, 13, 14, 17, 18)";
                    }
                else
                {
                    // Without a tool serial number, rows with the listed strategy ids are excluded
                    // instead.
                    strSQL = "StrategyID not in (11, 12, 13, 14, 17, 18)";
                }

                    //param set name is needed to identify tags only
                    strSQL += " and PSetMSName = '" + this._selectedPsetName.Replace("'", "''") + "'";
                    
                    // The same six limits as in the load method are matched exactly, with commas
                    // turned into dots for the expression parser.
                    strSQL += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                    strSQL += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                    strSQL += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                    strSQL += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                    strSQL += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                    strSQL += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');

                //parametrization strategy name
                strSQL += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);

                //batch id
                strSQL += " and BatchID = " + batchId;

                //device serial number
                strSQL += " and DeviceSerialNumber = '" + deviceSn.Replace("'", "''") + "'";

                //device type

                strSQL += " and (DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.ToolAnalyserBLM).ToString() + "'";
                // The device-type alternatives are wrapped in parentheses because AND binds
                // tighter than OR. Without them, a row of the second or third device type would
                // match regardless of every earlier clause.
                strSQL += " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.EmbeddedCVIBLM).ToString() + "'";
                strSQL += " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.EmbeddedCConBLM).ToString() + "')";

                //pulse tools
                if ((BaseObjectsUIBLM.Utilities.IsPulseToolPreloadedStrategy(nStrategyID)))
                {
                    // For pulse-tool preloaded strategies the load coefficient and transducer type
                    // must also match the parameter set.
                    strSQL += " and LoadKCoefficient = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.LoadKCoefficient)].ToString().Replace(',', '.');
                    strSQL += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]);
                }



                // No sort is passed here because only the ResultIDs are collected.
                DataRow[] rows =
                            (oDs.SingleResultDataCollector).Select(strSQL);

                for (y = 0; y < rows.Length; y++)
                    {

                    // ResultID is kept as a string to compare with the string held in each list
                    // item's Tag.
                    uidResult.Add(rows[y]["ResultID"].ToString());


                    }



                        // This pass runs inside the batch loop, so it repeats after every
                        // contributing batch and sets the selection on every list item each time.
                        for (x = 0; x < oListViewResults.Items.Count; x++)
                        {


                        // An item is selected only when its Tag's ResultID is among the collected
                        // ids, so any other item is explicitly deselected.
                        if (uidResult.Contains(((List<string>)oListViewResults.Items[x].Tag)[Convert.ToInt32(ResultTagIndex.ResultId)]))
                        {
                            oListViewResults.Items[x].Selected = true;
                        }
                        else
                        {
                            oListViewResults.Items[x].Selected = false;
                        }

                    }

                    
 
                    }



            // The cursor flags are reset after all batches have been processed.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
            }

        /// <summary>
        /// select linked results cart analyser
        /// </summary>
        private void SelectLinkedResultsCart()
        {
            // Works like SelectLinkedResults but for the cart device type alone, without tool
            // serial or pulse-tool clauses.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var x = 0;
            var y = 0;
            var strSQL = string.Empty;
            var batchId = string.Empty;
            var deviceSn = string.Empty;
            var selectedPsetIndex = 0;
            List<String> uidResult = new List<string>();
            CommonSignatureEventsBLM.DS_ResultDataCollector oDs = DataSourceManager.GetCurrentResultsDataSource;

            foreach (int item in oListViewPsets.SelectedIndices)
            {
                selectedPsetIndex = item;
            }
            foreach (int selectedBatch in oListViewBatches.SelectedIndices)
            {
                // Selected batches that are not checked are deselected and skipped, as in the
                // other selection methods.
                if (oListViewBatches.Items[selectedBatch].Checked == false) { oListViewBatches.Items[selectedBatch].Selected = false; continue; }
                batchId = ((List<string>)oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)];
                deviceSn = ((List<string>)oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)];
                // This strategy list is shorter than the ones in the other methods, and it always
                // applies because no tool serial number branch exists here.
                strSQL = "StrategyID in (11, 12, 13, 14)";

                //param set name is needed to identify tags only
                strSQL += " and PSetMSName = '" + this._selectedPsetName.Replace("'", "''") + "'";
                // The parameter set limits are matched exactly, with commas swapped for dots.
                strSQL += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                strSQL += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                strSQL += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                strSQL += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                strSQL += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                strSQL += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');

                //parametrization strategy name
                strSQL += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);

                //batch id
                strSQL += " and BatchID = " + batchId;

                //device serial number
                strSQL += " and DeviceSerialNumber = '" + deviceSn.Replace("'", "''") + "'";

                //device type

                strSQL += " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DeviceAnalyserCartBLM).ToString() + "'";


                // The device type clause just above compares against the single cart device type,
                // so no parentheses are needed.
                DataRow[] rows =
                            (oDs.SingleResultDataCollector).Select(strSQL);
                

                for (y = 0; y < rows.Length; y++)
                {

                    // Ids from all processed batches build up in uidResult, so earlier matches
                    // stay selected.
                    uidResult.Add(rows[y]["ResultID"].ToString());

                }


                    // Every list item is set to selected or deselected on each pass, according to
                    // the ids collected so far.
                    for (x = 0; x < oListViewResults.Items.Count; x++)
                    {
                      
                        
                        if (uidResult.Contains(((List<string>)oListViewResults.Items[x].Tag)[Convert.ToInt32(ResultTagIndex.ResultId)]))
                        {
                        oListViewResults.Items[x].Selected = true;
                         }
                         else
                         {
                        oListViewResults.Items[x].Selected = false;
                         }
                    
                }
            }

            // Clears the busy cursor state set at the start of the method.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }
        /// <summary>
        /// select linked results cart analyser 2
        /// </summary>
        private void SelectLinkedResultsCart2()
        {
            // Matches results from the second cart device type. The filter always includes the
            // selected tool serial number and the pulse-tool clauses when they apply.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var x = 0;
            var y = 0;
            var strSQL = string.Empty;
            var batchId = string.Empty;
            var deviceSn = string.Empty;
            var selectedPsetIndex = 0;
            List<String> uidResult = new List<string>();
            CommonSignatureEventsBLM.DS_ResultDataCollector oDs = DataSourceManager.GetCurrentResultsDataSource;

            foreach (int item in oListViewPsets.SelectedIndices)
            {
                selectedPsetIndex = item;
            }
            foreach (int selectedBatch in oListViewBatches.SelectedIndices)
            {
                // Only batches that are both selected and checked are processed, and the unchecked
                // ones lose their selection.
                if (oListViewBatches.Items[selectedBatch].Checked == false) { oListViewBatches.Items[selectedBatch].Selected = false; continue; }

                // The strategy id is read here to decide below whether the pulse-tool clauses are
                // added.
                byte nStrategyID = Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                batchId = ((List<string>)oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)];
                deviceSn = ((List<string>)oListViewBatches.Items[selectedBatch].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)];


                //tool serial number
            strSQL = "ToolSerialNumber = '" + this._selectedToolSN.Replace("'", "''") + "'";

                //param set name is needed to identify tags only
                strSQL += " and PSetMSName = '" + this._selectedPsetName.Replace("'", "''") + "'";
            // The strategy IN list and the tool serial clause above are both unconditional here,
            // unlike SelectLinkedResults, which switches between them on whether a tool serial
            // number is set.
            strSQL += " and StrategyID in (11, 12, 13, 14, 17, 18)";
                strSQL += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                strSQL += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                strSQL += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                strSQL += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                strSQL += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                strSQL += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');

                //parametrization strategy name
                strSQL += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);

                //batch id
                strSQL += " and BatchID = " + batchId;

                //device serial number
                strSQL += " and DeviceSerialNumber = '" + deviceSn.Replace("'", "''") + "'";

                //device type

                strSQL += " and DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DeviceAnalyserCart2BLM).ToString() + "'";

          
                //pulse tools
                if ((BaseObjectsUIBLM.Utilities.IsPulseToolPreloadedStrategy(nStrategyID)))
                {
                    // Pulse-tool preloaded strategies also require matching load coefficient and
                    // transducer type values from the parameter set Tag.
                    strSQL += " and LoadKCoefficient = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.LoadKCoefficient)].ToString().Replace(',', '.');
                    strSQL += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]);
                }


                // The filter is run without sorting, since only ResultIDs are needed.
                DataRow[] rows =
                            (oDs.SingleResultDataCollector).Select(strSQL);
                for (y = 0; y < rows.Length; y++)
                {
                    uidResult.Add(rows[y]["ResultID"].ToString());
                }
                    // The selection pass runs once per contributing batch, against the ids
                    // collected so far.
                    for (x = 0; x < oListViewResults.Items.Count; x++)
                    {
                     
                            
                        if (uidResult.Contains(((List<string>)oListViewResults.Items[x].Tag)[Convert.ToInt32(ResultTagIndex.ResultId)]))
                        {
                            oListViewResults.Items[x].Selected = true;
                        }
                        else
                        {
                            oListViewResults.Items[x].Selected = false;
                        }
                    
                }
            }

            // Resets the cursor flags set at the start of the method.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// select linked results dwta1, dwta2
        /// </summary>
        private void SelectLinkedResultsDwta()
            {
            // Selects linked results for the two single-point device types, adding
            // prevailing-torque and drag-torque clauses for strategies that need them.
            Application.UseWaitCursor = true;
            oTabControl.Cursor = Cursors.WaitCursor;
            var x = 0;
            var y = 0;
            var strSQL = string.Empty;
            var batchId = string.Empty;
            var deviceSn = string.Empty;
            var selectedPsetIndex = 0;
            List<String> uidResult = new List<string>();
            CommonSignatureEventsBLM.DS_ResultDataCollector oDs = DataSourceManager.GetCurrentResultsDataSource;

            foreach (int item in oListViewPsets.SelectedIndices)
                {
                selectedPsetIndex = item;
                }
                foreach (int selectedbatchIndex in oListViewBatches.SelectedIndices)
                    {
                    // Unchecked but selected batches are deselected and skipped, as in the other
                    // selection methods.
                    if (oListViewBatches.Items[selectedbatchIndex].Checked == false) { oListViewBatches.Items[selectedbatchIndex].Selected = false; continue;}
                    // The strategy id decides below whether the prevailing-torque clauses are
                    // appended.
                    byte nStrategyID = Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
                    batchId = ((List<string>)oListViewBatches.Items[selectedbatchIndex].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)];
                    deviceSn = ((List<string>)oListViewBatches.Items[selectedbatchIndex].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)];
                //no tool serial number needed

                    //param set name is needed to identify tags only
                    strSQL = "PSetMSName = '" + this._selectedPsetName.Replace("'", "''") + "'";
                    
                        // The filter begins with the parameter set name and carries no tool serial
                        // number or strategy IN list, so only the exact strategy id clause below
                        // limits the strategy.
                        strSQL += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                        strSQL += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                        strSQL += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                        strSQL += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                        strSQL += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                        strSQL += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');

                    //parametrization strategy name
                    strSQL += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);

                    //batch id
                    strSQL += " and BatchID = " + batchId;

                    //device serial number
                    strSQL += " and DeviceSerialNumber = '" + deviceSn.Replace("'", "''") + "'";

                    //device type 
                    strSQL += " and (DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DeviceAnalyserSinglePoint1BLM).ToString() + "'";
                    // The closing parenthesis groups both device types, so the OR does not
                    // override the earlier AND clauses.
                    strSQL += " or DeviceType = '" + Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.DeviceAnalyserSinglePoint2BLM).ToString() + "')";

                    // For strategies that IsPrevailingTorqueStrategyAC accepts, the prevailing
                    // torque and angle limits must also match the parameter set exactly.
                    if (BaseObjectsUIBLM.Utilities.IsPrevailingTorqueStrategyAC(nStrategyID))
                        {
                        strSQL += " and PrevailingTorqueMin = " + ((List<double>) oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMin)].ToString().Replace(',', '.');
                        strSQL += " and PrevailingTorqueMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMax)].ToString().Replace(',', '.');
                        strSQL += " and PrevailingAngleMin = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMin)].ToString().Replace(',', '.');
                        strSQL += " and PrevailingAngleMax = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMax)].ToString().Replace(',', '.');

                        // The drag-torque option and mode are compared using the numeric text of
                        // the parameter set Tag values, with the comma-to-dot swap, as for the
                        // other limits.
                        strSQL += " and DragTorqueOption = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueType)].ToString().Replace(',', '.');
                        strSQL += " and DragTorqueMode = " + ((List<double>)oListViewPsets.Items[selectedPsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueCompensation)].ToString().Replace(',', '.');
                        }

                    // Runs the filter once per batch and collects that batch's ResultIDs into
                    // uidResult below.
                    DataRow[] rows = (oDs.SingleResultDataCollector).Select(strSQL);

                    for (y = 0; y < rows.Length; y++)
                    {
                        uidResult.Add(rows[y]["ResultID"].ToString());
                    }

                    // Each pass selects exactly the items whose ResultID has been collected across
                    // the batches processed so far and deselects all others.
                    for (x = 0; x < oListViewResults.Items.Count; x++)
                    {
                        if (uidResult.Contains(((List<string>)oListViewResults.Items[x].Tag)[Convert.ToInt32(ResultTagIndex.ResultId)]))
                        {
                            oListViewResults.Items[x].Selected = true;
                        }
                        else
                        {
                            oListViewResults.Items[x].Selected = false;
                        }
                    }



                }
            // Clears the busy cursor state after the last batch.
            oTabControl.Cursor = Cursors.Default;
            Application.UseWaitCursor = false;
        }  

        #endregion

        #endregion

        }
    }
