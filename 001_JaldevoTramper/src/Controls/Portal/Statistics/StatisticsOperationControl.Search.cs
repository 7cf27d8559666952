namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public partial class StatisticsOperationControl
    {
        private void Search() => ViewModel.Search();
    }
}
