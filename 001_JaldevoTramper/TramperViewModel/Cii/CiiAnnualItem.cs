/*
 * One year of CII figures: distance, emission, attained and reference CII and the rating; the
 * numbers may be null.
 */
namespace Jaldevo.Tramper.ViewModel.Cii
{
    public class CiiAnnualItem
    {
        public int Year { get; set; }

        public double? Distance { get; set; }

        public double? Emission { get; set; }

        public double? AttainedCii { get; set; }

        public double? ReferenceCii { get; set; }

        public string CiiRating { get; set; }
    }
}
