using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BaseObjectsUIBLM
{
	/// <summary>
	/// ToolsTalk library implementation of Button class. Basic button
	/// </summary>
	public class ToolsTalkTellenorButton : Button
	{
		/// <summary>
		/// Designer component container, disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region PROPERTIES

		private String P_StatusBarMessage;
		/// <summary>
		/// Message that appear into status bar object
		/// </summary>
		[
		Category("Behavior"),
		Description("Message that appear into status bar object"),
		DefaultValue(""),
		Localizable(true)
		]
		public String StatusBarMessage
		{
			set
			{
				P_StatusBarMessage = value;
			}
			get
			{
				return P_StatusBarMessage;
			}

		}

		private ToolStripStatusLabel P_ToolStripStatusLabelMessage;
		/// <summary>
		/// Tool strip status label used to view the status bar message
		/// </summary>
		[
		Category("Behavior"),
		Description("Tool strip status label used to view the status bar message"),
		DefaultValue(null),
		Browsable(false)
		]
		public ToolStripStatusLabel ToolStripStatusLabelMessage
		{
			set
			{
				P_ToolStripStatusLabelMessage = value;
			}
			get
			{
				return P_ToolStripStatusLabelMessage;
			}

		}
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Basic constructor
		/// </summary>
		public ToolsTalkTellenorButton()
		{
			InitializeComponent();
		}
		#endregion

		#region CLASSOVERRIDEDMETHODS
		/// <summary>
		/// New event when the control gains focus
		/// </summary>
		/// <param name="e"></param>
		protected override void OnGotFocus(EventArgs e)
		{
			// Shows the hint only when both a target label and a message are set; a null message
			// leaves the label text unchanged.
			if((ToolStripStatusLabelMessage != null) && (StatusBarMessage != null))
			{
				ToolStripStatusLabelMessage.Text = StatusBarMessage;
			}
			base.OnGotFocus(e);
		}

		/// <summary>
		/// New event when the control loses focus
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLostFocus(EventArgs e)
		{
			// Clearing the label does not depend on StatusBarMessage, so the label is emptied even
			// for buttons without a message.
			if(ToolStripStatusLabelMessage != null)
			{
				ToolStripStatusLabelMessage.Text = "";
			}
			base.OnLostFocus(e);
		}


		/// <summary>
		/// New event when the mouse pointer hovers the control
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseHover(EventArgs e)
		{
			// Hover shows the same hint as focus, so mouse and keyboard users see the same text.
			if((ToolStripStatusLabelMessage != null) && (StatusBarMessage != null))
			{
				ToolStripStatusLabelMessage.Text = StatusBarMessage;
			}
			base.OnMouseHover(e);
		}


		/// <summary>
		/// New event when the mouse pointer leaves the control
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			if(ToolStripStatusLabelMessage != null)
			{
				ToolStripStatusLabelMessage.Text = "";
			}
			base.OnMouseLeave(e);
		}
		#endregion


		/// <summary>
		/// Pulizia delle risorse in uso.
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



		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolsTalkTellenorButton));
			this.SuspendLayout();
			// 
			// ToolsTalkTellenorButton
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
