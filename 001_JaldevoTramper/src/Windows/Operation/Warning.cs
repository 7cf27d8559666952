using System.Globalization;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Stand-in for the program's hidden warning texts. It holds none of them: each number
    /// resolves to the number itself, written as text.
    /// </summary>
    public static class Warning
    {
        public static string cm(int index)
        {
            return index.ToString(CultureInfo.InvariantCulture);
        }
    }
}
