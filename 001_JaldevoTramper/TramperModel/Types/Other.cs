using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// Other incomes or other expenses of a sheet: the lines and their total.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class Other : ObservableData, IEnumerable<OtherItem>
    {
        private double totalAmount;

        public ObservableCollection<OtherItem> FlexibleItems { get; } = new ObservableCollection<OtherItem>();

        public double TotalAmount { get => totalAmount; set => SetField(ref totalAmount, value); }

        /// <summary>
        /// The items whose names are fixed, such as the calculated ones.
        /// </summary>
        public ObservableCollection<OtherItem> FixedItems { get; } = new ObservableCollection<OtherItem>();

        /// <summary>
        /// All the items: the fixed ones, then the flexible ones.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IEnumerable<OtherItem> Items => FixedItems.Concat(FlexibleItems);

        public IEnumerator<OtherItem> GetEnumerator() => Items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public double Total => TotalAmount;
    }
}
