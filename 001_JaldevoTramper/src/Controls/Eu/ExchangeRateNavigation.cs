namespace Jaldevo.Tramper.Controls.Eu
{
    /// <summary>
    /// The exchange-rate screen is not in the repository, so there is nothing to show.
    /// </summary>
    internal class ExchangeRateNavigation
    {
        public void Show()
        {
        }
    }
}
