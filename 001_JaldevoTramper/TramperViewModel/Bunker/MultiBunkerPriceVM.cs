using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// What the multi bunker price window edits: one quantity at one unit price, or a list of quantities with their unit prices.
    /// The window's data are copied in on Initialize and written back only on CommitData.
    /// </summary>
    public class MultiBunkerPriceVM : ObservableData
    {
        private double? singleQuantity;
        private CurrencyData singleCurrencyData = new CurrencyData();

        public MultiBunkerPrice MultiBunkerPrice { get; private set; } = new MultiBunkerPrice();

        public BunkerPriceItem BunkerPriceItem { get; private set; } = new BunkerPriceItem();

        public ObservableCollection<BunkerPriceItem> BunkerPriceItems { get; } = new ObservableCollection<BunkerPriceItem>();

        public bool CanModify { get; private set; } = true;

        public double? SingleQuantity { get => singleQuantity; set => SetField(ref singleQuantity, value); }

        public CurrencyData SingleCurrencyData { get => singleCurrencyData; set => SetField(ref singleCurrencyData, value ?? new CurrencyData()); }

        public void Initialize(MultiBunkerPrice multiData, BunkerPriceItem singleData, bool canModify)
        {
            MultiBunkerPrice = multiData ?? new MultiBunkerPrice();
            BunkerPriceItem = singleData ?? new BunkerPriceItem();
            CanModify = canModify;

            SingleQuantity = BunkerPriceItem.Quantity;
            SingleCurrencyData = BunkerPriceItem.CurrencyData?.Clone();

            BunkerPriceItems.Clear();
            foreach (var item in MultiBunkerPrice.Items)
            {
                var copy = new BunkerPriceItem
                {
                    BunkerType = item.BunkerType,
                    Quantity = item.Quantity,
                    UnitPrice = item.UnitPrice?.Clone() ?? new CurrencyData(),
                };
                RefreshPrice(copy);
                BunkerPriceItems.Add(copy);
            }

            if (BunkerPriceItems.Count == 0)
                BunkerPriceItems.Add(new BunkerPriceItem { BunkerType = BunkerPriceItem.BunkerType });
        }

        /// <summary>
        /// Inserts an empty row after the row at <paramref name="index"/> (at the end when the index is out of range).
        /// </summary>
        public void AddBunkerPrice(int index)
        {
            var item = new BunkerPriceItem { BunkerType = BunkerPriceItem.BunkerType };
            if (index < 0 || index >= BunkerPriceItems.Count)
                BunkerPriceItems.Add(item);
            else
                BunkerPriceItems.Insert(index + 1, item);
        }

        /// <summary>
        /// Removes the row at <paramref name="index"/>; the last row is emptied instead, so the list always has one.
        /// </summary>
        public void RemoveBunkerPrice(int index)
        {
            if (index < 0 || index >= BunkerPriceItems.Count)
                return;

            if (BunkerPriceItems.Count == 1)
            {
                BunkerPriceItems[0] = new BunkerPriceItem { BunkerType = BunkerPriceItem.BunkerType };
                return;
            }

            BunkerPriceItems.RemoveAt(index);
        }

        public void RefreshPrice(BunkerPriceItem item)
        {
            if (item == null)
                return;

            var unitPrice = item.UnitPrice?.Value;
            item.Price = item.Quantity.HasValue && unitPrice.HasValue ? item.Quantity * unitPrice : null;
        }

        /// <summary>
        /// Writes the edited values back: the list when <paramref name="isMulti"/>, otherwise the single quantity and price.
        /// </summary>
        public void CommitData(bool isMulti)
        {
            MultiBunkerPrice.IsSingle = !isMulti;

            if (isMulti)
            {
                MultiBunkerPrice.Items = BunkerPriceItems.Where(x => x.Quantity.HasValue || x.UnitPrice?.Value != null).ToList();
            }
            else
            {
                BunkerPriceItem.Quantity = SingleQuantity;
                BunkerPriceItem.UnitPrice = SingleCurrencyData?.Clone() ?? new CurrencyData();
                RefreshPrice(BunkerPriceItem);
            }
        }
    }
}
