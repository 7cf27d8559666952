using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class PortCallListExtensions
    {
        /// <summary>
        /// The item at <paramref name="index" />; the default where the index lies outside the list.
        /// </summary>
        public static T GetAt<T>(this IList<T> items, int index) => index >= 0 && index < items.Count ? items[index] : default;
    }
}
