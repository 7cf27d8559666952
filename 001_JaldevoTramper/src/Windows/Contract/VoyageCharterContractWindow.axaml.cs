/*
 * Code-behind for the voyage charter contract window. It exposes the window's own render and close
 * events and its Close method through the portal list interface. It wraps contract saving so the
 * view model's IsSaving flag covers the whole save. It drives keyboard movement across the cargo
 * grid, the port grid, the brokerage grid and the date editors, and it colours key columns. It
 * also reads the focused rows' sync ids and places the sync border overlays over the grids.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Legacy;
using Jaldevo.Tramper.Models;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModels;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Contract;

public partial class VoyageCharterContractWindow : BaseWindow, IContractWindow, IPortalListItemWindow, ICurrencyRateGetter {

    #region IPortalListItemWindow

    /// <summary>
    /// Portal Shown is raised on ContentRendered, so subscribers hear of the window only after its
    /// first render, not when it loads.
    /// </summary>
    event EventHandler? IPortalListItemWindow.Shown {
        add { this.ContentRendered += value; }
        remove { this.ContentRendered -= value; }
    }

    event EventHandler? IPortalListItemWindow.Closed {
        add { base.Closed += value; }
        remove { base.Closed -= value; }
    }

    void IPortalListItemWindow.ForceClose() {
        this.Close();
    }

    #endregion

    #region Window Events

    /// <summary>
    /// The owner handle is the view model's ParentWindowHandle when it has a value, otherwise this
    /// window's ActiveWindowHandle; with ParentWindowHandle null, ActiveWindowHandle is used.
    /// </summary>
    private SaveNewWindow CreateNewVoyageWindow() {
        var styleShortcut = this.StyleShortcut;
        var parentWindowHandle = this.ViewModel.ParentWindowHandle;
        return new SaveNewWindow(styleShortcut, parentWindowHandle.HasValue ? parentWindowHandle.GetValueOrDefault() : this.ActiveWindowHandle, this.SetFullscreen(WindowStartupLocation.CenterOwner));
    }

    /// <summary>
    /// IsSaving stays true for the whole call and is reset in finally even when saving throws. A
    /// false result from the save handler returns early, so the contract is neither applied nor the
    /// window refreshed. On an exception, close-to-save is disabled on the edited window before
    /// rethrowing.
    /// </summary>
    private bool Save(ref VoyageCharterContractModels.IEdit edit) {
        this.ViewModel.IsSaving = true;
        try {
            if (!ContractSaveHandler.SaveVoyageCharterContract(edit.Window, edit.ViewModel, edit.Contract, this.SetFullscreen(WindowStartupLocation.CenterOwner)))
                return false;
            // The view model receives the saved contract before the window is refreshed from it.
            edit.ViewModel.ApplyContract(edit.Contract);
            ContractSaveHandler.RefreshVoyageCharterContractWindow(edit.Window, edit.ViewModel);
            return true;
        } catch {
            IPortalListItemWindow.DisableCloseToSave(edit.Window);
            throw;
        } finally {
            this.ViewModel.IsSaving = false;
        }
    }

    /// <summary>
    /// Declared with new, so calls made through the base type do not reach this method. It sets the
    /// window title first, then updates the portal entry's title.
    /// </summary>
    private new void UpdateTitle() {
        FL.UpdateVoyageCharterContractWindowTitle(this, false);
        IPortalListItemWindow.UpdateTitle(this);
    }

    /// <summary>
    /// On activation only the window title is refreshed; the portal entry is left as is.
    /// </summary>
    private new void OnActivated() {
        FL.UpdateVoyageCharterContractWindowTitle(this, false);
    }

    /// <summary>
    /// The contract is reloaded only when the closing legacy dialog reports a change. The field is
    /// cleared whatever the sender is.
    /// </summary>
    private void OnLegacyDialogClosed(object? sender, EventArgs args) {
        if (sender is LegacyVoyageCharterContractDialog dialog && dialog.IsChanged)
            this.ViewModel.Reload(false);

        legacyDialog = null;
    }

    #endregion

    #region Cell

    /// <summary>
    /// Only the index and margin columns are handled; other columns keep their default background.
    /// </summary>
    private void CargoSection_CustomColumnBackground(ColumnBackgroundEventArgs e) {
        if (e.Column == gcCargoIndex) {
            e.Background = Brushes.Transparent;
            e.Handled = true;
        } else if (e.Column == gcMargin) {
            e.Background = (Brush)Application.Current.FindResource("MarginColumnBackground");
            e.Handled = true;
        }
    }

    /// <summary>
    /// Shift+Tab from the first cargo column wraps to gcAComm on the previous row and scrolls
    /// right. On the first row it only scrolls left and leaves the key unhandled, so default focus
    /// movement goes on.
    /// </summary>
    private void CargoSection_MovePrevious(KeyEventArgs e) {
        if (gCargoSection.CurrentColumn == gcCargo) {
            if (tvCargoSection.FocusedRowHandle <= 0) {
                svScroll.ScrollToLeftEnd();
                return;
            }
            tvCargoSection.FocusedRowHandle = tvCargoSection.FocusedRowHandle - 1;
            gCargoSection.CurrentColumn = gcAComm;
            e.Handled = true;
            svScroll.ScrollToRightEnd();
            return;
        }

        if (gCargoSection.CurrentColumn == gcLoadingPort)
            svScroll.ScrollToLeftEnd();
    }

    /// <summary>
    /// Tab from gcAComm moves to gcCargo on the next row. With VisibleRowCount 3 and row 1 focused,
    /// focus goes to row 2. On the last row it only scrolls right and leaves the key unhandled.
    /// </summary>
    private void CargoSection_MoveNext(KeyEventArgs e) {
        if (gCargoSection.CurrentColumn == gcLinerTermType) {
            svScroll.ScrollToRightEnd();
            return;
        }

        if (gCargoSection.CurrentColumn != gcAComm)
            return;

        if (tvCargoSection.FocusedRowHandle >= gCargoSection.VisibleRowCount - 1) {
            svScroll.ScrollToRightEnd();
            return;
        }
        tvCargoSection.FocusedRowHandle = tvCargoSection.FocusedRowHandle + 1;
        gCargoSection.CurrentColumn = gcCargo;
        e.Handled = true;
        svScroll.ScrollToLeftEnd();
    }

    /// <summary>
    /// Enter acts only while a cell editor is open, stepping quantity to freight to gcAComm. From
    /// gcAComm on the last row, focus moves to the port grid.
    /// </summary>
    private void CargoSection_Enter(KeyEventArgs e) {
        if (tvCargoSection.ActiveEditor is null)
            return;

        if (gCargoSection.CurrentColumn == gcQuantity) {
            gCargoSection.CurrentColumn = gcFreight;
            e.Handled = true;
            return;
        }

        if (gCargoSection.CurrentColumn == gcFreight) {
            gCargoSection.CurrentColumn = gcAComm;
            svScroll.ScrollToRightEnd();
            e.Handled = true;
            return;
        }

        if (gCargoSection.CurrentColumn != gcAComm)
            return;

        if (tvCargoSection.FocusedRowHandle == gCargoSection.VisibleRowCount - 1)
            gPortSection.Focus();
        else {
            tvCargoSection.FocusedRowHandle = tvCargoSection.FocusedRowHandle + 1;
            gCargoSection.CurrentColumn = gcCargo;
            svScroll.ScrollToLeftEnd();
        }
        e.Handled = true;
    }

    /// <summary>
    /// The modifier test is exact equality, so Ctrl+Shift+Tab goes down the MoveNext path.
    /// </summary>
    private void CargoSection_Tab(KeyEventArgs e) {
        if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift) {
            this.CargoSection_MovePrevious(e);
            return;
        }
        this.CargoSection_MoveNext(e);
    }

    /// <summary>
    /// Laytime, detention, freight tax and liner term columns share one resource brush.
    /// </summary>
    private void PortSection_CustomColumnBackground(ColumnBackgroundEventArgs e) {
        if (e.Column == gcPortIndex) {
            e.Background = Brushes.Transparent;
            e.Handled = true;
        } else if ((e.Column == gcLaytime) || (e.Column == gcDetention) || (e.Column == gcFrtTax) || (e.Column == gcLinerTerm)) {
            e.Background = (Brush)Application.Current.FindResource("PortTermColumnBackground");
            e.Handled = true;
        }
    }

    /// <summary>
    /// From the first port row, focus returns to gcAComm on the last cargo row.
    /// </summary>
    private void PortSection_MovePrevious(KeyEventArgs e) {
        if (tvPortSection.FocusedRowHandle == 0) {
            gCargoSection.Focus();
            tvCargoSection.FocusedRowHandle = gCargoSection.VisibleRowCount - 1;
            gCargoSection.CurrentColumn = gcAComm;
        } else
            tvPortSection.MovePrevRow();
        e.Handled = true;
    }

    /// <summary>
    /// Past the last port row, no charter type leads to the brokerage account cell on row 0.
    /// Otherwise a set detail type leads to the period-from editor, and none leads to the lay date
    /// editor. The key is marked handled in every case.
    /// </summary>
    private void PortSection_MoveNext(KeyEventArgs e) {
        if (tvPortSection.FocusedRowHandle != gPortSection.VisibleRowCount - 1)
            tvPortSection.MoveNextRow();
        else if (this.ViewModel.Contract.Charter.CharterType == ContractCharterType.None) {
            gBrokerage.Focus();
            tvBrokerage.FocusedRowHandle = 0;
            gBrokerage.CurrentColumn = gcBrokerageAccount;
        } else if (this.ViewModel.Contract.DetailType != ContractDetailType.None)
            dtePeriodFrom.Focus();
        else
            dteLayDate.Focus();
        e.Handled = true;
    }

    #endregion

    #region Cell Extension

    /// <summary>
    /// Reads the given column at the focused row and returns null for an empty cell, otherwise the
    /// value's string form.
    /// </summary>
    private string CargoSectionSyncId(DevExpress.Xpf.Grid.GridColumn syncIdColumn) {
        var syncId = gCargoSection.GetCellValue(tvCargoSection.FocusedRowHandle, syncIdColumn);
        return syncId is null ? null : Convert.ToString(syncId) !;
    }

    private string PortSectionSyncId() {
        var syncId = gPortSection.GetCellValue(tvPortSection.FocusedRowHandle, gcPortSyncId);
        return syncId is null ? null : Convert.ToString(syncId) !;
    }

    /// <summary>
    /// Left and top go into the margin, with right and bottom at zero. Each call also makes the
    /// overlay visible.
    /// </summary>
    private void resizeCargoSyncControl(double left, double top, double width, double height) {
        bdCargoTableSyncPort.Margin = new Thickness(left, top, 0, 0);
        bdCargoTableSyncPort.Visibility = Visibility.Visible;
        bdCargoTableSyncPort.Width = width;
        bdCargoTableSyncPort.Height = height;
    }

    private void resizePortSyncControl(double left, double top, double width, double height) {
        bdPortTableSyncPort.Margin = new Thickness(left, top, 0, 0);
        bdPortTableSyncPort.Visibility = Visibility.Visible;
        bdPortTableSyncPort.Width = width;
        bdPortTableSyncPort.Height = height;
    }

    #endregion
}
