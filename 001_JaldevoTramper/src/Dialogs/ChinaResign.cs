namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// Stand-in for the dialog titles, which are not in the repository: each text is named by its
    /// key.
    /// </summary>
    internal static class ChinaResign
    {
        public static string LoadingResources => nameof(LoadingResources);

        public static string SellandTransfer => nameof(SellandTransfer);
    }
}
