using Jaldevo.Tramper.ViewModel.Ets;

public static class InstanceHolder2412
{
    /// <summary>
    /// Whether the EU ETS row counts days in its period.
    /// </summary>
    public static bool bnsk(EuEtsViewItem item) => item.HasPeriodDays;
}
