using System.Windows.Input;

namespace Jaldevo.Tramper.Controls
{
    public static class KeyEventArgsExtension
    {
        /// <summary>
        /// The key pressed; for a system key, the key behind it.
        /// </summary>
        public static Key GetKey(this KeyEventArgs e) => e.Key == Key.System ? e.SystemKey : e.Key;
    }
}
