using System.ComponentModel;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// A statistics chart: what it compares, how it draws and in which colours.
    /// </summary>
    public class StatisticsChartVM : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public StatisticsChartPurposeType PurposeType { get; private set; }
        public StatisticsChartStyleType StyleType { get; private set; }
        public StatisticsChartPaletteType PaletteType { get; private set; }

        public void ChooseChartPurposeType(StatisticsChartPurposeType type)
        {
            PurposeType = type;
            OnPropertyChanged(nameof(PurposeType));
        }

        public void ChooseChartStyleType(StatisticsChartStyleType type)
        {
            StyleType = type;
            OnPropertyChanged(nameof(StyleType));
        }

        public void ChooseChartColorType(StatisticsChartPaletteType type)
        {
            PaletteType = type;
            OnPropertyChanged(nameof(PaletteType));
        }

        private void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
