using System.Globalization;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Stand-in for the program's hidden texts. It holds none of them: each number resolves to
    /// the number itself, written as text.
    /// </summary>
    public static class csl
    {
        public static string azgt(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
