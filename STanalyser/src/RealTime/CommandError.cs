using System;
using System.Collections.Generic;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for Command Error 0004
    /// </summary>
    public class CommandError
    {
        /// <summary>
        /// Held as text, so the length is never parsed or checked against the real message size
        /// here.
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

        /// MID 0004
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
        
        
        private String _error;
        /// <summary>
        /// Error number

        /// 1 MID Error (invalid MID)
        /// 2 Invalid Data
        /// 4 Queue Overflow
        /// </summary>
        public String Error
        {
            // The text is stored as given. Nothing here checks that it is one of the listed codes,
            // so a caller switching on it needs a default branch.
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// constructor
        /// Class for Command Error 0004
        /// </summary>
        public CommandError()
        {
            // Every field starts as an empty string rather than null, so readers can test for an
            // empty value without a null check. Empty here means the field was never filled, which
            // is not the same as an error code of zero.
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;
            _error = string.Empty;
        }
    }
}
