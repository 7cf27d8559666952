/*
 * Reflection-based multi-value converter that looks up a property by name on each conversion and
 * returns its current value, either raw or as text depending on ConvertToString.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;
using System.Globalization;

namespace Jaldevo.Tramper.Converters {

    /// <summary>
    /// 属性名称转属性值转换类.该类利用反射，效率较低，但灵活多变。
    /// 目前将要转换的值，作为 Values[0]；属性名，作为 Values[1]
    /// 如果是 string类型的，要指定 ConvertToString = true，否则会转换出错。
    /// </summary>
    public class PropertyNameToValueConverter : MarkupExtension, IMultiValueConverter {

        public bool ConvertToString { get; set; }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
            var valueObject = values[0];
            if (valueObject == null)
                return null;
            var propertyName = values[1] as string;
            // A name that is not a string, like a null object, makes the result null rather than
            // throwing.
            if (propertyName == null)
                return null;
            // GetProperty matches public instance or static properties case-sensitively. An
            // unknown name gives null here, while two properties with the same name, such as one
            // hidden with new, throw AmbiguousMatchException.
            var propertyInfo = valueObject.GetType().GetProperty(propertyName);
            var value = propertyInfo == null ? null : propertyInfo.GetValue(valueObject, null);
            if (!ConvertToString)
                return value;
            if (value == null)
                return null;
            // ToString ignores the culture argument and uses the value's own formatting, so a
            // double 1.5 is formatted by the current thread culture.
            return value.ToString();
        }

        #region IMultiValueConverter 成员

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
