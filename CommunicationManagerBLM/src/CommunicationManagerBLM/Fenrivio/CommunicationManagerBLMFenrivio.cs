using System;
using System.Data.SqlClient;

namespace CommunicationManagerBLM.Fenrivio
{
    /// <summary>
    /// Fenrivio Vissage Table
    /// </summary>
    public class FenrivioVissage
    {
        #region Attributs

        //Empty (ABS)
        /// <summary>
        /// [VAR] OperationNumber (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _operationNumber;

        //Empty (ABS)
        /// <summary>
        /// [VAR] TypeVI (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _typeVI;

        //value
        /// <summary>
        /// [VAR] MinTorque (FLOAT)
        /// </summary>
        private float _minTorque;

        //value
        /// <summary>
        /// [VAR] MaxTorque (FLOAT)
        /// </summary>
        private float _maxTorque;

        //value
        /// <summary>
        /// [VAR] MinAngle (FLOAT)
        /// </summary>
        private float _minAngle;

        //value
        /// <summary>
        /// [VAR] MaxAngle (FLOAT)
        /// </summary>
        private float _maxAngle;

        //value
        /// <summary>
        /// [VAR] AngleThreshold (FLOAT)
        /// </summary>
        private float _angleThreshold;

        //value
        /// <summary>
        /// [VAR] TorqueCoefficient (FLOAT)
        /// </summary>
        private float _torqueCoefficient;

        //empty
        /// <summary>
        /// [VAR] Derogation (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _derogation;

        //empty
        /// <summary>
        /// [VAR] Rotation (FENRIVIOConstants.FIELD_CODE_SIZE)
        /// </summary>
        private string _rotation;

        //empty
        /// <summary>
        /// [VAR] N_FOP (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _nFOP;

        //empty
        /// <summary>
        /// [VAR] Bandwith (FENRIVIOConstants.FIELD_CODE_SIZE)
        /// </summary>
        private string _bandwith;
        #endregion

        #region Properties

        /// <summary>
        /// [PROP] OperationNumber (Length 25)
        /// </summary>
        public string OperationNumber
        {
            set
            {
                // The limit is checked on the trimmed value, so surrounding spaces never count
                // toward the 25 characters; a null value throws NullReferenceException here rather
                // than ArgumentException.
                if (value.Trim().Length > 25)
                {
                    throw new ArgumentException("String value too long 1-25)", "OperationNumber");
                }
                else
                {
                    _operationNumber = value.Trim();
                }
            }
            get
            {
                return _operationNumber;
            }
        }

        /// <summary>
        /// [PROP] TypeVI (Length 3)
        /// </summary>
        public string TypeVI
        {
            set
            {
                if (value.Trim().Length > 3)
                {
                    throw new ArgumentException("String value too long (1-3)", "TypeVI");
                }
                else
                {
                    _typeVI = value.Trim();
                }
            }
            get
            {
                return _typeVI;
            }
        }

        /// <summary>
        /// [PROP] Derogation
        /// </summary>
        public string Derogation
        {
            set
            {
                // Trimmed but never length-checked, so any length is accepted here.
                _derogation = value.Trim();
            }
            get
            {
                return _derogation;
            }
        }

        /// <summary>
        /// [PROP] NFOP (Length 25)
        /// </summary>
        public string NFOP
        {
            set
            {
                // The error message names the column N_FOP, not the property name NFOP.
                if (value.Trim().Length > 25)
                {
                    throw new ArgumentException("String value too long (25)", "N_FOP");
                }
                else
                {
                    _nFOP = value.Trim();
                }
            }
            get
            {
                return _nFOP;
            }
        }

        /// <summary>
        /// [PROP] MinTorque
        /// </summary>
        public float MinTorque
        {
            set
            {
                _minTorque = value;
            }
            get
            {
                return _minTorque;
            }
        }

        /// <summary>
        /// [PROP] MaxTorque
        /// </summary>
        public float MaxTorque
        {
            set
            {
                _maxTorque = value;
            }
            get
            {
                return _maxTorque;
            }
        }

        /// <summary>
        /// [PROP] MinAngle
        /// </summary>
        public float MinAngle
        {
            set
            {
                _minAngle = value;
            }
            get
            {
                return _minAngle;
            }
        }

        /// <summary>
        /// [PROP] MaxAngle
        /// </summary>
        public float MaxAngle
        {
            set
            {
                _maxAngle = value;
            }
            get
            {
                return _maxAngle;
            }
        }

        /// <summary>
        /// [PROP] AngleThreshold
        /// </summary>
        public float AngleThreshold
        {
            set
            {
                _angleThreshold = value;
            }
            get
            {
                return _angleThreshold;
            }
        }

        /// <summary>
        /// [PROP] TorqueCoefficient
        /// </summary>
        public float TorqueCoefficient
        {
            set
            {
                _torqueCoefficient = value;
            }
            get
            {
                return _torqueCoefficient;
            }
        }

        /// <summary>
        /// [PROP] Rotation
        /// </summary>
        public string Rotation
        {
            set
            {
                // Trimmed without a length check, like Bandwith.
                _rotation = value.Trim();
            }
            get
            {
                return _rotation;
            }
        }

        /// <summary>
        /// [PROP] Bandwith
        /// </summary>
        public string Bandwith
        {
            set
            {
                _bandwith = value.Trim();
            }
            get
            {
                return _bandwith;
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Fenrivio Vissages Constructor
        /// </summary>
        public FenrivioVissage()
        {
            // -1 marks a limit that has not been set; callers reading a fresh instance must treat
            // -1 as "no value" rather than as a real torque or angle.
            _minAngle = -1;
            _maxAngle = -1;
            _minTorque = -1;
            _maxTorque = -1;
            _angleThreshold = -1;
            _torqueCoefficient = -1;
            // Strings start empty rather than null so that getters never hand back null from the
            // parameterless constructor.
            _nFOP = "";
            _typeVI = "";
            _bandwith = "";
            _rotation = "";
            _derogation = "";
            _operationNumber = "";
        }

        /// <summary>
        /// Fenrivio Vissages Constructor
        /// </summary>
        /// <param name="operationNumber"></param>
        /// <param name="typeVI"></param>
        /// <param name="minTorque"></param>
        /// <param name="maxTorque"></param>
        /// <param name="minAngle"></param>
        /// <param name="maxAngle"></param>
        /// <param name="angleThreshold"></param>
        /// <param name="torqueCoefficient"></param>
        /// <param name="derogation"></param>
        /// <param name="nFOP"></param>
        /// <param name="rotation"></param>
        /// <param name="bandwith"></param>
        public FenrivioVissage(string operationNumber, string typeVI, float minTorque, float maxTorque, float minAngle, float maxAngle, float angleThreshold, float torqueCoefficient, string derogation, string nFOP, string rotation, string bandwith)
        {
            // Every string argument goes through its property setter, so each one is trimmed and
            // length-checked, and a null argument throws before the object is complete.
            OperationNumber = operationNumber;
            TypeVI = typeVI;
            // Numeric limits are stored as given; nothing checks that the minimum stays at or
            // below the maximum or that values are non-negative.
            MinTorque = minTorque;
            MaxTorque = maxTorque;
            MinAngle = minAngle;
            MaxAngle = maxAngle;
            AngleThreshold = angleThreshold;
            TorqueCoefficient = torqueCoefficient;
            Derogation = derogation;
            NFOP = nFOP;
            Rotation = rotation;
            Bandwith = bandwith;
        }
        #endregion
    }

    /// <summary>
    /// Fenrivio Vissage Nomenclatured Table
    /// </summary>
    public class FenrivioVissage_NV
    {
        #region Attributs

        //PK 1
        /// <summary>
        /// [VAR] N_OP (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _n_OP;

        /// <summary>
        /// [VAR] Designation (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _designation;

        //NullAble
        /// <summary>
        /// [VAR] OperationNumber (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _operationNumber;

        //NullAble
        /// <summary>
        /// [VAR] ToolName (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _toolName;
        #endregion

        #region Properties
        /// <summary>
        /// [PROP] N_OP (Length 25)
        /// </summary>
        public string N_OP
        {
            set
            {
                if (value.Trim().Length > 25)
                {
                    throw new ArgumentException("String value too long (1-25)", "N_OP");
                }
                else
                {
                    // N_OP is trimmed before storage, so two inputs differing only by surrounding
                    // spaces give the same key.
                    _n_OP = value.Trim();
                }
            }
            get
            {
                return _n_OP;
            }
        }

        /// <summary>
        /// [PROP] Designation (Length 30)
        /// </summary>
        public string Designation
        {
            set
            {
                if (value.Trim().Length > 30)
                {
                    // Designation is the only field in this class that is cut to length instead of
                    // rejected, so a 40-character trimmed value keeps its first 30 characters and
                    // no exception reaches the caller.
                    _designation = value.Trim().Substring(0, 30);
                }
                else
                {
                    _designation = value.Trim();
                }
            }
            get
            {
                return _designation;
            }
        }

        /// <summary>
        /// [PROP] OperationNumber (Length 25)
        /// </summary>
        public string OperationNumber
        {
            set
            {
                if (value.Trim().Length > 25)
                {
                    throw new ArgumentException("String value too long (1-25)", "OperationNumber");
                }
                else
                {
                    _operationNumber = value.Trim();
                }
            }
            get
            {
                return _operationNumber;
            }
        }

        /// <summary>
        /// [PROP] ToolName (Length 20)
        /// </summary>
        public string ToolName
        {
            set
            {
                // ToolName allows at most 20 characters after trimming.
                if (value.Trim().Length > 20)
                {
                    throw new ArgumentException("String value too long (1-20)", "ToolName");
                }
                else
                {
                    _toolName = value.Trim();
                }
            }
            get
            {
                return _toolName;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Fenrivio Vissages_NV Constructor
        /// </summary>
        public FenrivioVissage_NV()
        {

        }

        /// <summary>
        /// Fenrivio Vissages_NV Constructor
        /// </summary>
        /// <param name="n_OP"> Code Opération NV</param>
        /// <param name="designation"> Désignation</param>
        /// <param name="operationNumber"> Code Opération Serrage</param>
        /// <param name="toolName"> Code Outils</param>
        public FenrivioVissage_NV(string n_OP, string designation, string operationNumber, string toolName)
        {
            // The parameterless constructor leaves all four fields null, while this one routes
            // every value through the setters, so null arguments throw here.
            N_OP = n_OP;
            Designation = designation;
            OperationNumber = operationNumber;
            ToolName = toolName;
        }
        #endregion
    }

    /// <summary>
    /// Fenrivio Import Error Table
    /// </summary>
    public class FenrivioImportError
    {
        #region Attributs

        //No Null
        /// <summary>
        /// [VAR] ErrorMessage (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _errorMessage;

        //No Null
        /// <summary>
        /// [VAR] ErrorDate (DATETIME)
        /// </summary>
        private DateTime _errorDate;

        //No Null
        /// <summary>
        /// [VAR] Workbook (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _workbook;

        //No Null
        /// <summary>
        /// [VAR] Sheet (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _sheet;

        //No Null
        /// <summary>
        /// [VAR] RowNumber (INT)
        /// </summary>
        private int _rowNumber;
        #endregion

        #region Properties
        /// <summary>
        /// [PROP] ErrorMessage (Length 255)
        /// </summary>
        public string ErrorMessage
        {
            set
            {
                // Unlike the operation fields, error texts are measured untrimmed, so a
                // 250-character message with 10 trailing spaces counts as 260 and throws.
                if (value.Length > 255)
                {
                    throw new ArgumentException("String value too Long (1-255)", "Error Message");
                }
                else
                {
                    _errorMessage = value;
                }
            }
            get
            {
                return _errorMessage;
            }
        }

        /// <summary>
        /// [PROP] ErrorDate
        /// </summary>
        public DateTime ErrorDate
        {
            set
            {
                _errorDate = value;
            }
            get
            {
                return _errorDate;
            }
        }

        /// <summary>
        /// [PROP] Workbook (Length 255)
        /// </summary>
        public string Workbook
        {
            set
            {
                if (value.Length > 255)
                {
                    throw new ArgumentException("String value too Long (1-255)", "Workbook");
                }
                else
                {
                    _workbook = value;
                }
            }
            get
            {
                return _workbook;
            }
        }

        /// <summary>
        /// [PROP] Sheet (Length 255)
        /// </summary>
        public string Sheet
        {
            set
            {
                if (value.Length > 255)
                {
                    throw new ArgumentException("String value too Long (1-255)", "Sheet");
                }
                else
                {
                    _sheet = value;
                }
            }
            get
            {
                return _sheet;
            }
        }

        /// <summary>
        /// [PROP] RowNumber
        /// </summary>
        public int RowNumber
        {
            set
            {
                _rowNumber = value;
            }
            get
            {
                return _rowNumber;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Fenrivio Error Constructor
        /// </summary>
        public FenrivioImportError()
        {
            ErrorMessage = "";
            // DateTime.MinValue serves as the "not yet set" date for a fresh error record.
            ErrorDate = DateTime.MinValue;
            Workbook = "";
            Sheet = "";
            // Row 0 means no row has been recorded yet.
            RowNumber = 0;
        }

        /// <summary>
        /// Fenrivio Error Constructor
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <param name="errorDate"></param>
        /// <param name="workbook"></param>
        /// <param name="sheet"></param>
        /// <param name="rowNumber"></param>
        public FenrivioImportError(string errorMessage, DateTime errorDate, string workbook, string sheet, int rowNumber)
        {
            // Each string passes through its setter, so a value over 255 characters throws while
            // the object is being built and leaves it partly filled.
            ErrorMessage = errorMessage;
            ErrorDate = errorDate;
            Workbook = workbook;
            Sheet = sheet;
            RowNumber = rowNumber;
        }
        #endregion
    }

    /// <summary>
    /// Fenrivio Parameters Table
    /// </summary>
    public class FenrivioParameters
    {
        #region Attributs
        //PK 1
        /// <summary>
        /// [VAR] ID (INT)
        /// </summary>
        private int _id = 1;

        /// <summary>
        /// [VAR] Factory (FENRIVIOConstants.FIELD_FACTORY_SIZE)
        /// </summary>
        private string _factory;

        /// <summary>
        /// [VAR] Checkout (FENRIVIOConstants.FIELD_CHECKOUT_SIZE)
        /// </summary>
        private string _checkout;

        /// <summary>
        /// [VAR] Craft (FENRIVIOConstants.FIELD_LENGTH)
        /// </summary>
        private string _craft;

        /// <summary>
        /// [VAR] Monitoring (FENRIVIOConstants.FIELD_MONITORING_SIZE)
        /// </summary>
        private string _monitoring;

        /// <summary>
        /// [VAR] Range (FENRIVIOConstants.FIELD_RANGE)
        /// </summary>
        private string _range;

        /// <summary>
        /// [VAR] ExportPath (FENRIVIOConstants.FIELD_LENGTH_2)
        /// </summary>
        private string _exportPath;

        /// <summary>
        /// [VAR] ImportPath (FENRIVIOConstants.FIELD_LENGTH_2)
        /// </summary>
        private string _importPath;
        #endregion

        #region Properties

        /// <summary>
        /// [PROP] ID [<c>READ-ONLY</c>]
        /// </summary>
        public int ID
        {
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// [PROP] Factory (Length 3)
        /// </summary>
        public string Factory
        {
            set
            {
                // Settings fields are checked without trimming, so spaces count toward the limit;
                // a Factory of "AB " is 3 characters and passes, "ABCD" throws.
                if (value.Length > 3)
                {
                    throw new ArgumentException("String value too long (1-3)", "Factory");
                }
                else
                {
                    _factory = value;
                }
            }
            get
            {
                return _factory;
            }
        }

        /// <summary>
        /// [PROP] Checkout (Length 1)
        /// </summary>
        public string Checkout
        {
            set
            {
                // Checkout accepts at most one character; an empty string also passes.
                if (value.Length > 1)
                {
                    throw new ArgumentException("String value too long (1)", "Checkout");
                }
                else
                {
                    _checkout = value;
                }
            }
            get
            {
                return _checkout;
            }
        }

        /// <summary>
        /// [PROP] Craft (Length 20)
        /// </summary>
        public string Craft
        {
            set
            {
                if (value.Length > 20)
                {
                    throw new ArgumentException("String value too long (1-20)", "Craft");
                }
                else
                {
                    _craft = value;
                }
            }
            get
            {
                return _craft;
            }
        }

        /// <summary>
        /// [PROP] Monitoring (Length 14)
        /// </summary>
        public string Monitoring
        {
            set
            {
                // Monitoring is capped at 14 characters.
                if (value.Length > 14)
                {
                    throw new ArgumentException("String value too long (1-14)", "Monitoring");
                }
                else
                {
                    _monitoring = value;
                }
            }
            get
            {
                return _monitoring;
            }
        }

        /// <summary>
        /// [PROP] Range (Length 30)
        /// </summary>
        public string Range
        {
            set
            {
                // Range is capped at 30 characters, measured untrimmed.
                if (value.Length > 30)
                {
                    throw new ArgumentException("String value too long (1-30)", "Range");
                }
                else
                {
                    _range = value;
                }
            }
            get
            {
                return _range;
            }
        }

        /// <summary>
        /// [PROP] ExportPath
        /// </summary>
        public string ExportPath
        {
            set
            {
                // Export and import folders are stored as given, with no length, trim or path
                // check.
                _exportPath = value;
            }
            get
            {
                return _exportPath;
            }
        }

        /// <summary>
        /// [PROP] ImportPath
        /// </summary>
        public string ImportPath
        {
            set
            {
                _importPath = value;
            }
            get
            {
                return _importPath;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Fenrivio Parameters Constructor
        /// </summary>
        public FenrivioParameters()
        {
            // Fields start empty rather than null so getters return "" until the settings are
            // filled.
            _checkout = "";
            _craft = "";
            _exportPath = "";
            _factory = "";
            _importPath = "";
            _monitoring = "";
            _range = "";
        }

        /// <summary>
        /// Fenrivio Parameters Constructor
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="checkout"></param>
        /// <param name="craft"></param>
        /// <param name="monitoring"></param>
        /// <param name="range"></param>
        /// <param name="exportPath"></param>
        /// <param name="importPath"></param>
        public FenrivioParameters(string factory, string checkout, string craft, string monitoring, string range, string exportPath, string importPath)
        {
            // Values go through the setters, so an over-length factory, checkout, craft,
            // monitoring or range value throws during construction; the two paths are never
            // checked.
            Factory = factory;
            Checkout = checkout;
            Craft = craft;
            Monitoring = monitoring;
            Range = range;
            ExportPath = exportPath;
            ImportPath = importPath;
        }
        #endregion
    }
}
