using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// A bunker of one fuel, as its window edits it: on its own, or as a bunker of a sheet.
    /// The bunker is read from and saved to the bunker store.
    /// </summary>
    public class SingleBunkerVM : ObservableData
    {
        private SingleBunker bunker = new SingleBunker();
        private BunkerCategoryType? bunkerCategoryType;
        private BunkerConsumerUnitType? consumerUnitType;
        private double? lcv;
        private double? wtt;
        private double? co2FactorPerUnit;
        private double? ch4FactorPerUnit;
        private double? n2oFactorPerUnit;
        private double? methaneSlip;

        public SingleBunkerVM(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
        }

        public bool IsReadOnly { get; }

        public bool IsSheetBunkerWindow { get; private set; }

        public object Sheet { get; private set; }

        public bool HasSheet => Sheet != null;

        public SingleBunker Bunker { get => bunker; private set => SetField(ref bunker, value); }

        public BunkerCategoryType? BunkerCategoryType { get => bunkerCategoryType; set => SetField(ref bunkerCategoryType, value); }

        public BunkerConsumerUnitType? ConsumerUnitType { get => consumerUnitType; set => SetField(ref consumerUnitType, value); }

        public double? Lcv { get => lcv; set => SetField(ref lcv, value); }

        public double? Wtt { get => wtt; set => SetField(ref wtt, value); }

        public double? Co2FactorPerUnit { get => co2FactorPerUnit; set => SetField(ref co2FactorPerUnit, value); }

        public double? Ch4FactorPerUnit { get => ch4FactorPerUnit; set => SetField(ref ch4FactorPerUnit, value); }

        public double? N2oFactorPerUnit { get => n2oFactorPerUnit; set => SetField(ref n2oFactorPerUnit, value); }

        public double? MethaneSlip { get => methaneSlip; set => SetField(ref methaneSlip, value); }

        public void InitializeForScreen(int? bunkerId)
        {
            Bunker = (bunkerId is int id ? BunkerStore.Records.Get(id) as SingleBunker : null) ?? new SingleBunker { Id = bunkerId };
        }

        public void InitializeForSheetWindow(string bunkerName)
        {
            IsSheetBunkerWindow = true;
            Bunker = new SingleBunker { Name = bunkerName };
        }

        public void InitializeForSheetWindow(SingleBunker bunker)
        {
            IsSheetBunkerWindow = true;
            Bunker = bunker;
        }


        /// <summary>
        /// Whether another bunker already has the name: a bunker of the sheet (when the window is
        /// on one), else a stored bunker.
        /// </summary>
        public bool SheetBunkerIsAlreadyExist(string name, int? bunkerId) =>
            Sheet != null ? BunkerItem.GetFromSheet(Sheet, name) != null && name != Bunker.Name : BunkerStore.NameExists(name, bunkerId);

        /// <summary>
        /// Takes the name and revision of <paramref name="referenceBunker" /> for this bunker.
        /// </summary>
        public void Import(SingleBunker referenceBunker)
        {
            if (referenceBunker == null)
            {
                return;
            }
            Bunker.Name = referenceBunker.Name;
            Bunker.ReferenceBunkerRevisionId = referenceBunker.ReferenceBunkerRevisionId;
            OnPropertyChanged(nameof(Bunker));
        }

        /// <summary>
        /// Saves the bunker in the bunker store; a new one gets its id.
        /// </summary>
        public void Save()
        {
            Bunker.Id = BunkerStore.Save(Bunker, Bunker.Id);
            OnPropertyChanged(nameof(Bunker));
        }
    }
}
