namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Keys of the portal's messages. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class MessageKeys
    {
        public static string ShowAntiPiracyTypeCommonEncouragement => nameof(ShowAntiPiracyTypeCommonEncouragement) + " {0}";
    }
}
