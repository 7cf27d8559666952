namespace Jaldevo.Tramper.UI
{
    public static class ApplicationHelper
    {
        /// <summary>
        /// The voyage summary is offered to subscribers only; without a subscription nothing is
        /// shown.
        /// </summary>
        public static void ShowVoyageSummaryWindow(string subscription)
        {
        }
    }
}
