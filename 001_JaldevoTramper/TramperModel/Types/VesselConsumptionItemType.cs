/*
 * Vessel consumption items: MainType with four Main rows, then SubType with three Sub rows.
 */
namespace Jaldevo.Tramper.Types
{
    public enum VesselConsumptionItemType
    {
        MainType,
        MainBallast,
        MainLaden,
        MainIdle,
        MainWork,
        SubType,
        SubSea,
        SubIdle,
        SubWork,
    }
}
