/*
 * Formats chart axis labels: when a statistics period is set and the axis value is a DateTime, the
 * text comes from the ToPeriodString extension for that period.
 */
using DevExpress.Charts.Native;
using DevExpress.Xpf.Charts;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types;
using System;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
    public class AxisLabelDateFormatter : IAxisLabelFormatter, IAxisLabelFormatterCore
    {
        #region [Properties]

        public StatisticsPeriodType? PeriodType { get; set; }

        #endregion [Properties]

        #region [GetAxisLabelText]

        public string GetAxisLabelText(object axisValue)
        {
            StatisticsPeriodType? periodType = PeriodType;

            if (periodType != null && axisValue is DateTime @value)
            {
                return @value.ToPeriodString(PeriodType);
            }

            // Any other value falls back to its own ToString, and a null value gives a null label.
            return (axisValue != null) ? axisValue.ToString() : null;
        }

        #endregion [GetAxisLabelText]
    }
}
