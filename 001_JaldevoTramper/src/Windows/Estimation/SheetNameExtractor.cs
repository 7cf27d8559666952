/*
 * Gives a vessel's name, or null when the vessel is null.
 */
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SheetNameExtractor
    {
        internal static string Extract(VesselData vessel) => vessel?.Name;
    }
}
