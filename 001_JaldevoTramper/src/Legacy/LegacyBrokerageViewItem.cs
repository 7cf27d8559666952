/*
 * Models one node of a brokerage view tree: an item type, a multi-brokerage flag, a gross ballast
 * bonus amount, a commission rate type and a brokerage commission, each written through the
 * SetField helper of the ObservableData base, with child nodes of the same class held in Items.
 */
using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Legacy
{
    public class LegacyBrokerageViewItem : ObservableData
    {
        public LegacyBrokerageViewItemType Type
        {
            get => type;
            set => SetField(ref type, value);
        }

        public bool UseMultiBrokerage
        {
            get => useMultiBrokerage;
            set => SetField(ref useMultiBrokerage, value);
        }
        
        public LegacyCurrencyData GrossBallastBonus
        {
            get => grossBallastBonus;
            set => SetField(ref grossBallastBonus, value);
        }

        public LegacyCommissionRateType RateType
        {
            get => rateType;
            set => SetField(ref rateType, value);
        }

        public LegacyCommission Brokerage
        {
            get => brokerage;
            set => SetField(ref brokerage, value);
        }

        /// <summary>
        /// Starts empty, and only this class can replace the collection, so callers add or remove
        /// children in place.
        /// </summary>
        public ObservableCollection<LegacyBrokerageViewItem> Items { get; private set; } = [];

        private LegacyBrokerageViewItemType type;
        private bool useMultiBrokerage;
        /// <summary>
        /// Created up front so a new item has non-null amount and commission objects before any
        /// setter runs.
        /// </summary>
        private LegacyCurrencyData grossBallastBonus = new();
        private LegacyCommissionRateType rateType;
        private LegacyCommission brokerage = new();
    }
}
