using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Stand-in for the program's hidden resource texts. It holds none of them: each number
    /// resolves to the number itself, written as text, followed by the values given for it.
    /// </summary>
    public static class Strings
    {
        public static string GetString(int index, params object[] args)
        {
            var text = index.ToString(CultureInfo.InvariantCulture);
            return args == null || args.Length == 0 ? text : string.Join(" ", new[] { text }.Concat(args.Select(a => a?.ToString())));
        }
    }
}
