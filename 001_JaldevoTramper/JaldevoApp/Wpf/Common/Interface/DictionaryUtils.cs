using System.Collections.Generic;

namespace Jaldevo.App.Wpf.Common.Interface
{
    public static class DictionaryUtils
    {
        /// <summary>
        /// The lines of a port total tooltip: the first value, the second, and their difference, each
        /// followed by the suffix; a missing value gives no line.
        /// </summary>
        public static string OfPortTotalSummary(string firstValue, string secondValue, string differenceValue, string suffix)
        {
            var lines = new List<string>();
            foreach (string value in new[] { firstValue, secondValue, differenceValue })
            {
                if (!string.IsNullOrEmpty(value))
                {
                    lines.Add(value + suffix);
                }
            }

            return string.Join("\n", lines);
        }
    }
}
