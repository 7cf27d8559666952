/*
 * Adds to the port grid control a check on whether the selected port row and the row below it
 * share a rotation type but differ in port operation.
 */
using System.Windows;
using System.Windows.Controls;

// Domain

// App Manager

using Jaldevo.App;
using Jaldevo.App.Controls;

// DevEx
using DevExpress;
using DevExpress.Data;
using DevExpress.Xpf;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Data.Filtering;


using Jaldevo.Tramper;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Interaction logic for CargoReletPortControl.xaml
    /// </summary>
    public partial class CargoReletPortControl : UserControl
    {
        private bool HasConflictingPortItems()
        {
            var portItem = (CargoReletPortItem)gcGridControl.SelectedItem;
            // One past the focused handle is the next row in the grid's current display order.
            var currentRowHandle = tvTableView.FocusedRowHandle + 1;
            var nextPortItem = (CargoReletPortItem)gcGridControl.GetRow(currentRowHandle);
            // With no selection or no following row, no conflict is reported.
            if (portItem != null && nextPortItem != null)
            {
                if (portItem.PortRotationType == nextPortItem.PortRotationType)
                {
                    // Same rotation type with operation ids 1 and 2 is a conflict; equal ids are
                    // not.
                    return portItem.PortOperationId != nextPortItem.PortOperationId;
                }
            }
            return false;
        }
    }
}
