using System.Windows.Input;

namespace Jaldevo.Tramper.Controls
{
    internal static class KeyCodeConverter
    {
        internal static Key azub(Key key) => key;
    }
}
