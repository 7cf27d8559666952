using System.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class DefaultSheetIndexProvider
    {
        /// <summary>
        /// Without an active sheet the first one is taken.
        /// </summary>
        internal static int? GetIndex(Window window) => 0;
    }
}
