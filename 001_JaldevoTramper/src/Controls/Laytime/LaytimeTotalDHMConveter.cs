namespace Jaldevo.Tramper.Controls.Laytime
{
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using System.Windows.Markup;

    /// <summary>
    /// 滞期费统计
    /// </summary>
    public partial class LaytimeTotalDHMConveter : MarkupExtension, System.Windows.Data.IValueConverter
    {
        public bool IsAbsolute { get; set; } = false;

        public object ConvertBack(object values, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(System.IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// 获取天
        /// </summary>
        /// <param name="totalDays"></param>
        /// <param name="isAbsolute"></param>
        /// <returns></returns>
        public static int GetDays(double totalDays, bool isAbsolute = false)
        {
            // Days, hours and minutes are TimeSpan components, so a negative total gives negative
            // parts. isAbsolute strips the sign from each part on its own.
            var laytimeTotalTime = GetLaytimeTotalTime(totalDays);
            int days = laytimeTotalTime.Days;
            return isAbsolute ? System.Math.Abs(days) : days;
        }

        /// <summary>
        /// 获取小时
        /// </summary>
        /// <param name="totalDays"></param>
        /// <param name="isAbsolute"></param>
        /// <returns></returns>
        public static int GetHours(double totalDays, bool isAbsolute = false)
        {
            var laytimeTotalTime = GetLaytimeTotalTime(totalDays);
            int hours = laytimeTotalTime.Hours;
            return isAbsolute ? System.Math.Abs(hours) : hours;
        }

        /// <summary>
        /// 获取分钟
        /// </summary>
        /// <param name="totalDays"></param>
        /// <param name="isAbsolute"></param>
        /// <returns></returns>
        public static int GetMinutes(double totalDays, bool isAbsolute = false)
        {
            var laytimeTotalTime = GetLaytimeTotalTime(totalDays);
            int minutes = laytimeTotalTime.Minutes;
            return isAbsolute ? System.Math.Abs(minutes) : minutes;
        }

        /// <summary>
        /// Turns a day count into a span. Spans under half a day, negatives included, are rounded
        /// to the nearest minute: 0.999 minute is added away from zero when the fractional minute
        /// is 0.5 or more. For example 144.3 min is not adjusted and shows as 2h24m, while 144.6
        /// min becomes 145.599 and shows 2h25m.
        /// </summary>
        private static TimeSpan GetLaytimeTotalTime(double totalDays)
        {
            var totalTime = TimeSpan.FromDays(totalDays);

            if (totalTime.TotalDays < 0.5f)
            {
                // For negative spans the fraction is at or below zero, so its size is compared and
                // the minute is taken off. For example -144.6 min becomes -145.599 and shows -25
                // minutes.
                if (Math.Abs(totalTime.TotalMinutes - (int)totalTime.TotalMinutes) >= 0.5f)
                {
                    //精确到分钟
                    totalTime = totalTime.Add(TimeSpan.FromMinutes(totalTime.Ticks < 0 ? -0.999 : 0.999));
                }
            }

            return totalTime;
        }
    }
}
