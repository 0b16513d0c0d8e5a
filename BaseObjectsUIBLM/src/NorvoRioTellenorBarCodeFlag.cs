/*
 * Shows 25 clickable labels inside a group box as a row of toggle flags and maps them to a uint
 * bitmask, where label N stands for bit N-1. Each label's Tag holds its selected state as a bool.
 * SetLabelStatus writes that state along with colours, GetFlags reads it back from visible labels,
 * and SetFlags replays a mask by calling the click handler once per set bit. The click handler
 * toggles the label and marks the nearest BaseWnd ancestor as changed. Once P_Initialized is true,
 * it also refreshes the cached P_Value and raises BarCodeFlagClick. Value loads a mask once after
 * the handle exists, while UnboundValue clears and reloads on every assignment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BaseObjectsUIBLM
{
	/// <summary>
	/// Summary description for NorvoRioTellenorBarCodeFlag.
	/// </summary>
	public partial class NorvoRioTellenorBarCodeFlag : System.Windows.Forms.UserControl
	{	
		#region Delegates
		/// <summary>
		/// Handler signature for BarCodeFlagClick; eBCSel carries the mask after the toggle and the
		/// 1-based number of the toggled label.
		/// </summary>
		public delegate void OnBarCodeFlagClick(object sender, BarCodeFlagSelection eBCSel);
		#endregion
		#region Members
		/// <summary>
		/// When true, the click handler ignores both user clicks and toggles replayed by SetFlags,
		/// so the mask setters clear it for their duration and then restore it.
		/// </summary>
		private bool P_ReadOnly;
		/// <summary>
		/// Transparent in any of these three colour fields means not set, and the matching getter
		/// then returns a fallback colour instead.
		/// </summary>
		private Color P_BackColorSelectedFlag = Color.Transparent;
		private Color P_ForeColorSelectedFlag = Color.Transparent;
		private Color P_ForeColorLabelFrame = Color.Transparent;
		private BorderStyle P_BorderStyleSelectedFlag = BorderStyle.None;
		/// <summary>
		/// Cached mask, refreshed only by the Value getter, ResetFlags, InitializeFlags, clicks
		/// after initialization and the mask setters, so it can lag behind the labels.
		/// </summary>
		private uint P_Value;
		/// <summary>
		/// Gates both the one-time Value setter and whether clicks refresh P_Value and raise
		/// BarCodeFlagClick.
		/// </summary>
		private bool P_Initialized;
		/// <summary>
		/// 0 means no limit has been applied; see MaxLength for the 1–25 range that hides labels.
		/// </summary>
		private byte P_MaxLength;
		private bool P_UnboundMode;
		#endregion
		#region Properties
		/// <summary>
		/// Raised from oLabel_Click only after P_Initialized is true, including for toggles
		/// replayed by SetFlags.
		/// </summary>
		[System.ComponentModel.Category("Action")] 
		[System.ComponentModel.Description("Generate every time that there is a mouse click on a specific barcode flag")] 
		public event OnBarCodeFlagClick BarCodeFlagClick;
		[System.ComponentModel.Category("Behavior")] 
		[System.ComponentModel.Description("Read only mode")] 
		[System.ComponentModel.DefaultValue(false)]
		public bool ReadOnly
		{
			get
			{
				return P_ReadOnly;
			}
			set
			{
				P_ReadOnly = value;
			}
		}
		[System.ComponentModel.Category("Behavior")] 
		[System.ComponentModel.Description("Unbound mode")] 
		[System.ComponentModel.DefaultValue(false)]
		public bool UnboundMode
		{
			get
			{
				return P_UnboundMode;
			}
			set
			{
				P_UnboundMode = value;
			}
		}
		[System.ComponentModel.Category("Aspect")] 
		[System.ComponentModel.Description("Back color selected flag")] 
		[System.ComponentModel.DefaultValue(null)]
		public Color BackColorSelectedFlag
		{
			get
			{
				// A stored Transparent (the default) yields Red, so choosing Transparent
				// explicitly still paints selected flags red.
				return (P_BackColorSelectedFlag != Color.Transparent) ? P_BackColorSelectedFlag : Color.Red;
			}
			set
			{
				P_BackColorSelectedFlag = value;
			}
		}
		[System.ComponentModel.Category("Aspect")] 
		[System.ComponentModel.Description("Fore color selected flag")] 
		[System.ComponentModel.DefaultValue(null)]
		public Color ForeColorSelectedFlag
		{
			get
			{
				// Same fallback rule, with White as the text colour of a selected flag.
				return (P_ForeColorSelectedFlag != Color.Transparent) ? P_ForeColorSelectedFlag : Color.White;
			}
			set
			{
				P_ForeColorSelectedFlag = value;
			}
		}
		[System.ComponentModel.Category("Aspect")] 
		[System.ComponentModel.Description("Fore color label frame")] 
		[System.ComponentModel.DefaultValue(null)]
		public Color ForeColorLabelFrame
		{
			get
			{
				return (P_ForeColorLabelFrame != Color.Transparent) ? P_ForeColorLabelFrame : SystemColors.ControlText;
			}
			set
			{
				P_ForeColorLabelFrame = value;
				// The raw stored value is pushed to the group box, not the getter's fallback, so
				// assigning Transparent makes the frame text Transparent while the getter reports
				// ControlText.
				this.oGroupBoxBarCodeFlag.ForeColor = P_ForeColorLabelFrame;
			}
		}
		[System.ComponentModel.Category("Aspect")] 
		[System.ComponentModel.Description("Back color selected flag")] 
		[System.ComponentModel.DefaultValue(BorderStyle.None)]
		public BorderStyle BorderStyleSelectedFlag
		{
			get
			{
				return P_BorderStyleSelectedFlag;
			}
			set
			{
				P_BorderStyleSelectedFlag = value;
			}
		}
		[System.ComponentModel.Category("Data")] 
		[System.ComponentModel.Description("Barcode flags values")] 
		[System.ComponentModel.DefaultValue(null)]
		public uint Value
		{
			get
			{
				// Reading recomputes the mask from the labels and updates the cache as a side
				// effect.
				P_Value = GetFlags();

				return P_Value;
			}
			set
			{
				// Only the first assignment after the window handle exists takes effect; later
				// ones are dropped because P_Initialized stays true, and OnEnabledChanged restores
				// it rather than clearing it.
				if( Created && !P_Initialized )
				{
					bool bReadOnly = P_ReadOnly;

					// ReadOnly is lifted so the replayed clicks in SetFlags are not ignored.
					P_ReadOnly = false;

					// No reset happens first and SetFlags toggles, so the labels match value only
					// when all start unselected; P_Initialized is still false here, so no events
					// fire.
					SetFlags( value );

					P_ReadOnly = bReadOnly;

					P_Value = value;

					P_Initialized = true;
				}
			}
		}
		[System.ComponentModel.Category("Data")] 
		[System.ComponentModel.Description("Barcode flags value (unbound situation)")] 
		[System.ComponentModel.DefaultValue(null)]
		public uint UnboundValue
		{
			get
			{
				// Returns the cache without recomputing it, unlike Value.
				return P_Value;
			}
			set
			{
				bool bReadOnly = P_ReadOnly;

				P_ReadOnly = false;

				// Clearing first makes SetFlags, which toggles, produce exactly value; in design
				// mode the click handler does nothing, so only P_Value is stored.
				if( !DesignMode )
					ResetFlags( false );

				// If P_Initialized is already true, each set bit raises BarCodeFlagClick and marks
				// the owning BaseWnd as changed.
				SetFlags( value );

				P_ReadOnly = bReadOnly;

				P_Value = value;

				// In unbound mode the first runtime assignment also closes the one-time Value
				// setter.
				if( P_UnboundMode && !DesignMode )
					P_Initialized = true;
			}
		}
		[System.ComponentModel.Category("Behavior")] 
		[System.ComponentModel.Description("Max length allowed of the flags")] 
		[System.ComponentModel.DefaultValue(0)]
		public byte MaxLength
		{
			get
			{
				return P_MaxLength;
			}
			set
			{
				P_MaxLength = value;

				// Values 1–25 show labels 1 through value and hide the rest; for example, 10 shows
				// labels 1–10 and hides 11–25. A value of 0 or above 25 is stored but leaves
				// visibility unchanged. Find searches recursively because the labels sit inside
				// the group box.
				if( value > 0 && value <= 25 && !DesignMode )
					for( byte bi = 1; bi <= 25; bi++ )
						if( Controls.Find( "oLabel_" + bi, true ).Length > 0 )
							((Label) Controls.Find( "oLabel_" + bi, true )[0]).Visible = bi <= value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
			}
		}
		#endregion
		#region Constructors
		public NorvoRioTellenorBarCodeFlag()
		{			
			InitializeComponent();

			// P_ReadOnly still holds its default of false here, so InitializeFlags runs for every
			// new instance, before any caller can set ReadOnly.
			if( !ReadOnly )
				InitializeFlags();

			P_Initialized = false;

			P_MaxLength = 0;
		}
		#endregion
		#region Internals
		/// <summary>
		/// Bit N-1 maps to label N, tested from label 1 upward; for example, 5 (1|4) toggles labels
		/// 1 and 3, and bits above 16777216 (label 25) are ignored. Each match goes through
		/// oLabel_Click, so an already selected label is deselected, and nothing changes while
		/// ReadOnly is true or in design mode.
		/// </summary>
		private void SetFlags( uint UIFlag )
		{
			if( (UIFlag & 1u) == 1u )
				oLabel_Click( oLabel_1, new EventArgs() );

			if( (UIFlag & 2u) == 2u )
				oLabel_Click( oLabel_2, new EventArgs() );

			if( (UIFlag & 4u) == 4u )
				oLabel_Click( oLabel_3, new EventArgs() );

			if( (UIFlag & 8u) == 8u )
				oLabel_Click( oLabel_4, new EventArgs() );

			if( (UIFlag & 16u) == 16u )
				oLabel_Click( oLabel_5, new EventArgs() );

			if( (UIFlag & 32u) == 32u )
				oLabel_Click( oLabel_6, new EventArgs() );

			if( (UIFlag & 64u) == 64u )
				oLabel_Click( oLabel_7, new EventArgs() );

			if( (UIFlag & 128u) == 128u )
				oLabel_Click( oLabel_8, new EventArgs() );

			if( (UIFlag & 256u) == 256u )
				oLabel_Click( oLabel_9, new EventArgs() );

			if( (UIFlag & 512u) == 512u )
				oLabel_Click( oLabel_10, new EventArgs() );

			if( (UIFlag & 1024u) == 1024u )
				oLabel_Click( oLabel_11, new EventArgs() );

			if( (UIFlag & 2048u) == 2048u )
				oLabel_Click( oLabel_12, new EventArgs() );

			if( (UIFlag & 4096u) == 4096u )
				oLabel_Click( oLabel_13, new EventArgs() );

			if( (UIFlag & 8192u) == 8192u )
				oLabel_Click( oLabel_14, new EventArgs() );

			if( (UIFlag & 16384u) == 16384u )
				oLabel_Click( oLabel_15, new EventArgs() );

			if( (UIFlag & 32768u) == 32768u )
                oLabel_Click( oLabel_16, new EventArgs() );

            if ((UIFlag & 65536u) == 65536u)
                oLabel_Click(oLabel_17, new EventArgs());

            if ((UIFlag & 131072u) == 131072u)
                oLabel_Click(oLabel_18, new EventArgs());

            if ((UIFlag & 262144u) == 262144u)  
                oLabel_Click(oLabel_19, new EventArgs());

            if ((UIFlag & 524288u) == 524288u)
                oLabel_Click(oLabel_20, new EventArgs());

            if ((UIFlag & 1048576u) == 1048576u)
                oLabel_Click(oLabel_21, new EventArgs());

            if ((UIFlag & 2097152u) == 2097152u)
                oLabel_Click(oLabel_22, new EventArgs());

            if ((UIFlag & 4194304u) == 4194304u)
                oLabel_Click(oLabel_23, new EventArgs());

            if ((UIFlag & 8388608u) == 8388608u)
                oLabel_Click(oLabel_24, new EventArgs());

            if ((UIFlag & 16777216u) == 16777216u)
                oLabel_Click(oLabel_25, new EventArgs());

		}
		/// <summary>
		/// Builds the mask from labels that are visible and whose Tag is true, so labels hidden by
		/// MaxLength drop out. For example, with MaxLength 3 and labels 2 and 4 selected, the
		/// result is 2, not 10.
		/// </summary>
		private uint GetFlags()
		{
			uint iF = 0;

			if( oLabel_1.Visible && Convert.ToBoolean( oLabel_1.Tag ) )
				iF = iF | 1u;

			if( oLabel_2.Visible && Convert.ToBoolean( oLabel_2.Tag ) )
				iF = iF | 2u;

			if( oLabel_3.Visible && Convert.ToBoolean( oLabel_3.Tag ) )
				iF = iF | 4u;

			if( oLabel_4.Visible && Convert.ToBoolean( oLabel_4.Tag ) )
				iF = iF | 8u;

			if( oLabel_5.Visible && Convert.ToBoolean( oLabel_5.Tag ) )
				iF = iF | 16u;

			if( oLabel_6.Visible && Convert.ToBoolean( oLabel_6.Tag ) )
				iF = iF | 32u;

			if( oLabel_7.Visible && Convert.ToBoolean( oLabel_7.Tag ) )
				iF = iF | 64u;

			if( oLabel_8.Visible && Convert.ToBoolean( oLabel_8.Tag ) )
				iF = iF | 128u;

			if( oLabel_9.Visible && Convert.ToBoolean( oLabel_9.Tag ) )
				iF = iF | 256u;

			if( oLabel_10.Visible && Convert.ToBoolean( oLabel_10.Tag ) )
				iF = iF | 512u;

			if( oLabel_11.Visible && Convert.ToBoolean( oLabel_11.Tag ) )
				iF = iF | 1024u;

			if( oLabel_12.Visible && Convert.ToBoolean( oLabel_12.Tag ) )
				iF = iF | 2048u;

			if( oLabel_13.Visible && Convert.ToBoolean( oLabel_13.Tag ) )
				iF = iF | 4096u;

			if( oLabel_14.Visible && Convert.ToBoolean( oLabel_14.Tag ) )
				iF = iF | 8192u;

			if( oLabel_15.Visible && Convert.ToBoolean( oLabel_15.Tag ) )
				iF = iF | 16384u;

			if( oLabel_16.Visible && Convert.ToBoolean( oLabel_16.Tag ) )
                iF = iF | 32768u;

            if (oLabel_17.Visible && Convert.ToBoolean(oLabel_17.Tag))
                iF = iF | 65536u;

            if (oLabel_18.Visible && Convert.ToBoolean(oLabel_18.Tag))
                iF = iF | 131072u;

            if (oLabel_19.Visible && Convert.ToBoolean(oLabel_19.Tag))
                iF = iF | 262144u;

            if (oLabel_20.Visible && Convert.ToBoolean(oLabel_20.Tag))
                iF = iF | 524288u;

            if (oLabel_21.Visible && Convert.ToBoolean(oLabel_21.Tag))
                iF = iF | 1048576u;

            if (oLabel_22.Visible && Convert.ToBoolean(oLabel_22.Tag))
                iF = iF | 2097152u;

            if (oLabel_23.Visible && Convert.ToBoolean(oLabel_23.Tag))
                iF = iF | 4194304u;

            if (oLabel_24.Visible && Convert.ToBoolean(oLabel_24.Tag))
                iF = iF | 8388608u;

            if (oLabel_25.Visible && Convert.ToBoolean(oLabel_25.Tag))
                iF = iF | 16777216u;

			return iF;
		}
		/// <summary>
		/// Gives every label a hand cursor and a false Tag without touching colours, and zeroes the
		/// cache; a false Tag is what GetFlags and the click handler read as unselected.
		/// </summary>
		private void InitializeFlags()
		{
			oLabel_1.Cursor = Cursors.Hand;
			oLabel_2.Cursor = Cursors.Hand;
			oLabel_3.Cursor = Cursors.Hand;
			oLabel_4.Cursor = Cursors.Hand;
			oLabel_5.Cursor = Cursors.Hand;
			oLabel_6.Cursor = Cursors.Hand;
			oLabel_7.Cursor = Cursors.Hand;
			oLabel_8.Cursor = Cursors.Hand;
			oLabel_9.Cursor = Cursors.Hand;
			oLabel_10.Cursor = Cursors.Hand;
			oLabel_11.Cursor = Cursors.Hand;
			oLabel_12.Cursor = Cursors.Hand;
			oLabel_13.Cursor = Cursors.Hand;
			oLabel_14.Cursor = Cursors.Hand;
			oLabel_15.Cursor = Cursors.Hand;
            oLabel_16.Cursor = Cursors.Hand;
            oLabel_17.Cursor = Cursors.Hand;
            oLabel_18.Cursor = Cursors.Hand;
            oLabel_19.Cursor = Cursors.Hand;
            oLabel_20.Cursor = Cursors.Hand;
            oLabel_21.Cursor = Cursors.Hand;
            oLabel_22.Cursor = Cursors.Hand;
            oLabel_23.Cursor = Cursors.Hand;
            oLabel_24.Cursor = Cursors.Hand;
            oLabel_25.Cursor = Cursors.Hand;

			oLabel_1.Tag = false;
			oLabel_2.Tag = false;
			oLabel_3.Tag = false;
			oLabel_4.Tag = false;
			oLabel_5.Tag = false;
			oLabel_6.Tag = false;
			oLabel_7.Tag = false;
			oLabel_8.Tag = false;
			oLabel_9.Tag = false;
			oLabel_10.Tag = false;
			oLabel_11.Tag = false;
			oLabel_12.Tag = false;
			oLabel_13.Tag = false;
			oLabel_14.Tag = false;
			oLabel_15.Tag = false;
            oLabel_16.Tag = false;
            oLabel_17.Tag = false;
            oLabel_18.Tag = false;
            oLabel_19.Tag = false;
            oLabel_20.Tag = false;
            oLabel_21.Tag = false;
            oLabel_22.Tag = false;
            oLabel_23.Tag = false;
            oLabel_24.Tag = false;
            oLabel_25.Tag = false;

			P_Value = 0;
		}
		/// <summary>
		/// Selects or clears all 25 labels at once, hidden ones included. It bypasses ReadOnly,
		/// raises no event and does not mark BaseWnd changed. The cache is then recomputed from
		/// visible labels only.
		/// </summary>
		public void ResetFlags( bool BValue )
		{
			Label oLbl;

			oLbl = oLabel_1;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_2;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_3;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_4;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_5;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_6;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_7;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_8;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_9;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_10;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_11;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_12;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_13;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_14;
			SetLabelStatus( ref oLbl, BValue );
			oLbl = oLabel_15;
			SetLabelStatus( ref oLbl, BValue );
            oLbl = oLabel_16;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_17;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_18;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_19;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_20;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_21;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_22;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_23;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_24;
            SetLabelStatus(ref oLbl, BValue);
            oLbl = oLabel_25;
            SetLabelStatus(ref oLbl, BValue);

			P_Value = GetFlags();
		}
		/// <summary>
		/// Selected styling reads the colour and border properties at call time, so later changes
		/// to them affect only labels selected afterwards.
		/// </summary>
		private void SetLabelStatus( ref Label ObjLbl, bool BSelected )
		{
			if( !BSelected )
			{
				ObjLbl.ForeColor = SystemColors.ControlText;
				ObjLbl.BackColor = Color.Transparent;
				ObjLbl.BorderStyle = BorderStyle.None;

				ObjLbl.Tag = false;
			}
			else
			{
				ObjLbl.ForeColor = ForeColorSelectedFlag;
				ObjLbl.BackColor = BackColorSelectedFlag;
				ObjLbl.BorderStyle = BorderStyleSelectedFlag;

				ObjLbl.Tag = true;
			}
		}
		#region Event Handlers
		/// <summary>
		/// Any change of Enabled clears all labels and zeroes the mask, while P_Initialized is
		/// saved and restored so the one-time Value gate keeps its state.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			bool oldInitialized = P_Initialized;

			P_Initialized = false;

			ResetFlags( false );

			InitializeFlags();

			P_Initialized = oldInitialized;

			base.OnEnabledChanged (e);
		}

		/// <summary>
		/// Shared by all 25 labels and also called directly by SetFlags to replay a mask.
		/// </summary>
		private void oLabel_Click(object sender, System.EventArgs e)
		{
			if( !DesignMode && !ReadOnly )
			{
				Label oLbl = (Label) sender;

				// A null Tag counts as unselected, so the first toggle selects.
				if( oLbl.Tag != null && Convert.ToBoolean( oLbl.Tag ) )
					SetLabelStatus( ref oLbl, false );
				else
					SetLabelStatus( ref oLbl, true );

				// Walks up the parent chain and flags only the nearest BaseWnd; if there is none,
				// nothing is marked.
				Control oParentCntrl = Parent;
				while( oParentCntrl != null )
				{
					if( oParentCntrl is BaseWnd )
					{
						((BaseWnd) oParentCntrl).AreChangedData = true;
						break;
					}

					oParentCntrl = oParentCntrl.Parent;
				}

				// Before initialization the cache is left alone, so the Value setter stores its
				// own value afterwards.
				if( P_Initialized )
					P_Value = GetFlags();

				// The flag number is the text after the underscore in the label's Name; for
				// example, "oLabel_7" gives 7.
				if( BarCodeFlagClick != null && P_Initialized )
					BarCodeFlagClick( sender, new BarCodeFlagSelection( P_Value, System.Convert.ToByte( oLbl.Name.Split( new char[] { '_' } )[1] ) ) );
			}
		}
		#endregion

		/// <summary>
		/// Event data for BarCodeFlagClick: the cached mask after the toggle, computed from visible
		/// labels only, and the 1-based number of the toggled label.
		/// </summary>
		public class BarCodeFlagSelection : System.EventArgs
		{
			#region Members
			private uint P_FlagsValue;
			private byte P_CurrentFlag;
			#endregion
			#region Properties
			public uint FlagsValue
			{
				get
				{
					return P_FlagsValue;
				}
			}
			public byte CurrentFlag
			{
				get
				{
					return P_CurrentFlag;
				}
			}
			#endregion
			#region Constructors
			public BarCodeFlagSelection( uint ParFlagsValue, byte ParCurrentFlag ) 
			{
				P_FlagsValue = ParFlagsValue;
				P_CurrentFlag = ParCurrentFlag;
			}
			#endregion
		}
		#endregion
	}
}
