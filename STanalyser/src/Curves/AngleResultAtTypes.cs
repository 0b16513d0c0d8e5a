/*
 * Lists angle result choices; None is -1, so TorquePeak to AngleLast are 0 to 3.
 */
namespace STanalyser.Curves
{
    public enum AngleResultAtTypes
    {
        None = -1,
        TorquePeak,
        AnglePeak,
        AngleFinal,
        AngleLast
    }
}
