namespace Jaldevo.Tramper.Report.Operation
{
    public static class DoubleUtil
    {
        /// <summary>
        /// Whether the two numbers differ by no more than rounding error.
        /// </summary>
        public static bool AreClose(double value, double other) => value.IsEqual(other);
    }
}
