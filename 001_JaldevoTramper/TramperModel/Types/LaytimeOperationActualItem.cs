using System;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// A row of a laytime operation's actual time table.
    /// </summary>
    public class LaytimeOperationActualItem
    {
        public DateTime? Date { get; set; }
    }
}
