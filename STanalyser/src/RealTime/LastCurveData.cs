using System;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for last curve data
    /// </summary>
    public class LastCurveData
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
        /// 0061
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
        /// 002
        /// </summary>
        public String Revison
        {
            get { return _revison; }
            set { _revison = value; }
        }

        /// <summary>
        /// The 1…65535 range is not enforced; parse the value into a type that holds 65535, such as
        /// ushort or int.
        /// </summary>
        private String _packetId;
        /// <summary>
        /// Packet ID – Binary 1…65535
        /// </summary>
        public String PacketId
        {
            get { return _packetId; }
            set { _packetId = value; }
        }

        private String _psetId;
        /// <summary>
        /// Pset ID – Binary
        /// </summary>
        public String PsetId
        {
            get { return _psetId; }
            set { _psetId = value; }
        }

        /// <summary>
        /// The doc comment gives ten characters for this ID, the same as TighteningId in the result
        /// message; the length is not checked here.
        /// </summary>
        private String _resultId;
        /// <summary>
        /// Result ID – String 10 characters
        /// </summary>
        public String ResultId
        {
            get { return _resultId; }
            set { _resultId = value; }
        }

        /// <summary>
        /// The coefficient is kept as text and is not applied to the samples here.
        /// </summary>
        private String _torqueCoefficient;
        /// <summary>
        /// Torque Coefficient – binary
        /// </summary>
        public String TorqueCoefficient
        {
            get { return _torqueCoefficient; }
            set { _torqueCoefficient = value; }
        }

        /// <summary>
        /// The count is text and is not tied to the length of Samples here, so the two can
        /// disagree.
        /// </summary>
        private String _samplesCount;
        /// <summary>
        /// Samples Count – binary – number of samples 

        /// sent as datapoints delivered in data section
        /// </summary>
        public String SamplesCount
        {
            get { return _samplesCount; }
            set { _samplesCount = value; }
        }

        /// <summary>
        /// The whole sample block stays as one string. Splitting it into points is up to the
        /// caller, which should check the point count against SamplesCount.
        /// </summary>
        private String _samples;
        /// <summary>
        /// Samples – See Curve Data Formats  

        /// Key input 
        ///  CHECKSUM
        ///  
        ///  Curve Samples
        /// (Max 1500 samples)
        /// </summary>
        public String Samples
        {
            get { return _samples; }
            set { _samples = value; }
        }

        /// <summary>
        /// constructor
        /// Class for last curve data
        /// </summary>
        public LastCurveData()
        {
            // All fields start empty, so a curve packet that was not fully read still yields
            // non-null strings.
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;
            _packetId = string.Empty;
            _psetId = string.Empty;
            _resultId = string.Empty;
            _torqueCoefficient = string.Empty;
            _samplesCount = string.Empty;
            _samples = string.Empty;
        }
    }
}
