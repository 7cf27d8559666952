using Jaldevo.Tramper.Types.Monitor;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Extensions;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// 모니터 리포트 타임 스트링 컨버터.
    /// </summary>
    public partial class ReportTimeStringConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// One-way only; writing back through this binding throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
