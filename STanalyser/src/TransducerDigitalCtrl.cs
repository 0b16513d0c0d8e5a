/*
 * Shows the details of the transducer attached to the connected device and builds a printable
 * report from them. When the control loads in normal application mode, GetDeviceInfo reads the
 * device serial number, firmware version and name. LoadTransducerInfo then queries the transducer
 * memory dump, the electronic info and the counters, and turns each reply into display strings
 * held in one TransducerDetails instance. The load handler copies those strings into the labels
 * and rearranges rows by transducer type and device type. Only after that load succeeded does
 * selecting the report tab run LoadTransducerReport, which fills placeholders in a
 * culture-specific template with the current label texts and shows the result.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;
using ResourcesToolsTalkTELLENOR;
using LogManagementBLM;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Globalization;

namespace STanalyser
{
    public partial class TransducerDigitalCtrl : UserControl
    {
        /// <summary>
        /// Set to true only when LoadTransducerInfo returned NoError during load. While it is
        /// false, selecting the report tab does nothing.
        /// </summary>
        private bool _transducerConnected;
        /// <summary>
        /// Typed references obtained by casting the Form arguments of the constructor.
        /// </summary>
        private MainFrame _mainFrame;
        private DocumentLTAWnd _documentLTAWnd;
        /// <summary>
        /// The single details instance, created in the constructor and refilled in place by
        /// LoadTransducerInfo. TransducerInfo returns this same object, so callers see any later
        /// refill.
        /// </summary>
        private TransducerDetails _transucerDetails;
        /// <summary>
        /// Prefix compared case-insensitively against the transducer type. For matching types,
        /// LoadTransducerInfo upper-cases the first three characters of the type.
        /// </summary>
        private readonly String DSTXS_TRANSDUCER_TYPE = "DSTXS";
        /// <summary>
        /// Selector values passed as int to GetTransducerTighteningCounter, one call per counter
        /// kind. Screw and lead-screw counters are requested only for types starting with DLT or
        /// FCT.
        /// </summary>
        private enum TighteningCounterType
        {
            Transducer = 0,
            Screw = 1,
            LeadScrew = 2
        } ;
        /// <summary>
        /// Positions of the fields in the array returned by GetTransducerMemoryDump. Entry 0 holds
        /// the reply tag: "TD" marks a usable dump, and "ER" suppresses the warning dialog. Shorter
        /// dumps are accepted, so every index after AngularResolution is checked against the array
        /// length before it is read.
        /// </summary>
        public enum TransducerFieldsIxd
        {
            Cmd = 0,
            Type = 1,
            SerialNumber = 2,
            NominalTorque = 3,
            LowerLimit = 4,
            UpperLimit = 5,
            OverloadTorque = 6,
            Sensitivity = 7,
            AngularResolution = 8,
            MaxTorque = 9,
            NoMaxTorque = 10,
            ProductionDate = 11,
            ProgrammingDate = 12,
            SensitivityTorque = 13,
            TighteningCounter = 14,
            ValueZeroCell = 15,
            MaxTorqueDate = 16,
            LastOverloadValue = 17,
            LastOverloadDate = 18,
            NoOverload = 19,
            ProgrammingDateNext = 20,
            CertificateNumber = 21
        }

        /// <summary>
        /// Returns the live details object, not a copy. Its strings stay empty until
        /// LoadTransducerInfo has filled them.
        /// </summary>
        public TransducerDetails TransducerInfo
        {
            get { return _transucerDetails; }
        }

        /// <summary>
        /// UI culture captured once at construction. It supplies the decimal separator and the
        /// number formatting in LoadTransducerInfo and selects the report template.
        /// ToShortDateString and ToLongTimeString follow the thread's CurrentCulture instead.
        /// </summary>
        private CultureInfo _currentCultureInfo;

        /// <summary>
        /// Device identity strings that are only used in the report. They start empty and stay
        /// empty if GetDeviceInfo cannot reach the device, which leaves the matching report fields
        /// blank.
        /// </summary>
        private string _deviceSN;
        private string _deviceName;
        private string _deviceFirmwareVersion;

        /// <summary>
        /// Both Form arguments are cast directly, so any other form type throws
        /// InvalidCastException. InitializeComponent runs first, so the labels exist before the
        /// load handler changes them.
        /// </summary>
        public TransducerDigitalCtrl(Form mainFrame, Form documentLTAWnd)
        {
            InitializeComponent();

            _transducerConnected = false;
            _deviceSN = string.Empty;
            _deviceName = string.Empty;
            _deviceFirmwareVersion = string.Empty;

            _mainFrame = (MainFrame)mainFrame;
            _documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;

            _transucerDetails = new TransducerDetails();
            // Captured here and not per call, so a culture change after construction does not
            // affect parsing, formatting or template choice for this control.
            _currentCultureInfo = Thread.CurrentThread.CurrentUICulture;
        }

        /// <summary>
        /// Runs once when the control loads. It sets the default limit labels. In normal
        /// application mode it then queries the device and the transducer; on success it relabels
        /// and repositions rows by transducer type, copies every detail string into its label and
        /// marks the transducer as connected. In any other mode, or on failure, the labels keep
        /// their designer values and the report tab does nothing.
        /// </summary>
        private void TransducerDigitalCtrl_Load(object sender, EventArgs e)
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user interface for TRANSDUCER OBJECT ...");
            }

            // Default labels for the lower, upper and overload limits. For DLT and FCT types they
            // are replaced below with force wording.
            labelMinTorque.Text = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LL");
            labelMaxTorque.Text = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UL");
            labelOverloadTorque.Text = Utilities.GetLocalizedStringResource("LABEL_OVERLOAD_LIMIT");

            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
            {
                // Device info is read first so its fields are ready for the report. A failure
                // there is reported separately and does not stop the transducer query.
                GetDeviceInfo();
                if(LoadTransducerInfo() == CallResult.NoError)
                {
                    // Types beginning with DLT or FCT, in any case, get force labels. They hide
                    // the sensitivity-torque row and keep the screw and lead-screw counter rows.
                    if (_transucerDetails.Type.ToUpper().StartsWith("DLT") || _transucerDetails.Type.ToUpper().StartsWith("FCT"))
                    {
                        labelNominalTorque.Text = Utilities.GetLocalizedStringResource("LABEL_NOMINAL_FORCE");
                        labelMinTorque.Text = Utilities.GetLocalizedStringResource("LABEL_MIN_FORCE");
                        labelMaxTorque.Text = Utilities.GetLocalizedStringResource("LABEL_MAX_FORCE");
                        labelOverloadTorque.Text = Utilities.GetLocalizedStringResource("LABEL_OVERLOAD_FORCE");
                        labelSensitivityTorque.Visible = textSensitivityTorque.Visible = false;
                        // Each row moves to the location of the row above it, closing the gap left
                        // by the hidden sensitivity-torque row. The order matters: each assignment
                        // reads a location before that row is itself moved. For example, the
                        // certificate row takes the next-programming-date spot before that row
                        // moves up to the programming-date spot. Reordering these lines would put
                        // two rows on one spot.
                        labelCertificateNumber.Location = labelProgrammingDateNext.Location;
                        textCertificateNumber.Location = textProgrammingDateNext.Location;
                        labelProgrammingDateNext.Location = labelProgrammingDate.Location;
                        textProgrammingDateNext.Location = textProgrammingDate.Location;
                        labelProgrammingDate.Location = labelProductionDate.Location;
                        textProgrammingDate.Location = textProductionDate.Location;
                        labelProductionDate.Location = labelLeadScrewTighteningCounter.Location;
                        textProductionDate.Location = textLeadScrewTighteningCounter.Location;
                        labelLeadScrewTighteningCounter.Location = labelScrewTighteningCounter.Location;
                        textLeadScrewTighteningCounter.Location = textScrewTighteningCounter.Location;
                        labelScrewTighteningCounter.Location = labelTighteningCounter.Location;
                        textScrewTighteningCounter.Location = textTighteningCounter.Location;
                        labelTighteningCounter.Location = labelSensitivityTorque.Location;
                        textTighteningCounter.Location = textSensitivityTorque.Location;
                    }
                    else
                    {
                        // Other types have a single transducer counter, so the screw and
                        // lead-screw rows are hidden. Next programming date and certificate take
                        // the production and programming date spots, and those two rows move into
                        // the freed screw and lead-screw spots. As above, each location is read
                        // before its own row moves.
                        labelTighteningCounter.Text = Utilities.GetLocalizedStringResource("LABEL_TRANSDUCER_TIGHTENING_COUNTER");
                        labelLeadScrewTighteningCounter.Visible = labelScrewTighteningCounter.Visible = false;
                        textLeadScrewTighteningCounter.Visible = textScrewTighteningCounter.Visible = false;
                        labelProgrammingDateNext.Location = labelProductionDate.Location;
                        textProgrammingDateNext.Location = textProductionDate.Location;
                        labelCertificateNumber.Location = labelProgrammingDate.Location;
                        textCertificateNumber.Location = textProgrammingDate.Location;
                        labelProductionDate.Location = labelScrewTighteningCounter.Location;
                        textProductionDate.Location = textScrewTighteningCounter.Location;
                        labelProgrammingDate.Location = labelLeadScrewTighteningCounter.Location;
                        textProgrammingDate.Location = textLeadScrewTighteningCounter.Location;
                    }
                    
                    // Every value is the string prepared by LoadTransducerInfo; nothing is
                    // reformatted here.
                    textTransducerType.Text = _transucerDetails.Type;
                    textTransducerSN.Text = _transucerDetails.SerialNumber;
                    textNominalTorque.Text = _transucerDetails.NominalTorque;
                    textMinTorque.Text = _transucerDetails.MinTorque;
                    textMaxTorque.Text = _transucerDetails.MaxTorque;
                    textOverloadTorque.Text = _transucerDetails.OverloadTorque;
                    textSensitivity.Text = _transucerDetails.Sensitivity;
                    textAngularResolution.Text = _transucerDetails.AngularResolution;
                    textSensitivityTorque.Text = _transucerDetails.SensitivityTorque;
                    textTighteningCounter.Text = _transucerDetails.TighteningCounter;
                    // Built as "[date] / [value]". When both are unavailable the label reads
                    // "[---] / [---]".
                    textOverloadDate.Text = "[" + _transucerDetails.LastOverloadDate + "] / ";
                    textOverloadDate.Text += "[" + _transucerDetails.LastOverloadValue + "]";

                    if (_transucerDetails.Type.ToUpper().StartsWith("DLT") || _transucerDetails.Type.ToUpper().StartsWith("FCT"))
                    {
                        // Filled only for DLT and FCT types, matching the rows kept visible above.
                        // For other types these hidden labels keep their designer text.
                        textScrewTighteningCounter.Text = _transucerDetails.ScrewTighteningCounter;                        
                        textLeadScrewTighteningCounter.Text = _transucerDetails.LeadScrewTighteningCounter;                        
                    }

                    // The same five-device test appears in LoadTransducerInfo and
                    // LoadTransducerReport. For these devices the dates come from separate queries
                    // and there is no next programming date or certificate, so those rows are
                    // hidden. The three lists must name the same devices for the labels, the data
                    // and the report to agree.
                    if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.PowerTorq512)
                        || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.HighDynCtrl_W) 
                        || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.TorqCtrl_K) 
                        || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.LadaCtrl_W)
                        || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.AngleCtrl_K))
                    { 
                        labelProgrammingDateNext.Visible = textProgrammingDateNext.Visible = false;
                        labelCertificateNumber.Visible = textCertificateNumber.Visible = false;
                        textProductionDate.Text = _transucerDetails.ProductionDate;
                        textProgrammingDate.Text = _transucerDetails.ProgrammingDate;
                    }
                    else
                    {
                        // Other devices show all four values. A value is "---" when the dump
                        // lacked it or it could not be decoded.
                        textProductionDate.Text = _transucerDetails.ProductionDate;
                        textProgrammingDate.Text = _transucerDetails.ProgrammingDate;
                        textProgrammingDateNext.Text = _transucerDetails.ProgrammingDateNext;
                        textCertificateNumber.Text = _transucerDetails.CertificateNumber;
                    }

                    // Reached only after LoadTransducerInfo returned NoError, and enables report
                    // generation.
                    _transducerConnected = true;
                }
            }

            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for TRANSDUCER OBJECT loaded!");
            }
        }

        /// <summary>
        /// Regenerates the report every time the report tab is selected, so it reflects the current
        /// label texts and a fresh date and time. Nothing happens before a successful load.
        /// </summary>
        private void tabControlTransducerDetails_Selected(object sender, 
                                                          TabControlEventArgs e)
        {
            // The tab is identified by its Name property. If the tab page is renamed in the
            // designer, report generation stops without any error.
            if (tabControlTransducerDetails.SelectedTab.Name.Equals("tabPageTransducerReport") && _transducerConnected == true)
            {
                LoadTransducerReport();
            }
        }

        /// <summary>
        /// Asks the connected device for its software serial number, firmware version and name, and
        /// stores them for the report. Without an open connection it does nothing. Any exception is
        /// logged when logging is on and shown in an error box; fields already set keep their
        /// values.
        /// </summary>
        private void GetDeviceInfo()
        {
            RBUStructure devStruc = new RBUStructure();

            try
            {
                if (StartSTanalyserManagement.STAConn != null && (StartSTanalyserManagement.STAConn.IsConnected()))
                {
                    // The cast requires STAProtocol to be an STanalyserCommonCalls; any other
                    // object throws InvalidCastException, which the catch below reports.
                    if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SendOnLineRequest(out devStruc) == CallResult.NoError)
                    {
                        _deviceSN = devStruc.SoftwareSN;
                        _deviceFirmwareVersion = devStruc.FirmwareVersion;
                    }

                    // The name is written straight into the field through the out parameter. On
                    // failure, the field holds whatever the call assigned, without the device-type
                    // suffix.
                    if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetDataCollectorName(out _deviceName) == CallResult.NoError)
                    {
                        // The suffix is looked up under a resource key built from the numeric
                        // device type. For example, type 7 reads "IDS_KNOWN_DEVICE_7", giving
                        // "name [ localized type ]".
                        _deviceName = _deviceName + " [ " +  Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_" + RBUSTanalyzerManagement.DeviceType.ToString()) + " ]";                        
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message,
                                Application.ProductName + " - " + Application.ProductVersion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the transducer memory dump and related replies and stores them as display strings
        /// in _transucerDetails. Without a connection it returns ProtocolFormatError. Otherwise it
        /// returns the last protocol result assigned to retVal: the dump call, or the torque/angle
        /// info call for the five listed device types. Exceptions are logged and shown, and fields
        /// set before the exception keep their values.
        /// </summary>
        internal CallResult LoadTransducerInfo()
        {
            double val = 0;
            string strVal = string.Empty;
            string[] values = null;
            DateTime transducerDate = DateTime.Today;
            // Decimal separator of the captured culture. Numeric fields have "." replaced by it
            // before they are split or parsed. It must be exactly one character, because
            // Convert.ToChar throws on any other length.
            string sep = _currentCultureInfo.NumberFormat.NumberDecimalSeparator;
            CallResult retVal = CallResult.ProtocolFormatError;

            try
            {
                if (StartSTanalyserManagement.STAConn != null && (StartSTanalyserManagement.STAConn.IsConnected()))
                {
                    retVal = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetTransducerMemoryDump(out values);
                    if (retVal == CallResult.NoError && values != null)
                    {
                        // Requires at least nine entries, up to AngularResolution, and the "TD"
                        // tag. Indices 1 to 8 are then read without further length checks.
                        if (values.Length > Convert.ToInt32(TransducerFieldsIxd.AngularResolution) && values[Convert.ToInt32(TransducerFieldsIxd.Cmd)].Equals("TD"))
                        {
                            _transucerDetails.Type = values[Convert.ToInt32(TransducerFieldsIxd.Type)].Trim();
                            // For example, "dstxs20" becomes "DSTxs20": only the first three
                            // characters are upper-cased and the rest is kept as received.
                            if(_transucerDetails.Type.ToUpper().StartsWith(DSTXS_TRANSDUCER_TYPE))
                            {
                                _transucerDetails.Type = _transucerDetails.Type.Substring(0, 3).ToUpper() + _transucerDetails.Type.Substring(3, _transucerDetails.Type.Length - 3);
                            }

                            _transucerDetails.SerialNumber = values[Convert.ToInt32(TransducerFieldsIxd.SerialNumber)].Trim();

                            // The value is forced to two decimals by string handling, not by
                            // numeric rounding. After "." becomes the separator, the text is split
                            // on it. A longer fraction is cut to two digits, a shorter one is
                            // padded with zeros, and a value without a fraction gets "00". With
                            // "," as separator, "12.345" gives "12,34", "5.1" gives "5,10" and "5"
                            // gives "5,00". A value that splits into three or more parts leaves
                            // the field unchanged.
                            strVal = values[Convert.ToInt32(TransducerFieldsIxd.NominalTorque)].Trim();
                            strVal = strVal.Replace(".", sep);
                            string[] splittedVal = strVal.Split(Convert.ToChar(sep));
                            if (splittedVal.Length == 2)
                            {
                                if (splittedVal[1].Length > 2)
                                {
                                    _transucerDetails.NominalTorque = splittedVal[0] + sep + splittedVal[1].Substring(0, 2);
                                }
                                else
                                {
                                    _transucerDetails.NominalTorque = splittedVal[0] + sep + splittedVal[1].PadRight(2, '0');
                                }
                            }
                            else
                            {
                                if (splittedVal.Length == 1)
                                {
                                    _transucerDetails.NominalTorque = splittedVal[0] + sep + "00";
                                }
                            }

                            // Same truncate-or-pad two-decimal rule as the nominal torque, here
                            // for the lower limit.
                            strVal = values[Convert.ToInt32(TransducerFieldsIxd.LowerLimit)].Trim();
                            strVal = strVal.Replace(".", sep);
                            splittedVal = strVal.Split(Convert.ToChar(sep));
                            if (splittedVal.Length == 2)
                            {
                                if (splittedVal[1].Length > 2)
                                {
                                    _transucerDetails.MinTorque = splittedVal[0] + sep + splittedVal[1].Substring(0, 2);
                                }
                                else
                                {
                                    _transucerDetails.MinTorque = splittedVal[0] + sep + splittedVal[1].PadRight(2, '0');
                                }
                            }
                            else
                            {
                                if (splittedVal.Length == 1)
                                {
                                    _transucerDetails.MinTorque = splittedVal[0] + sep + "00";
                                }
                            }

                            // Same two-decimal rule for the upper limit.
                            strVal = values[Convert.ToInt32(TransducerFieldsIxd.UpperLimit)].Trim();
                            strVal = strVal.Replace(".", sep);
                            splittedVal = strVal.Split(Convert.ToChar(sep));
                            if (splittedVal.Length == 2)
                            {
                                if (splittedVal[1].Length > 2)
                                {
                                    _transucerDetails.MaxTorque = splittedVal[0] + sep + splittedVal[1].Substring(0, 2);
                                }
                                else
                                {
                                    _transucerDetails.MaxTorque = splittedVal[0] + sep + splittedVal[1].PadRight(2, '0');
                                }
                            }
                            else
                            {
                                if (splittedVal.Length == 1)
                                {
                                    _transucerDetails.MaxTorque = splittedVal[0] + sep + "00";
                                }
                            }

                            // Same two-decimal rule for the overload torque.
                            strVal = values[Convert.ToInt32(TransducerFieldsIxd.OverloadTorque)].Trim();
                            strVal = strVal.Replace(".", sep);
                            splittedVal = strVal.Split(Convert.ToChar(sep));
                            if (splittedVal.Length == 2)
                            {
                                if (splittedVal[1].Length > 2)
                                {
                                    _transucerDetails.OverloadTorque = splittedVal[0] + sep + splittedVal[1].Substring(0, 2);
                                }
                                else
                                {
                                    _transucerDetails.OverloadTorque = splittedVal[0] + sep + splittedVal[1].PadRight(2, '0');
                                }
                            }
                            else
                            {
                                if (splittedVal.Length == 1)
                                {
                                    _transucerDetails.OverloadTorque = splittedVal[0] + sep + "00";
                                }
                            }

                            // Unlike the torque fields, sensitivity is parsed as a number with the
                            // captured culture and shown with three decimals, so it is rounded,
                            // not truncated. A non-numeric value throws and ends the method
                            // through the outer catch.
                            strVal = values[Convert.ToInt32(TransducerFieldsIxd.Sensitivity)].Trim();
                            strVal = strVal.Replace(".", sep);
                            val = Convert.ToDouble(strVal, _currentCultureInfo);
                            _transucerDetails.Sensitivity = val.ToString("F3", _currentCultureInfo);

                            // Angular resolution is "N.A." for PowerTorq512 and AngleCtrl_K
                            // devices. It is also "N.A." for PowerTorq, HighDynCtrl and TorqCtrl
                            // devices when the type starts with DST, PST, DRT4, DLT or FCT.
                            // Otherwise it is parsed and shown with three decimals.
                            if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.PowerTorq512)
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.AngleCtrl_K))
                            {
                                _transucerDetails.AngularResolution = "N.A.";
                            }
                            else
                            {
                                if ((RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.PowerTorq) || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.HighDynCtrl) || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.TorqCtrl))
                                    && (_transucerDetails.Type.ToUpper().StartsWith("DST")
                                        || _transucerDetails.Type.ToUpper().StartsWith("PST")
                                        || _transucerDetails.Type.ToUpper().StartsWith("DRT4")
                                        || _transucerDetails.Type.ToUpper().StartsWith("DLT")
                                        || _transucerDetails.Type.ToUpper().StartsWith("FCT")
                                        || _transucerDetails.Type.ToUpper().StartsWith("DSTXS")))
                                {
                                    _transucerDetails.AngularResolution = "N.A.";
                                }
                                else
                                {
                                    strVal = values[Convert.ToInt32(TransducerFieldsIxd.AngularResolution)].Trim();
                                    strVal = strVal.Replace(".", sep);
                                    val = Convert.ToDouble(strVal, _currentCultureInfo);
                                    _transucerDetails.AngularResolution = val.ToString("F3", _currentCultureInfo);
                                }
                            }

                            // Requires at least 15 entries. Empty, zero, negative or unparsable
                            // values show "N.A."; positive values are shown with two decimals. The
                            // inner catch keeps a bad value here from ending the rest of the
                            // method.
                            if (values.Length > Convert.ToInt32(TransducerFieldsIxd.SensitivityTorque) + 1)
                            {
                                strVal = values[Convert.ToInt32(TransducerFieldsIxd.SensitivityTorque)].Trim();
                                strVal = strVal.Replace(".", sep);
                                if (string.IsNullOrEmpty(strVal.Trim()))
                                {
                                    _transucerDetails.SensitivityTorque = "N.A.";
                                }
                                else
                                {
                                    try
                                    {
                                        val = Convert.ToDouble(strVal, _currentCultureInfo);
                                        if (val > 0)
                                        {
                                            _transucerDetails.SensitivityTorque = val.ToString("F2", _currentCultureInfo);
                                        }
                                        else
                                        {
                                            _transucerDetails.SensitivityTorque = "N.A.";
                                        }
                                    }
                                    catch
                                    {
                                        _transucerDetails.SensitivityTorque = "N.A.";
                                    }
                                }
                            }
                            else
                            {
                                _transucerDetails.SensitivityTorque = "N.A.";
                            }

                            // Requires at least 20 entries. The date is parsed with Italian
                            // culture rules and shown as short date, " - " and long time. If it
                            // cannot be parsed, both the date and the value become "---".
                            if (values.Length > Convert.ToInt32(TransducerFieldsIxd.LastOverloadDate) + 1)
                            {
                                try
                                {
                                    transducerDate = Convert.ToDateTime(values[Convert.ToInt32(TransducerFieldsIxd.LastOverloadDate)].Trim(), new CultureInfo("it-IT"));
                                    _transucerDetails.LastOverloadDate = transducerDate.ToShortDateString() + " - " + transducerDate.ToLongTimeString();

                                    // The value uses the same two-decimal rule as the torques. It
                                    // is read only after the date parsed, so an unreadable date
                                    // also replaces a readable value with "---".
                                    if (values.Length > Convert.ToInt32(TransducerFieldsIxd.LastOverloadValue) + 1)
                                    {
                                        strVal = values[Convert.ToInt32(TransducerFieldsIxd.LastOverloadValue)].Trim();
                                        strVal = strVal.Replace(".", sep);
                                        splittedVal = strVal.Split(Convert.ToChar(sep)); 
                                        if (splittedVal.Length == 2)
                                        {
                                            if (splittedVal[1].Length > 2)
                                            {
                                                _transucerDetails.LastOverloadValue = splittedVal[0] + sep + splittedVal[1].Substring(0, 2);
                                            }
                                            else
                                            {
                                                _transucerDetails.LastOverloadValue = splittedVal[0] + sep + splittedVal[1].PadRight(2, '0');
                                            }
                                        }
                                        else
                                        {
                                            if (splittedVal.Length == 1)
                                            {
                                                _transucerDetails.LastOverloadValue = splittedVal[0] + sep + "00";
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    _transucerDetails.LastOverloadDate = "---";
                                    _transucerDetails.LastOverloadValue = "---";
                                }
                            }
                            else
                            {
                                _transucerDetails.LastOverloadDate = "---";
                                _transucerDetails.LastOverloadValue = "---";
                            }

                            // For these five devices the dates do not come from the dump. The
                            // production date is the text before the first ':' of entry 2 of the
                            // electronic info reply. The programming date is the same for entry 8
                            // of the torque/angle reply. A missing entry gives "---", and a failed
                            // call leaves the field as it was. Both calls replace values and
                            // retVal.
                            if(RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.PowerTorq512) 
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.HighDynCtrl_W) 
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.TorqCtrl_K) 
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.LadaCtrl_W)
                                || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.AngleCtrl_K))
                            {
                                retVal = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetElectronicInfo(out values);

                                if (retVal == CallResult.NoError && values != null)
                                {
                                    try
                                    {
                                        _transucerDetails.ProductionDate = values[2].Split(':')[0];
                                    }
                                    catch
                                    {
                                        _transucerDetails.ProductionDate = "---";
                                    }
                                }

                                retVal = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetTorqueAngleInfo(out values);
                                if (retVal == CallResult.NoError && values != null)
                                {
                                    try
                                    {
                                        _transucerDetails.ProgrammingDate = values[8].Split(':')[0];
                                    }
                                    catch
                                    {
                                        _transucerDetails.ProgrammingDate = "---";
                                    }
                                }

                                // These devices provide no next programming date or certificate
                                // number, so both get fixed placeholders.
                                _transucerDetails.ProgrammingDateNext = "---";
                                _transucerDetails.CertificateNumber = "---";
                            }
                            else
                            {
                                // Requires at least 13 entries. The entry is a packed number
                                // decoded by GetTransducerDate, which returns DateTime.MinValue on
                                // failure; that case is shown as "---".
                                if (values.Length > Convert.ToInt32(TransducerFieldsIxd.ProductionDate) + 1)
                                {
                                    try
                                    {
                                        transducerDate = GetTransducerDate(values[Convert.ToInt32(TransducerFieldsIxd.ProductionDate)].Trim());
                                        if (transducerDate.Equals(System.DateTime.MinValue))
                                        {
                                            _transucerDetails.ProductionDate = "---";
                                        }
                                        else
                                        {
                                            _transucerDetails.ProductionDate = transducerDate.ToShortDateString();
                                        }
                                    }
                                    catch
                                    {
                                        _transucerDetails.ProductionDate = "---";
                                    }
                                }
                                else
                                {
                                    _transucerDetails.ProductionDate = "---";
                                }

                                // Same packed decoding for the programming date; requires at least
                                // 14 entries.
                                if (values.Length > Convert.ToInt32(TransducerFieldsIxd.ProgrammingDate) + 1)
                                {
                                    try
                                    {
                                        transducerDate = GetTransducerDate(values[Convert.ToInt32(TransducerFieldsIxd.ProgrammingDate)].Trim());
                                        if (transducerDate.Equals(System.DateTime.MinValue))
                                        {
                                            _transucerDetails.ProgrammingDate = "---";
                                        }
                                        else
                                        {
                                            _transucerDetails.ProgrammingDate = transducerDate.ToShortDateString();
                                        }
                                    }
                                    catch
                                    {
                                        _transucerDetails.ProgrammingDate = "---";
                                    }
                                }
                                else
                                {
                                    _transucerDetails.ProgrammingDate = "---";
                                }

                                // Unlike the packed dates above, the next programming date is a
                                // text date parsed with Italian culture rules. Requires at least
                                // 22 entries.
                                if (values.Length > Convert.ToInt32(TransducerFieldsIxd.ProgrammingDateNext) + 1)
                                {
                                    try
                                    {
                                        transducerDate = Convert.ToDateTime(values[Convert.ToInt32(TransducerFieldsIxd.ProgrammingDateNext)].Trim(), new CultureInfo("it-IT"));
                                        _transucerDetails.ProgrammingDateNext = transducerDate.ToShortDateString();
                                    }
                                    catch
                                    {
                                        _transucerDetails.ProgrammingDateNext = "---";
                                    }
                                }
                                else
                                {
                                    _transucerDetails.ProgrammingDateNext = "---";
                                }

                                // Taken as received, after trimming; requires at least 23 entries.
                                if (values.Length > Convert.ToInt32(TransducerFieldsIxd.CertificateNumber) + 1)
                                {
                                    _transucerDetails.CertificateNumber = values[Convert.ToInt32(TransducerFieldsIxd.CertificateNumber)].Trim();
                                }
                                else
                                {
                                    _transucerDetails.CertificateNumber = "---";
                                }
                            }

                            // The counter reply replaces values, and the count is read from entry
                            // TIGHTENING_COUNTER_IDX. A failed call or a null reply gives "N.A.".
                            // A reply too short to hold that entry leaves the previous text.
                            if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetTransducerTighteningCounter((int)TighteningCounterType.Transducer, out values) == CallResult.NoError && values != null)
                            {
                                if (values.Length > TransducerDetails.TIGHTENING_COUNTER_IDX)
                                {
                                    _transucerDetails.TighteningCounter = values[TransducerDetails.TIGHTENING_COUNTER_IDX].Trim();
                                }
                            }
                            else
                            {
                                _transucerDetails.TighteningCounter = "N.A.";
                            }

                            // Queried only for DLT and FCT types, the same types whose screw and
                            // lead-screw rows stay visible in the load handler.
                            if (_transucerDetails.Type.ToUpper().StartsWith("DLT") || _transucerDetails.Type.ToUpper().StartsWith("FCT"))
                            {
                                if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetTransducerTighteningCounter((int)TighteningCounterType.Screw, out values) == CallResult.NoError && values != null)
                                {
                                    if (values.Length > TransducerDetails.TIGHTENING_COUNTER_IDX)
                                    {
                                        _transucerDetails.ScrewTighteningCounter = values[TransducerDetails.TIGHTENING_COUNTER_IDX].Trim();
                                    }
                                }
                                else
                                {
                                    _transucerDetails.ScrewTighteningCounter = "N.A.";
                                }

                                if (((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetTransducerTighteningCounter((int)TighteningCounterType.LeadScrew, out values) == CallResult.NoError && values != null)
                                {
                                    if (values.Length > TransducerDetails.TIGHTENING_COUNTER_IDX)
                                    {
                                        _transucerDetails.LeadScrewTighteningCounter = values[TransducerDetails.TIGHTENING_COUNTER_IDX].Trim();
                                    }
                                }
                                else
                                {
                                    _transucerDetails.LeadScrewTighteningCounter = "N.A.";
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when the dump call failed or returned no array. With a null
                        // array nothing is shown, and an "ER" reply is passed over without a
                        // message. Any other reply is logged and shown as a warning.
                        if (values != null && !values[Convert.ToInt32(TransducerFieldsIxd.Cmd)].Equals("ER"))
                        {
                            if (StartSTanalyserManagement.LogEnabled)
                            {
                                Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Error reading digital transducer info");
                            }

                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_REPORT_DATA_NOT_ACCESSIBLE"),
                                            Application.ProductName + " - " + Application.ProductVersion,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading or parsing the replies ends processing here. Fields
                // already set keep their values, and retVal keeps its last assigned result.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message,
                                Application.ProductName + " - " + Application.ProductVersion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            return retVal;
        }

        /// <summary>
        /// Builds the report by text substitution. It picks a template by the exact name of the
        /// captured culture, replaces each #...# placeholder with the current label or value text,
        /// writes the result to TransducerReport.rdlc beside the executable and points the viewer
        /// at it. Values come from the labels, so the report uses the same wording and formatting
        /// as the screen, including the force labels for DLT and FCT types. Any failure is logged
        /// and shown.
        /// </summary>
        private void LoadTransducerReport()
        {
            string productFolder = string.Empty;
            string reportBasePath = string.Empty;
            string reportTargetPath = string.Empty;
            string reportContent = string.Empty;

            try
            {
                productFolder = Application.StartupPath;
                // Only the exact names it-IT, fr-FR, de-DE, es-ES and zh-CN have their own
                // templates. Any other culture, such as fr-CA or en-US, falls back to the English
                // template.
                if (_currentCultureInfo.Name.Equals("it-IT"))
                {
                    reportBasePath = Path.Combine(productFolder, "TransducerReport_IT.rdlc");
                }
                else
                {
                    if (_currentCultureInfo.Name.Equals("fr-FR"))
                    {
                        reportBasePath = Path.Combine(productFolder, "TransducerReport_FR.rdlc");
                    }
                    else
                    {
                        if (_currentCultureInfo.Name.Equals("de-DE"))
                        {
                            reportBasePath = Path.Combine(productFolder, "TransducerReport_DE.rdlc");
                        }
                        else
                        {
                            if (_currentCultureInfo.Name.Equals("es-ES"))
                            {
                                reportBasePath = Path.Combine(productFolder, "TransducerReport_ES.rdlc");
                            }
                            else
                            {
                                if (_currentCultureInfo.Name.Equals("zh-CN"))
                                {
                                    reportBasePath = Path.Combine(productFolder, "TransducerReport_CN.rdlc");
                                }
                                else
                                {
                                    reportBasePath = Path.Combine(productFolder, "TransducerReport_EN.rdlc");
                                }
                            }
                        }
                    }
                }

                // Throws if the chosen template file is missing; the catch below reports it.
                reportContent = File.ReadAllText(reportBasePath);

                // Device fields come from GetDeviceInfo and are empty if it could not read them.
                // Date and time are taken anew at each generation. "#SN#" does not match inside
                // "#SNUM#" because of its closing '#', so the two replacements do not interfere.
                reportContent = reportContent.Replace("#DEVICE#", _deviceName);
                reportContent = reportContent.Replace("#SN#", _deviceSN);
                reportContent = reportContent.Replace("#FW#", _deviceFirmwareVersion);
                reportContent = reportContent.Replace("#DATE#", DateTime.Now.ToShortDateString());
                reportContent = reportContent.Replace("#TIME#", DateTime.Now.ToLongTimeString());
                reportContent = reportContent.Replace("#TYPE#", textTransducerType.Text);
                reportContent = reportContent.Replace("#SNUM#", textTransducerSN.Text);
                reportContent = reportContent.Replace("#NOMINAL_LABEL#", labelNominalTorque.Text);
                reportContent = reportContent.Replace("#NOMINAL_TORQUE#", textNominalTorque.Text);
                reportContent = reportContent.Replace("#MIN_LABEL#", labelMinTorque.Text);
                reportContent = reportContent.Replace("#MIN_TORQUE#", textMinTorque.Text);
                reportContent = reportContent.Replace("#MAX_LABEL#", labelMaxTorque.Text);
                reportContent = reportContent.Replace("#MAX_TORQUE#", textMaxTorque.Text);
                reportContent = reportContent.Replace("#OVERLOAD_LABEL#", labelOverloadTorque.Text);
                reportContent = reportContent.Replace("#OVERLOAD_TORQUE#", textOverloadTorque.Text);
                reportContent = reportContent.Replace("#OVERLOAD_DATE_LABEL#", labelOverloadDate.Text);                    
                reportContent = reportContent.Replace("#OVERLOAD_DATE#", textOverloadDate.Text);

                reportContent = reportContent.Replace("#SENSITIVITY_LABEL#", labelSensitivity.Text);
                reportContent = reportContent.Replace("#SENSITIVITY#", textSensitivity.Text);
                reportContent = reportContent.Replace("#RESOLUTION_LABEL#", labelAngularResolution.Text);
                reportContent = reportContent.Replace("#RESOLUTION#", textAngularResolution.Text);
                // When the value is "N.A.", the label placeholder is removed together with a
                // directly following ':' and the value placeholder is blanked. Any occurrence of
                // the label placeholder without that colon stays in the text.
                if (textSensitivityTorque.Text.Equals("N.A."))
                {
                    reportContent = reportContent.Replace("#ADC_SENSITIVITY_LABEL#:", string.Empty);
                    reportContent = reportContent.Replace("#SENSITIVITY_TORQUE#", string.Empty);
                }
                else
                {
                    reportContent = reportContent.Replace("#ADC_SENSITIVITY_LABEL#", labelSensitivityTorque.Text);
                    reportContent = reportContent.Replace("#SENSITIVITY_TORQUE#", textSensitivityTorque.Text);
                }

                // The choice follows the transducer type label. Screw and lead-screw counters are
                // filled for DLT and FCT types; for other types their placeholders and colons are
                // removed.
                if (textTransducerType.Text.ToUpper().StartsWith("DLT") || textTransducerType.Text.ToUpper().StartsWith("FCT"))
                {
                    reportContent = reportContent.Replace("#COUNTER_ID_2#", labelScrewTighteningCounter.Text);
                    reportContent = reportContent.Replace("#SCREW_COUNTER#", textScrewTighteningCounter.Text);
                    reportContent = reportContent.Replace("#COUNTER_ID_3#", labelLeadScrewTighteningCounter.Text);
                    reportContent = reportContent.Replace("#LEAD_SCREW_COUNTER#", textLeadScrewTighteningCounter.Text);
                }
                else
                {
                    reportContent = reportContent.Replace("#COUNTER_ID_2#:", string.Empty);
                    reportContent = reportContent.Replace("#SCREW_COUNTER#", string.Empty);
                    reportContent = reportContent.Replace("#COUNTER_ID_3#:", string.Empty);
                    reportContent = reportContent.Replace("#LEAD_SCREW_COUNTER#", string.Empty);
                }

                // Same five-device test as in the load handler. For these devices the general
                // counter, next programming date and certificate placeholders are removed with
                // their colons, and only the two dates are filled. All other devices fill every
                // placeholder.
                if (RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.PowerTorq512) 
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.HighDynCtrl_W) 
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.TorqCtrl_K) 
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.LadaCtrl_W)
                    || RBUSTanalyzerManagement.DeviceType == Convert.ToInt16(KnownDevices.AngleCtrl_K))
                {
                    reportContent = reportContent.Replace("#COUNTER_ID_1#:", string.Empty);
                    reportContent = reportContent.Replace("#LUBRICANT_COUNTER#", string.Empty);
                    reportContent = reportContent.Replace("#PROD_DATE_LABEL#", labelProductionDate.Text);
                    reportContent = reportContent.Replace("#PROG_DATE_LABEL#", labelProgrammingDate.Text);
                    reportContent = reportContent.Replace("#PROD_DATE#", textProductionDate.Text);
                    reportContent = reportContent.Replace("#PROG_DATE#", textProgrammingDate.Text);
                    reportContent = reportContent.Replace("#PROG_DATE_NEXT_LABEL#:", string.Empty);
                    reportContent = reportContent.Replace("#PROG_DATE_NEXT#", string.Empty);
                    reportContent = reportContent.Replace("#CERT_NUM_LABEL#:", string.Empty);
                    reportContent = reportContent.Replace("#CERT_NUM#", string.Empty);
                }
                else
                {
                    reportContent = reportContent.Replace("#COUNTER_ID_1#", labelTighteningCounter.Text);
                    reportContent = reportContent.Replace("#LUBRICANT_COUNTER#", textTighteningCounter.Text);
                    reportContent = reportContent.Replace("#PROD_DATE_LABEL#", labelProductionDate.Text);
                    reportContent = reportContent.Replace("#PROG_DATE_LABEL#", labelProgrammingDate.Text);
                    reportContent = reportContent.Replace("#PROG_DATE_NEXT_LABEL#", labelProgrammingDateNext.Text);
                    reportContent = reportContent.Replace("#CERT_NUM_LABEL#", labelCertificateNumber.Text);
                    reportContent = reportContent.Replace("#PROD_DATE#", textProductionDate.Text);
                    reportContent = reportContent.Replace("#PROG_DATE#", textProgrammingDate.Text);
                    reportContent = reportContent.Replace("#PROG_DATE_NEXT#", textProgrammingDateNext.Text);
                    reportContent = reportContent.Replace("#CERT_NUM#", textCertificateNumber.Text);
                }

                // The filled report overwrites any earlier TransducerReport.rdlc in the startup
                // folder, so that folder must be writable. The template file is only read.
                reportTargetPath = Path.Combine(productFolder, "TransducerReport.rdlc");
                File.WriteAllText(reportTargetPath, reportContent);

                // Reset returns the viewer to its default state before the new path is set and the
                // report is rendered.
                reportViewer.Reset();
                reportViewer.LocalReport.ReportPath = reportTargetPath;
                reportViewer.RefreshReport();
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                MessageBox.Show(ex.Message,
                                Application.ProductName + " - " + Application.ProductVersion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decodes a transducer date stored as an unsigned 32-bit number. Reading the bits from
        /// most significant first: six bits give the year offset from 2000, then four bits of
        /// month, five of day, six of minutes, five of hours and six of seconds; minutes come
        /// before hours. Returns DateTime.MinValue, and logs when logging is enabled, if the text
        /// is not a valid UInt32 or a field is out of range, such as month 0 or 13, day 0, or hour
        /// 24 or more.
        /// </summary>
        private DateTime GetTransducerDate(string dateToConvert)
        {
            int bitCounter = 0;
            BitArray dateBitArray;
            string yearBits = string.Empty;
            string monthBits = string.Empty;
            string dayBits = string.Empty;
            string hourBits = string.Empty;
            string minutesBits = string.Empty;
            string secondsBits = string.Empty;
            string totalBits = string.Empty;
            DateTime transducerDate = DateTime.Today;

            try
            {
                // Convert.ToUInt32 throws on empty, negative, non-numeric or
                // larger-than-4294967295 text; the catch turns any of these into MinValue.
                dateBitArray = new BitArray(BitConverter.GetBytes(Convert.ToUInt32(dateToConvert)));

                // On a little-endian machine GetBytes puts the lowest byte first, and BitArray
                // index 0 is the lowest bit of that byte. Walking the indices from 31 down to 0
                // therefore gives a 32-character string with the most significant bit first.
                if (BitConverter.IsLittleEndian)
                {
                    for (bitCounter = dateBitArray.Length - 1; bitCounter >= 0; bitCounter--)
                    {
                        if (dateBitArray.Get(bitCounter))
                        {
                            totalBits += "1";
                        }
                        else
                        {
                            totalBits += "0";
                        }
                    }
                }
                else
                {
                    for (bitCounter = 0; bitCounter < dateBitArray.Length; bitCounter++)
                    {
                        if (dateBitArray.Get(bitCounter))
                        {
                            totalBits += "1";
                        }
                        else
                        {
                            totalBits += "0";
                        }
                    }
                }

                // The slices take string positions 0-5, 6-9, 10-14, 15-20, 21-25 and 26-31. For
                // example, a month slice "0011" converts to 3 and a day slice "00101" converts to
                // 5.
                yearBits = totalBits.Substring(0, 6);
                monthBits = totalBits.Substring(6, 4);
                dayBits = totalBits.Substring(10, 5);
                minutesBits = totalBits.Substring(15, 6);
                hourBits = totalBits.Substring(21, 5);
                secondsBits = totalBits.Substring(26, 6);

                // The year is 2000 plus the six-bit field, so only years 2000 to 2063 can be
                // represented. Milliseconds are always zero.
                transducerDate = new DateTime(2000 + Convert.ToInt32(yearBits, 2),
                                              Convert.ToInt32(monthBits, 2),
                                              Convert.ToInt32(dayBits, 2),
                                              Convert.ToInt32(hourBits, 2),
                                              Convert.ToInt32(minutesBits, 2),
                                              Convert.ToInt32(secondsBits, 2),
                                              0);
            }
            catch (Exception ex)
            {
                // MinValue is the failure marker that callers compare against to show "---".
                transducerDate = System.DateTime.MinValue;

                if (StartSTanalyserManagement.LogEnabled)
                {
                    string errMsg = Utilities.GetAssemblyNameAndVersion(this);
                    errMsg += " - " + ex.Message + " - " + Utilities.GetLocalizedStringResource("INVALID_DATE");
                    Log.FatalMsg(errMsg);
                }
            }

            return transducerDate;            
        }

        /// <summary>
        /// Plain holder of display-ready strings for one transducer. Every field starts as an empty
        /// string, and LoadTransducerInfo overwrites the fields with formatted values, "N.A." or
        /// "---". The setters do no validation.
        /// </summary>
        public class TransducerDetails
        {

            /// <summary>
            /// Position of the count in the reply of GetTransducerTighteningCounter, used for all
            /// three counter kinds.
            /// </summary>
            public const int TIGHTENING_COUNTER_IDX = 1;
            private string _type;
            private string _serialNumber;
            private string _nominalTorque;
            private string _minTorque;
            private string _maxTorque;
            private string _overloadTorque;
            private string _lastOverloadDate;
            private string _sensitivity;
            private string _angularResolution;
            private string _sensitivityTorque;
            private string _tighteningCounter;
            private string _screwTighteningCounter;
            private string _leadScrewTighteningCounter;
            private string _lastOverloadValue;
            private string _productionDate;
            private string _programmingDate;
            private string _programmingDateNext;
            private string _certificateNumber;

            public string Type
            {
                get
                {
                    return _type;
                }
                set
                {
                    _type = value;
                }
            }
            public string SerialNumber
            {
                get
                {
                    return _serialNumber;
                }
                set
                {
                    _serialNumber = value;
                }
            }
            /// <summary>
            /// Nominal torque or force with exactly two decimals and the culture's separator, such
            /// as "5,00".
            /// </summary>
            public string NominalTorque
            {
                get
                {
                    return _nominalTorque;
                }
                set
                {
                    _nominalTorque = value;
                }
            }
            public string MinTorque
            {
                get
                {
                    return _minTorque;
                }
                set
                {
                    _minTorque = value;
                }
            }
            public string MaxTorque
            {
                get
                {
                    return _maxTorque;
                }
                set
                {
                    _maxTorque = value;
                }
            }
            public string OverloadTorque
            {
                get
                {
                    return _overloadTorque;
                }
                set
                {
                    _overloadTorque = value;
                }
            }
            /// <summary>
            /// Two-decimal value of the last overload. It is "---" when the dump is too short or
            /// its overload date cannot be parsed.
            /// </summary>
            public string LastOverloadValue
            {
                get
                {
                    return _lastOverloadValue;
                }
                set
                {
                    _lastOverloadValue = value;
                }
            }

            /// <summary>
            /// Short date, " - " and long time of the last overload, or "---".
            /// </summary>
            public string LastOverloadDate
            {
                get
                {
                    return _lastOverloadDate;
                }
                set
                {
                    _lastOverloadDate = value;
                }
            }
            public string Sensitivity
            {
                get
                {
                    return _sensitivity;
                }
                set
                {
                    _sensitivity = value;
                }
            }
            /// <summary>
            /// Three-decimal value, or "N.A." for device and type combinations treated as having no
            /// angle data.
            /// </summary>
            public string AngularResolution
            {
                get
                {
                    return _angularResolution;
                }
                set
                {
                    _angularResolution = value;
                }
            }
            /// <summary>
            /// Two-decimal value, or "N.A." when it is missing, not positive or unparsable; that
            /// case also removes the value from the report.
            /// </summary>
            public string SensitivityTorque
            {
                get
                {
                    return _sensitivityTorque;
                }
                set
                {
                    _sensitivityTorque = value;
                }
            }
            /// <summary>
            /// Counter text as received, or "N.A." when the counter query failed.
            /// </summary>
            public string TighteningCounter
            {
                get
                {
                    return _tighteningCounter;
                }
                set
                {
                    _tighteningCounter = value;
                }
            }
            public string ScrewTighteningCounter
            {
                get
                {
                    return _screwTighteningCounter;
                }
                set
                {
                    _screwTighteningCounter = value;
                }
            }
            public string LeadScrewTighteningCounter
            {
                get
                {
                    return _leadScrewTighteningCounter;
                }
                set
                {
                    _leadScrewTighteningCounter = value;
                }
            }
            /// <summary>
            /// For the five listed devices, the text before the first ':' of an info reply;
            /// otherwise a decoded packed date as a short date. Either case can be "---".
            /// </summary>
            public string ProductionDate
            {
                get
                {
                    return _productionDate;
                }
                set
                {
                    _productionDate = value;
                }
            }
            public string ProgrammingDate
            {
                get
                {
                    return _programmingDate;
                }
                set
                {
                    _programmingDate = value;
                }
            }
            /// <summary>
            /// Text date re-formatted as a short date, or "---", which is always the value for the
            /// five listed devices.
            /// </summary>
            public string ProgrammingDateNext
            {
                get
                {
                    return _programmingDateNext;
                }
                set
                {
                    _programmingDateNext = value;
                }
            }
            public string CertificateNumber
            {
                get
                {
                    return _certificateNumber;
                }
                set
                {
                    _certificateNumber = value;
                }
            }

            /// <summary>
            /// Empty strings keep every property non-null, so the load handler can call ToUpper on
            /// Type and copy any field into a label even when that field was never filled.
            /// </summary>
            public TransducerDetails()
            {
                _type = string.Empty;
                _serialNumber = string.Empty;
                _nominalTorque = string.Empty;
                _minTorque = string.Empty;
                _maxTorque = string.Empty;
                _overloadTorque = string.Empty;
                _sensitivity = string.Empty;
                _angularResolution = string.Empty;
                _sensitivityTorque = string.Empty;
                _tighteningCounter = string.Empty;
                _screwTighteningCounter = string.Empty;
                _leadScrewTighteningCounter = string.Empty;
                _lastOverloadValue = string.Empty;
                _lastOverloadDate = string.Empty;
                _productionDate = string.Empty;
                _programmingDate = string.Empty;
                _programmingDateNext = string.Empty;
                _certificateNumber = string.Empty;
            }
        }
    }
}
