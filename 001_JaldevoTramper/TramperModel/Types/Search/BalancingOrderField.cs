namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field the balancing lists are ordered by: a column of the list, named as the row's member
    /// (None: the default order, by the last update). The folder list's columns are numbered by it;
    /// the search list's columns carry it as their tag.
    /// </summary>
    public enum BalancingOrderField
    {
        None,
        Type,
        ReferenceNumber,
        Workbook,
        CpDate,
        Vessel,
        RelationType,
        Status,
        Account,
        Cargo,
        Port,
        PayableAmount,
        PaidAmount,
        ReceivableAmount,
        ReceivedAmount,
        PayableBalance,
        ReceivableBalance,
        Updated,
    }
}
