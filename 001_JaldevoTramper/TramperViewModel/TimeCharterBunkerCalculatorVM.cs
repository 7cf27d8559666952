using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the time charter bunker calculator: the consumption section it edits and the
    /// bunker simulations that go back to the sheet with it.
    /// </summary>
    public class TimeCharterBunkerCalculatorVM : ObservableData
    {
        private TimeCharterConsumptionSection timeCharterConsumptionSection = new TimeCharterConsumptionSection();
        private bool? isUseOffHire;
        private bool isChanged;

        public TimeCharterSheet Sheet { get; private set; }

        public TimeCharterConsumptionSection TimeCharterConsumptionSection
        {
            get => timeCharterConsumptionSection;
            private set => SetField(ref timeCharterConsumptionSection, value);
        }

        public BunkerSimulatorData BunkerSimulation { get; private set; } = new BunkerSimulatorData();

        public TimeCharterOutBunkerSimulation OutBunkerSimulation { get; private set; } = new TimeCharterOutBunkerSimulation();

        public bool? IsUseOffHire { get => isUseOffHire; set => SetField(ref isUseOffHire, value); }

        public bool IsEditable { get; set; } = true;

        public bool IsAutoCalculated { get; set; }

        public bool IsCalculated { get; set; }

        public bool IsChanged { get => isChanged; private set => SetField(ref isChanged, value); }

        /// <summary>
        /// Starts from copies of the sheet's consumptions, bunker rows, supplies and bunker
        /// simulations, so that the sheet changes only when the calculator's result is taken.
        /// </summary>
        public void Init(TimeCharterSheet sheet, bool isUseOffHire)
        {
            Sheet = sheet;
            IsUseOffHire = isUseOffHire;
            var section = new TimeCharterConsumptionSection();
            foreach (var consumption in sheet.ConsumptionSection?.Consumptions ?? Enumerable.Empty<BunkerConsumption>())
                section.Consumptions.Add((BunkerConsumption)consumption.Clone());
            foreach (var row in sheet.Items)
                section.Items.Add(new BunkerExpense { BunkerType = row.BunkerType, Quantity = row.Quantity, UnitPrice = new CurrencyData(row.UnitPrice), Price = row.Price, IsFixed = row.IsFixed });
            foreach (var price in sheet.BunkerExpense.BunkerPrices.Items)
            {
                section.Supplies.Add(new BunkerPriceItem { BunkerType = price.BunkerType, Quantity = price.Quantity, UnitPrice = new CurrencyData(price.UnitPrice), Price = price.Price });
                if (section.Items.All(row => row.BunkerType != price.BunkerType))
                    section.Items.Add(new BunkerExpense { BunkerType = price.BunkerType, UnitPrice = new CurrencyData(price.UnitPrice) });
            }
            TimeCharterConsumptionSection = section;
            BunkerSimulation = (BunkerSimulatorData)sheet.BunkerSimulatorData?.Clone() ?? new BunkerSimulatorData();
            OutBunkerSimulation = (TimeCharterOutBunkerSimulation)sheet.OutBunkerSimulation?.Clone() ?? new TimeCharterOutBunkerSimulation();
            Calculate();
            TimeCharterConsumptionSection.PropertyChanged += (sender, e) => IsChanged = true;
        }

        /// <summary>
        /// The price of each consumed and supplied bunker (quantity times unit price), the total of
        /// each bunker type and their totals.
        /// </summary>
        public double ConsumptionTotalPrice { get; private set; }

        public double SupplyTotalPrice { get; private set; }

        private void Calculate()
        {
            foreach (var row in TimeCharterConsumptionSection.Items)
                row.Price = row.Quantity.GetValueOrDefault() * row.UnitPrice?.Value.GetValueOrDefault() ?? 0;
            foreach (var supply in TimeCharterConsumptionSection.Supplies)
                supply.Price = supply.Quantity.GetValueOrDefault() * supply.UnitPrice?.Value.GetValueOrDefault() ?? 0;
            foreach (var row in TimeCharterConsumptionSection.Items)
                row.TotalPrice = TimeCharterConsumptionSection.Items.Where(other => other.BunkerType == row.BunkerType).Sum(other => other.Price.GetValueOrDefault());
            foreach (var supply in TimeCharterConsumptionSection.Supplies)
                supply.TotalPrice = TimeCharterConsumptionSection.Supplies.Where(other => other.BunkerType == supply.BunkerType).Sum(other => other.Price.GetValueOrDefault());
            ConsumptionTotalPrice = TimeCharterConsumptionSection.Items.Sum(row => row.Price.GetValueOrDefault());
            SupplyTotalPrice = TimeCharterConsumptionSection.Supplies.Sum(supply => supply.Price.GetValueOrDefault());
            OnPropertyChanged(nameof(ConsumptionTotalPrice));
            OnPropertyChanged(nameof(SupplyTotalPrice));
        }

        public void ResetChanged() => IsChanged = false;

        /// <summary>
        /// Nothing in the calculator can be left invalid, so every change is accepted.
        /// </summary>
        public Result ConfirmChange() => Result.Valid;

        /// <summary>
        /// A quantity or price was edited: the prices and totals are worked out again, and the
        /// calculation counts as changed.
        /// </summary>
        public void ChangePrice()
        {
            Calculate();
            IsChanged = true;
            OnPropertyChanged(nameof(TimeCharterConsumptionSection));
        }
    }
}
