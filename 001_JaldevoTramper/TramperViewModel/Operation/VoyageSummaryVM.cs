using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The voyage summary of one operation that a vessel has performed.
    /// </summary>
    public class VoyageSummaryVM : ObservableData
    {
        /// <summary>
        /// The voyage summary of the operation picked: the figures of the stored workbook's voyage sheet.
        /// </summary>
        public VoyageSummaryVM(VesselData vessel, VesselPerformedOperationInfo operation)
        {
            Vessel = vessel;
            Operation = operation;
            var stored = operation == null ? null : Stubs.TramperServer.ServerStore.Records<OperationWorkbook>(WorkbookVM.StoreKind).Get(operation.Id);
            Calculate(stored?.Sheets.Select(sheet => sheet.Sheet).OfType<Jaldevo.Tramper.Types.Voyage.VoyageSheet>().FirstOrDefault());
        }

        public VesselData Vessel { get; }

        public VesselPerformedOperationInfo Operation { get; }

        /// <summary>
        /// The voyage summary of the operation workbook's vessel and current operation.
        /// </summary>
        public VoyageSummaryVM(WorkbookVM workbookVM)
            : this(workbookVM.VesselData, null)
        {
            WorkbookVM = workbookVM;
            Calculate(workbookVM.SelectedOperation?.Sheet);
        }

        /// <summary>
        /// The voyage's figures, worked out from its sheet: ports, distance, cargo, freight, demurrage,
        /// despatch, the days at sea (each leg's distance at its speed, else the vessel's) and in port
        /// (work and idle), commissions (address commission and brokerage), port charges (a lump sum,
        /// else the charge lines), bunker cost and other expenses of the sheet's own result, the
        /// result they come to, and the emission and CII of the sheet's bunkers.
        /// </summary>
        private void Calculate(Jaldevo.Tramper.Types.Voyage.VoyageSheet sheet)
        {
            if (sheet == null)
                return;

            var ports = sheet.PortSection.Ports;
            var cargoes = sheet.CargoSection.Cargos;
            PortCount = ports.Count;
            FirstPort = ports.FirstOrDefault()?.Port?.Name;
            LastPort = ports.LastOrDefault()?.Port?.Name;
            Distance = ports.Sum(port => port.Distance ?? 0);
            CargoQuantity = cargoes.Sum(cargo => cargo.Quantity ?? 0);
            Freight = cargoes.Sum(cargo => cargo.Revenue);
            SheetResult.Calculate(sheet);
            var result = sheet.VoyageResultSection.ResultPlus;
            SeaDays = result.SeaDays;
            PortDays = result.PortDays;
            Commission = result.Commission + result.Brokerage;
            Demurrage = ports.Sum(port => port.Demurrage ?? 0);
            Despatch = ports.Sum(port => port.Despatch ?? 0);
            PortCharge = result.PortCharge;
            BunkerCost = result.BunkerCost;
            OtherExpense = result.OtherExpense;
            CalculateEmission(sheet);
        }

        /// <summary>
        /// The emission of each bunker type the sheet burns (its bunker rows' quantity times the
        /// fuel's carbon factor), and the CII rating (<see cref="CiiCalculator" />) of the voyage's
        /// distance, days and bunkers for the vessel, in the year the voyage commenced.
        /// </summary>
        private void CalculateEmission(Jaldevo.Tramper.Types.Voyage.VoyageSheet sheet)
        {
            var record = new VesselCiiRecordItem { SeaDuration = SeaDays, PortDuration = PortDays, Distance = Distance };
            foreach (var bunker in sheet.Items.Where(row => !row.IsDummy).GroupBy(row => row.BunkerType))
            {
                var quantity = bunker.Sum(row => row.Quantity.GetValueOrDefault());
                BunkerEmission.Items.Add(new BunkerSimulatorEmissionViewItem { BunkerType = bunker.Key, ViewType = BunkerSimulatorEmissionViewType.Plan, Consumption = quantity, Factor = bunker.Key.GetCf(), Emission = quantity * bunker.Key.GetCf() });
                BunkerEmission.BunkerItems.Add(new BunkerSimulatorEmissionBunkerItem { BunkerType = bunker.Key, BunkerUsage = quantity > 0 });
                record.Bunker[bunker.Key.ToString()] = new CiiBunkerItem { BunkerName = bunker.Key.ToString(), Consumption = quantity };
            }

            var commenced = sheet.PortSection.Ports.Select(port => port.Departure ?? port.Arrival).FirstOrDefault(date => date != null);
            if (commenced == null)
                return;
            record.Year = commenced.Value.Year;
            CiiCalculator.Calculate(record, Vessel?.Dwt > 0 || Vessel?.Grt > 0 ? Vessel : sheet.VesselSection);
            if (record.CiiRatingType is CiiRatingType rating)
                Cii.Items.Add(new CiiItem { Date = commenced.Value, Rating = rating });
        }

        public int PortCount { get; private set; }

        public string FirstPort { get; private set; }

        public string LastPort { get; private set; }

        public double Distance { get; private set; }

        public double SeaDays { get; private set; }

        public double PortDays { get; private set; }

        public double TotalDays => SeaDays + PortDays;

        public double CargoQuantity { get; private set; }

        public double Freight { get; private set; }

        public double Commission { get; private set; }

        public double Demurrage { get; private set; }

        public double Despatch { get; private set; }

        public double PortCharge { get; private set; }

        public double BunkerCost { get; private set; }

        public double OtherExpense { get; private set; }

        /// <summary>
        /// Freight less commissions, plus demurrage, less despatch, port charges, bunker cost and
        /// other expenses.
        /// </summary>
        public double Result => Freight - Commission + Demurrage - Despatch - PortCharge - BunkerCost - OtherExpense;

        /// <summary>
        /// The result a day of the voyage; 0 for a voyage of no days.
        /// </summary>
        public double DailyResult => TotalDays > 0 ? Result / TotalDays : 0;

        public WorkbookVM WorkbookVM { get; }

        public OperationWorkbook Workbook => WorkbookVM?.Workbook;

        /// <summary>
        /// The vessel's yearly carbon intensity ratings.
        /// </summary>
        public Jaldevo.Tramper.Types.Cii.CiiItemCollection Cii { get; } = new Jaldevo.Tramper.Types.Cii.CiiItemCollection();

        /// <summary>
        /// The emissions of the voyage's bunkers, by bunker type.
        /// </summary>
        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewSection BunkerEmission { get; } = new Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewSection();

        // The bunker columns of the voyage summary report, left to right: HSFO, VLSFO, ULSFO, MGO, LNG.
        public bool Bunker_HasValue() => UsesBunker(BunkerType.Hsfo);

        public bool Bunker_1_HasValue() => UsesBunker(BunkerType.Vlsfo);

        public bool Bunker_2_HasValue() => UsesBunker(BunkerType.Ulsfo);

        public bool Bunker_3_HasValue() => UsesBunker(BunkerType.Lng);

        public bool Bunker_5_HasValue() => UsesBunker(BunkerType.Mgo);

        /// <summary>
        /// Whether the voyage uses the bunker type.
        /// </summary>
        private bool UsesBunker(BunkerType type) => BunkerEmission.BunkerItems.Any(item => item.BunkerType == type && item.BunkerUsage);
    }
}
