namespace STanalyser
{
    /// <summary>
    /// Parameters of the PEAK strategy of the Delta family: those of the power tool strategy
    /// without its two thresholds.
    /// </summary>
    public class Strategy_Peak : Strategy_PowerTool
    {
        public Strategy_Peak(bool intialize) : base(intialize, false)
        {
        }
    }
}
