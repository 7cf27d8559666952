using Jaldevo.Tramper.ViewModel.Account;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class FolderValuesFactory
    {
        /// <summary>
        /// The folder values that show every account.
        /// </summary>
        public static AccountFolderValues CreateFolderValuesAll() => new AccountFolderValues();
    }
}
