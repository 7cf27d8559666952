using Jaldevo.Tramper.Types.Bunker;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// View model of the time charter bunker simulator: a copy of the time charter sheet whose
    /// bunkers are simulated, the vessel and the EU ETS inputs.
    /// </summary>
    public class TimeCharterBunkerSimulatorVM : ObservableData
    {
        private double scaleFactor = 1.0;
        private SpeedType speedType;

        public TimeCharterBunkerSimulatorVM(TimeCharterSheet data, VesselData vesselData, bool isTimeCharter, bool isEditable)
        {
            Data = data;
            VesselData = vesselData;
            IsTimeCharter = isTimeCharter;
            IsEditable = isEditable;
            speedType = data.VesselSection.SpeedType;
        }

        public TimeCharterSheet Data { get; }

        public VesselData VesselData { get; private set; }

        /// <summary>
        /// The EU ETS section of the sheet's ports, for the vessel the simulator holds.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Ets.EuEtsViewSection EuEtsSection => euEtsSection ??= new Jaldevo.Tramper.ViewModel.Ets.EuEtsViewSection(() => Data.PortItems, () => VesselData).Calculate();
        private Jaldevo.Tramper.ViewModel.Ets.EuEtsViewSection euEtsSection;

        /// <summary>
        /// True for a time charter sheet; false for the charter-out side alone.
        /// </summary>
        public bool IsTimeCharter { get; }

        public bool IsEditable { get; }

        public double ScaleFactor { get => scaleFactor; set => SetField(ref scaleFactor, value); }

        public SpeedType SpeedType { get => speedType; private set => SetField(ref speedType, value); }

        /// <summary>
        /// The bunker types whose rows are hidden.
        /// </summary>
        public HashSet<BunkerType> HiddenBunkerTypes { get; } = new HashSet<BunkerType>();

        /// <summary>
        /// The time charter out side's bunker simulation: the sheet's own, which the TC out
        /// simulators hand back and the sheet's exclude flags are read from.
        /// </summary>
        public TimeCharterOutBunkerSimulation TcOutBunkerSimulation { get => Data.BunkerSimulation; private set => Data.BunkerSimulation = value; }

        public TimeCharterOutBunkerSimulation TcOutLumpsumBunkerSimulation { get => Data.BunkerSimulation; private set => Data.BunkerSimulation = value; }

        public Dictionary<BunkerType, double?> PriceQuantities { get; } = new Dictionary<BunkerType, double?>();

        public double? EuroAllowancePrice { get; private set; }

        public double? ExchangeRate { get; private set; }

        public double? ActualAllowancePrice { get; private set; }

        public double? ExtraDiscount { get; private set; }

        public EuEtsYearViewType EuEtsYear { get; private set; }

        public void Update()
        {
            RefreshSimulation();
            OnPropertyChanged(nameof(Data));
        }

        public Result Ok() => Result.Valid;

        public void SetBunkerVisibility(BunkerType bunkerType, bool isVisible)
        {
            if (isVisible)
            {
                HiddenBunkerTypes.Remove(bunkerType);
            }
            else
            {
                HiddenBunkerTypes.Add(bunkerType);
            }
            RefreshSimulation();
            OnPropertyChanged(nameof(HiddenBunkerTypes));
        }

        public void UpdateTcOutBunkerSimulation(TimeCharterOutBunkerSimulation simulation)
        {
            TcOutBunkerSimulation = simulation;
            Update();
        }

        public void UpdateTcOutLumpsumBunkerSimulation(TimeCharterOutBunkerSimulation simulation)
        {
            TcOutLumpsumBunkerSimulation = simulation;
            Update();
        }

        public void UpdateVesselSpeedType(SpeedType speedType)
        {
            SpeedType = speedType;
            Update();
        }

        public void UpdateVesselConsumption() => Update();

        public void UpdateMainDwt() => Update();

        public void UpdateSubDwt() => Update();

        public void UpdatePriceQuantity(BunkerType bunkerType, double? quantity)
        {
            PriceQuantities[bunkerType] = quantity;
            Update();
        }

        public void UpdateVessel(VesselData vesselData)
        {
            if (vesselData != null)
            {
                VesselData = vesselData;
                OnPropertyChanged(nameof(VesselData));
            }
        }

        public void UpdateEuroAllowancePrice(double? value) => EuroAllowancePrice = value;

        public void UpdateExchangeRate(double? value) => ExchangeRate = value;

        public void UpdateActualAllowancePrice(double? value) => ActualAllowancePrice = value;

        public void UpdateExtraDiscount(double? value) => ExtraDiscount = value;

        public void UpdateEuEtsYear(EuEtsYearViewType year) => EuEtsYear = year;

        public void UpdateRecentUnitPrice() => Update();

        public int VesselKey { get; set; }

        public int SheetKey { get; set; }

        /// <summary>
        /// The exclude flags of the sheet's bunker simulation (the window's check boxes show them from there).
        /// </summary>
        public bool IsEmissionExcludingTcOutData
        {
            get => Data.BunkerSimulation.IsEmissionExcludingTcOutData;
            set { Data.BunkerSimulation.IsEmissionExcludingTcOutData = value; OnPropertyChanged(nameof(Data)); }
        }

        public bool IsCiiExcludingTcOutData
        {
            get => Data.BunkerSimulation.IsCiiExcludingTcOutData;
            set { Data.BunkerSimulation.IsCiiExcludingTcOutData = value; OnPropertyChanged(nameof(Data)); }
        }

        public bool IsEuEtsExcludingTcOutData
        {
            get => Data.BunkerSimulation.IsEuEtsExcludingTcOutData;
            set { Data.BunkerSimulation.IsEuEtsExcludingTcOutData = value; OnPropertyChanged(nameof(Data)); }
        }

        public bool IsConsumptionReportExcludingTcOutData
        {
            get => Data.BunkerSimulation.IsConsumptionReportExcludingTcOutData;
            set { Data.BunkerSimulation.IsConsumptionReportExcludingTcOutData = value; OnPropertyChanged(nameof(Data)); }
        }

        /// <summary>
        /// Quantities and unit prices entered for each supply of a port.
        /// </summary>
        public Dictionary<PortSupplyItem, double?> SupplyQuantities { get; } = new Dictionary<PortSupplyItem, double?>();

        public Dictionary<PortSupplyItem, double?> SupplyUnitPrices { get; } = new Dictionary<PortSupplyItem, double?>();

        public void UpdateSupplyQuantity(TimeCharterPortItem portItem, PortSupplyItem supply, double? quantity)
        {
            if (supply == null)
                return;
            SupplyQuantities[supply] = quantity;
            supply.Quantity = quantity;
            Update();
        }

        public void UpdateSupplyUnitPrice(TimeCharterPortItem portItem, PortSupplyItem supply, double? unitPrice)
        {
            if (supply == null)
                return;
            SupplyUnitPrices[supply] = unitPrice;
            supply.UnitPrice = unitPrice;
            Update();
        }

        public void UpdatePriceQuantity(BunkerType? bunkerType, double? quantity)
        {
            if (bunkerType.HasValue)
                UpdatePriceQuantity(bunkerType.Value, quantity);
        }

        public void UpdateSpeedConsumption(TimeCharterPortItem portItem, SpeedType? speedConsumption)
        {
            portItem.SpeedConsumption = speedConsumption;
            Update();
        }


        public TimeCharterBunkerSimulationViewItem Simulation { get; } = new TimeCharterBunkerSimulationViewItem();

        /// <summary>
        /// The vessel's CII by year with the simulated voyage counted in (the emission tab's CII section).
        /// </summary>
        public BunkerCiiSection CiiSection { get; } = new BunkerCiiSection();

        /// <summary>
        /// Rebuilds the simulation's bunker rows from the bunker types the sheet uses and the vessel
        /// burns, and works the simulation out: for each port and shown type the days and the
        /// consumption at sea (distance over the port's speed, else the vessel's laden or ballast
        /// speed of the speed type, times the laden or ballast consumption a day)
        /// and in port (idle and working days times their consumption a day; the port's own
        /// consumption a day where entered), the bunker on board on arrival and departure with the
        /// supplies entered; for each type the price, consumption, ROB and emission lines.
        /// </summary>
        public void RefreshSimulation()
        {
            var consumptionTable = Data.VesselSection.VesselConsumption.GetBunkerConsumptions(SpeedType).Where(item => item.BunkerType != null).ToList();
            var allTypes = consumptionTable.Select(item => item.BunkerType.Value).Concat(Data.GetActualUsedBunkerTypes()).Distinct().ToList();
            var items = Simulation.BunkerSection.BunkerItems;
            items.Clear();
            foreach (BunkerType type in allTypes)
                items.Add(new BunkerSimulatorBunkerViewItem { Type = type, IsVisible = !HiddenBunkerTypes.Contains(type) });

            var types = allTypes.Where(type => !HiddenBunkerTypes.Contains(type)).ToList();
            var ports = Data.Ports.Where(port => port != null).ToList();
            var portLines = Simulation.PortLines;
            BunkerSimulatorLines.RebuildPortLines(portLines.Items, ports, types, GetUnitPrice,
                (port, index, type) => new TimeCharterBunkerSimulatorPortViewItem { Port = port, IsFirstPort = index == 0 });

            var speeds = Data.VesselSection.VesselSpeeds.GetSpeedData(SpeedType);
            var days = BunkerSimulatorLines.CarryRob(portLines.Items, types, line =>
            {
                var port = line.Port;
                var rates = consumptionTable.Where(item => item.BunkerType == line.BunkerType.Value).ToList();
                line.SeaDays = new PortSeaDistance(port.TotalDistance, port.Speed ?? (port.IsLaden ? speeds.LadenSpeed : speeds.BallastSpeed)).SeaTime().TotalDays;
                line.PortDays = port.PortDays.GetValueOrDefault() + port.IdleDays.GetValueOrDefault();
                line.SeaConsumption = line.SeaDays * rates.Sum(item => item.GetSeaConsumption(port.IsLaden));
                line.PortConsumption = port.IdleDays.GetValueOrDefault() * (port.IdleConsumption ?? rates.Sum(item => item.Idle.GetValueOrDefault()))
                    + port.PortDays.GetValueOrDefault() * (port.WorkingConsumption ?? rates.Sum(item => item.Work.GetValueOrDefault()));
            }, out var consumption, out var rob);

            BunkerSimulatorLines.Fill(Simulation.PriceLines, Simulation.ConsumptionLines, Simulation.EmissionLines,
                types, consumption, rob, days, PriceQuantities, GetUnitPrice);
            CalculateCii();
        }

        /// <summary>
        /// Works the CII section out over the charter's ports and, unless the sheet's simulation
        /// excludes TC out data from it, the TC out rotation as the TC out simulator works it out
        /// on a copy of the sheet.
        /// </summary>
        public void CalculateCii()
        {
            var tcOut = IsCiiExcludingTcOutData ? null : new Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorVM((TimeCharterSheet)Data.Clone(), VesselData, false);
            tcOut?.Initialize();
            CiiSection.Calculate(VesselData, Data.Ports.Sum(port => port?.TotalDistance ?? 0), Simulation.PortLines.Items, Simulation.EmissionLines, tcOut?.CiiSection.Voyage);
        }

        /// <summary>
        /// The unit price of the bunker type: that of the sheet's expense row, else the sheet's price.
        /// </summary>
        private double? GetUnitPrice(BunkerType type) => GetUnitPrice(Data, type);

        internal static double? GetUnitPrice(TimeCharterSheet sheet, BunkerType type) =>
            sheet.Items.FirstOrDefault(row => row.BunkerType == type && row.UnitPrice?.Value != null)?.UnitPrice.Value
            ?? sheet.BunkerExpense.BunkerPrices.Items.Find(item => item.BunkerType == type)?.UnitPrice?.Value;

        /// <summary>
        /// The idle and working consumptions the port consumption dialog hands back.
        /// </summary>
        public void UpdatePortConsumption(TimeCharterPortItem portItem, object portConsumption)
        {
            if (portConsumption is double?[] consumptions && consumptions.Length == 2)
            {
                portItem.IdleConsumption = consumptions[0];
                portItem.WorkingConsumption = consumptions[1];
            }
            Update();
        }

        public void UpdatePortEuAllowance(TimeCharterPortItem portItem, double? euEtsRate, Jaldevo.Tramper.Types.Ets.PortAllowanceOption euEtsOption, bool isEuEtsPassingPort)
        {
            portItem.EuEtsRate = euEtsRate;
            portItem.EuEtsOption = euEtsOption;
            Update();
        }


        /// <summary>
        /// Takes the ports and the bunker simulation the time charter out simulator hands back.
        /// </summary>
        public void UpdateTcOutBunkerSimulation(TimeCharterOutPortSection portSection, TimeCharterOutBunkerSimulation simulation)
        {
            if (portSection != null)
                Data.OutPortSection = portSection;
            UpdateTcOutBunkerSimulation(simulation);
        }
    }
}
