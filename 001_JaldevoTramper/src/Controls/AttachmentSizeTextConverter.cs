/*
 * Formats a byte count as a size label in kilobytes or megabytes and serves as a XAML markup
 * extension that hands back its own instance as the converter. Converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Controls {

    public partial class AttachmentSizeTextConverter : MarkupExtension, IValueConverter {

        /// <summary>
        /// Sizes under 1024 KB are shown in KB and larger ones in MB, with two decimals and the
        /// current culture's group separators. For example, 1536 bytes gives 1.50 KB and 3,145,728
        /// bytes gives 3.00 MB.
        /// </summary>
        public static string GetSizeText(long fileSize) {
            double size = fileSize / (double)1024;
            if (size < 1024)
                return string.Format("{0:#,##0.00} KB", size);
            else {
                size = (size / (double)1024);
                return string.Format("{0:#,##0.00} MB", size);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
