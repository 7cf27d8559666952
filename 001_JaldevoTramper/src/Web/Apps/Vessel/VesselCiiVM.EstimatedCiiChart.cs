/*
 * Builds the estimated CII chart state. The base-year list is filled from the qualifying records
 * first. The selected base year is then reset to the entry matching the requested year, or to the
 * first entry. The selection has to be rebuilt after the list because it is looked up in that
 * list.
 */
using System.Linq;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    public partial class VesselCiiVM
    {
        public EstimatedCiiChartViewData EstimatedCiiChartViewData { get; } = new EstimatedCiiChartViewData();

        private void BuildEstimatedCiiChartViewData()
        {
            BuildEstimatedCiiBaseYearViewItems();
            // The old selection object is still set after the list is cleared, so its year is read
            // here and the user's choice is kept whenever that year is still listed.
            BuildEstimatedCiiRatingViewItems(EstimatedCiiChartViewData.SelectedItem?.Year);
        }
        public void ChangedEstimatedCiiBaseYearViewItem()
        {
            if(EstimatedCiiChartViewData.SelectedItem != null)
            {
                BuildEstimatedCiiRatingViewItems(EstimatedCiiChartViewData.SelectedItem.Year);
            }
        }

        private void ChangeEstimatedCiiBaseYear(int year)
        {
            var foundItem = EstimatedCiiChartViewData.BaseYearDataSource.FirstOrDefault(i => i.Year == year);
            if (foundItem != null)
            {
                EstimatedCiiChartViewData.SelectedItem = foundItem;
                // Sends the selection back through GetDefaultBaseYearItem, which finds the same
                // item again because it was taken from the list.
                ChangedEstimatedCiiBaseYearViewItem();
            }
        }

        private void BuildEstimatedCiiBaseYearViewItems()
        {
            // Clearing first keeps repeated builds from adding duplicate years. VesselCiiItems is
            // ordered newest first, so the fallback entry is the newest rated year.
            EstimatedCiiChartViewData.BaseYearDataSource.Clear();
            foreach (var item in VesselCiiItems.Where(IsValidCiiItem))
            {
                EstimatedCiiChartViewData.BaseYearDataSource.Add(new EstimatedCiiBaseYearViewItem { Year = item.GetYear() });
            }
        }

        private void BuildEstimatedCiiRatingViewItems(int? year)
        {
            EstimatedCiiChartViewData.SelectedItem = GetDefaultBaseYearItem(year);
        }
    }
}
