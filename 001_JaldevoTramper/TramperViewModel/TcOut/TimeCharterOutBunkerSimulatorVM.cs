using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// View model of the bunker simulator of a time charter out: a copy of the sheet, the vessel it
    /// is simulated for and the inputs of the simulation.
    /// </summary>
    public class TimeCharterOutBunkerSimulatorVM : ObservableData
    {
        private double scaleValue = 1.0;

        public TimeCharterOutBunkerSimulatorVM(TimeCharterSheet data, VesselData vesselData, bool isEditable)
        {
            Data = data;
            VesselData = vesselData;
            IsEditable = isEditable;
        }

        public TimeCharterSheet Data { get; }

        public VesselData VesselData { get; private set; }

        public bool IsEditable { get; }

        /// <summary>
        /// True when the vessel idles through the time charter out rather than sailing laden.
        /// </summary>
        public bool IsVesselIdle { get; set; }

        public double ScaleValue { get => scaleValue; set => SetField(ref scaleValue, value); }

        public TimeCharterOutBunkerSimulatorScenario CurrentScenario { get; } = new TimeCharterOutBunkerSimulatorScenario();

        /// <summary>
        /// What the simulator prints: the sheet simulated.
        /// </summary>
        public TimeCharterSheet PrintData => Data;

        /// <summary>
        /// The bunker types whose supplies are simulated.
        /// </summary>
        public HashSet<BunkerType> SupplyBunkerTypes { get; } = new HashSet<BunkerType>();

        public double? EuroAllowancePrice { get; private set; }

        public double? ExchangeRate { get; private set; }

        public double? ActualAllowancePrice { get; private set; }

        public double? ExtraDiscount { get; private set; }

        /// <summary>
        /// Builds the scenario's bunker rows from the bunker types the sheet uses.
        /// </summary>
        public void Initialize()
        {
            var bunkers = CurrentScenario.BunkerSection.BunkerList;
            bunkers.Clear();

            foreach (BunkerType type in Data.GetActualUsedBunkerTypes())
            {
                SupplyBunkerTypes.Add(type);
                bunkers.Add(new BunkerSimulatorBunkerViewItem { Type = type, IsVisible = true });
            }

            Refresh();
        }

        public void AddBunkerSupplySimulator(BunkerType bunkerType, bool isAdded)
        {
            if (isAdded)
                SupplyBunkerTypes.Add(bunkerType);
            else
                SupplyBunkerTypes.Remove(bunkerType);

            foreach (var item in CurrentScenario.BunkerSection.BunkerList)
            {
                if (item.BunkerType == bunkerType)
                    item.IsVisible = isAdded;
            }

            Refresh();
        }

        public void UpdateVesselData(VesselData vesselData)
        {
            if (vesselData == null)
                return;

            VesselData = vesselData;
            OnPropertyChanged(nameof(VesselData));
        }

        public void ChangeEuroAllowancePrice(double? value) => EuroAllowancePrice = value;

        public void ChangeExchangeRate(double? value) => ExchangeRate = value;

        public void ChangeActualAllowancePrice(double? value) => ActualAllowancePrice = value;

        public void ChangeExtraDiscount(double? value) => ExtraDiscount = value;

        public void RefreshEuAllowancePriceForSelectRecent() => Refresh();

        private void Refresh() => OnPropertyChanged(nameof(Data));


        /// <summary>
        /// Whether the simulator is laid out in its compact style.
        /// </summary>
        public bool IsCompactLayout { get; set; }

        /// <summary>
        /// Takes the supply quantity entered for a port's bunkers and refreshes the simulation.
        /// </summary>
        public void ChangePortTabValueAndRefresh(TimeCharterOutPortItem portItem, TimeCharterOutSupplyQuantity supply, double? quantity)
        {
            supply.Quantity = quantity;
            Refresh();
        }

        /// <summary>
        /// The quantities entered to be bought of each bunker type.
        /// </summary>
        public Dictionary<BunkerType, double?> PriceQuantities { get; } = new Dictionary<BunkerType, double?>();

        public void ChangePortTabValueAndRefresh(BunkerSimulatorPriceViewItem priceItem, double? quantity)
        {
            if (priceItem.BunkerType is BunkerType type)
                PriceQuantities[type] = quantity;
            Refresh();
        }


        public void ChangePortConsumptionOption(TimeCharterOutPortItem portItem, PortConsumptionOption option)
        {
            portItem.PortConsumptionOption = option;
            Refresh();
        }

        public void ChangePortEuaConsumptionOption(TimeCharterOutPortItem portItem, PortConsumptionOption? option, bool isAsterisked, string asteriskedRemark)
        {
            portItem.EuAllowanceConsumptionOption = option;
            portItem.IsAsterisked = isAsterisked;
            portItem.AsteriskedRemark = asteriskedRemark;
            Refresh();
        }

        public void ChangePortSpeedConsumptionOption(TimeCharterOutPortItem portItem, SpeedType? option)
        {
            portItem.Option = option;
            Refresh();
        }
    }
}
