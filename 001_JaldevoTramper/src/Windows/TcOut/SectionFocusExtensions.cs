using System.Windows.Input;
using Jaldevo.Tramper.Controls.Bunker;
using Jaldevo.Tramper.Controls.Ets;
using Jaldevo.Tramper.Controls.TcOut;

namespace Jaldevo.Tramper.Windows.TcOut
{
    /// <summary>
    /// Moves the focus into a section of the bunker simulator by the key pressed.
    /// </summary>
    internal static class SectionFocusExtensions
    {
        public static void FocusByKey(this BunkerPriceControl section, KeyEventArgs e) => section.SetFocus(e);

        public static void FocusByKey(this TimeCharterOutBunkerPortControl section, KeyEventArgs e) => section.SetFocus(e);

        public static void FocusByKey(this EuEtsControl section, KeyEventArgs e) => section.SetFocus(e);

        public static void FocusByKey(this BunkerEmissionControl section, KeyEventArgs e) => section.SetFocus(e);
    }
}
