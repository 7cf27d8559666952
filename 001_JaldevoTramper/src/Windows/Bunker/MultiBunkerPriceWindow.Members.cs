namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class MultiBunkerPriceWindow
    {
        /// <summary>
        /// The single unit price's currency reaches the view model.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            seSingleUnitPrice.CurrencyDataChanged += SeSingleUnitPrice_CurrencyDataChanged;
        }
    }
}
