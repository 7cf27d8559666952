using System.Windows;

namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Utils
    {
        public static void SetDataContext(FrameworkElement element, object dataContext) => element.DataContext = dataContext;

        /// <summary>
        /// The display texts of the values of an enum type: each value's name.
        /// </summary>
        public static class EnumItems<T> where T : struct, System.Enum
        {
            public static string GetItem(T value) => value.ToString();
        }
    }
}
