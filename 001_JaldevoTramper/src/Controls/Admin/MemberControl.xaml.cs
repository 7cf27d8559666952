/*
 * Shows members in a DevExpress grid and passes edit, approve and filter actions to the MemberVM
 * held in DataContext. The Tramper licence column is filled in code, from each row's licence list.
 * The edit button opens a dialog chosen by member status, and a deletion in that dialog triggers a
 * refresh. A template selector shows an approval button in the status cell of requested members.
 * The two converters work one way only and serve as their own markup extensions.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Dialogs;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Admin;
using Jaldevo.Tramper.ViewModel.Admin;

namespace Jaldevo.Tramper.Controls.Admin
{
	public partial class MemberControl : UserControl
	{
		MemberVM ViewModel => (MemberVM)DataContext;
		public MemberControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs only when a value is being read, for a visible column, and only fills
		/// gcTramperBusiness. A Tramper licence with a set expiry is converted to local time and
		/// shown as yyyy.MM.dd. With no licence or a MinValue expiry, joined members get an empty
		/// cell and all others get "N/A".
		/// </summary>
		private void GcGrid_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
		{
			if (!e.IsGetData || !e.Column.Visible)
				return;

			var member = (MemberItem)gcGrid.GetRowByListIndex(e.ListSourceRowIndex);
			var licenseList = member.MemberLicenseList;
			if (e.Column != gcTramperBusiness)
				return;

			var memberLicenseInfo = licenseList.FirstOrDefault(x => x.BusinessType == BusinessType.Tramper.ToString());
			if (memberLicenseInfo != null && memberLicenseInfo.ExpiredDate != DateTime.MinValue)
			{
				var localTime = memberLicenseInfo.ExpiredDate.ToLocalTime();
				e.Value = localTime.ToString("yyyy.MM.dd");
				return;
			}
			e.Value = member.Status == MemberStatus.Join ? string.Empty : "N/A";
		}

		private void CheckEdit_CheckedChanged(object sender, RoutedEventArgs e)
		{
			// Any check box change reloads the member list through the view model.
			ViewModel.Refresh();
		}

		private void MemberEdit_Click(object sender, RoutedEventArgs e)
		{
			var member = gcGrid.CurrentItem as MemberItem;
			if (member != null)
			{
				OpenEditMemberDialog(member);
				return;
			}

			MessageDialog.Show(Strings.Dialog_NoMemberSelected, Window.GetWindow(this), MessageDialogType.Warning);
		}

		private void OpenEditMemberDialog(MemberItem member)
		{
			// Requested members only get a warning, withdrawn members are ignored silently, and
			// every other status opens the editor.
			switch (member.Status)
			{
				case MemberStatus.Request:
					MessageDialog.Show(Strings.Dialog_CantModifyRequestedMemberInfo, Window.GetWindow(this), MessageDialogType.Warning);
					break;
				case MemberStatus.Withdrawn:
					return;
				default:
					// Cost tags stay editable only while NPO-selected members number fewer than
					// the selectable total; for example 3 of 5 allows editing but 5 of 5 does not.
					bool enableModifyCostTags = ViewModel.NumberOfNPOSelectedMembers < ViewModel.TotalSelectableMemberCount;
					var isSeller = ViewModel.IsMemberInSelected(member.Id);
					var editMemberDialog = new EditMemberDialog((MemberItem)member.Clone(), enableModifyCostTags, isSeller);
					editMemberDialog.Show(Window.GetWindow(this));
					// After a deletion the view model is refreshed with the dialog's Id.
					editMemberDialog.Deleted += () => ViewModel.Refresh(editMemberDialog.Id);
					break;
			}
		}

		private void BtnApprove_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
		{
			// Reads the id from the focused row's gcId cell; if that value is not an int, nothing
			// happens.
			if (gcGrid.GetCellValue(gvGrid.FocusedRowHandle, gcId) is int id)
				ViewModel.EditMemberStatus(id);
		}

	}
	public class StatusTemplateSelector : DataTemplateSelector
	{
		public DataTemplate StatusTypeReadOnlyCellTemplate { get; set; }
		public DataTemplate ApprovalButtonTemplate { get; set; }
		/// <summary>
		/// Returns the approval button template only for grid cells whose row is a requested
		/// MemberItem; every other item gets the read-only template.
		/// </summary>
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			if (item is GridCellData cellData)
			{
				if (cellData.RowData.Row is MemberItem member)
				{
					if (member.Status == MemberStatus.Request)
					{
						return ApprovalButtonTemplate;
					}
				}
			}
			return StatusTypeReadOnlyCellTemplate;
		}
	}
	public partial class StatusTooltipConverter : MarkupExtension, IValueConverter
	{
		public object ConvertBack(object value, Type targetType, object parameter,
			System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returning itself lets XAML use the converter inline, with no resource declaration.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}

	public partial class MemberCountStringConverter : MarkupExtension, IMultiValueConverter
	{
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
