/*
 * Lets a user either export selected Cart2 campaigns, with their tools and psets, from the current
 * data source into one XML file in an exchange folder, or import results, curves and object XML
 * files from that folder into the SQLite database. Export runs on the UI thread.
 * ExportCampaignList builds RouteInfo, ToolInfo and PsetInfo trees and tags them onto list items;
 * GetObjectsToExport flattens the checked ones into id lists; ExportObjects copies those rows into
 * a cloned data set and writes the XML. Import uses one BackgroundWorker in two passes, chosen by
 * _importStatus. The StartLoading pass reads and merges the files into three working data sets,
 * then fills grids with a status per object. The StartImport pass, started by the Import button,
 * writes the accepted rows to the database and moves the files into a backup subfolder.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using Microsoft.Win32;

namespace STanalyser.DeltaCart
{
    /// <summary>
    /// The form is opened for one ActionIndex at a time. The Shown handler turns on either the
    /// export tab or the import tab and disables the controls of the other, so the two flows never
    /// share a session of the form.
    /// </summary>
    public class DeltaCart2Mamagement : Form
    {
        #region Constants

        //Export
        private const string EXPORT_DATASET_NAME = "DeltaCart2DataSet";
        /// <summary>
        /// SetExportAction applies this namespace and EXPORT_DATASET_NAME to the cloned export data
        /// set, so the root element and namespace of the written XML come from these two constants
        /// and not from the current data source.
        /// </summary>
        private const string EXPORT_DATASET_NAMESPACE = "http://tempuri.org/DeltaCart2DataSet.xsd";
        /// <summary>
        /// GetExportFileName replaces the #DELTACART2_ID# token with the trimmed text of
        /// comboBoxSnList and places the result in the exchange folder. A second export for the
        /// same serial number therefore targets the same file.
        /// </summary>
        private const string EXPORT_FILE_NAME = "CalleLor_To_DeltaCart2_ExportObjects_#DELTACART2_ID#.xml";

        //Import
        private const string IMPORT_BACKUP_DIR = "ImportedFiles";
	    /// <summary>
	    /// Patterns for Directory.GetFiles in LoadImportFiles. The part matched by '*' becomes,
	    /// once the matching prefix and suffix below are removed, the number that orders the files
	    /// of each kind.
	    /// </summary>
	    private const string IMPORT_FILE_RESULTS_FILTER = "DeltaCart2_To_CalleLor_ExportResults*.xml";
        private const string IMPORT_FILE_CURVES_FILTER = "DeltaCart2_To_CalleLor_ExportCurves*.xml";
        private const string IMPORT_FILE_OBJECTS_FILTER = "DeltaCart2_To_CalleLor_ExportObjects*.xml";
        private const string IMPORT_FILE_RESULTS_PREFIX = "DeltaCart2_To_CalleLor_ExportResults_";
        private const string IMPORT_FILE_CURVES_PREFIX = "DeltaCart2_To_CalleLor_ExportCurves_";
        private const string IMPORT_FILE_OBJECTS_PREFIX = "DeltaCart2_To_CalleLor_ExportObjects_";
        /// <summary>
        /// Removed together with the prefix, so only the variable middle part of the name remains
        /// to be parsed.
        /// </summary>
        private const string IMPORT_FILE_SUFFIX = ".xml";

        //Registry
        private const string REGISTRY_KEY_DC2_SN_LIST = "SerialNumberList";
        /// <summary>
        /// Sub key under HKEY_CURRENT_USER that holds the '#'-separated serial number list.
        /// GetSerialNumberList reads it, and SetSerialNumberList creates it when it is missing.
        /// </summary>
        private const string REGISTRY_KEY_FTP_SETTINGS = "SOFTWARE\\Dorsania\\CalleLor\\FTPSettings";

        #endregion

        #region Private fields

        /// <summary>
        /// Set once in the constructor. Export writes its file here, import scans only the top
        /// level of this folder, and the imported files are moved to its ImportedFiles subfolder.
        /// </summary>
        private string _exchangeFolder;

        /// <summary>
        /// Read only by the Shown handler. It decides whether SetExportAction or SetImportAction
        /// runs.
        /// </summary>
        private ActionIndex _action;

        /// <summary>
        /// Filled by casting the constructor arguments. Both references are used after an import to
        /// reset the document window and the toolbar, and _mainFrame also supplies the form titles
        /// and the wait cursor.
        /// </summary>
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;

        /// <summary>
        /// Captured from the UI culture of the constructing thread, together with its decimal
        /// separator, when the form is built.
        /// </summary>
        private System.Globalization.CultureInfo _currentCultureInfo;
        private string _decimalSeparator;

        //Export
        private List<short> _psetIdListToExport;
        /// <summary>
        /// The three id lists are cleared and rebuilt by GetObjectsToExport on every export. An id
        /// appears once even when several checked campaigns share a tool or pset, because each add
        /// is guarded by Contains.
        /// </summary>
        private List<short> _toolIdListToExport;
        private List<short> _routeIdListToExport;
        /// <summary>
        /// Created in SetExportAction as a clone of the current data source's structure.
        /// ExportObjects clears it and refills it each time, so only the most recent selection is
        /// written.
        /// </summary>
        private CommonSignatureEventsBLM.DocumentDataCollector _exportDataSet;

        //Import
        private bool _importResults;
        /// <summary>
        /// Copied from the check boxes in buttonImport_Click together with _importResults. The
        /// worker thread then reads these plain fields instead of the controls.
        /// </summary>
        private bool _importCurves;
        /// <summary>
        /// Shared by the UI thread and the worker. SetImportAction sets StartLoading and the Import
        /// button sets StartImport to select what DoWork does; FormClosing sets Exit and the catch
        /// in DoWork sets Error; DoWork sets EndLoading or EndImport. RunWorkerCompleted reacts to
        /// the final value.
        /// </summary>
        private ImportStatus _importStatus;
        /// <summary>
        /// Full paths of every file that LoadImportFiles read and keyed successfully.
        /// BackupImportedFile copies each of them and deletes the original after the import pass.
        /// </summary>
        private List<string> _importFileList;

        /// <summary>
        /// Objects from all object files merged into one data set. Psets and campaigns are matched
        /// by name, tools and transducers by serial number, and ids are renumbered inside this set.
        /// </summary>
        private CommonSignatureEventsBLM.DocumentDataCollector _importDataSetObjects;
        /// <summary>
        /// One data set per object file, keyed by the number taken from its file name.
        /// SortedDictionary enumerates keys in ascending order, so a later file is merged after an
        /// earlier one and its values overwrite rows with the same name.
        /// </summary>
        private SortedDictionary<double, CommonSignatureEventsBLM.DocumentDataCollector> _importDataSetObjectsList;

        /// <summary>
        /// All results files merged without duplicates by CompactImportResults. ResultID values are
        /// renumbered from 1.
        /// </summary>
        private CommonSignatureEventsBLM.DS_ResultDataCollector _importDataSetResults;
        /// <summary>
        /// Per-file results data sets in ascending key order. SetProgressBarRange also sums their
        /// row counts to size the loading bar.
        /// </summary>
        private SortedDictionary<double, CommonSignatureEventsBLM.DS_ResultDataCollector> _importDataSetResultsList;

        /// <summary>
        /// All curve files merged without duplicates by CompactImportCurves. CurveID values are
        /// renumbered from 1.
        /// </summary>
        private CommonSignatureEventsBLM.DS_Curve _importDataSetCurves;
        /// <summary>
        /// Per-file curve data sets in ascending key order, read by CompactImportCurves and
        /// SetProgressBarRange.
        /// </summary>
        private SortedDictionary<double, CommonSignatureEventsBLM.DS_Curve> _importDataSetCurvesList;

        /// <summary>
        /// These four lists are rebuilt in buttonImport_Click from the grid rows whose status
        /// allows import. ImportPsets, ImportTools, ImportRoutes and ImportTransducers read them on
        /// the worker thread.
        /// </summary>
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow> _importingPsetList;
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow> _importingToolList;
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow> _importingCampaignList;
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow> _importingTransducerList;
        /// <summary>
        /// Maps each tool row chosen for import to its linked pset names and their sequence orders.
        /// Tools without linked psets get no entry, and ImportTools substitutes an empty map for
        /// them.
        /// </summary>
        private Dictionary<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow, Dictionary<string, short>> _importingLinkedPsetList;
        /// <summary>
        /// Maps each campaign row chosen for import to its linked tool serial numbers and their
        /// sequence orders. ImportRoutes uses these entries to rebuild the campaign's tool links in
        /// the database.
        /// </summary>
        private Dictionary<CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow, Dictionary<string, short>> _importingLinkedToolList;

        #endregion

        #region Designer fields

        /// <summary>
        /// Container for the designer-created components that take it, here the image list and the
        /// context menu. It is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControlImportExport;
        private System.Windows.Forms.TabPage tabPageExport;
        private System.Windows.Forms.ListView listViewCampaign;
        private System.Windows.Forms.ColumnHeader columnHeaderId;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.ListView listViewPset;
        private System.Windows.Forms.ColumnHeader columnHeaderPsetId;
        private System.Windows.Forms.ColumnHeader columnHeaderPsetName;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.ProgressBar progressBarExport;
        private System.Windows.Forms.ImageList oImageListItems;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TabPage tabPageImport;
        private System.Windows.Forms.DataGridView dataGridViewPsets;
        private System.Windows.Forms.GroupBox groupBoxResults;
        private System.Windows.Forms.CheckBox checkBoxResults;
        private System.Windows.Forms.PictureBox pictureBoxResults;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.ProgressBar progressBarImport;
        private System.Windows.Forms.GroupBox groupBoxPsets;
        private System.Windows.Forms.GroupBox groupBoxRoutes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ColumnHeader columnHeaderToolSN;
        private System.Windows.Forms.GroupBox groupBoxCurves;
        private System.Windows.Forms.CheckBox checkBoxCurves;
        private System.Windows.Forms.PictureBox pictureBoxCurves;
        private System.Windows.Forms.TabControl tabControlImport;
        private System.Windows.Forms.TabPage tabPagePset;
        private System.Windows.Forms.TabPage tabPageRoutes;
        private System.Windows.Forms.Panel panelImport;
        private System.Windows.Forms.TabPage tabPageTools;
        private System.Windows.Forms.TabPage tabPageTransducers;
        private System.Windows.Forms.Panel panelExport;
        private System.Windows.Forms.DataGridView dataGridViewRoutes;
        private System.Windows.Forms.DataGridView dataGridViewTools;
        private System.Windows.Forms.DataGridView dataGridViewTransducers;
        private System.Windows.Forms.Label labelDeltaCart2Id;
        private System.ComponentModel.BackgroundWorker backgroundWorkerImport;
        private System.Windows.Forms.DataGridViewImageColumn columnRouteStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnRouteDescription;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnRouteLinkedTools;
        private System.Windows.Forms.DataGridViewImageColumn columnTransducerStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTransducerDescription;
        private System.Windows.Forms.DataGridViewImageColumn columnToolStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnToolSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnToolDescription;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnToolLinkedPsets;
        private System.Windows.Forms.DataGridViewImageColumn oColumnPsetStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnPsetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn oColumnPsetStrategy;
        private System.Windows.Forms.Label labelImport;
        private System.Windows.Forms.ComboBox comboBoxSnList;
        private System.Windows.Forms.Button buttonSave;

        #endregion

        #region Construction and destruction

        /// <summary>
        /// The two Form arguments are cast directly, so passing a form of any other type throws
        /// InvalidCastException here. The import data sets are not created in this constructor;
        /// SetImportAction creates them, so in export mode they stay null.
        /// </summary>
        public DeltaCart2Mamagement(ActionIndex action, Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();
            _action = action;
            _mainFrame = (MainFrame) mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;

            // The number format of this culture gives the decimal separator stored next to it.
            _currentCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
            _decimalSeparator = _currentCultureInfo.NumberFormat.NumberDecimalSeparator;

            _psetIdListToExport = new List<short>();
            _toolIdListToExport = new List<short>();
            _routeIdListToExport = new List<short>();

            // A new FTPSettings instance is read each time the form is built, so the folder in
            // force at construction time is used for the life of the form.
            _exchangeFolder = new FTPSettings().ExchangeFolder;

            _importCurves = false;
            _importResults = false;
            _importStatus = ImportStatus.Idle;
            _importFileList = new List<string>();

            _importingPsetList = new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow>();
            _importingToolList = new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow>();
            _importingCampaignList = new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow>();
            _importingTransducerList = new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow>();
            _importingLinkedPsetList = new Dictionary<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow, Dictionary<string, short>>();
            _importingLinkedToolList = new Dictionary<CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow, Dictionary<string, short>>();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The standard designer pattern: owned components are disposed only on an explicit
            // Dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Form events

        /// <summary>
        /// Both menu items take their text from localized resources. contextMenuStrip_ItemClicked
        /// identifies the click by comparing with the same resource strings, so the keys used here
        /// and there must stay identical.
        /// </summary>
        private void DeltaCart2Mamagement_Load(object sender, EventArgs e)
        {
            contextMenuStrip.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL"));
            contextMenuStrip.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL"));
        }
        /// <summary>
        /// Runs after the form is first painted, so in import mode the window is visible with its
        /// waiting message before SetImportAction starts the background load.
        /// </summary>
        private void DeltaCart2Mamagement_Shown(object sender, EventArgs e)
        {
            if (_action == ActionIndex.Export)
            {
                //Set Export action
                SetExportAction();
            }
            else if (_action == ActionIndex.Import)
           {
                //Set Import action
                labelImport.Text = Utilities.GetLocalizedStringResource("DATABASE_IMPORT_LOOKING_FOR_DATA");
                // Switching to the import tab and refreshing it before the worker starts makes the
                // tab and label appear before the first progress report arrives.
                tabControlImportExport.SelectedTab = tabPageImport;
                tabControlImportExport.Refresh();
                SetImportAction();
            }
        }
        /// <summary>
        /// Menu items are identified by their text. A wording change in one place but not the other
        /// would silently stop the handler from matching.
        /// </summary>
        private void contextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL")))
            {
                //Select all objects.
                SelectAllObjects();
            }
            else if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL")))
            {
                //Unselect all objects.
                UnselectAllObjects();
            }
        }
        /// <summary>
        /// Closing while the worker runs is deferred. The status becomes Exit, cancellation is
        /// requested and this close is cancelled; RunWorkerCompleted then sees Exit and calls Close
        /// again, which passes this check because the worker is no longer busy.
        /// </summary>
        private void DeltaCart2Mamagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorkerImport.IsBusy == true)
            {
                _importStatus = ImportStatus.Exit;
                backgroundWorkerImport.CancelAsync();
                e.Cancel = true;
            }
        }

        #endregion

        #region Export events

        /// <summary>
        /// MultiSelect is off, so at most one item is selected. During a selection change the count
        /// briefly drops to zero, and then the pset list keeps what it last showed.
        /// </summary>
        private void listViewCampaign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewCampaign.SelectedItems.Count == 1)
            {
                ExportPsetList((RouteInfo)listViewCampaign.SelectedItems[0].Tag);
            }
        }
        /// <summary>
        /// Checking an item also selects it, so the pset panel follows the most recently checked
        /// campaign. Export is enabled only when at least one campaign is checked and a serial
        /// number is typed; checking while the serial number is empty leaves the button as it was.
        /// </summary>
        private void listViewCampaign_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked == true)
            {
                e.Item.Selected = true;
                listViewCampaign_SelectedIndexChanged(sender, e);
                if(comboBoxSnList.Text.Trim() != string.Empty)
                    buttonExport.Enabled = true;
            }
            else
            {
                // On uncheck the button is recomputed from the remaining checked items and the
                // serial number text.
                if (listViewCampaign.CheckedItems.Count > 0 &&
                    comboBoxSnList.Text.Trim() != string.Empty)
                    buttonExport.Enabled = true;
                else
                    buttonExport.Enabled = false;
            }
        }
        /// <summary>
        /// This uses SelectedIndex, while the TextChanged handler uses the trimmed text. Picking an
        /// item from the list and typing a new value both end up enabling Export.
        /// </summary>
        private void comboBoxSnList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewCampaign.CheckedItems.Count > 0 &&
                comboBoxSnList.SelectedIndex >= 0)
                buttonExport.Enabled = true;
            else
                buttonExport.Enabled = false;
        }
        /// <summary>
        /// Save depends only on the serial number text, not on any campaign selection.
        /// </summary>
        private void comboBoxSnList_TextChanged(object sender, EventArgs e)
        {
            if (listViewCampaign.CheckedItems.Count > 0 &&
                comboBoxSnList.Text.Trim() != string.Empty)
                buttonExport.Enabled = true;
            else
                buttonExport.Enabled = false;

            // A serial number made only of spaces counts as empty, matching the trim in
            // SaveSerialNumberList.
            buttonSave.Enabled = comboBoxSnList.Text.Trim() != string.Empty;
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            //Save serial number list.
            SaveSerialNumberList();
        }
        /// <summary>
        /// The whole export runs synchronously on the UI thread.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            ExportObjects();
        }

        #endregion

        #region Import events

        #region DataGrid Routes events

        /// <summary>
        /// The grid reuses one combo box editing control across cells. The handler is removed
        /// before it is added so the control never holds two subscriptions.
        /// </summary>
        private void dataGridViewRoutes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedIndexChanged -= new EventHandler(LinkedTools_SelectedIndexChanged);
                comboBox.SelectedIndexChanged += new EventHandler(LinkedTools_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// Forces the selection back to the first item, so the linked-tools combo acts as a
        /// read-only list. Setting index 0 while it is already 0 raises no further event, so this
        /// does not recurse.
        /// </summary>
        private void LinkedTools_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        #endregion

        #region DataGrid Tools events

        /// <summary>
        /// Same reuse rule as the route grid: remove, then add, so exactly one
        /// LinkedPsets_SelectedIndexChanged subscription exists.
        /// </summary>
        private void dataGridViewTools_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedIndexChanged -= new EventHandler(LinkedPsets_SelectedIndexChanged);
                comboBox.SelectedIndexChanged += new EventHandler(LinkedPsets_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// Keeps the linked-pset combo pinned to its first entry in the same way as the
        /// linked-tools combo.
        /// </summary>
        private void LinkedPsets_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        #endregion

        #region Common events

        /// <summary>
        /// Builds the importing lists from the grid statuses on the UI thread before the worker
        /// starts. The button is enabled only by RunWorkerCompleted after a successful loading
        /// pass, so the working data sets are already filled.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The check box states are frozen here, so changing them later has no effect on an
            // import in progress.
            _importResults = checkBoxResults.Checked;
            _importCurves = checkBoxCurves.Checked;
            // The order of these calls does not matter because each one reads only its own grid
            // and the merged objects data set.
            _importingPsetList = GetImportingPsetList();
            _importingToolList = GetImportingToolList();
            _importingCampaignList = GetImportingRouteList();
            _importingTransducerList = GetImportingTransducerList(); 

            //Disable controls.
            checkBoxResults.Enabled = false;
            checkBoxCurves.Enabled = false;

            // The refresh paints the new text at once, because the worker is started right after.
            labelImport.Text = Utilities.GetLocalizedStringResource("DATABASE_IMPORTING_OBJECTS");
            labelImport.Refresh();

            // If the worker is still busy, the lists above are rebuilt but no second run starts.
            if (backgroundWorkerImport.IsBusy != true)
            {
                _importStatus = ImportStatus.StartImport;
                backgroundWorkerImport.RunWorkerAsync();
            }
        }

        #endregion

        #region BackgroundWorkerImport events

        /// <summary>
        /// Runs on the worker thread and branches on _importStatus. Progress reports put an
        /// ImportStatus value, cast to int, into ProgressPercentage; UserState carries -1 to start
        /// a stage, 0 for one finished row, or an error message. Cancellation is checked between
        /// steps and inside the long loops.
        /// </summary>
        private void backgroundWorkerImport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Loading pass: read all files, then merge results, curves and objects in that
                // order. The merged objects set is needed before any grid can be shown.
                if (_importStatus == ImportStatus.StartLoading)
                {
                    //Loading import files.
                    backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.StartLoading));

                    // When loading fails, LoadImportFiles has already reported Error and the merge
                    // steps are skipped. EndLoading is set below only if no cancellation request
                    // is pending, otherwise the status stays at its current value, such as Exit.
                    if (LoadImportFiles() == true)
                    {
                        if (backgroundWorkerImport.CancellationPending == false)
                        {
                            //Compact results.
                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingResults), -1);
                            // UserState -1 makes ProgressChanged size the bar from the per-file
                            // row counts before the merge sends one 0 report per row.
                            CompactImportResults();
                        }

                        if (backgroundWorkerImport.CancellationPending == false)
                        {
                            //Compact curves.
                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingCurves), -1);
                            CompactImportCurves();
                        }

                        if (backgroundWorkerImport.CancellationPending == false)
                        {
                            //Compact objects.
                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingObjects), -1);
                            CompactImportObjects();
                        }
                    }

                    //End loading.
                    if (backgroundWorkerImport.CancellationPending == false)
                        _importStatus = ImportStatus.EndLoading;
                }
                else if (_importStatus == ImportStatus.StartImport)
                {
                    //Import objects.
                    backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.StartImport));

                    // Import pass. Psets are written before tools and tools before routes because
                    // ImportTools looks up pset ids by name in the database and ImportRoutes looks
                    // up tool ids by serial number.
                    if (backgroundWorkerImport.CancellationPending == false && _importResults == true)
                    {
                        //Import results.
                        ImportResults();
                    }

                    // Curves are imported only when their box was ticked. ImportCurves stops on
                    // its own when the curve limit is reached.
                    if (backgroundWorkerImport.CancellationPending == false && _importCurves == true)
                    {
                        //Import curves.
                        ImportCurves();
                    }

                    // The four object kinds run as one block with no cancellation check between
                    // them. A method that hits its database limit returns early, and the following
                    // methods still run.
                    if (backgroundWorkerImport.CancellationPending == false)
                    {
                        // Transducers have no links to other kinds, so their position only affects
                        // progress order.
                        ImportTransducers();
                        ImportPsets();
                        ImportTools();
                        // Runs last so the tools it links are already in the database.
                        ImportRoutes();
                    }

                    //Backup files.
                    BackupImportedFile();

                    // BackupImportedFile on the line above runs even after cancellation. An Exit
                    // set by FormClosing is kept here so RunWorkerCompleted closes the form
                    // instead of showing the import as finished.
                    if (_importStatus != ImportStatus.Exit)
                        _importStatus = ImportStatus.EndImport;
                }
            }
            catch (Exception ex)
            {
                // Any unhandled exception in either pass ends here. The message travels through
                // ReportProgress so it is shown on the UI thread.
                _importStatus = ImportStatus.Error;
                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Error), ex.Message);
            }
        }
        /// <summary>
        /// Runs on the UI thread and dispatches on ProgressPercentage as an ImportStatus value. The
        /// loading stages use a negative UserState to mean "size the bar" and any other value to
        /// mean "one row done".
        /// </summary>
        private void backgroundWorkerImport_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Start of loading: wait cursor, reset bar. Its Maximum is set later by
            // SetProgressBarRange for each stage.
            if (e.ProgressPercentage == Convert.ToInt32(ImportStatus.StartLoading))
            {
                //Loading files.
                this.Cursor = Cursors.WaitCursor;
                this.UseWaitCursor = true;

                // The minimum and step are reset here because the same bar is reused by the
                // loading stages and later by the import pass.
                progressBarImport.Style = ProgressBarStyle.Continuous;
                progressBarImport.Value = 0;
                progressBarImport.Step = 1;
                progressBarImport.Minimum = 0;

                labelImport.Text = Utilities.GetLocalizedStringResource("DATABASE_IMPORT_LOOKING_FOR_DATA");
                labelImport.Refresh();
            }
            else if (e.ProgressPercentage == Convert.ToInt32(ImportStatus.LoadingResults))
            {
                // A negative UserState is sent once at the start of the results merge, and the
                // handler returns without stepping.
                if (Convert.ToInt32(e.UserState) < 0)
                {
                    //Calculate results total objects.
                    SetProgressBarRange(ImportStatus.LoadingResults);
                    return;
                }

                labelImport.Text = Utilities.GetLocalizedStringResource("LABEL_RESULTS_LOADING");
                // The label shows the position before the step. With Value 4 and Maximum 10 it
                // reads "[5/10]", and PerformStep then moves the bar to 5.
                labelImport.Text += " [" + (progressBarImport.Value + 1) + "/" + progressBarImport.Maximum + "]";
                labelImport.Refresh();

                //Update progress bar value.
                progressBarImport.PerformStep();
                // PerformStep never goes past Maximum, so extra reports leave the bar full.
                progressBarImport.Refresh();
            }
            else if (e.ProgressPercentage == Convert.ToInt32(ImportStatus.LoadingCurves))
            {
                // Same protocol for curves: negative UserState sizes the bar, otherwise one curve
                // row was merged.
                if (Convert.ToInt32(e.UserState) < 0)
                {
                    //Calculate curves total objects.
                    SetProgressBarRange(ImportStatus.LoadingCurves);
                    return;
                }

                labelImport.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADING");
                labelImport.Text += " [" + (progressBarImport.Value + 1) + "/" + progressBarImport.Maximum + "]";
                labelImport.Refresh();

                //Update progress bar value.
                progressBarImport.PerformStep();
                progressBarImport.Refresh();
            }
            else if (e.ProgressPercentage == Convert.ToInt32(ImportStatus.LoadingObjects))
            {
                // Same protocol for objects. Each merged pset, tool, campaign and transducer row
                // counts as one step.
                if (Convert.ToInt32(e.UserState) < 0)
                {
                    //Calculate objects total objects.
                    SetProgressBarRange(ImportStatus.LoadingObjects);
                    return;
                }

                labelImport.Text = Utilities.GetLocalizedStringResource("LABEL_OBJECTS_LOADING");
                labelImport.Text += " [" + (progressBarImport.Value + 1) + "/" + progressBarImport.Maximum + "]";
                labelImport.Refresh();

                //Update progress bar value.
                progressBarImport.PerformStep();
                progressBarImport.Refresh();
            }
            else if (e.ProgressPercentage == Convert.ToInt32(ImportStatus.StartImport))
            {
                //Importing objects.
                this.Cursor = Cursors.WaitCursor;
                this.UseWaitCursor = true;
                // The Import button stays disabled after this point; nothing in this form enables
                // it again after an import pass.
                buttonImport.Enabled = false;

                progressBarImport.Style = ProgressBarStyle.Continuous;
                progressBarImport.Value = 0;
                progressBarImport.Step = 1;
                progressBarImport.Minimum = 0;
                // Maximum counts every transducer, pset, tool and campaign row in the merged set,
                // including rows whose status keeps them out of the import, plus results and curve
                // rows when those boxes are ticked. For 2 transducers, 5 psets, 3 tools, 1
                // campaign and 100 results that is 111.
                progressBarImport.Maximum = _importDataSetObjects.DT_Transducer.Count;
                progressBarImport.Maximum += _importDataSetObjects.DT_Pset.Rows.Count;
                progressBarImport.Maximum += _importDataSetObjects.DT_Tool.Rows.Count;
                progressBarImport.Maximum += _importDataSetObjects.DT_Campaign.Rows.Count;

                // These counts come from the merged data sets, which is why SetImportAction must
                // have created them before any import.
                if (_importResults == true)
                {
                    //Count results.
                    progressBarImport.Maximum += _importDataSetResults.SingleResultDataCollector.Rows.Count;
                }

                if (_importCurves == true)
                {
                    //Count curves.
                    progressBarImport.Maximum += _importDataSetCurves.SingleCurveDetail.Rows.Count;
                }

                progressBarImport.Refresh();
            }
            else if (e.ProgressPercentage == Convert.ToInt32(ImportStatus.Importing))
            {
                // One step per Importing report. The import methods send it per processed row, and
                // PerformStep stops at Maximum.
                labelImport.Text = Utilities.GetLocalizedStringResource("DATABASE_IMPORTING_OBJECTS");
                labelImport.Text += " [" + (progressBarImport.Value + 1) + "/" + progressBarImport.Maximum + "]";
                labelImport.Refresh();

                //Update progress bar value.
                progressBarImport.PerformStep();
            }
            else if (e.ProgressPercentage == Convert.ToInt32(ImportStatus.Error))
            {
                // Requests cancellation so the remaining loops in the worker stop at their next
                // check. The message is then shown in the label and in a modal box.
                backgroundWorkerImport.CancelAsync();
                labelImport.Text = e.UserState.ToString();
                labelImport.Refresh();
                MessageBox.Show(e.UserState.ToString(), Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork returns and acts on the final _importStatus. The
        /// cursor is reset at the end for every outcome.
        /// </summary>
        private void backgroundWorkerImport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Loading finished: fill the grids and decide whether there is anything to import.
            if (_importStatus == ImportStatus.EndLoading)
            {
                //Objects loaded.
                ShowRoutesToImport();
                // Each Show method tags every grid row with its source DataRow and the status cell
                // with an ObjectStatus. buttonImport_Click reads both tags back.
                ShowToolsToImport();
                ShowPsetsToImport();
                ShowTransducersToImport();

                // Import is offered when any grid has rows or when merged results or curves exist,
                // even if every grid row has a blocking status.
                if (dataGridViewRoutes.RowCount > 0 ||
                    dataGridViewTools.RowCount > 0 ||
                    dataGridViewPsets.RowCount > 0 ||
                    dataGridViewTransducers.RowCount > 0 ||
                    _importDataSetResults.SingleResultDataCollector.Rows.Count > 0 ||
                    _importDataSetCurves.SingleCurveDetail.Rows.Count > 0)
                {
                    //Data found!
                    groupBoxResults.Enabled =
                    checkBoxResults.Checked = _importDataSetResults.SingleResultDataCollector.Rows.Count > 0;

                    // Chained assignments set Checked and Enabled to the same test, so an empty
                    // kind is unticked and locked while a non-empty kind starts ticked and can be
                    // unticked. The line above applies the same rule to results.
                    groupBoxCurves.Enabled =
                    checkBoxCurves.Checked = _importDataSetCurves.SingleCurveDetail.Rows.Count > 0;

                    // Resets the bar left full by the last loading stage before the import pass
                    // uses it again.
                    progressBarImport.Value = 0;
                    progressBarImport.Refresh();
                    labelImport.Text = Utilities.GetLocalizedStringResource("DATABASE_IMPORT_READY");
                    labelImport.Refresh();
                    // Enabling Import here is the only way the StartImport pass can begin.
                    buttonImport.Enabled = true;
                }
                else
                {
                    //No data found!
                    buttonImport.Enabled = false;
                    labelImport.Text = Utilities.GetLocalizedStringResource("DATABASE_IMPORT_NO_DATA");
                    labelImport.Refresh();
                }
            }
            else if (_importStatus == ImportStatus.EndImport)
            {
                //Objects imported.
                progressBarImport.Value = progressBarImport.Maximum;
                // Shows the bar as complete whatever number of steps the import methods reported.
                progressBarImport.Refresh();

                // The same three calls follow EndImport, Error and Exit, since in each case rows
                // may already have been written to the database. They reset the assembly line
                // text, clear the document window's file tree and update the main frame toolbar.
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                _documentLTAWnd.ManDocUI.LTA_ClearFileTree(false);
                _mainFrame.UpdateToolbarInterfaceLTA();

                labelImport.Text = Utilities.GetLocalizedStringResource("DATABASE_IMPORTED_OBJECTS");
                labelImport.Refresh();
            }
            else if (_importStatus == ImportStatus.Error)
            {
                // After an error the form stays open so the message in the label remains visible.
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                _documentLTAWnd.ManDocUI.LTA_ClearFileTree(false);
                _mainFrame.UpdateToolbarInterfaceLTA();
            }
            else if (_importStatus == ImportStatus.Exit)
            {
                // The Exit case comes from FormClosing while the worker ran. The document window
                // is refreshed before the deferred close.
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                _documentLTAWnd.ManDocUI.LTA_ClearFileTree(false);
                _mainFrame.UpdateToolbarInterfaceLTA();
                // This Close passes FormClosing because the worker is no longer busy at this
                // point.
                Close();
            }

            // Reset after every outcome, including a loading pass that found no data.
            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        #endregion

        #endregion

        #region Functions

        #region Common functions

        /// <summary>
        /// Select all objects.
        /// </summary>
        private void SelectAllObjects()
        {
            // Acts only when the campaign list has focus. The grids share this context menu, but
            // the command does nothing there. Each Checked change raises ItemChecked, which also
            // selects the item and refreshes the pset list, so the last item ends up shown.
            if (listViewCampaign.Focused)
            {
                //Check all campaigns.
                foreach (ListViewItem oItem in listViewCampaign.Items)
                {
                    // Checking fires listViewCampaign_ItemChecked for every item, which also
                    // updates the Export button.
                    oItem.Checked = true;
                }
            }
        }
        /// <summary>
        /// Unselect all objects.
        /// </summary>
        private void UnselectAllObjects()
        {
            // Unchecking every item through ItemChecked disables Export.
            if (listViewCampaign.Focused)
            {
                //Uncheck all campaigns.
                foreach (ListViewItem oItem in listViewCampaign.Items)
                {
                    oItem.Checked = false;
                }
            }
        }

        #endregion

        #region Export functions

        /// <summary>
        /// Set Export action.
        /// </summary>
        private void SetExportAction()
        {
            // The window title is copied from the main frame's export menu item.
            Text = _mainFrame.toolStripMenuItemDeltaCart2Export.Text;

            // The whole import side is disabled so that only the export tab can be used.
            tabControlImport.Enabled = false;
            progressBarImport.Style = ProgressBarStyle.Continuous;
            panelImport.Enabled = false;

            // DataSet.Clone copies tables, relations and constraints but no rows. The export set
            // therefore has the current schema and starts empty; it is renamed so the XML root
            // carries the export name.
            _exportDataSet = (CommonSignatureEventsBLM.DocumentDataCollector)DataSourceManager.GetCurrentDataSource.Clone();
            _exportDataSet.DataSetName = EXPORT_DATASET_NAME;
            _exportDataSet.Namespace = EXPORT_DATASET_NAMESPACE;

            //Export campaign list.
            ExportCampaignList();

            //Load serial number list.
            LoadSerialNumberList();

            // Selected last, after the list and the serial numbers are loaded.
            tabControlImportExport.SelectedTab = tabPageExport;
        }
        /// <summary>
        /// Export campaign list.
        /// </summary>
        private void ExportCampaignList()
        {
            // Builds the campaign list from the current data source. Only Cart2 campaigns with an
            // id above zero are read, in id order. A tool is kept only if its id matches exactly
            // one tool row and it has at least one pset found exactly once, and a campaign is
            // listed only if it keeps at least one tool. Example: campaign 3 links tools 5 and 7,
            // tool 5 has psets 1 and 2, tool 7 has none; campaign 3 is listed with tool 5 only.
            int iRow = 0;
            int iSubRow = 0;
            int iSubSubRow = 0;
            string strSortExpression = string.Empty;
            string strFilterExpression = string.Empty;
            PsetInfo oPset = null;
            ToolInfo oTool = null;
            RouteInfo oRoute = null;

            try
            {
                // The wait cursor is set on the main frame, not on this form.
                _mainFrame.UseWaitCursor = true;

                // Cleared first so repeated calls do not append duplicates.
                listViewCampaign.Items.Clear();
                System.Windows.Forms.ListView.ListViewItemCollection listViewItemCollection = listViewCampaign.Items;

                // These two variables are reused for every Select below and are overwritten before
                // each use.
                strSortExpression = "DF_CampaignId";
                strFilterExpression = "DF_CampaignId > 0 and ";
                // The enum is converted to its byte value because the column stores the device
                // family as a number.
                strFilterExpression += "DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.Cart2).ToString();
                // Select with a sort expression returns the campaigns in ascending id order, which
                // fixes the list order.
                DataRow[] campaignRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(strFilterExpression, strSortExpression);
                for (iRow = 0; iRow < campaignRows.Length; iRow++)
                {
                    oRoute = new RouteInfo();
                    oRoute.RouteId = Convert.ToInt16(campaignRows[iRow]["DF_CampaignId"]);
                    oRoute.RouteName = campaignRows[iRow]["DF_Name"].ToString();
                    oRoute.RouteDescription = campaignRows[iRow]["DF_Description"].ToString();

                    // Tool links for one campaign, read in ascending tool id order and not by
                    // sequence order.
                    strSortExpression = "DF_ToolId";
                    strFilterExpression = "DF_CampaignId = " + campaignRows[iRow]["DF_CampaignId"];
                    DataRow[] toolRows = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(strFilterExpression, strSortExpression);
                    for (iSubRow = 0; iSubRow < toolRows.Length; iSubRow++)
                    {
                        // The id in the filter comes from the link row, so a link to a missing
                        // tool yields no rows and is skipped.
                        strFilterExpression = "DF_ToolId = " + toolRows[iSubRow]["DF_ToolId"];
                        DataRow[] oToolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(strFilterExpression);
                        // Exactly one match is required. A missing or repeated tool id drops the
                        // link from the export tree.
                        if (oToolRows.Length == 1)
                        {
                            oTool = new ToolInfo();
                            oTool.ToolId = Convert.ToInt16(oToolRows[0]["DF_ToolId"]);
                            oTool.ToolSN = oToolRows[0]["DF_SerialNumber"].ToString();
                            oTool.ToolDescription = oToolRows[0]["DF_Description"].ToString();

                            strSortExpression = "DF_Number";
                            strFilterExpression = "DF_ToolId = " + oToolRows[0]["DF_ToolId"];
                            // Pset links of the tool, ordered by pset number.
                            DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(strFilterExpression, strSortExpression);
                            for (iSubSubRow = 0; iSubSubRow < psetRows.Length; iSubSubRow++)
                            {
                                // The pset number from the link row selects the pset. As with
                                // tools, only a single match is used.
                                strFilterExpression = "DF_Number = " + psetRows[iSubSubRow]["DF_Number"];
                                DataRow[] psetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilterExpression);
                                // A link to a pset number that is missing or repeated is left out
                                // of the tree.
                                if (psetRow.Length == 1)
                                {
                                    oPset = new PsetInfo();
                                    oPset.PsetId = Convert.ToInt16(psetRow[0]["DF_Number"]);
                                    oPset.PsetName = psetRow[0]["DF_Name"].ToString();
                                    oTool.LinkedPsetList.Add(oPset);
                                }
                            }

                            // A tool without a usable pset is dropped, which can in turn drop the
                            // whole campaign.
                            if (oTool.LinkedPsetList.Count > 0)
                                oRoute.LinkedToolList.Add(oTool);
                        }
                    }

                    // A campaign without a usable tool does not appear, so it can never be
                    // exported.
                    if (oRoute.LinkedToolList.Count > 0)
                    {
                        // The item text is the campaign id and the Tag holds the RouteInfo tree.
                        // ExportPsetList and GetObjectsToExport read that Tag instead of querying
                        // again.
                        System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem(oRoute.RouteId.ToString(), "campaign.png");
                        listViewItem.SubItems.Add(oRoute.RouteName);
                        listViewItem.SubItems.Add(oRoute.RouteDescription);
                        listViewItem.Tag = oRoute;
                        listViewItemCollection.Add(listViewItem);
                    }
                }

                // Not reached when an exception is thrown, which is why the catch resets the
                // cursor as well.
                _mainFrame.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                // The error is logged when logging is enabled and then shown; the list keeps
                // whatever items were added before the failure.
                _mainFrame.UseWaitCursor = false;

                // Writes to the log only when the application enables it.
                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Application.ProductName + " - " + Application.ProductVersion + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Export pset list.
        /// </summary>
        /// <param name="routeInfo">Route info.</param>
        private void ExportPsetList(RouteInfo routeInfo)
        {
            // Shows one line per tool and pset pair of the given campaign, so a pset linked to two
            // tools appears twice, once with each tool serial number.
            try
            {
                _mainFrame.UseWaitCursor = true;

                listViewPset.Items.Clear();
                System.Windows.Forms.ListView.ListViewItemCollection listViewItemCollection = listViewPset.Items;

                // Reads the tree built by ExportCampaignList; no data source query happens here.
                foreach (ToolInfo oTool in routeInfo.LinkedToolList)
                {
                    foreach (PsetInfo oPset in oTool.LinkedPsetList)
                    {
                        // The text is the pset id and the icon is the "pset.png" key from the
                        // image list.
                        ListViewItem listViewItem = new ListViewItem(oPset.PsetId.ToString(), "pset.png");
                        listViewItem.SubItems.Add(oPset.PsetName);
                        listViewItem.SubItems.Add(oTool.ToolSN);
                        listViewItemCollection.Add(listViewItem);
                    }
                }

                // Not reached on an exception; the catch below resets the cursor instead.
                _mainFrame.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                _mainFrame.UseWaitCursor = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Application.ProductName + " - " + Application.ProductVersion + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Export campaigns, tools and psets.
        /// </summary>
        private void ExportObjects()
        {
            // Export order is psets, then tools with their pset links, then campaigns with their
            // tool links. Each id advances the bar once: 4 psets, 3 tools and 2 campaigns give
            // Maximum 9. The file is written, and the user is then asked whether to start the FTP
            // transfer.
            try
            {
                _mainFrame.UseWaitCursor = true;

                // The button stays disabled until a check or text change enables it again.
                buttonExport.Enabled = false;
                // Refreshes the three id lists from the checked campaigns before sizing the bar.
                GetObjectsToExport();

                progressBarExport.Minimum = 0;
                // The bar has one step per exported id; link rows add no steps.
                progressBarExport.Maximum = _psetIdListToExport.Count + _toolIdListToExport.Count + _routeIdListToExport.Count;
                progressBarExport.Step = 1;
                progressBarExport.Value = progressBarExport.Minimum;

                // The export data set lives as long as the form, so rows from a previous export
                // are removed before refilling.
                _exportDataSet.Clear();

                //Export psets.
                foreach (short psetId in _psetIdListToExport)
                {
                    // If the pset number is not found exactly once, the returned row keeps the
                    // default values of a new row.
                    _exportDataSet.DT_Pset.AddDT_PsetRow(GetPsetRowToExport(psetId));
                    progressBarExport.PerformStep();
                }

                //Export tools.
                foreach (short toolId in _toolIdListToExport)
                {
                    // Tool rows are copied unchanged, so their ids match the ids in the link rows
                    // copied below.
                    _exportDataSet.DT_Tool.AddDT_ToolRow(GetToolRowToExport(toolId));

                    // Every pset link of the tool is copied in sequence order.
                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow PsetToolRow in GetPsetToolRowsToExport(toolId))
                        _exportDataSet.DT_PsetTool.AddDT_PsetToolRow(PsetToolRow);

                    progressBarExport.PerformStep();
                }

                //Export campaigns.
                foreach (short campaignId in _routeIdListToExport)
                {
                    // Campaign rows and their tool links are added last, after the psets and tools
                    // they refer to.
                    _exportDataSet.DT_Campaign.AddDT_CampaignRow(GetRouteRowToExport(campaignId));

                    foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow ToolCampaignRow in GetToolRouteRowsToExport(campaignId))
                        _exportDataSet.DT_ToolCampaign.AddDT_ToolCampaignRow(ToolCampaignRow);

                    progressBarExport.PerformStep();
                }

                //Serialize.
                _exportDataSet.AcceptChanges();
                // The filename does not change between exports for the same serial number, so
                // WriteXml with a path replaces any earlier file of that name.
                _exportDataSet.WriteXml(GetExportFileName());
                // Fills the bar completely whatever the step count was.
                progressBarExport.Value = progressBarExport.Maximum;
                _mainFrame.UseWaitCursor = false;

                // The FTP transfer is optional and runs only on Yes.
                if (MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_DELTA_CART_FTP_TRANSFER_QUESTION"),
                        Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Calls the main frame's menu handler directly with a placeholder sender and
                    // empty event arguments.
                    _mainFrame.toolStripMenuItemDeltaCart2FTPTransfer_Click(new object(), new EventArgs());
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged when enabled and shown, and the bar is filled so
                // it does not look stuck halfway.
                _mainFrame.UseWaitCursor = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Application.ProductName + " - " + Application.ProductVersion + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Filled after the message box closes, matching the success path.
                progressBarExport.Value = progressBarExport.Maximum;
            }
        }
        /// <summary>
        /// Walks the checked campaign items and collects campaign ids, plus tool and pset ids
        /// without repeats. Example: two checked campaigns both linking tool 5 with psets 1 and 2
        /// give campaign ids [a, b], tool ids [5] and pset ids [1, 2].
        /// </summary>
        private void GetObjectsToExport()
        {
            RouteInfo oRoute = null;

            // Cleared so an earlier export's ids are never carried into this one.
            _psetIdListToExport.Clear();
            _toolIdListToExport.Clear();
            _routeIdListToExport.Clear();

            // Only checked items count; selection alone does not export a campaign.
            foreach (ListViewItem oItem in listViewCampaign.Items)
            {
                if (oItem.Checked == true)
                {
                    oRoute = (RouteInfo)oItem.Tag;
                    _routeIdListToExport.Add(oRoute.RouteId);

                    foreach (ToolInfo oTool in oRoute.LinkedToolList)
                    {
                        // Contains is a linear scan. The lists stay short because they come from
                        // the visible campaign trees.
                        if (_toolIdListToExport.Contains(oTool.ToolId) == false)
                            _toolIdListToExport.Add(oTool.ToolId);

                        foreach (PsetInfo oPset in oTool.LinkedPsetList)
                        {
                            // A pset shared by several tools is exported once.
                            if (_psetIdListToExport.Contains(oPset.PsetId) == false)
                                _psetIdListToExport.Add(oPset.PsetId);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds a row for the export data set from the current data source's pset with this
        /// number. It is created with the export table's NewDT_PsetRow so it can be added there,
        /// and filled through ItemArray. If the number does not match exactly one row, a new row
        /// with only default values is returned.
        /// </summary>
        private CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow GetPsetRowToExport(short psetId)
        {
            // A numeric id needs no quoting in a DataTable filter expression.
            string strFilterExpression = "DF_Number = " + psetId.ToString();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow psetRowToExport = _exportDataSet.DT_Pset.NewDT_PsetRow();
            DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilterExpression);
            // No row or several rows leave the new row unfilled.
            if (psetRows.Length == 1)
            {
                // Copying ItemArray relies on both tables having the same column order, which
                // holds because the export set is a clone of the current data source.
                psetRowToExport.ItemArray = psetRows[0].ItemArray;
            }
            return psetRowToExport;
        }
        private CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow GetToolRowToExport(short toolId)
        {
            string strFilterExpression = "DF_ToolId = " + toolId.ToString();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow toolRowToExport = _exportDataSet.DT_Tool.NewDT_ToolRow();
            DataRow[] toolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(strFilterExpression);
            if (toolRows.Length == 1)
            {
                toolRowToExport.ItemArray = toolRows[0].ItemArray;
            }
            return toolRowToExport;
        }
        private CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow GetRouteRowToExport(short routeId)
        {
            string strFilterExpression = "DF_CampaignId = " + routeId.ToString();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow routeRowToExport = _exportDataSet.DT_Campaign.NewDT_CampaignRow();
            DataRow[] routeRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(strFilterExpression);
            if (routeRows.Length == 1)
            {
                routeRowToExport.ItemArray = routeRows[0].ItemArray;
            }
            return routeRowToExport;
        }
        /// <summary>
        /// Returns copies of every pset link of the tool from the current data source, ordered by
        /// DF_SequenceOrder. Each copy is a new row of the export link table, filled through
        /// ItemArray and not yet added.
        /// </summary>
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow> GetPsetToolRowsToExport(short toolId)
        {
            string strSortExpression = "DF_SequenceOrder";
            string strFilterExpression = "DF_ToolId = " + toolId.ToString();
            List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow> psetToolRowsToExport =
                new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow>();
            // The sort by sequence order keeps the link order in the written file.
            DataRow[] psetToolRows = DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(strFilterExpression, strSortExpression);
            foreach (DataRow oPsetToolRow in psetToolRows)
            {
                // A new row from the export table is needed because a row can only be added to the
                // table that created it.
                CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow psetToolRowToExport = _exportDataSet.DT_PsetTool.NewDT_PsetToolRow();
                psetToolRowToExport.ItemArray = oPsetToolRow.ItemArray;
                psetToolRowsToExport.Add(psetToolRowToExport);
            }
            return psetToolRowsToExport;
        }
        /// <summary>
        /// Same as GetPsetToolRowsToExport for the tool links of a campaign, in DF_SequenceOrder
        /// order.
        /// </summary>
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow> GetToolRouteRowsToExport(short routeId)
        {
            string strSortExpression = "DF_SequenceOrder";
            string strFilterExpression = "DF_CampaignId = " + routeId.ToString();
            List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow> toolRouteRowsToExport =
                new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow>();
            DataRow[] toolRouteRows = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.Select(strFilterExpression, strSortExpression);
            foreach (DataRow toolRouteRow in toolRouteRows)
            {
                CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow toolRouteRowToExport = _exportDataSet.DT_ToolCampaign.NewDT_ToolCampaignRow();
                toolRouteRowToExport.ItemArray = toolRouteRow.ItemArray;
                toolRouteRowsToExport.Add(toolRouteRowToExport);
            }
            return toolRouteRowsToExport;
        }
        /// <summary>
        /// Builds the full path of the export file from the template and the trimmed serial number.
        /// The empty catch returns whatever the string held at the time of an exception; if
        /// Path.Combine throws on invalid characters, that is the filename without the folder.
        /// </summary>
        private string GetExportFileName()
        {
            string strFileName = string.Empty;
            try
            {
                strFileName = EXPORT_FILE_NAME;
                // The trimmed serial number goes into the name as typed.
                strFileName = strFileName.Replace("#DELTACART2_ID#", comboBoxSnList.Text.Trim());
                // Path.Combine puts the file directly in the exchange folder.
                strFileName = Path.Combine(_exchangeFolder, strFileName);
            }
            catch { }
            return strFileName;
        }
        /// <summary>
        /// Fills the serial number combo from the '#'-separated registry value. String.Split always
        /// returns at least one element, so an empty or missing value gives a single empty item.
        /// </summary>
        private void LoadSerialNumberList()
        {
            string[] snList = null;
            comboBoxSnList.Items.Clear();

            // Split on an empty string returns one empty element, never null.
            snList = GetSerialNumberList().Split(new char[] { '#' });
            // Split never returns null, so this test is always true.
            if (snList != null)
            {
                foreach (string sn in snList)
                {
                    comboBoxSnList.Items.Add(sn);
                }
            }
        }
        /// <summary>
        /// Adds the typed serial number to the combo if no item matches it, then writes all items
        /// back to the registry joined by '#'. Example: items "A" and "B" give "A#B#", trimmed to
        /// "A#B". Nothing is saved when the text is empty.
        /// </summary>
        private void SaveSerialNumberList()
        {
            var snList = string.Empty;

            // Matches the TextChanged rule that enables Save only for non-blank text.
            if (comboBoxSnList.Text.Trim() != string.Empty)
            {
                // FindStringExact ignores case, so "abc" is not added when "ABC" is already
                // listed.
                if (comboBoxSnList.FindStringExact(comboBoxSnList.Text.Trim()) < 0)
                {
                    comboBoxSnList.Items.Add(comboBoxSnList.Text.Trim());
                }

                // Every item, including ones loaded from the registry, is written back in list
                // order.
                foreach (string sn in comboBoxSnList.Items)
                {
                    snList += sn + "#";
                }

                // Only trailing '#' characters are removed, so the saved value has no separator at
                // its end.
                snList = snList.TrimEnd(new char[] { '#' });
                SetSerialNumberList(snList);
            }
        }

        #endregion

        #region Import functions

        /// <summary>
        /// Set Import action.
        /// </summary>
        private void SetImportAction()
        {
            // Title from the main frame's import menu item; all export controls are disabled.
            Text = _mainFrame.toolStripMenuItemDeltaCart2Import.Text;

            // The campaign and pset boxes belong to the export tab and stay locked in import mode.
            groupBoxRoutes.Enabled = false;
            groupBoxPsets.Enabled = false;
            progressBarExport.Enabled = false;

            buttonExport.Enabled = false;
            buttonSave.Enabled = false;
            comboBoxSnList.Enabled = false;

            // Fresh empty working sets and per-file dictionaries. They must exist before the
            // worker starts, because every loading and merge method writes into them.
            _importDataSetObjects = new CommonSignatureEventsBLM.DocumentDataCollector();
            _importDataSetObjectsList = new SortedDictionary<double, CommonSignatureEventsBLM.DocumentDataCollector>();

            _importDataSetResults = new CommonSignatureEventsBLM.DS_ResultDataCollector();
            _importDataSetResultsList = new SortedDictionary<double, CommonSignatureEventsBLM.DS_ResultDataCollector>();

            _importDataSetCurves = new CommonSignatureEventsBLM.DS_Curve();
            _importDataSetCurvesList = new SortedDictionary<double, CommonSignatureEventsBLM.DS_Curve>();

            // The loading pass starts immediately. buttonImport_Click later starts the import pass
            // on the same worker.
            if (backgroundWorkerImport.IsBusy != true)
            {
                _importStatus = ImportStatus.StartLoading;
                backgroundWorkerImport.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Load import files.
        /// </summary>
        private bool LoadImportFiles()
        {
            // Reads every results, curves and objects file from the top level of the exchange
            // folder into its own data set, keyed by the number in its name. Any exception stops
            // the loading and returns false: unreadable XML, a name part that does not parse as a
            // number, or two files with the same key, since SortedDictionary.Add throws on a
            // duplicate key. Files read before the failure stay in the dictionaries.
            bool bSuccess = true;
            string strFilePart = string.Empty;
            CommonSignatureEventsBLM.DS_Curve importDataSetCurves = null;
            CommonSignatureEventsBLM.DS_ResultDataCollector importDataSetResults = null;
            CommonSignatureEventsBLM.DocumentDataCollector importDataSetObjects = null;

            try
            {
                //Results.
                foreach (string strFullPathFileName in Directory.GetFiles(_exchangeFolder, IMPORT_FILE_RESULTS_FILTER, SearchOption.TopDirectoryOnly))
                {
                    // The sort key is derived from the file name. The folder, the prefix, the
                    // ".xml" suffix, every "_" and "-" and a leading separator are removed, and
                    // the remaining digits are parsed as a double. For example,
                    // "<prefix>12-34_56.xml" gives 123456. The SortedDictionary then feeds the
                    // files to compaction in ascending key order.
                    strFilePart = strFullPathFileName.Replace(_exchangeFolder, string.Empty);
                    // Only the results prefix is removed here; the curves and objects loops use
                    // their own prefixes.
                    strFilePart = strFilePart.Replace(IMPORT_FILE_RESULTS_PREFIX, string.Empty);
                    strFilePart = strFilePart.Replace(IMPORT_FILE_SUFFIX, string.Empty);
                    strFilePart = strFilePart.Replace("_", string.Empty).Replace("-", string.Empty);
                    // Removing the exchange folder text can leave a leading separator, which this
                    // trim strips before parsing.
                    strFilePart = strFilePart.Trim(new char[] { '\\', '/' });

                    importDataSetResults = new CommonSignatureEventsBLM.DS_ResultDataCollector();
                    // ReadXml fills the typed data set from the file's XML content.
                    importDataSetResults.ReadXml(strFullPathFileName);
                    _importDataSetResultsList.Add(Convert.ToDouble(strFilePart), importDataSetResults);
                    // The path is recorded only after its data set is stored, so
                    // BackupImportedFile moves only files that were actually loaded.
                    _importFileList.Add(strFullPathFileName);
                }

                //Curves.
                foreach (string strFullPathFileName in Directory.GetFiles(_exchangeFolder, IMPORT_FILE_CURVES_FILTER, SearchOption.TopDirectoryOnly))
                {
                    // Curves files go through the same key derivation as results files, using the
                    // curves prefix.
                    strFilePart = strFullPathFileName.Replace(_exchangeFolder, string.Empty);
                    strFilePart = strFilePart.Replace(IMPORT_FILE_CURVES_PREFIX, string.Empty);
                    strFilePart = strFilePart.Replace(IMPORT_FILE_SUFFIX, string.Empty);
                    strFilePart = strFilePart.Replace("_", string.Empty).Replace("-", string.Empty);
                    strFilePart = strFilePart.Trim(new char[] { '\\', '/' });

                    importDataSetCurves = new CommonSignatureEventsBLM.DS_Curve();
                    importDataSetCurves.ReadXml(strFullPathFileName);
                    // Curves keys form their own dictionary, so a curves file and a results file
                    // may share a number.
                    _importDataSetCurvesList.Add(Convert.ToDouble(strFilePart), importDataSetCurves);
                    _importFileList.Add(strFullPathFileName);
                }

                //Objects.
                foreach (string strFullPathFileName in Directory.GetFiles(_exchangeFolder, IMPORT_FILE_OBJECTS_FILTER, SearchOption.TopDirectoryOnly))
                {
                    // Object files are keyed the same way, using the objects prefix.
                    strFilePart = strFullPathFileName.Replace(_exchangeFolder, string.Empty);
                    strFilePart = strFilePart.Replace(IMPORT_FILE_OBJECTS_PREFIX, string.Empty);
                    strFilePart = strFilePart.Replace(IMPORT_FILE_SUFFIX, string.Empty);
                    strFilePart = strFilePart.Replace("_", string.Empty).Replace("-", string.Empty);
                    strFilePart = strFilePart.Trim(new char[] { '\\', '/' });

                    importDataSetObjects = new CommonSignatureEventsBLM.DocumentDataCollector();
                    importDataSetObjects.ReadXml(strFullPathFileName);
                    _importDataSetObjectsList.Add(Convert.ToDouble(strFilePart), importDataSetObjects);
                    _importFileList.Add(strFullPathFileName);
                }
            }
            catch (Exception ex)
            {
                // Failure is logged when enabled and then reported so ProgressChanged shows it and
                // requests cancellation.
                bSuccess = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                // The Error report runs on the UI thread after this method returns.
                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Error), ex.Message);
            }

            // DoWork skips every merge step when this is false.
            return bSuccess;
        }
        /// <summary>
        /// Compact import results.
        /// </summary>
        private bool CompactImportResults()
        {
            // Merges all results files, in ascending key order, into _importDataSetResults. A row
            // is skipped when an equal row is already merged, compared on pset name, tool serial,
            // batch, device serial, torque and DateTimeResult. Merged rows get ResultID 1, 2, 3 in
            // insertion order: file 1 with rows A and B and file 2 with B and C give A=1, B=2,
            // C=3. Each processed row sends one progress report.
            int result_id = 1;
            bool bSuccess = true;
            bool exist = false;

            string strFilter = string.Empty;
            CommonSignatureEventsBLM.DS_ResultDataCollector importDataSetResults = null;

            try
            {
                // SortedDictionary keys come in ascending order, so older-numbered files are
                // merged first.
                foreach (double key in _importDataSetResultsList.Keys)
                {
                    // Cancellation is checked once per file and once per row.
                    if (backgroundWorkerImport.CancellationPending == true) break;

                    // The key comes from the same dictionary, so the lookup always succeeds.
                    if (_importDataSetResultsList.TryGetValue(key, out importDataSetResults) == true)
                    {
                        foreach (CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow resultRow in importDataSetResults.SingleResultDataCollector)
                        {
                            if (backgroundWorkerImport.CancellationPending == true) break;

                            // Single quotes are doubled because DataTable.Select delimits string
                            // literals with quotes.
                            strFilter = "PSetMSName = '" + resultRow.PSetMSName.Replace("'", "''") + "'";
                            strFilter += " and ToolSerialNumber = '" + resultRow.ToolSerialNumber.Replace("'", "''") + "'";
                            // BatchID is numeric and goes into the filter without quotes.
                            strFilter += " and BatchID = " + resultRow.BatchID.ToString();
                            strFilter += " and DeviceSerialNumber = '" + resultRow.DeviceSerialNumber.Replace("'", "''") + "'";
                            // The torque value is printed in the current culture and ',' is
                            // replaced by '.', which Select needs as its decimal point: "12,5"
                            // becomes "12.5".
                            strFilter += " and TorqueResult = " + resultRow.TorqueResult.ToString().Replace(',', '.');

                            // Candidates are taken from the merged table only, never from the
                            // source file, so duplicates inside one file are removed as well.
                            DataRow[] resultRows = _importDataSetResults.SingleResultDataCollector.Select(strFilter);
                            exist = false;
                            foreach (DataRow resultRowCheck in resultRows)
                            {
                                // DateTimeResult is compared with Equals on the candidates instead
                                // of inside the filter text, which avoids writing a date literal
                                // into the expression.
                                if ((resultRowCheck as CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow).DateTimeResult.Equals(resultRow.DateTimeResult))
                                {
                                    exist = true;
                                    break;
                                }
                            }

                            if (!exist)
                            {
                                // The new row comes from the merged table so it can be added
                                // there.
                                CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow singleResultDataCollectorRow = _importDataSetResults.SingleResultDataCollector.NewSingleResultDataCollectorRow();
                                singleResultDataCollectorRow.ItemArray = resultRow.ItemArray;
                                // The ResultID copied from the file is replaced, so ids stay
                                // unique across files.
                                singleResultDataCollectorRow.ResultID = result_id++;
                                _importDataSetResults.SingleResultDataCollector.AddSingleResultDataCollectorRow(singleResultDataCollectorRow);
                            }

                            // UserState 0 tells ProgressChanged to step once, as opposed to the -1
                            // sent at the start of the stage.
                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingResults), 0);
                        }

                        // Accepted after each file, so all rows in the merged table are Unchanged
                        // when the import reads them.
                        _importDataSetResults.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                bSuccess = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Error), ex.Message);
            }

            return bSuccess;
        }
        /// <summary>
        /// Compact import curves.
        /// </summary>
        private bool CompactImportCurves()
        {
            // Merges curve files the same way as results. The duplicate key is pset name, tool
            // serial, batch, torque and DateTimeResult, without a device serial number. Merged
            // rows get CurveID 1, 2, 3 in insertion order.
            int curve_id = 1;
            bool bSuccess = true;
            bool exist = false;
            string strFilter = string.Empty;

            CommonSignatureEventsBLM.DS_Curve importDataSetCurves = null;

            try
            {
                foreach (double key in _importDataSetCurvesList.Keys)
                {
                    if (backgroundWorkerImport.CancellationPending == true) break;

                    if (_importDataSetCurvesList.TryGetValue(key, out importDataSetCurves) == true)
                    {
                        foreach (CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow curveRow in importDataSetCurves.SingleCurveDetail)
                        {
                            if (backgroundWorkerImport.CancellationPending == true) break;

                            // Quotes in names are doubled for the Select string literal syntax.
                            strFilter = "PSetMSName = '" + curveRow.PSetMSName.Replace("'", "''") + "'";
                            strFilter += " and ToolSerialNumber = '" + curveRow.ToolSerialNumber.Replace("'", "''") + "'";
                            strFilter += " and BatchID = " + curveRow.BatchID.ToString();
                            // The torque value gets the same ',' to '.' replacement as in the
                            // results merge.
                            strFilter += " and TorqueResult = " + curveRow.TorqueResult.ToString().Replace(',', '.');

                            DataRow[] curveRows = _importDataSetCurves.SingleCurveDetail.Select(strFilter);
                            exist = false;
                            foreach (DataRow curveRowCheck in curveRows)
                            {
                                // The timestamp comparison is done in code on the filtered
                                // candidates.
                                if ((curveRowCheck as CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow).DateTimeResult.Equals(curveRow.DateTimeResult))
                                {
                                    exist = true;
                                    break;
                                }
                            }

                            if (!exist)
                            {
                                CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow singleResultDataCollectorRow = _importDataSetCurves.SingleCurveDetail.NewSingleCurveDetailRow();
                                singleResultDataCollectorRow.ItemArray = curveRow.ItemArray;
                                // The CurveID copied from the file is replaced by the running
                                // counter.
                                singleResultDataCollectorRow.CurveID = curve_id++;
                                _importDataSetCurves.SingleCurveDetail.AddSingleCurveDetailRow(singleResultDataCollectorRow);
                            }

                            // One progress step per processed curve row, whether it was added or
                            // skipped.
                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingCurves), 0);
                        }

                        // Accepted per file, the same as for results.
                        _importDataSetCurves.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                bSuccess = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Error), ex.Message);
            }

            return bSuccess;
        }
        /// <summary>
        /// Compact import objects..
        /// </summary>
        private bool CompactImportObjects()
        {
            // Merges object files in ascending key order: psets by name, tools by serial number,
            // campaigns by name, transducers by serial number. A match keeps its merged id and
            // takes the incoming values; a new object gets id row count + 1. Tool and campaign
            // links are rebuilt from each file. Psets are merged before tools and tools before
            // campaigns because the link rebuilding looks up those names in the merged set.
            bool bSuccess = true;
            short psetNumber = 0;
            short toolId = 0;
            short toolId2 = 0;
            short transducerId = 0;
            string strFilter = string.Empty;
            DataRow[] oPsetRows = null;
            DataRow[] oToolRows = null;
            DataRow[] oTransducerRows = null;
            DataRow[] oRouteRows = null;
            CommonSignatureEventsBLM.DocumentDataCollector importDataSetObjects = null;

            try
            {
                // A later file overwrites values, and for tools and campaigns replaces the links,
                // of objects merged from earlier files.
                foreach (double key in _importDataSetObjectsList.Keys)
                {
                    if (backgroundWorkerImport.CancellationPending == true) break;

                    if (_importDataSetObjectsList.TryGetValue(key, out importDataSetObjects) == true)
                    {
                        //Compact psets.
                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow importDataSetPset in importDataSetObjects.DT_Pset)
                        {
                            if (backgroundWorkerImport.CancellationPending == true) break;

                            // Pset identity across files is the name, not the number, since the
                            // number is reassigned here.
                            strFilter = "DF_Name = '" + importDataSetPset.DF_Name.Replace("'", "''") + "'";
                            oPsetRows = _importDataSetObjects.DT_Pset.Select(strFilter);

                            // Exactly one match is updated. No match, or several, leads to a new
                            // row.
                            if (oPsetRows.Length == 1)
                            {
                                // The merged number is kept so links already built toward this
                                // pset stay valid.
                                psetNumber = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)oPsetRows[0]).DF_Number;
                                oPsetRows[0].ItemArray = GetPsetRowToImport(importDataSetPset, psetNumber).ItemArray;
                                _importDataSetObjects.DT_Pset.AcceptChanges();
                            }
                            else
                            {
                                // Example: with 3 merged psets a new name gets number 4.
                                // Convert.ToInt16 throws beyond 32767, which ends the merge
                                // through the catch.
                                psetNumber = Convert.ToInt16(_importDataSetObjects.DT_Pset.Count + 1);
                                // The row built by GetPsetRowToImport already belongs to the
                                // merged pset table, so it can be added directly.
                                _importDataSetObjects.DT_Pset.AddDT_PsetRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)GetPsetRowToImport(importDataSetPset, psetNumber));
                                _importDataSetObjects.DT_Pset.AcceptChanges();
                            }

                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingObjects), 0);
                        }

                        //Compact tools.
                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow importDataSetTool in importDataSetObjects.DT_Tool)
                        {
                            if (backgroundWorkerImport.CancellationPending == true) break;

                            // Tools are identified across files by serial number.
                            strFilter = "DF_SerialNumber = '" + importDataSetTool.DF_SerialNumber.Replace("'", "''") + "'";
                            oToolRows = _importDataSetObjects.DT_Tool.Select(strFilter);

                            if (oToolRows.Length == 1)
                            {
                                toolId = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)oToolRows[0]).DF_ToolId;
                                oToolRows[0].ItemArray = GetToolRowToImport(importDataSetTool, toolId).ItemArray;
                                _importDataSetObjects.DT_Tool.AcceptChanges();
                            }
                            else
                            {
                                // New tools are numbered from the current row count, the same way
                                // as psets.
                                toolId = Convert.ToInt16(_importDataSetObjects.DT_Tool.Count + 1);
                                _importDataSetObjects.DT_Tool.AddDT_ToolRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)GetToolRowToImport(importDataSetTool, toolId));
                                _importDataSetObjects.DT_Tool.AcceptChanges();
                            }

                            // The tool's existing links in the merged set are removed first, so
                            // the latest file replaces the link set instead of extending it.
                            strFilter = "DF_ToolId = " + toolId.ToString();
                            foreach (DataRow oRow in _importDataSetObjects.DT_PsetTool.Select(strFilter))
                                _importDataSetObjects.DT_PsetTool.RemoveDT_PsetToolRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow)oRow);
                            // Accepting after the removals keeps the table free of rows marked
                            // deleted before new links are added.
                            _importDataSetObjects.DT_PsetTool.AcceptChanges();

                            // The counter restarts at zero for each tool.
                            short sequenceOrder = 0;
                            // The names come from the file's own link table, looked up with the
                            // file's own tool id and not with the merged id.
                            var sPsetNames = GetLinkedPsetNameListToImport(importDataSetObjects, importDataSetTool.DF_ToolId);

                            foreach (string psetName in sPsetNames)
                            {
                                // Each pset is matched by name in the merged set to get its merged
                                // number.
                                strFilter = "DF_Name = '" + psetName.Replace("'", "''") + "'";
                                oPsetRows = _importDataSetObjects.DT_Pset.Select(strFilter);

                                // Names that are not found exactly once in the merged set produce
                                // no link.
                                if (oPsetRows.Length == 1)
                                {
                                    CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetToolRow psetToolRow = _importDataSetObjects.DT_PsetTool.NewDT_PsetToolRow();
                                    psetToolRow.DF_ToolId = toolId;
                                    psetToolRow.DF_Number = Convert.ToInt16(oPsetRows[0]["DF_Number"]);
                                    // Order is kept but renumbered: links with orders 2, 5 and 9
                                    // in the file become 1, 2 and 3.
                                    psetToolRow.DF_SequenceOrder = ++sequenceOrder;
                                    _importDataSetObjects.DT_PsetTool.AddDT_PsetToolRow(psetToolRow);
                                    _importDataSetObjects.DT_PsetTool.AcceptChanges();
                                }
                            }

                            // One progress step per tool, after its links are rebuilt.
                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingObjects), 0);
                        }

                        //Compact routes.
                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow oImportDataSetRoute in importDataSetObjects.DT_Campaign)
                        {
                            if (backgroundWorkerImport.CancellationPending == true) break;

                            // Campaigns are identified across files by name.
                            strFilter = "DF_Name = '" + oImportDataSetRoute.DF_Name.Replace("'", "''") + "'";
                            oRouteRows = _importDataSetObjects.DT_Campaign.Select(strFilter);

                            if (oRouteRows.Length == 1)
                            {
                                // toolId2 holds the merged campaign id in this loop.
                                toolId2 = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow)oRouteRows[0]).DF_CampaignId;
                                oRouteRows[0].ItemArray = GetCampaignRowToImport(oImportDataSetRoute, toolId2).ItemArray;
                                _importDataSetObjects.DT_Campaign.AcceptChanges();
                            }
                            else
                            {
                                // A new campaign is numbered from the current row count of the
                                // merged campaign table.
                                toolId2 = Convert.ToInt16(_importDataSetObjects.DT_Campaign.Count + 1);
                                _importDataSetObjects.DT_Campaign.AddDT_CampaignRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow)GetCampaignRowToImport(oImportDataSetRoute, toolId2));
                                _importDataSetObjects.DT_Campaign.AcceptChanges();
                            }

                            // Earlier tool links of this campaign are removed so the current
                            // file's links replace them.
                            strFilter = "DF_CampaignId = " + toolId2.ToString();
                            foreach (DataRow oRow in _importDataSetObjects.DT_ToolCampaign.Select(strFilter))
                                _importDataSetObjects.DT_ToolCampaign.RemoveDT_ToolCampaignRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow)oRow);
                            _importDataSetObjects.DT_ToolCampaign.AcceptChanges();

                            short sequenceOrder = 0;
                            // Serial numbers come from the file's links, read with the campaign id
                            // used inside that file.
                            var sToolNames = GetLinkedToolSNListToImport(importDataSetObjects, oImportDataSetRoute.DF_CampaignId);

                            foreach (string toolSn in sToolNames)
                            {
                                // Each serial number is matched against the merged tools to get
                                // the merged tool id.
                                strFilter = "DF_SerialNumber = '" + toolSn.Replace("'", "''") + "'";
                                oToolRows = _importDataSetObjects.DT_Tool.Select(strFilter);

                                if (oToolRows.Length == 1)
                                {
                                    CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolCampaignRow toolRouteRow = _importDataSetObjects.DT_ToolCampaign.NewDT_ToolCampaignRow();
                                    toolRouteRow.DF_CampaignId = toolId2;
                                    toolRouteRow.DF_ToolId = Convert.ToInt16(oToolRows[0]["DF_ToolId"]);
                                    // Sequence orders are renumbered from 1 per campaign,
                                    // following the file's order.
                                    toolRouteRow.DF_SequenceOrder = ++sequenceOrder;
                                    _importDataSetObjects.DT_ToolCampaign.AddDT_ToolCampaignRow(toolRouteRow);
                                    _importDataSetObjects.DT_ToolCampaign.AcceptChanges();
                                }
                            }

                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingObjects), 0);
                        }

                        //Compact transducers.
                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow oImportDataSetTransducer in importDataSetObjects.DT_Transducer)
                        {
                            if (backgroundWorkerImport.CancellationPending == true) break;

                            // Transducers are matched by serial number and have no links to
                            // rebuild.
                            strFilter = "DF_SerialNumber = '" + oImportDataSetTransducer.DF_SerialNumber.Replace("'", "''") + "'";
                            oTransducerRows = _importDataSetObjects.DT_Transducer.Select(strFilter);

                            // A single match keeps its id and takes the incoming values; otherwise
                            // the row is added with id row count + 1.
                            if (oTransducerRows.Length == 1)
                            {
                                transducerId = ((CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow)oTransducerRows[0]).DF_TransducerId;
                                oTransducerRows[0].ItemArray = GetTransducerRowToImport(oImportDataSetTransducer, transducerId).ItemArray;
                                _importDataSetObjects.DT_Transducer.AcceptChanges();
                            }
                            else
                            {
                                // Same numbering as psets and tools: 2 merged transducers make the
                                // next id 3.
                                transducerId = Convert.ToInt16(_importDataSetObjects.DT_Transducer.Count + 1);
                                _importDataSetObjects.DT_Transducer.AddDT_TransducerRow((CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow)GetTransducerRowToImport(oImportDataSetTransducer, transducerId));
                                _importDataSetObjects.DT_Transducer.AcceptChanges();
                            }

                            backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.LoadingObjects), 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                bSuccess = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Error), ex.Message);
            }

            return bSuccess;
        }
        /// <summary>
        /// Builds a row of the merged pset table from any pset row with the same columns, sets its
        /// number to psetId, and fills DBNull cells with the column defaults. It is used both by
        /// the merge and by ImportPsets, where psetId is the database id. The row is returned
        /// without being added to any table.
        /// </summary>
        private DataRow GetPsetRowToImport(DataRow pset, short psetId)
        {
            // A fresh typed table is created only to read the schema's column defaults.
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable psetDataTable = new CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetDataTable();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow psetRowToImport = _importDataSetObjects.DT_Pset.NewDT_PsetRow();
            // ItemArray copies values by position, so the source table must have the same column
            // order.
            psetRowToImport.ItemArray = pset.ItemArray;
            // The id is set after the copy, so it replaces the source's id.
            psetRowToImport.DF_Number = psetId;

            // A DataColumn without a declared default has DefaultValue DBNull.Value, so such a
            // cell stays DBNull.
            foreach (DataColumn oDataColumn in psetDataTable.Columns)
            {
                // Only empty cells are filled, so existing values, including zeros and empty
                // strings, are kept.
                if ((psetRowToImport[oDataColumn.ColumnName] is System.DBNull) &&
                    (oDataColumn.DefaultValue != null))
                {
                    psetRowToImport[oDataColumn.ColumnName] = oDataColumn.DefaultValue;
                }
            }

            return psetRowToImport;
        }
        /// <summary>
        /// Same pattern for tools: copy the values, set DF_ToolId, fill DBNull cells with schema
        /// defaults. ImportTools passes the database id here.
        /// </summary>
        private DataRow GetToolRowToImport(DataRow tool, short toolId)
        {
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable toolDataTable = new CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDataTable();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow toolRowToImport = _importDataSetObjects.DT_Tool.NewDT_ToolRow();
            toolRowToImport.ItemArray = tool.ItemArray;
            toolRowToImport.DF_ToolId = toolId;

            foreach (DataColumn oDataColumn in toolDataTable.Columns)
            {
                if ((toolRowToImport[oDataColumn.ColumnName] is System.DBNull) &&
                    (oDataColumn.DefaultValue != null))
                {
                    toolRowToImport[oDataColumn.ColumnName] = oDataColumn.DefaultValue;
                }
            }

            return toolRowToImport;
        }
        /// <summary>
        /// Same pattern for campaigns with DF_CampaignId. ImportRoutes passes the database id here.
        /// </summary>
        private DataRow GetCampaignRowToImport(DataRow campaign, short campaignId)
        {
            CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDataTable routeDataTable = new CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDataTable();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow routeRowToImport = _importDataSetObjects.DT_Campaign.NewDT_CampaignRow();
            routeRowToImport.ItemArray = campaign.ItemArray;
            routeRowToImport.DF_CampaignId = campaignId;

            foreach (DataColumn oDataColumn in routeDataTable.Columns)
            {
                if ((routeRowToImport[oDataColumn.ColumnName] is System.DBNull) &&
                    (oDataColumn.DefaultValue != null))
                {
                    routeRowToImport[oDataColumn.ColumnName] = oDataColumn.DefaultValue;
                }
            }

            return routeRowToImport;
        }
        /// <summary>
        /// Same pattern for transducers with DF_TransducerId. ImportTransducers passes the database
        /// id here.
        /// </summary>
        private DataRow GetTransducerRowToImport(DataRow transducer, short transducerId)
        {
            CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerDataTable transducerDataTable = new CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerDataTable();
            CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow transducerRowToImport = _importDataSetObjects.DT_Transducer.NewDT_TransducerRow();
            transducerRowToImport.ItemArray = transducer.ItemArray;
            transducerRowToImport.DF_TransducerId = transducerId;

            foreach (DataColumn oDataColumn in transducerDataTable.Columns)
            {
                if ((transducerRowToImport[oDataColumn.ColumnName] is System.DBNull) &&
                    (oDataColumn.DefaultValue != null))
                {
                    transducerRowToImport[oDataColumn.ColumnName] = oDataColumn.DefaultValue;
                }
            }

            return transducerRowToImport;
        }
        /// <summary>
        /// Returns the pset names linked to a tool inside one file's data set, in ascending
        /// sequence order. Links whose pset number is not found exactly once are left out.
        /// </summary>
        private List<string> GetLinkedPsetNameListToImport(
            CommonSignatureEventsBLM.DocumentDataCollector importDataSetObjects, short toolId)
        {
            // "asc" is the default direction of a Select sort and is written here explicitly.
            string strSortExpression = "DF_SequenceOrder asc";
            string strFilterExpression = "DF_ToolId = " + toolId.ToString();
            var snList = new List<string>();

            // The tool id is the one used inside the given file, not a merged id.
            DataRow[] psetToolRows = importDataSetObjects.DT_PsetTool.Select(strFilterExpression, strSortExpression);

            foreach (DataRow psetToolRow in psetToolRows)
            {
                strFilterExpression = "DF_Number = " + psetToolRow["DF_Number"].ToString();
                DataRow[] psetRows = importDataSetObjects.DT_Pset.Select(strFilterExpression);
                // A missing or repeated pset number produces no name.
                if (psetRows.Length == 1)
                {
                    snList.Add(psetRows[0]["DF_Name"].ToString());
                }
            }

            return snList;
        }
        /// <summary>
        /// Returns the tool serial numbers linked to a campaign inside one file's data set, in
        /// ascending sequence order, leaving out links whose tool id is not found exactly once.
        /// </summary>
        private List<string> GetLinkedToolSNListToImport(
            CommonSignatureEventsBLM.DocumentDataCollector importDataSetObjects, short campaignId)
        {
            string strSortExpression = "DF_SequenceOrder asc";
            string strFilterExpression = "DF_CampaignId = " + campaignId.ToString();
            var snList = new List<string>();

            DataRow[] toolRouteRows = importDataSetObjects.DT_ToolCampaign.Select(strFilterExpression, strSortExpression);

            foreach (DataRow toolRouteRow in toolRouteRows)
            {
                strFilterExpression = "DF_ToolId = " + toolRouteRow["DF_ToolId"].ToString();
                DataRow[] oToolRows = importDataSetObjects.DT_Tool.Select(strFilterExpression);
                if (oToolRows.Length == 1)
                {
                    snList.Add(oToolRows[0]["DF_SerialNumber"].ToString());
                }
            }

            return snList;
        }
        /// <summary>
        /// Fills the route grid with one row per merged campaign. Each row's icon comes from its
        /// database status, and a combo lists the distinct serial numbers of its linked tools in
        /// tool id order, showing the first.
        /// </summary>
        private void ShowRoutesToImport()
        {
            try
            {
                string strSortExpression = string.Empty;
                string strFilterExpression = string.Empty;
                // One list, cleared for each campaign, collects the serial numbers shown in that
                // row's combo.
                List<string> serialNumbers = new List<string>();
                _mainFrame.UseWaitCursor = true;
                dataGridViewRoutes.Rows.Clear();

                // Reads the merged set, so rows appear in merged order and not in database order.
                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow oRouteRow in _importDataSetObjects.DT_Campaign)
                {
                    //Add object.
                    Image oItemImage = null;
                    // The status compares the campaign name against the current data source, not
                    // the merged set.
                    ObjectStatus oRouteStatus = GetImportRouteStatus(oRouteRow.DF_Name);

                    if (oRouteStatus == ObjectStatus.New)
                    {
                        oItemImage = oImageListItems.Images["plus_green.png"];
                    }
                    else if (oRouteStatus == ObjectStatus.Existent)
                    {
                        oItemImage = oImageListItems.Images["update_green.gif"];
                    }
                    else if (oRouteStatus == ObjectStatus.Duplicated)
                    {
                        oItemImage = oImageListItems.Images["update_orange.png"];
                    }

                    // Links are ordered by tool id here, not by sequence order.
                    strSortExpression = "DF_ToolId";
                    strFilterExpression = "DF_CampaignId = " + oRouteRow.DF_CampaignId.ToString();
                    DataRow[] toolCampaignRows = _importDataSetObjects.DT_ToolCampaign.Select(strFilterExpression, strSortExpression);
                    // Cleared so one campaign's serial numbers never leak into the next row.
                    serialNumbers.Clear();
                    foreach (DataRow toolCampaignRow in toolCampaignRows)
                    {
                        strFilterExpression = "DF_ToolId = " + toolCampaignRow["DF_ToolId"].ToString();
                        DataRow[] toolRows = _importDataSetObjects.DT_Tool.Select(strFilterExpression);
                        // A tool reached through several links is listed once.
                        if (toolRows.Length == 1 &&
                            !serialNumbers.Contains(toolRows[0]["DF_SerialNumber"].ToString()))
                        {
                            serialNumbers.Add(toolRows[0]["DF_SerialNumber"].ToString());
                        }
                    }

                    // AllowUserToAddRows is false, so the row just added is always the last row
                    // and can be addressed as RowCount - 1.
                    dataGridViewRoutes.Rows.Add();
                    // The DataRow tag is what GetImportingRouteList returns for import.
                    dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Tag = oRouteRow;
                    dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteStatus.Name].Value = oItemImage;
                    // The status cell's Tag carries the ObjectStatus that GetImportingRouteList
                    // uses to filter rows.
                    dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteStatus.Name].Tag = oRouteStatus;
                    dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteName.Name].Value = oRouteRow.DF_Name;
                    dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteDescription.Name].Value = oRouteRow.DF_Description;
                    foreach (string serialNumber in serialNumbers)
                        ((DataGridViewComboBoxCell)(dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteLinkedTools.Name])).Items.Add(serialNumber);

                    // The first serial number becomes the cell value only when there is one; a
                    // cell with an empty item list stays blank.
                    if (((DataGridViewComboBoxCell)(dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteLinkedTools.Name])).Items.Count > 0)
                    {
                        dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteLinkedTools.Name].Value = ((DataGridViewComboBoxCell)(dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteLinkedTools.Name])).Items[0];
                    }

                    // Duplicated campaigns get an orange name cell with a localized tooltip.
                    // GetImportingRouteList skips them.
                    if (oRouteStatus == ObjectStatus.Duplicated)
                    {
                        dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteName.Name].Style.BackColor = Color.Orange;
                        dataGridViewRoutes.Rows[dataGridViewRoutes.RowCount - 1].Cells[columnRouteName.Name].ToolTipText = Utilities.GetLocalizedStringResource("IDS_ERROR_CAMPAIGN_NAME_DUPLICATED");
                    }
                }

                _mainFrame.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                _mainFrame.UseWaitCursor = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Fills the tool grid with one row per merged tool. The status covers the tool and, for
        /// new or existing tools, its linked psets. Four blocking or warning statuses use the
        /// orange icon and colour the serial number cell with a tooltip per status.
        /// </summary>
        private void ShowToolsToImport()
        {
            try
            {
                string strSortExpression = string.Empty;
                string strFilterExpression = string.Empty;
                List<string> serialNumbers = new List<string>();
                _mainFrame.UseWaitCursor = true;
                dataGridViewTools.Rows.Clear();

                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow oToolRow in _importDataSetObjects.DT_Tool)
                {
                    //Add object.
                    Image oItemImage = null;
                    // The tool's DF_Type goes into the strategy id parameter. GetImportToolStatus
                    // compares it with the DF_Type stored in the database.
                    ObjectStatus oToolStatus = GetImportToolStatus(oToolRow.DF_SerialNumber, oToolRow.DF_ToolId, oToolRow.DF_Type);

                    if (oToolStatus == ObjectStatus.New)
                    {
                        oItemImage = oImageListItems.Images["plus_green.png"];
                    }
                    else if (oToolStatus == ObjectStatus.Existent)
                    {
                        oItemImage = oImageListItems.Images["update_green.gif"];
                    }
                    else if (oToolStatus == ObjectStatus.Duplicated ||
                        oToolStatus == ObjectStatus.StrategyChanged ||
                        oToolStatus == ObjectStatus.LinkedPsetsDuplicated ||
                        oToolStatus == ObjectStatus.LinkedPsetsStrategyChanged)
                    {
                        // StrategyChanged and both linked-pset statuses share the orange icon with
                        // Duplicated; the tooltip below tells them apart.
                        oItemImage = oImageListItems.Images["update_orange.png"];
                    }

                    // Pset links are read in pset number order.
                    strSortExpression = "DF_Number";
                    strFilterExpression = "DF_ToolId = " + oToolRow.DF_ToolId.ToString();
                    DataRow[] psetToolRows = _importDataSetObjects.DT_PsetTool.Select(strFilterExpression, strSortExpression);
                    serialNumbers.Clear();
                    foreach (DataRow psetToolRow in psetToolRows)
                    {
                        strFilterExpression = "DF_Number = " + psetToolRow["DF_Number"].ToString();
                        DataRow[] psetRows = _importDataSetObjects.DT_Pset.Select(strFilterExpression);
                        // Pset names are listed once each, even when several links point at the
                        // same name.
                        if (psetRows.Length == 1 &&
                            !serialNumbers.Contains(psetRows[0]["DF_Name"].ToString()))
                        {
                            serialNumbers.Add(psetRows[0]["DF_Name"].ToString());
                        }
                    }

                    // As in the route grid, the new row is the last row because users cannot add
                    // rows.
                    dataGridViewTools.Rows.Add();
                    dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Tag = oToolRow;
                    dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolStatus.Name].Value = oItemImage;
                    // GetImportingToolList reads this Tag to decide whether the tool is imported.
                    dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolStatus.Name].Tag = oToolStatus;
                    dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].Value = oToolRow.DF_SerialNumber;
                    dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolDescription.Name].Value = oToolRow.DF_Description;
                    foreach (string serialNumber in serialNumbers)
                        ((DataGridViewComboBoxCell)(dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolLinkedPsets.Name])).Items.Add(serialNumber);

                    // The first linked pset name becomes both the shown value and the cell Tag.
                    if (((DataGridViewComboBoxCell)(dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolLinkedPsets.Name])).Items.Count > 0)
                    {
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolLinkedPsets.Name].Value = ((DataGridViewComboBoxCell)(dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolLinkedPsets.Name])).Items[0];
                        // The Tag holds the same first name as the value.
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolLinkedPsets.Name].Tag = ((DataGridViewComboBoxCell)(dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolLinkedPsets.Name])).Items[0];
                    }

                    // The checks run in order and exclude each other, so at most one tooltip is
                    // set.
                    if (oToolStatus == ObjectStatus.Duplicated)
                    {
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].Style.BackColor = Color.Orange;
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].ToolTipText = Utilities.GetLocalizedStringResource("IDS_ERROR_TOOL_SN_DUPLICATED");
                    }
                    else if(oToolStatus == ObjectStatus.StrategyChanged)
                    {
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].Style.BackColor = Color.Orange;
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].ToolTipText = Utilities.GetLocalizedStringResource("LABEL_EXISTEN_STRATEGY_CHANGED");
                    }
                    else if (oToolStatus == ObjectStatus.LinkedPsetsDuplicated)
                    {
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].Style.BackColor = Color.Orange;
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].ToolTipText = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_DUPLICATED");
                    }
                    else if (oToolStatus == ObjectStatus.LinkedPsetsStrategyChanged)
                    {
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].Style.BackColor = Color.Orange;
                        dataGridViewTools.Rows[dataGridViewTools.RowCount - 1].Cells[columnToolSN.Name].ToolTipText = Utilities.GetLocalizedStringResource("LABEL_LINKED_PSET_STRATEGY_CHANGED");
                    }
                }

                _mainFrame.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                _mainFrame.UseWaitCursor = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Fills the pset grid with one row per merged pset: status icon, name, and the strategy
        /// name looked up by strategy id in the UI culture. Duplicated colours the name cell
        /// orange; StrategyChanged colours the strategy cell orange.
        /// </summary>
        private void ShowPsetsToImport()
        {
            try
            {
                _mainFrame.UseWaitCursor = true;
                dataGridViewPsets.Rows.Clear();

                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow oPsetRow in _importDataSetObjects.DT_Pset)
                {
                    //Add object.
                    Image oItemImage = null;
                    // The status checks the name and strategy against the current data source.
                    ObjectStatus oPsetStatus = GetImportPsetStatus(oPsetRow.DF_Name, oPsetRow.DF_StrategyId);

                    if (oPsetStatus == ObjectStatus.New)
                    {
                        oItemImage = oImageListItems.Images["plus_green.png"];
                    }
                    else if (oPsetStatus == ObjectStatus.Existent)
                    {
                        oItemImage = oImageListItems.Images["update_green.gif"];
                    }
                    else if (oPsetStatus == ObjectStatus.Duplicated ||
                        oPsetStatus == ObjectStatus.StrategyChanged)
                    {
                        oItemImage = oImageListItems.Images["update_orange.png"];
                    }

                    // Values are given in column order: status image, name, strategy name.
                    dataGridViewPsets.Rows.Add(
                        oItemImage,
                        oPsetRow.DF_Name,
                        DataCollectorStrategySource.ManageStrategy.GetStrategyDetail(Convert.ToInt16(oPsetRow.DF_StrategyId), System.Threading.Thread.CurrentThread.CurrentUICulture).StrategyName);
                    // The DataRow tag is what GetImportingPsetList returns.
                    dataGridViewPsets.Rows[dataGridViewPsets.RowCount - 1].Tag = oPsetRow;
                    // The status Tag is read by GetImportingPsetList to exclude blocked psets.
                    dataGridViewPsets.Rows[dataGridViewPsets.RowCount - 1].Cells[oColumnPsetStatus.Name].Tag = oPsetStatus;

                    // The two checks are independent ifs, but one status cannot satisfy both.
                    if (oPsetStatus == ObjectStatus.Duplicated)
                    {
                        dataGridViewPsets.Rows[dataGridViewPsets.RowCount - 1].Cells[oColumnPsetName.Name].Style.BackColor = Color.Orange;
                        dataGridViewPsets.Rows[dataGridViewPsets.RowCount - 1].Cells[oColumnPsetName.Name].ToolTipText = Utilities.GetLocalizedStringResource("IDS_ERROR_PSET_NAME_DUPLICATED");
                    }

                    // For a changed strategy the strategy cell is highlighted instead of the name.
                    if (oPsetStatus == ObjectStatus.StrategyChanged)
                    {
                        dataGridViewPsets.Rows[dataGridViewPsets.RowCount - 1].Cells[oColumnPsetStrategy.Name].Style.BackColor = Color.Orange;
                        dataGridViewPsets.Rows[dataGridViewPsets.RowCount - 1].Cells[oColumnPsetStrategy.Name].ToolTipText = Utilities.GetLocalizedStringResource("LABEL_EXISTEN_STRATEGY_CHANGED");
                    }
                }

                _mainFrame.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                _mainFrame.UseWaitCursor = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Fills the transducer grid. The status is only New or Existent, so every row gets a green
        /// icon and no row is ever blocked.
        /// </summary>
        private void ShowTransducersToImport()
        {
            try
            {
                _mainFrame.UseWaitCursor = true;
                dataGridViewTransducers.Rows.Clear();

                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow oTransducerRow in _importDataSetObjects.DT_Transducer)
                {
                    //Add object.
                    Image oItemImage = null;
                    // The status depends only on the serial number being present in the current
                    // data source.
                    ObjectStatus oTransducerStatus = GetImportTransducerStatus(oTransducerRow.DF_SerialNumber);

                    if (oTransducerStatus == ObjectStatus.New)
                    {
                        oItemImage = oImageListItems.Images["plus_green.png"];
                    }
                    else if (oTransducerStatus == ObjectStatus.Existent)
                    {
                        oItemImage = oImageListItems.Images["update_green.gif"];
                    }

                    // Values follow the column order: status image, serial number, description.
                    dataGridViewTransducers.Rows.Add(
                        oItemImage,
                        oTransducerRow.DF_SerialNumber,
                        oTransducerRow.DF_Description);
                    dataGridViewTransducers.Rows[dataGridViewTransducers.RowCount - 1].Tag = oTransducerRow;
                    // This Tag holds the status; GetImportingTransducerList takes every row
                    // regardless of it.
                    dataGridViewTransducers.Rows[dataGridViewTransducers.RowCount - 1].Cells[columnTransducerStatus.Name].Tag = oTransducerStatus;
                }

                _mainFrame.UseWaitCursor = false;
            }
            catch (Exception ex)
            {
                _mainFrame.UseWaitCursor = false;

                if (StartSTanalyserManagement.LogEnabled == true)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Looks up the campaign name in the current data source. No match gives New; exactly one
        /// Cart2 match gives Existent; exactly one match of another family gives Duplicated. When
        /// several rows share the name, the status stays New.
        /// </summary>
        private ObjectStatus GetImportRouteStatus(string routeName)
        {
            // Quotes are doubled so names containing "'" still form a valid filter.
            string strFilterExpression = "DF_Name = '" + routeName.Replace("'", "''") + "'";
            ObjectStatus oStatus = ObjectStatus.New;
            DataRow[] routeRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(strFilterExpression);
            // Only a single match is classified.
            if (routeRows.Length == 1)
            {
                // Both sides are compared as bytes, matching how the device family column is
                // stored.
                if (Convert.ToByte(routeRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
                    oStatus = ObjectStatus.Existent;
                else
                    oStatus = ObjectStatus.Duplicated;
            }

            return oStatus;
        }
        /// <summary>
        /// Classifies a tool first by serial number in the current data source: New, Existent,
        /// StrategyChanged when the stored DF_Type differs, or Duplicated for another device
        /// family. For New or Existent tools each linked pset in the merged set is then checked by
        /// name in the database, and the first of another family gives LinkedPsetsDuplicated, or
        /// the first with a different strategy gives LinkedPsetsStrategyChanged.
        /// </summary>
        private ObjectStatus GetImportToolStatus(string toolSN, int toolId, byte toolStrategyId)
        {
            var oStatus = ObjectStatus.New;
            string strFilterExpression = "DF_SerialNumber = '" + toolSN.Replace("'", "''") + "'";
            byte psetStrategyId = 0;

            DataRow[] toolRows = null;
            DataRow[] psetRows = null;
            DataRow[] psetToolRows = null;

            //Get tool status.
            toolRows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(strFilterExpression);
            // Only a single database match is classified; none or several leave New.
            if (toolRows.Length == 1)
            {
                if (Convert.ToByte(toolRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    oStatus = ObjectStatus.Existent;
                    // StrategyChanged replaces Existent here, so the linked psets below are not
                    // checked for such a tool.
                    if (Convert.ToByte(toolRows[0]["DF_Type"]) != toolStrategyId)
                        oStatus = ObjectStatus.StrategyChanged;
                }
                else
                {
                    oStatus = ObjectStatus.Duplicated;
                }
            }

            //Get linked psets status.
            if (oStatus == ObjectStatus.New ||
                oStatus == ObjectStatus.Existent)
            {
                // The tool id passed in is the merged id, matching the merged link table.
                strFilterExpression = "DF_ToolId = " + toolId.ToString();
                // Links are read from the merged import set, not from the database.
                psetToolRows = _importDataSetObjects.DT_PsetTool.Select(strFilterExpression);
                foreach (DataRow psetToolRow in psetToolRows)
                {
                    strFilterExpression = "DF_Number = " + psetToolRow["DF_Number"].ToString();
                    psetRows = _importDataSetObjects.DT_Pset.Select(strFilterExpression);

                    // A link whose pset number is not found exactly once in the merged set is
                    // ignored.
                    if (psetRows.Length == 1)
                    {
                        // The incoming strategy is saved before psetRows is reused for the
                        // database lookup.
                        psetStrategyId = Convert.ToByte(psetRows[0]["DF_StrategyId"]);

                        // The merged pset name is used to find the same pset in the current data
                        // source.
                        strFilterExpression = "DF_Name = '" + psetRows[0]["DF_Name"].ToString().Replace("'", "''") + "'";
                        // psetRows now holds the database match, not the merged row.
                        psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilterExpression);

                        if (psetRows.Length == 1)
                        {
                            // The loop stops at the first problem pset, so only one linked-pset
                            // status is reported even if several psets are affected.
                            if (Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) != Convert.ToByte(DeviceFamilyType.Cart2))
                            {
                                oStatus = ObjectStatus.LinkedPsetsDuplicated;
                                break;
                            }
                            else if (Convert.ToByte(psetRows[0]["DF_StrategyId"]) != psetStrategyId)
                            {
                                oStatus = ObjectStatus.LinkedPsetsStrategyChanged;
                                break;
                            }
                        }
                    }
                }
            }

            return oStatus;
        }
        /// <summary>
        /// Looks up the pset name in the current data source. No match gives New, another family
        /// gives Duplicated, and a Cart2 match gives Existent. A different strategy id gives
        /// StrategyChanged only when the existing pset is linked to at least one tool; an unlinked
        /// pset with a changed strategy stays Existent and is imported.
        /// </summary>
        private ObjectStatus GetImportPsetStatus(string psetName, byte strategyId)
        {
            string strFilterExpression = "DF_Name = '" + psetName.Replace("'", "''") + "'";
            ObjectStatus oStatus = ObjectStatus.New;
            DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilterExpression);
            // Several rows with the same name leave the status New.
            if (psetRows.Length == 1)
            {
                if (Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
                {
                    oStatus = ObjectStatus.Existent;
                    // The strategy is compared as a byte on both sides.
                    if (Convert.ToByte(psetRows[0]["DF_StrategyId"]) != strategyId)
                    {
                        strFilterExpression = "DF_Number = "
                            + Convert.ToInt32(psetRows[0]["DF_Number"]).ToString();

                        // The link check uses the database pset number, so existing links decide
                        // whether a strategy change blocks the pset.
                        if (DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(strFilterExpression).Length > 0)
                            oStatus = ObjectStatus.StrategyChanged;
                    }
                }
                else
                {
                    oStatus = ObjectStatus.Duplicated;
                }
            }
            return oStatus;
        }
        /// <summary>
        /// A transducer is Existent when exactly one row in the current data source has the serial
        /// number, and New otherwise, including when several rows match.
        /// </summary>
        private ObjectStatus GetImportTransducerStatus(string transducerSN)
        {
            string strFilterExpression = "DF_SerialNumber = '" + transducerSN.Replace("'", "''") + "'";
            var oStatus = ObjectStatus.New;

            //Get transducer status.
            if (DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(strFilterExpression).Length == 1)
            {
                // No family or strategy checks exist for transducers.
                oStatus = ObjectStatus.Existent;
            }

            return oStatus;
        }
        /// <summary>
        /// Returns the pset rows from the grid whose status is New or Existent. Duplicated and
        /// StrategyChanged psets are left out.
        /// </summary>
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow> GetImportingPsetList()
        {
            ObjectStatus oPsetStatus = ObjectStatus.New;
            List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow> psetList =
                new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow>();

            foreach (DataGridViewRow dataGridViewRow in dataGridViewPsets.Rows)
            {
                // The cast relies on ShowPsetsToImport having set an ObjectStatus in this cell's
                // Tag for every row.
                oPsetStatus = (ObjectStatus)dataGridViewRow.Cells[oColumnPsetStatus.Name].Tag;
                // Only these two statuses block a pset.
                if (!(oPsetStatus == ObjectStatus.Duplicated ||
                    oPsetStatus == ObjectStatus.StrategyChanged))
                {
                    psetList.Add((CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow)dataGridViewRow.Tag);
                }
            }

            return psetList;
        }
        /// <summary>
        /// Returns the tool rows to import and records the linked pset names of each in
        /// _importingLinkedPsetList. Duplicated, StrategyChanged and LinkedPsetsDuplicated tools
        /// are left out; LinkedPsetsStrategyChanged tools are still imported.
        /// </summary>
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow> GetImportingToolList()
        {
            ObjectStatus oToolStatus = ObjectStatus.New;
            Dictionary<string, short> oLinkedPsetList = new Dictionary<string, short>();
            List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow> oToolList =
                new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow>();

            foreach (DataGridViewRow dataGridViewRow in dataGridViewTools.Rows)
            {
                // Reads the status that ShowToolsToImport stored in the Tag.
                oToolStatus = (ObjectStatus)dataGridViewRow.Cells[columnToolStatus.Name].Tag;
                // LinkedPsetsStrategyChanged is not in this list, so such tools pass.
                if (!(oToolStatus == ObjectStatus.Duplicated ||
                    oToolStatus == ObjectStatus.StrategyChanged ||
                    oToolStatus == ObjectStatus.LinkedPsetsDuplicated))
                {
                    oToolList.Add((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)dataGridViewRow.Tag);

                    // Linked names are read from the merged set with the merged tool id.
                    oLinkedPsetList = GetImportingLinkedPsetList(((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)dataGridViewRow.Tag).DF_ToolId);
                    // Tools with no linked psets get no entry. The row object itself is the
                    // dictionary key, and ImportTools looks it up with the same row.
                    if (oLinkedPsetList.Count > 0)
                        _importingLinkedPsetList.Add((CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow)dataGridViewRow.Tag, oLinkedPsetList);
                }
            }

            return oToolList;
        }
        /// <summary>
        /// Returns every campaign row except Duplicated ones and records each campaign's linked
        /// tool serial numbers in _importingLinkedToolList.
        /// </summary>
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow> GetImportingRouteList()
        {
            Dictionary<string, short> oLinkedToolList = new Dictionary<string, short>();
            List<CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow> oRouteList =
                new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow>();

            foreach (DataGridViewRow dataGridViewRow in dataGridViewRoutes.Rows)
            {
                // Only the Duplicated status blocks a campaign.
                if ((ObjectStatus)dataGridViewRow.Cells[columnRouteStatus.Name].Tag != ObjectStatus.Duplicated)
                {
                    oRouteList.Add((CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow)dataGridViewRow.Tag);

                    // Serial numbers are read from the merged set with the merged campaign id.
                    oLinkedToolList = GetImportingLinkedToolList(((CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow)dataGridViewRow.Tag).DF_CampaignId);
                    if (oLinkedToolList.Count > 0)
                        _importingLinkedToolList.Add((CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow)dataGridViewRow.Tag, oLinkedToolList);
                }
            }

            return oRouteList;
        }
        /// <summary>
        /// Returns every transducer row from the grid; there is no status filter for transducers.
        /// </summary>
        private List<CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow> GetImportingTransducerList()
        {
            List<CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow> oTransducerList =
                new List<CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow>();

            foreach (DataGridViewRow dataGridViewRow in dataGridViewTransducers.Rows)
            {
                oTransducerList.Add((CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow)dataGridViewRow.Tag);
            }

            return oTransducerList;
        }
        /// <summary>
        /// Maps pset name to sequence order for one merged tool, reading links in sequence order.
        /// Names are dictionary keys, so two links to psets with the same name would make Add throw
        /// ArgumentException.
        /// </summary>
        private Dictionary<string, short> GetImportingLinkedPsetList(short toolId)
        {
            string strSortExpression = "DF_SequenceOrder asc";
            string strFilterExpression = "DF_ToolId = " + toolId.ToString();
            Dictionary<string, short> psetList = new Dictionary<string, short>();

            // Links come from the merged set, where the merge already renumbered the orders from
            // 1.
            DataRow[] psetToolRows = _importDataSetObjects.DT_PsetTool.Select(strFilterExpression, strSortExpression);

            foreach (DataRow psetToolRow in psetToolRows)
            {
                strFilterExpression = "DF_Number = " + psetToolRow["DF_Number"].ToString();
                DataRow[] psetRows = _importDataSetObjects.DT_Pset.Select(strFilterExpression);
                if (psetRows.Length == 1)
                {
                    // The sequence order stored here is what ImportTools writes into the database
                    // link rows.
                    psetList.Add(psetRows[0]["DF_Name"].ToString(), Convert.ToInt16(psetToolRow["DF_SequenceOrder"]));
                }
            }

            return psetList;
        }
        /// <summary>
        /// Maps tool serial number to sequence order for one merged campaign. Serial numbers are
        /// dictionary keys, so a repeated serial number makes Add throw.
        /// </summary>
        private Dictionary<string, short> GetImportingLinkedToolList(short campaignId)
        {
            string strSortExpression = "DF_SequenceOrder asc";
            string strFilterExpression = "DF_CampaignId = " + campaignId.ToString();
            Dictionary<string, short> oLinkedToolList = new Dictionary<string, short>();

            DataRow[] oToolCampaignRows = _importDataSetObjects.DT_ToolCampaign.Select(strFilterExpression, strSortExpression);

            foreach (DataRow oToolCampaignRow in oToolCampaignRows)
            {
                strFilterExpression = "DF_ToolId = " + oToolCampaignRow["DF_ToolId"].ToString();
                DataRow[] oToolRows = _importDataSetObjects.DT_Tool.Select(strFilterExpression);
                if (oToolRows.Length == 1)
                {
                    // ImportRoutes writes this order into the database link rows.
                    oLinkedToolList.Add(oToolRows[0]["DF_SerialNumber"].ToString(), Convert.ToInt16(oToolCampaignRow["DF_SequenceOrder"]));
                }
            }

            return oLinkedToolList;
        }
        /// <summary>
        /// Collects merged results that are not already in the current results data source, assigns
        /// each a free ResultID, then inserts them. Ids start at 1 when none are used, continue
        /// after the maximum when the used ids have no gaps, and otherwise fill the first gap. When
        /// the used count reaches MaxResultsCountDb, collection stops with a message, but rows
        /// collected so far are still inserted.
        /// </summary>
        private void ImportResults()
        {
            var index = 0;
            int new_id = 0;
            string strFilter = string.Empty;
            var usedResultIds = new List<int>();
            List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow> results =
                new List<CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow>();
            var objectsDataTable = new CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorDataTable();

            // Nothing happens when the merged results table is empty.
            if (_importDataSetResults.SingleResultDataCollector.Rows.Count > 0)
            {
                // Used ids come from the database once, and new ids are added to this list as they
                // are handed out.
                usedResultIds = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_GetUsedIds();
                // Each row reports progress once: existing rows in this loop, new rows in the
                // insert loop below.
                foreach (CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow resultRow in _importDataSetResults.SingleResultDataCollector)
                {
                    // On cancellation collection stops; the insert loop below checks cancellation
                    // again before each insert.
                    if (backgroundWorkerImport.CancellationPending == true) break;

                    // The duplicate check uses the same fields as the merge, in a different order,
                    // plus DateTimeResult.
                    strFilter = "ToolSerialNumber = '" + resultRow.ToolSerialNumber.Replace("'", "''") + "'";
                    strFilter += " and PSetMSName = '" + resultRow.PSetMSName.Replace("'", "''") + "'";
                    strFilter += " and DeviceSerialNumber = '" + resultRow.DeviceSerialNumber.Replace("'", "''") + "'";
                    strFilter += " and BatchID = " + resultRow.BatchID.ToString();
                    strFilter += " and TorqueResult = " + resultRow.TorqueResult.ToString().Replace(',', '.');
                    // The date goes into the filter as the text of DateTimeResult.ToString().
                    strFilter += " and DateTimeResult = '" + resultRow.DateTimeResult.ToString() + "'";
                    // Only rows without an equal stored result are given an id.
                    if (DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(strFilter).Length == 0)
                    {
                        // An empty database starts numbering at 1.
                        if (usedResultIds.Count == 0)
                        {
                            new_id = 1;
                        }
                        else if (usedResultIds.Count < Properties.Settings.Default.MaxResultsCountDb)
                        {
                            // With distinct positive ids, a count equal to the maximum means 1..n
                            // are all used. With ids {1,2,3} the next id is 4.
                            if (usedResultIds.Count == usedResultIds.Max())
                            {
                                new_id = usedResultIds.Max() + 1;
                            }
                            else
                            {
                                try
                                {
                                    // Sorting lets position p be compared with the id p+1 it would
                                    // hold with no gaps.
                                    usedResultIds.Sort();
                                    // Finds the first position whose id is not p+1. With ids
                                    // {1,2,4}, position 2 holds 4, so index is 2 and the new id is
                                    // 3. DefaultIfEmpty(-1) gives -1 when there is no gap.
                                    index = Enumerable.Range(0, usedResultIds.Count).Where(p => usedResultIds[p] != p + 1).DefaultIfEmpty(-1).First();
                                    // With no gap found, numbering continues after the largest id.
                                    new_id = (index >= 0) ? index + 1 : usedResultIds.Max() + 1;
                                }
                                catch
                                {
                                    // Falls back to continuing after the largest id if the gap
                                    // search throws.
                                    new_id = usedResultIds.Max() + 1;
                                }
                            }
                        }
                        else
                        {
                            // Zero marks that the limit has been reached.
                            new_id = 0;
                        }

                        // Zero ends collection below with the limit message.
                        if (new_id > 0)
                        {
                            // The new id is recorded at once so the next row cannot receive it.
                            usedResultIds.Add(new_id);
                            usedResultIds.Sort();

                            //Set default values.
                            foreach (DataColumn oDataColumn in objectsDataTable.Columns)
                            {
                                // Empty cells of the merged row are filled with schema defaults
                                // before the row is copied.
                                if ((resultRow[oDataColumn.ColumnName] is System.DBNull) &&
                                    (oDataColumn.DefaultValue != null))
                                {
                                    resultRow[oDataColumn.ColumnName] = oDataColumn.DefaultValue;
                                }
                            }

                            // The row is created from the current results table but never added to
                            // it; it is only handed to DT_Results_Insert.
                            CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow oRow = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.NewSingleResultDataCollectorRow();
                            oRow.ItemArray = resultRow.ItemArray;
                            // The merged ResultID is replaced by the database id chosen above.
                            oRow.ResultID = new_id;
                            results.Add(oRow);
                            // continue skips this row's progress report; its step is reported when
                            // it is inserted below.
                            continue;
                        }
                        else
                        {
                            // The #MAX# token in the localized message is replaced by the
                            // configured limit.
                            Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_RESULTS_REACHED").Replace("#MAX#", Properties.Settings.Default.MaxResultsCountDb.ToString()));
                            // Leaves the collection loop; the rows collected so far are still
                            // inserted.
                            break;
                        }                        
                    }

                    // Rows already in the database report their step here.
                    backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Importing));
                }

                // Inserts run one row at a time, after all ids were assigned.
                foreach (var result in results)
                {
                    if (backgroundWorkerImport.CancellationPending == true)
                        return;

                    // One database insert per collected row.
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_Insert(result);
                    backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Importing));
                }
            }
        }
        /// <summary>
        /// Writes merged curves to the database one at a time with the device type set to the
        /// Scanner_AZ8 value. Before each curve the stored curves with id above zero are counted
        /// against MaxCurvesCountDb; at the limit a message is shown and the method returns. A
        /// curve already stored with the same key is skipped.
        /// </summary>
        private void ImportCurves()
        {
            // The device type is fixed for every imported curve and is part of the existence
            // check.
            var deviceType = Convert.ToByte(CommunicationManagerBLM.Common.KnownDevices.Scanner_AZ8);
            // A fresh typed table is used only to read the column defaults.
            var objectsDataTable = new CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailDataTable();

            // Each curve row gives one progress step unless the method returns first.
            foreach (CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow curveRow in _importDataSetCurves.SingleCurveDetail)
            {
                if (backgroundWorkerImport.CancellationPending == true)
                    return;
                
                // The count query runs once per curve row, so curves inserted earlier in this loop
                // are included in the limit.
                if (SQLiteManager.DatabaseManager.Instance.ExecuteQuery("select DF_CurveId from DT_Curves where DF_CurveId > 0").Count < Properties.Settings.Default.MaxCurvesCountDb)
                {
                    // A result of zero means no stored curve matches pset, tool, batch, device
                    // type, torque and timestamp.
                    if (SQLiteManager.DatabaseManager.Instance.DataSet.DT_Curve_Select(curveRow.PSetMSName, curveRow.ToolSerialNumber,
                        curveRow.BatchID, deviceType, curveRow.TorqueResult, curveRow.DateTimeResult) == 0)
                    {
                        //Set default values.
                        foreach (DataColumn oDataColumn in objectsDataTable.Columns)
                        {
                            // Only DBNull cells receive the schema default; filled cells keep
                            // their values.
                            if ((curveRow[oDataColumn.ColumnName] is System.DBNull) &&
                                (oDataColumn.DefaultValue != null))
                            {
                                curveRow[oDataColumn.ColumnName] = oDataColumn.DefaultValue;
                            }
                        }

                        // A new row from the current curves table serves as the container for the
                        // insert and is not added to that table.
                        CommonSignatureEventsBLM.DS_Curve.SingleCurveDetailRow oRow =
                            DataSourceManager.GetCurrentCurvesDataSource.SingleCurveDetail.NewSingleCurveDetailRow();
                        oRow.ItemArray = curveRow.ItemArray;
                        // The device type from the file is overwritten with the fixed value.
                        oRow.DeviceType = deviceType;
                        // The merged CurveID is copied through ItemArray; DT_Curve_Insert_New
                        // receives the row as built here.
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_Curve_Insert_New(oRow);
                    }
                }
                else
                {
                    // The message ends with the number of the first curve that did not fit.
                    Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_CURVES_REACHED") + curveRow.CurveNumber);
                    return;
                }

                // Reported for inserted and skipped curves alike.
                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Importing));
            }
        }
        /// <summary>
        /// Writes the chosen transducers. A transducer found in the database by serial number is
        /// updated only when its DF_IsCustomized text equals the TRANSDUCER_TYPE_CUSTOM setting;
        /// otherwise it is left unchanged. A new one gets the first free id under
        /// MaxTransducerCountDb, and when none is free a message is shown and the remaining
        /// transducers are skipped.
        /// </summary>
        private void ImportTransducers()
        {
            short transducerId = 0;

            foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow transducerRow in _importingTransducerList)
            {
                // A positive value is the existing database id; zero or less means the serial
                // number is not stored.
                transducerId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Select(transducerRow.DF_SerialNumber);

                // Existing transducers keep their database id.
                if (transducerId > 0)
                {
                    // Compares the column's text with the configured custom value, so only
                    // transducers marked that way are overwritten.
                    if (transducerRow["DF_IsCustomized"].ToString().Equals(
                        Properties.Settings.Default.TRANSDUCER_TYPE_CUSTOM))
                    {
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Update(GetTransducerRowToImport(transducerRow, transducerId));
                    }
                }
                else
                {
                    // A non-positive result means every id up to the limit is taken.
                    transducerId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_GetFirstFreeId(Properties.Settings.Default.MaxTransducerCountDb);
                    if (transducerId > 0)
                    {
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Insert(GetTransducerRowToImport(transducerRow, transducerId));
                    }
                    else
                    {
                        // The message names the transducer by serial number and description.
                        Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_TRANSDUCER_REACHED_DB") + transducerRow.DF_SerialNumber + "/" +
                            transducerRow.DF_Description);
                        // Returns from this method only; DoWork goes on with psets, tools and
                        // routes.
                        return;
                    }
                }

                // One step per transducer that was updated, left unchanged or inserted.
                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Importing));
            }
        }
        /// <summary>
        /// Writes the chosen psets. A pset found in the database by name is updated under its
        /// stored id; a new one gets the first free id under MaxPSetCountDb. When no id is free a
        /// message is shown and the remaining psets are skipped. Psets run before tools so
        /// ImportTools can find them by name.
        /// </summary>
        private void ImportPsets()
        {
            byte strategyId = 0;
            short psetType = 0;
            short psetNumber = 0;
            short psetId = 0;
            short psetColorIndex = 0;

            foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow oPsetRow in _importingPsetList)
            {
                // The out values are not used afterwards; only the returned id decides update or
                // insert.
                psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Select(oPsetRow.DF_Name, out psetNumber, out strategyId, out psetColorIndex, out psetType);

                // A positive id means a pset with this name exists.
                if (psetId > 0)
                {
                    // The row carries the database id, so the update targets the existing pset.
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Update(GetPsetRowToImport(oPsetRow, psetId));
                }
                else
                {
                    // Asks for the first unused id within the configured limit.
                    psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId(Properties.Settings.Default.MaxPSetCountDb);
                    if (psetId > 0)
                    {
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Insert(GetPsetRowToImport(oPsetRow, psetId));
                    }
                    else
                    {
                        // The message shows the merged number and name of the pset that did not
                        // fit.
                        Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB") +
                            oPsetRow.DF_Number.ToString() + "/" + oPsetRow.DF_Name);
                        // Ends pset import only; tools and routes still run.
                        return;
                    }
                }

                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Importing));
            }
        }
        /// <summary>
        /// Writes the chosen tools and rebuilds their pset links. Each tool is updated by serial
        /// number or inserted with the first free id under MaxToolCountDb. All its database links
        /// are then deleted and recreated for each linked pset name found in the database, with the
        /// sequence order from the import. Psets not in the database, such as blocked ones, are
        /// left out without notice.
        /// </summary>
        private void ImportTools()
        {
            byte strategyId = 0;
            short psetType = 0;
            short psetNumber = 0;
            short psetColorIndex = 0;
            short psetId = 0;
            short toolId = 0;
            short toolTypeId = 0;
            short psetSequenceOrder = 0;
            var importingLinkedPsetList = new Dictionary<string, short>();
            DataRow psetToolRow = null;

            // Tools run in grid order; each one sends one progress step.
            foreach (var toolRow in _importingToolList)
            {
                // TryGetValue leaves the out value null for tools without an entry, so an empty
                // map is used instead.
                if (!_importingLinkedPsetList.TryGetValue(toolRow, out importingLinkedPsetList))
                    importingLinkedPsetList = new Dictionary<string, short>();

                // The tool type output is not used here.
                toolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Select(toolRow.DF_SerialNumber, out toolTypeId);
                if (toolId > 0)
                {
                    // Existing tools keep their database id.
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Update(GetToolRowToImport(toolRow, toolId));
                }
                else
                {
                    // The setting is cast to int for this call.
                    toolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_GetFirstFreeId((int)Properties.Settings.Default.MaxToolCountDb);
                    if (toolId > 0)
                    {
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Insert(GetToolRowToImport(toolRow, toolId));
                    }
                    else
                    {
                        Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_TOOL_REACHED_DB") + toolRow.DF_SerialNumber + "/" +
                            toolRow.DF_Description);
                        // Stops tool import at the limit; ImportRoutes still runs.
                        return;
                    }
                }

                // All existing links of the tool are removed first, so the database ends up with
                // exactly the imported links.
                SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Delete(toolId);
                // Keys are pset names taken from the merged set.
                foreach (string psetToolRowSerialNumber in importingLinkedPsetList.Keys)
                {
                    // The pset must already be in the database, which ImportPsets ensured for
                    // every pset it wrote.
                    psetId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Pset_Select(psetToolRowSerialNumber, out psetNumber, out strategyId, out psetColorIndex, out psetType);
                    if (psetId > 0)
                    {
                        // A new row from the current link table is filled by column name and
                        // passed to the insert; it is not added to that table.
                        psetToolRow = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                        psetToolRow["DF_ToolId"] = toolId;
                        psetToolRow["DF_Number"] = psetId;
                        // The key comes from this same map, so the lookup always finds its
                        // sequence order.
                        importingLinkedPsetList.TryGetValue(psetToolRowSerialNumber, out psetSequenceOrder);
                        psetToolRow["DF_SequenceOrder"] = psetSequenceOrder;
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(psetToolRow);
                    }
                }

                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Importing));
            }
        }
        /// <summary>
        /// Writes the chosen campaigns and rebuilds their tool links. Each campaign is updated by
        /// name or inserted with the first free id under MaxCampaignCountDb. Its database links are
        /// deleted and recreated for each linked serial number found in the database, with the
        /// imported sequence order. At the limit a message is shown and the remaining campaigns are
        /// skipped.
        /// </summary>
        private void ImportRoutes()
        {
            short campaignId = 0;
            short toolId = 0;
            short toolTypeId = 0;
            short toolSequenceOrder = 0;
            var importingLinkedToolList = new Dictionary<string, short>();
            DataRow toolCampaignRow = null;

            // Campaigns run in grid order, one progress step each.
            foreach (var routeRow in _importingCampaignList)
            {
                // An empty map is used when the campaign had no linked tools in the merged set.
                if (!_importingLinkedToolList.TryGetValue(routeRow, out importingLinkedToolList))
                    importingLinkedToolList = new Dictionary<string, short>();

                // Campaigns are matched in the database by name, not by id.
                campaignId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_Select(routeRow.DF_Name);
                if (campaignId > 0)
                {
                    SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_Update(GetCampaignRowToImport(routeRow, campaignId));
                }
                else
                {
                    // The first free id within the configured limit, or non-positive when all are
                    // taken.
                    campaignId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_GetFirstFreeId(Properties.Settings.Default.MaxCampaignCountDb);
                    if (campaignId > 0)
                    {
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_Campaign_Insert(GetCampaignRowToImport(routeRow, campaignId));
                    }
                    else
                    {
                        Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_CAMPAIGN_REACHED_DB") + routeRow.DF_Name);
                        return;
                    }
                }

                // All existing tool links of the campaign are removed before the new ones are
                // written.
                SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Delete(campaignId);
                foreach (string toolCampaignRowSerialNumber in importingLinkedToolList.Keys)
                {
                    // Tools written by ImportTools are found here by serial number; others are
                    // skipped.
                    toolId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Tool_Select(toolCampaignRowSerialNumber, out toolTypeId);
                    if (toolId > 0)
                    {
                        // A new link row from the current data source, used only as the container
                        // for the insert.
                        toolCampaignRow = DataSourceManager.GetCurrentDataSource.DT_ToolCampaign.NewDT_ToolCampaignRow();
                        toolCampaignRow["DF_CampaignId"] = campaignId;
                        toolCampaignRow["DF_ToolId"] = toolId;
                        // The order from GetImportingLinkedToolList, already renumbered from 1 by
                        // the merge.
                        importingLinkedToolList.TryGetValue(toolCampaignRowSerialNumber, out toolSequenceOrder);
                        toolCampaignRow["DF_SequenceOrder"] = toolSequenceOrder;
                        SQLiteManager.DatabaseManager.Instance.DataSet.DT_ToolCampaign_Insert(toolCampaignRow);
                    }
                }

                backgroundWorkerImport.ReportProgress(Convert.ToInt32(ImportStatus.Importing));
            }
        }
        /// <summary>
        /// Moves every loaded file into the ImportedFiles subfolder: copy with overwrite, then
        /// delete the original. Any exception ends the method silently, and files handled before it
        /// stay moved. Cancellation is then requested; DoWork makes no further cancellation check
        /// after this call, so the status still becomes EndImport unless it is Exit.
        /// </summary>
        private void BackupImportedFile()
        {
            try
            {
                string strFileName = string.Empty;
                // The backup folder sits inside the exchange folder and is created when missing.
                string strBackupFolder = Path.Combine(_exchangeFolder, IMPORT_BACKUP_DIR);
                if (!Directory.Exists(strBackupFolder))
                {
                    Directory.CreateDirectory(strBackupFolder);
                }

                // The list holds only files that loaded successfully in this session.
                foreach (string strFullPathFileName in _importFileList)
                {
                    // Only top-level files were scanned, so after trimming separators this is a
                    // bare file name.
                    strFileName = strFullPathFileName.Replace(_exchangeFolder, string.Empty);
                    strFileName = strFileName.Trim(new char[] { '\\', '/' });
                    // Overwrite is on, so a backup with the same name is replaced.
                    File.Copy(strFullPathFileName, Path.Combine(strBackupFolder, strFileName), true);
                    // delete imported files
                    File.Delete(strFullPathFileName);
                }
                // This only raises CancellationPending on the worker; DoWork has nothing left that
                // checks it.
                backgroundWorkerImport.CancelAsync();
            }
            catch
            {
                //Do nothing!!
            }
        }
        /// <summary>
        /// Resets the bar and sets its Maximum to the total row count of the given loading stage
        /// across all per-file data sets, matching one report per row in the merge methods.
        /// Example: results files with 120 and 30 rows give Maximum 150. For objects the pset,
        /// tool, campaign and transducer rows of every file are added together.
        /// </summary>
        private void SetProgressBarRange(ImportStatus importStatus)
        {
            progressBarImport.Style = ProgressBarStyle.Continuous;
            progressBarImport.Value = 0;
            progressBarImport.Step = 1;
            progressBarImport.Minimum = 0;
            // Maximum starts at zero so each stage counts only its own rows.
            progressBarImport.Maximum = 0;

            // Other status values leave Maximum at zero.
            switch (importStatus)
            {
                case ImportStatus.LoadingResults:
                    CommonSignatureEventsBLM.DS_ResultDataCollector oSingleResultDataCollector = null;

                    foreach (double key in _importDataSetResultsList.Keys)
                    {
                        if (_importDataSetResultsList.TryGetValue(key, out oSingleResultDataCollector) == true)
                        {
                            // Counts rows per file before merging, so duplicates are included,
                            // just as the merge reports them.
                            progressBarImport.Maximum += oSingleResultDataCollector.SingleResultDataCollector.Rows.Count;
                        }
                    }
                    break;
                case ImportStatus.LoadingCurves:
                    CommonSignatureEventsBLM.DS_Curve oSingleCurveDetail = null;

                    foreach (double key in _importDataSetCurvesList.Keys)
                    {
                        if (_importDataSetCurvesList.TryGetValue(key, out oSingleCurveDetail) == true)
                        {
                            progressBarImport.Maximum += oSingleCurveDetail.SingleCurveDetail.Rows.Count;
                        }
                    }
                    break;
                case ImportStatus.LoadingObjects:
                    CommonSignatureEventsBLM.DocumentDataCollector oDocumentDataCollector = null;

                    foreach (double key in _importDataSetObjectsList.Keys)
                    {
                        if (_importDataSetObjectsList.TryGetValue(key, out oDocumentDataCollector) == true)
                        {
                            // These four tables match the four merge loops in
                            // CompactImportObjects, which each report one step per row.
                            progressBarImport.Maximum += oDocumentDataCollector.DT_Pset.Rows.Count;
                            progressBarImport.Maximum += oDocumentDataCollector.DT_Tool.Rows.Count;
                            progressBarImport.Maximum += oDocumentDataCollector.DT_Campaign.Rows.Count;
                            progressBarImport.Maximum += oDocumentDataCollector.DT_Transducer.Rows.Count;
                        }
                    }
                    break;
            }

            progressBarImport.Refresh();
        }

        /// <summary>
        /// Reads the serial number list from the current user's registry. A missing key or value
        /// gives an empty string, because OpenSubKey returns null for a missing key and GetValue
        /// returns the given default.
        /// </summary>
        private string GetSerialNumberList()
        {
            RegistryKey registryKey = null;
            string snList = string.Empty;

            // OpenSubKey without a write flag opens the key read-only.
            registryKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_FTP_SETTINGS);
            if (registryKey != null)
            {
                // The key is closed as soon as the value is read.
                snList = registryKey.GetValue(REGISTRY_KEY_DC2_SN_LIST, string.Empty).ToString();
                registryKey.Close();
            }

            return snList;
        }
        /// <summary>
        /// Stores the serial number list as a string value. CreateSubKey opens the key for writing
        /// and creates it first when it does not exist.
        /// </summary>
        private void SetSerialNumberList(string snList)
        {
            RegistryKey registryKey = null;

            // The same sub key as GetSerialNumberList reads.
            registryKey = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY_FTP_SETTINGS);
            if (registryKey != null)
            {
                // Saved as REG_SZ, replacing any earlier value.
                registryKey.SetValue(REGISTRY_KEY_DC2_SN_LIST, snList, RegistryValueKind.String);
                registryKey.Close();
            }
        }
        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. Besides the controls, it wires every event handler in this form,
        /// fills the image list whose keys the Show methods use, and turns on progress reporting
        /// and cancellation for the worker. ReportProgress throws if WorkerReportsProgress is
        /// false, so both settings must stay on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeltaCart2Mamagement));
            this.tabControlImportExport = new System.Windows.Forms.TabControl();
            this.tabPageExport = new System.Windows.Forms.TabPage();
            this.panelExport = new System.Windows.Forms.Panel();
            this.buttonSave = new System.Windows.Forms.Button();
            this.comboBoxSnList = new System.Windows.Forms.ComboBox();
            this.labelDeltaCart2Id = new System.Windows.Forms.Label();
            this.progressBarExport = new System.Windows.Forms.ProgressBar();
            this.buttonExport = new System.Windows.Forms.Button();
            this.groupBoxPsets = new System.Windows.Forms.GroupBox();
            this.listViewPset = new System.Windows.Forms.ListView();
            this.columnHeaderPsetId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPsetName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderToolSN = new System.Windows.Forms.ColumnHeader();
            this.oImageListItems = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxRoutes = new System.Windows.Forms.GroupBox();
            this.listViewCampaign = new System.Windows.Forms.ListView();
            this.columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabPageImport = new System.Windows.Forms.TabPage();
            this.panelImport = new System.Windows.Forms.Panel();
            this.labelImport = new System.Windows.Forms.Label();
            this.progressBarImport = new System.Windows.Forms.ProgressBar();
            this.groupBoxResults = new System.Windows.Forms.GroupBox();
            this.checkBoxResults = new System.Windows.Forms.CheckBox();
            this.pictureBoxResults = new System.Windows.Forms.PictureBox();
            this.groupBoxCurves = new System.Windows.Forms.GroupBox();
            this.checkBoxCurves = new System.Windows.Forms.CheckBox();
            this.pictureBoxCurves = new System.Windows.Forms.PictureBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.tabControlImport = new System.Windows.Forms.TabControl();
            this.tabPageRoutes = new System.Windows.Forms.TabPage();
            this.dataGridViewRoutes = new System.Windows.Forms.DataGridView();
            this.columnRouteStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.columnRouteName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnRouteLinkedTools = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabPageTools = new System.Windows.Forms.TabPage();
            this.dataGridViewTools = new System.Windows.Forms.DataGridView();
            this.columnToolStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.columnToolSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnToolDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnToolLinkedPsets = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabPagePset = new System.Windows.Forms.TabPage();
            this.dataGridViewPsets = new System.Windows.Forms.DataGridView();
            this.oColumnPsetStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.oColumnPsetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oColumnPsetStrategy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageTransducers = new System.Windows.Forms.TabPage();
            this.dataGridViewTransducers = new System.Windows.Forms.DataGridView();
            this.columnTransducerStatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.columnTransducerSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTransducerDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.backgroundWorkerImport = new System.ComponentModel.BackgroundWorker();
            this.tabControlImportExport.SuspendLayout();
            this.tabPageExport.SuspendLayout();
            this.panelExport.SuspendLayout();
            this.groupBoxPsets.SuspendLayout();
            this.groupBoxRoutes.SuspendLayout();
            this.tabPageImport.SuspendLayout();
            this.panelImport.SuspendLayout();
            this.groupBoxResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResults)).BeginInit();
            this.groupBoxCurves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurves)).BeginInit();
            this.tabControlImport.SuspendLayout();
            this.tabPageRoutes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoutes)).BeginInit();
            this.tabPageTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTools)).BeginInit();
            this.tabPagePset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPsets)).BeginInit();
            this.tabPageTransducers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransducers)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlImportExport
            // 
            resources.ApplyResources(this.tabControlImportExport, "tabControlImportExport");
            this.tabControlImportExport.Controls.Add(this.tabPageExport);
            this.tabControlImportExport.Controls.Add(this.tabPageImport);
            this.tabControlImportExport.Name = "tabControlImportExport";
            this.tabControlImportExport.SelectedIndex = 0;
            // 
            // tabPageExport
            // 
            resources.ApplyResources(this.tabPageExport, "tabPageExport");
            this.tabPageExport.Controls.Add(this.panelExport);
            this.tabPageExport.Controls.Add(this.groupBoxPsets);
            this.tabPageExport.Controls.Add(this.groupBoxRoutes);
            this.tabPageExport.Name = "tabPageExport";
            this.tabPageExport.UseVisualStyleBackColor = true;
            // 
            // panelExport
            // 
            resources.ApplyResources(this.panelExport, "panelExport");
            this.panelExport.BackColor = System.Drawing.Color.Gainsboro;
            this.panelExport.Controls.Add(this.buttonSave);
            this.panelExport.Controls.Add(this.comboBoxSnList);
            this.panelExport.Controls.Add(this.labelDeltaCart2Id);
            this.panelExport.Controls.Add(this.progressBarExport);
            this.panelExport.Controls.Add(this.buttonExport);
            this.panelExport.Name = "panelExport";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // comboBoxSnList
            // 
            resources.ApplyResources(this.comboBoxSnList, "comboBoxSnList");
            this.comboBoxSnList.FormattingEnabled = true;
            this.comboBoxSnList.Name = "comboBoxSnList";
            this.comboBoxSnList.SelectedIndexChanged += new System.EventHandler(this.comboBoxSnList_SelectedIndexChanged);
            this.comboBoxSnList.TextChanged += new System.EventHandler(this.comboBoxSnList_TextChanged);
            // 
            // labelDeltaCart2Id
            // 
            resources.ApplyResources(this.labelDeltaCart2Id, "labelDeltaCart2Id");
            this.labelDeltaCart2Id.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelDeltaCart2Id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDeltaCart2Id.Name = "labelDeltaCart2Id";
            // 
            // progressBarExport
            // 
            resources.ApplyResources(this.progressBarExport, "progressBarExport");
            this.progressBarExport.Name = "progressBarExport";
            // 
            // buttonExport
            // 
            resources.ApplyResources(this.buttonExport, "buttonExport");
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // groupBoxPsets
            // 
            resources.ApplyResources(this.groupBoxPsets, "groupBoxPsets");
            this.groupBoxPsets.Controls.Add(this.listViewPset);
            this.groupBoxPsets.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxPsets.Name = "groupBoxPsets";
            this.groupBoxPsets.TabStop = false;
            // 
            // listViewPset
            // 
            resources.ApplyResources(this.listViewPset, "listViewPset");
            this.listViewPset.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPsetId,
            this.columnHeaderPsetName,
            this.columnHeaderToolSN});
            this.listViewPset.GridLines = true;
            this.listViewPset.MultiSelect = false;
            this.listViewPset.Name = "listViewPset";
            this.listViewPset.SmallImageList = this.oImageListItems;
            this.listViewPset.UseCompatibleStateImageBehavior = false;
            this.listViewPset.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPsetId
            // 
            resources.ApplyResources(this.columnHeaderPsetId, "columnHeaderPsetId");
            // 
            // columnHeaderPsetName
            // 
            resources.ApplyResources(this.columnHeaderPsetName, "columnHeaderPsetName");
            // 
            // columnHeaderToolSN
            // 
            resources.ApplyResources(this.columnHeaderToolSN, "columnHeaderToolSN");
            // 
            // oImageListItems
            // 
            this.oImageListItems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListItems.ImageStream")));
            this.oImageListItems.TransparentColor = System.Drawing.Color.Fuchsia;
            this.oImageListItems.Images.SetKeyName(0, "transducer.png");
            this.oImageListItems.Images.SetKeyName(1, "pset.png");
            this.oImageListItems.Images.SetKeyName(2, "spindle.png");
            this.oImageListItems.Images.SetKeyName(3, "campaign.png");
            this.oImageListItems.Images.SetKeyName(4, "Display-results_2.png");
            this.oImageListItems.Images.SetKeyName(5, "Curves_2.png");
            this.oImageListItems.Images.SetKeyName(6, "plus_green.png");
            this.oImageListItems.Images.SetKeyName(7, "update_green.gif");
            this.oImageListItems.Images.SetKeyName(8, "update_orange.png");
            this.oImageListItems.Images.SetKeyName(9, "file.png");
            // 
            // groupBoxRoutes
            // 
            resources.ApplyResources(this.groupBoxRoutes, "groupBoxRoutes");
            this.groupBoxRoutes.Controls.Add(this.listViewCampaign);
            this.groupBoxRoutes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxRoutes.Name = "groupBoxRoutes";
            this.groupBoxRoutes.TabStop = false;
            // 
            // listViewCampaign
            // 
            resources.ApplyResources(this.listViewCampaign, "listViewCampaign");
            this.listViewCampaign.CheckBoxes = true;
            this.listViewCampaign.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderId,
            this.columnHeaderName,
            this.columnHeaderDescription});
            this.listViewCampaign.ContextMenuStrip = this.contextMenuStrip;
            this.listViewCampaign.FullRowSelect = true;
            this.listViewCampaign.GridLines = true;
            this.listViewCampaign.HideSelection = false;
            this.listViewCampaign.MultiSelect = false;
            this.listViewCampaign.Name = "listViewCampaign";
            this.listViewCampaign.ShowItemToolTips = true;
            this.listViewCampaign.SmallImageList = this.oImageListItems;
            this.listViewCampaign.UseCompatibleStateImageBehavior = false;
            this.listViewCampaign.View = System.Windows.Forms.View.Details;
            this.listViewCampaign.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewCampaign_ItemChecked);
            this.listViewCampaign.SelectedIndexChanged += new System.EventHandler(this.listViewCampaign_SelectedIndexChanged);
            // 
            // columnHeaderId
            // 
            resources.ApplyResources(this.columnHeaderId, "columnHeaderId");
            // 
            // columnHeaderName
            // 
            resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
            // 
            // columnHeaderDescription
            // 
            resources.ApplyResources(this.columnHeaderDescription, "columnHeaderDescription");
            // 
            // contextMenuStrip
            // 
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.AllowMerge = false;
            this.contextMenuStrip.DropShadowEnabled = false;
            this.contextMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.contextMenuStrip.Name = "contextMenuStripTransducers";
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.ShowItemToolTips = false;
            this.contextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_ItemClicked);
            // 
            // tabPageImport
            // 
            resources.ApplyResources(this.tabPageImport, "tabPageImport");
            this.tabPageImport.Controls.Add(this.panelImport);
            this.tabPageImport.Controls.Add(this.tabControlImport);
            this.tabPageImport.Name = "tabPageImport";
            this.tabPageImport.UseVisualStyleBackColor = true;
            // 
            // panelImport
            // 
            resources.ApplyResources(this.panelImport, "panelImport");
            this.panelImport.BackColor = System.Drawing.Color.Gainsboro;
            this.panelImport.Controls.Add(this.labelImport);
            this.panelImport.Controls.Add(this.progressBarImport);
            this.panelImport.Controls.Add(this.groupBoxResults);
            this.panelImport.Controls.Add(this.groupBoxCurves);
            this.panelImport.Controls.Add(this.buttonImport);
            this.panelImport.Name = "panelImport";
            // 
            // labelImport
            // 
            resources.ApplyResources(this.labelImport, "labelImport");
            this.labelImport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelImport.Name = "labelImport";
            // 
            // progressBarImport
            // 
            resources.ApplyResources(this.progressBarImport, "progressBarImport");
            this.progressBarImport.MarqueeAnimationSpeed = 50;
            this.progressBarImport.Name = "progressBarImport";
            this.progressBarImport.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // groupBoxResults
            // 
            resources.ApplyResources(this.groupBoxResults, "groupBoxResults");
            this.groupBoxResults.Controls.Add(this.checkBoxResults);
            this.groupBoxResults.Controls.Add(this.pictureBoxResults);
            this.groupBoxResults.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.TabStop = false;
            // 
            // checkBoxResults
            // 
            resources.ApplyResources(this.checkBoxResults, "checkBoxResults");
            this.checkBoxResults.Name = "checkBoxResults";
            this.checkBoxResults.UseVisualStyleBackColor = true;
            // 
            // pictureBoxResults
            // 
            resources.ApplyResources(this.pictureBoxResults, "pictureBoxResults");
            this.pictureBoxResults.Name = "pictureBoxResults";
            this.pictureBoxResults.TabStop = false;
            // 
            // groupBoxCurves
            // 
            resources.ApplyResources(this.groupBoxCurves, "groupBoxCurves");
            this.groupBoxCurves.Controls.Add(this.checkBoxCurves);
            this.groupBoxCurves.Controls.Add(this.pictureBoxCurves);
            this.groupBoxCurves.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCurves.Name = "groupBoxCurves";
            this.groupBoxCurves.TabStop = false;
            // 
            // checkBoxCurves
            // 
            resources.ApplyResources(this.checkBoxCurves, "checkBoxCurves");
            this.checkBoxCurves.Name = "checkBoxCurves";
            this.checkBoxCurves.UseVisualStyleBackColor = true;
            // 
            // pictureBoxCurves
            // 
            resources.ApplyResources(this.pictureBoxCurves, "pictureBoxCurves");
            this.pictureBoxCurves.Name = "pictureBoxCurves";
            this.pictureBoxCurves.TabStop = false;
            // 
            // buttonImport
            // 
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // tabControlImport
            // 
            resources.ApplyResources(this.tabControlImport, "tabControlImport");
            this.tabControlImport.Controls.Add(this.tabPageRoutes);
            this.tabControlImport.Controls.Add(this.tabPageTools);
            this.tabControlImport.Controls.Add(this.tabPagePset);
            this.tabControlImport.Controls.Add(this.tabPageTransducers);
            this.tabControlImport.Name = "tabControlImport";
            this.tabControlImport.SelectedIndex = 0;
            // 
            // tabPageRoutes
            // 
            resources.ApplyResources(this.tabPageRoutes, "tabPageRoutes");
            this.tabPageRoutes.Controls.Add(this.dataGridViewRoutes);
            this.tabPageRoutes.Name = "tabPageRoutes";
            this.tabPageRoutes.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRoutes
            // 
            resources.ApplyResources(this.dataGridViewRoutes, "dataGridViewRoutes");
            this.dataGridViewRoutes.AllowUserToAddRows = false;
            this.dataGridViewRoutes.AllowUserToDeleteRows = false;
            this.dataGridViewRoutes.AllowUserToResizeRows = false;
            this.dataGridViewRoutes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRoutes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnRouteStatus,
            this.columnRouteName,
            this.columnRouteDescription,
            this.columnRouteLinkedTools});
            this.dataGridViewRoutes.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridViewRoutes.MultiSelect = false;
            this.dataGridViewRoutes.Name = "dataGridViewRoutes";
            this.dataGridViewRoutes.RowHeadersVisible = false;
            this.dataGridViewRoutes.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewRoutes_EditingControlShowing);
            // 
            // columnRouteStatus
            // 
            resources.ApplyResources(this.columnRouteStatus, "columnRouteStatus");
            this.columnRouteStatus.Name = "columnRouteStatus";
            this.columnRouteStatus.ReadOnly = true;
            // 
            // columnRouteName
            // 
            resources.ApplyResources(this.columnRouteName, "columnRouteName");
            this.columnRouteName.Name = "columnRouteName";
            this.columnRouteName.ReadOnly = true;
            this.columnRouteName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnRouteDescription
            // 
            resources.ApplyResources(this.columnRouteDescription, "columnRouteDescription");
            this.columnRouteDescription.Name = "columnRouteDescription";
            this.columnRouteDescription.ReadOnly = true;
            this.columnRouteDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnRouteLinkedTools
            // 
            resources.ApplyResources(this.columnRouteLinkedTools, "columnRouteLinkedTools");
            this.columnRouteLinkedTools.MaxDropDownItems = 100;
            this.columnRouteLinkedTools.Name = "columnRouteLinkedTools";
            // 
            // tabPageTools
            // 
            resources.ApplyResources(this.tabPageTools, "tabPageTools");
            this.tabPageTools.Controls.Add(this.dataGridViewTools);
            this.tabPageTools.Name = "tabPageTools";
            this.tabPageTools.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTools
            // 
            resources.ApplyResources(this.dataGridViewTools, "dataGridViewTools");
            this.dataGridViewTools.AllowUserToAddRows = false;
            this.dataGridViewTools.AllowUserToDeleteRows = false;
            this.dataGridViewTools.AllowUserToResizeRows = false;
            this.dataGridViewTools.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTools.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnToolStatus,
            this.columnToolSN,
            this.columnToolDescription,
            this.columnToolLinkedPsets});
            this.dataGridViewTools.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridViewTools.MultiSelect = false;
            this.dataGridViewTools.Name = "dataGridViewTools";
            this.dataGridViewTools.RowHeadersVisible = false;
            this.dataGridViewTools.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewTools_EditingControlShowing);
            // 
            // columnToolStatus
            // 
            resources.ApplyResources(this.columnToolStatus, "columnToolStatus");
            this.columnToolStatus.Name = "columnToolStatus";
            this.columnToolStatus.ReadOnly = true;
            // 
            // columnToolSN
            // 
            resources.ApplyResources(this.columnToolSN, "columnToolSN");
            this.columnToolSN.Name = "columnToolSN";
            this.columnToolSN.ReadOnly = true;
            this.columnToolSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnToolDescription
            // 
            resources.ApplyResources(this.columnToolDescription, "columnToolDescription");
            this.columnToolDescription.Name = "columnToolDescription";
            this.columnToolDescription.ReadOnly = true;
            this.columnToolDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnToolLinkedPsets
            // 
            resources.ApplyResources(this.columnToolLinkedPsets, "columnToolLinkedPsets");
            this.columnToolLinkedPsets.MaxDropDownItems = 100;
            this.columnToolLinkedPsets.Name = "columnToolLinkedPsets";
            // 
            // tabPagePset
            // 
            resources.ApplyResources(this.tabPagePset, "tabPagePset");
            this.tabPagePset.Controls.Add(this.dataGridViewPsets);
            this.tabPagePset.Name = "tabPagePset";
            this.tabPagePset.UseVisualStyleBackColor = true;
            // 
            // dataGridViewPsets
            // 
            resources.ApplyResources(this.dataGridViewPsets, "dataGridViewPsets");
            this.dataGridViewPsets.AllowUserToAddRows = false;
            this.dataGridViewPsets.AllowUserToDeleteRows = false;
            this.dataGridViewPsets.AllowUserToResizeRows = false;
            this.dataGridViewPsets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPsets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oColumnPsetStatus,
            this.oColumnPsetName,
            this.oColumnPsetStrategy});
            this.dataGridViewPsets.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridViewPsets.Name = "dataGridViewPsets";
            this.dataGridViewPsets.RowHeadersVisible = false;
            // 
            // oColumnPsetStatus
            // 
            resources.ApplyResources(this.oColumnPsetStatus, "oColumnPsetStatus");
            this.oColumnPsetStatus.Name = "oColumnPsetStatus";
            this.oColumnPsetStatus.ReadOnly = true;
            // 
            // oColumnPsetName
            // 
            resources.ApplyResources(this.oColumnPsetName, "oColumnPsetName");
            this.oColumnPsetName.Name = "oColumnPsetName";
            this.oColumnPsetName.ReadOnly = true;
            this.oColumnPsetName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // oColumnPsetStrategy
            // 
            resources.ApplyResources(this.oColumnPsetStrategy, "oColumnPsetStrategy");
            this.oColumnPsetStrategy.Name = "oColumnPsetStrategy";
            this.oColumnPsetStrategy.ReadOnly = true;
            this.oColumnPsetStrategy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageTransducers
            // 
            resources.ApplyResources(this.tabPageTransducers, "tabPageTransducers");
            this.tabPageTransducers.Controls.Add(this.dataGridViewTransducers);
            this.tabPageTransducers.Name = "tabPageTransducers";
            this.tabPageTransducers.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTransducers
            // 
            resources.ApplyResources(this.dataGridViewTransducers, "dataGridViewTransducers");
            this.dataGridViewTransducers.AllowUserToAddRows = false;
            this.dataGridViewTransducers.AllowUserToDeleteRows = false;
            this.dataGridViewTransducers.AllowUserToResizeRows = false;
            this.dataGridViewTransducers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTransducers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnTransducerStatus,
            this.columnTransducerSN,
            this.columnTransducerDescription});
            this.dataGridViewTransducers.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridViewTransducers.Name = "dataGridViewTransducers";
            this.dataGridViewTransducers.RowHeadersVisible = false;
            // 
            // columnTransducerStatus
            // 
            resources.ApplyResources(this.columnTransducerStatus, "columnTransducerStatus");
            this.columnTransducerStatus.Name = "columnTransducerStatus";
            this.columnTransducerStatus.ReadOnly = true;
            // 
            // columnTransducerSN
            // 
            resources.ApplyResources(this.columnTransducerSN, "columnTransducerSN");
            this.columnTransducerSN.Name = "columnTransducerSN";
            this.columnTransducerSN.ReadOnly = true;
            this.columnTransducerSN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnTransducerDescription
            // 
            resources.ApplyResources(this.columnTransducerDescription, "columnTransducerDescription");
            this.columnTransducerDescription.Name = "columnTransducerDescription";
            this.columnTransducerDescription.ReadOnly = true;
            this.columnTransducerDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // backgroundWorkerImport
            // 
            this.backgroundWorkerImport.WorkerReportsProgress = true;
            this.backgroundWorkerImport.WorkerSupportsCancellation = true;
            this.backgroundWorkerImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerImport_DoWork);
            this.backgroundWorkerImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerImport_ProgressChanged);
            this.backgroundWorkerImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerImport_RunWorkerCompleted);
            // 
            // DeltaCart2Mamagement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlImportExport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DeltaCart2Mamagement";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeltaCart2Mamagement_FormClosing);
            this.Load += new System.EventHandler(this.DeltaCart2Mamagement_Load);
            this.Shown += new System.EventHandler(this.DeltaCart2Mamagement_Shown);
            this.tabControlImportExport.ResumeLayout(false);
            this.tabPageExport.ResumeLayout(false);
            this.panelExport.ResumeLayout(false);
            this.groupBoxPsets.ResumeLayout(false);
            this.groupBoxRoutes.ResumeLayout(false);
            this.tabPageImport.ResumeLayout(false);
            this.panelImport.ResumeLayout(false);
            this.groupBoxResults.ResumeLayout(false);
            this.groupBoxResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResults)).EndInit();
            this.groupBoxCurves.ResumeLayout(false);
            this.groupBoxCurves.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCurves)).EndInit();
            this.tabControlImport.ResumeLayout(false);
            this.tabPageRoutes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRoutes)).EndInit();
            this.tabPageTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTools)).EndInit();
            this.tabPagePset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPsets)).EndInit();
            this.tabPageTransducers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTransducers)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Inner classes

        /// <summary>
        /// PSET info.
        /// </summary>
        private class PsetInfo
        {
            #region Private fields

            /// <summary>
            /// The pset id holds the DF_Number value, which is also the item text in listViewPset
            /// and the export id.
            /// </summary>
            private short _psetId;
            private string _psetName;

            #endregion

            #region Properties

            /// <summary>
            /// Set by ExportCampaignList and read by ExportPsetList and GetObjectsToExport.
            /// </summary>
            public short PsetId
            {
                get { return _psetId; }
                set { _psetId = value; }
            }
            public string PsetName
            {
                get { return _psetName; }
                set { _psetName = value; }
            }

            #endregion
        }
        /// <summary>
        /// Tool info.
        /// </summary>
        private class ToolInfo
        {
            #region Private fields
            /// <summary>
            /// The serial number is shown in the pset list next to every pset of the tool.
            /// </summary>
            private short _toolId;
            private string _toolSN;
            private string _toolDescription;
            /// <summary>
            /// Created with the object and exposed without a setter, so callers fill it through
            /// Add.
            /// </summary>
            private List<PsetInfo> _linkedPsetList = new List<PsetInfo>();
            #endregion

            #region Properties
            public short ToolId
            {
                get { return _toolId; }
                set { _toolId = value; }
            }
            public string ToolSN
            {
                get { return _toolSN; }
                set { _toolSN = value; }
            }
            public string ToolDescription
            {
                get { return _toolDescription; }
                set { _toolDescription = value; }
            }
            /// <summary>
            /// ExportCampaignList keeps a tool in its route only when this list is not empty.
            /// </summary>
            public List<PsetInfo> LinkedPsetList
            {
                get { return _linkedPsetList; }
            }
            #endregion
        }
        /// <summary>
        /// Route info.
        /// </summary>
        private class RouteInfo
        {
            #region Private fields
            /// <summary>
            /// The route id is the DF_CampaignId of the source row and the text of its list item.
            /// </summary>
            private short _routeId;
            private string _routeName;
            private string _routeDescription;
            /// <summary>
            /// Filled only with tools that have at least one pset, and never replaced.
            /// </summary>
            private List<ToolInfo> _linkedToolList = new List<ToolInfo>();
            #endregion

            #region Properties
            public short RouteId
            {
                get { return _routeId; }
                set { _routeId = value; }
            }
            public string RouteName
            {
                get { return _routeName; }
                set { _routeName = value; }
            }
            public string RouteDescription
            {
                get { return _routeDescription; }
                set { _routeDescription = value; }
            }
            /// <summary>
            /// Read by ExportPsetList for display and by GetObjectsToExport to collect ids.
            /// </summary>
            public List<ToolInfo> LinkedToolList
            {
                get { return _linkedToolList; }
            }
            #endregion
        }
        /// <summary>
        /// Import status.
        /// </summary>
        private enum ImportStatus
        {
            /// <summary>
            /// Each value is cast to int and sent as ProgressPercentage. With implicit numbering
            /// Idle is 0 and Exit is 10, all within 0 to 100. ProgressChanged compares the same
            /// casts, so reordering members keeps both sides in step.
            /// </summary>
            Idle,
            StartLoading,
            LoadingResults,
            LoadingCurves,
            LoadingObjects,
            /// <summary>
            /// Set only when loading finishes without a pending cancellation; RunWorkerCompleted
            /// then shows the grids.
            /// </summary>
            EndLoading,
            /// <summary>
            /// Set by buttonImport_Click to select the import pass in DoWork and to size the bar
            /// for the whole import.
            /// </summary>
            StartImport,
            Importing,
            EndImport,
            /// <summary>
            /// Set by the DoWork catch. Error reports from the load and merge methods also reach
            /// ProgressChanged through this value.
            /// </summary>
            Error,
            /// <summary>
            /// Set only by FormClosing while the worker runs, so RunWorkerCompleted closes the
            /// form.
            /// </summary>
            Exit,
        }
        /// <summary>
        /// Object import status.
        /// </summary>
        private enum ObjectStatus
        {
            /// <summary>
            /// New means no single matching row exists in the current data source.
            /// </summary>
            New,
            /// <summary>
            /// Existent means one matching Cart2 row; the row will be updated under its database
            /// id.
            /// </summary>
            Existent,
            /// <summary>
            /// Duplicated means the name or serial number already belongs to another device family,
            /// and that object is never imported.
            /// </summary>
            Duplicated,
            /// <summary>
            /// StrategyChanged blocks psets that are already linked to tools, and blocks tools
            /// whose stored type differs.
            /// </summary>
            StrategyChanged,
            /// <summary>
            /// Set only for tools, from their linked psets. Tools with LinkedPsetsDuplicated are
            /// skipped at import.
            /// </summary>
            LinkedPsetsDuplicated,
            /// <summary>
            /// Shown in orange, but tools with this status are still imported.
            /// </summary>
            LinkedPsetsStrategyChanged,
        }

        #endregion
    }
}
