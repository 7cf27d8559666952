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
