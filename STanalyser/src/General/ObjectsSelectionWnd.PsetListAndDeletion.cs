/*
 * Lists psets in a tick-box grid and deletes the objects ticked in it, for psets, tools,
 * campaigns, transducers and devices. LoadPsets builds one DataTable filter from the device family
 * and the device links, adds a grid row per matching pset with the typed row kept in the row's
 * Tag, and locks rows that may not be picked. DeleteObjects asks for confirmation and hands the
 * work to the delete method for _objectType. Each delete method shown walks the grid and reads ids
 * from the Tag of each editable ticked row. It removes those rows and their link rows from the
 * current in-memory data source, mirrors the removals to SQLite in Volatile mode, and then
 * refreshes the tree and reloads its list once the loop ends; transducers, psets and tools also go
 * to the device protocol in SQLConnected mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using CommonSignatureEventsBLM;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using BaseObjectsUIBLM;
using System.Threading;
using System.Drawing.Printing;
using CommunicationManagerBLM.STanalyser.NET;

namespace STanalyser.General
{
    public partial class ObjectsSelectionWnd : Form
    {
        /// <summary>
        /// Rebuilds the grid from DT_Pset: it narrows the rows by device family and device links
        /// into one filter expression, fills columns 1 to 5 for each pset and keeps the typed row
        /// in each grid row's Tag, where the delete methods read it back. Errors end in a message
        /// box, and the cursor is reset on both paths.
        /// </summary>
        private void LoadPsets()
        {
            // iRow indexes the grid row being filled; it matches the row Rows.Add creates only
            // because the grid is cleared before the loop.
            int iRow = 0;
            bool psetLinkedToTool = false;
            bool psetLinkedToCampaign = false;
            string strResource = string.Empty;
            // The base filter keeps only positive pset numbers; the device clauses below are
            // appended to this string, and the sort orders the rows by pset number.
            string strFilter = "DF_Number > 0";
            string strSort = "DF_Number";

            // The wait cursor covers the whole load and is set back to default at the end of the
            // method.
            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            try
            {
                // Clearing first lets iRow start at 0 and stay equal to the index of each added
                // row.
                dataGridViewObjects.Rows.Clear();

                //Update grid columns names
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                // Column 0 is the tick box; columns 1 to 5 get localized headers for id, name,
                // test type, device type and notes.
                dataGridViewObjects.Columns[1].HeaderText = strResource;

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NAME");
                dataGridViewObjects.Columns[2].HeaderText = strResource;

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_TEST_TYPE");
                dataGridViewObjects.Columns[3].HeaderText = strResource;

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                dataGridViewObjects.Columns[4].HeaderText = strResource;

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = strResource;

                // Maps the window's device family setting onto the number stored in
                // DF_DeviceFamilyType: Delta 0, Dwta 1, Cart 2, Cart2 3, QShield 4. If none
                // matches, only DF_Number > 0 applies and psets of every family are listed.
                if (_deviceFamilyType.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta))
                {
                    strFilter = "DF_Number > 0 and DF_DeviceFamilyType = 0";
                }
                else if (_deviceFamilyType.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta))
                {
                    strFilter = "DF_Number > 0 and DF_DeviceFamilyType = 1";
                }
                else if (_deviceFamilyType.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield))
                {
                    strFilter = "DF_Number > 0 and DF_DeviceFamilyType = 4";
                }
                else if (_deviceFamilyType.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart))
                {
                    strFilter = "DF_Number > 0 and DF_DeviceFamilyType = 2";
                }
                else if (_deviceFamilyType.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2))
                {
                    strFilter = "DF_Number > 0 and DF_DeviceFamilyType = 3";
                }

                // With a device chosen, only psets linked to it are listed. Example: links for
                // pset numbers 3 and 7 append "and DF_Number in (3,7)".
                if (_deviceId > 0)
                {
                    strFilter += " and DF_Number in (";

                    //Get Psets linked to the selected device
                    DataRow[] linkedPsets = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_DeviceId = " + _deviceId.ToString());
                    // The loop leaves a trailing comma, which TrimEnd removes before the list is
                    // closed.
                    if (linkedPsets.Length > 0)
                    {
                        foreach (DocumentDataCollector.DT_PsetDeviceRow row in linkedPsets)
                        {
                            strFilter += row.DF_Number.ToString() + ",";
                        }

                        strFilter = strFilter.TrimEnd(',');
                        strFilter += ")";
                    }
                    else
                    {
                        // With no links the list becomes "in (0)", which no row can match because
                        // the filter already needs DF_Number > 0, so the grid stays empty.
                        strFilter += "0)";
                    }
                }
                else
                {
                    // Without a device, psets linked to any device are left out; links for 2 and 5
                    // append "and DF_Number not in (2,5)", and with no links nothing is appended.
                    DataRow[] linkedDevicePset = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select("DF_Number > 0 ");
                    if (linkedDevicePset.Length > 0)
                    {
                        strFilter += " and DF_Number not in (";

                        foreach (DocumentDataCollector.DT_PsetDeviceRow row in linkedDevicePset)//do not show psets already linked to a device
                        {
                            strFilter += row.DF_Number.ToString() + ",";
                        }

                        strFilter = strFilter.TrimEnd(',');
                        strFilter += ")";
                    }
                }

                // Select returns an array built before the loop, so adding grid rows while
                // iterating leaves the DataTable untouched.
                foreach (DocumentDataCollector.DT_PsetRow psetRow in DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilter, strSort))
                {
                    dataGridViewObjects.Rows.Add();
                    // The Tag keeps the typed pset row; DeletePsets reads DF_Number back from it.
                    dataGridViewObjects.Rows[iRow].Tag = psetRow;

                    // Every row starts unticked.
                    dataGridViewObjects.Rows[iRow].Cells[0].Value = false;

                    dataGridViewObjects.Rows[iRow].Cells[1].Value = psetRow.DF_Number;

                    dataGridViewObjects.Rows[iRow].Cells[2].Value = psetRow.DF_Name;

                    // Columns 3 and 4 depend on the pset's family; a family that matches none of
                    // the branches leaves both cells empty.
                    if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                    {
                        // Test type 1 takes precedence over the strategy checks; otherwise the
                        // strategy id chooses between the tool-checking label, the quality label
                        // and the undefined label.
                        if (psetRow.DF_TestType == 1)
                        {
                            strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_1");
                            dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;
                        }
                        else if (BaseObjectsUIBLM.Utilities.IsToolCheckingStrategy(psetRow.DF_StrategyId))
                        {
                            strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_0");
                            dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;
                        }
                        else if (BaseObjectsUIBLM.Utilities.IsDeltaQualityStrategy(psetRow.DF_StrategyId))
                        {
                            strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_2");
                            dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;
                        }
                        else
                        {
                            strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                            dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;
                        }
                        dataGridViewObjects.Rows[iRow].Cells[4].Value = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta;
                    }
                        
                    else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                    {
                        strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                        dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;

                        dataGridViewObjects.Rows[iRow].Cells[4].Value = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta;
                    }
                    else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield)) // QShield
                    {
                        strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                        dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;

                        dataGridViewObjects.Rows[iRow].Cells[4].Value = STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield;
                    }
                    else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                    {
                        // Cart and Cart2 build the label key from the test type itself, so
                        // DF_TestType 2 gives the key "TEST_TYPE_2".
                        strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_" + psetRow.DF_TestType.ToString());
                        dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;

                        dataGridViewObjects.Rows[iRow].Cells[4].Value = STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart;
                    }
                    else if (psetRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                    {
                        strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_" + psetRow.DF_TestType.ToString());
                        dataGridViewObjects.Rows[iRow].Cells[3].Value = strResource;

                        dataGridViewObjects.Rows[iRow].Cells[4].Value = STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2;
                    }

                    // Both link checks run for every pset, and the results decide the lock and the
                    // note below.
                    psetLinkedToTool = IsPsetLinkedToTool(psetRow.DF_Number);

                    psetLinkedToCampaign = IsPsetLinkedToCampaign(psetRow.DF_Number);


                    // && binds tighter than ||, so this reads (not export and linked to a tool or
                    // route) or (export and ISO pset, statistic type 1 or 2).
                    if (!_export && (psetLinkedToTool || psetLinkedToCampaign) || (_export && IsISOPset(psetRow.DF_StatisticType)))
                    {
                        // A read-only tick cell keeps the row out of select-all, GetObjectsCount
                        // and every delete loop, which all check ReadOnly; red marks the tick and
                        // notes cells, grey the other data cells.
                        dataGridViewObjects.Rows[iRow].Cells[0].ReadOnly = true;
                        dataGridViewObjects.Rows[iRow].Cells[0].Style.BackColor = Color.Red;
                        dataGridViewObjects.Rows[iRow].Cells[0].Style.SelectionBackColor = Color.Red;

                        dataGridViewObjects.Rows[iRow].Cells[1].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[iRow].Cells[2].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[iRow].Cells[3].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[iRow].Cells[4].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[iRow].Cells[5].Style.BackColor = Color.Red;
                        dataGridViewObjects.Rows[iRow].Cells[5].Style.SelectionBackColor = Color.Red;
                        dataGridViewObjects.Rows[iRow].Cells[5].Style.ForeColor = Color.White;
                        dataGridViewObjects.Rows[iRow].Cells[5].Style.SelectionForeColor = Color.White;

                        // When a pset has both links, the note names the tool link.
                        if (psetLinkedToTool)
                        {
                            strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_LINKED_TO_TOOL");
                        }
                        else if (psetLinkedToCampaign)
                        {
                            strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_LINKED_TO_ROUTE");
                        }
                        dataGridViewObjects.Rows[iRow].Cells[5].Value = strResource;
                    }
                    else
                    {
                        // Rows that can be ticked get an empty note.
                        dataGridViewObjects.Rows[iRow].Cells[5].Value = string.Empty;
                    }

                    iRow++;
                }
            }
            catch (Exception ex)
            {
                // A failure stops the fill with the rows added so far still in the grid and shows
                // the message with product name and version.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor = Cursors.Default;
            UseWaitCursor = false;

        }

        

        /// <summary>
        /// True when any pset row names this transducer serial number. Single quotes are doubled
        /// for the DataTable expression syntax, so AB'1 becomes 'AB''1'.
        /// </summary>
        private bool IsTransducerLinkedToPset(string transducerSN)
        {

            string strFilter = string.Empty;

            strFilter = "DF_TransducerSN = '" + transducerSN.Replace("'", "''") + "'";


            return DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilter).Length > 0;
        }

        /// <summary>
        /// True when at least one tool-campaign link row carries this tool id.
        /// </summary>
        private bool IsToolLinkedToCampaign(short toolId)
        {
            string strFilter = string.Empty;

            strFilter = "DF_ToolId = " + toolId.ToString();


            return DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(strFilter).Length > 0;
        }

        /// <summary>
        /// True when DT_PsetTool holds any link for this pset number; LoadPsets locks such rows
        /// outside export.
        /// </summary>
        private bool IsPsetLinkedToTool(short psetId)
        {
            string strFilter = string.Empty;

            strFilter = "DF_Number = " + psetId.ToString();


            return DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(strFilter).Length > 0;
        }

        /// <summary>
        /// Statistic types 1 and 2 count as ISO; 0 and every other value do not.
        /// </summary>
        private bool IsISOPset(byte statisticType)
        {

            return ((statisticType == 2) || 
                (statisticType == 1));
        }

        /// <summary>
        /// True when DT_PsetCampaign holds any link for this pset number; LoadPsets locks such rows
        /// and labels them as linked to a route.
        /// </summary>
        private bool IsPsetLinkedToCampaign(short psetId)
        {
            string strFilter = string.Empty;

            strFilter = "DF_Number = " + psetId.ToString();


            return DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(strFilter).Length > 0;
        }

        /// <summary>
        /// Counts the rows the user could tick, those whose tick cell is not read-only; locked rows
        /// are left out.
        /// </summary>
        private int GetObjectsCount()
        {
            int iCount = 0;
            foreach (DataGridViewRow row in dataGridViewObjects.Rows)
            {
                if(row.Cells[0].ReadOnly == false)
                    iCount++;
            }

            return iCount;
        }

        /// <summary>
        /// Counts ticked rows. EditedFormattedValue includes a tick still being edited and not yet
        /// committed to Value; a value that fails to convert is skipped silently, and ticked
        /// read-only rows are counted too.
        /// </summary>
        private int SelectedObjectCount()
        {
            int selectedCount = 0;

            foreach (DataGridViewRow row in dataGridViewObjects.Rows)
            {
                try 
                {
                    if (Convert.ToBoolean(row.Cells[0].EditedFormattedValue))
                        selectedCount++;
                }
                catch {}
            }

            return selectedCount;

        }

        /// <summary>
        /// Ticks only editable rows, so locked rows stay unticked.
        /// </summary>
        private void SelectAllObjects()
        {
            foreach (DataGridViewRow row in dataGridViewObjects.Rows)
            {
                if (row.Cells[0].ReadOnly == false)
                {
                    row.Cells[0].Value = true;
                }
            }

            // Calls the cell-click handler with column 0, row 0 and a dummy sender, so the code
            // that runs after a single tick change also runs once after the bulk change.
            DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(0, 0);
            dataGridViewObjects_CellContentClick(new object(), e);
        }

        /// <summary>
        /// Unticks every row, locked ones included, then runs the same handler.
        /// </summary>
        private void UnselectAllObjects()
        {
            foreach (DataGridViewRow row in dataGridViewObjects.Rows)
            {
                row.Cells[0].Value = false;
            }

            DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(0, 0);
            dataGridViewObjects_CellContentClick(new object(), e);
        }

        /// <summary>
        /// Asks for confirmation, then hands the work to the delete method for _objectType; a No
        /// answer or an unmatched type deletes nothing. Each delete method also catches its own
        /// errors.
        /// </summary>
        private void DeleteObjects()
        {
            string strMsg = string.Empty;

            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            try
            {
                if (MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_Q_DELETEITEM"),
                    Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    
                    if (_objectType.Equals(Utilities.PSET_OBJECT))
                    {
                        DeletePsets();
                    }
                    else if (_objectType.Equals(Utilities.TOOL_OBJECT))
                    {
                        DeleteTools();
                    }
                    else if (_objectType.Equals(Utilities.CAMPAIGN_OBJECT))
                    {
                        DeleteCampaingns();
                    }
                    else if (_objectType.Equals(Utilities.TRANSDUCER_NO_ACTA))
                    {
                        DeleteTransducers();
                    }
                    else if (_objectType.Equals(Utilities.DEVICE_GROUP_OBJECT))
                    {
                        DeleteDevices();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor = Cursors.Default;
            UseWaitCursor = false;

        }

        /// <summary>
        /// Deletes each editable ticked transducer; the cast needs a DT_TransducerRow in the Tag,
        /// so the grid has to be filled by LoadTransducers first.
        /// </summary>
        private void DeleteTransducers()
        {
            short transducerId = 0;
            string strFilter = string.Empty;

            try
            {
                foreach (DataGridViewRow dtRow in dataGridViewObjects.Rows)
                {
                    if (dtRow.Cells[0].ReadOnly == false && Convert.ToBoolean(dtRow.Cells[0].EditedFormattedValue))
                    {
                        transducerId = ((DocumentDataCollector.DT_TransducerRow)dtRow.Tag).DF_TransducerId;

                        // The in-memory row is removed only when exactly one row matches the id;
                        // zero or several matches leave the table as it is.
                        strFilter = "DF_TransducerId = " + transducerId.ToString();
                        DataRow[] source = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(strFilter);
                        if (source.Length == 1)
                        {
                            DataSourceManager.GetCurrentDataSource.DT_Transducer.RemoveDT_TransducerRow((DocumentDataCollector.DT_TransducerRow)source[0]);
                            DataSourceManager.GetCurrentDataSource.DT_Transducer.AcceptChanges();
                        }

                        // The store follows the app mode: Volatile deletes from SQLite,
                        // SQLConnected sends DeleteTransducer over the protocol; in any other mode
                        // only memory and the tree change.
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Volatile)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Delete(transducerId);
                        }
                        else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.SQLConnected)
                        {
                            StartSTanalyserManagement.STAProtocol.DeleteTransducer(transducerId);
                        }
                        // DeleteTreeNode runs for each deleted id, while UpdateTreeNode runs once
                        // after the loop.
                        DeleteTreeNode(transducerId);
                    }
                }

                // The tree refresh and the list reload come after the loop, so the grid rows being
                // walked stay in place while the data behind them is removed.
                UpdateTreeNode();

                LoadTransducers();

                buttonDelete.Enabled = false;
                buttonUnselectAll.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes each editable ticked pset; the Tag holds the DT_PsetRow set by LoadPsets.
        /// </summary>
        private void DeletePsets()
        {
            short psetId = 0;
            string strFilter = string.Empty;

            try
            {
                foreach (DataGridViewRow dtRow in dataGridViewObjects.Rows)
                {
                    if (dtRow.Cells[0].ReadOnly == false && Convert.ToBoolean(dtRow.Cells[0].EditedFormattedValue))
                    {
                        psetId = ((DocumentDataCollector.DT_PsetRow)dtRow.Tag).DF_Number;

                        // The DF_Number filter serves both DT_Pset and DT_PsetDevice, which share
                        // the column.
                        strFilter = "DF_Number = " + psetId.ToString();
                        DataRow[] source = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilter);
                        if (source.Length == 1)
                        {
                            DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow((DocumentDataCollector.DT_PsetRow)source[0]);
                            DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();

                            // Only a single matching pset-device link is removed from memory,
                            // while Volatile mode below clears every device link of the pset in
                            // SQLite.
                            DataRow[] psetDeviceSource = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(strFilter);

                            if (psetDeviceSource.Length == 1)
                            {
                                DataSourceManager.GetCurrentDataSource.DT_PsetDevice.RemoveDT_PsetDeviceRow((DocumentDataCollector.DT_PsetDeviceRow)psetDeviceSource[0]);
                                DataSourceManager.GetCurrentDataSource.DT_PsetDevice.AcceptChanges();
                            }
                        }

                        // Volatile removes the pset and its device links from SQLite; SQLConnected
                        // sends DeletePset to the device.
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Volatile)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Delete(psetId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetDevice_DeleteByPset(psetId);//delete pset link to the device

                        }
                        else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.SQLConnected)
                        {
                            StartSTanalyserManagement.STAProtocol.DeletePset(psetId);
                        }

                        DeleteTreeNode(psetId);
                    }
                }

                UpdateTreeNode();

                // LoadPsets clears the grid and rebuilds it from the reduced tables, with its
                // usual filters and locks.
                LoadPsets();

                buttonDelete.Enabled = false;
                buttonUnselectAll.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes each editable ticked tool with its pset links, its device link and, for Cart2,
        /// its status rows; a tool with a non-zero statistic type also takes its linked psets with
        /// it.
        /// </summary>
        private void DeleteTools()
        {
            short toolId = 0;
            byte deviceFamily = 0;
            string serialNumber = string.Empty;
            string strFilter = string.Empty;
            // Holds the pset numbers deleted along with the current tool, for that tool's SQLite
            // deletes and tree updates; it is cleared at the start of each tool.
            List<short> deletedIsoPset = new List<short>();

            try
            {
                foreach (DataGridViewRow dtRow in dataGridViewObjects.Rows)
                {
                    if (dtRow.Cells[0].ReadOnly == false && Convert.ToBoolean(dtRow.Cells[0].EditedFormattedValue))
                    {
                        deletedIsoPset.Clear();

                        // Id, serial number and family are read from the Tag up front and reused
                        // after the tool row leaves its table.
                        toolId = ((DocumentDataCollector.DT_ToolRow)dtRow.Tag).DF_ToolId;
                        serialNumber = ((DocumentDataCollector.DT_ToolRow)dtRow.Tag).DF_SerialNumber;
                        deviceFamily = ((DocumentDataCollector.DT_ToolRow)dtRow.Tag).DF_DeviceFamilyType;

                        // In SQLConnected mode the device deletes the tool first; a tool the device
                        // keeps is kept here too.
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.SQLConnected && StartSTanalyserManagement.STAProtocol.DeleteTool(toolId) != CommunicationManagerBLM.Common.CallResult.OK)
                        {
                            BaseObjectsUIBLM.Utilities.Critical(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_TOOL_SAVE"));
                            continue;
                        }

                        // The memory cleanup below runs only when exactly one tool row matches.
                        strFilter = "DF_ToolId = " + toolId.ToString();
                        DataRow[] source = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(strFilter);
                        if (source.Length == 1)
                        {
                            //If the tool has a statistic type, its associated psets are deleted also.
                            if(((DocumentDataCollector.DT_ToolRow)source[0]).DF_StatisticType != 0)
                            {
                                // Select returns an array, so removing psets inside the loop is
                                // allowed. A link to pset 12 gives the filter DF_Number = 12, and
                                // 12 is recorded in deletedIsoPset before that pset row goes.
                                foreach (DataRow row in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(strFilter))
                                {
                                    // This overwrites strFilter; the link array was fetched
                                    // already, so the loop is unaffected, but the tool filter has
                                    // to be rebuilt afterwards.
                                    strFilter = "DF_Number = " + row["DF_Number"].ToString() ;
                                    DataRow[] psetSource = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilter);
                                    if(psetSource.Length == 1)
                                    {
                                        deletedIsoPset.Add((short)psetSource[0]["DF_Number"]);
                                        DataSourceManager.GetCurrentDataSource.DT_Pset.RemoveDT_PsetRow((DocumentDataCollector.DT_PsetRow)psetSource[0]);
                                         DataSourceManager.GetCurrentDataSource.DT_Pset.AcceptChanges();
                                    }
                                }
                            }
                            DataSourceManager.GetCurrentDataSource.DT_Tool.RemoveDT_ToolRow((DocumentDataCollector.DT_ToolRow)source[0]);
                            DataSourceManager.GetCurrentDataSource.DT_Tool.AcceptChanges();

                            // Rebuilds the tool filter that the pset loop may have overwritten, so
                            // the link, device and status lookups use the tool id again; the link
                            // rows come from a Select array, so removing them while looping is
                            // allowed.
                            strFilter = "DF_ToolId = " + toolId.ToString();
                            // The tool's pset links go from memory too, or they would still block
                            // deleting those psets.
                            foreach (DataRow link in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(strFilter))
                                link.Table.Rows.Remove(link);
                            // A single tool-device link is removed from memory; Volatile mode
                            // below clears all of the tool's device links in SQLite.
                            DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(strFilter);
                            if (rows.Length == 1)
                            {
                                DataSourceManager.GetCurrentDataSource.DT_ToolDevice.RemoveDT_ToolDeviceRow((DocumentDataCollector.DT_ToolDeviceRow)rows[0]);
                                DataSourceManager.GetCurrentDataSource.DT_ToolDevice.AcceptChanges();
                            }


                            // Cart2 tools also have status rows keyed by serial number; a null
                            // serial becomes an empty string, and single quotes are doubled for
                            // the expression.
                            if (deviceFamily == Convert.ToByte(DeviceFamilyType.Cart2))
                            {
                                strFilter = "DF_SerialNumber ='" + (serialNumber ?? string.Empty).Replace("'", "''") + "'";

                                // Every matching status row is removed, then one AcceptChanges
                                // commits them all.
                                foreach (DataRow r in DataSourceManager.GetCurrentDataSource.DT_ToolStatus.Select(strFilter))
                                {
                                    DataSourceManager.GetCurrentDataSource.DT_ToolStatus.RemoveDT_ToolStatusRow((DocumentDataCollector.DT_ToolStatusRow)r);
                                }
                                DataSourceManager.GetCurrentDataSource.DT_ToolStatus.AcceptChanges();

                            }


                        }

                        // In Volatile mode SQLite mirrors the memory removals: pset links, tool,
                        // device links, Cart2 status and each ISO pset recorded above. In
                        // SQLConnected mode the device delete already ran before memory was
                        // touched.
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Volatile)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(toolId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Delete(toolId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolDevice_DeleteByTool(toolId);
                            
                            if (deviceFamily == Convert.ToByte(DeviceFamilyType.Cart2))
                            {
                                SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolStatus_Delete(serialNumber);
                            }

                            foreach (short isoPsetId in deletedIsoPset)
                            {
                                SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Delete(isoPsetId);
                            }
                        }

                        // Tree nodes of the ISO psets go before the tool's own node.
                        if (deletedIsoPset.Count > 0)
                        {
                            DeleteISOPsetTreeNodes(deletedIsoPset);
                        }

                        DeleteTreeNode(toolId);
                    }
                }


                // As in the other delete methods, the tree refresh and list reload wait until
                // every ticked row has been handled.
                UpdateTreeNode();

                LoadTools();

                buttonDelete.Enabled = false;
                buttonUnselectAll.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes each editable ticked campaign, which the labels call a route, together with its
        /// pset and tool links.
        /// </summary>
        private void DeleteCampaingns()
        {
            short campaignId = 0;
            string strFilter = string.Empty;

            try
            {
                foreach (DataGridViewRow dtRow in dataGridViewObjects.Rows)
                {
                    if (dtRow.Cells[0].ReadOnly == false && Convert.ToBoolean(dtRow.Cells[0].EditedFormattedValue))
                    {
                        campaignId = ((DocumentDataCollector.DT_CampaignRow)dtRow.Tag).DF_CampaignId;

                        strFilter = "DF_CampaignId = " + campaignId.ToString();

                        DataRow[] source = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(strFilter);
                        // Here the first match is removed whenever one or more rows match, where
                        // the other delete methods need exactly one.
                        if (source.Length > 0)
                        {
                            DataSourceManager.GetCurrentDataSource.DT_Campaign.RemoveDT_CampaignRow((DocumentDataCollector.DT_CampaignRow)source[0]);
                            DataSourceManager.GetCurrentDataSource.DT_Campaign.AcceptChanges();
                        }
                        // The route's pset and tool links go from memory too, or they would still
                        // block deleting those psets.
                        foreach (DataRow link in System.Linq.Enumerable.Concat(DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(strFilter), DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(strFilter)))
                            link.Table.Rows.Remove(link);

                        // In SQLite the pset and tool links are deleted before the campaign row.
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Volatile)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(campaignId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(campaignId);
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_Delete(campaignId);
                        }

                        // The campaign id goes to DeleteTreeNode the same way the other ids do.
                        DeleteTreeNode(campaignId);
                    }
                }

                UpdateTreeNode();

                // LoadCampaigns rebuilds the list after the tree refresh.
                LoadCampaigns();

                buttonDelete.Enabled = false;
                buttonUnselectAll.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }
}
