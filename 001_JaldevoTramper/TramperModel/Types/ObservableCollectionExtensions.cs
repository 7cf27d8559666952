using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types
{
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// A new observable collection holding the items.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            return new ObservableCollection<T>(items);
        }
    }
}
