namespace Jaldevo.Tramper.ViewModel.Balancing.Soa
{
    /// <summary>
    /// What a hire statement takes from an operation: off-hire entries to add, or owner expenses to update.
    /// </summary>
    public enum HireSoaImportMode
    {
        Add,
        Update
    }
}
