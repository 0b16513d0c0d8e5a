/*
 * Builds one DatabaseMap for each SQL Server schema version and appends the eight maps to
 * _sqlServerDatabaseMaps, starting with NoVersion and ending with Version_7_0_0. Each map pairs a
 * TableList with a ColumnList, both keyed by table name. TableList holds the full SELECT text that
 * reads the table. ColumnList holds the ordered column names that table has in that version. All
 * names come from the DT_ schema constants, and the version keys come from the SQL Server
 * DatabaseManager singleton's DataSet. Each version block restates every list in full instead of
 * referring to an earlier map.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DatabaseSchema;

using SQLServerManager;
using SQLiteManager;
// Both managers declare a DatabaseManager; the maps are read from the SQL Server one.
using DatabaseManager = SQLServerManager.DatabaseManager;

using System.ComponentModel;
                       

namespace ElviTor
{
    public partial class DatabaseMigrationTool : Form
    {
        /// <summary>
        /// Runs straight through eight region blocks with no branching, so the content and order of
        /// the maps depend only on the constant values and version keys it reads. Nothing here
        /// clears _sqlServerDatabaseMaps, so a second call appends another eight maps after the
        /// first, and the list then holds each version twice. If two DT_ TableName constants ever
        /// had the same value within one block, Dictionary.Add would throw ArgumentException on the
        /// second one. The fill would stop there, keeping only the maps added before that block.
        /// </summary>
        private void FillSQLServerDatabaseMaps()
        {
            // Scratch list for one table's columns. Each table gets a new List before its names
            // are added, so every ColumnList entry owns a separate list. Reusing one list without
            // new would make every table in a map point at the same growing list.
            List<string> lstColumnList = null;
            // Maps a table name to the exact SELECT text used to read that table. Each query
            // selects all columns and fixes the row order with an order by on that table's key
            // members, so repeated reads return rows in the same sequence.
            Dictionary<string, string> TableList = null;
            // Maps a table name to the column names that table has in one schema version, in
            // order. The queries use select *, which returns whatever the table holds, so this
            // list, not the query text, states which columns belong to the version.
            Dictionary<string, List<string>> ColumnList = null;
            // Holds the map being assembled. Each block ends by adding it to
            // _sqlServerDatabaseMaps, and the next block creates a new DatabaseMap instead of
            // changing this one.
            DatabaseMap objDatabaseMap = null;

            #region "NO VERSION"
                // Starts the NoVersion map, the baseline for the later ones. Later blocks reuse
                // these nine tables, change the Pset list once at Version_1_0_0, and otherwise
                // only append columns after the ones listed here.
                ColumnList = new Dictionary<string, List<string>>();

                // NoVersion reads nine tables. ToolStatus joins the set only from Version_4_0_0,
                // which is the only change any later version makes to the table set.
                TableList = new Dictionary<string, string>();
                // Builds plain SQL text by concatenation. For a table constant T and key constant
                // K the result is "select * from T order by K". The spaces inside the literals
                // keep the words apart; dropping one would join a name onto a keyword and break
                // the statement.
                TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
                // Pset rows are ordered by the Number member, the same member name that the
                // PsetTool and PsetCampaign column lists carry.
                TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
                // Tool rows are ordered by ToolId, the member that PsetTool and ToolCampaign also
                // list.
                TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
                // Campaign rows are ordered by CampaignId, the member that PsetCampaign and
                // ToolCampaign list first.
                TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
                // Sorts first by ToolId and then by SequenceOrder, so each tool's rows arrive
                // together and in sequence. For rows given as (ToolId, SequenceOrder) of (2,1),
                // (1,2), (1,1), the result is (1,1), (1,2), (2,1).
                TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
                // Same two-key ordering, grouped by CampaignId with SequenceOrder inside each
                // campaign. A campaign's rows never interleave with another campaign's rows.
                TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
                // Groups rows by CampaignId and orders them by SequenceOrder, like the
                // PsetCampaign query. The ToolId column is not part of the sort.
                TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
                // Results rows are ordered by ResultID, which is also the first entry in every
                // Results column list below.
                TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
                // On top of select *, asks SQL Server to convert the CurveData column to
                // varchar(max) and return it under the column name with _String appended. The
                // result therefore holds both the raw column and its text form. If the CurveData
                // member were X, the SELECT list would read *, convert(varchar(max), X) As
                // X_String.
                TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);

                // Transducer has these twelve columns in this order in all eight maps. No later
                // block adds to or reorders this list.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Transducer.TransducerId);
                lstColumnList.Add(DT_Transducer.Description);
                lstColumnList.Add(DT_Transducer.SerialNumber);
                lstColumnList.Add(DT_Transducer.Sensitivity);
                lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
                lstColumnList.Add(DT_Transducer.Type);
                lstColumnList.Add(DT_Transducer.MinLoad);
                lstColumnList.Add(DT_Transducer.CountPerRevolution);
                lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.ScaleFactor);
                lstColumnList.Add(DT_Transducer.IsCustomized);
                // The key must be the same DT_Transducer.TableName used in TableList. Both
                // dictionaries are looked up by table name, so a mismatched key would leave a
                // query without a column list, or a column list without a query.
                ColumnList.Add(DT_Transducer.TableName, lstColumnList);

                // The Pset list for NoVersion has 44 columns, the only Pset list that ends with
                // the five Joker columns.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Pset.Number);
                lstColumnList.Add(DT_Pset.Name);
                lstColumnList.Add(DT_Pset.StrategyId);
                lstColumnList.Add(DT_Pset.Min_Torque);
                lstColumnList.Add(DT_Pset.Max_Torque);
                lstColumnList.Add(DT_Pset.Cycle_Start);
                lstColumnList.Add(DT_Pset.Min_CM);
                lstColumnList.Add(DT_Pset.Min_CMK);
                // StatisticId is ninth in this list only. From Version_1_0_0 on,
                // Target_Angle_Float holds that position and no Pset list names StatisticId.
                lstColumnList.Add(DT_Pset.StatisticId);
                lstColumnList.Add(DT_Pset.General_Flag);
                lstColumnList.Add(DT_Pset.UnitOfMeasure);
                lstColumnList.Add(DT_Pset.TransducerSN);
                lstColumnList.Add(DT_Pset.FCut);
                lstColumnList.Add(DT_Pset.IThr);
                lstColumnList.Add(DT_Pset.IIThr);
                lstColumnList.Add(DT_Pset.EndTime);
                lstColumnList.Add(DT_Pset.PeakMin);
                lstColumnList.Add(DT_Pset.BatchStep);
                lstColumnList.Add(DT_Pset.BatchSize);
                lstColumnList.Add(DT_Pset.Min_Pulse);
                lstColumnList.Add(DT_Pset.Max_Pulse);
                lstColumnList.Add(DT_Pset.TorqueCoefficient);
                lstColumnList.Add(DT_Pset.StartFinalAngle);
                lstColumnList.Add(DT_Pset.Min_Angle);
                lstColumnList.Add(DT_Pset.Max_Angle);
                lstColumnList.Add(DT_Pset.Min_CM_Angle);
                lstColumnList.Add(DT_Pset.Min_CMK_Angle);
                lstColumnList.Add(DT_Pset.TestType);
                lstColumnList.Add(DT_Pset.BarCode);
                lstColumnList.Add(DT_Pset.BarCodeRequired);
                lstColumnList.Add(DT_Pset.ChangeScrew);
                lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.Target_Torque);
                lstColumnList.Add(DT_Pset.Target_Angle);
                lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
                lstColumnList.Add(DT_Pset.CycleAbortTime);
                lstColumnList.Add(DT_Pset.MeasureTorqueAt);
                lstColumnList.Add(DT_Pset.DeviceFamilyType);
                // Joker_1 to Joker_5 appear only in the NoVersion Pset list. No later map names
                // them.
                lstColumnList.Add(DT_Pset.Joker_1);
                lstColumnList.Add(DT_Pset.Joker_2);
                lstColumnList.Add(DT_Pset.Joker_3);
                lstColumnList.Add(DT_Pset.Joker_4);
                lstColumnList.Add(DT_Pset.Joker_5);
                // Stores the 44-column Pset list under the same table name that keys the Pset
                // query above.
                ColumnList.Add(DT_Pset.TableName, lstColumnList);

                // The first eight Tool columns. Every later Tool list keeps these eight at its
                // head, and from Version_4_0_0 adds more after Target_Pulse.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Tool.ToolId);
                lstColumnList.Add(DT_Tool.Type);
                lstColumnList.Add(DT_Tool.Description);
                lstColumnList.Add(DT_Tool.SerialNumber);
                lstColumnList.Add(DT_Tool.MinTorque);
                lstColumnList.Add(DT_Tool.MaxTorque);
                lstColumnList.Add(DT_Tool.UnitOfMeasure);
                lstColumnList.Add(DT_Tool.Target_Pulse);
                ColumnList.Add(DT_Tool.TableName, lstColumnList);

                // Campaign has these four columns unchanged in every map.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Campaign.CampaignId);
                lstColumnList.Add(DT_Campaign.Name);
                lstColumnList.Add(DT_Campaign.Description);
                lstColumnList.Add(DT_Campaign.DeviceFamilyType);
                // Stores Campaign's list under the table name that keys the Campaign query above.
                ColumnList.Add(DT_Campaign.TableName, lstColumnList);

                // Each of the three link tables has a fixed three-column list in all eight maps.
                // For PsetTool these are ToolId, the Pset Number, and the SequenceOrder that the
                // query sorts by after ToolId.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetTool.ToolId);
                lstColumnList.Add(DT_PsetTool.Number);
                lstColumnList.Add(DT_PsetTool.SequenceOrder);
                ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

                // PsetCampaign pairs CampaignId with the Pset Number and orders them by
                // SequenceOrder. The query sorts by the first and third of these columns.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetCampaign.CampaignId);
                lstColumnList.Add(DT_PsetCampaign.Number);
                lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
                ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

                // ToolCampaign lists CampaignId before ToolId, the reverse of PsetTool's
                // tool-first layout. Its query sorts by CampaignId and then SequenceOrder.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_ToolCampaign.CampaignId);
                lstColumnList.Add(DT_ToolCampaign.ToolId);
                lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
                ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

                // The NoVersion Results list has ResultID followed by 52 columns, 53 in all.
                // Versions 1.0.0, 2.0.0 and 4.0.0 grow it, and so do 6.0.0 and 7.0.0, each by
                // appending after DeviceSerialNumber or after the previous addition.
                lstColumnList = new List<string>();
                
                // ResultID leads the list and is also the Results query's only sort key.
                lstColumnList.Add(DT_Results.ResultID);
                
                lstColumnList.Add(DT_Results.AllStatus);
                lstColumnList.Add(DT_Results.TorqueStatus);
                lstColumnList.Add(DT_Results.TorqueResult);
                lstColumnList.Add(DT_Results.AngleStatus);
                lstColumnList.Add(DT_Results.AngleResult);
                lstColumnList.Add(DT_Results.DateTimeResult);
                lstColumnList.Add(DT_Results.BatchNumber);
                lstColumnList.Add(DT_Results.PSetMSID);
                lstColumnList.Add(DT_Results.ToolNumber);
                lstColumnList.Add(DT_Results.PSetMSName);
                lstColumnList.Add(DT_Results.StrategyID);
                lstColumnList.Add(DT_Results.BatchStatus);
                lstColumnList.Add(DT_Results.CampaignID);
                lstColumnList.Add(DT_Results.CycleStart);
                lstColumnList.Add(DT_Results.FinalTorqueTarget);
                lstColumnList.Add(DT_Results.FinalTorqueMin);
                lstColumnList.Add(DT_Results.FinalTorqueMax);
                lstColumnList.Add(DT_Results.StartFinalAngle);
                lstColumnList.Add(DT_Results.FinalTargetAngle);
                lstColumnList.Add(DT_Results.FinalAngleMin);
                lstColumnList.Add(DT_Results.FinalAngleMax);
                lstColumnList.Add(DT_Results.MeasuredUnit);
                lstColumnList.Add(DT_Results.BarCode1);
                lstColumnList.Add(DT_Results.BarCode2);
                lstColumnList.Add(DT_Results.BarCode3);
                lstColumnList.Add(DT_Results.BarCode4);
                lstColumnList.Add(DT_Results.TrasducerSerialNumber);
                lstColumnList.Add(DT_Results.BatchSize);
                lstColumnList.Add(DT_Results.MaxCoherentNOK);
                lstColumnList.Add(DT_Results.TransducerCalibration);
                lstColumnList.Add(DT_Results.TransducerType);
                lstColumnList.Add(DT_Results.TransducerSpan);
                lstColumnList.Add(DT_Results.TransducerSensitivity);
                lstColumnList.Add(DT_Results.TransducerCapacity);
                lstColumnList.Add(DT_Results.TransducerMinLoad);
                lstColumnList.Add(DT_Results.BatchID);
                lstColumnList.Add(DT_Results.DetailedStatus);
                lstColumnList.Add(DT_Results.MinPulseNumber);
                lstColumnList.Add(DT_Results.MaxPulseNumber);
                lstColumnList.Add(DT_Results.ActualPulseNumber);
                lstColumnList.Add(DT_Results.StatisticalID);
                // Results has had DeviceType since NoVersion. Curves gains its own DeviceType
                // member only at Version_3_0_0.
                lstColumnList.Add(DT_Results.DeviceType);
                lstColumnList.Add(DT_Results.ToolSerialNumber);
                lstColumnList.Add(DT_Results.StrategyDescr);
                lstColumnList.Add(DT_Results.UnitMeasureDescr);
                lstColumnList.Add(DT_Results.IsPSet);
                lstColumnList.Add(DT_Results.TransducerSpanDescr);
                lstColumnList.Add(DT_Results.DetailedStatusDescr);
                lstColumnList.Add(DT_Results.DeviceTypeDescr);
                lstColumnList.Add(DT_Results.TransducerTypeDescr);
                lstColumnList.Add(DT_Results.IsRemovedFromDevice);
                // DeviceSerialNumber closes the NoVersion Results list. Version_2_0_0 adds
                // ResidualTorqueMax right after it, and every later Results list keeps that
                // position.
                lstColumnList.Add(DT_Results.DeviceSerialNumber);
                
                // Stores the 53-column Results list under the Results table name.
                ColumnList.Add(DT_Results.TableName, lstColumnList);

                // The NoVersion Curves list has 30 columns, from CurveID to the converted curve
                // text.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Curves.CurveID);
                lstColumnList.Add(DT_Curves.CurveNumber);
                lstColumnList.Add(DT_Curves.PSetMSName);
                lstColumnList.Add(DT_Curves.ToolSerialNumber);
                lstColumnList.Add(DT_Curves.BatchID);
                lstColumnList.Add(DT_Curves.DateTimeResult);
                lstColumnList.Add(DT_Curves.AllStatus);
                lstColumnList.Add(DT_Curves.TorqueStatus);
                lstColumnList.Add(DT_Curves.TorqueResult);
                lstColumnList.Add(DT_Curves.CycleStart);
                lstColumnList.Add(DT_Curves.FinalTorqueTarget);
                lstColumnList.Add(DT_Curves.FinalTorqueMin);
                lstColumnList.Add(DT_Curves.FinalTorqueMax);
                lstColumnList.Add(DT_Curves.AngleStatus);
                lstColumnList.Add(DT_Curves.AngleResult);
                lstColumnList.Add(DT_Curves.StartFinalAngle);
                lstColumnList.Add(DT_Curves.FinalTargetAngle);
                lstColumnList.Add(DT_Curves.FinalAngleMin);
                lstColumnList.Add(DT_Curves.FinalAngleMax);
                lstColumnList.Add(DT_Curves.StrategyID);
                lstColumnList.Add(DT_Curves.TorqueCoefficient);
                lstColumnList.Add(DT_Curves.AngleCoefficient);
                lstColumnList.Add(DT_Curves.MeasuredUnit);
                lstColumnList.Add(DT_Curves.BytesCurveLength);
                lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
                lstColumnList.Add(DT_Curves.DeviceResultID);
                lstColumnList.Add(DT_Curves.TimeIndex);
                lstColumnList.Add(DT_Curves.CountSample);
                lstColumnList.Add(DT_Curves.TimeSampling);
                // Names the _String alias made by the Curves query instead of CurveData itself.
                // This entry matches a column in the result only while the list and the query add
                // the same suffix. Changing _String in one place and not the other leaves the list
                // naming a column the result set lacks.
                lstColumnList.Add(DT_Curves.CurveData + "_String");
                // Stores the Curves list. ColumnList now has the same nine keys that TableList
                // received above.
                ColumnList.Add(DT_Curves.TableName, lstColumnList);

                // Assembles the NoVersion map. Version says which schema it describes, and the two
                // dictionaries built above become its TableList and ColumnList.
                objDatabaseMap = new DatabaseMap();
                // Reads the version key through DatabaseManager.Instance.DataSet at this point in
                // the call. The map keeps whatever NoVersion returns, and every later block reads
                // its own key the same way.
                objDatabaseMap.Version = DatabaseManager.Instance.DataSet.NoVersion;
                objDatabaseMap.TableList = TableList;
                objDatabaseMap.ColumnList = ColumnList;

                // The first Add of the call, so the NoVersion map sits ahead of the seven numbered
                // versions in _sqlServerDatabaseMaps.
                _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion

            #region "VERSION 1.0.0"
                // Starts the Version_1_0_0 map with a new ColumnList. Nothing added in this block
                // can reach the NoVersion map already stored.
                ColumnList = new Dictionary<string, List<string>>();

                // A new TableList holding the same nine queries, word for word, as the NoVersion
                // block. This version changes only columns.
                TableList = new Dictionary<string, string>();
                TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
                TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
                TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
                TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
                TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
                TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
                TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
                TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
                // Repeats the Curves conversion. The alias built here has to keep matching the
                // CurveData plus _String entry in this version's Curves list further down.
                TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);

                // The same twelve Transducer columns as NoVersion.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Transducer.TransducerId);
                lstColumnList.Add(DT_Transducer.Description);
                lstColumnList.Add(DT_Transducer.SerialNumber);
                lstColumnList.Add(DT_Transducer.Sensitivity);
                lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
                lstColumnList.Add(DT_Transducer.Type);
                lstColumnList.Add(DT_Transducer.MinLoad);
                lstColumnList.Add(DT_Transducer.CountPerRevolution);
                lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.ScaleFactor);
                lstColumnList.Add(DT_Transducer.IsCustomized);
                ColumnList.Add(DT_Transducer.TableName, lstColumnList);

                // The Pset list for Version_1_0_0 has 41 columns. Target_Angle_Float takes
                // StatisticId's place, the five Joker columns are dropped, and two calibration
                // columns are added at the end: 44 - 5 + 2 = 41.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Pset.Number);
                lstColumnList.Add(DT_Pset.Name);
                lstColumnList.Add(DT_Pset.StrategyId);
                lstColumnList.Add(DT_Pset.Min_Torque);
                lstColumnList.Add(DT_Pset.Max_Torque);
                lstColumnList.Add(DT_Pset.Cycle_Start);
                lstColumnList.Add(DT_Pset.Min_CM);
                lstColumnList.Add(DT_Pset.Min_CMK);
                // Target_Angle_Float is ninth, the place StatisticId held in NoVersion, and every
                // later Pset list keeps it there. The columns around it keep their NoVersion
                // order.
                lstColumnList.Add(DT_Pset.Target_Angle_Float);
                lstColumnList.Add(DT_Pset.General_Flag);
                lstColumnList.Add(DT_Pset.UnitOfMeasure);
                lstColumnList.Add(DT_Pset.TransducerSN);
                lstColumnList.Add(DT_Pset.FCut);
                lstColumnList.Add(DT_Pset.IThr);
                lstColumnList.Add(DT_Pset.IIThr);
                lstColumnList.Add(DT_Pset.EndTime);
                lstColumnList.Add(DT_Pset.PeakMin);
                lstColumnList.Add(DT_Pset.BatchStep);
                lstColumnList.Add(DT_Pset.BatchSize);
                lstColumnList.Add(DT_Pset.Min_Pulse);
                lstColumnList.Add(DT_Pset.Max_Pulse);
                lstColumnList.Add(DT_Pset.TorqueCoefficient);
                lstColumnList.Add(DT_Pset.StartFinalAngle);
                lstColumnList.Add(DT_Pset.Min_Angle);
                lstColumnList.Add(DT_Pset.Max_Angle);
                lstColumnList.Add(DT_Pset.Min_CM_Angle);
                lstColumnList.Add(DT_Pset.Min_CMK_Angle);
                lstColumnList.Add(DT_Pset.TestType);
                lstColumnList.Add(DT_Pset.BarCode);
                lstColumnList.Add(DT_Pset.BarCodeRequired);
                lstColumnList.Add(DT_Pset.ChangeScrew);
                lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.Target_Torque);
                lstColumnList.Add(DT_Pset.Target_Angle);
                lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
                lstColumnList.Add(DT_Pset.CycleAbortTime);
                lstColumnList.Add(DT_Pset.MeasureTorqueAt);
                lstColumnList.Add(DT_Pset.DeviceFamilyType);
                // NextCalibrationRequired and NextCalibrationDate first appear here. They end the
                // Pset list until Version_4_0_0 appends more after them.
                lstColumnList.Add(DT_Pset.NextCalibrationRequired);
                lstColumnList.Add(DT_Pset.NextCalibrationDate);
                // Stores the 41-column Pset list. The Pset query above is unchanged, since its
                // sort key Number still heads the list.
                ColumnList.Add(DT_Pset.TableName, lstColumnList);

                // The same eight Tool columns as NoVersion.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Tool.ToolId);
                lstColumnList.Add(DT_Tool.Type);
                lstColumnList.Add(DT_Tool.Description);
                lstColumnList.Add(DT_Tool.SerialNumber);
                lstColumnList.Add(DT_Tool.MinTorque);
                lstColumnList.Add(DT_Tool.MaxTorque);
                lstColumnList.Add(DT_Tool.UnitOfMeasure);
                lstColumnList.Add(DT_Tool.Target_Pulse);
                ColumnList.Add(DT_Tool.TableName, lstColumnList);

                // The same four Campaign columns as NoVersion.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Campaign.CampaignId);
                lstColumnList.Add(DT_Campaign.Name);
                lstColumnList.Add(DT_Campaign.Description);
                lstColumnList.Add(DT_Campaign.DeviceFamilyType);
                ColumnList.Add(DT_Campaign.TableName, lstColumnList);

                // The same PsetTool columns as NoVersion. None of the link-table lists changes in
                // this block.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetTool.ToolId);
                lstColumnList.Add(DT_PsetTool.Number);
                lstColumnList.Add(DT_PsetTool.SequenceOrder);
                ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetCampaign.CampaignId);
                lstColumnList.Add(DT_PsetCampaign.Number);
                lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
                ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_ToolCampaign.CampaignId);
                lstColumnList.Add(DT_ToolCampaign.ToolId);
                lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
                ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

                // The same 53 Results columns as NoVersion. Version_1_0_0 changes no Results
                // column.
                lstColumnList = new List<string>();

                lstColumnList.Add(DT_Results.ResultID);

                lstColumnList.Add(DT_Results.AllStatus);
                lstColumnList.Add(DT_Results.TorqueStatus);
                lstColumnList.Add(DT_Results.TorqueResult);
                lstColumnList.Add(DT_Results.AngleStatus);
                lstColumnList.Add(DT_Results.AngleResult);
                lstColumnList.Add(DT_Results.DateTimeResult);
                lstColumnList.Add(DT_Results.BatchNumber);
                lstColumnList.Add(DT_Results.PSetMSID);
                lstColumnList.Add(DT_Results.ToolNumber);
                lstColumnList.Add(DT_Results.PSetMSName);
                lstColumnList.Add(DT_Results.StrategyID);
                lstColumnList.Add(DT_Results.BatchStatus);
                lstColumnList.Add(DT_Results.CampaignID);
                lstColumnList.Add(DT_Results.CycleStart);
                lstColumnList.Add(DT_Results.FinalTorqueTarget);
                lstColumnList.Add(DT_Results.FinalTorqueMin);
                lstColumnList.Add(DT_Results.FinalTorqueMax);
                lstColumnList.Add(DT_Results.StartFinalAngle);
                lstColumnList.Add(DT_Results.FinalTargetAngle);
                lstColumnList.Add(DT_Results.FinalAngleMin);
                lstColumnList.Add(DT_Results.FinalAngleMax);
                lstColumnList.Add(DT_Results.MeasuredUnit);
                lstColumnList.Add(DT_Results.BarCode1);
                lstColumnList.Add(DT_Results.BarCode2);
                lstColumnList.Add(DT_Results.BarCode3);
                lstColumnList.Add(DT_Results.BarCode4);
                lstColumnList.Add(DT_Results.TrasducerSerialNumber);
                lstColumnList.Add(DT_Results.BatchSize);
                lstColumnList.Add(DT_Results.MaxCoherentNOK);
                lstColumnList.Add(DT_Results.TransducerCalibration);
                lstColumnList.Add(DT_Results.TransducerType);
                lstColumnList.Add(DT_Results.TransducerSpan);
                lstColumnList.Add(DT_Results.TransducerSensitivity);
                lstColumnList.Add(DT_Results.TransducerCapacity);
                lstColumnList.Add(DT_Results.TransducerMinLoad);
                lstColumnList.Add(DT_Results.BatchID);
                lstColumnList.Add(DT_Results.DetailedStatus);
                lstColumnList.Add(DT_Results.MinPulseNumber);
                lstColumnList.Add(DT_Results.MaxPulseNumber);
                lstColumnList.Add(DT_Results.ActualPulseNumber);
                lstColumnList.Add(DT_Results.StatisticalID);
                lstColumnList.Add(DT_Results.DeviceType);
                lstColumnList.Add(DT_Results.ToolSerialNumber);
                lstColumnList.Add(DT_Results.StrategyDescr);
                lstColumnList.Add(DT_Results.UnitMeasureDescr);
                lstColumnList.Add(DT_Results.IsPSet);
                lstColumnList.Add(DT_Results.TransducerSpanDescr);
                lstColumnList.Add(DT_Results.DetailedStatusDescr);
                lstColumnList.Add(DT_Results.DeviceTypeDescr);
                lstColumnList.Add(DT_Results.TransducerTypeDescr);
                lstColumnList.Add(DT_Results.IsRemovedFromDevice);
                lstColumnList.Add(DT_Results.DeviceSerialNumber);

                ColumnList.Add(DT_Results.TableName, lstColumnList);

                // The Curves list for Version_1_0_0 has the 30 NoVersion columns plus
                // TransducerType, 31 in all.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Curves.CurveID);
                lstColumnList.Add(DT_Curves.CurveNumber);
                lstColumnList.Add(DT_Curves.PSetMSName);
                lstColumnList.Add(DT_Curves.ToolSerialNumber);
                lstColumnList.Add(DT_Curves.BatchID);
                lstColumnList.Add(DT_Curves.DateTimeResult);
                lstColumnList.Add(DT_Curves.AllStatus);
                lstColumnList.Add(DT_Curves.TorqueStatus);
                lstColumnList.Add(DT_Curves.TorqueResult);
                lstColumnList.Add(DT_Curves.CycleStart);
                lstColumnList.Add(DT_Curves.FinalTorqueTarget);
                lstColumnList.Add(DT_Curves.FinalTorqueMin);
                lstColumnList.Add(DT_Curves.FinalTorqueMax);
                lstColumnList.Add(DT_Curves.AngleStatus);
                lstColumnList.Add(DT_Curves.AngleResult);
                lstColumnList.Add(DT_Curves.StartFinalAngle);
                lstColumnList.Add(DT_Curves.FinalTargetAngle);
                lstColumnList.Add(DT_Curves.FinalAngleMin);
                lstColumnList.Add(DT_Curves.FinalAngleMax);
                lstColumnList.Add(DT_Curves.StrategyID);
                lstColumnList.Add(DT_Curves.TorqueCoefficient);
                lstColumnList.Add(DT_Curves.AngleCoefficient);
                lstColumnList.Add(DT_Curves.MeasuredUnit);
                lstColumnList.Add(DT_Curves.BytesCurveLength);
                lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
                lstColumnList.Add(DT_Curves.DeviceResultID);
                lstColumnList.Add(DT_Curves.TimeIndex);
                lstColumnList.Add(DT_Curves.CountSample);
                lstColumnList.Add(DT_Curves.TimeSampling);
                lstColumnList.Add(DT_Curves.CurveData + "_String");

                // TransducerType is added after the converted curve text. Every later Curves list
                // keeps it 31st and adds new members after it. Results has had a TransducerType
                // column since NoVersion.
                lstColumnList.Add(DT_Curves.TransducerType);
                ColumnList.Add(DT_Curves.TableName, lstColumnList);

                // Builds the Version_1_0_0 map from this block's two new dictionaries.
                objDatabaseMap = new DatabaseMap();
                // The key for this map is the DataSet member Version_1_0_0, read the same way as
                // NoVersion above.
                objDatabaseMap.Version = DatabaseManager.Instance.DataSet.Version_1_0_0;
                objDatabaseMap.TableList = TableList;
                objDatabaseMap.ColumnList = ColumnList;

                // The second Add of the call, after NoVersion.
                _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion

            #region "VERSION 2.0.0"
                // Starts the Version_2_0_0 map. It differs from Version_1_0_0 only by
                // ResidualTorqueMax, added at the end of both the Results and the Curves lists.
                ColumnList = new Dictionary<string, List<string>>();

                // The same nine queries again. No table joins or leaves the set at this version.
                TableList = new Dictionary<string, string>();
                TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
                TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
                TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
                TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
                TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
                TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
                TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
                TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
                // The Curves conversion is repeated unchanged. Its alias still matches the _String
                // entry in this block's Curves list.
                TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);

                // Transducer columns are unchanged at Version_2_0_0.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Transducer.TransducerId);
                lstColumnList.Add(DT_Transducer.Description);
                lstColumnList.Add(DT_Transducer.SerialNumber);
                lstColumnList.Add(DT_Transducer.Sensitivity);
                lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
                lstColumnList.Add(DT_Transducer.Type);
                lstColumnList.Add(DT_Transducer.MinLoad);
                lstColumnList.Add(DT_Transducer.CountPerRevolution);
                lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.ScaleFactor);
                lstColumnList.Add(DT_Transducer.IsCustomized);
                ColumnList.Add(DT_Transducer.TableName, lstColumnList);

                // The same 41 Pset columns as Version_1_0_0, with Target_Angle_Float ninth and the
                // calibration pair last.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Pset.Number);
                lstColumnList.Add(DT_Pset.Name);
                lstColumnList.Add(DT_Pset.StrategyId);
                lstColumnList.Add(DT_Pset.Min_Torque);
                lstColumnList.Add(DT_Pset.Max_Torque);
                lstColumnList.Add(DT_Pset.Cycle_Start);
                lstColumnList.Add(DT_Pset.Min_CM);
                lstColumnList.Add(DT_Pset.Min_CMK);
                lstColumnList.Add(DT_Pset.Target_Angle_Float);
                lstColumnList.Add(DT_Pset.General_Flag);
                lstColumnList.Add(DT_Pset.UnitOfMeasure);
                lstColumnList.Add(DT_Pset.TransducerSN);
                lstColumnList.Add(DT_Pset.FCut);
                lstColumnList.Add(DT_Pset.IThr);
                lstColumnList.Add(DT_Pset.IIThr);
                lstColumnList.Add(DT_Pset.EndTime);
                lstColumnList.Add(DT_Pset.PeakMin);
                lstColumnList.Add(DT_Pset.BatchStep);
                lstColumnList.Add(DT_Pset.BatchSize);
                lstColumnList.Add(DT_Pset.Min_Pulse);
                lstColumnList.Add(DT_Pset.Max_Pulse);
                lstColumnList.Add(DT_Pset.TorqueCoefficient);
                lstColumnList.Add(DT_Pset.StartFinalAngle);
                lstColumnList.Add(DT_Pset.Min_Angle);
                lstColumnList.Add(DT_Pset.Max_Angle);
                lstColumnList.Add(DT_Pset.Min_CM_Angle);
                lstColumnList.Add(DT_Pset.Min_CMK_Angle);
                lstColumnList.Add(DT_Pset.TestType);
                lstColumnList.Add(DT_Pset.BarCode);
                lstColumnList.Add(DT_Pset.BarCodeRequired);
                lstColumnList.Add(DT_Pset.ChangeScrew);
                lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.Target_Torque);
                lstColumnList.Add(DT_Pset.Target_Angle);
                lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
                lstColumnList.Add(DT_Pset.CycleAbortTime);
                lstColumnList.Add(DT_Pset.MeasureTorqueAt);
                lstColumnList.Add(DT_Pset.DeviceFamilyType);
                lstColumnList.Add(DT_Pset.NextCalibrationRequired);
                lstColumnList.Add(DT_Pset.NextCalibrationDate);
                ColumnList.Add(DT_Pset.TableName, lstColumnList);

                // The same eight Tool columns as the earlier maps.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Tool.ToolId);
                lstColumnList.Add(DT_Tool.Type);
                lstColumnList.Add(DT_Tool.Description);
                lstColumnList.Add(DT_Tool.SerialNumber);
                lstColumnList.Add(DT_Tool.MinTorque);
                lstColumnList.Add(DT_Tool.MaxTorque);
                lstColumnList.Add(DT_Tool.UnitOfMeasure);
                lstColumnList.Add(DT_Tool.Target_Pulse);
                ColumnList.Add(DT_Tool.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Campaign.CampaignId);
                lstColumnList.Add(DT_Campaign.Name);
                lstColumnList.Add(DT_Campaign.Description);
                lstColumnList.Add(DT_Campaign.DeviceFamilyType);
                ColumnList.Add(DT_Campaign.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetTool.ToolId);
                lstColumnList.Add(DT_PsetTool.Number);
                lstColumnList.Add(DT_PsetTool.SequenceOrder);
                ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetCampaign.CampaignId);
                lstColumnList.Add(DT_PsetCampaign.Number);
                lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
                ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_ToolCampaign.CampaignId);
                lstColumnList.Add(DT_ToolCampaign.ToolId);
                lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
                ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

                // The Results list for Version_2_0_0 has 54 columns: the 53 from before plus
                // ResidualTorqueMax.
                lstColumnList = new List<string>();

                lstColumnList.Add(DT_Results.ResultID);

                lstColumnList.Add(DT_Results.AllStatus);
                lstColumnList.Add(DT_Results.TorqueStatus);
                lstColumnList.Add(DT_Results.TorqueResult);
                lstColumnList.Add(DT_Results.AngleStatus);
                lstColumnList.Add(DT_Results.AngleResult);
                lstColumnList.Add(DT_Results.DateTimeResult);
                lstColumnList.Add(DT_Results.BatchNumber);
                lstColumnList.Add(DT_Results.PSetMSID);
                lstColumnList.Add(DT_Results.ToolNumber);
                lstColumnList.Add(DT_Results.PSetMSName);
                lstColumnList.Add(DT_Results.StrategyID);
                lstColumnList.Add(DT_Results.BatchStatus);
                lstColumnList.Add(DT_Results.CampaignID);
                lstColumnList.Add(DT_Results.CycleStart);
                lstColumnList.Add(DT_Results.FinalTorqueTarget);
                lstColumnList.Add(DT_Results.FinalTorqueMin);
                lstColumnList.Add(DT_Results.FinalTorqueMax);
                lstColumnList.Add(DT_Results.StartFinalAngle);
                lstColumnList.Add(DT_Results.FinalTargetAngle);
                lstColumnList.Add(DT_Results.FinalAngleMin);
                lstColumnList.Add(DT_Results.FinalAngleMax);
                lstColumnList.Add(DT_Results.MeasuredUnit);
                lstColumnList.Add(DT_Results.BarCode1);
                lstColumnList.Add(DT_Results.BarCode2);
                lstColumnList.Add(DT_Results.BarCode3);
                lstColumnList.Add(DT_Results.BarCode4);
                lstColumnList.Add(DT_Results.TrasducerSerialNumber);
                lstColumnList.Add(DT_Results.BatchSize);
                lstColumnList.Add(DT_Results.MaxCoherentNOK);
                lstColumnList.Add(DT_Results.TransducerCalibration);
                lstColumnList.Add(DT_Results.TransducerType);
                lstColumnList.Add(DT_Results.TransducerSpan);
                lstColumnList.Add(DT_Results.TransducerSensitivity);
                lstColumnList.Add(DT_Results.TransducerCapacity);
                lstColumnList.Add(DT_Results.TransducerMinLoad);
                lstColumnList.Add(DT_Results.BatchID);
                lstColumnList.Add(DT_Results.DetailedStatus);
                lstColumnList.Add(DT_Results.MinPulseNumber);
                lstColumnList.Add(DT_Results.MaxPulseNumber);
                lstColumnList.Add(DT_Results.ActualPulseNumber);
                lstColumnList.Add(DT_Results.StatisticalID);
                lstColumnList.Add(DT_Results.DeviceType);
                lstColumnList.Add(DT_Results.ToolSerialNumber);
                lstColumnList.Add(DT_Results.StrategyDescr);
                lstColumnList.Add(DT_Results.UnitMeasureDescr);
                lstColumnList.Add(DT_Results.IsPSet);
                lstColumnList.Add(DT_Results.TransducerSpanDescr);
                lstColumnList.Add(DT_Results.DetailedStatusDescr);
                lstColumnList.Add(DT_Results.DeviceTypeDescr);
                lstColumnList.Add(DT_Results.TransducerTypeDescr);
                lstColumnList.Add(DT_Results.IsRemovedFromDevice);
                lstColumnList.Add(DT_Results.DeviceSerialNumber);

                // ResidualTorqueMax comes right after DeviceSerialNumber. Every later Results list
                // keeps it at that position and adds its new columns after it.
                lstColumnList.Add(DT_Results.ResidualTorqueMax);

                ColumnList.Add(DT_Results.TableName, lstColumnList);

                // The Curves list for Version_2_0_0 has 32 columns.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Curves.CurveID);
                lstColumnList.Add(DT_Curves.CurveNumber);
                lstColumnList.Add(DT_Curves.PSetMSName);
                lstColumnList.Add(DT_Curves.ToolSerialNumber);
                lstColumnList.Add(DT_Curves.BatchID);
                lstColumnList.Add(DT_Curves.DateTimeResult);
                lstColumnList.Add(DT_Curves.AllStatus);
                lstColumnList.Add(DT_Curves.TorqueStatus);
                lstColumnList.Add(DT_Curves.TorqueResult);
                lstColumnList.Add(DT_Curves.CycleStart);
                lstColumnList.Add(DT_Curves.FinalTorqueTarget);
                lstColumnList.Add(DT_Curves.FinalTorqueMin);
                lstColumnList.Add(DT_Curves.FinalTorqueMax);
                lstColumnList.Add(DT_Curves.AngleStatus);
                lstColumnList.Add(DT_Curves.AngleResult);
                lstColumnList.Add(DT_Curves.StartFinalAngle);
                lstColumnList.Add(DT_Curves.FinalTargetAngle);
                lstColumnList.Add(DT_Curves.FinalAngleMin);
                lstColumnList.Add(DT_Curves.FinalAngleMax);
                lstColumnList.Add(DT_Curves.StrategyID);
                lstColumnList.Add(DT_Curves.TorqueCoefficient);
                lstColumnList.Add(DT_Curves.AngleCoefficient);
                lstColumnList.Add(DT_Curves.MeasuredUnit);
                lstColumnList.Add(DT_Curves.BytesCurveLength);
                lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
                lstColumnList.Add(DT_Curves.DeviceResultID);
                lstColumnList.Add(DT_Curves.TimeIndex);
                lstColumnList.Add(DT_Curves.CountSample);
                lstColumnList.Add(DT_Curves.TimeSampling);
                lstColumnList.Add(DT_Curves.CurveData + "_String");

                // TransducerType stays 31st and ResidualTorqueMax follows it as 32nd. Results and
                // Curves gain ResidualTorqueMax in the same version.
                lstColumnList.Add(DT_Curves.TransducerType);
                lstColumnList.Add(DT_Curves.ResidualTorqueMax);
                ColumnList.Add(DT_Curves.TableName, lstColumnList);

                // Builds the Version_2_0_0 map from this block's dictionaries.
                objDatabaseMap = new DatabaseMap();
                // Keyed by the DataSet member Version_2_0_0.
                objDatabaseMap.Version = DatabaseManager.Instance.DataSet.Version_2_0_0;
                objDatabaseMap.TableList = TableList;
                objDatabaseMap.ColumnList = ColumnList;

                // The third Add of the call.
                _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion

            #region "VERSION 3.0.0"
                // Starts the Version_3_0_0 map. Only the Curves list changes, gaining three
                // columns, and the other eight tables match Version_2_0_0.
                ColumnList = new Dictionary<string, List<string>>();

                // The same nine queries once more. ToolStatus is still absent at this version.
                TableList = new Dictionary<string, string>();
                TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
                TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
                TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
                TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
                TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
                TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
                TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
                TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
                // The Curves query is the same text as before, conversion and alias included.
                TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);
                

                // Transducer columns are unchanged.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Transducer.TransducerId);
                lstColumnList.Add(DT_Transducer.Description);
                lstColumnList.Add(DT_Transducer.SerialNumber);
                lstColumnList.Add(DT_Transducer.Sensitivity);
                lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
                lstColumnList.Add(DT_Transducer.Type);
                lstColumnList.Add(DT_Transducer.MinLoad);
                lstColumnList.Add(DT_Transducer.CountPerRevolution);
                lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Transducer.ScaleFactor);
                lstColumnList.Add(DT_Transducer.IsCustomized);
                ColumnList.Add(DT_Transducer.TableName, lstColumnList);

                // Pset still has the 41 columns from Version_1_0_0.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Pset.Number);
                lstColumnList.Add(DT_Pset.Name);
                lstColumnList.Add(DT_Pset.StrategyId);
                lstColumnList.Add(DT_Pset.Min_Torque);
                lstColumnList.Add(DT_Pset.Max_Torque);
                lstColumnList.Add(DT_Pset.Cycle_Start);
                lstColumnList.Add(DT_Pset.Min_CM);
                lstColumnList.Add(DT_Pset.Min_CMK);
                lstColumnList.Add(DT_Pset.Target_Angle_Float);
                lstColumnList.Add(DT_Pset.General_Flag);
                lstColumnList.Add(DT_Pset.UnitOfMeasure);
                lstColumnList.Add(DT_Pset.TransducerSN);
                lstColumnList.Add(DT_Pset.FCut);
                lstColumnList.Add(DT_Pset.IThr);
                lstColumnList.Add(DT_Pset.IIThr);
                lstColumnList.Add(DT_Pset.EndTime);
                lstColumnList.Add(DT_Pset.PeakMin);
                lstColumnList.Add(DT_Pset.BatchStep);
                lstColumnList.Add(DT_Pset.BatchSize);
                lstColumnList.Add(DT_Pset.Min_Pulse);
                lstColumnList.Add(DT_Pset.Max_Pulse);
                lstColumnList.Add(DT_Pset.TorqueCoefficient);
                lstColumnList.Add(DT_Pset.StartFinalAngle);
                lstColumnList.Add(DT_Pset.Min_Angle);
                lstColumnList.Add(DT_Pset.Max_Angle);
                lstColumnList.Add(DT_Pset.Min_CM_Angle);
                lstColumnList.Add(DT_Pset.Min_CMK_Angle);
                lstColumnList.Add(DT_Pset.TestType);
                lstColumnList.Add(DT_Pset.BarCode);
                lstColumnList.Add(DT_Pset.BarCodeRequired);
                lstColumnList.Add(DT_Pset.ChangeScrew);
                lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.Target_Torque);
                lstColumnList.Add(DT_Pset.Target_Angle);
                lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
                lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
                lstColumnList.Add(DT_Pset.CycleAbortTime);
                lstColumnList.Add(DT_Pset.MeasureTorqueAt);
                lstColumnList.Add(DT_Pset.DeviceFamilyType);
                lstColumnList.Add(DT_Pset.NextCalibrationRequired);
                lstColumnList.Add(DT_Pset.NextCalibrationDate);
                ColumnList.Add(DT_Pset.TableName, lstColumnList);

                // Tool still has its original eight columns.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Tool.ToolId);
                lstColumnList.Add(DT_Tool.Type);
                lstColumnList.Add(DT_Tool.Description);
                lstColumnList.Add(DT_Tool.SerialNumber);
                lstColumnList.Add(DT_Tool.MinTorque);
                lstColumnList.Add(DT_Tool.MaxTorque);
                lstColumnList.Add(DT_Tool.UnitOfMeasure);
                lstColumnList.Add(DT_Tool.Target_Pulse);
                ColumnList.Add(DT_Tool.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Campaign.CampaignId);
                lstColumnList.Add(DT_Campaign.Name);
                lstColumnList.Add(DT_Campaign.Description);
                lstColumnList.Add(DT_Campaign.DeviceFamilyType);
                ColumnList.Add(DT_Campaign.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetTool.ToolId);
                lstColumnList.Add(DT_PsetTool.Number);
                lstColumnList.Add(DT_PsetTool.SequenceOrder);
                ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_PsetCampaign.CampaignId);
                lstColumnList.Add(DT_PsetCampaign.Number);
                lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
                ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

                lstColumnList = new List<string>();
                lstColumnList.Add(DT_ToolCampaign.CampaignId);
                lstColumnList.Add(DT_ToolCampaign.ToolId);
                lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
                ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

                // Results has the same 54 columns as Version_2_0_0.
                lstColumnList = new List<string>();

                lstColumnList.Add(DT_Results.ResultID);

                lstColumnList.Add(DT_Results.AllStatus);
                lstColumnList.Add(DT_Results.TorqueStatus);
                lstColumnList.Add(DT_Results.TorqueResult);
                lstColumnList.Add(DT_Results.AngleStatus);
                lstColumnList.Add(DT_Results.AngleResult);
                lstColumnList.Add(DT_Results.DateTimeResult);
                lstColumnList.Add(DT_Results.BatchNumber);
                lstColumnList.Add(DT_Results.PSetMSID);
                lstColumnList.Add(DT_Results.ToolNumber);
                lstColumnList.Add(DT_Results.PSetMSName);
                lstColumnList.Add(DT_Results.StrategyID);
                lstColumnList.Add(DT_Results.BatchStatus);
                lstColumnList.Add(DT_Results.CampaignID);
                lstColumnList.Add(DT_Results.CycleStart);
                lstColumnList.Add(DT_Results.FinalTorqueTarget);
                lstColumnList.Add(DT_Results.FinalTorqueMin);
                lstColumnList.Add(DT_Results.FinalTorqueMax);
                lstColumnList.Add(DT_Results.StartFinalAngle);
                lstColumnList.Add(DT_Results.FinalTargetAngle);
                lstColumnList.Add(DT_Results.FinalAngleMin);
                lstColumnList.Add(DT_Results.FinalAngleMax);
                lstColumnList.Add(DT_Results.MeasuredUnit);
                lstColumnList.Add(DT_Results.BarCode1);
                lstColumnList.Add(DT_Results.BarCode2);
                lstColumnList.Add(DT_Results.BarCode3);
                lstColumnList.Add(DT_Results.BarCode4);
                lstColumnList.Add(DT_Results.TrasducerSerialNumber);
                lstColumnList.Add(DT_Results.BatchSize);
                lstColumnList.Add(DT_Results.MaxCoherentNOK);
                lstColumnList.Add(DT_Results.TransducerCalibration);
                lstColumnList.Add(DT_Results.TransducerType);
                lstColumnList.Add(DT_Results.TransducerSpan);
                lstColumnList.Add(DT_Results.TransducerSensitivity);
                lstColumnList.Add(DT_Results.TransducerCapacity);
                lstColumnList.Add(DT_Results.TransducerMinLoad);
                lstColumnList.Add(DT_Results.BatchID);
                lstColumnList.Add(DT_Results.DetailedStatus);
                lstColumnList.Add(DT_Results.MinPulseNumber);
                lstColumnList.Add(DT_Results.MaxPulseNumber);
                lstColumnList.Add(DT_Results.ActualPulseNumber);
                lstColumnList.Add(DT_Results.StatisticalID);
                lstColumnList.Add(DT_Results.DeviceType);
                lstColumnList.Add(DT_Results.ToolSerialNumber);
                lstColumnList.Add(DT_Results.StrategyDescr);
                lstColumnList.Add(DT_Results.UnitMeasureDescr);
                lstColumnList.Add(DT_Results.IsPSet);
                lstColumnList.Add(DT_Results.TransducerSpanDescr);
                lstColumnList.Add(DT_Results.DetailedStatusDescr);
                lstColumnList.Add(DT_Results.DeviceTypeDescr);
                lstColumnList.Add(DT_Results.TransducerTypeDescr);
                lstColumnList.Add(DT_Results.IsRemovedFromDevice);
                lstColumnList.Add(DT_Results.DeviceSerialNumber);

                lstColumnList.Add(DT_Results.ResidualTorqueMax);

                ColumnList.Add(DT_Results.TableName, lstColumnList);

                // The Curves list for Version_3_0_0 has 35 columns.
                lstColumnList = new List<string>();
                lstColumnList.Add(DT_Curves.CurveID);
                lstColumnList.Add(DT_Curves.CurveNumber);
                lstColumnList.Add(DT_Curves.PSetMSName);
                lstColumnList.Add(DT_Curves.ToolSerialNumber);
                lstColumnList.Add(DT_Curves.BatchID);
                lstColumnList.Add(DT_Curves.DateTimeResult);
                lstColumnList.Add(DT_Curves.AllStatus);
                lstColumnList.Add(DT_Curves.TorqueStatus);
                lstColumnList.Add(DT_Curves.TorqueResult);
                lstColumnList.Add(DT_Curves.CycleStart);
                lstColumnList.Add(DT_Curves.FinalTorqueTarget);
                lstColumnList.Add(DT_Curves.FinalTorqueMin);
                lstColumnList.Add(DT_Curves.FinalTorqueMax);
                lstColumnList.Add(DT_Curves.AngleStatus);
                lstColumnList.Add(DT_Curves.AngleResult);
                lstColumnList.Add(DT_Curves.StartFinalAngle);
                lstColumnList.Add(DT_Curves.FinalTargetAngle);
                lstColumnList.Add(DT_Curves.FinalAngleMin);
                lstColumnList.Add(DT_Curves.FinalAngleMax);
                lstColumnList.Add(DT_Curves.StrategyID);
                lstColumnList.Add(DT_Curves.TorqueCoefficient);
                lstColumnList.Add(DT_Curves.AngleCoefficient);
                lstColumnList.Add(DT_Curves.MeasuredUnit);
                lstColumnList.Add(DT_Curves.BytesCurveLength);
                lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
                lstColumnList.Add(DT_Curves.DeviceResultID);
                lstColumnList.Add(DT_Curves.TimeIndex);
                lstColumnList.Add(DT_Curves.CountSample);
                lstColumnList.Add(DT_Curves.TimeSampling);
                lstColumnList.Add(DT_Curves.CurveData + "_String");

                lstColumnList.Add(DT_Curves.TransducerType);
                lstColumnList.Add(DT_Curves.ResidualTorqueMax);

                // TimeIndexAngle, AngleResultAt and DeviceType raise Curves from 32 to 35 columns.
                // Version_4_0_0 and Version_5_0_0 keep these 35 unchanged.
                lstColumnList.Add(DT_Curves.TimeIndexAngle);
                lstColumnList.Add(DT_Curves.AngleResultAt);
                lstColumnList.Add(DT_Curves.DeviceType);
                ColumnList.Add(DT_Curves.TableName, lstColumnList);

                // Builds the Version_3_0_0 map.
                objDatabaseMap = new DatabaseMap();
                // Keyed by the DataSet member Version_3_0_0.
                objDatabaseMap.Version = DatabaseManager.Instance.DataSet.Version_3_0_0;
                objDatabaseMap.TableList = TableList;
                objDatabaseMap.ColumnList = ColumnList;

                // The fourth Add of the call.
                _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion

            #region "VERSION 4.0.0"
            // Starts the Version_4_0_0 map, the first one with ten tables. It adds ToolStatus and
            // appends columns to Pset, Tool and Results, while Curves keeps its 35 columns.
            ColumnList = new Dictionary<string, List<string>>();

            // From here on TableList gets a tenth entry, and ColumnList must get a matching
            // ToolStatus key.
            TableList = new Dictionary<string, string>();
            
            TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
            TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
            TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
            TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
            TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
            TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
            TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
            TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
            TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);
            // ToolStatus rows are ordered by SerialNumber and then TransitionDate, so one serial
            // number's rows arrive together in TransitionDate order. Rows (B, d1), (A, d2), (A,
            // d1), with d1 sorting before d2, come back as (A, d1), (A, d2), (B, d1).
            TableList.Add(DT_ToolStatus.TableName, "select * from " + DT_ToolStatus.TableName + " order by " + DT_ToolStatus.SerialNumber + ", " + DT_ToolStatus.TransitionDate);


            // Transducer keeps its twelve columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Transducer.TransducerId);
            lstColumnList.Add(DT_Transducer.Description);
            lstColumnList.Add(DT_Transducer.SerialNumber);
            lstColumnList.Add(DT_Transducer.Sensitivity);
            lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
            lstColumnList.Add(DT_Transducer.Type);
            lstColumnList.Add(DT_Transducer.MinLoad);
            lstColumnList.Add(DT_Transducer.CountPerRevolution);
            lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.ScaleFactor);
            lstColumnList.Add(DT_Transducer.IsCustomized);
            ColumnList.Add(DT_Transducer.TableName, lstColumnList);

            // The Pset list for Version_4_0_0 has 47 columns: the 41 from Version_1_0_0 plus six.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Pset.Number);
            lstColumnList.Add(DT_Pset.Name);
            lstColumnList.Add(DT_Pset.StrategyId);
            lstColumnList.Add(DT_Pset.Min_Torque);
            lstColumnList.Add(DT_Pset.Max_Torque);
            lstColumnList.Add(DT_Pset.Cycle_Start);
            lstColumnList.Add(DT_Pset.Min_CM);
            lstColumnList.Add(DT_Pset.Min_CMK);
            lstColumnList.Add(DT_Pset.Target_Angle_Float);
            lstColumnList.Add(DT_Pset.General_Flag);
            lstColumnList.Add(DT_Pset.UnitOfMeasure);
            lstColumnList.Add(DT_Pset.TransducerSN);
            lstColumnList.Add(DT_Pset.FCut);
            lstColumnList.Add(DT_Pset.IThr);
            lstColumnList.Add(DT_Pset.IIThr);
            lstColumnList.Add(DT_Pset.EndTime);
            lstColumnList.Add(DT_Pset.PeakMin);
            lstColumnList.Add(DT_Pset.BatchStep);
            lstColumnList.Add(DT_Pset.BatchSize);
            lstColumnList.Add(DT_Pset.Min_Pulse);
            lstColumnList.Add(DT_Pset.Max_Pulse);
            lstColumnList.Add(DT_Pset.TorqueCoefficient);
            lstColumnList.Add(DT_Pset.StartFinalAngle);
            lstColumnList.Add(DT_Pset.Min_Angle);
            lstColumnList.Add(DT_Pset.Max_Angle);
            lstColumnList.Add(DT_Pset.Min_CM_Angle);
            lstColumnList.Add(DT_Pset.Min_CMK_Angle);
            lstColumnList.Add(DT_Pset.TestType);
            lstColumnList.Add(DT_Pset.BarCode);
            lstColumnList.Add(DT_Pset.BarCodeRequired);
            lstColumnList.Add(DT_Pset.ChangeScrew);
            lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.Target_Torque);
            lstColumnList.Add(DT_Pset.Target_Angle);
            lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
            lstColumnList.Add(DT_Pset.CycleAbortTime);
            lstColumnList.Add(DT_Pset.MeasureTorqueAt);
            lstColumnList.Add(DT_Pset.DeviceFamilyType);
            lstColumnList.Add(DT_Pset.NextCalibrationRequired);
            lstColumnList.Add(DT_Pset.NextCalibrationDate);

            // Six columns new at Version_4_0_0 are added after NextCalibrationDate: Identifier,
            // UtilizationMode, Class, Notes, StatisticType and Tolerance. That gives 41 + 6 = 47.
            lstColumnList.Add(DT_Pset.Identifier);
            lstColumnList.Add(DT_Pset.UtilizationMode);
            lstColumnList.Add(DT_Pset.Class);
            lstColumnList.Add(DT_Pset.Notes);
            lstColumnList.Add(DT_Pset.StatisticType);
            lstColumnList.Add(DT_Pset.Tolerance);

            ColumnList.Add(DT_Pset.TableName, lstColumnList);

            // The Tool list for Version_4_0_0 has 27 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Tool.ToolId);
            lstColumnList.Add(DT_Tool.Type);
            lstColumnList.Add(DT_Tool.Description);
            lstColumnList.Add(DT_Tool.SerialNumber);
            lstColumnList.Add(DT_Tool.MinTorque);
            lstColumnList.Add(DT_Tool.MaxTorque);
            lstColumnList.Add(DT_Tool.UnitOfMeasure);
            lstColumnList.Add(DT_Tool.Target_Pulse);

            // Nineteen columns, Identifier through DeviceFamilyType, follow Target_Pulse and take
            // Tool from 8 to 27 columns. Version_5_0_0 keeps these 27 unchanged.
            lstColumnList.Add(DT_Tool.Identifier);
            lstColumnList.Add(DT_Tool.Model);
            lstColumnList.Add(DT_Tool.Manufacturer);
            lstColumnList.Add(DT_Tool.Supplier);
            lstColumnList.Add(DT_Tool.Department);
            lstColumnList.Add(DT_Tool.Line);
            lstColumnList.Add(DT_Tool.Sector);
            lstColumnList.Add(DT_Tool.TargetTorque);
            lstColumnList.Add(DT_Tool.PurchaseDate);
            lstColumnList.Add(DT_Tool.PurchasePrice);
            lstColumnList.Add(DT_Tool.LastCheck);
            lstColumnList.Add(DT_Tool.NextCheck);
            lstColumnList.Add(DT_Tool.LastMaintenance);
            lstColumnList.Add(DT_Tool.NextMaintenance);
            lstColumnList.Add(DT_Tool.StatisticType);
            lstColumnList.Add(DT_Tool.BatchSize);
            lstColumnList.Add(DT_Tool.Status);
            lstColumnList.Add(DT_Tool.Notes);
            lstColumnList.Add(DT_Tool.DeviceFamilyType);

            ColumnList.Add(DT_Tool.TableName, lstColumnList);

            // Campaign keeps its four columns even though Pset and Tool grow.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Campaign.CampaignId);
            lstColumnList.Add(DT_Campaign.Name);
            lstColumnList.Add(DT_Campaign.Description);
            lstColumnList.Add(DT_Campaign.DeviceFamilyType);
            ColumnList.Add(DT_Campaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetTool.ToolId);
            lstColumnList.Add(DT_PsetTool.Number);
            lstColumnList.Add(DT_PsetTool.SequenceOrder);
            ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetCampaign.CampaignId);
            lstColumnList.Add(DT_PsetCampaign.Number);
            lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
            ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolCampaign.CampaignId);
            lstColumnList.Add(DT_ToolCampaign.ToolId);
            lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
            ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

            // The Results list for Version_4_0_0 has 67 columns.
            lstColumnList = new List<string>();

            lstColumnList.Add(DT_Results.ResultID);

            lstColumnList.Add(DT_Results.AllStatus);
            lstColumnList.Add(DT_Results.TorqueStatus);
            lstColumnList.Add(DT_Results.TorqueResult);
            lstColumnList.Add(DT_Results.AngleStatus);
            lstColumnList.Add(DT_Results.AngleResult);
            lstColumnList.Add(DT_Results.DateTimeResult);
            lstColumnList.Add(DT_Results.BatchNumber);
            lstColumnList.Add(DT_Results.PSetMSID);
            lstColumnList.Add(DT_Results.ToolNumber);
            lstColumnList.Add(DT_Results.PSetMSName);
            lstColumnList.Add(DT_Results.StrategyID);
            lstColumnList.Add(DT_Results.BatchStatus);
            lstColumnList.Add(DT_Results.CampaignID);
            lstColumnList.Add(DT_Results.CycleStart);
            lstColumnList.Add(DT_Results.FinalTorqueTarget);
            lstColumnList.Add(DT_Results.FinalTorqueMin);
            lstColumnList.Add(DT_Results.FinalTorqueMax);
            lstColumnList.Add(DT_Results.StartFinalAngle);
            lstColumnList.Add(DT_Results.FinalTargetAngle);
            lstColumnList.Add(DT_Results.FinalAngleMin);
            lstColumnList.Add(DT_Results.FinalAngleMax);
            lstColumnList.Add(DT_Results.MeasuredUnit);
            lstColumnList.Add(DT_Results.BarCode1);
            lstColumnList.Add(DT_Results.BarCode2);
            lstColumnList.Add(DT_Results.BarCode3);
            lstColumnList.Add(DT_Results.BarCode4);
            lstColumnList.Add(DT_Results.TrasducerSerialNumber);
            lstColumnList.Add(DT_Results.BatchSize);
            lstColumnList.Add(DT_Results.MaxCoherentNOK);
            lstColumnList.Add(DT_Results.TransducerCalibration);
            lstColumnList.Add(DT_Results.TransducerType);
            lstColumnList.Add(DT_Results.TransducerSpan);
            lstColumnList.Add(DT_Results.TransducerSensitivity);
            lstColumnList.Add(DT_Results.TransducerCapacity);
            lstColumnList.Add(DT_Results.TransducerMinLoad);
            lstColumnList.Add(DT_Results.BatchID);
            lstColumnList.Add(DT_Results.DetailedStatus);
            lstColumnList.Add(DT_Results.MinPulseNumber);
            lstColumnList.Add(DT_Results.MaxPulseNumber);
            lstColumnList.Add(DT_Results.ActualPulseNumber);
            lstColumnList.Add(DT_Results.StatisticalID);
            lstColumnList.Add(DT_Results.DeviceType);
            lstColumnList.Add(DT_Results.ToolSerialNumber);
            lstColumnList.Add(DT_Results.StrategyDescr);
            lstColumnList.Add(DT_Results.UnitMeasureDescr);
            lstColumnList.Add(DT_Results.IsPSet);
            lstColumnList.Add(DT_Results.TransducerSpanDescr);
            lstColumnList.Add(DT_Results.DetailedStatusDescr);
            lstColumnList.Add(DT_Results.DeviceTypeDescr);
            lstColumnList.Add(DT_Results.TransducerTypeDescr);
            lstColumnList.Add(DT_Results.IsRemovedFromDevice);
            lstColumnList.Add(DT_Results.DeviceSerialNumber);

            lstColumnList.Add(DT_Results.ResidualTorqueMax);

            // Thirteen columns, TestGroupID through MinCMK, follow ResidualTorqueMax: 54 + 13 =
            // 67. Several carry a Tool prefix on the names of Tool columns added in this same
            // version, such as ToolModel beside Tool's Model.
            lstColumnList.Add(DT_Results.TestGroupID);
            lstColumnList.Add(DT_Results.StatisticType);
            lstColumnList.Add(DT_Results.ToolDescription);
            lstColumnList.Add(DT_Results.ToolIdentifier);
            lstColumnList.Add(DT_Results.ToolModel);
            lstColumnList.Add(DT_Results.ToolManufacturer);
            lstColumnList.Add(DT_Results.ToolSupplier);
            lstColumnList.Add(DT_Results.ToolDepartment);
            lstColumnList.Add(DT_Results.ToolLine);
            lstColumnList.Add(DT_Results.ToolSector);
            lstColumnList.Add(DT_Results.Tolerance);
            lstColumnList.Add(DT_Results.MinCM);
            lstColumnList.Add(DT_Results.MinCMK);

            ColumnList.Add(DT_Results.TableName, lstColumnList);

            // Curves keeps the 35 columns from Version_3_0_0.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Curves.CurveID);
            lstColumnList.Add(DT_Curves.CurveNumber);
            lstColumnList.Add(DT_Curves.PSetMSName);
            lstColumnList.Add(DT_Curves.ToolSerialNumber);
            lstColumnList.Add(DT_Curves.BatchID);
            lstColumnList.Add(DT_Curves.DateTimeResult);
            lstColumnList.Add(DT_Curves.AllStatus);
            lstColumnList.Add(DT_Curves.TorqueStatus);
            lstColumnList.Add(DT_Curves.TorqueResult);
            lstColumnList.Add(DT_Curves.CycleStart);
            lstColumnList.Add(DT_Curves.FinalTorqueTarget);
            lstColumnList.Add(DT_Curves.FinalTorqueMin);
            lstColumnList.Add(DT_Curves.FinalTorqueMax);
            lstColumnList.Add(DT_Curves.AngleStatus);
            lstColumnList.Add(DT_Curves.AngleResult);
            lstColumnList.Add(DT_Curves.StartFinalAngle);
            lstColumnList.Add(DT_Curves.FinalTargetAngle);
            lstColumnList.Add(DT_Curves.FinalAngleMin);
            lstColumnList.Add(DT_Curves.FinalAngleMax);
            lstColumnList.Add(DT_Curves.StrategyID);
            lstColumnList.Add(DT_Curves.TorqueCoefficient);
            lstColumnList.Add(DT_Curves.AngleCoefficient);
            lstColumnList.Add(DT_Curves.MeasuredUnit);
            lstColumnList.Add(DT_Curves.BytesCurveLength);
            lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
            lstColumnList.Add(DT_Curves.DeviceResultID);
            lstColumnList.Add(DT_Curves.TimeIndex);
            lstColumnList.Add(DT_Curves.CountSample);
            lstColumnList.Add(DT_Curves.TimeSampling);
            lstColumnList.Add(DT_Curves.CurveData + "_String");

            lstColumnList.Add(DT_Curves.TransducerType);
            lstColumnList.Add(DT_Curves.ResidualTorqueMax);

            lstColumnList.Add(DT_Curves.TimeIndexAngle);
            lstColumnList.Add(DT_Curves.AngleResultAt);
            lstColumnList.Add(DT_Curves.DeviceType);
            ColumnList.Add(DT_Curves.TableName, lstColumnList);

            // The ToolStatus list starts with SerialNumber and TransitionDate, the two sort keys
            // of its query, followed by Status and Notes. This four-column list stays unchanged
            // through Version_7_0_0.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolStatus.SerialNumber);
            lstColumnList.Add(DT_ToolStatus.TransitionDate);
            lstColumnList.Add(DT_ToolStatus.Status);
            lstColumnList.Add(DT_ToolStatus.Notes);
            // Gives the new ToolStatus query its column list, so both dictionaries now have the
            // same ten keys.
            ColumnList.Add(DT_ToolStatus.TableName, lstColumnList);



            // Builds the Version_4_0_0 map.
            objDatabaseMap = new DatabaseMap();
            // Keyed by the DataSet member Version_4_0_0.
            objDatabaseMap.Version = DatabaseManager.Instance.DataSet.Version_4_0_0;
            objDatabaseMap.TableList = TableList;
            objDatabaseMap.ColumnList = ColumnList;

            // The fifth Add of the call.
            _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion

            #region "VERSION 5.0.0"
            // Starts the Version_5_0_0 map. It differs from Version_4_0_0 only in the Pset list,
            // which gains six tolerance columns.
            ColumnList = new Dictionary<string, List<string>>();

            // The same ten queries as Version_4_0_0.
            TableList = new Dictionary<string, string>();

            TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
            TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
            TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
            TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
            TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
            TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
            TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
            TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
            TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);
            // The ToolStatus query is repeated with the same two-key ordering.
            TableList.Add(DT_ToolStatus.TableName, "select * from " + DT_ToolStatus.TableName + " order by " + DT_ToolStatus.SerialNumber + ", " + DT_ToolStatus.TransitionDate);


            // Transducer keeps its twelve columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Transducer.TransducerId);
            lstColumnList.Add(DT_Transducer.Description);
            lstColumnList.Add(DT_Transducer.SerialNumber);
            lstColumnList.Add(DT_Transducer.Sensitivity);
            lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
            lstColumnList.Add(DT_Transducer.Type);
            lstColumnList.Add(DT_Transducer.MinLoad);
            lstColumnList.Add(DT_Transducer.CountPerRevolution);
            lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.ScaleFactor);
            lstColumnList.Add(DT_Transducer.IsCustomized);
            ColumnList.Add(DT_Transducer.TableName, lstColumnList);

            // The Pset list for Version_5_0_0 has 53 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Pset.Number);
            lstColumnList.Add(DT_Pset.Name);
            lstColumnList.Add(DT_Pset.StrategyId);
            lstColumnList.Add(DT_Pset.Min_Torque);
            lstColumnList.Add(DT_Pset.Max_Torque);
            lstColumnList.Add(DT_Pset.Cycle_Start);
            lstColumnList.Add(DT_Pset.Min_CM);
            lstColumnList.Add(DT_Pset.Min_CMK);
            lstColumnList.Add(DT_Pset.Target_Angle_Float);
            lstColumnList.Add(DT_Pset.General_Flag);
            lstColumnList.Add(DT_Pset.UnitOfMeasure);
            lstColumnList.Add(DT_Pset.TransducerSN);
            lstColumnList.Add(DT_Pset.FCut);
            lstColumnList.Add(DT_Pset.IThr);
            lstColumnList.Add(DT_Pset.IIThr);
            lstColumnList.Add(DT_Pset.EndTime);
            lstColumnList.Add(DT_Pset.PeakMin);
            lstColumnList.Add(DT_Pset.BatchStep);
            lstColumnList.Add(DT_Pset.BatchSize);
            lstColumnList.Add(DT_Pset.Min_Pulse);
            lstColumnList.Add(DT_Pset.Max_Pulse);
            lstColumnList.Add(DT_Pset.TorqueCoefficient);
            lstColumnList.Add(DT_Pset.StartFinalAngle);
            lstColumnList.Add(DT_Pset.Min_Angle);
            lstColumnList.Add(DT_Pset.Max_Angle);
            lstColumnList.Add(DT_Pset.Min_CM_Angle);
            lstColumnList.Add(DT_Pset.Min_CMK_Angle);
            lstColumnList.Add(DT_Pset.TestType);
            lstColumnList.Add(DT_Pset.BarCode);
            lstColumnList.Add(DT_Pset.BarCodeRequired);
            lstColumnList.Add(DT_Pset.ChangeScrew);
            lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.Target_Torque);
            lstColumnList.Add(DT_Pset.Target_Angle);
            lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
            lstColumnList.Add(DT_Pset.CycleAbortTime);
            lstColumnList.Add(DT_Pset.MeasureTorqueAt);
            lstColumnList.Add(DT_Pset.DeviceFamilyType);
            lstColumnList.Add(DT_Pset.NextCalibrationRequired);
            lstColumnList.Add(DT_Pset.NextCalibrationDate);

            lstColumnList.Add(DT_Pset.Identifier);
            lstColumnList.Add(DT_Pset.UtilizationMode);
            lstColumnList.Add(DT_Pset.Class);
            lstColumnList.Add(DT_Pset.Notes);
            lstColumnList.Add(DT_Pset.StatisticType);
            lstColumnList.Add(DT_Pset.Tolerance);

            // Six tolerance columns follow Tolerance: value, percentage and type for torque, then
            // the same three for angle. That gives 47 + 6 = 53, and the Pset list stays at these
            // 53 columns through Version_7_0_0.
            lstColumnList.Add(DT_Pset.ToleranceTorqueValue);
            lstColumnList.Add(DT_Pset.ToleranceTorquePercentage);
            lstColumnList.Add(DT_Pset.ToleranceTorqueType);
            lstColumnList.Add(DT_Pset.ToleranceAngleValue);
            lstColumnList.Add(DT_Pset.ToleranceAnglePercentage);
            lstColumnList.Add(DT_Pset.ToleranceAngleType);

            ColumnList.Add(DT_Pset.TableName, lstColumnList);

            // Tool keeps the 27 columns from Version_4_0_0.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Tool.ToolId);
            lstColumnList.Add(DT_Tool.Type);
            lstColumnList.Add(DT_Tool.Description);
            lstColumnList.Add(DT_Tool.SerialNumber);
            lstColumnList.Add(DT_Tool.MinTorque);
            lstColumnList.Add(DT_Tool.MaxTorque);
            lstColumnList.Add(DT_Tool.UnitOfMeasure);
            lstColumnList.Add(DT_Tool.Target_Pulse);

            lstColumnList.Add(DT_Tool.Identifier);
            lstColumnList.Add(DT_Tool.Model);
            lstColumnList.Add(DT_Tool.Manufacturer);
            lstColumnList.Add(DT_Tool.Supplier);
            lstColumnList.Add(DT_Tool.Department);
            lstColumnList.Add(DT_Tool.Line);
            lstColumnList.Add(DT_Tool.Sector);
            lstColumnList.Add(DT_Tool.TargetTorque);
            lstColumnList.Add(DT_Tool.PurchaseDate);
            lstColumnList.Add(DT_Tool.PurchasePrice);
            lstColumnList.Add(DT_Tool.LastCheck);
            lstColumnList.Add(DT_Tool.NextCheck);
            lstColumnList.Add(DT_Tool.LastMaintenance);
            lstColumnList.Add(DT_Tool.NextMaintenance);
            lstColumnList.Add(DT_Tool.StatisticType);
            lstColumnList.Add(DT_Tool.BatchSize);
            lstColumnList.Add(DT_Tool.Status);
            lstColumnList.Add(DT_Tool.Notes);
            lstColumnList.Add(DT_Tool.DeviceFamilyType);

            ColumnList.Add(DT_Tool.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Campaign.CampaignId);
            lstColumnList.Add(DT_Campaign.Name);
            lstColumnList.Add(DT_Campaign.Description);
            lstColumnList.Add(DT_Campaign.DeviceFamilyType);
            ColumnList.Add(DT_Campaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetTool.ToolId);
            lstColumnList.Add(DT_PsetTool.Number);
            lstColumnList.Add(DT_PsetTool.SequenceOrder);
            ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetCampaign.CampaignId);
            lstColumnList.Add(DT_PsetCampaign.Number);
            lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
            ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolCampaign.CampaignId);
            lstColumnList.Add(DT_ToolCampaign.ToolId);
            lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
            ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

            // Results keeps the 67 columns from Version_4_0_0.
            lstColumnList = new List<string>();

            lstColumnList.Add(DT_Results.ResultID);

            lstColumnList.Add(DT_Results.AllStatus);
            lstColumnList.Add(DT_Results.TorqueStatus);
            lstColumnList.Add(DT_Results.TorqueResult);
            lstColumnList.Add(DT_Results.AngleStatus);
            lstColumnList.Add(DT_Results.AngleResult);
            lstColumnList.Add(DT_Results.DateTimeResult);
            lstColumnList.Add(DT_Results.BatchNumber);
            lstColumnList.Add(DT_Results.PSetMSID);
            lstColumnList.Add(DT_Results.ToolNumber);
            lstColumnList.Add(DT_Results.PSetMSName);
            lstColumnList.Add(DT_Results.StrategyID);
            lstColumnList.Add(DT_Results.BatchStatus);
            lstColumnList.Add(DT_Results.CampaignID);
            lstColumnList.Add(DT_Results.CycleStart);
            lstColumnList.Add(DT_Results.FinalTorqueTarget);
            lstColumnList.Add(DT_Results.FinalTorqueMin);
            lstColumnList.Add(DT_Results.FinalTorqueMax);
            lstColumnList.Add(DT_Results.StartFinalAngle);
            lstColumnList.Add(DT_Results.FinalTargetAngle);
            lstColumnList.Add(DT_Results.FinalAngleMin);
            lstColumnList.Add(DT_Results.FinalAngleMax);
            lstColumnList.Add(DT_Results.MeasuredUnit);
            lstColumnList.Add(DT_Results.BarCode1);
            lstColumnList.Add(DT_Results.BarCode2);
            lstColumnList.Add(DT_Results.BarCode3);
            lstColumnList.Add(DT_Results.BarCode4);
            lstColumnList.Add(DT_Results.TrasducerSerialNumber);
            lstColumnList.Add(DT_Results.BatchSize);
            lstColumnList.Add(DT_Results.MaxCoherentNOK);
            lstColumnList.Add(DT_Results.TransducerCalibration);
            lstColumnList.Add(DT_Results.TransducerType);
            lstColumnList.Add(DT_Results.TransducerSpan);
            lstColumnList.Add(DT_Results.TransducerSensitivity);
            lstColumnList.Add(DT_Results.TransducerCapacity);
            lstColumnList.Add(DT_Results.TransducerMinLoad);
            lstColumnList.Add(DT_Results.BatchID);
            lstColumnList.Add(DT_Results.DetailedStatus);
            lstColumnList.Add(DT_Results.MinPulseNumber);
            lstColumnList.Add(DT_Results.MaxPulseNumber);
            lstColumnList.Add(DT_Results.ActualPulseNumber);
            lstColumnList.Add(DT_Results.StatisticalID);
            lstColumnList.Add(DT_Results.DeviceType);
            lstColumnList.Add(DT_Results.ToolSerialNumber);
            lstColumnList.Add(DT_Results.StrategyDescr);
            lstColumnList.Add(DT_Results.UnitMeasureDescr);
            lstColumnList.Add(DT_Results.IsPSet);
            lstColumnList.Add(DT_Results.TransducerSpanDescr);
            lstColumnList.Add(DT_Results.DetailedStatusDescr);
            lstColumnList.Add(DT_Results.DeviceTypeDescr);
            lstColumnList.Add(DT_Results.TransducerTypeDescr);
            lstColumnList.Add(DT_Results.IsRemovedFromDevice);
            lstColumnList.Add(DT_Results.DeviceSerialNumber);

            lstColumnList.Add(DT_Results.ResidualTorqueMax);

            lstColumnList.Add(DT_Results.TestGroupID);
            lstColumnList.Add(DT_Results.StatisticType);
            lstColumnList.Add(DT_Results.ToolDescription);
            lstColumnList.Add(DT_Results.ToolIdentifier);
            lstColumnList.Add(DT_Results.ToolModel);
            lstColumnList.Add(DT_Results.ToolManufacturer);
            lstColumnList.Add(DT_Results.ToolSupplier);
            lstColumnList.Add(DT_Results.ToolDepartment);
            lstColumnList.Add(DT_Results.ToolLine);
            lstColumnList.Add(DT_Results.ToolSector);
            lstColumnList.Add(DT_Results.Tolerance);
            lstColumnList.Add(DT_Results.MinCM);
            lstColumnList.Add(DT_Results.MinCMK);

            ColumnList.Add(DT_Results.TableName, lstColumnList);

            // Curves keeps its 35 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Curves.CurveID);
            lstColumnList.Add(DT_Curves.CurveNumber);
            lstColumnList.Add(DT_Curves.PSetMSName);
            lstColumnList.Add(DT_Curves.ToolSerialNumber);
            lstColumnList.Add(DT_Curves.BatchID);
            lstColumnList.Add(DT_Curves.DateTimeResult);
            lstColumnList.Add(DT_Curves.AllStatus);
            lstColumnList.Add(DT_Curves.TorqueStatus);
            lstColumnList.Add(DT_Curves.TorqueResult);
            lstColumnList.Add(DT_Curves.CycleStart);
            lstColumnList.Add(DT_Curves.FinalTorqueTarget);
            lstColumnList.Add(DT_Curves.FinalTorqueMin);
            lstColumnList.Add(DT_Curves.FinalTorqueMax);
            lstColumnList.Add(DT_Curves.AngleStatus);
            lstColumnList.Add(DT_Curves.AngleResult);
            lstColumnList.Add(DT_Curves.StartFinalAngle);
            lstColumnList.Add(DT_Curves.FinalTargetAngle);
            lstColumnList.Add(DT_Curves.FinalAngleMin);
            lstColumnList.Add(DT_Curves.FinalAngleMax);
            lstColumnList.Add(DT_Curves.StrategyID);
            lstColumnList.Add(DT_Curves.TorqueCoefficient);
            lstColumnList.Add(DT_Curves.AngleCoefficient);
            lstColumnList.Add(DT_Curves.MeasuredUnit);
            lstColumnList.Add(DT_Curves.BytesCurveLength);
            lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
            lstColumnList.Add(DT_Curves.DeviceResultID);
            lstColumnList.Add(DT_Curves.TimeIndex);
            lstColumnList.Add(DT_Curves.CountSample);
            lstColumnList.Add(DT_Curves.TimeSampling);
            lstColumnList.Add(DT_Curves.CurveData + "_String");

            lstColumnList.Add(DT_Curves.TransducerType);
            lstColumnList.Add(DT_Curves.ResidualTorqueMax);

            lstColumnList.Add(DT_Curves.TimeIndexAngle);
            lstColumnList.Add(DT_Curves.AngleResultAt);
            lstColumnList.Add(DT_Curves.DeviceType);

            ColumnList.Add(DT_Curves.TableName, lstColumnList);

            // ToolStatus keeps its four columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolStatus.SerialNumber);
            lstColumnList.Add(DT_ToolStatus.TransitionDate);
            lstColumnList.Add(DT_ToolStatus.Status);
            lstColumnList.Add(DT_ToolStatus.Notes);
            ColumnList.Add(DT_ToolStatus.TableName, lstColumnList);


            // Builds the Version_5_0_0 map.
            objDatabaseMap = new DatabaseMap();
            // Keyed by the DataSet member Version_5_0_0.
            objDatabaseMap.Version = DatabaseManager.Instance.DataSet.Version_5_0_0;
            objDatabaseMap.TableList = TableList;
            objDatabaseMap.ColumnList = ColumnList;

            // The sixth Add of the call.
            _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion


            #region "VERSION 6.0.0"
            // Starts the Version_6_0_0 map. Tool gains five columns, and Results and Curves each
            // gain LoadKCoefficient and LoadResult. The other tables match Version_5_0_0.
            ColumnList = new Dictionary<string, List<string>>();

            // The same ten queries again.
            TableList = new Dictionary<string, string>();

            TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
            TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
            TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
            TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
            TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
            TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
            TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
            TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
            TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);
            TableList.Add(DT_ToolStatus.TableName, "select * from " + DT_ToolStatus.TableName + " order by " + DT_ToolStatus.SerialNumber + ", " + DT_ToolStatus.TransitionDate);


            // Transducer keeps its twelve columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Transducer.TransducerId);
            lstColumnList.Add(DT_Transducer.Description);
            lstColumnList.Add(DT_Transducer.SerialNumber);
            lstColumnList.Add(DT_Transducer.Sensitivity);
            lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
            lstColumnList.Add(DT_Transducer.Type);
            lstColumnList.Add(DT_Transducer.MinLoad);
            lstColumnList.Add(DT_Transducer.CountPerRevolution);
            lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.ScaleFactor);
            lstColumnList.Add(DT_Transducer.IsCustomized);
            ColumnList.Add(DT_Transducer.TableName, lstColumnList);

            // Pset keeps the 53 columns from Version_5_0_0.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Pset.Number);
            lstColumnList.Add(DT_Pset.Name);
            lstColumnList.Add(DT_Pset.StrategyId);
            lstColumnList.Add(DT_Pset.Min_Torque);
            lstColumnList.Add(DT_Pset.Max_Torque);
            lstColumnList.Add(DT_Pset.Cycle_Start);
            lstColumnList.Add(DT_Pset.Min_CM);
            lstColumnList.Add(DT_Pset.Min_CMK);
            lstColumnList.Add(DT_Pset.Target_Angle_Float);
            lstColumnList.Add(DT_Pset.General_Flag);
            lstColumnList.Add(DT_Pset.UnitOfMeasure);
            lstColumnList.Add(DT_Pset.TransducerSN);
            lstColumnList.Add(DT_Pset.FCut);
            lstColumnList.Add(DT_Pset.IThr);
            lstColumnList.Add(DT_Pset.IIThr);
            lstColumnList.Add(DT_Pset.EndTime);
            lstColumnList.Add(DT_Pset.PeakMin);
            lstColumnList.Add(DT_Pset.BatchStep);
            lstColumnList.Add(DT_Pset.BatchSize);
            lstColumnList.Add(DT_Pset.Min_Pulse);
            lstColumnList.Add(DT_Pset.Max_Pulse);
            lstColumnList.Add(DT_Pset.TorqueCoefficient);
            lstColumnList.Add(DT_Pset.StartFinalAngle);
            lstColumnList.Add(DT_Pset.Min_Angle);
            lstColumnList.Add(DT_Pset.Max_Angle);
            lstColumnList.Add(DT_Pset.Min_CM_Angle);
            lstColumnList.Add(DT_Pset.Min_CMK_Angle);
            lstColumnList.Add(DT_Pset.TestType);
            lstColumnList.Add(DT_Pset.BarCode);
            lstColumnList.Add(DT_Pset.BarCodeRequired);
            lstColumnList.Add(DT_Pset.ChangeScrew);
            lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.Target_Torque);
            lstColumnList.Add(DT_Pset.Target_Angle);
            lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
            lstColumnList.Add(DT_Pset.CycleAbortTime);
            lstColumnList.Add(DT_Pset.MeasureTorqueAt);
            lstColumnList.Add(DT_Pset.DeviceFamilyType);
            lstColumnList.Add(DT_Pset.NextCalibrationRequired);
            lstColumnList.Add(DT_Pset.NextCalibrationDate);

            lstColumnList.Add(DT_Pset.Identifier);
            lstColumnList.Add(DT_Pset.UtilizationMode);
            lstColumnList.Add(DT_Pset.Class);
            lstColumnList.Add(DT_Pset.Notes);
            lstColumnList.Add(DT_Pset.StatisticType);
            lstColumnList.Add(DT_Pset.Tolerance);

            lstColumnList.Add(DT_Pset.ToleranceTorqueValue);
            lstColumnList.Add(DT_Pset.ToleranceTorquePercentage);
            lstColumnList.Add(DT_Pset.ToleranceTorqueType);
            lstColumnList.Add(DT_Pset.ToleranceAngleValue);
            lstColumnList.Add(DT_Pset.ToleranceAnglePercentage);
            lstColumnList.Add(DT_Pset.ToleranceAngleType);

            ColumnList.Add(DT_Pset.TableName, lstColumnList);

            // The Tool list for Version_6_0_0 has 32 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Tool.ToolId);
            lstColumnList.Add(DT_Tool.Type);
            lstColumnList.Add(DT_Tool.Description);
            lstColumnList.Add(DT_Tool.SerialNumber);
            lstColumnList.Add(DT_Tool.MinTorque);
            lstColumnList.Add(DT_Tool.MaxTorque);
            lstColumnList.Add(DT_Tool.UnitOfMeasure);
            lstColumnList.Add(DT_Tool.Target_Pulse);

            lstColumnList.Add(DT_Tool.Identifier);
            lstColumnList.Add(DT_Tool.Model);
            lstColumnList.Add(DT_Tool.Manufacturer);
            lstColumnList.Add(DT_Tool.Supplier);
            lstColumnList.Add(DT_Tool.Department);
            lstColumnList.Add(DT_Tool.Line);
            lstColumnList.Add(DT_Tool.Sector);
            lstColumnList.Add(DT_Tool.TargetTorque);
            lstColumnList.Add(DT_Tool.PurchaseDate);
            lstColumnList.Add(DT_Tool.PurchasePrice);
            lstColumnList.Add(DT_Tool.LastCheck);
            lstColumnList.Add(DT_Tool.NextCheck);
            lstColumnList.Add(DT_Tool.LastMaintenance);
            lstColumnList.Add(DT_Tool.NextMaintenance);
            lstColumnList.Add(DT_Tool.StatisticType);
            lstColumnList.Add(DT_Tool.BatchSize);
            lstColumnList.Add(DT_Tool.Status);
            lstColumnList.Add(DT_Tool.Notes);
            lstColumnList.Add(DT_Tool.DeviceFamilyType);

            // Five columns after DeviceFamilyType, Speed through ControllerSerialNumber, take Tool
            // from 27 to 32. Version_7_0_0 keeps this list unchanged.
            lstColumnList.Add(DT_Tool.Speed);
            lstColumnList.Add(DT_Tool.CalibrationValue);
            lstColumnList.Add(DT_Tool.ControllerModel);
            lstColumnList.Add(DT_Tool.ControllerManufacturer);
            lstColumnList.Add(DT_Tool.ControllerSerialNumber);

            ColumnList.Add(DT_Tool.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Campaign.CampaignId);
            lstColumnList.Add(DT_Campaign.Name);
            lstColumnList.Add(DT_Campaign.Description);
            lstColumnList.Add(DT_Campaign.DeviceFamilyType);
            ColumnList.Add(DT_Campaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetTool.ToolId);
            lstColumnList.Add(DT_PsetTool.Number);
            lstColumnList.Add(DT_PsetTool.SequenceOrder);
            ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetCampaign.CampaignId);
            lstColumnList.Add(DT_PsetCampaign.Number);
            lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
            ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolCampaign.CampaignId);
            lstColumnList.Add(DT_ToolCampaign.ToolId);
            lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
            ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

            // The Results list for Version_6_0_0 has 69 columns.
            lstColumnList = new List<string>();

            lstColumnList.Add(DT_Results.ResultID);

            lstColumnList.Add(DT_Results.AllStatus);
            lstColumnList.Add(DT_Results.TorqueStatus);
            lstColumnList.Add(DT_Results.TorqueResult);
            lstColumnList.Add(DT_Results.AngleStatus);
            lstColumnList.Add(DT_Results.AngleResult);
            lstColumnList.Add(DT_Results.DateTimeResult);
            lstColumnList.Add(DT_Results.BatchNumber);
            lstColumnList.Add(DT_Results.PSetMSID);
            lstColumnList.Add(DT_Results.ToolNumber);
            lstColumnList.Add(DT_Results.PSetMSName);
            lstColumnList.Add(DT_Results.StrategyID);
            lstColumnList.Add(DT_Results.BatchStatus);
            lstColumnList.Add(DT_Results.CampaignID);
            lstColumnList.Add(DT_Results.CycleStart);
            lstColumnList.Add(DT_Results.FinalTorqueTarget);
            lstColumnList.Add(DT_Results.FinalTorqueMin);
            lstColumnList.Add(DT_Results.FinalTorqueMax);
            lstColumnList.Add(DT_Results.StartFinalAngle);
            lstColumnList.Add(DT_Results.FinalTargetAngle);
            lstColumnList.Add(DT_Results.FinalAngleMin);
            lstColumnList.Add(DT_Results.FinalAngleMax);
            lstColumnList.Add(DT_Results.MeasuredUnit);
            lstColumnList.Add(DT_Results.BarCode1);
            lstColumnList.Add(DT_Results.BarCode2);
            lstColumnList.Add(DT_Results.BarCode3);
            lstColumnList.Add(DT_Results.BarCode4);
            lstColumnList.Add(DT_Results.TrasducerSerialNumber);
            lstColumnList.Add(DT_Results.BatchSize);
            lstColumnList.Add(DT_Results.MaxCoherentNOK);
            lstColumnList.Add(DT_Results.TransducerCalibration);
            lstColumnList.Add(DT_Results.TransducerType);
            lstColumnList.Add(DT_Results.TransducerSpan);
            lstColumnList.Add(DT_Results.TransducerSensitivity);
            lstColumnList.Add(DT_Results.TransducerCapacity);
            lstColumnList.Add(DT_Results.TransducerMinLoad);
            lstColumnList.Add(DT_Results.BatchID);
            lstColumnList.Add(DT_Results.DetailedStatus);
            lstColumnList.Add(DT_Results.MinPulseNumber);
            lstColumnList.Add(DT_Results.MaxPulseNumber);
            lstColumnList.Add(DT_Results.ActualPulseNumber);
            lstColumnList.Add(DT_Results.StatisticalID);
            lstColumnList.Add(DT_Results.DeviceType);
            lstColumnList.Add(DT_Results.ToolSerialNumber);
            lstColumnList.Add(DT_Results.StrategyDescr);
            lstColumnList.Add(DT_Results.UnitMeasureDescr);
            lstColumnList.Add(DT_Results.IsPSet);
            lstColumnList.Add(DT_Results.TransducerSpanDescr);
            lstColumnList.Add(DT_Results.DetailedStatusDescr);
            lstColumnList.Add(DT_Results.DeviceTypeDescr);
            lstColumnList.Add(DT_Results.TransducerTypeDescr);
            lstColumnList.Add(DT_Results.IsRemovedFromDevice);
            lstColumnList.Add(DT_Results.DeviceSerialNumber);

            lstColumnList.Add(DT_Results.ResidualTorqueMax);

            lstColumnList.Add(DT_Results.TestGroupID);
            lstColumnList.Add(DT_Results.StatisticType);
            lstColumnList.Add(DT_Results.ToolDescription);
            lstColumnList.Add(DT_Results.ToolIdentifier);
            lstColumnList.Add(DT_Results.ToolModel);
            lstColumnList.Add(DT_Results.ToolManufacturer);
            lstColumnList.Add(DT_Results.ToolSupplier);
            lstColumnList.Add(DT_Results.ToolDepartment);
            lstColumnList.Add(DT_Results.ToolLine);
            lstColumnList.Add(DT_Results.ToolSector);
            lstColumnList.Add(DT_Results.Tolerance);
            lstColumnList.Add(DT_Results.MinCM);
            lstColumnList.Add(DT_Results.MinCMK);

            // LoadKCoefficient and LoadResult follow MinCMK: 67 + 2 = 69.
            lstColumnList.Add(DT_Results.LoadKCoefficient);
            lstColumnList.Add(DT_Results.LoadResult);

            ColumnList.Add(DT_Results.TableName, lstColumnList);

            // The Curves list for Version_6_0_0 has 37 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Curves.CurveID);
            lstColumnList.Add(DT_Curves.CurveNumber);
            lstColumnList.Add(DT_Curves.PSetMSName);
            lstColumnList.Add(DT_Curves.ToolSerialNumber);
            lstColumnList.Add(DT_Curves.BatchID);
            lstColumnList.Add(DT_Curves.DateTimeResult);
            lstColumnList.Add(DT_Curves.AllStatus);
            lstColumnList.Add(DT_Curves.TorqueStatus);
            lstColumnList.Add(DT_Curves.TorqueResult);
            lstColumnList.Add(DT_Curves.CycleStart);
            lstColumnList.Add(DT_Curves.FinalTorqueTarget);
            lstColumnList.Add(DT_Curves.FinalTorqueMin);
            lstColumnList.Add(DT_Curves.FinalTorqueMax);
            lstColumnList.Add(DT_Curves.AngleStatus);
            lstColumnList.Add(DT_Curves.AngleResult);
            lstColumnList.Add(DT_Curves.StartFinalAngle);
            lstColumnList.Add(DT_Curves.FinalTargetAngle);
            lstColumnList.Add(DT_Curves.FinalAngleMin);
            lstColumnList.Add(DT_Curves.FinalAngleMax);
            lstColumnList.Add(DT_Curves.StrategyID);
            lstColumnList.Add(DT_Curves.TorqueCoefficient);
            lstColumnList.Add(DT_Curves.AngleCoefficient);
            lstColumnList.Add(DT_Curves.MeasuredUnit);
            lstColumnList.Add(DT_Curves.BytesCurveLength);
            lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
            lstColumnList.Add(DT_Curves.DeviceResultID);
            lstColumnList.Add(DT_Curves.TimeIndex);
            lstColumnList.Add(DT_Curves.CountSample);
            lstColumnList.Add(DT_Curves.TimeSampling);
            lstColumnList.Add(DT_Curves.CurveData + "_String");

            lstColumnList.Add(DT_Curves.TransducerType);
            lstColumnList.Add(DT_Curves.ResidualTorqueMax);

            lstColumnList.Add(DT_Curves.TimeIndexAngle);
            lstColumnList.Add(DT_Curves.AngleResultAt);
            lstColumnList.Add(DT_Curves.DeviceType);

            // The same two members follow DeviceType in Curves: 35 + 2 = 37. Results and Curves
            // gain LoadKCoefficient and LoadResult in the same version.
            lstColumnList.Add(DT_Curves.LoadKCoefficient);
            lstColumnList.Add(DT_Curves.LoadResult);

            ColumnList.Add(DT_Curves.TableName, lstColumnList);

            // ToolStatus keeps its four columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolStatus.SerialNumber);
            lstColumnList.Add(DT_ToolStatus.TransitionDate);
            lstColumnList.Add(DT_ToolStatus.Status);
            lstColumnList.Add(DT_ToolStatus.Notes);
            ColumnList.Add(DT_ToolStatus.TableName, lstColumnList);


            // Builds the Version_6_0_0 map.
            objDatabaseMap = new DatabaseMap();
            // Keyed by the DataSet member Version_6_0_0.
            objDatabaseMap.Version = DatabaseManager.Instance.DataSet.Version_6_0_0;
            objDatabaseMap.TableList = TableList;
            objDatabaseMap.ColumnList = ColumnList;

            // The seventh Add of the call.
            _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion

            #region "VERSION 7.0.0"
            // Starts the Version_7_0_0 map, the last one this method builds. Six prevailing-torque
            // and drag-torque members are added to the end of both Results and Curves, and
            // everything else matches Version_6_0_0.
            ColumnList = new Dictionary<string, List<string>>();

            // The same ten queries. The table set is the same as in Version_4_0_0.
            TableList = new Dictionary<string, string>();

            TableList.Add(DT_Transducer.TableName, "select * from " + DT_Transducer.TableName + " order by " + DT_Transducer.TransducerId);
            TableList.Add(DT_Pset.TableName, "select * from " + DT_Pset.TableName + " order by " + DT_Pset.Number);
            TableList.Add(DT_Tool.TableName, "select * from " + DT_Tool.TableName + " order by " + DT_Tool.ToolId);
            TableList.Add(DT_Campaign.TableName, "select * from " + DT_Campaign.TableName + " order by " + DT_Campaign.CampaignId);
            TableList.Add(DT_PsetTool.TableName, "select * from " + DT_PsetTool.TableName + " order by " + DT_PsetTool.ToolId + ", " + DT_PsetTool.SequenceOrder);
            TableList.Add(DT_PsetCampaign.TableName, "select * from " + DT_PsetCampaign.TableName + " order by " + DT_PsetCampaign.CampaignId + ", " + DT_PsetCampaign.SequenceOrder);
            TableList.Add(DT_ToolCampaign.TableName, "select * from " + DT_ToolCampaign.TableName + " order by " + DT_ToolCampaign.CampaignId + ", " + DT_ToolCampaign.SequenceOrder);
            TableList.Add(DT_Results.TableName, "select * from " + DT_Results.TableName + " order by " + DT_Results.ResultID);
            TableList.Add(DT_Curves.TableName, "select *, convert(varchar(max), " + DT_Curves.CurveData + ") As " + DT_Curves.CurveData + "_String from " + DT_Curves.TableName + " order by " + DT_Curves.CurveId);
            TableList.Add(DT_ToolStatus.TableName, "select * from " + DT_ToolStatus.TableName + " order by " + DT_ToolStatus.SerialNumber + ", " + DT_ToolStatus.TransitionDate);


            // Transducer keeps the same twelve columns it has had since NoVersion.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Transducer.TransducerId);
            lstColumnList.Add(DT_Transducer.Description);
            lstColumnList.Add(DT_Transducer.SerialNumber);
            lstColumnList.Add(DT_Transducer.Sensitivity);
            lstColumnList.Add(DT_Transducer.TorqueCalibrationValue);
            lstColumnList.Add(DT_Transducer.Type);
            lstColumnList.Add(DT_Transducer.MinLoad);
            lstColumnList.Add(DT_Transducer.CountPerRevolution);
            lstColumnList.Add(DT_Transducer.GyroCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Transducer.ScaleFactor);
            lstColumnList.Add(DT_Transducer.IsCustomized);
            ColumnList.Add(DT_Transducer.TableName, lstColumnList);

            // Pset keeps its 53 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Pset.Number);
            lstColumnList.Add(DT_Pset.Name);
            lstColumnList.Add(DT_Pset.StrategyId);
            lstColumnList.Add(DT_Pset.Min_Torque);
            lstColumnList.Add(DT_Pset.Max_Torque);
            lstColumnList.Add(DT_Pset.Cycle_Start);
            lstColumnList.Add(DT_Pset.Min_CM);
            lstColumnList.Add(DT_Pset.Min_CMK);
            lstColumnList.Add(DT_Pset.Target_Angle_Float);
            lstColumnList.Add(DT_Pset.General_Flag);
            lstColumnList.Add(DT_Pset.UnitOfMeasure);
            lstColumnList.Add(DT_Pset.TransducerSN);
            lstColumnList.Add(DT_Pset.FCut);
            lstColumnList.Add(DT_Pset.IThr);
            lstColumnList.Add(DT_Pset.IIThr);
            lstColumnList.Add(DT_Pset.EndTime);
            lstColumnList.Add(DT_Pset.PeakMin);
            lstColumnList.Add(DT_Pset.BatchStep);
            lstColumnList.Add(DT_Pset.BatchSize);
            lstColumnList.Add(DT_Pset.Min_Pulse);
            lstColumnList.Add(DT_Pset.Max_Pulse);
            lstColumnList.Add(DT_Pset.TorqueCoefficient);
            lstColumnList.Add(DT_Pset.StartFinalAngle);
            lstColumnList.Add(DT_Pset.Min_Angle);
            lstColumnList.Add(DT_Pset.Max_Angle);
            lstColumnList.Add(DT_Pset.Min_CM_Angle);
            lstColumnList.Add(DT_Pset.Min_CMK_Angle);
            lstColumnList.Add(DT_Pset.TestType);
            lstColumnList.Add(DT_Pset.BarCode);
            lstColumnList.Add(DT_Pset.BarCodeRequired);
            lstColumnList.Add(DT_Pset.ChangeScrew);
            lstColumnList.Add(DT_Pset.TorqueCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.Target_Torque);
            lstColumnList.Add(DT_Pset.Target_Angle);
            lstColumnList.Add(DT_Pset.AngleCorrectionCoefficient);
            lstColumnList.Add(DT_Pset.CheckAlreadyTighteningAngle);
            lstColumnList.Add(DT_Pset.CycleAbortTime);
            lstColumnList.Add(DT_Pset.MeasureTorqueAt);
            lstColumnList.Add(DT_Pset.DeviceFamilyType);
            lstColumnList.Add(DT_Pset.NextCalibrationRequired);
            lstColumnList.Add(DT_Pset.NextCalibrationDate);

            lstColumnList.Add(DT_Pset.Identifier);
            lstColumnList.Add(DT_Pset.UtilizationMode);
            lstColumnList.Add(DT_Pset.Class);
            lstColumnList.Add(DT_Pset.Notes);
            lstColumnList.Add(DT_Pset.StatisticType);
            lstColumnList.Add(DT_Pset.Tolerance);

            lstColumnList.Add(DT_Pset.ToleranceTorqueValue);
            lstColumnList.Add(DT_Pset.ToleranceTorquePercentage);
            lstColumnList.Add(DT_Pset.ToleranceTorqueType);
            lstColumnList.Add(DT_Pset.ToleranceAngleValue);
            lstColumnList.Add(DT_Pset.ToleranceAnglePercentage);
            lstColumnList.Add(DT_Pset.ToleranceAngleType);

            ColumnList.Add(DT_Pset.TableName, lstColumnList);

            // Tool keeps its 32 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Tool.ToolId);
            lstColumnList.Add(DT_Tool.Type);
            lstColumnList.Add(DT_Tool.Description);
            lstColumnList.Add(DT_Tool.SerialNumber);
            lstColumnList.Add(DT_Tool.MinTorque);
            lstColumnList.Add(DT_Tool.MaxTorque);
            lstColumnList.Add(DT_Tool.UnitOfMeasure);
            lstColumnList.Add(DT_Tool.Target_Pulse);

            lstColumnList.Add(DT_Tool.Identifier);
            lstColumnList.Add(DT_Tool.Model);
            lstColumnList.Add(DT_Tool.Manufacturer);
            lstColumnList.Add(DT_Tool.Supplier);
            lstColumnList.Add(DT_Tool.Department);
            lstColumnList.Add(DT_Tool.Line);
            lstColumnList.Add(DT_Tool.Sector);
            lstColumnList.Add(DT_Tool.TargetTorque);
            lstColumnList.Add(DT_Tool.PurchaseDate);
            lstColumnList.Add(DT_Tool.PurchasePrice);
            lstColumnList.Add(DT_Tool.LastCheck);
            lstColumnList.Add(DT_Tool.NextCheck);
            lstColumnList.Add(DT_Tool.LastMaintenance);
            lstColumnList.Add(DT_Tool.NextMaintenance);
            lstColumnList.Add(DT_Tool.StatisticType);
            lstColumnList.Add(DT_Tool.BatchSize);
            lstColumnList.Add(DT_Tool.Status);
            lstColumnList.Add(DT_Tool.Notes);
            lstColumnList.Add(DT_Tool.DeviceFamilyType);

            lstColumnList.Add(DT_Tool.Speed);
            lstColumnList.Add(DT_Tool.CalibrationValue);
            lstColumnList.Add(DT_Tool.ControllerModel);
            lstColumnList.Add(DT_Tool.ControllerManufacturer);
            lstColumnList.Add(DT_Tool.ControllerSerialNumber);

            ColumnList.Add(DT_Tool.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Campaign.CampaignId);
            lstColumnList.Add(DT_Campaign.Name);
            lstColumnList.Add(DT_Campaign.Description);
            lstColumnList.Add(DT_Campaign.DeviceFamilyType);
            ColumnList.Add(DT_Campaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetTool.ToolId);
            lstColumnList.Add(DT_PsetTool.Number);
            lstColumnList.Add(DT_PsetTool.SequenceOrder);
            ColumnList.Add(DT_PsetTool.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_PsetCampaign.CampaignId);
            lstColumnList.Add(DT_PsetCampaign.Number);
            lstColumnList.Add(DT_PsetCampaign.SequenceOrder);
            ColumnList.Add(DT_PsetCampaign.TableName, lstColumnList);

            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolCampaign.CampaignId);
            lstColumnList.Add(DT_ToolCampaign.ToolId);
            lstColumnList.Add(DT_ToolCampaign.SequenceOrder);
            ColumnList.Add(DT_ToolCampaign.TableName, lstColumnList);

            // The Results list for Version_7_0_0 has 75 columns.
            lstColumnList = new List<string>();

            lstColumnList.Add(DT_Results.ResultID);

            lstColumnList.Add(DT_Results.AllStatus);
            lstColumnList.Add(DT_Results.TorqueStatus);
            lstColumnList.Add(DT_Results.TorqueResult);
            lstColumnList.Add(DT_Results.AngleStatus);
            lstColumnList.Add(DT_Results.AngleResult);
            lstColumnList.Add(DT_Results.DateTimeResult);
            lstColumnList.Add(DT_Results.BatchNumber);
            lstColumnList.Add(DT_Results.PSetMSID);
            lstColumnList.Add(DT_Results.ToolNumber);
            lstColumnList.Add(DT_Results.PSetMSName);
            lstColumnList.Add(DT_Results.StrategyID);
            lstColumnList.Add(DT_Results.BatchStatus);
            lstColumnList.Add(DT_Results.CampaignID);
            lstColumnList.Add(DT_Results.CycleStart);
            lstColumnList.Add(DT_Results.FinalTorqueTarget);
            lstColumnList.Add(DT_Results.FinalTorqueMin);
            lstColumnList.Add(DT_Results.FinalTorqueMax);
            lstColumnList.Add(DT_Results.StartFinalAngle);
            lstColumnList.Add(DT_Results.FinalTargetAngle);
            lstColumnList.Add(DT_Results.FinalAngleMin);
            lstColumnList.Add(DT_Results.FinalAngleMax);
            lstColumnList.Add(DT_Results.MeasuredUnit);
            lstColumnList.Add(DT_Results.BarCode1);
            lstColumnList.Add(DT_Results.BarCode2);
            lstColumnList.Add(DT_Results.BarCode3);
            lstColumnList.Add(DT_Results.BarCode4);
            lstColumnList.Add(DT_Results.TrasducerSerialNumber);
            lstColumnList.Add(DT_Results.BatchSize);
            lstColumnList.Add(DT_Results.MaxCoherentNOK);
            lstColumnList.Add(DT_Results.TransducerCalibration);
            lstColumnList.Add(DT_Results.TransducerType);
            lstColumnList.Add(DT_Results.TransducerSpan);
            lstColumnList.Add(DT_Results.TransducerSensitivity);
            lstColumnList.Add(DT_Results.TransducerCapacity);
            lstColumnList.Add(DT_Results.TransducerMinLoad);
            lstColumnList.Add(DT_Results.BatchID);
            lstColumnList.Add(DT_Results.DetailedStatus);
            lstColumnList.Add(DT_Results.MinPulseNumber);
            lstColumnList.Add(DT_Results.MaxPulseNumber);
            lstColumnList.Add(DT_Results.ActualPulseNumber);
            lstColumnList.Add(DT_Results.StatisticalID);
            lstColumnList.Add(DT_Results.DeviceType);
            lstColumnList.Add(DT_Results.ToolSerialNumber);
            lstColumnList.Add(DT_Results.StrategyDescr);
            lstColumnList.Add(DT_Results.UnitMeasureDescr);
            lstColumnList.Add(DT_Results.IsPSet);
            lstColumnList.Add(DT_Results.TransducerSpanDescr);
            lstColumnList.Add(DT_Results.DetailedStatusDescr);
            lstColumnList.Add(DT_Results.DeviceTypeDescr);
            lstColumnList.Add(DT_Results.TransducerTypeDescr);
            lstColumnList.Add(DT_Results.IsRemovedFromDevice);
            lstColumnList.Add(DT_Results.DeviceSerialNumber);

            lstColumnList.Add(DT_Results.ResidualTorqueMax);

            lstColumnList.Add(DT_Results.TestGroupID);
            lstColumnList.Add(DT_Results.StatisticType);
            lstColumnList.Add(DT_Results.ToolDescription);
            lstColumnList.Add(DT_Results.ToolIdentifier);
            lstColumnList.Add(DT_Results.ToolModel);
            lstColumnList.Add(DT_Results.ToolManufacturer);
            lstColumnList.Add(DT_Results.ToolSupplier);
            lstColumnList.Add(DT_Results.ToolDepartment);
            lstColumnList.Add(DT_Results.ToolLine);
            lstColumnList.Add(DT_Results.ToolSector);
            lstColumnList.Add(DT_Results.Tolerance);
            lstColumnList.Add(DT_Results.MinCM);
            lstColumnList.Add(DT_Results.MinCMK);

            lstColumnList.Add(DT_Results.LoadKCoefficient);
            lstColumnList.Add(DT_Results.LoadResult);

            // Six columns follow LoadResult, the four prevailing minimum and maximum values and
            // then the two drag-torque settings: 69 + 6 = 75.
            lstColumnList.Add(DT_Results.PrevailingTorqueMin);
            lstColumnList.Add(DT_Results.PrevailingTorqueMax);
            lstColumnList.Add(DT_Results.PrevailingAngleMin);
            lstColumnList.Add(DT_Results.PrevailingAngleMax);
            lstColumnList.Add(DT_Results.DragTorqueOption);
            lstColumnList.Add(DT_Results.DragTorqueMode);

            ColumnList.Add(DT_Results.TableName, lstColumnList);

            // The Curves list for Version_7_0_0 has 43 columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_Curves.CurveID);
            lstColumnList.Add(DT_Curves.CurveNumber);
            lstColumnList.Add(DT_Curves.PSetMSName);
            lstColumnList.Add(DT_Curves.ToolSerialNumber);
            lstColumnList.Add(DT_Curves.BatchID);
            lstColumnList.Add(DT_Curves.DateTimeResult);
            lstColumnList.Add(DT_Curves.AllStatus);
            lstColumnList.Add(DT_Curves.TorqueStatus);
            lstColumnList.Add(DT_Curves.TorqueResult);
            lstColumnList.Add(DT_Curves.CycleStart);
            lstColumnList.Add(DT_Curves.FinalTorqueTarget);
            lstColumnList.Add(DT_Curves.FinalTorqueMin);
            lstColumnList.Add(DT_Curves.FinalTorqueMax);
            lstColumnList.Add(DT_Curves.AngleStatus);
            lstColumnList.Add(DT_Curves.AngleResult);
            lstColumnList.Add(DT_Curves.StartFinalAngle);
            lstColumnList.Add(DT_Curves.FinalTargetAngle);
            lstColumnList.Add(DT_Curves.FinalAngleMin);
            lstColumnList.Add(DT_Curves.FinalAngleMax);
            lstColumnList.Add(DT_Curves.StrategyID);
            lstColumnList.Add(DT_Curves.TorqueCoefficient);
            lstColumnList.Add(DT_Curves.AngleCoefficient);
            lstColumnList.Add(DT_Curves.MeasuredUnit);
            lstColumnList.Add(DT_Curves.BytesCurveLength);
            lstColumnList.Add(DT_Curves.TrasducerSerialNumber);
            lstColumnList.Add(DT_Curves.DeviceResultID);
            lstColumnList.Add(DT_Curves.TimeIndex);
            lstColumnList.Add(DT_Curves.CountSample);
            lstColumnList.Add(DT_Curves.TimeSampling);
            lstColumnList.Add(DT_Curves.CurveData + "_String");

            lstColumnList.Add(DT_Curves.TransducerType);
            lstColumnList.Add(DT_Curves.ResidualTorqueMax);

            lstColumnList.Add(DT_Curves.TimeIndexAngle);
            lstColumnList.Add(DT_Curves.AngleResultAt);
            lstColumnList.Add(DT_Curves.DeviceType);

            lstColumnList.Add(DT_Curves.LoadKCoefficient);
            lstColumnList.Add(DT_Curves.LoadResult);

            // The same six members, in the same order, follow LoadResult in Curves: 37 + 6 = 43.
            lstColumnList.Add(DT_Curves.PrevailingTorqueMin);
            lstColumnList.Add(DT_Curves.PrevailingTorqueMax);
            lstColumnList.Add(DT_Curves.PrevailingAngleMin);
            lstColumnList.Add(DT_Curves.PrevailingAngleMax);
            lstColumnList.Add(DT_Curves.DragTorqueOption);
            lstColumnList.Add(DT_Curves.DragTorqueMode);

            ColumnList.Add(DT_Curves.TableName, lstColumnList);

            // ToolStatus keeps its four columns.
            lstColumnList = new List<string>();
            lstColumnList.Add(DT_ToolStatus.SerialNumber);
            lstColumnList.Add(DT_ToolStatus.TransitionDate);
            lstColumnList.Add(DT_ToolStatus.Status);
            lstColumnList.Add(DT_ToolStatus.Notes);
            ColumnList.Add(DT_ToolStatus.TableName, lstColumnList);


            // Builds the Version_7_0_0 map from this block's dictionaries.
            objDatabaseMap = new DatabaseMap();
            // Keyed by the DataSet member Version_7_0_0.
            objDatabaseMap.Version = DatabaseManager.Instance.DataSet.Version_7_0_0;
            objDatabaseMap.TableList = TableList;
            objDatabaseMap.ColumnList = ColumnList;

            // The last Add of the call. After it, _sqlServerDatabaseMaps holds eight more maps
            // than before the call, with Version_7_0_0 at the end.
            _sqlServerDatabaseMaps.Add(objDatabaseMap);
            #endregion
        }
    }
}
