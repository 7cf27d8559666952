using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Stubs.TramperServer;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Balancing.OperationExpense;

namespace Jaldevo.Tramper.ViewModel.Balancing
{
    /// <summary>
    /// The stored balancings of every kind (hire and freight statements, operation expenses) as the
    /// balancing lists and statistics read them, and their folders (kind "Balancing").
    /// </summary>
    public static class BalancingRecords
    {
        public const string FolderKind = "Balancing";

        public static RecordStore<Types.Balancing.Soa.HireSoa> HireSoas => ServerStore.Records<Types.Balancing.Soa.HireSoa>("HireSoa");

        public static RecordStore<Types.Balancing.Soa.FreightSoa> FreightSoas => ServerStore.Records<Types.Balancing.Soa.FreightSoa>("FreightSoa");

        public static RecordStore<OperationExpenseData> OperationExpenses => ServerStore.Records<OperationExpenseData>("OperationExpense");

        public static FolderStore Folders => ServerStore.Folders(FolderKind);

        /// <summary>
        /// The balancing folders as the folder trees show them, each with full rights. The server
        /// gives every user a folder of their own, so the first read makes one where there is none
        /// (the program has no command that adds a balancing folder).
        /// </summary>
        public static List<App.Data.Folder> FolderList()
        {
            if (Folders.List().Count == 0)
                Folders.Create(Environment.UserName, null);
            return Folders.List().OrderBy(f => f.Name)
                .Select(f => new App.Data.Folder { Id = f.Id, Name = f.Name, Flags = (int)FolderPermission.All }).ToList();
        }

        /// <summary>
        /// An id that no balancing of any kind holds yet: the windows find a balancing by its id alone.
        /// </summary>
        public static int NewId() => Math.Max(Math.Max(HireSoas.NextId, FreightSoas.NextId), OperationExpenses.NextId);

        /// <summary>
        /// The balancings of the folder (all for none), one row each.
        /// </summary>
        public static List<BalancingItem> List(int? folderId = null)
        {
            var items = new List<BalancingItem>();
            items.AddRange(HireSoas.List(folderId).Select(r => FromHireSoa(r)));
            items.AddRange(FreightSoas.List(folderId).Select(r => FromFreightSoa(r)));
            items.AddRange(OperationExpenses.List(folderId).Select(r => FromOperationExpense(r)));
            return items;
        }

        /// <summary>
        /// The rows in the order of the column chosen (the row's member of that name), else by their
        /// last update.
        /// </summary>
        public static IEnumerable<BalancingItem> Order(IEnumerable<BalancingItem> rows, Types.Search.BalancingOrderField field, bool descending)
        {
            var key = typeof(BalancingItem).GetProperty(field.ToString()) ?? typeof(BalancingItem).GetProperty(nameof(BalancingItem.Updated));
            return descending ? rows.OrderByDescending(item => key.GetValue(item)) : rows.OrderBy(item => key.GetValue(item));
        }

        public static bool Delete(BalancingType type, int id)
        {
            switch (type)
            {
                case BalancingType.HireSoa: return HireSoas.Delete(id);
                case BalancingType.FreightSoa: return FreightSoas.Delete(id);
                default: return OperationExpenses.Delete(id);
            }
        }

        public static bool Move(BalancingType type, int id, int? folderId)
        {
            switch (type)
            {
                case BalancingType.HireSoa: return HireSoas.Move(id, folderId);
                case BalancingType.FreightSoa: return FreightSoas.Move(id, folderId);
                default: return OperationExpenses.Move(id, folderId);
            }
        }

        /// <summary>
        /// Deletes the balancings of the ids, each by the kind its row in <paramref name="rows" /> names.
        /// </summary>
        public static List<(int id, App.Data.Result<int> result)> Delete(IEnumerable<BalancingItem> rows, IEnumerable<int> ids) =>
            ids.Select(id =>
            {
                var row = rows.FirstOrDefault(item => item.Id == id);
                return (id, row != null && Delete(row.BalanceType, id) ? new App.Data.Result<int>(id) : new App.Data.Result<int>($"Balancing {id} is not stored.", id));
            }).ToList();

        private static BalancingItem FromHireSoa(StoredRecord<Types.Balancing.Soa.HireSoa> record)
        {
            var soa = record.Value;
            var invoices = soa.Invoices.Count > 0 ? soa.Invoices : new List<Types.Balancing.Soa.HireSoaInvoice> { soa.Invoice ?? new Types.Balancing.Soa.HireSoaInvoice() };
            var last = invoices.Last();
            var item = Row(record.Id, record.FolderId, record.Saved, BalancingType.HireSoa);
            item.ReferenceNumber = soa.CustomerReferenceNumber ?? last.RefNumber ?? last.InvoiceNumber;
            item.Workbook = soa.WorkbookName;
            item.Vessel = last.Vessel?.Name;
            // The counterparty: the payer of a receivable statement, the beneficiary of a payable one
            // (else the charterer or the owner).
            var account = (last.ArApType == ArApType.AR ? last.PayableAccount ?? last.ChartererAccount : last.BeneficiaryAccount ?? last.OwnerAccount) as Types.Balancing.Soa.SoaAccount;
            item.AccountId = account?.AccountId ?? account?.Id;
            item.Account = account?.AccountName ?? account?.Name;
            item.Commenced = invoices.Min(i => i.PeriodFrom);
            item.Completed = invoices.Max(i => i.PeriodTo);
            item.DueDate = last.DueDate ?? last.PeriodTo;
            var total = invoices.Sum(i => (double)(i.GetTotal()?.Amount ?? 0));
            item.SetAmounts(last.ArApType, total, Settled(soa.Settlement, total));
            item.Status = item.PayableBalance == 0 && item.ReceivableBalance == 0 && total != 0 ? BalancingStatus.Done : BalancingStatus.Open;
            return item;
        }

        private static BalancingItem FromFreightSoa(StoredRecord<Types.Balancing.Soa.FreightSoa> record)
        {
            var soa = record.Value;
            var invoices = soa.Invoices.Count > 0 ? soa.Invoices : new List<Types.Balancing.Soa.FreightSoaInvoice> { soa.Invoice ?? new Types.Balancing.Soa.FreightSoaInvoice() };
            var last = invoices.Last();
            var item = Row(record.Id, record.FolderId, record.Saved, BalancingType.FreightSoa);
            item.ReferenceNumber = last.ReferenceNumber ?? soa.BlNumber;
            item.CpDate = soa.CpDate;
            item.Vessel = soa.Vessel?.Name;
            item.Workbook = string.Join(", ", soa.WorkbookInfos.Select(w => w.OperationName).Where(n => !string.IsNullOrEmpty(n)));
            var account = soa.ArApType == ArApType.AR ? soa.Payer : soa.Payee;
            item.AccountId = account?.AccountId ?? account?.Id;
            item.Account = account?.AccountName ?? account?.Name;
            item.DueDate = last.DueDate;
            var total = invoices.Sum(i => (double)(i.GetTotal()?.Amount ?? 0));
            item.SetAmounts(soa.ArApType, total, Settled(soa.Settlement, total));
            item.Status = item.PayableBalance == 0 && item.ReceivableBalance == 0 && total != 0 ? BalancingStatus.Done : BalancingStatus.Open;
            return item;
        }

        /// <summary>
        /// What the settlement of a statement settled: all of the total once it is marked settled, else the sum of its lines.
        /// </summary>
        private static double Settled(Types.Balancing.Settlement.SettlementInfo settlement, double total) =>
            settlement == null ? 0 : settlement.IsSettled ? total : settlement.Items.Sum(i => i.Amount ?? 0);

        private static BalancingItem FromOperationExpense(StoredRecord<OperationExpenseData> record)
        {
            var expense = record.Value;
            var item = Row(record.Id, record.FolderId, record.Saved, BalancingType.OperationExpense);
            item.Status = expense.Status;
            item.Vessel = expense.Vessel?.Name;
            item.Workbook = expense.OperationWorkbookInfo?.OperationName;
            item.Commenced = expense.Commenced;
            item.Completed = expense.Completed;
            item.DueDate = expense.Completed;
            item.RelationType = expense.BalancingInfo.PayableTotal >= expense.BalancingInfo.ReceivableTotal ? ArApType.AP : ArApType.AR;
            item.PayableAmount = expense.BalancingInfo.PayableTotal;
            item.PaidAmount = expense.BalancingInfo.PaidTotal;
            item.ReceivableAmount = expense.BalancingInfo.ReceivableTotal;
            item.ReceivedAmount = expense.BalancingInfo.ReceivedTotal;
            return item;
        }

        private static BalancingItem Row(int id, int? folderId, DateTime saved, BalancingType type) =>
            new BalancingItem { Id = id, FolderId = folderId, Updated = saved, BalancingType = type };
    }
}
