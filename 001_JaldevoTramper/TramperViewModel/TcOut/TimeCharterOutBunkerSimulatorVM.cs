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
        /// Lists the bunkers the sheet uses and the vessel burns in the current scenario, and works
        /// the simulation out.
        /// </summary>
        public void Initialize()
        {
            var bunkerList = CurrentScenario.BunkerSection.BunkerList;
            bunkerList.Clear();
            foreach (var bunkerType in ConsumptionTable.Select(item => item.BunkerType.Value).Concat(Data.UsedBunkerTypes).Distinct())
            {
                bunkerList.Add(new BunkerSimulatorBunkerViewItem { Type = bunkerType, IsVisible = true });
            }
            RefreshSimulation();
        }

        /// <summary>
        /// The sections of the simulator window besides the price section of the current scenario.
        /// </summary>
        public TimeCharterOutBunkerSimulatorPortViewSection PortLines { get; } = new TimeCharterOutBunkerSimulatorPortViewSection();

        public BunkerSimulatorConsumptionViewSection ConsumptionLines { get; } = new BunkerSimulatorConsumptionViewSection();

        public BunkerSimulatorEmissionViewSection EmissionLines { get; } = new BunkerSimulatorEmissionViewSection();

        /// <summary>
        /// The vessel's CII by year with the simulated rotation counted in (the emission tab's CII section).
        /// </summary>
        public BunkerCiiSection CiiSection { get; } = new BunkerCiiSection();

        public Jaldevo.Tramper.ViewModel.Ets.EuEtsViewSection EuEtsLines { get; } = new Jaldevo.Tramper.ViewModel.Ets.EuEtsViewSection();

        private System.Collections.Generic.List<VesselBunkerConsumptionItem> ConsumptionTable =>
            Data.VesselSection.VesselConsumption.GetBunkerConsumptions(Data.VesselSection.SpeedType).Where(item => item.BunkerType != null).ToList();

        /// <summary>
        /// Works the simulation out over the time charter out ports: for each port and shown type
        /// the days at sea (from the previous departure to the arrival, else the distance over the
        /// vessel's sea speed) and in port (arrival to departure), the consumption a day times
        /// those days, the supplies entered and the bunker on board on arrival and departure; for
        /// each type the price, consumption, ROB and emission lines.
        /// </summary>
        public void RefreshSimulation()
        {
            var table = ConsumptionTable;
            var types = CurrentScenario.BunkerSection.BunkerList.Where(item => item.IsVisible && item.BunkerType != null).Select(item => item.BunkerType.Value).ToList();
            var ports = Data.OutPortSection.Items.Where(port => port != null).ToList();
            if (!PortLines.Items.Select(item => (item.Port, item.BunkerType)).SequenceEqual(ports.SelectMany(port => types.Select(type => (port, (BunkerType?)type)))))
            {
                PortLines.Items.Clear();
                foreach (var port in ports)
                {
                    foreach (var type in types)
                    {
                        var item = new TimeCharterOutBunkerSimulatorPortViewItem { Port = port, BunkerType = type };
                        var arrival = port.PortBunker[type].Supply.Items.FirstOrDefault();
                        var departure = port.PortBunker[type].Delivery.Items.FirstOrDefault();
                        item.ArrivalSupplyQuantity = arrival?.Quantity;
                        item.ArrivalSupplyUnitPrice = arrival?.UnitPrice ?? GetUnitPrice(type);
                        item.DepartureSupplyQuantity = departure?.Quantity;
                        item.DepartureSupplyUnitPrice = departure?.UnitPrice ?? GetUnitPrice(type);
                        PortLines.Items.Add(item);
                    }
                }
            }

            var seaSpeed = Data.VesselSection.VesselSpeeds.GetSpeedData(Data.VesselSection.SpeedType).SeaSpeed;
            var days = BunkerSimulatorLines.CarryRob(PortLines.Items, types, line =>
            {
                var port = line.Port;
                var index = ports.IndexOf(port);
                var previous = index > 0 ? ports[index - 1] : null;
                var rates = table.Where(item => item.BunkerType == line.BunkerType.Value).ToList();
                line.SeaDay = previous?.DepartureTime != null && port.ArrivalTime != null
                    ? (port.ArrivalTime.Value - previous.DepartureTime.Value).TotalDays
                    : seaSpeed > 0 ? port.TotalDistance.GetValueOrDefault() / (seaSpeed * 24) : 0;
                line.PortDay = port.GetTimeSummaryChartTime().TotalDays;
                line.Speed = line.SeaDay > 0 ? port.TotalDistance / (line.SeaDay * 24) : null;
                line.ConsumptionSea = line.SeaDay * rates.Sum(item => (item.Sea ?? item.Laden).GetValueOrDefault());
                line.ConsumptionPort = line.PortDay * rates.Sum(item => (IsVesselIdle ? item.Idle : item.Work).GetValueOrDefault());
            }, out var consumption, out var rob);

            BunkerSimulatorLines.Fill(CurrentScenario.BunkerSection, ConsumptionLines, EmissionLines, types, consumption, rob, days, PriceQuantities, GetUnitPrice);
            CiiSection.Calculate(VesselData, ports.Sum(port => port.TotalDistance ?? 0), PortLines.Items, EmissionLines);
            OnPropertyChanged(nameof(PortLines));
        }

        private double? GetUnitPrice(BunkerType type) => TimeCharterBunkerSimulatorVM.GetUnitPrice(Data, type);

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
            RefreshSimulation();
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
            var line = PortLines.Items.FirstOrDefault(item => item.ArrivalSupplyQuantities == supply || item.DepartureSupplyQuantities == supply);
            if (line?.BunkerType is BunkerType type)
            {
                var supplies = line.ArrivalSupplyQuantities == supply ? portItem.PortBunker[type].Supply : portItem.PortBunker[type].Delivery;
                var stored = supplies.Items.FirstOrDefault();
                if (stored == null)
                    supplies.Items.Add(stored = new Jaldevo.Tramper.Types.Bunker.PortSupplyItem { BunkerType = type });
                stored.Quantity = quantity;
                stored.UnitPrice = supply.UnitPrice;
            }
            RefreshSimulation();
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
            RefreshSimulation();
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
