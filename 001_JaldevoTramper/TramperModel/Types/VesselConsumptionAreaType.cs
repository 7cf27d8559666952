/*
 * Area a vessel consumption applies to: normal or Eca.
 */
namespace Jaldevo.Tramper.Types
{
    public enum VesselConsumptionAreaType
    {
        Normal,
        Eca,
    }
}
