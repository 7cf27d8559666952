namespace Jaldevo.Tramper.Types.Balancing
{
    /// <summary>
    /// A balancing as the balancing list shows it.
    /// </summary>
    public class BalancingItem
    {
        public int? Id { get; set; }

        public BalancingType? BalancingType { get; set; }

        public SheetType? SheetType { get; set; }

        public string WorkbookName { get; set; }

        public string CpId { get; set; }

        public SheetType? CurrentSheetType => SheetType;

        public BalancingType? GetBalancingType() => BalancingType;

        public int BalancingId => Id ?? 0;

        public BalancingType BalanceType => BalancingType ?? default(BalancingType);

        /// <summary>
        /// The line of the balancing to show when it opens.
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// The type as the list's Type column shows it.
        /// </summary>
        public BalancingType? Type => BalancingType;

        public int? FolderId { get; set; }

        public string ReferenceNumber { get; set; }

        public string Workbook { get => WorkbookName; set => WorkbookName = value; }

        public System.DateTime? CpDate { get; set; }

        public string Vessel { get; set; }

        /// <summary>
        /// Whether the balancing is receivable or payable.
        /// </summary>
        public ArApType? RelationType { get; set; }

        public BalancingStatus? Status { get; set; }

        public int? AccountId { get; set; }

        public string Account { get; set; }

        public string Cargo { get; set; }

        public string Port { get; set; }

        public System.DateTime? Commenced { get; set; }

        public System.DateTime? Completed { get; set; }

        public System.DateTime? DueDate { get; set; }

        public double PayableAmount { get; set; }

        public double PaidAmount { get; set; }

        public double ReceivableAmount { get; set; }

        public double ReceivedAmount { get; set; }

        public double PayableBalance => PayableAmount - PaidAmount;

        public double ReceivableBalance => ReceivableAmount - ReceivedAmount;

        public System.DateTime? Updated { get; set; }

        /// <summary>
        /// The columns of the statistics lists, under the names they bind.
        /// </summary>
        public double Amount => PayableAmount + ReceivableAmount;

        public double SettledAmount => PaidAmount + ReceivedAmount;

        public double Balance => PayableBalance + ReceivableBalance;

        public string VesselName => Vessel;

        public string AccountShortName => Account;

        public System.DateTime? Date => DueDate;

        public string TypeText => BalancingType?.ToString();

        /// <summary>
        /// Sets the amount on the payable or the receivable side, as the relation type says.
        /// </summary>
        public void SetAmounts(ArApType? relationType, double amount, double settled)
        {
            RelationType = relationType;
            if (relationType == ArApType.AP || relationType == ArApType.Ap || relationType == ArApType.Creditor || relationType == ArApType.AccountsPayable || relationType == ArApType.Expense)
            {
                PayableAmount = amount;
                PaidAmount = settled;
            }
            else
            {
                ReceivableAmount = amount;
                ReceivedAmount = settled;
            }
        }

        /// <summary>
        /// Copies the list columns of this item into <paramref name="item" />.
        /// </summary>
        public T CopyTo<T>(T item) where T : BalancingItem
        {
            foreach (var property in typeof(BalancingItem).GetProperties())
            {
                if (property.CanWrite)
                    property.SetValue(item, property.GetValue(this));
            }
            return item;
        }
    }
}
