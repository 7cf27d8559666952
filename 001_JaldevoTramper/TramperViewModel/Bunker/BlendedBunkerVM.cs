using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The blended bunker window's view model: the blended bunker, and the list of bunkers it can be made of.
    /// The bunkers are read from and saved to the store's bunker records (BunkerStore).
    /// </summary>
    public class BlendedBunkerVM : ObservableData, IDisposable
    {
        private BlendedBunker bunker = new BlendedBunker();
        private BunkerOrderField? orderField;
        private OrderDirection orderDirection;

        private BlendedBunkerVM(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
        }

        public static BlendedBunkerVM CreateInstance(bool isReadOnly) => new BlendedBunkerVM(isReadOnly);

        public bool IsReadOnly { get; }

        public bool IsEditable => !IsReadOnly;

        public bool IsSheetBunker { get; private set; }

        public BlendedBunker Bunker { get => bunker; private set => SetField(ref bunker, value); }

        public ObservableCollection<CheckableBunkerViewItem> BunkerList { get; } = new ObservableCollection<CheckableBunkerViewItem>();

        public void ShowItem(int? bunkerId)
        {
            Bunker = (bunkerId is int id ? BunkerStore.Records.Get(id) as BlendedBunker : null) ?? new BlendedBunker { Id = bunkerId };
            Refresh();
        }

        public void ShowItem(BlendedBunker blendedBunker)
        {
            IsSheetBunker = true;
            Bunker = blendedBunker;
        }

        public void ShowSheetBunker(string bunkerName)
        {
            IsSheetBunker = true;
            Bunker = new BlendedBunker { Name = bunkerName };
        }

        /// <summary>
        /// Lists the single bunkers of the store to blend, those in the blend checked.
        /// </summary>
        public void Refresh()
        {
            BunkerList.Clear();
            foreach (var item in BunkerStore.Items().Where(item => !item.IsBlended))
                BunkerList.Add(new CheckableBunkerViewItem(item) { IsChecked = Bunker.Items.Any(blended => blended.BunkerId == item.Id) });
            OnPropertyChanged(nameof(BunkerList));
        }

        /// <summary>
        /// Checking a bunker of the list adds it to the blend; unchecking removes it.
        /// </summary>
        public void SetIsChecked(CheckableBunkerViewItem item, bool isChecked)
        {
            item.IsChecked = isChecked;
            var blended = Bunker.Items.FirstOrDefault(i => i.BunkerId != null && i.BunkerId == item.Id);
            if (isChecked && blended == null)
            {
                Bunker.Items.Add(new BlendedBunkerItem { BunkerId = item.Id, Name = item.Name });
            }
            else if (!isChecked && blended != null)
            {
                Bunker.Items.Remove(blended);
            }
        }

        public void OnColumnHeaderClick(BunkerOrderField? field, OrderDirection direction)
        {
            orderField = field;
            orderDirection = direction;
            var ordered = orderField == null
                ? BunkerList.ToList()
                : orderDirection == OrderDirection.Descending
                    ? BunkerList.OrderByDescending(i => i.Name).ToList()
                    : BunkerList.OrderBy(i => i.Name).ToList();
            BunkerList.Clear();
            foreach (var item in ordered)
            {
                BunkerList.Add(item);
            }
        }

        /// <summary>
        /// A rate of the blend has changed.
        /// </summary>
        public void BunkerSoChange()
        {
            OnPropertyChanged(nameof(Bunker));
        }

        /// <summary>
        /// The blend's formula over the selected cells: the rates of their rows, and their sum,
        /// which a blend needs to make 100.
        /// </summary>
        public string FormulaText { get; private set; }

        public void ShowFormulaCalculate(IEnumerable<object> selectedCells)
        {
            var items = selectedCells.Select(cell => cell as BlendedBunkerItem
                    ?? (cell is DevExpress.Xpf.Grid.GridCell gridCell && gridCell.RowHandle >= 0 && gridCell.RowHandle < Bunker.Items.Count ? Bunker.Items[gridCell.RowHandle] : null))
                .Where(item => item != null).Distinct().ToList();
            if (items.Count == 0)
                items = Bunker.Items.ToList();
            FormulaText = string.Join(" + ", items.Select(item => item.Rate.GetValueOrDefault().ToString(System.Globalization.CultureInfo.CurrentCulture)))
                + " = " + items.Sum(item => item.Rate.GetValueOrDefault()).ToString(System.Globalization.CultureInfo.CurrentCulture);
            OnPropertyChanged(nameof(FormulaText));
        }

        /// <summary>
        /// Saves the blended bunker in the bunker store; a new one gets its id.
        /// </summary>
        public void Save()
        {
            Bunker.Id = BunkerStore.Save(Bunker, Bunker.Id);
            OnPropertyChanged(nameof(Bunker));
        }

        public void Dispose()
        {
        }
    }
}
