/*
 * Code-behind for a WPF user control that lists contracts in a DevExpress grid, next to a folder
 * tree, a search form and a preview pane whose width can be changed. Edits in the search form are
 * passed on to a ContractListVM, which holds the rows, the search criteria, the sort order and the
 * folder operations. InitializeViewModel must run before any handler that uses the view model.
 * Each toolbar command first raises a public event with a CargoEventArgs, and the control's own
 * handling (opening windows, deleting, printing, mailing) runs only when no subscriber sets
 * Handled. The grid layout and the preview width and visibility are read from the registry in the
 * constructor and written back by SaveLayout.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types.Contract;
using DevExpress.XtraReports.UI;
using AppDataTypes = Jaldevo.App.Data;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Core;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.App;
using Jaldevo.App.Global;
using Jaldevo.App.Controls;
using System.ComponentModel;

namespace Jaldevo.Tramper.Controls.Portal
{
    using ViewModel = Jaldevo.Tramper.ViewModel.Contract;
    /// <summary>
    /// ContractListControl.xaml etkileşim mantığı
    /// </summary>
    public partial class ContractListControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Dependency properties so XAML can bind to these flags; all three default to true until
        /// something sets them.
        /// </summary>
        public static readonly System.Windows.DependencyProperty AllowFolderTabProperty =
            System.Windows.DependencyProperty.Register(nameof(AllowFolderTab), typeof(bool), typeof(ContractListControl), new System.Windows.PropertyMetadata(true));

        public static readonly System.Windows.DependencyProperty AllowSearchTabProperty =
            System.Windows.DependencyProperty.Register(nameof(AllowSearchTab), typeof(bool), typeof(ContractListControl), new System.Windows.PropertyMetadata(true));

        /// <summary>
        /// The constructor overwrites this from the registry, and ShowPreview and HidePreview keep
        /// it in step with the preview column, so SaveLayout stores the pane's real state.
        /// </summary>
        public static readonly System.Windows.DependencyProperty IsVisiblePreviewProperty =
            System.Windows.DependencyProperty.Register(nameof(IsVisiblePreview), typeof(bool), typeof(ContractListControl), new System.Windows.PropertyMetadata(true));

        /// <summary>
        /// Each of these events is raised before the control's built-in action; a subscriber that
        /// sets Handled on the CargoEventArgs suppresses that action.
        /// </summary>
        public event CargoClickHandler NewContractClick;

        public event CargoClickHandler OpenContractClick;

        public event CargoClickHandler DeleteContractClick;

        public event CargoClickHandler SendContractClick;

        public event CargoClickHandler SendContractMainTermClick;

        public event CargoClickHandler PrintContractClick;

        public event CargoClickHandler PrintContractMainTermClick;

        /// <summary>
        /// Shared request that moves keyboard focus to the next control. Wrapped lets it go from
        /// the last focusable control back to the first instead of stopping.
        /// </summary>
        private static readonly System.Windows.Input.TraversalRequest nextDirection = new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Set only by InitializeViewModel and disposed when the host window closes.
        /// </summary>
        private ViewModel.ContractListVM viewModel;

        public bool AllowFolderTab
        {
            get { return (bool)GetValue(AllowFolderTabProperty); }
            set { SetValue(AllowFolderTabProperty, value); }
        }

        public bool AllowSearchTab
        {
            get { return (bool)GetValue(AllowSearchTabProperty); }
            set { SetValue(AllowSearchTabProperty, value); }
        }

        public bool IsVisiblePreview
        {
            get { return (bool)GetValue(IsVisiblePreviewProperty); }
            set { SetValue(IsVisiblePreviewProperty, value); }
        }

        /// <summary>
        /// Remembered width of the preview column. ShowPreview restores it, BPreview_SizeChanged
        /// updates it and SaveLayout persists it.
        /// </summary>
        private double PreviewWidth { get; set; }

        /// <summary>
        /// Null when the grid has neither a selected row nor a current row; CheckItemSelected uses
        /// this to reject commands.
        /// </summary>
        public System.Nullable<int> SelectedContractId
        {
            get
            {
                var selectedContract = this.SelectedContract;
                return selectedContract != null ? (System.Nullable<int>)selectedContract.ContractId : null;
            }
        }

        public string SelectedContractName
        {
            get
            {
                var selectedContract = this.SelectedContract;
                return selectedContract != null ? selectedContract.ContractName : null;
            }
        }

        public System.Nullable<Jaldevo.Tramper.Types.ContractType> SelectedContractType
        {
            get
            {
                var selectedContract = this.SelectedContract;
                return selectedContract != null ? (System.Nullable<Jaldevo.Tramper.Types.ContractType>)selectedContract.ContractType : null;
            }
        }

        /// <summary>
        /// Ids are de-duplicated, so the same contract selected twice is deleted or moved only
        /// once.
        /// </summary>
        public System.Collections.Generic.IEnumerable<int> SelectedContractIds
        {
            get
            {
                var contracts = this.SelectedContracts;
                return contracts.Select(item => item.ContractId).Distinct();
            }
        }

        public System.Collections.Generic.IEnumerable<string> SelectedContractNames
        {
            get
            {
                var contracts = this.SelectedContracts;
                return contracts.Select(item => item.ContractName).Distinct();
            }
        }

        /// <summary>
        /// Falls back to the focused (current) row when nothing is explicitly selected, so a
        /// command still acts on the row under focus.
        /// </summary>
        private Jaldevo.Tramper.Types.Contract.ContractItem SelectedContract => (Jaldevo.Tramper.Types.Contract.ContractItem)(gContract.SelectedItem ?? gContract.CurrentItem);

        /// <summary>
        /// The cast assumes every grid row is a ContractItem; any other row type would throw when
        /// the sequence is enumerated.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Jaldevo.Tramper.Types.Contract.ContractItem> SelectedContracts => gContract.SelectedItems.Cast<Jaldevo.Tramper.Types.Contract.ContractItem>();

        /// <summary>
        /// The registry is skipped in the designer, so the XAML designer can render the control
        /// without touching user settings.
        /// </summary>
        public ContractListControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this) == false)
            {
                // LoadLayout must run first because it sets PreviewWidth and IsVisiblePreview,
                // which pick the branch below and the column width ShowPreview applies.
                this.LoadLayout();

                if (this.IsVisiblePreview)
                {
                    this.ShowPreview();
                }
                else
                {
                    this.HidePreview();
                }
            }
        }

        /// <summary>
        /// With no argument a fresh ContractListVM is created. The folder tree is handed the view
        /// model's folder collection so both share one list, and the view model becomes the
        /// DataContext for the XAML bindings.
        /// </summary>
        public void InitializeViewModel(ViewModel.ContractListVM vm = null)
        {
            this.viewModel = vm ?? new ViewModel.ContractListVM();
            this.fcTree.CurrentFoldertPool = this.viewModel.Folders;
            this.DataContext = viewModel;
        }

        /// <summary>
        /// Reloads the list through the view model; it needs InitializeViewModel to have run first.
        /// </summary>
        public void Refresh() => this.viewModel.Refresh();

        private void BtnRefresh_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e) => Refresh();

        /// <summary>
        /// Restores the grid layout and the preview settings from the current user's registry. If
        /// nothing is stored, the defaults are a 600-pixel preview that is shown.
        /// </summary>
        private void LoadLayout()
        {
            var gridControl = this.gContract;
            gridControl.RestoreLayoutFromRegistry(@"Tramper\ContractListControl\ContractList");
            using (var hkcu = Microsoft.Win32.Registry.CurrentUser.GetRegistrySubKey(Jaldevo.App.Global.Constants.Registry))
            {
                this.PreviewWidth = hkcu.GetValue(@"Tramper\ContractListControl\PreviewWidth", 600.0d);
                this.IsVisiblePreview = hkcu.GetValue(@"Tramper\ContractListControl\IsVisiblePreview", true);
            }
        }

        /// <summary>
        /// Public so the host can call it, for example on close; it writes the same keys that
        /// LoadLayout reads.
        /// </summary>
        public void SaveLayout()
        {
            var gridControl = this.gContract;
            gridControl.SaveLayoutToRegistry(@"Tramper\ContractListControl\ContractList");
            using (var hkcu = Microsoft.Win32.Registry.CurrentUser.GetRegistrySubKey(Jaldevo.App.Global.Constants.Registry))
            {
                hkcu.SetValue(@"Tramper\ContractListControl\PreviewWidth", this.PreviewWidth);
                hkcu.SetValue(@"Tramper\ContractListControl\IsVisiblePreview", this.IsVisiblePreview);
            }
        }

        /// <summary>
        /// Hooks the host window's Closed event so the view model is disposed along with the
        /// window.
        /// </summary>
        private void UcContractList_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this) == false)
            {
                var window = Window.GetWindow(this);
                // The handler is declared before it is assigned so the lambda can refer to itself
                // and unsubscribe after the first Closed event.
                EventHandler handleClosed = null;
                handleClosed = (s, a) =>
                {
                    this.viewModel.Dispose();
                    window.Closed -= handleClosed;
                };

                window.Closed += handleClosed;
            }
        }

        /// <summary>
        /// OldSelectedItem is null on the first selection, so only a real switch between tabs after
        /// loading closes the open folder.
        /// </summary>
        private void TcTab_SelectionChanged(object sender, DevExpress.Xpf.Core.TabControlSelectionChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this) == false && e.OldSelectedItem != null && this.IsLoaded)
            {
                this.viewModel.CloseFolder();
            }
        }

        /// <summary>
        /// Folder tree actions are queued through BeginInvokeControl instead of running inside the
        /// tree's own event.
        /// </summary>
        private void FcTree_AddEvent(object sender, System.EventArgs e) => this.BeginInvokeControl(() => this.viewModel.AddFolder());

        private void FcTree_RenameEvent(object sender, System.EventArgs e) => this.BeginInvokeControl(() => this.viewModel.UpdateFolder());

        private void FcTree_MoveFolderEvent(object sender, System.EventArgs e) => this.BeginInvokeControl(() => this.viewModel.MoveFolder());

        private void FcTree_DroppedOverFolder(object sender, System.EventArgs e) => this.BeginInvokeControl(() => this.HandleMoveEvent());

        private void FcTree_DeleteEvent(object sender, System.EventArgs e) => this.BeginInvokeControl(() => this.viewModel.DeleteFolder());

        /// <summary>
        /// The folder id must be set before ClearSearch so the reset search runs against the newly
        /// selected folder.
        /// </summary>
        private void FcTree_SelectEvent(object sender, System.EventArgs e) => this.BeginInvokeControl(() =>
        {
            this.viewModel.TreeFolder.FolderId = this.fcTree.SelectedFolder;
            this.viewModel.ClearSearch(null);
        });

        /// <summary>
        /// Enter in any search editor acts like Tab and moves focus to the next control; the
        /// wrapped request goes from the last editor back to the first.
        /// </summary>
        private void PSearch_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var i = e.OriginalSource as DevExpress.Xpf.Editors.BaseEdit;
                if (i != null)
                {
                    i.MoveFocus(nextDirection);
                }
            }
        }

        /// <summary>
        /// Unlike a folder selection, which calls ClearSearch with null, this resets the search to
        /// a newly created SearchViewModel.
        /// </summary>
        private void BtnClear_Click(object sender, System.Windows.RoutedEventArgs e) => this.viewModel.ClearSearch(Search.SearchViewModel.Create());

        /// <summary>
        /// Dispatcher.Invoke runs the delegate at once when called on the UI thread; the new value
        /// may be null when the combo box is cleared.
        /// </summary>
        private void CbeContractType_SelectedContractTypeChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.ContractTypeChanged((Types.ContractType?)e.NewValue);
            });
        }

        /// <summary>
        /// The two controls passed are this editor's neighbours in the keyboard chain: contract
        /// type, charter type, contract name, then the date editors, with the last cancel date
        /// going back to contract type.
        /// </summary>
        private void CbeContractType_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.cbeContractType, e, this.deCancelDateEnd, this.cbeContractCharterType);
        }

        private void CbeContractCharterType_SelectedContractCharterTypeChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.ContractCharterTypeChanged((Types.ContractCharterType?)e.NewValue);
            });
        }

        private void CbeContractCharterType_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.cbeContractCharterType, e, this.cbeContractType, this.teContractName);
        }

        /// <summary>
        /// Text filters are sent only when the editor loses focus, not on every keystroke.
        /// </summary>
        private void TeContractName_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.ContractNameChanged((string)this.teContractName.EditValue);
            });
        }

        /// <summary>
        /// This cast is not nullable, so a null new value would throw, unlike the contract type and
        /// charter type handlers.
        /// </summary>
        private void CbeAccountSearchType_SelectedAccountSearchTypeChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.AccountSearchTypeChanged((Types.AccountSearchType)e.NewValue);
            });
        }

        private void TeAccount_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.AccountChanged((string)this.teAccount.EditValue);
            });
        }

        private void TeVesselName_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.VesselNameChanged((string)this.teVesselName.EditValue);
            });
        }

        private void TeCargo_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.CargoChanged((string)this.teCargo.EditValue);
            });
        }

        /// <summary>
        /// A null new value is ignored here; clearing the port is reported through PortDeleting,
        /// which passes null to the view model.
        /// </summary>
        private void PeLoadingOrDeliveryPort_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var port = e.NewValue as Jaldevo.Types.IPort;
            if (port != null)
            {
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.LoadingOrDeliveryPortChanged(port);
                });

                // After a known port is picked focus moves on; for a CustomPort it stays in the
                // editor.
                if (!(port is Jaldevo.Types.CustomPort))
                {
                    this.peLoadingOrDeliveryPort.MoveFocus(nextDirection);
                }
            }
        }

        private void PeDischargingOrRedeliveryPort_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            var port = e.NewValue as Jaldevo.Types.IPort;
            if (port != null)
            {
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.DischargingOrRedeliveryPortChanged(port);
                });

                if (!(port is Jaldevo.Types.CustomPort))
                {
                    this.peDischargingOrRedeliveryPort.MoveFocus(nextDirection);
                }
            }
        }

        private void PeLoadingOrDeliveryPort_PortDeleting(object sender, System.EventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.LoadingOrDeliveryPortChanged(null);
            });
        }

        private void PeDischargingOrRedeliveryPort_PortDeleting(object sender, System.EventArgs e)
        {
            Dispatcher.Invoke(() =>
            {
                this.viewModel.DischargingOrRedeliveryPortChanged(null);
            });
        }

        /// <summary>
        /// Only changes made while the editor has keyboard focus are forwarded, so values set from
        /// code, such as those from a search reset, do not go back into the view model.
        /// </summary>
        private void DeCpDateStart_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if(this.deCpDateStart.IsKeyboardFocusWithin)
            Dispatcher.Invoke(() =>
            {
                this.viewModel.CpDateStartChanged((System.Nullable<System.DateTime>)e.NewValue);
            });
        }

        private void DeCpDateStart_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.deCpDateStart, e, this.peDischargingOrRedeliveryPort, this.deCpDateEnd);
        }

        private void DeCpDateEnd_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (this.deCpDateEnd.IsKeyboardFocusWithin)
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.CpDateEndChanged((System.Nullable<System.DateTime>)e.NewValue);
                });
        }

        private void DeCpDateEnd_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.deCpDateEnd, e, this.deCpDateStart, this.deLayDateStart);
        }

        private void DeLayDateStart_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (this.deLayDateStart.IsKeyboardFocusWithin)
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.LayDateStartChanged((System.Nullable<System.DateTime>)e.NewValue);
                });
        }

        private void DeLayDateStart_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.deLayDateStart, e, this.deCpDateEnd, this.deLayDateEnd);
        }

        private void DeLayDateEnd_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (this.deLayDateEnd.IsKeyboardFocusWithin)
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.LayDateEndChanged((System.Nullable<System.DateTime>)e.NewValue);
                });
        }

        private void DeLayDateEnd_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.deLayDateEnd, e, this.deLayDateStart, this.deCancelDateStart);
        }

        private void DeCancelDateStart_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (this.deCancelDateStart.IsKeyboardFocusWithin)
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.CancelDateStartChanged((System.Nullable<System.DateTime>)e.NewValue);
                });
        }

        private void DeCancelDateStart_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.deCancelDateStart, e, this.deLayDateEnd, this.deCancelDateEnd);
        }

        private void DeCancelDateEnd_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (this.deCancelDateEnd.IsKeyboardFocusWithin)
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.CancelDateEndChanged((System.Nullable<System.DateTime>)e.NewValue);
                });
        }

        private void DeCancelDateEnd_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleComboboxKeyDown(this.deCancelDateEnd, e, this.deCancelDateStart, this.cbeContractType);
        }

        /// <summary>
        /// When any popup editor wired to this handler closes, focus moves to the next control so
        /// keyboard entry can go on.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is DevExpress.Xpf.Editors.PopupBaseEdit popupEdit)
            {
                popupEdit.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// async void because it is an event handler; an exception after the await cannot be caught
        /// by the caller.
        /// </summary>
        private async void BtnOpen_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (this.CheckItemSelected() == false)
            {
                return;
            }

            // Only the row-level open item waits 100 ms before raising the open event; the toolbar
            // button raises it at once.
            if (sender == this.btnOpenRowItem)
            {
                await Task.Delay(100);
            }

            this.RaiseOpenEvent(e);
        }

        /// <summary>
        /// Unlike the open and new commands, delete, send and print pass the clicked bar item as
        /// the event sender instead of this control.
        /// </summary>
        private void BtnDelete_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (this.CheckItemSelected() == false)
            {
                return;
            }

            var args = new CargoEventArgs(e);
            // The delegate is copied to a local before the null check, so a subscriber removed in
            // between cannot cause a null call.
            var deleteClickEvent = this.DeleteContractClick;
            if (deleteClickEvent != null)
            {
                deleteClickEvent.Invoke(sender, args);
            }

            if (args.Handled == false)
            {
                this.HandleDeleteContractEvent();
            }
        }

        /// <summary>
        /// Checking IsInitialized and IsLoaded skips the value the combo box gets while being built
        /// and loaded, so only later user changes reach the view model.
        /// </summary>
        private void CbeStatus_SelectedContractStatusChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (this.IsInitialized && this.IsLoaded)
            {
                Dispatcher.Invoke(() =>
                {
                    this.viewModel.StatusChanged((Types.ContractStatus?)e.NewValue);
                });
            }
        }

        /// <summary>
        /// Builds display text for columns whose values are collections or need two fields.
        /// </summary>
        private void GContract_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;
            if (column == this.gcContractType)
            {
                if (e.Row is Jaldevo.Tramper.Types.Contract.ContractItem contractItem)
                {
                    // The type column combines ContractType and ContractCharterType into one
                    // label.
                    e.DisplayText = Jaldevo.Tramper.Toolbox.Contract.GetContractType(contractItem.ContractType, contractItem.ContractCharterType);
                }
            }
            else if (e.Column == this.gcCargo)
            {
                // Repeated cargo names are shown once; for example Coal, Coal, Ore is shown as
                // "Coal, Ore".
                if (e.Value is IEnumerable<string> cargos)
                {
                    e.DisplayText = string.Join(", ", cargos.Distinct());
                }
            }
            else if (e.Column == this.gcLoadingOrDeliveryPort)
            {
                // Port names are taken with GetName(false, false) and de-duplicated before being
                // joined, as for cargo.
                if (e.Value is IEnumerable<Jaldevo.Types.IPortDescriptor> portDescriptors)
                {
                    e.DisplayText = string.Join(", ", portDescriptors.Select(p => p.GetName(false, false)).Distinct());
                }
            }
            else if (e.Column == this.gcDischargingOrRedeliveryPort)
            {
                if (e.Value is IEnumerable<Jaldevo.Types.IPortDescriptor> portDescriptors)
                {
                    e.DisplayText = string.Join(", ", portDescriptors.Select(p => p.GetName(false, false)).Distinct());
                }
            }
        }

        /// <summary>
        /// Sorting is done by the view model, not by the grid, and each column's header image
        /// records its sort state. Each click cycles through three states: no image gives
        /// descending, descending gives ascending, and ascending clears the sort.
        /// </summary>
        private void TvContract_ColumnHeaderClick(object sender, DevExpress.Xpf.Grid.ColumnHeaderClickEventArgs e)
        {
            // Marking the click handled stops the grid's own handling of the header click.
            e.Handled = true;

            // Third click: the order goes back to the default ContractOrderField, descending. Only
            // this column needs its image cleared, because the loop below already removed every
            // other column's image.
            if (e.Column.Image == Types.UI.Images.GridColumnHeaderAscending)
            {
                e.AllowSorting = false;
                this.viewModel.OrderChanged(default(ContractOrderField), OrderDirection.Desc);
                e.Column.Image = null;
                return;
            }

            // Every sortable column must carry a ContractOrderField in Tag; any other value makes
            // this cast throw.
            var orderField = (ContractOrderField)e.Column.Tag;
            var orderDirection = e.Column.Image == Types.UI.Images.GridColumnHeaderDescending
                ? OrderDirection.Asc
                : OrderDirection.Desc;
            var orderImage = orderDirection == OrderDirection.Desc
                ? Types.UI.Images.GridColumnHeaderDescending
                : Types.UI.Images.GridColumnHeaderAscending;

            // Only the clicked column keeps an arrow, so at most one column shows a sort state.
            foreach (var column in this.gContract.Columns)
            {
                column.Image = column == e.Column ? orderImage : null;
            }

            this.viewModel.OrderChanged(orderField, orderDirection);
        }

        /// <summary>
        /// Double-click and Enter follow the same path as the open button, without the 100 ms
        /// delay.
        /// </summary>
        private void TvContract_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            if (this.CheckItemSelected())
            {
                this.RaiseOpenEvent(e);
            }
        }

        private void TvContract_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (this.CheckItemSelected())
                {
                    this.RaiseOpenEvent(e);
                }
            }
        }

        /// <summary>
        /// Gate for commands that need a contract: it shows a localized message and returns false
        /// when no row is selected or current.
        /// </summary>
        private bool CheckItemSelected()
        {
            var contractId = this.SelectedContractId;
            if (contractId.HasValue == false)
            {
                this.ShowMessage("Tramper.ContractList.ContractNotSelected");
                return false;
            }

            return true;
        }

        /// <summary>
        /// The source event args are wrapped so OpenContractClick subscribers can see what started
        /// the open, and the sender is always this control.
        /// </summary>
        private void RaiseOpenEvent(System.EventArgs sourceEventArgs)
        {
            var args = new CargoEventArgs(sourceEventArgs);
            this.OpenContractClick?.Invoke(this, args);
            if (args.Handled == false)
            {
                this.HandleOpenContractEvent();
            }
        }

        /// <summary>
        /// Drag feedback lists the distinct names of the selected contracts, one per line.
        /// </summary>
        private void GddmContract_CustomDraggingInfo(object sender, CustomDraggingEventArgs e)
        {
            e.DragInfo = string.Join(string.Format("{0}", Environment.NewLine), this.SelectedContractNames);
            e.Handled = true;
        }

        /// <summary>
        /// The main-term commands pass false to the report builder and the full-contract commands
        /// pass true; that flag reaches the reporters as showRecap.
        /// </summary>
        private void BtnMainTermPrint_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
            {
                return;
            }

            var args = new CargoEventArgs(e);
            this.PrintContractMainTermClick?.Invoke(sender, args);
            if (args.Handled == false)
            {
                this.HandlePrintContractEvent(false);
            }
        }

        private void BtnMainTermSend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
            {
                return;
            }

            var args = new CargoEventArgs(e);
            this.SendContractMainTermClick?.Invoke(sender, args);
            if (args.Handled == false)
            {
                this.HandleSendContractEvent(false);
            }
        }

        private void BtnContractSend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
            {
                return;
            }

            var args = new CargoEventArgs(e);
            this.SendContractClick?.Invoke(sender, args);
            if (args.Handled == false)
            {
                this.HandleSendContractEvent(true);
            }
        }

        private void BtnContractPrint_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected() == false)
            {
                return;
            }

            var args = new CargoEventArgs(e);
            this.PrintContractClick?.Invoke(sender, args);
            if (args.Handled == false)
            {
                this.HandlePrintContractEvent(true);
            }
        }

        /// <summary>
        /// New needs no selected row; HandleNewContractEvent checks for a folder instead.
        /// </summary>
        private void BtnNew_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            var args = new CargoEventArgs(e);
            this.NewContractClick?.Invoke(this, args);
            if (args.Handled == false)
            {
                this.HandleNewContractEvent();
            }
        }

        /// <summary>
        /// UpdateLayout is called after hiding so the grid takes the freed space at once.
        /// </summary>
        private void UcPreview_CloseButtonClick(object sender, System.EventArgs e)
        {
            this.HidePreview();
            this.ucPreview.UpdateLayout();
        }

        /// <summary>
        /// Width and MinWidth both go to zero, because a non-zero MinWidth would keep part of the
        /// column visible.
        /// </summary>
        private void HidePreview()
        {
            this.IsVisiblePreview = false;
            this.cdPreview.Width = new GridLength(0d);
            this.cdPreview.MinWidth = 0d;
        }

        private void BtnPreviewExpand_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.ucPreview.UpdateLayout();
            this.ShowPreview();
        }

        /// <summary>
        /// MinWidth is applied before Width so the restored column is never narrower than the
        /// portal minimum.
        /// </summary>
        private void ShowPreview()
        {
            this.cdPreview.MinWidth = PortalConstants.MinColumnWidthRemained;
            this.cdPreview.Width = new GridLength(this.PreviewWidth);
            this.IsVisiblePreview = true;
        }

        /// <summary>
        /// Only a visible preview updates PreviewWidth, so ShowPreview and SaveLayout keep the last
        /// width the user saw.
        /// </summary>
        private void BPreview_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            if (this.bPreview.IsVisible)
            {
                this.PreviewWidth = this.bPreview.ActualWidth;
            }
        }

        /// <summary>
        /// FolderId.Value requires a folder to be selected in the tree; the users are loaded behind
        /// a waiting dialog and shown as email addresses joined by semicolons.
        /// </summary>
        private void FcTree_CustomMenuClick(object sender, System.EventArgs e)
        {
            this.BeginInvokeControl(() =>
            {
                var users = Jaldevo.Tramper.Dialogs.DialogExtension.ShowWaiting(Window.GetWindow(this), () => this.viewModel.GetUsersForFilter(this.viewModel.TreeFolder.FolderId.Value));
                this.ShowMessage(string.Join(";", users.Select(u => u.EmailAddress)));
            });
        }

        private void PortalListMoreButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.viewModel.LoadMore();
        }

        /// <summary>
        /// A contract can only be created when at least one folder exists; a null or empty folder
        /// list shows a message instead.
        /// </summary>
        private void HandleNewContractEvent()
        {
            ObservableCollection<Jaldevo.App.Data.Folder> folders = this.viewModel.Folders;
            if (folders?.Any() == true)
            {
                // The template dialog picks the contract type; a cancelled dialog returns from the
                // method without opening a window.
                var dialog = new Jaldevo.Tramper.Dialogs.Contract.ContractTemplateSelectDialog(Window.GetWindow(this).WithStartupLocation(WindowStartupLocation.CenterOwner));
                if (dialog.ShowDialog() == true)
                {
                    this.ShowContractWindow(dialog.SelectedType.Value, null, true);
                }

                return;
            }

            this.ShowMessage("Create a folder before adding a contract.");
        }

        /// <summary>
        /// Loads the selected contract into the view model for its type and builds a DevExpress
        /// report from it. Types other than VC and TC, or no selection, give null, which the
        /// callers treat as nothing to send or print.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport GetContractReport(bool showRecap)
        {
            if (this.CheckItemSelected() == false)
            {
                return null;
            }

            if (this.SelectedContractType == Types.ContractType.VC)
            {
                var viewModel = new ViewModel.VoyageContractVM();
                viewModel.Load(this.SelectedContractId.Value);
                return VoyageContractReporter.GetReport(viewModel, showRecap);
            }
            else if (this.SelectedContractType == Types.ContractType.TC)
            {
                var viewModel = new ViewModel.TimeCharterContractVM();
                viewModel.Load(this.SelectedContractId.Value);
                return TimeCharterContractReporter.GetReport(viewModel, showRecap);
            }

            return null;
        }

        /// <summary>
        /// The new window opens relative to this window's position. For a new contract the current
        /// tree folder is stored on it as the folder to save into.
        /// </summary>
        private void ShowContractWindow(Jaldevo.Tramper.Types.ContractType contractType, System.Nullable<int> contractId, bool isNew = false)
        {
            var position = PipeClient.GetWindowPosition(Window.GetWindow(this));
            var win = Jaldevo.Tramper.Windows.PortalWindow.Current.CreateContractWindow(contractType, contractId, position);
            if (isNew && win is Jaldevo.Tramper.Windows.Contract.IContractWindow contractWindow)
            {
                contractWindow.FolderIdForSaveNew = this.viewModel.TreeFolder.FolderId;
            }

            PipeClient.ShowAndBringToTop(win);
        }

        /// <summary>
        /// If a window for the selected contract already exists it is brought forward instead of
        /// opening a second one.
        /// </summary>
        private void HandleOpenContractEvent()
        {
            var contractId = this.SelectedContractId;
            Jaldevo.Tramper.Types.ContractType contractType = this.SelectedContractType.Value;
            if (contractId.HasValue == false)
            {
                this.ShowContractWindow(contractType, contractId);
            }
            else
            {
                var window = PipeClient.FindContractWindow(contractId.Value, false);
                if (window == null)
                {
                    this.ShowContractWindow(contractType, contractId);
                }
                else
                {
                    PipeClient.BringToTop(window, false);
                }
            }
        }

        /// <summary>
        /// The selection is copied to lists before deleting, so the failure report counts what was
        /// selected when the command ran.
        /// </summary>
        private void HandleDeleteContractEvent()
        {
            List<ContractItem> selectedContracts = this.SelectedContracts.ToList();
            List<int> list = this.SelectedContractIds.ToList();
            if (list.Count > 0 && this.AskYesNo("Tramper.ContractList.DeleteContractQuestion") == true)
            {
                // DeleteContract returns one id and result pair per contract; only the entries
                // whose result is not a success are reported.
                List<(int contractId, AppDataTypes.Result<int> result)> failedList = this.viewModel.DeleteContract(list);
                var contractsWithResult = from result in failedList
                                          where result.result.IsSuccess == false
                                          select result;

                if (contractsWithResult.Any())
                {
                    this.ReportDeleteFailures(selectedContracts, contractsWithResult.ToList());
                }
            }
        }

        /// <summary>
        /// With a single selected contract the server's own message is shown. Otherwise only a
        /// count is given; for example 5 selected with 2 failures shows "2 contract(s) could not be
        /// deleted."
        /// </summary>
        private void ReportDeleteFailures(List<ContractItem> selectedContracts, List<(int contractId, AppDataTypes.Result<int> result)> failedList)
        {
            if (selectedContracts.Count == 1)
            {
                this.ShowMessageError(failedList[0].result.Message);
                return;
            }

            this.ShowMessageError(string.Format("{0} contract(s) could not be deleted.", failedList.Count));
        }

        /// <summary>
        /// The report is built behind a waiting dialog, then mailed as a PDF attachment with a
        /// subject from the contract type.
        /// </summary>
        private void HandleSendContractEvent(bool showRecap)
        {
            var window = Window.GetWindow(this);
            var report = Jaldevo.Tramper.Dialogs.DialogExtension.ShowWaiting(window, () => this.GetContractReport(showRecap));
            if (report != null)
            {
                string subject = this.GetContractTypeLabel();
                ReportExporter.SendByMail(window, report, subject, null, DevExpress.XtraPrinting.ExportFormat.Pdf, true);
            }
        }

        /// <summary>
        /// VC gives "Voyage Charter Contract" and TC gives "Time Charter Contract"; any other type
        /// throws NotSupportedException.
        /// </summary>
        private string GetContractTypeLabel()
        {
            var contractType = this.SelectedContractType;
            if (contractType == Types.ContractType.VC)
            {
                return string.Format("{0} Contract", "Voyage Charter");
            }

            if (contractType == Types.ContractType.TC)
            {
                return string.Format("{0} Contract", "Time Charter");
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// The report is built the same way as for sending, then opened in a print preview; 14d is
        /// passed to PreviewAndPrint as given.
        /// </summary>
        private void HandlePrintContractEvent(bool showRecap)
        {
            var window = Window.GetWindow(this);
            var report = Jaldevo.Tramper.Dialogs.DialogExtension.ShowWaiting(window, () => this.GetContractReport(showRecap));
            if (report != null)
            {
                PrintService.PreviewAndPrint(window, report, 14d);
            }
        }

        /// <summary>
        /// Runs after contracts are dropped on a folder and asks for no confirmation; the target
        /// folder is not passed here, only the selected ids.
        /// </summary>
        private void HandleMoveEvent()
        {
            List<ContractItem> selectedContracts = this.SelectedContracts.ToList();
            List<int> list = this.SelectedContractIds.ToList();
            System.Collections.Generic.List<(int contractId, AppDataTypes.Result<int> result)> failedList = this.viewModel.MoveContract(list);
            var contractsWithResult = from result in failedList
                                      where result.result.IsSuccess == false
                                      select result;

            if (contractsWithResult.Any())
            {
                this.ReportMoveFailures(selectedContracts, contractsWithResult.ToList());
            }
        }

        /// <summary>
        /// Same rule as for deletes: one selected contract shows its failure message, more than one
        /// shows how many could not be moved.
        /// </summary>
        private void ReportMoveFailures(List<ContractItem> selectedContracts, List<(int contractId, AppDataTypes.Result<int> result)> fails)
        {
            if (selectedContracts.Count == 1)
            {
                this.ShowMessageError(fails[0].result.Message);
                return;
            }

            this.ShowMessageError(string.Format("{0} contract(s) could not be moved.", fails.Count));
        }
    }
}
