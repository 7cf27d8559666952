using System.Globalization;

namespace Jaldevo.Tramper.Controls.Balancing.Common
{
    /// <summary>
    /// Stand-in for the program's hidden unit expense texts. It holds none of them: each number
    /// resolves to the number itself, written as text.
    /// </summary>
    public static class UnitExpenseWorkbookConverter
    {
        public static string cd(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
