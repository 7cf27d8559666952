using System.Collections.Generic;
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
            OnPropertyChanged(nameof(Sheet));
        }

        public Result CanOk() => Result.Valid;

        public void ChangeSpeedType(SpeedType speedType) => SpeedType = speedType;

        public void ChangeVesselSectionConsumption() => OnPropertyChanged(nameof(Sheet));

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
            OnPropertyChanged(nameof(Sheet));
        }

        public void ChangePortConsumptionOption(VoyagePortItem portItem, PortConsumptionOption? option)
        {
            portItem.ConsumptionOption = option;
            OnPropertyChanged(nameof(Sheet));
        }

        public void ChangeSpeedConsumptionOption(VoyagePortItem portItem, SpeedType? option)
        {
            portItem.SpeedConsumptionOption = option;
            OnPropertyChanged(nameof(Sheet));
        }


        public VoyageBunkerViewItem VoyageBunkerViewItem { get; } = new VoyageBunkerViewItem();

        /// <summary>
        /// Rebuilds the bunker quantity rows from the bunker types the sheet uses.
        /// </summary>
        public void RefreshBunkerQuantity()
        {
            var items = VoyageBunkerViewItem.BunkerQuantity.Items;
            items.Clear();

            foreach (BunkerType type in Sheet.GetActualUsedBunkerTypes())
                items.Add(new BunkerSimulatorConsumptionViewItem { BunkerType = type });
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
            OnPropertyChanged(nameof(Sheet));
        }

        /// <summary>
        /// The voyage sheet the simulator works on.
        /// </summary>
        public VoyageSheet VoyageInformation => Sheet;

        public VoyageBunkerSimulation BunkerSimulator { get; } = new VoyageBunkerSimulation();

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
