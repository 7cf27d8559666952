namespace Jaldevo.Types.StaticFuncs
{
    /// <summary>
    /// Message keys. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class Strings
    {
        public static string RedeliveryPreviewMessage => nameof(RedeliveryPreviewMessage);
    }
}
