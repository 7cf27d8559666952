using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class NullableSheetIdResolver
    {
        /// <summary>
        /// The vessel's id; null for no vessel or one not saved yet (id 0).
        /// </summary>
        internal static int? Resolve(VesselData vessel) => vessel == null || vessel.Id == 0 ? (int?)null : vessel.Id;
    }
}
