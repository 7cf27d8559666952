namespace Jaldevo.Tramper.ViewModel.Statistics
{
    /// <summary>
    /// The axis a statistics value is drawn on.
    /// </summary>
    public enum StatisticsChartDataType
    {
        Primary,
        Secondary1,
    }
}
