/*
 * Whether a consumption figure is a ROB or a consumption.
 */
namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public enum ConsumptionType
    {
        ROB,
        Consumption,
    }
}
