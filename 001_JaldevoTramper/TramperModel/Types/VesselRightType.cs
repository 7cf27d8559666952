/*
 * Vessel access levels: none, read, write or owner.
 */
namespace Jaldevo.Tramper.Types
{
    public enum VesselRightType
    {
        None,
        Read,
        Write,
        Owner,
    }
}
