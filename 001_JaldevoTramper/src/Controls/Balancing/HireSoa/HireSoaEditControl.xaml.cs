using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.WindowsAPICodePack.Shell;
using Jaldevo.App;
using Jaldevo.App.Collections.Sort;
using Jaldevo.App.Command;
using Jaldevo.App.Controls;
using Jaldevo.App.Extensions;
using Jaldevo.App.Formatting;
using Jaldevo.App.JumpList;
using Jaldevo.App.Windows;
using Jaldevo.Core;
using Jaldevo.Tramper.Controls.Balancing.AdditionalMaterial;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;
using Jaldevo.Tramper.Controls.Balancing.Laytime;
using Jaldevo.Tramper.Controls.Document.Arbitration;
using Jaldevo.Tramper.Controls.Document.Contract;
using Jaldevo.Tramper.Controls.Logistics.FreightContract;
using Jaldevo.Tramper.Controls.OperationActivity.DateMatrix;
using Jaldevo.Tramper.Controls.OperationActivity.DateMatrix.Period;
using Jaldevo.Tramper.Converters;
using Jaldevo.Tramper.Converters.Balancing;
using Jaldevo.Tramper.ListItems;
using Jaldevo.Tramper.Model;
using Jaldevo.Tramper.Model.Messages.Operations;
using Jaldevo.Tramper.Reports;
using Jaldevo.Tramper.Reports.Laytime;
using Jaldevo.Tramper.Resources.Balancing.HireSoa.Commands;
using Jaldevo.Tramper.Resources.Balancing.HireSoa.Services;
using Jaldevo.Tramper.Resources.Balancing.HireSoa.Templates;
using Jaldevo.Tramper.Resources.Balancing.HireSoa.Validators;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Services.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    /// <summary>
    /// HireSoaEditControl
    /// </summary>
    public partial class HireSoaEditControl
    {
        /// <summary>
        /// Event handler associated with <see cref="SelectedHireSoaContractChanged"/>.
        /// </summary>
        private EventHandler<HireSoaContractChangedEventArgs> ContractChangedHandler;

        /// <summary>
        /// Event handler associated with <see cref="NewHireSoaContractChanged"/>.
        /// </summary>
        private EventHandler<HireSoaContractChangedEventArgs> _newHireSoaContractChanged;

        /// <summary>
        /// Event handler associated with <see cref="RecalculateCalled"/>.
        /// </summary>
        private EventHandler ContractLoadedHandler;

        /// <summary>
        /// Event handler associated with <see cref="SaveCalled"/>.
        /// </summary>
        private EventHandler ContractUnloadedHandler;

        /// <summary>
        /// Event handler associated with <see cref="SaveAsCalled"/>.
        /// </summary>
        private EventHandler OperationListChangedHandler;

        /// <summary>
        /// Event handler associated with <see cref="RemoveCalled"/>.
        /// </summary>
        private EventHandler _removeCalled;

        /// <summary>
        /// BaseWindow
        /// </summary>
        private BaseWindow window;

        /// <summary>
        /// hire or commission 재계산 이벤트를 전달하기 위한 이벤트 핸들러.
        /// </summary>
        private EventHandler addOperationHandler;

        /// <summary>
        /// 선택된 HireSoa Operation이 변경되면 실행하기 위한 이벤트 핸들러.
        /// </summary>
        private EventHandler<HireSoaOperationSelctedEventArgs> openOperationHandler;

        /// <summary>
        /// 새로운 HireSoa Operation을 선택했을 때 변경되면 실행하기 위한 이벤트 핸들러.
        /// </summary>
        private EventHandler<HireSoaOperationSelctedEventArgs> removeOperationHandler;

        /// <summary>
        /// HireSoa 수수료 대상계약 Option 변경 시 Recalculate Call 하기 위한 이벤트 핸들러
        /// </summary>
        private EventHandler _recalculateForCommissionTargetOptionCalled;

        /// <summary>
        /// Selected HireSoa contract changed event.
        /// </summary>
        public event EventHandler<HireSoaContractChangedEventArgs> SelectedHireSoaContractChanged
        {
            // Every event below keeps its handlers in a private delegate field through
            // Delegate.Combine and Delegate.Remove. The field names do not match the events they
            // serve, so use the event name to tell which is which.
            add => ContractChangedHandler = (EventHandler<HireSoaContractChangedEventArgs>)Delegate.Combine(ContractChangedHandler, value);
            remove => ContractChangedHandler = (EventHandler<HireSoaContractChangedEventArgs>)Delegate.Remove(ContractChangedHandler, value);
        }

        /// <summary>
        /// New HireSoa saved event.
        /// </summary>
        public event EventHandler<HireSoaContractChangedEventArgs> NewHireSoaContractChanged
        {
            add => _newHireSoaContractChanged = (EventHandler<HireSoaContractChangedEventArgs>)Delegate.Combine(_newHireSoaContractChanged, value);
            remove => _newHireSoaContractChanged = (EventHandler<HireSoaContractChangedEventArgs>)Delegate.Remove(_newHireSoaContractChanged, value);
        }

        /// <summary>
        /// Recalculate called event.
        /// </summary>
        public event EventHandler RecalculateCalled
        {
            add => ContractLoadedHandler = (EventHandler)Delegate.Combine(ContractLoadedHandler, value);
            remove => ContractLoadedHandler = (EventHandler)Delegate.Remove(ContractLoadedHandler, value);
        }

        /// <summary>
        /// Save called event.
        /// </summary>
        public event EventHandler SaveCalled
        {
            add => ContractUnloadedHandler = (EventHandler)Delegate.Combine(ContractUnloadedHandler, value);
            remove => ContractUnloadedHandler = (EventHandler)Delegate.Remove(ContractUnloadedHandler, value);
        }

        /// <summary>
        /// SaveAs called event.
        /// </summary>
        public event EventHandler SaveAsCalled
        {
            add => OperationListChangedHandler = (EventHandler)Delegate.Combine(OperationListChangedHandler, value);
            remove => OperationListChangedHandler = (EventHandler)Delegate.Remove(OperationListChangedHandler, value);
        }

        /// <summary>
        /// Remove called event.
        /// </summary>
        public event EventHandler RemoveCalled
        {
            add => _removeCalled = (EventHandler)Delegate.Combine(_removeCalled, value);
            remove => _removeCalled = (EventHandler)Delegate.Remove(_removeCalled, value);
        }

        /// <summary>
        /// HireSoa 수수료 대상계약 Option 변경 시 Recalculate Call 하기 위한 이벤트
        /// </summary>
        public event EventHandler RecalculateForCommissionTargetOptionCalled
        {
            add => _recalculateForCommissionTargetOptionCalled = (EventHandler)Delegate.Combine(_recalculateForCommissionTargetOptionCalled, value);
            remove => _recalculateForCommissionTargetOptionCalled = (EventHandler)Delegate.Remove(_recalculateForCommissionTargetOptionCalled, value);
        }

        /// <summary>
        /// hire or commission 재계산 이벤트를 전달하기 위한 이벤트 핸들러.
        /// </summary>
        public event EventHandler HireAndCommissionRecalculateCalled
        {
            add => addOperationHandler = (EventHandler)Delegate.Combine(addOperationHandler, value);
            remove => addOperationHandler = (EventHandler)Delegate.Remove(addOperationHandler, value);
        }

        /// <summary>
        /// 선택된 HireSoa Operation이 변경되면 실행하기 위한 이벤트.
        /// </summary>
        public event EventHandler<HireSoaOperationSelctedEventArgs> HireSoaOperationSelectedChanged
        {
            add => openOperationHandler = (EventHandler<HireSoaOperationSelctedEventArgs>)Delegate.Combine(openOperationHandler, value);
            remove => openOperationHandler = (EventHandler<HireSoaOperationSelctedEventArgs>)Delegate.Remove(openOperationHandler, value);
        }

        /// <summary>
        /// 선택된 HireSoa Operation이 변경되면 실행하기 위한 이벤트.
        /// </summary>
        public event EventHandler<HireSoaOperationSelctedEventArgs> HireSoaOperationFocusedChanged
        {
            add => removeOperationHandler = (EventHandler<HireSoaOperationSelctedEventArgs>)Delegate.Combine(removeOperationHandler, value);
            remove => removeOperationHandler = (EventHandler<HireSoaOperationSelctedEventArgs>)Delegate.Remove(removeOperationHandler, value);
        }

        /// <summary>
        /// Bunker type 라디오버튼 체크 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BunkerTypeRodioButton_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            // Any other sender is ignored, so this handler can be attached only to radio buttons.
            if (!(sender is RadioButton rb))
            {
                return;
            }

            // Changes to IsChecked that do not come from the user, such as binding updates when
            // data loads, are ignored. Writing those back would set BunkerType again from a value
            // the model already holds.
            if (!rb.IsKeyboardFocusWithin)            
            {
                return;
            }

            // Each button is compared by reference. A RadioButton that is neither rbConsumed nor
            // rbConsumable changes nothing.
            if (rb == rbConsumed)            
            { 
                ucHireSoaEdit.BunkerType = HireSoaBunkerType.Consumed;
                return;
            }

            if (rb == rbConsumable)
            {
                ucHireSoaEdit.BunkerType = HireSoaBunkerType.Consumable;
            }
        }

        /// <summary>
        /// 벙커 공급가 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BunkerVatRateEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!(sender is PercentSpinEdit ps))
            {
                return;
            }

            // Only user edits are pushed to the model, so a value the model itself sets is not
            // written back. A value that is not a double reaches the model as null.
            if (ps.IsKeyboardFocusWithin)
            { 
                ucHireSoaEdit.BunkerVatRate = e.NewValue as double?;
            }
        }

        /// <summary>
        /// 벙커 공급가 KeyDown - 공란에서 ctrl + A 시 항목 추가, ctrl + D 시 항목 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BunkerVatRateEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only A and D are passed on. FocusActionRow receives the key event and decides
            // whether the add or remove action runs.
            if (e.Key == Key.A || e.Key == Key.D)
            {
                if (sender == seBunkerConsumedVatRate)
                {
                    KeyDownHelper.FocusActionRow(seBunkerConsumedVatRate, e, () => tvBunkerConsumed.AddRow(), () => tvBunkerConsumed.RemoveCurrentRow());
                    return;
                }

                if (sender == seBunkerConsumableVatRate)
                {
                    // With a fixed AP rate, both Ctrl+A and Ctrl+D just move focus to the lump sum
                    // field instead of changing consumable rows.
                    if (ucHireSoaEdit.UseFixedApRate)
                    {
                        KeyDownHelper.FocusActionRow(seBunkerConsumableVatRate, e, () => seBunkerConsumableLumpsum.FocusControl(), () => seBunkerConsumableLumpsum.FocusControl());
                        return;
                    }

                    KeyDownHelper.FocusActionRow(seBunkerConsumableVatRate, e, () => tvBunkerConsumable.AddRow(), () => tvBunkerConsumable.RemoveCurrentRow());
                }
            }
        }

        /// <summary>
        /// Bunker cost estimation 관련 BOR 단가 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeBorType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The focus check blocks echoes from bound value updates, the same way as the other
            // edit handlers.
            if (!cbeBorType.IsKeyboardFocusWithin)
            {
                return;
            }

            var value = e.NewValue;
            // A null value or one of another type leaves BunkerBorType as it was; a BOR type is
            // never cleared from here.
            if (!(value is HireSoaBunkerBorType bunkerBorType))
            {
                return;
            }

            ucHireSoaEdit.BunkerBorType = bunkerBorType;
        }

        /// <summary>
        /// BOR 타입 KeyDown - ctrl + A 시 bunker consumed 항목 추가, ctrl + D 시 항목 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CbeBorType_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.A || key == Key.D)
            {
                // The BOR type field belongs to the consumed section, so its shortcuts act on the
                // consumed grid.
                KeyDownHelper.FocusActionRow(cbeBorType, e, () => tvBunkerConsumed.AddRow(), () => tvBunkerConsumed.RemoveCurrentRow());
            }
        }

        /// <summary>
        /// Consumed Item key down - if key is A ctrl then add row, if key is D ctrl then delete row
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TvBunkerConsumed_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.A && tvBunkerConsumed.ActiveEditor != null)
            {
                var column = gcBunkerConsumed.CurrentColumn;
                // This only applies when the unit price cell is active and keyboard focus has left
                // the view. It lets A jump to the next row rather than reach FocusActionRow's
                // add-row action.
                if (column == gcConsumedUnitPrice && !tvBunkerConsumed.IsKeyboardFocusWithin)
                {
                    // The focus moves to the row after the current one. The handle can point past
                    // the last row; in that case GetCellValue is expected to give no BunkerType,
                    // so the column falls back to the bunker type cell.
                    int currentRow = tvBunkerConsumed.FocusedRowHandle + 1;
                    var bunkerType = gcBunkerConsumed.GetCellValue(currentRow, gcConsumedBunkerType) as BunkerType?;
                    // A row that has no bunker type yet starts at the type column. A row that
                    // already has one skips ahead to the BOD quantity.
                    gcBunkerConsumed.CurrentColumn = bunkerType == null ? gcConsumedBunkerType : gcBodQuantity;
                    tvBunkerConsumed.FocusedRowHandle = currentRow;
                    // Marking the key handled stops the FocusActionRow call below, so this key
                    // press never adds or removes a row.
                    e.Handled = true;
                }
            }
            else if (IsCellClearKey(e, tvBunkerConsumed, ucHireSoaEdit.BunkerConsumedItems))
            {
                gcBunkerConsumed.SetFocusedRowCellValue((GridColumn)gcBunkerConsumed.CurrentColumn, null);
                // The row is refreshed so the display shows the null value right away.
                gcBunkerConsumed.RefreshRow(tvBunkerConsumed.FocusedRowHandle);
                e.Handled = true;
            }

            // Add or remove row shortcuts run only when neither branch above has handled the key.
            if (!e.Handled)
            {
                KeyDownHelper.FocusActionRow(tvBunkerConsumed, e, () => tvBunkerConsumed.AddRow(), () => tvBunkerConsumed.RemoveCurrentRow());
            }
        }

        /// <summary>
        /// Consumed Item value changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TvBunkerConsumed_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // e.ListSourceRowIndex is a data-source index, so it is turned into a row handle here.
            // The SetBunkerItem calls below take row handles, and with sorting or grouping the two
            // can differ.
            int rowHandle = gcBunkerConsumed.GetRowHandleByListIndex(e.ListSourceRowIndex);
            if (e.Column == gcConsumedBunkerType)
            {               
                ucHireSoaEdit.SetBunkerItemType(rowHandle, e.Value as BunkerType?);                
                return;
            }

            if (e.Column == gcConsumedUnitPrice)
            {                
                ucHireSoaEdit.SetBunkerItemPrice(rowHandle, e.Value as double?);
                return;
            }

            if (e.Column == gcConsumedUnitType)
            {                
                ucHireSoaEdit.SetBunkerItemUnitType(rowHandle, e.Value as UnitType?);
                return;
            }

            // Only columns without their own setter fall through to a full bunker recalculation.
            // The three setters above return early and never reach this call.
            ucHireSoaEdit.RecalculateBunker();
        }
    }
}
