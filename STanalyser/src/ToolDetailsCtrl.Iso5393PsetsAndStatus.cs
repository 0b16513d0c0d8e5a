/*
 * Creates, updates and renumbers the four ISO 5393 P-set rows linked to the current tool, and
 * keeps the tool's status history and save/undo buttons in step with the form. CreateIso5393Psets
 * builds one row per test slot from the list view names and the test text boxes. It writes each
 * row to both the in-memory DT_Pset table and the database and records it in _linkedPsets. If
 * creation stops early, it deletes the rows it added. UpdateIso5393Psets later walks _linkedPsets
 * in order and recomputes each row from the same controls, so entry order must match slot order.
 * RearrangeLinkedObjects renumbers linked entries from list view order through
 * GetLinkedPsetByNumber.
 */
using BaseObjectsUIBLM;
using static CommonSignatureEventsBLM.DocumentDataCollector;
using static CommunicationManagerBLM.Common;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using SQLiteManager;
using System.Collections.Generic;
using STanalyser.Properties;

namespace STanalyser
{
    public partial class ToolDetailsCtrl : UserControl
    {
        #region "private functions"

        /// <summary>
        /// Function for create P-set configuration for norm ISO 5393
        /// </summary>
        /// <returns>bool</returns>
        private bool CreateIso5393Psets()
        {
            // Selects the test slot (0 to 3) and also indexes oListViewPsets, so the list view
            // needs at least four items; fewer throws, which lands in the catch and triggers
            // rollback.
            int iCounter = 0;
            // Cleared by a full P-set store or by any exception; a false value drives the rollback
            // below and is the method's result.
            Boolean createPSetsExecuted = true;
            String sGeneralFlag = String.Empty;
            // Holds only rows that have been added to the table and inserted into the database, so
            // rollback removes exactly those.
            List<DT_PsetRow> psetList = new List<DT_PsetRow>();

            try
            {
                psetList.Clear();
                // The linked list is rebuilt from scratch here and refilled one entry per created
                // row.
                _linkedPsets.Clear();
                
                // Parsed in base 2 when assigned to DF_General_Flag, so exactly one bit of the
                // flag is set on every created row.
                sGeneralFlag = "0000000000001000";

                for (iCounter = 0; iCounter < 4; iCounter++)
                {
                    DT_PsetRow newPsetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
                    // A number of zero or less means no free slot up to MaxPSetCountDb. Each row
                    // is inserted into the database before the next iteration asks again.
                    newPsetRow.DF_Number = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(Settings.Default.MaxPSetCountDb);
                    if (newPsetRow.DF_Number > 0)
                    {
                        // The P-set name comes from the second column of the list view item at the
                        // same slot.
                        newPsetRow.DF_Name = oListViewPsets.Items[iCounter].SubItems[1].Text;
                        newPsetRow.DF_StrategyId = Convert.ToByte(DataCollectorStrategies.Iso5393);
                        newPsetRow.DF_UnitOfMeasure = Convert.ToByte(comboBoxUnitOfMeasure.SelectedIndex);
                        newPsetRow.DF_TestType = (Byte)0;
                        newPsetRow.DF_StatisticType = Convert.ToByte(Utilities.ToolStatisticTypeId.ForceControlHighAccuracy);
                        newPsetRow.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.Cart2);
                        newPsetRow.DF_Min_CM = 1.67;
                        newPsetRow.DF_Min_CMK = 1.67;
                        newPsetRow.DF_FCut = 2;
                        newPsetRow.DF_IThr = 5;
                        newPsetRow.DF_IIThr = 90;
                        newPsetRow.DF_MeasureTorqueAt = 0;
                        newPsetRow.DF_BatchStep = 1;
                        // Convert.ToByte throws on empty or non-numeric text or on values above
                        // 255; the catch then rolls back every row already created.
                        newPsetRow.DF_BatchSize = Convert.ToByte(textBoxBatchSize.Text.Trim());
                        newPsetRow.DF_EndTime = 100;
                        newPsetRow.DF_General_Flag = Convert.ToUInt32(sGeneralFlag, 2);
                        newPsetRow.DF_NextCalibrationRequired = 1;
                        newPsetRow.DF_NextCalibrationDate = 7;

                        if (iCounter == 0)
                        {
                            // The percent sign is stripped before parsing, so "5%" gives tolerance
                            // 5. Torque text is parsed with the UI culture, matching how it is
                            // displayed elsewhere.
                            newPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test1.Text.Replace("%", String.Empty).Trim());
                            newPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                            // Worked example: target 20, tolerance 10 gives min 20 - 200/100 = 18
                            // and max 22, both rounded to two decimals, and a cycle start of 9.
                            newPsetRow.DF_Min_Torque = Math.Round(newPsetRow.DF_Target_Torque - (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Max_Torque = Math.Round(newPsetRow.DF_Target_Torque + (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Cycle_Start = Math.Round(newPsetRow.DF_Min_Torque / 2, 2);
                            // Min/2 rounds to 0 only when Min is below 0.01; cycle start then
                            // falls back to Min itself.
                            if (newPsetRow.DF_Cycle_Start == 0)
                                newPsetRow.DF_Cycle_Start = newPsetRow.DF_Min_Torque;
                            newPsetRow.DF_StartFinalAngle = newPsetRow.DF_Cycle_Start;
                        }
                        else if (iCounter == 1)
                        {
                            // Slot 1 reads its tolerance from the same combo box as slot 0, so
                            // both slots share one tolerance value.
                            newPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test1.Text.Replace("%", String.Empty).Trim());
                            newPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test2.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                            newPsetRow.DF_Min_Torque = Math.Round(newPsetRow.DF_Target_Torque - (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Max_Torque = Math.Round(newPsetRow.DF_Target_Torque + (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Cycle_Start = Math.Round(newPsetRow.DF_Min_Torque / 2, 2);
                            if (newPsetRow.DF_Cycle_Start == 0)
                                newPsetRow.DF_Cycle_Start = newPsetRow.DF_Min_Torque;
                            newPsetRow.DF_StartFinalAngle = newPsetRow.DF_Cycle_Start;
                        }
                        else if (iCounter == 2)
                        {
                            newPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test3.Text.Replace("%", String.Empty).Trim());
                            newPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                            newPsetRow.DF_Min_Torque = Math.Round(newPsetRow.DF_Target_Torque - (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Max_Torque = Math.Round(newPsetRow.DF_Target_Torque + (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Cycle_Start = Math.Round(newPsetRow.DF_Min_Torque / 2, 2);
                            if (newPsetRow.DF_Cycle_Start == 0)
                                newPsetRow.DF_Cycle_Start = newPsetRow.DF_Min_Torque;
                            newPsetRow.DF_StartFinalAngle = newPsetRow.DF_Cycle_Start;
                        }
                        else if (iCounter == 3)
                        {
                            // Slot 3 reads its tolerance from the same combo box as slot 2.
                            newPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test3.Text.Replace("%", String.Empty).Trim());
                            newPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test4.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                            newPsetRow.DF_Min_Torque = Math.Round(newPsetRow.DF_Target_Torque - (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Max_Torque = Math.Round(newPsetRow.DF_Target_Torque + (newPsetRow.DF_Target_Torque * newPsetRow.DF_Tolerance) / 100, 2);
                            newPsetRow.DF_Cycle_Start = Math.Round(newPsetRow.DF_Min_Torque / 2, 2);
                            if (newPsetRow.DF_Cycle_Start == 0)
                                newPsetRow.DF_Cycle_Start = newPsetRow.DF_Min_Torque;
                            newPsetRow.DF_StartFinalAngle = newPsetRow.DF_Cycle_Start;
                        }

                        // adding linked Pset row
                        DataSourceManager.GetCurrentDataSource.DT_Pset.AddDT_PsetRow(newPsetRow);
                        // AcceptChanges leaves no pending change on the in-memory row. The
                        // database write is done separately by DT_Pset_Insert on the next line.
                        DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                        
                        DatabaseManager.Instance.DataSet.DT_Pset_Insert(newPsetRow);

                        // Recorded only after both the table add and the database insert have
                        // returned.
                        psetList.Add(newPsetRow);
                        
                        // The item text shows the new number, and Tag holds it for
                        // RearrangeLinkedObjects to match against _linkedPsets.
                        oListViewPsets.Items[iCounter].Text = newPsetRow.DF_Number.ToString();
                        oListViewPsets.Items[iCounter].Tag = newPsetRow.DF_Number;

                        // The linked index is slot position plus one, giving 1 to 4 in creation
                        // order.
                        LinkedPset linkedPset = new LinkedPset(newPsetRow.DF_Number, newPsetRow.DF_Name, Convert.ToInt16(iCounter + 1), Convert.ToByte(DeviceFamilyType.Cart2));
                        _linkedPsets.Add(linkedPset);
                    }
                    else
                    {
                        // The trace message gets the configured maximum substituted for #NUMBER#.
                        // The break leaves the remaining slots uncreated.
                        Utilities.Trace(Utilities.GetLocalizedStringResource("DATABASE_MAX_NUMBER_OF_PSETS").Replace("#NUMBER#", Settings.Default.MaxPSetCountDb.ToString()));
                        createPSetsExecuted = false;
                        break;
                    }
                }
            }
            catch
            {
                // Any exception, such as a bad number format or a missing list view item, marks
                // the whole creation as failed.
                createPSetsExecuted = false;
            }

            // if create Psets was blocked, all Psets added will be removed
            if (
                createPSetsExecuted == false
               )
            {
                // Rollback deletes each row from the database by number, then removes it from the
                // in-memory table.
                foreach (DT_PsetRow psetRow in psetList)
                {
                    DatabaseManager.Instance.DataSet.DT_Pset_Delete(psetRow.DF_Number);
                    DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow(psetRow);
                    DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                }
            }

            // True only when every slot produced a row and no exception occurred.
            return createPSetsExecuted;
        }

        /// <summary>
        /// Function for update P-set configuration for norm ISO 5393
        /// </summary>
        /// <returns>bool</returns>
        private bool UpdateIso5393Psets()
        {
            int iCounter;
            Boolean updatePsetExecuted = true;
            String sPsetPath;

            try
            {
                // The position in _linkedPsets chooses which test controls feed the row. Entries
                // beyond the fourth keep their tolerance and target, but their limits are still
                // recomputed.
                for (iCounter = 0; iCounter < _linkedPsets.Count; iCounter++)
                {
                    // The P-set number is numeric, so the Select filter needs no quoting.
                    sPsetPath = "DF_Number = " + _linkedPsets[iCounter].Number.ToString();

                    DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(sPsetPath);

                    // Exactly one matching row is required. No match or duplicates stop the loop
                    // with false, and rows updated earlier in the loop stay updated.
                    if (psetRows.Length == 1)
                    {
                        // _linkedPsetRow is a field, so after the call it still refers to the last
                        // row processed.
                        _linkedPsetRow = (DT_PsetRow)psetRows[0];

                        _linkedPsetRow.DF_BatchSize = Convert.ToByte(textBoxBatchSize.Text.Trim());
                        _linkedPsetRow.DF_UnitOfMeasure = Convert.ToByte(comboBoxUnitOfMeasure.SelectedIndex);

                        if (iCounter == 0)
                        {
                            _linkedPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test1.Text.Replace("%", String.Empty).Trim());
                            _linkedPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        }
                        else if (iCounter == 1)
                        {
                            _linkedPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test1.Text.Replace("%", String.Empty).Trim());
                            _linkedPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test2.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        }
                        else if (iCounter == 2)
                        {
                            _linkedPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test3.Text.Replace("%", String.Empty).Trim());
                            _linkedPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test3.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        }
                        else if (iCounter == 3)
                        {
                            _linkedPsetRow.DF_Tolerance = Convert.ToByte(this.comboBoxIso5393Test3.Text.Replace("%", String.Empty).Trim());
                            _linkedPsetRow.DF_Target_Torque = Convert.ToDouble(this.textBoxIso5393Test4.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        }

                        // Same derivation as at creation: target ± target·tolerance/100 rounded to
                        // two decimals, with cycle start as half of min, or min itself when that
                        // half rounds to zero.
                        _linkedPsetRow.DF_Min_Torque = Math.Round(_linkedPsetRow.DF_Target_Torque - (_linkedPsetRow.DF_Target_Torque * _linkedPsetRow.DF_Tolerance) / 100, 2);
                        _linkedPsetRow.DF_Max_Torque = Math.Round(_linkedPsetRow.DF_Target_Torque + (_linkedPsetRow.DF_Target_Torque * _linkedPsetRow.DF_Tolerance) / 100, 2);
                        _linkedPsetRow.DF_Cycle_Start = Math.Round(_linkedPsetRow.DF_Min_Torque / 2, 2);
                        if (_linkedPsetRow.DF_Cycle_Start == 0)
                            _linkedPsetRow.DF_Cycle_Start = _linkedPsetRow.DF_Min_Torque;
                        _linkedPsetRow.DF_StartFinalAngle = _linkedPsetRow.DF_Cycle_Start;

                        DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();

                        // The in-memory row is accepted first, then written to the database.
                        DatabaseManager.Instance.DataSet.DT_Pset_Update(_linkedPsetRow);
                    }
                    else
                    {
                        updatePsetExecuted = false;
                        break;
                    }
                }

                DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
            }
            catch
            {
                // An exception after some rows were changed leaves those rows changed in memory
                // and in the database.
                updatePsetExecuted = false;
            }

            return updatePsetExecuted;
        }

        /// <summary>
        /// Refreshes the test target boxes from the tool's torque range. It acts only once the UI
        /// is loaded and while the selected unit still equals _currentUnitOfMeasure. Exceptions are
        /// swallowed, so unparsable text leaves the boxes as they were.
        /// </summary>
        private void UpdateTestValues()
        {
            Double dMaxTorque = 0;
            try
            {
                if (
                    _uiLoaded == true
                    &&
                    comboBoxUnitOfMeasure.SelectedIndex == _currentUnitOfMeasure
                   )
                {
                    // Max torque is parsed before the branch, so bad text here blocks the ISO 5393
                    // branch too, even though that branch does not use dMaxTorque.
                    dMaxTorque = Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture);

                    // ISO 6789
                    if (_currentToolRow.DF_StatisticType == Convert.ToByte(Utilities.ToolStatisticTypeId.TorqueControl))
                    {
                        // The ISO 6789 targets are max torque scaled by the two percentage
                        // constants and by 1.00, formatted with two decimals in the UI culture.
                        textBoxIso6789Test1.Text = (dMaxTorque * ISO_6789_PERCHENTAGE_20).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                        textBoxIso6789Test2.Text = (dMaxTorque * ISO_6789_PERCHENTAGE_60).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                        textBoxIso6789Test3.Text = (dMaxTorque * 1.00).ToString("F2", Thread.CurrentThread.CurrentUICulture);
                    }
                    // ISO 5393
                    else if (_currentToolRow.DF_StatisticType == Convert.ToByte(Utilities.ToolStatisticTypeId.ForceControlHighAccuracy))
                    {
                        // ISO 5393 tests 1 and 2 copy the min torque text and tests 3 and 4 copy
                        // the max torque text, both unparsed.
                        textBoxIso5393Test1.Text = oMinTorque.Text.Trim();
                        textBoxIso5393Test2.Text = oMinTorque.Text.Trim();
                        textBoxIso5393Test3.Text = oMaxTorque.Text.Trim();
                        textBoxIso5393Test4.Text = oMaxTorque.Text.Trim();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends a status history row when the tool's current status differs from its most recent
        /// recorded status, or when no history exists yet. The row goes to both the in-memory table
        /// and the database, with a local DateTime.Now timestamp and the tool's notes.
        /// </summary>
        private void UpdateToolStatus()
        {
            // Single quotes are doubled because DataTable.Select uses quoted string literals; an
            // unescaped quote in a serial number would break the filter.
            String statusFilter = "DF_SerialNumber ='" + _currentToolRow.DF_SerialNumber.Replace("'", "''") + "'";
            String statusSortOrder = "DF_TransitionDate desc";
            // Sorting by transition date descending puts the most recent entry at index 0.
            DataRow[] getLastStatusRow = DataSourceManager.GetCurrentDataSource.DT_ToolStatus.Select(statusFilter, statusSortOrder);
            if (getLastStatusRow.Length > 0)
            {
                // check if status is changed from the last time
                if (Convert.ToByte(getLastStatusRow[0]["DF_Status"]) != _currentToolRow.DF_Status)
                {
                    DT_ToolStatusRow toolStatusRow = DataSourceManager.GetCurrentDataSource.DT_ToolStatus.NewDT_ToolStatusRow();
                    toolStatusRow.DF_SerialNumber = _currentToolRow.DF_SerialNumber;
                    toolStatusRow.DF_Status = _currentToolRow.DF_Status;
                    toolStatusRow.DF_TransitionDate = DateTime.Now;
                    toolStatusRow.DF_Notes = _currentToolRow.DF_Notes;

                    DataSourceManager.GetCurrentDataSource.DT_ToolStatus.AddDT_ToolStatusRow(toolStatusRow);
                    
                    DatabaseManager.Instance.DataSet.DT_ToolStatus_Insert(toolStatusRow);
                }
            }
            else
            {
                DT_ToolStatusRow toolStatusRow = DataSourceManager.GetCurrentDataSource.DT_ToolStatus.NewDT_ToolStatusRow();
                toolStatusRow.DF_SerialNumber = _currentToolRow.DF_SerialNumber;
                toolStatusRow.DF_Status = _currentToolRow.DF_Status;
                toolStatusRow.DF_TransitionDate = DateTime.Now;
                toolStatusRow.DF_Notes = _currentToolRow.DF_Notes;

                DataSourceManager.GetCurrentDataSource.DT_ToolStatus.AddDT_ToolStatusRow(toolStatusRow);

                DatabaseManager.Instance.DataSet.DT_ToolStatus_Insert(toolStatusRow);
            }
        }

        /// <summary>
        /// Enables or disables save and undo together, both on this control and on the main frame.
        /// Before the UI has loaded, it does nothing.
        /// </summary>
        private void SetActionButtonState(Boolean state)
        {
            if (_uiLoaded == true)
            {
                buttonToolSave.Enabled = state;
                buttonToolUndo.Enabled = state;
                _mainFrame.oSaveLTABtn.Enabled = state;
                _mainFrame.oUndoLTABtn.Enabled = state;
            }
        }

        /// <summary>
        /// Linear search that returns the first entry with the given number. When nothing matches,
        /// linkedPset is left untouched and the result is false.
        /// </summary>
        private bool GetLinkedPsetByNumber(short psetNumber, ref LinkedPset linkedPset)
        {
            int iPosition;
            Boolean result = false;

            for (iPosition = 0; iPosition < _linkedPsets.Count; iPosition++)
            {
                if (_linkedPsets[iPosition].Number == psetNumber)
                {
                    linkedPset = _linkedPsets[iPosition];
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Gives each linked P-set an Index equal to its list view position plus one, matched
        /// through the number stored in the item's Tag.
        /// </summary>
        private void RearrangeLinkedObjects()
        {
            int iLinkedObject;

            for (iLinkedObject = 0; iLinkedObject < oListViewPsets.Items.Count; iLinkedObject++)
            {

                // Check if exist some linked P-Set
                if (_linkedPsets.Count > 0)
                {
                    LinkedPset linkedPset = null;

                    // Convert.ToInt16 turns a null Tag into 0. Items whose number matches no
                    // linked entry are skipped, and their entries keep their old Index.
                    if (GetLinkedPsetByNumber(Convert.ToInt16(oListViewPsets.Items[iLinkedObject].Tag), ref linkedPset))
                    {
                        linkedPset.Index = Convert.ToInt16(iLinkedObject + 1);
                    }
                }
            }
        }

        #endregion
    }
}
