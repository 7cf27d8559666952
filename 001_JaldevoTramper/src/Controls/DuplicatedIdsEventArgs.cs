using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Asks to give one id to the items found under the same name.
    /// </summary>
    public class DuplicatedIdsEventArgs : AccountInfoDuplicatedEventArgs
    {
        public DuplicatedIdsEventArgs(string oldName, int? newId, string newName)
            : base(oldName, newId, newName)
        {
        }

        public int? UnifiedId => NewId;

        public IList<int> ReplacedIds { get; set; }
    }
}
