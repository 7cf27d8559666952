/*
 * Units a voyage charter quantity can be given in, from metric ton to lump sum.
 */
namespace Jaldevo.Tramper.Types
{
    public enum VoyageCharterQuantityUnitType
    {
        MetricTon,
        Barrel,
        Feet,
        FreightTon,
        KiloGallon,
        KiloLitter,
        Liter,
        Meter,
        MillionGallon,
        SpaceChargeTon,
        Lumpsum,
    }
}
