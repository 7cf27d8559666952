using Jaldevo.Tramper.Types.Option;

namespace Jaldevo.Tramper.Report.Operation
{
    /// <summary>
    /// Reads the decimal places of the options.
    /// </summary>
    public static class cqu
    {
        public static int azhn(CommonOptions options) => options.DecimalPlace;
    }
}
