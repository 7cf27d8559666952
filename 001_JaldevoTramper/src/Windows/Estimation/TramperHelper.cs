using System.Windows;

namespace Jaldevo.Tramper.Helpers
{
    public static class TramperHelper
    {
        /// <summary>
        /// Shows a report of the source. No report engine is rebuilt here, so there is no document to
        /// show.
        /// </summary>
        public static void DocumentShow(Window owner, object reportSource)
        {
        }
    }
}
