/*
 * Drives a measurement session with a serial device over a framed text protocol and shows the
 * results on a form. Start scans WMI for matching ports, opens the first one and sends OR. Each
 * reply is handed to ReadData on the UI thread, matched against _lastCmd, and chains on to DT and
 * then to BP. After that, LR frames update the torque and angle result labels. SendData frames
 * either fixed command strings or the parameter list that ComposeStartCommand builds from the form
 * fields, and ManageFieldStatus decides which of those fields carry values and which send
 * minimums. _rxBuffer, _txBuffer, _checksum and _lastCmd are shared by the send path, the receive
 * path and a once-a-second timer that re-scans ports to detect a disconnect.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace STanalyser.RealTime
{
    /// <summary>
    /// The designer part, InitializeComponent and the control fields, sits in this same class, and
    /// the logic above it reads and writes those controls directly.
    /// </summary>
    internal class WRT_Measure : Form
    {
        #region Private delegate
        /// <summary>
        /// The delegate carries no data. ReadData takes its input from _rxBuffer, which the raiser
        /// sets just before invoking DataRx.
        /// </summary>
        public delegate void DataRxEventHandler();
        #endregion

        #region Private definitions
        /// <summary>
        /// Pairs a display name with the identifier passed to SerialPort.PortName.
        /// </summary>
        private class COMInfo
        {
            #region Public properties

            /// <summary>
            /// Matched against the device string in ScanPorts. An entry whose Name stays empty is
            /// never added to the list.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Win32_SerialPort entries keep their DeviceID as is. PnP entries have it replaced by
            /// the text inside the last parentheses of Name, when Name ends with ')'.
            /// </summary>
            public string DeviceId { get; set; }

            #endregion Public properties
        }

        /// <summary>
        /// Marks which reply the dialog is waiting for. LastResult is never sent. It only marks
        /// that incoming frames are measurement results.
        /// </summary>
        private enum CmdIndex
        {
            /// <summary>
            /// ReadData has no case for None, so frames that arrive in this state are only logged.
            /// </summary>
            None,
            /// <summary>
            /// Set when OR is sent. The reply is checked for 8 fields and an ON code.
            /// </summary>
            Online,
            /// <summary>
            /// Set when DT is sent. The reply is checked for 5 fields and a DT code.
            /// </summary>
            DeviceType,
            /// <summary>
            /// Set when BP is sent. Only an OK prefix on the reply advances the handshake.
            /// </summary>
            StartMeasure,
            /// <summary>
            /// Set when EP is sent. ReadData accepts OK, an ER reply for EP with code 43, or an
            /// early LR frame.
            /// </summary>
            StopMeasure,
            LastResult,
        }

        /// <summary>
        /// The values must follow the item order of comboBoxControlStrategy, because they are
        /// compared with SelectedIndex.
        /// </summary>
        private enum StrategyIndex
        {
            /// <summary>
            /// Index 0 in the combo. The offset turns it into code 11.
            /// </summary>
            Click,
            Nutrunner,
            Peak,
            Pulse,
            /// <summary>
            /// Index 4. The offset would give 15, but STRATEGY_INDEX_FREE_ANGLE is sent instead.
            /// </summary>
            FreeAngle
        }
        #endregion

        #region Private types

        /// <summary>
        /// Added to the strategy index for Click through Pulse to give the code sent in BP.
        /// </summary>
        private const int STRATEGY_INDEX_OFFSET = 11;
        /// <summary>
        /// Code sent in BP when Free Angle is selected, in place of index plus
        /// STRATEGY_INDEX_OFFSET.
        /// </summary>
        private const int STRATEGY_INDEX_FREE_ANGLE = 17;

        #endregion Private types

        #region Private fields

        /// <summary>
        /// CR and LF are used only for the log and the result labels. They are never part of a sent
        /// frame.
        /// </summary>
        private readonly string LF = "\n";

        /// <summary>
        /// Used together with LF for log lines and as the line break between the caption and the
        /// value in the result labels.
        /// </summary>
        private readonly string CR = "\r";

        #endregion Private fields

        #region Private constants

        /// <summary>
        /// Prepended to every frame SendData writes. On receive it stays at the start of the first
        /// split field, so each reply check trims it before comparing codes.
        /// </summary>
        private const byte STX = 0x02;
        /// <summary>
        /// Closes every sent frame. On receive it marks where the log text gets a line break and
        /// where the timer splits replies.
        /// </summary>
        private const byte ETX = 0x03;

        #endregion Private constants

        #region Private commbuffers

        /// <summary>
        /// Latest received text. It is written on the UI thread just before ReadData runs, either
        /// inside the BeginInvoke delegate or in timerCom_Tick, and ReadData reads only this field.
        /// </summary>
        private string _rxBuffer;

        /// <summary>
        /// Holds the bare command first and then the full frame. CalculateChecksum must see it
        /// while it is still bare.
        /// </summary>
        private string _txBuffer;

        /// <summary>
        /// Four hex digits produced by the last CalculateChecksum call. SendData appends them after
        /// the command.
        /// </summary>
        private string _checksum;

        /// <summary>
        /// Handshake state. SendData sets it for each command, and ReadData moves it on to
        /// LastResult or leaves it as it is.
        /// </summary>
        private CmdIndex _lastCmd;

        /// <summary>
        /// Rebuilt by every ScanPorts call. OpenCom opens element 0, and the timer searches the
        /// list for the open PortName.
        /// </summary>
        private List<COMInfo> _comInfoList;

        #endregion Private commbuffers

        #region Public events

        /// <summary>
        /// The constructor subscribes only ReadData. The event is raised only inside the
        /// BeginInvoke delegate of serialPort_DataReceived.
        /// </summary>
        public event DataRxEventHandler DataRx;

        #endregion Public events

        #region Constructors

        /// <summary>
        /// The order matters: the controls must exist before the timer and port are touched, and
        /// the buffers must exist before any event can reach ReadData.
        /// </summary>
        public WRT_Measure()
        {
            // Creates SerialPort and TimerCom, which the following lines use, and wires their
            // event handlers.
            InitializeComponent();
            // The designer creates TimerCom already enabled. It is stopped here so polling starts
            // only after OpenCom succeeds.
            TimerCom.Stop();
            // The buffers start empty rather than null, so Split in ReadData and Length in
            // CalculateChecksum work before any traffic.
            _rxBuffer = string.Empty;
            _txBuffer = string.Empty;
            _checksum = string.Empty;
            // The line settings are 115200 baud, 8 data bits, no parity and 1 stop bit. They are
            // set before any Open call, which happens only in OpenCom.
            SerialPort.BaudRate = 115200;
            SerialPort.DataBits = 8;
            SerialPort.Parity = Parity.None;
            SerialPort.StopBits = StopBits.One;
            // Starts empty, so an OpenCom call before the first scan leaves the port closed.
            _comInfoList = new List<COMInfo>();
            // DataRx is raised through BeginInvoke from serialPort_DataReceived, so ReadData always
            // runs on the UI thread.
            this.DataRx += ReadData;
            // Starting at None means frames that arrive before Start are logged but not acted on.
            _lastCmd = CmdIndex.None;
        }

        #endregion Constructors

        #region Private commands

        /// <summary>
        /// Fixed command texts are placed between STX and the checksum. Their trailing ';'
        /// characters are part of the command and count in the sum.
        /// </summary>
        private const string CMD_ONLINE = "OR;;";

        private const string CMD_DEVICE_TYPE = "DT;;";

        /// <summary>
        /// Only a prefix. ComposeStartCommand appends every parameter, each followed by ';'.
        /// </summary>
        private const string CMD_START_MEASURE = "BP;";

        /// <summary>
        /// The EP sum is 0x45 + 0x50 + 0x3B + 0x3B = 0x10B, sent as "010B".
        /// </summary>
        private const string CMD_STOP_MEASURE = "EP;;";

        #endregion Private commands

        /// <summary>
        /// Reopens the port on the first matching device from ScanPorts. An empty list leaves the
        /// port closed and returns false. The link timer runs only while the port is open.
        /// </summary>
        private bool OpenCom()
        {
            try
            {
                // The port is closed first so PortName can be changed. Close on a port that is not
                // open returns without error.
                SerialPort.Close();
                // With no scanned device the port stays closed, IsOpen below is false, and the
                // timer is stopped.
                if (_comInfoList.Count > 0)
                {
                    // Only the first entry is tried. If its Open throws, later entries are not
                    // attempted.
                    SerialPort.PortName = _comInfoList[0].DeviceId;
                    SerialPort.Open();
                }

                if (SerialPort.IsOpen)
                {
                    TimerCom.Start();
                }
                else
                {
                    TimerCom.Stop();
                }
            }
            catch (Exception ex)
            {
                // A failed open also stops polling, so timerCom_Tick does not run against a port
                // that did not open.
                TimerCom.Stop();
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Returns the port state after every step, so the caller gets false both for an empty
            // device list and for an exception.
            return SerialPort.IsOpen;
        }

        /// <summary>
        /// Sums the command characters into a 16-bit value that wraps past 0xFFFF and writes it as
        /// four uppercase hex digits. For "OR;;" that is 0x4F + 0x52 + 0x3B + 0x3B = 0x117, sent as
        /// "0117".
        /// </summary>
        private void CalculateChecksum()
        {
            int i = 0;
            ushort tmpChkSum = 0;
            for (i = 0; i < _txBuffer.Length; i++)
            {
                // Each char's UTF-16 code is added. The ushort sum wraps modulo 65536, so even a
                // long BP text yields a value that fits.
                tmpChkSum += (ushort)_txBuffer[i];
            }
            // X4 pads to four uppercase digits: 0x10B becomes "010B" and 0x117 becomes "0117".
            _checksum = tmpChkSum.ToString("X4");
        }

        /// <summary>
        /// Normal sending method mode
        /// <STX><CMD><CHK><ETX>
        /// <STX> = 0x02
        /// <ETX> = 0x03
        /// <CMD> = Command String using character between 0x20 and 0x7F (space to ~) Excluding ';' character which is used as separator
        /// <CHK> = Check sum, calculated on command characters summation
        /// </summary>
        /// <param name="cmdIdx"></param>
        private void SendData(CmdIndex cmdIdx)
        {
            // This switch is the only place that maps a CmdIndex to wire text, and each known case
            // sets the text and _lastCmd together.
            switch (cmdIdx)
            {
                case CmdIndex.Online:
                    _txBuffer = CMD_ONLINE;
                    // _lastCmd is set before the write so the reply, which can arrive at any time
                    // after, is matched to this command.
                    _lastCmd = cmdIdx;
                    break;

                case CmdIndex.DeviceType:
                    _txBuffer = CMD_DEVICE_TYPE;
                    _lastCmd = cmdIdx;
                    break;

                case CmdIndex.StartMeasure:
                    // The BP text is built at send time from the current control values, so edits
                    // made later reach the device only on the next BP.
                    _txBuffer = ComposeStartCommand();
                    _lastCmd = cmdIdx;
                    break;

                case CmdIndex.StopMeasure:
                    _txBuffer = CMD_STOP_MEASURE;
                    _lastCmd = cmdIdx;
                    break;

                // Any other index, including LastResult, sends nothing and resets _lastCmd to
                // None.
                default:
                    _txBuffer = string.Empty;
                    _lastCmd = CmdIndex.None;
                    break;
            }

            // Skips framing when the default case emptied the buffer, so None and LastResult write
            // nothing.
            if (!string.IsNullOrEmpty(_txBuffer) && (_lastCmd != CmdIndex.None))
            {
                // The checksum must be taken before STX is prepended, so it covers only the
                // command characters. The frame for "OR;;" becomes STX "OR;;0117" ETX.
                CalculateChecksum();
                _txBuffer = Convert.ToChar(STX).ToString() + _txBuffer;
                _txBuffer = _txBuffer + _checksum;
                _txBuffer = _txBuffer + Convert.ToChar(ETX).ToString();

                // Both branches log and write the same frame. They differ only in whether a reopen
                // is tried first.
                if (SerialPort.IsOpen)
                {
                    try
                    {
                        // The frame is logged before it is written, so it appears in the log even
                        // if the write throws.
                        richTextBoxInfo.AppendText(_txBuffer + CR + LF);
                        SerialPort.Write(_txBuffer);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // If the port was dropped, for example by serialPort_ErrorReceived, it is
                    // reopened once before the message is given up.
                    if (OpenCom())
                    {
                        try
                        {
                            // Same log-then-write order as the open-port branch, applied after a
                            // successful reopen.
                            richTextBoxInfo.AppendText(_txBuffer + CR + LF);
                            SerialPort.Write(_txBuffer);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // No frame is written here, but _lastCmd keeps the value set above.
                        MessageBox.Show("Impossible to open COM port!", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Splits the received text on ';' and acts according to _lastCmd. Replies can chain
        /// further commands through SendData, re-enable Start, or update the result labels.
        /// </summary>
        private void ReadData()
        {
            // The checksum, ETX and CR LF stay inside the last field, so field counts include it:
            // a reply containing seven ';' splits into eight fields.
            string[] result = _rxBuffer.Split(';');

            // Every chunk is logged before any check, including chunks that fail a check.
            richTextBoxInfo.AppendText(_rxBuffer + CR + LF);
            richTextBoxInfo.ScrollToCaret();

            // The reply is read according to the last command sent, not its own header. Every
            // branch that moves the handshake on must set _lastCmd, directly or through SendData.
            switch (_lastCmd)
            {
                case CmdIndex.Online:
                    // The online reply must split into exactly 8 fields. Field 5 is shown as the
                    // serial number and field 2 as the firmware version.
                    if (result.Length == 8)
                    {
                        // result[0] still begins with the STX byte, so it is trimmed before the
                        // reply code is compared.
                        if (result[0].TrimStart(Convert.ToChar(STX)).StartsWith("ON"))
                        {
                            textBoxSN.Text = result[5];
                            textBoxFW.Text = result[2];
                            // A good online reply chains straight to the device type query. The
                            // handshake is OR, then DT, then BP, with no user action in between.
                            SendData(CmdIndex.DeviceType);
                        }
                        else
                        {
                            // A reply of the right length but with another code ends the handshake
                            // without a message; only Start is enabled again.
                            buttonStart.Enabled = true;
                        }
                    }
                    else
                    {
                        buttonStart.Enabled = true;
                        MessageBox.Show("Device answered in wrong mode to OR command", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    break;

                case CmdIndex.DeviceType:
                    // A DT reply must split into exactly five fields. Field 1 is the device type.
                    if (result.Length == 5)
                    {
                        if (result[0].TrimStart(Convert.ToChar(STX)).StartsWith("DT"))
                        {
                            // Leading zeros are stripped, so "E", "0E" and "000E" all count as the
                            // expected device type.
                            if (result[1].TrimStart('0').Equals("E"))
                            {
                                SendData(CmdIndex.StartMeasure);
                            }
                            else
                            {
                                // Start is enabled again here because buttonStart_Click disabled
                                // it for the whole handshake.
                                buttonStart.Enabled = true;
                                MessageBox.Show("The connected device is NOT WRT!", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            buttonStart.Enabled = true;
                        }
                    }
                    else
                    {
                        buttonStart.Enabled = true;
                        MessageBox.Show("Device answered in wrong mode to DT command", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    break;

                case CmdIndex.StartMeasure:
                    if (result.Length != 0)
                    {
                        // Only the OK prefix is checked, and any further fields of the reply are
                        // ignored.
                        if (result[0].TrimStart(Convert.ToChar(STX)).StartsWith("OK"))
                        {
                            // Stop becomes usable only once BP has been accepted.
                            buttonStop.Enabled = true;
                            // Once the device accepts BP, every later frame is treated as a
                            // measurement result until Stop is pressed.
                            _lastCmd = CmdIndex.LastResult;
                        }
                        else
                        {
                            buttonStart.Enabled = true;
                            MessageBox.Show("Device answered with an error to BP command", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Device answered with an error to BP command", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    break;

                case CmdIndex.StopMeasure:
                    if (result.Length != 0)
                    {
                        if (result[0].TrimStart(Convert.ToChar(STX)).StartsWith("OK"))
                        {
                            // An OK to EP re-enables Start. _lastCmd stays StopMeasure, so later
                            // frames are handled by this case again.
                            buttonStart.Enabled = true;
                        }
                        else if ((result.Length >= 3) &&
                            result[0].TrimStart(Convert.ToChar(STX)).StartsWith("ER") &&
                            result[1].StartsWith("EP") &&
                            result[2].StartsWith("43"))
                        {
                            // Result mode resumes, so the next LR frames update the labels again.
                            _lastCmd = CmdIndex.LastResult;
                        }
                        else if (result[0].TrimStart(Convert.ToChar(STX)).StartsWith("LR"))
                        {
                            // A result frame can arrive after EP is sent but before its reply. The
                            // state is switched and the same buffer parsed again as a result. This
                            // recurses one level only, because _lastCmd is then LastResult.
                            _lastCmd = CmdIndex.LastResult;
                            ReadData();
                        }
                        else
                        {
                            MessageBox.Show("Device answered with an error to EP command", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Device answered with an error to EP command", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;

                case CmdIndex.LastResult:
                    // Result frames need at least eight fields. Shorter ones are only logged.
                    if (result.Length >= 8)
                    {
                        // In result mode a frame with any other code changes nothing beyond the
                        // log.
                        if (result[0].TrimStart(Convert.ToChar(STX)).StartsWith("LR"))
                        {
                            // Colours are reset to green on white first, so a red or yellow state
                            // from the previous result does not carry over.
                            labelTorqueResult.BackColor = Color.Green;
                            labelTorqueResult.ForeColor = Color.White;
                            // Field 4 is the torque status: "1" or "3" shows red, "2" shows yellow
                            // with black text, and anything else stays green. Field 6 gives the
                            // angle status the same way.
                            if (result[4].Equals("1") || result[4].Equals("3"))
                            {
                                labelTorqueResult.BackColor = Color.Red;
                            }
                            else if (result[4].Equals("2"))
                            {
                                labelTorqueResult.BackColor = Color.Yellow;
                                labelTorqueResult.ForeColor = Color.Black;
                            }
                            // The value is parsed with en-GB so a '.' decimal separator is read
                            // the same whatever the machine's regional settings.
                            float value = Convert.ToSingle(result[5], new CultureInfo("en-GB"));
                            // F2 rounds to two decimals, so "12.345" is shown as 12.35.
                            labelTorqueResult.Text = "Torque" + CR + LF + value.ToString("F2");

                            labelAngleResult.BackColor = Color.Green;
                            labelAngleResult.ForeColor = Color.White;
                            if (result[6].Equals("1") || result[6].Equals("3"))
                            {
                                labelAngleResult.BackColor = Color.Red;
                            }
                            else if (result[6].Equals("2"))
                            {
                                labelAngleResult.BackColor = Color.Yellow;
                                labelAngleResult.ForeColor = Color.Black;
                            }
                            value = Convert.ToSingle(result[7], new CultureInfo("en-GB"));
                            // F1 rounds to one decimal, so "90.04" is shown as 90.0.
                            labelAngleResult.Text = "Angle" + CR + LF + value.ToString("F1");
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Builds the BP parameter list in a fixed field order. A disabled control still sends its
        /// Minimum, or a fixed placeholder, so later fields never shift position.
        /// </summary>
        private string ComposeStartCommand()
        {
            // With the Load defaults (Peak and nothing edited) the text is
            // "BP;13;0.01;0.01;0.01;0.01;0;0;100;0;;100;1;1;0;100;0;3;0;".
            string TempCmd = string.Empty;

            TempCmd = CMD_START_MEASURE;
            // Click through Pulse map to index + 11 (Peak, index 2, sends "13"). Free Angle does
            // not follow the offset and sends 17.
            if (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle)
            {
                TempCmd = TempCmd + STRATEGY_INDEX_FREE_ANGLE.ToString() + ";";
            }
            else
            {
                // Nutrunner, index 1, sends "12", and Pulse, index 3, sends "14".
                TempCmd = TempCmd + (comboBoxControlStrategy.SelectedIndex + STRATEGY_INDEX_OFFSET).ToString() + ";";
            }
            // decimal.ToString uses the current culture, so a ',' decimal separator is replaced to
            // keep '.' on the wire. 0.01 Nm is sent as "0.01" either way.
            TempCmd = TempCmd + numericUpDownCS.Value.ToString().Replace(',', '.') + ";";
            // A disabled AT sends its Minimum, so "0.01".
            if (numericUpDownAT.Enabled)
            {
                TempCmd = TempCmd + numericUpDownAT.Value.ToString().Replace(',', '.') + ";";
            }
            else
            {
                TempCmd = TempCmd + numericUpDownAT.Minimum.ToString().Replace(',', '.') + ";";
            }
            // TMin and TMax have no Enabled check. Under Free Angle they send their current Value
            // even though ManageFieldStatus disabled them.
            TempCmd = TempCmd + numericUpDownTMin.Value.ToString().Replace(',', '.') + ";";
            TempCmd = TempCmd + numericUpDownTMax.Value.ToString().Replace(',', '.') + ";";
            if (numericUpDownAMin.Enabled)
            {
                // Angle fields have no decimal places, so no ',' replacement is applied. A
                // disabled AMin sends "0", the NumericUpDown default Minimum.
                TempCmd = TempCmd + numericUpDownAMin.Value.ToString() + ";";
            }
            else
            {
                TempCmd = TempCmd + numericUpDownAMin.Minimum.ToString() + ";";
            }
            if (numericUpDownAMax.Enabled)
            {
                TempCmd = TempCmd + numericUpDownAMax.Value.ToString() + ";";
            }
            else
            {
                TempCmd = TempCmd + numericUpDownAMax.Minimum.ToString() + ";";
            }
            // The end cycle time is entered in seconds and sent in milliseconds. The minimum of
            // 0.1 s is sent as "100".
            TempCmd = TempCmd + (numericUpDownET.Value * 1000).ToString("F0") + ";";
            // The rotation index is sent as is: 0 for CW, 1 for CCW.
            TempCmd = TempCmd + comboBoxRotationDirection.SelectedIndex.ToString() + ";";
            if (comboBoxCheckType.Enabled)
            {
                // comboBoxCheckType is created disabled and ManageFieldStatus does not touch it,
                // so the else branch below supplies this field.
                TempCmd = TempCmd + comboBoxCheckType.SelectedIndex.ToString() + ";";
            }
            else
            {
                // When check type is disabled the field is sent empty, but its ';' is kept so the
                // field count stays the same.
                TempCmd = TempCmd + ";";
            }
            // The item text is sent rather than the index, so for Pulse the default item sends
            // "2000".
            TempCmd = TempCmd + comboBoxCuttingFrequency.Text + ";";
            if (numericUpDownT1.Enabled)
            {
                TempCmd = TempCmd + numericUpDownT1.Value.ToString().Replace(',', '.') + ";";
            }
            else
            {
                TempCmd = TempCmd + numericUpDownT1.Minimum.ToString().Replace(',', '.') + ";";
            }
            if (numericUpDownT2.Enabled)
            {
                TempCmd = TempCmd + numericUpDownT2.Value.ToString().Replace(',', '.') + ";";
            }
            else
            {
                TempCmd = TempCmd + numericUpDownT2.Minimum.ToString().Replace(',', '.') + ";";
            }
            if (comboBoxPeakMonitor.Enabled)
            {
                TempCmd = TempCmd + comboBoxPeakMonitor.SelectedIndex.ToString() + ";";
            }
            else
            {
                // The placeholder "0" is used because this field is a combo index, not a
                // NumericUpDown with a Minimum.
                TempCmd = TempCmd + "0;";
            }
            if (numericUpDownTC.Enabled)
            {
                // The torque coefficient is sent multiplied by 1000 with no decimals. The designer
                // default of 1.000 is sent as "1000".
                TempCmd = TempCmd + (numericUpDownTC.Value * 1000).ToString("F0") + ";";
            }
            else
            {
                // A disabled TC sends its Minimum of 0.1 times 1000, which is "100".
                TempCmd = TempCmd + (numericUpDownTC.Minimum * 1000).ToString("F0") + ";";
            }
            if (numericUpDownATarget.Enabled)
            {
                TempCmd = TempCmd + numericUpDownATarget.Value.ToString() + ";";
            }
            else
            {
                // A disabled target angle sends "0", the default Minimum.
                TempCmd = TempCmd + numericUpDownATarget.Minimum.ToString() + ";";
            }
            // Batch size is sent even while its control is disabled, as its current Value,
            // starting at 3.
            TempCmd = TempCmd + numericUpDownBS.Value.ToString() + ";";
            // Every field, including the last, ends with ';'.
            TempCmd = TempCmd + (checkBoxBatchCount.Checked ? "1" : "0") + ";";

            // The result carries no STX, checksum or ETX. SendData adds those around it.
            return TempCmd;
        }

        #region Movement Events to Handle

        /// <summary>
        /// Setting the strategy raises SelectedIndexChanged, which runs ManageFieldStatus. That
        /// sets which fields are enabled before the form is first shown.
        /// </summary>
        private void WRT_Measure_Load(object sender, EventArgs e)
        {
            comboBoxControlStrategy.SelectedIndex = (int)StrategyIndex.Peak;
            // The unit and check-type lists hold one item each, so index 0 selects that item.
            comboBoxUnitOfMeasure.SelectedIndex = 0;
            comboBoxCheckType.SelectedIndex = 0;
            comboBoxPeakMonitor.SelectedIndex = 0;
            // Index 0 is CW.
            comboBoxRotationDirection.SelectedIndex = 0;
        }

        /// <summary>
        /// The timer is stopped before the port is closed so a late tick does not re-scan a closing
        /// port.
        /// </summary>
        private void WRT_Measure_FormClosing(object sender, FormClosingEventArgs e)
        {
            TimerCom.Stop();
            SerialPort.Close();
        }

        #endregion Movement Events to Handle

        #region Fields Status Controls

        /// <summary>
        /// Also runs for the strategy set in Load, so the field states are right before first
        /// display.
        /// </summary>
        private void comboBoxControlStrategy_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ManageFieldStatus();
        }

        private void checkBoxBatchCount_CheckedChanged(object sender, EventArgs e)
        {
            // ManageFieldStatus changes Checked, and this handler then follows it, so the batch
            // size editability tracks every strategy change.
            numericUpDownBS.Enabled = checkBoxBatchCount.Checked;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The port list is refreshed on every Start, so a device plugged in after the form
            // opened is found.
            ScanPorts();
            // OpenCom closes the port and reopens it even when it is already open, so Start during
            // a session restarts on the first listed device.
            if (OpenCom())
            {
                // Start stays disabled for the whole handshake. It comes back on a wrong device
                // type, a BP error, an OK to EP, or a disconnect.
                buttonStart.Enabled = false;
                // Only OR is sent here. DT and BP follow from replies handled in ReadData.
                SendData(CmdIndex.Online);
            }
            else
            {
                MessageBox.Show("COM port NOT open", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // EP is sent whatever the handshake state, and replies are then read in the
            // StopMeasure case.
            SendData(CmdIndex.StopMeasure);
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Clears only the log. The result labels and the SN and FW boxes keep their text.
            richTextBoxInfo.Clear();
        }

        #endregion Fields Status Controls

        /// <summary>
        /// Enables only the fields the selected strategy uses. ComposeStartCommand sends the
        /// Minimum of each disabled field.
        /// </summary>
        private void ManageFieldStatus()
        {
            // Enabled per strategy: Click has peak monitor, T1 and T2; Nutrunner has AT, the angle
            // limits, T1 and T2; Peak has AT and the angle limits; Pulse has T2 and TC; Free Angle
            // has the angle limits and the target angle, and CS and the torque limits are
            // disabled.
            comboBoxPeakMonitor.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Click);
            numericUpDownCS.Enabled = !(comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle);
            numericUpDownAT.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Peak) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Nutrunner);
            numericUpDownTMin.Enabled = !(comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle);
            numericUpDownTMax.Enabled = !(comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle);
            numericUpDownAMin.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Peak) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Nutrunner) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle);
            numericUpDownATarget.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle);
            numericUpDownAMax.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Peak) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Nutrunner) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle);
            numericUpDownT1.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Click) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Nutrunner);
            numericUpDownT2.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Click) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Nutrunner) ||
                (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Pulse);
            numericUpDownTC.Enabled = (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Pulse);
            if (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle)
            {
                // Free Angle forces batch counting on. The CheckedChanged handler then enables the
                // batch size, limited to 10..30 here against 3..99 otherwise. Raising Minimum
                // above the current Value makes NumericUpDown raise Value to match.
                checkBoxBatchCount.Checked = true;
                checkBoxBatchCount.Enabled = false;
                numericUpDownBS.Minimum = 10;
                numericUpDownBS.Maximum = 30;
            }
            else
            {
                // Leaving any strategy for one other than Free Angle unchecks batch counting, so a
                // user's choice is reset on each such change.
                checkBoxBatchCount.Checked = false;
                checkBoxBatchCount.Enabled = true;
                numericUpDownBS.Minimum = 3;
                numericUpDownBS.Maximum = 99;
            }
            // Enabled first, so only the Free Angle branch below leaves the filter disabled.
            comboBoxCuttingFrequency.Enabled = true;
            if (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Peak)
            {
                // Each strategy fills its own list of filter frequencies and default. The selected
                // text is sent as is in the BP command.
                comboBoxCuttingFrequency.Items.Clear();
                comboBoxCuttingFrequency.Items.Add("100");
                comboBoxCuttingFrequency.Items.Add("200");
                comboBoxCuttingFrequency.Items.Add("500");
                // Peak defaults to the first item, "100".
                comboBoxCuttingFrequency.SelectedIndex = 0;
            }
            else if (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Click)
            {
                comboBoxCuttingFrequency.Items.Clear();
                comboBoxCuttingFrequency.Items.Add("100");
                comboBoxCuttingFrequency.Items.Add("200");
                comboBoxCuttingFrequency.Items.Add("500");
                comboBoxCuttingFrequency.Items.Add("1000");
                // Click defaults to the first item, "100".
                comboBoxCuttingFrequency.SelectedIndex = 0;
            }
            else if (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Nutrunner)
            {
                comboBoxCuttingFrequency.Items.Clear();
                comboBoxCuttingFrequency.Items.Add("100");
                comboBoxCuttingFrequency.Items.Add("200");
                comboBoxCuttingFrequency.Items.Add("500");
                comboBoxCuttingFrequency.Items.Add("1000");
                comboBoxCuttingFrequency.Items.Add("2000");
                // Nutrunner defaults to the third item, "500".
                comboBoxCuttingFrequency.SelectedIndex = 2;
            }
            else if (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.Pulse)
            {
                comboBoxCuttingFrequency.Items.Clear();
                comboBoxCuttingFrequency.Items.Add("100");
                comboBoxCuttingFrequency.Items.Add("200");
                comboBoxCuttingFrequency.Items.Add("500");
                comboBoxCuttingFrequency.Items.Add("850");
                comboBoxCuttingFrequency.Items.Add("1000");
                comboBoxCuttingFrequency.Items.Add("2000");
                // Pulse defaults to the sixth item, "2000".
                comboBoxCuttingFrequency.SelectedIndex = 5;
            }
            else if (comboBoxControlStrategy.SelectedIndex == (int)StrategyIndex.FreeAngle)
            {
                comboBoxCuttingFrequency.Items.Clear();
                comboBoxCuttingFrequency.Items.Add("100");
                // Free Angle has one fixed item and a disabled combo, but its text "100" is still
                // sent in BP.
                comboBoxCuttingFrequency.SelectedIndex = 0;
                comboBoxCuttingFrequency.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the device list from two WMI sources and keeps only entries whose Name contains
        /// the device string. Entries from Win32_SerialPort are added first, so OpenCom takes one
        /// of them when any exists. The same device can appear more than once.
        /// </summary>
        private void ScanPorts()
        {
            try
            {
                // The list is cleared first so a port that has gone away is not kept. If WMI
                // throws partway, the list holds only what was found before the error.
                _comInfoList.Clear();

                // Win32_SerialPort reports the COM name in DeviceID, so these entries need no name
                // parsing.
                ManagementClass managementClassCom = new ManagementClass("Win32_SerialPort");
                ManagementObjectCollection managementObjectCollectionCom = managementClassCom.GetInstances();
                foreach (ManagementObject managementQueryObj in managementObjectCollectionCom)
                {
                    COMInfo comInfo = new COMInfo();
                    comInfo.Name = string.Empty;
                    comInfo.DeviceId = string.Empty;

                    foreach (PropertyData managementPropertyData in managementQueryObj.Properties)
                    {
                        #region Get common information

                        if (managementPropertyData.Name.Equals("DeviceID") && managementPropertyData.Value != null)
                        {
                            comInfo.DeviceId = managementPropertyData.Value.ToString();
                        }
                        else if (managementPropertyData.Name.Equals("Name") && managementPropertyData.Value != null)
                        {
                            comInfo.Name = managementPropertyData.Value.ToString();
                        }

                        #endregion Get common information
                    }

                    // ToUpper makes the match case-insensitive. An entry with no Name property
                    // keeps the empty string and is skipped.
                    if (comInfo.Name.ToUpper().Contains("DORSANIA"))
                    {
                        _comInfoList.Add(comInfo);
                    }
                }

                // The second query adds PnP entities whose Caption contains "serial". Their
                // DeviceID is an instance path, which the parsing below replaces.
                ManagementObjectSearcher managementObjectSearcherCom = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Caption like '%serial%'");
                foreach (ManagementObject managementQueryObj in managementObjectSearcherCom.Get())
                {
                    COMInfo comInfo = new COMInfo();
                    comInfo.Name = string.Empty;
                    comInfo.DeviceId = string.Empty;

                    foreach (PropertyData managementPropertyData in managementQueryObj.Properties)
                    {
                        #region Get common information

                        if (managementPropertyData.Name.Equals("DeviceID") && managementPropertyData.Value != null)
                        {
                            comInfo.DeviceId = managementPropertyData.Value.ToString();
                        }
                        else if (managementPropertyData.Name.Equals("Name") && managementPropertyData.Value != null)
                        {
                            comInfo.Name = managementPropertyData.Value.ToString();
                        }

                        #endregion Get common information
                    }
                    // The PnP DeviceID is the device instance path; the port name is the last "(...)" ending the Name.
                    if (comInfo.Name.EndsWith(")") && comInfo.Name.LastIndexOf('(') >= 0)
                    {
                        // For a Name such as "USB Serial Device (COM4)" this yields "COM4".
                        // Without the trailing parenthesis the instance path stays and does not
                        // match any PortName.
                        comInfo.DeviceId = comInfo.Name.Substring(comInfo.Name.LastIndexOf('(') + 1).TrimEnd(')');
                    }
                    if (comInfo.Name.ToUpper().Contains("DORSANIA"))
                    {
                        _comInfoList.Add(comInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Data received event handler. It generates the DataRx event
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // This handler runs on the serial port's worker thread. BeginInvoke runs ReadData on the
            // UI thread so it can touch the controls.
            try
            {
                // The buffer is cleared on every event. A reply split across two DataReceived
                // events is therefore parsed as two separate fragments.
                string received = string.Empty;
                // The text is copied char by char so that a line break can follow each ETX in the
                // logged text.
                foreach (char Car in this.SerialPort.ReadExisting().ToCharArray())
                {
                    received += Car.ToString();
                    // CR LF after each ETX only breaks the log display into lines. Convert.ToByte
                    // throws for a char above 255, and the catch below reports it.
                    if (Convert.ToByte(Car) == ETX)
                    {
                        received = received + CR + LF;
                    }
                }
                // ReadData runs later, so it gets this event's text, not what the next event reads.
                this.BeginInvoke((MethodInvoker)delegate { this._rxBuffer = received; DataRx(); });
            }
            catch (Exception ex)
            {
                // Only errors while reading or building the text land here. ReadData runs later on
                // the UI thread, outside this try.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 串口状态异常监听
        /// </summary>
        private void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Any line error closes the port. The next SendData tries to reopen it, and the timer
            // keeps checking that the device is still present.
            SerialPort.Close();
        }

        /// <summary>
        /// Runs once a second while the port is open. It re-scans the ports and, if the open port's
        /// name is no longer listed, stops polling and re-enables Start.
        /// </summary>
        private void timerCom_Tick(object sender, EventArgs e)
        {
            try
            {
                bool deviceFound = false;
                // Runs both WMI queries on the UI thread on every tick.
                ScanPorts();
                foreach (COMInfo CI in _comInfoList)
                {
                    // Exact, case-sensitive comparison with the name OpenCom assigned.
                    if (CI.DeviceId.Equals(SerialPort.PortName))
                    {
                        deviceFound = true;
                        break;
                    }
                }
                if (!deviceFound)
                {
                    // The timer is stopped before the message box, because Tick would otherwise
                    // keep firing and stack more boxes while this one waits.
                    TimerCom.Stop();
                    MessageBox.Show("Device disconnected!", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The port itself is left as it is. The next Start scans and reopens it.
                    buttonStart.Enabled = true;
                }
                // Mono never raises DataReceived, so the tick also reads what the device sent, one
                // reply (up to its ETX) at a time as the event would hand them over; only while the
                // device is listed, as reading a port whose device has gone fails on every tick.
                else if (SerialPort.IsOpen && SerialPort.BytesToRead > 0)
                {
                    // Split drops the ETX and any empty pieces, so "A<ETX>B<ETX>" gives A and B.
                    // Each piece gets its ETX and CR LF back before ReadData runs.
                    foreach (string reply in SerialPort.ReadExisting().Split(new char[] { Convert.ToChar(ETX) }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // ReadData is called directly because the tick already runs on the UI
                        // thread.
                        _rxBuffer = reply + Convert.ToChar(ETX).ToString() + CR + LF;
                        ReadData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from ScanPorts, the read or ReadData during this tick end up here.
                // The timer keeps running afterwards.
                MessageBox.Show(ex.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The container disposes SerialPort and TimerCom, because both were created with it in
        /// InitializeComponent.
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
        /// Designer layout. The comboBoxControlStrategy items follow StrategyIndex order, TimerCom
        /// starts enabled at 1000 ms, and SerialPort gets 5000 ms timeouts plus its two handlers.
        /// In each decimal int array the last element holds the scale, so { 1, 0, 0, 131072 } is
        /// 0.01 and { 1, 0, 0, 65536 } is 0.1. labelAngleResult starts red and labelTorqueResult
        /// starts green until the first result arrives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WRT_Measure));
            this.labelControlStrategy = new System.Windows.Forms.Label();
            this.comboBoxControlStrategy = new System.Windows.Forms.ComboBox();
            this.comboBoxCheckType = new System.Windows.Forms.ComboBox();
            this.labelCheckType = new System.Windows.Forms.Label();
            this.groupBoxPsetOptionsRotation = new System.Windows.Forms.GroupBox();
            this.comboBoxRotationDirection = new System.Windows.Forms.ComboBox();
            this.labelRotationDirection = new System.Windows.Forms.Label();
            this.groupBoxPsetOptionsTime = new System.Windows.Forms.GroupBox();
            this.numericUpDownET = new System.Windows.Forms.NumericUpDown();
            this.labelEndTimeUnit = new System.Windows.Forms.Label();
            this.labelEndTime = new System.Windows.Forms.Label();
            this.groupBoxPsetOptionsFilter = new System.Windows.Forms.GroupBox();
            this.labelFrequencyUnit = new System.Windows.Forms.Label();
            this.comboBoxCuttingFrequency = new System.Windows.Forms.ComboBox();
            this.labelCuttingFrequency = new System.Windows.Forms.Label();
            this.groupBoxPsetOptionsBatch = new System.Windows.Forms.GroupBox();
            this.numericUpDownBS = new System.Windows.Forms.NumericUpDown();
            this.checkBoxBatchCount = new BaseObjectsUIBLM.ToolsTalkTellenorCheckBox();
            this.labelBatchCount = new System.Windows.Forms.Label();
            this.labelBatchSize = new System.Windows.Forms.Label();
            this.labelTargetTorque = new System.Windows.Forms.Label();
            this.labelStartFinalAngle = new System.Windows.Forms.Label();
            this.labelCycleStart = new System.Windows.Forms.Label();
            this.labelMaxTorque = new System.Windows.Forms.Label();
            this.labelMinTorque = new System.Windows.Forms.Label();
            this.labelMaxAngle = new System.Windows.Forms.Label();
            this.labelMinAngle = new System.Windows.Forms.Label();
            this.comboBoxUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.labelUnitOfMeasure = new System.Windows.Forms.Label();
            this.labelT2 = new System.Windows.Forms.Label();
            this.labelT1 = new System.Windows.Forms.Label();
            this.numericUpDownCS = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAT = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTMin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTT = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAMin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAMax = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownT1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownT2 = new System.Windows.Forms.NumericUpDown();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.richTextBoxInfo = new System.Windows.Forms.RichTextBox();
            this.labelSeparator = new System.Windows.Forms.Label();
            this.SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.TimerCom = new System.Windows.Forms.Timer(this.components);
            this.labelSN = new System.Windows.Forms.Label();
            this.labelFW = new System.Windows.Forms.Label();
            this.textBoxSN = new System.Windows.Forms.TextBox();
            this.textBoxFW = new System.Windows.Forms.TextBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelTorqueResult = new System.Windows.Forms.Label();
            this.labelAngleResult = new System.Windows.Forms.Label();
            this.comboBoxPeakMonitor = new System.Windows.Forms.ComboBox();
            this.labelPeakMonitor = new System.Windows.Forms.Label();
            this.numericUpDownTC = new System.Windows.Forms.NumericUpDown();
            this.labelTC = new System.Windows.Forms.Label();
            this.numericUpDownATarget = new System.Windows.Forms.NumericUpDown();
            this.labelTargetAngle = new System.Windows.Forms.Label();
            this.groupBoxPsetOptionsRotation.SuspendLayout();
            this.groupBoxPsetOptionsTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownET)).BeginInit();
            this.groupBoxPsetOptionsFilter.SuspendLayout();
            this.groupBoxPsetOptionsBatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownATarget)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlStrategy
            // 
            this.labelControlStrategy.AutoSize = true;
            this.labelControlStrategy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelControlStrategy.Location = new System.Drawing.Point(32, 28);
            this.labelControlStrategy.Name = "labelControlStrategy";
            this.labelControlStrategy.Size = new System.Drawing.Size(80, 13);
            this.labelControlStrategy.TabIndex = 17;
            this.labelControlStrategy.Text = "Control strategy";
            this.labelControlStrategy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxControlStrategy
            // 
            this.comboBoxControlStrategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControlStrategy.FormattingEnabled = true;
            this.comboBoxControlStrategy.Items.AddRange(new object[] {
            "Tool check: Click Wrench",
            "Tool check: Nutrunner",
            "Tool check: Peak",
            "Tool check: Pulse Tool",
            "Tool check: Free Angle"});
            this.comboBoxControlStrategy.Location = new System.Drawing.Point(116, 24);
            this.comboBoxControlStrategy.Name = "comboBoxControlStrategy";
            this.comboBoxControlStrategy.Size = new System.Drawing.Size(327, 21);
            this.comboBoxControlStrategy.TabIndex = 18;
            this.comboBoxControlStrategy.SelectedIndexChanged += new System.EventHandler(this.comboBoxControlStrategy_SelectedIndexChanged);
            // 
            // comboBoxCheckType
            // 
            this.comboBoxCheckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCheckType.Enabled = false;
            this.comboBoxCheckType.FormattingEnabled = true;
            this.comboBoxCheckType.Items.AddRange(new object[] {
            "Cm/Cmk"});
            this.comboBoxCheckType.Location = new System.Drawing.Point(116, 59);
            this.comboBoxCheckType.Name = "comboBoxCheckType";
            this.comboBoxCheckType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxCheckType.Size = new System.Drawing.Size(100, 21);
            this.comboBoxCheckType.TabIndex = 22;
            // 
            // labelCheckType
            // 
            this.labelCheckType.AutoSize = true;
            this.labelCheckType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCheckType.Location = new System.Drawing.Point(51, 62);
            this.labelCheckType.Name = "labelCheckType";
            this.labelCheckType.Size = new System.Drawing.Size(61, 13);
            this.labelCheckType.TabIndex = 21;
            this.labelCheckType.Text = "Check type";
            this.labelCheckType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxPsetOptionsRotation
            // 
            this.groupBoxPsetOptionsRotation.Controls.Add(this.comboBoxRotationDirection);
            this.groupBoxPsetOptionsRotation.Controls.Add(this.labelRotationDirection);
            this.groupBoxPsetOptionsRotation.Location = new System.Drawing.Point(505, 235);
            this.groupBoxPsetOptionsRotation.Name = "groupBoxPsetOptionsRotation";
            this.groupBoxPsetOptionsRotation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBoxPsetOptionsRotation.Size = new System.Drawing.Size(264, 51);
            this.groupBoxPsetOptionsRotation.TabIndex = 27;
            this.groupBoxPsetOptionsRotation.TabStop = false;
            this.groupBoxPsetOptionsRotation.Text = "Rotation";
            // 
            // comboBoxRotationDirection
            // 
            this.comboBoxRotationDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRotationDirection.FormattingEnabled = true;
            this.comboBoxRotationDirection.Items.AddRange(new object[] {
            "CW",
            "CCW"});
            this.comboBoxRotationDirection.Location = new System.Drawing.Point(119, 21);
            this.comboBoxRotationDirection.Name = "comboBoxRotationDirection";
            this.comboBoxRotationDirection.Size = new System.Drawing.Size(100, 21);
            this.comboBoxRotationDirection.TabIndex = 23;
            // 
            // labelRotationDirection
            // 
            this.labelRotationDirection.AutoSize = true;
            this.labelRotationDirection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRotationDirection.Location = new System.Drawing.Point(15, 24);
            this.labelRotationDirection.Name = "labelRotationDirection";
            this.labelRotationDirection.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelRotationDirection.Size = new System.Drawing.Size(49, 13);
            this.labelRotationDirection.TabIndex = 22;
            this.labelRotationDirection.Text = "Direction";
            this.labelRotationDirection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxPsetOptionsTime
            // 
            this.groupBoxPsetOptionsTime.Controls.Add(this.numericUpDownET);
            this.groupBoxPsetOptionsTime.Controls.Add(this.labelEndTimeUnit);
            this.groupBoxPsetOptionsTime.Controls.Add(this.labelEndTime);
            this.groupBoxPsetOptionsTime.Location = new System.Drawing.Point(505, 103);
            this.groupBoxPsetOptionsTime.Name = "groupBoxPsetOptionsTime";
            this.groupBoxPsetOptionsTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBoxPsetOptionsTime.Size = new System.Drawing.Size(264, 60);
            this.groupBoxPsetOptionsTime.TabIndex = 23;
            this.groupBoxPsetOptionsTime.TabStop = false;
            this.groupBoxPsetOptionsTime.Text = "Time";
            // 
            // numericUpDownET
            // 
            this.numericUpDownET.DecimalPlaces = 1;
            this.numericUpDownET.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownET.Location = new System.Drawing.Point(119, 29);
            this.numericUpDownET.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownET.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownET.Name = "numericUpDownET";
            this.numericUpDownET.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownET.TabIndex = 61;
            this.numericUpDownET.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // labelEndTimeUnit
            // 
            this.labelEndTimeUnit.AutoSize = true;
            this.labelEndTimeUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEndTimeUnit.Location = new System.Drawing.Point(227, 32);
            this.labelEndTimeUnit.Name = "labelEndTimeUnit";
            this.labelEndTimeUnit.Size = new System.Drawing.Size(26, 13);
            this.labelEndTimeUnit.TabIndex = 4;
            this.labelEndTimeUnit.Text = "Sec";
            this.labelEndTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEndTime
            // 
            this.labelEndTime.AutoSize = true;
            this.labelEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEndTime.Location = new System.Drawing.Point(15, 31);
            this.labelEndTime.Name = "labelEndTime";
            this.labelEndTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEndTime.Size = new System.Drawing.Size(76, 13);
            this.labelEndTime.TabIndex = 2;
            this.labelEndTime.Text = "End cycle time";
            this.labelEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxPsetOptionsFilter
            // 
            this.groupBoxPsetOptionsFilter.Controls.Add(this.labelFrequencyUnit);
            this.groupBoxPsetOptionsFilter.Controls.Add(this.comboBoxCuttingFrequency);
            this.groupBoxPsetOptionsFilter.Controls.Add(this.labelCuttingFrequency);
            this.groupBoxPsetOptionsFilter.Location = new System.Drawing.Point(505, 173);
            this.groupBoxPsetOptionsFilter.Name = "groupBoxPsetOptionsFilter";
            this.groupBoxPsetOptionsFilter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBoxPsetOptionsFilter.Size = new System.Drawing.Size(264, 50);
            this.groupBoxPsetOptionsFilter.TabIndex = 25;
            this.groupBoxPsetOptionsFilter.TabStop = false;
            this.groupBoxPsetOptionsFilter.Text = "Filter";
            // 
            // labelFrequencyUnit
            // 
            this.labelFrequencyUnit.AutoSize = true;
            this.labelFrequencyUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelFrequencyUnit.Location = new System.Drawing.Point(228, 22);
            this.labelFrequencyUnit.Name = "labelFrequencyUnit";
            this.labelFrequencyUnit.Size = new System.Drawing.Size(20, 13);
            this.labelFrequencyUnit.TabIndex = 18;
            this.labelFrequencyUnit.Text = "Hz";
            this.labelFrequencyUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxCuttingFrequency
            // 
            this.comboBoxCuttingFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCuttingFrequency.FormattingEnabled = true;
            this.comboBoxCuttingFrequency.Location = new System.Drawing.Point(119, 18);
            this.comboBoxCuttingFrequency.Name = "comboBoxCuttingFrequency";
            this.comboBoxCuttingFrequency.Size = new System.Drawing.Size(100, 21);
            this.comboBoxCuttingFrequency.TabIndex = 17;
            // 
            // labelCuttingFrequency
            // 
            this.labelCuttingFrequency.AutoSize = true;
            this.labelCuttingFrequency.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCuttingFrequency.Location = new System.Drawing.Point(15, 23);
            this.labelCuttingFrequency.Name = "labelCuttingFrequency";
            this.labelCuttingFrequency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelCuttingFrequency.Size = new System.Drawing.Size(79, 13);
            this.labelCuttingFrequency.TabIndex = 16;
            this.labelCuttingFrequency.Text = "Filter frequency";
            this.labelCuttingFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxPsetOptionsBatch
            // 
            this.groupBoxPsetOptionsBatch.Controls.Add(this.numericUpDownBS);
            this.groupBoxPsetOptionsBatch.Controls.Add(this.checkBoxBatchCount);
            this.groupBoxPsetOptionsBatch.Controls.Add(this.labelBatchCount);
            this.groupBoxPsetOptionsBatch.Controls.Add(this.labelBatchSize);
            this.groupBoxPsetOptionsBatch.Location = new System.Drawing.Point(505, 16);
            this.groupBoxPsetOptionsBatch.Name = "groupBoxPsetOptionsBatch";
            this.groupBoxPsetOptionsBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBoxPsetOptionsBatch.Size = new System.Drawing.Size(264, 82);
            this.groupBoxPsetOptionsBatch.TabIndex = 24;
            this.groupBoxPsetOptionsBatch.TabStop = false;
            this.groupBoxPsetOptionsBatch.Text = "Batch";
            // 
            // numericUpDownBS
            // 
            this.numericUpDownBS.Enabled = false;
            this.numericUpDownBS.Location = new System.Drawing.Point(119, 44);
            this.numericUpDownBS.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDownBS.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownBS.Name = "numericUpDownBS";
            this.numericUpDownBS.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownBS.TabIndex = 57;
            this.numericUpDownBS.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // checkBoxBatchCount
            // 
            this.checkBoxBatchCount.AutoSize = true;
            this.checkBoxBatchCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxBatchCount.Location = new System.Drawing.Point(120, 22);
            this.checkBoxBatchCount.Name = "checkBoxBatchCount";
            this.checkBoxBatchCount.Size = new System.Drawing.Size(15, 14);
            this.checkBoxBatchCount.StatusBarMessage = "Batch count enabled";
            this.checkBoxBatchCount.TabIndex = 7;
            this.checkBoxBatchCount.UseVisualStyleBackColor = true;
            this.checkBoxBatchCount.CheckedChanged += new System.EventHandler(this.checkBoxBatchCount_CheckedChanged);
            // 
            // labelBatchCount
            // 
            this.labelBatchCount.AutoSize = true;
            this.labelBatchCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBatchCount.Location = new System.Drawing.Point(15, 21);
            this.labelBatchCount.Name = "labelBatchCount";
            this.labelBatchCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelBatchCount.Size = new System.Drawing.Size(65, 13);
            this.labelBatchCount.TabIndex = 6;
            this.labelBatchCount.Text = "Batch count";
            this.labelBatchCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBatchSize
            // 
            this.labelBatchSize.AutoSize = true;
            this.labelBatchSize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBatchSize.Location = new System.Drawing.Point(15, 47);
            this.labelBatchSize.Name = "labelBatchSize";
            this.labelBatchSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelBatchSize.Size = new System.Drawing.Size(56, 13);
            this.labelBatchSize.TabIndex = 8;
            this.labelBatchSize.Text = "Batch size";
            this.labelBatchSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTargetTorque
            // 
            this.labelTargetTorque.AutoSize = true;
            this.labelTargetTorque.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTargetTorque.Location = new System.Drawing.Point(41, 255);
            this.labelTargetTorque.Name = "labelTargetTorque";
            this.labelTargetTorque.Size = new System.Drawing.Size(71, 13);
            this.labelTargetTorque.TabIndex = 40;
            this.labelTargetTorque.Text = "Target torque";
            this.labelTargetTorque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStartFinalAngle
            // 
            this.labelStartFinalAngle.AutoSize = true;
            this.labelStartFinalAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStartFinalAngle.Location = new System.Drawing.Point(32, 180);
            this.labelStartFinalAngle.Name = "labelStartFinalAngle";
            this.labelStartFinalAngle.Size = new System.Drawing.Size(80, 13);
            this.labelStartFinalAngle.TabIndex = 37;
            this.labelStartFinalAngle.Text = "Angle threshold";
            this.labelStartFinalAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCycleStart
            // 
            this.labelCycleStart.AutoSize = true;
            this.labelCycleStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelCycleStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCycleStart.Location = new System.Drawing.Point(56, 148);
            this.labelCycleStart.Name = "labelCycleStart";
            this.labelCycleStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelCycleStart.Size = new System.Drawing.Size(56, 13);
            this.labelCycleStart.TabIndex = 38;
            this.labelCycleStart.Text = "Cycle start";
            this.labelCycleStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxTorque
            // 
            this.labelMaxTorque.AutoSize = true;
            this.labelMaxTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelMaxTorque.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaxTorque.Location = new System.Drawing.Point(52, 286);
            this.labelMaxTorque.Name = "labelMaxTorque";
            this.labelMaxTorque.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelMaxTorque.Size = new System.Drawing.Size(60, 13);
            this.labelMaxTorque.TabIndex = 33;
            this.labelMaxTorque.Text = "Max torque";
            this.labelMaxTorque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMinTorque
            // 
            this.labelMinTorque.AutoSize = true;
            this.labelMinTorque.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelMinTorque.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMinTorque.Location = new System.Drawing.Point(55, 214);
            this.labelMinTorque.Name = "labelMinTorque";
            this.labelMinTorque.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelMinTorque.Size = new System.Drawing.Size(57, 13);
            this.labelMinTorque.TabIndex = 35;
            this.labelMinTorque.Text = "Min torque";
            this.labelMinTorque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMaxAngle
            // 
            this.labelMaxAngle.AutoSize = true;
            this.labelMaxAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMaxAngle.Location = new System.Drawing.Point(283, 188);
            this.labelMaxAngle.Name = "labelMaxAngle";
            this.labelMaxAngle.Size = new System.Drawing.Size(56, 13);
            this.labelMaxAngle.TabIndex = 45;
            this.labelMaxAngle.Text = "Max angle";
            this.labelMaxAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMinAngle
            // 
            this.labelMinAngle.AutoSize = true;
            this.labelMinAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMinAngle.Location = new System.Drawing.Point(286, 126);
            this.labelMinAngle.Name = "labelMinAngle";
            this.labelMinAngle.Size = new System.Drawing.Size(53, 13);
            this.labelMinAngle.TabIndex = 43;
            this.labelMinAngle.Text = "Min angle";
            this.labelMinAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxUnitOfMeasure
            // 
            this.comboBoxUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnitOfMeasure.FormattingEnabled = true;
            this.comboBoxUnitOfMeasure.Items.AddRange(new object[] {
            "Nm"});
            this.comboBoxUnitOfMeasure.Location = new System.Drawing.Point(343, 61);
            this.comboBoxUnitOfMeasure.Name = "comboBoxUnitOfMeasure";
            this.comboBoxUnitOfMeasure.Size = new System.Drawing.Size(100, 21);
            this.comboBoxUnitOfMeasure.TabIndex = 48;
            // 
            // labelUnitOfMeasure
            // 
            this.labelUnitOfMeasure.AutoSize = true;
            this.labelUnitOfMeasure.BackColor = System.Drawing.Color.WhiteSmoke;
            this.labelUnitOfMeasure.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelUnitOfMeasure.Location = new System.Drawing.Point(254, 64);
            this.labelUnitOfMeasure.Name = "labelUnitOfMeasure";
            this.labelUnitOfMeasure.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUnitOfMeasure.Size = new System.Drawing.Size(81, 13);
            this.labelUnitOfMeasure.TabIndex = 47;
            this.labelUnitOfMeasure.Text = "Unit of measure";
            this.labelUnitOfMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelT2
            // 
            this.labelT2.AutoSize = true;
            this.labelT2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelT2.Location = new System.Drawing.Point(240, 255);
            this.labelT2.Name = "labelT2";
            this.labelT2.Size = new System.Drawing.Size(99, 13);
            this.labelT2.TabIndex = 51;
            this.labelT2.Text = "% second threshold";
            this.labelT2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelT1
            // 
            this.labelT1.AutoSize = true;
            this.labelT1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelT1.Location = new System.Drawing.Point(259, 222);
            this.labelT1.Name = "labelT1";
            this.labelT1.Size = new System.Drawing.Size(80, 13);
            this.labelT1.TabIndex = 49;
            this.labelT1.Text = "% first threshold";
            this.labelT1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownCS
            // 
            this.numericUpDownCS.DecimalPlaces = 2;
            this.numericUpDownCS.Location = new System.Drawing.Point(116, 145);
            this.numericUpDownCS.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            this.numericUpDownCS.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownCS.Name = "numericUpDownCS";
            this.numericUpDownCS.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownCS.TabIndex = 52;
            this.numericUpDownCS.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // numericUpDownAT
            // 
            this.numericUpDownAT.DecimalPlaces = 2;
            this.numericUpDownAT.Location = new System.Drawing.Point(116, 177);
            this.numericUpDownAT.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            this.numericUpDownAT.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownAT.Name = "numericUpDownAT";
            this.numericUpDownAT.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownAT.TabIndex = 53;
            this.numericUpDownAT.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // numericUpDownTMin
            // 
            this.numericUpDownTMin.DecimalPlaces = 2;
            this.numericUpDownTMin.Location = new System.Drawing.Point(116, 211);
            this.numericUpDownTMin.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            this.numericUpDownTMin.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownTMin.Name = "numericUpDownTMin";
            this.numericUpDownTMin.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownTMin.TabIndex = 54;
            this.numericUpDownTMin.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // numericUpDownTT
            // 
            this.numericUpDownTT.DecimalPlaces = 2;
            this.numericUpDownTT.Enabled = false;
            this.numericUpDownTT.Location = new System.Drawing.Point(116, 251);
            this.numericUpDownTT.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            this.numericUpDownTT.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownTT.Name = "numericUpDownTT";
            this.numericUpDownTT.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownTT.TabIndex = 55;
            this.numericUpDownTT.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // numericUpDownTMax
            // 
            this.numericUpDownTMax.DecimalPlaces = 2;
            this.numericUpDownTMax.Location = new System.Drawing.Point(116, 284);
            this.numericUpDownTMax.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            this.numericUpDownTMax.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownTMax.Name = "numericUpDownTMax";
            this.numericUpDownTMax.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownTMax.TabIndex = 56;
            this.numericUpDownTMax.Value = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // numericUpDownAMin
            // 
            this.numericUpDownAMin.Location = new System.Drawing.Point(343, 123);
            this.numericUpDownAMin.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDownAMin.Name = "numericUpDownAMin";
            this.numericUpDownAMin.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownAMin.TabIndex = 57;
            // 
            // numericUpDownAMax
            // 
            this.numericUpDownAMax.Location = new System.Drawing.Point(343, 185);
            this.numericUpDownAMax.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDownAMax.Name = "numericUpDownAMax";
            this.numericUpDownAMax.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownAMax.TabIndex = 58;
            // 
            // numericUpDownT1
            // 
            this.numericUpDownT1.Location = new System.Drawing.Point(343, 219);
            this.numericUpDownT1.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDownT1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownT1.Name = "numericUpDownT1";
            this.numericUpDownT1.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownT1.TabIndex = 59;
            this.numericUpDownT1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownT2
            // 
            this.numericUpDownT2.Location = new System.Drawing.Point(343, 251);
            this.numericUpDownT2.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDownT2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownT2.Name = "numericUpDownT2";
            this.numericUpDownT2.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownT2.TabIndex = 60;
            this.numericUpDownT2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonStart
            // 
            this.buttonStart.Image = ((System.Drawing.Image)(resources.GetObject("buttonStart.Image")));
            this.buttonStart.Location = new System.Drawing.Point(27, 340);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(100, 50);
            this.buttonStart.TabIndex = 61;
            this.buttonStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Image = ((System.Drawing.Image)(resources.GetObject("buttonStop.Image")));
            this.buttonStop.Location = new System.Drawing.Point(147, 340);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(100, 50);
            this.buttonStop.TabIndex = 62;
            this.buttonStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // richTextBoxInfo
            // 
            this.richTextBoxInfo.BackColor = System.Drawing.Color.SteelBlue;
            this.richTextBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.richTextBoxInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBoxInfo.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.richTextBoxInfo.ForeColor = System.Drawing.Color.White;
            this.richTextBoxInfo.Location = new System.Drawing.Point(0, 407);
            this.richTextBoxInfo.Name = "richTextBoxInfo";
            this.richTextBoxInfo.ReadOnly = true;
            this.richTextBoxInfo.Size = new System.Drawing.Size(830, 292);
            this.richTextBoxInfo.TabIndex = 63;
            this.richTextBoxInfo.Text = "";
            // 
            // labelSeparator
            // 
            this.labelSeparator.AutoSize = true;
            this.labelSeparator.Location = new System.Drawing.Point(11, 316);
            this.labelSeparator.Name = "labelSeparator";
            this.labelSeparator.Size = new System.Drawing.Size(799, 13);
            this.labelSeparator.TabIndex = 64;
            this.labelSeparator.Text = resources.GetString("labelSeparator.Text");
            // 
            // SerialPort
            // 
            this.SerialPort.ReadTimeout = 5000;
            this.SerialPort.WriteTimeout = 5000;
            this.SerialPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort_ErrorReceived);
            this.SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // TimerCom
            // 
            this.TimerCom.Enabled = true;
            this.TimerCom.Interval = 1000;
            this.TimerCom.Tick += new System.EventHandler(this.timerCom_Tick);
            // 
            // labelSN
            // 
            this.labelSN.AutoSize = true;
            this.labelSN.Location = new System.Drawing.Point(389, 343);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new System.Drawing.Size(71, 13);
            this.labelSN.TabIndex = 65;
            this.labelSN.Text = "Serial number";
            // 
            // labelFW
            // 
            this.labelFW.AutoSize = true;
            this.labelFW.Location = new System.Drawing.Point(389, 370);
            this.labelFW.Name = "labelFW";
            this.labelFW.Size = new System.Drawing.Size(61, 13);
            this.labelFW.TabIndex = 66;
            this.labelFW.Text = "FW version";
            // 
            // textBoxSN
            // 
            this.textBoxSN.Location = new System.Drawing.Point(465, 340);
            this.textBoxSN.Name = "textBoxSN";
            this.textBoxSN.ReadOnly = true;
            this.textBoxSN.Size = new System.Drawing.Size(100, 20);
            this.textBoxSN.TabIndex = 67;
            // 
            // textBoxFW
            // 
            this.textBoxFW.Location = new System.Drawing.Point(465, 368);
            this.textBoxFW.Name = "textBoxFW";
            this.textBoxFW.ReadOnly = true;
            this.textBoxFW.Size = new System.Drawing.Size(100, 20);
            this.textBoxFW.TabIndex = 68;
            // 
            // buttonClear
            // 
            this.buttonClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonClear.Image")));
            this.buttonClear.Location = new System.Drawing.Point(269, 340);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(100, 50);
            this.buttonClear.TabIndex = 69;
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // labelTorqueResult
            // 
            this.labelTorqueResult.BackColor = System.Drawing.Color.Green;
            this.labelTorqueResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTorqueResult.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelTorqueResult.ForeColor = System.Drawing.Color.White;
            this.labelTorqueResult.Location = new System.Drawing.Point(589, 340);
            this.labelTorqueResult.Name = "labelTorqueResult";
            this.labelTorqueResult.Size = new System.Drawing.Size(100, 50);
            this.labelTorqueResult.TabIndex = 70;
            this.labelTorqueResult.Text = "Torque";
            this.labelTorqueResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelAngleResult
            // 
            this.labelAngleResult.BackColor = System.Drawing.Color.Red;
            this.labelAngleResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAngleResult.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelAngleResult.ForeColor = System.Drawing.Color.White;
            this.labelAngleResult.Location = new System.Drawing.Point(704, 340);
            this.labelAngleResult.Name = "labelAngleResult";
            this.labelAngleResult.Size = new System.Drawing.Size(100, 50);
            this.labelAngleResult.TabIndex = 71;
            this.labelAngleResult.Text = "Angle";
            this.labelAngleResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // comboBoxPeakMonitor
            // 
            this.comboBoxPeakMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeakMonitor.FormattingEnabled = true;
            this.comboBoxPeakMonitor.Items.AddRange(new object[] {
            "Click",
            "Peak"});
            this.comboBoxPeakMonitor.Location = new System.Drawing.Point(116, 95);
            this.comboBoxPeakMonitor.Name = "comboBoxPeakMonitor";
            this.comboBoxPeakMonitor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxPeakMonitor.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPeakMonitor.TabIndex = 73;
            // 
            // labelPeakMonitor
            // 
            this.labelPeakMonitor.AutoSize = true;
            this.labelPeakMonitor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPeakMonitor.Location = new System.Drawing.Point(43, 99);
            this.labelPeakMonitor.Name = "labelPeakMonitor";
            this.labelPeakMonitor.Size = new System.Drawing.Size(69, 13);
            this.labelPeakMonitor.TabIndex = 72;
            this.labelPeakMonitor.Text = "Peak monitor";
            this.labelPeakMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownTC
            // 
            this.numericUpDownTC.DecimalPlaces = 3;
            this.numericUpDownTC.Enabled = false;
            this.numericUpDownTC.Location = new System.Drawing.Point(343, 284);
            this.numericUpDownTC.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownTC.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownTC.Name = "numericUpDownTC";
            this.numericUpDownTC.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownTC.TabIndex = 75;
            this.numericUpDownTC.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelTC
            // 
            this.labelTC.AutoSize = true;
            this.labelTC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTC.Location = new System.Drawing.Point(246, 288);
            this.labelTC.Name = "labelTC";
            this.labelTC.Size = new System.Drawing.Size(93, 13);
            this.labelTC.TabIndex = 74;
            this.labelTC.Text = "Torque coefficient";
            this.labelTC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDownATarget
            // 
            this.numericUpDownATarget.Location = new System.Drawing.Point(343, 154);
            this.numericUpDownATarget.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDownATarget.Name = "numericUpDownATarget";
            this.numericUpDownATarget.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownATarget.TabIndex = 77;
            // 
            // labelTargetAngle
            // 
            this.labelTargetAngle.AutoSize = true;
            this.labelTargetAngle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTargetAngle.Location = new System.Drawing.Point(272, 157);
            this.labelTargetAngle.Name = "labelTargetAngle";
            this.labelTargetAngle.Size = new System.Drawing.Size(67, 13);
            this.labelTargetAngle.TabIndex = 76;
            this.labelTargetAngle.Text = "Target angle";
            this.labelTargetAngle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WRT_Measure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 699);
            this.Controls.Add(this.numericUpDownATarget);
            this.Controls.Add(this.labelTargetAngle);
            this.Controls.Add(this.numericUpDownTC);
            this.Controls.Add(this.labelTC);
            this.Controls.Add(this.comboBoxPeakMonitor);
            this.Controls.Add(this.labelPeakMonitor);
            this.Controls.Add(this.labelAngleResult);
            this.Controls.Add(this.labelTorqueResult);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.textBoxFW);
            this.Controls.Add(this.textBoxSN);
            this.Controls.Add(this.labelFW);
            this.Controls.Add(this.labelSN);
            this.Controls.Add(this.labelSeparator);
            this.Controls.Add(this.richTextBoxInfo);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.numericUpDownT2);
            this.Controls.Add(this.numericUpDownT1);
            this.Controls.Add(this.numericUpDownAMax);
            this.Controls.Add(this.numericUpDownAMin);
            this.Controls.Add(this.numericUpDownTMax);
            this.Controls.Add(this.numericUpDownTT);
            this.Controls.Add(this.numericUpDownTMin);
            this.Controls.Add(this.numericUpDownAT);
            this.Controls.Add(this.numericUpDownCS);
            this.Controls.Add(this.labelT2);
            this.Controls.Add(this.labelT1);
            this.Controls.Add(this.comboBoxUnitOfMeasure);
            this.Controls.Add(this.labelUnitOfMeasure);
            this.Controls.Add(this.labelMaxAngle);
            this.Controls.Add(this.labelMinAngle);
            this.Controls.Add(this.labelTargetTorque);
            this.Controls.Add(this.labelStartFinalAngle);
            this.Controls.Add(this.labelCycleStart);
            this.Controls.Add(this.labelMaxTorque);
            this.Controls.Add(this.labelMinTorque);
            this.Controls.Add(this.groupBoxPsetOptionsRotation);
            this.Controls.Add(this.groupBoxPsetOptionsTime);
            this.Controls.Add(this.groupBoxPsetOptionsFilter);
            this.Controls.Add(this.groupBoxPsetOptionsBatch);
            this.Controls.Add(this.comboBoxCheckType);
            this.Controls.Add(this.labelCheckType);
            this.Controls.Add(this.comboBoxControlStrategy);
            this.Controls.Add(this.labelControlStrategy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "WRT_Measure";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WRT - Measure";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WRT_Measure_FormClosing);
            this.Load += new System.EventHandler(this.WRT_Measure_Load);
            this.groupBoxPsetOptionsRotation.ResumeLayout(false);
            this.groupBoxPsetOptionsRotation.PerformLayout();
            this.groupBoxPsetOptionsTime.ResumeLayout(false);
            this.groupBoxPsetOptionsTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownET)).EndInit();
            this.groupBoxPsetOptionsFilter.ResumeLayout(false);
            this.groupBoxPsetOptionsFilter.PerformLayout();
            this.groupBoxPsetOptionsBatch.ResumeLayout(false);
            this.groupBoxPsetOptionsBatch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownATarget)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Owns the port and the timer, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelControlStrategy;
        /// <summary>
        /// Its SelectedIndex is compared with StrategyIndex and offset into the BP strategy code.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxControlStrategy;
        private System.Windows.Forms.ComboBox comboBoxCheckType;
        private System.Windows.Forms.Label labelCheckType;
        private System.Windows.Forms.GroupBox groupBoxPsetOptionsRotation;
        private System.Windows.Forms.ComboBox comboBoxRotationDirection;
        private System.Windows.Forms.Label labelRotationDirection;
        private System.Windows.Forms.GroupBox groupBoxPsetOptionsTime;
        private System.Windows.Forms.Label labelEndTimeUnit;
        private System.Windows.Forms.Label labelEndTime;
        private System.Windows.Forms.GroupBox groupBoxPsetOptionsFilter;
        /// <summary>
        /// ManageFieldStatus replaces its items on every strategy change, and its Text goes into
        /// BP.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCuttingFrequency;
        private System.Windows.Forms.Label labelCuttingFrequency;
        private System.Windows.Forms.GroupBox groupBoxPsetOptionsBatch;
        /// <summary>
        /// Its CheckedChanged handler sets numericUpDownBS.Enabled, and Checked itself becomes the
        /// last BP field as "1" or "0".
        /// </summary>
        private BaseObjectsUIBLM.ToolsTalkTellenorCheckBox checkBoxBatchCount;
        private System.Windows.Forms.Label labelBatchCount;
        private System.Windows.Forms.Label labelBatchSize;
        private System.Windows.Forms.Label labelTargetTorque;
        private System.Windows.Forms.Label labelStartFinalAngle;
        private System.Windows.Forms.Label labelCycleStart;
        private System.Windows.Forms.Label labelMaxTorque;
        private System.Windows.Forms.Label labelMinTorque;
        private System.Windows.Forms.Label labelMaxAngle;
        private System.Windows.Forms.Label labelMinAngle;
        private System.Windows.Forms.ComboBox comboBoxUnitOfMeasure;
        private System.Windows.Forms.Label labelUnitOfMeasure;
        internal System.Windows.Forms.Label labelT2;
        private System.Windows.Forms.Label labelT1;
        /// <summary>
        /// Range 0.01 to 99999.99. It is the first numeric BP field after the strategy code.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownCS;
        /// <summary>
        /// Same range as CS. It sends its Value only for Peak and Nutrunner.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownAT;
        /// <summary>
        /// TMin and TMax range from 0.01 to 99999.99 and are sent in that order.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownTMin;
        private System.Windows.Forms.NumericUpDown numericUpDownTT;
        private System.Windows.Forms.NumericUpDown numericUpDownTMax;
        /// <summary>
        /// AMin and AMax are integers from 0 to 9999.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownAMin;
        private System.Windows.Forms.NumericUpDown numericUpDownAMax;
        /// <summary>
        /// T1 and T2 are integers from 1 to 99. A disabled one sends 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownT1;
        private System.Windows.Forms.NumericUpDown numericUpDownT2;
        /// <summary>
        /// Range 0.1 to 5 seconds, sent as 100 to 5000 milliseconds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownET;
        /// <summary>
        /// Range 3 to 99, narrowed to 10 to 30 under Free Angle.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownBS;
        private System.Windows.Forms.Label labelFrequencyUnit;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.RichTextBox richTextBoxInfo;
        private System.Windows.Forms.Label labelSeparator;
        /// <summary>
        /// Opened only in OpenCom and closed by OpenCom, FormClosing and serialPort_ErrorReceived.
        /// </summary>
        private System.IO.Ports.SerialPort SerialPort;
        /// <summary>
        /// Started by OpenCom only when the port opened, and stopped on failure, on disconnect and
        /// on close.
        /// </summary>
        private System.Windows.Forms.Timer TimerCom;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.Label labelFW;
        private System.Windows.Forms.TextBox textBoxSN;
        private System.Windows.Forms.TextBox textBoxFW;
        private System.Windows.Forms.Button buttonClear;
        /// <summary>
        /// The result labels are recoloured on each LR frame: red, yellow or green depending on the
        /// status field.
        /// </summary>
        private System.Windows.Forms.Label labelTorqueResult;
        private System.Windows.Forms.Label labelAngleResult;
        private System.Windows.Forms.ComboBox comboBoxPeakMonitor;
        private System.Windows.Forms.Label labelPeakMonitor;
        /// <summary>
        /// Range 0.1 to 10 with three decimals, sent multiplied by 1000, so 100 to 10000.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownTC;
        internal System.Windows.Forms.Label labelTC;
        /// <summary>
        /// Integer from 0 to 9999. It sends its Value only for Free Angle.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownATarget;
        private System.Windows.Forms.Label labelTargetAngle;
    }
}
