using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The event a port's laytime starts to count from: when and where it happened.
    /// </summary>
    public class LaytimeStartEvent
    {
        public DateTime? Date { get; set; }

        public Port Port { get; set; }
    }
}
