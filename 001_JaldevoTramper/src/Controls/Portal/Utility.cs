using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Utility
    {
        /// <summary>
        /// The texts that show a workbook's task; none for no task.
        /// </summary>
        public static IEnumerable<string> GetTramperTaskString(string task) => task == null ? null : new[] { task };
    }
}
