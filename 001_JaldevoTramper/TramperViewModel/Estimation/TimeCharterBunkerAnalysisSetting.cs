using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The bunker rows of a time charter analysis: the quantities a step apart, and the row where
    /// the charter breaks even.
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
