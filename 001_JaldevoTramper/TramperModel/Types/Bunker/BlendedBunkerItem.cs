using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// One bunker of a blended bunker, with its rate.
    /// </summary>
    public class BlendedBunkerItem : ObservableData
    {
        public int? BunkerId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public double? Rate { get; set; }

        /// <summary>
        /// Whether the item names a bunker of the bunker list.
        /// </summary>
        public bool IsMapped => BunkerId != null;
    }
}
