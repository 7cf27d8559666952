using System;
using System.Globalization;

namespace Jaldevo.Tramper.Windows.TcOut
{
    public partial class BunkerButtonCaptionConverter
    {
        /// <summary>
        /// The caption of a bunker button is the bunker it stands for.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString();
        }
    }
}
