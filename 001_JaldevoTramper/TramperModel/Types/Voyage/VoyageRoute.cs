namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The route of a voyage sheet, read from its ports.
    /// </summary>
    public class VoyageRoute
    {
        public VoyageRoute(VoyagePortSection portSection)
        {
            QuickItems = new VoyageRouteQuickItems(portSection);
        }

        public VoyageRouteQuickItems QuickItems { get; }
    }
}
