/*
 * Code-behind for the account editing window, built on DevExpress grid and editor controls. Load
 * builds an AccountVM, opens it read-only when another window already shows the same account id,
 * and constructs the window around it. Each field's KeyDown or focus event records which fields
 * come before and after it. FocusPrev and FocusNext then move along that recorded chain, so Tab,
 * Shift+Tab and Enter step through the fields in a fixed order. The related-account grid gets its
 * own arrow and Enter navigation and cell colouring. Saving, deleting relations, moving the
 * picture and syncing country and time zone are handed to the view model.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.ViewModel.Account;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Account {
	public partial class AccountWindow : BaseWindow, IPortalListItemWindow {
		#region Fields

		/// <summary>
		/// Set by each field's KeyDown or focus event just before focus moves, and read by
		/// FocusPrev and FocusNext; they hold whichever field last reported its neighbours.
		/// </summary>
		UIElement prevFocusElement;
		UIElement nextFocusElement;

		#endregion Fields

		/// <summary>
		/// The view model is configured before Load runs. When isReadOnly is null, the duplicate
		/// check decides it and the read-only message resource is passed; when the caller sets it
		/// explicitly, the message is null.
		/// </summary>
		public static AccountWindow Load(string accountName, int? accountId, WindowPosition windowPosition, bool isEditableCompanyName = false, bool? isReadOnly = null, int? saveNewFolderId = null) {
			var vm = new AccountVM();
			vm.SetIsEditableCompanyName(isEditableCompanyName);
			vm.SetIsReadOnly(isReadOnly ?? HasDuplicateAccountId());
			vm.SetSaveNewFolderId(saveNewFolderId);
			vm.Load(accountId, accountName);

			return new AccountWindow(vm, windowPosition, isReadOnly == null ? Application.Current.TryFindResource("AccountWindow.ReadOnlyMessage") as string : null);

			// Runs before the new window is constructed, so the scan cannot find the window being
			// opened. Ids of null or 0 never count as duplicates, so such accounts are not made
			// read-only by this check.
			bool HasDuplicateAccountId() {
				if (accountId == null || accountId == 0)
					return false;

				foreach (var window in Application.Current.Windows) {
					if (window is AccountWindow accountWindow && accountWindow.AccountId == accountId)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// DataContext is assigned right after InitializeComponent, so the named controls exist
		/// before bindings and handlers read the view model. The window position is restored only
		/// when one is supplied.
		/// </summary>
		public AccountWindow(AccountVM vm, WindowPosition windowPosition, string readOnlyMessage) {
			InitializeComponent();

			DataContext = vm;

			if (windowPosition != null)
				windowPosition.Restore(this);

			tbReadOnlyDetail.Text = readOnlyMessage;

			// Reads the log count for the desktop user's IP and stores it plus one, once per
			// window opened.
			var log = UserLog.CreateUserLog(CoreUtil.Instance.GetDesktopUserIp());
			int count = GetLogCount(log);
			SetLogCount(log, count + 1);
		}

		/// <summary>
		/// A direct cast: every handler below assumes DataContext is still an AccountVM.
		/// </summary>
		AccountVM ViewModel => (AccountVM) DataContext;
		public AccountData Account => ViewModel?.Account;
		public string AccountName => Account?.name;
		public int? AccountId => Account?.accountId;

		#region Event Handlers

		#region Window

		/// <summary>
		/// Focus goes to the name box when the window is read-only or the name is empty. Otherwise
		/// it goes to business type when the company name is editable, else to the alias list.
		/// </summary>
		private void WAccount_Loaded(object sender, RoutedEventArgs e) {
			if (ViewModel.IsReadOnly || string.IsNullOrEmpty(Account.name))
				teName.Focus();
			else
				this.SetFocus(ViewModel.IsEditableCompanyName ? abeBusinessType : tleAlias);

			// Send stays disabled until the account has an existing id.
			this.btnSend.IsEnabled = ViewModel.IsExistAccountId;
		}

		private void WAccount_Shown(object sender, EventArgs e) {
			// Deferred through the dispatcher so layout has finished before measuring. If the
			// detail pane still shows a vertical scrollbar, MinHeight becomes the current height
			// plus 15.
			Dispatcher.BeginInvoke((Action) (() => {
				SizeToContent = SizeToContent.Width;

				if (svDetail.ComputedVerticalScrollBarVisibility == Visibility.Visible)
					MinHeight = ActualHeight + 15;
			}), System.Windows.Threading.DispatcherPriority.Normal);
		}

		private void WAccount_KeyDown(object sender, KeyEventArgs e) {
			var key = e.Key;

			// Escape does not close the window when a PortalWindow owns it.
			if (key == Key.Escape && !(this.Owner is PortalWindow)) {
				this.Close();
			}
		}

		#endregion Window

		#region Buttons

		// OK 버튼을 눌렀을 때
		private void SbOk_Click(object sender, RoutedEventArgs e) {
			// Save runs before the dialog result is set, so the window closes only after Save
			// returns.
			ViewModel.Save();

			this.SetDialogResult(true);
		}

		// CANCEL 버튼을 눌렀을 때
		private void SbCancel_Click(object sender, RoutedEventArgs e) {
			this.SetDialogResult(false);
		}

		#endregion Buttons

		#region Edit Controls
		/// <summary>
		/// Once the time zone popup closes, focus moves into the address control's first focusable
		/// element; nothing happens if it has none.
		/// </summary>
		private void TzcbTimeZone_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e) {
			if (!(alcAccountAddress.GetFirstFocusableElement() is UIElement firstFocusableElement))
				return;

			firstFocusableElement.MoveFocus();
		}
		#endregion Edit Controls

		#region KeyDown

		private void General_KeyDown(object sender, KeyEventArgs e) {
			var key = e.Key;

			switch (key) {
				case Key.Tab:
					// The test is for Shift alone, so Ctrl+Shift+Tab moves forward. All three keys
					// are marked handled so the default focus traversal does not also run.
					if (Keyboard.Modifiers == ModifierKeys.Shift) {
						e.Handled = true;
						FocusPrev();
					} else {
						e.Handled = true;
						FocusNext();
					}
					break;
				case Key.Enter:
					e.Handled = true;
					FocusNext();
					break;
				default:
					break;
			}
		}

		#endregion KeyDown

		#region KeyDown

		#region Focus

		/// <summary>
		/// List editors going backwards reactivate the row they were on. FocusNext instead enters
		/// at their first row.
		/// </summary>
		void FocusPrev() {
			if (prevFocusElement is TextListEdit tleAlias) {
				tleAlias.FocusCurrentEdit();
			} else if (prevFocusElement is ComboBoxTextListEdit cbtleAlias) {
				cbtleAlias.FocusCurrentEdit();
			} else
				prevFocusElement.SetFocus();
		}

		void FocusNext() {
			if (nextFocusElement is TextListEdit tleAlias) {
				tleAlias.FocusFirstEdit();
			} else if (nextFocusElement is ComboBoxTextListEdit cbtleAlias) {
				cbtleAlias.FocusFirstEdit();
			} else
				nextFocusElement.SetFocus();

		}

		#endregion Focus

		#region Name

		private void TeName_KeyDown(object sender, KeyEventArgs e) {
			// The name box is first in the chain, so its previous target is itself.
			prevFocusElement = teName;
			nextFocusElement = tleAlias;
			this.SetNextFocus(sender, e);
		}

		private void TeName_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e) {
			var value = e.NewValue as string;

			if (value == null)
				return;

			// Compares against the abbreviated names of every other account, skipping the one
			// being edited so that its current name is not flagged. The check trims the input and
			// ignores case, so "Acme " matches an existing "ACME" and turns the border red.
			var existAccountList = ViewModel.TramperAccountList.Where(i => ViewModel.Account?.accountId != i.accountId).Select(i => i.abbrName);

			if (existAccountList.Any(name => string.Equals(name, value.Trim(), StringComparison.OrdinalIgnoreCase))) {
				this.teName.BorderBrush = Brushes.Red;

				this.tbExistName.Visibility = Visibility.Visible;
				this.teName.ToolTip = FindResource("AccountWindow.ExistNameToolTip");

				return;
			}

			// A non-duplicate value restores the resource border brush and clears the warning.
			this.teName.BorderBrush = (Brush) FindResource("AccountWindow.NameBorderBrush");
			this.teName.ToolTip = null;
			this.tbExistName.Visibility = Visibility.Collapsed;
		}

		#endregion Name

		#region TleAlias, AbeBusinessType, TeBusinessNumber, CeCountry, TzTimeZone, AlcAccountAddress, CbtlePhone, CbtleFax, TleWebSite, TleBankAccount

		private void TleAlias_PrevFocusEvent(object sender, EventArgs e) {
			prevFocusElement = teName;
			this.FocusPrev();
		}

		private void TleAlias_NextFocusEvent(object sender, EventArgs e) {
			nextFocusElement = abeBusinessType;
			this.FocusNext();
		}

		private void AbeBusinessType_KeyDown(object sender, KeyEventArgs e) {
			prevFocusElement = tleAlias;
			nextFocusElement = teBusinessNumber;
			this.SetNextFocus(sender, e);
		}

		private void TeBusinessNumber_KeyDown(object sender, KeyEventArgs e) {
			prevFocusElement = abeBusinessType;
			nextFocusElement = ceCountry;
			this.SetNextFocus(sender, e);
		}

		private void CeCountry_KeyDown(object sender, KeyEventArgs e) {
			prevFocusElement = teBusinessNumber;
			nextFocusElement = tzcbTimeZone;
			this.SetNextFocus(sender, e);
		}

		private void TzcbTimeZone_KeyDown(object sender, KeyEventArgs e) {
			prevFocusElement = ceCountry;
			// The address control is entered at its first focusable element, which is looked up
			// again on each key press.
			nextFocusElement = alcAccountAddress.GetFirstFocusableElement();
			this.SetNextFocus(sender, e);
		}

		/// <summary>
		/// The address control and the list editors raise their own previous and next events at
		/// their edges, so these handlers hardcode the neighbouring field instead of using the
		/// recorded fields.
		/// </summary>
		private void AlcAccountAddress_PrevFocusEvent(object sender, EventArgs e) {
			tzcbTimeZone.SetFocus();
		}

		private void AlcAccountAddress_NextFocusEvent(object sender, EventArgs e) {
			cbtlePhone.FocusFirstEdit();
		}

		/// <summary>
		/// Going back from the phone list lands on the address control's last focusable element, or
		/// nowhere if it has none.
		/// </summary>
		private void CbtlePhone_PrevFocusEvent(object sender, EventArgs e) {
			if (!(alcAccountAddress.GetLastFocusableElement() is UIElement lastFocusableElement))
				return;

			lastFocusableElement.MoveFocus();
		}

		private void CbtlePhone_NextFocusEvent(object sender, EventArgs e) {
			cbtleFax.FocusFirstEdit();
		}

		private void CbtleFax_PrevFocusEvent(object sender, EventArgs e) {
			cbtlePhone.FocusCurrentEdit();
		}

		private void CbtleFax_NextFocusEvent(object sender, EventArgs e) {
			tleWebSite.FocusFirstEdit();
		}

		private void TleWebSite_PrevFocusEvent(object sender, EventArgs e) {
			cbtleFax.FocusCurrentEdit();
		}

		private void TleWebSite_NextFocusEvent(object sender, EventArgs e) {
			tleBankAccount.FocusFirstEdit();
		}

		private void TleBankAccount_PrevFocusEvent(object sender, EventArgs e) {
			tleWebSite.FocusCurrentEdit();
		}

		private void TleBankAccount_NextFocusEvent(object sender, EventArgs e) {
			teRemark.SetFocus();
		}

		#endregion TleAlias, AbeBusinessType, TeBusinessNumber, CeCountry, TzTimeZone, AlcAccountAddress, CbtlePhone, CbtleFax, TleWebSite, TleBankAccount

		#region RelatedAccount

		private void TvView_PreviewKeyDown(object sender, KeyEventArgs e) {
			var key = e.Key;

			switch (key) {
				case Key.Right:
					// Right on the remark column wraps to the account column of the next row,
					// except on the last visible row. Unhandled keys keep the grid's default
					// behaviour.
					if (gcControl.CurrentColumn == gcRemark && tvView.FocusedRowHandle < gcControl.VisibleRowCount - 1) {
						tvView.MoveNextRow();
						gcControl.CurrentColumn = gcAccount;
						e.Handled = true;
					}
					break;
				case Key.Left:
					// Left on the account column wraps to the previous row's remark, except on the
					// first row. On the remark column it steps back to account.
					if (gcControl.CurrentColumn == gcAccount) {
						if (tvView.FocusedRowHandle > 0) {
							tvView.MovePrevRow();
							gcControl.CurrentColumn = gcRemark;
							e.Handled = true;
						}
					} else if (gcControl.CurrentColumn == gcRemark) {
						gcControl.CurrentColumn = gcAccount;
						e.Handled = true;
					}
					break;
				case Key.Enter:
					// Enter moves from account to remark, and from remark to the next row's
					// account when one exists.
					if (gcControl.CurrentColumn == gcRemark) {
						if (tvView.FocusedRowHandle < gcControl.VisibleRowCount - 1) {
							tvView.MoveNextRow();
							gcControl.CurrentColumn = gcAccount;
							e.Handled = true;
						}
					} else if (gcControl.CurrentColumn == gcAccount) {
						gcControl.CurrentColumn = gcRemark;
						e.Handled = true;
					}
					break;
			}
		}

		private void TvView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) {
			// Only the background of RelationInfo rows is changed, and focused or selected rows
			// keep their selection colour.
			if (!(gcControl.GetRow(e.RowHandle) is RelationInfo))
				return;

			if (e.Property != TextBlock.BackgroundProperty)
				return;

			if (e.RowSelectionState == SelectionState.Focused || e.RowSelectionState == SelectionState.Selected)
				return;

			SetCellBackground(e);
		}

		private void SetCellBackground(CustomCellAppearanceEventArgs e) {
			// Country and business type cells get the resource brush. The picture cell is marked
			// handled without a result being assigned.
			if (e.Column == gcCountry || e.Column == gcBusinessType) {
				e.Result = (Brush) FindResource("AccountWindow.GridRowColor.Country");
				e.Handled = true;
			} else if (e.Column == gcPic) {
				e.Handled = true;
			}
		}

		private void BtnRemove_Click(object sender, RoutedEventArgs e) {
			if (!(gcControl.CurrentItem is RelationInfo relationInfo))
				return;

			// Relations already marked deleted, or any relation once the account has an id, are
			// removed without asking. Otherwise the user must confirm first.
			if (relationInfo.IsAlreadyDeleted() || ViewModel.IsExistAccountId) {
				ViewModel.DeleteRelation(relationInfo);

				return;
			}

			if (DialogUtil.Confirm(this, (string) FindResource("AccountWindow.DeleteActionMessage"))) {
				ViewModel.DeleteRelation(relationInfo);
			}
		}
		#endregion RelatedAccount

		#region PicControl
		private void PcPic_MoveClick(object sender, EventArgs e) {
			// Moving the picture needs an existing account id.
			if (!ViewModel.IsExistAccountId) {
				DialogUtil.Warning(this, FindResource("AccountWindow.NoAccountWarning") as string);

				return;
			}

			// The account list opens behind the loading indicator. The callback given to
			// ShowDialog passes its SelectedAccount to MovePic.
			var va = ldLoading.ShowWaiting<AccountListWindow>(() => AccountListWindow.Load(new WindowPosition(this, WindowStartupLocation.CenterOwner), true));

			va.ShowDialog(() => ViewModel.MovePic(va.SelectedAccount));
		}
		#endregion PicControl

		private void RelatedAccount_Expanded(object sender, RoutedEventArgs e) {
			// Scrolls down so the newly expanded related-account section comes into view.
			svDetail.ScrollToEnd();
		}

		private void BtnSend_Click(object sender, System.Windows.RoutedEventArgs e) {
			// A new AccountReport is built from the current Account on each click, so unsaved
			// edits held in Account are included.
			ExportHelper.SendBusinessCard(this, new AccountReport(Account), FindResource("AccountWindow.Title") as string);
		}

		private void BtnPrint_Click(object sender, System.Windows.RoutedEventArgs e) {
			PdfViewer.ShowPdf(this, new AccountReport(Account), 450);
		}

		private void BtnExport_Click(object sender, RoutedEventArgs e) {
			ExportHelper.ExportPdf(this, new AccountReport(Account));
		}
		#endregion KeyDown

		/// <summary>
		/// An unchanged offset is ignored, so UpdateGmtOffset runs only on a real change.
		/// </summary>
		private void TzcbTimeZone_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) {
			var gmtOffset = (double?) e.NewValue;

			if (ViewModel.Account.gmtOffset == gmtOffset)
				return;

			ViewModel.UpdateGmtOffset(gmtOffset);
		}

		private void CeCountry_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) {
			var countryCode = e.NewValue as string;

			// An ordinal comparison; the old code goes to UpdateCountry along with the new one.
			if (!string.Equals(ViewModel.Account.countryCode, countryCode)) {
				ViewModel.UpdateCountry(e.OldValue as string, countryCode);
			}
		}

		#region AccountEdit

		private void AccountEdit_Loaded(object sender, RoutedEventArgs e) {
			if (sender is AccountEdit accountEdit) {
				// Each grid cell's account editor gets its items from the converter. It combines
				// the view model's account list with that cell's AccountId, which is bound against
				// the editor's own DataContext.
				var multiBinding = new MultiBinding { Converter = new AccountListConverter() };
				multiBinding.Bindings.Add(new Binding("TramperAccountList") { Source = ViewModel });

				multiBinding.Bindings.Add(new Binding("AccountId"));

				accountEdit.SetBinding(DevExpress.Xpf.Editors.LookUpEditBase.ItemsSourceProperty, multiBinding);
			}
		}

		private void AccountEdit_AccountChanged(object sender, ItemEventArgs e) {
			if (sender is AccountEdit accountEdit) {
				if (accountEdit.DataContext is EditGridCellData editGridCellData) {
					// The grid row handle is turned into the source list index, because the two
					// can differ, for example when the grid is sorted. The view model indexes its
					// list with that value.
					var rowHandle = gcControl.GetListIndexByRowHandle(editGridCellData.RowData.RowHandle.Value);
					ViewModel.AccountSelected(rowHandle, e.Value, e.CountryCode);
				}
			}
		}

		#endregion AccountEdit

		/// <summary>
		/// Lets a portal close this window through WindowUtil.ForceClose instead of the buttons.
		/// </summary>
		void IPortalListItemWindow.ForceClose() {
			WindowUtil.ForceClose(this);
		}
		#endregion KeyDown
	}
}
