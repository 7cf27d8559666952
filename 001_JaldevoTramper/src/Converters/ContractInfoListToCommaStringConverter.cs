/*
 * Turns a bound sequence of ContractInfo objects into one comma-joined string of header names for
 * WPF display. Convert hands the list to the static ConvertToCommaString, which can also be called
 * directly. The converter is one-way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Converters
{
    public class ContractInfoListToCommaStringConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// 契約情報のListを貨物名称のStringに変換する
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a ContractInfo sequence, including null, yields null rather
            // than an empty string.
            var list = value as IEnumerable<ContractInfo>;
            return list != null
                ? ConvertToCommaString(list)
                : null;
        }

        /// <summary>
        /// 貨物名称の取得
        /// </summary>
        public static string ConvertToCommaString(IEnumerable<ContractInfo> contracts)
        {
            var contractHeaderNames = from contract in contracts
                                      select contract?.GetContractHeaderName();
            // Null contracts and null or empty names are dropped, and repeated names appear once,
            // so names A, null, B, A give "A,B". An empty sequence gives an empty string.
            return string.Join(",", contractHeaderNames.Where(name => !string.IsNullOrEmpty(name)).Distinct());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
