using System;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Class for Last result data.
    /// </summary>
    public class LastResultData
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
        /// 0060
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

        /// 006
        /// </summary>
        public String Revison
        {
            get { return _revison; }
            set { _revison = value; }
        }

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
        /// Pset Name – String
        /// </summary>
        public String PsetName
        {
            get { return _psetName; }
            set { _psetName = value; }
        }

        private String _controllerName;
        /// <summary>
        /// Controller Name – String
        /// </summary>
        public String ControllerName
        {
            get { return _controllerName; }
            set { _controllerName = value; }
        }

        private String _toolSN;
        /// <summary>
        /// Tool SN – String
        /// </summary>
        public String ToolSN
        {
            get { return _toolSN; }
            set { _toolSN = value; }
        }

        private String _strategy;
        /// <summary>
        /// Strategy – Binary
        /// </summary>
        public String Strategy
        {
            get { return _strategy; }
            set { _strategy = value; }
        }

        private String _strategyOptions;
        /// <summary>
        /// Strategy Options – Option flags set 

        /// in the Tightening strategy
        /// </summary>
        public String StrategyOptions
        {
            get { return _strategyOptions; }
            set { _strategyOptions = value; }
        }

        /// <summary>
        /// Kept as the raw code text. Codes outside the listed set pass through unchanged, so
        /// callers need a fallback branch.
        /// </summary>
        private String _tighteningStatus;
        /// <summary>
        /// Tightening status – Result of the tightening is 

        /// reported with codes
        /// [LOW] Low Torque
        /// [OK] OK
        /// [HI] High Torque
        /// [CCW] Counterclockwise (tool running in reverse)
        /// </summary>
        public String TighteningStatus
        {
            get { return _tighteningStatus; }
            set { _tighteningStatus = value; }
        }

        private String _batchStatus;
        /// <summary>
        /// Batch status – Result of the batch is reported 

        /// with codes
        /// [LOW] Low Batch Count
        /// [OK] OK
        /// [HI] High Batch Count
        /// </summary>
        public String BatchStatus
        {
            get { return _batchStatus; }
            set { _batchStatus = value; }
        }

        private String _torqueStatus;
        /// <summary>
        /// Torque Status – Result of the torque reported 

        /// with codes
        /// [LOW] Low Torque
        /// [OK] OK
        /// [HI] High Torque
        /// </summary>
        public String TorqueStatus
        {
            get { return _torqueStatus; }
            set { _torqueStatus = value; }
        }

        /// <summary>
        /// The property name is kept as it stands because callers bind to it; renaming it breaks
        /// them.
        /// </summary>
        private String _angeStatus;
        /// <summary>
        /// Angle Status – Result of the angle reported 

        /// with codes
        /// [LOW] Low angles
        /// [OK] OK
        /// [HI] High angles
        /// </summary>
        public String AngeStatus
        {
            get { return _angeStatus; }
            set { _angeStatus = value; }
        }

        private String _torqueMin;
        /// <summary>
        /// Torque min – Min limit for the Torque window
        /// </summary>
        public String TorqueMin
        {
            get { return _torqueMin; }
            set { _torqueMin = value; }
        }

        private String _torqueTarget;
        /// <summary>
        /// Torque Target – Target torque
        /// </summary>
        public String TorqueTarget
        {
            get { return _torqueTarget; }
            set { _torqueTarget = value; }
        }

        private String _torqueMax;
        /// <summary>
        /// Torque Max – Max limit for the Torque window
        /// </summary>
        public String TorqueMax
        {
            get { return _torqueMax; }
            set { _torqueMax = value; }
        }

        /// <summary>
        /// Result and limits are floats held as text. Compare them only after parsing all of them
        /// with the same culture, because comparing the strings would order "9.5" above "10.2".
        /// </summary>
        private String _torqueResult;
        /// <summary>
        /// Torque result – Result of the Torque 

        /// measurement
        /// </summary>
        public String TorqueResult
        {
            get { return _torqueResult; }
            set { _torqueResult = value; }
        }

        private String _prevailingTorqueMin;
        /// <summary>
        /// Prevailing Torque Min – Min limit for the 

        /// Prevailing Torque
        /// </summary>
        public String PrevailingTorqueMin
        {
            get { return _prevailingTorqueMin; }
            set { _prevailingTorqueMin = value; }
        }

        private String _prevailingTorqueMax;
        /// <summary>
        /// Prevailing Torque Max– Max limit for the 

        /// Prevailing Torque
        /// </summary>
        public String PrevailingTorqueMax
        {
            get { return _prevailingTorqueMax; }
            set { _prevailingTorqueMax = value; }
        }

        private String _prevailingTorque;
        /// <summary>
        /// Prevailing Torque – Result of Prevailing 

        /// Torque
        /// </summary>
        public String PrevailingTorque
        {
            get { return _prevailingTorque; }
            set { _prevailingTorque = value; }
        }

        private String _angleMin;
        /// <summary>
        /// Angle Min – Min limit for the Angle window
        /// </summary>
        public String AngleMin
        {
            get { return _angleMin; }
            set { _angleMin = value; }
        }

        private String _angleTarget;
        /// <summary>
        /// Angle Target – Target angle
        /// </summary>
        public String AngleTarget
        {
            get { return _angleTarget; }
            set { _angleTarget = value; }
        }

        private String _angleMax;
        /// <summary>
        /// Angle Max – Max limit for the Angle window
        /// </summary>
        public String AngleMax
        {
            get { return _angleMax; }
            set { _angleMax = value; }
        }

        private String _angleResult;
        /// <summary>
        /// Angle Result – Result of the Angle measurement
        /// </summary>
        public String AngleResult
        {
            get { return _angleResult; }
            set { _angleResult = value; }
        }

        /// <summary>
        /// The device reports "1" when no batch is used, so a size of 1 cannot tell a single
        /// tightening from having no batch.
        /// </summary>
        private String _batchSize;
        /// <summary>
        /// Batch size – Size of the batch if any, else “1” 
        /// </summary>
        public String BatchSize
        {
            get { return _batchSize; }
            set { _batchSize = value; }
        }

        /// <summary>
        /// This counter is only meaningful when batching is in use; with a batch size of "1" it
        /// carries no batch position.
        /// </summary>
        private String _batchCount;
        /// <summary>
        /// Batch counter – Position in the batch if batch 
        /// used.
        /// </summary>
        public String BatchCount
        {
            get { return _batchCount; }
            set { _batchCount = value; }
        }

        /// <summary>
        /// These units apply only to the torque values listed above. The angle fields carry no unit
        /// here, so do not convert them with this one.
        /// </summary>
        private String _unitOfMeasure;
        /// <summary>
        /// Unit of measure – Which unit are the values 
        /// reported in [TorqueMin, TorqueTarget, TorqueMax, 

        /// TorqueResult, PrevailingTorqueMin, 
        /// PrevailingTorqueMax, PrevailingTorque]. 
        /// [Nm]
        /// [ft.lbf]
        /// [in.lbf]
        /// [kpm]
        /// [cNm]
        /// [ozf.in]
        /// </summary>
        public String UnitOfMeasure
        {
            get { return _unitOfMeasure; }
            set { _unitOfMeasure = value; }
        }

        /// <summary>
        /// Optional, so it may stay empty. Parsing an empty timestamp fails, so check for empty
        /// first.
        /// </summary>
        private String _timestamp;
        /// <summary>
        /// Timestamp – Optional parameter - Unix time in seconds as a UTC value. 
        /// 2013-10-19 13:00 would be  1382187600
        /// </summary>
        public String Timestamp
        {
            // The getter returns the raw text without conversion. Turning it into a date means
            // parsing it as Unix seconds in UTC and converting to local time only afterwards.
            get
            {
                
                return _timestamp;
            }
            set { _timestamp = value; }
        }

        /// <summary>
        /// Ten characters by the doc comment, but the length is not checked here.
        /// </summary>
        private String _tighteningId;
        /// <summary>
        /// Tightening ID – String 10 characters
        /// </summary>
        public String TighteningId
        {
            get { return _tighteningId; }
            set { _tighteningId = value; }
        }

        /// <summary>
        /// Present only when curve sending is on. An empty value means the curve was not active,
        /// not zero samples.
        /// </summary>
        private String _curveSamplesCounter;
        /// <summary>
        /// Curve Samples Counter – Optional parameter 
        /// – 6 digits – only when curve sending activated
        /// </summary>
        public String CurveSamplesCounter
        {
            get { return _curveSamplesCounter; }
            set { _curveSamplesCounter = value; }
        }

        private String _delayedSamplesCounter;
        /// <summary>
        /// Delayed Samples Counter – Optional parameter
        /// </summary>
        public String DelayedSamplesCounter
        {
            get { return _delayedSamplesCounter; }
            set { _delayedSamplesCounter = value; }
        }

        private String _transmittedSamplesCounter;
        /// <summary>
        /// Transmitted Samples Counter – Optional 

        /// parameter.
        /// </summary>
        public String TransmittedSamplesCounter
        {
            get { return _transmittedSamplesCounter; }
            set { _transmittedSamplesCounter = value; }
        }

        /// <summary>
        /// These loss counters are optional and may be empty. Treat empty as "not reported" rather
        /// than as zero when summing losses.
        /// </summary>
        private String _samplingLossesCounter;
        /// <summary>
        /// Sampling losses counter – Optional parameter 
        /// </summary>
        public String SamplingLossesCounter
        {
            get { return _samplingLossesCounter; }
            set { _samplingLossesCounter = value; }
        }

        private String _transmissionWaitLossesCounter;
        /// <summary>
        /// Transmission wait losses counter – Optional 
        /// parameter
        /// </summary>
        public String TransmissionWaitLossesCounter
        {
            get { return _transmissionWaitLossesCounter; }
            set { _transmissionWaitLossesCounter = value; }
        }

        private String _transmissionErrorLossesCounter;
        /// <summary>
        /// Transmission error losses counter – Optional 
        /// parameter
        /// </summary>
        public String TransmissionErrorLossesCounter
        {
            get { return _transmissionErrorLossesCounter; }
            set { _transmissionErrorLossesCounter = value; }
        }

        /// <summary>
        /// constructor
        /// Class for Last result data.
        /// </summary>
        public LastResultData()
        {
            // Every field starts empty, so the optional trailing counters read as empty when the
            // result did not carry them.
            _length = string.Empty;
            _mid = string.Empty;
            _revison = string.Empty;
            _psetId = string.Empty;
            _psetName = string.Empty;
            _controllerName = string.Empty;
            _toolSN = string.Empty;
            _strategy = string.Empty;
            _strategyOptions = string.Empty;
            _tighteningStatus = string.Empty;
            _batchStatus = string.Empty;
            _torqueStatus = string.Empty;
            _angeStatus = string.Empty;
            _torqueMin = string.Empty;
            _torqueTarget = string.Empty;
            _torqueMax = string.Empty;
            _torqueResult = string.Empty;
            _prevailingTorqueMin = string.Empty;
            _prevailingTorqueMax = string.Empty;
            _prevailingTorque  = string.Empty;
            _angleMin = string.Empty;
            _angleTarget = string.Empty;
            _angleMax = string.Empty;
            _angleResult = string.Empty;
            _batchSize = string.Empty;
            _batchCount = string.Empty;
            _unitOfMeasure = string.Empty;
            _timestamp = string.Empty;
            _tighteningId = string.Empty;
            _curveSamplesCounter = string.Empty;
            _delayedSamplesCounter = string.Empty;
            _transmittedSamplesCounter = string.Empty;
            _samplingLossesCounter = string.Empty;
            _transmissionWaitLossesCounter = string.Empty;
            _transmissionErrorLossesCounter = string.Empty;
        }
    }
}
