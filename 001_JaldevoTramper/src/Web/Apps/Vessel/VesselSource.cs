/*
 * Names where vessel data can come from; Visioline is the only one.
 */
namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    internal enum VesselSource
    {
        Visioline,
    }
}
