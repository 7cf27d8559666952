namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// How a cargo density of a loadable quantity is given: as a density (t/m³ at 15 °C), a
    /// specific gravity or an API gravity. A figure typed for one type means nothing under another.
    /// </summary>
    public enum DensityType
    {
        Density,
        SpecificGravity,
        ApiGravity,
    }
}
