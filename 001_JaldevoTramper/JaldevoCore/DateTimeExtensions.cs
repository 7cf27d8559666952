using System;

namespace Jaldevo
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The local time of a UTC time at the given UTC offset.
        /// </summary>
        public static DateTime ToLocalEx(this DateTime utcTime, TimeSpan utcOffset)
        {
            return utcTime.Add(utcOffset);
        }

        /// <summary>
        /// The time in the client's time zone of a UTC time.
        /// </summary>
        public static DateTime ToClientTime(this DateTime utcTime, TimeZoneInfo timeZoneInfo)
        {
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utcTime, DateTimeKind.Utc), timeZoneInfo);
        }

        public static string ToString(this DateTime dateTime, string dateFormat)
        {
            return dateTime.ToString(format: dateFormat);
        }

        /// <summary>
        /// Writes the editor's value to its binding source now, without waiting for the focus to
        /// leave the editor.
        /// </summary>
        public static void UpdateBindingSource(DevExpress.Xpf.Editors.BaseEdit edit) =>
            edit.GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty)?.UpdateSource();
    }
}
