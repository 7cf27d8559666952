/*
 * Fields a contract list can be ordered by, from update time through the parties, ports and dates
 * to the updater.
 */
namespace Jaldevo.Tramper.Types.Search
{
    public enum ContractOrderField
    {
        Updated,
        ContractName,
        ContractType,
        Owner,
        Charterer,
        Vessel,
        Cargo,
        LoadingOrDeliveryPort,
        DischargingOrRedeliveryPort,
        CpDate,
        LayDate,
        CancelDate,
        UpdaterName,
    }
}
