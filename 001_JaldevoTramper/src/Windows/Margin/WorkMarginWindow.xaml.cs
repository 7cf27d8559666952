/*
 * Edits work margins in a port grid, backed by one of three view models picked by the Load
 * overload called: voyage, cargo relet, or time charter out port rotation. Each Load builds and
 * initializes its view model, then hands it to the constructor, which makes it the DataContext.
 * Binding updates go back to the view model: a change from the margin editor applies the margin,
 * and any other change revalidates. Cell backgrounds are coloured per column from the view model's
 * validation, and each typed section property is non-null only when its matching view model is in
 * use.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Margin;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Windows.Margin;

public partial class WorkMarginWindow : BaseWindow
{
    /// <summary>
    /// Set once in the constructor; every handler below reaches the view model only through the
    /// IWorkMarginVM interface.
    /// </summary>
    private readonly IWorkMarginVM viewModel;

    #region ---------- Part - Property ----------
    /// <summary>
    /// Null unless the window was built around a VoyageWorkMarginVM, as the VoyageSheet overload of
    /// Load does; the two properties below follow the same pattern for their own view model types.
    /// </summary>
    public VoyagePortSection? VoyagePortSection => viewModel is VoyageWorkMarginVM voyageWorkMarginVM
        ? voyageWorkMarginVM.VoyagePortSection
        : null;

    public CargoReletPortSection? CargoReletPortSection => viewModel is CargoReletWorkMarginVM cargoReletWorkMarginVM
        ? cargoReletWorkMarginVM.CargoReletPortSection
        : null;

    public TimeCharterOutPortRotationItem? TimeCharterOutPortRotationItem =>
        viewModel is TimeCharterOutPortRotationWorkMarginVM timeCharterOutPortRotationWorkMarginVM
            ? timeCharterOutPortRotationWorkMarginVM.TimeCharterOutPortRotationItem
            : null;
    #endregion
    #region ---------- Part - Load ----------
    /// <summary>
    /// Initialize runs before the window exists, so the view model is already populated when it
    /// becomes the DataContext.
    /// </summary>
    public static WorkMarginWindow Load(WindowPosition windowPosition, VoyageSheet voyageSheet, bool canModify)
    {
        VoyageWorkMarginVM voyageWorkMarginVM = new();
        voyageWorkMarginVM.Initialize(voyageSheet, canModify);

        return new WorkMarginWindow(windowPosition, voyageWorkMarginVM);
    }

    public static WorkMarginWindow Load(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool canModify)
    {
        CargoReletWorkMarginVM cargoReletWorkMarginVM = new();
        cargoReletWorkMarginVM.Initialize(cargoReletSheet, canModify);

        return new WorkMarginWindow(windowPosition, cargoReletWorkMarginVM);
    }

    public static WorkMarginWindow Load(WindowPosition windowPosition, TimeCharterOutPortRotationItem data,
        TimeCharterSheet timeCharterSheet, bool canModify)
    {
        TimeCharterOutPortRotationWorkMarginVM timeCharterOutPortRotationWorkMarginVM = new();
        timeCharterOutPortRotationWorkMarginVM.Initialize(data, timeCharterSheet, canModify);

        return new WorkMarginWindow(windowPosition, timeCharterOutPortRotationWorkMarginVM);
    }
    #endregion

    /// <summary>
    /// The resource key comes from nameof, so renaming this field changes the key that is looked
    /// up; the cast also fails if the resource is not a Brush.
    /// </summary>
    private readonly Brush blockedBrush = (Brush)Application.Current.FindResource(nameof(blockedBrush));

    private readonly Brush calculatedBrush =
        (Brush)Application.Current.FindResource(nameof(calculatedBrush));

    #region ---------- Constructor ----------
    public WorkMarginWindow(WindowPosition windowPosition, IWorkMarginVM workMarginVM)
    {
        /* Initialize */
        InitializeComponent();
        
        /* Setting */
        this.SetWindowPosition(windowPosition);
        // Assigned after InitializeComponent so the bindings declared in XAML resolve against this
        // view model.
        viewModel = workMarginVM;
        this.DataContext = viewModel;
    }
    #endregion

    #region ---------- Method - Private ----------
    private void WWorkMargin_KeyDown(object sender, KeyEventArgs e)
    {
        /* Escape */
        if (e.Key == Key.Escape)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Only edits made through seMargin apply the margin, and the return skips the general
    /// revalidation for that case.
    /// </summary>
    private void WWorkMargin_SourceUpdated(object sender, DataTransferEventArgs e)
    {
        if (e.OriginalSource == seMargin)
        {
            viewModel.ApplyMargin();
            return;
        }

        viewModel.ValidateForUseMargin();
    }

    /// <summary>
    /// Assigning DialogResult also closes the window when it was opened with ShowDialog.
    /// </summary>
    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = true;
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
    }

    private void PMain_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.Key)
        {
            /* Enter */
            case Key.Enter:
                // Enter advances focus like Tab; marking it handled keeps the key from reaching
                // other handlers.
                this.MoveFocusNext(null);
                e.Handled = true;
                break;
        }
    }

    private void MoveFocusNext(UIElement? focused = null)
    {
        // Falls back to the control that currently has keyboard focus; if neither is a UIElement,
        // nothing moves.
        UIElement? uiElement = focused ?? Keyboard.FocusedElement as UIElement;
        uiElement?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
    }

    private void TvPort_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        /* Column */
        if (e.Property == TextBlock.BackgroundProperty)
        {
            SelectionState selectionState = e.RowSelectionState;

            // Keeps the default selection colour on selected cells of the focused row, other than
            // the focused cell itself, so custom colours do not hide the selection.
            if (selectionState == SelectionState.Focused && !e.IsFocusedCell && e.Cell.IsSelected)
                return;

            // The port type and port columns are always painted as blocked.
            if (e.Column == gcPortType || e.Column == gcPort)
            {
                e.Result = blockedBrush;
                e.Handled = true;
            }
            else
            {
                if (e.Column == gcUseMargin || e.Column == gcSubCpUseMargin)
                {
                    // Maps the grid's row handle to an index in the data list, since sorting can
                    // make the two differ; true from ValidateForUseMargin paints the cell as
                    // blocked.
                    int index = gPort.GetListIndexByRowHandle(e.RowHandle);

                    if (viewModel.ValidateForUseMargin(index))
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }
                }
                else if (e.Column == gcWork || e.Column == gcSubCpWork)
                {
                    // Work columns always use the calculated colour.
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
                else if (e.Column == gcMargin || e.Column == gcSubCpMargin)
                {
                    int index = gPort.GetListIndexByRowHandle(e.RowHandle);

                    if (viewModel.ValidateForUseMargin(index))
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }
                    else
                    {
                        // When the view model does not block the row, the row's type selects which
                        // static ValidUseMargin applies; cargo relet rows are checked through
                        // their PortItem, and rows of any other type keep the default background.
                        if (gPort.GetRow(e.RowHandle) is VoyagePortItem voyagePortItem)
                        {
                            e.Result = VoyagePortItem.ValidUseMargin(voyagePortItem)
                                ? calculatedBrush
                                : blockedBrush;
                            e.Handled = true;
                        }
                        else if (gPort.GetRow(e.RowHandle) is CargoReletPortItem
                                 cargoReletPortItem)
                        {
                            e.Result = CargoReletPortItem.ValidUseMargin(cargoReletPortItem.PortItem)
                                ? calculatedBrush
                                : blockedBrush;
                            e.Handled = true;
                        }
                        else if (gPort.GetRow(e.RowHandle) is TimeCharterOutPortItem
                                 timeCharterOutPortItem)
                        {
                            e.Result =
                                TimeCharterOutPortItem.ValidUseMargin(timeCharterOutPortItem)
                                    ? calculatedBrush
                                    : blockedBrush;
                            e.Handled = true;
                        }
                    }
                }
            }
        }
    }

    private void CeUseMargin_IsCheckedChanged(object sender, RoutedEventArgs e)
    {
        // Revalidates first, so that refreshing the row repaints its cells from up-to-date
        // validation.
        viewModel.ValidateForUseMargin();

        if (sender is CheckEdit checkEdit && checkEdit.DataContext is EditGridCellData editGridCellData)
        {
            // Redrawing just this row reruns TvPort_CustomCellAppearance for its cells, updating
            // the blocked or calculated colours of the margin columns.
            gPort.RefreshRow(editGridCellData.RowData.RowHandle.Value);
        }
    }
    #endregion
}
