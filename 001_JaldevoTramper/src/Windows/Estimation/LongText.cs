/*
 * Says whether text is neither null nor empty.
 */
namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class LongText
    {
        internal static bool IsNotEmpty(string text) => !string.IsNullOrEmpty(text);
    }
}
