using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// The bunker simulation of a time charter out sheet: the bunkers shown, the window scale and
    /// the EU ETS prices.
    /// </summary>
    public class TimeCharterOutBunkerSimulatorVM : ObservableData
    {
        private double scaleValue = 1.6;
        private double? euroAllowancePrice;
        private double? exchangeRate;
        private double? actualAllowancePrice;
        private double? extraDiscount;

        public TimeCharterOutBunkerSimulatorVM(TimeCharterSheet data, VesselData vesselData, bool isEditable)
        {
            Data = data;
            VesselData = vesselData;
            IsEditable = isEditable;
        }

        public TimeCharterSheet Data { get; }

        /// <summary>
        /// The sheet as it is printed.
        /// </summary>
        public TimeCharterSheet PrintData => Data;

        public VesselData VesselData { get; private set; }

        public bool IsEditable { get; }

        /// <summary>
        /// True when the window uses the compact style.
        /// </summary>
        public bool IsCompactLayout { get; set; }

        /// <summary>
        /// True while the vessel lies idle rather than sailing laden.
        /// </summary>
        public bool IsVesselIdle { get; set; }

        public TimeCharterOutBunkerSimulatorScenario CurrentScenario { get; } = new TimeCharterOutBunkerSimulatorScenario();

        /// <summary>
        /// The zoom of the window's content.
        /// </summary>
        public double ScaleValue { get => scaleValue; set => SetField(ref scaleValue, value); }

        public double? EuroAllowancePrice { get => euroAllowancePrice; private set => SetField(ref euroAllowancePrice, value); }

        public double? ExchangeRate { get => exchangeRate; private set => SetField(ref exchangeRate, value); }

        public double? ActualAllowancePrice { get => actualAllowancePrice; private set => SetField(ref actualAllowancePrice, value); }

        public double? ExtraDiscount { get => extraDiscount; private set => SetField(ref extraDiscount, value); }

        /// <summary>
        /// Lists the bunkers the sheet uses in the current scenario.
        /// </summary>
        public void Initialize()
        {
            var bunkerList = CurrentScenario.BunkerSection.BunkerList;
            bunkerList.Clear();
            foreach (var bunkerType in Data.UsedBunkerTypes)
            {
                bunkerList.Add(new BunkerSimulatorBunkerViewItem { Type = bunkerType, IsVisible = true });
            }
        }

        /// <summary>
        /// Shows or hides the bunker in the simulation.
        /// </summary>
        public void AddBunkerSupplySimulator(BunkerType bunkerType, bool isShown)
        {
            var item = CurrentScenario.BunkerSection.BunkerList.FirstOrDefault(bunker => bunker.BunkerType == bunkerType);
            if (item != null)
            {
                item.IsVisible = isShown;
            }
        }

        public void UpdateVesselData(VesselData vesselData) => VesselData = vesselData;

        public void ChangeEuroAllowancePrice(double? value) => EuroAllowancePrice = value;

        public void ChangeExchangeRate(double? value) => ExchangeRate = value;

        public void ChangeActualAllowancePrice(double? value) => ActualAllowancePrice = value;

        public void ChangeExtraDiscount(double? value) => ExtraDiscount = value;

        /// <summary>
        /// Takes the allowance price again from the prices the user picked last.
        /// </summary>
        public void RefreshEuAllowancePriceForSelectRecent() => OnPropertyChanged(nameof(EuroAllowancePrice));


        /// <summary>
        /// Takes the supply quantity entered for a port's bunker and refreshes the simulation.
        /// </summary>
        public void ChangePortTabValueAndRefresh(TimeCharterOutPortItem portItem, TimeCharterOutSupplyQuantity supply, double? quantity)
        {
            supply.Quantity = quantity;
            OnPropertyChanged(nameof(Data));
        }

        /// <summary>
        /// The quantities entered to be bought of each bunker type.
        /// </summary>
        public System.Collections.Generic.Dictionary<BunkerType, double?> PriceQuantities { get; } = new System.Collections.Generic.Dictionary<BunkerType, double?>();

        public void ChangePortTabValueAndRefresh(BunkerSimulatorPriceViewItem priceItem, double? quantity)
        {
            if (priceItem.BunkerType is BunkerType type)
                PriceQuantities[type] = quantity;
            OnPropertyChanged(nameof(Data));
        }

        public void ChangePortConsumptionOption(TimeCharterOutPortItem portItem, PortConsumptionOption option)
        {
            portItem.PortConsumptionOption = option;
            OnPropertyChanged(nameof(Data));
        }

        public void ChangePortEuaConsumptionOption(TimeCharterOutPortItem portItem, PortConsumptionOption? option, bool isAsterisked, string asteriskedRemark)
        {
            portItem.EuAllowanceConsumptionOption = option;
            portItem.IsAsterisked = isAsterisked;
            portItem.AsteriskedRemark = asteriskedRemark;
            OnPropertyChanged(nameof(Data));
        }

        public void ChangePortSpeedConsumptionOption(TimeCharterOutPortItem portItem, SpeedType? option)
        {
            portItem.Option = option;
            OnPropertyChanged(nameof(Data));
        }
    }
}
