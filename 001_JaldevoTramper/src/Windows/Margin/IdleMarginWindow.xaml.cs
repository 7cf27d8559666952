/*
 * Runs a dialog for editing per-port idle margins, backed by one of four view model kinds that
 * share IIdleMarginVM. Each static Load overload creates the matching view model and loads it from
 * a sheet. It then passes the view model to the constructor, which makes it the DataContext and
 * positions the window. The four section properties return a section only when the view model is
 * of the matching kind. Edits written back through bindings call the view model's synchronize
 * methods, and the port grid's cell backgrounds depend on the column and on row state.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Margin;
using Jaldevo.Tramper.ViewModel.TcOut;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Margin
{
    public partial class IdleMarginWindow : BaseWindow
    {
        /// <summary>
        /// The window's only state, set once in the constructor; every section getter, grid handler
        /// and sync call reads it.
        /// </summary>
        private readonly IIdleMarginVM viewModel;

        public VoyagePortSection VoyagePortSection
        {
            get
            {
                // A failed pattern match returns null, so bindings to a section that does not
                // belong to the loaded view model kind get null rather than an exception.
                if (viewModel is not VoyageIdleMarginVM voyageIdleMarginVM)
                {
                    return null;
                }

                return voyageIdleMarginVM.VoyagePortSection;
            }
        }

        public CargoReletPortSection CargoReletPortSection
        {
            get
            {
                if (viewModel is not CargoReletIdleMarginVM cargoReletIdleMarginVM)
                {
                    return null;
                }

                return cargoReletIdleMarginVM.CargoReletPortSection;
            }
        }

        public TimeCharterPortSection TimeCharterPortSection
        {
            get
            {
                if (viewModel is not TimeCharterIdleMarginVM timeCharterIdleMarginVM)
                {
                    return null;
                }

                return timeCharterIdleMarginVM.TimeCharterPortSection;
            }
        }

        public TimeCharterOutPortRotationItem TimeCharterOutPortRotationItem
        {
            get
            {
                if (viewModel is not TimeCharterOutPortRotationIdleMarginVM timeCharterOutPortRotationIdleMarginVM)
                {
                    return null;
                }

                return timeCharterOutPortRotationIdleMarginVM.TimeCharterOutPortRotationItem;
            }
        }

        /// <summary>
        /// Both brushes are looked up in application resources when the window is created;
        /// FindResource throws if a key is absent. blockedBrush marks cells that cannot be edited,
        /// and calculatedBrush marks computed or enabled cells.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)System.Windows.Application.Current.FindResource("System.Color.Control.Background");
        private readonly Brush calculatedBrush = (Brush)System.Windows.Application.Current.FindResource("JaldevoVW.Color.InputControl.Block");

        public IdleMarginWindow(WindowPosition windowPosition, IIdleMarginVM idleMarginVM)
        {
            InitializeComponent();

            // This runs after InitializeComponent, so the XAML elements exist before the
            // DataContext is set and bindings resolve against it.
            viewModel = idleMarginVM;
            DataContext = viewModel;

            SetWindowPosition(windowPosition, this);
        }

        /// <summary>
        /// The view model is loaded with the sheet and the canModify flag before the window is
        /// built, so the first binding pass sees loaded data.
        /// </summary>
        public static IdleMarginWindow Load(WindowPosition windowPosition, VoyageSheet voyageSheet, bool canModify)
        {
            VoyageIdleMarginVM voyageIdleMarginVM = new();

            voyageIdleMarginVM.Load(voyageSheet, canModify);

            return new IdleMarginWindow(windowPosition, voyageIdleMarginVM);
        }

        public static IdleMarginWindow Load(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool canModify)
        {
            CargoReletIdleMarginVM cargoReletIdleMarginVM = new();

            cargoReletIdleMarginVM.Load(cargoReletSheet, canModify);

            return new IdleMarginWindow(windowPosition, cargoReletIdleMarginVM);
        }

        public static IdleMarginWindow Load(WindowPosition windowPosition, TimeCharterSheet timeCharterSheet, bool canModify)
        {
            TimeCharterIdleMarginVM timeCharterIdleMarginVM = new();

            timeCharterIdleMarginVM.Load(timeCharterSheet, canModify);

            return new IdleMarginWindow(windowPosition, timeCharterIdleMarginVM);
        }

        /// <summary>
        /// The time-charter-out overload is the only one that needs both the rotation item and its
        /// sheet.
        /// </summary>
        public static IdleMarginWindow Load(WindowPosition windowPosition, TimeCharterOutPortRotationItem data,
            TimeCharterSheet timeCharterSheet, bool canModify)
        {
            TimeCharterOutPortRotationIdleMarginVM timeCharterOutPortRotationIdleMarginVM = new();

            timeCharterOutPortRotationIdleMarginVM.Load(data, timeCharterSheet, canModify);

            return new IdleMarginWindow(windowPosition, timeCharterOutPortRotationIdleMarginVM);
        }

        /// <summary>
        /// Escape closes through Close, not through CloseWindowForResult, so no true or false
        /// result is passed.
        /// </summary>
        private void WIdleMargin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// SourceUpdated fires after a binding writes to its source. A change from seMargin
        /// re-synchronizes the margin; a change from any other binding target is treated as a
        /// use-margin change.
        /// </summary>
        private void WIdleMargin_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            if (e.TargetObject == seMargin)
            {
                viewModel.SynchronizeMargin();
            }
            else
            {
                viewModel.SynchronizeUseMargin();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            CloseWindowForResult(true);
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            CloseWindowForResult(false);
        }

        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next element like Tab, and marking the key handled stops
            // other handlers from also acting on it.
            if (e.Key == Key.Enter)
            {
                MoveFocusNext();

                e.Handled = true;
            }
        }

        private void MoveFocusNext(UIElement? focused = null)
        {
            // With no argument, the currently focused element is used; if it is not a UIElement,
            // the cast gives null and the method does nothing.
            focused ??= Keyboard.FocusedElement as UIElement;

            if (focused == null)
            {
                return;
            }

            focused.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private void TvPort_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            // Only the background is customised; all other cell properties keep the grid's
            // defaults.
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                ApplyBackground();
            }

            void ApplyBackground()
            {
                // A focused row in a view that has keyboard focus keeps the grid's own selection
                // colour.
                if (e.RowSelectionState == DevExpress.Xpf.Grid.SelectionState.Focused && !e.Handled &&
                    e.Column.View.IsKeyboardFocusWithin)
                {
                    return;
                }

                // The port type and port columns are always shown as blocked.
                if (e.Column == gcPortType || e.Column == gcPort)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // Use-margin cells are blocked only on read-only rows; other rows keep the default
                // background.
                if (e.Column == gcUseMargin || e.Column == gcSubCpUseMargin)
                {
                    if (viewModel.IsReadOnlyRow(gPort.GetListIndexByRowHandle(e.RowHandle)))
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                    }

                    return;
                }

                if (e.Column == gcIdle || e.Column == gcSubCpIdle)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                // Columns not matched above are left to the grid.
                if (e.Column != gcMargin && e.Column != gcSubCpMargin)
                {
                    return;
                }

                if (viewModel.IsReadOnlyRow(gPort.GetListIndexByRowHandle(e.RowHandle)))
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                    return;
                }

                // A margin cell on an editable row is coloured by that row's UseMargin flag. For
                // example, a TimeCharterPortItem with UseMargin false gets blockedBrush. Cargo
                // relet rows keep the flag under IdleMargin, and any other row type is left
                // unhandled.
                object row = gPort.GetRow(e.RowHandle);

                if (row is VoyagePortItem voyagePortItem)
                {
                    e.Result = voyagePortItem.UseMargin ? calculatedBrush : blockedBrush;
                    e.Handled = true;
                }
                else if (row is CargoReletPortItem cargoReletPortItem)
                {
                    e.Result = cargoReletPortItem.IdleMargin.UseMargin ? calculatedBrush : blockedBrush;
                    e.Handled = true;
                }
                else if (row is TimeCharterPortItem timeCharterPortItem)
                {
                    e.Result = timeCharterPortItem.UseMargin ? calculatedBrush : blockedBrush;
                    e.Handled = true;
                }
                else if (row is TimeCharterOutPortItem timeCharterOutPortItem)
                {
                    e.Result = timeCharterOutPortItem.UseMargin ? calculatedBrush : blockedBrush;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The check box updates the use-margin state, and the row is then refreshed so
        /// CustomCellAppearance recolours its margin cells at once.
        /// </summary>
        private void CeUseMargin_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            viewModel.SynchronizeUseMargin();

            if (sender is DevExpress.Xpf.Editors.CheckEdit { DataContext: DevExpress.Xpf.Grid.EditGridCellData editGridCellData })
            {
                gPort.RefreshRow(editGridCellData.RowData.RowHandle.Value);
            }
        }
    }
}
