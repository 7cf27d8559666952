/*
 * Tells whether a ballast bonus brokerage is a rate or amount.
 */
namespace Jaldevo.Tramper.Types.Enums
{
    public enum BallastBonusBrokerageRateType
    {
        Rate,
        Amount,
    }
}
