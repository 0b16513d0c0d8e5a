/*
 * Lets the user export route results held on a connected device to Excel files and delete routes
 * that have nothing left to export. On load, the code checks the stored export parameters, caches
 * every flagged device result in _fenrivioResultList, and polls route slots 1 to 15 to build one
 * grid row per new route, finished run and running run. Every count and filter helper reads that
 * cache. Exporting a run removes its entries from the cache and from the device, which changes
 * which routes the deletion box offers. Each device action runs inside Connect, CheckDeviceType
 * and Disconnect.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

using Microsoft.Office.Interop.Excel;

using BaseObjectsUIBLM;
using LogManagementBLM;
using static CommunicationManagerBLM.CommonExchangingClasses;
using static CommunicationManagerBLM.Common;
using CommunicationManagerBLM.STanalyser.NET;
using CommunicationManagerBLM.Fenrivio;

using Application = System.Windows.Forms.Application;

namespace STanalyser.Fenrivio
{
    public partial class SynchronizationDeviceFenrivioWnd : Form
    {
        /// <summary>
        /// Grid column positions, in the order the designer adds the columns to dataGridViewRoutes.
        /// Users may drag columns, but that changes only display order, so these indexes stay valid
        /// for Cells lookups; reordering the designer's AddRange would not.
        /// </summary>
        enum ColumnIndex
        {
            Selection = 0,
            Id,
            Name,
            Run,
            Status
        }

        enum RouteStatus
        {
            New = 0,
            Execution,
            Completed,
        }

        /// <summary>
        /// Compared as a byte with each result's CheckType in SetSheetData to choose between the
        /// torque value and the angle value. TorqueAngle matches neither branch there, so its
        /// measurement cell is left blank.
        /// </summary>
        enum CheckTypeId:byte
        {
            Torque = 0,
            Angle,
            TorqueAngle,
        }

        /// <summary>
        /// Inclusive range of route slots that LoadRouteList asks the device for, one request per
        /// id. A slot that does not answer OK gets no row.
        /// </summary>
        private const int ROUTE_MIN_ID = 1;
        private const int ROUTE_MAX_ID = 15;
        /// <summary>
        /// Route status arrives as a string in RouteStstus and is compared with Equals. The code
        /// gives "0" a single unselectable row and gives "1" an extra row for the run after
        /// ExecutionCounter.
        /// </summary>
        private const string ROUTE_NEW = "0";
        private const string ROUTE_EXECUTION = "1";
        private const string ROUTE_COMPLETED = "2";
        /// <summary>
        /// Milliseconds Export waits before each ticked row, so ten ticked rows add at least ten
        /// seconds.
        /// </summary>
        private const int SLEEP_TIME = 1000;

        /// <summary>
        /// Set while the grid is filled when any listed run holds a result whose torque and angle
        /// are both zero. The Shown handler, which runs after Load, reports it once.
        /// </summary>
        private bool _nullResults;
        private DocumentLTAWnd _documentLTAWnd;
        private MainFrame _mainFrame;
        private string _exportPath;

        private FenrivioDataBaseTools _dataBaseTool;
        /// <summary>
        /// Device results cached by LoadResults, keeping only those with a route id above zero. All
        /// count and filter helpers read this list, and DeleteExportedResults removes a run's
        /// entries once that run is exported.
        /// </summary>
        private List<FenrivioResultStructure> _fenrivioResultList;
        /// <summary>
        /// Route name mapped to route id for every slot the device answered, kept sorted by name.
        /// It feeds the deletion combo box and the id lookup in DeleteRoute.
        /// </summary>
        private SortedDictionary<string, int> _routeList;

        /// <summary>
        /// These five Excel objects live only for one CreateExportFile call. InitializeExcelInterop
        /// sets the outer two, CreateExportFile sets the rest, and DisposeExcelInterop releases and
        /// nulls all of them.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application _currentExcel = null;
        private Workbooks _currentWorkbookCollection = null;
        private Microsoft.Office.Interop.Excel.Workbook _currentWorkbook = null;
        private Sheets _currentSheetCollection = null;
        private Worksheet _currentWorkSheet = null;

        /// <summary>
        /// Both arguments are cast to their concrete window types, so passing any other Form throws
        /// InvalidCastException here. The export path starts empty and is filled later by
        /// CheckExportParameters or by the folder dialog.
        /// </summary>
        public SynchronizationDeviceFenrivioWnd(Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();

            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _routeList = new SortedDictionary<string, int>();
            _dataBaseTool = new FenrivioDataBaseTools();
            _fenrivioResultList = new List<FenrivioResultStructure>();
            _exportPath = string.Empty;

            _nullResults = false;
        }

        /// <summary>
        /// The new modifier hides Form.Dispose() only for calls made through this type.
        /// GC.SuppressFinalize keeps the finalizer below from running a second Dispose after this
        /// one.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only if Dispose() above was never called. Passing false makes the designer's
        /// Dispose skip the components container and go straight to the base.
        /// </summary>
        ~SynchronizationDeviceFenrivioWnd()
        {
            Dispose(false);
        }

        /// <summary>
        /// Export needs Factory, Checkout and Craft in the stored parameters. Without them the
        /// device is never contacted, the grid stays disabled and the status label turns red with
        /// the reason.
        /// </summary>
        private void SynchronizationDeviceFenrivioWnd_Load(object sender, EventArgs e)
        {
            if (CheckExportParameters())
            {
                // LoadRouteList fills both _routeList and the result cache that
                // LoadRouteDeletionList filters, so it has to run first.
                LoadRouteList();
                LoadRouteDeletionList();
            }
            else
            {
                dataGridViewRoutes.Enabled = false;
                oLabelProgressBar.BackColor = System.Drawing.Color.Red;
                oLabelProgressBar.ForeColor = System.Drawing.Color.White;
                oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_EXPORT_PARAMETERS_MISSING");
            }
        }

        /// <summary>
        /// Shown fires after Load has finished filling the grid, so the flag already reflects every
        /// listed run.
        /// </summary>
        private void SynchronizationDeviceFenrivioWnd_Shown(object sender, EventArgs e)
        {
            if (_nullResults)
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_RUN_NULL_RESULTS"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dataGridViewRoutes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Convert.ToInt32(ColumnIndex.Selection))
            {
                // EditedFormattedValue gives the check box state the click has just produced,
                // before it is committed to Value, so ticking a box enables Export at once.
                if (Convert.ToBoolean(dataGridViewRoutes.Rows[e.RowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].EditedFormattedValue))
                {
                    oButtonExport.Enabled = true;
                }
                else
                {
                    // When the box is being unticked, the row's committed Value may still read
                    // true, so the row itself is excluded and only the other ticked rows decide.
                    // Example: rows 0 and 3 are ticked and the user unticks row 3; the count over
                    // rows other than 3 is 1, so Export stays enabled.
                    if (GetSelectedRoutesCount(e.RowIndex) > 0)
                    {
                        oButtonExport.Enabled = true;
                    }
                    else
                    {
                        oButtonExport.Enabled = false;
                    }
                }
            }
        }

        private void oButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void oButtonExport_Click(object sender, EventArgs e)
        {
            // If the stored parameters gave no path, or the folder no longer exists, the user
            // picks one in a dialog. Cancelling exports nothing, and a chosen folder is kept for
            // later exports from this window.
            if(string.IsNullOrEmpty(_exportPath) || !Directory.Exists(_exportPath))
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.ShowNewFolderButton = true;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    _exportPath = folderBrowserDialog.SelectedPath;
                    Export();
                }
            }
            else
            {
                Export();
            }
        }

        private void comboBoxRouteName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the empty entry that LoadRouteDeletionList always puts first, so only a
            // real route name enables deletion.
            if (comboBoxRouteName.Items.Count > 1 && comboBoxRouteName.SelectedIndex > 0)
            {
                buttonDeleteRoute.Enabled = true;
            }
            else
            {
                buttonDeleteRoute.Enabled = false;
            }
        }

        private void buttonDeleteRoute_Click(object sender, EventArgs e)
        {
            if (Utilities.ConfirmationBox(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_DELETEROUTE")) == DialogResult.Yes)
            {
                // Checked again after the confirmation, because the empty first entry names no
                // route.
                if (comboBoxRouteName.SelectedIndex > 0)
                {
                    // The button is turned off before the call because DeleteRoute rebuilds the
                    // combo list, which leaves no route selected.
                    buttonDeleteRoute.Enabled = false;
                    DeleteRoute(comboBoxRouteName.Text);
                }
            }
        }

        /// <summary>
        /// Returns true only when a communication object was created and the link is up. The mode
        /// comes from the registry value STALastConnMode, defaulting to 'S': 'S' builds a
        /// serial-port link and 'E' an Ethernet link. Any other character creates nothing, so the
        /// method returns false without tracing anything.
        /// </summary>
        private bool Connect()
        {
            bool retVal = false;
            bool connOK = false;
            char answer = 'S';

            try
            {
                answer = Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S'));

                if (answer == 'S')
                {
                    retVal = _documentLTAWnd.ManDocUI.CreateDataCollectorCommunication(ConnectionModalities.SerialPort);
                }
                else if (answer == 'E')
                {
                    retVal = _documentLTAWnd.ManDocUI.CreateDataCollectorCommunication(ConnectionModalities.Ethernet);
                }

                if (retVal)
                {
                    // A link that is already open is reused instead of being opened again.
                    if (!StartSTanalyserManagement.STAConn.IsConnected())
                    {
                        retVal = StartSTanalyserManagement.STAConn.Connect();
                    }

                    if (retVal)
                    {
                        connOK = true;
                    }
                    else
                    {
                        if (answer == 'S')
                        {
                            Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_CONNFAIL"));
                        }
                        else if (answer == 'E')
                        {
                            Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL"));
                        }
                    }
                }
                else
                {
                    if (answer == 'S')
                    {
                        Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_CONNFAIL"));
                    }
                    else if (answer == 'E')
                    {
                        Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL"));
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from the registry read or from the link is logged when logging is
                // on and shown to the user, and the method then returns false.
                if(StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return connOK;
        }

        private void Disconnect()
        {
            // The communication object is destroyed only together with an open link; if the link
            // is already down, the object is left in place.
            if (StartSTanalyserManagement.STAConn.IsConnected())
            {
                StartSTanalyserManagement.STAConn.Disconnect();
                _documentLTAWnd.ManDocUI.DestroyDataCollectorCommunication();
            }
        }

        /// <summary>
        /// Accepts only a device whose known type is Take3 or Take4 and which answers the
        /// box-enable query with OK and true. Any other answer returns false after a trace or an
        /// error box.
        /// </summary>
        private bool CheckDeviceType()
        {
            bool retVal = false;
            KnownDeviceConnected knownDeviceConnected = null;

            try
            {
                if(StartSTanalyserManagement.STAProtocol.GetKnownDeviceType(out knownDeviceConnected) == CallResult.OK)
                {
                    // Only Take3 and Take4 devices are accepted, and then only if the device also
                    // reports the Fenrivio box as enabled.
                    if (Convert.ToByte(knownDeviceConnected.KnownDevice) == Convert.ToByte(KnownDevices.Take3))
                    {
                        retVal = true;
                    }
                    else if (Convert.ToByte(knownDeviceConnected.KnownDevice) == Convert.ToByte(KnownDevices.Take4))
                    {
                        retVal = true;
                    }

                    bool fenrivioEnable = false;

                    if (retVal)
                    {
                        // A failed query leaves fenrivioEnable false, so the check just below also
                        // fires: the incompatibility is traced and the error box is still shown
                        // before returning false.
                        if (StartSTanalyserManagement.STAProtocol.GetFenrivioBoxEnable(out fenrivioEnable) != CallResult.OK)
                        {
                            retVal = false;
                            Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DEVICE_NOT_COMPATIBLE_FOR_SYNCHRONIZATION"));
                        }
                        if (!fenrivioEnable)
                        {
                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_NOSIMAP"), Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_ERROR_NOSIMAP"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    
                    if (!retVal)
                    {
                        // Reached with retVal false only for device types other than Take3 and
                        // Take4.
                        Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DEVICE_NOT_COMPATIBLE_FOR_SYNCHRONIZATION"));
                    }
                }
                else
                {
                    Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_DEVICE_NOT_COMPATIBLE"));
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            return retVal;
        }

        private void LoadRouteList()
        {
            int routeIndex = 0;
            int rowIndex = 0;
            int runIndex = 0;
            FenrivioRouteStructure fenrivioRouteStructure = null;

            // If the connection fails, the window closes from inside its Load handler, so the user
            // never works with an empty grid.
            if (Connect())
            {
                if (CheckDeviceType())
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        this.UseWaitCursor = true;

                        // Results are read before routes, because each route row needs per-run
                        // counts from _fenrivioResultList to choose its status text and whether it
                        // can be ticked.
                        LoadResults();

                        dataGridViewRoutes.Rows.Clear();
                        for (routeIndex = ROUTE_MIN_ID; routeIndex <= ROUTE_MAX_ID; routeIndex++)
                        {
                            // A slot that does not answer OK is skipped silently and gets no row.
                            if (StartSTanalyserManagement.STAProtocol.GetFenrivioRouteData(routeIndex, out fenrivioRouteStructure) == CallResult.OK)
                            {
                                // Route names are the keys, so a second slot with a name already
                                // listed makes Add throw. The catch below reports it, and the
                                // remaining slots are not listed.
                                _routeList.Add(fenrivioRouteStructure.RouteName, fenrivioRouteStructure.RouteId);

                                // A route with status "0" gets one row with a read-only yellow
                                // check box, run number 0 and no run Tag. Because that row cannot
                                // be ticked, Export never reads the missing Tag.
                                if (fenrivioRouteStructure.RouteStstus.Equals(ROUTE_NEW))
                                {
                                    // Rows are added one at a time and addressed through the
                                    // running rowIndex, which must therefore advance exactly once
                                    // per added row.
                                    dataGridViewRoutes.Rows.Add();
                                    dataGridViewRoutes.Rows[rowIndex].Tag = fenrivioRouteStructure;
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].Value = false;
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].ReadOnly = true;
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].Style.BackColor = System.Drawing.Color.Yellow;
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Id)].Value = fenrivioRouteStructure.RouteId.ToString();
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Name)].Value = fenrivioRouteStructure.RouteName;
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Run)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_RUN").Replace("#NUM#", "0");
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Style.BackColor = System.Drawing.Color.Yellow;
                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_NEW");
                                    rowIndex++;
                                }
                                else
                                {
                                    // Any other status gets one row per finished run. Example:
                                    // ExecutionCounter 2 with status "1" gives rows for runs 1 and
                                    // 2 here and a row for run 3 below. The run number is stored
                                    // in the Run cell's Tag for Export.
                                    if (fenrivioRouteStructure.ExecutionCounter > 0)
                                    {
                                        for (runIndex = 1; runIndex <= fenrivioRouteStructure.ExecutionCounter; runIndex++)
                                        {
                                            dataGridViewRoutes.Rows.Add();
                                            dataGridViewRoutes.Rows[rowIndex].Tag = fenrivioRouteStructure;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].Value = false;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Id)].Value = fenrivioRouteStructure.RouteId.ToString();
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Name)].Value = fenrivioRouteStructure.RouteName;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Run)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_RUN").Replace("#NUM#", runIndex.ToString());
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Run)].Tag = runIndex;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Style.BackColor = System.Drawing.Color.Green;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Style.ForeColor = System.Drawing.Color.White;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_COMPLETED");

                                            // A run with no cached results cannot be ticked. Its
                                            // status text depends on whether ResultsDeletedByUser
                                            // is set.
                                            if (GetRouteRunResultsCount(fenrivioRouteStructure.RouteId, runIndex) == 0)
                                            {
                                                dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].ReadOnly = true;
                                                dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].Style.BackColor = System.Drawing.Color.Green;

                                                if (fenrivioRouteStructure.ResultsDeletedByUser)
                                                {
                                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_COMPLETED_NO_RESULTS");
                                                }
                                                else
                                                {
                                                    dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_EXPORTED");
                                                }
                                            }
                                            else if(CheckRouteRunResultsNull(fenrivioRouteStructure.RouteId, runIndex))
                                            {
                                                // Value is an object, so += concatenates this text
                                                // onto the status already set. The run stays
                                                // selectable, and SetSheetData later leaves out its
                                                // zero results.
                                                _nullResults = true;
                                                dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value +=  Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_SOME_NULL_RESULTS");
                                            }

                                            rowIndex++;
                                        }
                                    }

                                    // Status "1" adds a row for run ExecutionCounter + 1, the run
                                    // still executing. It follows the same rules as a finished run
                                    // but is drawn orange.
                                    if (fenrivioRouteStructure.RouteStstus.Equals(ROUTE_EXECUTION))
                                    {
                                        dataGridViewRoutes.Rows.Add();
                                        dataGridViewRoutes.Rows[rowIndex].Tag = fenrivioRouteStructure;
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].Value = false;
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Id)].Value = fenrivioRouteStructure.RouteId.ToString();
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Name)].Value = fenrivioRouteStructure.RouteName;
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Run)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_RUN").Replace("#NUM#", Convert.ToString(fenrivioRouteStructure.ExecutionCounter + 1));
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Run)].Tag = fenrivioRouteStructure.ExecutionCounter + 1;
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Style.BackColor = System.Drawing.Color.DarkOrange;
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Style.ForeColor = System.Drawing.Color.White;
                                        dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_IN_EXECUTION");


                                        // Same test as for a finished run, but with the
                                        // in-execution texts when no results are cached.
                                        if (GetRouteRunResultsCount(fenrivioRouteStructure.RouteId, fenrivioRouteStructure.ExecutionCounter + 1) == 0)
                                        {
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].ReadOnly = true;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Selection)].Style.BackColor = System.Drawing.Color.Green;

                                            if (fenrivioRouteStructure.ResultsDeletedByUser)
                                            {
                                                dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_IN_EXECUTION_NO_RESULTS");
                                            }
                                            else
                                            {
                                                dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_PARTIALLY_EXPORTED");
                                            }
                                        }
                                        else if (CheckRouteRunResultsNull(fenrivioRouteStructure.RouteId, fenrivioRouteStructure.ExecutionCounter + 1))
                                        {
                                            _nullResults = true;
                                            dataGridViewRoutes.Rows[rowIndex].Cells[Convert.ToInt32(ColumnIndex.Status)].Value += Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_SOME_NULL_RESULTS");
                                        }

                                        rowIndex++;
                                    }
                                }
                            }
                        }
                        // Leaves no cell highlighted after filling.
                        dataGridViewRoutes.ClearSelection();
                    }
                    catch (Exception ex)
                    {
                        if (StartSTanalyserManagement.LogEnabled)
                            Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                        MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Runs whether or not the device check passed, so loading never leaves the link
                // open. The wait cursor is set and reset only on this connected path.
                Disconnect();

                this.Cursor = Cursors.Default;
                this.UseWaitCursor = false;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Reads the device's result-status bitmap, then fetches each result it flags into the
        /// cache, stepping the progress bar once per flagged index.
        /// </summary>
        private void LoadResults()
        {
            int index = 0;
            int buffer = 0;
            int bufferIndex = 0;
            string[] args = null;
            string bufferHexPrefix = string.Empty;
            string bins = string.Empty;
            List<int> resultIndexList = new List<int>();
            FenrivioResultStructure fenrivioResultStructure = null;

            oProgressBar.Minimum = 0;
            oProgressBar.Maximum = 0;
            oProgressBar.Value = 0;
            oProgressBar.Step = 1;
            oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_MSG_FENRIVIO_GET_RESULTS");

            try
            {
                if (StartSTanalyserManagement.STAProtocol.GetResultsStatus(out args) == CallResult.OK)
                {
                    index = 0;
                    // args[1] is read as hex, two characters per byte, and each byte is expanded
                    // to eight bits, most significant first. Example: "A0" gives 160, which
                    // becomes "10100000"; the loop below turns the 1s at positions 0 and 2 into
                    // result indices 1 and 3. A trailing odd character fails the bound and is
                    // ignored.
                    while (bufferIndex + 2 <= args[1].Length)
                    {
                        bufferHexPrefix = args[1].Substring(bufferIndex, 2);
                        bufferIndex += 2;
                        buffer = Convert.ToInt32(bufferHexPrefix, 16);
                        bins += Convert.ToString(buffer, 2).PadLeft(8, '0');
                        index++;
                    }
                    index = 0;
                    for (; index < bins.Length; index++)
                    {
                        if (bins.ToCharArray()[index] == '1')
                        {
                            resultIndexList.Add(index + 1);
                        }
                    }
                    // The bar counts every flagged index, including results that fail to load or
                    // are dropped below.
                    oProgressBar.Maximum = resultIndexList.Count;
                    // Cleared only after the status query succeeds; if the query fails, the cache
                    // keeps whatever it held before.
                    _fenrivioResultList.Clear();
                    for (index = 0; index < resultIndexList.Count; index++)
                    {
                        if (StartSTanalyserManagement.STAProtocol.GetFenrivioResult(resultIndexList[index], out fenrivioResultStructure) == CallResult.OK)
                        {
                            // Results with a route id of 0 or below are dropped, so no helper ever
                            // sees them.
                            if(fenrivioResultStructure.RouteId > 0)
                                _fenrivioResultList.Add(fenrivioResultStructure);
                        }
                        oProgressBar.PerformStep();
                    }

                    oProgressBar.Value = 0;
                    // The bar is reset and repainted explicitly, because the UI thread stays busy
                    // until loading ends.
                    oProgressBar.Refresh();
                    oLabelProgressBar.ResetText();
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Offers only routes with no cached results at all, so a route becomes deletable only
        /// after every one of its runs has been exported. The first item is always an empty
        /// placeholder.
        /// </summary>
        private void LoadRouteDeletionList()
        {
            int routeId = 0;

            comboBoxRouteName.Items.Clear();
            comboBoxRouteName.Items.Add(string.Empty);
            foreach (string routeName in _routeList.Keys)
            {
                // Reading with TryGetValue does not modify the dictionary, so the foreach over its
                // keys stays valid and the lookup always finds the name.
                _routeList.TryGetValue(routeName, out routeId);
                if (GetRouteResultsCount(routeId) == 0)
                {
                    comboBoxRouteName.Items.Add(routeName);
                }
            }
        }

        /// <summary>
        /// Exports the ticked rows top to bottom inside one connection, then updates each
        /// successful row, the cache, the deletion list and the device.
        /// </summary>
        private void Export()
        {
            int routeId = 0;
            int routeRunId = 0;
            string routeName = string.Empty;
            DateTime routeExportDate = DateTime.Now;

            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            oProgressBar.Minimum = 0;
            // -1 matches no row index, so every ticked row is counted.
            oProgressBar.Maximum = GetSelectedRoutesCount(-1);
            oProgressBar.Value = 0;
            oProgressBar.Step = 1;

            if (Connect())
            {
                if (CheckDeviceType())
                {
                    foreach (DataGridViewRow row in dataGridViewRoutes.Rows)
                    {
                        // Reads the committed Value, unlike the click handler, which reads the
                        // edited one.
                        if (Convert.ToBoolean(row.Cells[Convert.ToInt32(ColumnIndex.Selection)].Value))
                        {
                            System.Threading.Thread.Sleep(SLEEP_TIME);

                            routeExportDate = DateTime.Now;
                            routeId = Convert.ToInt32(row.Cells[Convert.ToInt32(ColumnIndex.Id)].Value);
                            // The Run cell's Tag holds the run number that LoadRouteList wrote.
                            routeRunId = Convert.ToInt32(row.Cells[Convert.ToInt32(ColumnIndex.Run)].Tag);
                            routeName = row.Cells[Convert.ToInt32(ColumnIndex.Name)].Value.ToString();
                            // The bar steps before the export, so it shows the row currently being
                            // worked on.
                            oProgressBar.PerformStep();
                            oProgressBar.Refresh();

                            // On success, the row is locked and shown as exported. The run's
                            // entries leave the cache before the deletion list is rebuilt, so a
                            // route with no remaining results becomes deletable. Only then are the
                            // results deleted on the device; if that fails, a message is shown,
                            // but the cache entries are already gone.
                            if (ExportRoute(routeId, routeRunId, routeName, routeExportDate))
                            {
                                row.Cells[Convert.ToInt32(ColumnIndex.Selection)].ReadOnly = true;
                                row.Cells[Convert.ToInt32(ColumnIndex.Selection)].Value = false;
                                row.Cells[Convert.ToInt32(ColumnIndex.Selection)].Style.BackColor = System.Drawing.Color.Green;
                                row.Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_EXPORTED");
                                dataGridViewRoutes.ClearSelection();

                                DeleteExportedResults(routeId, routeRunId);
                                LoadRouteDeletionList();

                                if (StartSTanalyserManagement.STAProtocol.DeleteFenrivioResults(routeId, routeRunId) != CallResult.OK)
                                {
                                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ERROR_DELETE_ROUTE_RESULTS").Replace("#ROUTEID#", routeId.ToString()).Replace("#RUNID#", routeRunId.ToString()), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }

                Disconnect();
            }

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Writes one file per distinct TypeVI in the run, all sharing one timestamp, so the names
        /// differ only in the characters taken from TypeVI. A failed file shows an error and makes
        /// the result false, but the remaining types are still written. A run with no cached
        /// results writes nothing and returns true.
        /// </summary>
        private bool ExportRoute(int routeId, int routeRunId, string routeName, DateTime timestamp)
        {
            bool retVal = true;
            string exportFileName = string.Empty;

            foreach (string vi in GetRouteRunTypeVIList(routeId, routeRunId))
            {
                exportFileName = GetExportFileName(vi, timestamp);
                List<FenrivioResultStructure> routeRunResult = GetRouteRunResults(routeId, routeRunId, vi);

                // The label shows the full target path while the file is built.
                oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_EXPORT_FILE_NAME").Replace("#FILE#", Path.Combine(_exportPath, exportFileName));

                if (!CreateExportFile(exportFileName, vi, routeRunResult))
                {
                    retVal = false;
                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ERROR_EXPORT_ROUTE_RESULTS").Replace("#ROUTEID#", routeId.ToString()).Replace("#RUNID#", routeRunId.ToString()), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_EXPORTED");
                    oLabelProgressBar.Refresh();
                }
            }

            return retVal;
        }

        /// <summary>
        /// Finds the id from the name; a name missing from _routeList leaves the id at 0. On
        /// success, the route leaves the name map and the combo box, and every grid row with the
        /// same id and name turns gray and reads deleted while staying in the grid.
        /// </summary>
        private void DeleteRoute(string routeName)
        {
            int routeId = 0;

            this.Cursor = Cursors.WaitCursor;
            this.UseWaitCursor = true;

            if (Connect())
            {
                if (CheckDeviceType())
                {
                    _routeList.TryGetValue(routeName, out routeId);
                    if (StartSTanalyserManagement.STAProtocol.DeleteFenrivioRoute(routeId) == CallResult.OK)
                    {
                        _routeList.Remove(routeName);
                        LoadRouteDeletionList();
                        foreach (DataGridViewRow row in dataGridViewRoutes.Rows)
                        {
                            if (Convert.ToInt32(row.Cells[Convert.ToInt32(ColumnIndex.Id)].Value) == routeId && row.Cells[Convert.ToInt32(ColumnIndex.Name)].Value.ToString().Equals(routeName))
                            {
                                row.Cells[Convert.ToInt32(ColumnIndex.Status)].Style.BackColor = System.Drawing.Color.Gray;
                                row.Cells[Convert.ToInt32(ColumnIndex.Status)].Style.ForeColor = System.Drawing.Color.White;
                                row.Cells[Convert.ToInt32(ColumnIndex.Status)].Value = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_STATUS_DELETED");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ERROR_DELETE_ROUTE").Replace("#ROUTEID#", routeId.ToString()).Replace("#ROUTENAME#", routeName), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                Disconnect();
            }

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Counts rows whose committed check box is true, skipping the row at selectedRowIndex;
        /// pass -1 to count them all.
        /// </summary>
        private int GetSelectedRoutesCount(int selectedRowIndex)
        {
            int count = 0;

            foreach (DataGridViewRow row in dataGridViewRoutes.Rows)
            {
                if (row.Index != selectedRowIndex && Convert.ToBoolean(row.Cells[Convert.ToInt32(ColumnIndex.Selection)].Value))
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Takes ExportPath only when it names an existing directory, but does not require it.
        /// Returns false when the parameters are missing or when Factory, Checkout or Craft is
        /// empty.
        /// </summary>
        private bool CheckExportParameters()
        {
            bool retVal = true;
            FenrivioParameters fenrivioParameters = _dataBaseTool.GetParameters();

            if (fenrivioParameters != null && !string.IsNullOrEmpty(fenrivioParameters.ExportPath) && Directory.Exists(fenrivioParameters.ExportPath))
            {
                _exportPath = fenrivioParameters.ExportPath;
            }

            if (fenrivioParameters == null || string.IsNullOrEmpty(fenrivioParameters.Factory) || string.IsNullOrEmpty(fenrivioParameters.Checkout) || string.IsNullOrEmpty(fenrivioParameters.Craft))
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Builds Factory + Checkout + two TypeVI characters + Craft + "_" + a yyyyMMddHHmmss stamp
        /// + ".xls". If the parameters read back null, the name is empty.
        /// </summary>
        private string GetExportFileName(string typeVI, DateTime timestamp)
        {
            string fileName = string.Empty;
            FenrivioParameters fenrivioParameters = _dataBaseTool.GetParameters();

            if (fenrivioParameters != null)
            {
                fileName = fenrivioParameters.Factory;
                fileName += fenrivioParameters.Checkout;
                // A TypeVI longer than two characters contributes its second and third characters,
                // so "ABCD" adds "BC"; "AB" or anything shorter is used whole.
                fileName += typeVI.Length > 2 ? typeVI.Substring(1, 2) : typeVI;
                fileName += fenrivioParameters.Craft;
                fileName += "_";
                // The year is not padded. Month through second are padded to two digits, so the
                // stamp is 14 digits for four-digit years and names of one prefix sort by time.
                fileName += timestamp.Year.ToString();
                fileName += timestamp.Month.ToString().PadLeft(2, '0');
                fileName += timestamp.Day.ToString().PadLeft(2, '0');
                fileName += timestamp.Hour.ToString().PadLeft(2, '0');
                fileName += timestamp.Minute.ToString().PadLeft(2, '0');
                fileName += timestamp.Second.ToString().PadLeft(2, '0');
                fileName += ".xls";
            }

            return fileName;
        }

        /// <summary>
        /// Returns the distinct TypeVI values of one run, sorted so that files are written in a
        /// stable order.
        /// </summary>
        private List<string> GetRouteRunTypeVIList(int routeId, int routeRunId)
        {
            List<string> retList = new List<string>();
            
            foreach (FenrivioResultStructure fenrivioResultStructure in _fenrivioResultList)
            {
                if (fenrivioResultStructure.RouteId == routeId && fenrivioResultStructure.RouteRunId == routeRunId && !retList.Contains(fenrivioResultStructure.TypeVI))
                {
                    retList.Add(fenrivioResultStructure.TypeVI);
                }
            }

            retList.Sort();

            return retList;
        }

        /// <summary>
        /// Returns every cached result of one run and one TypeVI, in cache order, which becomes row
        /// order in the sheet.
        /// </summary>
        private List<FenrivioResultStructure> GetRouteRunResults(int routeId, int routeRunId, string typeVI)
        {
            List<FenrivioResultStructure> retList = new List<FenrivioResultStructure>();

            foreach (FenrivioResultStructure fenrivioResultStructure in _fenrivioResultList)
            {
                if (fenrivioResultStructure.RouteId == routeId && fenrivioResultStructure.RouteRunId == routeRunId && fenrivioResultStructure.TypeVI.Equals(typeVI))
                {
                    retList.Add(fenrivioResultStructure);
                }
            }

            return retList;
        }

        private int GetRouteRunResultsCount(int routeId, int routeRunId)
        {
            int count = 0;

            foreach (FenrivioResultStructure fenrivioResultStructure in _fenrivioResultList)
            {
                if (fenrivioResultStructure.RouteId == routeId && fenrivioResultStructure.RouteRunId == routeRunId)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// True if any result of the run has both zero torque and zero angle. SetSheetData leaves
        /// such results out of the sheet.
        /// </summary>
        private bool CheckRouteRunResultsNull(int routeId, int routeRunId)
        {
            bool retVal = false;

            foreach (FenrivioResultStructure fenrivioResultStructure in _fenrivioResultList)
            {
                if (fenrivioResultStructure.RouteId == routeId && fenrivioResultStructure.RouteRunId == routeRunId && fenrivioResultStructure.TorqueResult == 0 && fenrivioResultStructure.AngleResult == 0)
                {
                    retVal = true;
                    break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Counts across all runs of a route. A count of zero is what puts the route in the
        /// deletion list.
        /// </summary>
        private int GetRouteResultsCount(int routeId)
        {
            int count = 0;

            foreach (FenrivioResultStructure fenrivioResultStructure in _fenrivioResultList)
            {
                if (fenrivioResultStructure.RouteId == routeId)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Collects the matches first and removes them afterwards, because removing from a List
        /// during its own foreach throws InvalidOperationException.
        /// </summary>
        private void DeleteExportedResults(int routeId, int routeRunId)
        {
            List<FenrivioResultStructure> removeList = new List<FenrivioResultStructure>();

            foreach (FenrivioResultStructure fenrivioResultStructure in _fenrivioResultList)
            {
                if (fenrivioResultStructure.RouteId == routeId && fenrivioResultStructure.RouteRunId == routeRunId)
                {
                    removeList.Add(fenrivioResultStructure);
                }
            }

            foreach (FenrivioResultStructure fenrivioResultStructure in removeList)
            {
                _fenrivioResultList.Remove(fenrivioResultStructure);
            }
        }

        /// <summary>
        /// Returns false only when an exception occurs. A run whose results all have zero torque
        /// and angle saves no file and shows an information box, but still returns true, so Export
        /// marks the run exported and deletes its results.
        /// </summary>
        private bool CreateExportFile(string exportFileName, string typeVI, List<FenrivioResultStructure> routeRunResults)
        {
            bool retVal = true;
            string errMsg = string.Empty;

            try
            {
                InitializeExcelInterop();

                // With one sheet per new workbook and the worksheet template, the added workbook
                // holds a single sheet, reached at index 1 because COM collections start at 1.
                _currentExcel.SheetsInNewWorkbook = 1;
                _currentWorkbook = _currentWorkbookCollection.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);

                // Initial sheet settings
                _currentSheetCollection = _currentWorkbook.Sheets;
                _currentWorkSheet = (Worksheet)_currentSheetCollection[1];

                // Setting the worksheet name
                if (exportFileName.Length > 30)
                {
                    // Excel rejects sheet names over 31 characters, so longer names keep their
                    // first 18 and last 12 characters, 30 in all. Those last 12 are the day, hour,
                    // minute and second digits plus ".xls".
                    string exportFileNamePart1 = exportFileName.Substring(exportFileName.Length - 12, 12);
                    string exportFileNamePart0 = exportFileName.Substring(0, 18);
                    _currentWorkSheet.Name = exportFileNamePart0 + exportFileNamePart1;
                }
                else
                {
                    _currentWorkSheet.Name = exportFileName;
                }

                // The header row is written first, and the file is saved only if at least one data
                // row followed.
                SetSheetColumnTitles();
                if (SetSheetData(typeVI, routeRunResults) > 0)
                {
                    // Turns off Excel's prompts, such as the one for overwriting an existing file
                    // of the same name, which the hidden instance could not show to anyone.
                    _currentExcel.DisplayAlerts = false;
                    _currentWorkbook.SaveAs(Path.Combine(_exportPath, exportFileName), Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                }
                else
                {
                    errMsg = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ERROR_EXPORT_ROUTE_EMPTY");
                    if (routeRunResults.Count > 0)
                    {
                        // The placeholders are filled from the first result when one exists; with
                        // an empty list, #ROUTEID# and #RUNID# remain in the text.
                        errMsg = errMsg.Replace("#ROUTEID#", routeRunResults[0].RouteId.ToString());
                        errMsg = errMsg.Replace("#RUNID#", routeRunResults[0].RouteRunId.ToString());
                    }
                    errMsg = errMsg.Replace("#TYPEVI#", typeVI);

                    MessageBox.Show(errMsg, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                // Any COM or save error becomes false, and the finally block releases and quits
                // Excel in either case.
                retVal = false;
            }
            finally
            {
                DisposeExcelInterop();
            }

            return retVal;
        }

        /// <summary>
        /// Writes the 20 fixed header titles into row 1, releasing each cell Range right after use
        /// so no COM reference is left behind.
        /// </summary>
        private void SetSheetColumnTitles()
        {
            // da A (1) a T (20)

            Range currentFind = (Range)_currentWorkSheet.Cells[1, 1];
            currentFind.Value2 = "usine";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 2];
            currentFind.Value2 = "caisse";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 3];
            currentFind.Value2 = "projet";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 4];
            currentFind.Value2 = "metier";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 5];
            currentFind.Value2 = "gamme";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 6];
            currentFind.Value2 = "ident";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 7];
            currentFind.Value2 = "suivi";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 8];
            currentFind.Value2 = "echantillon";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 9];
            currentFind.Value2 = "execution";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 10];
            currentFind.Value2 = "mesure";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 11];
            currentFind.Value2 = "date";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 12];
            currentFind.Value2 = "heure";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 13];
            currentFind.Value2 = "PJI";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 14];
            currentFind.Value2 = "diversite";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 15];
            currentFind.Value2 = "mesureur";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 16];
            currentFind.Value2 = "ref moyen";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 17];
            currentFind.Value2 = "matricule";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 18];
            currentFind.Value2 = "metrologie";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 19];
            currentFind.Value2 = "incertitude";
            Marshal.ReleaseComObject(currentFind);
            currentFind = (Range)_currentWorkSheet.Cells[1, 20];
            currentFind.Value2 = "unite d'incertitude";
            Marshal.ReleaseComObject(currentFind);
        }

        /// <summary>
        /// Writes one row per result from row 2 down, skipping results with zero torque and zero
        /// angle, and returns how many rows it wrote. Columns 8, 14 and 17 to 20 get no data.
        /// </summary>
        private int SetSheetData(string typeVI, List<FenrivioResultStructure> routeRunResults)
        {
            int rowIndex = 2;
            int setDataCnt = 0;
            // Read once per sheet. If it comes back null, the first written row throws, and
            // CreateExportFile turns that into false.
            FenrivioParameters fenrivioParameters = _dataBaseTool.GetParameters();
            
            oProgressBar.Minimum = 0;
            // Maximum counts all results, but only written rows step the bar, so the bar is set to
            // Maximum at the end.
            oProgressBar.Maximum = routeRunResults.Count;
            oProgressBar.Value = 0;
            oProgressBar.Step = 1;

            foreach (FenrivioResultStructure fenrivioResultStructure in routeRunResults)
            {
                if (fenrivioResultStructure.TorqueResult != 0 || fenrivioResultStructure.AngleResult != 0)
                {
                    setDataCnt++;
                    Range currentFind = null;
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 1];
                    currentFind.Value2 = fenrivioParameters.Factory;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 2];
                    currentFind.Value2 = fenrivioParameters.Checkout;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 3];
                    currentFind.Value2 = typeVI;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 4];
                    currentFind.Value2 = fenrivioParameters.Craft;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 5];
                    currentFind.Value2 = fenrivioResultStructure.Designation;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 6];
                    currentFind.Value2 = fenrivioResultStructure.N_OP;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 7];
                    currentFind.Value2 = fenrivioParameters.Monitoring;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 9];
                    currentFind.Value2 = fenrivioResultStructure.BatchCount;
                    Marshal.ReleaseComObject(currentFind);

                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 10];
                    // CheckType chooses between torque and angle, rounded to two decimals; any
                    // other type leaves the cell empty.
                    if (fenrivioResultStructure.CheckType == Convert.ToByte(CheckTypeId.Torque))
                    {
                        currentFind.Value2 = Math.Round(fenrivioResultStructure.TorqueResult, 2);
                    }
                    else if (fenrivioResultStructure.CheckType == Convert.ToByte(CheckTypeId.Angle))
                    {
                        currentFind.Value2 = Math.Round(fenrivioResultStructure.AngleResult, 2);
                    }
                    Marshal.ReleaseComObject(currentFind);

                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 11];
                    // Formats the whole date column with the current culture's short date pattern;
                    // repeating this on every row has the same effect each time.
                    currentFind.EntireColumn.NumberFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                    currentFind.Value2 = fenrivioResultStructure.MeasureTime;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 12];
                    // Column 12 gets the time of day as a string in the current culture's long
                    // time format.
                    currentFind.Value2 = fenrivioResultStructure.MeasureTime.ToLongTimeString();
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 13];
                    // The text format "@" keeps the barcode as written, so Excel does not turn a
                    // numeric code into a number and drop its leading zeros.
                    currentFind.NumberFormat = "@";
                    currentFind.Value2 = fenrivioResultStructure.Barcode;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 15];
                    currentFind.Value2 = fenrivioResultStructure.Operator;
                    Marshal.ReleaseComObject(currentFind);
                    currentFind = (Range)_currentWorkSheet.Cells[rowIndex, 16];
                    currentFind.Value2 = fenrivioResultStructure.ToolName;
                    Marshal.ReleaseComObject(currentFind);

                    rowIndex++;
                    oProgressBar.PerformStep();
                }               
            }

            oProgressBar.Value = oProgressBar.Maximum;

            return setDataCnt;
        }

        /// <summary>Disposes the <see cref="Microsoft.Office.Interop.Excel.Application"/> instance obtained in <see cref="InitializeExcelInterop()"/>.</summary>
        private void DisposeExcelInterop()
        {
            // Releases from the innermost object outward and nulls each field, so a second call
            // does nothing and the next InitializeExcelInterop starts clean.
            if (_currentWorkSheet != null)
            {
                Marshal.ReleaseComObject(_currentWorkSheet);
                _currentWorkSheet = null;
            }

            if (_currentSheetCollection != null)
            {
                Marshal.ReleaseComObject(_currentSheetCollection);
                _currentSheetCollection = null;
            }

            if (_currentWorkbook != null)
            {
                // Closed without saving, since SaveAs has already written the file or there was
                // nothing to save.
                _currentWorkbook.Close(false, Type.Missing, Type.Missing);
                Marshal.ReleaseComObject(_currentWorkbook);
                _currentWorkbook = null;
            }

            if (_currentWorkbookCollection != null)
            {
                Marshal.ReleaseComObject(_currentWorkbookCollection);
                _currentWorkbookCollection = null;
            }

            if (_currentExcel != null)
            {
                // Quit asks the hidden instance started for this file to exit before its last
                // reference is released.
                _currentExcel.Quit();
                Marshal.ReleaseComObject(_currentExcel);
                _currentExcel = null;
            }
        }

        /// <summary>
        /// Marshal.ReleaseComObject as this window calls it, for Excel objects that are not COM
        /// objects too (those of the Excel stand-in under Mono): they need no release, and the
        /// framework's call throws ArgumentException on them.
        /// </summary>
        private static class Marshal
        {
            /// <summary>
            /// Because this nested class is named Marshal, it takes precedence over
            /// System.Runtime.InteropServices.Marshal for every unqualified call in this window, so
            /// all the ReleaseComObject calls above pass through here. A non-COM object returns 0
            /// without any call.
            /// </summary>
            public static int ReleaseComObject(object excelObject)
            {
                return System.Runtime.InteropServices.Marshal.IsComObject(excelObject) ? System.Runtime.InteropServices.Marshal.ReleaseComObject(excelObject) : 0;
            }
        }

        /// <summary>Initializes the Excel interop for further use.</summary>
        private void InitializeExcelInterop()
        {
            // Every export file starts its own hidden Excel instance. Its Workbooks collection is
            // kept in a field so that it can be released separately.
            _currentExcel = new ApplicationClass();
            if (_currentExcel == null)
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_EXCEL_ERROR"),
                Utilities.GetLocalizedStringResource("IDS_FENRIVIO_EXCEL_ERROR_TITLE"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                _currentExcel.Visible = false;
                _currentWorkbookCollection = _currentExcel.Workbooks;
            }
        }
    }
}
