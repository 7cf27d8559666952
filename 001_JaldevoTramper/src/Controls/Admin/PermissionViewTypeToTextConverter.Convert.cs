/*
 * Maps the PermissionType of an authority view model to the resource text for its menu name, for
 * display in bindings.
 */
using System;
using System.Globalization;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Admin;

namespace Jaldevo.Tramper.Controls.Admin
{
	public partial class PermissionViewTypeToTextConverter
	{
		/// <summary>
		/// The name of the menu whose permissions an authority holds.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is IAuthrotyVM authrotyVM)
			{
				switch (authrotyVM.PermissionType)
				{
					case PermissionType.RevenueContract:
						return UIResource.Chart_ViewType_RevenueContract;
					case PermissionType.Estimation:
						return UIResource.Chart_ViewType_Estimation;
					case PermissionType.Operation:
						return UIResource.Chart_ViewType_Operation;
					case PermissionType.BalancingAccount:
						return UIResource.Chart_ViewType_BalancingAccount;
					// Any PermissionType not listed above falls back to the statement-account
					// text.
					default:
						return UIResource.Chart_ViewType_StatementAccount;
				}
			}

			// A value that is not an authority view model, including null, is shown as empty text.
			return "";
		}
	}
}
