using Jaldevo.Tramper.ViewModel.Ets;

public static class InstanceHolder2392
{
    public static EuEtsCalPeriod bnsg(EuEtsViewItem item)
    {
        return item.CalPeriod;
    }
}
