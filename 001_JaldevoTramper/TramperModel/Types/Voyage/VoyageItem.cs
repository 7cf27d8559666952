namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// A voyage of an operation workbook with its sheet.
    /// </summary>
    public class VoyageItem
    {
        public VoyageSheet Voyage { get; set; } = new VoyageSheet();

        public VoyageSheet Sheet => Voyage;

        public System.Collections.Generic.IList<VoyagePortItem> PortItems => Voyage.PortItems;

        public VoyagePortSection PortSection => Voyage.PortSection;

        /// <summary>
        /// The cargo the voyage's cargo buttons act on: the sheet's active cargo.
        /// </summary>
        public VoyageCargoItem Cargo => System.Linq.Enumerable.ElementAtOrDefault(Voyage.CargoSection.Cargos, Voyage.ActiveCargoIndex);

        public GroupPortTable GroupPortTable { get; } = new GroupPortTable();

        public System.Collections.ObjectModel.ObservableCollection<VoyagePortItem> PortList => PortSection.PortList;

        public VesselSection Vessel => Voyage.Vessel;

        /// <summary>
        /// The section being worked on: the voyage's port section.
        /// </summary>
        public VoyagePortSection CurrentSection => PortSection;

        public Jaldevo.Tramper.Types.Currency.CurrencyRateData CurrencyRateData => Voyage.CurrencyRateData;

        /// <summary>
        /// The fixture type of the voyage, as the voyage cargo section's quantity total reads it (Voyage.FixtureType).
        /// </summary>
        public string FixtureType { get; set; }

        /// <summary>
        /// The voyage's expenses by kind.
        /// </summary>
        public VoyageExpense Expense { get; set; } = new VoyageExpense();

        /// <summary>
        /// The sheet's emission and other income and expense, as the reports read them.
        /// </summary>
        public VoyageSheet Summary => Voyage;

        public VoyagePortSection PortRotation => PortSection;

        /// <summary>
        /// The ids (fuel names) of the sheet's bunker expenses, and the bunker they are read from.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> BunkerExpenseIds => Voyage.GetBunkerFuelNames();

        public VoyageBunker Bunker => Voyage.Bunker;

        /// <summary>
        /// The voyage's summary figures, its freight and its port rotation.
        /// </summary>
        public VoyageEstimate Estimate { get; set; } = new VoyageEstimate();

        public VoyageFreight Freight { get; set; } = new VoyageFreight();

        public VoyagePortSection Itinerary => Voyage.Itinerary;
    }
}
