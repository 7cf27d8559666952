namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// A bunker row of a time charter's operation sheet.
    /// </summary>
    public class TimeCharterOperationBunkerItem
    {
        public BunkerActive Active { get; set; }
    }
}
