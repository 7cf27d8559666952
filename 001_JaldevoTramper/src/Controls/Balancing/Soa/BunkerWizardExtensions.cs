using System;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    public static class BunkerWizardExtensions
    {
        /// <summary>
        /// Starts a bunker row of <paramref name="vessel" /> in the grid, to be entered as at <paramref name="cpDate" />;
        /// without a vessel there is nothing to enter.
        /// </summary>
        public static void ProcessBunkerWizard(this GridControl grid, VesselData vessel, DateTime? cpDate)
        {
            if (vessel == null || grid.View == null)
            {
                return;
            }

            grid.View.AddNewRow();
            grid.View.Focus();
        }
    }
}
