using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The portal's list of single and blended bunkers. The bunker database is not rebuilt: the
    /// lists start empty and nothing is read or deleted on a server.
    /// </summary>
    public class BunkerListVM : PortalListVM
    {
        private const int PageSize = 100;

        private readonly List<BunkerItem> allBunkers = new List<BunkerItem>();

        public ObservableCollection<BunkerItem> SingleBunkers { get; } = new ObservableCollection<BunkerItem>();

        public ObservableCollection<BunkerItem> BlendedBunkers { get; } = new ObservableCollection<BunkerItem>();

        public string SearchValue { get; private set; }

        public BunkerOrderField SingleOrderField { get; private set; } = BunkerOrderField.None;

        public OrderDirection SingleOrderDirection { get; private set; }

        public BunkerOrderField BlendedOrderField { get; private set; } = BunkerOrderField.None;

        public OrderDirection BlendedOrderDirection { get; private set; }

        public int SingleBunkerCount { get; private set; } = PageSize;

        public int BlendedBunkerCount { get; private set; } = PageSize;

        /// <summary>
        /// Shows the bunkers that match the search, keeping how many rows each list shows.
        /// </summary>
        public void Refresh()
        {
            Fill(SingleBunkers, BunkerBlendType.SingleBunker, SingleOrderField, SingleOrderDirection, SingleBunkerCount);
            Fill(BlendedBunkers, BunkerBlendType.BlendedBunker, BlendedOrderField, BlendedOrderDirection, BlendedBunkerCount);
        }

        /// <summary>
        /// Shows the first page of each list again.
        /// </summary>
        public void RefreshFromTop()
        {
            SingleBunkerCount = PageSize;
            BlendedBunkerCount = PageSize;
            Refresh();
        }

        public void ClearSearch()
        {
            SearchValue = null;
            OnPropertyChanged(nameof(SearchValue));
            RefreshFromTop();
        }

        public void InputSearchValue(string value)
        {
            if (SearchValue == value) return;

            SearchValue = value;
            OnPropertyChanged(nameof(SearchValue));
            RefreshFromTop();
        }

        public void SortByColumn(BunkerBlendType blendType, BunkerOrderField orderField, OrderDirection direction)
        {
            if (blendType == BunkerBlendType.SingleBunker)
            {
                SingleOrderField = orderField;
                SingleOrderDirection = direction;
            }
            else
            {
                BlendedOrderField = orderField;
                BlendedOrderDirection = direction;
            }

            Refresh();
        }

        /// <summary>
        /// Shows the next page of the list of that blend type.
        /// </summary>
        public void OpenBunkerHistory(BunkerBlendType blendType)
        {
            if (blendType == BunkerBlendType.SingleBunker)
                SingleBunkerCount += PageSize;
            else
                BlendedBunkerCount += PageSize;

            Refresh();
        }

        /// <summary>
        /// Deletes the bunkers and gives each id's result.
        /// </summary>
        public List<Tuple<int, Result<int>>> Delete(IEnumerable<int> bunkerIds)
        {
            var results = new List<Tuple<int, Result<int>>>();
            foreach (var id in bunkerIds)
            {
                allBunkers.RemoveAll(b => b.BunkerId == id);
                results.Add(Tuple.Create(id, new Result<int>(id)));
            }

            Refresh();
            return results;
        }

        /// <summary>
        /// Keeps the list's settings when its window closes; the lists keep no settings of their own.
        /// </summary>
        public void ApplySettings()
        {
        }

        private void Fill(ObservableCollection<BunkerItem> list, BunkerBlendType blendType, BunkerOrderField orderField, OrderDirection direction, int count)
        {
            var items = allBunkers.Where(b => b.Type == blendType
                && (string.IsNullOrEmpty(SearchValue) || (b.BunkerName ?? b.Name ?? string.Empty).IndexOf(SearchValue, StringComparison.OrdinalIgnoreCase) >= 0));

            if (orderField == BunkerOrderField.Name)
            {
                items = direction == OrderDirection.Descending
                    ? items.OrderByDescending(b => b.BunkerName ?? b.Name)
                    : items.OrderBy(b => b.BunkerName ?? b.Name);
            }

            list.Clear();
            foreach (var item in items.Take(count))
                list.Add(item);
        }
    }
}
