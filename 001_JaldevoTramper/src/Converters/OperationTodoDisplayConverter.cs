/*
 * Formats an OperationTodo as its message and port name on two lines, using "Msg" when the message
 * is null or empty; any other value passes through unchanged.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public class OperationTodoDisplayConverter : MarkupExtension, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            OperationTodo todo= value as OperationTodo;

            if (todo != null)
            {
                if (string.IsNullOrEmpty(todo.Message))
                    return "Msg";

                return todo.Message + "\r\n" + (todo.Port == null ? null : todo.Port.Name);
            }
            return value;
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
