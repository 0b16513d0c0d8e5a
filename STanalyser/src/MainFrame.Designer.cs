namespace STanalyser
{
    partial class MainFrame
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(STanalyser.MainFrame));
            this.oMenuBar = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.printSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buildAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allViewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.transferPCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenuItemGenericPC = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenuItemPCDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.transferDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenuItemGeneric = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenuItemDeviceCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenuItemResultsAndCurves = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFenrivio = new System.Windows.Forms.ToolStripMenuItem();
            this.xLSDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceXLSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceModetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.realtimeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.curvesMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wrtMeasureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.oCommMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.oLogViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oEnableLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oFullToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.changeLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oListDevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLicenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolBarLTA = new System.Windows.Forms.ToolStrip();
            this.oSaveLTABtn = new System.Windows.Forms.ToolStripButton();
            this.oUndoLTABtn = new System.Windows.Forms.ToolStripButton();
            this.oToolStripSeparatorA = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPCDevice = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemGenericTransferPC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPhysicalDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonDevicePC = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItemGenericTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeviceCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemResultsAndCurves = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolStripSeparatorF = new System.Windows.Forms.ToolStripSeparator();
            this.oControllerLTABtn = new System.Windows.Forms.ToolStripSplitButton();
            this.oToolStripSeparatorB = new System.Windows.Forms.ToolStripSeparator();
            this.oDeltaCartLTABtn = new System.Windows.Forms.ToolStripSplitButton();
            this.oDeltaCartSeparatorA = new System.Windows.Forms.ToolStripSeparator();
            this.deltaCartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeltaCartExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeltaCartImport = new System.Windows.Forms.ToolStripMenuItem();
            this.oDeltaCartSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFTPServerStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemStopFTPServer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAutoStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDeltaCart12 = new System.Windows.Forms.ToolStripSeparator();
            this.deltaCart2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeltaCart2FTPSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeltaCart2FTPTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDeltaCart2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDeltaCart2Export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeltaCart2Import = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2DeltaCart2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDeltaCart2Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolStripSeparatorC = new System.Windows.Forms.ToolStripSeparator();
            this.oResultLTABtn = new System.Windows.Forms.ToolStripButton();
            this.oTracesLTABtn = new System.Windows.Forms.ToolStripButton();
            this.oStatisticsLTABtn = new System.Windows.Forms.ToolStripButton();
            this.oToolStripSeparatorD = new System.Windows.Forms.ToolStripSeparator();
            this.oConnectMultipleLTABtn = new System.Windows.Forms.ToolStripSplitButton();
            this.oDisconnectLTABtn = new System.Windows.Forms.ToolStripButton();
            this.oToolStripSeparatorE = new System.Windows.Forms.ToolStripSeparator();
            this.oHelpLTABtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabelCalleLorLogo = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparatorLogo = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelDorsaniaLogo = new System.Windows.Forms.ToolStripLabel();
            this.oStatusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.oConnectionStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelBatteryLevel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButtonRegister = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripStatusLabelFlag = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelEnd = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.oImageListBattery = new System.Windows.Forms.ImageList(this.components);
            this.oImageList = new System.Windows.Forms.ImageList(this.components);
            this.oImageListAccessories = new System.Windows.Forms.ImageList(this.components);
            this.panelActionBar = new System.Windows.Forms.Panel();
            this.toolStripActionBar = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxBuild = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTransducer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCampaign = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxTightening = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonPset = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxEquipment = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonTool = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScan = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBoxManagement = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMove = new System.Windows.Forms.ToolStripButton();
            this.panelLogViewer = new System.Windows.Forms.Panel();
            this.listViewLog = new System.Windows.Forms.ListView();
            this.columnHeaderDateTime = (System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader());
            this.columnHeaderOperationCode = (System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader());
            this.columnHeaderOperationMessage = (System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader());
            this.oImageListLog = new System.Windows.Forms.ImageList(this.components);
            this.oMenuBar.SuspendLayout();
            this.oToolBarLTA.SuspendLayout();
            this.oStatusBar.SuspendLayout();
            this.panelActionBar.SuspendLayout();
            this.toolStripActionBar.SuspendLayout();
            this.panelLogViewer.SuspendLayout();
            this.SuspendLayout();
            // 
            // oMenuBar
            // 
            this.oMenuBar.BackColor = System.Drawing.Color.Gainsboro;
            this.oMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.viewMenu,
            this.transferMenu,
            this.databaseMenu,
            this.menuFenrivio,
            this.realtimeMenu,
            this.optionsMenu,
            this.serviceMenu,
            this.aboutMenu});
            resources.ApplyResources(this.oMenuBar, "oMenuBar");
            this.oMenuBar.Name = "oMenuBar";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator4,
            this.printSetupToolStripMenuItem,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.databaseToolStripMenuItem,
            this.toolStripSeparator5,
            this.exitToolStripMenuItem});
            resources.ApplyResources(this.fileMenu, "fileMenu");
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.DropDownOpening += new System.EventHandler(this.fileMenu_DropDownOpening);
            // 
            // newToolStripMenuItem
            // 
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            // 
            // openToolStripMenuItem
            // 
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            // 
            // saveToolStripMenuItem
            // 
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // printSetupToolStripMenuItem
            // 
            resources.ApplyResources(this.printSetupToolStripMenuItem, "printSetupToolStripMenuItem");
            this.printSetupToolStripMenuItem.Name = "printSetupToolStripMenuItem";
            // 
            // printToolStripMenuItem
            // 
            resources.ApplyResources(this.printToolStripMenuItem, "printToolStripMenuItem");
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            // 
            // printPreviewToolStripMenuItem
            // 
            resources.ApplyResources(this.printPreviewToolStripMenuItem, "printPreviewToolStripMenuItem");
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBackup,
            this.toolStripMenuItemRestore});
            resources.ApplyResources(this.databaseToolStripMenuItem, "databaseToolStripMenuItem");
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            // 
            // toolStripMenuItemBackup
            // 
            resources.ApplyResources(this.toolStripMenuItemBackup, "toolStripMenuItemBackup");
            this.toolStripMenuItemBackup.Name = "toolStripMenuItemBackup";
            this.toolStripMenuItemBackup.Click += new System.EventHandler(this.databaseExportToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRestore
            // 
            resources.ApplyResources(this.toolStripMenuItemRestore, "toolStripMenuItemRestore");
            this.toolStripMenuItemRestore.Name = "toolStripMenuItemRestore";
            this.toolStripMenuItemRestore.Click += new System.EventHandler(this.databaseImportToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // exitToolStripMenuItem
            // 
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarToolStripMenuItem,
            this.statusBarToolStripMenuItem,
            this.buildAreaToolStripMenuItem,
            this.treeViewToolStripMenuItem,
            this.detailsAreaToolStripMenuItem,
            this.logAreaToolStripMenuItem,
            this.allViewsToolStripMenuItem,
            this.restoreLayoutToolStripMenuItem});
            this.viewMenu.Name = "viewMenu";
            resources.ApplyResources(this.viewMenu, "viewMenu");
            // 
            // toolBarToolStripMenuItem
            // 
            this.toolBarToolStripMenuItem.Checked = true;
            this.toolBarToolStripMenuItem.CheckOnClick = true;
            this.toolBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.toolBarToolStripMenuItem, "toolBarToolStripMenuItem");
            this.toolBarToolStripMenuItem.Name = "toolBarToolStripMenuItem";
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Checked = true;
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.statusBarToolStripMenuItem, "statusBarToolStripMenuItem");
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            // 
            // buildAreaToolStripMenuItem
            // 
            this.buildAreaToolStripMenuItem.Checked = true;
            this.buildAreaToolStripMenuItem.CheckOnClick = true;
            this.buildAreaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.buildAreaToolStripMenuItem.Name = "buildAreaToolStripMenuItem";
            resources.ApplyResources(this.buildAreaToolStripMenuItem, "buildAreaToolStripMenuItem");
            this.buildAreaToolStripMenuItem.Click += new System.EventHandler(this.buildAreaToolStripMenuItem_Click);
            // 
            // treeViewToolStripMenuItem
            // 
            this.treeViewToolStripMenuItem.Checked = true;
            this.treeViewToolStripMenuItem.CheckOnClick = true;
            this.treeViewToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.treeViewToolStripMenuItem.Name = "treeViewToolStripMenuItem";
            resources.ApplyResources(this.treeViewToolStripMenuItem, "treeViewToolStripMenuItem");
            this.treeViewToolStripMenuItem.Click += new System.EventHandler(this.treeViewToolStripMenuItem_Click);
            // 
            // detailsAreaToolStripMenuItem
            // 
            this.detailsAreaToolStripMenuItem.Checked = true;
            this.detailsAreaToolStripMenuItem.CheckOnClick = true;
            this.detailsAreaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.detailsAreaToolStripMenuItem.Name = "detailsAreaToolStripMenuItem";
            resources.ApplyResources(this.detailsAreaToolStripMenuItem, "detailsAreaToolStripMenuItem");
            this.detailsAreaToolStripMenuItem.Click += new System.EventHandler(this.detailsAreaToolStripMenuItem_Click);
            // 
            // logAreaToolStripMenuItem
            // 
            this.logAreaToolStripMenuItem.CheckOnClick = true;
            this.logAreaToolStripMenuItem.Name = "logAreaToolStripMenuItem";
            resources.ApplyResources(this.logAreaToolStripMenuItem, "logAreaToolStripMenuItem");
            this.logAreaToolStripMenuItem.Click += new System.EventHandler(this.logAreaToolStripMenuItem_Click);
            // 
            // allViewsToolStripMenuItem
            // 
            this.allViewsToolStripMenuItem.CheckOnClick = true;
            this.allViewsToolStripMenuItem.Name = "allViewsToolStripMenuItem";
            resources.ApplyResources(this.allViewsToolStripMenuItem, "allViewsToolStripMenuItem");
            this.allViewsToolStripMenuItem.Click += new System.EventHandler(this.allViewsToolStripMenuItem_Click);
            // 
            // restoreLayoutToolStripMenuItem
            // 
            this.restoreLayoutToolStripMenuItem.Name = "restoreLayoutToolStripMenuItem";
            resources.ApplyResources(this.restoreLayoutToolStripMenuItem, "restoreLayoutToolStripMenuItem");
            this.restoreLayoutToolStripMenuItem.Click += new System.EventHandler(this.restoreLayoutToolStripMenuItem_Click);
            // 
            // transferMenu
            // 
            this.transferMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferPCToolStripMenuItem,
            this.transferDeviceToolStripMenuItem});
            this.transferMenu.Name = "transferMenu";
            resources.ApplyResources(this.transferMenu, "transferMenu");
            // 
            // transferPCToolStripMenuItem
            // 
            this.transferPCToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferMenuItemGenericPC,
            this.transferMenuItemPCDevice});
            resources.ApplyResources(this.transferPCToolStripMenuItem, "transferPCToolStripMenuItem");
            this.transferPCToolStripMenuItem.Name = "transferPCToolStripMenuItem";
            this.transferPCToolStripMenuItem.DropDownOpening += new System.EventHandler(this.transferPCToolStripMenuItem_DropDownOpening);
            // 
            // transferMenuItemGenericPC
            // 
            resources.ApplyResources(this.transferMenuItemGenericPC, "transferMenuItemGenericPC");
            this.transferMenuItemGenericPC.Name = "transferMenuItemGenericPC";
            this.transferMenuItemGenericPC.Click += new System.EventHandler(this.transferPCDeviceToolStripMenuItem_Click);
            // 
            // transferMenuItemPCDevice
            // 
            resources.ApplyResources(this.transferMenuItemPCDevice, "transferMenuItemPCDevice");
            this.transferMenuItemPCDevice.Name = "transferMenuItemPCDevice";
            this.transferMenuItemPCDevice.Click += new System.EventHandler(this.toolStripMenuItemPhysicalDevice_Click);
            // 
            // transferDeviceToolStripMenuItem
            // 
            this.transferDeviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferMenuItemGeneric,
            this.transferMenuItemDeviceCopy,
            this.transferMenuItemResultsAndCurves});
            resources.ApplyResources(this.transferDeviceToolStripMenuItem, "transferDeviceToolStripMenuItem");
            this.transferDeviceToolStripMenuItem.Name = "transferDeviceToolStripMenuItem";
            // 
            // transferMenuItemGeneric
            // 
            resources.ApplyResources(this.transferMenuItemGeneric, "transferMenuItemGeneric");
            this.transferMenuItemGeneric.Name = "transferMenuItemGeneric";
            this.transferMenuItemGeneric.Click += new System.EventHandler(this.transferMenuItemGeneric_Click);
            // 
            // transferMenuItemDeviceCopy
            // 
            resources.ApplyResources(this.transferMenuItemDeviceCopy, "transferMenuItemDeviceCopy");
            this.transferMenuItemDeviceCopy.Name = "transferMenuItemDeviceCopy";
            this.transferMenuItemDeviceCopy.Click += new System.EventHandler(this.transferMenuItemDeviceCopy_Click);
            // 
            // transferMenuItemResultsAndCurves
            // 
            resources.ApplyResources(this.transferMenuItemResultsAndCurves, "transferMenuItemResultsAndCurves");
            this.transferMenuItemResultsAndCurves.Name = "transferMenuItemResultsAndCurves";
            this.transferMenuItemResultsAndCurves.Click += new System.EventHandler(this.transferMenuItemResultsAndCurves_Click);
            // 
            // databaseMenu
            // 
            this.databaseMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseExportToolStripMenuItem,
            this.databaseImportToolStripMenuItem});
            this.databaseMenu.Name = "databaseMenu";
            resources.ApplyResources(this.databaseMenu, "databaseMenu");
            // 
            // databaseExportToolStripMenuItem
            // 
            resources.ApplyResources(this.databaseExportToolStripMenuItem, "databaseExportToolStripMenuItem");
            this.databaseExportToolStripMenuItem.Name = "databaseExportToolStripMenuItem";
            this.databaseExportToolStripMenuItem.Click += new System.EventHandler(this.databaseExportToolStripMenuItem_Click);
            // 
            // databaseImportToolStripMenuItem
            // 
            resources.ApplyResources(this.databaseImportToolStripMenuItem, "databaseImportToolStripMenuItem");
            this.databaseImportToolStripMenuItem.Name = "databaseImportToolStripMenuItem";
            this.databaseImportToolStripMenuItem.Click += new System.EventHandler(this.databaseImportToolStripMenuItem_Click);
            // 
            // menuFenrivio
            // 
            this.menuFenrivio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xLSDeviceToolStripMenuItem,
            this.deviceXLSToolStripMenuItem,
            this.parametersToolStripMenuItem,
            this.deviceModetoolStripMenuItem,
            this.userManagementToolStripMenuItem,
            this.databaseManagementToolStripMenuItem});
            this.menuFenrivio.Name = "menuFenrivio";
            resources.ApplyResources(this.menuFenrivio, "menuFenrivio");
            // 
            // xLSDeviceToolStripMenuItem
            // 
            this.xLSDeviceToolStripMenuItem.Name = "xLSDeviceToolStripMenuItem";
            resources.ApplyResources(this.xLSDeviceToolStripMenuItem, "xLSDeviceToolStripMenuItem");
            this.xLSDeviceToolStripMenuItem.Click += new System.EventHandler(this.xLSDeviceToolStripMenuItem_Click);
            // 
            // deviceXLSToolStripMenuItem
            // 
            this.deviceXLSToolStripMenuItem.Name = "deviceXLSToolStripMenuItem";
            resources.ApplyResources(this.deviceXLSToolStripMenuItem, "deviceXLSToolStripMenuItem");
            this.deviceXLSToolStripMenuItem.Click += new System.EventHandler(this.deviceXLSToolStripMenuItem_Click);
            // 
            // parametersToolStripMenuItem
            // 
            this.parametersToolStripMenuItem.Name = "parametersToolStripMenuItem";
            resources.ApplyResources(this.parametersToolStripMenuItem, "parametersToolStripMenuItem");
            this.parametersToolStripMenuItem.Click += new System.EventHandler(this.parametersToolStripMenuItem_Click);
            // 
            // deviceModetoolStripMenuItem
            // 
            this.deviceModetoolStripMenuItem.Name = "deviceModetoolStripMenuItem";
            resources.ApplyResources(this.deviceModetoolStripMenuItem, "deviceModetoolStripMenuItem");
            this.deviceModetoolStripMenuItem.Click += new System.EventHandler(this.deviceModetoolStripMenuItem_Click);
            // 
            // userManagementToolStripMenuItem
            // 
            this.userManagementToolStripMenuItem.Name = "userManagementToolStripMenuItem";
            resources.ApplyResources(this.userManagementToolStripMenuItem, "userManagementToolStripMenuItem");
            this.userManagementToolStripMenuItem.Click += new System.EventHandler(this.userManagementToolStripMenuItem_Click);
            // 
            // databaseManagementToolStripMenuItem
            // 
            this.databaseManagementToolStripMenuItem.Name = "databaseManagementToolStripMenuItem";
            resources.ApplyResources(this.databaseManagementToolStripMenuItem, "databaseManagementToolStripMenuItem");
            this.databaseManagementToolStripMenuItem.Click += new System.EventHandler(this.databaseManagementToolStripMenuItem_Click);
            // 
            // realtimeMenu
            // 
            this.realtimeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.curvesMonitorToolStripMenuItem,
            this.wrtMeasureToolStripMenuItem});
            this.realtimeMenu.Name = "realtimeMenu";
            resources.ApplyResources(this.realtimeMenu, "realtimeMenu");
            // 
            // curvesMonitorToolStripMenuItem
            // 
            this.curvesMonitorToolStripMenuItem.Image = global::STanalyser.Properties.Resources.Curves_22;
            resources.ApplyResources(this.curvesMonitorToolStripMenuItem, "curvesMonitorToolStripMenuItem");
            this.curvesMonitorToolStripMenuItem.Name = "curvesMonitorToolStripMenuItem";
            this.curvesMonitorToolStripMenuItem.Click += new System.EventHandler(this.curvesMonitorToolStripMenuItem_Click);
            // 
            // wrtMeasureToolStripMenuItem
            // 
            resources.ApplyResources(this.wrtMeasureToolStripMenuItem, "wrtMeasureToolStripMenuItem");
            this.wrtMeasureToolStripMenuItem.Name = "wrtMeasureToolStripMenuItem";
            this.wrtMeasureToolStripMenuItem.Click += new System.EventHandler(this.wrtMeasureToolStripMenuItem_Click);
            // 
            // optionsMenu
            // 
            this.optionsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oCommMenuItem,
            this.oToolStripSeparator1,
            this.oLogViewerToolStripMenuItem,
            this.oEnableLogToolStripMenuItem,
            this.oToolStripSeparator2,
            this.changeLanguageToolStripMenuItem,
            this.enableLogFileToolStripMenuItem,
            this.oListDevicesToolStripMenuItem});
            this.optionsMenu.Name = "optionsMenu";
            resources.ApplyResources(this.optionsMenu, "optionsMenu");
            // 
            // oCommMenuItem
            // 
            resources.ApplyResources(this.oCommMenuItem, "oCommMenuItem");
            this.oCommMenuItem.Name = "oCommMenuItem";
            this.oCommMenuItem.Click += new System.EventHandler(this.OnSetupComm);
            // 
            // oToolStripSeparator1
            // 
            this.oToolStripSeparator1.Name = "oToolStripSeparator1";
            resources.ApplyResources(this.oToolStripSeparator1, "oToolStripSeparator1");
            // 
            // oLogViewerToolStripMenuItem
            // 
            resources.ApplyResources(this.oLogViewerToolStripMenuItem, "oLogViewerToolStripMenuItem");
            this.oLogViewerToolStripMenuItem.Name = "oLogViewerToolStripMenuItem";
            // 
            // oEnableLogToolStripMenuItem
            // 
            this.oEnableLogToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oFullToolStripMenuItem,
            this.oLightToolStripMenuItem});
            resources.ApplyResources(this.oEnableLogToolStripMenuItem, "oEnableLogToolStripMenuItem");
            this.oEnableLogToolStripMenuItem.Name = "oEnableLogToolStripMenuItem";
            // 
            // oFullToolStripMenuItem
            // 
            this.oFullToolStripMenuItem.AutoToolTip = true;
            this.oFullToolStripMenuItem.CheckOnClick = true;
            this.oFullToolStripMenuItem.Name = "oFullToolStripMenuItem";
            resources.ApplyResources(this.oFullToolStripMenuItem, "oFullToolStripMenuItem");
            this.oFullToolStripMenuItem.CheckedChanged += new System.EventHandler(this.oFullToolStripMenuItem_CheckedChanged);
            // 
            // oLightToolStripMenuItem
            // 
            this.oLightToolStripMenuItem.AutoToolTip = true;
            this.oLightToolStripMenuItem.CheckOnClick = true;
            this.oLightToolStripMenuItem.Name = "oLightToolStripMenuItem";
            resources.ApplyResources(this.oLightToolStripMenuItem, "oLightToolStripMenuItem");
            this.oLightToolStripMenuItem.CheckedChanged += new System.EventHandler(this.oLightToolStripMenuItem_CheckedChanged);
            // 
            // oToolStripSeparator2
            // 
            this.oToolStripSeparator2.Name = "oToolStripSeparator2";
            resources.ApplyResources(this.oToolStripSeparator2, "oToolStripSeparator2");
            // 
            // changeLanguageToolStripMenuItem
            // 
            resources.ApplyResources(this.changeLanguageToolStripMenuItem, "changeLanguageToolStripMenuItem");
            this.changeLanguageToolStripMenuItem.Name = "changeLanguageToolStripMenuItem";
            // 
            // enableLogFileToolStripMenuItem
            // 
            this.enableLogFileToolStripMenuItem.Checked = true;
            this.enableLogFileToolStripMenuItem.CheckOnClick = true;
            this.enableLogFileToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableLogFileToolStripMenuItem.Name = "enableLogFileToolStripMenuItem";
            resources.ApplyResources(this.enableLogFileToolStripMenuItem, "enableLogFileToolStripMenuItem");
            this.enableLogFileToolStripMenuItem.Click += new System.EventHandler(this.enableLogFileToolStripMenuItem_Click);
            // 
            // oListDevicesToolStripMenuItem
            // 
            resources.ApplyResources(this.oListDevicesToolStripMenuItem, "oListDevicesToolStripMenuItem");
            this.oListDevicesToolStripMenuItem.Name = "oListDevicesToolStripMenuItem";
            this.oListDevicesToolStripMenuItem.Click += new System.EventHandler(this.oListDevicesToolStripMenuItem_Click);
            // 
            // serviceMenu
            // 
            this.serviceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrationToolStripMenuItem,
            this.changeLicenceToolStripMenuItem});
            this.serviceMenu.Name = "serviceMenu";
            resources.ApplyResources(this.serviceMenu, "serviceMenu");
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            resources.ApplyResources(this.registrationToolStripMenuItem, "registrationToolStripMenuItem");
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // changeLicenceToolStripMenuItem
            // 
            this.changeLicenceToolStripMenuItem.Name = "changeLicenceToolStripMenuItem";
            resources.ApplyResources(this.changeLicenceToolStripMenuItem, "changeLicenceToolStripMenuItem");
            this.changeLicenceToolStripMenuItem.Click += new System.EventHandler(this.changeLicenceToolStripMenuItem_Click);
            // 
            // aboutMenu
            // 
            this.aboutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem});
            this.aboutMenu.Name = "aboutMenu";
            resources.ApplyResources(this.aboutMenu, "aboutMenu");
            // 
            // contentsToolStripMenuItem
            // 
            resources.ApplyResources(this.contentsToolStripMenuItem, "contentsToolStripMenuItem");
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            // 
            // indexToolStripMenuItem
            // 
            resources.ApplyResources(this.indexToolStripMenuItem, "indexToolStripMenuItem");
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            // 
            // searchToolStripMenuItem
            // 
            resources.ApplyResources(this.searchToolStripMenuItem, "searchToolStripMenuItem");
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // aboutToolStripMenuItem
            // 
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // oToolBarLTA
            // 
            this.oToolBarLTA.BackColor = System.Drawing.Color.Gainsboro;
            this.oToolBarLTA.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.oToolBarLTA.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.oToolBarLTA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oSaveLTABtn,
            this.oUndoLTABtn,
            this.oToolStripSeparatorA,
            this.toolStripButtonPCDevice,
            this.toolStripButtonDevicePC,
            this.oToolStripSeparatorF,
            this.oControllerLTABtn,
            this.oToolStripSeparatorB,
            this.oDeltaCartLTABtn,
            this.oToolStripSeparatorC,
            this.oResultLTABtn,
            this.oTracesLTABtn,
            this.oStatisticsLTABtn,
            this.oToolStripSeparatorD,
            this.oConnectMultipleLTABtn,
            this.oDisconnectLTABtn,
            this.oToolStripSeparatorE,
            this.oHelpLTABtn,
            this.toolStripLabelCalleLorLogo,
            this.toolStripSeparatorLogo,
            this.toolStripLabelDorsaniaLogo});
            resources.ApplyResources(this.oToolBarLTA, "oToolBarLTA");
            this.oToolBarLTA.Name = "oToolBarLTA";
            this.oToolBarLTA.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.oToolBarLTA.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.oToolBarLTA_ItemClicked);
            // 
            // oSaveLTABtn
            // 
            this.oSaveLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oSaveLTABtn, "oSaveLTABtn");
            this.oSaveLTABtn.Name = "oSaveLTABtn";
            this.oSaveLTABtn.Click += new System.EventHandler(this.oSaveLTABtn_Click);
            // 
            // oUndoLTABtn
            // 
            this.oUndoLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oUndoLTABtn, "oUndoLTABtn");
            this.oUndoLTABtn.Name = "oUndoLTABtn";
            this.oUndoLTABtn.Click += new System.EventHandler(this.oUndoLTABtn_Click);
            // 
            // oToolStripSeparatorA
            // 
            this.oToolStripSeparatorA.Name = "oToolStripSeparatorA";
            resources.ApplyResources(this.oToolStripSeparatorA, "oToolStripSeparatorA");
            // 
            // toolStripButtonPCDevice
            // 
            this.toolStripButtonPCDevice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPCDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGenericTransferPC,
            this.toolStripMenuItemPhysicalDevice});
            resources.ApplyResources(this.toolStripButtonPCDevice, "toolStripButtonPCDevice");
            this.toolStripButtonPCDevice.Name = "toolStripButtonPCDevice";
            this.toolStripButtonPCDevice.DropDownOpening += new System.EventHandler(this.toolStripButtonPCDevice_DropDownOpening);
            // 
            // toolStripMenuItemGenericTransferPC
            // 
            resources.ApplyResources(this.toolStripMenuItemGenericTransferPC, "toolStripMenuItemGenericTransferPC");
            this.toolStripMenuItemGenericTransferPC.Name = "toolStripMenuItemGenericTransferPC";
            this.toolStripMenuItemGenericTransferPC.Click += new System.EventHandler(this.transferPCDeviceToolStripMenuItem_Click);
            // 
            // toolStripMenuItemPhysicalDevice
            // 
            resources.ApplyResources(this.toolStripMenuItemPhysicalDevice, "toolStripMenuItemPhysicalDevice");
            this.toolStripMenuItemPhysicalDevice.Name = "toolStripMenuItemPhysicalDevice";
            this.toolStripMenuItemPhysicalDevice.Click += new System.EventHandler(this.toolStripMenuItemPhysicalDevice_Click);
            // 
            // toolStripButtonDevicePC
            // 
            this.toolStripButtonDevicePC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDevicePC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGenericTransfer,
            this.toolStripMenuItemDeviceCopy,
            this.toolStripMenuItemResultsAndCurves});
            resources.ApplyResources(this.toolStripButtonDevicePC, "toolStripButtonDevicePC");
            this.toolStripButtonDevicePC.Name = "toolStripButtonDevicePC";
            // 
            // toolStripMenuItemGenericTransfer
            // 
            resources.ApplyResources(this.toolStripMenuItemGenericTransfer, "toolStripMenuItemGenericTransfer");
            this.toolStripMenuItemGenericTransfer.Name = "toolStripMenuItemGenericTransfer";
            this.toolStripMenuItemGenericTransfer.Click += new System.EventHandler(this.toolStripMenuItemGenericTransfer_Click);
            // 
            // toolStripMenuItemDeviceCopy
            // 
            resources.ApplyResources(this.toolStripMenuItemDeviceCopy, "toolStripMenuItemDeviceCopy");
            this.toolStripMenuItemDeviceCopy.Name = "toolStripMenuItemDeviceCopy";
            this.toolStripMenuItemDeviceCopy.Click += new System.EventHandler(this.toolStripMenuItemDeviceCopy_Click);
            // 
            // toolStripMenuItemResultsAndCurves
            // 
            resources.ApplyResources(this.toolStripMenuItemResultsAndCurves, "toolStripMenuItemResultsAndCurves");
            this.toolStripMenuItemResultsAndCurves.Name = "toolStripMenuItemResultsAndCurves";
            this.toolStripMenuItemResultsAndCurves.Click += new System.EventHandler(this.toolStripMenuItemResultsAndCurves_Click);
            // 
            // oToolStripSeparatorF
            // 
            this.oToolStripSeparatorF.Name = "oToolStripSeparatorF";
            resources.ApplyResources(this.oToolStripSeparatorF, "oToolStripSeparatorF");
            // 
            // oControllerLTABtn
            // 
            this.oControllerLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oControllerLTABtn, "oControllerLTABtn");
            this.oControllerLTABtn.Name = "oControllerLTABtn";
            this.oControllerLTABtn.Tag = "2";
            this.oControllerLTABtn.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.oControllerLTABtn_DropDownItemClicked);
            // 
            // oToolStripSeparatorB
            // 
            this.oToolStripSeparatorB.Name = "oToolStripSeparatorB";
            resources.ApplyResources(this.oToolStripSeparatorB, "oToolStripSeparatorB");
            this.oToolStripSeparatorB.Tag = "0";
            // 
            // oDeltaCartLTABtn
            // 
            this.oDeltaCartLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.oDeltaCartLTABtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oDeltaCartSeparatorA,
            this.deltaCartToolStripMenuItem,
            this.toolStripSeparatorDeltaCart12,
            this.deltaCart2ToolStripMenuItem});
            resources.ApplyResources(this.oDeltaCartLTABtn, "oDeltaCartLTABtn");
            this.oDeltaCartLTABtn.Name = "oDeltaCartLTABtn";
            this.oDeltaCartLTABtn.ButtonClick += new System.EventHandler(this.oDeltaCartLTABtn_ButtonClick);
            // 
            // oDeltaCartSeparatorA
            // 
            this.oDeltaCartSeparatorA.Name = "oDeltaCartSeparatorA";
            resources.ApplyResources(this.oDeltaCartSeparatorA, "oDeltaCartSeparatorA");
            // 
            // deltaCartToolStripMenuItem
            // 
            this.deltaCartToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeltaCartExport,
            this.toolStripMenuItemDeltaCartImport,
            this.oDeltaCartSeparator,
            this.toolStripMenuItemFTPServerStart,
            this.toolStripMenuItemStopFTPServer,
            this.toolStripMenuItemAutoStart});
            resources.ApplyResources(this.deltaCartToolStripMenuItem, "deltaCartToolStripMenuItem");
            this.deltaCartToolStripMenuItem.Name = "deltaCartToolStripMenuItem";
            // 
            // toolStripMenuItemDeltaCartExport
            // 
            resources.ApplyResources(this.toolStripMenuItemDeltaCartExport, "toolStripMenuItemDeltaCartExport");
            this.toolStripMenuItemDeltaCartExport.Name = "toolStripMenuItemDeltaCartExport";
            this.toolStripMenuItemDeltaCartExport.Click += new System.EventHandler(this.oDeltaCartMenuExport_Click);
            // 
            // toolStripMenuItemDeltaCartImport
            // 
            resources.ApplyResources(this.toolStripMenuItemDeltaCartImport, "toolStripMenuItemDeltaCartImport");
            this.toolStripMenuItemDeltaCartImport.Name = "toolStripMenuItemDeltaCartImport";
            this.toolStripMenuItemDeltaCartImport.Click += new System.EventHandler(this.oDeltaCartMenuImport_Click);
            // 
            // oDeltaCartSeparator
            // 
            this.oDeltaCartSeparator.Name = "oDeltaCartSeparator";
            resources.ApplyResources(this.oDeltaCartSeparator, "oDeltaCartSeparator");
            // 
            // toolStripMenuItemFTPServerStart
            // 
            resources.ApplyResources(this.toolStripMenuItemFTPServerStart, "toolStripMenuItemFTPServerStart");
            this.toolStripMenuItemFTPServerStart.Name = "toolStripMenuItemFTPServerStart";
            this.toolStripMenuItemFTPServerStart.Click += new System.EventHandler(this.oFTPServerStart_Click);
            // 
            // toolStripMenuItemStopFTPServer
            // 
            resources.ApplyResources(this.toolStripMenuItemStopFTPServer, "toolStripMenuItemStopFTPServer");
            this.toolStripMenuItemStopFTPServer.Name = "toolStripMenuItemStopFTPServer";
            this.toolStripMenuItemStopFTPServer.Click += new System.EventHandler(this.oFTPServerStop_Click);
            // 
            // toolStripMenuItemAutoStart
            // 
            resources.ApplyResources(this.toolStripMenuItemAutoStart, "toolStripMenuItemAutoStart");
            this.toolStripMenuItemAutoStart.Name = "toolStripMenuItemAutoStart";
            this.toolStripMenuItemAutoStart.Click += new System.EventHandler(this.toolStripMenuItemAutoStart_Click);
            // 
            // toolStripSeparatorDeltaCart12
            // 
            this.toolStripSeparatorDeltaCart12.Name = "toolStripSeparatorDeltaCart12";
            resources.ApplyResources(this.toolStripSeparatorDeltaCart12, "toolStripSeparatorDeltaCart12");
            // 
            // deltaCart2ToolStripMenuItem
            // 
            this.deltaCart2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDeltaCart2FTPSettings,
            this.toolStripMenuItemDeltaCart2FTPTransfer,
            this.toolStripSeparatorDeltaCart2,
            this.toolStripMenuItemDeltaCart2Export,
            this.toolStripMenuItemDeltaCart2Import,
            this.toolStripSeparator2DeltaCart2,
            this.toolStripMenuItemDeltaCart2Settings});
            resources.ApplyResources(this.deltaCart2ToolStripMenuItem, "deltaCart2ToolStripMenuItem");
            this.deltaCart2ToolStripMenuItem.Name = "deltaCart2ToolStripMenuItem";
            this.deltaCart2ToolStripMenuItem.DropDownOpening += new System.EventHandler(this.deltaCart2ToolStripMenuItem_DropDownOpening);
            // 
            // toolStripMenuItemDeltaCart2FTPSettings
            // 
            resources.ApplyResources(this.toolStripMenuItemDeltaCart2FTPSettings, "toolStripMenuItemDeltaCart2FTPSettings");
            this.toolStripMenuItemDeltaCart2FTPSettings.Name = "toolStripMenuItemDeltaCart2FTPSettings";
            this.toolStripMenuItemDeltaCart2FTPSettings.Click += new System.EventHandler(this.toolStripMenuItemDeltaCart2FTPSettings_Click);
            // 
            // toolStripMenuItemDeltaCart2FTPTransfer
            // 
            resources.ApplyResources(this.toolStripMenuItemDeltaCart2FTPTransfer, "toolStripMenuItemDeltaCart2FTPTransfer");
            this.toolStripMenuItemDeltaCart2FTPTransfer.Name = "toolStripMenuItemDeltaCart2FTPTransfer";
            this.toolStripMenuItemDeltaCart2FTPTransfer.Click += new System.EventHandler(this.toolStripMenuItemDeltaCart2FTPTransfer_Click);
            // 
            // toolStripSeparatorDeltaCart2
            // 
            this.toolStripSeparatorDeltaCart2.Name = "toolStripSeparatorDeltaCart2";
            resources.ApplyResources(this.toolStripSeparatorDeltaCart2, "toolStripSeparatorDeltaCart2");
            // 
            // toolStripMenuItemDeltaCart2Export
            // 
            resources.ApplyResources(this.toolStripMenuItemDeltaCart2Export, "toolStripMenuItemDeltaCart2Export");
            this.toolStripMenuItemDeltaCart2Export.Name = "toolStripMenuItemDeltaCart2Export";
            this.toolStripMenuItemDeltaCart2Export.Click += new System.EventHandler(this.oDeltaCart2MenuExport_Click);
            // 
            // toolStripMenuItemDeltaCart2Import
            // 
            resources.ApplyResources(this.toolStripMenuItemDeltaCart2Import, "toolStripMenuItemDeltaCart2Import");
            this.toolStripMenuItemDeltaCart2Import.Name = "toolStripMenuItemDeltaCart2Import";
            this.toolStripMenuItemDeltaCart2Import.Click += new System.EventHandler(this.oDeltaCart2MenuImport_Click);
            // 
            // toolStripSeparator2DeltaCart2
            // 
            this.toolStripSeparator2DeltaCart2.Name = "toolStripSeparator2DeltaCart2";
            resources.ApplyResources(this.toolStripSeparator2DeltaCart2, "toolStripSeparator2DeltaCart2");
            // 
            // toolStripMenuItemDeltaCart2Settings
            // 
            resources.ApplyResources(this.toolStripMenuItemDeltaCart2Settings, "toolStripMenuItemDeltaCart2Settings");
            this.toolStripMenuItemDeltaCart2Settings.Name = "toolStripMenuItemDeltaCart2Settings";
            this.toolStripMenuItemDeltaCart2Settings.Click += new System.EventHandler(this.toolStripMenuItemDeltaCart2Settings_Click);
            // 
            // oToolStripSeparatorC
            // 
            this.oToolStripSeparatorC.Name = "oToolStripSeparatorC";
            resources.ApplyResources(this.oToolStripSeparatorC, "oToolStripSeparatorC");
            this.oToolStripSeparatorC.Tag = "0";
            // 
            // oResultLTABtn
            // 
            this.oResultLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oResultLTABtn, "oResultLTABtn");
            this.oResultLTABtn.Name = "oResultLTABtn";
            this.oResultLTABtn.Tag = "2";
            // 
            // oTracesLTABtn
            // 
            this.oTracesLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oTracesLTABtn, "oTracesLTABtn");
            this.oTracesLTABtn.Name = "oTracesLTABtn";
            this.oTracesLTABtn.Tag = "2";
            // 
            // oStatisticsLTABtn
            // 
            this.oStatisticsLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oStatisticsLTABtn, "oStatisticsLTABtn");
            this.oStatisticsLTABtn.Name = "oStatisticsLTABtn";
            this.oStatisticsLTABtn.Tag = "2";
            // 
            // oToolStripSeparatorD
            // 
            this.oToolStripSeparatorD.Name = "oToolStripSeparatorD";
            resources.ApplyResources(this.oToolStripSeparatorD, "oToolStripSeparatorD");
            this.oToolStripSeparatorD.Tag = "0";
            // 
            // oConnectMultipleLTABtn
            // 
            this.oConnectMultipleLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oConnectMultipleLTABtn, "oConnectMultipleLTABtn");
            this.oConnectMultipleLTABtn.Name = "oConnectMultipleLTABtn";
            this.oConnectMultipleLTABtn.Tag = "1";
            this.oConnectMultipleLTABtn.ButtonClick += new System.EventHandler(this.oConnectMultipleBtn_ButtonClick);
            this.oConnectMultipleLTABtn.DropDownOpening += new System.EventHandler(this.oConnectMultipleBtn_DropDownOpening);
            // 
            // oDisconnectLTABtn
            // 
            this.oDisconnectLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oDisconnectLTABtn, "oDisconnectLTABtn");
            this.oDisconnectLTABtn.Name = "oDisconnectLTABtn";
            this.oDisconnectLTABtn.Tag = "1";
            this.oDisconnectLTABtn.Click += new System.EventHandler(this.oDisconnectLTABtn_Click);
            // 
            // oToolStripSeparatorE
            // 
            this.oToolStripSeparatorE.Name = "oToolStripSeparatorE";
            resources.ApplyResources(this.oToolStripSeparatorE, "oToolStripSeparatorE");
            // 
            // oHelpLTABtn
            // 
            this.oHelpLTABtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.oHelpLTABtn, "oHelpLTABtn");
            this.oHelpLTABtn.Name = "oHelpLTABtn";
            this.oHelpLTABtn.Tag = "0";
            // 
            // toolStripLabelCalleLorLogo
            // 
            this.toolStripLabelCalleLorLogo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabelCalleLorLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripLabelCalleLorLogo, "toolStripLabelCalleLorLogo");
            this.toolStripLabelCalleLorLogo.Name = "toolStripLabelCalleLorLogo";
            // 
            // toolStripSeparatorLogo
            // 
            this.toolStripSeparatorLogo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparatorLogo.Name = "toolStripSeparatorLogo";
            resources.ApplyResources(this.toolStripSeparatorLogo, "toolStripSeparatorLogo");
            // 
            // toolStripLabelDorsaniaLogo
            // 
            this.toolStripLabelDorsaniaLogo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabelDorsaniaLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripLabelDorsaniaLogo, "toolStripLabelDorsaniaLogo");
            this.toolStripLabelDorsaniaLogo.Name = "toolStripLabelDorsaniaLogo";
            // 
            // oStatusBar
            // 
            this.oStatusBar.BackColor = System.Drawing.SystemColors.Control;
            this.oStatusBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.oStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.oConnectionStatus,
            this.toolStripStatusLabelBatteryLevel,
            this.toolStripStatusLabelMessage,
            this.toolStripSplitButtonRegister,
            this.toolStripStatusLabelFlag,
            this.toolStripStatusLabelEnd,
            this.toolStripStatusLabelVersion});
            resources.ApplyResources(this.oStatusBar, "oStatusBar");
            this.oStatusBar.Name = "oStatusBar";
            this.oStatusBar.ShowItemToolTips = true;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            // 
            // oConnectionStatus
            // 
            this.oConnectionStatus.ForeColor = System.Drawing.Color.Blue;
            this.oConnectionStatus.Maximum = 5;
            this.oConnectionStatus.Name = "oConnectionStatus";
            resources.ApplyResources(this.oConnectionStatus, "oConnectionStatus");
            // 
            // toolStripStatusLabelBatteryLevel
            // 
            this.toolStripStatusLabelBatteryLevel.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabelBatteryLevel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelBatteryLevel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelBatteryLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripStatusLabelBatteryLevel, "toolStripStatusLabelBatteryLevel");
            this.toolStripStatusLabelBatteryLevel.Name = "toolStripStatusLabelBatteryLevel";
            this.toolStripStatusLabelBatteryLevel.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripStatusLabelBatteryLevel.MouseLeave += new System.EventHandler(this.toolStripStatusLabelBatteryLevel_MouseLeave);
            this.toolStripStatusLabelBatteryLevel.MouseHover += new System.EventHandler(this.toolStripStatusLabelBatteryLevel_MouseHover);
            // 
            // toolStripStatusLabelMessage
            // 
            resources.ApplyResources(this.toolStripStatusLabelMessage, "toolStripStatusLabelMessage");
            this.toolStripStatusLabelMessage.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabelMessage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelMessage.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelMessage.Name = "toolStripStatusLabelMessage";
            this.toolStripStatusLabelMessage.TextChanged += new System.EventHandler(this.toolStripStatusLabelMessage_TextChanged);
            // 
            // toolStripSplitButtonRegister
            // 
            resources.ApplyResources(this.toolStripSplitButtonRegister, "toolStripSplitButtonRegister");
            this.toolStripSplitButtonRegister.Name = "toolStripSplitButtonRegister";
            this.toolStripSplitButtonRegister.Click += new System.EventHandler(this.toolStripSplitButtonRegister_Click);
            // 
            // toolStripStatusLabelFlag
            // 
            this.toolStripStatusLabelFlag.BackColor = System.Drawing.SystemColors.MenuBar;
            this.toolStripStatusLabelFlag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripStatusLabelFlag, "toolStripStatusLabelFlag");
            this.toolStripStatusLabelFlag.Name = "toolStripStatusLabelFlag";
            this.toolStripStatusLabelFlag.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            // 
            // toolStripStatusLabelEnd
            // 
            this.toolStripStatusLabelEnd.AutoToolTip = true;
            this.toolStripStatusLabelEnd.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelEnd.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            resources.ApplyResources(this.toolStripStatusLabelEnd, "toolStripStatusLabelEnd");
            this.toolStripStatusLabelEnd.Name = "toolStripStatusLabelEnd";
            this.toolStripStatusLabelEnd.Spring = true;
            this.toolStripStatusLabelEnd.Tag = "(Software not registered. Evaluation days remaining: {0})";
            // 
            // toolStripStatusLabelVersion
            // 
            resources.ApplyResources(this.toolStripStatusLabelVersion, "toolStripStatusLabelVersion");
            this.toolStripStatusLabelVersion.AutoToolTip = true;
            this.toolStripStatusLabelVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelVersion.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Tag = "Version: {0}";
            // 
            // oImageListBattery
            // 
            this.oImageListBattery.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListBattery.ImageStream")));
            this.oImageListBattery.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageListBattery.Images.SetKeyName(0, "yellow");
            this.oImageListBattery.Images.SetKeyName(1, "green");
            this.oImageListBattery.Images.SetKeyName(2, "red");
            // 
            // oImageList
            // 
            this.oImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            this.oImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageList.Images.SetKeyName(0, "oPSetBtn");
            this.oImageList.Images.SetKeyName(1, "oMultistageBtn");
            this.oImageList.Images.SetKeyName(2, "oJobBtn");
            this.oImageList.Images.SetKeyName(3, "oControllerBtn");
            this.oImageList.Images.SetKeyName(4, "oToolBtn");
            this.oImageList.Images.SetKeyName(5, "oPSetBtnNotAccessible");
            this.oImageList.Images.SetKeyName(6, "oMultistageBtnNotAccessible");
            this.oImageList.Images.SetKeyName(7, "oJobBtnAccessible");
            this.oImageList.Images.SetKeyName(8, "oSTanalyser");
            this.oImageList.Images.SetKeyName(9, "oCommPort");
            // 
            // oImageListAccessories
            // 
            this.oImageListAccessories.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListAccessories.ImageStream")));
            this.oImageListAccessories.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageListAccessories.Images.SetKeyName(0, "oAccessoriesBtn");
            this.oImageListAccessories.Images.SetKeyName(1, "oCradlesBtn");
            // 
            // panelActionBar
            // 
            this.panelActionBar.BackColor = System.Drawing.SystemColors.Control;
            this.panelActionBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelActionBar.Controls.Add(this.toolStripActionBar);
            resources.ApplyResources(this.panelActionBar, "panelActionBar");
            this.panelActionBar.Name = "panelActionBar";
            // 
            // toolStripActionBar
            // 
            resources.ApplyResources(this.toolStripActionBar, "toolStripActionBar");
            this.toolStripActionBar.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripActionBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripActionBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonInfo,
            this.toolStripTextBoxBuild,
            this.toolStripButtonClose,
            this.toolStripButtonTransducer,
            this.toolStripButtonCampaign,
            this.toolStripTextBoxTightening,
            this.toolStripButtonPset,
            this.toolStripTextBoxEquipment,
            this.toolStripButtonTool,
            this.toolStripButtonScan,
            this.toolStripTextBoxManagement,
            this.toolStripButtonCopy,
            this.toolStripButtonPaste,
            this.toolStripButtonDelete,
            this.toolStripButtonSelect,
            this.toolStripButtonExport,
            this.toolStripButtonImport,
            this.toolStripButtonMove});
            this.toolStripActionBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripActionBar.Name = "toolStripActionBar";
            this.toolStripActionBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // toolStripButtonInfo
            // 
            resources.ApplyResources(this.toolStripButtonInfo, "toolStripButtonInfo");
            this.toolStripButtonInfo.AutoToolTip = false;
            this.toolStripButtonInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonInfo.Name = "toolStripButtonInfo";
            // 
            // toolStripTextBoxBuild
            // 
            resources.ApplyResources(this.toolStripTextBoxBuild, "toolStripTextBoxBuild");
            this.toolStripTextBoxBuild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxBuild.Margin = new System.Windows.Forms.Padding(1, 4, 1, 0);
            this.toolStripTextBoxBuild.Name = "toolStripTextBoxBuild";
            this.toolStripTextBoxBuild.ReadOnly = true;
            // 
            // toolStripButtonClose
            // 
            resources.ApplyResources(this.toolStripButtonClose, "toolStripButtonClose");
            this.toolStripButtonClose.AutoToolTip = false;
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Click += new System.EventHandler(this.toolStripButtonClose_Click);
            // 
            // toolStripButtonTransducer
            // 
            resources.ApplyResources(this.toolStripButtonTransducer, "toolStripButtonTransducer");
            this.toolStripButtonTransducer.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.toolStripButtonTransducer.Name = "toolStripButtonTransducer";
            this.toolStripButtonTransducer.Click += new System.EventHandler(this.toolStripButtonTransducer_Click);
            // 
            // toolStripButtonCampaign
            // 
            resources.ApplyResources(this.toolStripButtonCampaign, "toolStripButtonCampaign");
            this.toolStripButtonCampaign.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.toolStripButtonCampaign.Name = "toolStripButtonCampaign";
            this.toolStripButtonCampaign.Click += new System.EventHandler(this.toolStripButtonCampaign_Click);
            // 
            // toolStripTextBoxTightening
            // 
            resources.ApplyResources(this.toolStripTextBoxTightening, "toolStripTextBoxTightening");
            this.toolStripTextBoxTightening.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxTightening.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.toolStripTextBoxTightening.Name = "toolStripTextBoxTightening";
            this.toolStripTextBoxTightening.ReadOnly = true;
            // 
            // toolStripButtonPset
            // 
            resources.ApplyResources(this.toolStripButtonPset, "toolStripButtonPset");
            this.toolStripButtonPset.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.toolStripButtonPset.Name = "toolStripButtonPset";
            this.toolStripButtonPset.Click += new System.EventHandler(this.toolStripButtonPset_Click);
            // 
            // toolStripTextBoxEquipment
            // 
            resources.ApplyResources(this.toolStripTextBoxEquipment, "toolStripTextBoxEquipment");
            this.toolStripTextBoxEquipment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxEquipment.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.toolStripTextBoxEquipment.Name = "toolStripTextBoxEquipment";
            this.toolStripTextBoxEquipment.ReadOnly = true;
            // 
            // toolStripButtonTool
            // 
            resources.ApplyResources(this.toolStripButtonTool, "toolStripButtonTool");
            this.toolStripButtonTool.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolStripButtonTool.Name = "toolStripButtonTool";
            this.toolStripButtonTool.Click += new System.EventHandler(this.toolStripButtonTool_Click);
            // 
            // toolStripButtonScan
            // 
            resources.ApplyResources(this.toolStripButtonScan, "toolStripButtonScan");
            this.toolStripButtonScan.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolStripButtonScan.Name = "toolStripButtonScan";
            this.toolStripButtonScan.Click += new System.EventHandler(this.toolStripButtonScan_Click);
            // 
            // toolStripTextBoxManagement
            // 
            resources.ApplyResources(this.toolStripTextBoxManagement, "toolStripTextBoxManagement");
            this.toolStripTextBoxManagement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBoxManagement.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.toolStripTextBoxManagement.Name = "toolStripTextBoxManagement";
            this.toolStripTextBoxManagement.ReadOnly = true;
            // 
            // toolStripButtonCopy
            // 
            resources.ApplyResources(this.toolStripButtonCopy, "toolStripButtonCopy");
            this.toolStripButtonCopy.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.toolStripButtonCopy_Click);
            // 
            // toolStripButtonPaste
            // 
            resources.ApplyResources(this.toolStripButtonPaste, "toolStripButtonPaste");
            this.toolStripButtonPaste.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolStripButtonPaste.Name = "toolStripButtonPaste";
            this.toolStripButtonPaste.Click += new System.EventHandler(this.toolStripButtonPaste_Click);
            // 
            // toolStripButtonDelete
            // 
            resources.ApplyResources(this.toolStripButtonDelete, "toolStripButtonDelete");
            this.toolStripButtonDelete.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonSelect
            // 
            resources.ApplyResources(this.toolStripButtonSelect, "toolStripButtonSelect");
            this.toolStripButtonSelect.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.toolStripButtonSelect.Name = "toolStripButtonSelect";
            this.toolStripButtonSelect.Tag = " ";
            this.toolStripButtonSelect.Click += new System.EventHandler(this.toolStripButtonSelect_Click);
            // 
            // toolStripButtonExport
            // 
            resources.ApplyResources(this.toolStripButtonExport, "toolStripButtonExport");
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
            // 
            // toolStripButtonImport
            // 
            resources.ApplyResources(this.toolStripButtonImport, "toolStripButtonImport");
            this.toolStripButtonImport.Name = "toolStripButtonImport";
            this.toolStripButtonImport.Click += new System.EventHandler(this.toolStripButtonImport_Click);
            // 
            // toolStripButtonMove
            // 
            resources.ApplyResources(this.toolStripButtonMove, "toolStripButtonMove");
            this.toolStripButtonMove.Margin = new System.Windows.Forms.Padding(-2, 1, 0, 2);
            this.toolStripButtonMove.Name = "toolStripButtonMove";
            this.toolStripButtonMove.Tag = " ";
            this.toolStripButtonMove.Click += new System.EventHandler(this.toolStripButtonMove_Click);
            // 
            // panelLogViewer
            // 
            resources.ApplyResources(this.panelLogViewer, "panelLogViewer");
            this.panelLogViewer.BackColor = System.Drawing.SystemColors.Control;
            this.panelLogViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelLogViewer.Controls.Add(this.listViewLog);
            this.panelLogViewer.Name = "panelLogViewer";
            // 
            // listViewLog
            // 
            this.listViewLog.BackColor = System.Drawing.SystemColors.Control;
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDateTime,
            this.columnHeaderOperationCode,
            this.columnHeaderOperationMessage});
            resources.ApplyResources(this.listViewLog, "listViewLog");
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewLog.HideSelection = false;
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.SmallImageList = this.oImageListLog;
            this.listViewLog.UseCompatibleStateImageBehavior = false;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            this.listViewLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewLog_MouseClick);
            // 
            // columnHeaderDateTime
            // 
            resources.ApplyResources(this.columnHeaderDateTime, "columnHeaderDateTime");
            // 
            // columnHeaderOperationCode
            // 
            resources.ApplyResources(this.columnHeaderOperationCode, "columnHeaderOperationCode");
            // 
            // columnHeaderOperationMessage
            // 
            resources.ApplyResources(this.columnHeaderOperationMessage, "columnHeaderOperationMessage");
            // 
            // oImageListLog
            // 
            this.oImageListLog.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageListLog.ImageStream")));
            this.oImageListLog.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageListLog.Images.SetKeyName(0, "info");
            this.oImageListLog.Images.SetKeyName(1, "error");
            this.oImageListLog.Images.SetKeyName(2, "warning");
            this.oImageListLog.Images.SetKeyName(3, "success");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelLogViewer);
            this.Controls.Add(this.panelActionBar);
            this.Controls.Add(this.oStatusBar);
            this.Controls.Add(this.oToolBarLTA);
            this.Controls.Add(this.oMenuBar);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.oMenuBar;
            this.Name = "MainFrame";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrame_FormClosing);
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.Resize += new System.EventHandler(this.MainFrame_Resize);
            this.oMenuBar.ResumeLayout(false);
            this.oMenuBar.PerformLayout();
            this.oToolBarLTA.ResumeLayout(false);
            this.oToolBarLTA.PerformLayout();
            this.oStatusBar.ResumeLayout(false);
            this.oStatusBar.PerformLayout();
            this.panelActionBar.ResumeLayout(false);
            this.toolStripActionBar.ResumeLayout(false);
            this.toolStripActionBar.PerformLayout();
            this.panelLogViewer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
