using System.Collections.Generic;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// View model of the voyage bunker simulator: a copy of the voyage sheet whose bunkers are
    /// simulated, the vessel and the EU ETS inputs.
    /// </summary>
    public class VoyageBunkerSimulatorVM : ObservableData
    {
        private double windowScaleFactor = 1.0;
        private SpeedType speedType;

        public VoyageBunkerSimulatorVM(VoyageSheet sheet, VesselData vesselData, bool isBunkerSimulation)
        {
            Sheet = sheet;
            VesselData = vesselData;
            IsBunkerSimulation = isBunkerSimulation;
            speedType = sheet.VesselSection.SpeedType;
        }

        public VoyageSheet Sheet { get; }

        public VesselData VesselData { get; private set; }

        /// <summary>
        /// The EU ETS section of the sheet's ports, for the vessel the simulator holds.
        /// </summary>
        public EuEtsViewSection EuEtsSection => euEtsSection ??= new EuEtsViewSection(() => Sheet.PortItems, () => VesselData).Calculate();
        private EuEtsViewSection euEtsSection;

        public VesselData Vessel => VesselData;

        /// <summary>
        /// True for the simulator opened from an estimation; false for the one a balancing opens.
        /// </summary>
        public bool IsBunkerSimulation { get; }

        public bool IsEtsHidden { get; set; }

        public double WindowScaleFactor { get => windowScaleFactor; set => SetField(ref windowScaleFactor, value); }

        public SpeedType SpeedType { get => speedType; private set => SetField(ref speedType, value); }

        /// <summary>
        /// The bunker types whose rows are hidden.
        /// </summary>
        public HashSet<BunkerType> HiddenBunkerTypes { get; } = new HashSet<BunkerType>();

        public double? EuroAllowancePrice { get; private set; }

        public double? ActualExchangeRate { get; private set; }

        public double? ActualAllowancePrice { get; private set; }

        public double? SharedOwner { get; private set; }

        public EuEtsYearViewType EuEtsPriceType { get; private set; }

        public void Load()
        {
            RefreshBunkerQuantity();
            RefreshSimulation();
            OnPropertyChanged(nameof(Sheet));
        }

        public Result CanOk() => Result.Valid;

        public void ChangeSpeedType(SpeedType speedType)
        {
            SpeedType = speedType;
            RefreshSimulation();
        }

        public void ChangeVesselSectionConsumption()
        {
            RefreshBunkerQuantity();
            RefreshSimulation();
            OnPropertyChanged(nameof(Sheet));
        }

        public void Reset(BunkerType type, bool isVisible)
        {
            if (isVisible)
            {
                HiddenBunkerTypes.Remove(type);
            }
            else
            {
                HiddenBunkerTypes.Add(type);
            }
            RefreshSimulation();
            OnPropertyChanged(nameof(HiddenBunkerTypes));
        }

        public void UpdateVesselData(VesselData vesselData)
        {
            if (vesselData != null)
            {
                VesselData = vesselData;
                OnPropertyChanged(nameof(VesselData));
            }
        }

        public void ChangeEuroAllowancePriceInputValue(double? value) => EuroAllowancePrice = value;

        public void ChangeActualExchangeRateInputValue(double? value) => ActualExchangeRate = value;

        public void ChangeActualAllowancePriceInputValue(double? value) => ActualAllowancePrice = value;

        public void ChangeSharedOwnerInputValue(double? value) => SharedOwner = value;

        public void ChaneEuEtsPriceType(EuEtsYearViewType type) => EuEtsPriceType = type;

        public void ChangeRecentPortTypeEuAllowanceOption() => OnPropertyChanged(nameof(Sheet));

        /// <summary>
        /// Quantities entered for each supply of a port.
        /// </summary>
        public Dictionary<PortSupplyItem, double?> SupplyQuantities { get; } = new Dictionary<PortSupplyItem, double?>();

        public void ChangeQuantity(VoyagePortItem portItem, PortSupplyItem supply, double? quantity)
        {
            if (supply == null)
                return;
            SupplyQuantities[supply] = quantity;
            supply.Quantity = quantity;
            RefreshSimulation();
            OnPropertyChanged(nameof(Sheet));
        }

        public void ChangePortConsumptionOption(VoyagePortItem portItem, PortConsumptionOption? option)
        {
            portItem.ConsumptionOption = option;
            RefreshSimulation();
            OnPropertyChanged(nameof(Sheet));
        }

        public void ChangeSpeedConsumptionOption(VoyagePortItem portItem, SpeedType? option)
        {
            portItem.SpeedConsumptionOption = option;
            RefreshSimulation();
            OnPropertyChanged(nameof(Sheet));
        }


        public VoyageBunkerViewItem VoyageBunkerViewItem { get; } = new VoyageBunkerViewItem();

        /// <summary>
        /// Rebuilds the bunker quantity rows from the bunker types the sheet uses and the vessel
        /// burns.
        /// </summary>
        public void RefreshBunkerQuantity()
        {
            var items = VoyageBunkerViewItem.BunkerQuantity.Items;
            items.Clear();

            foreach (BunkerType type in GetBunkerTypes())
                items.Add(new BunkerSimulatorConsumptionViewItem { BunkerType = type, ConsumptionType = ConsumptionType.Consumption });
        }

        private List<BunkerType> GetBunkerTypes() =>
            Sheet.GetConsumedBunkerTypes(SpeedType).Concat(Sheet.GetActualUsedBunkerTypes()).Distinct().ToList();

        /// <summary>
        /// Works the simulation out from the sheet and what is entered: for each port and shown
        /// bunker type the days and consumption at sea and in port and the bunker on board on
        /// arrival and departure (the supplies entered added); for each type the consumption, the
        /// quantity to buy times the unit price, the quantity left at the end and the CO2 emitted.
        /// </summary>
        public void RefreshSimulation()
        {
            var types = GetBunkerTypes().Where(type => !HiddenBunkerTypes.Contains(type)).ToList();
            var ports = Sheet.GetActivePorts().ToList();

            var portLines = BunkerSimulator.PortLines;
            BunkerSimulatorLines.RebuildPortLines(portLines.Items, ports, types, Sheet.GetBunkerUnitPrice,
                (port, index, type) => new VoyageBunkerSimulatorPortViewItem { Port = port, IsFirstItem = type == types[0] });

            var days = BunkerSimulatorLines.CarryRob(portLines.Items, types, line =>
            {
                var type = line.BunkerType.Value;
                line.SeaDays = Sheet.GetSeaDays(line.Port, SpeedType);
                line.PortDays = Sheet.GetPortDays(line.Port);
                line.SeaConsumption = Sheet.GetSeaConsumption(line.Port, type, SpeedType);
                line.PortConsumption = Sheet.GetPortConsumption(line.Port, type, SpeedType);
            }, out var consumption, out var rob);

            BunkerSimulatorLines.Fill(BunkerSimulator.PriceLines, BunkerSimulator.ConsumptionLines, BunkerSimulator.EmissionLines,
                types, consumption, rob, days, PurchaseQuantities, Sheet.GetBunkerUnitPrice);
            CiiSection.Calculate(VesselData, ports.Sum(port => port.Distance ?? port.SailDistance ?? 0), portLines.Items, BunkerSimulator.EmissionLines);

            OnPropertyChanged(nameof(BunkerSimulator));
        }

        public void ChangePortEuEtsOption(VoyagePortItem portItem, Jaldevo.Tramper.Types.Ets.PortAllowanceOption option, Jaldevo.Tramper.Types.Ets.PortAllowanceOption dischargingOption, EuEtsPeriodType euEtsType)
        {
            portItem.EuAllowanceOption = option;
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// Quantities entered to be bought of each bunker type.
        /// </summary>
        public Dictionary<BunkerType, double?> PurchaseQuantities { get; } = new Dictionary<BunkerType, double?>();

        public void ChangePurchase(BunkerType? type, double? quantity)
        {
            if (type == null)
                return;
            PurchaseQuantities[type.Value] = quantity;
            RefreshSimulation();
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// The voyage sheet the simulator works on.
        /// </summary>
        public VoyageSheet VoyageInformation => Sheet;

        public VoyageBunkerSimulation BunkerSimulator { get; } = new VoyageBunkerSimulation();

        /// <summary>
        /// The vessel's CII by year with the simulated voyage counted in (the emission tab's CII section).
        /// </summary>
        public BunkerCiiSection CiiSection { get; } = new BunkerCiiSection();

        /// <summary>
        /// The comparison section of the simulator window, which is not worked out here.
        /// </summary>
        public BunkerSimulatorComparisonViewSection ComparisonLines { get; } = new BunkerSimulatorComparisonViewSection();

        /// <summary>
        /// The saved simulation shown; null for a live one.
        /// </summary>
        public VoyageBunkerSimulatorSnapshot Snapshot { get; set; }

        public bool IsSnapshot => Snapshot != null;

        public string Title { get; set; }

        public bool CanShare { get; set; }

        /// <summary>
        /// The consumption the simulator works the bunkers out with: its speed.
        /// </summary>
        public SpeedType BunkerConsumptionOption => SpeedType;
    }
}
