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
        /// Turns a day count into a span. Spans under half a day, negatives included, get 0.999
        /// minute added when the fractional minute is under 0.5. For example 144.3 min becomes
        /// 145.299 and shows as 2h25m, while 144.6 min is not adjusted and shows 2h24m.
        /// </summary>
        private static TimeSpan GetLaytimeTotalTime(double totalDays)
        {
            var totalTime = TimeSpan.FromDays(totalDays);

            if (totalTime.TotalDays < 0.5f)
            {
                // For negative spans the fraction is at or below zero, so they are always
                // adjusted. For example -144.3 min becomes -143.301 and shows -23 minutes.
                if (totalTime.TotalMinutes - (int)totalTime.TotalMinutes < 0.5f)
                {
                    //精确到分钟
                    totalTime = totalTime.Add(TimeSpan.FromMinutes(0.999));
                }
            }

            return totalTime;
        }
    }
}
