/*
 * Fills the results list view with the single results that belong to the checked batches and match
 * the selected pset, in three variants that differ in device filter and in how the target columns
 * are derived. Each variant reads the pset's parameters from the Tag of the last selected pset
 * item and the batch ID and device serial number from each checked batch item's Tag. It joins them
 * into a DataTable filter expression and selects the matching rows from SingleResultDataCollector,
 * sorted by DateTimeResult. Every row becomes a ListViewItem whose Tag holds twelve strings in a
 * fixed order and whose 21 subitems follow the same column layout in all three variants, so the
 * results columns line up whichever variant ran.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LogManagementBLM;
using System.Management;
using System.Threading;
using STanalyser;
using System.Collections.Generic;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using DataCollectorStrategySource;

namespace STanalyser.Statistics
{
  public partial class StatisticsWnd : Form
  {
    #region private methods

    /// <summary>
    /// Builds the results list for the checked batches recorded by STICS, nutrunner or electric
    /// motor devices, filtering on the selected tool when one is set. Target torque and target
    /// angle are shown as stored or as the midpoint of min and max, depending on whether the row's
    /// strategy marks the parameter as required.
    /// </summary>
    private void LoadLinkedResultsList(ItemCheckedEventArgs e)
    {
      // The wait cursor is set on both the application and the tab control, and both are restored
      // at the end of the method.
      Application.UseWaitCursor = true;
      oTabControl.Cursor = Cursors.WaitCursor;

      int rIndex = 0;
      int pIndex = 0;
      double targetAngle = 0.0;
      double targetTorque = 0.0;
      string rSql = string.Empty;
      string rBatchId = string.Empty;
      string rDeviceSN = string.Empty;
      string strDetailedStatus = string.Empty;
      DS_ResultDataCollector dsResultDataCollector = DataSourceManager.GetCurrentResultsDataSource;
      ManageStrategy.StrategyDetail strDetail = null;
      oListViewResults.Enabled = true;
      // Clearing first makes each call rebuild the whole list, so results of batches that were
      // unchecked since the last call disappear.
      oListViewResults.Items.Clear();
      // Only the last selected index survives the loop; with no selection pIndex stays 0 and the
      // first pset item's Tag is used.
      foreach (int i in oListViewPsets.SelectedIndices)
      {
        pIndex = i;
      }

      // BeginUpdate suppresses repainting while many items are added; it is paired with EndUpdate
      // after both loops.
      oListViewResults.BeginUpdate();
      ListView.ListViewItemCollection listItems = oListViewResults.Items;
      // One Select runs per checked batch, and its rows are appended in CheckedIndices order, so
      // the list is grouped by batch and sorted by time only within each batch.
      foreach (int i in oListViewBatches.CheckedIndices)
      {
        // The pset Tag is a List<double> indexed by PsetTagIndex; the strategy is converted to a
        // byte here for the preload check below.
        var strategyTool = Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
        // The batch Tag is a List<string> indexed by BatchTagIndex, giving the batch ID and device
        // serial number used in the filter.
        rBatchId = ((List<string>)oListViewBatches.Items[i].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)].ToString();
        rDeviceSN = ((List<string>)oListViewBatches.Items[i].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)].ToString();
        // With a tool serial number selected the filter keeps only that tool's rows in the listed
        // strategy set; otherwise it keeps rows outside that set. The StrategyID equality added
        // later must fall inside the chosen set, or no row matches.
        if (_selectedToolSN.Length > 0)
        {
          rSql = "ToolSerialNumber = '" + _selectedToolSN.Replace("'", "''") + "' and StrategyID in (11, 12, 13, 14, 17, 18)";
        }
        else
        {
          rSql = "StrategyID not in (11, 12, 13, 14, 17, 18)";
        }
        // Each single quote is doubled so the name stays one literal in DataColumn expression
        // syntax; a name such as O'Brien becomes 'O''Brien'.
        rSql += " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
        // Double.ToString uses the current culture, so a value shown as 12,5 under a comma-decimal
        // culture is turned into 12.5, the form the expression parser reads as a number.
        rSql += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
        rSql += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
        rSql += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
        rSql += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
        rSql += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
        rSql += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
        // The strategy, unit and check type are stored as doubles in the Tag and compared as whole
        // byte values, so 3.0 is written as 3.
        rSql += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]).ToString();
        rSql += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]).ToString();
        rSql += " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]).ToString();
        // BatchID is written without quotes and is compared as a number.
        rSql += " and BatchID = " + rBatchId;
        rSql += " and DeviceSerialNumber = '" + rDeviceSN.Replace("'", "''") + "'";
        // Each device kind is written as its byte value inside quotes, and the three alternatives
        // are grouped in parentheses so the or does not escape the preceding and clauses.
        rSql += " and (DeviceType = '" + Convert.ToByte(Common.KnownDevices.STICS) + "'";
        rSql += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.NUTRUNNER) + "'";
        rSql += " or DeviceType = '" + Convert.ToByte(Common.KnownDevices.ELECTRIC_MOTOR) + "')";

        // Preloaded pulse-tool strategies are also matched on load coefficient and transducer
        // type, so results with the same torque and angle limits but a different load setting stay
        // apart.
        if (Utilities.IsPulseToolPreloadedStrategy(strategyTool))
        {
          rSql += " and LoadKCoefficient = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.LoadKCoefficient)].ToString().Replace(',', '.');
          rSql += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]).ToString();
        }

        // Select returns a new array of matching rows sorted ascending by DateTimeResult; an empty
        // array just skips the inner loop for that batch.
        DataRow[] dr = dsResultDataCollector.SingleResultDataCollector.Select(rSql, "DateTimeResult");
        //
        //  viene caricata la lista delle result list.
        //
        for (rIndex = 0; rIndex < dr.Length; rIndex++)
        {
          // The strategy detail is looked up per row under the current UI culture and supplies the
          // strategy name and the required flags of its parameters.
          strDetail = ManageStrategy.GetStrategyDetail(Convert.ToByte(dr[rIndex]["StrategyID"]),
              Thread.CurrentThread.CurrentUICulture);

          strDetailedStatus = dr[rIndex]["DetailedStatus"].ToString();

          // The twelve Tag entries are kept in the same order in all three variants; code that
          // reads an item's Tag by position depends on that order.
          List<String> rsResult = new List<String>();
          rsResult.Add(dr[rIndex]["ResultID"].ToString());
          rsResult.Add(dr[rIndex]["BatchID"].ToString());
          rsResult.Add(dr[rIndex]["BatchSize"].ToString());
          rsResult.Add(dr[rIndex]["BatchNumber"].ToString());
          rsResult.Add(dr[rIndex]["DeviceSerialNumber"].ToString());
          // The validity flag is derived from the detailed status and stored as text, next to the
          // raw status added further on.
          rsResult.Add(Utilities.IsValidResult(strDetailedStatus).ToString());
          rsResult.Add(dr[rIndex]["TrasducerSerialNumber"].ToString());
          rsResult.Add(dr[rIndex]["UnitMeasureDescr"].ToString());
          rsResult.Add(dr[rIndex]["DeviceType"].ToString());
          rsResult.Add(strDetailedStatus);
          rsResult.Add(dr[rIndex]["TransducerTypeDescr"].ToString());
          rsResult.Add(dr[rIndex]["ToolSerialNumber"].ToString());
          // The item's main text is the result timestamp and it starts with the None image.
          ListViewItem lvi = new ListViewItem(dr[rIndex]["DateTimeResult"].ToString(), Convert.ToInt32(StatisticsImageList.None));

          //
          //  viene agganciata la loro descrizione per non estrarle ad ogni refresh dell'interfaccia
          //
          lvi.Tag = rsResult;

          // The subitems that follow must keep their order, as each one fills the next column of
          // the results list view.
          lvi.SubItems.Add(dr[rIndex]["DeviceTypeDescr"].ToString());
          lvi.SubItems.Add(strDetail.StrategyName);
          lvi.SubItems.Add(dr[rIndex]["UnitMeasureDescr"].ToString());

          //
          // viene pulita la colonna TargetTorque dalle parti decimali
          //
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTorqueMin"]).ToString("F2")); // pulisce le posizioni decimali

          // When the strategy does not require a target torque, the column shows the midpoint of
          // the limits instead of the stored value.
          if (strDetail.GetParameterDetail("targettorque").Required == true)
          {
            targetTorque = Convert.ToDouble(dr[rIndex]["FinalTorqueTarget"]);
          }
          else
          {
            // For example, FinalTorqueMin 8 and FinalTorqueMax 12 give a shown target of 10.00.
            targetTorque = (Convert.ToDouble(dr[rIndex]["FinalTorqueMin"]) + Convert.ToDouble(dr[rIndex]["FinalTorqueMax"])) / 2;
          }

          lvi.SubItems.Add(targetTorque.ToString("F2"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["TorqueResult"]).ToString("F3"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTorqueMax"]).ToString("F2")); // pulisce le posizioni decimali

          // Columns with no value for these devices get the localized undefined label, keeping the
          // subitem count the same as in the other variants.
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // ExtendedTargetTorque
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // UTR

          // 
          // viene pulita la colonna TargetAngle dalle parti decimali
          //
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalAngleMin"]).ToString("F1")); // pulisce le posizioni decimali  

          // The same required-or-midpoint rule as for torque applies; for example, FinalAngleMin
          // 30 and FinalAngleMax 50 give 40.0 when the target angle is not required.
          if (strDetail.GetParameterDetail("targetangle").Required == true)
          {
            targetAngle = Convert.ToDouble(dr[rIndex]["FinalTargetAngle"]);
          }
          else
          {
            targetAngle = (Convert.ToDouble(dr[rIndex]["FinalAngleMin"]) + Convert.ToDouble(dr[rIndex]["FinalAngleMax"])) / 2;
          }

          lvi.SubItems.Add(targetAngle.ToString("F1"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["AngleResult"]).ToString("F1"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalAngleMax"]).ToString("F1")); // pulisce le posizioni decimali

          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // ExtendedTargetAngle
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // FinalThresholdAngle

          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // Slope Max
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // Slope Min


          // The strategy here comes from the row, and because the filter matched StrategyID to the
          // pset, it gives the same answer as the preload check on the filter.
          if (Utilities.IsPulseToolPreloadedStrategy((byte)strDetail.StrategyId))
          {
            // The stored coefficient is divided by 10000 and shown with four decimals, so a stored
            // 12345 appears as 1.2345.
            lvi.SubItems.Add((Convert.ToDouble(dr[rIndex]["LoadKCoefficient"]) / 10000.0).ToString("F4"));
            lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["LoadResult"]).ToString("F3"));
          }
          else
          {
            // For other strategies both load columns show the undefined label so the columns that
            // follow stay aligned.
            lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // LoadKCoefficient
            lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // LoadResult
          }

          lvi.SubItems.Add(dr[rIndex]["TransducerTypeDescr"].ToString());
          lvi.SubItems.Add(dr[rIndex]["DetailedStatusDescr"].ToString());

          // Adding to the collection obtained before the loops fills oListViewResults directly.
          listItems.Add(lvi);
        }
      }
      // Repainting resumes here, once for the whole batch of added items.
      oListViewResults.EndUpdate();

      // si posiziona sull'item selezionato in modo tale da permetterle il posizionameto fuori dall'aerea visibile
      if (e.Item.Checked == false)
      {
        // The batch item that raised the event is selected when it was checked and deselected when
        // it was unchecked, so the selection mirrors its checked state.
        e.Item.Selected = false;
      }
      else
      {
        e.Item.Selected = true;
      }

      // Restores the cursors set at the start, after the list is complete.
      oTabControl.Cursor = Cursors.Default;
      Application.UseWaitCursor = false;
    }

    /// <summary>
    /// Builds the results list for the checked batches recorded by the beauty controller device
    /// type. It uses no strategy detail lookup: the strategy column comes from the row's
    /// StrategyDescr, the target torque and angle are shown as stored, and the load columns always
    /// hold the undefined label.
    /// </summary>
    private void LoadLinkedResultsListCart(ItemCheckedEventArgs e)
    {
      Application.UseWaitCursor = true;
      oTabControl.Cursor = Cursors.WaitCursor;

      int rIndex = 0;
      int pIndex = 0;
      string strDetailedStatus = string.Empty;
      string rSql = string.Empty;
      string rBatchId = string.Empty;
      string rDeviceSN = string.Empty;
      DS_ResultDataCollector dsResultDataCollector = DataSourceManager.GetCurrentResultsDataSource;
      oListViewResults.Enabled = true;
      oListViewResults.Items.Clear();
      // As in the other variants, the last selected pset wins, and index 0 is used when nothing is
      // selected.
      foreach (int i in oListViewPsets.SelectedIndices)
      {
        pIndex = i;
      }

      oListViewResults.BeginUpdate();
      ListView.ListViewItemCollection listItems = oListViewResults.Items;
      foreach (int i in oListViewBatches.CheckedIndices)
      {
        rBatchId = ((List<string>)oListViewBatches.Items[i].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)].ToString();
        rDeviceSN = ((List<string>)oListViewBatches.Items[i].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)].ToString();
        // The strategy set is fixed, with no tool serial number clause; the pset's StrategyID
        // equality added below must be one of these four or the batch yields no rows.
        rSql = "StrategyID in (11, 12, 13, 14)";
        // Single quotes are doubled to keep the pset name a single string literal in the filter.
        rSql += " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
        // The comma-to-dot replacement makes culture-formatted doubles readable by the filter
        // parser, as in the first variant.
        rSql += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
        rSql += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
        rSql += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
        rSql += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
        rSql += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
        rSql += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
        rSql += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]).ToString();
        rSql += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]).ToString();
        rSql += " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]).ToString();
        rSql += " and BatchID = " + rBatchId;
        rSql += " and DeviceSerialNumber = '" + rDeviceSN.Replace("'", "''") + "'";
        // Only rows from the beauty controller device type are kept, written as its byte value
        // inside quotes.
        rSql += " and DeviceType = '" + Convert.ToByte(Common.KnownDevices.BEAUTY_CONTROLLER) + "'";

        // Rows come back sorted by DateTimeResult within each checked batch.
        DataRow[] dr = dsResultDataCollector.SingleResultDataCollector.Select(rSql, "DateTimeResult");
        //
        //  viene caricata la lista delle result list.
        //
        for (rIndex = 0; rIndex < dr.Length; rIndex++)
        {
          strDetailedStatus = dr[rIndex]["DetailedStatus"].ToString();

          // The Tag list keeps the same twelve entries in the same order as the other variants.
          List<String> rsResult = new List<String>();
          rsResult.Add(dr[rIndex]["ResultID"].ToString());
          rsResult.Add(dr[rIndex]["BatchID"].ToString());
          rsResult.Add(dr[rIndex]["BatchSize"].ToString());
          rsResult.Add(dr[rIndex]["BatchNumber"].ToString());
          rsResult.Add(dr[rIndex]["DeviceSerialNumber"].ToString());
          rsResult.Add(Utilities.IsValidResult(strDetailedStatus).ToString());
          rsResult.Add(dr[rIndex]["TrasducerSerialNumber"].ToString());
          rsResult.Add(dr[rIndex]["UnitMeasureDescr"].ToString());
          rsResult.Add(dr[rIndex]["DeviceType"].ToString());
          rsResult.Add(strDetailedStatus);
          rsResult.Add(dr[rIndex]["TransducerTypeDescr"].ToString());
          rsResult.Add(dr[rIndex]["ToolSerialNumber"].ToString());
          ListViewItem lvi = new ListViewItem(dr[rIndex]["DateTimeResult"].ToString(), Convert.ToInt32(StatisticsImageList.None));
          //
          //  viene agganciata la loro descrizione per non estrarle ad ogni refresh dell'interfaccia
          //
          lvi.Tag = rsResult;

          lvi.SubItems.Add(dr[rIndex]["DeviceTypeDescr"].ToString());
          // The strategy column text is taken from the row itself rather than from a strategy
          // detail lookup.
          lvi.SubItems.Add(dr[rIndex]["StrategyDescr"].ToString());
          lvi.SubItems.Add(dr[rIndex]["UnitMeasureDescr"].ToString());

          //
          // viene pulita la colonna TargetTorque dalle parti decimali
          //
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTorqueMin"]).ToString("F2")); // pulisce le posizioni decimali
          // The stored target torque is shown as is, even when it is zero.
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTorqueTarget"]).ToString("F2")); // pulisce le posizioni decimali
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["TorqueResult"]).ToString("F3"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTorqueMax"]).ToString("F2")); // pulisce le posizioni decimali

          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // ExtendedTargetTorque
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // UTR

          // 
          // viene pulita la colonna TargetAngle dalle parti decimali
          //
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalAngleMin"]).ToString("F1")); // pulisce le posizioni decimali
          // The stored target angle is shown as is, with one decimal.
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTargetAngle"]).ToString("F1")); // pulisce le posizioni decimali
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["AngleResult"]).ToString("F1"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalAngleMax"]).ToString("F1")); // pulisce le posizioni decimali

          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // ExtendedTargetAngle
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));  // FinalThresholdAngle

          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // Slope Max
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // Slope Min

          // The load columns are never filled for this device, but they are still added so every
          // item has the same 21 subitems.
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // LoadKCoefficient
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // LoadResult

          lvi.SubItems.Add(dr[rIndex]["TransducerTypeDescr"].ToString());
          lvi.SubItems.Add(dr[rIndex]["DetailedStatusDescr"].ToString());

          listItems.Add(lvi);
        }
      }
      // Ends the update started before the batch loop, repainting the list once.
      oListViewResults.EndUpdate();

      // si posiziona sull'item selezionato in modo tale da permetterle il posizionameto fuori dall'aerea visibile
      if (e.Item.Checked == false)
      {
        // Selection mirrors the checked state of the batch item passed in the event arguments.
        e.Item.Selected = false;
      }
      else
      {
        e.Item.Selected = true;
      }

      // Restores the cursors set at the start of the method.
      oTabControl.Cursor = Cursors.Default;
      Application.UseWaitCursor = false;
    }

    /// <summary>
    /// Builds the results list for the checked batches recorded by the TORQUE_600_BACK device type,
    /// always filtering on the selected tool serial number. Target torque falls back to the
    /// midpoint of the limits only when the stored target is zero and the minimum is above zero,
    /// while target angle uses the strategy's required flag as in the first variant.
    /// </summary>
    private void LoadLinkedResultsListCart2(ItemCheckedEventArgs e)
    {
      Application.UseWaitCursor = true;
      oTabControl.Cursor = Cursors.WaitCursor;

      int rIndex = 0;
      int pIndex = 0;
      double targetAngle = 0.0;
      double targetTorque = 0.0;
      string rSql = string.Empty;
      string rBatchId = string.Empty;
      string rDeviceSN = string.Empty;
      string strDetailedStatus = string.Empty;
      DS_ResultDataCollector dsResultDataCollector = DataSourceManager.GetCurrentResultsDataSource;
      ManageStrategy.StrategyDetail strDetail = null;
      oListViewResults.Enabled = true;
      oListViewResults.Items.Clear();
      foreach (int i in oListViewPsets.SelectedIndices)
      {
        pIndex = i;
      }

      oListViewResults.BeginUpdate();
      ListView.ListViewItemCollection listItems = oListViewResults.Items;
      foreach (int i in oListViewBatches.CheckedIndices)
      {
        // The pset strategy is read once per batch and decides below whether the load filter
        // clauses are added.
        var strategyTool = Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]);
        rBatchId = ((List<string>)oListViewBatches.Items[i].Tag)[Convert.ToInt32(BatchTagIndex.BatchId)].ToString();
        rDeviceSN = ((List<string>)oListViewBatches.Items[i].Tag)[Convert.ToInt32(BatchTagIndex.DeviceSN)].ToString();
        // Unlike the first variant, the tool clause is always present, so an empty _selectedToolSN
        // matches only rows whose ToolSerialNumber is empty.
        rSql = "ToolSerialNumber = '" + _selectedToolSN.Replace("'", "''") + "'"; ;
        rSql += " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
        // The strategy set is combined with the pset's StrategyID equality below; a pset strategy
        // outside the set yields no rows.
        rSql += " and StrategyID in (11, 12, 13, 14, 17, 18)";
        rSql += " and FinalTorqueMin = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMin)].ToString().Replace(',', '.');
        rSql += " and FinalTorqueTarget = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueTarget)].ToString().Replace(',', '.');
        rSql += " and FinalTorqueMax = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TorqueMax)].ToString().Replace(',', '.');
        rSql += " and FinalAngleMin = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMin)].ToString().Replace(',', '.');
        rSql += " and FinalTargetAngle = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleTarget)].ToString().Replace(',', '.');
        rSql += " and FinalAngleMax = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.AngleMax)].ToString().Replace(',', '.');
        rSql += " and StrategyID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.Strategy)]).ToString();
        rSql += " and MeasuredUnit = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.UnitOfMeasure)]).ToString();
        rSql += " and StatisticalID = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.CheckType)]).ToString();
        rSql += " and BatchID = " + rBatchId;
        rSql += " and DeviceSerialNumber = '" + rDeviceSN.Replace("'", "''") + "'";
        // Only rows from the TORQUE_600_BACK device type are kept, written as its byte value
        // inside quotes.
        rSql += " and DeviceType = '" + Convert.ToByte(Common.KnownDevices.TORQUE_600_BACK) + "'";

        // For preloaded pulse-tool strategies the load coefficient and transducer type must also
        // match the pset.
        if (Utilities.IsPulseToolPreloadedStrategy(strategyTool))
        {
          rSql += " and LoadKCoefficient = " + ((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.LoadKCoefficient)].ToString().Replace(',', '.');
          rSql += " and TransducerType = " + Convert.ToByte(((List<double>)oListViewPsets.Items[pIndex].Tag)[Convert.ToInt32(PsetTagIndex.TransducerType)]).ToString();
        }

        // Each checked batch gets its own Select, with the rows ordered by DateTimeResult.
        DataRow[] dr = dsResultDataCollector.SingleResultDataCollector.Select(rSql, "DateTimeResult");
        //
        //  viene caricata la lista delle result list.
        //
        for (rIndex = 0; rIndex < dr.Length; rIndex++)
        {
          // The strategy detail supplies the strategy name, the target angle rule and the preload
          // check for this row.
          strDetail = ManageStrategy.GetStrategyDetail(Convert.ToByte(dr[rIndex]["StrategyID"]),
              Thread.CurrentThread.CurrentUICulture);

          strDetailedStatus = dr[rIndex]["DetailedStatus"].ToString();

          List<String> rsResult = new List<String>();
          rsResult.Add(dr[rIndex]["ResultID"].ToString());
          rsResult.Add(dr[rIndex]["BatchID"].ToString());
          rsResult.Add(dr[rIndex]["BatchSize"].ToString());
          rsResult.Add(dr[rIndex]["BatchNumber"].ToString());
          rsResult.Add(dr[rIndex]["DeviceSerialNumber"].ToString());
          rsResult.Add(Utilities.IsValidResult(strDetailedStatus).ToString());
          rsResult.Add(dr[rIndex]["TrasducerSerialNumber"].ToString());
          rsResult.Add(dr[rIndex]["UnitMeasureDescr"].ToString());
          rsResult.Add(dr[rIndex]["DeviceType"].ToString());
          rsResult.Add(strDetailedStatus);
          rsResult.Add(dr[rIndex]["TransducerTypeDescr"].ToString());
          rsResult.Add(dr[rIndex]["ToolSerialNumber"].ToString());
          ListViewItem lvi = new ListViewItem(dr[rIndex]["DateTimeResult"].ToString(), Convert.ToInt32(StatisticsImageList.None));

          //
          //  viene agganciata la loro descrizione per non estrarle ad ogni refresh dell'interfaccia
          //
          lvi.Tag = rsResult;

          lvi.SubItems.Add(dr[rIndex]["DeviceTypeDescr"].ToString());
          lvi.SubItems.Add(strDetail.StrategyName);
          lvi.SubItems.Add(dr[rIndex]["UnitMeasureDescr"].ToString());

          // The torque minimum is shown with two decimals, like the other torque limits.
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTorqueMin"]).ToString("F2"));

          //
          // viene pulita la colonna TargetTorque dalle parti decimali
          // if target torque == 0 use min+max/2 otherwise use target torque
          //
          if (Convert.ToDouble(dr[rIndex]["FinalTorqueTarget"]) == 0 && (Convert.ToDouble(dr[rIndex]["FinalTorqueMin"]) > Convert.ToDouble(dr[rIndex]["FinalTorqueTarget"])))
          {
            // The midpoint is used only when the stored target is zero and the minimum is above
            // it; for example, min 10, max 20 and target 0 give 15.00.
            targetTorque = (Convert.ToDouble(dr[rIndex]["FinalTorqueMin"]) + Convert.ToDouble(dr[rIndex]["FinalTorqueMax"])) / 2;
          }
          else
          {
            // A nonzero target is shown as stored, and a zero target with a minimum of zero or
            // less also stays 0.00.
            targetTorque = Convert.ToDouble(dr[rIndex]["FinalTorqueTarget"]);
          }

          lvi.SubItems.Add(targetTorque.ToString("F2"));

          // The measured torque keeps three decimals, one more than the limits.
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["TorqueResult"]).ToString("F3"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalTorqueMax"]).ToString("F2")); // pulisce le posizioni decimali

          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // ExtendedTargetTorque
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // UTR

          // 
          // viene pulita la colonna TargetAngle dalle parti decimali
          //
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalAngleMin"]).ToString("F1")); // pulisce le posizioni decimali  

          // Target angle follows the strategy's required flag, not the zero rule used for torque;
          // for example, min 20 and max 40 give 30.0 when the flag is not set.
          if (strDetail.GetParameterDetail("targetangle").Required == true)
          {
            targetAngle = Convert.ToDouble(dr[rIndex]["FinalTargetAngle"]);
          }
          else
          {
            targetAngle = (Convert.ToDouble(dr[rIndex]["FinalAngleMin"]) + Convert.ToDouble(dr[rIndex]["FinalAngleMax"])) / 2;
          }

          lvi.SubItems.Add(targetAngle.ToString("F1"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["AngleResult"]).ToString("F1"));
          lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["FinalAngleMax"]).ToString("F1")); // pulisce le posizioni decimali
          // The undefined labels for the extended target angle, threshold angle and slope columns
          // keep the column layout shared by all three variants.
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // ExtendedTargetAngle

          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // FinalThresholdAngle
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // Slope Max
          lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // Slope Min


          // Preloaded pulse-tool strategies show the load coefficient scaled down by 10000 and the
          // load result; other strategies show undefined labels.
          if (Utilities.IsPulseToolPreloadedStrategy((byte)strDetail.StrategyId))
          {
            lvi.SubItems.Add((Convert.ToDouble(dr[rIndex]["LoadKCoefficient"]) / 10000.0).ToString("F4"));
            lvi.SubItems.Add(Convert.ToDouble(dr[rIndex]["LoadResult"]).ToString("F3"));
          }
          else
          {
            lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // LoadKCoefficient
            lvi.SubItems.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED")); // LoadResult
          }

          lvi.SubItems.Add(dr[rIndex]["TransducerTypeDescr"].ToString());
          lvi.SubItems.Add(dr[rIndex]["DetailedStatusDescr"].ToString());

          // The finished item is appended to the results list, so the order follows batch, then
          // time.
          listItems.Add(lvi);
        }
      }
      // Repainting resumes once all checked batches have been added.
      oListViewResults.EndUpdate();

      // si posiziona sull'item selezionato in modo tale da permetterle il posizionameto fuori dall'aerea visibile
      if (e.Item.Checked == false)
      {
        // Unchecking the batch item deselects it, and checking it selects it.
        e.Item.Selected = false;
      }
      else
      {
        e.Item.Selected = true;
      }

      // Puts back the default cursors once the list has been filled.
      oTabControl.Cursor = Cursors.Default;
      Application.UseWaitCursor = false;
    }

    #endregion

  }
}
