using Jaldevo.Tramper.Types.Option;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Reads the options the cargo relet comparison report prints with.
    /// </summary>
    public static class ple
    {
        public static CommonOptions byve(CargoReletComparisonReport report) => report.ReportOption;
    }
}
