/*
 * Runs the editing window for one operation-expense balancing, passing UI events to an
 * OperationExpenseVM that holds the balancing data, its lock state and the save and status logic.
 * Windows are built through Load for a stored id or Create for supplied data. The constructor
 * restores the window's position from the current user's registry key and raises a per-user open
 * counter. View-model events are attached on Loaded and detached on Closed, where the position is
 * written back and the view model is cleared. The payable and receivable grids share one
 * selection, and arrow keys move between them and into page editors found by walking the visual
 * tree.
 */
namespace Jaldevo.Tramper.Windows.Balancing
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using DevExpress.Xpf.Bars;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.Ribbon;
    using Jaldevo.App.Controls;
    using Jaldevo.App.Windows;
    using Jaldevo.Tramper.Controls;
    using Jaldevo.Tramper.Controls.Balancing.OperationExpense;
    using Jaldevo.Tramper.Dialogs;
    using Jaldevo.Tramper.Dialogs.Vessel;
    using Jaldevo.Tramper.Types;
    using Jaldevo.Tramper.Types.Balancing.OperationExpense;
    using Jaldevo.Tramper.ViewModel.Balancing.OperationExpense;
    using Jaldevo.Tramper.Windows.Operation;
    using Jaldevo.Tramper.Windows.Vessel;
    using Microsoft.Win32;

    public partial class OperationExpenseWindow : BaseWindow, IBalancingWindow, IPortalListItemWindow
    {
        /// <summary>
        /// Next-direction traversal with wrapping turned on, used by Edit_PreviewKeyDown so that
        /// Enter on the last field goes back to the first instead of stopping.
        /// </summary>
        private readonly TraversalRequest focusDirection;
        /// <summary>
        /// Assigned once in the constructor and also used as DataContext, so bindings and handlers
        /// read and change the same balancing state.
        /// </summary>
        private readonly OperationExpenseVM viewModel;

        #region 속성

        /// <summary>
        /// Returns null when the window has no view model or the view model has no balancing data;
        /// otherwise it returns the data's Id, which Save treats as a new, unsaved balancing when
        /// it has no value.
        /// </summary>
        public int? BalancingId
        {
            get
            {
                if (this.viewModel == null)
                {
                    return null;
                }

                var balancingData = this.viewModel.GetBalancingData();
                if (balancingData == null)
                {
                    return null;
                }

                return balancingData.Id;
            }
        }

        public int? FolderIdForSaveNew
        {
            get; 
            set;
        }
        #endregion

        #region 생성, 폐기

        /// <summary>
        /// Reads the stored balancing in Update mode before the window exists, so the window binds
        /// to already loaded data.
        /// </summary>
        public static OperationExpenseWindow Load(int? balancingId, WindowPosition windowPosition)
        {
            var viewModel = new OperationExpenseVM();
            viewModel.Load(balancingId, WorkbookOpenType.Update);
            return new OperationExpenseWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Starts from a null-id load and then replaces the data with the supplied object, so a new
        /// balancing gets the same view-model setup as a loaded one.
        /// </summary>
        public static OperationExpenseWindow Create(OperationExpenseData data, WindowPosition windowPosition)
        {
            var viewModel = new OperationExpenseVM();
            viewModel.Load(null, WorkbookOpenType.Update);
            viewModel.SetOperationExpenseData(data);
            return new OperationExpenseWindow(viewModel, windowPosition);
        }

        public OperationExpenseWindow(OperationExpenseVM viewModel, WindowPosition position)
        {
            this.focusDirection = new TraversalRequest(FocusNavigationDirection.Next);
            this.focusDirection.Wrapped = true;
            this.InitializeComponent();
            position.ApplyWindowPosition(this);
            // Top, Left and WindowState are set after ApplyWindowPosition, so the registry values
            // win for those three properties.
            this.LoadWindowPosition();
            // The counter goes up once per constructed window, before the window is shown, so
            // windows that are built but never shown are counted too.
            UserLog userLog = UserLog.Create(User.Current);
            int openCount = userLog.OperationExpenseCount;
            userLog.SetOperationExpenseCount(openCount + 1);
            this.viewModel = viewModel;
            this.DataContext = viewModel;
        }
        #endregion

        #region 이벤트 처리

        /// <summary>
        /// Attaching here pairs with the detach in Window_Closed, so view-model events reach this
        /// window only between load and close.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.SetEventHandlers(true);
        }

        /// <summary>
        /// Keeps any selection that already exists in either grid; otherwise it selects the first
        /// payable group and focuses its view. An empty payable list leaves both grids without a
        /// selection.
        /// </summary>
        private void Window_Shown(object sender, EventArgs e)
        {
            if (this.GcPayable.CurrentItem != null || this.GcReceivable.CurrentItem != null)
            {
                return;
            }
            if (!this.viewModel.GetPayablePageGroupList().Any())
            {
                return;
            }
            this.GcPayable.CurrentItem = this.viewModel.GetPayablePageGroupList()[0];
            this.TvPayable.Focus();
        }

        private void SetEventHandlers(bool attach)
        {
            if (attach)
            {
                // Attach adds both handlers and returns early; detach removes them in the reverse
                // order.
                this.viewModel.ClosingRequestReceived += this.ViewModel_BalancingClosingRequestReceived;
                this.viewModel.Unlocked += this.ViewModel_BalancingUnlocked;
                return;
            }
            this.viewModel.Unlocked -= this.ViewModel_BalancingUnlocked;
            this.viewModel.ClosingRequestReceived -= this.ViewModel_BalancingClosingRequestReceived;
        }

        /// <summary>
        /// A true result from UpdateModelBindings counts as pending changes, and a false result
        /// lets the window close without a prompt.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (!this.viewModel.UpdateModelBindings())
            {
                return;
            }
            string text = SaveQuestion("내용이 변경 되었습니다. 저장하시겠습니까?", "変更された内容があります。保存しますか？");
            // A null answer from the prompt counts as Cancel, so the window stays open.
            string answer = text ?? "Cancel";
            // Yes saves and lets the close continue, unless no folder was chosen for a new
            // balancing; any answer other than Yes or Cancel closes without saving.
            if (answer == "Yes")
            {
                // A failed or abandoned save cancels the close, so unsaved changes are not lost.
                if (!this.Save())
                {
                    e.Cancel = true;
                }
                return;
            }
            if (answer == "Cancel")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after the close is final: it unhooks the view-model events before clearing the view
        /// model, so no late event reaches a cleared model.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            this.SetEventHandlers(false);
            this.SaveWindowPosition();
            this.viewModel.Clear();
        }

        private void LoadWindowPosition()
        {
            // The key is opened or created under the application's subkey of HKEY_CURRENT_USER, so
            // each user keeps their own position.
            using (var registryKey = RegistryExtension.OpenSubKeyAndCreate(Registry.CurrentUser, ApplicationRegistryUtil.GetSubKey()))
            {
                // Reads Top and Left with 50 as the default and 0 and 1000 as the bounds passed to
                // the reader.
                base.Top = RegistryUtil.ReadRegistry(registryKey, "WindowPos.Top", 50.0, 0.0, 1000.0);
                base.Left = RegistryUtil.ReadRegistry(registryKey, "WindowPos.Left", 50.0, 0.0, 1000.0);
                // The state value is stored under the class name, "OperationExpenseWindow".
                base.WindowState = OperationExpenseWindow.LoadWindowState(registryKey, nameof(OperationExpenseWindow));
            }
        }

        private void SaveWindowPosition()
        {
            using (var registryKey = RegistryExtension.OpenSubKeyAndCreate(Registry.CurrentUser, ApplicationRegistryUtil.GetSubKey()))
            {
                RegistryUtil.WriteRegistry(registryKey, "WindowPos.Top", base.Top);
                RegistryUtil.WriteRegistry(registryKey, "WindowPos.Left", base.Left);
                // Stored as an int so that LoadWindowState can cast it back to WindowState.
                RegistryUtil.WriteRegistry(registryKey, nameof(OperationExpenseWindow), (int)base.WindowState);
            }
        }

        /// <summary>
        /// A stored Minimized state becomes Normal, so the window never opens minimized. A missing
        /// value falls back to 0, which is WindowState.Normal. For example, a stored 1 (Minimized)
        /// gives Normal, and a stored 2 (Maximized) is kept.
        /// </summary>
        internal static WindowState LoadWindowState(RegistryKey registry, string registryValue)
        {
            WindowState windowState = (WindowState)RegistryUtil.ReadRegistry(registry, registryValue, 0);
            if (windowState == WindowState.Minimized)
            {
                return WindowState.Normal;
            }
            return windowState;
        }

        /// <summary>
        /// Forwards the new date together with its time-zone offset, so the view model receives
        /// both parts.
        /// </summary>
        private void DteCommenced_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            this.viewModel.CommencedChanged(e.NewValue, e.TimeZoneOffset);
        }

        private void DteCompleted_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            this.viewModel.CompletedChanged(e.NewValue, e.TimeZoneOffset);
        }

        private void VeVessel_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only edits made while the editor has keyboard focus count; changes pushed in through
            // the binding are ignored, so they don't feed back into the view model.
            if (!this.VeVessel.IsKeyboardFocusWithin)
            {
                return;
            }
            // Typed text arrives as a string and a picked entry as a VesselItem; each goes to a
            // different VesselIdChanged overload.
            string value = e.NewValue as string;
            if (value != null)
            {
                this.viewModel.VesselIdChanged(value);
            }
            else
            {
                VesselItem vesselItem = e.NewValue as VesselItem;
                if (vesselItem != null)
                {
                    this.viewModel.VesselIdChanged(new int?(vesselItem.Id));
                    // After a pick, the editor is refreshed from the view model's value, so it
                    // shows what the view model accepted.
                    this.VeVessel.GetBindingExpression(BaseEdit.EditValueProperty).UpdateTarget();
                }
            }
            // Focus moves on in every case, even when the new value is neither a string nor a
            // VesselItem.
            this.dteCommenced.Focus();
        }

        private void VeVessel_AddButtonClick(object sender, EventArgs e)
        {
            // The closure holds the window and the dialog, so ApplySavedVessel can reach both
            // after the dialog is confirmed with OK.
            OperationExpenseWindow.AddVesselClosure closure = new OperationExpenseWindow.AddVesselClosure();
            closure.Owner = this;
            // Seeds the new vessel with the text typed in the editor, so the user doesn't have to
            // type the name again.
            closure.dialog = this.CreateVesselDialog(VesselData.FromName(this.VeVessel.DisplayText), false);
            closure.dialog.ShowDialogOk(new Action(closure.ApplySavedVessel));
            this.dteCommenced.Focus();
        }

        private void VeVessel_EditButtonClick(object sender, EventArgs e)
        {
            // The edit and detail buttons differ only in the read-only flag passed to
            // CreateVesselDialog.
            VesselDialog vesselDialog = this.CreateVesselDialog(this.viewModel.GetBalancingData().Vessel, false);
            vesselDialog.ShowDialog();
            this.dteCommenced.Focus();
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            VesselDialog vesselDialog = this.CreateVesselDialog(this.viewModel.GetBalancingData().Vessel, true);
            vesselDialog.ShowDialog();
            this.dteCommenced.Focus();
        }

        /// <summary>
        /// Takes one of three paths. A null vessel or an Id of 0 opens the dialog on the object as
        /// it is; for example, a null vessel gives a null id, whose GetValueOrDefault is 0. If the
        /// view model has an editing vessel, the dialog opens without the read-only flag. Otherwise
        /// the vessel is re-read by its code, and saves are routed to SaveVessel.
        /// </summary>
        private VesselDialog CreateVesselDialog(VesselData vessel, bool isReadOnly)
        {
            int? vesselId = vessel != null ? new int?(vessel.Id) : null;
            if (vesselId.GetValueOrDefault() == 0)
            {
                return VesselDialog.Create(this.GetOwnerWindow(), vessel, isReadOnly);
            }
            if (this.viewModel.HasEditingVessel())
            {
                return VesselDialog.Create(this.GetOwnerWindow(), vessel);
            }
            ReadVesselResponse response = this.viewModel.ReadVessel(vessel.VesselCode);
            // Copies the fresh values into the passed object, which for edit and detail is the
            // balancing's own Vessel, before the dialog opens.
            response.CopyTo(vessel);
            return VesselDialog.Create(this.GetOwnerWindow(), response, (id, data) =>
            {
                this.SaveVessel(id, data);
            }, isReadOnly);
        }

        private void SaveVessel(int? vesselId, VesselData vessel)
        {
            // An id means the vessel already exists and is modified; a null id saves it as a new
            // vessel.
            if (vesselId.HasValue)
            {
                this.viewModel.SaveModifyByVessel(vessel);
                return;
            }
            this.viewModel.SaveNewByVessel(vessel);
        }

        private void VeVessel_ClearButtonClick(object sender, EventArgs e)
        {
            // A null id clears the vessel from the balancing.
            this.viewModel.VesselIdChanged(default(int?));
        }

        private void BtnVesselList_Click(object sender, RoutedEventArgs e)
        {
            OperationExpenseWindow.VesselListClosure closure = new OperationExpenseWindow.VesselListClosure();
            closure.Owner = this;
            // The list window is created inside ShowWaiting and stored on the closure, so
            // SelectVesselFromList can read its selection after OK.
            closure.vesselList = DialogExtension.ShowWaiting<VesselListWindow>(this, new Func<VesselListWindow>(closure.CreateVesselListWindow), null);
            closure.vesselList.ShowDialogOk(new Action(closure.SelectVesselFromList));
        }

        /// <summary>
        /// Enter moves focus to the next element, wrapping at the end. Handled is left unset, so
        /// the key press keeps routing after the focus moves.
        /// </summary>
        private void Edit_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            UIElement uielement = sender as UIElement;
            if (uielement == null || e.Key != Key.Enter)
            {
                return;
            }
            uielement.MoveFocus(this.focusDirection);
        }

        private void OperationWorkbookInfoEdit_WorkbookInfoChanged(object sender, OperationWorkbookInfo newValue)
        {
            this.viewModel.OnOperationWorkbookInfoChanged(newValue);
        }

        private void RibbonControl_RibbonPopupMenuShowing(object sender, RibbonPopupMenuShowingEventArgs e)
        {
            // Marks the ribbon's popup-menu event as handled whenever a popup menu is about to
            // show.
            e.Handled = true;
        }

        private void BbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ribbon save ignores the result; only Window_Closing uses it to decide whether to
            // cancel.
            this.Save();
        }

        /// <summary>
        /// Returns true only when the data was saved. A balancing with an id saves in place with no
        /// folder. A new balancing first asks for a folder in SaveNewWindow and counts as saved
        /// only when that dialog returns true. The loading splash is hidden in the finally block
        /// even if saving throws.
        /// </summary>
        private bool Save()
        {
            OperationExpenseWindow.SaveNewClosure closure = new OperationExpenseWindow.SaveNewClosure();
            closure.Owner = this;
            this.ldLoading.IsSplashScreenShown = true;
            try
            {
                // Pushes pending editor values into the model before the id is read and the data
                // is saved.
                this.CommitEditing();
                int? balancingId = this.viewModel.GetBalancingData().Id;
                if (balancingId.HasValue)
                {
                    this.viewModel.Save(null);
                    return true;
                }
                closure.saveNewWindow = new SaveNewWindow(this.WindowType, this.GetWindowPosition(WindowStartupLocation.CenterOwner));
                return closure.saveNewWindow.ShowDialog(new Action(closure.SaveNewWorkbookId)) == true;
            }
            finally
            {
                this.ldLoading.IsSplashScreenShown = false;
            }
        }

        private void BbiReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Reload();
        }

        private void Reload()
        {
            // Asks only when there are pending changes; any answer other than Yes keeps the
            // current data.
            if (this.viewModel.UpdateModelBindings() && !this.ShowQuestionYesCancel("변경사항 저장없이 재조회하시겠습니까?"))
            {
                return;
            }
            this.ldLoading.IsSplashScreenShown = true;
            try
            {
                // Reloads the same id in Update mode, so the lock state is checked again along
                // with the data.
                this.viewModel.Load(this.viewModel.GetBalancingData().Id, WorkbookOpenType.Update);
            }
            finally
            {
                this.ldLoading.IsSplashScreenShown = false;
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // With Alt held down, WPF reports Key.System and puts the real key in SystemKey. For
            // example, Alt+F5 gives Key.System with SystemKey F5, so it also triggers a reload.
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;
            if (key != Key.F5)
            {
                return;
            }
            e.Handled = true;
            this.Reload();
        }

        private void BbiOpenWorkbook_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.OpenWorkbook();
        }

        /// <summary>
        /// Opens the workbook that owns the operation, as a modeless window. It returns without any
        /// message when the balancing has no workbook info or no owner workbook id.
        /// </summary>
        private void OpenWorkbook()
        {
            OperationExpenseWindow.OpenWorkbookClosure closure = new OperationExpenseWindow.OpenWorkbookClosure();
            closure.Owner = this;
            OperationWorkbookInfo operationWorkbookInfo = this.viewModel.GetBalancingData().OperationWorkbookInfo;
            if (operationWorkbookInfo == null)
            {
                return;
            }
            int? num = operationWorkbookInfo.OperationWorkbookIdForOwner();
            if (!num.HasValue)
            {
                return;
            }
            closure.workbookId = num.GetValueOrDefault();
            DialogExtension.ShowWaiting<WorkbookWindow>(this, new Func<WorkbookWindow>(closure.CreateWorkbookWindow), null).Show();
        }

        /// <summary>
        /// Toggles the status. Any status other than Write goes back to Write without a prompt.
        /// Write goes to Done, and asks first only when either total is nonzero. For example,
        /// totals of 0 and 0 go straight to Done, while a payable total of 1200.5 is shown in N2
        /// format, as 1,200.50 under an en-US culture.
        /// </summary>
        private void BbiChangeStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            BalancingStatus status = this.viewModel.GetBalancingData().Status;
            if (status != BalancingStatus.Write)
            {
                this.ChangeStatus(BalancingStatus.Write);
                return;
            }
            var balancingInfo = this.viewModel.GetBalancingData().BalancingInfo;
            if (balancingInfo.PayableTotal != 0.0 || balancingInfo.ReceivableTotal != 0.0)
            {
                if (!this.ShowQuestionYesCancel("{0}を作成しますか？", balancingInfo.PayableTotal.ToString("N2"), balancingInfo.ReceivableTotal.ToString("N2")))
                {
                    return;
                }
            }
            this.ChangeStatus(BalancingStatus.Done);
        }

        /// <summary>
        /// Commits pending edits before the status change, so the values being edited count toward
        /// it; the splash is hidden in the finally block.
        /// </summary>
        private void ChangeStatus(BalancingStatus status)
        {
            this.ldLoading.IsSplashScreenShown = true;
            try
            {
                this.CommitEditing();
                this.viewModel.ChangeStatus(status);
            }
            finally
            {
                this.ldLoading.IsSplashScreenShown = false;
            }
        }

        /// <summary>
        /// Selects and focuses the page that holds the payment item with the given id. Before the
        /// window is loaded, the call is deferred to ContentRendered, where it runs again. Payable
        /// groups are searched before receivable ones, and an id found in neither does nothing.
        /// </summary>
        public void ShowItem(string itemId)
        {
            OperationExpenseWindow.ShowItemClosure closure = new OperationExpenseWindow.ShowItemClosure();
            closure.Owner = this;
            closure.itemId = itemId;
            if (!this.IsLoaded)
            {
                this.ContentRendered += closure.ShowItemOnLoaded;
                return;
            }
            OperationExpensePageGroupVM payableGroup = this.viewModel.GetPayablePageGroupList().FirstOrDefault(closure.MatchesPayableGroupItem);
            if (payableGroup != null)
            {
                closure.ShowItemGroup(payableGroup);
                return;
            }
            OperationExpensePageGroupVM receivableGroup = this.viewModel.GetReceivablePageGroupList().FirstOrDefault(closure.MatchesReceivableGroupItem);
            if (receivableGroup != null)
            {
                closure.ShowItemGroup(receivableGroup);
            }
        }

        /// <summary>
        /// Walks the visual tree depth first and lazily, yielding each matching child before its
        /// descendants; depObj itself is never yielded. Every call walks the tree again from the
        /// start.
        /// </summary>
        private IEnumerable<T> GetControls<T>(DependencyObject depObj) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                if (child == null)
                {
                    continue;
                }
                if (child is T item)
                {
                    yield return item;
                }
                foreach (T descendant in this.GetControls<T>(child))
                {
                    yield return descendant;
                }
            }
        }

        private void ViewModel_BalancingUnlocked(object sender, EventArgs e)
        {
            // Highlights the edit button so the user can see where to take the freshly granted
            // editing right.
            this.btnEdit.IsHighlighted = true;
            string message = string.Format("ユーザー：{0} が作表権限を取得しました。", string.Empty);
            string caption = LanguageResource.GetText("사용자 : {0} 님이 작표권한을 획득하였습니다.");
            // When the message is closed, OnUnlockedMessageClosed drops Topmost and retries edit
            // mode.
            ShowInformationOk(message, caption, new Action(() =>
            {
                this.OnUnlockedMessageClosed();
            }));
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            this.TryEditMode();
        }

        /// <summary>
        /// Reloads in Update mode and then inspects LockInfo. Any open type other than ReadOnly
        /// means editing was granted, and nothing more happens. When the balancing is locked by a
        /// user, the user is asked whether to request the lock. When it is locked by the system,
        /// extra text is added to the message. Any other lock status shows only the message.
        /// </summary>
        private void TryEditMode()
        {
            this.btnEdit.IsHighlighted = false;
            this.ldLoading.IsSplashScreenShown = true;
            try
            {
                this.viewModel.Load(this.viewModel.GetBalancingData().Id, WorkbookOpenType.Update);
            }
            finally
            {
                // The splash is hidden before any message box opens, so the messages are not
                // covered by the loading screen.
                this.ldLoading.IsSplashScreenShown = false;
            }
            var lockInfo = this.viewModel.LockInfo;
            if (lockInfo.OpenType != WorkbookOpenType.ReadOnly)
            {
                return;
            }
            string message = BalancingLockMessage.Create(this.viewModel.GetBalancingData().Status, lockInfo);
            if (lockInfo.LockStatus == LockStatus.LockedByUser)
            {
                string question = string.Format("사용자 : {0} 님이 작표중입니다. {1}", lockInfo.UserName, "작표권한을 요청하시겠습니까?");
                if (this.ShowQuestionYesCancel(message + Environment.NewLine + question))
                {
                    this.viewModel.RequestLock();
                }
                return;
            }
            if (lockInfo.LockStatus == LockStatus.LockedBySystem)
            {
                this.ShowInformationOk(message + Environment.NewLine + LanguageResource.GetText("LockedBySystem"));
                return;
            }
            this.ShowInformationOk(message);
        }

        private void OnUnlockedMessageClosed()
        {
            this.Topmost = false;
            this.TryEditMode();
        }

        private void ViewModel_BalancingClosingRequestReceived(string sendUserName)
        {
            string message = string.Format("ユーザー：{0} が作表作業を終了しました。", sendUserName, "사용자 : {0} 님이 작표작업을 종료하였습니다.");
            // After the message is closed, the window drops Topmost.
            ShowInformationOk(message, null, new Action(this.OnClosingRequestMessageClosed));
        }

        private void OnClosingRequestMessageClosed()
        {
            this.Topmost = false;
        }

        /// <summary>
        /// Only a non-null selection clears the other grid, so clearing one grid doesn't set off a
        /// clear in the other and both can't end up cleared in a loop.
        /// </summary>
        private void GcPayable_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                this.GcReceivable.CurrentItem = null;
            }
        }

        private void GcReceivable_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                this.GcPayable.CurrentItem = null;
            }
        }

        /// <summary>
        /// Any grid whose items source is replaced, for example after a reload, loses its current
        /// item.
        /// </summary>
        private void GcGridControl_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            GridControl gridControl = sender as GridControl;
            if (gridControl == null)
            {
                return;
            }
            gridControl.CurrentItem = null;
        }

        /// <summary>
        /// Down on the last payable row jumps to the first receivable group when one exists;
        /// otherwise the grid handles the key itself. Right moves focus into the current group's
        /// editor.
        /// </summary>
        private void GcPayable_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                if (!this.TvPayable.IsLastRowFocused())
                {
                    return;
                }
                if (!this.viewModel.GetReceivablePageGroupList().Any())
                {
                    return;
                }
                this.TvReceivable.Focus();
                // The receivable list holds at least one group at this point.
                this.GcReceivable.CurrentItem = this.viewModel.GetReceivablePageGroupList().First<OperationExpensePageGroupVM>();
                e.Handled = true;
                return;
            }
            if (e.Key == Key.Right)
            {
                this.FocusOperationExpenseControl(this.GcPayable.CurrentItem as OperationExpensePageGroupVM);
            }
        }

        /// <summary>
        /// Up on the first receivable row jumps to the last payable group. Down on the last row
        /// goes to the remark field when a vessel is being edited, and to the ref-number field
        /// otherwise. Right moves focus into the current group's editor.
        /// </summary>
        private void GcReceivable_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                if (!this.TvReceivable.IsFirstRowFocused())
                {
                    return;
                }
                if (!this.viewModel.GetPayablePageGroupList().Any())
                {
                    return;
                }
                this.TvPayable.Focus();
                // The payable list holds at least one group at this point.
                this.GcPayable.CurrentItem = this.viewModel.GetPayablePageGroupList().Last<OperationExpensePageGroupVM>();
                e.Handled = true;
                return;
            }
            if (e.Key == Key.Down)
            {
                if (!this.TvReceivable.IsLastRowFocused())
                {
                    return;
                }
                if (this.viewModel.HasEditingVessel())
                {
                    this.TeRemark.Focus();
                }
                else
                {
                    this.GteRefNumber.Focus();
                }
                e.Handled = true;
                return;
            }
            if (e.Key == Key.Right)
            {
                this.FocusOperationExpenseControl(this.GcReceivable.CurrentItem as OperationExpensePageGroupVM);
            }
        }

        /// <summary>
        /// Does nothing for a null group. It first looks for a group control whose DataContext is
        /// that same group instance, then for a page control with that DataContext, and focuses the
        /// first match.
        /// </summary>
        private void FocusOperationExpenseControl(OperationExpensePageGroupVM pageGroupVM)
        {
            OperationExpenseWindow.FocusPageClosure closure = new OperationExpenseWindow.FocusPageClosure();
            closure.pageGroupVM = pageGroupVM;
            if (closure.pageGroupVM == null)
            {
                return;
            }
            OperationExpensePageGroupControl groupControl = this.GetControls<OperationExpensePageGroupControl>(this).FirstOrDefault(closure.IsPageGroupControlMatch);
            if (groupControl != null)
            {
                groupControl.FocusEditor();
                return;
            }
            OperationExpensePageControl pageControl = this.GetControls<OperationExpensePageControl>(this).FirstOrDefault(closure.IsPageControlMatch);
            if (pageControl != null)
            {
                pageControl.FocusEditor();
            }
        }

        void IPortalListItemWindow.ForceClose()
        {
            // A close started by the portal goes through CloseWithoutConfirmation.
            this.CloseWithoutConfirmation();
        }

        /// <summary>
        /// True when any page in the group has a payment item with the id; an empty page list gives
        /// false.
        /// </summary>
        internal static bool HasPageWithId(OperationExpensePageGroupVM vm, string id)
        {
            OperationExpenseWindow.PageIdClosure closure = new OperationExpenseWindow.PageIdClosure();
            closure.Id = id;
            return vm.PageList.Any(closure.MatchesPageId);
        }

        /// <summary>
        /// Uses string equality, so ids must match exactly; a null id matches items whose Id is
        /// also null.
        /// </summary>
        internal static bool HasPaymentItemWithId(OperationExpensePageVM pageVM, string id)
        {
            OperationExpenseWindow.PaymentItemIdClosure closure = new OperationExpenseWindow.PaymentItemIdClosure();
            closure.Id = id;
            return pageVM.Data.PaymentItems.Any(closure.MatchesPaymentId);
        }
        #endregion

        internal sealed partial class AddVesselClosure
        {
            /// <summary>
            /// Holds the window and the dialog so the OK callback can reach both after ShowDialogOk
            /// returns control.
            /// </summary>
            public OperationExpenseWindow Owner;
            public VesselDialog dialog;
        }

        /// <summary>
        /// Stores the list window so the OK callback can read SelectedVesselId from the same
        /// instance that was shown.
        /// </summary>
        internal sealed class VesselListClosure
        {
            public OperationExpenseWindow Owner;
            public VesselListWindow vesselList;

            internal VesselListWindow CreateVesselListWindow()
            {
                return new VesselListWindow(this.Owner.GetWindowPosition(WindowStartupLocation.CenterOwner), true);
            }

            internal void SelectVesselFromList()
            {
                this.Owner.viewModel.VesselIdChanged(new int?(this.vesselList.SelectedVesselId));
            }
        }

        /// <summary>
        /// Carries SaveNewWindow into its callback, which saves the balancing under the folder
        /// selected there.
        /// </summary>
        internal sealed class SaveNewClosure
        {
            public OperationExpenseWindow Owner;
            public SaveNewWindow saveNewWindow;

            internal void SaveNewWorkbookId()
            {
                OperationExpenseVM ownerViewModel = this.Owner.viewModel;
                int? folderId = this.saveNewWindow.SelectedFolderId;
                ownerViewModel.Save(new int?(folderId.Value));
            }
        }

        /// <summary>
        /// The id is captured first so that the window is built inside ShowWaiting rather than
        /// before it.
        /// </summary>
        internal sealed class OpenWorkbookClosure
        {
            public int workbookId;
            public OperationExpenseWindow Owner;

            internal WorkbookWindow CreateWorkbookWindow()
            {
                return new WorkbookWindow(this.workbookId, this.Owner, new WorkbookOpenType?(WorkbookOpenType.Update), false);
            }
        }

        /// <summary>
        /// Both match methods run the same test; the payable or receivable side comes only from
        /// which list ShowItem searches.
        /// </summary>
        internal sealed class ShowItemClosure
        {
            public string itemId;
            public OperationExpenseWindow Owner;

            internal bool MatchesPayableGroupItem(OperationExpensePageGroupVM vm)
            {
                return OperationExpenseWindow.HasPageWithId(vm, this.itemId);
            }

            internal bool MatchesReceivableGroupItem(OperationExpensePageGroupVM vm)
            {
                return OperationExpenseWindow.HasPageWithId(vm, this.itemId);
            }

            internal void ShowItemOnLoaded(object sender, EventArgs e)
            {
                this.Owner.ShowItem(this.itemId);
            }

            /// <summary>
            /// Selects the group in its own grid and clears the other grid; a group of neither
            /// amount type leaves both selections as they are. It then takes the first page that
            /// has the item and focuses it through the group control bound to that group instance.
            /// </summary>
            internal void ShowItemGroup(OperationExpensePageGroupVM pageGroupVM)
            {
                OperationExpenseWindow.PageGroupClosure closure = new OperationExpenseWindow.PageGroupClosure();
                closure.pageGroupVM = pageGroupVM;
                if (closure.pageGroupVM.AmountType == BalancingAmountType.Payable)
                {
                    this.Owner.GcPayable.CurrentItem = closure.pageGroupVM;
                    this.Owner.GcReceivable.CurrentItem = null;
                }
                else if (closure.pageGroupVM.AmountType == BalancingAmountType.Receivable)
                {
                    this.Owner.GcReceivable.CurrentItem = closure.pageGroupVM;
                    this.Owner.GcPayable.CurrentItem = null;
                }
                OperationExpensePageVM page = closure.pageGroupVM.PageList.First(pageVM => OperationExpenseWindow.HasPaymentItemWithId(pageVM, this.itemId));
                this.GetPageGroupControls(this.Owner).First(closure.IsControlForGroup).FocusPage(page);
            }

            internal IEnumerable<OperationExpensePageGroupControl> GetPageGroupControls(DependencyObject depObj)
            {
                return this.Owner.GetControls<OperationExpensePageGroupControl>(depObj);
            }
        }

        /// <summary>
        /// Matches a group control by reference, so only the control bound to this exact group
        /// instance counts.
        /// </summary>
        internal sealed class PageGroupClosure
        {
            public OperationExpensePageGroupVM pageGroupVM;

            internal bool IsControlForGroup(OperationExpensePageGroupControl portControl)
            {
                return ReferenceEquals(portControl.DataContext, this.pageGroupVM);
            }
        }

        /// <summary>
        /// A page matches when any of its payment items carries the id.
        /// </summary>
        internal sealed class PageIdClosure
        {
            public string Id;

            internal bool MatchesPageId(OperationExpensePageVM pageVM)
            {
                return OperationExpenseWindow.HasPaymentItemWithId(pageVM, this.Id);
            }
        }

        internal sealed class PaymentItemIdClosure
        {
            public string Id;

            internal bool MatchesPaymentId(OperationExpensePaymentItem item)
            {
                return item.Id == this.Id;
            }
        }

        /// <summary>
        /// Both predicates compare DataContext by reference with the group view model, so a page
        /// control matches only when it is bound to that group instance itself.
        /// </summary>
        internal sealed class FocusPageClosure
        {
            public OperationExpensePageGroupVM pageGroupVM;

            internal bool IsPageGroupControlMatch(OperationExpensePageGroupControl c)
            {
                return ReferenceEquals(c.DataContext, this.pageGroupVM);
            }

            internal bool IsPageControlMatch(OperationExpensePageControl c)
            {
                return ReferenceEquals(c.DataContext, this.pageGroupVM);
            }
        }
    }
}
