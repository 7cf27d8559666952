using System.Globalization;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Stand-in for the program's hidden common texts. It holds none of them: each number
    /// resolves to the number itself, written as text.
    /// </summary>
    public static class ResourceCommon
    {
        public static string wt(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
