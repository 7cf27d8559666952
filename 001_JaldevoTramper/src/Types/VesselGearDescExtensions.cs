/*
 * Extension method that turns a gear description string into a new VesselGearDesc through its
 * string constructor.
 */
namespace Jaldevo.Tramper.Types
{
    public static class VesselGearDescExtensions
    {
        public static VesselGearDesc CreateVesselGearDesc(this string gearDescString) => new VesselGearDesc(gearDescString);
    }
}
