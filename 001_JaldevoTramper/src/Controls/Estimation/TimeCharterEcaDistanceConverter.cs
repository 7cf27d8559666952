using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The ECA distance of a time charter port row: with the parameter true the row's ECA
    /// distance, with false its whole distance where the port lies in an ECA.
    /// </summary>
    public class TimeCharterEcaDistanceConverter : MarkupExtension, IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is TimeCharterPortItem port))
                return null;
            return parameter is true ? port.EcaDistance : port.IsEcaPort ? port.TotalDistance : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
