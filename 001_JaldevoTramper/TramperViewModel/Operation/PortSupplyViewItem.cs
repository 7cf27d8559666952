using System.ComponentModel;
using System.Runtime.CompilerServices;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// One bunker supply row of a port record: the bunker, the account it is bought on, its
    /// quantity and unit price.
    /// </summary>
    public class PortSupplyViewItem : INotifyPropertyChanged
    {
        private BunkerType bunkerType;
        private int? account;
        private string accountCode;
        private double? quantity;
        private double? unitPrice;
        private bool isOwnerBunker;

        public event PropertyChangedEventHandler PropertyChanged;

        public BunkerType BunkerType { get => bunkerType; set => Set(ref bunkerType, value); }

        public int? Account { get => account; set => Set(ref account, value); }

        public string AccountCode { get => accountCode; set => Set(ref accountCode, value); }

        public double? Quantity
        {
            get => quantity;
            set
            {
                Set(ref quantity, value);
                OnPropertyChanged(nameof(Price));
            }
        }

        public double? UnitPrice
        {
            get => unitPrice;
            set
            {
                Set(ref unitPrice, value);
                OnPropertyChanged(nameof(Price));
            }
        }

        public double? Price => Quantity * UnitPrice;

        public bool IsOwnerBunker { get => isOwnerBunker; set => Set(ref isOwnerBunker, value); }

        /// <summary>
        /// The row is its own view model.
        /// </summary>
        public PortSupplyViewItem ToVM() => this;

        /// <summary>
        /// The rows become the lines the port's bunkers keep under <paramref name="lines" /> (the
        /// supplies on arrival, the deliveries on departure).
        /// </summary>
        public static void Load(System.Collections.Generic.ICollection<PortSupplyViewItem> rows, Jaldevo.Tramper.Types.Bunker.PortBunker bunker,
            System.Func<Jaldevo.Tramper.Types.Bunker.PortBunkerItem, Jaldevo.Tramper.Types.Bunker.PortSupply> lines)
        {
            rows.Clear();
            foreach (var item in System.Linq.Enumerable.ToList(bunker.Items))
                foreach (var line in lines(item).Items)
                    rows.Add(new PortSupplyViewItem { BunkerType = item.BunkerType, Quantity = line.Quantity, UnitPrice = line.UnitPrice, Account = line.Account, AccountCode = line.AccountCode, IsOwnerBunker = line.IsOwnerBunker });
        }

        /// <summary>
        /// The port's bunkers keep the rows under <paramref name="lines" />, in place of what they held.
        /// </summary>
        public static void Store(System.Collections.Generic.IEnumerable<PortSupplyViewItem> rows, Jaldevo.Tramper.Types.Bunker.PortBunker bunker,
            System.Func<Jaldevo.Tramper.Types.Bunker.PortBunkerItem, Jaldevo.Tramper.Types.Bunker.PortSupply> lines, int portIndex)
        {
            foreach (var item in System.Linq.Enumerable.ToList(bunker.Items))
                lines(item).Items.Clear();
            foreach (var row in rows)
                lines(bunker[row.BunkerType]).Items.Add(new Jaldevo.Tramper.Types.Bunker.PortSupplyItem { BunkerType = row.BunkerType, PortIndex = portIndex, Quantity = row.Quantity, UnitPrice = row.UnitPrice, Account = row.Account, AccountCode = row.AccountCode, IsOwnerBunker = row.IsOwnerBunker });
        }

        private bool isAutoCalculated;
        private bool isForEstimatePortTc;
        private PortSupplyMenuType menuType;

        /// <summary>
        /// The row's supply record: the row holds it itself.
        /// </summary>
        public PortSupplyViewItem Supply => this;

        public bool IsAutoCalculated { get => isAutoCalculated; set => Set(ref isAutoCalculated, value); }

        public bool IsForEstimatePortTc { get => isForEstimatePortTc; set => Set(ref isForEstimatePortTc, value); }

        public PortSupplyMenuType MenuType { get => menuType; set => Set(ref menuType, value); }

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
