namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// Stand-in for the bunker texts, which are not in the repository: each text is named by its key.
    /// </summary>
    internal static class Resource
    {
        public static string Plan => nameof(Plan);

        public static string Resume => nameof(Resume);
    }
}
