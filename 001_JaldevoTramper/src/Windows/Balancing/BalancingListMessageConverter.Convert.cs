using System;
using System.Globalization;
using System.Windows.Data;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class BalancingListMessageConverter
    {
        /// <summary>
        /// Nothing in the program binds through this converter, so it leaves the target as it is.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
