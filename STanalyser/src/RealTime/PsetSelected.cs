using System;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for pset notification for 13
    /// </summary>
    public class PsetSelected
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
        ///  0013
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
        /// The 0…999 range is not enforced here, and the value stays text until a caller parses it.
        /// </summary>
        private String _psetId;
        /// <summary>
        /// Pset ID – Binary 0…999
        /// </summary>
        public String PsetId
        {
            get { return _psetId; }
            set { _psetId = value; }
        }

        private String _psetName;
        /// <summary>
        ///  Pset Name – String - Pset Name
        /// </summary>
        public String PsetName
        {
            get { return _psetName; }
            set { _psetName = value; }
        }

        /// <summary>
        /// The torque and angle limits are floats kept as text. Parsing them depends on the decimal
        /// separator, so use an invariant culture; under a culture that expects a comma, "12.5"
        /// would not parse as 12.5.
        /// </summary>
        private String _torqueMin;
        /// <summary>
        /// Torque Min – Float - Min value for the 

        /// accepted torque window
        /// </summary>
        public String TorqueMin
        {
            get { return _torqueMin; }
            set { _torqueMin = value; }
        }

        private String _torqueTarget;
        /// <summary>
        /// Torque Target – Float
        /// </summary>
        public String TorqueTarget
        {
            get { return _torqueTarget; }
            set { _torqueTarget = value; }
        }

        /// <summary>
        /// No check here keeps TorqueMin at or below TorqueMax. A caller building a window from
        /// them must handle the limits arriving in either order or empty.
        /// </summary>
        private String _torqueMax;
        /// <summary>
        /// Torque Max – Float - Max value for the 
        /// accepted torque window
        /// </summary>
        public String TorqueMax
        {
            get { return _torqueMax; }
            set { _torqueMax = value; }
        }

        private String _angleThreshold;
        /// <summary>
        /// Angle Threshold – Float
        /// </summary>
        public String AngleThreshold
        {
            get { return _angleThreshold; }
            set { _angleThreshold = value; }
        }

        private String _angleMin;
        /// <summary>
        /// Angle Min - Float - Min value for the
        /// accepted angle window
        /// </summary>
        public String AngleMin
        {
            get { return _angleMin; }
            set { _angleMin = value; }
        }

        private String _angleTarget;
        /// <summary>
        /// Angle Target – Float
        /// </summary>
        public String AngleTarget
        {
            get { return _angleTarget; }
            set { _angleTarget = value; }
        }

        private String _angleMax;
        /// <summary>
        /// Angle Max - Float - Max value for the 

        /// accepted angle Window
        /// </summary>
        public String AngleMax
        {
            get { return _angleMax; }
            set { _angleMax = value; }
        }

        /// <summary>
        /// The batch size is an integer kept as text. An empty value means it was not received, not
        /// zero.
        /// </summary>
        private String _batchSize;
        /// <summary>
        /// Batch Size – Int
        /// </summary>
        public String BatchSize
        {
            get { return _batchSize; }
            set { _batchSize = value; }
        }

        /// <summary>
        /// The direction is kept as sent, with no mapping to a fixed set of values.
        /// </summary>
        private String _rotationDirection;
        /// <summary>
        /// Rotation Direction – Selects the 
        /// rotation direction (CW/CCW). Tightening strategy 
        /// must support rotation direction parameter.

        /// </summary>
        public String RotationDirection
        {
            get { return _rotationDirection; }
            set { _rotationDirection = value; }
        }

        /// <summary>
        /// constructor
        /// Class for pset notification for 13
        /// </summary>
        public PsetSelected()
        {
            // All fields start empty, so a pset that was not reported still yields non-null
            // strings.
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;
            _psetId = string.Empty;
            _psetName = string.Empty;
            _torqueMin = string.Empty;
            _torqueTarget = string.Empty;
            _torqueMax = string.Empty;
            _angleThreshold = string.Empty;
            _angleMin = string.Empty;
            _angleTarget = string.Empty;
            _angleMax = string.Empty;
            _batchSize = string.Empty;
            _rotationDirection = string.Empty;
        }
    }
}
