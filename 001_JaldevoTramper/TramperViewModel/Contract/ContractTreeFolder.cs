namespace Jaldevo.Tramper.ViewModel.Contract
{
    /// <summary>
    /// The folder selected in the contract list's folder tree.
    /// </summary>
    public class ContractTreeFolder
    {
        public int? FolderId { get; set; }
    }
}
