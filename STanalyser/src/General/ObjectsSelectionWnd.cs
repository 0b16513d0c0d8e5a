/*
 * Lists objects of one kind (psets, tools, campaigns, transducers or devices) from the current
 * data source in a grid with a checkbox column, so the user can tick some of them and then delete,
 * export or import them. The constructor fixes the mode and the button captions, and the Load
 * event calls LoadObjects. LoadObjects picks a loader from the object type and the import flag.
 * Each Load* method clears the grid, sets the column headers and adds one grid row per matching
 * data row, keeping that data row in the grid row's Tag. Ticking a checkbox switches the action
 * buttons, and closing the form refreshes the parent document window when _reload is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using STanalyser.Properties;

namespace STanalyser.General
{
    public partial class ObjectsSelectionWnd : Form
    {
        #region Attributes
        /// <summary>
        /// Literal pieces of an XML document whose root element is DocumentDataCollector; the
        /// declaration ends with CRLF, so the root start tag begins on its own line.
        /// </summary>
        private const string EXPORT_LINE_START = "<?xml version=\"1.0\" standalone=\"yes\"?>\r\n";
        private const string EXPORT_ROOT_TAG_START = "<DocumentDataCollector xmlns=\"http://tempuri.org/DocumentDataCollector.xsd\">";
        private const string EXPORT_ROOT_TAG_END = "</DocumentDataCollector>";

        /// <summary>
        /// The mode flags come from the caller; if both _export and _import are true, the
        /// constructor takes the export branch. _reload starts false and is read at closing to
        /// decide whether the parent window is refreshed.
        /// </summary>
        private bool _export;
        private bool _import;
        private bool _reload;

        /// <summary>
        /// In LoadCampaigns and LoadTools, a value above zero keeps only objects linked to this
        /// device; zero or below keeps only objects linked to no device at all.
        /// </summary>
        private short _deviceId;
        /// <summary>
        /// Compared with the Utilities object-type constants in LoadObjects; a value matching none
        /// of them leaves the grid empty.
        /// </summary>
        private string _objectType;
        /// <summary>
        /// Compared with the family-type strings in Settings.Default to build the family part of
        /// each row filter.
        /// </summary>
        private string _deviceFamilyType;
        
        /// <summary>
        /// Cast from the constructor's Form argument and used only when the form closes, to refresh
        /// its toolbar.
        /// </summary>
        private MainFrame _mainFrame;

        /// <summary>
        /// Cast from the constructor's Form argument; on close, its assembly-line caption and file
        /// tree are reset.
        /// </summary>
        private DocumentLTAWnd _documentLTAWnd;

        /// <summary>
        /// Created empty in the constructor, so it is never null while the form is alive.
        /// </summary>
        private CommonSignatureEventsBLM.DocumentDataCollector _importDataSetObjects;
        #endregion
        #region Constructors
        /// <summary>
        /// The two Form arguments must really be a MainFrame and a DocumentLTAWnd, or the casts
        /// below throw InvalidCastException. With both flags left false, the form runs in delete
        /// mode.
        /// </summary>
        public ObjectsSelectionWnd(Form mainFrame, Form documentLTAWnd, string objectType, string deviceFamilyType, short deviceId, bool export = false, bool import = false)
        {
            // Must come first, because every button whose caption is set below is created here.
            InitializeComponent();

            _mainFrame = (MainFrame)mainFrame;
            _objectType = objectType;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _deviceFamilyType = deviceFamilyType;
            _deviceId = deviceId;

            _export = export;
            _import = import;
            _reload = false;

            _importDataSetObjects = new CommonSignatureEventsBLM.DocumentDataCollector();

            // The title starts empty and LoadObjects appends the selection label; in export mode
            // the title becomes the export label, then " - ", then that selection label.
            Text = string.Empty;

            buttonDelete.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_DELETE");
            buttonExport.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_EXPORT");
            buttonImport.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_IMPORT");
            buttonSelectAll.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_SELECT_ALL");
            buttonUnselectAll.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_UNSELECT_ALL");

            // Export mode hides Delete and moves Export into its place, so the one action button
            // sits where Delete was. The import branch below does the same for Import.
            if (_export)
            {
                buttonDelete.Visible = false;
                buttonExport.Location = buttonDelete.Location;
                buttonExport.Visible = true;
                Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_EXPORT") + " - ";
            }
            else if (_import)
            {
                buttonDelete.Visible = false;
                buttonImport.Location = buttonDelete.Location;
                buttonImport.Visible = true;
                Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_IMPORT") + " - ";
            }
        }
        #endregion
        #region Event-Handlers
        /// <summary>
        /// Runs before the form is first shown, so the grid is filled before the user sees it.
        /// </summary>
        private void ObjectsSelectionWnd_Load(object sender, EventArgs e)
        {
            LoadObjects();
        }

        /// <summary>
        /// Only clicks in the checkbox column (index 0) change button states. Delete, Export,
        /// Import and Unselect all are enabled together when at least one row is ticked and
        /// disabled together otherwise. Select all is not touched here.
        /// </summary>
        private void dataGridViewObjects_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (SelectedObjectCount() > 0)
                {
                    buttonDelete.Enabled = true;
                    buttonExport.Enabled = true;
                    buttonImport.Enabled = true;
                    buttonUnselectAll.Enabled = true;
                }
                else
                {
                    buttonDelete.Enabled = false;
                    buttonExport.Enabled = false;
                    buttonImport.Enabled = false;
                    buttonUnselectAll.Enabled = false;
                }
            }
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            SelectAllObjects();
        }

        private void buttonUnselectAll_Click(object sender, EventArgs e)
        {
            UnselectAllObjects();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteObjects();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            ExportObjects();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            ImportObjects();
        }

        /// <summary>
        /// Only when _reload has been set does closing reset the parent's assembly-line caption,
        /// clear its file tree and then refresh the main frame's LTA toolbar. A plain close changes
        /// nothing outside this form.
        /// </summary>
        private void ObjectsSelectionWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_reload)
            {
                _documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                _documentLTAWnd.ManDocUI.LTA_ClearFileTree(false);
                _mainFrame.UpdateToolbarInterfaceLTA();
            }
        }
        #endregion
        #region Methods
        private void LoadObjects()
        {
            // Declares the id column's value type as int before any loader fills it.
            dataGridViewObjects.Columns[1].ValueType = typeof(int);

            // Transducers have no import branch, so they always go through LoadTransducers. An
            // object type matching no branch leaves the grid empty.
            if (_objectType.Equals(Utilities.PSET_OBJECT))
            {
                Text += BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_PSET_SELECTION");

                if (!_import)
                {
                    LoadPsets();
                }
                else
                {
                    ReadPsets();
                }
            }
            else if (_objectType.Equals(Utilities.TOOL_OBJECT))
            {
                Text += BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_TOOL_SELECTION");

                if (!_import)
                {
                    LoadTools();
                }
                else
                {
                    ReadTools();
                }
            }
            else if (_objectType.Equals(Utilities.CAMPAIGN_OBJECT))
            {
                Text += BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ROUTE_SELECTION");

                if (!_import)
                {
                    LoadCampaigns();
                }
                else
                {
                    ReadCampaigns();
                }
            }
            else if (_objectType.Equals(Utilities.TRANSDUCER_NO_ACTA))
            {
                Text += BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_TRANSDUCER_SELECTION");

                LoadTransducers();
            }
            else if (_objectType.Equals(Utilities.DEVICE_GROUP_OBJECT))
            {
                Text += BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DEVICE_SELECTION");

                if (!_import)
                {
                    LoadDevices();
                }
                else
                {
                    ReadDevices();
                }
            }

            // Select all is switched on here only when at least one row was loaded; otherwise it
            // keeps the state it had after InitializeComponent.
            if (GetObjectsCount() > 0)
            {
                buttonSelectAll.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the grid with devices of the current family, sorted by id. The description column
        /// shows the capacity in newton-metres for wrench-type families and stays blank for all
        /// others.
        /// </summary>
        private void LoadDevices()
        {
            int i = 0;
            string strResource = string.Empty;
            string where = string.Empty;
            string order = string.Empty;

            // The wait cursor is set before the try block and reset after the catch. Because the
            // catch swallows the exception, the cursor is restored even when loading fails.
            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            try
            {
                // Clearing first keeps the counter i in step with Rows.Add: i starts at 0 and
                // grows by one per added row, so Rows[i] is always the row just added.
                dataGridViewObjects.Rows.Clear();

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                dataGridViewObjects.Columns[1].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NAME");
                dataGridViewObjects.Columns[2].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                dataGridViewObjects.Columns[3].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[4].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = strResource;

                // The Delta family keeps only family type 0. Any other family keeps types 1 and 4
                // together, sorted first by family and then by id. Ids of zero or below are always
                // left out.
                if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeDelta))
                {
                    where = "DF_DeviceId > 0 and DF_DeviceFamilyType = 0";
                    order = "DF_DeviceId";
                }
                else
                {
                    where = "DF_DeviceId > 0 and DF_DeviceFamilyType in (1, 4)";
                    order = "DF_DeviceFamilyType, DF_DeviceId";
                }

                // DataTable.Select applies the filter expression and sort string and returns the
                // matching rows; each row is cast to the typed device row.
                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_DeviceRow givenDataRow in
                    DataSourceManager.GetCurrentDataSource.DT_Device.Select(where, order))
                {
                    dataGridViewObjects.Rows.Add();
                    // The data row is kept in the grid row's Tag, so later actions on ticked rows
                    // can reach the source record.
                    dataGridViewObjects.Rows[i].Tag = givenDataRow;

                    dataGridViewObjects.Rows[i].Cells[0].Value = false;
                    dataGridViewObjects.Rows[i].Cells[1].Value = givenDataRow.DF_DeviceId;
                    dataGridViewObjects.Rows[i].Cells[2].Value = givenDataRow.DF_DeviceName;
                    // The device-type caption comes from a resource key built from the numeric
                    // type. For example, type 3 looks up "IDS_KNOWN_DEVICE_3".
                    dataGridViewObjects.Rows[i].Cells[3].Value = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + givenDataRow.DF_DeviceType.ToString());
                    
                    // For DeltaWrench and QShield rows, the XML stored in DF_DeviceParameters is
                    // deserialized to read Capacity. For example, a capacity of 50 shows as "50 [
                    // Nm ]". Bad XML throws into the catch below, which stops the loop; rows
                    // already added stay in the grid.
                    if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench) || givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                    {
                        DeviceParamsWrench _deviceParamsWrench = new DeviceParamsWrench();
                        _deviceParamsWrench = _deviceParamsWrench.DeserializeFromXmlString(givenDataRow.DF_DeviceParameters);
                        dataGridViewObjects.Rows[i].Cells[4].Value = _deviceParamsWrench.Capacity + " [ Nm ]";
                    }
                    else
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = string.Empty;
                    }

                    dataGridViewObjects.Rows[i].Cells[5].Value = string.Empty;

                    i++;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Application.ProductName + " - " + Application.ProductVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor = Cursors.Default;
            UseWaitCursor = false;
        }

        /// <summary>
        /// Fills the grid with campaigns, sorted by id and filtered by device family and by their
        /// links to devices. Column 4 shows the family name.
        /// </summary>
        private void LoadCampaigns()
        {
            int i = 0;
            string strResource = string.Empty;
            string where = "DF_CampaignId > 0";
            string order = "DF_CampaignId";

            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            try
            {
                dataGridViewObjects.Rows.Clear();

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                dataGridViewObjects.Columns[1].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NAME");
                dataGridViewObjects.Columns[2].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[3].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                dataGridViewObjects.Columns[4].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = strResource;

                // Each known family string adds a check on its numeric family type. A family
                // matching none of them keeps only the "DF_CampaignId > 0" check, so campaigns of
                // every family are listed.
                if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeDelta))
                {
                    where = "DF_CampaignId > 0 and DF_DeviceFamilyType = 0";
                }
                else if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeDwta))
                {
                    where = "DF_CampaignId > 0 and DF_DeviceFamilyType = 1";
                }
                else if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeQShield))
                {
                    where = "DF_CampaignId > 0 and DF_DeviceFamilyType = 4";
                }
                else if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeCart))
                {
                    where = "DF_CampaignId > 0 and DF_DeviceFamilyType = 2";
                }
                else if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeCart2))
                {
                    where = "DF_CampaignId > 0 and DF_DeviceFamilyType = 3";
                }

                // With a device id, only campaigns linked to that device are kept. For example,
                // family Dwta and device 7 linked to campaigns 2 and 5 gives "DF_CampaignId > 0
                // and DF_DeviceFamilyType = 1 and DF_CampaignId in (2,5)". With no links the list
                // becomes "in (0)", which matches nothing because ids must already be above zero.
                if (_deviceId > 0)
                {
                    where += " and DF_CampaignId in (";

                    // The device id is a short, so concatenating it straight into the filter text
                    // always yields a plain number.
                    DataRow[] campaignDevices = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select("DF_DeviceId = " + _deviceId);
                    if (campaignDevices.Length > 0)
                    {
                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow campaignDevice in campaignDevices)
                        {
                            where += campaignDevice.DF_CampaignId + ",";
                        }
                        where = where.TrimEnd(',');
                        where += ")";
                    }
                    else
                    {
                        where += "0)";
                    }
                }
                else
                {
                    // Without a device id, every campaign that appears in any campaign-device link
                    // is excluded with "not in (...)". A campaign linked to several devices is
                    // listed more than once, which does not change the result. With no links at
                    // all, no exclusion is added.
                    DataRow[] campaignDevices = DataSourceManager.GetCurrentDataSource.DT_CampaignDevice.Select("DF_CampaignId > 0 ");
                    if (campaignDevices.Length > 0)
                    {
                        where += " and DF_CampaignId not in (";

                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignDeviceRow campaignDevice in campaignDevices)
                        {
                            where += campaignDevice.DF_CampaignId + ",";
                        }
                        where = where.TrimEnd(',');
                        where += ")";
                    }
                }

                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_CampaignRow givenDataRow in
                    DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(where, order))
                {
                    dataGridViewObjects.Rows.Add();
                    dataGridViewObjects.Rows[i].Tag = givenDataRow;

                    dataGridViewObjects.Rows[i].Cells[0].Value = false;
                    dataGridViewObjects.Rows[i].Cells[1].Value = givenDataRow.DF_CampaignId;
                    dataGridViewObjects.Rows[i].Cells[2].Value = givenDataRow.DF_Name;
                    dataGridViewObjects.Rows[i].Cells[3].Value = givenDataRow.DF_Description;

                    // Maps the stored numeric family back to its Settings name for display. A
                    // family outside these five leaves column 4 empty.
                    if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = Settings.Default.DeviceFamilyTypeDelta;
                    }
                    else if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = Settings.Default.DeviceFamilyTypeDwta;
                    }
                    else if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.QShield))
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = Settings.Default.DeviceFamilyTypeQShield;
                    }
                    else if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart))
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = Settings.Default.DeviceFamilyTypeCart;
                    }
                    else if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = Settings.Default.DeviceFamilyTypeCart2;
                    }

                    dataGridViewObjects.Rows[i].Cells[5].Value = string.Empty;
                    i++;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Application.ProductName + " - " + Application.ProductVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor = Cursors.Default;
            UseWaitCursor = false;
        }

        /// <summary>
        /// Lists every transducer in the table's own order, with no filter or sort. Transducers
        /// used by a pset are locked and flagged.
        /// </summary>
        private void LoadTransducers()
        {
            int i = 0;
            string strResource = string.Empty;

            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            try
            {
                dataGridViewObjects.Rows.Clear();

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                dataGridViewObjects.Columns[1].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TRANSDUCER_SN");
                dataGridViewObjects.Columns[2].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[3].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TRANSDUCER_TYPE");
                dataGridViewObjects.Columns[4].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = strResource;

                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_TransducerRow givenDataRow in DataSourceManager.GetCurrentDataSource.DT_Transducer)
                {
                    dataGridViewObjects.Rows.Add();
                    dataGridViewObjects.Rows[i].Tag = givenDataRow;

                    dataGridViewObjects.Rows[i].Cells[0].Value = false;
                    dataGridViewObjects.Rows[i].Cells[1].Value = givenDataRow.DF_TransducerId;
                    dataGridViewObjects.Rows[i].Cells[2].Value = givenDataRow.DF_SerialNumber;
                    dataGridViewObjects.Rows[i].Cells[3].Value = givenDataRow.DF_Description;

                    // The type caption comes from a resource key built from the numeric transducer
                    // type, in the same way as the device-type captions.
                    strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_" + givenDataRow.DF_Type.ToString());
                    dataGridViewObjects.Rows[i].Cells[4].Value = strResource;

                    // A transducer whose serial number is linked to a pset gets a read-only
                    // checkbox, so the user cannot tick it by clicking. The row is painted in the
                    // inactive colour, and the notes cell is painted red with a localized "linked
                    // to pset" text.
                    if (IsTransducerLinkedToPset(givenDataRow.DF_SerialNumber))
                    {
                        dataGridViewObjects.Rows[i].Cells[0].ReadOnly = true;
                        dataGridViewObjects.Rows[i].Cells[0].Style.BackColor = Color.Red;
                        dataGridViewObjects.Rows[i].Cells[0].Style.SelectionBackColor = Color.Red;

                        dataGridViewObjects.Rows[i].Cells[1].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[i].Cells[2].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[i].Cells[3].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[i].Cells[4].Style.BackColor = SystemColors.GradientInactiveCaption;

                        dataGridViewObjects.Rows[i].Cells[5].Style.BackColor = Color.Red;
                        dataGridViewObjects.Rows[i].Cells[5].Style.SelectionBackColor = Color.Red;
                        dataGridViewObjects.Rows[i].Cells[5].Style.ForeColor = Color.White;
                        dataGridViewObjects.Rows[i].Cells[5].Style.SelectionForeColor = Color.White;

                        strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_LINKED_TO_PSET");
                        dataGridViewObjects.Rows[i].Cells[5].Value = strResource;
                    }
                    else
                    {
                        dataGridViewObjects.Rows[i].Cells[5].Value = string.Empty;
                    }

                    i++;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Application.ProductName + " - " + Application.ProductVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor = Cursors.Default;
            UseWaitCursor = false;
        }

        /// <summary>
        /// Fills the grid with tools, sorted by id. It uses the same device-link filtering as
        /// LoadCampaigns, but only the Delta and Cart2 families narrow the family type.
        /// </summary>
        private void LoadTools()
        {
            int i = 0;
            string strResource = string.Empty;
            string where = "DF_ToolId > 0";
            string order = "DF_ToolId";

            UseWaitCursor = true;
            Cursor = Cursors.WaitCursor;

            try
            {
                dataGridViewObjects.Rows.Clear();

                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                dataGridViewObjects.Columns[1].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_TOOL_SN");
                dataGridViewObjects.Columns[2].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[3].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE");
                dataGridViewObjects.Columns[4].HeaderText = strResource;
                strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NOTES");
                dataGridViewObjects.Columns[5].HeaderText = strResource;

                // Families other than Delta and Cart2 add no family check, so tools of every
                // family type pass this step.
                if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeDelta))
                {
                    where = "DF_ToolId > 0 and DF_DeviceFamilyType = 0";
                }
                else if (_deviceFamilyType.Equals(Settings.Default.DeviceFamilyTypeCart2))
                {
                    where = "DF_ToolId > 0 and DF_DeviceFamilyType = 3";
                }

                // The in-list and not-in-list filters below follow the same rules as in
                // LoadCampaigns, using tool-device links. For example, device 4 with no linked
                // tools gives "DF_ToolId in (0)", which matches nothing.
                if (_deviceId > 0)
                {
                    where += " and DF_ToolId in (";

                    DataRow[] toolDevices = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_DeviceId = " + _deviceId);
                    if (toolDevices.Length > 0)
                    {
                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow toolDevice in toolDevices)
                        {
                            where += toolDevice.DF_ToolId + ",";
                        }
                        where = where.TrimEnd(',');
                        where += ")";
                    }
                    else
                    {
                        where += "0)";
                    }
                }
                else
                {
                    DataRow[] toolDevices = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select("DF_ToolId > 0 ");
                    if (toolDevices.Length > 0)
                    {
                        where += " and DF_ToolId not in (";

                        foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolDeviceRow toolDevice in toolDevices)
                        {
                            where += toolDevice.DF_ToolId + ",";
                        }
                        where = where.TrimEnd(',');
                        where += ")";
                    }
                }

                foreach (CommonSignatureEventsBLM.DocumentDataCollector.DT_ToolRow givenDataRow in
                    DataSourceManager.GetCurrentDataSource.DT_Tool.Select(where, order))
                {
                    dataGridViewObjects.Rows.Add();
                    dataGridViewObjects.Rows[i].Tag = givenDataRow;

                    dataGridViewObjects.Rows[i].Cells[0].Value = false;
                    dataGridViewObjects.Rows[i].Cells[1].Value = givenDataRow.DF_ToolId;
                    dataGridViewObjects.Rows[i].Cells[2].Value = givenDataRow.DF_SerialNumber;
                    dataGridViewObjects.Rows[i].Cells[3].Value = givenDataRow.DF_Description;

                    // Only Delta and Cart2 get a family name in column 4; tools of any other
                    // family leave it empty.
                    if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Delta))
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = Settings.Default.DeviceFamilyTypeDelta;
                    }
                    else if (givenDataRow.DF_DeviceFamilyType == Convert.ToByte(DeviceFamilyType.Cart2))
                    {
                        dataGridViewObjects.Rows[i].Cells[4].Value = Settings.Default.DeviceFamilyTypeCart2;
                    }

                    // Tools linked to a campaign are locked and flagged the same way as linked
                    // transducers, except in export mode. There they stay selectable, so linked
                    // tools can still be exported.
                    if (!_export && IsToolLinkedToCampaign(givenDataRow.DF_ToolId))
                    {
                        dataGridViewObjects.Rows[i].Cells[0].ReadOnly = true;
                        dataGridViewObjects.Rows[i].Cells[0].Style.BackColor = Color.Red;
                        dataGridViewObjects.Rows[i].Cells[0].Style.SelectionBackColor = Color.Red;

                        dataGridViewObjects.Rows[i].Cells[1].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[i].Cells[2].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[i].Cells[3].Style.BackColor = SystemColors.GradientInactiveCaption;
                        dataGridViewObjects.Rows[i].Cells[4].Style.BackColor = SystemColors.GradientInactiveCaption;

                        dataGridViewObjects.Rows[i].Cells[5].Style.BackColor = Color.Red;
                        dataGridViewObjects.Rows[i].Cells[5].Style.SelectionBackColor = Color.Red;
                        dataGridViewObjects.Rows[i].Cells[5].Style.ForeColor = Color.White;
                        dataGridViewObjects.Rows[i].Cells[5].Style.SelectionForeColor = Color.White;

                        strResource = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_LINKED_TO_ROUTE");
                        dataGridViewObjects.Rows[i].Cells[5].Value = strResource;
                    }
                    else
                    {
                        dataGridViewObjects.Rows[i].Cells[5].Value = string.Empty;
                    }
                    i++;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Application.ProductName + " - " + Application.ProductVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor = Cursors.Default;
            UseWaitCursor = false;
        }
        #endregion
    }
}
