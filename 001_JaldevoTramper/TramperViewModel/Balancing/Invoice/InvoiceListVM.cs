/*
 * Lists stored invoices for the invoice list screen, either those of the selected folder or, in
 * search mode, those meeting every search condition, then orders them and shows them a page at a
 * time. Search resets to the first page and calls Load, InvoiceMonitor grows the list by one page,
 * and each StartXxx method sets one condition and searches. Search mode follows SelectedTabIndex
 * only when RefreshSearchMode runs, so the tab must be set first. Folder actions move or delete
 * invoices in InvoiceModel.Store, reload the list and return a result for each invoice id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Balancing.Invoice
{
    /// <summary>
    /// The invoices of the invoice list: the folder or search conditions they are listed by, their
    /// ordering, and the folder and delete actions of the list.
    /// </summary>
    public class InvoiceListVM : PortalListVM
    {
        private ArApType? arApType;
        private InvoiceType? invoiceType;
        private InvoiceStatus? invoiceStatus;
        private DateTime? invoiceDateStart;
        private DateTime? invoiceDateEnd;
        private DateTime? dueDateStart;
        private DateTime? dueDateEnd;
        private DateTime? updatedDateStart;
        private DateTime? updatedDateEnd;
        private string workbookName;
        private string vesselName;
        private string accountName;
        private string invoiceName;
        private string invoiceNumber;
        private string referenceNumber;
        private string cargo;
        private double? balanceMin;
        private double? balanceMax;
        private IPort port;
        private ContractInfo contract;
        private bool canStep;
        private int selectedTabIndex;
        /// <summary>
        /// Starts as a folder with no id, and the setter turns null into the same, so
        /// SelectedFolder.Id can always be read.
        /// </summary>
        private InvoiceFolder selectedFolder = new InvoiceFolder();

        public static InvoiceListVM Create() => new InvoiceListVM();

        /// <summary>
        /// A list that leaves out the invoices whose statistics are in the given state.
        /// </summary>
        public static InvoiceListVM Create(ExcludedInvoiceStatisticsStatus excludedStatus) =>
            new InvoiceListVM { ExcludedStatus = excludedStatus };

        public ExcludedInvoiceStatisticsStatus ExcludedStatus { get; private set; }

        public ObservableCollection<InvoiceItem> Invoices { get; } = new ObservableCollection<InvoiceItem>();

        public InvoiceOrderField OrderField { get; private set; }

        /// <summary>
        /// Ascending until StartSearch changes it.
        /// </summary>
        public OrderDirection OrderDirection { get; private set; } = OrderDirection.Asc;

        public InvoiceFolder SelectedFolder
        {
            get => selectedFolder;
            set { selectedFolder = value ?? new InvoiceFolder(); OnPropertyChanged(nameof(SelectedFolder)); }
        }

        /// <summary>
        /// The option tab shown: 0 the folder tree, 1 the search conditions.
        /// </summary>
        public int SelectedTabIndex
        {
            get => selectedTabIndex;
            set { selectedTabIndex = value; OnPropertyChanged(nameof(SelectedTabIndex)); }
        }

        /// <summary>
        /// Set only by RefreshSearchMode, which reads SelectedTabIndex at that moment.
        /// </summary>
        public bool IsSearchMode { get; private set; }

        /// <summary>
        /// Whether the list shows the invoices by their balancing step.
        /// </summary>
        public bool CanStep
        {
            get => canStep;
            // Switching the step view lists again with the current conditions.
            set { canStep = value; OnPropertyChanged(nameof(CanStep)); Search(null); }
        }

        public ArApType? ArApType
        {
            get => arApType;
            set { arApType = value; OnPropertyChanged(nameof(ArApType)); }
        }

        public InvoiceType? InvoiceType
        {
            get => invoiceType;
            set { invoiceType = value; OnPropertyChanged(nameof(InvoiceType)); }
        }

        public InvoiceStatus? InvoiceStatus
        {
            get => invoiceStatus;
            set { invoiceStatus = value; OnPropertyChanged(nameof(InvoiceStatus)); }
        }

        public DateTime? InvoiceDateStart
        {
            get => invoiceDateStart;
            set { invoiceDateStart = value; OnPropertyChanged(nameof(InvoiceDateStart)); }
        }

        public DateTime? InvoiceDateEnd
        {
            get => invoiceDateEnd;
            set { invoiceDateEnd = value; OnPropertyChanged(nameof(InvoiceDateEnd)); }
        }

        public DateTime? DueDateStart
        {
            get => dueDateStart;
            set { dueDateStart = value; OnPropertyChanged(nameof(DueDateStart)); }
        }

        public DateTime? DueDateEnd
        {
            get => dueDateEnd;
            set { dueDateEnd = value; OnPropertyChanged(nameof(DueDateEnd)); }
        }

        public DateTime? UpdatedDateStart
        {
            get => updatedDateStart;
            set { updatedDateStart = value; OnPropertyChanged(nameof(UpdatedDateStart)); }
        }

        public DateTime? UpdatedDateEnd
        {
            get => updatedDateEnd;
            set { updatedDateEnd = value; OnPropertyChanged(nameof(UpdatedDateEnd)); }
        }

        public string WorkbookName
        {
            get => workbookName;
            set { workbookName = value; OnPropertyChanged(nameof(WorkbookName)); }
        }

        public string VesselName
        {
            get => vesselName;
            set { vesselName = value; OnPropertyChanged(nameof(VesselName)); }
        }

        public string AccountName
        {
            get => accountName;
            set { accountName = value; OnPropertyChanged(nameof(AccountName)); }
        }

        public string InvoiceName
        {
            get => invoiceName;
            set { invoiceName = value; OnPropertyChanged(nameof(InvoiceName)); }
        }

        public string InvoiceNumber
        {
            get => invoiceNumber;
            set { invoiceNumber = value; OnPropertyChanged(nameof(InvoiceNumber)); }
        }

        public string ReferenceNumber
        {
            get => referenceNumber;
            set { referenceNumber = value; OnPropertyChanged(nameof(ReferenceNumber)); }
        }

        public string Cargo
        {
            get => cargo;
            set { cargo = value; OnPropertyChanged(nameof(Cargo)); }
        }

        public double? BalanceMin
        {
            get => balanceMin;
            set { balanceMin = value; OnPropertyChanged(nameof(BalanceMin)); }
        }

        public double? BalanceMax
        {
            get => balanceMax;
            set { balanceMax = value; OnPropertyChanged(nameof(BalanceMax)); }
        }

        public IPort Port
        {
            get => port;
            set { port = value; OnPropertyChanged(nameof(Port)); }
        }

        public ContractInfo Contract
        {
            get => contract;
            set { contract = value; OnPropertyChanged(nameof(Contract)); }
        }

        public void RefreshSearchMode()
        {
            // Tab 1 means search mode; any other index lists by folder.
            IsSearchMode = SelectedTabIndex == 1;
            OnPropertyChanged(nameof(IsSearchMode));
        }

        /// <summary>
        /// Lists the invoices again; a given option first replaces the search conditions.
        /// </summary>
        public void Search(InvoiceSearchOption option)
        {
            // A null option keeps the current conditions; a given option replaces all of them
            // through SetSearchOptionToForm.
            if (option != null)
                SetSearchOptionToForm(option);

            // Every new search goes back to showing only the first page.
            pageCount = 1;
            Load();
        }

        /// <summary>
        /// How many rows a page of the list shows.
        /// </summary>
        public int PageSize { get; } = 100;

        /// <summary>
        /// The number of pages shown. Load shows at most PageSize times this many rows.
        /// </summary>
        private int pageCount = 1;

        /// <summary>
        /// Loads the next page of the list.
        /// </summary>
        public void InvoiceMonitor()
        {
            // The whole list is loaded again with one more page. For example, after two calls
            // following a fresh search, pageCount is 3 and up to 300 rows are shown.
            pageCount++;
            Load();
        }

        /// <summary>
        /// Fills the list with the stored invoices of the folder chosen, or those that meet the search
        /// conditions in search mode, in the order chosen.
        /// </summary>
        private void Load()
        {
            // Search mode passes no folder id and applies every condition, while folder mode
            // passes the selected folder's id and applies only the status condition. Each record
            // becomes a row through ToItem. That row shows the actual amounts when the model uses
            // them, else the invoiced ones, and takes the payer account for AR invoices and the
            // payee account for others.
            var records = InvoiceModel.Store.List(folderId: IsSearchMode ? null : SelectedFolder.Id)
                .Where(record => IsSearchMode ? Matches(record) : (InvoiceStatus == null || record.Value.Invoice.Status == InvoiceStatus))
                .Select(record => ToItem(record.Id, record.Value));
            // The sort key is the InvoiceItem property with the same name as the order field. When
            // no property has that name, the rows keep the store's order.
            var key = typeof(InvoiceItem).GetProperty(OrderField.ToString());
            if (key != null)
                records = OrderDirection == OrderDirection.Desc ? records.OrderByDescending(item => key.GetValue(item)) : records.OrderBy(item => key.GetValue(item));

            Invoices.Clear();
            // Rows are sorted before paging, so each extra page extends the same ordering.
            foreach (var item in records.Take(PageSize * pageCount))
                Invoices.Add(item);
            OnPropertyChanged(nameof(Invoices));
        }

        private bool Matches(Stubs.TramperServer.StoredRecord<InvoiceModel> record)
        {
            var invoice = record.Value.Invoice;
            // The balance is the unsettled part of the total. For example, a total of 10,000 with
            // 4,000 settled gives 6,000, which passes a minimum of 5,000.
            var balance = record.Value.Total - record.Value.Settled;
            // Null or empty conditions match everything. The account name may match either the
            // owner or the charterer name, the port matches by id, and the contract matches any of
            // the record's contract ids. The updated range is tested against the record's saved
            // time.
            return (ArApType == null || invoice.ArApType == ArApType)
                && (InvoiceType == null || invoice.InvoiceType == InvoiceType)
                && (InvoiceStatus == null || invoice.Status == InvoiceStatus)
                && Within(invoice.InvoiceDate, InvoiceDateStart, InvoiceDateEnd)
                && Within(invoice.DueDate, DueDateStart, DueDateEnd)
                && Within(record.Saved, UpdatedDateStart, UpdatedDateEnd)
                && Contains(invoice.Workbook?.OperationName, WorkbookName)
                && Contains(invoice.Vessel?.Name, VesselName)
                && (string.IsNullOrEmpty(AccountName) || Contains(record.Value.OwnerName, AccountName) || Contains(record.Value.CharterName, AccountName))
                && Contains(invoice.InvoiceName, InvoiceName)
                && Contains(invoice.InvoiceNumber, InvoiceNumber)
                && Contains(invoice.ReferenceNumber, ReferenceNumber)
                && (BalanceMin == null || balance >= BalanceMin)
                && (BalanceMax == null || balance <= BalanceMax)
                && (Port == null || invoice.Port?.Id == Port.Id)
                && (Contract?.ContractId == null || record.Value.ContractInfos.Any(c => c.ContractId == Contract.ContractId));
        }

        /// <summary>
        /// This is a case-insensitive substring test. An empty part matches anything, and a null
        /// value counts as empty.
        /// </summary>
        private static bool Contains(string value, string part) =>
            string.IsNullOrEmpty(part) || (value ?? string.Empty).IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>
        /// Both bounds are inclusive. A null value fails any bound that is set, so undated invoices
        /// drop out of a bounded range.
        /// </summary>
        private static bool Within(DateTime? value, DateTime? start, DateTime? end) =>
            (start == null || value >= start) && (end == null || value <= end);

        /// <summary>
        /// The list row of a stored invoice.
        /// </summary>
        public static InvoiceItem ToItem(int id, InvoiceModel model) => new InvoiceItem
        {
            Id = id,
            InvoiceType = model.Invoice.InvoiceType,
            InvoiceNumber = model.Invoice.InvoiceNumber,
            InvoiceName = model.Invoice.InvoiceName,
            PortName = model.Invoice.Port?.PortName ?? model.Invoice.Port?.Name,
            ArApType = model.Invoice.ArApType,
            Status = model.Invoice.Status,
            DueDate = model.Invoice.DueDate,
            InvoicedAmount = model.UseActualAmount ? model.ActualNetAmount : model.InvoicedNetAmount,
            InvoicedVat = model.UseActualAmount ? model.ActualVatAmount : model.InvoicedVatAmount,
            SettledAmount = model.Settled,
            InvoicedCurrency = model.Invoice.Currency,
            Account = new Types.Account.AccountInfo(model.Invoice.ArApType == Types.ArApType.AR ? model.Invoice.PayerAccountId : model.Invoice.PayeeAccountId, null),
        };

        /// <summary>
        /// Stores the ordering, then lists again from the first page with the conditions as they
        /// stand.
        /// </summary>
        public void StartSearch(InvoiceOrderField orderField, OrderDirection direction)
        {
            OrderField = orderField;
            OrderDirection = direction;
            Search(null);
        }

        /// <summary>
        /// Each of these sets one condition through its property and lists again from the first
        /// page; the other conditions are kept.
        /// </summary>
        public void StartSearch(InvoiceStatus? status) { InvoiceStatus = status; Search(null); }

        public void StartSearch(ArApType? arApType) { ArApType = arApType; Search(null); }

        public void StartSearch(InvoiceType? invoiceType) { InvoiceType = invoiceType; Search(null); }

        public void StartSearch(DateTime? invoiceDateStart) { InvoiceDateStart = invoiceDateStart; Search(null); }

        public void EndSearch(DateTime? invoiceDateEnd) { InvoiceDateEnd = invoiceDateEnd; Search(null); }

        public void StartDueDateSearch(DateTime? dueDateStart) { DueDateStart = dueDateStart; Search(null); }

        public void EndDueDateSearch(DateTime? dueDateEnd) { DueDateEnd = dueDateEnd; Search(null); }

        public void StartUpdatedDateSearch(DateTime? updatedDateStart) { UpdatedDateStart = updatedDateStart; Search(null); }

        public void EndUpdatedDateSearch(DateTime? updatedDateEnd) { UpdatedDateEnd = updatedDateEnd; Search(null); }

        public void StartWorkbookNameSearch(string workbookName) { WorkbookName = workbookName; Search(null); }

        public void StartVesselNameSearch(string vesselName) { VesselName = vesselName; Search(null); }

        public void StartAccountNameSearch(string accountName) { AccountName = accountName; Search(null); }

        public void StartInvoiceNameSearch(string invoiceName) { InvoiceName = invoiceName; Search(null); }

        public void StartInvoiceNumberSearch(string invoiceNumber) { InvoiceNumber = invoiceNumber; Search(null); }

        public void StartReferenceNumberSearch(string referenceNumber) { ReferenceNumber = referenceNumber; Search(null); }

        public void StartCargoSearch(string cargo) { Cargo = cargo; Search(null); }

        public void StartBalanceMinSearch(double? balanceMin) { BalanceMin = balanceMin; Search(null); }

        public void StartBalanceMaxSearch(double? balanceMax) { BalanceMax = balanceMax; Search(null); }

        public void StartPortSearch(IPort port) { Port = port; Search(null); }

        /// <summary>
        /// Clears the search conditions and lists again.
        /// </summary>
        public void Clear()
        {
            // The conditions are reset, then one search runs with them empty.
            InitSearchCondition();
            Search(null);
        }

        /// <summary>
        /// Sets every search condition back to empty.
        /// </summary>
        public void InitSearchCondition()
        {
            // Writing the fields rather than the properties resets the conditions without a change
            // notification for each one.
            arApType = null;
            invoiceType = null;
            invoiceStatus = null;
            invoiceDateStart = null;
            invoiceDateEnd = null;
            dueDateStart = null;
            dueDateEnd = null;
            updatedDateStart = null;
            updatedDateEnd = null;
            workbookName = null;
            vesselName = null;
            accountName = null;
            invoiceName = null;
            invoiceNumber = null;
            referenceNumber = null;
            cargo = null;
            balanceMin = null;
            balanceMax = null;
            port = null;
            contract = null;
            ClearSearchOption();
        }

        /// <summary>
        /// Puts a caller's search option into the search conditions; without one the conditions
        /// start empty.
        /// </summary>
        public void SetSearchOptionToForm(InvoiceSearchOption option)
        {
            // Every condition is cleared first, so after this only the option's invoice type and
            // port are set.
            InitSearchCondition();
            if (option is null)
                return;

            InvoiceType = option.InvoiceType;
            Port = option.Port;
            // The tab is set before RefreshSearchMode reads it, so the next Load runs in search
            // mode.
            SelectedTabIndex = 1;
            RefreshSearchMode();
        }

        /// <summary>
        /// The balancing folders the folder tree shows; invoices are saved into them.
        /// </summary>
        public ObservableCollection<Folder> Folders { get; } = new ObservableCollection<Folder>();

        /// <summary>
        /// Reads the folders again and makes the one of the id the selected folder.
        /// </summary>
        public void SelectFolder(int? folderId)
        {
            // The tree is read again in full before the folder is chosen; a null id selects no
            // folder.
            Folders.Clear();
            foreach (var folder in BalancingRecords.FolderList())
                Folders.Add(folder);
            SelectedFolder = new InvoiceFolder { Id = folderId };
        }

        /// <summary>
        /// Moves the invoices to the folder dropped on (else the selected one); gives each invoice's id with the result of its move.
        /// </summary>
        public IEnumerable<(int, Result<int>)> SetFolderId(List<int> invoiceIds)
        {
            // DropFolderId wins when it is set; otherwise the selected folder's id is used, which
            // may be null. A move the store refuses gives an error result naming the id, and
            // results follow the order of the ids given.
            var results = invoiceIds.Select(id => (id, InvoiceModel.Store.Move(id, DropFolderId ?? SelectedFolder.Id) ? new Result<int>(id) : new Result<int>($"Invoice {id} is not stored.", id))).ToList();
            // The list is reloaded at its current page count, so moved invoices leave or join the
            // folder view.
            Load();
            return results;
        }

        /// <summary>
        /// The users the folder is shared with.
        /// </summary>
        public IEnumerable<UserInfo> GetRelateUsers(int folderId) =>
            (BalancingRecords.Folders.Get(folderId)?.SharedWith ?? new List<string>()).Select(name => new UserInfo { Id = name, Name = name }).ToList();

        /// <summary>
        /// Deletes the selected folder with its sub-folders; their invoices go back to no folder.
        /// </summary>
        public void DeleteSelectedFolder()
        {
            // With no folder selected nothing is deleted, but the tree is still reread and the
            // list searched again.
            if (SelectedFolder.Id is int folderId)
            {
                // Delete gives the ids of the folders it removed, and each of those folders'
                // invoices is moved out to no folder.
                foreach (var id in BalancingRecords.Folders.Delete(folderId))
                    foreach (var record in InvoiceModel.Store.List(id))
                        InvoiceModel.Store.Move(record.Id, null);
            }
            // Rereads the folder tree without the deleted folders and lists again from the first
            // page.
            SelectFolder(null);
            Search(null);
        }

        /// <summary>
        /// Deletes the invoices; gives each id with the result of its deletion.
        /// </summary>
        public IEnumerable<(int, Result<int>)> DeleteFolderInvoice(List<int> invoiceIds)
        {
            // Each id gets a result in order, and an id the store does not hold gets an error
            // result naming it. The list is then reloaded at the current page count.
            var results = invoiceIds.Select(id => (id, InvoiceModel.Store.Delete(id) ? new Result<int>(id) : new Result<int>($"Invoice {id} is not stored.", id))).ToList();
            Load();
            return results;
        }

        /// <summary>
        /// The listed invoices of the statement <paramref name="soaId" />.
        /// </summary>
        public IEnumerable<InvoiceItem> GetSoaInvoices(int soaId) => Invoices.Where(item => item.SoaId == soaId).ToList();

        /// <summary>
        /// Drops the listed invoices when the list window closes.
        /// </summary>
        public void ClearInvoiceStatisticsSessionInfo()
        {
            // Only the listed rows are dropped; the conditions, folder and page count stay as they
            // are.
            Invoices.Clear();
        }
    }
}
