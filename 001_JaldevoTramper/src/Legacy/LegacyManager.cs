using System;

namespace Jaldevo.Tramper.Legacy
{
    public static class LegacyManager
    {
        /// <summary>
        /// Raised with the voyage id when the contract of the old format of a voyage is confirmed.
        /// </summary>
        public static event Action<int> Confirmed;

        public static void Confirm(int voyageId) => Confirmed?.Invoke(voyageId);
    }
}
