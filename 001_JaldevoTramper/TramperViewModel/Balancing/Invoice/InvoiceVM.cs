using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// View model of an invoice window. The invoice server is not rebuilt here: edits change the
    /// invoice held in <see cref="Model" /> and its detail lines only.
    /// </summary>
    public class InvoiceVM : INotifyPropertyChanged
    {
        private double? invoicedNetAmount;
        private double? invoicedVatAmount;
        private bool useActualAmount;
        private double? actualNetAmount;
        private double? actualVatAmount;

        public event PropertyChangedEventHandler PropertyChanged;

        public InvoiceModel Model { get; } = new InvoiceModel();

        #region Heading

        public void RenameInvoice(string invoiceName) => Model.Invoice.InvoiceName = invoiceName;

        public void InvoiceNumberChanged(string invoiceNumber) => Model.Invoice.InvoiceNumber = invoiceNumber;

        public void OnInvoiceDateChanged(DateTime? invoiceDate) => Model.Invoice.InvoiceDate = invoiceDate;

        public void OnDueDateChanged(DateTime? dueDate) => Model.Invoice.DueDate = dueDate;

        public void OnPayerAccountChanged(int? accountId, bool isCreatedNewName) => Model.Invoice.PayerAccountId = accountId;

        public void OnPayeeAccountChanged(int? accountId, bool isCreatedNewName) => Model.Invoice.PayeeAccountId = accountId;

        /// <summary>
        /// Gives the invoice's accounts that are among <paramref name="replacedAccountIds" /> the
        /// unified id.
        /// </summary>
        public void OnApplyDuplicatedAccountId(string accountName, int? unifiedAccountId, IList<int> replacedAccountIds)
        {
            if (replacedAccountIds == null)
                return;
            if (Model.Invoice.PayerAccountId is int payerId && replacedAccountIds.Contains(payerId))
                Model.Invoice.PayerAccountId = unifiedAccountId;
            if (Model.Invoice.PayeeAccountId is int payeeId && replacedAccountIds.Contains(payeeId))
                Model.Invoice.PayeeAccountId = unifiedAccountId;
        }

        /// <summary>
        /// No account list is kept here, so no name is known to be duplicated.
        /// </summary>
        public bool IsExistDuplicatedAccountNames(string accountName) => false;

        #endregion

        #region Details

        public double? InvoicedNetAmount { get => invoicedNetAmount; set => Set(ref invoicedNetAmount, value); }

        public double? InvoicedVatAmount { get => invoicedVatAmount; set => Set(ref invoicedVatAmount, value); }

        public bool UseActualAmount { get => useActualAmount; set => Set(ref useActualAmount, value); }

        public double? ActualNetAmount { get => actualNetAmount; set => Set(ref actualNetAmount, value); }

        public double? ActualVatAmount { get => actualVatAmount; set => Set(ref actualVatAmount, value); }

        public ObservableCollection<AmountDetailViewItem> DetailItems { get; } = new ObservableCollection<AmountDetailViewItem>();

        /// <summary>
        /// The detail lines as they were loaded, by the line shown for each.
        /// </summary>
        private readonly Dictionary<AmountDetailViewItem, AmountDetailViewItem> originalRows = new Dictionary<AmountDetailViewItem, AmountDetailViewItem>();

        /// <summary>
        /// Keeps a copy of each detail line as it is now, for <see cref="GetOriginalRow" />.
        /// </summary>
        public void LoadInvoiceItems()
        {
            originalRows.Clear();
            foreach (var item in DetailItems)
                originalRows[item] = new AmountDetailViewItem { ItemType = item.ItemType, MainItem = item.MainItem, UnitPriceTo = item.UnitPriceTo, Movement = item.Movement.Clone() };
        }

        public AmountDetailViewItem GetOriginalRow(AmountDetailViewItem item) => originalRows.TryGetValue(item, out var original) ? original : item;

        public void CalculateActualVat(double? actualNetAmount) => ActualNetAmount = actualNetAmount;

        public void CalculateActualVatAmount(double? actualVatAmount) => ActualVatAmount = actualVatAmount;

        /// <summary>
        /// Adds a general line directly below <paramref name="item" />.
        /// </summary>
        public void AddDetailItem(AmountDetailViewItem item)
        {
            var newItem = new AmountDetailViewItem { ItemType = AmountDetailItemType.General, MainItem = item.MainItem };
            DetailItems.Insert(DetailItems.IndexOf(item) + 1, newItem);
        }

        public void DeleteDetailItem(AmountDetailViewItem item)
        {
            DetailItems.Remove(item);
            originalRows.Remove(item);
        }

        public void UpdateMovementUseVat(AmountDetailViewItem item, bool useVat) => item.Movement.UseVat = useVat;

        public void UpdateMovementVatRate(AmountDetailViewItem item, double? vatRate) => item.Movement.VatRate = vatRate;

        public void UpdateMovementDebitAmount(AmountDetailViewItem item, double? debit) => item.Movement.Debit = debit;

        public void UpdateMovementCreditAmount(AmountDetailViewItem item, double? credit) => item.Movement.Credit = credit;

        #endregion

        #region Voyage

        public InvoiceData m_Invoice => Model.Invoice;

        /// <summary>
        /// A vessel typed by name, not chosen from the vessel list.
        /// </summary>
        public void SetVessel(string vesselName) => Model.Invoice.Vessel = string.IsNullOrEmpty(vesselName) ? null : new VesselData { Name = vesselName };

        /// <summary>
        /// The vessel of the id; no id clears the vessel.
        /// </summary>
        public void SetVessel(int? vesselId) => Model.Invoice.Vessel = vesselId == null ? null : new VesselData { VesselId = vesselId };

        public void SetWorkbook(OperationWorkbookInfo workbook) => Model.Invoice.Workbook = workbook;

        public void SetPort(IPort port) => Model.Invoice.Port = port;

        #endregion

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
