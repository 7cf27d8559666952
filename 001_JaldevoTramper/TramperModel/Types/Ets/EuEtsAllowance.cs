/*
 * Holds one total allowance figure for EU ETS calculations.
 */
namespace Jaldevo.Tramper.Types.Ets
{
    public class EuEtsAllowance
    {
        public double TotalAllowance { get; set; }
    }
}
