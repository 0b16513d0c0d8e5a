/*
 * Base Windows Forms window that tracks whether its data has changed, asks for confirmation before
 * closing with unsaved changes, and finds the first invalid custom text box before a save. Setting
 * AreChangedData raises ChangedData, and OnShown resets the flag to false. CheckControlDependecies
 * runs a recursive search that stores its hit in a shared field, reports that hit, then clears the
 * field so the next call starts fresh. Derived forms can override the validation and the
 * connection-status hook.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace BaseObjectsUIBLM
{
    public class BaseWnd : Form
    {
        // Events
        [Category("Data")]
        [Description("Occurs when the data into the form are changed")]
        public event OnChangedData ChangedData;
        public delegate void OnChangedData(object sender, EventArgs e);

        [Category("Behavior")]
        [Description("Occurs when the form is closing by the user")]
        public event OnConfirmationClosing ConfirmationClosing;
        /// <summary>
        /// Handlers receive the user's answer from the confirmation box and can set Cancel on the
        /// event arguments to keep the form open.
        /// </summary>
        public delegate void OnConfirmationClosing(object sender, CancelEventArgs e, DialogResult degRes);

        // Data
        protected object oMWAsyncProtocol = null;
        Form P_ObjOpener = null;
        bool P_AreChangedData = false;
        object P_ObjectID = 0;

        // To increase the performance in the CheckControlDependecies method, 
        // often used by the forms for validations before the save.
        ToolsTalkTellenorTextBox ObjLocalTextBox = null;

        public BaseWnd()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public Form ObjOpener
        {
            get {
                return P_ObjOpener;
            }

            set {
                P_ObjOpener = value;
            }
        }

        [Category("Data")]
        [Description("Notify if are changed the data into the form")]
        [DefaultValue(false)]
        public bool AreChangedData {
            get {
                return P_AreChangedData;
            }

            // ChangedData fires on every assignment, even when the value is unchanged, so
            // resetting the flag to false also notifies listeners.
            set {
                P_AreChangedData = value;

                if (ChangedData != null) {
                    ChangedData(this, new EventArgs());
                }
            }
        }

        [Browsable(false)]
        [DefaultValue(0)]
        public object ObjectID {
            get {
                return P_ObjectID;
            }

            set {
                P_ObjectID = value;
            }
        }

        /// <summary>
        /// Depth-first search that stops at the first ToolsTalkTellenorTextBox whose IsValueValid
        /// is false or whose ObjCheckValues.CheckItems() returns false. Each control is checked
        /// before its children are searched. The result goes into ObjLocalTextBox and is not
        /// returned, and nothing is searched unless that field is null on entry. For example, an
        /// invalid box inside a panel wins over an invalid sibling placed after that panel.
        /// </summary>
        void FindTextBoxToCheck(Control ObjCtr)
        {
            if(ObjLocalTextBox == null && ObjCtr.HasChildren)
            {
                foreach(Control IterControl in ObjCtr.Controls) 
                {
                    // Finishes if found
                    if(ObjLocalTextBox != null)
                        break;

                    if(IterControl is ToolsTalkTellenorTextBox) 
                    {
                        ToolsTalkTellenorTextBox ObjOperatorTextBox = (ToolsTalkTellenorTextBox)IterControl;

                        if(ObjOperatorTextBox.IsValueValid == false) 
                        {                            
                            ObjLocalTextBox = ObjOperatorTextBox;
                        }
                        else if(ObjOperatorTextBox.ObjCheckValues != null && ObjOperatorTextBox.ObjCheckValues.CheckItems() == false) 
                        {                            
                            ObjLocalTextBox = ObjOperatorTextBox;
                        }
                    }
                    
                    // Recursive: Search for child controls
                    if(ObjLocalTextBox == null)
                        FindTextBoxToCheck(IterControl);
                }
            }
        }
         
        /// <summary>
        /// A box whose EValidationType is E_None is found but treated as no error, so the method
        /// returns null. With E_WithMessageBox the formatted error message is passed to
        /// Utilities.Trace. Otherwise, an invalid value makes the box run its own validation.
        /// </summary>
        public virtual ToolsTalkTellenorTextBox CheckControlDependecies()
        {
            ToolsTalkTellenorTextBox TextBoxLocal = null;

            // Local checking
            FindTextBoxToCheck(this);

            // Found
            if(ObjLocalTextBox != null && ObjLocalTextBox.EValidationType != ToolsTalkTellenorTextBox.E_ValidationType.E_None) 
            {    
                TextBoxLocal = ObjLocalTextBox;

                if(ObjLocalTextBox.EValidationType == ToolsTalkTellenorTextBox.E_ValidationType.E_WithMessageBox) 
                {
                    Utilities.Trace(ObjLocalTextBox.GetFormattedErrorMessage());
                }
                else if(ObjLocalTextBox.IsValueValid == false) 
                {
                    ObjLocalTextBox.ForceControlValidate();
                }

            }

            // FindTextBoxToCheck skips the search while this field is non-null, so without this
            // reset the next call would report the same stale box again.
            ObjLocalTextBox = null;
            
            return TextBoxLocal;
        }

        public virtual void OnNotifyConnectionStatus(bool bConnected)
        {

        }

        protected override void OnShown(EventArgs e)
        {
            // Puts the window in the normal state when it is shown, so a form set to minimized or
            // maximized is restored.
            this.WindowState = FormWindowState.Normal;

            // Changes made while the form was being filled before display do not count as user
            // edits. This assignment also raises ChangedData.
            AreChangedData = false;

            base.OnShown(e);
        }
        
        protected override void OnClosing(CancelEventArgs e)
        {
            // Notify the application
            if(AreChangedData == true && DialogResult != DialogResult.OK) 
            {
                if(ConfirmationClosing != null)                
                    ConfirmationClosing(this, e, Utilities.ConfirmationBoxWithCancel(Utilities.GetLocalizedStringResource("IDS_CONFIRM_CHANGES")));                
            }

            base.OnClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) 
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseWnd));
            this.SuspendLayout();
            // 
            // BaseWnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(172)))), ((int)(((byte)(172)))));
            this.Name = "BaseWnd";
            this.ResumeLayout(false);
        }

    }
}
