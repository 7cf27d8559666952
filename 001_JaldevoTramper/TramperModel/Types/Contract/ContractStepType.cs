/*
 * Lists the step kinds a contract can go through.
 */
namespace Jaldevo.Tramper.Types.Contract
{
    public enum ContractStepType
    {
        CharterPartyStep,
        ShipReportingStep,
        VoyageReportingStep,
        Speed,
        Consumption,
        LumpSum,
    }
}
