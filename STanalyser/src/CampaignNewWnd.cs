/*
 * A modal dialog that collects a new campaign's numeric code, name, description and device family,
 * and refuses codes and names already present in the current data source's campaign table. On load
 * it fills the device list, reads the existing campaign ids and names, and moves the code spinner
 * to the first unused value. Each later spinner change is pushed on to a free value in the
 * direction the user moved, through GetFirstFreeValue. OK runs CheckSettings, and the caller reads
 * the result through the four read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;


using BaseObjectsUIBLM;
using STanalyser.Properties;

namespace STanalyser
{
  internal partial class CampaignNewWnd : Form
  {
    /// <summary>
    /// Preset device index from the caller; a negative value leaves the choice to the parent name
    /// or the default.
    /// </summary>
    private int                     _deviceType;
    /// <summary>
    /// Last free code accepted by GetFirstFreeValue; ValueChanged compares against it to tell
    /// whether the spinner moved up or down.
    /// </summary>
    private Int16                   _previousNumberValue;
    private string                  _treeNodeParentName;
    /// <summary>
    /// Existing ids and names, filled by LoadExistentCampaignsInfo and checked by both
    /// GetFirstFreeValue and CheckSettings.
    /// </summary>
    private List<Int16>             _campaignIdList;
    private List<string>            _campaignNameList;    


    public Int16   CampaignId
    {
      get { return Convert.ToInt16(oUpDownCampaignCode.Value); }
    }


    public string   CampaignName
    {
      get { return oNameEdit.Text; }
    }


    public string   CampaignDescription 
    {
      get { return oDescriptionEdit.Text; }
    }


    /// <summary>
    /// The index follows the order in which CampaignNewWnd_Load adds the device names.
    /// </summary>
    public int   DeviceType
    {
      get { return oComboBoxDeviceType.SelectedIndex; }
    }


    public CampaignNewWnd(string campaignDescription, int deviceType, string treeNodeParentName = "")
    {
      InitializeComponent();

      _previousNumberValue  = 1;
      _campaignIdList       = new List<Int16>();
      _campaignNameList     = new List<string>();

      // The spinner's minimum and maximum both start at 1, so the range stays 1..1 unless
      // MaxCampaignCount is above 1.
      if (RBUSTanalyzerManagement.MaxCampaignCount > 1)
      {
        oUpDownCampaignCode.Maximum = RBUSTanalyzerManagement.MaxCampaignCount;
      }

      _deviceType           = deviceType;
      _treeNodeParentName = treeNodeParentName;

      oDescriptionEdit.Text = campaignDescription;    
    }


    #region "Events"

      #region "Standard"

        private void CampaignNewWnd_Load(object sender, EventArgs e)
        {
          oErrorProvider.Clear();

          oUpDownCampaignCode.ToolStripStatusLabelMessage       = StartSTanalyserManagement.ToolStripStatusLabelMessage;
          oNameEdit.ToolStripStatusLabelMessage                 = StartSTanalyserManagement.ToolStripStatusLabelMessage;
          oDescriptionEdit.ToolStripStatusLabelMessage          = StartSTanalyserManagement.ToolStripStatusLabelMessage;
          oOkBtn.ToolStripStatusLabelMessage                    = StartSTanalyserManagement.ToolStripStatusLabelMessage;
          oCancelBtn.ToolStripStatusLabelMessage                = StartSTanalyserManagement.ToolStripStatusLabelMessage;

          oComboBoxDeviceType.Items.Clear();
          oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeDelta);
          oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeDwta);
          oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeCart);
          oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeCart2);
          oComboBoxDeviceType.Items.Add(Settings.Default.DeviceFamilyTypeQShield);
       
          // FindStringExact gives -1 when no item equals the parent name, which leaves nothing
          // selected.
          oComboBoxDeviceType.SelectedIndex = oComboBoxDeviceType.FindStringExact(_treeNodeParentName);

          // An explicit device type wins over a matched parent name, and both lock the combo; with
          // neither, the combo stays editable and starts on Delta.
          if (_deviceType >=0)
          {
            oComboBoxDeviceType.SelectedIndex = _deviceType;
            oComboBoxDeviceType.Enabled = false;
          }
          else if (oComboBoxDeviceType.SelectedIndex != -1)
          {
            oComboBoxDeviceType.Enabled = false;
          }
          else
          {
            oComboBoxDeviceType.SelectedIndex = Convert.ToInt32(DeviceFamilyType.Delta);
          }
          
          LoadExistentCampaignsInfo();
          // Searches upward from 1. When the result differs from the current value, the assignment
          // raises ValueChanged. Because the new value equals _previousNumberValue, that handler
          // searches upward again and lands on the same value.
          oUpDownCampaignCode.Value = GetFirstFreeValue(_previousNumberValue, false);
        }


    #endregion
      #region "Controls"

        private void oUpDownCampaignCode_KeyPress(object sender, KeyPressEventArgs e)
        {
          // Any character whose code is outside 48–57 ('0'–'9') is marked handled so it never
          // reaches the control; Backspace is let through.
          if (!e.KeyChar.Equals(Keys.Delete))
            if (!e.KeyChar.Equals(Keys.Left))
              if (!e.KeyChar.Equals(Keys.Right))
                if (!e.KeyChar.Equals((char)Keys.Back))
                  if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
                    e.Handled = true; 
        }


        private void oUpDownCampaignCode_ValueChanged(object sender, EventArgs e)
        {
          oUpDownCampaignCode.Enabled = false;

          // A value below the last accepted one means the user stepped down, so the search goes
          // downward. For example, with ids {2,3} and previous 4, stepping to 3 gives 1.
          if (_previousNumberValue > Convert.ToInt16(oUpDownCampaignCode.Value))
          {
            oUpDownCampaignCode.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownCampaignCode.Value), true);
          }
          else
          {
            oUpDownCampaignCode.Value = GetFirstFreeValue(Convert.ToInt16(oUpDownCampaignCode.Value), false);
          }

          oUpDownCampaignCode.Enabled = true;
        }
       
        
        private void oNameEdit_TextChanged(object sender, EventArgs e)
        {
          String valueFiltered = String.Empty;

          // When the helper rejects the text, the box is replaced by the filtered value it
          // returns, and AppendText leaves the caret at the end.
          if (!Utilities.IsValidXmlInputText(oNameEdit.Text, out valueFiltered, false))
          {
            oNameEdit.ResetText();
            oNameEdit.AppendText(valueFiltered);
          }
        }


        private void oDescriptionEdit_TextChanged(object sender, EventArgs e)
        {
          String valueFiltered = String.Empty;

          if (!Utilities.IsValidXmlInputText(oDescriptionEdit.Text, out valueFiltered, false))
          {
            oDescriptionEdit.ResetText();
            oDescriptionEdit.AppendText(valueFiltered);
          }
        }


        private void oOkBtn_Click(object sender, EventArgs e)
        {
          if (!CheckSettings())
          {
            // Setting None overrides the OK button's DialogResult, so the dialog stays open and
            // shows the error icon.
            DialogResult = DialogResult.None;
          }
        }
        
      #endregion

    #endregion


    #region "Private Methods"

       private void LoadExistentCampaignsInfo()
       {
        string DF_CampaignIdExpr = "DF_CampaignId > 0";
        string DF_CampaignIdSortOrder = "DF_CampaignId";
        _campaignIdList.Clear();
        _campaignNameList.Clear();

        // Only ids above zero are read, sorted by id, and the two lists are filled in step, one
        // entry per row.
        foreach (DataRow rowCampaign in DataSourceManager.GetCurrentDataSource.DT_Campaign.Select(DF_CampaignIdExpr, DF_CampaignIdSortOrder))
        {
          _campaignIdList.Add(Convert.ToInt16(rowCampaign["DF_CampaignId"]));
          _campaignNameList.Add(rowCampaign["DF_Name"].ToString());
        }
       }


       /// <summary>
       /// Walks from suggestedValue one step at a time in the chosen direction until it finds an id
       /// not in _campaignIdList. For example, with ids {1,2,3} and a maximum of 10, an upward
       /// search from 1 returns 4. If the walk reaches the spinner's minimum or maximum while still
       /// on a used id, it returns _previousNumberValue instead.
       /// </summary>
       private Int16 GetFirstFreeValue(Int16 suggestedValue, bool isDownDirection)
       {
         bool pass = false;
         Int16 newCampaignId = _previousNumberValue;
         bool freeValueFounded = true;
         oUpDownCampaignCode.Enabled = false;
     
         // The loop keeps running while this flag is true; it is cleared both on success and on
         // hitting a bound.
         while (freeValueFounded)
         {
           if (_campaignIdList.Contains(suggestedValue))
           {
             if (isDownDirection)
             {
               if (suggestedValue > Convert.ToInt16(oUpDownCampaignCode.Minimum))
               {
                 suggestedValue--;
               }
               else
               {
                 freeValueFounded = false;
               }
             }
             else
             {
               if (suggestedValue < Convert.ToInt16(oUpDownCampaignCode.Maximum))
               {
                 suggestedValue++;
               }
               else
               {
                 freeValueFounded = false;
               }
             }
           }
           else
           {
             newCampaignId = suggestedValue;
             // Recording the hit here is what lets the next ValueChanged tell up from down.
             _previousNumberValue = newCampaignId;
             freeValueFounded = false;
             pass = true;
           }
         }

         // Without a free code, focus goes to Cancel, and the line below disables OK, the code
         // spinner and both text boxes.
         if (!pass)
         {
           oCancelBtn.Focus();
         }

                  oOkBtn.Enabled = oDescriptionEdit.Enabled = oUpDownCampaignCode.Enabled = oNameEdit.Enabled = pass;

         return newCampaignId;
       }


       /// <summary>
       /// Checks run in a fixed order (code, empty name, duplicate name, empty description,
       /// device), and only the first failure gets an error icon. Names are trimmed before they are
       /// compared with the stored names.
       /// </summary>
       private bool CheckSettings()
       {
         bool settingsEnabled = true;
         oErrorProvider.Clear();
    
         if (_campaignIdList.Contains(Convert.ToInt16(oUpDownCampaignCode.Value)))
         {
           settingsEnabled = false;
           oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
           oErrorProvider.SetIconAlignment(oUpDownCampaignCode, ErrorIconAlignment.MiddleLeft);
           oErrorProvider.SetIconPadding(oUpDownCampaignCode, 4);
           oErrorProvider.SetError(oUpDownCampaignCode, ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("ID_ERROR_CAMPAIGN_CODE_ALREADY_USED"));
         }
         else if (oNameEdit.Text.Trim().Equals(""))
         {
           settingsEnabled = false;
           oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
           oErrorProvider.SetIconAlignment(oNameEdit, ErrorIconAlignment.MiddleLeft);
           oErrorProvider.SetIconPadding(oNameEdit, 4);
           oErrorProvider.SetError(oNameEdit, oNameEdit.ErrorMessage);
         }
         else if (_campaignNameList.Contains(oNameEdit.Text.Trim()))
         {
           settingsEnabled = false;
           oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
           oErrorProvider.SetIconAlignment(oNameEdit, ErrorIconAlignment.MiddleLeft);
           oErrorProvider.SetIconPadding(oNameEdit, 4);
           oErrorProvider.SetError(oNameEdit, ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("ID_ERROR_CAMPAIGN_NAME_ALREADY_USED")); 
         }
         else if (oDescriptionEdit.Text.Trim().Equals(""))
         {
           settingsEnabled = false;
           oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
           oErrorProvider.SetIconAlignment(oDescriptionEdit, ErrorIconAlignment.TopLeft);
           oErrorProvider.SetIconPadding(oDescriptionEdit, 4);
           oErrorProvider.SetError(oDescriptionEdit, oDescriptionEdit.ErrorMessage);
         }
         else if (oComboBoxDeviceType.SelectedIndex == -1)
         {
           settingsEnabled = false;
           oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
           oErrorProvider.SetIconAlignment(oComboBoxDeviceType, ErrorIconAlignment.MiddleLeft);
           oErrorProvider.SetIconPadding(oComboBoxDeviceType, 4);
           // The message is the combo's current error text, i.e. the one the designer assigns from
           // resources, since Clear ran above.
           oErrorProvider.SetError(oComboBoxDeviceType, oErrorProvider.GetError(oComboBoxDeviceType));
         }


         return settingsEnabled;
       }


     #endregion
  }
}
