/*
 * Builds a message for a loading laytime that is not staggering and extends it when several items
 * are selected. Depending on the target type, it returns either that text or whether any valid
 * text was produced.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Jaldevo.Tramper.ViewModel.Laytime;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public class LaytimeGroupLoadingConverter : MarkupExtension, IMultiValueConverter
     {
          public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
          {
               string result = string.Empty;

               // If either value has the wrong type, or the laytime is staggering or not loading,
               // result stays empty, so a bool target receives IsValid of an empty string.
               if (values[0] is ILaytimeVM viewModel && values[1] is bool isMultiSelect)
               {
                    if (viewModel.IsStaggering == false && viewModel.IsLoading)
                    {
                         result = TraceLog.GetLogMessage(14030);

                         if (isMultiSelect == true)
                         {
                              // The second message is appended after a single space.
                              result = result + " " + TraceLog.GetLogMessage(14032);
                         }
                    }
               }

               // A string or object target gets the message; any other target, such as a bool for
               // visibility, gets whether the message is valid.
               if (targetType == typeof(string) || targetType == typeof(object))
               {
                    return result;
               }
               else
               {
                    return result.IsValid();
               }
          }

          public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
          public override object ProvideValue(IServiceProvider serviceProvider) => this;
     }
}
