/*
 * Decodes a curve record's hex sample string into torque and angle points, then derives the
 * result, peak, final and breakaway points from them. ProcessCurveData walks the string eight
 * characters at a time. It splits each sample into a four-digit angle word and a four-digit torque
 * word and passes each word to GetTorqueAndAngleValue. That method scales the word with the
 * record's coefficients and, for angles, keeps running state across calls to turn raw counts into
 * a continuous angle. GetBottomAxesOffset and GetAngleOffset supply starting shifts for QShield
 * transducers in tightening strategies. Results are read through the properties after
 * ProcessCurveData returns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using static CommunicationManagerBLM.Common;
using BaseObjectsUIBLM;

namespace STanalyser.Curves
{
    #region Class CurveProcessing
    public class CurveProcessing
    {
        #region Private Enumerations
        /// <summary>
        /// Transducer codes matched against the byte in CurveParameters.TransducerType.
        /// DeltaWrenchT, DeltaWrenchTA, Alpha, QShield_S, QShield_C and QAudit use delta angle
        /// decoding, and WRT uses signed increments. Every other code, listed here or not, uses the
        /// 7-bit wrapping decoder.
        /// </summary>
        private enum TransducerTypes : int
        {
            // Wrench
            DRT4 = 0x00,
            DRT5 = 0x01,
            DST = 0x03,
            DeltaWrenchT = 0x04,
            DeltaWrenchTA = 0x05,
            Alpha = 0x06,
            QShield_S = 0x09,
            QShield_C = 0x0A,

            // Nutrunner
            WRT = 0x0E,

            PST = 200,
            DLT = 201,
            DLT25 = 202,
            DLT60 = 203,
            DSTXS = 204,
            DLT30 = 205,
            DLT60V2 = 206,
            FCT30 = 207,
            FCT60 = 208,
            FCT100 = 209,
            QAudit = 210,
            FCT150 = 211
        }
        #endregion

        #region Private Constants
        private const int WRT_ANGLE_EXCURSION = 65536;
        private const int WRT_ANGLE_THRESHOLD = 32767;
        #endregion

        #region Private Fields
        /// <summary>
        /// Unwrapping state for the 7-bit angle counter: the offset taken from the first valid
        /// sample, the last raw scaled reading, and the running unwrapped total before the offset
        /// is removed.
        /// </summary>
        private float _angleValueOffset;
        private float _angleValuePrevious;
        private float _angleValueTotPrevious;

        /// <summary>
        /// Result, peak, final and breakaway points all hold time on X and torque or angle on Y.
        /// </summary>
        private PointF _torqueResult;
        private PointF _torquePeak;
        private PointF _torqueBreakaway;
        private PointF _angleResult;
        private PointF _anglePeak;
        private PointF _angleFinal;
        private PointF _angleBreakaway;

        /// <summary>
        /// Parallel point lists with one entry per decoded sample, in sample order; the Nm variants
        /// skip the unit-of-measure coefficient.
        /// </summary>
        private List<PointF> _torqueTime;
        private List<PointF> _angleTime;
        private List<PointF> _torqueAngle;
        private List<PointF> _torqueTimeNm;
        private List<PointF> _torqueAngleNm;
        /// <summary>
        /// Time and scaled torque keyed by sample index, used to search the torque peak from the
        /// result index onward under loose-and-tightening strategies.
        /// </summary>
        private SortedDictionary<int, PointF> _torqueTimePairs;

        private CurveInfo _curveInfo;
        /// <summary>
        /// Samples per time unit read from TimeSampling; sample i is placed at i / _sampling on the
        /// time axis.
        /// </summary>
        private float _sampling;

        /// <summary>
        /// Numeric angle-result kind and its localized label, both set by the strategy branch at
        /// the end of ProcessCurveData.
        /// </summary>
        private int _angleResultAtId;
        private string _angleResultAt;

        /// <summary>
        /// Scaled angle deltas for the standard transducer types, optionally seeded with the value
        /// from GetAngleOffset; each new angle is the negated sum of every entry.
        /// </summary>
        private List<float> _angleValueListDWTA;

        /// <summary>
        /// Running sum of the signed nutrunner angle words, scaled only when read.
        /// </summary>
        private int _anglePointWRT = 0;
        private List<ushort> _angleValueListWRT;
        #endregion

        #region Public Properties
        public PointF TorqueResult
        {
            get { return _torqueResult; }
        }
        public PointF TorquePeak
        {
            get { return _torquePeak; }
        }
        public PointF TorqueBreakaway
        {
            get { return _torqueBreakaway; }
        }
        public PointF AngleResult
        {
            get { return _angleResult; }
        }
        public PointF AnglePeak
        {
            get { return _anglePeak; }
        }
        public PointF AngleFinal
        {
            get { return _angleFinal; }
        }
        public PointF AngleBreakaway
        {
            get { return _angleBreakaway; }
        }
        public List<PointF> TorqueTime
        {
            get { return _torqueTime; }
        }
        public List<PointF> AngleTime
        {
            get { return _angleTime; }
        }
        public List<PointF> TorqueAngle
        {
            get { return _torqueAngle; }
        }
        public List<PointF> TorqueTimeNm
        {
            get { return _torqueTimeNm; }
        }
        public List<PointF> TorqueAngleNm
        {
            get { return _torqueAngleNm; }
        }
        public float Sampling
        {
            get { return _sampling; }
        }        
        public int AngleResultAtId
        {
            get { return _angleResultAtId; }
        }
        public string AngleResultAt
        {
            get { return _angleResultAt; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the record and sets everything to zero or empty, with the angle result label
        /// starting as undefined; no decoding happens until ProcessCurveData is called.
        /// </summary>
        public CurveProcessing(CurveInfo curveInfo)
        {
            _curveInfo = curveInfo;

            _angleValueOffset = 0.0f;
            _angleValuePrevious = 0.0f;
            _angleValueTotPrevious = 0.0f;

            _torqueResult = new PointF(0.0f, 0.0f);
            _torquePeak = new PointF(0.0f, 0.0f);
            _torqueBreakaway = new PointF(0.0f, 0.0f);
            _angleResult = new PointF(0.0f, 0.0f);
            _anglePeak = new PointF(0.0f, 0.0f);
            _angleFinal = new PointF(0.0f, 0.0f);
            _angleBreakaway = new PointF(0.0f, 0.0f);

            _torqueTime = new List<PointF>();
            _angleTime = new List<PointF>();
            _torqueAngle = new List<PointF>();
            _torqueTimeNm = new List<PointF>();
            _torqueAngleNm = new List<PointF>();
            _torqueTimePairs = new SortedDictionary<int, PointF>();

            _sampling = 0.0f;

            _anglePointWRT = 0;
            _angleValueListWRT = new List<ushort>();
            _angleValueListDWTA = new List<float>();

            _angleResultAtId = Convert.ToInt32(AngleResultAtTypes.None);
            _angleResultAt = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Fills the point lists and result points from _curveInfo. Point lists and result points
        /// are not cleared here, so a second call on the same instance appends to the earlier
        /// points. Only the sorted pairs, the nutrunner sum and the delta list are reset. An
        /// exception inside the main block is traced and clears the results through
        /// ResetCurveValues.
        /// </summary>
        internal void ProcessCurveData()
        {
            int i = 0;
            int j = 0;

            float time = 0.0f;
            float xOffset = 0.0f;
            float torqueValue = 0.0f;
            float torqueValueNm = 0.0f;
            float angleValue = 0.0f;

            float angleOffsetDWTA = 0.0f;

            bool isFirst = true;

            byte transducerType = 0;
            int angleResultIndex = 0;
            int torqueResultIndex = 0;

            int loadResult = 0;

            string curvePoints = string.Empty;

            // en-GB uses a point as decimal separator, so values such as "0.5" parse the same
            // whatever the machine's culture.
            CultureInfo cultureInfo = new CultureInfo("en-GB");

            _anglePointWRT = 0;
            _angleValueListWRT.Clear();
            _angleValueListDWTA.Clear();

            // A non-zero offset becomes the first entry of the delta list, so every standard-type
            // angle is shifted by its negation.
            angleOffsetDWTA = GetAngleOffset();
            if (angleOffsetDWTA != 0.0f)
            {
                _angleValueListDWTA.Add(angleOffsetDWTA);
            }
            
            curvePoints = _curveInfo.CurvePoints.CurvePoints;
            _sampling = Convert.ToSingle(_curveInfo.CurveParameters.TimeSampling, cultureInfo);
            transducerType = Convert.ToByte(_curveInfo.CurveParameters.TransducerType);
            torqueResultIndex = Convert.ToInt32(_curveInfo.CurveParameters.TimeIndex);

            xOffset = GetBottomAxesOffset();
            // Nutrunner indexes are one higher in this loop than the stored TimeIndex.
            if (transducerType == Convert.ToByte(TransducerTypes.WRT))
            {
                torqueResultIndex++;
            }

            // A missing or non-numeric angle index falls back to 0, which makes the angle result
            // follow the torque result index.
            try
            {
                angleResultIndex = Convert.ToInt32(_curveInfo.CurveParameters.TimeIndexAngle);
                if (angleResultIndex < 0)
                {
                    angleResultIndex = 0;
                }
            }
            catch
            {
                angleResultIndex = 0;
            }

            if (transducerType == Convert.ToByte(TransducerTypes.WRT))
            {
                angleResultIndex = Convert.ToInt32(_curveInfo.CurveParameters.TimeIndexAngle) + 1;
            }

            try
            {
                // LoadResult is treated as one-based: "1" and "0" both give sample 0, and "5"
                // gives sample 4. It is used here only for the breakaway point.
                loadResult = Convert.ToInt32(_curveInfo.CurveParameters.LoadResult);
                loadResult--;
                if (loadResult < 0)
                {
                    loadResult = 0;
                }
            }
            catch
            {
                loadResult = 0;
            }

            try
            {
                // If AngleResultAt cannot be converted, the torque peak is assumed.
                _angleResultAtId = Convert.ToInt32(_curveInfo.CurveParameters.AngleResultAt);
            }
            catch
            {
                _angleResultAtId = Convert.ToInt32(AngleResultAtTypes.TorquePeak);
            }

            try
            {
                _torqueTimePairs.Clear();
                i = 0;
                j = 0;
                // Each sample takes eight hex characters, with the angle word at j and the torque
                // word at j+4. A string whose length is not a multiple of eight leaves a tail of 1
                // to 7 characters. A tail of 5 to 7 characters enters the body, where the torque
                // Substring throws and the catch below clears the results.
                while (j + 4 < curvePoints.Length)
                {
                    // Example: with sampling 1000 and no axis offset, sample 250 sits at 0.25.
                    time = Convert.ToSingle(i) / _sampling;
                    time += xOffset;

                    // Types outside the standard list and the nutrunner go through the 7-bit
                    // wrapping decoder in GetTorqueAndAngleValue.
                    if (transducerType != Convert.ToByte(TransducerTypes.DeltaWrenchT) &&
                        transducerType != Convert.ToByte(TransducerTypes.DeltaWrenchTA) && 
                        transducerType != Convert.ToByte(TransducerTypes.Alpha) &&
                        transducerType != Convert.ToByte(TransducerTypes.QShield_C) &&
                        transducerType != Convert.ToByte(TransducerTypes.QShield_S) &&
                        transducerType != Convert.ToByte(TransducerTypes.QAudit) &&
                        transducerType != Convert.ToByte(TransducerTypes.WRT))
                    {
                        // An angle word of 8000 plots as 0 and does not touch the unwrapping
                        // state.
                        if (curvePoints.Substring(j, 4).Equals("8000"))
                        {
                            angleValue = 0.0f;
                        }
                        else
                        {
                            // The first valid word is decoded twice. The isOffset call resets the
                            // state and records this reading as offset, so the second call returns
                            // 0 and later angles are relative to it.
                            if (isFirst)
                            {
                                isFirst = false;
                                angleValue = GetTorqueAndAngleValue(curvePoints.Substring(j, 4), true, false, true);
                            }

                            angleValue = GetTorqueAndAngleValue(curvePoints.Substring(j, 4), true, false, false);
                        }

                        // The torque word is decoded once in the selected unit and once without
                        // the unit coefficient for the Nm lists.
                        torqueValue = GetTorqueAndAngleValue(curvePoints.Substring(j + 4, 4), false, false, false);                        
                        torqueValueNm = GetTorqueAndAngleValue(curvePoints.Substring(j + 4, 4), false, true, false);

                        _angleTime.Add(new PointF(time, angleValue));
                        _torqueTime.Add(new PointF(time, torqueValue));
                        _torqueAngle.Add(new PointF(angleValue, torqueValue));
                        _torqueTimeNm.Add(new PointF(time, torqueValueNm));
                        _torqueAngleNm.Add(new PointF(angleValue, torqueValueNm));
                        // An angle index of 0 means the angle result is taken at the torque result
                        // sample.
                        if (angleResultIndex == 0)
                        {
                            if (i == torqueResultIndex)
                            {
                                _torqueResult.X = time;
                                _torqueResult.Y = torqueValue;

                                _angleResult.X = time;
                                _angleResult.Y = angleValue;
                            }
                        }
                        else
                        {
                            if (i == torqueResultIndex)
                            {
                                _torqueResult.X = time;
                                _torqueResult.Y = torqueValue;
                            }

                            if (i == angleResultIndex)
                            {
                                _angleResult.X = time;
                                _angleResult.Y = angleValue;
                            }                            
                        }
                    }
                    else
                    {
                        // Standard and nutrunner angle words are decoded exactly once per sample,
                        // since each call adds to the running state.
                        angleValue = GetTorqueAndAngleValue(curvePoints.Substring(j, 4), true, false, false);
                        torqueValue = GetTorqueAndAngleValue(curvePoints.Substring(j + 4, 4), false, false, false);
                        torqueValueNm = GetTorqueAndAngleValue(curvePoints.Substring(j + 4, 4), false, true, false);

                        _angleTime.Add(new PointF(time, angleValue));
                        _torqueTime.Add(new PointF(time, torqueValue));
                        _torqueAngle.Add(new PointF(angleValue, torqueValue));
                        _torqueTimeNm.Add(new PointF(time, torqueValueNm));
                        _torqueAngleNm.Add(new PointF(angleValue, torqueValueNm));

                        if (angleResultIndex == 0)
                        {
                            // Here the index is matched against i plus the axis offset, which is
                            // non-zero only for QShield tightening. With an offset of 5 and an
                            // index of 105, the result lands at sample 100. The sum is a float, so
                            // it matches only when the offset is a whole number.
                            if ((i + xOffset) == torqueResultIndex)
                            { 
                                _torqueResult.X = time;
                                _torqueResult.Y = torqueValue;

                                _angleResult.X = time;
                                _angleResult.Y = angleValue;
                            }
                        }
                        else
                        {
                            if ((i + xOffset) == torqueResultIndex)
                            {
                                _torqueResult.X = time;
                                _torqueResult.Y = torqueValue;
                            }

                            if ((i + xOffset) == angleResultIndex)
                            {
                                _angleResult.X = time;
                                _angleResult.Y = angleValue;
                            }
                        }                        
                    }

                    // Breakaway points are set only under the residual torque angle automatic
                    // strategy, at the sample chosen from LoadResult.
                    if (Utilities.IsResidualTorqueAngleAutomaticStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                    {
                        if (i == loadResult)
                        {
                            _angleBreakaway.X = time;
                            _angleBreakaway.Y = angleValue;

                            _torqueBreakaway.X = time;
                            _torqueBreakaway.Y = torqueValue;
                        }
                    }
                    
                    // Keys are sample indexes, so each is added once per call after the Clear
                    // above.
                    _torqueTimePairs.Add(i, new PointF(time, torqueValue));

                    if (i % 10000 == 0)
                    {
                        System.Windows.Forms.Application.DoEvents(); //since we want to make exporting data faster by decreasing the ui updates number
                    }

                    j = Convert.ToInt32(j + 8);
                    i++;
                }

                //special case for torque peak under Loose and Tightening
                if (Utilities.IsLooseAndTighteningStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) && _torqueTimePairs.Keys.Count > 0 && torqueResultIndex != (_torqueTimePairs.Keys.Count - 1))
                {
                    // The peak is searched only among samples at or after the torque result index,
                    // unless that index is the last sample. Keys iterate in ascending order and
                    // the comparison is strict, so on equal torque the earliest point wins.
                    foreach (int key in _torqueTimePairs.Keys)
                    {
                        if (key >= torqueResultIndex)
                        {
                            PointF nextPoint = new PointF(0.0f, 0.0f);
                            _torqueTimePairs.TryGetValue(key, out nextPoint);

                            if (nextPoint.Y > _torquePeak.Y)
                            {
                                _torquePeak.X = nextPoint.X;
                                _torquePeak.Y = nextPoint.Y;
                            }
                        }
                    }
                }
                else
                {
                    // Peaks start from (0,0) and move only on a strictly greater value. A curve
                    // with no positive torque therefore leaves the peak at the origin, and ties
                    // keep the earliest sample.
                    foreach (PointF point in _torqueTime)
                    {
                        if (point.Y > _torquePeak.Y)
                        {
                            _torquePeak.X = point.X;
                            _torquePeak.Y = point.Y;
                        }
                    }
                }

                // The same rule applies to the angle peak, so negative angles never become the
                // peak.
                foreach (PointF point in _angleTime)
                {
                    if (point.Y > _anglePeak.Y)
                    {
                        _anglePeak.X = point.X;
                        _anglePeak.Y = point.Y;
                    }
                }

                // The angle result kind and label apply only to peak wrench and power tool
                // strategies; every other strategy ends with None and the undefined label.
                if (Utilities.IsPeakWrenchStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)) ||
                    Utilities.IsPowerToolStrategy(Convert.ToByte(_curveInfo.CurveParameters.StrategyID)))
                {
                    // With no explicit angle index, the kind read from AngleResultAt is
                    // overridden. An angle result equal to the angle peak is reported as
                    // AnglePeak, with the peak's time aligned to the result; anything else is
                    // reported as TorquePeak.
                    if (angleResultIndex == 0)
                    {
                        if (_angleResult.Y == _anglePeak.Y)
                        {
                            _anglePeak.X = _angleResult.X;
                            _angleResultAtId = Convert.ToByte(AngleResultAtTypes.AnglePeak);
                            _angleResultAt = Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_1");
                        }
                        else
                        {
                            _angleResultAtId = Convert.ToByte(AngleResultAtTypes.TorquePeak);
                            _angleResultAt = Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_0");
                        }
                    }
                    else
                        if (_angleResultAtId == Convert.ToByte(AngleResultAtTypes.TorquePeak))
                        {
                            // With an explicit angle index, the kind read from AngleResultAt is
                            // kept; the TorquePeak kind only sets the label.
                            _angleResultAt = Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_0");
                        }
                        else if (_angleResultAtId == Convert.ToByte(AngleResultAtTypes.AnglePeak))
                        {
                            // AnglePeak replaces the searched peak with the angle result.
                            _anglePeak.X = _angleResult.X;
                            _anglePeak.Y = _angleResult.Y;

                            _angleResultAt = Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_1");
                        }
                        else if (_angleResultAtId == Convert.ToByte(AngleResultAtTypes.AngleFinal))
                        {
                            // AngleFinal and AngleLast both store the angle result as the final
                            // point. An id matching no branch keeps the current label, and the
                            // final point stays at whatever it held.
                            _angleFinal.X = _angleResult.X;
                            _angleFinal.Y = _angleResult.Y;

                            _angleResultAt = Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_2");
                        }
                        else if (_angleResultAtId == Convert.ToByte(AngleResultAtTypes.AngleLast))
                        {
                            _angleFinal.X = _angleResult.X;
                            _angleFinal.Y = _angleResult.Y;

                            _angleResultAt = Utilities.GetLocalizedStringResource("IDS_ANGLE_RESULT_AT_3");
                        }
                }
                else
                {
                    _angleResultAtId = Convert.ToInt32(AngleResultAtTypes.None);
                    _angleResultAt = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_UNDEFINED");
                }
            }
            catch (Exception ex)
            {
                // The trace message is the only report of the failure; the caller sees empty point
                // lists and zeroed results.
                Utilities.Trace(ex.Message);
                ResetCurveValues();
            }
        }
        
        /// <summary>
        /// Converts one four-digit hex word to torque or angle. Int16 hex parsing reads the word as
        /// two's complement, so FFFF is -1 and 8000 is -32768. Torque is the word times the unit
        /// coefficient (skipped when isNewtonMeter) times TorqueCoefficient: 0064 with unit
        /// coefficient 1 and TorqueCoefficient 0.01 gives 1.0. Angle calls update per-type running
        /// state, so their order and count matter. A parse or conversion error is traced and
        /// returns 0.
        /// </summary>
        private float GetTorqueAndAngleValue(string inputValue, bool isAngleValue, bool isNewtonMeter, bool isOffset)
        {
            int i = 0;

            short conversionValue = 0;
            float angleRealValue = 0.0f;

            float retValue = 0.0f;
            float torqueValue = 0.0f;
            
            float angleCoefficient = 0.0f;

            float wrtHalfRange = 0.0f;
            float wrtThreshold = 0.0f;

            float angleValue = 0.0f;

            byte[] inputBytes;
            BitArray inputBitArray;

            CultureInfo cultureInfo = new CultureInfo("en-GB");
            
            angleCoefficient = Convert.ToSingle(_curveInfo.CurveParameters.AngleCoefficient, cultureInfo);
            float torqueCoefficient = Convert.ToSingle(_curveInfo.CurveParameters.TorqueCoefficient, cultureInfo);
            double unitCoefficient = Utilities.GetUnitOfMeasureCoefficient(Convert.ToInt32(_curveInfo.CurveParameters.MeasuredUnit));
            byte transType = Convert.ToByte(_curveInfo.CurveParameters.TransducerType);

            int wrtAngleValue = 0;

            try
            {
                if (!isAngleValue)
                {
                    conversionValue = Int16.Parse(inputValue, System.Globalization.NumberStyles.AllowHexSpecifier);
                    if (!isNewtonMeter)
                    {
                        torqueValue = Convert.ToSingle(conversionValue * unitCoefficient);
                    }
                    else
                    {
                        torqueValue = Convert.ToSingle(conversionValue);
                    }
                    
                    torqueValue *= torqueCoefficient;
                }
                else
                {
                    // The high-accuracy counter carries 7 bits, 0 to 127. The half range is 127
                    // scaled counts, and a jump of two thirds of that or more is read as a wrap.
                    wrtHalfRange = 127 * angleCoefficient;
                    wrtThreshold = wrtHalfRange * 2 / 3;

                    conversionValue = Int16.Parse(inputValue, System.Globalization.NumberStyles.AllowHexSpecifier);
                    if (transType == Convert.ToByte(TransducerTypes.DeltaWrenchT) ||
                        transType == Convert.ToByte(TransducerTypes.DeltaWrenchTA) ||
                        transType == Convert.ToByte(TransducerTypes.Alpha) ||
                        transType == Convert.ToByte(TransducerTypes.QShield_C) ||
                        transType == Convert.ToByte(TransducerTypes.QShield_S) ||
                        transType == Convert.ToByte(TransducerTypes.QAudit)) //standard case
                    {
                        angleRealValue = Convert.ToSingle(conversionValue);
                        angleRealValue = angleRealValue * angleCoefficient;

                        // The result is the negated sum of all earlier entries and the current
                        // one. Example with coefficient 1, a seeded offset of -2.5 and words 3
                        // then 4: the first angle is 2.5 - 3 = -0.5, the second 2.5 - 3 - 4 =
                        // -4.5.
                        for (i = 0; i < _angleValueListDWTA.Count; i++)
                        {
                            angleValue = angleValue - (float)_angleValueListDWTA[i];
                        }
                        angleValue = angleValue - angleRealValue;

                        _angleValueListDWTA.Add(angleRealValue);
                    }
                    else if (transType == Convert.ToByte(TransducerTypes.WRT)) //nutrunner case
                    {
                        // Nutrunner words are signed increments: 0005 then FFFE give running sums
                        // of 5 and 3 before scaling.
                        wrtAngleValue = Int16.Parse(inputValue, System.Globalization.NumberStyles.AllowHexSpecifier);

                        _anglePointWRT = _anglePointWRT + wrtAngleValue;

                        angleValue = Convert.ToSingle(_anglePointWRT);
                        angleValue = angleValue * angleCoefficient;
                    }
                    else //high accuracy cases
                    {
                        inputBytes = BitConverter.GetBytes(conversionValue);
                        inputBitArray = new BitArray(inputBytes);

                        // Clearing bits 7 to 15 of the little-endian bytes keeps only the low
                        // seven bits, so the word becomes 0 to 127; for example 00FF becomes 127.
                        if (BitConverter.IsLittleEndian)
                        {
                            for (i = 7; i < 16; i++)
                            {
                                inputBitArray.Set(i, false);
                            }
                        }
                        else //not tested
                        {
                            for (i = 0; i < 8; i++)
                            {
                                inputBitArray.Set(i, false);
                            }
                            inputBitArray.Set(15, false);
                        }
                        inputBitArray.CopyTo(inputBytes, 0);
                        conversionValue = BitConverter.ToInt16(inputBytes, 0);

                        angleRealValue = Convert.ToSingle(conversionValue);
                        angleRealValue = angleRealValue * angleCoefficient;

                        if (isOffset)
                        {
                            _angleValueOffset = 0.0f;
                            _angleValuePrevious = 0.0f;
                            _angleValueTotPrevious = 0.0f;
                        }

                        // A rise of at least the threshold is taken as a backward wrap, and 128
                        // counts (half range plus one coefficient) are subtracted. A fall of at
                        // least the threshold is a forward wrap, and 128 counts are added. Example
                        // with coefficient 1: previous 125 and reading 2 is a fall of 123, above
                        // the threshold of about 84.7, so the total grows by 2 - 125 + 128 = 5.
                        if (angleRealValue > _angleValuePrevious)
                        {
                            if (angleRealValue >= (_angleValuePrevious + wrtThreshold))
                            {
                                angleValue = _angleValueTotPrevious + angleRealValue - _angleValuePrevious - wrtHalfRange - angleCoefficient;
                            }
                            else
                            {
                                angleValue = _angleValueTotPrevious + angleRealValue - _angleValuePrevious;
                            }

                            _angleValueTotPrevious = angleValue;
                            angleValue = angleValue - _angleValueOffset;
                        }
                        else if (angleRealValue < _angleValuePrevious)
                        {
                            if ((_angleValuePrevious - angleRealValue) < wrtThreshold)
                            {
                                angleValue = _angleValueTotPrevious + angleRealValue - _angleValuePrevious;
                            }
                            else
                            {
                                angleValue = _angleValueTotPrevious + angleRealValue - _angleValuePrevious + wrtHalfRange + angleCoefficient;
                            }

                            _angleValueTotPrevious = angleValue;
                            angleValue = angleValue - _angleValueOffset;
                        }
                        else //another kind of no changes
                        {
                            angleValue = _angleValueTotPrevious - _angleValueOffset;
                        }

                        // Since the offset was reset to 0 above, the value stored here is the
                        // unwrapped total of the first reading.
                        if (isOffset)
                        {
                            _angleValueOffset = angleValue;
                        }

                        // The raw scaled reading, not the unwrapped total, is kept for the next
                        // comparison.
                        _angleValuePrevious = angleRealValue;
                    }

                }

                if (isAngleValue)
                {
                    retValue = angleValue;
                }
                else
                {
                    retValue = torqueValue;
                }
                
            }
            catch (Exception ex)
            {
                Utilities.Trace(ex.Message);
            }

            return retValue;
        }        

        /// <summary>
        /// Zeroes the result points and empties the point lists after a failed decode. Breakaway
        /// points, the sorted pairs and the angle state are left untouched.
        /// </summary>
        private void ResetCurveValues()
        {
            _torqueResult = new PointF(0.0f, 0.0f);
            _torquePeak = new PointF(0.0f, 0.0f);
            _angleResult = new PointF(0.0f, 0.0f);
            _anglePeak = new PointF(0.0f, 0.0f);
            _angleFinal = new PointF(0.0f, 0.0f);

            _torqueTime.Clear();
            _angleTime.Clear();
            _torqueAngle.Clear();
            _torqueTimeNm.Clear();
            _torqueAngleNm.Clear();
        }

        /// <summary>
        /// Time axis shift for QShield transducers under the three tightening strategies, read from
        /// LoadKCoefficient with invariant culture; any other case, or an empty or "0" value, gives
        /// 0. ProcessCurveData adds it to every sample time and to the sample index when matching
        /// results.
        /// </summary>
        private float GetBottomAxesOffset()
        {
            float retval = 0;

            if ((Convert.ToByte(_curveInfo.CurveParameters.TransducerType) == Convert.ToByte(TransducerTypes.QShield_C)) ||
                (Convert.ToByte(_curveInfo.CurveParameters.TransducerType) == Convert.ToByte(TransducerTypes.QShield_S)))
            {
                if (
                    (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.TighteningAngle)) ||
                    (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.TighteningTorque)) ||
                    (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.TighteningAngleAndTorque))
                    )
                {
                    if ((!String.IsNullOrEmpty(_curveInfo.CurveParameters.LoadKCoefficient))
                        && !_curveInfo.CurveParameters.LoadKCoefficient.Equals("0"))
                    {
                        retval = Convert.ToSingle(_curveInfo.CurveParameters.LoadKCoefficient, CultureInfo.InvariantCulture);
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Starting angle for the same QShield tightening cases, taken as minus LoadResult divided
        /// by 100, so "250" gives -2.5 and decoded angles then start from +2.5. Unlike
        /// GetBottomAxesOffset, the string is converted with the current culture.
        /// </summary>
        private float GetAngleOffset()
        {
            float retval = 0;

            if ((Convert.ToByte(_curveInfo.CurveParameters.TransducerType) == Convert.ToByte(TransducerTypes.QShield_C)) ||
                (Convert.ToByte(_curveInfo.CurveParameters.TransducerType) == Convert.ToByte(TransducerTypes.QShield_S)))
            {
                if (
                    (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.TighteningAngle)) ||
                    (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.TighteningTorque)) ||
                    (Convert.ToByte(_curveInfo.CurveParameters.StrategyID) == Convert.ToByte(DataCollectorStrategies.TighteningAngleAndTorque))
                    )
                {
                    if ((!String.IsNullOrEmpty(_curveInfo.CurveParameters.LoadResult))
                        && !_curveInfo.CurveParameters.LoadResult.Equals("0"))
                    {
                        retval = Convert.ToSingle(_curveInfo.CurveParameters.LoadResult) / 100 * -1;
                    }
                }
            }

            return retval;
        }
        #endregion
    }
    #endregion
}
