using System;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Windows.Account {
	public partial class AccountWindow {
		static int GetLogCount(UserLog log) => log.AccountWindowCount;

		static void SetLogCount(UserLog log, int count) => log.AccountWindowCount = count;

		/// <summary>
		/// The address list's new tab: the account gets a new address, which the list shows as its last tab.
		/// </summary>
		void AlcAccountAddress_TabAddingEvent(object sender, EventArgs e) => ViewModel.AddAddress();

		/// <summary>
		/// A hidden address tab: its address goes from the account.
		/// </summary>
		void AlcAccountAddress_TabHidingEvent(object sender, EventArgs e) => ViewModel.RemoveAddress((AddressInfo) ((TabControlTabHidingEventArgs) e).Item);
	}
}
