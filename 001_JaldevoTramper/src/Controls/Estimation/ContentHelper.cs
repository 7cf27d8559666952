using System;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class ContentHelper
    {
        /// <summary>
        /// The parts given, one a line; missing parts are left out.
        /// </summary>
        public static string Combine(params string[] parts) => string.Join(Environment.NewLine, parts.Where(part => !string.IsNullOrEmpty(part)));
    }
}
