using CommunicationManagerBLM.STanalyser.NET;
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

#nullable disable
namespace CommunicationManagerBLM.STanalyser.NET;

/// <summary>Classe base per lo STanalyserNET</summary>
[ComVisible(true)]
public abstract class STanalyserCommonCalls
{
  /// <summary>
  /// Protocol object that every call in this class delegates to. It stays null until
  /// InitializeDataCollectorCalls runs, so no call may be made before that.
  /// </summary>
  private STanalyserAsyncProtocol _oDCollAsyncProt;
  /// <summary>
  /// Firmware version captured once at initialization. A later change on the protocol object is not
  /// reflected here.
  /// </summary>
  private Common.DataCollectorFirmwaresVersion _firmwareVersion;

  /// <summary>Classe base per lo STanalyserNET</summary>
  protected STanalyserCommonCalls()
  {
  }

  /// <summary>
  /// Passa il riferimento alla classe gestionale dell'apparecchiatura.
  /// </summary>
  /// <param name="parDCollAsyncProt">Riferimento alla classe di gestione dell'apparecchiatura complessiva</param>
  internal void InitializeDataCollectorCalls(STanalyserAsyncProtocol parDCollAsyncProt)
  {
    // This must run before any other member is used, because every public call dereferences this
    // reference without a null check.
    this._oDCollAsyncProt = parDCollAsyncProt;
    // The firmware version is read from the protocol object at this moment and stored as a copy of
    // whatever it returns now.
    this._firmwareVersion = parDCollAsyncProt.FirmwareVersion;
  }

  /// <summary>
  /// Gestisce la richiesta di invio del pacchetto on-line e decodifica informazioni in arrivo.
  /// </summary>
  /// <param name="parRBUDet">Struttura ritornata e contenente le informazioni dal pacchetto on-line</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(false)]
  public virtual Common.CallResult SendOnLineRequest(
    out CommonExchangingClasses.RBUStructure parRBUDet)
  {
    return this._oDCollAsyncProt.SendOnLineRequest(out parRBUDet);
  }

  /// <summary>
  /// Gestisce la richiesta del tipo di apparecchiatura collegata.
  /// </summary>
  /// <param name="parKnownDeviceType">Stringa indicante il tipo di apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetKnownDeviceType(
    out CommonExchangingClasses.KnownDeviceConnected parKnownDeviceType)
  {
    return this._oDCollAsyncProt.GetKnownDeviceType(out parKnownDeviceType);
  }

  /// <summary>
  /// Gestisce la richiesta di versione del protocollo di comunicazione.
  /// </summary>
  /// <param name="parProtocolVersion">Versione del protocollo di comunicazione</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetProtocolVersion(out int parProtocolVersion)
  {
    return this._oDCollAsyncProt.GetProtocolVersion(out parProtocolVersion);
  }

  /// <summary>
  /// Gestisce la richiesta di lettura del nome dell'apparecchiatura.
  /// </summary>
  /// <param name="parDeviceName">Stringa dove inserire il nome dell'apparecchiatura</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetDataCollectorName(out string parDeviceName)
  {
    return this._oDCollAsyncProt.GetDataCollectorName(out parDeviceName);
  }

  /// <summary>
  /// Gestisce l'impostazione del nome dell'apparecchiatura su quella collegata.
  /// </summary>
  /// <param name="parDeviceName">Stringa da inviare all'apparecchiatura da impostare come nome</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  /// <remarks>il valore della variabile di stringa dovrà contenere almeno 1 caratteri massimo 16 caratteri; se passato null restituirà sempre Device error.</remarks>
  [ComVisible(true)]
  public virtual Common.CallResult SetDataCollectorName(string parDeviceName)
  {
    return this._oDCollAsyncProt.SetDataCollectorName(parDeviceName);
  }

  /// <summary>
  /// Gestisce la lettura della data e ora dall'apparecchiatura collegata.
  /// </summary>
  /// <param name="parDateTimeDevice">DateTime da assegnare con informazione letta da apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetDataCollectorDateTime(out DateTime parDateTimeDevice)
  {
    // The out value is DateTime.MinValue whenever the result is anything other than Success, so
    // callers must check the return code before using the date.
    parDateTimeDevice = DateTime.MinValue;
    string deviceDateTimeText = "";
    Common.CallResult result = Common.CallResult.BadData;
    // The device returns date and time as one text field. Parsing it here is what separates this
    // overload from the string overload.
    result = this._oDCollAsyncProt.GetDataCollectorDateTime(out deviceDateTimeText);
    if (result == Common.CallResult.Success)
    {
      // A Success from the transport is turned back into BadData until the text has passed every
      // check below.
      result = Common.CallResult.BadData;
      // Only a 19 character reply is accepted: an 8 character time, one separator, then a 10
      // character date. A blank or shorter reply stays BadData.
      if (!deviceDateTimeText.Trim().Equals("") && deviceDateTimeText.Trim().Length == 19)
      {
        // The date part is parsed with the Italian culture, so it is read day first.
        CultureInfo provider = new CultureInfo("it-IT");
        // The reply is reordered from time-first to date-first before parsing. For example,
        // "12:34:56 25/03/2021" becomes "25/03/2021 12:34:56", which is read as 25 March 2021.
        // Substring(9) skips the time and the separator.
        if (Utilities.IsValidDateTime(deviceDateTimeText.Substring(9).Trim() + " " + deviceDateTimeText.Substring(0, 8), provider))
        {
          // This is the same reordered string that was just validated, so the conversion is not
          // expected to throw here.
          parDateTimeDevice = Convert.ToDateTime(deviceDateTimeText.Substring(9).Trim() + " " + deviceDateTimeText.Substring(0, 8), provider);
          // Only years 2000 to 2099 count as a valid device clock. A date outside that range is
          // still assigned to the out value, but the call returns BadData.
          if (parDateTimeDevice.Year >= 2000 && parDateTimeDevice.Year <= 2099)
            result = Common.CallResult.Success;
        }
      }
    }
    return result;
  }

  /// <summary>
  /// Gestisce la lettura della data e ora dall'apparecchiatura collegata.
  /// </summary>
  /// <param name="parDateTimeDevice">La data e ora torna già stampata in stringa</param>
  [ComVisible(true)]
  public virtual Common.CallResult GetDataCollectorDateTime(out string parDateTimeDevice)
  {
    // Unlike the DateTime overload, this passes the raw device text through unchanged, with no
    // length, format or year checks.
    parDateTimeDevice = "";
    return this._oDCollAsyncProt.GetDataCollectorDateTime(out parDateTimeDevice);
  }

  /// <summary>
  /// Gestisce l'impostazione della data e ora sull'apparecchiatura collegata.
  /// </summary>
  /// <param name="parDTDevice">DateTime da assegnare all'apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetDataCollectorDateTime(DateTime parDTDevice)
  {
    return this._oDCollAsyncProt.SetDataCollectorDateTime(parDTDevice);
  }

  /// <summary>
  /// Gestisce l'impostazione della data e ora sull'apparecchiatura collegata.
  /// </summary>
  /// <param name="parDTDevice">Stringa da assegnare all'apparecchiatura collegata (il riferimento la data è sempre verso la data italiana)</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetDataCollectorDateTime(string parDTDevice)
  {
    return this._oDCollAsyncProt.SetDataCollectorDateTime(parDTDevice);
  }

  /// <summary>Gestisce la richiesta della lingua in uso</summary>
  /// <param name="parLanguage">Stringa da assegnare all'apparecchiatura nelle lingue supportate (ENG-ITA-FRA-POR-GER-SPA-CHS)</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetDeviceLanguage(out Common.DeviceLanguage parLanguage)
  {
    return this._oDCollAsyncProt.GetDeviceLanguage(out parLanguage);
  }

  /// <summary>Gestisce l'impostazione della lingua</summary>
  /// <param name="parLanguage">Parametro da assegnare all'apparecchiatura nelle lingue supportate (DeviceLanguage) (ENG-ITA-FRA-POR-GER-SPA-CHS)</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetDeviceLanguage(Common.DeviceLanguage parLanguage)
  {
    return this._oDCollAsyncProt.SetDeviceLanguage(parLanguage);
  }

  /// <summary>
  /// Gestisce il recupero del risultato richiesto in uno degli archivi dell'apparecchiatura.
  /// </summary>
  /// <param name="parResultPosition">Ultima posizione presente nell'archivio come totale</param>
  /// <param name="parResultDetail">Struttura dati in cui il risultato della richiesta viene riportato</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetResult(
    int parResultPosition,
    out CommonExchangingClasses.DataCollectorResultDetailStructure parResultDetail)
  {
    return this._oDCollAsyncProt.GetResult(parResultPosition, out parResultDetail);
  }

  /// <summary>
  /// Gestisce il recupero dello stato dei risultati.
  /// </summary>
  /// <param name="fields">Gestisce il recupero delle informazioni complessive dei risultati</param>
  public virtual Common.CallResult GetResultsStatus(out string[] fields)
  {
    return this._oDCollAsyncProt.GetResultsStatus(out fields);
  }

  /// <summary>
  /// Gestisce il recupero delle informazioni complessive dei risultati.
  /// </summary>
  /// <param name="resultCount">Numero di risultati attualmente presenti nell'apparecchiatura</param>
  /// <param name="lastResultId">ultima posizione in cui il metodo di salvataggio ha scritto</param>
  /// <param name="lastResultDate">data e ora dell'ultimo risultato salvato</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetLastResult(
    out int resultCount,
    out int lastResultId,
    out DateTime lastResultDate)
  {
    return this._oDCollAsyncProt.GetLastResult(out resultCount, out lastResultId, out lastResultDate);
  }

  /// <summary>
  /// Ritorna l'ultimo risultato di type Diagnostic e riferito alla DATASET[1] (calibrazioni)
  /// </summary>
  /// <param name="diagnosticDetails">dettaglio del risultato del diagnostico</param>
  /// <returns>chiamata dell'esito (Success, rete, eccezioni, ecc..)</returns>
  [ComVisible(false)]
  public virtual Common.CallResult GetLastDiagnosticResult(out string[] diagnosticDetails)
  {
    return this._oDCollAsyncProt.GetLastDiagnosticResult(out diagnosticDetails);
  }

  /// <summary>
  /// Ritorna risultato di type Diagnostic e riferito alla DATASET[1] (calibrazioni)
  /// </summary>
  /// <param name="diagnosticIndex">indice del diagnostico</param>
  /// <param name="diagnosticDetails">dettaglio del risultato del diagnostico</param>
  /// <returns>chiamata dell'esito (Success, rete, eccezioni, ecc..)</returns>
  [ComVisible(false)]
  public virtual Common.CallResult GetNDiagnosticResult(
    short diagnosticIndex,
    out string[] diagnosticDetails)
  {
    return this._oDCollAsyncProt.GetNDiagnosticResult(diagnosticIndex, out diagnosticDetails);
  }

  /// <summary>
  /// Metodo per richiedere l'eliminazione di tutti i risultati <i>di diagnostica</i> presenti nel dataset di calibrazioni.
  /// </summary>
  /// <param name="diagnosticDetails">Ritorno del dettaglio del risultato del diagnostico</param>
  /// <returns>chiamata dell'esito (Success, rete, eccezioni, ecc..)</returns>
  [ComVisible(false)]
  public virtual Common.CallResult ResetAllDiagnostics(out string[] diagnosticDetails)
  {
    return this._oDCollAsyncProt.ResetAllDiagnostics(out diagnosticDetails);
  }

  /// <summary>
  /// Gestisce la richiesta del modo di lavoro del risultato.
  /// </summary>
  /// <param name="confOption">Parametri gestiti nell'apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetResultConfirmationSetting(
    out Common.ResultConfirmationOptions confOption)
  {
    return this._oDCollAsyncProt.GetResultConfirmationSetting(out confOption);
  }

  /// <summary>
  /// Gestisce la richiesta del modo di lavoro della curva.
  /// </summary>
  /// <param name="confOption">Parametri gestiti nell'apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetCurveConfirmationSetting(
    out Common.ResultConfirmationOptions confOption)
  {
    return this._oDCollAsyncProt.GetCurveConfirmationSetting(out confOption);
  }

  /// <summary>
  /// Gestisce la richiesta del modo di lavoro del lotto.
  /// </summary>
  /// <param name="confOption">Parametri gestiti nell'apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetBatchConfirmationSetting(
    out Common.ResultConfirmationOptions confOption)
  {
    return this._oDCollAsyncProt.GetBatchConfirmationSetting(out confOption);
  }

  /// <summary>
  /// Gestisce l'impostazione del modo di lavoro del risultato dell'apparecchiatura collegata.
  /// </summary>
  /// <param name="confOption">Parametri gestiti nell'apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetResultConfirmationSetting(
    Common.ResultConfirmationOptions confOption)
  {
    return this._oDCollAsyncProt.SetResultConfirmationSetting(confOption);
  }

  /// <summary>
  /// Gestisce l'impostazione del modo di lavoro della curva dell'apparecchiatura collegata.
  /// </summary>
  /// <param name="confOption">Parametri gestiti nell'apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetCurveConfirmationSetting(
    Common.ResultConfirmationOptions confOption)
  {
    return this._oDCollAsyncProt.SetCurveConfirmationSetting(confOption);
  }

  /// <summary>
  /// Gestisce l'impostazione del modo di lavoro del lotto dell'apparecchiatura collegata.
  /// </summary>
  /// <param name="confOption">Parametri gestiti nell'apparecchiatura collegata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetBatchConfirmationSetting(
    Common.ResultConfirmationOptions confOption)
  {
    return this._oDCollAsyncProt.SetBatchConfirmationSetting(confOption);
  }

  /// <summary>
  /// Funzione che restituisce dei dati di area specifica del transduttore.
  /// Utile se si deve effettuare una programmazione da programma per avere un esatto contenuto del transduttore
  /// </summary>
  /// <param name="transducerDetails"></param>
  /// <returns>Dati dell'area specifica del transduttore</returns>
  public virtual Common.CallResult GetTransducerMemoryDump(out string[] transducerDetails)
  {
    return this._oDCollAsyncProt.GetTransducerMemoryDump(out transducerDetails);
  }

  /// <summary>
  /// Gestisce la cancellazione di tutti gli oggetti presenti nell'apparecchiatura collegata.
  /// </summary>
  /// <param name="resetActionType">Tipologia di operazione da effettuare verso la macchina</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult DeleteAllObjects(
    Common.DataCollectorMemoryResetAction resetActionType)
  {
    return this._oDCollAsyncProt.DeleteAllObjects(resetActionType);
  }

  /// <summary>
  /// Gestisce il recupero del risultato richiesto in uno degli archivi dell'apparecchiatura.
  /// </summary>
  /// <param name="ipConf">Configurazione IP da leggere</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  /// <remarks>Funzionalità supportata solo da apparecchiature Delta con compatibilità revisione firmware a partire dalla 1.4</remarks>
  [ComVisible(true)]
  public virtual Common.CallResult GetIPConfiguration(
    out CommonExchangingClasses.DataCollectorIPConfiguration ipConf)
  {
    return this._oDCollAsyncProt.GetIPConfiguration(out ipConf);
  }

  /// <summary>
  /// Gestisce il recupero del risultato richiesto in uno degli archivi dell'apparecchiatura.
  /// </summary>
  /// <param name="ipConf">Configurazione IP da impostare</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  /// <remarks>Funzionalità supportata solo da apparecchiature Delta con compatibilità revisione firmware a partire dalla 1.4</remarks>
  [ComVisible(true)]
  public virtual Common.CallResult SetIPConfiguration(
    CommonExchangingClasses.DataCollectorIPConfiguration ipConf)
  {
    return this._oDCollAsyncProt.SetIPConfiguration(ipConf);
  }

  /// <summary>Legge il tipo di data configurato sul device</summary>
  /// <param name="dataType">Forma di scrittura della data</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetDateType(out Common.DeviceDateType dataType)
  {
    return this._oDCollAsyncProt.GetDeviceDateType(out dataType);
  }

  /// <summary>Imposta il tipo di data configurato sul device</summary>
  /// <param name="dataType">Forma di scrittura della data</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetDateType(Common.DeviceDateType dataType)
  {
    return this._oDCollAsyncProt.SetDeviceDateType(dataType);
  }

  /// <summary>Metodo atto ad ottenere il tipo di feedback selezionato sul device<br />
  /// Il metodo è di tipologia Interfirmware<br />
  /// <b>FEEDBACK:</b> valore stringa <b>sempre accurato</b>
  /// <ol>
  /// <li>Ritorna lo schema dell'oggetto richiesto, la shema di riferimento è la seguente: FEEDBACK</li>
  /// </ol>
  /// <b>FEEDBACK:</b> valore stringa <b>non sempre accurato</b>
  /// <ol>
  /// <li>Ritorna lo schema dell'oggetto richiesto, la shema di riferimento è la seguente: FEEDBACK/6000_LASTTODAY   (se <b>DCollObjectLevel</b> non impostato); altrimenti: FEEDBACK/6000_LASTTODAY/OBJECTSTATS</li>
  /// <li>Ritorna la data di riferimento in cui sono stati presi i dati riferiti alle statistiche, quindi il valore a cui si riferiscono i dati: Collection.CollectionTime</li>
  /// <li>Informazioni riferite allo stato della connessione: IO_STATUS</li>
  /// </ol>
  /// </summary>
  /// <param name="fields">Gestisce il recupero delle informazioni relative alla linea guida utilizzata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetFeedbackType(out string[] fields)
  {
    return this._oDCollAsyncProt.GetFeedbackType(out fields);
  }

  /// <summary>
  /// Restituisce gli errori presenti sull'apparecchiatura/montaggio.
  /// </summary>
  /// <param name="bitMask">Valorizzata con le sostituzioni dei valori di errore presenti o
  /// valorizzata con una stringa indicante un percorso se il buffer torna con i parametri di ritorno
  /// 6000_IMPOSSIBLE_ERROR_LIST/ERROR_MATCH/ERROR_MASK</param>
  [ComVisible(true)]
  public virtual Common.CallResult GetErrorList(out string bitMask)
  {
    return this._oDCollAsyncProt.GetErrorList(out bitMask);
  }

  /// <summary>
  /// Gestisce la richiesta di lettura delle strutture di parametrizzazione presenti sull'apparecchiatura.
  /// le parametrizzazioni ritornate sono le corrette da collegare
  /// </summary>
  /// <param name="psetIdentifiers">Array in cui inserire le informazioni</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult RequestListPset(out short[] psetIdentifiers)
  {
    return this._oDCollAsyncProt.RequestListPset(out psetIdentifiers);
  }

  /// <summary>
  /// Gestisce la richiesta di lettura delle strutture di parametrizzazione presenti sull'apparecchiatura.
  /// </summary>
  /// <param name="precenceArray">Array in cui inserire le informazioni</param>
  public virtual Common.CallResult GetPsetPresenceArray(out string[] precenceArray)
  {
    return this._oDCollAsyncProt.GetPsetPresenceArray(out precenceArray);
  }

  /// <summary>
  /// Gestisce la lettura della parametrizzazione specificata, la struttura risultante sarà nel DataCollectorPsetStructure.
  /// </summary>
  /// <param name="psetID">Parametrizzazione da leggere</param>
  /// <param name="psetDet">Struttura dati in cui il risultato della richiesta viene riportato</param>
  /// <param name="allFields">Batteria di campi complessiva True prende tutti i campi sul master, False manda solo alcuni campi</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(false)]
  public virtual Common.CallResult GetPset(
    short psetID,
    out CommonExchangingClasses.DataCollectorPsetStructure psetDet,
    bool allFields)
  {
    return this._oDCollAsyncProt.GetPset(psetID, out psetDet, allFields);
  }

  /// <summary>
  /// Gestisce l'impostazione di una struttura di parametrizzazione all'interno dell'apparecchiatura.
  /// </summary>
  /// <param name="psetDet">Struttura che si intende impostare</param>
  /// <param name="allFields">Batteria di campi complessiva True manda tutti i campi sul master, False manda solo alcuni campi</param>
  /// <param name="buffer">Buffer restituito dalla chiamata</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(false)]
  public virtual Common.CallResult SetPset(
    CommonExchangingClasses.DataCollectorPsetStructure psetDet,
    bool allFields,
    out string buffer)
  {
    // Writing a pset is allowed only for these six device types. Any other connected device gets
    // FirmwareVersionNotCompatible without any traffic to the device.
    if (this._oDCollAsyncProt.KnownDevice == Common.KnownDevices.Delta6D || this._oDCollAsyncProt.KnownDevice == Common.KnownDevices.Delta7D || this._oDCollAsyncProt.KnownDevice == Common.KnownDevices.DeltaWrenchT || this._oDCollAsyncProt.KnownDevice == Common.KnownDevices.DeltaWrenchTA || this._oDCollAsyncProt.KnownDevice == Common.KnownDevices.QShield_C || this._oDCollAsyncProt.KnownDevice == Common.KnownDevices.QShield_S)
      return this._oDCollAsyncProt.SetPset(psetDet, allFields, out buffer);
    // The out buffer is always assigned, so on rejection the caller gets an empty string rather
    // than null.
    buffer = string.Empty;
    return Common.CallResult.FirmwareVersionNotCompatible;
  }

  /// <summary>
  /// Gestisce la cancellazione di una determinata parametrizzazione MS all'interno dell'apparecchiatura.
  /// </summary>
  /// <param name="psetID">Parametrizzazione da eliminare</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult DeletePset(short psetID)
  {
    // Deletion goes through the MS variant of the protocol call.
    return this._oDCollAsyncProt.DeletePsetMS(psetID);
  }

  /// <summary>
  /// Gestisce la richiesta di lettura delle informazioni di utensile presenti sull'apparecchiatura.
  /// </summary>
  /// <param name="toolIdentifiers">Array in cui inserire le informazioni</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult RequestListTool(out short[] toolIdentifiers)
  {
    return this._oDCollAsyncProt.RequestListTool(out toolIdentifiers);
  }

  /// <summary>
  /// Gestisce la richiesta di lettura delle informazioni di transduttore presenti sull'apparecchiatura.
  /// </summary>
  /// <param name="transducerIdentifiers">Array in cui inserire le informazioni</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult RequestListTransducer(out short[] transducerIdentifiers)
  {
    return this._oDCollAsyncProt.RequestListTransducer(out transducerIdentifiers);
  }

  /// <summary>
  /// Gestisce il recupero del numero di risultati associati ad un determinato utensile.
  /// </summary>
  /// <param name="toolId">Utensile da controllare</param>
  /// <param name="resultCount">Risultato da assegnare come ritorno</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetResultCountLinkedToATool(short toolId, out short resultCount)
  {
    return this._oDCollAsyncProt.GetResultCountLinkedToATool(toolId, out resultCount);
  }

  /// <summary>
  /// Gestisce il recupero della cancellazione dei risultati associati ad un determinato utensile.
  /// </summary>
  /// <param name="toolId">Utensile da controllare</param>
  /// <param name="resultCountDeleted">Risultato da assegnare come ritorno</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult DeleteResultsLinkedToATool(
    short toolId,
    out short resultCountDeleted)
  {
    return this._oDCollAsyncProt.DeleteResultsLinkedToATool(toolId, out resultCountDeleted);
  }

  /// <summary>
  /// Gestisce la cancellazione di una determinata informazione di utensile presente sull'apparecchiatura.
  /// </summary>
  /// <param name="toolID">Utensile da eliminare dalla memoria dell'apparecchiatura</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult DeleteTool(short toolID)
  {
    return this._oDCollAsyncProt.DeleteTool(toolID);
  }

  /// <summary>
  /// Gestisce la cancellazione di una determinata informazione di transduttore presente sull'apparecchiatura.
  /// </summary>
  /// <param name="transID">Transduttore da eliminare dalla memoria dell'apparecchiatura</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult DeleteTransducer(short transID)
  {
    return this._oDCollAsyncProt.DeleteTransducer(transID);
  }

  /// <summary>
  /// Gestisce la lettura dell'informazione di utensile specificato, la struttura risultante sarà nel DataCollectorToolStructure.
  /// </summary>
  /// <param name="toolID">Utensile da leggere</param>
  /// <param name="toolDet">Struttura dati in cui il risultato della richiesta viene riportato</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetTool(
    short toolID,
    out CommonExchangingClasses.DataCollectorToolStructure toolDet)
  {
    return this._oDCollAsyncProt.GetTool(toolID, out toolDet);
  }

  /// <summary>
  /// Gestisce la lettura dell'informazione del transduttore specificato, la struttura risultante sarà nel DataCollectorTransducerStructure.
  /// </summary>
  /// <param name="transducerID">Transduttore da leggere</param>
  /// <param name="transDet">Struttura dati in cui il risultato della richiesta viene riportato</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetTransducer(
    short transducerID,
    out CommonExchangingClasses.DataCollectorTransducerStructure transDet)
  {
    return this._oDCollAsyncProt.GetTransducer(transducerID, out transDet);
  }

  /// <summary>
  /// Gestisce l'impostazione di un'informazione di utensile all'interno dell'apparecchiatura.
  /// </summary>
  /// <param name="toolDet">Struttura che si intende impostare</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetTool(
    CommonExchangingClasses.DataCollectorToolStructure toolDet)
  {
    // The existing tool with the same number is deleted first, so the following set acts as a
    // replace. The delete result is ignored, so a missing tool does not stop the write.
    this._oDCollAsyncProt.DeleteTool(toolDet.ToolNumber);
    // If this set fails after the delete succeeded, the device is left without that tool number.
    return this._oDCollAsyncProt.SetTool(toolDet);
  }

  /// <summary>
  /// Gestisce l'impostazione di un'informazione di transduttore all'interno dell'apparecchiatura.
  /// </summary>
  /// <param name="transDet">Struttura che si intende impostare</param>
  /// <param name="isCustomTransducer">Flag che indica se il transduttore da impostare è di tipo custom o no</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetTransducer(
    CommonExchangingClasses.DataCollectorTransducerStructure transDet,
    bool isCustomTransducer)
  {
    // This is the same delete-then-write order as SetTool. The delete result is discarded, and a
    // failed write leaves the transducer number empty on the device.
    this._oDCollAsyncProt.DeleteTransducer(transDet.TransducerNumber);
    // The custom flag is passed through only to the write, not to the delete.
    return this._oDCollAsyncProt.SetTransducer(transDet, isCustomTransducer);
  }

  /// <summary>
  /// Gestisce la richiesta di lettura dei parametri di statistica impostati e ammessi sull'apparecchiatura.
  /// </summary>
  /// <param name="statParams">Array in cui inserire i risultati restituiti</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetStatisticParameters(
    out Common.DataCollectorStatisticParameters[] statParams)
  {
    return this._oDCollAsyncProt.GetStatisticParameters(out statParams);
  }

  /// <summary>
  /// Gestisce l'impostazione dei parametri di statistica impostati sull'apparecchiatura.
  /// </summary>
  /// <param name="statParams">Array in cui inserire i risultati restituiti restituito</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetStatisticParameters(
    Common.DataCollectorStatisticParameters[] statParams)
  {
    return this._oDCollAsyncProt.SetStatisticParameters(statParams);
  }

  /// <summary>
  /// Gestisce la lettura della configurazione delle SPC rules sull'apparecchiatura
  /// </summary>
  /// <param name="spcRulesSettings">Struttura di dati in cui ritornano le richieste richieste</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetSPCRules(
    out CommonExchangingClasses.SPCRuleSetting[] spcRulesSettings)
  {
    return this._oDCollAsyncProt.GetSPCRules(out spcRulesSettings);
  }

  /// <summary>
  /// Gestisce l'impostazione della parametrizzazione delle SPC rules per l'apparecchiatura.
  /// </summary>
  /// <param name="spcRulesSettings">Struttura che si intende impostare</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetSPCRules(
    CommonExchangingClasses.SPCRuleSetting[] spcRulesSettings)
  {
    return this._oDCollAsyncProt.SetSPCRules(spcRulesSettings);
  }

  /// <summary>
  /// Rimanda a console la media dell'ultimo subgroup di risultati effettuati
  /// </summary>
  /// <param name="spcLatestAverages"></param>
  /// <returns></returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetLatestAveragesSPCTest(
    CommonExchangingClasses.SPCLatestAverages spcLatestAverages)
  {
    return this._oDCollAsyncProt.SetLatestAveragesSPCTest(spcLatestAverages);
  }

  /// <summary>
  /// Gestisce la lettura dell'impostazione di una determinata parametrizzazione e curva associata.
  /// </summary>
  /// <param name="curveId">Identificativo della curva di cui si dovranno reperire i dati</param>
  /// <param name="curveParams">Struttura di dati in cui viene inserito il risultato della richiesta</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetCurveParameters(
    int curveId,
    out CommonExchangingClasses.CurveParametersStructure curveParams)
  {
    return this._oDCollAsyncProt.GetCurveParameters(curveId, out curveParams);
  }

  /// <summary>
  /// Gestisce la lettura dell'impostazione di una determinata curva
  /// </summary>
  /// <param name="curveId">Identificativo della curva di cui si dovranno reperire i dati</param>
  /// <param name="curveData">Dati della curva che intede recuperare l'utente</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(false)]
  public virtual Common.CallResult GetCurveData(
    int curveId,
    out CommonExchangingClasses.CurveDetailStructure curveData)
  {
    // A new, empty structure is returned even on failure, so callers never receive null. Only
    // CurvePoints is filled in.
    curveData = new CommonExchangingClasses.CurveDetailStructure();
    string[] fields = null;
    // The curve points are in the second element of the reply. Element 0 is not copied.
    Common.CallResult result = this._oDCollAsyncProt.GetCurveData(curveId, out fields);
    if (result == Common.CallResult.Success)
      curveData.CurvePoints = fields[1];
    return result;
  }

  /// <summary>
  /// Legge l'ultima curva trasmessa dallo STanalyzer
  /// </summary>
  /// <param name="lastCurve">Identificativo dell'ultima curva ricevuta</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetLastCurve(out int lastCurve)
  {
    return this._oDCollAsyncProt.GetLastCurve(out lastCurve);
  }

  /// <summary>
  /// Metodo di chiamata atto ad impostare sullo STanalyzer la condizione attraverso la quale il device
  /// deve incrementare il concetto di lotto
  /// </summary>
  /// <param name="batchIncrementCondition">La condizione attraverso cui incrementare il lotto</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetBatchIncrementCondition(
    Common.BatchIncrementCondition batchIncrementCondition)
  {
    // The enum is sent as its underlying integer value, so the enum numbering must match the
    // device codes.
    return this._oDCollAsyncProt.SetBatchIncrementCondition(Convert.ToInt32(batchIncrementCondition));
  }

  /// <summary>
  /// Metodo di chiamata atto a reperire sullo STanalyzer la condizione attraverso la quale il device
  /// incrementerà il concetto di lotto
  /// </summary>
  /// <param name="batchIncrementCondition">La condizione attraverso cui incrementerà il lotto</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetBatchIncrementCondition(
    out Common.BatchIncrementCondition batchIncrementCondition)
  {
    // If the call fails, or the device reports a value outside the enum, this default of OK is
    // what the caller receives, even when the return code is Success.
    batchIncrementCondition = Common.BatchIncrementCondition.OK;
    string[] fields = null;
    Common.CallResult result = this._oDCollAsyncProt.GetBatchIncrementCondition(out fields);
    // Convert.ToInt32 throws on a non-numeric second element. Only numeric values that are defined
    // enum members replace the default.
    if (result == Common.CallResult.Success && Enum.IsDefined(typeof (Common.BatchIncrementCondition), Convert.ToInt32(fields[1])))
      batchIncrementCondition = (Common.BatchIncrementCondition) Convert.ToInt32(fields[1]);
    return result;
  }

  /// <summary>
  /// Metodo di chiamata atto ad impostare sullo STanalyzer la modalità attraverso la quale il device
  /// deve gestire la segnalazione di fine lotto
  /// </summary>
  /// <param name="mode">La modalità di gestione del fine lotto</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetBatchRunningMode(Common.BatchRunningMode mode)
  {
    // Sent as the enum's integer value. GetBatchRunningMode reads it back the same way.
    return this._oDCollAsyncProt.SetBatchRunningMode(Convert.ToInt32(mode));
  }

  /// <summary>
  /// Metodo di chiamata atto a reperire sullo STanalyzer la modalità intrapresa dal device
  /// alla segnalazione di fine lotto
  /// </summary>
  /// <param name="mode">La modalità dell'esistente</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetBatchRunningMode(out Common.BatchRunningMode mode)
  {
    // ResetMode is returned whenever the read fails or the device value is not a defined
    // BatchRunningMode, so a Success result does not prove the value came from the device.
    mode = Common.BatchRunningMode.ResetMode;
    string[] fields = null;
    Common.CallResult result = this._oDCollAsyncProt.GetBatchRunningMode(out fields);
    // The value is taken from the second element of the reply. A non-numeric entry throws rather
    // than falling back to the default.
    if (result == Common.CallResult.Success && Enum.IsDefined(typeof (Common.BatchRunningMode), Convert.ToInt32(fields[1])))
      mode = (Common.BatchRunningMode) Convert.ToInt32(fields[1]);
    return result;
  }

  /// <summary>
  /// Metodo di chiamata atto ad impostare sullo STanalyzer la modalità attraverso la quale il device
  /// deve gestire lo stato di OverSpeed
  /// </summary>
  /// <param name="mode">La modalità di gestione del'overSpeed</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetOverSpeed(Common.OverSpeedMode mode)
  {
    // Sent as the integer value of OverSpeedMode. GetOverSpeed relies on the same numbering.
    return this._oDCollAsyncProt.SetOverSpeed(Convert.ToInt32(mode));
  }

  /// <summary>
  /// Metodo di chiamata atto a reperire sullo STanalyzer la modalità intrapresa dal device
  /// alla segnalazione di stato di overSpeed
  /// </summary>
  /// <param name="mode">La modalità dell'overSpeed</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetOverSpeed(out Common.OverSpeedMode mode)
  {
    // Enable is returned when the read fails or when the device value is not a defined
    // OverSpeedMode.
    mode = Common.OverSpeedMode.Enable;
    string[] fields = null;
    Common.CallResult result = this._oDCollAsyncProt.GetOverSpeed(out fields);
    // The same rule as the other enum reads applies here: the second element must parse as an
    // integer and be a defined member.
    if (result == Common.CallResult.Success && Enum.IsDefined(typeof (Common.OverSpeedMode), Convert.ToInt32(fields[1])))
      mode = (Common.OverSpeedMode) Convert.ToInt32(fields[1]);
    return result;
  }

  /// <summary>
  /// Gestisce l'impostazione del tiparo riguardanti la sorgente da gestire in caso di avvitatura
  /// </summary>
  /// <param name="type">Tipo di sorgente da impostare 
  /// <ol>
  /// <li>INSIDE</li>
  /// <li>OUTSIDE</li>
  /// <li>INSIDE_AND_OUTSIDE</li>
  /// </ol>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetSourceType(int type)
  {
    return this._oDCollAsyncProt.SetSourceType(type);
  }

  /// <summary>
  /// Gestisce la lettura del tiparo riguardanti la sorgente da gestire in caso di avvitatura
  /// </summary>
  /// <param name="fields">Buffer di ritorno da assegnare sempre, valorizzato con: 
  /// el[0] Do uno schema sulla richiesta da effettuare
  /// el[1] Valore di SourceType
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetSourceType(out string[] fields)
  {
    return this._oDCollAsyncProt.GetSourceType(out fields);
  }

  /// <summary>
  /// Imposta il tipo di gestione del tag in avvitatura per quanto riguarda la gestione della sorgente
  /// </summary>
  /// <param name="status">Tipo di stato da impostare
  /// <ol>
  /// <li>REQUIRED</li>
  /// <li>NOT_REQUIRED</li>
  /// </ol>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetTagRequired(int status)
  {
    return this._oDCollAsyncProt.SetTagRequired(status);
  }

  /// <summary>
  /// Richiede in lettura lo stato del tiparo Tag in avvitatura
  /// </summary>
  /// <param name="fields">Buffer di ritorno da assegnare sempre, valorizzato con: 
  /// el[0] Do uno schema sulla richiesta da effettuare
  /// el[1] Valore di TagCongif:
  /// <ol>
  /// <li>REQUIRED</li>
  /// <li>NOT_REQUIRED</li>
  /// </ol>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetTagRequired(out string[] fields)
  {
    return this._oDCollAsyncProt.GetTagRequired(out fields);
  }

  /// <summary>
  /// Imposta per la dima 16904 il valore in console del Tag relativo al Tool collegato.
  /// </summary>
  /// <param name="id">Identificativo normalizzato dal lato console</param>
  /// <param name="type">0 = Utensile non registrato, 1 = Utensile da deposito, 2 = Utensile da ufficio, 3 = Utensile da officina</param>
  /// <param name="descrition">Stringa relativa al Tag di ID passato</param>
  /// <param name="extendedInfo">se impostato a true indica che non bisogna effettuare modifiche ai dati. Questo parametro è utilizzato solo in ricezione e può dipendere dal tipo di dashboard utilizzato</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetTagId(
    int id,
    int type = 0,
    string descrition = "",
    bool extendedInfo = false)
  {
    return this._oDCollAsyncProt.SetTagId(id, type, descrition, extendedInfo);
  }

  /// <summary>
  /// Imposta per la dima 16904 il valore in console del Tag relativo al Tool collegato.
  /// </summary>
  /// <param name="fields">Buffer di ricezione delle informazioni (val[2]) Tag Id, (val[3]) Tag Type, (val[4]) Tag Description, (val[5]) Tag Id Extended Info.</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetTagId(out string[] fields)
  {
    return this._oDCollAsyncProt.GetTagId(out fields);
  }

  /// <summary>Funziona per recuperare informazioni sulla batteria interna allo STanalyzer</summary>
  /// <param name="fields">Buffer di ricezione delle informazioni (val[1][0]) Coming from COMBO Charger if True or form CELL otherwise, (val[1][1]) If Cell measurements Battery charging if True, SPARE if COMBO Charger,
  /// (val[1][2]) Battery status, (val[1][3]) Low voltage, (val[1][4]) Medium voltage, (val[1][5]) Hight voltage, (val[1][6]) Actual value</param>
  [ComVisible(true)]
  public virtual Common.CallResult GetBatteryInfo(out string[] fields)
  {
    return this._oDCollAsyncProt.GetBatteryInfo(out fields);
  }

  /// <summary>
  /// Gestisce la lettura della configurazione per quanto riguarda la funzionalità del XML_ALIAS impostata nell'apparecchiatura.
  /// La proprietà ritornata normalizza i nomi di risorse da tablet a quelli che sono nell'apparecchiatura
  /// </summary>
  /// <param name="configDetails">Struttura dati in cui il risultato della richiesta viene riportato</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetDeviceConfig(out string[] configDetails)
  {
    return this._oDCollAsyncProt.GetDeviceConfig(out configDetails);
  }

  /// <summary>
  /// Gestisce l'impostazione della configurazione per quanto riguarda la funzionalità del XML_ALIAS impostata nell'apparecchiatura.
  /// La proprietà ritornata normalizza i nomi di risorse da tablet a quelli che sono nell'apparecchiatura
  /// </summary>
  /// <param name="configDetails">Struttura da assegnare per l'impostazione della configurazione
  /// <ol>
  /// <li>bit0 Convenzione Tightening Status Bits Set/Clear
  /// <ul>
  /// <li>0 Tradizionale (world white)</li>
  /// <li>1 Invertita (US - green cross)</li>
  /// </ul>
  /// </li>
  /// <li>bit1 Convenzione Stati di Configurazione
  /// <ul>
  /// <li>0 Tradizionale (Set = True, Clr = False)</li>
  /// <li>1 Invertita (Set = False, Clr = True)</li>
  /// </ul>
  /// </li>
  /// <li>bit2 Formato dei Risultati (Convenzione Tradizionale solo)
  /// <ul>
  /// <li>0 ASCII ISO-8859-1/Latin-1</li>
  /// <li>1 UTF-16</li>
  /// </ul>
  /// </li>
  /// <li>bit3 Comportamento in caso di superamento scadenza calibrazione
  /// <ul>
  /// <li>0 Continua l'operatività normalmente</li>
  /// <li>1 Non effettua nessun operazione fino a effettuata una nuova Calibrazione</li>
  /// </ul>
  /// </li>
  /// </ol>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetDeviceConfig(ushort configDetails)
  {
    return this._oDCollAsyncProt.SetDeviceConfig(configDetails);
  }

  /// <summary>
  /// Gestisce la lettura del valore del contatore avvitatura di un determinato transduttore
  /// </summary>
  /// <param name="counterId">Identificativo del contatore
  /// <ul>
  /// <li>0 - contatore utente</li>
  /// <li>1 - contatore totale</li>
  /// </ul>
  /// </param>
  /// <param name="fields">Buffer di ritorno del risultato della lettura</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetTransducerTighteningCounter(
    int counterId,
    out string[] fields)
  {
    return this._oDCollAsyncProt.GetTransducerTighteningCounter(counterId, out fields);
  }

  /// <summary>
  /// Imposta il valore della soglia del contatore totale
  /// </summary>
  /// <param name="counterId"></param>
  /// <param name="threshold"></param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult SetTransducerTighteningCounterThreshold(
    int counterId,
    int threshold)
  {
    return this._oDCollAsyncProt.SetTransducerTighteningCounterThreshold(counterId, threshold);
  }

  /// <summary>
  /// Restituisce il valore della soglia del contatore
  /// </summary>
  /// <param name="counterId">identificativo del counter da leggere</param>
  /// <param name="fields">Buffer di ritorno della richiesta</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetTransducerTighteningCounterThreshold(
    int counterId,
    out string[] fields)
  {
    return this._oDCollAsyncProt.GetTransducerTighteningCounterThreshold(counterId, out fields);
  }

  /// <summary>Imposta se effettuare la verifica sul cambio screw</summary>
  /// <param name="check">
  /// 0 = check non richiesto sul cambio screw
  /// 1 = check richiesto quando cambia la screw
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetChangeScrewCheck(int check)
  {
    return this._oDCollAsyncProt.SetChangeScrewCheck(check);
  }

  /// <summary>Richiede il dato Change Screw Check</summary>
  /// <param name="check">
  /// 0 = check non richiesto sul cambio screw
  /// 1 = check richiesto quando cambia la screw
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetChangeScrewCheck(out int check)
  {
    return this._oDCollAsyncProt.GetChangeScrewCheck(out check);
  }

  /// <summary>
  /// Imposta il tipo di Wrench Lock attivo verso lo STanalyzer se esiste la gestione applicativa sulla cronologia dei risultati
  /// </summary>
  /// <param name="option">
  /// 0 = No Lock
  /// 1 = Simple Wrench Lock
  /// 2 = Advanced Switch Tag Lock
  /// 3 = Advanced Jump Screw Lock
  /// 4 = Advanced Start Job Lock
  /// 5 = JIT Results Sequence Lock
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetWrenchLock(int option)
  {
    return this._oDCollAsyncProt.SetWrenchLock(option);
  }

  /// <summary>
  /// Legge il tipo di Wrench Lock attivo verso lo STanalyzer in ottica di gestione sulla cronologia dei risultati
  /// </summary>
  /// <param name="option">
  /// 0 = No Lock
  /// 1 = Simple Wrench Lock
  /// 2 = Advanced Switch Tag Lock
  /// 3 = Advanced Jump Screw Lock
  /// 4 = Advanced Start Job Lock
  /// 5 = JIT Results Sequence Lock
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetWrenchLock(out int option)
  {
    return this._oDCollAsyncProt.GetWrenchLock(out option);
  }

  /// <summary>
  /// Permette di configurare la modalità di spegnimento dello STanalyzer, questo comando prevede che venga attivato la modalità Custom Pwr Auto Shutdown
  /// </summary>
  /// <param name="mode">
  /// Identificativo di stato di attivazione da configurare sullo STanalyzer
  /// 0 - MANUAL
  /// 1 - PWR_OFF
  /// 2 - IDLE_CHARGING
  /// 3 - IDLE_DISCHARGING
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetDevicePowerOffMode(int mode)
  {
    return this._oDCollAsyncProt.SetDevicePowerOffMode(mode);
  }

  /// <summary>
  /// Permette di leggere la modalità di spegnimento dello STanalyzer, se l'apparecchiatura è collegata ad un carica batteria e sono trascorsi i 15'' di inutilizzo,
  /// lo STanalyzer ignorerà il valore impostato e sarà spento manualmente 
  /// </summary>
  /// <param name="mode">
  /// Identificativo di stato di attivazione impostato sullo STanalyzer
  /// 0 - MANUAL
  /// 1 - PWR_OFF
  /// 2 - IDLE_CHARGING
  /// 3 - IDLE_DISCHARGING
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetDevicePowerOffMode(out int mode)
  {
    return this._oDCollAsyncProt.GetDevicePowerOffMode(out mode);
  }

  /// <summary>
  /// Permette di configurare la modalità di spegnimento in idle del display; in questo caso lo STanalyzer continuerà a funzionare nonostante sia non più visualizzato.
  /// </summary>
  /// <param name="mode">
  /// Identificativo di stato di attivazione da riportare sullo STanalyzer
  /// 0 - PWR_OFF_DISABLED
  /// 1 - PWR_OFF_INTERVAL_60_SECS
  /// 2 - PWR_OFF_INTERVAL_120_SECS
  /// 3 - PWR_OFF_FORCED
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetDisplaySwitchOffMode(int mode)
  {
    // The public name says SwitchOff, while the protocol call is the DisplayPowerOff one. The mode
    // value is passed through unchanged.
    return this._oDCollAsyncProt.SetDisplayPowerOffMode(mode);
  }

  /// <summary>
  /// Gestisce la lettura della modalità di spegnimento del display
  /// </summary>
  /// <param name="mode">
  /// Identificativo di stato di attivazione impostato sullo STanalyzer
  /// 0 - PWR_OFF_DISABLED
  /// 1 - PWR_OFF_INTERVAL_60_SECS
  /// 2 - PWR_OFF_INTERVAL_120_SECS
  /// 3 - PWR_OFF_FORCED
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetDisplaySwitchOffMode(out int mode)
  {
    // This reads the value written by SetDisplaySwitchOffMode, through the protocol's display
    // power-off read.
    return this._oDCollAsyncProt.GetDispalyPowerOffMode(out mode);
  }

  /// <summary>
  /// Gestisce la lettura del tipo di firmware con cui funziona la Master, questa richiesta è disponibile dalla revisione <b>445</b>
  /// </summary>
  /// <param name="fields">Buffer di ritorno del risultato della lettura</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  /// <remarks>c'è la possibilità che una macchina <see cref="F:CommonSignatureEventsBLM.CommonClasses.Common.KnownDevices.QShield_P" /> in condizione Shield </remarks>
  [ComVisible(true)]
  public virtual Common.CallResult GetFirmwareType(out string[] fields)
  {
    return this._oDCollAsyncProt.GetFirmwareType(out fields);
  }

  /// <summary>Funzione che restituisce lo stato del cypher layer</summary>
  /// <param name="fields">Ritorno dalla chiamata di richiesta</param>
  /// <returns>Ritorno appartenente alla tipologia CallResult</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetCipherLayerStatus(out string[] fields)
  {
    return this._oDCollAsyncProt.GetCipherLayerStatus(out fields);
  }

  /// <summary>
  /// Gestisce la lettura delle informazioni utili per il montaggio torsione/angolo cominciando dall'ultimo risultato disponibile.
  /// Sul controllo a pistola la struttura torna solo con alcune informazioni, quelle indicate all'inizio della tabella descrittiva del comando
  /// </summary>
  /// <param name="fields">Buffer di ritorno del risultato della lettura</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetTorqueAngleInfo(out string[] fields)
  {
    return this._oDCollAsyncProt.GetTorqueAngleInfo(out fields);
  }

  /// <summary>
  /// Gestisce la lettura informazioni dalla tool-box elettronica. Se la Master è connessa anche alla tool-box tramite la porta AUX,
  /// il metodo leggerà i dati dell'ultimo risultato memorizzato sulla tool-box stessa (il comando è valido per "PROXI TOOL").
  /// Qualora viceversa si stia dialogando direttamente con la tool-box il metodo leggerà i dati correntemente elaborati.
  /// </summary>
  /// <param name="fields">Buffer di ritorno del risultato della lettura</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  [ComVisible(true)]
  public virtual Common.CallResult GetElectronicInfo(out string[] fields)
  {
    return this._oDCollAsyncProt.GetElectronicInfo(out fields);
  }

  /// <summary>
  /// Metodo per dire se il dispositivo è abilitato alla gestione del FenrivioBox
  /// </summary>
  /// <param name="FenrivioBoxEnable">Se uguale a TRUE viene dichiarato il dispositivo come abilitato, FALSE è invece il valore da passare quando il dispositivo non è abilitato</param>
  /// <remarks>Il metodo funzionerà in modo corretto solo se sia lato master che transduttore viene dichiarato la presenza del FenrivioRoute nella chiamata di stato dell'unit</remarks>
  public virtual Common.CallResult GetFenrivioBoxEnable(out bool FenrivioBoxEnable)
  {
    return this._oDCollAsyncProt.GetFenrivioBoxEnable(out FenrivioBoxEnable);
  }

  /// <summary>Permette di forzare il master allo stato di abilitato</summary>
  /// <param name="FenrivioBoxEnable">Se uguale a TRUE viene dichiarato il dispositivo come abilitato, FALSE è invece il valore da passare quando il dispositivo non è abilitato</param>
  public virtual Common.CallResult SetFenrivioBoxEnable(bool FenrivioBoxEnable)
  {
    return this._oDCollAsyncProt.SetFenrivioBoxEnable(FenrivioBoxEnable);
  }

  /// <summary>Metodo per passare lo step di percorso al dispositivo</summary>
  /// <param name="routeInfo">Informazioni da definire per la ROUTE da passare alla macchina</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  /// <remarks>Il comando deve fare in modo che la chiamata TASK ROUTE ID/STEP LIST torni la lista degli steps</remarks>
  public virtual Common.CallResult SetFenrivioRouteData(
    CommonExchangingClasses.FenrivioRouteStructure routeInfo)
  {
    return this._oDCollAsyncProt.SetFenrivioRouteData(routeInfo);
  }

  /// <summary>
  /// Richiede al master i dati sulle informazioni di route effettuate e quali sono state utilizzate.
  /// Questo è un comando di carattere evolutivo utile per il proseguimento dei lavori in sessioni diverse dalle attuali continue con il device collegato.
  /// </summary>
  /// <param name="routeId"></param>
  /// <param name="routeInfo"></param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetFenrivioRouteData(
    int routeId,
    out CommonExchangingClasses.FenrivioRouteStructure routeInfo)
  {
    return this._oDCollAsyncProt.GetFenrivioRouteData(routeId, out routeInfo);
  }

  /// <summary>
  /// Imposta al master il currentPSetId o currentPSetName, questo comando richiede al master di
  /// impostare scompattazione il PSetID o il PSetName per farlo diventare il current PSET
  /// </summary>
  /// <param name="currentPSet">Struttura dati da configurare sullo STanalyzer</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetFenrivioRoutePSet(
    CommonExchangingClasses.FenrivioPSetStructure currentPSet)
  {
    return this._oDCollAsyncProt.SetFenrivioRoutePSet(currentPSet);
  }

  /// <summary>
  /// Richiede la lettura del currentPSetId tramite il comando verso il master
  /// </summary>
  /// <param name="pSetID"></param>
  /// <param name="currentPSet"></param>
  /// <returns></returns>
  public virtual Common.CallResult GetFenrivioRoutePSet(
    int pSetID,
    out CommonExchangingClasses.FenrivioPSetStructure currentPSet)
  {
    return this._oDCollAsyncProt.GetFenrivioRoutePSet(pSetID, out currentPSet);
  }

  /// <summary>
  /// Richiede lo scarico delle informazioni del risultato corrente effettuato con la macchina
  /// </summary>
  /// <param name="resultID">Identificativo in cui se = 0 raprresenta l'ultimo risultato effettuato, se maggiore di zero è il dato che rappresenta il risultato scelta</param>
  /// <param name="resultInfo">Struttura dati restituita da master riportante la informazione di risultato</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetFenrivioResult(
    int resultID,
    out CommonExchangingClasses.FenrivioResultStructure resultInfo)
  {
    return this._oDCollAsyncProt.GetFenrivioResult(resultID, out resultInfo);
  }

  /// <summary>
  /// Permette di eliminare tutti i riferimenti ai dati di questa route. Se non viene richiesta ne la cancellazione dei risultati e
  /// ne la successiva cancellazione dell'Header, verrà eliminato il riferimento presente al punto table ma tutti i risultati e le caratteristiche
  /// riferite alla route dovrebbero persistere
  /// </summary>
  /// <param name="routeId">Identificativo della route da cancellazione</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult DeleteFenrivioRoute(int routeId)
  {
    return this._oDCollAsyncProt.DeleteFenrivioRoute(routeId);
  }

  /// <summary>
  /// Permette di eliminare tutti i riferimenti ai dati di questa route in questo round.
  /// Se non viene richiesta ne la cancellazione dei risultati e
  /// ne la successiva cancellazione dell'Header, verrà eliminato il riferimento presente al punto table ma tutti i risultati e le caratteristiche
  /// riferite alla route dovrebbero persistere
  /// </summary>
  /// <param name="routeId">Identificativo della route da cancellazione</param>
  /// <param name="routeRunId">Identificativo incrementale del numero della Route effettuata e infine memorizzata nella macchina</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult DeleteFenrivioResults(int routeId, int routeRunId)
  {
    return this._oDCollAsyncProt.DeleteFenrivioResults(routeId, routeRunId);
  }

  /// <summary>
  /// Scrive sullo STanalyzer la lista del nome degli operatori definiti da macchina esterna chiamante quali quelli che andranno ad operare
  /// </summary>
  /// <param name="operatorList"></param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetFenrivioOperatorList(string operatorList)
  {
    return this._oDCollAsyncProt.SetFenrivioOperatorList(operatorList);
  }

  /// <summary>
  /// Permette di impostare lo stato della rete wi-fi on o off verso il device
  /// </summary>
  /// <param name="status">Stato da impostare sulla rete wifi dello STanalyzer</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetWiFiConnectionStatus(bool status)
  {
    return this._oDCollAsyncProt.SetWiFiConnectionStatus(status);
  }

  /// <summary>
  /// Permette di impostare lo stato della rete wi-fi on o off verso il device
  /// </summary>
  /// <param name="status">Stato da impostare sulla rete wifi dello STanalyzer</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetWiFiConnectionStatus(int status)
  {
    return this._oDCollAsyncProt.SetWiFiConnectionStatus(status);
  }

  /// <summary>
  /// Permette di leggere lo stato della rete wi-fi on o off verso il device
  /// </summary>
  /// <param name="status">Stato dello status della wifi da impostare</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetWiFiConnectionStatus(out bool status)
  {
    return this._oDCollAsyncProt.GetWiFiConnectionStatus(out status);
  }

  /// <summary>
  /// Permette di leggere lo stato della rete wi-fi on o off verso il device
  /// </summary>
  /// <param name="status">Stato dello status della wifi da impostare</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetWiFiConnectionStatus(out int status)
  {
    return this._oDCollAsyncProt.GetWiFiConnectionStatus(out status);
  }

  /// <summary>
  /// Permette di richiedere le informazioni della rete wi-fi come tipo di società proprietaria dell'apparecchiatura
  /// </summary>
  /// <param name="fields">Buffer di lavoro per la lettura delle risorse
  /// <ul>
  /// <li>fields[0] Comando che torna il buffer
  /// <ul>
  /// <li>WIFI/RADIOMODULE/INFO</li>
  /// </ul>
  /// </li>
  /// <li>fields[1] Indicativo di compagnia Ublox Wi-Fi radiomodule:
  /// <ul>
  /// <li>UBLOX</li>
  /// </ul>
  /// </li>
  /// </ul>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetWiFiRadioInformation(out string[] fields)
  {
    return this._oDCollAsyncProt.GetWiFiRadioInformation(out fields);
  }

  /// <summary>
  /// Legge le informazioni utili di rete con la strumentazione indicata, oltre a link_quality, descrizione: 
  /// <ul>
  /// <li>Link Quality: Indicatore consultivo per la valutazione dello stato di operatività della wifi</li>
  /// </ul>
  /// </summary>
  /// <remarks>Da revisione 10.1.5 in poi il link_quality raccolto con il comando del device sarà molto preciso, prima di tale versione la risoluzione riesce a discriminare solo 3 tipologie di stati
  ///<ul>
  /// <li>0 - Nessun segnale</li>
  /// <li>2 - Segnale intermittente</li>
  /// <li>4 - Ottimo segnale</li>
  ///</ul>
  /// Successivamente a tale revisione il valore restituito sarà compreso da 0 a 4, questo mette in condizione di coglierne le variazioni molto più fini,
  /// stato attuale del radio link:
  /// <ul>
  /// <li>0 - link assente
  /// <ul>
  /// <li>fallita qualsiasi fase di handshake con il masterunit (target server SR srSocketConnectRetry exhausted)</li>
  /// </ul>
  /// </li>
  /// <li>1 - link_quality_poor
  /// <ul>
  /// <li>esito socket positivo ma:
  /// <ul>
  /// <li>senza ricezione/trasmissione dati (cavo di collegamento Master/Unit scollegato, unit fuori dalla portata del Master, unit spenta, Master down, ecc ...)</li>
  /// <li>power save troppo aggressivo</li>
  /// </ul>
  /// </li>
  /// </ul>
  /// </li>
  /// <li>2 - link_quality_good
  /// <ul>
  /// <li>presenza comunicazione seriale Master/Unit (e viceversa) ma con anomalia link_quality_poor (rilevata da macchina a stati)</li>
  /// </ul>
  /// </li>
  /// <li>3 - link_quality_optimal
  /// <ul>
  /// <li>eventi pubblici (INTRODUCTION, ecc ...)  validamente processati da Master</li>
  /// </ul>
  /// </li>
  /// </ul>
  /// Tale miglioria ha comportato una proposta migliorativa anche dal lato Master (10.1.6)</remarks>
  /// <param name="fields">Buffer di lavoro per la lettura delle risorse
  /// <ul>
  /// <li>fields[0] Comando che torna il buffer
  /// <ul>
  /// <li>WIFI/QUALITY_LINK</li>
  /// </ul>
  /// </li>
  /// <li>fields[1] Indicatore di stato del segnale
  /// <ul>
  /// <li>0 - Nessun segnale</li>
  /// <li>2 - Segnale intermittente</li>
  /// <li>4 - Ottimo segnale</li>
  /// </ul>
  /// </li>
  /// </ul>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetWiFiParameters(out string[] fields)
  {
    return this._oDCollAsyncProt.GetWiFiParameters(out fields);
  }

  /// <summary>
  /// Imposta le informazioni di rete con la strumentazione indicata.
  /// Inviando ciò che è il risultato del comando WIFI/RADIOMODULE/GLOBAL e il risultato del comando WIFI/RADIOMODULE/INFO riferiti alla precedente, è possibile impostare come se avessimo letto dallo STanalyzer
  /// (Per informazioni sul comando leggere il documento "Interfirmware communication protocol" contenente le informazioni con cadenza di aggiornamento regolare nel firmware del device)
  /// </summary>
  /// <param name="fields">Struttura dati formattata con le informazioni da scaricare da remoto:</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  /// <remarks>Da revisione 4.5.11 della CommunicationManagerBL viene esteso lo STanalyzerNET con il metodo SetWiFiParameters</remarks>
  public virtual Common.CallResult SetWiFiParameters(string fields)
  {
    return this._oDCollAsyncProt.SetWiFiParameters(fields);
  }

  /// <summary>
  /// Legge lle informazioni TLS per la parte di WiFi
  /// </summary>
  /// <param name="fields">Buffer di lavoro per la lettura delle risorse
  /// <ul>
  /// <li>fields[0] Comando che torna il buffer
  /// <ul>
  /// <li>WIFI/TLS</li>
  /// </ul>
  /// </li>
  /// <li>fields[1] Gestione del servizio
  /// <ul>
  /// <li>BYPASS</li>
  /// <li>CLIENT</li>
  /// <li>SERVER</li>
  /// </ul>
  /// </li>
  /// <li>fields[2] Gestione sul certificato del server
  /// <ul>
  /// <li>NONE</li>
  /// <li>OPTIONAL</li>
  /// <li>REQUIRED</li>
  /// </ul>
  /// </li>
  /// <li>fields[3] Gestione sul certificato del client
  /// <ul>
  /// <li>NONE</li>
  /// <li>OPTIONAL</li>
  /// <li>REQUIRED</li>
  /// </ul>
  /// </li>
  /// <li>fields[4] Gestione del protocollo
  /// <ul>
  /// <li>NO_SSL3</li>
  /// <li>NO_TLS1</li>
  /// <li>NO_TLS1_1</li>
  /// <li>NO_TLS1_2</li>
  /// </ul>
  /// </li>
  /// <li>fields[5] Gestione del protocollo di scambio
  /// <ul>
  /// <li>DHE-RSA-AES256-GCM-SHA384</li>
  /// <li>ECDHE-RSA-AES256-GCM-SHA384</li>
  /// </ul>
  /// </li>
  /// <li>fields[6] Server CA torque_device_2048.crt</li>
  /// <li>fields[7] Buffer con le CA da tenere in considerazione in caso di utilizzo del certificato master</li>
  /// <li>fields[8] Buffer di Server_Datetime w/ format and CRLF termination (CC/YY HH:MM) SEMPRE ASSEGNATO!!!</li>
  /// </ul>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetWiFiTlsInfo(out string[] fields)
  {
    return this._oDCollAsyncProt.GetWiFiTlsInfo(out fields);
  }

  /// <summary>
  /// Imposta la gestione TLS verso lo STanalyzer
  /// </summary>
  /// <param name="fields">Struttura dei dati atta per l'impostazione di parametrizzazione della gestione TLS
  /// <ul>
  /// <li>fields[0] Comando che torna il buffer
  /// <ul>
  /// <li>WIFI/TLS</li>
  /// </ul>
  /// </li>
  /// <li>fields[1] Gestione del servizio (obbligatorio)
  /// <ul>
  /// <li>BYPASS</li>
  /// <li>CLIENT</li>
  /// <li>SERVER</li>
  /// </ul>
  /// </li>
  /// <li>fields[2] Gestione sul certificato del server
  /// <ul>
  /// <li>NONE</li>
  /// <li>OPTIONAL</li>
  /// <li>REQUIRED</li>
  /// </ul>
  /// </li>
  /// <li>fields[3] Gestione sul certificato del client
  /// <ul>
  /// <li>NONE</li>
  /// <li>OPTIONAL</li>
  /// <li>REQUIRED</li>
  /// </ul>
  /// </li>
  /// <li>fields[4] Gestione del protocollo
  /// <ul>
  /// <li>NO_SSL3</li>
  /// <li>NO_TLS1</li>
  /// <li>NO_TLS1_1</li>
  /// <li>NO_TLS1_2</li>
  /// </ul>
  /// </li>
  /// <li>fields[5] Gestione del protocollo di scambio
  /// <ul>
  /// <li>DHE-RSA-AES256-GCM-SHA384</li>
  /// <li>ECDHE-RSA-AES256-GCM-SHA384</li>
  /// </ul>
  /// </li>
  /// <li>fields[6] Server CA torque_device_2048.crt</li>
  /// <li>fields[7] Buffer con le CA da tenere in considerazione in caso di utilizzo del certificato master</li>
  /// <li>fields[8] Buffer di Server_Datetime w/ format and CRLF termination (YYYY/MM/DD-HH:MM:SS) SEMPRE ASSEGNATO!!!</li>
  /// </ul>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetWiFiTlsInfo(string fields)
  {
    return this._oDCollAsyncProt.SetWiFiTlsInfo(fields);
  }

  /// <summary>Permette di inviare il file per la parte di TLS verso lo STanalyzer</summary>
  /// <param name="fields">Struttura dati con i dati atti all'invio del file master_data.crt
  /// <ul>
  /// <li>fields[0] Comando di riferimento sulla WIFI/TLS/FILE</li>
  /// <li>fields[1] DataSize, e.g.: "00000239" (i.e.: 57A) - CRLF terminated SEMPRE ASSEGNATO!!!</li>
  /// <li>fields[2] Certificato trasferito dal Master</li>
  /// </ul>
  /// </param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SendWiFiTlsFile(string fields)
  {
    return this._oDCollAsyncProt.SendWiFiTlsFile(fields);
  }

  /// <summary>
  /// Permette in scrittura di formattare lo stato di chiusura impostando il valore desiderato e passandolo al comando
  /// </summary>
  /// <param name="resultsCount">Risultati non confermati che accendono la spia di Wrench Lock</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult GetWiFiWrenchLock(out int resultsCount)
  {
    return this._oDCollAsyncProt.GetWiFiWrenchLock(out resultsCount);
  }

  /// <summary>
  /// Permette in scrittura di formattare lo stato di chiusura impostando il valore desiderato e passandolo al comando
  /// </summary>
  /// <param name="resultsCount">Risultati non confermati che accendono la spia di Wrench Lock</param>
  /// <returns>Tipologia di chiamata eseguita</returns>
  public virtual Common.CallResult SetWiFiWrenchLock(int resultsCount)
  {
    return this._oDCollAsyncProt.SetWiFiWrenchLock(resultsCount);
  }
}
