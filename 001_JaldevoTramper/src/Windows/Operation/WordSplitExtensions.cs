using System.Text.RegularExpressions;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class WordSplitExtensions
    {
        /// <summary>
        /// Splits a PascalCase name into words: "LowSulphurOil" gives "Low Sulphur Oil".
        /// </summary>
        public static string SplitWords(this string text) =>
            text == null ? null : Regex.Replace(text, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
    }
}
