namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The address-book format that accounts are imported from or exported to.
    /// </summary>
    public enum AccountTranslationType
    {
        Google,
        Outlook,
    }
}
