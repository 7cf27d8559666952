/*
 * Holds a year and its text for the estimated CII chart.
 */
namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    public class EstimatedCiiBaseYearViewItem
    {
        public int Year { get; set; }

        public string Description { get; set; }
    }
}
