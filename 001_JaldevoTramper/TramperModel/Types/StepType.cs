/*
 * Steps an operation search can filter on, from Searched to SeaPass.
 */
namespace Jaldevo.Tramper.Types
{
    public enum StepType
    {
        Searched,
        Domestic,
        Export,
        Contract,
        FIX,
        SeaPass,
    }
}
