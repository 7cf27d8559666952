/*
 * Wraps one nullable daily fuel figure; null stands for an unset value.
 */
namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerDailyConsumption
    {
        public double? FuelPerDay { get; set; }
    }
}
