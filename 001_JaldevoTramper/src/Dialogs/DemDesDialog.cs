/*
 * Shows one grid row per port with daily demurrage and despatch amounts for one charter party
 * type, lets the user edit either amount per row, and keeps the Dem and Des totals and their net
 * difference current. Rows come from a cargo-relet or voyage port section, and the cargo for each
 * row is looked up by serial. `sheetType` decides which `ApplyItems` overload OK runs. That
 * overload writes the amounts back to the port items it matches by serial. It also writes to the
 * laytime calculation, but only for columns the user actually edited.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;
using Jaldevo.Tramper.Windows;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Dialogs;

/// <summary>
///     Interaction logic for DemDesDialog.xaml
/// </summary>
public partial class DemDesDialog
{
    private readonly CharterPartyType? cpType;
    private readonly SheetType sheetType;
    /// <summary>
    /// Background for cells that cannot be edited, read once from the application resources when
    /// the dialog is created.
    /// </summary>
    private readonly Brush blockedBrush = (Brush)Application.Current.Resources["err_Gray1_fg"];
    /// <summary>
    /// Re-entrancy guard, because `TvTableView_CellValueChanged` changes cells itself, and those
    /// changes raise the same event again.
    /// </summary>
    private bool IsChanging;

    public DemDesDialog(CargoReletCargoSection cargoSection, CargoReletPortSection portSection,
        CharterPartyType cpType, WindowPosition windowPosition)
    {
        CargoReletData = portSection;
        sheetType = SheetType.CargoRelet;
        WindowPositionHelper.AddPosition(windowPosition, this);
        InitializeComponent();
        // `cpType` must be assigned before `BuildItems`, which reads `cpType.Value`.
        this.cpType = cpType;
        // The dialog is its own binding source, so the XAML grid can bind to `Items`.
        DataContext = this;
        BuildItems(portSection, cargoSection);
    }

    public CargoReletPortSection CargoReletData { get; private set; }

    public ObservableCollection<LaytimeAmountViewItem> Items { get; private set; } = new();

    private void BuildItems(CargoReletPortSection portSection, CargoReletCargoSection cargoSection)
    {
        // Port items between destination ports or only for retendering get no row.
        foreach (CargoReletPortItem item in portSection.Items.Where(p =>
                     p is { IsBetweenDestinationPorts: false, IsRetenderingOnly: false }))
        {
            bool cpExceedMin = portSection.IsCpExceedMin(item, cpType.Value);
            // A port whose `CargoSerial` matches no cargo gets a row with a null `Cargo`.
            CargoReletCargoItem cargo = cargoSection.Items.FirstOrDefault(d => d.SequenceNumber == item.CargoSerial);
            CargoReletPortCpItem cp = item.Cp(cpType.Value);
            LaytimeAmountViewItem newItem = new()
            {
                Port = item.Port,
                Cargo = cargo?.CargoGroupItem,
                Dem = cp.DailyDemurrageAmount,
                Des = cp.DailyDespatchAmount,
                Serial = item.SequenceNumber,
                DemIsEnabled = false,
                DesIsEnabled = false,
                IsBlocked = cp.IsBlocked == false && cpExceedMin == false,
                EditableForDem = cp.IsBlocked,
                EditableForDes = cpExceedMin
            };
            Items.Add(newItem);
        }
    }

    private void ApplyItems(CargoReletPortSection portSection)
    {
        foreach (LaytimeAmountViewItem item in Items)
        {
            // `First` throws if a row's serial no longer exists in the section, since rows are
            // matched by `SequenceNumber`.
            CargoReletPortCpItem? cp = portSection.Items.First(i => i.SequenceNumber == item.Serial).Cp(cpType.Value);
            cp.DailyDemurrageAmount = item.Dem;
            cp.DailyDespatchAmount = item.Des;

            // Only a column the user edited in this dialog is pushed into the laytime calculation.
            // Unedited amounts are stored on the charter party item alone.
            if (item.DemIsEnabled)
            {
                cp.Laytime.Calculation.DailyDemurrageAmount = item.Dem;
            }

            if (item.DesIsEnabled)
            {
                cp.Laytime.Calculation.DailyDespatchAmount = item.Des;
            }
        }
    }

    private void WDemDes_Loaded(object sender, RoutedEventArgs e)
    {
        UpdateTotal();
        tvTableView.Focus();
        if (cpType.HasValue)
        {
            // Appends the charter party type to the window title, for example "Title: X".
            Title = $"{Title}: {cpType}";
        }
    }

    private void UpdateTotal()
    {
        // A null amount counts as 0. For example, Dem 1000 and 500 against Des 2000 gives 2000 >
        // 1500, so the net is 500 labelled "Des".
        double totalDes = Items.Sum(d => d.Des ?? 0);
        double totalDem = Items.Sum(d => d.Dem ?? 0);

        seTotalDem.EditValue = totalDem;
        seTotalDes.EditValue = totalDes;
        // On a tie the net is 0 and the label is "Dem".
        if (totalDes > totalDem)
        {
            seTotalLaytimeAmount.EditValue = totalDes - totalDem;
            DemDesTextBlock.Text = "Des";
        }
        else
        {
            seTotalLaytimeAmount.EditValue = totalDem - totalDes;
            DemDesTextBlock.Text = "Dem";
        }
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        // Any `sheetType` without a case writes nothing back, but the dialog still closes with
        // `true`.
        switch (sheetType)
        {
            case SheetType.Voyage:
                ApplyItems(VoyageData);
                break;
            case SheetType.CargoRelet:
                ApplyItems(CargoReletData);
                break;
        }

        DialogResult = true;
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }

    private void WDemDes_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            this.HandleEscapeKeyDown();
        }
    }

    private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (IsChanging)
        {
            return;
        }

        // Clearing the other column through `SetCellValue` raises this event again. The guard
        // makes that nested call return at once, so it neither sets a flag nor recomputes totals.
        IsChanging = true;
        try
        {
            LaytimeAmountViewItem? item = gcGridControl.GetRow(e.RowHandle) as LaytimeAmountViewItem;

            if (item != null)
            {
                // Dem and Des are mutually exclusive per row. Editing one marks it as edited and
                // clears the other to null.
                if (e.Column == DemColumn)
                {
                    item.DemIsEnabled = true;
                    gcGridControl.SetCellValue(e.RowHandle, DesColumn, null);
                }
                else if (e.Column == DesColumn)
                {
                    gcGridControl.SetCellValue(e.RowHandle, DemColumn, null);
                    item.DesIsEnabled = true;
                }
            }

            // Runs after any edited cell, including cells that are not Dem or Des.
            UpdateTotal();
        }
        finally
        {
            IsChanging = false;
        }
    }

    private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        tvTableView.ProcessPreviewKeyDown(e, null, btnOk);
    }

    private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        LaytimeAmountViewItem? item = gcGridControl.GetRow(e.RowHandle) as LaytimeAmountViewItem;
        if (item == null || e.Property != TextBlock.BackgroundProperty)
        {
            return;
        }

        // The focused row of a grid that has keyboard focus keeps its default background, whatever
        // its other state.
        if (e.RowSelectionState == SelectionState.Focused && !e.Handled && gcGridControl.IsKeyboardFocusWithin)
        {
            e.Result = null;
        }
        else if (e.Column == gcPort || e.Column == gcAccount)
        {
            e.Result = blockedBrush;
        }
        else
        {
            // Dem and Des cells stay default only when the row's `IsBlocked` is true.
            e.Result = item.IsBlocked ? null : blockedBrush;
        }

        // Marking the event handled stops later appearance handlers from overriding the result.
        e.Handled = true;
    }

    private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
    {
        ChangeColumnStatus();
    }

    private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
    {
        ChangeColumnStatus();
    }

    /// <summary>
    /// Runs on every change of current row or column, so the Dem and Des columns accept focus only
    /// while the focused row's `IsBlocked` is true.
    /// </summary>
    private void ChangeColumnStatus()
    {
        if (gcGridControl.GetRow(tvTableView.FocusedRowHandle) is LaytimeAmountViewItem item)
        {
            DemColumn.AllowFocus = item.IsBlocked;
            DesColumn.AllowFocus = item.IsBlocked;
        }
    }

    private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column != DemColumn && e.Column != DesColumn)
        {
            return;
        }

        LaytimeAmountViewItem item = gcGridControl.GetRow(e.RowHandle) as LaytimeAmountViewItem;
        // Rows whose `IsBlocked` is true show their real amounts.
        if (item == null || item.IsBlocked)
        {
            return;
        }

        // A blocked charter party item shows "Blocked". Otherwise a row that exceeds the minimum
        // shows "N/A", so "Blocked" wins when both apply.
        if (item.EditableForDem)
        {
            e.DisplayText = "Blocked";
            return;
        }

        if (item.EditableForDes)
        {
            e.DisplayText = "N/A";
        }
    }

    public VoyagePortSection VoyageData { get; private set; }

    private void BuildItems(VoyagePortSection portSection, VoyageCargoSection cargoSection)
    {
        // Same filtering and flag rules as the cargo-relet overload. Here the flags come from the
        // port item itself.
        foreach (VoyagePortItem item in portSection.Items.Where(p =>
                     p is { IsBetweenDestinationPorts: false, IsRetenderingOnly: false }))
        {
            VoyageCargoItem cargo = cargoSection.Items.FirstOrDefault(i => i.SequenceNumber == item.CargoSerial);
            // Unlike the cargo-relet path, the nullable `cpType` is passed on unchanged here.
            bool cpExceedMin = item.IsCpExceedMin(portSection, cpType);
            LaytimeAmountViewItem newItem = new()
            {
                Port = item.Port,
                Cargo = cargo?.CargoGroupItem,
                Dem = item.DailyDemurrageAmount,
                Des = item.DailyDespatchAmount,
                Serial = item.Serial,
                DemIsEnabled = false,
                DesIsEnabled = false,
                IsBlocked = item.IsBlocked == false && cpExceedMin == false,
                EditableForDem = item.IsBlocked,
                EditableForDes = cpExceedMin
            };
            Items.Add(newItem);
        }
    }

    private void ApplyItems(VoyagePortSection portSection)
    {
        foreach (LaytimeAmountViewItem item in Items)
        {
            // Matches on the port item's `Serial`, which `BuildItems` copied into the row. `First`
            // throws if the port is gone.
            VoyagePortItem port = portSection.Items.First(i => i.Serial == item.Serial);
            port.DailyDemurrageAmount = item.Dem;
            port.DailyDespatchAmount = item.Des;

            if (item.DemIsEnabled)
            {
                port.Laytime.Calculation.DailyDemurrageAmount = item.Dem;
            }

            if (item.DesIsEnabled)
            {
                port.Laytime.Calculation.DailyDespatchAmount = item.Des;
            }
        }
    }
}
