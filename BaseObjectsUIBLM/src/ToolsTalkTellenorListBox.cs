using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using ResourcesToolsTalkTELLENOR;

namespace BaseObjectsUIBLM
{
	/// <summary>
	/// List box with added functionality.
	/// </summary>
	public class ToolsTalkTellenorListBox : System.Windows.Forms.ListBox
	{		
		/// <summary>
		/// Message that appear into status bar object.
		/// </summary>
		private string	P_StatusBarMessage;
		/// <summary>
		/// Tool strip status label used to view the status bar message.
		/// </summary>
		private ToolStripStatusLabel	P_ToolStripStatusLabelMessage;

		private System.ComponentModel.IContainer components;

		#region GETSET Methods

		[Description("Message that appear into status bar object")]
		[Category("Behavior")]
		[Localizable(true)]
		[DefaultValue("")]
		public string StatusBarMessage
		{
			get { return P_StatusBarMessage; }
			set { P_StatusBarMessage = value; }
		}

		[Description("Tool strip status label used to view the status bar message")]
		[Category("Behavior")]
		[DefaultValue(null)]
		[Browsable(false)]
		public ToolStripStatusLabel ToolStripStatusLabelMessage
		{
			get { return P_ToolStripStatusLabelMessage; }
			set { P_ToolStripStatusLabelMessage = value; }
		}

		#endregion


        #region PUBLIC METHODS

		/// <summary>
		/// Constructor.
		/// </summary>
		public ToolsTalkTellenorListBox()
		{						
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
				
        /// <summary>
        /// When get focus reset the ToolStripMessage associated. 
        /// </summary>
        /// <param name="e">Vent.</param>
		protected override void OnGotFocus(EventArgs e)
		{
			// The label is only overwritten when both the label and the message exist, so a null
			// message leaves the previous status text in place.
			if (ToolStripStatusLabelMessage != null && StatusBarMessage != null)
			{				
				ToolStripStatusLabelMessage.Text = StatusBarMessage;
			}

			base.OnGotFocus (e);
		}
		
        /// <summary>
        /// When lost focus reset the ToolStripMessage associated.
        /// </summary>
        /// <param name="e">Vent.</param>
		protected override void OnLostFocus(EventArgs e)
		{
			if (ToolStripStatusLabelMessage != null)
			{
				// Clearing on leave keeps the status bar from showing hints for a control that no
				// longer has focus.
				ToolStripStatusLabelMessage.Text = "";
			}

			base.OnLostFocus (e);
		}

        /// <summary>
        /// When index changed.
        /// </summary>
        /// <param name="e">Vent.</param>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// Walks up the parent chain and flags only the nearest BaseWnd ancestor as changed; if
			// no ancestor is a BaseWnd, nothing is flagged.
			for(Control oControl = this.Parent; oControl != null; oControl = oControl.Parent)
			{
				if(oControl is BaseWnd)
				{
					((BaseWnd)oControl).AreChangedData = true;
					break;
				}
			}

			base.OnSelectedIndexChanged(e);
		}

		#endregion

	
		#region PRIVATE METHODS

        #region AutoGenerateCode

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the status label is not disposed by
			// this control.
			if( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolsTalkTellenorListBox));
			this.SuspendLayout();
			// 
			// ToolsTalkTellenorListBox
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Font = null;
			this.ResumeLayout(false);

		}

        #endregion

		#endregion
	}
}
