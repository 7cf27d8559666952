using Jaldevo.Tramper.ViewModel.Statistics;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsChartOptionControl
    {
        /// <summary>
        /// Sets the check boxes from the chart's options.
        /// </summary>
        public void Initialize()
        {
            if (!(DataContext is StatisticsChartVM viewModel))
                return;

            cbRevenue.IsChecked = viewModel.ShowRevenue;
            cbProfit.IsChecked = viewModel.ShowProfit;
            cbDailyCbase.IsChecked = viewModel.ShowDailyCbase;
            cbUseZoom.IsChecked = viewModel.UseZoom;
        }
    }
}
