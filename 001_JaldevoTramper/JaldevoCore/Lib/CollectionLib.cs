using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jaldevo.Lib
{
    public static class CollectionLib
    {
        public static ObservableCollection<T> ToMakeObservableCollection<T>(this IEnumerable<T> items) => new ObservableCollection<T>(items);

        /// <summary>
        /// The item at <paramref name="index" />; false, with the default value, when the index is outside the list.
        /// </summary>
        public static bool TryGetValue<T>(this IList<T> list, int index, out T value)
        {
            if (index >= 0 && index < list.Count)
            {
                value = list[index];
                return true;
            }

            value = default(T);
            return false;
        }
    }
}
