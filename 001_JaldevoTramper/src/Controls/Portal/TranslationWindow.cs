using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// The window that imports accounts into a folder or exports them, as the translation type
    /// says.
    /// </summary>
    public class TranslationWindow : BaseWindow
    {
        public TranslationWindow(WindowPosition windowPosition, AccountTranslationType translationType, Folder folder = null) : base(windowPosition)
        {
            TranslationType = translationType;
            Folder = folder;
        }

        public AccountTranslationType TranslationType { get; }

        public Folder Folder { get; }
    }
}
