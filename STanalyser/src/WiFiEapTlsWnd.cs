/*
 * Lets the user view and upload the EAP-TLS certificate and private key files used by the device's
 * Wi-Fi link, talking to the device through StartSTanalyserManagement.STAProtocol. On load the
 * form reads the device's current TLS file names, sizes and expiration date and shows them; if
 * that read fails it sets IsTlsAvailable to false and closes itself. Browsing picks a local file,
 * and a .p12 or .pfx bundle is opened with a password and split into a DER certificate and a DER
 * RSA private key, which are written under the startup folder. Each Add button sends one file:
 * Wi-Fi is switched off if it was on, then a start frame, the content as hex blocks and a stop
 * frame are sent, and the connection is switched back on. OK checks that user, certificate and key
 * are filled in and stores the user and expiration date in WiFiEapTls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Threading;

using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using static CommunicationManagerBLM.Common;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;

namespace STanalyser
{
    public partial class WiFiEapTlsWnd : System.Windows.Forms.Form
    {
        #region Constants

        /// <summary>
        /// Module type value that makes the constructor pick the 8 KB file size limit instead of
        /// the 5 KB one.
        /// </summary>
        private const int MODULE_TYPE_ODINW2 = 5;

        /// <summary>
        /// One transfer block is 128 bytes, sent as 256 hex characters (two per byte). EncodeLength
        /// also uses 128 as the DER short-form limit and as the long-form flag bit 0x80.
        /// </summary>
        private const int FILE_BLOCK_SIZE_BYTE                  = 128;
        private const int FILE_BLOCK_SIZE_HEX                   = 256;
        /// <summary>
        /// File names longer than this are rejected when read, and shorter names are padded with
        /// spaces to this width in the start frame.
        /// </summary>
        private const int FILE_NAME_MAX_LEGTH                   = 50;
        /// <summary>
        /// Upper limits on file content in bytes: 5120 and 8192.
        /// </summary>
        private const int FILE_SIZE_MAX_LEGTH                   = 5 * 1024;
        private const int FILE_SIZE_MAX_LEGTH_UBLOX_NEW         = 8 * 1024;

        /// <summary>
        /// Pauses in milliseconds: between data blocks, after switching the Wi-Fi connection, and
        /// before the stop frame.
        /// </summary>
        private const int SETTINGS_MICRO_DELAY     = 100;
        private const int SETTINGS_DELAY           = 3000;
        private const int SETTINGS_EXTENDED_DELAY  = 5000;

        /// <summary>
        /// Subfolder of the startup path that receives the files produced by ConvertP12ToDER.
        /// </summary>
        private const string TEMP_FOLDER                    = "Certificates";

        /// <summary>
        /// First field of a transfer frame; the stop frame is the start frame with its first
        /// character swapped from 0 to 1.
        /// </summary>
        private enum EapTlsActionIndex
        {
            Start = 0,
            Stop = 1,
        }

        /// <summary>
        /// Second field of a transfer frame, sent as the decimal text of the value.
        /// </summary>
        private enum EapTlsFileIndex
        {
            Certificate = 0,
            Key = 1,
        }

        /// <summary>
        /// Positions in the string array returned by GetWiFiTlsInfo; position 0 is never read.
        /// CmdLength is the minimum array length accepted, so that position 5 exists.
        /// </summary>
        private enum EapTlsGetInfoIndex
        {
            CertificateName = 1,
            CertificateSize = 2,
            ExpirationDate = 3,
            KeyName = 4,
            KeySize = 5,
            CmdLength = 6,
        }

        /// <summary>
        /// Field order of the frame that SendFile builds: action, file type, padded name, size in
        /// bytes.
        /// </summary>
        private enum EapTlsSetInfoIndex
        {
            Action = 0,
            FileType = 1,
            FileName = 2,
            FileSize = 3,
        }
        #endregion

        #region Attribute
        /// <summary>
        /// Set when the browsed certificate ends in .p12 or .pfx; while set, key browsing is
        /// disabled and a successful certificate upload also loads the converted key file.
        /// </summary>
        private bool                    _isP12File;
        private int                     _moduleType;
        /// <summary>
        /// Size limit for both files, chosen in the constructor from the module type.
        /// </summary>
        private int                     _fileMaxLength;
        /// <summary>
        /// Set to false when the device's TLS info cannot be read on load; the caller can check it
        /// after the form closes.
        /// </summary>
        private bool                    _isTlsAvailable;
        /// <summary>
        /// When set before the form is shown, Load runs CheckSettings once after showing the
        /// device's data, so empty fields are marked straight away.
        /// </summary>
        private bool                    _isCheckSettings;
        private string                  _startupPath;
        private System.Windows.Forms.ErrorProvider _errorProvider;
        /// <summary>
        /// Holds both the values read from the device and the names, contents and sizes of the
        /// locally chosen files. Load reads DomainUser from it, so a caller-supplied object must be
        /// assigned before the form is shown.
        /// </summary>
        private WiFiEapTlsInfo          _wifiEapTlsInfo;
        /// <summary>
        /// Paths of the unencrypted key files written by ConvertP12ToDER; OnFormClosed deletes each
        /// one.
        /// </summary>
        private List<string>            _keyFilesP12;

        #endregion

        #region Properties

        public bool IsTlsAvailable { get { return _isTlsAvailable; } set { _isTlsAvailable = value; } }
        public bool IsCheckSettings { get { return _isCheckSettings; } set { _isCheckSettings = value; } }
        /// <summary>
        /// A caller can replace the default object created in the constructor; after OK it carries
        /// the trimmed domain user and the expiration date.
        /// </summary>
        public WiFiEapTlsInfo WiFiEapTls { get { return _wifiEapTlsInfo; } set { _wifiEapTlsInfo = value; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public WiFiEapTlsWnd(string startupPath, int moduleType)
        {
            InitializeComponent();

            #region Set attributes

            _startupPath = startupPath;
            _moduleType = moduleType;
            _isP12File = false;
            _isTlsAvailable = true;
            _isCheckSettings = false;
            // Default empty info, used unless the caller assigns WiFiEapTls before showing the
            // form.
            _wifiEapTlsInfo = new WiFiEapTlsInfo();
            _keyFilesP12 = new List<string>();
            // Marks the first empty required field in CheckSettings.
            _errorProvider = new ErrorProvider();
            _errorProvider.Clear();
            // Example: module type 5 gives a limit of 8192 bytes; any other type gives 5120.
            if (_moduleType == MODULE_TYPE_ODINW2)
            {
                _fileMaxLength = FILE_SIZE_MAX_LEGTH_UBLOX_NEW;
            }
            else
            {
                _fileMaxLength = FILE_SIZE_MAX_LEGTH;
            }

            #endregion
        }

        #endregion

        #region Methods

        #region Form event handler

        private void WiFiEapTlsWnd_Load(object sender, EventArgs e)
        {
            textBoxDomainUser.Text = _wifiEapTlsInfo.DomainUser;
            // Reads both certificate and key info from the device; on failure GetTlsFilesInfo has
            // already shown the error message.
            if (GetTlsFilesInfo(true, true) == CallResult.Success)
            {
                ShowTlsFilesInfo(true, true);
                if (_isCheckSettings)
                {
                    // Reset before the call so the check runs only on this first load.
                    _isCheckSettings = false;
                    CheckSettings();
                }
            }
            else
            {
                _isTlsAvailable = false;
                // Closing from Load ends the dialog; the caller learns why through IsTlsAvailable.
                this.Close();
            }
        }

        /// <summary>
        /// The unencrypted private keys converted from bundles are read only while the window is
        /// open, so they are deleted when it closes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (string keyFile in _keyFilesP12)
            {
                File.Delete(keyFile);
            }
            base.OnFormClosed(e);
        }

        #endregion

        #region TextBox event handler

        private void textBoxDomainUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key press as handled stops the semicolon from reaching the text box. The
            // semicolon is also the field separator in the frames SendFile builds.
            if (e.KeyChar.Equals(';'))
            {
                e.Handled = true;
                Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_WIFI_SEMICOLON_NOT_ALLOWED"));
            }
        }

        private void textBoxDomainUser_TextChanged(object sender, EventArgs e)
        {
            // ErrorProvider.Clear removes the error marks from every control, not only from this
            // box.
            if (!string.IsNullOrEmpty(textBoxDomainUser.Text.Trim()))
            {
                _errorProvider.Clear();
            }
        }

        #endregion

        #region Button event handler

        private void buttonBrowseCertificate_Click(object sender, EventArgs e)
        {
            // BrowseFile returns an empty string when the dialog is cancelled, which leads into
            // the branch that disables Add and Delete.
            textBoxCertificate.Text = BrowseFile(Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_CERTIFICATE_FILE_EXTENDED"));
            if (string.IsNullOrEmpty(textBoxCertificate.Text))
            {
                buttonAddCertificate.Enabled = false;
                buttonDeleteCertificate.Enabled = false;
            }
            else
            {
                // Lower-casing makes the extension check case-insensitive, so ".PFX" also counts
                // as a bundle.
                _isP12File = (textBoxCertificate.Text.ToLower().EndsWith(".p12") || textBoxCertificate.Text.ToLower().EndsWith(".pfx"));
                // A bundle brings its own private key, so a separate key file is not browsed for.
                buttonBrowseKey.Enabled = !_isP12File;
                if (_isP12File)
                {
                    // If the password is cancelled or wrong, or the bundle has no private key, the
                    // certificate box and info are refilled from the device so the form shows the
                    // current device state again.
                    if (!ConvertP12ToDER())
                    {
                        if (GetTlsFilesInfo(true, false) == CallResult.Success)
                        {
                            ShowTlsFilesInfo(true, false);
                        }
                        _isP12File = false;
                        return;
                    }
                }
                // After a conversion the box holds the path of the extracted .cert.der file, so
                // that is the file read here rather than the bundle.
                if (ReadCertificateFile())
                {
                    buttonAddCertificate.Enabled = true;
                    buttonDeleteCertificate.Enabled = true;
                }
            }
        }

        private void buttonBrowseKey_Click(object sender, EventArgs e)
        {
            textBoxKey.Text = BrowseFile(Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_KEY_FILE"));
            if (string.IsNullOrEmpty(textBoxKey.Text))
            {
                buttonAddKey.Enabled = false;
                buttonDeleteKey.Enabled = false;
            }
            else
            {
                // ReadKeyFile enforces the name and size limits; Add and Delete are enabled only
                // if they pass.
                if (ReadKeyFile())
                {
                    buttonAddKey.Enabled = true;
                    buttonDeleteKey.Enabled = true;
                }
            }
        }

        private void buttonAddCertificate_Click(object sender, EventArgs e)
        {
            bool connectionStatus = false;
            // Disabling the panel keeps the user from changing the selection while the file is
            // being sent.
            panelEAPTLS.Enabled = false;
  
            // connectionStatus reports whether Wi-Fi was connected before the transfer; SendFile
            // switches it off in that case.
            if (SendFile(Convert.ToInt32(EapTlsFileIndex.Certificate), out connectionStatus) == CallResult.Success)
            {
                buttonAddCertificate.Enabled = false;
                // Refreshes only the certificate fields from the device, so the box and expiration
                // date show what the device now holds.
                if (GetTlsFilesInfo(true, false) == CallResult.Success)
                {
                    ShowTlsFilesInfo(true, false);
                }

                // The connection is switched back on only if it was on before, after waiting for
                // the device to settle.
                if (connectionStatus)
                {
                    Thread.Sleep(SETTINGS_DELAY);
                    ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetWiFiConnectionStatus(true);
                }

                // For a bundle the converted key path is already in textBoxKey, so the key is
                // loaded only once the certificate has been sent, and only then can it be added.
                if (_isP12File && ReadKeyFile())
                {
                    buttonAddKey.Enabled = true;
                    buttonDeleteKey.Enabled = true;
                }
            }
            else
            {
                string message = Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_WRITE_ERROR");
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
                }
                MessageBox.Show(message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            panelEAPTLS.Enabled = true;
        }

        private void buttonDeleteCertificate_Click(object sender, EventArgs e)
        {

        }

        private void buttonAddKey_Click(object sender, EventArgs e)
        {
            bool connectionStatus = false;
            panelEAPTLS.Enabled = false;
            
            // Same sequence as adding the certificate, but only the key fields are refreshed from
            // the device afterwards.
            if (SendFile(Convert.ToInt32(EapTlsFileIndex.Key), out connectionStatus) == CallResult.Success)
            {
                buttonAddKey.Enabled = false;
                if (GetTlsFilesInfo(false, true) == CallResult.Success)
                {
                    ShowTlsFilesInfo(false, true);
                }

                if (connectionStatus)
                {
                    Thread.Sleep(SETTINGS_DELAY);
                    ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetWiFiConnectionStatus(true);
                }
            }
            else
            {
                string message = Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_WRITE_ERROR");
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
                }
                MessageBox.Show(message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            panelEAPTLS.Enabled = true;
        }

        private void buttonDeleteKey_Click(object sender, EventArgs e)
        {

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Refreshes both files' info from the device first, so the checks below look at what
            // the device holds rather than at the local selection.
            GetTlsFilesInfo(true, true);
            ShowTlsFilesInfo(true, true);

            if (CheckSettings())
            {
                _wifiEapTlsInfo.DomainUser = textBoxDomainUser.Text.Trim();
                // Stored as ddMMyyyy with zero padding: a picker value on day 7 of month 9 gives
                // "07", then "09", then the four-digit year.
                _wifiEapTlsInfo.ExpirationDate = dateTimePickerExpirationDate.Value.Day.ToString().PadLeft(2, '0');
                _wifiEapTlsInfo.ExpirationDate += dateTimePickerExpirationDate.Value.Month.ToString().PadLeft(2, '0');
                _wifiEapTlsInfo.ExpirationDate += dateTimePickerExpirationDate.Value.Year.ToString().PadLeft(4, '0');

                // Setting DialogResult before Close lets the caller of ShowDialog see OK.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        #region Private methods

        // Manage browse file
        private string BrowseFile(string fileFilter)
        {
            // Returns the chosen path, or an empty string when the dialog is cancelled.
            string fileName = string.Empty;

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = ".der";
            fileDialog.Filter = fileFilter;
            fileDialog.FilterIndex = 0;
            fileDialog.RestoreDirectory = true;
            fileDialog.Multiselect = false;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = fileDialog.FileName;
            }

            return fileName;
        }

        // Manage read certificate file
        private bool ReadCertificateFile()
        {
            // Takes the file name after the last path separator and the whole file content. A name over
            // 50 characters or content over _fileMaxLength clears the box and returns false.
            // Example: with the 5 KB limit, 5120 bytes is accepted and 5121 is rejected.
            bool retvalue = false;
            string message = string.Empty;
            // Splits the full path on the directory separator; for example "C:\certs\client.der"
            // yields "client.der" as the last element.
            string[] partialText = textBoxCertificate.Text.Replace(Path.DirectorySeparatorChar.ToString(), "#").Split('#');
            if (partialText != null && partialText.Length > 0)
            {
                if (partialText[partialText.Length - 1].Length > FILE_NAME_MAX_LEGTH)
                {
                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_NAME_TOO_LONG").Replace("#MAX_LENGTH#", FILE_NAME_MAX_LEGTH.ToString()),Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxCertificate.ResetText();
                }
                else
                {
                    _wifiEapTlsInfo.CertificateFileName = partialText[partialText.Length - 1];
                    _wifiEapTlsInfo.CertificateFileContent = File.ReadAllBytes(textBoxCertificate.Text);
                    if (_wifiEapTlsInfo.CertificateFileContent != null)
                    {
                        if (_wifiEapTlsInfo.CertificateFileContent.Length > _fileMaxLength)
                        {
                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_SIZE_TOO_LONG").Replace("#MAX_LENGTH#", _fileMaxLength.ToString()),Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            textBoxCertificate.ResetText();
                        }
                        else
                        {
                            retvalue = true;
                            // The size is stored only for an accepted file; SendFile uses it for
                            // the start frame and the progress bar.
                            _wifiEapTlsInfo.CertificateFileSize = _wifiEapTlsInfo.CertificateFileContent.Length;
                        }
                    }
                }
            }
            return retvalue;
        }

        // Manage read key file
        private bool ReadKeyFile()
        {
            // Applies the same rules as ReadCertificateFile to textBoxKey: a name over 50
            // characters or content over _fileMaxLength clears the box and returns false, and
            // success fills KeyFileName, KeyFileContent and KeyFileSize.
            bool retvalue = false;
            string message = string.Empty;
            string[] partialText = textBoxKey.Text.Replace(Path.DirectorySeparatorChar.ToString(), "#").Split('#');
            if (partialText != null && partialText.Length > 0)
            {
                if (partialText[partialText.Length - 1].Length > FILE_NAME_MAX_LEGTH)
                {
                    MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_NAME_TOO_LONG").Replace("#MAX_LENGTH#", FILE_NAME_MAX_LEGTH.ToString()),Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxKey.ResetText();
                }
                else
                {
                    _wifiEapTlsInfo.KeyFileName = partialText[partialText.Length - 1];
                    // Name and content are stored before the size check, so a rejected oversize
                    // file still leaves them in _wifiEapTlsInfo; only KeyFileSize keeps its
                    // previous value.
                    _wifiEapTlsInfo.KeyFileContent = File.ReadAllBytes(textBoxKey.Text);
                    if (_wifiEapTlsInfo.KeyFileContent != null)
                    {
                        if (_wifiEapTlsInfo.KeyFileContent.Length > _fileMaxLength)
                        {
                            MessageBox.Show(Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_SIZE_TOO_LONG").Replace("#MAX_LENGTH#", _fileMaxLength.ToString()),Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            textBoxKey.ResetText();
                        }
                        else
                        {
                            retvalue = true;
                            _wifiEapTlsInfo.KeyFileSize = _wifiEapTlsInfo.KeyFileContent.Length;
                        }
                    }
                }
            }

            return retvalue;
        }

        //Get current TLS files info
        internal CallResult GetTlsFilesInfo(bool certificate, bool key)
        {
            string[] partialText = null;
            string message = string.Empty;
            CallResult retvalue = CallResult.Error;

            try
            {
                // The device's reply is split into fields that are read by EapTlsGetInfoIndex
                // position.
                retvalue = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetWiFiTlsInfo(out partialText);
                // A reply with fewer than 6 fields is handled like a failed call, so positions 1
                // to 5 are always present when they are read.
                if (retvalue == CallResult.Success && partialText != null && partialText.Length >= Convert.ToInt32(EapTlsGetInfoIndex.CmdLength))
                {
                    if (certificate)
                    {
                        _wifiEapTlsInfo.CertificateFileName = partialText[Convert.ToInt32(EapTlsGetInfoIndex.CertificateName)].Trim();
                        // Convert.ToInt32 throws on a non-numeric size field; the catch below
                        // turns that into Error with a message box.
                        _wifiEapTlsInfo.CertificateFileSize = Convert.ToInt32(partialText[Convert.ToInt32(EapTlsGetInfoIndex.CertificateSize)].Trim());
                        _wifiEapTlsInfo.ExpirationDate = partialText[Convert.ToInt32(EapTlsGetInfoIndex.ExpirationDate)].Trim();
                    }
                    if (key)
                    {
                        _wifiEapTlsInfo.KeyFileName = partialText[Convert.ToInt32(EapTlsGetInfoIndex.KeyName)].Trim();
                        _wifiEapTlsInfo.KeyFileSize = Convert.ToInt32(partialText[Convert.ToInt32(EapTlsGetInfoIndex.KeySize)].Trim());
                    }
                }
                else
                {
                    // ParameterNotSupported is returned unchanged so the caller can tell an
                    // unsupported feature apart from a read failure; every other failure,
                    // including a successful call with a short reply, becomes Error.
                    if (retvalue == CallResult.ParameterNotSupported)
                    {
                        message = Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_NOT_SUPPORTED");
                    }
                    else
                    {
                        message = Utilities.GetLocalizedStringResource("IDS_WIFI_TLS_INFO_READ_ERROR");
                        retvalue = CallResult.Error;
                    }

                    if (StartSTanalyserManagement.LogEnabled)
                    {
                        Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + message);
                    }
                    MessageBox.Show(message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exc)
            {
                retvalue = CallResult.Error;
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + exc.Message);
                }
                MessageBox.Show(exc.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return retvalue;
        }

        // Manage TLS files info
        private void ShowTlsFilesInfo(bool certificate, bool key)
        {
            if (certificate)
            {
                textBoxCertificate.Text = _wifiEapTlsInfo.CertificateFileName;
                try
                {
                    // The stored date is parsed with Italian culture rules, day before month. If
                    // parsing fails, the picker is hidden and a red label takes its place.
                    dateTimePickerExpirationDate.Value = Convert.ToDateTime(_wifiEapTlsInfo.ExpirationDate, new CultureInfo("it-IT"));
                }
                catch
                {
                    dateTimePickerExpirationDate.Visible = false;
                    labelExpirationDateInvalid.Text = Utilities.GetLocalizedStringResource("IDS_KNOWN_DEVICE_0");
                    labelExpirationDateInvalid.Visible = true;
                }
            }
            if (key)
            {
                textBoxKey.Text = _wifiEapTlsInfo.KeyFileName;
            }
        }

        // Manage send file
        private CallResult SendFile(int fileType, out bool connectionStatus)
        {
            // Blocks the UI thread for the whole transfer, including the Thread.Sleep pauses, and
            // shows a wait cursor meanwhile.
            byte[] fileContent = null;
            string frameToSend = string.Empty, blockToSend = string.Empty, workFileContent = string.Empty;
            CallResult callResult = CallResult.LibraryError;

            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;
            connectionStatus = false;
            try
            {
                // Maximum starts at 1 and is replaced once the file size is known.
                progressBarTransfer.Minimum = 0;
                progressBarTransfer.Maximum = 1;
                progressBarTransfer.Value = 0;
                progressBarTransfer.Step = 1;

                // The status read here is passed back to the caller through the out parameter, so
                // the caller knows whether to reconnect.
                callResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetWiFiConnectionStatus(out connectionStatus);
                if (callResult == CallResult.Success)
                {
                    if (connectionStatus)
                    {
                        // The result of the disconnect decides whether the transfer goes ahead.
                        callResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetWiFiConnectionStatus(false);
                        Thread.Sleep(SETTINGS_DELAY);
                    }

                    if (callResult == CallResult.Success)
                    {
                        // Start frame layout: action;type;name padded to 50;size;. Example:
                        // certificate "a.der" of 300 bytes gives "0;0;" + "a.der" + 45 spaces +
                        // ";300;".
                        frameToSend = frameToSend + Convert.ToInt32(EapTlsActionIndex.Start).ToString() + ";";
                        frameToSend = frameToSend + fileType.ToString() + ";";

                        if (fileType == Convert.ToInt32(EapTlsFileIndex.Certificate))
                        {
                            frameToSend = frameToSend + _wifiEapTlsInfo.CertificateFileName.PadRight(FILE_NAME_MAX_LEGTH, ' ') + ";";
                            frameToSend = frameToSend + _wifiEapTlsInfo.CertificateFileSize.ToString() + ";";
                            // Progress steps are the block count plus one for the start frame and
                            // one for the stop frame. Example: 300 bytes is 2 full blocks plus 44
                            // bytes, so 300/128 + 3 = 5; 256 bytes is exactly 2 blocks, so 256/128
                            // + 2 = 4.
                            if ((_wifiEapTlsInfo.CertificateFileSize % FILE_BLOCK_SIZE_BYTE) > 0)
                            {
                                progressBarTransfer.Maximum = (_wifiEapTlsInfo.CertificateFileSize / FILE_BLOCK_SIZE_BYTE) + 3;
                            }
                            else
                            {
                                progressBarTransfer.Maximum = (_wifiEapTlsInfo.CertificateFileSize / FILE_BLOCK_SIZE_BYTE) + 2;
                            }
                            fileContent = _wifiEapTlsInfo.CertificateFileContent;
                        }
                        else if (fileType == Convert.ToInt32(EapTlsFileIndex.Key))
                        {
                            frameToSend = frameToSend + _wifiEapTlsInfo.KeyFileName.PadRight(FILE_NAME_MAX_LEGTH, ' ') + ";";
                            frameToSend = frameToSend + _wifiEapTlsInfo.KeyFileSize.ToString() + ";";
                            if ((_wifiEapTlsInfo.KeyFileSize % FILE_BLOCK_SIZE_BYTE) > 0)
                            {
                                progressBarTransfer.Maximum = (_wifiEapTlsInfo.KeyFileSize / FILE_BLOCK_SIZE_BYTE) + 3;
                            }
                            else
                            {
                                progressBarTransfer.Maximum = (_wifiEapTlsInfo.KeyFileSize / FILE_BLOCK_SIZE_BYTE) + 2;
                            }
                            
                            fileContent = _wifiEapTlsInfo.KeyFileContent;
                        }

                        callResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetWiFiTlsInfo(frameToSend);
                        if (callResult == CallResult.Success)
                        {
                            progressBarTransfer.PerformStep();
                            // BitConverter.ToString gives upper-case pairs joined by dashes, such
                            // as "3A-0F"; removing the dashes leaves two hex characters per byte.
                            workFileContent = BitConverter.ToString(fileContent);
                            workFileContent = workFileContent.Replace("-", string.Empty);

                            // Sends 256-character chunks until the hex runs out or a send fails.
                            // Example: 300 bytes become 600 characters, sent as 256, 256, then 88
                            // padded with 168 '0' characters; the start frame carries the true
                            // size of 300.
                            while (workFileContent.Length > 0 && callResult == CallResult.Success)
                            {
                                if (workFileContent.Length > FILE_BLOCK_SIZE_HEX)
                                {
                                    blockToSend = workFileContent.Substring(0, FILE_BLOCK_SIZE_HEX);
                                    workFileContent = workFileContent.Substring(FILE_BLOCK_SIZE_HEX);
                                }
                                else if (workFileContent.Length == FILE_BLOCK_SIZE_HEX)
                                {
                                    blockToSend = workFileContent;
                                    workFileContent = string.Empty;
                                }
                                else
                                {
                                    blockToSend = workFileContent.Substring(0);
                                    blockToSend = blockToSend.PadRight(FILE_BLOCK_SIZE_HEX, '0');
                                    workFileContent = string.Empty;
                                }

                                callResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SendWiFiTlsFile(blockToSend);
                                progressBarTransfer.PerformStep();
                                // Short pause after each block before the next one is sent.
                                Thread.Sleep(SETTINGS_MICRO_DELAY);
                            }
                            if (callResult == CallResult.Success)
                            {
                                // Waits 5 seconds after the last block before the stop frame is
                                // sent.
                                Thread.Sleep(SETTINGS_EXTENDED_DELAY);
                                // Swaps only the first character, turning "0;..." into "1;..."
                                // while the rest of the frame stays the same; this relies on the
                                // action value being a single digit.
                                frameToSend = Convert.ToInt32(EapTlsActionIndex.Stop).ToString() + frameToSend.Substring(1);
                                callResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetWiFiTlsInfo(frameToSend);
                                progressBarTransfer.PerformStep();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception becomes Error after logging and a message box; because nothing is
                // rethrown, the cursor reset below still runs.
                callResult = CallResult.Error;
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + exc.Message);
                }
                MessageBox.Show(exc.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
            this.UseWaitCursor = false;
            return callResult;
        }

        // Manage settings checkup
        internal bool CheckSettings()
        {
            // Checks domain user, certificate and key in that order and marks only the first empty
            // one. Marks set here are removed only by textBoxDomainUser_TextChanged.
            bool retvalue = true;
            string message = string.Empty;
            if (string.IsNullOrEmpty(textBoxDomainUser.Text.Trim()))
            {
                retvalue = false;
                message = Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY");
                _errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                _errorProvider.SetIconAlignment(textBoxDomainUser, ErrorIconAlignment.MiddleLeft);
                _errorProvider.SetIconPadding(textBoxDomainUser, 4);
                _errorProvider.SetError(textBoxDomainUser, message);
            }
            else if (string.IsNullOrEmpty(textBoxCertificate.Text.Trim()))
            {
                retvalue = false;
                message = Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY");
                _errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                _errorProvider.SetIconAlignment(textBoxCertificate, ErrorIconAlignment.MiddleLeft);
                _errorProvider.SetIconPadding(textBoxCertificate, 4);
                _errorProvider.SetError(textBoxCertificate, message);
            }
            else if (string.IsNullOrEmpty(textBoxKey.Text.Trim()))
            {
                retvalue = false;
                message = Utilities.GetLocalizedStringResource("IDS_WIFI_PARAMETER_EMPTY");
                _errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                _errorProvider.SetIconAlignment(textBoxKey, ErrorIconAlignment.MiddleLeft);
                _errorProvider.SetIconPadding(textBoxKey, 4);
                _errorProvider.SetError(textBoxKey, message);
            }
            return retvalue;
        }

        // Usefull for convert P12 file to DER format
        private void EncodeLength(System.IO.BinaryWriter stream, int length)
        {
            // Writes a DER length. Below 128 it is one byte; otherwise the first byte is 0x80 ORed
            // with the number of length bytes, followed by the length big-endian. Example: 300
            // (0x012C) gives 82 01 2C, and 128 gives 81 80.
            int      lengthBytes = 0;
            int      length_      = 0;
            int      i                    = 0;

            if (length < FILE_BLOCK_SIZE_BYTE)
            {
                stream.Write((Byte)length);
            }
            else
            {
                length_ = length;
                // Counts how many bytes the length needs by shifting right 8 bits until nothing is
                // left.
                for (lengthBytes = 0; length_ > 0; length_ >>= 8)
                {
                    lengthBytes++;
                }

                stream.Write((Byte)(lengthBytes | FILE_BLOCK_SIZE_BYTE));
                for (i = lengthBytes - 1; i >= 0; i--)
                {
                    stream.Write((Byte)(length >> (8 * i) & 0xff));
                }
            }
        }

        // Usefull for convert P12 file to DER format
        private void EncodeIntegerBigEndian(System.IO.BinaryWriter stream, Byte[] value, bool forceUnsigned = true)
        {
            int   i           = 0;
            int   valueLength = 0;
            
            // Writes a DER INTEGER from big-endian bytes. Leading zero bytes are dropped, an
            // all-zero value becomes 02 01 00, and a leading byte above 0x7F gets a 00 prefix so
            // it is not read as negative. Example: {00, 80, 01} gives 02 03 00 80 01.
            stream.Write((Byte)0x02); // INTEGER
            valueLength = value.Length;

            for (i = 0; i < value.Length; i++)
            {
                if (value[i] != 0)
                {
                    break;
                }
                valueLength--;
            }

            if (valueLength == 0)
            {
                EncodeLength(stream, 1);
                stream.Write((Byte)0x00);
                return;
            }

            // Here i is the index of the first non-zero byte, left by the loop above.
            if (forceUnsigned && value[i] > 0x7f)
            {
                EncodeLength(stream, valueLength + 1);
                stream.Write((Byte)0x00);
            }
            else
            {
                EncodeLength(stream, valueLength);
            }

            for (; i < value.Length; i++)
            {
                stream.Write(value[i]);
            }
        }

        
        // Usefull for convert P12 file to DER format
        private MemoryStream ExportPrivateKey(RSACryptoServiceProvider csp)
        {
            // Builds a PKCS#1 RSAPrivateKey: a SEQUENCE of version 0, modulus, public exponent,
            // private exponent, both primes, both CRT exponents and the CRT coefficient.
            MemoryStream outputStream = new MemoryStream();
            MemoryStream tmpStream = new MemoryStream();
            BinaryWriter binaryWriter = new BinaryWriter(outputStream);
            // The fields go into a separate stream first because the SEQUENCE length must be
            // written before the content and is known only afterwards.
            BinaryWriter writer = new BinaryWriter(tmpStream);

            binaryWriter.Write((Byte)0x30); // SEQUENCE
            // Exporting private parameters needs an exportable key; ConvertP12ToDER loads the
            // bundle with X509KeyStorageFlags.Exportable for that reason.
            RSAParameters parameters = csp.ExportParameters(true);
            EncodeIntegerBigEndian(writer, new byte[] { 0x00 });
            EncodeIntegerBigEndian(writer, parameters.Modulus);
            EncodeIntegerBigEndian(writer, parameters.Exponent);
            EncodeIntegerBigEndian(writer, parameters.D);
            EncodeIntegerBigEndian(writer, parameters.P);
            EncodeIntegerBigEndian(writer, parameters.Q);
            EncodeIntegerBigEndian(writer, parameters.DP);
            EncodeIntegerBigEndian(writer, parameters.DQ);
            EncodeIntegerBigEndian(writer, parameters.InverseQ);
            EncodeLength(binaryWriter, (int)tmpStream.Length);
            // GetBuffer can be longer than the data written, so only tmpStream.Length bytes are
            // copied.
            binaryWriter.Write(tmpStream.GetBuffer(), 0, (int)tmpStream.Length);

            return outputStream;
        }

        // Usefull for convert P12 file to DER format
        private bool ConvertP12ToDER()
        {
            // Returns true only when the bundle had a private key and the key file was written. A
            // cancelled password dialog returns false with no message; a wrong password makes the
            // X509Certificate2 constructor throw, which the outer catch reports.
            bool retvalue = false;
            byte[] content= null;
            string workFolder = string.Empty, folderName = string.Empty, workFileName = string.Empty, fileNamePrivK = string.Empty, chainFileName = string.Empty;

            try
            {
                PasswordWnd passwdForm = new PasswordWnd();
                if (passwdForm.ShowDialog() == DialogResult.OK)
                {
                    content = File.ReadAllBytes(textBoxCertificate.Text);

                    X509Certificate2 cert = new X509Certificate2(content, passwdForm.Password, X509KeyStorageFlags.Exportable);
                    
                    // The output folder is created on first use under the startup path.
                    workFolder = Path.Combine(_startupPath, TEMP_FOLDER);
                    if (!Directory.Exists(workFolder))
                    {
                        Directory.CreateDirectory(workFolder);
                    }

                    // Keeps only the file name and replaces a .p12 or .pfx extension. Example:
                    // "client.p12" becomes "client.cert.der" inside the Certificates folder.
                    folderName = Path.GetDirectoryName(textBoxCertificate.Text);
                    workFileName = textBoxCertificate.Text.Replace(folderName, string.Empty);
                    workFileName = workFileName.TrimStart(Path.DirectorySeparatorChar);
                    if (workFileName.ToLower().EndsWith(".p12") || workFileName.ToLower().EndsWith(".pfx"))
                    {
                        workFileName = workFileName.Substring(0, workFileName.Length - 4);
                        workFileName += ".cert.der";
                    }
                    workFileName = Path.Combine(workFolder, workFileName);
                    // An earlier output with the same name is replaced.
                    if (File.Exists(workFileName))
                    {
                        File.Delete(workFileName);
                    }
                    // Exports the certificate alone in DER form without the key. From here on the
                    // certificate box points at this file, which ReadCertificateFile then reads.
                    content = cert.Export(X509ContentType.Cert);
                    File.WriteAllBytes(workFileName, content);
                    textBoxCertificate.Text = workFileName;

                    if (cert.HasPrivateKey)
                    {
                        // Example: "client.cert.der" gives the key file "client.key.der" in the
                        // same folder.
                        fileNamePrivK = workFileName.Replace(".cert.der", ".key.der");
                        if (File.Exists(fileNamePrivK))
                        {
                            File.Delete(fileNamePrivK);
                        }

                        RSACryptoServiceProvider csp = new RSACryptoServiceProvider();
                        // The cast throws when the private key is not an RSACryptoServiceProvider;
                        // the outer catch reports it, but by then the certificate file and the
                        // certificate box have already been changed.
                        csp = (RSACryptoServiceProvider)cert.PrivateKey;
                        MemoryStream keyStream = ExportPrivateKey(csp);
                        File.WriteAllBytes(fileNamePrivK, keyStream.ToArray());
                        // Only key files are tracked for deletion on close; the certificate and
                        // chain files stay in the folder.
                        _keyFilesP12.Add(fileNamePrivK);
                        textBoxKey.Text = fileNamePrivK;
                        retvalue = true;
                    }

                    // Exporting the issuer chain is best effort: any failure is ignored and does
                    // not change the result. Online revocation checking may need network access.
                    try
                    {
                        X509Chain chain = new X509Chain();
                        chain.ChainPolicy.RevocationMode = X509RevocationMode.Online;
                        chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
                        chain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
                        chain.Build(cert);
                        for (int i = 0; i < chain.ChainElements.Count; i++)
                        {
                            // Element 0 is the bundle's own certificate, already written above.
                            // Each issuer is saved as "L<i+1> - <first comma-separated part of its
                            // subject, without 'CN='>.der", so the first issuer becomes L2.
                            if (i > 0 && !string.IsNullOrEmpty(chain.ChainElements[i].Certificate.SubjectName.Name))
                            {
                                string[] certSubject = chain.ChainElements[i].Certificate.SubjectName.Name.Split(',');
                                if (certSubject != null && certSubject.Length > 0)
                                {
                                    chainFileName = "L" + (i + 1).ToString() + " - " + certSubject[0].Replace("CN=", string.Empty) + ".der";
                                    chainFileName = Path.Combine(workFolder, chainFileName);
                                    content = chain.ChainElements[i].Certificate.Export(X509ContentType.Cert);
                                    File.WriteAllBytes(chainFileName, content);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exc)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + exc.Message);
                }
                MessageBox.Show(exc.Message, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return retvalue;
        }

        #endregion

        #endregion

    }
}
