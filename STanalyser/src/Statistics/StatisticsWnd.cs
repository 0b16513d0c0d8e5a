//----------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BaseObjectsUIBLM;
//----------------------------------------------------------------------
namespace STanalyser.Statistics {
//==========================================================================
// STANALYSER - STATISTICS WINDOW
//==========================================================================
public partial class StatisticsWnd : Form {
#region ATTRIBUTES ------------------------------------------------------
    /// <summary>
    /// Default target for each capability index, used as 1.67 unless changed; readonly, so only the
    /// constructor can change it.
    /// </summary>
    private readonly double _expectedCam = 1.67; // expected capability
    private readonly double _expectedCmk = 1.67; // expected coefficient of dispersion (machine capability)
    private readonly double _expectedCap = 1.67; // expected capability
    private readonly double _expectedCpk = 1.67; // expected coefficient of dispersion
    /// <summary>
    /// Neither an initializer nor the constructor assigns this readonly field, so it keeps the
    /// default 0.0.
    /// </summary>
    private readonly double _resetValue;
    /// <summary>
    /// Stored as given in the constructor, without a null check.
    /// </summary>
    private MainFrame       _mainFrame;
    /// <summary>
    /// Returned by SelectedTool; starts as an empty string rather than null.
    /// </summary>
    private string          _selectedToolSN;   // selected tool in the tool list
    private string          _selectedPsetName; // selected pset in the list
    /// <summary>
    /// One calculator per standard, created once in the constructor and kept for the window's
    /// lifetime; both Q 544000 versions have their own instance but share one result tab.
    /// </summary>
    private ISOStandard     _statISO;          // iso 5393
    private CNOMOStandard   _statCNOMO;        // cnomo 34.90.014
    private NFStandard      _statNF;           // nf
    private NormalDistribution _statNd;        // normal distribution
    private Q544000_1990    _statQ1990;        // q 544000 1990
    private Q544000_2004    _statQ2004;        // q 544000 2004
#endregion
#region CONTROLS --------------------------------------------------------
    /// <summary>
    /// Control fields set by InitializeComponent; the public properties read them directly, so
    /// renaming a control means updating the property that reads it.
    /// </summary>
    private TabControl oTabControl;
    private TabPage oTabPageGeneral;
    private TabPage oTabPageResults;
    private TabPage oTabPageValues;
    private TabPage oTabPageStatistics;
    private GroupBox oGroupBoxTestType;
    private GroupBox oGroupBoxMeasureType;
    private GroupBox oGroupBoxStandardType;
    private ComboBox oComboBoxStandard;
    private RadioButton oRadioButtonQuality;
    private RadioButton oRadioButtonTool;
    private RadioButton oRadioButtonAngle;
    private RadioButton oRadioButtonTorque;
    private GroupBox oGroupBoxParameters;
    private Label oLabelExpectedCap;
    private Label oLabelExpectedCam;
    private Label oLabelExpectedCpk;
    private Label oLabelExpectedCmk;
    private TextBox oTextBoxExpectedCap;
    private TextBox oTextBoxExpectedCam;
    private TextBox oTextBoxExpectedCpk;
    private TextBox oTextBoxExpectedCmk;
    private ListView oListViewBatches;
    private ListView oListViewResults;
    private ListView oListViewPsets;
    private ListView oListViewTools;
    private Label oLabelBatches;
    private Label oLabelPsets;
    private Label oLabelTools;
    private ImageList oImageListStatistics;
    private Label oLabelResults;
    private ColumnHeader oColumnToolId;
    private ColumnHeader oColumnToolSN;
    private ColumnHeader oColumnPsetNumber;
    private ColumnHeader oColumnPsetName;
    private ColumnHeader oColumnPsetStrategy;
    private ColumnHeader oColumnBatchSize;
    private ColumnHeader oColumnResultDateTime;
    private ColumnHeader oColumnResultDevice;
    private ColumnHeader oColumnResultStrategy;
    private ColumnHeader oColumnResultUnit;
    private ColumnHeader oColumnResultTorqueMin;
    private ColumnHeader oColumnResultTorque;
    private ColumnHeader oColumnResultTorqueMax;
    private ColumnHeader oColumnResultAngleMin;
    private ColumnHeader oColumnResultAngle;
    private ColumnHeader oColumnResultAngleMax;
    private ColumnHeader oColumnResultStatus;
    private ListView oListViewValues;
    private ColumnHeader oColumnValuesIdx;
    private ColumnHeader oColumnValuesTorque;
    private ColumnHeader oColumnValuesAngle;
    private ColumnHeader oColumnValuesDateTime;
    /// <summary>
    /// Inner tab set with one page per standard family: ISO, CNOMO, NF, normal distribution and Q
    /// 544000.
    /// </summary>
    private TabControl oSubTabStatistics;
    private TabPage oTabPageISO;
    private TabPage oTabPageCNOMO;
    private TabPage oTabPageNF;
    private TabPage oTabPageND;
    private TextBox oTextBoxIsoSigma;
    private Label oLabelIsoSigma;
    private Label oLabelIsoMean;
    private Label olabelIsoCpk;
    private TextBox oTextBoxIsoCp;
    private Label oLabelIsoCp;
    private TextBox oTextBoxIsoMean;
    private TextBox oTextBoxIsoIT;
    private Label oLabelIsoIT;
    private TextBox oTextBoxIsoCpk;
    private Label oLabelIsoMeasurements;
    private TextBox oTextBoxIsoMeasurements;
    private TextBox oTextBoxCnomoMeasurementsSelected;
    private Label oLabelCnomoMeasurementSelected;
    private Label oLabelCnomoSamples;
    private TextBox oTextBoxCnomoMeasurementsComputed;
    private Label oLabelCnomoMeasurementsComputed;
    private TextBox oTextBoxCnomoSamples;
    private TextBox oTextBoxCnomoSigmaInstantaneous;
    private Label oLabelCnomoSigmaInstantaneous;
    private TextBox oTextBoxCnomoIT;
    private Label oLabelCnomoIT;
    private TextBox oTextBoxCnomoMean;
    private Label oLabelCnomoMean;
    private TextBox oTextBoxCnomoSigma;
    private Label oLabelCnomoSigma;
    private TextBox oTextBoxCnomoCpk;
    private Label oLabelCnomoCpk;
    private TextBox oTextBoxCnomoCam;
    private Label oLabelCnomoCam;
    private TextBox oTextBoxCnomoDispInstantaneous;
    private Label oLabelCnomoDispInstantaneous;
    private TextBox oTextBoxCnomoSigmaCorrected;
    private Label olabelCnomoSigmaCorrected;
    private TextBox oTextBoxNfCpk;
    private Label oLabelNfCpk;
    private TextBox oTextBoxNfDispIntrinsic;
    private Label oLabelNfDispIntrinsic;
    private TextBox oTextBoxNfCap;
    private Label oLabelNfCap;
    private TextBox oTextBoxNfSigmaIntrinsic;
    private Label oLabelNfSigmaIntrinsic;
    private TextBox oTextBoxNfIT;
    private Label oLabelNfIT;
    private TextBox oTextBoxNfMean;
    private Label oLabelNfMean;
    private TextBox oTextBoxNfSigma;
    private Label oLabelNfSigma;
    private TextBox oTextBoxNfSamples;
    private Label oLabelNfSamples;
    private TextBox oTextBoxNfMeasurementsComputed;
    private Label oLabelNfMeasurementsComputed;
    private TextBox oTextBoxNfMeasurementsSelected;
    private Label oLabelNfMeasurementsSelected;
    private TextBox oTextBoxNdWCoefficient;
    private Label oLabelNdWCoefficient;
    private TextBox oTextBoxNdMean;
    private Label oLabelNdMean;
    private TextBox oTextBoxNdSigma;
    private Label oLabelNdSigma;
    private TextBox oTextBoxNdSamples;
    private Label oLabelNdSamples;
    private TextBox oTextBoxNdMeasurementsComputed;
    private Label oLabelNdMeasurementsComputed;
    private TextBox oTextBoxNdMeasurementsSelected;
    private Label oLabelNdMeasurementsSelected;
    private GroupBox oGroupBoxNdTestShapiroWilk;
    private CheckBox oCheckBoxNdShapiroWilk;
    private GroupBox oGroupBoxNdChiSquared;
    private CheckBox oCheckBoxNdChiSquared;
    private Label oLabelStatisticDetails;
    private ColumnHeader oColumnValuesMinVal;
    private ColumnHeader oColumnValuesMaxVal;
    private ColumnHeader oColumnPsetTorqueTolerance;
    private ColumnHeader oColumnPsetAngleTolerance;
    private Button oButtonHistogram;
    private Button oButtonControlChart;
    private Button oButtonGraphicalDisplay;
    private ColumnHeader oColumnBatchDate;
    private Button buttonClose;
    private TabPage oTabPageQ544000;
    private TextBox oTextBoxQ544Cmk;
    private Label olabelQ544Cmk;
    private TextBox oTextBoxQ544Cam;
    private Label oLabelQ544Cam;
    private TextBox oTextBoxQ544SigmaCorrected;
    private Label oLabelQ544SigmaCorrected;
    private TextBox oTextBoxQ544IT;
    private Label oLabelQ544IT;
    private TextBox oTextBoxQ544Mean;
    private Label oLabelQ544Mean;
    private TextBox oTextBoxQ544Sigma;
    private Label oLabelQ544Sigma;
    private TextBox oTextBoxQ544Samples;
    private Label oLabelQ544Samples;
    private TextBox oTextBoxQ544MeasurementComputed;
    private Label oLabelQ544MeasurementComputed;
    private TextBox oTextBoxQ544MeasurementSelected;
    private Label oLabelQ544MeasurementSelected;
    private TextBox oTextBoxQ544Groups;
    private Label oLabelQ544Groups;
    private GroupBox oGroupBoxCheckType;
    private RadioButton oRadioButtonSPC;
    private RadioButton oRadioButtonCmk;
    private GroupBox oGroupBoxDeviceType;
    private ComboBox oComboBoxDeviceType;
    private Button oButtonCapabilityChart;
    private ColumnHeader oColumnPsetTorqueTarget;
    private ColumnHeader oColumnPsetUnit;
    private ColumnHeader oColumnResultTorqueTarget;
    private ColumnHeader oColumnValuesTargetVal;
    private ColumnHeader oColumnPsetAngleTarget;
    private ColumnHeader oColumnResultAngleTarget;
    /// <summary>
    /// Fourth measure option beside torque and angle; the force choice also changes the unit and
    /// the value column read by ValueList.
    /// </summary>
    private RadioButton radioButtonForce;
    private ColumnHeader columnValuesForce;
    private ColumnHeader columnLoadKCoefficient;
    private ColumnHeader columnLoadResult;
    private ColumnHeader columnTransducerType;
    private ColumnHeader columnTorqueCoefficient;
    private ColumnHeader columnTransdcuerType;
    private Button buttonFilterTool;
    private Button buttonReportFreeAngle;
    private ColumnHeader oColumnPsetPrevailingTorqueTolerance;
    private ColumnHeader oColumnPsetPrevailingAngleTolerance;
    private ColumnHeader oColumnPsetDragTorqueType;
    private ColumnHeader oColumnPsetDragTorqueCompensation;
    private ColumnHeader oColumnResultPrevailingTorqueMin;
    private ColumnHeader oColumnResultPrevailingTorqueMax;
    private ColumnHeader oColumnResultPrevailingAngleMin;
    private ColumnHeader oColumnResultPrevailingAngleMax;
    private ColumnHeader oColumnResultDragTorqueType;
    private ColumnHeader oColumnResultDragTorqueCompensation;
#endregion
#region PROPERTIES ------------------------------------------------------
    // COMMON --------------------------------------------------
    public string DeviceType        { 
        // Goes through Text rather than the selected index, so the getter returns whatever the
        // combo shows and the setter puts a device type description straight into it.
        get {return oComboBoxDeviceType.Text;}
        set {oComboBoxDeviceType.Text = value;}
    }
    /// <summary>
    /// Plain reads of the radio buttons; the window's combined state, not one property alone, tells
    /// what is measured and tested.
    /// </summary>
    public bool MeasureTorque       {get {return this.oRadioButtonTorque.Checked;}}
    public bool MeasureForce        {get {return this.radioButtonForce.Checked;}}
    public bool MeasureAngle        {get {return this.oRadioButtonAngle.Checked;}}
    public bool TestTool            {get {return this.oRadioButtonTool.Checked;}}
    public bool TestQuality         {get {return this.oRadioButtonQuality.Checked;}}
    public bool CheckCMK            {get {return this.oRadioButtonCmk.Checked;}}
    public bool CheckSPC            {get {return this.oRadioButtonSPC.Checked;}}
    /// <summary>
    /// -1 when nothing is selected in the combo box, otherwise the position of the chosen standard
    /// in its item list, so reordering the items changes what each index means.
    /// </summary>
    public int  StatisticStandard   {get {return this.oComboBoxStandard.SelectedIndex;}}
    /// <summary>
    /// Captions of the same controls, so a report can print the chosen option in the wording the
    /// window shows.
    /// </summary>
    public string MeasureTorqueText  {get {return this.oRadioButtonTorque.Text;}}
    public string MeasureForceText   {get {return this.radioButtonForce.Text;}}
    public string MeasureAngleText   {get {return this.oRadioButtonAngle.Text;}}
    public string TestToolText       {get {return this.oRadioButtonTool.Text;}}
    public string TestQualityText    {get {return this.oRadioButtonQuality.Text;}}
    public string CheckCMKText       {get {return this.oRadioButtonCmk.Text;}}
    public string CheckSPCText       {get {return this.oRadioButtonSPC.Text;}}
    public string StatisticStandardText {get {return this.oComboBoxStandard.Text;}}
    /// <summary>
    /// Raw text of the target boxes, not parsed; a caller that needs a number must parse it and
    /// handle empty or non-numeric input.
    /// </summary>
    public string ExpectedCmk         {get {return this.oTextBoxExpectedCmk.Text;}}
    public string ExpectedCpk         {get {return this.oTextBoxExpectedCpk.Text;}}
    public string ExpectedCam         {get {return this.oTextBoxExpectedCam.Text;}}
    public string ExpectedCap         {get {return this.oTextBoxExpectedCap.Text;}}
    // The rule SetExpectedValues enables the boxes by, not the boxes' Enabled: under Mono a modal
    // chart window disables this window, and so the boxes, while its report reads these.
    public bool ExpectedCmkEnabled    {get {return ExpectedValuesUsed && TestTool;}}
    public bool ExpectedCpkEnabled    {get {return ExpectedValuesUsed && TestQuality;}}
    public bool ExpectedCamEnabled    {get {return ExpectedValuesUsed && TestTool;}}
    public bool ExpectedCapEnabled    {get {return ExpectedValuesUsed && TestQuality;}}
    /// <summary>
    /// The combo index is compared with the enum values, so the combo's item order must match
    /// StatisticsStandard; for example CMK checked with ShapiroWilk selected gives false, and so
    /// does an index of -1.
    /// </summary>
    private bool ExpectedValuesUsed   {get {return CheckCMK && StatisticStandard >= 0 &&
        StatisticStandard != (int)StatisticsStandard.ShapiroWilk && StatisticStandard != (int)StatisticsStandard.ChiSquared;}}
    /// <summary>
    /// Both selections start as empty strings from the constructor, so callers can compare or print
    /// them before the user picks anything without a null check.
    /// </summary>
    public string SelectedTool        {get {return _selectedToolSN;}}
    public string SelectedPset        {get {return _selectedPsetName;}}
    /// <summary>
    /// Reads the strategy from the first selected pset only, even when several rows are selected.
    /// </summary>
    public byte StrategyId       {
        get {
            // Stays 0 when no pset is selected, so callers cannot tell "no selection" from a
            // strategy id of 0.
            byte strategyId = 0;
            // SelectedIndices is empty when no row is selected, which leaves strategyId at 0.
            ListView.SelectedIndexCollection selectedIndex = this.oListViewPsets.SelectedIndices;
            if(selectedIndex.Count > 0) 
                strategyId = (byte)((List<double>)oListViewPsets.Items[selectedIndex[0]].Tag)[13];
            return strategyId;
        }
    }
    public string MinTolerance {
        get {
            string retVal = string.Empty;
            if(this.oListViewValues.Items.Count > 0)
                retVal = this.oListViewValues.Items[0].SubItems[Convert.ToInt32(ValuesColumnIndex.MinVal)].Text;
            return retVal;
        }
    }
    public string MaxTolerance {
        get {
            string retVal = string.Empty;
            if(this.oListViewValues.Items.Count > 0)
                retVal = this.oListViewValues.Items[0].SubItems[Convert.ToInt32(ValuesColumnIndex.MaxVal)].Text;
            return retVal;
        }
    }
    public string TargetValue {
        get {
            string retVal = string.Empty;
            if(this.oListViewValues.Items.Count > 0)
                retVal = this.oListViewValues.Items[0].SubItems[Convert.ToInt32(ValuesColumnIndex.TargetVal)].Text;
            return retVal;
        }
    }
    public double TargetValueNumber {
        get {
            // A float literal widened to double; 0.0 either way.
            double retVal = 0.0F;
            if(this.oListViewValues.Items.Count > 0)
            {
                // TryParse sets retVal to 0 when the text does not parse, so an unreadable target
                // reads the same as a zero target or an empty list.
                double.TryParse(this.oListViewValues.Items[0].SubItems[Convert.ToInt32(ValuesColumnIndex.TargetVal)].Text,
                    out retVal);
            }
            return retVal;
        }
    }
    public string MinDate {
        get {
            string retVal = string.Empty;
            List<DateTime> dateList = new List<DateTime>();
            if(this.oListViewValues.Items.Count > 0) {
                for(int i = 0; i < this.oListViewValues.Items.Count; ++i) {
                    // Convert.ToDateTime parses with the current culture, so dates must be in the
                    // format that culture expects.
                    dateList.Add(Convert.ToDateTime(
                        this.oListViewValues.Items[i].SubItems[Convert.ToInt32(ValuesColumnIndex.DateTime)].Text));
                }
                dateList.Sort();
                // After the ascending sort the first element is the earliest date. Any date cell
                // that Convert.ToDateTime cannot parse throws instead of being skipped, and the
                // result uses the current culture's default format.
                retVal = dateList[0].ToString();
            }
            return retVal;
        }
    }
    public string MaxDate {
        get {
            string retVal = string.Empty;
            List<DateTime> dateList = new List<DateTime>();
            if(this.oListViewValues.Items.Count > 0) {
                for(int i = 0; i < this.oListViewValues.Items.Count; ++i) {
                    // Builds and sorts the full date list again, independently of MinDate, so
                    // reading both costs two passes and two sorts.
                    dateList.Add(Convert.ToDateTime(
                        this.oListViewValues.Items[i].SubItems[Convert.ToInt32(ValuesColumnIndex.DateTime)].Text));
                }
                dateList.Sort();
                // Sorted ascending, the latest date sits at the last index. The list holds one
                // entry per row, so index Count - 1 is always valid here; throws FormatException
                // if any date cell does not parse.
                retVal = dateList[this.oListViewValues.Items.Count - 1].ToString();
            }
            return retVal;
        }
    }
    /// <summary>
    /// A new dictionary is built on each read, so a caller should read it once and keep the result.
    /// </summary>
    public SortedDictionary<DateTime, double> ValueList {
        get {
            int i = 0;
            double value = 0;
            DateTime dateTime = DateTime.MinValue;
            // Keys are dates, so the result is in time order rather than in the order of the list
            // rows.
            SortedDictionary<DateTime, double> dictionary = 
                new SortedDictionary<DateTime, double>();
            // One entry per row of the values list. If no measure radio button is checked, each
            // row reuses the previous value (0 for the first), and any non-numeric cell throws
            // FormatException.
            for(i = 0; i < this.oListViewValues.Items.Count; ++i) {
                // The checks run in the order torque, force, angle, and only the first checked
                // button decides which column is read.
                if(this.oRadioButtonTorque.Checked == true) {
                    value = Convert.ToDouble(oListViewValues.Items[i].SubItems[Convert.ToInt32(
                        ValuesColumnIndex.Torque)].Text);
                }
                else if(this.radioButtonForce.Checked == true) {
                    value = Convert.ToDouble(oListViewValues.Items[i].SubItems[Convert.ToInt32(
                        ValuesColumnIndex.Force)].Text);
                }
                else if(this.oRadioButtonAngle.Checked == true) {
                    value = Convert.ToDouble(oListViewValues.Items[i].SubItems[Convert.ToInt32(
                        ValuesColumnIndex.Angle)].Text);
                }
                // The row's date becomes the dictionary key; rows whose text does not convert
                // throw FormatException.
                dateTime = Convert.ToDateTime(oListViewValues.Items[i].SubItems[Convert.ToInt32(
                    ValuesColumnIndex.DateTime)].Text);
                // add to list (adding a number of ms until a valid key is found) 
                while(dictionary.ContainsKey(dateTime) == true)
                    dateTime = dateTime.AddMilliseconds(5.0);
                // dateTime key found
                if(dictionary.ContainsKey(dateTime) == false) 
                    dictionary.Add(dateTime, value);
            }   // EndFor(i)
            return dictionary;
        }
    }
    /// <summary>
    /// Each row's Tag must be a List&lt;string&gt; laid out by ResultTagIndex; a row with a
    /// different Tag type throws InvalidCastException.
    /// </summary>
    public string DeviceSerialNumber {
        get {
            int i = 0;
            string retVal = "N.A.";
            string serialNumber = string.Empty; 
            for(i = 0; i < this.oListViewValues.Items.Count; ++i) {
                // The first row sets the reference value; every later row must match it exactly
                // (case-sensitive Equals), otherwise the result is "N.A.". An empty values list
                // also yields "N.A.".
                if(i == 0) retVal = serialNumber =
                    ((List<string>)oListViewValues.Items[i].Tag)[Convert.ToInt32(
                    ResultTagIndex.DeviceSN)];
                else serialNumber = ((List<string>)oListViewValues.Items[i].Tag)[
                    Convert.ToInt32(ResultTagIndex.DeviceSN)];
                // On the first row this compares the value with itself and always passes; for rows
                // carrying "A", "A", "B" the third row makes the result "N.A." and ends the loop.
                if(!serialNumber.Equals(retVal)) {
                    retVal = "N.A.";
                    break;
                }
            }   // EndFor(i)
            return retVal;
        }
    }
    public string DeviceTypeDescription {
        get {
            int i = 0;
            string retVal = "N.A.";
            string typeDesc = string.Empty;
            string type = string.Empty;
            for(i = 0; i < this.oListViewValues.Items.Count; ++i) {
                // The raw type code from the row's Tag becomes part of a resource key,
                // IDS_KNOWN_DEVICE_ followed by the code.
                type = ((List<string>)oListViewValues.Items[i].Tag)[
                    Convert.ToInt32(ResultTagIndex.DeviceType)];
                // Compared on the localized description, not the raw type code, so two codes that
                // resolve to the same text count as one device type.
                if(i == 0) retVal = typeDesc =
                    Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + type);
                else typeDesc = Utilities.GetLocalizedStringResource(
                    "IDS_KNOWN_DEVICE_" + type);
                // Stops at the first row whose description differs, so later rows are not looked
                // up.
                if(!typeDesc.Equals(retVal)) {
                    retVal = "N.A.";
                    break;
                }
            }   // EndFor(i)
            return retVal;
        }
    }
    public string TransducerSerialNumber {
        get {
            int i = 0;
            string retVal = "N.A.";
            string serialNumber = string.Empty; 
            for(i = 0; i < this.oListViewValues.Items.Count; ++i) {
                // Same rule as the device serial number: "N.A." unless every row carries the same
                // transducer serial number.
                if(i == 0) retVal = serialNumber =
                    ((List<string>)oListViewValues.Items[i].Tag)[Convert.ToInt32(
                    ResultTagIndex.TransducerSN)];
                else serialNumber = ((List<string>)oListViewValues.Items[i].Tag)[
                    Convert.ToInt32(ResultTagIndex.TransducerSN)];
                // Stops at the first differing transducer serial number.
                if(!serialNumber.Equals(retVal)) {
                    retVal = "N.A.";
                    break;
                }
            }   // EndFor(i)
            return retVal;
        }
    }
    public string TransducerModel {
        get {
            int i = 0;
            string retVal = "N.A.";
            string model = string.Empty; 
            for(i = 0; i < this.oListViewValues.Items.Count; ++i) {
                // "N.A." unless every row carries the same transducer type.
                if(i == 0) retVal = model =
                    ((List<string>)oListViewValues.Items[i].Tag)[Convert.ToInt32(
                    ResultTagIndex.TransducerType)];
                else model = ((List<string>)oListViewValues.Items[i].Tag)[
                    Convert.ToInt32(ResultTagIndex.TransducerType)];
                // Stops at the first row with a different transducer type.
                if(!model.Equals(retVal)) {
                    retVal = "N.A.";
                    break;
                }
            }   // EndFor(i)
            return retVal;
        }
    }
    /// <summary>
    /// An empty values list gives an empty string here, unlike the serial number properties, which
    /// give "N.A.".
    /// </summary>
    public string UnitOfMeasure {
        get {
            string retVal = string.Empty;
            if(this.oListViewValues.Items.Count > 0) {
                // Force values are always reported in kN regardless of the row data; torque and
                // angle take the unit stored in the first row's Tag, assuming all rows share it.
                if(this.radioButtonForce.Checked == true) retVal = "kN";
                else retVal = ((List<string>)oListViewValues.Items[0].Tag)[
                    Convert.ToInt32(ResultTagIndex.UnitOfMeasure)];
            }
            return retVal;
        }       
    }
    public string ToolSerialNumber {
        get {
            int i = 0;
            string retVal = "N.A.";
            string serialNumber = string.Empty; 
            for(i = 0; i < this.oListViewValues.Items.Count; ++i) {
                // "N.A." unless every row carries the same tool serial number.
                if(i == 0) retVal = serialNumber =
                    ((List<string>)oListViewValues.Items[i].Tag)[Convert.ToInt32(
                        ResultTagIndex.ToolSN)];
                else serialNumber = ((List<string>)oListViewValues.Items[i].Tag)[
                    Convert.ToInt32(ResultTagIndex.ToolSN)];
                // Stops at the first differing tool serial number; an empty values list keeps
                // "N.A.".
                if(!serialNumber.Equals(retVal)) {
                    retVal = "N.A.";
                    break;
                }
            }   // EndFor(i)
            return retVal;
        }
    }

    // ISO -----------------------------------------------------
    public string IsoNumMeasurements         
        {get {return this.oTextBoxIsoMeasurements.Text;}}
    /// <summary>
    /// Each ISO property returns the text of its result box exactly as formatted there, so a report
    /// prints what the window shows, and an empty box gives an empty string.
    /// </summary>
    public string IsoMean                    
        {get {return this.oTextBoxIsoMean.Text;}}
    public string IsoStandardDeviation       
        {get {return this.oTextBoxIsoSigma.Text;}}
    public string IsoToleranceInterval       
        {get {return this.oTextBoxIsoIT.Text;}}
    public string IsoProcessCapability       
        {get {return this.oTextBoxIsoCp.Text;}}
    public string IsoCoefficientOfDispersion 
        {get {return this.oTextBoxIsoCpk.Text;}}

    // CNOMO ---------------------------------------------------
    public string CnomoNumMeasurementsSelected         
        {get {return this.oTextBoxCnomoMeasurementsSelected.Text;}}
    /// <summary>
    /// The CNOMO properties read their boxes the same way; the Cam box is returned as the process
    /// capability and the Cpk box as the coefficient of dispersion.
    /// </summary>
    public string CnomoNumMeasurementsComputed         
        {get {return this.oTextBoxCnomoMeasurementsComputed.Text;}}
    public string CnomoNumSamples                      
        {get {return this.oTextBoxCnomoSamples.Text;}}
    public string CnomoMean                            
        {get {return this.oTextBoxCnomoMean.Text;}}
    public string CnomoStandardDeviation               
        {get {return this.oTextBoxCnomoSigma.Text;}}
    public string CnomoToleranceInterval               
        {get {return this.oTextBoxCnomoIT.Text;}}
    public string CnomoInstantaneousStandardDeviation  
        {get {return this.oTextBoxCnomoSigmaInstantaneous.Text;}}
    public string CnomoCorrectedOverallStandardDeviation   
        {get {return this.oTextBoxCnomoSigmaCorrected.Text;}}
    public string CnomoInstantaneousDispersion         
        {get {return this.oTextBoxCnomoDispInstantaneous.Text;}}
    /// <summary>
    /// Naming differs between box and property: oTextBoxCnomoCam feeds CnomoProcessCapability.
    /// </summary>
    public string CnomoProcessCapability               
        {get {return this.oTextBoxCnomoCam.Text;}}
    public string CnomoCoefficientOfDispersion         
        {get {return this.oTextBoxCnomoCpk.Text;}}

    // NF ------------------------------------------------------
    public string NfNumMeasurementsSelected            
        {get {return this.oTextBoxNfMeasurementsSelected.Text;}}
    /// <summary>
    /// The NF properties read their boxes the same way; the Cpk box is returned as the coefficient
    /// of dispersion and NfCap reads the Cap box.
    /// </summary>
    public string NfNumMeasurementsComputed            
        {get {return this.oTextBoxNfMeasurementsComputed.Text;}}
    public string NfNumSamples                         
        {get {return this.oTextBoxNfSamples.Text;}}
    public string NfMean                               
        {get {return this.oTextBoxNfMean.Text;}}
    public string NfStandardDeviation                  
        {get {return this.oTextBoxNfSigma.Text;}}
    public string NfToleranceInterval                  
        {get {return this.oTextBoxNfIT.Text;}}
    public string NfIntrinsicStandardDeviation         
        {get {return this.oTextBoxNfSigmaIntrinsic.Text;}}
    public string NfIntrinsicDispersion                
        {get {return this.oTextBoxNfDispIntrinsic.Text;}}
    public string NfCoefficientOfDispersion            
        {get {return this.oTextBoxNfCpk.Text;}}
    public string NfCap                                
        {get {return this.oTextBoxNfCap.Text;}}

    // ND ------------------------------------------------------
    public string NdNumMeasurementsSelected         
        {get {return this.oTextBoxNdMeasurementsSelected.Text;}}
    /// <summary>
    /// The normal distribution properties return box text, and the two test flags return check box
    /// states rather than text.
    /// </summary>
    public string NdNumMeasurementsComputed         
        {get {return this.oTextBoxNdMeasurementsComputed.Text;}}
    public string NdNumSamples                      
        {get {return this.oTextBoxNdSamples.Text;}}
    public string NdMean                            
        {get {return this.oTextBoxNdMean.Text;}}
    public string NdStandardDeviation               
        {get {return this.oTextBoxNdSigma.Text;}}
    public string NdWCoefficient                    
        {get {return this.oTextBoxNdWCoefficient.Text;}}
    /// <summary>
    /// Returns whether the Shapiro-Wilk check box is ticked, not a computed test result.
    /// </summary>
    public bool NdShapiroWilk                    
        {get {return this.oCheckBoxNdShapiroWilk.Checked;}}
    public bool NdChiSquared                     
        {get {return this.oCheckBoxNdChiSquared.Checked;}}

    // Q 544000 ------------------------------------------------ 
    public string Q544NumMeasurementsSelected
        {get {return this.oTextBoxQ544MeasurementSelected.Text;}}
    /// <summary>
    /// One set of Q 544000 boxes serves both Q 544000 calculators, so these properties show
    /// whichever version's figures were last written into them.
    /// </summary>
    public string Q544NumMeasurementsComputed
        {get {return this.oTextBoxQ544MeasurementComputed.Text;}}
    public string Q544NumSamples
        {get {return this.oTextBoxQ544Samples.Text;}}
    public string Q544NumGroups
        {get {return this.oTextBoxQ544Groups.Text;}}
    public string Q544ToleranceInterval
        {get {return this.oTextBoxQ544IT.Text;}}
    public string Q544Mean
        {get {return this.oTextBoxQ544Mean.Text;}}
    public string Q544StandardDeviation
        {get {return this.oTextBoxQ544Sigma.Text;}}
    public string Q544CorrectedStandardDeviation
        {get {return this.oTextBoxQ544SigmaCorrected.Text;}}
    /// <summary>
    /// The Cam box is returned as the process capability and the Cmk box as the coefficient of
    /// dispersion.
    /// </summary>
    public string Q544ProcessCapability
        {get {return this.oTextBoxQ544Cam.Text;}}
    public string Q544CoefficientOfDispersion
        {get {return this.oTextBoxQ544Cmk.Text;}}

    // STATISTIC DETAILS AND OTHERS -----------------------------
    public string StatisticDetails    
        {get {return this.oLabelStatisticDetails.Text;}}
#endregion
#region METHODS ----------------------------------------------------------
    //----------------------------------------------------------------------
    // CONSTRUCTOR
    //----------------------------------------------------------------------
    internal StatisticsWnd(MainFrame mainFrame) {
        // Must run first: it creates every control the properties below read, and they throw
        // NullReferenceException if read before it.
        InitializeComponent();   // supplied by VisualStudio
        // Kept as passed in; the window does not create or replace it.
        _mainFrame = mainFrame;
        // Start empty rather than null so SelectedTool and SelectedPset are always safe to compare
        // before anything is picked.
        _selectedToolSN = string.Empty;
        // Both selections start empty here, so SelectedTool and SelectedPset never return null.
        _selectedPsetName = string.Empty;
        // statistics standards
        _statISO = new ISOStandard();           // iso 5393
        _statCNOMO = new CNOMOStandard();       // cnomo 34.90.014
        _statNF = new NFStandard();             // nf
        _statNd = new NormalDistribution();     // normal distribution
        _statQ1990 = new Q544000_1990();        // q 544000 1990
        _statQ2004 = new Q544000_2004();        // q 544000 2004
    }   
#endregion
}   // EndOfClass
//==========================================================================
} // EndOfNamespace
//==========================================================================
