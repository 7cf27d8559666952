/*
 * Builds an "updated" caption from a timestamp and an optional updater name. The time is shown in
 * the local zone as "yyyy/MM/dd HH:mm", joined to the name with "、", and prefixed with
 * UpdateLabel. When neither part is available the result is null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters
{
    public partial class UpdatedTextConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Settable from XAML so each view can supply its own prefix; the default is a Chinese
        /// label.
        /// </summary>
        public string UpdateLabel { get; set; } = "資料更新時間：";

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // values[0] must be a DateTime, or nothing is shown; values[1] is optional and ignored
            // unless it is a string.
            if (!(values[0] is DateTime updated))
            {
                return null;
            }

            return GetUpdatedText(updated: updated, updaterName: values[1] as string);
        }

        private string GetUpdatedText(DateTime updated, string updaterName)
        {
            static string FormatUpdatedDate(DateTime updated)
            {
                try
                {
                    // The time is converted with the machine's local time zone, so the same value
                    // reads differently on clients in other zones.
                    return updated.ToClientTime(timeZoneInfo: TimeZoneInfo.Local).ToString(dateFormat: "yyyy/MM/dd HH:mm");
                }
                catch (ArgumentOutOfRangeException e)
                {
                    // A failed conversion shows an error dialog and returns null, which drops only
                    // the time; the updater name can still appear.
                    JaldevoTramperErrorAndLog.ShowException(e, "客戶端時間換算錯誤，請回報系統管理員。", "詳細資訊 (供回報使用) ：");
                    return null;
                }
            }

            List<string> texts = new();

            string time = FormatUpdatedDate(updated);
            if (!string.IsNullOrWhiteSpace(time))
            {
                texts.Add(time);
            }

            if (!string.IsNullOrWhiteSpace(updaterName))
            {
                texts.Add(updaterName);
            }

            // With only a name, the result is the label followed by the name. With both, the time
            // comes first, then "、", then the name.
            string timeAndUpdater = string.Join(separator: "、", texts);

            if (string.IsNullOrWhiteSpace(timeAndUpdater))
            {
                return null;
            }

            return $"{this.UpdateLabel}{timeAndUpdater}";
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
