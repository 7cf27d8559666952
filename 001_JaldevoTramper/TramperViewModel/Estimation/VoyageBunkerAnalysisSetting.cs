using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The bunkers of the voyage analysis: the step between the rows, and the bunker analysed.
    /// </summary>
    public class VoyageBunkerAnalysisSetting
    {
        public double ConsumptionInterval { get; set; } = 1;

        public ObservableCollection<BunkerType> Bunkers { get; } = new ObservableCollection<BunkerType>();

        public int SelectedBunkerIndex { get; set; }
    }
}
