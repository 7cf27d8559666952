/*
 * Shows a vessel's name for either of two vessel types by calling that type's GetVesselName.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.ViewModel;

namespace Jaldevo.Tramper.Converters
{
    public class VesselNameConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // VesselData is checked before VesselInfo. Any other value, including null, gives an
            // empty string instead of null, so text targets never receive null from this
            // converter.
            if (value is VesselData vesselData)
            {
                return vesselData.GetVesselName();
            }

            if (value is VesselInfo vesselInfo)
            {
                return vesselInfo.GetVesselName();
            }

            return string.Empty;
        }

        /// <summary>
        /// The edited text is returned as is and does not update a vessel object.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
