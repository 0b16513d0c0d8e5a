/*
 * Holds only string constants: the exact table and column names of the database, so other code can
 * refer to them by symbol instead of by literal text. The classes share no state and need no call
 * order. Being const, each value is compiled into any assembly that uses it, so a changed string
 * takes effect there only after that assembly is rebuilt. The link classes DT_PsetTool,
 * DT_PsetCampaign and DT_ToolCampaign reuse the key column texts of DT_Pset, DT_Tool and
 * DT_Campaign, and that shared text is what ties those tables together by name. Each value must
 * match the stored column text exactly, case and spelling included.
 */
namespace DatabaseSchema
{
    // Table and column names of the database, one static class per table. Each column constant is
    // named after its column without the DF_ prefix.

    public static class DT_Transducer
    {
        /// <summary>
        /// TableName is the only constant in each class that names a table; the rest name its
        /// columns. Pair a column constant with the TableName of its own class, because the same
        /// column text can occur in several tables.
        /// </summary>
        public const string TableName = "DT_Transducer";
        /// <summary>
        /// Spelled DF_TransducerId. No other class here has a column with this text, so no table
        /// shown refers to a transducer through it.
        /// </summary>
        public const string TransducerId = "DF_TransducerId";
        public const string Description = "DF_Description";
        public const string SerialNumber = "DF_SerialNumber";
        /// <summary>
        /// Sensitivity is a column of DT_Transducer. DT_Results keeps its own
        /// DF_TransducerSensitivity column, a different text, so the two constants cannot stand in
        /// for each other.
        /// </summary>
        public const string Sensitivity = "DF_Sensitivity";
        public const string TorqueCalibrationValue = "DF_TorqueCalibrationValue";
        /// <summary>
        /// DF_Type is also the text of DT_Tool.Type. The string alone does not tell the two tables
        /// apart; only the TableName it is used with does.
        /// </summary>
        public const string Type = "DF_Type";
        public const string MinLoad = "DF_MinLoad";
        public const string CountPerRevolution = "DF_CountPerRevolution";
        public const string GyroCorrectionCoefficient = "DF_GyroCorrectionCoefficient";
        public const string TorqueCorrectionCoefficient = "DF_TorqueCorrectionCoefficient";
        public const string ScaleFactor = "DF_ScaleFactor";
        public const string IsCustomized = "DF_IsCustomized";
    }

    public static class DT_Pset
    {
        public const string TableName = "DT_Pset";
        /// <summary>
        /// DF_Number is the text the link tables DT_PsetTool and DT_PsetCampaign use for their pset
        /// column. Changing it here without changing them would break the match by name.
        /// </summary>
        public const string Number = "DF_Number";
        public const string Name = "DF_Name";
        /// <summary>
        /// The text is DF_StrategyId, while DT_Results and DT_Curves use DF_StrategyID. An ordinal
        /// string comparison treats these as two different names.
        /// </summary>
        public const string StrategyId = "DF_StrategyId";
        /// <summary>
        /// The pset limits keep an underscore in their text (DF_Min_Torque, DF_Max_Torque), while
        /// DT_Tool uses DF_MinTorque and DF_MaxTorque. The constants of the two classes are not
        /// interchangeable.
        /// </summary>
        public const string Min_Torque = "DF_Min_Torque";
        public const string Max_Torque = "DF_Max_Torque";
        public const string Cycle_Start = "DF_Cycle_Start";
        public const string Min_CM = "DF_Min_CM";
        public const string Min_CMK = "DF_Min_CMK";
        public const string StatisticId = "DF_StatisticId";
        public const string General_Flag = "DF_General_Flag";
        public const string UnitOfMeasure = "DF_UnitOfMeasure";
        /// <summary>
        /// A pset names its transducer in the column DF_TransducerSN. That text differs from
        /// DT_Transducer's DF_SerialNumber, so a join written with these constants has to pair the
        /// two different names.
        /// </summary>
        public const string TransducerSN = "DF_TransducerSN";
        public const string FCut = "DF_FCut";
        public const string IThr = "DF_IThr";
        public const string IIThr = "DF_IIThr";
        public const string EndTime = "DF_EndTime";
        public const string PeakMin = "DF_PeakMin";
        public const string BatchStep = "DF_BatchStep";
        public const string BatchSize = "DF_BatchSize";
        public const string Min_Pulse = "DF_Min_Pulse";
        public const string Max_Pulse = "DF_Max_Pulse";
        public const string TorqueCoefficient = "DF_TorqueCoefficient";
        public const string StartFinalAngle = "DF_StartFinalAngle";
        public const string Min_Angle = "DF_Min_Angle";
        public const string Max_Angle = "DF_Max_Angle";
        public const string Min_CM_Angle = "DF_Min_CM_Angle";
        public const string Min_CMK_Angle = "DF_Min_CMK_Angle";
        public const string TestType = "DF_TestType";
        public const string BarCode = "DF_BarCode";
        public const string BarCodeRequired = "DF_BarCodeRequired";
        public const string ChangeScrew = "DF_ChangeScrew";
        public const string TorqueCorrectionCoefficient = "DF_TorqueCorrectionCoefficient";
        /// <summary>
        /// DF_Target_Torque here and DF_TargetTorque in DT_Tool differ only by the underscore.
        /// Check which class a constant comes from before reusing it.
        /// </summary>
        public const string Target_Torque = "DF_Target_Torque";
        public const string Target_Angle = "DF_Target_Angle";
        public const string AngleCorrectionCoefficient = "DF_AngleCorrectionCoefficient";
        public const string CheckAlreadyTighteningAngle = "DF_CheckAlreadyTighteningAngle";
        public const string CycleAbortTime = "DF_CycleAbortTime";
        public const string MeasureTorqueAt = "DF_MeasureTorqueAt";
        /// <summary>
        /// DF_DeviceFamilyType is a column of DT_Pset, DT_Tool and DT_Campaign alike, with the same
        /// text in all three.
        /// </summary>
        public const string DeviceFamilyType = "DF_DeviceFamilyType";
        public const string Joker_1 = "DF_Joker_1";
        public const string Joker_2 = "DF_Joker_2";
        public const string Joker_3 = "DF_Joker_3";
        public const string Joker_4 = "DF_Joker_4";
        public const string Joker_5 = "DF_Joker_5";
        /// <summary>
        /// DF_Target_Angle_Float is a separate column beside DF_Target_Angle, not another name for
        /// it.
        /// </summary>
        public const string Target_Angle_Float = "DF_Target_Angle_Float";
        public const string NextCalibrationRequired = "DF_NextCalibrationRequired";
        public const string NextCalibrationDate = "DF_NextCalibrationDate";
        public const string Identifier = "DF_Identifier";
        public const string UtilizationMode = "DF_UtilizationMode";
        public const string Class = "DF_Class";
        public const string Notes = "DF_Notes";
        public const string StatisticType = "DF_StatisticType";
        public const string Tolerance = "DF_Tolerance";
        public const string ToleranceTorqueValue = "DF_ToleranceTorqueValue";
        public const string ToleranceTorquePercentage = "DF_ToleranceTorquePercentage";
        public const string ToleranceTorqueType = "DF_ToleranceTorqueType";
        public const string ToleranceAngleValue = "DF_ToleranceAngleValue";
        public const string ToleranceAnglePercentage = "DF_ToleranceAnglePercentage";
        public const string ToleranceAngleType = "DF_ToleranceAngleType";
    }

    public static class DT_Tool
    {
        public const string TableName = "DT_Tool";
        /// <summary>
        /// DF_ToolId is also the tool column of DT_PsetTool and DT_ToolCampaign, and those two link
        /// tables depend on this exact text.
        /// </summary>
        public const string ToolId = "DF_ToolId";
        public const string Type = "DF_Type";
        public const string Description = "DF_Description";
        public const string SerialNumber = "DF_SerialNumber";
        /// <summary>
        /// Spelled without an underscore, unlike DT_Pset.Min_Torque. See the pset class before
        /// copying a name across.
        /// </summary>
        public const string MinTorque = "DF_MinTorque";
        public const string MaxTorque = "DF_MaxTorque";
        public const string UnitOfMeasure = "DF_UnitOfMeasure";
        public const string Target_Pulse = "DF_Target_Pulse";
        public const string Identifier = "DF_Identifier";
        public const string Model = "DF_Model";
        public const string Manufacturer = "DF_Manufacturer";
        public const string Supplier = "DF_Supplier";
        public const string Department = "DF_Department";
        public const string Line = "DF_Line";
        public const string Sector = "DF_Sector";
        public const string TargetTorque = "DF_TargetTorque";
        public const string PurchaseDate = "DF_PurchaseDate";
        public const string PurchasePrice = "DF_PurchasePrice";
        public const string LastCheck = "DF_LastCheck";
        public const string NextCheck = "DF_NextCheck";
        public const string LastMaintenance = "DF_LastMaintenance";
        public const string NextMaintenance = "DF_NextMaintenance";
        public const string StatisticType = "DF_StatisticType";
        public const string BatchSize = "DF_BatchSize";
        public const string Status = "DF_Status";
        public const string Notes = "DF_Notes";
        public const string DeviceFamilyType = "DF_DeviceFamilyType";
        public const string Speed = "DF_Speed";
        public const string CalibrationValue = "DF_CalibrationValue";
        public const string ControllerModel = "DF_ControllerModel";
        public const string ControllerManufacturer = "DF_ControllerManufacturer";
        public const string ControllerSerialNumber = "DF_ControllerSerialNumber";
    }

    public static class DT_Campaign
    {
        public const string TableName = "DT_Campaign";
        /// <summary>
        /// DF_CampaignId is the campaign column of DT_PsetCampaign and DT_ToolCampaign. DT_Results
        /// spells its column DF_CampaignID, with a different case.
        /// </summary>
        public const string CampaignId = "DF_CampaignId";
        public const string Name = "DF_Name";
        public const string Description = "DF_Description";
        public const string DeviceFamilyType = "DF_DeviceFamilyType";
    }

    public static class DT_PsetTool
    {
        /// <summary>
        /// All three link classes have the same shape: two key columns named exactly as in the
        /// tables they join, plus DF_SequenceOrder. For example, a DT_PsetTool row carries a
        /// DF_ToolId from DT_Tool and a DF_Number from DT_Pset.
        /// </summary>
        public const string TableName = "DT_PsetTool";
        public const string ToolId = "DF_ToolId";
        public const string Number = "DF_Number";
        public const string SequenceOrder = "DF_SequenceOrder";
    }

    public static class DT_PsetCampaign
    {
        public const string TableName = "DT_PsetCampaign";
        /// <summary>
        /// A pset–campaign pair is identified by this column together with DF_Number. Both texts
        /// equal the keys of DT_Campaign and DT_Pset.
        /// </summary>
        public const string CampaignId = "DF_CampaignId";
        public const string Number = "DF_Number";
        public const string SequenceOrder = "DF_SequenceOrder";
    }

    public static class DT_ToolCampaign
    {
        public const string TableName = "DT_ToolCampaign";
        /// <summary>
        /// A tool–campaign pair is identified by this column together with DF_ToolId. Both texts
        /// equal the keys of DT_Campaign and DT_Tool.
        /// </summary>
        public const string CampaignId = "DF_CampaignId";
        public const string ToolId = "DF_ToolId";
        public const string SequenceOrder = "DF_SequenceOrder";
    }

    public static class DT_Results
    {
        /// <summary>
        /// Many column texts here recur in DT_Curves, for example DF_TorqueResult,
        /// DF_FinalTorqueMin and the Prevailing and DragTorque columns. A value from either class
        /// names the same column text, but only the TableName tells which table is meant.
        /// </summary>
        public const string TableName = "DT_Results";
        public const string ResultID = "DF_ResultID";
        public const string AllStatus = "DF_AllStatus";
        public const string TorqueStatus = "DF_TorqueStatus";
        public const string TorqueResult = "DF_TorqueResult";
        public const string AngleStatus = "DF_AngleStatus";
        public const string AngleResult = "DF_AngleResult";
        public const string DateTimeResult = "DF_DateTimeResult";
        public const string BatchNumber = "DF_BatchNumber";
        /// <summary>
        /// DF_PSetMSID and DF_PSetMSName are not DT_Pset's DF_Number and DF_Name. Only
        /// DF_PSetMSName also appears in DT_Curves.
        /// </summary>
        public const string PSetMSID = "DF_PSetMSID";
        public const string ToolNumber = "DF_ToolNumber";
        public const string PSetMSName = "DF_PSetMSName";
        /// <summary>
        /// The text is DF_StrategyID, with an upper-case D, the same as DT_Curves.StrategyID but
        /// not DT_Pset.StrategyId.
        /// </summary>
        public const string StrategyID = "DF_StrategyID";
        public const string BatchStatus = "DF_BatchStatus";
        public const string CampaignID = "DF_CampaignID";
        public const string CycleStart = "DF_CycleStart";
        public const string FinalTorqueTarget = "DF_FinalTorqueTarget";
        public const string FinalTorqueMin = "DF_FinalTorqueMin";
        public const string FinalTorqueMax = "DF_FinalTorqueMax";
        public const string StartFinalAngle = "DF_StartFinalAngle";
        public const string FinalTargetAngle = "DF_FinalTargetAngle";
        public const string FinalAngleMin = "DF_FinalAngleMin";
        public const string FinalAngleMax = "DF_FinalAngleMax";
        public const string MeasuredUnit = "DF_MeasuredUnit";
        public const string BarCode1 = "DF_BarCode1";
        public const string BarCode2 = "DF_BarCode2";
        public const string BarCode3 = "DF_BarCode3";
        public const string BarCode4 = "DF_BarCode4";
        /// <summary>
        /// This spelling, DF_TrasducerSerialNumber, is the same in DT_Curves. Both constants must
        /// keep the exact text of the column.
        /// </summary>
        public const string TrasducerSerialNumber = "DF_TrasducerSerialNumber";
        public const string BatchSize = "DF_BatchSize";
        public const string MaxCoherentNOK = "DF_MaxCoherentNOK";
        public const string TransducerCalibration = "DF_TransducerCalibration";
        public const string TransducerType = "DF_TransducerType";
        public const string TransducerSpan = "DF_TransducerSpan";
        public const string TransducerSensitivity = "DF_TransducerSensitivity";
        public const string TransducerCapacity = "DF_TransducerCapacity";
        public const string TransducerMinLoad = "DF_TransducerMinLoad";
        public const string BatchID = "DF_BatchID";
        public const string DetailedStatus = "DF_DetailedStatus";
        public const string MinPulseNumber = "DF_MinPulseNumber";
        public const string MaxPulseNumber = "DF_MaxPulseNumber";
        public const string ActualPulseNumber = "DF_ActualPulseNumber";
        public const string StatisticalID = "DF_StatisticalID";
        public const string DeviceType = "DF_DeviceType";
        /// <summary>
        /// DF_ToolSerialNumber is shared with DT_Curves. It differs from DT_Tool's DF_SerialNumber.
        /// </summary>
        public const string ToolSerialNumber = "DF_ToolSerialNumber";
        public const string StrategyDescr = "DF_StrategyDescr";
        public const string UnitMeasureDescr = "DF_UnitMeasureDescr";
        public const string IsPSet = "DF_IsPSet";
        public const string TransducerSpanDescr = "DF_TransducerSpanDescr";
        public const string DetailedStatusDescr = "DF_DetailedStatusDescr";
        public const string DeviceTypeDescr = "DF_DeviceTypeDescr";
        public const string TransducerTypeDescr = "DF_TransducerTypeDescr";
        public const string IsRemovedFromDevice = "DF_IsRemovedFromDevice";
        public const string DeviceSerialNumber = "DF_DeviceSerialNumber";
        public const string ResidualTorqueMax = "DF_ResidualTorqueMax";
        public const string TestGroupID = "DF_TestGroupID";
        public const string StatisticType = "DF_StatisticType";
        /// <summary>
        /// These texts add a Tool prefix to DT_Tool's column texts (DF_Description becomes
        /// DF_ToolDescription, DF_Line becomes DF_ToolLine). They are separate columns, and a
        /// DT_Tool constant cannot stand in for them.
        /// </summary>
        public const string ToolDescription = "DF_ToolDescription";
        public const string ToolIdentifier = "DF_ToolIdentifier";
        public const string ToolModel = "DF_ToolModel";
        public const string ToolManufacturer = "DF_ToolManufacturer";
        public const string ToolSupplier = "DF_ToolSupplier";
        public const string ToolDepartment = "DF_ToolDepartment";
        public const string ToolLine = "DF_ToolLine";
        public const string ToolSector = "DF_ToolSector";
        /// <summary>
        /// DF_Tolerance has the same text as DT_Pset.Tolerance. The pset's split tolerance columns,
        /// such as DF_ToleranceTorqueValue, have no counterpart in this class.
        /// </summary>
        public const string Tolerance = "DF_Tolerance";
        public const string MinCM = "DF_MinCM";
        public const string MinCMK = "DF_MinCMK";
        public const string LoadKCoefficient = "DF_LoadKCoefficient";
        public const string LoadResult = "DF_LoadResult";
        /// <summary>
        /// The four Prevailing limit columns and the two DragTorque columns are spelled identically
        /// in DT_Curves.
        /// </summary>
        public const string PrevailingTorqueMin = "DF_PrevailingTorqueMin";
        public const string PrevailingTorqueMax = "DF_PrevailingTorqueMax";
        public const string PrevailingAngleMin = "DF_PrevailingAngleMin";
        public const string PrevailingAngleMax = "DF_PrevailingAngleMax";
        public const string DragTorqueOption = "DF_DragTorqueOption";
        public const string DragTorqueMode = "DF_DragTorqueMode";
    }

    public static class DT_Curves
    {
        public const string TableName = "DT_Curves";
        /// <summary>
        /// CurveID and CurveId hold the same text, so both refer to one column. Edit them together,
        /// or the two names would point at different columns.
        /// </summary>
        public const string CurveID = "DF_CurveID";
        // The sort keys spell the same column CurveId.
        public const string CurveId = "DF_CurveID";
        public const string CurveNumber = "DF_CurveNumber";
        public const string PSetMSName = "DF_PSetMSName";
        public const string ToolSerialNumber = "DF_ToolSerialNumber";
        public const string BatchID = "DF_BatchID";
        public const string DateTimeResult = "DF_DateTimeResult";
        public const string AllStatus = "DF_AllStatus";
        public const string TorqueStatus = "DF_TorqueStatus";
        public const string TorqueResult = "DF_TorqueResult";
        public const string CycleStart = "DF_CycleStart";
        public const string FinalTorqueTarget = "DF_FinalTorqueTarget";
        public const string FinalTorqueMin = "DF_FinalTorqueMin";
        public const string FinalTorqueMax = "DF_FinalTorqueMax";
        public const string AngleStatus = "DF_AngleStatus";
        public const string AngleResult = "DF_AngleResult";
        public const string StartFinalAngle = "DF_StartFinalAngle";
        public const string FinalTargetAngle = "DF_FinalTargetAngle";
        public const string FinalAngleMin = "DF_FinalAngleMin";
        public const string FinalAngleMax = "DF_FinalAngleMax";
        public const string StrategyID = "DF_StrategyID";
        public const string TorqueCoefficient = "DF_TorqueCoefficient";
        public const string AngleCoefficient = "DF_AngleCoefficient";
        public const string MeasuredUnit = "DF_MeasuredUnit";
        public const string BytesCurveLength = "DF_BytesCurveLength";
        public const string TrasducerSerialNumber = "DF_TrasducerSerialNumber";
        /// <summary>
        /// DF_DeviceResultID is a column of its own. DT_Curves has no constant with DT_Results'
        /// DF_ResultID text.
        /// </summary>
        public const string DeviceResultID = "DF_DeviceResultID";
        /// <summary>
        /// DF_TimeIndex and DF_TimeIndexAngle are two distinct columns, as are DF_AngleResult and
        /// DF_AngleResultAt.
        /// </summary>
        public const string TimeIndex = "DF_TimeIndex";
        public const string CountSample = "DF_CountSample";
        public const string TimeSampling = "DF_TimeSampling";
        public const string CurveData = "DF_CurveData";
        public const string TransducerType = "DF_TransducerType";
        public const string ResidualTorqueMax = "DF_ResidualTorqueMax";
        public const string TimeIndexAngle = "DF_TimeIndexAngle";
        public const string AngleResultAt = "DF_AngleResultAt";
        public const string DeviceType = "DF_DeviceType";
        public const string LoadKCoefficient = "DF_LoadKCoefficient";
        public const string LoadResult = "DF_LoadResult";
        public const string PrevailingTorqueMin = "DF_PrevailingTorqueMin";
        public const string PrevailingTorqueMax = "DF_PrevailingTorqueMax";
        public const string PrevailingAngleMin = "DF_PrevailingAngleMin";
        public const string PrevailingAngleMax = "DF_PrevailingAngleMax";
        public const string DragTorqueOption = "DF_DragTorqueOption";
        public const string DragTorqueMode = "DF_DragTorqueMode";
    }

    public static class DT_ToolStatus
    {
        public const string TableName = "DT_ToolStatus";
        /// <summary>
        /// DF_SerialNumber is the same text as DT_Tool.SerialNumber and DT_Transducer.SerialNumber.
        /// This table has no DF_ToolId column.
        /// </summary>
        public const string SerialNumber = "DF_SerialNumber";
        public const string TransitionDate = "DF_TransitionDate";
        public const string Status = "DF_Status";
        public const string Notes = "DF_Notes";
    }
}
