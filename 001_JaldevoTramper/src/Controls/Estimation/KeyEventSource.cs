using System.Windows.Input;

namespace Jaldevo.Tramper.Controls
{
    internal static class KeyEventSource
    {
        internal static Key aztz(KeyEventArgs e) => e.Key;
    }
}
