/*
 * Maps a SheetType to the label displayed for the page layout. GetSheetTypeText is static so that
 * code outside bindings can reuse the same labels, and ConvertBack throws NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Globalization;

using Jaldevo.Tramper.Types;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters {

    /// <summary>
    /// 原始资料页码类型转字符显示字符串．
    /// </summary>
    public partial class SheetTypeDisplayTextConverter : MarkupExtension, IValueConverter {

        /// <summary>
        /// Only Standard, Portrait and A3 have labels; any other value, including an undefined
        /// integer cast to SheetType, returns null.
        /// </summary>
        public static string GetSheetTypeText(SheetType type) {
            switch (type) {
                case SheetType.Standard:
                    return "标准A4";
                case SheetType.Portrait:
                    return "竖打";
                case SheetType.A3:
                    return "标准A3";
                default:
                    return null;
            }
        }

        #region IValueConverter 成员

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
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
