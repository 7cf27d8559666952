using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class CargoReletAnalysisWindow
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
