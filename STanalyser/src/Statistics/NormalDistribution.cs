using System;
using System.Collections.Generic;
using System.Linq;
using MathNet.Numerics.Distributions;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Checks whether the measurements follow a normal distribution: Shapiro-Wilk on the first
    /// MeasurementsLimit values, and Chi-squared on all of them when there are more than
    /// MeasurementsLimit. Neither test uses the tolerances or gives a capability.
    /// </summary>
    public class NormalDistribution : IStatisticStandard
    {
        #region Attributes

        /// <summary>
        /// Largest sample given to the Shapiro-Wilk test; larger samples are judged by Chi-squared.
        /// </summary>
        private const int MEASUREMENTS_LIMIT = 50;

        /// <summary>
        /// Smallest sample either test can judge.
        /// </summary>
        private const int MIN_NUM_OF_MEASUREMENTS = 3;

        /// <summary>
        /// Risk of calling a normal sample not normal, for both tests.
        /// </summary>
        internal const double SIGNIFICANCE_LEVEL = 0.05;

        private ShapiroWilkTest _shapiroWilkTest;
        private ChiSquaredTest _chiSquaredTest;

        #endregion

        #region Properties

        /// <summary>
        /// Number of measurements up to which Shapiro-Wilk is used.
        /// </summary>
        public int MeasurementsLimit
        {
            get { return MEASUREMENTS_LIMIT; }
        }

        /// <summary>
        /// Shapiro-Wilk test of the last calculation; null when it was rejected.
        /// </summary>
        public ShapiroWilkTest ShapiroWilkTestInstance
        {
            get { return _shapiroWilkTest; }
        }

        /// <summary>
        /// Chi-squared test of the last calculation; null unless it had more than
        /// MeasurementsLimit measurements.
        /// </summary>
        public ChiSquaredTest ChiSquaredTestInstance
        {
            get { return _chiSquaredTest; }
        }

        /// <summary>
        /// Average of the test that judged the sample.
        /// </summary>
        public double Average
        {
            get { return (_chiSquaredTest != null) ? _chiSquaredTest.Average : (_shapiroWilkTest != null) ? _shapiroWilkTest.Average : 0.0; }
        }

        /// <summary>
        /// Standard deviation of the test that judged the sample.
        /// </summary>
        public double StandardDeviation
        {
            get { return (_chiSquaredTest != null) ? _chiSquaredTest.StandardDeviation : (_shapiroWilkTest != null) ? _shapiroWilkTest.StandardDeviation : 0.0; }
        }

        /// <summary>
        /// Not computed by a normality test.
        /// </summary>
        public double ProcessCapability
        {
            get { return 0.0; }
        }

        /// <summary>
        /// Not computed by a normality test.
        /// </summary>
        public double DispersionCoefficient
        {
            get { return 0.0; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Runs the tests; the tolerances and the expected value are not used.
        /// </summary>
        public int CalculateStatistics(List<double> measurements, double maxTolerance, double minTolerance, double expected = 0.0)
        {
            _shapiroWilkTest = null;
            _chiSquaredTest = null;

            if (measurements.Count == 0)
            {
                return Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);
            }
            if (measurements.Count < MIN_NUM_OF_MEASUREMENTS)
            {
                return Convert.ToInt32(StatisticsErrorCodes.NotEnoghMeasurements);
            }

            _shapiroWilkTest = new ShapiroWilkTest(measurements.Take(MEASUREMENTS_LIMIT).ToList());
            if (measurements.Count > MEASUREMENTS_LIMIT)
            {
                _chiSquaredTest = new ChiSquaredTest(measurements);
            }
            return Convert.ToInt32(StatisticsErrorCodes.NoError);
        }

        #endregion
    }

    /// <summary>
    /// Shapiro-Wilk W test, with the coefficients and the probability of W approximated as
    /// Royston (1992) gives them for 3 to 5000 values.
    /// </summary>
    public class ShapiroWilkTest
    {
        private List<double> _measurementsComputed;
        private int _numberOfSets;
        private double _average;
        private double _standardDeviation;
        private double _wParameter;
        private bool _wParameterResult;

        /// <summary>
        /// Measurements tested, in the order given.
        /// </summary>
        public List<double> MeasurementsComputed
        {
            get { return _measurementsComputed; }
        }

        /// <summary>
        /// Number of pairs of opposite ordered values that W weighs (half the sample).
        /// </summary>
        public int NumberOfSets
        {
            get { return _numberOfSets; }
        }

        public double Average
        {
            get { return _average; }
        }

        public double StandardDeviation
        {
            get { return _standardDeviation; }
        }

        /// <summary>
        /// W statistic, from 0 to 1; near 1 for a normal sample.
        /// </summary>
        public double WParameter
        {
            get { return _wParameter; }
        }

        /// <summary>
        /// True when W does not reject normality at the significance level.
        /// </summary>
        public bool WParameterResult
        {
            get { return _wParameterResult; }
        }

        /// <summary>
        /// Tests the given measurements (at least 3).
        /// </summary>
        public ShapiroWilkTest(List<double> measurements)
        {
            int n = measurements.Count;
            double[] sorted = measurements.OrderBy(m => m).ToArray();
            double[] a = new double[n];
            double squares = 0.0;
            double weighted = 0.0;

            _measurementsComputed = new List<double>(measurements);
            _numberOfSets = n / 2;
            _average = sorted.Average();
            foreach (double m in sorted)
            {
                squares += (m - _average) * (m - _average);
            }
            _standardDeviation = Math.Sqrt(squares / (n - 1));

            // Expected normal order statistics, scaled to unit length, with the outermost one or
            // two coefficients corrected.
            double[] scores = new double[n];
            double scoresSquares = 0.0;
            for (int i = 0; i < n; i++)
            {
                scores[i] = Normal.InvCDF(0.0, 1.0, (i + 1 - 0.375) / (n + 0.25));
                scoresSquares += scores[i] * scores[i];
            }
            if (n == 3)
            {
                a[0] = -Math.Sqrt(0.5);
                a[2] = Math.Sqrt(0.5);
            }
            else
            {
                double u = 1.0 / Math.Sqrt(n);
                double last = scores[n - 1] / Math.Sqrt(scoresSquares) + Polynomial(u, 0.0, 0.221157, -0.147981, -2.07119, 4.434685, -2.706056);
                double beforeLast = scores[n - 2] / Math.Sqrt(scoresSquares) + Polynomial(u, 0.0, 0.042981, -0.293762, -1.752461, 5.682633, -3.582633);
                int corrected = (n > 5) ? 2 : 1;
                double phi = (corrected == 2)
                    ? (scoresSquares - 2 * scores[n - 1] * scores[n - 1] - 2 * scores[n - 2] * scores[n - 2]) / (1 - 2 * last * last - 2 * beforeLast * beforeLast)
                    : (scoresSquares - 2 * scores[n - 1] * scores[n - 1]) / (1 - 2 * last * last);
                for (int i = 0; i < n; i++)
                {
                    a[i] = scores[i] / Math.Sqrt(phi);
                }
                a[n - 1] = last;
                a[0] = -last;
                if (corrected == 2)
                {
                    a[n - 2] = beforeLast;
                    a[1] = -beforeLast;
                }
            }

            for (int i = 0; i < n; i++)
            {
                weighted += a[i] * sorted[i];
            }
            _wParameter = weighted * weighted / squares;
            _wParameterResult = Probability(n, _wParameter) > NormalDistribution.SIGNIFICANCE_LEVEL;
        }

        /// <summary>
        /// Probability of a W this small or smaller for a normal sample of n values.
        /// </summary>
        private static double Probability(int n, double w)
        {
            if (n == 3)
            {
                return Math.Max(0.0, 6.0 / Math.PI * (Math.Asin(Math.Sqrt(w)) - Math.Asin(Math.Sqrt(0.75))));
            }

            double y = Math.Log(1 - w);
            double mean, sigma;
            if (n <= 11)
            {
                double gamma = Polynomial(n, -2.273, 0.459);
                if (y >= gamma)
                {
                    return 0.0;
                }
                y = -Math.Log(gamma - y);
                mean = Polynomial(n, 0.544, -0.39978, 0.025054, -6.714e-4);
                sigma = Math.Exp(Polynomial(n, 1.3822, -0.77857, 0.062767, -0.0020322));
            }
            else
            {
                double logN = Math.Log(n);
                mean = Polynomial(logN, -1.5861, -0.31082, -0.083751, 0.0038915);
                sigma = Math.Exp(Polynomial(logN, -0.4803, -0.082676, 0.0030302));
            }
            return 1 - Normal.CDF(mean, sigma, y);
        }

        /// <summary>
        /// c[0] + c[1] x + c[2] x^2 + ...
        /// </summary>
        private static double Polynomial(double x, params double[] c)
        {
            double result = 0.0;
            for (int i = c.Length - 1; i >= 0; i--)
            {
                result = result * x + c[i];
            }
            return result;
        }
    }

    /// <summary>
    /// Chi-squared goodness of fit to the normal distribution of the sample's average and
    /// deviation, over classes of equal expected count.
    /// </summary>
    public class ChiSquaredTest
    {
        private List<double> _measurements;
        private int _numberOfClasses;
        private double _average;
        private double _standardDeviation;
        private bool _resultOfChiSquaredTest;

        /// <summary>
        /// Measurements tested, in the order given.
        /// </summary>
        public List<double> Measurements
        {
            get { return _measurements; }
        }

        /// <summary>
        /// Number of classes, 1 + log2(n) rounded up (Sturges).
        /// </summary>
        public int NumberOfClasses
        {
            get { return _numberOfClasses; }
        }

        public double Average
        {
            get { return _average; }
        }

        public double StandardDeviation
        {
            get { return _standardDeviation; }
        }

        /// <summary>
        /// True when the counts do not reject normality at the significance level.
        /// </summary>
        public bool ResultOfChiSquaredTest
        {
            get { return _resultOfChiSquaredTest; }
        }

        /// <summary>
        /// Tests the given measurements (enough for four classes or more).
        /// </summary>
        public ChiSquaredTest(List<double> measurements)
        {
            int n = measurements.Count;
            double squares = 0.0;
            double chiSquared = 0.0;

            _measurements = new List<double>(measurements);
            _numberOfClasses = (int)Math.Ceiling(1 + Math.Log(n, 2));
            _average = measurements.Average();
            foreach (double m in measurements)
            {
                squares += (m - _average) * (m - _average);
            }
            _standardDeviation = Math.Sqrt(squares / (n - 1));

            // Class j holds the values between the j/k and (j+1)/k quantiles of the fitted normal,
            // so each is expected to hold n/k of them.
            int[] observed = new int[_numberOfClasses];
            foreach (double m in measurements)
            {
                int j = (int)(Normal.CDF(_average, _standardDeviation, m) * _numberOfClasses);
                observed[Math.Min(j, _numberOfClasses - 1)]++;
            }
            double expected = (double)n / _numberOfClasses;
            foreach (int count in observed)
            {
                chiSquared += (count - expected) * (count - expected) / expected;
            }

            // Average and deviation are estimated from the sample: two degrees of freedom fewer.
            _resultOfChiSquaredTest = chiSquared <= ChiSquared.InvCDF(_numberOfClasses - 3, 1 - NormalDistribution.SIGNIFICANCE_LEVEL);
        }
    }
}
