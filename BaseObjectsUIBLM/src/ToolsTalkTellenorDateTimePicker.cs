using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

namespace BaseObjectsUIBLM
{
    /// <summary>
    /// Date picker that shows StatusBarMessage in the assigned status label while it has focus, and
    /// flags the nearest enclosing BaseWnd as having changed data whenever its value changes.
    /// </summary>
    public class ToolsTalkTellenorDateTimePicker : System.Windows.Forms.DateTimePicker
    {
        #region Constructor/Destructor

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public ToolsTalkTellenorDateTimePicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor called by designer or by others controls that undestand containment
        /// </summary>
        /// <param name="container">Container for this component. It gets added
        /// to the container when it is instantiated.</param>
        public ToolsTalkTellenorDateTimePicker(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Message that appear into status bar object
        /// </summary>
        [Category("Behavior"), Description("Message that appear into status bar object"), DefaultValue(""), Localizable(true)]
        public string StatusBarMessage
        {
            get { return this.P_StatusBarMessage; }
            set { this.P_StatusBarMessage = value; }
        }

        /// <summary>
        /// Tool strip status label used to view the status bar message
        /// </summary>
        [Category("Behavior"), Description("Tool strip status label used to view the status bar message"), Browsable(false), DefaultValue(null)]
        public ToolStripStatusLabel ToolStripStatusLabelMessage
        {
            get { return this.P_ToolStripStatusLabelMessage; }
            set { this.P_ToolStripStatusLabelMessage = value; }
        }

        #endregion

        #region Private attributes

        private string P_StatusBarMessage;
        private ToolStripStatusLabel P_ToolStripStatusLabelMessage;

        #endregion

        #region Overridden events

        /// <summary>
		/// Takes care of the got focus event.
		/// </summary>
		protected override void OnGotFocus(EventArgs e) 
		{
            //Actualiza texto de la etiqueta
            if (this.ToolStripStatusLabelMessage != null && this.StatusBarMessage != null)
                this.ToolStripStatusLabelMessage.Text = this.StatusBarMessage;

			// The label is set before base raises GotFocus, so GotFocus handlers already see the
			// hint. A null message leaves the label's current text as it is; an empty message
			// clears it.
			base.OnGotFocus(e);
		}									

		/// <summary>
		/// Takes care of the lost focus event.
		/// </summary>
		protected override void OnLostFocus(EventArgs e) 
		{
            //Borra texto de la etiqueta
            if (this.ToolStripStatusLabelMessage != null)
                this.ToolStripStatusLabelMessage.Text = "";

			// Clears the label whenever one is assigned, even if no message was set, so text left
			// there by another control is wiped too.
			base.OnLostFocus(e);
		}

        /// <summary>
        /// Takes care of the value changed event.
        /// </summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Walks up from the direct parent because the picker may sit inside panels or group
            // boxes. Only the first BaseWnd found is flagged. A picker with no parent flags
            // nothing.
            Control parentControl = this.Parent;

            while (parentControl != null)
            {
                if (parentControl is BaseWnd)
                {
                    ((BaseWnd)parentControl).AreChangedData = true;
                    break;
                }

                parentControl = parentControl.Parent; 
            }

            // The flag is set before base raises ValueChanged, so subscribers already see
            // AreChangedData as true. Any change that reaches here sets it, whether typed by the
            // user or assigned from code.
            base.OnValueChanged(eventargs);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ToolsTalkTellenorDateTimePicker
            // 
            this.ResumeLayout(false);
        }

        #endregion
	}
}
