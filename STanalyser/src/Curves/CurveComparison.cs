/*
 * Shows several tightening curves side by side: a checkable tree of curves, a tree of their
 * parameters grouped into general, angle and torque categories, and a chart with lines for the
 * checked curves. On load it fills the curve-type combo box, builds three hidden chart lines per
 * curve from CurveProcessing output, builds both trees and checks the root curve node, which
 * cascades into checking every curve. Each check change rebuilds the parameter leaves and
 * re-plots, while a combo box change only re-plots. Chart lines are tied to curves by a tag
 * pairing the curve's SeqOrder with a CurveTypeId number, and the plot methods find lines by that
 * pair.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using Steema.TeeChart.Styles;

namespace STanalyser.Curves
{
    public partial class CurveComparison : UserControl
    {
        #region Constants

        /// <summary>
        /// Tag of the single root node in the curve tree. treeViewCurves_AfterCheck compares a
        /// node's tag text with this value to tell the root apart from a curve node, whose tag is
        /// its CurveInfo.
        /// </summary>
        private const string NODE_CURVE_LIST = "CV";
        /// <summary>
        /// Tags of the three category roots in the parameter tree, which ShowParameterCategoryNodes
        /// sets in the order general, angle, torque.
        /// </summary>
        private const string NODE_PARAMS_GENERAL = "PG";
        private const string NODE_PARAMS_ANGLE = "PA";
        private const string NODE_PARAMS_TORQUE = "PT";
        private const string NODE_PARAMS_VALUE = "PV";

        #endregion

        #region Fields

        /// <summary>
        /// True while CurveComparison_Load runs. It stops
        /// toolStripComboBoxCurveType_SelectedIndexChanged from plotting while the combo box is
        /// filled, which happens before any chart line exists. treeViewCurves_AfterCheck does not
        /// read it, so checks made during load still plot.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Curves given to the constructor. An entry's list position sets its line colour and its
        /// number in the curve tree, and its SeqOrder links it to its three chart lines.
        /// </summary>
        private List<CurveInfo> _curveInfoList;
        
        #endregion Fields


        #region Properties

        /// <summary>
        /// Get selected curves
        /// </summary>
        public bool SelectedCurves
        {
            get 
            {
                // Starts false, so an empty curve list or a list with nothing checked returns
                // false.
                bool selected = false;

                // Reads the root of the curve tree at index 0, so it needs ShowCurveNodes to have
                // run, which happens when the control loads.
                foreach (TreeNode node in treeViewCurves.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes)
                {
                    if (node.Checked)
                    {
                        selected = true;
                        // One checked curve is enough, so the scan stops at the first one.
                        break;
                    }
                }

                return selected; 
            }
        }

        public Steema.TeeChart.TChart CompareChart
        {
            get
            {
                // Returns the chart object this control shows and hides lines in, not a copy, so
                // callers act on the displayed chart.
                return this.teeChartCurve;
            }
        }

        #endregion Properties


        #region Enum

        /// <summary>
        /// Curve types in the same order as the combo box entries added by LoadCurveTypeList, so
        /// SelectedIndex compares directly with these values. The first three values are also the
        /// Value part of each chart line's tag. The combo box lists only three entries, so
        /// TorqueAngleTime has no matching entry.
        /// </summary>
        private enum CurveTypeId
        {
            TorqueTime,
            AngleTime,
            TorqueAngle,
            TorqueAngleTime,
        }

        /// <summary>
        /// Root positions in the two trees. CurveList indexes treeViewCurves, which has one root.
        /// The Params values index treeViewParameters, whose roots are added general, angle,
        /// torque. CurveList and ParamsGeneral both have the value 0, so either one reaches the
        /// first root of a tree.
        /// </summary>
        private enum TreeNodeId
        {
            CurveList      = 0, //Defines CURVE_LIST = 0,
            ParamsGeneral  = 0, //Defines PARAMS_GENERAL = 0,
            ParamsAngle    = 1, //Defines PARAMS_ANGLE   = 1,
            ParamsTorque   = 2, //Defines PARAMS_TORQUE  = 2,
        }

        /// <summary>
        /// Child positions under the general category, in the order ShowParameterCategoryNodes adds
        /// them. Count is 10 and only bounds the creating loop; it has no node.
        /// </summary>
        private enum TreeNodeGeneralId
        {
            DeviceType,
            PsetName,
            Strategy,
            UnitOfMeasure,
            TransducersType,
            TransducersSN,
            Date,
            Time,
            ResultId,
            AllStatus,
            Count,
        }

        /// <summary>
        /// Child positions under the angle category. Count is 9 and bounds the creating loop.
        /// ShowParameters reaches each child by these values, so the order must match the creation
        /// order.
        /// </summary>
        private enum TreeNodeAngleId
        {
            AngleStatus,
            AngleResultTime,
            AngleResultAt,
            AngleResult,
            AnglePeak,
            AngleThreshold,
            AngleMin,
            AngleTarget,
            AngleMax,
            Count,
        }

        /// <summary>
        /// Child positions under the torque category. Count is 10 and bounds the creating loop.
        /// ShowParameters reaches each child by these values, so the order must match the creation
        /// order.
        /// </summary>
        private enum TreeNodeTorqueId
        {
            TorqueStatus,
            TorqueResultTime,
            TorqueResult,
            TorquePeak,
            CycleStart,
            TorqueMin,
            TorqueTarget,
            TorqueMax,
            TorqueCoefficient,
            LoadResult,
            Count,
        }

        /// <summary>
        /// Lists the three lines made for each curve in the order LoadCurvesPoints adds them to the
        /// chart: torque/time, angle/time, torque/angle.
        /// </summary>
        private enum SeriesIndex
        {
            TorqueTime,
            AngleTime,
            TorqueAngle,
        }

        #endregion Enum


        #region Constructor

        public CurveComparison(List<CurveInfo> curveInfoList)
        {
            // Only the designer controls are built here. Chart lines and tree nodes are created in
            // CurveComparison_Load, so the curve list is read at load time.
            this.InitializeComponent();

            this._loading = false;

            // The list is stored by reference. Series and nodes are built from it once, during
            // load, so later changes to the list do not reach the chart or the trees.
            this._curveInfoList = curveInfoList;
        }

        #endregion Constructor
        

        #region Events

        /// <summary>
        /// Manage control load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CurveComparison_Load(object sender, EventArgs e)
        {
            //Loading form
            _loading = true;
            // The wait cursor covers the whole build, which creates three chart lines per curve
            // and triggers the first plot.
            this.UseWaitCursor = true;
            this.Cursor = Cursors.WaitCursor;

            // The label text comes from the localized resources instead of the designer's fixed
            // text.
            toolStripLabelCurveType.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_TYPE");

            // The combo box is filled first. Setting SelectedIndex to 0 raises
            // SelectedIndexChanged, which _loading suppresses, and it leaves torque/time as the
            // type the first plot uses.
            this.LoadCurveTypeList();

            // Chart lines must exist before the root is checked below, because the plot methods
            // only switch existing lines on and off.
            this.LoadCurvesPoints();

            // Builds the curve tree whose root node the check below targets.
            this.ShowCurveNodes();

            // Category and item nodes must be in place before any curve is checked, because
            // ShowParameters indexes straight into them and would fail on a missing position.
            this.ShowParameterCategoryNodes();

            //Checks the first item
            treeViewCurves.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Checked = true;

            // Checking the root raised AfterCheck, which checked each curve through
            // SetCurvesStatus. Each curve's check then rebuilt the parameters and plotted, so
            // every curve is shown in the torque/time view when loading ends.
            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
            _loading = false;
        }

        /// <summary>
        /// Manage AfterCheck event in curves tree view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewCurves_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //Manage inherit
            if(e.Node.Tag.ToString().Equals(NODE_CURVE_LIST))
            {
                // For the root node, its state is copied to every curve node. Each child
                // assignment raises AfterCheck again and takes the else branch, so the parameters
                // and the plot are rebuilt there and not here.
                this.SetCurvesStatus(e.Node.Checked);
            }
            else
            {
                //Show parameters of checked curves
                this.ShowParameters();

                //Plot the curve
                this.PlotCurve();
            }
        }

        private void toolStripComboBoxCurveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during load, where LoadCurveTypeList sets the index before any chart line
            // exists. After load, changing the type re-plots the checked curves with the new line
            // set.
            if (!_loading)
            {
                this.PlotCurve();
            }
        }

        #endregion Events


        #region Private Methods

        /// <summary>
        /// Load curve points
        /// </summary>
        private void LoadCurvesPoints()
        {
            // index also selects the colour, so a curve's position in _curveInfoList decides the
            // colour of all three of its lines.
            int index = 0;
            CurveProcessing currentProcessing = null;
            Line currentLine = null;
            // A palette of 25 colours, taken by curve position. The first curve gets DarkBlue and
            // the second DarkSeaGreen.
            List<Color> colorList = new List<Color>();

            colorList.Add(Color.DarkBlue);
            colorList.Add(Color.DarkSeaGreen);
            colorList.Add(Color.Khaki);
            colorList.Add(Color.Sienna);
            colorList.Add(Color.LightSlateGray);
            colorList.Add(Color.Blue);
            colorList.Add(Color.Lime);
            colorList.Add(Color.DarkOrange);
            colorList.Add(Color.Silver);
            colorList.Add(Color.Firebrick);
            colorList.Add(Color.DodgerBlue);
            colorList.Add(Color.Black);
            colorList.Add(Color.LimeGreen);
            colorList.Add(Color.Gold);
            colorList.Add(Color.Fuchsia);
            colorList.Add(Color.DarkTurquoise);
            colorList.Add(Color.Olive);
            colorList.Add(Color.Cyan);
            colorList.Add(Color.Bisque);
            colorList.Add(Color.Goldenrod);
            colorList.Add(Color.DarkGreen);
            colorList.Add(Color.Yellow);
            colorList.Add(Color.Red);
            colorList.Add(Color.DarkSlateBlue);
            colorList.Add(Color.PaleVioletRed);

            for (index = 0; index < _curveInfoList.Count; index++)
            {
                // A processor is built for each curve, and ProcessCurveData runs before its three
                // point lists are read below.
                currentProcessing = new CurveProcessing(_curveInfoList[index]);
                currentProcessing.ProcessCurveData();

                #region Torque/Time Series

                // The tag links the line to its curve and type. Key is the curve's SeqOrder and
                // Value is the CurveTypeId number. For example, SeqOrder 4 gives (4, 0) here, (4,
                // 1) for angle/time and (4, 2) for torque/angle. The plot methods search the chart
                // by this pair and stop at the first hit, so two curves sharing a SeqOrder would
                // both switch on the first line found.
                KeyValuePair<int, int> tagParameters = new KeyValuePair<int, int>(_curveInfoList[index].SeqOrder
                    , Convert.ToInt32(CurveTypeId.TorqueTime));
                currentLine = new Line();
                foreach (PointF point in currentProcessing.TorqueTimeNm)
                {
                    // Points are added as X, Y pairs in list order.
                    currentLine.Add(point.X, point.Y);
                }

                //Line tags
                currentLine.Tag         = tagParameters;

                //Line parameters
                currentLine.LinePen.Width = 2;
                // Same palette position as the curve, so the legend colour identifies the curve
                // across all three chart types.
                currentLine.Color         = colorList[index];
                // The legend title replaces #ID# with SeqOrder; SeqOrder 7 gives the label with 7.
                // The curve tree numbers by list position instead, so the two numbers can differ.
                currentLine.Title         = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#", _curveInfoList[index].SeqOrder.ToString());
                currentLine.ShowInLegend  = true;
                // Every line starts hidden and inactive. Only the plot methods switch lines on,
                // and ResetChart switches them all off again.
                currentLine.Active  = false;
                currentLine.Visible = false;

                //Adds the data
                this.teeChartCurve.Series.Add(currentLine);

                #endregion Torque/Time Series

                #region Angle/Time Series

                tagParameters = new KeyValuePair<int, int>(_curveInfoList[index].SeqOrder
                    , Convert.ToInt32(CurveTypeId.AngleTime));
                currentLine   = new Line();
                foreach (PointF point in currentProcessing.AngleTime)
                {
                    currentLine.Add(point.X, point.Y);
                }

                //Line tags
                currentLine.Tag         = tagParameters;

                //Line parameters
                currentLine.LinePen.Width = 2;
                // Shares the colour of the curve's torque/time line.
                currentLine.Color         = colorList[index];
                currentLine.Title         = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#", 
                    _curveInfoList[index].SeqOrder.ToString());
                currentLine.Active  = false;
                currentLine.Visible = false;

                //Adds the data
                this.teeChartCurve.Series.Add(currentLine);

                #endregion Angle/Time Series

                #region Torque/Angle Series

                tagParameters = new KeyValuePair<int, int>(_curveInfoList[index].SeqOrder
                    , Convert.ToInt32(CurveTypeId.TorqueAngle));
                currentLine = new Line();
                // TeeChart keeps X values sorted by default. With ordering turned off,
                // torque/angle points stay in the order they are added, so the line follows that
                // order even where the angle does not rise steadily.
                currentLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.None;
                foreach (PointF point in currentProcessing.TorqueAngleNm)
                {
                    currentLine.Add(point.X, point.Y);
                }

                //Line tags
                currentLine.Tag = tagParameters;

                //Line parameters
                currentLine.LinePen.Width = 2;
                // Shares the colour of the curve's other two lines.
                currentLine.Color = colorList[index];
                currentLine.Title = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#",
                    _curveInfoList[index].SeqOrder.ToString());
                currentLine.Active  = false;
                currentLine.Visible = false;

                //Adds the data
                this.teeChartCurve.Series.Add(currentLine);

                #endregion Torque/Angle Series
            }
        }

        /// <summary>
        /// Load Types of curves
        /// </summary>
        private void LoadCurveTypeList()
        {
            // Cleared first so a repeated load does not add the entries twice. The three entries
            // are added in CurveTypeId order.
            toolStripComboBoxCurveType.Items.Clear();

            // #UNIT# in the resource text becomes Nm for the two torque types. The angle/time
            // entry has no unit replaced.
            toolStripComboBoxCurveType.Items.Add(Utilities.GetLocalizedStringResource("CURVES_TYPE_0").Replace("#UNIT#", "Nm"));
            toolStripComboBoxCurveType.Items.Add(Utilities.GetLocalizedStringResource("CURVES_TYPE_1"));
            toolStripComboBoxCurveType.Items.Add(Utilities.GetLocalizedStringResource("CURVES_TYPE_2").Replace("#UNIT#", "Nm"));

            // Selects torque/time. This raises SelectedIndexChanged, which does nothing while
            // _loading is true.
            toolStripComboBoxCurveType.SelectedIndex = 0;
        }

        /// <summary>
        /// Show curve nodes in tree view control
        /// </summary>
        private void ShowCurveNodes()
        {
            // The counter only numbers the nodes and indexes the curve list.
            int index = 0;

            //Cleans the tree view
            treeViewCurves.Nodes.Clear();
            
            //General curve list node
            TreeNode nodeCurveList = new TreeNode();
            // The root's tag is NODE_CURVE_LIST, which lets AfterCheck recognise the root.
            nodeCurveList.Tag  = NODE_CURVE_LIST;
            // Name and Text are both set to the same localized list label.
            nodeCurveList.Name = nodeCurveList.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_LIST");

            for (index = 0; index < this._curveInfoList.Count; index++)
            {
                //Curve ID node
                TreeNode currentCurveNode = new TreeNode();
                // Each curve node carries its CurveInfo as Tag. ShowParameters and the plot
                // methods cast it back from there, so any node under the root must hold a
                // CurveInfo.
                currentCurveNode.Tag  = _curveInfoList[index];
                // The label uses position plus one, so the third curve is numbered 3 whatever its
                // SeqOrder.
                currentCurveNode.Name = currentCurveNode.Text = Utilities.GetLocalizedStringResource("CURVES_LABEL_ID").Replace("#ID#", Convert.ToString(index + 1));

                nodeCurveList.Nodes.Add(currentCurveNode);
            }
            
            // Added as the only root, at index 0, which TreeNodeId.CurveList addresses everywhere.
            treeViewCurves.Nodes.Add(nodeCurveList);

            // Expanded so every curve checkbox is visible without the user opening the root.
            treeViewCurves.ExpandAll();
        }

        /// <summary>
        /// Shows parameters category nodes in tree view control
        /// </summary>
        private void ShowParameterCategoryNodes()
        {
            int catIdx    = 0;
            //Node example "ResultId"
            TreeNode nodeGen = null;
            TreeNode nodeAng = null;
            TreeNode nodeTor = null;

            // Cleared so a repeated call leaves three category roots and no more.
            treeViewParameters.Nodes.Clear();

            #region Node General

            //Paramaters general node
            TreeNode paramsGeneral = new TreeNode();
            // The category tag follows the general, angle, torque naming of the constants.
            paramsGeneral.Tag       = NODE_PARAMS_GENERAL;
            paramsGeneral.BackColor = Color.Gray;
            paramsGeneral.ForeColor = Color.White;
            paramsGeneral.Text      = Utilities.GetLocalizedStringResource("CURVES_CATEGORY_GENERAL");

            // One child per TreeNodeGeneralId value below Count, so 10 children are added in enum
            // order and each child's index equals the value ShowParameters uses.
            for (catIdx = 0; catIdx < Convert.ToInt32(TreeNodeGeneralId.Count); catIdx++)
            {
                //Curve general id node
                nodeGen = new TreeNode();
                // Each branch picks the localized label for this position, and the node built
                // inside the branch is the one added.
                if (catIdx == Convert.ToInt32(TreeNodeGeneralId.DeviceType))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_DEVICE_TYPE"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.PsetName))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_PSET_NAME"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.Strategy))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_STRATEGY"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.UnitOfMeasure))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_UNIT_OF_MEASURE"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.TransducersType))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TRANSDUCER_TYPE"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.TransducersSN))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TRANSDUCER_SN"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.Date))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_DATE"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.Time))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TIME"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.ResultId))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_RESULT_ID"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeGeneralId.AllStatus))
                {
                    nodeGen.Tag = catIdx;
                    nodeGen = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_STATUS_ALL"));
                }

                // Added at index catIdx, which keeps a child's position equal to its enum value.
                paramsGeneral.Nodes.Add(nodeGen);
            }

            // First root, index 0, which ParamsGeneral and CurveList both address.
            treeViewParameters.Nodes.Add(paramsGeneral);

            #endregion Node General

            #region Angle Parameters

            //Paramaters angle node
            TreeNode paramsAngle = new TreeNode();
            paramsAngle.Tag       = NODE_PARAMS_ANGLE;
            paramsAngle.BackColor = Color.Sienna;
            paramsAngle.ForeColor = Color.White;
            paramsAngle.Text      = Utilities.GetLocalizedStringResource("CURVES_CATEGORY_ANGLE");

            // Nine angle children are added in TreeNodeAngleId order, so position equals enum
            // value.
            for (catIdx = 0; catIdx < Convert.ToInt32(TreeNodeAngleId.Count); catIdx++)
            {
                //Curve angle id node
                nodeAng = new TreeNode();
                // Each branch picks the localized label for this position.
                if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleStatus))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_STATUS"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleResultTime))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_RESULT_TIME_ANGLE"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleResultAt))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_RESULT_AT"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleResult))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_RESULT"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AnglePeak))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_PEAK"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleThreshold))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_THRESHOLD"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleMin))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_MIN"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleTarget))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_TARGET"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeAngleId.AngleMax))
                {
                    nodeAng.Tag = catIdx;
                    nodeAng = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_ANGLE_MAX"));
                }

                // Added at index catIdx under the angle root.
                paramsAngle.Nodes.Add(nodeAng);
            }

            // Second root, index 1, which matches ParamsAngle.
            treeViewParameters.Nodes.Add(paramsAngle);

            #endregion Angle Parameters

            #region Torque Parameters

            //Paramaters torque node
            TreeNode paramsTorque = new TreeNode();
            paramsTorque.Tag       = NODE_PARAMS_TORQUE;
            paramsTorque.BackColor = Color.DodgerBlue;
            paramsTorque.ForeColor = Color.White;
            paramsTorque.Text      = Utilities.GetLocalizedStringResource("CURVES_CATEGORY_TORQUE");

            // Ten torque children are added in TreeNodeTorqueId order, so position equals enum
            // value.
            for (catIdx = 0; catIdx < Convert.ToInt32(TreeNodeTorqueId.Count); catIdx++)
            {
                //Curve torque id node
                nodeTor = new TreeNode();
                // Each branch picks the localized label for this position.
                if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorqueStatus))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_STATUS"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorqueResultTime))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_RESULT_TIME_TORQUE"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorqueResult))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_RESULT"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorquePeak))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_PEAK"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.CycleStart))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_CYCLE_START"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorqueMin))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_MIN"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorqueTarget))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_TARGET"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorqueMax))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_TORQUE_MAX"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.TorqueCoefficient))
                {
                    nodeTor.Tag = catIdx;
                    // The TorqueCoefficient position carries the load K coefficient label, and
                    // ShowParameters fills it from LoadKCoefficient.
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_LOAD_K_COEFFICIENT"));
                }
                else if (catIdx == Convert.ToInt32(TreeNodeTorqueId.LoadResult))
                {
                    nodeTor.Tag = catIdx;
                    nodeTor = new TreeNode(Utilities.GetLocalizedStringResource("CURVES_LABEL_LOAD_RESULT"));
                }

                // Added at index catIdx under the torque root.
                paramsTorque.Nodes.Add(nodeTor);
            }

            // Third root, index 2, which matches ParamsTorque.
            treeViewParameters.Nodes.Add(paramsTorque);
            #endregion Torque Parameters
        }

        /// <summary>
        /// Sets selected or deselected curves in list
        /// </summary>
        /// <param name="selected"></param>
        private void SetCurvesStatus(bool selected)
        {
            foreach (TreeNode node in treeViewCurves.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes)
            {
                // Each assignment can raise AfterCheck for that curve node, which refreshes the
                // parameters and the plot from there.
                node.Checked = selected;
            }
        }
        
        /// <summary>
        /// Shows parameters in tree view control
        /// </summary>
        private void ShowParameters()
        {
            // Rebuilds the leaves under every parameter item from the checked curves. First all
            // leaves are removed, then each checked curve adds one leaf to every item. A leaf
            // reads as the curve's tree label, a colon and space, then the value, so leaves follow
            // curve-tree order.
            TreeNode nodeParamDisplayed;
            CurveInfo item;

            #region Clean nodes

            #region General

            // TreeNodeId.CurveList has the same value 0 as ParamsGeneral, so this index reaches
            // the general category root of the parameter tree.
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.DeviceType)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.PsetName)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.Strategy)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.UnitOfMeasure)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.TransducersType)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.TransducersSN)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.Date)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.Time)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.ResultId)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.AllStatus)].Nodes.Clear();

            #endregion General

            #region Angle

            // Clears the leaves of all nine angle items, so unchecked curves disappear from the
            // list.
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleStatus)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleResultTime)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleResultAt)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleResult)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AnglePeak)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleThreshold)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleMin)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleTarget)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleMax)].Nodes.Clear();

            #endregion Angle

            #region Torque

            // Clears the leaves of all ten torque items.
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueStatus)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueResultTime)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueResult)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorquePeak)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.CycleStart)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueMin)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueTarget)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueMax)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueCoefficient)].Nodes.Clear();
            treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.LoadResult)].Nodes.Clear();

            #endregion Torque

            #endregion Clean nodes

            // Only checked curve nodes add leaves. When none is checked, every item stays empty
            // after the clearing above.
            foreach (TreeNode node in treeViewCurves.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes)
            {
                //Validate the node is checked
                if (node.Checked)
                {
                    //Get curve
                    item = (CurveInfo)(node.Tag);

                    #region General Parameters

                    #region Device type

                    // Each general leaf is labelled with the curve's tree label and the displayed
                    // value, and is added under the item with the matching enum position.
                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.DeviceType;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.DeviceType)].Nodes.Add(nodeParamDisplayed);

                    #endregion Device type

                    #region PSet

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.PsetName;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.PsetName)].Nodes.Add(nodeParamDisplayed);

                    #endregion PSet

                    #region Strategy

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.StrategyType;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.Strategy)].Nodes.Add(nodeParamDisplayed);

                    #endregion Strategy

                    #region Unit of measure

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.UnitOfMeasure;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.UnitOfMeasure)].Nodes.Add(nodeParamDisplayed);

                    #endregion Unit of measure

                    #region Transducer Type

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TransducerType;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.TransducersType)].Nodes.Add(nodeParamDisplayed);

                    #endregion Transducer Type

                    #region Transducer SN

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TransducerSN;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.TransducersSN)].Nodes.Add(nodeParamDisplayed);

                    #endregion Transducer SN

                    #region Date

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.Date;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.Date)].Nodes.Add(nodeParamDisplayed);

                    #endregion Date

                    #region Time

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.Time;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.Time)].Nodes.Add(nodeParamDisplayed);

                    #endregion Time

                    #region Result id

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.ResultId;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.ResultId)].Nodes.Add(nodeParamDisplayed);

                    #endregion Result id

                    #region All status

                    nodeParamDisplayed = new TreeNode();
                    // All-status leaf: dark green when the value equals the localized OK label,
                    // and red for any other text. The comparison uses the localized string, so the
                    // stored status must be in the current language to match.
                    if (item.CurveParametersDisplayed.AllStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                    {
                        nodeParamDisplayed.BackColor = Color.DarkGreen;
                        nodeParamDisplayed.ForeColor = Color.White;
                    }
                    else
                    {
                        nodeParamDisplayed.BackColor = Color.Red;
                        nodeParamDisplayed.ForeColor = Color.White;
                    }
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AllStatus;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes[Convert.ToInt32(TreeNodeGeneralId.AllStatus)].Nodes.Add(nodeParamDisplayed);

                    #endregion All status

                    #endregion General Parameters

                    #region Angle Parameters

                    #region Angle status

                    nodeParamDisplayed = new TreeNode();
                    // Angle-status leaf: yellow for the localized LOW label, dark green for OK and
                    // red for HIGH. Any other text keeps the tree's default colours.
                    if (item.CurveParametersDisplayed.AngleStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW")))
                    {
                        nodeParamDisplayed.BackColor = Color.Yellow;
                        nodeParamDisplayed.ForeColor = Color.Black;
                    }
                    else if (item.CurveParametersDisplayed.AngleStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                    {
                        nodeParamDisplayed.BackColor = Color.DarkGreen;
                        nodeParamDisplayed.ForeColor = Color.White;
                    }
                    else if (item.CurveParametersDisplayed.AngleStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH")))
                    {
                        nodeParamDisplayed.BackColor = Color.Red;
                        nodeParamDisplayed.ForeColor = Color.White;
                    }
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleStatus;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleStatus)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle status

                    #region Angle result time

                    // The remaining angle leaves follow the same label-and-value pattern and are
                    // placed under the item with the same enum name.
                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleResultTime;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleResultTime)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle result time

                    #region Result at

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleResultAt;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleResultAt)].Nodes.Add(nodeParamDisplayed);

                    #endregion Result at

                    #region Angle result

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleResult;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleResult)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle result

                    #region Angle peak

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AnglePeak;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AnglePeak)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle peak

                    #region Angle threshold

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleThreshold;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleThreshold)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle threshold

                    #region Angle set min

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleMin;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleMin)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle set min

                    #region Angle set Target

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleTarget;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleTarget)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle set Target

                    #region Angle set Max

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.AngleMax;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsAngle)].Nodes[Convert.ToInt32(TreeNodeAngleId.AngleMax)].Nodes.Add(nodeParamDisplayed);

                    #endregion Angle set Max

                    #endregion Angle Parameters

                    #region Torque Parameters

                    #region Torque status

                    // Torque-status leaf uses the same colour scheme as angle status: yellow LOW,
                    // dark green OK, red HIGH, and default colours otherwise.
                    nodeParamDisplayed = new TreeNode();
                    if (item.CurveParametersDisplayed.TorqueStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_LOW")))
                    {
                        nodeParamDisplayed.BackColor = Color.Yellow;
                        nodeParamDisplayed.ForeColor = Color.Black;
                    }
                    else if (item.CurveParametersDisplayed.TorqueStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_OK")))
                    {
                        nodeParamDisplayed.BackColor = Color.DarkGreen;
                        nodeParamDisplayed.ForeColor = Color.White;
                    }
                    else if (item.CurveParametersDisplayed.TorqueStatus.Equals(Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_HIGH")))
                    {
                        nodeParamDisplayed.BackColor = Color.Red;
                        nodeParamDisplayed.ForeColor = Color.White;
                    }
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TorqueStatus;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueStatus)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque status

                    #region Torque result time

                    // The remaining torque leaves follow the same label-and-value pattern.
                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TorqueResultTime;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueResultTime)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque result time

                    #region Torque result

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TorqueResult;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueResult)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque result

                    #region Torque peak

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TorquePeak;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorquePeak)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque peak

                    #region Cycle start

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.CycleStart;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.CycleStart)].Nodes.Add(nodeParamDisplayed);

                    #endregion Cycle start

                    #region Torque min

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TorqueMin;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueMin)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque min

                    #region Torque target

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TorqueTarget;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueTarget)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque target

                    #region Torque max

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.TorqueMax;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueMax)].Nodes.Add(nodeParamDisplayed);

                    #endregion  Torque max

                    #region Torque k coefficient

                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.LoadKCoefficient;
                    // The coefficient item is filled from LoadKCoefficient.
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.TorqueCoefficient)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque k coefficient

                    #region Torque load result

                    // The last torque item takes the LoadResult value.
                    nodeParamDisplayed = new TreeNode();
                    nodeParamDisplayed.Text = node.Text;
                    nodeParamDisplayed.Text += ": ";
                    nodeParamDisplayed.Text += item.CurveParametersDisplayed.LoadResult;
                    treeViewParameters.Nodes[Convert.ToInt32(TreeNodeId.ParamsTorque)].Nodes[Convert.ToInt32(TreeNodeTorqueId.LoadResult)].Nodes.Add(nodeParamDisplayed);

                    #endregion Torque load result

                    #endregion Torque Parameters
                }
            }
        }
                
        /// <summary>
        /// Plot graphs
        /// </summary>
        private void PlotCurve()
        {
            // Dispatches on the combo box position, which follows CurveTypeId order. With no
            // selection, index -1, no branch matches and the chart keeps its current lines.
            if (toolStripComboBoxCurveType.SelectedIndex == Convert.ToInt32(CurveTypeId.TorqueTime))
            {
                this.PlotTorqueTimeCurve();
            }
            else if (toolStripComboBoxCurveType.SelectedIndex == Convert.ToInt32(CurveTypeId.AngleTime))
            {
                this.PlotAngleTimeCurve();
            }
            else if (toolStripComboBoxCurveType.SelectedIndex == Convert.ToInt32(CurveTypeId.TorqueAngle))
            {
                this.PlotTorqueAngleCurve();
            }
            else if (toolStripComboBoxCurveType.SelectedIndex == Convert.ToInt32(CurveTypeId.TorqueAngleTime))
            {
                this.PlotTorqueAngleTimeCurve();
            }
        }

        /// <summary>
        /// Reset curve chart style
        /// </summary>
        private void ResetChart()
        {
            // Clears the chart and axis titles, hides the right axis and switches every line off.
            // Each plot method starts from this blank state and then enables only its own lines.
            teeChartCurve.Text                  = string.Empty;
            teeChartCurve.Axes.Bottom.Title.Text = string.Empty;
            teeChartCurve.Axes.Left.Title.Text   = string.Empty;
            teeChartCurve.Axes.Right.Title.Text  = string.Empty;

            teeChartCurve.Axes.Right.Visible = false;

            foreach (Series currentSerie in teeChartCurve.Series)
            {
                currentSerie.Active  = false;
                currentSerie.Visible = false;
            }
        }

        /// <summary>
        /// Plot torque time curve
        /// </summary>
        private void PlotTorqueTimeCurve()
        {
            // Reset first, so lines of other types and of unchecked curves stay off.
            this.ResetChart();

            //Show selected series
            teeChartCurve.Axes.Bottom.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TIME");
            // The torque axis title gets Nm for #UNIT#, the same unit used in the combo box entry.
            teeChartCurve.Axes.Left.Title.Text   = Utilities.GetLocalizedStringResource("CURVES_AXES_TORQUE").Replace("#UNIT#", "Nm");

            // For each checked curve, the line tagged with its SeqOrder and the torque/time type
            // is switched on. With n curves, each lookup scans at most 3n lines.
            foreach (TreeNode node in treeViewCurves.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes)
            {
                if (node.Checked)
                {
                    CurveInfo item             = (CurveInfo)(node.Tag);

                    //Selects series
                    foreach (Series currentSerie in teeChartCurve.Series)
                    {
                        // The cast requires every series in the chart to carry a KeyValuePair<int,
                        // int> tag, as LoadCurvesPoints sets on each line.
                        KeyValuePair<int, int> tagParameters = (KeyValuePair<int, int>)(currentSerie.Tag);
                        if((tagParameters.Value == Convert.ToInt32(CurveTypeId.TorqueTime)) 
                            && (tagParameters.Key == item.SeqOrder))
                        {
                            currentSerie.Active = true;
                            currentSerie.Visible = true;
                            // Only one line per curve and type exists, so the scan stops at the
                            // first match.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plot angle time curve
        /// </summary>
        private void PlotAngleTimeCurve()
        {
            // Reset first, so only angle/time lines of checked curves end up visible.
            this.ResetChart();

            //Show selected series
            teeChartCurve.Axes.Bottom.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_TIME");
            // The Y axis shows angle, with no unit replacement.
            teeChartCurve.Axes.Left.Title.Text   = Utilities.GetLocalizedStringResource("CURVES_AXES_ANGLE");

            foreach (TreeNode node in treeViewCurves.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes)
            {
                if (node.Checked)
                {
                    CurveInfo item             = (CurveInfo)(node.Tag);

                    //Selects series
                    foreach (Series currentSerie in teeChartCurve.Series)
                    {
                        // Matches on the angle/time type and the curve's SeqOrder, using the same
                        // tag pairing as the other plot methods.
                        KeyValuePair<int, int> tagParameters = (KeyValuePair<int, int>)(currentSerie.Tag);
                        if ((tagParameters.Value == Convert.ToInt32(CurveTypeId.AngleTime)) 
                            && (tagParameters.Key == item.SeqOrder))
                        {
                            currentSerie.Active = true;
                            currentSerie.Visible = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plot torque angle curve
        /// </summary>
        private void PlotTorqueAngleCurve()
        {
            // Reset first, so only torque/angle lines of checked curves end up visible.
            this.ResetChart();

            //Show selected series
            teeChartCurve.Axes.Bottom.Title.Text = Utilities.GetLocalizedStringResource("CURVES_AXES_ANGLE");
            // In this view angle is on the X axis and torque, in Nm, on the Y axis.
            teeChartCurve.Axes.Left.Title.Text   = Utilities.GetLocalizedStringResource("CURVES_AXES_TORQUE").Replace("#UNIT#", "Nm");

            foreach (TreeNode node in treeViewCurves.Nodes[Convert.ToInt32(TreeNodeId.CurveList)].Nodes)
            {
                if (node.Checked)
                {
                    CurveInfo item             = (CurveInfo)(node.Tag);

                    //Selects series
                    foreach (Series currentSerie in teeChartCurve.Series)
                    {
                        // Matches on the torque/angle type and the curve's SeqOrder. These lines
                        // keep their points in insertion order, as set in LoadCurvesPoints.
                        KeyValuePair<int, int> tagParameters = (KeyValuePair<int, int>)(currentSerie.Tag);
                        if ((tagParameters.Value == Convert.ToInt32(CurveTypeId.TorqueAngle)) 
                            && (tagParameters.Key == item.SeqOrder))
                        {
                            currentSerie.Active = true;
                            currentSerie.Visible = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plot torque angle time curve
        /// </summary>
        private void PlotTorqueAngleTimeCurve()
        {
        }

        #endregion Private Methods
    }
}
