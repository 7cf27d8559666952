/*
 * Produces an edit title for a fuel item: existing VesselFuelEuItem values get "Edit" followed by
 * the display name. Null or any other value gets a fixed text.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Fuel;

namespace Jaldevo.Tramper.Controls.Vessel
{
    public class VesselFuelEuTitleConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is VesselFuelEuItem item)
            {
                return string.Format("Edit {0}", item.DisplayName);
            }

            return "Edit_New_Fuel_Item";
        }

        /// <summary>
        /// One-way only: titles are never converted back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
