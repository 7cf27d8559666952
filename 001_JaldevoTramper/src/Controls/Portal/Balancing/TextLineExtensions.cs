using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class TextLineExtensions
    {
        /// <summary>
        /// The texts one to a line.
        /// </summary>
        public static string Lined(this IEnumerable<string> texts)
        {
            return string.Join(Environment.NewLine, texts);
        }

        /// <summary>
        /// The text with its first letter in lower case.
        /// </summary>
        public static string LowerCaseFirstLetter(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return char.ToLowerInvariant(text[0]) + text.Substring(1);
        }
    }
}
