/*
 * Code-behind for a WPF control with two DevExpress grids: a one-row exchange-rate grid that keeps
 * EU amount, amount and rate consistent after each edit, and an amount grid whose cells are
 * merged, blanked and colored by row kind and ETS period type. Rate changes go to
 * ExchangeRateChanged listeners, and each non-null rate is stored under the current user's
 * registry key so the recent button can restore it. Key handlers commit edits and hand focus out
 * through FocusChanged, while SetFocus brings it back in. DataContext must be an EuViewSection,
 * since Data casts it directly.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Eu;

namespace Jaldevo.Tramper.Controls.Eu;

/// <summary>
/// Interaction logic for EuControl.xaml
/// </summary>
public partial class EuControl
{
    private const int rowHeight = 21;

    /// <summary>
    /// Direct cast: a DataContext of another type throws InvalidCastException on first use.
    /// </summary>
    private EuViewSection Data => (EuViewSection)DataContext;

    /// <summary>
    /// Carries the new rate, which may be null, after a rate change from the grid or the
    /// recent-rate button.
    /// </summary>
    public event EventHandler<double?> ExchangeRateChanged;

    public event EditValueChangedEventHandler IsOffHireExcludedChanged;

    /// <summary>
    /// Raised with the clicked row and a point in ucEu coordinates, computed by GetCellPosition.
    /// </summary>
    public event EventHandler<ItemPositionEventArgs<EuViewItem>> AllowanceOptionClick;

    /// <summary>
    /// Passes on the original key arguments so the host can choose the next focus target; SetFocus
    /// accepts the same arguments when focus comes back.
    /// </summary>
    public event KeyEventHandler FocusChanged;

    public static readonly DependencyProperty MainCurrencyCodeProperty = DependencyProperty.Register(nameof(MainCurrencyCode), typeof(string), typeof(EuControl), new PropertyMetadata(null));
    public string MainCurrencyCode
    {
        get => (string)GetValue(MainCurrencyCodeProperty);
        set => SetValue(MainCurrencyCodeProperty, value);
    }
    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(EuControl), new PropertyMetadata(false));
    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }
    /// <summary>
    /// When true, Delete/Backspace no longer clear exchange-rate cells and allowance-option clicks
    /// are not forwarded.
    /// </summary>
    public static readonly DependencyProperty IsOperationModeProperty = DependencyProperty.Register(nameof(IsOperationMode), typeof(bool), typeof(EuControl), new PropertyMetadata(false));
    public bool IsOperationMode
    {
        get => (bool)GetValue(IsOperationModeProperty);
        set => SetValue(IsOperationModeProperty, value);
    }
    /// <summary>
    /// Resolved from application resources at construction; FindResource throws if a key is
    /// missing, so the control cannot be created without these three brushes.
    /// </summary>
    private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("PanelBlockedBrush");
    private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("TextControlBackgroundDisabled");
    private readonly Brush tcOutBrush = (Brush)Application.Current.FindResource("PanelTcOutBackground");

    public EuControl() => InitializeComponent();

    public void Refresh() => gAmount.RefreshData();
    /// <summary>
    /// Entry point when focus comes from outside: Shift+Tab and Left land on the last cell, any
    /// other key on the first, and the key is marked handled so it moves no further. A null
    /// argument does nothing.
    /// </summary>
    public void SetFocus(KeyEventArgs? e = null)
    {
        if (e is null)
        {
            return;
        }
        if (e.Key == Key.Tab)
        {
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                tvExchangeRate.FocusLastCell();
            }
            else
            {
                tvExchangeRate.FocusFirstCell();
            }
        }
        else if (e.Key == Key.Left)
        {
            tvExchangeRate.FocusLastCell();
        }
        else
        {
            tvExchangeRate.FocusFirstCell();
        }
        e.Handled = true;
    }

    private void TvExchangeRate_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Delete/Backspace clear the whole cell only outside an active editor, where they would
        // otherwise edit text, and never in operation mode.
        bool IsClearKey(KeyEventArgs args, DataViewBase view)
        {
            if (args.Key == Key.Delete || args.Key == Key.Back)
            {
                if (!view.IsEditing)
                {
                    return !IsOperationMode;
                }
            }
            return false;
        }

        void LeaveGrid()
        {
            // Commits the pending editor value first so the data and its recalculation are current
            // before the host moves focus elsewhere.
            tvExchangeRate.CommitEditing();
            FocusChanged?.Invoke(this, e);
        }

        if (IsClearKey(e, tvExchangeRate))
        {
            gExchangeRate.SetFocusedRowCellValue(gExchangeRate.CurrentColumn, null);
            // Redraws the row so the cleared cell shows immediately.
            gExchangeRate.RefreshRow(tvExchangeRate.FocusedRowHandle);
            e.Handled = true;
        }
        else if ((e.Key == Key.Left && gExchangeRate.CurrentColumn == gcEuAmount && tvExchangeRate.IsCaretAtEdge(e))
            || e.Key == Key.Down
            || (e.Key == Key.Right && gExchangeRate.CurrentColumn == gcAmount && tvExchangeRate.IsCaretAtEdge(e)))
        {
            LeaveGrid();
            e.Handled = true;
        }
        if (!e.Handled)
        {
            // Keys not handled above go to ExecuteIfEditor with LeaveGrid as both actions.
            tvExchangeRate.ExecuteIfEditor(e, new Action(LeaveGrid), new Action(LeaveGrid));
        }
    }

    /// <summary>
    /// Keeps Amount = EuAmount × ExchangeRate. Editing EU amount or rate recomputes Amount; any
    /// other column, such as the amount, derives the missing value instead. Example: EuAmount 100
    /// and rate 1.1 give Amount 110; then typing Amount 120 sets rate 120/100 = 1.2. Nullable
    /// arithmetic gives null if either factor is null.
    /// </summary>
    private void TvExchangeRate_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        object? value = e.Value;
        object? oldValue = e.OldValue;
        // Object comparison of boxed values: it returns early when both are null or the same
        // reference, so equal numbers in separate boxes still recompute.
        if (value == oldValue)
        {
            return;
        }
        ExchangeRateData exchangeRateData = Data.ExchangeRate;
        if (e.Column == gcEuAmount)
        {
            // No event here, since the rate itself did not change.
            exchangeRateData.Amount = exchangeRateData.EuAmount * exchangeRateData.ExchangeRate;
            return;
        }
        if (e.Column == gcExchangeRate)
        {
            exchangeRateData.Amount = exchangeRateData.EuAmount * exchangeRateData.ExchangeRate;
            RaiseExchangeRateChanged(exchangeRateData.ExchangeRate);
            return;
        }
        // Amount edit with a known EU amount: the rate is derived, and a zero EU amount yields a
        // rate of 0 instead of dividing by zero.
        if (exchangeRateData.EuAmount.HasValue && exchangeRateData.Amount.HasValue)
        {
            exchangeRateData.ExchangeRate = exchangeRateData.EuAmount.Value == 0.0 ? 0.0 : exchangeRateData.Amount.Value / exchangeRateData.EuAmount.Value;
            RaiseExchangeRateChanged(exchangeRateData.ExchangeRate);
            return;
        }
        // EU amount unknown but rate known: the EU amount is back-computed with the same zero
        // guard, and no event is raised because the rate is unchanged.
        if (exchangeRateData.ExchangeRate.HasValue && exchangeRateData.Amount.HasValue)
        {
            exchangeRateData.EuAmount = exchangeRateData.ExchangeRate == 0.0 ? 0.0 : exchangeRateData.Amount / exchangeRateData.ExchangeRate;
            return;
        }
        // Neither pair is complete, so the rate is cleared and null is announced;
        // SaveRecentExchangeRate ignores null, so the stored rate survives.
        exchangeRateData.ExchangeRate = null;
        RaiseExchangeRateChanged(exchangeRateData.ExchangeRate);
    }

    /// <summary>
    /// Listeners are notified before the registry write, and both run for every rate change raised
    /// in this control.
    /// </summary>
    private void RaiseExchangeRateChanged(double? exchangeRate)
    {
        EventHandler<double?> exchangeRateChanged = ExchangeRateChanged;
        if (exchangeRateChanged != null)
        {
            exchangeRateChanged(this, exchangeRate);
        }
        SaveRecentExchangeRate(exchangeRate);
    }

    /// <summary>
    /// Restores the stored rate and recomputes Amount from it. If nothing is stored, the result is
    /// null and rate and Amount both become null. The method exits early when the stored and
    /// current rates match, including both null.
    /// </summary>
    private void BtnExchangeRateRecent_Click(object sender, RoutedEventArgs e)
    {
        ExchangeRateData exchangeRateData = Data.ExchangeRate;
        double? currentExchangeRate = exchangeRateData.ExchangeRate;
        double? recentExchangeRate = LoadRecentExchangeRate();
        if (currentExchangeRate == recentExchangeRate)
        {
            return;
        }
        exchangeRateData.ExchangeRate = recentExchangeRate;
        exchangeRateData.Amount = exchangeRateData.EuAmount * recentExchangeRate;
        RaiseExchangeRateChanged(recentExchangeRate);
    }

    /// <summary>
    /// CreateSubKey opens or creates the key, so reading also creates it when absent. A missing or
    /// non-string value gives null.
    /// </summary>
    private double? LoadRecentExchangeRate()
    {
        using RegistryKey? registryKey = Registry.CurrentUser.CreateSubKey(Constant.RegistryPath);
        return double.TryParse(registryKey?.GetValue("EuExchangeRate") as string, NumberStyles.Float, CultureInfo.InvariantCulture, out double exchangeRate) ? exchangeRate : (double?)null;
    }

    private void SaveRecentExchangeRate(double? exchangeRate)
    {
        if (exchangeRate.HasValue)
        {
            using RegistryKey? registryKey = Registry.CurrentUser.CreateSubKey(Constant.RegistryPath);
            // Round-trip "R" format with invariant culture, paired with the invariant parse above,
            // keeps the exact double independent of the user's decimal separator.
            registryKey?.SetValue("EuExchangeRate", exchangeRate.Value.ToString("R", CultureInfo.InvariantCulture));
        }
    }

    private void HlExchangeRate_Click(object sender, RoutedEventArgs e) => MainNavigator.Instance.Navigator.NavigateToExchangeRate().Show();

    /// <summary>
    /// Only valid edits are forwarded. The finally block pushes the value to its binding source
    /// even when there are no subscribers, because the early return still runs it, or when a
    /// handler throws.
    /// </summary>
    private void CbOffHireExclude_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (!cbOffHireExclude.IsValid())
        {
            return;
        }
        try
        {
            EditValueChangedEventHandler isOffHireExcludedChanged = this.IsOffHireExcludedChanged;
            if (isOffHireExcludedChanged == null)
            {
                return;
            }
            isOffHireExcludedChanged(this, e);
        }
        finally
        {
            (cbOffHireExclude.GetBindingExpression(BaseEdit.EditValueProperty) as BindingExpression)?.UpdateSource();
        }
    }

    /// <summary>
    /// Display-only blanking: the underlying values stay intact, and only the text shown for
    /// time-charter-out rows and outside-EU periods changes.
    /// </summary>
    private void GAmount_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column == gcPort)
        {
            // The port column checks TimeCharterEuViewItem.IsTcOut, while the other columns read
            // IsTcOut from EuViewItem.
            if (e.Row is TimeCharterEuViewItem timeCharterEuViewItem && timeCharterEuViewItem.IsTcOut)
            {
                e.DisplayText = "- ";
            }
        }
        else if (e.Column == gcType)
        {
            if (e.Row is EuViewItem typeItem && typeItem.IsTcOut)
            {
                e.DisplayText = string.Empty;
            }
            else if (e.Value is EuEtsPeriodType periodType)
            {
                switch (periodType)
                {
                    case EuEtsPeriodType.OutsideEu:
                    case EuEtsPeriodType.OutsideEuPort:
                        e.DisplayText = string.Empty;
                        break;
                }
            }
        }
        else if (e.Column == gcAppliedRate && e.Row is EuViewItem rateItem)
        {
            if (rateItem.IsTcOut)
            {
                e.DisplayText = string.Empty;
                return;
            }
            switch (rateItem.EtsPeriod.PeriodType)
            {
                case EuEtsPeriodType.OutsideEu:
                case EuEtsPeriodType.OutsideEuPort:
                case EuEtsPeriodType.TimeCharterOut:
                case EuEtsPeriodType.TimeCharterOutPort:
                    e.DisplayText = string.Empty;
                    break;
            }
        }
    }

    /// <summary>
    /// Forwards a click only for a non-TC-out EuViewItem row in the allowance option column,
    /// outside operation mode. Handled stops the grid from also processing the click.
    /// </summary>
    private void GAmount_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (IsOperationMode)
        {
            return;
        }
        TableViewHitInfo hit = tvAmount.CalcHitInfo(e.OriginalSource as DependencyObject);
        int rowHandle = hit.RowHandle;
        if (!hit.InRow || gAmount.GetRow(rowHandle) is not EuViewItem euViewItem || euViewItem.IsTcOut)
        {
            return;
        }
        if (hit.Column != gcPortEuAllowanceOption)
        {
            return;
        }
        TimeCharterOutEuViewItem? tcOutEuViewItem = euViewItem as TimeCharterOutEuViewItem;
        // Time-charter-out rows in either of these allowance states do not offer the option.
        if (tcOutEuViewItem != null && (tcOutEuViewItem.IsWaitingFactorInputAllowance || tcOutEuViewItem.IsTradeOutsideEuAllowance))
        {
            return;
        }
        Point itemPosition = GetCellPosition(gcType, rowHandle);
        AllowanceOptionClick?.Invoke(this, new ItemPositionEventArgs<EuViewItem>(euViewItem, itemPosition));
        e.Handled = true;
    }

    /// <summary>
    /// Port and allowance option cells merge only when adjacent rows share the same StandardGroup
    /// instance, by reference. Other columns, and rows that are not EuViewItem, fall back to the
    /// grid's default merging.
    /// </summary>
    private void TvAmount_CellMerge(object sender, CellMergeEventArgs e)
    {
        if (e.Column != gcPort && e.Column != gcPortEuAllowanceOption)
        {
            return;
        }
        EuViewItem? euViewItem = gAmount.GetRow(e.RowHandle1) as EuViewItem;
        if (euViewItem == null)
        {
            return;
        }
        EuViewItem? euViewItem2 = gAmount.GetRow(e.RowHandle2) as EuViewItem;
        if (euViewItem2 == null)
        {
            return;
        }
        e.Merge = ReferenceEquals(euViewItem.StandardGroup, euViewItem2.StandardGroup);
        e.Handled = true;
    }

    private void TvAmount_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        EuViewItem? item = gAmount.GetRow(e.RowHandle) as EuViewItem;
        if (item == null)
        {
            return;
        }
        // Only the background is customized; all other appearance properties keep the grid
        // defaults.
        if (e.Property == TextBlock.BackgroundProperty)
        {
            ApplyCellAppearance(item, e);
        }
    }

    private Point GetCellPosition(GridColumn column, int rowHandle)
    {
        // The point lies 28 units below the cell's top-left corner, translated into ucEu
        // coordinates for AllowanceOptionClick listeners.
        return tvAmount.GetCellElementByRowHandleAndColumn(rowHandle, column).TranslatePoint(new Point(0.0, 28.0), ucEu);
    }

    /// <summary>
    /// Precedence: a TC-out row colors every cell with tcOutBrush. Otherwise the type and
    /// applied-rate columns depend on the period type, and all remaining columns get
    /// calculatedBrush, so every EuViewItem cell gets a handled background.
    /// </summary>
    private void ApplyCellAppearance(EuViewItem item, CustomCellAppearanceEventArgs e)
    {
        if (item is TimeCharterEuViewItem timeCharterEuViewItem && timeCharterEuViewItem.IsTcOut)
        {
            e.Result = tcOutBrush;
            e.Handled = true;
            return;
        }
        if (e.Column == gcType)
        {
            switch (item.EtsPeriod.PeriodType)
            {
                case EuEtsPeriodType.OutsideEu:
                case EuEtsPeriodType.OutsideEuPort:
                    e.Result = blockedBrush;
                    e.Handled = true;
                    break;
                default:
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    break;
            }
        }
        else if (e.Column == gcAppliedRate)
        {
            switch (item.EtsPeriod.PeriodType)
            {
                case EuEtsPeriodType.OutsideEu:
                case EuEtsPeriodType.OutsideEuPort:
                    e.Result = blockedBrush;
                    e.Handled = true;
                    break;
                // Time-charter-out periods on rows that are not marked TC-out still get the TC-out
                // color, but only in the applied-rate column.
                case EuEtsPeriodType.TimeCharterOut:
                case EuEtsPeriodType.TimeCharterOutPort:
                    e.Result = tcOutBrush;
                    e.Handled = true;
                    break;
                default:
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    break;
            }
        }
        else
        {
            e.Result = calculatedBrush;
            e.Handled = true;
        }
    }
}
