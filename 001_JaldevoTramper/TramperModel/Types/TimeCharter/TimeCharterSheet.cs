using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.TimeCharter
{
    /// <summary>
    /// The workbook sheet of a time charter.
    /// </summary>
    public class TimeCharterSheet : ISheet
    {
        public List<BunkerType> UsedBunkerTypes { get; } = new List<BunkerType>();

        public List<BunkerType> PlannedBunkerTypes { get; } = new List<BunkerType>();

        public IEnumerable<BunkerType> GetActualUsedBunkerTypes(bool withPlan = false)
        {
            return withPlan ? UsedBunkerTypes.Union(PlannedBunkerTypes) : UsedBunkerTypes;
        }

        public TimeCharterPortSection PortSection { get; } = new TimeCharterPortSection();

        public TimeCharterPortCollection Port => PortSection.Ports;

        /// <summary>
        /// The ports the vessel calls at, with their arrivals and departures.
        /// </summary>
        public TimeCharterPortSection Schedule => PortSection;

        public string Note { get; set; }

        public bool IsEcaApplied { get; set; }

        public double? EcaWaterConsumptionCO2 { get; set; }

        public double? EcaWaterConsumptionSO2 { get; set; }

        /// <summary>
        /// Marks in <see cref="SheetStatus" /> what the sheet lacks for its result: ports, the head
        /// charter party's duration, the daily hire of both charter parties, a duration for each
        /// charter party that has an account, a unit price for each bunker row.
        /// </summary>
        public void Validate()
        {
            SheetStatus = SheetStatusChecks.Mark(SheetStatus,
                (SheetStatus.ROUTE, !Port.Any()),
                (SheetStatus.CALCINFO, HeadCp.Duration == null),
                (SheetStatus.CHARTERAGECOST, HeadCp.Hire.Rate == null || SubCp.Hire.Rate == null
                    || new[] { HeadCp, SubCp }.Any(cp => cp.Account != null && cp.Duration == null && !cp.UseMultiDuration)),
                (SheetStatus.BUNKERITEM, Items.Any(row => !row.IsDummy && row.UnitPrice?.Value == null)));
        }

        public SheetType SheetType => SheetType.TimeCharter;

        public IList<int> ContractIndices { get; } = new List<int>();

        public Jaldevo.Tramper.Types.Contract.IContract Contract { get; set; }

        /// <summary>
        /// Whether speeds and consumptions follow the Beaufort notes.
        /// </summary>
        public bool? IsUseSpeedConsumptionBFNotes { get; set; }
            public IEnumerable<BunkerType> BunkerTypes => UsedBunkerTypes;

        public Bunker.SheetBunkerExpenseState BunkerExpense { get; } = new Bunker.SheetBunkerExpenseState();

        /// <summary>
        /// The bunker prices and supplies of the sheet.
        /// </summary>
        public Bunker.BunkerSection BunkerSection { get; set; } = new Bunker.BunkerSection();

        public Bunker.BunkerSection BunkerSimulator => BunkerSection;

        public Bunker.BunkerSimulatorData BunkerSimulatorData { get; set; } = new Bunker.BunkerSimulatorData();

        public TimeCharterCp HeadCp { get; set; } = new TimeCharterCp();

        public TimeCharterCp SubCp { get; set; } = new TimeCharterCp();

        /// <summary>
        /// The sub side (sub, owner, time charter out) reads the sub charter party; every other the head one.
        /// </summary>
        public TimeCharterCp GetCp(CharterPartyType cpType) =>
            cpType == CharterPartyType.Sub || cpType == CharterPartyType.SubCp || cpType == CharterPartyType.Owner || cpType == CharterPartyType.TimeCharterOut ? SubCp : HeadCp;

        public TimeCharterRotation Route => new TimeCharterRotation(Port);

        public VesselData VesselData { get; set; }

        /// <summary>
        /// The time charter the sheet holds: the sheet itself.
        /// </summary>
        public TimeCharterSheet TimeCharter => this;

        public TimeCharterPortCollection Ports => PortSection.Ports;

        public TimeCharterPortSection Itinerary => PortSection;

        public TimeCharterData Data { get; set; } = new TimeCharterData();

        public TimeCharterData GetData() => Data;

        /// <summary>
        /// The sheet's vessel, or null when none is chosen.
        /// </summary>
        public VesselSection Vessel { get; set; }

        public List<OffHireItem> OffHireItems { get; } = new List<OffHireItem>();

        /// <summary>
        /// A copy that shares nothing with the sheet: the windows that edit it apply it on OK only.
        /// </summary>
        public object Clone() => SheetContractResolver.Copy(this);

        public VesselSection VesselSection { get; set; } = new VesselSection();

        /// <summary>
        /// The charter-out side of the sheet: its ports and their bunkers.
        /// </summary>
        public TimeCharterOutPortSection OutPortSection { get; set; } = new TimeCharterOutPortSection();

        public TimeCharterOutPortSection OutPort => OutPortSection;

        public TimeZoneData TimeZone { get; set; } = new TimeZoneData();

        public TimeCharterOutBunkerSimulation BunkerSimulation { get; set; } = new TimeCharterOutBunkerSimulation();

        public TimeCharterSheetDetailHistory TimeCharterSheetDetailHistory { get; set; } = new TimeCharterSheetDetailHistory();

        public TimeCharterOutPortDuration TimeCharterOutPortDuration { get; set; } = new TimeCharterOutPortDuration();

        public TimeCharterOutBunkerSimulation OutBunkerSimulation { get => BunkerSimulation; set => BunkerSimulation = value; }

        public OtherData OtherData { get; set; } = new OtherData();

        public TimeCharterConsumptionSection ConsumptionSection { get; set; } = new TimeCharterConsumptionSection();

        public Bunker.SheetBunkerExpenseState Expense => BunkerExpense;
        public ObservableCollection<TimeCharterPortItem> PortItems => Port;

        /// <summary>
        /// The legs of the rotation: one into each port after the first.
        /// </summary>
        public IList<TimeCharterPortItem> Legs => Ports.Skip(1).ToList();
        public TimeCharterPortItem FirstPortItem => Route.FirstPort;

        public TimeCharterPortItem LastPortItem => Route.LastPort;

        public TimeCharterSummary Summary { get; } = new TimeCharterSummary();
        public SheetStatus SheetStatus { get; set; }

        /// <summary>
        /// The navigation formula the sheet's distances are figured with, and its field.
        /// </summary>
        public int NavigationFormulaType { get; set; }
        public TimeCharterOutPortLumpsumBunker TimeCharterOutPortLumpsumBunker { get; set; } = new TimeCharterOutPortLumpsumBunker();

        public int NavigationFormulaField { get; set; }
        public TimeCharterOutBunkerSimulation TimeCharterOutBunkerSimulation { get => BunkerSimulation; set => BunkerSimulation = value; }

        /// <summary>
        /// The hire period of the sheet.
        /// </summary>
        public HireItem HireItem { get; } = new HireItem();
        public TimeCharterPortItem GetCurrentPortItem(int index) => index >= 0 && index < Port.Count ? Port[index] : null;

        /// <summary>
        /// The sheet holds a time charter.
        /// </summary>
        public bool IsTimeCharter() => SheetType == SheetType.TimeCharter;

        /// <summary>
        /// Whether the vessel's stowage is planned on the sheet.
        /// </summary>
        public bool IsStowageActive { get; set; }

        public bool IsStowageActivated() => IsStowageActive;

        /// <summary>
        /// The contract the sheet is balanced against; null when it is not.
        /// </summary>
        public BalanceOption BalanceOption { get; set; }

        /// <summary>
        /// The ports the sheet's distances run between.
        /// </summary>
        public TimeCharterDistance Distance => new TimeCharterDistance(Ports);

        /// <summary>
        /// A copy of the sheet's vessel, to be saved as a new vessel.
        /// </summary>
        public VesselData CopyAsNew() => VesselSection?.Copy() ?? new VesselData();
        /// <summary>
        /// The bunker expenses of the sheet, one a bunker type.
        /// </summary>
        public System.Collections.Generic.List<Bunker.BunkerExpense> Items { get; } = new System.Collections.Generic.List<Bunker.BunkerExpense>();

        /// <summary>
        /// The sheet's bunker consumption in all.
        /// </summary>
        public Bunker.BunkerConsumption B_C_SUPPLY_WRAPPER_1 { get; set; } = new Bunker.BunkerConsumption();

        public int? ItemId { get; set; }

        public TimeCharterOutPart TcOut => new TimeCharterOutPart(OutPortSection);

        /// <summary>
        /// The time charter out part of the sheet (as <see cref="OutPortSection" />).
        /// </summary>
        public TimeCharterOutPortSection TcOutSection => OutPortSection;

        /// <summary>
        /// The port calls of the sheet: its port section.
        /// </summary>
        public TimeCharterPortSection PortCalls => PortSection;

        /// <summary>
        /// The currency rates the sheet's amounts are converted with (as <see cref="CurrencyRateData" />).
        /// </summary>
        public Currency.CurrencyRateData CurrencyRate { get => CurrencyRateData; set => CurrencyRateData = value; }

        public Currency.CurrencyRateData GetCurrencyRates() => CurrencyRate;

        public TimeZoneData GetTimeZoneData() => TimeZone;

        /// <summary>
        /// The charter parties of the sheet (head and sub) as the sheet reports read them.
        /// </summary>
        public TimeCharterSheet CharterParties => this;

        public TimeCharterSheet GetCpSection() => this;

        public TimeCharterCp GetHeadCp() => HeadCp;

        public TimeCharterCp GetSubCp() => SubCp;

        /// <summary>
        /// The voyage part of the sheet (port rotation, out port section) as the sheet reports read it.
        /// </summary>
        public TimeCharterSheet Voyage => this;

        public TimeCharterPortSection PortRotation => PortSection;

        public TimeCharterOutPortSection OutPortSectionItem => OutPortSection;

        public TimeCharterOutPortSection Revenue => OutPortSection;

        public TimeCharterOutPortSection GetOutPortSection() => OutPortSection;

        /// <summary>
        /// The result part of the sheet (other incomes and expenses) as the sheet reports read it.
        /// </summary>
        public TimeCharterSheet Result => this;

        public TimeCharterSheet Others => this;

        public Other OtherIncome => (OtherData ?? (OtherData = new OtherData())).Income;

        public Other OtherExpense => (OtherData ?? (OtherData = new OtherData())).Expense;

        public Other GetOtherIncomes() => OtherIncome;

        public Other GetOtherExpenses() => OtherExpense;

        /// <summary>
        /// The id of the port item edited last, or null.
        /// </summary>
        public int? LastUpdatedPortItemId => PortSection.LastEdittedItem?.IDPortInfo;

        /// <summary>
        /// The date-time fix status of the head charter party: whether a period of it is fixed by date.
        /// </summary>
        public TimeCharterCpDateTimeFixStatus GetHeadCpDateTimeFixStatus() => HeadCp.GetDateTimeFixStatus();

        public TimeCharterCpDateTimeFixStatus GetSubCpDateTimeFixStatus() => SubCp.GetDateTimeFixStatus();

        /// <summary>
        /// The port whose time zone the head charter party's fixed dates are given in, or null.
        /// </summary>
        public Port GetHeadCpDateTimeFixedPort() => HeadCp.GetDateTimeFixStatus() == TimeCharterCpDateTimeFixStatus.Exists ? HeadCp.Port : null;

        public Port GetSubCPDateTimeFixedPort() => SubCp.GetDateTimeFixStatus() == TimeCharterCpDateTimeFixStatus.Exists ? SubCp.Port : null;

        /// <summary>
        /// The bunker expenses of the sheet as the sheet reports read them.
        /// </summary>
        public TimeCharterBunkerExpenses Bunker => new TimeCharterBunkerExpenses(this);

        public TimeCharterBunkerExpenses BunkerExpenses => Bunker;

        public TimeCharterBunkerExpenses GetBunkerExpenses() => Bunker;

        public IEnumerable<BunkerType> GetFuelTypes(bool withPlan) => GetActualUsedBunkerTypes(withPlan);

        public IEnumerable<string> GetBunkerNames(bool withPlan) => GetActualUsedBunkerTypes(withPlan).Select(bunkerType => bunkerType.ToString());

        /// <summary>
        /// The time zone the sheet's times are shown in.
        /// </summary>
        public TimeZoneData TimeZoneOption => TimeZone;

        /// <summary>
        /// The offset of that time zone in hours; zero where each port keeps its own.
        /// </summary>
        public double GetTimeZoneId() => TimeZone.UtcOffset() ?? 0;

        public TimeCharterPortSummary PortSummary => PortSection.Summary;

        /// <summary>
        /// The days before the first port as first entered.
        /// </summary>
        public double? PreDays { get; set; }

        public System.TimeSpan PreDaysOriginal() => System.TimeSpan.FromDays(PreDays ?? 0);

        /// <summary>
        /// The share of the main engine's power fixed for idle days, in percent.
        /// </summary>
        public double FixIdlePowerPercentage() => IdlePowerPercentage ?? 0;

        public double? IdlePowerPercentage { get; set; }

        /// <summary>
        /// The vessel of the sheet as its reports read it.
        /// </summary>
        public TimeCharterVesselDetail VesselDetail => new TimeCharterVesselDetail(this);

        public TimeCharterVesselDetail GetWorks() => VesselDetail;

        /// <summary>
        /// The currencies the sheet's revenue and expense are given in.
        /// </summary>
        public TimeCharterCurrencySetting CurrencySetting { get; } = new TimeCharterCurrencySetting();

        /// <summary>
        /// The commissions of the sheet's revenue and expense.
        /// </summary>
        public TimeCharterAmounts Commission { get; } = new TimeCharterAmounts();

        /// <summary>
        /// The account amounts of the sheet's revenue and expense.
        /// </summary>
        public TimeCharterAmounts Account { get; } = new TimeCharterAmounts();

        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData { get; set; } = new Jaldevo.Tramper.Types.Currency.CurrencyRateData();

        public Jaldevo.Tramper.Types.Currency.CurrencyRateData Operation_CurrencyRateData => CurrencyRateData;

        public TimeCharterAmounts Operation_DelqCommission => Commission;

        public TimeCharterAmounts Operation_DelqAccount => Account;

        public TimeCharterSummary Operation_DelqVoyageDetail => Summary;

        public TimeCharterPortSummary Operation_DelqPerformanceVoyageDetail => PortSection.Summary;

        public VesselSection Operation_VesselInformation => VesselSection;

        public string TcContractNo { get; set; }

        /// <summary>
        /// The operation expense of the time charter's case.
        /// </summary>
        public int? CaseExpenseId { get; set; }
    }
}
