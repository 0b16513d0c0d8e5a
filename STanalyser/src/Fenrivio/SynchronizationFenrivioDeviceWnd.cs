/*
 * Drives a screwing-data workflow in three stages over one FenrivioDataBaseTools instance. An
 * administrator imports an Excel workbook: two sheets are read row by row through Excel COM into
 * import tables, refused rows are logged, and the pset table is rebuilt from those tables. Routes
 * are then created, deleted and given ordered psets, and the list boxes are reloaded from the
 * database after each change. Send validates the ticked routes and the operator list, opens the
 * device link, checks the device, then writes each route, its psets and the operators in that
 * order, stopping at the first refused command.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using BaseObjectsUIBLM;
using LogManagementBLM;
using static CommunicationManagerBLM.CommonExchangingClasses;
using static CommunicationManagerBLM.Common;
using CommunicationManagerBLM.Fenrivio;

using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using Label = System.Windows.Forms.Label;
using ListBox = System.Windows.Forms.ListBox;
using TextBox = System.Windows.Forms.TextBox;

namespace STanalyser.Fenrivio
{
    /// <summary>
    /// XLS -> device. The screwing workbook (sheets VissageImport and Vissage_NVImport, one header
    /// row naming the table columns) is read into the Fenrivio database, where FenrivioDataBaseTools
    /// joins the two sheets into psets; psets are grouped into routes; the ticked routes, their
    /// psets and the operator list are then written to the device, the counterpart of
    /// SynchronizationDeviceFenrivioWnd, which reads the route runs back. A route's psets take the
    /// device pset numbers that follow the previous route's, as the route record (first pset id,
    /// pset count) describes them.
    /// </summary>
    public class SynchronizationFenrivioDeviceWnd : Form
    {
        /// <summary>
        /// Upper limit on ticked routes checked in buttonSend_Click before anything is sent.
        /// </summary>
        private const int ROUTE_MAX_COUNT = 15;
        /// <summary>
        /// Sheet names looked up by name in the opened workbook; both must exist.
        /// </summary>
        private const string SHEET_VISSAGE = "VissageImport";
        private const string SHEET_VISSAGE_NV = "Vissage_NVImport";

        /// <summary>
        /// The header names each sheet must have: the columns of its import table.
        /// </summary>
        private static readonly string[] VISSAGE_COLUMNS = { "OperationNumber", "TypeVI", "MinTorque", "MaxTorque", "MinAngle", "MaxAngle",
            "AngleThreshold", "TorqueCoefficient", "Derogation", "NFOP", "Rotation", "Bandwith" };
        /// <summary>
        /// Header names the second sheet must have.
        /// </summary>
        private static readonly string[] VISSAGE_NV_COLUMNS = { "N_OP", "Designation", "OperationNumber", "ToolName" };

        private DocumentLTAWnd _documentLTAWnd;
        private MainFrame _mainFrame;
        private FenrivioDataBaseTools _dataBaseTool;
        /// <summary>
        /// Loaded on Load; replaced by whatever the operator window returns, and sent last by
        /// SendRoutes.
        /// </summary>
        private List<FenrivioOperator> _operatorList;

        private Button buttonImport;
        private ComboBox comboBoxRoute;
        private TextBox textBoxRouteName;
        private NumericUpDown numericUpDownBatchSize;
        private CheckBox checkBoxForced;
        private Button buttonNewRoute;
        private Button buttonDeleteRoute;
        private ListBox listBoxAvailablePsets;
        private ListBox listBoxLinkedPsets;
        private Button buttonAddPset;
        private Button buttonRemovePset;
        private CheckedListBox checkedListBoxRoutes;
        private Button buttonOperators;
        private Button buttonSend;
        private Button buttonClose;
        private ProgressBar oProgressBar;
        private Label oLabelProgressBar;

        /// <summary>
        /// The two forms are cast to their concrete types, so passing any other form type throws
        /// here.
        /// </summary>
        public SynchronizationFenrivioDeviceWnd(Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();

            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _dataBaseTool = new FenrivioDataBaseTools();
        }

        /// <summary>
        /// A database failure here reports the error and closes the window, so none of the other
        /// handlers run against a missing operator list.
        /// </summary>
        private void SynchronizationFenrivioDeviceWnd_Load(object sender, EventArgs e)
        {
            try
            {
                // Replacing the database content and editing routes is for the administrator, as
                // in the other Fenrivio windows; sending is for everyone.
                buttonImport.Enabled = buttonNewRoute.Enabled = buttonDeleteRoute.Enabled = _mainFrame.FenrivioAdminLogin;
                buttonAddPset.Enabled = buttonRemovePset.Enabled = _mainFrame.FenrivioAdminLogin;
                _operatorList = _dataBaseTool.LoadOperators();
                LoadRoutes();
            }
            catch (Exception ex)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_EXCEPTION_MESSAGE_DATABASEERROR") + Environment.NewLine + ex.Message);
                Close();
            }
        }

        #region Routes

        /// <summary>
        /// Both route lists are filled in the same database order. Clearing resets SelectedIndex to
        /// -1, so setting 0 always fires SelectedIndexChanged, which loads the pset lists. With no
        /// routes, LoadRoutePsets is called directly to empty them.
        /// </summary>
        private void LoadRoutes()
        {
            comboBoxRoute.Items.Clear();
            checkedListBoxRoutes.Items.Clear();
            foreach (FenrivioRoute route in _dataBaseTool.LoadRoutes())
            {
                comboBoxRoute.Items.Add(route.Name);
                checkedListBoxRoutes.Items.Add(route.Name);
            }
            if (comboBoxRoute.Items.Count > 0)
            {
                comboBoxRoute.SelectedIndex = 0;
            }
            else
            {
                LoadRoutePsets();
            }
        }

        private void comboBoxRoute_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRoutePsets();
        }

        /// <summary>
        /// The psets of the chosen route, in priority order, and those it may still take.
        /// </summary>
        private void LoadRoutePsets()
        {
            listBoxAvailablePsets.Items.Clear();
            listBoxLinkedPsets.Items.Clear();
            // With no route chosen, both pset lists stay empty.
            if (comboBoxRoute.SelectedIndex >= 0)
            {
                foreach (FenrivioPSet pset in _dataBaseTool.LoadAvailablePset(comboBoxRoute.Text))
                {
                    listBoxAvailablePsets.Items.Add(pset.NOP);
                }
                foreach (FenrivioPSet pset in _dataBaseTool.LoadLinkedPset(comboBoxRoute.Text))
                {
                    listBoxLinkedPsets.Items.Add(pset.NOP);
                }
            }
        }

        private void buttonNewRoute_Click(object sender, EventArgs e)
        {
            string routeName = textBoxRouteName.Text.Trim();

            try
            {
                if (routeName.Length == 0)
                {
                    return;
                }
                // A true result means the name is already taken, as the message shows.
                if (_dataBaseTool.CheckNewRouteName(routeName))
                {
                    ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ROUTE_EXISTS"));
                    return;
                }
                // Batch size comes from the 1 to 99 control.
                _dataBaseTool.InsertRoute(new FenrivioRoute(routeName, checkBoxForced.Checked, Convert.ToInt32(numericUpDownBatchSize.Value), 0));
                textBoxRouteName.ResetText();
                LoadRoutes();
                // Selecting the new route by name fires SelectedIndexChanged and shows its empty
                // linked list.
                comboBoxRoute.SelectedItem = routeName;
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        /// <summary>
        /// The route's pset links go first, because deleting the route leaves them in place.
        /// </summary>
        private void buttonDeleteRoute_Click(object sender, EventArgs e)
        {
            if (comboBoxRoute.SelectedIndex < 0 || Utilities.ConfirmationBox(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_DELETEROUTE")) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                foreach (FenrivioRoutePSet routePSet in _dataBaseTool.LoadRoutePSets(comboBoxRoute.Text))
                {
                    _dataBaseTool.DeleteRoutePSet(routePSet);
                }
                _dataBaseTool.DeleteRoute(comboBoxRoute.Text);
                LoadRoutes();
            }
            catch (Exception ex)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_DELETEROUTE") + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// The pset is appended, so it takes the priority after the last linked one.
        /// </summary>
        private void buttonAddPset_Click(object sender, EventArgs e)
        {
            if (comboBoxRoute.SelectedIndex < 0 || listBoxAvailablePsets.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                // The priority is the linked count plus one. With 3 psets linked, the new one gets
                // priority 4.
                _dataBaseTool.InsertRoutePSet(new FenrivioRoutePSet(comboBoxRoute.Text, listBoxAvailablePsets.Text, listBoxLinkedPsets.Items.Count + 1));
                LoadRoutePsets();
            }
            catch (Exception ex)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_INSERTREMOVEPSET") + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// The psets after the removed one move up one priority, so priorities stay 1..n.
        /// </summary>
        private void buttonRemovePset_Click(object sender, EventArgs e)
        {
            if (comboBoxRoute.SelectedIndex < 0 || listBoxLinkedPsets.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                FenrivioRoutePSet removed = _dataBaseTool.GetRoutePSet(comboBoxRoute.Text, listBoxLinkedPsets.Text);
                _dataBaseTool.DeleteRoutePSet(removed);
                // Links loaded past the removed priority each drop by one. Removing priority 2
                // from 1, 2, 3, 4 turns 3 and 4 into 2 and 3.
                foreach (FenrivioRoutePSet routePSet in _dataBaseTool.LoadRoutePSets(comboBoxRoute.Text, removed.Priority))
                {
                    routePSet.Priority--;
                    _dataBaseTool.UpdateRoutePSet(routePSet);
                }
                LoadRoutePsets();
            }
            catch (Exception ex)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_INSERTREMOVEPSET") + Environment.NewLine + ex.Message);
            }
        }

        private void buttonOperators_Click(object sender, EventArgs e)
        {
            FenrivioOperatorListWnd operatorListWnd = new FenrivioOperatorListWnd(_operatorList, _dataBaseTool);
            operatorListWnd.ShowDialog(this);
            // The list is taken back however the operator window was closed.
            _operatorList = operatorListWnd.OperatorList;
        }

        #endregion

        #region XLS import

        /// <summary>
        /// Empties the import tables and the import error list, reads both sheets into them, then
        /// rebuilds the pset table from their join. Rows with a wrong value are left out and
        /// listed in the import error table.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            Microsoft.Office.Interop.Excel.Application excel = null;
            Workbook workbook = null;
            int errorCount = 0;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                FenrivioParameters fenrivioParameters = _dataBaseTool.GetParameters();
                fileDialog.Filter = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_EXCEL_FILTER");
                if (fenrivioParameters != null && Directory.Exists(fenrivioParameters.ImportPath))
                {
                    fileDialog.InitialDirectory = fenrivioParameters.ImportPath;
                }
                // The confirmation is asked only when LoadAvailablePset for an empty route name
                // returns any pset. An empty database imports without asking.
                if (fileDialog.ShowDialog() == DialogResult.OK &&
                    (_dataBaseTool.LoadAvailablePset(string.Empty).Count == 0 ||
                     MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_WARNING_DBNOTEMPTY"), Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_WARNING_DBNOTEMPTY"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
                {
                    oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_LOADFROM") + " " + fileDialog.FileName;
                    oLabelProgressBar.Refresh();
                    // Excel is started hidden with alerts off, so no Excel prompt can block the
                    // import.
                    excel = new ApplicationClass();
                    excel.Visible = false;
                    excel.DisplayAlerts = false;
                    // A workbook added with a file as its template is a copy of that file, so the
                    // user's file is read without being opened or locked.
                    workbook = excel.Workbooks.Add(fileDialog.FileName);
                    Worksheet vissageSheet = (Worksheet)workbook.Sheets[SHEET_VISSAGE];
                    Worksheet vissageNVSheet = (Worksheet)workbook.Sheets[SHEET_VISSAGE_NV];
                    if (vissageSheet == null || vissageNVSheet == null)
                    {
                        ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_INVALID_XLS"));
                    }
                    else
                    {
                        _dataBaseTool.TruncateVissage();
                        _dataBaseTool.TruncateVissage_NV();
                        _dataBaseTool.TruncateImportError();
                        // errorCount adds the refused rows of both sheets. A missing header column
                        // throws out of ImportSheet, so the rest of the import is skipped and the
                        // catch below reports it.
                        errorCount += ImportSheet(vissageSheet, VISSAGE_COLUMNS, Path.GetFileName(fileDialog.FileName));
                        errorCount += ImportSheet(vissageNVSheet, VISSAGE_NV_COLUMNS, Path.GetFileName(fileDialog.FileName));
                        _dataBaseTool.TruncatePSet();
                        // The pset table is emptied just before the rebuild, so it reflects only
                        // the rows both sheets accepted.
                        _dataBaseTool.ImportPSets();
                        LoadRoutePsets();
                        MessageBox.Show(errorCount == 0 ? Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_IMPORTCOMPLETE") : Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_IMPORTCOMPLETEERROR") + " " + errorCount.ToString(),
                                        Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, errorCount == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_IMPORTERROR") + Environment.NewLine + ex.Message);
            }
            finally
            {
                // The workbook is closed without saving before Excel quits, and both COM objects
                // are released even when the import failed.
                if (workbook != null)
                {
                    workbook.Close(false, Type.Missing, Type.Missing);
                    Release(workbook);
                }
                if (excel != null)
                {
                    excel.Quit();
                    Release(excel);
                }
            }
            oLabelProgressBar.ResetText();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Excel's objects are released as soon as they are done with, or Excel stays running
        /// after Quit; objects that are not COM objects need no release.
        /// </summary>
        private static void Release(object excelObject)
        {
            // Marshal.IsComObject guards the call, because ReleaseComObject throws for an object
            // that is not a COM object.
            if (Marshal.IsComObject(excelObject))
            {
                Marshal.ReleaseComObject(excelObject);
            }
        }

        /// <summary>
        /// Reads the data rows (from row 2 to the first row with an empty first cell) of one
        /// sheet into its import table. Returns the number of rows refused.
        /// </summary>
        private int ImportSheet(Worksheet sheet, string[] columns, string workbookName)
        {
            int errorCount = 0;
            Dictionary<string, int> columnIndex = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            string header;

            // Row 1 is scanned from column 1 until the first empty cell. Matching is
            // case-insensitive, so "n_op" in column 3 maps N_OP to 3. A repeated header keeps its
            // last column.
            for (int column = 1; !string.IsNullOrEmpty(header = GetCellText(sheet, 1, column)); column++)
            {
                columnIndex[header] = column;
            }
            foreach (string column in columns)
            {
                // Extra columns are ignored; a missing one stops the whole import, not just this
                // sheet.
                if (!columnIndex.ContainsKey(column))
                {
                    throw new Exception(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_INVALID_XLS") + " (" + sheet.Name + ": " + column + ")");
                }
            }

            // Reading stops at the first row whose first cell is empty, even if rows below it hold
            // data.
            for (int row = 2; !string.IsNullOrEmpty(GetCellText(sheet, row, 1)); row++)
            {
                // The message suffix (IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_...) of the value being
                // set when a setter or a number refuses it.
                string failedColumn = string.Empty;
                try
                {
                    Dictionary<string, string> values = new Dictionary<string, string>();
                    foreach (string column in columns)
                    {
                        values[column] = GetCellText(sheet, row, columnIndex[column]);
                    }
                    // Reference comparison against the static array picks the table; any other
                    // array goes to the second sheet's branch.
                    if (columns == VISSAGE_COLUMNS)
                    {
                        FenrivioVissage vissage = new FenrivioVissage();
                        failedColumn = "OPERATION"; vissage.OperationNumber = values["OperationNumber"];
                        failedColumn = "TYPEVI"; vissage.TypeVI = values["TypeVI"];
                        failedColumn = "MINTORQUE"; vissage.MinTorque = ParseValue(values["MinTorque"]);
                        failedColumn = "MAXTORQUE"; vissage.MaxTorque = ParseValue(values["MaxTorque"]);
                        failedColumn = "MINANGLE"; vissage.MinAngle = ParseValue(values["MinAngle"]);
                        failedColumn = "MAXANGLE"; vissage.MaxAngle = ParseValue(values["MaxAngle"]);
                        failedColumn = "ANGLETHRESHOLD"; vissage.AngleThreshold = ParseValue(values["AngleThreshold"]);
                        failedColumn = "TORQUECOEF"; vissage.TorqueCoefficient = ParseValue(values["TorqueCoefficient"]);
                        failedColumn = "NFOP"; vissage.NFOP = values["NFOP"];
                        failedColumn = "ROTATION"; vissage.Rotation = values["Rotation"];
                        failedColumn = "BANDWITH"; vissage.Bandwith = values["Bandwith"];
                        vissage.Derogation = values["Derogation"];
                        // Cleared before the insert, so a database failure is logged with the
                        // general message and the exception text instead of a column message.
                        failedColumn = string.Empty;
                        _dataBaseTool.InsertVissage(vissage);
                    }
                    else
                    {
                        FenrivioVissage_NV vissageNV = new FenrivioVissage_NV();
                        failedColumn = "NOP"; vissageNV.N_OP = values["N_OP"];
                        failedColumn = "DESIGNATION"; vissageNV.Designation = values["Designation"];
                        failedColumn = "OPERATION"; vissageNV.OperationNumber = values["OperationNumber"];
                        failedColumn = "TOOL"; vissageNV.ToolName = values["ToolName"];
                        failedColumn = string.Empty;
                        _dataBaseTool.InsertVissage_NV(vissageNV);
                    }
                }
                catch (Exception ex)
                {
                    // A failure inside a setter or ParseValue uses the localized message for the
                    // column being set. Otherwise the exception text is appended to the general
                    // message.
                    string message = string.IsNullOrEmpty(failedColumn) ? Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_EXCEPTION") + " " + ex.Message
                                                                        : Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_" + failedColumn);
                    // The refused row is recorded with its workbook file name, sheet and row
                    // number; reading goes on with the next row.
                    _dataBaseTool.InsertImportError(new FenrivioImportError(message, DateTime.Now, workbookName, sheet.Name, row));
                    errorCount++;
                }
            }
            return errorCount;
        }

        private static string GetCellText(Worksheet sheet, int row, int column)
        {
            Range cell = (Range)sheet.Cells[row, column];
            // Value2 gives the raw cell value, and the invariant culture writes numbers with a
            // dot, so 12.5 becomes "12.5". An empty cell gives null, which becomes an empty
            // string.
            string text = Convert.ToString(cell.Value2, CultureInfo.InvariantCulture) ?? string.Empty;
            // Each cell is released right after it is read, because every Cells access creates a
            // new COM object.
            Release(cell);
            return text.Trim();
        }

        /// <summary>
        /// Numbers come from the cells as invariant text; a text cell written with a decimal comma
        /// is read too. An empty cell is 0.
        /// </summary>
        private static float ParseValue(string value)
        {
            // "12,5" becomes "12.5" and parses as 12.5; "" gives 0. Text that still isn't a number
            // throws, and the row is refused under the current column's message.
            return value.Length == 0 ? 0 : float.Parse(value.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        #endregion

        #region Send to device

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // One pset list per ticked route, in ticked order. SendRoutes walks the same
            // CheckedItems in the same order, so index routeId - 1 finds each route's list.
            List<List<FenrivioPSet>> routePsets = new List<List<FenrivioPSet>>();

            // All checks run before the link is opened: none ticked, more than ROUTE_MAX_COUNT
            // ticked, a route without psets, then an empty operator list.
            if (checkedListBoxRoutes.CheckedItems.Count == 0)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_NOROUTE_SELECTED"));
                return;
            }
            if (checkedListBoxRoutes.CheckedItems.Count > ROUTE_MAX_COUNT)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MAX_ROUTE_COUNT_REACHED"));
                return;
            }
            foreach (string routeName in checkedListBoxRoutes.CheckedItems)
            {
                routePsets.Add(_dataBaseTool.LoadLinkedPset(routeName));
                if (routePsets[routePsets.Count - 1].Count == 0)
                {
                    ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ROUTE_EMPTY") + " " + routeName);
                    return;
                }
            }
            if (_operatorList.Count == 0)
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_NOOPERATORS_MESSAGE"), Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_NOOPERATORS_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (Connect())
            {
                this.Cursor = Cursors.WaitCursor;
                oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SENDING_TO_DEVICE");
                oLabelProgressBar.Refresh();
                try
                {
                    // The device is checked before anything is written; && skips SendRoutes when
                    // the check fails.
                    if (CheckDeviceType() && SendRoutes(routePsets))
                    {
                        oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SENDING_END");
                        MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_SENT_MESSAGE"), Utilities.GetLocalizedStringResource("IDS_FENRIVIO_ROUTE_SENT_TITLE"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }
                // Reached after success, a refused command or an exception, because the catch
                // swallows it.
                Disconnect();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Route i (1-based, in list order) takes the device pset numbers after those of route
        /// i-1; the operator list follows the routes. The first refused command stops the sending.
        /// </summary>
        private bool SendRoutes(List<List<FenrivioPSet>> routePsets)
        {
            // Route ids start at 1, and pset numbers run on across routes. With route A of 3 psets
            // and route B of 2, A gets PsetId 1 and count 3 and sends psets 1 to 3, while B gets
            // PsetId 4 and count 2 and sends psets 4 and 5.
            int routeId = 0;
            int psetNumber = 1;
            List<string> operatorNames = new List<string>();

            oProgressBar.Value = 0;
            // One step per route and one for the operator list, so the bar is full only after the
            // operators are sent.
            oProgressBar.Maximum = checkedListBoxRoutes.CheckedItems.Count + 1;
            foreach (string routeName in checkedListBoxRoutes.CheckedItems)
            {
                // The route is reloaded by name to get its batch size and forced flag.
                FenrivioRoute route = _dataBaseTool.LoadRoutes().Find(r => r.Name == routeName);
                FenrivioRouteStructure routeInfo = new FenrivioRouteStructure();

                routeInfo.RouteId = ++routeId;
                routeInfo.RouteName = route.Name;
                routeInfo.BatchSize = route.BatchSize;
                routeInfo.Forced = route.Forced;
                routeInfo.PsetId = psetNumber;
                routeInfo.PSetCount = routePsets[routeId - 1].Count;
                oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SEND_ROUTES") + " " + route.Name;
                oLabelProgressBar.Refresh();
                if (StartSTanalyserManagement.STAProtocol.SetFenrivioRouteData(routeInfo) != CallResult.Success)
                {
                    return ConfigurationError(route.Name);
                }

                oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SEND_PSETS") + " " + route.Name;
                oLabelProgressBar.Refresh();
                foreach (FenrivioPSet pset in routePsets[routeId - 1])
                {
                    // Post-increment hands out the current number and moves psetNumber on for the
                    // next pset and the next route.
                    if (StartSTanalyserManagement.STAProtocol.SetFenrivioRoutePSet(GetPSetStructure(pset, psetNumber++, route.BatchSize)) != CallResult.Success)
                    {
                        return ConfigurationError(route.Name + " - " + pset.NOP);
                    }
                }
                oProgressBar.PerformStep();
            }

            oLabelProgressBar.Text = Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SEND_OPERATORS");
            oLabelProgressBar.Refresh();
            foreach (FenrivioOperator fenrivioOperator in _operatorList)
            {
                operatorNames.Add(fenrivioOperator.OperatorName);
            }
            // Names are joined with semicolons, so operators "A" and "B" are sent as "A;B".
            if (StartSTanalyserManagement.STAProtocol.SetFenrivioOperatorList(string.Join(";", operatorNames)) != CallResult.Success)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_OPERATOR_SET_ERROR"));
                return false;
            }
            oProgressBar.PerformStep();
            return true;
        }

        /// <summary>
        /// The device pset of a Fenrivio pset: its limits, its operation numbers and its
        /// designation as the pset name.
        /// </summary>
        private static FenrivioPSetStructure GetPSetStructure(FenrivioPSet pset, int psetNumber, int batchSize)
        {
            FenrivioPSetStructure psetStructure = new FenrivioPSetStructure();

            // Convert.ToInt16 throws above 32767. Angles are rounded to whole numbers by Convert.
            psetStructure.PsetNumber = Convert.ToInt16(psetNumber);
            psetStructure.PsetName = pset.Designation;
            psetStructure.NOP = pset.NOP;
            psetStructure.NFOP = pset.NFOP;
            psetStructure.MinTorque = pset.MinTorque;
            psetStructure.MaxTorque = pset.MaxTorque;
            psetStructure.MinAngle = Convert.ToInt16(pset.MinAngle);
            psetStructure.MaxAngle = Convert.ToInt16(pset.MaxAngle);
            psetStructure.StartFinalAngle = pset.AngleThreshold;
            psetStructure.TorqueCorrectionCoefficient = pset.TorqueCoefficient;
            // Batch size comes from the 1 to 99 control, so it fits a byte.
            psetStructure.BatchSize = Convert.ToByte(batchSize);
            return psetStructure;
        }

        /// <summary>
        /// Always returns false, so callers can return its result directly.
        /// </summary>
        private bool ConfigurationError(string item)
        {
            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_CONFIGUREDEVICE") + " " + item, Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_ERROR_CONFIGUREDEVICE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Only a Take3 or Take4 with the Fenrivio box enabled takes routes, as in
        /// SynchronizationDeviceFenrivioWnd.
        /// </summary>
        private bool CheckDeviceType()
        {
            KnownDeviceConnected knownDeviceConnected = null;
            bool fenrivioEnable = false;

            // The || short-circuits, so the device kind is only read when the query succeeded.
            if (StartSTanalyserManagement.STAProtocol.GetKnownDeviceType(out knownDeviceConnected) != CallResult.Success ||
                (knownDeviceConnected.KnownDevice != KnownDevices.Take3 && knownDeviceConnected.KnownDevice != KnownDevices.Take4))
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_NODEVICE"), Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_ERROR_NODEVICE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (StartSTanalyserManagement.STAProtocol.GetFenrivioBoxEnable(out fenrivioEnable) != CallResult.Success)
            {
                ShowError(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_GETSIMAPBOXENABLE_ERROR"));
                return false;
            }
            if (!fenrivioEnable)
            {
                MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_FENRIVIO_MESSAGE_ERROR_NOSIMAP"), Utilities.GetLocalizedStringResource("IDS_FENRIVIO_TITLE_ERROR_NOSIMAP"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the link of the last connection mode in the registry: 'S' serial, 'E' Ethernet.
        /// </summary>
        private bool Connect()
        {
            bool connected = false;
            // Defaults to 'S' when the value is absent; any mode other than 'E' opens the serial
            // link.
            char connectionMode = Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S'));

            try
            {
                if (_documentLTAWnd.ManDocUI.CreateDataCollectorCommunication(connectionMode == 'E' ? ConnectionModalities.SocketSender : ConnectionModalities.SerialPort))
                {
                    // An existing connection is reused; otherwise Connect is tried once.
                    connected = StartSTanalyserManagement.STAConn.IsConnected() || StartSTanalyserManagement.STAConn.Connect();
                }
                if (!connected)
                {
                    Utilities.Trace(Utilities.GetLocalizedStringResource(connectionMode == 'E' ? "IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL" : "IDS_E_DATA_COLLECTOR_CONNFAIL"));
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
            return connected;
        }

        private void Disconnect()
        {
            // The data collector communication is destroyed only when a connection is open.
            if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected())
            {
                StartSTanalyserManagement.STAConn.Disconnect();
                _documentLTAWnd.ManDocUI.DestroyDataCollectorCommunication();
            }
        }

        #endregion

        /// <summary>
        /// The message is logged when logging is on, then shown in an error box titled with the
        /// product name and version.
        /// </summary>
        private void ShowError(string message)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
            }
            MessageBox.Show(message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the position, size and text of one control, which keeps InitializeComponent to one
        /// line per control.
        /// </summary>
        private static void Place(Control control, int x, int y, int width, int height, string text)
        {
            control.Location = new System.Drawing.Point(x, y);
            control.Size = new Size(width, height);
            control.Text = text;
        }

        /// <summary>
        /// The route name is limited to 25 characters, and the batch size to 1 to 99 with 3 as the
        /// default. CheckOnClick ticks a route with one click, and Escape closes the window through
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonImport = new Button();
            this.comboBoxRoute = new ComboBox();
            this.textBoxRouteName = new TextBox();
            this.numericUpDownBatchSize = new NumericUpDown();
            this.checkBoxForced = new CheckBox();
            this.buttonNewRoute = new Button();
            this.buttonDeleteRoute = new Button();
            this.listBoxAvailablePsets = new ListBox();
            this.listBoxLinkedPsets = new ListBox();
            this.buttonAddPset = new Button();
            this.buttonRemovePset = new Button();
            this.checkedListBoxRoutes = new CheckedListBox();
            this.buttonOperators = new Button();
            this.buttonSend = new Button();
            this.buttonClose = new Button();
            this.oProgressBar = new ProgressBar();
            this.oLabelProgressBar = new Label();
            this.SuspendLayout();
            Place(this.buttonImport, 12, 12, 180, 25, "XLS -> " + Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATABASE"));
            Place(this.comboBoxRoute, 12, 50, 230, 21, string.Empty);
            Place(this.buttonDeleteRoute, 248, 49, 90, 23, Utilities.GetLocalizedStringResource("IDS_FENRIVIO_DELETE_ROUTES"));
            Place(this.textBoxRouteName, 12, 80, 150, 20, string.Empty);
            Place(this.numericUpDownBatchSize, 168, 80, 50, 20, string.Empty);
            Place(this.checkBoxForced, 224, 80, 60, 20, "Forced");
            Place(this.buttonNewRoute, 290, 78, 48, 23, "+");
            Place(this.listBoxAvailablePsets, 12, 112, 140, 200, string.Empty);
            Place(this.buttonAddPset, 158, 170, 35, 25, ">");
            Place(this.buttonRemovePset, 158, 205, 35, 25, "<");
            Place(this.listBoxLinkedPsets, 198, 112, 140, 200, string.Empty);
            Place(this.checkedListBoxRoutes, 350, 12, 220, 268, string.Empty);
            Place(this.buttonOperators, 350, 287, 220, 25, Utilities.GetLocalizedStringResource("IDS_FENRIVIO_SEND_OPERATORS"));
            Place(this.oLabelProgressBar, 12, 322, 558, 20, string.Empty);
            Place(this.oProgressBar, 12, 345, 558, 16, string.Empty);
            Place(this.buttonSend, 384, 370, 90, 25, Utilities.GetLocalizedStringResource("IDS_FENRIVIO_READY_TO_SEND"));
            Place(this.buttonClose, 480, 370, 90, 25, Utilities.GetLocalizedStringResource("IDS_CLOSE_FORM"));
            this.comboBoxRoute.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxRoute.SelectedIndexChanged += new EventHandler(this.comboBoxRoute_SelectedIndexChanged);
            this.textBoxRouteName.MaxLength = 25;
            this.numericUpDownBatchSize.Minimum = 1;
            this.numericUpDownBatchSize.Maximum = 99;
            this.numericUpDownBatchSize.Value = 3;
            this.checkedListBoxRoutes.CheckOnClick = true;
            this.oLabelProgressBar.BorderStyle = BorderStyle.Fixed3D;
            this.oProgressBar.Step = 1;
            this.buttonImport.Click += new EventHandler(this.buttonImport_Click);
            this.buttonDeleteRoute.Click += new EventHandler(this.buttonDeleteRoute_Click);
            this.buttonNewRoute.Click += new EventHandler(this.buttonNewRoute_Click);
            this.buttonAddPset.Click += new EventHandler(this.buttonAddPset_Click);
            this.buttonRemovePset.Click += new EventHandler(this.buttonRemovePset_Click);
            this.buttonOperators.Click += new EventHandler(this.buttonOperators_Click);
            this.buttonSend.Click += new EventHandler(this.buttonSend_Click);
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.Controls.AddRange(new Control[] { this.buttonImport, this.comboBoxRoute, this.buttonDeleteRoute, this.textBoxRouteName,
                this.numericUpDownBatchSize, this.checkBoxForced, this.buttonNewRoute, this.listBoxAvailablePsets, this.buttonAddPset,
                this.buttonRemovePset, this.listBoxLinkedPsets, this.checkedListBoxRoutes, this.buttonOperators, this.oLabelProgressBar,
                this.oProgressBar, this.buttonSend, this.buttonClose });
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(582, 407);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynchronizationFenrivioDeviceWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "XLS -> " + Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER");
            this.Load += new EventHandler(this.SynchronizationFenrivioDeviceWnd_Load);
            this.ResumeLayout(false);
        }
    }
}
