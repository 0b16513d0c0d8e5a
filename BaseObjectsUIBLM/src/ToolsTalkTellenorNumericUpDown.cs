using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

namespace BaseObjectsUIBLM
{
    /// <summary>
    /// Numeric spinner with the same status-bar hint and changed-data behaviour as the date picker.
    /// </summary>
    public class ToolsTalkTellenorNumericUpDown : System.Windows.Forms.NumericUpDown
    {
        #region Constructor/Destructor

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public ToolsTalkTellenorNumericUpDown()
        {
            this.InitializeComponent();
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

        #region Overridden properties

        /// <summary>
		/// Takes care of the got focus event.
		/// </summary>
		protected override void OnGotFocus(EventArgs e) 
		{
            //Actualiza texto de la etiqueta
            if(this.ToolStripStatusLabelMessage != null && this.StatusBarMessage != null)
                this.ToolStripStatusLabelMessage.Text = this.StatusBarMessage;

			// The hint is shown before GotFocus handlers run. A null message leaves the label
			// untouched.
			base.OnGotFocus(e);
		}									


		/// <summary>
		/// Takes care of the lost focus event.
		/// </summary>
		protected override void OnLostFocus(EventArgs e) 
		{
            //Borra texto de la etiqueta
            if(this.ToolStripStatusLabelMessage != null )
                this.ToolStripStatusLabelMessage.Text = "";

			// Clears the label even if no message was set, which also wipes text left by another
			// control.
			base.OnLostFocus(e);
		}


        /// <summary>
        /// Takes care of the value changed event.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            // Searches every ancestor, not only the direct parent, and flags only the nearest
            // BaseWnd. An unparented spinner flags nothing.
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
 
            // The flag is set before ValueChanged subscribers run. A value assigned from code sets
            // it too.
            base.OnValueChanged(e);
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

        private void InitializeComponent()
        {
            
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
