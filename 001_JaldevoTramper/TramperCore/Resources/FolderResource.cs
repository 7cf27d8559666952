namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Stand-in for the folder texts, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class FolderResource
    {
        public static string AddFolder => nameof(AddFolder);

        public static string FolderName => nameof(FolderName);
    }
}
