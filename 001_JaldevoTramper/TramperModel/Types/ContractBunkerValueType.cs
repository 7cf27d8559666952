/*
 * Lists the bunker grades used for contract bunker values.
 */
namespace Jaldevo.Tramper.Types
{
    public enum ContractBunkerValueType
    {
        MGO,
        IFO380,
        VLSFO,
    }
}
