/*
 * Tis cloud data kinds; the member names stand as written.
 */
namespace Jaldevo.Tramper.Types
{
    public enum TisCloudType
    {
        SPGlobal,
        VesselsValue,
        BrokerFees,
        BunkerPrice,
        PortDiffs,
        TC,
        HRA,
    }
}
