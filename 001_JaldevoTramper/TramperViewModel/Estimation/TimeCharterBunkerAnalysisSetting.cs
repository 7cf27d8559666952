using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The bunker rows of a time charter analysis: the quantity of each of the sheet's bunkers, one
    /// a bunker column, and the bunker column highlighted as where the charter breaks even.
    /// </summary>
    public class TimeCharterBunkerAnalysisSetting : TimeCharterAnalysisSetting
    {
        public TimeCharterBunkerAnalysisSetting(double interval)
            : base(interval)
        {
        }

        public ObservableCollection<double> Quantities { get; } = new ObservableCollection<double>();

        public int BreakEven { get; set; } = -1;
    }
}
