using Jaldevo.Tramper.Windows.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public static class BalancingWindowExtensions
    {
        /// <summary>
        /// Scrolls the balancing window to the line <paramref name="itemId" />.
        /// </summary>
        public static void GoToItem(this IBalancingWindow window, string itemId) => window.ShowItem(itemId);
    }
}
