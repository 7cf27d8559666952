/*
 * Lists the off-hire and on-hire claims of a voyage or time charter sheet in a grid and lets the
 * user add, open, delete and print them, or, in read-only mode, pick claims for a caller to take.
 * Grid rows are ClaimViewItem objects from ViewModel.Items. Every edit goes through an editor
 * window that works on a deep copy; the result is deep-copied again and stored via AddClaim or
 * ReplaceClaim, and Refresh then rebinds the grid. Copying opens a second instance of this window
 * for the opposite charter party type and adds its checked claims under new local ids.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.DataEdit;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Tramper.Types.Claim;
using Jaldevo.Tramper.ViewModel.Claim;
using Jaldevo.Tramper.ViewModel.Operation.Claim;

namespace Jaldevo.Tramper.Windows.Operation;

public partial class ClaimListWindow
{
    /// <summary>
    /// The runtime type of this field picks the editor windows: VoyageVM and TimeCharterVM each
    /// have their own pair, and any other value makes OpenClaimWindow throw.
    /// </summary>
    private readonly ISheetVM? sheetVM;
    private readonly ICurrencyRateGetter currencyRateGetter;

    private ClaimListVM ViewModel => (ClaimListVM)DataContext;
    /// <summary>
    /// Null when the grid has no focused row; CheckItemSelected turns that into a warning, so
    /// callers may use the null-forgiving operator after it passes.
    /// </summary>
    private ClaimViewItem? SelectedViewItem => (ClaimViewItem)gClaim.GetFocusedRow();
    private IEnumerable<ClaimViewItem> SelectedViewItems => gClaim.GetSelectedRows().Cast<ClaimViewItem>();

    /// <summary>
    /// Read by the window that opened this one in copy mode, once the modal call returns, to
    /// collect the claims the user checked.
    /// </summary>
    public IReadOnlyList<IClaimItem> CheckedClaimItems => ViewModel.GetCheckedClaimItems();

    public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(
        nameof(CurrencyRateData), typeof(CurrencyRateData), typeof(ClaimListWindow), new PropertyMetadata(null));

    public CurrencyRateData CurrencyRateData
    {
        get => (CurrencyRateData)GetValue(CurrencyRateDataProperty);
        set => SetValue(CurrencyRateDataProperty, value);
    }

    /// <summary>
    /// Rate data is fetched once at construction and held in a dependency property so bindings can
    /// reach it; the editor windows get the getter itself and fetch their own.
    /// </summary>
    protected ClaimListWindow(
        WindowPosition windowPosition, ISheetVM? sheetVM, OperationWorkbook? workbook, VesselData? vessel,
        CharterPartyType? charterPartyType, ICurrencyRateGetter currencyRateGetter, bool useCopyMode,
        bool isReadOnly)
    {
        InitializeComponent();

        this.sheetVM = sheetVM;
        this.currencyRateGetter = currencyRateGetter;

        // Must run before the view model is built, so rate data is set before the list is bound.
        this.CurrencyRateData = currencyRateGetter.GetAndFillRateData();

        InitializeWindowPosition(windowPosition, this);
        wClaimList.DataContext = new ClaimListVM(
            this, workbook, vessel, sheetVM, charterPartyType, useCopyMode, isReadOnly);
    }

    /// <summary>
    /// Voyage sheets pass no charter party type, so CharterPartyType stays null; copy-from and the
    /// time charter branch of OpenClaimWindow both need it.
    /// </summary>
    public ClaimListWindow(
        WindowPosition windowPosition, VoyageVM sheetVM, OperationWorkbook? workbook, VesselData? vessel,
        ICurrencyRateGetter currencyRateGetter, bool isReadOnly)
        : this(windowPosition, (ISheetVM)sheetVM, workbook, vessel, default, currencyRateGetter, useCopyMode: false,
            isReadOnly)
    {
    }

    public ClaimListWindow(
        WindowPosition windowPosition, TimeCharterVM sheetVM, OperationWorkbook? workbook, VesselData? vessel,
        CharterPartyType charterPartyType, ICurrencyRateGetter currencyRateGetter, bool isReadOnly)
        : this(windowPosition, (ISheetVM)sheetVM, workbook, vessel, charterPartyType, currencyRateGetter,
            useCopyMode: false, isReadOnly)
    {
    }

    /// <summary>
    /// Clearing ItemsSource before setting it again makes the grid rebind even when Items returns
    /// the same collection instance it already holds.
    /// </summary>
    private void Refresh()
    {
        ViewModel.Refresh();
        gClaim.ItemsSource = null;
        gClaim.ItemsSource = ViewModel.Items;
    }

    private void WClaimList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            // Escape closes the window only through CloseIfButtonEnabled, never directly.
            CloseIfButtonEnabled(this);
        }
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        // Editable mode always accepts. Read-only (picker) mode accepts only when at least one
        // claim is checked; otherwise a warning is shown and the window stays open.
        if (!ViewModel.IsReadOnly
            || ViewModel.GetCheckedClaimItems().Any())
        {
            wClaimList.DialogResult = true;
            return;
        }

        WarningBox("一つ以上の計算結果を加算してください。");
    }

    private void VeVessel_DetailButtonClick(object? sender, EventArgs e)
    {
        this.ShowWaiting(() => new VesselWindow(this, ViewModel.Vessel));
    }

    private void BtnCopyFrom_Click(object sender, RoutedEventArgs e)
    {
        // Copy-from is valid only for time charter sheets that have a charter party type; in any
        // other state the click throws.
        if (sheetVM is not TimeCharterVM timeCharterVM)
        {
            throw new InvalidOperationException();
        }

        var charterPartyType = ViewModel.CharterPartyType;
        if (charterPartyType is null)
        {
            throw new InvalidOperationException();
        }

        CopyFromTimeCharterClaim(timeCharterVM, charterPartyType.Value);
        Refresh();
    }

    private void CopyFromTimeCharterClaim(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType)
    {
        // The source window is read-only and in copy mode and shows the opposite party type: from
        // CHARTER_IN it lists CHARTER_OUT claims and vice versa.
        var window = OpenUniqueModalWindow(
            () => new ClaimListWindow(SimpleCopyWindowPosition(this), timeCharterVM, ViewModel.Workbook, ViewModel.Vessel,
                GetOpposite(charterPartyType), currencyRateGetter, useCopyMode: true, isReadOnly: true));
        // Nothing is added when no window came back or it exposes no checked list.
        if (window?.CheckedClaimItems is not { } claimItems) return;

        AddCopiedClaims(claimItems);
    }

    private void AddCopiedClaims(IReadOnlyList<IClaimItem> claimItems)
    {
        foreach (var claimItem in claimItems)
        {
            // Each claim is deep-copied with a fresh LocalId, so the copy does not share identity
            // with the claim it came from.
            ViewModel.AddClaim(CopyIClaimItem(claimItem));
        }
    }

    private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Only voyage sheets need an updated port; time charter sheets always pass this check.
        if (!IsExistUpdatedPort())
        {
            WarningBox("No updated port exists.");
            return;
        }

        // The menu item's Tag carries the claim kind; a null claim tells the editor to create a
        // new one.
        OpenClaimWindow(
            null, (ClaimViewType)e.Item.Tag);
        Refresh();
    }

    private bool IsExistUpdatedPort()
    {
        if (sheetVM is not VoyageVM voyageVM)
        {
            return true;
        }

        return voyageVM.Items
            .ExistUpdatedPort();
    }

    private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!CheckItemSelected()) return;

        OpenClaimWindow(SelectedViewItem!.Item, SelectedViewItem.Type);
        Refresh();
    }

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (!CheckItemsSelected()) return;

        // ToList takes a snapshot first, because removing claims can change the grid's selection
        // while it is being enumerated.
        foreach (var viewItem in SelectedViewItems.ToList())
        {
            ViewModel.RemoveClaim(viewItem.Item);
        }

        Refresh();
    }

    private bool CheckItemsSelected()
    {
        if (!SelectedViewItems.Any())
        {
            WarningBox(Lang.SelectTargetFirst);
            return false;
        }

        return true;
    }

    private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
        var dataSource = ViewModel.GetPrintDataSource();
        OpenPrintDialog(this, dataSource);
    }

    private void TvClaim_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
    {
        if (!CheckItemSelected()) return;

        // In picker mode a double-click means "take this one": exactly the clicked row ends up
        // checked. With three rows and the second double-clicked, rows one and three are
        // unchecked, row two is checked, and the dialog closes with true.
        if (ViewModel.IsReadOnly)
        {
            foreach (var viewItem in ViewModel.Items)
            {
                viewItem.IsChecked = ReferenceEquals(viewItem, SelectedViewItem);
            }
            wClaimList.DialogResult = true;
        }
        else
        {
            OpenClaimWindow(
                SelectedViewItem!.Item, SelectedViewItem.Type);
            Refresh();
        }
    }

    private bool CheckItemSelected()
    {
        var selectedViewItem = SelectedViewItem;
        if (selectedViewItem is null)
        {
            WarningBox(Lang.SelectTargetFirst);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Sheet type and claim kind select one of four editors: voyage or time charter, each with an
    /// off-hire editor and an on-hire editor for every other claim kind.
    /// </summary>
    private void OpenClaimWindow(IClaimItem? claimItem, ClaimViewType claimType)
    {
        var sheetVM = this.sheetVM;
        switch (sheetVM)
        {
            case VoyageVM voyageVM:
                if (claimType is ClaimViewType.OffHire)
                {
                    OpenVoyageOffHireWindow(voyageVM, (OffHireItem?)claimItem);
                }
                else
                {
                    OpenVoyageOnHireClaimWindow(voyageVM, (OnHireClaimItem?)claimItem, claimType);
                }
                break;

            case TimeCharterVM timeCharterVM:
                // Time charter editors need a party type; a null one throws here before any window
                // opens.
                var charterPartyType = ViewModel.CharterPartyType ?? throw new InvalidOperationException();
                if (claimType is ClaimViewType.OffHire)
                {
                    OpenTimeCharterOffHireWindow(timeCharterVM, charterPartyType, (OffHireItem?)claimItem);
                }
                else
                {
                    OpenTimeCharterOnHireClaimWindow(timeCharterVM, charterPartyType, (OnHireClaimItem?)claimItem, claimType);
                }
                break;

            default:
                throw new InvalidOperationException();
        }
    }

    private void OpenVoyageOnHireClaimWindow(
        VoyageVM voyageVM, OnHireClaimItem? claimItem, ClaimViewType claimType)
    {
        // The editor gets a deep copy, so cancelling leaves the listed claim untouched. The flag
        // passed is true only when HasChanged is false.
        var vm = new VoyageOnHireClaimVM(
            voyageVM, ViewModel.Workbook, ViewModel.Vessel, claimType, (OnHireClaimItem?)claimItem?.DeepCopy(),
            ViewModel.HasChanged == false, isReadOnly: false);
        var window = OpenUniqueModalWindow(
            () => new OnHireClaimItemWindow(InitialPosition(), vm, currencyRateGetter));
        if (window is null) return;

        // A new claim is added whenever the editor returns a window. An existing claim is replaced
        // only when HasChanged is true; otherwise the listed claim stays as it was.
        if (claimItem is null)
        {
            ViewModel.AddClaim((OnHireClaimItem)window.ClaimItem!.DeepCopy()!);
        }
        else if (ViewModel.HasChanged == true)
        {
            ViewModel.ReplaceClaim(claimItem, (OnHireClaimItem)window.ClaimItem!.DeepCopy()!);
        }
    }

    private void OpenTimeCharterOnHireClaimWindow(
        TimeCharterVM timeCharterVM, CharterPartyType charterPartyType,
        OnHireClaimItem? claimItem, ClaimViewType claimType)
    {
        var vm = new TimeCharterOnHireClaimVM(
            timeCharterVM, ViewModel.Workbook, ViewModel.Vessel, charterPartyType, claimType,
            (OnHireClaimItem?)claimItem?.DeepCopy(), ViewModel.HasChanged == false, isReadOnly: false);
        var window = OpenUniqueModalWindow(
            () => new OnHireClaimItemWindow(InitialPosition(), vm, currencyRateGetter));
        if (window is null) return;

        if (claimItem is null)
        {
            ViewModel.AddClaim((OnHireClaimItem)window.ClaimItem!.DeepCopy()!);
        }
        else if (ViewModel.HasChanged == true)
        {
            ViewModel.ReplaceClaim(claimItem, (OnHireClaimItem)window.ClaimItem!.DeepCopy()!);
        }

        // A changed charter-out claim with average wind checked is also copied into the CHARTER_IN
        // claims, as a separate deep copy.
        if (ViewModel.HasChanged == true
            && charterPartyType == CharterPartyType.CHARTER_OUT
            && window.IsAverageWindChecked)
        {
            ViewModel.CopyTimeCharterInClaim(
                CharterPartyType.CHARTER_IN, (OnHireClaimItem)window.ClaimItem!.DeepCopy()!);
        }
    }

    private void OpenVoyageOffHireWindow(VoyageVM voyageVM, OffHireItem? offHireItem)
    {
        var vm = new VoyageOffHireVM(voyageVM, ViewModel.Workbook, ViewModel.Vessel,
            (OffHireItem?)offHireItem?.DeepCopy(), ViewModel.HasChanged == false, isReadOnly: false);
        var window = OpenUniqueModalWindow(
            () => new OffHireItemWindow(InitialPosition(), vm, this.currencyRateGetter));
        if (window is null) return;

        // Same add-or-replace rule as the on-hire editors, using the window's OffHireItem.
        if (offHireItem is null)
        {
            ViewModel.AddClaim((OffHireItem)window.OffHireItem!.DeepCopy()!);
        }
        else if (ViewModel.HasChanged == true)
        {
            ViewModel.ReplaceClaim(offHireItem, (OffHireItem)window.OffHireItem!.DeepCopy()!);
        }
    }

    private void OpenTimeCharterOffHireWindow(
        TimeCharterVM timeCharterVM, CharterPartyType charterPartyType, OffHireItem? offHireItem)
    {
        var vm = new TimeCharterOffHireVM(timeCharterVM, ViewModel.Workbook, ViewModel.Vessel, charterPartyType,
            (OffHireItem?)offHireItem?.DeepCopy(), ViewModel.HasChanged == false, isReadOnly: false);
        var window = OpenUniqueModalWindow(
            () => new OffHireItemWindow(InitialPosition(), vm, this.currencyRateGetter));
        if (window is null) return;

        if (offHireItem is null)
        {
            ViewModel.AddClaim((OffHireItem)window.OffHireItem!.DeepCopy()!);
        }
        else if (ViewModel.HasChanged == true)
        {
            ViewModel.ReplaceClaim(offHireItem, (OffHireItem)window.OffHireItem!.DeepCopy()!);
        }

        // Same charter-out to charter-in propagation as OpenTimeCharterOnHireClaimWindow, applied
        // to the off-hire result.
        if (ViewModel.HasChanged == true
            && charterPartyType == CharterPartyType.CHARTER_OUT
            && window.IsAverageWindChecked)
        {
            ViewModel.CopyTimeCharterInClaim(
                CharterPartyType.CHARTER_IN, (OffHireItem)window.OffHireItem!.DeepCopy()!);
        }
    }

    private void TvClaim_CustomCellAppearance(object? sender, CustomCellAppearanceEventArgs e)
    {
        var property = e.KnownProperty();
        // Only the foreground property is customised, and only for rows that resolve to a
        // ClaimViewItem.
        if (property == TextBlock.ForegroundProperty
            && gClaim.GetRow(e.RowHandle) is ClaimViewItem viewItem)
        {
            SetCellForeground(e, viewItem);
        }
    }

    private void SetCellForeground(CustomCellAppearanceEventArgs e, ClaimViewItem viewItem)
    {
        // Rows with a claim are dark gray when its calculation has no make-up warnings and use the
        // warning brush when it has one or more; rows without a claim are gray.
        if (viewItem.HasItem() && viewItem.Item is not null)
        {
            e.SetForeground(viewItem.Item.CalculationResultError.MakeUpWarnings.Count == 0 ? DarkGray : WarningBrushes);
        }
        else
        {
            e.SetForeground(Gray);
        }
        // Marks the brush as handled so the grid uses the colour set above.
        e.HandleCellBrush = true;
    }

    /// <summary>
    /// Any type other than CHARTER_IN or CHARTER_OUT yields null, and that null is passed on as the
    /// copy window's party type.
    /// </summary>
    private static CharterPartyType? GetOpposite(CharterPartyType type)
    {
        if (type == CharterPartyType.CHARTER_IN)
        {
            return CharterPartyType.CHARTER_OUT;
        }
        else if (type == CharterPartyType.CHARTER_OUT)
        {
            return CharterPartyType.CHARTER_IN;
        }
        return null;
    }

    /// <summary>
    /// Only OffHireItem and OnHireClaimItem can be copied; a null input or any other type falls
    /// through to the exception. The new GUID LocalId keeps copies distinct from their source.
    /// </summary>
    private static IClaimItem? CopyIClaimItem(IClaimItem? claimItem)
    {
        IClaimItem newClaimItem;
        if (claimItem is OffHireItem offHireItem)
        {
            newClaimItem = (OffHireItem)offHireItem.DeepCopy()!;
        }
        else if (claimItem is OnHireClaimItem onHireClaimItem)
        {
            newClaimItem = (OnHireClaimItem)onHireClaimItem.DeepCopy()!;
        }
        else
        {
            throw new InvalidOperationException(); // OffHire と OnHire 以外は無し
        }
        newClaimItem.LocalId = Guid.NewGuid().ToString();
        return newClaimItem;
    }
}
