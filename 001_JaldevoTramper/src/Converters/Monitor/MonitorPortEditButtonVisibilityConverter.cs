/*
 * Decides whether a monitor port row shows its Edit button. It takes the row and a bool flag for
 * whether the initial command buttons are enabled. The checks run in a fixed order, and the first
 * one that matches sets the result.
 */
using Jaldevo.Tramper.Types.Monitor;
using Jaldevo.Types;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary>
    /// Port Edit 버튼 Visibility 컨버터.
    /// </summary>
    public class MonitorPortEditButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Needs at least two bound values. The second one must be a boxed bool, otherwise the
            // tuple pattern fails.
            switch (values[0] as MonitorPortItem, values[1])
            {
                // A row without a Port never reaches the checks, so it falls to Collapsed below.
                case (MonitorPortItem row, bool initCmdBtnsEnabled) when row.Port is not null:
                    // An operator-originated report hides the button before any sea-port check.
                    if (row.IsOperatorOriginated) // Operator originated PR
                    {
                        return Visibility.Collapsed;
                    }
                    // At sea, the row flag hides the button only while the command buttons are
                    // disabled. Example: IsSeaPort true with the flag false collapses; the same
                    // row with the flag true goes on to the port check.
                    if (!initCmdBtnsEnabled && row.IsSeaPort) // 항해 중인 모니터 (SeaPort == true && initCmdBtnsEnabled == false)
                    {
                        return Visibility.Collapsed;
                    }
                    // When Port is a Jaldevo.Types Port, its own IsSeaPort decides. A sea port
                    // stays hidden even if the row check above let it pass.
                    if (row.Port is Port port)
                    {
                        return port.IsSeaPort ? Visibility.Collapsed : Visibility.Visible;
                    }
                    // A non-null Port of another type leaves the button visible.
                    return Visibility.Visible;
            }
            // Reached for a non-row first value, a non-bool second value, or a row with a null
            // Port.
            return Visibility.Collapsed;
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
