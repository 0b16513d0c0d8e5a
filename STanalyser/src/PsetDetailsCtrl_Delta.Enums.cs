using System.Windows.Forms;
using BaseObjectsUIBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
  public partial class PsetDetailsCtrl_Delta : UserControl
  {
    #region Enums

    /// <summary>
    /// Nothing is assigned explicitly, so the values follow declaration order starting at zero.
    /// </summary>
    enum CheckTypes
    {
      OnlyTorque,
      OnlyAngle,
      TorqueAndAngle,
    }

    enum PeakDetectionTypes
    {
      FirstPeak,
      LastPeak
    }

    enum RotationDirections
    {
      CW,
      CCW,
      CWCCW,
    }

    /// <summary>
    /// Explicit values start at 1, so these don't line up with RotationDirections, where CW is 0.
    /// </summary>
    enum RotationImageIndex
    {
      CW = 1,
      CCW = 2,
    }

    /// <summary>
    /// The order follows the tab page positions, so the values serve as tab indexes.
    /// </summary>
    enum TabPagesIndex
    {
      Control,
      Parameters,
      Options,
      ExtendedOptions
    }

    enum TestTypes
    {
      CmCmk,
      SPC,
    }

    enum ToleranceTypes
    {
      Percentage,
      Value,
    }

    enum TransducerTypes
    {
      ALL,
      DRT,
      PSTDST,
      DSTxs,
      FCT,
      DWTA,
      Qaudit,
    }

    enum TreeViewAction
    {
      Insert,
      Update,
      Delete,
    }

    // Names the editor reads from the lists of other analyser families. Each stands for the member
    // of this program's lists with the same meaning; a name with no counterpart here takes a value
    // none of those lists holds, so its branch does not run.

    /// <summary>
    /// The two group statistic types, which LoadStatisticTypeList names GroupsOnly.
    /// </summary>
    enum StatisticType : byte
    {
      ExtendedToleranceRange = (byte)Utilities.PsetStatisticTypeId.GroupsOnlyInelegible,
      TorqueRedTorqueGreenAngle = (byte)Utilities.PsetStatisticTypeId.GroupsOnlyLocked,
    }

    /// <summary>
    /// Positions of the statistic list; the list (PSET_STATISTIC_TYPE_0 to 8) offers none of them.
    /// </summary>
    enum StatisticTypes
    {
      ExtendedrDoubleSidedToleranceRange = 9,
      ExtendedrSingleSidedToleranceRange,
      TorqueRedAngleGreenCompensated,
      TorqueRedCompensatedAngleGreen,
    }

    enum Strategies : byte
    {
      PrevailingTorque = (byte)CommunicationManagerBLM.Common.DataCollectorStrategies.PrevailingTorque,
      ResidualTorqueAngleAuto = (byte)CommunicationManagerBLM.Common.DataCollectorStrategies.ResidualTorqueAngleAutomatic,
      User1 = 0xFF,
    }

    /// <summary>
    /// Device types (DF_DeviceType) a data collector is registered with: the 7D takes the Delta
    /// defaults, the 6D (tool checking only, ManageStrategyList) the tool-checking ones.
    /// </summary>
    enum RegistrationType : byte
    {
      Delta = (byte)CommunicationManagerBLM.Common.KnownDevices.Delta7D,
      Tensor = (byte)CommunicationManagerBLM.Common.KnownDevices.Delta6D,
    }

    static class AnalyserManagement
    {
      internal enum Strategies : byte
      {
        STANALYSER_ID_ANGLE = (byte)CommunicationManagerBLM.Common.DataCollectorStrategies.FreeAngle,
        STANALYSER_ID_ASSEMBLY_RESIDUAL_ANGLE = (byte)CommunicationManagerBLM.Common.DataCollectorStrategies.ResidualTorqueAngle,
      }
    }

    static class Kappa
    {
      internal static class DataCollectorManager
      {
        internal enum TransducerFamilyLabel : byte
        {
          Cart3 = 0xFF,
        }
      }
    }

    #endregion
  }
}
