/*
 * Tells whether a CEV rate applies to loading, discharging or both.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ContractCevRateType
    {
        Undefined,
        Loading,
        Discharging,
        Both,
    }
}
