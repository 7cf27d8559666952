namespace Jaldevo.Tramper.Types
{
    public enum UnitType
    {
        MetricTons,
        Kiloliter,
        Daily,
        Ton,
        M3,
        Tidi,
        Tir,
        Karat,
        Gemi,
        Konteyner,
        Platin,
        Tren,
        WeightTon,
        VolumeTon,
        Barrel,
        Meter,
        Feet,
        Liter,
        KilloUSGal,
        MillionUSGal,
        SDWT,
        GPF,
    }
}
