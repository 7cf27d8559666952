/*
 * Moves keyboard focus within a grid TableView after an edit, and opens vessel dialogs.
 * AdjustFocusedRow reads the view and port from a FocusChangeState to pick the next row. Both
 * vessel dialogs pass the chosen VesselData to the view model and differ only in where the
 * starting vessel id comes from.
 */
namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa;

using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Tramper.Windows.Vessel;
using System.Linq;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using Jaldevo.Common.Util;
using Jaldevo.Types;
using System.Windows;
using System.Windows.Controls;

/// <summary>
/// FreightSoaEditControl.xaml에 대한 상호 작용 논리
/// </summary>
public partial class FreightSoaEditControl : UserControl
{
    /// <summary>
    /// Example: with 5 visible rows and changedIndex 4, it returns after focusing nextFocus and
    /// leaves the focused row unchanged. With changedIndex 2 it focuses row 3, or stays on row 2
    /// when the port is a CustomPort.
    /// </summary>
    internal static void AdjustFocusedRow(int changedIndex, TableView nextFocus, ref FocusChangeState state)
    {
        state.view.CloseEditor();
        nextFocus.Focus();
        if (state.view.Grid.VisibleRowCount - 1 == changedIndex)
            return;
        // 다음 줄로 이동
        if (state.port is CustomPort)
            state.view.FocusedRowHandle = changedIndex;
        else
            state.view.FocusedRowHandle = changedIndex + 1;
    }

    internal static void ApplyMatchingColumn(TableView view)
    {
        // Single throws unless exactly one column has the field name Port.
        var port = view.Grid.Columns.Single(c => c.FieldName == "Port");
        view.Grid.CurrentColumn = port;
    }

    private GridControl GetTabGrid(DXTabItem tab)
    {
        var scrollViewer = FindScrollViewerInTab(tab);
        // Returns null when the tab has no scroll viewer or its content is not a GridControl.
        return scrollViewer?.Content as GridControl;
    }

    private void ShowVesselDialog()
    {
        var dialog = new VesselDialog(window, veVessel.GetEditValue().AsInt(), false);
        dialog.Done(() => ViewModel.SetVesselData((VesselData)dialog.GetResult()));
        aeOwner.Focus();
    }

    private void ShowOwnerVesselDialog()
    {
        var dialog = new VesselDialog(window, ViewModel.FreightSoa.ContractDetail.VesselId, false);
        dialog.Done(() => ViewModel.SetVesselData((VesselData)dialog.GetResult()));
        aeOwner.Focus();
    }

    private VesselListWindow CreateVesselListWindow()
    {
        return new VesselListWindow(window.GetWindowPosition(WindowStartupLocation.CenterOwner), true);
    }

    internal struct FocusChangeState
    {
        public TableView view;
        public IPort port;
    }
}
