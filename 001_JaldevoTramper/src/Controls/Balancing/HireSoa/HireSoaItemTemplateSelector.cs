/*
 * WPF converters and template selectors for the hire statement-of-account grid. The converters are
 * one-way: ConvertBack throws, and ProvideValue returns the instance so XAML can use each one
 * inline as a markup extension. One converter turns commission description view types into a
 * bracketed label, and another decides correction visibility from SoaCorrectionType. The selectors
 * pick a cell or summary template either by the grid column's FieldName or by the runtime type of
 * the cell value, and otherwise fall back to the base selector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
  public class HireSoaCommissionRateDescriptionViewTypeConverter : MarkupExtension, IValueConverter
  {
    /// <summary>
    /// A sequence is checked first so that a bound collection yields a single combined label; a
    /// lone enum value is wrapped as a one-element array by the params call.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      var enumerable = value as IEnumerable<HireSoaDescriptionViewType>;
      if (enumerable != null)
      {
        return GetTypeName(enumerable.ToArray());
      }

      if (value is HireSoaDescriptionViewType item)
      {
        return GetTypeName(item);
      }

      // Null and any other value type give null, not an empty string.
      return null;
    }

    /// <summary>
    /// Descriptions that are null or empty are dropped before joining, so they add no stray commas.
    /// For example, types described as "A", null and "B" give "[A, B]".
    /// </summary>
    public static string GetTypeName(params HireSoaDescriptionViewType[] types)
    {
      var names = string.Join(", ", types.Select(item => (item.CommissionCargoTypeDescription() ?? string.Empty)).Where(item => string.IsNullOrEmpty(item) is false));
      // When nothing is left to join, an empty string is returned instead of "[]".
      return string.IsNullOrEmpty(names) ? string.Empty : $@"[{names}]";
    }

    /// <summary>
    /// ConvertBack throws, so this converter suits only one-way bindings.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();

    /// <summary>
    /// Returning the instance itself lets XAML write the converter inline instead of declaring it
    /// as a resource.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider) => this;
  }

  public partial class HireSoaItemUnitTypeConverter : MarkupExtension, IValueConverter
  {
    public bool IsRateType { get; set; }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();

    public override object ProvideValue(IServiceProvider serviceProvider) => this;
  }

  public partial class HireSoaItemVisibilityConverter : MarkupExtension, IValueConverter
  {
    public bool Inverse { get; set; }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();

    public override object ProvideValue(IServiceProvider serviceProvider) => this;
  }

  public partial class HireSoaItemCorrectionVisibilityConverter : MarkupExtension, IValueConverter
  {
    public bool Inverse { get; set; }

    /// <summary>
    /// Only Percentage and Flat count as visible, and XOR with inverse flips the result. For
    /// example, Flat with inverse false gives true, and Flat with inverse true gives false.
    /// </summary>
    public static bool IsVisible(SoaCorrectionType correctionType, bool inverse = false)
    {
      return (correctionType == SoaCorrectionType.Percentage || correctionType == SoaCorrectionType.Flat) ^ inverse;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();

    public override object ProvideValue(IServiceProvider serviceProvider) => this;
  }

  public class HireSoaItemTotalSummaryItemTemplateSelector : DataTemplateSelector
  {
    public DataTemplate ItemTemplate { get; set; }

    public DataTemplate DescriptionTemplate { get; set; }

    public DataTemplate DebitTemplate { get; set; }

    public DataTemplate CreditTemplate { get; set; }

    /// <summary>
    /// Matches on the column's FieldName string, so renaming a bound column means updating these
    /// cases too; a template property left unset returns null for its column.
    /// </summary>
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      if (item is GridColumnData columnData)
      {
        var fieldName = columnData.Column.FieldName;
        var name = fieldName;
        switch (name)
        {
          case "Items":
            return ItemTemplate;

          case "Descriptions":
            return DescriptionTemplate;

          case "Debits":
            return DebitTemplate;

          case "Credits":
            return CreditTemplate;

          default:
            // Do nothing here
            break;
        }
      }
      // Items that are not GridColumnData, and columns that match no case, use the default
      // selection.
      return base.SelectTemplate(item, container);
    }
  }

  public class HireSoaItemDescriptionCellTemplateSelector : DataTemplateSelector
  {
    public DataTemplate HireTypeTemplate { get; set; }

    public DataTemplate HireRateTemplate { get; set; }

    public DataTemplate HireTimeTemplate { get; set; }

    public DataTemplate HireDurationTemplate { get; set; }

    public DataTemplate CommissionTypeTemplate { get; set; }

    public DataTemplate CommissionAccountTemplate { get; set; }

    public DataTemplate CommissionRateTemplate { get; set; }

    public DataTemplate BunkerTypeTemplate { get; set; }

    public DataTemplate BunkerPriceTemplate { get; set; }

    public DataTemplate CevTemplate { get; set; }

    public DataTemplate IlohcTemplate { get; set; }

    public DataTemplate ImhcTemplate { get; set; }

    public DataTemplate OtherTemplate { get; set; }

    public DataTemplate OffHirePortTemplate { get; set; }

    public DataTemplate OwnerExpenseTypeTemplate { get; set; }

    public DataTemplate OwnerExpensePortTemplate { get; set; }

    public DataTemplate OwnerExpenseItemTemplate { get; set; }

    public DataTemplate OutlayCommissionTemplate { get; set; }

    public DataTemplate PaymentTemplate { get; set; }

    public DataTemplate DescriptionTypeTemplate { get; set; }

    public DataTemplate PortTemplate { get; set; }

    public DataTemplate AccountTemplate { get; set; }

    public DataTemplate VatTemplate { get; set; }

    public DataTemplate NewLineTemplate { get; set; }

    /// <summary>
    /// Picks a description cell template from the runtime type of the cell value rather than from
    /// the column.
    /// </summary>
    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      if (item is GridCellData cellData)
      {
        // GetCellValue returns the object bound to this cell, which is expected to be one of the
        // HireSoa view item types.
        var viewItem = cellData.GetCellValue();
        // Type patterns are tested from top to bottom and the first match wins, so if one listed
        // view item type derived from another listed above it, the earlier case would take it.
        switch (viewItem)
        {
          case HireSoaHireTypeViewItem _:
            return HireTypeTemplate;

          case HireSoaHireRateViewItem _:
            return HireRateTemplate;

          case HireSoaHireTimeViewItem _:
            return HireTimeTemplate;

          case HireSoaHireDurationViewItem _:
            return HireDurationTemplate;

          case HireSoaCommissionTypeViewItem _:
            return CommissionTypeTemplate;

          case HireSoaCommissionAccountViewItem _:
            return CommissionAccountTemplate;

          case HireSoaCommissionRateViewItem _:
            return CommissionRateTemplate;

          case HireSoaBunkerTypeViewItem _:
            return BunkerTypeTemplate;

          case HireSoaBunkerPriceViewItem _:
            return BunkerPriceTemplate;

          case HireSoaCevViewItem _:
            return CevTemplate;

          case HireSoaIlohcViewItem _:
            return IlohcTemplate;

          case HireSoaImhcViewItem _:
            return ImhcTemplate;

          case HireSoaOtherViewItem _:
            return OtherTemplate;

          case HireSoaOffHirePortViewItem _:
            return OffHirePortTemplate;

          case HireSoaOwnerExpenseTypeViewItem _:
            return OwnerExpenseTypeTemplate;

          case HireSoaOwnerExpensePortViewItem _:
            return OwnerExpensePortTemplate;

          case HireSoaOwnerExpenseItemViewItem _:
            return OwnerExpenseItemTemplate;

          case HireSoaOutlayCommissionViewItem _:
            return OutlayCommissionTemplate;

          case HireSoaPaymentViewItem _:
            return PaymentTemplate;

          case HireSoaDescriptionTypeViewItem _:
            return DescriptionTypeTemplate;

          case HireSoaPortViewItem _:
            return PortTemplate;

          case HireSoaAccountViewItem _:
            return AccountTemplate;

          case HireSoaVatViewItem _:
            return VatTemplate;

          case HireSoaNewLineViewItem _:
            return NewLineTemplate;

          default:
            // Do nothing here
            break;
        }
      }
      // A null cell value or an unlisted type falls through to the base selector.
      return base.SelectTemplate(item, container);
    }
  }
}
