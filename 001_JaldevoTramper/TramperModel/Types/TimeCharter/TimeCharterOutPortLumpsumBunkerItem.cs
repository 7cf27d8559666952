namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// One bunker of a lump-sum port stay.
    /// </summary>
    public class TimeCharterOutPortLumpsumBunkerItem
    {
        public TimeCharterOutPortLumpsumBunkerConsumption TimeCharterOutPortLumpsumBunkerConsumption { get; set; } = new TimeCharterOutPortLumpsumBunkerConsumption();
    }
}
