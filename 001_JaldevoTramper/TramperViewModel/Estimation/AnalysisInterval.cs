using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The step between the rows of an analysis, chosen from a list.
    /// </summary>
    public class AnalysisInterval
    {
        public AnalysisInterval(double selectedInterval)
        {
            SelectedInterval = selectedInterval;
        }

        public double SelectedInterval { get; set; }

        public ObservableCollection<double> Intervals { get; } = new ObservableCollection<double>();
    }
}
