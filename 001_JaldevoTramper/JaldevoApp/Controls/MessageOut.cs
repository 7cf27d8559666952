using System;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// Tells the user of an error.
    /// </summary>
    public static class MessageOut
    {
        public static void ShowError(Exception exception) => MessageBox.ShowError(exception);
    }
}
