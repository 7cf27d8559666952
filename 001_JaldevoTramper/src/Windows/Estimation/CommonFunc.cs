using System.Globalization;

namespace Jaldevo.Tramper
{
    public static class CommonFunc
    {
        /// <summary>
        /// The number an item chosen in a list stands for.
        /// </summary>
        public static bool GetSelectedItemValue(object selectedItem, out double value)
        {
            value = 0;
            return selectedItem != null && double.TryParse(System.Convert.ToString(selectedItem, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out value);
        }
    }
}
