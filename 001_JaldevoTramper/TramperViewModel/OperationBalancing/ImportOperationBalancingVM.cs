using System.Collections.Generic;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.Types.OperationBalancing;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.OperationBalancing
{
    /// <summary>
    /// The operation balancing items of a sheet that an invoice takes in.
    /// </summary>
    public class ImportOperationBalancingVM : ObservableData
    {
        private bool isLoading;
        private OperationWorkbookInfo sheetInfo;

        public ISimpleInvoice Invoice { get; private set; }

        public bool IsLoading
        {
            get => isLoading;
            set => SetField(ref isLoading, value);
        }

        /// <summary>
        /// The sheet whose items are imported; another sheet drops the items checked so far.
        /// </summary>
        public OperationWorkbookInfo SheetInfo
        {
            get => sheetInfo;
            set
            {
                if (SetField(ref sheetInfo, value))
                    CheckedItems.Clear();
            }
        }

        public List<OperationBalancingItem> CheckedItems { get; } = new List<OperationBalancingItem>();

        public CurrencyRateData SheetCurrencyRateData { get; private set; }

        public void SetInvoice(ISimpleInvoice invoice)
        {
            Invoice = invoice;
        }

        /// <summary>
        /// Ends the import: the items stay checked only when a sheet is chosen.
        /// </summary>
        public void BtnOk_Click()
        {
            if (SheetInfo == null)
                CheckedItems.Clear();
        }
    }
}
