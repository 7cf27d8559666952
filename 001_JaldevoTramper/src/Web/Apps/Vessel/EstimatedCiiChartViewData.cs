/*
 * Holds the base years offered for the estimated CII chart and the selected one; the list is
 * created once and can only be filled, not replaced.
 */
using System.Collections.Generic;

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    public class EstimatedCiiChartViewData
    {
        public List<EstimatedCiiBaseYearViewItem> BaseYearDataSource { get; } = new List<EstimatedCiiBaseYearViewItem>();

        public EstimatedCiiBaseYearViewItem SelectedItem { get; set; }
    }
}
