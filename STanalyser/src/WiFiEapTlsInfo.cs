/*
 * Holds the data for one EAP-TLS Wi-Fi credential: the domain user, a key file and a certificate
 * file (name, size and raw bytes), and an expiration date. Every property is a plain get/set over
 * its own field, with no checks.
 */
#region References

#endregion

namespace STanalyser
{
    public class WiFiEapTlsInfo
    {
        /// <summary>
        /// Both sizes are stored apart from the byte arrays, and setting content never updates
        /// them, so callers must keep the two in step.
        /// </summary>
        private int _keyFileSize;
        private int _certificateFileSize;
        private string _domainUser;
        private string _keyFileName;
        private string _certificateFileName;
        private byte[] _keyFileContent;
        private byte[] _certificateFileContent;
        /// <summary>
        /// The expiration date is kept as text and is never parsed here.
        /// </summary>
        private string _expirationDate;

        public int KeyFileSize
        {
            get { return _keyFileSize; }
            set { _keyFileSize = value; }
        }

        public int CertificateFileSize
        {
            get { return _certificateFileSize; }
            set { _certificateFileSize = value; }
        }

        public string ExpirationDate
        {
            get { return _expirationDate; }
            set { _expirationDate = value; }
        }

        public string DomainUser
        {
            get { return _domainUser; }
            set { _domainUser = value; }
        }

        public string KeyFileName
        {
            get { return _keyFileName; }
            set { _keyFileName = value; }
        }

        public string CertificateFileName
        {
            get { return _certificateFileName; }
            set { _certificateFileName = value; }
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public byte[] KeyFileContent
        {
            get { return _keyFileContent; }
            set { _keyFileContent = value; }
        }

        public byte[] CertificateFileContent
        {
            get { return _certificateFileContent; }
            set { _certificateFileContent = value; }
        }

        /// <summary>
        /// Strings start empty, sizes zero and contents null, so readers must handle null contents
        /// until they are set.
        /// </summary>
        public WiFiEapTlsInfo()
        {
            _keyFileContent = null;
            _certificateFileContent = null;
            _keyFileSize = 0;
            _certificateFileSize = 0;
            _domainUser = string.Empty;
            _keyFileName = string.Empty;
            _expirationDate = string.Empty;
            _certificateFileName = string.Empty;
        }
    }
}
