/*
 * Builds tooltip text for an OtherItem cell. Only items flagged with a known identity error get
 * text: their subject, with a note line appended when it carries a recognised marker. Any other
 * value yields null, so no tooltip appears.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls
{
    public class OtherItemCellTooltipConverter2 : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is OtherItem item)
            {
                if (item.KnownIdentityError)
                {
                    var subject = item.ItemSubject;

                    // The IND: check runs first, so a subject containing both markers gets only
                    // that note; a subject with neither comes back unchanged.
                    if (subject.Contains("IND:"))
                        subject = subject + Environment.NewLine + "Wird nicht unterstützt";

                    else if (subject.Contains("HB"))
                        subject = subject + Environment.NewLine + "Halftone-Bilder werden nicht unterstützt";
                    return subject;
                }
                return null;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returning itself lets XAML use the converter inline as a markup extension, without
        /// declaring it as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
