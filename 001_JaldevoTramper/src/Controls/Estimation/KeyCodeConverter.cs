using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Estimation
{
    internal static class KeyCodeConverter
    {
        internal static Key azub(Key key) => key;
    }
}
