/*
 * Fills the results list view with single tightening results that match the pset selected in the
 * psets list and each batch checked in the batches list. Both methods read the limits stored in
 * the selected pset item's Tag and build a DataTable filter expression for each checked batch.
 * They then select the matching rows from the current results data source, ordered by result time,
 * and add one list item per row. The two methods differ only in the pair of device types the
 * filter admits. Each call clears the list first, so the results are rebuilt from the whole set of
 * checked batches, and the item that raised the event ends up selected exactly when it is checked.
 */
namespace STanalyser.Statistics
{
    using BaseObjectsUIBLM;
    using CommonSignatureEventsBLM;
    using CommunicationManagerBLM;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using Utilities = STanalyser.Utilities;

    public partial class StatisticsWnd : Form
    {
        /// <summary>
        /// Rebuilds the results for the CVI3DWTTL1 and CVI3DWTPL1 device types. The event argument
        /// is used only at the end, to match the changed item's selection to its check mark.
        /// </summary>
        private void LoadLinkedResultsListDwta(ItemCheckedEventArgs e)
        {
            // The wait cursor stays on for the whole rebuild and is restored after EndUpdate at
            // the bottom.
            Application.UseWaitCursor = true;
            this.oTabControl.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // _PsetIndex starts at 0, so when no pset is selected the first pset's limits are
            // used.
            int i = 0, _PsetIndex = 0;
            byte _CurStrategy = 0;
            double _FinalTargetValue = 0;
            double _FinalTargetTorque = 0;

            string _Filter = string.Empty;
            string _BatchId = string.Empty;
            string _DeviceSN = string.Empty;


            // Every checked batch queries this same results source.
            CommonSignatureEventsBLM.DS_ResultDataCollector _DsResult = DataSourceManager.GetCurrentResultsDataSource;

            oListViewResults.Enabled = true;
            // Because the list is cleared first, an unchecked batch loses its rows simply by not
            // being visited in the loop below.
            oListViewResults.Items.Clear();

            // Keeps the last index in SelectedIndices, so when several psets are selected the last
            // one wins.
            foreach (int _PsetCheckedIndex in oListViewPsets.SelectedIndices)
            {
                _PsetIndex = _PsetCheckedIndex;
            }

            // BeginUpdate stops redrawing while many items may be added, and it is paired with
            // EndUpdate after the loop.
            oListViewResults.BeginUpdate();

            // Alias for the Items collection, so adding through it is the same as adding to
            // oListViewResults.Items.
            ListView.ListViewItemCollection _LVResultsSubItems = oListViewResults.Items;

            foreach (int _CheckedIndex in oListViewBatches.CheckedIndices)
            {
                // The strategy comes from the pset, not the batch, so it is the same on every
                // pass. It decides whether prevailing-torque limits are added to the filter and
                // shown in the columns.
                _CurStrategy = Convert.ToByte(((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);

                // The batch Tag is a List<string>, and BatchTagIndex gives the positions of the
                // batch id and the device serial number.
                _BatchId = ((List<string>)this.oListViewBatches.Items[_CheckedIndex].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)].ToString();
                _DeviceSN = ((List<string>)this.oListViewBatches.Items[_CheckedIndex].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)].ToString();

                // Builds a DataColumn expression. Single quotes inside string literals are
                // doubled, which is how that syntax escapes them, so a name like O'Ring becomes
                // 'O''Ring'.
                _Filter = "PSetMSName = \'" + _selectedPsetName.Replace("\'", "''") + "\'";
                // Limits are turned into text with the current culture, and commas are swapped for
                // dots because the expression parser reads decimals with a dot: 12,5 under a
                // decimal-comma culture becomes 12.5. A row matches only when its stored limits
                // equal the pset's values exactly.
                _Filter += " and FinalTorqueMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                _Filter += " and FinalTorqueTarget = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                _Filter += " and FinalTorqueMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                _Filter += " and FinalAngleMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                _Filter += " and FinalTargetAngle = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                _Filter += " and FinalAngleMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                _Filter += " and StrategyID = " + Convert.ToByte(((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]).ToString();
                _Filter += " and MeasuredUnit = " + Convert.ToByte(((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]).ToString();
                // Admits results with no batch (size 0) or batched results with a positive id.
                // Together with the BatchID equality on the next line, this limits the rows to the
                // checked batch.
                _Filter += " and (BatchSize = 0 or (BatchSize > 0 and BatchID > 0))";
                // BatchID goes in without quotes, so the batch Tag text must be a plain number for
                // the expression to parse.
                _Filter += " and BatchID = " + _BatchId;
                _Filter += " and DeviceSerialNumber = '" + _DeviceSN.Replace("\'", "''") + "'";
                // DeviceType is compared as the quoted text of the enum's byte value, and only
                // these two device types pass.
                _Filter += " and (DeviceType = '" + Convert.ToByte(Common.KnownDevices.CVI3DWTTL1).ToString() + "'";
                _Filter += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.CVI3DWTPL1).ToString() + "')";

                // For prevailing-torque strategies the prevailing torque and angle windows and the
                // drag torque settings must match too, so results run with other prevailing
                // settings are left out.
                if (BaseObjectsUIBLM.Utilities.IsPrevailingTorqueStrategyAC(_CurStrategy))
                {
                    _Filter += " and PrevailingTorqueMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMin)].ToString().Replace(',', '.');
                    _Filter += " and PrevailingTorqueMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMax)].ToString().Replace(',', '.');
                    _Filter += " and PrevailingAngleMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMin)].ToString().Replace(',', '.');
                    _Filter += " and PrevailingAngleMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMax)].ToString().Replace(',', '.');
                    // The drag torque values get no comma swap and are written with default
                    // formatting.
                    _Filter += " and DragTorqueOption = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueType)].ToString();
                    _Filter += " and DragTorqueMode = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueCompensation)].ToString();
                }

                // Select returns the matching rows sorted ascending by DateTimeResult. An empty
                // array adds nothing for this batch.
                DataRow[] _RowValues = ((DataTable)_DsResult.SingleResultDataCollector).Select(_Filter, "DateTimeResult");

                for (i = 0; i < _RowValues.Length; i++)
                {
                    // The DetailedStatus text is passed to IsValidResult to get the validity flag
                    // stored in the Tag.
                    string cTmp = string.Empty;

                    cTmp = _RowValues[i]["DetailedStatus"].ToString();

                    // Per-row data kept in the item's Tag as 12 strings at fixed positions: result
                    // id, batch id, batch size, batch number, device serial, validity flag,
                    // transducer serial, unit, device type, detailed status, transducer type and
                    // tool serial. Inserting or reordering an entry shifts every later position.
                    List<string> _CurrRowItemFields = new List<string>();

                    _CurrRowItemFields.Add(_RowValues[i]["ResultID"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["BatchID"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["BatchSize"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["BatchNumber"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["DeviceSerialNumber"].ToString());
                    _CurrRowItemFields.Add(Utilities.IsValidResult(cTmp).ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["TrasducerSerialNumber"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["UnitMeasureDescr"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["DeviceType"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["DetailedStatus"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["TransducerTypeDescr"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["ToolSerialNumber"].ToString());

                    // The first column shows the result timestamp. The other columns are added as
                    // sub-items in a fixed order that must match the results list's columns.
                    ListViewItem _CurItem = new ListViewItem(_RowValues[i]["DateTimeResult"].ToString(), (int)StatisticsImageList.None);
                    _CurItem.Tag = _CurrRowItemFields;
                    _CurItem.SubItems.Add(_RowValues[i]["DeviceTypeDescr"].ToString());
                    // The strategy text depends on the row's own device type and strategy id, not
                    // on the pset's.
                    _CurItem.SubItems.Add(Utilities.DWTA_GetStrategyDescription(Convert.ToByte(_RowValues[i]["DeviceType"]), Convert.ToByte(_RowValues[i]["StrategyID"])));
                    _CurItem.SubItems.Add(_RowValues[i]["UnitMeasureDescr"].ToString());

                    // Limits are shown with two decimals, and the measured torque below with
                    // three.
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalTorqueMin"]).ToString("F2"));

                    // When the strategy defines a target torque, the stored target is shown;
                    // otherwise the middle of the window is used, so min 10 and max 20 give 15.00.
                    if (Utilities.DWTA_GetParameterDetail("targettorque", Convert.ToByte(_RowValues[i]["StrategyID"])))
                    {
                        _FinalTargetTorque = Convert.ToDouble(_RowValues[i]["FinalTorqueTarget"]);
                    }
                    else
                    {
                        _FinalTargetTorque = (Convert.ToDouble(_RowValues[i]["FinalTorqueMin"]) + Convert.ToDouble(_RowValues[i]["FinalTorqueMax"])) / 2;
                    }

                    _CurItem.SubItems.Add(_FinalTargetTorque.ToString("F2"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["TorqueResult"]).ToString("F3"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalTorqueMax"]).ToString("F2"));

                    // Both branches add two sub-items, so later columns stay aligned whether or
                    // not the strategy has prevailing limits.
                    if (Utilities.IsPrevailingTorqueStrategyAC(_CurStrategy))
                    {
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingTorqueMin"]).ToString("F2"));
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingTorqueMax"]).ToString("F2"));
                    }
                    else
                    {
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    }

                    // Angles are shown with one decimal.
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalAngleMin"]).ToString("F1"));

                    // Same rule as for torque: the stored target angle when the strategy has one,
                    // otherwise the midpoint, so 30 and 90 give 60.0.
                    if (Utilities.DWTA_GetParameterDetail("targetangle", Convert.ToByte(_RowValues[i]["StrategyID"])))
                    {
                        _FinalTargetValue = Convert.ToDouble(_RowValues[i]["FinalTargetAngle"]);
                    }
                    else
                    {
                        _FinalTargetValue = (Convert.ToDouble(_RowValues[i]["FinalAngleMin"]) + Convert.ToDouble(_RowValues[i]["FinalAngleMax"])) / 2;
                    }

                    _CurItem.SubItems.Add(_FinalTargetValue.ToString("F1"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["AngleResult"]).ToString("F1"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalAngleMax"]).ToString("F1"));

                    // Both branches add four sub-items. The drag torque labels are found by
                    // appending the stored value to a resource key, so option 1 reads
                    // IDS_DRAG_TORQUE_OPTION_1.
                    if (Utilities.IsPrevailingTorqueStrategyAC(_CurStrategy))
                    {
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingAngleMin"]).ToString("F1"));
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingAngleMax"]).ToString("F1"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_" + _RowValues[i]["DragTorqueOption"].ToString()));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_MODE_" + _RowValues[i]["DragTorqueMode"].ToString()));
                    }
                    else
                    {
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    }
                    
                    // These two columns always get the undefined label in this method.
                    _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    _CurItem.SubItems.Add(_RowValues[i]["TransducerTypeDescr"].ToString());
                    // Each row has 22 columns in all: the timestamp plus 21 sub-items.
                    _CurItem.SubItems.Add(_RowValues[i]["DetailedStatusDescr"].ToString());

                    // Rows from all checked batches build up in one list, in batch order, with
                    // each batch's rows sorted by time.
                    _LVResultsSubItems.Add(_CurItem);
                }
            }

            // Repaints the list once with all the added items.
            oListViewResults.EndUpdate();

            // The changed batch item ends up selected when checked and deselected when unchecked.
            if (!e.Item.Checked)
            {
                e.Item.Selected = false;
            }
            else
                e.Item.Selected = true;


            // Puts back the cursors set at the top.
            oTabControl.Cursor = System.Windows.Forms.Cursors.Default;
            Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Same rebuild as LoadLinkedResultsListDwta, but the device filter admits only
        /// CVI3TTPURBAN and CVI3TTPUHF results. The columns, Tag layout and target fallbacks are
        /// identical, so a change to the column order has to be made in both methods.
        /// </summary>
        private void LoadLinkedResultsListQShield(ItemCheckedEventArgs e)
        {
            Application.UseWaitCursor = true;
            this.oTabControl.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            int i = 0, _PsetIndex = 0;
            byte _CurStrategy = 0;
            double _FinalTargetValue = 0;
            double _FinalTargetTorque = 0;

            string _Filter = string.Empty;
            string _BatchId = string.Empty;
            string _DeviceSN = string.Empty;

            CommonSignatureEventsBLM.DS_ResultDataCollector _DsResult = DataSourceManager.GetCurrentResultsDataSource;

            oListViewResults.Enabled = true;
            oListViewResults.Items.Clear();

            // As above, the last selected pset index wins, and the default is 0.
            foreach (int _PsetCheckedIndex in oListViewPsets.SelectedIndices)
            {
                _PsetIndex = _PsetCheckedIndex;
            }

            oListViewResults.BeginUpdate();

            ListView.ListViewItemCollection _LVResultsSubItems = oListViewResults.Items;

            foreach (int _CheckedIndex in oListViewBatches.CheckedIndices)
            {
                // The strategy comes from the pset and stays the same for the whole batch loop.
                _CurStrategy = Convert.ToByte(((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);

                _BatchId = ((List<string>)this.oListViewBatches.Items[_CheckedIndex].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)].ToString();
                _DeviceSN = ((List<string>)this.oListViewBatches.Items[_CheckedIndex].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)].ToString();

                // Same filter rules as the DWTA variant: quotes in strings are doubled, commas in
                // decimals become dots, and limits must match exactly.
                _Filter = "PSetMSName = \'" + _selectedPsetName.Replace("\'", "''") + "\'";
                _Filter += " and FinalTorqueMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
                _Filter += " and FinalTorqueTarget = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
                _Filter += " and FinalTorqueMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
                _Filter += " and FinalAngleMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
                _Filter += " and FinalTargetAngle = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
                _Filter += " and FinalAngleMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
                _Filter += " and StrategyID = " + Convert.ToByte(((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]).ToString();
                _Filter += " and MeasuredUnit = " + Convert.ToByte(((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]).ToString();
                _Filter += " and (BatchSize = 0 or (BatchSize > 0 and BatchID > 0))";
                _Filter += " and BatchID = " + _BatchId;
                _Filter += " and DeviceSerialNumber = '" + _DeviceSN.Replace("\'", "''") + "'";
                // These two device types are the only part of the filter that differs from the
                // DWTA variant.
                _Filter += " and (DeviceType = '" + Convert.ToByte(Common.KnownDevices.CVI3TTPURBAN).ToString() + "'";
                _Filter += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.CVI3TTPUHF).ToString() + "')";

                // The prevailing and drag torque settings are added to the filter only for
                // prevailing-torque strategies.
                if (Utilities.IsPrevailingTorqueStrategyAC(_CurStrategy))
                {
                    _Filter += " and PrevailingTorqueMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMin)].ToString().Replace(',', '.');
                    _Filter += " and PrevailingTorqueMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngTorqueMax)].ToString().Replace(',', '.');
                    _Filter += " and PrevailingAngleMin = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMin)].ToString().Replace(',', '.');
                    _Filter += " and PrevailingAngleMax = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.PrevailngAngleMax)].ToString().Replace(',', '.');
                    _Filter += " and DragTorqueOption = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueType)].ToString();
                    _Filter += " and DragTorqueMode = " + ((List<double>)this.oListViewPsets.Items[_PsetIndex].Tag)[Convert.ToInt32(PsetTagIndex.DragTorqueCompensation)].ToString();
                }

                // Matching rows are sorted by result time.
                DataRow[] _RowValues = ((DataTable)_DsResult.SingleResultDataCollector).Select(_Filter, "DateTimeResult");

                for (i = 0; i < _RowValues.Length; i++)
                {
                    string cTmp = string.Empty;

                    cTmp = _RowValues[i]["DetailedStatus"].ToString();

                    // The Tag holds the same 12 strings in the same order as in the DWTA variant.
                    List<string> _CurrRowItemFields = new List<string>();

                    _CurrRowItemFields.Add(_RowValues[i]["ResultID"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["BatchID"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["BatchSize"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["BatchNumber"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["DeviceSerialNumber"].ToString());
                    _CurrRowItemFields.Add(Utilities.IsValidResult(cTmp).ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["TrasducerSerialNumber"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["UnitMeasureDescr"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["DeviceType"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["DetailedStatus"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["TransducerTypeDescr"].ToString());
                    _CurrRowItemFields.Add(_RowValues[i]["ToolSerialNumber"].ToString());

                    ListViewItem _CurItem = new ListViewItem(_RowValues[i]["DateTimeResult"].ToString(), (int)StatisticsImageList.None);
                    _CurItem.Tag = _CurrRowItemFields;
                    _CurItem.SubItems.Add(_RowValues[i]["DeviceTypeDescr"].ToString());
                    // The strategy text comes from the same DWTA_GetStrategyDescription helper,
                    // keyed by the row's device type and strategy id.
                    _CurItem.SubItems.Add(Utilities.DWTA_GetStrategyDescription(Convert.ToByte(_RowValues[i]["DeviceType"]), Convert.ToByte(_RowValues[i]["StrategyID"])));
                    _CurItem.SubItems.Add(_RowValues[i]["UnitMeasureDescr"].ToString());

                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalTorqueMin"]).ToString("F2"));

                    // Shows the stored target torque if the strategy has one, otherwise the
                    // midpoint of min and max.
                    if (Utilities.DWTA_GetParameterDetail("targettorque", Convert.ToByte(_RowValues[i]["StrategyID"])))
                    {
                        _FinalTargetTorque = Convert.ToDouble(_RowValues[i]["FinalTorqueTarget"]);
                    }
                    else
                    {
                        _FinalTargetTorque = (Convert.ToDouble(_RowValues[i]["FinalTorqueMin"]) + Convert.ToDouble(_RowValues[i]["FinalTorqueMax"])) / 2;
                    }

                    _CurItem.SubItems.Add(_FinalTargetTorque.ToString("F2"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["TorqueResult"]).ToString("F3"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalTorqueMax"]).ToString("F2"));

                    // Both branches add two sub-items to keep the columns aligned.
                    if (Utilities.IsPrevailingTorqueStrategyAC(_CurStrategy))
                    {
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingTorqueMin"]).ToString("F2"));
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingTorqueMax"]).ToString("F2"));
                    }
                    else
                    {
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    }

                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalAngleMin"]).ToString("F1"));

                    // Shows the stored target angle or the min/max midpoint, as for torque.
                    if (Utilities.DWTA_GetParameterDetail("targetangle", Convert.ToByte(_RowValues[i]["StrategyID"])))
                    {
                        _FinalTargetValue = Convert.ToDouble(_RowValues[i]["FinalTargetAngle"]);
                    }
                    else
                    {
                        _FinalTargetValue = (Convert.ToDouble(_RowValues[i]["FinalAngleMin"]) + Convert.ToDouble(_RowValues[i]["FinalAngleMax"])) / 2;
                    }

                    _CurItem.SubItems.Add(_FinalTargetValue.ToString("F1"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["AngleResult"]).ToString("F1"));
                    _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["FinalAngleMax"]).ToString("F1"));

                    // Both branches add four sub-items, and the drag labels are found by resource
                    // key.
                    if (Utilities.IsPrevailingTorqueStrategyAC(_CurStrategy))
                    {
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingAngleMin"]).ToString("F1"));
                        _CurItem.SubItems.Add(Convert.ToDouble(_RowValues[i]["PrevailingAngleMax"]).ToString("F1"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_" + _RowValues[i]["DragTorqueOption"].ToString()));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_MODE_" + _RowValues[i]["DragTorqueMode"].ToString()));
                    }
                    else
                    {
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    }

                    _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    _CurItem.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                    _CurItem.SubItems.Add(_RowValues[i]["TransducerTypeDescr"].ToString());
                    _CurItem.SubItems.Add(_RowValues[i]["DetailedStatusDescr"].ToString());

                    // Rows from all checked batches build up in one list.
                    _LVResultsSubItems.Add(_CurItem);
                }
            }

            oListViewResults.EndUpdate();

            // The changed batch item's selection follows its check state.
            if (!e.Item.Checked)
            {
                e.Item.Selected = false;
            }
            else
                e.Item.Selected = true;


            // Puts back the cursors set at the top.
            oTabControl.Cursor = System.Windows.Forms.Cursors.Default;
            Application.UseWaitCursor = false;
        }

    }
}
