/*
 * Lists the nomination or order kinds for a contract vessel.
 */
namespace Jaldevo.Tramper.Types.Contract
{
    public enum ContractVesselNominationType
    {
        FormalVesselNomination,
        OrderToLoad,
        OrderToDischarge,
    }
}
