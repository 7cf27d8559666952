/*
 * Supplies a WPF user control with four bindable dependency properties (sheet type, contract type,
 * charter type and a show-image flag) and a one-way converter that builds a label for an
 * outstanding statistics item. The converter is also a markup extension, so XAML can create it
 * inline, and it appends the item's parent categories to the resolved type label.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing;

/// <summary>
///     Interaction logic for BalancingRelationTypeControl.xaml
/// </summary>
public partial class BalancingRelationTypeControl : UserControl
{
    /// <summary>
    /// Registered without metadata, so the nullable value reads null until set.
    /// </summary>
    public static readonly DependencyProperty SheetTypeProperty =
        DependencyProperty.Register("SheetType", typeof(SheetType?), typeof(BalancingRelationTypeControl));

    public static readonly DependencyProperty ContractTypeProperty = DependencyProperty.Register("ContractType",
        typeof(ContractType?), typeof(BalancingRelationTypeControl));

    public static readonly DependencyProperty ContractCharterTypeProperty = DependencyProperty.Register(
        "ContractCharterType", typeof(ContractCharterType?), typeof(BalancingRelationTypeControl));

    /// <summary>
    /// The metadata default makes ShowImage read true until something sets it.
    /// </summary>
    public static readonly DependencyProperty ShowImageProperty = DependencyProperty.Register("ShowImage",
        typeof(bool), typeof(BalancingRelationTypeControl), new PropertyMetadata(true));

    public BalancingRelationTypeControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The wrapper goes through GetValue and SetValue, so bindings and styles see the same value as
    /// code.
    /// </summary>
    public SheetType? SheetType
    {
        get => (SheetType?)GetValue(SheetTypeProperty);
        set => SetValue(SheetTypeProperty, value);
    }

    public ContractType? ContractType
    {
        get => (ContractType?)GetValue(ContractTypeProperty);
        set => SetValue(ContractTypeProperty, value);
    }

    public ContractCharterType? ContractCharterType
    {
        get => (ContractCharterType?)GetValue(ContractCharterTypeProperty);
        set => SetValue(ContractCharterTypeProperty, value);
    }

    public bool ShowImage
    {
        get => (bool)GetValue(ShowImageProperty);
        set => SetValue(ShowImageProperty, value);
    }
}

/// <summary>
/// ProvideValue hands back this instance, so markup can use the converter without declaring it as a
/// resource.
/// </summary>
public class OutstandingStatisticsCategoryConverter : MarkupExtension, IValueConverter
{
    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // Any other input, null included, converts to null.
        if (value is OutstandingStatisticsViewItem ossvi)
        {
            var type = BalancingTypeFormatter.Format(BalancingTypeResolver.Resolve(ossvi));

            var parentCategory = ossvi.GetParentCategory();
            // Categories are joined with a comma and a space after a break tag, e.g. ["A", "B"]
            // gives "label<br/>(A, B)". An empty set leaves the label alone.
            if (parentCategory.Any())
                type += $"<br/>({string.Join(", ", parentCategory)})";

            return type;
        }

        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // The conversion is one-way, so binding back throws.
        throw new NotSupportedException();
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
