/*
 * Provides a one-way multi-value converter that XAML can use directly as a markup extension, and
 * its ConvertBack always throws NotSupportedException.
 */
using Microsoft.Win32;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public partial class LaytimeOperationTimeTableDemurrageItemMarginConverter : MarkupExtension, IMultiValueConverter
     {
          /// <summary>
          /// This constant is private to the class and separate from the Constant.RowHeight used by
          /// the line margin converter.
          /// </summary>
          private const int RowHeight = 21;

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
