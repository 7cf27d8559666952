using System.Windows;
using Jaldevo.Tramper.Controls.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class TimeCharterControlProvider
    {
        /// <summary>
        /// The bunker information button of the time charter sheet.
        /// </summary>
        internal static UIElement GetButton(TimeCharterControl control) => control.BunkerInfoButton;
    }
}
