/*
 * A multi-binding converter that builds a shipment title from the first bound value when it is a
 * FreightSoaCargo. It joins the origin code, or a fixed fallback text when the code is empty, with
 * the weight and unit, separated by "-". For example, origin "ABC", weight 500 and unit "MT" give
 * "ABC-500 MT". When the weight is null or zero the title is the origin alone. Any other first
 * value gives null. ProvideValue returns the instance itself, so XAML can use the converter inline
 * as a markup extension.
 */
namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Data;
    using System.Windows.Markup;

    using Jaldevo.Tramper.Types.Balancing.FreightSoa;

    /// <summary>
    /// Converts shipment information from a <see cref="FreightSoaCargo"/> to a display title.
    /// </summary>
    public class FreightSoaShipmentTitleConverter : MarkupExtension, IMultiValueConverter
    {
        /// <inheritdoc />
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the first binding value is read; an empty values array throws.
            if (values[0] is FreightSoaCargo cargo)
            {
                var result = new List<string>();
                result.Add(string.IsNullOrEmpty(cargo.OriginCode) ? "L/0 (PHL)" : cargo.OriginCode);

                // A null weight counts as zero here, so both leave the weight part out.
                if (cargo.CargoWeight.GetValueOrDefault() != 0)
                {
                    result.Add(string.Format("{0} {1}", cargo.CargoWeight.GetValueOrDefault(), cargo.CargoUnit));
                }

                return string.Join("-", result);
            }

            return null;
        }

        /// <inheritdoc />
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The converter is one-way only.
            throw new NotSupportedException();
        }

        /// <inheritdoc />
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
