using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The particulars the vessel section shows in its information row.
    /// </summary>
    public class VesselSpec
    {
        public string Mv { get; set; }

        public double? Dwt { get; set; }

        public double? Draft { get; set; }

        public double? Tpc { get; set; }

        public CiiVesselType? CiiType { get; set; }

        public int? Built { get; set; }

        /// <summary>
        /// The vessel's name, as the information row shows it after M/V.
        /// </summary>
        public string Name => Mv;
    }
}
