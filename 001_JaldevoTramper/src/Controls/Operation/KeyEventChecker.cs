using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class KeyEventChecker
    {
        /// <summary>
        /// True when the key is handled already.
        /// </summary>
        internal static bool azsj(KeyEventArgs e) => e.Handled;
    }
}
