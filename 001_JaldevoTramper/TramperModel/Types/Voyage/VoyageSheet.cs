using System.Linq;
using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The workbook sheet of a voyage.
    /// </summary>
    public class VoyageSheet : ISheet
    {
        public List<BunkerType> UsedBunkerTypes { get; } = new List<BunkerType>();

        public IEnumerable<BunkerType> GetActualUsedBunkerTypes()
        {
            return UsedBunkerTypes;
        }

        public VoyagePortSection PortSection { get; set; } = new VoyagePortSection();

        public VoyageCargoSection CargoSection { get; set; } = new VoyageCargoSection();

        public VoyagePortSection VoyagePortSection => PortSection;

        public VoyageCargoSection VoyageCargoSection => CargoSection;

        public VoyageCargoSection CargoItems => CargoSection;

        public HireData HireData { get; } = new HireData();

        public IList<VoyagePortItem> PortItems => PortSection.Ports;

        public BunkerSetting BunkerSetting { get; set; } = new BunkerSetting();

        public PriceSheet PriceSheet { get; set; } = new PriceSheet();

        public SheetHeader RN05 { get; set; } = new SheetHeader();

        public string Substitutor { get; set; }

        public string Note { get; set; }

        public bool IsEcaApplied { get; set; }

        public double? EcaWaterConsumptionCO2 { get; set; }

        public double? EcaWaterConsumptionSO2 { get; set; }

        /// <summary>
        /// Marks in <see cref="SheetStatus" /> what the sheet lacks: for its result a port rotation
        /// (two named ports at least), cargo lines with quantity and freight, a speed for each sea
        /// passage and a unit price for each bunker row; for each port whose operation laytime has
        /// lines, the commencement time and a demurrage rate.
        /// </summary>
        public void Validate()
        {
            var ports = GetActivePorts().ToList();
            var speeds = VesselSection.VesselSpeeds.GetSpeedData(VesselSection.SpeedType);
            var cargoes = CargoSection.Cargos;
            var laytimes = PortSection.Ports
                .Select(port => (Port: port, Laytime: port.Laytime?.Operation?.Laytime))
                .Where(item => item.Laytime != null && item.Laytime.LaytimeOpSof.TimeTableItems.Count > 0)
                .ToList();
            SheetStatus = SheetStatusChecks.Mark(SheetStatus,
                (SheetStatus.VOYAGEUNIT, ports.Count < 2),
                (SheetStatus.ROUTE, PortSection.Ports.Count < 2 || PortSection.Ports.Any(port => port.Port == null)),
                (SheetStatus.CARGO_LINE_MISSING, cargoes.Count == 0),
                (SheetStatus.CARGO_QUANTITY_MISSING, cargoes.Any(cargo => !(cargo.Quantity > 0))),
                (SheetStatus.FREIGHTINFO, !cargoes.Any(cargo => cargo?.Quantity > 0 && cargo.Freight != null) || cargoes.Any(cargo => cargo.Freight == null)),
                (SheetStatus.CALCINFO, ports.Any(port => (port.Distance ?? port.SailDistance) > 0 && !(port.Speed > 0) && !((port.Laden ? speeds.LadenSpeed : speeds.BallastSpeed) > 0))),
                (SheetStatus.BUNKERITEM, Items.Any(row => !row.IsDummy && row.UnitPrice?.Value == null)),
                (SheetStatus.STATEMENT_TIME_MISSING, laytimes.Any(item => item.Laytime.LaytimeOpSof.CommencedDateTimeAtPort == null)),
                (SheetStatus.DEMURRAGE_RATE_MISSING, laytimes.Any(item => item.Laytime.DemurrageRate == null && item.Port.DailyDemurrageAmount == null)));
        }

        /// <summary>
        /// The index of the cargo the sheet's cargo buttons act on.
        /// </summary>
        public int ActiveCargoIndex { get; set; }

        public List<OffHireItem> OffHireItems { get; } = new List<OffHireItem>();

        /// <summary>
        /// A copy that shares nothing with the sheet: the windows that edit it apply it on OK only.
        /// </summary>
        public object Clone() => SheetContractResolver.Copy(this);

        public SheetType SheetType => SheetType.Voyage;

        public IList<int> ContractIndices { get; } = new List<int>();

        public Jaldevo.Tramper.Types.Contract.IContract Contract { get; set; }

        public VoyagePortSection Ports => PortSection;

        public VoyageCargoSection Cargo => CargoSection;

        /// <summary>
        /// A copy of the sheet for the margin windows, which share nothing with the sheet: their OK
        /// takes the copy's ports into it, Cancel leaves it as it was.
        /// </summary>
        public object CloneProperties() => Clone();

        /// <summary>
        /// Whether the sheet lacks nothing for its result (see <see cref="Validate" />).
        /// </summary>
        public bool IsValid()
        {
            Validate();
            return SheetStatusChecks.IsValid(SheetStatus);
        }

        /// <summary>
        /// Whether emissions are applied to the sheet.
        /// </summary>
        public bool HASEMISSION { get; set; }
        public List<LaytimeGroup> LaytimeGroups { get; } = new List<LaytimeGroup>();

        /// <summary>
        /// Whether a bunker simulation is applied to the sheet.
        /// </summary>
        public bool HASBUNKERSIMULATION { get; set; }
        public LaytimeGroup GetLaytimeGroup(string name) => LaytimeGroups.Find(group => group.Name == name);

        public VesselSection VesselSection { get; set; } = new VesselSection();

        public VesselSection Vessel => VesselSection;

        /// <summary>
        /// The cargo at <see cref="ActiveCargoIndex" />, or null when the index points at none.
        /// </summary>
        public VoyageCargoItem ActiveCargo =>
            ActiveCargoIndex >= 0 && ActiveCargoIndex < CargoSection.Cargos.Count ? CargoSection.Cargos[ActiveCargoIndex] : null;

        public VoyageResultSection VoyageResultSection { get; } = new VoyageResultSection();

        /// <summary>
        /// The sheet's CEV, as the CEV window edits it.
        /// </summary>
        public Cev Cev { get; set; } = new Cev();

        /// <summary>
        /// The sheet's other incomes and expenses.
        /// </summary>
        public OtherData Others { get; set; } = new OtherData();

        public SheetStatus SheetStatus { get; set; }

        /// <summary>
        /// The port operations of the sheet: its port section.
        /// </summary>
        public VoyagePortSection PortOperations => PortSection;

        /// <summary>
        /// Whether the port is the one the voyage starts from.
        /// </summary>
        public bool IsStarting(VoyagePortItem item) => item != null && PortSection.Ports.Count > 0 && PortSection.Ports[0] == item;

        /// <summary>
        /// Whether the sheet holds no port.
        /// </summary>
        public bool IsEmpty() => PortSection.Ports.Count == 0;

        public VoyagePortSection Itinerary => PortSection;

        /// <summary>
        /// The navigation formula the sheet's distances are figured with, and its field.
        /// </summary>
        public int NavigationFormulaType { get; set; }

        public int NavigationFormulaField { get; set; }

        /// <summary>
        /// The contract the sheet is balanced against; null when it is not.
        /// </summary>
        public BalanceOption BalanceOption { get; set; }

        public VoyageSheet Voyage => this;

        /// <summary>
        /// The personal information the sheet's documents print.
        /// </summary>
        public PersonalInfo PersonalInfo { get; set; } = new PersonalInfo();
        public double? Ilohc { get; set; }

        public Account.AccountInfo IlohcAccount { get; set; }

        public BallastBonus BallastBonus { get; set; } = new BallastBonus();

        public Emission Emission { get; set; } = new Emission();

        public LoadableQuantity LoadableQuantity { get; set; } = new LoadableQuantity();

        /// <summary>
        /// The fuel the vessel burns on the voyage; null or empty when it is not set.
        /// </summary>
        public string FuelType { get; set; }

        /// <summary>
        /// The vessel of the voyage: its vessel section.
        /// </summary>
        public VesselData VesselData => VesselSection;

        /// <summary>
        /// Takes the hire edited elsewhere into the sheet's hire.
        /// </summary>
        public void SetHireData(HireData hireData)
        {
            if (hireData == null || ReferenceEquals(hireData, HireData))
                return;
            HireData.IsRepeated = hireData.IsRepeated;
            HireData.FixType = hireData.FixType;
            var items = new List<HireItem>(hireData.Items);
            HireData.Items.Clear();
            HireData.Items.AddRange(items);
        }

        public VoyageRoute Route => new VoyageRoute(PortSection);

        public VoyageDistances Distances => new VoyageDistances(PortSection);
        /// <summary>
        /// The daily hire paid for the voyage's vessel.
        /// </summary>
        public Hire Hire { get; set; } = new Hire();

        /// <summary>
        /// The bunker expenses of the sheet, one a bunker type.
        /// </summary>
        public List<Bunker.BunkerExpense> Items { get; } = new List<Bunker.BunkerExpense>();

        /// <summary>
        /// The sheet's bunker consumption in all.
        /// </summary>
        public Bunker.BunkerConsumption Consumption { get; set; } = new Bunker.BunkerConsumption();

        /// <summary>
        /// The amounts of the additional charges; null when the voyage has none.
        /// </summary>
        public IList<double> AddChargeList { get; set; }
        public Bunker.SheetBunkerExpenseState BunkerExpense { get; } = new Bunker.SheetBunkerExpenseState();

        /// <summary>
        /// The bunker prices and supplies of the sheet.
        /// </summary>
        public Bunker.BunkerSection BunkerSection { get; set; } = new Bunker.BunkerSection();

        public Bunker.BunkerSection BunkerPriceSheet => BunkerSection;

        public int? ItemId { get; set; }

        public VoyageEuEts EuEts { get; } = new VoyageEuEts();

        /// <summary>
        /// The port calls of the sheet: its port section.
        /// </summary>
        public VoyagePortSection PortCalls => PortSection;

        /// <summary>
        /// The section being worked on: the port section.
        /// </summary>
        public VoyagePortSection CurrentSection => PortSection;

        /// <summary>
        /// The sheet's bunker simulation.
        /// </summary>
        public Bunker.BunkerSimulatorData BunkerSimulatorData { get; set; } = new Bunker.BunkerSimulatorData();
        private VoyageLaytime laytime;

        /// <summary>
        /// The fuel the vessel burns on the voyage, as <see cref="FuelType" />.
        /// </summary>
        public string FuelName => FuelType;

        /// <summary>
        /// The bunker types the sheet uses, as <see cref="UsedBunkerTypes" />.
        /// </summary>
        public IEnumerable<BunkerType> Bunkers => UsedBunkerTypes;
        public VoyageLaytime Laytime => laytime ??= new VoyageLaytime(this);

        /// <summary>
        /// The bunker prices of the sheet.
        /// </summary>
        public Bunker.BunkerSection Price => BunkerSection;

        /// <summary>
        /// The base currency of the sheet and its exchange rates.
        /// </summary>
        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyRateData();

        /// <summary>
        /// The number of sea passages (one between each two ports) and of cargoes.
        /// </summary>
        public int SeaCount => PortSection.Ports.Count > 0 ? PortSection.Ports.Count - 1 : 0;

        public int CargoCount => CargoSection.Cargos.Count;

        public IEnumerable<string> GetCargoNames() =>
            System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(CargoSection.Cargos, cargo => cargo?.CargoName), name => !string.IsNullOrEmpty(name));

        /// <summary>
        /// How the sheet's freight is rated.
        /// </summary>
        public FreightRateType FreightRateType { get; set; }

        /// <summary>
        /// The fuels the sheet has bunker expenses for, by name, each once.
        /// </summary>
        public IEnumerable<string> GetBunkerFuelNames() =>
            System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Select(Items, item => item.BunkerType.ToString()));

        public VoyageBunker Bunker => new VoyageBunker(this);

        /// <summary>
        /// The other expenses and incomes typed in by hand (not calculated), as named amounts.
        /// </summary>
        public Currency.DataMatrix GetManualInputExpense() =>
            new Currency.DataMatrix { Currency.Data.From(System.Linq.Enumerable.Where(Others.Expense.Items, item => !item.IsCalculated)) };

        public Currency.DataMatrix GetManualInputIncome() =>
            new Currency.DataMatrix { Currency.Data.From(System.Linq.Enumerable.Where(Others.Income.Items, item => !item.IsCalculated)) };

        /// <summary>
        /// The carbon emission cost the sheet counts as other income: the emission total.
        /// </summary>
        public double GetOtherIncomeCarbonEmissionCost() => Emission?.Total ?? 0;

        /// <summary>
        /// The port items the port summary is made of.
        /// </summary>
        public IEnumerable<VoyagePortItem> PortInfos => PortSection.Ports;

        /// <summary>
        /// The name of the sheet, as the reports head its column with it.
        /// </summary>
        public string SheetName { get; set; }

        public string DisplayString => SheetName;

        /// <summary>
        /// The ports of the rotation that are not deleted, in order.
        /// </summary>
        public IEnumerable<VoyagePortItem> GetActivePorts() =>
            System.Linq.Enumerable.Where(PortSection.Ports, port => port != null && !port.IsDeleted);

        /// <summary>
        /// Works out from the ports' rotation types whether the vessel arrives at each port laden:
        /// after a loading port, while cargo is on board, that is up to a discharging port whose
        /// next loading or discharging port only loads.
        /// </summary>
        public void SetLadenLegs()
        {
            var ports = GetActivePorts().ToList();
            var onBoard = false;
            for (var i = 0; i < ports.Count; i++)
            {
                ports[i].Laden = onBoard;
                var next = ports.Skip(i + 1).FirstOrDefault(port => port.IsLoad || port.IsDischarge || port.IsBoth);
                onBoard = ports[i].IsLoad || ports[i].IsBoth || onBoard && next != null && !next.IsLoad;
            }
        }

        /// <summary>
        /// The days at sea to the port: its distance over its speed (or the vessel's laden or
        /// ballast speed of the speed type), a day being 24 hours, with the port's sea margin.
        /// </summary>
        public double GetSeaDays(VoyagePortItem port, SpeedType speedType)
        {
            var speeds = VesselSection.VesselSpeeds.GetSpeedData(speedType);
            var speed = port.Speed ?? (port.Laden ? speeds.LadenSpeed : speeds.BallastSpeed);
            return speed > 0 ? port.WithSeaMargin((port.Distance ?? port.SailDistance ?? 0) / (speed * 24)) : 0;
        }

        /// <summary>
        /// The days in the port: idle and working.
        /// </summary>
        public double GetPortDays(VoyagePortItem port) => port.IdleDuration.GetValueOrDefault() + port.WorkDuration.GetValueOrDefault();

        /// <summary>
        /// The bunker types the vessel's consumption table burns at the speed type.
        /// </summary>
        public IEnumerable<BunkerType> GetConsumedBunkerTypes(SpeedType speedType) => VesselSection.GetConsumedBunkerTypes(speedType);

        /// <summary>
        /// The bunker of the type burnt on the way to the port: the days at sea times the laden or
        /// ballast consumption a day (a sub engine row's sea consumption).
        /// </summary>
        public double GetSeaConsumption(VoyagePortItem port, BunkerType bunkerType, SpeedType speedType) =>
            GetSeaDays(port, speedType) * System.Linq.Enumerable.Sum(
                System.Linq.Enumerable.Where(VesselSection.VesselConsumption.GetBunkerConsumptions(speedType), item => item.BunkerType == bunkerType),
                item => item.GetSeaConsumption(port.Laden));

        /// <summary>
        /// The bunker of the type burnt in the port: idle days times the idle consumption a day,
        /// and working days times the working consumption a day.
        /// </summary>
        public double GetPortConsumption(VoyagePortItem port, BunkerType bunkerType, SpeedType speedType) =>
            System.Linq.Enumerable.Sum(
                System.Linq.Enumerable.Where(VesselSection.VesselConsumption.GetBunkerConsumptions(speedType), item => item.BunkerType == bunkerType),
                item => port.IdleDuration.GetValueOrDefault() * item.Idle.GetValueOrDefault() + port.WorkDuration.GetValueOrDefault() * item.Work.GetValueOrDefault());

        /// <summary>
        /// The unit price of the bunker type: that of its expense row, else the sheet's price.
        /// </summary>
        public double? GetBunkerUnitPrice(BunkerType bunkerType) =>
            System.Linq.Enumerable.FirstOrDefault(Items, row => row.BunkerType == bunkerType && row.UnitPrice?.Value != null)?.UnitPrice.Value
            ?? BunkerExpense.BunkerPrices.Items.Find(item => item.BunkerType == bunkerType)?.UnitPrice?.Value;

        /// <summary>
        /// Takes the fuel and the speed/consumption data of the vessel section into the sheet: the
        /// fuel is the first bunker type the vessel's consumption table burns, and each port gets
        /// the vessel's speed/consumption items, as the bunker simulator reads them.
        /// </summary>
        public void ApplyVesselFuelData()
        {
            var fuel = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(
                System.Linq.Enumerable.SelectMany(VesselSection.VesselConsumption.BunkerConsumptions.Values, items => items), item => item.BunkerType), type => type != null);
            if (fuel != null)
                FuelType = fuel.Value.ToString();
            if (VesselSection.Consumptions.Count == 0)
                return;
            foreach (var port in PortSection.Ports)
                port.SpeedDataFOCList = VesselSection.Consumptions;
        }
    }
}
