using System;
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class UiHelper
    {
        /// <summary>
        /// Shows <paramref name="window" /> modally and runs <paramref name="onOk" /> when it closes with OK.
        /// </summary>
        public static void ImplementWindow(Window window, Action onOk)
        {
            if (window?.ShowDialog() == true)
            {
                onOk?.Invoke();
            }
        }
    }
}
