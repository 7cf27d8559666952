using System.Windows;
using Jaldevo.Tramper.Controls.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class VoyageControlProvider
    {
        /// <summary>
        /// The bunker information button of the voyage sheet.
        /// </summary>
        internal static UIElement GetButton(VoyageControl control) => control.BunkerInfoButton;
    }
}
