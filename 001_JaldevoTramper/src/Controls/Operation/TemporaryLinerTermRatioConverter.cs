namespace Jaldevo.Tramper.Controls.Operation
{
    public static class TemporaryLinerTermRatioConverter
    {
        /// <summary>
        /// Whether a temporary ratio is given for the row.
        /// </summary>
        public static bool IsExist(double? ratio) => ratio.HasValue;
    }
}
