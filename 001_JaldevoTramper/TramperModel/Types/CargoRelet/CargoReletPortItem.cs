using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// A port of a cargo relet's route.
    /// </summary>
    public class CargoReletPortItem
    {
        public IPort Port { get; set; }

        public bool? HasEta { get; set; }

        /// <summary>
        /// Whether the port's actual times have been entered.
        /// </summary>
        public bool? IsUpdated { get; set; }

        public bool IsNorChecked { get; set; }
    }
}
