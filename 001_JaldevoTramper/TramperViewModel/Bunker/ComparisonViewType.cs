/*
 * Kinds of comparison view: a text value, a speed or a speed type.
 */
namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public enum ComparisonViewType
    {
        TextValue,
        Speed,
        SpeedType,
    }
}
