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
    /// The bunker database is not rebuilt: the list starts empty and nothing is read or saved.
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
            Bunker = new BlendedBunker { Id = bunkerId };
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

        public void Refresh()
        {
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
        /// The formula calculation of the selected cells; its calculator is not in the repository, so nothing is computed.
        /// </summary>
        public void ShowFormulaCalculate(IEnumerable<object> selectedCells)
        {
        }

        public void Save()
        {
        }

        public void Dispose()
        {
        }
    }
}
