using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using Jaldevo.Tramper.Stubs.TramperServer;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The CII records of a vessel, as the vessel's CII tab shows them: the records, and the two years that are compared.
    /// The records are kept in the server store (kind "VesselCii", under the vessel's id); each year
    /// from 2023 (the first year rated) to this one has a record, so that it can be entered.
    /// </summary>
    public class VesselCiiVM : ObservableData
    {
        /// <summary>
        /// The store kind of the CII records.
        /// </summary>
        public const string Kind = "VesselCii";

        private const int FirstCiiYear = 2023;

        private static RecordStore<VesselCiiData> Store => ServerStore.Records<VesselCiiData>(Kind);

        private readonly int?[] evaluationYears = new int?[2];

        public int VesselId { get; set; }

        /// <summary>
        /// The records, newest year first; a new list on each working out, so that the grid bound to it shows it.
        /// </summary>
        public List<VesselCiiRecordItem> Items { get; private set; } = new List<VesselCiiRecordItem>();

        public List<OperationCiiPeriodItem> CiiPeriodItems { get; private set; } = new List<OperationCiiPeriodItem>();

        /// <summary>
        /// The records of the two compared years, in the order of the years.
        /// </summary>
        public List<VesselCiiRecordItem> EvaluationItems =>
            evaluationYears.Select(year => Items.FirstOrDefault(i => i.GetYear() == year)).ToList();

        public int? GetEvaluationYear(int index) => evaluationYears[index];

        public void SetEvaluationYear(int index, int year)
        {
            evaluationYears[index] = year;
            OnPropertyChanged(nameof(EvaluationItems));
        }

        /// <summary>
        /// Puts the edited record in place of the record of its year and works the records out again.
        /// </summary>
        public void EditItem(VesselCiiRecordItem item)
        {
            VesselCii = VesselCii ?? new VesselCiiData();
            var index = VesselCii.Items.FindIndex(i => i.GetYear() == item.GetYear());
            if (index < 0)
            {
                VesselCii.Items.Add(item);
            }
            else
            {
                VesselCii.Items[index] = item;
            }
            UpdateValue();
        }

        /// <summary>
        /// Reads the vessel's records again from the store (the ones saved last) and works them out.
        /// </summary>
        public void ReloadItems()
        {
            VesselCii = (VesselId > 0 ? Store.Get(VesselId) : null) ?? VesselCii;
            HasChangedValue = false;
            Calculate();
        }

        /// <summary>
        /// Works the records out again and shows them: the rows of the grid and the compared years.
        /// </summary>
        public void RefreshEstimatedCiiRating() => Calculate();

        private void Calculate()
        {
            VesselCii = VesselCii ?? new VesselCiiData();
            for (var year = FirstCiiYear; year <= System.DateTime.Now.Year; year++)
            {
                if (VesselCii.Items.All(i => i.GetYear() != year))
                    VesselCii.Items.Add(new VesselCiiRecordItem { Year = year });
            }

            new CiiCalculator().CalculateAll(VesselCii, Vessel, null, CiiPeriodItems, null);

            Items = VesselCii.Items.OrderByDescending(i => i.GetYear()).ToList();
            CiiPeriodItems = Items.Select(i => new OperationCiiPeriodItem { Year = i.GetYear() }).ToList();
            for (var i = 0; i < evaluationYears.Length; i++)
                evaluationYears[i] = evaluationYears[i] ?? Items.ElementAtOrDefault(i)?.GetYear();

            EmptyCiiFields = Vessel == null ? null : GetEmptyCiiFields();
            OnPropertyChanged(nameof(Items));
            OnPropertyChanged(nameof(CiiPeriodItems));
            OnPropertyChanged(nameof(EvaluationItems));
            OnPropertyChanged(nameof(EmptyCiiFields));
        }

        /// <summary>
        /// The vessel type, and the capacity that the type takes, where they are not entered.
        /// </summary>
        private List<string> GetEmptyCiiFields()
        {
            var fields = new List<string>();
            if (Vessel.CiiVesselType == null)
                fields.Add(nameof(VesselData.CiiVesselType));
            var capacity = CiiCapacityFactor.CreateFromVessel(Vessel);
            if (capacity.Capacity == 0)
                fields.Add(capacity.CapacityName);
            return fields.Count > 0 ? fields : null;
        }
    
        public VesselData Vessel { get; private set; }

        public VesselCiiData VesselCii { get; private set; }

        public List<CiiPeriodItem> PeriodItems { get; private set; } = new List<CiiPeriodItem>();

        /// <summary>
        /// The vessel fields that the CII needs and that are empty; null when none is.
        /// </summary>
        public List<string> EmptyCiiFields { get; private set; }

        public bool HasChangedValue { get; private set; }

        /// <summary>
        /// Takes the vessel and the CII data read with it; without CII data, the vessel's records are
        /// read from the store (none kept: empty ones, not the records of a vessel loaded before).
        /// </summary>
        public void Load(VesselData vessel, VesselCiiData vesselCii, List<CiiPeriodItem> ciiPeriodItems)
        {
            Vessel = vessel;
            VesselId = vessel?.VesselId ?? 0;
            VesselCii = vesselCii ?? (VesselId > 0 ? Store.Get(VesselId) : null);
            PeriodItems = ciiPeriodItems ?? PeriodItems;
            HasChangedValue = false;
            Calculate();
        }

        /// <summary>
        /// Recalculates from the vessel's current values, which the user has edited.
        /// </summary>
        public void UpdateValue()
        {
            HasChangedValue = true;
            Calculate();
        }

        /// <summary>
        /// Keeps the records in the store under the vessel's id.
        /// </summary>
        public void Save()
        {
            VesselId = Vessel?.VesselId ?? VesselId;
            if (VesselId > 0 && VesselCii != null)
                Store.Save(VesselCii, VesselId);
            HasChangedValue = false;
        }
}
}
