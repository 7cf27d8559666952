/*
 * Treats a bunker expense as having zero consumption when it has no consumption record or when its
 * total is exactly 0.
 */
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Extensions.Bunker
{
    public static class BunkerExpenseExtensions
    {
        public static bool IsFocConsumptionZero(this BunkerExpense expense)
        {
            return expense.Consumption == null || expense.Consumption.Total == 0;
        }
    }
}
