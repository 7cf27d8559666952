/*
 * A view model for a vessel's CII records. The HTTP handlers deserialize the request body, apply
 * vessel data or the bunker-spec flag, and return the resulting state. Load, Reload and
 * ChangeUseBunkerSpec read data through TisVesselManager and store it. Update then reads the year
 * from the clock, runs the calculator, and rebuilds every view list and the missing-data text. Any
 * recalculation marks the model modified, while loads clear the flag afterwards. Save writes a
 * trimmed clone only when the model is modified.
 */
using System;
using System.Net;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jaldevo.App.Web;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Types;
using Jaldevo.Tramper.Types.Bunker;
using DevExpress.Mvvm.Native;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    public partial class VesselCiiVM
    {
        /// <summary>
        /// Used only by UpdateBunkers, which passes it CiiBunkers and the bunker names from every
        /// record's manual item.
        /// </summary>
        private readonly BunkerUpdater bunkerUpdater;
        /// <summary>
        /// Set from the clock on each Update and copied into print snapshots. Every year filter in
        /// this class and in the chart code compares against it, so it must be set before
        /// BuildViewData runs.
        /// </summary>
        private int thisYear;

		public ApiResult GetVesselCii(HttpListenerRequest request)
        {
            // A request without a vessel leaves the state as it is. A vessel whose type, DWT or
            // GRT differs triggers a full recalculation.
            ChangeCiiVesselData(JsonLib.Deserialize<VesselCiiRequest>(request.InputStream).Vessel);
            return ApiResult.FromData(VesselCiiResponse.FromViewModel(this));
        }

        public async Task<ApiResult> RefreshVesselCii(HttpListenerRequest request)
        {
            ChangeCiiVesselData(JsonLib.Deserialize<VesselCiiRequest>(request.InputStream).Vessel);
            // Reload rereads the records but keeps the Vessel just changed, so the response
            // reflects both the new vessel data and fresh storage data.
            await Reload();
            return ApiResult.FromData(VesselCiiResponse.FromViewModel(this));
        }

        public async Task<ApiResult> ChangeCiiBunkerSpec(HttpListenerRequest request)
        {
            await ChangeUseBunkerSpec(JsonLib.Deserialize<VesselCiiBunkerSpecRequest>(request.InputStream).UseBunkerSpec);
            // Returns the view model itself as the data, not a VesselCiiResponse.
            return ApiResult.FromData(this);
        }

        private void ChangeCiiVesselData(CiiVesselInput vessel = null)
        {
            if(vessel == null)
            {
                return;
            }
            ChangeCiiVesselData(vessel.CiiVesselType, vessel.Dwt, vessel.Grt);
        }

        /// <summary>
        /// Holds three entries in order: the record for ComparisonYear1, the record for
        /// ComparisonYear2, and their relative difference. Any of them may be null.
        /// </summary>
        public List<VesselCiiRecordItem> ComparisonItems { get; private set; }
        /// <summary>
        /// Index 0 of GetComparisonYear and SetComparisonYear. By default it is the latest rated
        /// year before thisYear.
        /// </summary>
        public int? ComparisonYear1 { get; private set; }
        /// <summary>
        /// Index 1. By default it is thisYear.
        /// </summary>
        public int? ComparisonYear2 { get; private set; }
        private void BuildComparisonViewData()
        {   
            // Defaults fill in only null years, so years that were chosen or restored survive
            // rebuilds.
            SetDefaultComparisonYear();
            // A year with no record gives null here.
            var thisYearItem = VesselCiiItems.FirstOrDefault(i => i.GetYear() == ComparisonYear1);
            var baseYearItem = VesselCiiItems.FirstOrDefault(i => i.GetYear() == ComparisonYear2);
            // Differences are measured from the ComparisonYear1 record to the ComparisonYear2
            // record.
            var diffItem = GetDiffItem(thisYearItem, baseYearItem);
            ComparisonItems = new List<VesselCiiRecordItem>{thisYearItem, baseYearItem, diffItem};

            void SetDefaultComparisonYear()
            {
                if(ComparisonYear1 == null)
                {
                    // VesselCiiItems already holds only years up to thisYear, so the candidates
                    // here are rated past years.
                    var items = VesselCiiItems.Where(i => i.CiiRatingType != null && i.GetYear() != thisYear);
                    if (items.Any() == false)
                    {
                        ComparisonYear1 = null;
                    }
                    else
                    {
                        // Picks the smallest distance back from thisYear. For example, with
                        // thisYear 2024 and rated years 2021 and 2023, the distances are 3 and 1,
                        // so 2023 is chosen.
                        var item = items.MinBy(i => thisYear - i.GetYear());
                        ComparisonYear1 = item.GetYear();
                    }
                }
                if(ComparisonYear2 == null)
                {
                    ComparisonYear2 = thisYear;
                }
            }

            VesselCiiRecordItem GetDiffItem(VesselCiiRecordItem baseItem, VesselCiiRecordItem compareItem)
            {
                // A missing record on either side makes the third entry of ComparisonItems null.
                if(baseItem == null || compareItem == null)
                {
                    return null;
                }
                var item = new VesselCiiRecordItem();
                item.Duration.Sea = GetDiffPercentage(baseItem.Duration.Sea, compareItem.Duration.Sea);
                item.Duration.Port = GetDiffPercentage(baseItem.Duration.Port, compareItem.Duration.Port);
                item.Duration.Total = GetDiffPercentage(baseItem.Duration.Total, compareItem.Duration.Total);
                item.Distance = GetDiffPercentage(baseItem.Distance, compareItem.Distance);
                item.Speed = GetDiffPercentage(baseItem.Speed, compareItem.Speed);
                item.Co2Emission = GetDiffPercentage(baseItem.Co2Emission, compareItem.Co2Emission);
                item.AttainedCii = GetDiffPercentage(baseItem.AttainedCii, compareItem.AttainedCii);
                // Only bunkers with non-zero consumption in some listed record get a difference
                // entry. UpdateUsingBunkerList must therefore run before this.
                foreach (var bunkerName in UsingBunkerList)
                {
                    item.Bunker[bunkerName] = new CiiBunkerItem
                    {
                        BunkerName = bunkerName,
                        Consumption = GetDiffPercentage(baseItem.Bunker[bunkerName]?.Consumption, compareItem.Bunker[bunkerName]?.Consumption),
                    };
                }
                return item;
            }

            double GetDiffPercentage(double? baseValue, double? compareValue)
            {
                // Gives a fraction, not a percent. For example, a base of 200 and a comparison of
                // 150 give (150 - 200) / 200 = -0.25. A missing value or a zero base gives
                // PositiveInfinity.
                return baseValue == null || compareValue == null || baseValue == 0 ? double.PositiveInfinity : (compareValue.Value - baseValue.Value) / baseValue.Value;
            }
        }
        private void ChangeComparisonYear(int index, int year)
        {
            // The year is set before the rebuild, so the defaults leave it alone.
            SetComparisonYear(index, year);
            BuildComparisonViewData();
        }
        public int? GetComparisonYear(int index)
        {
            if (index == 0)
            {
                return ComparisonYear1;
            }
            else if (index == 1)
            {
                return ComparisonYear2;
            }
            // Any index other than 0 or 1 throws, as it does in SetComparisonYear.
            throw new Exception($"Invalid comparison year index {index}");
        }
        private void SetComparisonYear(int index, int year)
        {
            if (index == 0)
            {
                ComparisonYear1 = year;
            }
            else if (index == 1)
            {
                ComparisonYear2 = year;
            }
            else
            {
                throw new Exception($"Invalid comparison year index {index}");
            }
        }
        private void RestoreComparisonYear(int index, int? year)
        {
            if (year != null)
            {
                var keptYear = year.Value;
                // A kept year is restored only if the new data has a record for it. Otherwise the
                // default chosen during Load stays.
                if (VesselCiiItems.Any(item => item.GetYear() == keptYear))
                {
                    ChangeComparisonYear(index, keptYear);
                }
            }
        }

        public VesselData Vessel { get; private set; }
        public VesselCiiData VesselCii { get; private set; }
        public List<IBunker> CiiBunkers { get; private set; }
        public List<OperationCiiPeriodItem> CiiPeriodItems { get; private set; }
        public List<OperationSheetBunker> CiiSheetBunkers { get; private set; }
        public List<VesselCiiRecordItem> VesselCiiItems { get; private set; }
        public List<string> UsingBunkerList { get; private set; }
        public string RequiredVesselData { get; private set; }
        public bool UseSpecFromUserBunker { get; private set; }
        public bool IsModified { get; private set; }
        public async Task Load(VesselData vessel)
        {
            // Reads with the current UseSpecFromUserBunker value. The overload that takes a
            // previous model sets this value before calling here.
            var (vesselCii, ciiBunkers, ciiPeriodItems, ciiSheetBunkers) = await ReadVesselCii(vessel.Id, UseSpecFromUserBunker);
            Load(vessel, vesselCii, ciiBunkers, ciiPeriodItems, ciiSheetBunkers);
        }
        public async Task Load(VesselData vessel, VesselCiiVM previous)
        {
			// Copied before reading so the data is read with the previous setting.
			UseSpecFromUserBunker = previous.UseSpecFromUserBunker;
			await Load(vessel);
			// Done after Load, whose rebuild has already applied the defaults. Restoring here
			// overrides them with the previous choices where those years still exist.
			RestoreComparisonYear(0, previous.ComparisonYear1);
			RestoreComparisonYear(1, previous.ComparisonYear2);
			var year = previous.EstimatedCiiChartViewData.SelectedItem?.Year;
            if(year != null)
            {
				ChangeEstimatedCiiBaseYear(year.Value);
            }
        }
        public void Load(VesselData vessel, VesselCiiData vesselCii, List<IBunker> ciiBunkers, List<OperationCiiPeriodItem> ciiPeriodItems, List<OperationSheetBunker> ciiSheetBunkers)
        {
            Vessel = (VesselData)vessel.Clone();
            VesselCii = vesselCii;
            CiiBunkers = ciiBunkers;
            CiiPeriodItems = ciiPeriodItems;
            CiiSheetBunkers = ciiSheetBunkers;
            Update();
            // Update sets IsModified to true, so the flag is reset afterwards and freshly loaded
            // data does not count as unsaved.
            IsModified = false;
        }
        internal VesselCiiVM CreatePrintSnapshot()
        {
            // Builds the snapshot from a clone of the already calculated VesselCii using the same
            // thisYear, without calling Update. No recalculation runs and the clock is not read
            // again. The comparison years are copied so the defaults do not replace them.
            var result = new VesselCiiVM
            {
                thisYear = thisYear,
                Vessel = (VesselData)this.Vessel.Clone(),
                VesselCii = (VesselCiiData)VesselCii.Clone(),
                RequiredVesselData = this.RequiredVesselData,
                UseSpecFromUserBunker = this.UseSpecFromUserBunker,
                ComparisonYear1 = this.ComparisonYear1,
                ComparisonYear2 = this.ComparisonYear2
            };
            // The rebuild selects the first base year, because the snapshot starts with no
            // selection. The current base year is therefore applied afterwards.
            result.BuildViewData();
            var baseYear = this.EstimatedCiiChartViewData.SelectedItem;
            if (baseYear != null)
            {
                result.ChangeEstimatedCiiBaseYear(baseYear.Year);
            }
            return result;
        }

        public async Task Reload()
        {
            // Rereads with the stored Vessel id and flag, and keeps Vessel as it is.
            var (vesselCii, ciiBunkers, ciiPeriodItems, ciiSheetBunkers) = await ReadVesselCii(Vessel.Id, UseSpecFromUserBunker);
            Reload(vesselCii, ciiBunkers, ciiPeriodItems, ciiSheetBunkers);
        }
        private void Reload(VesselCiiData vesselCii, List<IBunker> ciiBunkers, List<OperationCiiPeriodItem> ciiPeriodItems, List<OperationSheetBunker> ciiSheetBunkers)
        {
            VesselCii = vesselCii;
            CiiBunkers = ciiBunkers;
            CiiPeriodItems = ciiPeriodItems;
            CiiSheetBunkers = ciiSheetBunkers;
            Update();
            IsModified = false;
        }
        public async Task ChangeUseBunkerSpec(bool newValue)
        {
            // The vessel CII data from this read is discarded. Only the bunker and period data are
            // replaced, so records already in VesselCii, including edited ones, stay in place.
            var (_, ciiBunkers, ciiPeriodItems, ciiSheetBunkers) = await ReadVesselCii(Vessel.Id, newValue);
            ChangeUseBunkerSpec(newValue, ciiBunkers, ciiPeriodItems, ciiSheetBunkers);
        }
        private async Task<(VesselCiiData vesselCii, List<IBunker> ciiBunkers, List<OperationCiiPeriodItem> ciiPeriodItems, List<OperationSheetBunker> ciiSheetBunkers)> ReadVesselCii(int vesselId, bool useSpecFromUserBunker)
        {
            return await TisVesselManager.ReadVesselCii(vesselId, useSpecFromUserBunker);
        }

        private void Update()
        {
            // Before the first Load, Vessel is null and nothing is calculated or built.
            if (Vessel != null)
            {
                thisYear = DateTime.Now.Year;
                // The calculation runs over VesselCii before BuildViewData reads its items.
                calculator.CalculateAll(VesselCii, Vessel, CiiBunkers, CiiPeriodItems, CiiSheetBunkers);
                BuildViewData();
                BuildRequiredVesselData();
                IsModified = true;
            }
        }

        private void BuildViewData()
        {
            // Keeps years up to thisYear, newest first. This order decides the default base year
            // in the chart.
            VesselCiiItems = VesselCii.Items.Where(i => i.GetYear() <= thisYear).OrderByDescending(i => i.GetYear()).ToList();
            // The bunker list must be built before the comparison, because GetDiffItem iterates
            // it.
            UpdateUsingBunkerList();
            BuildComparisonViewData();
            BuildEstimatedCiiChartViewData();
        }

        private void UpdateUsingBunkerList()
        {
            var set = new HashSet<string>();
            foreach (var item in VesselCiiItems)
            {
                // Bunkers with zero consumption are left out, and the set keeps each name once
                // across all years.
                foreach (var bunker in item.Bunker.GetValidItems().Where(i => i.Consumption != 0))
                {
                    set.Add(bunker.BunkerName);
                }
            }
            UsingBunkerList = set.ToList();
        }

        private void BuildRequiredVesselData()
        {
            var requireds = new List<string>();
            if (Vessel.CiiVesselType == null)
            {
                requireds.Add("Vessel Type");
            }
            else
            {
                var capacityFactor = CiiCapacityFactor.CreateFromVessel(Vessel);
                // A zero capacity means the vessel field that feeds it is missing, so its name is
                // reported.
                if(capacityFactor.Capacity == 0)
                {
                    requireds.Add(capacityFactor.CapacityName);
                }
            }
            // Gives an empty string when nothing is missing. Otherwise it gives "Vessel Type", or
            // the capacity name, as the single entry.
            RequiredVesselData = String.Join(",", requireds);
        }
        public void ChangeCiiVesselData(CiiVesselType? ciiVesselType, double dwt, double grt)
        {
            // Unchanged values skip the recalculation and leave IsModified as it was.
            if(Vessel.CiiVesselType == ciiVesselType && Vessel.Dwt == dwt && Vessel.Grt == grt)
            {
                return;
            }
            Vessel.CiiVesselType = ciiVesselType;
            Vessel.Dwt = dwt;
            Vessel.Grt = grt;
            Update();
        }
        public void ChangeVessel(VesselData vessel)
        {
            // The differences are checked before Vessel is replaced. Changes to other vessel
            // fields replace Vessel without a recalculation.
            bool unmatch = Vessel.CiiVesselType != vessel.CiiVesselType || Vessel.Dwt != vessel.Dwt || Vessel.Grt != vessel.Grt;
            Vessel = (VesselData)vessel.Clone();
            if (unmatch)
            {
                Update();
            }
        }

        public void ApplyEditingItem(VesselCiiItemViewModel itemVM)
        {
            // Stores the result of Clone rather than the editor's own item.
            ChangeCiiItem((VesselCiiRecordItem)itemVM.Item.Clone());
        }

        private void UpdateBunkers()
        {
            // Takes names from every stored record, including years after thisYear, which the view
            // lists filter out.
            var allItems = VesselCii.Items.SelectMany(item => item.ManualItem.Bunker.GetBunkerNames()).ToList();
            bunkerUpdater.Update(CiiBunkers, allItems);
        }
        public async Task Save()
        {
            if (IsModified == false)
            {
                return;
            }
            // Saves a trimmed clone, while the in-memory VesselCii keeps its lists.
            await TisVesselManager.SaveVesselCii(Vessel.Id, GetSavableVesselCii());
            IsModified = false;
        }

        private VesselCiiData GetSavableVesselCii()
        {
            var result = (VesselCiiData)VesselCii.Clone();
            // On the clone only, this clears the bunker names and each record's operation and
            // manual item lists before saving.
            result.BunkerNames.Clear();
            foreach (var item in result.Items)
            {
                item.OperationItem.Items.Clear();
                item.ManualItem.Items.Clear();
            }
            return result;
        }

        private void ChangeUseBunkerSpec(bool newValue, List<IBunker> ciiBunkers, List<OperationCiiPeriodItem> ciiPeriodItems, List<OperationSheetBunker> ciiSheetBunkers)
        {
            UseSpecFromUserBunker = newValue;
            CiiBunkers = ciiBunkers;
            CiiPeriodItems = ciiPeriodItems;
            CiiSheetBunkers = ciiSheetBunkers;
            // UpdateBunkers runs on the newly assigned CiiBunkers before Update recalculates with
            // them.
            UpdateBunkers();
            Update();
        }

        private readonly CiiCalculator calculator = new CiiCalculator();

        public VesselCiiVM()
        {
            bunkerUpdater = new BunkerUpdater();
        }

        /// <summary>
        /// Puts <paramref name="item" /> in place of the record of its year and works the values out again.
        /// </summary>
        private void ChangeCiiItem(VesselCiiRecordItem item)
        {
            // Keeps one record per year. It replaces the first record with the same year, or
            // appends the item when no record has that year. Update then recalculates and marks
            // the model modified.
            var index = VesselCii.Items.FindIndex(i => i.GetYear() == item.GetYear());
            if (index < 0)
            {
                VesselCii.Items.Add(item);
            }
            else
            {
                VesselCii.Items[index] = item;
            }
            Update();
        }
    }
}
