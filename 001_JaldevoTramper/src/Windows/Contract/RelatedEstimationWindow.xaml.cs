/*
 * A dialog for viewing and editing the estimation sheets related to a contract. Load builds the
 * view model behind a waiting indicator, and the private constructor then binds it as the
 * DataContext. Toolbar handlers open the selected sheet, add one picked from an estimation list
 * window, remove the selected row, or refresh after an unsaved-changes prompt. Grid handlers
 * format multi-valued and money columns, merge workbook-name cells and shade some rows by
 * ApplyDays. RelatedEstimationSheetIds reads through to the view model's Items.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.Tramper.Windows.Estimation;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class RelatedEstimationWindow : BaseWindow
    {
        /// <summary>
        /// Kept so the Add handler can preset the vessel filter from the contract's charter party.
        /// </summary>
        private readonly IContract contract;

        private RelatedEstimationListVM ViewModel
        {
            get
            {
                // Valid only once the constructor has assigned the view model.
                return (RelatedEstimationListVM)DataContext;
            }
        }

        private EstimationSheetItem SelectedSheet
        {
            get
            {
                // Prefers the grid's current item and falls back to the selected item. It is null
                // when neither exists, which every caller checks before use.
                return (EstimationSheetItem)(gcEstimation.CurrentItem ?? gcEstimation.SelectedItem);
            }
        }

        public List<int> RelatedEstimationSheetIds
        {
            get
            {
                return ViewModel.Items;
            }
        }

        public static RelatedEstimationWindow Load(WindowPosition windowPosition, IContract contract, List<int> relatedEstimationSheetIds, List<int> originRelatedEstimationSheetIds, bool isReadOnly)
        {
            // The view model is loaded inside ShowWaiting, so a waiting indicator shows during the
            // load. The window is built only after the load returns.
            var viewModel = DialogExtension.ShowWaiting(windowPosition, () => CreateViewModel(contract, relatedEstimationSheetIds, originRelatedEstimationSheetIds, isReadOnly));
            return new RelatedEstimationWindow(windowPosition, contract, viewModel);
        }

        private static RelatedEstimationListVM CreateViewModel(IContract contract, List<int> relatedEstimationSheetIds, List<int> originRelatedEstimationSheetIds, bool isReadOnly)
        {
            var viewModel = new RelatedEstimationListVM(contract, isReadOnly);
            viewModel.Load(relatedEstimationSheetIds, originRelatedEstimationSheetIds);
            return viewModel;
        }

        /// <summary>
        /// Private, so windows are created only through Load, which supplies an already loaded view
        /// model.
        /// </summary>
        private RelatedEstimationWindow(WindowPosition windowPosition, IContract contract, RelatedEstimationListVM viewModel)
        {
            InitializeComponent();
            this.contract = contract;
            DataContext = viewModel;
            // Runs after InitializeComponent so the window exists. A null position leaves the
            // default placement.
            windowPosition?.Load(this);
        }

        private void BbiOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenSelectedSheet();
        }

        /// <summary>
        /// Shared by the Open button, row double-click and the Enter key, so all three give the
        /// same warning when nothing is selected.
        /// </summary>
        private void OpenSelectedSheet()
        {
            var sheet = SelectedSheet;
            if (sheet == null)
            {
                ShowWarn(Properties.Resources.WorkbookNotSelectedWarn);
                return;
            }
            // The sheet is opened by its workbook seq and sheet seq, with the enclosing Window as
            // the ancestor.
            EstimationOpenHelper.Open(sheet.WorkbookSeq, sheet.Seq, ancestorFrom<Window>(this), null);
        }

        private void BbiRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The prompt appears only when unsaved values exist. Comparing to true treats a null
            // dialog result as a refusal.
            if (!ViewModel.ContainUnSaveValue || ShowWarnMessageBox(Properties.Resources.WarnMessageUpdateUnsaved) == true)
            {
                ViewModel.RefreshList();
            }
        }

        private void BbiAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The position is taken before the waiting dialog is shown.
            var windowPosition = this.GetOwnerlessWindowPosition();
            var searchOption = new EstimationSearchOption();
            var vesselData = contract.CharterParty?.GetVesselData();
            // With no charter party or no vessel data, the vessel filter is set to null rather
            // than skipped.
            searchOption.SetVessel(vesselData == null ? null : IMOnoToNameConverter.Convert(vesselData));
            var window = DialogExtension.ShowWaiting(this, () => EstimationListWindow.Load(windowPosition, searchOption, false, true));
            // The callback runs once the modal window closes. A sheet is added only if one was
            // chosen.
            window.ShowModal(() =>
            {
                var sheet = window.SelectedSheet;
                if (sheet != null)
                {
                    ViewModel.Add(sheet);
                }
            });
        }

        private void BbiRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            var sheet = SelectedSheet;
            if (sheet == null)
            {
                ShowWarn(Properties.Resources.WorkbookNotSelectedWarn);
                return;
            }
            ViewModel.Remove(sheet);
        }

        private void GcEstimation_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Options are read once per cell event and used only by the money columns.
            var options = GeneralOptions.Acquire();
            var accounts = e.Value as IEnumerable<string>;
            if (e.Column == gcAccount)
            {
                if (accounts == null)
                {
                    return;
                }
                // Duplicates are dropped, so the values A, B, A display as "A / B". A null value
                // keeps the grid's default text.
                e.DisplayText = string.Join(" / ", accounts.Distinct());
                return;
            }
            if (e.Column == gcCargo)
            {
                var laycanSheet = e.GetRow() as EstimationSheetItem;
                // Laycan-style sheets show a fixed Laycan label in place of their cargo list.
                if (laycanSheet != null && laycanSheet.Style == EstimationStyle.Laycan)
                {
                    e.DisplayText = "Laycan入力";
                    return;
                }
                var cargoes = e.Value as IEnumerable<string>;
                if (cargoes == null)
                {
                    return;
                }
                e.DisplayText = string.Join(" / ", cargoes.Distinct());
                return;
            }
            if (e.Column == gcLoadingOrDeliveryPort || e.Column == gcDischargingOrRedeliveryPort)
            {
                var ports = e.Value as IEnumerable<IPortDescriptor>;
                if (ports == null)
                {
                    return;
                }
                // Names are deduplicated after conversion, so two port descriptors with the same
                // name show once.
                e.DisplayText = string.Join(" / ", ports.Select(port => port.GetName(false, false)).Distinct());
                return;
            }
            if (e.Column == gcCbase)
            {
                var sheet = e.GetRow() as EstimationSheetItem;
                // Time charter rows keep the default text in the Cbase and Hire columns. Profit is
                // formatted for every style.
                if (sheet == null || sheet.Style == EstimationStyle.TimeCharter)
                {
                    return;
                }
                e.DisplayText = LocalOption.GetProfitDisplayText(sheet.Cbase, sheet.CbaseCurrencyType, options.DisplayUnitOfMoney, options.ShouldDisplayDecimal, true);
                return;
            }
            if (e.Column == gcHire)
            {
                var sheet = e.GetRow() as EstimationSheetItem;
                if (sheet == null || sheet.Style == EstimationStyle.TimeCharter)
                {
                    return;
                }
                e.DisplayText = LocalOption.GetProfitDisplayText(sheet.PerHire, sheet.PerHireCurrencyType, options.DisplayUnitOfMoney, options.ShouldDisplayDecimal, true);
                return;
            }
            if (e.Column == gcProfit)
            {
                var sheet = e.GetRow() as EstimationSheetItem;
                if (sheet == null)
                {
                    return;
                }
                e.DisplayText = LocalOption.GetProfitDisplayText(sheet.Profit, sheet.ProfitCurrencyType, options.DisplayUnitOfMoney, options.ShouldDisplayDecimal, true);
            }
        }

        private void TvEstimation_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            OpenSelectedSheet();
        }

        private void TvEstimation_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                OpenSelectedSheet();
            }
        }

        private void TvEstimation_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Only the workbook-name column takes part in merging.
            if (e.Column != gcWorkbookName)
            {
                return;
            }

            var fromSheet = gcEstimation.GetRow(e.RowHandle1) as EstimationSheetItem;
            if (fromSheet == null)
            {
                return;
            }

            var toSheet = gcEstimation.GetRow(e.RowHandle2) as EstimationSheetItem;
            if (toSheet == null)
            {
                return;
            }

            // Adjacent rows merge only when they share a WorkbookSeq, so two workbooks with equal
            // names stay separate. Handled stops the grid's default equal-value merging.
            e.Merge = fromSheet.WorkbookSeq == toSheet.WorkbookSeq;
            e.Handled = true;
        }

        private void TvEstimation_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != TextBlock.BackgroundProperty)
            {
                return;
            }

            // Only odd row handles are shaded. Handle 3 passes, handle 4 returns, and in C# -1 % 2
            // is -1, so negative handles return too.
            if (e.RowHandle % 2 != 1)
            {
                return;
            }

            var focusedSheet = gcEstimation.GetRow(gcEstimation.View.FocusedRowHandle) as EstimationSheetItem;
            var currentSheet = gcEstimation.GetRow(e.RowHandle) as EstimationSheetItem;
            // Rows whose ApplyDays matches the focused row keep the default background. This
            // includes the case where both values are null.
            if (focusedSheet?.ApplyDays == currentSheet?.ApplyDays)
            {
                return;
            }

            // An opaque custom colour is applied. Handled keeps it from being overridden.
            e.Background = ColorExtension.ConvertFromArgb(255, 220, 220, 195);
            e.Handled = true;
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window with that result.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void WRelatedEstimation_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape closes the window without assigning DialogResult.
                Close();
            }
        }
    }
}
