namespace Jaldevo.Tramper.Dialogs
{
    using System;

    public static class TisException
    {
        /// <summary>
        /// Shows the error to the user.
        /// </summary>
        public static void ShowException(Exception exception) => Jaldevo.App.MessageBox.ShowError(exception);
    }
}
