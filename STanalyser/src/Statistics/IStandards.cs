/*
 * Three calculators turn a list of measurements and a tolerance interval into capability figures,
 * each filling read-only properties from one public CalculateStatistics call that returns an
 * integer error code. Each call first clears the previous results, checks the inputs in a fixed
 * order, copies the measurements and then runs private steps in a set order, where each step reads
 * fields written by the steps before it. ISOStandard works on the whole sample's sample standard
 * deviation. The other two split the first multiple-of-five measurements into consecutive sets of
 * five and derive a within-set spread, from set ranges or from pooled set variances, next to
 * overall mean and deviation figures and a homogeneity flag. Rejected input leaves all results at
 * their reset values and is reported through the returned code and, when enabled, the log, while
 * exceptions are logged and rethrown.
 */
using MathNet.Numerics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Computes capability from the whole sample: the mean, the sample standard deviation with n -
    /// 1, Cp as the tolerance width over six deviations, and CC as the distance from the mean to
    /// the nearer tolerance limit over three deviations.
    /// </summary>
    public class ISOStandard : IStatisticStandard
    {
        #region Attributes

        /// <summary>
        /// Measurements list.
        /// </summary>
        private List<double> _measurements;

        /// <summary>
        /// Average.
        /// </summary>
        private double _average;

        /// <summary>
        /// Standard deviation.
        /// </summary>
        private double _standardDeviation;

        /// <summary>
        /// Max tolerance.
        /// </summary>
        private double _maxTolerance;

        /// <summary>
        /// Min tolerance.
        /// </summary>
        private double _minTolerance;

        /// <summary>
        /// Process capability.
        /// </summary>
        private double _processCapability;

        /// <summary>
        /// Dispersion coefficient.
        /// </summary>
        private double _dispersionCoefficient;

        #endregion

        #region Properties

        /// <summary>
        /// Measurements.
        /// </summary>
        public List<double> Measurements
        {
            // Returns the instance's own list, which CalculateStatistics fills by copying and
            // ResetValues empties, so it is empty after a rejected call.
            get { return _measurements; }
        }

        /// <summary>
        /// Average.
        /// </summary>
        public double Average
        {
            // Zero until a call passes validation, and set back to zero at the start of every
            // call.
            get { return _average; }
        }

        /// <summary>
        /// Standard deviation.
        /// </summary>
        public double StandardDeviation
        {
            get { return _standardDeviation; }
        }

        /// <summary>
        /// MaxTolerance.
        /// </summary>
        public double MaxTolerance
        {
            get { return _maxTolerance; }
        }

        /// <summary>
        /// MinTolerance.
        /// </summary>
        public double MinTolerance
        {
            get { return _minTolerance; }
        }

        /// <summary>
        /// Process capability Cp.
        /// </summary>
        public double ProcessCapability
        {
            // Positive infinity when all measurements are equal, because the deviation is then
            // zero and double division does not throw.
            get { return _processCapability; }
        }

        /// <summary>
        /// Dispersion coefficient CC.
        /// </summary>
        public double DispersionCoefficient
        {
            // Negative when the mean lies outside the tolerance interval: mean 14, deviation 1 and
            // tolerances 4 and 13 give (13 - 14) / 3 ≈ -0.333.
            get { return _dispersionCoefficient; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The list is created before ResetValues runs because ResetValues calls Clear on it.
        /// </summary>
        public ISOStandard()
        {
            _measurements = new List<double>();
            ResetValues();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Values reset.
        /// </summary>
        private void ResetValues()
        {
            // Returns the object to its empty state; CalculateStatistics calls this before
            // checking anything, so a rejected call shows zeros and an empty list rather than the
            // previous run's results.
            _measurements.Clear();
            _average = 0.0;
            _standardDeviation = 0.0;
            _maxTolerance = 0.0;
            _minTolerance = 0.0;
            _processCapability = 0.0;
            _dispersionCoefficient = 0.0;
        }

        /// <summary>
        /// Average calculation.
        /// </summary>
        private void CalculateAverage()
        {
            // Sums into the field itself, so it relies on ResetValues having set _average to zero;
            // running it twice without a reset would add onto the old mean. The divisor is the
            // count, which CalculateStatistics has checked to be above zero.
            foreach (double m in _measurements)
            {
                _average += m;
            }
            _average = _average / _measurements.Count;
        }

        /// <summary>
        /// Standard deviation calculation.
        /// </summary>
        private void CalculateStandardDeviation()
        {
            // Uses the mean from CalculateAverage, so that call must come first, and accumulates
            // into a field ResetValues zeroed. Example: 9, 10 and 11 give mean 10, squared
            // deviations 1 + 0 + 1 = 2, divided by n - 1 = 2 gives 1, and the root is 1.
            foreach (double m in _measurements)
            {
                _standardDeviation += (m - _average) * (m - _average);
            }
            // With a single measurement the divisor is zero; dividing 0.0 by zero in doubles gives
            // NaN instead of throwing, and that NaN then carries into Cp and CC.
            _standardDeviation = _standardDeviation / (_measurements.Count - 1);
            _standardDeviation = Math.Sqrt(_standardDeviation);
        }

        /// <summary>
        /// Process capability calculation.
        /// </summary>
        private void CalculateProcessCapability()
        {
            // Continuing the example with tolerances 4 and 13: (13 - 4) / (6 * 1) = 1.5. Both
            // tolerance fields must already be stored.
            _processCapability = (_maxTolerance - _minTolerance) / (6 * _standardDeviation);
        }

        /// <summary>
        /// Dispersion coefficient calculation.
        /// </summary>
        private void CalculateDispersionCoefficient()
        {
            double i = 0.0;
            double j = 0.0;

            // With mean 10, deviation 1 and tolerances 4 and 13 the upper side is (13 - 10) / 3 =
            // 1 and the lower side (10 - 4) / 3 = 2, so the smaller one, 1, becomes CC.
            i = (_maxTolerance - _average) / (3 * _standardDeviation);
            j = (_average - _minTolerance) / (3 * _standardDeviation);

            _dispersionCoefficient = Math.Min(i, j);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Statistics Calculation
        /// </summary>
        public int CalculateStatistics(List<double> measurements, double maxTolerance, double minTolerance, double expected = 0.0)
        {
            // Returns the NoError code as an int when the inputs pass and all steps have run, or
            // the code of the first failed check otherwise; the figures are then read through the
            // properties.
            int i = 0;
            int errorCode = Convert.ToInt32(StatisticsErrorCodes.NoError);

            // Runs outside the try block and before any input is read, so even a call that later
            // throws starts from zeroed figures.
            ResetValues();

            try
            {
                // All four conditions must hold: a zero minimum tolerance is accepted, a zero or
                // negative maximum is not. A null list makes the Count access throw, which the
                // catch below logs and rethrows.
                if ((measurements.Count > 0) && (maxTolerance > 0.0) && (minTolerance >= 0.0) && (maxTolerance > minTolerance))
                {
                    _measurements.Clear();

                    // Copies element by element, so later changes to the caller's list do not
                    // change the stored measurements.
                    for (i = 0; i < measurements.Count; i++)
                    {
                        _measurements.Add(measurements[i]);
                    }

                    _maxTolerance = maxTolerance;
                    _minTolerance = minTolerance;

                    // The order is required: the deviation uses the mean, and Cp and CC both
                    // divide by the deviation.
                    CalculateAverage();
                    CalculateStandardDeviation();
                    CalculateProcessCapability();
                    CalculateDispersionCoefficient();
                }
                else
                {
                    // The checks mirror the combined condition in the same order, so only the
                    // first failing one sets the code and writes a log entry; an empty list with a
                    // negative maximum tolerance reports only NoMeasurements.
                    if (measurements.Count == 0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);

                        // Logging depends on the global flag; the error code is returned either
                        // way.
                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Empty measurements list");
                        }
                    }
                    else if (maxTolerance <= 0.0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidMaxTolerance);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Invalid MaxTolerance (" + maxTolerance.ToString() + ")");
                        }
                    }
                    else if (minTolerance < 0.0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidMinTolerance);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Invalid MinTolerance (" + minTolerance.ToString() + ")");
                        }
                    }
                    else if (maxTolerance <= minTolerance)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidToleranceInterval);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "MinTolerance greater than or equal to MaxTolerance (" + minTolerance.ToString() + " >= " + maxTolerance.ToString() + ")");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged only when logging is enabled and is always rethrown, so
                // exceptional input never yields an error code.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                throw ex;
            }

            return errorCode;
        }

        #endregion
    }

    /// <summary>
    /// Splits the first measurements into consecutive sets of five, estimates a short-term
    /// deviation from the mean set range, and also computes an overall mean and a deviation scaled
    /// by a coefficient looked up by set count; at least fifteen measurements are needed and at
    /// most 51 sets are used.
    /// </summary>
    public class CNOMOStandard : IStatisticStandard
    {
        #region Attributes

        /// <summary>
        /// Measurements list.
        /// </summary>
        private List<double> _measurements;

        /// <summary>
        /// Computed measurements list.
        /// </summary>
        private List<double> _measurementsComputed;

        /// <summary>
        /// Number of Sets.
        /// </summary>
        private int _numberOfSets;

        /// <summary>
        /// d5 coefficient.
        /// </summary>
        private double _d5Coefficient;

        /// <summary>
        /// Average of ranges.
        /// </summary>
        private double _rangeAverage;

        /// <summary>
        /// Average.
        /// </summary>
        private double _average;

        /// <summary>
        /// Standard deviation.
        /// </summary>
        private double _standardDeviation;

        /// <summary>
        /// Corrected standard deviation.
        /// </summary>
        private double _correctedStandardDeviation;

        /// <summary>
        /// Instantaneous standard deviation.
        /// </summary>
        private double _instantaneousStandardDeviation;

        /// <summary>
        /// Instantaneous dispersion.
        /// </summary>
        private double _instantaneousDispersion;

        /// <summary>
        /// MaxTolerance.
        /// </summary>
        private double _maxTolerance;

        /// <summary>
        /// MinTolerance.
        /// </summary>
        private double _minTolerance;

        /// <summary>
        /// Process capability.
        /// </summary>
        private double _processCapability;

        /// <summary>
        /// Expected Process capability.
        /// </summary>
        private double _expectedProcessCapability;

        /// <summary>
        /// Dispersion coefficient.
        /// </summary>
        private double _dispersionCoefficient;

        /// <summary>
        /// Homogeneous check.
        /// </summary>
        private bool _homogeneousCheck;

        #endregion

        #region Properties

        /// <summary>
        /// Measurements.
        /// </summary>
        public List<double> Measurements
        {
            // Holds every copied input value, while MeasurementsComputed holds only the prefix
            // that the calculations use.
            get { return _measurements; }
        }

        /// <summary>
        /// Computed measurements.
        /// </summary>
        public List<double> MeasurementsComputed
        {
            // Filled by CalculateNumberOfSets with the first NumberOfSets * 5 measurements; for 23
            // inputs it holds 20.
            get { return _measurementsComputed; }
        }

        /// <summary>
        /// Number of sets.
        /// </summary>
        public int NumberOfSets
        {
            // Between 3 and 51 after a call that passed validation, zero after a rejected one.
            get { return _numberOfSets; }
        }

        /// <summary>
        /// d5 coefficient.
        /// </summary>
        public double D5Coefficient
        {
            // Depends only on the set count: 4 sets give 1.61536.
            get { return _d5Coefficient; }
        }

        /// <summary>
        /// Average of ranges.
        /// </summary>
        public double RangeAverage
        {
            get { return _rangeAverage; }
        }

        /// <summary>
        /// Average.
        /// </summary>
        public double Average
        {
            get { return _average; }
        }

        /// <summary>
        /// Standard deviation.
        /// </summary>
        public double StandardDeviation
        {
            get { return _standardDeviation; }
        }

        /// <summary>
        /// Corrected standard deviation.
        /// </summary>
        public double CorrectedStandardDeviation
        {
            get { return _correctedStandardDeviation; }
        }

        /// <summary>
        /// Instantaneous standard deviation.
        /// </summary>
        public double InstantaneousStandardDeviation
        {
            get { return _instantaneousStandardDeviation; }
        }

        /// <summary>
        /// Instantaneous dispersion.
        /// </summary>
        public double InstantaneousDispersion
        {
            get { return _instantaneousDispersion; }
        }

        /// <summary>
        /// MaxTolerance.
        /// </summary>
        public double MaxTolerance
        {
            get { return _maxTolerance; }
        }

        /// <summary>
        /// MinTolerance.
        /// </summary>
        public double MinTolerance
        {
            get { return _minTolerance; }
        }

        /// <summary>
        /// Process capability Cp.
        /// </summary>
        public double ProcessCapability
        {
            get { return _processCapability; }
        }

        /// <summary>
        /// Dispersion coefficient CC.
        /// </summary>
        public double DispersionCoefficient
        {
            get { return _dispersionCoefficient; }
        }

        /// <summary>
        /// Homogeneous check.
        /// </summary>
        public bool HomogeneousCheck
        {
            // True unless some set range reached the limit in CalculateRangeAverage; a rejected
            // call leaves it true, because ResetValues sets it so.
            get { return _homogeneousCheck; }
        }

        #endregion

        #region Coefficients

        /// <summary>
        /// Size of each set of measurements.
        /// </summary>
        private readonly int _defaultSizeOfSet = 5;

        /// <summary>
        /// Minimum number of sets.
        /// </summary>
        private readonly int _cCoefficientMinLimit = 3;

        /// <summary>
        /// Maximum number of sets.
        /// </summary>
        private readonly int _cCoefficientMaxLimit = 51;

        /// <summary>
        /// Correction coefficients indexed by number of sets.
        /// </summary>
        private readonly double[] _cCoefficient = new double[] { 0.0, 0.0, 0.0, 1.51, 1.41, 1.34, 1.28, 1.26, 1.24, 1.22, 1.21, 1.19, 1.18, 1.17, 1.17, 1.16, 1.15, 1.15, 1.14, 1.14, 1.13, 1.13, 1.13, 1.12, 1.12, 1.12, 1.11, 1.11, 1.11, 1.11, 1.11, 1.11, 1.1, 1.1, 1.1, 1.1, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.08, 1.08, 1.08, 1.08, 1.08, 1.08, 1.08 };

        #endregion

        #region Constructor

        /// <summary>
        /// Both lists must exist before ResetValues, which clears them.
        /// </summary>
        public CNOMOStandard()
        {
            _measurements = new List<double>();
            _measurementsComputed = new List<double>();
            ResetValues();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Values reset.
        /// </summary>
        private void ResetValues()
        {
            // The homogeneity flag below starts true because the range check can only turn it
            // false.
            _measurements.Clear();
            _measurementsComputed.Clear();
            _numberOfSets = 0;
            _d5Coefficient = 0.0;
            _rangeAverage = 0.0;
            _average = 0.0;
            _standardDeviation = 0.0;
            _correctedStandardDeviation = 0.0;
            _instantaneousStandardDeviation = 0.0;
            _instantaneousDispersion = 0.0;
            _maxTolerance = 0.0;
            _minTolerance = 0.0;
            _processCapability = 0.0;
            _expectedProcessCapability = 0.0;
            _dispersionCoefficient = 0.0;
            _homogeneousCheck = true;
        }

        /// <summary>
        /// Calculate NumberOfSets.
        /// </summary>
        private void CalculateNumberOfSets()
        {
            // Integer division drops the remainder: 23 measurements give 4 sets, and the last
            // three values take no part in any later figure.
            _numberOfSets = _measurements.Count / _defaultSizeOfSet;

            // The cap keeps _numberOfSets a valid index into the 52-entry coefficient table
            // (indices 0 to 51); 300 measurements give 60 sets, capped to 51, so only the first
            // 255 values are used.
            if (_numberOfSets > _cCoefficientMaxLimit)
                _numberOfSets = _cCoefficientMaxLimit;

            // The computed list is only exposed through MeasurementsComputed; the later steps
            // index _measurements directly with the same bound.
            for (int i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                _measurementsComputed.Add(_measurements[i]);
            }
        }

        /// <summary>
        /// Calculate d5Coefficient.
        /// </summary>
        private void CalculateD5Coefficient()
        {
            // With 4 sets: sqrt(4) = 2, 1.42128 / 2 = 0.71064, so d5 = 2.326 - 0.71064 = 1.61536.
            // The set count must already be stored.
            _d5Coefficient = 2.326 - (1.42128) / (Math.Sqrt(_numberOfSets));
        }

        /// <summary>
        /// Calculate Ranges average.
        /// </summary>
        private void CalculateRangeAverage()
        {
            // Needs _numberOfSets, both tolerances and _expectedProcessCapability, all of which
            // CalculateStatistics stores before calling this.
            int i = 0;
            int k = 0;
            double range = 0.0;
            double rangeMin = 0.0;
            double rangeMax = 0.0;

            List<double> setTemp = new List<double>();
            List<double> rangeTemp = new List<double>();
            List<List<double>> setList = new List<List<double>>();

            setTemp.Clear();
            setList.Clear();
            // Consecutive values are grouped: indices 0 to 4 form the first set, 5 to 9 the
            // second, and so on, so each set holds exactly five values.
            for (i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                setTemp.Add(_measurements[i]);

                if ((i + 1) % _defaultSizeOfSet == 0)
                {
                    // A copy is added because setTemp is cleared and refilled for the next set;
                    // adding setTemp itself would leave every entry pointing to one list.
                    List<double> tempS = new List<double>(setTemp.ToArray());
                    setList.Add(tempS);
                    setTemp.Clear();
                }
            }

            rangeTemp.Clear();
            for (i = 0; i < setList.Count; i++)
            {
                // Starting from the extreme doubles makes the first value of a set become both its
                // max and its min; Double.MinValue is the most negative double, so negative
                // measurements work too.
                rangeMin = Double.MaxValue;
                rangeMax = Double.MinValue;

                for (k = 0; k < setList[i].Count; k++)
                {
                    if (setList[i][k] > rangeMax)
                        rangeMax = setList[i][k];

                    if (setList[i][k] < rangeMin)
                        rangeMin = setList[i][k];
                }

                // Example: the set 9, 12, 10, 11, 10 has range 12 - 9 = 3.
                range = rangeMax - rangeMin;
                rangeTemp.Add(range);
            }

            // Sums the ranges into the field zeroed by ResetValues and tests each one against the
            // homogeneity limit; a single range at or above the limit is enough to clear the flag.
            foreach (double r in rangeTemp)
            {
                _rangeAverage += r;

                // Check the range homogeneity.
                if (r >= 0.643 * ((_maxTolerance - _minTolerance) / _expectedProcessCapability))
                {
                    // With tolerances 4 and 13 and an expected capability of 1.5 the limit is
                    // 0.643 * (9 / 1.5) = 3.858, so a range of 4 clears the flag. An expected
                    // capability of zero makes the limit positive infinity, so no range clears it;
                    // a negative one makes it negative, so any range clears it.
                    _homogeneousCheck = false;
                }
            }
            // Divides by the set count, which equals the number of ranges; ranges 3, 2, 4 and 3
            // average to 3.
            _rangeAverage = _rangeAverage / _numberOfSets;
        }

        /// <summary>
        /// Calculate Instantaneous standard deviation.
        /// </summary>
        private void CalculateInstantaneousStandardDeviation()
        {
            // Needs both d5 and the mean range to be computed first; mean range 3 with 4 sets
            // gives 3 / 1.61536 ≈ 1.857.
            _instantaneousStandardDeviation = _rangeAverage / _d5Coefficient;
        }

        /// <summary>
        /// Calculate Instantaneous dispersion.
        /// </summary>
        private void CalculateInstantaneousDispersion()
        {
            // Six times the short-term deviation: 1.857 gives about 11.14.
            _instantaneousDispersion = 6 * _instantaneousStandardDeviation;
        }

        /// <summary>
        /// Process capability calculation.
        /// </summary>
        private void CalculateProcessCapability()
        {
            // Tolerance width over short-term dispersion, e.g. 9 / 11.14 ≈ 0.81. If every set has
            // zero range the dispersion is zero and the result is positive infinity.
            _processCapability = (_maxTolerance - _minTolerance) / _instantaneousDispersion;
        }

        /// <summary>
        /// Average calculation.
        /// </summary>
        private void CalculateAverage()
        {
            // Averages only the measurements used for the sets, so with 23 inputs the last three
            // do not count; it accumulates into a field ResetValues zeroed.
            for (int i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                _average += _measurements[i];
            }
            _average = _average / (_numberOfSets * _defaultSizeOfSet);
        }

        /// <summary>
        /// Standard deviation calculation.
        /// </summary>
        private void CalculateStandardDeviation()
        {
            // Sample deviation over the same prefix, dividing by n - 1; n is at least 15 here, so
            // the divisor is never zero.
            for (int i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                _standardDeviation += (_measurements[i] - _average) * (_measurements[i] - _average);
            }
            _standardDeviation = _standardDeviation / (_numberOfSets * _defaultSizeOfSet - 1);
            _standardDeviation = Math.Sqrt(_standardDeviation);
        }

        /// <summary>
        /// Calculate Corrected standard deviation.
        /// </summary>
        private void CalculateCorrectedStandardDeviation()
        {
            // The set count is between 3 and 51 here, so the lookup never reaches the zero entries
            // at indices 0 to 2 nor leaves the array. With 4 sets the entry is 1.41, so a
            // deviation of 2 becomes 2.82.
            _correctedStandardDeviation = _cCoefficient[_numberOfSets] * _standardDeviation;
        }

        /// <summary>
        /// Dispersion coefficient calculation.
        /// </summary>
        private void CalculateDispersionCoefficient()
        {
            double i = 0.0;
            double j = 0.0;

            // Same formula as the whole-sample CC but divided by three corrected deviations; every
            // entry from index 3 on exceeds one, so the result is pulled toward zero compared with
            // the raw deviation.
            i = (_maxTolerance - _average) / (3 * _correctedStandardDeviation);
            j = (_average - _minTolerance) / (3 * _correctedStandardDeviation);

            _dispersionCoefficient = Math.Min(i, j);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Statistics Calculation
        /// </summary>
        public int CalculateStatistics(List<double> measurements, double maxTolerance, double minTolerance, double expectedProcessCapability)
        {
            // The fourth argument has no default here; it is stored as the expected capability
            // that sets the range homogeneity limit.
            int i = 0;
            int errorCode = Convert.ToInt32(StatisticsErrorCodes.NoError);

            ResetValues();

            try
            {
                // Requires at least 3 * 5 = 15 measurements so that three full sets exist; the
                // tolerance rules match the whole-sample calculator.
                if ((measurements.Count >= _cCoefficientMinLimit * _defaultSizeOfSet) && (maxTolerance > 0.0) && (minTolerance >= 0.0) && (maxTolerance > minTolerance))
                {
                    _measurements.Clear();

                    for (i = 0; i < measurements.Count; i++)
                    {
                        _measurements.Add(measurements[i]);
                    }

                    _maxTolerance = maxTolerance;
                    _minTolerance = minTolerance;
                    // Stored before the steps run because CalculateRangeAverage reads it together
                    // with both tolerances.
                    _expectedProcessCapability = expectedProcessCapability;

                    // Two chains follow: set count, d5, mean range, short-term deviation,
                    // dispersion and Cp; then mean, deviation, corrected deviation and CC. The set
                    // count comes first because every later loop and the table lookup depend on
                    // it.
                    CalculateNumberOfSets();
                    CalculateD5Coefficient();
                    CalculateRangeAverage();
                    CalculateInstantaneousStandardDeviation();
                    CalculateInstantaneousDispersion();
                    CalculateProcessCapability();

                    CalculateAverage();
                    CalculateStandardDeviation();
                    CalculateCorrectedStandardDeviation();
                    CalculateDispersionCoefficient();
                }
                else
                {
                    // The empty test comes before the too-short test, so zero measurements report
                    // NoMeasurements while 12 measurements report NotEnoghMeasurements.
                    if (measurements.Count == 0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Empty measurements list");
                        }
                    }
                    else if (measurements.Count < _cCoefficientMinLimit * _defaultSizeOfSet)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.NotEnoghMeasurements);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Not enough measurements");
                        }
                    }
                    else if (maxTolerance <= 0.0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidMaxTolerance);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Invalid MaxTolerance (" + maxTolerance.ToString() + ")");
                        }
                    }
                    else if (minTolerance < 0.0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidMinTolerance);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Invalid MinTolerance (" + minTolerance.ToString() + ")");
                        }
                    }
                    else if (maxTolerance <= minTolerance)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidToleranceInterval);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "MinTolerance greater than or equal to MaxTolerance (" + minTolerance.ToString() + " >= " + maxTolerance.ToString() + ")");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                throw ex;
            }

            return errorCode;
        }

        #endregion
    }

    /// <summary>
    /// Splits the measurements into consecutive sets of five, pools the within-set sample variances
    /// into an intrinsic deviation for Cp, and uses the overall deviation of the same values for CC
    /// and the cap coefficient; at least fifteen measurements are needed and the set count has no
    /// upper cap.
    /// </summary>
    public class NFStandard : IStatisticStandard
    {
        #region Attributes

        /// <summary>
        /// Measurements list.
        /// </summary>
        private List<double> _measurements;

        /// <summary>
        /// Computed measurement list.
        /// </summary>
        private List<double> _measurementsComputed;

        /// <summary>
        /// Number of sets.
        /// </summary>
        private int _numberOfSets;

        /// <summary>
        /// Intrinsic standard deviation.
        /// </summary>
        private double _intrinsicStandardDeviation;

        /// <summary>
        /// Intrinsic dispersion.
        /// </summary>
        private double _intrinsicDispersion;

        /// <summary>
        /// Max tolerance.
        /// </summary>
        private double _maxTolerance;

        /// <summary>
        /// Min tolerance.
        /// </summary>
        private double _minTolerance;

        /// <summary>
        /// Process capability.
        /// </summary>
        private double _processCapability;

        /// <summary>
        /// Average.
        /// </summary>
        private double _average;

        /// <summary>
        /// Standard deviation.
        /// </summary>
        private double _standardDeviation;

        /// <summary>
        /// Dispersion coefficient.
        /// </summary>
        private double _dispersionCoefficient;

        /// <summary>
        /// Cap coefficient.
        /// </summary>
        private double _capCoefficient;

        /// <summary>
        /// Homogeneous check.
        /// </summary>
        private bool _homogeneousCheck;

        #endregion

        #region Properties

        /// <summary>
        /// Measurements.
        /// </summary>
        public List<double> Measurements
        {
            get { return _measurements; }
        }

        /// <summary>
        /// Computed measurements.
        /// </summary>
        public List<double> MeasurementsComputed
        {
            // Filled with the first NumberOfSets * 5 measurements, the only values any figure is
            // computed from.
            get { return _measurementsComputed; }
        }

        /// <summary>
        /// Number of sets.
        /// </summary>
        public int NumberOfSets
        {
            // At least 3 after a call that passed validation and unbounded above, unlike the
            // capped count in CNOMOStandard.
            get { return _numberOfSets; }
        }

        /// <summary>
        /// Intrinsic standard deviation.
        /// </summary>
        public double IntrinsicStandardDeviation
        {
            get { return _intrinsicStandardDeviation; }
        }

        /// <summary>
        /// Intrinsic dispersion.
        /// </summary>
        public double IntrinsicDispersion
        {
            get { return _intrinsicDispersion; }
        }

        /// <summary>
        /// MaxTolerance.
        /// </summary>
        public double MaxTolerance
        {
            get { return _maxTolerance; }
        }

        /// <summary>
        /// MinTolerance.
        /// </summary>
        public double MinTolerance
        {
            get { return _minTolerance; }
        }

        /// <summary>
        /// Process capability Cp.
        /// </summary>
        public double ProcessCapability
        {
            get { return _processCapability; }
        }

        /// <summary>
        /// Average.
        /// </summary>
        public double Average
        {
            get { return _average; }
        }

        /// <summary>
        /// Standard deviation.
        /// </summary>
        public double StandardDeviation
        {
            get { return _standardDeviation; }
        }

        /// <summary>
        /// Dispersion coefficient CC.
        /// </summary>
        public double DispersionCoefficient
        {
            get { return _dispersionCoefficient; }
        }

        /// <summary>
        /// Cap coefficient CM.
        /// </summary>
        public double CapCoefficient
        {
            // Same width-over-six-deviations formula as Cp, but using the overall deviation of the
            // used values instead of the intrinsic one.
            get { return _capCoefficient; }
        }

        /// <summary>
        /// Homogeneous check.
        /// </summary>
        public bool HomogeneousCheck
        {
            // Only the check in CalculateIntrinsicStandardDeviation can set it true, so it is
            // false after a rejected call and whenever there are more than 51 sets.
            get { return _homogeneousCheck; }
        }

        #endregion

        #region Coefficients

        /// <summary>
        /// Minimum number of sets.
        /// </summary>
        private readonly int _minNumberOfSet = 3;

        /// <summary>
        /// Size of each set of measurements.
        /// </summary>
        private readonly int _defaultSizeOfSet = 5;

        /// <summary>
        /// Maximum number of sets for the homogeneity check.
        /// </summary>
        private readonly int _fCoefficientMaxLimit = 51;

        /// <summary>
        /// Homogeneity coefficients.
        /// </summary>
        private readonly double[] _fCoefficient = new double[] { 0.0, 0.0, 0.0, 1.51, 1.41, 1.34, 1.28, 1.26, 1.24, 1.22, 1.21, 1.19, 1.18, 1.17, 1.17, 1.16, 1.15, 1.15, 1.14, 1.14, 1.13, 1.13, 1.13, 1.12, 1.12, 1.12, 1.11, 1.11, 1.11, 1.11, 1.11, 1.11, 1.1, 1.1, 1.1, 1.1, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.09, 1.08, 1.08, 1.08, 1.08, 1.08, 1.08, 1.08 };

        #endregion

        #region Constructor

        public NFStandard()
        {
            _measurements = new List<double>();
            _measurementsComputed = new List<double>();
            ResetValues();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Values reset.
        /// </summary>
        private void ResetValues()
        {
            _measurements.Clear();
            _measurementsComputed.Clear();
            _numberOfSets = 0;
            _intrinsicStandardDeviation = 0.0;
            _intrinsicDispersion = 0.0;
            _maxTolerance = 0.0;
            _minTolerance = 0.0;
            _processCapability = 0.0;
            _average = 0.0;
            _standardDeviation = 0.0;
            _dispersionCoefficient = 0.0;
            _capCoefficient = 0.0;
            // False by default here, the opposite of CNOMOStandard, because the check below can
            // only turn it true.
            _homogeneousCheck = false;
        }

        /// <summary>
        /// Calculate NumberOfSets.
        /// </summary>
        private void CalculateNumberOfSets()
        {
            // Integer division with no cap: 23 values give 4 sets and drop the last three, 300
            // values give 60 sets.
            _numberOfSets = _measurements.Count / _defaultSizeOfSet;

            for (int i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                _measurementsComputed.Add(_measurements[i]);
            }
        }

        /// <summary>
        /// Calculate Intrinsic standard deviation.
        /// </summary>
        private void CalculateIntrinsicStandardDeviation()
        {
            // Builds the sets as CNOMOStandard does, then collects in _intrinsicStandardDeviation
            // the sum of the set variances, not a deviation, until the last two lines turn it into
            // the root of their mean; it also tracks the largest squared deviation of any value
            // from its own set's mean.
            int i = 0;
            int k = 0;
            double setAverage = 0.0;
            double setStandardDeviation = 0.0;
            double consideredValue = 0.0;
            double maximumConsideredValue = 0.0;

            List<double> setTemp = new List<double>();
            List<List<double>> setList = new List<List<double>>();

            setTemp.Clear();
            setList.Clear();
            for (i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                setTemp.Add(_measurements[i]);

                if ((i + 1) % _defaultSizeOfSet == 0)
                {
                    // A copy is stored because setTemp is cleared for the next set right after.
                    List<double> tempS = new List<double>(setTemp.ToArray());
                    setList.Add(tempS);
                    setTemp.Clear();
                }
            }

            for (i = 0; i < setList.Count; i++)
            {
                // The set mean is reset per set, whereas maximumConsideredValue is not, so it ends
                // as the maximum over all sets.
                setAverage = 0.0;
                for (k = 0; k < setList[i].Count; k++)
                {
                    setAverage += setList[i][k];
                }
                setAverage = setAverage / setList[i].Count;

                setStandardDeviation = 0.0;
                for (k = 0; k < setList[i].Count; k++)
                {
                    setStandardDeviation += (setList[i][k] - setAverage) * (setList[i][k] - setAverage);

                    consideredValue = (setList[i][k] - setAverage) * (setList[i][k] - setAverage);
                    if (consideredValue > maximumConsideredValue)
                    {
                        maximumConsideredValue = consideredValue;
                    }
                }

                // A sample variance of five values divides by 4. Example: the set 1, 2, 3, 4, 5
                // has mean 3, squared deviations 4, 1, 0, 1, 4, sum 10 and variance 2.5; its
                // largest squared deviation is 4.
                setStandardDeviation = setStandardDeviation / (setList[i].Count - 1);
                setStandardDeviation = Math.Sqrt(setStandardDeviation);

                // Root then square gives back the variance, so the field collects variances: three
                // sets of 1 to 5 give 7.5.
                _intrinsicStandardDeviation += setStandardDeviation * setStandardDeviation;
            }

            // The field still holds the summed variances here, so the ratio must be taken before
            // the division below; three sets of 1 to 5 give 4 / 7.5 ≈ 0.53, within the 1.51 entry
            // for three sets. Since && stops at the first false operand, the set-count test keeps
            // more than 51 sets from indexing past the table. If every set is constant, 0 / 0
            // gives NaN and the flag stays false.
            consideredValue = maximumConsideredValue / _intrinsicStandardDeviation;
            // The homogeneity flag is set only when at least three sets exist, the set count is at
            // most 51 and the ratio of the largest squared deviation to the summed set variances
            // is within the table entry indexed by the number of sets; otherwise it keeps the
            // false set by ResetValues.
            if ((_measurements.Count >= _minNumberOfSet * _defaultSizeOfSet) && (_numberOfSets <= _fCoefficientMaxLimit) && (consideredValue <= _fCoefficient[_numberOfSets]))
            {
                _homogeneousCheck = true;
            }

            // Mean of the set variances, then its root: 7.5 / 3 = 2.5 and sqrt(2.5) ≈ 1.581.
            _intrinsicStandardDeviation = _intrinsicStandardDeviation / _numberOfSets;
            _intrinsicStandardDeviation = Math.Sqrt(_intrinsicStandardDeviation);
        }

        /// <summary>
        /// Calculate Intrinsic dispersion.
        /// </summary>
        private void CalculateIntrinsicDispersion()
        {
            // Six intrinsic deviations: 1.581 gives about 9.49.
            _intrinsicDispersion = 6 * _intrinsicStandardDeviation;
        }

        /// <summary>
        /// Process capability calculation.
        /// </summary>
        private void CalculateProcessCapability()
        {
            // Tolerance width over intrinsic dispersion: tolerances 0 and 19 give 19 / 9.49 ≈ 2.0.
            // Constant sets give zero dispersion and positive infinity.
            _processCapability = (_maxTolerance - _minTolerance) / _intrinsicDispersion;
        }

        /// <summary>
        /// Average calculation.
        /// </summary>
        private void CalculateAverage()
        {
            // Averages the used prefix only and accumulates into a field ResetValues zeroed.
            for (int i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                _average += _measurements[i];
            }
            _average = _average / (_numberOfSets * _defaultSizeOfSet);
        }

        /// <summary>
        /// Standard deviation calculation.
        /// </summary>
        private void CalculateStandardDeviation()
        {
            // Sample deviation of all used values, so differences between set means add to it;
            // three sets of 1 to 5 give squared deviations summing to 30, 30 / 14 ≈ 2.143 and a
            // root of about 1.464.
            for (int i = 0; i < _numberOfSets * _defaultSizeOfSet; i++)
            {
                _standardDeviation += (_measurements[i] - _average) * (_measurements[i] - _average);
            }
            _standardDeviation = _standardDeviation / (_numberOfSets * _defaultSizeOfSet - 1);
            _standardDeviation = Math.Sqrt(_standardDeviation);
        }

        /// <summary>
        /// Dispersion coefficient calculation.
        /// </summary>
        private void CalculateDispersionCoefficient()
        {
            double i = 0.0;
            double j = 0.0;

            // Uses the plain overall deviation, with no table correction as in CNOMOStandard.
            i = (_maxTolerance - _average) / (3 * _standardDeviation);
            j = (_average - _minTolerance) / (3 * _standardDeviation);

            _dispersionCoefficient = Math.Min(i, j);
        }

        /// <summary>
        /// Cap coefficient calculation.
        /// </summary>
        private void CalculateCapCoefficient()
        {
            // With the three sets of 1 to 5 and tolerances 0 and 19: 19 / (6 * 1.464) ≈ 2.16,
            // against a Cp of about 2.0 from the intrinsic deviation.
            _capCoefficient = (_maxTolerance - _minTolerance) / (6 * _standardDeviation);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Statistics Calculation
        /// </summary>
        public int CalculateStatistics(List<double> measurements, double maxTolerance, double minTolerance, double expected = 0.0)
        {
            // Checks the input as CNOMOStandard does, needing at least fifteen measurements, and
            // then runs the intrinsic chain before the overall one.
            int i = 0;
            int errorCode = Convert.ToInt32(StatisticsErrorCodes.NoError);

            ResetValues();

            try
            {
                if ((measurements.Count >= _minNumberOfSet * _defaultSizeOfSet) && (maxTolerance > 0.0) && (minTolerance >= 0.0) && (maxTolerance > minTolerance))
                {
                    _measurements.Clear();

                    for (i = 0; i < measurements.Count; i++)
                    {
                        _measurements.Add(measurements[i]);
                    }

                    _maxTolerance = maxTolerance;
                    _minTolerance = minTolerance;

                    // The set count must come first since every loop below is bounded by it; the
                    // intrinsic chain feeds Cp, the overall chain feeds CC and the cap
                    // coefficient, and neither chain reads the other's results.
                    CalculateNumberOfSets();
                    CalculateIntrinsicStandardDeviation();
                    CalculateIntrinsicDispersion();
                    CalculateProcessCapability();

                    CalculateAverage();
                    CalculateStandardDeviation();
                    CalculateDispersionCoefficient();
                    CalculateCapCoefficient();
                }
                else
                {
                    // Empty input is tested before the too-short case, so only the first failing
                    // condition decides the code and the log entry.
                    if (measurements.Count == 0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Empty measurements list");
                        }
                    }
                    else if (measurements.Count < _minNumberOfSet * _defaultSizeOfSet)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.NotEnoghMeasurements);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Not enough measurements");
                        }
                    }
                    else if (maxTolerance <= 0.0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidMaxTolerance);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Invalid MaxTolerance (" + maxTolerance.ToString() + ")");
                        }
                    }
                    else if (minTolerance < 0.0)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidMinTolerance);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "Invalid MinTolerance (" + minTolerance.ToString() + ")");
                        }
                    }
                    else if (maxTolerance <= minTolerance)
                    {
                        errorCode = Convert.ToInt32(StatisticsErrorCodes.InvalidToleranceInterval);

                        if (StartSTanalyserManagement.LogEnabled)
                        {
                            LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + "MinTolerance greater than or equal to MaxTolerance (" + minTolerance.ToString() + " >= " + maxTolerance.ToString() + ")");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged only when logging is enabled, then rethrown, so the caller sees the
                // exception and no error code.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    LogManagementBLM.Log.FatalMsg(BaseObjectsUIBLM.Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                }

                throw ex;
            }

            return errorCode;
        }

        #endregion
    }
}
