using System;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for Keep alive message
    /// </summary>
    public class KeepAliveMessage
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

        /// <summary>
        /// The 9999 and 999 in these comments are the documented values; nothing here sets or
        /// checks them.
        /// </summary>
        private String _mid;
        /// <summary>
        ///  The type of MID sent
        /// 9999
        /// </summary>
        public String Mid
        {
            get { return _mid; }
            set { _mid = value; }
        }

        private String _revison;
        /// <summary>
        /// This is the revision level of the MID 
        /// 999
        /// </summary>
        public String Revison
        {
            get { return _revison; }
            set { _revison = value; }
        }

        /// <summary>
        /// constructor
        /// Class for Keep alive message
        /// </summary>
        public KeepAliveMessage()
        {
            // A keep-alive carries only the header, so these three fields are the whole message.
            // They start empty until filled.
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;
        }
    }
}
