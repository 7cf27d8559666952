/*
 * Builds a window caption from a multi-binding. values[2] is a title, values[1] is a fallback
 * subtitle, and values[0] is an OperationWorkbook whose vessel name is appended last.
 */
using DevExpress.Mvvm.Native;
using Jaldevo.Tramper.Types;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters {
    public class OperationTitleConverter : MarkupExtension, IMultiValueConverter {

        #region IMultiValueConverter 成员

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            string caption = "";
            // ElementAtOrDefault makes short value arrays yield null instead of throwing. The
            // subtitle is only consulted when the title is null or empty.
            var title = values.ElementAtOrDefault(2) as string;
            if (!string.IsNullOrEmpty(title))
                caption = string.Format("{0} - {1}", caption, title.Trim());
            else {
                var subTitle = values.ElementAtOrDefault(1) as string;
                if (!string.IsNullOrEmpty(subTitle))
                    caption = string.Format("{0} - {1}", caption, subTitle.Trim());
            }

            var sheet = values.ElementAtOrDefault(0) as OperationWorkbook;
            if (sheet != null)
                caption = string.Format("{0} - {1}", caption, sheet.VesselName);
            // Because caption starts empty, every part adds a leading separator: title "Plan" and
            // vessel "A" give " - Plan - A", and no usable inputs give "".
            return caption;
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
