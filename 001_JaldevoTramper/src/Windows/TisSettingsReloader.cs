namespace Jaldevo.Tramper.Windows
{
    public static class TisSettingsReloader
    {
        /// <summary>
        /// Reads the TIS settings again: the information tab shows them anew.
        /// </summary>
        public static void reloadTis(PortalWindow portal) => portal.InformationViewModel.RefreshCommand(null);
    }
}
