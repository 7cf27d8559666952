/*
 * Pairs a bunker name with an optional consumption figure.
 */
namespace Jaldevo.Tramper.Types.Cii
{
    public class CiiBunkerItem
    {
        public string BunkerName { get; set; }

        public double? Consumption { get; set; }
    }
}
