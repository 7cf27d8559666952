namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// Stand-in for the program's titles, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class LocaleTramper
    {
        public static string Title_Vessels => nameof(Title_Vessels);
    }
}
