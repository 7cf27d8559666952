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
    }
}
