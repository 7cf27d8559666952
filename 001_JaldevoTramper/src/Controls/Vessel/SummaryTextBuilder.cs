namespace Jaldevo.Tramper.Controls.Vessel
{
    public static class SummaryTextBuilder
    {
        /// <summary>
        /// The text the vessel information row shows for the given rows and vessel name.
        /// </summary>
        public static string Build(object itemsSource, string text) => text;
    }
}
