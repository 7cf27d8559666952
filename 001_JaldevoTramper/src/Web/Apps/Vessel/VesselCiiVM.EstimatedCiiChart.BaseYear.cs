/*
 * Helpers for the estimated CII chart's base year: a record qualifies only when it has a rating
 * and its year is not after the current year, and a requested base year that is absent falls back
 * to the first entry.
 */
using System.Linq;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types.Cii;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    public partial class VesselCiiVM
    {
        private bool IsValidCiiItem(VesselCiiRecordItem i)
        {
            return i.GetYear() <= thisYear && i.CiiRatingType != null;
        }
        private EstimatedCiiBaseYearViewItem GetDefaultBaseYearItem(int? year)
        {
            if (year != null)
            {
                var foundItem = EstimatedCiiChartViewData.BaseYearDataSource.FirstOrDefault(i => i.Year == year);
                if (foundItem != null)
                {
                    return foundItem;
                }
            }
            // Returns null when the base-year list is empty.
            return EstimatedCiiChartViewData.BaseYearDataSource.FirstOrDefault();
        }  
        internal static double GetRequiredCii(int year, double referenceCii)
        {
            // The result is the reference value times the year's rate; for example, a reference of
            // 10.0 and a rate of 0.9 give a required CII of 9.0.
            var referenceRate = CiiReductionFactor.GetReferenceRate(year);
            return referenceCii * referenceRate;
        }
    }
}
