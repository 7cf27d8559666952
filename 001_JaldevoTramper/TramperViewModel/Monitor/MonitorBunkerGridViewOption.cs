/*
 * Choices for what the monitor bunker grid shows, from reports only to calculated consumption.
 */
namespace Jaldevo.Tramper.ViewModel.Monitor
{
    public enum MonitorBunkerGridViewOption
    {
        AddReportOnly,
        AddConsumptionInReport,
        AddTotalConsumption,
        Rob,
        ConsumptionForecast,
        ConsumptionCalculate,
    }
}
