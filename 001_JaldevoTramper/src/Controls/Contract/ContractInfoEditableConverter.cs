/*
 * A multi-value converter that XAML can use inline, because ProvideValue returns this instance
 * itself; converting back always throws NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Contract {
    public partial class ContractInfoEditableConverter : MarkupExtension, IMultiValueConverter {

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider) {
            return this;
        }
    }
}
