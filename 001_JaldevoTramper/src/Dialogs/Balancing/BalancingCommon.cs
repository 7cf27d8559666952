namespace Jaldevo.Tramper.Dialogs.Balancing
{
    public static class BalancingCommon
    {
        /// <summary>
        /// The text shown for a charter party type; the type's own name.
        /// </summary>
        public static string GetCharterPartyTypeText(string charterPartyType) => charterPartyType;
    }
}
