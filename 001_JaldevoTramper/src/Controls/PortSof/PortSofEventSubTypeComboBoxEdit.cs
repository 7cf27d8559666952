/*
 * Offers the sub event types belonging to the current MainType in an inner combo editor and hides
 * the control when there are none. Setting MainType fires MainTypeChanged, which rebuilds the list
 * through UpdateItemsSource. The constructor also runs it once, after InitializeComponent.
 * IsInvalid is a plain bindable flag with no callback, so changing it does not refresh the items.
 */
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.Tramper.Model.Service;
using Jaldevo.Tramper.Types;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofEventSubTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
{
    public static readonly DependencyProperty MainTypeProperty =
        DependencyProperty.Register(
            "MainType",
            typeof(PortSofEventMainType),
            typeof(PortSofEventSubTypeComboBoxEdit),
            new PropertyMetadata(MainTypeChanged)
        );
    public static readonly DependencyProperty IsInvalidProperty = DependencyProperty.Register(
        nameof(IsInvalid),
        typeof(bool),
        typeof(PortSofEventSubTypeComboBoxEdit)
    );

    public PortSofEventMainType MainType
    {
        get { return (PortSofEventMainType)(base.GetValue(MainTypeProperty))!; }
        set { base.SetValue(MainTypeProperty, value); }
    }

    public bool IsInvalid
    {
        get { return (bool)(base.GetValue(IsInvalidProperty))!; }
        set { base.SetValue(IsInvalidProperty, value); }
    }

    private static void MainTypeChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e
    )
    {
        if (((object)d is PortSofEventSubTypeComboBoxEdit comboBoxEdit))
            comboBoxEdit.UpdateItemsSource();
    }

    public PortSofEventSubTypeComboBoxEdit()
    {
        this.InitializeComponent();
        this.UpdateItemsSource();
    }

    private void UpdateItemsSource()
    {
        // Each item pairs display text with the enum value, and DisplayMember Item1 and
        // ValueMember Item2 map the two parts.
        var source = MainType
            .GetSubTypeList()
            .Select(t => new Tuple<string, PortSofEventSubType>(t.ToDisplayText(), t))
            .ToList();
        cbePortSofEventSubType.ItemsSource = source;
        cbePortSofEventSubType.DisplayMember = "Item1";
        cbePortSofEventSubType.ValueMember = "Item2";
        // An empty sub-type list collapses the whole control instead of showing an empty dropdown.
        // The control becomes visible again when a later MainType yields items.
        Visibility = source.Any() ? Visibility.Visible : Visibility.Collapsed;
    }
}
