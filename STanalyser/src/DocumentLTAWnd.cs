/*
 * Hosts the MDI document window: a tree of file and USB data sources on the left and a detail
 * panel on the right. Selecting a tree node runs oDocTree_AfterSelect. It clears the panel, sets
 * every detail-control field to null, sets the main frame's toolbar buttons, and docks one list,
 * filter or detail control chosen by the node's Name, Tag and parent. Tree loading, connection and
 * saving are forwarded to a DocumentManagement instance built with this window. The paste, space
 * and family helpers read the current data source's Device, Pset and Tool tables through
 * DataSourceManager. The Copy methods turn rows into exchange structures, and the setting dialogs
 * open only in the Normal application mode.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Microsoft.Win32;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using static CommunicationManagerBLM.CommonExchangingClasses;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;
using CommonSignatureEventsBLM;
using System.IO;

namespace STanalyser
{
    internal class DocumentLTAWnd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Container handed to the image list and to every context menu in InitializeComponent;
        /// Dispose releases it, and with it those components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tree images. Node icons use the ImageIndexTreeView values as indices into this list, and
        /// the connection menu reads two images from it by key.
        /// </summary>
        private System.Windows.Forms.ImageList oImageList;
        /// <summary>
        /// Internal so the main frame and the list and detail controls can read and change the
        /// selection. Its two roots come from the resources and are renamed in the constructor.
        /// </summary>
        internal System.Windows.Forms.TreeView oDocTree;
        private System.Windows.Forms.ToolStrip oToolStripTreeView;
        private System.Windows.Forms.ToolStripMenuItem CreatePSet;
        /// <summary>
        /// Outer splitter: Panel1 holds the tree with its header strip, Panel2 holds the detail
        /// area. SetTreeViewState and SetDetailsAreaState collapse these panels, and whether a
        /// panel is collapsed decides which header ResizeAssemblyLineHeaders refits.
        /// </summary>
        internal System.Windows.Forms.SplitContainer oSplitContainer;
        private System.Windows.Forms.ToolStripMenuItem CreateTransducer;
        private System.Windows.Forms.ToolStripMenuItem CreateTool;
        private System.Windows.Forms.ToolStripMenuItem oToolStripMenuItemUSB;
        private System.Windows.Forms.ToolStripSeparator oToolStripSeparator;
        /// <summary>
        /// AfterSelect enables and disables items of these context menus by item name, such as
        /// "ImportPset" or "CreateTool". A renamed item makes that lookup return null, and setting
        /// Enabled on it then throws.
        /// </summary>
        internal System.Windows.Forms.ContextMenuStrip oConnectionMenuGroup;
        internal System.Windows.Forms.ContextMenuStrip oPSetGroupMenu;
        internal System.Windows.Forms.ContextMenuStrip oTransducerGroupMenu;
        internal System.Windows.Forms.ContextMenuStrip oToolGroupMenu;
        internal System.Windows.Forms.ContextMenuStrip oCampaignGroupMenu;
        private System.Windows.Forms.ToolStripMenuItem CreateCampaign;
        private System.Windows.Forms.SplitContainer splitContainerSubTree;
        /// <summary>
        /// Read-only caption above the tree. Its width is recomputed so it fills the strip beside
        /// the close button.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxAssemblyLine;
        private System.Windows.Forms.ToolStripButton toolStripButtonClose;
        private System.Windows.Forms.ToolStrip toolStripAssemblyLineDetail;
        private System.Windows.Forms.ToolStripButton toolStripButtonCloseDetail;
        /// <summary>
        /// Inner splitter of the detail area. Panel1 keeps the fixed header strip. Panel2 hosts the
        /// single docked control that AfterSelect replaces, and after each Add the code treats
        /// Panel2.Controls[0] as that control.
        /// </summary>
        internal System.Windows.Forms.SplitContainer splitContainerAsseblyLineDetail;
        /// <summary>
        /// Breadcrumb of the detail area, built in AfterSelect as the localized details caption
        /// followed by " / " and the captions of the node and, for item nodes, its parent and
        /// grandparent.
        /// </summary>
        internal System.Windows.Forms.ToolStripTextBox toolStripTextBoxAssemblyLineDetail;
        private System.Windows.Forms.ToolStripMenuItem ExportPset;
        private System.Windows.Forms.ToolStripMenuItem ImportPset;
        private System.Windows.Forms.ToolStripMenuItem ExportTool;
        private System.Windows.Forms.ToolStripMenuItem ImportTool;
        private System.Windows.Forms.ToolStripMenuItem ExportCampaign;
        private System.Windows.Forms.ToolStripMenuItem ImportCampaign;
        internal System.Windows.Forms.ContextMenuStrip deviceGroupMenu;
        private System.Windows.Forms.ToolStripMenuItem CreateDevice;
        private System.Windows.Forms.ToolStripMenuItem ExportDevice;
        private System.Windows.Forms.ToolStripMenuItem ImportDevice;
        internal System.Windows.Forms.ContextMenuStrip deviceMenuDelta;
        private System.Windows.Forms.ToolStripMenuItem TransferToDeltaDevice;
        internal System.Windows.Forms.ContextMenuStrip deviceMenuDwta;
        private System.Windows.Forms.ToolStripMenuItem TransfetToDwtaDevice;
        internal System.Windows.Forms.ContextMenuStrip deviceMenuUSB;
        private System.Windows.Forms.ToolStripMenuItem TransferToDatabase;

        /// <summary>
        /// Created in the constructor with this window. The internal wrapper methods below (open,
        /// save, clear, update tree) all forward to it, and AfterSelect uses it to update node
        /// images.
        /// </summary>
        private DocumentManagement _manDocUI = null;
        /// <summary>
        /// The node whose content the detail area currently shows. AfterSelect skips a reselection
        /// of this node, and puts it back as SelectedNode when the user chooses to keep unsaved
        /// changes.
        /// </summary>
        private TreeNode _clickedNode = null;
        /// <summary>
        /// Detail-control references. Every AfterSelect branch sets all nine to null and then
        /// assigns at most one, so at most one is non-null and it is the control docked in Panel2.
        /// OpenGeneralSettingWnd relies on the Delta pset one to rerun its VIN check.
        /// </summary>
        private PsetDetailsCtrl_Dwta _psetDetailsCtrl_Dwta = null;
        private PsetDetailsCtrl_Delta _psetDetailsCtrl_Delta = null;
        private ToolDetailsCtrl _toolDetailsCtrl = null;
        private CampaignDetailsCtrl _campaignDetailsCtrl = null;
        private TransducerDetailsCtrl _transducerDetailsCtrl = null;
        private TransducerDigitalCtrl _transducerDigitalCtrl = null;
        private DeviceParamsCtrl_Dwta _deviceParamsCtrl_Dwta = null;
        private DeviceParamsCtrl_Delta _deviceParamsCtrl_Delta = null;
        private DeviceTransducersCtrl_Delta _deviceTransducersCtrl_Delta = null;

        /// <summary>
        /// Indices into oImageList for tree icons; each value equals the position given by
        /// SetKeyName in InitializeComponent. Positions 11 and 12 hold the disabled controller and
        /// tool images and have no member here.
        /// </summary>
        internal enum ImageIndexTreeView
        {
            DataCollector = 0,
            File = 1,
            Controller = 2,
            Result = 3,
            Transducer = 4,
            Pset = 5,
            Tool = 6,
            Report = 7,
            TransducerActa = 8,
            TransducerNoActa = 9,
            Traces = 10,
            USB = 13,
            Campaign = 14,
            Statistics = 15,
            Bench = 16,
            Wrench = 17,
        }

        /// <summary>
        /// Setting this from outside changes what AfterSelect treats as the current node. A later
        /// selection of that same node then skips the unsaved-changes check and leaves the panel as
        /// it is.
        /// </summary>
        internal System.Windows.Forms.TreeNode ClickedNode
        {
            get { return _clickedNode; }
            set { _clickedNode = value; }
        }

        /// <summary>
        /// Read-only: the DocumentManagement instance is fixed for the life of the window.
        /// </summary>
        internal DocumentManagement ManDocUI
        {
            get { return _manDocUI; }
        }

        /// <summary>
        /// This and the following detail properties let other code read or replace the field
        /// directly. Setting one does not touch Panel2, and the value is overwritten on the next
        /// node change in AfterSelect.
        /// </summary>
        internal PsetDetailsCtrl_Dwta PsetDetailsObject_Dwta
        {
            get { return _psetDetailsCtrl_Dwta; }
            set { _psetDetailsCtrl_Dwta = value; }
        }

        internal PsetDetailsCtrl_Delta PsetDetailsObject_Delta
        {
            get { return _psetDetailsCtrl_Delta; }
            set { _psetDetailsCtrl_Delta = value; }
        }

        internal ToolDetailsCtrl ToolDetailsObject
        {
            get { return _toolDetailsCtrl; }
            set { _toolDetailsCtrl = value; }
        }

        internal CampaignDetailsCtrl CampaignDetailsObject
        {
            get { return _campaignDetailsCtrl; }
            set { _campaignDetailsCtrl = value; }
        }

        internal TransducerDetailsCtrl TransducerDetailsObject
        {
            get { return _transducerDetailsCtrl; }
            set { _transducerDetailsCtrl = value; }
        }

        internal TransducerDigitalCtrl TransducerDigitalObject
        {
            get { return _transducerDigitalCtrl; }
            set { _transducerDigitalCtrl = value; }
        }

        internal DeviceParamsCtrl_Dwta DeviceParamsObject_Dwta
        {
            get { return _deviceParamsCtrl_Dwta; }
            set { _deviceParamsCtrl_Dwta = value; }
        }

        internal DeviceParamsCtrl_Delta DeviceParamsObject_Delta
        {
            get { return _deviceParamsCtrl_Delta; }
            set { _deviceParamsCtrl_Delta = value; }
        }

        internal DeviceTransducersCtrl_Delta DeviceTransducersObject_Delta
        {
            get { return _deviceTransducersCtrl_Delta; }
            set { _deviceTransducersCtrl_Delta = value; }
        }

        /// <summary>
        /// Constructor of Document Window.
        /// </summary>
        public DocumentLTAWnd()
        {
            // Must run first: it creates oDocTree and its two root nodes, which the next lines
            // rename. Every control field is null before this call.
            InitializeComponent();
            // Mono's TreeNode deserialization drops the Name of the two roots the .resx holds; the
            // FILE root's is upper-case (see oDocTree_AfterSelect).
            oDocTree.Nodes[0].Name = Utilities.FILE_OBJECT.ToUpper();
            oDocTree.Nodes[1].Name = Utilities.USB_OBJECT;

            // Built after the roots are named. Every forwarding method of this window goes through
            // this single instance.
            _manDocUI = new DocumentManagement( this );
            _clickedNode = null;
            _psetDetailsCtrl_Dwta = null;
            _psetDetailsCtrl_Delta = null;
            _toolDetailsCtrl = null;
            _campaignDetailsCtrl = null;
            _transducerDetailsCtrl = null;
            _transducerDigitalCtrl = null;
            _deviceParamsCtrl_Dwta = null;
            _deviceParamsCtrl_Delta = null;
            _deviceTransducersCtrl_Delta = null;
        }

        /// <summary>
        /// Copy Tool to CommunicationManagerBLM.CommonExchangingClasses.DataCollectorToolStructure.
        /// </summary>
        /// <param name="sourceTool">Tool row.</param>
        /// <returns>CommunicationManagerBLM.CommonExchangingClasses.DataCollectorToolStructure that contains the copy.</returns>
        internal DataCollectorToolStructure CopyToolToDataCollectorStructure( DocumentDataCollector.DT_ToolRow sourceTool )
        {
            // ***** Get validation values *****
            System.Globalization.CultureInfo englishCulture = new System.Globalization.CultureInfo( "en-GB" );
            double convValue = Convert.ToDouble( NotStandardResources.GetNotStandardResource( "IDS_UNIT_MEASURE_" + sourceTool.DF_UnitOfMeasure.ToString() + "_CONV" ), englishCulture );

            // All five pset slots start at 0. A slot that no pset-tool link fills stays 0 in the
            // structure sent out.
            DataCollectorToolStructure toolOut = new DataCollectorToolStructure()
            {
                Description = sourceTool.DF_Description,
                SerialNumber = sourceTool.DF_SerialNumber,
                TargetPulse = sourceTool.DF_Target_Pulse,
                ToolNumber = sourceTool.DF_ToolId,
                ToolType = sourceTool.DF_Type,
                UnitOfMeasure = sourceTool.DF_UnitOfMeasure,
                MaxTorque = sourceTool.DF_MaxTorque / convValue,
                MinTorque = sourceTool.DF_MinTorque / convValue,
                IdPset1 = 0,
                IdPset2 = 0,
                IdPset3 = 0,
                IdPset4 = 0,
                IdPset5 = 0
            };

            // Each linked pset goes into the slot named by its DF_SequenceOrder: order 3 with
            // DF_Number 12 sets IdPset3 to 12. Orders outside 1 to 5 are ignored. If two links
            // share an order, the later row returned by GetDT_PsetToolRows wins.
            foreach (DocumentDataCollector.DT_PsetToolRow psetToolRow in sourceTool.GetDT_PsetToolRows())
            {
                if (psetToolRow.DF_SequenceOrder == 1)
                {
                    toolOut.IdPset1 = psetToolRow.DF_Number;
                }
                else if (psetToolRow.DF_SequenceOrder == 2)
                {
                    toolOut.IdPset2 = psetToolRow.DF_Number;
                }
                else if (psetToolRow.DF_SequenceOrder == 3)
                {
                    toolOut.IdPset3 = psetToolRow.DF_Number;
                }
                else if (psetToolRow.DF_SequenceOrder == 4)
                {
                    toolOut.IdPset4 = psetToolRow.DF_Number;
                }
                else if (psetToolRow.DF_SequenceOrder == 5)
                {
                    toolOut.IdPset5 = psetToolRow.DF_Number;
                }
            }

            // The structure is a new object filled from the row's values, so later edits to the
            // row do not reach it.
            return toolOut;
        }

        /// <summary>
        /// Copy Transducer to CommunicationManagerBLM.CommonExchangingClasses.DataCollectorTransducerStructure.
        /// </summary>
        /// <param name="sourceTrans">Transducer row.</param>
        /// <returns>CommunicationManagerBLM.CommonExchangingClasses.DataCollectorTransducerStructure that contains the copy.</returns>
        internal DataCollectorTransducerStructure CopyTransducerToDataCollectorStructure( DocumentDataCollector.DT_TransducerRow sourceTrans )
        {
            // ***** Direct copy *****
            DataCollectorTransducerStructure transducerOut = new DataCollectorTransducerStructure()
            {
                TransducerNumber = sourceTrans.DF_TransducerId,
                Description = sourceTrans.DF_Description,
                SerialNumber = sourceTrans.DF_SerialNumber,
                TransducerType = sourceTrans.DF_Type,
                CountPerRevolution = sourceTrans.DF_CountPerRevolution,
                GyroCorrectionCoefficient = sourceTrans.DF_GyroCorrectionCoefficient,
                MinLoad = sourceTrans.DF_MinLoad,
                ScaleFactor = sourceTrans.DF_ScaleFactor,
                Sensitivity = sourceTrans.DF_Sensitivity,
                TorqueCalibrationValue = sourceTrans.DF_TorqueCalibrationValue,
                TorqueCorrectionCoefficient = sourceTrans.DF_TorqueCorrectionCoefficient
            };

            // Every transducer field is copied as it is. Unlike the tool and pset copies, no unit
            // conversion factor is applied, so calibration, scale and coefficient values go out in
            // the row's own units.
            return transducerOut;
        }

        /// <summary>
        /// Copy Pset to CommunicationManagerBLM.CommonExchangingClasses.DataCollectorPsetStructure.
        /// </summary>
        /// <param name="sourcePset">Pset row.</param>
        /// <returns>CommunicationManagerBLM.CommonExchangingClasses.DataCollectorPsetStructure that contains the copy.</returns>
        internal DataCollectorPsetStructure CopyPsetToDataCollectorStructure(DocumentDataCollector.DT_PsetRow sourcePset)
        {
            // ***** Get validation values *****
            System.Globalization.CultureInfo englishCulture = new System.Globalization.CultureInfo("en-GB");
            // Same unit conversion as the tool copy: the factor for the pset's own
            // DF_UnitOfMeasure, parsed with en-GB, divides every torque-like field below.
            double convValue = Convert.ToDouble(NotStandardResources.GetNotStandardResource("IDS_UNIT_MEASURE_" + sourcePset.DF_UnitOfMeasure.ToString() + "_CONV"), englishCulture);

            // ***** Copy *****
            DataCollectorPsetStructure psetOut = new DataCollectorPsetStructure()
            {
                BatchSize = sourcePset.DF_BatchSize,
                BatchStep = sourcePset.DF_BatchStep,
                CycleStart = sourcePset.DF_Cycle_Start / convValue,
                EndTime = sourcePset.DF_EndTime,
                FrequencyCut = sourcePset.DF_FCut,
                GeneralFlags = sourcePset.DF_General_Flag,
                IIThr = sourcePset.DF_IIThr,
                IThr = sourcePset.DF_IThr,
                MaxPulse = sourcePset.DF_Max_Pulse,
                MaxTorque = sourcePset.DF_Max_Torque / convValue,
                MinPulse = sourcePset.DF_Min_Pulse,
                MinTorque = sourcePset.DF_Min_Torque / convValue
            };

            // Prevailing Torque Strategy AC and Prevailing Torque Strategy SAC: The value sended is divided by convValue to return a sended value in NewtonMeter.
            if (Utilities.IsPrevailingTorqueStrategyAC(sourcePset.DF_StrategyId))
            {
                // With a factor of 2, DF_Min_CM 1.5 is sent as 0.75; the CMK minimum is scaled the
                // same way.
                psetOut.MinCM = sourcePset.DF_Min_CM / convValue;
                psetOut.MinCMK = sourcePset.DF_Min_CMK / convValue;
            }
            else
            {
                // Every other strategy sends the CM and CMK minima unscaled, as stored on the row.
                psetOut.MinCM = sourcePset.DF_Min_CM;
                psetOut.MinCMK = sourcePset.DF_Min_CMK;
            }
            
            // Torque Strategy and Torque and Angle Strategy and Prevailing Torque Strategy Ac and Drag Torque Strategy: The value sended is divided by convValue to return a sended value in NewtonMeter
            if (Utilities.IsTorqueStrategy(sourcePset.DF_StrategyId) 
                || Utilities.IsTorqueAndAngleStrategy(sourcePset.DF_StrategyId)
                || Utilities.IsPrevailingTorqueStrategyAC(sourcePset.DF_StrategyId)
                || Utilities.IsDragTorqueStrategy(sourcePset.DF_StrategyId))
            {
                // For these strategies DF_TransducerSN is treated as a number when it parses, and
                // is scaled like a torque. The try keeps any failure in that step from stopping
                // the rest of the copy.
                try
                {
                    double dfTransducerSN = 0;
                    // Commas become dots, so both decimal styles parse under en-GB: "12,5" reads
                    // as 12.5. With a factor of 2 the value sent is "6.25". With a factor of 1 it
                    // is "12.50", since F2 always writes two decimals with a dot.
                    if (double.TryParse(sourcePset.DF_TransducerSN.Replace(",", "."), System.Globalization.NumberStyles.Float, englishCulture, out dfTransducerSN))
                    {
                        psetOut.TransducerSerialNumber = (dfTransducerSN / convValue).ToString("F2", englishCulture);
                    }
                    else
                    {
                        // A value that does not parse as a float, for example one containing
                        // letters, is sent unchanged.
                        psetOut.TransducerSerialNumber = sourcePset.DF_TransducerSN;
                    }
                }
                catch
                {
                    // Any exception, such as a null DF_TransducerSN making Replace throw, falls
                    // back to copying the raw field.
                    psetOut.TransducerSerialNumber = sourcePset.DF_TransducerSN;
                }
            }
            else
            {
                // Other strategies always send the field unchanged, so numeric text is neither
                // scaled nor reformatted.
                psetOut.TransducerSerialNumber = sourcePset.DF_TransducerSN;
            }

            psetOut.PeakMin = sourcePset.DF_PeakMin;
            psetOut.PsetName = sourcePset.DF_Name;
            psetOut.PsetNumber = sourcePset.DF_Number;
            psetOut.TargetAngleFloat = sourcePset.DF_Target_Angle_Float;
            psetOut.StrategyId = sourcePset.DF_StrategyId;
            psetOut.TorqueCoefficient = sourcePset.DF_TorqueCoefficient;
            psetOut.UnitOfMeasure = sourcePset.DF_UnitOfMeasure;
            // StartFinalAngle, ChangeScrew and TargetTorque are divided by the factor like the
            // torque limits. The angle limits, the CM angle minima and the coefficients go out
            // unchanged. Keep this split when adding fields.
            psetOut.StartFinalAngle = sourcePset.DF_StartFinalAngle / convValue;
            psetOut.MinAngle = sourcePset.DF_Min_Angle;
            psetOut.MaxAngle = sourcePset.DF_Max_Angle;
            psetOut.MinCMAngle = sourcePset.DF_Min_CM_Angle;
            psetOut.MinCMKAngle = sourcePset.DF_Min_CMK_Angle;
            psetOut.BarCode = sourcePset.DF_BarCode;
            // GenericParams carries DF_Identifier, the same column
            // GetPsetNominalTorqueFromTreeNode reads as a pset's nominal torque when checking
            // pastes.
            psetOut.GenericParams = sourcePset.DF_Identifier;
            psetOut.ChangeScrew = sourcePset.DF_ChangeScrew / convValue;
            psetOut.TestType = sourcePset.DF_TestType;
            psetOut.TorqueCorrectionCoefficient = sourcePset.DF_TorqueCorrectionCoefficient;
            psetOut.TargetAngle = sourcePset.DF_Target_Angle;
            psetOut.AngleCorrectionCoefficient = sourcePset.DF_AngleCorrectionCoefficient;
            psetOut.CycleAbortTime = sourcePset.DF_CycleAbortTime;
            psetOut.TargetTorque = sourcePset.DF_Target_Torque / convValue;
            psetOut.CheckAlreadyTighteningAngle = sourcePset.DF_CheckAlreadyTighteningAngle;
            psetOut.MeasureTorqueAt = sourcePset.DF_MeasureTorqueAt;
            return psetOut;
        }

        /// <summary>
        /// It gets the type of the selected treeView node.
        /// The selection is valid when the tree is showing contents about one of the known type.
        /// </summary>
        /// <returns>It return an enum containing the type of the source.</returns>
        internal DataSourceManager.SourceTypes GetTypeCurrentNodeTreeView()
        {
            // Stays NotDefined when the window is hidden, the tree is empty, nothing is selected,
            // or the found node's name matches neither source root.
            DataSourceManager.SourceTypes srcType = DataSourceManager.SourceTypes.NotDefined;

            if (Visible && oDocTree.Nodes.Count > 0) // only if the document window is visible
            {
                if (oDocTree.SelectedNode != null)
                {
                    // find the node that is the root for the current branch (file or usb)
                    TreeNode nodeRoot = oDocTree.SelectedNode;
                    // Climbs at most two levels: a level 1 node uses its parent and a level 2 node
                    // its grandparent. A node at level 3 or deeper stays nodeRoot itself, and it
                    // gives a source type only if its own name equals a root name.
                    if (nodeRoot.Level == 1)
                    {
                        nodeRoot = nodeRoot.Parent;
                    }
                    else if (nodeRoot.Level == 2) // if transducer level is selected - level is 2
                    {
                        nodeRoot = nodeRoot.Parent.Parent;
                    }

                    //we suppose it can be only File or USB - so we check if the current node is USB
                    if (nodeRoot.Name.ToLower().Equals(Utilities.FILE_OBJECT.ToLower()))
                    {
                        // Both sides are lower-cased, so the FILE root name that the constructor
                        // stores upper-cased still matches Utilities.FILE_OBJECT.
                        srcType = DataSourceManager.SourceTypes.File;
                    }
                    else if (nodeRoot.Name.ToLower().Equals(Utilities.USB_OBJECT.ToLower()))
                    {
                        srcType = DataSourceManager.SourceTypes.USB;
                    }
                }
            }

            return srcType;
        }

        /// <summary>
        /// It opens the setting window and make some differentiations according to the entering level.
        /// </summary>
        internal void OpenGeneralSettingWnd()
        {
            // Outside the Normal mode the method returns without opening anything.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
            {
                // IsOpenForm returns null when no GeneralSettingWnd is open under the MDI parent,
                // so a second request while one is open does nothing.
                if (Utilities.IsOpenForm(MdiParent, typeof(GeneralSettingWnd)) == null)
                {
                    //Create and initialize the window
                    GeneralSettingWnd gsWnd = new GeneralSettingWnd();
                    gsWnd.ObjOpener = this;
                    // The dialog receives this window as its opener and the shared STAProtocol
                    // object before it is shown.
                    gsWnd.InitWnd(StartSTanalyserManagement.STAProtocol);

                    //Open the window
                    gsWnd.ShowDialog();

                    // ShowDialog blocks, so this log line and the check below run only after the
                    // user closes the dialog.
                    if (StartSTanalyserManagement.LogEnabled)
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - General settings form closed");

                    try
                    {
                        // After the settings change, an open Delta pset detail is checked again,
                        // but only when the connected device is a DELTA_CART or DELTA_CART_ANGLE.
                        if (RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DELTA_CART || RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.DELTA_CART_ANGLE)
                        {
                            // The check applies only when the clicked node is a single pset
                            // (parent named PSET_OBJECT, Tag above 0) and a Delta pset control
                            // exists. A Tag that does not convert to Int32 throws and is logged by
                            // the catch below.
                            if (ClickedNode != null && ClickedNode.Tag != null && ClickedNode.Parent != null && ClickedNode.Parent.Name.Equals(Utilities.PSET_OBJECT) && Convert.ToInt32(ClickedNode.Tag) > 0)
                            {
                                if (_psetDetailsCtrl_Delta != null)
                                {
                                    _psetDetailsCtrl_Delta.VinConditionCheck();
                                }
                            }
                        }
                    }
                    catch (Exception eError)
                    {
                        // Failures are logged only when logging is on. The dialog has already
                        // closed, so nothing is undone.
                        if (StartSTanalyserManagement.LogEnabled)
                            Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + eError.Message);
                    }
                }
            }
        }

        /// <summary>
        /// It opens the IP setting window and make some differentiations according to the entering level.
        /// </summary>
        internal void OpenIPConfigurationWnd()
        {
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
            {
                if (Utilities.IsOpenForm(MdiParent, typeof(IPConfigWnd)) == null)
                {
                    //Create and initialize the window
                    IPConfigWnd ipConfigWnd = new IPConfigWnd();
                    ipConfigWnd.ObjOpener = this;
                    ipConfigWnd.InitWnd(StartSTanalyserManagement.STAProtocol);

                    //Open the window
                    ipConfigWnd.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here once the user has finished with it.
                    ipConfigWnd.Dispose();

                    if (StartSTanalyserManagement.LogEnabled)
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Opened the ethernet configuration form");
                }
            }
        }

        /// <summary>
        /// It constructs and shows the RBU setting window.
        /// If connection with the driver is open, the title of the form contains the settings of the RBU, 
        /// otherwise this is a standalone window, which will be used to analyze the saved data.
        /// </summary>
        internal void OpenRBUSettingWnd()
        {
            // Normal mode only; which dialog opens depends on the connected device type.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
            {
                // An RBU_TALK device gets an InformationWnd, shown modally each time with no check
                // for one already open. The constructor call casts the MDI parent to MainFrame.
                if (RBUSTanalyzerManagement.DeviceType == (short)KnownDevices.RBU_TALK)
                {
                    InformationWnd infoWnd = new InformationWnd( (MainFrame)MdiParent, this );
                    infoWnd.ShowDialog();
                }
                else
                {
                    // Any other device gets the InformationSettingWnd, opened only when none is
                    // already open.
                    if (Utilities.IsOpenForm(MdiParent, typeof(InformationSettingWnd)) == null)
                    {
                        InformationSettingWnd infoWnd = new InformationSettingWnd();
                        infoWnd.ObjOpener = this;
                        infoWnd.InitWnd(StartSTanalyserManagement.STAProtocol);

                        infoWnd.ShowDialog();

                        if (StartSTanalyserManagement.LogEnabled)
                            Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Opened the RBU settings form");
                    }
                }
            }
        }

        /// <summary>
        /// Shows the Reset Memory dialog.
        /// </summary>
        internal void OpenMemorySettingWnd()
        {
            // Before we leave current pane, we need to check if there is something not saved and ask a confirmation
            if (((MainFrame)MdiParent).AlertForUnsavedChanges(false))
                return;

            // Check if work mode is online
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
            {
                // If target wnd is already open we do not shows the dialog
                if (Utilities.IsOpenForm(MdiParent, typeof(MemorySettingWnd)) == null)
                {
                    // Reached only after the unsaved-changes prompt let the user continue and the
                    // mode and open-form checks passed.
                    MemorySettingWnd memSettWnd = new MemorySettingWnd();

                    // We add the event to the declaration in teh MemorySettingWnd class,
                    memSettWnd.ResetMemoryTerminated += new MemorySettingWnd.OnResetMemoryTerminated(WndReset_ResetMemoryTerminated);
                    // The handler is attached before ShowDialog, so a reset that finishes while
                    // the dialog is open reaches WndReset_ResetMemoryTerminated, which reloads or
                    // clears the affected data.
                    memSettWnd.ObjOpener = this;
                    memSettWnd.InitWnd(StartSTanalyserManagement.STAProtocol);

                    memSettWnd.ShowDialog();

                    if (StartSTanalyserManagement.LogEnabled)
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Opened the memory settings form");
                }
            }
        }

        /// <summary>
        /// At first clear the Treeview and then is used to check if something is connected, then:
        ///     if something is conected then call a function to upload a new TreeView with that connection data, otherwise use the default Treeview.
        /// </summary>
        internal void ClearFileTree(bool clearOnly = false)
        {
            // It Called method in "manDocUI" to clear the fileTree
            _manDocUI.LTA_ClearFileTree(clearOnly);
        }

        /// <summary>
        /// It Called method in "manDocUI" to create the data collector communication
        /// </summary>
        internal bool CreateDataCollectorCommunication(ConnectionModalities connModality)
        {
            // Returns whatever DocumentManagement reports for the given modality; no extra state
            // is kept here.
            return _manDocUI.CreateDataCollectorCommunication(connModality);
        }

        /// <summary>
        /// It Called method in "manDocUI" to read the RBU settings.
        /// </summary>
        internal void ReadRBUSettings()
        {
            _manDocUI.ReadRBUSettings();
        }

        /// <summary>
        /// If required, changes the source type with USB and sets the LastSourceType variable.
        /// Than restores the Tree branch associated with the USB and set the treeView to show the top level of the branch.
        /// If LastOperationType was "New" and there is no connection, an info message is prompted to the user.
        /// </summary>
        /// <param name="requestChangeSource">A boolean value that indicate if the data has to be retrieved.</param>
        /// <returns>If an error occurs it returns False otherwise True.</returns>
        internal bool OpenUSB(bool requestChangeSource)
        {
            bool ret = false;
            // The entering in the USB tree clears the copied node
            ((MainFrame)MdiParent).CopiedNode = null;

            // DocumentManagement does the loading. The result decides below whether the connection
            // is torn down.
            ret = _manDocUI.LTA_OpenUSB( requestChangeSource );

            // On failure with a live connection object, the link is closed and the communication
            // objects are freed. When STAConn is null, a failure falls through to the next test
            // instead, so IsDeviceManaged still runs.
            if (!ret && StartSTanalyserManagement.STAConn != null)
            {
                // Disconnect from communication manager 
                StartSTanalyserManagement.STAConn.Disconnect();

                // Free the communication objects
                DestroyDataCollectorCommunication();
            }
            else if (!IsDeviceManaged())
            {
                // A device that opened but is not managed counts as a failure and is disconnected
                // through the main frame's disconnect button handler. IsDeviceManaged has already
                // shown the user a message.
                ret = false;
                ((MainFrame)MdiParent).oDisconnectLTABtn_Click(new object(), new EventArgs());
            }

            ((MainFrame)MdiParent).oSaveLTABtn.Enabled = false;
            ((MainFrame)MdiParent).oUndoLTABtn.Enabled = false;
            // Save and Undo are disabled and the detail header is reset on every path, whatever
            // the outcome of the open.
            toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");

            return ret;
        }

        /// <summary>
        /// It called for Clear the Document Window and cancelling the Data Collector Communication.
        /// </summary>
        internal void DestroyDataCollectorCommunication()
        {
            // Forwarded to DocumentManagement; OpenUSB calls this after a failed open with a live
            // connection.
            _manDocUI.DestroyDataCollectorCommunication();
        }

        /// <summary>
        /// Called method to Updates the root node in the TreeView with the Text in the entered parameter and Initialize USB with data from the source.
        /// </summary>
        /// <param name="parRootName">The name of the Root node.</param>
        /// <param name="parRootText">The caption of the Root node.</param>
        /// <param name="parDataSource">The data source for the window.</param>
        /// <param name="parInitialize">A boolean value that indicates you whether the tree HAS to be treated as an initialization operation.</param>
        internal void UpdateDocTree(String parRootName, String parRootText, DocumentDataCollector parDataSource, bool parInitialize)
        {
            // parInitialize is passed through unchanged. OnNotifyConnectionStatus calls the
            // manager's method directly with true to rebuild the FILE tree after a disconnect.
            _manDocUI.LTA_UpdateDocTree(parRootName, parRootText, parDataSource, parInitialize);
        }

        /// <summary>
        /// It updates the root node in the TreeView with values
        /// and updates the title bar with the current file title.
        /// </summary>
        /// <param name="parRootName">The name of the Root node.</param>
        /// <param name="parRootText">The caption of the Root node.</param>
        internal void UpdateRootNodeCaption(String parRootName, String parRootText)
        {
            _manDocUI.LTA_UpdateRootNodeCaption(parRootName, parRootText);
        }

        /// <summary>
        /// It saves the content of the arrays and the database on the file entered in the constructor method.
        /// </summary>
        /// <param name="onlyResultsAndCurves">True: the method has save access to the database and save only the results and the curves;
        /// False: the method does not access the database and saves on the file only the curves.</param>
        internal void SaveUSB(bool onlyResultsAndCurves)
        {
            _manDocUI.LTA_SaveUSB(onlyResultsAndCurves);
        }

        /// <summary>
        /// Set visibility of the tree view area.
        /// <param name="visible">If true the control is show, otherwise is hidden.</param>
        /// </summary>
        public void SetTreeViewState(bool visible)
        {
            // Showing first makes the whole outer splitter visible again, then expands Panel1.
            // Hiding only collapses Panel1 and leaves the splitter and Panel2 as they are.
            if (visible)
            {
                oSplitContainer.Show();
                oSplitContainer.Panel1Collapsed = false;
                oSplitContainer.Panel1.Show();
            }
            else
            {
                oSplitContainer.Panel1.Hide();
                oSplitContainer.Panel1Collapsed = true;
            }

            // Header widths depend on which panels are open, so they are refitted after every
            // visibility change.
            ResizeAssemblyLineHeaders();
        }

        /// <summary>
        /// Set visibility of the detail control to detail area.
        /// <param name="visible">If true the control is show, otherwise is hidden.</param>
        /// </summary>
        public void SetDetailsAreaState(bool visible)
        {
            // Showing also makes the inner detail splitter visible. Hiding hides it before
            // collapsing Panel2, the reverse of the show order.
            if (visible)
            {
                oSplitContainer.Show();
                oSplitContainer.Panel2Collapsed = false;
                oSplitContainer.Panel2.Show();
                splitContainerAsseblyLineDetail.Show();
            }
            else
            {
                splitContainerAsseblyLineDetail.Hide();
                oSplitContainer.Panel2.Hide();
                oSplitContainer.Panel2Collapsed = true;
            }

            ResizeAssemblyLineHeaders();
        }

        /// <summary>
        /// Resize the labels of the Tool Strip items.
        /// </summary>
        public void ResizeAssemblyLineHeaders()
        {
            // Each header is refitted only while its panel is expanded. A collapsed panel keeps
            // its old width until one of the Set methods shows it again.
            if (!oSplitContainer.Panel1Collapsed)
            {
                Size toolStripAssemblyLineSize = toolStripTextBoxAssemblyLine.Size;

                // Width is the strip width minus the horizontal margins of the sub-splitter, the
                // strip and the text box, minus the close button's width and margins. Example: a
                // 300-pixel strip, margins of 6, 4 and 2, and a 20-pixel button whose designer
                // margin has 0 left and right give 300 - 6 - 4 - 2 - 20 - 0 = 268.
                toolStripAssemblyLineSize.Width = oToolStripTreeView.Size.Width;
                toolStripAssemblyLineSize.Width -= splitContainerSubTree.Margin.Horizontal;
                toolStripAssemblyLineSize.Width -= oToolStripTreeView.Margin.Horizontal;
                toolStripAssemblyLineSize.Width -= toolStripTextBoxAssemblyLine.Margin.Horizontal;
                toolStripAssemblyLineSize.Width -= toolStripButtonClose.Size.Width;
                toolStripAssemblyLineSize.Width -= toolStripButtonClose.Margin.Horizontal;

                toolStripTextBoxAssemblyLine.Size = toolStripAssemblyLineSize;
            }
            
            if (!oSplitContainer.Panel2Collapsed)
            {
                Size toolStripAssemblyLineDetailSize = toolStripTextBoxAssemblyLineDetail.Size;

                // Same calculation for the detail header, measured against
                // toolStripAssemblyLineDetail and its own close button.
                toolStripAssemblyLineDetailSize.Width = toolStripAssemblyLineDetail.Size.Width;
                toolStripAssemblyLineDetailSize.Width -= splitContainerAsseblyLineDetail.Margin.Horizontal;
                toolStripAssemblyLineDetailSize.Width -= toolStripAssemblyLineDetail.Margin.Horizontal;
                toolStripAssemblyLineDetailSize.Width -= toolStripTextBoxAssemblyLineDetail.Margin.Horizontal;
                toolStripAssemblyLineDetailSize.Width -= toolStripButtonCloseDetail.Size.Width;
                toolStripAssemblyLineDetailSize.Width -= toolStripButtonCloseDetail.Margin.Horizontal;

                toolStripTextBoxAssemblyLineDetail.Size = toolStripAssemblyLineDetailSize;
            }
        }

        /// <summary>
        /// True when the Fenrivio configuration value matches under the current user, or under the
        /// local machine. In the local-machine case, both stored values are copied to the current
        /// user so later checks succeed there. Any exception returns the result reached so far.
        /// Opening the local-machine key for writing can throw when the process lacks rights, and
        /// then the result is false.
        /// </summary>
        private bool IsFenrivioAvailable()
        {
            // Starts false. Each step below can only set it to true, and the empty catch returns
            // whatever was reached.
            bool retVal = false;
            Microsoft.Win32.RegistryKey regKey = null;
            Microsoft.Win32.RegistryKey regKeyLocal = null;
            string regPassword = string.Empty;

            try
            {
                // Opened writable although only read here. The current-user key is checked first,
                // so the local-machine key is consulted only when this one is missing or holds a
                // different value.
                regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Dorsania\\CalleLor\\FENRIVIO", true);

                if (regKey != null)
                {
                    // GetValue with an empty default gives an empty string for a missing value, so
                    // ToString never runs on null and the comparison simply fails. CompareTo is
                    // culture-sensitive, and 0 means equal.
                    if (regKey.GetValue("Configuration", string.Empty).ToString().CompareTo("<FENRIVIO_CONFIGURATION_KEY>") == 0)
                    {
                        retVal = true;
                    }
                }
                if (!retVal)
                {
                    regKeyLocal = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Dorsania\\CalleLor\\FENRIVIO", true);
                    if (regKeyLocal != null)
                    {
                        if (regKeyLocal.GetValue("Configuration", string.Empty).ToString().CompareTo("<FENRIVIO_CONFIGURATION_KEY>") == 0)
                        {
                            // The stored Password is read only so it can be copied to the current
                            // user; it is not checked.
                            regPassword = regKeyLocal.GetValue("Password", string.Empty).ToString();
                            retVal = true;

                            // CreateSubKey returns the existing current-user key or creates one.
                            // Both values are then written, which also overwrites a current-user
                            // key whose Configuration differed.
                            regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Dorsania\\CalleLor\\FENRIVIO");
                            if (regKey != null)
                            {
                                regKey.SetValue("Configuration", "<FENRIVIO_CONFIGURATION_KEY>");
                                regKey.SetValue("Password", regPassword);
                            }
                        }
                    }
                }
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Check if copied node can be paste in destination node.
        /// Keep in mind that the cases have to be checked in an order, beginning from the most restrictive. 
        /// Add/Update a case to this method if their is a change in paste restrictions logic.
        /// </summary>
        /// <param name="copiedNode">Node copied.</param>
        /// <param name="destinationNode">Node where paste.</param>
        /// <returns>True if node can be paste otherwise false.</returns>
        private bool IsPsetPastable(TreeNode copiedNode, TreeNode destinationNode)
        {
            // Default is false. An exception in any lookup below leaves it false after logging.
            bool operationIsPermitted = false;

            try
            { 
                // In Normal mode only the shape of the nodes counts: the copied node's parent and
                // the destination must both be pset group nodes. No family, space or strategy
                // checks apply.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
                {
                    operationIsPermitted = copiedNode != null 
                        && copiedNode.Parent != null && copiedNode.Parent.Name.Equals(Utilities.PSET_OBJECT) 
                        && destinationNode != null && destinationNode.Name.Equals(Utilities.PSET_OBJECT);
                }
                else
                {
                    // Other modes need both nodes under a device or family group.
                    // copiedNode.Parent.Parent is the source group and destinationNode.Parent is
                    // the target group.
                    if (copiedNode != null && copiedNode.Parent != null && copiedNode.Parent.Name.Equals(Utilities.PSET_OBJECT) && copiedNode.Parent.Parent != null 
                        && destinationNode != null && destinationNode.Name.Equals(Utilities.PSET_OBJECT) && destinationNode.Parent != null)
                    {
                        // Cart psets paste only into a Cart family group that still has pset
                        // space; Cart2 is handled the same way in the next branch.
                        if (copiedNode.Parent.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart))
                        {
                            operationIsPermitted = destinationNode.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart) && GetPsetAvailableSpaceFromTreeNode(destinationNode.Parent) > 0;
                        }
                        else if (copiedNode.Parent.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2))
                        {
                            operationIsPermitted = destinationNode.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2) && GetPsetAvailableSpaceFromTreeNode(destinationNode.Parent) > 0;
                        }
                        else if (copiedNode.Parent.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta) ||
                            (copiedNode.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && GetDeviceFamilyTypeFromTreeNode(copiedNode.Parent.Parent) == (short)DeviceFamilyType.Delta))
                        {
                            // Delta source (the Delta family group or a stored Delta device): the
                            // target must be Delta-compatible and have space left. Example: a
                            // target device whose links already reach MaxPSetCount gets 0 space
                            // and refuses.
                            if (IsDeltaDeviceCompatible(destinationNode.Parent) && GetPsetAvailableSpaceFromTreeNode(destinationNode.Parent) > 0)
                            {
                                // Do not allow Check Device strategy to pasted in some device.
                                if (GetDeviceTypeFromTreeNode(destinationNode.Parent) == (short)KnownDevices.DELTA_NOA)
                                {
                                    // On a DELTA_NOA target, only psets whose strategy passes
                                    // IsToolCheckingStrategy are accepted. A pset with no single
                                    // matching row reads as strategy 0. Other Delta targets accept
                                    // every pset.
                                    operationIsPermitted = Utilities.IsToolCheckingStrategy(GetPsetStrategyFromTreeNode(copiedNode));
                                }
                                else
                                {
                                    operationIsPermitted = true;
                                }
                            }
                        }
                        else if (copiedNode.Parent.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta) || 
                            (copiedNode.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && GetDeviceFamilyTypeFromTreeNode(copiedNode.Parent.Parent) == (short)DeviceFamilyType.DeltaWrench))
                        {
                            // Wrench source: the target must be wrench-compatible and have space.
                            // The Dwta family group always accepts. A stored device accepts only
                            // when the pset's DF_Identifier text equals the device's Capacity
                            // exactly: "50" matches "50" but not "50.0".
                            if (IsDeltaWrenchDeviceCompatible(destinationNode.Parent) && GetPsetAvailableSpaceFromTreeNode(destinationNode.Parent) > 0)
                            {
                                if (destinationNode.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta))
                                {
                                    operationIsPermitted = true;
                                }
                                else
                                {
                                    operationIsPermitted = GetPsetNominalTorqueFromTreeNode(copiedNode).Equals(GetDeviceNominalTorqueFromTreeNode(destinationNode.Parent));
                                }
                            }
                        }
                        else if (copiedNode.Parent.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield) ||
                           (copiedNode.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && GetDeviceFamilyTypeFromTreeNode(copiedNode.Parent.Parent) == (short)DeviceFamilyType.QShield))
                        {
                            // QShield source follows the same rules as the wrench case, using the
                            // QShield family group and the QShield device family.
                            if (IsQShiledDeviceCompatible(destinationNode.Parent) && GetPsetAvailableSpaceFromTreeNode(destinationNode.Parent) > 0)
                            {
                                if (destinationNode.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield))
                                {
                                    operationIsPermitted = true;
                                }
                                else
                                {
                                    operationIsPermitted = GetPsetNominalTorqueFromTreeNode(copiedNode).Equals(GetDeviceNominalTorqueFromTreeNode(destinationNode.Parent));
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // The error is only logged, and only when logging is on; the caller sees false.
                if (StartSTanalyserManagement.LogEnabled)
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + e.Message);
            }

            return operationIsPermitted;
        }

        private bool IsToolPastable(TreeNode copiedNode, TreeNode destinationNode)
        {
            // Both start at -1 and are set only from the two device nodes' Tag values in the
            // stored-device branch.
            int copiedSpindleFirmware = -1;
            int destinationSpindleFirmware = -1;
            bool operationIsPermitted = false;

            try
            {
                // Normal mode: a tool item may be pasted onto any tool group node, with no further
                // checks, as for psets.
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
                {
                    operationIsPermitted = copiedNode != null 
                        && copiedNode.Parent != null && copiedNode.Parent.Name.Equals(Utilities.TOOL_OBJECT) 
                        && destinationNode != null && destinationNode.Name.Equals(Utilities.TOOL_OBJECT);
                }
                else
                {
                    // Other modes: the source group is copiedNode.Parent.Parent and the target
                    // group is destinationNode.Parent. Cart, Dwta and QShield sources have no
                    // branch below, so their tools are never pastable.
                    if (copiedNode != null && copiedNode.Parent != null && copiedNode.Parent.Name.Equals(Utilities.TOOL_OBJECT) && copiedNode.Parent.Parent != null
                        && destinationNode != null && destinationNode.Name.Equals(Utilities.TOOL_OBJECT) && destinationNode.Parent != null)
                    {
                        // Group to group: Cart2 and Delta tools paste only into the same family
                        // group, and only while that group still has tool space.
                        if (copiedNode.Parent.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2))
                        {
                            operationIsPermitted = destinationNode.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2) && GetToolAvailableSpaceFromTreeNode(destinationNode.Parent) > 0;
                        }
                        else if (copiedNode.Parent.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta))
                        {
                            operationIsPermitted = destinationNode.Parent.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta) && GetToolAvailableSpaceFromTreeNode(destinationNode.Parent) > 0;
                        }
                        else if (copiedNode.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && GetDeviceFamilyTypeFromTreeNode(copiedNode.Parent.Parent) == (short)DeviceFamilyType.Delta && 
                            IsDeltaDeviceCompatible(destinationNode.Parent) && GetToolAvailableSpaceFromTreeNode(destinationNode.Parent) > 0 &&
                                copiedNode.Parent.Parent.Tag != null && Convert.ToInt16(copiedNode.Parent.Parent.Tag) > 0)
                        {
                            // Stored Delta device source: the target must be Delta-compatible with
                            // space, and both device nodes need a positive Tag. The two Tag values
                            // must then be equal, so a tool copied under a device whose Tag is 4
                            // pastes only under a node whose Tag is 4. A Tag above 32767 makes
                            // Convert.ToInt16 throw, which the catch below logs.
                            copiedSpindleFirmware = Convert.ToInt16(copiedNode.Parent.Parent.Tag);
                            if (destinationNode.Parent.Tag != null && Convert.ToInt16(destinationNode.Parent.Tag) > 0)
                            {
                                destinationSpindleFirmware = Convert.ToInt16(destinationNode.Parent.Tag);
                                operationIsPermitted = copiedSpindleFirmware == destinationSpindleFirmware;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (StartSTanalyserManagement.LogEnabled)
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + e.Message);
            }

            return operationIsPermitted;
        }

        /// <summary>
        /// Get device family type from treenode. Return -1 if device family fails to figure out.
        /// </summary>
        /// <param name="deviceNode">Device node</param>
        /// <returns>Device family type. Return -1 if device family fails to figure out.</returns>
        private short GetDeviceFamilyTypeFromTreeNode(TreeNode deviceNode)
        {
            // Returns -1 unless the node is a device node with a positive Tag that matches exactly
            // one DT_Device row. Zero matches and several matches both give -1.
            short deviceId = -1;
            short deviceFamilyType = -1;
            string deviceFilter = string.Empty;
            DataRow[] deviceRows = null;

            if (deviceNode != null && deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
            {
                if (deviceNode.Tag != null && Convert.ToInt16(deviceNode.Tag) > 0)
                {
                    deviceId = Convert.ToInt16(deviceNode.Tag);
                    // The filter is built from the parsed short, so only a number reaches the
                    // Select expression.
                    deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                    deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                    if (deviceRows.Length == 1)
                    {
                        // The family is read as a byte. A DBNull or out-of-range value throws to
                        // the caller; in the paste checks that exception is caught and logged.
                        deviceFamilyType = Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]);
                    }
                }
            }

            return deviceFamilyType;
        }

        /// <summary>
        /// Same lookup as GetDeviceFamilyTypeFromTreeNode, but returns DF_DeviceType for comparison
        /// with KnownDevices values; -1 on any miss.
        /// </summary>
        private short GetDeviceTypeFromTreeNode(TreeNode deviceNode)
        {
            short deviceId = -1;
            short deviceType = -1;
            string deviceFilter = string.Empty;
            DataRow[] deviceRows = null;

            if (deviceNode != null && deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
            {
                if (deviceNode.Tag != null && Convert.ToInt16(deviceNode.Tag) > 0)
                {
                    deviceId = Convert.ToInt16(deviceNode.Tag);
                    deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                    deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                    if (deviceRows.Length == 1)
                    {
                        deviceType = Convert.ToByte(deviceRows[0]["DF_DeviceType"]);
                    }
                }
            }

            return deviceType;
        }

        /// <summary>
        /// Get available size for psets in db from device node.
        /// </summary>
        /// <param name="deviceNode">Device node.</param>
        /// <returns>Available size for psets.</returns>
        private int GetPsetAvailableSpaceFromTreeNode(TreeNode deviceNode)
        {
            // Returns 0 for a null node, or for any node that is neither a family group nor a
            // stored device. The result is negative if a table already holds more rows than its
            // limit.
            int psetAvailableCount = 0;
            short deviceId = -1;
            string deviceFilter = string.Empty;
            DataRow[] deviceRows = null;

            if (deviceNode != null)
            {
                if (deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta)
                    || deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta)
                    || deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield)
                    || deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart)
                    || deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2))
                {
                    // Family groups share one database-wide limit: MaxPSetCountDb minus every pset
                    // with a positive DF_Number. With a limit of 200 and 150 such psets, the
                    // result is 50.
                    deviceFilter = "DF_Number > 0";
                    psetAvailableCount = STanalyser.Properties.Settings.Default.MaxPSetCountDb - DataSourceManager.GetCurrentDataSource.DT_Pset.Select(deviceFilter).Length;
                }
                else if (deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
                {
                    if (deviceNode.Tag != null && Convert.ToInt16(deviceNode.Tag) > 0)
                    {
                        deviceFilter = "DF_Number > 0";
                        // A stored device first gets the same database-wide space. Only when that
                        // is above 0 is it replaced by the device's own limit minus its
                        // DT_PsetDevice links.
                        psetAvailableCount = STanalyser.Properties.Settings.Default.MaxPSetCountDb - DataSourceManager.GetCurrentDataSource.DT_Pset.Select(deviceFilter).Length;

                        if (psetAvailableCount > 0)
                        {
                            deviceId = Convert.ToInt16(deviceNode.Tag);
                            deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                            deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                            if (deviceRows.Length == 1)
                            {
                                if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.Delta)
                                {
                                    // Per-family limits are MaxPSetCount for Delta,
                                    // MaxPSetCountDWTA for DeltaWrench and MaxPSetCountQSHIELD for
                                    // QShield. Example: a Delta limit of 50 with 48 links gives 2.
                                    // Another family, or a device without exactly one row, keeps
                                    // the database-wide value.
                                    psetAvailableCount = STanalyser.Properties.Settings.Default.MaxPSetCount - DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(deviceFilter).Length;
                                }
                                else if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.DeltaWrench)
                                {
                                    psetAvailableCount = STanalyser.Properties.Settings.Default.MaxPSetCountDWTA - DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(deviceFilter).Length;
                                }
                                else if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.QShield)
                                {
                                    psetAvailableCount = STanalyser.Properties.Settings.Default.MaxPSetCountQSHIELD - DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(deviceFilter).Length;
                                }
                            }
                        }
                    }
                }
            }

            return psetAvailableCount;
        }

        /// <summary>
        /// Get strategy from Pset treenode.
        /// </summary>
        /// <param name="psetNode">Pset node.</param>
        /// <returns>Strategy.</returns>
        private byte GetPsetStrategyFromTreeNode(TreeNode psetNode)
        {
            // 0 is returned when the node has no positive Tag or when not exactly one pset
            // matches. IsPsetPastable then tests strategy 0.
            byte psetStrategy = 0;
            string psetFilter = string.Empty;
            DataRow[] psetRows = null;

            if (psetNode != null)
            {
                if (psetNode.Tag != null && Convert.ToInt16(psetNode.Tag) > 0)
                {
                    // A pset node's Tag holds its DF_Number. The row is used only when exactly one
                    // pset has that number.
                    psetFilter = "DF_Number = " + psetNode.Tag.ToString();
                    psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(psetFilter);
                    if (psetRows.Length == 1)
                    {
                        psetStrategy = Convert.ToByte(psetRows[0]["DF_StrategyId"]);
                    }
                }
            }

            return psetStrategy;
        }

        /// <summary>
        /// Get available size for tools in db from device node.
        /// </summary>
        /// <param name="deviceNode">Device node.</param>
        /// <returns>Available size for tools.</returns>
        private int GetToolAvailableSpaceFromTreeNode(TreeNode deviceNode)
        {
            // Returns 0 unless the node is a Delta or Cart2 family group, or a stored device with
            // a positive Tag.
            int toolAvailableCount = 0;
            short deviceId = -1;
            string deviceFilter = string.Empty;
            DataRow[] deviceRows = null;

            if (deviceNode != null)
            {
                if (deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta)
                    || deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeCart2))
                {
                    deviceFilter = "DF_ToolId > 0";
                    // Group nodes get MaxToolCountDb minus every tool with a positive DF_ToolId.
                    toolAvailableCount = STanalyser.Properties.Settings.Default.MaxToolCountDb - DataSourceManager.GetCurrentDataSource.DT_Tool.Select(deviceFilter).Length;
                }
                else if (deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
                {
                    if (deviceNode.Tag != null && Convert.ToInt16(deviceNode.Tag) > 0)
                    {
                        deviceFilter = "DF_ToolId > 0";
                        // Stored devices start from the MaxPSetCountDb setting minus all tools
                        // with a positive id. When that is above 0 and the device is of the Delta
                        // family, the result becomes MaxToolCount minus the device's DT_ToolDevice
                        // links. Devices of other families keep the first value.
                        toolAvailableCount = STanalyser.Properties.Settings.Default.MaxPSetCountDb - DataSourceManager.GetCurrentDataSource.DT_Tool.Select(deviceFilter).Length;

                        if (toolAvailableCount > 0)
                        {
                            deviceId = Convert.ToInt16(deviceNode.Tag);
                            deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                            deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                            if (deviceRows.Length == 1 && Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.Delta)
                            {
                                toolAvailableCount = STanalyser.Properties.Settings.Default.MaxToolCount - DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(deviceFilter).Length;
                            }
                        }
                    }
                }
            }

            return toolAvailableCount;
        }

        /// <summary>
        /// Check if device is a delta compatible device.
        /// </summary>
        /// <param name="deviceNode">Device tree node.</param>
        /// <returns>True = compatible. False = non compatible.</returns>
        private bool IsDeltaDeviceCompatible(TreeNode deviceNode)
        {
            // True for the Delta family group itself, or for a stored device whose row has the
            // Delta family. Any other node, and a device lookup miss (-1), give false.
            bool isCompatible = false;
            if (deviceNode != null)
            {
                if (deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta))
                {
                    isCompatible = true;
                }
                else if (deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
                {
                    isCompatible = GetDeviceFamilyTypeFromTreeNode(deviceNode) == (short)DeviceFamilyType.Delta;
                }
            }
            return isCompatible;
        }

        /// <summary>
        /// Check if device is a delta wrench device.
        /// </summary>
        /// <param name="deviceNode">Device tree node.</param>
        /// <returns>True = DWTA. False = non compatible.</returns>
        private bool IsDeltaWrenchDeviceCompatible(TreeNode deviceNode)
        {
            // Same test as the Delta one, against the Dwta family group name and the DeltaWrench
            // family.
            bool isCompatible = false;
            if (deviceNode != null)
            {
                if (deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta))
                {
                    isCompatible = true;
                }
                else if (deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
                {
                    isCompatible = GetDeviceFamilyTypeFromTreeNode(deviceNode) == (short)DeviceFamilyType.DeltaWrench;
                }
            }
            return isCompatible;
        }

        /// <summary>
        /// Check if device is a QSHIELD device.
        /// </summary>
        /// <param name="deviceNode">Device tree node.</param>
        /// <returns>True = QSHIELD. False = non compatible.</returns>
        private bool IsQShiledDeviceCompatible(TreeNode deviceNode)
        {
            // Same test again, against the QShield family group name and the QShield family.
            bool isCompatible = false;
            if (deviceNode != null)
            {
                if (deviceNode.Name.Equals(STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield))
                {
                    isCompatible = true;
                }
                else if (deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
                {
                    isCompatible = GetDeviceFamilyTypeFromTreeNode(deviceNode) == (short)DeviceFamilyType.QShield;
                }
            }
            return isCompatible;
        }

        /// <summary>
        /// Gets Nominal Torque from Pset node.
        /// </summary>
        /// <param name="psetNode">Pset node.</param>
        /// <returns>Nominal.</returns>
        private string GetPsetNominalTorqueFromTreeNode(TreeNode psetNode)
        {
            // Returns the pset's DF_Identifier as text, which IsPsetPastable compares as it is
            // with a device's Capacity. Empty when the node has no positive Tag or no single
            // matching pset.
            string nominalTorque = string.Empty;
            string psetFilter = string.Empty;
            DataRow[] psetRows = null;

            if (psetNode != null)
            {
                if (psetNode.Tag != null && Convert.ToInt16(psetNode.Tag) > 0)
                {
                    psetFilter = "DF_Number = " + psetNode.Tag.ToString();
                    psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(psetFilter);
                    if (psetRows.Length == 1)
                    {
                        nominalTorque = psetRows[0]["DF_Identifier"].ToString();
                    }
                }
            }

            return nominalTorque;
        }

        /// <summary>
        /// Gets Nominal from device node.
        /// </summary>
        /// <param name="deviceNode">Device node.</param>
        /// <returns>Nominal.</returns>
        private string GetDeviceNominalTorqueFromTreeNode(TreeNode deviceNode)
        {
            // Stays empty unless the node is a stored device with exactly one row and non-empty
            // DF_DeviceParameters.
            short deviceId = -1;
            string nominalTorque = string.Empty;
            string deviceFilter = string.Empty;
            DataRow[] deviceRows = null;
            if (deviceNode != null)
            {
                if (deviceNode.Name.Equals(Utilities.DEVICE_OBJECT))
                {
                    if (deviceNode.Tag != null && Convert.ToInt16(deviceNode.Tag) > 0)
                    {
                        deviceId = Convert.ToInt16(deviceNode.Tag);
                        deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                        deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                        if (deviceRows.Length == 1)
                        {
                            if (!string.IsNullOrEmpty(deviceRows[0]["DF_DeviceParameters"].ToString()))
                            {
                                // The parameters column holds XML. DeviceParamsWrench deserializes
                                // it and only its Capacity is kept.
                                DeviceParamsWrench deviceParams = new DeviceParamsWrench();
                                nominalTorque = deviceParams.DeserializeFromXmlString(deviceRows[0]["DF_DeviceParameters"].ToString()).Capacity;
                            }
                        }
                    }
                }
            }

            return nominalTorque;
        }

        /// <summary>
        /// Check if an user is tellenor team user. Only the invited users are allowed to access to Tool tab.
        /// </summary>
        /// <returns>True. Is invited. False. non invited.</returns>
        internal bool IsTELLENORTeamUser()
        {
            // Starts false. Any registry or environment exception also returns false.
            bool result = false;
            // Fixed domain that the current user's domain must equal after upper-casing.
            string validDomain = "OBRITIA";
            string hostname = string.Empty;
            string username = string.Empty;
            string domain = string.Empty;
            string[] lista = null;
            string registroTellenorTeamUser = string.Empty;
            string usuarioTellenorTeam = string.Empty;

            try
            {
                RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Dorsania\\CalleLor");
                if (regKey != null)
                {
                    // Read key value
                    lista = regKey.GetValue("TellenorTeamUser", "NONE@NONE").ToString().Split('@');
                    if (lista.Length == 2)
                    {
                        // The test below requires the first part to equal the machine name and the
                        // second the user name, all upper-cased: a value "host1@user1" matches
                        // machine HOST1 and user USER1 in the fixed domain.
                        usuarioTellenorTeam = lista[0].ToUpper();
                        registroTellenorTeamUser = lista[1].ToUpper();
                        domain = Environment.UserDomainName.ToUpper();
                        hostname = Environment.MachineName.ToUpper();
                        username = Environment.UserName.ToUpper();

                        if (domain.Equals(validDomain) && hostname.Equals(usuarioTellenorTeam) && username.Equals(registroTellenorTeamUser))
                            result = true;
                    }
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Get the status of the cipheer layer
        /// </summary>
        /// <returns>Cipher layer status</returns>
        private CommunicationManagerBLM.Common.CipherLayerStautus GetCipherLayerStatus()
        {
            // Returns UNKNOWN unless the mode is Normal, a connection exists and reports
            // connected, and the call succeeds with at least two result fields.
            STanalyserCommonCalls cloLocalProtocol = null;
            string[] asResult = null;
            CommunicationManagerBLM.Common.CipherLayerStautus cipherLayerStatus = CipherLayerStautus.CIPHER_LAYER_STATUS_UNKNOWN;

            try
            {
                if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal
                    && StartSTanalyserManagement.STAConn != null
                    && StartSTanalyserManagement.STAConn.IsConnected())
                {
                    cloLocalProtocol = StartSTanalyserManagement.STAProtocol;

                    if (cloLocalProtocol.GetCipherLayerStatus(out asResult) == CallResult.CallResult_OK && asResult.Length >= 2)
                    {
                        // The second result field is converted to a byte and cast to the enum. A
                        // non-numeric field throws, the exception is swallowed, and the status
                        // stays UNKNOWN.
                        cipherLayerStatus = (CipherLayerStautus)Convert.ToByte(asResult[1]);
                    }
                }
            }
            catch { }

            return cipherLayerStatus;
        }

        /// <summary>
        /// Check if device is connected to a QSHIELD with FW version 3.0 or later.
        /// </summary>
        /// <returns>True compatible. False non compatible.</returns>
        private bool IsQShieldFirmwareVersion()
        {
            // The threshold is major 3, minor 0: any major above 3 passes, and major 3 passes with
            // any minor.
            bool result = false;
            string[] fwVersion = null;
            string minorFw = string.Empty;
            string majorFw = string.Empty;
            int majorFW_qshield = 3;
            int minorFW_qshield = 0;
            int expectedParams = 2;

            try
            {
                // Only the digits of each part are kept: "V3.02" gives major 3 and minor 2, so
                // true. "2.9" gives false. "3.0.1" has three parts and gives false.
                fwVersion = RBUSTanalyzerManagement.FirmwareVersion.Split('.');
                if (fwVersion.Length == expectedParams)
                {
                    foreach (char c in fwVersion[0].ToCharArray())
                    {
                        if (Char.IsNumber(c)) majorFw += c.ToString();
                    }

                    foreach (char c in fwVersion[1].ToCharArray())
                    {
                        if (Char.IsNumber(c)) minorFw += c.ToString();
                    }

                    // A part with no digits makes Convert.ToInt32 throw on the empty string; the
                    // catch then returns false.
                    if ((Convert.ToInt32(majorFw) > majorFW_qshield))
                    {
                        result = true;
                    }
                    else if ((Convert.ToInt32(majorFw) == majorFW_qshield) && (Convert.ToInt32(minorFw) >= minorFW_qshield))
                    {
                        result = true;
                    }
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Check if connected device is managed by the application.
        /// </summary>
        /// <returns>True. Device is managed. False. Otherwise.</returns>
        private bool IsDeviceManaged()
        {
            // Starts true, so any device type without a case below, such as the Delta ones, is
            // managed.
            bool result = true;
            string errorMessage = string.Empty;

            try
            {
                // DeviceType is a short. Casting it to KnownDevices cannot fail; a value outside
                // the enum just matches no case.
                KnownDevices deviceType = (KnownDevices)RBUSTanalyzerManagement.DeviceType;
                switch (deviceType)
                {
                    case KnownDevices.QSHIELD:
                    case KnownDevices.DELTA_WRENCH:
                        // QSHIELD and DELTA_WRENCH are refused when IsQShieldFirmwareVersion
                        // reports version 3.0 or later. Older or unparsable versions are accepted.
                        if (IsQShieldFirmwareVersion())
                        {
                            result = false;
                            errorMessage = Utilities.GetLocalizedStringResource("IDS_DELTAWRENCH_GEN2FW_WARNING");
                        }
                        break;
                    case KnownDevices.BATTERY_TEST_MODULE:
                        // Battery test module: UNKNOWN means the status could not be read and is
                        // reported as disconnected. The three listed statuses are refused with the
                        // cipher layer warning. Any other value keeps the device managed.
                        CommunicationManagerBLM.Common.CipherLayerStautus cipherLayerStatus = GetCipherLayerStatus();

                        if (cipherLayerStatus != CommunicationManagerBLM.Common.CipherLayerStautus.CIPHER_LAYER_STATUS_UNKNOWN)
                        {
                            switch (cipherLayerStatus)
                            {
                                case CommunicationManagerBLM.Common.CipherLayerStautus.CIPHER_LAYER_STATUS_PRESENT_AND_ACTIVE:
                                case CommunicationManagerBLM.Common.CipherLayerStautus.CIPHER_LAYER_STATUS_PRESENT_AND_INACTIVE:
                                case CommunicationManagerBLM.Common.CipherLayerStautus.CIPHER_LAYER_STATUS_NOT_PRESENT:
                                    result = false;
                                    errorMessage = Utilities.GetLocalizedStringResource("IDS_QSHIELD_CIPHER_LAYER_WARNING");
                                    break;
                            }
                        }
                        else
                        {
                            result = false;
                            errorMessage = Utilities.GetLocalizedStringResource("IDS_QSHIELD_DISCONNECTED_WARNING");
                        }
                        break;
                    case KnownDevices.RBU_TALK:
                        // RBU_TALK devices are always refused by this check.
                        result = false;
                        errorMessage = Utilities.GetLocalizedStringResource("IDS_WRT_DISCONNECTED_WARNING");
                        break;
                }

                if (!result)
                {
                    // The warning is shown before the team-user override below, so an overridden
                    // user still sees it.
                    Utilities.InfoMessage(errorMessage);
                }
            }
            catch (Exception eError)
            {
                result = false;
                // Any exception refuses the device and is shown as a critical message.
                Utilities.Critical(eError.Message);
            }

            // A positive IsTELLENORTeamUser result overrides every refusal above, including the
            // exception path.
            if (IsTELLENORTeamUser()) // Only TELLENOR users can access
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Call to a function corresponding with the selected treeview node.
        /// </summary>
        internal void oDocTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
            // In Normal mode the import items and the campaign export item are disabled for every
            // selection. In other modes, only the two licence types listed enable create, import
            // and export for psets and tools. With any other licence those items keep their last
            // state.
            if (RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Normal)
            {
                oPSetGroupMenu.Items["ImportPset"].Enabled = false;
                oToolGroupMenu.Items["ImportTool"].Enabled = false;
                oCampaignGroupMenu.Items["ImportCampaign"].Enabled = false;
                oCampaignGroupMenu.Items["ExportCampaign"].Enabled = false;
            }
            else if (MainFrame.LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.OBRITIA_AREA_LICENCE) ||
                    MainFrame.LicenceType == Convert.ToInt16(CommunicationManagerBLM.Common.LicenceType.TEST_SITE_LICENCE))
            {
                oPSetGroupMenu.Items["CreatePSet"].Enabled = true;
                oPSetGroupMenu.Items["ImportPset"].Enabled = true;
                oPSetGroupMenu.Items["ExportPset"].Enabled = true;
                oToolGroupMenu.Items["CreateTool"].Enabled = true;
                oToolGroupMenu.Items["ImportTool"].Enabled = true;
                oToolGroupMenu.Items["ExportTool"].Enabled = true;
            }

            // The panel is rebuilt only when the selected node changes. A TRANSDUCER_ACTA node
            // with a null Tag is rebuilt on every call; OnClickNode uses this to refresh it when
            // it is clicked again.
            if (e.Node != _clickedNode || (e.Node.Name.Equals(Utilities.TRANSDUCER_ACTA) && e.Node.Tag == null))
            {
                // Before we leave current pane, we need to check if there is something not saved and ask a confirmation
                if (((MainFrame)MdiParent).AlertForUnsavedChanges(false))
                {
                    // Keeping unsaved changes puts the previous node back. That selection raises
                    // AfterSelect again with e.Node equal to _clickedNode, which the test above
                    // normally skips, so the user is not asked twice.
                    oDocTree.SelectedNode = _clickedNode;
                    return;
                }

                // DocumentManagement updates the tree images for the new node's name before the
                // panel is rebuilt.
                _manDocUI.SetNodesImage(e.Node.Name);

                // we store the node clicked
                _clickedNode = e.Node;
                // Every branch below follows one pattern: clear Panel2, set the nine detail fields
                // to null, set the main frame's buttons, add at most one control, then rebuild the
                // header. The FILE root is matched by its upper-cased name with no Tag, gets no
                // control, and has every action disabled.
                if (e.Node.Name.Equals(Utilities.FILE_OBJECT.ToUpper()) && e.Node.Tag == null)
                {
                    // Controls.Clear removes the previous control from the panel but does not
                    // dispose it.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;


                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                }
                else if (e.Node.Name.Equals(Utilities.USB_OBJECT) && e.Node.Tag == null)
                {
                    // The USB root, also with no Tag, is handled exactly like the FILE root.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;

                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                }
                else if (e.Node.Name.Equals(Utilities.TRANSDUCER_OBJECT) && e.Node.Tag == null)
                {
                    // A transducer group with no Tag is handled like the roots, except that the
                    // header also shows the node's caption.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;

                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.TRANSDUCER_ACTA) && e.Node.Tag == null)
                {
                    // A TRANSDUCER_ACTA group with no Tag hosts a new TransducerDigitalCtrl. This
                    // branch also runs when the same node is clicked again, which creates a fresh
                    // control each time.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;

                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    // Controls[0] is the control just added, because Clear emptied the panel
                    // first.
                    _transducerDigitalCtrl = new TransducerDigitalCtrl(MdiParent, this);
                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(_transducerDigitalCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.TRANSDUCER_NO_ACTA) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) == 0)
                {
                    // Transducer list (Tag 0): create and select are enabled; copy, delete, export
                    // and import stay off.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;

                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    // Paste turns on only when the copied node's parent is also a
                    // TRANSDUCER_NO_ACTA list.
                    if (((MainFrame)MdiParent).CopiedNode != null && ((MainFrame)MdiParent).CopiedNode.Parent != null &&
                        ((MainFrame)MdiParent).CopiedNode.Parent.Name.Equals(Utilities.TRANSDUCER_NO_ACTA))
                    {
                        ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = true;
                    }
                    else
                    {
                        ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    }
                    
                    // The list control is local; this window keeps no reference to it once it is
                    // docked.
                    TransducerListCtrl transducerListCtrl = new TransducerListCtrl(MdiParent, this);
                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(transducerListCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.PSET_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) == 0)
                {
                    // This is the pset list of a family group or a stored device. Paste is decided
                    // by IsPsetPastable against the node copied in the main frame. Import is
                    // enabled only in Fenrivio mode.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Fenrivio ? true : false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = IsPsetPastable(((MainFrame)MdiParent).CopiedNode, e.Node);
                    // For a family group, deviceId stays -1 and deviceType is the parent node's
                    // Name. For a stored device, both are replaced from its DT_Device row.
                    short deviceId = -1;
                    string deviceType = e.Node.Parent.Name;
                    if (e.Node.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && e.Node.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Tag) > 0)
                    {
                        // Pset lists of stored devices never offer import or export, overriding
                        // the toolbar values set just above.
                        oPSetGroupMenu.Items["ImportPset"].Enabled = false;
                        oPSetGroupMenu.Items["ExportPset"].Enabled = false;
                        ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;
                        ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;

                        deviceId = Convert.ToInt16(e.Node.Parent.Tag);
                        string deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                        DataRow[] deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                        if (deviceRows.Length == 1)
                        {
                            if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.Delta)
                            {
                                // A device whose pset links already equal its family limit loses
                                // the create action. Example: with MaxPSetCount 50 and 50 links,
                                // CreatePSet and the pset button are disabled. Nothing in this
                                // branch enables CreatePSet again; in non-Normal modes the licence
                                // test at the top of the method does.
                                deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta;
                                if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(deviceFilter).Length == STanalyser.Properties.Settings.Default.MaxPSetCount)
                                {
                                    //form is full, don't allow to create new ones
                                    oPSetGroupMenu.Items["CreatePSet"].Enabled = false;
                                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                                }
                            }
                            else if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.DeltaWrench)
                            {
                                deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta;
                                if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(deviceFilter).Length == STanalyser.Properties.Settings.Default.MaxPSetCountDWTA)
                                {
                                    //form is full, don't allow to create new ones
                                    oPSetGroupMenu.Items["CreatePSet"].Enabled = false;
                                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                                }
                            }
                            else if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.QShield)
                            {
                                deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield;
                                if (DataSourceManager.GetCurrentDataSource.DT_PsetDevice.Select(deviceFilter).Length == STanalyser.Properties.Settings.Default.MaxPSetCountQSHIELD)
                                {
                                    //form is full, don't allow to create new ones
                                    oPSetGroupMenu.Items["CreatePSet"].Enabled = false;
                                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                                }
                            }
                        }
                    }

                    // PsetListCtrl gets the resolved family name and the device id, which is -1
                    // for a family group.
                    PsetListCtrl psetCtrl = new PsetListCtrl(MdiParent, this, deviceType, deviceId);

                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(psetCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    // Header reads the details caption, then the parent's caption, then the node's
                    // caption.
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.TOOL_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) == 0)
                {
                    // Tool list (Tag 0): same pattern as the pset list, with IsToolPastable
                    // deciding paste.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Fenrivio ? true : false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = IsToolPastable(((MainFrame)MdiParent).CopiedNode, e.Node);
                    short deviceId = -1;
                    string deviceType = e.Node.Parent.Name;
                    // For a stored device, import and export are turned off. Only the Delta family
                    // changes deviceType; other families keep the parent node's Name.
                    if (e.Node.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && e.Node.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Tag) > 0)
                    {
                        oToolGroupMenu.Items["ImportTool"].Enabled = false; 
                        oToolGroupMenu.Items["ExportTool"].Enabled = false;
                        ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;
                        ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;

                        deviceId = Convert.ToInt16(e.Node.Parent.Tag);
                        string deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                        DataRow[] deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                        if (deviceRows.Length == 1 )
                        {
                            if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.Delta)
                            {
                                deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta;
                            }
                          
                            // Once the device row is found, the MaxToolCount limit is tested for
                            // every family; reaching it exactly disables create.
                            if (DataSourceManager.GetCurrentDataSource.DT_ToolDevice.Select(deviceFilter).Length == STanalyser.Properties.Settings.Default.MaxToolCount)
                            {
                                //form is full, don't allow to create new ones
                                oToolGroupMenu.Items["CreateTool"].Enabled = false;
                                ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                            }
                        }
                    }
                    ToolListCtrl toolCtrl = new ToolListCtrl(MdiParent, this, deviceType, deviceId);

                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(toolCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.CAMPAIGN_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) == 0)
                {
                    // Campaign list (Tag 0): export and import are enabled only in the Fenrivio
                    // mode.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();

                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Fenrivio ? true : false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.Fenrivio ? true : false;

                    // Paste is enabled when the copied node is a campaign item whose grandparent
                    // caption equals this list's parent caption. The comparison is on caption
                    // text, not on node identity.
                    if (((MainFrame)MdiParent).CopiedNode != null && ((MainFrame)MdiParent).CopiedNode.Parent != null && ((MainFrame)MdiParent).CopiedNode.Parent.Parent != null &&
                        ((MainFrame)MdiParent).CopiedNode.Parent.Name.Equals(Utilities.CAMPAIGN_OBJECT) && ((MainFrame)MdiParent).CopiedNode.Parent.Parent.Text.Equals(e.Node.Parent.Text))
                    {
                        ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = true;
                    }
                    else
                    {
                        ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    }

                    // Unlike the tool list, all three known families are mapped to their family
                    // name here.
                    short deviceId = -1;
                    string deviceType = e.Node.Parent.Name;
                    if (e.Node.Parent.Name.Equals(Utilities.DEVICE_OBJECT) && e.Node.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Tag) > 0)
                    {
                        deviceId = Convert.ToInt16(e.Node.Parent.Tag);
                        string deviceFilter = "DF_DeviceId = " + deviceId.ToString();
                        DataRow[] deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select(deviceFilter);
                        if (deviceRows.Length == 1)
                        {
                            if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.Delta)
                            {
                                deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDelta;
                            }
                            else if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.DeltaWrench)
                            {
                                deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeDwta;
                            }
                            else if (Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == (short)DeviceFamilyType.QShield)
                            {
                                deviceType = STanalyser.Properties.Settings.Default.DeviceFamilyTypeQShield;
                            }
                        }
                    }

                    CampaignListCtrl campCtrl = new CampaignListCtrl(MdiParent, this, deviceType, deviceId);

                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(campCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.DEVICE_GROUP_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) == 0)
                {
                    // Device group (Tag 0): every action is disabled.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;

                    // The filter control is chosen by comparing the node's caption with localized
                    // strings. A caption that matches neither leaves Panel2 empty.
                    if (e.Node.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_DATA_COLLECTORS")))
                    {
                        General.FindFiltersCtrl dataCollectorsFindFilters = new General.FindFiltersCtrl(MdiParent, this, (int)Campaign.CampaignCtrl.DeviceFamilySelector.Delta);
                        splitContainerAsseblyLineDetail.Panel2.Controls.Add(dataCollectorsFindFilters);
                        splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                    }
                    else if (e.Node.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_WRENCHES")))
                    {
                        General.FindFiltersCtrl wrenchFindFilters = new General.FindFiltersCtrl(MdiParent, this, (int)Campaign.CampaignCtrl.DeviceFamilySelector.Wrench);
                        splitContainerAsseblyLineDetail.Panel2.Controls.Add(wrenchFindFilters);
                        splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                    }
                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.BENCH_GROUP_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) == -1)
                {
                    // The bench group is recognised by Tag -1, not 0. Its filter control appears
                    // only when the caption matches IDS_DOCTREE_BENCHES.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;

                    if (e.Node.Text.Equals(Utilities.GetLocalizedStringResource("IDS_DOCTREE_BENCHES")))
                    {
                        General.FindFiltersCtrl benchesFindFilters = new General.FindFiltersCtrl(MdiParent, this, (int)Campaign.CampaignCtrl.DeviceFamilySelector.Bench);
                        splitContainerAsseblyLineDetail.Panel2.Controls.Add(benchesFindFilters);
                        splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                    }

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Parent.Name.Equals(Utilities.TOOL_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) > 0)
                {
                    // Single tool (parent TOOL_OBJECT, Tag above 0). The device id comes from the
                    // grandparent only when that is a stored device with a positive Tag; otherwise
                    // it stays -1.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    // For tools and psets, copy and delete are decided by the main frame's
                    // IsCopyAllowed and IsDeleteAllowed for this node.
                    if (((MainFrame)MdiParent).IsCopyAllowed(e.Node))
                    {
                        ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = true;
                    }
                    else
                    {
                        ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    }

                    if (((MainFrame)MdiParent).IsDeleteAllowed(e.Node))
                    {
                        ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = true;
                    }
                    else
                    {
                        ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    }

                    short deviceId = -1;
                    if (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Parent.Tag) > 0 && e.Node.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT))
                    {
                        deviceId = Convert.ToInt16(e.Node.Parent.Parent.Tag);
                    }

                    // if the new Tool row has been selected, then the binary details area should be without any value for Tool serial number
                    if (e.Node.ToolTipText.Equals("NEW"))
                    {
                        // A ToolTipText of "NEW" marks a node just created. It is passed as the
                        // new flag and then cleared below, so selecting the node again opens it as
                        // an existing tool.
                        _toolDetailsCtrl = new ToolDetailsCtrl(e.Node.Name, true, MdiParent, this, deviceId);
                    }
                    else 
                    {
                        _toolDetailsCtrl = new ToolDetailsCtrl(e.Node.Name, false, MdiParent, this, deviceId);
                    }
                    e.Node.ToolTipText = string.Empty;
                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(_toolDetailsCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Parent.Name.Equals(Utilities.CAMPAIGN_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) > 0)
                {
                    // Single campaign: copy and delete are always enabled, without asking the main
                    // frame as the tool and pset items do.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    short deviceId = -1;
                    if (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Parent.Tag) > 0 && e.Node.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT))
                    {
                        deviceId = Convert.ToInt16(e.Node.Parent.Parent.Tag);
                    }
                    if (e.Node.ToolTipText.Equals("NEW"))
                    {
                        _campaignDetailsCtrl = new CampaignDetailsCtrl(e.Node.Name, true, MdiParent, this, deviceId);
                    }
                    else
                    {
                        _campaignDetailsCtrl = new CampaignDetailsCtrl(e.Node.Name, false, MdiParent, this, deviceId);
                    }
                    e.Node.ToolTipText = string.Empty;
                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(_campaignDetailsCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Parent.Name.Equals(Utilities.PSET_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) > 0)
                {
                    // Single pset: the detail control depends on the family stored on the pset
                    // row, not on where the node sits in the tree.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    if (((MainFrame)MdiParent).IsCopyAllowed(e.Node))
                    {
                        ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = true;
                    }
                    else
                    {
                        ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    }

                    if (((MainFrame)MdiParent).IsDeleteAllowed(e.Node))
                    {
                        ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = true;
                    }
                    else
                    {
                        ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;
                    }

                    // Psets are found by name, with single quotes doubled for the DataTable
                    // filter, so the name A'1 becomes 'A''1'. With several matches the first row
                    // is used. With none, the panel stays empty but the header is still built.
                    string psetFilter = "DF_Name = '" + e.Node.Name.Replace("'", "''") + "'";
                    DataRow[] psetRows = DataSourceManager.GetCurrentDataSource.DT_Pset.Select(psetFilter);
                    if (psetRows.Length != 0)
                    {
                        if (Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
                        {
                            short deviceId = -1;
                            // PsetFamilyType is a shared static in BaseObjectsUIBLM, set before
                            // the control is created, so the control and any other reader see this
                            // pset's family.
                            BaseObjectsUIBLM.Utilities.PsetFamilyType = Convert.ToByte(DeviceFamilyType.Delta);
                            if (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Parent.Tag) > 0 && e.Node.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT))
                            {
                                deviceId = Convert.ToInt16(e.Node.Parent.Parent.Tag);
                            }
                            // if the new Pset row has been selected, then the binary details area should be without any value for Pset serial number
                            if (e.Node.ToolTipText.Equals("NEW"))
                            {
                                // Flags by marker: NEW gives (true, false), COPY gives (true,
                                // true), and anything else gives (false, false).
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, true, false, MdiParent, this, deviceId);
                            }
                            else if (e.Node.ToolTipText.Equals("COPY"))
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, true, true, MdiParent, this, deviceId);
                            }
                            else
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, false, false, MdiParent, this, deviceId);
                            }
                            e.Node.ToolTipText = string.Empty;
                            splitContainerAsseblyLineDetail.Panel2.Controls.Add(_psetDetailsCtrl_Delta);
                            splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                        }
                        else if (Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.DeltaWrench))
                        {
                            short deviceId = -1;
                            BaseObjectsUIBLM.Utilities.PsetFamilyType = Convert.ToByte(DeviceFamilyType.DeltaWrench);
                            if (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Parent.Tag) > 0 && e.Node.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT))
                            {
                                deviceId = Convert.ToInt16(e.Node.Parent.Parent.Tag);
                            }
                            // if the new Pset row has been selected, then the binary details area should be without any value for Pset serial number
                            if (e.Node.ToolTipText.Equals("NEW"))
                            {
                                _psetDetailsCtrl_Dwta = new PsetDetailsCtrl_Dwta(e.Node.Name, true, false, MdiParent, this, deviceId);
                            }
                            else if (e.Node.ToolTipText.Equals("COPY"))
                            {
                                _psetDetailsCtrl_Dwta = new PsetDetailsCtrl_Dwta(e.Node.Name, true, true, MdiParent, this, deviceId);
                            }
                            else
                            {
                                _psetDetailsCtrl_Dwta = new PsetDetailsCtrl_Dwta(e.Node.Name, false, false, MdiParent, this, deviceId);
                            }
                            e.Node.ToolTipText = string.Empty;
                            splitContainerAsseblyLineDetail.Panel2.Controls.Add(_psetDetailsCtrl_Dwta);
                            splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                        }
                        else if (Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.QShield))
                        {
                            short deviceId = -1;
                            // QShield psets reuse the Dwta detail control and its field.
                            BaseObjectsUIBLM.Utilities.PsetFamilyType = Convert.ToByte(DeviceFamilyType.QShield);
                            if (e.Node.Parent.Parent != null && e.Node.Parent.Parent.Tag != null && Convert.ToInt16(e.Node.Parent.Parent.Tag) > 0 && e.Node.Parent.Parent.Name.Equals(Utilities.DEVICE_OBJECT))
                            {
                                deviceId = Convert.ToInt16(e.Node.Parent.Parent.Tag);
                            }
                            // if the new Pset row has been selected, then the binary details area should be without any value for Pset serial number
                            if (e.Node.ToolTipText.Equals("NEW"))
                            {
                                _psetDetailsCtrl_Dwta = new PsetDetailsCtrl_Dwta(e.Node.Name, true, false, MdiParent, this, deviceId);
                            }
                            else if (e.Node.ToolTipText.Equals("COPY"))
                            {
                                _psetDetailsCtrl_Dwta = new PsetDetailsCtrl_Dwta(e.Node.Name, true, true, MdiParent, this, deviceId);
                            }
                            else
                            {
                                _psetDetailsCtrl_Dwta = new PsetDetailsCtrl_Dwta(e.Node.Name, false, false, MdiParent, this, deviceId);
                            }
                            e.Node.ToolTipText = string.Empty;
                            splitContainerAsseblyLineDetail.Panel2.Controls.Add(_psetDetailsCtrl_Dwta);
                            splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                        }
                        else if (Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart))
                        {
                            // Cart and Cart2 psets use the Delta control with device id -1, even
                            // when they sit under a device node.
                            BaseObjectsUIBLM.Utilities.PsetFamilyType = Convert.ToByte(DeviceFamilyType.Cart);
                            if (e.Node.ToolTipText.Equals("NEW"))
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, true, false, MdiParent, this, -1);
                            }
                            else if (e.Node.ToolTipText.Equals("COPY"))
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, true, true, MdiParent, this, -1);
                            }
                            else
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, false, false, MdiParent, this, -1);
                            }
                            e.Node.ToolTipText = string.Empty;
                            splitContainerAsseblyLineDetail.Panel2.Controls.Add(_psetDetailsCtrl_Delta);
                            splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                        }
                        else if (Convert.ToByte(psetRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Cart2))
                        {
                            BaseObjectsUIBLM.Utilities.PsetFamilyType = Convert.ToByte(DeviceFamilyType.Cart2);
                            if (e.Node.ToolTipText.Equals("NEW"))
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, true, false, MdiParent, this, -1);
                            }
                            else if (e.Node.ToolTipText.Equals("COPY"))
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, true, true, MdiParent, this, -1);
                            }
                            else
                            {
                                _psetDetailsCtrl_Delta = new PsetDetailsCtrl_Delta(e.Node.Name, false, false, MdiParent, this, -1);
                            }
                            e.Node.ToolTipText = string.Empty;
                            splitContainerAsseblyLineDetail.Panel2.Controls.Add(_psetDetailsCtrl_Delta);
                            splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;
                        }
                    }

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Parent.Name.Equals(Utilities.TRANSDUCER_NO_ACTA) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) > 0)
                {
                    // Single transducer under a TRANSDUCER_NO_ACTA list: copy and delete are
                    // always enabled, and "NEW" marks a row just created.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = true;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    // if the new Transducer row has been selected, then the binary details area should be without any value for Transducer serial number
                    if (e.Node.ToolTipText.Equals("NEW"))
                    {
                        _transducerDetailsCtrl = new TransducerDetailsCtrl(e.Node.Name, true, MdiParent, this );
                    }
                    else 
                    {
                        _transducerDetailsCtrl = new TransducerDetailsCtrl(e.Node.Name, false, MdiParent, this );
                    }
                    e.Node.ToolTipText = string.Empty;
                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(_transducerDetailsCtrl);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.PARAMETERS_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) > 0)
                {
                    // Device settings node: its Tag holds the device id, and every toolbar action
                    // is disabled.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;

                    // The settings node of a device carries the device id; data collectors get
                    // the Delta panel, wrenches (DeltaWrench, QShield) the Dwta one. A device just
                    // made by NewDevice is marked NEW, so its first save inserts it.
                    DataRow[] deviceRows = DataSourceManager.GetCurrentDataSource.DT_Device.Select("DF_DeviceId = " + e.Node.Tag.ToString());
                    // A missing or duplicated device row also takes the else path, so it gets the
                    // Dwta control.
                    if (deviceRows.Length == 1 && Convert.ToByte(deviceRows[0]["DF_DeviceFamilyType"]) == Convert.ToByte(DeviceFamilyType.Delta))
                    {
                        _deviceParamsCtrl_Delta = new DeviceParamsCtrl_Delta(Convert.ToInt16(e.Node.Tag), e.Node.ToolTipText.Equals("NEW"), MdiParent, this);
                        splitContainerAsseblyLineDetail.Panel2.Controls.Add(_deviceParamsCtrl_Delta);
                    }
                    else
                    {
                        _deviceParamsCtrl_Dwta = new DeviceParamsCtrl_Dwta(Convert.ToInt16(e.Node.Tag), e.Node.ToolTipText.Equals("NEW"), MdiParent, this);
                        splitContainerAsseblyLineDetail.Panel2.Controls.Add(_deviceParamsCtrl_Dwta);
                    }
                    e.Node.ToolTipText = string.Empty;
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else if (e.Node.Name.Equals(Utilities.TRANSDUCER_OBJECT) && e.Node.Tag != null && Convert.ToInt32(e.Node.Tag) > 0)
                {
                    // Transducer node of a stored device (Tag above 0): a
                    // DeviceTransducersCtrl_Delta is built for that device and every action is
                    // disabled.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = false;

                    // Tag must hold a boxed short here: the cast unboxes it directly, and any
                    // other boxed type throws InvalidCastException.
                    _deviceTransducersCtrl_Delta = new DeviceTransducersCtrl_Delta((short)e.Node.Tag, MdiParent, this);
                    splitContainerAsseblyLineDetail.Panel2.Controls.Add(_deviceTransducersCtrl_Delta);
                    splitContainerAsseblyLineDetail.Panel2.Controls[0].Dock = DockStyle.Fill;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Parent.Text;
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
                else
                {
                    // Any other node clears the panel and disables every action but the delete of a
                    // device, leaving only the header with the node caption.
                    splitContainerAsseblyLineDetail.Panel2.Controls.Clear();
                    _psetDetailsCtrl_Dwta = null;
                    _psetDetailsCtrl_Delta = null;
                    _toolDetailsCtrl = null;
                    _campaignDetailsCtrl = null;
                    _transducerDetailsCtrl = null;
                    _transducerDigitalCtrl = null;
                    _deviceParamsCtrl_Dwta = null;
                    _deviceParamsCtrl_Delta = null;
                    _deviceTransducersCtrl_Delta = null;
                    ((MainFrame)MdiParent).toolStripButtonTransducer.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonPset.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonTool.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCampaign.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonCopy.Enabled = false;
                    // A device of the database (Tag = its id) can be deleted from here.
                    ((MainFrame)MdiParent).toolStripButtonDelete.Enabled = e.Node.Name.Equals(Utilities.DEVICE_OBJECT) && e.Node.Tag != null;
                    ((MainFrame)MdiParent).toolStripButtonPaste.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonSelect.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonExport.Enabled = false;
                    ((MainFrame)MdiParent).toolStripButtonImport.Enabled = false;

                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                    toolStripTextBoxAssemblyLineDetail.Text += " / " + e.Node.Text;
                }
            }
        }

        /// <summary>
        /// Evento di click sul Node
        /// </summary>
        private void OnClickNode(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right-click only moves the selection, so AfterSelect rebuilds the panel for the
            // node under the cursor.
            if (e.Button == MouseButtons.Right)
            {
                oDocTree.SelectedNode = e.Node; // select on mouse right mouse click
            }
            else
            {
                // Clicking the TRANSDUCER_ACTA node that is already selected does not raise
                // AfterSelect, so the handler is called here with a new event argument to rebuild
                // the digital transducer panel.
                if (e.Node.Name.Equals(Utilities.TRANSDUCER_ACTA) && oDocTree.SelectedNode != null && oDocTree.SelectedNode.Name.Equals(e.Node.Name))
                {
                    TreeViewEventArgs eTree = new TreeViewEventArgs(e.Node);
                    oDocTree_AfterSelect(sender, eTree);
                }
            }
        }

        /// <summary>
        /// Evento di mouse double click sul Node
        /// </summary>
        private void OnDoubleClickNode(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        /// <summary>
        /// It manages the closing of the main window when connection is closed.
        /// </summary>
        /// <param name="parIsConnected">A bool value indicating if device is connected or not.</param>
        public void OnNotifyConnectionStatus(Boolean parIsConnected)
        {
            // Only a disconnect is handled; a connected notification does nothing.
            if (!parIsConnected)
            {
                if (DataSourceManager.LastSourceType == DataSourceManager.SourceTypes.USB)
                {
                    // When the USB source was active, the window falls back to the file source.
                    // The source type is NotDefined while the USB tree is cleared, then set to
                    // File.
                    General.SynchronizationWnd.SavingPhase = false;

                    DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.NotDefined;
                    _manDocUI.LTA_ClearUSBTree();
                    DataSourceManager.LastSourceType = DataSourceManager.SourceTypes.File;

                    DataSourceManager.LastOperationType = DataSourceManager.OperationTypes.Open;

                    // After a disconnect the application runs in Fenrivio mode with an UNKNOWN
                    // device, and the FILE tree is rebuilt as an initialisation from the current
                    // data source.
                    RBUSTanalyzerManagement.RBUAppMode = RBUSTanalyzerManagement.RBUApplicationModes.Fenrivio;
                    RBUSTanalyzerManagement.DeviceType = Convert.ToInt16(KnownDevices.UNKNOWN);
                    _manDocUI.LTA_UpdateDocTree(Utilities.FILE_OBJECT, string.Empty, DataSourceManager.GetCurrentDataSource, true);
                    toolStripTextBoxAssemblyLineDetail.Text = Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");

                    ((MainFrame)MdiParent).oSaveLTABtn.Enabled = false;
                    ((MainFrame)MdiParent).oUndoLTABtn.Enabled = false;
                }

                // Statistics windows are destroyed on every disconnect, whatever the previous
                // source type.
                Utilities.DestroyForms(this, typeof(Statistics.StatisticsWnd));

                if (StartSTanalyserManagement.LogEnabled)
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Device disconnected - forms destroyed");
            }
        }

        /// <summary>
        /// Empty handler; closing is never cancelled here.
        /// </summary>
        private void DocumentWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Cleaning of pointer window.
        /// </summary>
        private void DocumentWnd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The frame's reference is cleared when it holds any DocumentLTAWnd, not only when it
            // holds this instance.
            if ((StartSTanalyserManagement.STanalyserMdiFrame._documentWnd != null)
                && (StartSTanalyserManagement.STanalyserMdiFrame._documentWnd is DocumentLTAWnd))
            {
                StartSTanalyserManagement.STanalyserMdiFrame._documentWnd = null;
            }
        }

        /// <summary>
        /// It calls a special method in the DocumentManagement object passing his.
        /// </summary>
        private void DocumentWnd_Load(object sender, EventArgs e)
        {
            try
            {
                // A failed Fenrivio check only leaves the menu hidden.
                if (IsFenrivioAvailable())
                {
                    StartSTanalyserManagement.STanalyserMdiFrame.menuFenrivio.Visible = true;
                }
            }
            catch { }

            // Find searches every level, and its key comparison ignores case, so the upper-cased
            // FILE root name set in the constructor is still found.
            if (oDocTree.Nodes.Find(Utilities.FILE_OBJECT, true).Length != 0)
            {
                oDocTree.Nodes.Find(Utilities.FILE_OBJECT, true)[0].SelectedImageIndex = (int)ImageIndexTreeView.File;
                oDocTree.Nodes.Find(Utilities.FILE_OBJECT, true)[0].ImageIndex = (int)ImageIndexTreeView.File;
            }

            // The USB root is read without a length check; the constructor names the second root
            // USB_OBJECT.
            oDocTree.Nodes.Find(Utilities.USB_OBJECT, true)[0].SelectedImageIndex = (int)ImageIndexTreeView.USB;
            oDocTree.Nodes.Find(Utilities.USB_OBJECT, true)[0].ImageIndex = (int)ImageIndexTreeView.USB;


            // update the main menu bar using the specialized method
            StartSTanalyserManagement.STanalyserMdiFrame.UpdateToolbarInterfaceLTA();

            // Headers are fitted once at load, after the toolbar update.
            ResizeAssemblyLineHeaders();


            // The FTP server starts automatically only when the Delta cart button is enabled and
            // auto-start is set. Its settings are applied before the start handler runs.
            if (StartSTanalyserManagement.STanalyserMdiFrame.oDeltaCartLTABtn.Enabled && StartSTanalyserManagement.STanalyserMdiFrame.FTPServerAutoStart)
            {
                StartSTanalyserManagement.STanalyserMdiFrame.FTPServerSettings();
                StartSTanalyserManagement.STanalyserMdiFrame.oFTPServerStart_Click(sender, new System.ComponentModel.HandledEventArgs());
            }
        }

        /// <summary>
        /// It manages the button click commando on the Tree View window.
        /// </summary>
        private void TreeViewExpand_Click(object sender, EventArgs e)
        {
            oDocTree.ExpandAll();
        }

        private void TreeViewCollapse_Click(object sender, EventArgs e)
        {
            oDocTree.CollapseAll();
        }

        /// <summary>
        /// Context-menu create items forward to the main frame's toolbar handlers, so the create
        /// rules live there.
        /// </summary>
        private void OnCreatePSet(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).toolStripButtonPset_Click(new object(), new EventArgs());
        }

        private void OnCreateTransducer(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).toolStripButtonTransducer_Click(new object(), new EventArgs());
        }

        private void OnCreateTool(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).toolStripButtonTool_Click(new object(), new EventArgs());
        }

        private void OnCreateCampaign(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).toolStripButtonCampaign_Click(new object(), new EventArgs());
        }

        private void oConnectionMenuGroup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt from scratch on every opening; the designer's items are cleared
            // first.
            bool itemAdded = false;
            ToolStripMenuItem itemMenu = null;

            oConnectionMenuGroup.Items.Clear();
            // Last connection mode from the registry: 'S' for serial or 'E' for ethernet,
            // defaulting to 'S' when absent. The serial item is bold when the mode is 'S'.
            char lastConType = Convert.ToChar(StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastConnMode", 'S'));
            string port = ((string)StartSTanalyserManagement.RegistryManagement.GetRegistryValue("CommPort", "COM0")).ToString();
            // "COM0" is the default when no port is stored, and it means no serial entry is
            // offered.
            if (!port.Equals("COM0"))
            {
                itemMenu = new ToolStripMenuItem();
                itemMenu.Text = Utilities.USB_OBJECT + " (" + port + ")";
                // Tags use mode|address: "S|COM3" for serial and "E|ip:port" for ethernet.
                // MenuGroupItem_Click splits them at '|'.
                itemMenu.Tag = "S|" + port;
                if (lastConType == 'S')
                {
                    itemMenu.Font = new Font(itemMenu.Font, FontStyle.Bold);
                }

                itemMenu.Image = oImageList.Images["CommPort"];
                itemMenu.Click += new EventHandler(MenuGroupItem_Click);
                oConnectionMenuGroup.Items.Add(itemMenu);
                itemAdded = true;
            }
            DataSet filtredFavourites = ManageExternalFavorite.GetListFavourite();
            // A favourites table counts as added even with no rows, so the menu opens. With no COM
            // port and no favourites data set, the opening is cancelled.
            if (filtredFavourites != null && filtredFavourites.Tables != null && filtredFavourites.Tables[0].Rows != null)
            {
                if (itemAdded)
                {
                    // The separator appears only between the serial item and the favourites.
                    oConnectionMenuGroup.Items.Add(new ToolStripSeparator());
                }
                
                string ethernetConn = "";
                if (lastConType == 'E')
                {
                    ethernetConn = ((string)StartSTanalyserManagement.RegistryManagement.GetRegistryValue("STALastEthernetConfig", "")).Trim();
                }

                foreach(DataRow row in filtredFavourites.Tables[0].Rows)
                {
                    itemMenu = new ToolStripMenuItem();
                    itemMenu.Text = row["DeviceName"].ToString().Trim() + " (" + row["IPAddress"].ToString().Trim() + ":" + row["Port"].ToString().Trim() + ")";
                    itemMenu.Tag = "E|" + row["IPAddress"].ToString().Trim() + ":" + row["Port"].ToString().Trim();
                    itemMenu.Click += new EventHandler(MenuGroupItem_Click);
                    // The favourite whose ip:port equals the last ethernet configuration is bold.
                    // ethernetConn stays empty unless the last mode was 'E', so no favourite is
                    // bold after a serial connection.
                    if (ethernetConn.Equals(row["IPAddress"].ToString().Trim() + ":" + row["Port"].ToString().Trim()))
                    {
                        itemMenu.Font = new Font(itemMenu.Font, FontStyle.Bold);
                    }
                    itemMenu.Image = oImageList.Images["STanalyser"];
                    oConnectionMenuGroup.Items.Add(itemMenu);
                }
                itemAdded = true;
            }

            // Cancelling when nothing was added keeps an empty menu from opening.
            e.Cancel = !itemAdded;
        }

        private void MenuGroupItem_Click(object sender, EventArgs e)
        {
            // Before establishing a new connection, check if current document has unsaved modifications
            if (((MainFrame)MdiParent).AlertForUnsavedChanges(false))
                return;

            // A null Tag does nothing, even after the unsaved-changes prompt was passed.
            object itemTag = ((ToolStripMenuItem)sender).Tag;
            if (itemTag != null)
            {
                string[] conns = itemTag.ToString().Split(new char[] { '|' });

                // The chosen mode is stored, and for ethernet the ip:port after '|' is stored too.
                // A serial choice stores no port; the port shown in the menu was already read from
                // the registry.
                StartSTanalyserManagement.RegistryManagement.SetRegistryValue("STALastConnMode", conns[0]);
                if (conns[0].Equals("E"))
                {
                    StartSTanalyserManagement.RegistryManagement.SetRegistryValue("STALastEthernetConfig", conns[1]);
                }

                // The shared protocol is reset to null before OpenUSB(true) asks
                // DocumentManagement to open the USB source again.
                StartSTanalyserManagement.STAProtocol = null;
                OpenUSB(true);
            }
        }

        private void ExportPset_Click(object sender, EventArgs e)
        {
            // The ExportPset_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonExport_Click(sender, e);
        }

        private void ImportPset_Click(object sender, EventArgs e)
        {
            // The ImportPset_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonImport_Click(sender, e);
        }

        private void ExportTool_Click(object sender, EventArgs e)
        {
            // The ExportTool_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonExport_Click(sender, e);
        }

        private void ImportTool_Click(object sender, EventArgs e)
        {
            // The ImportTool_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonImport_Click(sender, e);
        }

        private void ExportCampaign_Click(object sender, EventArgs e)
        {
            // The ExportCampaign_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonExport_Click(sender, e);
        }

        private void ImportCampaign_Click(object sender, EventArgs e)
        {
            // The ImportCampaign_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonImport_Click(sender, e);
        }

        private void WndReset_ResetMemoryTerminated(object sender, MemorySettingWnd.ResetEventArgs e)
        {
            bool found = false;
            string nodeName = string.Empty;

            // A Results reset only empties the cached results table and commits it; the tree is
            // not reloaded.
            if (e.resetTarget == MemorySettingWnd.ResetEventArgs.ResetTarget.Results)
            {
                // We clear the data from the results table
                ((DataTable)DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector).Rows.Clear();
                ((DataTable)DataSourceManager.GetCurrentResultsDataSource.SingleResultDataCollector).AcceptChanges();
            }
            else if (e.resetTarget != MemorySettingWnd.ResetEventArgs.ResetTarget.Traces)
            {
                // Any target other than Results and Traces reloads the USB tree. The first
                // second-level node of the matching group is then selected, so AfterSelect
                // rebuilds the details.
                _manDocUI.LTA_LoadTreeView(Utilities.USB_OBJECT, string.Empty);

                // We select the first available item in the treeview, because it will manage the cleaning of the details area
                // Traces (ResetTraces) also are not directly visualized from the Treeview, and it will not clean the details area
                switch (e.resetTarget)
                {
                    // Targets without a case leave nodeName empty, so normally no node is
                    // selected.
                    case MemorySettingWnd.ResetEventArgs.ResetTarget.Transducers:
                        nodeName = Utilities.TRANSDUCER_OBJECT;
                        break;
                    case MemorySettingWnd.ResetEventArgs.ResetTarget.Psets:
                        nodeName = Utilities.PSET_OBJECT;
                        break;
                    case MemorySettingWnd.ResetEventArgs.ResetTarget.Tools:
                        nodeName = Utilities.TOOL_OBJECT;
                        break;
                }

                // Only the roots' direct children are scanned, root by root, and found stops both
                // loops at the first match.
                foreach (TreeNode tnRoot in oDocTree.Nodes)
                {
                    if (found == true)
                        break;
                    foreach (TreeNode tnLowerLevel in tnRoot.Nodes) // The selectd strategy is select the first available 
                    {
                        if (tnLowerLevel.Name.Equals(nodeName))
                        {
                            // Setting SelectedNode raises AfterSelect, which runs the
                            // unsaved-changes check and rebuilds the panel.
                            oDocTree.SelectedNode = tnLowerLevel;
                            found = true;
                            break;
                        }
                    }
                }
            }

            // Logged for every target, including Traces, which needs no tree update.
            if (StartSTanalyserManagement.LogEnabled) Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - The reset memory operation is terminated without errors");
        }
        private void oToolStripTreeView_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
        {
            // The close button on the tree header unchecks the main frame's tree view menu item
            // and then runs that item's click handler.
            if ( e.ClickedItem.Name.Equals( "toolStripButtonClose" ) )
            {
                ((MainFrame)MdiParent).treeViewToolStripMenuItem.CheckState = CheckState.Unchecked;
                ((MainFrame)MdiParent).treeViewToolStripMenuItem_Click(sender, new EventArgs());
            }
        }

        private void toolStripAssemblyLineDetail_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
        {
            // Before we leave current pane, we need to check if there is something not saved and ask a confirmation
            if (((MainFrame)MdiParent).AlertForUnsavedChanges(false))
                return;

            // The unsaved-changes prompt runs for any click on the detail strip, including a click
            // on the caption box, before the close button is recognised.
            if (e.ClickedItem.Name.Equals( "toolStripButtonCloseDetail" ) )
            {
                ((MainFrame)MdiParent).detailsAreaToolStripMenuItem.CheckState = CheckState.Unchecked;
                ((MainFrame)MdiParent).detailsAreaToolStripMenuItem_Click( sender, new EventArgs() );
            }
        }

        private void oSplitContainer_SplitterMoved( object sender, SplitterEventArgs e )
        {
            // Dragging the splitter changes both panel widths, so both headers are refitted.
            ResizeAssemblyLineHeaders();
        }

        private void CreateDevice_Click(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).toolStripButtonDevice_Click(new object(), new EventArgs());
        }

        private void ExportDevice_Click(object sender, EventArgs e)
        {
            // The ExportDevice_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonExport_Click(sender, e);
        }

        private void ImportDevice_Click(object sender, EventArgs e)
        {
            // The ImportDevice_Click event is lost when the tree is not focused. That's our workaround for that.
            ((MainFrame)MdiParent).toolStripButtonImport_Click(sender, e);
        }

        /// <summary>
        /// The transfers are carried out by the main frame; these handlers only forward the menu
        /// click.
        /// </summary>
        private void TransferToDeltaDevice_Click(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).TransferToDeltaDevice();
        }

        private void TransfetToDwtaDevice_Click(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).TransferToDwtaDevice();
        }

        private void TransferToDatabase_Click(object sender, EventArgs e)
        {
            ((MainFrame)MdiParent).TransferToDatabase();
        }

        #region C#Windows

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the image list and context menus, before
            // the base form disposal.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(STanalyser.DocumentLTAWnd));
            this.oSplitContainer = new System.Windows.Forms.SplitContainer();
            this.splitContainerSubTree = new System.Windows.Forms.SplitContainer();
            this.oToolStripTreeView = new System.Windows.Forms.ToolStrip();
            this.toolStripTextBoxAssemblyLine = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.oDocTree = new System.Windows.Forms.TreeView();
            this.oImageList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerAsseblyLineDetail = new System.Windows.Forms.SplitContainer();
            this.toolStripAssemblyLineDetail = new System.Windows.Forms.ToolStrip();
            this.toolStripTextBoxAssemblyLineDetail = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonCloseDetail = new System.Windows.Forms.ToolStripButton();
            this.oPSetGroupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreatePSet = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportPset = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportPset = new System.Windows.Forms.ToolStripMenuItem();
            this.oTransducerGroupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreateTransducer = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolGroupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreateTool = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportTool = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportTool = new System.Windows.Forms.ToolStripMenuItem();
            this.oConnectionMenuGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oToolStripMenuItemUSB = new System.Windows.Forms.ToolStripMenuItem();
            this.oToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.oCampaignGroupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreateCampaign = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportCampaign = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportCampaign = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceGroupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CreateDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceMenuDelta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TransferToDeltaDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceMenuDwta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TransfetToDwtaDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceMenuUSB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TransferToDatabase = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer)).BeginInit();
            this.oSplitContainer.Panel1.SuspendLayout();
            this.oSplitContainer.Panel2.SuspendLayout();
            this.oSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSubTree)).BeginInit();
            this.splitContainerSubTree.Panel1.SuspendLayout();
            this.splitContainerSubTree.Panel2.SuspendLayout();
            this.splitContainerSubTree.SuspendLayout();
            this.oToolStripTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAsseblyLineDetail)).BeginInit();
            this.splitContainerAsseblyLineDetail.Panel1.SuspendLayout();
            this.splitContainerAsseblyLineDetail.SuspendLayout();
            this.toolStripAssemblyLineDetail.SuspendLayout();
            this.oPSetGroupMenu.SuspendLayout();
            this.oTransducerGroupMenu.SuspendLayout();
            this.oToolGroupMenu.SuspendLayout();
            this.oConnectionMenuGroup.SuspendLayout();
            this.oCampaignGroupMenu.SuspendLayout();
            this.deviceGroupMenu.SuspendLayout();
            this.deviceMenuDelta.SuspendLayout();
            this.deviceMenuDwta.SuspendLayout();
            this.deviceMenuUSB.SuspendLayout();
            this.SuspendLayout();
            // 
            // oSplitContainer
            // 
            this.oSplitContainer.BackColor = System.Drawing.SystemColors.Control;
            this.oSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.oSplitContainer, "oSplitContainer");
            this.oSplitContainer.Name = "oSplitContainer";
            // 
            // oSplitContainer.Panel1
            // 
            this.oSplitContainer.Panel1.Controls.Add(this.splitContainerSubTree);
            resources.ApplyResources(this.oSplitContainer.Panel1, "oSplitContainer.Panel1");
            // 
            // oSplitContainer.Panel2
            // 
            this.oSplitContainer.Panel2.Controls.Add(this.splitContainerAsseblyLineDetail);
            resources.ApplyResources(this.oSplitContainer.Panel2, "oSplitContainer.Panel2");
            this.oSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.oSplitContainer_SplitterMoved);
            // 
            // splitContainerSubTree
            // 
            resources.ApplyResources(this.splitContainerSubTree, "splitContainerSubTree");
            this.splitContainerSubTree.Name = "splitContainerSubTree";
            // 
            // splitContainerSubTree.Panel1
            // 
            this.splitContainerSubTree.Panel1.Controls.Add(this.oToolStripTreeView);
            // 
            // splitContainerSubTree.Panel2
            // 
            this.splitContainerSubTree.Panel2.Controls.Add(this.oDocTree);
            // 
            // oToolStripTreeView
            // 
            this.oToolStripTreeView.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.oToolStripTreeView, "oToolStripTreeView");
            this.oToolStripTreeView.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.oToolStripTreeView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxAssemblyLine,
            this.toolStripButtonClose});
            this.oToolStripTreeView.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.oToolStripTreeView.Name = "oToolStripTreeView";
            this.oToolStripTreeView.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.oToolStripTreeView.Stretch = true;
            this.oToolStripTreeView.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.oToolStripTreeView_ItemClicked);
            // 
            // toolStripTextBoxAssemblyLine
            // 
            this.toolStripTextBoxAssemblyLine.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripTextBoxAssemblyLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.toolStripTextBoxAssemblyLine, "toolStripTextBoxAssemblyLine");
            this.toolStripTextBoxAssemblyLine.Name = "toolStripTextBoxAssemblyLine";
            this.toolStripTextBoxAssemblyLine.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripTextBoxAssemblyLine.ReadOnly = true;
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.AutoToolTip = false;
            resources.ApplyResources(this.toolStripButtonClose, "toolStripButtonClose");
            this.toolStripButtonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Margin = new System.Windows.Forms.Padding(0, -3, 0, 2);
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            // 
            // oDocTree
            // 
            this.oDocTree.BackColor = System.Drawing.Color.White;
            this.oDocTree.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.oDocTree, "oDocTree");
            this.oDocTree.FullRowSelect = true;
            this.oDocTree.HideSelection = false;
            this.oDocTree.ImageList = this.oImageList;
            this.oDocTree.ItemHeight = 22;
            this.oDocTree.Name = "oDocTree";
            this.oDocTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("oDocTree.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("oDocTree.Nodes1")))});
            this.oDocTree.Tag = "USB";
            this.oDocTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.oDocTree_AfterSelect);
            this.oDocTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnClickNode);
            this.oDocTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.OnDoubleClickNode);
            // 
            // oImageList
            // 
            this.oImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            this.oImageList.TransparentColor = System.Drawing.Color.Magenta;
            this.oImageList.Images.SetKeyName(0, "singleController.png");
            this.oImageList.Images.SetKeyName(1, "readDatabase.png");
            this.oImageList.Images.SetKeyName(2, "Controller.png");
            this.oImageList.Images.SetKeyName(3, "displayResultsSmall.png");
            this.oImageList.Images.SetKeyName(4, "transducer.png");
            this.oImageList.Images.SetKeyName(5, "parameterSetSmall.png");
            this.oImageList.Images.SetKeyName(6, "spindleSmall.png");
            this.oImageList.Images.SetKeyName(7, "mainMenu.png");
            this.oImageList.Images.SetKeyName(8, "transducerActa.png");
            this.oImageList.Images.SetKeyName(9, "transducerNoActa.png");
            this.oImageList.Images.SetKeyName(10, "curves.png");
            this.oImageList.Images.SetKeyName(11, "Controller_Disabled.bmp");
            this.oImageList.Images.SetKeyName(12, "Tool_Disabled.bmp");
            this.oImageList.Images.SetKeyName(13, "usb_small.png");
            this.oImageList.Images.SetKeyName(14, "DeltaCampaign.png");
            this.oImageList.Images.SetKeyName(15, "statistics.png");
            this.oImageList.Images.SetKeyName(16, "DeltaCart");
            this.oImageList.Images.SetKeyName(17, "QShield.png");
            // 
            // splitContainerAsseblyLineDetail
            // 
            resources.ApplyResources(this.splitContainerAsseblyLineDetail, "splitContainerAsseblyLineDetail");
            this.splitContainerAsseblyLineDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerAsseblyLineDetail.Name = "splitContainerAsseblyLineDetail";
            // 
            // splitContainerAsseblyLineDetail.Panel1
            // 
            this.splitContainerAsseblyLineDetail.Panel1.Controls.Add(this.toolStripAssemblyLineDetail);
            // 
            // toolStripAssemblyLineDetail
            // 
            this.toolStripAssemblyLineDetail.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.toolStripAssemblyLineDetail, "toolStripAssemblyLineDetail");
            this.toolStripAssemblyLineDetail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAssemblyLineDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxAssemblyLineDetail,
            this.toolStripButtonCloseDetail});
            this.toolStripAssemblyLineDetail.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStripAssemblyLineDetail.Name = "toolStripAssemblyLineDetail";
            this.toolStripAssemblyLineDetail.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripAssemblyLineDetail.Stretch = true;
            this.toolStripAssemblyLineDetail.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripAssemblyLineDetail_ItemClicked);
            // 
            // toolStripTextBoxAssemblyLineDetail
            // 
            this.toolStripTextBoxAssemblyLineDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.toolStripTextBoxAssemblyLineDetail, "toolStripTextBoxAssemblyLineDetail");
            this.toolStripTextBoxAssemblyLineDetail.Name = "toolStripTextBoxAssemblyLineDetail";
            this.toolStripTextBoxAssemblyLineDetail.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripTextBoxAssemblyLineDetail.ReadOnly = true;
            // 
            // toolStripButtonCloseDetail
            // 
            this.toolStripButtonCloseDetail.AutoToolTip = false;
            resources.ApplyResources(this.toolStripButtonCloseDetail, "toolStripButtonCloseDetail");
            this.toolStripButtonCloseDetail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCloseDetail.Margin = new System.Windows.Forms.Padding(0, -3, 0, 2);
            this.toolStripButtonCloseDetail.Name = "toolStripButtonCloseDetail";
            // 
            // oPSetGroupMenu
            // 
            this.oPSetGroupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreatePSet,
            this.ExportPset,
            this.ImportPset});
            this.oPSetGroupMenu.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.oPSetGroupMenu, "oPSetGroupMenu");
            // 
            // CreatePSet
            // 
            resources.ApplyResources(this.CreatePSet, "CreatePSet");
            this.CreatePSet.Name = "CreatePSet";
            this.CreatePSet.Click += new System.EventHandler(this.OnCreatePSet);
            // 
            // ExportPset
            // 
            resources.ApplyResources(this.ExportPset, "ExportPset");
            this.ExportPset.Name = "ExportPset";
            this.ExportPset.Click += new System.EventHandler(this.ExportPset_Click);
            // 
            // ImportPset
            // 
            resources.ApplyResources(this.ImportPset, "ImportPset");
            this.ImportPset.Name = "ImportPset";
            this.ImportPset.Click += new System.EventHandler(this.ImportPset_Click);
            // 
            // oTransducerGroupMenu
            // 
            this.oTransducerGroupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateTransducer});
            this.oTransducerGroupMenu.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.oTransducerGroupMenu, "oTransducerGroupMenu");
            // 
            // CreateTransducer
            // 
            resources.ApplyResources(this.CreateTransducer, "CreateTransducer");
            this.CreateTransducer.Name = "CreateTransducer";
            this.CreateTransducer.Click += new System.EventHandler(this.OnCreateTransducer);
            // 
            // oToolGroupMenu
            // 
            this.oToolGroupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateTool,
            this.ExportTool,
            this.ImportTool});
            this.oToolGroupMenu.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.oToolGroupMenu, "oToolGroupMenu");
            // 
            // CreateTool
            // 
            resources.ApplyResources(this.CreateTool, "CreateTool");
            this.CreateTool.Name = "CreateTool";
            this.CreateTool.Click += new System.EventHandler(this.OnCreateTool);
            // 
            // ExportTool
            // 
            resources.ApplyResources(this.ExportTool, "ExportTool");
            this.ExportTool.Name = "ExportTool";
            this.ExportTool.Click += new System.EventHandler(this.ExportTool_Click);
            // 
            // ImportTool
            // 
            resources.ApplyResources(this.ImportTool, "ImportTool");
            this.ImportTool.Name = "ImportTool";
            this.ImportTool.Click += new System.EventHandler(this.ImportTool_Click);
            // 
            // oConnectionMenuGroup
            // 
            this.oConnectionMenuGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oToolStripMenuItemUSB,
            this.oToolStripSeparator});
            this.oConnectionMenuGroup.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.oConnectionMenuGroup, "oConnectionMenuGroup");
            this.oConnectionMenuGroup.Opening += new System.ComponentModel.CancelEventHandler(this.oConnectionMenuGroup_Opening);
            // 
            // oToolStripMenuItemUSB
            // 
            this.oToolStripMenuItemUSB.Name = "oToolStripMenuItemUSB";
            resources.ApplyResources(this.oToolStripMenuItemUSB, "oToolStripMenuItemUSB");
            this.oToolStripMenuItemUSB.Tag = "S";
            // 
            // oToolStripSeparator
            // 
            this.oToolStripSeparator.Name = "oToolStripSeparator";
            resources.ApplyResources(this.oToolStripSeparator, "oToolStripSeparator");
            // 
            // oCampaignGroupMenu
            // 
            this.oCampaignGroupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateCampaign,
            this.ExportCampaign,
            this.ImportCampaign});
            this.oCampaignGroupMenu.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.oCampaignGroupMenu, "oCampaignGroupMenu");
            // 
            // CreateCampaign
            // 
            resources.ApplyResources(this.CreateCampaign, "CreateCampaign");
            this.CreateCampaign.Name = "CreateCampaign";
            this.CreateCampaign.Click += new System.EventHandler(this.OnCreateCampaign);
            // 
            // ExportCampaign
            // 
            resources.ApplyResources(this.ExportCampaign, "ExportCampaign");
            this.ExportCampaign.Name = "ExportCampaign";
            this.ExportCampaign.Click += new System.EventHandler(this.ExportCampaign_Click);
            // 
            // ImportCampaign
            // 
            resources.ApplyResources(this.ImportCampaign, "ImportCampaign");
            this.ImportCampaign.Name = "ImportCampaign";
            this.ImportCampaign.Click += new System.EventHandler(this.ImportCampaign_Click);
            // 
            // deviceGroupMenu
            // 
            this.deviceGroupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateDevice,
            this.ExportDevice,
            this.ImportDevice});
            this.deviceGroupMenu.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.deviceGroupMenu, "deviceGroupMenu");
            // 
            // CreateDevice
            // 
            resources.ApplyResources(this.CreateDevice, "CreateDevice");
            this.CreateDevice.Name = "CreateDevice";
            this.CreateDevice.Click += new System.EventHandler(this.CreateDevice_Click);
            // 
            // ExportDevice
            // 
            resources.ApplyResources(this.ExportDevice, "ExportDevice");
            this.ExportDevice.Name = "ExportDevice";
            this.ExportDevice.Click += new System.EventHandler(this.ExportDevice_Click);
            // 
            // ImportDevice
            // 
            resources.ApplyResources(this.ImportDevice, "ImportDevice");
            this.ImportDevice.Name = "ImportDevice";
            this.ImportDevice.Click += new System.EventHandler(this.ImportDevice_Click);
            // 
            // deviceMenuDelta
            // 
            this.deviceMenuDelta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TransferToDeltaDevice});
            this.deviceMenuDelta.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.deviceMenuDelta, "deviceMenuDelta");
            // 
            // TransferToDeltaDevice
            // 
            resources.ApplyResources(this.TransferToDeltaDevice, "TransferToDeltaDevice");
            this.TransferToDeltaDevice.Name = "TransferToDeltaDevice";
            this.TransferToDeltaDevice.Click += new System.EventHandler(this.TransferToDeltaDevice_Click);
            // 
            // deviceMenuDwta
            // 
            this.deviceMenuDwta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TransfetToDwtaDevice});
            this.deviceMenuDwta.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.deviceMenuDwta, "deviceMenuDwta");
            // 
            // TransfetToDwtaDevice
            // 
            resources.ApplyResources(this.TransfetToDwtaDevice, "TransfetToDwtaDevice");
            this.TransfetToDwtaDevice.Name = "TransfetToDwtaDevice";
            this.TransfetToDwtaDevice.Click += new System.EventHandler(this.TransfetToDwtaDevice_Click);
            // 
            // deviceMenuUSB
            // 
            this.deviceMenuUSB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TransferToDatabase});
            this.deviceMenuUSB.Name = "oPSetGroupMenu";
            resources.ApplyResources(this.deviceMenuUSB, "deviceMenuUSB");
            // 
            // TransferToDatabase
            // 
            resources.ApplyResources(this.TransferToDatabase, "TransferToDatabase");
            this.TransferToDatabase.Name = "TransferToDatabase";
            this.TransferToDatabase.Click += new System.EventHandler(this.TransferToDatabase_Click);
            // 
            // DocumentLTAWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.oSplitContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DocumentLTAWnd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentWnd_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocumentWnd_FormClosed);
            this.Load += new System.EventHandler(this.DocumentWnd_Load);
            this.oSplitContainer.Panel1.ResumeLayout(false);
            this.oSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oSplitContainer)).EndInit();
            this.oSplitContainer.ResumeLayout(false);
            this.splitContainerSubTree.Panel1.ResumeLayout(false);
            this.splitContainerSubTree.Panel1.PerformLayout();
            this.splitContainerSubTree.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSubTree)).EndInit();
            this.splitContainerSubTree.ResumeLayout(false);
            this.oToolStripTreeView.ResumeLayout(false);
            this.oToolStripTreeView.PerformLayout();
            this.splitContainerAsseblyLineDetail.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAsseblyLineDetail)).EndInit();
            this.splitContainerAsseblyLineDetail.ResumeLayout(false);
            this.toolStripAssemblyLineDetail.ResumeLayout(false);
            this.toolStripAssemblyLineDetail.PerformLayout();
            this.oPSetGroupMenu.ResumeLayout(false);
            this.oTransducerGroupMenu.ResumeLayout(false);
            this.oToolGroupMenu.ResumeLayout(false);
            this.oConnectionMenuGroup.ResumeLayout(false);
            this.oCampaignGroupMenu.ResumeLayout(false);
            this.deviceGroupMenu.ResumeLayout(false);
            this.deviceMenuDelta.ResumeLayout(false);
            this.deviceMenuDwta.ResumeLayout(false);
            this.deviceMenuUSB.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Codice generato da Progettazione Windows Form

        #endregion
    }
}
