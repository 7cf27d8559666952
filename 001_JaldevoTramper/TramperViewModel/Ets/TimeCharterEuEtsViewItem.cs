namespace Jaldevo.Tramper.ViewModel.Ets
{
    public class TimeCharterEuEtsViewItem : EuEtsViewItem
    {
    }
}
