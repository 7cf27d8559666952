/*
 * Gives a vessel's trimmed name; a null vessel throws and a null name gives null.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class VesselDataFormatter
    {
        internal static string Format(VesselData vessel) => vessel.Name?.Trim();
    }
}
