/*
 * Collects the code, description, serial number, device family and statistic type for a new tool
 * in a modal form. The constructor stores the submitted values. The Load handler then fills both
 * combos, applies the submitted settings and the application mode, reads the used codes and serial
 * numbers from DT_Tool, and proposes the first free code. Those two lists are shared state read by
 * GetFirstFreeValue, the up-down handler and CheckSettings, so they must be loaded before the
 * first search runs. _previousNumberValue carries the last free code between searches and sets the
 * direction of the next one. OK runs CheckSettings and keeps the form open when a check fails, and
 * callers read the result through the public properties.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    /// <summary>
    /// Dialog that collects the code, description, serial number, device family and statistic type
    /// for a new tool. It rejects codes and serial numbers already present in DT_Tool.
    /// </summary>
    internal class ToolNewWnd : Form
    {
        /// <summary>
        /// These positions must match the order of the Items.Add calls in ToolNewWnd_Load.
        /// </summary>
        private enum DeviceTypeComboIndex { Delta = 0, DeltaCart2 = 1 }

        /// <summary>
        /// When true, choosing Cart2 leaves the statistic combo disabled, so a copied tool stays on
        /// T1.
        /// </summary>
        private bool _copiedTool;
        /// <summary>
        /// Submitted device family. Any value other than 255 makes Load select the matching combo
        /// entry and lock the combo.
        /// </summary>
        private byte _deviceType;
        /// <summary>
        /// Assigned directly to the statistic combo's SelectedIndex in Load, so it must be 0 to 2.
        /// A larger value makes that assignment throw.
        /// </summary>
        private byte _statisticType;
        /// <summary>
        /// Holds the last free code found. It is returned when a search finds none, and
        /// ValueChanged compares the new up-down value against it to choose the search direction.
        /// </summary>
        private short _previousNumberValue;
        /// <summary>
        /// Matched exactly against the device combo item texts to preselect a device. No match
        /// gives index -1, which means no selection.
        /// </summary>
        private string _treeNodeParentName;
        /// <summary>
        /// Codes above 0 already in DT_Tool, in ascending order. Both lists stay empty until Load
        /// calls LoadExistentToolsInfo.
        /// </summary>
        private List<short> _toolIdList;
        /// <summary>
        /// Serial numbers as read from the same rows, untrimmed, in the same order as _toolIdList.
        /// </summary>
        private List<string> _toolSerialNumberList;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oDescriptionEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.HelpProvider oHelpProvider;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.Panel oPanelFooter;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oOkBtn;
        private BaseObjectsUIBLM.ToolsTalkTellenorButton oCancelBtn;
        private BaseObjectsUIBLM.ToolsTalkTellenorNumericUpDown oUpDownToolCode;
        private System.Windows.Forms.Label label3;
        private BaseObjectsUIBLM.ToolsTalkTellenorTextBox oSerialNumberEdit;
        private System.Windows.Forms.ComboBox oComboBoxDeviceType;
        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.ComboBox comboBoxStatisticType;
        private System.Windows.Forms.Label labelStatisticType;

        /// <summary>
        /// Read after the dialog closes. Value stays within the up-down Minimum and Maximum, so the
        /// conversion to short fits as long as MaxToolCount does.
        /// </summary>
        public short ToolId
        {
            get
            {
                return Convert.ToInt16(oUpDownToolCode.Value);
            }
        }

        public string ToolDescription
        {
            get
            {
                return oDescriptionEdit.Text;
            }
        }

        public string ToolSerialNumber
        {
            get
            {
                return oSerialNumberEdit.Text;
            }
        }

        /// <summary>
        /// Maps the combo position to a DeviceFamilyType value. With no selection it falls back to
        /// Delta.
        /// </summary>
        public byte DeviceType
        {
            get 
            {
                byte deviceTypeRes = Convert.ToByte((int)DeviceFamilyType.Delta);

                if (oComboBoxDeviceType.SelectedIndex == Convert.ToInt32(DeviceTypeComboIndex.Delta))
                {
                    deviceTypeRes = Convert.ToByte((int)DeviceFamilyType.Delta);
                }
                // Combo index 1 maps to DeviceFamilyType.Cart2, so a combo position and its family
                // value need not be equal.
                if (oComboBoxDeviceType.SelectedIndex == Convert.ToInt32(DeviceTypeComboIndex.DeltaCart2))
                {
                    deviceTypeRes = Convert.ToByte((int)DeviceFamilyType.Cart2);
                }

                return deviceTypeRes;
            }
        }

        /// <summary>
        /// The combo index is used as the type id, so its order must match TOOL_STATISTIC_TYPE_0..2
        /// in LoadToolTypeList. With no selection, Convert.ToByte(-1) throws OverflowException.
        /// </summary>
        public byte StatisticType
        {
            get
            {
                return Convert.ToByte(comboBoxStatisticType.SelectedIndex);
            }
        }

        /// <summary>
        /// Only stores the arguments and sets the code range. The combos are filled and the
        /// settings applied later in Load, so only the description is shown before the form loads.
        /// </summary>
        public ToolNewWnd(string toolDescription, byte deviceType, byte statisticType, bool copiedTool, string treeNodeParentName = "")
        {
            // Must run first, because every later line here uses controls it creates.
            this.InitializeComponent();

            // Starts at the up-down Minimum, and the first search in Load goes upward from here.
            _previousNumberValue = 1;
            _toolIdList = new List<short>();
            _toolSerialNumberList = new List<string>();

            // The designer sets Minimum and Maximum to 1, so with MaxToolCount of 1 or less only
            // code 1 can be offered.
            if (RBUSTanalyzerManagement.MaxToolCount > 1)
            {
                // Raising Maximum before Load lets GetFirstFreeValue walk up to MaxToolCount.
                oUpDownToolCode.Maximum = RBUSTanalyzerManagement.MaxToolCount;
            }

            _copiedTool = copiedTool;
            _deviceType = deviceType;
            _statisticType = statisticType;
            _treeNodeParentName = treeNodeParentName;

            // Setting Text raises TextChanged when the text differs, so the XML cleanup in
            // oDescriptionEdit_TextChanged also applies to the submitted description.
            oDescriptionEdit.Text = toolDescription;
        }

        /// <summary>
        /// Order matters here. The statistic list must exist before its index is set, device
        /// selection changes reset the statistic type, and the tool lists must be loaded before
        /// GetFirstFreeValue runs.
        /// </summary>
        private void ToolNewWnd_Load(object sender, EventArgs e)
        {
            oErrorProvider.Clear();

            oUpDownToolCode.ToolStripStatusLabelMessage = STanalyser.StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oDescriptionEdit.ToolStripStatusLabelMessage = STanalyser.StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oSerialNumberEdit.ToolStripStatusLabelMessage = STanalyser.StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oOkBtn.ToolStripStatusLabelMessage = STanalyser.StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oCancelBtn.ToolStripStatusLabelMessage = STanalyser.StartSTanalyserManagement.ToolStripStatusLabelMessage;

            // Load tool type string list.
            LoadToolTypeList();
            // This keeps the submitted statistic type only while the device selection stays
            // unchanged. Every later change of oComboBoxDeviceType.SelectedIndex in this method
            // resets it to T1 through oComboBoxDeviceType_SelectedIndexChanged.
            comboBoxStatisticType.SelectedIndex = _statisticType;
            
            // Load device type string list.
            oComboBoxDeviceType.Items.Clear();
            oComboBoxDeviceType.Items.Add(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta);
            oComboBoxDeviceType.Items.Add(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2);

            // Select proper index for combobox
            oComboBoxDeviceType.SelectedIndex = oComboBoxDeviceType.FindStringExact(_treeNodeParentName);
            
            // Apply here settings submitted
            if (_deviceType >= 0 && _deviceType != 255)
            {
                // A submitted family overrides the tree-node match. With 255 this block is skipped
                // and the match stays as it is.
                if (_deviceType == Convert.ToByte((int)DeviceFamilyType.Delta))
                {
                    oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceTypeComboIndex.Delta);
                }
                else if(_deviceType == Convert.ToByte((int)DeviceFamilyType.Cart2))
                {
                    oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceTypeComboIndex.DeltaCart2);
                }
                else
                {
                    oComboBoxDeviceType.SelectedIndex = -1;
                }

                // The combo is locked whenever this block runs, even when the value matched
                // neither family and the selection is empty.
                oComboBoxDeviceType.Enabled = false;
            }
            else if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.STAnalyser)
            {
                // In STAnalyser mode, a tree-node match locks the combo. Without a match, an entry
                // is chosen and the combo stays editable.
                if (oComboBoxDeviceType.SelectedIndex != -1)
                {
                    oComboBoxDeviceType.Enabled = false;
                }
                else
                {
                    oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceFamilyType.Delta);
                }
            }

            // This runs after the branches above, so in RBU mode with these devices Delta always
            // wins and the combo is locked.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.RBU)
            {
                if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.RBU_FAMILY1_RBU1) ||
                    RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.RBU_FAMILY2_RBU2))
                {
                    oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceTypeComboIndex.Delta);
                    oComboBoxDeviceType.Enabled = false;
                }
            }

            // Load exitent tools info (Code, Serial Number).
            LoadExistentToolsInfo();

            // Set up the first free code.
            oUpDownToolCode.Value = GetFirstFreeValue(_previousNumberValue, false);
        }

        private void oUpDownToolId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits 0-9 (char 48 to 57) and Backspace are passed through. Any other character is
            // swallowed.
            if (!e.KeyChar.Equals(Keys.Delete) &&
                !e.KeyChar.Equals(Keys.Left) &&
                !e.KeyChar.Equals(Keys.Right) &&
                !e.KeyChar.Equals((char)Keys.Back))
            {
                // Convert.ToInt16 of a char gives its UTF-16 code, so '0' is 48 and '9' is 57. For
                // example, 'a' (97) falls outside and is swallowed.
                if (Convert.ToInt16(e.KeyChar) < 48 ||
                    Convert.ToInt16(e.KeyChar) > 57)
                {
                    // Marking the event handled stops the character from reaching the up-down
                    // text.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The search direction follows the user's step. A value below the last accepted code
        /// searches downward, so stepping down skips used codes instead of bouncing back up.
        /// Setting Value here raises ValueChanged again. That nested call sees a free code equal to
        /// _previousNumberValue, so it searches upward and keeps the same value.
        /// </summary>
        private void oUpDownToolId_ValueChanged(object sender, EventArgs e)
        {
            // Disabled while the search runs. GetFirstFreeValue sets the enabled state again, and
            // the last line of this method enables it afterwards.
            oUpDownToolCode.Enabled = false;

            // For example, with codes {2,3} used and previous code 4, stepping down to 3 gives 4 >
            // 3. The downward search then tries 3, then 2, then 1, and returns 1.
            if (_previousNumberValue > Convert.ToInt16(oUpDownToolCode.Value))
            {
                oUpDownToolCode.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownToolCode.Value), true);
            }
            else
            {
                // For example, with {2,3} used, stepping up from 1 to 2 searches upward past 2 and
                // 3 and lands on 4, if Maximum allows it.
                oUpDownToolCode.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownToolCode.Value), false);
            }

            oUpDownToolCode.Enabled = true;
        }

        private void oDescriptionEdit_TextChanged(object sender, EventArgs e)
        {
            string cleanString = string.Empty;
            // Text that fails the XML check is replaced by the cleaned text, and AppendText leaves
            // the caret at the end. The replacement raises TextChanged again, and this repeats
            // until IsValidXmlInputText accepts the text.
            if (!Utilities.IsValidXmlInputText(oDescriptionEdit.Text, out cleanString, false))
            {
                oDescriptionEdit.ResetText();
                oDescriptionEdit.AppendText(cleanString);
            }
        }

        /// <summary>
        /// Applies the same XML cleanup as the description box, repeating until the serial text is
        /// accepted.
        /// </summary>
        private void oSerialNumberEdit_TextChanged(object sender, EventArgs e)
        {
            string cleanString = string.Empty;
            if (!Utilities.IsValidXmlInputText(oSerialNumberEdit.Text, out cleanString, false))
            {
                oSerialNumberEdit.ResetText();
                oSerialNumberEdit.AppendText(cleanString);
            }
        }

        /// <summary>
        /// Any device change resets the statistic type to T1. Delta locks it, and Cart2 unlocks it
        /// unless the tool is a copy. With nothing selected (-1), the enabled state is left as it
        /// was.
        /// </summary>
        private void oComboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reset runs before the enable decision, so even a disabled statistic combo shows
            // T1.
            comboBoxStatisticType.SelectedIndex = Convert.ToInt32(Utilities.ToolStatisticTypeId.T1);

            if (oComboBoxDeviceType.SelectedIndex == Convert.ToInt32(DeviceTypeComboIndex.Delta))
            {
                comboBoxStatisticType.Enabled = false;
            }
            else if (oComboBoxDeviceType.SelectedIndex == Convert.ToInt32(DeviceTypeComboIndex.DeltaCart2))
            {
                if (_copiedTool)
                {
                    comboBoxStatisticType.Enabled = false;
                }
                else
                {
                    comboBoxStatisticType.Enabled = true;
                }
            }
        }

        private void oOkBtn_Click(object sender, EventArgs e)
        {
            // The OK button carries DialogResult.OK, so the form would close. Setting None keeps
            // it open while a check fails.
            if (!this.CheckSettings())
            {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Clearing first keeps exactly three items if this runs more than once. Their positions
        /// are the ids StatisticType returns.
        /// </summary>
        private void LoadToolTypeList()
        {
            comboBoxStatisticType.Items.Clear();

            comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATISTIC_TYPE_0"));
            comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATISTIC_TYPE_1"));
            comboBoxStatisticType.Items.Add(Utilities.GetLocalizedStringResource("TOOL_STATISTIC_TYPE_2"));
        }

        private void LoadExistentToolsInfo()
        {
            // DataTable.Select with this filter and sort returns the matching rows ordered by
            // DF_ToolId ascending.
            string filterStr = "DF_ToolId > 0";
            string sortStr = "DF_ToolId";

            _toolIdList.Clear();
            _toolSerialNumberList.Clear();

            // Only codes above 0 are read, sorted by code. Both lists are rebuilt on every call,
            // so they reflect the current data source.
            foreach (DataRow dataRow in DataSourceManager.GetCurrentDataSource.DT_Tool.Select(filterStr, sortStr))
            {
                // Convert.ToInt16 throws if a stored code is outside the short range.
                _toolIdList.Add(Convert.ToInt16(dataRow["DF_ToolId"]));
                // Stored exactly as read, without trimming. CheckSettings compares its trimmed
                // input against these values.
                _toolSerialNumberList.Add(dataRow["DF_SerialNumber"].ToString());
            }
        }

        /// <summary>
        /// Walks from suggestedValue in one direction, skipping codes already in _toolIdList, and
        /// stops at the first free code or at the up-down Minimum or Maximum. For example, with
        /// codes {1,2,3} used and Maximum 10, an upward call from 1 returns 4. If the limit is
        /// reached while every code is used, it returns _previousNumberValue, the last free code
        /// found. It also disables the inputs and the OK button and moves focus to Cancel.
        /// </summary>
        private short GetFirstFreeValue(short suggestedValue, bool isDownDirection)
        {
            // After the loop, this alone decides whether the inputs and OK are enabled.
            bool valueFound = false;
            short firstFreeValue = _previousNumberValue;
            bool firstFreeValueNotFound = true;
            
            oUpDownToolCode.Enabled = false;

            while (firstFreeValueNotFound)
            {
                // A code not in the list ends the loop at once, so a suggested value that is
                // already free is returned unchanged.
                if (_toolIdList.Contains(suggestedValue))
                {
                    if (isDownDirection)
                    {
                        // For example, going down with codes {1,2} used and Minimum 1, a search
                        // from 2 moves to 1. Since 1 is used and equals Minimum, the loop stops
                        // with no free code.
                        if (suggestedValue > Convert.ToInt16(oUpDownToolCode.Minimum))
                        {
                            suggestedValue--;
                        }
                        else
                        {
                            firstFreeValueNotFound = false;
                        }
                    }
                    else
                    {
                        // For example, going up with Maximum 3 and codes {2,3} used, a search from
                        // 2 moves to 3. Since 3 is used and equals Maximum, the search fails and
                        // the previous code is returned.
                        if (suggestedValue < Convert.ToInt16(oUpDownToolCode.Maximum))
                        {
                            suggestedValue++;
                        }
                        else
                        {
                            firstFreeValueNotFound = false;
                        }
                    }
                }
                else
                {
                    firstFreeValue = suggestedValue;
                    // Saving the hit here lets the next ValueChanged compare against it and return
                    // it after a failed search.
                    _previousNumberValue = firstFreeValue;
                    firstFreeValueNotFound = false;
                    valueFound = true;
                }
            }

            if (!valueFound)
            {
                // Cancel takes focus, because the next line disables the inputs and OK and leaves
                // Cancel as the way out.
                oCancelBtn.Focus();
            }

            // This chained assignment gives all four controls the same flag, so one failed search
            // disables all of them together.
            oDescriptionEdit.Enabled = oSerialNumberEdit.Enabled = oUpDownToolCode.Enabled = oOkBtn.Enabled = valueFound;

            return firstFreeValue;
        }

        /// <summary>
        /// The checks run in this order and only the first failure gets an error icon. The serial
        /// check compares the trimmed input against the stored serial numbers as stored,
        /// case-sensitively.
        /// </summary>
        private bool CheckSettings()
        {
            bool result = true;

            oErrorProvider.Clear();

            // Codes are compared against the list loaded in Load, not against the live table.
            if (_toolIdList.Contains(Convert.ToInt16(oUpDownToolCode.Value)))
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oUpDownToolCode, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oUpDownToolCode, 4);
                oErrorProvider.SetError(oUpDownToolCode, NotStandardResources.GetNotStandardResource("ID_ERROR_TOOL_CODE_ALREADY_USED"));
            }
            else if (oDescriptionEdit.Text.Trim().Equals("") == true)
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oDescriptionEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oDescriptionEdit, 4);
                oErrorProvider.SetError(oDescriptionEdit, oDescriptionEdit.ErrorMessage);
            }
            else if (oSerialNumberEdit.Text.Trim().Equals(""))
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oSerialNumberEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oSerialNumberEdit, 4);
                oErrorProvider.SetError(oSerialNumberEdit, oSerialNumberEdit.ErrorMessage);
            }
            else if (_toolSerialNumberList.Contains(oSerialNumberEdit.Text.Trim()))
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oSerialNumberEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oSerialNumberEdit, 4);
                oErrorProvider.SetError(oSerialNumberEdit, NotStandardResources.GetNotStandardResource("ID_ERROR_TOOL_SERIALNUMBER_ALREADY_USED"));
            }

            return result;
        }

        /// <summary>
        /// components holds the error provider, so disposing it releases that provider. The
        /// controls themselves are disposed through the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The up-down range and Value start at 1, MaxLengthInput is 25 for the
        /// description and 12 for the serial number, and OK and Cancel carry DialogResult OK and
        /// Cancel. It also attaches the Load, ValueChanged, KeyPress, TextChanged,
        /// SelectedIndexChanged and Click handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolNewWnd));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.oDescriptionEdit = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.oHelpProvider = new System.Windows.Forms.HelpProvider();
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.oOkBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oCancelBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oUpDownToolCode = new BaseObjectsUIBLM.ToolsTalkTellenorNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.oSerialNumberEdit = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.oComboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.comboBoxStatisticType = new System.Windows.Forms.ComboBox();
            this.labelStatisticType = new System.Windows.Forms.Label();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip.SuspendLayout();
            this.oPanelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oUpDownToolCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            this.oHelpProvider.SetShowHelp(this.statusStrip, ((bool)(resources.GetObject("statusStrip.ShowHelp"))));
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            // 
            // oDescriptionEdit
            // 
            this.oDescriptionEdit.AsciiOnly = false;
            this.oDescriptionEdit.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oDescriptionEdit.DecimalPlaces = ((short)(0));
            this.oDescriptionEdit.DependencyMessage = null;
            resources.ApplyResources(this.oDescriptionEdit, "oDescriptionEdit");
            this.oDescriptionEdit.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.None;
            this.oDescriptionEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oDescriptionEdit.HidePromptOnLeave = true;
            this.oDescriptionEdit.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.None;
            this.oDescriptionEdit.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.oDescriptionEdit.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oDescriptionEdit.IsValueValid = true;
            this.oDescriptionEdit.LabelNotRoundedValue = null;
            this.oDescriptionEdit.MaxLengthInput = ((short)(25));
            this.oDescriptionEdit.Name = "oDescriptionEdit";
            this.oDescriptionEdit.ObjCheckValues = null;
            this.oHelpProvider.SetShowHelp(this.oDescriptionEdit, ((bool)(resources.GetObject("oDescriptionEdit.ShowHelp"))));
            this.oDescriptionEdit.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oDescriptionEdit.ToInitialize = true;
            this.oDescriptionEdit.UnitOfMeasure = null;
            this.oDescriptionEdit.Value = "";
            this.oDescriptionEdit.ValueMajorEqual = 0D;
            this.oDescriptionEdit.ValueMinorEqual = 0D;
            this.oDescriptionEdit.TextChanged += new System.EventHandler(this.oDescriptionEdit_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.oHelpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.oHelpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = System.Drawing.SystemColors.Control;
            this.oPanelFooter.Controls.Add(this.oOkBtn);
            this.oPanelFooter.Controls.Add(this.oCancelBtn);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            this.oHelpProvider.SetShowHelp(this.oPanelFooter, ((bool)(resources.GetObject("oPanelFooter.ShowHelp"))));
            // 
            // oOkBtn
            // 
            this.oOkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.oOkBtn, "oOkBtn");
            this.oOkBtn.Name = "oOkBtn";
            this.oHelpProvider.SetShowHelp(this.oOkBtn, ((bool)(resources.GetObject("oOkBtn.ShowHelp"))));
            this.oOkBtn.Click += new System.EventHandler(this.oOkBtn_Click);
            // 
            // oCancelBtn
            // 
            this.oCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.oCancelBtn, "oCancelBtn");
            this.oCancelBtn.Name = "oCancelBtn";
            this.oHelpProvider.SetShowHelp(this.oCancelBtn, ((bool)(resources.GetObject("oCancelBtn.ShowHelp"))));
            // 
            // oUpDownToolCode
            // 
            this.oErrorProvider.SetError(this.oUpDownToolCode, resources.GetString("oUpDownToolCode.Error"));
            resources.ApplyResources(this.oUpDownToolCode, "oUpDownToolCode");
            this.oUpDownToolCode.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.oUpDownToolCode.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.oUpDownToolCode.Name = "oUpDownToolCode";
            this.oHelpProvider.SetShowHelp(this.oUpDownToolCode, ((bool)(resources.GetObject("oUpDownToolCode.ShowHelp"))));
            this.oUpDownToolCode.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.oUpDownToolCode.ValueChanged += new System.EventHandler(this.oUpDownToolId_ValueChanged);
            this.oUpDownToolCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oUpDownToolId_KeyPress);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.oHelpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // oSerialNumberEdit
            // 
            this.oSerialNumberEdit.AsciiOnly = false;
            this.oSerialNumberEdit.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oSerialNumberEdit.DecimalPlaces = ((short)(0));
            this.oSerialNumberEdit.DependencyMessage = null;
            resources.ApplyResources(this.oSerialNumberEdit, "oSerialNumberEdit");
            this.oSerialNumberEdit.EValidationType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_ValidationType.None;
            this.oSerialNumberEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oSerialNumberEdit.HidePromptOnLeave = true;
            this.oSerialNumberEdit.InputMaskType = BaseObjectsUIBLM.ToolsTalkTellenorTextBox.E_InputMaskType.None;
            this.oSerialNumberEdit.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.oSerialNumberEdit.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oSerialNumberEdit.IsValueValid = true;
            this.oSerialNumberEdit.LabelNotRoundedValue = null;
            this.oSerialNumberEdit.MaxLengthInput = ((short)(12));
            this.oSerialNumberEdit.Name = "oSerialNumberEdit";
            this.oSerialNumberEdit.ObjCheckValues = null;
            this.oHelpProvider.SetShowHelp(this.oSerialNumberEdit, ((bool)(resources.GetObject("oSerialNumberEdit.ShowHelp"))));
            this.oSerialNumberEdit.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oSerialNumberEdit.ToInitialize = true;
            this.oSerialNumberEdit.UnitOfMeasure = null;
            this.oSerialNumberEdit.Value = "";
            this.oSerialNumberEdit.ValueMajorEqual = 0D;
            this.oSerialNumberEdit.ValueMinorEqual = 0D;
            this.oSerialNumberEdit.TextChanged += new System.EventHandler(this.oSerialNumberEdit_TextChanged);
            // 
            // oComboBoxDeviceType
            // 
            this.oComboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oErrorProvider.SetError(this.oComboBoxDeviceType, resources.GetString("oComboBoxDeviceType.Error"));
            this.oComboBoxDeviceType.FormattingEnabled = true;
            resources.ApplyResources(this.oComboBoxDeviceType, "oComboBoxDeviceType");
            this.oComboBoxDeviceType.Name = "oComboBoxDeviceType";
            this.oHelpProvider.SetShowHelp(this.oComboBoxDeviceType, ((bool)(resources.GetObject("oComboBoxDeviceType.ShowHelp"))));
            this.oComboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.oComboBoxDeviceType_SelectedIndexChanged);
            // 
            // labelDeviceType
            // 
            resources.ApplyResources(this.labelDeviceType, "labelDeviceType");
            this.labelDeviceType.Name = "labelDeviceType";
            this.oHelpProvider.SetShowHelp(this.labelDeviceType, ((bool)(resources.GetObject("labelDeviceType.ShowHelp"))));
            // 
            // comboBoxStatisticType
            // 
            this.comboBoxStatisticType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxStatisticType, "comboBoxStatisticType");
            this.comboBoxStatisticType.FormattingEnabled = true;
            this.comboBoxStatisticType.Name = "comboBoxStatisticType";
            this.oHelpProvider.SetShowHelp(this.comboBoxStatisticType, ((bool)(resources.GetObject("comboBoxStatisticType.ShowHelp"))));
            // 
            // labelStatisticType
            // 
            resources.ApplyResources(this.labelStatisticType, "labelStatisticType");
            this.labelStatisticType.Name = "labelStatisticType";
            this.oHelpProvider.SetShowHelp(this.labelStatisticType, ((bool)(resources.GetObject("labelStatisticType.ShowHelp"))));
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.ContainerControl = this;
            // 
            // ToolNewWnd
            // 
            this.AcceptButton = this.oOkBtn;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.CancelButton = this.oCancelBtn;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.comboBoxStatisticType);
            this.Controls.Add(this.labelStatisticType);
            this.Controls.Add(this.oComboBoxDeviceType);
            this.Controls.Add(this.labelDeviceType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.oSerialNumberEdit);
            this.Controls.Add(this.oUpDownToolCode);
            this.Controls.Add(this.oPanelFooter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.oDescriptionEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolNewWnd";
            this.oHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.ToolNewWnd_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.oPanelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oUpDownToolCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
