/*
 * Collects the details printed in a statistics report header: tool, transducer, station, card
 * number and signature. Callers can preset the read-only tool serial and transducer boxes through
 * property setters and read trimmed values back through the getters once the dialog closes. Load
 * replaces the designer captions with localized strings. Each editable text box re-checks its text
 * on every change and replaces the text when the check fails. FormClosing refuses an OK close
 * while the signature is blank, and the signature handler clears that error once text is typed.
 */
using System;
using System.Windows.Forms;
using BaseObjectsUIBLM;



namespace STanalyser.Statistics
{
  public partial class StatisticsReportParametersWnd : Form
  {
    /// <summary>
    /// Shows the error icon beside the signature box; FormClosing sets it and
    /// textBoxSignature_TextChanged clears it.
    /// </summary>
    private ErrorProvider _errorProvider;
    #region ++++++ Properties ++++++
    /// <summary>
    /// A zero spinner value means no card number, so it reads as an empty string: Value 0 gives ""
    /// and Value 12 gives "12".
    /// </summary>
    public string CardNumber
    {
      get
      {
        string cardNumberAsString = string.Empty;
        if (numericUpDownCardNumber.Value > 0)
          cardNumberAsString = numericUpDownCardNumber.Value.ToString();
        return cardNumberAsString;
      }
    }
    public string ToolManufacturer { get { return textBoxToolManufacturer.Text.Trim(); } }
    public string ToolModel { get { return textBoxToolModel.Text.Trim(); } }
    /// <summary>
    /// The setter stores the value untrimmed in a read-only box, but the getter trims, so setting "
    /// A1 " reads back "A1".
    /// </summary>
    public string ToolSN
    {
      get { return textBoxToolSN.Text.Trim(); }
      set { textBoxToolSN.Text = value; }
    }
    public string TransducerCertificate { get { return textBoxTransducerCertificate.Text.Trim(); } }
    public string TransducerManufacturer
    {
      get { return textBoxTransducerManufacturer.Text.Trim(); }
      set { textBoxTransducerManufacturer.Text = value; }
    }
    public string TransducerModel
    {
      get { return textBoxTransducerModel.Text.Trim(); }
      set { textBoxTransducerModel.Text = value; }
    }
    public string TransducerSN
    {
      get { return textBoxTransducerSN.Text.Trim(); }
      set { textBoxTransducerSN.Text = value; }
    }
    /// <summary>
    /// Empty unless the checkbox is ticked. Otherwise the picker's date is formatted with the
    /// current culture's short date pattern, and its time part is dropped.
    /// </summary>
    public string TransducerValidity
    {
      get
      {
        string transducerValidity = string.Empty;
        if (checkBoxTransducerValidity.Checked)
          transducerValidity = dateTimePickerTransducerValidity.Value.ToShortDateString();

        return transducerValidity;
      }
    }
    public string StationLine { get { return textBoxStationLine.Text.Trim(); } }
    public string StationNotes { get { return richTextBoxStationNotes.Text.Trim(); } }
    public string Signature { get { return textBoxSignature.Text.Trim(); } }
    #endregion
    public StatisticsReportParametersWnd()
    {
      InitializeComponent();
      _errorProvider = new ErrorProvider(); // This is used to specify an error for controls
    }

    #region ++++++ Event handler methods ++++++
    /// <summary>
    /// Only the Cancel button is relabeled; OK keeps its designer text.
    /// </summary>
    private void StatisticsReportParametersWnd_Load(object sender, EventArgs e)
    {
      this.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STATISTICS_REPORT_FREE_ANGLE");

      labelCardNumber.Text = Utilities.GetLocalizedStringResource("LABEL_CARD_NUMBER");

      groupBoxTool.Text = Utilities.GetLocalizedStringResource("LABEL_TOOL_INFO");
      labelToolManufacturer.Text = Utilities.GetLocalizedStringResource("LABEL_MANUFACTURER");
      labelToolModel.Text = Utilities.GetLocalizedStringResource("LABEL_MODEL");
      labelToolSN.Text = Utilities.GetLocalizedStringResource("LABEL_SN");

      groupBoxTransducer.Text = Utilities.GetLocalizedStringResource("LABEL_TRANSDUCER_INFO");
      labelTransducerCertificate.Text = Utilities.GetLocalizedStringResource("LABEL_CALIBRATION_CERTIFICATE");
      labelTransducerValidity.Text = Utilities.GetLocalizedStringResource("LABEL_CALIBRATION_VALIDITY");
      labelTransducerManufacturer.Text = Utilities.GetLocalizedStringResource("LABEL_MANUFACTURER");
      labelTransducerModel.Text = Utilities.GetLocalizedStringResource("LABEL_MODEL");
      labelTransducerSN.Text = Utilities.GetLocalizedStringResource("LABEL_SN");

      groupBoxStation.Text = Utilities.GetLocalizedStringResource("LABEL_STATION_INFO");
      labelStationLine.Text = Utilities.GetLocalizedStringResource("LABEL_LINE");
      labelStationNotes.Text = Utilities.GetLocalizedStringResource("LABEL_NOTES");

      labelSignature.Text = Utilities.GetLocalizedStringResource("LABEL_SIGNATURE");

      buttonCancel.Text = Utilities.GetLocalizedStringResource("LABEL_CANCEL");
    }

    private void StatisticsReportParametersWnd_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Blocks the close only when OK was chosen and the signature is blank after trimming, so
      // whitespace alone counts as blank. Cancel, Windows shutdown and Task Manager closes always
      // go through.
      if (string.IsNullOrEmpty(textBoxSignature.Text.Trim()) && (this.DialogResult == DialogResult.OK) && !(e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing))
      {
        _errorProvider.SetIconAlignment(textBoxSignature, ErrorIconAlignment.MiddleRight);
        _errorProvider.SetError(textBoxSignature, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
        e.Cancel = true;
      }
    }
  
    /// <summary>
    /// Keeps the picker usable only while the box is ticked, matching TransducerValidity, which
    /// ignores the date when unticked.
    /// </summary>
    private void checkBoxTransducerValidity_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBoxTransducerValidity.Checked)
        dateTimePickerTransducerValidity.Enabled = true;
      else
        dateTimePickerTransducerValidity.Enabled = false;
    }
    
    private void textBoxToolManufacturer_TextChanged(object sender, EventArgs e)
    {
      string invalidCharacter = string.Empty;
      // On a failed check the box is cleared and refilled with the text returned through the out
      // parameter. ResetText and AppendText each raise TextChanged again, so this handler re-runs
      // on the replaced text.
      if (!Utilities.IsValidXmlInputText(textBoxToolManufacturer.Text, out invalidCharacter, false))
      {
        textBoxToolManufacturer.ResetText();
        textBoxToolManufacturer.AppendText(invalidCharacter);
      }
    }

    /// <summary>
    /// Same check-and-replace as the tool manufacturer box.
    /// </summary>
    private void textBoxToolModel_TextChanged(object sender, EventArgs e)
    {
      string invalidCharacter = string.Empty;
      if (!Utilities.IsValidXmlInputText(textBoxToolModel.Text, out invalidCharacter, false))
      {
        textBoxToolModel.ResetText();
        textBoxToolModel.AppendText(invalidCharacter);
      }
    }
    
    /// <summary>
    /// Same check-and-replace as the tool manufacturer box.
    /// </summary>
    private void textBoxTransducerCertificate_TextChanged(object sender, EventArgs e)
    {
      string invalidCharacter = string.Empty;
      if (!Utilities.IsValidXmlInputText(textBoxTransducerCertificate.Text, out invalidCharacter, false))
      {
        textBoxTransducerCertificate.ResetText();
        textBoxTransducerCertificate.AppendText(invalidCharacter);
      }
    }

    /// <summary>
    /// Same check-and-replace as the tool manufacturer box.
    /// </summary>
    private void textBoxStationLine_TextChanged(object sender, EventArgs e)
    {
      string invalidCharacter = string.Empty;
      if (!Utilities.IsValidXmlInputText(textBoxStationLine.Text, out invalidCharacter, false))
      {
        textBoxStationLine.ResetText();
        textBoxStationLine.AppendText(invalidCharacter);
      }
    }

    /// <summary>
    /// Same check-and-replace, applied to the rich text notes box; the designer caps it at 50
    /// characters.
    /// </summary>
    private void richTextBoxStationNotes_TextChanged(object sender, EventArgs e)
    {
      string invalidCharacter = string.Empty;
      if (!Utilities.IsValidXmlInputText(richTextBoxStationNotes.Text, out invalidCharacter, false))
      {
        richTextBoxStationNotes.ResetText();
        richTextBoxStationNotes.AppendText(invalidCharacter);
      }
    }

    /// <summary>
    /// Besides the input check, clears the missing-signature error. Clear removes errors from every
    /// control, but the signature box is the only one given an error here.
    /// </summary>
    private void textBoxSignature_TextChanged(object sender, EventArgs e)
    {
      string invalidCharacter = string.Empty;
      if (!Utilities.IsValidXmlInputText(textBoxSignature.Text, out invalidCharacter, false))
      {
        textBoxSignature.ResetText();
        textBoxSignature.AppendText(invalidCharacter);
      }

      // clear the error for control
      if (!string.IsNullOrEmpty(textBoxSignature.Text.Trim()))
        _errorProvider.Clear();
    }
    #endregion
  }
}
