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

    #endregion
  }
}
