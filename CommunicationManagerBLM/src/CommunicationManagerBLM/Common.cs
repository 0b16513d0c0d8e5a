using System;

namespace CommunicationManagerBLM
{
    /// <summary>
    /// Holds the shared protocol constants and code tables. Every two-letter code is compared
    /// character for character, so lower-case codes such as "ur", "cp" or "rl" are separate
    /// commands from their upper-case counterparts.
    /// </summary>
    public class Common
    {
        #region Costanti

        internal const byte ASCII_NULL = 0x00;
        internal const byte ASCII_STX = 0x02;
        internal const byte ASCII_ETX = 0x03;
        /// <summary>
        /// 0xFF is the highest value a byte can hold.
        /// </summary>
        internal const byte ASCII_255 = 0xff;

        /// <summary>
        /// One-element arrays for APIs that require char[], such as String.Split or Trim, when
        /// splitting on or stripping frame delimiters. These are static fields, not constants, so
        /// the same array instance is shared by every user.
        /// </summary>
        internal static char[] ARRAY_STX = new char[] { (char)ASCII_STX };
        internal static char[] ARRAY_ETX = new char[] { (char)ASCII_ETX };

        /// <summary>
        /// String form of the same STX/ETX bytes, for concatenation when building a frame.
        /// </summary>
        internal const string STRING_STX = "\x02";
        internal const string STRING_ETX = "\x03";

        /// <summary>
        /// The string and char forms must hold the same character: one is used to join fields and
        /// the other to split them.
        /// </summary>
        public const string SEPARATOR_STRING = ";";
        internal const char SEPARATOR_ARRAY = ';';
        internal const char STX = (char)ASCII_STX;
        internal const char ETX = (char)ASCII_ETX;
        internal const string SEPARATOR = SEPARATOR_STRING;

        /// <summary>
        /// Serial port name used when none is configured; it only applies to serial connections.
        /// </summary>
        internal const string DEFAULT_PORT = "COM5";
        /// <summary>
        /// Lower and upper bounds for result indices; a result range uses these as its limits.
        /// </summary>
        public const int MIN_RESULT_RANGE = 1;
        public const int MAX_RESULT_RANGE = 5000;

        public const int DEFAULT_READ_TIMEOUT_TRACES_SOCKET = 240000;

        #endregion

        #region Messaggi inviati da Wrench

        // Messaggi non di risposta inviati in broadcast

        /// <summary>
        /// Messaggio di notifica di un nuovo risultato.
        /// Dal DC vengono inviate diverse istanze di questo messaggio a seconda dello stato di avanzamento di un risultato. I parametri inseriti nelle varie istanze sono diversi.
        /// Notifica passo 0 sono popolati solo i campi del risultato riguardanti l'identificatore della linea: 
        /// 1)Operazione di Prefisso; 
        /// 2)ID Risultato; 
        /// 3)BatchID; 
        /// 4)ID Pset; 
        /// 5)ID Tool; 
        /// 6)JobID (solo DWTA); 
        /// 7)DateTime(solo DWTA).
        /// Notifica passo 1 sono popolati solo i campi del risultato riguardanti i dati in linea: 
        /// 1)TorqueResult; 
        /// 2)AngleResult; 
        /// Notifica passo 2 sono popolati tutti campi='
        /// 1)OverallStatus; 
        /// 2)TorqueResult; 
        /// 3)TorqueStatus; 
        /// 4)AngleResult; 
        /// 5)AngleStatus.
        /// Dalla versione DWTA, l’invio delle notifiche di risultato è sempre attivo.
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_EVENT_NOTIFICATION = "NR";

        #endregion

        #region Messaggi di risposta inviati da Wrench

        // Risposte generiche

        /// <summary>
        /// Messaggio di conferma del comando inviato.
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_OK = "OK";

        /// <summary>
        /// Messaggio di log collegato a messaggio di errore
        /// </summary>
        /// <remarks> 1.6.a </remarks>
        public const string MID_LOG = "LG";

        /// <summary>
        /// Messaggio di errore.
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_ERR = "ER";


        // Risposte specifiche

        // Gestione Online

        /// <summary>
        /// Richiesta di ONLINE da parte dell'Apparecchiatura.
        /// </summary>
        /// <remarks> 1.6.a </remarks>
        public const string MID_REQUEST_ONLINE = "OR";

        /// <summary>
        /// Risposta di ONLINE da parte dell'Apparecchiatura
        /// </summary>
        /// <remarks> 1.6.a </remarks>
        public const string MID_ONLINE = "ON";

        // DW

        /// <summary>
        /// Tipo di DataCollector Collegato
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_KNOWN_DEVICE_TYPE = "DT";

        /// <summary>
        /// Ottenimento Nome DataCollector
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_GET_DEVICE_NAME = "NG";

        /// <summary>
        /// Impostazione Nome DataCollector
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_SET_DEVICE_NAME = "NS";

        /// <summary>
        /// Ottenimento Configurazione DataCollector
        /// </summary>
        /// <remarks> 1.6.a </remarks>
        public const string MID_GET_DEVICE_CONFIG = "KQ";

        /// <summary>
        /// Impostazione Configurazione DataCollector
        /// </summary>
        /// <remarks> 1.6.a </remarks>
        public const string MID_SET_DEVICE_CONFIG = "QK";

        /// <summary>
        /// Impostazione Lingua
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_SET_LANGUAGE = "SL";

        /// <summary>
        /// Ottenimento Lingua
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_GET_LANGUAGE = "GL";


        public const string MID_GET_COMPATIBLE_VERSION = "VE";
        public const string MID_PROTOCOL_VERSION = "PV";

        /// <summary>
        /// Ottenimento Data Ora
        /// Comando di prova.
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_GET_DATE_TIME = "GD";

        /// <summary>
        /// Impostazione Data e Ora
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_SET_DATE_TIME = "SD";

        /// <summary>
        /// Ottenimento Formato Americano Data e Ora
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_GET_AMERICAN_DATE = "AD";

        /// <summary>
        /// Impostazione Formato Americano Data e Ora
        /// </summary>
        /// <remarks> 1.0.a,1.1.a, 1.2.a, 1.6.a </remarks>
        public const string MID_SET_AMERICAN_DATE = "DA";


        // PSET      
        public const string MID_REQUEST_LIST_PSET = "AP";
        public const string MID_GET_PSET = "PG";
        public const string MID_SET_PSET = "PS";
        public const string MID_DELETE_PSET = "PC";
       

        // TOOL
        public const string MID_REQUEST_LIST_TOOL = "TE";
        public const string MID_GET_TOOL = "AT";
        public const string MID_SET_TOOL = "WT";
        public const string MID_DELETE_TOOL = "ET";
      

        // TRANSDUCER
        public const string MID_REQUEST_LIST_TRANSDUCER = "TP";
        public const string MID_GET_TRANSDUCER = "RT";
        public const string MID_SET_TRANSDUCER = "SR";
        public const string MID_DELETE_TRANSDUCER = "CT";
        public const string MID_GET_TRANSDUCER_MEMORY_DUMP = "TD";
        public const string MID_GET_TORQUE_ANGLE_INFO = "TL";
        public const string MID_GET_ELECTRONIC_INFO = "GE";

        // TIGHTENING COUNTER
        public const string MID_GET_TIGHTENING_COUNTER = "GT";
        public const string MID_RESET_TIGHTENING_COUNTER = "RC";
        public const string MID_GET_TIGHTENING_COUNTER_THRESHOLD = "HT";
        public const string MID_SET_TIGHTENING_COUNTER_THRESHOLD = "TH";

        // RESULT
        public const string MID_GET_LAST_RESULT = "LR";
        public const string MID_GET_RESULT = "IR";
        public const string MID_GET_RESULTS_STATUS = "RR";
        public const string MID_GET_RESULTS_COUNT_LINKED_TO_TOOL = "TT";
        public const string MID_DELETE_RESULTS_LINKED_TO_TOOL = "DR";


        // Curva
        public const string MID_GET_LAST_CURVE = "CL";
        public const string MID_GET_CURVE_PARAMETER = "CP";
        public const string MID_GET_CURVE_DATA = "GC";
     
        // DELETE_ALL  
        public const string MID_DELETE_ALL_OBJECTS = "XX";

        // BATTERY INFO
        public const string MID_GET_BATTERY_INFO = "RB";

        // DIAGNOSTIC
        public const string MID_GET_LAST_DIAGNOSTIC = "DL";
        public const string MID_GET_DIAGNOSTIC = "II";
        public const string MID_RESET_ALL_DIAGNOSTICS = "CD";

        // STATISTICA
        public const string MID_GET_STATISTIC_PARAMETERS = "GS";
        public const string MID_SET_STATISTIC_PARAMETERS = "SS";

        // SPC TEST
        public const string MID_GET_SPC_RULES ="ur";
        public const string MID_SET_SPC_RULES = "ru";
        public const string MID_SET_AVERAGES_SPC_TEST = "av";

        // WiFi IP Config
        public const string MID_GET_IP_CONFIG = "IC";
        public const string MID_SET_IP_CONFIG = "CI";

        // Conferma operazione
        public const string MID_GET_CONFIRMATION_OPTION_RESULT = "RA";
        public const string MID_SET_CONFIRMATION_OPTION_RESULT = "AR";
        public const string MID_GET_CONFIRMATION_OPTION_CURVE = "TA";
        public const string MID_SET_CONFIRMATION_OPTION_CURVE = "AT";

        // Parametri avvitatura batch
        public const string MID_GET_BATCH_INCREMENT_CONDITION = "BI";
        public const string MID_SET_BATCH_INCREMENT_CONDITION = "IB";
        public const string MID_GET_BATCH_RUNNING_MODE = "BR";
        public const string MID_SET_BATCH_RUNNING_MODE = "BG";

        // Overspeed
        public const string MID_GET_OVERSPEED = "GO";
        public const string MID_SET_OVERSPEED = "SO";

        // Source Type
        public const string MID_GET_SOURCE_TYPE = "GS";
        public const string MID_SET_SOURCE_TYPE = "SS";


        // TAG
        public const string MID_GET_TAG_REQUIRED = "TG";
        public const string MID_SET_TAG_REQUIRED = "TS";
        
        public const string MID_GET_TAG_ID = "RT";
        public const string MID_SET_TAG_ID = "WT";
       

        public const string MID_GET_CHANGE_SCREW_CHECK = "sc";
        public const string MID_SET_CHANGE_SCREW_CHECK = "cs";

        public const string MID_GET_WRENCH_LOCK = "cl";
        public const string MID_SET_WRENCH_LOCK = "lc";

        public const string MID_GET_DEVICE_POWER_OFF_MODE = "ws";
        public const string MID_SET_DEVICE_POWER_OFF_MODE = "sw";

        public const string MID_GET_DISPLAY_POWER_OFF_MODE = "sp";
        public const string MID_SET_DISPLAY_POWER_OFF_MODE = "ps";

        public const string MID_GET_BATCH_CONFIRMATION_SETTING = "BO";
        public const string MID_SET_BATCH_CONFIRMATION_SETTING = "OB";


        

        #region Parametri comunicazione socket con FENRIVIO

        /// <summary>
        /// Attivazione modalità utilizzo tag con FENRIVIO
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_SET_BOXENABLE = "SB";

        /// <summary>
        /// Recupero stato di attivazione utilizzo tag con FENRIVIO
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_GET_BOXENABLE = "BS";

        /// <summary>
        /// Trasferimento rotta su Wrench.
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_SET_ROUTEDATA = "RS";

        /// <summary>
        /// Richiesta rotta corrente presente su Wrench.
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_GET_ROUTEDATA = "SR";

        /// <summary>
        /// Trasferimento singola pset di una rotta su Wrench.
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_SET_ROUTEPSET = "RP";

        /// <summary>
        /// Richiesta singola pset di una rotta corrente presente su Wrench.
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_GET_ROUTEPSET = "PR";

        /// <summary>
        /// Richiesta dei risultati delle pset di una rotta presenti su Wrench.
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_GET_RESULT = "GR";

        /// <summary>
        /// Invio Lista Operatori Abilitati
        /// </summary>
        /// <remarks> 4.4.3 </remarks>
        public const string MID_FENRIVIO_SET_OPERATORS = "OL";

        /// <summary>
        /// Rimozione rotta.
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_DELETE_ROUTE = "RD";

        /// <summary>
        /// Rimozione risultati rotta.
        /// </summary>
        /// <remarks> 4.3.1 </remarks>
        public const string MID_FENRIVIO_DELETE_RESULTS = "DD";

        #endregion

        #region Comandi gestione parametri WiFi con FW 2.3b

        /// <summary>
        /// Richiesta di stato della connessione Wi-Fi.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_GET_CONNECTION_STATUS = "BC";

        /// <summary>
        /// Richiesta tipo di connessione Wi-Fi usata.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_GET_CONNECTION_STATUS_TYPE = "CG";

        /// <summary>
        /// Impostazione stato della connessione Wi-Fi.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_SET_CONNECTION_STATUS = "CB";

        /// <summary>
        /// Impostazione tipo di connessione Wi-Fi usata.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_SET_CONNECTION_STATUS_TYPE = "CS";

        /// <summary>
        /// Richiesta informazioni modulo Wi-Fi.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_GET_RADIO_MODULE_INFO = "RI";

        /// <summary>
        /// Ottenimento dei parametri di gestione della connessione Wi-Fi.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_GET_PARAMETERS = "GW";

        /// <summary>
        /// Impostazione dei parametri di gestione della connessione Wi-Fi.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_SET_PARAMETERS = "SW";

        /// <summary>
        /// Richiesta informazioni certificati TLS
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_GET_TLS_INFO = "CE";

        /// <summary>
        /// Impostazione informazioni certificati TLS
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_SET_TLS_INFO = "FF";

        /// <summary>
        /// Invio file certificato o chiave privata client
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_SEND_TLS_FILE = "FB";

        /// <summary>
        /// Attivazione/Disattivazione della chiusura locale della chiave
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_SET_WRENCH_LOCK = "rl";

        /// <summary>
        /// Richiesta dello stato di attivazione/disattivazione locale della chiave
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public const string MID_WIFI_GET_WRENCH_LOCK = "lr";



        #endregion

        /// <summary>
        /// Richiesta informazioni tipo di feedback della chiave
        /// </summary>
        /// <remarks> 4.5.24 </remarks>
        public const string MID_GET_FEEDBACK_TYPE = "VB";

        /// <summary>
        /// Firmware associato all'apparecchiatura
        /// </summary>
        /// <remarks> 4.5.25 </remarks>
        public const string MID_GET_FIRMWARE_TYPE = "FW";

        /// <summary>
        /// Status cipher layer
        /// </summary>
        /// <remarks> 4.5.26 </remarks>
        public const string MID_GET_CIPHER_LAYER_STATUS = "cp";

        /// <summary>
        /// Restituisce la lista degli errori verificatisi.
        /// </summary>
        /// <remarks> 4.5.30 </remarks>
        public const string MID_GET_ERROR_LIST = "EL";

        #endregion

        /// <summary>
        /// Must stay equal to the number of members of FenrivioPSetFieldArray (0x00 to 0x23 = 36). Add
        /// a field there and this needs to grow with it.
        /// </summary>
        public const int FenrivioPSetFieldArrayLength = 36;

        /// <summary>
        /// Public constructor with no state. All members are constants, static fields or nested
        /// enums, so an instance carries nothing.
        /// </summary>
        public Common()
        {
        }



        /// <summary>
        /// Wire values for the batch increment condition, sent or received as numeric codes.
        /// </summary>
        public enum BatchIncrementCondition : int
        {
            OK = 0x00,
            OK_NOK = 0x01,
            Complete = OK,
        }

        /// <summary>
        /// Indica quale tipo di comportamento avrà il Wrench all'inizio avvitatura in base alla posizione dell'ultimo risultato.
        /// </summary>
        /// <remarks> 4.5.2 </remarks>
        public enum BatchRunningMode
        {
            /// <summary>
            /// Numeric values are sent on the wire and must not be renumbered.
            /// </summary>
            ResetMode = 0x00,
            RestoreMode = 0x01,
            StrategyComplete = ResetMode
        }

        /// <summary>
        /// Success is 0 and every failure is negative, so a result can be checked with "&lt; 0" as
        /// well as by comparing to a specific code.
        /// </summary>
        public enum CallResult
        {
            /// <summary>
            /// Operazione completata con successo.
            /// </summary>
            Success = 0,
            OK = Success,
            All_OK = Success,
            CALL_RESULT_OK = Success,
            CallResult_OK = Success,
            CommOk = Success,
            Common_NoError = Success,
            E_DELTA_OK = Success,
            NOERROR = Success,
            NO_ERROR = Success,
            NoError = Success,
            Ok = Success,
            PASSED = Success,
            RESULT_OK = Success,
            STA_OK = Success,
            SUCCESS = Success,
            TRXStatus_OK = Success,
            WIN_API_SUCCESS = Success,
            ecrSuccess = Success,
            successful = Success,

            /// <summary>
            /// Comando non valido.
            /// </summary>
            BadCommand = -1,
            // Starting values the callers give a result before the call replaces it ("not done").
            DataNotFound = BadCommand,
            Error = BadCommand,
            ErrorParameters = BadCommand,
            LibraryError = BadCommand,
            Protocol_Command_NotExecuted = BadCommand,
            STA_ERR_CANT_MANAGE = BadCommand,
            STA_USAGE_ERROR = BadCommand,
            Unknown = BadCommand,
            Unknownwp = BadCommand,
            falseh = BadCommand,

            /// <summary>
            /// Apertura porta fallito.
            /// </summary>
            OpenFail = -2,

            /// <summary>
            /// Scrittura sulla porta fallita.
            /// </summary>
            WriteFail = -3,

            /// <summary>
            /// Lettura sulla porta fallita.
            /// </summary>
            ReadFail = -4,

            /// <summary>
            /// E' stato inviato un dato non valido.
            /// </summary>
            BadData = -5,
            ProtocolFormatError = BadData,

            /// <summary>
            /// Checksum non corretto.
            /// </summary>
            BadChecksum = -6,

            /// <summary>
            /// Posizione dell'errore all'interno dell'elenco degli errori che si verifica quando l'apparecchiatura ha segnato una situazione anomala.
            /// Loop messaggi.
            /// Si verifica quando il client invia un comando e non riceve una risposta per tre volte consecutive.
            /// </summary>
            MessageLoop = -7,

            /// <summary>
            /// Lettura del risultato selezionato fallita.
            /// </summary>
            ResultReadFail = -8,

            /// <summary>
             /// Dato non disponbile (ad esempio tentativo di leggere una curva non disponibile nel WEL).
             /// </summary>
            NoData = -9,

            /// <summary>
            /// Versione del firmware in uso incompatibile.
            /// </summary>
            FirmwareVersionNotCompatible = -10,

            /// <summary>
            /// Apparecchiatura occupata (ad esempio WEL impegnato nell'impostare un pset rende indisponibile l'operabilità).
            /// </summary>
            DeviceBusy = -11,
            // Callers show ID_ERROR_DEVICE_BUSY for these.
            CALL_RESULT_SYSTEM_ERROR = DeviceBusy,
            STA_ERR_DEVICE_BUSY = DeviceBusy,
            falseDevicemode = DeviceBusy,

            /// <summary>
            /// Messaggio inviato non riconosciuto.
            /// </summary>
            UnknownCommand = -12,
            // The device answers ER;<MID>;16 to a command it does not have: battery info, feedback type, TLS info...
            ERROR_NOT_SUPPORTED_FEATURE = UnknownCommand,
            E_DELTA_NO_BATTERY = UnknownCommand,
            ParameterNotSupported = UnknownCommand,
            Protocol_Command_NotAvLbl = UnknownCommand,
            STA_DEVICE_NOT_MANAGED = UnknownCommand
        }

        /// <summary>
        /// Stati possibili del cipher layer.
        /// </summary>
        /// <remarks> 4.5.26 </remarks>
        public enum CipherLayerStautus : byte
        {
            /// <summary>
            /// Byte codes as reported by the device. Unknown (4) is the highest defined value.
            /// </summary>
            NotPresent = 0x00,
            Disabled = 0x01,
            EnabledUnlocked = 0x02,
            EnabledLocked = 0x03,
            Unknown = 0x04,
            CIPHER_LAYER_STATUS_NOT_PRESENT = NotPresent,
            CIPHER_LAYER_STATUS_PRESENT_AND_INACTIVE = Disabled,
            // Active = enabled and locked; only EnabledUnlocked leaves the device managed (DocumentLTAWnd.IsDeviceManaged).
            CIPHER_LAYER_STATUS_PRESENT_AND_ACTIVE = EnabledLocked,
            CIPHER_LAYER_STATUS_UNKNOWN = Unknown
        }

        /// <summary>
        /// Members have implicit values starting at 0, with Undefined as the default value of a new
        /// field.
        /// </summary>
        public enum ConnectionModalities
        {
            /// <summary>
            /// Indefinito.
            /// </summary>
            Undefined,

            /// <summary>
            /// Modalità di comunicazione tramite porta seriale.
            /// </summary>
            SerialPort,

            /// <summary>
            /// Modalità di comunicazione tramite socket da Listener.
            /// </summary>
            SocketListener,

            /// <summary>
            /// Modalità di comunicazione tramite socket da Sender.
            /// </summary>
            SocketSender,

            ModeSerial = SerialPort,
            SERIALPORT = SerialPort,
            ModeEthernetServer = SocketListener,
            // The PC connects to the device as TCP client (registry STALastEthernetConfig).
            ModeEthernetSender = SocketSender,
            CM_ETH = SocketSender,
            Ethernet = SocketSender,
            TCPIPCLIENT = SocketSender,
        }

        /// <summary>
        /// Index positions inside a curve parameters message. FieldCount gets the next implicit
        /// value (0x26 = 38), so it stays the field count only while the members remain contiguous
        /// from 0.
        /// </summary>
        internal enum CurveParameters
        {
            PrefixOperation = 0x00,
            AllStatus = 0x01,
            TorqueStatus = 0x02,
            TorqueResult = 0x03,
            CycleStart = 0x04,
            TorqueMin = 0x05,
            TorqueTarget = 0x06,
            TorqueMax = 0x07,
            AngleStatus = 0x08,
            AngleResult = 0x09,
            StartFinalAngle = 0x0A,
            AngleMin = 0x0B,
            AngleTarget = 0x0C,
            AngleMax = 0x0D,
            StrategyID = 0x0E,
            PsetMSName = 0x0F,
            DateTime = 0x10,
            MeasuredUnit = 0x11,
            BytesCurveLength = 0x12,
            TransducerSerialNumber = 0x13,
            ResultID = 0x14,
            CountSample = 0x15,
            TorqueCoefficient = 0x16,
            AngleCoefficient = 0x17,
            TimeIndex = 0x18,
            TimeSampling = 0x19,
            TransducerType = 0x1a,
            TimeIndexAngle = 0x1b,
            AngleResultAt = 0x1c,
            LoadResult = 0x1d,
            LoadKCoefficient = 0x1e,
            TorquePeakDetection = 0x1f,
            PrevailingTorqueMin = 0x20,
            PrevailingTorqueMax = 0x21,
            PrevailingAngleMin = 0x22,
            PrevailingAngleMax = 0x23,
            DragTorqueResult = 0x24,
            GeneralFlags = 0x25,
            FieldCount
        }

        /// <summary>
        /// The byte value is an index into the list of cut-off frequencies, not the frequency
        /// itself.
        /// </summary>
        public enum DataCollectorFilterFrequencies : byte
        {
            Hz100 = 0x00,
            Hz200 = 0x01,
            Hz500 = 0x02,
            KHz1 = 0x03,
            KHz2 = 0x04,
            KHz5 = 0x05
        }


        /// <summary>
        /// Version numbers are encoded as major*1000 + minor*100 + the character code of the
        /// letter. For example, 1.6a is 1000 + 600 + 97 = 1697. This keeps later firmware
        /// numerically greater, so versions can be ordered with plain integer comparisons.
        /// </summary>
        public enum DataCollectorFirmwaresVersion
        {
            Unknown = -1,

            Undefined = 0,
            /// <summary>
            /// Int32.MaxValue, so it compares greater than or equal to every real encoded version.
            /// </summary>
            AllVersions = 2147483647,

            Version_1_0a = 1097,
            Version_1_1a = 1197,
            Version_1_2a = 1297,

            // da usare per il confronto con GetDataCollectorType 
            Version_1_6a = 1697,

            //Trace
            CompatibleVersion_DELTA = 1697,

            //Route
            CompatibleVersion_DWTA = 1297,

            //QS Audit
            CompatibleVersion_ALPHA = 1297
        }

        /// <summary>
        /// Implicit values from 0. Reordering the members changes any numeric value that has been
        /// stored or sent.
        /// </summary>
        public enum DataCollectorMemoryResetAction
        {
            Results,
            Psets,
            Tools,
            Transducers,
            Traces,
            Routes,
            Pset = Psets,
            Tool = Tools,
            Transducer = Transducers
        }

        /// <summary>
        /// Index positions of the fields in a split pset message. Index 0 is the operation prefix,
        /// so the last named field, GenericParams, sits at 0x26 = 38.
        /// </summary>
        internal enum DataCollectorPsetFieldsArray
        {
            PrefixOperation = 0x00,
            MinTorque = 0x01,
            MaxTorque = 0x02,
            CycleStart = 0x03,
            MinCM = 0x04,
            MinCMK = 0x05,
            StartFinalAngle = 0x06,
            MinCMAngle = 0x07,
            MinCMKAngle = 0x08,
            ChangeScrew = 0x09,
            TorqueCorrectionCoefficient = 0x0A,
            TargetAngleFloat = 0x0B,
            EndTime = 0x0C,
            GeneralFlags = 0x0D,
            PsetNumber = 0x0E,
            TorqueCoefficient = 0x0F,
            MinAngle = 0x10,
            MaxAngle = 0x11,
            TargetAngle = 0x12,
            AngleCorrectionCoefficient = 0x13,
            CycleAbortTime = 0x14,
            StrategyId = 0x15,
            UnitOfMeasure = 0x16,
            IThr = 0x17,
            IIThr = 0x18,
            PeakMin = 0x19,
            BatchStep = 0x1A,
            BatchSize = 0x1B,
            MinPulse = 0x1C,
            MaxPulse = 0x1D,
            FrequencyCut = 0x1E,
            TestType = 0x1F,
            PsetName = 0x20,
            TransducerSerialNumber = 0x21,
            BarCode = 0x22,
            TargetTorque = 0x23,
            CheckAlreadyTighteningAngle = 0x24,
            MeasureTorqueAt = 0x25,
            GenericParams = 0x26,

            /// <summary>
            /// Array lengths per device family, not field indices. DWTArrayLength (39) covers
            /// indices 0 to 38 exactly. DeltaArrayLength (59) is longer than the named fields, so
            /// indices beyond GenericParams exist for that family but have no name here.
            /// </summary>
            DeltaArrayLength = 59,
            DWTArrayLength = 39
        }

        /// <summary>
        /// Values from 0x0D onward are Dwta_* statuses and continue the same numbering without a
        /// gap up to 0x14.
        /// </summary>
        public enum DataCollectorResultDetailedStatus : byte
        {
            MinimumTorqueNotReached = 0x00,
            MaximumTorqueReached = 0x01,
            ClickNotDetected = 0x02,
            PeakNotDetected = 0x03,
            MinimumAngleNotReached = 0x04,
            MaximumAngleReached = 0x05,
            YieldPointNotDetected = 0x06,
            NotDetected = 0x07,
            RehitDetected = 0x08,
            OverloadDetected = 0x09,
            BatchCompletion = 0x0A,
            BreakawayResult = 0x0B,
            OverspeedDetected = 0x0C,
            Dwta_Tightening = 0x0D,
            Dwta_Loosening = 0x0E,
            Dwta_BatchIncrement = 0x0F,
            Dwta_BatchDecrement = 0x10,
            Dwta_BypassPsetResult = 0x11,
            Dwta_AbortJobResult = 0x12,
            Dwta_SyncTightening = 0x13,
            Dwta_ReferenceSetup = 0x14,
            // Bits 13-16 of the status word: together they carry the Dwta_* code (minus 12).
            DownToRunCCW = 0x0D,
            DownToRunCW = 0x0E,
            DownToMeasureCW = 0x0F,
            DownToMeasureCCW = 0x10,
            // Result issues of other device families that make a result unusable for statistics
            // (BaseObjectsUIBLM's Utilities.IsValidResult); the analyser reports none of them.
            LSLIssue = 0x15,
            USLIssue = 0x16,
            LowTorqueIssue = 0x17,
            LowAngleIssue = 0x18,
            AngleThresholdIssue = 0x19,
            LowSnugAngleIssue = 0x1A,
            HighSnugTorqueIssue = 0x1B,
            HighSnugAngleIssue = 0x1C,
            TorqueToAbortIssue = 0x1D,
            NotEnoughDegreesIssue = 0x1E,
            // The status of a plain tightening: the only kept sample of a Dwta/QShield batch (StatisticsControlWnd).
            DataCollectorResultDetailedStatus_Ok = Dwta_Tightening,
            // Marks a result that carries breakaway values (ResultsViewerWnd).
            VDI2461InternalError = BreakawayResult,
            // Another family's status (head slip shown as not detected); the analyser sends no such code.
            RESULT_DETAIL_STATUS_HEAD_SLIP_BUT_NOT_DETECTED = 0x1F
        }

        /// <summary>
        /// Index positions of the fields in a result message. Count gets the implicit value 0x36 =
        /// 54 and equals the number of fields only while the members remain contiguous. Index 0x15
        /// is named NotUsed, but it still holds a place and keeps later indices aligned.
        /// </summary>
        internal enum DataCollectorResultFieldsArray
        {
            PrefixOperation = 0x00,
            ResultsCount = 0x01,
            ResultID = 0x02,
            OverallStatus = 0x03,
            TorqueStatus = 0x04,
            TorqueResult = 0x05,
            AngleStatus = 0x06,
            AngleResult = 0x07,
            DateAndTime = 0x08,
            BatchNumber = 0x09,
            PsetID = 0x0A,
            ToolNumber = 0x0B,
            PsetDescription = 0x0C,
            StrategyID = 0x0D,
            BatchStatus = 0x0E,
            JobID = 0x0F,
            CycleStart = 0x10,
            FinalTargetTorque = 0x11,
            FinalTorqueMin = 0x12,
            FinalTorqueMax = 0x13,
            StartFinalAngle = 0x14,
            NotUsed = 0x15,
            FinalAngleMin = 0x16,
            FinalAngleMax = 0x17,
            UnitOfMeasurementID = 0x18,
            BarcodePart1 = 0x19,
            BarcodePart2 = 0x1A,
            BarcodePart3 = 0x1B,
            BarcodePart4 = 0x1C,
            FinalTargetAngle = 0x1D,
            BatchSize = 0x1E,
            MaxCoherentNOK = 0x1F,
            TransducerMinLoad = 0x20,
            TransducerCapacity = 0x21,
            TransducerSensitivity = 0x22,
            TransducerSpan = 0x23,
            TransducerType = 0x24,
            TransducerCalibration = 0x25,
            BatchID = 0x26,
            DetailedStatus = 0x27,
            MinNumberPulses = 0x28,
            MaxNumberPulses = 0x29,
            ActualNumberPulses = 0x2A,
            StatisticalID = 0x2B,
            DeviceType = 0x2C,
            TransducerSerialNumber = 0x2D,
            ToolSerialNumber = 0x2E,
            GeneralFlags = 0x2F,
            ResidualTorqueMax = 0x30,
            LoadResult = 0x31,
            LoadKCoefficient = 0x32,
            PrevailingTorqueMax = 0x33,
            PrevailingAngleMin = 0x34,
            PrevailingAngleMax = 0x35,

            /// <summary>
            /// Must remain the last member, because its value is derived from the member before it.
            /// </summary>
            Count
        }

        /// <summary>
        /// The codes run contiguously from 0x00 to 0x12, grouped as torque, pulse frequency and
        /// angle.
        /// </summary>
        public enum DataCollectorStatisticParameters : byte
        {
            MinTorque = 0x00,
            MaxTorque = 0x01,
            AvgTorque = 0x02,
            TorqueStandardDeviation = 0x03,
            CmForTorque = 0x04,
            CmkForTorque = 0x05,
            MinPulseFrequency = 0x06,
            MaxPulseFrequency = 0x07,
            AvgPulseFrequency = 0x08,
            PulseFrequencyStandardDeviation = 0x09,
            CmForPulseFrequency = 0x0A,
            CmkForPulseFrequency = 0x0B,
            ActualPulseFrequency = 0x0C,
            MinAngle = 0x0D,
            MaxAngle = 0x0E,
            AvgAngle = 0x0F,
            AngleStandardDeviation = 0x10,
            CmForAngle = 0x11,
            CmkForAngle = 0x12
        }

        /// <summary>
        /// Values 5 to 8 are not defined. NOT_VALID is 9, so a range check such as "&lt;= NOT_USED"
        /// does not cover it.
        /// </summary>
        public enum DataCollectorStatus : byte
        {
            OK = 0x00,
            NOK = 0x01,
            LOW = 0x02,
            HIGH = 0x03,
            NOT_USED = 0x04,
            NOT_VALID = 0x09,
        }

        /// <summary>
        /// No member has the value 0x0F. A received value of 15 has no name here, and ToString
        /// returns the number.
        /// </summary>
        public enum DataCollectorStrategies : byte
        {
            Torque = 0x00,
            TorqueAndAngle = 0x01,
            TorquePlusAngle = 0x02,
            PrevailingTorqueAC = 0x03,
            NOT_USED = 0x04,
            YieldPoint = 0x05,
            ResidualTorqueAngleAutomatic = 0x06,
            ResidualTorqueAngle = 0x07,
            ResidualTorquePeak = 0x08,
            LooseAndTightening = 0x09,
            DragTorque = 0x0A,
            ClickWrench = 0x0B,
            Nutrunner = 0x0C,
            PeakWrench = 0x0D,
            PulseTool = 0x0E,
            PrevailingTorque = 0x10,
            FreeAngle = 0x11,
            PulseToolPreloaded = 0x12,
            MinimumAfterBreakaway = 0x13,
            /// <summary>
            /// 0x014 is hexadecimal, so the value is 20 and follows 0x13 in sequence.
            /// </summary>
            ResidualIntersection = 0x014,
            SlopeChange = 0x15,
            // Names BaseObjectsUIBLM's Utilities reads: the power tool strategy and the peak torque strategy.
            PowerTool = Nutrunner,
            PeakTorque = ResidualTorquePeak,
            // Other names STanalyser reads for the same ids (DataCollectorStrategySource's catalogue holds only the ids above).
            // The pset editor's groups (PsetDetailsCtrl_DeltaBLM.Methods) are the 18 Delta strategies: Cmcm_* = tool checking,
            // VDI_* = production (VDI_10Percent the torque-only one), the other eight = quality; DeltaCart maps Pulse/AngleThreshold.
            TorqueTime = Torque,
            TighteningTorque = Torque,
            Target = Torque,
            Pwct = Torque,
            TorqueAngle = TorqueAndAngle,
            TighteningAngleAndTorque = TorqueAndAngle,
            Torque_Prevailing = TorqueAndAngle,
            VDI_15Percent = TorqueAndAngle,
            TighteningAngle = TorquePlusAngle,
            Threshold_Target = TorquePlusAngle,
            VDI_20Percent = TorquePlusAngle,
            AutoHighTorque = PrevailingTorqueAC,
            TorqueAngleStop_16_using_yield = YieldPoint,
            BulkPt = YieldPoint,
            PRE_BREAK_CHECK = YieldPoint,
            TorqueAtResidual = ResidualTorqueAngleAutomatic,
            FreeAngle_WithResidualCheck = ResidualTorqueAngleAutomatic,
            Ft_MTID = ResidualTorqueAngleAutomatic,
            AngleAtResidual = ResidualTorqueAngle,
            FreeAngle_WithAngleCheck = ResidualTorqueAngle,
            Ft_Countdown = ResidualTorqueAngle,
            Pulse_PeakTorque = ResidualTorquePeak,
            VDI_10Percent = ResidualTorquePeak,
            LooseTighten = LooseAndTightening,
            Pt = LooseAndTightening,
            DragTorqueTime = DragTorque,
            FastTightening = DragTorque,
            Click_TorqueTime = ClickWrench,
            Cmcm_RightHandAccess = ClickWrench,
            AngleThreshold = Nutrunner,
            YIELD_POINT_PLUS = Nutrunner,
            Iso5393 = Nutrunner,
            CART_MISALIGNMENT = Nutrunner,
            Cmcm_RightHandAccess2 = Nutrunner,
            PeakPower = PeakWrench,
            Click_ConstantPeakTorque = PeakWrench,
            CART_PEAK = PeakWrench,
            Quality = PeakWrench,
            Cmcm_RightHandAccess3 = PeakWrench,
            Pulse = PulseTool,
            Pulse_TorqueAndAngle = PulseTool,
            CART_PRELOAD = PulseTool,
            Cmcm_RightHandAccess4 = PulseTool,
            Torque_ThenPrevailingCheck = PrevailingTorque,
            VDI_30Percent = PrevailingTorque,
            FreeAngleStrategy = FreeAngle,
            FREE_ANGLE = FreeAngle,
            Cmcm_HandAngleDefinedByVin = FreeAngle,
            CART2_CORKSCREW_SIMULZR = FreeAngle,
            PT5 = PulseToolPreloaded,
            PTP = PulseToolPreloaded,
            SoftJoint = PulseToolPreloaded,
            Cmcm_FractionalThread = PulseToolPreloaded,
            Breakaway = MinimumAfterBreakaway,
            CVI3 = MinimumAfterBreakaway,
            TorqueControlForDC = ResidualIntersection,
            VDI_2645_2 = ResidualIntersection,
            TrafoStarter = ResidualIntersection,
            SlopeChangeTorque = SlopeChange,
            Ft_CurveIntegral = SlopeChange,
            // Strategies of other families: ids of their own, not in the catalogue.
            AnglePtp = 0x40,
            PulseToBreakaway = 0x41,
            Motor = 0x42,
            Shutoff = 0x43,
            Snug = 0x44,
            Soft = 0x45,
            Click_TorqueAndAngle = 0x46,
            Track = 0x47,
            Torque_ThenDryPrevailingCheck = 0x48,
            Click_TorqueTimePlusPrevailingCheck = 0x49,
            Click_TorqueFlankAndPrevailingCheck = 0x4A,
            TorqueCorrection = 0x4B,
            Compensation = 0x4C,
            MVAS_Strategy = 0x4D,
            MVAS_THD_Strategy = 0x4E,
            MVAS_THD_FFT_Strategy = 0x4F
        }

        /// <summary>
        /// Field indices start at 1, so position 0 of the split array is not addressed through this
        /// enum.
        /// </summary>
        internal enum DataCollectorToolFieldsArray
        {
            ToolNumber = 0x01,
            ToolType = 0x02,
            Description = 0x03,
            SerialNumber = 0x04,
            MinimumTorque = 0x05,
            MaximumTorque = 0x06,
            IdPset1 = 0x07,
            IdPset2 = 0x08,
            IdPset3 = 0x09,
            IdPset4 = 0x0A,
            IdPset5 = 0x0B,
            UnitOfMeasure = 0x0C,
            PulsesTarget = 0x0D,
            Field1 = 0x0E,
            Field2 = 0x0F,
            Count = 0x11
        }

        /// <summary>
        /// This enum describes two field layouts that share indices 1 to 4. From index 5 onward,
        /// the standard layout uses InvertedAngleSignal and Checksum, and the custom layout uses
        /// NominalTorque through ChecksumCustom. Members therefore share values:
        /// InvertedAngleSignal, NominalTorque and CountCommonFields are all 5. Pick names from the
        /// layout that matches the device, not by value.
        /// </summary>
        internal enum DataCollectorTransducerFieldsArray
        {
            TransducerNumber = 0x01,
            Description = 0x02,
            SerialNumber = 0x03,
            TransducerType = 0x04,

            /// <summary>
            /// Equals the first index past the common fields, so it can serve as the starting
            /// offset of the layout-specific part.
            /// </summary>
            CountCommonFields = 0x05,

            InvertedAngleSignal = 0x05,
            Checksum = 0x06,

            /// <summary>
            /// Field count for the standard layout, which ends at Checksum (6). It has the same
            /// value as AngularResolution in the custom layout.
            /// </summary>
            Count = 0x07,

            NominalTorque = 0x05,
            Sensitivity = 0x06,
            AngularResolution = 0x07,
            SensitivityTorque = 0x08,
            MinTorque = 0x09,
            MaxTorque = 0x0A,
            OverloadTorque = 0x0B,
            InvertedAngleSignalCustom = 0x0C,
            ChecksumCustom = 0x0D,

            /// <summary>
            /// Field count for the custom layout, which ends at ChecksumCustom (0x0D = 13).
            /// </summary>
            CountCustom = 0x0E
        }

        /// <summary>
        /// Smaller codes stand for larger spans: 0 is 200% and 3 is 100%.
        /// </summary>
        public enum DataCollectorTransducerSpanValues : byte
        {
            Perc200 = 0x00,
            Perc150 = 0x01,
            Perc120 = 0x02,
            Perc100 = 0x03
        }

        /// <summary>
        /// Codes 0x00 to 0x50 are transducer model codes. From 200 on, the values are device-type
        /// codes, meant to be compared against GetDataCollectorType. CUSTOM at 254 still fits the
        /// byte underlying type, and any new code must stay at or below 255.
        /// </summary>
        public enum DataCollectorTransducerTypes : byte
        {
            DRT4 = 0x00,
            DRT5 = 0x01,
            DWT = 0x02,
            DST = 0x03,
            DWT_D = 0x04,
            DWTA_D = 0x05,
            ST_4001 = 0x06,
            ST_4005 = 0x07,
            ST_4010 = 0x08,
            ST_4050 = 0x09,
            ST_4100 = 0x0a,
            CMD_4001 = 0x0B,
            CMD_4005 = 0x0C,
            CMD_4010 = 0x0D,
            CMD_4050 = 0x0E,
            CMD_4100 = 0x0F,
            CMD_5001 = 0x10,
            CMD_5005 = 0x11,
            CMD_5010 = 0x12,
            CMD_5050 = 0x13,
            CMD_5100 = 0x14,
            GSE_2500_032530_G0032 = 0x15,
            GSE_2500_032530_G0200 = 0x16,
            GSE_2500_032525_G0500 = 0x17,
            GSE_2500_032525_G0101 = 0x18,
            GSE_2500_032530_G0101 = 0x19,
            GSE_2500_032525_G1015 = 0x1A,
            GSE_2500_032530_G1015 = 0x1B,
            GSE_2500_032537_G0201 = 0x1C,
            GSE_2500_032540_G0500 = 0x1D,
            GSE_2500_032550_G0101 = 0x1E,
            GSE_2500_032550_G1201 = 0x1F,
            GSE_2500_032575_G0301 = 0x20,
            GSE_2500_032575_G1501 = 0x21,
            GSE_2500_032575_G0601 = 0x22,
            GSE_2500_032501_G0102 = 0x23,
            GSE_2500_032501_G0302 = 0x24,
            GSE_8500_038530_G0032 = 0x25,
            GSE_8500_038530_G0200 = 0x26,
            GSE_8500_038525_G0500 = 0x27,
            GSE_8500_038525_G0101 = 0x28,
            GSE_8500_038530_G0101 = 0x29,
            GSE_8500_038525_G1015 = 0x2A,
            GSE_8500_038530_G1015 = 0x2B,
            GSE_8500_038537_G0201 = 0x2C,
            GSE_8500_038540_G0500 = 0x2D,
            GSE_8500_038550_G0101 = 0x2E,
            GSE_8500_038550_G1201 = 0x2F,
            GSE_8500_038575_G0301 = 0x30,
            GSE_8500_038575_G1501 = 0x31,
            GSE_8500_038575_G0601 = 0x32,
            GSE_8500_038510_G0102 = 0x33,
            GSE_8500_038510_G0302 = 0x34,
            GSE_8500_038531_G0032 = 0x35,
            GSE_8500_038531_G0200 = 0x36,
            GSE_8500_038526_G0500 = 0x37,
            GSE_8500_038526_G0101 = 0x38,
            GSE_8500_038531_G0101 = 0x39,
            GSE_8500_038526_G1015 = 0x3A,
            GSE_8500_038531_G1015 = 0x3B,
            GSE_8500_038538_G0201 = 0x3C,
            GSE_8500_038541_G0500 = 0x3D,
            GSE_8500_038552_G0101 = 0x3E,
            GSE_8500_038552_G1201 = 0x3F,
            GSE_8500_038576_G0301 = 0x40,
            GSE_8500_038576_G1501 = 0x41,
            GSE_8500_038576_G0601 = 0x42,
            GSE_8500_038513_G0102 = 0x43,
            GSE_8500_038513_G0302 = 0x44,
            ART4_H5 = 0x45,
            ART4_H20 = 0x46,
            ART4_SQ25 = 0x47,
            ART4_SQ75 = 0x48,
            ART4_SQ180 = 0x49,
            ART5_H5 = 0x4A,
            ART5_H20 = 0x4B,
            ART5_SQ25 = 0x4C,
            ART5_SQ75 = 0x4D,
            ART5_SQ180 = 0x4E,
            ART4_SQ500 = 0x4F,
            ART5_SQ500 = 0x50,

            // da usare per il confronto con GetDataCollectorType 
            PST = 200,
            DLT = 201,
            DLT25 = 202,
            DLT60 = 203,
            DSTXS = 204,
            DLT30 = 205,
            DLT60V2 = 206,
            FCT30 = 207,
            FCT60 = 208,
            FCT100 = 209,
            QAUDIT = 210,
            FCT150 = 211,
            CUSTOM = 254,
            // Names the results viewer reads: the wrench transducers and the QShield's own one (no code of its own here).
            KAP_S = DWTA_D,
            TOHNICHI_BTG = DWT_D,
            QShield3203000_1 = 0xF0
        }

        /// <summary>
        /// Byte codes for units; only the numeric value is exchanged.
        /// </summary>
        public enum DataCollectorUnitOfMeasurements : byte
        {
            Nm = 0x00,
            Kgfm = 0x01,
            Kgfcm = 0x02,
            Lbfft = 0x03,
            Lbfin = 0x04,
            Ozfft = 0x05,
            Ozfin = 0x06,
            Kpm = 0x07,
            dNm = 0x08,
            cNm = 0x09,
            mNm = 0x0A,
            LbfFt = Lbfft,
            LbfIn = Lbfin,
            OzfFt = Ozfft,
            OzfIn = Ozfin,
            Tf = Kgfcm
        }

        /// <summary>
        /// Numeric values match the date format setting exchanged with the device.
        /// </summary>
        public enum DeviceDateType
        {
            European = 0x00,
            American = 0x01
        }

        /// <summary>
        /// Numeric values are the language codes exchanged with the device; the order must not
        /// change.
        /// </summary>
        public enum DeviceLanguage
        {
            English = 0x00,
            Italian = 0x01,
            French = 0x02,
            German = 0x03,
            Spanish = 0x04,
            Portuguese = 0x05,
        }

        /// <summary>
        /// WRT is 0x0E (14). Values 0x0B to 0x0D have no name here; 0x20 on are other families.
        /// </summary>
        public enum KnownDevices
        {
            Unknown = -1,
            Undefined = 0x00,
            Delta1D = 0x01,
            Delta6D = 0x02,
            Delta7D = 0x03,
            DeltaWrenchT = 0x04,
            DeltaWrenchTA = 0x05,
            ALPHA = 0x06,
            DeltaCart = 0x07,
            DeltaCart2 = 0x08,
            QShield_S = 0x09,
            QShield_C = 0x0A,
            WRT = 0x0e,
            // Names BaseObjectsUIBLM's Utilities reads for the same devices.
            DELTA1D = Delta1D, DELTA6D = Delta6D, DELTA7D = Delta7D, DELTAWRENCH = DeltaWrenchT, DELTAWRENCH_A = DeltaWrenchTA,
            ALPHA1D = ALPHA, DELTACART = DeltaCart, DELTACART2 = DeltaCart2, QSHIELDS = QShield_S, QSHIELDC = QShield_C,
            WirelessRatchet = WRT,
            // Other names STanalyser reads for these devices; each window names them its own way. The meaning comes from the
            // branch: the Settings limit (MaxResultsCountDELTA/DWTA/QSHIELD/ALPHA/WRT), the family written (DeviceFamilyType),
            // the tab or resource shown, and how the battery is read (Delta: online request; wrench, QShield, WRT: RB command).
            UNKNOWN = Unknown,
            NODevice = Undefined,
            B_WR = Delta1D,
            Category1 = Delta1D,
            DELTA_BATTERY_BT = Delta1D,
            Delta2 = Delta1D,
            DeltaA = Delta1D,
            HH_WellHeadTorque = Delta1D,
            KD_STA_U = Delta1D,
            KnownDeviceStbxxxyWithoutLGTM = Delta1D,
            SIDE = Delta1D,
            ST80 = Delta1D,
            STICS = Delta1D,
            ToolAnalyserBLM = Delta1D,
            sTAnalyserResearch = Delta1D,
            DS = Delta1D,
            DTWA = Delta1D,
            BL_WR = Delta6D,
            Category2 = Delta6D,
            DELTA_BATTERY_BT_PRO = Delta6D,
            DELTA_CART = Delta6D,
            DWT = Delta6D,
            Delta3 = Delta6D,
            DeltaC = Delta6D,
            EmbeddedCVIBLM = Delta6D,
            INSIDE = Delta6D,
            KD_BL_GENERATOR = Delta6D,
            KnownDeviceStbxxxyWithLGTM = Delta6D,
            NUTRUNNER = Delta6D,
            Pro = Delta6D,
            ST100 = Delta6D,
            ST1Delta = Delta6D,
            STanalyser = Delta6D,
            Take3 = Delta6D,
            TorqueAngle_1832395201 = Delta6D,
            QC430 = Delta6D,
            BLT_WR = Delta7D,
            Category3 = Delta7D,
            DELTA = Delta7D,
            DELTA_BATTERY_USB_BT = Delta7D,
            DELTA_CART_ANGLE = Delta7D,
            Delta5 = Delta7D,
            DeltaF = Delta7D,
            ELECTRIC_MOTOR = Delta7D,
            EmbeddedCConBLM = Delta7D,
            HH_BoltRunning = Delta7D,
            KD_BL_ANALYSER = Delta7D,
            KnownDeviceDwtaWithoutGyroScope = Delta7D,
            SE = Delta7D,
            ST3Delta = Delta7D,
            ST500 = Delta7D,
            Take4 = Delta7D,
            TorqueAngle_1832395204 = Delta7D,
            iBex = Delta7D,
            DTM = Delta7D,
            BLM3000 = Delta7D,
            QC3000 = Delta7D,
            ANGLE_DU = DeltaWrenchT,
            BLM4000 = DeltaWrenchT,
            CVI3DWTTL1 = DeltaWrenchT,
            DELTA_DC_PLUS_BT = DeltaWrenchT,
            DELTA_WRENCH = DeltaWrenchT,
            DWTA = DeltaWrenchT,
            DeltaATSB = DeltaWrenchT,
            DeviceAnalyserSinglePoint1BLM = DeltaWrenchT,
            Dwta5 = DeltaWrenchT,
            ESP6000 = DeltaWrenchT,
            EvolutionCT = DeltaWrenchT,
            GsDataLogger = DeltaWrenchT,
            KD_BLU = DeltaWrenchT,
            KnownDeviceGha = DeltaWrenchT,
            STwinDelta = DeltaWrenchT,
            TorqueAngle_1891811100 = DeltaWrenchT,
            VT400 = DeltaWrenchT,
            sTAnalyserGP = DeltaWrenchT,
            ADD64 = DeltaWrenchT,
            DWTA_MONITORING = DeltaWrenchT,
            ALPHA2 = DeltaWrenchTA,
            BLM5000 = DeltaWrenchTA,
            CVI3DWTPL1 = DeltaWrenchTA,
            DELTA_DC_PLUS = DeltaWrenchTA,
            DWTAPIN = DeltaWrenchTA,
            DWTA_Mk2 = DeltaWrenchTA,
            DWTwin = DeltaWrenchTA,
            DeltaCTSB = DeltaWrenchTA,
            DensoDA = DeltaWrenchTA,
            DeviceAnalyserSinglePoint2BLM = DeltaWrenchTA,
            Dwta8 = DeltaWrenchTA,
            ESP6000Local = DeltaWrenchTA,
            EvolutionCT_SoloCurve = DeltaWrenchTA,
            KD_BL = DeltaWrenchTA,
            KnownDeviceGtaWithGyroScope = DeltaWrenchTA,
            RhoDataloggerGS = DeltaWrenchTA,
            STAnalyserBCFHP = DeltaWrenchTA,
            TorqueAngle_1891811101 = DeltaWrenchTA,
            VT500 = DeltaWrenchTA,
            ADD128 = DeltaWrenchTA,
            DWTA_TIGHTENING = DeltaWrenchTA,
            Alpha = ALPHA,
            HH_ConnectionMake_Up = ALPHA,
            KD_BLU_GPK = ALPHA,
            KnownDeviceBenchWithGyroScope = ALPHA,
            STAnalyserDeepCR = ALPHA,
            UBRU = ALPHA,
            ADT = ALPHA,
            UWTA_NE = ALPHA,
            BEAUTY_CONTROLLER = DeltaCart,
            CART = DeltaCart,
            Cart = DeltaCart,
            CartDatalogger = DeltaCart,
            DeviceAnalyserCartBLM = DeltaCart,
            MC_TELLENOR000 = DeltaCart,
            HiCAD_EA = DeltaCart,
            QTWB = DeltaCart,
            CART2 = DeltaCart2,
            Cart2 = DeltaCart2,
            DeviceAnalyserCart2BLM = DeltaCart2,
            GS = DeltaCart2,
            MC_TELLENOR002 = DeltaCart2,
            Scanner_AZ8 = DeltaCart2,
            TORQUE_600_BACK = DeltaCart2,
            TELLENOR = DeltaCart2,
            QIN = DeltaCart2,
            BLM5000_TCP_IP = QShield_S,
            BLTE_WR = QShield_S,
            BOX_BT = QShield_S,
            CVI3TTPURBAN = QShield_S,
            EMU = QShield_S,
            ESP6116 = QShield_S,
            EvolutionBR = QShield_S,
            KD_BLU_BURST = QShield_S,
            KnownDeviceQShieldWithoutGyroScope = QShield_S,
            QSH = QShield_S,
            QSHIELD = QShield_S,
            QShield = QShield_S,
            Qc10DataAcquisition = QShield_S,
            STAnalyserHP2MHZ_25MM = QShield_S,
            STGTWIN = QShield_S,
            TorqueAngle_1892811100 = QShield_S,
            VA_TELLENOR000 = QShield_S,
            eQShield = QShield_S,
            XDL129 = QShield_S,
            DWTA_TIGHTENING_PSET_EXT = QShield_S,
            ACD_TCP_IP = QShield_C,
            ANCAR_EBOX = QShield_C,
            BATTERY_TEST_MODULE = QShield_C,
            BE_WR = QShield_C,
            CVI3 = QShield_C,
            CVI3TTPUHF = QShield_C,
            DqEMU = QShield_C,
            ESP6116Local = QShield_C,
            EvolutionBR_SoloCurve = QShield_C,
            KD_BLU_COEX = QShield_C,
            KnownDeviceQShieldWithGyroScope = QShield_C,
            QSHIELD_Mk2 = QShield_C,
            QSHPIN = QShield_C,
            QShieldWrench = QShield_C,
            RhoDataloggerQx = QShield_C,
            STGTIO = QShield_C,
            TorqueAngle_1892811101 = QShield_C,
            VA_TELLENOR002 = QShield_C,
            eQShield2 = QShield_C,
            stAnalyserDiameter_2mhz = QShield_C,
            XDL000 = QShield_C,
            DWTA_PULSE_TIGHTENING = QShield_C,
            ANCAR_PROW = WRT,
            BLM5000_WIFI = WRT,
            DeviceAnalyserWithCapabilitiesBLM = WRT,
            HTT = WRT,
            KD_TCE_TUC = WRT,
            KnownDeviceBenchWithoutGyroScope = WRT,
            PowerFocus_8 = WRT,
            RBU_TALK = WRT,
            RackDatalogger = WRT,
            STAnalyserHPCR = WRT,
            STB6000 = WRT,
            VA_TELLENOR004 = WRT,
            ePulse = WRT,
            // Devices of other families (their own codes; the analyser never reports them).
            LTB_Pro = 0x20,
            STB2740 = 0x21,
            STB2740B_NG = 0x22,
            DELTA_NOA = 0x23,
            Tensor = 0x24,
            RFMT = 0x25,
            RFMT_65Nm = 0x26,
            RBU_4Ch = 0x27,
            RBU_1Ch = 0x28,
            RBU_FAMILY1_RBU1 = 0x29,
            RBU_FAMILY2_RBU2 = 0x2A,
            PowerTorq = 0x2B,
            PowerTorq512 = 0x2C,
            HighDynCtrl = 0x2D,
            HighDynCtrl_W = 0x2E,
            TorqCtrl = 0x2F,
            TorqCtrl_K = 0x30,
            LadaCtrl_W = 0x31,
            AngleCtrl_K = 0x32,
            DeltaFTSB = 0x33
        }

        /// <summary>
        /// Underlying type is short, unlike the byte-based enums here. Casts from wire values must
        /// match that type.
        /// </summary>
        public enum LicenceType : short
        {
            Undefined = 0x00,
            Free = 0x01,
            Licensed = 0x02,
            Advanced = 0x03,
            NotDefined = Undefined,
            // Levels by what UpdateToolbarInterfaceLTA and DocumentManagement open: PSET (browse) < CAMPAIGNS < ALL.
            // The code opens things for "not PSET/View", so these two are Undefined, the type a refused licence leaves.
            LICENCE_PSET = Undefined,
            LicenceView = Undefined,
            LEVEL_1_PLUS = Free,
            LICENCE_CAMPAIGNS = Licensed,
            LicenceBasic = Licensed,
            LEVEL_1_COMPLETE = Licensed,
            LICENCE_ALL = Advanced,
            LicenceDeveloper = Advanced,
            Cap10000 = Advanced,
            // Licences of their own, with no counterpart above.
            Trial = 0x04,
            OBRITIA_AREA_LICENCE = 0x05,
            TEST_SITE_LICENCE = 0x06,
            RbuGuarPlus = 0x07,
            Windows = 0x08
        }

        public enum OverSpeedMode
        {
            Disable = 0x00,
            Enable = 0x01,
            Disabled = Disable,
            Off = Disable,
            Enabled = Enable,
            On = Enable
        }

        /// <summary>
        /// The numeric values are fixed; keep them unchanged when adding members.
        /// </summary>
        public enum RBUCheckModalities
        {
            ToCheck = 0x00,
            ReadingRBUFlag = ToCheck,

            OnlyObriTia = 0x01,

            APIManagement = 0x02,

            NotUsable = 0x03
        }

        /// <summary>
        /// Byte codes for when a confirmation is requested: never, always, or only after a not-OK
        /// result.
        /// </summary>
        public enum ResultConfirmationOptions : byte
        {
            Never = 0x00,
            Always = 0x01,
            NotOKOnly = 0x02,
            Disable = Never,
            OnlyUnderThreshold = NotOKOnly
        }

        /// <summary>
        /// Rule identifiers start at 1. Zero is not a defined rule.
        /// </summary>
        public enum SPCRulesIdentifiers : byte
        {
            VerifyWhetherLastPointOutsideControlLimit = 0x01,
            VerifyWhetherLast4PointOutside_1_3_ControlLimits = 0x02,
            VerifyWhetherLast7PointsOverOrUnderAverage = 0x03,
            VerifyWhetherLast7PointsIncreasingOrDecreasing = 0x04,
            VerifyWhetherLast2PointsOutsideFromWarningLimits = 0x05,
            VerifyWhetherRangeOverUpperLimit = 0x06,
            VerifyWhetherValueOutsideToleranceLimit = 0x07
        }

        /// <summary>
        /// Same fields as DataCollectorPsetFieldsArray without the leading PrefixOperation, so each
        /// index is one lower. For example, MinTorque is 0 here and 1 there. The 36 members (0x00
        /// to 0x23) match FenrivioPSetFieldArrayLength.
        /// </summary>
        public enum FenrivioPSetFieldArray
        {
            MinTorque = 0x00,
            MaxTorque = 0x01,
            CycleStart = 0x02,
            MinCM = 0x03,
            MinCMK = 0x04,
            StartFinalAngle = 0x05,
            MinCMAngle = 0x06,
            MinCMKAngle = 0x07,
            ChangeScrew = 0x08,
            TorqueCorrectionCoefficient = 0x09,
            TargetAngleFloat = 0x0A,
            EndTime = 0x0B,
            GeneralFlags = 0x0C,
            PsetNumber = 0x0D,
            TorqueCoefficient = 0x0E,
            MinAngle = 0x0F,
            MaxAngle = 0x10,
            TargetAngle = 0x11,
            AngleCorrectionCoefficient = 0x12,
            CycleAbortTime = 0x13,
            StrategyId = 0x14,
            UnitOfMeasure = 0x15,
            IThr = 0x16,
            IIThr = 0x17,
            PeakMin = 0x18,
            BatchStep = 0x19,
            BatchSize = 0x1A,
            MinPulse = 0x1B,
            MaxPulse = 0x1C,
            FrequencyCut = 0x1D,
            TestType = 0x1E,
            PsetName = 0x1F,
            TransducerSerialNumber = 0x20,
            BarCode = 0x21,
            N_OP = 0x22,
            N_FOP = 0x23
        }

        /// <summary>
        /// Implicit values from 0 (Keyboard) to 4 (API). Inserting a member shifts the numbers of
        /// the members after it.
        /// </summary>
        public enum SourceType
        {
            Keyboard,
            TAG,
            Identifier,
            Cradles,
            API
        }

        /// <summary>
        /// Members have implicit values 0, 1, 2 and so on, in declaration order. Inserting or
        /// reordering members changes the numbers of every event after that point. ItemsCount (24)
        /// is the event count only while it stays last.
        /// </summary>
        public enum WrenchEvents : byte
        {
            NewResult,
            NewBatchResult,
            NewJobResult,
            TAGRemoved,
            TAGInserted,
            NewIdentifierRead,
            OkKeyPressed,
            ClKeyPressed,
            UpKeyPressed,
            DownKeyPressed,
            LaserKeyPressed,
            OkKeyReleased,
            ClKeyReleased,
            UpKeyReleased,
            DownKeyReleased,
            LaserKeyReleased,
            BatteryLow,
            PsetStarted,
            PsetCompleted,
            CycleStartReached,
            JobStarted,
            JobCompleted,
            MultistageStarted,
            MultistageCompleted,

            ItemsCount
        }

        /// <summary>
        /// Uses the same encoding as DataCollectorFirmwaresVersion. For example, 2.3e is 2000 + 300
        /// + 'e'(101) = 2401, which lies between 2.3a (2397) and 2.4a (2497).
        /// </summary>
        public enum WrenchFirmwaresVersion
        {
            Unknown = -1,

            Undefined = 0,
            /// <summary>
            /// Int32.MaxValue, so it compares greater than or equal to every real encoded version.
            /// </summary>
            AllVersions = 2147483647,

            Version_1_1b = 1198,
            Version_1_1c = 1199,
            Version_1_2a = 1297,
            Version_1_2b = 1298,
            Version_2_0a = 2097,
            Version_2_0b = 2098,
            Version_2_0c = 2099,
            Version_2_0d = 2100,
            Version_2_0e = 2101,
            Version_2_0f = 2102,
            Version_2_1a = 2197,
            Version_2_2a = 2297,
            Version_2_3a = 2397,
            Version_2_3e = 2401,
            Version_2_4a = 2497,
            Version_3_0a = 3097,
            Version_3_1a = 3197,
            Version_3_2a = 3297,
            Version_3_3a = 3397,
        }
    }
}
