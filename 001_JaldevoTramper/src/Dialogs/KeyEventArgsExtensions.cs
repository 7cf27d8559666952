using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    public static class KeyEventArgsExtensions
    {
        /// <summary>
        /// The key pressed; with Alt held, the key that came with it.
        /// </summary>
        public static Key GetKey(this KeyEventArgs e) => e.Key == Key.System ? e.SystemKey : e.Key;
    }
}
