namespace Jaldevo.Tramper.Legacy
{
    public static class LegacyCurrencyEditUI
    {
        /// <summary>
        /// Whether the editor's tooltip may open: when it has an amount to show.
        /// </summary>
        public static bool IsPopupVisible(LegacyCurrencyEdit edit) => edit.LegacyCurrencyData?.Value != null;
    }
}
