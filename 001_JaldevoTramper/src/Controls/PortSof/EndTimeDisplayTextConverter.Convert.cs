using System;
using System.Globalization;
using System.Linq;

namespace Jaldevo.Tramper.Controls.PortSof;

public partial class EndTimeDisplayTextConverter
{
    /// <summary>
    /// Values are the end time and the start time.
    /// </summary>
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        if (values?.ElementAtOrDefault(0) is DateTime endTime && values.ElementAtOrDefault(1) is DateTime startTime)
            return Convert(endTime, startTime);
        return null;
    }
}
