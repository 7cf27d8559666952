using System;

namespace Jaldevo.Tramper.Windows.Operation
{
    public static class DialogResultExtensions
    {
        /// <summary>
        /// Runs <paramref name="onConfirmed" /> when the dialog was confirmed, and hands its result on.
        /// </summary>
        public static bool? OnDialogClosed(this bool? dialogResult, Action onConfirmed)
        {
            if (dialogResult == true)
                onConfirmed();

            return dialogResult;
        }
    }
}
