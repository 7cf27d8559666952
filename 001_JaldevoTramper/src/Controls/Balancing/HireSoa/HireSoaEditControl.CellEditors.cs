/*
 * Routes events from the HireSoa edit control's cell editors to the view model: account, port,
 * date-time and brokerage rate-type editors, plus tab focus helpers. Each handler first works out
 * whether the editor is one of the form's own editors or sits inside a DevExpress grid, and for
 * grid editors finds the focused row or tree node. Account and port handlers then pass the editor
 * or row position, along with the new value, to a matching view-model method. Port, time and
 * rate-type changes are ignored unless the editor, or a non-table grid around it, holds keyboard
 * focus. View-model updates made from grid editors are wrapped in FreezeNotify/UnfreezeNotify so
 * notifications stay suspended while the change is applied.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Extensions;
using Jaldevo.Tramper.ViewModel.NodeType;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs.Balancing;

using DevExpress.Mvvm;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Core;

using Jaldevo.App.Controls;
using Jaldevo.Types;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Controls.Port;
using Jaldevo.Tramper.Dialogs.Setting.BalanceSetting;
using Jaldevo.Tramper.Dialogs.Setting.BalanceSetting.Grid;
using Jaldevo.Tramper.Dialogs.Setting.BalanceSetting.Panel;
using Jaldevo.Tramper.Dialogs.Setting.CommonSetting;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Controls.Portal.Schedule;
using Jaldevo.App.Controls.Trees;
using Jaldevo.Tramper.Types.Balancing.HireSoa.BunkerObject;
using Jaldevo.Tramper.ViewModel.Extensions.Grid;
using System.IO.Compression;
using DevExpress.Xpf.Scheduling;
using Jaldevo.Excel;
using Jaldevo.Excel.Extensions;
using Jaldevo.Excel.Types;
using DevExpress.XtraPrinting.Export.Web;
using DevExpress.Utils.Display;
using Jaldevo.Utility;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    /// <summary>
    /// HireSoa에 대한 작업을 담당하는 클래스
    /// </summary>
    public partial class HireSoaEditControl : UserControl
    {
        #region AccountEdit
        /// <summary>
        /// Dispatches on the sender. The form's account, owner and charterer editors each update
        /// their own field and return. Any other sender is treated as an editor inside a grid, and
        /// the kind of grid view decides which row-level handler receives the change.
        /// </summary>
        private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
        {
            // 계좌 편집 후 Contract에 있는 계좌 무조건 변경
            if (sender == aeAccount)
            {
                ViewModel?.ChangeAccount(e.AccountNameId, e.AccountName);
                return;
            }
            if (sender == aeOwner)
            {
                ViewModel?.ChangeOwner(e.AccountNameId, e.AccountName);
                return;
            }
            if (sender == aeCharterer)
            {
                ViewModel?.ChangeCharterer(e.AccountNameId, e.AccountName);
                return;
            }

            // Editors that are not inside any grid view, and are not one of the three form
            // editors, end here and the change is dropped.
            var gridView = DevExpressGridHelper.GetView(sender);
            if (gridView == null)
                return;

            if(gridView is TableView tableView)
            {
                // The focused row index tells the view model which brokerage or off-hire row the
                // new account belongs to.
                int rowIndex = DevExpressGridHelper.GetFocusedRowIndex(tableView);
                if(tableView == tvBrokerage)
                    ViewModel?.BrokerageAccountChanged(rowIndex, e.AccountNameId, e.AccountName);
                else
                {
                    // 오프 하이어 Daily Cost 계좌 처리
                    var hireSoaOffHireView = tableView.DataControl.CurrentItem as HireSoaOffHireViewItem;
                    // Off-hire rows are handled only when the grid's current item is an off-hire
                    // view item; any other current item drops the change.
                    if (hireSoaOffHireView == null)
                        return;
                    
                    ViewModel?.OffHireDailyCostAccountChanged(hireSoaOffHireView, rowIndex, e.AccountNameId, e.AccountName);
                }
            }
            else if (gridView is TreeListView treeListView)
            {
                // The node is found by matching its content to the editor's row object, not by
                // tree focus, so it is the row that owns this editor.
                var focusedNode = treeListView.FindNode(v => DevExpressGridHelper.IsSameIFindRowObject(v.Content, sender));
                var parentNode = (focusedNode != null) ? focusedNode.ParentNode : null;

                // The index is taken among siblings: a child node's position within its parent's
                // nodes, or a top-level node's position among the tree's root nodes.
                var nodeIndex = (parentNode != null) ? parentNode.Nodes.IndexOf(focusedNode) : treeListView.Nodes.IndexOf(focusedNode);

                // Owner's Expense 계좌 처리
                if (treeListView == tlvOwnerExpense)
                    OwnerExpenseGrid_AccountChanged(focusedNode, parentNode, nodeIndex, e.AccountNameId, e.AccountName);
            }
        }

        /// <summary>
        /// Passes the old account id, its name and the replacement id chosen in the
        /// duplicate-accounts dialog to the view model.
        /// </summary>
        private void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e)
        {
            ViewModel?.SetAccountDuplicationDialogApplyFields(e.AccountId, e.AccountName, e.NewAccountId);
        }

        /// <summary>
        /// Reports whether the name already appears in the view model's duplicated-accounts grid,
        /// for the account editor to use.
        /// </summary>
        private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
        {
            return ViewModel.CheckAccountInDuplicatedGrid(accountName);
        }
        #endregion

        #region PortEdit
        /// <summary>
        /// If the editor lacks keyboard focus, the change is still accepted when its grid holds
        /// focus, but only for non-table views such as tree lists. Changes raised while neither the
        /// editor nor its grid has focus are ignored.
        /// </summary>
        private void PortEdit_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = sender as PortEdit;
            if (editor == null)
                return;
            if (!editor.IsKeyboardFocusWithin)
            {
                var view = DevExpressGridHelper.GetView(editor);
                if (view == null)
                    return;
                if (!view.IsKeyboardFocusWithin)
                    return;
                if (DevExpressGridHelper.IsTableView(view))
                    return;
            }

            ChangePort(editor, e.NewValue as IPort);
        }

        /// <summary>
        /// Deleting the port goes through the same change path with a null port, so the view model
        /// clears the value.
        /// </summary>
        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            var editor = sender as PortEdit;
            if (editor == null)
                return;

            ChangePort(editor, null);
        }

        /// <summary>
        /// Cancelling coordinate entry also cancels the grid's pending row edit, so the row keeps
        /// its previous values.
        /// </summary>
        private void PortEdit_CoordinateCanceled(object sender, EventArgs e)
        {
            var view = DevExpressGridHelper.GetView(sender);
            if (view == null)
                return;
            DevExpressGridHelper.CancelRowEdit(view);
        }

        /// <summary>
        /// The picker button reports its selection against the port editor it belongs to, so the
        /// change is applied to that editor rather than to the button.
        /// </summary>
        private void PortEditButton_PortSelected(object sender, EditValueChangedEventArgs e)
        {
            var editor = sender as PortEditButton;
            if (editor == null)
                return;

            var originEditor = editor.OriginEditor as PortEdit;
            if (originEditor == null)
                return;

            ChangePort(originEditor, e.NewValue as IPort);
        }

        /// <summary>
        /// Only editors inside a grid suspend notifications around the change. Editors on the form
        /// itself update with notifications left on.
        /// </summary>
        private void ChangePort(PortEdit editor, IPort port)
        {
            var view = DevExpressGridHelper.GetView(editor);

            if (view != null)
                ViewModel?.FreezeNotify();

            ViewModel?.ChangePort(editor, port);

            if (view != null)
                ViewModel?.UnfreezeNotify();
        }
        #endregion

        #region TimeEdit
        /// <summary>
        /// DevExpress GridControl 내에서 시간 에디터들의 시간이 변경 되면 호출되는 함수. 
        /// </summary>
        private void TimeEdit_DateTimeChange(object sender, DateTimeChangeEventArgs e)
        {
            // Uses the same focus gate as the port editor: without editor focus, the change passes
            // only when a focused non-table grid contains the editor.
            var editor = sender as UtcDateTimeEdit;
            if (editor == null)
                return;

            if (!editor.IsKeyboardFocusWithin)
            {
                var view = DevExpressGridHelper.GetView(editor);
                if (view == null)
                    return;
                if (!view.IsKeyboardFocusWithin)
                    return;
                if (DevExpressGridHelper.IsTableView(view))
                    return;
            }

            ChangeTime(editor, e);
        }

        
        /// <summary>
        /// 시간 변경 시 Day 및 Time 변경하는 함수
        /// </summary>
        private void ChangeTime(UtcDateTimeEdit editor, DateTimeChangeEventArgs e)
        {
            // The view decides the route: the off-hire table, the owner-expense tree, or neither.
            // Editors in other views freeze and unfreeze notifications without changing anything.
            var view = DevExpressGridHelper.GetView(editor);

            // This freeze is paired with the UnfreezeNotify at the end of this method, so any new
            // branch added here has to keep the freeze state balanced.
            if (view != null)
                ViewModel?.FreezeNotify();

            // 오프 하이어 grid 내 에디터와 오너스 익스펜스 grid EffectiveDateTime이면
            if (view == tvOffHire)
            {
                // The off-hire view model receives the focused row index together with the editor
                // and both old and new values.
                int rowIdx = DevExpressGridHelper.GetFocusedRowIndex(view);

                ViewModel?.OffHireGrid_TimeChanged(rowIdx, editor, e.OldValue, e.NewValue);
            }
            else if (view == tlvOwnerExpense)
            {
                var gridControl = (GridControl)view.DataControl;

                var focusNode = tlvOwnerExpense.GetNodeByContent(gridControl.CurrentItem); // 세부 noon report are을 선택하면 null 되니, Main Effective Date time을 넌 경우 처리해줘야 함.
                var focusParentNode = (focusNode != null) ? focusNode.ParentNode : null;

                int focusNodeIndex = DevExpressGridHelper.GetFocusedNodeIndex(gridControl);
                // A node with no parent is a main expense row, handled by editor name. Child nodes
                // are detail rows, passed to the detail overload by their detail type.
                bool isExpenseMainGrid = focusParentNode == null;

                if (isExpenseMainGrid)
                {
                    switch (editor.Name)
                    {
                        case HireSoaOwnerExpenseInfoView.PropName_EditDateTime:
                            // The day and time offsets typed in the view are read first, so they
                            // can be checked and then forwarded.
                            int inputDay = HireSoaEditHelper.GetInputDay(view);
                            int inputTime = HireSoaEditHelper.GetInputTime(view);

                            var viewModel = ViewModel?.GetOwnerExpenseGridRowViewModel(focusNode);

                            // For a row still being added as an add or deduction, the shifted
                            // period is tested before it is applied. For example, a StartDateTime
                            // of 1000 and an inputTime of 60 give 1060 as the start to test.
                            if (viewModel?.EditInfo.Type == OwnerExpenseEditType.AddDeductionRow)
                            {
                                var hireSoaOwnerExpenseInfoView = gridControl.View.DataControl.CurrentItem as HireSoaOwnerExpenseInfoView;

                                var tempStartDateTime = (uint?)(hireSoaOwnerExpenseInfoView.StartDateTime + inputTime);
                                var tempEndDateTime = (uint?)(hireSoaOwnerExpenseInfoView.EndDateTime + inputTime);

                                if (viewModel.CheckIsApplicablePeriod(tempStartDateTime, tempEndDateTime) == false)
                                {
                                    // 신규 추가 중 시간대가 맞지 않다면 추가 편집을 취소해줌.
                                    ChangeTime(e.NewValue as DateTime?, hireSoaOwnerExpenseInfoView.StartDateTime, out inputDay, out inputTime);
                                    // When the shifted period is not applicable, the main row and
                                    // its noon-report children are reset to the row's stored start
                                    // and end, and the break skips the view-model update.
                                    ChangeRowDateTime(tlvOwnerExpense, hireSoaOwnerExpenseInfoView.StartDateTime, hireSoaOwnerExpenseInfoView.EndDateTime);

                                    break;
                                }
                            }

                            ViewModel?.OwnerExpenseGrid_TimeChanged(focusNode, focusParentNode, focusNodeIndex, e.OldValue, e.NewValue, inputDay, inputTime);
                            break;
                        case HireSoaOwnerExpenseInfoView.PropName_EndDateTime:
                            HireSoaEditHelper.GetInputDay(view);
                            HireSoaEditHelper.GetInputTime(view);

                            // For the end column, the view model receives the focused row index in
                            // the day argument and zero in the time argument.
                            ViewModel?.OwnerExpenseGrid_TimeChanged(focusNode, focusParentNode, focusNodeIndex, e.OldValue, e.NewValue, DevExpressGridHelper.GetFocusedRowIndex(tlvOwnerExpense), 0);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // For a detail row, the content's detail type decides how the change is
                    // forwarded.
                    var hireSoaOwnerExpenseView = focusNode.Content as IHireSoaOwnerExpenseView;

                    ChangeTime(e, focusParentNode, focusNodeIndex, hireSoaOwnerExpenseView.DetailType);
                }
            }

            // Pairs with the freeze at the top, because both are keyed on the same view being
            // non-null.
            if (view != null)
                ViewModel?.UnfreezeNotify();
        }

        /// <summary>
        /// DateTime 변경 시 Time 의 변경값을 timeDiff의 param으로 받음.
        /// Owner's Expense에 대해서, 세부 Node의 Date time 변경시 부모 Node Efective Time이 변경되고, 자식 Note가 deleted Grid로 이동될 수 있어
        /// 서브 node가 Detail이 아닌, Add/Deduction은 Orgine할 필요없이 Node를 이동 해줌.
        /// </summary>
        private void ChangeTime(DateTimeChangeEventArgs e, TreeListNode focusedParentNode, int focusNodeIndex, OwnerExpenseDetailType type)
        {
            // Expense details forward the day and time offsets read from the tree. Noon-report
            // details forward the focused row index and zero in their place. Other detail types
            // are ignored. The changed field's name comes from the current column of the helper's
            // selected grid.
            switch (type)
            {
                case OwnerExpenseDetailType.Expense:
                    int inputDay = HireSoaEditHelper.GetInputDay(tlvOwnerExpense);
                    int inputTime = HireSoaEditHelper.GetInputTime(tlvOwnerExpense);

                    ViewModel?.OwnerExpenseDetailGrid_TimeChanged(focusedParentNode, DevExpressGridHelper.GetFocusedRowIndex(tlvOwnerExpense), focusNodeIndex, HireSoaEditHelper.SelectedGridControl.CurrentColumn.FieldName, e.OldValue, e.NewValue, inputDay, inputTime, type);
                    break;
                case OwnerExpenseDetailType.NoonReport:
                    ViewModel?.OwnerExpenseDetailGrid_TimeChanged(focusedParentNode, DevExpressGridHelper.GetFocusedRowIndex(tlvOwnerExpense), focusNodeIndex, HireSoaEditHelper.SelectedGridControl.CurrentColumn.FieldName, e.OldValue, e.NewValue, DevExpressGridHelper.GetFocusedRowIndex(tlvOwnerExpense), 0, type);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only a focused top-level node is rewritten. A focused child node, or no focus at all,
        /// leaves everything unchanged.
        /// </summary>
        private void ChangeRowDateTime(TreeListView view, uint startDateTime, uint endDateTime)
        {
            var focusedNode = view.FocusedNode;

            if (focusedNode != null && focusedNode.ParentNode == null)
            {
                if (focusedNode.Content is HireSoaOwnerExpenseInfoView hireSoaOwnerExpenseInfoView)
                {
                    hireSoaOwnerExpenseInfoView.StartDateTime = startDateTime;
                    hireSoaOwnerExpenseInfoView.EndDateTime = endDateTime;
                }

                var childViewItems = focusedNode.Nodes.Select(v => v.Content as IHireSoaOwnerExpenseView);

                // Only noon-report children take on the parent's new period; expense and other
                // detail children keep their own times.
                foreach (var childViewItem in childViewItems)
                {
                    if (childViewItem.DetailType != OwnerExpenseDetailType.NoonReport)
                        continue;

                    childViewItem.StartDateTime = startDateTime;
                    childViewItem.EndDateTime = endDateTime;
                }
            }
        }
        #endregion

        #region CbeBrokerageRateType
        /// <summary>
        /// Applies the same focus gate as the other editors in one condition. A new value that is
        /// not a CommissionRateType, including null, is ignored.
        /// </summary>
        private void CbeBrokerageRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var editor = sender as ComboBoxEdit;
            if (editor == null)
                return;

            if (!editor.IsKeyboardFocusWithin)
            {
                var view = DevExpressGridHelper.GetView(editor);
                if (view == null || !view.IsKeyboardFocusWithin || DevExpressGridHelper.IsTableView(view))
                    return;
            }

            var rateType = e.NewValue as CommissionRateType?;
            if (rateType == null)
                return;

            ChangeBrokerageRateType(editor, rateType.Value);
        }

        /// <summary>
        /// Unlike port changes, a rate-type change from an editor outside any grid is dropped, not
        /// applied.
        /// </summary>
        private void ChangeBrokerageRateType(ComboBoxEdit editor, CommissionRateType rateType)
        {
            var view = DevExpressGridHelper.GetView(editor);

            if (view == null)
                return;

            ViewModel?.FreezeNotify();

            ViewModel?.ChangeBrokerageRateType(editor, rateType);

            ViewModel?.UnfreezeNotify();
        }
        #endregion

        #region OtherFunction
        /// <summary>
        /// The popup value is accepted however the popup is closed, so the highlighted rate type is
        /// committed even when the popup is closed without confirming.
        /// </summary>
        private void CbeBrokerageRateType_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var editor = sender as ComboBoxEdit;
            if (editor == null)
                return;
            e.AcceptPopupValue = true;
        }

        /// <summary>
        /// HireSoaPortDurationItemView을 보여줄 탭(TabItem) 선택 되면 첫번째 요소에 포커스 주는 이벤트 처리부
        /// </summary>
        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Resetting scroll and moving focus are deferred to ContextIdle so they run after the
            // newly selected tab's content is in place. TabChanged runs straight away, before
            // them.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                var scrollViewer = DevExpressGridHelper.FindVisualParent<ScrollViewer>(this);
                scrollViewer?.SetVerticalOffset(0);
                scrollViewer?.SetHorizontalOffset(0);
                FocusTabFirstElement();
            }), DispatcherPriority.ContextIdle);

            TabChanged(e.OldItem as DXTabItem, e.NewItem as DXTabItem);
        }

        /// <summary>
        /// Only editors inside a grid change the workbook, and the view model is updated with
        /// notifications suspended.
        /// </summary>
        private void ChangeWorkbook(PopupBaseEdit editor, int? workbooId, string workbookName)
        {
            var view = DevExpressGridHelper.GetView(editor);

            if (view == null)
                return;

            ViewModel?.FreezeNotify();

            ViewModel.OwnerExpenseGrid_WorkbookChanged(editor, workbooId.Value, workbookName);

            ViewModel?.UnfreezeNotify();
        }

        /// <summary>
        /// Tab items are distinct objects, so at most one branch matches. The bunker and
        /// owner-expense tabs use their own helpers, and the off-hire and payment tabs focus their
        /// grid's first cell.
        /// </summary>
        private void FocusTabFirstElement()
        {
            var selectedTabItem = tcTab.SelectedItem;

            if (selectedTabItem == tiContract)
                cbeContractHireUnitType.Focus();
            if (selectedTabItem == tiGeneral)
                aeAccount.Focus();
            if (selectedTabItem == tiHire)
                cbeHireUnitType.Focus();
            if (selectedTabItem == tiBunker)
                FocusBunkerFirstElement();
            if (selectedTabItem == tiOperation)
                seCev.Focus();
            if (selectedTabItem == tiOwnerExpense)
                FocusOwnerExpenseFirstElement();
            if (selectedTabItem == tiOffHire)
                DevExpressGridHelper.FocusFirstCell(tvOffHire);
            if (selectedTabItem == tiPayment)
                DevExpressGridHelper.FocusFirstCell(tvPayment);
        }

        /// <summary>
        /// Mirrors FocusTabFirstElement with the last focusable element of each tab, often the last
        /// cell of the tab's final grid.
        /// </summary>
        private void FocusTabLastElement()
        {
            var selectedTabItem = tcTab.SelectedItem;

            if (selectedTabItem == tiContract)
                seContractPaymentTermDay.Focus();
            if (selectedTabItem == tiGeneral)
                dteRedelivery.Focus();
            if (selectedTabItem == tiHire)
                DevExpressGridHelper.FocusLastCell(tvBrokerage);
            if (selectedTabItem == tiBunker)
                FocusBunkerLastElement();
            if (selectedTabItem == tiOperation)
                DevExpressGridHelper.FocusLastCell(tvOthers);
            if (selectedTabItem == tiOwnerExpense)
                FocusOwnerExpenseLastElement();
            if (selectedTabItem == tiOffHire)
                DevExpressGridHelper.FocusLastCell(tvOffHire);
            if (selectedTabItem == tiPayment)
                DevExpressGridHelper.FocusLastCell(tvPayment);
        }

        /// <summary>
        /// GridControl에서 그리드 삭제 가능한 조건
        /// 1. Delete키 눌린 상태
        /// 2. 그리드 row가 선택된 상태
        /// 3. 입력 편집 가능한 상태
        /// </summary>
        private bool IsDeleteCondition(KeyEventArgs e, DataViewBase view, bool canModify)
        {
            // All three conditions must hold. For example, pressing Delete with no row selected,
            // or on a read-only form, returns false.
            return e.Key == Key.Delete && DevExpressGridHelper.IsRowSelect(view) && canModify;
        }

        /// <summary>
        /// GridControl에서 CurrentItem Changed되었을 때, 포커스를 유지시켜주기 위함.
        /// </summary>
        private void GridControl_CurrentItemChanged(object s, CurrentItemChangedEventArgs e)
        {
            // Passes the newly current row item to the view model.
            ViewModel.GridHandle_CurrentItemChanged(e.NewItem);
        }
        #endregion
    }
}
