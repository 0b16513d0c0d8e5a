/*
 * For the parameter set selected in the pset list and each selected batch, these methods build a
 * DataTable.Select filter from that set's limits and the batch's ID and device serial number,
 * query the current results table, and select the matching rows in the results list.
 * SelectLinkedResultsQShield accepts both QShield device types and adds prevailing-torque and
 * drag-torque terms for prevailing-torque strategies. SelectLinkedResultsWRT limits StrategyID to
 * a fixed set and accepts only the Pulse device type. Both read the pset name from
 * _selectedPsetName and keep a wait cursor up while they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;

namespace STanalyser.Statistics
{
  public partial class StatisticsWnd : Form
  {
    private void SelectLinkedResultsQShield()
    {
      // Turn on the wait cursor both for the whole application and for the tab control; the last
      // two lines of the method put both back.
      Application.UseWaitCursor = true;
      oTabControl.Cursor = Cursors.WaitCursor;

      int i = 0;
      int selectedPSetIndex = 0;
      string selectParameters = string.Empty;
      string batchId = string.Empty;
      string deviceSN = string.Empty;
      // Get data from the strategy list for the selected device
      List<string> implementInfoIdList = new List<string>();

      // Get the dataset
      DS_ResultDataCollector ds = DataSourceManager.GetCurrentResultsDataSource;
      // Ends with the last selected index; if no pset is selected, the index stays 0 and the first
      // pset's tag values are used.
      foreach (object o in oListViewPsets.SelectedIndices)
      {
        selectedPSetIndex = (int)o;
      }
      // Batches that are selected but not checked are only deselected here and add no filter
      // terms.
      foreach (int iBatch in oListViewBatches.SelectedIndices)
      {
        // only checked batches is important
        if (oListViewBatches.Items[iBatch].Checked)
        {
          // Convert.ToByte rounds the stored double to the nearest integer and throws if it is
          // outside 0–255; the value decides below whether the prevailing-torque terms are added.
          byte myStrategyId = System.Convert.ToByte(((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.Strategy]);
          batchId = ((List<string>)oListViewBatches.Items[iBatch].Tag)[(int)BatchTagIndex.BatchId].ToString();
          deviceSN = ((List<string>)oListViewBatches.Items[iBatch].Tag)[(int)BatchTagIndex.DeviceSN].ToString();
          // Doubling single quotes keeps names containing a quote valid inside the quoted literal,
          // for example A'1 becomes 'A''1'.
          selectParameters = "PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
          // The pset tag stores doubles, and ToString follows the current culture, so 12.5 can
          // come out as 12,5; the Select expression parser needs a dot, so the comma is swapped.
          selectParameters = selectParameters + " and FinalTorqueMin = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.TorqueMin].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalTorqueTarget = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.TorqueTarget].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalTorqueMax = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.TorqueMax].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalAngleMin = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.AngleMin].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalTargetAngle = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.AngleTarget].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalAngleMax = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.AngleMax].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and StrategyID = " + System.Convert.ToByte(((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.Strategy]).ToString();
          selectParameters = selectParameters + " and BatchID = " + batchId;
          selectParameters = selectParameters + " and DeviceSerialNumber = '" + deviceSN.Replace("'", "''") + "'";
          // DeviceType is compared with the byte value of the enum written as a quoted string; the
          // parentheses keep the OR inside the chain of ANDs.
          selectParameters = selectParameters + " and (DeviceType = '" + System.Convert.ToByte(KnownDevices.eQShield).ToString() + "'";
          selectParameters = selectParameters + " or DeviceType = '" + System.Convert.ToByte(KnownDevices.eQShield2).ToString() + "')";
          // Prevailing-torque and drag-torque limits take part in the match only when the pset's
          // strategy is a prevailing-torque strategy.
          if (Utilities.IsPrevailingTorqueStrategyAC(myStrategyId))
          {
            selectParameters = selectParameters + " and PrevailingTorqueMin = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.PrevailngTorqueMin].ToString().Replace(',', '.');
            selectParameters = selectParameters + " and PrevailingTorqueMax = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.PrevailngTorqueMax].ToString().Replace(',', '.');
            selectParameters = selectParameters + " and PrevailingAngleMin = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.PrevailngAngleMin].ToString().Replace(',', '.');
            selectParameters = selectParameters + " and PrevailingAngleMax = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.PrevailngAngleMax].ToString().Replace(',', '.');
            selectParameters = selectParameters + " and DragTorqueOption = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.DragTorqueType].ToString().Replace(',', '.');
            selectParameters = selectParameters + " and DragTorqueMode = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.DragTorqueCompensation].ToString().Replace(',', '.');
          }
          // Runs the complete filter against the single-result table of the current results data
          // source.
          DataRow[] drList = ((DataTable)ds.SingleResultDataCollector).Select(selectParameters);
          for (i = 0; i < drList.Length; i++)
          {
            // Matching result IDs are appended and the list is never cleared, so IDs from earlier
            // checked batches stay in it when later batches are handled.
            implementInfoIdList.Add(drList[i]["ResultID"].ToString());
          }
          // Each item in the results list is set either selected or deselected, so the last pass
          // leaves exactly the results matched by all checked batches processed so far.
          for (i = 0; i < oListViewResults.Items.Count; i++)
          {
            // Compares the ResultID string from the table with the result ID kept in the item's
            // tag, so the two must be formatted the same way.
            if (implementInfoIdList.Contains(((List<string>)oListViewResults.Items[i].Tag)[(int)ResultTagIndex.ResultId]))
            {
              oListViewResults.Items[i].Selected = true;
            }
            else
            {
              oListViewResults.Items[i].Selected = false;
            }
          }
        }
        else // deselect the batch
        {
          oListViewBatches.Items[iBatch].Selected = false;
        }
      }
      oTabControl.Cursor = Cursors.Default;
      Application.UseWaitCursor = false;
    }

    /// <summary>
    /// Works like the QShield method, with a fixed set of strategy IDs, the Pulse device type and
    /// no prevailing-torque terms.
    /// </summary>
    private void SelectLinkedResultsWRT()
    {
      Application.UseWaitCursor = true;
      oTabControl.Cursor = Cursors.WaitCursor;

      int i = 0;
      int selectedPSetIndex = 0;
      string selectParameters = string.Empty;
      string batchId = string.Empty;
      string deviceSN = string.Empty;
      // Get data from the strategy list for the selected device
      List<string> implementInfoIdList = new List<string>();

      // Get the dataset
      DS_ResultDataCollector ds = DataSourceManager.GetCurrentResultsDataSource;
      // If several psets are selected, the last selected index wins; if none is selected, the
      // index stays 0.
      foreach (object o in oListViewPsets.SelectedIndices)
      {
        selectedPSetIndex = (int)o;
      }
      foreach (int iBatch in oListViewBatches.SelectedIndices)
      {
        // only checked batches is important
        if (oListViewBatches.Items[iBatch].Checked)
        {
          batchId = ((List<string>)oListViewBatches.Items[iBatch].Tag)[(int)BatchTagIndex.BatchId].ToString();
          deviceSN = ((List<string>)oListViewBatches.Items[iBatch].Tag)[(int)BatchTagIndex.DeviceSN].ToString();
          // This term is combined with the exact StrategyID term further down, so a pset whose
          // strategy is not in this set matches no rows at all.
          selectParameters = "StrategyID in (11, 12, 13, 14, 17)";
          selectParameters = selectParameters + " and PSetMSName = '" + _selectedPsetName.Replace("'", "''") + "'";
          selectParameters = selectParameters + " and FinalTorqueMin = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.TorqueMin].ToString().Replace(',', '.'); // change from "," to "." so the filter expression always uses a dot as decimal separator
          selectParameters = selectParameters + " and FinalTorqueTarget = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.TorqueTarget].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalTorqueMax = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.TorqueMax].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalAngleMin = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.AngleMin].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalTargetAngle = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.AngleTarget].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and FinalAngleMax = " + ((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.AngleMax].ToString().Replace(',', '.');
          selectParameters = selectParameters + " and StrategyID = " + System.Convert.ToByte(((List<double>)(oListViewPsets.Items[selectedPSetIndex].Tag))[(int)PsetTagIndex.Strategy]).ToString();
          // The batch ID is inserted without quotes, so the column is compared as a number.
          selectParameters = selectParameters + " and BatchID = " + batchId;
          selectParameters = selectParameters + " and DeviceSerialNumber = '" + deviceSN.Replace("'", "''") + "'";
          // Only the Pulse device type is matched here, again as the quoted byte value of the
          // enum.
          selectParameters = selectParameters + " and DeviceType = '" + System.Convert.ToByte(KnownDevices.ePulse).ToString() + "'";
          DataRow[] drList = ((DataTable)ds.SingleResultDataCollector).Select(selectParameters);
          for (i = 0; i < drList.Length; i++)
          {
            // As in the QShield method, IDs collect across all checked batches because the list is
            // not cleared between batches.
            implementInfoIdList.Add(drList[i]["ResultID"].ToString());
          }
          for (i = 0; i < oListViewResults.Items.Count; i++)
          {
            // A result stays selected when its tagged ID matched in this batch or in any earlier
            // checked batch.
            if (implementInfoIdList.Contains(((List<string>)oListViewResults.Items[i].Tag)[(int)ResultTagIndex.ResultId]))
            {
              oListViewResults.Items[i].Selected = true;
            }
            else
            {
              oListViewResults.Items[i].Selected = false;
            }
          }
        }
        else // deselect the batch
        {
          // Clears the selection of an unchecked batch so it no longer appears selected in the
          // batch list.
          oListViewBatches.Items[iBatch].Selected = false;
        }
      }
      // Put back the normal cursor on the tab control and end the application-wide wait cursor.
      oTabControl.Cursor = Cursors.Default;
      Application.UseWaitCursor = false;
    }
  }
}
