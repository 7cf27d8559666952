using System.Windows.Input;

namespace Jaldevo.App.Windows
{
    public static class KeyEventArgsExtensions
    {
        /// <summary>
        /// The key pressed, as a number of <see cref="Key" />; for a system key, the key behind it.
        /// </summary>
        public static int GetKeyboardKey(this KeyEventArgs e)
        {
            return (int)(e.Key == Key.System ? e.SystemKey : e.Key);
        }
    }
}
