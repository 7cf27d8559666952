using DevExpress.XtraPrinting.Drawing;
using Jaldevo.Tramper.Types.Option;

public partial class BunkerSimulatorReport2
{
    /// <summary>
    /// Draws the allowance icon of an EU ETS row of the report.
    /// </summary>
    private static class ChartImageBuilder
    {
        public static ImageSource bqxp(BunkerSimulatorReport2 report, PortAllowanceOption option, bool isRestricted, bool isProhibited) =>
            report.GetAllowanceImage(option, isRestricted, isProhibited);
    }
}
