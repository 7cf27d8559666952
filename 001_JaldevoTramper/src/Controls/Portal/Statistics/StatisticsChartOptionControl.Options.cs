using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsChartOptionControl
    {
        private void CbRevenue_CheckedChanged(object sender, RoutedEventArgs e) => ViewModel.ShowRevenue = cbRevenue.IsChecked == true;

        private void CbProfit_CheckedChanged(object sender, RoutedEventArgs e) => ViewModel.ShowProfit = cbProfit.IsChecked == true;

        private void CbDailyCbase_CheckedChanged(object sender, RoutedEventArgs e) => ViewModel.ShowDailyCbase = cbDailyCbase.IsChecked == true;

        private void CbShowXyPointLabel_CheckedChanged(object sender, RoutedEventArgs e) => ViewModel.ShowXyPointLabel = cbShowXyPointLabel.IsChecked == true;

        private void CbShowSimplePointLabel_CheckedChanged(object sender, RoutedEventArgs e) => ViewModel.ShowSimplePointLabel = cbShowSimplePointLabel.IsChecked == true;

        private void CbUseAnimation_CheckedChanged(object sender, RoutedEventArgs e) => ViewModel.UseAnimation = cbUseAnimation.IsChecked == true;

        /// <summary>
        /// The chart that hosts the options turns its zoom on or off when told.
        /// </summary>
        private void CbUseZoom_CheckedChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.UseZoom = cbUseZoom.IsChecked == true;
            UseZoomChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
