using System;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for Information Data Reply MID 0042
    /// </summary>
    public class InformationDataReply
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
        /// 0042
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
        /// 001
        /// </summary>
        public String Revison
        {
            get { return _revison; }
            set { _revison = value; }
        }

        /// <summary>
        /// The 0-100 range is not enforced. A parsed value outside it, or an empty string, has to
        /// be handled by the caller.
        /// </summary>
        private String _battery;
        /// <summary>
        /// Battery
        /// 0 - 100 (%)
        /// </summary>
        public String Battery
        {
            get { return _battery; }
            set { _battery = value; }
        }

        /// <summary>
        /// constructor
        /// Class for Information Data Reply MID 0042
        /// </summary>
        public InformationDataReply()
        {
            // Fields start empty, so an unread battery value shows as empty rather than null.
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;
            _battery = string.Empty;
        }
    }
}
