using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// The suffix a port's consumption cell shows after BeforePrompt: Default where the
    /// port takes the default option (no option of its own); where it has its own, nothing
    /// when Disappear, else the option. With ActiveOnly a row without a port shows nothing.
    /// </summary>
    public class PortConsumptionOptionConverter : MarkupExtension, IValueConverter
    {
        public bool Disappear { get; set; }

        public bool ActiveOnly { get; set; }

        public string Default { get; set; }

        public string BeforePrompt { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (ActiveOnly && value is HirePortItem row && row.Port == null)
                return string.Empty;
            var option = value is RoutePortItem port ? port.PortConsumptionOption : value;
            if (option == null)
                return BeforePrompt + Default;
            return Disappear ? string.Empty : BeforePrompt + option;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public override object ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
