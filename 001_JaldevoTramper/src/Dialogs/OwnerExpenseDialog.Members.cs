using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Dialogs;

public partial class OwnerExpenseDialog
{
    /// <summary>
    /// The dialog over the charges of the port row, none of them ticked.
    /// </summary>
    public OwnerExpenseDialog(VoyagePortItem portItem)
    {
        InitializeComponent();
        DataContext = portItem;
        SelectedItems = new List<OtherItem>();
        selectedPortCharge = portItem.PortCharge.PortChargeItems.Select(item => false).ToList();
    }

    /// <summary>
    /// Raised when the ticked charges are applied.
    /// </summary>
    public event EventHandler? Applied
    {
        add => ApplyClick += value;
        remove => ApplyClick -= value;
    }

    /// <summary>
    /// The owner's expenses applied: the ticked charges.
    /// </summary>
    public IEnumerable<OtherItem> Cev => SelectedItems;
}
