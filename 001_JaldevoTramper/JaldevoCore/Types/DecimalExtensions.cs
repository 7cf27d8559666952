/*
 * Converts decimals, plain or nullable, to double. Null stays null, and precision beyond what a
 * double holds is lost.
 */
namespace Jaldevo.Types
{
    public static class DecimalExtensions
    {
        public static double ToDouble(this decimal value)
        {
            return (double)value;
        }

        public static double? ToDouble(this decimal? value)
        {
            return (double?)value;
        }
    }
}
