using System.Data;
using System.Threading;
using DataCollectorStrategySource;
using ResourcesToolsTalkTELLENOR;

namespace CommonSignatureEventsBLM
{
    /// <summary>
    /// Lists of choices (DF_Id, DF_Descr) that the combo boxes show, one table per kind of choice.
    /// </summary>
    public partial class DS_GeneralSettings
    {
        /// <summary>
        /// Which list a combo box shows. NotUse (also written None) leaves the combo with the items it
        /// was given by hand.
        /// </summary>
        public enum SourcesType
        {
            NotUse = 0,
            ControlStrategies,
            STanalyzerControlStrategies,
            BatchCount,
            JobType,
            MeasureAngleAt,
            MeasureTorqueAt,
            TightDirection,
            TorqueUnitMeasure,
            AngleUnitMeasure,
            MaxCoherentNOKResults,
            ResetStrategy,
            JobIdentifierResultPart1,
            IRCZMaximumPower,
            CheckType,
            SubSourceJobWrench,
            SubSourceJobWrenchOP,
            SubSourceJobEntryOP,
            SourceProgramWrench,
            SourceProgramWrenchOP,
            SourceProgramEntryOP,
            WiFi_Mode,
            Date_Type,
            Wrench_Language,
            WiFi_Security_LSLEncrypt,
            WiFi_Security_LSLEncryptDl,
            WiFi_Security_LSLEncryptUl,
            InputSource,
            SystemType_Code,
            BatchIncrementCondition,
            CradleConnection,
            Cradle_Type,
            TransducerType,
            TransducerTypeNoActa,
            STanalyzerToolType,
            CuttingFrequency,
            PeakMin,
            ResultConfirmation,
            None = NotUse,
            // The strategies of a test pset are the analyser's strategies.
            TEST_STRATEGIES = STanalyzerControlStrategies,
            // The device language list is the wrench language list.
            Languages = Wrench_Language,
            // The tool type of a tool.
            DeviceFamilyType = STanalyzerToolType
        }

        /// <summary>
        /// Refills the list of sourceType: the analyser strategies come from the strategy catalogue,
        /// the tool types and languages from the localized resources (IDS_..._n, n being DF_Id).
        /// </summary>
        public void Reset(SourcesType sourceType)
        {
            switch (sourceType)
            {
                case SourcesType.STanalyzerControlStrategies:
                    DT_STanalyzerControlStrategies.Clear();
                    ManageStrategy.StrategyDetail[] strategies = ManageStrategy.GetAllStrategies(Thread.CurrentThread.CurrentUICulture);
                    if (strategies != null)
                    {
                        foreach (ManageStrategy.StrategyDetail strategy in strategies)
                        {
                            DT_STanalyzerControlStrategies.AddDT_STanalyzerControlStrategiesRow((byte)strategy.StrategyId, strategy.StrategyName);
                        }
                    }
                    break;
                case SourcesType.STanalyzerToolType:
                    FillFromResources(DT_STanalyzerToolType, "IDS_STANALYZER_TOOL_TYPE_DESCR_");
                    break;
                case SourcesType.Wrench_Language:
                    FillFromResources(DT_Wrench_Language, "IDS_WRENCH_LANGUAGE_");
                    break;
            }
        }

        /// <summary>
        /// One row per resource resourcePrefix0, resourcePrefix1... up to the first one missing.
        /// </summary>
        private static void FillFromResources(DataTable table, string resourcePrefix)
        {
            byte id = 0;
            string descr = NotStandardResources.GetNotStandardResource(resourcePrefix + id.ToString());

            table.Clear();
            while (!descr.Equals(NotStandardResources.RESOURCE_NOT_FOUND))
            {
                table.Rows.Add(id, descr);
                id++;
                descr = NotStandardResources.GetNotStandardResource(resourcePrefix + id.ToString());
            }
        }
    }
}
