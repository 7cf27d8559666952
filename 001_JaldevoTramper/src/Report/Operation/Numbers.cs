namespace Jaldevo.Tramper.Report.Operation
{
    public static class Numbers
    {
        /// <summary>
        /// The decimal digits numbers are rounded to unless told otherwise.
        /// </summary>
        public const int DefaultDecimalDigit = 2;
    }
}
