using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class TextService
    {
        /// <summary>
        /// The texts joined by commas, followed by <paramref name="suffix" />.
        /// </summary>
        public static string Join(IEnumerable<string> texts, string suffix) => string.Join(", ", texts) + " " + suffix;
    }
}
