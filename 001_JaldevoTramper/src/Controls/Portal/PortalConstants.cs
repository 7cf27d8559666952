namespace Jaldevo.Tramper.Controls.Portal
{
    public static class PortalConstants
    {
        /// <summary>
        /// The narrowest a shown preview column gets, as the account list's preview.
        /// </summary>
        public const double MinColumnWidthRemained = 300d;
    }
}
