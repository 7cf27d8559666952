namespace Jaldevo.Tramper.Controls.Portal.Preview.Resource.Tramper.Net
{
    /// <summary>
    /// Message keys of the invoice preview. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class MessageResource
    {
        public static string RefreshFirst => nameof(RefreshFirst);
    }
}
