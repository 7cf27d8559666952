using System.Windows;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// The answer the user gave to a program dialog.
    /// </summary>
    public class TramperDialog
    {
        public TramperDialog(MessageBoxResult result)
        {
            Result = result;
        }

        public MessageBoxResult Result { get; }

        public bool IsYesResult() => Result == MessageBoxResult.Yes;
    }
}
