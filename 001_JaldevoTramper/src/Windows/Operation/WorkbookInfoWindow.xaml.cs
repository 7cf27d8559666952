/*
 * Edits a workbook's information in a modal dialog backed by a WorkbookInfoVM, opening on the
 * general, attachment or contract tab. OK checks the view model's validation result. On success it
 * sets a true dialog result; on failure it shows the errors and refocuses the operation name,
 * while Cancel sets false. Contract list events open a contract picker or a contract window and
 * pass the entry's old id and the chosen id to the view model, and delete clears the entry.
 * RefreshContractData resyncs the contract info and shows the contract tab.
 */
using DevExpress.Xpf.Core.Native;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Contract;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// WorkbookInfoWindow.xaml 的交互逻辑
    /// </summary>
    public partial class WorkbookInfoWindow : BaseWindow
    {
        public enum StartupTab
        {
            General,
            Attachment,
            Contract
        }

        /// <summary>
        /// The cast runs on each access and holds only while DataContext is the WorkbookInfoVM
        /// assigned in the constructor.
        /// </summary>
        private WorkbookInfoVM ViewModel => (WorkbookInfoVM)DataContext;

        public OperationWorkbook Workbook => ViewModel.WorkbookInfo;

        private WorkbookInfoWindow(WorkbookInfoVM vm, WindowPosition windowPosition, StartupTab startupTab)
        {
            InitializeComponent();

            // DataContext is set first, so ViewModel resolves for everything that runs after this
            // line.
            DataContext = vm;
            ShowContracts();
            SetWindowPosition(windowPosition);

            // A value outside the three enum members leaves the tab control's default selection.
            if (startupTab == StartupTab.General)
                tcInfo.TrySelectTabPage(tiGeneral);
            else if (startupTab == StartupTab.Attachment)
                tcInfo.TrySelectTabPage(tiAttachment);
            else if (startupTab == StartupTab.Contract)
                tcInfo.TrySelectTabPage(tiContract);
        }

        private void WWorkbookInfo_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    this.Close();

                    break;
                case Key.Return:
                    UIElement element = Keyboard.FocusedElement as UIElement;
                    if (element != null)
                    {
                        // Enter in the remark box leaves before e.Handled is set, so the box still
                        // gets the key. Anywhere else, Enter moves focus to the next control.
                        if (e.Source == tbRemark)
                            break;

                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }

                    // Enter is marked handled even when no UIElement has focus, so it stops here.
                    e.Handled = true;

                    break;
            }

        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Result validResult = ViewModel.GetValidResult();
            if(validResult.IsSuccess)
            {
                // IsWaiting is raised only while DialogResult is set. The finally clears it even
                // if closing throws.
                ViewModel.IsWaiting = true;
                try
                {
                    this.DialogResult = true;
                }
                finally
                {
                    ViewModel.IsWaiting = false;
                }
            }
            else
            {
                CommonDialog.ShowError(this, validResult);
                // After a failed validation, focus returns to the operation name field.
                teOperationName.GetFocus();
            }

        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ClcContract_ContractListClick(object sender, ContractDetailItemEventArgs e)
        {
            // The contract list window is loaded while the loading indicator shows. Only a true
            // dialog result passes the entry's contract id and the selected id to the view model.
            var window = ldLoading.ShowWaiting(()=>
            {
                return ContractListWindow.Load(this.ToCenterScreen(), true);
            });

            if (window.ShowDialog() == true)
            {
                ViewModel.ContractDetail(e.ContractId, window.SelectedContractId);
            }
        }

        private void ClcContract_ContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            // The contract type comes from the event's entry, matched against the view model's
            // contracts.
            ContractType contractType = e.GetContractType(ViewModel.Contracts);
            int? id = e.ContractId;

            BaseWindow window = PortalWindow.GetWindow().CreateContractWindow(contractType, id, this.ToCenterScreen());
            bool? result = window.ShowDialog();

            if (result != true)
                return;

            // A window that does not implement IContractWindow leaves the view model unchanged,
            // even after a true result.
            var handleWindow = window as IContractWindow;
            if (handleWindow == null)
                return;

            ViewModel.ContractDetail(e.ContractId, handleWindow.ContractId);
        }

        private void ClcContract_AddContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            // The new entry has no contract yet (e.ContractId is null), so the contract picked in
            // the list is added to the related contracts.
            ClcContract_ContractListClick(sender, e);
        }

        private void ClcContract_DeleteContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            ViewModel.ClearContractDetail(e.ContractId);
        }

        /// <summary>
        /// Resyncs contract information through the view model, then brings the contract tab
        /// forward.
        /// </summary>
        public void RefreshContractData()
        {
            ViewModel.SyncFastContractInfo();
            tcInfo.TrySelectTabPage(tiContract);
        }
    }
}
