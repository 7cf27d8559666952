using System.Collections.Generic;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The EU ETS part of a voyage sheet: whether it applies, the owner's share and its ports.
    /// </summary>
    public class VoyageEuEts
    {
        public bool IsApply { get; set; }

        public double? Rate { get; set; }

        public List<VoyagePortItem> PortItems { get; } = new List<VoyagePortItem>();
    }
}
