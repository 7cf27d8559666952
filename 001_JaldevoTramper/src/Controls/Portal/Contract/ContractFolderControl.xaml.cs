/*
 * Hosts a contract grid with a folder tree and a preview pane, and turns toolbar clicks,
 * double-clicks, Enter presses and folder-tree events into view-model calls, contract windows or
 * reports. Each toolbar action follows one pattern: check that a row is selected, raise a public
 * cancelable event so the host can veto the action, then run the matching Handle method unless the
 * host cancelled. The view model is injected after construction through InitializeViewModel and
 * almost every handler reads it, so it must be set before the user can act. Preview visibility and
 * width are dependency properties whose callbacks resize the preview grid column. The grid layout
 * is restored at construction and saved only when the host calls SaveLayout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Report.Ownership;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Windows.Contract;
using EventArgs = System.EventArgs;

namespace Jaldevo.Tramper.Controls.Portal.Contract
{
    /// <summary>
    /// 船主計画書フォルダコントロール
    /// </summary>
    public partial class ContractFolderControl : UserControl
    {
        #region [Private field]

        /// <summary>
        /// Assigned only by InitializeViewModel and null until then, so it must be set before any
        /// handler that calls into it runs.
        /// </summary>
        private ContractFolderVM viewModel;

        #endregion

        #region [Property]

        #region [Private property]

        /// <summary>
        /// Prefers the grid's focused row and falls back to SelectedItem when no row is focused.
        /// The cast assumes every row is a ContractItem, and the result is null when neither
        /// exists, which makes every Selected* property below return null.
        /// </summary>
        private Types.Contract.ContractItem SelectedContract
        {
            get => (Types.Contract.ContractItem)(gContract.GetFocusedRow() ?? gContract.SelectedItem);
        }

        /// <summary>
        /// All selected rows, which can differ from the single focused row above. The sequence is
        /// lazy, so each read reflects the grid's selection at that moment.
        /// </summary>
        private IEnumerable<Types.Contract.ContractItem> SelectedContracts
        {
            get => gContract.SelectedItems.Cast<Types.Contract.ContractItem>();
        }

        #endregion

        #region [Public property]

        /// <summary>
        /// 船主計画書ID
        /// </summary>
        public int? SelectedContractId => SelectedContract?.ContractId;

        /// <summary>
        /// 船主計画書名
        /// </summary>
        public string SelectedContractName => SelectedContract?.ContractName;

        /// <summary>
        /// 船主計画書タイプ(船主用)
        /// </summary>
        public ContractType? SelectedContractType => SelectedContract?.ContractType;

        /// <summary>
        /// SelectedContractType(船主計画書タイプ（船主用））の詳細
        /// </summary>
        public ContractDetailType? SelectedContractDetailType => SelectedContract?.DetailType;

        /// <summary>
        /// SelectedContractType(船主計画書タイプ（船主用）)の詳細 (TC船用)
        /// </summary>
        public ContractCharterType? SelectedContractCharterType => SelectedContract?.CharterType;

        /// <summary>
        /// 船主計画書IDのリストを取得する
        /// </summary>
        public IEnumerable<int> SelectedContractIds => SelectedContracts.Select(item => item.ContractId).Distinct();
        /// <summary>
        /// 船主計画書名のリストを取得する
        /// </summary>
        public IEnumerable<string> SelectedContractNames => SelectedContracts.Select(item => item.ContractName).Distinct();

        #endregion

        #region [Dependency Property]

        /// <summary>
        /// プレビューエリアの表示状態の取得、設定をする
        /// </summary>
        public bool IsVisiblePreview
        {
            get { return (bool)GetValue(IsVisiblePreviewProperty); }
            set { SetValue(IsVisiblePreviewProperty, value); }
        }
        /// <summary>
        /// Defaults to true and has a change callback. ShowPreview and HidePreview assign this
        /// property themselves, and WPF skips the callback when the value is unchanged, so each
        /// nested call runs at most once more.
        /// </summary>
        public static readonly DependencyProperty IsVisiblePreviewProperty =
            DependencyProperty.Register("IsVisiblePreview", typeof(bool), typeof(ContractFolderControl),
                new PropertyMetadata(true, OnIsVisiblePreviewChanged));

        /// <summary>
        /// プレビューエリアの表示状態が変わったイベントのハンドラ
        /// </summary>
        /// <param name="d">変更したオブジェクト</param>
        /// <param name="e">変更で発生したイベント</param>
        static private void OnIsVisiblePreviewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Ignored in the designer, matching the constructor's guard, so design-time rendering
            // keeps the column width set in XAML.
            if (d is ContractFolderControl control && !DesignerProperties.GetIsInDesignMode(control))
            {
                if ((bool)e.NewValue)
                {
                    control.ShowPreview();
                }
                else
                {
                    control.HidePreview();
                }
            }
        }

        /// <summary>
        /// プレビューエリアの幅の取得、設定をする
        /// </summary>
        public double PreviewWidth
        {
            get { return (double)GetValue(PreviewWidthProperty); }
            set { SetValue(PreviewWidthProperty, value); }
        }
        /// <summary>
        /// The default of 590 matches the MinWidth that ShowPreview sets, so the column is never
        /// asked for less than its floor the first time it is shown.
        /// </summary>
        public static readonly DependencyProperty PreviewWidthProperty =
            DependencyProperty.Register("PreviewWidth", typeof(double), typeof(ContractFolderControl),
                new PropertyMetadata(590.0, OnPreviewWidthChanged));

        /// <summary>
        /// プレビューエリアの幅の属性が変更された際に反映する
        /// </summary>
        private static void OnPreviewWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ContractFolderControl control && !DesignerProperties.GetIsInDesignMode(control))
            {
                // While the preview is hidden the column is held at zero width, so a new width is
                // only stored in the property and applied on the next ShowPreview. For example,
                // setting 700 while hidden leaves the column at 0 until the preview is expanded.
                if (control.IsVisiblePreview)
                {
                    control.cdPreview.Width = new GridLength((double)e.NewValue);
                }
            }
        }

        #endregion

        #endregion

        #region [Event]

        #region [Public event]

        /// <summary>
        /// Each of these events is raised before the control's own action for that command. A
        /// subscriber can mark the args as cancelled to stop the matching Handle method from
        /// running.
        /// </summary>
        public event CancelableEventHandler NewContractClick;

        public event CancelableEventHandler OpenContractClick;

        public event CancelableEventHandler DeleteContractClick;

        public event CancelableEventHandler SendContractClick;

        public event CancelableEventHandler SendContractMainTermClick;

        public event CancelableEventHandler PrintContractClick;

        public event CancelableEventHandler PrintContractMainTermClick;

        #endregion

        #endregion

        #region Public and protected methods

        public ContractFolderControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this) == false)
            {
                // Restores the column layout under the same key that SaveLayout writes, so the two
                // keys must stay identical.
                LoadLayout();

                // The property callback does not fire for the default value, so the column state
                // is applied explicitly here at construction.
                if (IsVisiblePreview)
                {
                    ShowPreview();
                }
                else
                {
                    HidePreview();
                }
            }
        }

        /// <summary>
        /// ViewModel初期化(ConractListVMでのみ使用)
        /// </summary>
        public void InitializeViewModel(ContractFolderVM vm)
        {
            // Must run before any user interaction, because the folder, grid and button handlers
            // all call into viewModel.
            this.viewModel = vm;
        }

        /// <summary>
        /// Layoutを読み込む
        /// </summary>
        private void LoadLayout()
        {
            gContract.RestoreLayout("ContractFolderGrid");
        }

        /// <summary>
        /// Layoutを保存する
        /// </summary>
        public void SaveLayout()
        {
            // Called by the host, not by this control. It pairs with LoadLayout through the shared
            // key.
            gContract.SaveLayout("ContractFolderGrid");
        }

        #endregion

        #region Non public method

        #region Inner Folder event

        /// <summary>
        /// Folder-tree events go straight to the view model. Each one hands its work to
        /// NotifyUnexpectedException as an Action instead of calling it directly.
        /// </summary>
        private void FcTree_AddEvent(object sender, EventArgs e)
        {
            this.NotifyUnexpectedException(new Action(() =>
            {
                viewModel.AddNewContract();
            }));
        }

        private void FcTree_RenameEvent(object sender, EventArgs e)
        {
            this.NotifyUnexpectedException(new Action(() =>
            {
                viewModel.RenameContract();
            }));
        }

        private void FcTree_MoveFolderEvent(object sender, EventArgs e)
        {
            this.NotifyUnexpectedException(new Action(() =>
            {
                viewModel.MoveContract();
            }));
        }

        /// <summary>
        /// A drop onto a folder goes through HandleMoveEvent, which reports failures for each
        /// contract. MoveFolderEvent instead calls the view model directly.
        /// </summary>
        private void FcTree_DroppedOverFolder(object sender, EventArgs e)
        {
            this.NotifyUnexpectedException(new Action(() =>
            {
                HandleMoveEvent();
            }));
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            this.NotifyUnexpectedException(new Action(() =>
            {
                viewModel.DeleteContract();
            }));
        }

        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            this.NotifyUnexpectedException(new Action(() =>
            {
                viewModel.SelectContract();
            }));
        }

        #endregion

        #region Common event

        /// <summary>
        /// ボタン「開く」クリックイベントハンドラ
        /// </summary>
        /// <param name="sender">Senderオブジェクト</param>
        /// <param name="e">イベント</param>
        private async void BtnOpen_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // The button, double-click and Enter paths all share CheckItemSelected and
            // RaiseOpenEvent, so the warning dialog and the cancelable event behave the same on
            // every path.
            if (CheckItemSelected())
            {
                // 「開く」イベントを送信
                if (sender == btnOpenRowItem)
                {
                    // Only the row item waits 100 ms. This async void handler returns to the
                    // dispatcher during the delay, so pending UI work runs before the open event
                    // is raised.
                    await Task.Delay(100);
                }
                this.RaiseOpenEvent(e);
            }
        }

        /// <summary>
        /// ボタン「削除」クリックイベントハンドラ
        /// </summary>
        /// <param name="sender">Senderオブジェクト</param>
        /// <param name="e">イベント</param>
        private void BtnDelete_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                // 「削除」イベントを送信
                var args = CancelableEventArgs.Convert(e);
                // Unlike RaiseOpenEvent, this passes the clicked bar item as sender, not this
                // control.
                if (this.DeleteContractClick != null)
                {
                    this.DeleteContractClick(sender, args);
                }

                // HandleDeleteContractEvent still asks for confirmation, so the user can back out
                // even when no subscriber cancels.
                if (!args.Cancelled)
                {
                    this.HandleDeleteContractEvent();
                }
            }
        }

        /// <summary>
        /// StepTypeのコンボボックスイベントハンドラ
        /// </summary>
        /// <param name="sender">Senderオブジェクト</param>
        /// <param name="e">イベント</param>
        private void CbeStatus_SelectedStepTypeChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Value changes that arrive before the control has loaded, such as the initial
            // binding, are ignored.
            if (!IsLoaded)
                return;
            if (IsVisible)
            {
                // The reload runs as a thread-pool task, so LoadContractList is entered off the UI
                // thread and this handler returns at once.
                Task.Run(() =>
                {
                    // The new value is cast to a nullable step type, so a cleared combo box passes
                    // null.
                    viewModel.LoadContractList((Types.ContractStepType?)e.NewValue);
                });
            }
        }

        #endregion

        #region GridControl event

        /// <summary>
        /// GridControlのカスタムセル表示用のイベントハンドラ
        /// </summary>
        /// <param name="sender">Senderオブジェクト</param>
        /// <param name="e">イベント</param>
        private void GContract_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Each column branch returns once it is done. A value of an unexpected type leaves the
            // grid's default text in place.
            var column = e.Column;
            if (column == this.gcContractType)
            {
                if (e.Row is Types.Contract.ContractItem contract)
                {
                    e.DisplayText = Types.ContractTypeExtension.GetTypeName(contract.ContractType, contract.DetailType);
                }
                return;
            }
            if (e.Column == this.gcCargo)
            {
                if (!(e.Value is IEnumerable<string> ports))
                {
                    return;
                }
                // Duplicates are removed before the values are joined with the ideographic comma.
                // For example, the values A, B, A display as A、B.
                e.DisplayText = String.Join("、", ports.Distinct());
                return;
            }
            if (e.Column == this.gcLoadingOrDeliveryPort)
            {
                if (e.Value is not IEnumerable<Jaldevo.Types.IPortDescriptor> ports)
                {
                    return;
                }
                // Each port is formatted with DisplayFormat(false, false) before duplicates are
                // removed, so two descriptors that render alike appear only once.
                e.DisplayText = string.Join("、", ports.Select(p => p.DisplayFormat(false, false)).Distinct());
                return;
            }
            if (e.Column == this.gcDischargingOrRedeliveryPort)
            {
                if (e.Value is not IEnumerable<Jaldevo.Types.IPortDescriptor> deports)
                {
                    return;
                }
                e.DisplayText = string.Join("、", deports.Select(p => p.DisplayFormat(false, false)).Distinct());
                return;
            }
        }

        /// <summary>
        /// TableViewの各GridColumnをクリック時のイベントハンドラ
        /// </summary>
        /// <param name="sender">Senderオブジェクト</param>
        /// <param name="e">イベント</param>
        private void TvContract_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // This handler takes over the click. Instead of the grid sorting its rows locally, the
            // list is reloaded from the view model in the chosen order, and the header images
            // record the state.
            e.Handled = true;

            // 昇順表示中の列は並び順を初期状態に戻す
            if (e.Column.HeaderImage == ImageResources.SortUp)
            {
                // Third click on a column: sorting is suppressed, the marker is cleared, and the
                // list returns to its default order of contract date-time, descending.
                e.AllowSorting = false;
                e.Column.HeaderImage = null;
                viewModel.LoadContractList(Types.Search.ContractOrderField.contractdatetime, Types.Search.OrderDirection.Descend);
                return;
            }

            // Each sortable column's Tag must hold a ContractOrderField, because the unboxing cast
            // throws for any other value.
            var colName = (Types.Search.ContractOrderField)e.Column.Tag;
            // Header images drive a cycle. No image leads to descending with SortDown, SortDown
            // leads to ascending with SortUp, and SortUp leads to the reset branch above.
            var direction = e.Column.HeaderImage == ImageResources.SortDown
                ? Types.Search.OrderDirection.Ascend
                : Types.Search.OrderDirection.Descend;
            System.Windows.Media.ImageSource imageSource = direction == Types.Search.OrderDirection.Descend
                ? ImageResources.SortDown
                : ImageResources.SortUp;

            // Clearing every other header leaves only one column marked, so the first click on a
            // different column always starts at descending.
            foreach (var column in gContract.Columns)
            {
                column.HeaderImage = column == e.Column ? imageSource : null;
            }

            viewModel.LoadContractList(colName, direction);
        }

        /// <summary>
        /// TableView上でダブルクリックしたとき呼び出されるイベントハンドラ
        /// </summary>
        /// <param name="sender">Senderオブジェクト</param>
        /// <param name="e">イベント</param>
        private void TvContract_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                this.RaiseOpenEvent(e);
            }
        }

        /// <summary>
        /// TableView上でKeyDownのイベントハンドラ
        /// </summary>
        /// <param name="sender">Senderオブジェクト</param>
        /// <param name="e">イベント</param>
        private void TvContract_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the table opens the selected contract the same way a double-click does.
            if (e.Key == Key.Enter && CheckItemSelected())
            {
                this.RaiseOpenEvent(e);
            }
        }

        #endregion

        #region The common process of event.

        /// <summary>
        /// 船主計画書アイテムが選択状態になっていない場合ダイアログを表示する。
        /// </summary>
        /// <returns>船主計画書アイテムが選択されているとき
        /// <see cref="true"/>、そうでないとき<see cref="false"/>。</returns>
        private bool CheckItemSelected()
        {
            int? selectedItem = this.SelectedContractId;
            if (!selectedItem.HasValue)
            {
                // Shows an information dialog and returns false, so each caller stops without
                // raising its event.
                this.ReplyInfo(Properties.Resources.DialogSelectContractItems);
                return false;
            }
            return true;
        }

        #endregion

        #region Open contract Common event

        /// <summary>
        /// 「開く」イベントを送信する
        /// </summary>
        /// <param name="sourceEventArgs">元になるイベント</param>
        private void RaiseOpenEvent(EventArgs sourceEventArgs)
        {
            // Passes this control as sender. The contract that opens is the focused row, even when
            // several rows are selected.
            var args = CancelableEventArgs.Convert(sourceEventArgs);
            if (this.OpenContractClick != null)
            {
                this.OpenContractClick(this, args);
            }
            if (!args.Cancelled)
            {
                this.HandleOpenContractEvent();
            }
        }

        #endregion

        #region Send Recap Common event

        /// <summary>
        /// ドラッグ中の船主計画書名を表示する
        /// </summary>
        /// <param name="e">ドラッグ情報</param>
        private void GddmContract_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            // Lists every selected contract name, each followed by a comma and a line break. The
            // names come from SelectedContractNames, so two rows with the same name are listed
            // once.
            e.InfoText = string.Join("," + System.Environment.NewLine, SelectedContractNames);
            // Dragging is always accepted here. The move itself happens when the folder tree
            // raises its drop event, which leads to HandleMoveEvent.
            e.ValidDragging = true;
        }

        #endregion


        #region - main term Recap windows control event

        /// <summary>
        /// The main-term print and send commands pass false to the Handle methods, and the contract
        /// commands pass true. The flag reaches BuildReport as showRecap.
        /// </summary>
        private void BtnMainTermPrint_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                var args = CancelableEventArgs.Convert(e);
                if (this.PrintContractMainTermClick != null)
                {
                    this.PrintContractMainTermClick(sender, args);
                }
                if (!args.Cancelled)
                {
                    this.HandlePrintContractEvent(false);
                }
            }
        }

        private void BtnMainTermSend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                var args = CancelableEventArgs.Convert(e);
                if (this.SendContractMainTermClick != null)
                {
                    this.SendContractMainTermClick(sender, args);
                }
                if (!args.Cancelled)
                {
                    this.HandleSendContractEvent(false);
                }
            }
        }

        #endregion

        #region Contract Recap windows control event

        private void BtnContractSend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                var args = CancelableEventArgs.Convert(e);
                if (this.SendContractClick != null)
                {
                    this.SendContractClick(sender, args);
                }
                if (!args.Cancelled)
                {
                    this.HandleSendContractEvent(true);
                }
            }
        }

        private void BtnContractPrint_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                var args = CancelableEventArgs.Convert(e);
                if (this.PrintContractClick != null)
                {
                    this.PrintContractClick(sender, args);
                }
                if (!args.Cancelled)
                {
                    this.HandlePrintContractEvent(true);
                }
            }
        }

        #endregion

        #region New contract common button

        /// <summary>
        /// The four new-contract buttons differ only in the charter type and the single or multi
        /// detail they pass on.
        /// </summary>
        private void BtnNewSingleVc_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.OpenNewContract(e, ContractType.VoyageCharter, ContractDetailType.Single);
        }

        private void BtnNewMultiVc_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.OpenNewContract(e, ContractType.VoyageCharter, ContractDetailType.Multi);
        }

        private void BtnNewSingleTc_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.OpenNewContract(e, ContractType.TimeCharter, ContractDetailType.Single);
        }

        private void BtnNewMultiTc_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            this.OpenNewContract(e, ContractType.TimeCharter, ContractDetailType.Multi);
        }

        /// <summary>
        /// 船主計画書種別（船種別）を新規入力する
        /// </summary>
        /// <param name="contractType">船主計画書タイプ(船主用)</param>
        /// <param name="detailType">船主計画書タイプ（船主用）の詳細</param>
        private void OpenNewContract(DevExpress.Xpf.Bars.ItemClickEventArgs e, ContractType contractType, ContractDetailType detailType)
        {
            // 「新規」イベントを送信したのち、新規船主計画書を開く
            var args = CancelableEventArgs.Convert(e);
            if (NewContractClick != null)
            {
                NewContractClick(this, args);
            }

            if (!args.Cancelled)
            {
                // Opening is queued at ApplicationIdle priority, so this click handler returns and
                // higher-priority dispatcher work runs before the modal contract window is
                // created.
                Dispatcher.BeginInvoke(new Action(() => HandleNewContractEvent(contractType, detailType)), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            }
        }

        #endregion


        #region User Control event

        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            // The close button also clears the preview's contract. BtnPreviewExpand clears it too
            // before showing, so the pane never reopens with an earlier contract.
            HidePreview();
            ucPreview.ClearContract();
        }

        private void HidePreview()
        {
            // Setting the property first makes its callback run HidePreview once more. That nested
            // call assigns the same value, so it does not recurse again.
            IsVisiblePreview = false;
            // MinWidth is lowered before the width is set, so the column can actually shrink to
            // zero.
            cdPreview.MinWidth = 0;
            cdPreview.Width = new GridLength(0);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.ClearContract();
            this.ShowPreview();
        }

        private void ShowPreview()
        {
            // The 590 floor is raised before the property changes, so both the nested callback and
            // the width below apply with the floor in place. A stored width below 590 is therefore
            // shown at 590.
            cdPreview.MinWidth = 590;
            IsVisiblePreview = true;
            cdPreview.Width = new GridLength(PreviewWidth);
        }

        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only a visible pane's width is recorded, so hiding it at width 0 never overwrites
            // the remembered width that ShowPreview restores.
            if (bPreview.IsVisible)
            {
                PreviewWidth = bPreview.ActualWidth;
            }
        }

        #endregion

        #region FolderControl event

        private void FcTree_CustomMenuClick(object sender, EventArgs e)
        {
            this.NotifyUnexpectedException(new Action(() =>
            {
                var userList = Jaldevo.Tramper.Dialogs.DialogExtension.ShowWaiting(Window.GetWindow(this), () =>
                {
                    // The folder id is read through .Value, so a folder must be selected. The
                    // permission lookup runs under ShowWaiting, owned by this control's window.
                    return viewModel.GetModifiedContractFolderPermissionList(viewModel.FolderVM.SelectedFolderId.Value);
                });
                // The resource text plus two carriage returns is the separator between names, not
                // a heading. For users A and B the result is A, the text, two breaks, then B,
                // while a single user gives just the name.
                this.ReplyInfo(string.Join($"{Properties.Resources.DialogModifiedContractFolder}\r\r", userList.Select(u => u.DisplayName())) ?? "");
            }));
        }

        #endregion

        #region PortalList event

        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            viewModel.SetPortalListItemsToShow();
        }

        #endregion

        #region Show Window For Contract Sheet

        private void HandleNewContractEvent(ContractType contractType, ContractDetailType detailType)
        {
            // The position is taken from the hosting window, so this must run while the control is
            // attached to one.
            var position = Window.GetWindow(this).GetOwnerlessWindowPosition();
            var window = ContractWindow.OpenWindow(Application.Current, contractType, detailType, position);
            // InitializeNewContractAsExclusive runs only when the returned window implements
            // IContractWindow. The selected folder id is passed through, even when it is null.
            if (window is IContractWindow contractWindow)
            {
                contractWindow.InitializeNewContractAsExclusive(viewModel.FolderVM.SelectedFolderId);
            }

            // ShowDialogEmbedOwner is called only after initialization, so the new contract is set
            // up before the window appears.
            window.ShowDialogEmbedOwner();
        }

        public void ShowContractWindow(ContractType contractType, int contractId)
        {
            // Public, so the host can open any contract by id. This opens the contract in Update
            // mode, whereas the reports load contracts in View mode.
            ContractWindow.OpenContractSheetWindow(Application.Current, contractType, contractId, Window.GetWindow(this).GetOwnerlessWindowPosition(), OpenType.Update);
        }

        private void HandleOpenContractEvent()
        {
            // A missing type falls back to default(ContractType). Callers reach this only after
            // CheckItemSelected, so the id has a value.
            this.ShowContractWindow(this.SelectedContractType ?? default, this.SelectedContractId.Value);
        }

        private void HandleDeleteContractEvent()
        {
            // Confirmation comes first, so declining skips all later work, including the
            // view-model call.
            if (!this.ReplyYesNo("削除"))
            {
                return;
            }

            // Distinct ids of every selected row, not just the focused one. An empty list returns
            // without any message.
            var normalContractIds = SelectedContractIds.ToList();
            if (normalContractIds.Count() <= 0)
            {
                return;
            }
            // The selection is snapshotted so the failure messages below resolve names from the
            // selection as it was when the delete began.
            var selectedContracts = SelectedContracts.ToList();

            var contractList = this.viewModel.DeleteContract(normalContractIds);
            // Each result pairs a contract id with its outcome. Only failures are reported, and
            // successes produce no message.
            var failedList = contractList.Where(r => !r.Item2.IsSuccess);
            if (failedList.Any())
            {
                ShowDeleteFail(failedList.ToList());
            }

            void ShowDeleteFail(List<(int, Result<int>)> fails)
            {
                // With one selected row, the first failure's message is shown alone. Otherwise
                // each failure is paired with its contract name; for example, two failures out of
                // five selected rows give a list of two under a heading that counts 2.
                if (selectedContracts.Count == 1)
                {
                    this.ReplyError(fails[0].Item2.ErrorMessage);
                    return;
                }
                // Names are looked up by id in the snapshot, and First requires that every
                // returned id is among the selected rows.
                var messages = fails
                    .Select(item => (selectedContracts.First(contract => contract.ContractId == item.Item1)?.ContractName, item.Item2.ErrorMessage))
                    .ToList();
                this.ReplyErrorList(messages, string.Format("{0}件の船主計画書を削除できませんでした。", fails.Count()));
            }
        }

        private void HandleSendContractEvent(bool showRecap)
        {
            var owner = Window.GetWindow(this);
            // The report is built under a waiting dialog. A null result means there was no
            // selection or no matching charter type, and in that case nothing is exported.
            var clrSource = DialogExtension.ShowWaiting(owner, () =>
            {
                return this.GetContractReport(showRecap);
            });
            if (clrSource == null)
            {
                return;
            }
            var filePathTitle = GetFileName();
            // Exported as PDF, using a fixed title chosen by charter type.
            DialogExtension.ExportReport(owner, clrSource, filePathTitle, null, DevExpress.XtraPrinting.ExportFormat.Pdf, true);

            // A local function keyed on the focused contract's type: voyage charters get
            // Contract.pdf, and time charters get Time Recap.pdf.
            string GetFileName() => SelectedContractType switch
            {
                ContractType.VoyageCharter => string.Format("{0}.pdf", "Contract"),
                ContractType.TimeCharter => string.Format("{0}.pdf", "Time Recap"),
            };
        }

        private void HandlePrintContractEvent(bool showRecap)
        {
            var owner = Window.GetWindow(this);
            var clrSource = Jaldevo.Tramper.Dialogs.DialogExtension.ShowWaiting(owner, () =>
            {
                return this.GetContractReport(showRecap);
            });
            if (clrSource == null)
            {
                return;
            }
            // Unlike the send path, this opens a print preview at logical scale 1 instead of
            // exporting.
            DialogExtension.ShowPrintViewDialog(owner, clrSource, logicalScale: 1);
        }

        private DevExpress.XtraReports.UI.XtraReport GetContractReport(bool showRecap)
        {
            // Checked again because this also runs inside the waiting dialog. With no selection it
            // shows the information dialog and returns null.
            if (!CheckItemSelected())
            {
                return null;
            }

            if (SelectedContractType == ContractType.VoyageCharter)
            {
                // The view model loads the contract in View mode and is disposed when the using
                // block ends, right after BuildReport returns.
                using (var vesselContractVM = new VoyageCharterContractVM())
                {
                    vesselContractVM.Load(SelectedContractId.Value, OpenType.View);
                    return VoyageCharterContractReport.BuildReport(vesselContractVM, showRecap);
                }
            }

            if (this.SelectedContractType == ContractType.TimeCharter)
            {
                using (var timeContractVM = new TimeCharterContractVM())
                {
                    timeContractVM.Load(SelectedContractId.Value, OpenType.View);
                    return TimeCharterContractReport.BuildReport(timeContractVM, showRecap);
                }
            }
            // Any other type yields null, which both callers treat as nothing to do.
            return null;
        }
        #endregion

        #region "船主計画書一覧"内フォルダの更新

        /// <summary>
        /// 選択した船主計画書を移動する
        /// </summary>
        private void HandleMoveEvent()
        {
            // A snapshot is taken before the move. Unlike delete, there is no confirmation and no
            // empty check, so an empty selection passes an empty list to MoveContract.
            var selectedContracts = SelectedContracts.ToList();
            var normalContractIds = SelectedContractIds.ToList();

            var contractList = this.viewModel.MoveContract(normalContractIds);
            var failedList = contractList.Where(r => !r.Item2.IsSuccess);
            if (failedList.Any())
            {
                ShowMoveFail(failedList.ToList());
            }

            // Mirrors the delete failure report. One selected row shows its message alone, and
            // several rows list each failed contract name with its message under a heading with
            // the count.
            void ShowMoveFail(List<(int, Result<int>)> fails)
            {
                if (selectedContracts.Count == 1)
                {
                    this.ReplyError(fails[0].Item2.ErrorMessage);
                    return;
                }
                var messages = fails
                    .Select(item => (selectedContracts.First(contract => contract.ContractId == item.Item1)?.ContractName, item.Item2.ErrorMessage))
                    .ToList();
                this.ReplyErrorList(messages, string.Format("{0}件の船主計画書を移動できませんでした。", fails.Count()));
            }
        }

        #endregion

        #endregion
    }
}
