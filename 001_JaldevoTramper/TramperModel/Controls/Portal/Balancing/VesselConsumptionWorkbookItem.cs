namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// A bunker row of a vessel's consumption in a workbook, with the row it stands for.
    /// </summary>
    public class VesselConsumptionWorkbookItem
    {
        public VesselConsumptionWorkbookRow Row { get; set; } = new VesselConsumptionWorkbookRow();
    }
}
