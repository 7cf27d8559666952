using System.Windows.Media;
using Jaldevo.Tramper.ViewModel.Account;

namespace Jaldevo.Tramper.Windows.Account {
	public partial class AccountWindow {
		/// <summary>
		/// A window of the account, opened from the portal's account list with the list's icon; as
		/// <see cref="Load" /> does, with no explicit read-only flag it is read-only only when another
		/// window already shows the account.
		/// </summary>
		public AccountWindow(string accountName, int? accountId, ImageSource icon, bool isEditableCompanyName, bool? isReadOnly, int? saveNewFolderId)
			: this(CreateViewModel(accountName, accountId, isEditableCompanyName, isReadOnly, saveNewFolderId), null, isReadOnly == null && IsAccountOpen(accountId) ? System.Windows.Application.Current.TryFindResource("AccountWindow.ReadOnlyMessage") as string : null) {
			Icon = icon;
		}

		private static AccountVM CreateViewModel(string accountName, int? accountId, bool isEditableCompanyName, bool? isReadOnly, int? saveNewFolderId) {
			var vm = new AccountVM();
			vm.SetIsEditableCompanyName(isEditableCompanyName);
			vm.SetIsReadOnly(isReadOnly ?? IsAccountOpen(accountId));
			vm.SetSaveNewFolderId(saveNewFolderId);
			vm.Load(accountId, accountName);
			return vm;
		}

		private static bool IsAccountOpen(int? accountId) {
			if (accountId == null || accountId == 0)
				return false;

			foreach (var window in System.Windows.Application.Current.Windows) {
				if (window is AccountWindow accountWindow && accountWindow.AccountId == accountId)
					return true;
			}

			return false;
		}
	}
}
