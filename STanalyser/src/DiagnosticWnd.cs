/*
 * Reads a device's stored self-diagnostic records, shows them as a tree and turns the selected one
 * into a localized report. On load, four steps run in a fixed order: device identity is read, then
 * the id of the latest diagnostic, then records 1 to 10 are fetched and decoded into
 * _diagnosticList, and finally the tree is built from that list and the two counters. Selecting a
 * node re-checks the application mode, looks the record up by the id in the node's Tag, fills an
 * RDLC template's placeholders from the record's 32-character result string and points the
 * ReportViewer at the written copy. Each step catches its own exceptions, logs them when logging
 * is on and shows them in a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;
using Microsoft.Reporting.WinForms;

namespace STanalyser
{
    public partial class DiagnosticWnd : Form
    {
        #region ENUMERATION

        /// <summary>
        /// Indexes into the designer's image list, in the same order as its keys Diagnostic_OK to
        /// Diagnostic_TOT_NOK; changing a value here without changing the image list shows the
        /// wrong icon.
        /// </summary>
        private enum ImageListIdx
        {
            Single_OK = 0,
            Single_NOK = 1,
            Single_LAST = 2,
            Total_OK = 3,
            Total_NOK = 4
        }
        /// <summary>
        /// Decoded state of one two-bit test slot, produced by GetSingleResult; NotAvailable is
        /// also the fallback for any pattern that matches none of the three codes.
        /// </summary>
        private enum DiagnosticSigleResult
        {
            Failure = 0,
            Success = 1,
            NotAvailable = 2
        }

        #endregion

        #region CONSTANT FIELDS
        /// <summary>
        /// Inclusive range of record ids requested by GetDiagnosticList, so at most ten records are
        /// read per load.
        /// </summary>
        private readonly int DIAGNOSTIC_MIN_ID = 1;
        private readonly int DIAGNOSTIC_MAX_ID = 10;

        /// <summary>
        /// Each test slot is two characters of the result string, and the string holds all 32 bits
        /// of the results word.
        /// </summary>
        private readonly int DIAGNOSTIC_SINGLE_RESULT_LEN = 2;
        private readonly int DIAGNOSTIC_ARRAY_RESULTS_LEN = 32;
        /// <summary>
        /// Two-bit codes compared after GetSingleResult swaps the slice into high-bit-first order;
        /// the pattern 11 matches none of them.
        /// </summary>
        private readonly string DIAGNOSTIC_SINGLE_FAILURE = "00";
        private readonly string DIAGNOSTIC_SINGLE_SUCCESS = "01";
        private readonly string DIAGNOSTIC_SINGLE_NOTAVAILABLE = "10";
        /// <summary>
        /// Compared with the whole Status field of a record; only an exact match marks the record
        /// as failed.
        /// </summary>
        private readonly string DIAGNOSTIC_TOTAL_FAILURE = "001";
        /// <summary>
        /// Texts written into the report template placeholders for Failure, Success and
        /// NotAvailable.
        /// </summary>
        private readonly string DIAGNOSTIC_MESSAGE_OK = "OK";
        private readonly string DIAGNOSTIC_MESSAGE_NOK = "NOK";
        private readonly string DIAGNOSTIC_MESSAGE_NOTAVAILABLE = "N.A.";

        /// <summary>
        /// Firmware version prefix for which the Tag and radio tests are reported as not available;
        /// 1.7 matches, but 10.2 does not because the dot is part of the prefix.
        /// </summary>
        private readonly string TAG_NOT_AVAILABLE_VERSION = "1.";
        private readonly string RADIO_NOT_AVAILABLE_VERSION = "1.";
        /// <summary>
        /// Values expected in element 1 of the array returned by GetFeedbackType, choosing whether
        /// the sound slot is reported as buzzer or as vibration.
        /// </summary>
        private readonly string FEEDBACK_TYPE_BUZZER = "0";
        private readonly string FEEDBACK_TYPE_VIBRO = "1";
        #endregion

        #region FIELDS

        /// <summary>
        /// -1 until GetDeviceInfo copies the connected device type; LoadDiagnosticReport compares
        /// it with known device kinds to route the sound slot.
        /// </summary>
        private short _deviceType;
        /// <summary>
        /// Serial number for the report header; it stays empty when there is no connection or the
        /// online request does not succeed.
        /// </summary>
        private string _deviceSN;
        /// <summary>
        /// Display name for the report header, suffixed with the localized device type in brackets
        /// when the name call succeeds.
        /// </summary>
        private string _deviceName;
        /// <summary>
        /// Id reported as the most recent diagnostic; it stays 0 when it cannot be read, and a
        /// record whose Index field equals it is flagged as last.
        /// </summary>
        private short _lastDiagnosticId;
        /// <summary>
        /// Total shown in the root node, overwritten by each executed record read, so the last one
        /// read wins; GetDiagnosticList does not reset it.
        /// </summary>
        private short _numberOfDiagnostics;
        /// <summary>
        /// Number of records whose status is the total-failure code; any nonzero value gives the
        /// root node the failure icon.
        /// </summary>
        private short _numberOfDiagnosticsNOK;
        /// <summary>
        /// One entry per record the device returned, including records marked ER, which are added
        /// without their values filled in and get no tree node.
        /// </summary>
        private List<DiagnosticDetails> _diagnosticList;
        /// <summary>
        /// UI culture captured at construction; its exact name picks the language of the report
        /// template.
        /// </summary>
        private CultureInfo _currentCultureInfo;
        #endregion

        #region CONSTRUCTORS

        public DiagnosticWnd()
        {
            // InitializeComponent has to run first because it creates the tree, the viewer and the
            // image list that the load steps use.
            InitializeComponent();

            // Defaults let every load step run even when the device is unreachable: zero counters,
            // empty strings and an empty list.
            _lastDiagnosticId = 0;
            _numberOfDiagnostics = 0;
            _numberOfDiagnosticsNOK = 0;
            _deviceType = -1;
            _deviceSN = string.Empty;
            _deviceName = string.Empty;
            _diagnosticList = new List<DiagnosticDetails>();
            _currentCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// The load steps depend on this order: the last id must be known before the list is
        /// decoded so the matching record can be flagged, and the list and counters must be filled
        /// before the tree is drawn.
        /// </summary>
        private void DiagnosticWnd_Load(object sender, EventArgs e)
        {
            Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_DIAGNOSTIC");
            buttonClose.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_CLOSE_FORM");

            GetDeviceInfo();
            GetLastDiagnosticId();
            GetDiagnosticList();
            DrawDiagnosticTree();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closes the window without any further device access.
            Close();
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Going offline closes the window instead of building a report.
            if (CheckConnection() == true)
            {
                // The root node's Tag is the int 0 and each child's Tag is its record's short id;
                // Convert.ToInt16 accepts both boxed types before the id is looked up.
                if (treeView.SelectedNode.Tag != null)
                {
                    LoadDiagnosticReport(Convert.ToInt16(treeView.SelectedNode.Tag));
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// GetDeviceInfo
        /// </summary>
        private void GetDeviceInfo()
        {
            // Fills the report header fields; it runs once per load, before any report can be
            // built.
            RBUStructure onlineElements = new RBUStructure();
            CallResult callResult;

            try
            {
                // The device type is taken from the shared manager even without a connection; the
                // serial and the name need a live link.
                _deviceType = RBUSTanalyzerManagement.DeviceType;

                if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected())
                {
                    // The online request fills a structure whose SoftwareSN becomes the report's
                    // serial number; on any other result the serial keeps its previous value.
                    callResult = StartSTanalyserManagement.STAProtocol.SendOnLineRequest(out onlineElements);
                    if (callResult == CallResult.Common_NoError)
                    {
                        _deviceSN = onlineElements.SoftwareSN;
                    }
                    // The name is read straight into _deviceName; on success the localized device
                    // type is appended, so Name becomes "Name [ Label ]".
                    callResult = StartSTanalyserManagement.STAProtocol.GetDataCollectorName(out _deviceName);
                    if (callResult == CallResult.Common_NoError)
                    {
                        _deviceName += " [ ";
                        _deviceName += BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + RBUSTanalyzerManagement.DeviceType.ToString());
                        _deviceName += " ]";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends this step with a log entry when logging is on and an error
                // box; the remaining load steps still run with whatever values were already set.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// GetLastDiagnosticId
        /// </summary>
        private void GetLastDiagnosticId()
        {
            // Reads the latest diagnostic's id so that GetDiagnosticList can flag the matching
            // record.
            string[] strFields = null;
            CallResult callResult;

            try
            {
                if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected())
                {
                    // Reads the most recent record; an Executed field equal to ER means no
                    // diagnostic has run, and the id then stays 0.
                    callResult = StartSTanalyserManagement.STAProtocol.GetLastDiagnosticResult(out strFields);
                    if (callResult == CallResult.Common_NoError && strFields != null)
                    {
                        if (strFields[Convert.ToInt32(DaignosticFieldsIxd.Executed)].Equals("ER") == false)
                        {
                            // The TotalNumber field of that record is taken as the last id, and
                            // GetDiagnosticList later compares it with each record's Index field.
                            _lastDiagnosticId = Convert.ToInt16(strFields[Convert.ToInt32(DaignosticFieldsIxd.TotalNumber)]);
                        }
                    }
                    else if (strFields != null && strFields[Convert.ToInt32(DaignosticFieldsIxd.Executed)].Equals("ER") == false)
                    {
                        // Reached when the call failed but still returned fields that are not ER;
                        // a failed call with no fields, or with ER, passes silently.
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Error reading last diagnostic ID");
                        }
                        MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_DIAGNOSTIC_READ"), Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// GetDiagnosticList
        /// </summary>
        private void GetDiagnosticList()
        {
            // Rebuilds _diagnosticList and the counters from records 1 to 10, decoding each
            // record's results number into a bit string.
            int i = 0;
            int j = 0;
            BitArray testResults;
            string strLaneSourceData = string.Empty;
            string[] strFields = null;
            CallResult callResult;

            try
            {
                // Clearing the list and the failure count first keeps a repeated call from adding
                // duplicates or double-counting failures.
                _diagnosticList.Clear();
                _numberOfDiagnosticsNOK = 0;

                if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected())
                {
                    // Ids are requested one at a time; any exception inside the loop jumps to the
                    // catch below and skips the remaining ids, leaving the list partly filled.
                    for (i = DIAGNOSTIC_MIN_ID; i <= DIAGNOSTIC_MAX_ID; i++)
                    {
                        strFields = null;
                        callResult = StartSTanalyserManagement.STAProtocol.GetNDiagnosticResult(Convert.ToInt16(i), out strFields);
                        // Only a successful call with fields creates an entry; a record whose
                        // Executed field is ER is still added, but IsDiagnosticExecuted and the
                        // other values are not set here.
                        if (callResult == CallResult.Common_NoError && strFields != null)
                        {
                            DiagnosticDetails diagnostic = new DiagnosticDetails();
                            if (strFields[Convert.ToInt32(DaignosticFieldsIxd.Executed)].Equals("ER") == false)
                            {
                                diagnostic.IsDiagnosticExecuted = true;
                                diagnostic.DiagnosticId = Convert.ToInt16(strFields[Convert.ToInt32(DaignosticFieldsIxd.Index)]);
                                if (diagnostic.DiagnosticId == _lastDiagnosticId)
                                {
                                    diagnostic.IsLastDiagnostic = true;
                                }
                                // A Status equal to 001 marks the whole record as failed and
                                // counts it; any other status counts as passed.
                                if (strFields[Convert.ToInt32(DaignosticFieldsIxd.Status)].Equals(DIAGNOSTIC_TOTAL_FAILURE))
                                {
                                    diagnostic.IsDiagnosticNOK = true;
                                    _numberOfDiagnosticsNOK++;
                                }
                                else
                                {
                                    diagnostic.IsDiagnosticNOK = false;
                                }
                                diagnostic.DiagnosticFirmwareVersion = strFields[Convert.ToInt32(DaignosticFieldsIxd.FirmwareVersion)];
                                diagnostic.DiagnosticDate = LogUtilities.ConvertDateTime(strFields[Convert.ToInt32(DaignosticFieldsIxd.Date)], 0, false);
                                _numberOfDiagnostics = Convert.ToInt16(strFields[Convert.ToInt32(DaignosticFieldsIxd.TotalNumber)]);

                                // The Results field is parsed as a decimal 32-bit unsigned number
                                // and turned into four bytes in machine order, which BitArray
                                // exposes as 32 bits, lowest bit of each byte first; a negative,
                                // too large or non-numeric value throws.
                                testResults = new BitArray(BitConverter.GetBytes(Convert.ToUInt32(strFields[Convert.ToInt32(DaignosticFieldsIxd.Results)])));
                                strLaneSourceData = string.Empty;
                                // On a little-endian machine index j is bit j of the number, so
                                // the string lists bits lowest first: Results 5 (binary 101) gives
                                // 1010 followed by 28 zeros.
                                if (BitConverter.IsLittleEndian)
                                {
                                    for (j = 0; j < testResults.Length; j++)
                                    {
                                        if (testResults[j])
                                        {
                                            strLaneSourceData += "1";
                                        }
                                        else
                                        {
                                            strLaneSourceData += "0";
                                        }
                                    }
                                }
                                else
                                {
                                    // On a big-endian machine the bit array is walked from its
                                    // last index down to 0.
                                    for (j = testResults.Length - 1; j >= 0; j--)
                                    {
                                        if (testResults[j])
                                        {
                                            strLaneSourceData += "1";
                                        }
                                        else
                                        {
                                            strLaneSourceData += "0";
                                        }
                                    }
                                }
                                // The string always has 32 characters here, so all of it is kept;
                                // LoadDiagnosticReport cuts two-character slots out of it at the
                                // DaignosticResultsIxd positions.
                                diagnostic.DiagnosticResults = strLaneSourceData.Substring(0, DIAGNOSTIC_ARRAY_RESULTS_LEN);
                            }
                            _diagnosticList.Add(diagnostic);
                        }
                        else if (strFields != null && strFields[Convert.ToInt32(DaignosticFieldsIxd.Executed)].Equals("ER") == false)
                        {
                            // A failed call that still returned non-ER fields is reported with its
                            // id, and the loop goes on with the next id.
                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Error reading diagnostic with ID = " + i.ToString());
                            }
                            MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_DIAGNOSTIC_READ") + " (ID = " + i.ToString() + ")", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// DrawDiagnosticTree
        /// </summary>
        private void DrawDiagnosticTree()
        {
            TreeNode totalNode;
            TreeNode singleNode;

            try
            {
                // The tree is rebuilt from scratch, so a second call replaces the nodes rather
                // than appending to them.
                treeView.Nodes.Clear();
                totalNode = new TreeNode();
                totalNode.Name = "0 - " + Utilities.DIAGNOSTIC_OBJECT;
                totalNode.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_DIAGNOSTIC") + " [ TOT = " + _numberOfDiagnostics.ToString() + " ]";
                // When the root is selected, this Tag 0 is passed to LoadDiagnosticReport like any
                // record id.
                totalNode.Tag = 0;
                // One failed record is enough for the failure icon, e.g. 1 failed out of 10 still
                // shows Total_NOK.
                if (_numberOfDiagnosticsNOK > 0)
                {
                    totalNode.ImageIndex = Convert.ToInt32(ImageListIdx.Total_NOK);
                    totalNode.SelectedImageIndex = Convert.ToInt32(ImageListIdx.Total_NOK);
                }
                else
                {
                    totalNode.ImageIndex = Convert.ToInt32(ImageListIdx.Total_OK);
                    totalNode.SelectedImageIndex = Convert.ToInt32(ImageListIdx.Total_OK);
                }

                foreach (DiagnosticDetails diagnostic in _diagnosticList)
                {
                    // Records not executed stay in the list but get no node.
                    if (diagnostic.IsDiagnosticExecuted)
                    {
                        singleNode = new TreeNode();
                        singleNode.Name = diagnostic.DiagnosticId.ToString() + " - " + Utilities.DIAGNOSTIC_OBJECT;
                        singleNode.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_DOCTREE_CONTROLLER_DIAGNOSTIC") + ": " + diagnostic.DiagnosticId.ToString();
                        // This record id is what treeView_AfterSelect reads to load the report.
                        singleNode.Tag = diagnostic.DiagnosticId;

                        // The last-diagnostic marker only changes the text; the icon still follows
                        // the failure flag.
                        if (diagnostic.IsLastDiagnostic)
                        {
                            singleNode.Text += " " + BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_LAST_CURVE");
                        }

                        if (diagnostic.IsDiagnosticNOK)
                        {
                            singleNode.ImageIndex = Convert.ToInt32(ImageListIdx.Single_NOK);
                            singleNode.SelectedImageIndex = Convert.ToInt32(ImageListIdx.Single_NOK);
                        }
                        else
                        {
                            singleNode.ImageIndex = Convert.ToInt32(ImageListIdx.Single_OK);
                            singleNode.SelectedImageIndex = Convert.ToInt32(ImageListIdx.Single_OK);
                        }
                        totalNode.Nodes.Add(singleNode);
                    }
                }
                treeView.Nodes.Add(totalNode);
                // Expanding after adding makes every record node visible without a click.
                treeView.ExpandAll();
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// LoadDiagnosticReport
        /// </summary>
        private void LoadDiagnosticReport(short diagnosticId)
        {
            // Builds the report for one record by text replacement on an RDLC template, then hands
            // the written file to the viewer.
            string[] wlanInfos = new string[2];
            string strFilePath = string.Empty;
            string strSourcePath = string.Empty;
            string strReportFile = string.Empty;
            string strDestPath = string.Empty;
            string strSingleResult = string.Empty;
            DiagnosticDetails diagnostic = null;
            DiagnosticSigleResult singleResult1;
            DiagnosticSigleResult singleResult2;
            DiagnosticSigleResult singleResult3;
            DiagnosticSigleResult singleResult4;
            CallResult callResult = CallResult.Protocol_Command_NotExecuted;

            try
            {
                // When no record has this id, nothing below runs and the viewer keeps its current
                // content.
                diagnostic = GetDiagnosticById(diagnosticId);
                if (diagnostic != null)
                {
                    // Templates are read from, and the filled report is written to, the
                    // application's startup folder.
                    strSourcePath = System.Windows.Forms.Application.StartupPath;

                    // Only exact culture names match, so fr-CA or plain fr fall through to the
                    // English template.
                    if (_currentCultureInfo.Name.Equals("fr-FR"))
                    {
                        strFilePath = Path.Combine(strSourcePath, "DiagnosticReport_FR.rdlc");
                    }
                    else if (_currentCultureInfo.Name.Equals("it-IT"))
                    {
                        strFilePath = Path.Combine(strSourcePath, "DiagnosticReport_IT.rdlc");
                    }
                    else if (_currentCultureInfo.Name.Equals("es-ES"))
                    {
                        strFilePath = Path.Combine(strSourcePath, "DiagnosticReport_ES.rdlc");
                    }
                    else if (_currentCultureInfo.Name.Equals("de-DE"))
                    {
                        strFilePath = Path.Combine(strSourcePath, "DiagnosticReport_DE.rdlc");
                    }
                    else if (_currentCultureInfo.Name.Equals("zh-CN"))
                    {
                        strFilePath = Path.Combine(strSourcePath, "DiagnosticReport_CN.rdlc");
                    }
                    else
                    {
                        strFilePath = Path.Combine(strSourcePath, "DiagnosticReport_EN.rdlc");
                    }

                    // The template is edited as plain text; a missing file throws, is reported by
                    // the catch below and leaves the viewer unchanged.
                    strReportFile = File.ReadAllText(strFilePath);

                    // String.Replace swaps every occurrence of a placeholder; the header values
                    // come from GetDeviceInfo and from the selected record.
                    strReportFile = strReportFile.Replace("#DEVICE#", _deviceName);
                    strReportFile = strReportFile.Replace("#SN#", _deviceSN);
                    strReportFile = strReportFile.Replace("#FW#", diagnostic.DiagnosticFirmwareVersion);
                    // Date and time use the current thread culture's short date and long time
                    // patterns.
                    strReportFile = strReportFile.Replace("#DATE#", diagnostic.DiagnosticDate.ToShortDateString());
                    strReportFile = strReportFile.Replace("#TIME#", diagnostic.DiagnosticDate.ToLongTimeString());

                    //Memory
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.MainMemory), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    // Each test follows the same pattern: take the two-character slot at its
                    // index, decode it with GetSingleResult and write NOK, OK or N.A. into its
                    // placeholder; a slot reading 10 decodes to Success and writes OK.
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#MEM_TRC#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#MEM_TRC#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#MEM_TRC#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Calibration
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.CalibrationMemory), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#MEM_CAL#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#MEM_CAL#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#MEM_CAL#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Backup
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.BackupMemory), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#MEM_BCK#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#MEM_BCK#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#MEM_BCK#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //RTC
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.RealTimeClock), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#RTC#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#RTC#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#RTC#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Keyboard
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Keyborad), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#KEYBOARD#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#KEYBOARD#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#KEYBOARD#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Battery
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Battery), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#BATTERY#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#BATTERY#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#BATTERY#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Buzzer
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Sound), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    // The sound slot is decoded once and then routed by device kind: the handheld
                    // and Pro kinds always report it as sound with vibration N.A., and for kinds
                    // in neither group both placeholders are left as they are.
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (_deviceType == Convert.ToByte(KnownDevices.HH_WellHeadTorque) ||
                        _deviceType == Convert.ToByte(KnownDevices.Pro) ||
                        _deviceType == Convert.ToByte(KnownDevices.HH_BoltRunning) ||
                        _deviceType == Convert.ToByte(KnownDevices.HH_ConnectionMake_Up))
                    {
                        if (singleResult1 == DiagnosticSigleResult.Failure)
                        {
                            strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_NOK);
                        }
                        else if (singleResult1 == DiagnosticSigleResult.Success)
                        {
                            strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_OK);
                        }
                        else
                        {
                            strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                        }
                        strReportFile = strReportFile.Replace("#VIBRO#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }
                    //Vibrobip
                    if (_deviceType == Convert.ToByte(KnownDevices.EvolutionCT) ||
                        _deviceType == Convert.ToByte(KnownDevices.EvolutionCT_SoloCurve) ||
                        _deviceType == Convert.ToByte(KnownDevices.EvolutionBR) ||
                        _deviceType == Convert.ToByte(KnownDevices.EvolutionBR_SoloCurve))
                    {
                        // For the Evolution kinds the feedback hardware is queried over the live
                        // connection; without a connection neither #SOUND# nor #VIBRO# is replaced
                        // here.
                        if (StartSTanalyserManagement.STAConn != null && StartSTanalyserManagement.STAConn.IsConnected())
                        {
                            callResult = StartSTanalyserManagement.STAProtocol.GetFeedbackType(out wlanInfos);
                            // A device that does not support the feedback-type command is handled
                            // like a buzzer.
                            if (callResult == CallResult.Protocol_Command_NotAvLbl)
                            {
                                if (singleResult1 == DiagnosticSigleResult.Failure)
                                {
                                    strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_NOK);
                                }
                                else if (singleResult1 == DiagnosticSigleResult.Success)
                                {
                                    strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_OK);
                                }
                                else
                                {
                                    strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                                }
                                strReportFile = strReportFile.Replace("#VIBRO#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                            }
                            else if (callResult == CallResult.Common_NoError && wlanInfos.Length >= 2)
                            {
                                // Element 1 of the reply selects the row: 0 puts the result under
                                // sound, 1 puts it under vibration with sound N.A.; any other
                                // value, a shorter reply or another call result replaces neither
                                // placeholder.
                                if (wlanInfos[1].Equals(FEEDBACK_TYPE_BUZZER))
                                {
                                    if (singleResult1 == DiagnosticSigleResult.Failure)
                                    {
                                        strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_NOK);
                                    }
                                    else if (singleResult1 == DiagnosticSigleResult.Success)
                                    {
                                        strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_OK);
                                    }
                                    else
                                    {
                                        strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                                    }
                                    strReportFile = strReportFile.Replace("#VIBRO#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                                }
                                else if (wlanInfos[1].Equals(FEEDBACK_TYPE_VIBRO))
                                {
                                    strReportFile = strReportFile.Replace("#SOUND#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                                    if (singleResult1 == DiagnosticSigleResult.Failure)
                                    {
                                        strReportFile = strReportFile.Replace("#VIBRO#", DIAGNOSTIC_MESSAGE_NOK);
                                    }
                                    else if (singleResult1 == DiagnosticSigleResult.Success)
                                    {
                                        strReportFile = strReportFile.Replace("#VIBRO#", DIAGNOSTIC_MESSAGE_OK);
                                    }
                                    else
                                    {
                                        strReportFile = strReportFile.Replace("#VIBRO#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                                    }
                                }
                            }
                        }

                    }

                    //Serial/Barcode
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.BarCode), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#COMPORT#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#COMPORT#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#COMPORT#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Led
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Led), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#LED#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#LED#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#LED#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Ethernet
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Ethernet), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#ETHERNET#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#ETHERNET#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#ETHERNET#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Torque
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.TransducerTorque), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#TORQUE#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#TORQUE#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#TORQUE#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Angle
                    strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.TransducerAngle), DIAGNOSTIC_SINGLE_RESULT_LEN);
                    singleResult1 = GetSingleResult(strSingleResult);
                    if (singleResult1 == DiagnosticSigleResult.Failure)
                    {
                        strReportFile = strReportFile.Replace("#ANGLE#", DIAGNOSTIC_MESSAGE_NOK);
                    }
                    else if (singleResult1 == DiagnosticSigleResult.Success)
                    {
                        strReportFile = strReportFile.Replace("#ANGLE#", DIAGNOSTIC_MESSAGE_OK);
                    }
                    else
                    {
                        strReportFile = strReportFile.Replace("#ANGLE#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    //Tag
                    if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.EvolutionCT) ||
                        RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.EvolutionCT_SoloCurve) ||
                        RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.EvolutionBR) ||
                        RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.EvolutionBR_SoloCurve))
                    {
                        // Tag and radio rows are decoded only for the Evolution kinds, checked
                        // against the manager's current device type; a firmware version starting
                        // with 1. reports Tag as N.A. without reading its slot.
                        if (diagnostic.DiagnosticFirmwareVersion.StartsWith(TAG_NOT_AVAILABLE_VERSION))
                        {
                            strReportFile = strReportFile.Replace("#TAG#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);

                        }
                        else
                        {
                            strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Tag), DIAGNOSTIC_SINGLE_RESULT_LEN);
                            singleResult1 = GetSingleResult(strSingleResult);
                            if (singleResult1 == DiagnosticSigleResult.Failure)
                            {
                                strReportFile = strReportFile.Replace("#TAG#", DIAGNOSTIC_MESSAGE_NOK);
                            }
                            else if (singleResult1 == DiagnosticSigleResult.Success)
                            {
                                strReportFile = strReportFile.Replace("#TAG#", DIAGNOSTIC_MESSAGE_OK);
                            }
                            else
                            {
                                strReportFile = strReportFile.Replace("#TAG#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                            }
                        }
                        //Radio
                        if (diagnostic.DiagnosticFirmwareVersion.StartsWith(RADIO_NOT_AVAILABLE_VERSION))
                        {
                            // Removing the token together with its parentheses drops the
                            // radio-type label from the text entirely.
                            strReportFile = strReportFile.Replace("(#RADIO_TYPE#)", string.Empty);
                            strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                        }
                        else
                        {
                            // WLAN, Zigbee and Bluetooth are decoded together, and the radio row
                            // is filled only for the patterns below; a mix such as WLAN OK with
                            // Zigbee and Bluetooth failed matches none and leaves both radio
                            // placeholders in place.
                            strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.WLAN), DIAGNOSTIC_SINGLE_RESULT_LEN);
                            singleResult2 = GetSingleResult(strSingleResult);
                            strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Zigbee), DIAGNOSTIC_SINGLE_RESULT_LEN);
                            singleResult3 = GetSingleResult(strSingleResult);
                            strSingleResult = diagnostic.DiagnosticResults.Substring(Convert.ToInt32(DaignosticResultsIxd.Bluetooth), DIAGNOSTIC_SINGLE_RESULT_LEN);
                            singleResult4 = GetSingleResult(strSingleResult);
                            // All three N.A. removes the type label, as with old firmware.
                            if (singleResult2 == DiagnosticSigleResult.NotAvailable && singleResult3 == DiagnosticSigleResult.NotAvailable && singleResult4 == DiagnosticSigleResult.NotAvailable)
                            {
                                strReportFile = strReportFile.Replace("(#RADIO_TYPE#)", string.Empty);
                                strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                            }
                            else if (singleResult2 == DiagnosticSigleResult.Failure && singleResult3 == DiagnosticSigleResult.Failure && singleResult4 == DiagnosticSigleResult.Failure)
                            {
                                // All three failed: the type label comes from the
                                // IDS_KNOWN_DEVICE_0 resource and the result is NOK.
                                strReportFile = strReportFile.Replace("#RADIO_TYPE#", BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0"));
                                strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_NOK);
                            }
                            else if (singleResult2 == DiagnosticSigleResult.NotAvailable && singleResult3 == DiagnosticSigleResult.NotAvailable && singleResult4 != DiagnosticSigleResult.NotAvailable)
                            {
                                // Only Bluetooth is present, so its slot alone decides; it is not
                                // N.A. here, so the else branch can only be Failure.
                                strReportFile = strReportFile.Replace("#RADIO_TYPE#", BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_WIFI_RADIO_MODULE_1"));
                                if (singleResult4 == DiagnosticSigleResult.Success)
                                {
                                    strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_OK);
                                }
                                else
                                {
                                    strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_NOK);
                                }
                            }
                            else if (singleResult2 != DiagnosticSigleResult.NotAvailable && singleResult3 == DiagnosticSigleResult.NotAvailable && singleResult4 == DiagnosticSigleResult.NotAvailable)
                            {
                                // Only WLAN is present and its slot decides OK or NOK.
                                strReportFile = strReportFile.Replace("#RADIO_TYPE#", BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_WIFI_RADIO_MODULE_2"));
                                if (singleResult2 == DiagnosticSigleResult.Success)
                                {
                                    strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_OK);
                                }
                                else
                                {
                                    strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_NOK);
                                }
                            }
                            else if (singleResult2 == DiagnosticSigleResult.NotAvailable && singleResult3 != DiagnosticSigleResult.NotAvailable && singleResult4 == DiagnosticSigleResult.NotAvailable)
                            {
                                // Only Zigbee is present and its slot decides OK or NOK.
                                strReportFile = strReportFile.Replace("#RADIO_TYPE#", BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_WIFI_RADIO_MODULE_3"));
                                if (singleResult3 == DiagnosticSigleResult.Success)
                                {
                                    strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_OK);
                                }
                                else
                                {
                                    strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_NOK);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Other device kinds get Tag and radio as N.A., with the radio-type label
                        // removed.
                        strReportFile = strReportFile.Replace("#TAG#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                        strReportFile = strReportFile.Replace("(#RADIO_TYPE#)", string.Empty);
                        strReportFile = strReportFile.Replace("#RADIO_RESULT#", DIAGNOSTIC_MESSAGE_NOTAVAILABLE);
                    }

                    // The filled report always goes to the same file name, overwriting the copy
                    // from the previous selection.
                    strDestPath = Path.Combine(strSourcePath, "DiagnosticReport.rdlc");

                    File.WriteAllText(strDestPath, strReportFile);

                    // Reset clears the viewer's state before the new path is set, and
                    // RefreshReport then renders the file.
                    reportViewer.Reset();
                    reportViewer.LocalReport.ReportPath = strDestPath;
                    reportViewer.RefreshReport();
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// GetDiagnosticById
        /// </summary>
        private DiagnosticDetails GetDiagnosticById(short diagnosticId)
        {
            DiagnosticDetails diagnostic = null;

            // Linear search over _diagnosticList returning the first record with this id, or null;
            // GetDiagnosticList keeps the list at ten entries or fewer.
            foreach (DiagnosticDetails singleDiagnostic in _diagnosticList)
            {
                if (singleDiagnostic.DiagnosticId == diagnosticId)
                {
                    diagnostic = singleDiagnostic;
                    break;
                }
            }
            return diagnostic;
        }

        /// <summary>
        /// GetSingleResult
        /// </summary>
        private DiagnosticSigleResult GetSingleResult (string singleResult)
        {
            string strResult = string.Empty;
            DiagnosticSigleResult result = DiagnosticSigleResult.NotAvailable;

            // Any input that is not exactly two characters long decodes as NotAvailable.
            if (singleResult.Length == DIAGNOSTIC_SINGLE_RESULT_LEN)
            {
                // Slots come from a string written lowest bit first, so the two characters are
                // swapped to put the higher bit first before comparing: 10 becomes 01 (Success),
                // 01 becomes 10 (NotAvailable), 00 stays Failure, and 11 matches nothing and stays
                // NotAvailable.
                strResult += singleResult.Substring(1, 1);
                strResult += singleResult.Substring(0, 1);
                if (strResult.Equals(DIAGNOSTIC_SINGLE_FAILURE))
                {
                    result = DiagnosticSigleResult.Failure;
                }
                else if (strResult.Equals(DIAGNOSTIC_SINGLE_SUCCESS))
                {
                    result = DiagnosticSigleResult.Success;
                }
                else if (strResult.Equals(DIAGNOSTIC_SINGLE_NOTAVAILABLE))
                {
                    result = DiagnosticSigleResult.NotAvailable;
                }
            }
            return result;
        }

        /// <summary>
        /// CheckConnection
        /// </summary>
        private bool CheckConnection()
        {
            bool returnValue = true;

            // Only the application mode is checked, not the link itself; in offline mode the user
            // is told the connection was lost and false is returned, so the caller closes the
            // form.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUAppMode_Offline)
            {
                MessageBox.Show(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_MSG_CONNECTION_LOST"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                returnValue = false;
            }
            return returnValue;
        }
        #endregion

    }
}
