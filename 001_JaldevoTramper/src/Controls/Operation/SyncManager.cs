using System.Collections.Generic;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The port items of the open sheets by their sync id.
    /// </summary>
    public static class SyncManager
    {
        private static readonly Dictionary<string, object> items = new Dictionary<string, object>();

        public static void Register(string syncId, object item) => items[syncId] = item;

        public static T Find<T>(string syncId) where T : class =>
            syncId != null && items.TryGetValue(syncId, out var item) ? item as T : null;

        /// <summary>
        /// The item registered under the sync id of <paramref name="item" />, or the item itself.
        /// </summary>
        public static T Reference<T>(T item) where T : HirePortItem => Find<T>(item.SyncId) ?? item;
    }
}
