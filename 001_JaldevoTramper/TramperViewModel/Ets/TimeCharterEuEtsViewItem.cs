namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class TimeCharterEuEtsViewItem : EuEtsViewItem
    {
        public bool IsVisibleContent { get; set; }
    }
}
