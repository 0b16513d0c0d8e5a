using System;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for Communication Start Acknowledge 0002
    /// </summary>
    public class CommunicationStartAck
    {
        private String _length;
        /// <summary>
        /// Message length. The size, in bytes, of the
        /// whole message including the header and any data
        /// </summary>
        public String Length
        {
            get { return _length; }
            set { _length = value; }
        }

        private String _mid;
        /// <summary>
        /// The type of MID sent
        /// 0002
        /// </summary>
        public String Mid
        {
            get { return _mid; }
            set { _mid = value; }
        }

        private String _revison;
        /// <summary>
        /// Revision
        /// This is the revision level of the MID 
        /// 1
        /// </summary>
        public String Revison
        {
            get { return _revison; }
            set { _revison = value; }
        }

        private String _controllerName;
        /// <summary>
        /// Controller Name
        /// ST-BT30
        /// </summary>
        public String ControllerName
        {
            get { return _controllerName; }
            set { _controllerName = value; }
        }

        /// <summary>
        /// Held as text so a leading zero such as in "01" is kept; parsing it to a number would
        /// lose it.
        /// </summary>
        private String _supplierCode;
        /// <summary>
        /// Supplier code
        /// 01
        /// </summary>
        public String SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        /// <summary>
        /// Version text is kept exactly as sent. Comparing two versions as strings orders them by
        /// character, so "10" sorts before "9".
        /// </summary>
        private String _opVersion;
        /// <summary>
        /// The current version of OP
        /// </summary>
        public String OpVersion
        {
            get { return _opVersion; }
            set { _opVersion = value; }
        }

        private String _controllerVersion;
        /// <summary>
        /// The current version of software/firmware 

        /// in the Controller.
        /// </summary>
        public String ControllerVersion
        {
            get { return _controllerVersion; }
            set { _controllerVersion = value; }
        }

        private String _controllerSN;
        /// <summary>
        /// The serial number for the controller
        /// </summary>
        public String ControllerSN
        {
            get { return _controllerSN; }
            set { _controllerSN = value; }
        }

        /// <summary>
        /// constructor
        /// Class for Communication Start Acknowledge 0002
        /// </summary>
        public CommunicationStartAck()
        {
            // Every field starts empty, so the properties return a non-null string even when the
            // acknowledgement lacked that field.
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;

            // The identity fields below are left empty until filled by whatever reads the
            // acknowledgement. An empty name or serial therefore means "not reported", not a blank
            // value from the controller.
            _controllerName = string.Empty;
            _supplierCode = string.Empty;
            _opVersion = string.Empty;
            _controllerVersion = string.Empty;
            _controllerSN = string.Empty;
            _supplierCode = string.Empty;
        }
    }
}
