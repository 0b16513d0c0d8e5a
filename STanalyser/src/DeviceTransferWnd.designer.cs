namespace STanalyser
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Management;
    using System.Windows.Forms;
    using BaseObjectsUIBLM;
    using CommonSignatureEventsBLM;
    using CommunicationManagerBLM;
    using static CommunicationManagerBLM.Common;
    using static CommunicationManagerBLM.CommonExchangingClasses;
    using CommunicationManagerBLM.STanalyser.NET;
    using DataCollectorStrategySource;
    using LogManagementBLM;
    using SQLiteManager;

    public class DeviceTransferWnd : Form
    {
        private const int DELTA_MAJOR_VERSION_REQUIRED_FREE_ANGLE = 2;
        private const int DELTA_MINOR_VERSION_REQUIRED_FREE_ANGLE = 7;
        private const int DWTA_MAJOR_VERSION_REQUIRED_PREVAILING_TORQUE_AC = 2;
        private const int DWTA_MINOR_VERSION_REQUIRED_PREVAILING_TORQUE_AC = 8;
        private const int DWTA_MAJOR_VERSION_REQUIRED_DRAG_TORQUE = 2;
        private const int DWTA_MINOR_VERSION_REQUIRED_DRAG_TORQUE = 11;
        private const int DWTA_MAJOR_VERSION_REQUIRED_YIELD_POINT = 2;
        private const int DWTA_MINOR_VERSION_REQUIRED_YIELD_POINT = 12;
        private const int DWTA_MAJOR_VERSION_REQUIRED_LOOSE_AND_TIGHTENING = 2;
        private const int DWTA_MINOR_VERSION_REQUIRED_LOOSE_AND_TIGHTENING = 12;
        private const int QSHIELD_MAJOR_VERSION_REQUIRED_VDI = 3;
        private const int QSHIELD_MINOR_VERSION_REQUIRED_VDI = 1;
        private const int SPC_RULES_COUNT = 7;
        private const int FCT_CHANGE_OIL_DEFAULT_VALUE = 5000;
        private const int FCT_CHANGE_SCREW_DEFAULT_VALUE = 30000;
        private const int FCT_CHANGE_LEAD_SCREW_DEFAULT_VALUE = 60000;
        private const int NOMINAL_TORQUE_INDEX = 3;
        private const int CMD_RADIO_INFO_LENGTH = 5;
        private short _deviceId;
        private byte _deviceType;
        private byte _deviceFamilyType;
        private string _deviceName;
        private string _deviceCapacity;
        private bool _isTransferring;
        private DeviceTransferWnd.ErrorCode _errorCode;
        private MainFrame _mainFrame;
        /// <summary>
        /// Document LTA.
        /// </summary>
        private DocumentLTAWnd _documentLTA;

        /// <summary>
        /// Delta device parameters.
        /// </summary>
        private DeviceParamsDelta _deviceParamsDelta;
        /// <summary>
        /// Wrench device parameters.
        /// </summary>
        private DeviceParamsWrench _deviceParamsWrench;

        /// <summary>
        /// Map for new Psets (connected device Psets).
        /// </summary>
        private Dictionary<Int16, Int16> _newPsetMap;
        /// <summary>
        /// Not read parameters (connected device).
        /// </summary>
        private Dictionary<string, string> _notReadParamMap;
        /// <summary>
        /// Duplicate psets (not transferred in PC).
        /// </summary>
        private Dictionary<Int16, string> _duplicatedPsetMap;
        /// <summary>
        /// Duplicate tools (not transferred in PC).
        /// </summary>
        private Dictionary<Int16, string> _duplicatedToolMap;
        /// <summary>
        /// Not transferred parameters (connected PC).
        /// </summary>
        private Dictionary<string, string> _notTransferredParamMap;
        /// <summary>
        /// Not transferred tools (connected PC).
        /// </summary>
        private Dictionary<Int16, string> _notTransferredToolMap;
        /// <summary>
        /// Not transferred transducers (connected PC).
        /// </summary>
        private Dictionary<Int16, string> _notTransferredTransducerMap;
        /// <summary>
        /// Not transferred psets (connected PC).
        /// </summary>
        private Dictionary<Int16, KeyValuePair<string, string>> _notTransferredPsetMap;
        /// <summary>
        /// Connected device.
        /// </summary>
        private DocumentDataCollector.DT_DeviceRow _connectedDevice;

        private IContainer components;
        private PictureBox pictureBoxCalleLor;
        private Label labelDeviceSelection;
        private ComboBox comboBoxDeviceSelection;
        private PictureBox pictureBoxParameters;
        private Label labelParameters;
        private Label labelPsets;
        private PictureBox pictureBoxPsets;
        private Label labelTools;
        private PictureBox pictureBoxTools;
        private Label labelTransducers;
        private PictureBox pictureBoxTransducers;
        private TabControl tabControl;
        private TabPage tabPageSynchronizeAll;
        private TabPage tabPageSelection;
        private Button buttonClose;
        private Button buttonStartTransfer;
        private CheckBox checkBoxAutoClose;
        private Label labelWarning;
        private GroupBox groupBoxObjects;
        private Label labelVersion;
        private Label labelName;
        private TextBox textBoxDeviceVersion;
        private TextBox textBoxDeviceName;
        private PictureBox pictureBoxParameterError;
        private PictureBox pictureBoxPsetError;
        private PictureBox pictureBoxTransducerError;
        private PictureBox pictureBoxToolError;
        private TextBox textBoxCapacity;
        private Label labelCapacity;
        private TextBox textBoxDeviceSN;
        private Label labelSN;

        /// <summary>
        /// Gets or sets the map of COM port names to detected device types.
        /// </summary>
        private Dictionary<string, byte> DevicesMap { get; set; }

        /// <summary>
        /// Initializes a new instance of the DeviceTransferWnd class.
        /// </summary>
        internal DeviceTransferWnd(short deviceId, byte deviceType, MainFrame mainFrame, DocumentLTAWnd documentLTA)
        {
            InitializeComponent();
            this._deviceId = deviceId;
            this._deviceType = deviceType;
            this._mainFrame = mainFrame;
            this._documentLTA = documentLTA;
            this._isTransferring = false;
            this._deviceFamilyType = (byte)DeviceFamilyType.Delta;
            this._deviceName = string.Empty;
            this._deviceCapacity = string.Empty;
            this._errorCode = DeviceTransferWnd.ErrorCode.None;
            this._newPsetMap = new Dictionary<Int16, Int16>();
            this._notReadParamMap = new Dictionary<string, string>();
            this._duplicatedPsetMap = new Dictionary<Int16, string>();
            this._duplicatedToolMap = new Dictionary<Int16, string>();
            this._notTransferredParamMap = new Dictionary<string, string>();
            this._notTransferredPsetMap = new Dictionary<Int16, KeyValuePair<string, string>>();
            this._notTransferredToolMap = new Dictionary<Int16, string>();
            this._notTransferredTransducerMap = new Dictionary<Int16, string>();
            this._deviceParamsDelta = new DeviceParamsDelta();
            this._deviceParamsWrench = new DeviceParamsWrench();
            this.DevicesMap = new Dictionary<string, byte>();
            this._connectedDevice = DataSourceManager.GetCurrentDataSource.DT_Device.NewDT_DeviceRow();
        }

        /// <summary>
        /// Dispose method
        /// </summary>
        /// <param name="disposing">is disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the component part of form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceTransferWnd));
            this.labelDeviceSelection = new Label();
            this.comboBoxDeviceSelection = new ComboBox();
            this.labelParameters = new Label();
            this.labelPsets = new Label();
            this.labelTools = new Label();
            this.labelTransducers = new Label();
            this.tabControl = new TabControl();
            this.tabPageSynchronizeAll = new TabPage();
            this.labelWarning = new Label();
            this.groupBoxObjects = new GroupBox();
            this.pictureBoxTransducerError = new PictureBox();
            this.pictureBoxToolError = new PictureBox();
            this.pictureBoxPsetError = new PictureBox();
            this.pictureBoxParameterError = new PictureBox();
            this.pictureBoxTools = new PictureBox();
            this.pictureBoxPsets = new PictureBox();
            this.pictureBoxParameters = new PictureBox();
            this.pictureBoxTransducers = new PictureBox();
            this.checkBoxAutoClose = new CheckBox();
            this.buttonClose = new Button();
            this.buttonStartTransfer = new Button();
            this.tabPageSelection = new TabPage();
            this.labelVersion = new Label();
            this.labelName = new Label();
            this.textBoxDeviceVersion = new TextBox();
            this.textBoxDeviceName = new TextBox();
            this.textBoxCapacity = new TextBox();
            this.labelCapacity = new Label();
            this.pictureBoxCalleLor = new PictureBox();
            this.textBoxDeviceSN = new TextBox();
            this.labelSN = new Label();
            this.tabControl.SuspendLayout();
            this.tabPageSynchronizeAll.SuspendLayout();
            this.groupBoxObjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTransducerError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxToolError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxPsetError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxParameterError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTools).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxPsets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTransducers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxCalleLor).BeginInit();
            this.SuspendLayout();
            // 
            // labelDeviceSelection
            // 
            this.labelDeviceSelection.AutoSize = true;
            this.labelDeviceSelection.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelDeviceSelection.Location = new System.Drawing.Point(268, 12);
            this.labelDeviceSelection.Name = "labelDeviceSelection";
            this.labelDeviceSelection.Size = new System.Drawing.Size(79, 15);
            this.labelDeviceSelection.TabIndex = 1;
            this.labelDeviceSelection.Text = "Select device";
            // 
            // comboBoxDeviceSelection
            // 
            this.comboBoxDeviceSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDeviceSelection.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDeviceSelection.FormattingEnabled = true;
            this.comboBoxDeviceSelection.Location = new System.Drawing.Point(268, 33);
            this.comboBoxDeviceSelection.Name = "comboBoxDeviceSelection";
            this.comboBoxDeviceSelection.Size = new System.Drawing.Size(230, 23);
            this.comboBoxDeviceSelection.TabIndex = 2;
            this.comboBoxDeviceSelection.SelectedIndexChanged += new EventHandler(this.comboBoxDeviceSelection_SelectedIndexChanged);
            // 
            // labelParameters
            // 
            this.labelParameters.AutoSize = true;
            this.labelParameters.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelParameters.Location = new System.Drawing.Point(55, 26);
            this.labelParameters.Name = "labelParameters";
            this.labelParameters.Size = new System.Drawing.Size(51, 15);
            this.labelParameters.TabIndex = 31;
            this.labelParameters.Text = "Settings";
            // 
            // labelPsets
            // 
            this.labelPsets.AutoSize = true;
            this.labelPsets.BackColor = Color.Transparent;
            this.labelPsets.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPsets.Location = new System.Drawing.Point(55, 62);
            this.labelPsets.Name = "labelPsets";
            this.labelPsets.Size = new System.Drawing.Size(37, 15);
            this.labelPsets.TabIndex = 33;
            this.labelPsets.Text = "Psets";
            // 
            // labelTools
            // 
            this.labelTools.AutoSize = true;
            this.labelTools.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTools.Location = new System.Drawing.Point(55, 98);
            this.labelTools.Name = "labelTools";
            this.labelTools.Size = new System.Drawing.Size(37, 15);
            this.labelTools.TabIndex = 35;
            this.labelTools.Text = "Tools";
            // 
            // labelTransducers
            // 
            this.labelTransducers.AutoSize = true;
            this.labelTransducers.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTransducers.Location = new System.Drawing.Point(55, 134);
            this.labelTransducers.Name = "labelTransducers";
            this.labelTransducers.Size = new System.Drawing.Size(75, 15);
            this.labelTransducers.TabIndex = 37;
            this.labelTransducers.Text = "Transducers";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageSynchronizeAll);
            this.tabControl.Controls.Add(this.tabPageSelection);
            this.tabControl.Dock = DockStyle.Bottom;
            this.tabControl.Enabled = false;
            this.tabControl.Location = new System.Drawing.Point(0, 241);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(554, 260);
            this.tabControl.TabIndex = 38;
            // 
            // tabPageSynchronizeAll
            // 
            this.tabPageSynchronizeAll.Controls.Add(this.labelWarning);
            this.tabPageSynchronizeAll.Controls.Add(this.groupBoxObjects);
            this.tabPageSynchronizeAll.Controls.Add(this.checkBoxAutoClose);
            this.tabPageSynchronizeAll.Controls.Add(this.buttonClose);
            this.tabPageSynchronizeAll.Controls.Add(this.buttonStartTransfer);
            this.tabPageSynchronizeAll.Location = new System.Drawing.Point(4, 22);
            this.tabPageSynchronizeAll.Name = "tabPageSynchronizeAll";
            this.tabPageSynchronizeAll.Padding = new Padding(3);
            this.tabPageSynchronizeAll.Size = new System.Drawing.Size(546, 234);
            this.tabPageSynchronizeAll.TabIndex = 0;
            this.tabPageSynchronizeAll.Text = "Synchronize ALL";
            this.tabPageSynchronizeAll.UseVisualStyleBackColor = true;
            // 
            // labelWarning
            // 
            this.labelWarning.BackColor = SystemColors.Info;
            this.labelWarning.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelWarning.Location = new System.Drawing.Point(20, 18);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(250, 165);
            this.labelWarning.TabIndex = 42;
            this.labelWarning.Text = "WARNING:\r\nwhen performing a synchronization\r\nthe items present in the device and \r\nnot in CALLELOR will be erased!\r\n(i.e. Psets, Tools and Transducers)";
            this.labelWarning.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxObjects
            // 
            this.groupBoxObjects.BackColor = Color.Transparent;
            this.groupBoxObjects.Controls.Add(this.pictureBoxTransducerError);
            this.groupBoxObjects.Controls.Add(this.pictureBoxToolError);
            this.groupBoxObjects.Controls.Add(this.pictureBoxPsetError);
            this.groupBoxObjects.Controls.Add(this.pictureBoxParameterError);
            this.groupBoxObjects.Controls.Add(this.labelTools);
            this.groupBoxObjects.Controls.Add(this.pictureBoxTools);
            this.groupBoxObjects.Controls.Add(this.labelPsets);
            this.groupBoxObjects.Controls.Add(this.pictureBoxPsets);
            this.groupBoxObjects.Controls.Add(this.pictureBoxParameters);
            this.groupBoxObjects.Controls.Add(this.pictureBoxTransducers);
            this.groupBoxObjects.Controls.Add(this.labelTransducers);
            this.groupBoxObjects.Controls.Add(this.labelParameters);
            this.groupBoxObjects.Location = new System.Drawing.Point(293, 13);
            this.groupBoxObjects.Name = "groupBoxObjects";
            this.groupBoxObjects.Size = new System.Drawing.Size(230, 170);
            this.groupBoxObjects.TabIndex = 41;
            this.groupBoxObjects.TabStop = false;
            // 
            // pictureBoxTransducerError
            // 
            this.pictureBoxTransducerError.BackColor = Color.Transparent;
            this.pictureBoxTransducerError.Image = (Image)resources.GetObject("pictureBoxTransducerError.Image");
            this.pictureBoxTransducerError.Location = new System.Drawing.Point(194, 129);
            this.pictureBoxTransducerError.Name = "pictureBoxTransducerError";
            this.pictureBoxTransducerError.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxTransducerError.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxTransducerError.TabIndex = 41;
            this.pictureBoxTransducerError.TabStop = false;
            this.pictureBoxTransducerError.Visible = false;
            this.pictureBoxTransducerError.Click += new EventHandler(this.pictureBoxTransducerError_Click);
            // 
            // pictureBoxToolError
            // 
            this.pictureBoxToolError.BackColor = Color.Transparent;
            this.pictureBoxToolError.Image = (Image)resources.GetObject("pictureBoxToolError.Image");
            this.pictureBoxToolError.Location = new System.Drawing.Point(194, 93);
            this.pictureBoxToolError.Name = "pictureBoxToolError";
            this.pictureBoxToolError.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxToolError.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxToolError.TabIndex = 40;
            this.pictureBoxToolError.TabStop = false;
            this.pictureBoxToolError.Visible = false;
            this.pictureBoxToolError.Click += new EventHandler(this.pictureBoxToolError_Click);
            // 
            // pictureBoxPsetError
            // 
            this.pictureBoxPsetError.BackColor = Color.Transparent;
            this.pictureBoxPsetError.Image = (Image)resources.GetObject("pictureBoxPsetError.Image");
            this.pictureBoxPsetError.Location = new System.Drawing.Point(194, 57);
            this.pictureBoxPsetError.Name = "pictureBoxPsetError";
            this.pictureBoxPsetError.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxPsetError.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxPsetError.TabIndex = 39;
            this.pictureBoxPsetError.TabStop = false;
            this.pictureBoxPsetError.Visible = false;
            this.pictureBoxPsetError.Click += new EventHandler(this.pictureBoxPsetError_Click);
            // 
            // pictureBoxParameterError
            // 
            this.pictureBoxParameterError.BackColor = Color.Transparent;
            this.pictureBoxParameterError.Image = (Image)resources.GetObject("pictureBoxParameterError.Image");
            this.pictureBoxParameterError.Location = new System.Drawing.Point(194, 21);
            this.pictureBoxParameterError.Name = "pictureBoxParameterError";
            this.pictureBoxParameterError.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxParameterError.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxParameterError.TabIndex = 38;
            this.pictureBoxParameterError.TabStop = false;
            this.pictureBoxParameterError.Visible = false;
            this.pictureBoxParameterError.Click += new EventHandler(this.pictureBoxParameterError_Click);
            // 
            // pictureBoxTools
            // 
            this.pictureBoxTools.Image = (Image)Properties.Resources.little_ball_white_15x15;
            this.pictureBoxTools.Location = new System.Drawing.Point(26, 93);
            this.pictureBoxTools.Name = "pictureBoxTools";
            this.pictureBoxTools.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxTools.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxTools.TabIndex = 34;
            this.pictureBoxTools.TabStop = false;
            // 
            // pictureBoxPsets
            // 
            this.pictureBoxPsets.Image = (Image)Properties.Resources.little_ball_white_15x15;
            this.pictureBoxPsets.Location = new System.Drawing.Point(26, 57);
            this.pictureBoxPsets.Name = "pictureBoxPsets";
            this.pictureBoxPsets.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxPsets.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxPsets.TabIndex = 32;
            this.pictureBoxPsets.TabStop = false;
            // 
            // pictureBoxParameters
            // 
            this.pictureBoxParameters.Image = (Image)Properties.Resources.little_ball_white_15x15;
            this.pictureBoxParameters.Location = new System.Drawing.Point(26, 21);
            this.pictureBoxParameters.Name = "pictureBoxParameters";
            this.pictureBoxParameters.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxParameters.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxParameters.TabIndex = 30;
            this.pictureBoxParameters.TabStop = false;
            // 
            // pictureBoxTransducers
            // 
            this.pictureBoxTransducers.Image = (Image)Properties.Resources.little_ball_white_15x15;
            this.pictureBoxTransducers.Location = new System.Drawing.Point(26, 129);
            this.pictureBoxTransducers.Name = "pictureBoxTransducers";
            this.pictureBoxTransducers.Size = new System.Drawing.Size(25, 25);
            this.pictureBoxTransducers.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxTransducers.TabIndex = 36;
            this.pictureBoxTransducers.TabStop = false;
            // 
            // checkBoxAutoClose
            // 
            this.checkBoxAutoClose.AutoSize = true;
            this.checkBoxAutoClose.Location = new System.Drawing.Point(20, 200);
            this.checkBoxAutoClose.Name = "checkBoxAutoClose";
            this.checkBoxAutoClose.Size = new System.Drawing.Size(147, 17);
            this.checkBoxAutoClose.TabIndex = 40;
            this.checkBoxAutoClose.Text = "Close when trasnfer is OK";
            this.checkBoxAutoClose.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(449, 196);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 39;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonStartTransfer
            // 
            this.buttonStartTransfer.Location = new System.Drawing.Point(293, 196);
            this.buttonStartTransfer.Name = "buttonStartTransfer";
            this.buttonStartTransfer.Size = new System.Drawing.Size(150, 25);
            this.buttonStartTransfer.TabIndex = 38;
            this.buttonStartTransfer.Text = "Start transfer";
            this.buttonStartTransfer.UseVisualStyleBackColor = true;
            this.buttonStartTransfer.Click += new EventHandler(this.buttonStartTransfer_Click);
            // 
            // tabPageSelection
            // 
            this.tabPageSelection.Location = new System.Drawing.Point(4, 22);
            this.tabPageSelection.Name = "tabPageSelection";
            this.tabPageSelection.Padding = new Padding(3);
            this.tabPageSelection.Size = new System.Drawing.Size(546, 234);
            this.tabPageSelection.TabIndex = 1;
            this.tabPageSelection.Text = "Selection";
            this.tabPageSelection.UseVisualStyleBackColor = true;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.Location = new System.Drawing.Point(268, 110);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(86, 15);
            this.labelVersion.TabIndex = 39;
            this.labelVersion.Text = "Device version";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(268, 158);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(70, 13);
            this.labelName.TabIndex = 40;
            this.labelName.Text = "Device name";
            // 
            // textBoxDeviceVersion
            // 
            this.textBoxDeviceVersion.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDeviceVersion.Location = new System.Drawing.Point(268, 131);
            this.textBoxDeviceVersion.Name = "textBoxDeviceVersion";
            this.textBoxDeviceVersion.ReadOnly = true;
            this.textBoxDeviceVersion.Size = new System.Drawing.Size(230, 21);
            this.textBoxDeviceVersion.TabIndex = 41;
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDeviceName.Location = new System.Drawing.Point(268, 176);
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.ReadOnly = true;
            this.textBoxDeviceName.Size = new System.Drawing.Size(230, 21);
            this.textBoxDeviceName.TabIndex = 42;
            // 
            // textBoxCapacity
            // 
            this.textBoxCapacity.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCapacity.Location = new System.Drawing.Point(268, 221);
            this.textBoxCapacity.Name = "textBoxCapacity";
            this.textBoxCapacity.ReadOnly = true;
            this.textBoxCapacity.Size = new System.Drawing.Size(230, 21);
            this.textBoxCapacity.TabIndex = 44;
            this.textBoxCapacity.Visible = false;
            // 
            // labelCapacity
            // 
            this.labelCapacity.AutoSize = true;
            this.labelCapacity.Location = new System.Drawing.Point(268, 203);
            this.labelCapacity.Name = "labelCapacity";
            this.labelCapacity.Size = new System.Drawing.Size(109, 13);
            this.labelCapacity.TabIndex = 43;
            this.labelCapacity.Text = "Nominal torque [ Nm ]";
            this.labelCapacity.Visible = false;
            // 
            // pictureBoxCalleLor
            // 
            this.pictureBoxCalleLor.BackColor = Color.White;
            this.pictureBoxCalleLor.Image = (Image)resources.GetObject("pictureBoxCalleLor.Image");
            this.pictureBoxCalleLor.Location = new System.Drawing.Point(19, 12);
            this.pictureBoxCalleLor.Name = "pictureBoxCalleLor";
            this.pictureBoxCalleLor.Size = new System.Drawing.Size(230, 135);
            this.pictureBoxCalleLor.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxCalleLor.TabIndex = 0;
            this.pictureBoxCalleLor.TabStop = false;
            // 
            // textBoxDeviceSN
            // 
            this.textBoxDeviceSN.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDeviceSN.Location = new System.Drawing.Point(268, 83);
            this.textBoxDeviceSN.Name = "textBoxDeviceSN";
            this.textBoxDeviceSN.ReadOnly = true;
            this.textBoxDeviceSN.Size = new System.Drawing.Size(230, 21);
            this.textBoxDeviceSN.TabIndex = 46;
            // 
            // labelSN
            // 
            this.labelSN.AutoSize = true;
            this.labelSN.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelSN.Location = new System.Drawing.Point(268, 62);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new System.Drawing.Size(123, 15);
            this.labelSN.TabIndex = 45;
            this.labelSN.Text = "Device serial number";
            // 
            // DeviceTransferWnd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(554, 501);
            this.Controls.Add(this.textBoxDeviceSN);
            this.Controls.Add(this.labelSN);
            this.Controls.Add(this.textBoxCapacity);
            this.Controls.Add(this.labelCapacity);
            this.Controls.Add(this.textBoxDeviceName);
            this.Controls.Add(this.textBoxDeviceVersion);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.comboBoxDeviceSelection);
            this.Controls.Add(this.labelDeviceSelection);
            this.Controls.Add(this.pictureBoxCalleLor);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceTransferWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CalleLor -> ";
            this.FormClosing += new FormClosingEventHandler(this.DeviceTransferWnd_FormClosing);
            this.Load += new EventHandler(this.DeviceTransferWnd_Load);
            this.Shown += new EventHandler(this.DeviceTransferWnd_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPageSynchronizeAll.ResumeLayout(false);
            this.tabPageSynchronizeAll.PerformLayout();
            this.groupBoxObjects.ResumeLayout(false);
            this.groupBoxObjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTransducerError).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxToolError).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxPsetError).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxParameterError).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTools).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxPsets).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxTransducers).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBoxCalleLor).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Delta Device Views Methods

        #region Events

        /// <summary>
        /// Called when the form loads.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void DeviceTransferWnd_Load(object sender, EventArgs e)
        {
            if (this._deviceId > 0)
            {
                this.Text = "CalleLor -> " + Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + this._deviceType);
            }
            else
            {
                this.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + this._deviceType) + " -> CalleLor";
            }

            this.tabControl.TabPages.RemoveByKey("tabPageSelection");
            this.labelDeviceSelection.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SELECT_DEVICE");
            this.labelSN.Text = Utilities.GetLocalizedStringResource("LABEL_DEVICE_SN");
            this.labelVersion.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_DEVICE_VERSION");
            this.labelName.Text = Utilities.GetLocalizedStringResource("LABEL_DEVICE_NAME");
            this.labelCapacity.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_NOMINAL_TORQUE");
            this.tabPageSynchronizeAll.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SYNCHRONIZE_ALL");
            this.labelParameters.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_SETTINGS");
            this.labelPsets.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_PSETS");
            this.labelTools.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_TOOLS");
            this.labelTransducers.Text = Utilities.GetLocalizedStringResource("IDS_DOCTREE_TRANSDUCER");
            this.checkBoxAutoClose.Text = Utilities.GetLocalizedStringResource("IDS_CLOSE_TRANSFER_OK");
            this.buttonStartTransfer.Text = Utilities.GetLocalizedStringResource("IDS_START_TRANSFER");
            this.buttonClose.Text = Utilities.GetLocalizedStringResource("IDS_CLOSE_FORM");

            if (this._deviceType == 2 || this._deviceType == 3)
            {
                this._deviceFamilyType = (byte)DeviceFamilyType.Delta;
                if (this._deviceId > 0)
                {
                    this.labelWarning.Text = Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DELTA_DEVICE_WARNING");
                }
                else
                {
                    this.pictureBoxCalleLor.Image = global::STanalyser.Properties.Resources.Delta_Device_to_CalleLor;
                    this.labelWarning.Text = Utilities.GetLocalizedStringResource("IDS_TRANSFER_DELTA_DEVICE_PC_WARNING");
                }
            }
            else if (this._deviceType == 4 || this._deviceType == 5 || this._deviceType == 9)
            {
                if (this._deviceType == 9)
                {
                    this._deviceFamilyType = (byte)DeviceFamilyType.QShield;
                }
                else
                {
                    this._deviceFamilyType = (byte)DeviceFamilyType.DeltaWrench;
                }

                this.Size = new Size(this.Size.Width, 530);

                this.labelCapacity.Visible = true;
                this.textBoxCapacity.Visible = true;
                this.pictureBoxCalleLor.Size = new Size(this.pictureBoxCalleLor.Size.Width, 180);

                if (this._deviceId > 0)
                {
                    this.pictureBoxCalleLor.Image = global::STanalyser.Properties.Resources.CalleLor_to_Wrench_Device;
                    this.labelWarning.Text = Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_WRENCH_DEVICE_WARNING");
                }
                else
                {
                    this.pictureBoxCalleLor.Image = global::STanalyser.Properties.Resources.Wrench_Device_to_CalleLor;
                    this.labelWarning.Text = Utilities.GetLocalizedStringResource("IDS_TRANSFER_WRENCH_DEVICE_PC_WARNING");
                }

                this.pictureBoxTools.Visible = false;
                this.labelTools.Visible = false;
                this.pictureBoxTransducers.Visible = false;
                this.labelTransducers.Visible = false;
            }
        }

        /// <summary>
        /// Called when the form is shown.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void DeviceTransferWnd_Shown(object sender, EventArgs e)
        {
            if (this._deviceId > 0)
            {
                this.GetDeviceParams();
                this.ScanCOMPorts();
            }
            else
            {
                this.ShowDeviceInfo();
                bool isDeviceTransferredInPC = this.CheckTranferToPC();

                this.labelParameters.BackColor = this.pictureBoxParameterError.Visible ? Color.Gold : Color.Transparent;
                this.labelPsets.BackColor = this.pictureBoxPsetError.Visible ? Color.Gold : Color.Transparent;
                this.labelTools.BackColor = this.pictureBoxToolError.Visible ? Color.Gold : Color.Transparent;
                this.labelTransducers.BackColor = this.pictureBoxTransducerError.Visible ? Color.Gold : Color.Transparent;

                this.tabControl.Enabled = true;

                if (isDeviceTransferredInPC)
                {
                    this.buttonStartTransfer.Focus();
                }
                else if (this._connectedDevice.DF_DeviceType > 0)
                {
                    Utilities.Trace(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_ITEMS_DUPLICATED"));
                }
                else
                {
                    this.buttonStartTransfer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fires before the form does closing.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The FormClosingEventArgs object.</param>
        private void DeviceTransferWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown)
            {
                e.Cancel = this._isTransferring;
            }
        }

        /// <summary>
        /// Called when selected wrench device is changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void comboBoxDeviceSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxDeviceSelection.SelectedIndex != -1 && this._deviceId > 0)
            {
                this.comboBoxDeviceSelection.Enabled = false;
                if (this.ShowDeviceInfo(this.GetSelectedCOMName()))
                {
                    this.tabControl.Enabled = true;
                    this.buttonStartTransfer.Focus();
                }
                else
                {
                    this.tabControl.Enabled = false;
                }

                this.comboBoxDeviceSelection.Enabled = true;
            }
        }

        /// <summary>
        /// Called when click on Close button.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Called when click on Start Transfer button.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void buttonStartTransfer_Click(object sender, EventArgs e)
        {
            bool transferred = false;

            if (this._deviceId > 0)
            {
                this.comboBoxDeviceSelection.Enabled = false;
                this.buttonStartTransfer.Enabled = false;
                transferred = this.StartTransferToDevice(this.GetSelectedCOMName());
                this.comboBoxDeviceSelection.Enabled = !transferred;
            }
            else
            {
                this.comboBoxDeviceSelection.Enabled = false;
                this.buttonStartTransfer.Enabled = false;
                transferred = this.StartTransferToPC();

                if (!transferred && this._errorCode == ErrorCode.DeviceRemoval)
                {
                    Utilities.Critical(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_DEVICE_REMOVAL_ERROR"));   
                }
                else if (!transferred && this._errorCode == ErrorCode.Parameters)
                {
                    Utilities.Critical(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_DEVICE_SAVING_ERROR"));   
                }
            }

            this.buttonStartTransfer.Enabled = !transferred;

            if (transferred && this.checkBoxAutoClose.Checked)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Called when click on Error Parameters PictureBox.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void pictureBoxParameterError_Click(object sender, EventArgs e)
        {
            DeviceTransferErrorsWnd errorWnd = new DeviceTransferErrorsWnd(DeviceTransferWnd.ErrorCode.Parameters, (this._deviceId > 0));
            errorWnd.ClearAllMaps();

            if (this._deviceId > 0)
            {
                errorWnd.NotTransferredParamMap = this._notTransferredParamMap;
            }
            else if (this._notTransferredParamMap.Count > 0)
            {
                errorWnd.NotTransferredParamMap = this._notTransferredParamMap;
            }
            else
            {
                errorWnd.NotReadParamMap = this._notReadParamMap;
            }

            errorWnd.ShowDialog();
        }

        /// <summary>
        /// Called when click on Error Psets PictureBox.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void pictureBoxPsetError_Click(object sender, EventArgs e)
        {
            DeviceTransferErrorsWnd errorWnd = new DeviceTransferErrorsWnd(DeviceTransferWnd.ErrorCode.Psets, (this._deviceId > 0));
            errorWnd.ClearAllMaps();

            if (this._deviceId > 0)
            {
                errorWnd.NotTransferredPsetMap = this._notTransferredPsetMap;
            }
            else if (this._notTransferredPsetMap.Count > 0)
            {
                errorWnd.NotTransferredPsetMap = this._notTransferredPsetMap;
            }
            else
            {
                errorWnd.DuplicatedPsetMap = this._duplicatedPsetMap;
            }

            errorWnd.ShowDialog();
        }

        /// <summary>
        /// Called when click on Error Tools PictureBox.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void pictureBoxToolError_Click(object sender, EventArgs e)
        {
            DeviceTransferErrorsWnd errorWnd = new DeviceTransferErrorsWnd(DeviceTransferWnd.ErrorCode.Tools, (this._deviceId > 0));
            errorWnd.ClearAllMaps();

            if (this._deviceId > 0)
            {
                errorWnd.NotTransferredToolMap = this._notTransferredToolMap;
            }
            else if (this._notTransferredToolMap.Count > 0)
            {
                errorWnd.NotTransferredToolMap = this._notTransferredToolMap;
            }
            else
            {
                errorWnd.DuplicatedToolMap = this._duplicatedToolMap;
            }

            errorWnd.ShowDialog();
        }

        /// <summary>
        /// Called when click on Error Transducers PictureBox.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The EventArgs object.</param>
        private void pictureBoxTransducerError_Click(object sender, EventArgs e)
        {
            DeviceTransferErrorsWnd errorWnd = new DeviceTransferErrorsWnd(DeviceTransferWnd.ErrorCode.Transducers, (this._deviceId > 0));
            errorWnd.ClearAllMaps();

            if (this._deviceId > 0)
            {
                errorWnd.NotTransferredTransducerMap = this._notTransferredTransducerMap;
            }
            else if (this._notTransferredTransducerMap.Count > 0)
            {
                errorWnd.NotTransferredTransducerMap = this._notTransferredTransducerMap;
            }

            errorWnd.ShowDialog();
        }

        #endregion

        #region Transfer Device Management Methods

        /// <summary>
        /// Scan all COM ports of PC to find transferable devices.
        /// </summary>
        private void ScanCOMPorts()
        {
            string item = string.Empty;

            try
            {
                this.DevicesMap.Clear();
                this.comboBoxDeviceSelection.Items.Clear();

                CommPortsWnd commPortsWnd = new CommPortsWnd(this);
                if (commPortsWnd.InitDataCollectorsList())
                {
                    this.DevicesMap = commPortsWnd.DevicesMap;
                    foreach (string key in this.DevicesMap.Keys)
                    {
                        if (this.DevicesMap[key] == this._deviceType)
                        {
                            item = key + " - " + Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + this._deviceType);
                            this.comboBoxDeviceSelection.Items.Add(item);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred scanning COM ports!");
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }
        }

        /// <summary>
        /// Gets a selected COM port name.
        /// </summary>
        /// <returns>A selected COM port name regarding combo selection.</returns>
        private string GetSelectedCOMName()
        {
            string comName = string.Empty;

            if (this.comboBoxDeviceSelection.SelectedIndex != -1)
            {
                foreach (string key in this.DevicesMap.Keys)
                {
                    if (this.comboBoxDeviceSelection.Text.StartsWith(key + " - "))
                    {
                        comName = key;
                        break;
                    }
                }
            }

            return comName;
        }

        /// <summary>
        /// Shows a selected device information.
        /// </summary>
        /// <param name="comName">A selected COM port name.</param>
        /// <returns>true if connection is OK and device information have been read; false otherwise.</returns>
        private bool ShowDeviceInfo(string comName)
        {
            double capacity = 0d;
            bool result = false;
            string name = string.Empty;
            string[] response = null;
            RBUStructure rbu = null;
            STanalyserConnection stAnalyserConnection = null;
            STanalyserAPI analyserManager = null;

            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                stAnalyserConnection = new STanalyserConnection(new STanalyzerSerialPortConnectionSettings("COM0", StartSTanalyserManagement.LogEnabled));
                stAnalyserConnection = new STanalyserConnection(new STanalyzerSerialPortConnectionSettings(comName, StartSTanalyserManagement.LogEnabled));
                analyserManager = new STanalyserAPI(stAnalyserConnection);
                analyserManager.PortName = comName;

                if (stAnalyserConnection.Connect())
                {
                    if (analyserManager.SendOnLineRequest(out rbu) == CallResult.Success)
                    {
                        this.textBoxDeviceSN.Text = rbu.SoftwareSN;
                        this.textBoxDeviceVersion.Text = rbu.FirmwareVersion;

                        if (analyserManager.GetDataCollectorName(out name) == CallResult.Success)
                        {
                            this.textBoxDeviceName.Text = name;

                            if (this._deviceType == 4 || this._deviceType == 5 || this._deviceType == 9)
                            {
                                if ((analyserManager.GetTransducerMemoryDump(out response) == CallResult.Success) && (response.Length > NOMINAL_TORQUE_INDEX))
                                {
                                    capacity = Convert.ToDouble(response[NOMINAL_TORQUE_INDEX], new CultureInfo("en-GB"));
                                    this._deviceCapacity = capacity.ToString("F0");
                                    this.textBoxCapacity.Text = capacity.ToString("F0");

                                    if (this._deviceParamsWrench.Capacity.Equals(this._deviceCapacity))
                                    {
                                        this.textBoxCapacity.BackColor = SystemColors.Control;
                                        result = true;
                                    }
                                    else
                                    {
                                        this.textBoxCapacity.BackColor = Color.Yellow;
                                        result = false;
                                    }
                                }
                            }
                            else
                            {
                                result = true;
                            }
                        }
                    }

                    stAnalyserConnection.Disconnect();    
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading the device information!");
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
            Application.DoEvents();
            return result;
        }

        /// <summary>
        /// Starts delta transfer to selected device.
        /// </summary>
        /// <param name="comName">A selected COM port name.</param>
        /// <returns>true if all settings have been transferred correctly; false otherwise.</returns>
        private bool StartTransferToDevice(string comName)
        {
            STanalyserConnection stAnalyserConnection = null;
            KnownDeviceConnected knownDevice = null;
            bool stepFailed = false;
            STanalyserAPI analyserManager = null;

            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            this._isTransferring = true;
            this._errorCode = DeviceTransferWnd.ErrorCode.None;

            try
            {
                stAnalyserConnection = new STanalyserConnection(new STanalyzerSerialPortConnectionSettings("COM0", StartSTanalyserManagement.LogEnabled));
                stAnalyserConnection = new STanalyserConnection(new STanalyzerSerialPortConnectionSettings(comName, StartSTanalyserManagement.LogEnabled));
                analyserManager = new STanalyserAPI(stAnalyserConnection);
                analyserManager.PortName = comName;

                if (stAnalyserConnection.Connect())
                {
                    if (analyserManager.GetKnownDeviceType(out knownDevice) == CallResult.Success)
                    {
                        if ((byte)knownDevice.KnownDevice == this._deviceType)
                        {
                            if (this._deviceType == 2 || this._deviceType == 3)
                            {
                                this.TransferDeltaParameters(analyserManager);
                            }
                            else if (this._deviceType == 4 || this._deviceType == 5 || this._deviceType == 9)
                            {
                                this.TransferWrenchParameters(analyserManager);
                            }

                            this.pictureBoxParameterError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Parameters;

                            if (this._errorCode == DeviceTransferWnd.ErrorCode.Parameters)
                            {
                                this.pictureBoxParameters.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                            }
                            else
                            {
                                this.pictureBoxParameters.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                            }

                            stepFailed |= this._errorCode != DeviceTransferWnd.ErrorCode.None;
                            this.TransferPsets(analyserManager);

                            this.pictureBoxPsetError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Psets;

                            if (this._errorCode == DeviceTransferWnd.ErrorCode.Psets)
                            {
                                this.pictureBoxPsets.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                            }
                            else
                            {
                                this.pictureBoxPsets.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                            }

                            if (this._deviceType == 2 || this._deviceType == 3)
                            {
                                stepFailed |= this._errorCode != DeviceTransferWnd.ErrorCode.None;
                                this.TransferTools(analyserManager);

                                this.pictureBoxToolError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Tools || this._errorCode == DeviceTransferWnd.ErrorCode.LinkedPset;

                                if (this._errorCode == DeviceTransferWnd.ErrorCode.Tools || this._errorCode == DeviceTransferWnd.ErrorCode.LinkedPset)
                                {
                                    this.pictureBoxTools.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                                }
                                else
                                {
                                    this.pictureBoxTools.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                                }

                                stepFailed |= this._errorCode != DeviceTransferWnd.ErrorCode.None;
                                this.TransferTransducers(analyserManager);

                                this.pictureBoxTransducerError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Transducers;

                                if (this._errorCode == DeviceTransferWnd.ErrorCode.Transducers)
                                {
                                    this.pictureBoxTransducers.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                                }
                                else
                                {
                                    this.pictureBoxTransducers.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                                }
                            }

                            if (stepFailed && this._errorCode == DeviceTransferWnd.ErrorCode.None)
                            {
                                this._errorCode = DeviceTransferWnd.ErrorCode.Unknown;
                            }
                        }
                        else
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.DeviceType;
                        }
                    }
                    else
                    {
                        this._errorCode = DeviceTransferWnd.ErrorCode.DeviceType;
                    }

                    stAnalyserConnection.Disconnect();
                }
                else
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Connection;
                }
            }
            catch (Exception e)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Unknown;

                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred transferring device settings!");
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            this._isTransferring = false;
            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
            Application.DoEvents();
            return this._errorCode == DeviceTransferWnd.ErrorCode.None;
        }

        /// <summary>
        /// Transfers delta parameters.
        /// </summary>
        /// <param name="commandManager">Command Manager</param>
        private void TransferDeltaParameters(STanalyserAPI commandManager)
        {
            string exceptionMessage = string.Empty;
            CallResult transferResult = CallResult.Unknownwp;

            this._errorCode = DeviceTransferWnd.ErrorCode.None;
            this._notTransferredParamMap.Clear();

            transferResult = commandManager.SetDataCollectorName(this._deviceName);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME"), exceptionMessage);
                }
            }
            else
            {
                this.textBoxDeviceName.Text = this._deviceName;
            }

            transferResult = commandManager.SetDeviceLanguage((DeviceLanguage)this._deviceParamsDelta.Language);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE"), exceptionMessage);
                }
            }

            if (this._deviceParamsDelta.DateTime)
            {
                transferResult = commandManager.SetDataCollectorDateTime(DateTime.Now);

                if (transferResult != CallResult.Success)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (transferResult == CallResult.UnknownCommand)
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                    }
                    else
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                    }

                    if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_SD")))
                    {
                        this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_SD"), exceptionMessage);
                    }
                }
            }

            transferResult = commandManager.SetResultConfirmationSetting((ResultConfirmationOptions)(byte)this._deviceParamsDelta.ResultsConfirmationOption);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION"), exceptionMessage);
                }
            }

            UInt16 option = 0;
            string optrionString = "1111111111";

            if (this._deviceParamsDelta.ScanOrder == (int)ScanOrderType.VIN)
            {
                optrionString += "0";
            }
            else
            {
                optrionString += "1";
            }

            if (this._deviceParamsDelta.ResultsViewMode == (int)ResultsViewModeType.LastResults)
            {
                optrionString += "0";
            }
            else
            {
                optrionString += "1";
            }

            optrionString += "1";

            if (this._deviceParamsDelta.ResultsViaEthernet)
            {
                optrionString += "0";
            }
            else
            {
                optrionString += "1";
            }

            if (this._deviceParamsDelta.LockAtBatchDone)
            {
                optrionString += "0";
            }
            else
            {
                optrionString += "1";
            }

            if (this._deviceParamsDelta.FenrivioBox)
            {
                optrionString += "0";
            }
            else
            {
                optrionString += "1";
            }

            option = Convert.ToUInt16(optrionString, 2);

            transferResult = commandManager.SetDeviceConfig(option);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIA_ETHERNET")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIA_ETHERNET"), exceptionMessage);
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_FENRIVIO_BOX")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_FENRIVIO_BOX"), exceptionMessage);
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_LOCK_AT_BATCH_DONE")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_LOCK_AT_BATCH_DONE"), exceptionMessage);
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIEW_MODE")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIEW_MODE"), exceptionMessage);
                }
            }

            int threshold = 0;

            if (this._deviceParamsDelta.ChangeOilThresholdEnabled)
            {
                threshold = this._deviceParamsDelta.ChangeOilThreshold;
            }
            else
            {
                threshold = 0;
            }

            transferResult = commandManager.SetTransducerTighteningCounterThreshold((byte)TighteningCounterThreshold.ScrewLubricant, threshold);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_OIL_THRESHOLD")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_OIL_THRESHOLD"), exceptionMessage);
                }
            }

            if (this._deviceParamsDelta.ScrewThresholdEnabled)
            {
                threshold = this._deviceParamsDelta.ScrewThreshold;
            }
            else
            {
                threshold = 0;
            }

            transferResult = commandManager.SetTransducerTighteningCounterThreshold((byte)TighteningCounterThreshold.Screw, threshold);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_SCREW_THRESHOLD")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_SCREW_THRESHOLD"), exceptionMessage);
                }
            }

            if (this._deviceParamsDelta.LeadScrewThresholdEnabled)
            {
                threshold = this._deviceParamsDelta.LeadScrewThreshold;
            }
            else
            {
                threshold = 0;
            }

            transferResult = commandManager.SetTransducerTighteningCounterThreshold((byte)TighteningCounterThreshold.LeadScrew, threshold);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_LEAD_SCREW_THRESHOLD")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_LEAD_SCREW_THRESHOLD"), exceptionMessage);
                }
            }

            List<SPCRuleSetting> rules = new List<SPCRuleSetting>(SPC_RULES_COUNT);

            if (this._deviceParamsDelta.SPCRules.Count == SPC_RULES_COUNT)
            {
                for (int i = 0; i < this._deviceParamsDelta.SPCRules.Count; i++)
                {
                    SPCRuleSetting rule = new SPCRuleSetting((SPCRulesIdentifiers)((byte)(i + 1)), this._deviceParamsDelta.SPCRules[i]);
                    rules.Add(rule);
                }

                transferResult = commandManager.SetSPCRules(rules.ToArray());

                if (transferResult != CallResult.Success)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (transferResult == CallResult.UnknownCommand)
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                    }
                    else
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                    }

                    if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_STATISTIC_OPTIONS")))
                    {
                        this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_STATISTIC_OPTIONS"), exceptionMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Transfers wrench parameters.
        /// </summary>
        /// <param name="commandManager">Command Manager</param>
        private void TransferWrenchParameters(STanalyserAPI commandManager)
        {
            int value = 0;
            string[] response = null;
            bool hasTag = false;
            string tagCode = string.Empty;
            string exceptionMessage = string.Empty;
            CallResult transferResult = CallResult.Unknownwp;
            OverSpeedMode overspeed = OverSpeedMode.On;

            this._errorCode = DeviceTransferWnd.ErrorCode.None;
            this._notTransferredParamMap.Clear();

            transferResult = commandManager.SetDataCollectorName(this._deviceName);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME"), exceptionMessage);
                }
            }
            else
            {
                this.textBoxDeviceName.Text = this._deviceName;
            }

            transferResult = commandManager.SetDeviceLanguage((DeviceLanguage)this._deviceParamsWrench.Language);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE"), exceptionMessage);
                }
            }

            if (this._deviceParamsWrench.DateTime)
            {
                transferResult = commandManager.SetDataCollectorDateTime(DateTime.Now);

                if (transferResult != CallResult.Success)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (transferResult == CallResult.UnknownCommand)
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                    }
                    else
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                    }

                    if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_SD")))
                    {
                        this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDX_DWTA_COMMAND_SD"), exceptionMessage);
                    }
                }
            }

            transferResult = commandManager.SetResultConfirmationSetting((ResultConfirmationOptions)(byte)this._deviceParamsWrench.ResultsConfirmationOption);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION"), exceptionMessage);
                }
            }

            transferResult = commandManager.SetCurveConfirmationSetting((ResultConfirmationOptions)(byte)this._deviceParamsWrench.CurvesConfirmationOption);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_CURVE_CONFIRMATION_OPTION")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_CURVE_CONFIRMATION_OPTION"), exceptionMessage);
                }
            }

            transferResult = commandManager.SetBatchIncrementCondition((BatchIncrementCondition)this._deviceParamsWrench.BatchIncrementCondition);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_INCREMENT_CONDITION")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_INCREMENT_CONDITION"), exceptionMessage);
                }
            }

            transferResult = commandManager.SetBatchRunningMode((BatchRunningMode)this._deviceParamsWrench.BatchRunningMode);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_RUNNING_MODE")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_RUNNING_MODE"), exceptionMessage);
                }
            }

            overspeed = this._deviceParamsWrench.GyroscopeOverspeed ? OverSpeedMode.Off : OverSpeedMode.On;
            transferResult = commandManager.SetOverSpeed(overspeed);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_GYROSCOPE_OVERSPEED")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_GYROSCOPE_OVERSPEED"), exceptionMessage);
                }
            }

            transferResult = commandManager.SetSourceType(this._deviceParamsWrench.SourceType);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_SOURCE_TYPE")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_SOURCE_TYPE"), exceptionMessage);
                }
            }

            transferResult = commandManager.SetTagRequired(Convert.ToInt32(this._deviceParamsWrench.TagRequired));

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_REQUIRED")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_REQUIRED"), exceptionMessage);
                }
            }

            if (commandManager.GetTagId(out response) == CallResult.Success)
            {
                if (response.Length > 3)
                {
                    hasTag = true;

                    try
                    {
                        value = Convert.ToInt32(response[2]);
                    }
                    catch
                    {
                    }

                    try
                    {
                        tagCode = response[3];
                    }
                    catch
                    {
                    }
                }

                if (hasTag)
                {
                    transferResult = commandManager.SetTagId(this._deviceParamsWrench.TagID, value, tagCode, true);
                }
                else
                {
                    transferResult = commandManager.SetTagId(this._deviceParamsWrench.TagID, 0, string.Empty, false);
                }

                if (transferResult != CallResult.Success)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (transferResult == CallResult.UnknownCommand)
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                    }
                    else
                    {
                        exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                    }

                    if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_IDENTIFIER")))
                    {
                        this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_IDENTIFIER"), exceptionMessage);
                    }
                }
            }

            transferResult = commandManager.SetChangeScrewCheck(Convert.ToInt32(this._deviceParamsWrench.ChangeScrewCheck));

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_SCREW_CHECK")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_SCREW_CHECK"), exceptionMessage);
                }
            }

            transferResult = commandManager.SetDevicePowerOffMode(this._deviceParamsWrench.WrenchPowerOff);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_POWER_OFF")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_POWER_OFF"), exceptionMessage);
                }
            }

            transferResult = commandManager.SetDisplaySwitchOffMode(this._deviceParamsWrench.DisplaySwitchOff);

            if (transferResult != CallResult.Success)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (transferResult == CallResult.UnknownCommand)
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                }
                else
                {
                    exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                }

                if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_DISPLAY_SWITCH_OFF")))
                {
                    this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_DISPLAY_SWITCH_OFF"), exceptionMessage);
                }
            }

            if (this._deviceType == 4 || this._deviceType == 5)
            {
                if ((commandManager.GetWiFiRadioInformation(out response) == CallResult.Success) && (response != null) && (response.Length >= CMD_RADIO_INFO_LENGTH))
                {
                    RadioModuleIndex wifiModule = (RadioModuleIndex)Convert.ToInt32(response[(int)RadioModuleFieldIndex.Type]);

                    if (wifiModule == RadioModuleIndex.WiFi || wifiModule == RadioModuleIndex.WiFi_ODINW2)
                    {
                        transferResult = commandManager.SetWrenchLock(Convert.ToInt32(this._deviceParamsWrench.WrenchLockConnectionLost));

                        if (transferResult != CallResult.Success)
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                            if (transferResult == CallResult.UnknownCommand)
                            {
                                exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                            }
                            else
                            {
                                exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                            }

                            if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_CONNECTION_LOSS")))
                            {
                                this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_CONNECTION_LOSS"), exceptionMessage);
                            }
                        }

                        transferResult = this.SetResultsNumberWrenchLock(commandManager);

                        if (transferResult != CallResult.Success)
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                            if (transferResult == CallResult.UnknownCommand)
                            {
                                exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PARAMETER_NOT_SUPPORTED");
                            }
                            else
                            {
                                exceptionMessage = Utilities.GetLocalizedStringResource("IDS_UNKNOWN_ERROR");
                            }

                            if (!this._notTransferredParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_NUMBER_RESULTS")))
                            {
                                this._notTransferredParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_NUMBER_RESULTS"), exceptionMessage);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transfers delta Psets.
        /// </summary>
        /// <param name="commandManager">Command Manager</param>
        private void TransferPsets(STanalyserAPI commandManager)
        {
            Int16 psetId = 0;
            bool isWrench = false;
            string strategyName = string.Empty;
            string filter = string.Empty;
            string transferResult = string.Empty;
            string exceptionMessage = string.Empty;
            string sort = string.Empty;

            this._newPsetMap.Clear();
            this._notTransferredPsetMap.Clear();
            this._errorCode = DeviceTransferWnd.ErrorCode.None;

            if (this._deviceType == 4 || this._deviceType == 5 || this._deviceType == 9)
            {
                isWrench = true;
            }

            if (commandManager.DeleteAllObjects(DataCollectorMemoryResetAction.Pset) == CallResult.Success)
            {
                filter = "DF_DeviceId = " + this._deviceId;
                sort = "DF_Number asc";

                foreach (DataRow psetDevice in DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(filter, sort))
                {
                    filter = "DF_Number = " + psetDevice["DF_Number"];
                    DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter);

                    if (rows.Length == 1)
                    {
                        if (this.IsStrategyManaged(rows[0], out strategyName))
                        {
                            psetId++;
                            DocumentDataCollector.DT_PsetRow psetRow = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
                            psetRow.ItemArray = rows[0].ItemArray;
                            psetRow.DF_Number = psetId;

                            if (commandManager.SetPset(this._documentLTA.CopyPsetToDataCollectorStructure(psetRow), isWrench, out transferResult) == CallResult.Success)
                            {
                                if (!this._newPsetMap.ContainsKey(Convert.ToInt16(rows[0]["DF_Number"])))
                                {
                                    this._newPsetMap.Add(Convert.ToInt16(rows[0]["DF_Number"]), psetRow.DF_Number);
                                }
                            }
                            else
                            {
                                this._errorCode = DeviceTransferWnd.ErrorCode.Psets;
                                exceptionMessage = string.Empty;

                                if (!this._notTransferredPsetMap.ContainsKey(Convert.ToInt16(rows[0]["DF_Number"])))
                                {
                                    KeyValuePair<string, string> pset = new KeyValuePair<string, string>(rows[0]["DF_Name"].ToString(), exceptionMessage);
                                    this._notTransferredPsetMap.Add(Convert.ToInt16(rows[0]["DF_Number"]), pset);
                                }
                            }
                        }
                        else
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Psets;
                            exceptionMessage = string.Empty;

                            if (!this._notTransferredPsetMap.ContainsKey(Convert.ToInt16(rows[0]["DF_Number"])))
                            {
                                exceptionMessage = Utilities.GetLocalizedStringResource("IDS_PSET_STRATEGY_NOT_SUPPORTED") + " (" + strategyName + ")";
                                KeyValuePair<string, string> pset = new KeyValuePair<string, string>(rows[0]["DF_Name"].ToString(), exceptionMessage);
                                this._notTransferredPsetMap.Add(Convert.ToInt16(rows[0]["DF_Number"]), pset);
                            }
                        }
                    }
                }
            }
            else
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Psets;
            }
        }

        /// <summary>
        /// Transfers delta Tools.
        /// </summary>
        /// <param name="commandManager">Command Manager</param>
        private void TransferTools(STanalyserAPI commandManager)
        {
            Int16 toolId = 0;
            string filter = string.Empty;
            string sort = string.Empty;

            this._errorCode = DeviceTransferWnd.ErrorCode.None;
            this._notTransferredToolMap.Clear();

            if (commandManager.DeleteAllObjects(DataCollectorMemoryResetAction.Tool) == CallResult.Success)
            {
                filter = "DF_DeviceId = " + this._deviceId;
                sort = "DF_ToolId asc";

                foreach (DataRow toolDevice in DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(filter, sort))
                {
                    filter = "DF_ToolId = " + toolDevice["DF_ToolId"];
                    DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter);

                    if (rows.Length == 1)
                    {
                        toolId++;
                        DataCollectorToolStructure tool = new DataCollectorToolStructure();
                        tool = this._documentLTA.CopyToolToDataCollectorStructure((DocumentDataCollector.DT_ToolRow)rows[0]);
                        tool.ToolNumber = toolId;
                        DeviceTransferWnd.ErrorCode previousErrorCode = this._errorCode;
                        this._errorCode = DeviceTransferWnd.ErrorCode.None;

                        if (tool.IdPset1 > 0)
                        {
                            if (this._newPsetMap.ContainsKey(tool.IdPset1))
                            {
                                tool.IdPset1 = this._newPsetMap[tool.IdPset1];
                            }
                            else
                            {
                                tool.IdPset1 = 0;
                                this._errorCode = DeviceTransferWnd.ErrorCode.LinkedPset;
                            }
                        }

                        if (tool.IdPset2 > 0)
                        {
                            if (this._newPsetMap.ContainsKey(tool.IdPset2))
                            {
                                tool.IdPset2 = this._newPsetMap[tool.IdPset2];
                            }
                            else
                            {
                                tool.IdPset2 = 0;
                                this._errorCode = DeviceTransferWnd.ErrorCode.LinkedPset;
                            }
                        }

                        if (tool.IdPset3 > 0)
                        {
                            if (this._newPsetMap.ContainsKey(tool.IdPset3))
                            {
                                tool.IdPset3 = this._newPsetMap[tool.IdPset3];
                            }
                            else
                            {
                                tool.IdPset3 = 0;
                                this._errorCode = DeviceTransferWnd.ErrorCode.LinkedPset;
                            }
                        }

                        if (tool.IdPset4 > 0)
                        {
                            if (this._newPsetMap.ContainsKey(tool.IdPset4))
                            {
                                tool.IdPset4 = this._newPsetMap[tool.IdPset4];
                            }
                            else
                            {
                                tool.IdPset4 = 0;
                                this._errorCode = DeviceTransferWnd.ErrorCode.LinkedPset;
                            }
                        }

                        if (tool.IdPset5 > 0)
                        {
                            if (this._newPsetMap.ContainsKey(tool.IdPset5))
                            {
                                tool.IdPset5 = this._newPsetMap[tool.IdPset5];
                            }
                            else
                            {
                                tool.IdPset5 = 0;
                                this._errorCode = DeviceTransferWnd.ErrorCode.LinkedPset;
                            }
                        }

                        if (this._errorCode == DeviceTransferWnd.ErrorCode.LinkedPset)
                        {
                            if (!this._notTransferredToolMap.ContainsKey(Convert.ToInt16(rows[0]["DF_ToolId"])))
                            {
                                this._notTransferredToolMap.Add(Convert.ToInt16(rows[0]["DF_ToolId"]), rows[0]["DF_SerialNumber"].ToString() + " - " + rows[0]["DF_Description"].ToString());
                            }

                            continue;
                        }

                        this._errorCode = previousErrorCode;

                        if (commandManager.SetTool(tool) != CallResult.Success)
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Tools;

                            if (!this._notTransferredToolMap.ContainsKey(Convert.ToInt16(rows[0]["DF_ToolId"])))
                            {
                                this._notTransferredToolMap.Add(Convert.ToInt16(rows[0]["DF_ToolId"]), rows[0]["DF_SerialNumber"].ToString() + " - " + rows[0]["DF_Description"].ToString());
                            }
                        }
                    }
                }
            }
            else
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Tools;
            }
        }

        /// <summary>
        /// Transfers delta Transducers.
        /// </summary>
        /// <param name="commandManager">STanalyser Command Manager</param>
        private void TransferTransducers(STanalyserAPI commandManager)
        {
            bool isCustom = false;
            Int16 transducerId = 0;
            string filter = string.Empty;

            this._errorCode = DeviceTransferWnd.ErrorCode.None;
            this._notTransferredTransducerMap.Clear();

            if (commandManager.DeleteAllObjects(DataCollectorMemoryResetAction.Transducer) == CallResult.Success)
            {
                foreach (Int16 id in this._deviceParamsDelta.Transducers)
                {
                    filter = "DF_TransducerId = " + id;
                    DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(filter);

                    if (rows.Length == 1)
                    {
                        transducerId++;
                        DocumentDataCollector.DT_TransducerRow transducerRow = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();
                        transducerRow.ItemArray = rows[0].ItemArray;
                        transducerRow.DF_TransducerId = transducerId;

                        isCustom = transducerRow.DF_Type == STanalyser.Properties.Settings.Default.TRANSDUCER_CUSTOM_CODE;

                        if (commandManager.SetTransducer(this._documentLTA.CopyTransducerToDataCollectorStructure(transducerRow), isCustom) != CallResult.Success)
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Transducers;

                            if (!this._notTransferredTransducerMap.ContainsKey(Convert.ToInt16(rows[0]["DF_TransducerId"])))
                            {
                                this._notTransferredTransducerMap.Add(Convert.ToInt16(rows[0]["DF_TransducerId"]), rows[0]["DF_SerialNumber"].ToString() + " - " + rows[0]["DF_Description"].ToString());
                            }
                        }
                    }
                }
            }
            else
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Transducers;
            }
        }

        #endregion

        #region Delta Serialization/Deserialization Parameters Methods

        /// <summary>
        /// Gets the device name and parameters from database.
        /// </summary>
        private void GetDeviceParams()
        {
            string filter = "DF_DeviceId = " + this._deviceId;
            DataRow[] rows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(filter);

            DocumentDataCollector.DT_DeviceRow device = null;

            if (rows.Length == 1)
            {
                device = (DocumentDataCollector.DT_DeviceRow)rows[0];
                this._deviceName = device.DF_DeviceName;

                if (this._deviceType == 2 || this._deviceType == 3)
                {
                    this._deviceParamsDelta = this._deviceParamsDelta.DeserializeFromXmlString(device.DF_DeviceParameters);
                }
                else if (this._deviceType == 4 || this._deviceType == 5 || this._deviceType == 9)
                {
                    this._deviceParamsWrench = this._deviceParamsWrench.DeserializeFromXmlString(device.DF_DeviceParameters);
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets the results number for wrench lock when a wrench lock number has been changed while connected via Wi-Fi.
        /// </summary>
        /// <param name="commandManager">Command Manager</param>
        /// <returns>Command result.</returns>
        private CallResult SetResultsNumberWrenchLock(STanalyserAPI commandManager)
        {
            int connectionStatus = 0;
            string strResulsNumber = string.Empty;
            CallResult transferResult = CallResult.Unknownwp;

            if (commandManager.GetWiFiConnectionStatus(out connectionStatus) == CallResult.Success)
            {
                if (connectionStatus != 255)
                {
                    if (Utilities.ConfirmationBox(Utilities.GetLocalizedStringResource("IDS_WIFI_DEVICE_BUSY")) == DialogResult.Yes)
                    {
                        commandManager.SetWiFiConnectionStatus(255);
                        System.Threading.Thread.Sleep(250);
                        transferResult = commandManager.SetWiFiWrenchLock(this._deviceParamsWrench.WrenchLockNumberOfResults);
                        commandManager.SetWiFiConnectionStatus(connectionStatus);
                        System.Threading.Thread.Sleep(100);
                    }
                }
                else
                {
                    transferResult = commandManager.SetWiFiWrenchLock(this._deviceParamsWrench.WrenchLockNumberOfResults);
                }
            }

            return transferResult;
        }

        /// <summary>
        /// Checks it the Free angle strategy is managed by device connected.
        /// </summary>
        /// <returns>True if the Free angle strategy is managed by device connected; otherwise false.</returns>
        private bool IsFreeAngleStrategyManaged()
        {
            int major = 0;
            int minor = 0;
            bool result = false;
            string[] ver = null;
            string fw = string.Empty;

            if (this._deviceFamilyType == (byte)DeviceFamilyType.Delta)
            {
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplicationMode0x01)
                {
                    ver = this.textBoxDeviceVersion.Text.Split(new char[] { '.' });

                    if (ver != null && ver.Length >= 2)
                    {
                        string minorVers = ver[1];

                        for (int i = 0; i < minorVers.Length; i++)
                        {
                            char c = minorVers[i];

                            if (char.IsDigit(c))
                            {
                                fw += c.ToString();
                            }
                        }

                        if (int.TryParse(ver[0], out major) && int.TryParse(fw, out minor))
                        {
                            if ((major > 2) || ((major == DELTA_MAJOR_VERSION_REQUIRED_FREE_ANGLE) && (minor >= DELTA_MINOR_VERSION_REQUIRED_FREE_ANGLE)))
                            {
                                result = true;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks it the Prevailing Torque AC strategy is managed by device connected.
        /// </summary>
        /// <returns>True if the Prevailing Torque AC strategy is managed by device connected; otherwise false.</returns>
        private bool IsPrevailingTorqueACStrategyManaged()
        {
            int major = 0;
            int minor = 0;
            bool result = false;
            string[] ver = null;
            string fw = string.Empty;

            try
            {
                if (this._deviceFamilyType == (byte)DeviceFamilyType.DeltaWrench)
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplicationMode0x01)
                    {
                        ver = this.textBoxDeviceVersion.Text.Split(new char[] { '.' });

                        if (ver != null && ver.Length >= 2)
                        {
                            string minorVers = ver[1];

                            for (int i = 0; i < minorVers.Length; i++)
                            {
                                char c = minorVers[i];

                                if (char.IsDigit(c))
                                {
                                    fw += c.ToString();
                                }
                            }

                            if (int.TryParse(ver[0], out major) && int.TryParse(fw, out minor))
                            {
                                if ((major > 2) || ((major == DWTA_MAJOR_VERSION_REQUIRED_PREVAILING_TORQUE_AC) && (minor >= DWTA_MINOR_VERSION_REQUIRED_PREVAILING_TORQUE_AC)))
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks it the Drag Torque strategy is managed by device connected.
        /// </summary>
        /// <returns>True if the Drag Torque strategy is managed by device connected; otherwise false.</returns>
        private bool IsDragTorqueStrategyManaged()
        {
            int major = 0;
            int minor = 0;
            bool result = false;
            string[] ver = null;
            string fw = string.Empty;

            try
            {
                if (this._deviceFamilyType == (byte)DeviceFamilyType.DeltaWrench)
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplicationMode0x01)
                    {
                        ver = this.textBoxDeviceVersion.Text.Split(new char[] { '.' });

                        if (ver != null && ver.Length >= 2)
                        {
                            string minorVers = ver[1];

                            for (int i = 0; i < minorVers.Length; i++)
                            {
                                char c = minorVers[i];

                                if (char.IsDigit(c))
                                {
                                    fw += c.ToString();
                                }
                            }

                            if (int.TryParse(ver[0], out major) && int.TryParse(fw, out minor))
                            {
                                if ((major > 2) || ((major == DWTA_MAJOR_VERSION_REQUIRED_DRAG_TORQUE) && (minor >= DWTA_MINOR_VERSION_REQUIRED_DRAG_TORQUE)))
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks it the Yield Point strategy is managed by device connected.
        /// </summary>
        /// <returns>True if the Yield Point strategy is managed by device connected; otherwise false.</returns>
        private bool IsYieldPointStrategyManaged()
        {
            int major = 0;
            int minor = 0;
            bool result = false;
            string[] ver = null;
            string fw = string.Empty;

            try
            {
                if (this._deviceFamilyType == (byte)DeviceFamilyType.DeltaWrench)
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplicationMode0x01)
                    {
                        ver = this.textBoxDeviceVersion.Text.Split(new char[] { '.' });

                        if (ver != null && ver.Length >= 2)
                        {
                            string minorVers = ver[1];

                            for (int i = 0; i < minorVers.Length; i++)
                            {
                                char c = minorVers[i];

                                if (char.IsDigit(c))
                                {
                                    fw += c.ToString();
                                }
                            }

                            if (int.TryParse(ver[0], out major) && int.TryParse(fw, out minor))
                            {
                                if ((major > 2) || ((major == DWTA_MAJOR_VERSION_REQUIRED_YIELD_POINT) && (minor >= DWTA_MINOR_VERSION_REQUIRED_YIELD_POINT)))
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks it the Loose and Tightening strategy is managed by device connected.
        /// </summary>
        /// <returns>True if the Loose and Tightening strategy is managed by device connected; otherwise false.</returns>
        private bool IsLooseAndTighteningStrategyManaged()
        {
            int major = 0;
            int minor = 0;
            bool result = false;
            string[] ver = null;
            string fw = string.Empty;

            try
            {
                if (this._deviceFamilyType == (byte)DeviceFamilyType.DeltaWrench)
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplicationMode0x01)
                    {
                        ver = this.textBoxDeviceVersion.Text.Split(new char[] { '.' });

                        if (ver != null && ver.Length >= 2)
                        {
                            string minorVers = ver[1];

                            for (int i = 0; i < minorVers.Length; i++)
                            {
                                char c = minorVers[i];

                                if (char.IsDigit(c))
                                {
                                    fw += c.ToString();
                                }
                            }

                            if (int.TryParse(ver[0], out major) && int.TryParse(fw, out minor))
                            {
                                if ((major > 2) || ((major == DWTA_MAJOR_VERSION_REQUIRED_LOOSE_AND_TIGHTENING) && (minor >= DWTA_MINOR_VERSION_REQUIRED_LOOSE_AND_TIGHTENING)))
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks it the VDI strategy is managed by device connected.
        /// </summary>
        /// <returns>True if the VDI strategy is managed by device connected; otherwise false.</returns>
        private bool IsVDIManaged()
        {
            int major = 0;
            int minor = 0;
            bool result = false;
            string[] ver = null;
            string fw = string.Empty;

            try
            {
                if (this._deviceFamilyType == (byte)DeviceFamilyType.QShield)
                {
                    if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplicationMode0x01)
                    {
                        ver = this.textBoxDeviceVersion.Text.Split(new char[] { '.' });

                        if (ver != null && ver.Length >= 2)
                        {
                            string minorVers = ver[1];

                            for (int i = 0; i < minorVers.Length; i++)
                            {
                                char c = minorVers[i];

                                if (char.IsDigit(c))
                                {
                                    fw += c.ToString();
                                }
                            }

                            if (int.TryParse(ver[0], out major) && int.TryParse(fw, out minor))
                            {
                                if ((major > 3) || ((major == QSHIELD_MAJOR_VERSION_REQUIRED_VDI) && (minor >= QSHIELD_MINOR_VERSION_REQUIRED_VDI)))
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Checks it the Pset Strategy is managed by device connected.
        /// </summary>
        /// <param name="pset">A DataRow representing a delta Pset.</param>
        /// <param name="strategyName">A string to returned Strategy name.</param>
        /// <returns>True if the Pset Strategy is managed by device connected; otherwise false.</returns>
        private bool IsStrategyManaged(DataRow pset, out string strategyName)
        {
            bool supported = true;
            byte strategyId = Convert.ToByte(pset["DF_StrategyId"]);

            strategyName = string.Empty;

            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBUApplicationMode0x01)
            {
                if (this._deviceFamilyType == (byte)DeviceFamilyType.Delta)
                {
                    strategyName = ManageStrategy.GetStrategyDetail((short)strategyId, System.Threading.Thread.CurrentThread.CurrentUICulture).StrategyName;

                    if (Utilities.IsFreeAngleStrategy(strategyId))
                    {
                        supported = this.IsFreeAngleStrategyManaged();
                    }
                }
                else if (this._deviceFamilyType == (byte)DeviceFamilyType.DeltaWrench)
                {
                    if (Utilities.IsPrevailingTorqueStrategyAC(strategyId))
                    {
                        supported = this.IsPrevailingTorqueACStrategyManaged();
                        strategyName = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_PREVAILING_TORQUE");
                    }
                    else if (Utilities.IsDragTorqueStrategy(strategyId))
                    {
                        supported = this.IsDragTorqueStrategyManaged();
                        strategyName = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_DRAG_TORQUE");
                    }
                    else if (Utilities.IsYieldPointStrategy(strategyId))
                    {
                        supported = this.IsYieldPointStrategyManaged();
                        strategyName = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_YIELD_POINT");
                    }
                    else if (Utilities.IsLooseAndTighteningStrategy(strategyId))
                    {
                        supported = this.IsLooseAndTighteningStrategyManaged();
                        strategyName = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_LOOSE_AND_TIGHTENING");
                    }
                }
                else if (this._deviceFamilyType == (byte)DeviceFamilyType.QShield)
                {
                    if (Utilities.IsVDIStrategy(strategyId))
                    {
                        supported = this.IsVDIManaged();

                        if (Utilities.IsMinimumAfterBreakawayStrategy(strategyId))
                        {
                            strategyName = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_MIN_AFTER_BREAKAWAY");
                        }
                        else if (Utilities.IsResidualIntersectionStrategy(strategyId))
                        {
                            strategyName = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_INTERSECTION");
                        }
                        else if (Utilities.IsSlopeChangeStrategy(strategyId))
                        {
                            strategyName = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_SLOPE_CHANGE");
                        }
                    }
                }
            }

            return supported;
        }

        /// <summary>
        /// Shows a device information.
        /// </summary>
        private void ShowDeviceInfo()
        {
            double capacity = 0d;
            string[] response = null;
            string name = string.Empty;
            RBUStructure rbu = null;

            this.comboBoxDeviceSelection.Items.Clear();
            this.comboBoxDeviceSelection.Items.Add(StartSTanalyserManagement.STAProtocol.PortName + " - " + Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + this._deviceType));
            this.comboBoxDeviceSelection.SelectedIndex = 0;
            this.comboBoxDeviceSelection.Enabled = false;

            if (StartSTanalyserManagement.STAProtocol.SendOnLineRequest(out rbu) == CallResult.Success)
            {
                this.textBoxDeviceSN.Text = rbu.SoftwareSN;
                this.textBoxDeviceVersion.Text = rbu.FirmwareVersion;
            }
            else
            {
                this.textBoxDeviceSN.ResetText();
                this.textBoxDeviceVersion.ResetText();
            }

            if (StartSTanalyserManagement.STAProtocol.GetDataCollectorName(out name) == CallResult.Success)
            {
                this._deviceName = name;
                this.textBoxDeviceName.Text = name;
            }
            else
            {
                this._deviceName = string.Empty;
                this.textBoxDeviceName.ResetText();
            }

            if (StartSTanalyserManagement.STAProtocol.GetTransducerMemoryDump(out response) == CallResult.Success)
            {
                if (response.Length > NOMINAL_TORQUE_INDEX)
                {
                    capacity = Convert.ToDouble(response[NOMINAL_TORQUE_INDEX], new CultureInfo("en-GB"));
                    this._deviceCapacity = capacity.ToString("F0");
                    this.textBoxCapacity.Text = capacity.ToString("F0");
                }
                else
                {
                    this._deviceCapacity = string.Empty;
                    this.textBoxCapacity.ResetText();
                }
            }
            else
            {
                this._deviceCapacity = string.Empty;
                this.textBoxCapacity.ResetText();
            }
        }

        /// <summary>
        /// Checks it the device be transfreed to PC.
        /// </summary>
        /// <returns>true if the device is transferable; false otherwise.</returns>
        private bool CheckTranferToPC()
        {
            try
            {
                if (this._deviceType == 2 || this._deviceType == 3)
                {
                    this.ReadDeltaParams();
                    this.pictureBoxParameterError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Parameters;
                }
                else if (this._deviceType == 4 || this._deviceType == 5 || this._deviceType == 9)
                {
                    this.ReadWrenchParams();
                    this.pictureBoxParameterError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Parameters;
                }
                else
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;
                    this._notReadParamMap.Clear();
                    this._notReadParamMap.Add(this._deviceName, Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE") + " " + Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0"));
                    this.pictureBoxParameterError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Parameters;
                }

                this.CheckPsets();
                this.pictureBoxPsetError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Psets;

                if (this._deviceType == 2 || this._deviceType == 3)
                {
                    this.CheckTools();
                    this.pictureBoxToolError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Tools;
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred transferring device settings!");
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }

            return !this.pictureBoxParameterError.Visible && !this.pictureBoxPsetError.Visible && !this.pictureBoxToolError.Visible;
        }

        /// <summary>
        /// Reads a delta parameters from device
        /// </summary>
        private void ReadDeltaParams()
        {
            int i = 0;
            string[] response = null;
            string[] lock_options = null;
            string log = string.Empty;
            string warning = string.Empty;
            string key = string.Empty;
            string eth_opt = string.Empty;
            string fenrivio_opt = string.Empty;
            string scan_opt = string.Empty;
            string result_view_mode_opt = string.Empty;
            string conv_opt = string.Empty;
            CallResult res = CallResult.Unknown;
            DeviceLanguage devLang = DeviceLanguage.Italian;
            ResultConfirmationOptions showOption = ResultConfirmationOptions.Disable;
            SPCRuleSetting[] settings = new SPCRuleSetting[8];
            
            try
            {
                this._notReadParamMap.Clear();
                this._errorCode = DeviceTransferWnd.ErrorCode.None;

                this._connectedDevice.DF_DeviceFamilyType = (byte)DeviceFamilyType.Delta;
                this._connectedDevice.DF_DeviceType = this._deviceType;
                this._connectedDevice.DF_DeviceName = this._deviceName;

                // Read device language parameter
                res = StartSTanalyserManagement.STAProtocol.GetDeviceLanguage(out devLang);

                if (res == CallResult.Success)
                {
                    this._deviceParamsDelta.Language = (int)devLang;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read result confirmation parameter
                res = StartSTanalyserManagement.STAProtocol.GetResultConfirmationSetting(out showOption);

                if (res == CallResult.Success)
                {
                    this._deviceParamsDelta.ResultsConfirmationOption = (int)showOption;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read results_ethernet, fenrivio_box, lock at batch done and results_view parameters
                // Read scan_order parameter
                res = StartSTanalyserManagement.STAProtocol.GetDeviceConfig(out lock_options);

                if (res == CallResult.Success)
                {
                    if (lock_options.Length >= 2)
                    {
                        string bin_conf_seq = Convert.ToString(System.Convert.ToUInt16(lock_options[1]), 2).PadLeft(16, '0');
                        scan_opt = bin_conf_seq.Substring(10, 1);
                        result_view_mode_opt = bin_conf_seq.Substring(11, 1);
                        conv_opt = bin_conf_seq.Substring(12, 1);
                        eth_opt = bin_conf_seq.Substring(13, 1);
                        key = bin_conf_seq.Substring(14, 1);
                        fenrivio_opt = bin_conf_seq.Substring(15, 1);
                        this._deviceParamsDelta.ResultsViaEthernet = (eth_opt.Equals("0"));
                        this._deviceParamsDelta.FenrivioBox = (fenrivio_opt.Equals("0"));
                        this._deviceParamsDelta.LockAtBatchDone = (key.Equals("0"));
                        this._deviceParamsDelta.ResultsViewMode = result_view_mode_opt.Equals("0") ? (int)ResultsViewModeType.LastResults : (int)ResultsViewModeType.Statistics;
                        this._deviceParamsDelta.ScanOrder = (scan_opt.Equals("0")) ? (int)ScanOrderType.VIN : (int)ScanOrderType.Barcode;
                    }
                    else
                    {
                        this._deviceParamsDelta.ResultsViaEthernet = false;
                        this._deviceParamsDelta.FenrivioBox = false;
                        this._deviceParamsDelta.LockAtBatchDone = false;
                        this._deviceParamsDelta.ResultsViewMode = (int)ResultsViewModeType.Statistics;
                        this._deviceParamsDelta.ScanOrder = (int)ScanOrderType.Barcode;
                    }
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIA_ETHERNET")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIA_ETHERNET"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_FENRIVIO_BOX")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_FENRIVIO_BOX"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_LOCK_AT_BATCH_DONE")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_LOCK_AT_BATCH_DONE"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIEW_MODE")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_RESULTS_VIEW_MODE"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read Statistic of Control parameter
                res = StartSTanalyserManagement.STAProtocol.GetSPCRules(out settings);

                if (res == CallResult.Success)
                {
                    this._deviceParamsDelta.SPCRules.Clear();

                    for (i = 0; i < settings.Length; i++)
                    {
                        this._deviceParamsDelta.SPCRules.Add(settings[i].IsActive);
                    }
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_STATISTIC_OPTIONS")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_STATISTIC_OPTIONS"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read change oil threshold parameter
                res = StartSTanalyserManagement.STAProtocol.GetTransducerTighteningCounterThreshold((byte)TighteningCounterThreshold.ScrewLubricant, out response);

                if (res == CallResult.Success)
                {
                    if (response.Length > 1)
                    {
                        if (Convert.ToInt32(response[1]) == 0)
                        {
                            this._deviceParamsDelta.ChangeOilThresholdEnabled = false;
                            this._deviceParamsDelta.ChangeOilThreshold = FCT_CHANGE_OIL_DEFAULT_VALUE;
                        }
                        else if (Convert.ToInt32(response[1]) % 5 == 0)
                        {
                            this._deviceParamsDelta.ChangeOilThresholdEnabled = true;
                            this._deviceParamsDelta.ChangeOilThreshold = Convert.ToInt32(response[1]);
                        }
                        else
                        {
                            this._deviceParamsDelta.ChangeOilThresholdEnabled = true;
                            this._deviceParamsDelta.ChangeOilThreshold = FCT_CHANGE_OIL_DEFAULT_VALUE;
                        }
                    }
                    else
                    {
                        this._deviceParamsDelta.ChangeOilThresholdEnabled = false;
                        this._deviceParamsDelta.ChangeOilThreshold = FCT_CHANGE_OIL_DEFAULT_VALUE;
                    }
                }
                else
                {
                    this._deviceParamsDelta.ChangeOilThresholdEnabled = false;
                    this._deviceParamsDelta.ChangeOilThreshold = FCT_CHANGE_OIL_DEFAULT_VALUE;
                }

                // Read screw threshold parameter
                res = StartSTanalyserManagement.STAProtocol.GetTransducerTighteningCounterThreshold((byte)TighteningCounterThreshold.Screw, out response);

                if (res == CallResult.Success)
                {
                    if (response.Length > 1)
                    {
                        if (Convert.ToInt32(response[1]) == 0)
                        {
                            this._deviceParamsDelta.ScrewThresholdEnabled = false;
                            this._deviceParamsDelta.ScrewThreshold = FCT_CHANGE_SCREW_DEFAULT_VALUE;
                        }
                        else if (Convert.ToInt32(response[1]) % 500 == 0)
                        {
                            this._deviceParamsDelta.ScrewThresholdEnabled = true;
                            this._deviceParamsDelta.ScrewThreshold = Convert.ToInt32(response[1]);
                        }
                        else
                        {
                            this._deviceParamsDelta.ScrewThresholdEnabled = false;
                            this._deviceParamsDelta.ScrewThreshold = FCT_CHANGE_SCREW_DEFAULT_VALUE;
                        }
                    }
                    else
                    {
                        this._deviceParamsDelta.ScrewThresholdEnabled = false;
                        this._deviceParamsDelta.ScrewThreshold = FCT_CHANGE_SCREW_DEFAULT_VALUE;
                    }
                }
                else
                {
                    this._deviceParamsDelta.ScrewThresholdEnabled = false;
                    this._deviceParamsDelta.ScrewThreshold = FCT_CHANGE_SCREW_DEFAULT_VALUE;
                }

                // Read lead screw threshold parameter
                res = StartSTanalyserManagement.STAProtocol.GetTransducerTighteningCounterThreshold((byte)TighteningCounterThreshold.LeadScrew, out response);

                if (res == CallResult.Success)
                {
                    if (response.Length > 1)
                    {
                        if (Convert.ToInt32(response[1]) == 0)
                        {
                            this._deviceParamsDelta.LeadScrewThresholdEnabled = false;
                            this._deviceParamsDelta.LeadScrewThreshold = FCT_CHANGE_LEAD_SCREW_DEFAULT_VALUE;
                        }
                        else if (Convert.ToInt32(response[1]) % 1000 == 0)
                        {
                            this._deviceParamsDelta.LeadScrewThresholdEnabled = true;
                            this._deviceParamsDelta.LeadScrewThreshold = Convert.ToInt32(response[1]);
                        }
                        else
                        {
                            this._deviceParamsDelta.LeadScrewThresholdEnabled = false;
                            this._deviceParamsDelta.LeadScrewThreshold = FCT_CHANGE_LEAD_SCREW_DEFAULT_VALUE;
                        }
                    }
                    else
                    {
                        this._deviceParamsDelta.LeadScrewThresholdEnabled = false;
                        this._deviceParamsDelta.LeadScrewThreshold = FCT_CHANGE_LEAD_SCREW_DEFAULT_VALUE;
                    }
                }
                else
                {
                    this._deviceParamsDelta.LeadScrewThresholdEnabled = false;
                    this._deviceParamsDelta.LeadScrewThreshold = FCT_CHANGE_LEAD_SCREW_DEFAULT_VALUE;
                }

                this._connectedDevice.DF_DeviceParameters = this._deviceParamsDelta.SerializeToXmlString();
            }
            catch (Exception e)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading device parameters!");
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }
        }

        /// <summary>
        /// Reads a wrench parameters from device
        /// </summary>
        private void ReadWrenchParams()
        {
            int value = 0;
            int wrenchModuleType = 0;
            int numberOfResults = 0;
            string[] response = null;
            CallResult res = CallResult.Unknown;
            DeviceLanguage devLang = DeviceLanguage.Italian;
            ResultConfirmationOptions showOption = DeviceParamsWrench.DEFAULT_RESULT_CONFIRMATION_OPTION;
            BatchIncrementCondition batchIncCond = BatchIncrementCondition.Complete;
            BatchRunningMode batchRunningMode = BatchRunningMode.StrategyComplete;
            OverSpeedMode overspeed = OverSpeedMode.On;

            try
            {
                this._notReadParamMap.Clear();
                this._errorCode = DeviceTransferWnd.ErrorCode.None;

                if (this._deviceType == 4 || this._deviceType == 5)
                {
                    this._connectedDevice.DF_DeviceFamilyType = (byte)DeviceFamilyType.Wrench;
                }
                else if (this._deviceType == 9)
                {
                    this._connectedDevice.DF_DeviceFamilyType = (byte)DeviceFamilyType.QShield;
                }

                this._connectedDevice.DF_DeviceType = this._deviceType;
                this._connectedDevice.DF_DeviceName = this._deviceName;
                this._deviceParamsWrench.Capacity = this._deviceCapacity;

                // Read device language parameter
                res = StartSTanalyserManagement.STAProtocol.GetDeviceLanguage(out devLang);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.Language = (int)devLang;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_LANGUAGE"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read result confirmation parameter
                res = StartSTanalyserManagement.STAProtocol.GetResultConfirmationSetting(out showOption);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.ResultsConfirmationOption = (int)showOption;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_RESULT_CONFIRMATION_OPTION"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read curve confirmation parameter
                res = StartSTanalyserManagement.STAProtocol.GetCurveConfirmationSetting(out showOption);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.CurvesConfirmationOption = (int)showOption;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_CURVE_CONFIRMATION_OPTION")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_CURVE_CONFIRMATION_OPTION"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read batch increment condition parameter
                res = StartSTanalyserManagement.STAProtocol.GetBatchIncrementCondition(out batchIncCond);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.BatchIncrementCondition = (int)batchIncCond;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_INCREMENT_CONDITION")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_INCREMENT_CONDITION"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read batch running mode parameter
                res = StartSTanalyserManagement.STAProtocol.GetBatchRunningMode(out batchRunningMode);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.BatchRunningMode = (int)batchRunningMode;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_RUNNING_MODE")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_BATCH_RUNNING_MODE"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read oversppeed parameter
                res = StartSTanalyserManagement.STAProtocol.GetOverSpeed(out overspeed);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.GyroscopeOverspeed = overspeed == OverSpeedMode.Off;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_GYROSCOPE_OVERSPEED")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_GYROSCOPE_OVERSPEED"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read data ID enable (source type) parameter
                res = StartSTanalyserManagement.STAProtocol.GetSourceType(out response);

                if (res == CallResult.Success)
                {
                    if (response.Length > 1)
                    {
                        this._deviceParamsWrench.SourceType = Convert.ToInt32(response[1]);
                    }
                    else
                    {
                        this._deviceParamsWrench.SourceType = (int)SourceType.Keyboard;
                    }
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_SOURCE_TYPE")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_SOURCE_TYPE"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read tag required parameter
                res = StartSTanalyserManagement.STAProtocol.GetTagRequired(out response);

                if (res == CallResult.Success)
                {
                    if (response.Length > 1)
                    {
                        this._deviceParamsWrench.TagRequired = !response[1].Equals("0");
                    }
                    else
                    {
                        this._deviceParamsWrench.TagRequired = false;
                    }
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_REQUIRED")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_TAG_REQUIRED"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read tag id parameter
                res = StartSTanalyserManagement.STAProtocol.GetTagId(out response);

                if (res == CallResult.Success)
                {
                    if (response.Length > 1)
                    {
                        this._deviceParamsWrench.TagID = Convert.ToInt32(response[1]);
                    }
                    else
                    {
                        this._deviceParamsWrench.TagID = 0;
                    }
                }
                else
                {
                    this._deviceParamsWrench.TagID = 0;
                }

                // Read change screw check parameter
                res = StartSTanalyserManagement.STAProtocol.GetChangeScrewCheck(out value);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.ChangeScrewCheck = value != 0;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_SCREW_CHECK")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_CHANGE_SCREW_CHECK"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read wrench power off parameter
                res = StartSTanalyserManagement.STAProtocol.GetDevicePowerOffMode(out value);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.WrenchPowerOff = value;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_POWER_OFF")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_POWER_OFF"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                // Read display switch off parameter
                res = StartSTanalyserManagement.STAProtocol.GetDisplaySwitchOffMode(out value);

                if (res == CallResult.Success)
                {
                    this._deviceParamsWrench.DisplaySwitchOff = value;
                }
                else if (res != CallResult.UnknownCommand)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                    if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_DISPLAY_SWITCH_OFF")))
                    {
                        this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_DISPLAY_SWITCH_OFF"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                    }
                }

                if (this._deviceType == 4 || this._deviceType == 5)
                {
                    if ((StartSTanalyserManagement.STAProtocol.GetWiFiRadioInformation(out response) == CallResult.Success) && (response != null) && (response.Length >= CMD_RADIO_INFO_LENGTH))
                    {
                        wrenchModuleType = Convert.ToInt32(response[(int)RadioModuleFieldIndex.Type]);

                        if (wrenchModuleType == (int)RadioModuleIndex.WiFi || wrenchModuleType == (int)RadioModuleIndex.WiFi_ODINW2)
                        {
                            // Read wrench lock connection lost parameter
                            res = StartSTanalyserManagement.STAProtocol.GetWrenchLock(out value);

                            if (res == CallResult.Success)
                            {
                                this._deviceParamsWrench.WrenchLockConnectionLost = (value == 0 ? false : true);
                            }
                            else if (res != CallResult.UnknownCommand)
                            {
                                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                                if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_CONNECTION_LOSS")))
                                {
                                    this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_CONNECTION_LOSS"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                                }
                            }

                            // Read wrench lock number of results parameter
                            res = StartSTanalyserManagement.STAProtocol.GetWiFiWrenchLock(out numberOfResults);

                            if (res == CallResult.Success)
                            {
                                this._deviceParamsWrench.WrenchLockNumberOfResults = numberOfResults;
                            }
                            else if (res != CallResult.UnknownCommand)
                            {
                                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                                if (!this._notReadParamMap.ContainsKey(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_NUMBER_RESULTS")))
                                {
                                    this._notReadParamMap.Add(Utilities.GetLocalizedStringResource("IDS_LABEL_WRENCH_LOCK_NUMBER_RESULTS"), Utilities.GetLocalizedStringResource("IDS_PARAM_READ_ERROR"));
                                }
                            }
                        }
                    }
                }

                this._connectedDevice.DF_DeviceParameters = this._deviceParamsWrench.SerializeToXmlString();
            }
            catch (Exception e)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;

                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred reading device parameters!");
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }
        }

        /// <summary>
        /// Checks a Psets found in PC database that they would be transferable to device..
        /// </summary>
        private void CheckPsets()
        {
            Int32 psetId = 0;
            Int32 deviceId = 0;
            Int32 deviceType = 0;
            Int32 deviceFamilyType = 0;
            string deviceName = string.Empty;
            string filter = "DF_Number";
            string query = "DF_Number > 0";
            List<List<string>> queryResults = new List<List<string>>();

            this._duplicatedPsetMap.Clear();

            foreach (DataRow pset in DataSourceManager.GetCurrentDataSource.DT_Pset.Select(query, filter))
            {
                query = "select DF_Number from DT_Pset where DF_Name = '" + pset["DF_Name"].ToString().Replace("'", "''") + "'";
                psetId = DatabaseManager.Instance.ExecuteScalarNumberOutput(query);

                if (psetId > 0)
                {
                    query = "select DF_DeviceId from DT_PsetDevice where DF_Number = " + psetId.ToString();
                    deviceId = DatabaseManager.Instance.ExecuteScalarNumberOutput(query);

                    if (deviceId == 0)
                    {
                        if (!this._duplicatedPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                        {
                            this._duplicatedPsetMap.Add(Convert.ToInt16(pset["DF_Number"]), pset["DF_Name"].ToString());
                        }
                    }
                    else
                    {
                        query = "select DF_DeviceFamilyType, DF_DeviceType, DF_DeviceName from DT_Device where DF_DeviceId = " + deviceId.ToString();
                        queryResults = DatabaseManager.Instance.ExecuteQuery(query);

                        if (queryResults.Count == 1 && queryResults[0].Count == 3)
                        {
                            deviceFamilyType = Convert.ToInt32(queryResults[0][0]);
                            deviceType = Convert.ToInt32(queryResults[0][1]);
                            deviceName = Convert.ToString(queryResults[0][2]);

                            if (deviceFamilyType != this._deviceFamilyType || deviceType != this._deviceType || (!deviceName.Equals(this._deviceName)))
                            {
                                if (!this._duplicatedPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                                {
                                    this._duplicatedPsetMap.Add(Convert.ToInt16(pset["DF_Number"]), pset["DF_Name"].ToString());
                                }
                            }
                        }
                        else
                        {
                            if (!this._duplicatedPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                            {
                                this._duplicatedPsetMap.Add(Convert.ToInt16(pset["DF_Number"]), pset["DF_Name"].ToString());
                            }
                        }
                    }
                }
            }

            this._errorCode = (this._duplicatedPsetMap.Count > 0) ? DeviceTransferWnd.ErrorCode.Psets : DeviceTransferWnd.ErrorCode.None;
        }

        /// <summary>
        /// Checks a Tools found in PC database that they would be transferable to device..
        /// </summary>
        private void CheckTools()
        {
            Int32 toolId = 0;
            Int32 deviceId = 0;
            Int32 deviceType = 0;
            Int32 deviceFamilyType = 0;
            string deviceName = string.Empty;
            string filter = "DF_ToolId";
            string query = "DF_ToolId > 0";
            List<List<string>> queryResults = new List<List<string>>();

            this._duplicatedToolMap.Clear();

            foreach (DataRow tool in DataSourceManager.GetCurrentDataSource.DT_Tool.Select(query, filter))
            {
                query = "select DF_ToolId from DT_Tool where DF_SerialNumber = '" + tool["DF_SerialNumber"].ToString().Replace("'", "''") + "'";
                toolId = DatabaseManager.Instance.ExecuteScalarNumberOutput(query);

                if (toolId > 0)
                {
                    query = "select DF_DeviceId from DT_ToolDevice where DF_ToolId = " + toolId.ToString();
                    deviceId = DatabaseManager.Instance.ExecuteScalarNumberOutput(query);

                    if (deviceId == 0)
                    {
                        if (!this._duplicatedToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                        {
                            this._duplicatedToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                        }
                    }
                    else
                    {
                        query = "select DF_DeviceFamilyType, DF_DeviceType, DF_DeviceName from DT_Device where DF_DeviceId = " + deviceId.ToString();
                        queryResults = DatabaseManager.Instance.ExecuteQuery(query);

                        if (queryResults.Count == 1 && queryResults[0].Count == 3)
                        {
                            deviceFamilyType = Convert.ToInt32(queryResults[0][0]);
                            deviceType = Convert.ToInt32(queryResults[0][1]);
                            deviceName = Convert.ToString(queryResults[0][2]);

                            if (deviceFamilyType != this._deviceFamilyType || deviceType != this._deviceType || (!deviceName.Equals(this._deviceName)))
                            {
                                if (!this._duplicatedToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                                {
                                    this._duplicatedToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                                }
                            }
                            else
                            {
                                filter = "DF_ToolId = " + tool["DF_ToolId"].ToString();

                                foreach (DataRow psetTool in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(filter))
                                {
                                    if (this._duplicatedPsetMap.ContainsKey(Convert.ToInt16(psetTool["DF_Number"])))
                                    {
                                        if (!this._duplicatedToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                                        {
                                            this._duplicatedToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (!this._duplicatedToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                            {
                                this._duplicatedToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                            }
                        }
                    }
                }
                else
                {
                    filter = "DF_ToolId = " + tool["DF_ToolId"].ToString();

                    foreach (DataRow psetTool in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(filter))
                    {
                        if (this._duplicatedPsetMap.ContainsKey(Convert.ToInt16(psetTool["DF_Number"])))
                        {
                            if (!this._duplicatedToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                            {
                                this._duplicatedToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                            }

                            break;
                        }
                    }
                }
            }

            this._errorCode = (this._duplicatedToolMap.Count > 0) ? DeviceTransferWnd.ErrorCode.Tools : DeviceTransferWnd.ErrorCode.None;
        }

        /// <summary>
        /// Starts Delta transfer to PC.
        /// </summary>
        /// <returns>true if all settings have been transferred correctly; false otherwise.</returns>
        private bool StartTransferToPC()
        {
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            this._isTransferring = true;
            this._errorCode = DeviceTransferWnd.ErrorCode.None;

            this.pictureBoxParameters.Image = global::STanalyser.Properties.Resources.little_ball_white_15x15;
            this.pictureBoxPsets.Image = global::STanalyser.Properties.Resources.little_ball_white_15x15;
            this.pictureBoxTools.Image = global::STanalyser.Properties.Resources.little_ball_white_15x15;
            this.pictureBoxTransducers.Image = global::STanalyser.Properties.Resources.little_ball_white_15x15;
            bool saveFailed = false;

            try
            {
                this.RemoveDeviceFromDatabase();

                if (this._errorCode == DeviceTransferWnd.ErrorCode.None)
                {
                    this.SaveParameters();

                    this.pictureBoxParameterError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Parameters;

                    if (this._errorCode == DeviceTransferWnd.ErrorCode.Parameters)
                    {
                        this.pictureBoxParameters.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                    }
                    else
                    {
                        this.pictureBoxParameters.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                    }

                    if (this._errorCode == DeviceTransferWnd.ErrorCode.None)
                    {
                        if (this.AllPsetDuplicated())
                        {
                            this.pictureBoxPsets.Enabled = false;
                            this.labelPsets.Enabled = false;
                        }
                        else
                        {
                            this.SavePsets();

                            this.pictureBoxPsetError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Psets;

                            if (this._errorCode == DeviceTransferWnd.ErrorCode.Psets)
                            {
                                this.pictureBoxPsets.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                            }
                            else
                            {
                                this.pictureBoxPsets.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                            }
                        }

                        if (this._deviceType == 2 || this._deviceType == 3)
                        {
                            if (this.AllToolDuplicated())
                            {
                                this.pictureBoxTools.Enabled = false;
                                this.labelTools.Enabled = false;
                            }
                            else
                            {
                                saveFailed |= this._errorCode != DeviceTransferWnd.ErrorCode.None;
                                this.SaveTools();

                                this.pictureBoxToolError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Tools;

                                if (this._errorCode == DeviceTransferWnd.ErrorCode.Tools)
                                {
                                    this.pictureBoxTools.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                                }
                                else
                                {
                                    this.pictureBoxTools.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                                }
                            }

                            saveFailed |= this._errorCode != DeviceTransferWnd.ErrorCode.None;
                            this.SaveTransducers();

                            this.pictureBoxTransducerError.Visible = this._errorCode == DeviceTransferWnd.ErrorCode.Transducers;

                            if (this._errorCode == DeviceTransferWnd.ErrorCode.Transducers)
                            {
                                this.pictureBoxTransducers.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                            }
                            else
                            {
                                this.pictureBoxTransducers.Image = global::STanalyser.Properties.Resources.little_ball_green_16x16;
                            }
                        }
                    }
                }

                if (saveFailed && this._errorCode == DeviceTransferWnd.ErrorCode.None)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Unknown;
                }
            }
            catch (Exception e)
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Unknown;
                this.pictureBoxParameters.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                this.pictureBoxPsets.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                this.pictureBoxTools.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;
                this.pictureBoxTransducers.Image = global::STanalyser.Properties.Resources.little_ball_red_16x16;

                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - An error is occurred transferring device settings!");
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + e.Message);
                }
            }
            
            this._isTransferring = false;
            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
            Application.DoEvents();
            return this._errorCode == DeviceTransferWnd.ErrorCode.None;
        }

        /// <summary>
        /// Removes a selected device from database.
        /// </summary>
        private void RemoveDeviceFromDatabase()
        {
            int id = 0;
            string query = string.Empty;
            List<List<string>> queryResults = new List<List<string>>();

            this._errorCode = DeviceTransferWnd.ErrorCode.None;
            query = "select DF_DeviceId from DT_Device where DF_DeviceName = '" + (this._deviceName ?? string.Empty).Replace("'", "''") + "'";
            query += " and DF_DeviceFamilyType = " + this._deviceFamilyType.ToString();
            query += " and DF_DeviceType = " + this._deviceType.ToString();
            id = DatabaseManager.Instance.ExecuteScalarNumberOutput(query);

            if (id > 0)
            {
                // Delete all tools of selected device.
                query = "select DF_ToolId from DT_ToolDevice where DF_DeviceId = " + id.ToString();

                foreach (List<string> queryResult in DatabaseManager.Instance.ExecuteQuery(query))
                {
                    if (queryResult.Count == 1)
                    {
                        query = "delete from DT_PsetTool where DF_ToolId = " + queryResult[0];
                        DatabaseManager.Instance.ExecuteStatement(query);

                        query = "delete from DT_Tool where DF_ToolId = " + queryResult[0];
                        DatabaseManager.Instance.ExecuteStatement(query);
                    }
                }

                query = "delete from DT_ToolDevice where DF_DeviceId = " + id.ToString();
                DatabaseManager.Instance.ExecuteStatement(query);

                // Delete all psets of selected device.
                query = "select DF_Number from DT_PsetDevice where DF_DeviceId = " + id.ToString();

                foreach (List<string> queryResult in DatabaseManager.Instance.ExecuteQuery(query))
                {
                    if (queryResult.Count == 1)
                    {
                        query = "delete from DT_Pset where DF_Number = " + queryResult[0];
                        DatabaseManager.Instance.ExecuteStatement(query);
                    }
                }

                query = "delete from DT_PsetDevice where DF_DeviceId = " + id.ToString();
                DatabaseManager.Instance.ExecuteStatement(query);

                // Delete selected device.
                query = "delete from DT_Device where DF_DeviceId = " + id.ToString();

                if (DatabaseManager.Instance.ExecuteStatement(query) != 1)
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.DeviceRemoval;
                }
            }
        }

        /// <summary>
        /// Saves the device  into DB.
        /// </summary>
        private void SaveParameters()
        {
            this._connectedDevice.DF_DeviceId = SQLiteManager.DatabaseManager.Instance.DataSet.DT_Device_GetFirstFreeId((int)STanalyser.Properties.Settings.Default.MaxDeviceCountDb);

            if (this._connectedDevice.DF_DeviceId > 0)
            {
                if (this._connectedDevice.DF_DeviceType > 0)
                {
                    if (SQLiteManager.DatabaseManager.Instance.DataSet.DT_Device_Insert(this._connectedDevice) != 1)
                    {
                        this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;
                        this._notTransferredParamMap.Clear();
                        this._notTransferredParamMap.Add(this._deviceName, string.Empty);
                    }
                }
                else
                {
                    this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;
                    this._notTransferredParamMap.Clear();
                    this._notTransferredParamMap.Add(this._deviceName, Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE") + " " + Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0"));
                }
            }
            else
            {
                this._errorCode = DeviceTransferWnd.ErrorCode.Parameters;
                this._notTransferredParamMap.Clear();
                this._notTransferredParamMap.Add(this._deviceName, "ID < 0");
            }       
        }

        /// <summary>
        /// Saves the Psets into DB.
        /// </summary>
        private void SavePsets()
        {
            Int16 psetId = 0;
            string sort = "DF_Number";
            string query = "DF_Number > 0";

            this._newPsetMap.Clear();
            this._notTransferredPsetMap.Clear();
            this._errorCode = DeviceTransferWnd.ErrorCode.None;

            foreach (DataRow pset in DataSourceManager.GetCurrentDataSource.DT_Pset.Select(query, sort))
            {
                if (!this._duplicatedPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                {
                    psetId = DatabaseManager.Instance.DataSet.DT_Pset_GetFirstFreeId((short)STanalyser.Properties.Settings.Default.MaxPSetCountDb);

                    if (psetId > 0)
                    {
                        DataRow insertedPset = GetPsetRow(pset, psetId);

                        if (DatabaseManager.Instance.DataSet.DT_Pset_Insert(insertedPset) == 1)
                        {
                            if (!this._newPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                            {
                                this._newPsetMap.Add(Convert.ToInt16(pset["DF_Number"]), psetId);
                            }

                            DocumentDataCollector.DT_PsetDeviceRow psetDevice = DataSourceManager.GetCurrentDataSource.DT_PsetDevice.NewDT_PsetDeviceRow();
                            psetDevice.DF_DeviceId = this._connectedDevice.DF_DeviceId;
                            psetDevice.DF_Number = psetId;

                            if (DatabaseManager.Instance.DataSet.DT_PsetDevice_Insert(psetDevice) != 1)
                            {
                                this._errorCode = DeviceTransferWnd.ErrorCode.Psets;

                                if (!this._notTransferredPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                                {
                                    KeyValuePair<string, string> nontransferredPset = new KeyValuePair<string, string>(pset["DF_Name"].ToString(), string.Empty);
                                    this._notTransferredPsetMap.Add(Convert.ToInt16(pset["DF_Number"]), nontransferredPset);
                                }
                            }
                        }
                        else
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Psets;

                            if (!this._notTransferredPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                            {
                                KeyValuePair<string, string> nontransferredPset = new KeyValuePair<string, string>(pset["DF_Name"].ToString(), string.Empty);
                                this._notTransferredPsetMap.Add(Convert.ToInt16(pset["DF_Number"]), nontransferredPset);
                            }
                        }
                    }
                    else
                    {
                        this._errorCode = DeviceTransferWnd.ErrorCode.Psets;

                        if (!this._notTransferredPsetMap.ContainsKey(Convert.ToInt16(pset["DF_Number"])))
                        {
                            KeyValuePair<string, string> nontransferredPset = new KeyValuePair<string, string>(pset["DF_Name"].ToString(), string.Empty);
                            this._notTransferredPsetMap.Add(Convert.ToInt16(pset["DF_Number"]), nontransferredPset);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the Tools into DB.
        /// </summary>
        private void SaveTools()
        {
            Int16 toolId = 0;
            string sort = "DF_ToolId";
            string query = "DF_ToolId > 0";

            this._notTransferredToolMap.Clear();
            this._errorCode = DeviceTransferWnd.ErrorCode.None;

            foreach (DataRow tool in DataSourceManager.GetCurrentDataSource.DT_Tool.Select(query, sort))
            {
                if (!this._duplicatedToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                {
                    toolId = DatabaseManager.Instance.DataSet.DT_Tool_GetFirstFreeId((int)STanalyser.Properties.Settings.Default.MaxToolCountDb);

                    if (toolId > 0)
                    {
                        DataRow insertedTool = GetToolRow(tool, toolId);

                        if (DatabaseManager.Instance.DataSet.DT_Tool_Insert(insertedTool) == 1)
                        {
                            query = "DF_ToolId = " + tool["DF_ToolId"].ToString();

                            foreach (DataRow psetTool in DataSourceManager.GetCurrentDataSource.DT_PsetTool.Select(query, sort))
                            {
                                if (this._newPsetMap.ContainsKey(Convert.ToInt16(psetTool["DF_Number"])))
                                {
                                    DocumentDataCollector.DT_PsetToolRow insertedPsetTool = DataSourceManager.GetCurrentDataSource.DT_PsetTool.NewDT_PsetToolRow();
                                    insertedPsetTool.DF_ToolId = toolId;
                                    insertedPsetTool.DF_Number = this._newPsetMap[Convert.ToInt16(psetTool["DF_Number"])];
                                    insertedPsetTool.DF_SequenceOrder = Convert.ToInt16(psetTool["DF_SequenceOrder"]);

                                    if (DatabaseManager.Instance.DataSet.DT_PsetTool_Insert(insertedPsetTool) != 1)
                                    {
                                        this._errorCode = DeviceTransferWnd.ErrorCode.Tools;
                                    }
                                }
                                else
                                {
                                    this._errorCode = DeviceTransferWnd.ErrorCode.Tools;
                                }
                            }

                            DocumentDataCollector.DT_ToolDeviceRow toolDevice = DataSourceManager.GetCurrentDataSource.DT_ToolDevice.NewDT_ToolDeviceRow();
                            toolDevice.DF_DeviceId = this._connectedDevice.DF_DeviceId;
                            toolDevice.DF_ToolId = toolId;

                            if (DatabaseManager.Instance.DataSet.DT_ToolDevice_Insert(toolDevice) != 1)
                            {
                                this._errorCode = DeviceTransferWnd.ErrorCode.Tools;

                                if (!this._notTransferredToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                                {
                                    this._notTransferredToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                                }
                            }
                        }
                        else
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Tools;

                            if (!this._notTransferredToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                            {
                                this._notTransferredToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                            }
                        }
                    }
                    else
                    {
                        this._errorCode = DeviceTransferWnd.ErrorCode.Tools;

                        if (!this._notTransferredToolMap.ContainsKey(Convert.ToInt16(tool["DF_ToolId"])))
                        {
                            this._notTransferredToolMap.Add(Convert.ToInt16(tool["DF_ToolId"]), tool["DF_SerialNumber"].ToString() + " - " + tool["DF_Description"].ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the Transducers into DB.
        /// </summary>
        private void SaveTransducers()
        {
            Int16 transducerId = 0;
            string sort = "DF_TransducerId";
            string query = "DF_TransducerId > 0";

            List<List<string>> queryResults = new List<List<string>>();
            DeviceParamsDelta deviceParamsDelta = new DeviceParamsDelta();
            deviceParamsDelta = deviceParamsDelta.DeserializeFromXmlString(this._connectedDevice.DF_DeviceParameters);
            deviceParamsDelta.Transducers.Clear();

            this._notTransferredTransducerMap.Clear();
            this._errorCode = DeviceTransferWnd.ErrorCode.None;

            foreach (DataRow transducer in DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(query, sort))
            {
                transducerId = DatabaseManager.Instance.DataSet.DT_Transducer_Select(transducer["DF_SerialNumber"].ToString());

                if (transducerId > 0)
                {
                    deviceParamsDelta.Transducers.Add(transducerId);

                    if (Convert.ToByte(transducer["DF_Type"]) == 254)
                    {
                        DocumentDataCollector.DT_TransducerRow updatedTransducer = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();
                        updatedTransducer.ItemArray = transducer.ItemArray;
                        updatedTransducer.DF_TransducerId = transducerId;
                            
                        if (DatabaseManager.Instance.DataSet.DT_Transducer_Update(updatedTransducer) != 1)
                        {
                            this._errorCode = DeviceTransferWnd.ErrorCode.Transducers;

                            if (!this._notTransferredTransducerMap.ContainsKey(Convert.ToInt16(transducer["DF_TransducerId"])))
                            {
                                this._notTransferredTransducerMap.Add(Convert.ToInt16(transducer["DF_TransducerId"]), transducer["DF_SerialNumber"].ToString() + " - " + transducer["DF_Description"].ToString());
                            }
                        }
                    }
                }
                else
                {
                    transducerId = DatabaseManager.Instance.DataSet.DT_Transducer_GetFirstFreeId((short)STanalyser.Properties.Settings.Default.MaxTransducerCountDb);

                    if (transducerId > 0)
                    {
                        DocumentDataCollector.DT_TransducerRow insertedTransducer = DataSourceManager.GetCurrentDataSource.DT_Transducer.NewDT_TransducerRow();
                        insertedTransducer.ItemArray = transducer.ItemArray;
                        insertedTransducer.DF_TransducerId = transducerId;

                        if (DatabaseManager.Instance.DataSet.DT_Transducer_Insert(insertedTransducer) == 1)
                        {
                            deviceParamsDelta.Transducers.Add(transducerId);
                        }
                        else
                        {  
                            this._errorCode = DeviceTransferWnd.ErrorCode.Transducers;

                            if (!this._notTransferredTransducerMap.ContainsKey(Convert.ToInt16(transducer["DF_TransducerId"])))
                            {
                                this._notTransferredTransducerMap.Add(Convert.ToInt16(transducer["DF_TransducerId"]), transducer["DF_SerialNumber"].ToString() + " - " + transducer["DF_Description"].ToString());
                            }
                        }
                    }
                    else
                    {
                        this._errorCode = DeviceTransferWnd.ErrorCode.Transducers;

                        if (!this._notTransferredTransducerMap.ContainsKey(Convert.ToInt16(transducer["DF_TransducerId"])))
                        {
                            this._notTransferredTransducerMap.Add(Convert.ToInt16(transducer["DF_TransducerId"]), transducer["DF_SerialNumber"].ToString() + " - " + transducer["DF_Description"].ToString());
                        }
                    }
                }
            }

            if (deviceParamsDelta.Transducers.Count > 0)
            {
                this._connectedDevice.DF_DeviceParameters = deviceParamsDelta.SerializeToXmlString();
                DatabaseManager.Instance.DataSet.DT_Device_Update(this._connectedDevice);
            }
        }

        /// <summary>
        /// Fills a new Pset with default values.
        /// </summary>
        /// <param name="pset">A DataRow representing a new Pset already filled with know parameters.</param>
        /// <param name="psetId">A Pset number to which the Pset is assigned.</param>
        /// <returns>A DataRow with default values.</returns>
        private DataRow GetPsetRow(DataRow pset, Int16 psetId)
        {
            DocumentDataCollector.DT_PsetDataTable dataTable = new DocumentDataCollector.DT_PsetDataTable();
            DocumentDataCollector.DT_PsetRow newPset = DataSourceManager.GetCurrentDataSource.DT_Pset.NewDT_PsetRow();
            newPset.ItemArray = pset.ItemArray;
            newPset.DF_Number = psetId;

            foreach (DataColumn column in dataTable.Columns)
            {
                if (newPset[column.ColumnName] is DBNull)
                {
                    if (column.DataType == typeof(DateTime))
                    {
                        newPset[column.ColumnName] = DateTime.Today;
                    }
                    else if (column.DefaultValue != null)
                    {
                        newPset[column.ColumnName] = column.DefaultValue;
                    }
                }
            }

            return newPset;
        }

        /// <summary>
        /// Fills a new Tool with default values.
        /// </summary>
        /// <param name="tool">A DataRow representing a new tool already filled with know parameters.</param>
        /// <param name="toolId">A Tool ID to which the Tool is assigned.</param>
        /// <returns>A DataRow with default values.</returns>
        private DataRow GetToolRow(DataRow tool, Int16 toolId)
        {
            DocumentDataCollector.DT_ToolDataTable dataTable = new DocumentDataCollector.DT_ToolDataTable();
            DocumentDataCollector.DT_ToolRow newTool = DataSourceManager.GetCurrentDataSource.DT_Tool.NewDT_ToolRow();
            newTool.ItemArray = tool.ItemArray;
            newTool.DF_ToolId = toolId;

            foreach (DataColumn column in dataTable.Columns)
            {
                if (newTool[column.ColumnName] is DBNull)
                {
                    if (column.DataType == typeof(DateTime))
                    {
                        newTool[column.ColumnName] = DateTime.Today;
                    }
                    else if (column.DefaultValue != null)
                    {
                        newTool[column.ColumnName] = column.DefaultValue;
                    }
                }
            }

            return newTool;
        }

        /// <summary>
        /// Checks it all Psets founded in database are duplicates or not.
        /// </summary>
        /// <returns>true if all Psets founded in database are duplicates; otherwise false.</returns>
        private bool AllPsetDuplicated()
        {
            string query = "DF_Number > 0";
            int numberOfPsets = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(query).Length;

            return numberOfPsets == this._duplicatedPsetMap.Count;
        }

        /// <summary>
        /// Checks it all Tools founded in database are duplicates or not.
        /// </summary>
        /// <returns>true if all Tools founded in database are duplicates; otherwise false.</returns>
        private bool AllToolDuplicated()
        {
            string query = "DF_ToolId > 0";
            int numberOfTools = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(query).Length;

            return numberOfTools == this._duplicatedToolMap.Count;
        }

        #endregion

        /// <summary>
        /// Transfer error codes.
        /// </summary>
        public enum ErrorCode
        {
            None = 0,

            Connection = 1,

            DeviceType = 2,

            DeviceRemoval = 3,

            Parameters = 4,

            Psets = 5,

            Tools = 6,

            LinkedPset = 7,

            Transducers = 8,

            Unknown = 9,
        }

        private enum RadioModuleIndex : int
        {
            NoRadio = 0,

            Bluetooth = 1,

            WiFi = 2,

            ZigbeeConnectBlue = 3,

            ZigbeeTelegesis = 4,

            WiFi_ODINW2 = 5,

            WiFi_RS9116 = 6,

            Unsupported = 255
        }

        private enum RadioModuleFieldIndex : int
        {
            CommandCode = 0,

            Type = 1,

            Features = 2,

            MacAddress = 3,

            Checksum = 4,

            CommandLength = 5,
        }
        
        private enum ScanOrderType
        {
            VIN,

            Barcode,
        }

        private enum ActionDwta
        {
            Disable,

            Enable
        }

        private enum SourceType
        {
            Keyboard,

            Tag
        }

        private enum TighteningCounterThreshold
        {
            ScrewLubricant,

            Screw,

            LeadScrew
        }

        private enum ResultsViewModeType
        {
            Statistics,

            LastResults
        }
    }
}
