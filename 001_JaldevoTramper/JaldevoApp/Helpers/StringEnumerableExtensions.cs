using System.Collections.Generic;

namespace Jaldevo.App.Helpers
{
    public static class StringEnumerableExtensions
    {
        /// <summary>
        /// The texts, one a line.
        /// </summary>
        public static string Join(this IEnumerable<string> texts)
        {
            return string.Join("\n", texts);
        }
    }
}
