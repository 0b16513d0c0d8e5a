/*
 * A WinForms check box that shows a status-bar message in an assigned ToolStripStatusLabel while
 * it has focus, and blanks that label when focus leaves. Whenever its checked state changes, it
 * walks up its parent chain and marks the nearest BaseWnd as having changed data. Both behaviors
 * depend on the hosting form setting the label and placing the box inside a BaseWnd.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BaseObjectsUIBLM
{
    public class ToolsTalkTellenorCheckBox : CheckBox
    {
        private IContainer components = null;

        #region Properties

        private string P_StatusBarMessage;
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Message that appear into status bar object")]
        [Localizable(true)]
        public string StatusBarMessage
        {
            get { return P_StatusBarMessage; }
            set { P_StatusBarMessage = value; }
        }

        private ToolStripStatusLabel P_ToolStripStatusLabelMessage;
        [Category("Behavior")]
        [DefaultValue(null)]
        [Description("Tool strip status label used to view the status bar message")]
        [Browsable(false)]
        public ToolStripStatusLabel ToolStripStatusLabelMessage
        {
            get { return P_ToolStripStatusLabelMessage; }
            set { P_ToolStripStatusLabelMessage = value; }
        }

        #endregion

        public ToolsTalkTellenorCheckBox()
        {
            InitializeComponent();
        }

        #region Methods

        protected override void OnGotFocus(EventArgs e)
        {
            // An empty message still overwrites the label, but a null message leaves the label's
            // text as it was.
            if ((ToolStripStatusLabelMessage != null) && (StatusBarMessage != null))
            {
                ToolStripStatusLabelMessage.Text = StatusBarMessage;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Blanks the label even if another control has written to it since this box got focus.
            if (ToolStripStatusLabelMessage != null)
            {
                ToolStripStatusLabelMessage.Text = "";
            }
            base.OnLostFocus(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Control controlDum;
            // Starts at the immediate parent. If there is no BaseWnd ancestor, the loop reaches
            // null and nothing is flagged.
            for (controlDum = this.Parent; controlDum != null; controlDum = controlDum.Parent)
            {
                if (controlDum is BaseWnd)
                {
                    ((BaseWnd)(controlDum)).AreChangedData = true;
                    // Only the nearest BaseWnd is flagged. Any outer BaseWnd ancestors are left as
                    // they are.
                    break;
                }
            }
            // The base call raises CheckedChanged after the flag is set, so subscribers already
            // see AreChangedData as true.
            base.OnCheckedChanged(e);
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies this class's localized resources under the "$this" key between SuspendLayout and
        /// ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ToolsTalkTellenorCheckBox));
            this.SuspendLayout();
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
