/*
 * Provides a search panel for parameter sets, tools and routes. Each search filters a DataTable of
 * the current data source and fills one shared four-column grid. On Load, InitControls localizes
 * the captions and fills the device-type combos according to the device family passed in. Editing
 * any input re-evaluates whether that panel's Find button is enabled. A Find builds a
 * DataTable.Select filter string and adds one grid row per match, keeping the DataRow in the row's
 * Tag. For parameter sets and tools it also runs SQL scalar queries to show the assigned device.
 * _searchType records which panel last filled the grid, and a double-click uses it to select the
 * matching node in the document window's tree.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using BaseObjectsUIBLM;
using LogManagementBLM;
using SQLiteManager;
using STanalyser.General;
using STanalyser.Properties;

namespace STanalyser.General
{
    /// <summary>
    /// User control that hosts the three find panels and the result grid. It needs the main frame,
    /// the document window whose tree it navigates, and the device family code that decides which
    /// panels and device types appear.
    /// </summary>
    public class FindFiltersCtrl : System.Windows.Forms.UserControl
    {
        #region Variables

        /// <summary>
        /// Device family code given to the constructor. InitControls,
        /// comboBoxPsetDeviceType_SelectedIndexChanged and FindPsets compare it against
        /// Campaign.CampaignCtrl.DeviceFamilySelector values.
        /// </summary>
        byte _deviceFamilyType;

        MainFrame _mainFrame;
        /// <summary>
        /// Document window whose oDocTree ShowSelectedObject searches and selects in.
        /// </summary>
        DocumentLTAWnd _documentLTAWnd;

        /// <summary>
        /// Kind of object currently listed in the grid. None means the grid has no rows to act on.
        /// </summary>
        private enum SearchType { None, Pset, Tool, Route };

        /// <summary>
        /// Set by each Find method before it adds rows and reset by each Clear handler.
        /// ShowSelectedObject reads it to know which key column the row's DataRow holds and which
        /// tree node name to match.
        /// </summary>
        SearchType _searchType;
        #endregion

        #region Constructors

        /// <summary>
        /// Both form arguments are cast to concrete types, so passing any other Form throws
        /// InvalidCastException here. The control's own layout is built before any field is set.
        /// </summary>
        public FindFiltersCtrl(System.Windows.Forms.Form mainFrame, System.Windows.Forms.Form documentLTAWnd, byte deviceFamilyType)
        {
            InitializeComponent();

            this._mainFrame = (MainFrame)mainFrame;
            this._documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            this._deviceFamilyType = deviceFamilyType;

            // Until a Find runs, double-clicks in the grid are ignored.
            _searchType = SearchType.None;

            //
            // Add event handlers manually...
            //
            this.numericUpDownPsetId.TextChanged += new System.EventHandler(this.numericUpDownPsetId_TextChanged);
            // The ValueChanged handlers wired in InitializeComponent fire only when the spinner
            // value is committed. These TextChanged subscriptions (with the Pset one above) also
            // update the Find buttons while digits are being typed.
            this.numericUpDownToolId.TextChanged += new System.EventHandler(this.numericUpDownToolId_TextChanged);
            this.numericUpDownRouteId.TextChanged += new System.EventHandler(this.numericUpDownRouteId_TextChanged);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Standard designer disposal. The components container is disposed only for an explicit
        /// Dispose call, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Three group boxes are stacked on the left at y 11, 206 and 401, with the grid to their
        /// right at x 555. Every Find button starts disabled. Id spinners stop at 32000, which
        /// keeps ids within the short range that Convert.ToInt16 later expects. Name and
        /// description boxes accept 25 characters and the serial box 12. Grid columns are
        /// read-only, and the Load event is what triggers InitControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxPsetFind = new System.Windows.Forms.GroupBox();
            this.comboBoxPsetTestType = new System.Windows.Forms.ComboBox();
            this.labelPsetTestType = new System.Windows.Forms.Label();
            this.comboBoxPsetDeviceType = new System.Windows.Forms.ComboBox();
            this.buttonPsetClear = new System.Windows.Forms.Button();
            this.buttonPsetFind = new System.Windows.Forms.Button();
            this.checkBoxPsetWholeWord = new System.Windows.Forms.CheckBox();
            this.textBoxPsetName = new System.Windows.Forms.TextBox();
            this.numericUpDownPsetId = new System.Windows.Forms.NumericUpDown();
            this.labelPsetDeviceType = new System.Windows.Forms.Label();
            this.labelPsetName = new System.Windows.Forms.Label();
            this.labelPsetId = new System.Windows.Forms.Label();
            this.groupBoxToolFind = new System.Windows.Forms.GroupBox();
            this.comboBoxToolDeviceType = new System.Windows.Forms.ComboBox();
            this.labelToolDeviceType = new System.Windows.Forms.Label();
            this.buttonToolClear = new System.Windows.Forms.Button();
            this.buttonToolFind = new System.Windows.Forms.Button();
            this.checkBoxToolWholeWord = new System.Windows.Forms.CheckBox();
            this.textBoxToolDescription = new System.Windows.Forms.TextBox();
            this.textBoxToolSN = new System.Windows.Forms.TextBox();
            this.numericUpDownToolId = new System.Windows.Forms.NumericUpDown();
            this.labelToolDescription = new System.Windows.Forms.Label();
            this.labelToolSN = new System.Windows.Forms.Label();
            this.labelToolId = new System.Windows.Forms.Label();
            this.groupBoxRouteFind = new System.Windows.Forms.GroupBox();
            this.comboBoxRouteDeviceType = new System.Windows.Forms.ComboBox();
            this.buttonRouteClear = new System.Windows.Forms.Button();
            this.buttonRouteFind = new System.Windows.Forms.Button();
            this.checkBoxRouteWholeWord = new System.Windows.Forms.CheckBox();
            this.textBoxRouteName = new System.Windows.Forms.TextBox();
            this.numericUpDownRouteId = new System.Windows.Forms.NumericUpDown();
            this.labelRouteDeviceType = new System.Windows.Forms.Label();
            this.labelRouteName = new System.Windows.Forms.Label();
            this.labelRouteId = new System.Windows.Forms.Label();
            this.dataGridViewObjects = new System.Windows.Forms.DataGridView();
            this.ColumnField1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnField2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnField3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnField4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxPsetFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPsetId)).BeginInit();
            this.groupBoxToolFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToolId)).BeginInit();
            this.groupBoxRouteFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRouteId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).BeginInit();
            this.SuspendLayout();

                    // 
                    // groupBoxPsetFind
                    // 
            this.groupBoxPsetFind.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxPsetFind.Controls.Add(this.comboBoxPsetTestType);
            this.groupBoxPsetFind.Controls.Add(this.labelPsetTestType);
            this.groupBoxPsetFind.Controls.Add(this.comboBoxPsetDeviceType);
            this.groupBoxPsetFind.Controls.Add(this.buttonPsetClear);
            this.groupBoxPsetFind.Controls.Add(this.buttonPsetFind);
            this.groupBoxPsetFind.Controls.Add(this.checkBoxPsetWholeWord);
            this.groupBoxPsetFind.Controls.Add(this.textBoxPsetName);
            this.groupBoxPsetFind.Controls.Add(this.numericUpDownPsetId);
            this.groupBoxPsetFind.Controls.Add(this.labelPsetDeviceType);
            this.groupBoxPsetFind.Controls.Add(this.labelPsetName);
            this.groupBoxPsetFind.Controls.Add(this.labelPsetId);
            this.groupBoxPsetFind.ForeColor = System.Drawing.Color.Black;
            this.groupBoxPsetFind.Location = new System.Drawing.Point(10, 11);
            this.groupBoxPsetFind.Name = "groupBoxPsetFind";
            this.groupBoxPsetFind.Size = new System.Drawing.Size(530, 180);
            this.groupBoxPsetFind.TabIndex = 1;
            this.groupBoxPsetFind.TabStop = false;
            this.groupBoxPsetFind.Text = "Find parameter set";

                    // 
                    // comboBoxPsetTestType
                    // 
            this.comboBoxPsetTestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPsetTestType.FormattingEnabled = true;
            this.comboBoxPsetTestType.Location = new System.Drawing.Point(15, 92);
            this.comboBoxPsetTestType.Name = "comboBoxPsetTestType";
            this.comboBoxPsetTestType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxPsetTestType.TabIndex = 9;
            this.comboBoxPsetTestType.SelectedIndexChanged += new System.EventHandler(this.comboBoxPsetTestType_SelectedIndexChanged);

                    // 
                    // labelPsetTestType
                    // 
            this.labelPsetTestType.AutoSize = true;
            this.labelPsetTestType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPsetTestType.Location = new System.Drawing.Point(15, 72);
            this.labelPsetTestType.Name = "labelPsetTestType";
            this.labelPsetTestType.Size = new System.Drawing.Size(54, 13);
            this.labelPsetTestType.TabIndex = 8;
            this.labelPsetTestType.Text = "Test type:";
            this.labelPsetTestType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // comboBoxPsetDeviceType
                    // 
            this.comboBoxPsetDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPsetDeviceType.DropDownWidth = 180;
            this.comboBoxPsetDeviceType.FormattingEnabled = true;
            this.comboBoxPsetDeviceType.Location = new System.Drawing.Point(15, 43);
            this.comboBoxPsetDeviceType.Name = "comboBoxPsetDeviceType";
            this.comboBoxPsetDeviceType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxPsetDeviceType.TabIndex = 3;
            this.comboBoxPsetDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxPsetDeviceType_SelectedIndexChanged);

                    // 
                    // buttonPsetClear
                    // 
            this.buttonPsetClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonPsetClear.Location = new System.Drawing.Point(414, 83);
            this.buttonPsetClear.Name = "buttonPsetClear";
            this.buttonPsetClear.Size = new System.Drawing.Size(100, 30);
            this.buttonPsetClear.TabIndex = 16;
            this.buttonPsetClear.Text = "Clear";
            this.buttonPsetClear.UseVisualStyleBackColor = true;
            this.buttonPsetClear.Click += new System.EventHandler(this.buttonPsetClear_Click);

                    // 
                    // buttonPsetFind
                    // 
            this.buttonPsetFind.Enabled = false;
            this.buttonPsetFind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonPsetFind.Location = new System.Drawing.Point(414, 43);
            this.buttonPsetFind.Name = "buttonPsetFind";
            this.buttonPsetFind.Size = new System.Drawing.Size(100, 30);
            this.buttonPsetFind.TabIndex = 15;
            this.buttonPsetFind.Text = "Find";
            this.buttonPsetFind.UseVisualStyleBackColor = true;
            this.buttonPsetFind.Click += new System.EventHandler(this.buttonPsetFind_Click);

                    // 
                    // checkBoxPsetWholeWord
                    // 
            this.checkBoxPsetWholeWord.AutoSize = true;
            this.checkBoxPsetWholeWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxPsetWholeWord.Location = new System.Drawing.Point(15, 134);
            this.checkBoxPsetWholeWord.Name = "checkBoxPsetWholeWord";
            this.checkBoxPsetWholeWord.Size = new System.Drawing.Size(113, 17);
            this.checkBoxPsetWholeWord.TabIndex = 10;
            this.checkBoxPsetWholeWord.Text = "Match whole word";
            this.checkBoxPsetWholeWord.UseVisualStyleBackColor = true;

                    // 
                    // textBoxPsetName
                    // 
            this.textBoxPsetName.Location = new System.Drawing.Point(207, 93);
            this.textBoxPsetName.MaxLength = 25;
            this.textBoxPsetName.Name = "textBoxPsetName";
            this.textBoxPsetName.Size = new System.Drawing.Size(194, 20);
            this.textBoxPsetName.TabIndex = 7;
            this.textBoxPsetName.TextChanged += new System.EventHandler(this.textBoxPsetName_TextChanged);

                    // 
                    // numericUpDownPsetId
                    // 
            this.numericUpDownPsetId.Location = new System.Drawing.Point(207, 43);
            this.numericUpDownPsetId.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.numericUpDownPsetId.Name = "numericUpDownPsetId";
            this.numericUpDownPsetId.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownPsetId.TabIndex = 5;
            this.numericUpDownPsetId.ValueChanged += new System.EventHandler(this.numericUpDownPsetId_ValueChanged);

                    // 
                    // labelPsetDeviceType
                    // 
            this.labelPsetDeviceType.AutoSize = true;
            this.labelPsetDeviceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPsetDeviceType.Location = new System.Drawing.Point(15, 25);
            this.labelPsetDeviceType.Name = "labelPsetDeviceType";
            this.labelPsetDeviceType.Size = new System.Drawing.Size(67, 13);
            this.labelPsetDeviceType.TabIndex = 2;
            this.labelPsetDeviceType.Text = "Device type:";
            this.labelPsetDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // labelPsetName
                    // 
            this.labelPsetName.AutoSize = true;
            this.labelPsetName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPsetName.Location = new System.Drawing.Point(207, 75);
            this.labelPsetName.Name = "labelPsetName";
            this.labelPsetName.Size = new System.Drawing.Size(38, 13);
            this.labelPsetName.TabIndex = 6;
            this.labelPsetName.Text = "Name:";
            this.labelPsetName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // labelPsetId
                    // 
            this.labelPsetId.AutoSize = true;
            this.labelPsetId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPsetId.Location = new System.Drawing.Point(207, 25);
            this.labelPsetId.Name = "labelPsetId";
            this.labelPsetId.Size = new System.Drawing.Size(19, 13);
            this.labelPsetId.TabIndex = 4;
            this.labelPsetId.Text = "Id:";
            this.labelPsetId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // groupBoxToolFind
                    // 
            this.groupBoxToolFind.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxToolFind.Controls.Add(this.comboBoxToolDeviceType);
            this.groupBoxToolFind.Controls.Add(this.labelToolDeviceType);
            this.groupBoxToolFind.Controls.Add(this.buttonToolClear);
            this.groupBoxToolFind.Controls.Add(this.buttonToolFind);
            this.groupBoxToolFind.Controls.Add(this.checkBoxToolWholeWord);
            this.groupBoxToolFind.Controls.Add(this.textBoxToolDescription);
            this.groupBoxToolFind.Controls.Add(this.textBoxToolSN);
            this.groupBoxToolFind.Controls.Add(this.numericUpDownToolId);
            this.groupBoxToolFind.Controls.Add(this.labelToolDescription);
            this.groupBoxToolFind.Controls.Add(this.labelToolSN);
            this.groupBoxToolFind.Controls.Add(this.labelToolId);
            this.groupBoxToolFind.ForeColor = System.Drawing.Color.Black;
            this.groupBoxToolFind.Location = new System.Drawing.Point(10, 206);
            this.groupBoxToolFind.Name = "groupBoxToolFind";
            this.groupBoxToolFind.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBoxToolFind.Size = new System.Drawing.Size(530, 180);
            this.groupBoxToolFind.TabIndex = 17;
            this.groupBoxToolFind.TabStop = false;
            this.groupBoxToolFind.Text = "Find tool";

                    // 
                    // comboBoxToolDeviceType
                    // 
            this.comboBoxToolDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxToolDeviceType.FormattingEnabled = true;
            this.comboBoxToolDeviceType.Location = new System.Drawing.Point(15, 43);
            this.comboBoxToolDeviceType.Name = "comboBoxToolDeviceType";
            this.comboBoxToolDeviceType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxToolDeviceType.TabIndex = 19;
            this.comboBoxToolDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxToolDeviceType_SelectedIndexChanged);

                    // 
                    // labelToolDeviceType
                    // 
            this.labelToolDeviceType.AutoSize = true;
            this.labelToolDeviceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelToolDeviceType.Location = new System.Drawing.Point(15, 25);
            this.labelToolDeviceType.Name = "labelToolDeviceType";
            this.labelToolDeviceType.Size = new System.Drawing.Size(67, 13);
            this.labelToolDeviceType.TabIndex = 18;
            this.labelToolDeviceType.Text = "Device type:";
            this.labelToolDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // buttonToolClear
                    // 
            this.buttonToolClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonToolClear.Location = new System.Drawing.Point(414, 83);
            this.buttonToolClear.Name = "buttonToolClear";
            this.buttonToolClear.Size = new System.Drawing.Size(100, 30);
            this.buttonToolClear.TabIndex = 40;
            this.buttonToolClear.Text = "Clear";
            this.buttonToolClear.UseVisualStyleBackColor = true;
            this.buttonToolClear.Click += new System.EventHandler(this.buttonToolClear_Click);

                    // 
                    // buttonToolFind
                    // 
            this.buttonToolFind.Enabled = false;
            this.buttonToolFind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonToolFind.Location = new System.Drawing.Point(414, 43);
            this.buttonToolFind.Name = "buttonToolFind";
            this.buttonToolFind.Size = new System.Drawing.Size(100, 30);
            this.buttonToolFind.TabIndex = 39;
            this.buttonToolFind.Text = "Find";
            this.buttonToolFind.UseVisualStyleBackColor = true;
            this.buttonToolFind.Click += new System.EventHandler(this.buttonToolFind_Click);

                    // 
                    // checkBoxToolWholeWord
                    // 
            this.checkBoxToolWholeWord.AutoSize = true;
            this.checkBoxToolWholeWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxToolWholeWord.Location = new System.Drawing.Point(15, 131);
            this.checkBoxToolWholeWord.Name = "checkBoxToolWholeWord";
            this.checkBoxToolWholeWord.Size = new System.Drawing.Size(113, 17);
            this.checkBoxToolWholeWord.TabIndex = 26;
            this.checkBoxToolWholeWord.Text = "Match whole word";
            this.checkBoxToolWholeWord.UseVisualStyleBackColor = true;

                    // 
                    // textBoxToolDescription
                    // 
            this.textBoxToolDescription.Location = new System.Drawing.Point(207, 93);
            this.textBoxToolDescription.MaxLength = 25;
            this.textBoxToolDescription.Name = "textBoxToolDescription";
            this.textBoxToolDescription.ShortcutsEnabled = false;
            this.textBoxToolDescription.Size = new System.Drawing.Size(180, 20);
            this.textBoxToolDescription.TabIndex = 25;
            this.textBoxToolDescription.TextChanged += new System.EventHandler(this.textBoxToolDescription_TextChanged);

                    // 
                    // textBoxToolSN
                    // 
            this.textBoxToolSN.Location = new System.Drawing.Point(15, 93);
            this.textBoxToolSN.MaxLength = 12;
            this.textBoxToolSN.Name = "textBoxToolSN";
            this.textBoxToolSN.Size = new System.Drawing.Size(180, 20);
            this.textBoxToolSN.TabIndex = 23;
            this.textBoxToolSN.TextChanged += new System.EventHandler(this.textBoxToolSN_TextChanged);

                    // 
                    // numericUpDownToolId
                    // 
            this.numericUpDownToolId.Location = new System.Drawing.Point(207, 43);
            this.numericUpDownToolId.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.numericUpDownToolId.Name = "numericUpDownToolId";
            this.numericUpDownToolId.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownToolId.TabIndex = 21;
            this.numericUpDownToolId.ValueChanged += new System.EventHandler(this.numericUpDownToolId_ValueChanged);

                    // 
                    // labelToolDescription
                    // 
            this.labelToolDescription.AutoSize = true;
            this.labelToolDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelToolDescription.Location = new System.Drawing.Point(207, 73);
            this.labelToolDescription.Name = "labelToolDescription";
            this.labelToolDescription.Size = new System.Drawing.Size(63, 13);
            this.labelToolDescription.TabIndex = 24;
            this.labelToolDescription.Text = "Description:";
            this.labelToolDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // labelToolSN
                    // 
            this.labelToolSN.AutoSize = true;
            this.labelToolSN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelToolSN.Location = new System.Drawing.Point(15, 73);
            this.labelToolSN.Name = "labelToolSN";
            this.labelToolSN.Size = new System.Drawing.Size(74, 13);
            this.labelToolSN.TabIndex = 22;
            this.labelToolSN.Text = "Serial number:";
            this.labelToolSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // labelToolId
                    // 
            this.labelToolId.AutoSize = true;
            this.labelToolId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelToolId.Location = new System.Drawing.Point(207, 25);
            this.labelToolId.Name = "labelToolId";
            this.labelToolId.Size = new System.Drawing.Size(19, 13);
            this.labelToolId.TabIndex = 20;
            this.labelToolId.Text = "Id:";
            this.labelToolId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // groupBoxRouteFind
                    // 
            this.groupBoxRouteFind.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxRouteFind.Controls.Add(this.comboBoxRouteDeviceType);
            this.groupBoxRouteFind.Controls.Add(this.buttonRouteClear);
            this.groupBoxRouteFind.Controls.Add(this.buttonRouteFind);
            this.groupBoxRouteFind.Controls.Add(this.checkBoxRouteWholeWord);
            this.groupBoxRouteFind.Controls.Add(this.textBoxRouteName);
            this.groupBoxRouteFind.Controls.Add(this.numericUpDownRouteId);
            this.groupBoxRouteFind.Controls.Add(this.labelRouteDeviceType);
            this.groupBoxRouteFind.Controls.Add(this.labelRouteName);
            this.groupBoxRouteFind.Controls.Add(this.labelRouteId);
            this.groupBoxRouteFind.ForeColor = System.Drawing.Color.Black;
            this.groupBoxRouteFind.Location = new System.Drawing.Point(10, 401);
            this.groupBoxRouteFind.Name = "groupBoxRouteFind";
            this.groupBoxRouteFind.Size = new System.Drawing.Size(530, 130);
            this.groupBoxRouteFind.TabIndex = 41;
            this.groupBoxRouteFind.TabStop = false;
            this.groupBoxRouteFind.Text = "Find route";

                    // 
                    // comboBoxRouteDeviceType
                    // 
            this.comboBoxRouteDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRouteDeviceType.DropDownWidth = 180;
            this.comboBoxRouteDeviceType.FormattingEnabled = true;
            this.comboBoxRouteDeviceType.Location = new System.Drawing.Point(15, 46);
            this.comboBoxRouteDeviceType.Name = "comboBoxRouteDeviceType";
            this.comboBoxRouteDeviceType.Size = new System.Drawing.Size(180, 21);
            this.comboBoxRouteDeviceType.TabIndex = 43;
            this.comboBoxRouteDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxRouteDeviceType_SelectedIndexChanged);

                    // 
                    // buttonRouteClear
                    // 
            this.buttonRouteClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRouteClear.Location = new System.Drawing.Point(414, 84);
            this.buttonRouteClear.Name = "buttonRouteClear";
            this.buttonRouteClear.Size = new System.Drawing.Size(100, 30);
            this.buttonRouteClear.TabIndex = 50;
            this.buttonRouteClear.Text = "Clear";
            this.buttonRouteClear.UseVisualStyleBackColor = true;
            this.buttonRouteClear.Click += new System.EventHandler(this.buttonRouteClear_Click);

                    // 
                    // buttonRouteFind
                    // 
            this.buttonRouteFind.Enabled = false;
            this.buttonRouteFind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRouteFind.Location = new System.Drawing.Point(414, 46);
            this.buttonRouteFind.Name = "buttonRouteFind";
            this.buttonRouteFind.Size = new System.Drawing.Size(100, 30);
            this.buttonRouteFind.TabIndex = 49;
            this.buttonRouteFind.Text = "Find";
            this.buttonRouteFind.UseVisualStyleBackColor = true;
            this.buttonRouteFind.Click += new System.EventHandler(this.buttonRouteFind_Click);

                    // 
                    // checkBoxRouteWholeWord
                    // 
            this.checkBoxRouteWholeWord.AutoSize = true;
            this.checkBoxRouteWholeWord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxRouteWholeWord.Location = new System.Drawing.Point(207, 96);
            this.checkBoxRouteWholeWord.Name = "checkBoxRouteWholeWord";
            this.checkBoxRouteWholeWord.Size = new System.Drawing.Size(113, 17);
            this.checkBoxRouteWholeWord.TabIndex = 48;
            this.checkBoxRouteWholeWord.Text = "Match whole word";
            this.checkBoxRouteWholeWord.UseVisualStyleBackColor = true;

                    // 
                    // textBoxRouteName
                    // 
            this.textBoxRouteName.Location = new System.Drawing.Point(15, 94);
            this.textBoxRouteName.MaxLength = 25;
            this.textBoxRouteName.Name = "textBoxRouteName";
            this.textBoxRouteName.Size = new System.Drawing.Size(180, 20);
            this.textBoxRouteName.TabIndex = 47;
            this.textBoxRouteName.TextChanged += new System.EventHandler(this.textBoxRouteName_TextChanged);

                    // 
                    // numericUpDownRouteId
                    // 
            this.numericUpDownRouteId.Location = new System.Drawing.Point(207, 46);
            this.numericUpDownRouteId.Maximum = new decimal(new int[] { 32000, 0, 0, 0 });
            this.numericUpDownRouteId.Name = "numericUpDownRouteId";
            this.numericUpDownRouteId.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownRouteId.TabIndex = 45;
            this.numericUpDownRouteId.ValueChanged += new System.EventHandler(this.numericUpDownRouteId_ValueChanged);

                    // 
                    // labelRouteDeviceType
                    // 
            this.labelRouteDeviceType.AutoSize = true;
            this.labelRouteDeviceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRouteDeviceType.Location = new System.Drawing.Point(15, 28);
            this.labelRouteDeviceType.Name = "labelRouteDeviceType";
            this.labelRouteDeviceType.Size = new System.Drawing.Size(67, 13);
            this.labelRouteDeviceType.TabIndex = 42;
            this.labelRouteDeviceType.Text = "Device type:";
            this.labelRouteDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // labelRouteName
                    // 
            this.labelRouteName.AutoSize = true;
            this.labelRouteName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRouteName.Location = new System.Drawing.Point(15, 76);
            this.labelRouteName.Name = "labelRouteName";
            this.labelRouteName.Size = new System.Drawing.Size(38, 13);
            this.labelRouteName.TabIndex = 46;
            this.labelRouteName.Text = "Name:";
            this.labelRouteName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // labelRouteId
                    // 
            this.labelRouteId.AutoSize = true;
            this.labelRouteId.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRouteId.Location = new System.Drawing.Point(207, 28);
            this.labelRouteId.Name = "labelRouteId";
            this.labelRouteId.Size = new System.Drawing.Size(19, 13);
            this.labelRouteId.TabIndex = 44;
            this.labelRouteId.Text = "Id:";
            this.labelRouteId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    // 
                    // dataGridViewObjects
                    // 
            this.dataGridViewObjects.AllowUserToAddRows = false;
            this.dataGridViewObjects.AllowUserToDeleteRows = false;
            this.dataGridViewObjects.AllowUserToResizeColumns = false;
            this.dataGridViewObjects.AllowUserToResizeRows = false;
            this.dataGridViewObjects.ColumnHeadersHeight = 35;
            this.dataGridViewObjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewObjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnField1,
            this.ColumnField2,
            this.ColumnField3,
            this.ColumnField4});
            this.dataGridViewObjects.Location = new System.Drawing.Point(555, 17);
            this.dataGridViewObjects.Name = "dataGridViewObjects";
            this.dataGridViewObjects.RowHeadersVisible = false;
            this.dataGridViewObjects.Size = new System.Drawing.Size(600, 514);
            this.dataGridViewObjects.TabIndex = 51;
            this.dataGridViewObjects.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewObjects_CellMouseDoubleClick);

                    // 
                    // ColumnField1
                    // 
            this.ColumnField1.Frozen = true;
            this.ColumnField1.HeaderText = "Field 1";
            this.ColumnField1.Name = "ColumnField1";
            this.ColumnField1.ReadOnly = true;
            this.ColumnField1.Width = 70;

                    // 
                    // ColumnField2
                    // 
            this.ColumnField2.Frozen = true;
            this.ColumnField2.HeaderText = "Field 2";
            this.ColumnField2.Name = "ColumnField2";
            this.ColumnField2.ReadOnly = true;
            this.ColumnField2.Width = 190;

                    // 
                    // ColumnField3
                    // 
            this.ColumnField3.Frozen = true;
            this.ColumnField3.HeaderText = "Field 3";
            this.ColumnField3.Name = "ColumnField3";
            this.ColumnField3.ReadOnly = true;
            this.ColumnField3.Width = 370;

                    // 
                    // ColumnField4
                    // 
            this.ColumnField4.Frozen = true;
            this.ColumnField4.HeaderText = "Field4";
            this.ColumnField4.Name = "ColumnField4";
            this.ColumnField4.ReadOnly = true;
            this.ColumnField4.Visible = false;
            this.ColumnField4.Width = 180;

                    // 
                    // FindFiltersCtrl
                    // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dataGridViewObjects);
            this.Controls.Add(this.groupBoxRouteFind);
            this.Controls.Add(this.groupBoxToolFind);
            this.Controls.Add(this.groupBoxPsetFind);
            this.Name = "FindFiltersCtrl";
            this.Size = new System.Drawing.Size(1175, 545);
            this.Load += new System.EventHandler(this.FindFiltersCtrl_Load);
            this.groupBoxPsetFind.ResumeLayout(false);
            this.groupBoxPsetFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPsetId)).EndInit();
            this.groupBoxToolFind.ResumeLayout(false);
            this.groupBoxToolFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownToolId)).EndInit();
            this.groupBoxRouteFind.ResumeLayout(false);
            this.groupBoxRouteFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRouteId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewObjects)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion

        #region Form events

        /// <summary>
        /// Setup waits for Load rather than the constructor, so the control is created before its
        /// combos are filled.
        /// </summary>
        private void FindFiltersCtrl_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        /// <summary>
        /// e.RowIndex is -1 for a header double-click, and ShowSelectedObject ignores that.
        /// </summary>
        private void dataGridViewObjects_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowSelectedObject(e.RowIndex);
        }

        #endregion


        #region Pset objects

        private void comboBoxPsetDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Test type filtering is switched off for the Wrench family on every device-type
            // change, matching the state InitControls sets.
            comboBoxPsetTestType.Enabled = !(_deviceFamilyType == (byte)Campaign.CampaignCtrl.DeviceFamilySelector.Wrench);

            // Only a non-empty device type is required to enable Find; id, name and test type are
            // optional refinements.
            buttonPsetFind.Enabled = !string.IsNullOrEmpty(comboBoxPsetDeviceType.Text.Trim());
        }

        private void numericUpDownPsetId_ValueChanged(object sender, EventArgs e)
        {
            // Re-evaluated on every input change, so clearing the id never disables Find while a
            // device type is chosen.
            buttonPsetFind.Enabled = !string.IsNullOrEmpty(comboBoxPsetDeviceType.Text.Trim());
        }

        private void numericUpDownPsetId_TextChanged(object sender, EventArgs e)
        {
            buttonPsetFind.Enabled = !string.IsNullOrEmpty(comboBoxPsetDeviceType.Text.Trim());
        }

        private void textBoxPsetName_TextChanged(object sender, EventArgs e)
        {
            buttonPsetFind.Enabled = !string.IsNullOrEmpty(comboBoxPsetDeviceType.Text.Trim());
        }

        private void comboBoxPsetTestType_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonPsetFind.Enabled = !string.IsNullOrEmpty(comboBoxPsetDeviceType.Text.Trim());
        }

        /// <summary>
        /// All filtering happens in FindPsets. This handler only runs once the button has been
        /// enabled by a device-type selection.
        /// </summary>
        private void buttonPsetFind_Click(object sender, EventArgs e)
        {
            FindPsets();
        }

        private void buttonPsetClear_Click(object sender, EventArgs e)
        {
            // Reset first so a double-click before the next Find does nothing.
            _searchType = SearchType.None;
            // Setting Value and SelectedIndex raises the ValueChanged and SelectedIndexChanged
            // handlers, which re-check the Find button. The device type combo is left as it is, so
            // Find stays enabled if one is chosen.
            numericUpDownPsetId.Value = 0;
            comboBoxPsetTestType.SelectedIndex = -1;
            textBoxPsetName.ResetText();
            checkBoxPsetWholeWord.Checked = false;

            // Columns are hidden until the next Find sets their headers and shows them again.
            dataGridViewObjects.Rows.Clear();
            foreach (DataGridViewColumn dgvc in dataGridViewObjects.Columns)
            {
                dgvc.Visible = false;
            }
        }

        #endregion


        #region Tool objects

        private void comboBoxToolDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Under Bench and Delta the tool device combo is preselected and disabled by
            // InitControls, so Find is enabled from the start.
            buttonToolFind.Enabled = !string.IsNullOrEmpty(comboBoxToolDeviceType.Text.Trim());
        }

        private void numericUpDownToolId_ValueChanged(object sender, EventArgs e)
        {
            buttonToolFind.Enabled = !string.IsNullOrEmpty(comboBoxToolDeviceType.Text.Trim());
        }

        private void numericUpDownToolId_TextChanged(object sender, EventArgs e)
        {
            buttonToolFind.Enabled = !string.IsNullOrEmpty(comboBoxToolDeviceType.Text.Trim());
        }

        private void textBoxToolSN_TextChanged(object sender, EventArgs e)
        {
            buttonToolFind.Enabled = !string.IsNullOrEmpty(comboBoxToolDeviceType.Text.Trim());
        }

        private void textBoxToolDescription_TextChanged(object sender, EventArgs e)
        {
            buttonToolFind.Enabled = !string.IsNullOrEmpty(comboBoxToolDeviceType.Text.Trim());
        }

        private void buttonToolFind_Click(object sender, EventArgs e)
        {
            // FindTools filters on id, serial number and description together.
            FindTools();
        }

        private void buttonToolClear_Click(object sender, EventArgs e)
        {
            _searchType = SearchType.None;
            // Setting the id to 0 removes it from the next filter, because FindTools skips an id
            // whose text is all zeros.
            numericUpDownToolId.Value = 0;
            textBoxToolSN.ResetText();
            textBoxToolDescription.ResetText();
            checkBoxToolWholeWord.Checked = false;

            // Same grid reset as the Pset panel: all four columns are hidden until a Find shows
            // them again.
            dataGridViewObjects.Rows.Clear();
            foreach (DataGridViewColumn dgvc in dataGridViewObjects.Columns)
            {
                dgvc.Visible = false;
            }
        }

        #endregion


        #region Route objects

        private void comboBoxRouteDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the device type is checked here, while the name handler below also requires an
            // id or a name.
            buttonRouteFind.Enabled = !string.IsNullOrEmpty(comboBoxRouteDeviceType.Text.Trim());
        }

        private void numericUpDownRouteId_ValueChanged(object sender, EventArgs e)
        {
            buttonRouteFind.Enabled = !string.IsNullOrEmpty(comboBoxRouteDeviceType.Text.Trim());
        }

        private void numericUpDownRouteId_TextChanged(object sender, EventArgs e)
        {
            buttonRouteFind.Enabled = !string.IsNullOrEmpty(comboBoxRouteDeviceType.Text.Trim());
        }

        /// <summary>
        /// Find needs a device type and either a nonzero id or a non-empty name. For example, id
        /// text "0" with an empty name gives Trim('0') = "", so the button is disabled. Id "12" or
        /// name "A" enables it.
        /// </summary>
        private void textBoxRouteName_TextChanged(object sender, EventArgs e)
        {
            buttonRouteFind.Enabled = !string.IsNullOrEmpty(comboBoxRouteDeviceType.Text.Trim()) 
                && (!string.IsNullOrEmpty(numericUpDownRouteId.Text.Trim()) 
                 && !string.IsNullOrEmpty(numericUpDownRouteId.Text.Trim('0')) || !string.IsNullOrEmpty(textBoxRouteName.Text.Trim()));
        }

        private void buttonRouteFind_Click(object sender, EventArgs e)
        {
            FindRoutes();
        }

        /// <summary>
        /// Resets the route inputs and empties the grid so stale rows cannot be double-clicked.
        /// </summary>
        private void buttonRouteClear_Click(object sender, EventArgs e)
        {
            _searchType = SearchType.None;
            numericUpDownRouteId.Value = 0;
            textBoxRouteName.ResetText();
            checkBoxRouteWholeWord.Checked = false;

            dataGridViewObjects.Rows.Clear();
            // Here the columns keep their visibility and only their header text is replaced with
            // "...".
            foreach (DataGridViewColumn dgvc in dataGridViewObjects.Columns)
            {
                dgvc.HeaderText = "...";
            }
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Runs once from Load. It localizes every caption, fills the test-type list and the
        /// device-type combos for the current family, and hides all grid columns.
        /// </summary>
        private void InitControls()
        {
            //
            // GroupBoxes text
            //
            this.groupBoxPsetFind.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIND_PSET");
            // All three panels share one resource key for the device type caption and one for the
            // Id caption.
            this.labelPsetDeviceType.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE");
            this.labelPsetId.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
            this.labelPsetTestType.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_TEST_TYPE");
            this.labelPsetName.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME");
            this.checkBoxPsetWholeWord.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_MATCH_WHOLE_WORD");
            this.buttonPsetFind.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIND");
            this.buttonPsetClear.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_CLEAR");

            this.groupBoxToolFind.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIND_TOOL");
            this.labelToolDeviceType.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE");
            this.labelToolId.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
            this.labelToolSN.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_SN");
            this.labelToolDescription.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
            this.checkBoxToolWholeWord.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_MATCH_WHOLE_WORD");
            this.buttonToolFind.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIND");
            this.buttonToolClear.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_CLEAR");

            this.groupBoxRouteFind.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIND_ROUTE");
            this.labelRouteDeviceType.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE");
            this.labelRouteId.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
            this.labelRouteName.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME");
            this.checkBoxRouteWholeWord.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_MATCH_WHOLE_WORD");
            this.buttonRouteFind.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_FIND");
            this.buttonRouteClear.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_CLEAR");

            // The empty first item means no test-type filter. FindPsets skips the test-type clause
            // when the combo text is blank.
            this.comboBoxPsetTestType.Items.Clear();
            this.comboBoxPsetTestType.Items.Add(string.Empty);
            this.comboBoxPsetTestType.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_0"));
            // TEST_TYPE_2 is offered only for the Delta family and sits between TEST_TYPE_0 and
            // TEST_TYPE_1.
            if (_deviceFamilyType == (byte)Campaign.CampaignCtrl.DeviceFamilySelector.Delta)
            {
                this.comboBoxPsetTestType.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_2"));
            }
            this.comboBoxPsetTestType.Items.Add(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_1"));

            //
            // Show/hide controls depending on device family
            //
            this.comboBoxPsetDeviceType.Items.Clear();
            this.comboBoxToolDeviceType.Items.Clear();
            this.comboBoxRouteDeviceType.Items.Clear();

            if (_deviceFamilyType == (byte)Campaign.CampaignCtrl.DeviceFamilySelector.Delta)
            {
                this.comboBoxPsetDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDelta);
                // Setting SelectedIndex raises SelectedIndexChanged, which enables the Find
                // button. Disabling the combo then locks the single Delta choice in place.
                this.comboBoxPsetDeviceType.SelectedIndex = 0; this.comboBoxPsetDeviceType.Enabled = false;
                this.comboBoxToolDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDelta);
                this.comboBoxToolDeviceType.SelectedIndex = 0; this.comboBoxToolDeviceType.Enabled = false;
                this.comboBoxRouteDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDelta);
                this.comboBoxRouteDeviceType.SelectedIndex = 0; this.comboBoxRouteDeviceType.Enabled = false;
            }
            else if (_deviceFamilyType == (byte)Campaign.CampaignCtrl.DeviceFamilySelector.Wrench)
            {
                // Wrench has no tool search. Its group is hidden, and the route group takes its
                // place so there is no gap.
                this.comboBoxPsetTestType.Enabled = false;
                this.groupBoxToolFind.Visible = false;
                this.groupBoxRouteFind.Location = groupBoxToolFind.Location;

                // Wrench device combos start with no selection, so their Find buttons stay
                // disabled until the user picks one of the two types.
                this.comboBoxPsetDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDwta);
                this.comboBoxPsetDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeQShield);

                this.comboBoxRouteDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeDwta);
                this.comboBoxRouteDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeQShield);
            }
            else if (_deviceFamilyType == (byte)Campaign.CampaignCtrl.DeviceFamilySelector.Bench)
            {
                // Under Bench, parameter sets and routes offer both cart types. Tools offer only
                // Cart2, preselected and locked.
                this.comboBoxPsetDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart);
                this.comboBoxPsetDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart2);

                this.comboBoxToolDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart2);
                this.comboBoxToolDeviceType.SelectedIndex = 0; this.comboBoxToolDeviceType.Enabled = false;

                this.comboBoxRouteDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart);
                this.comboBoxRouteDeviceType.Items.Add(Properties.Settings.Default.DeviceFamilyTypeCart2);
            }

            // The grid shows no columns until a Find sets headers for its object kind.
            foreach (DataGridViewColumn dgvc in dataGridViewObjects.Columns)
            {
                dgvc.Visible = false;
            }
        }

        /// <summary>
        /// Makes a value safe inside a quoted LIKE pattern: * % [ ] are wrapped in brackets to
        /// match literally and quotes are doubled, e.g. 50%'A becomes 50[%]''A.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Callers pass already-trimmed, non-empty text. The builder starts at the input length
            // and grows when a character expands to three.
            System.Text.StringBuilder escaped = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Inside a DataColumn expression, a character in square brackets is matched
                // literally, so these four never act as wildcards or set delimiters.
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    escaped.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    escaped.Append("''");
                else
                    escaped.Append(c);
            }
            // The result is placed between '% and %' by the callers, giving a contains-match on
            // the field.
            return escaped.ToString();
        }

        /// <summary>
        /// Searches the parameter set table. It builds a filter from device family, id, name and
        /// test type, then adds a grid row for each matching set with its test-type label and
        /// assigned device.
        /// </summary>
        private void FindPsets()
        {
            int i = 0;
            int j = 0;
            string testType = string.Empty;
            string device = string.Empty;
            string filter = string.Empty;
            // Sort column for DataTable.Select, so results appear in ascending set number.
            string field1 = "DF_Number";
            try
            {
                // Set before any row is added, so a double-click reads each row's Tag as a
                // parameter set row.
                _searchType = SearchType.Pset;
                dataGridViewObjects.Rows.Clear();

                // Column 3 is shown here even though the designer made it hidden.
                dataGridViewObjects.Columns[0].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                dataGridViewObjects.Columns[1].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NAME");
                dataGridViewObjects.Columns[2].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_TEST_TYPE");
                dataGridViewObjects.Columns[3].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DEVICE_NAME");

                dataGridViewObjects.Columns[0].Visible = true;
                dataGridViewObjects.Columns[1].Visible = true;
                dataGridViewObjects.Columns[2].Visible = true;
                dataGridViewObjects.Columns[3].Visible = true;

                //
                // Build query filter...
                //                
                if (comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta))
                {
                    filter = "DF_DeviceFamilyType = 0";
                }
                else if (comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta))
                {
                    filter = "DF_DeviceFamilyType = 1";
                }
                else if (comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield))
                {
                    filter = "DF_DeviceFamilyType = 4";
                }
                else if (comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart))
                {
                    filter = "DF_DeviceFamilyType = 2";
                }
                else if (comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
                {
                    filter = "DF_DeviceFamilyType = 3";
                }

                // If the combo text matches none of the five settings, no query runs and the grid
                // stays empty with its new headers.
                if (!string.IsNullOrEmpty(filter))
                {
                    // Text "", "0" or "000" adds no id clause, because Trim('0') removes every
                    // zero. Text "120" trims to "12", so "and DF_Number = 120" is appended using
                    // the spinner's Value.
                    if (!string.IsNullOrEmpty(numericUpDownPsetId.Text.Trim()) 
                     && !string.IsNullOrEmpty(numericUpDownPsetId.Text.Trim('0')))
                    {
                        filter = filter + " and DF_Number = " + numericUpDownPsetId.Value.ToString();
                    }

                    if (checkBoxPsetWholeWord.CheckState == CheckState.Checked)
                    {
                        if (!string.IsNullOrEmpty(textBoxPsetName.Text.Trim()))
                        {
                            // Exact match. Single quotes are doubled for the expression parser, so
                            // O'Neil becomes DF_Name = 'O''Neil'.
                            filter = filter + " and DF_Name = '" + textBoxPsetName.Text.Trim().Replace("'", "''") + "'";
                        }
                    }
                    else 
                    {
                        if (!string.IsNullOrEmpty(textBoxPsetName.Text.Trim()))
                        {
                            // Contains-match. For example, name "50%" produces DF_Name like
                            // '%50[%]%'.
                            filter = filter + " and DF_Name like '%" + EscapeLikeValue(textBoxPsetName.Text.Trim()) + "%'";
                        }
                    }

                    // TEST_TYPE_0 and TEST_TYPE_2 both map to DF_TestType 0, so the table filter
                    // cannot tell them apart. The loop below separates them by strategy id.
                    if (comboBoxPsetTestType.Enabled && !string.IsNullOrEmpty(comboBoxPsetTestType.Text.Trim()))
                    {
                        if (comboBoxPsetTestType.Text.Equals(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_0"))
                         || comboBoxPsetTestType.Text.Equals(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_2")))
                        {
                            filter = filter + " and DF_TestType = " + Convert.ToByte(0).ToString();
                        }
                        else
                        {
                            filter = filter + " and DF_TestType = " + Convert.ToByte(1).ToString();
                        }
                    }

                    // Runs the in-memory filter on the current data source's DT_Pset, ordered by
                    // DF_Number.
                    DataRow[] drs = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(filter, field1);
                    for (i = 0; i < drs.Length; i++)
                    {
                        // When the test-type combo is disabled (Wrench), every row gets the
                        // undefined label.
                        if (comboBoxPsetTestType.Enabled)
                        {
                            if (comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta))
                            {
                                // For Delta, a stored test type of "1" is labelled TEST_TYPE_1
                                // whatever was selected.
                                if (drs[i]["DF_TestType"].ToString().Equals("1"))
                                {
                                    testType = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_1");
                                }
                                else if (comboBoxPsetTestType.Text.Equals(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_0")))
                                {
                                    // With TEST_TYPE_0 chosen, a type-0 row whose strategy is not
                                    // a tool-checking strategy is skipped, so it never reaches the
                                    // grid.
                                    if (!BaseObjectsUIBLM.Utilities.IsToolCheckingStrategy(Convert.ToByte(drs[i]["DF_StrategyId"])))
                                    {
                                        continue;
                                    }
                                    testType = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_0");
                                }
                                else if (comboBoxPsetTestType.Text.Equals(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_2")))
                                {
                                    // With TEST_TYPE_2 chosen, a type-0 row is kept only if its
                                    // strategy is a Delta quality strategy.
                                    if (!BaseObjectsUIBLM.Utilities.IsDeltaQualityStrategy(Convert.ToByte(drs[i]["DF_StrategyId"])))
                                    {
                                        continue;
                                    }
                                    testType = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_2");
                                }
                                else
                                { 
                                    // No test type chosen: a type-0 row is labelled from its
                                    // strategy, and the undefined label is used when neither check
                                    // matches.
                                    if (BaseObjectsUIBLM.Utilities.IsToolCheckingStrategy(Convert.ToByte(drs[i]["DF_StrategyId"])))
                                    {
                                        testType = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_0");
                                    }
                                    else if (BaseObjectsUIBLM.Utilities.IsDeltaQualityStrategy(Convert.ToByte(drs[i]["DF_StrategyId"])))
                                    {
                                        testType = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_2");
                                    }
                                    else 
                                    {
                                        testType = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                                    }
                                }
                            }
                            else
                            {
                                // Families other than Delta have only two test types, so a stored
                                // "0" is TEST_TYPE_0 and anything else is TEST_TYPE_1.
                                testType = drs[i]["DF_TestType"].ToString().Equals("0")
                                    ? BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_0")
                                    : BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TEST_TYPE_1");
                            }
                        }
                        else
                        {
                            testType = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                        }

                        // Cart families are not looked up in the device tables, so every such row
                        // shows the undefined device label.
                        if (comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart)
                         || comboBoxPsetDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
                        {
                            device = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                        }
                        else
                        {
                            device = string.Empty;
                            // The filter string is reused for SQL text. DataTable.Select has
                            // already run, so the rows in hand are not affected.
                            filter = "select DF_DeviceId from DT_PsetDevice where DF_Number = " + Convert.ToInt16(drs[i]["DF_Number"]).ToString();
                            j = DatabaseManager.Instance.ExecuteScalarNumberOutput(filter);
                            // Only a positive device id counts as an assignment. For example, id 7
                            // named X shows "7 - X", while 0 or less falls through to the
                            // undefined label.
                            if (j > 0)
                            {
                                device = j.ToString() + " - ";
                                filter = "select DF_DeviceName from DT_Device where DF_DeviceId = " + j.ToString();
                                device = device + DatabaseManager.Instance.ExecuteScalarStringOutput(filter);
                            }
                            if (string.IsNullOrEmpty(device))
                            {
                                device = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                            }
                        }

                        dataGridViewObjects.Rows.Add(drs[i]["DF_Number"].ToString(), drs[i]["DF_Name"].ToString(), 
                            testType, device);
                        // The source DataRow goes into the new row's Tag so ShowSelectedObject can
                        // read its DF_Number later.
                        dataGridViewObjects.Rows[dataGridViewObjects.RowCount - 1].Tag = drs[i];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the search and leaves the rows added so far. It is written
                // to the log only when LogEnabled is set, otherwise nothing is reported.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Searches the tool table by family, id, serial number and description, adding each tool
        /// with its assigned device.
        /// </summary>
        private void FindTools()
        {
            int i = 0;
            int j = 0;
            string device = string.Empty;
            string filter = string.Empty;
            // Sort column for DataTable.Select, so tools appear in ascending id.
            string field1 = "DF_ToolId";
            try
            {
                // Marks the grid as holding tool rows before any are added, so double-clicks use
                // DF_ToolId.
                _searchType = SearchType.Tool;
                dataGridViewObjects.Rows.Clear();

                dataGridViewObjects.Columns[0].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                dataGridViewObjects.Columns[1].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_SN");
                dataGridViewObjects.Columns[2].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[3].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DEVICE_NAME");

                dataGridViewObjects.Columns[0].Visible = true;
                dataGridViewObjects.Columns[1].Visible = true;
                dataGridViewObjects.Columns[2].Visible = true;
                dataGridViewObjects.Columns[3].Visible = true;

                //
                // Build query filter...
                //
                if (comboBoxToolDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta))
                {
                    filter = "DF_DeviceFamilyType = 0";
                }
                else if (comboBoxToolDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
                {
                    filter = "DF_DeviceFamilyType = 3";
                }

                if (!string.IsNullOrEmpty(filter))
                {
                    // Same zero rule as for parameter sets: an all-zero id adds no clause.
                    if (!string.IsNullOrEmpty(numericUpDownToolId.Text.Trim()) 
                     && !string.IsNullOrEmpty(numericUpDownToolId.Text.Trim('0')))
                    {
                        filter = filter + " and DF_ToolId = " + numericUpDownToolId.Value.ToString();
                    }

                    // One checkbox controls both text fields. When it is checked, serial number
                    // and description must each match exactly if filled in.
                    if (checkBoxToolWholeWord.CheckState == CheckState.Checked)
                    {
                        if (!string.IsNullOrEmpty(textBoxToolSN.Text.Trim()))
                        {
                            filter = filter + " and DF_SerialNumber = '" + textBoxToolSN.Text.Trim().Replace("'", "''") + "'";
                        }
                        if (!string.IsNullOrEmpty(textBoxToolDescription.Text.Trim()))
                        {
                            filter = filter + " and DF_Description = '" + textBoxToolDescription.Text.Trim().Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        // Unchecked, each non-empty field becomes an independent contains-match,
                        // and the clauses are combined with and.
                        if (!string.IsNullOrEmpty(textBoxToolSN.Text.Trim()))
                        {
                            filter = filter + " and DF_SerialNumber like '%" + EscapeLikeValue(textBoxToolSN.Text.Trim()) + "%'";
                        }
                        if (!string.IsNullOrEmpty(textBoxToolDescription.Text.Trim()))
                        {
                            filter = filter + " and DF_Description like '%" + EscapeLikeValue(textBoxToolDescription.Text.Trim()) + "%'";
                        }
                    }

                    // Runs the in-memory filter on DT_Tool, ordered by DF_ToolId.
                    DataRow[] drs = DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filter, field1);
                    for (i = 0; i < drs.Length; i++)
                    {
                        //
                        // Retrieve the device to which is assigned the tool...
                        //
                        if (comboBoxToolDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart)
                         || comboBoxToolDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
                        {
                            device = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                        }
                        else
                        {
                            device = string.Empty;
                            // The device assignment is read from DT_ToolDevice by tool id. The
                            // spinner maximum of 32000 keeps the id in range for Convert.ToInt16.
                            filter = "select DF_DeviceId from DT_ToolDevice where DF_ToolId = " + Convert.ToInt16(drs[i]["DF_ToolId"]).ToString();
                            j = DatabaseManager.Instance.ExecuteScalarNumberOutput(filter);
                            // A positive id yields "id - name", as for parameter sets. Anything
                            // else leaves the undefined label.
                            if (j > 0)
                            {
                                device = j.ToString() + " - ";
                                filter = "select DF_DeviceName from DT_Device where DF_DeviceId = " + j.ToString();
                                device = device + DatabaseManager.Instance.ExecuteScalarStringOutput(filter);
                            }
                            if (string.IsNullOrEmpty(device))
                            {
                                device = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                            }
                        }

                        dataGridViewObjects.Rows.Add(drs[i]["DF_ToolId"].ToString(), drs[i]["DF_SerialNumber"].ToString(),
                            drs[i]["DF_Description"].ToString(), device);
                        // Stores the DataRow in the Tag for ShowSelectedObject.
                        dataGridViewObjects.Rows[dataGridViewObjects.RowCount - 1].Tag = drs[i];
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are swallowed after optional logging, and the grid keeps any rows added
                // before the error.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Searches the campaign table used for routes. Here field1 holds the filter text, not a
        /// sort column.
        /// </summary>
        private void FindRoutes()
        {
            string field1 = "";
            try
            {
                // Double-clicks on these rows match tree nodes named with the campaign object
                // constant.
                _searchType = SearchType.Route;
                dataGridViewObjects.Rows.Clear();

                dataGridViewObjects.Columns[0].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_ID");
                dataGridViewObjects.Columns[1].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_NAME");
                dataGridViewObjects.Columns[2].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
                dataGridViewObjects.Columns[3].HeaderText = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("LABEL_DEVICE_NAME");

                dataGridViewObjects.Columns[0].Visible = true;
                dataGridViewObjects.Columns[1].Visible = true;
                dataGridViewObjects.Columns[2].Visible = true;
                dataGridViewObjects.Columns[3].Visible = true;

                //
                // Build query filter...
                //                
                if (comboBoxRouteDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDelta))
                {
                    // Same family-to-code mapping as FindPsets, covering all five device types.
                    field1 = "DF_DeviceFamilyType = 0";
                }
                else if (comboBoxRouteDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeDwta))
                {
                    field1 = "DF_DeviceFamilyType = 1";
                }
                else if (comboBoxRouteDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeQShield))
                {
                    field1 = "DF_DeviceFamilyType = 4";
                }
                else if (comboBoxRouteDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart))
                {
                    field1 = "DF_DeviceFamilyType = 2";
                }
                else if (comboBoxRouteDeviceType.Text.Equals(Properties.Settings.Default.DeviceFamilyTypeCart2))
                {
                    field1 = "DF_DeviceFamilyType = 3";
                }

                // An unrecognized device type leaves field1 empty and nothing is listed.
                if (!string.IsNullOrEmpty(field1))
                {
                    // A nonzero route id is matched against DF_CampaignId.
                    if (!string.IsNullOrEmpty(numericUpDownRouteId.Text.Trim()) 
                     && !string.IsNullOrEmpty(numericUpDownRouteId.Text.Trim('0')))
                    {
                        field1 = field1 + " and DF_CampaignId = " + numericUpDownRouteId.Value.ToString();
                    }

                    if (checkBoxRouteWholeWord.CheckState == CheckState.Checked)
                    {
                        if (!string.IsNullOrEmpty(textBoxRouteName.Text.Trim()))
                        {
                            // Exact name match with single quotes doubled, e.g. O'Neil becomes
                            // 'O''Neil'.
                            field1 = field1 + " and DF_Name = '" + textBoxRouteName.Text.Trim().Replace("'", "''") + "'";
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(textBoxRouteName.Text.Trim()))
                        {
                            // Contains-match through EscapeLikeValue, as for parameter set names.
                            field1 = field1 + " and DF_Name like '%" + EscapeLikeValue(textBoxRouteName.Text.Trim()) + "%'";
                        }
                    }

                    // Results are always ordered by DF_CampaignId, whatever filter was built.
                    DataRow[] drs = DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(field1, "DF_CampaignId");
                    for (int i = 0; i < drs.Length; i++)
                    {
                        // Routes have no device lookup, so the fourth column always shows the
                        // undefined label.
                        dataGridViewObjects.Rows.Add(drs[i]["DF_CampaignId"].ToString(), drs[i]["DF_Name"].ToString(),
                            drs[i]["DF_Description"].ToString(), BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED"));
                        dataGridViewObjects.Rows[dataGridViewObjects.RowCount - 1].Tag = drs[i];
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Maps a double-clicked grid row back to its tree node. It searches two levels below the
        /// tree's currently selected node and selects the first match.
        /// </summary>
        private void ShowSelectedObject(int rowIndex)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            short id = 0;
            DataRow dr = null;
            TreeNode tnfound = null;
            string stNodeToCompare = string.Empty;
            try
            {
                // No search has filled the grid since load or the last Clear, so there is nothing
                // to locate.
                if (_searchType != SearchType.None)
                {
                    // A header double-click passes -1, which is ignored.
                    if (rowIndex >= 0)
                    {
                        if (dataGridViewObjects.Rows[rowIndex].Tag != null)
                        {
                            // The Tag holds the DataRow stored by the Find method that matches
                            // _searchType.
                            dr = (DataRow)dataGridViewObjects.Rows[rowIndex].Tag;

                            //
                            // Get key field...
                            //
                            if (_searchType == SearchType.Pset)
                            {
                                // The node name to look for and the key column are chosen from
                                // _searchType. Tree node Tags are compared with this id after the
                                // same Int16 conversion.
                                stNodeToCompare = Utilities.PSET_OBJECT;
                                id = Convert.ToInt16(dr["DF_Number"]);
                            }
                            else if (_searchType == SearchType.Tool)
                            {
                                stNodeToCompare = Utilities.TOOL_OBJECT;
                                id = Convert.ToInt16(dr["DF_ToolId"]);
                            }
                            else if (_searchType == SearchType.Route)
                            {
                                stNodeToCompare = Utilities.CAMPAIGN_OBJECT;
                                id = Convert.ToInt16(dr["DF_CampaignId"]);
                            }

                            // Each child of the selected node is a group, and each group's
                            // children are object-kind nodes. Under a node whose Name equals the
                            // chosen constant, the leaf whose Tag equals the id is the target. If
                            // no node is selected, SelectedNode is null and the exception is
                            // caught below.
                            for (i = 0; i < _documentLTAWnd.oDocTree.SelectedNode.Nodes.Count; i++)
                            {
                                TreeNode tngrp = _documentLTAWnd.oDocTree.SelectedNode.Nodes[i];

                                for (j = 0; j < tngrp.Nodes.Count; j++)
                                {
                                    TreeNode tnobj = _documentLTAWnd.oDocTree.SelectedNode.Nodes[i].Nodes[j];
                                    if (tnobj.Name.Equals(stNodeToCompare))
                                    {
                                        for (k = 0; k < tnobj.Nodes.Count; k++)
                                        {
                                            if ((tnobj.Nodes[k].Tag != null) && (Convert.ToInt16(tnobj.Nodes[k].Tag) == id))
                                            {
                                                tnfound = tnobj.Nodes[k];
                                                // The first matching leaf wins, and the two checks
                                                // below break out of the outer loops as well.
                                                break;
                                            }
                                        }
                                    }
                                    if (tnfound != null)
                                    {
                                        break;
                                    }
                                }
                                if (tnfound != null)
                                {
                                    break;
                                }
                            }
                        }

                        // After selection, the found node becomes the selected node, so the next
                        // double-click searches beneath it rather than beneath the original
                        // parent.
                        if (tnfound != null)
                        {
                            // Focus moves to the tree before selection, and EnsureVisible expands
                            // and scrolls it so the node is on screen.
                            _documentLTAWnd.oDocTree.Focus();
                            _documentLTAWnd.oDocTree.SelectedNode = tnfound;
                            _documentLTAWnd.oDocTree.SelectedNode.EnsureVisible();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup failures are only logged, and only when logging is enabled.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }
            }
        }

        #endregion
    
        #endregion

        #region Controls definition
        /// <summary>
        /// Controls created in InitializeComponent. Each panel has its own device type combo, id
        /// spinner, text fields, whole-word checkbox and Find/Clear buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxPsetFind;
        private System.Windows.Forms.ComboBox comboBoxPsetTestType;
        private System.Windows.Forms.Label labelPsetTestType;
        private System.Windows.Forms.ComboBox comboBoxPsetDeviceType;
        private System.Windows.Forms.Button buttonPsetClear;
        private System.Windows.Forms.Button buttonPsetFind;
        private System.Windows.Forms.CheckBox checkBoxPsetWholeWord;
        private System.Windows.Forms.TextBox textBoxPsetName;
        private System.Windows.Forms.NumericUpDown numericUpDownPsetId;
        private System.Windows.Forms.Label labelPsetDeviceType;
        private System.Windows.Forms.Label labelPsetName;
        private System.Windows.Forms.Label labelPsetId;

        private System.Windows.Forms.GroupBox groupBoxToolFind;
        private System.Windows.Forms.ComboBox comboBoxToolDeviceType;
        private System.Windows.Forms.Label labelToolDeviceType;
        private System.Windows.Forms.Button buttonToolClear;
        private System.Windows.Forms.Button buttonToolFind;
        private System.Windows.Forms.CheckBox checkBoxToolWholeWord;
        private System.Windows.Forms.TextBox textBoxToolDescription;
        private System.Windows.Forms.TextBox textBoxToolSN;
        private System.Windows.Forms.NumericUpDown numericUpDownToolId;
        private System.Windows.Forms.Label labelToolDescription;
        private System.Windows.Forms.Label labelToolSN;
        private System.Windows.Forms.Label labelToolId;

        private System.Windows.Forms.GroupBox groupBoxRouteFind;
        private System.Windows.Forms.ComboBox comboBoxRouteDeviceType;
        private System.Windows.Forms.Button buttonRouteClear;
        private System.Windows.Forms.Button buttonRouteFind;
        private System.Windows.Forms.CheckBox checkBoxRouteWholeWord;
        private System.Windows.Forms.TextBox textBoxRouteName;
        private System.Windows.Forms.NumericUpDown numericUpDownRouteId;
        private System.Windows.Forms.Label labelRouteDeviceType;
        private System.Windows.Forms.Label labelRouteName;
        private System.Windows.Forms.Label labelRouteId;

        /// <summary>
        /// One grid is shared by all three searches, and the Find methods rewrite its four headers
        /// each time.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewObjects;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField4;

        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose skips it.
        /// </summary>
        private IContainer components;
        #endregion
    
    }
}
