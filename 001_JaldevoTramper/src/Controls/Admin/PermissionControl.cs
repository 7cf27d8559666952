/*
 * Two XAML value converters for permission view types. Each can be used inline as a markup
 * extension because ProvideValue returns the instance itself. The message converter reads the
 * permission type from an IAuthrotyVM and builds a display label by joining resource strings. Both
 * converters are one-way and throw on ConvertBack.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Admin
{
	public partial class PermissionViewTypeToTextConverter: MarkupExtension, IValueConverter
	{
		/// <summary>
		/// Bindings using this converter must stay one-way; pushing a value back to the source
		/// raises this exception.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Returning the instance lets markup use the converter directly without declaring it as a
		/// resource.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}

	public class PermissionViewTypeToMessageConverter: MarkupExtension, IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only IAuthrotyVM values are handled; null or any other type falls through to the
			// empty string.
			if (value is Tramper.ViewModel.Admin.IAuthrotyVM authrotyVM)
			{
				var permissionType = authrotyVM.PermissionType;
				// The four top-level types join their chart view-type name and the component
				// suffix with a space. The three StatementAccount sub-types put a menu noun
				// between them; for example, StatementAccount_Actual gives the statement-account
				// name, a space, the actual noun, then the suffix with no space.
				switch (permissionType)
				{
					case PermissionType.RevenueContract:
						return $"{Tramper.UIResource.Chart_ViewType_RevenueContract} {UIResource.Permission_ViewTypeComponent}";
					case PermissionType.Estimation:
						return $"{Tramper.UIResource.Chart_ViewType_Estimation} {UIResource.Permission_ViewTypeComponent}";
					case PermissionType.Operation:
						return $"{Tramper.UIResource.Chart_ViewType_Operation} {UIResource.Permission_ViewTypeComponent}";
					case PermissionType.BalancingAccount:
						return $"{Tramper.UIResource.Chart_ViewType_BalancingAccount} {UIResource.Permission_ViewTypeComponent}";
					case PermissionType.StatementAccount:
						return $"{Tramper.UIResource.Chart_ViewType_StatementAccount} {UIResource.Permission_ViewTypeComponent}";
					case PermissionType.StatementAccount_Actual:
						return $"{Tramper.UIResource.Chart_ViewType_StatementAccount} {UIResource.Permission_MenuActualNoun}{UIResource.Permission_ViewTypeComponent}";
					case PermissionType.StatementAccount_Original:
						return $"{Tramper.UIResource.Chart_ViewType_StatementAccount} {UIResource.Permission_MenuOriginNoun}{UIResource.Permission_ViewTypeComponent}";
					case PermissionType.StatementAccount_ActualOriginalDifference:
						return $"{Tramper.UIResource.Chart_ViewType_StatementAccount} {UIResource.Permission_MenuOriginActualDifNoun}{UIResource.Permission_ViewTypeComponent}";
				}
			}

			// Permission types not listed above also end here, giving an empty label.
			return "";
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
