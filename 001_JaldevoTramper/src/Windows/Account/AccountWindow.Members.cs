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

		/// <summary>
		/// The row of the related accounts that has the focus; -1 when none has.
		/// </summary>
		int FocusedRelationIndex => ViewModel.Relations.IndexOf(gcControl.CurrentItem as RelationInfo);

		void BtnAppend_Click(object sender, System.Windows.RoutedEventArgs e) => ViewModel.AppendRelation();

		void BtnInsert_Click(object sender, System.Windows.RoutedEventArgs e) => ViewModel.InsertRelation(FocusedRelationIndex);

		void BtnMoveUp_Click(object sender, System.Windows.RoutedEventArgs e) => ViewModel.MoveRelation(FocusedRelationIndex, -1);

		void BtnMoveDown_Click(object sender, System.Windows.RoutedEventArgs e) => ViewModel.MoveRelation(FocusedRelationIndex, 1);

		/// <summary>
		/// The row menu's Delete removes the row as the Remove button does.
		/// </summary>
		void DeleteRowItem_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) => BtnRemove_Click(sender, null);
	}
}
