/*
 * Lists the ways a CEV rate can be expressed or based.
 */
namespace Jaldevo.Tramper.Types
{
    public enum CevRateType
    {
        Percent,
        PerDay,
        Daily,
        Monthly,
        Hire,
        FreightRate,
        Molco,
        Fixed,
    }
}
