/*
 * Dialog for importing operation balancing items for an invoice: Load seeds a view model with the
 * invoice and builds the window around it. Picking a workbook hands its sheet info to the view
 * model, and the item list refreshes. Confirming lets the view model act, then closes with true,
 * so callers read CheckedItems and SheetCurrencyRateData afterwards.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.OperationBalancing;
using Jaldevo.Tramper.ViewModel.OperationBalancing;
using System.Collections.Generic;
using System.Windows;

namespace Jaldevo.Tramper.Windows.OperationBalancing
{
    public partial class ImportOperationBalancingWindow : BaseWindow
    {
        /// <summary>
        /// Throws if DataContext is replaced by another type.
        /// </summary>
        private ImportOperationBalancingVM ViewModel => (ImportOperationBalancingVM)DataContext;

        public List<OperationBalancingItem> CheckedItems => ViewModel.CheckedItems;

        public CurrencyRateData SheetCurrencyRateData => ViewModel.SheetCurrencyRateData;

        public static ImportOperationBalancingWindow Load(ISimpleInvoice invoice, WindowPosition windowPosition)
        {
            var viewModel = new ImportOperationBalancingVM();
            viewModel.SetInvoice(invoice);

            return new ImportOperationBalancingWindow(viewModel, windowPosition);
        }

        private ImportOperationBalancingWindow(ImportOperationBalancingVM viewModel, WindowPosition windowPosition)
        {
            // Set before InitializeComponent so XAML bindings resolve against this view model as
            // they are built.
            DataContext = viewModel;
            WindowPositionHelper.Apply(windowPosition, this);
            InitializeComponent();
        }

        private void TeWorkbookEdit_WorkbookInfoChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A value of any other type, including null, clears SheetInfo.
            ViewModel.SheetInfo = e.NewValue as OperationWorkbookInfo;
            ucOperationBalancingItemList.UpdateBindings();
        }
         
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.BtnOk_Click();
            // Comes after the view model call so the results are ready when the caller reads them.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
            => DialogResult = false;
    }
}
