/*
 * Supplies the display pieces for a hire statement-of-account screen: one-way WPF value
 * converters, grid template selectors and preset combo box editors. Each converter is also a
 * markup extension whose ProvideValue returns itself, so XAML can create it inline with no
 * resource entry, and each ConvertBack shown throws, which limits them to one-way bindings. Static
 * helpers such as GetTypeName and IsVisible hold the mapping rules, so code can reuse them without
 * a converter instance. The template selectors choose a DataTemplate either from a grid column's
 * field name or from the runtime type of a cell's row item. The combo box editors fill their own
 * key/value lists in their constructors.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Hire.Hiring;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// Supplies the statement title and falls back to a fixed default title when the bound title is
    /// missing.
    /// </summary>
    public class HireSoaTitleDisplayConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Only a non-empty string passes through: "Voyage 12" is returned as is, while null, "" or
        /// a non-string value such as a number all get the fixed default title.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((value is string title) && title.Length > 0)
            {
                return title;
            }
            return "선박간 대선 정산서";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A TwoWay or OneWayToSource binding that uses this converter would throw here as soon
            // as the target pushes a value back.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The XAML parser builds a new instance for each inline use, and returning this makes that
        /// instance the converter object the binding receives.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public partial class HireSoaInvoiceViewTypeConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Maps an invoice view type to its label text, for example Detail gives "Details" and
        /// ApRequest gives "AP Request". Being static, it can be called without a converter
        /// instance.
        /// </summary>
        public static string GetTypeName(ViewModel.Balancing.Soa.HireSoaInvoiceViewType type)
        {
            switch (type)
            {
                case ViewModel.Balancing.Soa.HireSoaInvoiceViewType.Detail:
                    return "Details";
                case ViewModel.Balancing.Soa.HireSoaInvoiceViewType.Other:
                    // Other returns its enum name, which is the same result the fallback below
                    // gives.
                    return type.ToString();
                case ViewModel.Balancing.Soa.HireSoaInvoiceViewType.Message:
                    return "Messages";
                case ViewModel.Balancing.Soa.HireSoaInvoiceViewType.Summary:
                    return "Summary";
                case ViewModel.Balancing.Soa.HireSoaInvoiceViewType.ApRequest:
                    return "AP Request";
            }

            // Values with no case, including casts of numbers that match no member, end here;
            // ToString gives the member name or, for an undefined value, the number as text.
            return type.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public partial class HireSoaItemViewItemConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public partial class HireSoaDescriptionViewTypeConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Maps a description view type to fixed header text that often differs from the member
        /// name: HireDuration gives "Period", CommissionAccount gives "For A/C 3rd Party" and Ilohc
        /// gives "Claim/Compensation". Renaming a member leaves its label unchanged, but a member
        /// added without a case shows its raw name through the fallback at the end.
        /// </summary>
        public static string GetTypeName(ViewModel.Balancing.Soa.HireSoaDescriptionViewType type)
        {
            switch (type)
            {
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Hire:
                    return "Hire";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.HireTime:
                    return "Hire/Time";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.HireDuration:
                    return "Period";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Commission:
                    return "Com. / Brk.";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.CommissionAccount:
                    return "For A/C 3rd Party";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.CommissionRate:
                    return "Rate";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Bunker:
                    return "Bunker";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.BunkerPrice:
                    return "Price (IFO-HSFO)";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Cev:
                    return "Other Voyage Contract Balancing";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Ilohc:
                    return "Claim/Compensation";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Imhc:
                    return "Additional Hire";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Vat:
                    return "VAT";
                case ViewModel.Balancing.Soa.HireSoaDescriptionViewType.Payment:
                    return "Invoice Payment Status";
            }
            return type.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    /// <summary>
    /// Builds a "Commission/Brokerage of …" label from the display names on one or more description
    /// view types.
    /// </summary>
    public class HireSoaCommissionRateDescriptionViewTypeConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Accepts either a sequence of types or a single type. A single value is wrapped in a
        /// one-element array so both paths share GetTypeName, and any other input, including null,
        /// gives null rather than an empty string.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The sequence check comes first. A lone enum value is not an IEnumerable, so it
            // cannot be caught here by mistake.
            if (value is IEnumerable<ViewModel.Balancing.Soa.HireSoaDescriptionViewType> types)
            {
                return GetTypeName(types.ToArray());
            }
            if (value is ViewModel.Balancing.Soa.HireSoaDescriptionViewType type)
            {
                return GetTypeName(new ViewModel.Balancing.Soa.HireSoaDescriptionViewType[]
                {
                    type
                });
            }
            return null;
        }

        /// <summary>
        /// Reads each type's DisplayNameAttribute, drops types whose name is missing or empty, and
        /// joins the rest with " and ". If the names are X and Y, the result is
        /// "Commission/Brokerage of X and Y". If no type has a name, an empty array included, the
        /// result is an empty string.
        /// </summary>
        public static string GetTypeName(params ViewModel.Balancing.Soa.HireSoaDescriptionViewType[] types)
        {
            var name = "Commission/Brokerage of ";
            // The null-conditional and ?? turn a missing attribute into an empty string, which the
            // Where filter then removes, so a missing attribute never leaves a stray " and " in
            // the label.
            var names = types.Select(item => item.GetAttribute<DisplayNameAttribute>()?.DisplayName ?? string.Empty).Where(item => item.Length > 0);
            var typeName = String.Join(" and ", names);

            // Returning the prefix only when there is at least one name keeps a bare
            // "Commission/Brokerage of " from appearing.
            if (typeName.Length > 0)
            {
                return $"{name}{typeName}";
            }
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public partial class HireSoaItemUnitTypeConverter : MarkupExtension, IValueConverter
    {
        public bool IsRateType { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public partial class HireSoaItemVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool Inverse { get; set; }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public partial class HireSoaItemCorrectionVisibilityConverter : MarkupExtension, IValueConverter
    {
        public bool Inverse { get; set; }

        /// <summary>
        /// Treats only the None and Manual correction types as visible. XOR with inverse flips the
        /// result: None with inverse false gives true, None with inverse true gives false, and any
        /// other type with inverse true gives true.
        /// </summary>
        public static bool IsVisible(SoaCorrectionType correctionType, bool inverse = false)
        {
            bool flag = correctionType == SoaCorrectionType.None || correctionType == SoaCorrectionType.Manual;
            return flag ^ inverse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    /// <summary>
    /// Chooses a summary cell template by comparing the grid column's field name with the balancing
    /// column-name constants.
    /// </summary>
    public class HireSoaItemTotalSummaryItemTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public System.Windows.DataTemplate ItemTemplate { get; set; }

        public System.Windows.DataTemplate DescriptionTemplate { get; set; }

        public System.Windows.DataTemplate DebitTemplate { get; set; }

        public System.Windows.DataTemplate CreditTemplate { get; set; }

        /// <summary>
        /// The comparisons run in order and the first match wins. A column whose name matches none
        /// of them, or an item that is not GridColumnData, falls through to the base selector,
        /// which returns null so the grid uses its default template.
        /// </summary>
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            if (item is DevExpress.Xpf.Grid.GridColumnData column)
            {
                var fieldName = column.Column.FieldName;
                // A null field name becomes an empty string before the equality checks, so a null
                // name always falls through to the base selector.
                var name = (fieldName as string) ?? string.Empty;
                if (name == ViewModel.Balancing.Constants.SoaHireTotalColumn)
                {
                    return ItemTemplate;
                }
                else if (name == ViewModel.Balancing.Constants.SoaHireOutlayColumn)
                {
                    return DescriptionTemplate;
                }
                else if (name == ViewModel.Balancing.Constants.SoaHireProfitColumn)
                {
                    return DebitTemplate;
                }
                else if (name == ViewModel.Balancing.Constants.SoaHireBalanceColumn)
                {
                    return CreditTemplate;
                }
            }
            return base.SelectTemplate(item, container);
        }
    }

    /// <summary>
    /// Chooses the template for a description cell from the runtime type of the row item behind
    /// that cell. A template property left unset returns null, which leaves the grid's default
    /// presentation.
    /// </summary>
    public class HireSoaItemDescriptionCellTemplateSelector : System.Windows.Controls.DataTemplateSelector
    {
        public System.Windows.DataTemplate HireTypeTemplate { get; set; }

        public System.Windows.DataTemplate HireRateTemplate { get; set; }

        public System.Windows.DataTemplate HireTimeTemplate { get; set; }

        public System.Windows.DataTemplate HireDurationTemplate { get; set; }

        public System.Windows.DataTemplate CommissionTypeTemplate { get; set; }

        public System.Windows.DataTemplate CommissionAccountTemplate { get; set; }

        public System.Windows.DataTemplate CommissionRateTemplate { get; set; }

        public System.Windows.DataTemplate BunkerTypeTemplate { get; set; }

        public System.Windows.DataTemplate BunkerPriceTemplate { get; set; }

        public System.Windows.DataTemplate CevTemplate { get; set; }

        public System.Windows.DataTemplate IlohcTemplate { get; set; }

        public System.Windows.DataTemplate ImhcTemplate { get; set; }

        public System.Windows.DataTemplate OtherTemplate { get; set; }

        public System.Windows.DataTemplate OffHirePortTemplate { get; set; }

        public System.Windows.DataTemplate OwnerExpenseTypeTemplate { get; set; }

        public System.Windows.DataTemplate OwnerExpensePortTemplate { get; set; }

        public System.Windows.DataTemplate OwnerExpenseItemTemplate { get; set; }

        public System.Windows.DataTemplate OutlayCommissionTemplate { get; set; }

        public System.Windows.DataTemplate PaymentTemplate { get; set; }

        public System.Windows.DataTemplate DescriptionTypeTemplate { get; set; }

        public System.Windows.DataTemplate PortTemplate { get; set; }

        public System.Windows.DataTemplate AccountTemplate { get; set; }

        public System.Windows.DataTemplate VatTemplate { get; set; }

        public System.Windows.DataTemplate NewLineTemplate { get; set; }

        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            if (item is DevExpress.Xpf.Grid.GridCellData cell)
            {
                // The object returned for the cell, not the cell itself, drives the choice below.
                var data = cell.GetItemDataByCellData();
                // The type patterns are tested from top to bottom, and C# rejects a case that an
                // earlier case already covers. If a view item type derives from another one listed
                // here, its case has to sit above the base type's case.
                switch (data)
                {
                    case ViewModel.Balancing.Soa.HireSoaHireTypeViewItem _:
                        return HireTypeTemplate;
                    case ViewModel.Balancing.Soa.HireSoaHireRateViewItem _:
                        return HireRateTemplate;
                    case ViewModel.Balancing.Soa.HireSoaHireTimeViewItem _: 
                        return HireTimeTemplate;
                    case ViewModel.Balancing.Soa.HireSoaHireDurationViewItem _:
                        return HireDurationTemplate;
                    case ViewModel.Balancing.Soa.HireSoaCommissionTypeViewItem _:
                        return CommissionTypeTemplate;
                    case ViewModel.Balancing.Soa.HireSoaCommissionAccountViewItem _:
                        return CommissionAccountTemplate;
                    case ViewModel.Balancing.Soa.HireSoaCommissionRateViewItem _:
                        return CommissionRateTemplate;
                    case ViewModel.Balancing.Soa.HireSoaBunkerTypeViewItem _:
                        return BunkerTypeTemplate;
                    case ViewModel.Balancing.Soa.HireSoaBunkerPriceViewItem _:
                        return BunkerPriceTemplate;
                    case ViewModel.Balancing.Soa.HireSoaCevViewItem _:
                        return CevTemplate;
                    case ViewModel.Balancing.Soa.HireSoaIlohcViewItem _:
                        return IlohcTemplate;
                    case ViewModel.Balancing.Soa.HireSoaImhcViewItem _: 
                        return ImhcTemplate;
                    case ViewModel.Balancing.Soa.HireSoaOffHirePortViewItem _:
                        return OffHirePortTemplate;
                    case ViewModel.Balancing.Soa.HireSoaOwnerExpenseTypeViewItem _:
                        return OwnerExpenseTypeTemplate;
                    case ViewModel.Balancing.Soa.HireSoaOwnerExpensePortViewItem _:
                        return OwnerExpensePortTemplate;
                    case ViewModel.Balancing.Soa.HireSoaOwnerExpenseItemViewItem _:
                        return OwnerExpenseItemTemplate;
                    case ViewModel.Balancing.Soa.HireSoaOutlayCommissionViewItem _:
                        return OutlayCommissionTemplate;
                    case ViewModel.Balancing.Soa.HireSoaOtherViewItem _:
                        return OtherTemplate;
                    case ViewModel.Balancing.Soa.HireSoaPaymentViewItem _:
                        return PaymentTemplate;
                    case ViewModel.Balancing.Soa.HireSoaDescriptionTypeViewItem _:
                        return DescriptionTypeTemplate;
                    case ViewModel.Balancing.Soa.HireSoaPortViewItem _:
                        return PortTemplate;
                    case ViewModel.Balancing.Soa.HireSoaAccountViewItem _:
                        return AccountTemplate;
                    case ViewModel.Balancing.Soa.HireSoaVatViewItem _:
                        return VatTemplate;
                    case ViewModel.Balancing.Soa.HireSoaNewLineViewItem _:
                        return NewLineTemplate;
                }
            }
            // Items that are not grid cells, and row items of any type not listed above, get the
            // base selector's null template.
            return base.SelectTemplate(item, container);
        }
    }

    /// <summary>
    /// A combo box editor that lists detail types with their labels. The user can type text, clear
    /// the value and use the default button.
    /// </summary>
    public class SoaDetailTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public SoaDetailTypeComboBoxEdit()
        {
            AllowDefaultButton = true;
            AllowNullInput = true;
            IsTextEditable = true;

            // DisplayMember and ValueMember point at the pair's Key and Value, so the editor shows
            // the label while its edit value is the SoaDetailType itself, for example "Voyage
            // Estimate" stores SoaDetailType.VoyageEstimate.
            DisplayMember = "Key";
            ValueMember = "Value";
            // The list is built in the constructor, and XAML sets properties after construction,
            // so an ItemsSource given in markup would replace this preset list.
            ItemsSource = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, SoaDetailType>>()
            {
                new System.Collections.Generic.KeyValuePair<string, SoaDetailType>("Hire Statement", SoaDetailType.HireInvoice),
                new System.Collections.Generic.KeyValuePair<string, SoaDetailType>("Voyage Estimate", SoaDetailType.VoyageEstimate),
            };
        }
    }

    /// <summary>
    /// Same setup as the detail type editor, but offers the other types Profit Share and Other, and
    /// binds to SoaOtherType values.
    /// </summary>
    public class SoaOtherTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public SoaOtherTypeComboBoxEdit()
        {
            AllowDefaultButton = true;
            AllowNullInput = true;
            IsTextEditable = true;

            DisplayMember = "Key";
            ValueMember = "Value";
            ItemsSource = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, SoaOtherType>>()
            {
                new System.Collections.Generic.KeyValuePair<string, SoaOtherType>("Profit Share", SoaOtherType.ProfitShare),
                new System.Collections.Generic.KeyValuePair<string, SoaOtherType>("Other", SoaOtherType.Other),
            };
        }
    }

    /// <summary>
    /// Same setup again, for choosing how an other-rate value is entered: as a ratio, an amount or
    /// an amount per day.
    /// </summary>
    public class SoaOtherInputModeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
    {
        public SoaOtherInputModeComboBoxEdit()
        {
            AllowDefaultButton = true;
            AllowNullInput = true;
            IsTextEditable = true;

            DisplayMember = "Key";
            ValueMember = "Value";
            // The label "Amount per day" maps to SoaOtherRateInputMode.AmountPerDay, so a binding
            // to the edit value receives the enum member and not the text.
            ItemsSource = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, SoaOtherRateInputMode>>()
            {
                new System.Collections.Generic.KeyValuePair<string, SoaOtherRateInputMode>("Ratio", SoaOtherRateInputMode.Ratio),
                new System.Collections.Generic.KeyValuePair<string, SoaOtherRateInputMode>("Amount", SoaOtherRateInputMode.Amount),
                new System.Collections.Generic.KeyValuePair<string, SoaOtherRateInputMode>("Amount per day", SoaOtherRateInputMode.AmountPerDay),
            };
        }
    }
}
