/*
 * A topmost wait dialog shown while objects are read, reporting progress and letting the user
 * cancel. The reading code calls UpdateWndInterface on each step, which fixes the bar's range on
 * the first call and pumps messages so the window stays responsive. Setting ObjectType shows a
 * matching icon from the image list. A cancel is stored in the cancel button's Tag, read back
 * through OperationCancelled and also raised as CancelledAction, so a caller can either poll or
 * subscribe.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace STanalyser
{
  /// <summary>
  /// wait window when objects are read from database
  /// </summary>
  internal class ObjectsAcquisitionWnd : Form
  {

    #region Fields

    private string _objectDescription;
    private ObjectTypes _objectType;
    private IContainer components;
    private ProgressBar oProgressBar;
    private Label oLabelWait;
    private Label oLabelOperationState;
    private Button oButtonCancel;
    private ImageList oImageListObjectTypes;
    private Label oLabelImage;

    #endregion

    #region Properties

    public bool OperationCancelled
    {
      get
      {
        // Tag starts as the string "0" and the click handler sets it to the integer 1, so ToString
        // is needed for the comparison to match in both cases.
        if (this.oButtonCancel.Tag.ToString().Trim().Equals("1"))
        {
          return true;
        }
        return false;
      }
    }

    public string LabelWait
    {
      get
      {
        return this.oLabelWait.Text;
      }
      set
      {
        this.oLabelWait.Text = value;
      }
    }

    public string LabelOperationState
    {
      get
      {
        return this.oLabelOperationState.Text;
      }
      set
      {
        this.oLabelOperationState.Text = value;
      }
    }

    public string ObjectDescription
    {
      get
      {
        return this._objectDescription;
      }
      set
      {
        this._objectDescription = value;
      }
    }

    public ObjectTypes ObjectType
    {
      get
      {
        return this._objectType;
      }
      set
      {
        this._objectType = value;
        if (this._objectType != ObjectTypes.Undefined)
        {
          oLabelImage.Visible = true;
          // Enum values start at 1, so subtracting one maps them to image slots 0 to 2; for
          // example, Psets (2) becomes index 1, the "pset" image.
          oLabelImage.ImageIndex = Convert.ToInt32(this._objectType) - 1;
        }
        else
        {
          oLabelImage.Visible = false;
        }
      }
    }

    #endregion
    
    #region Events
    /// <summary>
    /// Event fired if the read operation is cancelled.
    /// </summary>
    public event OnCancelledAction CancelledAction;
    
    /// <summary>
    /// declaration of event delegate
    /// </summary>
    /// <param name="sender">object sending the event </param>
    /// <param name="e">event arguments before action</param>
    public delegate void OnCancelledAction(object sender, EventArgs e);

    #endregion

    #region Public methods

    /// <summary>
    /// update progress bar and label status
    /// </summary>
    /// <param name="alreadyRead">current step</param>
    /// <param name="toRead">total number of steps</param>
    public void UpdateWndInterface(int alreadyRead, int toRead)
    {
      // Step is 0 only as set by the designer, so the range is fixed on the first call alone. With
      // alreadyRead 0 and toRead 50, the bar spans 0 to 51. Later values of alreadyRead must stay
      // within that range, because ProgressBar throws on a Value outside Minimum and Maximum.
      if (this.oProgressBar.Step == 0)
      {
        this.oProgressBar.Minimum = alreadyRead;
        this.oProgressBar.Maximum = toRead + 1;
        this.oProgressBar.Step = 1;
      }
      this.oProgressBar.Value = alreadyRead;
      this.oLabelOperationState.Text = string.Format(
        ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("IDS_READ_PROG"), alreadyRead.ToString(), toRead.ToString());
      // Lets the form repaint and handle a cancel click while the caller's read loop holds the UI
      // thread.
      Application.DoEvents();
    }
    #endregion

    #region Constructor

    /// <summary>
    /// Class constructor. Create components, and initializes the internal variables.
    /// </summary>
    public ObjectsAcquisitionWnd()
    {
      this.InitializeComponent();
      //
      this._objectDescription = "";
      this._objectType = ObjectTypes.Undefined;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Cancel operation on cancel button clicked
    /// </summary>
    private void oButtonCancel_Click(object sender, EventArgs e)
    {
      if (StartSTanalyserManagement.LogEnabled)
      {
        LogManagementBLM.Log.WarningMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion() + " - Objects read operation cancelled by the user");
      }
      // Makes OperationCancelled return true from now on; nothing in this form sets it back.
      this.oButtonCancel.Tag = 1;
      if (this.CancelledAction != null)
      {
        this.CancelledAction(this, new EventArgs());
      }
      Application.DoEvents();
    }

    #endregion

    #region Designer

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectsAcquisitionWnd));
      this.oProgressBar = new ProgressBar();
      this.oLabelWait = new Label();
      this.oLabelOperationState = new Label();
      this.oButtonCancel = new Button();
      this.oImageListObjectTypes = new ImageList(this.components);
      this.oLabelImage = new Label();
      this.SuspendLayout();
      // 
      // oProgressBar
      // 
      this.oProgressBar.AccessibleDescription = null;
      this.oProgressBar.AccessibleName = null;
      resources.ApplyResources(this.oProgressBar, "oProgressBar");
      this.oProgressBar.BackgroundImage = null;
      this.oProgressBar.Font = null;
      this.oProgressBar.Maximum = 0;
      this.oProgressBar.Name = "oProgressBar";
      this.oProgressBar.Step = 0;
      this.oProgressBar.UseWaitCursor = true;
      // 
      // oLabelWait
      // 
      this.oLabelWait.AccessibleDescription = null;
      this.oLabelWait.AccessibleName = null;
      resources.ApplyResources(this.oLabelWait, "oLabelWait");
      this.oLabelWait.Name = "oLabelWait";
      this.oLabelWait.UseWaitCursor = true;
      // 
      // oLabelOperationState
      // 
      this.oLabelOperationState.AccessibleDescription = null;
      this.oLabelOperationState.AccessibleName = null;
      resources.ApplyResources(this.oLabelOperationState, "oLabelOperationState");
      this.oLabelOperationState.Name = "oLabelOperationState";
      this.oLabelOperationState.Tag = "";
      this.oLabelOperationState.UseWaitCursor = true;
      // 
      // oButtonCancel
      // 
      this.oButtonCancel.AccessibleDescription = null;
      this.oButtonCancel.AccessibleName = null;
      resources.ApplyResources(this.oButtonCancel, "oButtonCancel");
      this.oButtonCancel.BackgroundImage = null;
      this.oButtonCancel.DialogResult = DialogResult.Cancel;
      this.oButtonCancel.Font = null;
      this.oButtonCancel.Name = "oButtonCancel";
      this.oButtonCancel.TabStop = false;
      this.oButtonCancel.Tag = "0";
      this.oButtonCancel.UseVisualStyleBackColor = true;
      this.oButtonCancel.UseWaitCursor = true;
      this.oButtonCancel.Click += new EventHandler(this.oButtonCancel_Click);
      // 
      // oImageListObjectTypes
      // 
      this.oImageListObjectTypes.ImageStream = (ImageListStreamer)resources.GetObject("oImageListObjectTypes.ImageStream");
      this.oImageListObjectTypes.TransparentColor = Color.Magenta;
      this.oImageListObjectTypes.Images.SetKeyName(0, "transducer");
      this.oImageListObjectTypes.Images.SetKeyName(1, "pset");
      this.oImageListObjectTypes.Images.SetKeyName(2, "tool");
      // 
      // oLabelImage
      // 
      this.oLabelImage.AccessibleDescription = null;
      this.oLabelImage.AccessibleName = null;
      resources.ApplyResources(this.oLabelImage, "oLabelImage");
      this.oLabelImage.Font = null;
      this.oLabelImage.ImageList = this.oImageListObjectTypes;
      this.oLabelImage.Name = "oLabelImage";
      this.oLabelImage.UseWaitCursor = true;
      // 
      // ObjectsAcquisitionWnd
      // 
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(172, 172, 172);
      this.BackgroundImage = null;
      this.CancelButton = this.oButtonCancel;
      this.ControlBox = false;
      this.Controls.Add(this.oLabelImage);
      this.Controls.Add(this.oButtonCancel);
      this.Controls.Add(this.oLabelOperationState);
      this.Controls.Add(this.oLabelWait);
      this.Controls.Add(this.oProgressBar);
      this.Font = null;
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = null;
      this.Name = "ObjectsAcquisitionWnd";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.TopMost = true;
      this.UseWaitCursor = true;
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// The numeric values follow the order of the images in oImageListObjectTypes, offset by one,
    /// and ObjectType relies on that.
    /// </summary>
    public enum ObjectTypes : byte
    {
      Undefined = 0,
      Transducers = 1,
      Psets = 2,
      Tools = 3
    }
  }
}
