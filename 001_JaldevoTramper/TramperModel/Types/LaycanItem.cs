using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The laycan of a vessel: the first day of loading and the cancelling day.
    /// </summary>
    public class LaycanItem
    {
        public DateTime? From { get; set; }

        public DateTime? To { get; set; }
    }
}
