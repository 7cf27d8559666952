/*
 * A converter that can be used directly as a XAML markup extension and supplies tooltip text for
 * liner-term enum entries shown as EnumMemberInfo items.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

using DevExpress.Mvvm;

using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Controls.Cargo {
    public class LinerTermTypeTooltipConverter : MarkupExtension, IValueConverter {
        public object Convert(Object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Only an EnumMemberInfo wrapping LinerTermType.Free gets a tooltip; any other value,
            // including null or another member, gives null, so no tooltip text is set.
            if ((value is EnumMemberInfo enumMemberInfo) &&
                (enumMemberInfo.Value is LinerTermType linerTermType) &&
                linerTermType == LinerTermType.Free) {
                return "Liner In + Liner Out";
            }

            return null;
        }

        public object ConvertBack(Object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();

        /// <summary>
        /// Returning this same instance lets the markup extension act as the converter itself;
        /// because ConvertBack throws, only one-way bindings work.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
