/*
 * A WinForms combo box that, once it sits on a form, resets its own DS_GeneralSettings data set
 * for the chosen SourceType and fills itself from the matching table. It either binds that table
 * directly, showing DF_Descr and returning DF_Id, or copies each row into a CustomComboItem whose
 * icons come from ImageListItems by key. OnBindingContextChanged builds the list, and
 * OnHandleCreated calls it again when no DataSource has been set yet. On focus, StatusBarMessage
 * is copied into an optional status label, which is cleared again when focus is lost. Picking an
 * unavailable item is rolled back to the index saved when the list opened; any other change flags
 * the nearest BaseWnd ancestor and raises the normal event, while OnDrawItem paints custom items
 * with their image, colour and bold state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonSignatureEventsBLM;

namespace BaseObjectsUIBLM
{
    /// <summary>
    /// Drop-down that fills itself from a table in its own DS_GeneralSettings instance, chosen by
    /// SourceType, and can draw items with icons and greyed-out text for unavailable choices.
    /// </summary>
    public class ToolsTalkTellenorCombo : ComboBox
    {
        /// <summary>
        /// Container created in InitializeComponent; it owns bsSource, and Dispose releases it
        /// together with whatever it holds.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Created over dS_GeneralSettings with Position 0 in InitializeComponent and owned by
        /// components.
        /// </summary>
        private BindingSource bsSource;
        /// <summary>
        /// Each combo constructs its own data set, so the tables bound or copied by two combos with
        /// the same SourceType are separate objects, and Reset on one never touches another combo's
        /// list.
        /// </summary>
        private DS_GeneralSettings dS_GeneralSettings;

        #region Properties

        /// <summary>
        /// Nothing in this class reads this enum; the source is picked from
        /// DS_GeneralSettings.SourcesType instead.
        /// </summary>
        public enum E_SourceType
        {
            E_CustomSource = 0,
            E_DT_ControlStrategies = 1,
            E_DT_MeasureTorqueAt = 2,
            E_DT_MeasureAngleAt = 3,
            E_DT_BatchCount = 4,
            E_DT_JobType = 5,
            E_DT_TightDirection = 6,
            E_DT_UnitMeasure = 7,
            E_DT_PSetList = 8,
            E_DT_MaxCoherentNOKResults = 9, 
            E_DT_ResetStrategy = 10,
            E_DT_SourceProgram = 11,
            E_DT_SubSourceJob = 12,
            E_DT_WiFi_Mode = 13,
            E_DT_WiFi_Security = 14,
            E_DT_InputSource = 15,
            E_DT_SystemTypeCode = 16,
            E_DT_BatchIncrementCondition = 17,
            E_DT_DateType = 18,
            E_DT_WrenchLanguage = 19,
            E_DT_JobIdentifierResultPart1 = 20,
            E_DT_IRCZMaximumPower = 21,
            E_DT_STanalyzerControlStrategies = 22
        }

        /// <summary>
        /// Backing field for SourceType. It is read only when OnBindingContextChanged or
        /// OnHandleCreated runs, so changing it after the list is built does not rebuild the list
        /// by itself.
        /// </summary>
        private DS_GeneralSettings.SourcesType P_SourceType;
        [Category("Data")]
        [Description("Combo box data source type")]
        public DS_GeneralSettings.SourcesType SourceType
        {
            get { return P_SourceType; }
            set { P_SourceType = value; }
        }

        /// <summary>
        /// The DefaultValue("") attribute only guides the designer. The field itself starts as
        /// null, and OnGotFocus skips null, while an empty string still blanks the label.
        /// </summary>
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

        /// <summary>
        /// As with StatusBarMessage, DefaultValue only affects designer serialization; the field
        /// starts as null until it is assigned.
        /// </summary>
        private string P_ErrorMessage;
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("Error message returned by the combo box when there is an invalid value")]
        [Localizable(true)]
        public string ErrorMessage
        {
            get { return P_ErrorMessage; }
            set { P_ErrorMessage = value; }
        }

        /// <summary>
        /// Hidden from the property grid, so it has to be assigned in code. OnGotFocus writes to
        /// this label and OnLostFocus clears it, so the label can be shared by several controls
        /// that take focus in turn.
        /// </summary>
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

        /// <summary>
        /// Chooses which of the two filling branches OnBindingContextChanged takes. It also enables
        /// the unavailable-item rollback in OnSelectedValueChanged and the custom painting in
        /// OnDrawItem.
        /// </summary>
        private bool P_UsedCustomListItems;
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("Set if to use a custom list items")]
        public bool UsedCustomListItems
        {
            get { return P_UsedCustomListItems; }
            set { P_UsedCustomListItems = value; }
        }

        /// <summary>
        /// Must be non-null in custom mode: OnBindingContextChanged disables the combo without it,
        /// and OnDrawItem reads its Images and ImageSize without a null check.
        /// </summary>
        private ImageList P_ImageListItems;
        [Category("Behavior")]
        [DefaultValue(null)]
        [Description("Image list used to populate a custom list items")]
        public ImageList ImageListItems
        {
            get { return P_ImageListItems; }
            set { P_ImageListItems = value; }
        }

        /// <summary>
        /// Hidden from the designer because the list is set up at run time from SourceType.
        /// </summary>
        [Browsable(false)]
        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }

        /// <summary>
        /// Hidden like DataSource; OnBindingContextChanged sets it to "ItemValue" in custom mode
        /// and "DF_Id" in plain mode.
        /// </summary>
        [Browsable(false)]
        public new string ValueMember
        {
            get { return base.ValueMember; }
            set { base.ValueMember = value; }
        }

        #endregion

        /// <summary>
        /// The data set and binding source are created here, before any binding or handle event can
        /// fire, so dS_GeneralSettings is already set when the overrides below read it.
        /// </summary>
        public ToolsTalkTellenorCombo()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// The list is built when the binding context is assigned, which happens once the control
        /// is placed on a form. In design mode nothing is loaded and the base handler is not called
        /// either.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Used only by the custom-items branch, which copies rows out of it instead of binding
            // the table itself.
            DataTable DT_SourceTable;
            // FindForm returns null while the control is not yet on a form, so binding-context
            // changes that arrive earlier are ignored. Because the base call sits inside this
            // block, subscribers to BindingContextChanged are not told about them either.
            if (!DesignMode && FindForm() != null)
            {
                // With NotUse the control keeps whatever list was given to it by hand.
                if (SourceType != DS_GeneralSettings.SourcesType.NotUse)
                {
                    if (UsedCustomListItems)
                    {
                        // Reset is called before the table is read, so each combo works on its own
                        // freshly reset copy of the chosen table.
                        dS_GeneralSettings.Reset(SourceType);
                        // Starting from null means any SourceType not matched in the chain below
                        // reaches the else branch and disables the combo.
                        DT_SourceTable = null;
                        // This chain lists no InputSource, unlike the plain-list chain below, so
                        // an InputSource combo with custom items ends up disabled.
                        if (SourceType == DS_GeneralSettings.SourcesType.ControlStrategies)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_ControlStrategies;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.STanalyzerControlStrategies)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_STanalyzerControlStrategies;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.BatchCount)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_BatchCount;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.JobType)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_JobType;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.MeasureAngleAt)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_MeasureAngleAt;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.MeasureTorqueAt)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_MeasureTorqueAt;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.TightDirection)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_TightDirection;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.TorqueUnitMeasure) || (SourceType == DS_GeneralSettings.SourcesType.AngleUnitMeasure))
                        {
                            // Torque and angle units read the same DT_UnitMeasure table; the only
                            // place the exact type is passed on is the Reset call above.
                            DT_SourceTable = dS_GeneralSettings.DT_UnitMeasure;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.MaxCoherentNOKResults)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_MaxCoherentNOKResults;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.ResetStrategy)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_ResetStrategy;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.JobIdentifierResultPart1)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_JobIdentifierResultPart1;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.IRCZMaximumPower)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_IRCZMaximumPower;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.CheckType)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_CheckType;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.SubSourceJobWrench) ||
                                 (SourceType == DS_GeneralSettings.SourcesType.SubSourceJobWrenchOP) ||
                                 (SourceType == DS_GeneralSettings.SourcesType.SubSourceJobEntryOP))
                        {
                            // All three sub-source job variants share DT_SubSourceJob, and the
                            // three source program variants below share DT_SourceProgram.
                            DT_SourceTable = dS_GeneralSettings.DT_SubSourceJob;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.SourceProgramWrench) ||
                                (SourceType == DS_GeneralSettings.SourcesType.SourceProgramWrenchOP) ||
                                (SourceType == DS_GeneralSettings.SourcesType.SourceProgramEntryOP))
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_SourceProgram;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.WiFi_Mode)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_WiFi_Mode;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.Date_Type)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_Date_Type;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.Wrench_Language)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_Wrench_Language;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.WiFi_Security_LSLEncrypt) ||
                                 (SourceType == DS_GeneralSettings.SourcesType.WiFi_Security_LSLEncryptDl) ||
                                 (SourceType == DS_GeneralSettings.SourcesType.WiFi_Security_LSLEncryptUl))
                        {
                            // The three LSLEncrypt variants all read DT_WiFi_Security.
                            DT_SourceTable = dS_GeneralSettings.DT_WiFi_Security;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.SystemType_Code)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_SystemTypeCode;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.BatchIncrementCondition)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_BatchIncrementCondition;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.CradleConnection)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_CradleConnection;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.Cradle_Type)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_CradleType;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.TransducerType)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_TransducerType;
                        }
                        else if(SourceType == DS_GeneralSettings.SourcesType.TransducerTypeNoActa)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_TransducerTypeNoActa;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.STanalyzerToolType)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_STanalyzerToolType;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.CuttingFrequency)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_CuttingFrequency;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.PeakMin)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_PeakMin;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.ResultConfirmation)
                        {
                            DT_SourceTable = dS_GeneralSettings.DT_ResultConfirmation;
                        }
                        // Custom drawing needs both a table and an image list. If either is
                        // missing the control is disabled. If a DataSource is already set, it is
                        // left alone and the control stays enabled.
                        if ((DT_SourceTable != null) && (DT_SourceTable.Rows != null) && ImageListItems != null)
                        {
                            // A second pass, from a later binding-context change or from
                            // OnHandleCreated, keeps the first item array, although Reset above
                            // has already run again on the table.
                            if (DataSource == null)
                            {
                                // One item per row. Every item is built enabled, not highlighted,
                                // with ControlText as its text colour and Silver for its disabled
                                // text.
                                CustomComboItem[] ItemDum = new CustomComboItem[DT_SourceTable.Rows.Count];
                                // IndexOfKey returns an int, which is narrowed to short here and
                                // widened back to int by the CustomComboItem constructor.
                                short IndexDum, IndexDisabledDum;
                                // Write position in ItemDum. The foreach visits each row once, so
                                // it ends equal to Rows.Count and every slot is filled.
                                Int16 CounterDum = 0;
                                Color ForeColorEnabledDum;
                                bool isHighlightedDum;
                                bool isAvailableDum;

                                foreach (DataRow RowDumTmp in DT_SourceTable.Rows)
                                {
                                    ForeColorEnabledDum = SystemColors.ControlText;
                                    isHighlightedDum = false;
                                    isAvailableDum = true;

                                    // -1 means no image. The icons are looked up by key: "E" plus
                                    // DF_Id for the enabled image and "D" plus DF_Id for the
                                    // disabled one. For example, row DF_Id 3 uses keys "E3" and
                                    // "D3".
                                    IndexDum = IndexDisabledDum = -1;
                                    // ContainsKey is checked before IndexOfKey so that a missing
                                    // key leaves the index at -1, which OnDrawItem treats as no
                                    // image.
                                    if (ImageListItems.Images.ContainsKey("E" + RowDumTmp["DF_Id"].ToString()))
                                    {
                                        IndexDum = (short)ImageListItems.Images.IndexOfKey("E" + RowDumTmp["DF_Id"].ToString());
                                    }
                                    if (ImageListItems.Images.ContainsKey("D" + RowDumTmp["DF_Id"].ToString()))
                                    {
                                        IndexDisabledDum = (short)ImageListItems.Images.IndexOfKey("D" + RowDumTmp["DF_Id"].ToString());
                                    }

                                    // Convert.ToByte throws if DF_Id is outside 0..255, and
                                    // ItemValue is a byte, so source tables used with custom items
                                    // must keep their ids in that range.
                                    ItemDum[CounterDum] = new CustomComboItem(Convert.ToByte(RowDumTmp["DF_Id"]), RowDumTmp["DF_Descr"].ToString(),
                                                            IndexDum, ForeColorEnabledDum, isHighlightedDum, isAvailableDum, IndexDisabledDum, Color.Silver);
                                    // The counter is an Int16, so it would wrap past 32767 rows.
                                    CounterDum++;
                                }

                                // DisplayMember and ValueMember name the CustomComboItem
                                // properties, so renaming ItemText or ItemValue breaks binding
                                // without a compile error.
                                DataSource = ItemDum;
                                this.DisplayMember = "ItemText";
                                ValueMember = "ItemValue";
                            }
                        }
                        else
                        {
                            // Nothing in this class sets Enabled back to true from here, because
                            // the toggle in OnSelectedValueChanged only runs while the control is
                            // already enabled. The combo stays disabled until outside code
                            // re-enables it.
                            this.Enabled = false;
                        }
                    }
                    else
                    {
                        // Plain list mode binds the table directly, showing DF_Descr and returning
                        // DF_Id as SelectedValue.
                        dS_GeneralSettings.Reset(SourceType);
                        // The member names are set before any DataSource is assigned, and they
                        // stay set even when no table matches and the combo is disabled.
                        this.DisplayMember = "DF_Descr";
                        ValueMember = "DF_Id";
                        // Unlike the custom branch, this chain assigns DataSource on every pass,
                        // so each binding-context change rebinds to the freshly reset table.
                        if (SourceType == DS_GeneralSettings.SourcesType.ControlStrategies)
                        {
                            DataSource = dS_GeneralSettings.DT_ControlStrategies;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.STanalyzerControlStrategies)
                        {
                            DataSource = dS_GeneralSettings.DT_STanalyzerControlStrategies;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.BatchCount)
                        {
                            DataSource = dS_GeneralSettings.DT_BatchCount;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.JobType)
                        {
                            DataSource = dS_GeneralSettings.DT_JobType;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.MeasureAngleAt)
                        {
                            DataSource = dS_GeneralSettings.DT_MeasureAngleAt;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.MeasureTorqueAt)
                        {
                            DataSource = dS_GeneralSettings.DT_MeasureTorqueAt;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.TightDirection)
                        {
                            DataSource = dS_GeneralSettings.DT_TightDirection;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.TorqueUnitMeasure) || (SourceType == DS_GeneralSettings.SourcesType.AngleUnitMeasure))
                        {
                            DataSource = dS_GeneralSettings.DT_UnitMeasure;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.MaxCoherentNOKResults)
                        {
                            DataSource = dS_GeneralSettings.DT_MaxCoherentNOKResults;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.ResetStrategy)
                        {
                            DataSource = dS_GeneralSettings.DT_ResetStrategy;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.JobIdentifierResultPart1)
                        {
                            DataSource = dS_GeneralSettings.DT_JobIdentifierResultPart1;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.IRCZMaximumPower)
                        {
                            DataSource = dS_GeneralSettings.DT_IRCZMaximumPower;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.CheckType)
                        {
                            DataSource = dS_GeneralSettings.DT_CheckType;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.SubSourceJobWrench) ||
                                (SourceType == DS_GeneralSettings.SourcesType.SubSourceJobWrenchOP) ||
                                (SourceType == DS_GeneralSettings.SourcesType.SubSourceJobEntryOP))
                        {
                            DataSource = dS_GeneralSettings.DT_SubSourceJob;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.SourceProgramWrench) ||
                                (SourceType == DS_GeneralSettings.SourcesType.SourceProgramWrenchOP) ||
                                (SourceType == DS_GeneralSettings.SourcesType.SourceProgramEntryOP))
                        {
                            DataSource = dS_GeneralSettings.DT_SourceProgram;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.WiFi_Mode)
                        {
                            DataSource = dS_GeneralSettings.DT_WiFi_Mode;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.Wrench_Language)
                        {
                            DataSource = dS_GeneralSettings.DT_Wrench_Language;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.Date_Type)
                        {
                            DataSource = dS_GeneralSettings.DT_Date_Type;
                        }
                        else if ((SourceType == DS_GeneralSettings.SourcesType.WiFi_Security_LSLEncrypt) ||
                            (SourceType == DS_GeneralSettings.SourcesType.WiFi_Security_LSLEncryptDl) ||
                            (SourceType == DS_GeneralSettings.SourcesType.WiFi_Security_LSLEncryptUl))
                        {
                            DataSource = dS_GeneralSettings.DT_WiFi_Security;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.InputSource)
                        {
                            DataSource = dS_GeneralSettings.DT_InputSource;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.SystemType_Code)
                        {
                            DataSource = dS_GeneralSettings.DT_SystemTypeCode;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.BatchIncrementCondition)
                        {
                            DataSource = dS_GeneralSettings.DT_BatchIncrementCondition;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.CradleConnection)
                        {
                            DataSource = dS_GeneralSettings.DT_CradleConnection;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.Cradle_Type)
                        {
                            DataSource = dS_GeneralSettings.DT_CradleType;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.TransducerType)
                        {
                            DataSource = dS_GeneralSettings.DT_TransducerType;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.TransducerTypeNoActa)
                        {
                            DataSource = dS_GeneralSettings.DT_TransducerTypeNoActa;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.STanalyzerToolType)
                        {
                            DataSource = dS_GeneralSettings.DT_STanalyzerToolType;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.CuttingFrequency)
                        {
                            DataSource = dS_GeneralSettings.DT_CuttingFrequency;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.PeakMin)
                        {
                            DataSource = dS_GeneralSettings.DT_PeakMin;
                        }
                        else if (SourceType == DS_GeneralSettings.SourcesType.ResultConfirmation)
                        {
                            DataSource = dS_GeneralSettings.DT_ResultConfirmation;
                        }
                        else
                        {
                            // An unrecognised source type leaves the combo disabled and without
                            // items.
                            this.Enabled = false;
                        }
                    }
                }
                // Reached only outside design mode and once the control is on a form; the base
                // event is raised after the list has been bound.
                base.OnBindingContextChanged(e);
            }
        }

        /// <summary>
        /// Under Mono the binding context comes as soon as DisplayMember is set inside a control that
        /// is not on a form yet, before SourceType is set, and no second one follows when the form
        /// takes the control; the list is then built when the handle is created.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base handler runs first, so the native handle exists before any list is bound to
            // it.
            base.OnHandleCreated(e);
            // The DataSource check keeps a list bound by an earlier binding-context pass, and
            // NotUse leaves a list supplied by hand in place.
            if (DataSource == null && SourceType != DS_GeneralSettings.SourcesType.NotUse)
            {
                // This goes through the same DesignMode and FindForm checks, so nothing happens if
                // the control is still not on a form. When it succeeds, BindingContextChanged
                // subscribers are also notified a second time.
                OnBindingContextChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The status label text is replaced before the base handler raises GotFocus.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            // Both must be non-null; an empty StatusBarMessage still blanks whatever the label
            // showed.
            if ((ToolStripStatusLabelMessage != null) && (StatusBarMessage != null))
            {
                ToolStripStatusLabelMessage.Text = StatusBarMessage;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // The label is cleared whether or not this combo set its text, so a message another
            // control wrote into the same shared label is also wiped here.
            if (ToolStripStatusLabelMessage != null)
            {
                ToolStripStatusLabelMessage.Text = "";
            }
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Remembered when the list opens, so a pick of an unavailable item can be undone. Choices
        /// made with the keyboard without opening the list roll back to an older index.
        /// </summary>
        private int oPreviousSelectedIndex = 0;
        /// <summary>
        /// Example: with index 2 selected, the user opens the list and clicks unavailable item 4.
        /// The value saved here is 2, and OnSelectedValueChanged restores it.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so a rollback can restore the empty
            // selection.
            oPreviousSelectedIndex = this.SelectedIndex;
            base.OnDropDown(e);
        }
        
        /// <summary>
        /// Only enabled controls process the change. A valid pick flags changed data and raises the
        /// event, and an unavailable pick is undone without raising it.
        /// </summary>
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            // While disabled, selection changes are ignored entirely. That includes the moment the
            // list is first bound, and the rollback below, so neither marks the window as changed.
            if (this.Enabled)
            {
                // Stays true unless the rollback below runs; it decides whether changed data is
                // flagged and the base event raised.
                Boolean isOKDum = true;
                // Choosing an unavailable item restores the previous index and suppresses the
                // change notification. Enabled is toggled off around the reset so that the nested
                // SelectedValueChanged it raises is ignored by the check above.
                if (UsedCustomListItems && (SelectedItem != null) && (!((CustomComboItem)SelectedItem).ItemEnabled))
                {
                    this.Enabled = false;
                    // Assigning SelectedIndex raises SelectedValueChanged again inside this call.
                    // The nested call returns at once because Enabled is false at that moment.
                    this.SelectedIndex = oPreviousSelectedIndex;
                    isOKDum = false;
                    this.Enabled = true;
                }
                // After a rollback, subscribers to SelectedValueChanged see neither the rejected
                // pick nor the restored index.
                if (isOKDum)
                {
                    Control controlDum;
                    // Same rule as the check box: only the nearest BaseWnd ancestor is flagged.
                    for (controlDum = this.Parent; controlDum != null; controlDum = controlDum.Parent)
                    {
                        // The loop walks up through Parent links. If no ancestor is a BaseWnd,
                        // nothing is flagged, but the event is still raised.
                        if (controlDum is BaseWnd)
                        {
                            ((BaseWnd)(controlDum)).AreChangedData = true;
                            break;
                        }
                    }
                    base.OnSelectedValueChanged(e);
                }
            }
        }

        /// <summary>
        /// Custom painting only happens when UsedCustomListItems is set; the combo's DrawMode must
        /// allow owner drawing for this to be called. e.Index is -1 when the edit area with no
        /// selection is painted.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color BrushColorDum;
            Font TextFontDum;
            CustomComboItem CheckItemDum;

            // Index -1 and plain mode skip all custom painting; base.OnDrawItem runs in every
            // case, so DrawItem subscribers are called after this painting.
            if (UsedCustomListItems && (e.Index >= 0))
            {
                // Any non-CustomComboItem entry falls to the plain branch, which still reads
                // ImageListItems, so ImageListItems must be set whenever UsedCustomListItems is
                // true.
                if ((Items[e.Index].GetType() == typeof(CustomComboItem)) && (ImageListItems.Images != null) && (ImageListItems.Images.Count > 0))
                {
                    CheckItemDum = (CustomComboItem)Items[e.Index];
                    if (CheckItemDum.ItemEnabled)
                    {
                        // Only enabled items get a background and focus rectangle; the disabled
                        // branch below paints just the image and the text.
                        e.DrawBackground();
                        e.DrawFocusRectangle();
                        // Transparent means "use the system colour": the item's own colour is used
                        // only when it is not Transparent.
                        if (CheckItemDum.ItemForeColorEnabled != Color.FromKnownColor(KnownColor.Transparent))
                        {
                            BrushColorDum = CheckItemDum.ItemForeColorEnabled;
                        }
                        else
                        {
                            // e.ForeColor comes from the draw event and follows the item's
                            // selected state. Items built by OnBindingContextChanged carry
                            // ControlText, so they keep that colour even on a selected background.
                            BrushColorDum = e.ForeColor;
                        }
                        if (CheckItemDum.ItemHighlight)
                        {
                            // A new bold Font is created for each highlighted item on every draw.
                            TextFontDum = new Font(e.Font, FontStyle.Bold);
                        }
                        else
                        {
                            TextFontDum = e.Font;
                        }
                        if(CheckItemDum.ItemImageIndexEnabled != -1)
                        {
                            // The image is drawn at the top-left corner of the item bounds, at the
                            // image list's own size.
                            ImageListItems.Draw(e.Graphics, e.Bounds.Left, e.Bounds.Top, CheckItemDum.ItemImageIndexEnabled);
                            // Text is always offset by one image width, so labels line up whether
                            // or not an item has an icon.
                            e.Graphics.DrawString(CheckItemDum.ItemText, TextFontDum, new SolidBrush(BrushColorDum), e.Bounds.Left + ImageListItems.ImageSize.Width, e.Bounds.Top);
                        }
                        else
                        {
                            e.Graphics.DrawString(CheckItemDum.ItemText, TextFontDum, new SolidBrush(BrushColorDum), e.Bounds.Left + ImageListItems.ImageSize.Width, e.Bounds.Top);
                        }
                    }
                    else
                    {
                        // The disabled colour is chosen by testing the enabled colour. An item
                        // whose disabled colour is Transparent but enabled colour is not is
                        // therefore drawn in Transparent.
                        if (CheckItemDum.ItemForeColorEnabled != Color.FromKnownColor(KnownColor.Transparent))
                        {
                            // For items built by OnBindingContextChanged this is Silver, because
                            // their enabled colour is ControlText, which is not Transparent.
                            BrushColorDum = CheckItemDum.ItemForeColorDisabled;
                        }
                        else
                        {
                            BrushColorDum = e.ForeColor;
                        }
                        if (CheckItemDum.ItemHighlight)
                        {
                            TextFontDum = new Font(e.Font, FontStyle.Bold);
                        }
                        else
                        {
                            TextFontDum = e.Font;
                        }
                        
                        if(CheckItemDum.ItemImageIndexDisabled != -1)
                        {
                            // The disabled image index is used in place of the enabled one; -1
                            // skips the image, but the text keeps the same offset.
                            ImageListItems.Draw(e.Graphics, e.Bounds.Left, e.Bounds.Top, CheckItemDum.ItemImageIndexDisabled);
                            e.Graphics.DrawString(CheckItemDum.ItemText, TextFontDum, new SolidBrush(BrushColorDum), e.Bounds.Left + ImageListItems.ImageSize.Width, e.Bounds.Top);
                        }
                        else
                        {
                            e.Graphics.DrawString(CheckItemDum.ItemText, TextFontDum, new SolidBrush(BrushColorDum), e.Bounds.Left + ImageListItems.ImageSize.Width, e.Bounds.Top);
                        }
                    }
                }
                else
                {
                    e.DrawBackground();
                    e.DrawFocusRectangle();
                    // Items that are not CustomComboItem use the event's font and colour, keep the
                    // image-width offset, and are never drawn bold.
                    e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + ImageListItems.ImageSize.Width, e.Bounds.Top);
                }
            }
            base.OnDrawItem(e);
        }
        
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// components holds the binding source; the data set was created without a container, so it
        /// is not added to components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the setup of the binding source and data set, so the
        /// binding source is pointed at the data set before either finishes initializing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ToolsTalkTellenorCombo));
            this.bsSource = new BindingSource(this.components);
            this.dS_GeneralSettings = new DS_GeneralSettings();
            ((ISupportInitialize)(this.bsSource)).BeginInit();
            ((ISupportInitialize)(this.dS_GeneralSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // bsSource
            // 
            this.bsSource.DataSource = this.dS_GeneralSettings;
            this.bsSource.Position = 0;
            // 
            // dS_GeneralSettings
            // 
            this.dS_GeneralSettings.DataSetName = "DS_GeneralSettings";
            this.dS_GeneralSettings.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // ToolsTalkTellenorCombo
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            ((ISupportInitialize)(this.bsSource)).EndInit();
            ((ISupportInitialize)(this.dS_GeneralSettings)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Class

        /// <summary>
        /// Item used for custom lists. Everything except ItemEnabled is fixed at construction;
        /// ItemEnabled can be switched later to grey a choice out, and a redraw is then needed.
        /// </summary>
        public class CustomComboItem
        {
            #region Properties

            /// <summary>
            /// Fixed at construction; it is the display text selected by DisplayMember "ItemText".
            /// </summary>
            private String P_ItemText;
            public String ItemText
            {
                get { return P_ItemText; }
            }

            /// <summary>
            /// A byte, so values stay in 0..255. With ValueMember "ItemValue", SelectedValue is a
            /// boxed byte in custom mode, while plain mode returns the table's DF_Id value.
            /// </summary>
            private Byte P_ItemValue;
            public Byte ItemValue
            {
                get { return P_ItemValue; }
            }

            /// <summary>
            /// An index into ImageListItems, or -1 for no image. OnDrawItem passes it to
            /// ImageList.Draw only when it is not -1.
            /// </summary>
            private int P_ItemImageIndexEnabled;
            public int ItemImageIndexEnabled
            {
                get { return P_ItemImageIndexEnabled; }
            }

            /// <summary>
            /// Transparent makes OnDrawItem use the event's ForeColor. This colour also decides
            /// which colour is used for a disabled item.
            /// </summary>
            private Color P_ItemForeColorEnabled;
            public Color ItemForeColorEnabled
            {
                get { return P_ItemForeColorEnabled; }
            }

            /// <summary>
            /// When true, OnDrawItem draws the text in a bold copy of the event font, whether or
            /// not the item is enabled.
            /// </summary>
            private Boolean P_ItemHighlight;
            public Boolean ItemHighlight
            {
                get { return P_ItemHighlight; }
            }

            /// <summary>
            /// The only writable member. It is read by the rollback in OnSelectedValueChanged and
            /// by the colour and image choice in OnDrawItem.
            /// </summary>
            private Boolean P_ItemEnabled;
            public Boolean ItemEnabled
            {
                get { return P_ItemEnabled; }
                set { P_ItemEnabled = value; }
            }

            /// <summary>
            /// Used only while ItemEnabled is false; -1 draws no image, and the text stays offset
            /// by one image width.
            /// </summary>
            private int P_ItemImageIndexDisabled;
            public int ItemImageIndexDisabled
            {
                get { return P_ItemImageIndexDisabled; }
            }

            /// <summary>
            /// Used only when the item is disabled and its enabled colour is not Transparent.
            /// </summary>
            private Color P_ItemForeColorDisabled;
            public Color ItemForeColorDisabled
            {
                get { return P_ItemForeColorDisabled; }
            }
            #endregion

            #region Methods

            /// <summary>
            /// Short form: the item is enabled with WindowText colour, and has no disabled image.
            /// </summary>
            public CustomComboItem(Byte ParItemValue, String ParItemText, int ParItemImageIndex)
            {
                P_ItemValue = ParItemValue;
                P_ItemText = ParItemText;
                P_ItemHighlight = false;
                P_ItemImageIndexEnabled = ParItemImageIndex;
                // WindowText is not Transparent, so items from this constructor are drawn in
                // WindowText rather than the event's ForeColor.
                P_ItemForeColorEnabled = Color.FromKnownColor(KnownColor.WindowText);
                P_ItemEnabled = true;
                P_ItemImageIndexDisabled = -1;
                // Because the enabled colour here is WindowText, an item from this constructor
                // that is later disabled is drawn with this Transparent colour.
                P_ItemForeColorDisabled = Color.FromKnownColor(KnownColor.Transparent);
            }

            /// <summary>
            /// Image indexes use -1 for no image. The colours use Transparent to fall back to the
            /// drawing defaults.
            /// </summary>
            public CustomComboItem(Byte ParItemValue, String ParItemText, int ParItemImageIndexEnabled, Color ParItemForeColorEnabled, Boolean ParItemHighLight, Boolean ParItemEnabled, int ParItemImageIndexDisabled, Color ParItemForeColorDisabled)
            {
                // OnBindingContextChanged uses this form with ControlText, no highlight, enabled,
                // and Silver, and the two image indexes found by key.
                P_ItemValue = ParItemValue;
                P_ItemText = ParItemText;
                P_ItemHighlight = ParItemHighLight;
                P_ItemImageIndexEnabled = ParItemImageIndexEnabled;
                P_ItemForeColorEnabled = ParItemForeColorEnabled;
                P_ItemEnabled = ParItemEnabled;
                P_ItemImageIndexDisabled = ParItemImageIndexDisabled;
                P_ItemForeColorDisabled = ParItemForeColorDisabled;
            }
            
            #endregion
        }
        #endregion
    }
}
