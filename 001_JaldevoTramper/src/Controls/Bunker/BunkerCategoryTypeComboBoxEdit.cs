/*
 * Builds a read-only DevExpress WPF drop-down for choosing a bunker category. The constructor
 * fills it with a fixed list of pairs, each holding a resource string and its enum value. It also
 * gives every popup item a style whose tooltip binds the item's content through the converter
 * below. The converter turns an enum in that content into its resource string, and anything else
 * into null.
 */
using Jaldevo.Tramper.Types;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Resources;

namespace Jaldevo.Tramper.Controls.Bunker
{
	public class BunkerCategoryTypeComboBoxEdit : ComboBoxEdit
	{
		public BunkerCategoryTypeComboBoxEdit()
		{
			this.AllowDefaultButton = false;
			this.IsTextEditable = false;
			this.PopupItemStyle = GetTooltipItemStyle();
			// "Key" and "Value" are the KeyValuePair property names, so the resource string is
			// shown and the enum member becomes the edit value.
			this.DisplayMember = "Key";
			this.ValueMember = "Value";
			this.ItemsSource = GetComboBoxItemList();
		}

		internal static List<KeyValuePair<String, BunkerCategoryType>> GetComboBoxItemList()
		{
			// Popup order is the order of these adds; an enum member not added here cannot be
			// picked.
			var items = new List<KeyValuePair<String, BunkerCategoryType>>();
			items.Add(new KeyValuePair<String, BunkerCategoryType>(TramperResourceManager.GetString(BunkerCategoryType.Biodiesel), BunkerCategoryType.Biodiesel));
			items.Add(new KeyValuePair<String, BunkerCategoryType>(TramperResourceManager.GetString(BunkerCategoryType.Ethanol), BunkerCategoryType.Ethanol));
			items.Add(new KeyValuePair<String, BunkerCategoryType>(TramperResourceManager.GetString(BunkerCategoryType.Laden), BunkerCategoryType.Laden));
			items.Add(new KeyValuePair<String, BunkerCategoryType>(TramperResourceManager.GetString(BunkerCategoryType.OtherFuels), BunkerCategoryType.OtherFuels));
			return items;
		}

		internal static Style GetTooltipItemStyle()
		{
			var itemStyle = new Style(typeof(ComboBoxEditItem));
			// The binding reads Content from the ComboBoxEditItem the setter is applied to, via
			// its templated parent.
			var bindingToolTip = new Binding
			{
				Path = new PropertyPath(ContentControl.ContentProperty),
				RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
				Converter = new BunkerCategoryTypeComboBoxEditTooltipConverter()
			};
			itemStyle.Setters.Add(new Setter(FrameworkElement.ToolTipProperty, bindingToolTip));
			// The delay is in milliseconds, so the tooltip appears almost as soon as the pointer
			// rests on an item.
			itemStyle.Setters.Add(new Setter(ToolTipService.InitialShowDelayProperty, 1));
			return itemStyle;
		}
	}

	public partial class BunkerCategoryTypeComboBoxEditTooltipConverter : MarkupExtension, IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is Enum item ? TramperResourceManager.GetString(item) : null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The tooltip binding only reads values, so converting back is never supported.
			throw new NotSupportedException();
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			// Returning the instance itself lets XAML use the converter inline as a markup
			// extension.
			return this;
		}
	}
}
