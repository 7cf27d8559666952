/*
 * Turns an edited number back into a fractional day count by replacing one component of the stored
 * originValue duration. ConvertBack works only when IsAbsolute is set and truncates the input to a
 * whole number. The string parameter then picks whether that number replaces the days, hours or
 * minutes. Any exception in that step, including one from a null parameter, makes it return
 * originValue instead.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public partial class LaytimeDaysToOneOfOriginalConveter : MarkupExtension, IValueConverter
     {
          private double originValue;

          public bool IsAbsolute { get; set; }

          public bool AllowEditing { get; set; }

          public object ConvertBack(object values, Type targetType, object parameter, CultureInfo culture)
          {
               object result = default;

               if (IsAbsolute == false)
               {
                    throw new NotSupportedException();
               }

               if (values is not double)
               {
                    return 0;
               }

               var days = (double)values;

               try
               {
                    // Fractions are dropped, so 3.7 becomes 3. With parameter "Day" and an
                    // originValue whose time span has 6 hours and 0 minutes, the result is
                    // TimeSpan(3, 6, 0, 0).TotalDays = 3.25.
                    var day = (int)days;

                    if (parameter.ToString() == "Day")
                    {
                         result = new TimeSpan(day, originValue.ToTimeSpan().Hours, originValue.ToTimeSpan().Minutes, 0).TotalDays;
                    }
                    else if (parameter.ToString() == "RoundUp")
                    {
                         result = new TimeSpan(originValue.ToTimeSpan().Days, day, originValue.ToTimeSpan().Minutes, 0).TotalDays;
                    }
                    else if (parameter.ToString() == "Max")
                    {
                         result = new TimeSpan(originValue.ToTimeSpan().Days, originValue.ToTimeSpan().Hours, day, 0).TotalDays;
                    }
               }
               catch
               {
                    TraceLog.WriteLine("LaytimeDaysToOneOfOriginalConveter.ConvertBack catched");
                    result = originValue;
               }

               // This is reached when the parameter matches none of the three names, since result
               // then stays null.
               if (result == null)
               {
                    throw new NotSupportedException();
               }

               return result;
          }

          public override object ProvideValue(IServiceProvider serviceProvider)
          {
               return this;
          }
     }
}
