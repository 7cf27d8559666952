using System.Windows;

namespace Jaldevo.Seal
{
    public static class FormSealExtensions
    {
        /// <summary>
        /// Fixes the window's frame: it can be neither resized nor shown in the task bar.
        /// </summary>
        public static void SealForm(this Window window)
        {
            window.ResizeMode = ResizeMode.NoResize;
            window.ShowInTaskbar = false;
        }
    }
}
