namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Stand-in for the label texts, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class Labels
    {
        public static string RelatedWorkbooks => nameof(RelatedWorkbooks);
    }
}
