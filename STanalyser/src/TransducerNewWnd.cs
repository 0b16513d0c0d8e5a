/*
 * Runs a modal dialog for adding a transducer: it collects an ID, a description, a serial number
 * and a type, and the caller reads them back through the public properties. The constructor turns
 * a stored type code into a combo index. Load then reads the existing transducers, moves the ID
 * up-down to the first free ID, appends the custom type entry and selects the index, which turns
 * it back into a code. While the dialog is open, ValueChanged and GetFirstFreeValue keep the
 * up-down on IDs not already in use, and they disable the inputs when no free ID exists. OK runs
 * CheckSettings and keeps the dialog open until every check passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    /// <summary>
    /// Transducer settings
    /// </summary>
    internal class TransducerNewWnd : Form
    {
        /// <summary>
        /// The last free ID accepted; ValueChanged compares against it to choose the search
        /// direction.
        /// </summary>
        private short _previousNumberValue;
        /// <summary>
        /// IDs of the existing transducers, sorted ascending and filled by
        /// LoadExistentTransducersInfo. GetFirstFreeValue and CheckSettings both treat any ID in
        /// this list as taken.
        /// </summary>
        private List<Int16> _transducerIdList;
        /// <summary>
        /// Serial numbers of the same rows, in the same order. CheckSettings compares the trimmed
        /// input against them to reject a duplicate.
        /// </summary>
        private List<string> _transducerSerialNumberList;

        /// <summary>
        /// Holds a combo index from the constructor until the Load selection. From then on it holds
        /// the stored code: index + offset, or the custom code.
        /// </summary>
        private byte _transducerType;

        /// <summary>
        /// Offset between a stored type code and its combo index.
        /// </summary>
        private const byte TRANSDUCER_TYPE_OFFSET = 6;
        /// <summary>
        /// Code for the custom entry, which is the one type whose code is not index + offset, in
        /// either direction.
        /// </summary>
        private const byte TRANSDUCER_TYPE_CUSTOM = 254;

        /// <summary>
        /// Owns the error provider, so Dispose releases it along with this container.
        /// </summary>
        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolsTalkTellenorTextBox oDescriptionEdit;
        private Label label1;
        private Label label2;
        private HelpProvider oHelpProvider;
        private ErrorProvider oErrorProvider;
        private Panel oPanelFooter;
        private ToolsTalkTellenorButton oOkBtn;
        private ToolsTalkTellenorButton oCancelBtn;
        private ToolsTalkTellenorNumericUpDown oUpDownTransducerId;
        private Label label3;
        private ToolsTalkTellenorTextBox oSerialNumberEdit;
        private ComboBox comboBoxTransducerType;
        private Label labelTransducerType;

        public short TransducerId
        {
            // The up-down holds a decimal, and the range set on it keeps it within Int16.
            get { return Convert.ToInt16(oUpDownTransducerId.Value); }
        }

        public string TransducerDescription
        {
            get { return oDescriptionEdit.Text; }
        }

        public string TransducerSerialNumber
        {
            get { return oSerialNumberEdit.Text; }
        }

        /// <summary>
        /// Reflects the selection made in the combo, as a stored code.
        /// </summary>
        public byte TransducerType
        {
            // If read before Load has selected a combo entry, this still holds the combo index the
            // constructor computed rather than a code.
            get { return _transducerType; }
        }

        public TransducerNewWnd(string transducerDescription, byte transducerType)
        {
            this.InitializeComponent();
            _previousNumberValue = 1;
            _transducerIdList = new List<Int16>();
            _transducerSerialNumberList = new List<string>();

            // Codes at or above the offset are turned into a combo index: type 8 gives index 2.
            // The custom code gives the custom entry, which Load appends after the listed types.
            // Lower values are used as the index unchanged.
            if (transducerType == TRANSDUCER_TYPE_CUSTOM)
            {
                // Items.Count is read here before Load adds the custom entry, so at this point it
                // equals the index that entry will take.
                _transducerType = Convert.ToByte(comboBoxTransducerType.Items.Count);
            }
            else if (transducerType >= TRANSDUCER_TYPE_OFFSET)
            {
                // The listed types are indexes 0 to 74, so codes 6 to 80 map onto them.
                _transducerType = Convert.ToByte(transducerType - TRANSDUCER_TYPE_OFFSET);
            }
            else
            {
                // A code below 6 is used as an index as it stands. Code 3, for example, selects
                // index 3, and SelectedIndexChanged then stores code 9.
                _transducerType = transducerType;
            }

            // The designer sets Minimum and Maximum to 1, so only ID 1 can be chosen unless more
            // than one transducer is allowed.
            if (RBUSTanalyzerManagement.MaxTransducerCount > 1)
            {
                // Minimum stays at 1, so the usable IDs run from 1 to MaxTransducerCount.
                oUpDownTransducerId.Maximum = RBUSTanalyzerManagement.MaxTransducerCount;
            }
            // Setting Text raises TextChanged, so the passed-in description goes through the same
            // XML input check as typed text.
            this.oDescriptionEdit.Text = transducerDescription;
        }
        private void TransducerNewWnd_Load(object sender, EventArgs e)
        {
            // Also removes the error texts that InitializeComponent loaded from resources for the
            // up-down and the combo.
            oErrorProvider.Clear();
            
            oUpDownTransducerId.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oDescriptionEdit.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oSerialNumberEdit.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oOkBtn.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oCancelBtn.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;


            // Reads the transducers of the current data source into the two lists before any ID is
            // chosen.
            LoadExistentTransducersInfo();
            // Existing IDs must be loaded before the search, or every ID would look free.
            oUpDownTransducerId.Value = GetFirstFreeValue(_previousNumberValue, false);

            // Appended after the 75 resource items, so the custom entry sits at index 75.
            this.comboBoxTransducerType.Items.Add(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_254"));
            // This raises SelectedIndexChanged, which turns the index back into a code.
            this.comboBoxTransducerType.SelectedIndex = Convert.ToInt32(_transducerType);
        }

        /// <summary>
        /// Only Backspace and the characters '0' to '9' (codes 48 to 57) get through. Any other
        /// character is marked Handled, so the up-down never receives it.
        /// </summary>
        private void oUpDownTransducerId_KeyPress(object sender, KeyPressEventArgs e)
        {
            //controllo cosa ha premuto
            if (!e.KeyChar.Equals(Keys.Delete))
            {
                if (!e.KeyChar.Equals(Keys.Left))
                {
                    if (!e.KeyChar.Equals(Keys.Right))
                    {
                        if (!e.KeyChar.Equals((char)Keys.Back))
                        {
                            //controllo non sia una cifra
                            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
                            {
                                //scarto
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moving below the last accepted ID searches downward, otherwise upward. Setting Value
        /// here raises ValueChanged again, which settles once the value is free. With IDs 1-3 in
        /// use and 4 accepted, stepping down to 3 finds nothing free down to the minimum, so 4 is
        /// returned and the control bounces back.
        /// </summary>
        private void oUpDownTransducerId_ValueChanged(object sender, EventArgs e)
        {
            // GetFirstFreeValue sets Enabled itself from its result. The line after it re-enables
            // the up-down whatever that result was, while the other inputs keep the state the
            // search gave them.
            oUpDownTransducerId.Enabled = false;

            if (_previousNumberValue > Convert.ToInt16(oUpDownTransducerId.Value))
            {                
                // When the new value is free, this assignment leaves Value unchanged and the
                // nested event stops there.
                oUpDownTransducerId.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownTransducerId.Value), true);
            }
            else
            {                
                oUpDownTransducerId.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownTransducerId.Value), false);
            }

            oUpDownTransducerId.Enabled = true;
        }

        private void oDescriptionEdit_TextChanged(object sender, EventArgs e)
        {
            string outputString = string.Empty;

            // Invalid text is replaced with the helper's output string. AppendText leaves the
            // caret at the end.
            if (!Utilities.IsValidXmlInputText(this.oDescriptionEdit.Text, out outputString, false))
            {
                // ResetText and AppendText each raise TextChanged again, so the replacement text
                // is run through the same check.
                this.oDescriptionEdit.ResetText();
                this.oDescriptionEdit.AppendText(outputString);
                return;
            }
        }

        private void oSerialNumberEdit_TextChanged(object sender, EventArgs e)
        {
            string outputString = string.Empty;

            // Same replacement as the description field, applied to the serial number.
            if (!Utilities.IsValidXmlInputText(this.oSerialNumberEdit.Text, out outputString, false))
            {
                this.oSerialNumberEdit.ResetText();
                this.oSerialNumberEdit.AppendText(outputString);
                return;
            }
        }

        /// <summary>
        /// The custom entry is matched by its localized text, not its index, so its code does not
        /// follow index + offset.
        /// </summary>
        private void comboBoxTransducerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, and _transducerType then keeps its
            // previous value.
            if (comboBoxTransducerType.SelectedIndex != -1)
            {
                if (comboBoxTransducerType.Text.Equals(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_254")))
                {
                    _transducerType = TRANSDUCER_TYPE_CUSTOM;
                }
                else
                {
                    // Index 2, for example, is stored as code 8.
                    _transducerType = Convert.ToByte(comboBoxTransducerType.SelectedIndex + TRANSDUCER_TYPE_OFFSET);
                }
            }
        }

        /// <summary>
        /// CheckSettings flags the first failing field with an error icon, and it runs before the
        /// dialog result is applied.
        /// </summary>
        private void oOkBtn_Click(object sender, EventArgs e)
        {
            if (!this.CheckSettings())
            {
                // OK carries DialogResult.OK; resetting it to None keeps the dialog open when a
                // check fails.
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Only rows with an ID above 0 are read, sorted by ID. A null serial number is stored as
        /// an empty string.
        /// </summary>
        private void LoadExistentTransducersInfo()
        {
            // Rows with an ID of 0 or below are left out, so those IDs never count as taken.
            string strFilter = "DF_TransducerId > 0";
            string strSorter = "DF_TransducerId";
            // DataTable.Select returns only the matching rows, ordered by the sort expression.
            DataRow[] drArray = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(strFilter, strSorter);
            // Cleared first so that a second load does not add the same entries twice.
            _transducerIdList.Clear();
            _transducerSerialNumberList.Clear();
            foreach (DataRow dataRow in drArray)
            {
                _transducerIdList.Add(Convert.ToInt16(dataRow["DF_TransducerId"]));
                _transducerSerialNumberList.Add(dataRow["DF_SerialNumber"].ToString());
            }
        }

        /// <summary>
        /// Walks from suggestedValue one step at a time in the given direction, skipping IDs
        /// already in use, and stops at Minimum or Maximum. Only a free ID updates
        /// _previousNumberValue. If none is found, the description, serial number, OK and ID
        /// controls are disabled and focus goes to Cancel.
        /// </summary>
        private short GetFirstFreeValue(short suggestedValue, bool isDownDirection)
        {
            // Set only when a free ID is found, and it decides at the end whether the inputs are
            // enabled.
            bool IsNextTransducerId = false;
            
            // A failed search returns the last accepted free ID rather than the bound it stopped
            // at.
            short resultValue = _previousNumberValue;

            // The name is inverted: true means keep searching, and every branch that ends the loop
            // sets it to false.
            bool isOutOfRange = true;
            oUpDownTransducerId.Enabled = false;       
            while (isOutOfRange)
            {
                // With IDs {1, 2} in use and 1 suggested upward, the loop steps through 1 and 2,
                // finds 3 free, and returns 3, which also becomes _previousNumberValue.
                if (_transducerIdList.Contains(suggestedValue))
                {
                    if (isDownDirection)
                    {
                        // Stops at Minimum without checking any ID below it.
                        if (suggestedValue > Convert.ToInt16(oUpDownTransducerId.Minimum))
                        {
                            suggestedValue -= 1;
                        }
                        else
                        {
                            isOutOfRange = false;
                        }
                    }
                    else
                    {
                        // Stops at Maximum, so with IDs 1 to 4 used and a Maximum of 4, the upward
                        // search fails.
                        if (suggestedValue < Convert.ToInt16(oUpDownTransducerId.Maximum))
                        {
                            suggestedValue += 1;
                        }
                        else
                        {
                            isOutOfRange = false;
                        }
                    }
                }
                else
                {
                    resultValue = suggestedValue;
                    _previousNumberValue = resultValue;
                    isOutOfRange = false;
                    IsNextTransducerId = true;
                }
            }

            if (!IsNextTransducerId)
            {
                // With no free ID left, Cancel is the only way out, since OK is about to be
                // disabled.
                oCancelBtn.Focus();
            }

            // This one chained assignment enables or disables all four controls together.
            oDescriptionEdit.Enabled = oSerialNumberEdit.Enabled = oOkBtn.Enabled = oUpDownTransducerId.Enabled = IsNextTransducerId;

            return resultValue;
        }

        /// <summary>
        /// Errors are cleared first, and only the first failing check is flagged. The ID is checked
        /// again because the up-down can still hold a used ID when no free one exists.
        /// </summary>
        private bool CheckSettings()
        {
            bool result = true;
            // Clears the errors from any earlier attempt, so only the current failure is shown.
            oErrorProvider.Clear();

            //Controllo transducer ID
            if (_transducerIdList.Contains(Convert.ToInt16(oUpDownTransducerId.Value)))
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(this.oUpDownTransducerId, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(this.oUpDownTransducerId, 4);
                oErrorProvider.SetError(this.oUpDownTransducerId, NotStandardResources.GetNotStandardResource("ID_ERROR_TRANSDUCER_CODE_ALREADY_USED"));
            }

            //Controllo Description
            else if (this.oDescriptionEdit.Text.Trim().Equals(string.Empty))
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(this.oDescriptionEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(this.oDescriptionEdit, 4);
                oErrorProvider.SetError(this.oDescriptionEdit, oDescriptionEdit.ErrorMessage);
            }
            //Controllo Serial number
            else if (this.oSerialNumberEdit.Text.Trim().Equals(string.Empty))
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(this.oSerialNumberEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(this.oSerialNumberEdit, 4);
                oErrorProvider.SetError(this.oSerialNumberEdit, oSerialNumberEdit.ErrorMessage);
            }
            else if (_transducerSerialNumberList.Contains(oSerialNumberEdit.Text.Trim()))
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(this.oSerialNumberEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(this.oSerialNumberEdit, 4);
                oErrorProvider.SetError(this.oSerialNumberEdit, NotStandardResources.GetNotStandardResource("ID_ERROR_TRANSDUCER_SERIALNUMBER_ALREADY_USED"));
            }
            else if (comboBoxTransducerType.SelectedIndex == -1)
            {
                result = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(this.comboBoxTransducerType, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(this.comboBoxTransducerType, 4);
                oErrorProvider.SetError(this.comboBoxTransducerType, oErrorProvider.GetError(this.comboBoxTransducerType));
            }
            // False keeps the dialog open, because oOkBtn_Click resets DialogResult in that case.
            return result;

        }

        /// <summary>
        /// Releases the components container and then lets the base Form dispose its controls.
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
        /// Sets the text box properties that InitializeComponent applies before the resource
        /// values. The culture is fixed to it-IT here.
        /// </summary>
        private static void SetupTextBox(ToolsTalkTellenorTextBox textBox, short maxLength)
        {
            textBox.AsciiOnly = false;
            textBox.Culture = new System.Globalization.CultureInfo("it-IT");
            textBox.DecimalPlaces = 0;
            textBox.DependencyMessage = null;
        }

        /// <summary>
        /// Sets the text box properties that InitializeComponent applies after the resource values,
        /// including the input length limit taken from maxLength.
        /// </summary>
        private static void FinishTextBox(ToolsTalkTellenorTextBox textBox, short maxLength)
        {
            textBox.EValidationType = default(ToolsTalkTellenorTextBox.E_ValidationType);
            textBox.ForeColor = SystemColors.WindowText;
            textBox.HidePromptOnLeave = true;
            textBox.InputMaskType = default(ToolsTalkTellenorTextBox.E_InputMaskType);
            textBox.InsertKeyMode = InsertKeyMode.Default;
            textBox.InvalidValueForeColor = Color.Empty;
            textBox.IsValueValid = true;
            textBox.LabelNotRoundedValue = null;
            textBox.MaxLengthInput = maxLength;
        }

        /// <summary>
        /// Resets the value-related properties of the text box, leaving its value empty and both
        /// bounds at 0.
        /// </summary>
        private static void FinishTextBoxValues(ToolsTalkTellenorTextBox textBox)
        {
            textBox.StandardForeColor = SystemColors.WindowText;
            textBox.ToInitialize = true;
            textBox.UnitOfMeasure = null;
            textBox.Value = "";
            textBox.ValueMajorEqual = 0d;
            textBox.ValueMinorEqual = 0d;
        }

        /// <summary>
        /// The 75 type entries are read from the resource keys "comboBoxTransducerType.Items", then
        /// "...Items1" to "...Items74". Description input is limited to 25 characters and serial
        /// number input to 12.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransducerNewWnd));
            this.statusStrip = new StatusStrip();
            this.toolStripStatusLabel = new ToolStripStatusLabel();
            this.oDescriptionEdit = new ToolsTalkTellenorTextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.oHelpProvider = new HelpProvider();
            this.oPanelFooter = new Panel();
            this.oOkBtn = new ToolsTalkTellenorButton();
            this.oCancelBtn = new ToolsTalkTellenorButton();
            this.oUpDownTransducerId = new ToolsTalkTellenorNumericUpDown();
            this.label3 = new Label();
            this.oSerialNumberEdit = new ToolsTalkTellenorTextBox();
            this.comboBoxTransducerType = new ComboBox();
            this.labelTransducerType = new Label();
            this.oErrorProvider = new ErrorProvider(this.components);
            this.statusStrip.SuspendLayout();
            this.oPanelFooter.SuspendLayout();
            ((ISupportInitialize)(this.oUpDownTransducerId)).BeginInit();
            ((ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel });
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            this.oHelpProvider.SetShowHelp(this.statusStrip, (bool)resources.GetObject("statusStrip.ShowHelp"));
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
            // 
            // oDescriptionEdit
            // 
            SetupTextBox(this.oDescriptionEdit, 25);
            resources.ApplyResources(this.oDescriptionEdit, "oDescriptionEdit");
            FinishTextBox(this.oDescriptionEdit, 25);
            this.oDescriptionEdit.Name = "oDescriptionEdit";
            this.oDescriptionEdit.ObjCheckValues = null;
            this.oHelpProvider.SetShowHelp(this.oDescriptionEdit, (bool)resources.GetObject("oDescriptionEdit.ShowHelp"));
            FinishTextBoxValues(this.oDescriptionEdit);
            this.oDescriptionEdit.TextChanged += new EventHandler(this.oDescriptionEdit_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.oHelpProvider.SetShowHelp(this.label1, (bool)resources.GetObject("label1.ShowHelp"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.oHelpProvider.SetShowHelp(this.label2, (bool)resources.GetObject("label2.ShowHelp"));
            // 
            // oPanelFooter
            // 
            this.oPanelFooter.BackColor = SystemColors.Control;
            this.oPanelFooter.Controls.Add(this.oOkBtn);
            this.oPanelFooter.Controls.Add(this.oCancelBtn);
            resources.ApplyResources(this.oPanelFooter, "oPanelFooter");
            this.oPanelFooter.Name = "oPanelFooter";
            this.oHelpProvider.SetShowHelp(this.oPanelFooter, (bool)resources.GetObject("oPanelFooter.ShowHelp"));
            // 
            // oOkBtn
            // 
            this.oOkBtn.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.oOkBtn, "oOkBtn");
            this.oOkBtn.Name = "oOkBtn";
            this.oHelpProvider.SetShowHelp(this.oOkBtn, (bool)resources.GetObject("oOkBtn.ShowHelp"));
            this.oOkBtn.Click += new EventHandler(this.oOkBtn_Click);
            // 
            // oCancelBtn
            // 
            this.oCancelBtn.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.oCancelBtn, "oCancelBtn");
            this.oCancelBtn.Name = "oCancelBtn";
            this.oHelpProvider.SetShowHelp(this.oCancelBtn, (bool)resources.GetObject("oCancelBtn.ShowHelp"));
            // 
            // oUpDownTransducerId
            // 
            this.oErrorProvider.SetError(this.oUpDownTransducerId, resources.GetString("oUpDownTransducerId.Error"));
            resources.ApplyResources(this.oUpDownTransducerId, "oUpDownTransducerId");
            this.oUpDownTransducerId.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.oUpDownTransducerId.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.oUpDownTransducerId.Name = "oUpDownTransducerId";
            this.oHelpProvider.SetShowHelp(this.oUpDownTransducerId, (bool)resources.GetObject("oUpDownTransducerId.ShowHelp"));
            this.oUpDownTransducerId.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.oUpDownTransducerId.ValueChanged += new EventHandler(this.oUpDownTransducerId_ValueChanged);
            this.oUpDownTransducerId.KeyPress += new KeyPressEventHandler(this.oUpDownTransducerId_KeyPress);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.oHelpProvider.SetShowHelp(this.label3, (bool)resources.GetObject("label3.ShowHelp"));
            // 
            // oSerialNumberEdit
            // 
            SetupTextBox(this.oSerialNumberEdit, 12);
            resources.ApplyResources(this.oSerialNumberEdit, "oSerialNumberEdit");
            FinishTextBox(this.oSerialNumberEdit, 12);
            this.oSerialNumberEdit.Name = "oSerialNumberEdit";
            this.oSerialNumberEdit.ObjCheckValues = null;
            this.oHelpProvider.SetShowHelp(this.oSerialNumberEdit, (bool)resources.GetObject("oSerialNumberEdit.ShowHelp"));
            FinishTextBoxValues(this.oSerialNumberEdit);
            this.oSerialNumberEdit.TextChanged += new EventHandler(this.oSerialNumberEdit_TextChanged);
            // 
            // comboBoxTransducerType
            // 
            this.comboBoxTransducerType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.oErrorProvider.SetError(this.comboBoxTransducerType, resources.GetString("comboBoxTransducerType.Error"));
            this.comboBoxTransducerType.FormattingEnabled = true;
            object[] transducerTypeItems = new object[75];
            for (int itemIndex = 0; itemIndex < transducerTypeItems.Length; itemIndex++)
            {
                string itemKey = "comboBoxTransducerType.Items";
                if (itemIndex > 0)
                {
                    itemKey += itemIndex.ToString();
                }
                transducerTypeItems[itemIndex] = resources.GetString(itemKey);
            }
            this.comboBoxTransducerType.Items.AddRange(transducerTypeItems);
            resources.ApplyResources(this.comboBoxTransducerType, "comboBoxTransducerType");
            this.comboBoxTransducerType.Name = "comboBoxTransducerType";
            this.oHelpProvider.SetShowHelp(this.comboBoxTransducerType, (bool)resources.GetObject("comboBoxTransducerType.ShowHelp"));
            this.comboBoxTransducerType.SelectedIndexChanged += new EventHandler(this.comboBoxTransducerType_SelectedIndexChanged);
            // 
            // labelTransducerType
            // 
            resources.ApplyResources(this.labelTransducerType, "labelTransducerType");
            this.labelTransducerType.Name = "labelTransducerType";
            this.oHelpProvider.SetShowHelp(this.labelTransducerType, (bool)resources.GetObject("labelTransducerType.ShowHelp"));
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.ContainerControl = this;
            // 
            // TransducerNewWnd
            // 
            this.AcceptButton = this.oOkBtn;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.FromArgb(172, 172, 172);
            this.CancelButton = this.oCancelBtn;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.comboBoxTransducerType);
            this.Controls.Add(this.labelTransducerType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.oSerialNumberEdit);
            this.Controls.Add(this.oUpDownTransducerId);
            this.Controls.Add(this.oPanelFooter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.oDescriptionEdit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransducerNewWnd";
            this.oHelpProvider.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            this.ShowIcon = false;
            this.Load += new EventHandler(this.TransducerNewWnd_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.oPanelFooter.ResumeLayout(false);
            ((ISupportInitialize)(this.oUpDownTransducerId)).EndInit();
            ((ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
