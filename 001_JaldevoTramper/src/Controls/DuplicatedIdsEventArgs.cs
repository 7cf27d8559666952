using Jaldevo.Tramper.Types.Account;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Asks to give one id to the items found under the same name.
    /// </summary>
    public class DuplicatedIdsEventArgs : AccountInfoDuplicatedEventArgs
    {
        public int? UnifiedId { get; set; }

        public IList<int> ReplacedIds { get; set; }
    }
}
