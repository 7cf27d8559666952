namespace Jaldevo.App.Converters
{
    /// <summary>
    /// The digits after the decimal point that the number converters show.
    /// </summary>
    public static class DecimalPlace
    {
        /// <summary>
        /// The converters' own default number of digits.
        /// </summary>
        public static int DecimalPoint => new DoubleToTextConverter().FormatDigit;
    }
}
