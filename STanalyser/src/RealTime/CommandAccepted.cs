using System;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for Command Accepted 0005
    /// </summary>
    public class CommandAccepted
    {
        /// <summary>
        /// Length stays text, and no check ties it to the size of the data actually read.
        /// </summary>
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

        /// MID 0005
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
        /// The value used is rev 1
        /// </summary>
        public String Revison
        {
            get { return _revison; }
            set { _revison = value; }
        }

        private String _data;
        /// <summary>
        ///Data field
        ///[OK] MID accepted – The command was present in tool
        /// [NOK] Parameter error – There was an error somewhere
        /// in the message such as a checksum error or missing 

        /// data
        /// </summary>
        public String Data
        {
            // Kept as raw text. Callers compare it to the reply codes themselves, and any other
            // value passes through unchanged.
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// constructor
        /// Class for Command Accepted 0005
        /// </summary>
        public CommandAccepted()
        {
            // Fields start empty so a reply that was not fully read still gives non-null strings
            // to compare against "OK" or "NOK".
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;
            _data = string.Empty;
        }
    }
}
