namespace Jaldevo.Tramper.Types.Search
{
    /// <summary>
    /// The field an operation list is ordered by; each name is that of the list's grid column.
    /// </summary>
    public enum OperationOrderField
    {
        Updated,
        WorkbookName,
        Vessel,
        Account,
        Cargo,
        LoadingOrDeliveryPort,
        DischargingOrRedeliveryPort,
        CommencedDate,
        CompletedDate,
        QuantityOrDuration,
        Profit,
        Author,
        InvalidStatisticsData,
    }
}
