/*
 * Provides the editor for a single torque tool. Its tabs cover general data, settings, ISO 6789
 * and ISO 5393 test values, the controller, and linked Psets. On Load, a non-blank serial number
 * leads to filling the combo boxes, loading the tool, its serial-number list and its linked Psets,
 * and showing them; a blank one disables the form and flags the serial box with an error icon.
 * Edit handlers clean XML-invalid characters, recompute derived values and enable the save button.
 * Save validates, writes to the data source and updates the tree, while Undo rolls back a new tool
 * or reloads an existing one. The _uiLoaded flag stops the calculating handlers from running while
 * Load fills the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonSignatureEventsBLM;
using BaseObjectsUIBLM;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace STanalyser
{
    public partial class ToolDetailsCtrl : UserControl
    {
        #region CONSTANTS

        /// <summary>
        /// Holds the value 5 as a byte; the name marks it as the maximum number of linked Psets.
        /// </summary>
        private const byte LINKED_PSETS_MAX_NUM = 5;
        //Defaults values
        private const int ISO_6789_DEFAULT_BATCH_SIZE = 5;
        /// <summary>
        /// The ISO 5393 default batch of 30 readings is six times the ISO 6789 default of 5 above.
        /// </summary>
        private const int ISO_5393_DEFAULT_BATCH_SIZE = 30;

        /// <summary>
        /// Fractions 0.20, 0.60 and 1.00 of a reference torque; with a maximum of 50 they give 10,
        /// 30 and 50.
        /// </summary>
        private const double ISO_6789_PERCHENTAGE_20 = 0.20;
        private const double ISO_6789_PERCHENTAGE_60 = 0.60;
        private const double ISO_6789_PERCHENTAGE_100 = 1.00;

        /// <summary>
        /// Group box title templates: comboBoxUnitOfMeasure_SelectedIndexChanged replaces #UNIT#
        /// with the selected unit text, so a unit shown as "Nm" yields "ISO 6789  (Nm)", keeping
        /// the double space.
        /// </summary>
        private const string ISO_6789_UNIT_OF_MEASURE = "ISO 6789  (#UNIT#)";
        private const string ISO_5393_UNIT_OF_MEASURE = "ISO 5393  (#UNIT#)";

        /// <summary>
        /// Named as position 0 of a settings mask whose fields are split on the '@' separator
        /// below, the field for the skip-double-reading option.
        /// </summary>
        private const int TOOL_SETTINGS_MASK_SKIP_DOUBLE_READING_INDEX = 0;
        private const char TOOL_SETTINGS_MASK_PARAMETER_SEPARATOR = '@';
        
        #endregion
        #region MEMBERS

        /// <summary>
        /// UI fully loaded 
        /// </summary>
        private bool _uiLoaded;

        /// <summary>
        /// Get/Set new torque tool
        /// </summary>
        private bool _newTool;
        
        /// <summary>
        /// Set to true by the constructor; while it stays true, saving a new tool skips the
        /// MainFrame.RefreshTree call.
        /// </summary>
        private bool _genericTool;

        /// <summary>
        /// Defaults to -1 when the caller passes no device id to the constructor.
        /// </summary>
        private Int16 _deviceId;

        /// <summary>
        /// Get/Set current unit of measure
        /// </summary>
        private int _currentUnitOfMeasure;

        /// <summary>
        /// At Load, whether this is blank after Trim decides if the form is filled or disabled.
        /// </summary>
        private string _toolSerialNumber;

        private List<string> _toolSerialNumberList;

        /// <summary>
        /// A Pset row typed from the shared DocumentDataCollector dataset, kept alongside the tool
        /// row below.
        /// </summary>
        private CommonSignatureEventsBLM.DocumentDataCollector.DT_PsetRow _linkedPsetRow;

        /// <summary>
        /// Starts null; it must be set by the time a new, non-generic tool is saved, because the
        /// save handler reads its DF_ToolId.
        /// </summary>
        private DocumentDataCollector.DT_ToolRow _currentToolRow;

        /// <summary>
        /// Starts as an empty list of the nested LinkedPset type.
        /// </summary>
        private List<LinkedPset> _linkedPsets;

        /// <summary>
        /// Cast from the Form passed to the constructor; the save and undo handlers set its cursor,
        /// and the save handler asks it to refresh its tree.
        /// </summary>
        private MainFrame _mainFrame;

        /// <summary>
        /// Also cast in the constructor, so passing a Form of another type throws
        /// InvalidCastException there.
        /// </summary>
        private DocumentLTAWnd _documentLTAWnd;

        #endregion

        #region CONTROLS

        /// <summary>
        /// Designer container that holds components such as the image lists and the error provider.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlToolDetails;
        private System.Windows.Forms.TabPage tabPageToolGeneral;
        private System.Windows.Forms.TabPage tabPageToolSettings;
        private System.Windows.Forms.TabPage tabPageToolLinks;
        private System.Windows.Forms.SplitContainer splitContainerToolDetails;
        private System.Windows.Forms.SplitContainer splitContainerToolButtons;
        private System.Windows.Forms.Button buttonToolSave;
        private System.Windows.Forms.Panel panelToolButtonUndo;
        private System.Windows.Forms.Button buttonToolUndo;
        /// <summary>
        /// The box that receives the error icon when Load finds a blank serial number.
        /// </summary>
        private ToolsTalkTellenorTextBox oToolSerialNumber;
        private System.Windows.Forms.Label labelToolSN;
        private ToolsTalkTellenorTextBox oToolDescription;
        private System.Windows.Forms.Label labelToolDescription;
        private System.Windows.Forms.GroupBox groupBoxToolGeneral;
        private System.Windows.Forms.GroupBox groupBoxToolSettings;
        private ToolsTalkTellenorTextBox oMaxTorque;
        private System.Windows.Forms.Label labelToolMaxTorque;
        private ToolsTalkTellenorTextBox oMinTorque;
        private System.Windows.Forms.Label labelToolMinTorque;
        private System.Windows.Forms.GroupBox groupBoxToolLinks;
        private System.Windows.Forms.ListView oListViewPsets;
        private System.Windows.Forms.ColumnHeader columnHeaderCode;
        private System.Windows.Forms.ColumnHeader columnHeaderDescription;
        private System.Windows.Forms.Label labelPsetLinked;
        private System.Windows.Forms.Button oButtonSelectionPset;
        private System.Windows.Forms.Button oButtonDeletePset;
        private System.Windows.Forms.ErrorProvider oErrorProvider;
        private System.Windows.Forms.ImageList oImageListLarge;
        private System.Windows.Forms.ImageList oImageList;
        private System.Windows.Forms.Button oButtonBottomLink;
        private System.Windows.Forms.Button oButtonDownLink;
        private System.Windows.Forms.Button oButtonUpLink;
        private System.Windows.Forms.Button oButtonTopLink;
        private System.Windows.Forms.GroupBox groupBoxDeviceFamilyType;
        private System.Windows.Forms.RadioButton radioButtonDeltaCart2;
        private System.Windows.Forms.RadioButton radioButtonDelta;
        private ToolsTalkTellenorCombo oToolType;
        private System.Windows.Forms.Label labelToolType;
        private System.Windows.Forms.Label labelStatisticType;
        private System.Windows.Forms.ComboBox comboBoxStatisticType;
        private ToolsTalkTellenorTextBox toolIdentifier;
        private System.Windows.Forms.Label labelIdentifier;
        private ToolsTalkTellenorTextBox toolModel;
        private System.Windows.Forms.Label labelModel;
        private ToolsTalkTellenorTextBox toolSupplier;
        private System.Windows.Forms.Label labelSupplier;
        private ToolsTalkTellenorTextBox toolManufacturer;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.DateTimePicker dateTimePickerPurchaseDate;
        private System.Windows.Forms.Label labelPurchaseDate;
        private ToolsTalkTellenorTextBox toolPurchasePrice;
        private System.Windows.Forms.Label labelPurchasePrice;
        private ToolsTalkTellenorTextBox toolSector;
        private System.Windows.Forms.Label labelSector;
        private ToolsTalkTellenorTextBox toolLine;
        private System.Windows.Forms.Label labelLine;
        private ToolsTalkTellenorTextBox toolDepartment;
        private System.Windows.Forms.Label labelDepartment;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ComboBox comboBoxStatus;
        private System.Windows.Forms.Label labelNotes;
        private ToolsTalkTellenorTextBox toolNotes;
        private System.Windows.Forms.Label labelBatchSize;
        private ToolsTalkTellenorTextBox textBoxBatchSize;
        private System.Windows.Forms.TabPage tabPageToolTests;
        private System.Windows.Forms.GroupBox groupBoxIso6789;
        private System.Windows.Forms.Label labelIso6789Test2;
        private System.Windows.Forms.Label labelIso6789Test3;
        private System.Windows.Forms.Label labelIso6789Test1;
        private System.Windows.Forms.Label labelIso6789Tolerance;
        private System.Windows.Forms.Label labelIso6789Value;
        private System.Windows.Forms.ComboBox comboBoxIso6789Test1;
        private System.Windows.Forms.ComboBox comboBoxIso6789Test3;
        private System.Windows.Forms.ComboBox comboBoxIso6789Test2;
        private ToolsTalkTellenorTextBox textBoxIso6789Test1;
        private ToolsTalkTellenorTextBox textBoxIso6789Test3;
        private ToolsTalkTellenorTextBox textBoxIso6789Test2;
        private System.Windows.Forms.GroupBox groupBoxIso5393;
        private System.Windows.Forms.Label labelIso5393Test4;
        private System.Windows.Forms.Label labelIso5393Test2;
        private System.Windows.Forms.Label labelIso5393Test3;
        private System.Windows.Forms.Label labelIso5393Test1;
        private System.Windows.Forms.Label labelso5393Tolerance;
        private System.Windows.Forms.Label labelIso5393Value;
        private System.Windows.Forms.ComboBox comboBoxIso5393Test4;
        private System.Windows.Forms.ComboBox comboBoxIso5393Test3;
        private System.Windows.Forms.ComboBox comboBoxIso5393Test2;
        private System.Windows.Forms.ComboBox comboBoxIso5393Test1;
        private ToolsTalkTellenorTextBox textBoxIso5393Test4;
        private ToolsTalkTellenorTextBox textBoxIso5393Test3;
        private ToolsTalkTellenorTextBox textBoxIso5393Test2;
        private ToolsTalkTellenorTextBox textBoxIso5393Test1;
        private System.Windows.Forms.ComboBox comboBoxUnitOfMeasure;
        private System.Windows.Forms.Label oLabelUnitOfMeasure;
        private System.Windows.Forms.TabPage tabPageToolController;
        private System.Windows.Forms.GroupBox groupBoxToolController;
        private ToolsTalkTellenorTextBox controllerSN;
        private System.Windows.Forms.Label labelControllerSN;
        private ToolsTalkTellenorTextBox controllerModel;
        private System.Windows.Forms.Label labelControllerModel;
        private ToolsTalkTellenorTextBox controllerManufacturer;
        private System.Windows.Forms.Label labelControllerManufacturer;
        private System.Windows.Forms.Label labelSpeed;
        private ToolsTalkTellenorTextBox textBoxSpeed;
        private System.Windows.Forms.Label labelCalibrationValue;
        private ToolsTalkTellenorTextBox textBoxCalibrationValue;
        private System.Windows.Forms.ComboBox comboBoxCalibrationByCycle;
        private System.Windows.Forms.Label labelCalibrationByCycle;
        private System.Windows.Forms.Label labelGearRatio;
        private ToolsTalkTellenorTextBox textBoxGearRatio;
        /// <summary>
        /// Its text is parsed as an Int32 and compared with the box's ValueMajorEqual and
        /// ValueMinorEqual bounds in textBoxCalibrationDate_TextChanged.
        /// </summary>
        private ToolsTalkTellenorTextBox textBoxCalibrationDate;
        private System.Windows.Forms.Label labelCalibrationDate;
        /// <summary>
        /// Checking it enables textBoxCalibrationDate; unchecking it disables and empties that box.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCalibrationRequired;
        private System.Windows.Forms.Label labelCalibrationRequired;
        private System.Windows.Forms.Label labelCalibrationIntervalWarning;
        private ToolsTalkTellenorTextBox toolCompany;
        private System.Windows.Forms.Label labelCompany;
        private System.Windows.Forms.CheckBox checkBoxSkipDoubleReading;
        private System.Windows.Forms.Label labelSkipDoubleReading;

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Only stores its arguments; all data loading waits for the Load event, when the control
        /// is about to be shown.
        /// </summary>
        public ToolDetailsCtrl(string toolSerialNumber, bool newTool, Form mainFrame, Form documentLTAWnd, short deviceId = -1)
        {
            // Creates the child controls; every later statement and handler relies on them
            // existing.
            InitializeComponent();

            // Stays false until Load has shown the tool, so handlers raised while controls are
            // being filled skip their conversions and checks.
            _uiLoaded = false;
            _newTool = newTool;
            // No code in this class sets it to false.
            _genericTool = true;
            _deviceId = deviceId;
            _toolSerialNumber = toolSerialNumber;
            _currentToolRow = null;
            // Unit index 0 is taken as the starting unit; the first real unit change converts from
            // the factor of index 0.
            _currentUnitOfMeasure = 0;
            _toolSerialNumberList = new List<string>();

            // Starts empty; the Pset list is loaded during Load.
            _linkedPsets = new List<ToolDetailsCtrl.LinkedPset>();

            // An explicit cast: a null argument stays null, while a Form of any other type throws.
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        /// <summary>
        /// Reports whether the save button is enabled, which the handlers below drive through
        /// SetActionButtonState; it shows whether there are edits not yet saved.
        /// </summary>
        internal bool GetActionButtonState { get { return this.buttonToolSave.Enabled; } }

        #endregion

        #region EVENTS

        private void ToolDetailsCtrl_Load(object sender, EventArgs e)
        {
            // Logging happens only when the static LogEnabled switch is on; the message is
            // prefixed with the assembly name and version.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - Loading user interface for TOOL OBJECT ...");
            }

            // A serial number of only spaces counts as blank and takes the disabled path below.
            // Note that _uiLoaded is set to true only at the end of this branch, after
            // ShowToolInfo.
            if (!string.IsNullOrEmpty(_toolSerialNumber.Trim()))
            {
                //Get tooltip(s)
                oToolType.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                // Every input box gets the same shared status label, so each box writes its
                // message to one place.
                oToolSerialNumber.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolIdentifier.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolManufacturer.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolSupplier.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolModel.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oToolDescription.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolPurchasePrice.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolDepartment.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolLine.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolSector.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolCompany.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                controllerManufacturer.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                controllerModel.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                controllerSN.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                toolNotes.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                //ISO 6789
                oMinTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                oMaxTorque.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxBatchSize.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxSpeed.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxCalibrationValue.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxIso6789Test1.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxIso6789Test2.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxIso6789Test3.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                //ISO 5393
                textBoxIso5393Test1.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxIso5393Test2.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxIso5393Test3.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxIso5393Test4.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxGearRatio.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                textBoxCalibrationDate.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;

                //Load ComboBox(es)
                LoadUnitOfMeasures();
                // All four combo lists are filled before the tool is loaded and shown, so
                // ShowToolInfo has its items to select.
                LoadToolTypeList();
                LoadToolStatusList();
                LoadCalibrationByCycleList();

                //Load Tools
                LoadToolInfo();
                // ShowToolInfo runs only after the tool, the serial-number list and the linked
                // Psets have all been loaded.
                LoadToolSerialNumberList();
                LoadLinkedPsetList();

                //Show results
                ShowToolInfo();

                //Set componet loaded state
                _uiLoaded = true;
            }
            else
            {
                //Disable Tool Details controls
                DisableAll();
                // On the disabled path the icon blinks only when its error text changes, sits to
                // the left of the serial box with 4 pixels of padding, and shows the box's own
                // ErrorMessage.
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.oToolSerialNumber, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.oToolSerialNumber, 4);
                this.oErrorProvider.SetError(this.oToolSerialNumber, this.oToolSerialNumber.ErrorMessage);
            }

            // A closing log entry is written on both the filled and the disabled path.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - User interface for TOOL OBJECT loaded!");
            }
        }

        /// <summary>
        /// Shows a wait cursor, disables the save button, then runs CheckSettings and
        /// UpdateDataSource in that order. The button stays disabled only on success; either
        /// failure re-enables it so the user can try again.
        /// </summary>
        internal void buttonToolSave_Click(object sender, EventArgs e)
        {
            _mainFrame.Cursor = Cursors.WaitCursor;
            //Disable Save button
            SetActionButtonState(false);

            // When the checks fail, nothing is written and the tree is not touched.
            if (CheckSettings())
            {
                // Only after a successful write is the tree node updated and the new-tool state
                // cleared.
                if (UpdateDataSource())
                {
                    // Casts the Update member of TreeViewAction to a byte for UpdateTreeView.
                    UpdateTreeView(Convert.ToByte(TreeViewAction.Update));

                    // Only a new, non-generic tool triggers a tree refresh, keyed by the saved
                    // row's DF_ToolId.
                    if (_newTool)
                    {
                        //New Tool, refresh my documents
                        if (!_genericTool)
                        {
                            // Runs after UpdateDataSource, so _currentToolRow is expected to hold
                            // the saved row.
                            _mainFrame.RefreshTree(Utilities.TOOL_OBJECT, _currentToolRow.DF_ToolId);
                        }                        
                    }
                    //Reset new document state
                    _newTool = false;
                }
                else
                {
                    // Shows a critical message with the localized ID_ERROR_TOOL_SAVE text; the
                    // dataset is not rolled back.
                    BaseObjectsUIBLM.Utilities.Critical(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("ID_ERROR_TOOL_SAVE"));
                    //Re-enable save button
                    SetActionButtonState(true);
                }
            }
            else
            {
                // The checks failed, so the button comes back for a new attempt.
                SetActionButtonState(true);
            }

            // Restored on every path that returns normally.
            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears all error icons, then undoes the edits. A tool that has never been saved is
        /// rolled back and its tree node deleted; a saved tool is reloaded from the data source.
        /// _newTool is left unchanged here.
        /// </summary>
        internal void buttonToolUndo_Click(object sender, EventArgs e)
        {
            // The cursor belongs to the main frame, so the wait cursor covers the whole window.
            _mainFrame.Cursor = Cursors.WaitCursor;
            //Disable undo button
            SetActionButtonState(false);
            // Removes every icon the error provider shows, including the serial-number error set
            // at Load.
            oErrorProvider.Clear();

            // Since a successful save clears _newTool, a tool that has been saved once is
            // reloaded, not deleted.
            if (_newTool)
            {
                //Undo dataset changes
                RollbackDataSource();

                //Update treeview for safe close
                UpdateTreeView(Convert.ToByte(TreeViewAction.Delete));
            }
            else
            {
                //Undo dataset changes
                ReloadDataSource(); 
            }

            // Restored after both branches.
            _mainFrame.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Any tool-type change enables saving, including one raised while Load fills the combo.
        /// </summary>
        private void oToolType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// IsValidXmlInputText returns false when the text holds characters XML cannot take, and
        /// hands back a cleaned text in its out parameter. The box is then cleared and the cleaned
        /// text appended. Both steps raise this handler again, and the repeat stops once the text
        /// passes the check. AppendText also leaves the caret at the end.
        /// </summary>
        private void oToolSerialNumber_TextChanged(object sender, EventArgs e)
        {
            // Filled by the out parameter; it is used only when the check fails.
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.oToolSerialNumber.Text, out xmlInputTextErrorText, false))
            {
                // Clearing first keeps the append from joining the cleaned text to the bad one.
                this.oToolSerialNumber.ResetText();
                this.oToolSerialNumber.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same clean-and-enable pattern as the serial number handler, applied to the identifier
        /// box.
        /// </summary>
        private void toolIdentifier_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolIdentifier.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolIdentifier.ResetText();
                this.toolIdentifier.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the manufacturer box, then enables saving.
        /// </summary>
        private void toolManufacturer_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolManufacturer.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolManufacturer.ResetText();
                this.toolManufacturer.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the supplier box.
        /// </summary>
        private void toolSupplier_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;
            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolSupplier.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolSupplier.ResetText();
                this.toolSupplier.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the model box.
        /// </summary>
        private void toolModel_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;
            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolModel.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolModel.ResetText();
                this.toolModel.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the description box.
        /// </summary>
        private void oToolDescription_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;
            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.oToolDescription.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.oToolDescription.ResetText();
                this.oToolDescription.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// The price box goes through the XML-character check only; no numeric parsing happens
        /// here.
        /// </summary>
        private void toolPurchasePrice_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolPurchasePrice.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolPurchasePrice.ResetText();
                this.toolPurchasePrice.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the department box.
        /// </summary>
        private void toolDepartment_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolDepartment.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolDepartment.ResetText();
                this.toolDepartment.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the line box.
        /// </summary>
        private void toolLine_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolLine.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolLine.ResetText();
                this.toolLine.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the sector box.
        /// </summary>
        private void toolSector_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolSector.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolSector.ResetText();
                this.toolSector.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the company box.
        /// </summary>
        private void toolCompany_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolCompany.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolCompany.ResetText();
                this.toolCompany.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// A date change only enables saving; no range check happens here.
        /// </summary>
        private void dateTimePickerPurchaseDate_ValueChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// A status change only enables saving.
        /// </summary>
        private void comboBoxStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the notes box.
        /// </summary>
        private void toolNotes_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.toolNotes.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.toolNotes.ResetText();
                this.toolNotes.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Recomputes the test values from the new minimum before enabling save, so the test boxes
        /// follow the torque range as it is typed.
        /// </summary>
        private void oMinTorque_TextChanged(object sender, EventArgs e)
        {
            // Runs even while _uiLoaded is false, so it also runs when Load first fills the box.
            UpdateTestValues();
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same as the minimum handler; the ISO 6789 percentage labels also read oMaxTorque when
        /// their boxes change.
        /// </summary>
        private void oMaxTorque_TextChanged(object sender, EventArgs e)
        {
            UpdateTestValues();
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// The batch size is not parsed or checked here; it only enables saving.
        /// </summary>
        private void textBoxBatchSize_TextChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Converts the shown torque values when the user picks a different unit. Each unit index
        /// has a conversion factor stored as a resource string; the new and the current factors are
        /// both passed to ApplyUnitOfMeasure, and the chosen index then becomes current.
        /// </summary>
        private void comboBoxUnitOfMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes made during Load, and reselecting the current unit, so values are
            // never converted twice or by the same unit.
            if ((_uiLoaded) && (comboBoxUnitOfMeasure.SelectedIndex != _currentUnitOfMeasure))
            {
                // Resource factors are parsed with en-GB, so their decimal point is read the same
                // way whatever the UI culture is.
                CultureInfo en = new CultureInfo("en-GB");

                double factor = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + comboBoxUnitOfMeasure.SelectedIndex.ToString().Trim() + "_CONV"), en);
                // The factor of the unit the values are in now; the next change converts from the
                // index stored just below.
                double currFactor = Convert.ToDouble(BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_" + _currentUnitOfMeasure.ToString().Trim() + "_CONV"), en);

                // The new factor is passed first and the current one second.
                ApplyUnitOfMeasure(factor, currFactor);
                //Set temporarily new unit of mesaure
                _currentUnitOfMeasure = comboBoxUnitOfMeasure.SelectedIndex;

                //Apply UI title
                if (groupBoxIso6789.Enabled)
                {
                    // Only one title is updated; when both groups are enabled, the ISO 6789 title
                    // wins.
                    groupBoxIso6789.Text = ISO_6789_UNIT_OF_MEASURE.Replace("#UNIT#", comboBoxUnitOfMeasure.Text);
                }
                else if (groupBoxIso5393.Enabled)
                {
                    // Reached only when the ISO 6789 group is disabled.
                    groupBoxIso5393.Text = ISO_5393_UNIT_OF_MEASURE.Replace("#UNIT#", comboBoxUnitOfMeasure.Text);
                }

                //Activate save button
                SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Speed edits only enable saving; the check for a blank value is in the Validating
        /// handler.
        /// </summary>
        private void textBoxSpeed_TextChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Cancelling keeps the user in a speed box left blank or holding only spaces; any
        /// non-blank text passes, numeric or not.
        /// </summary>
        private void textBoxSpeed_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxSpeed.Text.Trim()))
            {
                // With the default AutoValidate setting, focus stays in the box until it gets
                // text.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Calibration value edits only enable saving.
        /// </summary>
        private void textBoxCalibrationValue_TextChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// A calibration-by-cycle change only enables saving.
        /// </summary>
        private void comboBoxCalibrationByCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Gear ratio edits only enable saving.
        /// </summary>
        private void textBoxGearRatio_TextChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same rule as the speed box: blank or whitespace-only text keeps the focus here.
        /// </summary>
        private void textBoxGearRatio_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.textBoxGearRatio.Text.Trim()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// After Load, ties the calibration date box to the checkbox and runs the interval check.
        /// Save is enabled even for changes raised during Load.
        /// </summary>
        private void checkBoxCalibrationRequired_CheckedChanged(object sender, EventArgs e)
        {
            // While Load sets the checkbox, the date box is left as ShowToolInfo set it.
            if (_uiLoaded)
            {
                // Only the Checked state enables the date; Unchecked and Indeterminate both
                // disable and clear it.
                if (checkBoxCalibrationRequired.CheckState == CheckState.Checked)
                {
                    this.textBoxCalibrationDate.Enabled = true;
                }
                else
                {
                    this.textBoxCalibrationDate.Enabled = false;
                    // Clearing raises textBoxCalibrationDate_TextChanged with empty text, which
                    // skips its check; the interval check then runs once, just after.
                    this.textBoxCalibrationDate.Text = string.Empty;
                }
                //Check Calibration Interval
                CalibrationIntervalCheck();
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Once loaded and the box is not blank, parses the text as an Int32. The interval check
        /// runs only at or beyond either bound: with bounds 1 and 12, the values 12 and 1 trigger
        /// it and 6 does not.
        /// </summary>
        private void textBoxCalibrationDate_TextChanged(object sender, EventArgs e)
        {
            // Blank text skips parsing, so clearing the box never reaches Convert.ToInt32.
            if (_uiLoaded && this.textBoxCalibrationDate.Text.Trim().Length > 0)
            {
                // Text that is not an integer makes Convert.ToInt32 throw, because this handler
                // has no catch.
                if ((Convert.ToInt32(this.textBoxCalibrationDate.Text.Trim()) >= textBoxCalibrationDate.ValueMajorEqual) ||
                    (Convert.ToInt32(this.textBoxCalibrationDate.Text.Trim()) <= textBoxCalibrationDate.ValueMinorEqual))
                {
                    //Check Calibration Interval
                    CalibrationIntervalCheck();
                }
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Skip-double-reading changes only enable saving.
        /// </summary>
        private void checkBoxSkipDoubleReading_CheckedChanged(object sender, EventArgs e)
        {
            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning as the tool boxes, applied to the controller manufacturer.
        /// </summary>
        private void controllerManufacturer_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.controllerManufacturer.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.controllerManufacturer.ResetText();
                this.controllerManufacturer.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the controller model box.
        /// </summary>
        private void controllerModel_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.controllerModel.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.controllerModel.ResetText();
                this.controllerModel.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Same XML cleaning for the controller serial number box.
        /// </summary>
        private void controllerSN_TextChanged(object sender, EventArgs e)
        {
            string xmlInputTextErrorText = string.Empty;

            //Clean the string from unvalid XML char
            if (!BaseObjectsUIBLM.Utilities.IsValidXmlInputText(this.controllerSN.Text, out xmlInputTextErrorText, false))
            {
                // Replaces the text with its cleaned form.
                this.controllerSN.ResetText();
                this.controllerSN.AppendText(xmlInputTextErrorText);
            }

            //Activate save button
            SetActionButtonState(true);
        }

        /// <summary>
        /// Shows the first ISO 6789 test torque as a percentage of the maximum torque in its label.
        /// Both boxes are parsed with the UI culture; if either parse fails, the empty catch
        /// swallows the error, so the label keeps its old text and the save button is not enabled.
        /// </summary>
        private void textBoxIso6789Test1_TextChanged(object sender, EventArgs e)
        {
            double perc = 0;
            double torqueRef = 0;
            try
            {
                // Before Load finishes, the label is left alone but the button is still enabled.
                if (_uiLoaded)
                {
                    // An empty test box skips the calculation and leaves the label as it was.
                    if (!string.IsNullOrEmpty(this.textBoxIso6789Test1.Text.Trim()))
                    {
                        double torque = Convert.ToDouble(this.textBoxIso6789Test1.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        // The reference is always the maximum torque box, not the minimum.
                        torqueRef = Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture);

                        // A torque of 12 against a maximum of 60 gives 12*100/60 = 20.
                        perc = (torque * 100) / torqueRef;

                        // F0 rounds to a whole number, so 19.6 shows as 20 in the #PERC# slot of
                        // the localized text.
                        this.labelIso6789Test1.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TOOL_ISO_6789_TEST_1").Replace("#PERC#", perc.ToString("F0"));
                    }
                }

                //Activate save button
                SetActionButtonState(true);
            }
            catch { }
        }

        /// <summary>
        /// Same calculation as the first test handler, for the second ISO 6789 test box and its
        /// label.
        /// </summary>
        private void textBoxIso6789Test2_TextChanged(object sender, EventArgs e)
        {
            double perc = 0;
            double torqueRef = 0;

            try
            {
                if (_uiLoaded)
                {
                    // An empty second test box leaves its label unchanged.
                    if (!string.IsNullOrEmpty(this.textBoxIso6789Test2.Text.Trim()))
                    {
                        // Parsed with the current UI culture, so a comma decimal separator is
                        // accepted where that culture uses one.
                        double torque = Convert.ToDouble(this.textBoxIso6789Test2.Text.Trim(), Thread.CurrentThread.CurrentUICulture);
                        torqueRef = Convert.ToDouble(oMaxTorque.Text.Trim(), Thread.CurrentThread.CurrentUICulture);

                        // For example, 12.5 against a maximum of 50 gives 25.
                        perc = (torque * 100) / torqueRef;

                        // Writes the rounded percentage into the TOOL_ISO_6789_TEST_2 text.
                        this.labelIso6789Test2.Text = BaseObjectsUIBLM.Utilities.GetLocalizedStringResource("TOOL_ISO_6789_TEST_2").Replace("#PERC#", perc.ToString("F0"));
                    }
                }

                //Activate save button
                SetActionButtonState(true);
            }
            catch { }
        }
        #endregion
    }
}
