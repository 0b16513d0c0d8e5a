/*
 * Shows a list of tightening result rows in a grid, where the user can filter, check, delete and
 * export them, and calls back into the MainFrame parent when the window closes. The constructor
 * stores the list and fills the filter box. The Shown event then runs ShowResultsList, which turns
 * each data row into one grid row and greys cells that do not apply with a Gainsboro background.
 * That grey background is shared state: IsColumnUsed reads it to tell the column dialog which
 * columns hold data, and both exports copy it into the sheet fills. Long loops run on the UI
 * thread and pump messages only now and then, so the _loading, _filtering and _deleting flags gate
 * most toolbar and grid handlers, and a Close request is parked in _closing until the running loop
 * stops and closes the form itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using SQLiteManager;
using DataCollectorStrategySource;
using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;
using CommonSignatureEventsBLM;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace STanalyser.Results
{
    public partial class ResultsViewerWnd : Form
    {
        #region Constants

        /// <summary>
        /// SHEET_INDEX is the position of the only worksheet in the list. HEADER_INDEX and
        /// RESULTS_INDEX are 1-based Excel row numbers: headers go on row 1 and data starts on row
        /// 2.
        /// </summary>
        private const int SHEET_INDEX = 0;
        private const int HEADER_INDEX = 1;
        private const int RESULTS_INDEX = 2;

        /// <summary>
        /// These suffixes are appended to transducer values and stripped again during export.
        /// </summary>
        private const string FORCE_UNIT = " [N]";
        /// <summary>
        /// FORCE_UNIT is chosen for transducer descriptions that start with resource 201 or 253,
        /// and TORQUE_UNIT for all others. The suffix goes on the min load, capacity and
        /// calibration cells but not on sensitivity, so only those three columns need the suffix
        /// stripped before the numeric conversion in the exports.
        /// </summary>
        private const string TORQUE_UNIT = " [Nm]";
        /// <summary>
        /// This is the row cap for the single-file export and the chunk size for the WRT export.
        /// </summary>
        private const int EXPORT_MAX_ROW_COUNT = 10000;
        #endregion

        #region Fields

        /// <summary>
        /// While any of these flags is set, toolbar and grid actions are ignored. _closing records
        /// a Close request that waits until the running loop ends.
        /// </summary>
        private bool _loading;
        private bool _deleting;
        private bool _filtering;
        /// <summary>
        /// _closing is never set back to false. Once set, the next place that checks it, either the
        /// end of a loop or the export handler, clears its own busy flag and calls Close, which
        /// FormClosing then lets through.
        /// </summary>
        private bool _closing;
        /// <summary>
        /// Set while an export runs. It only puts a Close off until the export ends.
        /// </summary>
        private bool _exporting;
        /// <summary>
        /// Replaced by PsetSelection when the user picks another parameter set.
        /// </summary>
        private List<DS_ResultDataCollector.SingleResultDataCollectorRow> _resultList;

        #endregion

        #region Constructor

        /// <summary>
        /// Takes the result rows to show. The grid stays empty until the Shown event calls
        /// ShowResultsList. The field keeps a reference to the caller's list, and each load
        /// enumerates that list again, so PsetSelection only has to swap the reference before
        /// reloading.
        /// </summary>
        public ResultsViewerWnd(List<DS_ResultDataCollector.SingleResultDataCollectorRow> resultList)
        {
            InitializeComponent();
            // _loading stays true from construction until ShowResultsList finishes. Until then
            // every toolbar handler ignores input. The SelectedIndex change made by LoadFilterList
            // also does not start a filter.
            this._loading = true;
            this._deleting = false;
            this._filtering = false;
            this._closing = false;
            this._resultList = resultList;
            // The timer is kept stopped. Its Tick handler does nothing.
            this.timerResultsLoading.Stop();
            // The loading text is shown from the start, because the first paint of the window
            // happens before ShowResultsList sets up the progress bar.
            this.toolStripLabelInfo.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING");
            this.toolStripButtons.Refresh();
            LoadFilterList();
        }
        #endregion

        #region Private forms event

        /// <summary>
        /// Load runs before Shown, so the Columns button label is localized before the first paint
        /// that the DoEvents call in the Shown handler allows.
        /// </summary>
        private void ResultsViewerWnd_Load(object sender, EventArgs e)
        {
            this.toolStripButtonColumns.Text = Utilities.GetLocalizedStringResource("LABEL_COLUMNS_SELECTION");
        }

        private void ResultsViewerWnd_Shown(object sender, EventArgs e)
        {
            // Lets the form finish painting before the synchronous load holds the UI thread.
            Application.DoEvents();
            // ShowResultsList runs synchronously on the UI thread. Until it returns, the window
            // handles input only at the message pumps inside its loop, and the busy flags decide
            // what those pumped clicks may do.
            ShowResultsList();
        }

        private void timerResultsLoading_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The MDI parent must be a MainFrame, otherwise this cast throws. A close while a load,
        /// filter, delete or export runs (from the title bar too) is put off until it ends.
        /// </summary>
        private void ResultsViewerWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The toolbar Close button does not test _exporting itself. Its Close call lands here,
            // where an export in progress also cancels the close and parks the request in
            // _closing.
            if (this._loading == true || this._filtering == true || this._deleting == true || this._exporting == true)
            {
                this._closing = true;
                e.Cancel = true;
                return;
            }

            ((MainFrame)this.MdiParent).ShowLTADocument();
            ((MainFrame)this.MdiParent).UpdateToolbarInterfaceLTA();
        }
        #endregion

        #region Private button toolbar events

        /// <summary>
        /// Select all is offered only while some row is unchecked, and unselect all only while some
        /// row is checked. Both are disabled on an empty grid.
        /// </summary>
        private void toolStripDropDownButtonSelect_DropDownOpening(object sender, EventArgs e)
        {
            if (this.dataGridViewResults.RowCount > 0)
            {
                // SelectedRowCount reads each row's edited value, so a checkbox toggled but not
                // yet committed already counts toward enabling Unselect all.
                if (SelectedRowCount() > 0)
                {
                    this.unselectAllToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.unselectAllToolStripMenuItem.Enabled = false;
                }

                // Example: with 10 rows and all 10 checked, 10 < 10 is false and Select all is
                // disabled. With 9 checked it stays enabled. Hidden rows count toward RowCount
                // here even though Select all only checks visible rows.
                if (SelectedRowCount() < this.dataGridViewResults.RowCount)
                {
                    this.selectAllToolStripMenuItem.Enabled = true;
                }
                else
                {
                    this.selectAllToolStripMenuItem.Enabled = false;
                }
            }
            else
            {
                this.selectAllToolStripMenuItem.Enabled = false;
                this.unselectAllToolStripMenuItem.Enabled = false;
            }
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The drop-down is disabled during load, filter and delete, but the same busy test as
            // the toolbar is repeated so a click queued before the disable cannot change the
            // selection mid-loop.
            if (this._loading == false && this._filtering == false && this._deleting == false)
            {
                SelectAll();
            }
        }

        private void unselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._loading == false && this._filtering == false && this._deleting == false)
            {
                UnselectAll();
            }
        }

        /// <summary>
        /// This fires on every SelectedIndex change, including the programmatic ones in
        /// LoadFilterList and PsetSelection. Both of those happen while _loading is true, so only a
        /// change made by the user starts a filter.
        /// </summary>
        private void toolStripComboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._loading == false && this._filtering == false && this._deleting == false)
            {
                // SetFilterType reads the new index from the combo box itself, so nothing is
                // passed to it.
                SetFilterType();
            }
        }

        /// <summary>
        /// Handles real clicks on grid cells. SelectAll, UnselectAll and PsetSelection also call it
        /// directly with a made-up event for the Select column on row 0. That call only refreshes
        /// the Delete and Export buttons. Export is enabled for any selection. Delete is enabled
        /// only when the application runs in service technician mode.
        /// </summary>
        private void dataGridViewResults_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this._loading == false && this._filtering == false && this._deleting == false)
            {
                // Clicks on any column other than Select pass the busy test and then do nothing.
                if (e.ColumnIndex == (int)ColumnIndex.Select)
                {
                    if (SelectedRowCount() > 0)
                    {
                        this.toolStripButtonExport.Enabled = true;
                        // The application mode is read on every click, so the Delete button
                        // follows the mode at the time of the click. DeleteResults checks the mode
                        // again before removing anything.
                        if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ServiceTechnician)
                        {
                            this.toolStripButtonDelete.Enabled = true;
                        }
                        else
                        {
                            this.toolStripButtonDelete.Enabled = false;
                        }
                    }
                    else
                    {
                        // With no row checked, both buttons are disabled whatever the mode.
                        this.toolStripButtonDelete.Enabled = false;
                        this.toolStripButtonExport.Enabled = false;
                    }
                }
            }
            else if (e.RowIndex >= 0 && e.RowIndex < this.dataGridViewResults.RowCount)
            {
                // While a loop runs, a content click on any column of a row forces that row's
                // selection cell back to false, so the checked set cannot change under the running
                // loop. The index test keeps out negative and out-of-range row indexes before Rows
                // is indexed.
                this.dataGridViewResults.Rows[e.RowIndex].Cells["columnSelection"].Value = false;
                // Pumps messages so the reset checkbox repaints at once.
                Application.DoEvents();
            }
        }

        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            if (this._loading == false && this._filtering == false && this._deleting == false)
            {
                // With no loop running, Close goes straight to FormClosing, which still puts the
                // close off if an export is in progress.
                this.Close();
            }
            else
            {
                // Closing is put off because a loop is still running on this thread. That loop
                // checks _closing and calls Close itself once it stops.
                this._closing = true;
            }
        }

        private void toolStripButtonPsets_Click(object sender, EventArgs e)
        {
            if (this._loading == false && this._filtering == false && this._deleting == false)
            {
                // PsetSelection opens a modal dialog and, on OK, rebuilds the whole grid from a
                // new list.
                PsetSelection();
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (this._loading == false && this._filtering == false && this._deleting == false)
            {
                // DeleteResults sets _deleting itself before asking for confirmation. Until then,
                // this test is what stops a delete from starting while a load or filter runs.
                DeleteResults();
            }
        }

        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            // WRT devices use the multi-file export. All others use the single-file export.
            if (this._loading == false && this._filtering == false && this._deleting == false && IsExportAllowed() == true)
            {
                // _exporting is not part of the busy test used by the other handlers, so during
                // the message pumps of an export it blocks only Close, through FormClosing, and no
                // other toolbar action.
                this._exporting = true;
                if (RBUSTanalyzerManagement.DeviceType == (byte)RBUSTanalyzerManagement.RBUDeviceTypesTable.WRT)
                {
                    ExportResults_WRT();
                }
                else
                {
                    ExportResults();
                }
                // Both export methods catch their own exceptions, so this reset is reached after a
                // failed or cancelled export too.
                this._exporting = false;
                // A close put off while the export ran (it pumps messages) runs now.
                if (this._closing == true)
                {
                    this.Close();
                }
            }
        }

        private void toolStripButtonColumns_Click(object sender, EventArgs e)
        {
            // The dialog receives each column's visibility, and whether it is used by any row,
            // before the user changes anything.
            ResultsColumnsSelection columnsSelection = new ResultsColumnsSelection(GetColumnsInfo());

            // ShowDialog blocks until the dialog closes. The dialog result is not read here.
            columnsSelection.ShowDialog();

            // Columns is read from the dialog object after it has closed. SetColumnsInfo maps each
            // entry back to a grid column by its stored index.
            SetColumnsInfo(columnsSelection.Columns);
        }
        #endregion

        #region Private methods

        private void LoadFilterList()
        {
            // Clearing first means a second call would not duplicate the seven entries.
            this.toolStripComboBoxFilter.Items.Clear();
            // The seven items are added in the order of the FilterType values, so SetFilterType
            // can cast SelectedIndex straight to FilterType. Adding or reordering items means
            // changing the enum in step.
            this.toolStripComboBoxFilter.Items.Add(Utilities.GetLocalizedStringResource("LABEL_RESULTS_FILTER_0"));
            this.toolStripComboBoxFilter.Items.Add(Utilities.GetLocalizedStringResource("LABEL_RESULTS_FILTER_1"));
            this.toolStripComboBoxFilter.Items.Add(Utilities.GetLocalizedStringResource("LABEL_RESULTS_FILTER_2"));
            this.toolStripComboBoxFilter.Items.Add(Utilities.GetLocalizedStringResource("LABEL_RESULTS_FILTER_3"));
            this.toolStripComboBoxFilter.Items.Add(Utilities.GetLocalizedStringResource("LABEL_RESULTS_FILTER_4"));
            this.toolStripComboBoxFilter.Items.Add(Utilities.GetLocalizedStringResource("LABEL_RESULTS_FILTER_5"));
            this.toolStripComboBoxFilter.Items.Add(Utilities.GetLocalizedStringResource("LABEL_RESULTS_FILTER_6"));
            // Raises SelectedIndexChanged. Because _loading is still true here, that event does
            // not run SetFilterType.
            this.toolStripComboBoxFilter.SelectedIndex = (int)FilterType.NoFilter;
        }

        private void ShowResultsList()
        {
            // j indexes the DetailedStatus parts. i is the grid index of the row being filled and
            // is advanced once per added row.
            int j = 0;
            int i = 0;
            // Scratch value reused for each VDI threshold cell before it is formatted.
            double residualTorque = 0d;
            bool isInternalVDIError;
            // resultText is reused for the progress text, the final count text and, in the load
            // block, the comparison string.
            string resultText = string.Empty;
            string localizedString1;
            string localizedString2;
            // Holds the strategy detail for the row being filled. It is replaced on every
            // iteration.
            ManageStrategy.StrategyDetail currentStrategyDetail = null;
            // en-GB is used only to parse the numbers stored in BarCode4, which use a dot as
            // decimal separator. Displayed values are formatted with the UI culture.
            CultureInfo preferredCultureInfo = new CultureInfo("en-GB");
            CultureInfo actualCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                // Set here as well as by the callers, so the method is guarded whichever path
                // calls it.
                this._loading = true;
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;
                // These four controls stay disabled during the load. They are enabled again only
                // at the end of a load that was not stopped by a put-off close.
                this.toolStripButtonColumns.Enabled = false;
                this.toolStripButtonPsets.Enabled = false;
                this.toolStripComboBoxFilter.Enabled = false;
                this.toolStripDropDownButtonSelect.Enabled = false;
                this.toolStripProgressBar.Step = 1;
                this.toolStripProgressBar.Minimum = 0;
                // Maximum is the list size, so one PerformStep per added row fills the bar. With
                // an empty list, Maximum is 0 and the loop body never runs.
                this.toolStripProgressBar.Maximum = this._resultList.Count;
                this.toolStripProgressBar.Value = this.toolStripProgressBar.Minimum;
                this.toolStripProgressBar.ProgressBar.Refresh();
                this.toolStripLabelInfo.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING");
                this.toolStripButtons.Refresh();
                ((MainFrame)this.MdiParent).SetStatusBarMessage(Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING"), Color.DarkGreen, Color.White);

                // Clearing first makes Rows[i] address the row just added. i counts from 0, and
                // the designer disables the new-row placeholder (AllowUserToAddRows is false), so
                // the row index and the loop counter stay equal.
                dataGridViewResults.Rows.Clear();
                // These three columns are reached through ColumnIndex positions, unlike the cells
                // below, which are reached by name. The enum therefore has to match the designer's
                // column order.
                this.dataGridViewResults.Columns[(int)ColumnIndex.ResultID].ValueType = typeof(int);
                this.dataGridViewResults.Columns[(int)ColumnIndex.PsetID].ValueType = typeof(int);
                this.dataGridViewResults.Columns[(int)ColumnIndex.Timestamp].ValueType = typeof(DateTime);
                // The display format is built from the current UI culture: its short date pattern,
                // a space, then its long time pattern. Under en-GB this gives "dd/MM/yyyy
                // HH:mm:ss".
                this.dataGridViewResults.Columns[(int)ColumnIndex.Timestamp].DefaultCellStyle.Format = actualCultureInfo.DateTimeFormat.ShortDatePattern;
                this.dataGridViewResults.Columns[(int)ColumnIndex.Timestamp].DefaultCellStyle.Format += " ";
                this.dataGridViewResults.Columns[(int)ColumnIndex.Timestamp].DefaultCellStyle.Format += actualCultureInfo.DateTimeFormat.LongTimePattern;

                // Each block below fills one group of columns for the row. A cell that does not
                // apply gets empty text, a Gainsboro background and a Gray selection background.
                // IsColumnUsed and the Excel fill both depend on that Gainsboro background, so a
                // new "not applicable" cell must set it too.
                foreach (DS_ResultDataCollector.SingleResultDataCollectorRow result in this._resultList)
                {
                    // Close was requested while loading. The loop stops here and the form is
                    // closed after the loop.
                    if (this._closing == true)
                    {
                        break;
                    }

                    // Rows.Add() appends one empty row. Its cells are then filled by column name
                    // through Rows[i].
                    this.dataGridViewResults.Rows.Add();

                    // The data row is kept in the grid row's Tag. DeleteResults reads it back to
                    // remove the in-memory row and to get the ID for the database delete.
                    this.dataGridViewResults.Rows[i].Tag = result;
                    // Every row starts unchecked. SelectedRowCount, the delete and both exports
                    // read this cell.
                    this.dataGridViewResults.Rows[i].Cells["columnSelection"].Value = false;
                    // ResultID goes in as its numeric value, matching the column's declared int
                    // type.
                    this.dataGridViewResults.Rows[i].Cells["columnResultID"].Value = result.ResultID;

                    // Any AllStatus other than OK, not only NOK, shows the NOK label in red. The
                    // KO filter later matches that same text.
                    if (result.AllStatus == (byte)StatusValues.OK)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnStatus"].Style.BackColor = Color.Green;
                        this.dataGridViewResults.Rows[i].Cells["columnStatus"].Style.ForeColor = Color.White;
                        this.dataGridViewResults.Rows[i].Cells["columnStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnStatus"].Style.BackColor = Color.Red;
                        this.dataGridViewResults.Rows[i].Cells["columnStatus"].Style.ForeColor = Color.White;
                        this.dataGridViewResults.Rows[i].Cells["columnStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOK");
                    }

                    // The DateTime value is stored unformatted. The column Format set above
                    // controls how it is displayed.
                    this.dataGridViewResults.Rows[i].Cells["columnDateTime"].Value = result.DateTimeResult;
                    // The PSet ID goes in as text. The exports turn it back into an integer with
                    // Convert.ToInt32.
                    this.dataGridViewResults.Rows[i].Cells["columnPsetID"].Value = result.PSetMSID.ToString();
                    this.dataGridViewResults.Rows[i].Cells["columnPsetName"].Value = result.PSetMSName;
                    // The strategy details are looked up once per row here. IsTorqueManaged,
                    // IsAngleManaged and GetTorqueTarget look them up again for the same row.
                    currentStrategyDetail = ManageStrategy.GetStrategyDetail((short)result.StrategyID, actualCultureInfo);

                    // The four DWTA device types take their own paths for strategy, torque text,
                    // peak, target, breakaway, tool and barcode columns. The same four-way test is
                    // repeated at each of those places.
                    if (!result.IsDeviceTypeNull())
                    {
                        if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_PULSE_TIGHTENING)
                        {
                            // DWTA strategy text comes from a lookup keyed on device type and
                            // strategy ID, not from the generic strategy detail fetched for the
                            // row.
                            this.dataGridViewResults.Rows[i].Cells["columnStrategy"].Value = Utilities.DWTA_GetStrategyDescription(Convert.ToByte(result.DeviceType), result.StrategyID);
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.SelectionBackColor = Color.Gray;
                            // Skips the generic strategy name and the test type rules, which apply
                            // only to the other device types.
                            goto SKIP_STRATEGY;
                        }
                    }

                    // Non-DWTA rows show the generic strategy name from the detail fetched for
                    // this row.
                    this.dataGridViewResults.Rows[i].Cells["columnStrategy"].Value = currentStrategyDetail.StrategyName;

                    // For QC3000 the test type is chosen in this order: a ToolChecking statistical
                    // function, then a tool checking strategy, then a delta quality strategy.
                    // Anything else is greyed. A PSet ID of 0 or less always greys the test type.
                    if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)RBUSTanalyzerManagement.RBUDeviceTypesTable.QC3000)
                    {
                        if (result.PSetMSID > 0)
                        {
                            // A StatisticalID equal to TestTypes.SPC maps to resource TEST_TYPE_1
                            // here. The two branches after it test the strategy instead of the
                            // statistical ID.
                            if (result.StatisticalID == (uint)TestTypes.SPC)
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = Utilities.GetLocalizedStringResource("TEST_TYPE_1");
                            }
                            else if (Utilities.IsToolCheckingStrategy((byte)currentStrategyDetail.StrategyId) == true)
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = Utilities.GetLocalizedStringResource("TEST_TYPE_0");
                            }
                            else if (Utilities.IsDeltaQualityStrategy((byte)currentStrategyDetail.StrategyId) == true)
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = Utilities.GetLocalizedStringResource("TEST_TYPE_2");
                            }
                            else
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.SelectionBackColor = Color.Gray;
                            }

                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.SelectionBackColor = Color.Gray;
                        }
                    }
                    else
                    {
                        // Non-QC3000 rows with a positive PSet ID always get a test type text, so
                        // their test type cell is never greyed.
                        if (result.PSetMSID > 0)
                        {
                            // For other devices the resource key is built from the statistical ID.
                            // For example, StatisticalID 1 gives "TEST_TYPE_1".
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = Utilities.GetLocalizedStringResource("TEST_TYPE_" + result.StatisticalID.ToString());
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnTestType"].Style.SelectionBackColor = Color.Gray;
                        }
                    }

                // The DWTA jump and the normal path both arrive here, so everything from this
                // point on runs for every row.
                SKIP_STRATEGY:
                    if (Utilities.IsFreeAngleStrategy(result.StrategyID) == true)
                    {
                        // Free angle strategies show a degree unit from resources instead of the
                        // stored unit description.
                        this.dataGridViewResults.Rows[i].Cells["columnUnitOfMeasure"].Value = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG");
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnUnitOfMeasure"].Value = result.UnitMeasureDescr;
                    }

                    // Torque columns are filled only when the strategy requires a minimum, target
                    // or maximum torque. Otherwise the whole group, from torque status to
                    // prevailing torque max, is greyed in the else branch.
                    if (IsTorqueManaged(result.StrategyID) == true)
                    {
                        // Colours: OK is green, LOW is yellow with black text, HIGH is red. Any
                        // other status shows the undefined text with no colour.
                        if (result.TorqueStatus == (sbyte)StatusValues.OK)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.BackColor = Color.Green;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.ForeColor = Color.White;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");
                        }
                        else if (result.TorqueStatus == (sbyte)StatusValues.LOW)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.BackColor = Color.Yellow;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.ForeColor = Color.Black;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW");
                        }
                        else if (result.TorqueStatus == (sbyte)StatusValues.HIGH)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.BackColor = Color.Red;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.ForeColor = Color.White;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH");
                        }
                        else
                        {
                            // Any value other than OK, LOW and HIGH lands here, including the
                            // enum's NOK, NOT_USED and NOT_VALID. The cell gets the undefined text
                            // with no colour. The TorqueKO filter treats it as KO because it is
                            // non-empty and not OK.
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                        }

                        if (!result.IsDeviceTypeNull())
                        {
                            if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                                Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING ||
                                Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                                Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_PULSE_TIGHTENING)
                            {
                                // The ISO 6789 text is used when available. An empty result falls
                                // back to three decimals.
                                localizedString1 = Utilities.GetTorqueValueISO6789(result.TorqueResult);
                                if (string.IsNullOrEmpty(localizedString1) == false)
                                {
                                    this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Value = localizedString1;
                                }
                                else
                                {
                                    // F3 uses the UI culture, so 12.5 shows as "12.500" under a
                                    // dot-decimal culture and "12,500" under a comma-decimal one.
                                    this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Value = result.TorqueResult.ToString("F3", actualCultureInfo);
                                }
                                // DWTA rows skip the generic decimal rule below, including the
                                // four-decimal case for values under 1.0.
                                goto SKIP_TORQUE;
                            }
                        }

                        // Four decimals are used for transducers whose description starts with the
                        // text of resource 204, and for values below 1.0. For example, 0.75 gives
                        // "0.7500" and 12.3456 gives "12.346". The UI culture is used so the
                        // export can parse the text back with that same culture.
                        if (result.TransducerTypeDescr.StartsWith(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_204")) == true ||
                            result.TorqueResult < 1.0d)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Value = result.TorqueResult.ToString("F4", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Value = result.TorqueResult.ToString("F3", actualCultureInfo);
                        }

                    // The peak column is filled from ResidualTorqueMax only for the six strategy
                    // families tested here. Every other strategy greys it.
                    SKIP_TORQUE:
                        if (Utilities.IsResidualTorqueAngleStrategy(result.StrategyID) == true ||
                            Utilities.IsResidualTorqueAngleAutomaticStrategy(result.StrategyID) == true ||
                            Utilities.IsLooseAndTighteningStrategy(result.StrategyID) == true ||
                            Utilities.IsYieldPointStrategy(result.StrategyID) == true ||
                            Utilities.IsDragTorqueStrategy(result.StrategyID) == true ||
                            Utilities.IsVDIStrategy(result.StrategyID) == true)
                        {
                            if (!result.IsDeviceTypeNull())
                            {
                                if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                                    Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING ||
                                    Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                                    Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_PULSE_TIGHTENING)
                                {
                                    localizedString1 = Utilities.GetTorqueValueISO6789(result.ResidualTorqueMax);
                                    if (string.IsNullOrEmpty(localizedString1) == false)
                                    {
                                        this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Value = localizedString1;
                                    }
                                    else
                                    {
                                        this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Value = result.ResidualTorqueMax.ToString("F3", actualCultureInfo);
                                    }
                                    // Jumps past the generic F3 write so the DWTA text is not
                                    // overwritten.
                                    goto SKIP_TORQUE_PEAK;
                                }
                            }

                            // Non-DWTA rows, and rows with no device type, always use three
                            // decimals for the peak.
                            this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Value = result.ResidualTorqueMax.ToString("F3", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Style.SelectionBackColor = Color.Gray;
                        }

                    // Peak detection applies only to YIELD_POINT_PLUS. Its text is a resource
                    // whose key ends with MaxCoherentNOK, so a value of 2 reads
                    // IDS_PEAK_DETECTION_2.
                    SKIP_TORQUE_PEAK:
                        if (result.StrategyID == (byte)DataCollectorStrategies.YIELD_POINT_PLUS)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnPeakDetection"].Value = Utilities.GetLocalizedStringResource("IDS_PEAK_DETECTION_" + result.MaxCoherentNOK.ToString());
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnPeakDetection"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnPeakDetection"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnPeakDetection"].Style.SelectionBackColor = Color.Gray;
                        }

                        // Parameters are looked up by name. Each Required flag decides whether its
                        // limit column is filled or greyed.
                        if (currentStrategyDetail.GetParameterDetail("cyclestart").Required == true)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnCycleStart"].Value = result.CycleStart.ToString("F3", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnCycleStart"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnCycleStart"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnCycleStart"].Style.SelectionBackColor = Color.Gray;
                        }

                        if (currentStrategyDetail.GetParameterDetail("mintorque").Required == true)
                        {
                            // UWTA_NE greys the minimum torque even when the strategy requires it.
                            // The maximum at 527 follows the same rule.
                            if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)KnownDevices.UWTA_NE)
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Style.SelectionBackColor = Color.Gray;
                            }
                            else
                            {
                                // Example: FinalTorqueMin 8 shows as "8.000".
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Value = result.FinalTorqueMin.ToString("F3", actualCultureInfo);
                            }
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Style.SelectionBackColor = Color.Gray;
                        }
                        
                        // GetTorqueTarget always returns a string, empty when no target applies.
                        // So the ToString below never sees null, and an empty target is greyed
                        // here instead of inside that method.
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueTarget"].Value = GetTorqueTarget(result);
                        if (string.IsNullOrEmpty(dataGridViewResults.Rows[i].Cells["columnTorqueTarget"].Value.ToString()))
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueTarget"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueTarget"].Style.SelectionBackColor = Color.Gray;
                        }

                        if (currentStrategyDetail.GetParameterDetail("maxtorque").Required == true)
                        {
                            if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)KnownDevices.UWTA_NE)
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Style.SelectionBackColor = Color.Gray;
                            }
                            else
                            {
                                // Example: FinalTorqueMax 20 shows as "20.000".
                                this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Value = result.FinalTorqueMax.ToString("F3", actualCultureInfo);
                            }
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Style.SelectionBackColor = Color.Gray;
                        }

                        // For prevailing torque AC strategies, the drag torque result is
                        // ResidualTorqueMax. Its type and compensation texts come from resource
                        // keys built from DragTorqueOption and DragTorqueMode.
                        if (Utilities.IsPrevailingTorqueStrategyAC(result.StrategyID) == true)
                        {
                            localizedString1 = Utilities.GetTorqueValueISO6789(result.ResidualTorqueMax);
                            if (string.IsNullOrEmpty(localizedString1) == false)
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Value = localizedString1;
                            }
                            else
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Value = result.ResidualTorqueMax.ToString("F3", actualCultureInfo);
                            }
                            // The type text is a resource whose key ends with DragTorqueOption, so
                            // option 1 reads IDS_DRAG_TORQUE_OPTION_1. The compensation text is
                            // built the same way from DragTorqueMode.
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Value = Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_" + result.DragTorqueOption.ToString());
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Value = Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_MODE_" + result.DragTorqueMode.ToString());
                            // Prevailing torque limits are shown with three decimals in the UI
                            // culture.
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Value = result.PrevailingTorqueMin.ToString("F3", actualCultureInfo);
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Value = result.PrevailingTorqueMax.ToString("F3", actualCultureInfo);
                        }
                        else if (Utilities.IsDragTorqueStrategy(result.StrategyID) == true)
                        {
                            // Drag torque strategies reuse the torque result cell that was already
                            // formatted, so both columns show the same text.
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Value = this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Value;
                            // Drag torque has no compensation mode or prevailing limits, so those
                            // three cells are greyed while the result and type stay filled.
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Value = Utilities.GetLocalizedStringResource("IDS_DRAG_TORQUE_OPTION_" + result.DragTorqueOption.ToString());
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Style.SelectionBackColor = Color.Gray;
                        }
                        else
                        {
                            // Neither a prevailing torque AC nor a drag torque strategy: all five
                            // drag and prevailing cells are emptied and greyed.
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Style.SelectionBackColor = Color.Gray;
                        }
                    }
                    else
                    {
                        // Greys the whole torque group in one place. The empty torque status set
                        // here is what both torque filters read as not managed.
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnPeakDetection"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnCycleStart"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueTarget"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnPeakDetection"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnCycleStart"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueTarget"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueStatus"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueResult"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnTorquePeak"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnPeakDetection"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnCycleStart"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueMin"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueTarget"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueMax"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueResult"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueType"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnDragTorqueCompensation"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMin"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingTorqueMax"].Style.SelectionBackColor = Color.Gray;
                    }

                    // Angle columns need both conditions: the device and strategy must manage
                    // angle, and IsTorqueAngleTransdcuer must accept the transducer.
                    if (IsAngleManaged(result) == true && IsTorqueAngleTransdcuer(result.TransducerType, result.IsDeviceTypeNull() ? (byte)KnownDevices.Undefined : Convert.ToByte(result.DeviceType)) == true)
                    {
                        // Angle status colours follow the torque scheme: OK green, LOW yellow with
                        // black text, HIGH red, and any other value the undefined text with no
                        // colour.
                        if (result.AngleStatus == (sbyte)StatusValues.OK)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.BackColor = Color.Green;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.ForeColor = Color.White;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");
                        }
                        else if (result.AngleStatus == (sbyte)StatusValues.LOW)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.BackColor = Color.Yellow;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.ForeColor = Color.Black;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW");
                        }
                        else if (result.AngleStatus == (sbyte)StatusValues.HIGH)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.BackColor = Color.Red;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.ForeColor = Color.White;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH");
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                        }

                        // Angle values use one decimal, while the angle threshold at 677 uses
                        // three.
                        this.dataGridViewResults.Rows[i].Cells["columnAngleResult"].Value = result.AngleResult.ToString("F1", actualCultureInfo);

                        if (Utilities.IsPeakWrenchStrategy(result.StrategyID) == true || Utilities.IsPowerToolStrategy(result.StrategyID) == true)
                        {
                            // For peak wrench and power tool strategies, the "result at" text
                            // comes from a resource key built from JobID.
                            this.dataGridViewResults.Rows[i].Cells["columnAngleResultAt"].Value = Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_" + result.JobID.ToString());
                        }
                        else
                        {
                            // Other strategies have no "result at" text, so the cell is greyed.
                            this.dataGridViewResults.Rows[i].Cells["columnAngleResultAt"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleResultAt"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleResultAt"].Style.SelectionBackColor = Color.Gray;
                        }

                        if (currentStrategyDetail.GetParameterDetail("startfinalangle").Required == true)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleThreshold"].Value = result.StartFinalAngle.ToString("F3", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleThreshold"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleThreshold"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleThreshold"].Style.SelectionBackColor = Color.Gray;
                        }

                        // VDI strategies grey the minimum and maximum angle, because FinalAngleMin
                        // and FinalAngleMax feed the residual threshold columns instead.
                        if (currentStrategyDetail.GetParameterDetail("minangle").Required == true &&
                            Utilities.IsVDIStrategy(result.StrategyID) == false)
                        {
                            // Example: FinalAngleMin 30 shows as "30.0".
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMin"].Value = result.FinalAngleMin.ToString("F1", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMin"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMin"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMin"].Style.SelectionBackColor = Color.Gray;
                        }

                        if (currentStrategyDetail.GetParameterDetail("targetangle").Required == true)
                        {
                            // The target angle has no VDI test. A VDI strategy that requires
                            // targetangle still shows FinalTargetAngle here, and on QC3000
                            // VDI_2645_2 reuses the same field as threshold 3.
                            this.dataGridViewResults.Rows[i].Cells["columnAngleTarget"].Value = result.FinalTargetAngle.ToString("F1", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleTarget"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleTarget"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleTarget"].Style.SelectionBackColor = Color.Gray;
                        }

                        if (currentStrategyDetail.GetParameterDetail("maxangle").Required == true &&
                            Utilities.IsVDIStrategy(result.StrategyID) == false)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMax"].Value = result.FinalAngleMax.ToString("F1", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMax"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMax"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnAngleMax"].Style.SelectionBackColor = Color.Gray;
                        }

                        if (Utilities.IsPrevailingTorqueStrategyAC(result.StrategyID) == true)
                        {
                            // Prevailing angle limits are shown unscaled here, while the
                            // non-QC3000 VDI_2645_2 path below divides the same fields by ten.
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMin"].Value = result.PrevailingAngleMin.ToString("F1", actualCultureInfo);
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMax"].Value = result.PrevailingAngleMax.ToString("F1", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMin"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMax"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMin"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMax"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMin"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMax"].Style.SelectionBackColor = Color.Gray;
                        }

                        if (Utilities.IsVDIStrategy(result.StrategyID) == true)
                        {
                            // These fields are divided by ten for display. For example, 125 shows
                            // as "12.5".
                            residualTorque = result.FinalAngleMin / 10.0;
                            // Example: FinalAngleMin 125 shows as "12.5" in threshold 1.
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold1"].Value = residualTorque.ToString("F1", actualCultureInfo);

                            residualTorque = result.FinalAngleMax / 10.0;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold2"].Value = residualTorque.ToString("F1", actualCultureInfo);

                            // For VDI_2645_2 on QC3000, thresholds 3 and 4 show FinalTargetAngle
                            // and LoadResult unscaled. Other devices use PrevailingAngleMin and
                            // PrevailingAngleMax divided by ten. The other VDI strategies grey
                            // thresholds 3 and 4.
                            if (result.StrategyID == (byte)DataCollectorStrategies.VDI_2645_2)
                            {
                                if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)RBUSTanalyzerManagement.RBUDeviceTypesTable.QC3000)
                                {
                                    // QC3000 values are shown as stored, so a FinalTargetAngle of
                                    // 45 shows "45.0". LoadResult gets one decimal here but three
                                    // in the load column.
                                    residualTorque = result.FinalTargetAngle;
                                    this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Value = residualTorque.ToString("F1", actualCultureInfo);

                                    residualTorque = result.LoadResult;
                                    this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Value = residualTorque.ToString("F1", actualCultureInfo);
                                }
                                else
                                {
                                    // Example: PrevailingAngleMin 250 shows as "25.0" in threshold
                                    // 3.
                                    residualTorque = result.PrevailingAngleMin / 10.0;
                                    this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Value = residualTorque.ToString("F1", actualCultureInfo);

                                    residualTorque = result.PrevailingAngleMax / 10.0;
                                    this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Value = residualTorque.ToString("F1", actualCultureInfo);
                                }
                            }
                            else
                            {
                                // VDI strategies other than VDI_2645_2 fill thresholds 1 and 2
                                // only.
                                this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Style.SelectionBackColor = Color.Gray;
                                this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Style.SelectionBackColor = Color.Gray;
                            }
                        }
                        else
                        {
                            // Non-VDI rows grey all four residual threshold columns.
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold1"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold2"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold1"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold2"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold1"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold2"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Style.SelectionBackColor = Color.Gray;
                        }
                    }
                    else
                    {
                        // Angle not managed, or transducer rejected: the whole angle group is
                        // emptied and greyed, and the empty angle status makes both angle filters
                        // hide the row.
                        this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleResult"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleResultAt"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleThreshold"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleMin"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleTarget"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleMax"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMin"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMax"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold1"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold2"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleResult"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleResultAt"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleThreshold"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleMin"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleTarget"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleMax"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMin"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMax"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold1"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold2"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleStatus"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleResult"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleResultAt"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleThreshold"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleMin"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleTarget"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnAngleMax"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMin"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnPrevailingAngleMax"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold1"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold2"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold3"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnResidualAngleThreshold4"].Style.SelectionBackColor = Color.Gray;
                    }

                    // The DWTA test here only routes PRE_BREAK_CHECK rows. DWTA rows with any
                    // other strategy fall through to the common grey block after it.
                    if (!result.IsDeviceTypeNull())
                    {
                        if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_PULSE_TIGHTENING)
                        {
                            // Breakaway values apply only to DWTA devices running PRE_BREAK_CHECK
                            // whose detailed status contains the VDI2461InternalError code. Every
                            // other path greys both breakaway columns.
                            if (result.StrategyID == (byte)DataCollectorStrategies.PRE_BREAK_CHECK)
                            {
                                // Reset for each row, because the flag is declared outside the
                                // loop.
                                isInternalVDIError = false;
                                string[] split = null;

                                // A null DetailedStatus skips the search and leaves the flag
                                // false, so both breakaway columns are greyed.
                                if (result.DetailedStatus != null)
                                {
                                    // DetailedStatus holds numeric codes separated by '|'. Each
                                    // code is compared as text with the enum's byte value.
                                    split = result.DetailedStatus.Split('|');
                                    if (split != null)
                                    {
                                        for (j = 0; j < split.Length; j++)
                                        {
                                            // The comparison is exact text, so a code with spaces
                                            // around it or leading zeros does not match. For
                                            // example, "3|17|5" yields three codes and matches
                                            // when one equals the enum value written in decimal.
                                            if (split[j].Equals(((byte)DataCollectorResultDetailedStatus.VDI2461InternalError).ToString()))
                                            {
                                                isInternalVDIError = true;
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (isInternalVDIError == true)
                                {
                                    string[] split2 = null;
                                    // BarCode4 is expected to hold "torque#angle" with exactly two
                                    // parts, for example "12.5#30.0". Both parts are parsed with
                                    // en-GB and shown in the UI culture. Any other part count
                                    // greys both columns.
                                    split2 = result.BarCode4.Split('#');
                                    if (split2 != null && split2.Length == 2)
                                    {
                                        localizedString1 = Utilities.GetTorqueValueISO6789(Convert.ToDouble(split2[0], preferredCultureInfo));
                                        if (string.IsNullOrEmpty(localizedString1) == false)
                                        {
                                            this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Value = localizedString1;
                                        }
                                        else
                                        {
                                            this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Value = Convert.ToDouble(split2[0], preferredCultureInfo).ToString("F3", actualCultureInfo);
                                        }
                                        this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Value = Convert.ToDouble(split2[1], preferredCultureInfo).ToString("F1", actualCultureInfo);
                                        // Skips the grey blocks, so the filled breakaway cells
                                        // keep their default style.
                                        goto SKIP_BREAKAWAY;
                                    }
                                    // Reached when BarCode4 does not split into exactly two parts,
                                    // for example "12.5" alone or "1#2#3".
                                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Value = string.Empty;
                                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Style.BackColor = Color.Gainsboro;
                                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Style.SelectionBackColor = Color.Gray;
                                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Value = string.Empty;
                                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Style.BackColor = Color.Gainsboro;
                                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Style.SelectionBackColor = Color.Gray;
                                    goto SKIP_BREAKAWAY;
                                }
                                // Reached for PRE_BREAK_CHECK rows whose DetailedStatus does not
                                // contain the code.
                                this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Style.SelectionBackColor = Color.Gray;
                                this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Style.SelectionBackColor = Color.Gray;
                                goto SKIP_BREAKAWAY;
                            }
                        }
                    }

                    // Common grey block for non-DWTA rows, rows with no device type and DWTA rows
                    // running another strategy.
                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Value = string.Empty;
                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Style.BackColor = Color.Gainsboro;
                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayTorque"].Style.SelectionBackColor = Color.Gray;
                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Value = string.Empty;
                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Style.BackColor = Color.Gainsboro;
                    this.dataGridViewResults.Rows[i].Cells["columnBreakawayAngle"].Style.SelectionBackColor = Color.Gray;

                // Pulse columns need a pulse tool strategy and a known device type other than
                // UWTA_NE. A null device type is passed as null, which IsPulseManaged treats as
                // not managed.
                SKIP_BREAKAWAY:
                    if (IsPulseManaged(result.StrategyID, result.IsDeviceTypeNull() ? null : result.DeviceType) == true)
                    {
                        // The counts are written with ToString, so the exports can convert them
                        // back with Convert.ToInt32.
                        this.dataGridViewResults.Rows[i].Cells["columnMinPulses"].Value = result.MinPulseNumber.ToString();
                        this.dataGridViewResults.Rows[i].Cells["columnFrequencyPulse"].Value = result.ActualPulseNumber.ToString();
                        this.dataGridViewResults.Rows[i].Cells["columnMaxPulses"].Value = result.MaxPulseNumber.ToString();
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnMinPulses"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnFrequencyPulse"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnMaxPulses"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnMinPulses"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnFrequencyPulse"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnMaxPulses"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnMinPulses"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnFrequencyPulse"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnMaxPulses"].Style.SelectionBackColor = Color.Gray;
                    }

                    if (IsLoadManaged(result.StrategyID, result.IsDeviceTypeNull() ? null : result.DeviceType) == true)
                    {
                        // resultText is reused here to hold "65535", the value of hex FFFF. A
                        // coefficient of 0, or a coefficient or load whose text equals "65535", is
                        // shown empty but not greyed, so the column still counts as used. A
                        // coefficient of 2500 shows as "0.2500".
                        resultText = Convert.ToInt32("FFFF", 16).ToString();

                        if (result.LoadKCoefficient != 0 && result.LoadKCoefficient.ToString().Equals(resultText) == false)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueCoefficient"].Value = (result.LoadKCoefficient / 10000.0).ToString("F4", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnTorqueCoefficient"].Value = string.Empty;
                        }

                        // LoadResult is compared through its default ToString, so only a value
                        // whose plain text is exactly "65535" is blanked. Any other value is shown
                        // with three decimals.
                        if (result.LoadResult.ToString().Equals(resultText) == false)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnLoadResult"].Value = result.LoadResult.ToString("F3", actualCultureInfo);
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnLoadResult"].Value = string.Empty;
                        }
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueCoefficient"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnLoadResult"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueCoefficient"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnLoadResult"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTorqueCoefficient"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnLoadResult"].Style.SelectionBackColor = Color.Gray;
                    }

                    // A batch size of 0 means there is no batch and the batch columns are greyed.
                    // BatchStatus 0 is OK and any other value is NOK.
                    if (result.BatchSize > 0)
                    {
                        if (result.BatchStatus == 0)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Style.BackColor = Color.Green;
                            this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Style.ForeColor = Color.White;
                            this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Style.BackColor = Color.Red;
                            this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Style.ForeColor = Color.White;
                            this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Value = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOK");
                        }
                        // Batch number and size go in as text and are exported as integers.
                        this.dataGridViewResults.Rows[i].Cells["columnBatchNumber"].Value = result.BatchNumber.ToString();
                        this.dataGridViewResults.Rows[i].Cells["columnBatchSize"].Value = result.BatchSize.ToString();
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchNumber"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchSize"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchNumber"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchSize"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchStatus"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchNumber"].Style.SelectionBackColor = Color.Gray;
                        this.dataGridViewResults.Rows[i].Cells["columnBatchSize"].Style.SelectionBackColor = Color.Gray;
                    }

                    if (!result.IsDeviceTypeNull())
                    {
                        // UWTA_NE, the DWTA types and WRT never show tool serial number or
                        // description.
                        if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.UWTA_NE ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_PULSE_TIGHTENING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.WRT)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Style.SelectionBackColor = Color.Gray;
                            // Skips the QC3000 group and the generic tool block below.
                            goto SKIP_TOOL_INFORMATION;
                        }
                    }

                    if (!result.IsDeviceTypeNull())
                    {
                        // QC3000, QC430 and DTWA never show a tool description. The serial number
                        // is shown unless the strategy is a delta production strategy.
                        if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.QC3000 ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.QC430 ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DTWA)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Style.SelectionBackColor = Color.Gray;

                            if (Utilities.IsDeltaProductionStrategy(result.StrategyID) == true)
                            {
                                this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Value = string.Empty;
                                this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Style.BackColor = Color.Gainsboro;
                                this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Style.SelectionBackColor = Color.Gray;
                                goto SKIP_TOOL_INFORMATION;
                            }
                            else
                            {
                                // A null serial number gives an empty cell that is not greyed, so
                                // the column still counts as used.
                                if (result.IsToolSerialNumberNull() == true)
                                {
                                    this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Value = string.Empty;
                                }
                                else
                                {
                                    this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Value = result.ToolSerialNumber;
                                }
                                goto SKIP_TOOL_INFORMATION;
                            }
                        }
                    }

                    // Reached for rows with no device type and for device types not listed above.
                    // Both tool cells are filled, and a null field gives an empty cell that is not
                    // greyed.
                    if (result.IsToolSerialNumberNull() == true)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Value = string.Empty;
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnToolSN"].Value = result.ToolSerialNumber;
                    }
                    if (result.IsToolDescriptionNull() == true)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Value = string.Empty;
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnToolDescription"].Value = result.ToolDescription;
                    }

                // Barcode handling runs for every row once tool information is done.
                SKIP_TOOL_INFORMATION:
                    if (!result.IsDeviceTypeNull())
                    {
                        // UWTA_NE and the DWTA types grey both the barcode and the VIN columns.
                        if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.UWTA_NE ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_PULSE_TIGHTENING)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnBarcode"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnBarcode"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnBarcode"].Style.SelectionBackColor = Color.Gray;
                            this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Style.SelectionBackColor = Color.Gray;
                            goto SKIP_BARCODE;
                        }
                    }

                    // Generic barcode path. A null BarCode1 leaves an empty cell that is not
                    // greyed.
                    if (result.IsBarCode1Null() == true)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnBarcode"].Value = string.Empty;
                    }
                    else
                    {
                        // BarCode1 and BarCode2 are concatenated. When BarCode1 is null the cell
                        // is empty, whatever BarCode2 holds.
                        this.dataGridViewResults.Rows[i].Cells["columnBarcode"].Value = result.BarCode1 + result.BarCode2;
                    }

                    if (!result.IsDeviceTypeNull())
                    {
                        // QTWB and QIN keep the barcode but grey the VIN column.
                        if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.QTWB ||
                            Convert.ToByte(result.DeviceType) == (byte)KnownDevices.QIN)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Value = string.Empty;
                            this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Style.BackColor = Color.Gainsboro;
                            this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Style.SelectionBackColor = Color.Gray;
                            goto SKIP_BARCODE;
                        }
                    }

                    // BarCode3 fills the VIN column for all remaining device types, including rows
                    // with no device type.
                    if (result.IsBarCode3Null() == true)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Value = string.Empty;
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnVinNumber"].Value = result.BarCode3;
                    }

                // The unit suffix follows the transducer description: resources 201 and 253 mean
                // force, anything else torque.
                SKIP_BARCODE:
                    if (result.TransducerTypeDescr.StartsWith(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_201")) == true ||
                        result.TransducerTypeDescr.StartsWith(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_253")) == true)
                    {
                        localizedString2 = FORCE_UNIT;
                    }
                    else
                    {
                        localizedString2 = TORQUE_UNIT;
                    }
                    this.dataGridViewResults.Rows[i].Cells["columnTransducerType"].Value = result.TransducerTypeDescr;
                    this.dataGridViewResults.Rows[i].Cells["columnTransducerSN"].Value = result.TrasducerSerialNumber;
                    // Example: a capacity of 500 on a force transducer shows "500.000 [N]". The
                    // exports strip the suffix again before converting the text to a number.
                    this.dataGridViewResults.Rows[i].Cells["columnTransducerMinLoad"].Value = result.TransducerMinLoad.ToString("F3", actualCultureInfo) + localizedString2;
                    this.dataGridViewResults.Rows[i].Cells["columnTransducerCapacity"].Value = result.TransducerCapacity.ToString("F3", actualCultureInfo) + localizedString2;
                    this.dataGridViewResults.Rows[i].Cells["columnTransducerSensitivity"].Value = result.TransducerSensitivity.ToString("F3", actualCultureInfo);

                    // WRT greys the span column. Every other device, including a row with no
                    // device type, shows TransducerSpanDescr.
                    if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)RBUSTanalyzerManagement.RBUDeviceTypesTable.WRT)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerSpan"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerSpan"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerSpan"].Style.SelectionBackColor = Color.Gray;
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerSpan"].Value = result.TransducerSpanDescr;
                    }
                    
                    // Calibration is shown only for these transducer types, for device
                    // descriptions starting with "QShield", and for UWTA_NE.
                    if (result.TransducerType == (byte)DataCollectorTransducerTypes.KAP_S ||
                        result.TransducerType == (byte)DataCollectorTransducerTypes.TOHNICHI_BTG || 
                        result.TransducerType == (byte)DataCollectorTransducerTypes.QShield3203000_1 || 
                        result.DeviceTypeDescr.StartsWith("QShield") == true ||
                        (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)KnownDevices.UWTA_NE)
                        )
                    {
                        // Calibration gets the same force or torque suffix as min load and
                        // capacity, for example "50.000 [Nm]".
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerCalibration"].Value = result.TransducerCalibration.ToString("F3", actualCultureInfo)+ localizedString2;
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerCalibration"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerCalibration"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnTransducerCalibration"].Style.SelectionBackColor = Color.Gray;
                    }

                    // A null device description gives an empty cell that is not greyed.
                    if (result.IsDeviceTypeDescrNull() == true)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnDeviceType"].Value = string.Empty;
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnDeviceType"].Value = result.DeviceTypeDescr;
                    }

                    if (result.IsDetailedStatusDescrNull() == true)
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnResultDetails"].Value = string.Empty;
                    }
                    else
                    {
                        // Doubled separators are collapsed and outer ones trimmed. For example,
                        // "|12||34|" becomes "12|34". Each "||" pair becomes one '|', so "a|||b"
                        // becomes "a||b".
                        this.dataGridViewResults.Rows[i].Cells["columnResultDetails"].Value = result.DetailedStatusDescr.Replace("||", "|").TrimStart('|').TrimEnd('|');
                    }

                    // The user column applies only to QIN.
                    if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)KnownDevices.QIN)
                    {
                        // A QIN row with no user gives an empty cell that is not greyed.
                        if (result.IsUserNull() == true)
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnUser"].Value = string.Empty;
                        }
                        else
                        {
                            this.dataGridViewResults.Rows[i].Cells["columnUser"].Value = result.User;
                        }
                    }
                    else
                    {
                        this.dataGridViewResults.Rows[i].Cells["columnUser"].Value = string.Empty;
                        this.dataGridViewResults.Rows[i].Cells["columnUser"].Style.BackColor = Color.Gainsboro;
                        this.dataGridViewResults.Rows[i].Cells["columnUser"].Style.SelectionBackColor = Color.Gray;
                    }

                    // Steps once per added row, so the bar is full only if the loop ran to the
                    // end. The normal end path forces it full anyway.
                    this.toolStripProgressBar.PerformStep();
                    this.toolStripProgressBar.ProgressBar.Refresh();
                    // Incremented only after every cell is filled, so Rows[i] pointed at the new
                    // row the whole time. The next Rows.Add creates the row at the new index.
                    i++;
                    // The loading text is fetched again on each pass, because resultText was
                    // overwritten in the load block.
                    resultText = Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING");
                    // Progress text reads as loaded/total, for example "… 120/5000", using the
                    // grid row count.
                    resultText += " " + this.dataGridViewResults.RowCount.ToString() + "/" + this._resultList.Count.ToString();
                    this.toolStripLabelInfo.Text = resultText;
                    // Update repaints the tool strip at once instead of waiting for the next
                    // message pump.
                    this.toolStripButtons.Update();
                    ((MainFrame)this.MdiParent).SetStatusBarMessage(resultText, Color.DarkGreen, Color.White);

                    // This is the only point in the loop where queued input is processed. A Close
                    // click can only set _closing here, and the top of the next iteration picks it
                    // up. With 6000 results, messages are pumped after rows 2500 and 5000. Raising
                    // the interval makes Close less responsive on large lists.
                    if (i % 2500 == 0)
                    {
                        Application.DoEvents();
                    }
                }

                ((MainFrame)this.MdiParent).SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);
                // On a close that was put off, the rows already added are dropped and the flag is
                // cleared before Close runs.
                if (this._closing == true)
                {
                    this.dataGridViewResults.Rows.Clear();
                    this._loading = false;
                    // Close now passes FormClosing, because _loading was cleared just before and
                    // this path sets no other busy flag.
                    this.Close();
                }
                else
                {
                    // Forced to Maximum so the bar reads full whatever the step count.
                    this.toolStripProgressBar.Value = this.toolStripProgressBar.Maximum;
                    this.toolStripProgressBar.ProgressBar.Refresh();
                    resultText = Utilities.GetLocalizedStringResource("LABEL_RESULTS_FOUND");
                    // #COUNT# becomes the grid row count. With 5000 rows loaded, the label shows
                    // its resource text with 5000 in place of the marker.
                    resultText = resultText.Replace("#COUNT#", this.dataGridViewResults.RowCount.ToString());
                    this.toolStripLabelInfo.Text = resultText;
                    this.toolStripButtons.Refresh();
                    this.toolStripButtonColumns.Enabled = true;
                    this.toolStripButtonPsets.Enabled = true;
                    this.toolStripComboBoxFilter.Enabled = true;
                    this.toolStripDropDownButtonSelect.Enabled = true;
                    // Cleared last, after the controls are enabled, so handlers act only on a
                    // finished grid.
                    this._loading = false;
                }
            }
            catch (Exception ex)
            {
                ((MainFrame)this.MdiParent).SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);
                // The failure is shown and _loading is cleared so later toolbar clicks are handled
                // again.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this._loading = false;
            }
            finally
            {
                // The finally block resets the cursor whether the load finished, stopped for a
                // put-off close or failed.
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rule: UWTA_NE, DWTA_MONITORING, DTWA and QTWB never manage angle. Any other device does
        /// when the strategy requires a minimum, target or maximum angle, or is a residual torque
        /// angle automatic or yield point strategy. If the lookup throws, a message box is shown
        /// and the initial value true is returned.
        /// </summary>
        private bool IsAngleManaged(DS_ResultDataCollector.SingleResultDataCollectorRow result)
        {
            bool retValue = true;
            ManageStrategy.StrategyDetail currentStrategyDetail = null;
            CultureInfo actualCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                // The detail is fetched before the device test. A failed lookup therefore shows a
                // message box and returns true even for the device types that would otherwise
                // return false.
                currentStrategyDetail = ManageStrategy.GetStrategyDetail((short)result.StrategyID, actualCultureInfo);

                if (!result.IsDeviceTypeNull())
                {
                    if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.UWTA_NE ||
                        Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                        Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DTWA ||
                        Convert.ToByte(result.DeviceType) == (byte)KnownDevices.QTWB)
                    {
                        retValue = false;
                        // Jumps past the strategy test, leaving the value false.
                        goto SKIP;
                    }
                }

                // Example: a strategy that requires only targetangle returns true. One that
                // requires none of the three and is in neither strategy family returns false.
                if (currentStrategyDetail.GetParameterDetail("minangle").Required == true ||
                    currentStrategyDetail.GetParameterDetail("targetangle").Required == true ||
                    currentStrategyDetail.GetParameterDetail("maxangle").Required == true ||
                    Utilities.IsResidualTorqueAngleAutomaticStrategy(result.StrategyID) == true ||
                    Utilities.IsYieldPointStrategy(result.StrategyID) == true)
                {
                    retValue = true;
                }
                else
                {
                    retValue = false;
                }

            SKIP:
                ;
            }
            catch (Exception ex)
            {
                // ShowResultsList calls this once per row, so a strategy whose lookup fails can
                // show one message box for each row that uses it.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return retValue;
        }

        /// <summary>
        /// Torque is managed when the strategy requires a minimum, target or maximum torque. A
        /// failed lookup shows a message box and returns false.
        /// </summary>
        private bool IsTorqueManaged(byte strategyID)
        {
            // Starts false and turns true when any one of the three torque limits is required.
            bool retValue = false;
            ManageStrategy.StrategyDetail currentStrategyDetail = null;
            CultureInfo actualCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                currentStrategyDetail = ManageStrategy.GetStrategyDetail((short)strategyID, actualCultureInfo);

                // Unlike IsAngleManaged, the device type plays no part here. UWTA_NE is handled
                // later by greying single cells.
                if (currentStrategyDetail.GetParameterDetail("mintorque").Required == true ||
                    currentStrategyDetail.GetParameterDetail("targettorque").Required == true ||
                    currentStrategyDetail.GetParameterDetail("maxtorque").Required == true)
                {
                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                // A failed lookup keeps false, which greys the whole torque group for that row.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return retValue;
        }

        /// <summary>
        /// Decides whether the pulse count columns are filled. deviceType arrives as the row's
        /// DeviceType text, or null when that field is null. Text that is not a number makes
        /// Convert.ToByte throw, and the catch then returns the initial true after a message box.
        /// </summary>
        private bool IsPulseManaged(byte strategyID, string deviceType)
        {
            // Starts true, which is also the value returned if the conversion throws.
            bool retValue = true;

            try
            {
                // The null-or-empty test comes first so Convert.ToByte never receives an empty
                // string, which would throw a FormatException. Null, empty or UWTA_NE device types
                // never manage pulses.
                if (string.IsNullOrEmpty(deviceType) ||
                    Convert.ToByte(deviceType) == (byte)KnownDevices.UWTA_NE ||
                    Utilities.IsPulseToolStrategy(strategyID) == false)
                {
                    retValue = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return retValue;
        }

        /// <summary>
        /// Same shape as IsPulseManaged. A conversion failure also returns true after a message
        /// box.
        /// </summary>
        private bool IsLoadManaged(byte strategyID, string deviceType)
        {
            bool retValue = true;

            try
            {
                // Same guard order as IsPulseManaged. Load values apply only to pulse tool
                // preloaded strategies.
                if (string.IsNullOrEmpty(deviceType) ||
                    Convert.ToByte(deviceType) == (byte)KnownDevices.UWTA_NE ||
                    Utilities.IsPulseToolPreloadedStrategy(strategyID) == false)
                {
                    retValue = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return retValue;
        }

        /// <summary>
        /// Returns the target torque text, or an empty string when no target applies. It never
        /// returns null, and ShowResultsList depends on that.
        /// </summary>
        private string GetTorqueTarget(DS_ResultDataCollector.SingleResultDataCollectorRow result)
        {
            // Holds the QIN midpoint or the stored target before it is formatted.
            double torqueTarget = 0;
            string retValue = string.Empty;
            ManageStrategy.StrategyDetail currentStrategyDetail = null;
            CultureInfo actualCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                currentStrategyDetail = ManageStrategy.GetStrategyDetail((short)result.StrategyID, actualCultureInfo);

                if (!result.IsDeviceTypeNull())
                {
                    if (Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_MONITORING ||
                        Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING ||
                        Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                        Convert.ToByte(result.DeviceType) == (byte)KnownDevices.DWTA_PULSE_TIGHTENING)
                    {
                        // For DWTA devices the target is shown only when DWTA_GetParameterDetail
                        // reports it. Otherwise the text stays empty.
                        if (Utilities.DWTA_GetParameterDetail("targettorque", result.StrategyID) == true)
                        {
                            retValue = result.FinalTorqueTarget.ToString("F3", actualCultureInfo);
                        }
                        // DWTA rows return here, with empty text when the parameter is not
                        // reported, and skip the QIN, UWTA_NE and generic rules.
                        goto SKIP;
                    }
                }

                if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)KnownDevices.QIN)
                {
                    // A QIN result with no stored target but a positive minimum shows the midpoint
                    // of the limits. For example, minimum 10 and maximum 20 show "15.000".
                    if (result.FinalTorqueTarget == 0 && result.FinalTorqueMin > result.FinalTorqueTarget)
                    {
                        // Example: minimum 10.5 and maximum 11 give 10.75, shown as "10.750".
                        torqueTarget = (result.FinalTorqueMin + result.FinalTorqueMax) / 2;
                    }
                    else
                    {
                        // A stored non-zero target, or a zero target with a minimum of zero or
                        // less, is shown as it is. Zero shows as "0.000", so a QIN target cell is
                        // never greyed.
                        torqueTarget = result.FinalTorqueTarget;
                    }
                    retValue = torqueTarget.ToString("F3", actualCultureInfo);
                }
                else if (!result.IsDeviceTypeNull() && Convert.ToByte(result.DeviceType) == (byte)KnownDevices.UWTA_NE)
                {
                    // UWTA_NE always gets an empty target, which the caller greys, in line with
                    // its greyed minimum and maximum.
                    retValue = string.Empty;
                }
                else if (currentStrategyDetail.GetParameterDetail("targettorque").Required == true)
                {
                    // All other device types, including rows with no device type, follow the
                    // strategy's targettorque flag.
                    retValue = result.FinalTorqueTarget.ToString("F3", actualCultureInfo);
                }

            SKIP:
                ;
            }
            catch (Exception ex)
            {
                // After a failed lookup retValue keeps its empty start, so the caller greys the
                // cell.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return retValue;
        }

        /// <summary>
        /// Only visible rows are checked, so rows hidden by the current filter stay out of the
        /// selection and out of the export.
        /// </summary>
        private void SelectAll()
        {
            foreach (DataGridViewRow row in dataGridViewResults.Rows)
            {
                // Commits a pending checkbox edit so the value set below is not overridden by that
                // edit.
                if (row.Cells["columnSelection"].IsInEditMode == true)
                {
                    dataGridViewResults.EndEdit();
                }
                // Rows hidden by a filter are skipped, and their checkbox keeps whatever value it
                // had.
                if (row.Visible == true)
                {
                    row.Cells["columnSelection"].Value = true;
                }
            }

            // The made-up event targets the Select column on row 0, so the handler refreshes
            // Delete and Export as if a checkbox had been clicked.
            dataGridViewResults_CellContentClick(new object(), new DataGridViewCellEventArgs((int)ColumnIndex.Select, 0));
        }

        /// <summary>
        /// Clears every row, hidden ones included.
        /// </summary>
        private void UnselectAll()
        {
            foreach (DataGridViewRow row in dataGridViewResults.Rows)
            {
                if (row.Cells["columnSelection"].IsInEditMode == true)
                {
                    dataGridViewResults.EndEdit();
                }
                // Hidden rows are unchecked too, so nothing stays checked out of sight.
                row.Cells["columnSelection"].Value = false;
            }

            // When called from SetFilterType, _filtering is already set, so the handler takes its
            // busy path: it sets row 0's checkbox to false again and pumps messages instead of
            // refreshing the buttons. On an empty grid it does neither.
            dataGridViewResults_CellContentClick(new object(), new DataGridViewCellEventArgs((int)ColumnIndex.Select, 0));
        }

        private int SelectedRowCount()
        {
            int retValue = 0;

            foreach (DataGridViewRow row in dataGridViewResults.Rows)
            {
                try
                {
                    // EditedFormattedValue is read instead of Value because CellContentClick fires
                    // before a checkbox toggle is committed. The edited value already holds the
                    // new state, so the count is right when called from that handler. A value that
                    // cannot be converted is skipped by the empty catch and is not counted.
                    if (Convert.ToBoolean(row.Cells["columnSelection"].EditedFormattedValue) == true)
                    {
                        // Hidden rows count too. The exports write only checked rows that are also
                        // visible.
                        retValue++;
                    }
                }
                catch
                {
                    ;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Counts rows whose Visible flag is set. After a filter run this equals the count that the
        /// filter reported.
        /// </summary>
        private int VisibleRowCount()
        {
            int retValue = 0;

            foreach (DataGridViewRow row in dataGridViewResults.Rows)
            {
                try
                {
                    if (row.Visible == true)
                    {
                        retValue++;
                    }
                }
                catch
                {
                    ;
                }
            }
            return retValue;
        }

        /// <summary>
        /// On OK the result list is replaced and the grid rebuilt. _loading is set before the
        /// filter is reset to NoFilter, so that index change does not run SetFilterType on the old
        /// rows. The final call disables Delete and Export, because a reloaded grid has nothing
        /// checked.
        /// </summary>
        private void PsetSelection()
        {
            // The selection dialog builds its own result list. Cancel leaves the grid and the
            // current list as they were.
            ResultsSelectionWnd resultsSelection = new ResultsSelectionWnd();

            if (resultsSelection.ShowDialog() == DialogResult.OK)
            {
                this._loading = true;
                this._resultList = resultsSelection.ResultList;
                dataGridViewResults.Rows.Clear();
                // Refresh paints the empty grid before the long reload starts.
                this.dataGridViewResults.Refresh();
                this.toolStripComboBoxFilter.SelectedIndex = (int)FilterType.NoFilter;
                // ShowResultsList clears _loading at its normal end, so the call below passes the
                // busy test and refreshes the buttons.
                ShowResultsList();
                dataGridViewResults_CellContentClick(new object(), new DataGridViewCellEventArgs((int)ColumnIndex.Select, 0));
            }
        }

        private void DeleteResults()
        {
            int deletedCounter = 1;
            int resultID = 0;
            int resultAll = 0;
            string resultText = string.Empty;
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();

            try
            {
                // _deleting is set before the confirmation, so toolbar clicks are ignored while
                // the question is open. The service technician mode is checked again here.
                _deleting = true;
                if (MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_Q_DELETEITEM"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes &&
                    RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ServiceTechnician)
                {
                    // From here the toolbar controls are disabled. Only the normal end path below
                    // enables them again.
                    this.UseWaitCursor = true;
                    this.Cursor = Cursors.WaitCursor;
                    this.toolStripButtonColumns.Enabled = false;
                    this.toolStripButtonPsets.Enabled = false;
                    this.toolStripComboBoxFilter.Enabled = false;
                    this.toolStripDropDownButtonSelect.Enabled = false;
                    ((MainFrame)this.MdiParent).SetStatusBarMessage(Utilities.GetLocalizedStringResource("LABEL_RESULTS_DELETING"), Color.DarkGreen, Color.White);
                    // The remaining count shown during deletion starts from the visible row count.
                    resultAll = VisibleRowCount();
                    // Selected rows are collected first, because removing rows while enumerating
                    // Rows would break the enumeration.
                    foreach (DataGridViewRow row in dataGridViewResults.Rows)
                    {
                        // Checked rows are collected whether or not they are visible, unlike the
                        // exports, which need both.
                        if (Convert.ToBoolean(row.Cells["columnSelection"].EditedFormattedValue) == true)
                        {
                            rowList.Add(row);
                        }
                    }

                    foreach (DataGridViewRow row in rowList)
                    {
                        // A put-off Close stops the loop between deletions. Rows already removed
                        // stay removed from the grid, the data source and the database.
                        if (this._closing == true)
                        {
                            break;
                        }

                        // Gets back the data row that ShowResultsList stored in Tag.
                        DS_ResultDataCollector.SingleResultDataCollectorRow result = (DS_ResultDataCollector.SingleResultDataCollectorRow)row.Tag;
                        // The ID is read from the data row before that row is removed from the
                        // data source. It is then used for the database delete.
                        resultID = result.ResultID;
                        // Removal order: grid row, then in-memory data row, then the database
                        // record.
                        dataGridViewResults.Rows.Remove(row);
                        // If this call or the database delete throws, the outer catch stops the
                        // loop with the grid row already removed.
                        DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.RemoveSingleResultDataCollectorRow(result);
                        DatabaseManager.Instance.DataSet.DT_Results_Delete(resultID);

                        resultText = Utilities.GetLocalizedStringResource("LABEL_RESULTS_FOUND");
                        // The counter starts at 1, so the label shows the count left after this
                        // deletion. With 50 visible rows, it shows 49 after the first delete. The
                        // count is based on visible rows.
                        resultText = resultText.Replace("#COUNT#", (resultAll - deletedCounter).ToString());
                        this.toolStripLabelInfo.Text = resultText;
                        this.toolStripButtons.Update();

                        deletedCounter++;
                        resultText = Utilities.GetLocalizedStringResource("LABEL_RESULTS_DELETING");
                        // The status count runs one ahead, because deletedCounter started at 1 and
                        // was just incremented: after the first of 10 removals it reads 2/10.
                        resultText += " " + deletedCounter.ToString() + "/" + rowList.Count.ToString();
                        ((MainFrame)this.MdiParent).SetStatusBarMessage(resultText, Color.DarkGreen, Color.White);

                        // Pumps messages every 1000 deletions so a Close click can set _closing.
                        if (deletedCounter % 1000 == 0)
                        {
                            Application.DoEvents();
                        }
                    }

                    ((MainFrame)this.MdiParent).SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);

                    if (this._closing == true)
                    {
                        // Clears the grid and _deleting so FormClosing lets the Close through.
                        this.dataGridViewResults.Rows.Clear();
                        this._deleting = false;
                        this.Close();
                    }
                    else
                    {
                        this.toolStripButtonColumns.Enabled = true;
                        this.toolStripButtonPsets.Enabled = true;
                        this.toolStripComboBoxFilter.Enabled = true;
                        this.toolStripDropDownButtonSelect.Enabled = true;
                        // Cleared last, so handlers only run once the toolbar is back.
                        this._deleting = false;
                    }
                }
                else
                {
                    this._deleting = false;
                    // A close put off while the question was open (a lost connection) runs now.
                    if (this._closing == true)
                    {
                        // Nothing was deleted on this path, so only the parked close is carried
                        // out.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ((MainFrame)this.MdiParent).SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Clearing _deleting lets later clicks through again. Rows removed before the
                // error stay removed.
                this._deleting = false;
            }
            finally
            {
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Exports the rows that are visible and checked into one sheet, using only visible columns
        /// and at most EXPORT_MAX_ROW_COUNT rows. It then opens the file.
        /// </summary>
        private void ExportResults()
        {
            // i walks grid rows or columns, j walks columns inside a row, row counts exported rows
            // and col is the 1-based sheet column.
            int i = 0;
            int j = 0;
            int row = 0;
            int col = 0;
            ExcelRange cell = null;
            FileInfo fileInfo = null;
            ExcelPackage package = null;
            string localizedString = string.Empty;
            string value = string.Empty;
            // Read once, so every part of the default file name comes from the same moment.
            DateTime currentTime = DateTime.Now;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // A list with a single sheet, read through SHEET_INDEX.
            List<ExcelWorksheet> worksheets = new List<ExcelWorksheet>();
            CultureInfo actualCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                saveFileDialog.DefaultExt = ".xlsx";
                saveFileDialog.Filter = Utilities.GetLocalizedStringResource("CURVES_EXPORT_EXCEL");
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;
                // The default name is a fixed prefix followed by the time as year-MM-dd_HH-mm-ss,
                // zero padded (month 3 becomes "03"). DefaultExt adds ".xlsx".
                saveFileDialog.FileName = "CalleLor_Results_";
                saveFileDialog.FileName += currentTime.Year.ToString() + "-";
                saveFileDialog.FileName += currentTime.Month.ToString().PadLeft(2, '0') + "-";
                saveFileDialog.FileName += currentTime.Day.ToString().PadLeft(2, '0') + "_";
                saveFileDialog.FileName += currentTime.Hour.ToString().PadLeft(2, '0') + "-";
                saveFileDialog.FileName += currentTime.Minute.ToString().PadLeft(2, '0') + "-";
                saveFileDialog.FileName += currentTime.Second.ToString().PadLeft(2, '0');

                // Cancel skips the export, but the finally block still resets the progress bar and
                // sets the label to the visible row count.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.UseWaitCursor = true;
                    this.Cursor = Cursors.WaitCursor;
                    this.toolStripProgressBar.Step = 1;
                    this.toolStripProgressBar.Minimum = 0;
                    // Maximum is the grid row count, hidden rows included, because progress steps
                    // once per grid row.
                    this.toolStripProgressBar.Maximum = dataGridViewResults.RowCount;
                    this.toolStripProgressBar.Value = this.toolStripProgressBar.Minimum;
                    this.toolStripProgressBar.ProgressBar.Refresh();
                    this.toolStripLabelInfo.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_EXPORT");
                    this.toolStripButtons.Refresh();

                    // The old file is deleted so ExcelPackage starts from an empty workbook
                    // instead of loading it. OverwritePrompt has already asked the user.
                    if (File.Exists(saveFileDialog.FileName) == true)
                    {
                        File.Delete(saveFileDialog.FileName);
                    }

                    // The package is bound to this path, and Save writes the workbook there.
                    fileInfo = new FileInfo(saveFileDialog.FileName);
                    package = new ExcelPackage(fileInfo);
                    localizedString = Utilities.GetLocalizedStringResource("LABEL_RESULTS");
                    // The sheet is named from the localized LABEL_RESULTS text.
                    worksheets.Add(package.Workbook.Worksheets.Add(localizedString));

                    // OfficeOpenXml cell addresses are 1-based, so sheet columns start at 1.
                    col = j = 1;
                    // Starts at 1 to skip the selection column. Headers follow the grid's column
                    // index, not its display order. The row loop uses the same visibility test, so
                    // values line up under their headers.
                    for (i = 1; i < this.dataGridViewResults.ColumnCount; i++)
                    {
                        if (this.dataGridViewResults.Columns[i].Visible == true)
                        {
                            cell = worksheets[SHEET_INDEX].Cells[HEADER_INDEX, col];
                            // Header cells get a solid blue fill with bold white text.
                            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                            cell.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Blue);
                            cell.Style.Font.Bold = true;
                            cell.Style.Font.Color.SetColor(System.Drawing.Color.White);
                            worksheets[SHEET_INDEX].Cells[HEADER_INDEX, col].Value = this.dataGridViewResults.Columns[i].HeaderText;
                            col++;
                        }
                    }

                    for (i = 0; i < this.dataGridViewResults.RowCount; i++)
                    {
                        // Only rows that are visible under the current filter and checked are
                        // written.
                        if (this.dataGridViewResults.Rows[i].Visible == true)
                        {
                            if (Convert.ToBoolean(this.dataGridViewResults.Rows[i].Cells["columnSelection"].EditedFormattedValue) == true)
                            {
                                // Each exported row starts again at sheet column 1.
                                col = j = 1;
                                for (j = 1; j < this.dataGridViewResults.ColumnCount; j++)
                                {
                                    if (this.dataGridViewResults.Columns[j].Visible == true)
                                    {
                                        // RESULTS_INDEX + row puts the first exported row on sheet
                                        // row 2 and the second on row 3, whatever their grid
                                        // indexes.
                                        cell = worksheets[SHEET_INDEX].Cells[RESULTS_INDEX + row, col];
                                        // HasStyle is false for cells that were never styled, so
                                        // their Style is not read at all.
                                        if (this.dataGridViewResults.Rows[i].Cells[j].HasStyle == true)
                                        {
                                            // Color.FromArgb(0, 0, 0, 0) has ARGB 0, the same as a
                                            // style colour that was never set. Only cells given an
                                            // explicit background (status colours or Gainsboro)
                                            // get a fill and a border in Excel.
                                            if (this.dataGridViewResults.Rows[i].Cells[j].Style.BackColor.ToArgb() != System.Drawing.Color.FromArgb(0, 0, 0, 0).ToArgb())
                                            {
                                                cell.Style.Font.Bold = false;
                                                cell.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                                cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                                                cell.Style.Fill.BackgroundColor.SetColor(this.dataGridViewResults.Rows[i].Cells[j].Style.BackColor);
                                                cell.Style.Font.Color.SetColor(this.dataGridViewResults.Rows[i].Cells[j].Style.ForeColor);
                                            }
                                        }

                                        // These columns are written as integers. Empty text, as in
                                        // greyed pulse or batch cells, leaves the Excel cell
                                        // blank.
                                        if (this.dataGridViewResults.Columns[j].Name.Equals("columnResultID") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnPsetID") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnMinPulses") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnFrequencyPulse") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnMaxPulses") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnBatchNumber") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnBatchSize"))
                                        {
                                            // Relies on ShowResultsList giving every one of these
                                            // cells a value, because a null Value would throw
                                            // here.
                                            if (string.IsNullOrEmpty(this.dataGridViewResults.Rows[i].Cells[j].Value.ToString()) == false)
                                            {
                                                // Convert.ToInt32 parses the text form, and a cell
                                                // that already holds an int is converted directly.
                                                worksheets[SHEET_INDEX].Cells[RESULTS_INDEX + row, col].Value = Convert.ToInt32(this.dataGridViewResults.Rows[i].Cells[j].Value);
                                            }
                                        }
                                        else if (this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueResult") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTorquePeak") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnCycleStart") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueMin") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueTarget") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueMax") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnAngleResult") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnAngleThreshold") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnAngleMin") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnAngleTarget") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnAngleMax") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerMinLoad") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCapacity") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerSensitivity") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCalibration") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueCoefficient") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnLoadResult") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnDragTorqueResult") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnPrevailingTorqueMin") ||
                                            this.dataGridViewResults.Columns[j].Name.Equals("columnPrevailingTorqueMax"))
                                        {
                                            // Decimals are parsed with the UI culture, the same
                                            // culture used to format them. For example, "12,346"
                                            // under a comma-decimal culture becomes 12.346.
                                            if (string.IsNullOrEmpty(this.dataGridViewResults.Rows[i].Cells[j].Value.ToString()) == false)
                                            {
                                                if (this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerMinLoad") ||
                                                    this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCapacity") ||
                                                    this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCalibration"))
                                                {
                                                    value = this.dataGridViewResults.Rows[i].Cells[j].Value.ToString();
                                                    // TrimEnd takes a character set, not a suffix. The
                                                    // first call strips ' ', '[', 'N' and ']' and stops
                                                    // at 'm'. The second call also strips 'm'. So
                                                    // "150.000 [Nm]" becomes "150.000". Digits are in
                                                    // neither set, so the number itself is kept.
                                                    value = value.TrimEnd(FORCE_UNIT.ToCharArray());
                                                    value = value.TrimEnd(TORQUE_UNIT.ToCharArray());
                                                    worksheets[SHEET_INDEX].Cells[RESULTS_INDEX + row, col].Value = Convert.ToDouble(value, actualCultureInfo);
                                                }
                                                else
                                                {
                                                    // Sensitivity and the other listed columns carry no
                                                    // unit suffix, so they are converted directly with
                                                    // the UI culture.
                                                    worksheets[SHEET_INDEX].Cells[RESULTS_INDEX + row, col].Value = Convert.ToDouble(this.dataGridViewResults.Rows[i].Cells[j].Value, actualCultureInfo);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // All other columns are written as text, the status
                                            // and timestamp columns included. The timestamp is
                                            // written through its default ToString, not the grid's
                                            // display format.
                                            worksheets[SHEET_INDEX].Cells[RESULTS_INDEX + row, col].Value = this.dataGridViewResults.Rows[i].Cells[j].Value.ToString();
                                        }
                                        col++;
                                    }
                                }
                                // row counts exported rows only, so it drives both the sheet
                                // position and the cap.
                                row++;

                                // Once the cap is reached, this break leaves the row loop and the
                                // remaining selected rows are skipped. IsExportAllowed has already
                                // warned the user.
                                if (row == EXPORT_MAX_ROW_COUNT)
                                {
                                    break;
                                }
                            }
                        }
                        // Progress steps once per grid row, not per exported row, matching a
                        // Maximum equal to RowCount.
                        this.toolStripProgressBar.PerformStep();
                        this.toolStripProgressBar.ProgressBar.Refresh();
                    }

                    col = j = 1;
                    // Columns are auto-fitted after the data is written, so the widths account for
                    // the values.
                    for (i = 1; i < this.dataGridViewResults.ColumnCount; i++)
                    {
                        if (this.dataGridViewResults.Columns[i].Visible == true)
                        {
                            cell = worksheets[SHEET_INDEX].Cells[HEADER_INDEX, col];
                            // AutoFit measures the text already written in that sheet column.
                            worksheets[SHEET_INDEX].Column(col).AutoFit();
                            col++;
                        }
                    }

                    package.Save();
                    // Opens the saved workbook with the application associated with the file type.
                    Process.Start(fileInfo.FullName);
                }
            }
            catch (Exception ex)
            {
                // A failure in the dialog, the file delete, a conversion or the save lands here
                // with one message box. The package is saved only after every row has been
                // written.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Runs after success, failure or cancel alike.
                this.toolStripProgressBar.Value = this.toolStripProgressBar.Maximum;
                this.toolStripProgressBar.ProgressBar.Refresh();
                this.toolStripLabelInfo.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_FOUND");
                // The label falls back to the count of visible rows, whatever the export did.
                this.toolStripLabelInfo.Text = this.toolStripLabelInfo.Text.Replace("#COUNT#", VisibleRowCount().ToString());
                this.toolStripButtons.Refresh();
                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Collects the grid indexes of the visible checked rows and writes them in chunks of
        /// EXPORT_MAX_ROW_COUNT. Each chunk goes to its own file, and the folder is opened at the
        /// end.
        /// </summary>
        private void ExportResults_WRT()
        {
            int i = 0;
            int j = 0;
            int k = 0;
            int maxRow = 0;
            // Number of chunk files, derived from the count of checked visible rows.
            int numberOfExcelFiles = 0;
            int currentExcelIndex = 0;
            FileInfo fileInfo = null;

            DateTime currentTime = DateTime.Now;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            CultureInfo actualCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // resultList holds grid row indexes, not result IDs.
            List<int> resultList = new List<int>();
            List<int> resultSubList = new List<int>();

            try
            {
                saveFileDialog.DefaultExt = ".xlsx";
                saveFileDialog.Filter = Utilities.GetLocalizedStringResource("CURVES_EXPORT_EXCEL");
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "CalleLor_Results_";
                saveFileDialog.FileName += currentTime.Year.ToString() + "-";
                saveFileDialog.FileName += currentTime.Month.ToString().PadLeft(2, '0') + "-";
                saveFileDialog.FileName += currentTime.Day.ToString().PadLeft(2, '0') + "_";
                saveFileDialog.FileName += currentTime.Hour.ToString().PadLeft(2, '0') + "-";
                saveFileDialog.FileName += currentTime.Minute.ToString().PadLeft(2, '0') + "-";
                saveFileDialog.FileName += currentTime.Second.ToString().PadLeft(2, '0');

                // Cancel ends the method with nothing written. Progress and label are reset by the
                // per-file method, not here.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    j = 0;
                    
                    // Indexes are taken in grid order, so each file holds a consecutive run of the
                    // checked rows.
                    for (i = 0; i < this.dataGridViewResults.RowCount; i++)
                    {
                        if (this.dataGridViewResults.Rows[i].Visible == true)
                        {
                            if (Convert.ToBoolean(this.dataGridViewResults.Rows[i].Cells["columnSelection"].EditedFormattedValue) == true)
                            {
                                resultList.Add(i);
                                j++;
                            }
                        }
                    }

                    //one file up to EXPORT_MAX_ROW_COUNT rows, more files beyond that
                    numberOfExcelFiles = j / EXPORT_MAX_ROW_COUNT;
                    // A remainder adds one more file. For example, 25000 rows give 2 + 1 = 3
                    // files, and exactly 20000 rows give 2.
                    if (j % EXPORT_MAX_ROW_COUNT != 0)
                    {
                        numberOfExcelFiles++;
                    }

                    // Files are numbered from 1.
                    for (i = 1; i <= numberOfExcelFiles; i++)
                    {
                        // The chunk number is inserted before the extension: "X.xlsx" becomes
                        // "X_n1.xlsx", "X_n2.xlsx", and so on.
                        fileInfo = new FileInfo(Path.ChangeExtension(saveFileDialog.FileName, null) + "_n" + i + Path.GetExtension(saveFileDialog.FileName));
                        // The sub list is reused across passes and emptied first.
                        resultSubList.Clear();
                        //select a sub list of EXPORT_MAX_ROW_COUNT or less indexes
                        for (k = 0; k < resultList.Count; k++)
                        {
                            // The loop visits all remaining indexes but keeps only the first
                            // EXPORT_MAX_ROW_COUNT. With 25000 left it keeps 10000, and after the
                            // removal 15000 remain for the next pass.
                            if (k < EXPORT_MAX_ROW_COUNT)
                            {
                                resultSubList.Add(resultList[k]);
                            }
                        }
                        // The taken indexes are removed, so the next pass starts with the next
                        // chunk.
                        resultList.RemoveRange(0, resultSubList.Count);
                        // The overload writes the chunk and catches its own errors, so a failed
                        // file does not stop the later ones.
                        ExportResults_WRT(resultSubList, fileInfo);

                        // Forces a collection after each file, before the next package is built.
                        System.GC.Collect();
                        System.GC.WaitForPendingFinalizers();
                    }
                    // Opens the folder of the last file written.
                    Process.Start(fileInfo.DirectoryName);
                }
            }
            catch (Exception ex)
            {
                // Only failures outside the per-file writes reach this catch, such as the dialog
                // or the folder opening.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the given grid rows into a new workbook at fileName. The sheet row is
        /// RESULTS_INDEX plus the position in the list, not the grid index, so the rows are packed
        /// with no gaps.
        /// </summary>
        private void ExportResults_WRT(List<int> indexes, FileInfo fileName)
        {
            int i = 0;
            int j = 0;
            int row = 0;
            int col = 0;
            ExcelRange cell = null;
            ExcelPackage package = null;
            string localizedString = string.Empty;
            string value = string.Empty;
            DateTime currentTime = DateTime.Now;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            ExcelWorksheet worksheets = null;
            CultureInfo actualCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;

            try
            {
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;
                this.toolStripProgressBar.Step = 1;
                this.toolStripProgressBar.Minimum = 0;
                // The bar counts the rows of this chunk only, so it starts again for every file.
                this.toolStripProgressBar.Maximum = indexes.Count;
                this.toolStripProgressBar.Value = this.toolStripProgressBar.Minimum;
                this.toolStripProgressBar.ProgressBar.Refresh();
                this.toolStripLabelInfo.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_EXPORT");
                this.toolStripButtons.Refresh();

                package = new ExcelPackage();
                localizedString = Utilities.GetLocalizedStringResource("LABEL_RESULTS");
                // The package has no file behind it until SaveAs writes it to the given path.
                worksheets = package.Workbook.Worksheets.Add(localizedString);

                j = col = 1;
                for (i = 1; i < this.dataGridViewResults.ColumnCount; i++)
                {
                    if (this.dataGridViewResults.Columns[i].Visible == true)
                    {
                        cell = worksheets.Cells[HEADER_INDEX, col];
                        cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        cell.Style.Fill.BackgroundColor.SetColor(System.Drawing.Color.Blue);
                        cell.Style.Font.Bold = true;
                        cell.Style.Font.Color.SetColor(System.Drawing.Color.White);
                        worksheets.Cells[HEADER_INDEX, col].Value = this.dataGridViewResults.Columns[i].HeaderText;
                        col++;
                    }
                }

                // i is the position in the chunk and row is the grid index it maps to.
                for (i = 0; i < indexes.Count; i++)
                {
                    row = indexes[i];

                    col = j = 1;

                    for (j = 1; j < this.dataGridViewResults.ColumnCount; j++)
					{
						if (this.dataGridViewResults.Columns[j].Visible == true)
						{
							// The sheet row comes from i, so each chunk is packed from row 2.
							cell = worksheets.Cells[RESULTS_INDEX + i, col];
							if (this.dataGridViewResults.Rows[row].Cells[j].HasStyle == true)
							{
								if (this.dataGridViewResults.Rows[row].Cells[j].Style.BackColor.ToArgb() != System.Drawing.Color.FromArgb(0, 0, 0, 0).ToArgb())
								{
									cell.Style.Font.Bold = false;
									cell.Style.Border.BorderAround(ExcelBorderStyle.Thin);
									cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
									cell.Style.Fill.BackgroundColor.SetColor(this.dataGridViewResults.Rows[row].Cells[j].Style.BackColor);
									cell.Style.Font.Color.SetColor(this.dataGridViewResults.Rows[row].Cells[j].Style.ForeColor);
								}
							}

							if (this.dataGridViewResults.Columns[j].Name.Equals("columnResultID") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnPsetID") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnMinPulses") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnFrequencyPulse") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnMaxPulses") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnBatchNumber") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnBatchSize"))
							{
								if (string.IsNullOrEmpty(this.dataGridViewResults.Rows[row].Cells[j].Value.ToString()) == false)
								{
									worksheets.Cells[RESULTS_INDEX + i, col].Value = Convert.ToInt32(this.dataGridViewResults.Rows[row].Cells[j].Value);
								}
							}
							else if (this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueResult") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTorquePeak") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnCycleStart") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueMin") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueTarget") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueMax") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnAngleResult") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnAngleThreshold") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnAngleMin") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnAngleTarget") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnAngleMax") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerMinLoad") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCapacity") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerSensitivity") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCalibration") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnTorqueCoefficient") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnLoadResult") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnDragTorqueResult") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnPrevailingTorqueMin") ||
								this.dataGridViewResults.Columns[j].Name.Equals("columnPrevailingTorqueMax"))
							{
								if (string.IsNullOrEmpty(this.dataGridViewResults.Rows[row].Cells[j].Value.ToString()) == false)
								{
									if (this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerMinLoad") ||
										this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCapacity") ||
										this.dataGridViewResults.Columns[j].Name.Equals("columnTransducerCalibration"))
									{
										value = this.dataGridViewResults.Rows[row].Cells[j].Value.ToString();
										value = value.TrimEnd(FORCE_UNIT.ToCharArray());
										value = value.TrimEnd(TORQUE_UNIT.ToCharArray());
										worksheets.Cells[RESULTS_INDEX + i, col].Value = Convert.ToDouble(value, actualCultureInfo);
									}
									else
									{
										worksheets.Cells[RESULTS_INDEX + i, col].Value = Convert.ToDouble(this.dataGridViewResults.Rows[row].Cells[j].Value, actualCultureInfo);
									}
								}
							}
							else if (this.dataGridViewResults.Rows[row].Cells[j].Value != null)
							{
								// Unlike the single-file export, a null text cell is skipped here
								// instead of being converted.
								worksheets.Cells[RESULTS_INDEX + i, col].Value = this.dataGridViewResults.Rows[row].Cells[j].Value.ToString();
							}
							col++;
						}
					}

                    // A Close clicked during the pump below only sets _closing. The export handler
                    // closes the form after all files are written.
                    this.toolStripProgressBar.PerformStep();
                    this.toolStripProgressBar.ProgressBar.Refresh();
                    // Pumps messages after every row so the window stays responsive during long
                    // chunks.
                    Application.DoEvents();
                }

                col = j = 1;
                for (i = 1; i < this.dataGridViewResults.ColumnCount; i++)
                {
                    if (this.dataGridViewResults.Columns[i].Visible == true)
                    {
                        cell = worksheets.Cells[HEADER_INDEX, col];
                        worksheets.Column(col).AutoFit();
                        col++;
                    }
                }
                package.SaveAs(fileName);
                package.Dispose();
                package = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                this.toolStripProgressBar.Value = this.toolStripProgressBar.Maximum;
                this.toolStripProgressBar.ProgressBar.Refresh();
                this.toolStripLabelInfo.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_FOUND");
                // Each file resets the label to the visible row count, so after the last chunk it
                // shows the same count as before the export.
                this.toolStripLabelInfo.Text = this.toolStripLabelInfo.Text.Replace("#COUNT#", VisibleRowCount().ToString());
                this.toolStripButtons.Refresh();
                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// True for the listed device types and transducer types. Otherwise the localized
        /// description for that transducer type must start with one of the listed prefixes.
        /// "QAUDIT" is matched case-insensitively. All other prefixes are case-sensitive.
        /// </summary>
        internal bool IsTorqueAngleTransdcuer(byte transducerType, byte deviceType)
        {
            bool retValue = false;
            string descr = string.Empty;

            // Device types come first: DWTA_TIGHTENING, DWTA_TIGHTENING_PSET_EXT,
            // DWTA_PULSE_TIGHTENING and WRT pass whatever the transducer. DWTA_MONITORING is not
            // among them and goes to the description test.
            if (deviceType == (byte)KnownDevices.DWTA_TIGHTENING ||
                deviceType == (byte)KnownDevices.DWTA_TIGHTENING_PSET_EXT ||
                deviceType == (byte)KnownDevices.DWTA_PULSE_TIGHTENING ||
                deviceType == (byte)RBUSTanalyzerManagement.RBUDeviceTypesTable.WRT ||
                transducerType == (byte)DataCollectorTransducerTypes.KAP_S ||
                transducerType == (byte)DataCollectorTransducerTypes.QShield3203000_1)
            {
                retValue = true;
            }
            else
            {
                // The key ends with the transducer number, so transducer 12 reads
                // IDS_TRANSDUCER_TYPE_DESCR_12.
                descr = Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_" + transducerType.ToString());

                // StartsWith(string) compares with the current culture. Only the last test
                // upper-cases the text first.
                if (descr.StartsWith("DRT5") ||
                    descr.StartsWith("CMD5") ||
                    descr.StartsWith("ART 5") ||
                    descr.StartsWith("GSE8500 038531") ||
                    descr.StartsWith("GSE8500 038526") ||
                    descr.StartsWith("GSE8500 038538") ||
                    descr.StartsWith("GSE8500 038541") ||
                    descr.StartsWith("GSE8500 038552") ||
                    descr.StartsWith("GSE8500 038576") ||
                    descr.StartsWith("GSE8500 038513") ||
                    descr.StartsWith("CUSTOM") ||
                    descr.StartsWith("DWTA") ||
                    descr.ToUpper().StartsWith("QAUDIT"))
                {
                    retValue = true;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Shows or hides rows by the chosen filter and counts the ones shown. All rows are
        /// unchecked first, so no row can stay selected while hidden.
        /// </summary>
        private void SetFilterType()
        {
            // resultAll counts the rows left visible, and rowCount counts the rows processed.
            int resultAll = 0;
            int rowCount = 0;
            string resultText = string.Empty;

            try
            {
                this._filtering = true;
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;
                this.toolStripButtonColumns.Enabled = false;
                this.toolStripComboBoxFilter.Enabled = false;
                this.toolStripDropDownButtonSelect.Enabled = false;
                this.toolStripButtonPsets.Enabled = false;
                UnselectAll();
                // Lets the unchecked boxes repaint before the loop holds the thread.
                Application.DoEvents();
                this.toolStripProgressBar.Step = 1;
                this.toolStripProgressBar.Minimum = 0;
                // Maximum is the full row count, because every row is processed whatever the
                // filter.
                this.toolStripProgressBar.Maximum = dataGridViewResults.RowCount;
                this.toolStripProgressBar.Value = this.toolStripProgressBar.Minimum;
                this.toolStripProgressBar.ProgressBar.Refresh();
                this.toolStripLabelInfo.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING");
                this.toolStripButtons.Refresh();
                ((MainFrame)this.MdiParent).SetStatusBarMessage(Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING"), Color.DarkGreen, Color.White);

                // Every row's Visible flag is set on each pass, so rows hidden by an earlier
                // filter come back when they match the new one.
                foreach (DataGridViewRow row in dataGridViewResults.Rows)
                {
                    if (this._closing == true)
                    {
                        break;
                    }

                    // The index is read again for each row. The combo box is disabled during the
                    // loop, so the value does not change.
                    switch ((FilterType)this.toolStripComboBoxFilter.SelectedIndex)
                    {
                        case FilterType.NoFilter:
                            // NoFilter shows every row and counts all of them.
                            resultAll++;
                            row.Visible = true;
                            break;


                        case FilterType.OK:
                            // Filters compare the localized text that ShowResultsList wrote into
                            // the cell. Both must use the same resource strings, or nothing
                            // matches.
                            if (row.Cells["columnStatus"].Value.ToString().Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")) == true)
                            {
                                resultAll++;
                                row.Visible = true;
                            }
                            else
                            {
                                row.Visible = false;
                            }
                            break;


                        case FilterType.KO:
							// KO matches only the NOK text, which ShowResultsList writes for every
							// AllStatus other than OK.
							if (row.Cells["columnStatus"].Value.ToString().Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOK")) == true)
							{
								resultAll++;
								row.Visible = true;
							}
							else
							{
								row.Visible = false;
							}
							break;


						case FilterType.TorqueOK:
                            // An empty torque status means torque is not managed. Such rows are
                            // hidden by both torque filters. The angle filters at 2162 and 2179
                            // follow the same rule.
                            if (string.IsNullOrEmpty(row.Cells["columnTorqueStatus"].Value.ToString()) == true)
                            {
                                row.Visible = false;
                            }
                            else if (row.Cells["columnTorqueStatus"].Value.ToString().Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")) == true)
                            {
                                resultAll++;
                                row.Visible = true;
                            }
                            else
                            {
                                row.Visible = false;
                            }
                            break;


                        case FilterType.TorqueKO:
                            if (string.IsNullOrEmpty(row.Cells["columnTorqueStatus"].Value.ToString()) == true)
                            {
                                row.Visible = false;
                            }
                            else if (row.Cells["columnTorqueStatus"].Value.ToString().Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")) == false)
                            {
                                resultAll++;
                                row.Visible = true;
                            }
                            else
                            {
                                row.Visible = false;
                            }
                            break;


                        case FilterType.AngleOK:
                            if (string.IsNullOrEmpty(row.Cells["columnAngleStatus"].Value.ToString()) == true)
                            {
                                row.Visible = false;
                            }
                            else if (row.Cells["columnAngleStatus"].Value.ToString().Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")) == true)
                            {
                                resultAll++;
                                row.Visible = true;
                            }
                            else
                            {
                                row.Visible = false;
                            }
                            break;


                        case FilterType.AngleKO:
                            if (string.IsNullOrEmpty(row.Cells["columnAngleStatus"].Value.ToString()) == true)
                            {
                                row.Visible = false;
                            }
                            else if (row.Cells["columnAngleStatus"].Value.ToString().Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")) == false)
                            {
                                resultAll++;
                                row.Visible = true;
                            }
                            else
                            {
                                row.Visible = false;
                            }
                            break;
                    }

                    // The found count is updated on every row, so the label climbs while the loop
                    // runs.
                    resultText = Utilities.GetLocalizedStringResource("LABEL_RESULTS_FOUND");
                    resultText = resultText.Replace("#COUNT#", resultAll.ToString());
                    this.toolStripLabelInfo.Text = resultText;
                    this.toolStripButtons.Update();

                    rowCount++;
                    resultText = Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING");
                    // Example: the 1200th of 3000 rows shows the loading text followed by
                    // 1200/3000.
                    resultText += " " + rowCount.ToString() + "/" + dataGridViewResults.RowCount.ToString();
                    ((MainFrame)this.MdiParent).SetStatusBarMessage(resultText, Color.DarkGreen, Color.White);
                    this.toolStripProgressBar.PerformStep();
                    this.toolStripProgressBar.ProgressBar.Refresh();

                    // Pumps messages every 2500 rows so a Close click can set _closing.
                    if (rowCount % 2500 == 0)
                    {
                        Application.DoEvents();
                    }
                }

                ((MainFrame)this.MdiParent).SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);

                if (this._closing == true)
                {
                    // Same put-off close ending as the load: the grid is emptied and the flag
                    // cleared so FormClosing lets the Close through.
                    this.dataGridViewResults.Rows.Clear();
                    this._filtering = false;
                    this.Close();
                }
                else
                {
                    this.toolStripProgressBar.Value = this.toolStripProgressBar.Maximum;
                    this.toolStripProgressBar.ProgressBar.Refresh();
                    resultText = Utilities.GetLocalizedStringResource("LABEL_RESULTS_FOUND");
                    // The final label shows the number of rows the filter left visible.
                    resultText = resultText.Replace("#COUNT#", resultAll.ToString());
                    this.toolStripLabelInfo.Text = resultText;
                    this.toolStripButtons.Refresh();
                    this.toolStripButtonColumns.Enabled = true;
                    this.toolStripButtonPsets.Enabled = true;
                    this.toolStripComboBoxFilter.Enabled = true;
                    this.toolStripDropDownButtonSelect.Enabled = true;
                    this._filtering = false;
                }
            }
            catch (Exception ex)
            {
                ((MainFrame)this.MdiParent).SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Clearing _filtering lets later clicks through again.
                this._filtering = false;
            }
            finally
            {
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks before exporting more than EXPORT_MAX_ROW_COUNT selected rows. Only the first ones
        /// would be written. WRT devices are exempt because their export splits the rows into
        /// several files.
        /// </summary>
        private bool IsExportAllowed()
        {
            bool retValue = true;
            int currentQuantity = 0;
            string message = string.Empty;

            // Example: 12000 checked rows on a non-WRT device bring up the question. With No, the
            // export handler does not start and _exporting is never set.
            currentQuantity = SelectedRowCount();
            
            if (currentQuantity > EXPORT_MAX_ROW_COUNT && RBUSTanalyzerManagement.DeviceType != (byte)RBUSTanalyzerManagement.RBUDeviceTypesTable.WRT)
            {
                // The message fills #MAX_COUNT# and #SEL_COUNT#, for example with 10000 and 12000.
                if (Utilities.ConfirmationWithWarning(Utilities.GetLocalizedStringResource("RESULTS_EXPORT_MAX_COUNT_EXCEEDED").Replace("#MAX_COUNT#", EXPORT_MAX_ROW_COUNT.ToString()).Replace("#SEL_COUNT#", currentQuantity.ToString())) == DialogResult.No)
                {
                    retValue = false;
                }
            }
            return retValue;
        }

        #region Manage columns

        /// <summary>
        /// The selection column is left out. Columns from ResultID through Strategy (indexes 1 to
        /// 6) are marked mandatory.
        /// </summary>
        private List<ColumnInfo> GetColumnsInfo()
        {
            List<ColumnInfo> columnsInfo = new List<ColumnInfo>();

            foreach (DataGridViewColumn column in this.dataGridViewResults.Columns)
            {
                // The selection column is the only one left out of the dialog.
                if (column.Index != (int)ColumnIndex.Select)
                {
                    ColumnInfo columnInfo = new ColumnInfo();
                    columnInfo.Index = column.Index;
                    columnInfo.Name = column.HeaderText;
                    // Example: Strategy is 6, so index 6 is mandatory and TestType, index 7, is
                    // optional.
                    columnInfo.IsMandatory = column.Index <= (int)ColumnIndex.Strategy;
                    // IsColumnUsed scans the rows for each column, so opening the dialog checks up
                    // to rows times columns cells.
                    columnInfo.IsUsed = IsColumnUsed(column.Index);
                    columnInfo.IsVisible = column.Visible;
                    columnsInfo.Add(columnInfo);
                }
            }
            return columnsInfo;
        }

        /// <summary>
        /// A column counts as used when any row has a cell that is not Gainsboro. With no rows it
        /// counts as unused. Empty cells that were not greyed, such as load values of 65535, still
        /// count as used.
        /// </summary>
        private bool IsColumnUsed(int index)
        {
            bool retValue = false;

            foreach (DataGridViewRow row in this.dataGridViewResults.Rows)
            {
                // Compares the cell's own style colour. A cell that was never styled has
                // Color.Empty, which is not Gainsboro, so it counts as used.
                if (row.Cells[index].Style.BackColor != Color.Gainsboro)
                {
                    retValue = true;
                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Visibility is applied from the list after the dialog closes, whatever the dialog
        /// returned.
        /// </summary>
        private void SetColumnsInfo(List<ColumnInfo> columns)
        {
            foreach (ColumnInfo columnInfo in columns)
            {
                // Uses the Index stored by GetColumnsInfo, so entries map back to grid columns
                // whatever order the dialog returns them in.
                this.dataGridViewResults.Columns[columnInfo.Index].Visible = columnInfo.IsVisible;
            }
        }
        #endregion
        #endregion

        #region Private enums

        /*! \brief Table columns index.
        */
        private enum ColumnIndex
        {
            /// <summary>
            /// Only the first nine positions are listed. All other columns are reached by name, and
            /// the exports skip index 0 by starting their column loops at 1.
            /// </summary>
            Select = 0,
            ResultID = 1,
            Status = 2,
            Timestamp = 3,
            PsetID = 4,
            PsetName = 5,
            Strategy = 6,
            TestType = 7,
            UnitOfMeasure = 8
        }

        /*! \brief Status.
        */
        private enum StatusValues
        {
            /// <summary>
            /// AllStatus, TorqueStatus and AngleStatus are compared with these values after a cast
            /// to the field's type. Only OK, LOW and HIGH get their own labels and colours.
            /// </summary>
            OK = 0,
            NOK = 1,
            LOW = 2,
            HIGH = 3,
            NOT_USED = 4,
            NOT_VALID = 9
        }

        /*! \brief Filter type.
        */
        private enum FilterType
        {
            /// <summary>
            /// The values equal the combo box positions filled by LoadFilterList.
            /// </summary>
            NoFilter = 0,
            OK = 1,
            KO = 2,
            TorqueOK = 3,
            TorqueKO = 4,
            AngleOK = 5,
            AngleKO = 6
        }
        #endregion
    }
}
