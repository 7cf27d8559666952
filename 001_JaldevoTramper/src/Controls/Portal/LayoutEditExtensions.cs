using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class LayoutEditExtensions
    {
        /// <summary>
        /// Runs <paramref name="edit" />, which changes what the element shows, and lays the element out again after it.
        /// </summary>
        public static void LayoutEditable(this FrameworkElement element, Action edit)
        {
            try
            {
                edit();
            }
            finally
            {
                element.UpdateLayout();
            }
        }
    }
}
