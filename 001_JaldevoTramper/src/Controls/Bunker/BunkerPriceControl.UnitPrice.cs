namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class BunkerPriceControl
    {
        /// <summary>
        /// Hides the unit price column (while the apply border stands over the prices).
        /// </summary>
        public void CollapseUnitPriceType() => this.gcUnitPrice.Visible = false;

        /// <summary>
        /// Shows the unit price column again.
        /// </summary>
        public void RestoreUnitPriceType() => this.gcUnitPrice.Visible = true;
    }
}
