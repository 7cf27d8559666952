/*
 * Code-behind for a modal dialog that edits an on-hire claim: start and end sea ports, a used
 * duration, and three grids for hire, bunker and other items. The view model is taken from
 * DataContext, and most handlers pass user edits to it and then ask it to recalculate net hire,
 * either through UpdateNetHire or through CheckAndSetNetHire. The window also runs the keyboard
 * flow: Enter and Tab are sent through MoveFocus extensions that link the editors and grids into
 * one chain. It paints calculated and missing-account cells with brushes from the application
 * resources, and sets DialogResult only after the ports and duration pass validation.
 */
using Jaldevo.App.Windows;
using Jaldevo.App.Controls;
using Jaldevo.Controls.Extension;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.Tramper.Dialogs.Contract;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Balancing.Soa;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Controls.Bunker;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Types.Bunker;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jaldevo.Tramper.Controls.Account;
using System.Windows.Media.Effects;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaOnHireClaimWindow : BaseWindow
    {
        /// <summary>
        /// The DataContext is cast on every access, so assigning a different object type to
        /// DataContext later would make every handler throw InvalidCastException.
        /// </summary>
        private HireSoaOnHireClaimVM ViewModel => (HireSoaOnHireClaimVM)DataContext;

        /// <summary>
        /// Both brushes are looked up once, when the window is built; FindResource throws if either
        /// key is missing from the application resources.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("calculatedBrush");
        private readonly Brush highlightBrush = (Brush)Application.Current.FindResource("highlightBrush");

        public HireSoaOnHireClaimWindow(WindowPosition windowPosition, HireSoaOnHireClaimVM viewModel)
        {
            // DataContext is set before InitializeComponent, so bindings created while the XAML
            // loads resolve against the view model at once, and handlers that fire during load can
            // use ViewModel.
            DataContext = viewModel;
            InitializeComponent();
            SetWindowPosition(windowPosition, this);
        }

        private void WHireSoaOnHireClaim_Loaded(object sender, RoutedEventArgs e)
        {
            // The start-sea port editor gets focus first because it holds the first field that
            // BtnOk_Click checks.
            peStartSea.Focus();
        }

        private void WHireSoaOnHireClaim_Shown(object sender, EventArgs e)
        {
            ResizeWindow();
        }

        private void ResizeWindow()
        {
            // This is queued at Background priority so that it runs after pending layout. The
            // window is sized to its content, its height is grown by the scroll viewer's extent
            // (for example, 600 + 200 = 800), and it then goes back to Manual so that later
            // content changes don't resize it.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                SizeToContent = SizeToContent.WidthAndHeight;
                Height = ActualHeight + svMain.ExtentHeight;
                SizeToContent = SizeToContent.Manual;
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        private void WHireSoaOnHireClaim_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 goes through BtnOk_Click, so the port and duration checks run on this path too.
            if (e.Key == Key.F9)
            {
                BtnOk_Click(sender, e);
            }
        }

        /// <summary>
        /// SourceUpdated fires only for bindings that notify on source updates. A duration edit
        /// takes the direct UpdateNetHire path and returns, and every other bound source update
        /// goes through CheckAndSetNetHire.
        /// </summary>
        private void WHireSoaOnHireClaim_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            if (e.OriginalSource == seDuration)
            {
                ViewModel.UpdateNetHire();
                return;
            }

            ViewModel.CheckAndSetNetHire();
        }

        /// <summary>
        /// The checks run in a fixed order: load port, then discharge port, then duration. The
        /// first one that fails shows its message, focuses the matching editor and leaves the
        /// dialog open. A null duration counts as 0 through GetValueOrDefault, so it fails, while
        /// 0.5 would pass.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            var loadPort = ViewModel.Item.LoadPort;
            if (loadPort is null)
            {
                MessageBox.Show(this, "StartSeaRequired");
                peStartSea.Focus();
                return;
            }

            var dischargePort = ViewModel.Item.DischargePort;
            if (dischargePort is null)
            {
                MessageBox.Show(this, "EndSeaRequired");
                peEndSea.Focus();
                return;
            }

            if (ViewModel.UsedDuration.GetValueOrDefault() <= 0)
            {
                MessageBox.Show(this, "DurationMustBeGreater");
                seDuration.Focus();
                return;
            }

            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Marking Enter as handled stops it from travelling further once it has moved focus to the
        /// next control in tab order.
        /// </summary>
        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                MoveFocusNext();
                e.Handled = true;
            }
        }

        /// <summary>
        /// An editor that sits inside a grid cell (its DataContext is EditGridCellData) commits its
        /// value to the grid. A standalone popup editor moves focus on to the next control instead.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is PopupBaseEdit editor && editor.DataContext is EditGridCellData data)
            {
                data.View.PostEditor();
            }
            else
            {
                MoveFocusNext();
            }
        }

        /// <summary>
        /// Enter opens or closes the popup only while the editor holds keyboard focus. The key is
        /// marked handled so that bubbling KeyDown handlers registered the usual way skip it.
        /// </summary>
        private void PopupEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Enter && sender is PopupBaseEdit editor
                && editor.IsKeyboardFocusWithin)
            {
                editor.ToggleQuickPopup();
                e.Handled = true;
            }
        }

        /// <summary>
        /// With no argument, the method uses the element that has keyboard focus; if that element
        /// isn't a UIElement, the cast yields null and nothing moves.
        /// </summary>
        private void MoveFocusNext(UIElement? focused = null)
        {
            var control = focused ?? Keyboard.FocusedElement as UIElement;
            if (control is null)
            {
                return;
            }
            control.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Only changes made while the editor has keyboard focus are forwarded, so port values the
        /// view model sets in code don't come back through this handler.
        /// </summary>
        private void PortInfoEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is PortInfoEdit editor && editor.IsKeyboardFocusWithin)
            {
                ChangePort(editor, e.NewValue as Jaldevo.Types.IPort);
            }
        }

        private void ChangePort(PortInfoEdit editor, Jaldevo.Types.IPort? port)
        {
            // Value-changed notifications are suspended while the view model updates the port, and
            // the finally block turns them back on even if ChangeStartSea or ChangeEndSea throws.
            // Editors other than the two port editors do nothing.
            editor.SuspendValueChanged();

            try
            {
                if (editor == peStartSea)
                {
                    ViewModel.ChangeStartSea(port);
                }
                else if (editor == peEndSea)
                {
                    ViewModel.ChangeEndSea(port);
                }
            }
            finally
            {
                editor.ResumeValueChanged();
            }
        }

        private void RbDurationUnit_Click(object sender, RoutedEventArgs e)
        {
            // Every sender other than the days radio button, including a null one, selects Hour.
            var timeUnitType = sender is RadioButton rb && rb == rbDurationDays
                ? Jaldevo.Types.TimeUnitType.Day : Jaldevo.Types.TimeUnitType.Hour;
            ViewModel.UpdateDurationUnit(timeUnitType);
        }

        private void SeHireAddCommRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Enter or Key.Tab)
            {
                seHireAddCommRate.MoveFocus(e, seUnitHire, seCev);
            }
        }

        /// <summary>
        /// A change of column or of row both recompute whether the duration column can take focus
        /// for the focused row.
        /// </summary>
        private void GcHire_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeHireColumnStatus(tvHire.FocusedRowHandle);
        }

        private void GcHire_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeHireColumnStatus(tvHire.FocusedRowHandle);
        }

        /// <summary>
        /// Delete or Backspace counts as a clear only when no cell editor is open and the view
        /// model reports that it is editable; any other key returns false.
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view)
        {
            if (e.Key is Key.Delete or Key.Back && view.IsEditing is false)
            {
                return ViewModel.IsEditable;
            }

            return false;
        }

        private void TvHire_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only unit hire, duration and address commission rate edits trigger a recalculation;
            // edits to other hire columns don't.
            if (e.Column == gcHireUnitHire || e.Column == gcHireDuration || e.Column == gcHireAddressCommissionRate)
            {
                ViewModel.CheckAndSetNetHire();
            }
        }

        private void TvHire_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // The handle comes from the row data of the event, or from FocusedRowHandle when the
            // focused row has no row data.
            ChangeHireColumnStatus(e.RowData?.RowHandle.Value ?? tvHire.FocusedRowHandle);
        }

        /// <summary>
        /// Focusable applies to the whole column, so the method is rerun on each focus move. With
        /// three hire rows, focusing the third row makes duration unfocusable, and focusing the
        /// first makes it focusable again. If OnHireClaim is null, the setting stays unchanged.
        /// </summary>
        private void ChangeHireColumnStatus(int rowHandle)
        {
            var hire = ViewModel?.OnHireClaim;
            if (hire is null) return;

            gcHireDuration.Focusable = IsLastHireItem(rowHandle) == false;
        }

        private bool IsLastHireItem(int rowHandle)
        {
            // A handle that doesn't resolve to a HireSoaHireItem returns false. An empty
            // HireItemList gives null from LastOrDefault, so no row matches it.
            if (gcHire.GetRow(rowHandle) is not Types.Balancing.Soa.HireSoaHireItem row) return false;
            return row == ViewModel.Item.Soa.HireItemList.LastOrDefault();
        }

        private void TvHire_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The current cell is set to null, and the row is refreshed so the grid shows the
            // cleared value. Keys that are not handled here go to MoveFocus, with the duration
            // editor and the CEV editor as the two neighbours.
            if (IsDeleteCondition(e, tvHire))
            {
                gcHire.SetFocusedRowCellValue(gcHire.CurrentColumn, null);
                gcHire.RefreshRow(tvHire.FocusedRowHandle);
                e.Handled = true;
            }

            if (e.Handled is false)
            {
                tvHire.MoveFocus(e, seDuration, seCev);
            }
        }

        private void TvHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetBackground();
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                e.SetCustomBoldFont();
            }

            // A focused cell in a view that has keyboard focus, with no editor open, keeps its
            // default look. Otherwise net hire is always painted as calculated, and so is the
            // duration cell of the last hire row, to match the focus lock in
            // ChangeHireColumnStatus.
            void SetBackground()
            {
                if (e.SelectionState == SelectionState.Focused
                    && e.IsEditorFocused is false
                    && e.View.IsKeyboardFocusWithin)
                {
                    return;
                }

                if (e.Column == gcHireNetHire)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }

                if (e.Column == gcHireDuration && IsLastHireItem(e.RowHandle))
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        private void SeHireVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Enter or Key.Tab)
            {
                // For a management company the chain links to the hire grid; otherwise it goes
                // through the address commission rate editor. SeCev_KeyDown branches the same way.
                if (ViewModel.Item.Soa.IsManagementCompany)
                {
                    seHireVatRate.MoveFocus(e, tvHire, seCev);
                }
                else
                {
                    seHireVatRate.MoveFocus(e, seHireAddCommRate, seCev);
                }
            }
        }

        private void SeCev_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only values typed by the user are forwarded, and a new value that isn't a double
            // reaches UpdateCev as null.
            if (seCev.IsKeyboardFocusWithin)
            {
                ViewModel.UpdateCev(e.NewValue as double?);
            }
        }

        private void SeCev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Enter or Key.Tab)
            {
                if (ViewModel.Item.Soa.IsManagementCompany)
                {
                    seCev.MoveFocus(e, tvHire, tvBunker);
                }
                else
                {
                    seCev.MoveFocus(e, seHireAddCommRate, tvBunker);
                }
            }
        }

        private void SeCevVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Enter or Key.Tab)
            {
                seCevVatRate.MoveFocus(e, seCev, tvBunker);
            }
        }

        private void GridCellPopupEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            // This happens only when the editor has keyboard focus, so an editor that is activated
            // without focus doesn't open its popup.
            if (sender is PopupBaseEdit editor && editor.IsKeyboardFocusWithin)
            {
                editor.ToggleQuickPopup();   //단일 클릭으로 Popup 실행
            }
        }

        private void BunkerEdit_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is BunkerEdit bunkerEdit
                && bunkerEdit.IsKeyboardFocusWithin
                && bunkerEdit.DataContext is EditGridCellData data
                && data.View is TableView view
                && view.DataControl.ItemsSource is ObservableCollection<HireSoaBunkerPriceItem> source
                && data.Row is HireSoaBunkerPriceItem item)
            {
                // The name is compared against the other rows' non-empty
                // OriginalOrEnteredBunkerName values, with the current row left out. With rows "A"
                // and "B", changing the "B" row to "A" is cancelled, while keeping "B" is allowed.
                // A null new value never matches, because empty names are filtered out.
                var bunkerNames = source.Where(i => !string.IsNullOrEmpty(i.OriginalOrEnteredBunkerName) && i != item)
                    .Select(i => i.OriginalOrEnteredBunkerName).Distinct().ToList();
                if (bunkerNames.Contains(e.NewValue as string))
                {
                    e.IsCancel = true;
                    e.Handled = true;
                }
            }
        }

        private void BunkerEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is BunkerEdit editor)
            {
                editor.PostEditor();
            }
        }

        private void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ViewModel.CheckAndSetNetHire();
        }

        private void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // The price column is always painted as calculated; unlike the hire grid, a
                // focused cell gets no exception.
                if (e.Column == gcBunkerPrice)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }

        private void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsDeleteCondition(e, tvBunker))
            {
                gcBunker.SetFocusedRowCellValue(gcBunker.CurrentColumn, null);
                gcBunker.RefreshRow(tvBunker.FocusedRowHandle);
                e.Handled = true;
            }

            if (e.Handled is false)
            {
                // This uses the same clear-then-navigate steps as the hire grid, with the CEV
                // editor and the others grid as neighbours.
                tvBunker.MoveFocus(e, seCev, tvOthers);
            }
        }

        private void SeBunkerVatRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Enter or Key.Tab)
            {
                seBunkerVatRate.MoveFocus(e, tvBunker, tvOthers);
            }
        }

        private void BtnRowAdd_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl editor
                && editor.View is TableView parentTableView)
            {
                // The row handle is converted to a list index, so the view model inserts at the
                // item's position in the source list rather than at its position on screen.
                var index = parentTableView.DataControl.GetListIndexByRowHandle(editor.RowHandle);
                switch (sender)
                {
                    case var _ when parentTableView == tvHire:
                        // Only the hire grid needs the extra refresh and status recheck, since a
                        // new row can change which hire row is the last one.
                        ViewModel.AddNewHire(index);
                        gcHire.RefreshRow(parentTableView.FocusedRowHandle);
                        ChangeHireColumnStatus(parentTableView.FocusedRowHandle);
                        break;
                    case var _ when parentTableView == tvBunker:
                        ViewModel.AddNewBunker(index);
                        break;
                    case var _ when parentTableView == tvOthers:
                        ViewModel.AddNewOther(index);
                        break;
                }
            }
        }

        private void BtnRowDelete_Click(object sender, EventArgs e)
        {
            if (sender is GridRowButtonControl control
                && control.View is TableView parentTableView)
            {
                var index = parentTableView.DataControl.GetListIndexByRowHandle(control.RowHandle);

                switch (sender)
                {
                    case var _ when parentTableView == tvHire:
                        // After a hire row is deleted, the column status is rechecked first and
                        // the focused row is refreshed afterwards, which is the reverse of the
                        // order used when adding.
                        ViewModel.DeleteHire(index);
                        ChangeHireColumnStatus(parentTableView.FocusedRowHandle);
                        gcHire.RefreshRow(parentTableView.FocusedRowHandle);
                        break;
                    case var _ when parentTableView == tvBunker:
                        ViewModel.DeleteBunker(index);
                        break;
                    case var _ when parentTableView == tvOthers:
                        ViewModel.DeleteOther(index);
                        break;
                }
            }
        }

        private void TvOthers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var column = e.Column;
            // An amount edit goes to UpdateOtherAmount and stops there, and a VAT rate edit
            // triggers a recalculation. If the amount column's row isn't a SoaOtherItem, the VAT
            // check that follows fails, so nothing happens.
            if (column == gcOtherAmount)
            {
                if (e.Row is Types.Balancing.Soa.SoaOtherItem item)
                {
                    ViewModel.UpdateOtherAmount(item, e.Value as double?);
                    return;
                }
            }

            if (e.Column == gcOtherVatRate)
            {
                ViewModel.CheckAndSetNetHire();
            }
        }

        private void TvOthers_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var isModifierPressed = e.IsModifierPressed();
            // Delete or Backspace combined with a modifier neither clears a cell nor moves focus.
            // An account cell is cleared through UpdateOtherAccount with a null id and code rather
            // than by setting the cell value.
            if (IsDeleteCondition(e, tvOthers) && isModifierPressed is false)
            {
                if (gcOthers.CurrentColumn == gcOtherAccount
                    && gcOthers.CurrentItem is Types.Balancing.Soa.SoaOtherItem item)
                {
                    ViewModel.UpdateOtherAccount(item, default(int?), null);
                }
                else
                {
                    gcOthers.SetFocusedRowCellValue(gcOthers.CurrentColumn, null);
                }

                gcOthers.RefreshRow(tvOthers.FocusedRowHandle);
                e.Handled = true;
            }

            if (e.Handled || isModifierPressed)
            {
                return;
            }

            // The others grid is the last grid in the chain; its neighbours are the bunker grid
            // and the dialog buttons.
            tvOthers.MoveFocus(e, () => tvBunker.SetFocus(), FocusDialogButton);
        }

        private void FocusDialogButton()
        {
            // The focus goes to Cancel whenever the OK button isn't visible.
            if (btnOk.IsVisible)
            {
                btnOk.Focus();
            }
            else
            {
                btnCancel.Focus();
            }
        }

        private void BtnOk_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Tab is routed through the chain; Enter keeps the button's normal behaviour.
            if (e.Key is Key.Tab)
            {
                btnOk.MoveFocus(e, tvOthers, btnCancel);
            }
        }

        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            if (sender is AccountEdit edit
                && edit.DataContext is EditGridCellData cell
                && cell.Row is Types.Balancing.Soa.SoaOtherItem item)
            {
                // The account's id and code from the editor event are passed on together for the
                // row whose cell raised the event.
                ViewModel.UpdateOtherAccount(item, e.AccountId, e.AccountCode);
            }
        }

        private void TvOthers_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcOtherAccount && gcOthers.GetRow(e.RowHandle) is Types.Balancing.Soa.SoaOtherItem item)
                {
                    var sum = item.OtherItemSum;
                    // The account cell is highlighted when the row has a sum but no account code:
                    // a sum of 100 with a null Account is highlighted, and a null sum is never
                    // highlighted.
                    if (sum is not null && item.Account?.AccountCode is null)
                    {
                        e.Result = highlightBrush;
                        e.Handled = true;
                    }
                }
            }
        }
    }
}
