namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The row of a vessel's consumption: the item (bunker type) it is on.
    /// </summary>
    public class VesselConsumptionWorkbookRow
    {
        public object Item { get; set; }
    }
}
