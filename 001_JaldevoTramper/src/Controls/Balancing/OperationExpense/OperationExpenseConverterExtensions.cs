using System.Windows.Data;

namespace Jaldevo.Tramper.Controls.Balancing.OperationExpense
{
    public static class OperationExpenseConverterExtensions
    {
        /// <summary>
        /// True when the bound <paramref name="value" /> is the flag true.
        /// </summary>
        public static bool IsFlagSet(this IMultiValueConverter converter, object value) => value is true;

        public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);

        public static bool IsNotNullOrWhiteSpace(this string value) => !string.IsNullOrWhiteSpace(value);
    }
}
