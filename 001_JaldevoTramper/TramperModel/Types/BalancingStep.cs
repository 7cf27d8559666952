/*
 * Balancing steps: Manager2, Final or Active.
 */
namespace Jaldevo.Tramper.Types
{
    public enum BalancingStep
    {
        Manager2,
        Final,
        Active,
    }
}
