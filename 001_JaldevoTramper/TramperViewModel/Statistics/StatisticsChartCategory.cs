using System.Windows;

namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The category (value kind) a statistics series belongs to, shown or collapsed as a whole.
    /// </summary>
    public class StatisticsChartCategory
    {
        public Visibility Visibility { get; set; } = Visibility.Visible;
    }
}
