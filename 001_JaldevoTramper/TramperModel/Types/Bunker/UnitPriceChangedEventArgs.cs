using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The bunker whose unit price changed.
    /// </summary>
    public class UnitPriceChangedEventArgs : EventArgs
    {
        public UnitPriceChangedEventArgs(BunkerType bunkerType)
        {
            BunkerType = bunkerType;
        }

        public BunkerType BunkerType { get; }
    }
}
