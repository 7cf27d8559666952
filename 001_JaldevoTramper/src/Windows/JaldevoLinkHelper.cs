using System.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Hands a sheet's route to the distance program. That program is not part of this build:
    /// nothing is handed over.
    /// </summary>
    public static class JaldevoLinkHelper
    {
        public static void ProcessLinkClick(ISheet sheet, Window owner)
        {
        }
    }
}
