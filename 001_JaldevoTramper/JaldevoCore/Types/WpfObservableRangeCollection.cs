/*
 * Bulk-adds items straight into the inner list, bypassing the events raised for each item, and
 * then announces a single change.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Jaldevo.Types
{
    /// <summary>
    /// An observable collection that can take many items with one change notice.
    /// </summary>
    public class WpfObservableRangeCollection<T> : ObservableCollection<T>
    {
        public WpfObservableRangeCollection()
        {
        }

        public WpfObservableRangeCollection(IEnumerable<T> items)
            : base(items)
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
            }
            // Reset tells bindings to reread the whole list. Count and indexer property notices
            // are not raised here, and an empty input still raises Reset.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
