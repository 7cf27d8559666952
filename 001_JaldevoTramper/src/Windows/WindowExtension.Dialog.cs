using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static partial class WindowExtension
    {
        /// <summary>
        /// Shows <paramref name="window" /> as a dialog; <paramref name="onOk" /> runs when it
        /// closes with OK.
        /// </summary>
        public static bool? ShowDialog(Window window, Action onOk)
        {
            bool? result = window.ShowDialog();
            if (result == true)
            {
                onOk?.Invoke();
            }

            return result;
        }
    }
}
