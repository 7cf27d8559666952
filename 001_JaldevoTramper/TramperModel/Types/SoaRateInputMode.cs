/*
 * Ways an SOA rate is entered, from adjusted to fix.
 */
namespace Jaldevo.Tramper.Types
{
    public enum SoaRateInputMode
    {
        Adjusted,
        Confirmed,
        Manual,
        Percent,
        RateDivision,
        Fix,
    }
}
