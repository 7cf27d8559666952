/*
 * Supplies a read-only DevExpress WPF drop-down for choosing a bunker consumer unit. It does this
 * with the same list-and-tooltip pattern as the bunker category editor. GetComboBoxItemList pairs
 * each of five fixed enum members with its resource string, and the constructor binds the list as
 * items. GetTooltipItemStyle attaches a tooltip to each popup item. That tooltip comes from the
 * converter, which maps an enum found in the item's content to its resource string, or to null for
 * any other content.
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
	public class BunkerConsumerUnitTypeComboBoxEdit : ComboBoxEdit
	{
		public BunkerConsumerUnitTypeComboBoxEdit()
		{
			// With the default button removed and text input off, the value can change only by
			// choosing a popup item.
			this.AllowDefaultButton = false;
			this.IsTextEditable = false;
			this.PopupItemStyle = GetTooltipItemStyle();
			// Key holds the localized label and Value the BunkerConsumerUnitType, matching the
			// pairs built below.
			this.DisplayMember = "Key";
			this.ValueMember = "Value";
			this.ItemsSource = GetComboBoxItemList();
		}

		internal static List<KeyValuePair<String, BunkerConsumerUnitType>> GetComboBoxItemList()
		{
			// The list is built again on each call, so every editor instance gets its own copy in
			// this order.
			var items = new List<KeyValuePair<String, BunkerConsumerUnitType>>();
			items.Add(new KeyValuePair<String, BunkerConsumerUnitType>(TramperResourceManager.GetString(BunkerConsumerUnitType.AeOther), BunkerConsumerUnitType.AeOther));
			items.Add(new KeyValuePair<String, BunkerConsumerUnitType>(TramperResourceManager.GetString(BunkerConsumerUnitType.AeSea), BunkerConsumerUnitType.AeSea));
			items.Add(new KeyValuePair<String, BunkerConsumerUnitType>(TramperResourceManager.GetString(BunkerConsumerUnitType.BoilerAux), BunkerConsumerUnitType.BoilerAux));
			items.Add(new KeyValuePair<String, BunkerConsumerUnitType>(TramperResourceManager.GetString(BunkerConsumerUnitType.HeatEssential), BunkerConsumerUnitType.HeatEssential));
			items.Add(new KeyValuePair<String, BunkerConsumerUnitType>(TramperResourceManager.GetString(BunkerConsumerUnitType.OtherConsumer), BunkerConsumerUnitType.OtherConsumer));
			return items;
		}

		internal static Style GetTooltipItemStyle()
		{
			var itemStyle = new Style(typeof(ComboBoxEditItem));
			// RelativeSource TemplatedParent points the binding at the styled ComboBoxEditItem,
			// whose Content is passed to the converter.
			var bindingToolTip = new Binding
			{
				Path = new PropertyPath(ContentControl.ContentProperty),
				RelativeSource = new RelativeSource(RelativeSourceMode.TemplatedParent),
				Converter = new BunkerConsumerUnitTypeComboBoxEditTooltipConverter()
			};
			itemStyle.Setters.Add(new Setter(FrameworkElement.ToolTipProperty, bindingToolTip));
			// The value 1 is one millisecond of hover before the tooltip shows.
			itemStyle.Setters.Add(new Setter(ToolTipService.InitialShowDelayProperty, 1));
			return itemStyle;
		}
	}

	public partial class BunkerConsumerUnitTypeComboBoxEditTooltipConverter : MarkupExtension, IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only values that are enums get text; a null or non-enum content yields null, so no
			// tooltip is shown.
			return value is Enum item ? TramperResourceManager.GetString(item) : null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The binding is one-way, so this path is never expected to run.
			throw new NotSupportedException();
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			// The markup extension hands back this instance rather than creating a new converter.
			return this;
		}
	}
}
