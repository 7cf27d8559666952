using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The bunker type of a bunker expense row whose unit price changed.
    /// </summary>
    public class BunkerApEventArgs : EventArgs
    {
        public BunkerApEventArgs(BunkerType bunkerType)
        {
            BunkerType = bunkerType;
        }

        public BunkerType BunkerType { get; }
    }
}
