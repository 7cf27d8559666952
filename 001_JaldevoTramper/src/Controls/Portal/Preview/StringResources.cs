namespace Jaldevo.Tramper.Controls.Portal.Preview
{
    /// <summary>
    /// Message keys of the previews. No message table is loaded here, so each text is its name.
    /// </summary>
    public static class StringResources
    {
        public static string NotSelectedMessage => nameof(NotSelectedMessage);
    }
}
