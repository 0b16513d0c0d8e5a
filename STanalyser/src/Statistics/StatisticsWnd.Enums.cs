/*
 * Nested enums that give names to the integer positions StatisticsWnd works with: grid column
 * indices, tag slot indices, image list indices, statistics standards, test kinds and tab pages.
 * Most members after the first take consecutive values from declaration order, so each enum's
 * layout must match the columns or slots it indexes.
 */
using System;
using System.Windows.Forms;

namespace STanalyser.Statistics
{
  public partial class StatisticsWnd : Form
  {
    enum ToolsColumnIndex
    {
      /// <summary>
      /// Inserting or reordering a member shifts every later value, so the matching column or slot
      /// order has to change with it.
      /// </summary>
      Id        = 0,
      SerialNumber
    }

    enum BatchTagIndex
    {
      BatchId   = 0,
      DeviceSN
    }
    
    enum BatchesColumnIndex
    {
      Size      = 0,
      Date
    }

    enum PsetTagIndex
    {
      /// <summary>
      /// The 17 members run from 0 (TorqueMin) to 16 (TransducerType).
      /// </summary>
      TorqueMin    = 0,
      TorqueTarget,
      TorqueMax,
      PrevailngTorqueMin,
      PrevailngTorqueMax,
      AngleMin,
      AngleTarget,
      AngleMax,
      PrevailngAngleMin,
      PrevailngAngleMax,
      DragTorqueType,
      DragTorqueCompensation,
      LoadKCoefficient,
      Strategy,
      CheckType,
      UnitOfMeasure,
      TransducerType
    }

    enum PsetsColumnIndex
    {
      Number    = 0,
      Name,
      Strategy,
      Torque,
      TorqueTarget,
      PrevailingTorque,
      Angle,
      AngleTarget,
      PrevailingAngle,
      DragTorqueType,
      DragTorqueCompensation,
      TorqueCoefficient,
      Unit,
      TransducerType
    }
    
    enum ResultTagIndex
    {
      ResultId = 0,
      BatchId,
      BatchSize,
      BatchNumber,
      DeviceSN,
      ToCompute,
      TransducerSN,
      UnitOfMeasure,
      DeviceType,
      DetailedStatus,
      TransducerType,
      ToolSN
    }

    enum ResultsColumnIndex
    {
      /// <summary>
      /// Status ends up as 21, so 22 columns are addressed.
      /// </summary>
      DateTime  = 0,
      Device,
      Strategy,
      Unit,
      TorqueMin,
      TorqueTarget,
      Torque,
      TorqueMax,
      PrevailingTorqueMin,
      PrevailingTorqueMax,
      AngleMin,
      AngleTarget,
      Angle,
      AngleMax,
      PrevailingAngleMin,
      PrevailingAngleMax,
      DragTorqueType,
      DragTorqueCompensation,
      TorqueCoefficient,
      LoadResult,
      TransducerType,
      Status
    }

    enum ValuesColumnIndex
    {
      Id        =  0,
      MinVal,
      TargetVal,
      Torque,
      Angle,
      Force,
      MaxVal,
      DateTime
    }

    enum StatisticsImageList
    {
      Tool      =  0,
      Pset,
      Result,
      /// <summary>
      /// -1 falls outside the 0 to 2 range of real images and is the value a WinForms ImageIndex
      /// uses for no image.
      /// </summary>
      None      = -1
    }

    public enum StatisticsStandard
    {
      Iso       =  0,
      Cnomo,
      Nf,
      ShapiroWilk,
      ChiSquared,
      Q544000_1990,
      /// <summary>
      /// The two Q544000 editions are separate standards here, while StatisticsPages has one
      /// Q544000 page, so the two enums do not line up by value.
      /// </summary>
      Q544000_2004
    }

    /// <summary>
    /// Statistic types judged by the pass flag of their test alone, not by Cm/Cmk minimums: the
    /// normality tests, whose flag GetStatistics returns.
    /// </summary>
    public enum StatisticsAnalysis
    {
      /// <summary>
      /// These values are copied from StatisticType, so they follow any change to its numbering.
      /// </summary>
      OnlyCM    = (int)StatisticType.NormalDistribution_Shapiro_Wilk_Result,
      OnlyCK    = (int)StatisticType.NormalDistribution_Chi_Square_Result
    }

    private enum CheckTypes
    {
      OnlyTorque  = 0,
      OnlyAngle,
      TorqueAndAngle
    }

    private enum TestTypes
    {
      CmCmk = 0,
      SPC
    }

    public enum StatisticsPages
    {
      Iso  = 0,
      Cnomo,
      Nf,
      Nd,
      Q544000
    }
  }
}
