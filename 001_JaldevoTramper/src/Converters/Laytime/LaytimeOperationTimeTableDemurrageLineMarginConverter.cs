/*
 * Pushes an element down by a top margin proportional to its item's position in a list of actual
 * operation items, scaled to the available height.
 */
using Jaldevo.Tramper.Types;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     //Time Table - Actual
     public class LaytimeOperationTimeTableDemurrageLineMarginConverter : MarkupExtension, IMultiValueConverter
     {
          public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
          {
               double unitHeight, margin;

               if (values[0] is LaytimeOperationActualItem first &&
                    values[1] is ObservableCollection<LaytimeOperationActualItem> items &&
                    values[2] is double totalHeight &&
                    values[3] is int operationsCount)
               {
                    // The height left after two rows is split into operationsCount + 3 equal
                    // units, and the item sits index + 2 units down. With 250 left and 2
                    // operations, a unit is 50 and the item at index 1 gets a top margin of 150.
                    // An item missing from the list gives index -1, so its margin is one unit.
                    unitHeight = (totalHeight - Constant.RowHeight * 2) / (operationsCount + 3);
                    margin = (items.IndexOf(first) + 2) * unitHeight;

                    return new Thickness(0, margin, 0, 0);
               }

               return default(Thickness);
          }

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
