using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Ets;

public static class InstanceHolder2402
{
    public static EuEtsPeriodType bnsi(EuEtsCalPeriod period)
    {
        return period.PeriodType;
    }
}
