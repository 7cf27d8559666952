namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// What a statistics chart plots.
    /// </summary>
    public enum ChartType
    {
        Revenue,
        Profit,
        DailyCbase,
        LoadingAndDischargingRateByInstallment,
    }
}
