using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// A bunker row of the event editor: the bunker type and its quantities on board.
    /// </summary>
    public class PortSofEventBunkerItemVM
    {
        public BunkerType? BunkerType { get; set; }

        public double? StartRob { get; set; }

        public double? EndRob { get; set; }

        public double? Supply { get; set; }

        public string BunkerUnit { get; set; }
    }
}
