/*
 * Builds tooltip text showing a port bunker item's daily fuel consumption. The first binding value
 * is the item, and the second is a bool that picks working or idle consumption. The number is
 * formatted through a DoubleToTextConverter and placed after a fixed label. Because the class is
 * also a markup extension, XAML can create it inline.
 */
using Jaldevo.App.Converters;
using Jaldevo.Tramper.Types.Bunker;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Bunker
{
  public class BunkerRecordConsumptionTooltipConverter : MarkupExtension, IMultiValueConverter
  {
    private readonly DoubleToTextConverter doubleToTextConverter = new DoubleToTextConverter();

    public object Convert(
      object[] values,
      Type targetType,
      object parameter,
      CultureInfo culture)
    {
      // Returns null unless the first value is a PortBunkerItem and the second is a bool, so no
      // tooltip is shown.
      if (!(values[0] is PortBunkerItem portBunkerItem) || !(values[1] is bool flag))
        return (object) null;
      // A true flag reads WorkingConsumption, and false reads IdleConsumption.
      double? nullable = flag ? portBunkerItem.WorkingConsumption.FuelPerDay : portBunkerItem.IdleConsumption.FuelPerDay;
      if (!nullable.HasValue)
        return (object) null;
      return (object) $"每日正常消耗量: {this.AdvancedDoubleToText(nullable.Value, targetType, culture)}";
    }

    private string AdvancedDoubleToText(
      double source,
      Type targetType,
      CultureInfo culture)
    {
      // Reuses the one converter instance and passes the value and 3 as its two inputs.
      return this.doubleToTextConverter.Convert(new object[] { (object) source, (object) 3 }, targetType, (object) null, culture) as string;
    }

    public object[] ConvertBack(
      object value,
      Type[] targetTypes,
      object parameter,
      CultureInfo culture)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Returns this instance, so markup extension syntax in XAML gives the converter itself.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider) => this;
  }
}
