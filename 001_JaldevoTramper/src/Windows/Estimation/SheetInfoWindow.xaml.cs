/*
 * Runs a sheet information window whose data and actions live in a SheetInfoVM, set as its
 * DataContext. The constructor attaches the view model, restores any saved position and can open
 * on the contract tab. Contract-detail events either go straight to view model methods or, for
 * opening and picking contracts, pass through modal dialogs whose accepted results go back to the
 * view model.
 */
using System.Windows;
using System.Windows.Input;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Windows.Contract;
using Jaldevo.Tramper.Controls.Contract;
using Jaldevo.Tramper.Dialogs;

namespace Jaldevo.Tramper.Windows.Estimation
{
	/// <summary>
	/// SheetInfoWindow.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class SheetInfoWindow : BaseWindow
	{
        public SheetInfoVM ViewModel
        {
	        // The cast throws if the DataContext holds anything other than a SheetInfoVM.
	        get { return (SheetInfoVM)this.DataContext; }
        }

        public ISheet Sheet
        {
            get { return this.ViewModel.Sheet; }
        }

        public SheetInfoWindow(SheetInfoVM vm, WindowPosition windowPosition, bool initialContractTab)
		{
			this.InitializeComponent();
			// ViewModel and Sheet both read this value, so they work only after this assignment.
			this.DataContext = vm;

			if (windowPosition != null)
			{
				// 저장된 창의 위치 및 크기가 있는 경우 그 위치 및 크기로 이동한다.
				windowPosition.RestoreStyle(this);
			}

			if (initialContractTab)
			{
				this.tcTabControl.SelectedItem = this.tiContract;
			}
		}

		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			this.CloseWindow(true);
		}

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
			this.CloseWindow(false);
		}

        private void WSheetInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape closes the window without setting an OK or Cancel result.
                this.Close();
            }
        }

        private void UcContractDetail_ContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            ContractType type = e.DocType;

            BaseWindow window = null;

            int? contractId = null;

            contractId = e.ContractId;
            // This first call, with false, gives back a window when one is found. A non-null
            // result is activated below rather than opened as a second dialog.
            window = ContractExtension.ShowContract(contractId.Value, false);


            if (window == null)
            {
                PortalWindow parent = PortalWindow.Current;

                contractId = e.ContractId;
                window = ContractExtension.ShowContract(parent, type, contractId.Value, this.GetWindowStartupLocation());

                // Null and false both mean the dialog was not accepted, so nothing is passed to
                // the view model.
                switch (window.ShowDialog())
                {
                    case null:
                    case false:
                        return;
                }


                // Only a window that implements IContractWindow exposes the contract. Any other
                // window returns without updating the view model.
                var c = window as IContractWindow;

                if (c != null)
                {
                    this.ViewModel.OnContractItemClickCore(e.DocType, c.Contract);

                    return;
                }
                else
                {
                    return;
                }

            }
            else
            {
                window.Activate();
            }

        }

        private void UcContractDetail_AddContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            this.ViewModel.OnAddContractItem(e.DocType);
        }

        private void UcContractDetail_DeleteContractItemClick(object sender, ContractDetailItemEventArgs e)
        {
            this.ViewModel.OnDeleteContractItem(e.DocType);
        }

        private void UcContractDetail_ContractListClick(object sender, ContractDetailItemEventArgs e)
        {
            var dc = this.ldDecorator.ShowWaiting<ContractListWindow>(() => new ContractListWindow(this.GetWindowStartupLocation(), e.DocType, this.ViewModel.Concern, true, true));

            var result = dc.ShowDialog();

            // Comparing with true skips both false and null, so the selection is applied only when
            // accepted.
            if (result == true)
            {
                this.ViewModel.OnContractListClick(e.DocType, dc.SelectedContractId);
            }
        }
    }
}
