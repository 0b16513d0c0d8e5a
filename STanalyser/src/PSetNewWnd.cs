/*
 * Runs a modal dialog that collects the number, name, device family, nominal torque capacity and
 * unit of measure for a new PSet. The constructor stores the caller's context and sets the upper
 * limit of the number spinner from the application mode and the connected device. On Load the form
 * fills the device family list and preselects it, possibly locking it, from the constructor
 * arguments, the tree node name or the connected device. It then reads the existing PSet numbers
 * and names from DT_Pset and moves the spinner to the first free number. After that, ValueChanged
 * keeps the spinner off used numbers through GetFirstFreeValue, which shares _previousNumberValue
 * with it. Clicking OK runs CheckSettings and keeps the dialog open when a check fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using static CommunicationManagerBLM.Common;
using STanalyser.Properties;

namespace STanalyser
{
    internal class PSetNewWnd : Form
    {
        #region Class' members
        #region Properties
        /// <summary>
        /// Converts the spinner's decimal value to short; the range comes from the designer minimum
        /// of 1 and the maximum set by SetPsetMaxCount.
        /// </summary>
        public short PSetNumber { get { return Convert.ToInt16(oUpDownPsetNumber.Value); } }

        public string PSetName { get { return oNameEdit.Text; } }

        /// <summary>
        /// Returns the selected family index, which follows the order in which Load adds the items;
        /// CheckSettings refuses to close with OK while no item is selected.
        /// </summary>
        public Byte DeviceType { get { return Convert.ToByte(oComboBoxDeviceType.SelectedIndex); } }

        public string DeviceCapacity { get { return comboBoxDeviceCapacity.Text; } }
        
        /// <summary>
        /// The cast is unchecked by default, so a SelectedIndex of -1 becomes 255; CheckSettings
        /// blocks OK only when the combo is visible with no selection.
        /// </summary>
        public Byte UnitOfMeasure { get { return (Byte)comboBoxUnitOfMeasure.SelectedIndex; } }
        #endregion Properties

        #region Private members declarations
        /// <summary>
        /// A negative value means the caller did not fix the family; zero or more is a family index
        /// that Load selects and locks.
        /// </summary>
        private int _deviceType;
        /// <summary>
        /// Nominal torque text that is matched exactly against the capacity items; an empty value
        /// makes Load and GetNominalTorqueNm take other paths.
        /// </summary>
        private string _deviceCapacity;
        /// <summary>
        /// Index into the unit list, applied only when the family is fixed by the caller and a
        /// capacity is given.
        /// </summary>
        private byte _unitOfMeasure;
        /// <summary>
        /// Holds the last free number that GetFirstFreeValue accepted; ValueChanged compares the
        /// new value with it to choose the search direction.
        /// </summary>
        private short _previousNumberValue;
        /// <summary>
        /// Holds the numbers already used in the data source, filled by LoadExistentPsetsInfo
        /// before any search runs.
        /// </summary>
        private List<short> _psetNumberList;

        /// <summary>
        /// Matched exactly against the family item texts in Load to preselect a family.
        /// </summary>
        private string _treeNodeParentName;

        /// <summary>
        /// Holds the names already used, as stored, which CheckSettings compares with the trimmed
        /// typed name.
        /// </summary>
        private List<string> _psetNameList;

        /// <summary>
        /// Passed on to the helper controls built in SetPsetMaxCount, Load and GetNominalTorqueNm.
        /// </summary>
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;
        #endregion Private members declarations

        // NTd constants
        private const string NOMINAL_TORQUE_30 = "30";
        /// <summary>
        /// These texts are the capacity items. GetNominalTorqueNm finds them by exact string, so a
        /// torque parsed as 150.0 prints as "150" and matches.
        /// </summary>
        private const string NOMINAL_TORQUE_150 = "150";
        private const string NOMINAL_TORQUE_200 = "200";
        private const string NOMINAL_TORQUE_350 = "350";
        private const string NOMINAL_TORQUE_400 = "400";
        private const string NOMINAL_TORQUE_500 = "500";
        private const string NOMINAL_TORQUE_800 = "800";

        #endregion Class' members

        #region Constructors
        /// <summary>
        /// Both forms are cast to their concrete types, so passing any other Form throws
        /// InvalidCastException. A deviceType of -1 leaves the family free.
        /// </summary>
        public PSetNewWnd(Form mainFrame, Form documentLTAWnd, int deviceType, string deviceCapacity, Byte unitOfMeasure, string treeNodeParentName = "")
        {
            
            // Must run first, because SetPsetMaxCount writes to the spinner that this call
            // creates.
            InitializeComponent();
            // Starts at the spinner's minimum of 1, so the first search in Load scans upward from
            // 1.
            _previousNumberValue = 1;
            _psetNumberList = new List<short>();
            _psetNameList = new List<string>();
            _deviceType = deviceType;
            _deviceCapacity = deviceCapacity;
            _unitOfMeasure = unitOfMeasure;
            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
            _treeNodeParentName = treeNodeParentName;

            // Runs after the fields are set because it may build a PsetDetailsCtrl_Dwta from
            // _mainFrame and _documentLTAWnd.
            SetPsetMaxCount();
           
        }
        #endregion Constructors

        #region Methods

        #region Form's events
        private void PSetNewWnd_Load(object sender, EventArgs e)
        {
            oErrorProvider.Clear();

            // Points the custom controls at the application's shared status label.
            oUpDownPsetNumber.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oNameEdit.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oOkBtn.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
            oCancelBtn.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;

            // Replaces the designer items. The order of the additions sets the indexes that
            // DeviceType returns and that are compared with DeviceFamilyType values, so the order
            // must match those values.
            oComboBoxDeviceType.Items.Clear();
            oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeDelta);
            oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeDwta);
            oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeCart);
            oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeCart2);
            oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeQShield);
            // FindStringExact returns -1 when no item matches. Any real change of index raises
            // SelectedIndexChanged, which fills and shows the capacity and unit lists for
            // DeltaWrench and QShield.
            oComboBoxDeviceType.SelectedIndex = oComboBoxDeviceType.FindStringExact(_treeNodeParentName);

            if (_deviceType >= 0)   // This value are set by PSET LOAD 
            {
                // This raises SelectedIndexChanged, which loads the capacity list that
                // GetNominalTorqueNm searches below; the lines that follow then override the
                // enable state that handler set.
                oComboBoxDeviceType.SelectedIndex = _deviceType;
                oComboBoxDeviceType.Enabled = false; // because is set by default
                if (_deviceType == Convert.ToInt32(DeviceFamilyType.DeltaWrench) || _deviceType == Convert.ToInt32(DeviceFamilyType.QShield))
                {
                    if (!String.IsNullOrEmpty(_deviceCapacity))
                    {
                        labelDeviceCapacity.Visible = true;
                        labelUnitOfMeasure.Visible = true;
                        comboBoxDeviceCapacity.Visible = true;
                        comboBoxUnitOfMeasure.Visible = true;

                        // Gives -1 when _deviceCapacity is not in the list, which leaves the combo
                        // locked with no selection, and CheckSettings then refuses OK.
                        comboBoxDeviceCapacity.SelectedIndex = GetNominalTorqueNm();
                        comboBoxDeviceCapacity.Enabled = false;
                        // This assignment throws ArgumentOutOfRangeException if the value is past
                        // the nine items that LoadUnitOfMeasures added.
                        comboBoxUnitOfMeasure.SelectedIndex = _unitOfMeasure;
                    }
                    else
                    {
                        // Hiding both combos also stops CheckSettings from checking them, because
                        // it tests Visible first.
                        labelDeviceCapacity.Visible = false;
                        labelUnitOfMeasure.Visible = false;
                        comboBoxDeviceCapacity.Visible = false;
                        comboBoxUnitOfMeasure.Visible = false;
                        comboBoxDeviceCapacity.Enabled = false;
                        comboBoxUnitOfMeasure.Enabled = false;
                        comboBoxDeviceCapacity.SelectedIndex = -1;
                        comboBoxUnitOfMeasure.SelectedIndex = -1;
                    }
                }
            }
            else
            {
                /*
                 * Version branching
                 */
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.Program_Explorer)
                {
                    // The tree node name matched a family, so that family is locked; otherwise
                    // Delta is chosen and stays editable.
                    if (oComboBoxDeviceType.SelectedIndex != -1)
                    {
                        oComboBoxDeviceType.Enabled = false;
                        if (!String.IsNullOrEmpty(_deviceCapacity))
                        {
                            // A capacity is preselected only when the constructor supplied one.
                            comboBoxDeviceCapacity.SelectedIndex = GetNominalTorqueNm();
                            comboBoxDeviceCapacity.Enabled = false;
                        }
                    }
                    else
                    {
                        oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceFamilyType.Delta);
                    }
                }
                else if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.Online_STanalyser)
                {
                    // In online mode the family comes from the connected device type.
                    if (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ST1Delta) || BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.ST3Delta))
                    {
                        oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceFamilyType.Delta);
                    }
                    else if (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.STwinDelta) || BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.DWTwin))
                    {
                        oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceFamilyType.DeltaWrench);

                        // NtD Customization, set on the control the default this value is currently stored in DB
                        PsetDetailsCtrl_Dwta objPsetDetailsCtrl = new PsetDetailsCtrl_Dwta(string.Empty, false, false, _mainFrame, _documentLTAWnd, -1);
                        // When nominal torque is managed, GetNominalTorqueNm reads it from the
                        // transducer; otherwise the legacy text is looked up directly in the list.
                        if (objPsetDetailsCtrl.IsNominalTorqueManaged())
                        {
                            comboBoxDeviceCapacity.SelectedIndex = GetNominalTorqueNm();
                        }
                        else
                        {
                            comboBoxDeviceCapacity.SelectedIndex = comboBoxDeviceCapacity.FindStringExact(objPsetDetailsCtrl.GetNominalTorqueNmLegacy());
                        }
                        // The capacity combo stays editable only when no value matched, so the
                        // user must pick one.
                        comboBoxDeviceCapacity.Enabled = comboBoxDeviceCapacity.SelectedIndex == -1;
                    }
                    else if (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.STGTWIN) || BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.STGTIO))
                    {
                        oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceFamilyType.QShield);

                        // The QShield list includes "350", so the lookup runs on the list built
                        // for QShield.
                        comboBoxDeviceCapacity.SelectedIndex = GetNominalTorqueNm();
                        comboBoxDeviceCapacity.Enabled = comboBoxDeviceCapacity.SelectedIndex == -1;
                    }
                    // In online mode the family is locked even when no device branch above
                    // matched.
                    oComboBoxDeviceType.Enabled = false;
                }
            }

            // Must run before the search below, which checks candidates against these lists.
            LoadExistentPsetsInfo();
    
            // Searches upward from the stored value; for example, with 1, 2 and 4 used it returns
            // 3. Setting a different value raises ValueChanged, which finds 3 free and leaves it.
            oUpDownPsetNumber.Value = GetFirstFreeValue(_previousNumberValue, false);

            // The spinner is disabled only when the search hit the maximum without finding a free
            // number.
            if (!oUpDownPsetNumber.Enabled)
            {
                Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_MAX_NUMBER_OF_PSETS_REACHED"));
            }

        }

        // Filter Key
        private void oUpDownPsetNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits '0' to '9' (codes 48 to 57) and Backspace get through; any other
            // character is marked handled and dropped.
            if (!e.KeyChar.Equals(Keys.Delete))
            {
                if (!e.KeyChar.Equals(Keys.Left))
                {
                    if (!e.KeyChar.Equals(Keys.Right))
                    {
                        if (!e.KeyChar.Equals((char)Keys.Back))
                        {
                            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        // Handle Value e free position
        private void oUpDownPsetNumber_ValueChanged(object sender, EventArgs e)
        {
            // Setting Value inside this handler raises ValueChanged again. The nested call sees
            // the new value equal to _previousNumberValue, finds it free and stops.
            oUpDownPsetNumber.Enabled = false;
            
            // A value below the previous one means the user stepped down. For example, with 3 used
            // and 4 previous, stepping to 3 searches down to 2.
            if (_previousNumberValue > Convert.ToInt16(oUpDownPsetNumber.Value))
            {
                oUpDownPsetNumber.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownPsetNumber.Value), true);
            }
            else
            {
                oUpDownPsetNumber.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownPsetNumber.Value), false);
            }

            // This re-enables the spinner whatever the search result; OK, the name box and the
            // unit combo keep the state that GetFirstFreeValue gave them.
            oUpDownPsetNumber.Enabled = true;
        }

        private void oNameEdit_TextChanged(object sender, EventArgs e)
        {
            string strIllegalChar = string.Empty;

            // When the check fails, the box is emptied and refilled with the string the check
            // returns in strIllegalChar; that edit raises this handler again.
            if (!Utilities.IsValidXmlInputText(oNameEdit.Text, out strIllegalChar, false))
            {
                oNameEdit.ResetText();
                oNameEdit.AppendText(strIllegalChar);
            }
        }

        private void oComboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For DeltaWrench and QShield, reloading both lists resets their selections to index
            // 0. For other families the combos are cleared and hidden, so CheckSettings ignores
            // them.
            if (oComboBoxDeviceType.SelectedIndex == Convert.ToInt32(DeviceFamilyType.DeltaWrench) || oComboBoxDeviceType.SelectedIndex == Convert.ToInt32(DeviceFamilyType.QShield))
            {
                LoadUnitOfMeasures();
                LoadNominalTorqueList();
                labelDeviceCapacity.Visible = true;
                labelUnitOfMeasure.Visible = true;
                comboBoxDeviceCapacity.Visible = true;
                comboBoxUnitOfMeasure.Visible = true;
                comboBoxDeviceCapacity.Enabled = true;
                comboBoxUnitOfMeasure.Enabled = true;
            }
            else
            {
                comboBoxDeviceCapacity.SelectedIndex = -1;
                comboBoxUnitOfMeasure.SelectedIndex = -1;
                labelDeviceCapacity.Visible = false;
                labelUnitOfMeasure.Visible = false;
                comboBoxDeviceCapacity.Visible = false;
                comboBoxUnitOfMeasure.Visible = false;
                comboBoxDeviceCapacity.Enabled = false;
                comboBoxUnitOfMeasure.Enabled = false;
            }
        }

        private void oOkBtn_Click(object sender, EventArgs e)
        {
            if (!CheckSettings())
            {
                // The OK button's DialogResult would close the form after Click; setting None
                // keeps it open so the error icon can be seen.
                DialogResult = DialogResult.None;
            }
        }
        #endregion Form's events

        #region Private members

        /// <summary>
        /// Initialize the comboBox control with unit of measure list of values
        /// Index 0 = Newton per meter
        /// </summary>
        private void LoadUnitOfMeasures()
        {
            // Clears and refills with nine localized entries, so the indexes 0 to 8 are the values
            // UnitOfMeasure can return.
            comboBoxUnitOfMeasure.Items.Clear();
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_1"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_2"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_3"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_4"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_5"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_6"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_7"));
            comboBoxUnitOfMeasure.Items.Add(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_8"));
            comboBoxUnitOfMeasure.SelectedIndex = 0;
        }
        /// <summary>
        /// Initialize the comboBox control with list of values
        /// Index 0 = 30
        /// Index 1 = 150
        /// Index 2 = 200
        /// Index 3 = 350 only for QShield
        /// Index 4 = 400
        /// Index 5 = 500
        /// Index 6 = 800
        /// </summary>
        private void LoadNominalTorqueList()
        {
            // The "350" item exists only for QShield, so for DeltaWrench index 3 is "400". That
            // shift is why lookups go by text and not by a fixed index.
            comboBoxDeviceCapacity.Items.Clear();
            comboBoxDeviceCapacity.Items.Add(NOMINAL_TORQUE_30);
            comboBoxDeviceCapacity.Items.Add(NOMINAL_TORQUE_150);
            comboBoxDeviceCapacity.Items.Add(NOMINAL_TORQUE_200);
            if (oComboBoxDeviceType.SelectedIndex == Convert.ToInt32(DeviceFamilyType.QShield))
            {
                comboBoxDeviceCapacity.Items.Add(NOMINAL_TORQUE_350);
            }
            comboBoxDeviceCapacity.Items.Add(NOMINAL_TORQUE_400);
            comboBoxDeviceCapacity.Items.Add(NOMINAL_TORQUE_500);
            comboBoxDeviceCapacity.Items.Add(NOMINAL_TORQUE_800);
            comboBoxDeviceCapacity.SelectedIndex = 0;
        }

        /// <summary>
        /// Load existent psets list (only PSet number and PSet name) in document
        /// </summary>
        private void LoadExistentPsetsInfo()
        {
            // Only rows with a positive number are read, in ascending order.
            string strFilter = @"DF_Number > 0";
            string strSort = "DF_Number";
            _psetNumberList.Clear();
            _psetNameList.Clear();

            // The two lists are filled in step from the same rows, so entry i of each belongs to
            // the same PSet.
            DataRow[] rowDataArray = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilter, strSort);
            foreach (DataRow item in rowDataArray)
            {
                _psetNumberList.Add(Convert.ToInt16(item["DF_Number"]));
                _psetNameList.Add(item["DF_Name"].ToString());
            }
        }

        /// <summary>
        /// Get first free PSet number not used
        /// </summary>
        /// <param name="suggestedValue"></param>
        /// <param name="isDownDirection"></param>
        /// <returns></returns>
        private short GetFirstFreeValue(short suggestedValue, bool isDownDirection)
        {
            // Moves one step at a time in the chosen direction, within the spinner's Minimum and
            // Maximum, until it finds a number not in _psetNumberList. On success it stores and
            // returns that number; at a bound it returns the earlier _previousNumberValue.
            bool ok = false;
            short tmpPreviusValue = _previousNumberValue;
            bool isValid = true;

            oUpDownPsetNumber.Enabled = false;
            while (isValid)
            {
                if (_psetNumberList.Contains(suggestedValue))
                {
                    if (isDownDirection)
                    {
                        if (suggestedValue > Convert.ToInt16(oUpDownPsetNumber.Minimum))
                        {
                            suggestedValue -= 1;
                        }
                        else
                        {
                            // The minimum is reached and every number on the way is used, so the
                            // search ends without success.
                            isValid = false;
                        }
                    }
                    else
                    {
                        if (suggestedValue < Convert.ToInt16(oUpDownPsetNumber.Maximum))
                        {
                            suggestedValue += 1;
                        }
                        else
                        {
                            isValid = false;
                        }
                    }
                }
                else
                {
                    // The free number found becomes the new reference for the next direction check
                    // in ValueChanged.
                    tmpPreviusValue = suggestedValue;
                    _previousNumberValue = tmpPreviusValue;
                    isValid = false;
                    ok = true;
                }
            }
            if (!ok)
            {
                // With no free number, focus moves to Cancel because the input controls are about
                // to be disabled.
                oCancelBtn.Focus();
            }

            // The chained assignment enables or disables the four controls together, based on
            // whether the search succeeded.
            oOkBtn.Enabled = oUpDownPsetNumber.Enabled = oNameEdit.Enabled = comboBoxUnitOfMeasure.Enabled = ok;

            return tmpPreviusValue;
        }

        /// <summary>
        /// Get the right index according to the specified dimension
        /// </summary>
        /// <returns></returns>
        private int GetNominalTorqueNm()
        {
            // Returns the index of the capacity item that matches, or -1. It looks first at the
            // constructor capacity and, when that is empty and the mode is online, at the
            // transducer's nominal torque.
            double dNominalTorque = 0;
            int intItemPosition = -1;

            try
            {
                if (!String.IsNullOrEmpty(_deviceCapacity))
                {
                    intItemPosition = comboBoxDeviceCapacity.Items.IndexOf(_deviceCapacity.ToString());
                }
                else
                {
                    if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.Online_STanalyser)
                    {
                        TransducerDigitalCtrl transducerDigitalCtrl = new TransducerDigitalCtrl(_mainFrame, _documentLTAWnd);

                        if (transducerDigitalCtrl.LoadTransducerInfo() == CallResult.OK && !String.IsNullOrEmpty(transducerDigitalCtrl.TransducerInfo.NominalTorque))
                        {
                            // The text is parsed with the UI culture, and ToString prints it with
                            // the current culture; "150,0" under a culture with a decimal comma
                            // becomes 150 and then "150".
                            dNominalTorque = Convert.ToDouble(transducerDigitalCtrl.TransducerInfo.NominalTorque, System.Threading.Thread.CurrentThread.CurrentUICulture);
                            intItemPosition = comboBoxDeviceCapacity.Items.IndexOf(dNominalTorque.ToString());
                        }
                    }
                }
            }
            catch
            {
            }
            // Any exception during the lookup is swallowed, so callers receive -1 when nothing
            // matched or a step failed.
            return intItemPosition;
        }

        /// <summary>
        /// Return true if all settings are valid
        /// </summary>
        /// <returns></returns>
        private bool CheckSettings()
        {
            // The checks run in order and stop at the first failure, which marks only that
            // control: number, empty name, duplicate name, family, capacity, then unit.
            bool isValid = true;
            oErrorProvider.Clear();

            // Number check against the used list, run again on OK.
            if (_psetNumberList.Contains(Convert.ToInt16(oUpDownPsetNumber.Value)))
            {
                isValid = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oUpDownPsetNumber, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oUpDownPsetNumber, 4);
                oErrorProvider.SetError(oUpDownPsetNumber, ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("ID_ERROR_PSET_NUMBER_ALREADY_USED"));
            }
            else if (oNameEdit.Text.Trim().Equals(""))
            {
                isValid = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oNameEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oNameEdit, 4);
                oErrorProvider.SetError(oNameEdit, oNameEdit.ErrorMessage);
            }
            else if (_psetNameList.Contains(oNameEdit.Text.Trim()))
            {
                // List.Contains compares exactly and with case, against the trimmed typed name;
                // for example, "Test" passes when only "test" is stored.
                isValid = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oNameEdit, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oNameEdit, 4);
                oErrorProvider.SetError(oNameEdit, ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("ID_ERROR_PSET_NAME_ALREADY_USED"));
            }
            else if (oComboBoxDeviceType.SelectedIndex == -1)
            {
                isValid = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(oComboBoxDeviceType, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(oComboBoxDeviceType, 4);
                // This reuses the message already set on the control from the designer resources,
                // because GetError returns the current text.
                oErrorProvider.SetError(oComboBoxDeviceType, oErrorProvider.GetError(oComboBoxDeviceType));
            }
            else if (comboBoxDeviceCapacity.Visible == true && comboBoxDeviceCapacity.SelectedIndex == -1)
            {
                // The Visible test means a hidden capacity combo never blocks OK.
                isValid = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(comboBoxDeviceCapacity, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(comboBoxDeviceCapacity, 4);
                oErrorProvider.SetError(comboBoxDeviceCapacity, oErrorProvider.GetError(comboBoxDeviceCapacity));
            }
            else if (comboBoxUnitOfMeasure.Visible == true && comboBoxUnitOfMeasure.SelectedIndex == -1)
            {
                isValid = false;
                oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                oErrorProvider.SetIconAlignment(comboBoxUnitOfMeasure, ErrorIconAlignment.MiddleLeft);
                oErrorProvider.SetIconPadding(comboBoxUnitOfMeasure, 4);
                oErrorProvider.SetError(comboBoxUnitOfMeasure, oErrorProvider.GetError(comboBoxUnitOfMeasure));
            }

            return isValid;
        }

        /// <summary>
        /// Set the Maximum number of displayable PSET
        /// </summary>
        private void SetPsetMaxCount()
        {
            /*
             * Version branching
             */
            if (BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUAppMode == BaseObjectsUIBLM.RBUSTanalyzerManagement.RBUApplicationModes.Online_STanalyser)
            {
                // Only online STwinDelta and DWTwin devices take this branch; its return skips the
                // general rule below.
                if (BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.STwinDelta) || BaseObjectsUIBLM.RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.DWTwin))
                {
                    PsetDetailsCtrl_Dwta objPsetDetailsCtrl = new PsetDetailsCtrl_Dwta(string.Empty, false, false, _mainFrame, _documentLTAWnd, -1);
                    if (objPsetDetailsCtrl.IsNominalTorqueManaged())
                    {
                        if (BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount > 1)
                        {
                            // Values of 1 or less leave the designer maximum of 1, which allows a
                            // single PSet number.
                            oUpDownPsetNumber.Maximum = BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount;
                        }
                    }
                    else
                    {
                        // Without managed nominal torque, the limit comes from a setting instead
                        // of the device.
                        oUpDownPsetNumber.Maximum = Settings.Default.MaxCurvesCountDWTA_Legacy;
                    }
                    return;
                }
            }
            
            // For example, a MaxPsetCount of 50 allows numbers 1 to 50; 0 or 1 leaves the maximum
            // at 1.
            if (BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount > 1)
            {
                oUpDownPsetNumber.Maximum = BaseObjectsUIBLM.RBUSTanalyzerManagement.MaxPsetCount;
            }
        }
        
        #endregion Private members
        #endregion Methods

        #region Windows Form Designer generated code
        private IContainer components = null;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolsTalkTellenorTextBox oNameEdit;
        private Label labelNumber;
        private Label labelName;
        private HelpProvider oHelpProvider;
        private ErrorProvider oErrorProvider;
        private Panel oPanelFooter;
        private ToolsTalkTellenorButton oOkBtn;
        private ToolsTalkTellenorButton oCancelBtn;
        private ToolsTalkTellenorNumericUpDown oUpDownPsetNumber;
        private ComboBox oComboBoxDeviceType;
        private Label labelDeviceType;
        private Label labelUnitOfMeasure;
        private Label labelDeviceCapacity;
        private ComboBox comboBoxUnitOfMeasure;
        private ComboBox comboBoxDeviceCapacity;

        /// <summary>
        /// components owns the ErrorProvider, so disposing it releases that provider with the form.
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
        /// Designer layout. The spinner starts with minimum, maximum and value all equal to 1 until
        /// SetPsetMaxCount raises the maximum. AcceptButton sends Enter through oOkBtn_Click, so
        /// Enter is validated the same way as a click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSetNewWnd));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.oNameEdit = new BaseObjectsUIBLM.ToolsTalkTellenorTextBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.oHelpProvider = new System.Windows.Forms.HelpProvider();
            this.oPanelFooter = new System.Windows.Forms.Panel();
            this.oOkBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oCancelBtn = new BaseObjectsUIBLM.ToolsTalkTellenorButton();
            this.oUpDownPsetNumber = new BaseObjectsUIBLM.ToolsTalkTellenorNumericUpDown();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.oComboBoxDeviceType = new System.Windows.Forms.ComboBox();
            this.labelDeviceCapacity = new System.Windows.Forms.Label();
            this.labelUnitOfMeasure = new System.Windows.Forms.Label();
            this.comboBoxDeviceCapacity = new System.Windows.Forms.ComboBox();
            this.comboBoxUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.oErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip.SuspendLayout();
            this.oPanelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oUpDownPsetNumber)).BeginInit();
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
            // oNameEdit
            // 
            this.oNameEdit.AsciiOnly = false;
            this.oNameEdit.Culture = new System.Globalization.CultureInfo("it-IT");
            this.oNameEdit.DecimalPlaces = 0;
            resources.ApplyResources(this.oNameEdit, "oNameEdit");
            this.oNameEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.oNameEdit.HidePromptOnLeave = true;
            this.oNameEdit.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.oNameEdit.InvalidValueForeColor = System.Drawing.Color.Empty;
            this.oNameEdit.IsValueValid = true;
            this.oNameEdit.MaxLengthInput = 25;
            this.oNameEdit.Name = "oNameEdit";
            this.oNameEdit.ObjCheckValues = null;
            this.oHelpProvider.SetShowHelp(this.oNameEdit, ((bool)(resources.GetObject("oNameEdit.ShowHelp"))));
            this.oNameEdit.StandardForeColor = System.Drawing.SystemColors.WindowText;
            this.oNameEdit.ToInitialize = true;
            this.oNameEdit.Value = "";
            this.oNameEdit.ValueMajorEqual = 0D;
            this.oNameEdit.ValueMinorEqual = 0D;
            this.oNameEdit.TextChanged += new System.EventHandler(this.oNameEdit_TextChanged);
            // 
            // labelNumber
            // 
            resources.ApplyResources(this.labelNumber, "labelNumber");
            this.labelNumber.Name = "labelNumber";
            this.oHelpProvider.SetShowHelp(this.labelNumber, ((bool)(resources.GetObject("labelNumber.ShowHelp"))));
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            this.oHelpProvider.SetShowHelp(this.labelName, ((bool)(resources.GetObject("labelName.ShowHelp"))));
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
            // oUpDownPsetNumber
            // 
            this.oErrorProvider.SetError(this.oUpDownPsetNumber, resources.GetString("oUpDownPsetNumber.Error"));
            resources.ApplyResources(this.oUpDownPsetNumber, "oUpDownPsetNumber");
            this.oUpDownPsetNumber.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.oUpDownPsetNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.oUpDownPsetNumber.Name = "oUpDownPsetNumber";
            this.oHelpProvider.SetShowHelp(this.oUpDownPsetNumber, ((bool)(resources.GetObject("oUpDownPsetNumber.ShowHelp"))));
            this.oUpDownPsetNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.oUpDownPsetNumber.ValueChanged += new System.EventHandler(this.oUpDownPsetNumber_ValueChanged);
            this.oUpDownPsetNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oUpDownPsetNumber_KeyPress);
            // 
            // labelDeviceType
            // 
            resources.ApplyResources(this.labelDeviceType, "labelDeviceType");
            this.labelDeviceType.Name = "labelDeviceType";
            this.oHelpProvider.SetShowHelp(this.labelDeviceType, ((bool)(resources.GetObject("labelDeviceType.ShowHelp"))));
            // 
            // oComboBoxDeviceType
            // 
            this.oComboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.oErrorProvider.SetError(this.oComboBoxDeviceType, resources.GetString("oComboBoxDeviceType.Error"));
            this.oComboBoxDeviceType.FormattingEnabled = true;
            this.oComboBoxDeviceType.Items.AddRange(new object[] {
            resources.GetString("oComboBoxDeviceType.Items"),
            resources.GetString("oComboBoxDeviceType.Items1")});
            resources.ApplyResources(this.oComboBoxDeviceType, "oComboBoxDeviceType");
            this.oComboBoxDeviceType.Name = "oComboBoxDeviceType";
            this.oHelpProvider.SetShowHelp(this.oComboBoxDeviceType, ((bool)(resources.GetObject("oComboBoxDeviceType.ShowHelp"))));
            this.oComboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.oComboBoxDeviceType_SelectedIndexChanged);
            // 
            // labelDeviceCapacity
            // 
            resources.ApplyResources(this.labelDeviceCapacity, "labelDeviceCapacity");
            this.labelDeviceCapacity.Name = "labelDeviceCapacity";
            this.oHelpProvider.SetShowHelp(this.labelDeviceCapacity, ((bool)(resources.GetObject("labelDeviceCapacity.ShowHelp"))));
            // 
            // labelUnitOfMeasure
            // 
            resources.ApplyResources(this.labelUnitOfMeasure, "labelUnitOfMeasure");
            this.labelUnitOfMeasure.Name = "labelUnitOfMeasure";
            this.oHelpProvider.SetShowHelp(this.labelUnitOfMeasure, ((bool)(resources.GetObject("labelUnitOfMeasure.ShowHelp"))));
            // 
            // comboBoxDeviceCapacity
            // 
            this.comboBoxDeviceCapacity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxDeviceCapacity, "comboBoxDeviceCapacity");
            this.oErrorProvider.SetError(this.comboBoxDeviceCapacity, resources.GetString("comboBoxDeviceCapacity.Error"));
            this.comboBoxDeviceCapacity.FormattingEnabled = true;
            this.comboBoxDeviceCapacity.Items.AddRange(new object[] {
            resources.GetString("comboBoxDeviceCapacity.Items"),
            resources.GetString("comboBoxDeviceCapacity.Items1")});
            this.comboBoxDeviceCapacity.Name = "comboBoxDeviceCapacity";
            this.oHelpProvider.SetShowHelp(this.comboBoxDeviceCapacity, ((bool)(resources.GetObject("comboBoxDeviceCapacity.ShowHelp"))));
            // 
            // comboBoxUnitOfMeasure
            // 
            this.comboBoxUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxUnitOfMeasure, "comboBoxUnitOfMeasure");
            this.oErrorProvider.SetError(this.comboBoxUnitOfMeasure, resources.GetString("comboBoxUnitOfMeasure.Error"));
            this.comboBoxUnitOfMeasure.FormattingEnabled = true;
            this.comboBoxUnitOfMeasure.Items.AddRange(new object[] {
            resources.GetString("comboBoxUnitOfMeasure.Items"),
            resources.GetString("comboBoxUnitOfMeasure.Items1")});
            this.comboBoxUnitOfMeasure.Name = "comboBoxUnitOfMeasure";
            this.oHelpProvider.SetShowHelp(this.comboBoxUnitOfMeasure, ((bool)(resources.GetObject("comboBoxUnitOfMeasure.ShowHelp"))));
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.ContainerControl = this;
            // 
            // PSetNewWnd
            // 
            this.AcceptButton = this.oOkBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(172, 172, 172);
            this.CancelButton = this.oCancelBtn;
            this.Controls.Add(this.comboBoxUnitOfMeasure);
            this.Controls.Add(this.comboBoxDeviceCapacity);
            this.Controls.Add(this.labelUnitOfMeasure);
            this.Controls.Add(this.labelDeviceCapacity);
            this.Controls.Add(this.oComboBoxDeviceType);
            this.Controls.Add(this.labelDeviceType);
            this.Controls.Add(this.oUpDownPsetNumber);
            this.Controls.Add(this.oPanelFooter);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.oNameEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PSetNewWnd";
            this.oHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.PSetNewWnd_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.oPanelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oUpDownPsetNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code
    }
}
