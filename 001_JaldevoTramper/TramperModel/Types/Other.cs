using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Other incomes or other expenses of a sheet: the lines and their total.
    /// </summary>
    public class Other : ObservableData
    {
        private double totalAmount;

        public ObservableCollection<OtherItem> FlexibleItems { get; } = new ObservableCollection<OtherItem>();

        public double TotalAmount { get => totalAmount; set => SetField(ref totalAmount, value); }

        /// <summary>
        /// The items whose names are fixed, such as the calculated ones.
        /// </summary>
        public ObservableCollection<OtherItem> FixedItems { get; } = new ObservableCollection<OtherItem>();

        /// <summary>
        /// All the lines: the fixed ones, then the flexible ones.
        /// </summary>
        public System.Collections.Generic.IEnumerable<OtherItem> Items => System.Linq.Enumerable.Concat(FixedItems, FlexibleItems);

        public double Total => TotalAmount;
    }
}
