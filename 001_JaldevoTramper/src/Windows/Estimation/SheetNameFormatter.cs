
/*
 * Trims a name's outer white space; null stays null.
 */
namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SheetNameFormatter
    {
        internal static string Format(string name) => name?.Trim();
    }
}
