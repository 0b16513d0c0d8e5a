/*
 * Gathers a new device's id, type, name and capacity for the current data source. Load reads
 * DT_Device once to choose the first free id and to remember the names in use, then fills the type
 * list from the family's code array; selecting its first row builds the capacity list. Type maps
 * the combo position back into that same array, so the array order and the combo items must match.
 * OK checks the name and only then closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using STanalyser.Properties;

namespace STanalyser
{
    /// <summary>
    /// Asks for a new database device (MainFrame.NewDevice): its id (the first one free in
    /// DT_Device, shown read-only), its type within the family of the group node it is created under, a name and,
    /// for wrenches, the capacity. The caller reads the properties after DialogResult.OK.
    /// </summary>
    internal class DeviceNewWnd : Form
    {
        // Device types as KnownDevices codes, the values DeviceTransferWnd handles per family:
        // data collectors Delta 6D/7D, wrenches DWT/DWTA and QShield.
        private static readonly byte[] DATA_COLLECTOR_TYPES = { 2, 3 };
        /// <summary>
        /// The last wrench code equals QSHIELD_TYPE, so picking the third wrench row gives Type 9,
        /// FamilyType QShield and the extra 350 capacity.
        /// </summary>
        private static readonly byte[] WRENCH_TYPES = { 4, 5, 9 };
        private const byte QSHIELD_TYPE = 9;

        private bool _deltaFamilyType;
        private List<string> _deviceNameList;

        private NumericUpDown numericUpDownId;
        private ComboBox comboBoxType;
        private TextBox textBoxDescription;
        private ComboBox comboBoxCapacity;
        private Label labelCapacity;
        private Button buttonOK;
        private Button buttonCancel;
        private ErrorProvider errorProvider;

        public short Id
        {
            get { return Convert.ToInt16(numericUpDownId.Value); }
        }

        /// <summary>
        /// Data collectors are Delta; wrenches are Wrench, or QShield for a QShield type.
        /// </summary>
        public byte FamilyType
        {
            get
            {
                if (_deltaFamilyType)
                {
                    return (byte)DeviceFamilyType.Delta;
                }
                return (byte)(Type == QSHIELD_TYPE ? DeviceFamilyType.QShield : DeviceFamilyType.Wrench);
            }
        }

        public byte Type
        {
            // Load sets SelectedIndex to 0 first, so the index is never -1 once the form is shown.
            get { return (_deltaFamilyType ? DATA_COLLECTOR_TYPES : WRENCH_TYPES)[comboBoxType.SelectedIndex]; }
        }

        public string Description
        {
            get { return textBoxDescription.Text.Trim(); }
        }

        /// <summary>
        /// Nominal torque in Nm as text; empty for data collectors.
        /// </summary>
        public string Capacity
        {
            get { return _deltaFamilyType ? string.Empty : comboBoxCapacity.Text; }
        }

        public DeviceNewWnd(bool deltaFamilyType)
        {
            InitializeComponent();
            _deltaFamilyType = deltaFamilyType;
            _deviceNameList = new List<string>();
        }

        private void DeviceNewWnd_Load(object sender, EventArgs e)
        {
            List<short> deviceIdList = new List<short>();
            short deviceId = 1;

            foreach (DataRow deviceRow in DataSourceManager.GetCurrentDataSource.DT_Device.Rows)
            {
                deviceIdList.Add(Convert.ToInt16(deviceRow["DF_DeviceId"]));
                // Names are trimmed so that they compare with the trimmed Description in
                // buttonOK_Click.
                _deviceNameList.Add(deviceRow["DF_DeviceName"].ToString().Trim());
            }
            // Counts up from 1 to the first id not in DT_Device: with ids 1, 2 and 4 in use it
            // stops at 3. The search is capped at MaxDeviceCountDb.
            while (deviceIdList.Contains(deviceId) && deviceId < Settings.Default.MaxDeviceCountDb)
            {
                deviceId++;
            }
            // Maximum is set before Value, because NumericUpDown throws when Value goes past the
            // current Maximum.
            numericUpDownId.Maximum = Settings.Default.MaxDeviceCountDb;
            numericUpDownId.Value = deviceId;

            foreach (byte deviceType in (_deltaFamilyType ? DATA_COLLECTOR_TYPES : WRENCH_TYPES))
            {
                comboBoxType.Items.Add(Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + deviceType.ToString()));
            }
            // Changing the index from -1 to 0 raises SelectedIndexChanged, which fills the
            // capacity list; for data collectors it is filled but stays hidden.
            comboBoxType.SelectedIndex = 0;

            // Capacity returns an empty string for data collectors, so the hidden combo is never
            // read.
            labelCapacity.Visible = comboBoxCapacity.Visible = !_deltaFamilyType;
            this.Text = Utilities.GetLocalizedStringResource(_deltaFamilyType ? "IDS_DOCTREE_DATA_COLLECTORS" : "IDS_DOCTREE_WRENCHES");
        }

        /// <summary>
        /// The capacities a wrench pset can be made for (PSetNewWnd); 350 exists only for QShield.
        /// </summary>
        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxCapacity.Items.Clear();
            comboBoxCapacity.Items.AddRange(new object[] { "30", "150", "200" });
            if (!_deltaFamilyType && Type == QSHIELD_TYPE)
            {
                comboBoxCapacity.Items.Add("350");
            }
            comboBoxCapacity.Items.AddRange(new object[] { "400", "500", "800" });
            comboBoxCapacity.SelectedIndex = 0;
        }

        private void textBoxDescription_TextChanged(object sender, EventArgs e)
        {
            string valueFiltered = string.Empty;

            // When the input fails the check, only the filtered text is kept, and AppendText
            // leaves the caret at its end.
            if (!Utilities.IsValidXmlInputText(textBoxDescription.Text, out valueFiltered, false))
            {
                textBoxDescription.ResetText();
                textBoxDescription.AppendText(valueFiltered);
            }
        }

        /// <summary>
        /// The name must be given and new; a failure is marked and keeps the dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();

            // Whitespace-only names count as empty after trimming; the duplicate check uses
            // case-sensitive string equality.
            if (string.IsNullOrEmpty(Description))
            {
                errorProvider.SetError(textBoxDescription, Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY"));
            }
            else if (_deviceNameList.Contains(Description))
            {
                errorProvider.SetError(textBoxDescription, Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_NAME_ALREADY_USED"));
            }
            else
            {
                // buttonOK has no DialogResult of its own, so a failed check leaves the dialog
                // open.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Each row i puts its field at y = 12 + 28·i and its label 3 pixels lower; labels, fields
        /// and captions are matched by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericUpDownId = new NumericUpDown();
            this.comboBoxType = new ComboBox();
            this.textBoxDescription = new TextBox();
            this.comboBoxCapacity = new ComboBox();
            this.labelCapacity = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.errorProvider = new ErrorProvider();
            this.SuspendLayout();
            this.numericUpDownId.Minimum = 1;
            this.numericUpDownId.Enabled = false;
            this.comboBoxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxType.SelectedIndexChanged += new EventHandler(this.comboBoxType_SelectedIndexChanged);
            this.textBoxDescription.MaxLength = 25;
            this.textBoxDescription.TextChanged += new EventHandler(this.textBoxDescription_TextChanged);
            this.comboBoxCapacity.DropDownStyle = ComboBoxStyle.DropDownList;
            Label[] labels = { new Label(), new Label(), new Label(), this.labelCapacity };
            Control[] fields = { this.numericUpDownId, this.comboBoxType, this.textBoxDescription, this.comboBoxCapacity };
            string[] captions = { Utilities.GetLocalizedStringResource("LABEL_ID"), Utilities.GetLocalizedStringResource("LABEL_DEVIVE_TYPE"), Utilities.GetLocalizedStringResource("LABEL_DEVICE_NAME"), "[ Nm ]" };
            for (int i = 0; i < fields.Length; i++)
            {
                labels[i].Location = new Point(12, 15 + i * 28);
                labels[i].Size = new Size(100, 20);
                labels[i].Text = captions[i];
                fields[i].Location = new Point(115, 12 + i * 28);
                fields[i].Size = new Size(200, 20);
                this.Controls.Add(labels[i]);
                this.Controls.Add(fields[i]);
            }
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(159, 130);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(240, 130);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // DeviceNewWnd
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(340, 165);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceNewWnd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.DeviceNewWnd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
