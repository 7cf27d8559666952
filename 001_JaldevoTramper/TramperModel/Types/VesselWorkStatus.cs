/*
 * Vessel work status: none, or in operation.
 */
namespace Jaldevo.Tramper.Types
{
    public enum VesselWorkStatus
    {
        None,
        Operation,
    }
}
