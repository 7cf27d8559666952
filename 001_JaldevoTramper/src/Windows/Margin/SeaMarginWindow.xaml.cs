// ReSharper disable MethodSupportsCancellationToken
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Margin;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Windows.Margin
{
    /// <inheritdoc cref="BaseWindow" />
    public partial class SeaMarginWindow : BaseWindow
    {
        /// <summary>
        /// The view model is one of the four sea margin view models chosen by the Load overload;
        /// each typed section property below casts it and returns null when the window was opened
        /// for a different sheet type.
        /// </summary>
        private readonly ISeaMarginVM viewModel;

        /// <summary>
        /// Icinde bulunulan voyage sheet varsa bu objeyi dondurur.
        /// </summary>
        public VoyagePortSection VoyagePortSection => (viewModel as VoyageSeaMarginVM)?.VoyagePortSection;

        /// <summary>
        /// Icinde bulunulan cargo relet sheet varsa bu objeyi dondurur.
        /// </summary>
        public CargoReletPortSection CargoReletPortSection => (viewModel as CargoReletSeaMarginVM)?.CargoReletPortSection;

        /// <summary>
        /// Icinde bulunulan time charter sheet varsa bu objeyi dondurur.
        /// </summary>
        public TimeCharterPortSection TimeCharterPortSection => (viewModel as TimeCharterSeaMarginVM)?.TimeCharterPortSection;

        /// <summary>
        /// Icinde bulunulan TCT port rotation item varsa onu dondurur.
        /// </summary>
        public TimeCharterOutPortRotationItem TimeCharterOutPortRotationItem => (viewModel as TimeCharterOutPortRotationSeaMarginVM)?.TimeCharterOutPortRotationItem;

        /// <summary>
        /// Voyage Calculation Sea Margin : sonunda sea margin, yapilan degisiklik ile birlikte voyage sheet'in bir daha
        /// hesaplanmasina neden olur.
        /// </summary>
        public static SeaMarginWindow Load(WindowPosition windowPosition, VoyageSheet voyageSheet, bool canModify)
        {
            // Each Load overload only wraps its sheet in the matching view model and passes
            // canModify through; all window setup is shared in the public constructor.
            var viewModel = new VoyageSeaMarginVM(voyageSheet, canModify);
            return new SeaMarginWindow(windowPosition, viewModel);
        }

        /// <summary>
        /// Cargo Relet Calculation Sea Margin : sonunda sea margin, yapilan degisiklik ile birlikte voyage sheet'in bir daha
        /// hesaplanmasina neden olur.
        /// </summary>
        public static SeaMarginWindow Load(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool canModify)
        {
            var viewModel = new CargoReletSeaMarginVM(cargoReletSheet, canModify);
            return new SeaMarginWindow(windowPosition, viewModel);
        }

        /// <summary>
        /// Time Charter Calculation Sea Margin: sonunda sea margin, yapilan degisiklik ile birlikte voyage sheet'in bir daha
        /// hesaplanmasina neden olur.
        /// </summary>
        public static SeaMarginWindow Load(WindowPosition windowPosition, TimeCharterSheet timeCharterSheet, bool canModify)
        {
            var viewModel = new TimeCharterSeaMarginVM(timeCharterSheet, canModify);
            return new SeaMarginWindow(windowPosition, viewModel);
        }

        /// <summary>
        /// Time Charter Out Calculation Sea Margin: sonunda sea margin, yapilan degisiklik ile birlikte TCT sheet'in bir daha
        /// hesaplanmasina neden olur.
        /// </summary>
        public static SeaMarginWindow Load(WindowPosition windowPosition
            , TimeCharterOutPortRotationItem data
            , TimeCharterSheet timeCharterSheet
            , bool canModify)
        {
            // The time charter out variant also needs the port rotation item, so both it and the
            // sheet are handed to its view model.
            var viewModel = new TimeCharterOutPortRotationSeaMarginVM(data, timeCharterSheet, canModify);
            return new SeaMarginWindow(windowPosition, viewModel);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so both brushes are read from the
        /// application resources when the window is created; FindResource throws if either key is
        /// absent.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("SeaMarginWindow_BlockedCell");
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("SeaMarginWindow_CalculatedCell");

        /// <inheritdoc cref="Load(WindowPosition, VoyageSheet,bool)"/>
        public SeaMarginWindow(WindowPosition windowPosition, ISeaMarginVM seaMarginVM)
        {
            // InitializeComponent creates the named elements, so it must run before wSeaMargin is
            // used as the binding root on the next lines.
            InitializeComponent();
            viewModel = seaMarginVM;
            // Setting the DataContext on wSeaMargin binds all of its child controls, including the
            // grid and the margin editor, to the chosen view model.
            wSeaMargin.DataContext = viewModel;

            SetWindowPosition(windowPosition);
        }

        #region Events

        /// <summary>
        /// Escape closes the window without setting DialogResult.
        /// </summary>
        private void WSeaMargin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// SourceUpdated only reaches here for bindings that raise it; a change from seMargin
        /// pushes the shared margin into the cells, while an edit anywhere else recalculates the
        /// grid from the cell values.
        /// </summary>
        private void WSeaMargin_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            if (e.Source == seMargin)
            {
                viewModel.ReSetCellValue();
            }
            else
            {
                viewModel.ReCalculateGridValue();
            }
        }


        /// <summary>
        /// Assigning DialogResult closes a window shown with ShowDialog and returns this value to
        /// the caller; Cancel does the same with false.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Enter is marked handled after moving focus, so the focused editor or grid does not also
        /// act on it; all other keys pass through untouched.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            switch (key)
            {
                case Key.Enter:
                    MoveFocusNext();
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        private void MoveFocusNext(UIElement focused = null)
        {
            // With no argument the currently focused element is used; if nothing is focused or it
            // is not a UIElement, focus stays where it is.
            var toFocus = focused ?? Keyboard.FocusedElement as UIElement;
            if (toFocus == null)
            {
                return;
            }

            toFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Only the background of a cell is customised; requests for any other property keep the
        /// grid's default look.
        /// </summary>
        private void TvPort_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetCellBackground();
            }

            void SetCellBackground()
            {
                var cellState = e.CellSelectionState;
                // A selected cell in a view that has keyboard focus keeps the grid's own selection
                // highlight, unless another handler has already handled it.
                if (cellState == SelectionState.Selected && !e.Handled && e.GetView().IsKeyboardFocusWithin)
                {
                    return;
                }

                switch (e.Column)
                {
                    // The port type and port columns are always shown with the blocked brush,
                    // whatever the row.
                    case GridColumn _ when e.Column == gcPortType:
                    case GridColumn _ when e.Column == gcPort:
                        e.Result = blockedBrush;
                        e.Handled = true;
                        break;
                    case GridColumn _ when e.Column == gcUseMargin:
                    {
                        // The row handle is turned into a list index because the view model
                        // indexes rows by their position in the source list, and that position can
                        // differ from the visual row handle.
                        var listIndex = gPort.GetListIndexByRowHandle(e.RowHandle);
                        var useMarginReadOnly = viewModel.CellUseMarginReadOnly(listIndex);
                        if (useMarginReadOnly)
                        {
                            e.Result = blockedBrush;
                            e.Handled = true;
                        }

                        break;
                    }
                    // calcualted columns
                    case GridColumn _ when e.Column == SeaColumn:
                        e.Result = calculatedBrush;
                        e.Handled = true;
                        break;
                    case GridColumn _ when e.Column == gcMargin:
                    {
                        // For the margin column a read-only row wins first; otherwise the row
                        // object is tried as each port item type in turn, and the first match
                        // decides the brush.
                        var listIndex = gPort.GetListIndexByRowHandle(e.RowHandle);
                        var useMarginReadOnly = viewModel.CellUseMarginReadOnly(listIndex);
                        if (useMarginReadOnly)
                        {
                            e.Result = blockedBrush;
                            e.Handled = true;
                            break;
                        }

                        var value = gPort.GetRow(e.RowHandle) as VoyagePortItem;
                        if (value != null)
                        {
                            // When VariableCalculateMinimumSeaMargin returns true the margin cell
                            // gets the calculated brush, and the blocked brush when it returns
                            // false.
                            e.Result = value.VariableCalculateMinimumSeaMargin() ? calculatedBrush : blockedBrush;
                            e.Handled = true;
                            break;
                        }

                        var cargoReletPortItem = gPort.GetRow(e.RowHandle) as CargoReletPortItem;
                        if (cargoReletPortItem != null)
                        {
                            e.Result = cargoReletPortItem.VariableCalculateMinimumSeaMargin() ? calculatedBrush : blockedBrush;
                            e.Handled = true;
                            break;
                        }

                        var timeCharterPortItem = gPort.GetRow(e.RowHandle) as TimeCharterPortItem;
                        if (timeCharterPortItem != null)
                        {
                            e.Result = timeCharterPortItem.VariableCalculateMinimumSeaMargin() ? calculatedBrush : blockedBrush;
                            e.Handled = true;
                            break;
                        }

                        var timeCharterOutPortItem = gPort.GetRow(e.RowHandle) as TimeCharterOutPortItem;
                        if (timeCharterOutPortItem != null)
                        {
                            e.Result = timeCharterOutPortItem.VariableCalculateMinimumSeaMargin() ? calculatedBrush : blockedBrush;
                            e.Handled = true;
                        }

                        // A row that matches none of the four port item types leaves e.Result
                        // unset, so the cell keeps its default background.
                        break;
                    }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Toggling the use margin checkbox recalculates the grid straight away rather than waiting
        /// for a SourceUpdated event.
        /// </summary>
        private void CeUseMargin_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            viewModel.ReCalculateGridValue();

            // after TargetUpdated, cell values hesaplaniyor. degisikliklerin cell'e yansimasi icin refresh.
            var checkEdit = sender as CheckEdit;
            if (checkEdit?.DataContext is EditGridCellData editGridCellData)
            {
                // The recalculated values are not redrawn on their own, so the row that holds this
                // checkbox is refreshed; the refresh is skipped if the sender is not a CheckEdit
                // inside a grid cell.
                gPort.RefreshRow(editGridCellData.RowData.RowHandle.Value);
            }
        }

        #endregion
    }
}
