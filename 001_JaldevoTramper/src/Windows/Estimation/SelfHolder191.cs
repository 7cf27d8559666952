using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class SelfHolder191
    {
        /// <summary>
        /// The port rotation of the voyage the sheet holds.
        /// </summary>
        internal static VoyagePortSection GetVoyage(VoyageSheet sheet) => sheet.PortSection;
    }
}
