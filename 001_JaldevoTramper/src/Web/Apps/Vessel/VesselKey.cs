namespace Jaldevo.Tramper.Web.Apps.Vessel
{
    /// <summary>
    /// The key by which the vessel web pages name a vessel: its source and id, and the name it was shared under, if any.
    /// </summary>
    internal static class VesselKey
    {
        public static string Build(VesselSource source, int id, string sharedName)
        {
            var key = source + ":" + id;
            return string.IsNullOrEmpty(sharedName) ? key : key + ":" + sharedName;
        }
    }
}
