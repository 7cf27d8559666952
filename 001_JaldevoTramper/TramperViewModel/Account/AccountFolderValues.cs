namespace Jaldevo.Tramper.ViewModel.Account
{
    /// <summary>
    /// The folder the account list shows; no folder id means every account.
    /// </summary>
    public class AccountFolderValues
    {
        public int? FolderId { get; set; }
    }
}
