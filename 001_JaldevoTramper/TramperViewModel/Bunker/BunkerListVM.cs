/*
 * Keeps the portal's two bunker lists. Refresh reads every record of the "Bunker" store into
 * allBunkers, and Fill then picks each list's rows by blend type and search text, orders them by
 * name when asked, and shows at most that list's row count. The search, sort, paging and delete
 * calls each change their state and then call Refresh, so the lists are rebuilt from a fresh read
 * of the store. ApplySettings keeps the search and orders in a static field, and the next instance
 * constructed in the process reads them back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Search;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The portal's list of single and blended bunkers: the store's "Bunker" records, each a
    /// SingleBunker or a BlendedBunker kept with its type.
    /// </summary>
    public class BunkerListVM : PortalListVM
    {
        /// <summary>
        /// The rows a list shows at first, and the rows each "next page" adds; after two
        /// OpenBunkerHistory calls for single bunkers, SingleBunkerCount is 300.
        /// </summary>
        private const int PageSize = 100;

        /// <summary>
        /// The kind under which the store keeps the bunkers.
        /// </summary>
        public const string Kind = nameof(Bunker);

        /// <summary>
        /// The bunkers of the store; their values are SingleBunker or BlendedBunker.
        /// </summary>
        public static RecordStore<object> Store => ServerStore.Records<object>(Kind);

        /// <summary>
        /// Every bunker of both kinds from the last Refresh, which Fill picks each list's rows
        /// from; records whose value is neither kind are left out.
        /// </summary>
        private readonly List<BunkerItem> allBunkers = new List<BunkerItem>();

        public ObservableCollection<BunkerItem> SingleBunkers { get; } = new ObservableCollection<BunkerItem>();

        public ObservableCollection<BunkerItem> BlendedBunkers { get; } = new ObservableCollection<BunkerItem>();

        public string SearchValue { get; private set; }

        public BunkerOrderField SingleOrderField { get; private set; } = BunkerOrderField.None;

        public OrderDirection SingleOrderDirection { get; private set; }

        public BunkerOrderField BlendedOrderField { get; private set; } = BunkerOrderField.None;

        public OrderDirection BlendedOrderDirection { get; private set; }

        /// <summary>
        /// How many rows each list may show; it grows by PageSize a page and goes back to PageSize
        /// on a new or cleared search.
        /// </summary>
        public int SingleBunkerCount { get; private set; } = PageSize;

        public int BlendedBunkerCount { get; private set; } = PageSize;

        /// <summary>
        /// Shows the bunkers that match the search, keeping how many rows each list shows.
        /// </summary>
        public void Refresh()
        {
            // Cleared first, so that reading the store again does not add its records twice.
            allBunkers.Clear();
            foreach (var record in Store.List())
            {
                if (record.Value is SingleBunker single)
                    allBunkers.Add(new BunkerItem { Id = record.Id, Name = single.Name, BunkerName = single.Name, ReferenceBunkerRevisionId = single.ReferenceBunkerRevisionId, BlendType = BunkerBlendType.SingleBunker });
                else if (record.Value is BlendedBunker blended)
                    allBunkers.Add(new BunkerItem { Id = record.Id, Name = blended.Name, BunkerName = blended.Name, BlendType = BunkerBlendType.BlendedBunker });
            }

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
            // An unchanged value returns here, so typing the same search again keeps the paging
            // instead of going back to the first page.
            if (SearchValue == value) return;

            SearchValue = value;
            OnPropertyChanged(nameof(SearchValue));
            RefreshFromTop();
        }

        /// <summary>
        /// Only the given list's order changes, and any blend type other than SingleBunker sets the
        /// blended list's order; Refresh rather than RefreshFromTop keeps both row counts.
        /// </summary>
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
            // Only the list of that type grows by a page; the other list keeps its count.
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
                // A false result from Store.Delete gives a failed Result carrying the message, and
                // the loop goes on to the next id; the lists are refreshed once, after all ids.
                results.Add(Tuple.Create(id, Store.Delete(id) ? new Result<int>(id) : new Result<int>(string.Format("Bunker {0} was not found.", id))));
            }

            Refresh();
            return results;
        }

        /// <summary>
        /// Keeps the list's settings (search and order of each list) when its window closes, for
        /// the next list the program opens.
        /// </summary>
        public void ApplySettings()
        {
            // Only the search and the orders are kept, not the row counts, so the next list starts
            // at its first page.
            lastSettings = (SearchValue, SingleOrderField, SingleOrderDirection, BlendedOrderField, BlendedOrderDirection);
        }

        private static (string, BunkerOrderField, OrderDirection, BunkerOrderField, OrderDirection)? lastSettings;

        public BunkerListVM()
        {
            // lastSettings stays null until some list has run ApplySettings, and the defaults stay
            // until then.
            if (lastSettings is var (searchValue, singleField, singleDirection, blendedField, blendedDirection))
            {
                SearchValue = searchValue;
                SingleOrderField = singleField;
                SingleOrderDirection = singleDirection;
                BlendedOrderField = blendedField;
                BlendedOrderDirection = blendedDirection;
            }
        }

        private void Fill(ObservableCollection<BunkerItem> list, BunkerBlendType blendType, BunkerOrderField orderField, OrderDirection direction, int count)
        {
            // A null or empty search matches every row; otherwise the search is a case-insensitive
            // part of BunkerName, or of Name when that is null, so "el a" matches "Fuel A".
            var items = allBunkers.Where(b => b.Type == blendType
                && (string.IsNullOrEmpty(SearchValue) || (b.BunkerName ?? b.Name ?? string.Empty).IndexOf(SearchValue, StringComparison.OrdinalIgnoreCase) >= 0));

            // Any order field other than Name, None included, keeps the rows in the store's order.
            if (orderField == BunkerOrderField.Name)
            {
                items = direction == OrderDirection.Descending
                    ? items.OrderByDescending(b => b.BunkerName ?? b.Name)
                    : items.OrderBy(b => b.BunkerName ?? b.Name);
            }

            list.Clear();
            // Take caps the rows at the list's count; when fewer rows match, all of them are
            // shown.
            foreach (var item in items.Take(count))
                list.Add(item);
        }
    }
}
