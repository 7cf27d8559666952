/*
 * Routes row edits made in the grids of a freight statement-of-account editor to the view model.
 * Most handlers first find the grid view that holds the sending control through GetComponentView.
 * They then turn the focused row handle into a list index and pick a target. The top-level
 * contract, other and paid views are matched by identity. Nested views are matched by whether
 * GetShipment, GetLaytime or GetDetention returns a parent object. The first match wins, so the
 * order of the checks decides the target. Some branches call RefreshData afterwards so the grid
 * re-reads the items the view model changed.
 */
using System;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Types;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
  public partial class FreightSoaEditControl : UserControl, IComponentConnector, IStyleConnector
  {
    /// <summary>
    /// The sender must resolve to a TableView, because the hard cast and the view.Grid access that
    /// follow assume one. Identity checks against the fixed views run first, and the parent-object
    /// lookups run only when none of them match.
    /// </summary>
    private void BtnRowAdd_Click(object sender, EventArgs e)
    {
      TableView view = (TableView) this.GetComponentView(sender);
      // The focused handle is a visual position, and the view model works on source-list
      // positions. For example, if the grid is sorted in reverse over five items, handle 0 can map
      // to list index 4, and 4 is the value passed on as newRowHandle.
      int newRowHandle = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);
      if (view == this.tvContractCargo)
      {
        this.ViewModel.AddShipment(newRowHandle);
        return;
      }
      if (view == this.tvContractLoadingPort)
      {
        this.ViewModel.AddLoadingPort(newRowHandle);
        return;
      }
      if (view == this.tvContractDischargingPort)
      {
        this.ViewModel.AddDischargingPort(newRowHandle);
        return;
      }
      if (view == this.tvContractFreight)
      {
        this.ViewModel.AddFreight(newRowHandle);
        return;
      }
      if (view == this.tvContractPayment)
      {
        this.ViewModel.AddPayment(newRowHandle);
        return;
      }
      // The shipment is tried before the laytime and the laytime before the detention, so a view
      // that several lookups would accept goes to the first one.
      FreightSoaShipment tag1 = this.GetShipment(view);
      if (tag1 != null)
      {
        this.ViewModel.AddShipmentLoading(tag1, newRowHandle);
        return;
      }
      FreightSoaLaytime tag2 = this.GetLaytime(view);
      if (tag2 != null)
      {
        this.ViewModel.AddShipmentDischarging(tag2, newRowHandle);
        return;
      }
      FreightSoaDetention tag3 = this.GetDetention(view);
      if (tag3 != null)
      {
        this.ViewModel.AddShipmentDetention(tag3, newRowHandle);
        return;
      }
      if (view == this.tvOther)
      {
        this.ViewModel.AddOther(newRowHandle);
        return;
      }
      if (view == this.tvPaid)
        this.ViewModel.AddPaid(newRowHandle);
    }

    /// <summary>
    /// Each supported editor type reaches its owning grid view by a different path. Buttons go
    /// through ButtonInfo and then the cell data, the row button control goes through its RowData,
    /// and the other editors use their EditGridCellData directly. Any other sender, or a matching
    /// type whose DataContext is not cell data, yields null.
    /// </summary>
    private DataViewBase GetComponentView(object component)
    {
      Button button = component as Button;
      if (button != null && button.DataContext is ButtonInfo buttonInfo && buttonInfo.DataContext is EditGridCellData ownerInfo1)
        return ownerInfo1.View;
      if (component is AccountEdit accountEdit && accountEdit.DataContext is EditGridCellData ownerInfo2)
        return ownerInfo2.View;
      if (component is GridRowButtonControl buttonControl)
        return buttonControl.RowData.View;
      if (component is PortEdit portEdit && portEdit.DataContext is EditGridCellData ownerInfo3)
        return ownerInfo3.View;
      if (component is PortEditButton portEditButton && portEditButton.DataContext is EditGridCellData ownerInfo4)
        return ownerInfo4.View;
      if (component is ComboBoxEdit comboBoxEdit && comboBoxEdit.DataContext is EditGridCellData ownerInfo5)
        return ownerInfo5.View;
      return (DataViewBase) null;
    }

    /// <summary>
    /// Uses the same dispatch order as BtnRowAdd_Click, so each view pairs one add call with one
    /// remove call on the same list index.
    /// </summary>
    private void BtnRowDelete_Click(object sender, EventArgs e)
    {
      TableView view = (TableView) this.GetComponentView(sender);
      int rowHandle = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);
      if (view == this.tvContractCargo)
      {
        this.ViewModel.RemoveShipment(rowHandle);
        return;
      }
      if (view == this.tvContractLoadingPort)
      {
        this.ViewModel.RemoveLoadingPort(rowHandle);
        return;
      }
      if (view == this.tvContractDischargingPort)
      {
        this.ViewModel.RemoveDischargingPort(rowHandle);
        return;
      }
      if (view == this.tvContractFreight)
      {
        this.ViewModel.RemoveFreight(rowHandle);
        return;
      }
      if (view == this.tvContractPayment)
      {
        this.ViewModel.RemovePayment(rowHandle);
        // The balance rate depends on every term's rate, so it is recomputed right after the
        // view model drops the row.
        this.RefreshBalancePaymentRate();
        return;
      }
      FreightSoaShipment tag1 = this.GetShipment(view);
      if (tag1 != null)
      {
        this.ViewModel.RemoveShipmentLoading(tag1, rowHandle);
        return;
      }
      FreightSoaLaytime tag2 = this.GetLaytime(view);
      if (tag2 != null)
      {
        this.ViewModel.RemoveShipmentDischarging(tag2, rowHandle);
        return;
      }
      FreightSoaDetention tag3 = this.GetDetention(view);
      if (tag3 != null)
      {
        this.ViewModel.RemoveShipmentDetention(tag3, rowHandle);
        return;
      }
      if (view == this.tvOther)
      {
        this.ViewModel.RemoveOther(rowHandle);
        return;
      }
      if (view == this.tvPaid)
        this.ViewModel.RemovePaid(rowHandle);
    }

    /// <summary>
    /// Two sender shapes toggle an apply flag. A grid row button carries its SoaApplyItem in Tag. A
    /// SoaApplyItemButton carries either a laytime view item, whose wrapped SoaViewItem is toggled,
    /// or a detention directly. Any other sender is ignored.
    /// </summary>
    private void BtnIsApply_Click(object sender, EventArgs e)
    {
      GridRowButtonControl gridRowButtonControl1 = sender as GridRowButtonControl;
      if (gridRowButtonControl1 != null && this.GetComponentView(sender) is TableView view1)
      {
        SoaApplyItem tag = gridRowButtonControl1.Tag as SoaApplyItem;
        // Passes the negated current flag, so each click flips IsApply, for example from true to
        // false.
        this.ViewModel.ChangeApply(tag, !tag.IsApply);
        // The grid is refreshed because the toggled value lives on the bound item and the view
        // model changed it, not the grid.
        view1.Grid.RefreshData();
        return;
      }
      SoaApplyItemButton applyItemButton = sender as SoaApplyItemButton;
      if (applyItemButton == null)
        return;
      if (applyItemButton.DataContext is FreightSoaLaytimeViewItem content1)
      {
        this.ViewModel.ChangeApply(content1.SoaViewItem, !content1.SoaViewItem.IsApply);
        return;
      }
      if (applyItemButton.DataContext is FreightSoaDetention content2)
        this.ViewModel.ChangeApply(content2, !content2.IsApply);
    }

    /// <summary>
    /// The three header account editors are matched by identity before any grid lookup, because
    /// they sit outside a grid and have no view to resolve.
    /// </summary>
    private void AccountEdit_AccountChanged(object sender, ItemEventArgs e)
    {
      if (sender == this.aeAccount)
      {
        // The cast unboxes the node value, so a null selection reaches the view model as a null
        // id.
        this.ViewModel.ApplyAccountsId((long?) e.SelectedNodeValue, e.SelectedNodeText);
        return;
      }
      if (sender == this.aeOwner)
      {
        this.ViewModel.ApplyOwnerAccountsId((long?) e.SelectedNodeValue, e.SelectedNodeText);
        return;
      }
      if (sender == this.aeCharterer)
      {
        this.ViewModel.ApplyChartererAccountsId((long?) e.SelectedNodeValue, e.SelectedNodeText);
        return;
      }
      // Only account editors inside grid cells get this far. They need the focused list index
      // because the sender id applies to a single row of the nested shipment, laytime or detention
      // list.
      TableView view = (TableView) this.GetComponentView(sender);
      int newRowHandle = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);
      FreightSoaShipment tag1 = this.GetShipment(view);
      if (tag1 != null)
      {
        this.ViewModel.ApplyShipmentSenderAccountsId(tag1, newRowHandle, (long?) e.SelectedNodeValue, e.SelectedNodeText);
        return;
      }
      FreightSoaLaytime tag2 = this.GetLaytime(view);
      if (tag2 != null)
      {
        this.ViewModel.ApplyShipmentLaytimeSenderAccountsId(tag2, newRowHandle, (long?) e.SelectedNodeValue, e.SelectedNodeText);
        return;
      }
      FreightSoaDetention tag3 = this.GetDetention(view);
      if (tag3 == null)
        return;
      this.ViewModel.ApplyShipmentDetentionSenderAccountsId(tag3, newRowHandle, (long?) e.SelectedNodeValue, e.SelectedNodeText);
    }

    private void AccountEdit_ApplyDuplicatedAccountsId(
      object sender,
      ItemRenamedEventArgs e)
    {
      // Forwards the account editor's duplicate-resolution event unchanged, including its Tag, so
      // the view model decides which record the chosen ids belong to.
      this.ViewModel.ApplyDuplicatedAccountsId(e.Accounts, e.SelectedAccountsIdList, e.Tag);
    }

    private bool AccountEdit_IsExistDuplicatedAccountNames(string accountName)
    {
      // Callback the account editor uses to ask whether a name is already taken. The answer comes
      // entirely from the view model.
      return this.ViewModel.IsExistDuplicatedAccountNames(accountName);
    }

    private void PortEditCell_Changed(object sender, EditValueChangedEventArgs e)
    {
      // Non-port values, null included, are ignored here, so clearing a port is left to
      // PortEditCell_Deleting.
      IPort port = e.NewValue as IPort;
      if (port == null)
        return;
      TableView view = this.GetComponentView(sender) as TableView;
      if (view == null)
        return;
      int newRowHandle = view.Grid.GetListIndexByRowHandle(view.FocusedRowHandle);
      if (view == this.tvContractLoadingPort)
      {
        this.ViewModel.ApplyLoadingPort(newRowHandle, port);
        // After the loading port is stored, the discharging view is passed as the next view, and
        // discharging in turn passes the freight view, giving a loading, discharging, freight
        // sequence.
        this.UpdateContractPortRow(newRowHandle, this.tvContractDischargingPort, view, port);
        return;
      }
      if (view == this.tvContractDischargingPort)
      {
        this.ViewModel.ApplyDischargingPort(newRowHandle, port);
        this.UpdateContractPortRow(newRowHandle, this.tvContractFreight, view, port);
      }
    }

    /// <summary>
    /// In both branches, the view's CancelCoordinate runs before the port at the focused list index
    /// is set to null.
    /// </summary>
    private void PortEditCell_Deleting(object sender, EventArgs e)
    {
      DataViewBase view = this.GetComponentView(sender);
      if (view == this.tvContractLoadingPort)
      {
        this.tvContractLoadingPort.CancelCoordinate();
        int newRowHandle = this.gcContractLoadingPort.GetListIndexByRowHandle(this.tvContractLoadingPort.FocusedRowHandle);
        this.ViewModel.ApplyLoadingPort(newRowHandle, (IPort) null);
        return;
      }
      if (view == this.tvContractDischargingPort)
      {
        this.tvContractDischargingPort.CancelCoordinate();
        int newRowHandle = this.gcContractDischargingPort.GetListIndexByRowHandle(this.tvContractDischargingPort.FocusedRowHandle);
        this.ViewModel.ApplyDischargingPort(newRowHandle, (IPort) null);
      }
    }

    /// <summary>
    /// The null-conditional makes this a no-op when the sender does not resolve to a TableView.
    /// </summary>
    private void PortEditCell_CoordinateCanceled(object sender, EventArgs e)
    {
      (this.GetComponentView(sender) as TableView)?.CancelCoordinate();
    }

    /// <summary>
    /// Changes made while the editor lacks focus are dropped, so only user edits reach the view
    /// model and values pushed in by binding do not re-apply themselves.
    /// </summary>
    private void CbeRateType_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
      CommissionRateTypeComboBoxEdit commissionRateTypeComboBoxEdit = sender as CommissionRateTypeComboBoxEdit;
      if (commissionRateTypeComboBoxEdit == null || !commissionRateTypeComboBoxEdit.IsFocused)
        return;
      CommissionRateType newValue = (CommissionRateType) e.NewValue;
      // A rate type editor inside a grid cell updates one row, found by list index. A standalone
      // editor updates its shipment, laytime or detention as a whole, in the else branch.
      if (commissionRateTypeComboBoxEdit.DataContext is EditGridCellData ownerInfo && ownerInfo.View is TableView view1)
      {
        int tag = view1.Grid.GetListIndexByRowHandle(view1.FocusedRowHandle);
        if (view1 == this.tvContractFreight)
        {
          this.ViewModel.ApplyFreightCommissionRateType(tag, newValue);
          // Moving the current column to the additional commission rate column places the user on
          // the next value to enter after the rate type is chosen.
          this.gcContractFreight.CurrentColumn = this.gcContractFreightAddCommRate;
          return;
        }
        FreightSoaShipment shipment = this.GetShipment(view1);
        if (shipment != null)
        {
          this.ViewModel.ApplyShipmentFreightCommissionRateType(shipment, tag, newValue);
          view1.Grid.RefreshData();
          return;
        }
        FreightSoaLaytime laytime1 = this.GetLaytime(view1);
        if (laytime1 != null)
        {
          this.ViewModel.ApplyShipmentLaytimeTotalCommissionRateType(laytime1, tag, newValue);
          view1.Grid.RefreshData();
          return;
        }
        FreightSoaDetention detention = this.GetDetention(view1);
        if (detention == null)
          return;
        this.ViewModel.ApplyShipmentDetentionTotalCommissionRateType(detention, tag, newValue);
        view1.Grid.RefreshData();
      }
      else
      {
        // Here the editor itself is passed to the lookups, and the cargo grid is refreshed in
        // every branch, whichever parent type matched.
        FreightSoaShipment shipment = this.GetShipment(commissionRateTypeComboBoxEdit);
        if (shipment != null)
        {
          this.ViewModel.ApplyShipmentCommissionRateType(shipment, newValue);
          this.tvContractCargo.Grid.RefreshData();
        }
        else
        {
          FreightSoaLaytime laytime2 = this.GetLaytime(commissionRateTypeComboBoxEdit);
          if (laytime2 != null)
          {
            this.ViewModel.ApplyShipmentLaytimeCommissionRateType(laytime2, newValue);
            this.tvContractCargo.Grid.RefreshData();
          }
          else
          {
            FreightSoaDetention detention = this.GetDetention(commissionRateTypeComboBoxEdit);
            if (detention == null)
              return;
            this.ViewModel.ApplyShipmentDetentionCommissionRateType(detention, newValue);
            this.tvContractCargo.Grid.RefreshData();
          }
        }
      }
    }

    private void CbeRateType_PopupClosed(object sender, ClosePopupEventArgs e)
    {
      // Marking the popup close as handled tells other handlers that check Handled that this event
      // is already consumed.
      e.Handled = true;
    }
  }
}
