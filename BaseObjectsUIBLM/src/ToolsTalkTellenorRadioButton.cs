namespace BaseObjectsUIBLM
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Date : 14/05/09
    /// Description : this class derives from RadioButton adding to it a message for the status label
    /// When this object receives the focus it writes the message on the status label
    /// </summary>
    public class ToolsTalkTellenorRadioButton : System.Windows.Forms.RadioButton
    {
        private string P_StatusBarMessage     = null;
        private ToolStripStatusLabel P_ToolStripStatusLabelMessage = null;

        #region STANDARD CODE

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Message that appear into status bar object
        /// </summary>
        [
        System.ComponentModel.Description("Message that appear into status bar object"),
        System.ComponentModel.Category("Behavior"),
        System.ComponentModel.DefaultValue(""),
        System.ComponentModel.Localizable(true)
        ]
        public string StatusBarMessage
        {
            get{return P_StatusBarMessage;}
            set{P_StatusBarMessage = value;}
        }
        /// <summary>
        /// Tool strip status label used to view the status bar message
        /// </summary>
        [
        System.ComponentModel.Description("Tool strip status label used to view the status bar message"),
        System.ComponentModel.Category("Behavior"),
        System.ComponentModel.DefaultValue(null),
        System.ComponentModel.Browsable(false)
        ]
        public ToolStripStatusLabel ToolStripStatusLabelMessage
        {
            get{return P_ToolStripStatusLabelMessage;}
            set{P_ToolStripStatusLabelMessage = value;}
        }

        #endregion

        /// <summary>
        /// Class constructor
        /// </summary>
        public ToolsTalkTellenorRadioButton()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region OVERRIDEN METHODS

        protected override void OnGotFocus(EventArgs e)
        {
            // With no label assigned the focus change only reaches the base class.
            if(this.ToolStripStatusLabelMessage!=null)//ESCAPE USED IN CASE NOT SETTED THE STATUS BAR LABEL TO USE
            {
                // A null message leaves the label holding whatever text it already had, while an
                // empty string clears it.
                if(StatusBarMessage!=null)          //ESCAPE USED IN CASE NOT SETTED THE STATUS BAR MESSAGE
                {
                    this.ToolStripStatusLabelMessage.Text = this.StatusBarMessage;
                }
            }

            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if(this.ToolStripStatusLabelMessage!=null)//ESCAPE USED IN CASE NOT SETTED THE STATUS BAR LABEL TO USE
            {
                // The label is cleared even when no message was shown, so a label shared by
                // several controls is blanked whenever any of them loses focus.
                this.ToolStripStatusLabelMessage.Text = "";
            }

            base.OnLostFocus(e);
        }
        /// <summary>
        /// This runs when the button is checked and again when it is unchecked, so one click in a
        /// group can flag the form twice; setting the flag twice has the same effect as once.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            // Walks up the parent chain from the direct parent and flags only the nearest BaseWnd;
            // with no BaseWnd ancestor nothing is flagged.
            Control m_OControl = this.Parent;
            while(m_OControl != null)
            {
                if(m_OControl is BaseWnd)              //ESCAPE USED TO FIND THE BaseWnd Object
                {
                    BaseWnd m_BaseWnd = (BaseWnd) m_OControl;
                    m_BaseWnd.AreChangedData = true;
                    break;
                }
                m_OControl = m_OControl.Parent;
            }

            base.OnCheckedChanged (e);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ToolsTalkTellenorRadioButton));
            this.SuspendLayout();
            // 
            // ToolsTalkTellenorRadioButton
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
