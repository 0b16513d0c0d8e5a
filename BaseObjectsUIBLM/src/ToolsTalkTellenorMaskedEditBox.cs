using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

using ResourcesToolsTalkTELLENOR;

namespace BaseObjectsUIBLM
{
	/// <summary>
	///     Masked editbox with added functionality for validation and behavior control.
    ///     <para>To create a new instance of this class:</para>
    ///     <para> C#:</para>
    ///	    <code>ToolsTalkTellenorMaskedEditBox OToolsTalkTellenorMaskedEditBox = new ToolsTalkTellenorMaskedEditBox();</code>    
    ///     <para>VB:</para>
    ///	    <code>Dim OToolsTalkTellenorMaskedEditBox As ToolsTalkTellenorMaskedEditBox = New ToolsTalkTellenorMaskedEditBox()</code>    
    ///     <seealso cref="CheckValue"/>
    ///     <seealso cref="ValueMajorEqual"/>
    ///     <seealso cref="ValueMinorEqual"/>
    ///     <seealso cref="UnitOfMeasure"/>
    ///     <seealso cref="StatusBarMessage"/>
    ///     <seealso cref="DependencyMessage"/>
    ///     <seealso cref="ErrorMessage"/>
    ///     <seealso cref="InvalidValueForeColor"/>
    ///     <seealso cref="EValidationType"/>
    ///     <seealso cref="ToolStripStatusLabelMessage"/>
    ///     <seealso cref="IsValueValid"/>
    ///     <seealso cref="InputMaskType"/>
    ///     <seealso cref="ObjCheckValues"/>
    ///     <seealso cref="MaxLengthInput"/>
    ///     <seealso cref="DecimalPlaces"/>
    ///     <seealso cref="Value"/>
    ///     <seealso cref="ViewValueNotRounded"/>
    ///     <seealso cref="LabelNotRoundedValue"/>
    ///     <seealso cref="CustomValidation"/>
    ///     <seealso cref="ForceControlValidate"/>
	/// </summary>
	public class ToolsTalkTellenorMaskedEditBox : MaskedTextBox
	{
        #region ENUMERATIONS

        /// <summary>
        /// Possible ways to indicate if the value of the control is in the range.
        /// </summary>
        public enum E_ComparisionType
        {
            /// <summary>
            /// Minor.
            /// </summary>
            E_Minor,
            /// <summary>
            /// Minor or equal.
            /// </summary>
            E_MinorOrEqual,
            /// <summary>
            /// Equal.
            /// </summary>
            E_Equal,
            /// <summary>
            /// Major or equal.
            /// </summary>
            E_MajorOrEqual,
            /// <summary>
            /// Major.
            /// </summary>
            E_Major,
            /// <summary>
            /// Not equal.
            /// </summary>
            E_NotEqual
        }

        /// <summary>
        /// Validation type using the control.
        /// </summary>
        public enum E_ValidationType
        {
            /// <summary>
            /// With a message box.
            /// </summary>
            E_WithMessageBox,
            /// <summary>
            /// With a custom event.
            /// </summary>
            E_WithEvent,
            /// <summary>
            /// None.
            /// </summary>
            E_None,
            /// <summary>
            /// Name the forms use: the value is kept without a check.
            /// </summary>
            ALWAYS_SAVE = E_None
        }

        /// <summary>
        /// Input mask possible values.
        /// </summary>
        public enum E_InputMaskType
        {
            /// <summary>
            /// None.
            /// </summary>
            E_None,
            /// <summary>
            /// Only letters.
            /// </summary>
            E_OnlyLetter,
            /// <summary>
            /// Only lower case letters.
            /// </summary>
            E_OnlyLowerLetter,
            /// <summary>
            /// Only upper case letters.
            /// </summary>
            E_OnlyUpperLetter,
            /// <summary>
            /// Only integer numbers.
            /// </summary>
            E_IntegerNumber,
            /// <summary>
            /// Only decimal numbers.
            /// </summary>
            E_DecimalNumber,
            /// <summary>
            /// Name the forms use for an IP address: digits only, the mask holds the dots.
            /// </summary>
            IP_ADDRESS_MASK = E_IntegerNumber
        }

        #endregion


        #region DELEGATES AND EVENTS

        /// <summary>
        /// CustomValidation event arguments.
        /// </summary>
        public class CustomValidationEventArgs
        {
            /// <summary>
            /// Indicates the valid type of operation.
            /// </summary>
            public enum E_CustomValidationType
            {
                /// <summary>
                /// Check the value range.
                /// </summary>
                E_CheckRange,
                /// <summary>
                /// Check the sequence values.
                /// </summary>
                E_CheckSequenceValues
            }

            #region GETSET Methods

            /// <summary>
            /// Validation type.
            /// </summary>
            private E_CustomValidationType  P_ECustomValidationType;
            /// <summary>
            /// Indicates if value is validated.
            /// </summary>
            private bool                    P_Validated;

            /// <summary>
            /// Validation type.
            /// </summary>
            public E_CustomValidationType ECustomValidationType
            {
                get { return P_ECustomValidationType; }
            }

            /// <summary>
            /// Indicates if value is validated.
            /// </summary>
            public bool Validated
            {
                get { return P_Validated; }
            }

            #endregion


            #region PUBLIC METHODS

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="ParCustomValidationType">Custom validation type.</param>
            /// <param name="ParValidated">True if validation is ok. False otherwise.</param>
            public CustomValidationEventArgs(E_CustomValidationType ParCustomValidationType, bool ParValidated)    
            {
                P_ECustomValidationType       = ParCustomValidationType;
                P_Validated                   = ParValidated;
            }

            #endregion
        }

        /// <summary>
        /// Delegate of the control in order to fire the event when there is a change of the customized validation state.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="eCV">Event arguments.</param>
        public delegate void OnCustomValidation(object sender, CustomValidationEventArgs eCV);

        /// <summary>
        /// Generate every time that there is the validation of the control data.
        /// </summary>
        [Category("Active state")]
		[Description("Generate every time that there is the validation of the control data")]
        public event OnCustomValidation CustomValidation;

        #endregion


		#region PUBLIC ATTRIBUTES

		/// <summary>
		/// Indicates if the data of the text box must be initialized.
		/// </summary>
		private bool						P_ToInitialize;
		/// <summary>
		/// Indicates to check the values of the control.
		/// </summary>
		private bool						P_CheckValue;
		/// <summary>
		/// The value of the text box must be major or equal of this data.
		/// </summary>
		private double						P_ValueMajorEqual;
		/// <summary>
		/// The value of the text box must be minor or equal of this data.
		/// </summary>
		private double						P_ValueMinorEqual;
		/// <summary>
		/// Message that appear into status bar object.
		/// </summary>
		private string						P_StatusBarMessage;
		/// <summary>
		/// Error message returned by the text box when there is an invalid value.
		/// </summary>
        private string						P_ErrorMessage;
		/// <summary>
		/// Unit of measure used into status bar and error message.
		/// </summary>
		private string						P_UnitOfMeasure;
		/// <summary>
		/// Message that appear into status bar object about the dependency of the value.
		/// </summary>
		private string						P_DependencyMessage;
		/// <summary>
		/// Fore color of the text box when there is an invalid value.
		/// </summary>
		private Color						P_InvalidValueForeColor;
		/// <summary>
		/// Standard fore color of the text box.
		/// </summary>
		private Color						P_StandardForeColor;
		/// <summary>
		/// Tool strip status label used to view the status bar message.
		/// </summary>
		private ToolStripStatusLabel		P_ToolStripStatusLabelMessage;
        /// <summary>
        /// Validation type of the control value.
        /// </summary>
        private E_ValidationType            P_EValidationType;
		/// <summary>
		/// Indicates if the value of the box text is valid or not.
		/// </summary>
		private bool						P_IsValueValid;
		/// <summary>
		/// Reference at CheckSequenceValuesControls object.
		/// </summary>
		private CheckSequenceValuesControls P_ObjCheckValues;
        /// <summary>
        /// Input mask type.
        /// </summary>
        private E_InputMaskType             P_InputMaskType;
        /// <summary>
        /// Max lenght input.
        /// </summary>
        private short                       P_MaxLengthInput;
        /// <summary>
        /// Decimals places.
        /// </summary>
        private short                       P_DecimalsPlaces;
        /// <summary>
        /// Indicates if value must view as not rounded value to decimals places. Is useful for parameters translation.
        /// </summary>
        private bool                        P_ViewValueNotRounded;
        /// <summary>
        /// Contains the label to visualize into not rounded value tool tip.
        /// </summary>
        private string                      P_LabelNotRoundedValue;
        /// <summary>
        /// Contains the value with more resolution at sprecified decimals places.
        /// </summary>
        private object                      LocValueNotRounded;
        /// <summary>
        /// Locale culture info.
        /// </summary>
        private CultureInfo                 LocCultureInfo;

        #endregion


		private System.ComponentModel.IContainer components;
		private ToolTip oToolTip;

		#region GETSET Methods

		/// <summary>
		/// Indicates if the data of the text box must be initialized.
		/// </summary>
		[Browsable(false)]
		public bool ToInitialize
		{
			get { return P_ToInitialize; }
			set { P_ToInitialize = value; }
		}

		/// <summary>
		/// Indicates to check the value of the text box.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Indicates to check the value of the text box")]
		[DefaultValue(false)]
		public bool CheckValue
		{
			get { return P_CheckValue; }
			set 
			{ 
				P_CheckValue = value;
				// Turning range checking on or off always enables CausesValidation so OnValidating
				// runs when focus leaves.
				CausesValidation = true;
			}
		}

        /// <summary>
        /// Indicates if is permitted to view by a tool tip the possible value not rounded.
        /// </summary>
		[Category("Custom behavior")]
		[Description("Indicates if to view by a tool tip the possible value not rounded")]
		[DefaultValue(false)]
        public bool ViewValueNotRounded
        {
            get { return P_ViewValueNotRounded; }
            set { P_ViewValueNotRounded = value; }
        }        

        /// <summary>
        /// Contains the label to visualize into not rounded value tool tip.
        /// </summary>
		[Category("Custom behavior")]
		[Description("Contains the label to visualize into not rounded value tool tip")]
        [DefaultValue("Not rounded label:")]
        [Localizable(true)]
        public string LabelNotRoundedValue
        {
            get { return P_LabelNotRoundedValue; }
            set { P_LabelNotRoundedValue = value; }
        }        

		/// <summary>
		/// The value of the text box must be major or equal of this data.
		/// </summary>
		[Category("Custom behavior")]
		[Description("The value of the text box must be major or equal of this data")]
		[DefaultValue(0)]
		public double ValueMajorEqual
		{
			get { return P_ValueMajorEqual; }
			set { P_ValueMajorEqual = value; }
		}

		/// <summary>
		/// The value of the text box must be minor or equal of this data.
		/// </summary>
		[Category("Custom behavior")]
		[Description("The value of the text box must be minor or equal of this data")]
		[DefaultValue(0)]
		public double ValueMinorEqual
		{
			get { return P_ValueMinorEqual; }
			set { P_ValueMinorEqual = value; }
		}
		
		/// <summary>
		/// Unit of measure used into status bar and error message.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Unit of measure used into status bar and error message")]
		[Localizable(true)]
		[DefaultValue("")]
		public string UnitOfMeasure
		{
			get { return P_UnitOfMeasure; }
			set { P_UnitOfMeasure = value; }
		}

		/// <summary>
		/// Message that appear into status bar object.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Message that appear into status bar object")]
		[Localizable(true)]
		[DefaultValue("")]
		public string StatusBarMessage
		{
			get { return P_StatusBarMessage; }
			set { P_StatusBarMessage = value; }
		}

		/// <summary>
		/// Message that appear into status bar object about the dependency of the value.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Message that appear into status bar object about the dependency of the value")]
		[Localizable(true)]
		[DefaultValue("")]
        public string DependencyMessage
		{
			get { return P_DependencyMessage; }
			set { P_DependencyMessage = value; }
		}

		/// <summary>
		/// Error message returned by the text box when there is an invalid value.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Error message returned by the text box when there is an invalid value")]
		[Localizable(true)]
		[DefaultValue("")]
		public string ErrorMessage
		{
			get { return P_ErrorMessage; }
			set { P_ErrorMessage = value; }
		}

		/// <summary>
		/// Fore color of the text box when there is an invalid value.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Fore color of the text box when there is an invalid value")]
		[DefaultValue(null)]
		public Color InvalidValueForeColor
		{
			get { return P_InvalidValueForeColor; }
			set { P_InvalidValueForeColor = value; }
		}
		
        /// <summary>
        /// Validation type.
        /// </summary>
		[Category("Custom behavior")]
		[Description("Validation type of the control value")]
        [DefaultValue(E_ValidationType.E_WithMessageBox)]
        public E_ValidationType EValidationType
        {
            get { return P_EValidationType; }
            set { P_EValidationType = value; }
        }        

		/// <summary>
		/// Indicates if the value of the text box is valid or not.
		/// </summary>
		[Browsable(false)]
		public bool IsValueValid
		{
			get { return P_IsValueValid; }
			set 
			{ 
				P_IsValueValid = value;
								
				// Colors are not changed in the designer, so validation state does not alter the
				// ForeColor that gets serialized.
				if ( !DesignMode )
				{
					if (P_IsValueValid)
					{
						if (StandardForeColor != null)
						{
							ForeColor = StandardForeColor;
						}					
					}
					else
					{
						if (InvalidValueForeColor != null)
						{
							ForeColor = InvalidValueForeColor;
						}					
					}
				}
			}
		}		

		/// <summary>
		/// Reference at CheckSequenceValuesControls object.
		/// </summary>
		[Browsable(false)]
		public CheckSequenceValuesControls ObjCheckValues
		{
			get { return P_ObjCheckValues; }
			set { P_ObjCheckValues = value; }
		}

        /// <summary>
        /// Get or set the text box Value without the mask formatting.
        /// </summary>
		[Category("Custom behavior")]
		[Description("Get or set the text box value without the mask formatting")]
        public string Value
        {
            get 
            {
                if (this.InputMaskType == E_InputMaskType.E_DecimalNumber) 
                {
                    if (LocValueNotRounded == null) 
                    {
                        LocValueNotRounded = "0";                    
                    }
                    if (LocValueNotRounded.ToString().Equals("") || LocValueNotRounded.ToString().Equals(LocCultureInfo.NumberFormat.NumberDecimalSeparator)) 
                    {
                        LocValueNotRounded = 0;
                    }
                    // The result is formatted with LocCultureInfo, the culture that parses it back.
                    return Convert.ToDouble(LocValueNotRounded, LocCultureInfo).ToString(LocCultureInfo);
                } 
                else 
                {
                    return this.Text;
                }
            }
            set 
            {
                // While the control is marked invalid, assignments are ignored and Text keeps the
                // user's erroneous entry.
                if (IsValueValid) 
                {
                    if (this.InputMaskType == E_InputMaskType.E_DecimalNumber) 
                    {
                        // A leading '-' becomes the culture's negative sign, every other
                        // punctuation character the culture's decimal separator, and all other
                        // non-digits are dropped, so "1.5" under a comma culture becomes
                        // "1,5" before parsing.
                        string sValueInput = ManageDecimalSeparatorCulture(value);
                        if (sValueInput.Equals(""))
                        {
                            this.Text = "";
                            LocValueNotRounded = "";
                            oToolTip.Active = false;
                            return;
                        }

                        // Precision redondeo excel
                        LocValueNotRounded = sValueInput;
                        // Rounds half away from zero, so with DecimalPlaces 2 the input "2.345"
                        // shows as 2.35 and "-2.345" as -2.35, instead of using banker's rounding.
                        double dValue = Math.Round(Convert.ToDouble(sValueInput, LocCultureInfo), DecimalPlaces, MidpointRounding.AwayFromZero);
                        this.Text = dValue.ToString(LocCultureInfo);                          
                        
                        // Precision no redondeada
                        LocValueNotRounded = sValueInput;

                        // The tooltip is shown only when rounding actually changed the number;
                        // otherwise it is deactivated so an old full value does not linger.
                        if (ViewValueNotRounded && dValue != Convert.ToDouble(LocValueNotRounded, LocCultureInfo))
                        {
                            oToolTip.SetToolTip(this, LabelNotRoundedValue.Trim() + " " + Convert.ToDouble(LocValueNotRounded, LocCultureInfo).ToString(LocCultureInfo));
                            oToolTip.Active = true;
                        }
                        else
                        {
                            oToolTip.Active = false;
                        }                        
                    } 
                    else 
                    {
                        // Character 255 is replaced with a space before trimming, so it never
                        // reaches Text.
                        this.Text = value.Replace(Convert.ToChar(255), ' ').Trim();
                    }
                }
            }
        }

		/// <summary>
		/// Standard fore color of the text box.
		/// </summary>
		[Browsable(false)]
		public Color StandardForeColor
		{
			get { return P_StandardForeColor; }
			set { P_StandardForeColor = value; }
		}	
		
		/// <summary>
		/// Tool strip status label used to view the status bar message.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Tool strip status label used to view the status bar message")]
		[DefaultValue(null)]
		[Browsable(false)]
		public ToolStripStatusLabel ToolStripStatusLabelMessage
		{
			get { return P_ToolStripStatusLabelMessage; }
			set { P_ToolStripStatusLabelMessage = value; }
		}	
		
		/// <summary>
		/// Input mask type.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Input mask type")]
        [DefaultValue(E_InputMaskType.E_None)]
        public E_InputMaskType InputMaskType
		{
			get { return P_InputMaskType; }
			set { P_InputMaskType = value; }
		}

		/// <summary>
		/// Max lenght input characters.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Max lenght input characters")]
		[DefaultValue(256)]
        public short MaxLengthInput
        {
			get { return P_MaxLengthInput; }
			set { P_MaxLengthInput = value; }
        }

		/// <summary>
		/// Decimal places allowed.
		/// </summary>
		[Category("Custom behavior")]
		[Description("Decimal places allowed")]
		[DefaultValue(0)]
        public short DecimalPlaces
        {
			get { return P_DecimalsPlaces; }
			set 
            { 
                // DecimalPlaces must leave room for at least one integer digit and the separator;
                // with MaxLengthInput 256 values up to 254 are accepted, anything larger resets to
                // 0. Set MaxLengthInput first, since the check uses its value at that moment.
                if (value < P_MaxLengthInput-1)
                {
                    P_DecimalsPlaces = value; 
                }
                else
                {
                    P_DecimalsPlaces = 0;
                }
                
            }
        }

        /// <summary>
        /// Return the decimal separator to the value passed.
        /// </summary>
        /// <param name="sValueInput">Value input to manage the decimal separator.</param>
        /// <returns>Value input managed.</returns>
        private string ManageDecimalSeparatorCulture(string sValueInput)
        {
            string sValueOutput = "";

            foreach (char character in sValueInput.Trim().ToCharArray())
            {
                if (Char.IsDigit(character))
                {
                    sValueOutput += character.ToString();
                }
                else if (character == '-' && sValueOutput.Length == 0)
                {
                    sValueOutput += LocCultureInfo.NumberFormat.NegativeSign;
                }
                else if (Char.IsPunctuation(character))
                {
                    sValueOutput += LocCultureInfo.NumberFormat.NumberDecimalSeparator;
                }
            }

            return sValueOutput;
        }

		#endregion

		
		#region PUBLIC METHODS

		/// <summary>
		/// Gets the control status bar message with the current min and max value into (_ _).
		/// </summary>
		/// <returns>Status bar object with the category: StatusBarMessage + (Min. ValueMajorEqual UnitOfMeasure - Max. ValueMinorEqual UnitOfMeasure).</returns>
		public string GetFormattedStatusBarMessage()
		{
			// Both limits at zero means "no range configured", so the status text is shown without
			// a Min/Max suffix.
			if (ValueMajorEqual == 0 && ValueMinorEqual == 0)
			{
				return StatusBarMessage.Trim();
			}
			else
			{
				// Limits are shown rounded to two decimals only for display; validation still
				// compares the unrounded values.
				return StatusBarMessage.Trim() + " (Min. " + Math.Round(ValueMajorEqual, 2).ToString(LocCultureInfo) + " " + 
					                                          UnitOfMeasure + " - Max. " + 
					                                          Math.Round(ValueMinorEqual, 2).ToString(LocCultureInfo) + " " +
					                                          UnitOfMeasure + ")";
			}
		}

        /// <summary>
        /// Gets the formatted control error message consists on: [Containt.Value]-ErrorMessage||StatusBarMessage () - DependencyMessage.
        /// </summary>
        /// <returns>Error object string.</returns>
        public string GetFormattedErrorMessage()
        {
            string sErrorMessage = "";

            if (!((ErrorMessage == null) || (ErrorMessage.Trim().Equals(""))))
            {
                object oValueToLog = Value;

                if (oValueToLog == null)
                {
                    oValueToLog = "0";
                }
                // Same empty and lone-separator handling as Value, so the logged value shows as 0
                // rather than failing to parse.
                if (oValueToLog.ToString().Equals("") || oValueToLog.ToString().Equals(LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                {
                    oValueToLog = 0;
                }

                sErrorMessage = "[" + Convert.ToDouble(oValueToLog, LocCultureInfo).ToString(LocCultureInfo) + "] - " + ErrorMessage.Trim();
                sErrorMessage += "||" + GetFormattedStatusBarMessage();

                if (!((DependencyMessage == null) || (DependencyMessage.Trim().Equals(""))))
                {
                    sErrorMessage += " - " + DependencyMessage.Trim();
                }
            }
            
            if (sErrorMessage.Trim().Equals(""))
            {
                // A placeholder is returned when no ErrorMessage is set, so the message box is
                // never empty.
                sErrorMessage = "<???>";
            }

            // Every '|' becomes a line break, so the "||" separator gives a blank line between the
            // error and the range hint; a '|' inside any message text is also turned into a line
            // break.
            return sErrorMessage.Replace('|', '\n');
        }

        /// <summary>
        /// Gives user the possibility to compel a call to the validating event handler.
        /// </summary>
        /// <returns>Returns if perform validation fails.</returns>
        public bool ForceControlValidate()
        {
            // Runs the same validation as leaving the control; true means the value failed and
            // Cancel was set.
            CancelEventArgs eCancel = new CancelEventArgs(false);
            OnValidating(eCancel);
            return eCancel.Cancel;
        }

        #region MANAGE EVENTS

        /// <summary>
        /// On got focus.
        /// </summary>
        /// <param name="e">Vent.</param>
		protected override void OnGotFocus(EventArgs e)
		{
			if (ToolStripStatusLabelMessage != null)
			{
				ToolStripStatusLabelMessage.Text = GetFormattedStatusBarMessage();

				if (!((DependencyMessage == null) || (DependencyMessage.Trim().Equals(""))))
				{
					// Only the first line of a multi-line dependency message fits in the status
					// bar; the full text appears in the error message.
					if (DependencyMessage.IndexOf('\n') != -1)
					{
						ToolStripStatusLabelMessage.Text += " - " + DependencyMessage.Split('\n')[0].Trim();
					}
					else
					{
						ToolStripStatusLabelMessage.Text += " - " + DependencyMessage.Trim();
					}
				}
			}

			// Fires the validating event to prove the last value with error,
			// because, for to know that the box is in error, in order to correct it
			if (ForeColor == InvalidValueForeColor)
			{
				OnValidating(new CancelEventArgs());
			}

			base.OnGotFocus (e);
		}
		
        /// <summary>
        /// On lost focus.
        /// </summary>
        /// <param name="e">Vent.</param>
		protected override void OnLostFocus(EventArgs e)
		{
			if (ToolStripStatusLabelMessage != null)
			{
				ToolStripStatusLabelMessage.Text = "";
			}

			base.OnLostFocus (e);
		}

        /// <summary>
        /// When text changed.
        /// </summary>
        /// <param name="e">Vent.</param>
        protected override void OnTextChanged(EventArgs e)
        {
			for (Control oControl = Parent; oControl != null; oControl = oControl.Parent)
			{
				if (oControl is BaseWnd)
				{
					((BaseWnd)oControl).AreChangedData = true;
					break;
				}
			}

			base.OnTextChanged(e);
		}

		/// <summary>
		/// Manage the validating event of the text box.
		/// </summary>
		/// <param name="e">Event arguments.</param>
		protected override void OnValidating(CancelEventArgs e)
		{
			#region VALIDATE THE VALUE RANGE

			// Range checking needs both CheckValue and a status label; without a label nothing is
			// checked and IsValueValid keeps its previous value.
			if (CheckValue && ToolStripStatusLabelMessage != null)
			{
				object oCurTextValue = this.Text;

                if (oCurTextValue == null)
                {
                    oCurTextValue = "0";
                }
                if (oCurTextValue.ToString().Equals("") || oCurTextValue.ToString().Equals(LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                {
                    oCurTextValue = 0;
                }

				// Bounds are inclusive: with ValueMajorEqual 1 and ValueMinorEqual 10, both 1 and
				// 10 pass and 0.5 fails. With both left at 0, every non-zero entry fails.
				if (Convert.ToDouble(oCurTextValue, LocCultureInfo) < ValueMajorEqual ||
					Convert.ToDouble(oCurTextValue, LocCultureInfo) > ValueMinorEqual)
				{								
					IsValueValid = false;

                    // With E_None the value is marked invalid but focus may still leave and no
                    // message or event is raised.
                    if (EValidationType != E_ValidationType.E_None)
					{
						e.Cancel = true;

						if (InvalidValueForeColor != null)
						{
							ForeColor = InvalidValueForeColor;
						}

                        if (EValidationType == E_ValidationType.E_WithMessageBox)
						{
							// The caption is taken from the status strip's parent, so the label
							// must sit on a strip hosted in a form or control.
							MessageBox.Show(GetFormattedErrorMessage(), ToolStripStatusLabelMessage.Owner.Parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
                        else
                        {
                            if (CustomValidation != null)
                            {
                                CustomValidation(this, new CustomValidationEventArgs(CustomValidationEventArgs.E_CustomValidationType.E_CheckRange, IsValueValid));
                            }
                        }
					}
				}				
				else
				{
					IsValueValid = true;                    

                    if (CustomValidation != null)
                    {
                        CustomValidation(this, new CustomValidationEventArgs(CustomValidationEventArgs.E_CustomValidationType.E_CheckRange, true));
                    }
				}
			}
			#endregion

			#region CHECK SEQUENCE VALUES

			// Sequence checks run only on a value that passed the range check, or when range
			// checking was skipped.
			if (IsValueValid && ObjCheckValues != null)
			{
				bool bItemsChecked = ObjCheckValues.CheckItems();

				if (CustomValidation != null)
				{
					CustomValidation(this, new CustomValidationEventArgs(CustomValidationEventArgs.E_CustomValidationType.E_CheckSequenceValues, 
                                                             bItemsChecked));
				}				
			}
			#endregion
			
			// Refreshes in order to mantain the current textbox value.
            if (this.InputMaskType == E_InputMaskType.E_DecimalNumber) 
            {
                // Resyncs the stored value with the displayed text, so after leaving the box Value
                // returns what is shown, not the earlier unrounded input.
                LocValueNotRounded = this.Text;
            }

			base.OnValidating(e);
		}

        /// <summary>
        /// Manage press key event of the text box.
        /// </summary>
        /// <param name="e">Event arguments.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Backspace (8) bypasses every filter so deletion works even at the length limit.
            if (!e.KeyChar.Equals((char)8))
            {
                if (this.Text.Length < MaxLengthInput)
                {
                    // Only printable ASCII 32 to 126 is accepted, except ';' (59) and '|' (124);
                    // '|' is excluded because it is the line separator in the formatted error
                    // message.
                    if ((Convert.ToInt16(e.KeyChar) >= 32) && (Convert.ToInt16(e.KeyChar) <= 126) && (Convert.ToInt16(e.KeyChar) != 59) && (Convert.ToInt16(e.KeyChar) != 124))
                    {
                        switch (this.InputMaskType)
                        {
                            case E_InputMaskType.E_OnlyLetter:
                                if (!Char.IsLetter(e.KeyChar))
                                {
                                    e.Handled = true;
                                }
                                break;
                            case E_InputMaskType.E_OnlyLowerLetter:
                                if (Char.IsLetter(e.KeyChar))
                                {
                                    e.KeyChar = Char.ToLower(e.KeyChar);
                                }
                                else
                                {
                                    e.Handled = true;
                                }
                                break;

                            case E_InputMaskType.E_OnlyUpperLetter:
                                if (Char.IsLetter(e.KeyChar))
                                {
                                    e.KeyChar = Char.ToUpper(e.KeyChar);
                                }
                                else
                                {
                                    e.Handled = true;
                                }
                                break;

                            case E_InputMaskType.E_IntegerNumber:
                                if (!Char.IsDigit(e.KeyChar))
                                {
                                    e.Handled = true;
                                }
                                break;

                            case E_InputMaskType.E_DecimalNumber:
                                if (Char.IsDigit(e.KeyChar) || e.KeyChar.ToString().Equals(LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                                {
                                    if (e.KeyChar.ToString().Equals(LocCultureInfo.NumberFormat.NumberDecimalSeparator))
                                    {
                                        // A separator is rejected when no decimals are allowed or
                                        // the text already holds one.
                                        if ((this.DecimalPlaces == 0) || (this.Text.Split(LocCultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray()).Length > 1))
                                        {
                                            e.Handled = true;
                                        }
                                    }
                                    else
                                    {
                                        if (this.DecimalPlaces > 0)
                                        {
                                            string[] tokens = this.Text.Split(LocCultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray());

                                            // A digit is rejected once the fractional part has
                                            // DecimalPlaces digits, even when the caret is in the
                                            // integer part.
                                            if ((tokens.Length > 1) && (tokens[1].Length == this.DecimalPlaces))
                                            {
                                                e.Handled = true;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    e.Handled = true;
                                }
                                break;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }

            if (!e.Handled)
            {
                base.OnKeyPress(e);
            }
        }

        /// <summary>
        /// Blocks the paste command (Ctrl+V).
        /// </summary>
        /// <param name="msg">Window message.</param>
        /// <param name="keyData">Keys pressed.</param>
        /// <returns>True if the command key is handled.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only Ctrl+V is intercepted; the empty ContextMenu set in the constructor removes the
            // menu-based paste route.
            if (keyData == (Keys.Control | Keys.V))
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

		#endregion


		#region PRIVATE METHODS

		/// <summary>
		/// Constructor.
		/// </summary>
		public ToolsTalkTellenorMaskedEditBox()
		{
			#region INITIALIZE WINDOWS DESIGNER

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			#endregion

			#region INITIALIZE DATA

			this.ToInitialize		        = true;
			// Captures the initial ForeColor so a valid value can restore it after the invalid
			// color was applied.
			this.StandardForeColor	        = this.ForeColor;
			this.IsValueValid		        = true;
			this.ObjCheckValues	            = null;
            this.HidePromptOnLeave          = true;
            this.InsertKeyMode              = InsertKeyMode.Default;
            this.MaxLengthInput             = 256;
            this.DecimalPlaces              = 0;
            this.InputMaskType              = E_InputMaskType.E_None;
            this.Mask                       = "";
            this.ViewValueNotRounded        = false;
            this.LabelNotRoundedValue       = "Not rounded label:";
            this.StatusBarMessage           = "";
            // The UI culture, not CurrentCulture, drives parsing and the decimal separator, and
            // the mask uses the same culture so both agree.
            this.LocCultureInfo             = Thread.CurrentThread.CurrentUICulture;
            this.Culture                    = this.LocCultureInfo;
            // An empty menu replaces the default edit menu, closing the right-click paste path.
            this.ContextMenu                = new ContextMenu();

			#endregion
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region AutoGenerateCode

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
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
