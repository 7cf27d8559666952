using Jaldevo.Tramper.Types.Bunker.Inventory;
using Jaldevo.Tramper.ViewModels.Bunker;
using Jaldevo.Tramper.ViewModels.Operation.VoyageSheet.Bunker;
using Jaldevo.Types;
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Bunker
{
    public partial class BunkerEditDefaultButtonConverter : MarkupExtension, IMultiValueConverter
    {
        /// <summary>
        /// Button state is computed one way only; ConvertBack throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
