/*
 * Shows the list of items that failed during a transfer between the PC and a device, for one
 * category (parameters, psets, tools or transducers) and one direction. The caller builds the form
 * with an error code and a direction flag, fills the public dictionaries, then shows the form. The
 * Load handler reads those dictionaries only at load time. It turns each entry into a three-column
 * row (Id, Description, Notes) and sets the localized explanatory text above the list.
 * ClearAllMaps empties every dictionary so the same instance can be filled again.
 */
namespace STanalyser
{
    using BaseObjectsUIBLM;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DeviceTransferErrorsWnd : Form
    {
        /// <summary>
        /// True means PC-to-device. This selects which dictionary and which resource strings Load
        /// uses. In PC-to-device mode the not-read and duplicated dictionaries are never consulted.
        /// </summary>
        private bool _transferPCToDevice;
        /// <summary>
        /// Picks one of the four branches in Load. A value matching none of them leaves the list
        /// empty and the label at its designer text "Info ...".
        /// </summary>
        private DeviceTransferWnd.ErrorCode _errorCode;
        private IContainer components;
        private ListView listViewErrors;
        private ColumnHeader columnId;
        private ColumnHeader columnDescription;
        private ColumnHeader columnNotes;
        private Label labelInfo;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before anything else touches the
        /// form. Every dictionary starts empty, so a form shown without filling any of them
        /// displays an empty list.
        /// </summary>
        public DeviceTransferErrorsWnd(DeviceTransferWnd.ErrorCode errorCode, bool transferPCToDevice)
        {
            this.InitializeComponent();
            this._errorCode = errorCode;
            this._transferPCToDevice = transferPCToDevice;
            this.NotReadParamMap = new Dictionary<string, string>();
            this.DuplicatedPsetMap = new Dictionary<short, string>();
            this.DuplicatedToolMap = new Dictionary<short, string>();
            this.NotTransferredParamMap = new Dictionary<string, string>();
            this.NotTransferredPsetMap = new Dictionary<short, KeyValuePair<string, string>>();
            this.NotTransferredToolMap = new Dictionary<short, string>();
            this.NotTransferredTransducerMap = new Dictionary<short, string>();
        }

        /// <summary>
        /// Column 0 gets the item text and the two SubItems.Add calls fill columns 1 and 2 in
        /// order. In device-to-PC mode each category shows only one dictionary, chosen by priority,
        /// so duplicates or read errors hide save errors.
        /// </summary>
        private void DeviceTransferErrorsWnd_Load(object sender, EventArgs e)
        {
            this.Text = Utilities.GetLocalizedStringResource("IDS_LABEL_ERROR_LIST");
            this.listViewErrors.Columns[2].Text = Utilities.GetLocalizedStringResource("LABEL_NOTES");
            this.listViewErrors.Columns[1].Text = Utilities.GetLocalizedStringResource("LABEL_DESCRIPTION");
            // Starts from an empty list so that only the rows built below are shown.
            this.listViewErrors.Items.Clear();
            if (this._errorCode == DeviceTransferWnd.ErrorCode.Parameters)
            {
                // Parameters are keyed by name and have no numeric id, so the Id header and each
                // row's first cell are left blank.
                this.listViewErrors.Columns[0].Text = string.Empty;
                if (this._transferPCToDevice)
                {
                    // The leading line break pushes the message one line down inside the bordered
                    // label.
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_PARAM_ERROR_LIST");
                    foreach (string paramName in this.NotTransferredParamMap.Keys)
                    {
                        this.listViewErrors.Items.Add(string.Empty);
                        // Items[Count - 1] is the row just added, so this sub-item lands in the
                        // Description column and the next one in Notes.
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(paramName);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredParamMap[paramName]);
                    }
                }
                else if (this.NotReadParamMap.Count > 0)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_PARAM_READ_ERROR_LIST");
                    foreach (string paramName in this.NotReadParamMap.Keys)
                    {
                        this.listViewErrors.Items.Add(string.Empty);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(paramName);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotReadParamMap[paramName]);
                    }
                }
                else if (this.NotTransferredParamMap.Count > 0)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_DEVICE_SAVING_ERROR");
                    // Here the Description header is relabelled for device names, and the
                    // dictionary keys are shown under it.
                    this.listViewErrors.Columns[1].Text = Utilities.GetLocalizedStringResource("LABEL_DEVICE_NAME");
                    foreach (string paramName in this.NotTransferredParamMap.Keys)
                    {
                        this.listViewErrors.Items.Add(string.Empty);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(paramName);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredParamMap[paramName]);
                    }
                }
            }
            else if (this._errorCode == DeviceTransferWnd.ErrorCode.Psets)
            {
                // For psets the Description column shows each pset's name, so its header is
                // relabelled.
                this.listViewErrors.Columns[1].Text = Utilities.GetLocalizedStringResource("IDS_RESULT_FILTER_NAME");
                if (this._transferPCToDevice)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_PSET_ERROR_LIST");
                    // Each value is a pair: Key goes to Description, Value to Notes. A null or
                    // empty Value is replaced by a generic error text. For example, entry 5 with
                    // ("A", "") gives the row "5 | A | <generic text>".
                    foreach (short psetNumber in this.NotTransferredPsetMap.Keys)
                    {
                        this.listViewErrors.Items.Add(psetNumber.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredPsetMap[psetNumber].Key);
                        if (string.IsNullOrEmpty(this.NotTransferredPsetMap[psetNumber].Value))
                        {
                            this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_ITEM_ERROR"));
                        }
                        else
                        {
                            this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredPsetMap[psetNumber].Value);
                        }
                    }
                }
                else if (this.DuplicatedPsetMap.Count > 0)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_PSETS_DUPLICATED");
                    foreach (short psetNumber in this.DuplicatedPsetMap.Keys)
                    {
                        this.listViewErrors.Items.Add(psetNumber.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.DuplicatedPsetMap[psetNumber]);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_PSET_DUPLICATED"));
                    }
                }
                else if (this.NotTransferredPsetMap.Count > 0)
                {
                    foreach (short psetNumber in this.NotTransferredPsetMap.Keys)
                    {
                        // The same label text is assigned on every pass. The Count check above
                        // guarantees at least one pass.
                        this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_PSET_ERROR_LIST");
                        this.listViewErrors.Items.Add(psetNumber.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredPsetMap[psetNumber].Key);
                        if (string.IsNullOrEmpty(this.NotTransferredPsetMap[psetNumber].Value))
                        {
                            // This is the device-to-PC generic text, unlike the PC-to-device text
                            // used in the branch above.
                            this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_ITEM_ERROR"));
                        }
                        else
                        {
                            this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredPsetMap[psetNumber].Value);
                        }
                    }
                }
            }
            else if (this._errorCode == DeviceTransferWnd.ErrorCode.Tools)
            {
                // For tools the Notes column always holds fixed generic text; the dictionary
                // supplies only the description.
                if (this._transferPCToDevice)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_TOOL_ERROR_LIST");
                    foreach (short toolId in this.NotTransferredToolMap.Keys)
                    {
                        this.listViewErrors.Items.Add(toolId.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredToolMap[toolId]);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_ITEM_ERROR"));
                    }
                }
                else if (this.DuplicatedToolMap.Count > 0)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_TOOLS_DUPLICATED");
                    foreach (short toolId in this.DuplicatedToolMap.Keys)
                    {
                        this.listViewErrors.Items.Add(toolId.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.DuplicatedToolMap[toolId]);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_TOOL_DUPLICATED"));
                    }
                }
                else if (this.NotTransferredToolMap.Count > 0)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_TOOL_ERROR_LIST");
                    foreach (short toolId in this.NotTransferredToolMap.Keys)
                    {
                        this.listViewErrors.Items.Add(toolId.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredToolMap[toolId]);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_ITEM_ERROR"));
                    }
                }
            }
            else if (this._errorCode == DeviceTransferWnd.ErrorCode.Transducers)
            {
                // Transducers have no duplicate dictionary. The device-to-PC branch has no Count
                // check, so it sets its label even when the dictionary is empty.
                if (this._transferPCToDevice)
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_TRANSDUCER_ERROR_LIST");
                    foreach (short transducerId in this.NotTransferredTransducerMap.Keys)
                    {
                        this.listViewErrors.Items.Add(transducerId.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredTransducerMap[transducerId]);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_PC_DEVICE_ITEM_ERROR"));
                    }
                }
                else
                {
                    this.labelInfo.Text = "\r\n" + Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_TRANSDUCER_ERROR_LIST");
                    foreach (short transducerId in this.NotTransferredTransducerMap.Keys)
                    {
                        this.listViewErrors.Items.Add(transducerId.ToString());
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(this.NotTransferredTransducerMap[transducerId]);
                        this.listViewErrors.Items[this.listViewErrors.Items.Count - 1].SubItems.Add(Utilities.GetLocalizedStringResource("IDS_TRANSFER_DEVICE_PC_ITEM_ERROR"));
                    }
                }
            }
        }

        /// <summary>
        /// Clears contents but keeps the same dictionary instances, so references a caller obtained
        /// through the properties still point at the live, now empty, maps.
        /// </summary>
        internal void ClearAllMaps()
        {
            this.NotReadParamMap.Clear();
            this.DuplicatedPsetMap.Clear();
            this.DuplicatedToolMap.Clear();
            this.NotTransferredParamMap.Clear();
            this.NotTransferredPsetMap.Clear();
            this.NotTransferredToolMap.Clear();
            this.NotTransferredTransducerMap.Clear();
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the null guard skips it and only the
        /// base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the info label is docked at the top, 0x87 (135) pixels high, and the
        /// list is docked at the bottom, 0x111 (273) high. Column widths 40 + 200 + 420 = 660 fit
        /// within the 0x2ac (684) client width. The Load event hook wired here is what fills the
        /// list.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewErrors = new ListView();
            this.columnId = new System.Windows.Forms.ColumnHeader();
            this.columnDescription = new ColumnHeader();
            this.columnNotes = new ColumnHeader();
            this.labelInfo = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.listViewErrors.BackColor = System.Drawing.Color.Gainsboro;
            this.listViewErrors.Columns.AddRange(new ColumnHeader[] { this.columnId, this.columnDescription, this.columnNotes });
            this.listViewErrors.Dock = DockStyle.Bottom;
            this.listViewErrors.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.listViewErrors.FullRowSelect = true;
            this.listViewErrors.GridLines = true;
            this.listViewErrors.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewErrors.HideSelection = false;
            this.listViewErrors.HoverSelection = true;
            this.listViewErrors.Location = new Point(0, 0x8a);
            this.listViewErrors.MultiSelect = false;
            this.listViewErrors.Name = "listViewErrors";
            this.listViewErrors.ShowItemToolTips = true;
            this.listViewErrors.Size = new Size(0x2ac, 0x111);
            this.listViewErrors.TabIndex = 0;
            this.listViewErrors.UseCompatibleStateImageBehavior = false;
            this.listViewErrors.View = View.Details;
            this.columnId.Text = "Id";
            this.columnId.Width = 40;
            this.columnDescription.Text = "Description";
            this.columnDescription.Width = 200;
            this.columnNotes.Text = "Notes";
            this.columnNotes.Width = 420;
            this.labelInfo.BackColor = SystemColors.Info;
            this.labelInfo.BorderStyle = BorderStyle.FixedSingle;
            this.labelInfo.Dock = DockStyle.Top;
            this.labelInfo.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelInfo.Location = new Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(0x2ac, 0x87);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Info ...";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2ac, 0x19b);
            base.Controls.Add(this.labelInfo);
            base.Controls.Add(this.listViewErrors);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DeviceTransferErrorsWnd";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Error List";
            base.Load += new EventHandler(this.DeviceTransferErrorsWnd_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Read only in the device-to-PC parameters case. The key is the parameter name, shown as
        /// Description, and the value is shown as Notes.
        /// </summary>
        public Dictionary<string, string> NotReadParamMap { get; set; }

        /// <summary>
        /// Key is the pset number (Id column), and value is its name (Description). It takes
        /// precedence over NotTransferredPsetMap when reading from the device.
        /// </summary>
        public Dictionary<short, string> DuplicatedPsetMap { get; set; }

        /// <summary>
        /// Key is the tool id, and value is its description. It takes precedence over
        /// NotTransferredToolMap when reading from the device.
        /// </summary>
        public Dictionary<short, string> DuplicatedToolMap { get; set; }

        /// <summary>
        /// Used in both directions. From the device it is shown only when NotReadParamMap is empty,
        /// and its keys then appear under the device-name header.
        /// </summary>
        public Dictionary<string, string> NotTransferredParamMap { get; set; }

        /// <summary>
        /// Key is the tool id, and value is the Description text. Notes is always a fixed localized
        /// message.
        /// </summary>
        public Dictionary<short, string> NotTransferredToolMap { get; set; }

        /// <summary>
        /// The only transducer source, used in both directions. Key is the id, and value is the
        /// Description text.
        /// </summary>
        public Dictionary<short, string> NotTransferredTransducerMap { get; set; }

        /// <summary>
        /// The pair holds the pset name (Key) and an optional note (Value). An empty note is shown
        /// as a generic error message.
        /// </summary>
        public Dictionary<short, KeyValuePair<string, string>> NotTransferredPsetMap { get; set; }

        /// <summary>
        /// Column positions in the order InitializeComponent adds them. The literal indices 0, 1
        /// and 2 used in Load follow this same order.
        /// </summary>
        private enum ColumnIndex : int
        {
            Id = 0,
            Description = 1,
            Notes = 2
        }
    }
}
