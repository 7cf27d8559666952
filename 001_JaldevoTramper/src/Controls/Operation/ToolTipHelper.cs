using System;
using System.Linq;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class ToolTipHelper
    {
        /// <summary>
        /// The question and the details given, one a line; the missing ones are left out.
        /// </summary>
        public static string CreateDetailDragString(params string[] lines) =>
            string.Join(Environment.NewLine, lines.Where(line => !string.IsNullOrEmpty(line)));
    }
}
