/*
 * Checks a tool's batch measurements against seven rules and draws the result on an X/R control
 * chart. The constructor copies the measurements table and stores the tolerance limits and target.
 * The Load handler fills the rule list and calls SetParameters, which picks the newest qualifying
 * batches, derives control, warning and range limits, and fills the shared lists _values, _ranges,
 * _averages and _allValues, newest first. Every Check*Rule method, rule-result property and
 * plotting method reads those lists and limits, so SetParameters must run before any of them.
 * Checking a list item routes to ManageAllRules or ManageCheckedRule, which set the remedy text
 * and images, fill the point series and call PlotControlChart and a Refresh method; the footer
 * buttons print, save or report the chart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BaseObjectsUIBLM;
using STanalyser.Properties;

namespace STanalyser.Statistics
{
    public partial class StatisticsControlWnd : Form
    {
        //Statistics Definition Form
        private readonly int _maxNumberOfBatches = 7;
        /// <summary>
        /// Caps the measurements read per batch. It also caps k, the index into both coefficient
        /// tables, whose last slot is 10. When no batch qualifies, slot 10 is used directly, and
        /// PlotControlChart uses it for the default x-axis end of 10 + 2 = 12.
        /// </summary>
        private readonly int _maxBatchSize = 10;
        /// <summary>
        /// Used with 6.0 as a divisor of the tolerance span. At 1.0 the span is simply divided by
        /// six, so limits of 4.0 and 10.0 give a unit of 1.0 for every derived limit in
        /// SetParameters.
        /// </summary>
        private readonly double _cmCoefficient = 1.0;
        /// <summary>
        /// Indexed by the batch size k, and slots 0 and 1 hold zero. Once a batch is found, k runs
        /// from 3 to 10 because only batches with batch_size above 2 are selected. The factor
        /// scales the control-limit distance from the target; with k = 4 it is 1.5.
        /// </summary>
        readonly double[] _aCoefficient = { 0.0, 0.0, 2.121, 1.732, 1.5, 1.342, 1.225, 1.134, 1.061, 1.0, 0.949 };
        /// <summary>
        /// Indexed by the same k as _aCoefficient and multiplied by the same sixth of the tolerance
        /// span to give _rangeLimit. With k = 4 and limits 4.0 and 10.0, the range limit is 4.698 *
        /// 1.0 = 4.698.
        /// </summary>
        readonly double[] _d2Coefficient = {0.0, 0.0, 3.686, 4.358, 4.698, 4.918, 5.078, 5.204, 5.306, 5.393, 5.469};
        /// <summary>
        /// When true, SetParameters keeps the target passed to the constructor and does not read a
        /// target from the parent statistics window.
        /// </summary>
        private bool _silentMode = false;
        /// <summary>
        /// Compared with the device family names stored in settings, which decides the batch filter
        /// in SetParameters. Any value matching none of the five names leaves the batch list empty.
        /// </summary>
        private string _deviceType = string.Empty;
        /// <summary>
        /// Appended in brackets to the y-axis title. It is also compared with a localized degree
        /// unit to choose one decimal (degrees) or three decimals (anything else) for every label.
        /// </summary>
        private string _unitOfMeasure = string.Empty;
        /// <summary>
        /// Tolerance limit taken from the constructor. The control, warning and range limits below
        /// are derived from the two tolerance limits and the target in SetParameters, and stay 0.0
        /// until then.
        /// </summary>
        private double _upperLimit = 0.0;
        private double _upperLimitControl = 0.0;
        private double _upperLimitWarning = 0.0;
        private double _lowerLimit = 0.0;
        private double _lowerLimitControl = 0.0;
        private double _lowerLimitWarning = 0.0;
        /// <summary>
        /// Centre line of the chart. In silent mode it is the constructor argument; otherwise
        /// SetParameters may replace it with the parent window's value or with the tolerance
        /// midpoint.
        /// </summary>
        private double _targetValue = 0.0;
        /// <summary>
        /// Largest allowed spread (maximum minus minimum) of the newest batch, tested by
        /// CheckDispersionRule and drawn as the single line on the range chart.
        /// </summary>
        private double _rangeLimit = 0.0;
        /// <summary>
        /// Measurements of the newest selected batch only, newest first, with at most 10 entries.
        /// CheckValueRule scans this list.
        /// </summary>
        private List<double> _values;
        /// <summary>
        /// One range per selected batch, with index 0 as the newest batch; _averages uses the same
        /// order. This is why the rule checks compare element 0 with element 1, element 1 with
        /// element 2, and so on.
        /// </summary>
        private List<double> _ranges;
        private List<double> _averages;
        /// <summary>
        /// Every measurement read from up to seven batches, ordered newest batch first and newest
        /// row first within a batch. ManageAllRules plots this list reversed, so up to 70 points.
        /// </summary>
        private List<double> _allValues;
        /// <summary>
        /// Private copy made in the constructor, so the Select calls in SetParameters never see
        /// later edits to the caller's table.
        /// </summary>
        private DataTable _measurements;
        /// <summary>
        /// Parent window. It supplies the user target in SetParameters and the value list for the
        /// report. The report button reads it in silent mode too.
        /// </summary>
        private StatisticsWnd _statWnd;

        /// <summary>
        /// Read-only view of the tolerance limit. The derived limits exposed below always reflect
        /// the most recent SetParameters call.
        /// </summary>
        public double UpperLimit
        {
            get { return _upperLimit; }
        }

        /// <summary>
        /// Target plus _aCoefficient[k] times a sixth of the tolerance span. For example, 7.0 + 1.5
        /// * 1.0 = 8.5.
        /// </summary>
        public double UpperControlLimit
        {
            get { return _upperLimitControl; }
        }

        /// <summary>
        /// Two thirds of the way from the target to the upper control limit. With target 7.0 and
        /// control limit 8.5 this gives 8.0.
        /// </summary>
        public double UpperWarningLimit
        {
            get { return _upperLimitWarning; }
        }

        public double TargetValue
        {
            get { return _targetValue; }
        }

        public double LowerWarningLimit
        {
            get { return _lowerLimitWarning; }
        }

        public double LowerControlLimit
        {
            get { return _lowerLimitControl; }
        }

        public double LowerLimit
        {
            get { return _lowerLimit; }
        }

        /// <summary>
        /// Limit on a batch's max-minus-min spread, not on single values.
        /// </summary>
        public double RangeLimit
        {
            get { return _rangeLimit; }
        }

        /// <summary>
        /// Returns the field itself, not a copy. SetParameters clears and refills it in place, so a
        /// caller holding the reference sees the new contents.
        /// </summary>
        public List<double> Values
        {
            get { return _values; }
        }

        public List<double> Ranges
        {
            get { return _ranges; }
        }

        /// <summary>
        /// One average per selected batch, newest first, so index 0 is the batch that
        /// CheckLastAverageRule tests.
        /// </summary>
        public List<double> Averages
        {
            get { return _averages; }
        }

        /// <summary>
        /// Runs the dispersion rule again on every read and turns its outcome into a localized
        /// message. The not-enough-batches text takes precedence over every remedy. A remedy
        /// matched by none of the branches leaves the empty string. The other rule-result
        /// properties repeat this same mapping for their own rule.
        /// </summary>
        public string DispersionRuleResult
        {
            get
            {
                string result = string.Empty;
                // This starting value is replaced by the rule check on the next line; only the
                // check's outcome decides the message.
                var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
                ruleInfo = CheckDispersionRule();                               //Rule 1: Dispersion
                // A rule that lacks data reports NotEnoughTests while keeping its default NoAction
                // remedy. This test must therefore come before the NoAction branch, or an empty
                // list would read as OK.
                if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    // The dispersion check can produce only Repair, RemoveAndRepair or NoAction,
                    // so only those branches and the not-enough branch can match here.
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                }

                return result;
            }
        }

        /// <summary>
        /// Maps the value rule's outcome to a localized message. That rule yields RemoveAndDecrease
        /// or RemoveAndIncrease depending on which tolerance limit the first offending value of the
        /// newest batch crosses, and NoAction when none does.
        /// </summary>
        public string ValueRuleResult
        {
            get
            {
                string result = string.Empty;
                var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
                ruleInfo = CheckValueRule();                                    //Rule 2: Values
                // NotEnoughTests here means _values is empty, which happens when SetParameters
                // found no batch.
                if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                }

                return result;
            }
        }

        /// <summary>
        /// Maps the last-average rule to a message. Its only failure remedies are Decrease, for an
        /// average above the upper control limit, and Increase, for one below the lower control
        /// limit.
        /// </summary>
        public string LastAverageRuleResult
        {
            get
            {
                string result = string.Empty;
                var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
                // Only _averages[0], the newest batch, is tested by this rule.
                ruleInfo = CheckLastAverageRule();                              //Rule 3: Last Batch Average
                if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                }

                return result;
            }
        }

        /// <summary>
        /// Maps the two-average rule to a message. At least two selected batches are needed,
        /// otherwise the not-enough-batches text is returned.
        /// </summary>
        public string LastTwoAveragesRuleResult
        {
            get
            {
                string result = string.Empty;
                var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
                // Fails only when the two newest averages are both past the same warning limit.
                ruleInfo = CheckLastTwoAveragesRule();                          //Rule 4: Last Pair Averages
                if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                }

                return result;
            }
        }

        /// <summary>
        /// Maps the four-average rule to a message. Fewer than four selected batches returns the
        /// not-enough-batches text.
        /// </summary>
        public string LastFourAveragesRuleResult
        {
            get
            {
                string result = string.Empty;
                var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
                // The band used lies one third of the way from the target to each control limit,
                // narrower than the warning limits.
                ruleInfo = CheckLastFourAveragesRule();                         //Rule 5: Last Four Averages
                if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                }

                return result;
            }
        }

        /// <summary>
        /// Maps the seven-averages-versus-target rule to a message. Because SetParameters reads at
        /// most seven batches, this needs every one of those slots filled.
        /// </summary>
        public string LastSevenAveragesValueResult
        {
            get
            {
                string result = string.Empty;
                var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
                // Decrease when all seven averages lie strictly above the target, Increase when
                // all seven lie strictly below it.
                ruleInfo = CheckLastSevenAveragesValueRule();                   //Rule 6: Last Seven Averages for Value
                if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                }

                return result;
            }
        }

        /// <summary>
        /// Maps the seven-average trend rule to a message. It also needs seven selected batches and
        /// reports only Decrease, Increase or NoAction.
        /// </summary>
        public string LastSevenAveragesTrendRuleResult
        {
            get
            {
                string result = string.Empty;
                var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
                // Fails only on a strictly monotonic run across all seven averages; a single equal
                // or reversed pair makes the rule pass.
                ruleInfo = CheckLastSevenAveragesTrendRule();                   //Rule 7: Last Seven Averages for Trend
                if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
                {
                    result = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                }

                return result;
            }
        }

        /// <summary>
        /// Gives the index of the single checked rule item. With none checked, or with more than
        /// one checked (briefly the case inside oListViewRules_ItemChecked), it falls back to 0,
        /// which is also the index LoadRuleList gives the combined item.
        /// </summary>
        public int DisplayedRuleIndex
        {
            get
            {
                var result = 0;
                ListView.CheckedIndexCollection checkedIndices = oListViewRules.CheckedIndices;
                if (checkedIndices != null)
                {
                    // Only an unambiguous single check is reported; any other count keeps the
                    // default 0.
                    if (checkedIndices.Count == 1)
                    {
                        result = checkedIndices[0];
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Stores inputs only; no batch selection or limit computation happens here. Callers must
        /// let Load run, or call SetParameters themselves, before reading limits, lists or rule
        /// results.
        /// </summary>
        public StatisticsControlWnd(Form statWnd, DataTable measurements, double maxTolerance, double minTolerance, double targetValue, string unitOfMeasure, string deviceType, bool silentMode)
        {
            // Must run first, because every control referenced later, including the form's Text,
            // is created here.
            InitializeComponent();
            Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_CONTRL_CHART");
            // The parameter is typed as Form but cast to StatisticsWnd, so any other form type
            // throws InvalidCastException here.
            _statWnd = (StatisticsWnd) statWnd;
            _deviceType = deviceType;
            // DataTable.Copy duplicates schema and rows, so filtering and later edits by the
            // caller stay independent of this window.
            _measurements = measurements.Copy(); //Local copy of measurements datatable
            _values = new List<double>();
            _ranges = new List<double>();
            _averages = new List<double>();
            _allValues = new List<double>();
            //Maximum, minimum and target values
            _upperLimit = maxTolerance;
            _lowerLimit = minTolerance;
            // Derived limits start at zero and stay zero until SetParameters computes them from
            // the tolerance limits and target.
            _upperLimitControl = 0.0;
            _lowerLimitControl = 0.0;
            _upperLimitWarning = 0.0;
            _lowerLimitWarning = 0.0;
            _targetValue = targetValue;
            _rangeLimit = 0.0;
            _unitOfMeasure = unitOfMeasure;
            _silentMode = silentMode;
        }

        /// <summary>
        /// Selects the newest qualifying batches, derives every limit and fills the four lists; it
        /// returns whether any batch qualified. On false, the limits are still computed using the
        /// slot for batch size 10, the chart is reset, the rule list is disabled and the
        /// not-enough-batches message is shown. The Load handler checks the combined rule only when
        /// this returns true.
        /// </summary>
        internal bool SetParameters()
        {
            // Stays true unless the no-batch branch runs.
            bool setting = true;
            int i = 0;
            int j = 0;
            int k = 0;
            double range = 0.0;
            double average = 0.0;
            var batchList = new List<DataRow>();

            //Reset internal lists
            _values.Clear();
            _ranges.Clear();
            _averages.Clear();
            _allValues.Clear();

            //Delta and Cart devices: take into account complete batches
            if (_deviceType.Equals(Settings.Default.DeviceFamilyTypeDelta) ||
                _deviceType.Equals(Settings.Default.DeviceFamilyTypeCart) ||
                _deviceType.Equals(Settings.Default.DeviceFamilyTypeCart2))
            {
                // Newest first, so batchList[0] is the most recent batch. Every list filled later
                // keeps this order.
                string sortExpression = "date desc";
                // Picks one row per batch: the one whose batch_number equals batch_size, i.e. the
                // last measurement of a batch of at least three. A batch of 5 contributes only its
                // row with batch_number 5.
                string selectExpression = "batch_size > 2 and batch_number = batch_size";

                // The loop enumerates the array already returned by Select, so reassigning the
                // expression variables inside the loop does not change the set of batch rows being
                // visited.
                foreach (DataRow batchRow in _measurements.Select(selectExpression, sortExpression))
                {
                    sortExpression = "batch_number";
                    selectExpression = "batch_id = " + batchRow["batch_id"].ToString();
                    // Single quotes in the serial are doubled so the DataTable filter's string
                    // literal is parsed as one value; batch_id is inserted without quotes.
                    selectExpression += " and device_sn = '" + batchRow["device_sn"].ToString().Replace("'", "''") + "'";
                    // Delta and Cart devices keep a batch only when exactly batch_size rows share
                    // its id and serial. A batch of 5 with 4 or 6 stored rows is skipped.
                    if (_measurements.Select(selectExpression, sortExpression).Length == Convert.ToInt32(batchRow["batch_size"]))
                    {
                        batchList.Add(batchRow);
                    }
                }
            }
            //Dwta and QShield devices: take into account only batches where samples are not discarded
            else if (_deviceType.Equals(Settings.Default.DeviceFamilyTypeDwta) ||
                     _deviceType.Equals(Settings.Default.DeviceFamilyTypeQShield))
            {
                // Same newest-first ordering as the branch above, so index 0 is again the latest
                // batch.
                string sortExpression = "date desc";
                // Dwta and QShield devices also require the closing row's detailed_status to equal
                // the integer code of the Ok status, compared as a quoted string literal.
                string selectExpression = "batch_size > 2 and batch_number = batch_size and detailed_status = '" +
                                          Convert.ToInt32(CommunicationManagerBLM.Common.DataCollectorResultDetailedStatus.DataCollectorResultDetailedStatus_Ok) + "'";

                foreach (DataRow batchRow in _measurements.Select(selectExpression, sortExpression))
                {
                    sortExpression = "batch_number";
                    selectExpression = "batch_id = " + batchRow["batch_id"].ToString();
                    selectExpression += " and device_sn = '" + batchRow["device_sn"].ToString().Replace("'", "''") + "'";
                    // Uses ">=" rather than the exact match above, so extra rows with the same id
                    // and serial do not exclude a batch for these device types.
                    if (_measurements.Select(selectExpression, sortExpression).Length >= Convert.ToInt32(batchRow["batch_size"]))
                    {
                        batchList.Add(batchRow);
                    }
                }
            }

            //Check if batch characterization procedure can be displayed
            if (batchList.Count > 0)
            {
                // k is taken from the newest batch only and capped at 10. For example, batch_size
                // 12 gives k = 10 and batch_size 4 gives k = 4; older batches of another size are
                // still read but the limits use this k.
                if (Convert.ToInt32(batchList[0]["batch_size"]) < _maxBatchSize)
                {
                    k = Convert.ToInt32(batchList[0]["batch_size"]);
                }
                else
                {
                    k = _maxBatchSize;
                }
                    

                //Set target value and define limits for control chart
                if (!_silentMode)
                {
                    // Outside silent mode, a positive target entered in the parent window takes
                    // precedence. An empty or non-positive entry falls back to the midpoint, so
                    // limits 4.0 and 10.0 give a target of 7.0.
                    if (!string.IsNullOrEmpty(_statWnd.TargetValue) && Convert.ToDouble(_statWnd.TargetValue) > 0.0)
                    {
                        _targetValue = Convert.ToDouble(_statWnd.TargetValue);
                    }
                    else
                    {
                        _targetValue = (_upperLimit + _lowerLimit) / 2.0;
                    }
                }
                // Worked example with limits 4.0 and 10.0, target 7.0 and k = 4: the span over six
                // is 1.0, so the upper control limit is 7.0 + 1.5 * 1.0 = 8.5 and the lower
                // control limit is 5.5.
                _upperLimitControl = _targetValue + _aCoefficient[k] * ((_upperLimit - _lowerLimit) / (6.0 * _cmCoefficient));
                _lowerLimitControl = _targetValue - _aCoefficient[k] * ((_upperLimit - _lowerLimit) / (6.0 * _cmCoefficient));
                // Warning limits sit two thirds of the way from the target to each control limit.
                // With the values above, 7.0 + (2/3) * 1.5 = 8.0 and 7.0 - 1.0 = 6.0.
                _upperLimitWarning = _targetValue + (2.0 / 3.0) * (_upperLimitControl - _targetValue);
                _lowerLimitWarning = _targetValue - (2.0 / 3.0) * (_targetValue - _lowerLimitControl);
                // Same example: 4.698 * 1.0 gives a range limit of 4.698.
                _rangeLimit = _d2Coefficient[k] * ((_upperLimit - _lowerLimit) / (6.0 * _cmCoefficient));
                
                // Reads at most seven batches, newest first. As a result _averages and _ranges
                // never hold more than seven entries, and index 0 is always the newest batch.
                for (i = 0; i < batchList.Count && i < _maxNumberOfBatches; i++)
                {
                    var batchValues = new List<double>();
                    average = 0.0;
                    string sortExpression = "date desc";
                    string selectExpression = "batch_id = " + batchList[i]["batch_id"].ToString();
                    selectExpression += " and device_sn = '" + batchList[i]["device_sn"].ToString().Replace("'", "''") + "'";
                    // This query does not filter on detailed_status, so every stored row of the
                    // batch is visible, newest first; only the first 10 are read.
                    DataRow[] rows = _measurements.Select(selectExpression, sortExpression);
                    for (j = 0; j < rows.Length && j < _maxBatchSize; j++)
                    {
                        // Only the newest batch feeds _values, which is the list CheckValueRule
                        // scans.
                        if (i == 0)
                        {
                            _values.Add(Convert.ToDouble(rows[j]["value"]));
                        }

                        average += Convert.ToDouble(rows[j]["value"]);
                        batchValues.Add(Convert.ToDouble(rows[j]["value"]));
                        _allValues.Add(Convert.ToDouble(rows[j]["value"]));
                    }

                    if (rows.Length > 0)
                    {
                        // Divides by the number of rows actually summed: 12 stored rows divide by
                        // 10, 4 rows divide by 4. Values 7.2, 6.8 and 7.5 give an average of
                        // 7.1667.
                        average /= Math.Min(rows.Length, _maxBatchSize);
                    }
                    
                    _averages.Add(average);
                    range = 0.0;
                    // Sorting puts the extremes at both ends, so the range is the last element
                    // minus the first. For 7.2, 6.8 and 7.5 this gives 7.5 - 6.8 = 0.7.
                    batchValues.Sort();
                    if (batchValues.Count > 0)
                    {
                        range = batchValues[batchValues.Count - 1] - batchValues[0];
                    }
                    // Exactly one range and one average are added per loop pass, keeping _ranges
                    // and _averages aligned by batch.
                    _ranges.Add(range);
                }

                //Enable Rules listview
                oListViewRules.Enabled = true;
            
                //InitControlChart
                InitControlChart();
            }
            //Batch characterization is not enabled
            //Set target value and define limits for control chart
            else
            {
                // Same target selection as the batch branch, so the drawn lines match what a later
                // successful call would use.
                if (!_silentMode)
                {
                    if (!string.IsNullOrEmpty(_statWnd.TargetValue) && Convert.ToDouble(_statWnd.TargetValue) > 0.0)
                    {
                        _targetValue = Convert.ToDouble(_statWnd.TargetValue);
                    }
                    else
                    {
                        _targetValue = (_upperLimit + _lowerLimit) / 2.0;
                    }
                }
                // With no batch, slot 10 is used. For limits 4.0 and 10.0 with target 7.0 this
                // gives control limits 7.949 and 6.051, warning limits of about 7.633 and 6.367,
                // and a range limit of 5.469.
                _upperLimitControl = _targetValue + _aCoefficient[_maxBatchSize] * ((_upperLimit - _lowerLimit) / (6.0 * _cmCoefficient));
                _lowerLimitControl = _targetValue - _aCoefficient[_maxBatchSize] * ((_upperLimit - _lowerLimit) / (6.0 * _cmCoefficient));
                _upperLimitWarning = _targetValue + (2.0 / 3.0) * (_upperLimitControl - _targetValue);
                _lowerLimitWarning = _targetValue - (2.0 / 3.0) * (_targetValue - _lowerLimitControl);
                _rangeLimit = _d2Coefficient[_maxBatchSize] * ((_upperLimit - _lowerLimit) / (6.0 * _cmCoefficient));
            
                //InitControlChart
                InitControlChart();

                //Disable Rules listview
                oListViewRules.Enabled = false;
                // Shown in red because no rule can be evaluated. Called from Load, this is the
                // only text on the label.
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                // A false return tells Load not to check the combined rule item.
                setting = false;
            }

            return setting;
        }

        /// <summary>
        /// Tests only the newest batch's range. A range above _rangeLimit gives Repair. If that
        /// range value also lies above the upper tolerance limit or below the lower one, the remedy
        /// becomes RemoveAndRepair. For example, with a range limit of 4.698 and limits 4.0 and
        /// 10.0, a range of 5.0 gives Repair.
        /// </summary>
        private RuleInfo CheckDispersionRule()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            if (_ranges.Count > 0)
            {
                if (_ranges[0] > _rangeLimit)
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Repair);

                    if (_ranges[0] > _upperLimit || _ranges[0] < _lowerLimit)
                    {
                        ruleInfo.remedy = Convert.ToInt32(RuleRemedy.RemoveAndRepair);
                    }
                }
            }
            else
            {
                // An empty _ranges list means SetParameters selected no batch.
                ruleInfo.result = Convert.ToInt32(RuleResult.NotEnoughTests);
            }

            return ruleInfo;
        }

        /// <summary>
        /// Scans _values in stored order (newest first) and stops at the first value outside
        /// tolerance; the remedy depends on which side that first value falls. With limits 4.0 and
        /// 10.0, values [10.5, 3.0] give RemoveAndDecrease, and [3.0, 10.5] give RemoveAndIncrease.
        /// </summary>
        private RuleInfo CheckValueRule()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            if (_values.Count > 0)
            {
                // Values exactly on a limit pass, because both tests are strict.
                foreach (double value in _values)
                {
                    //Check Upper limit
                    if (value > _upperLimit)
                    {
                        ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                        ruleInfo.remedy = Convert.ToInt32(RuleRemedy.RemoveAndDecrease);
                        // Later values are not examined once one failure is found, so the remedy
                        // reflects only the newest offending value.
                        break;
                    }
                    //Check Lower limit
                    if (value < _lowerLimit)
                    {
                        ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                        ruleInfo.remedy = Convert.ToInt32(RuleRemedy.RemoveAndIncrease);
                        break;
                    }
                }
            }
            else
            {
                ruleInfo.result = Convert.ToInt32(RuleResult.NotEnoughTests);
            }

            return ruleInfo;
        }

        /// <summary>
        /// Compares the newest batch average with the control limits. With control limits 8.5 and
        /// 5.5, an average of 8.7 gives Decrease, 5.2 gives Increase, and exactly 8.5 passes
        /// because the comparison is strict.
        /// </summary>
        private RuleInfo CheckLastAverageRule()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToByte(RuleResult.Success), remedy = Convert.ToByte(RuleRemedy.NoAction) };
            if (_averages.Count > 0)
            {
                // An average above the upper control limit is handled first; the two branches
                // cannot both hold while the upper limit is above the lower one.
                if (_averages[0] > _upperLimitControl)
                {
                    ruleInfo.result = Convert.ToByte(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToByte(RuleRemedy.Decrease);
                }
                else if (_averages[0] < _lowerLimitControl)
                {
                    ruleInfo.result = Convert.ToByte(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToByte(RuleRemedy.Increase);
                }
            }
            else
            {
                ruleInfo.result = Convert.ToByte(RuleResult.NotEnoughTests);
            }

            return ruleInfo;
        }

        /// <summary>
        /// Fails when the two newest averages are both beyond the same warning limit. With an upper
        /// warning limit of 8.0, averages 8.2 and 8.1 give Decrease, while 8.2 and 7.9 pass. One
        /// average high and one low also pass.
        /// </summary>
        private RuleInfo CheckLastTwoAveragesRule()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            // At least two selected batches are required.
            if (_averages.Count > 1)
            {
                if (_averages[0] > _upperLimitWarning && _averages[1] > _upperLimitWarning)
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Decrease);
                }
                else if (_averages[0] < _lowerLimitWarning && _averages[1] < _lowerLimitWarning)
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Increase);
                }
            }
            else
            {
                ruleInfo.result = Convert.ToInt32(RuleResult.NotEnoughTests);
            }

            return ruleInfo;
        }

        /// <summary>
        /// Uses a band one third of the way from the target to each control limit. With target 7.0
        /// and control limits 8.5 and 5.5 the band runs from 6.5 to 7.5, and four newest averages
        /// all above 7.5 give Decrease.
        /// </summary>
        private RuleInfo CheckLastFourAveragesRule()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            //Upper limit for 1/3 sigma
            double onethreeUpperLimit = _targetValue + (1.0 / 3.0) * (_upperLimitControl - _targetValue);
            //Lower limit for 1/3 sigma
            double onethreeLowerLimit = _targetValue - (1.0 / 3.0) * (_targetValue - _lowerLimitControl);
            // At least four selected batches are required.
            if (_averages.Count > 3)
            {
                if (_averages[0] > onethreeUpperLimit && _averages[1] > onethreeUpperLimit &&
                    _averages[2] > onethreeUpperLimit && _averages[3] > onethreeUpperLimit)
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Decrease);
                }
                else if (_averages[0] < onethreeLowerLimit && _averages[1] < onethreeLowerLimit &&
                         _averages[2] < onethreeLowerLimit && _averages[3] < onethreeLowerLimit)
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Increase);
                }
            }
            else
            {
                ruleInfo.result = Convert.ToInt32(RuleResult.NotEnoughTests);
            }

            return ruleInfo;
        }

        /// <summary>
        /// Fails when all seven averages are strictly on one side of the target. An average exactly
        /// equal to the target breaks the run, and fewer than seven batches gives NotEnoughTests.
        /// </summary>
        private RuleInfo CheckLastSevenAveragesValueRule()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            if (_averages.Count > 6)
            {
                if (_averages[0] > _targetValue && _averages[1] > _targetValue && _averages[2] > _targetValue &&
                    _averages[3] > _targetValue && _averages[4] > _targetValue && _averages[5] > _targetValue && 
                    _averages[6] > _targetValue)
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Decrease);
                }
                else if (_averages[0] < _targetValue && _averages[1] < _targetValue && _averages[2] < _targetValue &&
                         _averages[3] < _targetValue && _averages[4] < _targetValue && _averages[5] < _targetValue &&
                         _averages[6] < _targetValue)
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Increase);
                }
            }
            else
            {
                ruleInfo.result = Convert.ToInt32(RuleResult.NotEnoughTests);
            }

            return ruleInfo;
        }

        /// <summary>
        /// _averages[0] is the newest batch, so "each newer average greater than the older one"
        /// means values rising over time, which is answered with Decrease. For example, 7.6, 7.5,
        /// 7.4, 7.3, 7.2, 7.1, 7.0 from newest to oldest fails; any tie passes.
        /// </summary>
        private RuleInfo CheckLastSevenAveragesTrendRule()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            if (_averages.Count > 6)
            {
                if (_averages[0] > _averages[1] && _averages[1] > _averages[2] && _averages[2] > _averages[3] &&
                    _averages[3] > _averages[4] && _averages[4] > _averages[5] && _averages[5] > _averages[6])
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Decrease);
                }
                else if (_averages[0] < _averages[1] && _averages[1] < _averages[2] && _averages[2] < _averages[3] &&
                         _averages[3] < _averages[4] && _averages[4] < _averages[5] && _averages[5] < _averages[6])
                {
                    ruleInfo.result = Convert.ToInt32(RuleResult.Failure);
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.Increase);
                }
            }
            else
            {
                ruleInfo.result = Convert.ToInt32(RuleResult.NotEnoughTests);
            }

            return ruleInfo;
        }

        /// <summary>
        /// Runs the rules in a fixed order: value, dispersion, two averages, trend, seven averages,
        /// four averages, last average. It appends one red description per failure to the rule
        /// label and returns all seven results in that order. ManageAllRules relies on index 0
        /// being the value rule and index 1 the dispersion rule. Because text is appended, the
        /// label must be cleared before this is called.
        /// </summary>
        internal List<RuleInfo> CheckAllSevenRules()
        {
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            var ruleInfoList = new List<RuleInfo>();

            // The value rule goes first so that it sits at index 0 of the returned list.
            ruleInfo = CheckValueRule();                                        //Rule 2: Values
            if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
            {
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                // A newline separator is added only when earlier text exists, so the first failure
                // starts the label without a blank line.
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_2");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_2");
                }
            }
            // Results are added whatever their outcome, including NotEnoughTests, so the list
            // always holds seven entries.
            ruleInfoList.Add(ruleInfo);

            // Placed at index 1, making it the first rule ManageAllRules inspects when searching
            // for a failure.
            ruleInfo = CheckDispersionRule();                                   //Rule 1: Dispersion
            if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
            {
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_1");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_1");
                }
            }
            ruleInfoList.Add(ruleInfo);

            ruleInfo = CheckLastTwoAveragesRule();                              //Rule 4: Last Pair Averages
            if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
            {
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_4");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_4");
                }
            }
            ruleInfoList.Add(ruleInfo);

            ruleInfo = CheckLastSevenAveragesTrendRule();                       //Rule 7: Last Seven Averages for Trend
            if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
            {
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_7");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_7");
                }
            }
            ruleInfoList.Add(ruleInfo);

            ruleInfo = CheckLastSevenAveragesValueRule();                       //Rule 6: Last Seven Averages for Value
            if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
            {
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_6");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_6");
                }
            }
            ruleInfoList.Add(ruleInfo);

            ruleInfo = CheckLastFourAveragesRule();                             //Rule 5: Last Four Averages
            if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
            {
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_5");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_5");
                }
            }
            ruleInfoList.Add(ruleInfo);

            // Added last, so when no rule fails, ManageAllRules' search finishes holding this
            // result.
            ruleInfo = CheckLastAverageRule();                                  //Rule 3: Last Batch Average
            if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
            {
                oLabelRuleDescription.ForeColor = System.Drawing.Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_3");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_3");
                }
            }
            ruleInfoList.Add(ruleInfo);

            return ruleInfoList;
        }

        /// <summary>
        /// Shows the outcome of the single rule whose list index is passed. The index matches the
        /// rule number because of the order in LoadRuleList. It sets the message, colour and one or
        /// two remedy images, then plots the list that rule inspects, colouring each point by that
        /// rule's own threshold. An index that matches no rule returns before anything changes.
        /// </summary>
        private void ManageCheckedRule(int ruleIdx)
        {
            int i = 0;
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            var plottedList = new List<double>();

            if (ruleIdx == Convert.ToInt32(RuleList.Dispersion))
            {
                ruleInfo = CheckDispersionRule();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.Values))
            {
                ruleInfo = CheckValueRule();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastAverage))
            {
                ruleInfo = CheckLastAverageRule();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastTwoAverages))
            {
                ruleInfo = CheckLastTwoAveragesRule();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastFourAverages))
            {
                ruleInfo = CheckLastFourAveragesRule();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastSevenAveragesValue))
            {
                ruleInfo = CheckLastSevenAveragesValueRule();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastSevenAveragesTrend))
            {
                ruleInfo = CheckLastSevenAveragesTrendRule();
            }
            else
            {
                // An unknown index leaves the label, images and chart as they were.
                return;
            }
            // With too little data, both images are cleared. The point series is still emptied
            // below, but every plotting branch requires a result other than NotEnoughTests, so
            // nothing is drawn.
            if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_NOT_ENOUGH_BATCHES");
                oPictureBoxRuleRemedy.Image = null;
                oPictureBoxRuleRemedy2.Image = null;
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                // The RemedyImage value selects a bitmap from the image list loaded by the
                // designer.
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationDecrease)];
                oPictureBoxRuleRemedy2.Image = null;
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationIncrease)];
                oPictureBoxRuleRemedy2.Image = null;
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RepairTool)];
                oPictureBoxRuleRemedy2.Image = null;
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
            {
                // Combined remedies fill both picture boxes: the removal image first and the
                // follow-up action second.
                oLabelRuleDescription.ForeColor = Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RemoveTool)];
                oPictureBoxRuleRemedy2.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RepairTool)];
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RemoveTool)];
                oPictureBoxRuleRemedy2.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationDecrease)];
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RemoveTool)];
                oPictureBoxRuleRemedy2.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationIncrease)];
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
            {
                // Only the pass case is shown in green.
                oLabelRuleDescription.ForeColor = Color.Green;
                oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_RULE_OK");
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.ToolOk)];
                oPictureBoxRuleRemedy2.Image = null;
            }

            // Cleared before refilling, so switching rules never leaves points from the previous
            // rule on the chart.
            chartControlXR.Series["seriesPoints"].Points.Clear();
            chartControlXR.Series["seriesPoints"].IsValueShownAsLabel = true;
            // Degree measurements get one decimal; all other units get three.
            if (_unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))              //Degree [°]
            {
                chartControlXR.Series["seriesPoints"].LabelFormat = "0.0";
            }
            else
            {
                chartControlXR.Series["seriesPoints"].LabelFormat = "0.000";
            }
            
            if (ruleIdx == Convert.ToInt32(RuleList.Values) && ruleInfo.result != Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                if (_values.Count > 0)
                {
                    // The list is reversed so the oldest value lands at x = 1 and the newest at
                    // the right. For example, _values [7.5, 7.2, 6.8] are plotted as 6.8, 7.2 and
                    // 7.5 at x = 1, 2 and 3.
                    for (i = _values.Count - 1; i >= 0; i--)
                    {
                        plottedList.Add(_values[i]);
                    }

                    for (i = 0; i < plottedList.Count; i++)
                    {
                        // Same test as CheckValueRule, so the red points are exactly the values
                        // outside tolerance.
                        if (plottedList[i] > _upperLimit || plottedList[i] < _lowerLimit)
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Blue;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Aqua;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.DarkBlue;
                        }
                    }
                }
                // An offset of 0 makes the x axis run from 0 to 12 whatever the number of points.
                // The min and max widen the y axis around the data.
                PlotControlChart(false, 0, plottedList.Min(), plottedList.Max(), RuleType.Values);
                RefreshControlChartForValues();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.Dispersion) && ruleInfo.result != Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                if (_ranges.Count > 0)
                {
                    for (i = _ranges.Count - 1; i >= 0; i--)
                    {
                        plottedList.Add(_ranges[i]);
                    }

                    for (i = 0; i < plottedList.Count; i++)
                    {
                        // Ranges are coloured against the range limit only, matching
                        // CheckDispersionRule's first test.
                        if (plottedList[i] > _rangeLimit)
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Blue;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Aqua;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.DarkBlue;
                        }
                    }
                }
                // Passing true switches the title to the range form and draws only the range-limit
                // line.
                PlotControlChart(true, 0, plottedList.Min(), plottedList.Max(), RuleType.Ranges);
                RefreshControlChartForRanges();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastAverage) && ruleInfo.result != Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                if (_averages.Count > 0)
                {
                    for (i = _averages.Count - 1; i >= 0; i--)
                    {
                        plottedList.Add(_averages[i]);
                    }

                    for (i = 0; i < plottedList.Count; i++)
                    {
                        // Averages are coloured against the control limits, the same bounds
                        // CheckLastAverageRule uses.
                        if (plottedList[i] > _upperLimitControl || plottedList[i] < _lowerLimitControl)
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Blue;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Aqua;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.DarkBlue;
                        }
                    }
                }
                PlotControlChart(false, 0, plottedList.Min(), plottedList.Max(), RuleType.Averages);
                RefreshControlChartForAverages();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastTwoAverages) && ruleInfo.result != Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                if (_averages.Count > 0)
                {
                    for (i = _averages.Count - 1; i >= 0; i--)
                    {
                        plottedList.Add(_averages[i]);
                    }

                    for (i = 0; i < plottedList.Count; i++)
                    {
                        // Each average is coloured on its own against the warning limits, even
                        // though the rule needs two in a row to fail.
                        if (plottedList[i] > _upperLimitWarning || plottedList[i] < _lowerLimitWarning)
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Blue;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Aqua;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.DarkBlue;
                        }
                    }
                }
                PlotControlChart(false, 0, plottedList.Min(), plottedList.Max(), RuleType.Averages);
                RefreshControlChartForAverages();
            }
            else if (ruleIdx == Convert.ToInt32(RuleList.LastFourAverages) && ruleInfo.result != Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                //Upper limit for 1/3 sigma
                double onethreeUpperLimit = _targetValue + (1.0 / 3.0) * (_upperLimitControl - _targetValue);
                //Lower limit for 1/3 sigma
                double onethreeLowerLimit = _targetValue - (1.0 / 3.0) * (_targetValue - _lowerLimitControl);

                // The band computed just above matches CheckLastFourAveragesRule, so red marks
                // averages outside the one-third band.
                if (_averages.Count > 0)
                {
                    for (i = _averages.Count - 1; i >= 0; i--)
                    {
                        plottedList.Add(_averages[i]);
                    }

                    for (i = 0; i < plottedList.Count; i++)
                    {
                        if (plottedList[i] > onethreeUpperLimit || plottedList[i] < onethreeLowerLimit)
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Blue;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Aqua;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.DarkBlue;
                        }
                    }
                }
                PlotControlChart(false, 0, plottedList.Min(), plottedList.Max(), RuleType.Averages);
                RefreshControlChartForAverages();
            }
            else if (ruleInfo.result != Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                // Reached by the two seven-average rules. They have no per-point threshold, so
                // every point is red when the rule failed and blue otherwise.
                if (_averages.Count > 0)
                {
                    for (i = _averages.Count - 1; i >= 0; i--)
                    {
                        plottedList.Add(_averages[i]);
                    }

                    for (i = 0; i < plottedList.Count; i++)
                    {
                        if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Red;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = System.Drawing.Color.Blue;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelBackColor = System.Drawing.Color.Aqua;
                            chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].LabelForeColor = System.Drawing.Color.DarkBlue;
                        }
                    }
                }
                // Averages share one y-axis treatment whichever average rule is shown.
                PlotControlChart(false, 0, plottedList.Min(), plottedList.Max(), RuleType.Averages);
                RefreshControlChartForAverages();
            }
        }

        /// <summary>
        /// Combines all seven rules into one remedy. CheckAllSevenRules first appends the failure
        /// descriptions. The first failing rule other than the value rule is chosen, and a
        /// value-rule failure is then merged into it. The remedy text and images are set, and every
        /// measurement of the selected batches is plotted with colours stepping from warning to
        /// control to tolerance limits.
        /// </summary>
        private void ManageAllRules()
        {
            int i = 0;
            var plottedList = new List<double>();
            var ruleInfo = new RuleInfo { result = Convert.ToInt32(RuleResult.Success), remedy = Convert.ToInt32(RuleRemedy.NoAction) };
            var ruleList = new List<RuleInfo>();
            // This call also writes the per-rule failure lines to the label; the remedy line
            // appended below follows them.
            ruleList = CheckAllSevenRules();
            

            // Starting at 1 skips the value rule. The loop stops at the first failure, in the
            // order dispersion, two averages, trend, seven averages, four averages, last average.
            // If none fails, ruleInfo ends as the last-average result.
            for (i = 1; i < ruleList.Count; i++)
            {
                ruleInfo = ruleList[i];
                if (ruleInfo.result == Convert.ToInt32(RuleResult.Failure))
                {
                    break;
                }
            }

            // Missing data counts as a pass here. With a single batch, for example, the outcome is
            // NoAction unless the value rule failed.
            if (ruleInfo.result == Convert.ToInt32(RuleResult.NotEnoughTests))
            {
                ruleInfo.result = Convert.ToInt32(RuleResult.Success);
                ruleInfo.remedy = Convert.ToInt32(RuleRemedy.NoAction);
            }

            //Manage Value rule and Dispersion rule together
            if (ruleList[0].result == Convert.ToInt32(RuleResult.Failure) && ruleInfo.remedy != Convert.ToInt32(RuleRemedy.RemoveAndRepair))
            {
                // A value failure paired with a dispersion Repair becomes RemoveAndRepair. Paired
                // with anything else, the value rule's remedy replaces it: a value above the upper
                // limit together with an averages Decrease gives RemoveAndDecrease. An existing
                // RemoveAndRepair is kept as it is.
                if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
                {
                    ruleInfo.remedy = Convert.ToInt32(RuleRemedy.RemoveAndRepair);
                }
                else
                {
                    ruleInfo.result = ruleList[0].result;
                    ruleInfo.remedy = ruleList[0].remedy;
                }
            }


            // Each remedy line is appended after any failure descriptions already on the label.
            if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Decrease))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_DECREASE");
                }
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationDecrease)];
                oPictureBoxRuleRemedy2.Image = null;
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Increase))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_CALIBRATION_INCREASE");
                }
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationIncrease)];
                oPictureBoxRuleRemedy2.Image = null;
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.Repair))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REPAIR_TOOL");
                }
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RepairTool)];
                oPictureBoxRuleRemedy2.Image = null;
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndRepair))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_REPAIR");
                }
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RemoveTool)];
                oPictureBoxRuleRemedy2.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RepairTool)];
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndDecrease))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_DECREASE");
                }
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RemoveTool)];
                oPictureBoxRuleRemedy2.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationDecrease)];
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.RemoveAndIncrease))
            {
                oLabelRuleDescription.ForeColor = Color.Red;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_REMOVE_TOOL_INCREASE");
                }
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.RemoveTool)];
                oPictureBoxRuleRemedy2.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.CalibrationIncrease)];
            }
            else if (ruleInfo.remedy == Convert.ToInt32(RuleRemedy.NoAction))
            {
                // The pass case here uses the tool-OK message, whereas the single-rule view uses
                // the rule-OK message.
                oLabelRuleDescription.ForeColor = Color.Green;
                if (oLabelRuleDescription.Text.Length > 0)
                {
                    oLabelRuleDescription.Text += "\r\n" + Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TOOL_OK");
                }
                else
                {
                    oLabelRuleDescription.Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TOOL_OK");
                }
                oPictureBoxRuleRemedy.Image = oImageListRemedy.Images[Convert.ToInt32(RemedyImage.ToolOk)];
                oPictureBoxRuleRemedy2.Image = null;
            }
            
            // Value labels are switched off because up to 70 points can be drawn.
            chartControlXR.Series["seriesPoints"].Points.Clear();
            chartControlXR.Series["seriesPoints"].IsValueShownAsLabel = false;

            // All measurements are reversed together, so the oldest batch's oldest row is at x =
            // 1.
            if (_allValues.Count > 0)
            {
                for (i = _allValues.Count - 1; i >= 0; i--)
                {
                    plottedList.Add(_allValues[i]);
                }

                for (i = 0; i < plottedList.Count; i++)
                {
                    System.Drawing.Color color = System.Drawing.Color.SteelBlue;
                    // Tests run from the widest to the narrowest band, and later matches override
                    // earlier ones. With warning limit 6.0, control limit 5.5 and tolerance 4.0, a
                    // value of 5.0 ends orange and 3.9 ends red.
                    if (plottedList[i] < _lowerLimitWarning || plottedList[i] > _upperLimitWarning)
                    {
                        color = System.Drawing.Color.Yellow;
                    }
                    if (plottedList[i] < _lowerLimitControl || plottedList[i] > _upperLimitControl)
                    {
                        color = System.Drawing.Color.Orange;
                    }
                    if (plottedList[i] < _lowerLimit || plottedList[i] > _upperLimit)
                    {
                        color = System.Drawing.Color.Red;
                    }
                    chartControlXR.Series["seriesPoints"].Points.AddXY(i + 1, plottedList[i]);
                    chartControlXR.Series["seriesPoints"].Points[chartControlXR.Series["seriesPoints"].Points.Count - 1].Color = color;
                }
            }
            // The offset equals the point count, so the x axis ends two past the last point: 15
            // points give a maximum of 17.
            PlotControlChart(false, plottedList.Count, plottedList.Min(), plottedList.Max(), RuleType.Values);
            RefreshControlChartForAllValues();
        }

        /// <summary>
        /// Item 0 is the combined view and items 1 to 7 are rules 1 to 7, so an item's index equals
        /// its rule number. ManageCheckedRule and the Load handler depend on this position mapping.
        /// </summary>
        private void LoadRuleList()
        {
            oListViewRules.Items.Clear();
            // BeginUpdate suspends redrawing until EndUpdate, so the eight additions repaint once.
            oListViewRules.BeginUpdate();

            ListView.ListViewItemCollection listViewRuleItems = oListViewRules.Items;
            
            //Rule 0: Combination of seven rules
            var values = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_8"), -1);
            // Navy text sets the combined entry apart from the seven single rules.
            values.ForeColor = System.Drawing.Color.Navy;
            listViewRuleItems.Add(values);
                
            //Rule 1: Dispersion
            //Rule 2: Value
            //Rule 3: Last Batch Average
            //Rule 4: Last Pair Average
            //Rule 5: Last Four Averages
            //Rule 6: Last Seven Averages for Value
            //Rule 7: Last Seven Averages for Trend
            for (int i = 1; i <= 7; i++)
            {
                // The resource name is built from the loop counter, so the text for rule n must
                // exist under the key ending in n.
                var dispersion = new ListViewItem(Utilities.GetLocalizedStringResource("IDS_MSG_STAT_SPC_RULE_" + i), -1);
                listViewRuleItems.Add(dispersion);
            }
            
            oListViewRules.EndUpdate();
        }

        //Plot values, ranges on y axis - Long period plot range and limits on x axis based on values
        private void PlotControlChart(bool chartR, int offset, double minValue, double maxValue, RuleType ruleType)
        {
            // Prepares the axes, legend and limit lines for one view. chartR selects the (R) or
            // (X) title. An offset of 0 gives a fixed x range of 0 to 12; otherwise the range is 0
            // to offset + 2. The y range covers both the data min and max and the relevant limits,
            // with a margin of 1. ruleType decides which legend entries and limit lines appear.
            int i = 0;
            // Every legend entry is hidden first, and the branches below re-enable only those
            // relevant to the view; the range view shows just the points and the range line.
            chartControlXR.Series["seriesPoints"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesRange"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesTarget"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesUpperLimit"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesUpperControlLimit"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesUpperWarningLimit"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesLowerLimit"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesLowerControlLimit"].IsVisibleInLegend = false;
            chartControlXR.Series["seriesLowerWarningLimit"].IsVisibleInLegend = false;
            // The title is reloaded from resources on every call before replacing "(X,R)", so
            // repeated calls do not stack suffixes. A localized title without that token is shown
            // unchanged.
            chartControlXR.Titles["titleChart"].Text = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_TITLE_CONTRL_CHART");
            if (chartR)
            {
                chartControlXR.Titles["titleChart"].Text = chartControlXR.Titles["titleChart"].Text.Replace("(X,R)", "(R)");
            }
            else
            {
                chartControlXR.Titles["titleChart"].Text = chartControlXR.Titles["titleChart"].Text.Replace("(X,R)", "(X)");
            }

            chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Title = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_TIME");
            if (ruleType == RuleType.Values)
            {
                chartControlXR.Series["seriesPoints"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_POINTS");
                chartControlXR.Series["seriesTarget"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_TV");
                chartControlXR.Series["seriesUpperLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UL");
                chartControlXR.Series["seriesUpperControlLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UCL");
                chartControlXR.Series["seriesUpperWarningLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UWL");
                chartControlXR.Series["seriesLowerLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LL");
                chartControlXR.Series["seriesLowerControlLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LCL");
                chartControlXR.Series["seriesLowerWarningLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LWL");

                chartControlXR.Series["seriesPoints"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesTarget"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesUpperLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesUpperControlLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesUpperWarningLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesLowerLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesLowerControlLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesLowerWarningLimit"].IsVisibleInLegend = true;
                chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Title = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_VALUES");
            }
            else if (ruleType == RuleType.Ranges)
            {
                chartControlXR.Series["seriesPoints"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_RANGES");
                chartControlXR.Series["seriesRange"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_RL");
                
                chartControlXR.Series["seriesPoints"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesRange"].IsVisibleInLegend = true;
                chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Title = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_RANGES");
            }
            else if (ruleType == RuleType.Averages)
            {
                chartControlXR.Series["seriesPoints"].LegendText = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_AVERAGES");
                chartControlXR.Series["seriesTarget"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_TV");
                chartControlXR.Series["seriesUpperLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UL");
                chartControlXR.Series["seriesUpperControlLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UCL");
                chartControlXR.Series["seriesUpperWarningLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UWL");
                chartControlXR.Series["seriesLowerLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LL");
                chartControlXR.Series["seriesLowerControlLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LCL");
                chartControlXR.Series["seriesLowerWarningLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LWL");

                chartControlXR.Series["seriesPoints"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesTarget"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesUpperLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesUpperControlLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesUpperWarningLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesLowerLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesLowerControlLimit"].IsVisibleInLegend = true;
                chartControlXR.Series["seriesLowerWarningLimit"].IsVisibleInLegend = true;
                chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Title = Utilities.GetLocalizedStringResource("IDS_MSG_STAT_AXES_AVERAGES");
            }

            // The y title is assigned afresh in each of the Values, Ranges and Averages branches,
            // so the unit is not appended twice for those types.
            chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Title += " (" + _unitOfMeasure + ")";

            if (offset > 0)
            {
                // i serves both as the marker step for the limit lines and as the x-axis maximum.
                i = offset + 2;
            }
            else
            {
                i = _maxBatchSize + 2;
            }
            chartControlXR.Series["seriesUpperLimit"].MarkerStep = i;
            chartControlXR.Series["seriesUpperControlLimit"].MarkerStep = i;
            chartControlXR.Series["seriesUpperWarningLimit"].MarkerStep = i;
            chartControlXR.Series["seriesLowerLimit"].MarkerStep = i;
            chartControlXR.Series["seriesLowerControlLimit"].MarkerStep = i;
            chartControlXR.Series["seriesLowerWarningLimit"].MarkerStep = i;
            chartControlXR.Series["seriesTarget"].MarkerStep = i;
            chartControlXR.Series["seriesRange"].MarkerStep = i;

            // The axis minimum of 0.0 is also the x position of each limit line's first point.
            chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum = 0.0;
            chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Interval = 1.0;
            chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum = i;

            // The limit series are cleared before the two-point lines below are added, so each
            // call draws exactly one line per limit.
            chartControlXR.Series["seriesUpperLimit"].Points.Clear();
            chartControlXR.Series["seriesUpperControlLimit"].Points.Clear();
            chartControlXR.Series["seriesUpperWarningLimit"].Points.Clear();
            chartControlXR.Series["seriesLowerLimit"].Points.Clear();
            chartControlXR.Series["seriesLowerControlLimit"].Points.Clear();
            chartControlXR.Series["seriesLowerWarningLimit"].Points.Clear();
            chartControlXR.Series["seriesTarget"].Points.Clear();
            chartControlXR.Series["seriesRange"].Points.Clear();
            
            if (ruleType == RuleType.Ranges)
            {
                // For ranges from 0.4 to 5.0 with a range limit of 4.698, the y axis runs from
                // -0.6 to 6.0.
                chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum = Math.Min(minValue - 1.0, _rangeLimit - 1.0);
                chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum = Math.Max(maxValue + 1.0, _rangeLimit + 1.0);
                // Two points at the axis ends draw a horizontal line. The y value is rounded to
                // two decimals while the label uses one or three.
                chartControlXR.Series["seriesRange"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, Math.Round(_rangeLimit, 2));
                chartControlXR.Series["seriesRange"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, Math.Round(_rangeLimit, 2));
                if (_unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))     //Degree [°]
                {
                    chartControlXR.Series["seriesRange"].Points[0].Label = _rangeLimit.ToString("F1");
                }
                else
                {
                    chartControlXR.Series["seriesRange"].Points[0].Label = _rangeLimit.ToString("F3");
                }
                // The second point's label is blanked so the value appears once, at the left end.
                chartControlXR.Series["seriesRange"].Points[1].Label = string.Empty;
            }
            else
            {
                // For averages from 6.9 to 7.3 with limits 4.0 and 10.0, the y axis runs from 3.0
                // to 11.0, so the tolerance lines always stay in view.
                chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum = Math.Min(minValue - 1.0, _lowerLimit - 1.0);
                chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum = Math.Max(maxValue + 1.0, _upperLimit + 1.0);
                
                // Each limit becomes a horizontal two-point line across the full x range set
                // above.
                chartControlXR.Series["seriesTarget"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, _targetValue);
                chartControlXR.Series["seriesTarget"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, _targetValue);
                chartControlXR.Series["seriesUpperLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, _upperLimit);
                chartControlXR.Series["seriesUpperLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, _upperLimit);
                chartControlXR.Series["seriesUpperControlLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, _upperLimitControl);
                chartControlXR.Series["seriesUpperControlLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, _upperLimitControl);
                chartControlXR.Series["seriesUpperWarningLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, _upperLimitWarning);
                chartControlXR.Series["seriesUpperWarningLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, _upperLimitWarning);
                chartControlXR.Series["seriesLowerLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, _lowerLimit);
                chartControlXR.Series["seriesLowerLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, _lowerLimit);
                chartControlXR.Series["seriesLowerControlLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, _lowerLimitControl);
                chartControlXR.Series["seriesLowerControlLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, _lowerLimitControl);
                chartControlXR.Series["seriesLowerWarningLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Minimum, _lowerLimitWarning);
                chartControlXR.Series["seriesLowerWarningLimit"].Points.AddXY(chartControlXR.ChartAreas["ChartAreaXR"].AxisX.Maximum, _lowerLimitWarning);
                if (_unitOfMeasure.Equals(Utilities.GetLocalizedStringResource("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG")))     //Degree [°]
                {
                    chartControlXR.Series["seriesTarget"].Points[0].Label = _targetValue.ToString("F1");
                    chartControlXR.Series["seriesUpperLimit"].Points[0].Label = _upperLimit.ToString("F1");
                    chartControlXR.Series["seriesUpperControlLimit"].Points[0].Label = _upperLimitControl.ToString("F1");
                    chartControlXR.Series["seriesUpperWarningLimit"].Points[0].Label = _upperLimitWarning.ToString("F1");
                    chartControlXR.Series["seriesLowerLimit"].Points[0].Label = _lowerLimit.ToString("F1");
                    chartControlXR.Series["seriesLowerControlLimit"].Points[0].Label = _lowerLimitControl.ToString("F1");
                    chartControlXR.Series["seriesLowerWarningLimit"].Points[0].Label = _lowerLimitWarning.ToString("F1");
                }
                else
                {
                    chartControlXR.Series["seriesTarget"].Points[0].Label = _targetValue.ToString("F3");
                    chartControlXR.Series["seriesUpperLimit"].Points[0].Label = _upperLimit.ToString("F3");
                    chartControlXR.Series["seriesUpperControlLimit"].Points[0].Label = _upperLimitControl.ToString("F3");
                    chartControlXR.Series["seriesUpperWarningLimit"].Points[0].Label = _upperLimitWarning.ToString("F3");
                    chartControlXR.Series["seriesLowerLimit"].Points[0].Label = _lowerLimit.ToString("F3");
                    chartControlXR.Series["seriesLowerControlLimit"].Points[0].Label = _lowerLimitControl.ToString("F3");
                    chartControlXR.Series["seriesLowerWarningLimit"].Points[0].Label = _lowerLimitWarning.ToString("F3");
                }
                // As on the range chart, only the left point of each line carries a label.
                chartControlXR.Series["seriesTarget"].Points[1].Label = string.Empty;
                chartControlXR.Series["seriesUpperLimit"].Points[1].Label = string.Empty;
                chartControlXR.Series["seriesUpperControlLimit"].Points[1].Label = string.Empty;
                chartControlXR.Series["seriesUpperWarningLimit"].Points[1].Label = string.Empty;
                chartControlXR.Series["seriesLowerLimit"].Points[1].Label = string.Empty;
                chartControlXR.Series["seriesLowerControlLimit"].Points[1].Label = string.Empty;
                chartControlXR.Series["seriesLowerWarningLimit"].Points[1].Label = string.Empty;
            }
        }

        //Init chart
        private void InitControlChart()
        {
            // Resets legend texts, makes every entry visible and empties all nine series.
            // SetParameters calls it in both branches, so the chart starts empty until a rule item
            // is checked.
            chartControlXR.Series["seriesPoints"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_POINTS");
            chartControlXR.Series["seriesRange"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_RL");
            chartControlXR.Series["seriesTarget"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_TV");
            chartControlXR.Series["seriesUpperLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UL");
            chartControlXR.Series["seriesUpperControlLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UCL");
            chartControlXR.Series["seriesUpperWarningLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UWL");
            chartControlXR.Series["seriesLowerLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LL");
            chartControlXR.Series["seriesLowerControlLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LCL");
            chartControlXR.Series["seriesLowerWarningLimit"].LegendText = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LWL");
            
            chartControlXR.Series["seriesPoints"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesRange"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesTarget"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesUpperLimit"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesUpperControlLimit"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesUpperWarningLimit"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesLowerLimit"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesLowerControlLimit"].IsVisibleInLegend = true;
            chartControlXR.Series["seriesLowerWarningLimit"].IsVisibleInLegend = true;

            // The unit is appended to whatever title is current; PlotControlChart later reassigns
            // the title from resources.
            chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Title = chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Title + " (" + _unitOfMeasure + ")";
            // Initial y range: tolerance limits of 4.0 and 10.0 give an axis from 1.0 to 13.0.
            chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum = _lowerLimit - 3.0;
            chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum = _upperLimit + 3.0;
            
            chartControlXR.Series["seriesPoints"].Points.Clear();
            chartControlXR.Series["seriesUpperLimit"].Points.Clear();
            chartControlXR.Series["seriesUpperControlLimit"].Points.Clear();
            chartControlXR.Series["seriesUpperWarningLimit"].Points.Clear();
            chartControlXR.Series["seriesLowerLimit"].Points.Clear();
            chartControlXR.Series["seriesLowerControlLimit"].Points.Clear();
            chartControlXR.Series["seriesLowerWarningLimit"].Points.Clear();
            chartControlXR.Series["seriesTarget"].Points.Clear();
            chartControlXR.Series["seriesRange"].Points.Clear();
        }

        //Refresh Control chart for Values
        private void RefreshControlChartForValues()
        {
            // Widens the y axis when the newest batch's values fall outside it, placing the bound
            // 3 beyond the extreme, then redraws. When PlotControlChart was given the same list's
            // min and max, the bounds already include them and nothing changes.
            var plottedList = new List<double>();
            if (_values.Count > 0)
            {
                foreach (double value in _values)
                {
                    plottedList.Add(value);
                }
                // After sorting, the first and last elements are the minimum and maximum.
                plottedList.Sort();
                if (plottedList[0] < chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum)
                {
                    // A minimum value of 2.5 below an axis minimum of 3.0 moves the axis down to
                    // -0.5.
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum = plottedList[0] - 3.0;
                }
                if (plottedList[plottedList.Count - 1] > chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum)
                {
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum = plottedList[plottedList.Count - 1] + 3.0;
                }
            }
            // Forces an immediate redraw with the final axis bounds and points.
            chartControlXR.Refresh();
        }

        //Refresh Control chart for Averages
        private void RefreshControlChartForAverages()
        {
            // Same widening rule as for values, applied to the per-batch averages.
            var plottedList = new List<double>();
            if (_averages.Count > 0)
            {
                foreach (double average in _averages)
                {
                    plottedList.Add(average);
                }
                plottedList.Sort();
                if (plottedList[0] < chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum)
                {
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum = plottedList[0] - 3.0;
                }
                if (plottedList[plottedList.Count - 1] > chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum)
                {
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum = plottedList[plottedList.Count - 1] + 3.0;
                }
            }
            chartControlXR.Refresh();
        }

        //Refresh Control chart for Ranges
        private void RefreshControlChartForRanges()
        {
            // Same widening rule, applied to the per-batch ranges.
            var plottedList = new List<double>();
            if (_ranges.Count > 0)
            {
                foreach (double range in _ranges)
                {
                    plottedList.Add(range);
                }
                plottedList.Sort();
                if (plottedList[0] < chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum)
                {
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum = plottedList[0] - 3.0;
                }
                if (plottedList[plottedList.Count - 1] > chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum)
                {
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum = plottedList[plottedList.Count - 1] + 3.0;
                }
            }
            chartControlXR.Refresh();
        }

        //Refresh Control chart for AllValues
        private void RefreshControlChartForAllValues()
        {
            // Same widening rule, applied to every plotted measurement from ManageAllRules.
            int i = 0;
            var plottedList = new List<double>();
            for (i = 0; i < _allValues.Count; i++)
            {
                plottedList.Add(_allValues[i]);
            }
            if (plottedList.Count > 0)
            {
                plottedList.Sort();
                if (plottedList[0] < chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum)
                {
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Minimum = plottedList[0] - 3.0;
                }
                if (plottedList[plottedList.Count - 1] > chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum)
                {
                    chartControlXR.ChartAreas["ChartAreaXR"].AxisY.Maximum = plottedList[plottedList.Count - 1] + 3.0;
                }
            }
            chartControlXR.Refresh();
        }

        /// <summary>
        /// Clears the label before anything appends to it, and builds the list before SetParameters
        /// so that a failed setup can disable the filled list. Checking the combined item raises
        /// ItemChecked, which runs ManageAllRules for the first display.
        /// </summary>
        private void StatisticsControlWnd_Load(object sender, EventArgs e)
        {
            oLabelRuleDescription.ForeColor = Color.Green;
            oLabelRuleDescription.Text = string.Empty;
            
            LoadRuleList();
            if (SetParameters())
            {
                // Casts the RuleList value to an item index, relying on the LoadRuleList order
                // that puts the combined entry first.
                oListViewRules.Items[(int) RuleList.AllSeven].Checked = true;
            }
        }

        /// <summary>
        /// Keeps at most one rule checked. When a second item is checked, every checked item is
        /// unchecked, and each uncheck re-enters this handler and clears the points, label and
        /// images. The new item is then checked again, re-entering once more with a single check
        /// and drawing its rule.
        /// </summary>
        private void oListViewRules_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                ListView.CheckedIndexCollection checkedIndices = oListViewRules.CheckedIndices;
                // More than one check means the user added a second item while another was
                // checked.
                if (checkedIndices.Count > 1)
                {
                    foreach (int index in checkedIndices)
                    {
                        oListViewRules.Items[index].Checked = false;
                        oListViewRules.Items[index].Selected = false;
                    }
                    // Re-checking raises ItemChecked again; with only this item checked, the else
                    // branch below draws it.
                    e.Item.Checked = true;
                    e.Item.Selected = true;
                }
                else
                {
                    // The combined item gets the all-rules view; any other index is handled as a
                    // single rule.
                    if (e.Item.Index == Convert.ToInt32(RuleList.AllSeven))
                    {
                        ManageAllRules();
                    }
                    else
                    {
                        ManageCheckedRule(e.Item.Index);
                    }
                }
            }
            else
            {
                // Unchecking clears only the points and texts; limit lines from the last view stay
                // drawn.
                chartControlXR.Series["seriesPoints"].Points.Clear();
                oLabelRuleDescription.Text = string.Empty;
                oPictureBoxRuleRemedy.Image = null;
                oPictureBoxRuleRemedy2.Image = null;
            }
        }

        /// <summary>
        /// Passing true shows the print dialog before printing the chart.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            chartControlXR.Printing.Print(true);
        }

        /// <summary>
        /// Offers JPEG, BMP and PNG, with filter patterns built from the enum names, and PNG as the
        /// default extension. The file is saved in the format whose name ends the chosen file name.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            var saveFileDialogXR = new System.Windows.Forms.SaveFileDialog();
            saveFileDialogXR.DefaultExt = ChartImageFormat.Png.ToString();
            saveFileDialogXR.FileName = chartControlXR.Text + "." + saveFileDialogXR.DefaultExt;
            saveFileDialogXR.Filter = "(*." + ChartImageFormat.Jpeg.ToString() + ")| *." + ChartImageFormat.Jpeg.ToString();
            saveFileDialogXR.Filter += "| (*." + ChartImageFormat.Bmp.ToString() + ")| *." + ChartImageFormat.Bmp.ToString();
            saveFileDialogXR.Filter += "| (*." + ChartImageFormat.Png.ToString() + ")| *." + ChartImageFormat.Png.ToString();
            if (saveFileDialogXR.ShowDialog() == DialogResult.OK)
            {
                // The suffix comparison ignores case. A name ending in none of the three enum
                // names saves nothing.
                if (saveFileDialogXR.FileName.ToUpper().EndsWith(ChartImageFormat.Jpeg.ToString().ToUpper()))
                {
                    chartControlXR.SaveImage(saveFileDialogXR.FileName, ChartImageFormat.Jpeg);
                }
                else if (saveFileDialogXR.FileName.ToUpper().EndsWith(ChartImageFormat.Bmp.ToString().ToUpper()))
                {
                    chartControlXR.SaveImage(saveFileDialogXR.FileName, ChartImageFormat.Bmp);
                }
                else if (saveFileDialogXR.FileName.ToUpper().EndsWith(ChartImageFormat.Png.ToString().ToUpper()))
                {
                    chartControlXR.SaveImage(saveFileDialogXR.FileName, ChartImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// Writes the current chart to a temporary PNG in a Statistics folder beside the executable
        /// and opens the report window with that file's URI.
        /// </summary>
        private void buttonReport_Click(object sender, EventArgs e)
        {
            string reportParamChart = string.Empty;
            string statReportFolder = string.Empty;

            //Check if statistic report folder exists
            statReportFolder = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Statistics");
            // The folder is created on first use so that SaveImage has a place to write.
            if (!System.IO.Directory.Exists(statReportFolder))
            {
                System.IO.Directory.CreateDirectory(statReportFolder);
            }

            //Create temporary image - File Path will be passed to report object
            reportParamChart = "_temp_" + chartControlXR.Text + "." + 
                               ChartImageFormat.Png.ToString();
            // The temporary name depends only on the chart's Text, so each report replaces the
            // previous image.
            reportParamChart = System.IO.Path.Combine(statReportFolder, reportParamChart);
            // Any earlier temporary image is removed before the new one is saved under the same
            // name.
            if (System.IO.File.Exists(reportParamChart))
            {
                System.IO.File.Delete(reportParamChart);
            }

            //Save temp image
            chartControlXR.SaveImage(reportParamChart, ChartImageFormat.Png);

            //Get image file path (local file => use URI format)
            reportParamChart = new Uri(reportParamChart).AbsoluteUri;

            //Launch report form
            var statReportWnd = new StatisticsReportWnd(_statWnd, this, reportParamChart, _statWnd.ValueList);
            // Shown modally, so this window waits until the report closes. The report receives the
            // parent window, this form, the image URI and the parent's value list.
            statReportWnd.ShowDialog();
        }
    }
}
