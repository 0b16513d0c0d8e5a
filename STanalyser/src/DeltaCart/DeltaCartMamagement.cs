/*
 * Moves pset, campaign and result data between the application's data sources and a cart device,
 * using XML files in the folder named by the RootUserDir registry value. On the export tab the
 * user checks cart campaigns. ExportPsetList collects their distinct psets, and buttonExport_Click
 * writes the text built by CreateXmlFile to a file named after the typed serial number. On the
 * import tab LoadFileList scans result files, deletes those without tests, fills _testList,
 * _routeList and _importFileList through ReadXmlFile, and ImportPsetList then shows one grid row
 * per operation. buttonImport_Click saves the selected psets, then the routes, then every parsed
 * test, and moves the processed files into a backup subfolder, so it relies on LoadFileList having
 * run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using CommonSignatureEventsBLM;
using DataCollectorStrategySource;
using LogManagementBLM;
using Microsoft.Win32;
using NotStandardResources = ResourcesToolsTalkTELLENOR.NotStandardResources;
using Settings = STanalyser.Properties.Settings;
using SQLiteManager;
using DT_PsetRow = CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow;
using DT_PsetCampaignDataTable = CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetCampaignDataTable;
using SingleResultDataCollectorRow = CommonSignatureEventsBLM.DS_ResultDataCollector.SingleResultDataCollectorRow;


namespace STanalyser.DeltaCart
{
	public class DeltaCartMamagement : Form
	{
		/// <summary>
		/// Cart-side test_type codes, numbered from 100: PeakWrench 100, PowerToolOnlyTorque 101,
		/// PowerToolTorqueAngle 102, PulseTool 103. CreateXmlFile writes these. ImportPsetList and
		/// SaveTest accept them alongside the 0 to 2 codes of DeltaCartBaseStategies.
		/// </summary>
		private enum DeltaCartStategies
		{
			PeakWrench = 100,
			PowerToolOnlyTorque,
			PowerToolTorqueAngle,
			PulseTool
		}
		
		/// <summary>
		/// Alternative test_type codes 0, 1 and 2 that the import side also recognises. Export
		/// never writes them, and none of them selects the torque-plus-angle flag pair in
		/// ImportPsetList.
		/// </summary>
		private enum DeltaCartBaseStategies
		{
			PeakWrench,
			PowerToolOnlyTorque,
			PulseTool
		}
		
		/// <summary>
		/// Rotation codes written to the measure CCW attribute: CW is 0 and CCW is -1. On import
		/// only a ccw value of exactly 0 counts as clockwise, and any other value gives the
		/// counter-clockwise flag bits.
		/// </summary>
		private enum DeltaCartRotationDirections
		{
			CW,
			CCW = -1
		}
		
		/// <summary>
		/// Measure position codes: Torque 1, Angle 2. None (0) is the default that CycleObject puts
		/// in both measure slots, so later checks on position can tell when a file never supplied
		/// that measure.
		/// </summary>
		private enum DeltaCartCheckTypes
		{
			None,
			Torque,
			Angle
		}
		
		/// <summary>
		/// test_type_to_exec codes in the cart file: SPC 1, CmCmk 2. The database DF_TestType uses
		/// TestTypes instead (CmCmk 0, SPC 1), so both directions translate between the two enums
		/// rather than copying the number.
		/// </summary>
		private enum DeltaCartTestTypes
		{
			SPC = 1,
			CmCmk
		}
		
		/// <summary>
		/// Cart unit ids from Nm 1 up to dNm 12. The export and import mappings cover only Nm, dNm,
		/// Kgfm, Kgfcm, Kpm, Ozfin, Ozfft, Lbfin and Lbfft. Any other unit is exported as 0, and on
		/// import it leaves the pset or result unit unchanged.
		/// </summary>
		private enum DeltaCartUnitOfMeasures
		{
			Nm = 1,
			cNm,
			mNm,
			gfcm,
			Kgfcm,
			Kgfm,
			Ozfin,
			Lbfin,
			Lbfft,
			Ozfft,
			Kpm,
			dNm
		}
		
		/// <summary>
		/// Positions in oImageListItems, in the same order as the SetKeyName calls in
		/// InitializeComponent. Add, Update, Duplicated and File also serve as the row action that
		/// ImportPsetList stores in the Id cell Tag and that buttonImport_Click, SavePset and the
		/// select-all helpers read back.
		/// </summary>
		private enum ImageIndex
		{
			None = -1,
			Transducer,
			Pset,
			Tool,
			Campaign,
			Results,
			Curves,
			Add,
			Update,
			Duplicated,
			File
		}
		
		/// <summary>
		/// Column positions of dataGridViewPsets. They must match the order of the AddRange call in
		/// InitializeComponent, because every cell access goes through these values.
		/// </summary>
		private enum PsetColumnIndex
		{
			Id,
			Selection,
			Name,
			Strategy,
			Campaign,
			Button
		}
		
		/// <summary>
		/// Subitem indexes used with listViewCampaign items. Name (1) is the subitem that
		/// CreateXmlFile reads for the route name.
		/// </summary>
		private enum CampaignColumnIndex
		{
			Id,
			Name,
			Description = 3
		}
		
		/// <summary>
		/// Status codes stored in result rows: OK 0, NA 1, LOW 2, HIGH 3, NOK 4. Because OK is 0,
		/// SaveTest can add statuses together and a sum of 0 means every part was OK.
		/// </summary>
		private enum ResultStatus
		{
			OK,
			NA,
			LOW,
			HIGH,
			NOK
		}
		
		/// <summary>
		/// Database DF_TestType and StatisticalID codes: CmCmk 0, SPC 1.
		/// </summary>
		private enum TestTypes
		{
			CmCmk,
			SPC
		}
		
		/// <summary>
		/// Outcome of SaveRoute. buttonImport_Click stops the route pass only when a New campaign
		/// could not get a free id.
		/// </summary>
		private enum CampaignStatus
		{
			Undefined,
			New,
			Existent,
			Duplicated
		}
		
		private IContainer components;
		
		private TabControl tabControl;
		
		private TabPage tabPageExport;
		
		private ListView listViewCampaign;
		
		private ColumnHeader columnHeaderId;
		
		private ColumnHeader columnHeaderName;
		
		private ColumnHeader columnHeaderDescription;
		
		private ListView listViewPset;
		
		private ColumnHeader columnHeaderPsetId;
		
		private ColumnHeader columnHeaderPsetName;
		
		private Button buttonExport;
		
		private ProgressBar progressBarExport;
		
		private ImageList oImageListItems;
		
		private ColumnHeader columnHeader1;
		
		private ColumnHeader columnHeader2;
		
		private TextBox textBoxSN;
		
		private Label labelSN;
		
		private TabPage tabPageImport;
		
		private DataGridView dataGridViewPsets;
		
		private DataGridViewImageColumn oColumnPsetId;
		
		private DataGridViewCheckBoxColumn oColumnPsetSelect;
		
		private DataGridViewTextBoxColumn oColumnPsetName;
		
		private DataGridViewTextBoxColumn oColumnPsetStrategy;
		
		private DataGridViewTextBoxColumn oColumnPsetCampaign;
		
		private DataGridViewButtonColumn oColumnPsetCampaignButton;
		
		private GroupBox groupBoxPsetsImport;
		
		private GroupBox groupBoxResults;
		
		private CheckBox checkBoxResults;
		
		private PictureBox pictureBoxResults;
		
		private Button buttonImport;
		
		private ProgressBar progressBarImport;
		
		private GroupBox groupBoxPsetsExport;
		
		private GroupBox groupBoxRoutes;
		
		private ContextMenuStrip contextMenuStripPsets;
		
		/// <summary>
		/// Stays false until DeltaCartMamagement_Load ends, so listViewCampaign_ItemChecked ignores
		/// check events raised while the form is still being set up.
		/// </summary>
		private bool _loaded;
		
		/// <summary>
		/// Number of result rows SaveTest inserted during the current import click. It is reset at
		/// the start of each click and decides whether the in-memory results are reloaded
		/// afterwards.
		/// </summary>
		private int _newResultsCount;
		
		/// <summary>
		/// Current mode. Load may change Undefined to ImportExport. SetExportAction and the end of
		/// buttonImport_Click branch on it.
		/// </summary>
		private ActionIndex _action;
		
		private MainFrame _mainFrame;
		
		private DocumentLTAWnd _documentLTAWnd;
		
		/// <summary>
		/// UI culture captured once in the constructor and used by ReadXmlFile to parse decimal
		/// attributes.
		/// </summary>
		private CultureInfo _currentCultureInfo;
		
		/// <summary>
		/// ReadXmlFile replaces '.' with this separator before parsing, so "12.50" becomes "12,50"
		/// under a comma culture and still parses as 12.5.
		/// </summary>
		private string _decimalSeparator;
		
		/// <summary>
		/// Result files that contain no "&lt;Test" text. LoadFileList deletes them straight away.
		/// </summary>
		private List<string> _emptyFileList;
		
		/// <summary>
		/// Result files whose parse succeeded. After an import click each one is copied into
		/// IMPORT_BACKUP_DIR and then deleted.
		/// </summary>
		private List<string> _importFileList;
		
		/// <summary>
		/// Every test parsed from the import files, in sorted file order and document order.
		/// ImportPsetList, GetRouteName's callers and SaveTest all read this same list.
		/// </summary>
		private List<TestObject> _testList;
		
		/// <summary>
		/// Every route parsed from the import files, in the same order. A route name may appear
		/// more than once when several files contain it.
		/// </summary>
		private List<RouteObject> _routeList;
		
		private const int NUM_AVERAGES = 7;
		
		/// <summary>
		/// unit_id written on the extra angle measure row that CreateXmlFile emits for
		/// torque-plus-angle psets.
		/// </summary>
		private const int _angleUnitOfMeasure = 10;
		
		/// <summary>
		/// #SN_CART# is replaced with the trimmed serial-number text, so serial 123 gives
		/// B5KDT_123.xml in the export folder.
		/// </summary>
		private const string EXPORT_FILE_NAME = "B5KDT_#SN_CART#.xml";
		
		/// <summary>
		/// Subfolder of the registry folder that receives copies of imported files. LoadFileList
		/// creates it when it is missing.
		/// </summary>
		private const string IMPORT_BACKUP_DIR = "ImportedFiles";
		
		/// <summary>
		/// The casts throw InvalidCastException unless the caller passes the main frame and the LTA
		/// document window. Both are needed later, for menu captions and for refreshing the tree
		/// after import.
		/// </summary>
		public DeltaCartMamagement(ActionIndex action, Form mainFrame, Form documentLTAWnd)
		{
			this.InitializeComponent();
			this._loaded = false;
			this._action = action;
			this._newResultsCount = 0;
            this._mainFrame = (MainFrame)mainFrame;
            this._documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
			// The UI culture is used, not the formatting culture, so decimal attributes are parsed
			// with the UI language's separator.
			this._currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
			this._decimalSeparator = this._currentCultureInfo.NumberFormat.NumberDecimalSeparator;
			this._emptyFileList = new List<string>();
			this._importFileList = new List<string>();
			this._testList = new List<TestObject>();
			this._routeList = new List<RouteObject>();
		}
		
		/// <summary>
		/// Standard form disposal. It releases the container that owns the image list and the
		/// context menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer-built layout. Besides placing controls and applying localized resources, it
		/// wires the handlers this class relies on: campaign ItemChecked, serial TextChanged, both
		/// button clicks, the grid edit events, the context menu ItemClicked and the form Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeltaCartMamagement));
			this.tabControl = new TabControl();
			this.tabPageExport = new TabPage();
			this.groupBoxPsetsExport = new GroupBox();
			this.listViewPset = new ListView();
			this.columnHeaderPsetId = new ColumnHeader();
			this.columnHeaderPsetName = new ColumnHeader();
			this.oImageListItems = new ImageList(this.components);
			this.groupBoxRoutes = new GroupBox();
			this.listViewCampaign = new ListView();
			this.columnHeaderId = new ColumnHeader();
			this.columnHeaderName = new ColumnHeader();
			this.columnHeaderDescription = new ColumnHeader();
			this.textBoxSN = new TextBox();
			this.labelSN = new Label();
			this.buttonExport = new Button();
			this.progressBarExport = new ProgressBar();
			this.tabPageImport = new TabPage();
			this.progressBarImport = new ProgressBar();
			this.buttonImport = new Button();
			this.groupBoxPsetsImport = new GroupBox();
			this.dataGridViewPsets = new DataGridView();
			this.oColumnPsetId = new DataGridViewImageColumn();
			this.oColumnPsetSelect = new DataGridViewCheckBoxColumn();
			this.oColumnPsetName = new DataGridViewTextBoxColumn();
			this.oColumnPsetStrategy = new DataGridViewTextBoxColumn();
			this.oColumnPsetCampaign = new DataGridViewTextBoxColumn();
			this.oColumnPsetCampaignButton = new DataGridViewButtonColumn();
			this.contextMenuStripPsets = new ContextMenuStrip(this.components);
			this.groupBoxResults = new GroupBox();
			this.checkBoxResults = new CheckBox();
			this.pictureBoxResults = new PictureBox();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.tabControl.SuspendLayout();
			this.tabPageExport.SuspendLayout();
			this.groupBoxPsetsExport.SuspendLayout();
			this.groupBoxRoutes.SuspendLayout();
			this.tabPageImport.SuspendLayout();
			this.groupBoxPsetsImport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dataGridViewPsets).BeginInit();
			this.groupBoxResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBoxResults).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.AccessibleDescription = null;
			this.tabControl.AccessibleName = null;
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.BackgroundImage = null;
			this.tabControl.Controls.Add(this.tabPageExport);
			this.tabControl.Controls.Add(this.tabPageImport);
			this.tabControl.Font = null;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			// 
			// tabPageExport
			// 
			this.tabPageExport.AccessibleDescription = null;
			this.tabPageExport.AccessibleName = null;
			resources.ApplyResources(this.tabPageExport, "tabPageExport");
			this.tabPageExport.BackgroundImage = null;
			this.tabPageExport.Controls.Add(this.groupBoxPsetsExport);
			this.tabPageExport.Controls.Add(this.groupBoxRoutes);
			this.tabPageExport.Controls.Add(this.textBoxSN);
			this.tabPageExport.Controls.Add(this.labelSN);
			this.tabPageExport.Controls.Add(this.buttonExport);
			this.tabPageExport.Controls.Add(this.progressBarExport);
			this.tabPageExport.Font = null;
			this.tabPageExport.Name = "tabPageExport";
			this.tabPageExport.UseVisualStyleBackColor = true;
			// 
			// groupBoxPsetsExport
			// 
			this.groupBoxPsetsExport.AccessibleDescription = null;
			this.groupBoxPsetsExport.AccessibleName = null;
			resources.ApplyResources(this.groupBoxPsetsExport, "groupBoxPsetsExport");
			this.groupBoxPsetsExport.BackgroundImage = null;
			this.groupBoxPsetsExport.Controls.Add(this.listViewPset);
			this.groupBoxPsetsExport.Font = null;
			this.groupBoxPsetsExport.ForeColor = SystemColors.ControlText;
			this.groupBoxPsetsExport.Name = "groupBoxPsetsExport";
			this.groupBoxPsetsExport.TabStop = false;
			// 
			// listViewPset
			// 
			this.listViewPset.AccessibleDescription = null;
			this.listViewPset.AccessibleName = null;
			resources.ApplyResources(this.listViewPset, "listViewPset");
			this.listViewPset.BackgroundImage = null;
			this.listViewPset.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeaderPsetId,
				this.columnHeaderPsetName
			});
			this.listViewPset.Font = null;
			this.listViewPset.MultiSelect = false;
			this.listViewPset.Name = "listViewPset";
			this.listViewPset.SmallImageList = this.oImageListItems;
			this.listViewPset.UseCompatibleStateImageBehavior = false;
			this.listViewPset.View = View.Details;
			// 
			// columnHeaderPsetId
			// 
			resources.ApplyResources(this.columnHeaderPsetId, "columnHeaderPsetId");
			// 
			// columnHeaderPsetName
			// 
			resources.ApplyResources(this.columnHeaderPsetName, "columnHeaderPsetName");
			// 
			// oImageListItems
			// 
			this.oImageListItems.ImageStream = (ImageListStreamer)resources.GetObject("oImageListItems.ImageStream");
			this.oImageListItems.TransparentColor = Color.Fuchsia;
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
			this.groupBoxRoutes.AccessibleDescription = null;
			this.groupBoxRoutes.AccessibleName = null;
			resources.ApplyResources(this.groupBoxRoutes, "groupBoxRoutes");
			this.groupBoxRoutes.BackgroundImage = null;
			this.groupBoxRoutes.Controls.Add(this.listViewCampaign);
			this.groupBoxRoutes.Font = null;
			this.groupBoxRoutes.ForeColor = SystemColors.ControlText;
			this.groupBoxRoutes.Name = "groupBoxRoutes";
			this.groupBoxRoutes.TabStop = false;
			// 
			// listViewCampaign
			// 
			this.listViewCampaign.AccessibleDescription = null;
			this.listViewCampaign.AccessibleName = null;
			resources.ApplyResources(this.listViewCampaign, "listViewCampaign");
			this.listViewCampaign.BackgroundImage = null;
			this.listViewCampaign.CheckBoxes = true;
			this.listViewCampaign.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeaderId,
				this.columnHeaderName,
				this.columnHeaderDescription
			});
			this.listViewCampaign.Font = null;
			this.listViewCampaign.MultiSelect = false;
			this.listViewCampaign.Name = "listViewCampaign";
			this.listViewCampaign.ShowItemToolTips = true;
			this.listViewCampaign.SmallImageList = this.oImageListItems;
			this.listViewCampaign.UseCompatibleStateImageBehavior = false;
			this.listViewCampaign.View = View.Details;
			this.listViewCampaign.ItemChecked += new ItemCheckedEventHandler(this.listViewCampaign_ItemChecked);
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
			// textBoxSN
			// 
			this.textBoxSN.AccessibleDescription = null;
			this.textBoxSN.AccessibleName = null;
			resources.ApplyResources(this.textBoxSN, "textBoxSN");
			this.textBoxSN.BackgroundImage = null;
			this.textBoxSN.Font = null;
			this.textBoxSN.Name = "textBoxSN";
			this.textBoxSN.TextChanged += new EventHandler(this.textBoxSN_TextChanged);
			// 
			// labelSN
			// 
			this.labelSN.AccessibleDescription = null;
			this.labelSN.AccessibleName = null;
			resources.ApplyResources(this.labelSN, "labelSN");
			this.labelSN.BackColor = Color.WhiteSmoke;
			this.labelSN.BorderStyle = BorderStyle.FixedSingle;
			this.labelSN.Name = "labelSN";
			// 
			// buttonExport
			// 
			this.buttonExport.AccessibleDescription = null;
			this.buttonExport.AccessibleName = null;
			resources.ApplyResources(this.buttonExport, "buttonExport");
			this.buttonExport.BackgroundImage = null;
			this.buttonExport.Font = null;
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.UseVisualStyleBackColor = true;
			this.buttonExport.Click += new EventHandler(this.buttonExport_Click);
			// 
			// progressBarExport
			// 
			this.progressBarExport.AccessibleDescription = null;
			this.progressBarExport.AccessibleName = null;
			resources.ApplyResources(this.progressBarExport, "progressBarExport");
			this.progressBarExport.BackgroundImage = null;
			this.progressBarExport.Font = null;
			this.progressBarExport.Name = "progressBarExport";
			// 
			// tabPageImport
			// 
			this.tabPageImport.AccessibleDescription = null;
			this.tabPageImport.AccessibleName = null;
			resources.ApplyResources(this.tabPageImport, "tabPageImport");
			this.tabPageImport.BackgroundImage = null;
			this.tabPageImport.Controls.Add(this.progressBarImport);
			this.tabPageImport.Controls.Add(this.buttonImport);
			this.tabPageImport.Controls.Add(this.groupBoxPsetsImport);
			this.tabPageImport.Controls.Add(this.groupBoxResults);
			this.tabPageImport.Font = null;
			this.tabPageImport.Name = "tabPageImport";
			this.tabPageImport.UseVisualStyleBackColor = true;
			// 
			// progressBarImport
			// 
			this.progressBarImport.AccessibleDescription = null;
			this.progressBarImport.AccessibleName = null;
			resources.ApplyResources(this.progressBarImport, "progressBarImport");
			this.progressBarImport.BackgroundImage = null;
			this.progressBarImport.Font = null;
			this.progressBarImport.Name = "progressBarImport";
			// 
			// buttonImport
			// 
			this.buttonImport.AccessibleDescription = null;
			this.buttonImport.AccessibleName = null;
			resources.ApplyResources(this.buttonImport, "buttonImport");
			this.buttonImport.BackgroundImage = null;
			this.buttonImport.Font = null;
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.UseVisualStyleBackColor = true;
			this.buttonImport.Click += new EventHandler(this.buttonImport_Click);
			// 
			// groupBoxPsetsImport
			// 
			this.groupBoxPsetsImport.AccessibleDescription = null;
			this.groupBoxPsetsImport.AccessibleName = null;
			resources.ApplyResources(this.groupBoxPsetsImport, "groupBoxPsetsImport");
			this.groupBoxPsetsImport.BackgroundImage = null;
			this.groupBoxPsetsImport.Controls.Add(this.dataGridViewPsets);
			this.groupBoxPsetsImport.Font = null;
			this.groupBoxPsetsImport.ForeColor = SystemColors.ControlText;
			this.groupBoxPsetsImport.Name = "groupBoxPsetsImport";
			this.groupBoxPsetsImport.TabStop = false;
			// 
			// dataGridViewPsets
			// 
			this.dataGridViewPsets.AccessibleDescription = null;
			this.dataGridViewPsets.AccessibleName = null;
			this.dataGridViewPsets.AllowUserToAddRows = false;
			this.dataGridViewPsets.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.dataGridViewPsets, "dataGridViewPsets");
			this.dataGridViewPsets.BackgroundColor = Color.White;
			this.dataGridViewPsets.BackgroundImage = null;
			this.dataGridViewPsets.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewPsets.Columns.AddRange(new DataGridViewColumn[]
			{
				this.oColumnPsetId,
				this.oColumnPsetSelect,
				this.oColumnPsetName,
				this.oColumnPsetStrategy,
				this.oColumnPsetCampaign,
				this.oColumnPsetCampaignButton
			});
			this.dataGridViewPsets.ContextMenuStrip = this.contextMenuStripPsets;
			this.dataGridViewPsets.Font = null;
			this.dataGridViewPsets.Name = "dataGridViewPsets";
			this.dataGridViewPsets.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewPsets_CellEndEdit);
			this.dataGridViewPsets.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewPsets_CellContentClick);
			// 
			// oColumnPsetId
			// 
			resources.ApplyResources(this.oColumnPsetId, "oColumnPsetId");
			this.oColumnPsetId.Name = "oColumnPsetId";
			this.oColumnPsetId.ReadOnly = true;
			// 
			// oColumnPsetSelect
			// 
			resources.ApplyResources(this.oColumnPsetSelect, "oColumnPsetSelect");
			this.oColumnPsetSelect.Name = "oColumnPsetSelect";
			// 
			// oColumnPsetName
			// 
			resources.ApplyResources(this.oColumnPsetName, "oColumnPsetName");
			this.oColumnPsetName.Name = "oColumnPsetName";
			this.oColumnPsetName.ReadOnly = true;
			this.oColumnPsetName.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// oColumnPsetStrategy
			// 
			resources.ApplyResources(this.oColumnPsetStrategy, "oColumnPsetStrategy");
			this.oColumnPsetStrategy.Name = "oColumnPsetStrategy";
			this.oColumnPsetStrategy.ReadOnly = true;
			this.oColumnPsetStrategy.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// oColumnPsetCampaign
			// 
			resources.ApplyResources(this.oColumnPsetCampaign, "oColumnPsetCampaign");
			this.oColumnPsetCampaign.Name = "oColumnPsetCampaign";
			this.oColumnPsetCampaign.Resizable = DataGridViewTriState.True;
			this.oColumnPsetCampaign.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// oColumnPsetCampaignButton
			// 
			resources.ApplyResources(this.oColumnPsetCampaignButton, "oColumnPsetCampaignButton");
			this.oColumnPsetCampaignButton.Name = "oColumnPsetCampaignButton";
			this.oColumnPsetCampaignButton.ReadOnly = true;
			this.oColumnPsetCampaignButton.Text = "...";
			// 
			// contextMenuStripPsets
			// 
			this.contextMenuStripPsets.AccessibleDescription = null;
			this.contextMenuStripPsets.AccessibleName = null;
			this.contextMenuStripPsets.AllowMerge = false;
			resources.ApplyResources(this.contextMenuStripPsets, "contextMenuStripPsets");
			this.contextMenuStripPsets.BackgroundImage = null;
			this.contextMenuStripPsets.DropShadowEnabled = false;
			this.contextMenuStripPsets.Font = null;
			this.contextMenuStripPsets.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.contextMenuStripPsets.Name = "contextMenuStripTransducers";
			this.contextMenuStripPsets.ShowImageMargin = false;
			this.contextMenuStripPsets.ShowItemToolTips = false;
			this.contextMenuStripPsets.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStripPsets_ItemClicked);
			// 
			// groupBoxResults
			// 
			this.groupBoxResults.AccessibleDescription = null;
			this.groupBoxResults.AccessibleName = null;
			resources.ApplyResources(this.groupBoxResults, "groupBoxResults");
			this.groupBoxResults.BackgroundImage = null;
			this.groupBoxResults.Controls.Add(this.checkBoxResults);
			this.groupBoxResults.Controls.Add(this.pictureBoxResults);
			this.groupBoxResults.Font = null;
			this.groupBoxResults.ForeColor = SystemColors.ControlText;
			this.groupBoxResults.Name = "groupBoxResults";
			this.groupBoxResults.TabStop = false;
			// 
			// checkBoxResults
			// 
			this.checkBoxResults.AccessibleDescription = null;
			this.checkBoxResults.AccessibleName = null;
			resources.ApplyResources(this.checkBoxResults, "checkBoxResults");
			this.checkBoxResults.BackgroundImage = null;
			this.checkBoxResults.Checked = true;
			this.checkBoxResults.CheckState = CheckState.Checked;
			this.checkBoxResults.Font = null;
			this.checkBoxResults.Name = "checkBoxResults";
			this.checkBoxResults.UseVisualStyleBackColor = true;
			// 
			// pictureBoxResults
			// 
			this.pictureBoxResults.AccessibleDescription = null;
			this.pictureBoxResults.AccessibleName = null;
			resources.ApplyResources(this.pictureBoxResults, "pictureBoxResults");
			this.pictureBoxResults.BackgroundImage = null;
			this.pictureBoxResults.Font = null;
			this.pictureBoxResults.ImageLocation = null;
			this.pictureBoxResults.Name = "pictureBoxResults";
			this.pictureBoxResults.TabStop = false;
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// DeltaCartMamagement
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.tabControl);
			this.Font = null;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.MaximizeBox = false;
			this.Name = "DeltaCartMamagement";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new EventHandler(this.DeltaCartMamagement_Load);
			this.tabControl.ResumeLayout(false);
			this.tabPageExport.ResumeLayout(false);
			this.tabPageExport.PerformLayout();
			this.groupBoxPsetsExport.ResumeLayout(false);
			this.groupBoxRoutes.ResumeLayout(false);
			this.tabPageImport.ResumeLayout(false);
			this.groupBoxPsetsImport.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dataGridViewPsets).EndInit();
			this.groupBoxResults.ResumeLayout(false);
			this.groupBoxResults.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBoxResults).EndInit();
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Fills the context menu and picks the starting tab. The _loaded flag is set only after
		/// setup so campaign check events raised meanwhile are ignored.
		/// </summary>
		private void DeltaCartMamagement_Load(object sender, EventArgs e)
		{
			// Menu items are added here with localized text, and contextMenuStripPsets_ItemClicked
			// identifies them by comparing against the same resource strings, so both places must
			// use the same keys.
			this.contextMenuStripPsets.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL"));
			this.contextMenuStripPsets.Items.Add(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL"));
			// In Undefined mode, pending result files plus a Yes answer switch to ImportExport:
			// the import tab comes first, and buttonImport_Click later moves to export. Without
			// files, or on No, only export is offered. An Import action goes straight to import,
			// and any other action runs neither setup call.
			if (this._action == ActionIndex.Undefined)
			{
				if (this.CheckFileList() && Utilities.ConfirmationWithWarning(Utilities.GetLocalizedStringResource("IDS_DELTA_CART_DATA_TO_IMPORT_MESSAGE")) == DialogResult.Yes)
				{
					this._action = ActionIndex.ImportExport;
				}
				if (this._action == ActionIndex.ImportExport)
				{
					this.SetImportAction();
				}
				else
				{
					this.SetExportAction();
				}
			}
			else if (this._action == ActionIndex.Import)
			{
				this.SetImportAction();
			}
			this._loaded = true;
		}
		
		/// <summary>
		/// Rejects a newly checked campaign by unchecking it when it shares a pset name with those
		/// already listed or when it would push the distinct pset count over MaxPSetCountCART. It
		/// then rebuilds the pset list and the Export button state. Unchecking inside the handler
		/// raises ItemChecked again with Checked false, and that second pass only rebuilds.
		/// </summary>
		private void listViewCampaign_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (this._loaded)
			{
				if (e.Item.Checked)
				{
					// listViewPset still holds the psets of the campaigns checked earlier, because
					// ExportPsetList has not run yet for this item. The overlap test therefore
					// compares the new campaign only against the others.
					if (this.CheckSamePset(e.Item.Index))
					{
						Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_PSETS_LINKED_TO_SEVERAL_ROUTES"));
						e.Item.Checked = false;
						return;
					}
					// CheckedIndices already includes the new item, so the count covers the new
					// selection. With a limit of 30 and 28 names listed, a campaign adding 2 new
					// names is accepted (30) and one adding 3 is rejected (31).
					if (this.GetPsetCount() > Settings.Default.MaxPSetCountCART)
					{
						Utilities.Trace(NotStandardResources.GetNotStandardResource("IDS_MAX_NUMBER_OF_PSETS_OUT_OF_RANGE") + " [" + Settings.Default.MaxPSetCountCART.ToString() + "]");
						e.Item.Checked = false;
						return;
					}
				}
				// After the list is rebuilt, Export is enabled only when at least one pset is
				// listed and the serial number is not blank. textBoxSN_TextChanged applies the
				// same rule.
				this.ExportPsetList();
				if (this.listViewPset.Items.Count > 0 && ! String.IsNullOrEmpty(this.textBoxSN.Text.Trim()))
				{
					this.buttonExport.Enabled = true;
				}
				else
				{
					this.buttonExport.Enabled = false;
				}
			}
		}
		
		/// <summary>
		/// Re-evaluates the Export button on each keystroke with the same two conditions used after
		/// a campaign check.
		/// </summary>
		private void textBoxSN_TextChanged(object sender, EventArgs e)
		{
			if (this.listViewPset.Items.Count > 0 && ! String.IsNullOrEmpty(this.textBoxSN.Text.Trim()))
			{
				this.buttonExport.Enabled = true;
			}
			else
			{
				this.buttonExport.Enabled = false;
			}
		}
		
		/// <summary>
		/// Builds the whole XML text first, then writes it in one go to the export file in the
		/// registry folder, replacing any file of the same name. Any failure, such as a bad serial
		/// character in the file name or a non-numeric transducer serial, is logged when logging is
		/// on and shown in a message box.
		/// </summary>
		private void buttonExport_Click(object sender, EventArgs e)
		{
			string xml = string.Empty;
			string data = string.Empty;
			
			try
			{
				xml = this.CreateXmlFile();
				// When the registry value is missing this is empty, and Path.Combine then returns
				// the bare file name, which resolves against the current directory.
				string path = this.GetFtpServerPath();
				data = DeltaCartMamagement.EXPORT_FILE_NAME;
				data = data.Replace("#SN_CART#", this.textBoxSN.Text.Trim());
				StreamWriter streamWriter = File.CreateText(Path.Combine(path, data));
				streamWriter.AutoFlush = true;
				streamWriter.WriteLine(xml);
				streamWriter.Close();
			}
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
		}
		
		private void dataGridViewPsets_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		
		private void dataGridViewPsets_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}
		
		/// <summary>
		/// Runs three passes in a fixed order: selected psets, then routes, then tests. Routes are
		/// saved after psets because SaveRoute links only psets it already finds in the database by
		/// name. Afterwards it refreshes whatever changed and moves the processed files into the
		/// backup folder.
		/// </summary>
		private void buttonImport_Click(object sender, EventArgs e)
		{
			int index = 0;
			bool routeSaved = false;
			bool psetOrRouteSaved = false;
			int psetAction = Convert.ToInt32(DeltaCartMamagement.ImageIndex.None);
			DT_PsetRow psetRow = null;
			CampaignStatus campaignStatus = CampaignStatus.Undefined;
			this.UseWaitCursor = true;
			try
			{
				this._newResultsCount = 0;
				this.progressBarImport.Value = 0;
				this.progressBarImport.Minimum = 0;
				// One step per selected pset, per parsed route and per parsed test. The early-stop
				// branches jump Value to the end of their own pass.
				this.progressBarImport.Maximum = this.GetSelectedPsetCount() + this._routeList.Count + this._testList.Count;
				this.progressBarImport.Step = 1;
				for (index = 0; index < this.dataGridViewPsets.RowCount; index++)
				{
					psetRow = (DT_PsetRow)this.dataGridViewPsets.Rows[index].Tag;
					// The Id cell Tag holds the row action (Add, Update, Duplicated or File) set
					// by ImportPsetList, and the row Tag holds the DT_PsetRow prepared there.
					psetAction = Convert.ToInt32(this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Id)].Tag);
					// Duplicated and File rows are created unchecked with a read-only check box,
					// so in practice only Add and Update rows reach SavePset.
					if (Convert.ToBoolean(this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].Value))
					{
						// SavePset returns false only when an Add finds no free pset number. The
						// pass then stops, but routes and tests are still processed.
						if (this.SavePset(psetRow, psetAction))
						{
							psetOrRouteSaved = true;
							this.progressBarImport.PerformStep();
						}
						else
						{
							this.UseWaitCursor = false;
							Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB") + psetRow.DF_Name);
							this.progressBarImport.Value = this.GetSelectedPsetCount();
							this.UseWaitCursor = true;
							break;
						}
					}
				}
				for (index = 0; index < this._routeList.Count; index++)
				{
					// For a name that fails validation SaveRoute writes nothing, yet leaves saved
					// at true, so such a route still counts as saved here. Only a New campaign
					// with no free id stops the pass. A Duplicated campaign is skipped silently.
					campaignStatus = this.SaveRoute(this._routeList[index], out routeSaved);
					if (routeSaved)
					{
						psetOrRouteSaved = true;
						this.progressBarImport.PerformStep();
					}
					else if (campaignStatus == CampaignStatus.New)
					{
						this.UseWaitCursor = false;
						Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_CAMPAIGN_REACHED_DB") + this._routeList[index].RouteName);
						this.progressBarImport.Value = this.GetSelectedPsetCount() + this._routeList.Count;
						this.UseWaitCursor = true;
						break;
					}
				}
				for (index = 0; index < this._testList.Count; index++)
				{
					// SaveTest returns false only when no free result id exists. Cycles it
					// inserted before that stay in the database.
					if (this.SaveTest(this._testList[index]))
					{
						this.progressBarImport.PerformStep();
					}
					else
					{
						this.UseWaitCursor = false;
						Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_RESULTS_REACHED").Replace("#MAX#", Settings.Default.MaxResultsCountDb.ToString()));
						break;
					}
				}
				this.progressBarImport.Value = this.progressBarImport.Maximum;
				// When psets or campaigns changed, the LTA tree and toolbar are refreshed. When
				// only results were added, the in-memory result collector is cleared and refilled
				// from the database so the new rows appear.
				if (psetOrRouteSaved)
				{
					this._documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
					this._documentLTAWnd.ManDocUI.LTA_ClearFileTree(false);
					this._mainFrame.UpdateToolbarInterfaceLTA();
				}
				else if (this._newResultsCount > 0)
				{
					this.Cursor = Cursors.WaitCursor;
					DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Clear();
					DataTable dataTable = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Results_Fill();
					for (index = 0; index < dataTable.Rows.Count; index++)
					{
						DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.ImportRow(dataTable.Rows[index]);
					}
					DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.AcceptChanges();
					this.Cursor = Cursors.Default;
				}
				// Each processed file is copied by swapping the root folder prefix for root plus
				// the backup subfolder, so root\B5KRS1.xml becomes root\ImportedFiles\B5KRS1.xml,
				// overwriting an older copy. The original is then deleted. This happens even when
				// a pass above stopped early.
				foreach (string importFile in this._importFileList)
				{
					File.Copy(importFile, importFile.Replace(this.GetFtpServerPath(), Path.Combine(this.GetFtpServerPath(), DeltaCartMamagement.IMPORT_BACKUP_DIR)), true);
					File.Delete(importFile);
				}
				// In ImportExport mode the form continues to the export tab. Otherwise the import
				// controls are locked, because the parsed lists are still in memory but their
				// files have been moved.
				if (this._action == ActionIndex.ImportExport)
				{
					this.SetExportAction();
				}
				else
				{
					this.buttonImport.Enabled = false;
					this.dataGridViewPsets.Enabled = false;
				}
			}
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
			this.UseWaitCursor = false;
		}
		
		/// <summary>
		/// Menu items are matched by their displayed text against the resource strings added in
		/// DeltaCartMamagement_Load.
		/// </summary>
		private void contextMenuStripPsets_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_SELECT_ALL")))
			{
				this.SelectAllPsets(sender, e);
			}
			else if (e.ClickedItem.Text.Equals(Utilities.GetLocalizedStringResource("IDS_LOG_MENU_UNSELECT_ALL")))
			{
				this.UnselectAllPsets(sender, e);
			}
		}
		
		/// <summary>
		/// Switches to the export tab with the window caption taken from the main frame's export
		/// menu item. The import controls are disabled. In ImportExport mode the export controls
		/// that SetImportAction disabled are turned back on, and Export waits for a campaign and a
		/// serial number.
		/// </summary>
		private void SetExportAction()
		{
			this.Text = this._mainFrame.toolStripMenuItemDeltaCartExport.Text;
			this.dataGridViewPsets.Enabled = false;
			this.progressBarImport.Enabled = false;
			this.buttonImport.Enabled = false;
			// In Undefined mode there is nothing to import, so the unused grid is greyed and the
			// results box unchecked.
			if (this._action == ActionIndex.Undefined)
			{
				this.dataGridViewPsets.BackgroundColor = SystemColors.Control;
				this.checkBoxResults.Checked = false;
			}
			else if (this._action == ActionIndex.ImportExport)
			{
				this.listViewCampaign.Enabled = true;
				this.listViewPset.Enabled = true;
				this.progressBarExport.Enabled = true;
				this.buttonExport.Enabled = false;
				this.textBoxSN.Enabled = true;
			}
			this.ExportCampaignList();
			this.tabControl.SelectedTab = this.tabPageExport;
		}
		
		/// <summary>
		/// Switches to the import tab with the import menu caption and disables the export
		/// controls. LoadFileList fills the parsed lists and the grid. Import is enabled only when
		/// at least one test was parsed, and otherwise the results check box is cleared and
		/// disabled as well.
		/// </summary>
		private void SetImportAction()
		{
			this.Text = this._mainFrame.toolStripMenuItemDeltaCartImport.Text;
			this.listViewCampaign.Enabled = false;
			this.listViewPset.Enabled = false;
			this.progressBarExport.Enabled = false;
			this.buttonExport.Enabled = false;
			this.textBoxSN.Enabled = false;
			this.LoadFileList();
			if (this._testList.Count > 0)
			{
				this.buttonImport.Enabled = true;
			}
			else
			{
				this.checkBoxResults.Checked = false;
				this.checkBoxResults.Enabled = false;
				this.buttonImport.Enabled = false;
			}
			this.tabControl.SelectedTab = this.tabPageImport;
		}
		
		/// <summary>
		/// Fills listViewCampaign with cart-family campaigns whose id is above 0 and which have at
		/// least one pset link, ordered by id. Each item's Tag holds the id as Int16, which the
		/// pset methods and CreateXmlFile use to build their filters.
		/// </summary>
		private void ExportCampaignList()
		{
			int index = 0;
			string sort = string.Empty;
			string filterExpression = string.Empty;
			this.Cursor = Cursors.WaitCursor;
			this.listViewCampaign.Items.Clear();
			ListView.ListViewItemCollection campaignItems = this.listViewCampaign.Items;
			sort = "DF_CampaignId";
			filterExpression = "DF_CampaignId > 0 and DF_DeviceFamilyType = " + Convert.ToByte(DeviceFamilyType.Cart).ToString();
			DataRow[] campaignRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(filterExpression, sort);
			for (index = 0; index < campaignRows.Length; index++)
			{
				filterExpression = "DF_CampaignId = " + campaignRows[index]["DF_CampaignId"].ToString();
				// Only the number of link rows matters here. Campaigns without any pset are left
				// out of the list.
				if (DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filterExpression, sort).Length != 0)
				{
					ListViewItem value = new ListViewItem(campaignRows[index]["DF_CampaignId"].ToString(), "campaign.png")
					{
						SubItems = {
							campaignRows[index]["DF_Name"].ToString(),
							campaignRows[index]["DF_Description"].ToString()
						},
						Tag = Convert.ToInt16(campaignRows[index]["DF_CampaignId"])
					};
					campaignItems.Add(value);
				}
			}
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Rebuilds listViewPset from all checked campaigns, in check order and by pset number
		/// within each campaign. Psets are de-duplicated by name, not by number, so the first
		/// campaign that lists a name supplies the row. Item text is the number, subitem 1 is the
		/// name (read by CheckSamePset), and Tag is the number.
		/// </summary>
		private void ExportPsetList()
		{
			string sort = string.Empty;
			string filterExpression = string.Empty;
			List<string> psetNames = new List<string>();
			this.Cursor = Cursors.WaitCursor;
			this.listViewPset.Items.Clear();
			ListView.ListViewItemCollection psetItems = this.listViewPset.Items;
			foreach (int checkedIndex in this.listViewCampaign.CheckedIndices)
			{
				sort = "DF_Number";
				filterExpression = "DF_CampaignId = " + this.listViewCampaign.Items[checkedIndex].Tag.ToString();
				DataRow[] psetCampaignRows = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filterExpression, sort);
				if (psetCampaignRows.Length != 0)
				{
					for (int index = 0; index < psetCampaignRows.Length; index++)
					{
						filterExpression = "DF_Number = " + psetCampaignRows[index]["DF_Number"].ToString();
						DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterExpression);
						// Only the first pset row with that number is used, and links whose pset
						// no longer exists are skipped.
						if (psetRows.Length != 0 && !psetNames.Contains(psetRows[0]["DF_Name"].ToString()))
						{
							psetNames.Add(psetRows[0]["DF_Name"].ToString());
							ListViewItem value = new ListViewItem(psetRows[0]["DF_Number"].ToString(), "pset.png");
							value.SubItems.Add(psetRows[0]["DF_Name"].ToString());
							value.Tag = Convert.ToInt16(psetRows[0]["DF_Number"]);
							psetItems.Add(value);
						}
					}
				}
			}
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Returns true when any pset name linked to the campaign at checkedIndex is already shown
		/// in listViewPset. For example, with campaign A (P1, P2) checked, checking B (P2, P3)
		/// returns true because P2 is listed.
		/// </summary>
		private bool CheckSamePset(int checkedIndex)
		{
			int index = 0;
			bool result = false;
			string sort = string.Empty;
			string filterExpression = string.Empty;
			List<string> psetNames = new List<string>();
			this.Cursor = Cursors.WaitCursor;
			sort = "DF_Number";
			filterExpression = "DF_CampaignId = " + this.listViewCampaign.Items[checkedIndex].Tag.ToString();
			DataRow[] psetCampaignRows = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filterExpression, sort);
			if (psetCampaignRows.Length != 0)
			{
				for (index = 0; index < psetCampaignRows.Length; index++)
				{
					filterExpression = "DF_Number = " + psetCampaignRows[index]["DF_Number"].ToString();
					DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterExpression);
					if (psetRows.Length != 0)
					{
						psetNames.Add(psetRows[0]["DF_Name"].ToString());
					}
				}
			}
			IEnumerator enumerator = this.listViewPset.Items.GetEnumerator();
			{
				while (enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					// SubItems[1] is the name column that ExportPsetList fills.
					if (psetNames.Contains(listViewItem.SubItems[1].Text))
					{
						result = true;
						break;
					}
				}
			}
			this.Cursor = Cursors.Default;
			return result;
		}
		
		/// <summary>
		/// Counts distinct pset names across all checked campaigns, using the same lookups as
		/// ExportPsetList. The result is converted to short, which throws OverflowException beyond
		/// 32767.
		/// </summary>
		private short GetPsetCount()
		{
			string sort = string.Empty;
			string filterExpression = string.Empty;
			List<string> psetNames = new List<string>();
			ListView.CheckedIndexCollection checkedIndices = this.listViewCampaign.CheckedIndices;
			this.Cursor = Cursors.WaitCursor;
			foreach (int checkedIndex in checkedIndices)
			{
				sort = "DF_Number";
				filterExpression = "DF_CampaignId = " + this.listViewCampaign.Items[checkedIndex].Tag.ToString();
				DataRow[] psetCampaignRows = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filterExpression, sort);
				if (psetCampaignRows.Length != 0)
				{
					for (int i = 0; i < psetCampaignRows.Length; i++)
					{
						filterExpression = "DF_Number = " + psetCampaignRows[i]["DF_Number"].ToString();
						DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterExpression);
						if (psetRows.Length != 0 && !psetNames.Contains(psetRows[0]["DF_Name"].ToString()))
						{
							psetNames.Add(psetRows[0]["DF_Name"].ToString());
						}
					}
				}
			}
			this.Cursor = Cursors.Default;
			return Convert.ToInt16(psetNames.Count);
		}
		
		/// <summary>
		/// Builds the export document as text. Each element is made by adding a single row to a
		/// TestData dataset, calling GetXml, and cutting the wrapper away. Route, Test and Step are
		/// turned into open tags by replacing " /&gt;" with "&gt;", and their closing tags are
		/// appended by hand in reverse order. Header and Measure stay self-closing. Each table is
		/// cleared after use so the next GetXml holds only the new row, which the wrapper-stripping
		/// replacements depend on.
		/// </summary>
		private string CreateXmlFile()
		{
            int i = 0;
            int averageIndex = 0;
            string expression = string.Empty;
            string filterExpression = string.Empty;
            string generalFlagBits = string.Empty;
            double[] lastSevenAverages = new double[7];
            string xmlText = string.Empty;
            StringBuilder stringBuilder = new StringBuilder();
            // The progress bar covers one route at a time: Maximum is set per route and Value is
            // reset to 0 for each route.
            this.progressBarExport.Value = 0;
            this.progressBarExport.Minimum = 0;
            this.progressBarExport.Maximum = 0;
            this.progressBarExport.Step = 1;
            TestData testData = new TestData();
            stringBuilder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\" ?>");
            stringBuilder.AppendLine("<TestData>");
            TestData.HeaderRow headerRow = testData.Header.NewHeaderRow();
            headerRow.ver = "1.1";
            headerRow.source = Application.ProductName;
            headerRow.destination = "DeltaCart";
            headerRow.date_time = DateTime.Now;
            testData.Header.AddHeaderRow(headerRow);
            xmlText = testData.GetXml();
            // These replacements expect a one-row GetXml result to look like "<TestData>", a line
            // break, two spaces, the row element, a line break, "</TestData>". They strip that
            // wrapper and turn the indent into tabs.
            xmlText = xmlText.Replace("<TestData>" + Environment.NewLine + "  ", "\t");
            xmlText = xmlText.Replace(Environment.NewLine + "</TestData>", "");
            stringBuilder.AppendLine(xmlText);
            // Clearing the header row keeps it out of every later GetXml call.
            testData.Header.Clear();
            testData.Header.AcceptChanges();
            // Routes are written in the order the campaigns are checked, not in list order.
            IEnumerator enumerator = this.listViewCampaign.CheckedIndices.GetEnumerator();
            {
                while (enumerator.MoveNext())
                {
                    int checkedIndex = (int)enumerator.Current;
                    this.progressBarExport.Value = 0;
                    TestData.RouteRow routeRow = testData.Route.NewRouteRow();
                    routeRow.id = Convert.ToInt32(this.listViewCampaign.Items[checkedIndex].Tag);
                    routeRow.name = this.listViewCampaign.Items[checkedIndex].SubItems[Convert.ToInt32(DeltaCartMamagement.CampaignColumnIndex.Name)].Text;
                    testData.Route.AddRouteRow(routeRow);
                    xmlText = testData.GetXml();
                    xmlText = xmlText.Replace("<TestData>" + Environment.NewLine + "  ", "\t");
                    xmlText = xmlText.Replace(Environment.NewLine + "</TestData>", "");
                    // The Route element is left open here and closed after its tests.
                    xmlText = xmlText.Replace(" />", ">");
                    stringBuilder.AppendLine(xmlText);
                    testData.Route.Clear();
                    testData.Route.AcceptChanges();
                    expression = "DF_SequenceOrder";
                    filterExpression = "DF_CampaignId = " + this.listViewCampaign.Items[checkedIndex].Tag.ToString();
                    // Links are read in DF_SequenceOrder, and that order value becomes test_id.
                    DataRow[] psetCampaignRows = DataSourceManager.GetCurrentDataSource.DT_PsetCampaign.Select(filterExpression, expression);
                    if (psetCampaignRows.Length != 0)
                    {
                        this.progressBarExport.Maximum = psetCampaignRows.Length;
                        for (i = 0; i < psetCampaignRows.Length; i++)
                        {
                            filterExpression = "DF_Number = " + psetCampaignRows[i]["DF_Number"].ToString();
                            DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filterExpression);
                            if (psetRows.Length != 0)
                            {
                                TestData.TestRow testRow = testData.Test.NewTestRow();
                                testRow.test_id = Convert.ToInt32(psetCampaignRows[i]["DF_SequenceOrder"]);
                                testRow.short_num = Convert.ToInt32(psetRows[0]["DF_Number"]);
                                // The flag is written as binary and left-padded to 16 characters,
                                // and bits are read from the right. For flag 29 the string is
                                // 0000000000011101: the pair five from the end ("11") is the mode
                                // pair and the last two ("01") are the rotation pair. These are
                                // the same positions ImportPsetList builds.
                                generalFlagBits = Convert.ToString((long)Convert.ToUInt32(psetRows[0]["DF_General_Flag"]), 2);
                                generalFlagBits = generalFlagBits.PadLeft(16, '0');
                                // Only PeakWrench, Pulse and AngleThreshold psets get a test_type.
                                // Other strategies leave it unset.
                                if (Convert.ToByte(psetRows[0]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.PeakWrench))
                                {
                                    testRow.test_type = Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PeakWrench);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.Pulse))
                                {
                                    testRow.test_type = Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PulseTool);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.AngleThreshold))
                                {
                                    // For AngleThreshold, mode pair "01" means torque only (101).
                                    // Any other pair gives torque plus angle (102).
                                    if (generalFlagBits.Substring(generalFlagBits.Length - 5, 2).Equals("01"))
                                    {
                                        testRow.test_type = Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PowerToolOnlyTorque);
                                    }
                                    else
                                    {
                                        testRow.test_type = Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PowerToolTorqueAngle);
                                    }
                                }
                                // Database CmCmk (0) becomes cart CmCmk (2). Every other value
                                // becomes cart SPC (1).
                                if (Convert.ToByte(psetRows[0]["DF_TestType"]) == Convert.ToByte(DeltaCartMamagement.TestTypes.CmCmk))
                                {
                                    testRow.test_type_to_exec = Convert.ToInt32(DeltaCartMamagement.DeltaCartTestTypes.CmCmk);
                                }
                                else
                                {
                                    testRow.test_type_to_exec = Convert.ToInt32(DeltaCartMamagement.DeltaCartTestTypes.SPC);
                                }
                                // The batch size becomes the cycle count. Channel 1 and adapter 0
                                // are fixed values.
                                testRow.number_of_cycles = Convert.ToInt32(psetRows[0]["DF_BatchSize"]);
                                testRow.channel_num = 1;
                                testRow.adapter_id = 0;
                                // A non-empty transducer serial must parse as an int. Otherwise
                                // Convert throws, the export stops and buttonExport_Click shows
                                // the error.
                                if (!string.IsNullOrEmpty(psetRows[0]["DF_TransducerSN"].ToString()))
                                {
                                    testRow.transducer_id = Convert.ToInt32(psetRows[0]["DF_TransducerSN"]);
                                }
                                else
                                {
                                    testRow.transducer_id = 0;
                                }
                                // operation keeps at most the first 20 characters of the name,
                                // while description keeps the full name. A 25-character name is
                                // cut to its first 20 characters.
                                if (psetRows[0]["DF_Name"].ToString().Length <= 20)
                                {
                                    testRow.operation = psetRows[0]["DF_Name"].ToString();
                                }
                                else
                                {
                                    testRow.operation = psetRows[0]["DF_Name"].ToString().Substring(0, 20);
                                }
                                testRow.description = psetRows[0]["DF_Name"].ToString();
                                testRow.tool = psetRows[0]["DF_BarCode"].ToString();
                                // remote_id repeats the pset number.
                                testRow.remote_id = testRow.short_num;
                                testData.Test.AddTestRow(testRow);
                                xmlText = testData.GetXml();
                                // The tab count grows with nesting depth: two for Test, three for
                                // Step, four for Measure.
                                xmlText = xmlText.Replace("<TestData>" + Environment.NewLine + "  ", "\t\t");
                                xmlText = xmlText.Replace(Environment.NewLine + "</TestData>", "");
                                xmlText = xmlText.Replace(" />", ">");
                                stringBuilder.AppendLine(xmlText);
                                testData.Test.Clear();
                                testData.Test.AcceptChanges();
                                // Each test gets one fixed step with number 1, empty text and zero
                                // timings. The step is left open for its measures.
                                TestData.StepRow stepRow = testData.Step.NewStepRow();
                                stepRow.step_num = 1;
                                stepRow.step_txt = string.Empty;
                                stepRow.short_timeout = 0;
                                stepRow.long_timeout = 0;
                                stepRow.duration = 0;
                                testData.Step.AddStepRow(stepRow);
                                xmlText = testData.GetXml();
                                xmlText = xmlText.Replace("<TestData>" + Environment.NewLine + "  ", "\t\t\t");
                                xmlText = xmlText.Replace(Environment.NewLine + "</TestData>", "");
                                xmlText = xmlText.Replace(" />", ">");
                                stringBuilder.AppendLine(xmlText);
                                testData.Step.Clear();
                                testData.Step.AcceptChanges();
                                TestData.MeasureRow measureRow = testData.Measure.NewMeasureRow();
                                // The first measure always describes torque, position 1.
                                measureRow.position = Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.Torque);
                                measureRow.create_statistics = 1;
                                if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.Nm))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Nm);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.dNm))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.dNm);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.Kgfm))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kgfm);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.Kgfcm))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kgfcm);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.Kpm))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kpm);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.OzfIn))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Ozfin);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.OzfFt))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Ozfft);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.LbfIn))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Lbfin);
                                }
                                else if (Convert.ToByte(psetRows[0]["DF_UnitOfMeasure"]) == Convert.ToByte(DataCollectorUnitOfMeasurements.LbfFt))
                                {
                                    measureRow.unit_id = Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Lbfft);
                                }
                                else
                                {
                                    measureRow.unit_id = 0;
                                }
                                // Torque limits are rounded to two decimals.
                                measureRow.min_val = Math.Round(Convert.ToDouble(psetRows[0]["DF_Min_Torque"]), 2);
                                measureRow.nom_val = Math.Round(Convert.ToDouble(psetRows[0]["DF_Target_Torque"]), 2);
                                measureRow.max_val = Math.Round(Convert.ToDouble(psetRows[0]["DF_Max_Torque"]), 2);
                                measureRow.classid = 0;
                                measureRow.qc_analysis_min = 0.0;
                                measureRow.qc_analysis_max = 0.0;
                                measureRow.qc_deg_breakeaway = 0.0;
                                measureRow.avg_cnt = 0;
                                measureRow.avg_1 = 0.0;
                                measureRow.avg_2 = 0.0;
                                measureRow.avg_3 = 0.0;
                                measureRow.avg_4 = 0.0;
                                measureRow.avg_5 = 0.0;
                                measureRow.avg_6 = 0.0;
                                measureRow.avg_7 = 0.0;
                                // Only SPC psets carry history. Up to seven batch averages go into
                                // avg_1 to avg_7, and avg_cnt counts the positive ones. For
                                // averages {12.3, 12.1, 0, 0, 0, 0, 0}, avg_cnt is 2.
                                if (Convert.ToByte(psetRows[0]["DF_TestType"]) == Convert.ToByte(DeltaCartMamagement.TestTypes.SPC))
                                {
                                    lastSevenAverages = this.GetLastSevenAverages((DT_PsetRow)psetRows[0]);
                                    if (lastSevenAverages.Length == 7)
                                    {
                                        for (averageIndex = 0; averageIndex < lastSevenAverages.Length; averageIndex++)
                                        {
                                            if (lastSevenAverages[averageIndex] > 0.0)
                                            {
                                                measureRow.avg_cnt++;
                                            }
                                            if (averageIndex == 0)
                                            {
                                                measureRow.avg_1 = Math.Round(lastSevenAverages[averageIndex], 2);
                                            }
                                            else if (averageIndex == 1)
                                            {
                                                measureRow.avg_2 = Math.Round(lastSevenAverages[averageIndex], 2);
                                            }
                                            else if (averageIndex == 2)
                                            {
                                                measureRow.avg_3 = Math.Round(lastSevenAverages[averageIndex], 2);
                                            }
                                            else if (averageIndex == 3)
                                            {
                                                measureRow.avg_4 = Math.Round(lastSevenAverages[averageIndex], 2);
                                            }
                                            else if (averageIndex == 4)
                                            {
                                                measureRow.avg_5 = Math.Round(lastSevenAverages[averageIndex], 2);
                                            }
                                            else if (averageIndex == 5)
                                            {
                                                measureRow.avg_6 = Math.Round(lastSevenAverages[averageIndex], 2);
                                            }
                                            else if (averageIndex == 6)
                                            {
                                                measureRow.avg_7 = Math.Round(lastSevenAverages[averageIndex], 2);
                                            }
                                        }
                                    }
                                }
                                measureRow.threshold = 0.0;
                                measureRow.use_trigger = 0;
                                measureRow.result_type = 0;
                                // The coefficient is rounded to three decimals, and 0 is replaced
                                // by 1.0, the same default ReadXmlFile uses when coef_conv is
                                // missing.
                                measureRow.coef_conv = Math.Round(Convert.ToDouble(psetRows[0]["DF_TorqueCorrectionCoefficient"]), 3);
                                if (measureRow.coef_conv == 0.0)
                                {
                                    measureRow.coef_conv = 1.0;
                                }
                                // Only a rotation pair of "00" is written as CW (0). Every other
                                // pair is written as CCW (-1).
                                if (generalFlagBits.Substring(generalFlagBits.Length - 2, 2).Equals("00"))
                                {
                                    measureRow.CCW = Convert.ToInt32(DeltaCartMamagement.DeltaCartRotationDirections.CW);
                                }
                                else
                                {
                                    measureRow.CCW = Convert.ToInt32(DeltaCartMamagement.DeltaCartRotationDirections.CCW);
                                }
                                // The first-peak settings go on the torque measure only.
                                measureRow.use_first_peak = Convert.ToInt32(psetRows[0]["DF_FCut"]);
                                measureRow.first_peak_perc = Convert.ToInt32(psetRows[0]["DF_IThr"]);
                                measureRow.first_peak_perc_desc = Convert.ToInt32(psetRows[0]["DF_IIThr"]);
                                testData.Measure.AddMeasureRow(measureRow);
                                // Measure has no children, so its self-closing form is kept.
                                xmlText = testData.GetXml();
                                xmlText = xmlText.Replace("<TestData>" + Environment.NewLine + "  ", "\t\t\t\t");
                                xmlText = xmlText.Replace(Environment.NewLine + "</TestData>", "");
                                stringBuilder.AppendLine(xmlText);
                                testData.Measure.Clear();
                                testData.Measure.AcceptChanges();
                                // A second, angle measure is written only for AngleThreshold psets
                                // whose mode pair is "11", which are the ones exported as
                                // test_type 102.
                                if (Convert.ToByte(psetRows[0]["DF_StrategyId"]) == Convert.ToByte(DataCollectorStrategies.AngleThreshold) && generalFlagBits.Substring(generalFlagBits.Length - 5, 2).Equals("11"))
                                {
                                    TestData.MeasureRow measureRow2 = testData.Measure.NewMeasureRow();
                                    measureRow2.position = Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.Angle);
                                    measureRow2.create_statistics = 1;
                                    measureRow2.unit_id = DeltaCartMamagement._angleUnitOfMeasure;
                                    measureRow2.min_val = Math.Round(Convert.ToDouble(psetRows[0]["DF_Min_Angle"]), 2);
                                    measureRow2.max_val = Math.Round(Convert.ToDouble(psetRows[0]["DF_Max_Angle"]), 2);
                                    // The angle nominal is the midpoint of the limits: min 20 and
                                    // max 60 give 40.
                                    measureRow2.nom_val = Math.Round((measureRow2.min_val + measureRow2.max_val) / 2.0, 2);
                                    measureRow2.classid = 0;
                                    measureRow2.qc_analysis_min = 0.0;
                                    measureRow2.qc_analysis_max = 0.0;
                                    measureRow2.qc_deg_breakeaway = 0.0;
                                    measureRow2.avg_cnt = 0;
                                    measureRow2.avg_1 = 0.0;
                                    measureRow2.avg_2 = 0.0;
                                    measureRow2.avg_3 = 0.0;
                                    measureRow2.avg_4 = 0.0;
                                    measureRow2.avg_5 = 0.0;
                                    measureRow2.avg_6 = 0.0;
                                    measureRow2.avg_7 = 0.0;
                                    if (Convert.ToByte(psetRows[0]["DF_TestType"]) == Convert.ToByte(DeltaCartMamagement.TestTypes.SPC))
                                    {
                                        measureRow.avg_cnt = 0;
                                        // This row asks GetLastSevenAverages for the angle
                                        // averages of the same batches.
                                        lastSevenAverages = this.GetLastSevenAverages((DT_PsetRow)psetRows[0], true);
                                        if (lastSevenAverages.Length == 7)
                                        {
                                            for (averageIndex = 0; averageIndex < lastSevenAverages.Length; averageIndex++)
                                            {
                                                if (lastSevenAverages[averageIndex] > 0.0)
                                                {
                                                    measureRow2.avg_cnt++;
                                                }
                                                if (averageIndex == 0)
                                                {
                                                    measureRow2.avg_1 = Math.Round(lastSevenAverages[averageIndex], 2);
                                                }
                                                else if (averageIndex == 1)
                                                {
                                                    measureRow2.avg_2 = Math.Round(lastSevenAverages[averageIndex], 2);
                                                }
                                                else if (averageIndex == 2)
                                                {
                                                    measureRow2.avg_3 = Math.Round(lastSevenAverages[averageIndex], 2);
                                                }
                                                else if (averageIndex == 3)
                                                {
                                                    measureRow2.avg_4 = Math.Round(lastSevenAverages[averageIndex], 2);
                                                }
                                                else if (averageIndex == 4)
                                                {
                                                    measureRow2.avg_5 = Math.Round(lastSevenAverages[averageIndex], 2);
                                                }
                                                else if (averageIndex == 5)
                                                {
                                                    measureRow2.avg_6 = Math.Round(lastSevenAverages[averageIndex], 2);
                                                }
                                                else if (averageIndex == 6)
                                                {
                                                    measureRow2.avg_7 = Math.Round(lastSevenAverages[averageIndex], 2);
                                                }
                                            }
                                        }
                                    }
                                    // The angle threshold comes from DF_StartFinalAngle. The
                                    // coefficient and rotation follow the same rules as the torque
                                    // measure.
                                    measureRow2.threshold = Math.Round(Convert.ToDouble(psetRows[0]["DF_StartFinalAngle"]), 2);
                                    measureRow2.use_trigger = 0;
                                    measureRow2.result_type = 0;
                                    measureRow2.coef_conv = Math.Round(Convert.ToDouble(psetRows[0]["DF_TorqueCorrectionCoefficient"]), 3);
                                    if (measureRow2.coef_conv == 0.0)
                                    {
                                        measureRow2.coef_conv = 1.0;
                                    }
                                    if (generalFlagBits.Substring(generalFlagBits.Length - 2, 2).Equals("00"))
                                    {
                                        measureRow2.CCW = Convert.ToInt32(DeltaCartMamagement.DeltaCartRotationDirections.CW);
                                    }
                                    else
                                    {
                                        measureRow2.CCW = Convert.ToInt32(DeltaCartMamagement.DeltaCartRotationDirections.CCW);
                                    }
                                    testData.Measure.AddMeasureRow(measureRow2);
                                    xmlText = testData.GetXml();
                                    xmlText = xmlText.Replace("<TestData>" + Environment.NewLine + "  ", "\t\t\t\t");
                                    xmlText = xmlText.Replace(Environment.NewLine + "</TestData>", "");
                                    stringBuilder.AppendLine(xmlText);
                                    testData.Measure.Clear();
                                    testData.Measure.AcceptChanges();
                                }
                                // These close the Step and Test left open above. They are written
                                // only when the pset row was found.
                                stringBuilder.AppendLine("\t\t\t</Step>");
                                stringBuilder.AppendLine("\t\t</Test>");
                            }
                            // The bar advances once per link, including links whose pset row is
                            // missing.
                            this.progressBarExport.PerformStep();
                        }
                    }
                    stringBuilder.AppendLine("\t</Route>");
                }
            }
            stringBuilder.AppendLine("</TestData>");
            return stringBuilder.ToString();
		}
		
		/// <summary>
		/// Returns true at the first top-level B5KRS*.xml file in the registry folder whose text
		/// contains "&lt;Test". Because this is a plain substring test, tags such as TestList also
		/// match. Errors, including an empty folder path that Directory.GetFiles rejects, are shown
		/// and give false.
		/// </summary>
		private bool CheckFileList()
		{
			bool result = false;
			try
			{
				string[] files = Directory.GetFiles(this.GetFtpServerPath(), "B5KRS*.xml", SearchOption.TopDirectoryOnly);
				for (int i = 0; i < files.Length; i++)
				{
					string path = files[i];
					if (File.ReadAllText(path).Contains("<Test"))
					{
						result = true;
						break;
					}
				}
			}
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
			return result;
		}
		
		/// <summary>
		/// Rebuilds all parsed state from the folder. The four lists are cleared first so a
		/// repeated call does not add duplicates. Files without tests are deleted, the backup
		/// folder is created if needed, the remaining files are parsed in sorted path order, and
		/// the grid is built at the end.
		/// </summary>
		private void LoadFileList()
		{
			List<string> list = new List<string>();
			Application.UseWaitCursor = true;
			try
			{
				this._emptyFileList.Clear();
				this._importFileList.Clear();
				this._testList.Clear();
				this._routeList.Clear();
				string[] files = Directory.GetFiles(this.GetFtpServerPath(), "B5KRS*.xml", SearchOption.TopDirectoryOnly);
				for (int i = 0; i < files.Length; i++)
				{
					string fileName = files[i];
					if (File.ReadAllText(fileName).Contains("<Test"))
					{
						this._importFileList.Add(fileName);
					}
					else
					{
						this._emptyFileList.Add(fileName);
					}
				}
				using (IEnumerator<string> enumerator = this._emptyFileList.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						string emptyFile = enumerator.Current;
						File.Delete(emptyFile);
					}
				}
				if (!Directory.Exists(Path.Combine(this.GetFtpServerPath(), DeltaCartMamagement.IMPORT_BACKUP_DIR)))
				{
					Directory.CreateDirectory(Path.Combine(this.GetFtpServerPath(), DeltaCartMamagement.IMPORT_BACKUP_DIR));
				}
				// Sorting fixes the parse order. That order decides batch ids in ReadXmlFile and
				// which test per operation ImportPsetList keeps.
				this._importFileList.Sort();
				foreach (string importFile in this._importFileList)
				{
					// A file that fails to parse is dropped from _importFileList, so it is neither
					// backed up nor deleted. Tests and routes it completed before the error remain
					// in the lists.
					if (!this.ReadXmlFile(importFile))
					{
						list.Add(importFile);
					}
				}
				using (IEnumerator<string> enumerator2 = list.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						string item = enumerator2.Current;
						this._importFileList.Remove(item);
					}
				}
				this.ImportPsetList();
			}
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
			Application.UseWaitCursor = false;
		}
		
		/// <summary>
		/// Streams one result file into _routeList and _testList and returns false on any parse
		/// error, after showing it. Element names are compared upper-cased. The Header source is
		/// captured in one row that every test of the file shares. Numeric attributes fall back to
		/// 0 and text attributes to empty when missing or empty, but a present non-numeric value
		/// throws and fails the whole file.
		/// </summary>
		private bool ReadXmlFile(string xmlFilePath)
		{
			bool result = true;
			XmlTextReader xmlTextReader = null;
			DeltaCartMamagement.RouteObject routeObject = null;
			try
			{
				s5040data s5040data = new s5040data();
				s5040data.HeaderRow newHeaderRow = s5040data.Header.NewHeaderRow();
				xmlTextReader = new XmlTextReader(xmlFilePath);
				// DTDs are ignored and no resolver is set, so no external entities are fetched
				// while reading.
				xmlTextReader.DtdProcessing = DtdProcessing.Ignore;
				xmlTextReader.XmlResolver = null;
				while (xmlTextReader.Read())
				{
					if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.ToUpper().Equals("HEADER"))
					{
						newHeaderRow.source = xmlTextReader.GetAttribute("source");
					}
					if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.ToUpper().Equals("ROUTE"))
					{
						routeObject = new DeltaCartMamagement.RouteObject();
						routeObject.RouteName = xmlTextReader.GetAttribute("name");
						// The inner scan stops at a Test start tag or at the Route end tag and
						// leaves the reader there. The checks further down in the same outer pass
						// then see that node: a Route end adds the route, and a Test start begins
						// a test.
						while (xmlTextReader.Read() && (xmlTextReader.NodeType != XmlNodeType.Element || !xmlTextReader.Name.ToUpper().Equals("TEST")) && (xmlTextReader.NodeType != XmlNodeType.EndElement || !xmlTextReader.Name.ToUpper().Equals("ROUTE")))
						{
							if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.ToUpper().Equals("TESTLIST"))
							{
								while (xmlTextReader.Read())
								{
									if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.ToUpper().Equals("TESTLIST"))
									{
										break;
									}
									if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.ToUpper().Equals("TEST_OP") && !xmlTextReader.IsEmptyElement)
									{
										while (xmlTextReader.Read())
										{
											if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.ToUpper().Equals("TEST_OP"))
											{
												break;
											}
											if (xmlTextReader.NodeType == XmlNodeType.Text && routeObject != null)
											{
												// Every text node inside a TEST_OP is taken as one
												// pset name, in document order.
												routeObject.AddPset(xmlTextReader.Value);
											}
										}
									}
								}
							}
						}
					}
					if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.ToUpper().Equals("ROUTE") && routeObject != null)
					{
						this._routeList.Add(routeObject);
					}
					if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.ToUpper().Equals("TEST"))
					{
						s5040data.TestRow testRow = s5040data.Test.NewTestRow();
						// A present but non-numeric remote_id throws and fails the file. short_num
						// is the one attribute that instead falls back to -1 on a bad value.
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("remote_id")))
						{
							testRow.remote_id = Convert.ToInt32(xmlTextReader.GetAttribute("remote_id"));
						}
						else
						{
							testRow.remote_id = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("short_num")))
						{
							try
							{
								testRow.short_num = Convert.ToInt16(xmlTextReader.GetAttribute("short_num"));
							}
							catch
							{
								testRow.short_num = -1;
							}
						}
						else
						{
							testRow.short_num = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("test_type")))
						{
							testRow.test_type = Convert.ToInt32(xmlTextReader.GetAttribute("test_type"));
						}
						else
						{
							testRow.test_type = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("test_type_to_exec")))
						{
							testRow.test_type_to_exec = Convert.ToInt32(xmlTextReader.GetAttribute("test_type_to_exec"));
						}
						else
						{
							testRow.test_type_to_exec = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("number_of_cycles")))
						{
							testRow.number_of_cycles = Convert.ToInt32(xmlTextReader.GetAttribute("number_of_cycles"));
						}
						else
						{
							testRow.number_of_cycles = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("transducer_id")))
						{
							testRow.transducer_id = Convert.ToInt32(xmlTextReader.GetAttribute("transducer_id"));
						}
						else
						{
							testRow.transducer_id = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("adapter_id")))
						{
							testRow.adapter_id = Convert.ToInt32(xmlTextReader.GetAttribute("adapter_id"));
						}
						else
						{
							testRow.adapter_id = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("result")))
						{
							testRow.result = Convert.ToInt32(xmlTextReader.GetAttribute("result"));
						}
						else
						{
							testRow.result = 0;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("operation")))
						{
							testRow.operation = xmlTextReader.GetAttribute("operation");
						}
						else
						{
							testRow.operation = string.Empty;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("description")))
						{
							testRow.description = xmlTextReader.GetAttribute("description");
						}
						else
						{
							testRow.description = string.Empty;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("tool")))
						{
							testRow.tool = xmlTextReader.GetAttribute("tool");
						}
						else
						{
							testRow.tool = string.Empty;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("adapter_txt")))
						{
							testRow.adapter_txt = xmlTextReader.GetAttribute("adapter_txt");
						}
						else
						{
							testRow.adapter_txt = string.Empty;
						}
						if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("comment")))
						{
							testRow.comment = xmlTextReader.GetAttribute("comment");
						}
						else
						{
							testRow.comment = string.Empty;
						}
						DeltaCartMamagement.TestObject testObject = new DeltaCartMamagement.TestObject();
						// All tests of the file share the same header row, so SaveTest reads the
						// same source for each of them.
						testObject.Header = newHeaderRow;
						testObject.Test = testRow;
						// A batch id is given only to tests with a cycle count. It is one past the
						// highest cart BatchID in the in-memory results and the tests already read.
						if (testObject.Test.number_of_cycles > 0)
						{
							testObject.BatchId = this.GetLastBatchId() + 1;
							// Raises the id past any test already parsed. With a last stored
							// BatchID of 40 and listed ids 41 then 42, the candidate 41 becomes 42
							// and then 43.
							foreach (DeltaCartMamagement.TestObject listedTest in this._testList)
							{
								if (listedTest.BatchId >= testObject.BatchId)
								{
									testObject.BatchId = listedTest.BatchId + 1;
								}
							}
							if (testObject.BatchId > 2147483647)
							{
								testObject.BatchId = 1;
							}
						}
						// A test is added only when its end tag is reached, so a file that ends
						// early loses the test it was reading.
						while (xmlTextReader.Read())
						{
							if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.ToUpper().Equals("TEST"))
							{
								this._testList.Add(testObject);
								break;
							}
							if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.ToUpper().Equals("CYCLE"))
							{
								s5040data.CycleRow newCycleRow = s5040data.Cycle.NewCycleRow();
								if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("cycle_pos")))
								{
									newCycleRow.cycle_pos = Convert.ToInt32(xmlTextReader.GetAttribute("cycle_pos"));
								}
								else
								{
									newCycleRow.cycle_pos = 0;
								}
								if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("transducer_id")))
								{
									newCycleRow.transducer_id = Convert.ToInt32(xmlTextReader.GetAttribute("transducer_id"));
								}
								else
								{
									newCycleRow.transducer_id = 0;
								}
								if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_date_time")))
								{
									// The date is parsed with the current culture. A missing date
									// becomes the time of import.
									newCycleRow.res_date_time = Convert.ToDateTime(xmlTextReader.GetAttribute("res_date_time"));
								}
								else
								{
									newCycleRow.res_date_time = DateTime.Now;
								}
								if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("tool")))
								{
									newCycleRow.tool = xmlTextReader.GetAttribute("tool");
								}
								else
								{
									newCycleRow.tool = string.Empty;
								}
								if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("comment")))
								{
									newCycleRow.comment = xmlTextReader.GetAttribute("comment");
								}
								else
								{
									newCycleRow.comment = string.Empty;
								}
								// A new CycleObject starts with both measure slots at position
								// None. Only measures found below replace them.
								DeltaCartMamagement.CycleObject cycleObject = new DeltaCartMamagement.CycleObject();
								cycleObject.Cycle = newCycleRow;
								while (xmlTextReader.Read())
								{
									if (xmlTextReader.NodeType == XmlNodeType.EndElement && xmlTextReader.Name.ToUpper().Equals("CYCLE"))
									{
										// A cycle joins its test only on its end tag.
										testObject.AddCycle(cycleObject);
										break;
									}
									// Measures without a position attribute are skipped entirely.
									if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name.ToUpper().Equals("MEASURE") && !string.IsNullOrEmpty(xmlTextReader.GetAttribute("position")))
									{
										s5040data.MeasureRow measureRow = s5040data.Measure.NewMeasureRow();
										measureRow.position = Convert.ToInt32(xmlTextReader.GetAttribute("position"));
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_value")))
										{
											// Decimal values use '.' in the file and are converted
											// to the UI culture before parsing.
											measureRow.res_value = Convert.ToDouble(xmlTextReader.GetAttribute("res_value").Replace(".", this._decimalSeparator), this._currentCultureInfo);
										}
										else
										{
											measureRow.res_value = 0.0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_nom")))
										{
											measureRow.res_nom = Convert.ToDouble(xmlTextReader.GetAttribute("res_nom").Replace(".", this._decimalSeparator), this._currentCultureInfo);
										}
										else
										{
											measureRow.res_nom = 0.0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_min")))
										{
											measureRow.res_min = Convert.ToDouble(xmlTextReader.GetAttribute("res_min").Replace(".", this._decimalSeparator), this._currentCultureInfo);
										}
										else
										{
											measureRow.res_min = 0.0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_max")))
										{
											measureRow.res_max = Convert.ToDouble(xmlTextReader.GetAttribute("res_max").Replace(".", this._decimalSeparator), this._currentCultureInfo);
										}
										else
										{
											measureRow.res_max = 0.0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_unit_id")))
										{
											measureRow.res_unit_id = Convert.ToInt32(xmlTextReader.GetAttribute("res_unit_id"));
										}
										else
										{
											measureRow.res_unit_id = 0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("trigger")))
										{
											measureRow.trigger = Convert.ToInt32(xmlTextReader.GetAttribute("trigger"));
										}
										else
										{
											measureRow.trigger = 0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("ccw")))
										{
											measureRow.ccw = Convert.ToInt32(xmlTextReader.GetAttribute("ccw"));
										}
										else
										{
											measureRow.ccw = 0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_label")))
										{
											measureRow.res_label = xmlTextReader.GetAttribute("res_label");
										}
										else
										{
											measureRow.res_label = string.Empty;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("res_unit")))
										{
											measureRow.res_unit = xmlTextReader.GetAttribute("res_unit");
										}
										else
										{
											measureRow.res_unit = string.Empty;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("coef_conv")))
										{
											// The coefficient is rounded to three decimals, and a
											// missing value becomes 1.0.
											measureRow.coef_conv = Math.Round(Convert.ToDouble(xmlTextReader.GetAttribute("coef_conv").Replace(".", this._decimalSeparator), this._currentCultureInfo), 3);
										}
										else
										{
											measureRow.coef_conv = 1.0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("use_first_peak")))
										{
											measureRow.use_first_peak = Convert.ToInt32(xmlTextReader.GetAttribute("use_first_peak"));
										}
										else
										{
											measureRow.use_first_peak = 0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("first_peak_perc")))
										{
											measureRow.first_peak_perc = Convert.ToInt32(xmlTextReader.GetAttribute("first_peak_perc"));
										}
										else
										{
											measureRow.first_peak_perc = 0;
										}
										if (!string.IsNullOrEmpty(xmlTextReader.GetAttribute("first_peak_perc_desc")))
										{
											measureRow.first_peak_perc_desc = Convert.ToInt32(xmlTextReader.GetAttribute("first_peak_perc_desc"));
										}
										else
										{
											measureRow.first_peak_perc_desc = 0;
										}
										// Position 1 fills the torque slot and 2 the angle slot.
										// Other positions are parsed but discarded, and a value
										// outside 0 to 255 throws and fails the file.
										if (Convert.ToByte(xmlTextReader.GetAttribute("position")) == Convert.ToByte(DeltaCartMamagement.DeltaCartCheckTypes.Torque))
										{
											cycleObject.Torque = measureRow;
										}
										else if (Convert.ToByte(xmlTextReader.GetAttribute("position")) == Convert.ToByte(DeltaCartMamagement.DeltaCartCheckTypes.Angle))
										{
											cycleObject.Angle = measureRow;
										}
									}
								}
							}
						}
					}
				}
				xmlTextReader.Close();
			}
			catch (Exception ex)
			{
				// The reader is closed here too, because the try block's own Close is skipped when
				// an exception is thrown.
				result = false;
				if (xmlTextReader != null)
				{
					xmlTextReader.Close();
				}
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
				MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return result;
		}
		
		/// <summary>
		/// Builds the import grid with one row per distinct operation name. Each row shows a
		/// DT_PsetRow rebuilt from that operation's test and first cycle, plus an action of Add,
		/// Update, Duplicated or File. Rows without cycles, or whose first cycle has no torque
		/// measure, are left out. Any conversion error propagates to LoadFileList's handler.
		/// </summary>
		private void ImportPsetList()
		{
			int index = 0;
			short strategyId = 0;
			short deviceFamilyType = -1;
			short nextCalibrationDate = 0;
			byte nextCalibrationRequired = 0;
			bool routeNameDuplicated = false;
			string oGeneralFlagString = string.Empty;
			string generalFlagBits = string.Empty;
			string routeName = string.Empty;
			string validText = string.Empty;
			DeltaCartMamagement.CycleObject cycleObject = null;
			DeltaCartMamagement.TestObject testObject = null;
			Dictionary<string, DeltaCartMamagement.TestObject> testsByOperation = new Dictionary<string, DeltaCartMamagement.TestObject>();
			// Walking the list backwards and keeping the first key seen keeps the last-read test
			// for each operation name.
			for (index = this._testList.Count - 1; index >= 0; index--)
			{
				if (!testsByOperation.ContainsKey(this._testList[index].Test.operation))
				{
					testsByOperation.Add(this._testList[index].Test.operation, this._testList[index]);
				}
			}
			index = 0;
			this.dataGridViewPsets.Rows.Clear();
			foreach (string operationName in testsByOperation.Keys)
			{
				testObject = new DeltaCartMamagement.TestObject();
				if (testsByOperation.TryGetValue(operationName, out testObject) && testObject.Cycles.Count > 0)
				{
					cycleObject = testObject.Cycles[0];
					// Limits and units all come from the first cycle. A test whose first cycle had
					// only an angle measure still has position None in its torque slot and gets no
					// row.
					if (cycleObject.Torque.position == Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.Torque))
					{
						DT_PsetRow psetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
						// 0 is a placeholder. SavePset assigns the real number when the row is
						// saved.
						psetRow.DF_Number = 0;
						psetRow.DF_DeviceFamilyType = Convert.ToByte(DeviceFamilyType.Cart);
						psetRow.DF_Name = testObject.Test.operation;
						if (testObject.Test.transducer_id > 0)
						{
							// The transducer id is stored as text, capped at 12 characters.
							psetRow.DF_TransducerSN = testObject.Test.transducer_id.ToString();
							if (psetRow.DF_TransducerSN.Length > 12)
							{
								psetRow.DF_TransducerSN = psetRow.DF_TransducerSN.Substring(0, 12);
							}
						}
						else
						{
							psetRow.DF_TransducerSN = string.Empty;
						}
						// A non-empty tool string makes a barcode required. The same choice sets
						// the barcode bit of the flags below.
						psetRow.DF_BarCode = testObject.Test.tool;
						if (string.IsNullOrEmpty(testObject.Test.tool))
						{
							psetRow.DF_BarCodeRequired = 0;
						}
						else
						{
							psetRow.DF_BarCodeRequired = 1;
						}
						oGeneralFlagString = string.Empty;
						// Both the 100-series and the 0 to 2 base codes are accepted. The
						// strategy's localized name fills the strategy column, and an unrecognized
						// code leaves both the strategy and that text empty.
						if (testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PeakWrench) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PeakWrench))
						{
							psetRow.DF_StrategyId = Convert.ToByte(DataCollectorStrategies.PeakWrench);
							oGeneralFlagString = DataCollectorStrategySource.ManageStrategy.GetStrategyDetail((short)Convert.ToByte(DataCollectorStrategies.PeakWrench), Thread.CurrentThread.CurrentUICulture).StrategyName;
						}
						else if (testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PulseTool) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PulseTool))
						{
							psetRow.DF_StrategyId = Convert.ToByte(DataCollectorStrategies.Pulse);
							oGeneralFlagString = DataCollectorStrategySource.ManageStrategy.GetStrategyDetail((short)Convert.ToByte(DataCollectorStrategies.Pulse), Thread.CurrentThread.CurrentUICulture).StrategyName;
						}
						else if (testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PowerToolOnlyTorque) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PowerToolTorqueAngle) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PowerToolOnlyTorque))
						{
							psetRow.DF_StrategyId = Convert.ToByte(DataCollectorStrategies.AngleThreshold);
							oGeneralFlagString = DataCollectorStrategySource.ManageStrategy.GetStrategyDetail((short)Convert.ToByte(DataCollectorStrategies.AngleThreshold), Thread.CurrentThread.CurrentUICulture).StrategyName;
						}
						// Cart CmCmk (2) becomes database CmCmk (0). Any other value stores 1, the
						// SPC value of TestTypes.
						if (testObject.Test.test_type_to_exec == Convert.ToInt32(DeltaCartMamagement.DeltaCartTestTypes.CmCmk))
						{
							psetRow.DF_TestType = Convert.ToByte(DeltaCartMamagement.TestTypes.CmCmk);
						}
						else
						{
							psetRow.DF_TestType = Convert.ToByte(DeltaCartMamagement.DeltaCartTestTypes.SPC);
						}
						// The cycle count must fit a byte, or Convert throws. A positive count
						// sets batch step 1, and zero sets 0.
						psetRow.DF_BatchSize = Convert.ToByte(testObject.Test.number_of_cycles);
						if (testObject.Test.number_of_cycles > 0)
						{
							psetRow.DF_BatchStep = 1;
						}
						else
						{
							psetRow.DF_BatchStep = 0;
						}
						// Builds the 16-bit layout CreateXmlFile reads: ten zeros, barcode bit,
						// mode pair, transducer bit, rotation pair. test_type 102 with tool "T1",
						// transducer 5 and ccw -1 gives 0000000000111101, which is 61.
						generalFlagBits = "0000000000";
						if (psetRow.DF_BarCodeRequired > 0)
						{
							generalFlagBits += "1";
						}
						else
						{
							generalFlagBits += "0";
						}
						// Every recognized code except 102 gives the torque-only pair "01". Code
						// 102 and any unrecognized code give "11".
						if (testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PeakWrench) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PulseTool) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PowerToolOnlyTorque) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PeakWrench) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PulseTool) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PowerToolOnlyTorque))
						{
							generalFlagBits += "01";
						}
						else
						{
							generalFlagBits += "11";
						}
						if (testObject.Test.transducer_id > 0)
						{
							generalFlagBits += "1";
						}
						else
						{
							generalFlagBits += "0";
						}
						// Rotation is taken from the first cycle's torque measure. Only ccw 0
						// gives "00".
						if (cycleObject.Torque.ccw == Convert.ToInt32(DeltaCartMamagement.DeltaCartRotationDirections.CW))
						{
							generalFlagBits += "00";
						}
						else
						{
							generalFlagBits += "01";
						}
						psetRow.DF_General_Flag = Convert.ToUInt32(generalFlagBits, 2);
						// This is the reverse of the export unit mapping. An unlisted unit id
						// leaves DF_UnitOfMeasure at the row default.
						if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Nm))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.Nm);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.dNm))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.dNm);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kgfm))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.Kgfm);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kgfcm))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.Kgfcm);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kpm))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.Kpm);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Ozfin))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.OzfIn);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Ozfft))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.OzfFt);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Lbfin))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.LbfIn);
						}
						else if (cycleObject.Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Lbfft))
						{
							psetRow.DF_UnitOfMeasure = Convert.ToByte(DataCollectorUnitOfMeasurements.LbfFt);
						}
						psetRow.DF_TorqueCorrectionCoefficient = cycleObject.Torque.coef_conv;
						psetRow.DF_Min_Torque = cycleObject.Torque.res_min;
						psetRow.DF_Target_Torque = cycleObject.Torque.res_nom;
						psetRow.DF_Max_Torque = cycleObject.Torque.res_max;
						// Angle limits are copied only when the first cycle has an angle measure.
						// Convert.ToInt16 rounds to the nearest even integer, so 44.5 becomes 44
						// and 45.5 becomes 46.
						if (cycleObject.Angle.position == Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.Angle))
						{
							psetRow.DF_Min_Angle = Convert.ToInt16(cycleObject.Angle.res_min);
							psetRow.DF_Max_Angle = Convert.ToInt16(cycleObject.Angle.res_max);
						}
						psetRow.DF_FCut = Convert.ToByte(cycleObject.Torque.use_first_peak);
						psetRow.DF_IThr = Convert.ToByte(cycleObject.Torque.first_peak_perc);
						psetRow.DF_IIThr = Convert.ToByte(cycleObject.Torque.first_peak_perc_desc);
						// When the files contain no routes, the column shows the localized
						// undefined label and routeNameDuplicated stays false.
						if (this._routeList.Count > 0)
						{
							// Gives an empty name when the latest copy of the matching route no
							// longer contains the operation. In that case the campaign cell is
							// later marked red.
							routeName = this.GetRouteName(testObject.Test.operation, out routeNameDuplicated);
						}
						else
						{
							routeName = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
						}
						// A positive result means a pset with this name already exists, the same
						// test SavePset applies. Its calibration settings are copied into the new
						// row so an update keeps them.
						if (DatabaseManager.Instance.DataSet.DT_Pset_Select(testObject.Test.operation, out deviceFamilyType, out nextCalibrationRequired, out nextCalibrationDate, out strategyId) > 0)
						{
							psetRow.DF_NextCalibrationRequired = nextCalibrationRequired;
							psetRow.DF_NextCalibrationDate = nextCalibrationDate;
							// A same-named pset of another device family cannot be updated, so the
							// row is shown orange, unchecked and locked.
							if (deviceFamilyType != Convert.ToInt16(DeviceFamilyType.Cart))
							{
								this.dataGridViewPsets.Rows.Add(new object[]
								{
									this.oImageListItems.Images[Convert.ToInt32(DeltaCartMamagement.ImageIndex.Duplicated)],
									CheckState.Unchecked,
									testObject.Test.operation,
									oGeneralFlagString,
									routeName
								});
								// index counts added rows only, so Rows[index] is always the row just
								// added.
								this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Id)].Tag = Convert.ToInt32(DeltaCartMamagement.ImageIndex.Duplicated);
								// index counts rows added so far, so Rows[index] is always the row
								// just added.
								this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].ReadOnly = true;
								this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].Style.BackColor = Color.LightGray;
								this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Name)].Style.BackColor = Color.Orange;
								this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Name)].ToolTipText = Utilities.GetLocalizedStringResource("IDS_ERROR_PSET_NAME_DUPLICATED");
							}
							else
							{
								// An existing cart pset is offered as a checked Update.
								this.dataGridViewPsets.Rows.Add(new object[]
								{
									this.oImageListItems.Images[Convert.ToInt32(DeltaCartMamagement.ImageIndex.Update)],
									CheckState.Checked,
									testObject.Test.operation,
									oGeneralFlagString,
									routeName
								});
								this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Id)].Tag = Convert.ToInt32(DeltaCartMamagement.ImageIndex.Update);
							}
						}
						else if (!Utilities.IsValidXmlInputText(testObject.Test.operation, out validText, false) || string.IsNullOrEmpty(testObject.Test.operation))
						{
							this.dataGridViewPsets.Rows.Add(new object[]
							{
								this.oImageListItems.Images[Convert.ToInt32(DeltaCartMamagement.ImageIndex.File)],
								CheckState.Unchecked,
								testObject.Test.operation,
								oGeneralFlagString,
								routeName
							});
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].ReadOnly = true;
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].Style.BackColor = Color.LightGray;
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Id)].Tag = Convert.ToInt32(DeltaCartMamagement.ImageIndex.File);
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Name)].Style.BackColor = Color.Red;
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Name)].ToolTipText = Utilities.GetLocalizedStringResource("IDS_ERROR_PSET_NAME_SYNTAX");
						}
						else
						{
							// A new, valid name is offered as a checked Add.
							this.dataGridViewPsets.Rows.Add(new object[]
							{
								this.oImageListItems.Images[Convert.ToInt32(DeltaCartMamagement.ImageIndex.Add)],
								CheckState.Checked,
								testObject.Test.operation,
								oGeneralFlagString,
								routeName
							});
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Id)].Tag = Convert.ToInt32(DeltaCartMamagement.ImageIndex.Add);
						}
						// buttonImport_Click reads this row Tag to get the pset to save.
						this.dataGridViewPsets.Rows[index].Tag = psetRow;
						// Orange marks a route name already used by a campaign of another family.
						// Red marks an empty or invalid route name. The campaign cell is always
						// read-only.
						if (routeNameDuplicated)
						{
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Campaign)].Style.BackColor = Color.Orange;
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Campaign)].ToolTipText = Utilities.GetLocalizedStringResource("IDS_ERROR_CAMPAIGN_NAME_DUPLICATED");
						}
						else if (!Utilities.IsValidXmlInputText(routeName, out validText, false) || string.IsNullOrEmpty(routeName))
						{
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Campaign)].Style.BackColor = Color.Red;
							this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Campaign)].ToolTipText = Utilities.GetLocalizedStringResource("IDS_ERROR_CAMPAIGN_NAME_SYNTAX");
						}
						this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Campaign)].Tag = 0;
						this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Campaign)].ReadOnly = true;
						index++;
					}
				}
			}
			// With no rows the grid is disabled.
			if (this.dataGridViewPsets.Rows.Count == 0)
			{
				this.dataGridViewPsets.Enabled = false;
			}
		}
		
		/// <summary>
		/// Counts rows whose selection cell holds true. buttonImport_Click uses the count for the
		/// progress range and for the jump after a failed pset save.
		/// </summary>
		private int GetSelectedPsetCount()
		{
			int index = 0;
			int selectedCount = 0;
			for (index = 0; index < this.dataGridViewPsets.RowCount; index++)
			{
				if (Convert.ToBoolean(this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].Value))
				{
					selectedCount++;
				}
			}
			return selectedCount;
		}
		
		/// <summary>
		/// Checks every Add and Update row and leaves locked Duplicated and File rows untouched.
		/// EndEdit commits any check box being edited before the values are written.
		/// </summary>
		private void SelectAllPsets(object sender, EventArgs e)
		{
			int index = 0;
			int rowAction = Convert.ToInt32(DeltaCartMamagement.ImageIndex.None);
			Application.UseWaitCursor = true;
			this.tabControl.Cursor = Cursors.WaitCursor;
			this.dataGridViewPsets.EndEdit();
			for (index = 0; index < this.dataGridViewPsets.RowCount; index++)
			{
				rowAction = Convert.ToInt32(this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Id)].Tag);
				if (rowAction == Convert.ToInt32(DeltaCartMamagement.ImageIndex.Add) || rowAction == Convert.ToInt32(DeltaCartMamagement.ImageIndex.Update))
				{
					this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].Value = true;
				}
			}
			this.tabControl.Cursor = Cursors.Default;
			Application.UseWaitCursor = false;
		}
		
		/// <summary>
		/// Clears the selection of Add and Update rows only, after the same EndEdit commit.
		/// </summary>
		private void UnselectAllPsets(object sender, EventArgs e)
		{
			int index = 0;
			int rowAction = Convert.ToInt32(DeltaCartMamagement.ImageIndex.None);
			Application.UseWaitCursor = true;
			this.tabControl.Cursor = Cursors.WaitCursor;
			this.dataGridViewPsets.EndEdit();
			for (index = 0; index < this.dataGridViewPsets.RowCount; index++)
			{
				rowAction = Convert.ToInt32(this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Id)].Tag);
				if (rowAction == Convert.ToInt32(DeltaCartMamagement.ImageIndex.Add) || rowAction == Convert.ToInt32(DeltaCartMamagement.ImageIndex.Update))
				{
					this.dataGridViewPsets.Rows[index].Cells[Convert.ToInt32(DeltaCartMamagement.PsetColumnIndex.Selection)].Value = false;
				}
			}
			this.tabControl.Cursor = Cursors.Default;
			Application.UseWaitCursor = false;
		}
		
		/// <summary>
		/// For Update, it looks up the stored pset number by name and overwrites that database row,
		/// and does nothing when the name is no longer found. For Add, it takes the lowest free
		/// number from 1 up to MaxPSetCountDb minus 1 and inserts the pset. It returns false only
		/// when Add finds no free number, and any other action value does nothing and returns true.
		/// </summary>
		private bool SavePset(DT_PsetRow pset, int actionType)
		{
			int candidateNumber = 0;
			bool result = true;
			short strategyId = 0;
			short psetNumber = 0;
			short deviceFamilyType = 0;
			short nextCalibrationDate = 0;
			byte nextCalibrationRequired = 0;
			if (actionType == Convert.ToInt32(DeltaCartMamagement.ImageIndex.Update))
			{
				psetNumber = DatabaseManager.Instance.DataSet.DT_Pset_Select(pset.DF_Name, out deviceFamilyType, out nextCalibrationRequired, out nextCalibrationDate, out strategyId);
				if (psetNumber > 0)
				{
					pset.DF_Number = psetNumber;
					DatabaseManager.Instance.DataSet.DT_Pset_Update(pset);
				}
			}
			else if (actionType == Convert.ToInt32(DeltaCartMamagement.ImageIndex.Add))
			{
				DataTable dataTable = DatabaseManager.Instance.DataSet.DT_Pset_Fill();
				// The search is linear over the freshly read table: with 1, 2 and 4 used, the new
				// pset gets 3.
				for (candidateNumber = 1; candidateNumber < Settings.Default.MaxPSetCountDb; candidateNumber++)
				{
					if (dataTable.Select("DF_Number = " + candidateNumber.ToString(), "DF_Number").Length == 0)
					{
						psetNumber = Convert.ToInt16(candidateNumber);
						break;
					}
				}
				if (psetNumber == 0)
				{
					result = false;
				}
				else
				{
					pset.DF_Number = psetNumber;
					DatabaseManager.Instance.DataSet.DT_Pset_Insert(pset);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Creates or reuses the campaign named after the route, then rewrites its pset links in
		/// route order. The saved flag starts true. It turns false only when a new campaign finds
		/// no free id or the name belongs to another family. An invalid or empty name writes
		/// nothing and returns Undefined with saved still true.
		/// </summary>
		private CampaignStatus SaveRoute(DeltaCartMamagement.RouteObject routeObject, out bool saved)
		{
			int index = 0;
			short campaignId = 0;
			string validName = string.Empty;
			CampaignStatus result = CampaignStatus.Undefined;
			saved = true;
			if (Utilities.IsValidXmlInputText(routeObject.RouteName, out validName, false) && !string.IsNullOrEmpty(routeObject.RouteName))
			{
				DataTable campaignTable = DatabaseManager.Instance.DataSet.DT_Campaign_Fill();
				// A result of 0 means no campaign has this name. The lowest free id below
				// MaxCampaignCountDb is then used, with the fixed description text and the cart
				// family.
				campaignId = DatabaseManager.Instance.DataSet.DT_Campaign_Select(routeObject.RouteName);
				if (campaignId == 0)
				{
					result = CampaignStatus.New;
					for (index = 1; index < Settings.Default.MaxCampaignCountDb; index++)
					{
						if (campaignTable.Select("DF_CampaignId = " + index.ToString(), "DF_CampaignId").Length == 0)
						{
							campaignId = Convert.ToInt16(index);
							break;
						}
					}
					if (campaignId == 0)
					{
						saved = false;
					}
					else
					{
						DataRow campaignRow = campaignTable.NewRow();
						campaignRow["DF_CampaignId"] = campaignId;
						campaignRow["DF_Name"] = routeObject.RouteName;
						campaignRow["DF_Description"] = "DELTA CART";
						campaignRow["DF_DeviceFamilyType"] = Convert.ToByte(DeviceFamilyType.Cart);
						DatabaseManager.Instance.DataSet.DT_Campaign_Insert(campaignRow);
					}
				}
				else
				{
					// An existing campaign of another family is reported as Duplicated and left
					// unchanged.
					result = CampaignStatus.Existent;
					DataRow[] campaignRows = campaignTable.Select("DF_CampaignId = " + campaignId.ToString(), "DF_CampaignId");
					if (campaignRows.Length != 0 && Convert.ToByte(campaignRows[0]["DF_DeviceFamilyType"]) != Convert.ToByte(DeviceFamilyType.Cart))
					{
						result = CampaignStatus.Duplicated;
						saved = false;
					}
				}
				if (saved)
				{
					// All old links of the campaign are dropped before the route's list is written
					// again.
					DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByCampaign(campaignId);
					DataTable psetTable = DatabaseManager.Instance.DataSet.DT_Pset_Fill();
					for (index = 0; index < routeObject.PsetList.Count; index++)
					{
						// Single quotes are doubled so names containing them still form a valid
						// filter expression.
						DataRow[] psetRows = psetTable.Select("DF_Name = '" + routeObject.PsetList[index].Replace("'", "''") + "'", "DF_Number");
						// Names missing from the database or of another family are skipped but
						// still use up their position, so route [A, B, C] with B missing stores A
						// as 1 and C as 3.
						if (psetRows.Length != 0 && Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart))
						{
							// Any link the pset has to another campaign is removed first, so each
							// cart pset ends up in a single campaign.
							DatabaseManager.Instance.DataSet.DT_PsetCampaign_DeleteByPset(Convert.ToInt16(psetRows[0]["DF_Number"]));
							DataRow psetCampaignRow = new DT_PsetCampaignDataTable().NewDT_PsetCampaignRow();
							psetCampaignRow["DF_CampaignId"] = campaignId;
							psetCampaignRow["DF_Number"] = Convert.ToInt16(psetRows[0]["DF_Number"]);
							psetCampaignRow["DF_SequenceOrder"] = Convert.ToInt16(index + 1);
							DatabaseManager.Instance.DataSet.DT_PsetCampaign_Insert(psetCampaignRow);
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Inserts one result row per cycle of the test, unless the operation name is blank or an
		/// identical result already exists. Duplicates are found by operation, tool, header source,
		/// torque value and cycle time. It returns false and stops when no free result id is left,
		/// keeping the rows already inserted.
		/// </summary>
		private bool SaveTest(TestObject testObject)
		{
			int cycleIndex = 0;
			int candidateId = 0;
			int resultId = 0;
			bool result = true;
			// Starts at OK (0) and adds each new cycle's torque and angle status. The last cycle
			// of the batch therefore stores 0 only when every cycle counted was OK: one LOW (2)
			// plus one HIGH (3) stores 5. Cycles skipped as duplicates add nothing.
			byte batchStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.OK);
			for (cycleIndex = 0; cycleIndex < testObject.Cycles.Count; cycleIndex++)
			{
				if (!string.IsNullOrEmpty(testObject.Test.operation.Trim()))
				{
					resultId = DatabaseManager.Instance.DataSet.DT_Results_Select(testObject.Test.operation, testObject.Test.tool, -1, testObject.Header.source, testObject.Cycles[cycleIndex].Torque.res_value, testObject.Cycles[cycleIndex].Cycle.res_date_time, false);
					if (resultId == 0)
					{
						DataTable dataTable = DatabaseManager.Instance.DataSet.DT_Results_Fill();
						// The lowest unused ResultID below MaxResultsCountDb is taken, using the
						// same linear search as SavePset.
						for (candidateId = 1; candidateId < Settings.Default.MaxResultsCountDb; candidateId++)
						{
							if (dataTable.Select("ResultID = " + candidateId.ToString(), "ResultID").Length == 0)
							{
								resultId = Convert.ToInt32(candidateId);
								break;
							}
						}
						if (resultId == 0)
						{
							result = false;
							break;
						}
						SingleResultDataCollectorRow singleResultDataCollectorRow = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.NewSingleResultDataCollectorRow();
						singleResultDataCollectorRow.ResultID = resultId;
						singleResultDataCollectorRow.DateTimeResult = testObject.Cycles[cycleIndex].Cycle.res_date_time;
						singleResultDataCollectorRow.CycleStart = 0.0;
						singleResultDataCollectorRow.StartFinalAngle = 0.0;
						singleResultDataCollectorRow.FinalTorqueMin = 0.0;
						singleResultDataCollectorRow.FinalTorqueTarget = 0.0;
						singleResultDataCollectorRow.FinalTorqueMax = 0.0;
						singleResultDataCollectorRow.TorqueResult = 0.0;
						singleResultDataCollectorRow.TorqueStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.OK);
						if (testObject.Cycles[cycleIndex].Torque.position == Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.Torque))
						{
							// A value below the minimum is LOW, and a value equal to or above the
							// maximum is HIGH. With min 10 and max 12: 9.9 is LOW, 11.99 is OK, 12
							// is HIGH.
							if (testObject.Cycles[cycleIndex].Torque.res_value < testObject.Cycles[cycleIndex].Torque.res_min)
							{
								singleResultDataCollectorRow.TorqueStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.LOW);
							}
							else if (testObject.Cycles[cycleIndex].Torque.res_value >= testObject.Cycles[cycleIndex].Torque.res_max)
							{
								singleResultDataCollectorRow.TorqueStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.HIGH);
							}
							else
							{
								singleResultDataCollectorRow.TorqueStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.OK);
							}
							batchStatus += singleResultDataCollectorRow.TorqueStatus;
							singleResultDataCollectorRow.FinalTorqueMin = testObject.Cycles[cycleIndex].Torque.res_min;
							singleResultDataCollectorRow.FinalTorqueTarget = testObject.Cycles[cycleIndex].Torque.res_nom;
							singleResultDataCollectorRow.FinalTorqueMax = testObject.Cycles[cycleIndex].Torque.res_max;
							singleResultDataCollectorRow.TorqueResult = testObject.Cycles[cycleIndex].Torque.res_value;
						}
						singleResultDataCollectorRow.FinalAngleMin = 0.0;
						singleResultDataCollectorRow.FinalTargetAngle = 0.0;
						singleResultDataCollectorRow.FinalAngleMax = 0.0;
						singleResultDataCollectorRow.AngleResult = 0.0;
						singleResultDataCollectorRow.AngleStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.OK);
						// Angle checking uses the same rule. Without an angle measure, the angle
						// fields stay 0 and the status stays OK.
						if (testObject.Cycles[cycleIndex].Angle.position == Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.Angle))
						{
							if (testObject.Cycles[cycleIndex].Angle.res_value < testObject.Cycles[cycleIndex].Angle.res_min)
							{
								singleResultDataCollectorRow.AngleStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.LOW);
							}
							else if (testObject.Cycles[cycleIndex].Angle.res_value >= testObject.Cycles[cycleIndex].Angle.res_max)
							{
								singleResultDataCollectorRow.AngleStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.HIGH);
							}
							else
							{
								singleResultDataCollectorRow.AngleStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.OK);
							}
							batchStatus += singleResultDataCollectorRow.AngleStatus;
							singleResultDataCollectorRow.FinalAngleMin = testObject.Cycles[cycleIndex].Angle.res_min;
							singleResultDataCollectorRow.FinalTargetAngle = testObject.Cycles[cycleIndex].Angle.res_nom;
							singleResultDataCollectorRow.FinalAngleMax = testObject.Cycles[cycleIndex].Angle.res_max;
							singleResultDataCollectorRow.AngleResult = testObject.Cycles[cycleIndex].Angle.res_value;
						}
						// The overall status is OK only when both torque and angle are OK.
						// Otherwise it is NOK (4).
						if (singleResultDataCollectorRow.TorqueStatus == Convert.ToByte(DeltaCartMamagement.ResultStatus.OK) && singleResultDataCollectorRow.AngleStatus == Convert.ToByte(DeltaCartMamagement.ResultStatus.OK))
						{
							singleResultDataCollectorRow.AllStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.OK);
						}
						else
						{
							singleResultDataCollectorRow.AllStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.NOK);
						}
						singleResultDataCollectorRow.MaxCoherentNOK = 0;
						singleResultDataCollectorRow.DetailedStatus = string.Empty;
						singleResultDataCollectorRow.DetailedStatusDescr = string.Empty;
						singleResultDataCollectorRow.BatchID = testObject.BatchId;
						singleResultDataCollectorRow.BatchSize = Convert.ToByte(testObject.Test.number_of_cycles);
						singleResultDataCollectorRow.BatchNumber = Convert.ToInt16(testObject.Cycles[cycleIndex].Cycle.cycle_pos);
						// Cycles before the last position get NOK as batch status, and the last
						// gets the accumulated sum. In an all-OK batch of 3 with positions 1 to 3,
						// the first two store 4 and the third stores 0.
						if (testObject.Cycles[cycleIndex].Cycle.cycle_pos < testObject.Test.number_of_cycles)
						{
							singleResultDataCollectorRow.BatchStatus = Convert.ToByte(DeltaCartMamagement.ResultStatus.NOK);
						}
						else
						{
							singleResultDataCollectorRow.BatchStatus = batchStatus;
						}
						singleResultDataCollectorRow.PSetMSID = Convert.ToInt16(testObject.Test.short_num);
						singleResultDataCollectorRow.PSetMSName = testObject.Test.operation;
						singleResultDataCollectorRow.ToolSerialNumber = testObject.Test.tool;
						// Tool and transducer texts are capped at 12 characters and the device
						// source at 50.
						if (singleResultDataCollectorRow.ToolSerialNumber.Length > 12)
						{
							singleResultDataCollectorRow.ToolSerialNumber = singleResultDataCollectorRow.ToolSerialNumber.Substring(0, 12);
						}
						singleResultDataCollectorRow.ToolNumber = 0;
						singleResultDataCollectorRow.JobID = 0;
						// A missing transducer id is stored as the text "0".
						singleResultDataCollectorRow.TrasducerSerialNumber = testObject.Test.transducer_id.ToString();
						if (singleResultDataCollectorRow.TrasducerSerialNumber.Length > 12)
						{
							singleResultDataCollectorRow.TrasducerSerialNumber = singleResultDataCollectorRow.TrasducerSerialNumber.Substring(0, 12);
						}
						singleResultDataCollectorRow.TransducerCalibration = 0.0;
						singleResultDataCollectorRow.TransducerType = 0;
						singleResultDataCollectorRow.TransducerSpan = 0;
						singleResultDataCollectorRow.TransducerSensitivity = 0.0;
						singleResultDataCollectorRow.TransducerCapacity = 0.0;
						singleResultDataCollectorRow.TransducerMinLoad = 0.0;
						singleResultDataCollectorRow.TransducerSpanDescr = string.Empty;
						singleResultDataCollectorRow.TransducerTypeDescr = string.Empty;
						// Strategy and its localized description follow the same code mapping as
						// ImportPsetList. An unrecognized test_type leaves both unset.
						if (testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PeakWrench) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PeakWrench))
						{
							singleResultDataCollectorRow.StrategyID = Convert.ToByte(DataCollectorStrategies.PeakWrench);
							singleResultDataCollectorRow.StrategyDescr = Utilities.GetLocalizedStringResource("IDS_STANALYZER_TOOL_TYPE_DESCR_2");
						}
						else if (testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PulseTool) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PulseTool))
						{
							singleResultDataCollectorRow.StrategyID = Convert.ToByte(DataCollectorStrategies.Pulse);
							singleResultDataCollectorRow.StrategyDescr = Utilities.GetLocalizedStringResource("IDS_STANALYZER_TOOL_TYPE_DESCR_3");
						}
						else if (testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PowerToolOnlyTorque) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartStategies.PowerToolTorqueAngle) || testObject.Test.test_type == Convert.ToInt32(DeltaCartMamagement.DeltaCartBaseStategies.PowerToolOnlyTorque))
						{
							singleResultDataCollectorRow.StrategyID = Convert.ToByte(DataCollectorStrategies.AngleThreshold);
							singleResultDataCollectorRow.StrategyDescr = Utilities.GetLocalizedStringResource("IDS_STANALYZER_TOOL_TYPE_DESCR_1");
						}
						singleResultDataCollectorRow.BarCode1 = string.Empty;
						singleResultDataCollectorRow.BarCode2 = string.Empty;
						singleResultDataCollectorRow.BarCode3 = string.Empty;
						singleResultDataCollectorRow.BarCode4 = string.Empty;
						// DeviceType is stored as the text of the cart value. GetLastBatchId
						// relies on this and filters with a quoted string.
						singleResultDataCollectorRow.DeviceType = Convert.ToByte(KnownDevices.Cart).ToString();
						singleResultDataCollectorRow.DeviceTypeDescr = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + singleResultDataCollectorRow.DeviceType.ToString());
						singleResultDataCollectorRow.DeviceSerialNumber = testObject.Header.source;
						if (singleResultDataCollectorRow.DeviceSerialNumber.Length > 50)
						{
							singleResultDataCollectorRow.DeviceSerialNumber = singleResultDataCollectorRow.DeviceSerialNumber.Substring(0, 50);
						}
						// Cart CmCmk (2) gives StatisticalID 0 and SPC (1) gives 1. Other codes
						// leave it unset.
						if (testObject.Test.test_type_to_exec == Convert.ToInt32(DeltaCartMamagement.DeltaCartTestTypes.CmCmk))
						{
							singleResultDataCollectorRow.StatisticalID = Convert.ToUInt32(DeltaCartMamagement.TestTypes.CmCmk);
						}
						else if (testObject.Test.test_type_to_exec == Convert.ToInt32(DeltaCartMamagement.DeltaCartTestTypes.SPC))
						{
							singleResultDataCollectorRow.StatisticalID = Convert.ToUInt32(DeltaCartMamagement.TestTypes.SPC);
						}
						singleResultDataCollectorRow.IsPSet = true;
						singleResultDataCollectorRow.IsRemovedFromDevice = false;
						singleResultDataCollectorRow.MinPulseNumber = 0;
						singleResultDataCollectorRow.MaxPulseNumber = 0;
						singleResultDataCollectorRow.ActualPulseNumber = 0;
						if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Nm))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.Nm);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.dNm))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.dNm);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kgfm))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.Kgfm);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kgfcm))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.Kgfcm);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Kpm))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.Kpm);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Ozfin))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.OzfIn);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Ozfft))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.OzfFt);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Lbfin))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.LbfIn);
						}
						else if (testObject.Cycles[cycleIndex].Torque.res_unit_id == Convert.ToInt32(DeltaCartMamagement.DeltaCartUnitOfMeasures.Lbfft))
						{
							singleResultDataCollectorRow.MeasuredUnit = Convert.ToByte(DataCollectorUnitOfMeasurements.LbfFt);
						}
						// The unit text is copied as written in the file, whether or not the id
						// was mapped above.
						singleResultDataCollectorRow.UnitMeasureDescr = testObject.Cycles[cycleIndex].Torque.res_unit;
						DatabaseManager.Instance.DataSet.DT_Results_Insert(singleResultDataCollectorRow);
						this._newResultsCount++;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Reads the RootUserDir value from the LocalMachine registry key on each call and returns
		/// an empty string when the key or value is missing. Every file operation in this class
		/// builds its path from this result.
		/// </summary>
		private string GetFtpServerPath()
		{
			RegistryKey registryKey = null;
			string result = string.Empty;
			registryKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Dorsania\\FTPServer\\Setup");
			if (registryKey != null)
			{
				result = registryKey.GetValue("RootUserDir", string.Empty).ToString();
				registryKey.Close();
			}
			return result;
		}
		
		/// <summary>
		/// Returns the highest BatchID among cart rows of the in-memory result collector (sorted
		/// descending, first row), or 0 when there are none. It does not query the database, so it
		/// reflects results as last loaded.
		/// </summary>
		private int GetLastBatchId()
		{
			int lastBatchId = 0;
			string sort = "BatchID desc";
			string filterExpression = "DeviceType = '" + Convert.ToByte(KnownDevices.Cart).ToString() + "'";
			DataRow[] resultRows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filterExpression, sort);
			if (resultRows.Length != 0)
			{
				lastBatchId = Convert.ToInt32(resultRows[0]["BatchID"]);
			}
			return lastBatchId;
		}
		
		/// <summary>
		/// Returns seven averages for the newest complete batches of this pset, newest first, with
		/// zeros where fewer batches exist. A batch qualifies when its rows match the pset name,
		/// torque and angle limits, strategy and batch size, and the size is above 2. Each average
		/// is the mean TorqueResult or AngleResult of that batch's rows: torques 10, 11 and 12 give
		/// 11.
		/// </summary>
		private double[] GetLastSevenAverages(DT_PsetRow psetRow, bool angleAverages = false)
		{
			int index = 0;
			int resultIndex = 0;
			double average = 0.0;
			bool torqueAverages = !angleAverages;
			string expression = string.Empty;
			string filterExpression = string.Empty;
			string generalFlagBits = string.Empty;
			List<int> batchIds = new List<int>();
			double[] averages = new double[7];
			if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Last seven averages operation started");
			generalFlagBits = Convert.ToString((long)psetRow.DF_General_Flag, 2);
			// The mode pair is read from the right end of this string.
			generalFlagBits = generalFlagBits.PadLeft(16 - generalFlagBits.Length, '0');
			// The angle measure asks for angle averages. Otherwise mode pair "10" selects angle
			// averages, and any other pair selects torque. The pair is counted from the right, so
			// the pad width does not change which characters are read.
			if (generalFlagBits.Substring(generalFlagBits.Length - 5, 2).Equals("10"))
			{
				torqueAverages = false;
			}
			// Numbers are formatted with the current culture and any ',' is turned into '.', as
			// DataTable filter syntax needs, so 12,5 is written as 12.5.
			filterExpression = "PSetMSName = '" + psetRow.DF_Name.Replace("'", "''") + "'";
			filterExpression = filterExpression + " and FinalTorqueMin = " + psetRow.DF_Min_Torque.ToString().Replace(',', '.');
			filterExpression = filterExpression + " and FinalTorqueMax = " + psetRow.DF_Max_Torque.ToString().Replace(',', '.');
			filterExpression = filterExpression + " and FinalAngleMin = " + psetRow.DF_Min_Angle.ToString().Replace(',', '.');
			filterExpression = filterExpression + " and FinalAngleMax = " + psetRow.DF_Max_Angle.ToString().Replace(',', '.');
			filterExpression = filterExpression + " and StrategyID = " + psetRow.DF_StrategyId.ToString();
			filterExpression = filterExpression + " and BatchSize = " + psetRow.DF_BatchSize.ToString();
			// Batches of one or two cycles never count, and requiring BatchNumber = BatchSize
			// keeps only rows from the last cycle, so only completed batches supply ids.
			filterExpression += " and BatchSize > 2";
			filterExpression += " and BatchNumber = BatchSize";
			expression = "DateTimeResult desc";
			// Sorting by time descending puts the newest batches first, so only the seven most
			// recent are averaged.
			DataRow[] batchRows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filterExpression, expression);
			for (index = 0; index < batchRows.Length; index++)
			{
				batchIds.Add(Convert.ToInt32(batchRows[index]["BatchID"]));
			}
			for (index = 0; index < batchIds.Count && index < 7; index++)
			{
				filterExpression = "PSetMSName = '" + psetRow.DF_Name.Replace("'", "''") + "'";
				filterExpression = filterExpression + " and FinalTorqueMin = " + psetRow.DF_Min_Torque.ToString().Replace(',', '.');
				filterExpression = filterExpression + " and FinalTorqueMax = " + psetRow.DF_Max_Torque.ToString().Replace(',', '.');
				filterExpression = filterExpression + " and FinalAngleMin = " + psetRow.DF_Min_Angle.ToString().Replace(',', '.');
				filterExpression = filterExpression + " and FinalAngleMax = " + psetRow.DF_Max_Angle.ToString().Replace(',', '.');
				filterExpression = filterExpression + " and StrategyID = " + psetRow.DF_StrategyId.ToString();
				filterExpression = filterExpression + " and BatchSize = " + psetRow.DF_BatchSize.ToString();
				filterExpression += " and BatchSize > 2";
				filterExpression += " and BatchNumber <= BatchSize";
				filterExpression = filterExpression + " and BatchID = " + batchIds[index].ToString();
				DataRow[] batchResultRows = DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector.Select(filterExpression);
				average = 0.0;
				for (resultIndex = 0; resultIndex < batchResultRows.Length; resultIndex++)
				{
					if (torqueAverages)
					{
						average += Convert.ToDouble(batchResultRows[resultIndex]["TorqueResult"]);
					}
					else
					{
						average += Convert.ToDouble(batchResultRows[resultIndex]["AngleResult"]);
					}
				}
				// The division runs only for a positive sum, so a batch whose values sum to zero
				// stays 0 and adds nothing to avg_cnt.
				if (average > 0.0)
				{
					average /= (double)batchResultRows.Length;
				}
				averages[index] = average;
			}
			if (StartSTanalyserManagement.LogEnabled)
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Last seven averages operation terminated");
			return averages;
		}
		
		/// <summary>
		/// Finds the route a pset belongs to. It searches from the end of _routeList for the last
		/// route listing the pset, then walks every route with that name in order, so the outcome
		/// follows the last copy: its name if that copy still lists the pset, otherwise empty. It
		/// sets duplicated when that name is held in the database by another family.
		/// </summary>
		private string GetRouteName(string psetName, out bool duplicated)
		{
			int index = 0;
			short campaignId = 0;
			string routeName = string.Empty;
			string lastRouteName = string.Empty;
			duplicated = false;
			// Example: file 1 has route R with P1 and P2, and file 2 has R with P2 only. For P1
			// the backward search finds R. The forward pass sets "R" and then empty, so P1 gets no
			// route.
			for (index = this._routeList.Count - 1; index >= 0; index--)
			{
				if (this._routeList[index].PsetList.Contains(psetName))
				{
					routeName = this._routeList[index].RouteName;
					break;
				}
			}
			if (!string.IsNullOrEmpty(routeName))
			{
				for (index = 0; index < this._routeList.Count; index++)
				{
					if (this._routeList[index].RouteName.Equals(routeName))
					{
						if (!this._routeList[index].PsetList.Contains(psetName))
						{
							lastRouteName = string.Empty;
						}
						else
						{
							lastRouteName = this._routeList[index].RouteName;
						}
					}
				}
			}
			routeName = lastRouteName;
			if (!string.IsNullOrEmpty(routeName))
			{
				campaignId = DatabaseManager.Instance.DataSet.DT_Campaign_Select(routeName);
				if (campaignId > 0)
				{
					DataRow[] campaignRows = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select("DF_CampaignId = " + campaignId.ToString(), "DF_CampaignId");
					if (campaignRows.Length != 0 && Convert.ToByte(campaignRows[0]["DF_DeviceFamilyType"]) != Convert.ToByte(DeviceFamilyType.Cart))
					{
						duplicated = true;
					}
				}
			}
			return routeName;
		}
		
		/// <summary>
		/// One parsed route: its name and the pset names from its TEST_OP elements in document
		/// order. Duplicate names are kept.
		/// </summary>
		private class RouteObject
		{
			private string _routeName;
			
			private List<string> _psetList;
			
			public string RouteName
			{
				get
				{
					return this._routeName;
				}
				set
				{
					this._routeName = value;
				}
			}
			
			public List<string> PsetList
			{
				get
				{
					return this._psetList;
				}
				set
				{
					this._psetList = value;
				}
			}
			
			public void AddPset(string psetName)
			{
				this._psetList.Add(psetName);
			}
			
			public RouteObject()
			{
				this._routeName = string.Empty;
				this._psetList = new List<string>();
			}
		}
		
		/// <summary>
		/// One parsed cycle with its torque and angle measure rows. Each instance owns a private
		/// dataset only to create rows. Both measures start with position None, which
		/// ImportPsetList and SaveTest check before using a slot.
		/// </summary>
		private class CycleObject
		{
			private s5040data _dataSet;
			
			private s5040data.CycleRow _cycle;
			
			private s5040data.MeasureRow _torque;
			
			private s5040data.MeasureRow _angle;
			
			public s5040data.CycleRow Cycle
			{
				get
				{
					return this._cycle;
				}
				set
				{
					this._cycle = value;
				}
			}
			
			public s5040data.MeasureRow Torque
			{
				get
				{
					return this._torque;
				}
				set
				{
					this._torque = value;
				}
			}
			
			public s5040data.MeasureRow Angle
			{
				get
				{
					return this._angle;
				}
				set
				{
					this._angle = value;
				}
			}
			
			public CycleObject()
			{
				this._dataSet = new s5040data();
				this._cycle = this._dataSet.Cycle.NewCycleRow();
				this._torque = this._dataSet.Measure.NewMeasureRow();
				this._angle = this._dataSet.Measure.NewMeasureRow();
				this._torque.position = Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.None);
				this._angle.position = Convert.ToInt32(DeltaCartMamagement.DeltaCartCheckTypes.None);
			}
		}
		
		/// <summary>
		/// One parsed test with its header, test row, cycles and assigned batch id. BatchId stays 0
		/// unless the test has a cycle count. ReadXmlFile replaces the default header with the
		/// file's shared header row.
		/// </summary>
		private class TestObject
		{
			private int _batchId;
			
			private s5040data _dataSet;
			
			private s5040data.HeaderRow _header;
			
			private s5040data.TestRow _test;
			
			private List<DeltaCartMamagement.CycleObject> _cycleList;
			
			public int BatchId
			{
				get
				{
					return this._batchId;
				}
				set
				{
					this._batchId = value;
				}
			}
			
			public s5040data.HeaderRow Header
			{
				get
				{
					return this._header;
				}
				set
				{
					this._header = value;
				}
			}
			
			public s5040data.TestRow Test
			{
				get
				{
					return this._test;
				}
				set
				{
					this._test = value;
				}
			}
			
			public List<DeltaCartMamagement.CycleObject> Cycles
			{
				get
				{
					return this._cycleList;
				}
				set
				{
					this._cycleList = value;
				}
			}
			
			public void AddCycle(DeltaCartMamagement.CycleObject cycle)
			{
				this._cycleList.Add(cycle);
			}
			
			public TestObject()
			{
				this._batchId = 0;
				this._dataSet = new s5040data();
				this._header = this._dataSet.Header.NewHeaderRow();
				this._test = this._dataSet.Test.NewTestRow();
				this._cycleList = new List<DeltaCartMamagement.CycleObject>();
			}
		}
	}
}
