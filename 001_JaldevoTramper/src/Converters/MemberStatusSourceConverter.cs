/*
 * Supplies a fixed list of member statuses for WPF binding, and can be used directly in XAML as a
 * markup extension.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class MemberStatusSourceConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Ignores the bound value, the parameter and the culture, and builds a new two-entry list
        /// on every call: User, then Admin.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            List<MemberStatus> statusList = new List<MemberStatus>();

            statusList.Add(MemberStatus.User);
            statusList.Add(MemberStatus.Admin);

            return statusList;
        }

        /// <summary>
        /// Conversion runs one way only, so any write-back through this converter throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the converter instance itself, so using the markup extension yields this
        /// converter wherever a Binding expects one.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
