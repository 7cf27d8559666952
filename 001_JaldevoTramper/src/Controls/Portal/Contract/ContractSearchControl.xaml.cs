/*
 * Drives a contract search screen. Editor events in the search panel are copied into a
 * ContractSearchVM, which holds the query, while a grid shows the results and a resizable preview
 * column sits beside it. Grid commands (new, open, delete, send, print) first raise a public event
 * with a command parameter. Only when no subscriber marks that parameter Handled does the control
 * run its own default, such as opening a contract window or building an XtraReport.
 * InitializeViewModel must be called before any handler that touches the view model or folder VM,
 * since both fields stay null until then.
 */
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Controls.Search;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Windows.Contract;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraReports.UI;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Contract
{
    public partial class ContractSearchControl : UserControl
    {
        /// <summary>
        /// Shared by the Enter, popup-close and port-selection handlers. Wrapped is true, so moving
        /// past the last focusable element continues at the first instead of stopping.
        /// </summary>
        private static readonly TraversalRequest nextDirection =
            new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Both stay null until InitializeViewModel. The search handlers write into viewModel, and
        /// the new-contract path asks folderVM for a folder by contract type.
        /// </summary>
        private ContractSearchVM viewModel;
        private ContractFolderVM folderVM;

        /// <summary>
        /// Each command event is raised with the parameter extracted from the source event args. A
        /// subscriber that sets Handled suppresses the control's own default action for that
        /// command.
        /// </summary>
        public event CommandEventHandler NewContractClick;
        public event CommandEventHandler OpenContractClick;
        public event CommandEventHandler DeleteContractClick;
        public event CommandEventHandler SendContractClick;
        public event CommandEventHandler SendContractMainTermClick;
        public event CommandEventHandler PrintContractClick;
        public event CommandEventHandler PrintContractMainTermClick;

        #region SelectedContract

        /// <summary>
        /// Prefers the grid's focused row and falls back to CurrentItem, so the single-item
        /// properties below follow focus while the plural ones use the full multi-selection. Null
        /// when neither is set.
        /// </summary>
        private ContractItem SelectedContract => (ContractItem)(gContract.GetFocusedRow() ?? gContract.CurrentItem);
        private IEnumerable<ContractItem> SelectedContracts => gContract.SelectedItems.Cast<ContractItem>();

        public int? SelectedContractId => SelectedContract?.Id;

        public string SelectedContractName => SelectedContract?.Name;

        public ContractType? SelectedContractType => SelectedContract?.Type;

        public ContractDetailType? SelectedContractDetailType => SelectedContract?.DetailType;

        public ContractCharterType? SelectedContractCharterType => SelectedContract?.CharterType;

        /// <summary>
        /// Distinct drops repeated ids, so a delete request never lists the same contract twice.
        /// The sequence is lazy, so each enumeration reflects the selection at that moment.
        /// </summary>
        public IEnumerable<int> SelectedContractIds => gContract.SelectedItems.Cast<ContractItem>().Select(item => item.Id).Distinct();

        public IEnumerable<string> SelectedContractNames => gContract.SelectedItems.Cast<ContractItem>().Select(item => item.Name).Distinct();

        #endregion

        public ContractSearchControl()
        {
            InitializeComponent();

            // In the designer nothing beyond InitializeComponent runs, so neither the saved layout
            // nor the preview column state is applied there.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                LoadLayout();

                // ShowPreview or HidePreview is called directly here because the IsVisiblePreview
                // change callback fires only when the value changes. Left at its default of true,
                // the callback would never size the column.
                if (IsVisiblePreview)
                    ShowPreview();
                else
                    HidePreview();
            }
        }

        /// <summary>
        /// The control does not create these view models itself, so this must run before the user
        /// edits a search field or starts a new contract.
        /// </summary>
        public void InitializeViewModel(ContractSearchVM vm, ContractFolderVM folderVM)
        {
            viewModel = vm;
            this.folderVM = folderVM;
        }

        private void LoadLayout()
        {
            // Restore and save use the same layout name, so the layout written by SaveLayout is
            // the one the next constructed control restores.
            gContract.RestoreDefaultLayout(StringRes.DefaultContractSearchLayoutName);
        }

        public void SaveLayout()
        {
            gContract.SaveLayoutAsDefault(StringRes.DefaultContractSearchLayoutName);
        }

        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any search editor acts like Tab and moves focus to the next element,
            // wrapping at the end. Keys from sources that are not editors are ignored.
            if (e.Key == Key.Enter && e.OriginalSource is BaseEdit editor)
                editor.MoveFocus(nextDirection);
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ClearSearchParameter();
        }

        private void CbeContractType_SelectedContractTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // Dispatcher.Invoke runs the assignment synchronously on the application's UI thread.
            // The nullable cast accepts null, so clearing the combo clears the contract type
            // filter.
            Application.Current.Dispatcher.Invoke(() =>
            {
                viewModel.ContractType = (ContractType?)e.NewValue;
            });
        }

        private void CbeContractType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // The two controls passed are this editor's neighbours in a keyboard chain. The chain
            // runs through the type combos and the name box, and on the date side through the CP,
            // lay and cancel ranges. deCancelDateEnd links back to cbeContractType, closing it
            // into a loop.
            cbeContractType.MoveFocusPreviewKeyDownEvent(e, deCancelDateEnd, cbeContractCharterType);
        }

        private void CbeContractCharterType_SelectedContractCharterTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                viewModel.CharterType = (ContractCharterType?)e.NewValue;
            });
        }

        private void CbeContractCharterType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            cbeContractCharterType.MoveFocusPreviewKeyDownEvent(e, cbeContractType, cbeDetailType);
        }

        private void CbeDetailType_SelectedContractDetailTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                viewModel.DetailType = (ContractDetailType?)e.NewValue;
            });
        }

        private void CbeDetailType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            cbeDetailType.MoveFocusPreviewKeyDownEvent(e, cbeContractCharterType, teContractName);
        }

        private void TeContractName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Name, account, vessel and cargo text is pushed only when the box loses focus, so the
            // view model gets the finished text rather than every keystroke.
            Application.Current.Dispatcher.Invoke(() => { viewModel.Name = (string)teContractName.EditValue; });
        }

        private void CbeAccountSearchType_SelectedAccountSearchTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                viewModel.AccountSearchType = (AccountSearchType)e.NewValue;
            });
        }

        private void TeAccount_LostFocus(object sender, RoutedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() => { viewModel.Account = (string)teAccount.EditValue; });
        }

        private void TeVesselName_LostFocus(object sender, RoutedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() => { viewModel.VesselName = (string)teVesselName.EditValue; });
        }

        private void TeCargo_LostFocus(object sender, RoutedEventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() => { viewModel.Cargo = (string)teCargo.EditValue; });
        }

        private void PeLoadingOrDeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only IPort values are applied; a null or other value leaves the view model's
            // previous port in place. A CustomPort keeps focus in the editor, and any other port
            // advances focus with wrapping.
            if (e.NewValue is IPort port)
            {
                Application.Current.Dispatcher.Invoke(() => { viewModel.LoadingOrDeliveryPort = port; });

                if (port is not CustomPort)
                    peLoadingOrDeliveryPort.MoveFocus(nextDirection);
            }
        }

        private void PeDischargingOrRedeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is IPort port)
            {
                Application.Current.Dispatcher.Invoke(() => { viewModel.DischargingOrRedeliveryPort = port; });

                if (port is not CustomPort)
                    peDischargingOrRedeliveryPort.MoveFocus(nextDirection);
            }
        }

        private void DeCpDateStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The IsLoaded check drops value changes raised before the date editor has loaded.
            // They are never written to the view model, which may still be null before
            // InitializeViewModel.
            if (deCpDateStart.IsLoaded)
                Application.Current.Dispatcher.Invoke(() => { viewModel.CpDateStart = (DateTime?)e.NewValue; });
        }

        private void DeCpDateStart_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            deCpDateStart.MoveFocusPreviewKeyDownEvent(e, peDischargingOrRedeliveryPort, deCpDateEnd);
        }

        private void DeCpDateEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (deCpDateEnd.IsLoaded)
                Application.Current.Dispatcher.Invoke(() => { viewModel.CpDateEnd = (DateTime?)e.NewValue; });
        }

        private void DeCpDateEnd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            deCpDateEnd.MoveFocusPreviewKeyDownEvent(e, deCpDateStart, deLayDateStart);
        }

        private void DeLayDateStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (deLayDateStart.IsLoaded)
                Application.Current.Dispatcher.Invoke(() => { viewModel.LayDateStart = (DateTime?)e.NewValue; });
        }

        private void DeLayDateStart_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            deLayDateStart.MoveFocusPreviewKeyDownEvent(e, deCpDateEnd, deLayDateEnd);
        }

        private void DeLayDateEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (deLayDateEnd.IsLoaded)
                Application.Current.Dispatcher.Invoke(() => { viewModel.LayDateEnd = (DateTime?)e.NewValue; });
        }

        private void DeLayDateEnd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            deLayDateEnd.MoveFocusPreviewKeyDownEvent(e, deLayDateStart, deCancelDateStart);
        }

        private void DeCancelDateStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (deCancelDateStart.IsLoaded)
                Application.Current.Dispatcher.Invoke(() => { viewModel.CancelDateStart = (DateTime?)e.NewValue; });
        }

        private void DeCancelDateStart_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            deCancelDateStart.MoveFocusPreviewKeyDownEvent(e, deLayDateEnd, deCancelDateEnd);
        }

        private void DeCancelDateEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (deCancelDateEnd.IsLoaded)
                Application.Current.Dispatcher.Invoke(() => { viewModel.CancelDateEnd = (DateTime?)e.NewValue; });
        }

        private void DeCancelDateEnd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            deCancelDateEnd.MoveFocusPreviewKeyDownEvent(e, deCancelDateStart, cbeContractType);
        }

        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // After any popup editor closes, focus moves on so keyboard entry continues with the
            // next field.
            if (sender is PopupBaseEdit popupEdit)
                popupEdit.MoveFocus(nextDirection);
        }

        private async void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A disabled control raises no open event and runs no default open.
            if (!IsEnabled)
                return;

            // Grid ItemClick 대응
            if (sender == btnOpenRowItem)
                await Task.Delay(100);

            // Row-item clicks reach this point on a later dispatcher turn, after the delay.
            // Toolbar clicks get here immediately.
            RaiseOpenEvent(e);
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsEnabled)
            {
                // Subscribers see the parameter first. When none handles it,
                // HandleDeleteContractEvent deletes the whole multi-selection after a
                // confirmation.
                var commandParam = e.ExtractCommandParameter();

                DeleteContractClick?.Invoke(sender, commandParam);

                if (!commandParam.Handled)
                    HandleDeleteContractEvent();
            }
        }

        private void CbeStatus_SelectedStepTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            // Both flags skip changes raised while the control is still being built or loaded,
            // when viewModel may not be set.
            if (IsInitialized && IsLoaded)
                Application.Current.Dispatcher.Invoke(() => { viewModel.StepType = (ContractStepType?)e.NewValue; });
        }

        /// <summary>
        /// Only three column groups get custom text, and every other column keeps the grid's
        /// default display. Each branch returns after handling its column, so later checks are
        /// skipped.
        /// </summary>
        private void GContract_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;
            ContractItem item;

            if (column == gcContractType && e.GetRow() is ContractItem itemContractType)
            {
                item = itemContractType;

                // Shows the type description and the charter type description side by side,
                // separated by a space.
                if (item != null)
                    e.DisplayText = $"{item.Type.ToDescription()} {item.CharterType.ToDescription()}";

                return;
            }

            if (column == gcCargo)
            {
                // Repeated entries collapse: cargos {"Coal", "Coal", "Iron"} display as "Coal,
                // Iron". A value that is not a string sequence keeps the default text.
                if (e.Value is IEnumerable<string> cargos)
                    e.DisplayText = string.Join(", ", cargos.Distinct());

                return;
            }

            if (column == gcLoadingOrDeliveryPort || column == gcDischargingOrRedeliveryPort)
            {
                if (e.Value is IEnumerable<IPortDescriptor> ports)
                    e.DisplayText = string.Join(", ", ports.Select(p => p.ToPortFullName()).Distinct());

                return;
            }
        }

        private void TvContract_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // The grid's own sorting is turned off. The sort order lives in the view model and
            // shows only through the header sort images.
            e.Handled = true;
            e.AllowSorting = false;

            // Clicks cycle a column through three states. Unsorted goes to descending, descending
            // goes to ascending, and ascending clears the image and resets the view model to the
            // default ContractOrderField, descending.
            if (e.Column.GetSortImage() == ImageRes.SortAscending)
            {
                e.Column.SetSortImage(null);
                viewModel.SetSortDescriptor(default(ContractOrderField), OrderDirection.Desc);
                return;
            }

            // The cast requires the clicked column's Tag to hold a ContractOrderField.
            var orderField = (ContractOrderField)e.Column.Tag;
            var orderDirection = e.Column.GetSortImage() == ImageRes.SortDescending ? OrderDirection.Asc : OrderDirection.Desc;
            var sortImage = orderDirection == OrderDirection.Asc ? ImageRes.SortAscending : ImageRes.SortDescending;

            // Clearing every other column's image leaves at most one header showing a sort arrow,
            // matching the single sort descriptor sent to the view model.
            foreach (var column in gContract.Columns)
                column.SetSortImage(column == e.Column ? sortImage : null);

            viewModel.SetSortDescriptor(orderField, orderDirection);
        }

        private void TvContract_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Double-click and Enter in the grid take the same path as the open button, but
            // without the delay.
            if (IsEnabled)
                RaiseOpenEvent(e);
        }

        private void TvContract_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && IsEnabled)
                RaiseOpenEvent(e);
        }

        private bool CheckItemSelected()
        {
            // Shows a status message and returns false when no row is focused or current; callers
            // stop on false.
            if (SelectedContractId is null)
            {
                MessageBoxExtension.ShowMessageStatus(this, StringRes.MsgItemUnselected);
                return false;
            }

            return true;
        }

        private void RaiseOpenEvent(EventArgs sourceEventArgs)
        {
            var parameter = sourceEventArgs.ExtractCommandParameter();

            // Open passes this control as sender, while delete, print and send pass the original
            // sender through.
            OpenContractClick?.Invoke(this, parameter);

            if (!parameter.Handled)
                HandleOpenContractEvent();
        }

        private void BtnMainTermPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsEnabled)
            {
                var commandParam = e.ExtractCommandParameter();

                PrintContractMainTermClick?.Invoke(sender, commandParam);

                // The main-term buttons pass false and the contract buttons pass true. The flag
                // reaches CreatePaging as showRecap.
                if (!commandParam.Handled)
                    HandlePrintContractEvent(false);
            }
        }

        private void BtnMainTermSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsEnabled)
            {
                var commandParam = e.ExtractCommandParameter();

                SendContractMainTermClick?.Invoke(sender, commandParam);

                if (!commandParam.Handled)
                    HandleSendContractEvent(false);
            }
        }

        private void BtnContractSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsEnabled)
            {
                var commandParam = e.ExtractCommandParameter();

                SendContractClick?.Invoke(sender, commandParam);

                if (!commandParam.Handled)
                    HandleSendContractEvent(true);
            }
        }

        private void BtnContractPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsEnabled)
            {
                var commandParam = e.ExtractCommandParameter();

                PrintContractClick?.Invoke(sender, commandParam);

                if (!commandParam.Handled)
                    HandlePrintContractEvent(true);
            }
        }

        private void BtnNewSingleVc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The four new-contract buttons differ only in the contract type and detail type pair
            // they pass.
            OpenNewContract(e, ContractType.VoyageCharter, ContractDetailType.SingleVoyage);
        }

        private void BtnNewMultiVc_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenNewContract(e, ContractType.VoyageCharter, ContractDetailType.MultiVoyage);
        }

        private void BtnNewSingleTc_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenNewContract(e, ContractType.TimeCharter, ContractDetailType.SingleVoyage);
        }

        private void BtnNewMultiTc_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenNewContract(e, ContractType.TimeCharter, ContractDetailType.MultiVoyage);
        }

        private void OpenNewContract(ItemClickEventArgs e, ContractType contractType, ContractDetailType detailType)
        {
            var parameter = e.ExtractCommandParameter();

            NewContractClick?.Invoke(this, parameter);

            if (!parameter.Handled)
                Dispatcher.BeginInvoke(new Action(() => HandleNewContractEvent(contractType, detailType)), DispatcherPriority.ApplicationIdle);
        }

        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            HidePreview();
            ViewUtilities.RefreshAndUpdateLayout(ucPreview);
        }

        private void HidePreview()
        {
            // Setting false fires the change callback when the value changes. That runs
            // HidePreview once more, with the same result, before the widths below are set.
            IsVisiblePreview = false;

            // Setting MaxWidth as well as Width to 0 keeps the column from being widened while
            // hidden.
            cdPreview.MaxWidth = 0;
            cdPreview.Width = new GridLength(0);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ViewUtilities.RefreshAndUpdateLayout(ucPreview);
            ShowPreview();
        }

        private void ShowPreview()
        {
            // The cap equals PreviewWidth's default, so a fresh control opens the preview at that
            // width until the user resizes it.
            cdPreview.MaxWidth = 1994;
            cdPreview.Width = new GridLength(PreviewWidth);

            IsVisiblePreview = true;
        }

        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // While hidden the border's zero width is not recorded, so PreviewWidth keeps the last
            // visible width for the next ShowPreview.
            if (!bPreview.IsVisible)
                return;

            // Setting PreviewWidth fires OnPreviewWidthChanged, which copies the width into the
            // column while the preview is visible.
            PreviewWidth = bPreview.ActualWidth;
        }

        /// <summary>
        /// Defaults to true, so the preview shows. Outside the designer, a change calls ShowPreview
        /// or HidePreview through the callback.
        /// </summary>
        public static readonly DependencyProperty IsVisiblePreviewProperty =
            DependencyProperty.Register(
                name: nameof(IsVisiblePreview),
                propertyType: typeof(bool),
                ownerType: typeof(ContractSearchControl),
                typeMetadata: new PropertyMetadata(true, OnIsVisiblePreviewChanged));

        public bool IsVisiblePreview
        { 
            get => (bool)GetValue(IsVisiblePreviewProperty); 
            set => SetValue(IsVisiblePreviewProperty, value);
        }

        public static readonly DependencyProperty PreviewWidthProperty =
            DependencyProperty.Register(
                name: nameof(PreviewWidth),
                propertyType: typeof(double),
                ownerType: typeof(ContractSearchControl),
                typeMetadata: new PropertyMetadata(1994.0, OnPreviewWidthChanged));

        public double PreviewWidth 
        { 
            get => (double)GetValue(PreviewWidthProperty); 
            set => SetValue(PreviewWidthProperty, value);
        }

        private static void OnIsVisiblePreviewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ContractSearchControl control && !DesignerProperties.GetIsInDesignMode(control))
            {
                if ((bool)e.NewValue)
                    control.ShowPreview();
                else
                    control.HidePreview();
            }
        }

        private static void OnPreviewWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ContractSearchControl control && !DesignerProperties.GetIsInDesignMode(control))
            {
                // A width set while hidden is stored but not applied; ShowPreview reads it later.
                if (control.IsVisiblePreview)
                    control.cdPreview.Width = new GridLength((double)e.NewValue);
            }
        }

        private void HandleNewContractEvent(ContractType contractType, ContractDetailType detailType)
        {
            // The new window is ownerless and positioned from this control's window. folderVM must
            // already be set by InitializeViewModel for the IContractWindow branch.
            var positionInfo = this.FindWindow().CreateNextOwnerlessWindowPosition();
            var window = WindowFactory.CreateContractWindow
                    (UserContext.Get(), contractType, detailType, positionInfo);

            if (window is IContractWindow contractWindow)
                contractWindow.InitializeContractFolderVM(folderVM.ContractTypeFolderVMByContractType(contractType));

            window.Show();
        }

        public void ShowContractWindow(ContractType contractType, int contractId)
        {
            WindowFactory.ShowContractWindow
                (UserContext.Get(), contractType, contractId, positionInfo: this.FindWindow().CreateNextOwnerlessWindowPosition());
        }

        private void HandleOpenContractEvent()
        {
            if (!CheckItemSelected())
                return;

            // Id and type come from the same selected row, so once CheckItemSelected has passed,
            // the type is read from a non-null row.
            ShowContractWindow(SelectedContractType.Value, SelectedContractId.Value);
        }

        private void HandleDeleteContractEvent()
        {
            // Ids are materialised once, so the confirmation, the delete call and the later
            // lookups all use the same set. An empty selection does nothing.
            var selectedContractIds = SelectedContractIds.ToList();

            if (!selectedContractIds.Any())
                return;

            if (this.ConfirmNo(StringRes.QConfirmDeleteMultipleContract) == false)
                return;

            // The selected rows are copied before deleting, so failed ids can still be mapped back
            // to contract names afterwards.
            var selectedContracts = SelectedContracts.ToList();

            var failedList = viewModel.DeleteContractWithResult(selectedContractIds);
            // Only entries whose Result reports failure count. Successful deletions show nothing
            // here.
            var filteredFailList = failedList.Where(r => r.Result.IsFailure == true).ToList();

            if (filteredFailList.Any())
            {
                // With one selected row, the first failure's message appears in a plain error box
                // instead of the result popup.
                if (selectedContracts.Count == 1)
                {
                    MessageBoxExtension.ShowMessageError(this, filteredFailList[0].Result.ErrorMsg());
                    return;
                }

                // Each failure is paired with the name of the selected contract whose Id equals
                // its ProcessedId. The popup lists name and error per row, and its title carries
                // the failure count.
                var itemSource = filteredFailList.Select(item =>
                {
                    var selectedItem = selectedContracts.First(contract => contract.Id == item.ProcessedId);

                    return (
                        ItemName: selectedItem == null ? null : selectedItem.Name,
                        ErrorMessage: item.Result.ErrorMsg()
                    );
                }).ToList();

                ScreenExtension.ShowDeleteResultPopup(this, itemSource, StringRes.PopupTitleDeleteErrorResult(filteredFailList.Count()));
                return;
            }
        }

        private void HandleSendContractEvent(bool showRecap)
        {
            var owner = this.FindWindow();

            // The report is built under the owner window's waiting display. Null means the control
            // was disabled or no voyage or time charter contract was selected, and then nothing is
            // sent.
            var report = owner.ShowWaiting(() => GetContractReport(showRecap));

            if (report != null)
            {
                var subjectName = MakeEmailSubjectName();

                ReportExtension.SendContractReport(owner, report, subjectName);
            }

            string MakeEmailSubjectName()
            {
                // The subject is "Voyage Charter Contract" or "Time Charter Contract".
                // GetContractReport returns a report only for those two types, so this is reached
                // only with one of them selected.
                switch (SelectedContractType)
                {
                    case ContractType.VoyageCharter:
                        return string.Format("{0} Contract", "Voyage Charter");
                    case ContractType.TimeCharter:
                        return string.Format("{0} Contract", "Time Charter");
                    default:
                        throw new InvalidOperationException();
                }
            }
        }

        private void HandlePrintContractEvent(bool showRecap)
        {
            var owner = this.FindWindow();

            var report = owner.ShowWaiting(() => GetContractReport(showRecap));

            // Pages open in the owner window; a null report opens nothing.
            if (report != null)
                owner.OpenReportPages(report);
        }

        /// <summary>
        /// Returns null when the control is disabled or the selected type is neither voyage nor
        /// time charter, which includes having no selection. Otherwise SelectedContractId comes
        /// from the same selected row and is non-null.
        /// </summary>
        private XtraReport GetContractReport(bool showRecap)
        {
            if (!IsEnabled)
                return null;

            if (SelectedContractType == ContractType.VoyageCharter)
            {
                // The contract view model is opened with OpenType.ReferTo only to build pages. It
                // is disposed when the branch returns, after CreatePaging has produced the report.
                using var vm = new VoyageCharterContractVM();

                vm.Open(SelectedContractId.Value, OpenType.ReferTo);

                return vm.CreatePaging(showRecap);
            }

            if (SelectedContractType == ContractType.TimeCharter)
            {
                using var vm = new TimeCharterContractVM();

                vm.Open(SelectedContractId.Value, OpenType.ReferTo);

                return vm.CreatePaging(showRecap);
            }

            return null;
        }
    }
}
