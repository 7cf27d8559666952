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
    }
}
