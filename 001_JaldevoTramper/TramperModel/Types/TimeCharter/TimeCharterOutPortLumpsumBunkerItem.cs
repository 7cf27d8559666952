using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// One bunker of a lump-sum port stay: its type, what is used and its unit.
    /// </summary>
    public class TimeCharterOutPortLumpsumBunkerItem
    {
        public BunkerType? BunkerType { get; set; }

        public TimeCharterOutPortLumpsumBunkerConsumption TimeCharterOutPortLumpsumBunkerConsumption { get; set; } = new TimeCharterOutPortLumpsumBunkerConsumption();

        public string UnitType { get; set; }
    }
}
