/*
 * Reports a status shipment count against an optional range as either text or a brush. Convert
 * passes the two nullable integers bound at positions 0 and 1 to GetWarning. For a Brush target, a
 * non-null message becomes the warning brush and a null one the transparent resource; for other
 * targets the message is returned. FormatRange renders the range with the Korean count unit and
 * adds an "or less" or "or more" suffix when one side is open.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace Jaldevo.Tramper.Converters.Contract
{
    public partial class StatusTotalShipmentCountRangeWarningConverter : MarkupExtension, IMultiValueConverter
    {
        #region Convert

        public Object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // The casts need an Int32 or null at positions 0 and 1; any other type there makes
            // them throw.
            String message = StatusTotalShipmentCountRangeWarningConverter.GetWarning((Int32?)values[0], (Int32?)values[1]);

            if (targetType == typeof(Brush))
            {
                if (message != null)
                    return ResourceTools.WarningBrush;

                return (Brush)ResourceTools.GetResource("Brush.Transparent");
            }
            else
            {
                return message;
            }
        }

        private static String FormatRange(Int32? min, Int32? max)
        {
            // Equal bounds print once, so 3 and 3 gives "3 회", while 2 and 5 gives "2 ~ 5 회".
            if (min != null && max != null)
            {
                if (min.Value == max.Value)
                    return String.Format("{0} 회", min.Value);

                return String.Format("{0} ~ {1} 회", min.Value, max.Value);
            }
            else if (min == null)
            {
                return String.Format("{0} 회 이하", max.Value);
            }
            else
            {
                return String.Format("{0} 회 이상", min.Value);
            }
        }

        #endregion

        #region ConvertBack

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension

        public override Object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion
    }
}
