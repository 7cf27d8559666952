using System.Windows;

namespace Jaldevo.Tramper.Controls.Operation
{
    public static class ViewModelExtensions
    {
        /// <summary>
        /// The element's data context as <typeparamref name="T" />; null when it is none or another type.
        /// </summary>
        public static T GetViewModel<T>(this FrameworkElement element) where T : class => element.DataContext as T;
    }
}
