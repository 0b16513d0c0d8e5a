using System;
using System.Collections.Generic;
using System.Linq;

using BaseObjectsUIBLM;
using LogManagementBLM;

namespace STanalyser.Statistics
{
    /// <summary>
    /// Metodo di calcolo dei parametri statistici conforme allo standard
    /// ISO 7871-544000:2004
    /// </summary>
    public class Q544000_2004 : IStatisticStandard
    {
        //numero di righe della tabella dei coefficienti di Dn
        private const int DN_TABLE_CAPACITY = 33;
        //numero minimo di misure accettato per l'intervallo minimo della tabella di Dn
        private const int MIM_NUM_OF_MEASUREMENTS = 10;

        /// <summary>
        /// Holds a copy of the caller's readings. ResetValues clears it, so a reference taken
        /// through Measurements is emptied by the next CalculateStatistics call.
        /// </summary>
        private List<double> _measurements;                 //elenco delle misure da elaborare
        /// <summary>
        /// Holds the prefix of _measurements that fits the chosen table row. Readings beyond that
        /// row's count are left out, e.g. 13 readings keep only the first 12.
        /// </summary>
        private List<double> _measurementsComputed;         //elenco delle misure cosiderate in fase di calcolo (vengono eliminate le misure aggiunte)
        private int _numberOfGroups;                        //numero di gruppi
        private int _numberOfSamples;                       //numero di misure per gruppo
        /// <summary>
        /// Divisor that turns the mean group range into a standard deviation. It comes from the
        /// table row selected by CalculateDnParameters and stays 0 until a valid call succeeds.
        /// </summary>
        private double _dn;                                 //coefficiente di Dn per le note che seguono la norma standard UNI 8537:1983
        private List<DnRow> _dnTable;                       //Tabella di riferimento dei coefficienti utilizzati
        private double _maxTolerance;                       //limite di tolleranza massimo
        private double _minTolerance;                       //limite di tolleranza minimo

        /// <summary>
        /// Despite the name, this receives the mean of the group ranges (max - min per group), not
        /// the mean of the readings.
        /// </summary>
        private double _average;                            //media
        private double _standardDeviation;                  //deviazione standard
        private double _CAM;                                //Process Capability Index (PCI)
        private double _CMK;                                //Machine Capability Index (MCI) indice di dispersione (vecchio Cpk)

        /// <summary>
        /// Elenco delle misure passate al calcolatore Campionatore
        /// </summary>
        public List<double> Measurements
        {
            // Returns the internal list itself, not a copy, so its contents change on every
            // CalculateStatistics call.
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
        /// Process Capability Index (PCI) calcolato dal calcolatore Campionatore
        /// PCI = (UL - LL)/(6'standardDeviation)
        /// </summary>
        public double ProcessCapability
        {
            get { return _CAM; }
        }

        /// <summary>
        /// Machine Capability Index o Machine Performance Index (MCI) indice di capacità macchina calcolato dal calcolatore Campionatore
        /// Rappresenta la dispersione dei dati, ovvero è una misura della variabilità di un determinato processo
        /// MCI = min{(AL - measureAverage)/(3'standardDeviation), (measureAverage - LL)/(3'standardDeviation)}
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
            // Same value as MachineCapability; there is no separate dispersion calculation.
            get { return MachineCapability; }
        }

        /// <summary>
        /// Costruttore: popola la tabella dei coefficienti di Dn e inizializza le variabili
        /// </summary>
        public Q544000_2004()
        {
            // Rows must stay in ascending order of measurement count, because
            // CalculateDnParameters treats the first row as the minimum, the last as the maximum,
            // and scans upward for the first larger row.
            _dnTable = new List<DnRow>(DN_TABLE_CAPACITY);

            // Each row is (measurements, samples per group, groups, Dn), and measurements always
            // equals samples x groups, e.g. 2 x 5 = 10. CalculateValues relies on this so that the
            // groups cover the kept readings exactly.
            DnRow newrow1 = new DnRow(MIM_NUM_OF_MEASUREMENTS, 2, 5, 1.128);
            DnRow newrow2 = new DnRow(12, 2, 6, 1.128);
            DnRow newrow3 = new DnRow(14, 2, 7, 1.128);
            DnRow newrow4 = new DnRow(16, 2, 8, 1.128);
            DnRow newrow5 = new DnRow(18, 3, 6, 1.693);
            DnRow newrow6 = new DnRow(20, 4, 5, 2.059);
            DnRow newrow7 = new DnRow(24, 4, 6, 2.059);
            DnRow newrow8 = new DnRow(28, 4, 7, 2.059);
            DnRow newrow9 = new DnRow(30, 5, 6, 2.326);
            DnRow newrow10 = new DnRow(35, 5, 7, 2.326);
            DnRow newrow11 = new DnRow(40, 5, 8, 2.326);
            DnRow newrow12 = new DnRow(50, 5, MIM_NUM_OF_MEASUREMENTS, 2.326);
            DnRow newrow13 = new DnRow(75, 5, 15, 2.326);
            DnRow newrow14 = new DnRow(100, 5, 20, 2.326);
            // From 110 readings upward the group size is fixed at 10 and only the number of groups
            // grows, so Dn stays constant.
            DnRow newrow15 = new DnRow(110, MIM_NUM_OF_MEASUREMENTS, 11, 3.078);
            DnRow newrow16 = new DnRow(120, MIM_NUM_OF_MEASUREMENTS, 12, 3.078);
            DnRow newrow17 = new DnRow(150, MIM_NUM_OF_MEASUREMENTS, 15, 3.078);
            DnRow newrow18 = new DnRow(170, MIM_NUM_OF_MEASUREMENTS, 17, 3.078);
            DnRow newrow19 = new DnRow(200, MIM_NUM_OF_MEASUREMENTS, 20, 3.078);
            DnRow newrow20 = new DnRow(250, MIM_NUM_OF_MEASUREMENTS, 25, 3.078);
            DnRow newrow21 = new DnRow(300, MIM_NUM_OF_MEASUREMENTS, 30, 3.078);
            DnRow newrow22 = new DnRow(350, MIM_NUM_OF_MEASUREMENTS, 35, 3.078);
            DnRow newrow23 = new DnRow(400, MIM_NUM_OF_MEASUREMENTS, 40, 3.078);
            DnRow newrow24 = new DnRow(450, MIM_NUM_OF_MEASUREMENTS, 45, 3.078);
            DnRow newrow25 = new DnRow(500, MIM_NUM_OF_MEASUREMENTS, 50, 3.078);
            DnRow newrow26 = new DnRow(600, MIM_NUM_OF_MEASUREMENTS, 60, 3.078);
            DnRow newrow27 = new DnRow(700, MIM_NUM_OF_MEASUREMENTS, 70, 3.078);
            DnRow newrow28 = new DnRow(800, MIM_NUM_OF_MEASUREMENTS, 80, 3.078);
            DnRow newrow29 = new DnRow(900, MIM_NUM_OF_MEASUREMENTS, 90, 3.078);
            DnRow newrow30 = new DnRow(1000, MIM_NUM_OF_MEASUREMENTS, 100, 3.078);
            DnRow newrow31 = new DnRow(2000, MIM_NUM_OF_MEASUREMENTS, 200, 3.078);
            DnRow newrow32 = new DnRow(3000, MIM_NUM_OF_MEASUREMENTS, 300, 3.078);
            // Largest row. Any input of 5000 or more readings is cut to its first 5000.
            DnRow newrow33 = new DnRow(5000, MIM_NUM_OF_MEASUREMENTS, 500, 3.078);
           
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
            _dnTable.Add(newrow13);
            _dnTable.Add(newrow14);
            _dnTable.Add(newrow15);
            _dnTable.Add(newrow16);
            _dnTable.Add(newrow17);
            _dnTable.Add(newrow18);
            _dnTable.Add(newrow19);
            _dnTable.Add(newrow20);
            _dnTable.Add(newrow21);
            _dnTable.Add(newrow22);
            _dnTable.Add(newrow23);
            _dnTable.Add(newrow24);
            _dnTable.Add(newrow25);
            _dnTable.Add(newrow26);
            _dnTable.Add(newrow27);
            _dnTable.Add(newrow28);
            _dnTable.Add(newrow29);
            _dnTable.Add(newrow30);
            _dnTable.Add(newrow31);
            _dnTable.Add(newrow32);
            _dnTable.Add(newrow33);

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
            _dn = 0;
            _CAM = 0;
            _CMK = 0;
            _numberOfGroups = 0;
            _numberOfSamples = 0;
            _average = 0;
            _standardDeviation = 0;
            _maxTolerance = 0;
            _minTolerance = 0;
            _measurements.Clear();
            _measurementsComputed.Clear();
        }

        /// <summary>
        /// Calcolo parametri statistici Campionatore secondo la normativa UNI 8537:1983
        /// </summary>
        /// <param name="measurements">Valori di misura da elaborare</param>
        /// <param name="maxTolerance">Tolleranza massima</param>
        /// <param name="minTolerance">Tolleranza minima</param>
        /// <param name="expected">Valore di aspettativa della misura</param>
        /// <returns>Codice di errore restituito dal calcolatore</returns>

        public int CalculateStatistics(List<double> measurements, double maxTolerance, double minTolerance, double expected = 0)
        {
            int i;
            // 0-based error codes. Only the first failing check in the order below is reported.
            int ret = Convert.ToInt32(StatisticsErrorCodes.NoError);

            // Clears the previous results first, so a rejected input leaves every output at zero
            // and both lists empty rather than stale.
            ResetValues();
            try
            {
                // Requires at least 10 readings, which is the first table row, so
                // CalculateDnParameters always finds a row. It also requires 0 <= minTolerance <
                // maxTolerance. A null list throws here and goes to the catch block.
                if (measurements.Count >= MIM_NUM_OF_MEASUREMENTS && maxTolerance > 0 && minTolerance >= 0 && maxTolerance > minTolerance)
                {
                    // Copies the caller's readings element by element, so later changes to the
                    // caller's list do not affect stored results.
                    _measurements.Clear();
                    for (i = 0; i < measurements.Count; i++)
                        _measurements.Add(measurements[i]);
                    _maxTolerance = maxTolerance;
                    _minTolerance = minTolerance;
                    // Must run before CalculateValues, which reads _measurementsComputed,
                    // _numberOfSamples and _dn set here.
                    CalculateDnParameters();
                    CalculateValues();
                }
                else
                {
                    // Checks run in this order, so an empty list reports NoMeasurements even if
                    // the tolerances are also invalid.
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
                // Logs the exception and then rethrows it, so callers see an exception rather than
                // an error code.
                if (StartSTanalyserManagement.LogEnabled)
                    Log.FatalMsg(Utilities.GetAssemblyNameAndVersion(this) + " - " + ex.Message);
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Calcola i parametri relativi alla tabella dei coefficienti dello standard UNI 8537:1983
        /// </summary>
        private void CalculateDnParameters()
        {
            int i, j;

            _dn = 0;
            _numberOfGroups = 0;
            _numberOfSamples = 0;

            _measurementsComputed.Clear();
            // Picks the row for the reading count. An exact match keeps every reading. Above the
            // last row, the input is cut to that row's count. Otherwise the largest row below the
            // count is used and the extra readings at the end are dropped.
            if (_measurements.Count == _dnTable[0].GetMumberOfMeasures)
            {
                for (i = 0; i < _measurements.Count; i++)
                    _measurementsComputed.Add(_measurements[i]);
                _dn = _dnTable[0].GetDnCoefficient;
                _numberOfGroups = _dnTable[0].GetNumberOfGroups;
                _numberOfSamples = _dnTable[0].GetNumberOfSamples;
            }
            else if (_measurements.Count >= _dnTable[_dnTable.Count - 1].GetMumberOfMeasures)
            {
                for (i = 0; i < _dnTable[_dnTable.Count - 1].GetMumberOfMeasures; i++)
                    _measurementsComputed.Add(_measurements[i]);
                _dn = _dnTable[_dnTable.Count - 1].GetDnCoefficient;
                _numberOfGroups = _dnTable[_dnTable.Count - 1].GetNumberOfGroups;
                _numberOfSamples = _dnTable[_dnTable.Count - 1].GetNumberOfSamples;
            }
            else
            {
                // Only reached when the count lies strictly between the first and last rows. The
                // row at i = 0 therefore never takes the "less than" branch, so i - 1 is never
                // negative.
                for (i = 0; i < _dnTable.Count; i++)
                {
                    if (_measurements.Count == _dnTable[i].GetMumberOfMeasures)
                    {
                        for (j = 0; j < _measurements.Count; j++)
                            _measurementsComputed.Add(_measurements[j]);
                        _dn = _dnTable[i].GetDnCoefficient;
                        _numberOfGroups = _dnTable[i].GetNumberOfGroups;
                        _numberOfSamples = _dnTable[i].GetNumberOfSamples;
                        return;
                    }
                    else if (_measurements.Count < _dnTable[i].GetMumberOfMeasures)
                    {
                        for (j = 0; j < _dnTable[i - 1].GetMumberOfMeasures; j++)
                            _measurementsComputed.Add(_measurements[j]);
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
            double range;                       //R in 7871-544000_2004
            double measuresAverage;             //XIm is 7871-544000_2004
            double low = 0;
            double high = 0;
            double upperValuesSum = 0;
            double lowerValuesSum = 0;
            List<double> values = new List<double>();           //insieme delle medie dei gruppi
            List<List<double>> measuresGroups = new List<List<double>>(); 

        //CALCOLO DELLA MEDIA
            
            //popola measuresGroups
            i = 0;
            // Splits the kept readings into consecutive groups of _numberOfSamples. Because the
            // row's count equals samples x groups, i + j never runs past the end.
            while (i < _measurementsComputed.Count)
            {
                List<double> measuresGroup = new List<double>();
                for (j = 0; j < _numberOfSamples; j++) //Effettua un numero di campionamenti pari a numberOfSamples
                    measuresGroup.Add(_measurementsComputed[i + j]);

                // Sorting puts each group's minimum at index 0 and its maximum at the last index,
                // which the range loop below relies on.
                measuresGroup.Sort(); //dispone in ordine crescente ogni gruppo
                measuresGroups.Add(measuresGroup);

                i += _numberOfSamples;
            }

            //calcolo della sommatoria delle escursioni (massimo - minimo) dei gruppi
            i = 0;
            // Mean range R-bar. Example: groups with ranges 0.2, 0.3 and 0.4 give 0.9 / 3 = 0.3.
            for (i = 0; i < measuresGroups.Count; i++)
            {
                min = measuresGroups[i][0];
                max = measuresGroups[i][measuresGroups[i].Count - 1];
                range = max - min;
                sum += range;
            }
            // The divisor is never zero: the table guarantees at least 5 groups.
            sum /= measuresGroups.Count;     
            _average = sum;

            //calcolo della deviazione standard [la media viene utilizzata una volta sola per calcolare la deviazione standard]
            _standardDeviation = sum / _dn; 
                       
            //calcolo del ProcessCapability
            _CAM = (_maxTolerance - _minTolerance) / (6 * _standardDeviation);

        //INIZIO CALCOLO DEL MACHINE CAPABILITY

            //calcolo delle medie dei valori dei gruppi
            i = 0;
            // Mean of each group. These means, not the overall mean, feed the machine capability.
            for (i = 0; i < measuresGroups.Count; i++)
            {
                measuresAverage = 0;
                for(j = 0; j < measuresGroups[i].Count; j++)
                    measuresAverage += measuresGroups[i][j];
                measuresAverage /= measuresGroups[i].Count;
                values.Add(measuresAverage);
            }

            //trovo il minimo e il massimo di tutte le medie dei gruppi
            values.Sort();
            // Uses the lowest and the highest group mean, so CMK reflects the worst group against
            // each tolerance limit.
            low = values[0];
            high = values[values.Count - 1];

            // When every group has zero range, the standard deviation is 0 and these double
            // divisions give infinity or NaN instead of throwing.
            lowerValuesSum = (low - _minTolerance) / (3 * _standardDeviation);

            upperValuesSum = (_maxTolerance - high) / (3 * _standardDeviation);

            //calcolo del CMK (Macchina)
            _CMK = Math.Min(lowerValuesSum, upperValuesSum);
        }

        /// <summary>
        /// Classe che rappresenta una riga della tabella di riferimento dei coefficienti
        /// </summary>
        public class DnRow
        {
            /// <summary>
            /// Immutable after construction. The owning class reads the fields only through the
            /// getters.
            /// </summary>
            private int _numberOfMeasures;
            private int _numberOfSamples;
            private int _numberOfGroups;
            private double _dnCoefficient;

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
            /// Costruttore: inizializza le variabili a partire dai parametri in ingresso
            /// </summary>
            /// <param name="numberOfMeasures">Numero di misurazioni</param>
            /// <param name="numberOfSamples">Numero di campioni</param>
            /// <param name="numberOfGroups">Numero di gruppi</param>
            /// <param name="dnCoefficient">Coefficiente di Dn</param>
            public DnRow(int numberOfMeasures, int numberOfSamples, int numberOfGroups, double dnCoefficient)
            {
                _numberOfMeasures = numberOfMeasures;
                _numberOfSamples = numberOfSamples;
                _numberOfGroups = numberOfGroups;
                _dnCoefficient = dnCoefficient;
            }
        }
    }
}
