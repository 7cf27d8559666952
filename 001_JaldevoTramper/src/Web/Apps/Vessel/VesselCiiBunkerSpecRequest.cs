/*
 * Carries one flag saying whether the bunker spec is used.
 */
namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    internal class VesselCiiBunkerSpecRequest
    {
        public bool UseBunkerSpec { get; set; }
    }
}
