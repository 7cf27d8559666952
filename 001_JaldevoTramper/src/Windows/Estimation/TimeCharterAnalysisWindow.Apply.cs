namespace Jaldevo.Tramper.Windows.Estimation
{
    using System.Windows;

    public partial class TimeCharterAnalysisWindow
    {
        /// <summary>
        /// The apply grid shows the rows of the analysis.
        /// </summary>
        private void BdApply_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is true)
            {
                gAnalyze.ItemsSource = ViewModel.Items;
            }
        }
    }
}
