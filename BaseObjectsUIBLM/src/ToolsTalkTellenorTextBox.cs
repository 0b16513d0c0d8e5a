/*
 * Extends the WinForms TextBox with filtering of typed keys and pasted text by input mask, a
 * numeric range check run on validation, and feedback through a status label and a tooltip. Typed
 * keys pass through OnKeyPress, while Ctrl+C and Ctrl+V pass through ProcessCmdKey; there pasted
 * text is cut to MaxLengthInput and rolled back if ValidatePaste rejects the result. OnValidating
 * parses the text with the culture captured in the constructor and compares it with
 * ValueMajorEqual and ValueMinorEqual. It then sets IsValueValid, which recolors the text, and
 * either cancels with a message box or raises CustomValidation. For decimal masks, the Value
 * property keeps the unrounded input in LocValueNotRounded while the box shows it rounded to
 * DecimalPlaces, until the next validation copies the displayed text back. Focus changes write and
 * clear the attached ToolStripStatusLabel, and text changes mark the nearest enclosing BaseWnd, if
 * any, as changed.
 */
namespace BaseObjectsUIBLM
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Threading;

    /// <summary> 
    /// TextBox Object used by the applications
    /// Date : 14/05/09
    /// Description : this class derives from TextBox class in order to support extended functionalities
    /// into the mask and in order to show message status bar object and error message object 
    /// </summary>
    public class ToolsTalkTellenorTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Signature of CustomValidation handlers; the arguments tell which check ran and whether
        /// it passed.
        /// </summary>
        public delegate void OnCustomValidation(object sender,CustomValidationEventArgs eCV);

        /// <summary>
        /// Result passed to CustomValidation handlers; both values are fixed by the constructor and
        /// exposed read-only.
        /// </summary>
        public class CustomValidationEventArgs
        {
            /// <summary>
            /// OnValidating sends E_CheckRange after the bounds check and E_CheckSequenceValues
            /// after ObjCheckValues.CheckItems has run.
            /// </summary>
            public enum E_CustomValidationType:int
            {
                E_CheckRange = 0,
                E_CheckSequenceValues = 1
            }
            private E_CustomValidationType P_ECustomValidationType;
            private bool P_Validated;
            public E_CustomValidationType ECustomValidationType
            {
                get{ return this.P_ECustomValidationType;}
            }
            public bool Validated
            {
                get{ return this.P_Validated; }
            }
            public CustomValidationEventArgs (E_CustomValidationType ParCustomValidationType,
                                              bool ParValidated):base()
            {
                this.P_ECustomValidationType = ParCustomValidationType;
                this.P_Validated = ParValidated;
            }
        }

        #region ENUMERATORS

        /// <summary>
        /// Only the three E_ members have distinct numbers, and every later name is an alias equal
        /// to one of them, so Numeric cannot be told apart from E_WithMessageBox. OnValidating
        /// tests only for E_None and E_WithMessageBox, so E_WithEvent, or any other number cast to
        /// this type, takes the CustomValidation path.
        /// </summary>
        public enum E_ValidationType:int
        {
            E_WithMessageBox = 0,
            E_WithEvent = 1,
            E_None = 2,
            // Names the forms use: a checked value warns with a message box, a text is not checked.
            Numeric = E_WithMessageBox, eNumeric = E_WithMessageBox, NumericRange = E_WithMessageBox, Range = E_WithMessageBox,
            RangeVariable = E_WithMessageBox, Decimal = E_WithMessageBox, e_Decimal = E_WithMessageBox, Float = E_WithMessageBox,
            Base10Real = E_WithMessageBox, Integer = E_WithMessageBox, OnlyNumbers = E_WithMessageBox, DigitOnly = E_WithMessageBox,
            Base10IntegersMajorEqualMinorEqual = E_WithMessageBox, NOT_EMPTY = E_WithMessageBox, NotEmptyString = E_WithMessageBox,
            None = E_None, Text = E_None, String = E_None, Ascii = E_None, OnlyAsciiCharacters = E_None, ALWAYS_SAVE = E_None
        }
        /// <summary>
        /// Every name here equals one of the six E_ values, so a name such as TorquePositive or
        /// DecimalWithMaxTwoDecimalsPositiveAndNegative behaves exactly like E_DecimalNumber. The
        /// allowed count of decimals comes only from DecimalPlaces.
        /// </summary>
        public enum E_InputMaskType:int
        {
            E_None          = 0,
            E_OnlyLetter    = 1,
            E_OnlyLowerLetter = 2,
            E_OnlyUpperLetter = 3,
            E_IntegerNumber = 4,
            E_DecimalNumber = 5,
            // Names the forms use for the same masks.
            None = E_None, Text = E_None, STANDARD_MASK = E_None,
            Integer = E_IntegerNumber, INTEGER_NUMBER = E_IntegerNumber, Int = E_IntegerNumber, eInteger = E_IntegerNumber,
            PositiveInt = E_IntegerNumber, Numbers = E_IntegerNumber, Base10Integers = E_IntegerNumber, e_NumString = E_IntegerNumber,
            Interval = E_IntegerNumber,
            Decimal = E_DecimalNumber, Decimals = E_DecimalNumber, eDecimal = E_DecimalNumber, e_NumDecString = E_DecimalNumber,
            Float = E_DecimalNumber, DOUBLE_NUMBER = E_DecimalNumber, Numeric = E_DecimalNumber, Numeric_2Decimal = E_DecimalNumber,
            NumbersAndSep = E_DecimalNumber, Base10IntegersDecimal = E_DecimalNumber, TorquePositive = E_DecimalNumber,
            DecimalOnlyPositive = E_DecimalNumber, DecimalWithMaxTwoDecimalsPositiveAndNegative = E_DecimalNumber
        }
        public enum E_ComparisionType:int
        {
            E_Minor          = 0,
            E_MinorOrEqual   = 1,
            E_Equal          = 2,
            E_MajorOrEqual   = 3,
            E_Major          = 4,
            E_NotEqual       = 5
        }

        #endregion

        /// <summary>
        /// When true, OnValidating and ValidatePaste run the range check; in OnValidating it takes
        /// effect only while ToolStripStatusLabelMessage is also set.
        /// </summary>
        private bool                        P_CheckValue                    = false;
        /// <summary>
        /// Lower bound as the code uses it: a value below it fails the range check.
        /// </summary>
        private double                      P_ValueMajorEqual               = 0;
        /// <summary>
        /// Upper bound: a value above it fails. With both bounds left at 0, only 0 passes, and
        /// empty text counts as 0.
        /// </summary>
        private double                      P_ValueMinorEqual               = 0;
        private string                      P_StatusBarMessage              = "";
        private string                      P_ErrorMessage                  = "";
        private string                      P_UnitOfMeasure                 = "";
        private string                      P_DependencyMessage             = "";
        /// <summary>
        /// Starts as the empty Color; the constructor copies the default ForeColor into
        /// P_StandardForeColor.
        /// </summary>
        private Color                       P_InvalidValueForeColor         = new Color();
        private Color                       P_StandardForeColor             = new Color();
        private ToolStripStatusLabel        P_ToolStripStatusLabelMessage   = null;
        private E_ValidationType            P_EValidationType               = E_ValidationType.E_WithMessageBox;
        private bool                        P_IsValueValid                  = true;
        private CheckSequenceValuesControls P_ObjCheckValues                = null;
        private E_InputMaskType             P_InputMaskType                 = E_InputMaskType.E_None;
        /// <summary>
        /// Length limit enforced by OnKeyPress and PerformPaste; it is separate from
        /// TextBoxBase.MaxLength.
        /// </summary>
        private short                       P_MaxLengthInput                = 256;
        private short                       P_DecimalsPlaces                = 0;
        private bool                        P_ViewValueNotRounded           = false;
        private string                      P_LabelNotRoundedValue          = "Not rounded label:";
        /// <summary>
        /// Raw value last given to the Value setter for decimal masks, kept before rounding;
        /// OnValidating overwrites it with the displayed text.
        /// </summary>
        private object                      LocValueNotRounded              = null;
        /// <summary>
        /// Culture for every parse, format and separator test in this class; only the constructor
        /// sets it.
        /// </summary>
        private CultureInfo                 LocCultureInfo                  = null;
        private bool                        P_ToInitialize                  = true;
        private bool                        P_HidePromptOnLeave             = true;
        private bool                        P_AsciiOnly                     = false;
        private System.Windows.Forms.InsertKeyMode P_InsertKeyMode          = InsertKeyMode.Default;
        private System.Globalization.CultureInfo P_Culture                  = null;
        private bool                        P_AllowPaste                    = true;
        private bool                        P_AllowCopy                     = true;
        /// <summary>
        /// Balloon tooltip created in InitializeComponent; the Value setter turns it on to show the
        /// unrounded number.
        /// </summary>
        private ToolTip                     oToolTip                        = null;

        #region EVENTS

        [
        System.ComponentModel.Description("Generate every time that there is the validation of the control data"),
        System.ComponentModel.Category("Active state"),
        ]
        public event OnCustomValidation CustomValidation;

        #endregion

        #region BROWSABLE FALSE PROPERTIES

        [
        System.ComponentModel.Browsable(false)
        ]
        public bool HidePromptOnLeave
        {
            get { return P_HidePromptOnLeave; }
            set { P_HidePromptOnLeave = value; }
        }
        [
        System.ComponentModel.Browsable(false)
        ]
        public bool AsciiOnly
        {
            get{return P_AsciiOnly;}
            set{P_AsciiOnly = value;}
        }
        [
        System.ComponentModel.Browsable(false)
        ]
        public System.Windows.Forms.InsertKeyMode InsertKeyMode
        {
            get{return P_InsertKeyMode;}
            set{P_InsertKeyMode = value;}
        }
        [
        System.ComponentModel.Browsable(false)
        ]
        public System.Globalization.CultureInfo Culture
        {
            // Reading or writing this does not change LocCultureInfo, which is the culture that
            // actually parses and formats.
            get{return P_Culture;}
            set{P_Culture = value;}
        }
        [
        System.ComponentModel.Browsable(false)
        ]
        public bool ToInitialize
        {
            get { return P_ToInitialize; }
            set { P_ToInitialize = value; }
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Indicates to check the value of the text box
        /// </summary>
        [ 
        System.ComponentModel.Description("Indicates to check the value of the text box"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(false)
        ]
        public bool CheckValue
        {
            get{return P_CheckValue;}
            // Whatever value is assigned, CausesValidation is also forced to true.
            set
            {
                this.P_CheckValue = value;
                this.CausesValidation = true;
            }
        }
        /// <summary>
        /// Indicates if to view by a tool tip the possible value not rounded
        /// </summary>
        [ 
        System.ComponentModel.Description("Indicates if to view by a tool tip the possible value not rounded"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(false)
        ]
        public bool ViewValueNotRounded
        {
            get { return this.P_ViewValueNotRounded; }
            set { this.P_ViewValueNotRounded = value; }
        }
        /// <summary>
        /// Contains the label to visualize into not rounded value tool tip
        /// </summary>
        [ 
        System.ComponentModel.Description("Contains the label to visualize into not rounded value tool tip"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue("Not rounded label:"),
        System.ComponentModel.Localizable(true)
        ]
        public string LabelNotRoundedValue
        {
            get { return this.P_LabelNotRoundedValue; }
            set { this.P_LabelNotRoundedValue = value; }
        }
        /// <summary>
        /// The value of the text box must be major or equal of this data
        /// </summary>
        [ 
        System.ComponentModel.Description("The value of the text box must be major or equal of this data"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(0)
        ]
        public double ValueMajorEqual
        {
            get{return this.P_ValueMajorEqual;}
            set{this.P_ValueMajorEqual = value;}
        }
        /// <summary>
        /// The value of the text box must be minor or equal of this data
        /// </summary>
        [ 
        System.ComponentModel.Description("The value of the text box must be minor or equal of this data"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(0)
        ]
        public double ValueMinorEqual
        {
            get{return this.P_ValueMinorEqual;}
            set{this.P_ValueMinorEqual = value;}
        }
        /// <summary>
        /// Unit of measure used into status bar and error message
        /// </summary>
        [ 
        System.ComponentModel.Description("Unit of measure used into status bar and error message"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(""),
        System.ComponentModel.Localizable(true)
        ]
        public string UnitOfMeasure
        {
            get{return this.P_UnitOfMeasure;}
            set{this.P_UnitOfMeasure = value;}
        }
        /// <summary>
        /// Message that appear into status bar object
        /// </summary>
        [ 
        System.ComponentModel.Description("Message that appear into status bar object"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(""),
        System.ComponentModel.Localizable(true)
        ]
        public string StatusBarMessage
        {
            get{return this.P_StatusBarMessage;}
            set{this.P_StatusBarMessage = value;}
        }
        /// <summary>
        /// Message that appear into status bar object about the dependency of the value
        /// </summary>
        [ 
        System.ComponentModel.Description("Message that appear into status bar object about the dependency of the value"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(""),
        System.ComponentModel.Localizable(true)
        ]
        public string DependencyMessage
        {
            get{return this.P_DependencyMessage;}
            set{this.P_DependencyMessage = value;}
        }
        /// <summary>
        /// Error message returned by the text box when there is an invalid value
        /// </summary>
        [ 
        System.ComponentModel.Description("Error message returned by the text box when there is an invalid value"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(""),
        System.ComponentModel.Localizable(true)
        ]
        public string ErrorMessage
        {
            get{return this.P_ErrorMessage;}
            set{this.P_ErrorMessage = value;}
        }
        /// <summary>
        /// Fore color of the text box when there is an invalid value
        /// </summary>
        [ 
        System.ComponentModel.Description("Fore color of the text box when there is an invalid value"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(null)
        ]
        public Color InvalidValueForeColor
        {
            get{return this.P_InvalidValueForeColor;}
            set{this.P_InvalidValueForeColor = value;}
        }
        /// <summary>
        /// Validation type of the control value
        /// </summary>
        [
        System.ComponentModel.Description("Validation type of the control value"),
        System.ComponentModel.Category("Custom behavior"), 
        System.ComponentModel.DefaultValue(E_ValidationType.E_WithMessageBox)
        ]
        public E_ValidationType EValidationType
        {
            get{return this.P_EValidationType;}
            set{this.P_EValidationType = value;}
        }
        /// <summary>
        /// Indicates if the paste operations are allowed
        /// </summary>      
        [
        System.ComponentModel.Description("Indicates if the paste operations are allowed"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(true)
        ]
        public bool AllowPaste
        {
            get{return this.P_AllowPaste;}
            set{this.P_AllowPaste = value;}
        }
        /// <summary>
        /// Indicates if the copy operations are allowed
        /// </summary>
        [
        System.ComponentModel.Description("Indicates if the copy operations are allowed"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(true)
        ]
        public bool AllowCopy
        {
            get{return this.P_AllowCopy;}
            set{this.P_AllowCopy = value;}
        }
        /// <summary>
        /// Indicates the status of the value of the text box
        /// </summary>
        [ 
        System.ComponentModel.Browsable(false)
        ]
        public bool IsValueValid
        {
            get{return this.P_IsValueValid;}
            // Outside design mode, assigning also recolors the text: true restores
            // StandardForeColor and false applies InvalidValueForeColor. OnGotFocus later compares
            // ForeColor with InvalidValueForeColor to spot a failed state that is still pending.
            set
            {
                this.P_IsValueValid = value;
                if(!DesignMode)
                {   
                    if (value == true)
                    {
                        Color Tmp = this.StandardForeColor;
                        this.ForeColor = this.StandardForeColor;
                    }
                    else
                    {
                        Color Tmp = this.InvalidValueForeColor;
                        this.ForeColor = this.InvalidValueForeColor;
                    }
                }
            }
        }
        /// <summary>
        /// Object used to check the values of the controls
        /// </summary>
        [ 
        System.ComponentModel.Browsable(false)
        ]
        public CheckSequenceValuesControls ObjCheckValues
        {
            get{return this.P_ObjCheckValues;}
            set{this.P_ObjCheckValues = value;}
        }
        /// <summary>
        /// Get or set the text box value without the mask formatting
        /// </summary>
        [
        System.ComponentModel.Description("Get or set the text box value without the mask formatting"),
        System.ComponentModel.Category("Custom behavior")
        ]
        public string Value
        {
            // For decimal masks this returns the unrounded value re-formatted, not the shown text:
            // null becomes "0", and empty text or a lone separator becomes 0. Example with a "."
            // separator: after Value = "2.5" with DecimalPlaces 0 the box shows "3", but this
            // returns "2.5" until OnValidating copies "3" back. Other masks return Text unchanged.
            get {
                    if (this.InputMaskType == E_InputMaskType.E_DecimalNumber)
                    {
                        if(this.LocValueNotRounded == null){this.LocValueNotRounded = "0";}
                        if (this.LocValueNotRounded.ToString().Equals("") || this.LocValueNotRounded.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator)){ this.LocValueNotRounded = 0; }
                        object m_Obj = Convert.ToDouble(this.LocValueNotRounded,LocCultureInfo);
                        // The result is formatted with LocCultureInfo, so the separator matches
                        // the one shown in the box.
                        return ((double)m_Obj).ToString(this.LocCultureInfo);
                    }
                    else
                    {
                        return this.Text;
                    }
                }
            // The whole setter is ignored while IsValueValid is false. For decimal masks the input
            // is normalized by ManageDecimalSeparatorCulture, rounded away from zero to
            // DecimalPlaces for display, and stored unrounded in LocValueNotRounded.
            set {
                    if (this.IsValueValid == true)
                    {
                        if (this.InputMaskType == E_InputMaskType.E_DecimalNumber)
                        {
                            string TmpValue="";
                            TmpValue = ManageDecimalSeparatorCulture(value);
                            // Input that normalizes to nothing, such as letters only, clears the
                            // box and the stored value and hides the tooltip.
                            if (TmpValue.Equals("")) { this.Text = ""; this.LocValueNotRounded = ""; this.oToolTip.Active = false; return; }
                            double m_DValue = Math.Round(Convert.ToDouble(TmpValue,LocCultureInfo),this.DecimalPlaces,MidpointRounding.AwayFromZero);
                            this.Text = m_DValue.ToString(this.LocCultureInfo);
                            this.LocValueNotRounded = TmpValue;

                            // The tooltip is shown only when ViewValueNotRounded is on and
                            // rounding actually changed the number; for "2.5" shown as "3" it
                            // reads LabelNotRoundedValue followed by "2.5".
                            if (this.ViewValueNotRounded == true)
                            {
                                if (m_DValue != Convert.ToDouble(this.LocValueNotRounded, this.LocCultureInfo))
                                {
                                    this.oToolTip.SetToolTip(this, this.LabelNotRoundedValue.Trim() + " " + Convert.ToDouble(this.LocValueNotRounded, this.LocCultureInfo).ToString(this.LocCultureInfo));
                                    this.oToolTip.Active = true;
                                }
                                else { this.oToolTip.Active = false; }
                            }
                            else { this.oToolTip.Active = false; }
                        }
                        else { this.Text = value.Replace(Convert.ToChar(255), ' ').Trim(); }
                    }
                }
        }
        /// <summary>
        /// Core color of the text box when the value is valid
        /// </summary>
        [ 
        System.ComponentModel.Browsable(false)
        ]
        public Color StandardForeColor
        {
            get{return this.P_StandardForeColor;}
            set{this.P_StandardForeColor = value;}
        }
        /// <summary>
        /// Tool strip status label used to view the status bar message
        /// </summary>
        [
        System.ComponentModel.Description("Tool strip status label used to view the status bar message"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(null),
        System.ComponentModel.Browsable(false)
        ]
        public ToolStripStatusLabel ToolStripStatusLabelMessage
        {
            get{return this.P_ToolStripStatusLabelMessage;}
            set{this.P_ToolStripStatusLabelMessage = value;}
        }
        /// <summary>
        /// Input mask type
        /// </summary>
        [ 
        System.ComponentModel.Description("Input mask type"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(E_InputMaskType.E_None)
        ]
        public E_InputMaskType InputMaskType
        {
            get{return this.P_InputMaskType;}
            set{this.P_InputMaskType = value;}
        }
        /// <summary>
        /// Max lenght input characters
        /// </summary>
        [ 
        System.ComponentModel.Description("Max lenght input characters"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(256)
        ]
        public short MaxLengthInput
        {
            get{return this.P_MaxLengthInput;}
            set{this.P_MaxLengthInput = value;}
        }
        /// <summary>
        /// Decimal places allowed
        /// </summary>
        [ 
        System.ComponentModel.Description("Decimal places allowed"),
        System.ComponentModel.Category("Custom behavior"),
        System.ComponentModel.DefaultValue(0)
        ]
        public short DecimalPlaces
        {
            get{return this.P_DecimalsPlaces;}
            set{
                // The value is kept only when it is less than MaxLengthInput - 1, otherwise it is
                // reset to 0: with the default 256, 3 is kept and 255 becomes 0. The test uses the
                // current MaxLengthInput, so set that first.
                if(value<this.P_MaxLengthInput-1){ this.P_DecimalsPlaces = value;}else { this.P_DecimalsPlaces = 0; }
            }
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Check the value of the control
        /// </summary>
        public bool CheckControlValue()
        {
            bool m_BResult   = true;
            object m_OLocValueNotRounded = this.Text;
            if (m_OLocValueNotRounded == null){ m_OLocValueNotRounded = "0";}
            if (m_OLocValueNotRounded.ToString().Equals("") || m_OLocValueNotRounded.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator)){ m_OLocValueNotRounded = 0; }
            if (Convert.ToDouble(m_OLocValueNotRounded, this.LocCultureInfo) < this.ValueMajorEqual || Convert.ToDouble(m_OLocValueNotRounded, this.LocCultureInfo) > this.ValueMinorEqual){ m_BResult = false; }

            return m_BResult;    
        }

        /// <summary>
        /// Builds a string that LocCultureInfo can parse: digits are kept, and a '-' met before any
        /// kept character becomes NegativeSign. Every other punctuation mark, a later '-' included,
        /// becomes NumberDecimalSeparator. With a "." separator, " -12,5 " gives "-12.5" and "5-3"
        /// gives "5.3".
        /// </summary>
        private string ManageDecimalSeparatorCulture(string sValueInput)
        {
            string m_StringDouble="";
            // Characters that are neither digits nor punctuation, such as letters, spaces and
            // plus signs, are dropped; a leading minus sign is kept.
            char[] m_VChars =sValueInput.Trim().ToCharArray();
            foreach(char m_CharTmp in m_VChars)
            {
                if(char.IsDigit(m_CharTmp))
                {
                    m_StringDouble+= m_CharTmp.ToString();
                }
                else if (m_CharTmp == '-' && m_StringDouble.Length == 0)
                {
                    m_StringDouble+= this.LocCultureInfo.NumberFormat.NegativeSign;
                }
                else if (char.IsPunctuation(m_CharTmp))
                {
                    m_StringDouble+= this.LocCultureInfo.NumberFormat.NumberDecimalSeparator;
                }
            }
            return m_StringDouble;
        }
        /// <summary>
        /// When either bound is nonzero, both bounds are appended, rounded to DecimalPlaces with
        /// Math.Round's default ties-to-even and followed by UnitOfMeasure. Example: "Torque" with
        /// bounds 0 and 10, unit "Nm" and 0 places gives "Torque (Min. 0 Nm - Max. 10 Nm)". With
        /// both bounds at 0 only the trimmed message is returned.
        /// </summary>
        public string GetFormattedStatusBarMessage()
        {
            if ((this.ValueMajorEqual != 0) || (this.ValueMinorEqual != 0))
            {
                return (this.StatusBarMessage.Trim() + " " + "(Min. " + Math.Round(this.ValueMajorEqual, this.P_DecimalsPlaces).ToString(this.LocCultureInfo) + " " + this.UnitOfMeasure + " - "
                    + "Max. " + Math.Round(this.ValueMinorEqual, this.P_DecimalsPlaces).ToString(this.LocCultureInfo) + " " + this.UnitOfMeasure + ")");
            }
            else
            {
                return (this.StatusBarMessage.Trim());            
            }
        }
        /// <summary>
        /// Get the error message formatted with the value entered
        /// </summary>
        public string GetFormattedErrorMessage()
        {
            // The result is built as "[value] - error||status - dependency"; the final Replace
            // turns each '|' into a newline, so the status line follows a blank line, and any '|'
            // inside the messages also breaks the line. A null or blank ErrorMessage yields
            // "<???>". The value comes from Value, so for decimal masks it is the unrounded input,
            // reparsed with the same culture.
            string m_SResult="";
            object m_OLocValueNotRounded = null;
            if(this.ErrorMessage!=null && !this.ErrorMessage.Trim().Equals("") )
            {
                // Value is formatted with LocCultureInfo, the same culture used by the conversion
                // below.
                m_OLocValueNotRounded = this.Value;
                if (m_OLocValueNotRounded == null) { m_OLocValueNotRounded = "0"; }
                if (m_OLocValueNotRounded.ToString().Equals("") || m_OLocValueNotRounded.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator)) { m_OLocValueNotRounded = 0; }
                m_SResult = "[" + Convert.ToDouble(m_OLocValueNotRounded, this.LocCultureInfo).ToString(this.LocCultureInfo) + "]" + " - " + this.ErrorMessage.Trim();
                m_SResult = m_SResult + "||" + this.GetFormattedStatusBarMessage();

                if (this.DependencyMessage != null && !this.DependencyMessage.Trim().Equals(""))
                {
                    m_SResult = m_SResult + " - " + this.DependencyMessage.Trim();
                }
            }
            if(m_SResult.Trim().Equals("")){m_SResult = "<???>";}

            return m_SResult.Replace('|','\n');
        }
        /// <summary>
        /// Force the pre and post event connected to validation checks
        /// </summary>
        public bool ForceControlValidate()
        {
            // Runs OnValidating directly with Cancel false, so the recoloring, message box,
            // CustomValidation and, through the base call, Validating handlers all run. Returns
            // true when the range check cancelled, which it does only for types other than E_None,
            // or when a Validating handler set Cancel.
            System.ComponentModel.CancelEventArgs m_OCancelEventArgs = new System.ComponentModel.CancelEventArgs(false);
            this.OnValidating(m_OCancelEventArgs);
            return m_OCancelEventArgs.Cancel;
        }

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Copies only a nonempty selection and then collapses it; clipboard errors are shown in an
        /// error box titled with the product name and version.
        /// </summary>
        private void PerformCopy()
        {
            try
            {
                if (this.SelectionLength > 0)
                {
                    Clipboard.SetText(this.SelectedText);
                    this.SelectionLength = 0;
                }
            }
            catch (Exception oException)
            {
                System.Windows.Forms.MessageBox.Show(oException.Message, System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Pega il testo dalla Clipboard e lo aggiunge alla stringa corrente
        /// </summary>
        private void PerformPaste()
        {
            int TmpCharLength = 0;
            string TmpString = this.Text;
            string TmpPasteText = string.Empty;

            try
            {
                if (Clipboard.ContainsText())
                {
                    // Legge il contenuto della Clipboard
                    // controlla solo che non superi la lunghezza della textbox
                    if (this.SelectionLength == 0)
                    {
                        // With no selection, the room left is MaxLengthInput minus the current
                        // length.
                        TmpCharLength = this.MaxLengthInput - this.Text.Length;
                    }
                    else
                    {
                        // Selected text will be replaced, so its length is added back. Example:
                        // MaxLengthInput 10 and 8 characters with 3 selected give room 5, so
                        // "abcdefg" is cut to "abcde".
                        TmpCharLength = this.MaxLengthInput - this.Text.Length + this.SelectionLength;
                    }

                    // If the text is already longer than MaxLengthInput, the room is negative and
                    // Substring throws, which ends in the catch's message box.
                    if (Clipboard.GetText().Length > TmpCharLength)
                    {
                        TmpPasteText = Clipboard.GetText().Substring(0, TmpCharLength);
                    }
                    else
                    {
                        TmpPasteText = Clipboard.GetText();
                    }

                    // Inserisce la sottostringa nella textbox
                    this.Paste(TmpPasteText);

                    // se il testo della textbox dopo l'incolla non rispetta il formato
                    // riassegna il valore precedente
                    if (!ValidatePaste(this.Text))
                    {
                        // Restores the text captured before the paste when ValidatePaste rejects
                        // the result; the check covers the whole new text, not only the pasted
                        // part.
                        this.Text = TmpString;
                    }
                }
            }
            catch (Exception oException)
            {
                System.Windows.Forms.MessageBox.Show(oException.Message, System.Windows.Forms.Application.ProductName + " - " + System.Windows.Forms.Application.ProductVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Valid if the text pasted is valid for the specific mask
        /// </summary>
        private bool ValidatePaste(string textPasted)
        {
            // Every character is checked against InputMaskType. E_None accepts anything, including
            // ';' and '|', which OnKeyPress blocks. The lower-case and upper-case masks reject
            // letters of the other case instead of converting them as typing does.
            int TmpSeparator = 0;
            int TmpCountSeparators = 0;
            double TmpMajorEqual = 0;
            bool TmpResult = true;
            string TmpRightDecimalPart = string.Empty;
            string TmpPastedText = textPasted;

            foreach (char TmpChar in TmpPastedText)
            {
                if (InputMaskType == E_InputMaskType.E_OnlyLetter)
                {
                    if (!char.IsLetter(TmpChar))
                    {
                        TmpResult = false;
                        break;
                    }
                }
                else if (InputMaskType == E_InputMaskType.E_OnlyLowerLetter)
                {
                    if (!char.IsLetter(TmpChar) || (char.IsLetter(TmpChar) && !char.IsLower(TmpChar)))
                    {
                        TmpResult = false;
                        break;
                    }
                }
                else if (InputMaskType == E_InputMaskType.E_OnlyUpperLetter)
                {
                    if (!char.IsLetter(TmpChar) || (char.IsLetter(TmpChar) && !char.IsUpper(TmpChar)))
                    {
                        TmpResult = false;
                        break;
                    }
                }
                else if (InputMaskType == E_InputMaskType.E_IntegerNumber)
                {
                    if (!char.IsDigit(TmpChar))
                    {
                        TmpResult = false;
                        break;
                    }
                }
                else if (InputMaskType == E_InputMaskType.E_DecimalNumber)
                {
                    // For decimals each character must be a digit or equal the separator string;
                    // separators are counted for the placement checks below.
                    if (!char.IsDigit(TmpChar) && !TmpChar.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                    {
                        TmpResult = false;
                        break;
                    }
                    else if (TmpChar.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                    {
                        TmpCountSeparators++;
                    }
                }
            }

            if (InputMaskType == E_InputMaskType.E_DecimalNumber)
            {
                // ne deve esistere al massimo uno
                if (TmpResult)
                {
                    if (TmpCountSeparators > 1)
                    {
                        TmpResult = false;
                    }
                    else if (TmpCountSeparators == 1)
                    {
                        // The separator must appear at most once, not first (index 0 fails the > 0
                        // test) and not last, with 1 to DecimalPlaces digits after it. Example
                        // with DecimalPlaces 2: "12.34" passes, while "12.345", ".5" and "12."
                        // fail. With DecimalPlaces 0 any separator fails.
                        TmpSeparator = textPasted.LastIndexOf(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator);
                        if (TmpSeparator > 0)
                        {
                            // non deve essere l'ultimo carattere
                            if (TmpSeparator + 1 == textPasted.Length)
                            {
                                TmpResult = false;
                            }
                            else
                            {
                                TmpRightDecimalPart = textPasted.Substring(TmpSeparator + 1, textPasted.Length - (TmpSeparator + 1));
                                if (TmpRightDecimalPart.Length == 0 || TmpRightDecimalPart.Length > this.DecimalPlaces)
                                {
                                    TmpResult = false;
                                }
                                else
                                {
                                    TmpPastedText = TmpRightDecimalPart;
                                    // verifica che i caratteri siano tutti numerici
                                    foreach (char TmpChar in TmpPastedText)
                                    {
                                        if (!char.IsDigit(TmpChar))
                                        {
                                            TmpResult = false;
                                            break;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            TmpResult = false;
                        }
                    }
                }
            }

            // The range check applies only to numeric masks, with CheckValue on, a type other than
            // E_None and a text that passed the mask. It parses this.Text, which PerformPaste also
            // passes as textPasted, so an out-of-range paste is rolled back at once.
            if (CheckValue == true)
            {
                if (TmpResult != false && EValidationType != E_ValidationType.E_None)
                {
                    if (InputMaskType == E_InputMaskType.E_IntegerNumber ||
                        InputMaskType == E_InputMaskType.E_DecimalNumber)
                    {
                        TmpMajorEqual = Convert.ToDouble(this.Text, this.LocCultureInfo);
                        if (TmpMajorEqual < ValueMajorEqual || TmpMajorEqual > ValueMinorEqual)
                        {
                            TmpResult = false;
                        }
                    }
                }
            }

            return TmpResult;
        }

        #endregion

        #region OVERRIDEN METHODS

        protected override void OnGotFocus(EventArgs e)
        {
            // The label shows the formatted status message plus only the first line of
            // DependencyMessage, while GetFormattedErrorMessage includes it whole.
            if(this.ToolStripStatusLabelMessage!=null)
            {
                this.ToolStripStatusLabelMessage.Text = this.GetFormattedStatusBarMessage();
                if (this.DependencyMessage != null && !this.DependencyMessage.Trim().Equals(""))
                {
                    if (this.DependencyMessage.IndexOf('\n') != -1)
                    {
                        this.ToolStripStatusLabelMessage.Text += " - " + this.DependencyMessage.Split('\n')[0].Trim();
                    }
                    else
                    {
                        this.ToolStripStatusLabelMessage.Text += " - " + this.DependencyMessage.Trim();
                    }
                }
            }
            // A ForeColor still equal to InvalidValueForeColor means the last check failed, so
            // validation reruns: the color and, with E_WithMessageBox, the warning come back, and
            // the Cancel result is dropped. Because colors are compared, an InvalidValueForeColor
            // equal to the normal color makes this run on every focus.
            if (this.ForeColor == this.InvalidValueForeColor) {this.OnValidating(new CancelEventArgs());}

            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            // Clears the label on leave, whichever control wrote it last.
            if(this.ToolStripStatusLabelMessage!=null)
            {
                this.ToolStripStatusLabelMessage.Text = "";
            }

            base.OnLostFocus(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // Walks up the parent chain to the first BaseWnd and marks it changed; with no such
            // ancestor nothing is flagged. Assignments to Text in code, including Value and paste
            // rollbacks, trigger this as well.
            Control m_OControl = this.Parent;
            while(m_OControl != null)
            {
                if(m_OControl is BaseWnd)                   //ESCAPE USED TO FIND THE BaseWnd Object to set related properties
                {
                    BaseWnd m_BaseWnd = (BaseWnd) m_OControl;
                    m_BaseWnd.AreChangedData = true;
                    break;
                }
                m_OControl = m_OControl.Parent;
            }

            base.OnTextChanged(e);
        }
        /// <summary>
        /// Overridden in order to manage the pre and post state used to check the value of the control and during the validation status
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            // The range check needs both CheckValue and a status label; otherwise IsValueValid
            // keeps its previous value. The text is parsed as it stands, with empty text or a lone
            // separator read as 0.
            if((this.CheckValue==true)  && (this.ToolStripStatusLabelMessage != null))
            {
                object m_OLocValueNotRounded = this.Text;
                if(m_OLocValueNotRounded == null){m_OLocValueNotRounded = "0";}
                if (m_OLocValueNotRounded.ToString().Equals("") || m_OLocValueNotRounded.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator)){ m_OLocValueNotRounded = 0; }
                // Example with bounds 1 and 10: "0" or empty text fails, "10" passes.
                if (Convert.ToDouble(m_OLocValueNotRounded,this.LocCultureInfo) < this.ValueMajorEqual || Convert.ToDouble(m_OLocValueNotRounded,this.LocCultureInfo) > this.ValueMinorEqual)
                {
                    // Setting false recolors the text and makes the Value setter ignore
                    // assignments until the value passes again.
                    this.IsValueValid = false;
                    // With E_None a failure only recolors: there is no cancel, no message and no
                    // event.
                    if(this.EValidationType!= E_ValidationType.E_None)
                    {
                        // Setting Cancel keeps focus in this box.
                        e.Cancel = true;
                        Color Tmp = this.InvalidValueForeColor;
                        this.ForeColor = this.InvalidValueForeColor;
                        // The caption is the Text of the Parent of the ToolStrip owning the status
                        // label, so the label needs an Owner with a Parent when this runs.
                        if(this.EValidationType == E_ValidationType.E_WithMessageBox){System.Windows.Forms.MessageBox.Show(GetFormattedErrorMessage(), ToolStripStatusLabelMessage.Owner.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);}
                        else { if (CustomValidation != null) { CustomValidation(this, new CustomValidationEventArgs(CustomValidationEventArgs.E_CustomValidationType.E_CheckRange, this.IsValueValid)); } }
                    }
                }
                else
                {
                    // A passing value raises the E_CheckRange event with true whatever
                    // EValidationType is.
                    this.IsValueValid = true;
                    if (this.CustomValidation != null) { this.CustomValidation(this,new CustomValidationEventArgs(CustomValidationEventArgs.E_CustomValidationType.E_CheckRange,true)); }
                }
            }
            // The sequence check runs whenever the value is valid, even if the range check was
            // skipped; its result goes only to the event and never cancels.
            if((this.IsValueValid == true) && (this.ObjCheckValues!=null))
            {
                bool TmpRes = this.ObjCheckValues.CheckItems();
                if (this.CustomValidation != null) {this.CustomValidation(this,new CustomValidationEventArgs(CustomValidationEventArgs.E_CustomValidationType.E_CheckSequenceValues,TmpRes));}
            }
            if(this.InputMaskType == E_InputMaskType.E_DecimalNumber)
            {
                // Replaces the unrounded value with the displayed text, so Value returns the
                // rounded number after each validation.
                this.LocValueNotRounded = this.Text;
            }

            // The base call raises Validating last, so its handlers see Cancel and IsValueValid
            // already set.
            base.OnValidating(e);
            
        }
        /// <summary>
        /// Overridden used in order to manage the keypresses
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Saved so a rejected key can undo the select-all clearing below.
            string TmpText = this.Text;
            // Backspace skips all filtering.
            if(e.KeyChar != 8) // backspace
            {
                // When the whole text is selected the box is cleared before the checks, so the
                // typed key replaces it and the length test sees 0.
                if(this.SelectionLength == this.Text.Length){this.Text="";}
                // The length test counts the whole text and ignores a partial selection, so a full
                // box rejects keys even over a selection.
                if(this.Text.Length<this.MaxLengthInput)
                {
                    // Control characters other than backspace and every non-ASCII character,
                    // accented letters included, are rejected here whatever the mask.
                    if (Convert.ToInt16(e.KeyChar) >= 32 && Convert.ToInt16(e.KeyChar) <= 126 && Convert.ToInt16(e.KeyChar) != 59 && Convert.ToInt16(e.KeyChar) != 124) //(32 - 126, 59 = virgola (;), 124 = pipeline (|))
                    {
                        if(this.InputMaskType == E_InputMaskType.E_OnlyLetter)
                        {
                            if(!char.IsLetter(e.KeyChar)) { e.Handled = true; }
                        }
                        else if(this.InputMaskType == E_InputMaskType.E_OnlyLowerLetter) 
                        { 
                            // Letters are converted to the mask's case rather than refused.
                            if(char.IsLetter(e.KeyChar)){e.KeyChar = char.ToLower(e.KeyChar);}
                            else { e.Handled = true; }
                        }
                        else if(this.InputMaskType == E_InputMaskType.E_OnlyUpperLetter)
                        { 
                            if(char.IsLetter(e.KeyChar)){e.KeyChar = char.ToUpper(e.KeyChar);}
                            else { e.Handled = true; }
                        }
                        else if(this.InputMaskType == E_InputMaskType.E_IntegerNumber)
                        {
                            if(!char.IsDigit(e.KeyChar)) { e.Handled = true; }
                        }
                        else if (this.InputMaskType == E_InputMaskType.E_DecimalNumber)
                        {
                            // Only digits and the culture's separator pass, so '-' cannot be typed
                            // in a decimal box.
                            if (char.IsDigit(e.KeyChar) || e.KeyChar.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                            {
                                if (e.KeyChar.ToString().Equals(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                                {
                                    // The separator is refused when DecimalPlaces is 0 or the text
                                    // already holds one.
                                    if (this.DecimalPlaces == 0 || this.Text.Split(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray()).Length > 1) { e.Handled = true; }
                                }
                                else if (this.DecimalPlaces > 0)
                                {
                                    string[] TmpValue = this.Text.Split(this.LocCultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray());
                                    // A digit is refused once the part after the separator holds
                                    // DecimalPlaces digits, wherever the caret is: with 2 places,
                                    // "3.14" refuses '5' even before the separator.
                                    if (TmpValue.Length > 1 && TmpValue[1].Length == this.DecimalPlaces) { e.Handled = true; }
                                }
                            }
                            else { e.Handled = true; }
                        }
                    }
                    else { e.Handled = true; }
                }
                else { e.Handled = true; }
            }
            // An accepted key goes to the base; a rejected key that followed the select-all
            // clearing restores the old text and selects it again, so a refused key never wipes
            // the box.
            if (!e.Handled)
            {
                base.OnKeyPress(e);
            }
            else if (TmpText.Length > 0 && this.Text.Length == 0) { this.Text = TmpText; this.SelectAll(); }
        }

        /// <summary>
        /// Overridden used to manage the commands from the keyboard
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool m_BFunctionUsed = false;
            // Ctrl+C and Ctrl+V are always consumed: when copy or paste is disallowed nothing
            // happens, and the native handling never runs. Other keys go to the base.
            if (keyData == (Keys.C | Keys.Control))
            {
                if (this.P_AllowCopy) { this.PerformCopy(); }
                m_BFunctionUsed = true;
            }
            else if (keyData == (Keys.V | Keys.Control))
            {
                if (this.P_AllowPaste) { this.PerformPaste(); }
                m_BFunctionUsed = true;
            }
            if (m_BFunctionUsed == true) { return true; }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region STANDARD CODE

        /// <summary>
        /// Class constructor
        /// </summary>
        public ToolsTalkTellenorTextBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.P_ToInitialize = true;
            // Captures the default ForeColor as the valid color before IsValueValid = true applies
            // it.
            this.StandardForeColor = this.ForeColor;
            this.IsValueValid = true;
            this.ObjCheckValues = null;
            this.P_HidePromptOnLeave = true;
            this.P_InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            this.MaxLengthInput = 256; 
            // MaxLengthInput is set first because the DecimalPlaces setter compares against it.
            this.DecimalPlaces = 0;
            this.InputMaskType = E_InputMaskType.E_None;
            this.ViewValueNotRounded = false;
            this.AllowPaste = true;
            this.AllowCopy = true;
            // Uses the UI culture, not CurrentCulture; all parsing, formatting and separator tests
            // follow it.
            this.LocCultureInfo = Thread.CurrentThread.CurrentUICulture;
            this.Culture = this.LocCultureInfo;
            // An empty ContextMenu replaces the native right-click edit menu, leaving the Ctrl+C
            // and Ctrl+V handling in ProcessCmdKey as the copy and paste path.
            this.ContextMenu = new ContextMenu();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container also owns oToolTip, so disposing it releases the tooltip.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            this.oToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // oToolTip
            // 
            this.oToolTip.IsBalloon = true;
            this.ResumeLayout(false);

		}
		#endregion

        #endregion
	}
}
