/*
 * Turns a folder-tree cell item, which may be an OperationMonitor or a Folder, into the text or
 * flag that the cell layout asks for. The string ConverterParameter chooses the branch in both the
 * single-value and multi-value Convert. An item of any other type, or an unknown key, yields null.
 * Neither direction converts back.
 */
using Jaldevo.App.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Monitor
{
    /// <summary> 
    /// 셀 내부 레이아웃에 따른 폴더명에 대한 컨버터.
    /// </summary>
    public class MonitorFolderNameCellConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// 폴더명 컨버터
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Each case returns directly, so only one key is served per call. A parameter that is
            // not a string, or matches no case, falls through to the final null.
            switch (parameter as string)
            {
                case "name":
                    // The monitor is tried first, giving "status - voyage". A folder gives its
                    // Desc, or "" when Desc is null. Anything else gives null.
                    return (value as Types.Monitor.OperationMonitor) switch
                    {
                        { } item => $"{item.CombinedStatus} - {item.VoyageNO}", // 모니터
                        _ => (value as Folder) switch
                        {
                            { } item => item.Desc ?? "", // 폴더
                            _ => null,
                        }
                    };

                // This flag and the isMonitor flag below are exclusive for a given item, and both
                // are false for an item of any other type.
                case "isFolder":
                    return value is Folder;

                case "isMonitor":
                    return value is Types.Monitor.OperationMonitor;

                case "descriptionReadOnly":
                    // A monitor whose service-mode short code is SVC2 or SVC3 is read-only (true).
                    // Any other code, or a missing service mode, gives false, because a null from
                    // ?. falls to the discard arm. A non-monitor gives null.
                    return (value as Types.Monitor.OperationMonitor) switch
                    {
                        { } item => item.CurrentServiceMode?.ShortCode switch
                        {
                            "SVC2" => true,     // Operational (ARRV PORT REPORT 전, 123Port 간)
                            "SVC3" => true,     // Roll Over (당일)
                            _ => false,
                        },
                        _ => null,
                    };
            }

            // Reached only when the parameter matches none of the four keys.
            return null;
        }

        /// <summary>
        /// The bound values are read with ElementAtOrDefault, so a short values array yields null
        /// slots instead of throwing.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            var type = parameter as string;

            switch (type)
            {
                case "completeChangeOverButtonVisibility":
                    // Returns bool, not Visibility. With a monitor and a status list of 0 or 1
                    // entries the result is false. A list of 2 or more, a missing list, or a
                    // non-monitor first value gives true.
                    if (values.ElementAtOrDefault(0) is Types.Monitor.OperationMonitor
                        && values.ElementAtOrDefault(1) is IEnumerable<object> status
                        && status.Count() <= 1)
                    {
                        return false;
                    }
                    return true;
                case "cancelChangeOveButtonVisibility":
                    if (values.ElementAtOrDefault(0) is Types.Monitor.OperationMonitor)
                    {
                        var changeOverStatus = values.ElementAtOrDefault(1) as IEnumerable<object>;
                        // A missing list makes the comparison false, so the result is true. One
                        // entry also gives true; two or more give false.
                        return !(changeOverStatus?.Count() > 1);
                    }
                    // When the first value is not a monitor, the button flag is false.
                    return false;
                case "abortButtonVisibility":
                    // This key is always collapsed, whatever the values are.
                    return Visibility.Collapsed;
                case "Description":
                    // Uses the same text as the single-value "name" key, but reads the item from
                    // the first bound value.
                    switch (values.ElementAtOrDefault(0))
                    {
                        case Types.Monitor.OperationMonitor monitor:
                            return $"{monitor.CombinedStatus} - {monitor.VoyageNO}";

                        case Folder folder:
                            return folder.Desc ?? "";
                    }
                    // Any other item type leaves the switch and returns null.
                    break;
            }
            return null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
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
