namespace Jaldevo.Tramper.Report.Operation
{
    public static class ReportUtils
    {
        /// <summary>
        /// A duration in days as text in <paramref name="format" />, which takes the days as its first argument.
        /// </summary>
        public static string GetDurationStringText(double days, string format) => string.Format(format, days);
    }
}
