using System.Windows;

namespace Jaldevo.App.Windows
{
    public static class FrameworkElementExtensions
    {
        public static void SetDataContext(this FrameworkElement element, object dataContext)
        {
            element.DataContext = dataContext;
        }
    }
}
