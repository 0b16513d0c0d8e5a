/*
 * Hosts a WinForms control that talks to a torque device over TCP through an OpenProtocol object.
 * It subscribes to the selected pset, the last result and the last curve, and shows them in a
 * property grid, two result labels and a torque chart. A BackgroundWorker runs a status-driven
 * loop that connects, sends one request per step, then alternates between draining the protocol's
 * output queue and feeding received bytes back in. ManageCommandReceived reacts to each decoded
 * reply by setting the subscription flags and the next status in the shared WorkingObject, and
 * posts any UI work with BeginInvoke. Curve packets are parsed from hex and either plotted at once
 * (RealTime mode) or stored until the result arrives (EndOfTightening mode). Start() resets the
 * display and launches the worker; Stop() marks it Stopped and cancels it, and three timers send
 * keep-alives, detect a silent link and poll the battery.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Timers;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using CommunicationManagerBLM;

namespace STanalyser.RealTime
{
    public class RealTimeCurve : UserControl
    {
        #region Private constants

        /// <summary>
        /// Margin, in axis units, added beyond a value when an axis grows, and also the starting X
        /// maximum of the torque-versus-time chart; a torque of 70.4 on a Y axis ending at 65 moves
        /// the end to 73.
        /// </summary>
        private const int AXIS_OFFSET = 3;
        /// <summary>
        /// Hex characters per curve sample, 4 for torque plus 8 for angle, so a Samples string is
        /// parsed only when its length is a multiple of 12.
        /// </summary>
        private const int PIAR_BYTES_LENGTH = 12;
        /// <summary>
        /// Hex characters of one angle value, parsed as a signed 32-bit integer.
        /// </summary>
        private const int ANGLE_BYTES_LENGTH = 8;
        /// <summary>
        /// Hex characters of one torque value, parsed as a signed 16-bit integer, so FFFF reads as
        /// -1.
        /// </summary>
        private const int TORQUE_BYTES_LENGTH = 4;
        /// <summary>
        /// Pause in milliseconds before each connection attempt in the Disconnected state, which
        /// spaces out the retries.
        /// </summary>
        private const int COMMAND_INTERVAL = 100;
        /// <summary>
        /// Period of the keep-alive that starts once the worker reaches the Started state.
        /// </summary>
        private const int KEEP_ALIVE_TIMEOUT_TX = 10000;
        /// <summary>
        /// Silence limit in milliseconds: if no command of any kind arrives within it, the link is
        /// declared lost and the worker is stopped and then restarted.
        /// </summary>
        private const int KEEP_ALIVE_TIMEOUT_RX = 15000;
        /// <summary>
        /// Battery poll period, one minute, used once the reported charge is at or below the
        /// threshold.
        /// </summary>
        private const int BATTERY_CHARGE_TIMEOUT_FAST = 60 * 1000;
        /// <summary>
        /// Battery poll period, five minutes, used above the threshold; it is also the interval set
        /// at construction.
        /// </summary>
        private const int BATTERY_CHARGE_TIMEOUT_SLOW = 5 * 60 * 1000;
        /// <summary>
        /// Charge percentage at or below which polling switches to the fast period and the grid
        /// lines turn gold; a reading of 15 selects the fast period, 16 the slow one.
        /// </summary>
        private const int BATTERY_CHARGE_THRESHOLD_PERCENTAGE = 15;
        /// <summary>
        /// Scales the raw angle integer into degrees: a raw value of 3600 becomes 36.00.
        /// </summary>
        private const double ANGLE_COEFFICIENT = 1/100.0;

        /// <summary>
        /// StrategyOptions value that, under strategy id 26, selects the drag torque label instead
        /// of the prevailing torque label.
        /// </summary>
        private const int STRATEGY_DRAG_TORQUE = 8;
        private const int STRATEGY_PREVAILING_TORQUE_AC = 12 + 4;
        // Legacy equivalent of STRATEGY_PREVAILING_TORQUE_AC, required for DWV
        private const int STRATEGY_PREVAILING_TORQUE_AC_LEGACY = 0;

        #endregion

        #region Private Types

        /// <summary>
        /// Integer codes of a result's BatchStatus field; DecodeResult maps 1 to OK, 0 to NOK and
        /// any other value, including 2, to the undefined label.
        /// </summary>
        private enum BatchStatus
        {
            NOK = 0,
            OK = 1,
            None = 2
        }

        /// <summary>
        /// Integer codes of the torque and angle status fields; DecodeResult colours the result
        /// labels yellow, green or red for 0, 1 and 2.
        /// </summary>
        private enum ResultStatus
        {
            Low = 0,
            OK = 1,
            High = 2
        }

        /// <summary>
        /// Values compared with the integer Strategy field of a result to choose the strategy label
        /// shown in the grid.
        /// </summary>
        private enum StrategyId
        {
            TorqueTime = 1,
            TorqueAndAngle = 2,
			TorquePlusAngle = 4,
            YieldPoint = 15,
            ResidualTorqueAngle = 22,
            ResidualPeakTorque = 23,
            LooseAndTightening = 24,
            /// This id is for any prevailing torque (AC or surface), or drag torque strategy in DWV CVI
            PrevailingTorqueAC_OR_DragTorque = 26
        }

        /// <summary>
        /// Unit codes of a result's UnitOfMeasure field; Unknown has no entry in _unitOfMeasureMap,
        /// so it yields no conversion coefficient.
        /// </summary>
        private enum UnitOfMeasureId
        {
            Unknown = 0,
            Nm = 1,
            Lbfft = 2,
            Lbfin = 3,
            Kpm = 4,
            Kgfcm = 5
        }

        /// <summary>
        /// State of the worker loop; each value is also cast to int and sent as the ReportProgress
        /// percentage, which ProgressChanged casts back, so the numbers must stay distinct.
        /// </summary>
        private enum WorkingStatus
        {
            Disconnected = 0,
            Connecting = 1,
            Connected = 2,
            ConnectionLost = 3,
            Starting = 4,
            Started = 5,
            PsetSubscribing = 6,
            PsetSubscribed = 7,
            PsetUnsubscribing = 8,
            PsetUnsubscribed = 9,
            ResultSubscribing = 10,
            ResultSubscribed = 11,
            ResultUnsubscribing = 12,
            ResultUnsubscribed = 13,
            CurveSubscribing = 14,
            CurveSubscribed = 15,
            CurveUnsubscribing = 16,
            CurveUnsubscribed = 17,
            /// <summary>
            /// ResultData and CurveData are set by ManageCommandReceived so that the worker sends
            /// the matching acknowledge on its next pass.
            /// </summary>
            ResultData = 18,
            CurveData = 19,
            Stopped = 20,
            /// <summary>
            /// DataTx and DataRx are the idle pair the loop alternates between while it waits for
            /// the next reply to move it on.
            /// </summary>
            DataTx = 21,
            DataRx = 22,
            Error = 23
        }

        /// <summary>
        /// State shared by the worker thread, the protocol callback and Stop(); the instance also
        /// serves as the lock object for the status checks in DataTx, DataRx and Stop().
        /// </summary>
        private class WorkingObject
        {
            public WorkingStatus status;
            /// <summary>
            /// Last request sent; it lets ManageCommandReceived tell which request a generic
            /// CommandError or CommandAccepted reply answers.
            /// </summary>
            public OPCommandCodes lastCommand;

            public WorkingObject()
            {
            }
        }

        #endregion

        #region Private variables

        private const string CRLF = "\r\n";
        /// <summary>
        /// X position in milliseconds of the next point on a torque-versus-time curve; advanced by
        /// the sample period for each point and set back to 0 by ResetCurve.
        /// </summary>
        private int _xValue;
        /// <summary>
        /// The subscription flags are written on the protocol callback thread and read on the
        /// worker thread, hence volatile; DoWork clears them at every start.
        /// </summary>
        private volatile bool _lastCurveSubscribed;
        private volatile bool _lastResultSubscribed;
        private volatile bool _psetSelectedSubscribed;
        /// <summary>
        /// Set only by the receive keep-alive timeout; it makes DoWork skip the unsubscribe
        /// sequence and makes RunWorkerCompleted start the worker again.
        /// </summary>
        private volatile bool _connnectionLost;
        private volatile bool _communicationStarted;
        /// <summary>
        /// Maps device unit codes to the data collector unit values passed to
        /// Utilities.GetUnitOfMeasureCoefficient.
        /// </summary>
        private Dictionary<UnitOfMeasureId, int> _unitOfMeasureMap;
        /// <summary>
        /// Fixed en-GB culture used to parse numeric strings from the device, where the decimal
        /// separator is a dot.
        /// </summary>
        private System.Globalization.CultureInfo _deviceCulture;
        /// <summary>
        /// UI culture captured at construction; values written into _deviceInfo are formatted with
        /// it and parsed back with it by the chart methods.
        /// </summary>
        private System.Globalization.CultureInfo _currentCulture;
        private TCPClient _tcpClient;
        private OpenProtocol _openProtocol;
        private DeviceInfo _deviceInfo;
        private DeviceConfiguration _deviceConfig;
        private PsetSelected _psetSelected;
        private LastResultData _lastResultData;
        /// <summary>
        /// Hands curve packets from the protocol callback thread to the UI thread; each enqueue is
        /// paired with one BeginInvoke that dequeues one packet.
        /// </summary>
        private ConcurrentQueue<LastCurveData> _lastCurveDataList;
        /// <summary>
        /// Packet ids of real-time packets, appended by PlotRealTimeCurve and emptied by
        /// ResetCurve.
        /// </summary>
        private ConcurrentQueue<int> _lastCurveDataPacketIdList;
        /// <summary>
        /// End-of-tightening samples collected across packets, index-aligned with _torquePoints,
        /// cleared by a packet with id 0000 and plotted when the result arrives.
        /// </summary>
        private List<double> _anglePoints;
        private List<double> _torquePoints;
        /// <summary>
        /// These timers raise Elapsed on thread-pool threads, not on the UI thread.
        /// </summary>
        private System.Timers.Timer _keepAliveTimerTx;
        private System.Timers.Timer _keepAliveTimerRx;
        private System.Timers.Timer _batteryChargeTimer;
        /// <summary>
        /// Its status starts as Disconnected, the enum's zero value, which is where the first run
        /// of the worker begins.
        /// </summary>
        private WorkingObject _workingObject;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the protocol and TCP objects and the three timers in a disabled state; nothing
        /// connects until Start() runs the worker.
        /// </summary>
        public RealTimeCurve(DeviceConfiguration deviceConfig)
        {
            InitializeComponent();
            this._deviceConfig = deviceConfig;
            this._xValue = 0;
            this._connnectionLost = false;
            this._lastCurveSubscribed = false;
            this._lastResultSubscribed = false;
            this._psetSelectedSubscribed = false;
            this._communicationStarted = false;
            this._deviceInfo = new DeviceInfo();
            this._tcpClient = new TCPClient();
            this._workingObject = new WorkingObject();
            this._psetSelected = new PsetSelected();
            this._lastResultData = new LastResultData();
            this._lastCurveDataList = new ConcurrentQueue<LastCurveData>();
            this._lastCurveDataPacketIdList = new ConcurrentQueue<int>();
            this._anglePoints = new List<double>();
            this._torquePoints = new List<double>();
            this._openProtocol = new OpenProtocol();
            // Every decoded incoming command reaches ManageCommandReceived through this event.
            this._openProtocol.CommandReceivedEvent += ManageCommandReceived;
            this._keepAliveTimerTx = new System.Timers.Timer();
            this._keepAliveTimerTx.Interval = KEEP_ALIVE_TIMEOUT_TX;
            this._keepAliveTimerTx.AutoReset = true;
            this._keepAliveTimerTx.Enabled = false;
            this._keepAliveTimerTx.Elapsed += KeepAliveTimerTx_Elapsed;
            // Each received command restarts this timer, so it fires only after
            // KEEP_ALIVE_TIMEOUT_RX of silence.
            this._keepAliveTimerRx = new System.Timers.Timer();
            this._keepAliveTimerRx.Interval = KEEP_ALIVE_TIMEOUT_RX;
            this._keepAliveTimerRx.AutoReset = true;
            this._keepAliveTimerRx.Enabled = false;
            this._keepAliveTimerRx.Elapsed += KeepAliveTimerRx_Elapsed;
            this._batteryChargeTimer = new System.Timers.Timer();
            this._batteryChargeTimer.Interval = BATTERY_CHARGE_TIMEOUT_SLOW;
            this._batteryChargeTimer.AutoReset = true;
            this._batteryChargeTimer.Enabled = false;
            this._batteryChargeTimer.Elapsed += BatteryChargeTimer_Elapsed;
            this._deviceCulture = new System.Globalization.CultureInfo("en-GB");
            // Captured once; a later change of the thread's UI culture is not picked up by this
            // control.
            this._currentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            this._unitOfMeasureMap = new Dictionary<UnitOfMeasureId, int>();
            // Only these five codes get an entry; Kgfcm is mapped to the Tf member as the code
            // stands.
            this._unitOfMeasureMap.Add(UnitOfMeasureId.Nm, (int)CommunicationManagerBLM.Common.DataCollectorUnitOfMeasurements.Nm);
            this._unitOfMeasureMap.Add(UnitOfMeasureId.Lbfft, (int)CommunicationManagerBLM.Common.DataCollectorUnitOfMeasurements.LbfFt);
            this._unitOfMeasureMap.Add(UnitOfMeasureId.Lbfin, (int)CommunicationManagerBLM.Common.DataCollectorUnitOfMeasurements.LbfIn);
            this._unitOfMeasureMap.Add(UnitOfMeasureId.Kpm, (int)CommunicationManagerBLM.Common.DataCollectorUnitOfMeasurements.Kpm);
            this._unitOfMeasureMap.Add(UnitOfMeasureId.Kgfcm, (int)CommunicationManagerBLM.Common.DataCollectorUnitOfMeasurements.Tf);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Stays true after Stop() until the worker has finished sending its unsubscribe and stop
        /// commands.
        /// </summary>
        public bool IsBusy
        {
            get { return backgroundWorker.IsBusy; }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// User cursors stay disabled until SetAxisRange enables them for a valid pset.
        /// </summary>
        private void RealTimeCurve_Load(object sender, EventArgs e)
        {
            this.chartCurve.ChartAreas["ChartAreaCurve"].CursorX.IsUserEnabled = false;
            this.chartCurve.ChartAreas["ChartAreaCurve"].CursorX.IsUserSelectionEnabled = false;
            this.chartCurve.ChartAreas["ChartAreaCurve"].CursorY.IsUserEnabled = false;
            this.chartCurve.ChartAreas["ChartAreaCurve"].CursorY.IsUserSelectionEnabled = false;

            // Titles come from localized resources; the chart title is replaced again by
            // SetAxisRange and cleared by a full ResetCurve.
            this.chartCurve.Titles["titleChart"].Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_CHART");
            this.labelTorqueTitle.Text = Utilities.GetLocalizedStringResource("IDS_MEASURE_PEAK_AT_TORQUE");
            this.labelAngleTitle.Text = Utilities.GetLocalizedStringResource("IDS_MEASURE_PEAK_AT_ANGLE");

            // Shows the configured address and port in the grid before any connection is
            // attempted.
            this._deviceInfo.IPAddress = this._deviceConfig.IpAddress;
            this._deviceInfo.PortNumber = this._deviceConfig.PortNumber.ToString();
            this._deviceInfo.ConnectionStatus = Utilities.GetLocalizedStringResource("LABEL_DISCONNECTED");
            this.propertyGridParameters.SelectedObject = this._deviceInfo;

            SelectPropertyInfo("ConnectionStatus");
        }

        /// <summary>
        /// Runs on a thread-pool thread every 10 seconds once the Started state has started this
        /// timer, regardless of what the worker loop is doing.
        /// </summary>
        private void KeepAliveTimerTx_Elapsed(object sender, ElapsedEventArgs e)
        {
            this._openProtocol.KeepAliveMessage();
        }

        /// <summary>
        /// Reached after 15 seconds without any incoming command; the work is posted to the UI
        /// thread because Stop() touches the worker and UI controls.
        /// </summary>
        private void KeepAliveTimerRx_Elapsed(object sender, ElapsedEventArgs e)
        {
            BeginInvoke((MethodInvoker)(()=>
            {
                // Must be set before Stop(): DoWork reads it to skip the unsubscribe messages on a
                // dead link, and RunWorkerCompleted reads it to restart the worker.
                this._connnectionLost = true;
                this.Stop();
            }));
        }

        /// <summary>
        /// Asks the device for information again; the reply handler reads the battery value and
        /// sets this timer's next interval.
        /// </summary>
        private void BatteryChargeTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this._openProtocol.InformationDataRequest();
        }

        /// <summary>
        /// Runs on the worker thread as a polling state machine. ManageCommandReceived, on the
        /// protocol's own thread, advances status when replies arrive. Stop() sets Stopped from the
        /// UI thread, so the DataTx and DataRx steps check and change status under a lock that
        /// Stop() also takes.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            bool connected = false;
            string transmitData = string.Empty;
            List<byte> receivedData = new List<byte>();
            TCPErrorCode errorCode = TCPErrorCode.NONE;

            // Flags from a previous session are cleared so the subscription checks below start
            // from nothing, which also matters after an automatic restart.
            this._connnectionLost = false;
            this._communicationStarted = false;
            this._lastCurveSubscribed = false;
            this._lastResultSubscribed = false;
            this._psetSelectedSubscribed = false;
            this._workingObject.lastCommand = OPCommandCodes.None;

            // A non-NONE error code, such as an invalid address or port, skips the loop entirely
            // and goes to the Error branch at the end.
            errorCode = this._tcpClient.InitializeClient(this._deviceConfig.PortNumber, this._deviceConfig.IpAddress);
            
            if (errorCode == TCPErrorCode.NONE)
            {
                // Each pass handles one status. Stop() sets Stopped, which has no case, and then
                // CancelAsync ends this loop on its next check.
                while (!this.backgroundWorker.CancellationPending)
                {
                    switch (this._workingObject.status)
                    {
                        // Also the status after a failed connection check, so attempts repeat
                        // every COMMAND_INTERVAL until one succeeds or the worker is cancelled.
                        case WorkingStatus.Disconnected:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.Disconnected));
                            Thread.Sleep(COMMAND_INTERVAL);
                            this._tcpClient.ConnectClient();
                            this._workingObject.status = WorkingStatus.Connecting;
                            break;
                        case WorkingStatus.Connecting:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.Connecting));
                            // The connection check decides between moving on to Connected and
                            // going back to Disconnected for another attempt.
                            this._tcpClient.ClientConnected(out connected);
                            if (connected)
                            {
                                this._workingObject.status = WorkingStatus.Connected;
                            }
                            else
                            {
                                this._workingObject.status = WorkingStatus.Disconnected;
                            }
                            break;
                        case WorkingStatus.Connected:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.Connected));
                            // Silence detection starts before CommunicationStart is sent, so a
                            // device that never answers still triggers the connection-lost restart
                            // after 15 seconds.
                            this._keepAliveTimerRx.Start();
                            this._workingObject.status = WorkingStatus.Starting;
                            break;
                        case WorkingStatus.Starting:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.Starting));
                            // lastCommand is set before the request so that a CommandError reply
                            // can be matched to it.
                            this._workingObject.lastCommand = OPCommandCodes.CommunicationStart;
                            this._openProtocol.CommunicationStart();
                            // After each request the loop returns to the DataTx/DataRx pair; only
                            // ManageCommandReceived moves it on to the next request.
                            this._workingObject.status = WorkingStatus.DataTx;
                            break;
                        // Reached from a CommunicationStartAck or from the accepted CommandError
                        // code; the keep-alive and the first information request, whose reply
                        // starts battery polling, begin here.
                        case WorkingStatus.Started:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.Started));
                            this._keepAliveTimerTx.Start();
                            this._workingObject.lastCommand = OPCommandCodes.InformationDataRequest;
                            this._openProtocol.InformationDataRequest();

                            // ManageCommandReceived sets _communicationStarted together with each
                            // assignment of Started, so this normally proceeds straight to the
                            // pset subscription.
                            if (this._communicationStarted)
                            {
                                this._workingObject.status = WorkingStatus.PsetSubscribing;
                            }
                            else
                            {
                                this._workingObject.status = WorkingStatus.DataTx;
                            }
                            break;
                        case WorkingStatus.PsetSubscribing:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.PsetSubscribing));
                            this._workingObject.lastCommand = OPCommandCodes.PsetSelectedSubscribe;
                            // The subscription is confirmed by a PsetSelected message or by a
                            // CommandError reply with code 13, both handled in
                            // ManageCommandReceived.
                            this._openProtocol.PsetSelectedSubscription(true);
                            this._workingObject.status = WorkingStatus.DataTx;
                            break;
                        case WorkingStatus.PsetSubscribed:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.PsetSubscribed));
                            // Every PsetSelected message, the first one and each later pset
                            // change, is acknowledged here.
                            this._workingObject.lastCommand = OPCommandCodes.PsetSelectedAck;
                            this._openProtocol.PsetSelectedAcknoledge();

                            // Results are subscribed only once: a later pset change finds
                            // _lastResultSubscribed already true and goes back to DataTx.
                            if (this._communicationStarted && this._psetSelectedSubscribed && !this._lastResultSubscribed)
                            {
                                this._workingObject.status = WorkingStatus.ResultSubscribing;
                            }
                            else
                            {
                                this._workingObject.status = WorkingStatus.DataTx;
                            }
                            break;
                        case WorkingStatus.ResultSubscribing:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.ResultSubscribing));
                            this._workingObject.lastCommand = OPCommandCodes.LastResultSubscribe;
                            this._openProtocol.LastResultSubscription(true);
                            this._workingObject.status = WorkingStatus.DataTx;
                            break;
                        // No acknowledge is sent for the result subscription reply; the curve
                        // subscription follows once all three earlier flags are set.
                        case WorkingStatus.ResultSubscribed:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.ResultSubscribed));

                            if (this._communicationStarted && this._psetSelectedSubscribed && this._lastResultSubscribed)
                            {
                                this._workingObject.status = WorkingStatus.CurveSubscribing;
                            }
                            else
                            {
                                this._workingObject.status = WorkingStatus.DataTx;
                            }
                            break;
                        case WorkingStatus.CurveSubscribing:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.CurveSubscribing));
                            this._workingObject.lastCommand = OPCommandCodes.LastCurveSubcribe;
                            // The second argument is 0 in EndOfTightening mode and 1 otherwise;
                            // the mode and frequency rate are passed through as integers.
                            if (this._deviceConfig.WorkingMode == OPWorkingMode.EndOfTightening)
                            {
                                this._openProtocol.LastCurveSubscription(true, 0, (int)this._deviceConfig.WorkingMode, (int)this._deviceConfig.FrequencyRate);
                            }
                            else
                            {
                                this._openProtocol.LastCurveSubscription(true, 1, (int)this._deviceConfig.WorkingMode, (int)this._deviceConfig.FrequencyRate);
                            }
                            this._workingObject.status = WorkingStatus.DataTx;
                            break;
                        case WorkingStatus.CurveSubscribed:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.CurveSubscribed));
                            this._workingObject.status = WorkingStatus.DataTx;
                            break;
                        // Curve packets are acknowledged only in EndOfTightening mode; in RealTime
                        // mode none is sent.
                        case WorkingStatus.CurveData:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.CurveData));
                            this._workingObject.lastCommand = OPCommandCodes.LastCurveAck;
                            if (this._deviceConfig.WorkingMode == OPWorkingMode.EndOfTightening)
                            {
                                this._openProtocol.LastCurveDataAcknoledge();
                            }
                            this._workingObject.status = WorkingStatus.DataTx;
                            break;
                        // Every result that passes the handler's guard is acknowledged.
                        case WorkingStatus.ResultData:
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.ResultData));
                            this._workingObject.lastCommand = OPCommandCodes.LastResultAck;
                            this._openProtocol.LastResultDataAcknoledge();
                            this._workingObject.status = WorkingStatus.DataTx;
                            break;
                        // Sends each queued output command in turn until DequeueOutputCommand
                        // returns an empty string.
                        case WorkingStatus.DataTx:
                            do
                            {
                                transmitData = this._openProtocol.DequeueOutputCommand();
                                if (transmitData.Length > 0)
                                {
                                    this._tcpClient.DataTx(transmitData);
                                }
                            }
                            while (transmitData.Length > 0);

                            // Moves on only if status is still DataTx, so a status set meanwhile,
                            // such as the next step from ManageCommandReceived, is not overwritten
                            // by the idle cycle.
                            lock (this._workingObject)
                            {
                                if (this._workingObject.status == WorkingStatus.DataTx)
                                {
                                    this._workingObject.status = WorkingStatus.DataRx;
                                }
                            }
                            break;
                        case WorkingStatus.DataRx:
                            // Received bytes are handed to the protocol for decoding, and decoded
                            // replies come back through CommandReceivedEvent; an empty read
                            // changes nothing but the status.
                            this._tcpClient.DataRx(out receivedData);
                            if (receivedData.Count > 0)
                            {
                                this._openProtocol.EnqueueInputCommand(receivedData.ToArray(), receivedData.Count);
                            }
                            lock (this._workingObject)
                            {
                                if (this._workingObject.status == WorkingStatus.DataRx)
                                {
                                    this._workingObject.status = WorkingStatus.DataTx;
                                }
                            }
                            break;
                    }
                }

                // Reached after cancellation; the stop sequence runs only after a user Stop(),
                // while on a link declared lost nothing is sent.
                if (this._workingObject.status == WorkingStatus.Stopped)
                {
                    this._workingObject.lastCommand = OPCommandCodes.None;
                    if (!this._connnectionLost)
                    {
                        // Unsubscribes in the reverse order of subscribing, curve, result, then
                        // pset, and finally stops communication.
                        if (this._lastCurveSubscribed)
                        {
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.CurveUnsubscribing));
                            this._openProtocol.LastCurveSubscription(false, 1, 0, 0);
                        }

                        if (this._lastResultSubscribed)
                        {
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.ResultUnsubscribing));
                            this._openProtocol.LastResultSubscription(false);
                        }

                        if (this._psetSelectedSubscribed)
                        {
                            this.backgroundWorker.ReportProgress((int)(WorkingStatus.PsetUnsubscribing));
                            this._openProtocol.PsetSelectedSubscription(false);
                        }

                        this._openProtocol.CommunicationStop();
                        // Drains the output queue with a 50 ms pause after each send; no receive
                        // step runs here, so replies to these commands are not read.
                        do
                        {
                            transmitData = this._openProtocol.DequeueOutputCommand();
                            if (transmitData.Length > 0)
                            {
                                this._tcpClient.DataTx(transmitData);
                                Thread.Sleep(50);
                            }
                        }
                        while (!string.IsNullOrEmpty(transmitData));

                        // This log entry appears only when the stop sequence actually ran.
                        this.backgroundWorker.ReportProgress((int)(WorkingStatus.Stopped));
                    }
                }
            }
            else
            {
                // The worker then ends; the error code travels in UserState so ProgressChanged can
                // mark the address or port field.
                this._workingObject.status = WorkingStatus.Error;
                this.backgroundWorker.ReportProgress((int)WorkingStatus.Error, errorCode);
            }
        }

        /// <summary>
        /// Runs on the UI thread and turns each status report into a connection label, a log line
        /// or an invalid-value marker; statuses without a case, such as CurveUnsubscribing, only
        /// reach the refresh at the end.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch ((WorkingStatus)e.ProgressPercentage)
            {
                case WorkingStatus.Disconnected:
                    this._deviceInfo.ConnectionStatus = Utilities.GetLocalizedStringResource("LABEL_DISCONNECTED");
                    // Red text in the grid marks a disconnected state; Connected sets it back to
                    // MediumBlue.
                    this.propertyGridParameters.ViewForeColor = Color.Red;
                    SelectPropertyInfo("ConnectionStatus");
                    break;
                case WorkingStatus.Connected:
                    this._deviceInfo.ConnectionStatus = Utilities.GetLocalizedStringResource("LABEL_CONNECTED");
                    this.propertyGridParameters.ViewForeColor = Color.MediumBlue;
                    SelectPropertyInfo("ConnectionStatus");
                    break;
                case WorkingStatus.Starting:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_COMMUNICATION_STARTING") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.Started:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_COMMUNICATION_STARTED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.PsetSubscribing:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_PSET_SUBSCRIBING") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.PsetSubscribed:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_PSET_SELECTED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.PsetUnsubscribed:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_PSET_UNSUBSCRIBED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.ResultSubscribing:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_LAST_RESULT_SUBSCRIBING") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.ResultSubscribed:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_LAST_RESULT_SUBSCRIBED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.ResultUnsubscribed:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_LAST_RESULT_UNSUBSCRIBED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.CurveSubscribing:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_LAST_CURVE_SUBSCRIBING") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.CurveSubscribed:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_LAST_CURVE_SUBSCRIBED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.CurveUnsubscribed:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_LAST_CURVE_UNSUBSCRIBED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.Stopped:
                    this.richTextBoxInfo.AppendText(Utilities.GetLocalizedStringResource("LABEL_COMMUNICATION_STOPPED") + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    break;
                case WorkingStatus.Error:
                    // UserState carries the TCPErrorCode from the failed InitializeClient; the
                    // marker is appended to the field that was rejected.
                    if ((TCPErrorCode)e.UserState == TCPErrorCode.INVALID_IP_ADDRESS)
                    {
                        this._deviceInfo.IPAddress += " [" + Utilities.GetLocalizedStringResource("INVALID_VALUE") + "]";
                    }
                    else if ((TCPErrorCode)e.UserState == TCPErrorCode.INVALID_PORT_NUMBER)
                    {
                        this._deviceInfo.PortNumber += " [" + Utilities.GetLocalizedStringResource("INVALID_VALUE") + "]";
                    }
                    break;
            }

            // CurveData reports skip the grid and log refresh; all other reports rebind and
            // repaint them.
            if ((e.ProgressPercentage != (int)WorkingStatus.DataTx) && 
                (e.ProgressPercentage != (int)WorkingStatus.DataRx) && 
                (e.ProgressPercentage != (int)WorkingStatus.CurveData))
            {
                this.propertyGridParameters.SelectedObject = this._deviceInfo;
                this.propertyGridParameters.Refresh();
                this.richTextBoxInfo.Refresh();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the loop ends, whether by a stop, a lost link or an init
        /// error; it closes the TCP client and clears the protocol buffers so the next run starts
        /// with empty buffers.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this._workingObject.status = WorkingStatus.Disconnected;
            this._tcpClient.ReleaseClient();
            this._openProtocol.FlushBuffers();
            this._deviceInfo.ConnectionStatus = Utilities.GetLocalizedStringResource("LABEL_DISCONNECTED");
            this.propertyGridParameters.SelectedObject = this._deviceInfo;
            this.propertyGridParameters.Refresh();

            // Only a lost link restarts the worker automatically; IsBusy is checked because
            // RunWorkerAsync throws while the worker is still running.
            if (this._connnectionLost)
            {
                if (!this.backgroundWorker.IsBusy)
                {
                    this.backgroundWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Manage the openprotocol commands.
        /// This function runs an a second thread.
        /// </summary>
        /// <param name="commandReceived">Command received.</param>
        /// <param name="commandCode">Command code.</param>
        private void ManageCommandReceived(object commandReceived, OPCommandCodes commandCode)
        {
            // Any exception, such as a failed cast or number conversion, is swallowed so it never
            // leaves this callback; the command is then ignored.
            try
            {
                // Stopping and starting restarts the 15-second silence countdown on every command
                // received, keep-alives included.
                this._keepAliveTimerRx.Stop();
                this._keepAliveTimerRx.Start();

                switch (commandCode)
                {
                    // A CommandError reply counts as success for one code per request, checked
                    // against lastCommand: 96 after CommunicationStart, 13 after the pset
                    // subscription, 9 after the result subscription and 71 after the curve
                    // subscription. Any other code leaves the loop cycling between DataTx and
                    // DataRx.
                    case OPCommandCodes.CommandError:
                        {
                            CommandError replyCommand = (CommandError)commandReceived;
                            if (this._workingObject.lastCommand == OPCommandCodes.CommunicationStart)
                            {
                                if (Convert.ToInt32(replyCommand.Error) == 96)
                                {
                                    this._communicationStarted = true;
                                    this._workingObject.status = WorkingStatus.Started;
                                }
                            }
                            else if (this._communicationStarted && (this._workingObject.lastCommand == OPCommandCodes.PsetSelectedSubscribe))
                            {
                                if (Convert.ToInt32(replyCommand.Error) == 13)
                                {
                                    this._psetSelectedSubscribed = true;
                                    this._workingObject.status = WorkingStatus.PsetSubscribed;
                                }
                            }
                            else if (this._communicationStarted && this._psetSelectedSubscribed && (this._workingObject.lastCommand == OPCommandCodes.LastResultSubscribe))
                            {
                                if (Convert.ToInt32(replyCommand.Error) == 9)
                                {
                                    this._lastResultSubscribed = true;
                                    this._workingObject.status = WorkingStatus.ResultSubscribed;
                                }
                            }
                            else if (this._communicationStarted && this._psetSelectedSubscribed && this._lastResultSubscribed && (this._workingObject.lastCommand == OPCommandCodes.LastCurveSubcribe))
                            {
                                if (Convert.ToInt32(replyCommand.Error) == 71)
                                {
                                    this._lastCurveSubscribed = true;
                                    this._workingObject.status = WorkingStatus.CurveSubscribed;
                                }
                            }
                            break;
                        }
                    // Accepted replies confirm only the result and curve subscriptions; the pset
                    // subscription is confirmed by the PsetSelected message itself and
                    // communication start by its own acknowledge.
                    case OPCommandCodes.CommandAccepted:
                        if (this._communicationStarted && this._psetSelectedSubscribed)
                        {
                            if (this._workingObject.lastCommand == OPCommandCodes.LastResultSubscribe)
                            {
                                this._lastResultSubscribed = true;
                                this._workingObject.status = WorkingStatus.ResultSubscribed;
                            }
                            else if (this._lastResultSubscribed && (this._workingObject.lastCommand == OPCommandCodes.LastCurveSubcribe))
                            {
                                this._lastCurveSubscribed = true;
                                this._workingObject.status = WorkingStatus.CurveSubscribed;
                            }
                        }
                        break;
                    // Fills a fixed device type text and the name, serial and firmware fields from
                    // the acknowledge, then lets the worker move to Started.
                    case OPCommandCodes.CommunicationStartAck:
                        {
                            this._communicationStarted = true;
                            this._deviceInfo.DeviceType = "DeltaWrench";
                            this._deviceInfo.DeviceName = ((CommunicationStartAck)commandReceived).ControllerName;
                            this._deviceInfo.DeviceSN = ((CommunicationStartAck)commandReceived).ControllerSN;
                            this._deviceInfo.DeviceFW = ((CommunicationStartAck)commandReceived).ControllerVersion;
                            this._workingObject.status = WorkingStatus.Started;
                            break;
                        }
                    // Ignored before communication has started; otherwise the pset is stored here
                    // and decoded on the UI thread.
                    case OPCommandCodes.PsetSelected:
                        {
                            if (this._communicationStarted)
                            {
                                this._psetSelected = (PsetSelected)commandReceived;
                                // Posted to the UI thread: decode into _deviceInfo, clear the
                                // previous result and curve, and draw axes and limit lines only
                                // when IsValidPset finds a positive torque target and max.
                                BeginInvoke((MethodInvoker)(() =>
                                {
                                    DecodePset();
                                    ResetResult();
                                    ResetCurve();
                                    if (IsValidPset())
                                    {
                                        SetAxisRange();
                                        PlotTorqueLimits(true);
                                        PlotAngleLimits(true);
                                    }
                                }));
                                // Status changes at once on this thread, so the worker sends the
                                // acknowledge without waiting for the posted UI work.
                                this._psetSelectedSubscribed = true;
                                this._workingObject.status = WorkingStatus.PsetSubscribed;
                            }
                            break;
                        }
                    // Requires all four flags, so results arriving before the curve subscription
                    // is confirmed are ignored and not acknowledged.
                    case OPCommandCodes.LastResultData:
                        {
                            if (this._communicationStarted && this._psetSelectedSubscribed && this._lastResultSubscribed && this._lastCurveSubscribed)
                            {
                                this._lastResultData = (LastResultData)commandReceived;
                                // In EndOfTightening mode the stored curve is drawn before the
                                // result is decoded; posted work runs in posting order, so curve
                                // packets queued earlier are stored first.
                                BeginInvoke((MethodInvoker)(() =>
                                {
                                    if (this._deviceConfig.WorkingMode == OPWorkingMode.EndOfTightening)
                                    {
                                        PlotEndOfTightenningCurve();
                                    }
                                    DecodeResult();
                                }));
                                this._workingObject.status = WorkingStatus.ResultData;
                            }
                            break;
                        }
                    // Same four-flag guard as results; the packet is queued here and parsed later
                    // on the UI thread.
                    case OPCommandCodes.LastCurveData:
                        {
                            if (this._communicationStarted && this._psetSelectedSubscribed && this._lastResultSubscribed && this._lastCurveSubscribed)
                            {
                                this._lastCurveDataList.Enqueue((LastCurveData)commandReceived);
                                BeginInvoke((MethodInvoker)(() =>
                                {
                                    if (this._deviceConfig.WorkingMode == OPWorkingMode.RealTime)
                                    {
                                        PlotRealTimeCurve();
                                    }
                                    else
                                    {
                                        StoreEndOfTighteningCurve();
                                    }
                                }));
                                this._workingObject.status = WorkingStatus.CurveData;
                            }
                            break;
                        }
                    // The battery text is parsed as an integer; a non-numeric value leaves the
                    // timer and the grid unchanged.
                    case OPCommandCodes.InformationDataReply:
                        {
                            BeginInvoke((MethodInvoker)(() =>
                            {
                                InformationDataReply informationDataReply = (InformationDataReply)commandReceived;
                                Int32 batteryValue = 0;
                                if (Int32.TryParse(informationDataReply.Battery, out batteryValue))
                                {
                                    this._batteryChargeTimer.Stop();

                                    // At 15 percent or less the poll period drops to one minute
                                    // and the grid lines turn gold; above it the period is five
                                    // minutes and the lines return to the default colour.
                                    if (batteryValue <= BATTERY_CHARGE_THRESHOLD_PERCENTAGE)
                                    {
                                        this._batteryChargeTimer.Interval = BATTERY_CHARGE_TIMEOUT_FAST;
                                        this.propertyGridParameters.LineColor = Color.Gold;
                                    }
                                    else
                                    {
                                        this._batteryChargeTimer.Interval = BATTERY_CHARGE_TIMEOUT_SLOW;
                                        this.propertyGridParameters.LineColor = SystemColors.InactiveBorder;
                                    }

                                    this._deviceInfo.BatteryCharge = batteryValue.ToString() + "%";
                                    this.propertyGridParameters.SelectedObject = this._deviceInfo;
                                    this.propertyGridParameters.Refresh();
                                    SelectPropertyInfo("BatteryCharge");
                                    // The battery timer is started only here, so polling begins
                                    // with the first valid information reply.
                                    this._batteryChargeTimer.Start();
                                }
                            }));
                            break;
                        }
                    // Keep-alive replies need no further action; their arrival already restarted
                    // the silence timer.
                    case OPCommandCodes.KeepAlive:
                        break;
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Clears every display field and the chart, empties the protocol buffers and launches the
        /// worker if it is idle; a call while the worker runs only resets the display.
        /// </summary>
        public void Start()
        {
            try
            {
                this.propertyGridParameters.LineColor = SystemColors.InactiveBorder;
                this.richTextBoxInfo.ResetText();
                ResetDevice();
                ResetPset();
                ResetResult();
                ResetCurve();
                // Buffers are emptied before the worker starts so no leftover bytes or commands
                // from an earlier session are processed.
                this._openProtocol.FlushBuffers();

                if (!this.backgroundWorker.IsBusy)
                {
                    this.backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged in red and the colour is set back to black so later lines
                // return to normal text.
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Stops all three timers, then, if the worker runs, marks it Stopped and requests
        /// cancellation; the worker sends the unsubscribe and stop commands itself before
        /// completing.
        /// </summary>
        public void Stop()
        {
            try
            {
                this._keepAliveTimerTx.Stop();
                this._keepAliveTimerRx.Stop();
                this._batteryChargeTimer.Stop();
                
                if (this.backgroundWorker.IsBusy)
                {
                    // Setting Stopped before CancelAsync lets the loop's exit branch see Stopped;
                    // the lock pairs with the checks in DataTx and DataRx.
                    lock (this._workingObject)
                    {
                        this._workingObject.status = WorkingStatus.Stopped;
                    }
                    this.backgroundWorker.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Empties the device identity and battery fields; address, port and connection status keep
        /// their values.
        /// </summary>
        private void ResetDevice()
        {
            this._deviceInfo.BatteryCharge = string.Empty;
            this._deviceInfo.DeviceFW = string.Empty;
            this._deviceInfo.DeviceName = string.Empty;
            this._deviceInfo.DeviceSN = string.Empty;
            this.propertyGridParameters.SelectedObject = this._deviceInfo;
            this.propertyGridParameters.Refresh();
        }

        /// <summary>
        /// Blanks every result field and resets both result labels to their neutral colours; called
        /// on a new pset and on the first packet of a new curve.
        /// </summary>
        private void ResetResult()
        {
            this._deviceInfo.AngleResult = string.Empty;
            this._deviceInfo.AngleStatus = string.Empty;
            this._deviceInfo.BatchStatus = string.Empty;
            this._deviceInfo.TimeStamp = string.Empty;
            this._deviceInfo.TorqueResult = string.Empty;
            this._deviceInfo.TorqueStatus = string.Empty;
            this._deviceInfo.PsetStrategy = string.Empty;
            this._deviceInfo.BatchCount = string.Empty;
            this._deviceInfo.BatchSize = string.Empty;
            this._deviceInfo.UnitOfMeasure = string.Empty;
            this._deviceInfo.ResultId = string.Empty;
            this._deviceInfo.PrevailingTorqueMin = string.Empty;
            this._deviceInfo.PrevailingTorqueMax = string.Empty;
            this._deviceInfo.DragTorqueResult = string.Empty;
            this.propertyGridParameters.SelectedObject = this._deviceInfo;
            this.propertyGridParameters.Refresh();
            this.labelTorqueValue.ResetText();
            this.labelTorqueValue.BackColor = SystemColors.GradientActiveCaption;
            this.labelTorqueValue.ForeColor = Color.Black;
            this.labelTorqueValue.Refresh();
            this.labelAngleValue.ResetText();
            this.labelAngleValue.BackColor = SystemColors.GradientActiveCaption;
            this.labelAngleValue.ForeColor = Color.Black;
            this.labelAngleValue.Refresh();
        }

        /// <summary>
        /// With onlyPoints true, as on the first packet of a new curve, zoom, titles and limit
        /// lines stay and only the two data series are emptied; otherwise the chart is reset fully.
        /// </summary>
        private void ResetCurve(bool onlyPoints = false)
        {
            int packetId = 0;

            // _xValue and the packet id queue are reset in both modes, so a new time curve always
            // starts at X 0.
            this._xValue = 0;

            while (this._lastCurveDataPacketIdList.Count > 0)
            {
                this._lastCurveDataPacketIdList.TryDequeue(out packetId);
            }

            if (!onlyPoints)
            {
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.ScaleView.ZoomReset();
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.ScaleView.ZoomReset();
                this.chartCurve.Titles["titleChart"].Text = string.Empty;
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Title = string.Empty;
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Title = string.Empty;
                this.chartCurve.Series["seriesAngleMin"].Points.Clear();
                this.chartCurve.Series["seriesAngleTarget"].Points.Clear();
                this.chartCurve.Series["seriesAngleMax"].Points.Clear();
                this.chartCurve.Series["seriesTorqueMin"].Points.Clear();
                this.chartCurve.Series["seriesTorqueTarget"].Points.Clear();
                this.chartCurve.Series["seriesTorqueMax"].Points.Clear();
            }

            this.chartCurve.Series["seriesTorque"].Points.Clear();
            this.chartCurve.Series["seriesTorqueAngle"].Points.Clear();
        }

        /// <summary>
        /// Empties the pset fields that DecodePset fills.
        /// </summary>
        private void ResetPset()
        {
            this._deviceInfo.AngleTarget = string.Empty;
            this._deviceInfo.AngleThreshold = string.Empty;
            this._deviceInfo.AngleMin = string.Empty;
            this._deviceInfo.AngleMax = string.Empty;
            this._deviceInfo.TorqueMax = string.Empty;
            this._deviceInfo.TorqueMin = string.Empty;
            this._deviceInfo.TorqueTarget = string.Empty;
            this._deviceInfo.PsetId = string.Empty;
            this._deviceInfo.PsetName = string.Empty;
            this.propertyGridParameters.SelectedObject = this._deviceInfo;
            this.propertyGridParameters.Refresh();
        }

        /// <summary>
        /// Prepares the chart for a decoded pset: an angle X axis in degrees when IsAgnleAvailable
        /// holds, otherwise a time axis in milliseconds starting at 0 to AXIS_OFFSET that grows as
        /// points arrive.
        /// </summary>
        private void SetAxisRange()
        {
            try
            {
                // Turns on the user cursors and range selection that Load disabled.
                this.chartCurve.ChartAreas["ChartAreaCurve"].CursorX.IsUserEnabled = true;
                this.chartCurve.ChartAreas["ChartAreaCurve"].CursorX.IsUserSelectionEnabled = true;
                this.chartCurve.ChartAreas["ChartAreaCurve"].CursorY.IsUserEnabled = true;
                this.chartCurve.ChartAreas["ChartAreaCurve"].CursorY.IsUserSelectionEnabled = true;
                bool isAngleAvailable = IsAgnleAvailable();
                // Used IsAngleAvailable to check for a valid angle and choose a title for the chart.
                if (isAngleAvailable)
                {
                    // The unit placeholder in the title is replaced with Nm.
                    this.chartCurve.Titles["titleChart"].Text = Utilities.GetLocalizedStringResource("CURVES_TYPE_2").Replace("#UNIT#", "Nm");
                }
                else
                {
                    this.chartCurve.Titles["titleChart"].Text = Utilities.GetLocalizedStringResource("CURVES_TYPE_0").Replace("#UNIT#", "Nm");
                }

                if (isAngleAvailable)
                {
                    this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Title = Utilities.GetLocalizedStringResource("IDS_MEASURE_PEAK_AT_ANGLE");
                    this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Title += " [Deg°]";
                }
                else
                {
                    this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Title = Utilities.GetLocalizedStringResource("CURVES_LABEL_TIME");
                    this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Title += " [ms]";
                }
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Minimum = 0.0;
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum = AXIS_OFFSET;
                if (isAngleAvailable)
                {
                    // Adds 30 percent headroom beyond the angle max: an AngleMax of 60.0 gives an
                    // axis ending at 78 with ticks every 7.8.
                    this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum = Math.Round(Convert.ToDouble(this._deviceInfo.AngleMax, this._currentCulture) * 1.3, 0);
                }
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Interval = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum / 10.0;

                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Title = Utilities.GetLocalizedStringResource("IDS_MEASURE_PEAK_AT_TORQUE");
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Title += " [Nm]";
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum = 0.0;
                // Same headroom for torque: a TorqueMax of 50.00 gives 65 with ticks every 6.5; an
                // undefined text throws here and is logged in red, leaving the earlier settings in
                // place.
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum = Math.Round(Convert.ToDouble(this._deviceInfo.TorqueMax, this._currentCulture) * 1.3, 0);
                this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Interval = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum / 10.0;
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns true only when TorqueTarget and TorqueMax both parse and are above zero after
        /// division by 100 and rounding to two decimals; a parse failure returns false.
        /// </summary>
        private bool IsValidPset()
        {
            double torqueTarget = 0.0;
            double torqueMax = 0.0;
            bool rejectPset = false;

            try
            {
                // Values below 0.50, such as 0.40, become 0.004 and round to 0.00, so they count
                // as not positive.
                torqueTarget = Math.Round(Convert.ToDouble(this._deviceInfo.TorqueTarget, this._currentCulture) / 100.0, 2);
                torqueMax = Math.Round(Convert.ToDouble(this._deviceInfo.TorqueMax, this._currentCulture) / 100.0, 2);

                if ((torqueTarget > 0.0) && (torqueMax > 0.0))
                {
                    rejectPset = true;
                }
            }
            catch
            {
            }

            return rejectPset;
        }

        /// <summary>
        /// True when AngleTarget and AngleMax both parse and exceed zero at one decimal; since
        /// DecodePset replaces a non-positive target with the midpoint, min 0.0 and max 90.0 give
        /// target 45.0 and a result of true.
        /// </summary>
        private bool IsAgnleAvailable()
        {
            double angleTarget = 0.0;
            double angleMax = 0.0;
            bool valid = false;

            try
            {
                angleTarget = Math.Round(Convert.ToDouble(this._deviceInfo.AngleTarget, this._currentCulture), 1);
                angleMax = Math.Round(Convert.ToDouble(this._deviceInfo.AngleMax, this._currentCulture), 1);

                if ((angleTarget > 0.0) && (angleMax > 0.0))
                {
                    valid = true;
                }
            }
            catch
            {
            }

            return valid;
        }

        /// <summary>
        /// Draws three horizontal lines at torque min, target and max spanning the current X axis,
        /// labelled at their right end; with plotting false it only clears them.
        /// </summary>
        private void PlotTorqueLimits(bool plotting)
        {
            double torqueMin = 0.0;
            double torqueTarget = 0.0;
            double torqueMax = 0.0;
            // The X range is read first, so callers must widen the axis before calling, as
            // SetAxisRange and AdjustLimitsAndAxis do.
            double angleMinChart = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Minimum;
            double angleMaxChart = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum;

            try
            {
                this.chartCurve.Series["seriesTorqueMin"].IsVisibleInLegend = false;
                this.chartCurve.Series["seriesTorqueTarget"].IsVisibleInLegend = false;
                this.chartCurve.Series["seriesTorqueMax"].IsVisibleInLegend = false;
                this.chartCurve.Series["seriesTorqueMin"].Points.Clear();
                this.chartCurve.Series["seriesTorqueTarget"].Points.Clear();
                this.chartCurve.Series["seriesTorqueMax"].Points.Clear();

                if (plotting)
                {
                    torqueMin = Math.Round(Convert.ToDouble(this._deviceInfo.TorqueMin, this._currentCulture), 2);
                    torqueTarget = Math.Round(Convert.ToDouble(this._deviceInfo.TorqueTarget, this._currentCulture), 2);
                    torqueMax = Math.Round(Convert.ToDouble(this._deviceInfo.TorqueMax, this._currentCulture), 2);

                    this.chartCurve.Series["seriesTorqueMin"].Points.AddXY(angleMinChart, torqueMin);
                    this.chartCurve.Series["seriesTorqueMin"].Points.AddXY(angleMaxChart, torqueMin);
                    this.chartCurve.Series["seriesTorqueMin"].Points[0].Label = string.Empty;
                    this.chartCurve.Series["seriesTorqueMin"].Points[1].Label = Utilities.GetLocalizedStringResource("CURVES_LABEL_TMIN") + " = " + torqueMin.ToString("F2", this._currentCulture);
                    this.chartCurve.Series["seriesTorqueTarget"].Points.AddXY(angleMinChart, torqueTarget);
                    this.chartCurve.Series["seriesTorqueTarget"].Points.AddXY(angleMaxChart, torqueTarget);
                    this.chartCurve.Series["seriesTorqueTarget"].Points[0].Label = string.Empty;
                    this.chartCurve.Series["seriesTorqueTarget"].Points[1].Label = Utilities.GetLocalizedStringResource("CURVES_LABEL_TT") + " = " + torqueTarget.ToString("F2", this._currentCulture);
                    this.chartCurve.Series["seriesTorqueMax"].Points.AddXY(angleMinChart, torqueMax);
                    this.chartCurve.Series["seriesTorqueMax"].Points.AddXY(angleMaxChart, torqueMax);
                    this.chartCurve.Series["seriesTorqueMax"].Points[0].Label = string.Empty;
                    this.chartCurve.Series["seriesTorqueMax"].Points[1].Label = Utilities.GetLocalizedStringResource("CURVES_LABEL_TMAX") + " = " + torqueMax.ToString("F2", this._currentCulture);
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Draws vertical lines at angle min, target and max spanning the current Y axis, labelled
        /// at their bottom end, only when an angle is available.
        /// </summary>
        private void PlotAngleLimits(bool plotting)
        {
            double angleMin = 0.0;
            double angleTarget = 0.0;
            double angleMax = 0.0;
            // The Y range is read first, so these lines only reach a grown Y axis when this method
            // runs again after the growth.
            double torqueMin = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum;
            double torqueMax = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum;

            try
            {
                this.chartCurve.Series["seriesAngleMin"].IsVisibleInLegend = false;
                this.chartCurve.Series["seriesAngleTarget"].IsVisibleInLegend = false;
                this.chartCurve.Series["seriesAngleMax"].IsVisibleInLegend = false;
                this.chartCurve.Series["seriesAngleMin"].Points.Clear();
                this.chartCurve.Series["seriesAngleTarget"].Points.Clear();
                this.chartCurve.Series["seriesAngleMax"].Points.Clear();

                if (plotting && IsAgnleAvailable())
                {
                    angleMin = Math.Round(Convert.ToDouble(this._deviceInfo.AngleMin, this._currentCulture), 1);
                    angleTarget = Math.Round(Convert.ToDouble(this._deviceInfo.AngleTarget, this._currentCulture), 1);
                    angleMax = Math.Round(Convert.ToDouble(this._deviceInfo.AngleMax, this._currentCulture), 1);
                    if ((angleTarget > 0.0) && (angleMax > 0.0))
                    {
                        this.chartCurve.Series["seriesAngleMin"].Points.AddXY(angleMin, torqueMin);
                        this.chartCurve.Series["seriesAngleMin"].Points.AddXY(angleMin, torqueMax);
                        this.chartCurve.Series["seriesAngleMin"].Points[0].Label = Utilities.GetLocalizedStringResource("CURVES_LABEL_AMIN") + " = " + angleMin.ToString("F1", this._currentCulture);
                        this.chartCurve.Series["seriesAngleMin"].Points[1].Label = string.Empty;
                        this.chartCurve.Series["seriesAngleTarget"].Points.AddXY(angleTarget, torqueMin);
                        this.chartCurve.Series["seriesAngleTarget"].Points.AddXY(angleTarget, torqueMax);
                        this.chartCurve.Series["seriesAngleTarget"].Points[0].Label = Utilities.GetLocalizedStringResource("CURVES_LABEL_AT") + " = " + angleTarget.ToString("F1", this._currentCulture);
                        this.chartCurve.Series["seriesAngleTarget"].Points[1].Label = string.Empty;
                        this.chartCurve.Series["seriesAngleMax"].Points.AddXY(angleMax, torqueMin);
                        this.chartCurve.Series["seriesAngleMax"].Points.AddXY(angleMax, torqueMax);
                        this.chartCurve.Series["seriesAngleMax"].Points[0].Label = Utilities.GetLocalizedStringResource("CURVES_LABEL_AMAX") + " = " + angleMax.ToString("F1", this._currentCulture);
                        this.chartCurve.Series["seriesAngleMax"].Points[1].Label = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Adjust the axis limits of a Torque vs. Time chart.
        /// </summary>
        /// <param name="torqueValue">Torque value.</param>
        private void AdjustLimitsAndAxis(double torqueValue)
        {
            // Widens the time axis by AXIS_OFFSET past _xValue once _xValue reaches its end and
            // redraws the torque lines to the new width; at 100 Hz, with _xValue 10 and max 3, the
            // max becomes 13.
            try
            {
                if (this._xValue >= this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum)
                {
                    this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum = this._xValue + AXIS_OFFSET;
                    this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Interval = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum / 10.0;
                    PlotTorqueLimits(true);
                }

                // A torque outside the Y range moves the crossed bound to the truncated value
                // minus or plus AXIS_OFFSET; -2.7 gives a minimum of -5, and 70.4 a maximum of 73.
                if ((torqueValue < this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum) || (torqueValue >= this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum))
                {
                    if (torqueValue < this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum)
                    {
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum = (int)torqueValue - AXIS_OFFSET;
                    }
                    if (torqueValue >= this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum)
                    {
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum = (int)torqueValue + AXIS_OFFSET;
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Interval = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum / 10.0;
                    }
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Adjust the axis limits of a Torque vs. Angle chart.
        /// </summary>
        /// <param name="torqueValue">Torque value.</param>
        /// <param name="angleValue">Angle value.</param>
        private void AdjustLimitsAndAxis(double torqueValue, double angleValue)
        {
            try
            {
                // Same growth rule for the angle axis; the torque lines are redrawn after any X
                // change so they still span the full width.
                if (
                    (angleValue < this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Minimum) || 
                    (angleValue >= this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum))
                {
                    if (angleValue < this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Minimum)
                    {
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Minimum = (int)angleValue - AXIS_OFFSET;
                    }
                    if (angleValue >= this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum)
                    {
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum = (int)angleValue + AXIS_OFFSET;
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Interval = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisX.Maximum / 10.0;
                    }
                    PlotTorqueLimits(true);
                }

                if ((torqueValue < this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum) || (torqueValue >= this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum))
                {
                    if (torqueValue < this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum)
                    {
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Minimum = (int)torqueValue - AXIS_OFFSET;
                    }
                    if (torqueValue >= this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum)
                    {
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum = (int)torqueValue + AXIS_OFFSET;
                        this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Interval = this.chartCurve.ChartAreas["ChartAreaCurve"].AxisY.Maximum / 10.0;
                    }
                    // The angle lines are redrawn after a Y change so they still span the full
                    // height.
                    PlotAngleLimits(true);
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Parses one queued packet and plots it at once, for RealTime mode.
        /// </summary>
        private void PlotRealTimeCurve()
        {
            int i = 0;
            int sampleTime = 0;
            double angleValue = 0.0;
            double torqueValue = 0.0;
            double torqueCoefficient = 0.0;
            bool proceed = false;
            string samples = string.Empty;
            LastCurveData lastCurveData = null;
            List<double> anglePoints = new List<double>();
            List<double> torquePoints = new List<double>();
            System.Globalization.CultureInfo curveCulture = new System.Globalization.CultureInfo("en-GB");

            try
            {
                // Sample period in milliseconds per frequency: 100 Hz gives 10, 250 Hz 4, 500 Hz 2
                // and any other rate 1.
                if (this._deviceConfig.FrequencyRate == OPFrequencyRate.Frequency100Hz)
                {
                    sampleTime = 10;
                }
                else if (this._deviceConfig.FrequencyRate == OPFrequencyRate.Frequency250Hz)
                {
                    sampleTime = 4;
                }
                else if (this._deviceConfig.FrequencyRate == OPFrequencyRate.Frequency500Hz)
                {
                    sampleTime = 2;
                }
                else
                {
                    sampleTime = 1;
                }

                // One packet per call, matching the one BeginInvoke posted for each enqueue.
                if (this._lastCurveDataList.TryDequeue(out lastCurveData))
                {
                    // Packet id 0000 starts a new curve: the previous result and plotted points
                    // are cleared, and axes and limit lines are redrawn from the current pset.
                    if (lastCurveData.PacketId.Equals("0000"))
                    {
                        ResetResult();
                        ResetCurve(true);
                        SetAxisRange();
                        PlotTorqueLimits(true);
                        PlotAngleLimits(true);
                    }
                    // The id is recorded for every dequeued packet, including 0000 right after the
                    // reset has emptied the queue; a non-numeric id throws and skips the packet.
                    this._lastCurveDataPacketIdList.Enqueue(Convert.ToInt32(lastCurveData.PacketId));
                    samples = lastCurveData.Samples;
                    // The torque coefficient is parsed with en-GB; if that fails the packet is
                    // skipped without plotting or a message.
                    proceed = double.TryParse(lastCurveData.TorqueCoefficient, System.Globalization.NumberStyles.Float, curveCulture, out torqueCoefficient);
                    // Each 12-character group holds 4 hex digits of torque then 8 of angle: for
                    // 01F400000E10 with coefficient 0.1, torque is 500 x 0.1 = 50.0 and angle 3600
                    // / 100 = 36.00. Empty samples pass this test and plot nothing.
                    if (((samples.Length % PIAR_BYTES_LENGTH) == 0) && (proceed))
                    {
                        while (samples.Length > 0)
                        {
                            // The length guards keep Substring in range; with the length a
                            // multiple of 12, each pass consumes exactly one whole group.
                            if (samples.Length > TORQUE_BYTES_LENGTH)
                            {
                                torqueValue = (double)Int16.Parse(samples.Substring(0, TORQUE_BYTES_LENGTH), System.Globalization.NumberStyles.HexNumber);
                                torqueValue *= torqueCoefficient;
                                torquePoints.Add(torqueValue);
                                samples = samples.Substring(TORQUE_BYTES_LENGTH);
                            }

                            if (samples.Length >= ANGLE_BYTES_LENGTH)
                            {
                                // Angle is signed as well: FFFFFF9C reads as -100, giving -1.00
                                // degrees.
                                angleValue = (double)Int32.Parse(samples.Substring(0, ANGLE_BYTES_LENGTH), System.Globalization.NumberStyles.HexNumber);
                                angleValue *= ANGLE_COEFFICIENT;
                                anglePoints.Add(angleValue);
                                if (samples.Length > ANGLE_BYTES_LENGTH)
                                {
                                    samples = samples.Substring(ANGLE_BYTES_LENGTH);
                                }
                                else
                                {
                                    samples = string.Empty;
                                }
                            }
                            else
                            {
                                samples = string.Empty;
                            }
                        }

                        // Points are plotted only when every torque has an angle; an exception
                        // while parsing discards the whole packet because these lists are local.
                        if (torquePoints.Count == anglePoints.Count)
                        {
                            // Angle mode uses the angle as X; time mode uses _xValue, which counts
                            // milliseconds since the last ResetCurve.
                            if (IsAgnleAvailable())
                            {
                                for (i = 0; i < torquePoints.Count; i++)
                                {
                                    AdjustLimitsAndAxis(torquePoints[i], anglePoints[i]);
                                    this.chartCurve.Series["seriesTorqueAngle"].Points.AddXY(anglePoints[i], torquePoints[i]);
                                }
                            }
                            else
                            {
                                for (i = 0; i < torquePoints.Count; i++)
                                {
                                    AdjustLimitsAndAxis(torquePoints[i]);
                                    this.chartCurve.Series["seriesTorque"].Points.AddXY(this._xValue, torquePoints[i]);
                                    this._xValue += sampleTime;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Parses packets like PlotRealTimeCurve but appends to the fields instead of plotting, so
        /// an end-of-tightening curve builds up across packets until its result arrives.
        /// </summary>
        private void StoreEndOfTighteningCurve()
        {
            double angleValue = 0.0;
            double torqueValue = 0.0;
            double torqueCoefficient = 0.0;
            bool proceed = false;
            string samples = string.Empty;
            LastCurveData lastCurveData = null;
            System.Globalization.CultureInfo curveCulture = new System.Globalization.CultureInfo("en-GB");

            try
            {
                if (this._lastCurveDataList.TryDequeue(out lastCurveData))
                {
                    // A new curve clears the stored samples as well as the plotted points.
                    if (lastCurveData.PacketId.Equals("0000"))
                    {
                        this._anglePoints.Clear();
                        this._torquePoints.Clear();
                        ResetResult();
                        ResetCurve(true);
                        SetAxisRange();
                        PlotTorqueLimits(true);
                        PlotAngleLimits(true);
                    }
                    samples = lastCurveData.Samples;
                    proceed = double.TryParse(lastCurveData.TorqueCoefficient, System.Globalization.NumberStyles.Float, curveCulture, out torqueCoefficient);
                    if (((samples.Length % PIAR_BYTES_LENGTH) == 0) && (proceed))
                    {
                        while (samples.Length > 0) 
                        {
                            if (samples.Length > TORQUE_BYTES_LENGTH)
                            {
                                torqueValue = (double)Int16.Parse(samples.Substring(0, TORQUE_BYTES_LENGTH), System.Globalization.NumberStyles.HexNumber);
                                torqueValue *= torqueCoefficient;
                                // Torque is appended before its angle is parsed, so an exception
                                // on the angle leaves the two lists of unequal length, which
                                // PlotEndOfTightenningCurve then reports as invalid curve points.
                                this._torquePoints.Add(torqueValue);
                                samples = samples.Substring(TORQUE_BYTES_LENGTH);
                            }

                            if (samples.Length >= ANGLE_BYTES_LENGTH)
                            {
                                angleValue = (double)Int32.Parse(samples.Substring(0, ANGLE_BYTES_LENGTH), System.Globalization.NumberStyles.HexNumber);
                                angleValue *= ANGLE_COEFFICIENT;
                                this._anglePoints.Add(angleValue);
                                if (samples.Length > ANGLE_BYTES_LENGTH)
                                {
                                    samples = samples.Substring(ANGLE_BYTES_LENGTH);
                                }
                                else
                                {
                                    samples = string.Empty;
                                }
                            }
                            else
                            {
                                samples = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        // Shown both for a length that is not a multiple of 12 and for a torque
                        // coefficient that does not parse.
                        this.richTextBoxInfo.ForeColor = Color.Red;
                        this.richTextBoxInfo.AppendText(CRLF + "Binary data length invalid!" + CRLF);
                        this.richTextBoxInfo.ScrollToCaret();
                        this.richTextBoxInfo.Refresh();
                        this.richTextBoxInfo.ForeColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Draws the stored end-of-tightening samples when the result arrives, using the same
        /// sample periods as PlotRealTimeCurve.
        /// </summary>
        private void PlotEndOfTightenningCurve()
        {
            int i = 0;
            int sampleTime = 0;

            try
            {
                if (this._deviceConfig.FrequencyRate == OPFrequencyRate.Frequency100Hz)
                {
                    sampleTime = 10;
                }
                else if (this._deviceConfig.FrequencyRate == OPFrequencyRate.Frequency250Hz)
                {
                    sampleTime = 4;
                }
                else if (this._deviceConfig.FrequencyRate == OPFrequencyRate.Frequency500Hz)
                {
                    sampleTime = 2;
                }
                else
                {
                    sampleTime = 1;
                }

                if (this._torquePoints.Count == this._anglePoints.Count)
                {
                    if (IsAgnleAvailable())
                    {
                        // In angle mode the axes are widened only twice, for the smallest and
                        // largest values, before all points are added; an empty list makes Min
                        // throw, which is logged.
                        AdjustLimitsAndAxis(this._torquePoints.Min(), this._anglePoints.Min());
                        AdjustLimitsAndAxis(this._torquePoints.Max(), this._anglePoints.Max());
                        for (i = 0; i < this._torquePoints.Count; i++)
                        {
                            this.chartCurve.Series["seriesTorqueAngle"].Points.AddXY(this._anglePoints[i], this._torquePoints[i]);
                        }
                    }
                    else
                    {
                        // Time mode widens per point, so the time axis follows _xValue as each
                        // sample is added.
                        for (i = 0; i < this._torquePoints.Count; i++)
                        {
                            AdjustLimitsAndAxis(this._torquePoints[i]);
                            this.chartCurve.Series["seriesTorque"].Points.AddXY(this._xValue, this._torquePoints[i]);
                            this._xValue += sampleTime;
                        }
                    }
                }
                else
                {
                    this.richTextBoxInfo.ForeColor = Color.Red;
                    this.richTextBoxInfo.AppendText(CRLF + "Invalid curve points!" + CRLF);
                    this.richTextBoxInfo.ScrollToCaret();
                    this.richTextBoxInfo.Refresh();
                    this.richTextBoxInfo.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                this.richTextBoxInfo.ForeColor = Color.Red;
                this.richTextBoxInfo.AppendText(CRLF + ex.Message + CRLF);
                this.richTextBoxInfo.ScrollToCaret();
                this.richTextBoxInfo.Refresh();
                this.richTextBoxInfo.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Torque values and the angle threshold arrive in hundredths: "5000" becomes 50.00. Angle
        /// min, max and target are parsed with en-GB, like the others. A
        /// target at or below zero is replaced by the midpoint, so min 40.00 and max 60.00 give
        /// 50.00. On any exception every field shows the undefined text.
        /// </summary>
        private void DecodePset()
        {
            double angleMin = 0.0;
            double angleMax = 0.0;
            double angleTarget = 0.0;
            double angleThreshold = 0.0;
            double torqueMin = 0.0;
            double torqueMax = 0.0;
            double torqueTarget = 0.0;

            try
            {
                // Inputs use the device culture and every output uses _currentCulture;
                // SetAxisRange, IsValidPset, IsAgnleAvailable and the Plot methods parse these
                // strings back with _currentCulture, so the two must stay matched.
                angleMin = Math.Round(Convert.ToDouble(this._psetSelected.AngleMin, this._deviceCulture), 1);
                angleMax = Math.Round(Convert.ToDouble(this._psetSelected.AngleMax, this._deviceCulture), 1);
                angleTarget = Math.Round(Convert.ToDouble(this._psetSelected.AngleTarget, this._deviceCulture), 1);
                angleThreshold = Math.Round(Convert.ToDouble(this._psetSelected.AngleThreshold, this._deviceCulture) / 100.0, 2);
                torqueMin = Math.Round(Convert.ToDouble(this._psetSelected.TorqueMin, this._deviceCulture) / 100.0, 2);
                torqueMax = Math.Round(Convert.ToDouble(this._psetSelected.TorqueMax, this._deviceCulture) / 100.0, 2);
                torqueTarget = Math.Round(Convert.ToDouble(this._psetSelected.TorqueTarget, this._deviceCulture) / 100.0, 2);
                this._deviceInfo.AngleMin = angleMin.ToString("F1", this._currentCulture);
                this._deviceInfo.AngleMax = angleMax.ToString("F1", this._currentCulture);
                if (angleTarget <= 0.0)
                {
                    angleTarget = (angleMin + angleMax) / 2.0;
                }
                this._deviceInfo.AngleTarget = angleTarget.ToString("F1", this._currentCulture);
                this._deviceInfo.AngleThreshold = angleThreshold.ToString("F2", this._currentCulture);
                this._deviceInfo.TorqueMin = torqueMin.ToString("F2", this._currentCulture);
                this._deviceInfo.TorqueMax = torqueMax.ToString("F2", this._currentCulture);
                if (torqueTarget <= 0.0)
                {
                    torqueTarget = (torqueMin + torqueMax) / 2.0;
                }
                this._deviceInfo.TorqueTarget = torqueTarget.ToString("F2", this._currentCulture);

                // Id and name are copied unchanged.
                this._deviceInfo.PsetId = this._psetSelected.PsetId;
                this._deviceInfo.PsetName = this._psetSelected.PsetName;
            }
            catch
            {
                this._deviceInfo.AngleMin = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.AngleMax = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.AngleTarget = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.AngleThreshold = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.TorqueMin = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.TorqueMax = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.TorqueTarget = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.PsetId = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.PsetName = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
            }
        }

        /// <summary>
        /// Fills the result fields and the two large labels from _lastResultData in three
        /// independent blocks, so a failure in one block leaves the values set by the others in
        /// place.
        /// </summary>
        private void DecodeResult()
        {
            int resultStatus = 0;
            double resultValue = 0.0;
            double coefficient = 0.0;
            UnitOfMeasureId unitOfMeasureId = UnitOfMeasureId.Unknown;

            try
            {
                try
                {
                    // A unit code outside the map, or one that fails to parse, leaves coefficient
                    // at 0, which shows the undefined unit and leaves torque values unconverted.
                    unitOfMeasureId = (UnitOfMeasureId)Convert.ToInt32(this._lastResultData.UnitOfMeasure);
                    if (this._unitOfMeasureMap.Keys.Contains(unitOfMeasureId))
                    {
                        coefficient = Utilities.GetUnitOfMeasureCoefficient(this._unitOfMeasureMap[unitOfMeasureId]);
                    }
                }
                catch
                {
                }
                
                if (coefficient == 0.0)
                {
                    this._deviceInfo.UnitOfMeasure = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                }
                else
                {
                    // A mapped unit shows the IDS_UNIT_MEASURE_0 label, and the torque values
                    // below are divided by the coefficient.
                    this._deviceInfo.UnitOfMeasure = Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_0");
                }
                
                // Strategy is parsed once per comparison; a non-numeric value throws into the
                // catch that marks unit, strategy and batch status undefined.
                if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.TorqueTime)
                {
                    this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_TIME");
                }
                else if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.TorqueAndAngle)
                {
                    this._deviceInfo.PsetStrategy= Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_AND_ANGLE");
                }
                else if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.TorquePlusAngle)
                {
                    this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_TORQUE_PLUS_ANGLE");
                }
                else if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.ResidualTorqueAngle)
                {
                    // Residual check with angle picks between two labels depending on whether the
                    // pset has a usable angle.
                    if (IsAgnleAvailable())
                    {
                        this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE");
                    }
                    else
                    {
                        this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE_AUTOMATIC");
                    }
                }
                else if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.ResidualPeakTorque)
				{
                    this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_PEAK_TORQUE");
                }
				else if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.PrevailingTorqueAC_OR_DragTorque)
                {
					// Strategy 26 covers both prevailing and drag torque; StrategyOptions 8
					// selects the drag label.
					if (Convert.ToInt32(this._lastResultData.StrategyOptions) == STRATEGY_DRAG_TORQUE)
					{
						this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_DRAG_TORQUE");
					}
					else
					{
						this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_PREVAILING_TORQUE");
					}
                }
                else if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.YieldPoint)
                {
                    this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_YIELD_POINT");
                }
                else if (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.LooseAndTightening)
                {
                    this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_LOOSE_AND_TIGHTENING");
                }
                else
                {
                   this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                }

                // Leading zeros are removed, so 0005 shows 5 and 0000 shows an empty field.
                this._deviceInfo.BatchSize = this._lastResultData.BatchSize.TrimStart('0');
                this._deviceInfo.BatchCount = this._lastResultData.BatchCount.TrimStart('0');

                resultStatus = Convert.ToInt32(this._lastResultData.BatchStatus);
                if (resultStatus == (int)BatchStatus.OK)
                {
                    this._deviceInfo.BatchStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");
                }
                else if (resultStatus == (int)BatchStatus.NOK)
                {
                    this._deviceInfo.BatchStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOK");
                }
                else
                {
                    this._deviceInfo.BatchStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                }
            }
            catch
            {
                this._deviceInfo.UnitOfMeasure = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.PsetStrategy = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.BatchStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
            }

            try
            {
                // The angle result is shown when the pset has an angle, and also for the residual
                // check angle and yield point strategies without one; otherwise the angle label
                // keeps its current content.
                if (IsAgnleAvailable() || 
                    (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.ResidualTorqueAngle && !IsAgnleAvailable()) ||
                    (Convert.ToInt32(this._lastResultData.Strategy) == (int)StrategyId.YieldPoint && !IsAgnleAvailable()))
                {
                    // Parsed with en-GB and rounded to one decimal: 36.04 shows 36.0.
                    this._deviceInfo.AngleResult = Math.Round(Convert.ToDouble(this._lastResultData.AngleResult, this._deviceCulture), 1).ToString("F1", this._currentCulture);
                    this.labelAngleValue.Text = this._deviceInfo.AngleResult;

                    resultStatus = Convert.ToInt32(this._lastResultData.AngeStatus);
                    if (resultStatus == (int)ResultStatus.Low)
                    {
                        this.labelAngleValue.BackColor = Color.Yellow;
                        this.labelAngleValue.ForeColor = Color.Black;
                        this._deviceInfo.AngleStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW");
                    }
                    else if (resultStatus == (int)ResultStatus.OK)
                    {
                        this.labelAngleValue.BackColor = Color.DarkGreen;
                        this.labelAngleValue.ForeColor = Color.White;
                        this._deviceInfo.AngleStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");
                    }
                    else if (resultStatus == (int)ResultStatus.High)
                    {
                        this.labelAngleValue.BackColor = Color.Red;
                        this.labelAngleValue.ForeColor = Color.White;
                        this._deviceInfo.AngleStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH");
                    }
                    else
                    {
                        this.labelAngleValue.BackColor = SystemColors.GradientActiveCaption;
                        this._deviceInfo.AngleStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                    }
                }
            }
            catch
            {
                this.labelAngleValue.BackColor = SystemColors.GradientActiveCaption;
                this.labelAngleValue.ForeColor = Color.Black;
                this.labelAngleValue.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.AngleStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
            }

            try
            {
                this._deviceInfo.ResultId = this._lastResultData.TighteningId.TrimStart('0');
                this._deviceInfo.TimeStamp = this._lastResultData.Timestamp;
                
                // Torque arrives in hundredths and is divided by the unit coefficient when one was
                // found: 5000 gives 50.00, or 25.00 with a coefficient of 2.
                resultValue = Convert.ToDouble(this._lastResultData.TorqueResult, this._deviceCulture) / 100.0;
                if (coefficient != 0.0)
                {
                    resultValue /= coefficient;
                }
                resultValue = Math.Round(resultValue, 2);
                this._deviceInfo.TorqueResult = resultValue.ToString("F2", this._currentCulture);
                this.labelTorqueValue.Text = this._deviceInfo.TorqueResult;

				// Prevailing torque values are filled only when the strategy label set in the
				// first block is the prevailing one; the PrevailingTorque value goes to the
				// DragTorqueResult field.
				if (this._deviceInfo.PsetStrategy.Equals(Utilities.GetLocalizedStringResource("IDS_STRATEGY_DWTA_PREVAILING_TORQUE")))
				{
					resultValue = Convert.ToDouble(this._lastResultData.PrevailingTorqueMin, this._deviceCulture) / 100.0;
					if (coefficient != 0.0)
					{
						resultValue /= coefficient;
					}
					resultValue = Math.Round(resultValue, 2);
					this._deviceInfo.PrevailingTorqueMin = resultValue.ToString("F2", this._currentCulture);

					resultValue = Convert.ToDouble(this._lastResultData.PrevailingTorqueMax, this._deviceCulture) / 100.0;
					if (coefficient != 0.0)
					{
						resultValue /= coefficient;
					}
					resultValue = Math.Round(resultValue, 2);
					this._deviceInfo.PrevailingTorqueMax = resultValue.ToString("F2", this._currentCulture);

					resultValue = Convert.ToDouble(this._lastResultData.PrevailingTorque, this._deviceCulture) / 100.0;
					if (coefficient != 0.0)
					{
						resultValue /= coefficient;
					}
					resultValue = Math.Round(resultValue, 2);
					this._deviceInfo.DragTorqueResult = resultValue.ToString("F2", this._currentCulture);
				}
				else
				{
					this._deviceInfo.PrevailingTorqueMin = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
					this._deviceInfo.PrevailingTorqueMax = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
					this._deviceInfo.DragTorqueResult = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
				}
				
                // The unknown-status branch also replaces the torque value text with the undefined
                // label.
                resultStatus = Convert.ToInt32(this._lastResultData.TorqueStatus);
                if (resultStatus == (int)ResultStatus.Low)
                {
                    this.labelTorqueValue.BackColor = Color.Yellow;
                    this.labelTorqueValue.ForeColor = Color.Black;
                    this._deviceInfo.TorqueStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW");
                }
                else if (resultStatus == (int)ResultStatus.OK)
                {
                    this.labelTorqueValue.BackColor = Color.DarkGreen;
                    this.labelTorqueValue.ForeColor = Color.White;
                    this._deviceInfo.TorqueStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK");
                }
                else if (resultStatus == (int)ResultStatus.High)
                {
                    this.labelTorqueValue.BackColor = Color.Red;
                    this.labelTorqueValue.ForeColor = Color.White;
                    this._deviceInfo.TorqueStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH");
                }
                else
                {
                    this.labelTorqueValue.BackColor = SystemColors.GradientActiveCaption;
                    this.labelTorqueValue.ForeColor = Color.Black;
                    this.labelTorqueValue.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                    this._deviceInfo.TorqueStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                }
            }
            catch
            {
                this.labelTorqueValue.BackColor = SystemColors.GradientActiveCaption;
                this.labelTorqueValue.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                this._deviceInfo.TorqueStatus = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
            }

            // Rebinds and repaints so the grid and labels show the new values; this method runs on
            // the UI thread through BeginInvoke.
            this.propertyGridParameters.SelectedObject = this._deviceInfo;
            this.propertyGridParameters.Refresh();
            this.labelAngleValue.Refresh();
            this.labelTorqueValue.Refresh();
        }

        /// <summary>
        /// Select a row in the propertyGridParameters
        /// </summary>
        /// <param name="propertyName">Name of property to be selected.</param>
        private void SelectPropertyInfo(string propertyName)
        {
            // Finds the grid row for propertyName by walking up from the current selection to the
            // root and searching each category's properties, then selects it unless it already is;
            // with no current selection nothing happens.
            bool found = false;
            GridItem rootGridItem = null;
            GridItem parentGridItem = null;
            GridItem gridItem = this.propertyGridParameters.SelectedGridItem;

            try
            {
                if ((gridItem != null) && (gridItem.Parent != null))
                {
                    parentGridItem = gridItem.Parent;
                    while (parentGridItem != null)
                    {
                        rootGridItem = parentGridItem;
                        parentGridItem = parentGridItem.Parent;
                    }

                    // Only properties inside categories are searched, matching the Categorized
                    // sort set in InitializeComponent.
                    if ((rootGridItem != null) && (rootGridItem.GridItemType == GridItemType.Root))
                    {
                        foreach (GridItem item in rootGridItem.GridItems)
                        {
                            if (found)
                            {
                                break;
                            }

                            if (item.GridItemType == GridItemType.Category)
                            {
                                foreach (GridItem subItem in item.GridItems)
                                {
                                    if ((subItem.GridItemType == GridItemType.Property) &&
                                        (subItem.PropertyDescriptor.Name.Equals(propertyName)))
                                    {
                                        found = true;
                                        // Focus and Select come before setting SelectedGridItem;
                                        // any exception, such as a selected item without a
                                        // PropertyDescriptor, is swallowed by the outer catch.
                                        if (this.propertyGridParameters.SelectedGridItem.PropertyDescriptor.Name.Equals(propertyName))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            this.propertyGridParameters.Focus();
                                            this.propertyGridParameters.Select();
                                            this.propertyGridParameters.SelectedGridItem = subItem;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Component designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fixed split with the property grid over the log box on the left, and
        /// the chart over the torque and angle labels on the right. The chart area ChartAreaCurve,
        /// the title titleChart and the eight series are looked up by these exact names elsewhere,
        /// and the worker is wired for progress reports and cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesTorque = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesTorqueMin = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesTorqueTarget = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesTorqueMax = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesTorqueAngle = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesAngleMin = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesAngleTarget = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesAngleMax = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title titleChart = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.propertyGridParameters = new System.Windows.Forms.PropertyGrid();
            this.splitContainerParameters = new System.Windows.Forms.SplitContainer();
            this.splitContainerInfo = new System.Windows.Forms.SplitContainer();
            this.richTextBoxInfo = new System.Windows.Forms.RichTextBox();
            this.splitContainerCurve = new System.Windows.Forms.SplitContainer();
            this.chartCurve = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.splitContainerResult = new System.Windows.Forms.SplitContainer();
            this.labelTorqueValue = new System.Windows.Forms.Label();
            this.labelTorqueTitle = new System.Windows.Forms.Label();
            this.labelAngleValue = new System.Windows.Forms.Label();
            this.labelAngleTitle = new System.Windows.Forms.Label();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerParameters)).BeginInit();
            this.splitContainerParameters.Panel1.SuspendLayout();
            this.splitContainerParameters.Panel2.SuspendLayout();
            this.splitContainerParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInfo)).BeginInit();
            this.splitContainerInfo.Panel1.SuspendLayout();
            this.splitContainerInfo.Panel2.SuspendLayout();
            this.splitContainerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCurve)).BeginInit();
            this.splitContainerCurve.Panel1.SuspendLayout();
            this.splitContainerCurve.Panel2.SuspendLayout();
            this.splitContainerCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerResult)).BeginInit();
            this.splitContainerResult.Panel1.SuspendLayout();
            this.splitContainerResult.Panel2.SuspendLayout();
            this.splitContainerResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGridParameters
            // 
            this.propertyGridParameters.BackColor = System.Drawing.SystemColors.Control;
            this.propertyGridParameters.CategoryForeColor = System.Drawing.Color.Navy;
            this.propertyGridParameters.CommandsBackColor = System.Drawing.SystemColors.Control;
            this.propertyGridParameters.CommandsLinkColor = System.Drawing.Color.Blue;
            this.propertyGridParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridParameters.HelpVisible = false;
            this.propertyGridParameters.LineColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.propertyGridParameters.Location = new System.Drawing.Point(0, 0);
            this.propertyGridParameters.Name = "propertyGridParameters";
            this.propertyGridParameters.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGridParameters.Size = new System.Drawing.Size(240, 416);
            this.propertyGridParameters.TabIndex = 0;
            this.propertyGridParameters.ToolbarVisible = false;
            this.propertyGridParameters.ViewBackColor = System.Drawing.Color.White;
            this.propertyGridParameters.ViewForeColor = System.Drawing.Color.MediumBlue;
            // 
            // splitContainerParameters
            // 
            this.splitContainerParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerParameters.IsSplitterFixed = true;
            this.splitContainerParameters.Location = new System.Drawing.Point(0, 0);
            this.splitContainerParameters.Name = "splitContainerParameters";
            // 
            // splitContainerParameters.Panel1
            // 
            this.splitContainerParameters.Panel1.AutoScroll = true;
            this.splitContainerParameters.Panel1.Controls.Add(this.splitContainerInfo);
            // 
            // splitContainerParameters.Panel2
            // 
            this.splitContainerParameters.Panel2.AutoScroll = true;
            this.splitContainerParameters.Panel2.Controls.Add(this.splitContainerCurve);
            this.splitContainerParameters.Size = new System.Drawing.Size(800, 500);
            this.splitContainerParameters.SplitterDistance = 240;
            this.splitContainerParameters.SplitterWidth = 2;
            this.splitContainerParameters.TabIndex = 1;
            // 
            // splitContainerInfo
            // 
            this.splitContainerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerInfo.IsSplitterFixed = true;
            this.splitContainerInfo.Location = new System.Drawing.Point(0, 0);
            this.splitContainerInfo.Name = "splitContainerInfo";
            this.splitContainerInfo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerInfo.Panel1
            // 
            this.splitContainerInfo.Panel1.AutoScroll = true;
            this.splitContainerInfo.Panel1.Controls.Add(this.propertyGridParameters);
            // 
            // splitContainerInfo.Panel2
            // 
            this.splitContainerInfo.Panel2.AutoScroll = true;
            this.splitContainerInfo.Panel2.Controls.Add(this.richTextBoxInfo);
            this.splitContainerInfo.Size = new System.Drawing.Size(240, 500);
            this.splitContainerInfo.SplitterDistance = 416;
            this.splitContainerInfo.SplitterWidth = 2;
            this.splitContainerInfo.TabIndex = 1;
            // 
            // richTextBoxInfo
            // 
            this.richTextBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxInfo.Name = "richTextBoxInfo";
            this.richTextBoxInfo.ReadOnly = true;
            this.richTextBoxInfo.Size = new System.Drawing.Size(240, 82);
            this.richTextBoxInfo.TabIndex = 0;
            this.richTextBoxInfo.Text = "";
            // 
            // splitContainerCurve
            // 
            this.splitContainerCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCurve.IsSplitterFixed = true;
            this.splitContainerCurve.Location = new System.Drawing.Point(0, 0);
            this.splitContainerCurve.Name = "splitContainerCurve";
            this.splitContainerCurve.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerCurve.Panel1
            // 
            this.splitContainerCurve.Panel1.AutoScroll = true;
            this.splitContainerCurve.Panel1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.splitContainerCurve.Panel1.Controls.Add(this.chartCurve);
            // 
            // splitContainerCurve.Panel2
            // 
            this.splitContainerCurve.Panel2.AutoScroll = true;
            this.splitContainerCurve.Panel2.Controls.Add(this.splitContainerResult);
            this.splitContainerCurve.Size = new System.Drawing.Size(558, 500);
            this.splitContainerCurve.SplitterDistance = 416;
            this.splitContainerCurve.SplitterWidth = 2;
            this.splitContainerCurve.TabIndex = 0;
            // 
            // chartCurve
            // 
            chartArea1.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Triangle;
            chartArea1.AxisX.IsMarginVisible = false;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisX.ScrollBar.LineColor = System.Drawing.Color.Firebrick;
            chartArea1.AxisX.ScrollBar.Size = 20D;
            chartArea1.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Triangle;
            chartArea1.AxisY.IsMarginVisible = false;
            chartArea1.AxisY.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisY.ScrollBar.LineColor = System.Drawing.Color.Firebrick;
            chartArea1.AxisY.ScrollBar.Size = 20D;
            chartArea1.CursorX.Interval = 0.001;
            chartArea1.CursorX.LineColor = System.Drawing.Color.Transparent;
            chartArea1.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.CursorX.LineWidth = 2;
            chartArea1.CursorY.Interval = 0.001;
            chartArea1.CursorY.LineColor = System.Drawing.Color.Transparent;
            chartArea1.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.CursorY.LineWidth = 2;
            chartArea1.Name = "ChartAreaCurve";
            this.chartCurve.ChartAreas.Add(chartArea1);
            this.chartCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "LegendCurve";
            this.chartCurve.Legends.Add(legend1);
            this.chartCurve.Location = new System.Drawing.Point(0, 0);
            this.chartCurve.Name = "chartCurve";
            seriesTorque.BorderWidth = 3;
            seriesTorque.ChartArea = "ChartAreaCurve";
            seriesTorque.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            seriesTorque.Color = System.Drawing.Color.RoyalBlue;
            seriesTorque.IsVisibleInLegend = false;
            seriesTorque.Legend = "LegendCurve";
            seriesTorque.LegendText = "Torque points";
            seriesTorque.Name = "seriesTorque";
            seriesTorque.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesTorque.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            seriesTorqueMin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            seriesTorqueMin.BorderWidth = 3;
            seriesTorqueMin.ChartArea = "ChartAreaCurve";
            seriesTorqueMin.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesTorqueMin.Color = System.Drawing.Color.Red;
            seriesTorqueMin.IsVisibleInLegend = false;
            seriesTorqueMin.Label = "Tmin";
            seriesTorqueMin.LabelBackColor = System.Drawing.Color.Red;
            seriesTorqueMin.LabelForeColor = System.Drawing.Color.White;
            seriesTorqueMin.Legend = "LegendCurve";
            seriesTorqueMin.LegendText = "[Tmin] Torque Min";
            seriesTorqueMin.Name = "seriesTorqueMin";
            seriesTorqueMin.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesTorqueMin.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            seriesTorqueTarget.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            seriesTorqueTarget.BorderWidth = 3;
            seriesTorqueTarget.ChartArea = "ChartAreaCurve";
            seriesTorqueTarget.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesTorqueTarget.Color = System.Drawing.Color.LimeGreen;
            seriesTorqueTarget.IsVisibleInLegend = false;
            seriesTorqueTarget.Label = "TT";
            seriesTorqueTarget.LabelBackColor = System.Drawing.Color.LimeGreen;
            seriesTorqueTarget.LabelForeColor = System.Drawing.Color.White;
            seriesTorqueTarget.Legend = "LegendCurve";
            seriesTorqueTarget.LegendText = "[TT] Torque Target";
            seriesTorqueTarget.Name = "seriesTorqueTarget";
            seriesTorqueTarget.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesTorqueTarget.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            seriesTorqueMax.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            seriesTorqueMax.BorderWidth = 3;
            seriesTorqueMax.ChartArea = "ChartAreaCurve";
            seriesTorqueMax.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesTorqueMax.Color = System.Drawing.Color.Red;
            seriesTorqueMax.IsVisibleInLegend = false;
            seriesTorqueMax.Label = "Tmax";
            seriesTorqueMax.LabelBackColor = System.Drawing.Color.Red;
            seriesTorqueMax.LabelBorderColor = System.Drawing.Color.Transparent;
            seriesTorqueMax.LabelForeColor = System.Drawing.Color.White;
            seriesTorqueMax.Legend = "LegendCurve";
            seriesTorqueMax.LegendText = "[Tmax] Torque Max";
            seriesTorqueMax.Name = "seriesTorqueMax";
            seriesTorqueMax.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesTorqueMax.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            seriesTorqueAngle.BorderWidth = 3;
            seriesTorqueAngle.ChartArea = "ChartAreaCurve";
            seriesTorqueAngle.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            seriesTorqueAngle.Color = System.Drawing.Color.RoyalBlue;
            seriesTorqueAngle.IsVisibleInLegend = false;
            seriesTorqueAngle.Legend = "LegendCurve";
            seriesTorqueAngle.LegendText = "Torque/Angle points";
            seriesTorqueAngle.Name = "seriesTorqueAngle";
            seriesTorqueAngle.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesTorqueAngle.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            seriesAngleMin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            seriesAngleMin.BorderWidth = 3;
            seriesAngleMin.ChartArea = "ChartAreaCurve";
            seriesAngleMin.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesAngleMin.Color = System.Drawing.Color.Red;
            seriesAngleMin.IsVisibleInLegend = false;
            seriesAngleMin.Label = "Amin";
            seriesAngleMin.LabelBackColor = System.Drawing.Color.Red;
            seriesAngleMin.LabelForeColor = System.Drawing.Color.White;
            seriesAngleMin.Legend = "LegendCurve";
            seriesAngleMin.LegendText = "[Amin] Angle Min";
            seriesAngleMin.Name = "seriesAngleMin";
            seriesAngleMin.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesAngleMin.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            seriesAngleTarget.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            seriesAngleTarget.BorderWidth = 3;
            seriesAngleTarget.ChartArea = "ChartAreaCurve";
            seriesAngleTarget.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesAngleTarget.Color = System.Drawing.Color.LimeGreen;
            seriesAngleTarget.IsVisibleInLegend = false;
            seriesAngleTarget.Label = "AT";
            seriesAngleTarget.LabelBackColor = System.Drawing.Color.LimeGreen;
            seriesAngleTarget.LabelForeColor = System.Drawing.Color.White;
            seriesAngleTarget.Legend = "LegendCurve";
            seriesAngleTarget.LegendText = "[AT] Angle Target";
            seriesAngleTarget.Name = "seriesAngleTarget";
            seriesAngleTarget.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesAngleTarget.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            seriesAngleMax.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            seriesAngleMax.BorderWidth = 3;
            seriesAngleMax.ChartArea = "ChartAreaCurve";
            seriesAngleMax.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesAngleMax.Color = System.Drawing.Color.Red;
            seriesAngleMax.IsVisibleInLegend = false;
            seriesAngleMax.Label = "Amax";
            seriesAngleMax.LabelBackColor = System.Drawing.Color.Red;
            seriesAngleMax.LabelForeColor = System.Drawing.Color.White;
            seriesAngleMax.Legend = "LegendCurve";
            seriesAngleMax.LegendText = "[Amax] Angle Max";
            seriesAngleMax.Name = "seriesAngleMax";
            seriesAngleMax.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            seriesAngleMax.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartCurve.Series.Add(seriesTorque);
            this.chartCurve.Series.Add(seriesTorqueMin);
            this.chartCurve.Series.Add(seriesTorqueTarget);
            this.chartCurve.Series.Add(seriesTorqueMax);
            this.chartCurve.Series.Add(seriesTorqueAngle);
            this.chartCurve.Series.Add(seriesAngleMin);
            this.chartCurve.Series.Add(seriesAngleTarget);
            this.chartCurve.Series.Add(seriesAngleMax);
            this.chartCurve.Size = new System.Drawing.Size(558, 416);
            this.chartCurve.TabIndex = 0;
            this.chartCurve.Text = "Chart Curve";
            titleChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Underline);
            titleChart.Name = "titleChart";
            titleChart.Text = "Chart Curve";
            this.chartCurve.Titles.Add(titleChart);
            // 
            // splitContainerResult
            // 
            this.splitContainerResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerResult.IsSplitterFixed = true;
            this.splitContainerResult.Location = new System.Drawing.Point(0, 0);
            this.splitContainerResult.Name = "splitContainerResult";
            // 
            // splitContainerResult.Panel1
            // 
            this.splitContainerResult.Panel1.AutoScroll = true;
            this.splitContainerResult.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerResult.Panel1.Controls.Add(this.labelTorqueValue);
            this.splitContainerResult.Panel1.Controls.Add(this.labelTorqueTitle);
            // 
            // splitContainerResult.Panel2
            // 
            this.splitContainerResult.Panel2.AutoScroll = true;
            this.splitContainerResult.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerResult.Panel2.Controls.Add(this.labelAngleValue);
            this.splitContainerResult.Panel2.Controls.Add(this.labelAngleTitle);
            this.splitContainerResult.Size = new System.Drawing.Size(558, 82);
            this.splitContainerResult.SplitterDistance = 288;
            this.splitContainerResult.SplitterWidth = 2;
            this.splitContainerResult.TabIndex = 0;
            // 
            // labelTorqueValue
            // 
            this.labelTorqueValue.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelTorqueValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTorqueValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorqueValue.Location = new System.Drawing.Point(0, 23);
            this.labelTorqueValue.Name = "labelTorqueValue";
            this.labelTorqueValue.Size = new System.Drawing.Size(288, 59);
            this.labelTorqueValue.TabIndex = 1;
            this.labelTorqueValue.Text = "0.00";
            this.labelTorqueValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTorqueTitle
            // 
            this.labelTorqueTitle.BackColor = System.Drawing.Color.LightGray;
            this.labelTorqueTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTorqueTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorqueTitle.Location = new System.Drawing.Point(0, 0);
            this.labelTorqueTitle.Name = "labelTorqueTitle";
            this.labelTorqueTitle.Size = new System.Drawing.Size(288, 23);
            this.labelTorqueTitle.TabIndex = 0;
            this.labelTorqueTitle.Text = "TORQUE";
            this.labelTorqueTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAngleValue
            // 
            this.labelAngleValue.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelAngleValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAngleValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAngleValue.Location = new System.Drawing.Point(0, 23);
            this.labelAngleValue.Name = "labelAngleValue";
            this.labelAngleValue.Size = new System.Drawing.Size(268, 59);
            this.labelAngleValue.TabIndex = 2;
            this.labelAngleValue.Text = "0.0";
            this.labelAngleValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelAngleTitle
            // 
            this.labelAngleTitle.BackColor = System.Drawing.Color.LightGray;
            this.labelAngleTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAngleTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAngleTitle.Location = new System.Drawing.Point(0, 0);
            this.labelAngleTitle.Name = "labelAngleTitle";
            this.labelAngleTitle.Size = new System.Drawing.Size(268, 23);
            this.labelAngleTitle.TabIndex = 0;
            this.labelAngleTitle.Text = "ANGLE";
            this.labelAngleTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // RealTimeCurve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainerParameters);
            this.Name = "RealTimeCurve";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.RealTimeCurve_Load);
            this.splitContainerParameters.Panel1.ResumeLayout(false);
            this.splitContainerParameters.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerParameters)).EndInit();
            this.splitContainerParameters.ResumeLayout(false);
            this.splitContainerInfo.Panel1.ResumeLayout(false);
            this.splitContainerInfo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInfo)).EndInit();
            this.splitContainerInfo.ResumeLayout(false);
            this.splitContainerCurve.Panel1.ResumeLayout(false);
            this.splitContainerCurve.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCurve)).EndInit();
            this.splitContainerCurve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartCurve)).EndInit();
            this.splitContainerResult.Panel1.ResumeLayout(false);
            this.splitContainerResult.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerResult)).EndInit();
            this.splitContainerResult.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PropertyGrid propertyGridParameters;
        private System.Windows.Forms.SplitContainer splitContainerParameters;
        private System.Windows.Forms.SplitContainer splitContainerCurve;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartCurve;
        private System.Windows.Forms.SplitContainer splitContainerResult;
        private System.Windows.Forms.Label labelTorqueTitle;
        private System.Windows.Forms.Label labelAngleTitle;
        internal System.Windows.Forms.Label labelAngleValue;
        internal System.Windows.Forms.Label labelTorqueValue;
        /// <summary>
        /// Runs backgroundWorker_DoWork; its progress and completion events are raised on the UI
        /// thread that started it, which is why those handlers touch controls directly.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainerInfo;
        private System.Windows.Forms.RichTextBox richTextBoxInfo;

        #endregion
    }
}
