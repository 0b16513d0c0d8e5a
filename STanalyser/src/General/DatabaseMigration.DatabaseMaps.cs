/*
 * Builds one DatabaseMap for each schema version and appends it to _oldDatabaseMaps, starting with
 * NoVersion and then 1.0.0 through 11.0.0. Each map pairs a version value read from
 * DatabaseManager.Instance.DataSet with two dictionaries keyed by table name. TableList holds a
 * select-all query that reads that table sorted on its key columns. ColumnList holds the column
 * names recorded for that table in that version. Every version block creates its own dictionaries
 * and lists, so no two maps share a collection. Neighbouring blocks mostly repeat the previous
 * version and append new columns or tables, so comparing two blocks shows what changed between
 * those versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using ResourcesToolsTalkTELLENOR;
using SQLiteManager;
using LogManagementBLM;

namespace STanalyser.General
{
    public partial class DatabaseMigration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs twelve blocks in a fixed sequence. Each block fills tableList and columnList from
        /// string literals, wraps them in a new DatabaseMap and passes that map to
        /// _oldDatabaseMaps.Add, so the maps arrive as NoVersion, 1.0.0, 2.0.0 and so on up to
        /// 11.0.0. Nothing here clears _oldDatabaseMaps first, so a second call appends another
        /// twelve maps after the first set. A repeated table name inside one block makes
        /// Dictionary.Add throw ArgumentException. Nothing here catches it, so maps from completed
        /// blocks stay added and every later block is skipped.
        /// </summary>
        private void FillDatabaseMaps()
        {
           
            // Scratch list for one table's column names. It is replaced with a new List before
            // every table, so each ColumnList entry owns a separate list object. If one list were
            // reused and cleared instead, every table key would point at the same object, and all
            // of them would show only the names of the last table filled.
            List<string> columnsList = null;
            // Maps table name to query text for the version being built. Each version block starts
            // with a new dictionary, so the maps handed over earlier keep the entries they were
            // built with.
            Dictionary<string, string> tableList = null;
            // Maps table name to its column-name list for the version being built. In every block
            // its keys match tableList key for key, so a table found in one dictionary is also
            // found in the other.
            Dictionary<string, List<string>> columnList = null;
            // Holds the map under construction. Each block overwrites this local only after the
            // previous map has already been passed to _oldDatabaseMaps.Add.
            DatabaseMigration.DatabaseMap databaseMap = null;

            //Version NoVersion.
            #region Version_None
            columnList = new Dictionary<string, List<string>>();
            
            // NoVersion lists nine tables. Keys use the default string comparer, which is
            // case-sensitive, so "DT_Pset" here and "DT_Pset" in columnList must be spelled
            // identically. The DT_PSet spelling in the heading comment further down is not a key
            // and plays no part in any lookup.
            tableList = new Dictionary<string, string>();
            // Every query uses select *, so the query text names no columns. The ColumnList entry
            // under the same key is the only place in the map where this version's column names
            // for the table are recorded. The order by clause gives the rows a fixed order by the
            // table's identifier column.
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            // Link tables sort on two columns. Rows (ToolId 2, Seq 1), (ToolId 1, Seq 2), (ToolId
            // 1, Seq 1) come back as (1,1), (1,2), (2,1). Each tool's rows are grouped together
            // and kept in DF_SequenceOrder order inside the group.
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            // Same two-level ordering as the pset-tool query, but grouped by campaign instead of
            // by tool, with DF_SequenceOrder breaking ties inside each campaign.
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            // Also grouped by campaign first, then by sequence order, so a campaign's tools come
            // back together in their sequence.
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            // Results and curves are each read with a single sort key, their own identifier
            // column.
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            // The order by clause spells DF_CurveId, while the column list below spells
            // DF_CurveID; the two differ only in letter case. This method itself compares only the
            // dictionary keys, never these strings.
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            
            //DT_Transducer
            columnsList = new List<string>();
            // These twelve transducer column names appear with the same spelling and in the same
            // order in every version block below. The transducer entry is therefore identical in
            // all twelve maps.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            // Uses the same literal as the tableList key. A difference in case or spelling would
            // leave a table with a query but no column list, or the reverse, and the two
            // dictionaries would no longer have matching key sets.
            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            // The NoVersion pset list has 44 names. Slot 9 holds DF_StatisticId, and the list ends
            // with five DF_Joker names. Both of these appear only in this block, which is what
            // sets the NoVersion pset layout apart from every later one.
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            // Only the NoVersion pset list contains DF_StatisticId. From 1.0.0 onward, this ninth
            // slot holds DF_Target_Angle_Float.
            columnsList.Add("DF_StatisticId");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            // The five joker names exist only in this block. Working from NoVersion: 44 names,
            // minus 5 jokers, minus DF_StatisticId, plus DF_Target_Angle_Float and the two
            // calibration names, gives the 41 names of 1.0.0.
            columnsList.Add("DF_Joker_1");
            columnsList.Add("DF_Joker_2");
            columnsList.Add("DF_Joker_3");
            columnsList.Add("DF_Joker_4");
            columnsList.Add("DF_Joker_5");


            // Registered under "DT_Pset" to match the tableList key, not under the DT_PSet
            // spelling used in the heading comment.
            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // Eight tool names. The same eight repeat unchanged in 1.0.0, 2.0.0 and 3.0.0, and
            // from 4.0.0 on they stay at the head of a longer list.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            // The tool entry keeps these eight names through 3.0.0. Later versions only append
            // after DF_Target_Pulse.
            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            // Four campaign names. The list is identical in every version block and already
            // includes DF_DeviceFamilyType in NoVersion.
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            // Pset-tool link with three columns. The query sorts on DF_ToolId and
            // DF_SequenceOrder, the first and third names here; DF_Number is not a sort key. The
            // list is the same in all twelve versions.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            // Pset-campaign link. It has the same shape as the pset-tool link, with DF_CampaignId
            // in place of DF_ToolId, and does not change in any version.
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            // Tool-campaign link. The campaign id comes first, matching the query's first sort
            // key, followed by the tool id and the sequence order.
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // The NoVersion results list has 53 names, and 1.0.0 repeats them name for name. Every
            // later version only appends at the end, so these 53 names keep their positions
            // through 11.0.0.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            // DF_TrasducerSerialNumber is spelled this way here and in every later results and
            // curves list, so the exact string is the same across all versions.
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // The NoVersion curves list has 30 names. Each later version keeps these 30 in place
            // and appends its new names after them.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            // DF_CurveData is the 30th and last NoVersion curves name. Every later curves list
            // keeps it at position 30.
            columnsList.Add("DF_CurveData");

            columnList.Add("DT_Curves", columnsList);




            // A new DatabaseMap object for each version. The NoVersion map is the first one handed
            // over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            // The version value is read from DatabaseManager.Instance.DataSet when this line runs,
            // so that singleton and its DataSet must be usable before this method is called.
            databaseMap.Version = DatabaseManager.Instance.DataSet.NoVersion;
            // After these assignments the NoVersion block does not touch either dictionary again.
            // The next block assigns new objects to the locals rather than clearing these ones.
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // First Add in this call. Without an exception, eleven more follow, giving twelve maps
            // in block order with NoVersion first.
            _oldDatabaseMaps.Add(databaseMap);
            #endregion

            //Version 1.0.0
            #region Version_1_0_0

            columnList = new Dictionary<string, List<string>>();
            
            // 1.0.0 lists the same nine tables and the same queries as NoVersion. The schema
            // change in this version is in the pset and curves column lists, not in the set of
            // tables.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged from NoVersion.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            // The 1.0.0 pset list has 41 names. Compared with NoVersion, DF_Target_Angle_Float
            // replaces DF_StatisticId in slot 9, the five jokers are gone, and two calibration
            // names end the list.
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            // Ninth slot, which held DF_StatisticId in NoVersion. This name stays in this position
            // in every later pset list through 11.0.0.
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            // These two names are the new end of the pset list. 2.0.0 and 3.0.0 end at the same
            // place, and 4.0.0 appends after DF_NextCalibrationDate.
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // Tool names are identical to NoVersion: eight names.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            // The tool entry is unchanged, so the NoVersion and 1.0.0 maps differ only in the pset
            // and curves lists.
            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // Results names are identical to NoVersion (53), so 1.0.0 adds no result columns.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // The 1.0.0 curves list has 31 names: the 30 from NoVersion plus one added at the end.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            // DF_TransducerType is the only curves addition in 1.0.0. The results list already
            // contained a name spelled exactly the same way, under a separate key.
            columnsList.Add("DF_TransducerType");

            columnList.Add("DT_Curves", columnsList);


            
            // Map for 1.0.0, the second one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            // Read from the same DataSet object as the NoVersion value, using its Version_1_0_0
            // member.
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_1_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // Second Add. It follows the NoVersion map, so the collection now holds two maps, in
            // version order.
            _oldDatabaseMaps.Add(databaseMap);

            #endregion

            //Version 2.0.0
            #region Version_2_0_0

            columnList = new Dictionary<string, List<string>>();
            
            // 2.0.0 keeps the nine-table set. Its only change is one name added to both the
            // results list and the curves list.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            // Pset list identical to 1.0.0: 41 names ending with the two calibration names.
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // The 2.0.0 results list has 54 names: the 53 of 1.0.0 with DF_ResidualTorqueMax added
            // at the end.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            // New in 2.0.0. The curves list of this version gets the same name at its end, so both
            // tables gain it in the same version.
            columnsList.Add("DF_ResidualTorqueMax");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // The 2.0.0 curves list has 32 names: 31 plus DF_ResidualTorqueMax.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            // Same name as the one just added to results. In curves it comes right after
            // DF_TransducerType.
            columnsList.Add("DF_ResidualTorqueMax");


            columnList.Add("DT_Curves", columnsList);

            // Map for 2.0.0, the third one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_2_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // After this Add the collection holds three maps: NoVersion, 1.0.0 and 2.0.0.
            _oldDatabaseMaps.Add(databaseMap);

            #endregion

            //Version 3.0.0
            #region Version_3_0_0

            columnList = new Dictionary<string, List<string>>();

            // 3.0.0 keeps the nine tables and queries. Only the curves list changes in this
            // version.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            // Pset list unchanged: 41 names.
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // Tool list unchanged: eight names. This is the last version in which the tool list is
            // this short.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // Results unchanged from 2.0.0: 54 names ending with DF_ResidualTorqueMax.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // The 3.0.0 curves list has 35 names: the 32 of 2.0.0 plus three added at the end.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            // The three names from here to the end of the list are new in 3.0.0. DF_DeviceType
            // also appears in the results list, but each list is a separate dictionary value, so a
            // shared name causes no clash.
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");

            columnList.Add("DT_Curves", columnsList);

            // Map for 3.0.0, the fourth one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_3_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // Fourth Add. The next block is the first to change the set of tables.
            _oldDatabaseMaps.Add(databaseMap);

            #endregion

            //Version 4.0.0
            #region Version_4_0_0

            columnList = new Dictionary<string, List<string>>();
            
            // 4.0.0 grows the table set to ten: the nine earlier tables plus DT_ToolStatus, which
            // gets a query here and a column list further down.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            // Tool status rows sort by serial number, then by transition date within each serial.
            // Rows (B, d1), (A, d2), (A, d1) with d1 sorting before d2 come back as (A, d1), (A,
            // d2), (B, d1), so each tool's transitions are listed together.
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            // The 4.0.0 pset list has 47 names: the 41 of 3.0.0 plus six added at the end, from
            // DF_Identifier to DF_Tolerance.
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            // First of the six pset names new in 4.0.0. DF_Identifier, DF_Notes and
            // DF_StatisticType are also added to the tool list of this version, each under its own
            // table key.
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // The 4.0.0 tool list has 27 names: the original eight followed by nineteen new ones.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            // First of the nineteen tool names added in 4.0.0, running to DF_DeviceFamilyType. The
            // eight names above are carried over unchanged and in the same order.
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // The 4.0.0 results list has 67 names: the 54 of 3.0.0 followed by thirteen new ones.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            // Thirteen results names new in 4.0.0. Eight of them, DF_ToolDescription through
            // DF_ToolSector, match tool-list names such as DF_Description and DF_Sector with
            // "Tool" inserted after the DF_ prefix.
            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // Curves unchanged from 3.0.0: 35 names.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            // Four columns for the new tool status table. The first two are exactly the sort keys
            // of its query. The list stays unchanged through 11.0.0.
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            // Uses the same key as the DT_ToolStatus query, so both dictionaries have ten keys in
            // this version.
            columnList.Add("DT_ToolStatus", columnsList);


            // Map for 4.0.0, the fifth one handed over and the first with ten tables.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_4_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // Fifth Add. The collection now holds NoVersion through 4.0.0.
            _oldDatabaseMaps.Add(databaseMap);

            #endregion

            //Version 5.0.0
            #region Version_5_0_0

            columnList = new Dictionary<string, List<string>>();
            
            // 5.0.0 keeps the ten tables and queries of 4.0.0. Its only change is in the pset
            // list.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            // The 5.0.0 pset list has 53 names: the 47 of 4.0.0 plus six tolerance names.
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");
            // Six tolerance names new in 5.0.0: value, percentage and type, first for torque and
            // then for angle. The older DF_Tolerance name stays in place just above them.
            columnsList.Add("DF_ToleranceTorqueValue");
            columnsList.Add("DF_ToleranceTorquePercentage");
            columnsList.Add("DF_ToleranceTorqueType");
            columnsList.Add("DF_ToleranceAngleValue");
            columnsList.Add("DF_ToleranceAnglePercentage");
            columnsList.Add("DF_ToleranceAngleType");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // Tool list unchanged: 27 names.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // Results unchanged: 67 names.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // Curves unchanged: 35 names.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            // Tool status unchanged: four names.
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            columnList.Add("DT_ToolStatus", columnsList);


            // Map for 5.0.0, the sixth one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_5_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // Sixth Add. Comparing this map with the 4.0.0 map shows a difference only in the
            // DT_Pset entry.
            _oldDatabaseMaps.Add(databaseMap);

            #endregion


            //Version 6.0.0
            #region Version_6_0_0

            columnList = new Dictionary<string, List<string>>();
            
            // 6.0.0 keeps ten tables. Tool, results and curves each gain names in this version.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            // Pset list unchanged from 5.0.0 at 53 names. Every remaining block repeats this same
            // list.
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_ToleranceTorqueValue");
            columnsList.Add("DF_ToleranceTorquePercentage");
            columnsList.Add("DF_ToleranceTorqueType");
            columnsList.Add("DF_ToleranceAngleValue");
            columnsList.Add("DF_ToleranceAnglePercentage");
            columnsList.Add("DF_ToleranceAngleType");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // The 6.0.0 tool list has 32 names: 27 plus five.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            // Five tool names new in 6.0.0, from DF_Speed to DF_ControllerSerialNumber. They come
            // after DF_DeviceFamilyType.
            columnsList.Add("DF_Speed");
            columnsList.Add("DF_CalibrationValue");
            columnsList.Add("DF_ControllerModel");
            columnsList.Add("DF_ControllerManufacturer");
            columnsList.Add("DF_ControllerSerialNumber");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);
            
            //DT_Results
            columnsList = new List<string>();
            // The 6.0.0 results list has 69 names: 67 plus two.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            // DF_LoadKCoefficient and DF_LoadResult are new in 6.0.0. The curves list of this
            // version gets the same two names in the same order.
            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // The 6.0.0 curves list has 37 names: 35 plus the two load names.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");
            // The same two load names added to results, placed after DF_DeviceType.
            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            // Tool status unchanged.
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            columnList.Add("DT_ToolStatus", columnsList);


            // Map for 6.0.0, the seventh one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_6_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            _oldDatabaseMaps.Add(databaseMap);

            #endregion


            //Version 7.0.0
            #region Version_7_0_0

            columnList = new Dictionary<string, List<string>>();

            // 7.0.0 keeps ten tables. Results and curves each gain the same six names.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_ToleranceTorqueValue");
            columnsList.Add("DF_ToleranceTorquePercentage");
            columnsList.Add("DF_ToleranceTorqueType");
            columnsList.Add("DF_ToleranceAngleValue");
            columnsList.Add("DF_ToleranceAnglePercentage");
            columnsList.Add("DF_ToleranceAngleType");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // Tool list unchanged: 32 names.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            columnsList.Add("DF_Speed");
            columnsList.Add("DF_CalibrationValue");
            columnsList.Add("DF_ControllerModel");
            columnsList.Add("DF_ControllerManufacturer");
            columnsList.Add("DF_ControllerSerialNumber");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // The 7.0.0 results list has 75 names: 69 plus six.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            // Six names new in 7.0.0: minimum and maximum prevailing torque and angle, then two
            // drag torque settings. The curves list below adds the same six in the same order.
            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // The 7.0.0 curves list has 43 names: 37 plus six. This list is repeated unchanged in
            // every block through 11.0.0.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            // The six names just added to results, repeated for curves after the two load names.
            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            columnList.Add("DT_ToolStatus", columnsList);


            // Map for 7.0.0, the eighth one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_7_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            _oldDatabaseMaps.Add(databaseMap);

            #endregion

            //Version 8.0.0
            #region Version_8_0_0

            columnList = new Dictionary<string, List<string>>();

            // 8.0.0 keeps the ten tables and queries. Only the tool list changes.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");

            //DT_Transducer
            columnsList = new List<string>();
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_ToleranceTorqueValue");
            columnsList.Add("DF_ToleranceTorquePercentage");
            columnsList.Add("DF_ToleranceTorqueType");
            columnsList.Add("DF_ToleranceAngleValue");
            columnsList.Add("DF_ToleranceAnglePercentage");
            columnsList.Add("DF_ToleranceAngleType");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // The 8.0.0 tool list has 34 names: 32 plus two.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            columnsList.Add("DF_Speed");
            columnsList.Add("DF_CalibrationValue");
            columnsList.Add("DF_ControllerModel");
            columnsList.Add("DF_ControllerManufacturer");
            columnsList.Add("DF_ControllerSerialNumber");
            // DF_CalibrationByCycle and DF_GearRatio are new in 8.0.0 and are added only to the
            // tool list.
            columnsList.Add("DF_CalibrationByCycle");
            columnsList.Add("DF_GearRatio");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // Results unchanged: 75 names.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // Curves unchanged: 43 names.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            // Tool status unchanged.
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            columnList.Add("DT_ToolStatus", columnsList);


            // Map for 8.0.0, the ninth one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_8_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            _oldDatabaseMaps.Add(databaseMap);

            #endregion

            //Version 9.0.0
            #region Version_9_0_0

            columnList = new Dictionary<string, List<string>>();

            // 9.0.0 keeps ten tables. The tool and results lists gain names.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");

            //DT_Transducer
            columnsList = new List<string>();
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_ToleranceTorqueValue");
            columnsList.Add("DF_ToleranceTorquePercentage");
            columnsList.Add("DF_ToleranceTorqueType");
            columnsList.Add("DF_ToleranceAngleValue");
            columnsList.Add("DF_ToleranceAnglePercentage");
            columnsList.Add("DF_ToleranceAngleType");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // The 9.0.0 tool list has 37 names: 34 plus three.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            columnsList.Add("DF_Speed");
            columnsList.Add("DF_CalibrationValue");
            columnsList.Add("DF_ControllerModel");
            columnsList.Add("DF_ControllerManufacturer");
            columnsList.Add("DF_ControllerSerialNumber");
            columnsList.Add("DF_CalibrationByCycle");
            columnsList.Add("DF_GearRatio");
            // Three tool names new in 9.0.0. The two calibration names match names the pset list
            // has carried since 1.0.0. Each list is a separate value under its own table key, so
            // the same string in two tables does not collide.
            columnsList.Add("DF_Location");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // The 9.0.0 results list has 76 names: 75 plus one.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");
            // DF_User is new in 9.0.0 and is added to results only; the curves list of this
            // version stays at 43 names.
            columnsList.Add("DF_User");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // Curves unchanged: 43 names.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            columnList.Add("DT_ToolStatus", columnsList);


            // Map for 9.0.0, the tenth one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_9_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            _oldDatabaseMaps.Add(databaseMap);

            #endregion

            //Version 10.0.0
            #region Version_10_0_0

            columnList = new Dictionary<string, List<string>>();

            // 10.0.0 grows the table set to fourteen: the ten of 9.0.0 plus four device tables,
            // each with a column list further down.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");
            // The four device queries sort only on DF_DeviceId. In the three device link tables
            // several rows can share a device id, and these queries do not order rows within such
            // a group. The pset, tool and campaign link queries above add DF_SequenceOrder as a
            // second key.
            tableList.Add("DT_Device", "select * from DT_Device order by DF_DeviceId");
            tableList.Add("DT_PsetDevice", "select * from DT_PsetDevice order by DF_DeviceId");
            tableList.Add("DT_ToolDevice", "select * from DT_ToolDevice order by DF_DeviceId");
            tableList.Add("DT_CampaignDevice", "select * from DT_CampaignDevice order by DF_DeviceId");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_ToleranceTorqueValue");
            columnsList.Add("DF_ToleranceTorquePercentage");
            columnsList.Add("DF_ToleranceTorqueType");
            columnsList.Add("DF_ToleranceAngleValue");
            columnsList.Add("DF_ToleranceAnglePercentage");
            columnsList.Add("DF_ToleranceAngleType");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // Tool list unchanged from 9.0.0: 37 names.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            columnsList.Add("DF_Speed");
            columnsList.Add("DF_CalibrationValue");
            columnsList.Add("DF_ControllerModel");
            columnsList.Add("DF_ControllerManufacturer");
            columnsList.Add("DF_ControllerSerialNumber");
            columnsList.Add("DF_CalibrationByCycle");
            columnsList.Add("DF_GearRatio");
            columnsList.Add("DF_Location");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // Results unchanged from 9.0.0: 76 names ending with DF_User.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");
            columnsList.Add("DF_User");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // Curves unchanged: 43 names.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            // Tool status unchanged.
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            columnList.Add("DT_ToolStatus", columnsList);

            //Version 10.0.0
            //DT_Device
            columnsList = new List<string>();
            // Five device columns. The same list is repeated unchanged in 11.0.0.
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_DeviceName");
            columnsList.Add("DF_DeviceParameters");

            columnList.Add("DT_Device", columnsList);

            //DT_PsetDevice
            columnsList = new List<string>();
            // Pset-device link: the device id and the pset number, two columns with no sequence
            // column.
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_Number");

            columnList.Add("DT_PsetDevice", columnsList);

            //DT_ToolDevice
            columnsList = new List<string>();
            // Tool-device link: the device id and the tool id.
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_ToolId");

            columnList.Add("DT_ToolDevice", columnsList);

            //DT_CampaignDevice
            columnsList = new List<string>();
            // Campaign-device link. With this entry columnList reaches fourteen keys, the same
            // count as tableList.
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_CampaignId");

            columnList.Add("DT_CampaignDevice", columnsList);

            // Map for 10.0.0, the eleventh one handed over.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_10_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // Eleventh Add. Only the 11.0.0 map is still to come.
            _oldDatabaseMaps.Add(databaseMap);

            #endregion


            #region Version_11_0_0

            // 11.0.0 starts with new dictionaries like every other block, so the 10.0.0 map keeps
            // the fourteen-key dictionaries built above.
            columnList = new Dictionary<string, List<string>>();

            // The same fourteen tables and queries as 10.0.0. This version changes only the tool
            // and results lists.
            tableList = new Dictionary<string, string>();
            tableList.Add("DT_Transducer", "select * from DT_Transducer order by DF_TransducerId");
            tableList.Add("DT_Pset", "select * from DT_Pset order by DF_Number");
            tableList.Add("DT_Tool", "select * from DT_Tool order by DF_ToolId");
            tableList.Add("DT_Campaign", "select * from DT_Campaign order by DF_CampaignId");
            tableList.Add("DT_PsetTool", "select * from DT_PsetTool order by DF_ToolId, DF_SequenceOrder");
            tableList.Add("DT_PsetCampaign", "select * from DT_PsetCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_ToolCampaign", "select * from DT_ToolCampaign order by DF_CampaignId, DF_SequenceOrder");
            tableList.Add("DT_Results", "select * from DT_Results order by DF_ResultID");
            tableList.Add("DT_Curves", "select * from DT_Curves order by DF_CurveId");
            tableList.Add("DT_ToolStatus", "select * from DT_ToolStatus order by DF_SerialNumber, DF_TransitionDate");
            tableList.Add("DT_Device", "select * from DT_Device order by DF_DeviceId");
            tableList.Add("DT_PsetDevice", "select * from DT_PsetDevice order by DF_DeviceId");
            tableList.Add("DT_ToolDevice", "select * from DT_ToolDevice order by DF_DeviceId");
            tableList.Add("DT_CampaignDevice", "select * from DT_CampaignDevice order by DF_DeviceId");

            //DT_Transducer
            columnsList = new List<string>();
            // Transducer names are unchanged.
            columnsList.Add("DF_TransducerId");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_Sensitivity");
            columnsList.Add("DF_TorqueCalibrationValue");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_MinLoad");
            columnsList.Add("DF_CountPerRevolution");
            columnsList.Add("DF_GyroCorrectionCoefficient");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_ScaleFactor");
            columnsList.Add("DF_IsCustomized");

            columnList.Add("DT_Transducer", columnsList);

            //DT_PSet
            columnsList = new List<string>();
            columnsList.Add("DF_Number");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_StrategyId");
            columnsList.Add("DF_Min_Torque");
            columnsList.Add("DF_Max_Torque");
            columnsList.Add("DF_Cycle_Start");
            columnsList.Add("DF_Min_CM");
            columnsList.Add("DF_Min_CMK");
            columnsList.Add("DF_Target_Angle_Float");
            columnsList.Add("DF_General_Flag");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_TransducerSN");
            columnsList.Add("DF_FCut");
            columnsList.Add("DF_IThr");
            columnsList.Add("DF_IIThr");
            columnsList.Add("DF_EndTime");
            columnsList.Add("DF_PeakMin");
            columnsList.Add("DF_BatchStep");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Min_Pulse");
            columnsList.Add("DF_Max_Pulse");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_Min_Angle");
            columnsList.Add("DF_Max_Angle");
            columnsList.Add("DF_Min_CM_Angle");
            columnsList.Add("DF_Min_CMK_Angle");
            columnsList.Add("DF_TestType");
            columnsList.Add("DF_BarCode");
            columnsList.Add("DF_BarCodeRequired");
            columnsList.Add("DF_ChangeScrew");
            columnsList.Add("DF_TorqueCorrectionCoefficient");
            columnsList.Add("DF_Target_Torque");
            columnsList.Add("DF_Target_Angle");
            columnsList.Add("DF_AngleCorrectionCoefficient");
            columnsList.Add("DF_CheckAlreadyTighteningAngle");
            columnsList.Add("DF_CycleAbortTime");
            columnsList.Add("DF_MeasureTorqueAt");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_UtilizationMode");
            columnsList.Add("DF_Class");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_ToleranceTorqueValue");
            columnsList.Add("DF_ToleranceTorquePercentage");
            columnsList.Add("DF_ToleranceTorqueType");
            columnsList.Add("DF_ToleranceAngleValue");
            columnsList.Add("DF_ToleranceAnglePercentage");
            columnsList.Add("DF_ToleranceAngleType");

            columnList.Add("DT_Pset", columnsList);

            //DT_Tool
            columnsList = new List<string>();
            // The 11.0.0 tool list has 39 names. It grew 8, 27, 32, 34, 37, 39 across versions
            // 3.0.0, 4.0.0, 6.0.0, 8.0.0, 9.0.0 and 11.0.0.
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Type");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_MinTorque");
            columnsList.Add("DF_MaxTorque");
            columnsList.Add("DF_UnitOfMeasure");
            columnsList.Add("DF_Target_Pulse");

            columnsList.Add("DF_Identifier");
            columnsList.Add("DF_Model");
            columnsList.Add("DF_Manufacturer");
            columnsList.Add("DF_Supplier");
            columnsList.Add("DF_Department");
            columnsList.Add("DF_Line");
            columnsList.Add("DF_Sector");
            columnsList.Add("DF_TargetTorque");
            columnsList.Add("DF_PurchaseDate");
            columnsList.Add("DF_PurchasePrice");
            columnsList.Add("DF_LastCheck");
            columnsList.Add("DF_NextCheck");
            columnsList.Add("DF_LastMaintenance");
            columnsList.Add("DF_NextMaintenance");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");
            columnsList.Add("DF_DeviceFamilyType");

            columnsList.Add("DF_Speed");
            columnsList.Add("DF_CalibrationValue");
            columnsList.Add("DF_ControllerModel");
            columnsList.Add("DF_ControllerManufacturer");
            columnsList.Add("DF_ControllerSerialNumber");
            columnsList.Add("DF_CalibrationByCycle");
            columnsList.Add("DF_GearRatio");
            columnsList.Add("DF_Location");
            columnsList.Add("DF_NextCalibrationRequired");
            columnsList.Add("DF_NextCalibrationDate");
            // DF_SettingsMask and DF_Company are new in 11.0.0 and are added to the tool list
            // only.
            columnsList.Add("DF_SettingsMask");
            columnsList.Add("DF_Company");

            columnList.Add("DT_Tool", columnsList);

            //DT_Campaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Name");
            columnsList.Add("DF_Description");
            columnsList.Add("DF_DeviceFamilyType");

            columnList.Add("DT_Campaign", columnsList);

            //DT_PsetTool
            columnsList = new List<string>();
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetTool", columnsList);

            //DT_PsetCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_Number");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_PsetCampaign", columnsList);

            //DT_ToolCampaign
            columnsList = new List<string>();
            columnsList.Add("DF_CampaignId");
            columnsList.Add("DF_ToolId");
            columnsList.Add("DF_SequenceOrder");

            columnList.Add("DT_ToolCampaign", columnsList);

            //DT_Results
            columnsList = new List<string>();
            // The 11.0.0 results list has 78 names: the 53 of NoVersion, then 1, 13, 2, 6, 1 and 2
            // added in 2.0.0, 4.0.0, 6.0.0, 7.0.0, 9.0.0 and 11.0.0.
            columnsList.Add("DF_ResultID");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_BatchNumber");
            columnsList.Add("DF_PSetMSID");
            columnsList.Add("DF_ToolNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_BatchStatus");
            columnsList.Add("DF_CampaignID");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BarCode1");
            columnsList.Add("DF_BarCode2");
            columnsList.Add("DF_BarCode3");
            columnsList.Add("DF_BarCode4");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_BatchSize");
            columnsList.Add("DF_MaxCoherentNOK");
            columnsList.Add("DF_TransducerCalibration");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_TransducerSpan");
            columnsList.Add("DF_TransducerSensitivity");
            columnsList.Add("DF_TransducerCapacity");
            columnsList.Add("DF_TransducerMinLoad");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DetailedStatus");
            columnsList.Add("DF_MinPulseNumber");
            columnsList.Add("DF_MaxPulseNumber");
            columnsList.Add("DF_ActualPulseNumber");
            columnsList.Add("DF_StatisticalID");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_StrategyDescr");
            columnsList.Add("DF_UnitMeasureDescr");
            columnsList.Add("DF_IsPSet");
            columnsList.Add("DF_TransducerSpanDescr");
            columnsList.Add("DF_DetailedStatusDescr");
            columnsList.Add("DF_DeviceTypeDescr");
            columnsList.Add("DF_TransducerTypeDescr");
            columnsList.Add("DF_IsRemovedFromDevice");
            columnsList.Add("DF_DeviceSerialNumber");
            columnsList.Add("DF_ResidualTorqueMax");

            columnsList.Add("DF_TestGroupID");
            columnsList.Add("DF_StatisticType");
            columnsList.Add("DF_ToolDescription");
            columnsList.Add("DF_ToolIdentifier");
            columnsList.Add("DF_ToolModel");
            columnsList.Add("DF_ToolManufacturer");
            columnsList.Add("DF_ToolSupplier");
            columnsList.Add("DF_ToolDepartment");
            columnsList.Add("DF_ToolLine");
            columnsList.Add("DF_ToolSector");
            columnsList.Add("DF_Tolerance");
            columnsList.Add("DF_MinCM");
            columnsList.Add("DF_MinCMK");

            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");
            columnsList.Add("DF_User");

            // DF_MinCMAngle and DF_MinCMKAngle are new in 11.0.0 results. The pset list has
            // carried DF_Min_CM_Angle and DF_Min_CMK_Angle since NoVersion, spelled with
            // underscores.
            columnsList.Add("DF_MinCMAngle");
            columnsList.Add("DF_MinCMKAngle");

            columnList.Add("DT_Results", columnsList);

            //DT_Curves
            columnsList = new List<string>();
            // Curves unchanged from 7.0.0: 43 names.
            columnsList.Add("DF_CurveID");
            columnsList.Add("DF_CurveNumber");
            columnsList.Add("DF_PSetMSName");
            columnsList.Add("DF_ToolSerialNumber");
            columnsList.Add("DF_BatchID");
            columnsList.Add("DF_DateTimeResult");
            columnsList.Add("DF_AllStatus");
            columnsList.Add("DF_TorqueStatus");
            columnsList.Add("DF_TorqueResult");
            columnsList.Add("DF_CycleStart");
            columnsList.Add("DF_FinalTorqueTarget");
            columnsList.Add("DF_FinalTorqueMin");
            columnsList.Add("DF_FinalTorqueMax");
            columnsList.Add("DF_AngleStatus");
            columnsList.Add("DF_AngleResult");
            columnsList.Add("DF_StartFinalAngle");
            columnsList.Add("DF_FinalTargetAngle");
            columnsList.Add("DF_FinalAngleMin");
            columnsList.Add("DF_FinalAngleMax");
            columnsList.Add("DF_StrategyID");
            columnsList.Add("DF_TorqueCoefficient");
            columnsList.Add("DF_AngleCoefficient");
            columnsList.Add("DF_MeasuredUnit");
            columnsList.Add("DF_BytesCurveLength");
            columnsList.Add("DF_TrasducerSerialNumber");
            columnsList.Add("DF_DeviceResultID");
            columnsList.Add("DF_TimeIndex");
            columnsList.Add("DF_CountSample");
            columnsList.Add("DF_TimeSampling");
            columnsList.Add("DF_CurveData");
            columnsList.Add("DF_TransducerType");
            columnsList.Add("DF_ResidualTorqueMax");
            columnsList.Add("DF_TimeIndexAngle");
            columnsList.Add("DF_AngleResultAt");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_LoadKCoefficient");
            columnsList.Add("DF_LoadResult");

            columnsList.Add("DF_PrevailingTorqueMin");
            columnsList.Add("DF_PrevailingTorqueMax");
            columnsList.Add("DF_PrevailingAngleMin");
            columnsList.Add("DF_PrevailingAngleMax");
            columnsList.Add("DF_DragTorqueOption");
            columnsList.Add("DF_DragTorqueMode");

            columnList.Add("DT_Curves", columnsList);


            //DT_ToolStatus
            columnsList = new List<string>();
            // Tool status unchanged from 4.0.0.
            columnsList.Add("DF_SerialNumber");
            columnsList.Add("DF_TransitionDate");
            columnsList.Add("DF_Status");
            columnsList.Add("DF_Notes");

            columnList.Add("DT_ToolStatus", columnsList);

            //Version 10.0.0
            //DT_Device
            columnsList = new List<string>();
            // Device tables unchanged from 10.0.0.
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_DeviceFamilyType");
            columnsList.Add("DF_DeviceType");
            columnsList.Add("DF_DeviceName");
            columnsList.Add("DF_DeviceParameters");

            columnList.Add("DT_Device", columnsList);

            //DT_PsetDevice
            columnsList = new List<string>();
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_Number");

            columnList.Add("DT_PsetDevice", columnsList);

            //DT_ToolDevice
            columnsList = new List<string>();
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_ToolId");

            columnList.Add("DT_ToolDevice", columnsList);

            //DT_CampaignDevice
            columnsList = new List<string>();
            columnsList.Add("DF_DeviceId");
            columnsList.Add("DF_CampaignId");

            columnList.Add("DT_CampaignDevice", columnsList);

            // Map for 11.0.0, the twelfth and last one.
            databaseMap = new DatabaseMigration.DatabaseMap();
            databaseMap.Version = DatabaseManager.Instance.DataSet.Version_11_0_0;
            databaseMap.TableList = tableList;
            databaseMap.ColumnList = columnList;

            // Last Add. After it, this call has passed twelve maps to _oldDatabaseMaps, in order
            // from NoVersion to 11.0.0.
            _oldDatabaseMaps.Add(databaseMap);

            #endregion
        }

     
    }
}
