using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The bunkers of a time charter out's lump-sum port stay, one record per bunker.
    /// </summary>
    public class TimeCharterOutPortLumpsumBunker
    {
        public List<TimeCharterOutPortLumpsumBunkerItem> Items { get; } = new List<TimeCharterOutPortLumpsumBunkerItem>();
    }
}
