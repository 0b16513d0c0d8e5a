/*
 * Base user control for property pages: it keeps the host form and a loaded flag, and offers
 * helpers that copy a BindingSource and colour section titles so that only the active one stands
 * out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace BaseObjectsUIBLM
{
	public class BasePropCtrl : System.Windows.Forms.UserControl
	{
		public BasePropCtrl()
		{
			IsLoaded = false;

		}

		#region PROPERTIES
		private System.Windows.Forms.Form P_FormContainer;
		[Browsable(false)]
		public System.Windows.Forms.Form FormContainer
		{
			set
			{
				P_FormContainer = value;
			}
			get
			{
				return P_FormContainer;
			}
		}

		private bool P_IsLoaded;
		[Browsable(false)]
		public bool IsLoaded
		{
			set
			{
				P_IsLoaded = value;
			}
			get
			{
				return P_IsLoaded;
			}
		}
		#endregion

		/// <summary>
		/// Points oTo at the same data source as oFrom and copies its filter string, then moves oTo
		/// to the first record.
		/// </summary>
		protected void _CopySource(BindingSource oTo, BindingSource oFrom)
		{
			oTo.DataSource = oFrom.DataSource;
			oTo.Filter = oFrom.Filter;
			oTo.MoveFirst();

		}

		/// <summary>
		/// nSection is one-based: nSection 2 colours iTitles[1]. A value of 0, or one past the end
		/// of the array, leaves every title in the parent's colours, and that step needs Parent to
		/// be set.
		/// </summary>
		protected void _EnableTitle(Control[] iTitles, int nSection)
		{
			for (int iSec = 0; iSec < iTitles.Length; iSec++)
			{
				if (nSection == (iSec + 1))
				{
					if (this.Enabled == true)
					{
						iTitles[iSec].BackColor = Color.FromArgb(176, 0, 0);
						iTitles[iSec].ForeColor = Color.White;
					}
					else
					{
						iTitles[iSec].BackColor = Color.FromArgb(140, 138, 140);
						iTitles[iSec].ForeColor = SystemColors.InactiveCaptionText;
					}
				}
				else
				{
					iTitles[iSec].BackColor = this.Parent.BackColor;
					iTitles[iSec].ForeColor = this.Parent.ForeColor;
				}
			}
		}

		public virtual void InitPage(Form oFormContainer, BindingSource oSource, int nSection)
		{
			FormContainer = oFormContainer;
		}

        public virtual void InitPage(Form oFormContainer)
        {
            FormContainer = oFormContainer;            
        }

        #region COMPONENTDESIGNER
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BasePropCtrl
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(172)), ((System.Byte)(172)));
			this.Name = "BasePropCtrl";
			this.ResumeLayout(false);
		}
        #endregion
	}
}
