/*
 * Offers the main event types that fit one port rotation type as choices in an inner combo editor.
 * Setting PortOperationType fires PortOperationTypeChanged, which calls UpdateItemsSource to
 * rebuild the item list. The constructor also fills the list once, after InitializeComponent.
 * Port, Sea and Note come first, then at most one entry that depends on the rotation type, and
 * None is always last.
 */
using DevExpress.Xpf.Editors.Settings;
using Jaldevo.Tramper.Model.Service;
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class PortSofEventMainTypeComboBoxEdit : DevExpress.Xpf.Editors.ComboBoxEdit
{
    /// <summary>
    /// No default value is registered, so the property starts at the enum's default. The change
    /// callback runs only when the value actually changes.
    /// </summary>
    public static readonly DependencyProperty PortOperationTypeProperty =
        DependencyProperty.Register(
            "PortOperationType",
            typeof(PortRotationType),
            typeof(PortSofEventMainTypeComboBoxEdit),
            new PropertyMetadata(PortOperationTypeChanged)
        );

    public PortRotationType PortOperationType
    {
        get { return (PortRotationType)(base.GetValue(PortOperationTypeProperty))!; }
        set { base.SetValue(PortOperationTypeProperty, value); }
    }

    private static void PortOperationTypeChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e
    )
    {
        if (((object)d is PortSofEventMainTypeComboBoxEdit comboBoxEdit))
            comboBoxEdit.UpdateItemsSource();
    }

    public PortSofEventMainTypeComboBoxEdit()
    {
        // InitializeComponent runs first because UpdateItemsSource writes to
        // cbePortSofEventMainType.
        this.InitializeComponent();
        this.UpdateItemsSource();
    }

    private void UpdateItemsSource()
    {
        var portOperationType = PortOperationType;
        var portSofEventMainTypeList = new List<PortSofEventMainType>
        {
            PortSofEventMainType.Port,
            PortSofEventMainType.Sea,
            PortSofEventMainType.Note,
        };
        // Each pair of rotation types adds one extra entry. For example, Departure gives Port,
        // Sea, Note, Cargo, None. A type not listed here, such as Transit, gives only Port, Sea,
        // Note, None.
        switch (portOperationType)
        {
            case PortRotationType.Arrival:
            case PortRotationType.ArrivalOps:
                portSofEventMainTypeList.Add(PortSofEventMainType.Anchoring);
                break;
            case PortRotationType.Departure:
            case PortRotationType.DepartureOps:
                portSofEventMainTypeList.Add(PortSofEventMainType.Cargo);
                break;
            case PortRotationType.FirstDepartureBB:
            case PortRotationType.LastArrOpsFirstDepartureBB:
                portSofEventMainTypeList.Add(PortSofEventMainType.BallastOps);
                break;
        }

        portSofEventMainTypeList.Add(PortSofEventMainType.None);
        // Each item is a Tuple of display text and enum value. DisplayMember and ValueMember name
        // Item1 and Item2, so the editor shows the text but its value is the enum.
        cbePortSofEventMainType.ItemsSource = portSofEventMainTypeList
            .Select(x => new Tuple<string, PortSofEventMainType>(x.ToDisplayText(), x))
            .ToList();
        cbePortSofEventMainType.DisplayMember = "Item1";
        cbePortSofEventMainType.ValueMember = "Item2";
    }
}
