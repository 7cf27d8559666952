namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Stand-in for the balancing texts, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class Texts
    {
        public static string ContainingPrefix => nameof(ContainingPrefix);

        public static string CompanyDataDisplayName => nameof(CompanyDataDisplayName);
    }
}
