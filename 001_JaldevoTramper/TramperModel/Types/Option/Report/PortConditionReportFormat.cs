namespace Jaldevo.Tramper.Types.Option.Report
{
    /// <summary>
    /// How the port condition of the time charter sheet reports is printed.
    /// </summary>
    public enum PortConditionReportFormat
    {
        OutPortAsReport,
        MultiDuration,
    }
}
