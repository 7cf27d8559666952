/*
 * Chooses a row background colour. A row whose source is in the collection in values[0] stays
 * transparent; other rows get an opaque highlight colour when values[2] is true. The result is a
 * Color from ColorConverter, not a Brush.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Globalization;

namespace Jaldevo.Tramper.Converters {

    /// <summary>
    /// 行数据高亮回调．
    /// </summary>
    public class RowSourceHighlightBackgroundConverter : MarkupExtension, IMultiValueConverter {

        #region IMultiValueConverter 成员

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            var sources = values.ElementAtOrDefault(0) as IEnumerable<object>;
            if (sources != null) {
                var rowSource = values.ElementAtOrDefault(1);
                // values[1] may be a single source object or a collection of them, and a match of
                // either kind wins over the highlight flag.
                if (rowSource != null && sources.Contains(rowSource)) {
                    return ColorConverter.ConvertFromString("#00000000");
                }
                // The as cast to IEnumerable<object> only succeeds for collections of reference
                // types, so a List<int> is treated as having no sources.
                var rowSources = values.ElementAtOrDefault(1) as IEnumerable<object>;
                if (rowSources != null && rowSources.Any(s=>sources.Contains(s))) {
                    return ColorConverter.ConvertFromString("#00000000");
                }
            }
            var highlight = values.ElementAtOrDefault(2);
            if (highlight is bool && (bool)highlight) {
                return ColorConverter.ConvertFromString("#FF9C91F3");
            }
            return ColorConverter.ConvertFromString("#00000000");
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion

        #region MarkupExtension 成员

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }

        #endregion
    }
}
