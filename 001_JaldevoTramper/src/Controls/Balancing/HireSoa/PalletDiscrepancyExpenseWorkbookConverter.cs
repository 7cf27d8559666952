using System.Globalization;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    /// <summary>
    /// Stand-in for the program's hidden pallet discrepancy texts. It holds none of them: each number
    /// resolves to the number itself, written as text.
    /// </summary>
    public static class PalletDiscrepancyExpenseWorkbookConverter
    {
        public static string cb(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
