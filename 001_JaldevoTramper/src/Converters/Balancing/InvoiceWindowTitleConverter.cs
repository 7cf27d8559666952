/*
 * Builds a window title by walking the bound values in order and appending text for the ones it
 * recognises. Each InvoiceType adds " + " and its translated name. Each non-empty string adds " -
 * " and the string. Nulls and other types are skipped.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Balancing
{
    public class InvoiceWindowTitleConverter : MarkupExtension, IMultiValueConverter
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #region IMultiValueConverter Implement

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // No values gives an empty title. Every piece carries its leading separator, so the
            // title itself starts with one. For example, an invoice type followed by "ABC" gives "
            // + <translated type> - ABC".
            object[] source = values;
            int index = 0;
            string titleString = string.Empty;

            while (index < source.Length)
            {
                object obj = source[index];
                switch (obj)
                {
                    case InvoiceType invoiceType:
                        titleString = $"{titleString} + {EnumHelper.Translate(invoiceType)}";
                        break;
                    case string _ when !string.IsNullOrEmpty(obj as string):
                        titleString = $"{titleString} - {obj as string}";
                        break;
                }

                ++index;
            }

            return titleString;
        }

        public object[] ConvertBack(
          object value,
          Type[] targetTypes,
          object parameter,
          CultureInfo culture)
        {
            throw new NotSupportedException();
        }


        #endregion

    }
}
