using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Utils
    {
        public static void SetDataContext(FrameworkElement element, object dataContext) => element.DataContext = dataContext;
    }
}
