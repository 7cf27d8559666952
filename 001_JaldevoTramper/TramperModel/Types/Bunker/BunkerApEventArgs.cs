using System;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The amount payable of a bunker expense that changed.
    /// </summary>
    public class BunkerApEventArgs : EventArgs
    {
        public BunkerApEventArgs(double? ap)
        {
            Ap = ap;
        }

        public double? Ap { get; }
    }
}
