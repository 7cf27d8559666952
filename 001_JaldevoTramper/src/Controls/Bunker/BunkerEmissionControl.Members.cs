namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// What the lump-sum bunker simulator asks of its emission section.
    /// </summary>
    public partial class BunkerEmissionControl
    {
        /// <summary>
        /// Opens the section so its emission totals, from which the CII is rated, show.
        /// </summary>
        public void ShowCiiSummary() => Expand();
    }
}
