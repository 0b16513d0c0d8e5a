namespace STanalyser.Campaign
{
    /// <summary>
    /// Route (campaign) helpers shared by the panes that filter objects by device family.
    /// </summary>
    internal static class CampaignCtrl
    {
        /// <summary>
        /// Family groups of the device tree, as FindFiltersCtrl reads them: 0 data collectors
        /// (Delta), 1 wrenches (Dwta/QShield), 3 benches (Cart/Cart2).
        /// </summary>
        internal enum DeviceFamilySelector
        {
            Delta = 0,
            Wrench = 1,
            Bench = 3
        }
    }
}
