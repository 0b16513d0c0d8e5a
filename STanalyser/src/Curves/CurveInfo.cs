/*
 * Holds one curve's data and a flattened, display-ready copy of its parameters. CurveInfo bundles
 * an id, a sequence order, a parameter structure, a point structure and a CurveParametersDisplayed
 * instance. CurveParametersDisplayed stores every value as a string, and each property carries
 * attributes that a System.ComponentModel consumer such as a property grid reads: Browsable and
 * ReadOnly decide visibility and editability, and the two attribute subclasses declared here
 * resolve category and display-name resource keys to text through
 * Utilities.GetLocalizedStringResource. The category headings are localized lazily by the
 * framework, while display names are resolved when each attribute instance is constructed.
 */
using static CommunicationManagerBLM.CommonExchangingClasses;
using BaseObjectsUIBLM;
using System.Xml.Serialization;
using System.ComponentModel;

namespace STanalyser.Curves
{
    /// <summary>
    /// Plain container with no behaviour of its own: every property reads and writes its backing
    /// field directly, with no validation or change notification.
    /// </summary>
    public class CurveInfo
    {
        #region Private Fields

        /// <summary>
        /// Starts at 0 from the constructor, and any int, including negatives, is accepted by the
        /// setter.
        /// </summary>
        private int _curveId;
        /// <summary>
        /// Also starts at 0; nothing in this class keeps it unique or ordered relative to other
        /// CurveInfo instances.
        /// </summary>
        private int _seqOrder;
        private CurveParametersStructure _curveParameters;
        private CurveDetailStructure _curvePoints;
        private CurveParametersDisplayed _curveParametersDisplay;

        #endregion

        #region Public Properties

        public int CurveId
        {
            get { return _curveId; }
            set { _curveId = value; }
        }

        public int SeqOrder
        {
            get { return _seqOrder; }
            set { _seqOrder = value; }
        }

        /// <summary>
        /// The setter accepts null and then replaces the instance the constructor created, so
        /// readers can only rely on non-null until something assigns over it.
        /// </summary>
        public CurveParametersStructure CurveParameters
        {
            get { return _curveParameters;}
            set { _curveParameters = value; }
        }

        /// <summary>
        /// Same rule as CurveParameters: non-null after construction, but only while no caller
        /// assigns null.
        /// </summary>
        public CurveDetailStructure CurvePoints
        {
            get { return _curvePoints;}
            set { _curvePoints = value; }
        }

        /// <summary>
        /// The property shares its name with its type. Inside this class, the name can refer either
        /// to the property or to the type.
        /// </summary>
        public CurveParametersDisplayed CurveParametersDisplayed
        {
            get { return _curveParametersDisplay; }
            set { _curveParametersDisplay = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gives every reference field a fresh object so a new CurveInfo can be filled in member by
        /// member without first allocating the sub-objects. Each instance gets its own objects,
        /// none of them shared.
        /// </summary>
        public CurveInfo()
        {
            _curveId = 0;
            _seqOrder = 0;
            _curveParameters = new CurveParametersStructure();
            _curvePoints = new CurveDetailStructure();
            // Fully qualified with its namespace so that it clearly names the class, not the
            // property of the same name declared above.
            _curveParametersDisplay = new STanalyser.Curves.CurveParametersDisplayed();
        }

        #endregion

    }

    /// <summary>
    /// Stores the raw resource key as the category. The key is swapped for localized text only when
    /// CategoryAttribute asks for it.
    /// </summary>
    public class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
    {
        /// <summary>
        /// The value passed in is the resource key, for example "CURVES_CATEGORY_TORQUE", not
        /// display text.
        /// </summary>
        public LocalizedCategoryAttribute(string value)
            : base(value)
        { }

        /// <summary>
        /// CategoryAttribute calls this the first time its Category is read and caches the result.
        /// A lookup failure surfaces there, not when the attribute is declared. If the lookup
        /// returns null, CategoryAttribute falls back to the key itself.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            return Utilities.GetLocalizedStringResource(value);
        }
    }
    
    /// <summary>
    /// Unlike the category attribute, the name is resolved eagerly in the constructor. It is
    /// therefore fixed at the moment reflection creates the attribute instance.
    /// </summary>
    public class LocalizedDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string value)
            : base(value)
        {
            // Overwrites the raw key that the base constructor stored. DisplayName then returns
            // whatever the lookup produced, with no fallback to the key.
            base.DisplayNameValue = Utilities.GetLocalizedStringResource(value);
        }
    }

    /// <summary>
    /// A flat, string-only view of curve results meant for a property grid. Values arrive already
    /// formatted, because every property is typed string, so this class does no unit conversion or
    /// number formatting. Properties fall into three categories: general, torque and angle.
    /// </summary>
    public class CurveParametersDisplayed
    {
        #region Private Fields

        // General
        private string _deviceType;
        /// <summary>
        /// All backing fields are strings left at their default of null until assigned. A grid
        /// shows such an entry as empty rather than hiding it.
        /// </summary>
        private string _psetName;
        private string _strategyType;
        private string _unitOfMeasure;
        private string _transducerType;
        private string _transducerSN;
        private string _date;
        private string _time;
        private string _resultId;
        private string _allStatus;

        // Torque parameters
        private string _torqueStatus;
        /// <summary>
        /// The torque group's backing fields mirror the properties below that carry the
        /// CURVES_CATEGORY_TORQUE key, one field per property.
        /// </summary>
        private string _torqueResultTime;
        private string _torqueResult;
        private string _torquePeak;
        private string _torquePeakDetection;
        private string _cycleStart;
        private string _torqueMin;
        private string _torqueTarget;
        private string _torqueMax;
        private string _prevailingTorqueMin;
        private string _prevailingTorqueMax;
        private string _dragTorqueResult;
        private string _dragTorqueType;
        private string _dragTorqueCompensation;
        private string _loadKCoefficient;
        private string _loadResult;
        private string _breakawayTorque;

        // Angle parameters
        private string _angleStatus;
        /// <summary>
        /// The angle group's backing fields match the properties tagged with CURVES_CATEGORY_ANGLE,
        /// including the four residual thresholds at the end.
        /// </summary>
        private string _angleResultTime;
        private string _angleResultAt;
        private string _angleResult;
        private string _anglePeak;
        private string _angleThreshold;
        private string _angleMin;
        private string _angleTarget;
        private string _angleMax;
        private string _prevailingAngleMin;
        private string _prevailingAngleMax;
        private string _breakawayAngle;
        private string _residualAngleThreshold1;
        private string _residualAngleThreshold2;
        private string _residualAngleThreshold3;
        private string _residualAngleThreshold4;

        #endregion

        #region Public Properties

        /// <summary>
        /// Every property in this class uses the same four attributes. Browsable(true) lists it,
        /// and ReadOnly(true) stops grid editing while leaving the public setter usable from code.
        /// LocalizedCategory groups it under a heading, and LocalizedDisplayName replaces the
        /// property name with localized text.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_DEVICE_TYPE")]
        public string DeviceType
        {
            get { return _deviceType; }
            set { _deviceType = value; }
        }

        /// <summary>
        /// A key passed to LocalizedCategory or LocalizedDisplayName that has no resource entry is
        /// not detected at compile time. The outcome depends only on what
        /// GetLocalizedStringResource returns.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_PSET_NAME")]
        public string PsetName
        {
            get { return _psetName; }
            set { _psetName = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_STRATEGY")]
        public string StrategyType
        {
            get { return _strategyType; }
            set { _strategyType = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_UNIT_OF_MEASURE")]
        public string UnitOfMeasure
        {
            get { return _unitOfMeasure; }
            set { _unitOfMeasure = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_TRANSDUCER_TYPE")]
        public string TransducerType
        {
            get { return _transducerType; }
            set { _transducerType = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_TRANSDUCER_SN")]
        public string TransducerSN
        {
            get { return _transducerSN; }
            set { _transducerSN = value; }
        }

        /// <summary>
        /// Date and Time are kept as two separate strings. Nothing here combines, parses or checks
        /// them against each other.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_DATE")]
        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_TIME")]
        public string Time
        {
            get { return _time; }
            set { _time = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_RESULT_ID")]
        public string ResultId
        {
            get { return _resultId; }
            set { _resultId = value; }
        }

        /// <summary>
        /// Stored independently of TorqueStatus and AngleStatus. This class never derives one
        /// status from the others, so each must be set by the caller.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_GENERAL")]
        [LocalizedDisplayName("CURVES_LABEL_STATUS_ALL")]
        public string AllStatus
        {
            get { return _allStatus; }
            set { _allStatus = value; }
        }

        /// <summary>
        /// First property in the torque category. The grid groups entries by the localized category
        /// text, so torque items appear together regardless of where they sit in this file.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_STATUS")]
        public string TorqueStatus
        {
            get { return _torqueStatus; }
            set { _torqueStatus = value; }
        }

        /// <summary>
        /// Torque and angle each have their own result-time string (see AngleResultTime), and
        /// nothing here requires the two to match.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_RESULT_TIME_TORQUE")]
        public string TorqueResultTime
        {
            get { return _torqueResultTime; }
            set { _torqueResultTime = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_RESULT")]
        public string TorqueResult
        {
            get { return _torqueResult; }
            set { _torqueResult = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_PEAK")]
        public string TorquePeak
        {
            get { return _torquePeak; }
            set { _torquePeak = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_PEAK_DETECTION")]
        public string TorquePeakDetection
        {
            get { return _torquePeakDetection; }
            set { _torquePeakDetection = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_CYCLE_START")]
        public string CycleStart
        {
            get { return _cycleStart; }
            set { _cycleStart = value; }
        }

        /// <summary>
        /// Min, target and max are held as text, so no ordering such as min not above max is
        /// enforced. Any comparison must happen before the values are formatted into these strings.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_MIN")]
        public string TorqueMin
        {
            get { return _torqueMin; }
            set { _torqueMin = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_TARGET")]
        public string TorqueTarget
        {
            get { return _torqueTarget; }
            set { _torqueTarget = value; }
        }
       
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_TORQUE_MAX")]
        public string TorqueMax
        {
            get { return _torqueMax; }
            set { _torqueMax = value; }
        }

        /// <summary>
        /// Prevailing torque limits are separate from TorqueMin and TorqueMax, and the setter does
        /// not relate them to those values.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_PREVAILING_TORQUE_MIN")]
        public string PrevailingTorqueMin
        {
            get { return _prevailingTorqueMin; }
            set { _prevailingTorqueMin = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_PREVAILING_TORQUE_MAX")]
        public string PrevailingTorqueMax
        {
            get { return _prevailingTorqueMax; }
            set { _prevailingTorqueMax = value; }
        }

        /// <summary>
        /// The three drag-torque entries are independent strings. Setting one does not affect the
        /// others.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_DRAG_TORQUE_RESULT")]
        public string DragTorqueResult
        {
            get { return _dragTorqueResult; }
            set { _dragTorqueResult = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_DRAG_TORQUE_TYPE")]
        public string DragTorqueType
        {
            get { return _dragTorqueType; }
            set { _dragTorqueType = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_DRAG_TORQUE_COMPENSATION")]
        public string DragTorqueCompensation
        {
            get { return _dragTorqueCompensation; }
            set { _dragTorqueCompensation = value; }
        }

        /// <summary>
        /// Shown as an opaque string; this class performs no calculation with the coefficient or
        /// the load result.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_LOAD_K_COEFFICIENT")]
        public string LoadKCoefficient
        {
            get { return _loadKCoefficient; }
            set { _loadKCoefficient = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_LOAD_RESULT")]
        public string LoadResult
        {
            get { return _loadResult; }
            set { _loadResult = value; }
        }
      
        /// <summary>
        /// Last entry in the torque category; the angle counterpart is BreakawayAngle further down.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_TORQUE")]
        [LocalizedDisplayName("CURVES_LABEL_BREAKAWAY_TORQUE")]
        public string BreakawayTorque
        {
            get { return _breakawayTorque; }
            set { _breakawayTorque = value; }
        }

        /// <summary>
        /// First property in the angle category. Its min/target/max, prevailing and breakaway
        /// entries mirror the torque group.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_STATUS")]
        public string AngleStatus
        {
            get { return _angleStatus; }
            set { _angleStatus = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_RESULT_TIME_ANGLE")]
        public string AngleResultTime
        {
            get { return _angleResultTime; }
            set { _angleResultTime = value; }
        }

        /// <summary>
        /// Sits beside AngleResult, but this class does not compute either value from the other.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_RESULT_AT")]
        public string AngleResultAt
        {
            get { return _angleResultAt; }
            set { _angleResultAt = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_RESULT")]
        public string AngleResult
        {
            get { return _angleResult; }
            set { _angleResult = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_PEAK")]
        public string AnglePeak
        {
            get { return _anglePeak; }
            set { _anglePeak = value; }
        }

        /// <summary>
        /// Like every other value here, the threshold is kept as text and never parsed.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_THRESHOLD")]
        public string AngleThreshold
        {
            get { return _angleThreshold; }
            set { _angleThreshold = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_MIN")]
        public string AngleMin
        {
            get { return _angleMin; }
            set { _angleMin = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_TARGET")]
        public string AngleTarget
        {
            get { return _angleTarget; }
            set { _angleTarget = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_ANGLE_MAX")]
        public string AngleMax
        {
            get { return _angleMax; }
            set { _angleMax = value; }
        }

        /// <summary>
        /// As with the torque pair, the prevailing angle limits are not checked against AngleMin or
        /// AngleMax.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_PREVAILING_ANGLE_MIN")]
        public string PrevailingAngleMin
        {
            get { return _prevailingAngleMin; }
            set { _prevailingAngleMin = value; }
        }

        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_PREVAILING_ANGLE_MAX")]
        public string PrevailingAngleMax
        {
            get { return _prevailingAngleMax; }
            set { _prevailingAngleMax = value; }
        }
        /// <summary>
        /// Paired with BreakawayTorque in the torque category, but each is set separately.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_BREAKAWAY_ANGLE")]
        public string BreakawayAngle
        {
            get { return _breakawayAngle; }
            set { _breakawayAngle = value; }
        }
        /// <summary>
        /// The four residual angle thresholds are separate properties rather than a collection. A
        /// fifth one would need a new field, property, attribute set and resource key.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_1")]
        public string ResidualAngleThreshold1
        {
            get { return _residualAngleThreshold1; }
            set { _residualAngleThreshold1 = value; }
        }
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_2")]
        public string ResidualAngleThreshold2
        {
            get { return _residualAngleThreshold2; }
            set { _residualAngleThreshold2 = value; }
        }
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_3")]
        public string ResidualAngleThreshold3
        {
            get { return _residualAngleThreshold3; }
            set { _residualAngleThreshold3 = value; }
        }
        /// <summary>
        /// Last property in the class. Its display-name key follows the _1 to _4 numbering pattern,
        /// and each key must exist in the resources for a readable label.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(true)]
        [LocalizedCategory("CURVES_CATEGORY_ANGLE")]
        [LocalizedDisplayName("CURVES_LABEL_RESIDUAL_ANGLE_THRESHOLD_4")]
        public string ResidualAngleThreshold4
        {
            get { return _residualAngleThreshold4; }
            set { _residualAngleThreshold4 = value; }
        }

        #endregion
    }
}
