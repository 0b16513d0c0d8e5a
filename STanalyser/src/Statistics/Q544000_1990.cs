using System;
using System.Collections.Generic;
using System.Linq;

using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Metodo di calcolo dei parametri statistici conforme allo standard
    /// ISO 7871-544000:1990(E)
    /// </summary>
    public class Q544000_1990 : IStatisticStandard
    {
        //numero di righe della tabella dei coefficienti di Dn
        private const int DN_TABLE_CAPACITY = 12;
        //numero minimo di misure accettato per l'intervallo minimo della tabella di Dn
        private const int MIM_NUM_OF_MEASUREMENTS = 10;

        /// <summary>
        /// Holds a copy of the caller's readings. It is cleared on every call, and Measurements
        /// returns this same list.
        /// </summary>
        private List<double> _measurements;                 //elenco delle misure da elaborare
        /// <summary>
        /// Prefix of _measurements that matches the selected table row. Readings past the row's
        /// count are ignored, e.g. 60 readings keep only the first 50.
        /// </summary>
        private List<double> _measurementsComputed;         //elenco delle misure cosiderate in fase di calcolo (vengono eliminate le misure aggiunte)
        private int _numberOfGroups;                        //numero di gruppi
        private int _numberOfSamples;                       //numero di misure per gruppo
        private double _dn;                                 //coefficiente di Dn conforme allo standard ISO 7871-544000:1990(E)
        /// <summary>
        /// Factor applied to the sample standard deviation of the kept readings, taken from the
        /// same table row as Dn.
        /// </summary>
        private double _C;                                  //coefficiente di correzione per il calcolo della deviazione standard
        private List<DnRow> _dnTable;                       //Tabella di riferimento dei coefficienti utilizzati
        private double _maxTolerance;                       //limite di tolleranza massimo
        private double _minTolerance;                       //limite di tolleranza minimo

        /// <summary>
        /// Receives the mean of the group ranges, not the mean of the readings.
        /// </summary>
        private double _average;                            //media
        private double _standardDeviation;                  //deviazione standard
        /// <summary>
        /// Equals C times the sample standard deviation (n - 1 divisor) of the kept readings. CMK
        /// is based only on this value.
        /// </summary>
        private double _correctedStandardDeviation;         //deviazione standard corretta
        private double _CAM;                                //coefficiente CAM
        private double _CMK;                                //coefficiente CMK

        /// <summary>
        /// Elenco delle misure passate al calcolatore Campionatore
        /// </summary>
        public List<double> Measurements
        {
            get { return _measurements; }
        }

        /// <summary>
        /// Elenco delle misure considerate dal calcolatore Campionatore
        /// </summary>
        public List<double> MeasurementsComputed
        {
            get { return _measurementsComputed; }
        }

        /// <summary>
        /// Numero di gruppi dei campioni utilizzato dal calcolatore Campionatore
        /// </summary>
        public int NumberOfGroups
        {
            get { return _numberOfGroups; }
        }

        /// <summary>
        /// Numero delle misure per gruppo utilizzate dal calcolatore Campionatore
        /// </summary>
        public int NumberOfSamples
        {
            get { return _numberOfSamples; }
        }

        /// <summary>
        /// Fattore di Dn utilizzato dal calcolatore Campionatore
        /// </summary>
        public double DnCoefficient
        {
            get { return _dn; }
        }

        /// <summary>
        /// Coefficiente C utilizzato dal calcolatore Campionatore
        /// </summary>
        public double CCoefficient
        {
            get { return _C; }
        }

        /// <summary>
        /// Media calcolata dal calcolatore Campionatore
        /// </summary>
        public double Average
        {
            get { return _average; }
        }

        /// <summary>
        /// Deviazione standard calcolata dal calcolatore Campionatore
        /// </summary>
        public double StandardDeviation
        {
            get { return _standardDeviation; }
        }

        /// <summary>
        /// Deviazione standard corretta utilizzata dal calcolatore Campionatore
        /// </summary>
        public double CorrectedStandardDeviation
        {
            get { return _correctedStandardDeviation; }
        }

        /// <summary>
        /// Limite di tolleranza massimo utilizzato dal calcolatore Campionatore
        /// </summary>
        public double MaxTolerance
        {
            get { return _maxTolerance; }
        }

        /// <summary>
        /// Limite di tolleranza minimo utilizzato dal calcolatore Campionatore
        /// </summary>
        public double MinTolerance
        {
            get { return _minTolerance; }
        }

        /// <summary>
        /// Fattore CAM calcolato dal calcolatore Campionatore
        /// </summary>
        public double ProcessCapability
        {
            get { return _CAM; }
        }

        /// <summary>
        /// Fattore CMK calcolato dal calcolatore Campionatore
        /// </summary>
        public double MachineCapability
        {
            get { return _CMK; }
        }

        /// <summary>
        /// Indice di dispersione calcolato dal calcolatore Campionatore
        /// Fa riferimento allo standard ISO 52010-1993
        /// Arrotondare i valori di dispersione alla seconda cifra significativa dopo la virgola
        /// Valori ottenuti superiori a 1,33 indicano una dispersione contenuta e un buon livello di precisione        
        /// </summary>
        public double DispersionCoefficient
        {
            // Same value as MachineCapability.
            get { return MachineCapability; }
        }

        /// <summary>
        /// Costruttore: popola la tabella dei coefficienti di Dn e inizializza le variabili
        /// </summary>
        public Q544000_1990()
        {
            // Rows must stay in ascending order of measurement count, for the same lookup reasons
            // as CalculateDnParameters.
            _dnTable = new List<DnRow>(DN_TABLE_CAPACITY);

            // Each row is (measurements, samples per group, groups, Dn, C), with measurements =
            // samples x groups, e.g. 3 x 6 = 18.
            DnRow newrow1 = new DnRow(MIM_NUM_OF_MEASUREMENTS, 2, 5, 0.500, 1.64);
            // The measurement count of this row is 12, taken from DN_TABLE_CAPACITY, which also
            // equals 12.
            DnRow newrow2 = new DnRow(DN_TABLE_CAPACITY, 2, 6, 0.555, 1.55);
            DnRow newrow3 = new DnRow(14, 2, 7, 0.598, 1.48);
            DnRow newrow4 = new DnRow(16, 2, 8, 0.632, 1.43);
            DnRow newrow5 = new DnRow(18, 3, 6, 1.097, 1.40);
            DnRow newrow6 = new DnRow(20, 4, 5, 1.412, 1.37);
            DnRow newrow7 = new DnRow(24, 4, 6, 1.468, 1.32);
            DnRow newrow8 = new DnRow(28, 4, 7, 1.512, 1.30);
            DnRow newrow9 = new DnRow(30, 5, 6, 1.746, 1.28);
            DnRow newrow10 = new DnRow(35, 5, 7, 1.789, 1.26);
            DnRow newrow11 = new DnRow(40, 5, 8, 1.824, 1.24);
            // Largest row. Any input of 50 or more readings is cut to its first 50.
            DnRow newrow12 = new DnRow(50, 5, 10, 1.877, 1.21);

            _dnTable.Add(newrow1);
            _dnTable.Add(newrow2);
            _dnTable.Add(newrow3);
            _dnTable.Add(newrow4);
            _dnTable.Add(newrow5);
            _dnTable.Add(newrow6);
            _dnTable.Add(newrow7);
            _dnTable.Add(newrow8);
            _dnTable.Add(newrow9);
            _dnTable.Add(newrow10);
            _dnTable.Add(newrow11);
            _dnTable.Add(newrow12);

            _measurements = new List<double>();
            _measurementsComputed = new List<double>();
            // Runs after both lists exist, because ResetValues clears them.
            ResetValues();
        }

        /// <summary>
        /// Resetta tutte le variabili di campo
        /// </summary>
        private void ResetValues()
        {
            _C = 0;
            _dn = 0;
            _CAM = 0;
            _CMK = 0;
            _numberOfGroups = 0;
            _numberOfSamples = 0;
            _average = 0;
            _standardDeviation = 0;
            _correctedStandardDeviation = 0;
            _maxTolerance = 0;
            _minTolerance = 0;
            _measurements.Clear();
            _measurementsComputed.Clear();
        }

        /// <summary>
        /// Calcolo parametri statistici Campionatore secondo la normativa ISO 544000:1990
        /// </summary>
        /// <param name="measurements">Valori di misura da elaborare</param>
        /// <param name="maxTolerance">Tolleranza massimo</param>
        /// <param name="minTolerance">Tolleranza minimo</param>
        /// <param name="expected">Valore di aspettativa della misura non utilizzato</param>
        /// <returns>Codice di errore restituito dal calcolatore</returns>
        public int CalculateStatistics(List<double> measurements, double maxTolerance, double minTolerance, double expected = 0)
        {
            int i;
            int ret = Convert.ToInt32(StatisticsErrorCodes.NoError);

            // Clears previous results first, so a rejected input leaves every output at zero.
            ResetValues();
            try
            {
                // At least 10 readings guarantees a matching table row, and 0 <= minTolerance <
                // maxTolerance is required. A null list throws here and reaches the catch block.
                // The expected parameter is not read anywhere.
                if (measurements.Count >= MIM_NUM_OF_MEASUREMENTS && maxTolerance > 0 && minTolerance >= 0 && maxTolerance > minTolerance)
                {                   
                    // Element-wise copy, so later changes to the caller's list do not affect the
                    // stored readings.
                    _measurements.Clear();
                    for (i = 0; i < measurements.Count; i++)
                        _measurements.Add(measurements[i]);
                    _maxTolerance = maxTolerance;
                    _minTolerance = minTolerance;
                    // Must precede CalculateValues, which depends on _C, _dn, _numberOfSamples and
                    // _measurementsComputed set here.
                    CalculateDnParameters();
                    CalculateValues();
                }
                else
                {
                    // Only the first failing condition in this order is reported.
                    if (measurements.Count == 0)
                    {
                        ret = Convert.ToInt32(StatisticsErrorCodes.NoMeasurements);
                        if (StartSTanalyserManagement.LogEnabled)
                            Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Empty measurements list");
                    }
                    else if (measurements.Count < MIM_NUM_OF_MEASUREMENTS)
                    {
                        ret = Convert.ToInt32(StatisticsErrorCodes.NotEnoghMeasurements);
                        if (StartSTanalyserManagement.LogEnabled)
                            Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Not enough measurements");
                    }
                    else if (maxTolerance <= 0)
                    {
                        ret = Convert.ToInt32(StatisticsErrorCodes.InvalidMaxTolerance);
                        if (StartSTanalyserManagement.LogEnabled)
                            Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Invalid MaxTolerance (" + maxTolerance.ToString() + ")");
                    }
                    else if (minTolerance < 0)
                    {
                        ret = Convert.ToInt32(StatisticsErrorCodes.InvalidMinTolerance);
                        if (StartSTanalyserManagement.LogEnabled)
                            Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Invalid MinTolerance (" + minTolerance.ToString() + ")");
                    }
                    else if (maxTolerance <= minTolerance)
                    {
                        ret = Convert.ToInt32(StatisticsErrorCodes.InvalidToleranceInterval);
                        if (StartSTanalyserManagement.LogEnabled)
                            Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - MinTolerance greater than or equal to MaxTolerance (" + minTolerance.ToString() + " >= " + maxTolerance.ToString() + ")");
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and then rethrows it, so callers get an exception rather than
                // an error code.
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Calcola i parametri relativi alla tabella dei coefficienti dello standard ISO 544000:1990
        /// </summary>
        private void CalculateDnParameters()
        {
            int i, j;

            _C = 0;
            _dn = 0;
            _numberOfGroups = 0;
            _numberOfSamples = 0;

            _measurementsComputed.Clear();
            // Exact match keeps every reading. A count of 50 or more is cut to 50. In between, the
            // largest row not above the count is used.
            if (_measurements.Count == _dnTable[0].GetMumberOfMeasures)
            {
                for (i = 0; i < _measurements.Count; i++)
                    _measurementsComputed.Add(_measurements[i]);
                _C = _dnTable[0].GetCCoefficient;
                _dn = _dnTable[0].GetDnCoefficient;
                _numberOfGroups = _dnTable[0].GetNumberOfGroups;
                _numberOfSamples = _dnTable[0].GetNumberOfSamples;
            }
            else if (_measurements.Count >= _dnTable[_dnTable.Count - 1].GetMumberOfMeasures)
            {
                for (i = 0; i < _dnTable[_dnTable.Count - 1].GetMumberOfMeasures; i++)
                    _measurementsComputed.Add(_measurements[i]);
                _C = _dnTable[_dnTable.Count - 1].GetCCoefficient;
                _dn = _dnTable[_dnTable.Count - 1].GetDnCoefficient;
                _numberOfGroups = _dnTable[_dnTable.Count - 1].GetNumberOfGroups;
                _numberOfSamples = _dnTable[_dnTable.Count - 1].GetNumberOfSamples;
            }
            else
            {
                // Reached only for counts strictly between 10 and 50, so the "less than" branch
                // never fires at i = 0 and i - 1 stays valid.
                for (i = 0; i < _dnTable.Count; i++)
                {
                    if (_measurements.Count == _dnTable[i].GetMumberOfMeasures)
                    {
                        for (j = 0; j < _measurements.Count; j++)
                            _measurementsComputed.Add(_measurements[j]);
                        _C = _dnTable[i].GetCCoefficient;
                        _dn = _dnTable[i].GetDnCoefficient;
                        _numberOfGroups = _dnTable[i].GetNumberOfGroups;
                        _numberOfSamples = _dnTable[i].GetNumberOfSamples;
                        return;
                    }
                    else if (_measurements.Count < _dnTable[i].GetMumberOfMeasures)
                    {
                        for (j = 0; j < _dnTable[i - 1].GetMumberOfMeasures; j++)
                            _measurementsComputed.Add(_measurements[j]);
                        _C = _dnTable[i - 1].GetCCoefficient;
                        _dn = _dnTable[i - 1].GetDnCoefficient;
                        _numberOfGroups = _dnTable[i - 1].GetNumberOfGroups;
                        _numberOfSamples = _dnTable[i - 1].GetNumberOfSamples;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Calcolo media, deviazione standard, CAM e CMK (UNI 8537:1983)
        /// </summary>
        private void CalculateValues()
        {
            int i, j;
            double min = 0;
            double max = 0;
            double sum = 0;
            double range = 0;
            double totalMeasuresAverage = 0;        //media delle misure
            double upperValuesSum = 0;
            double lowerValuesSum = 0;
            List<List<double>> measuresGroups = new List<List<double>>();

        //CALCOLO DELLA MEDIA
            
            //popola measuresGroups
            i = 0;
            // Consecutive, non-overlapping groups of _numberOfSamples readings. Samples x groups
            // equals the kept count, so indexing stays in range.
            while (i < _measurementsComputed.Count)
            {
                List<double> measuresGroup = new List<double>();
                for (j = 0; j < _numberOfSamples; j++) //Effettua un numero di campionamenti pari a numberOfSamples
                    measuresGroup.Add(_measurementsComputed[i + j]);

                // After sorting, index 0 holds the minimum and the last index the maximum, as the
                // range loop expects.
                measuresGroup.Sort(); //dispone in ordine crescente ogni gruppo
                measuresGroups.Add(measuresGroup);

                i += _numberOfSamples;
            }
                        
            //calcolo della sommatoria delle escursioni (massimo - minimo) dei gruppi
            i = 0;
            // Mean range. Example: 5 groups with ranges summing to 1.0 give 0.2, and with Dn 0.500
            // the standard deviation is 0.4.
            for (i = 0; i < measuresGroups.Count; i++)
            {
                min = measuresGroups[i][0];
                max = measuresGroups[i][measuresGroups[i].Count - 1];
                range = max - min;
                sum += range;
            }

            sum /= measuresGroups.Count;     
            //La media calcolata come sopra riportato viene utilizzata per:
            //1-calcolo della deviazione standard [NON UTILIZZA C]
            _average = sum;
            
            //2-calcolo del CAM
            _standardDeviation = sum / _dn;
            
            //MEDIA DELLE MISURE
            //calcolo della media delle misure: viene utilizzata una procedura poiché non è presente nello standard
            //ISO 7871-544000:1990(E)
            sum = 0;
            // Overall mean of the kept readings. The machine capability is centred on this mean,
            // not on the group ranges.
            for (i = 0; i < _measurementsComputed.Count; i++)
                sum += _measurementsComputed[i];
            totalMeasuresAverage = sum / _measurementsComputed.Count;           //media delle misure

            //UTILIZZO PER CORRETEDSTANDARD
            //calcolo della media delle differenze al quadrato
            sum = 0;
            for (i = 0; i < _measurementsComputed.Count; i++)
                sum += (_measurementsComputed[i] - totalMeasuresAverage) * (_measurementsComputed[i] - totalMeasuresAverage);
            // Sample variance with n - 1. The kept count is at least 10, so the divisor is at
            // least 9.
            sum /= (_measurementsComputed.Count - 1);

            //calcolo della deviazione standard non corretta
            sum = Math.Sqrt(sum);

            //calcolo della deviazione standard corretta [secondo lo standard ISO 7871-544000:1990(E)]
            _correctedStandardDeviation = _C * sum;

            //calcolo del ProcessCapability
            if (_standardDeviation > _correctedStandardDeviation)
                _CAM = (_maxTolerance - _minTolerance) / (6 * _correctedStandardDeviation);
            else
                _CAM = (_maxTolerance - _minTolerance) / (6 * _standardDeviation);

        //INIZIO CALCOLO DEL MACHINE CAPABILITY
            upperValuesSum = (_maxTolerance - totalMeasuresAverage) / (3 * _correctedStandardDeviation);
            // When every kept reading is equal, the corrected deviation is 0 and these double
            // divisions give infinity or NaN instead of throwing.
            lowerValuesSum = (totalMeasuresAverage - _minTolerance) / (3 * _correctedStandardDeviation);

            //calcolo del CMK (Macchina) rispetto alla media delle misure
            _CMK = Math.Min(upperValuesSum, lowerValuesSum);
        }

        /// <summary>
        /// Classe che rappresenta una riga della tabella di riferimento dei coefficienti
        /// </summary>
        public class DnRow
        {
            /// <summary>
            /// Immutable after construction. The values are read only through the getters.
            /// </summary>
            private int _numberOfMeasures;
            private int _numberOfSamples;
            private int _numberOfGroups;
            private double _dnCoefficient;
            private double _cCoefficient;

            /// <summary>
            /// Restituisce il numero di misurazioni
            /// </summary>
            public int GetMumberOfMeasures
            {
                get { return _numberOfMeasures; }
            }

            /// <summary>
            /// Restituisce il numero di campioni
            /// </summary>
            public int GetNumberOfSamples
            {
                get { return _numberOfSamples; }
            }

            /// <summary>
            /// Restituisce il numero di gruppi
            /// </summary>
            public int GetNumberOfGroups
            {
                get { return _numberOfGroups; }
            }

            /// <summary>
            /// Restituisce il coefficiente di Dn
            /// </summary>
            public double GetDnCoefficient
            {
                get { return _dnCoefficient; }
            }

            /// <summary>
            /// Restituisce il coefficiente C
            /// </summary>
            public double GetCCoefficient
            {
                get { return _cCoefficient; }
            }

            /// <summary>
            /// Costruttore: inizializza le variabili a partire dai parametri in ingresso
            /// </summary>
            /// <param name="numberOfMeasures">Numero di misurazioni</param>
            /// <param name="numberOfSamples">Numero di campioni</param>
            /// <param name="numberOfGroups">Numero di gruppi</param>
            /// <param name="dnCoefficient">Coefficiente di Dn</param>
            /// <param name="cCoefficient">Coefficiente di C</param>
            public DnRow(int numberOfMeasures, int numberOfSamples, int numberOfGroups, double dnCoefficient, double cCoefficient)
            {
                _numberOfMeasures = numberOfMeasures;
                _numberOfSamples = numberOfSamples;
                _numberOfGroups = numberOfGroups;
                _dnCoefficient = dnCoefficient;
                _cCoefficient = cCoefficient;
            }
        }
    }
}
