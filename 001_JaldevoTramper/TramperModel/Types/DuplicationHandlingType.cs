namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// What an import does with an item that already exists.
    /// </summary>
    public enum DuplicationHandlingType
    {
        None,
        ReplaceExisting,
        Skip,
        Rename,
        Revenue,
        Replace,
        Overwrite,
    }
}
