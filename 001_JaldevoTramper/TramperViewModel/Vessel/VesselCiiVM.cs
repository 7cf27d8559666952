using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Vessel
{
    /// <summary>
    /// The CII records of a vessel, as the vessel's CII tab shows them: the records, and the two years that are compared.
    /// </summary>
    public class VesselCiiVM : ObservableData
    {
        private readonly int?[] evaluationYears = new int?[2];

        public int VesselId { get; set; }

        public List<VesselCiiRecordItem> Items { get; } = new List<VesselCiiRecordItem>();

        public List<OperationCiiPeriodItem> CiiPeriodItems { get; } = new List<OperationCiiPeriodItem>();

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

        public void EditItem(VesselCiiRecordItem item)
        {
            var index = Items.FindIndex(i => i.GetYear() == item.GetYear());
            if (index < 0)
            {
                Items.Add(item);
            }
            else
            {
                Items[index] = item;
            }
            ReloadItems();
        }

        public void ReloadItems()
        {
            OnPropertyChanged(nameof(Items));
            OnPropertyChanged(nameof(EvaluationItems));
        }

        public void RefreshEstimatedCiiRating()
        {
            OnPropertyChanged(nameof(EvaluationItems));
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
        /// Takes the vessel and the CII data read with it; what is not given stays as it is.
        /// </summary>
        public void Load(VesselData vessel, VesselCiiData vesselCii, List<CiiPeriodItem> ciiPeriodItems)
        {
            Vessel = vessel;
            VesselId = vessel?.VesselId ?? 0;
            VesselCii = vesselCii ?? VesselCii;
            PeriodItems = ciiPeriodItems ?? PeriodItems;
            HasChangedValue = false;
            ReloadItems();
        }

        /// <summary>
        /// Recalculates from the vessel's current values, which the user has edited.
        /// </summary>
        public void UpdateValue()
        {
            HasChangedValue = true;
            ReloadItems();
        }

        public void Save()
        {
            HasChangedValue = false;
        }
}
}
