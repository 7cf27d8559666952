using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Estimation
{
    /// <summary>
    /// The keys that the estimation dialogs answer to.
    /// </summary>
    public static class KeyConverter
    {
        public const Key ESCAPE = Key.Escape;

        public const Key ENTER = Key.Enter;
    }
}
