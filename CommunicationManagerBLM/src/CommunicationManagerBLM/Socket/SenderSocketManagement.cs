using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

#nullable disable
namespace CommunicationManagerBLM.Socket;

/// <summary>
/// Minimal blocking TCP client for IPv4 only. Create must succeed before Connect, and Connect must
/// succeed before Send or Receive do anything.
/// </summary>
internal class SenderSocketManagement
{
  private System.Net.Sockets.Socket _socket;
  private IPAddress _ipAddress;
  private int _port;
  private int _timeout;
  /// <summary>
  /// Each instance has its own wait handle, created by the constructor.
  /// </summary>
  private ManualResetEvent _timeoutObject;
  private bool _isConnectionSuccessful;

  /// <summary>
  /// A socket that exists but has not connected reports false, and so do Send and Receive.
  /// </summary>
  public bool IsConnect => this._socket != null && this._socket.Connected;

  public System.Net.Sockets.Socket SenderSocket => this._socket;

  public IPAddress SenderSocketIPAddress => this._ipAddress;

  public int SenderSocketPort => this._port;

  /// <summary>
  /// This value is in milliseconds. It is used both for the connect wait and for the socket's send
  /// and receive timeouts.
  /// </summary>
  public int Timeout
  {
    get => this._timeout;
    set => this._timeout = value;
  }

  public SenderSocketManagement()
  {
    this._socket = null;
    this._ipAddress = null;
    this._port = 0;
    this._timeout = 0;
    // A fresh event starts unsignalled, so Connect waits until ConnectCallback sets it or the
    // timeout passes.
    this._timeoutObject = new ManualResetEvent(false);
    this._isConnectionSuccessful = false;
  }

  /// <summary>
  /// Crea il socket passandogli IP address e la porta su cui deve dialogare.
  /// </summary>
  /// <param name="ipAddress">Indirizzo IP del server TCP di destinazione</param>
  /// <param name="port">Porta su cui effettuare il tentativo di connessione con il server TCP</param>
  /// <returns>True se la creazione è andata a buon fine</returns>
  public bool Create(string ipAddress, int port)
  {
    // The method returns false, without touching the current socket, for a port outside 0 to
    // 65535, a null or empty address, anything other than four dot-separated parts, or an address
    // longer than 15 characters.
    bool isValid = true;
    char[] dotSeparator = new char[1]{ '.' };
    if (port >= 0 && port <= ushort.MaxValue && !string.IsNullOrEmpty(ipAddress) && ipAddress.Split(dotSeparator).Length == 4 && ipAddress.Trim().Length <= 15)
    {
      string[] addressParts = ipAddress.Split(dotSeparator);
      string normalizedAddress = "";
      foreach (string s in addressParts)
      {
        // Each part must be non-blank and a number between 0 and 255.
        if (s.Trim().Equals("") || !short.TryParse(s, out short part) || part < 0 || part > byte.MaxValue)
        {
          isValid = false;
          break;
        }
        normalizedAddress = normalizedAddress + part.ToString() + ".";
      }
      if (isValid)
      {
        // This removes the trailing dot added by the loop above.
        this._ipAddress = IPAddress.Parse(normalizedAddress.Substring(0, normalizedAddress.Length - 1));
        this._port = port;
        // The socket is only created here, not connected. Calling Create again replaces the
        // previous socket without closing it.
        this._socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
      }
    }
    else
      isValid = false;
    return isValid;
  }

  /// <summary>
  /// Gestisce la connessione effettiva del socket passandogli l'indirizzo IP e la porta.
  /// </summary>
  /// <returns>True se la creazione è andata a buon fine</returns>
  public bool Connect()
  {
    // The method returns false if Create was not called, if the socket is already connected, or if
    // the connect did not finish within the timeout.
    bool isConnected = false;
    // Attempt counter. An exception while starting the connect allows up to four attempts in
    // total, each on a new socket.
    byte attempt = 1;
    if (this._socket != null && !this._socket.Connected)
    {
      bool keepTrying = true;
      while (keepTrying)
      {
        // The event is cleared before each attempt, so a signal left over from an earlier
        // attempt is not taken as completion.
        this._timeoutObject.Reset();
        try
        {
          // The timeouts are set again on every attempt because a retry uses a new socket that
          // does not carry the old settings.
          this._socket.ReceiveTimeout = this._socket.SendTimeout = this._timeout;
          this._socket.BeginConnect(this._ipAddress, this._port, new AsyncCallback(this.ConnectCallback), this._socket);
          // A timeout leaves the result false and ends the loop. Only exceptions lead to a retry,
          // not a slow or refused connect.
          if (this._timeoutObject.WaitOne(this._timeout, false))
            isConnected = this._isConnectionSuccessful;
          keepTrying = false;
        }
        catch (Exception)
        {
          // Attempts 1 to 3 close the failed socket and build a new one. The fourth exception
          // gives up with false.
          if (attempt < 4)
          {
            ++attempt;
            if (this._socket != null)
              this._socket.Close();
            this._socket = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
          }
          else
            keepTrying = false;
        }
      }
    }
    return isConnected;
  }

  /// <summary>
  /// Completion handler for BeginConnect. It must always set the event, which the finally block
  /// guarantees, or Connect would wait the full timeout.
  /// </summary>
  private void ConnectCallback(IAsyncResult asyncResult)
  {
    try
    {
      // The flag is cleared first so a previous success is not reported for this attempt.
      this._isConnectionSuccessful = false;
      System.Net.Sockets.Socket connectingSocket = asyncResult.AsyncState as System.Net.Sockets.Socket;
      // If the socket did not connect, EndConnect is skipped and the flag stays false.
      if (!connectingSocket.Connected)
        return;
      connectingSocket.EndConnect(asyncResult);
      this._isConnectionSuccessful = true;
    }
    catch (Exception)
    {
      this._isConnectionSuccessful = false;
    }
    finally
    {
      this._timeoutObject.Set();
    }
  }

  /// <summary>
  /// Invia il messaggio di stringa passato al server TCP a cui siamo connessi.
  /// </summary>
  /// <param name="messageToSend">Stringa da inviare al server</param>
  /// <returns>Lunghezza del messaggio inviato</returns>
  public int Send(string messageToSend)
  {
    // The method returns 0, without sending, for an empty message or a socket that is not
    // connected. Otherwise it returns the number of bytes accepted by the socket.
    int sentBytes = 0;
    if (!string.IsNullOrEmpty(messageToSend) && this.IsConnect)
      sentBytes = this._socket.Send(Encoding.ASCII.GetBytes(messageToSend));
    return sentBytes;
  }

  /// <summary>
  /// Riceve il messaggio di stringa passato dal server TCP a cui siamo connessi.
  /// </summary>
  /// <returns>Messaggio di stringa ricevuto dal server</returns>
  public string Receive()
  {
    // Throws when the socket is not connected or the peer has closed it (a receive of 0 bytes),
    // so the caller's read loop ends with ReadFail instead of waiting for an ETX forever.
    string message = "";
    if (this.IsConnect)
    {
      // A single read of at most 1024 bytes. A longer message needs further calls, and a message
      // may also arrive split across reads.
      byte[] buffer = new byte[1024];
      // This blocks until data arrives or the receive timeout set in Connect expires.
      int received = this._socket.Receive(buffer);
      message = Encoding.ASCII.GetString(buffer, 0, received);
    }
    if (message.Length == 0)
      throw new SocketException((int) SocketError.NotConnected);
    return message;
  }

  /// <summary>
  /// Closing twice is allowed: the second call finds a null socket and returns. After this, Create
  /// must be called again before Connect.
  /// </summary>
  public void Close()
  {
    if (this._socket == null)
      return;
    this._socket.Shutdown(SocketShutdown.Both);
    this._socket.Close();
    this._socket = null;
    this._isConnectionSuccessful = false;
  }
}
