/*
 * Drives a request/reply text protocol with a torque data collector over one of three transports,
 * picked once from the STanalyserConnection: the SerialPort this class inherits from, an outgoing
 * socket, or a listening socket that hands replies over through the ReceivedMessageFromSocket
 * event. Each public command takes lock(this) and calls SendMessage, which frames a message ID and
 * payload with a four-hex-digit checksum. It then reads the answer through ReceiveMessage, which
 * strips the framing and verifies the checksum. CheckReceivedMessage and DecodeMessage sit on top:
 * the first splits a reply into fields and skips ON notices, the second turns OK, LG, ON and ER
 * replies into results and events. SendMessage records the last message ID, which ReceiveMessage
 * and DecodeMessage read back, so every send must be followed by its own receive before the next
 * send.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Globalization;
using static CommunicationManagerBLM.Common;
using CommonSignatureEventsBLM;
using CommonSignatureEventsBLM.CommonEventsSignatureLogMessages;
using static CommunicationManagerBLM.CommonExchangingClasses;
using LogManagementBLM;

namespace CommunicationManagerBLM
{
	/// <summary>
	/// Inherits SerialPort, so serial mode uses the port's own Open, Write, ReadTo and ReadByte
	/// directly. The ReadTimeout and WriteTimeout that long commands raise and restore are the
	/// port's properties. In socket modes the inherited port is never opened, yet those properties
	/// are still changed by the same commands; the socket paths take their timeouts from the
	/// connection settings instead.
	/// </summary>
	internal class STanalyserProtocol : SerialPort
	{
		#region Delegates and events

		/// <summary>
		/// Raised only when subscribed, from the catch blocks of GetPset, DeleteAllObjects and
		/// GetCurveData, carrying the caught exception and a short command tag.
		/// </summary>
		public delegate void OnDataCollectorUnexpectedException(object sender, DataCollectorUnexpectedExceptionEventArgs e);
		public event OnDataCollectorUnexpectedException DataCollectorUnexpectedException;

		/// <summary>
		/// Raised by DecodeMessage when the expected OK arrives and bHideResult is false; the args
		/// carry _lastMessageSent, so a listener learns which command the device confirmed.
		/// </summary>
		public delegate void OnDataCollectorSuccessMessageSent(object sender, DataCollectorSuccessMessageEventArgs e);
		public event OnDataCollectorSuccessMessageSent DataCollectorSuccessMessageSent;

		/// <summary>
		/// Raised for LG replies met while decoding, with the last sent message ID and the reply's
		/// second field. SendErrorToTheCaller also raises it when the device reports error 12, with
		/// a text naming the removed result.
		/// </summary>
		public delegate void OnDataCollectorLogMessageSent(object sender, DataCollectorLogMessageEventArgs e);
		public event OnDataCollectorLogMessageSent DataCollectorLogMessageSent;

		/// <summary>
		/// Raised for ER replies and for replies whose ID is not the one expected. The args get the
		/// reply's second field, the code from the third field cast to
		/// DataCollectorErrorMessageCode when that enum defines it (UnknownError otherwise), and
		/// the raw integer code.
		/// </summary>
		public delegate void OnDataCollectorErrorMessageSent(object sender, DataCollectorErrorMessageEventArgs e);
		public event OnDataCollectorErrorMessageSent DataCollectorErrorMessageSent;

		/// <summary>
		/// Only used in SocketListener mode. ReceiveMessage passes the args by ref and reads
		/// Received and Message back once the call returns, so a handler must fill them before
		/// returning. With no subscriber, ReceiveMessage leaves the data empty and reports BadData.
		/// </summary>
		internal delegate void OnReceivedMessageFromSocket(object sender, ref Socket.AsynchronousSocketListener.MessageReceivedEventArgs e);
		internal event OnReceivedMessageFromSocket ReceivedMessageFromSocket;

		#endregion

		#region Private members

		private const int MAX_NUMBER_ATTEMPTS = 8;
		/// <summary>
		/// Message ID of the latest SendMessage call. ReceiveMessage reads it to pick the GC read
		/// path and the listener timeout, and DecodeMessage and the socket event args report it, so
		/// it must still name the request whose reply is being read.
		/// </summary>
		private string _lastMessageSent;
		/// <summary>
		/// ReadTimeout of the connection settings, saved while a GC exchange on the listener socket
		/// swaps in DEFAULT_READ_TIMEOUT_TRACES_SOCKET; the first later non-GC receive writes it
		/// back.
		/// </summary>
		private int _customReadTimeoutSocket;

		/// <summary>
		/// Connection settings kept by reference. ConnectionModality picks every transport branch
		/// and LogEnabled gates all logging. ReceiveMessage rewrites ReadTimeout on this same
		/// object, so the caller's settings object sees those changes.
		/// </summary>
		private STanalyserConnection _connDColl;
		/// <summary>
		/// Only the transport that matches ConnectionModality is created; the others stay null,
		/// which is why every use of them sits behind a modality check.
		/// </summary>
		private Socket.AsynchronousSocketListener _sockListenerDColl;
		private Socket.SenderSocketManagement _sockSenderDColl;
		/// <summary>
		/// Firmware version worked out by SendOnLineRequest from the OR reply. It may be replaced
		/// by the version the VE reply declares compatible, and it is printed in every log line.
		/// </summary>
		private Common.DataCollectorFirmwaresVersion _firmwareVersion;
		/// <summary>
		/// Device type learned through DT during a successful online request; it stays Unknown
		/// until then and is not queried again once known.
		/// </summary>
		private Common.KnownDevices _knownDevice;
		/// <summary>
		/// Raw firmware text from field 2 of the OR reply. It reads "(Not defined)" from the start
		/// of each online request until that reply is parsed.
		/// </summary>
		private string _descriptionFirmwareVersion;

		#endregion

		#region Properties

		/// <summary>
		/// Get current connection settings
		/// </summary>		
		public STanalyserConnection ConnDColl { get { return _connDColl; } }
		public Socket.AsynchronousSocketListener SocketListenerDColl { get { return _sockListenerDColl; } }
		public Socket.SenderSocketManagement SocketSenderDColl { get { return _sockSenderDColl; } }
		public Common.DataCollectorFirmwaresVersion FirmwareVersion { get { return _firmwareVersion; } }
		public Common.KnownDevices KnownDevice { get { return _knownDevice; } }
		public string DescriptionFirmwareVersion { get { return _descriptionFirmwareVersion; } }
		/// <summary>
		/// True when the active transport is usable: the serial port is open, the listener is
		/// running or the sender is connected; any other modality reports false.
		/// </summary>
		internal bool IsConnectionOpen
		{
			get
			{
				// Each branch asks the live transport rather than a cached flag, so a port or
				// socket that closed behind the class's back is reported as closed.
				if (_connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort)
				{
					return IsOpen;
				}
				else if (_connDColl.ConnectionModality == Common.ConnectionModalities.SocketListener)
				{
					return _sockListenerDColl.IsRunning;
				}
				else if (_connDColl.ConnectionModality == Common.ConnectionModalities.SocketSender)
				{
					return _sockSenderDColl.IsConnect;
				}
				else
				{
					return false;
				}
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initialize the protocol with the given connection settings
		/// </summary>
		public STanalyserProtocol(STanalyserConnection parDCollConn)
		{
			// Stores the settings and builds only the transport for the chosen modality. Nothing
			// is opened or connected here: serial ports and sender sockets open lazily through
			// OpenIfClosed on the first SendMessage or ReceiveMessage. A listener that is not
			// running makes OpenIfClosed report OpenFail, as nothing in this class starts it.
			this._sockListenerDColl = null;
			this._connDColl = parDCollConn;
			this._knownDevice = KnownDevices.Unknown;
			// Stays 0 until the first GC exchange on a listener saves the configured read timeout.
			_customReadTimeoutSocket = 0;

			// Exactly one initializer runs; an unrecognised modality builds no transport at all.
			if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort)
			{
				this.InitializeSerialPort();
			}
			else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketSender)
			{
				this.InitializeSenderSocket();
			}
			else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketListener)
			{
				this.InitializeListenerSocket();
			}
		}

		#endregion

		#region Methods

		private void InitializeSerialPort()
		{
			// Fixed serial framing: 57600 baud, 8 data bits, no parity, one stop bit and no
			// handshaking, with DTR and RTS held low; only the port name comes from the settings.
			this.PortName = this._connDColl.PortCOM;
			this.BaudRate = 57600;
			this.DataBits = 8;
			// Starts false. SendMessage switches it to true before the first serial write, and it
			// stays true from then on. Mono implements neither DiscardNull, ParityReplace nor
			// ReceivedBytesThreshold (their setters throw): it keeps its defaults there.
			if (Type.GetType("Mono.Runtime") == null)
				this.DiscardNull = false;
			this.DtrEnable = false;
			this.Handshake = System.IO.Ports.Handshake.None;
			this.Parity = System.IO.Ports.Parity.None;
			if (Type.GetType("Mono.Runtime") == null)
				this.ParityReplace = 63;
			// Buffer sizes are set while the port is still closed, since SerialPort refuses
			// ReadBufferSize and WriteBufferSize changes once it is open.
			this.ReadBufferSize = 4096;
			if (Type.GetType("Mono.Runtime") == null)
				this.ReceivedBytesThreshold = 1;
			this.RtsEnable = false;
			this.StopBits = System.IO.Ports.StopBits.One;
			// Default three-second timeouts. DeleteAllObjects, GetCurveData and the WiFi commands
			// raise them for slow replies and put the saved values back afterwards.
			this.ReadTimeout = 3000;
			this.WriteTimeout = 3000;
			this.WriteBufferSize = 2048;

			// FirmwareVersion still holds its default here, because only SendOnLineRequest assigns
			// it.
			if (this._connDColl.LogEnabled)
			{
				Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Serial port initialized");
			}
		}

		private void InitializeListenerSocket()
		{
			// Creates the listener with the address, port and keep-alive timeout from the
			// settings, but does not start it.
			this._sockListenerDColl = new Socket.AsynchronousSocketListener(this._connDColl.IpAddress, 
				this._connDColl.PortSocket, 
				this._connDColl.KeepAliveTimeout);
			// With Multiclient set, SendMessage and ReceiveMessage address the client chosen
			// through TargetClientsCommand rather than the first connected client.
			this._sockListenerDColl.Multiclient = this._connDColl.Multiclient;

			if (this._connDColl.LogEnabled)
			{
				Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Socket listener initialized");
			}
		}

		private void InitializeSenderSocket()
		{
			// Creates and addresses the outgoing socket without connecting it; OpenIfClosed
			// connects it on the first exchange.
			this._sockSenderDColl = new Socket.SenderSocketManagement();
			this._sockSenderDColl.Create(this._connDColl.IpAddress, this._connDColl.PortSocket);
			// The sender's timeout comes from KeepAliveTimeout; nothing in this class passes the
			// SerialPort read or write timeouts to it.
			this._sockSenderDColl.Timeout = this._connDColl.KeepAliveTimeout;

			if (this._connDColl.LogEnabled)
			{
				Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Socket sender initialized");
			}
		}

		#region Communication Protocol Methods

		/// <summary>
		/// Check and open if the port is closed 
		/// </summary>		
		internal CommunicationManagerBLM.Common.CallResult OpenIfClosed()
		{
			// Gets the transport ready on demand and reduces every failure to OpenFail. Serial
			// ports and sender sockets are opened here when needed, while a listener is only
			// checked. SendMessage and ReceiveMessage both call this first, so every exchange
			// retries the open after a drop.
			if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort)
			{
				if (!IsOpen)
				{
					try
					{
						// Open can throw for a missing or busy port; the exception is logged and
						// becomes OpenFail instead of reaching the caller.
						this.Open();
						return Common.CallResult.Success;
					}
					catch (Exception e)
					{
						if (this._connDColl.LogEnabled)
						{
							Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Open if closed connection error!", e);
						}
						return Common.CallResult.OpenFail;
					}
				}
				else
				{
					return Common.CallResult.Success;
				}
			}
			else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketSender)
			{
				if (!_sockSenderDColl.IsConnect)
				{
					// Connect reports its outcome as a bool; a false return becomes OpenFail
					// without any log entry.
					if (this._sockSenderDColl.Connect())
					{
						return Common.CallResult.Success;
					}
					else
					{
						return Common.CallResult.OpenFail;
					}
				}
				else
				{
					return Common.CallResult.Success;
				}
			}
			else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketListener)
			{
				// A stopped listener cannot be restarted here, so it keeps failing with OpenFail.
				if (!_sockListenerDColl.IsRunning)
				{
					return Common.CallResult.OpenFail;
				}
				else
				{
					return Common.CallResult.Success;
				}
			}
			else
			{
				// An unrecognised modality never opens anything.
				return Common.CallResult.OpenFail;
			}
		}

		/// <summary>
		/// Calculate a checksum of the string data
		/// </summary>
		/// <param name="sData">Data requested for the calculation of the checksum</param>
		/// <param name="nIndex">Index from which to start for the calculation of the checksum</param>
		/// <param name="nLength">Stringadditional length on which to calculate the checksum</param>
		/// <returns>Calculated checksum</returns>
		internal ushort GetChecksum(string sData, int nIndex, int nLength)
		{
			// Adds the character codes of sData from nIndex up to, but not including, position
			// nLength, so nLength acts as an end position rather than a count. A non-positive
			// nLength means the end of the string. For example GetChecksum("xAB", 1) adds 'A' (65)
			// and 'B' (66) to give 131, which SendMessage writes as 0083.
			ushort usCheckSum = 0;
			if (nLength <= 0)
			{
				nLength = sData.Length;
			}
			for (int i = nIndex; i < nLength; i++)
			{
				// The sum is held in a ushort; in the default unchecked context it wraps, so only
				// the low 16 bits survive, which always fit the four hex digits used on the wire.
				usCheckSum += Convert.ToUInt16(sData[i]);
			}
			return usCheckSum;
		}

		/// <summary>
		/// Calculates a checksum of the string data 
		/// </summary>
		/// <param name="sData">Data requested for the calculation of the checksum</param>
		/// <param name="nIndex">Index from which to start for the calculation of the checksum</param>
		/// <returns>Calculated checksum</returns>
		internal ushort GetChecksum(string sData, int nIndex)
		{
			// Sums from nIndex to the end of the string; SendMessage uses index 1 to leave the
			// leading STX out.
			return GetChecksum(sData, nIndex, 0);
		}

		/// <summary>
		/// Calculates a checksum of the string data starting by Char(0)
		/// </summary>
		/// <param name="sData">Data requested for the calculation of the checksum</param>
		/// <returns>Calculated checksum</returns>
		internal ushort GetChecksum(string sData)
		{
			return GetChecksum(sData, 0, 0);
		}

		/// <summary>
		/// Send a message on the port with correct data
		/// </summary>
		/// <param name="sMID">Message ID requested</param>
		/// <param name="sData">Data requested</param>
		/// <returns>Status of the callcommand</returns>
		internal Common.CallResult SendMessage(string sMID, string sData)
		{
			// The ID is stored before the connection is checked, so even a send that fails with
			// OpenFail changes what the next ReceiveMessage and DecodeMessage treat as the current
			// request.
			this._lastMessageSent = sMID;
			if (OpenIfClosed() != Common.CallResult.Success)
			{
				return Common.CallResult.OpenFail;
			}

			// Frame layout: STX, message ID, separator, payload, separator, four checksum digits,
			// ETX. The payload is inserted as is, so each command method builds its own
			// multi-field payload.
			string sMessage = Common.STX + sMID + Common.SEPARATOR + sData + Common.SEPARATOR;
			// The checksum starts at index 1, skipping STX but covering the ID, both separators
			// and the payload. ReceiveMessage checks replies the same way, over everything before
			// their last four characters.
			ushort crcChecksum = GetChecksum(sMessage, 1);
			// X4 gives four upper-case hex digits with leading zeros: 131 becomes 0083 and 43981
			// becomes ABCD.
			sMessage = sMessage + crcChecksum.ToString("X4");
			sMessage = sMessage + Common.ETX;

			// On the serial link a frame whose length is a multiple of 8 gets a second ETX, so a
			// 16-character frame goes out as 17 characters; socket frames are never padded.
			if (((sMessage.Length % 8) == 0) && (this._connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort))
			{
				sMessage = sMessage + Common.ETX;
			}
			try
			{
				if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort)
				{
					// Drops anything still waiting in the output buffer, so the new frame is not
					// written after leftover bytes.
					DiscardOutBuffer();
					if (Type.GetType("Mono.Runtime") == null)
						DiscardNull = true;
					// Write(string) goes through the port's Encoding, which this class leaves at
					// the SerialPort default.
					Write(sMessage);
				}
				else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketSender)
				{
					// The sender socket receives the whole frame, STX and ETX included.
					this._sockSenderDColl.Send(sMessage);
				}
				else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketListener)
				{
					// With no client connected, the listener path returns OpenFail before anything
					// is sent.
					if (_sockListenerDColl.AtLeastOneClientConnected)
					{
						List<string> clientsIdentified = new List<string>();

						// In multiclient mode only the first ID in TargetClientsCommand is used,
						// because the loop breaks after one entry. With no target IDs the list
						// stays empty, nothing is sent, and the method still goes on to report
						// Success.
						if (this._connDColl.Multiclient)
						{
							if (_sockListenerDColl.TargetClientsCommand != null && _sockListenerDColl.TargetClientsCommand.IdClients != null && _sockListenerDColl.TargetClientsCommand.IdClients.Length > 0)
							{
								foreach (string clientId in _sockListenerDColl.TargetClientsCommand.IdClients)
								{
									clientsIdentified.Add(clientId);
									break;
								}
							}
						}
						else
						{
							// In single-client mode the target is always the first entry of
							// ConnectedClients.
							clientsIdentified.Add(_sockListenerDColl.ConnectedClients[0].ClientId);
						}
						foreach (string clientId in clientsIdentified)
						{
							_sockListenerDColl.SendToClient(clientId, sMessage);
						}
					}
					else
					{
						return Common.CallResult.OpenFail;
					}
				}
				// OR, VE and SW are left out of the sent-message log; every other ID is logged
				// together with its payload.
				if (this._connDColl.LogEnabled && !sMID.Equals("OR") && !sMID.Equals("VE") && !sMID.Equals("SW"))
				{
					Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Sent message [" + sMID + "] - " + sData);
				}

				return Common.CallResult.Success;
			}
			catch (Exception e)
			{
				if (this._connDColl.LogEnabled)
				{
					Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Send message error!", e);
				}
				// Any exception while writing, including a serial write timeout, is logged and
				// returned as WriteFail.
				return Common.CallResult.WriteFail;
			}
		}

		/// <summary>
		/// Receive a message on the serial port
		/// </summary>
		/// <param name="sData">Buffer data</param>
		/// <returns>Status of the call</returns>
		internal Common.CallResult ReceiveMessage(ref string sData)
		{
			// Reads one reply for the request named by _lastMessageSent and returns it in sData
			// without STX and ETX, but with its checksum digits still at the end. The reply is
			// then length-checked, checksum-verified (unless its first field is GC) and cleaned,
			// in that order. Any exception, including a serial read timeout, becomes ReadFail.
			if (OpenIfClosed() != Common.CallResult.Success)
			{
				return Common.CallResult.OpenFail;
			}
			try
			{
				// sData is cleared first so earlier caller text is never taken for the reply;
				// after a failure it may still hold a partial read.
				sData = "";
				if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort)
				{
					// GC replies are read with ReadTo up to the first ETX instead of byte by byte.
					// ReadTo consumes the ETX without returning it, and leading STX characters are
					// trimmed.
					if (this._lastMessageSent.Equals("GC"))
					{
						sData = this.ReadTo(Common.ETX.ToString()).TrimStart(Common.ARRAY_STX);
						// ReadTo decodes through the port's Encoding, and with the SerialPort
						// default (ASCII) every byte above 127 arrives as '?'. For an ON reply on
						// this path each '?' is turned into the ASCII_255 character before the
						// checksum is checked.
						if (sData.Split(';')[0].Equals("ON"))
						{
							sData = sData.Replace('?', Convert.ToChar(Common.ASCII_255));
						}
					}
					else
					{
						// Other replies are read one byte at a time: STX bytes (2) are skipped and
						// the first ETX byte (3) ends the read. Each byte becomes the char with
						// the same code, so values from 128 to 255 survive unchanged, unlike on
						// the ReadTo path.
						bool end = false;
						int currentByte = 0;
						while (!end)
						{
							currentByte = this.ReadByte();
							// ReadByte returns 0 to 255, or -1 at the end of the stream.
							// Convert.ToByte throws on -1, and ReadByte throws TimeoutException
							// when nothing arrives within ReadTimeout; the catch turns both into
							// ReadFail.
							if ((currentByte > 255) || (Convert.ToByte(currentByte) == 3))
							{
								end = true;
							}
							else if (Convert.ToByte(currentByte) != 2)
							{
								sData += Convert.ToChar(currentByte).ToString();
							}
						}
					}
				}
				else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketSender)
				{
					// Sender socket: received chunks are appended until the collected text
					// contains ETX.
					bool end = false;
					string dataReceived = "";
					while (!end)
					{
						dataReceived += this._sockSenderDColl.Receive();
						if (dataReceived.IndexOf(Common.ETX) != -1)
						{
							// Exactly one character is cut from each end, so the collected text is
							// expected to start with STX and end with ETX.
							dataReceived = dataReceived.Substring(1, dataReceived.Length - 2);
							end = true;
						}
					}
					sData = dataReceived;
				}
				else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketListener)
				{
					// Listener socket: the reply is produced by the ReceivedMessageFromSocket
					// handler. Without a subscriber, or with no client connected, sData stays
					// empty and the length check below reports BadData.
					if (ReceivedMessageFromSocket != null)
					{
						if (this._connDColl.LogEnabled)
						{
							Log.InfoMsg("Receive message socket event is occurred!");
						}
						if (_sockListenerDColl.AtLeastOneClientConnected)
						{
							#region Custom read timeout
							// GC exchanges use DEFAULT_READ_TIMEOUT_TRACES_SOCKET. The configured
							// value is saved only when it differs, so two GC reads in a row do not
							// overwrite the saved value with the trace timeout. E.g. configured
							// 5000 and trace 60000: a GC read saves 5000 and uses 60000, and the
							// next non-GC read finds 60000 and puts 5000 back.
							if (_lastMessageSent.Equals("GC"))
							{
								if (_connDColl.ReadTimeout != Common.DEFAULT_READ_TIMEOUT_TRACES_SOCKET)
								{
									_customReadTimeoutSocket = _connDColl.ReadTimeout;
									_connDColl.ReadTimeout = Common.DEFAULT_READ_TIMEOUT_TRACES_SOCKET;
								}
							}
							else
							{
								if (_connDColl.ReadTimeout == Common.DEFAULT_READ_TIMEOUT_TRACES_SOCKET)
								{
									_connDColl.ReadTimeout = _customReadTimeoutSocket;
								}
							}
							#endregion
							#region Reads from the clients
							// Client selection mirrors SendMessage, so the reply is read from the
							// client the request went to: the first target ID in multiclient mode,
							// otherwise the first connected client.
							List<string> clientsIdentified = new List<string>();
							if (this._connDColl.Multiclient)
							{
								if (_sockListenerDColl.TargetClientsCommand != null && _sockListenerDColl.TargetClientsCommand.IdClients != null && _sockListenerDColl.TargetClientsCommand.IdClients.Length > 0)
								{
									foreach (string clientId in _sockListenerDColl.TargetClientsCommand.IdClients)
									{
										clientsIdentified.Add(clientId);
										break;
									}
								}
							}
							else
							{
								clientsIdentified.Add(_sockListenerDColl.ConnectedClients[0].ClientId);
							}
							foreach (string clientId in clientsIdentified)
							{
								// The chosen ID is looked up among ConnectedClients; an ID with no
								// matching client is passed over, leaving sData empty.
								foreach (Socket.SocketClientSettings client in _sockListenerDColl.ConnectedClients)
								{
									if (client.ClientId.Equals(clientId))
									{
										// Locked is raised for the receive and the handler call,
										// and cleared right after the handler returns.
										client.Locked = true;

										// The client read is started first; the handler then
										// delivers the outcome through the args.
										_sockListenerDColl.ReceiveFromClient(client);

										#region Serch for requested command
										string sMID = _lastMessageSent;
										if (this._connDColl.LogEnabled)
										{
											Log.InfoMsg("Requested message: " + sMID);
										}
										#endregion

										// The args carry the client ID, the expected message ID,
										// the current read timeout (already swapped for GC) and
										// the number of selected clients. That number is always 1
										// here, since the loop only runs for a selected client and
										// at most one is selected.
										Socket.AsynchronousSocketListener.MessageReceivedEventArgs msgReceived = new Socket.AsynchronousSocketListener.MessageReceivedEventArgs(client.ClientId, _lastMessageSent, _connDColl.ReadTimeout, (byte)clientsIdentified.Count);

										ReceivedMessageFromSocket(_sockListenerDColl, ref msgReceived);

										client.Locked = false;

										#region Check if the requested message was received
										// A handler that leaves Received false makes the whole
										// receive fail with ReadFail and a logged error naming the
										// expected command. A received Message replaces sData and
										// goes through the same checks as a serial reply.
										if (msgReceived.Received)
										{
											sData = msgReceived.Message;
										}
										else
										{
											if (this._connDColl.LogEnabled)
											{
												Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Command '" + sMID + "' not received from the device!");
											}
											return Common.CallResult.ReadFail;
										}										
										#endregion
									}
								}
							}
							#endregion
						}
					}
				}

				// Serial only: any bytes received after the first ETX are discarded, so they
				// cannot be read as the start of the next reply.
				if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort)
				{
					DiscardInBuffer();
				}

				#region Check minimum length
				// Fewer than four characters cannot even hold the checksum digits, so such data is
				// BadData; this is also the outcome whenever a socket path produced no data.
				if (sData.Length < 4)
				{
					if (this._connDColl.LogEnabled)
					{
						Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Bad data received: " + sData);
					}
					return Common.CallResult.BadData;
				}
				#endregion

				#region Check checksum
				// Replies whose first field is GC skip both the checksum check and the cleanup.
				// For all others, the last four characters must equal the X4 checksum of
				// everything before them. E.g. "AB0083" passes, because 65 + 66 = 131 is written
				// 0083. The comparison is an exact string match, so lower-case hex digits would
				// fail.
				if (!sData.Split(';')[0].Equals("GC"))
				{
					ushort crcChecksum = GetChecksum(sData, 0, sData.Length - 4);
					string checksumServer;
					checksumServer = crcChecksum.ToString("X4");

					if (sData.Substring(sData.Length - 4, 4) != checksumServer)
					{
						if (this._connDColl.LogEnabled)
						{
							Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Bad checksum: " + sData.Substring(sData.Length - 4, 4) + " - " + checksumServer);
						}
						return Common.CallResult.BadChecksum;
					}

					// After the checksum passes, each ASCII_255 character is replaced by a space,
					// so callers never see it; the checksum digits stay at the end of sData.
					string buffer = "";
					for (int i = 0; i < sData.Length; i++)
					{
						if (Convert.ToChar(sData.Substring(i, 1)) == Convert.ToChar(Common.ASCII_255))
						{
							buffer += " ";
						}
						else
						{
							buffer += sData.Substring(i, 1);
						}
					}
					sData = buffer;
				}
				#endregion

				// ON, VE and GW replies are kept out of the receive log; all others are logged
				// with their ID and their text minus the four checksum digits.
				if (this._connDColl.LogEnabled && !sData.Split(';')[0].Equals("ON") && 
					!sData.Split(';')[0].Equals("VE") && 
					!sData.Split(';')[0].Equals("GW"))
				{
					Log.InfoMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Received message [" + sData.Split(';')[0] + "] - " + sData.Substring(0, sData.Length - 4));
				}
				return Common.CallResult.Success;
			}
			catch (Exception e)
			{
				if (this._connDColl.LogEnabled)
				{
					Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Receive message error!", e);
				}
				// Exceptions from ReadTo, ReadByte, Receive or the socket handler all end here as
				// ReadFail.
				return Common.CallResult.ReadFail;
			}
		}

		/// <summary>
		/// Check the message received
		/// </summary>
		/// <param name="sFields">Return field values</param>
		/// <returns>Status of the call</returns>
		internal Common.CallResult CheckReceivedMessage(out string[] sFields)
		{
			// Receives one reply and splits it on ';', so index 0 is the reply ID and the last
			// entry ends with the checksum digits. A first field ending in ON is dropped and the
			// next reply is read in its place. One ending in ER fails with ReadFail but leaves the
			// split fields in sFields, which is how callers inspect device error codes after a
			// failure. A receive failure returns with sFields still null.
			sFields = null;
			string sBuffer = "";

			Common.CallResult enumResult = ReceiveMessage(ref sBuffer);
			if (enumResult != Common.CallResult.Success)
			{
				return enumResult;
			}
			else
			{
				sFields = sBuffer.Split(';');
				if (sFields[0].EndsWith("ON")) {
					sFields = null;
					if (this.CheckReceivedMessage(out sFields) != Common.CallResult.Success) // fa un'altra ricezione attenzione possibilità di ricorsione all'infinito
					{
						// When the follow-up receive fails, ReadFail is returned whatever the
						// inner cause, and sFields holds whatever the inner call left, for example
						// the fields of an ER reply.
						return Common.CallResult.ReadFail;
					}

				}
				else if (sFields[0].EndsWith("ER")) {
					return Common.CallResult.ReadFail;
				}	
				else {
					return enumResult;
				}
			}
			// Reached only after a skipped ON reply whose follow-up succeeded; enumResult still
			// holds the Success of the first receive.
			return enumResult;
		}

		/// <summary>
		/// Deocde messages received and calls specific functions
		/// </summary>
		/// <param name="sBuffer">Buffer received</param>
		/// <param name="sRequestedMID">Message ID</param>
		/// <param name="nCount">Call loop counter</param>
		/// <param name="bHideResult">Flag indicating whether or not to show the results(only for debug purposes)</param>
		/// <returns>Status of the call</returns>
		internal Common.CallResult DecodeMessage(string sBuffer, string sRequestedMID, int nCount, bool bHideResult)
		{
			// Interprets one reply against an expected ID. LG and ON are notices: LG raises the
			// log event, then both cause another receive, decoded with nCount lowered by one, so
			// at most nCount replies are examined before MessageLoop. ER raises the error event
			// and returns WriteFail. Any other ID must equal sRequestedMID, and only an OK reply
			// then yields Success; every command in this class asks for OK.
			if (nCount <= 0)
			{
				return Common.CallResult.MessageLoop;
			}

			Common.CallResult nResult;

			string[] data = sBuffer.Split(';');
			// At least two fields, the ID and one more, must be present before any branch indexes
			// into the reply.
			if (data.Length < 2)
			{
				return Common.CallResult.BadData;
			}

			switch (data[0])
			{
				case "LG":
				case "ON":
				case "ER":
					if (data[0].Equals("LG"))
					{
						// The event gets _lastMessageSent and the reply's second field as its
						// text.
						if (DataCollectorLogMessageSent != null)
						{
							this.DataCollectorLogMessageSent(this, new DataCollectorLogMessageEventArgs(_lastMessageSent, sBuffer.Split(';')[1]));
						}
					}
					else if (data[0].Equals("ER"))
					{
						if (this.DataCollectorErrorMessageSent != null)
						{
							DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode errorCode = DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode.UnknownError;
							// The device sends its error code in decimal, as the enum and the raw
							// code passed in the event args both read it.
							if (Enum.IsDefined(errorCode.GetType(), Convert.ToInt32(data[2])))
							{
								this.DataCollectorErrorMessageSent(this, new DataCollectorErrorMessageEventArgs(data[1], (DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode)Convert.ToInt32(data[2]), Convert.ToInt32(data[2])));
							}
							else
							{
								this.DataCollectorErrorMessageSent(this, new DataCollectorErrorMessageEventArgs(data[1], errorCode, Convert.ToInt32(data[2])));
							}							
						}
						// ER returns WriteFail whether or not anyone listens for the error event,
						// so the return value tells the caller the device refused, but not why.
						return Common.CallResult.WriteFail;
					}
					// After an LG or ON notice the real answer is expected next, so another reply
					// is read. The follow-up decode goes through the three-argument overload,
					// which passes bHideResult as false, so hiding applies only to the first
					// reply.
					nResult = this.ReceiveMessage(ref sBuffer);
					if (nResult != Common.CallResult.Success)
					{
						return nResult;
					}
					else
					{
						nResult = this.DecodeMessage(sBuffer, sRequestedMID, nCount - 1);
						if (nResult != Common.CallResult.Success)
						{
							return nResult;
						}
						else
						{
							return Common.CallResult.Success;
						}
					}
				default:
					// A reply belonging to another command is reported through the error event,
					// using its second and third fields, and then rejected as BadData.
					if (data[0] != sRequestedMID)
					{
						if (this.DataCollectorErrorMessageSent != null)
						{
							DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode errorCode = DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode.UnknownError;
							if (Enum.IsDefined(errorCode.GetType(), Convert.ToInt32(data[2])))
							{
								this.DataCollectorErrorMessageSent(this, new DataCollectorErrorMessageEventArgs(data[1], (DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode)Convert.ToInt32(data[2]), Convert.ToInt32(data[2])));
							}
							else
							{
								this.DataCollectorErrorMessageSent(this, new DataCollectorErrorMessageEventArgs(data[1], errorCode, Convert.ToInt32(data[2])));
							}
						}
						return Common.CallResult.BadData;
					}
					else
					{
						// A matching ID gives Success only when it is OK. E.g. with OK requested,
						// a reply splitting into OK and its checksum field raises the success
						// event, unless hidden, and returns Success.
						if (data[0] == "OK")
						{
							if(!bHideResult)
							{
								if(this.DataCollectorSuccessMessageSent != null)
								{
									this.DataCollectorSuccessMessageSent(this, new DataCollectorSuccessMessageEventArgs(this._lastMessageSent));
								}
							}
							return Common.CallResult.Success;
						}
						else
						{
							return Common.CallResult.BadData;
						}
					}
			}
		}

		/// <summary>
		/// Deocde messages received and calls specific functions
		/// </summary>
		/// <param name="sBuffer">Buffer received</param>
		/// <param name="sRequestedMID">Message ID</param>		
		/// <returns>Status of the call</returns>
		internal Common.CallResult DecodeMessage(string sBuffer, string sRequestedMID, bool bHideResult)
		{			
			// Standard decode that tolerates up to eight nested LG or ON notices.
			return DecodeMessage(sBuffer, sRequestedMID, 8, bHideResult);
		}

		/// <summary>
		/// Deocde messages received and calls specific functions
		/// </summary>
		/// <param name="sBuffer">Buffer received</param>
		/// <param name="sRequestedMID">Message ID</param>
		/// <returns>Status of the call</returns>
		internal Common.CallResult DecodeMessage(string sBuffer, string sRequestedMID)
		{
			// Shows the result and tolerates eight nested notices; every command method in this
			// class decodes its write replies through this overload.
			return DecodeMessage(sBuffer, sRequestedMID, 8, false);
		}

		/// <summary>
		/// Decode a message
		/// </summary>
		/// <param name="sBuffer">String to decode</param>
		/// <param name="sRequestedMID">Message id</param>
		/// <param name="nCount">Max number of recursive call</param>
		/// <returns>Status of the call</returns>
		internal Common.CallResult DecodeMessage(string sBuffer, string sRequestedMID, int nCount)
		{
			// Used by the recursive step of the four-argument overload, with bHideResult fixed to
			// false.
			return this.DecodeMessage(sBuffer, sRequestedMID, nCount, false);
		}

		/// <summary>
		/// Close port
		/// </summary>
		/// <returns>TRUE if it succesfully closes port, FALSE otherwise</returns>
		public new bool Close()
		{
			// Shuts the active transport: closes the serial port, closes the sender socket or
			// stops the listener. It hides SerialPort.Close with new rather than overriding it, so
			// code that holds this object as a SerialPort or Component runs the base Close, and
			// the socket transports stay as they are. Exceptions are logged and reported as false.
			try
			{
				if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SerialPort)
				{
					base.Close();
				}
				else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketSender)
				{
					this._sockSenderDColl.Close();
				}
				else if (this._connDColl.ConnectionModality == Common.ConnectionModalities.SocketListener)
				{
					this._sockListenerDColl.StopListening();
				}

				return true;
			}
			catch (Exception e)
			{
				if (this._connDColl.LogEnabled)
				{
					Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Close port error!", e);
				}
				
				return false;
			}
		}

		/// <summary>
		/// Forwards ER reply fields to DataCollectorErrorMessageSent: index 1 is the refused
		/// command and index 2 the decimal error code. When the enum defines code 12, it goes to
		/// DataCollectorLogMessageSent instead, naming the result held in the last field, which
		/// GetResult overwrites with the requested position beforehand. Nothing is raised at all,
		/// not even for code 12, when the error event has no subscriber.
		/// </summary>
		private void SendErrorToTheCaller(string[] parDeviceErrorMessage)
		{
			if (this.DataCollectorErrorMessageSent != null)
			{
				DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode errorCode = DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode.UnknownError;
				if (Enum.IsDefined(errorCode.GetType(), Convert.ToInt32(parDeviceErrorMessage[2])))
				{
					if (Convert.ToInt32(parDeviceErrorMessage[2]) == 12)
					{
						this.DataCollectorLogMessageSent?.Invoke(this, new DataCollectorLogMessageEventArgs(parDeviceErrorMessage[1], string.Format("The result {0} has been removed from device memory", parDeviceErrorMessage[parDeviceErrorMessage.Length - 1])));
					}
					else
					{
						this.DataCollectorErrorMessageSent(this, new DataCollectorErrorMessageEventArgs(parDeviceErrorMessage[1], (DataCollectorErrorMessageEventArgs.DataCollectorErrorMessageCode)Convert.ToInt32(parDeviceErrorMessage[2]), Convert.ToInt32(parDeviceErrorMessage[2])));
					}
				}
				else
				{
					this.DataCollectorErrorMessageSent(this, new DataCollectorErrorMessageEventArgs(parDeviceErrorMessage[1], errorCode, Convert.ToInt32(parDeviceErrorMessage[2])));
				}
			}
		}

		/// <summary>
		/// Convert the received result from string to a specific type
		/// </summary>
		/// <param name="parExpectedType">The expected result type</param>
		/// <param name="parInputValue">The result received</param>
		/// <param name="parCultInfo">The culture info used in the conversion</param>
		/// <returns>A generic returned result</returns>
		private object TryToReadResultInfo(Type parExpectedType, string parInputValue, CultureInfo parCultInfo)
		{
			// Converts with Convert.ChangeType in the given culture and swallows any failure,
			// returning a boxed int 0 instead. Callers convert that 0 to their own type, so an
			// unreadable field reads as zero. E.g. "12.5" for Single gives 12.5, while an empty or
			// non-numeric field gives 0.
			object retVal = 0;
			try
			{
				retVal = Convert.ChangeType(parInputValue, parExpectedType, parCultInfo);
			}
			catch { }

			return retVal;
		}

		#endregion

		#region Communication Protocol Commands

		#region Common Commands

		/// <summary>
		/// Retrieve on-line detail from target controller
		/// </summary>		
		public virtual Common.CallResult SendOnLineRequest(out RBUStructure parRBUDet)
		{
			// Performs the online handshake. It sends OR and expects an eight-field ON reply that
			// carries, among others, the firmware text in field 2 and a hex value in field 4.
			// After that it asks VE for a compatible firmware version and, while the device type
			// is still Unknown, DT for the device type. Failures of those follow-up requests do
			// not change the OR result.
			lock (this)
			{
				parRBUDet = null;
				// The firmware fields are reset before anything is sent, so if the handshake fails
				// before the reply is parsed, FirmwareVersion reads Undefined.
				this._firmwareVersion = DataCollectorFirmwaresVersion.Undefined;
				this._descriptionFirmwareVersion = "(Not defined)";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				string sBuffer = "";

				if ((nResult = SendMessage("OR", "")) == Common.CallResult.Success)
				{
					// ReceiveMessage is used directly rather than CheckReceivedMessage, because ON
					// is the expected answer to OR and CheckReceivedMessage would discard it.
					nResult = ReceiveMessage(ref sBuffer);
					if (nResult == Common.CallResult.Success)
					{
						char[] sep = { ';' };
						string[] data = sBuffer.Split(sep);

						// Exactly eight split fields are required: the ON ID, six values and the
						// trailing field that ends with the checksum digits.
						if (data.Length != 8)
						{
							nResult = Common.CallResult.BadData;
						}
						else
						{
							// A first field other than ON marks the result BadData, but parsing
							// below still runs and can fill parRBUDet and the firmware fields.
							if (data[0] != "ON")
							{
								nResult = Common.CallResult.BadData;
							}						

							try
							{
								// Field 1 is decimal and field 4 is hex (e.g. 1F gives 31). Field
								// 3 is passed before field 2, and fields 5 and 6 come after. A
								// malformed number throws, and the catch turns it into BadData.
								parRBUDet = new RBUStructure(Convert.ToInt32(data[1]),
									data[3],
									data[2],
									UInt32.Parse(data[4], NumberStyles.AllowHexSpecifier),
									data[5],
									data[6]);
								this._descriptionFirmwareVersion = data[2];
								// The version enum is derived from the firmware text by
								// Utilities.GetDataCollectorFirmwareVersion.
								this._firmwareVersion = Utilities.GetDataCollectorFirmwareVersion(this._descriptionFirmwareVersion);

								string compatibleVersion = "";
								DataCollectorFirmwaresVersion compatibleFirmwarVersion = DataCollectorFirmwaresVersion.Unknown;

								// VE runs inside this lock. Its SendMessage call overwrites
								// _lastMessageSent, which is harmless because the OR reply has
								// already been read.
								if (this.GetCompatibleVersione(out compatibleVersion) == CallResult.Success && !compatibleVersion.Trim().Equals(""))
								{
									compatibleFirmwarVersion = Utilities.GetDataCollectorFirmwareVersion(compatibleVersion);
								}

								// The compatible version replaces the detected one only when VE
								// returned a concrete version that differs from it; Unknown,
								// Undefined and AllVersions are ignored. parRBUDet is then updated
								// to match.
								if (compatibleFirmwarVersion != DataCollectorFirmwaresVersion.Unknown && compatibleFirmwarVersion != DataCollectorFirmwaresVersion.Undefined && compatibleFirmwarVersion != DataCollectorFirmwaresVersion.AllVersions && compatibleFirmwarVersion != this._firmwareVersion)
								{
									this._firmwareVersion = compatibleFirmwarVersion;

									parRBUDet.UpdateWithCompatibleFirmwareVersion(compatibleVersion);
								}

								// A successful DT answer is kept for the life of this instance; a
								// failed one is retried on the next online request.
								if (this._knownDevice == KnownDevices.Unknown)
								{
									KnownDeviceConnected knownDevice = null;
									if (this.GetKnownDeviceType(out knownDevice) == Common.CallResult.Success)
									{
										this._knownDevice = knownDevice.KnownDevice;
									}
								}
							}
							catch (Exception e)
							{
								// Parse and follow-up exceptions are logged and turn the result
								// into BadData; parRBUDet may already be assigned by then.
								if (this._connDColl.LogEnabled)
								{
									Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Send on line request error!", e);
								}
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve backward compatible version from controller
		/// </summary>		
		public virtual Common.CallResult GetCompatibleVersione(out string parCompatibleVersion)
		{
			// Like every command, this exchange runs under lock(this). When SendOnLineRequest
			// calls it while already holding the lock, the re-entrant Monitor lets the same thread
			// in. The trimmed second field is returned, and it stays empty when the request fails.
			lock (this)
			{
				parCompatibleVersion = "";
				string[] sFields = null;

				// ";;" is the placeholder payload most read requests send; SendMessage still wraps
				// it in its own separators.
				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("VE", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							parCompatibleVersion = sFields[1].Trim();
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve known devices type from controller
		/// </summary>		
		public virtual Common.CallResult GetKnownDeviceType(out KnownDeviceConnected parKnownDeviceType)
		{
			// Asks DT for the device type: field 1 is a hex device code that KnownDevices must
			// define, field 2 is the decimal length of optional extra info, and field 3 holds that
			// info when the length is above zero.
			lock (this)
			{
				CallResult nResult = CallResult.BadCommand;
				parKnownDeviceType = new KnownDeviceConnected();

				string[] sBuffer = null;
				string sData = ";;";
				if ((nResult = SendMessage("DT", sData)) == CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sBuffer)) == CallResult.Success)
					{
						if (sBuffer[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sBuffer);
							nResult = CallResult.BadData;
						}
						else
						{
							// Hex parsing, e.g. 0A gives 10. An undefined code gives BadData and
							// leaves a default KnownDeviceConnected in the out parameter.
							if (Enum.IsDefined(parKnownDeviceType.KnownDevice.GetType(), Convert.ToInt32(sBuffer[1], 16)))
							{
								parKnownDeviceType.KnownDevice = (KnownDevices)Convert.ToInt32(sBuffer[1], 16);
								parKnownDeviceType.AdditionalInfoLength = Convert.ToInt32(sBuffer[2]);
								if (parKnownDeviceType.AdditionalInfoLength > 0)
								{
									parKnownDeviceType.AdditionalInfo = sBuffer[3];
								}

								nResult = CallResult.Success;
							}
							else
							{
								nResult = CallResult.BadData;
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve current communcation protocolk value from controller
		/// </summary>		
		public virtual Common.CallResult GetProtocolVersion(out int parProtocolVersion)
		{
			// Reads the protocol version from PV; field 1 is hex, so 1A gives 26, and 0 is
			// returned when the request fails.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;
				parProtocolVersion = 0;
				string[] sFields = null;

				string sData = ";;";
				if ((nResult = SendMessage("PV", sData)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							// Base 16 is forced here, unlike most single-value readers in this
							// class, which parse decimal.
							parProtocolVersion = Convert.ToInt32(sFields[1], 16);							
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve current name of the target data collector
		/// </summary>		
		public virtual Common.CallResult GetDataCollectorName(out string parDeviceName)
		{
			// Reads the device name from NG. The second field is returned trimmed, matching the
			// 25-character padding SetDataCollectorName sends.
			lock (this)
			{
				parDeviceName = "";
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("NG", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							parDeviceName = sFields[1].Trim();
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set a target data collector name
		/// </summary>
		/// <param name="parDeviceName">The new name to set</param>		
		public virtual Common.CallResult SetDataCollectorName(string parDeviceName)
		{
			lock (this)
			{
				// Names are right-padded to 25 characters. PadRight never truncates, so a longer
				// name is sent whole, and the payload is a single field with no trailing
				// separator.
				string sBuffer = parDeviceName.PadRight(25);

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("NS", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					// Write commands read their reply with ReceiveMessage and hand it to
					// DecodeMessage, which accepts only OK and turns LG or ON notices and ER
					// replies into events.
					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve current date and time of target data collector
		/// </summary>		
		public virtual Common.CallResult GetDataCollectorDateTime(out string parDateTimeDevice)
		{
			lock (this)
			{
				parDateTimeDevice = "";
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				// Reads GD. The second field is returned trimmed but unparsed, in whatever date
				// layout the device sends.
				if ((nResult = SendMessage("GD", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							parDateTimeDevice = sFields[1].Trim();
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set date and time of the target data collector
		/// </summary>
		/// <param name="parDTDevice">Date and time to set</param>		
		public virtual Common.CallResult SetDataCollectorDateTime(DateTime parDTDevice)
		{
			lock (this)
			{
				// Builds hour, minute, second, day, month and year joined by ':', each
				// zero-padded: hour 9 becomes 09 and a three-digit year gets one leading zero.
				string sBuffer = parDTDevice.Hour.ToString().PadLeft(2, '0') + ":" +
					parDTDevice.Minute.ToString().PadLeft(2, '0') + ":" +
					parDTDevice.Second.ToString().PadLeft(2, '0') + ":" +
					parDTDevice.Day.ToString().PadLeft(2, '0') + ":" +
					parDTDevice.Month.ToString().PadLeft(2, '0') + ":" +
					parDTDevice.Year.ToString().PadLeft(4, '0');

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("SD", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set date and time of the target data collector
		/// </summary>
		/// <param name="parDTDevice">Date and time to set</param>		
		public virtual Common.CallResult SetDataCollectorDateTime(string parDTDevice)
		{
			lock (this)
			{
				// Sends a caller-formatted date text as is, with a trailing ';'; no format check
				// is made.
				string sBuffer = parDTDevice + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("SD", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Get current device language
		/// </summary>
		/// <param name="parLanguage">Current device language</param>		
		public virtual Common.CallResult GetDeviceLanguage(out Common.DeviceLanguage parLanguage)
		{
			lock (this)
			{
				// English is the fallback. The caller gets it on failure, and also when the device
				// sends a code DeviceLanguage does not define, which still returns Success.
				parLanguage = DeviceLanguage.English;
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("GL", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							// The language code is decimal; Enum.IsDefined guards the cast so an
							// unknown number never becomes an unnamed enum value.
							if (Enum.IsDefined(typeof(Common.DeviceLanguage), Convert.ToInt32(sFields[1])))
							{
								parLanguage = (DeviceLanguage)Convert.ToInt32(sFields[1]);
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set device language
		/// </summary>
		/// <param name="parLanguage">Device language to set</param>		
		public virtual Common.CallResult SetDeviceLanguage(Common.DeviceLanguage parLanguage)
		{
			lock (this)
			{
				// The language goes out as its decimal enum value followed by ';'.
				string sBuffer = Convert.ToInt32(parLanguage).ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("SL", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve a result from target data collector
		/// </summary>
		/// <param name="parResultPosition">Result position</param>
		/// <param name="parResultDetail">Exported result</param>		
		public virtual Common.CallResult GetResult(int parResultPosition, out DataCollectorResultDetailStructure parResultDetail)
		{
			// Fetches one stored result with IR and maps the reply onto
			// DataCollectorResultDetailStructure by position. Each field index is cast to
			// DataCollectorResultFieldsArray, and indexes the switch does not list are passed
			// over. Most numeric fields go through TryToReadResultInfo, so unreadable values
			// become zero instead of failing the call.
			lock (this)
			{
				int nCounter = 0;
				string[] sFields = null;
				// The payload is built from the requested position before the range check below,
				// so the device receives the position as asked.
				string sBuffer = parResultPosition.ToString() + ";";
				CultureInfo cultInfo = new CultureInfo("en-GB");
				Common.CallResult nResult = Common.CallResult.BadCommand;

				// Positions outside MIN_RESULT_RANGE to MAX_RESULT_RANGE are replaced by 1 only
				// for the local uses that follow: the date conversion and the removed-result
				// message.
				if (parResultPosition < Common.MIN_RESULT_RANGE || parResultPosition > Common.MAX_RESULT_RANGE)
				{
					parResultPosition = 1;
				}
				parResultDetail = new DataCollectorResultDetailStructure();

				if ((nResult = SendMessage("IR", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";
				
					// ReceiveMessage is used instead of CheckReceivedMessage, so an ER reply
					// reaches the branch below instead of failing outright.
					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						sFields = sBuffer.Split(';');
						// ER with code 12 means the result is no longer on the device. The last
						// field is overwritten with the position, so the message from
						// SendErrorToTheCaller names it; RemovedFromDevice is set and NoData
						// returned. Any other code gives BadData, and both cases are forwarded
						// through SendErrorToTheCaller.
						if (sFields[0].Equals("ER"))
						{
							if (Convert.ToInt32(sFields[2]) != 12)
							{
								nResult = Common.CallResult.BadData;
							}
							else
							{
								sFields[sFields.Length - 1] = parResultPosition.ToString();
								parResultDetail.RemovedFromDevice = true;
								nResult = Common.CallResult.NoData;
							}
							this.SendErrorToTheCaller(sFields);
						}
						else
						{
							sFields = sBuffer.Split(';');
							foreach (string field in sFields)
							{
								switch ((DataCollectorResultFieldsArray)nCounter)
								{
									case DataCollectorResultFieldsArray.DeviceType:
										// DeviceType is cast without an IsDefined check, so an
										// unknown device code is stored as an unnamed enum value.
										parResultDetail.DeviceType = (Common.KnownDevices)Convert.ToInt32(TryToReadResultInfo(typeof(Int32), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.AngleResult:
										parResultDetail.AngleResult = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.AngleStatus:
										// Status-like fields are converted twice, once for the
										// Enum.IsDefined test and once for storage; an undefined
										// code leaves the structure's default in place.
										if (Enum.IsDefined(parResultDetail.AngleStatus.GetType(), Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo))))
										{
											parResultDetail.AngleStatus = (Common.DataCollectorStatus)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										}
										break;
									case DataCollectorResultFieldsArray.BarcodePart1:
										// Barcode parts keep their leading spaces; only trailing
										// padding is removed.
										parResultDetail.BarcodePart1 = field.TrimEnd();
										break;
									case DataCollectorResultFieldsArray.BarcodePart2:
										parResultDetail.BarcodePart2 = field.TrimEnd();
										break;
									case DataCollectorResultFieldsArray.BarcodePart3:
										parResultDetail.BarcodePart3 = field.TrimEnd();
										break;
									case DataCollectorResultFieldsArray.BarcodePart4:
										parResultDetail.BarcodePart4 = field.TrimEnd();
										break;
									case DataCollectorResultFieldsArray.BatchNumber:
										parResultDetail.BatchNumber = Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.BatchSize:
										parResultDetail.BatchSize = Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.BatchStatus:
										if (Enum.IsDefined(parResultDetail.BatchStatus.GetType(), Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo))))
										{
											parResultDetail.BatchStatus = (Common.DataCollectorStatus)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										}
										break;
									case DataCollectorResultFieldsArray.CycleStart:
										parResultDetail.CycleStart = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.FinalAngleMax:
										parResultDetail.FinalAngleMax = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.FinalAngleMin:
										parResultDetail.FinalAngleMin = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.FinalTargetAngle:
										parResultDetail.FinalTargetAngle = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.FinalTargetTorque:
										parResultDetail.FinalTargetTorque = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.FinalTorqueMax:
										parResultDetail.FinalTorqueMax = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.FinalTorqueMin:
										parResultDetail.FinalTorqueMin = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.JobID:
										parResultDetail.JobID = Convert.ToInt16(TryToReadResultInfo(typeof(Int16), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.MaxCoherentNOK:
										parResultDetail.MaxCoherentNOK = Convert.ToInt16(TryToReadResultInfo(typeof(Int16), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.OverallStatus:
										if (Enum.IsDefined(parResultDetail.AllStatus.GetType(), Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo))))
										{
											parResultDetail.AllStatus = (Common.DataCollectorStatus)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										}
										break;
									case DataCollectorResultFieldsArray.PsetDescription:
										parResultDetail.PsetMSName = field.Trim();
										break;
									case DataCollectorResultFieldsArray.PsetID:
										parResultDetail.PsetMSID = Convert.ToInt16(TryToReadResultInfo(typeof(Int16), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.ResultID:
										parResultDetail.ResultID = Convert.ToInt32(TryToReadResultInfo(typeof(Int32), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.StartFinalAngle:
										parResultDetail.StartFinalAngle = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.StrategyID:
										if (Enum.IsDefined(parResultDetail.StrategyID.GetType(), Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo))))
										{
											parResultDetail.StrategyID = (Common.DataCollectorStrategies)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										}
										break;
									case DataCollectorResultFieldsArray.ToolNumber:
										parResultDetail.ToolNumber = Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.TorqueResult:
										parResultDetail.TorqueResult = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.TorqueStatus:
										if (Enum.IsDefined(parResultDetail.TorqueStatus.GetType(), Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo))))
										{
											parResultDetail.TorqueStatus = (Common.DataCollectorStatus)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										}
										break;
									case DataCollectorResultFieldsArray.TransducerCalibration:
										parResultDetail.TransducerCalibration = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.TransducerCapacity:
										parResultDetail.TransducerCapacity = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.TransducerMinLoad:
										parResultDetail.TransducerMinLoad = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.TransducerSensitivity:
										parResultDetail.TransducerSensitivity = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.TransducerSpan:
										if (Enum.IsDefined(parResultDetail.TransducerSpan.GetType(), Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo))))
										{
											parResultDetail.TransducerSpan = (Common.DataCollectorTransducerSpanValues)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										}
										break;
									case DataCollectorResultFieldsArray.TransducerType:
										parResultDetail.TransducerType = (Common.DataCollectorTransducerTypes)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										break;
									case DataCollectorResultFieldsArray.UnitOfMeasurementID:
										if (Enum.IsDefined(parResultDetail.MeasuredUnit.GetType(), Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo))))
										{
											parResultDetail.MeasuredUnit = (Common.DataCollectorUnitOfMeasurements)Convert.ToByte(TryToReadResultInfo(typeof(Byte), field, cultInfo));
										}
										break;
									case DataCollectorResultFieldsArray.TransducerSerialNumber:
										if (!String.IsNullOrEmpty(field))
										{
											parResultDetail.TransducerSerialNumber = field.Trim();
										}
										break;
									case DataCollectorResultFieldsArray.DateAndTime:
										// The date is converted only when the trimmed text is
										// exactly 19 characters long; any other length leaves
										// DateTimeResult at its default. The position passed along
										// is the range-checked one.
										if (field.Trim().Length == 19)
										{
											parResultDetail.DateTimeResult = LogManagementBLM.LogUtilities.ConvertDateTime(field.Trim(), parResultPosition,false);
										}
										break;
									case DataCollectorResultFieldsArray.ToolSerialNumber:
										if (!String.IsNullOrEmpty(field))
										{
											parResultDetail.ToolSerialNumber = field.Trim();
										}
										break;
									case DataCollectorResultFieldsArray.BatchID:
										// BatchID and StatisticalID are hex and are set only when
										// Utilities.IsValidHexNumber accepts the text, e.g. FF
										// gives 255.
										if (Utilities.IsValidHexNumber(field))
										{
											parResultDetail.BatchId = Convert.ToInt32(field, 16);
										}
										break;
									case DataCollectorResultFieldsArray.StatisticalID:
										if (Utilities.IsValidHexNumber(field))
										{
											parResultDetail.StatisticalID = Convert.ToUInt32(field, 16);
										}
										break;
									case DataCollectorResultFieldsArray.MinNumberPulses:
										// Pulse counts are read as Single and then converted to
										// Byte, which rounds to the nearest whole number, so 2.6
										// gives 3; a value outside 0 to 255 raises
										// OverflowException.
										parResultDetail.MinNumberPulses = Convert.ToByte(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.MaxNumberPulses:
										parResultDetail.MaxNumberPulses = Convert.ToByte(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.ActualNumberPulses:
										parResultDetail.ActualNumberPulses = Convert.ToByte(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.DetailedStatus:
										if (Utilities.IsValidHexNumber(field))
										{
											List<DataCollectorResultDetailedStatus> results = new List<DataCollectorResultDetailedStatus>();
											// DetailedStatus is a hex bit mask. It is written out
											// in binary, padded to at least 17 digits, and walked
											// from the least significant bit, with counter holding
											// the bit index. Each 1 bit adds the
											// DataCollectorResultDetailedStatus member with that
											// index. E.g. hex 5 (binary ...00101) adds members 0
											// and 2, provided neither index is one of the four
											// DownTo positions handled below.
											String res = Convert.ToString((long)Convert.ToUInt32(field, 16), 2);
											res = res.PadLeft(17, '0');
											Byte counter = 0;
											int firstByteReversed = 0;
											for (int i = res.Length - 1; i >= 0; i--)
											{
												// The four bit positions equal to DownToRunCCW,
												// DownToRunCW, DownToMeasureCW and DownToMeasureCCW
												// are not treated as flags. Their bits are prepended
												// to DwtaResultDetailedStatus, so it reads most
												// significant first. While i is not 0 they are
												// skipped as flags; the gathered digits are only
												// evaluated when such a position is the leftmost
												// digit.
												if ((Convert.ToByte(counter) == (Byte)DataCollectorResultDetailedStatus.DownToRunCCW) ||
													(Convert.ToByte(counter) == (Byte)DataCollectorResultDetailedStatus.DownToRunCW) ||
													(Convert.ToByte(counter) == (Byte)DataCollectorResultDetailedStatus.DownToMeasureCW) ||
													(Convert.ToByte(counter) == (Byte)DataCollectorResultDetailedStatus.DownToMeasureCCW))
												{
													parResultDetail.DwtaResultDetailedStatus = parResultDetail.DwtaResultDetailedStatus.Insert(0, res.Substring(i, 1));
													if (i != 0)
													{
														counter += 1;
														continue;
													}
													bool added = false;
													try
													{
														// The gathered digits are read as a binary number,
														// and a non-zero value v is stored as member v + 12,
														// ending the walk. E.g. gathered digits 011 give 3,
														// stored as member 15. A zero value or a conversion
														// failure falls through, and the leftmost bit is
														// then handled as an ordinary flag.
														firstByteReversed = Convert.ToInt32(parResultDetail.DwtaResultDetailedStatus, 2);
														if (firstByteReversed > 0)
														{
															firstByteReversed += 12;
															results.Add((DataCollectorResultDetailedStatus)Convert.ToByte(firstByteReversed));
															added = true;
														}
													}
													catch { }
													if (added)
													{
														break;
													}
												}
												if (res.Substring(i, 1).Equals("1"))
												{
													results.Add((DataCollectorResultDetailedStatus)Convert.ToByte(counter));
												}
												counter += 1;
											}

											if (results.Count > 0)
											{
												// DetailedStatus is replaced only when at least one
												// member was collected, so an all-zero mask keeps
												// the structure's default.
												parResultDetail.DetailedStatus = results.ToArray();
											}
										}
										break;
									case DataCollectorResultFieldsArray.GeneralFlags:
										try
										{
											// GeneralFlags is decimal; a value that is not a
											// number or does not fit a byte is ignored, and the
											// default stays.
											parResultDetail.GeneralFlags = Convert.ToByte(field);
										}
										catch { }
										break;
									case DataCollectorResultFieldsArray.ResidualTorqueMax:
										parResultDetail.ResidualTorqueMax = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.LoadResult:
										parResultDetail.LoadResult = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.LoadKCoefficient:
										parResultDetail.LoadKCoefficient = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.PrevailingTorqueMax:
										parResultDetail.PrevailingTorqueMax = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.PrevailingAngleMin:
										parResultDetail.PrevailingAngleMin = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
									case DataCollectorResultFieldsArray.PrevailingAngleMax:
										parResultDetail.PrevailingAngleMax = Convert.ToSingle(TryToReadResultInfo(typeof(Single), field, cultInfo), cultInfo);
										break;
								}
								++nCounter;
							}
							// Success is reported once every field has been visited, however many
							// the reply had; trailing fields that are missing simply keep their
							// defaults.
							nResult = CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve the number of results, last result number and the date of target data collector
		/// </summary>
		/// <param name="resultCount">Number of result(s)</param>
		/// <param name="lastResultId">Last result number</param>
		/// <param name="lastResultDate">Date of last result</param>		
		public virtual Common.CallResult GetLastResult(out int resultCount, out int lastResultId, out DateTime lastResultDate)
		{			
			// Reads LR. lastResultDate starts as the current local time, which is what the caller
			// gets when the request fails.
			lock (this)
			{
				resultCount = 0;
				lastResultId = 0;
				lastResultDate = DateTime.Now;
				string[] sFields = null; 

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("LR", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							// The LR field positions are taken from DataCollectorResultFieldsArray
							// members (ResultsCount, ResultID, DateAndTime), the same enum that
							// lays out IR results.
							resultCount = Convert.ToInt32(sFields[Convert.ToInt32(DataCollectorResultFieldsArray.ResultsCount)]);
							lastResultId = Convert.ToInt32(sFields[Convert.ToInt32(DataCollectorResultFieldsArray.ResultID)]);
							lastResultDate = LogUtilities.ConvertDateTime(sFields[Convert.ToInt32(DataCollectorResultFieldsArray.DateAndTime)],0,true);
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Indicating the status of data collection in the memory (number exported results, number of exportable results, total results)
		/// </summary>
		/// <param name="fields">String array containing the status of exportation of results</param>
		public virtual CallResult GetResultsStatus(out String[] fields)
		{
			// Sends RR with an empty payload and reads the reply directly, so ER replies are
			// mapped here rather than in CheckReceivedMessage. Device code 16 becomes
			// UnknownCommand, 43 becomes DeviceBusy, and any other reply not starting with RR
			// becomes BadData. fields holds the split reply in every received case, errors
			// included.
			lock (this)
			{
				fields = null;
				string sBuffer = String.Empty;
				CallResult nResult = CallResult.ReadFail;

				if ((nResult = SendMessage("RR", sBuffer)) == CallResult.Success)
				{
					sBuffer = String.Empty;

					if ((nResult = ReceiveMessage(ref sBuffer)) == CallResult.Success)
					{
						fields = sBuffer.Split(';');

						// No error event is raised on this path, because DecodeMessage is not
						// involved.
						if (sBuffer.StartsWith("RR"))
						{
							nResult = CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "RR" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = CallResult.UnknownCommand;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "RR" + Common.SEPARATOR + "43" + Common.SEPARATOR))
						{
							nResult = CallResult.DeviceBusy;
						}
						else
						{
							nResult = CallResult.BadData;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Request the list of PSET available on the connected device
		/// </summary>
		/// <param name="psetIdentifiers">The list containing the identifiers of PSET on the connected device</param>
		/// <returns>Status of the call</returns>
		public virtual Common.CallResult RequestListPset(out Int16[] psetIdentifiers)
		{
			// Sends AP and decodes a hex presence mask of PSET slots; exactly three fields are
			// expected: the ID, the mask and the checksum field.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;
				psetIdentifiers = null;

				if ((nResult = SendMessage("AP", "")) == Common.CallResult.Success)
				{
					String[] fields = null;
					if ((nResult = CheckReceivedMessage(out fields)) == Common.CallResult.Success)
					{
						if (fields != null && fields.Length == 3)
						{
							// - Trim used to remove the string terminator
							List<Int16> pSets = new List<Int16>();
							Int16 counterPset = 1;
							String bytes = fields[1].Trim();
							String binary = "";
							// The mask is read two hex digits at a time. Each byte covers four
							// slots of two bits, starting from the lowest bit pair, and a pair
							// equal to 00 means the slot is present. E.g. F3 is 11110011: the
							// pairs read 11, 00, 11, 11 from the right, so PSET 2 is the only one
							// listed of slots 1 to 4, and the next byte covers 5 to 8.
							for (int i = 0; i < bytes.Length; i = i + 2)
							{
								binary = Convert.ToString(Convert.ToInt16(bytes.Substring(i, 2), 16), 2).PadLeft(8, '0');

								for (int j = binary.Length - 2; j >= 0; j = j - 2)
								{
									if (binary.Substring(j, 2).Equals("00"))
									{
										pSets.Add(counterPset);
									}
									counterPset += 1;
								}
							}
							// psetIdentifiers stays null when no slot is present, while the call
							// still returns Success.
							if (pSets.Count > 0)
							{
								psetIdentifiers = pSets.ToArray();
							}
							nResult = Common.CallResult.Success;
						}
						else
						{
							nResult = Common.CallResult.BadData;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Request the array containing bits representing the presence of the PSet in the data collector
		/// </summary>
		/// <param name="precenceArray">The presence array received from device</param>
		/// <returns>The result of the method call</returns>
		public virtual CallResult GetPsetPresenceArray(out String[] precenceArray)
		{
			// Same AP request as RequestListPset, but the split reply is returned undecoded, ID
			// and checksum field included.
			lock (this)
			{
				precenceArray = null;
				CallResult nResult = CallResult.BadCommand;

				if ((nResult = SendMessage("AP", "")) == CallResult.Success)
				{					
					nResult = CheckReceivedMessage(out precenceArray);
				}
				return nResult;
			}
		}

		/// <summary>
		/// Ask to target data collector, a Pset received
		/// </summary>
		/// <param name="psetID">Id of target Pset</param>
		/// <param name="psetDet">Pset detail received</param>
		/// <param name="allFields">True to indicate all the fields of the PSET must be received, false to receive half PSET</param>
		public virtual Common.CallResult GetPset(Int16 psetId, out DataCollectorPsetStructure psetDet, Boolean allFields)
		{
			// Reads one PSET with PG and fills DataCollectorPsetStructure from fixed field
			// indexes. allFields picks the layout: DeltaArrayLength fields for the half PSET,
			// DWTArrayLength fields for the full one, and a length mismatch gives BadData. Numbers
			// arrive either as en-GB decimals or as hex and are validated before conversion. A
			// conversion failure is logged, raised as an unexpected exception and reported as
			// BadData.
			lock (this)
			{
				psetDet = new DataCollectorPsetStructure();
				CultureInfo cultInfo = new CultureInfo("en-GB");

				Common.CallResult nResult = Common.CallResult.BadCommand;
				// The PSET number is sent in decimal, while the PsetNumber field of the reply is
				// parsed as hex, so a reply field A reads as 10.
				if ((nResult = SendMessage("PG", psetId.ToString())) == Common.CallResult.Success)
				{
					string[] sFields = null;
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else if (!allFields)
						{
							// The half layout is accepted only with exactly DeltaArrayLength
							// fields, ID and checksum field included.
							if (sFields != null && sFields.Length == Convert.ToInt32(DataCollectorPsetFieldsArray.DeltaArrayLength))
							{
								try
								{
									// Index 1 is the first value after the ID. The assignments
									// below are not in index order, but each reads its fixed
									// position.
									if (Utilities.IsValidHexNumber(sFields[21]))
									{
										psetDet.StrategyId = Convert.ToByte(sFields[21], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[27]))
									{
										psetDet.BatchSize = Convert.ToByte(sFields[27], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[26]))
									{
										psetDet.BatchStep = Convert.ToByte(sFields[26], 16);
									}
									if (Utilities.IsValidDouble(sFields[3]))
									{
										psetDet.CycleStart = Convert.ToDouble(sFields[3], cultInfo);
									}
									if (Utilities.IsValidHexNumber(sFields[12]))
									{
										psetDet.EndTime = Convert.ToInt16(sFields[12], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[30]))
									{
										psetDet.FrequencyCut = Convert.ToByte(sFields[30], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[31]))
									{
										psetDet.TestType = Convert.ToByte(sFields[31], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[13]))
									{
										psetDet.GeneralFlags = Convert.ToUInt32(sFields[13], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[24]))
									{
										psetDet.IIThr = Convert.ToByte(sFields[24], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[23]))
									{
										psetDet.IThr = Convert.ToByte(sFields[23], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[29]))
									{
										psetDet.MaxPulse = Convert.ToByte(sFields[29], 16);
									}
									if (Utilities.IsValidDouble(sFields[2]))
									{
										psetDet.MaxTorque = Convert.ToDouble(sFields[2], cultInfo);
									}
									if (Utilities.IsValidDouble(sFields[4]))
									{
										psetDet.MinCM = Convert.ToDouble(sFields[4], cultInfo);
									}
									if (Utilities.IsValidDouble(sFields[5]))
									{
										psetDet.MinCMK = Convert.ToDouble(sFields[5], cultInfo);
									}
									if (Utilities.IsValidDouble(sFields[7]))
									{
										psetDet.MinCMAngle = Convert.ToDouble(sFields[7], cultInfo);
									}
									if (Utilities.IsValidDouble(sFields[8]))
									{
										psetDet.MinCMKAngle = Convert.ToDouble(sFields[8], cultInfo);
									}
									if (Utilities.IsValidDouble(sFields[6]))
									{
										psetDet.StartFinalAngle = Convert.ToDouble(sFields[6], cultInfo);
									}
									if (Utilities.IsValidHexNumber(sFields[28]))
									{
										psetDet.MinPulse = Convert.ToByte(sFields[28], 16);
									}
									if (Utilities.IsValidDouble(sFields[1]))
									{
										psetDet.MinTorque = Convert.ToDouble(sFields[1], cultInfo);
									}
									if (Utilities.IsValidHexNumber(sFields[25]))
									{
										psetDet.PeakMin = Convert.ToByte(sFields[25], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[15]))
									{
										psetDet.TorqueCoefficient = Convert.ToInt16(sFields[15], 16);
									}
									if (!string.IsNullOrEmpty(sFields[32]))
									{
										psetDet.PsetName = sFields[32].Trim();
									}
									if (Utilities.IsValidHexNumber(sFields[14]))
									{
										psetDet.PsetNumber = Convert.ToInt16(sFields[14], 16);
									}
									if (Utilities.IsValidDouble(sFields[11]))
									{
										psetDet.TargetAngleFloat = Convert.ToDouble(sFields[11], cultInfo);
									}
									if (!string.IsNullOrEmpty(sFields[33]))
									{
										psetDet.TransducerSerialNumber = sFields[33].Trim();
									}
									if (Utilities.IsValidHexNumber(sFields[22]))
									{
										psetDet.UnitOfMeasure = Convert.ToByte(sFields[22], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[16]))
									{
										psetDet.MinAngle = Convert.ToInt16(sFields[16], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[17]))
									{
										psetDet.MaxAngle = Convert.ToInt16(sFields[17], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[18]))
									{
										psetDet.TargetAngle = Convert.ToInt16(sFields[18], 16);
									}
									if (!string.IsNullOrEmpty(sFields[34]))
									{
										psetDet.BarCode = sFields[34].TrimEnd();
									}
									// ChangeScrew and TorqueCorrectionCoefficient are converted
									// whenever they are non-empty, without IsValidDouble, so a
									// non-numeric value throws and the catch below reports the
									// whole reply as BadData.
									if (!String.IsNullOrEmpty(sFields[9]))
									{
										psetDet.ChangeScrew = Convert.ToDouble(sFields[9], cultInfo);
									}
									if (!String.IsNullOrEmpty(sFields[10]))
									{
										psetDet.TorqueCorrectionCoefficient = Convert.ToDouble(sFields[10], cultInfo);
									}
									if (Utilities.IsValidHexNumber(sFields[19]))
									{
										psetDet.AngleCorrectionCoefficient = Convert.ToInt16(sFields[19], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[20]))
									{
										psetDet.CycleAbortTime = Convert.ToInt32(sFields[20], 16);
									}
									if (Utilities.IsValidDouble(sFields[35]))
									{
										psetDet.TargetTorque = Convert.ToDouble(sFields[35], cultInfo);
									}
									if (Utilities.IsValidHexNumber(sFields[36]))
									{
										psetDet.CheckAlreadyTighteningAngle = Convert.ToInt16(sFields[36], 16);
									}
									if (Utilities.IsValidHexNumber(sFields[37]))
									{
										psetDet.MeasureTorqueAt = Convert.ToByte(sFields[37], 16);
									}
									// Only the half layout carries GenericParams at index 38; the
									// full branch does not read it.
									if (!string.IsNullOrEmpty(sFields[38]))
									{
										psetDet.GenericParams = sFields[38].Trim();
									}
								}
								catch (Exception e)
								{
									// Fields assigned before the failing one stay set in psetDet,
									// although BadData is returned.
									if (this._connDColl.LogEnabled)
									{
										Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Get Pset error!", e);
									}
									if (this.DataCollectorUnexpectedException != null)
									{
										this.DataCollectorUnexpectedException(this, new DataCollectorUnexpectedExceptionEventArgs(e, "PG", true));
									}
									nResult = Common.CallResult.BadData;
								}
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
						else if (allFields)
						{
							// Full layout: the same indexes 1 to 37 as the half layout, read in
							// order.
							if (sFields != null && sFields.Length == Convert.ToInt32(DataCollectorPsetFieldsArray.DWTArrayLength))
							{
								try
								{
									if (Utilities.IsValidDouble(sFields[1])) { psetDet.MinTorque = Convert.ToDouble(sFields[1], cultInfo); }
									if (Utilities.IsValidDouble(sFields[2])) { psetDet.MaxTorque = Convert.ToDouble(sFields[2], cultInfo); }
									if (Utilities.IsValidDouble(sFields[3])) { psetDet.CycleStart = Convert.ToDouble(sFields[3], cultInfo); }
									if (Utilities.IsValidDouble(sFields[4])) { psetDet.MinCM = Convert.ToDouble(sFields[4], cultInfo); }
									if (Utilities.IsValidDouble(sFields[5])) { psetDet.MinCMK = Convert.ToDouble(sFields[5], cultInfo); }
									if (Utilities.IsValidDouble(sFields[6])) { psetDet.StartFinalAngle = Convert.ToDouble(sFields[6], cultInfo); }
									if (Utilities.IsValidDouble(sFields[7])) { psetDet.MinCMAngle = Convert.ToDouble(sFields[7], cultInfo); }
									if (Utilities.IsValidDouble(sFields[8])) { psetDet.MinCMKAngle = Convert.ToDouble(sFields[8], cultInfo); }
									if (!String.IsNullOrEmpty(sFields[9])) { psetDet.ChangeScrew = Convert.ToDouble(sFields[9], cultInfo); }
									if (!String.IsNullOrEmpty(sFields[10])) { psetDet.TorqueCorrectionCoefficient = Convert.ToDouble(sFields[10], cultInfo); }
									if (Utilities.IsValidDouble(sFields[11])) { psetDet.TargetAngleFloat = Convert.ToDouble(sFields[11], cultInfo); }
									if (Utilities.IsValidHexNumber(sFields[12])) { psetDet.EndTime = Convert.ToInt16(sFields[12], 16); }
									if (Utilities.IsValidHexNumber(sFields[13])) { psetDet.GeneralFlags = Convert.ToUInt32(sFields[13], 16); }
									if (Utilities.IsValidHexNumber(sFields[14])) { psetDet.PsetNumber = Convert.ToInt16(sFields[14], 16); }
									if (Utilities.IsValidHexNumber(sFields[15])) { psetDet.TorqueCoefficient = Convert.ToInt16(sFields[15], 16); }
									if (Utilities.IsValidHexNumber(sFields[16])) { psetDet.MinAngle = Convert.ToInt16(sFields[16], 16); }
									if (Utilities.IsValidHexNumber(sFields[17])) { psetDet.MaxAngle = Convert.ToInt16(sFields[17], 16); }
									if (Utilities.IsValidHexNumber(sFields[18])) { psetDet.TargetAngle = Convert.ToInt16(sFields[18], 16); }
									if (Utilities.IsValidHexNumber(sFields[19])) { psetDet.AngleCorrectionCoefficient = Convert.ToInt16(sFields[19], 16); }
									if (Utilities.IsValidHexNumber(sFields[20])) { psetDet.CycleAbortTime = Convert.ToInt32(sFields[20], 16); }
									if (Utilities.IsValidHexNumber(sFields[21])) { psetDet.StrategyId = Convert.ToByte(sFields[21], 16); }
									if (Utilities.IsValidHexNumber(sFields[22])) { psetDet.UnitOfMeasure = Convert.ToByte(sFields[22], 16); }
									if (Utilities.IsValidHexNumber(sFields[23])) { psetDet.IThr = Convert.ToByte(sFields[23], 16); }
									if (Utilities.IsValidHexNumber(sFields[24])) { psetDet.IIThr = Convert.ToByte(sFields[24], 16); }
									if (Utilities.IsValidHexNumber(sFields[25])) { psetDet.PeakMin = Convert.ToByte(sFields[25], 16); }
									if (Utilities.IsValidHexNumber(sFields[26])) { psetDet.BatchStep = Convert.ToByte(sFields[26], 16); }
									if (Utilities.IsValidHexNumber(sFields[27])) { psetDet.BatchSize = Convert.ToByte(sFields[27], 16); }
									if (Utilities.IsValidHexNumber(sFields[28])) { psetDet.MinPulse = Convert.ToByte(sFields[28], 16); }
									if (Utilities.IsValidHexNumber(sFields[29])) { psetDet.MaxPulse = Convert.ToByte(sFields[29], 16); }
									if (Utilities.IsValidHexNumber(sFields[30])) { psetDet.FrequencyCut = Convert.ToByte(sFields[30], 16); }
									if (Utilities.IsValidHexNumber(sFields[31])) { psetDet.TestType = Convert.ToByte(sFields[31], 16); }
									if (!string.IsNullOrEmpty(sFields[32])) { psetDet.PsetName = sFields[32].Trim(); }
									if (!string.IsNullOrEmpty(sFields[33])) { psetDet.TransducerSerialNumber = sFields[33].Trim(); }
									// Here the barcode is trimmed on both sides, whereas the half
									// layout only trims its end.
									if (!string.IsNullOrEmpty(sFields[34])) { psetDet.BarCode = sFields[34].Trim(); }
									if (Utilities.IsValidDouble(sFields[35])) { psetDet.TargetTorque = Convert.ToDouble(sFields[35], cultInfo); }
									if (Utilities.IsValidHexNumber(sFields[36])) { psetDet.CheckAlreadyTighteningAngle = Convert.ToInt16(sFields[36], 16); }
									if (Utilities.IsValidHexNumber(sFields[37])) { psetDet.MeasureTorqueAt = Convert.ToByte(sFields[37], 16); }
								}
								catch (Exception e)
								{
									if (this._connDColl.LogEnabled)
									{
										Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Get Pset error!", e);
									}
									if (this.DataCollectorUnexpectedException != null)
									{
										this.DataCollectorUnexpectedException(this, new DataCollectorUnexpectedExceptionEventArgs(e, "PG", true));
									}
									nResult = Common.CallResult.BadData;
								}
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}

					}
					else
					{
						// A failure of CheckReceivedMessage, whether an ER reply or a lost
						// connection, is reported as BadData here rather than with its own code.
						nResult = Common.CallResult.BadData;
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Send to target data collector, a Pset
		/// </summary>
		/// <param name="psetDet">Pset</param>
		/// <param name="allFields">True to indicate all the fields of the PSET must be sent, false to send half PSET</param>
		/// <param name="buffer">Buffer used to send the PSET</param>
		public virtual Common.CallResult SetPset(DataCollectorPsetStructure psetDet, Boolean allFields, out String buffer)
		{
			// Sends one PSET with PS. Unassigned slots stay "0". Decimals use en-GB with fixed
			// digits, integers go as lower-case hex via Convert.ToString(value, 16), and texts are
			// right-padded. On return, buffer holds the device's reply, not the payload that was
			// sent.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;				

				CultureInfo cultInfo = new CultureInfo("en-GB");				

				String[] parametars;

				if (!allFields)
				{
					parametars = new String[Convert.ToInt32(DataCollectorPsetFieldsArray.DeltaArrayLength) - 2]; // - 2 perchè i primi due campi nel messaggio non fanno parte della struttura del Pset

					for (byte i = 0; i < parametars.Length; i++)
					{
						parametars[i] = "0";
					}

					// Each value sits at its DataCollectorPsetFieldsArray position minus one,
					// because that enum numbers fields as they appear in the PG reply, where index
					// 0 is the ID. The name is padded to 25 characters and the transducer serial
					// to 12; PadRight never shortens, so longer texts are sent whole.
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.PsetName) - 1] = psetDet.PsetName.PadRight(25);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TransducerSerialNumber) - 1] = psetDet.TransducerSerialNumber.PadRight(12);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.BatchSize) - 1] = Convert.ToString(psetDet.BatchSize, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.BatchStep) - 1] = Convert.ToString(psetDet.BatchStep, 16);
					// Formats differ by field: torque, cycle start and final-angle values use six
					// decimals, the CM and CMK minima and the correction coefficient three, the
					// target angle one. E.g. 12.5 with 0.000000 becomes 12.500000.
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.CycleStart) - 1] = psetDet.CycleStart.ToString(@"0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.EndTime) - 1] = Convert.ToString(psetDet.EndTime, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.FrequencyCut) - 1] = Convert.ToString(psetDet.FrequencyCut, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TestType) - 1] = Convert.ToString(psetDet.TestType, 16);
					// GeneralFlags is widened to long first, so a flag word with its top bit set
					// is written as its plain unsigned hex value, e.g. 0x80000001 as 80000001.
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.GeneralFlags) - 1] = Convert.ToString((long)psetDet.GeneralFlags, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.IIThr) - 1] = Convert.ToString(psetDet.IIThr, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.IThr) - 1] = Convert.ToString(psetDet.IThr, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MaxPulse) - 1] = Convert.ToString(psetDet.MaxPulse, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MaxTorque) - 1] = psetDet.MaxTorque.ToString(@"0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCM) - 1] = psetDet.MinCM.ToString(@"0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCMK) - 1] = psetDet.MinCMK.ToString(@"0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCMAngle) - 1] = psetDet.MinCMAngle.ToString(@"0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCMKAngle) - 1] = psetDet.MinCMKAngle.ToString(@"0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.StartFinalAngle) - 1] = psetDet.StartFinalAngle.ToString(@"0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinPulse) - 1] = Convert.ToString(psetDet.MinPulse, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinTorque) - 1] = psetDet.MinTorque.ToString(@"0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.PeakMin) - 1] = Convert.ToString(psetDet.PeakMin, 16);
					// Int16 values go through Convert.ToString(short, 16), so negatives come out
					// as four-digit two's complement, e.g. -1 is sent as ffff.
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TorqueCoefficient) - 1] = Convert.ToString(psetDet.TorqueCoefficient, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.PsetNumber) - 1] = Convert.ToString(psetDet.PsetNumber, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TargetAngleFloat) - 1] = psetDet.TargetAngleFloat.ToString(@"0.0", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.StrategyId) - 1] = Convert.ToString(psetDet.StrategyId, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.UnitOfMeasure) - 1] = Convert.ToString(psetDet.UnitOfMeasure, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinAngle) - 1] = Convert.ToString(psetDet.MinAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MaxAngle) - 1] = Convert.ToString(psetDet.MaxAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TargetAngle) - 1] = Convert.ToString(psetDet.TargetAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.BarCode) - 1] = psetDet.BarCode.PadRight(50);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.ChangeScrew) - 1] = psetDet.ChangeScrew.ToString(@"0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TargetTorque) - 1] = psetDet.TargetTorque.ToString(@"0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TorqueCorrectionCoefficient) - 1] = psetDet.TorqueCorrectionCoefficient.ToString(@"0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.AngleCorrectionCoefficient) - 1] = Convert.ToString(psetDet.AngleCorrectionCoefficient, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.CheckAlreadyTighteningAngle) - 1] = Convert.ToString(psetDet.CheckAlreadyTighteningAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MeasureTorqueAt) - 1] = Convert.ToString(psetDet.MeasureTorqueAt, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.CycleAbortTime) - 1] = Convert.ToString(psetDet.CycleAbortTime, 16);
					// GenericParams is padded to 25 characters and exists only in the half layout.
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.GenericParams) - 1] = psetDet.GenericParams.PadRight(25);
				}
				else
				{
					parametars = new String[Convert.ToInt32(DataCollectorPsetFieldsArray.DWTArrayLength) - 2]; // - 2 perchè i primi due campi nel messaggio non fanno parte della struttura del Pset

					for (byte i = 0; i < parametars.Length; i++)
					{
						parametars[i] = "0";
					}

					// Full layout: the same index rule and encodings as above, except that MinCM
					// and MinCMK use six decimals instead of three, and there is no GenericParams
					// slot.
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinTorque) - 1] = psetDet.MinTorque.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MaxTorque) - 1] = psetDet.MaxTorque.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.CycleStart) - 1] = psetDet.CycleStart.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCM) - 1] = psetDet.MinCM.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCMK) - 1] = psetDet.MinCMK.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.StartFinalAngle) - 1] = psetDet.StartFinalAngle.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCMAngle) - 1] = psetDet.MinCMAngle.ToString("0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinCMKAngle) - 1] = psetDet.MinCMKAngle.ToString("0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.ChangeScrew) - 1] = psetDet.ChangeScrew.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TorqueCorrectionCoefficient) - 1] = psetDet.TorqueCorrectionCoefficient.ToString("0.000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TargetAngleFloat) - 1] = psetDet.TargetAngleFloat.ToString("0.0", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.EndTime) - 1] = Convert.ToString(psetDet.EndTime, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.GeneralFlags) - 1] = Convert.ToString((long)psetDet.GeneralFlags, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.PsetNumber) - 1] = Convert.ToString(psetDet.PsetNumber, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TorqueCoefficient) - 1] = Convert.ToString(psetDet.TorqueCoefficient, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinAngle) - 1] = Convert.ToString(psetDet.MinAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MaxAngle) - 1] = Convert.ToString(psetDet.MaxAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TargetAngle) - 1] = Convert.ToString(psetDet.TargetAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.AngleCorrectionCoefficient) - 1] = Convert.ToString(psetDet.AngleCorrectionCoefficient, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.CycleAbortTime) - 1] = Convert.ToString(psetDet.CycleAbortTime, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.StrategyId) - 1] = Convert.ToString(psetDet.StrategyId, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.UnitOfMeasure) - 1] = Convert.ToString(psetDet.UnitOfMeasure, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.IThr) - 1] = Convert.ToString(psetDet.IThr, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.IIThr) - 1] = Convert.ToString(psetDet.IIThr, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.PeakMin) - 1] = Convert.ToString(psetDet.PeakMin, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.BatchStep) - 1] = Convert.ToString(psetDet.BatchStep, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.BatchSize) - 1] = Convert.ToString(psetDet.BatchSize, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MinPulse) - 1] = Convert.ToString(psetDet.MinPulse, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MaxPulse) - 1] = Convert.ToString(psetDet.MaxPulse, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.FrequencyCut) - 1] = Convert.ToString(psetDet.FrequencyCut, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TestType) - 1] = Convert.ToString(psetDet.TestType, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.PsetName) - 1] = psetDet.PsetName.PadRight(25);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TransducerSerialNumber) - 1] = psetDet.TransducerSerialNumber.PadRight(12);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.BarCode) - 1] = psetDet.BarCode.PadRight(50);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.TargetTorque) - 1] = psetDet.TargetTorque.ToString("0.000000", cultInfo);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.CheckAlreadyTighteningAngle) - 1] = Convert.ToString(psetDet.CheckAlreadyTighteningAngle, 16);
					parametars[Convert.ToInt32(DataCollectorPsetFieldsArray.MeasureTorqueAt) - 1] = Convert.ToString(psetDet.MeasureTorqueAt, 16);
				}
				// Each slot is followed by ';', and the final separator is removed below, so slots
				// a, b and c join as a;b;c.
				buffer = "";
				for (byte i = 0; i < parametars.Length; i++)
				{
					buffer += parametars[i] + ";";
				}
				buffer = buffer.Substring(0, buffer.Length - 1);

				if ((nResult = SendMessage("PS", buffer)) == Common.CallResult.Success)
				{
					buffer = "";
					if ((nResult = ReceiveMessage(ref buffer)) == Common.CallResult.Success)
					{
						// OK gives Success, an ER reply for PS with code 43 gives DeviceBusy, and
						// any other reply gives BadCommand. For ER replies DecodeMessage has
						// already raised the error event before this prefix test runs.
						if (DecodeMessage(buffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (buffer.StartsWith("ER" + Common.SEPARATOR + "PS" + Common.SEPARATOR + "43" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.DeviceBusy;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Delete a specific PSet from target data collector
		/// </summary>
		/// <param name="psetId">Pset id to delete</param>
		public virtual Common.CallResult DeletePsetMS(Int16 psetId)
		{
			// Deletes one PSET through PC, with the decimal ID and a trailing ';'; success needs
			// an OK reply.
			lock (this)
			{
				string sBuffer = psetId.ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("PC", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// data memory Transducer
		/// </summary>
		/// <param name="transducerDetails">transducerDetails</param>
		public virtual Common.CallResult GetTransducerMemoryDump(out string[] transducerDetails)
		{
			// Sends TD and returns the split reply unparsed. ON notices are skipped, and an ER
			// reply fails with its fields left in transducerDetails.
			lock (this)
			{
				transducerDetails = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("TD", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out transducerDetails);					
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve of the option setted for the result confirmation
		/// </summary>		
		public virtual Common.CallResult GetResultConfirmationSetting(out ResultConfirmationOptions confOption)
		{
			// Reads RA. Field 1 is a decimal byte that ResultConfirmationOptions must define;
			// otherwise Never is kept and Success is still returned.
			lock (this)
			{
				confOption = ResultConfirmationOptions.Never;
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("RA", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							// Convert.ToByte rejects values above 255 by throwing, and nothing
							// here catches that.
							if (Enum.IsDefined(confOption.GetType(), Convert.ToByte(sFields[1])))
							{
								confOption = (ResultConfirmationOptions)Convert.ToByte(sFields[1]);
							}
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve of the option setted for the curve confirmation
		/// </summary>		
		public virtual Common.CallResult GetCurveConfirmationSetting(out ResultConfirmationOptions confOption)
		{
			// Reads TA. CheckReceivedMessage fails on ER but keeps the fields, so an ER for TA
			// whose code starts with 16 becomes UnknownCommand and any other ER becomes BadData. A
			// failure without fields keeps the transport result.
			lock (this)
			{
				string[] sFields = null;
				confOption = ResultConfirmationOptions.Never;
				Common.CallResult nResult = Common.CallResult.BadCommand;

				string sBuffer = ";;";
				if ((nResult = SendMessage("TA", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);
					if (nResult == Common.CallResult.Success)
					{
						if (Enum.IsDefined(confOption.GetType(), Convert.ToByte(sFields[1])))
						{
							confOption = (ResultConfirmationOptions)Convert.ToByte(sFields[1]);
						}
					}
					else
					{
						if (sFields != null && sFields.Length > 2)
						{
							if (sFields[0].Equals("ER") && sFields[1].StartsWith("TA") && sFields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve of the option setted for the batch confirmation
		/// </summary>		
		public virtual Common.CallResult GetBatchConfirmationSetting(out ResultConfirmationOptions confOption)
		{
			// Reads BO; the option is decoded the same way as for RA, with Never as the fallback.
			lock (this)
			{
				confOption = ResultConfirmationOptions.Never;
				string[] sFields = null;
				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("BO", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							if (Enum.IsDefined(confOption.GetType(), Convert.ToByte(sFields[1])))
							{
								confOption = (ResultConfirmationOptions)Convert.ToByte(sFields[1]);
							}
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set the options of target data collector regarding the result confirmation
		/// </summary>
		/// <param name="confOption">Option to set</param>		
		public virtual Common.CallResult SetResultConfirmationSetting(ResultConfirmationOptions confOption)
		{
			// Writes the result confirmation option with AR, as a decimal byte followed by ';'.
			lock (this)
			{
				string sBuffer = Convert.ToByte(confOption).ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("AR", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set the options of target data collector regarding the curve confirmation
		/// </summary>
		/// <param name="confOption">Option to set</param>		
		public virtual Common.CallResult SetCurveConfirmationSetting(ResultConfirmationOptions confOption)
		{
			lock (this)
			{
				// Writes the curve confirmation option with AT. OK gives Success, an ER for AT
				// with code 16 gives UnknownCommand, and anything else gives BadCommand.
				string sBuffer = Convert.ToByte(confOption).ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("AT", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "AT" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set the options of target data collector regarding the batch confirmation
		/// </summary>
		/// <param name="confOption">Option to set</param>		
		public virtual Common.CallResult SetBatchConfirmationSetting(ResultConfirmationOptions confOption)
		{
			lock (this)
			{
				// Writes the batch confirmation option with OB, as a decimal byte followed by ';';
				// success needs OK.
				string sBuffer = Convert.ToByte(confOption).ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("OB", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Reset or full reset the target data collector
		/// </summary>
		/// <param name="resetActionType">Reset option</param>		
		public virtual Common.CallResult DeleteAllObjects(DataCollectorMemoryResetAction resetActionType)
		{
			// Runs the XX memory reset with both serial timeouts raised to 25 seconds.
			lock (this)
			{
				int readTimeoutBackup = this.ReadTimeout;
				int writeTimeoutBackup = this.WriteTimeout;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				try
				{
					// The timeouts are raised inside the try, so the finally below restores the
					// values saved above even when the exchange throws.
					this.ReadTimeout = 25000;
					this.WriteTimeout = 25000;
					// The reset type goes out as its decimal enum value followed by ';'.
					string sBuffer = Convert.ToInt32(resetActionType).ToString().Trim() + ";";

					if ((nResult = SendMessage("XX", sBuffer)) == Common.CallResult.Success)
					{
						sBuffer = "";

						if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
						{
							nResult = DecodeMessage(sBuffer, "OK");
						}
					}
				}
				catch (Exception e)
				{
					if (this._connDColl.LogEnabled)
					{
						Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Get curve error!", e);
					}
					if (this.DataCollectorUnexpectedException != null)
					{
						this.DataCollectorUnexpectedException(this, new DataCollectorUnexpectedExceptionEventArgs(e, "GC", true));
					}
				}
				finally
				{
					// Restoring here covers every exit path, including exceptions that were turned
					// into the unexpected-exception event.
					this.ReadTimeout = readTimeoutBackup;
					this.WriteTimeout = writeTimeoutBackup;
				}

				return nResult;
			}
		}

		/// <summary>
		/// Retrieve IP settings of target data collector
		/// </summary>
		/// <param name="ipConf">Exported IPConfiguration</param>		
		public virtual Common.CallResult GetIPConfiguration(out DataCollectorIPConfiguration ipConf)
		{
			// Reads IC. Exactly seven fields are expected: ID, DHCP flag, IP address, subnet mask,
			// gateway, port and the checksum field.
			lock (this)
			{
				ipConf = new DataCollectorIPConfiguration();
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("IC", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else if (sFields != null && sFields.Length == 7)
						{
							// Only "1" after trimming counts as DHCP; any other text means a
							// static address.
							if (sFields[1].Trim().Equals("1"))
							{
								ipConf.IsDhcp = true;
							}
							else
							{
								ipConf.IsDhcp = false;
							}

							ipConf.IPAddress = sFields[2].Trim();
							ipConf.SubnetMask = sFields[3].Trim();
							ipConf.DefaultGateway = sFields[4].Trim();

							// The port is set only when Utilities.IsValidNumber accepts the field;
							// otherwise the structure's default port remains.
							if (Utilities.IsValidNumber(sFields[5]))
							{
								ipConf.Port = Convert.ToInt32(sFields[5]);
							}						
						}
						else
						{
							nResult = Common.CallResult.BadData;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set IP settings of target data collector
		/// </summary>
		/// <param name="ipConf">IPConfiguration</param>		
		public virtual Common.CallResult SetIPConfiguration(DataCollectorIPConfiguration ipConf)
		{
			// Writes CI: DHCP as 1 or 0, the three addresses right-padded to 15 characters, and
			// the port zero-padded to five digits.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;

				string sBuffer = "";
				if (ipConf.IsDhcp)
				{
					sBuffer = "1;";
				}
				else
				{
					sBuffer = "0;";
				}

				sBuffer = sBuffer + ipConf.IPAddress.PadRight(15) + ";";
				sBuffer = sBuffer + ipConf.SubnetMask.PadRight(15) + ";";
				sBuffer = sBuffer + ipConf.DefaultGateway.PadRight(15) + ";";
				// E.g. port 502 is sent as 00502, and an 11-character address gets four trailing
				// spaces; the port field has no trailing ';'.
				sBuffer = sBuffer + ipConf.Port.ToString().Trim().PadLeft(5, '0');

				if ((nResult = SendMessage("CI", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve current type of date from target data collector
		/// </summary>
		/// <param name="dateType">Date type</param>		
		public virtual Common.CallResult GetDeviceDateType(out DeviceDateType dateType)
		{
			// Reads AD. European is the default, kept both on failure and when DeviceDateType does
			// not define the received code.
			lock (this)
			{
				dateType = DeviceDateType.European;
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("AD", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							if (Enum.IsDefined(typeof(Common.DeviceDateType), Convert.ToInt32(sFields[1])))
							{
								dateType = (DeviceDateType)Convert.ToInt32(sFields[1]);
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set the date type of the target data collector
		/// </summary>
		/// <param name="dateType">Type of date</param>		
		public virtual Common.CallResult SetDeviceDateType(Common.DeviceDateType dateType)
		{
			lock (this)
			{
				// Writes DA with the decimal enum value followed by ';'.
				string sBuffer = Convert.ToInt32(dateType).ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("DA", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{						
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve diagnostics detail from target data collector
		/// </summary>
		/// <param name="diagnosticDetails">Diagnostics details fields</param>		
		public virtual Common.CallResult GetLastDiagnosticResult(out string[] diagnosticDetails)
		{
			// Reads DL and returns the split reply unparsed.
			lock (this)
			{
				diagnosticDetails = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("DL", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out diagnosticDetails);					
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve Diagnostics detail from controller
		/// </summary>
		/// <param name="diagnosticIndex">Index of the requested diagnostic</param>
		/// <param name="diagnosticDetails">Diagnostics details fields</param>		
		public virtual Common.CallResult GetNDiagnosticResult(Int16 diagnosticIndex, out string[] diagnosticDetails)
		{
			lock (this)
			{
				diagnosticDetails = null;

				// Sends II with the diagnostic index in decimal; the split reply is returned
				// unparsed.
				string sBuffer = diagnosticIndex.ToString().Trim() + ";";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("II", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out diagnosticDetails);					
				}
				return nResult;
			}
		}

		/// <summary>
		/// Reset Diagnostics received from controller
		/// </summary>
		/// <param name="diagnosticDetails">Diagnostics details</param>		
		public virtual Common.CallResult ResetAllDiagnostics(out string[] diagnosticDetails)
		{
			// Sends CD and expects OK. diagnosticDetails is set to null and is never filled.
			lock (this)
			{
				diagnosticDetails = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("CD", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve current SPC rules settings
		/// </summary>
		/// <param name="spcRulesSettings">SPC rules setting returned from the controller</param>		
		public virtual Common.CallResult GetSPCRules(out SPCRuleSetting[] spcRulesSettings)
		{
			// Reads ur, whose second field is a decimal number with one bit per rule for rules 1
			// to 8. Each bit becomes an SPCRuleSetting for the identifier with the same number,
			// active or not. E.g. 5 is 00000101, so rules 1 and 3 are active and the rest
			// inactive.
			lock (this)
			{
				spcRulesSettings = null;
				List<SPCRuleSetting> rulesSettings = new List<SPCRuleSetting>();
				string[] sFields = null;
				Common.CallResult nResult = Common.CallResult.BadCommand;

				string sBuffer = ";;";
				if ((nResult = SendMessage("ur", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else if (sFields != null && sFields.Length == 3)
						{
							// The binary text is read from right to left: index 7 is rule 1 and
							// index 0 is rule 8.
							string sRulesInBinaryFormat = Convert.ToString(Convert.ToInt32(sFields[1]), 2).PadLeft(8, '0');
							byte inc = 1;
							for (byte i = 8; i > 0; i--)
							{
								if (sRulesInBinaryFormat.Substring(i - 1, 1).Equals("1"))
								{
									rulesSettings.Add(new SPCRuleSetting((SPCRulesIdentifiers)inc, true));
								}
								else
								{
									rulesSettings.Add(new SPCRuleSetting((SPCRulesIdentifiers)inc, false));
								}
								++inc;
							}
						}
						else
						{
							nResult = Common.CallResult.BadData;
						}
					}
				}
				// spcRulesSettings stays null unless the three-field branch ran; other lengths
				// give BadData.
				if (rulesSettings.Count > 0)
				{
					spcRulesSettings = rulesSettings.ToArray();
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set the SPC Rules in the target data collector
		/// </summary>
		/// <param name="spcRulesSettings">SPC rule setting</param>		
		public virtual Common.CallResult SetSPCRules(SPCRuleSetting[] spcRulesSettings)
		{
			// Inverse of GetSPCRules: active rules set their bit, and the bit string is sent to ru
			// as a decimal number.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;

				char[] rulesData = new char[8];
				for (byte i = 0; i < 8; i++)
				{
					rulesData[i] = '0';
				}
				if (spcRulesSettings != null)
				{
					foreach (SPCRuleSetting ruleSetting in spcRulesSettings)
					{
						if (ruleSetting.IsActive)
						{
							// Rule identifier n sets rulesData[n-1], so identifiers must lie
							// between 1 and 8. A null array sends all rules as inactive.
							rulesData[Convert.ToByte(ruleSetting.SPCRuleIdentifier) - 1] = '1';
						}
					}
				}

				string sRulesInBinaryFormat = "";
				// rulesData holds rule 1 first, so it is reversed to put rule 1 on the right. E.g.
				// rules 1 and 3 active: rulesData 10100000 becomes 00000101 and is sent as 5.
				for (byte i = 8; i > 0; i--)
				{
					sRulesInBinaryFormat = sRulesInBinaryFormat + rulesData[i - 1];
				}			

				// The ru payload has no trailing ';', unlike most single-value writes in this
				// class.
				if ((nResult = this.SendMessage("ru", Convert.ToInt32(sRulesInBinaryFormat, 2).ToString())) == Common.CallResult.Success)
				{
					sRulesInBinaryFormat = "";

					if ((nResult = ReceiveMessage(ref sRulesInBinaryFormat)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sRulesInBinaryFormat, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set the average of statistic for 6 consecutive results
		/// </summary>
		/// <param name="spcLatestAverages">Average statistic for 6 consecutive results</param>		
		public virtual Common.CallResult SetLatestAveragesSPCTest(SPCLatestAverages spcLatestAverages)
		{
			// Writes av: the tool ID zero-padded to five digits, the PSET index, then exactly six
			// averages in en-GB, with missing ones sent as 0.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;
				CultureInfo cultInfo = new CultureInfo("en-GB");

				string sBuffer = spcLatestAverages.ToolId.ToString().PadLeft(5, '0') + ";" + spcLatestAverages.PsetIndex.ToString() + ";";
				for (byte i = 0; i < 6; i++)
				{
					// Averages beyond the sixth are ignored. E.g. tool 42, PSET 3 and averages 1.5
					// and 2 give 00042;3;1.5;2;0;0;0;0 once the trailing ';' is cut.
					if (spcLatestAverages.Averages != null && spcLatestAverages.Averages.Length >= i + 1)
					{
						sBuffer = sBuffer + spcLatestAverages.Averages[i].ToString(cultInfo) + ";";
					}
					else
					{
						sBuffer += "0;";
					}
				}

				if ((nResult = this.SendMessage("av", sBuffer.Substring(0, sBuffer.Length - 1))) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set the called parameters to be processed for statistical calculation
		/// </summary>
		/// <param name="statParams">Array of statistical parameters</param>
		public virtual Common.CallResult SetStatisticParameters(Common.DataCollectorStatisticParameters[] statParams)
		{
			// Writes SS with each parameter as its decimal byte value, joined by ';'.
			lock (this)
			{
				string sBuffer = "";
				foreach (DataCollectorStatisticParameters stPar in statParams)
				{
					sBuffer += Convert.ToByte(stPar).ToString() + ";";
				}
				// statParams must hold at least one entry, because this trim removes the trailing
				// separator and needs a non-empty buffer.
				sBuffer = sBuffer.Substring(0, sBuffer.Length - 1);

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("SS", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";
					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Get the called parameters processed for statistical calculation
		/// </summary>
		/// <param name="statParams">Array of statistical parameters</param>
		public virtual Common.CallResult GetStatisticParameters(out Common.DataCollectorStatisticParameters[] statParams)
		{
			// Reads GS. Fields from index 1 up to the one before last are decimal parameter codes;
			// the last field ends with the checksum and is left out.
			lock (this)
			{
				statParams = null;
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = this.SendMessage("GS", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);
					if (nResult == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							List<DataCollectorStatisticParameters> parameters = new List<DataCollectorStatisticParameters>();
							DataCollectorStatisticParameters enumSparePart = DataCollectorStatisticParameters.ActualPulseFrequency;
							// Codes the enum does not define are dropped; if none remain,
							// statParams stays null and BadData is returned.
							for (int i = 1; i < sFields.Length - 1; i++)
							{
								if (Enum.IsDefined(enumSparePart.GetType(), Convert.ToByte(sFields[i])))
								{
									parameters.Add((DataCollectorStatisticParameters)Convert.ToByte(sFields[i]));
								}
							}
							if (parameters.Count > 0)
							{
								statParams = parameters.ToArray();
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Get the results count related to the tool identified
		/// </summary>
		/// <param name="toolId">Tool unique identifier</param>
		/// <param name="resultCount">Results count found on the device</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult GetResultCountLinkedToATool(Int16 toolId, out Int16 resultCount)
		{
			// Reads TT for one tool. The count is set only when field 1 is a valid number;
			// otherwise 0 is returned with Success.
			lock (this)
			{
				resultCount = 0;
				string[] sFields = null;

				string sBuffer = toolId.ToString() + ";";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("TT", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							// Convert.ToInt16 limits the count to 32767.
							if (Utilities.IsValidNumber(sFields[1]))
							{
								resultCount = Convert.ToInt16(sFields[1]);
							}
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Delete the results linked to a specifici tool
		/// </summary>
		/// <param name="toolId">Tool unique identifier</param>
		/// <param name="resultCountDeleted">Number of results deleted</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult DeleteResultsLinkedToATool(Int16 toolId, out Int16 resultCountDeleted)
		{
			// Sends DR for one tool and returns the number of deleted results from field 1,
			// falling back to 0 with Success when it is not a valid number.
			lock (this)
			{
				resultCountDeleted = 0;
				string[] sFields = null;

				string sBuffer = toolId.ToString() + ";";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("DR", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							if (Utilities.IsValidNumber(sFields[1]))
							{
								resultCountDeleted = Convert.ToInt16(sFields[1]);
							}
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Set a transducer
		/// </summary>
		/// <param name="transDet">Transducer details</param>
		/// <param name="isCustomTransducer">Indicate if the transducer is a custom one</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult SetTransducer(DataCollectorTransducerStructure transDet, bool isCustomTransducer)
		{
			// Writes SR with transducer number, description padded to 25, serial padded to 12, and
			// type. Custom transducers add seven four-decimal en-GB values: calibration,
			// sensitivity, scale factor, min load and three values derived from the calibration.
			// The last field is always the encoded count-per-revolution flag.
			lock (this)
			{
				double transMinLoad = 0;
				double transCapacity = 0;
				double transTrqCalVal = 0;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				CultureInfo cultInfo = new CultureInfo("en-GB");

				// Calculate the custom transducer fields
				transMinLoad = transDet.TorqueCalibrationValue * 0.05;
				// E.g. a calibration value of 40 gives a min load of 2.0000 and both the capacity
				// and the calibration figure as 50.0000.
				transCapacity = transDet.TorqueCalibrationValue * 1.25;
				transTrqCalVal = transDet.TorqueCalibrationValue * 1.25;

				string sBuffer = transDet.TransducerNumber.ToString() + ";";
				sBuffer = sBuffer + transDet.Description.PadRight(25) + ";";
				sBuffer = sBuffer + transDet.SerialNumber.PadRight(12) + ";";
				sBuffer = sBuffer + transDet.TransducerType.ToString() + ";";

				if (isCustomTransducer)
				{
					// Every custom value uses four fixed decimals and en-GB, so the separator is
					// always '.'.
					sBuffer = sBuffer + transDet.TorqueCalibrationValue.ToString("0.0000", cultInfo) + ";";
					sBuffer = sBuffer + transDet.Sensitivity.ToString("0.0000", cultInfo) + ";";
					sBuffer = sBuffer + transDet.ScaleFactor.ToString("0.0000", cultInfo) + ";";
					sBuffer = sBuffer + transDet.MinLoad.ToString("0.0000", cultInfo) + ";";
					sBuffer = sBuffer + transMinLoad.ToString("0.0000", cultInfo) + ";";
					sBuffer = sBuffer + transCapacity.ToString("0.0000", cultInfo) + ";";
					sBuffer = sBuffer + transTrqCalVal.ToString("0.0000", cultInfo) + ";";
					// CountPerRevolution is encoded inversely: 0 goes out as 255 and any other
					// value as 0; GetTransducer reverses this mapping.
					sBuffer += Convert.ToString(transDet.CountPerRevolution == 0 ? 255 : 0);
				}
				else
				{
					sBuffer += Convert.ToString(transDet.CountPerRevolution == 0 ? 255 : 0);
				}

				if ((nResult = SendMessage("SR", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == CallResult.Success)
						{
							nResult = CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Delete the specified transducer
		/// </summary>
		/// <param name="transdId">Unique transducer identifier</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult DeleteTransducer(Int16 transdId)
		{
			// Deletes one transducer through CT with the decimal ID and ';'; success needs OK.
			lock (this)
			{
				string sBuffer = transdId.ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("CT", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Get a transducer
		/// </summary>
		/// <param name="transducerId">Unique transducer identifier</param>
		/// <param name="transDet">Transducer details</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult GetTransducer(Int16 transducerId, out DataCollectorTransducerStructure transDet)
		{
			// Reads RT for one transducer; how much is parsed depends on the reply length compared
			// with the DataCollectorTransducerFieldsArray counts.
			lock (this)
			{
				transDet = new DataCollectorTransducerStructure();
				string[] sFields = null;
				CultureInfo cultInfo = new CultureInfo("en-GB");

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("RT", transducerId.ToString())) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else if (sFields != null)
						{
							// More than CountCommonFields fields: number, description, serial and
							// type are read from indexes 1 to 4.
							if (sFields.Length > Convert.ToInt32(DataCollectorTransducerFieldsArray.CountCommonFields))
							{
								transDet.TransducerNumber = Convert.ToByte(sFields[1]);
								transDet.Description = sFields[2].Trim();
								transDet.SerialNumber = sFields[3].Trim();
								transDet.TransducerType = Convert.ToByte(sFields[4]);
							}
							// More than Count fields: the custom values at 5 to 8 are read. With
							// at least CountCustom fields the encoded flag comes from index 12;
							// otherwise CountPerRevolution is 0.
							if (sFields.Length > Convert.ToInt32(DataCollectorTransducerFieldsArray.Count))
							{
								if (sFields.Length >= Convert.ToInt32(DataCollectorTransducerFieldsArray.CountCustom) - 1)
								{
									transDet.TorqueCalibrationValue = Convert.ToDouble(sFields[5], cultInfo);
									transDet.Sensitivity = Convert.ToDouble(sFields[6], cultInfo);
									transDet.ScaleFactor = Convert.ToDouble(sFields[7], cultInfo);
									transDet.MinLoad = Convert.ToDouble(sFields[8], cultInfo);
								}
								if (sFields.Length >= Convert.ToInt32(DataCollectorTransducerFieldsArray.CountCustom))
								{
									transDet.CountPerRevolution = Convert.ToInt16(sFields[12]);
									// Reverses SetTransducer's encoding: 255 on the wire becomes
									// 0, anything else becomes 255.
									transDet.CountPerRevolution = (transDet.CountPerRevolution == 255 ? (short)0 : (short)255);
								}
								else
								{
									transDet.CountPerRevolution = 0;
								}
							}
							else if(sFields.Length == Convert.ToInt32(DataCollectorTransducerFieldsArray.Count))
							{
								// Exactly Count fields means a non-custom reply, with the encoded
								// flag at index 5.
								transDet.CountPerRevolution = Convert.ToInt16(sFields[5]);
								transDet.CountPerRevolution = (transDet.CountPerRevolution == 255 ? (short)0 : (short)255);
							}
							else
							{
								transDet.CountPerRevolution = 0;
							}							
						}
						else
						{
							nResult = Common.CallResult.BadData;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sent a new Tool in the current device
		/// </summary>
		/// <param name="toolDet">Tool details</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult SetTool(DataCollectorToolStructure toolDet)
		{
			// Writes WT: tool number, type, description padded to 25, serial padded to 12, min and
			// max torque, five PSET IDs, unit and target pulse, then two fixed 0 fields.
			lock (this)
			{				
				Common.CallResult nResult = Common.CallResult.BadCommand;
				CultureInfo cultInfo = new CultureInfo("en-GB");

				string sBuffer = toolDet.ToolNumber.ToString() + ";";
				sBuffer = sBuffer + toolDet.ToolType.ToString() + ";";
				sBuffer = sBuffer + toolDet.Description.PadRight(25) + ";";
				sBuffer = sBuffer + toolDet.SerialNumber.PadRight(12) + ";";
				// Torque limits use the general en-GB format with no fixed decimals, so 12.5 is
				// sent as 12.5 and 12 as 12.
				sBuffer = sBuffer + toolDet.MinTorque.ToString(cultInfo) + ";";
				sBuffer = sBuffer + toolDet.MaxTorque.ToString(cultInfo) + ";";
				sBuffer = sBuffer + toolDet.IdPset1.ToString() + ";";
				sBuffer = sBuffer + toolDet.IdPset2.ToString() + ";";
				sBuffer = sBuffer + toolDet.IdPset3.ToString() + ";";
				sBuffer = sBuffer + toolDet.IdPset4.ToString() + ";";
				sBuffer = sBuffer + toolDet.IdPset5.ToString() + ";";				
				sBuffer = sBuffer + toolDet.UnitOfMeasure.ToString() + ";";
				sBuffer = sBuffer + toolDet.TargetPulse.ToString() + ";";
				sBuffer = sBuffer + "0;";
				sBuffer = sBuffer + "0";

				if ((nResult = SendMessage("WT", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Delete the specified tool
		/// </summary>
		/// <param name="toolId">Unique tool identifier</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult DeleteTool(Int16 toolId)
		{
			// Deletes one tool through ET with the decimal ID and ';'; success needs OK.
			lock (this)
			{
				string sBuffer = toolId.ToString() + ";";

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("ET", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Get a tool (transducer)
		/// </summary>
		/// <param name="toolId">Unique tool identifier</param>
		/// <param name="toolDet">Tool details</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult GetTool(Int16 toolId, out DataCollectorToolStructure toolDet)
		{
			// Reads one tool with AT; the reply must have exactly
			// DataCollectorToolFieldsArray.Count fields, otherwise BadData.
			lock (this)
			{
				toolDet = new DataCollectorToolStructure();
				string[] sFields = null;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("AT", toolId.ToString())) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else if (sFields != null && sFields.Length == Convert.ToInt32(DataCollectorToolFieldsArray.Count))
						{
							CultureInfo cultInfo = new CultureInfo("en-GB");
							toolDet.ToolNumber = Convert.ToInt16(sFields[1]);
							toolDet.Description = (sFields[3]).Trim();
							toolDet.SerialNumber = sFields[4].Trim();
							// Byte-sized fields are taken only when 255 or less; larger values
							// keep the structure's default.
							if (Convert.ToInt32(sFields[2]) <= 255)
							{
								toolDet.ToolType = Convert.ToByte(sFields[2]);
							}
							toolDet.MinTorque = Convert.ToDouble(sFields[5], cultInfo);
							toolDet.MaxTorque = Convert.ToDouble(sFields[6], cultInfo);
							if (Convert.ToInt32(sFields[13]) <= 255)
							{
								toolDet.TargetPulse = Convert.ToByte(sFields[13]);
							}
							if (Convert.ToInt32(sFields[12]) <= 255)
							{
								toolDet.UnitOfMeasure = Convert.ToByte(sFields[12]);
							}
							// PSET IDs are kept only when positive and not already held by an
							// earlier slot. E.g. fields 3, 3, 5, 0, 5 give IdPset1 3 and IdPset3
							// 5, and leave IdPset2, IdPset4 and IdPset5 at their defaults.
							if (Convert.ToInt16(sFields[7]) > 0)
							{
								toolDet.IdPset1 = Convert.ToInt16(sFields[7]);
							}
							if (Convert.ToInt16(sFields[8]) > 0 && Convert.ToInt16(sFields[8]) != toolDet.IdPset1)
							{
								toolDet.IdPset2 = Convert.ToInt16(sFields[8]);
							}
							if (Convert.ToInt16(sFields[9]) > 0 && Convert.ToInt16(sFields[9]) != toolDet.IdPset1 && Convert.ToInt16(sFields[9]) != toolDet.IdPset2)
							{
								toolDet.IdPset3 = Convert.ToInt16(sFields[9]);
							}
							if (Convert.ToInt16(sFields[10]) > 0 && Convert.ToInt16(sFields[10]) != toolDet.IdPset1 && Convert.ToInt16(sFields[10]) != toolDet.IdPset2 && Convert.ToInt16(sFields[10]) != toolDet.IdPset3)
							{
								toolDet.IdPset4 = Convert.ToInt16(sFields[10]);
							}
							if (Convert.ToInt16(sFields[11]) > 0 && Convert.ToInt16(sFields[11]) != toolDet.IdPset1 && Convert.ToInt16(sFields[11]) != toolDet.IdPset2 && Convert.ToInt16(sFields[11]) != toolDet.IdPset3 && Convert.ToInt16(sFields[11]) != toolDet.IdPset4)
							{
								toolDet.IdPset5 = Convert.ToInt16(sFields[11]);
							}
						}
						else
						{
							nResult = Common.CallResult.BadData;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Request the list of tool available on the connected device
		/// </summary>
		/// <param name="toolIdentifiers">The list containing the identifiers of tool on the connected device</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult RequestListTool(out Int16[] toolIdentifiers)
		{
			// Sends TE and decodes a hex mask of tool slots, one bit per tool, starting at the
			// lowest bit of each byte; a 0 bit means the tool exists.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;
				toolIdentifiers = null;

				if ((nResult = SendMessage("TE", "")) == Common.CallResult.Success)
				{
					String[] fields = null;
					if ((nResult = CheckReceivedMessage(out fields)) == Common.CallResult.Success)
					{
						if (fields != null && fields.Length == 3)
						{
							// - Trim used to remove the string terminator
							List<Int16> tools = new List<Int16>();
							Int16 counterPset = 1;
							String bytes = fields[1].Trim();
							String binary = "";
							// E.g. FE is 11111110, so tool 1 is the only one listed of the first
							// eight; each further pair of hex digits covers the next eight IDs.
							for (int i = 0; i < bytes.Length; i = i + 2)
							{
								binary = Convert.ToString(Convert.ToInt16(bytes.Substring(i, 2), 16), 2).PadLeft(8, '0');

								for (int j = binary.Length - 1; j >= 0; j = j - 1)
								{
									if (binary.Substring(j, 1).Equals("0"))
									{
										tools.Add(counterPset);
									}
									counterPset += 1;
								}
							}
							if (tools.Count > 0)
							{
								toolIdentifiers = tools.ToArray();
							}
							nResult = Common.CallResult.Success;
						}
						else
						{
							nResult = Common.CallResult.BadData;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Request the list of transducer available on the connected device
		/// </summary>
		/// <param name="transIdentifiers">The list containing the identifiers of trasducers on the connected device</param>
		/// <returns>The result of the method</returns>
		public virtual Common.CallResult RequestListTransducer(out Int16[] transIdentifiers)
		{
			// Sends TP and decodes the transducer mask one bit per slot, exactly as
			// RequestListTool does.
			lock (this)
			{
				Common.CallResult nResult = Common.CallResult.BadCommand;
				transIdentifiers = null;

				if ((nResult = SendMessage("TP", "")) == Common.CallResult.Success)
				{
					String[] fields = null;
					if ((nResult = CheckReceivedMessage(out fields)) == Common.CallResult.Success)
					{
						if (fields != null && fields.Length == 3)
						{
							// - Trim used to remove the string terminator
							List<Int16> transducers = new List<Int16>();
							Int16 counterPset = 1;
							String bytes = fields[1].Trim();
							String binary = "";
							for (int i = 0; i < bytes.Length; i = i + 2)
							{
								// A 0 bit marks a defined transducer; the counter advances for
								// every bit whether or not it is listed.
								binary = Convert.ToString(Convert.ToInt16(bytes.Substring(i, 2), 16), 2).PadLeft(8, '0');

								for (int j = binary.Length - 1; j >= 0; j = j - 1)
								{
									if (binary.Substring(j, 1).Equals("0"))
									{
										transducers.Add(counterPset);
									}
									counterPset += 1;
								}
							}
							if (transducers.Count > 0)
							{
								transIdentifiers = transducers.ToArray();
							}
							nResult = Common.CallResult.Success;
						}
						else
						{
							nResult = Common.CallResult.BadData;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Retrieve from target data collector, parameters of a curve
		/// </summary>
		/// <param name="curveId">Curve id</param>
		/// <param name="curveParams">Exported curve parameters</param>		
		public virtual Common.CallResult GetCurveParameters(int curveId, out CurveParametersStructure curveParams)
		{
			// Reads CP and copies the curve parameters by position into CurveParametersStructure
			// as text. Numeric slots are checked with IsValidNumber or IsValidDouble, and invalid
			// ones are replaced by "0", so they never hold unparseable text; names and serial
			// numbers are only trimmed.
			lock (this)
			{
				int nCounter = 0;
				string[] sFields = null;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				string sBuffer = curveId.ToString() + ";";
				curveParams = new CurveParametersStructure();

				if ((nResult = SendMessage("CP", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);
					// A failed receive is refined only for ER;CP;43, which becomes DeviceBusy;
					// other failures keep their original code.
					if (nResult != Common.CallResult.Success)
					{
						if (sFields != null && sFields.Length >= 3)
						{
							if (sFields[0].Equals("ER") && sFields[1].Equals("CP") && sFields[2].Equals("43"))
							{
								nResult = Common.CallResult.DeviceBusy;
							}
						}
					}
					else
					{
						// Each field index is cast to CurveParameters; indexes the switch does not
						// list are passed over.
						foreach (string field in sFields)
						{
							switch ((CurveParameters)nCounter)
							{
								
								case CurveParameters.AllStatus:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.AllStatus = field.Trim();
									}
									else
									{
										curveParams.AllStatus = "0";
									}
									break;
								case CurveParameters.AngleCoefficient:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.AngleCoefficient = field.Trim();
									}
									else
									{
										curveParams.AngleCoefficient = "0";
									}
									break;
								case CurveParameters.AngleMax:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.AngleMax = field.Trim();
									}
									else
									{
										curveParams.AngleMax = "0";
									}
									break;
								case CurveParameters.AngleMin:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.AngleMin = field.Trim();
									}
									else
									{
										curveParams.AngleMin = "0";
									}
									break;
								case CurveParameters.AngleResult:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.AngleResult = field.Trim();
									}
									else
									{
										curveParams.AngleResult = "0";
									}
									break;
								case CurveParameters.AngleResultAt:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.AngleResultAt = field.Trim();
									}
									else
									{
										curveParams.AngleResultAt = "0";
									}
									break;
								case CurveParameters.AngleStatus:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.AngleStatus = field.Trim();
									}
									else
									{
										curveParams.AngleStatus = "0";
									}
									break;
								case CurveParameters.AngleTarget:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.AngleTarget = field.Trim();
									}
									else
									{
										curveParams.AngleTarget = "0";
									}
									break;
								case CurveParameters.BytesCurveLength:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.BytesCurveLength = field.Trim();
									}
									else
									{
										curveParams.BytesCurveLength = "0";
									}
									break;
								case CurveParameters.CountSample:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.CountSample = field.Trim();
									}
									else
									{
										curveParams.CountSample = "0";
									}
									break;
								case CurveParameters.CycleStart:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.CycleStart = field.Trim();
									}
									else
									{
										curveParams.CycleStart = "0";
									}
									break;
								// DateTime is set only for a valid date text; otherwise it keeps
								// its default instead of getting a placeholder.
								case CurveParameters.DateTime:
									if (Utilities.IsValidDateTime(field.Trim()))
									{
										curveParams.DateTime = field.Trim();
									}
									break;
								case CurveParameters.DragTorqueResult:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.DragTorqueResult = field.Trim();
									}
									else
									{
										curveParams.DragTorqueResult = "0";
									}
									break;
								case CurveParameters.GeneralFlags:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.GeneralFlags = field.Trim();
									}
									else
									{
										curveParams.GeneralFlags = "0";
									}
									break;
								case CurveParameters.LoadKCoefficient:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.LoadKCoefficient = field.Trim();
									}
									else
									{
										curveParams.LoadKCoefficient = "0";
									}
									break;
								case CurveParameters.LoadResult:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.LoadResult = field.Trim();
									}
									else
									{
										curveParams.LoadResult = "0";
									}
									break;
								case CurveParameters.MeasuredUnit:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.MeasuredUnit = field.Trim();
									}
									else
									{
										curveParams.MeasuredUnit = "0";
									}
									break;
								case CurveParameters.PrevailingAngleMax:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.PrevailingAngleMax = field.Trim();
									}
									else
									{
										curveParams.PrevailingAngleMax = "0";
									}
									break;
								case CurveParameters.PrevailingAngleMin:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.PrevailingAngleMin = field.Trim();
									}
									else
									{
										curveParams.PrevailingAngleMin = "0";
									}
									break;
								case CurveParameters.PrevailingTorqueMax:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.PrevailingTorqueMax = field.Trim();
									}
									else
									{
										curveParams.PrevailingTorqueMax = "0";
									}
									break;
								case CurveParameters.PrevailingTorqueMin:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.PrevailingTorqueMin = field.Trim();
									}
									else
									{
										curveParams.PrevailingTorqueMin = "0";
									}
									break;
								case CurveParameters.PsetMSName:
									curveParams.PsetMSName = field.Trim();
									break;
								case CurveParameters.ResultID:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.ResultID = field.Trim();
									}
									else
									{
										curveParams.ResultID = "0";
									}
									break;
								case CurveParameters.StartFinalAngle:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.StartFinalAngle = field.Trim();
									}
									else
									{
										curveParams.StartFinalAngle = "0";
									}
									break;
								case CurveParameters.StrategyID:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.StrategyID = field.Trim();
									}
									else
									{
										curveParams.StrategyID = "0";
									}
									break;
								case CurveParameters.TimeIndex:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.TimeIndex = field.Trim();
									}
									else
									{
										curveParams.TimeIndex = "0";
									}
									// Non-zero time indexes are lowered by one, so 120 becomes
									// 119, while 0 and invalid values stay "0".
									if (!curveParams.TimeIndex.Equals("0"))
									{
										curveParams.TimeIndex = (Convert.ToInt32(curveParams.TimeIndex) - 1).ToString();
									}
									break;
								case CurveParameters.TimeIndexAngle:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.TimeIndexAngle = field.Trim();
									}
									else
									{
										curveParams.TimeIndexAngle = "0";
									}
									if (!curveParams.TimeIndexAngle.Equals("0"))
									{
										curveParams.TimeIndexAngle = (Convert.ToInt32(curveParams.TimeIndexAngle) - 1).ToString();
									}
									break;
								case CurveParameters.TimeSampling:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.TimeSampling = field.Trim();
									}
									else
									{
										// An unreadable sampling time becomes "1" rather than "0".
										curveParams.TimeSampling = "1";
									}
									break;
								case CurveParameters.TorqueCoefficient:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.TorqueCoefficient = field.Trim();
									}
									else
									{
										curveParams.TorqueCoefficient = "0";
									}
									break;
								case CurveParameters.TorqueMax:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.TorqueMax = field.Trim();
									}
									else
									{
										curveParams.TorqueMax = "0";
									}
									break;
								case CurveParameters.TorqueMin:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.TorqueMin = field.Trim();
									}
									else
									{
										curveParams.TorqueMin = "0";
									}
									break;
								// The TorquePeakDetection position is stored in ResidualTorqueMax
								// and validated as a whole number, not as a decimal.
								case CurveParameters.TorquePeakDetection:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.ResidualTorqueMax = field.Trim();
									}
									else
									{
										curveParams.ResidualTorqueMax = "0";
									}
									break;
								case CurveParameters.TorqueResult:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.TorqueResult = field.Trim();
									}
									else
									{
										curveParams.TorqueResult = "0";
									}
									break;
								case CurveParameters.TorqueStatus:
									if (Utilities.IsValidNumber(field.Trim()))
									{
										curveParams.TorqueStatus = field.Trim();
									}
									else
									{
										curveParams.TorqueStatus = "0";
									}
									break;
								case CurveParameters.TorqueTarget:
									if (Utilities.IsValidDouble(field.Trim()))
									{
										curveParams.TorqueTarget = field.Trim();
									}
									else
									{
										curveParams.TorqueTarget = "0";
									}
									break;
								case CurveParameters.TransducerSerialNumber:
									curveParams.TransducerSerialNumber = field.Trim();
									break;
								case CurveParameters.TransducerType:
									// TransducerType must be a whole number no larger than 255;
									// anything else becomes "255".
									if (Utilities.IsValidNumber(field.Trim()) && Convert.ToInt32(field.Trim()) <= 255)
									{
										curveParams.TransducerType = field.Trim();
									}
									else
									{
										curveParams.TransducerType = ((byte)255).ToString();
									}
									break;						
							}
							++nCounter;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Ask to target data collector, the data points associated to an orientmeasure
		/// </summary>
		/// <param name="curveId">Curve id</param>		
		public virtual Common.CallResult GetCurveData(int curveId, out string[] fields)
		{
			// Downloads curve data with GC. Sending GC makes ReceiveMessage read with ReadTo and,
			// on a listener socket, use the trace timeout, and replies whose first field is GC
			// skip the checksum check. The split fields are returned as received.
			lock (this)
			{
				fields = null;
				int readTimeoutBackup = this.ReadTimeout;
				int writeTimeoutBackup = this.WriteTimeout;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				try
				{
					// Both serial timeouts are raised to 90 seconds for the transfer.
					this.ReadTimeout = 90000;
					this.WriteTimeout = 90000;					
					fields = null;
					string sBuffer = curveId.ToString() + ";";
					if ((nResult = SendMessage("GC", sBuffer)) == Common.CallResult.Success)
					{
						if ((nResult = CheckReceivedMessage(out fields)) == Common.CallResult.Success)
						{
							if (fields[0].Equals("ER"))
							{
								this.SendErrorToTheCaller(fields);
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}
				catch (Exception e)
				{
					if (this._connDColl.LogEnabled)
					{
						Log.FatalMsg(Utilities.GetAssemblyNameAndVersion() + " [Firmware version: " + FirmwareVersion.ToString() + "] - Get curve error!", e);
					}
					if (this.DataCollectorUnexpectedException != null)
					{
						this.DataCollectorUnexpectedException(this, new DataCollectorUnexpectedExceptionEventArgs(e, "GC", true));
					}
				}
				finally
				{
					// The saved timeouts are restored in finally, whatever the exchange does.
					this.ReadTimeout = readTimeoutBackup;
					this.WriteTimeout = writeTimeoutBackup;
				}

				return nResult;
			}
		}

		/// <summary>
		/// Get from target data collector, the last curve available
		/// </summary>
		/// <param name="lastCurve">Last curve available</param>		
		public virtual Common.CallResult GetLastCurve(out int lastCurve)
		{
			// Reads CL. Field 1 is the number of the last curve in decimal.
			lock (this)
			{
				lastCurve = 0;
				string[] sFields = null;

				string sBuffer = ";;";
				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("CL", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
					{
						// An ER reply or a length other than three fields is passed to
						// SendErrorToTheCaller and reported as BadData.
						if (sFields[0].Equals("ER") || sFields.Length != 3)
						{
							this.SendErrorToTheCaller(sFields);
							nResult = Common.CallResult.BadData;
						}
						else
						{
							lastCurve = Convert.ToInt32(sFields[1]);
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends BI with an empty payload and returns the split reply unparsed.
		/// </summary>
		public virtual Common.CallResult GetBatchIncrementCondition(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("BI", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out fields)) == Common.CallResult.Success)
					{
						if (fields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(fields);
							nResult = Common.CallResult.BadData;
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Sends IB with the condition in decimal and no trailing ';'; an OK reply means success.
		/// </summary>
		public virtual Common.CallResult SetBatchIncrementCondition(Int32 condition)
		{
			lock (this)
			{
				string sBuffer = condition.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("IB", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends BR with an empty payload and returns the split reply unparsed.
		/// </summary>
		public virtual Common.CallResult GetBatchRunningMode(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("BR", sBuffer)) == Common.CallResult.Success)
				{
					if ((nResult = CheckReceivedMessage(out fields)) == Common.CallResult.Success)
					{
						if (fields[0].Equals("ER"))
						{
							this.SendErrorToTheCaller(fields);
							nResult = Common.CallResult.BadData;
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Sends BG with the mode in decimal; success needs an OK reply.
		/// </summary>
		public virtual Common.CallResult SetBatchRunningMode(Int32 mode)
		{
			lock (this)
			{
				string sBuffer = mode.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("BG", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						nResult = DecodeMessage(sBuffer, "OK");
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends GO and returns the split reply. Failures are refined from the ER fields that
		/// CheckReceivedMessage leaves behind: a code starting with 16 for GO becomes
		/// UnknownCommand, any other ER becomes BadData.
		/// </summary>
		public virtual Common.CallResult GetOverSpeed(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("GO", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("GO") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes SO. OK gives Success, an ER for SO with code 16 gives UnknownCommand, and
		/// anything else gives BadCommand.
		/// </summary>
		public virtual Common.CallResult SetOverSpeed(Int32 mode)
		{
			lock (this)
			{
				string sBuffer = mode.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("SO", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "SO" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends GS with an empty payload and returns the split reply; an ER for GS with a code
		/// starting with 16 becomes UnknownCommand.
		/// </summary>
		public virtual Common.CallResult GetSourceType(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("GS", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("GS") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes SS with the type in decimal; error replies are mapped like SetOverSpeed's, keyed
		/// on SS.
		/// </summary>
		public virtual Common.CallResult SetSourceType(Int32 type)
		{
			lock (this)
			{
				string sBuffer = type.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("SS", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "SS" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends TG and returns the split reply; ER replies are refined as for the other
		/// empty-payload readers, keyed on TG.
		/// </summary>
		public virtual Common.CallResult GetTagRequired(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("TG", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("TG") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes TS with the status in decimal. OK gives Success, an ER for TS with code 16 gives
		/// UnknownCommand, and anything else gives BadCommand.
		/// </summary>
		public virtual Common.CallResult SetTagRequired(Int32 status)
		{
			lock (this)
			{
				string sBuffer = status.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("TS", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "TS" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends RT with an empty payload and returns the split reply; an ER for RT with a code
		/// starting with 16 becomes UnknownCommand.
		/// </summary>
		public virtual Common.CallResult GetTagId(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("RT", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("RT") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes WT. Without extendedInfo only the ID is sent.
		/// </summary>
		public virtual Common.CallResult SetTagId(Int32 id, Int32 type = 0, string descrition = "", bool extendedInfo = false)
		{
			lock (this)
			{
				string sBuffer = id.ToString();
				if (extendedInfo)
				{
					// With extendedInfo the payload becomes id;type;description, with the
					// description unpadded.
					sBuffer = sBuffer + ";" + type.ToString() + ";" + descrition;
				}

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("WT", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "WT" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Reads sc. Field 1 is parsed as decimal when present; a parse failure is swallowed and
		/// leaves 0 with Success.
		/// </summary>
		public virtual Common.CallResult GetChangeScrewCheck(out Int32 check)
		{
			lock (this)
			{
				check = 0;
				string[] sFields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("sc", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);
					if (nResult == Common.CallResult.Success)
					{
						// More than one field is needed, because index 0 is the reply ID.
						if (sFields.Length > 1)
						{
							try
							{
								check = Convert.ToInt32(sFields[1]);
							}
							catch { }
						}
					}
					else
					{
						if (sFields != null && sFields.Length > 2)
						{
							if (sFields[0].Equals("ER") && sFields[1].StartsWith("sc") && sFields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes cs with the value in decimal. OK gives Success, an ER for cs with code 16 gives
		/// UnknownCommand, and anything else gives BadCommand.
		/// </summary>
		public virtual Common.CallResult SetChangeScrewCheck(Int32 check)
		{
			lock (this)
			{
				string sBuffer = check.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("cs", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "cs" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Reads cl. Field 1 is the option in decimal; an unreadable value leaves 0 and Success.
		/// </summary>
		public virtual Common.CallResult GetWrenchLock(out Int32 option)
		{
			lock (this)
			{
				option = 0;
				string[] sFields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("cl", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);
					if (nResult == Common.CallResult.Success)
					{
						if (sFields.Length > 1)
						{
							try
							{
								option = Convert.ToInt32(sFields[1]);
							}
							catch { }
						}
					}
					else
					{
						if (sFields != null && sFields.Length > 2)
						{
							if (sFields[0].Equals("ER") && sFields[1].StartsWith("cl") && sFields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes lc with the option in decimal; error replies are mapped like
		/// SetChangeScrewCheck's, keyed on lc.
		/// </summary>
		public virtual Common.CallResult SetWrenchLock(Int32 option)
		{
			lock (this)
			{
				string sBuffer = option.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("lc", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "lc" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Reads ws. Field 1 is the mode in decimal, defaulting to 0 when missing or unreadable.
		/// </summary>
		public virtual Common.CallResult GetDevicePowerOffMode(out Int32 mode)
		{
			lock (this)
			{
				mode = 0;
				string[] sFields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("ws", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);
					if (nResult == Common.CallResult.Success)
					{
						if (sFields.Length > 1)
						{
							try
							{
								mode = Convert.ToInt32(sFields[1]);
							}
							catch { }
						}
					}
					else
					{
						if (sFields != null && sFields.Length > 2)
						{
							if (sFields[0].Equals("ER") && sFields[1].StartsWith("ws") && sFields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes sw with the mode in decimal. The ID is lower case and differs from the upper-case
		/// SW used for WiFi parameters; the comparisons are case-sensitive.
		/// </summary>
		public virtual Common.CallResult SetDevicePowerOffMode(Int32 mode)
		{
			lock (this)
			{
				string sBuffer = mode.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("sw", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "sw" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Reads sp. Field 1 is the display mode in decimal, defaulting to 0.
		/// </summary>
		public virtual Common.CallResult GetDispalyPowerOffMode(out Int32 mode)
		{
			lock (this)
			{
				mode = 0;
				string[] sFields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("sp", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);
					if (nResult == Common.CallResult.Success)
					{
						if (sFields.Length > 1)
						{
							try
							{
								mode = Convert.ToInt32(sFields[1]);
							}
							catch { }
						}
					}
					else
					{
						if (sFields != null && sFields.Length > 2)
						{
							if (sFields[0].Equals("ER") && sFields[1].StartsWith("sp") && sFields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes ps with the mode in decimal. OK gives Success, an ER for ps with code 16 gives
		/// UnknownCommand, and anything else gives BadCommand.
		/// </summary>
		public virtual Common.CallResult SetDisplayPowerOffMode(Int32 mode)
		{
			lock (this)
			{
				string sBuffer = mode.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("ps", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "ps" + Common.SEPARATOR + "16" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends RB and returns the split battery reply unparsed; an ER for RB with a code starting
		/// with 16 becomes UnknownCommand.
		/// </summary>
		public virtual Common.CallResult GetBatteryInfo(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("RB", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("RB") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Sends KQ and returns the split reply; any failure keeps the code CheckReceivedMessage
		/// reported.
		/// </summary>
		public virtual Common.CallResult GetDeviceConfig(out string[] configDetails)
		{
			lock (this)
			{
				configDetails = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("KQ", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out configDetails);
				}
				return nResult;
			}
		}

		/// <summary>
		/// Writes QK with the 16-bit value in decimal; an OK reply gives Success.
		/// </summary>
		public virtual Common.CallResult SetDeviceConfig(UInt16 configDetails)
		{
			lock (this)
			{
				string sBuffer = configDetails.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("QK", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = string.Empty ;

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "PS" + Common.SEPARATOR + "43" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.DeviceBusy;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Reads GT for one counter ID. For this command an ER code starting with 251, not 16, is
		/// mapped to UnknownCommand.
		/// </summary>
		public virtual Common.CallResult GetTransducerTighteningCounter(Int32 counterId, out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = counterId.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("GT", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("GT") && fields[2].StartsWith("251"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Reads HT for one counter ID, with the same 251-based mapping as GT.
		/// </summary>
		public virtual Common.CallResult GetTransducerTighteningCounterThreshold(Int32 counterId, out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = counterId.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("HT", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("HT") && fields[2].StartsWith("251"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Writes TH as counterId;threshold. OK gives Success, ER code 251 gives UnknownCommand,
		/// code 43 gives DeviceBusy, and anything else gives BadCommand.
		/// </summary>
		public virtual Common.CallResult SetTransducerTighteningCounterThreshold(Int32 counterId, Int32 threshold)
		{
			lock (this)
			{
				string sBuffer = counterId.ToString() + ";" + threshold.ToString();

				Common.CallResult nResult = Common.CallResult.BadCommand;
				if ((nResult = SendMessage("TH", sBuffer)) == Common.CallResult.Success)
				{
					sBuffer = "";

					if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
					{
						if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
						{
							nResult = Common.CallResult.Success;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "TH" + Common.SEPARATOR + "251" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.UnknownCommand;
						}
						else if (sBuffer.StartsWith("ER" + Common.SEPARATOR + "TH" + Common.SEPARATOR + "43" + Common.SEPARATOR))
						{
							nResult = Common.CallResult.DeviceBusy;
						}
						else
						{
							nResult = Common.CallResult.BadCommand;
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends VB and returns the split reply unparsed; an ER for VB with a code starting with 16
		/// becomes UnknownCommand.
		/// </summary>
		public virtual Common.CallResult GetFeedbackType(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("VB", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("VB") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends FW and returns the split reply; error refinement as for the other empty-payload
		/// readers, keyed on FW.
		/// </summary>
		public virtual Common.CallResult GetFirmwareType(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("FW", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("FW") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}

				return nResult;
			}
		}

		/// <summary>
		/// Sends cp in lower case; the comparison with CP used by GetCurveParameters is
		/// case-sensitive, so the two IDs do not collide here.
		/// </summary>
		public virtual Common.CallResult GetCipherLayerStatus(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("cp", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("cp") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends TL and returns the split reply; an ER for TL with a code starting with 16 becomes
		/// UnknownCommand.
		/// </summary>
		public virtual Common.CallResult GetTorqueAngleInfo(out string[] fields)
		{
			lock (this)
			{
				fields = null;
				string sBuffer = string.Empty;

				Common.CallResult nResult = Common.CallResult.BadCommand;
				nResult = SendMessage("TL", sBuffer);
				if (nResult == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out fields);
					if (nResult != Common.CallResult.Success)
					{
						if (fields != null && fields.Length > 2)
						{
							if (fields[0].Equals("ER") && fields[1].StartsWith("TL") && fields[2].StartsWith("16"))
							{
								nResult = Common.CallResult.UnknownCommand;
							}
							else
							{
								nResult = Common.CallResult.BadData;
							}
						}
					}
				}
				return nResult;
			}
		}

		/// <summary>
		/// Sends GE and returns the split reply unparsed, with the same ER refinement keyed on GE.
		/// </summary>
		public virtual Common.CallResult GetElectronicInfo(out string[] fields)
		{
			lock (this)
				{
					fields = null;
					string sBuffer = string.Empty;

					Common.CallResult nResult = Common.CallResult.BadCommand;
					nResult = SendMessage("GE", sBuffer);
					if (nResult == Common.CallResult.Success)
					{
						nResult = CheckReceivedMessage(out fields);
						if (nResult != Common.CallResult.Success)
						{
							if (fields != null && fields.Length > 2)
							{
								if (fields[0].Equals("ER") && fields[1].StartsWith("GE") && fields[2].StartsWith("16"))
								{
									nResult = Common.CallResult.UnknownCommand;
								}
								else
								{
									nResult = Common.CallResult.BadData;
								}
							}
						}
					}

				return nResult;
			}
		}

        /// <summary>
        /// Reads BS. A reply with any length other than three fields is reported as
        /// FirmwareVersionNotCompatible, not BadData.
        /// </summary>
        public virtual Common.CallResult GetFenrivioBoxEnable(out bool FenrivioBoxEnable)
		{
			lock (this)
			{
                FenrivioBoxEnable = false;
                string sBuffer = ";";
				string[] sFields = null;
				Common.CallResult nResult = Common.CallResult.BadCommand;

				if ((nResult = SendMessage("BS", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);

					if (nResult == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER") || sFields.Length != 3)
						{
							nResult = Common.CallResult.FirmwareVersionNotCompatible;
						}
						else
						{
							// Field 1 is parsed as an int and converted to bool, so 0 is false and
							// any other integer true.
							FenrivioBoxEnable = Convert.ToBoolean(int.Parse(sFields[1]));
						}						
					}
				}
				return nResult;
			}
		}

        /// <summary>
        /// Writes SB with 1 or 0. Unlike most writes it checks the reply with CheckReceivedMessage:
        /// a three-field reply gives Success, anything else BadCommand.
        /// </summary>
        public virtual Common.CallResult SetFenrivioBoxEnable(bool fenrivioBoxEnable)
		{
			Common.CallResult nResult = Common.CallResult.BadCommand;
			lock (this)
			{
                string sBuffer = "";
				string[] sFields = null;

                if (fenrivioBoxEnable)
                {
                    sBuffer = "1";
                }
                else
                {
                    sBuffer = "0";
                }

				if ((nResult = SendMessage("SB", sBuffer)) == Common.CallResult.Success)
				{
					nResult = CheckReceivedMessage(out sFields);

					if (nResult == Common.CallResult.Success)
					{
						if (sFields[0].Equals("ER") || sFields.Length != 3)
						{
							nResult = Common.CallResult.BadCommand;
						}
                        else
                        {
                            nResult = Common.CallResult.Success;
                        }
					}
				}

				return nResult;
			}
		}

        /// <summary>
        /// Writes RS: route ID, name padded to 25, batch size, forced flag as 1 or 0, PSET ID and
        /// PSET count.
        /// </summary>
        public virtual Common.CallResult SetFenrivioRouteData(FenrivioRouteStructure routeInfo)
        {
            lock (this)
            {
                string sBuffer = string.Empty;
                Common.CallResult nResult = Common.CallResult.BadCommand;

                #region Fenrivio - 000 Route Description

                sBuffer = routeInfo.RouteId.ToString() + ";";
                sBuffer = sBuffer + routeInfo.RouteName.PadRight(25) + ";";
                // The batch size is zero-padded to two digits, so 5 is sent as 05, while a
                // three-digit size is sent whole.
                sBuffer = sBuffer + routeInfo.BatchSize.ToString().PadLeft(2, '0') + ";";
                sBuffer = sBuffer + (routeInfo.Forced ? "1" : "0") + ";";
                sBuffer = sBuffer + routeInfo.PsetId.ToString() + ";";
                sBuffer = sBuffer + routeInfo.PSetCount.ToString();
                
                #endregion

                // OK gives Success, an ER;RS;16; prefix gives UnknownCommand, and anything else
                // gives BadCommand.
                if ((nResult = SendMessage("RS", sBuffer)) == Common.CallResult.Success)
                {
                    sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;RS;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                    }
                }
                return nResult;
            }
        }

        /// <summary>
        /// Reads SR for one route with the route ID in decimal.
        /// </summary>
        public virtual Common.CallResult GetFenrivioRouteData(int routeId, out FenrivioRouteStructure routeInfo)
        {
            String[] fields = null;
            Common.CallResult nResult = Common.CallResult.BadCommand;
            routeInfo = new FenrivioRouteStructure();

            lock (this)
            {
                nResult = SendMessage("SR", routeId.ToString());

                if (nResult == Common.CallResult.Success)
                {
                    nResult = CheckReceivedMessage(out fields);

                    if (nResult == Common.CallResult.Success)
                    {
                        if (fields[0].Equals("ER")) // ER;SR;16;-1;
                        {
                            this.SendErrorToTheCaller(fields);
                            nResult = Common.CallResult.BadData;
                        }
                        else
                        {
                            nResult = Common.CallResult.Success;

                            #region Fenrivio - 000 Route Description

                            // Fields 1 to 10 are parsed in order: ID, name, batch size, forced
                            // flag (above 0 means true), PSET ID, PSET count, status text,
                            // complete and execution counters, and the deleted-by-user flag. A
                            // malformed number throws and is not caught here.
                            routeInfo.RouteId = Convert.ToInt32(fields[1].Trim());
                            routeInfo.RouteName = fields[2].Trim();
                            routeInfo.BatchSize = Convert.ToInt32(fields[3].Trim());
                            routeInfo.Forced = Convert.ToInt32(fields[4].Trim()) > 0 ? true : false;
                            routeInfo.PsetId = Convert.ToInt32(fields[5].Trim());
                            routeInfo.PSetCount = Convert.ToInt32(fields[6].Trim());
                            routeInfo.RouteStstus = fields[7].Trim();
                            routeInfo.CompleteCounter = Convert.ToInt32(fields[8].Trim());
                            routeInfo.ExecutionCounter = Convert.ToInt32(fields[9].Trim());
                            routeInfo.ResultsDeletedByUser = Convert.ToInt32(fields[10].Trim()) > 0 ? true : false;

                            #endregion
                        }
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Writes RP with a route PSET. Values use the same encodings as SetPset (en-GB decimals,
        /// lower-case hex integers, padded texts), plus the two 25-character texts NOP and NFOP.
        /// </summary>
        public virtual Common.CallResult SetFenrivioRoutePSet(FenrivioPSetStructure currentPSet)
        {
            Common.CallResult nResult = Common.CallResult.BadCommand;
            CultureInfo cultInfo = new CultureInfo("en-GB");

            lock (this)
            {
                // The array is sized by FenrivioPSetFieldArrayLength while the assignments below
                // fill indexes 0 to 35; any slot left unassigned stays null and joins as an empty
                // field.
                String[] commandDetails = new String[Common.FenrivioPSetFieldArrayLength];                

                commandDetails[18] = Convert.ToString(currentPSet.AngleCorrectionCoefficient, 16);
                commandDetails[33] = currentPSet.BarCode.PadRight(50);
                commandDetails[26] = Convert.ToString(currentPSet.BatchSize, 16);
                commandDetails[25] = Convert.ToString(currentPSet.BatchStep, 16);
                commandDetails[8] = currentPSet.ChangeScrew.ToString(@"0.000000", cultInfo);
                commandDetails[19] = Convert.ToString(currentPSet.CycleAbortTime, 16);
                commandDetails[2] = currentPSet.CycleStart.ToString(@"0.000000", cultInfo);
                commandDetails[11] = Convert.ToString(currentPSet.EndTime, 16);
                commandDetails[29] = Convert.ToString(currentPSet.FrequencyCut, 16);
                commandDetails[12] = Convert.ToString((long)currentPSet.GeneralFlags, 16);
                commandDetails[23] = Convert.ToString(currentPSet.IIThr, 16);
                commandDetails[22] = Convert.ToString(currentPSet.IThr, 16);
                commandDetails[16] = Convert.ToString(currentPSet.MaxAngle, 16);
                commandDetails[28] = Convert.ToString(currentPSet.MaxPulse, 16);
                commandDetails[1] = currentPSet.MaxTorque.ToString(@"0.000000", cultInfo);
                commandDetails[15] = Convert.ToString(currentPSet.MinAngle, 16);
                commandDetails[3] = currentPSet.MinCM.ToString(@"0.000", cultInfo);
                commandDetails[6] = currentPSet.MinCMAngle.ToString(@"0.000", cultInfo);
                commandDetails[4] = currentPSet.MinCMK.ToString(@"0.000", cultInfo);
                commandDetails[7] = currentPSet.MinCMKAngle.ToString(@"0.000", cultInfo);
                commandDetails[27] = Convert.ToString(currentPSet.MinPulse, 16);
                commandDetails[0] = currentPSet.MinTorque.ToString(@"0.000000", cultInfo);
                commandDetails[34] = currentPSet.NOP.PadRight(25);
                commandDetails[35] = currentPSet.NFOP.PadRight(25);
                commandDetails[24] = Convert.ToString(currentPSet.PeakMin, 16);
                commandDetails[31] = currentPSet.PsetName.PadRight(25);
                commandDetails[13] = Convert.ToString(currentPSet.PsetNumber, 16);
                commandDetails[5] = currentPSet.StartFinalAngle.ToString(@"0.000000", cultInfo);
                commandDetails[20] = Convert.ToString(currentPSet.StrategyId, 16);
                commandDetails[17] = Convert.ToString(currentPSet.TargetAngle, 16);
                commandDetails[10] = currentPSet.TargetAngleFloat.ToString(@"0.0", cultInfo);
                commandDetails[30] = Convert.ToString(currentPSet.TestType, 16);
                commandDetails[14] = Convert.ToString(currentPSet.TorqueCoefficient, 16);
                // This value keeps its general number format, converted with en-GB like the
                // other decimals here.
                commandDetails[9] = Convert.ToString(currentPSet.TorqueCorrectionCoefficient, cultInfo);
                commandDetails[32] = currentPSet.TransducerSerialNumber.PadRight(12);
                commandDetails[21] = Convert.ToString(currentPSet.UnitOfMeasure, 16);

                // The StringBuilder joins the slots with ';' and then drops the final separator.
                StringBuilder bufferDetails = new StringBuilder();

                for (int i = 0; i < commandDetails.Length; i++)
                {
                    bufferDetails.Append(commandDetails[i] + ";");
                }

                bufferDetails.Remove(bufferDetails.Length - 1, 1);

                if ((nResult = SendMessage("RP", bufferDetails.ToString())) == Common.CallResult.Success)
                {
                    string buffer = "";

                    if ((nResult = ReceiveMessage(ref buffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(buffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                    }
                }

                return nResult;
            }
        }

        public virtual Common.CallResult GetFenrivioRoutePSet(int pSetID, out FenrivioPSetStructure currentPSet)
        {
            currentPSet = new FenrivioPSetStructure();

            return Common.CallResult.Success;
        }

        /// <summary>
        /// Reads GR for one result. ER replies fail earlier inside CheckReceivedMessage, so only a
        /// successful reply is parsed.
        /// </summary>
        public virtual Common.CallResult GetFenrivioResult(int resultID, out FenrivioResultStructure resultInfo)
        {
            Common.CallResult nResult = Common.CallResult.BadCommand;
            CultureInfo cultInfo = new CultureInfo("en-GB");
            
            lock (this)
            {
                resultInfo = new FenrivioResultStructure();

                string sBuffer = resultID.ToString();
                               
                if ((nResult = SendMessage("GR", sBuffer)) == Common.CallResult.Success)
                {
                    string[] results = null;

                    if ((nResult = CheckReceivedMessage(out results)) == Common.CallResult.Success)
                    {
                        // Fields 1 to 16 are parsed with Parse calls: counts as UInt32, batch
                        // values as int, torque and angle as en-GB Single, and the check type as
                        // Byte; a malformed field throws.
                        resultInfo.TotalResults = UInt32.Parse(results[1]);
                        resultInfo.ResultNumber = UInt32.Parse(results[2]);
                        resultInfo.TypeVI = results[3].Trim();

                        resultInfo.N_OP = results[4].Trim();
                        resultInfo.BatchCount = int.Parse(results[5]);
                        resultInfo.BatchSize = int.Parse(results[6]);
                        resultInfo.TorqueResult = Single.Parse(results[7], cultInfo);
                        resultInfo.AngleResult = Single.Parse(results[8], cultInfo);
                        // The measure time is parsed as an en-GB date, so the day comes before the
                        // month.
                        resultInfo.MeasureTime = DateTime.Parse(results[9], cultInfo);
                        resultInfo.Barcode = results[10].Trim();
                        resultInfo.Operator = results[11].Trim();
                        resultInfo.ToolName = results[12].Trim();
                        resultInfo.RouteId = UInt32.Parse(results[13]);
                        resultInfo.RouteRunId = UInt32.Parse(results[14]);
                        resultInfo.Designation = results[15].Trim();
                        resultInfo.CheckType = Byte.Parse(results[16]);
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Sends RD for one route; success needs a non-ER reply of exactly three fields, anything
        /// else is BadCommand.
        /// </summary>
        public virtual Common.CallResult DeleteFenrivioRoute(int routeId)
        {
            Common.CallResult nResult = Common.CallResult.BadCommand;

            lock (this)
            {
                string sBuffer = routeId.ToString();
                string[] sFields = null;

                if ((nResult = SendMessage("RD", sBuffer)) == Common.CallResult.Success)
                {
                    if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
                    {
                        if (sFields[0].Equals("ER") || sFields.Length != 3)
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                        else
                        {
                            nResult = Common.CallResult.Success;
                        }
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Sends DD as routeId;routeRunId; any reply that is not ER counts as success.
        /// </summary>
        public virtual Common.CallResult DeleteFenrivioResults(int routeId, int routeRunId)
        {
            Common.CallResult nResult = Common.CallResult.BadCommand;

            lock (this)
            {
                string sBuffer = routeId.ToString() + ";" + routeRunId.ToString();
                string[] sFields = null;

                if ((nResult = SendMessage("DD", sBuffer)) == Common.CallResult.Success)
                {
                    if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
                    {
                        if (sFields[0].Equals("ER"))
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                        else
                        {
                            nResult = Common.CallResult.Success;
                        }
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Sends the operator list with OL exactly as given, so the caller must build its field
        /// layout. OK gives Success and an ER;OL;16; prefix gives UnknownCommand.
        /// </summary>
        public virtual Common.CallResult SetFenrivioOperatorList(String operatorList)
        {
            lock (this)
            {
                string sBuffer = operatorList;

                Common.CallResult nResult = Common.CallResult.BadCommand;

                if ((nResult = SendMessage("OL", sBuffer)) == Common.CallResult.Success)
                {
                    sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;OL;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Reads BC. Field 1 is a byte where 0 means false and any other value true; an unreadable
        /// value leaves false with Success.
        /// </summary>
        public virtual Common.CallResult GetWiFiConnectionStatus(out bool status)
        {
            lock (this)
            {
                status = false;
                string sBuffer = string.Empty;
                string[] sFields = null;

                Common.CallResult nResult = Common.CallResult.BadCommand;
                nResult = SendMessage("BC", sBuffer);

                if (nResult == Common.CallResult.Success)
                {
                    nResult = CheckReceivedMessage(out sFields);

                    if (nResult == Common.CallResult.Success)
                    {
                        if (sFields.Length > 1)
                        {
                            try
                            {
                                status = Convert.ToBoolean(Convert.ToByte(sFields[1]));
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        if (sFields != null && sFields.Length > 2)
                        {
                            if (sFields[0].Equals("ER") && sFields[1].StartsWith("BC") && sFields[2].StartsWith("16"))
                            {
                                nResult = Common.CallResult.UnknownCommand;
                            }
                            else
                            {
                                nResult = Common.CallResult.BadData;
                            }
                        }
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Reads CG. status starts at 255 and keeps that value when the request fails or field 1 is
        /// not a number.
        /// </summary>
        public virtual Common.CallResult GetWiFiConnectionStatus(out int status)
        {
            lock (this)
            {
                status = 255;
                string sBuffer = string.Empty;
                string[] sFields = null;

                Common.CallResult nResult = Common.CallResult.BadCommand;
                nResult = SendMessage("CG", sBuffer);

                if (nResult == Common.CallResult.Success)
                {
                    nResult = CheckReceivedMessage(out sFields);

                    if (nResult == Common.CallResult.Success)
                    {
                        if (sFields.Length > 1)
                        {
                            try
                            {
                                status = Convert.ToInt32(sFields[1]);
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        if (sFields != null && sFields.Length > 2)
                        {
                            if (sFields[0].Equals("ER") && sFields[1].StartsWith("CG") && sFields[2].StartsWith("16"))
                            {
                                nResult = Common.CallResult.UnknownCommand;
                            }
                            else
                            {
                                nResult = Common.CallResult.BadData;
                            }
                        }
                    }
                }

                return nResult;
            }
        }
        /// <summary>
        /// Writes CB with true as 1 and false as 0.
        /// </summary>
        public virtual Common.CallResult SetWiFiConnectionStatus(bool status)
        {
            lock (this)
            {
                string sBuffer = Convert.ToInt32(status).ToString();

                Common.CallResult nResult = Common.CallResult.BadCommand;
                if ((nResult = SendMessage("CB", sBuffer)) == Common.CallResult.Success)
                {
                    sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;CB;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                    }
                }
                return nResult;
            }
        }

        /// <summary>
        /// Writes CS with the status in decimal; an OK reply gives Success.
        /// </summary>
        public virtual Common.CallResult SetWiFiConnectionStatus(int status)
        {
            lock (this)
            {
                string sBuffer = status.ToString();

                Common.CallResult nResult = Common.CallResult.BadCommand;
                if ((nResult = SendMessage("CS", sBuffer)) == Common.CallResult.Success)
                {
                    sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;CB;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                    }
                }
                return nResult;
            }
        }

        /// <summary>
        /// Sends RI and returns the split radio information unparsed; an ER for RI with a code
        /// starting with 16 becomes UnknownCommand.
        /// </summary>
        public virtual Common.CallResult GetWiFiRadioInformation(out string[] fields)
        {
            lock (this)
            {
                fields = null;
                string sBuffer = string.Empty;

                Common.CallResult nResult = Common.CallResult.BadCommand;
                nResult = SendMessage("RI", sBuffer);
                if (nResult == Common.CallResult.Success)
                {
                    nResult = CheckReceivedMessage(out fields);
                    if (nResult != Common.CallResult.Success)
                    {
                        if (fields != null && fields.Length > 2)
                        {
                            if (fields[0].Equals("ER") && fields[1].StartsWith("RI") && fields[2].StartsWith("16"))
                            {
                                nResult = Common.CallResult.UnknownCommand;
                            }
                            else
                            {
                                nResult = Common.CallResult.BadData;
                            }
                        }
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Reads GW with both serial timeouts raised to 45 seconds and put back before returning;
        /// GW replies are also kept out of the receive log.
        /// </summary>
        public virtual Common.CallResult GetWiFiParameters(out string[] fields)
        {
            lock (this)
            {
                fields = null;
                int readTimeoutBackup = 0;
                int writeTimeoutBackup = 0;
                string sBuffer = string.Empty;

                Common.CallResult nResult = Common.CallResult.BadCommand;
                readTimeoutBackup = this.ReadTimeout;
                writeTimeoutBackup = this.WriteTimeout;
                // The saved values are restored after the exchange; SendMessage and ReceiveMessage
                // catch their own exceptions, so the exchange normally comes back with a status
                // code.
                this.ReadTimeout = 45000;
                this.WriteTimeout = 45000;

                nResult = SendMessage("GW", sBuffer);
                if (nResult == Common.CallResult.Success)
                {
                    nResult = CheckReceivedMessage(out fields);
                    if (nResult != Common.CallResult.Success)
                    {
                        if (fields != null && fields.Length > 2)
                        {
                            if (fields[0].Equals("ER") && fields[1].StartsWith("GW") && fields[2].StartsWith("16"))
                            {
                                nResult = Common.CallResult.UnknownCommand;
                            }
                            else
                            {
                                nResult = Common.CallResult.BadData;
                            }
                        }
                    }
                }
                this.ReadTimeout = readTimeoutBackup;
                this.WriteTimeout = writeTimeoutBackup;
                return nResult;
            }
        }

        /// <summary>
        /// Writes SW with the caller's text as payload, under 45-second timeouts. SW sends are left
        /// out of the sent-message log, so this payload is never logged.
        /// </summary>
        public virtual Common.CallResult SetWiFiParameters(string fields)
        {
            lock (this)
            {
                int readTimeoutBackup = 0;
                int writeTimeoutBackup = 0;
                Common.CallResult nResult = Common.CallResult.BadCommand;
                readTimeoutBackup = this.ReadTimeout;
                writeTimeoutBackup = this.WriteTimeout;
                this.ReadTimeout = 45000;
                this.WriteTimeout = 45000;

                if ((nResult = SendMessage("SW", fields)) == Common.CallResult.Success)
                {
                    string sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;SW;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else if (sBuffer.StartsWith("ER;SW;43;"))
                        {
                            nResult = Common.CallResult.DeviceBusy;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }

                    }
                }
                this.ReadTimeout = readTimeoutBackup;
                this.WriteTimeout = writeTimeoutBackup;

                return nResult;
            }
        }

        /// <summary>
        /// Reads CE under 45-second timeouts and returns the split reply; an ER for CE with a code
        /// starting with 16 becomes UnknownCommand.
        /// </summary>
        public virtual Common.CallResult GetWiFiTlsInfo(out string[] fields)
        {
            lock (this)
            {
                fields = null;
                int readTimeoutBackup = 0;
                int writeTimeoutBackup = 0;
                Common.CallResult nResult = Common.CallResult.BadCommand;
                readTimeoutBackup = this.ReadTimeout;
                writeTimeoutBackup = this.WriteTimeout;
                this.ReadTimeout = 45000;
                this.WriteTimeout = 45000;
                string sBuffer = string.Empty;

                nResult = SendMessage("CE", sBuffer);
                if (nResult == Common.CallResult.Success)
                {
                    nResult = CheckReceivedMessage(out fields);
                    if (nResult != Common.CallResult.Success)
                    {
                        if (fields != null && fields.Length > 2)
                        {
                            if (fields[0].Equals("ER") && fields[1].StartsWith("CE") && fields[2].StartsWith("16"))
                            {
                                nResult = Common.CallResult.UnknownCommand;
                            }
                            else
                            {
                                nResult = Common.CallResult.BadData;
                            }
                        }
                    }
                }
                this.ReadTimeout = readTimeoutBackup;
                this.WriteTimeout = writeTimeoutBackup;
                return nResult;
            }
        }

        /// <summary>
        /// Sends FF with the caller's text under 45-second timeouts; OK gives Success.
        /// </summary>
        public virtual Common.CallResult SetWiFiTlsInfo(string fields)
        {
            lock (this)
            {
                int readTimeoutBackup = 0;
                int writeTimeoutBackup = 0;
                Common.CallResult nResult = Common.CallResult.BadCommand;
                readTimeoutBackup = this.ReadTimeout;
                writeTimeoutBackup = this.WriteTimeout;
                this.ReadTimeout = 45000;
                this.WriteTimeout = 45000;

                if ((nResult = SendMessage("FF", fields)) == Common.CallResult.Success)
                {
                    string sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;SW;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else if (sBuffer.StartsWith("ER;SW;43;"))
                        {
                            nResult = Common.CallResult.DeviceBusy;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }

                    }
                }
                this.ReadTimeout = readTimeoutBackup;
                this.WriteTimeout = writeTimeoutBackup;

                return nResult;
            }
        }

        /// <summary>
        /// Sends FB with the caller's text under 45-second timeouts; OK gives Success.
        /// </summary>
        public virtual Common.CallResult SendWiFiTlsFile(string fields)
        {
            lock (this)
            {
                int readTimeoutBackup = 0;
                int writeTimeoutBackup = 0;
                Common.CallResult nResult = Common.CallResult.BadCommand;
                readTimeoutBackup = this.ReadTimeout;
                writeTimeoutBackup = this.WriteTimeout;
                this.ReadTimeout = 45000;
                this.WriteTimeout = 45000;

                if ((nResult = SendMessage("FB", fields)) == Common.CallResult.Success)
                {
                    string sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;SW;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else if (sBuffer.StartsWith("ER;SW;43;"))
                        {
                            nResult = Common.CallResult.DeviceBusy;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }

                    }
                }
                this.ReadTimeout = readTimeoutBackup;
                this.WriteTimeout = writeTimeoutBackup;

                return nResult;
            }
        }

        /// <summary>
        /// Reads lr. Field 1 is the result count in decimal, defaulting to 0 when missing or
        /// unreadable.
        /// </summary>
        public virtual Common.CallResult GetWiFiWrenchLock(out Int32 resultsCount)
        {
            lock (this)
            {
                resultsCount = 0;
                string[] sFields = null;
                string sBuffer = string.Empty;

                Common.CallResult nResult = Common.CallResult.BadCommand;
                nResult = SendMessage("lr", sBuffer);
                if (nResult == Common.CallResult.Success)
                {
                    nResult = CheckReceivedMessage(out sFields);
                    if (nResult == Common.CallResult.Success)
                    {
                        if (sFields.Length > 1)
                        {
                            try
                            {
                                resultsCount = Convert.ToInt32(sFields[1]);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        if (sFields != null && sFields.Length > 2)
                        {
                            if (sFields[0].Equals("ER") && sFields[1].StartsWith("lr") && sFields[2].StartsWith("16"))
                            {
                                nResult = Common.CallResult.UnknownCommand;
                            }
                            else
                            {
                                nResult = Common.CallResult.BadData;
                            }
                        }
                    }
                }

                return nResult;
            }
        }

        /// <summary>
        /// Writes rl with the count in decimal. OK gives Success, an ER;rl;16; prefix gives
        /// UnknownCommand, and anything else gives BadCommand.
        /// </summary>
        public virtual Common.CallResult SetWiFiWrenchLock(Int32 resultsCount)
        {
            lock (this)
            {
                string sBuffer = resultsCount.ToString();

                Common.CallResult nResult = Common.CallResult.BadCommand;
                if ((nResult = SendMessage("rl", sBuffer)) == Common.CallResult.Success)
                {
                    sBuffer = string.Empty;

                    if ((nResult = ReceiveMessage(ref sBuffer)) == Common.CallResult.Success)
                    {
                        if (DecodeMessage(sBuffer, "OK") == Common.CallResult.Success)
                        {
                            nResult = Common.CallResult.Success;
                        }
                        else if (sBuffer.StartsWith("ER;rl;16;"))
                        {
                            nResult = Common.CallResult.UnknownCommand;
                        }
                        else
                        {
                            nResult = Common.CallResult.BadCommand;
                        }
                    }
                }
                return nResult;
            }
        }

        /// <summary>
        /// Get the binary mask that indicate which devicess are enabled for errors received from the data collector
        /// </summary>
        /// <param name="bitMask">The binary bask for devices</param>
        /// <returns>The result of the methoc</returns>
        public virtual Common.CallResult GetErrorList(out String bitMask)
        {
            // Reads EL and returns field 1 trimmed as mask text; it is not parsed here, and an ER
            // reply fails inside CheckReceivedMessage.
            lock (this)
            {
                bitMask = "";
                string[] sFields = null;

                string sBuffer = ";;";
                Common.CallResult nResult = Common.CallResult.BadCommand;
                if ((nResult = SendMessage("EL", sBuffer)) == Common.CallResult.Success)
                {
                    if ((nResult = CheckReceivedMessage(out sFields)) == Common.CallResult.Success)
                    {
                        if (sFields[0].Equals("ER"))
                        {
                            this.SendErrorToTheCaller(sFields);
                            nResult = Common.CallResult.BadData;
                        }
                        else
                        {
                            bitMask = sFields[1].Trim();
                            nResult = Common.CallResult.Success;
                        }
                    }
                }
                return nResult;
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
