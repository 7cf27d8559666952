/*
 * Runs the window that creates, views and edits a port disbursement record (a PortDaVM) with
 * port-charge and SOF tabs, vessel lookup, canal tolls, agents and report output. Most handlers
 * read or validate fields on the view model's Data and hand changes to PortDaVM or its PortCharge,
 * so the view model holds the record's state. The Loaded handler sets the title and visible tabs
 * from which sub-models exist, and Shown then fixes the width once layout is done. The OK handler
 * validates the fields in a fixed order before SaveData and Close. The canal toll dialog is kept
 * in a field so that only one is open at a time.
 */
using System;
using DevExpress.Xpf.Core;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;
using Jaldevo.Tramper.ViewModel.PortDa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.PortDa
{
    public partial class PortDaWindow : BaseWindow, IPortalListItemWindow
    {
        /// <summary>
        /// The open canal toll dialog, or null. Changing the port closes it, because its tolls were
        /// worked out for the previous port.
        /// </summary>
        CanalTollCalculatorDialog canalDialog;
        readonly PortDaVM viewModel;

        PortDaData Data => viewModel.Data;

        public int? PortDaId => Data?.PortDaId;
        public int? OperationWorkbookId => Data?.OperationWorkbookId;

        public PortDaWindow(PortDaVM vm, WindowPosition windowPosition)
        {
            InitializeComponent();

            windowPosition.ApplyTo(this);

            viewModel = vm;
            DataContext = vm;

            // Each new window increments the log user's SubSeq counter.
            var logUser = WindowsFactory.CurrentApp.GetLogUser();
            logUser.SubSeq++;
        }

        #region Event

        private void WPortDa_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var hasPortCharge = viewModel.PortCharge != null;
            var hasPortSof = viewModel.PortSof != null;
            var isView = viewModel.IsView;

            // In view mode the title names what is present, e.g. charge and SOF give "(신규/수정)",
            // charge only gives "(신규)", and neither gives "()".
            if (isView)
            {
                var add = hasPortCharge ? "신규" : null;
                var add_Edit = hasPortCharge && hasPortSof ? "/" : null;
                var edit = hasPortSof ? "수정" : null;
                Title = $"PDA 입력 {"(" + add + add_Edit + edit + ")"}";
            }
            else
            {
                var portDaId = PortDaId;
                if (portDaId != null)
                {
                    Title = "PDA 조회";
                }
                else
                {
                    Title = "PDA 입력 (신규)";
                }
            }

            // When either sub-model is missing, the tab headers are hidden and the available tab
            // is selected. If both are missing, the headers are hidden and no tab is chosen.
            if (hasPortCharge == false || hasPortSof == false)
            {
                tcvTabView.SetValue(TabControlScrollView.HeaderLocationProperty, HeaderLocation.None);
                if (hasPortCharge)
                {
                    tcTab.SelectTabItem(tiPortCharge);
                }
                else if (hasPortSof)
                {
                    tcTab.SelectTabItem(tiPortSof);
                }
            }

            pePort.Focus();
        }

        private void WPortDa_Shown(object sender, EventArgs e)
        {
            var dispatcher = Dispatcher;
            // Queued at Render priority so that ActualWidth and ScrollableWidth hold measured
            // values. Widening by the scrollable width removes horizontal scrolling before the
            // window is switched to manual sizing and made visible.
            dispatcher.BeginInvoke(new Action(() =>
            {
                SizeToContent = System.Windows.SizeToContent.Manual;
                Width = ActualWidth + svDetail.ScrollableWidth;
                Opacity = 1;
            }), System.Windows.Threading.DispatcherPriority.Render);
        }

        private void WPortDa_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            var key = e.Key;
            if (key == System.Windows.Input.Key.Escape)
            {
                // Escape closes the window only when it is not owned by a PortalWindow.
                if (Owner is PortalWindow == false)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// field at fault. Only a record that passes every check is saved, and the window then
        /// closes.
        /// </summary>
        private void BtnOk_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var portRotationType = Data.PortRotationType;
            if (portRotationType == null)
            {
                MessageDialog.Info(this, "Type을 선택해주세요.");
                cbePortType.Focus();
                return;
            }

            if (Data.PortCode == null)
            {
                MessageDialog.Info(this, "Port를 선택해주세요.");
                pePort.Focus();
                return;
            }

            // Any one nonzero tonnage is enough: DWT null, GRT 0 and NRT 5000 passes this check.
            if (Data.DwtQuantity.GetValueOrDefault() == 0
                && Data.GrtQuantity.GetValueOrDefault() == 0
                && Data.NrtQuantity.GetValueOrDefault() == 0)
            {
                MessageDialog.Info(this, "Dwt를 입력해주세요.");
                seDwt.Focus();
                return;
            }

            var cargoQuantity = Data.CargoQuantity;
            // A ranged cargo needs a nonzero maximum, while a single cargo value needs a nonzero
            // quantity.
            if (cargoQuantity.IsRange)
            {
                if (cargoQuantity.MaxQuantity.GetValueOrDefault() == 0)
                {
                    MessageDialog.Info(this, "Cargo 단위를 선택해주세요.");
                    ucPortCharge.FocusGlPrompt();
                    return;
                }
            }
            else if (cargoQuantity.Quantity == 0)
            {
                MessageDialog.Info(this, "Cargo 단위를 선택해주세요.");
                ucPortCharge.FocusCargoUnitType();
                return;
            }

            viewModel.SaveData();
            Close();
        }

        private void BtnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Close();
        }

        private void BtnOperation_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var operationWorkbookId = OperationWorkbookId;
            if (operationWorkbookId == null)
            {
                return;
            }

            OpenLinkType.Workbook.OpenLink(this, operationWorkbookId.Value, null, false);
        }

        //Port
        private void PortEdit_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // In view mode the change is refused and the view model's port is left unchanged.
            if (viewModel.IsView)
            {
                MessageDialog.Info(this, "미리보기 상태에서는 수정하실 수 없습니다.");
                return;
            }

            ChangePort(e.NewValue as IPort);
        }

        private void PortEdit_PortDeleting(object sender, EventArgs e)
        {
            ChangePort(null);
        }

        private void ChangePort(IPort port)
        {
            // Port editor events are suspended so that updating the view model does not fire
            // PortChanged again. The finally block turns them back on even if ChangedPort throws.
            pePort.BeginDisableEvent();
            try
            {
                canalDialog?.ForceClose();
                teAnchorage.Focus();
                viewModel.ChangedPort(port);
            }
            finally
            {
                pePort.EndDisableEvent();
            }
        }

        private void PnMain_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            var key = e.Key;
            // Enter moves focus to the next control. The key is marked handled so it does not
            // continue routing.
            if (key == System.Windows.Input.Key.Enter)
            {
                var activeElement = System.Windows.Input.Keyboard.FocusedElement as System.Windows.UIElement;
                if (activeElement != null)
                {
                    activeElement.MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next));
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// The popup-closed handlers below link the fields into a fixed keyboard order: status,
        /// port; type, anchorage; quantity unit, agents; arrival, departure, vessel.
        /// </summary>
        private void CbeStatus_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            pePort.Focus();
        }

        private void CbePortType_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            teAnchorage.Focus();
        }

        private void CbeQuantityUnit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            aleAgents.Focus();
        }

        //Vessel
        private void BtnVesselDetail_Click(object sender, EventArgs e)
        {
            VesselDialog.ShowVesselDialog(this, viewModel.Data.VesselCode).Activate();
        }

        private void BtnAddVessel_Click(object sender, EventArgs e)
        {
            // The new-vessel dialog is seeded with the typed name and the current tonnages, with
            // missing tonnages set to 0.
            veVessel.DoValidate();

            Jaldevo.Tramper.Types.VesselData vesselData = VesselData.Create(Data.VesselName);
            vesselData.Dwt = Data.DwtQuantity.GetValueOrDefault();
            vesselData.Grt = Data.GrtQuantity.GetValueOrDefault();
            vesselData.Nrt = Data.NrtQuantity.GetValueOrDefault();

            var dialog = VesselDialog.ShowDialog(this, vesselData, isChangingAgentCompany: false);
            dialog.VesselSaved += VesselDialog_VesselSaved;

            // A local handler that captures the dialog. It gives the view model a clone of the
            // dialog's data, not the dialog's own object.
            void VesselDialog_VesselSaved(object sender, VesselData savedVessel)
            {
                var data = (VesselData)dialog.GetData().Clone();
                viewModel.AddVessel(data);
            }
        }

        private void BtnEditVessel_Click(object sender, EventArgs e)
        {
            var vesselId = viewModel.Data.VesselId;
            if (vesselId == null)
            {
                MessageDialog.Info(this, "선택된 선박이 없습니다.\r\nVessel에서 선박을 선택해주세요.");
                return;
            }

            // The vessel is read while a waiting indicator is shown. SaveVessel then receives the
            // dialog's result.
            var response = this.ShowWaiting(() => viewModel.RequestReadVessel(vesselId.Value));

            VesselDialog.ShowDialog(this, response, SaveVessel, isChangingAgentCompany: false);
        }

        /// <summary>
        /// Callback for the edit dialog: a vessel with an id updates the existing record, and a
        /// null id adds a new one.
        /// </summary>
        void SaveVessel(int? vesselId, VesselData vessel)
        {
            if (vesselId != null)
            {
                viewModel.UpdateVessel(vessel);
            }
            else
            {
                viewModel.AddVessel(vessel);
            }
        }

        private void BtnClearVessel_Click(object sender, EventArgs e)
        {
            viewModel.ClearVessel();
        }

        private void VeVessel_VesselChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A string value is free text typed into the editor. It only sets the name and returns
            // focus to the vessel editor. A VesselItem is a chosen vessel and is handed to
            // SetVessel.
            seDwt.Focus();

            var value = e.NewValue as string;
            if (value != null)
            {
                viewModel.SetVesselName(value);
                veVessel.Focus();
                return;
            }

            var vesselItem = e.NewValue as VesselItem;
            if (vesselItem != null)
            {
                viewModel.SetVessel(vesselItem);
            }
        }

        //Canal
        private void UcPortCharge_CanalTollCalculatorClick(object sender, EventArgs e)
        {
            // Any earlier toll dialog is closed before a new one opens, and the field is then
            // replaced.
            canalDialog?.ForceClose();

            var data = this.ShowWaiting(() => GetVesselData());

            canalDialog = CanalTollCalculatorDialog.Show(data, Data.PortCode.ToString());
            canalDialog.CanalTollApplyClicked += CanalDialog_CanalTollApplyClicked;
            // The dialog's top-left corner is placed at this window's bottom-right corner.
            canalDialog.Show(this.GetWindowPosition(new System.Windows.Point(Left + ActualWidth, Top + ActualHeight), Jaldevo.App.Windows.WindowPositionType.LeftTop));
        }

        private void CanalDialog_CanalTollApplyClicked(object sender, EventArgs e)
        {
            if (viewModel.IsView)
            {
                MessageDialog.Info(this, "미리보기 상태에서는 수정하실 수 없습니다.");
                return;
            }

            // The applied values are read from the dialog held in the field, not from the event
            // sender.
            viewModel.PortCharge.ChangeCanalCharges(canalDialog.GetTollValues());
        }

        //Menu
        private void BtnSend_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Send, Print and Export each build a new report from the current Data. Send and
            // Export use PDF format.
            var title = this.Title;
            this.SendToEmailDialog(viewModel.Data.CreateReport(), title, null, DevExpress.XtraPrinting.ExportFormat.Pdf, true);
        }

        private void BtnPrint_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Tramper.PrintPreview.PrintExtension.PrintReport(this, viewModel.Data.CreateReport(), copies: null);
        }

        private void BtnExport_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.ExportReport(viewModel.Data.CreateReport(), DevExpress.XtraPrinting.ExportFormat.Pdf, true);
        }

        //Quantity
        private void SeQuantity_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only edits made while the spin editor has focus re-derive the unit type, so changes
            // made from code do not trigger it.
            if (seQuantity.IsFocused == false)
            {
                return;
            }

            viewModel.UpdateQuantityUnitTypeByTonnageUnitType();
        }

        //Agent
        private void AleAgents_AddRowButtonClick(object sender, EventArgs e)
        {
            // The agent handlers pass the editor's currently selected accounts to PortCharge,
            // which keeps the account list.
            viewModel.PortCharge.AddAccount(aleAgents.GetSelectedAccountInfos());
        }

        private void AleAgents_DeleteRowButtonClick(object sender, EventArgs e)
        {
            viewModel.PortCharge.DeleteAccount(aleAgents.GetSelectedAccountInfos());
        }

        private void AleAgents_NextFocus()
        {
            ucPortCharge.FocusGlPrompt();
        }

        private void AleAgents_PrevFocus()
        {
            cbeQuantityUnit.Focus();
        }

        private void AleAgents_AccountChanged(object sender, ItemEventArgs e)
        {
            viewModel.PortCharge.UpdatePortChargeAccount(aleAgents.GetSelectedAccountInfos(), e.OldAccountId, e.NewAccountId);
        }

        //Date time
        private void DteArrival_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            dteDeparture.Focus();
        }
        private void DteDeparture_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            veVessel.Focus();
        }

        //Etc
        private void ApplyAccountsId(object sender, ItemRenamedEventArgs e)
        {
            viewModel.PortCharge.ApplyAccountsId(e.AccountInfos, e.Reset, e.FromVesselPortWorkbook);
        }

        private bool IsExistDuplicatedAccountNames(string accountName)
        {
            return viewModel.PortCharge.IsExistDuplicatedAccountNames(accountName);
        }

        #endregion //Event

        /// <summary>
        /// The explicit interface member can only be reached through IPortalListItemWindow, so
        /// this.ForceClose() calls the window's own ForceClose and does not recurse.
        /// </summary>
        void IPortalListItemWindow.ForceClose()
        {
            this.ForceClose();
        }

        private VesselData GetVesselData()
        {
            // The view model's vessel is used, or a blank one if there is none. Each tonnage from
            // the window replaces the vessel's value only when the window has one, so a null DWT
            // keeps the vessel's stored DWT.
            var vessel = viewModel.GetVesselData() ?? VesselData.Create(null);

            if (Data.DwtQuantity.HasValue)
            {
                vessel.Dwt = Data.DwtQuantity.Value;
            }

            if (Data.GrtQuantity.HasValue)
            {
                vessel.Grt = Data.GrtQuantity.Value;
            }

            if (Data.NrtQuantity.HasValue)
            {
                vessel.Nrt = Data.NrtQuantity.Value;
            }

            return vessel;
        }
    }
}
